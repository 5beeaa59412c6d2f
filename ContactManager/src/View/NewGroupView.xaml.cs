/*
 * Code-behind for the new-group Metro window; the constructor only loads the XAML and assigns no
 * DataContext of its own.
 */
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Controls;
using ContactManager.ViewModel;
using Infrastructure.Model;
using System.Windows.Controls.Primitives;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for NewGroupView.xaml
    /// </summary>
    public partial class NewGroupView : MetroWindow
    {
        public NewGroupView()
        {
            InitializeComponent();
        }
    }
}
