/*
 * Mirrors each PasswordBox into a paired TextBox as the user types and, once the confirmation box
 * loses focus, hands focus to the OK button.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ContactManagerPrism.ViewModel;
using MahApps.Metro.Controls;

namespace ContactManagerPrism.View
{
    /// <summary>
    /// Interaction logic for PasswordView.xaml
    /// </summary>
    public partial class PasswordView : MetroWindow
    {
        public PasswordView()
        {
            this.InitializeComponent();
        }

        private void ConfirmPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Runs on every change, so the text box always holds the current confirmation entry.
            ConfirmPasswordTextBox.Text = ConfirmPasswordBox.Password;
        }

        private void NewPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            NewPasswordTextBox.Text = NewPasswordBox.Password;
        }

        private void ConfirmPasswordBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Sets both logical focus in the window's scope and keyboard focus onto OK.
            FocusManager.SetFocusedElement(this, OKButton);
            Keyboard.Focus(OKButton);
        }
    }
}
