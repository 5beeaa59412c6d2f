/*
 * Backs a form for editing one user's e-mail accounts. Bindable properties read and write the
 * current EmailAccount entity directly, and a cached list holds the logged-in user's accounts.
 * Edit loads a selected account into the form. Save either updates an existing account or inserts
 * a new one through the unit of work, asking before it keeps a duplicate name. Delete removes an
 * account and saves at once, and Cancel rolls back pending inserts and updates and then requests
 * close. After an insert or a delete, a new repository-created account replaces the form entity
 * and every field raises a change notification.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;

namespace EmailModule.ViewModel
{
    /// <summary>
    /// Implements IDataErrorInfo so that bindings can ask for a per-property error; only the
    /// account name is ever checked.
    /// </summary>
    public class EmailAccountViewModel : ViewModelBase, IDataErrorInfo
    {
        #region Fields

        private ICommand _cancelCommand;
        private ICommand _deleteCommand;
        private ICommand _saveCommand;
        private ICommand _editCommand;

        /// <summary>
        /// The entity the form is bound to; the field properties below dereference it without a
        /// null check, so it must be set before the view reads any of them.
        /// </summary>
        private EmailAccount _emailAccount;
        /// <summary>
        /// Used both for queries and for Save, CancelInserts and CancelUpdates, so those calls act
        /// on the same pending work.
        /// </summary>
        private IUnitOfWork _uow;
        /// <summary>
        /// Stays null until AllEmailAccounts is first read.
        /// </summary>
        private ObservableCollection<EmailAccount> _allEmailAccounts;
        private User _loggedInUser;

        #endregion

        #region Public members

        public User LoggedInUser
        {
            get { return _loggedInUser; }
            set
            {
                _loggedInUser = value;
                RaisePropertyChanged("LoggedInUser");
            }
        }

        public ObservableCollection<EmailAccount> AllEmailAccounts
        {
            get
            {
                // Loaded once, filtered by LoggedInUser at that moment; a later LoggedInUser
                // change does not reload it, and Save and Delete keep it current by adding or
                // removing the same instances.
                if (_allEmailAccounts == null)
                    _allEmailAccounts = new ObservableCollection<EmailAccount>(_uow.EmailAccounts
                        .Query(q => q.User.Equals(LoggedInUser))
                        .ToList());
                return _allEmailAccounts;
            }
        }

        public EmailAccount EmailAccount
        {
            get { return _emailAccount; }
            set
            {
                _emailAccount = value;
                RaisePropertyChanged("EmailAccount");
            }
        }

        public string EmailAccountName
        {
            // Setters here and below write straight into the entity, so there is no separate copy
            // of the typed values to fall back on.
            get { return _emailAccount.EmailAccountName; }
            set
            {
                _emailAccount.EmailAccountName = value;
                RaisePropertyChanged("EmailAccountName");
            }
        }

        public string EmailAddress
        {
            get { return _emailAccount.EmailAddress; }
            set
            {
                _emailAccount.EmailAddress = value;
                RaisePropertyChanged("EmailAddress");
            }
        }

        public string EmailPassword
        {
            get { return _emailAccount.EmailPassword; }
            set
            {
                _emailAccount.EmailPassword = value;
                RaisePropertyChanged("EmailPassword");
            }
        }

        public int SMTPPort
        {
            get
            {
                // Reading normalizes a null port to 0 on the entity itself, so a new account with
                // no port is stored with 0 after the form first shows it.
                if (_emailAccount.SMTPPort == null) _emailAccount.SMTPPort = 0;
                return _emailAccount.SMTPPort.Value;
            }
            set
            {
                _emailAccount.SMTPPort = value;
                RaisePropertyChanged("SMTPPort");
            }
        }

        public string SMTPServerHost
        {
            get { return _emailAccount.SMTPServer; }
            set
            {
                _emailAccount.SMTPServer = value;
                RaisePropertyChanged("SMTPServerHost");
            }
        }

        public bool IsSSLEnabled
        {
            get
            {
                // Same normalization as SMTPPort: a null flag becomes false on the entity when it
                // is read.
                if (_emailAccount.IsSSLEnabled == null) _emailAccount.IsSSLEnabled = false;
                return _emailAccount.IsSSLEnabled.Value;
            }
            set
            {
                _emailAccount.IsSSLEnabled = value;
                RaisePropertyChanged("IsSSLEnabled");
            }
        }

        #endregion

        #region Commands

        public ICommand EditCommand
        {
            get
            {
                // Each command is built on first access and reused; Edit and Delete are enabled
                // whenever their parameter is non-null.
                if (_editCommand == null)
                    _editCommand = new RelayCommand(param => Edit(param), param => CanEdit(param));
                return _editCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => Cancel(param));
                return _cancelCommand;
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                if (_deleteCommand == null)
                    _deleteCommand = new RelayCommand(param => Delete(param), param => CanDelete(param));
                return _deleteCommand;
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(param => Save(param), param => CanSave(param));
                return _saveCommand;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The account list is not queried here; it loads lazily when AllEmailAccounts is first
        /// read.
        /// </summary>
        public EmailAccountViewModel(EmailAccount emailAccount, IUnitOfWork uow, User user)
        {
            _emailAccount = emailAccount;
            _uow = uow;
            LoggedInUser = user;
        }

        #endregion

        #region Command Methodes

        /// <summary>
        /// EditCommand
        /// </summary>
        private bool CanEdit(object param)
        {
            return param != null;
        }

        private void Edit(object param)
        {
            // A non-EmailAccount parameter passes CanEdit but is ignored here.
            var selectedEmailAccount = param as EmailAccount;
            if (selectedEmailAccount != null)
            {
                // Because EmailAccount is replaced first, the following setters write the
                // account's own values back into itself, which raises a notification per field;
                // null port and SSL become 0 and false.
                EmailAccount = selectedEmailAccount;
                EmailAccountName = selectedEmailAccount.EmailAccountName;
                EmailAddress = selectedEmailAccount.EmailAddress;
                EmailPassword = selectedEmailAccount.EmailPassword;
                SMTPServerHost = selectedEmailAccount.SMTPServer;
                SMTPPort = selectedEmailAccount.SMTPPort != null ? selectedEmailAccount.SMTPPort.Value : 0;
                IsSSLEnabled = selectedEmailAccount.IsSSLEnabled != null ? selectedEmailAccount.IsSSLEnabled.Value : false;
                LoggedInUser = selectedEmailAccount.User;
            }
        }

        /// <summary>
        /// CancelCommand
        /// </summary>
        private void Cancel(object param)
        {
            // Both kinds of pending change are rolled back before the close request, so nothing
            // typed survives a cancel.
            _uow.CancelInserts();
            _uow.CancelUpdates();
            OnRequestClose();
        }

        /// <summary>
        /// DeleteCommand
        /// </summary>
        private bool CanDelete(object param)
        {
            return param != null;
        }

        private void Delete(object param)
        {
            // Any answer other than OK leaves everything unchanged.
            if (MessageBox.Show("Do u want to Delete E-Mail Account?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=
                DialogResult.OK) return;
            var deleteEmailAccount = param as EmailAccount;
            if (deleteEmailAccount == null) return;
            // If the deleted account is the one in the form, the form fields are cleared first,
            // because they point at the entity being removed.
            if (ReferenceEquals(_emailAccount, deleteEmailAccount))
            {
                EmailAccountName = null;
                SMTPServerHost = null;
                SMTPPort = 0;
                EmailAddress = null;
                EmailPassword = null;
                IsSSLEnabled = false;
            }
            // The removal is saved immediately, then the same instance leaves the cached list, and
            // a new account replaces the form entity so the form no longer points at the removed
            // one.
            _uow.EmailAccounts.Remove(deleteEmailAccount);
            _uow.Save();
            AllEmailAccounts.Remove(deleteEmailAccount);
            EmailAccount = _uow.EmailAccounts.CreateNewEmailAccount();
            RaisePropertyChanged("AllEmailAccounts");
            RaisePropertyChanged("EmailAccountName");
            RaisePropertyChanged("EmailAddress");
            RaisePropertyChanged("EmailPassword");
            RaisePropertyChanged("SMTPPort");
            RaisePropertyChanged("SMTPServerHost");
            RaisePropertyChanged("IsSSLEnabled");
        }

        /// <summary>
        /// SaveCommand
        /// </summary>
        private bool CanSave(object param)
        {
            return IsValid;
        }

        private void Save(object param)
        {
            // Chooses update or insert by whether the form entity is already in the repository.
            // For example, an account chosen through Edit is found and updated, while a fresh one
            // from CreateNewEmailAccount is inserted.
            if (_uow.EmailAccounts.GetAll().Contains(_emailAccount))
            {
                //Update
                var findDuplecateEmailAccounts = _uow.EmailAccounts.Query(
                                              s => !s.EmailAccountID.Equals(EmailAccount.EmailAccountID)
                                                   && s.EmailAccountName.Equals(EmailAccountName)
                                                   && s.User.Equals(LoggedInUser));
                // Names are compared with Equals, which matches case exactly here.
                if (findDuplecateEmailAccounts.Any())
                {
                    // The duplicate query skips the account's own ID, so keeping its current name
                    // is not a duplicate; Yes saves anyway and closes the window.
                    if (MessageBox.Show("This E-Mail Account Name already Exist." + Environment.NewLine + EmailAccountName + Environment.NewLine + "Do you want to continue?", "New E-Mail Account", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _uow.Save();
                        OnRequestClose();
                    }
                    else
                    {
                        // On No the pending updates are cancelled and each field re-notifies so
                        // the bindings read the entity again.
                        _uow.CancelUpdates();
                        RaisePropertyChanged("EmailAccountName");
                        RaisePropertyChanged("EmailAddress");
                        RaisePropertyChanged("EmailPassword");
                        RaisePropertyChanged("SMTPPort");
                        RaisePropertyChanged("SMTPServerHost");
                        RaisePropertyChanged("IsSSLEnabled");
                    }
                }
                else
                {
                    // No duplicate name for this user, so the update is saved and the window
                    // closes.
                    _uow.Save();
                    OnRequestClose();
                }

            }
            else
            {
                //Insert
                var findDuplecateEmailAccounts = _uow.EmailAccounts.Query(q => q.EmailAccountName.Equals(EmailAccountName) && q.User.Equals(LoggedInUser));
                //1) Fragen ob Duplikat verhindert werden sollen oder nicht.
                if (findDuplecateEmailAccounts.Any())
                {
                    // On No nothing is added or saved, and the form keeps its values and stays
                    // open.
                    if (MessageBox.Show("This E-Mail Account Name already Exist." + Environment.NewLine + EmailAccountName + Environment.NewLine + "Do you want to continue?", "Edit E-Mail Account", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        //2) Es soll kein Duplikats verhindert werden
                        _emailAccount.User = LoggedInUser;
                        // Only when Add returns true is the account saved, listed and replaced by
                        // a new blank one; unlike an update, the window stays open for further
                        // entries.
                        if (_uow.EmailAccounts.Add(_emailAccount))
                        {
                            _uow.Save();
                            AllEmailAccounts.Add(_emailAccount);
                            EmailAccount = _uow.EmailAccounts.CreateNewEmailAccount();
                            RaisePropertyChanged("AllEmailAccounts");
                            RaisePropertyChanged("EmailAccountName");
                            RaisePropertyChanged("EmailAddress");
                            RaisePropertyChanged("EmailPassword");
                            RaisePropertyChanged("SMTPPort");
                            RaisePropertyChanged("SMTPServerHost");
                            RaisePropertyChanged("IsSSLEnabled");
                        }
                    }
                }
                else
                {
                    //3) Es gibt kein Duplikat
                    _emailAccount.User = LoggedInUser;
                    // Same insert sequence as the confirmed-duplicate branch, without asking.
                    if (_uow.EmailAccounts.Add(_emailAccount))
                    {
                        _uow.Save();
                        AllEmailAccounts.Add(_emailAccount);
                        EmailAccount = _uow.EmailAccounts.CreateNewEmailAccount();
                        RaisePropertyChanged("AllEmailAccounts");
                        RaisePropertyChanged("EmailAccountName");
                        RaisePropertyChanged("EmailAddress");
                        RaisePropertyChanged("EmailPassword");
                        RaisePropertyChanged("SMTPPort");
                        RaisePropertyChanged("SMTPServerHost");
                        RaisePropertyChanged("IsSSLEnabled");
                    }
                }

            }
        }

        #endregion

        #region Validation

        string IDataErrorInfo.Error
        {
            // Null means there is no object-level error; only per-property errors are reported.
            get { return null; }
        }

        string IDataErrorInfo.this[string propertyName]
        {
            get { return GetValidationError(propertyName); }
        }

        public bool IsValid
        {
            get
            {
                // Returns false at the first property that has an error; this is what CanSave uses
                // to enable Save.
                foreach (string property in ValidatedProperties)
                    if (GetValidationError(property) != null)
                        return false;

                return true;
            }
        }

        private string GetValidationError(string propertyName)
        {
            // Names outside ValidatedProperties always get null, so binding queries for the other
            // fields never show an error.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName)
            {
                case "EmailAccountName":
                    error = ValidateSMSServiceName();
                    break;
            }

            return error;
        }

        /// <summary>
        /// A name added here also needs a case in GetValidationError's switch, or it will never
        /// produce an error.
        /// </summary>
        private static readonly string[] ValidatedProperties =
        {
            "EmailAccountName"
                 
        };

        /// <summary>
        /// True for null, empty or whitespace-only input, for example "   ".
        /// </summary>
        private static bool IsStringMissing(string value)
        {
            return
                String.IsNullOrWhiteSpace(value) ||
                value.Trim() == String.Empty;
        }

        private string ValidateSMSServiceName()
        {
            // The returned message is what the binding shows, and it makes IsValid false, which
            // disables Save until a name is entered.
            if (IsStringMissing(EmailAccountName))
            {
                return "Enter Name.";
            }

            return null;
        }

        #endregion

    }
}
