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
        /// The window is empty; its content and data context are expected to be supplied by whoever
        /// creates it.
        /// </summary>
        public RestoreBackupView()
        {
            InitializeComponent();
        }
    }
}
