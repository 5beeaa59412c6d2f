using MahApps.Metro.Controls;

namespace UserModule.View
{
    /// <summary>
    /// Interaction logic for UserListView.xaml. The caller sets its DataContext to a
    /// UserListViewModel.
    /// </summary>
    public partial class UserListView : MetroWindow
    {
        public UserListView()
        {
            InitializeComponent();
        }
    }
}
