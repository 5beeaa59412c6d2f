/*
 * Holds the main window's contact list and its commands. The visible contacts load when a
 * LoggedInUserEvent brings a user, and the grid's selection is kept in SelectedContacts. Each
 * command builds a dialog's view model, wires its RequestClose to closing the view and shows the
 * view modally over the main window. Dialogs that take a unit of work get the one this view model
 * holds. Commands are created on first use and cached; their CanExecute checks read LoggedInUser
 * and the selection at the moment WPF asks.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using ContactManager.View;
using Infrastructure.Command;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Unity;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// The main window's list of contacts and its commands. The list is loaded when a user logs
    /// in; every opener works on the selected contacts and is gated by the logged-in user's
    /// permission of its name.
    /// </summary>
    public partial class ContactManagerMainWindowViewModel
    {
        private ILoggerFacade _loggerService;
        private IUnitOfWork _uow;
        /// <summary>
        /// Resolves the SMS view model and is passed on to the export and import view models.
        /// </summary>
        private IUnityContainer container;
        private IEventAggregator eventAggregator;
        private List<ContactViewModel> printEnvelopeContacts;
        /// <summary>
        /// Starts as an empty list, not null, so SelectedContactsCount and CanOpen work before any
        /// row is picked.
        /// </summary>
        private List<ContactViewModel> _selectedContacts = new List<ContactViewModel>();
        /// <summary>
        /// The collection behind CVSContacts. It is kept so that an import can add rows the grid
        /// shows without a reload.
        /// </summary>
        private ObservableCollection<ContactViewModel> _allContacts;
        private CollectionViewSource _cvsContacts;
        private User _loggedInUser;
        private ICommand _deleteContactCommand;
        private ICommand _printLabelCommand;
        private ICommand _exportContactCommand;
        private ICommand _printContactListCommand;
        private ICommand _printEnvelopeCommand;
        private ICommand _sendEmailCommand;
        private ICommand _sendSMSCommand;
        private ICommand _importContactCommand;
        private ICommand _groupsCommand;
        private ICommand _statesCommand;
        private ICommand _bankAccountsCommand;
        private ICommand _companyCommand;

        public ContactManagerMainWindowViewModel(IUnitOfWork uow, IUnityContainer container, IEventAggregator eventAggregator, ILoggerFacade loggerService)
        {
            _uow = uow;
            this.container = container;
            this.eventAggregator = eventAggregator;
            _loggerService = loggerService;
            // The subscription is made in the constructor, so this view model must exist before
            // the login publishes the user.
            eventAggregator.GetEvent<LoggedInUserEvent>().Subscribe(user => LoggedInUser = user);
        }

        public User LoggedInUser
        {
            get { return _loggedInUser; }
            set
            {
                _loggedInUser = value;
                RaisePropertyChanged("LoggedInUser");
                // Contacts load only for the first user; a later login keeps the list already
                // built.
                if (CVSContacts == null)
                    LoadContacts();
                // The commands' permissions changed with the user.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// The contacts of the list: every contact set visible except contact 1, the owner.
        /// </summary>
        public CollectionViewSource CVSContacts
        {
            get { return _cvsContacts; }
            private set
            {
                _cvsContacts = value;
                RaisePropertyChanged("CVSContacts");
            }
        }

        public List<ContactViewModel> SelectedContacts
        {
            get { return _selectedContacts; }
            set
            {
                _selectedContacts = value;
                RaisePropertyChanged("SelectedContacts");
                // SelectedContactsCount is derived from the list, so its change is raised here as
                // well.
                RaisePropertyChanged("SelectedContactsCount");
            }
        }

        public int SelectedContactsCount
        {
            get { return _selectedContacts.Count; }
        }

        public int NoOfPrintedLabels { get; set; }

        private void LoadContacts()
        {
            // Contact 1 and hidden contacts are left out; the rest are sorted by ContactName and
            // each is wrapped in a ContactViewModel.
            _allContacts = new ObservableCollection<ContactViewModel>(_uow.Contacts.GetAll()
                .Where(w => w.ContactID != 1 && w.IsSetVisible == true)
                .OrderBy(o => o.ContactName)
                .Select(s => new ContactViewModel(s)));
            // Setting CVSContacts raises its change, so the grid binds to the new source.
            CVSContacts = new CollectionViewSource { Source = _allContacts };
        }

        #region Commands

        public ICommand PrintLabelCommand
        {
            get { return _printLabelCommand ?? (_printLabelCommand = new RelayCommand(param => PrintLabel(), param => CanOpen(LoggedInUser != null && LoggedInUser.CanPrintLabel))); }
        }

        public ICommand ExportContactCommand
        {
            // The export and print-list commands open the same dialog. The view model is built
            // when the command runs, from the selection at that moment.
            get { return _exportContactCommand ?? (_exportContactCommand = new RelayCommand(param => ExportContact(new ExportToExcelViewModel(_uow, SelectedContacts, container, _loggerService)), param => CanOpen(LoggedInUser != null && LoggedInUser.CanExportContact))); }
        }

        public ICommand PrintContactListCommand
        {
            // The command parameter goes to the view model as an extra argument; this is the only
            // difference from ExportContactCommand.
            get { return _printContactListCommand ?? (_printContactListCommand = new RelayCommand(param => ExportContact(new ExportToExcelViewModel(_uow, SelectedContacts, container, param, _loggerService)), param => CanOpen(LoggedInUser != null && LoggedInUser.CanExportContact))); }
        }

        /// <summary>
        /// The parameter is what PrintEnvelope reads: the address setting name ("Home Address" or
        /// "Work Address") and a contact or null.
        /// </summary>
        public ICommand PrintEnvelopeCommand
        {
            get { return _printEnvelopeCommand ?? (_printEnvelopeCommand = new RelayCommand(param => PrintEnvelope(param), param => CanOpen(LoggedInUser != null && LoggedInUser.CanPrintEnvelope))); }
        }

        public ICommand SendEmailCommand
        {
            get { return _sendEmailCommand ?? (_sendEmailCommand = new RelayCommand(param => SendEmail(), param => CanOpen(LoggedInUser != null && LoggedInUser.CanSendEmail))); }
        }

        public ICommand SendSMSCommand
        {
            get { return _sendSMSCommand ?? (_sendSMSCommand = new RelayCommand(param => SendSMS(), param => CanOpen(LoggedInUser != null && LoggedInUser.CanSendSMS))); }
        }

        public ICommand ImportContactCommand
        {
            // Import needs only its permission, not a selection, because it adds contacts rather
            // than working on chosen ones.
            get { return _importContactCommand ?? (_importContactCommand = new RelayCommand(param => ImportContact(), param => LoggedInUser != null && LoggedInUser.CanImportContact)); }
        }

        public ICommand GroupsCommand
        {
            // Groups and states open whatever the selection is; a logged-in user is enough.
            get { return _groupsCommand ?? (_groupsCommand = new RelayCommand(param => Groups(), param => LoggedInUser != null)); }
        }

        public ICommand StatesCommand
        {
            get { return _statesCommand ?? (_statesCommand = new RelayCommand(param => States(), param => LoggedInUser != null)); }
        }

        public ICommand BankAccountsCommand
        {
            // Needs exactly one selected contact because BankAccounts reads SelectedContacts[0].
            // For example, selecting two rows disables the command.
            get { return _bankAccountsCommand ?? (_bankAccountsCommand = new RelayCommand(param => BankAccounts(), param => LoggedInUser != null && LoggedInUser.CanEditContact && SelectedContactsCount == 1)); }
        }

        public ICommand CompanyCommand
        {
            // Uses the same one-row rule as bank accounts, for the same index read. It needs no
            // permission beyond being logged in.
            get { return _companyCommand ?? (_companyCommand = new RelayCommand(param => ShowDialog(new CompanyView(SelectedContacts[0])), param => LoggedInUser != null && SelectedContactsCount == 1)); }
        }

        #endregion

        /// <summary>
        /// An opener needs its permission and at least one selected contact.
        /// </summary>
        private bool CanOpen(bool permission)
        {
            return permission && SelectedContacts.Any();
        }

        private void PrintLabel()
        {
            // PrintLabelViewModel gets the selection list as it stands when the command runs.
            PrintLabelViewModel viewModel = new PrintLabelViewModel(SelectedContacts, _loggerService);
            PrintLabelView view = new PrintLabelView(viewModel);
            // A RequestClose from the view model closes the window; ShowDialog below blocks until
            // then.
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        private void ExportContact(ExportToExcelViewModel viewModel)
        {
            ExportToExcelView view = new ExportToExcelView(viewModel);
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        private void SendEmail()
        {
            SendEmailViewModel viewModel = new SendEmailViewModel(eventAggregator, SelectedContacts);
            SendEmailView view = new SendEmailView(viewModel);
            viewModel.RequestClose += (s, e) => view.Close();
            // Disposing on Closed releases the view model's RequestCloseEvent subscription even
            // when the window is closed from its frame rather than after a send.
            view.Closed += (s, e) => viewModel.Dispose();
            ShowDialog(view);
        }

        /// <summary>
        /// The SMS goes to each selected contact's first work mobile, the number the service texts.
        /// </summary>
        private void SendSMS()
        {
            var smsViewModel = container.Resolve<SMSModule.ViewModel.SMSViewModel>();
            // Blank mobile numbers are dropped before joining. For example, "98", " " and "97"
            // give "98,97".
            smsViewModel.Numbers = string.Join(",", SelectedContacts.Select(c => c.WorkMobile1).Where(n => !string.IsNullOrWhiteSpace(n)));
            ShowDialog(new SMSModule.Views.SendSMSView(smsViewModel));
        }

        /// <summary>
        /// The imported contacts join the list.
        /// </summary>
        private void ImportContact()
        {
            // The import view gets its view model through DataContext rather than through a
            // constructor.
            ImportContactViewModel viewModel = new ImportContactViewModel(_uow, container, _loggerService);
            ImportContactView view = new ImportContactView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            // This handler runs before the import dialog closes. The new contacts are added at the
            // end of _allContacts, outside the name order LoadContacts gave.
            viewModel.ContactImported += (s, e) =>
            {
                foreach (Contact contact in e.ContactList)
                    _allContacts.Add(new ContactViewModel(contact));
            };
            ShowDialog(view);
        }

        private void Groups()
        {
            // The dialog edits a fresh group from the repository and shares this view model's unit
            // of work.
            GroupViewModel viewModel = new GroupViewModel(_uow.Groups.CreateNewGroup(), _uow, _loggerService);
            NewGroupView view = new NewGroupView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        private void States()
        {
            StateViewModel viewModel = new StateViewModel(_uow.States.CreateNewState(), _uow, _loggerService);
            NewStateView view = new NewStateView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        private void BankAccounts()
        {
            // The new account is tied to the entity of the one selected contact.
            NewBankAccountViewModel viewModel = new NewBankAccountViewModel(_uow.BankAccounts.CreateNewBankAccount(), _uow, SelectedContacts[0].Contact, _loggerService);
            BankView view = new BankView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        /// <summary>
        /// The contact goes with its group memberships and bank accounts, which point at it.
        /// </summary>
        private void DeleteContact(object param)
        {
            ContactViewModel contact = param as ContactViewModel;
            if (contact != null && System.Windows.Forms.MessageBox.Show("Do u want to Delete Contact?", "Delete", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                _uow.Relationships.RemoveAll(contact.Contact.Relationship.ToList());
                _uow.BankAccounts.RemoveAll(contact.Contact.BankAccount.ToList());
                _uow.Contacts.Remove(contact.Contact);
                _uow.Save();
                _allContacts.Remove(contact);
                SelectedContacts = SelectedContacts.Where(w => w != contact).ToList();
                _loggerService.Log(this.ToString() + " :- Contact Delete successfully.", Category.Info, Priority.High);
            }
        }

        private static void ShowDialog(Window view)
        {
            // Setting the owner to the main window keeps the modal dialog in front of the shell.
            view.Owner = Application.Current.MainWindow;
            view.ShowDialog();
        }
    }
}
