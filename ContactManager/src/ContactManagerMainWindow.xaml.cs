using System.Linq;
using System.Windows.Controls;
using ContactManager.ViewModel;

namespace ContactManager
{
    /// <summary>
    /// Interaction logic for ContactManagerMainWindow.xaml: the contact list the module shows in
    /// the shell's ContactManagerView region, built by the container with its view model.
    /// </summary>
    public partial class ContactManagerMainWindow : UserControl
    {
        private ContactManagerMainWindowViewModel viewModel;

        public ContactManagerMainWindow(ContactManagerMainWindowViewModel viewModel)
        {
            InitializeComponent();
            this.DataContext = viewModel;
            this.viewModel = viewModel;
        }

        /// <summary>
        /// The rows the user selected are the contacts the openers work on.
        /// </summary>
        private void ContactsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            viewModel.SelectedContacts = ContactsDataGrid.SelectedItems.Cast<ContactViewModel>().ToList();
        }
    }
}
