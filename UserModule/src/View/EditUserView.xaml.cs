/*
 * Code-behind for the user edit window; it only loads its XAML, and whoever opens it supplies the
 * data context.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using UserModule.ViewModel;

namespace UserModule.View
{
    // <summary>
    // Interaction logic for EditUserView.xaml
    // </summary>
    public partial class EditUserView : MetroWindow
    {
        public EditUserView()
        {
            InitializeComponent();
        }
    }
}
