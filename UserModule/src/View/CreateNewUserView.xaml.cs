using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using UserModule.ViewModel;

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
            // A saved user is replaced by a fresh one in the view model; the password boxes, which
            // cannot be bound, are emptied with it.
            DataContextChanged += (s, e) => ((INotifyPropertyChanged)e.NewValue).PropertyChanged += (s2, e2) =>
            {
                if (e2.PropertyName == "User")
                {
                    PasswordBox.Clear();
                    ConfirmPasswordBox.Clear();
                }
            };
        }

        private UserViewModel ViewModel
        {
            get { return (UserViewModel)DataContext; }
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.Password = PasswordBox.Password;
        }

        private void ConfirmPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.ConfirmPassword = ConfirmPasswordBox.Password;
            ViewModel.PasswordMatchCommand.Execute(null);
        }
    }
}
