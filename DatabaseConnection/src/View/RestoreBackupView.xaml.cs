using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;

namespace DatabaseConnection.View
{
    /// <summary>
    /// Interaction logic for RestoreBackupView.xaml
    /// </summary>
    public partial class RestoreBackupView : MetroWindow
    {
        /// <summary>
        /// The data context, a RestoreBackupViewModel, is supplied by whoever creates the window.
        /// </summary>
        public RestoreBackupView()
        {
            InitializeComponent();
        }
    }
}
