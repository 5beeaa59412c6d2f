using MahApps.Metro.Controls;

namespace ReminderModule.View
{
    /// <summary>
    /// Interaction logic for ReminderView.xaml, the reminder editor. The caller sets its
    /// DataContext to a ReminderViewModel.
    /// </summary>
    public partial class ReminderView : MetroWindow
    {
        public ReminderView()
        {
            InitializeComponent();
        }
    }
}
