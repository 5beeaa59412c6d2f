using System.Windows.Controls;
using ReminderModule.ViewModel;

namespace ReminderModule.View
{
    /// <summary>
    /// Interaction logic for ReminderSettingsView.xaml, the Notifications tab of the Settings
    /// window (region "ReminderSettingsView"). The container builds it with its view model.
    /// </summary>
    public partial class ReminderSettingsView : UserControl
    {
        public ReminderSettingsView(ReminderSettingsViewModel viewModel)
        {
            InitializeComponent();
            this.DataContext = viewModel;
        }
    }
}
