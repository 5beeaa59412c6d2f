/*
 * Code-behind for the MahApps Metro window used to create a backup.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;

namespace DatabaseConnection.View
{
    /// <summary>
    /// Interaction logic for CreateBackupView.xaml
    /// </summary>
    public partial class CreateBackupView : MetroWindow
    {
        public CreateBackupView()
        {
            // Loads the window's XAML layout and must run before any named element is touched.
            InitializeComponent();
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
        }
    }
}
