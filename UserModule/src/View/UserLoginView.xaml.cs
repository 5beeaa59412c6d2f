using System.Windows;
using MahApps.Metro.Controls;
using UserModule.ViewModel;

namespace UserModule.View
{
    /// <summary>
    /// Interaction logic for UserLoginView.xaml. The caller sets its DataContext to a
    /// UserLoginViewModel.
    /// </summary>
    public partial class UserLoginView : MetroWindow
    {
        public UserLoginView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A password box cannot be bound, so its text is handed to the view model here.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((UserLoginViewModel)DataContext).Password = PasswordBox.Password;
        }
    }
}
