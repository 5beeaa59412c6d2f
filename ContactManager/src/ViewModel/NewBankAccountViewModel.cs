/*
 * Backs a dialog that adds, edits and deletes one contact's bank accounts through a unit of work,
 * logging the outcomes. The form fields read and write the current BankAccount entity directly, so
 * whenever that entity is replaced each field's change notification must be raised by hand. Save,
 * Edit, Delete, Cancel and NewBranch are lazily built relay commands. Save is enabled only when
 * validation finds an account number, payee name and branch. Saving updates an account already in
 * the repository or adds a new one, and asks for confirmation when the account number is already
 * in use.
 */
using ContactManager.View;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Input;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// Validation reaches bindings through IDataErrorInfo, implemented near the end of the class.
    /// </summary>
    public class NewBankAccountViewModel : Infrastructure.ViewModelBase, INotifyPropertyChanged, IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// The entity the form edits; the four field properties dereference it, so it must be
        /// non-null whenever they are read.
        /// </summary>
        BankAccount _bankAccount;
        /// <summary>
        /// Backs AllBankAccounts; it stays null until the first read.
        /// </summary>
        ObservableCollection<BankAccount> _bankAccounts;
        /// <summary>
        /// The same unit of work is handed to the branch dialog opened by NewBranch.
        /// </summary>
        IUnitOfWork _uow;
        ICommand _saveCommand;
        ICommand _cancelCommand;
        ICommand _editCommand;
        ICommand _deleteCommand;
        ICommand _newBranchCommand;
        private Contact _contact;
        private ILoggerFacade _loggerService;

        public Contact Contact
        {
            get { return _contact; }
            set { 
                _contact = value;
                RaisePropertyChanged("Contact");
            }
        }

        public BankAccount BankAccount
        {
            get { return _bankAccount; }
            set
            {
                // Only "BankAccount" is raised here; callers that swap the entity raise the field
                // notifications themselves, as Delete and Save do.
                _bankAccount = value;
                RaisePropertyChanged("BankAccount");
            }
        }

        /// <summary>
        /// These pass-through properties change the entity object itself as the user types, before
        /// any Save.
        /// </summary>
        public string PayeeName
        {
            get { return _bankAccount.PayeeName; }
            set
            {
                _bankAccount.PayeeName = value;
                RaisePropertyChanged("PayeeName");
            }
        }
        public string AccountType
        {
            get { return _bankAccount.AccountType; }
            set
            {
                _bankAccount.AccountType = value;
                RaisePropertyChanged("AccountType");
            }
        }
        public string AccountNo
        {
            get { return _bankAccount.AccountNo; }
            set
            {
                _bankAccount.AccountNo = value;
                RaisePropertyChanged("AccountNo");
            }
        }
        public Branch SelectedBranch
        {
            get { return _bankAccount.Branch; }
            set
            {
                _bankAccount.Branch = value;
                RaisePropertyChanged("SelectedBranch");
            }
        }

        public List<Branch> AllBraches
        {
            // Re-queries all branches on every read; NewBranch raises this property's notification
            // so a newly created branch appears.
            get { return _uow.Branches.GetAll().ToList(); }
        }
        /// <summary>
        /// The contact's accounts, loaded once and sorted by payee name. After that, adds and
        /// deletes change this collection directly instead of reloading it.
        /// </summary>
        public ObservableCollection<BankAccount> AllBankAccounts
        {
            get
            {
                // Filters by Contact.ContactID on the first read, so Contact must already be set;
                // accounts with a null ContactID never match the lifted comparison.
                if (_bankAccounts == null)
                    _bankAccounts = new ObservableCollection<BankAccount>(_uow.BankAccounts.GetAll().Where(w => w.ContactID == Contact.ContactID).OrderBy(o => o.PayeeName));
                return _bankAccounts;
            }
        }
          
        #endregion

        #region RelayCommand

         /// <summary>
         /// Each command is created on first access and cached, so bindings keep getting the same
         /// instance.
         /// </summary>
         public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(
                        param => Save(param),
                        param => CanSave(param));
                return _saveCommand;
            }
        }

        public ICommand EditCommand
        {
            get
            {
                if (_editCommand == null)
                    _editCommand = new RelayCommand(
                        param => Edit(param),
                        param => CanEdit(param));
                return _editCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(
                        param => Cancel(param),
                        param => CanCancel(param)
                        );
                return _cancelCommand;
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                if (_deleteCommand == null)
                    _deleteCommand = new RelayCommand(
                        param => Delete(param),
                        param => CanDelete(param));
                return _deleteCommand;
            }
        }

        public ICommand NewBranchCommand
        {
            get
            {
                // Built with only an execute delegate, unlike the other commands.
                if (_newBranchCommand == null)
                    _newBranchCommand = new RelayCommand(
                        param => NewBranch(param));
                return _newBranchCommand;
            }
        }
        #endregion

      
        #region Constructor
        public NewBankAccountViewModel(BankAccount bankAccount, IUnitOfWork uow, Contact contact, ILoggerFacade loggerService)
        {
            _uow = uow;
            _bankAccount = bankAccount;
            // Assigned through the property so the view is notified; AllBankAccounts relies on it
            // being non-null.
            this.Contact = contact;
            _loggerService = loggerService;
           
        }
        #endregion

        #region private Methods

        private void NewBranch(object param)
        {
            // Discards any pending inserts in the shared unit of work before a new branch is
            // created in it.
            _uow.CancelInserts();
            var branchView = new BranchView();
            var newbranch = _uow.Branches.CreateNewBranch();
            var branchVM = new BranchViewModel(newbranch, _uow,_loggerService);
            branchView.DataContext = branchVM;
            branchVM.RequestClose += (sender, e) => branchView.Close();
            // ShowDialog blocks until the branch window closes, by the user or through
            // RequestClose, so the branch list is refreshed only afterwards.
            branchView.ShowDialog();
            RaisePropertyChanged("AllBraches");
           
        }

        private bool CanDelete(object param)
        {
            return true;
        }

        private void Delete(object param)
        {

            if (MessageBox.Show("Do u want to Delete Bank Account?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)

            {
                // Anything other than a BankAccount in the command parameter is ignored.
                var account = param as BankAccount;
                if (account != null)
                {

                    // The account is removed from the repository and saved first, then dropped
                    // from the in-memory list so the grid updates without a reload.
                    _uow.BankAccounts.Remove(account);
                    _uow.Save();

                    AllBankAccounts.Remove(account);

                    // If the deleted account is the one in the form, its fields are cleared; the
                    // fresh account assigned below then empties the form.
                    if (ReferenceEquals(_bankAccount, account))
                    {
                        PayeeName = null;
                        AccountNo = null;
                        AccountType = null;
                        SelectedBranch = null;
                    }
                    _loggerService.Log(this.ToString() + " :- BankAccount Delete successfully.", Category.Exception, Priority.High);
                    // A fresh account replaces the form's entity whichever account was deleted;
                    // the BankAccount setter does not raise the field notifications, so they
                    // follow explicitly.
                    BankAccount = _uow.BankAccounts.CreateNewBankAccount();
                    RaisePropertyChanged("BankAccount");
                    RaisePropertyChanged("PayeeName");
                    RaisePropertyChanged("AccountNo");
                    RaisePropertyChanged("SelectedBranch"); 
                         
                }
            } 
        }

        private bool CanEdit(object param)
        {
            return true;
        }

        private void Edit(object param)
        {
            
            var account = param as BankAccount;
            if (account != null)
            {
                _loggerService.Log(this.ToString() + " :- BankAccount Edit.", Category.Exception, Priority.High);
                // The selected account becomes the form's entity; the assignments below write its
                // own values back and so raise each field's notification.
                BankAccount = account;
               PayeeName=account.PayeeName;
                AccountType = account.AccountType;
                AccountNo = account.AccountNo;
                SelectedBranch = account.Branch;
                // Copies the account's owner ID into Contact, or 0 when the account has none.
                Contact.ContactID = account.ContactID.HasValue ? account.ContactID.Value : 0;


                
            }

        }

        private bool CanSave(object param)
        {
            // Read by the relay command to enable Save; false while any of the three validated
            // fields is missing.
            return this.IsValid;
        }

        private void Save(object param)
        {

            // An entity already in the repository means an edit; otherwise it is a new account.
            if (_uow.BankAccounts.GetAll().Contains(_bankAccount))
            {
                // Looks for a different account with the same number; for example, editing account
                // ID 5 to number 123 while account ID 9 holds 123 triggers the prompt.
                var otheraccounts = _uow.BankAccounts.Query(s => !s.BankAccountID.Equals(BankAccount.BankAccountID) && s.AccountNo.Equals(AccountNo));
                if (otheraccounts.Any())
                {
                    if (MessageBox.Show("This Bank Account already Exist." + Environment.NewLine
                             + AccountNo + Environment.NewLine + "Do you want to continue?", "Edit Bank Account", MessageBoxButtons.YesNo)
                           == DialogResult.Yes)
                    {

                        // Confirming saves but leaves the dialog open, whereas the no-conflict
                        // path below closes it.
                        _uow.Save();
                        _loggerService.Log(this.ToString()+ " :- BankAccount Updates Successfully.", Category.Info, Priority.None);
                    }
                    else
                    {

                        // Declining reverts pending updates; the notifications and the view
                        // refresh make the form and list show the restored values.
                        _uow.CancelUpdates();
                        _loggerService.Log(this.ToString()+ " :- BankAccount Cancel Updates.", Category.Info, Priority.None);
                        RaisePropertyChanged("BankAccount");
                        RaisePropertyChanged("PayeeName");
                        RaisePropertyChanged("AccountNo");
                        RaisePropertyChanged("SelectedBranch");
                        RaisePropertyChanged("AccountType"); 
                        CollectionViewSource.GetDefaultView(AllBankAccounts).Refresh(); 
                    }
                }
                else
                {
                    // With no conflicting number, the edit is saved and the dialog closes.
                    _uow.Save();
                    this.OnRequestClose();
                    return;
                }

            }

            else
            {
                // The new account is linked to the contact before the duplicate check and the
                // insert.
                _bankAccount.ContactID = Contact.ContactID;
                // Compares against every account in the repository, not only this contact's.
                if (_uow.BankAccounts.Query(q => q.AccountNo.Equals(AccountNo)).Any())
                {
                    if (MessageBox.Show("This Bank Account Name already Exist." + Environment.NewLine
                             + AccountNo + Environment.NewLine + "Do you want to continue?", "New Bank Account", MessageBoxButtons.YesNo)
                           == DialogResult.No)
                    {

                        // Declining discards pending inserts and keeps the form open with the same
                        // entity.
                        _uow.CancelInserts();
                        _loggerService.Log(this.ToString() + " :- BankAccount Cancel Inserts.", Category.Info, Priority.None);
                        RaisePropertyChanged("BankAccount");
                        RaisePropertyChanged("PayeeName");
                        RaisePropertyChanged("AccountNo");
                        RaisePropertyChanged("SelectedBranch");
                        RaisePropertyChanged("AccountType"); 
                        return;
                    }
                    // Reached when the user accepts the duplicate; nothing is saved unless Add
                    // reports success.
                    if (_uow.BankAccounts.Add(_bankAccount))
                    {
                        _uow.Save();
                        _loggerService.Log(this.ToString() + " :- BankAccount Add successfully.", Category.Info, Priority.None);
                        AllBankAccounts.Add(_bankAccount);

                        // After a successful add the form gets a fresh empty entity, and the saved
                        // one stays in the list.
                        BankAccount = _uow.BankAccounts.CreateNewBankAccount();
                        RaisePropertyChanged("BankAccount");
                        RaisePropertyChanged("PayeeName");
                        RaisePropertyChanged("AccountNo");
                        RaisePropertyChanged("SelectedBranch");
                        RaisePropertyChanged("AccountType");
                    }
                    
                }
                else
                {
                    // With no duplicate number, this follows the same add sequence as above.
                    if (_uow.BankAccounts.Add(_bankAccount))
                    {
                        _uow.Save();
                        _loggerService.Log(this.ToString() + " :- BankAccount Add successfully.", Category.Info, Priority.None);
                        AllBankAccounts.Add(_bankAccount);

                        BankAccount = _uow.BankAccounts.CreateNewBankAccount();
                        RaisePropertyChanged("BankAccount");
                        RaisePropertyChanged("PayeeName");
                        RaisePropertyChanged("AccountNo");
                        RaisePropertyChanged("SelectedBranch");
                        RaisePropertyChanged("AccountType");
                    }
                }

            }
           
        }

        private bool CanCancel(object param)
        {

            return true;
        }

        private void Cancel(object param)
        {
            // Pending updates in the unit of work are reverted before the dialog closes.
            _uow.CancelUpdates();
            this.OnRequestClose();           

        }   
      
              
      

        string IDataErrorInfo.Error
        {
            // No object-level error is reported; validation is per property only.
            get { return null; }
        }

        string IDataErrorInfo.this[string propertyName]
        {
            get
            {
                // Called by bindings that validate on data errors; a null result means the
                // property is valid.
                return this.GetValidationError(propertyName);
            }
        }

        /// <summary>
        /// Only these three fields are checked, so AccountType may stay empty.
        /// </summary>
        static readonly string[] ValidatedProperties =
        {
            "AccountNo", 
            "PayeeName",
           "SelectedBranch", 
        };

        public bool IsValid
        {
            get
            {
                // Stops at the first failing property; all three must pass for Save to be enabled.
                foreach (string property in ValidatedProperties)
                    if (GetValidationError(property) != null)
                        return false;

                return true;
            }
        }

        string GetValidationError(String propertyName)
        {
            // Properties outside the list never produce an error.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName)
            {
                case "AccountNo":
                    error = this.ValidateAccountNo();
                    break;
                case "PayeeName":
                    error = this.ValidatePayeeName();
                    break;
               case "SelectedBranch":
                    error = this.ValidateSelectedBranch();
                    break;

            }

            return error;
        }
                
        /// <summary>
        /// Each validator returns a message when the value is missing and null otherwise.
        /// </summary>
        private string ValidateAccountNo()
        {
            if (IsStringMissing(AccountNo))
            {
                return "Enter Name.";
            }
            return null;
        }
        private string ValidatePayeeName()
        {
            if (IsStringMissing(PayeeName))
            {
                return "Enter Name.";
            }
            return null;
        }
        private string ValidateSelectedBranch()
        {
            if (SelectedBranch == null)
            {
                return "Enter Name.";
            }
            return null;
        }
        /// <summary>
        /// Whitespace-only text counts as missing: "  " trims to an empty string.
        /// </summary>
        static bool IsStringMissing(string value)
        {
            return
                String.IsNullOrEmpty(value) ||
                value.Trim() == String.Empty;
        }
       
        #endregion
       
    }
}
