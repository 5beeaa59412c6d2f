using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;

namespace UserModule.View
{
    /// <summary>
    /// Interaction logic for CreateNewUserView.xaml
    /// </summary>
    public partial class CreateNewUserView : MetroWindow
    {
        public CreateNewUserView()
        {
            InitializeComponent();
        }
    }
}
