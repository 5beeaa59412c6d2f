/*
 * Hands the three password boxes' text to the ChangePasswordViewModel held in DataContext and runs
 * its checks. The old password is checked when its box loses focus, and the confirmation is
 * checked on every change.
 */
using System.Windows;
using MahApps.Metro.Controls;
using UserModule.ViewModel;

namespace UserModule.View
{
    /// <summary>
    /// Interaction logic for ChangePasswordView.xaml. Password boxes cannot be bound, so their
    /// text is handed to the view model here.
    /// </summary>
    public partial class ChangePasswordView : MetroWindow
    {
        public ChangePasswordView()
        {
            InitializeComponent();
        }

        private ChangePasswordViewModel ViewModel
        {
            // The caller must set DataContext to a ChangePasswordViewModel before any box raises
            // an event, or these handlers throw.
            get { return (ChangePasswordViewModel)DataContext; }
        }

        private void OldPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.OldPassword = OldPasswordBox.Password;
        }

        private void OldPasswordBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ViewModel.OldPasswordCommand.Execute(null);
        }

        private void NewPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.NewPassword = NewPasswordBox.Password;
        }

        private void ConfirmPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.ConfirmPassword = ConfirmPasswordBox.Password;
            // The confirmation is stored first, so the command checks the value just typed.
            ViewModel.ConfirmPasswordCommand.Execute(null);
        }
    }
}
