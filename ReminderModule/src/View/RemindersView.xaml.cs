using System.Windows.Controls;
using ReminderModule.ViewModel;

namespace ReminderModule.View
{
    /// <summary>
    /// Interaction logic for RemindersView.xaml, the reminder list in the shell's RemindersView
    /// region. The container builds it with its view model when the module registers it, before
    /// the login, so the view model hears LoggedInUserEvent.
    /// </summary>
    public partial class RemindersView : UserControl
    {
        public RemindersView(RemindersViewModel viewModel)
        {
            InitializeComponent();
            this.DataContext = viewModel;
        }
    }
}
