using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MahApps.Metro.Controls;

namespace EmailModule.View
{
    /// <summary>
    /// Interaction logic for EmailAccountView.xaml
    /// </summary>
    public partial class EmailAccountView : MetroWindow
    {
        public EmailAccountView()
        {
            InitializeComponent();
        }

        #region PasswordControl-PasswordBox

        /// <summary>
        /// PasswordBox.Password cannot be bound, so this copies each typed character into the
        /// hidden TextBox, which carries the binding to EmailPassword.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordTextBox.Text = PasswordBox.Password;
        }

        /// <summary>
        /// Pushes the bound password into the PasswordBox once it is loaded, so an existing account
        /// opens with its password filled in.
        /// </summary>
        private void PasswordTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            PasswordBox.Password = PasswordTextBox.Text;
        }

        /// <summary>
        /// Loads the current emailservice password into the PasswordBox Control
        /// </summary>
        private void EmailServiceDataGrid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // After a click on the grid the view model may hold another account's password, so the
            // PasswordBox is refreshed from the hidden bound TextBox.
            PasswordBox.Password = PasswordTextBox.Text;
        }

        /// <summary>
        /// Loads the current emailservice password into the PasswordBox Control
        /// </summary>
        private void ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            // Edit or Delete from the context menu replaces the current account, and the
            // PasswordBox does not follow the binding on its own.
            PasswordBox.Password = PasswordTextBox.Text;
        }

        /// <summary>
        /// Loads the current emailservice password into the PasswordBox Control
        /// </summary>
        private void EmailServiceDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return and Delete trigger the refresh; other keys leave the PasswordBox as it
            // is.
            if (e.Key == Key.Return ||
                e.Key == Key.Return ||
                e.Key == Key.Delete)
            {
                PasswordBox.Password = PasswordTextBox.Text;
            }
        }

        /// <summary>
        /// Loads the current emailservice password into the PasswordBox Control
        /// </summary>
        private void EmailServiceDataGrid_UnloadingRow(object sender, DataGridRowEventArgs e)
        {
            // Rows are unloaded when Save or Delete changes AllEmailAccounts; this re-syncs the
            // PasswordBox with the account that is now current.
            PasswordBox.Password = PasswordTextBox.Text;
        }

        /// <summary>
        /// Loads the current emailservice password into the PasswordBox Control
        /// </summary>
        private void EmailServiceDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            PasswordBox.Password = PasswordTextBox.Text;
        }
        #endregion

    }
}
