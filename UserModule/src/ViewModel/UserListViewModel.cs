/*
 * Presents every user as a sorted list of row view models and exposes commands to delete, edit,
 * check passwords or close from that list. The constructor reads all users through the shared unit
 * of work and wraps each one with that same unit of work, so the list and its rows work on one
 * context. Deletion asks for confirmation and refuses users who are logged in. It then removes the
 * user's email accounts and reminders before the user record, saving after each step, and finally
 * drops the row from the bound collection. Editing opens a modal window bound to the chosen row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure;
using System.Collections.ObjectModel;
using Infrastructure.Command;
using System.Windows.Input;
using Infrastructure.Model;
using System.Windows.Forms;
using Infrastructure.Model.Repositories;
using System.Linq.Expressions;
using UserModule.View;

namespace UserModule.ViewModel
{
    public partial class UserListViewModel : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// Unit of work passed to the constructor; every query, removal and save made by this list
        /// goes through it.
        /// </summary>
        private IUnitOfWork _uow;
        private ObservableCollection<UserViewModel> _allUsers;

        #endregion Fields

        #region ICommand Members
        public ICommand _deleteCommand;
        /// <summary>
        /// Command to delete selected user
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                // Built on first access and cached, so every binding gets the same instance;
                // CanDelete disables it when no row is passed.
                if (_deleteCommand == null)
                {
                    _deleteCommand = new RelayCommand(
                    param => Delete(param), param => CanDelete(param));
                }
                return _deleteCommand;
            }
        }

        public ICommand _editCommand;
        /// <summary>
        /// Edit selected User
        /// </summary>
        public ICommand EditCommand
        {
            get
            {
                // Cached like the delete command; because CanEdit always allows it, Edit itself
                // ignores a null row.
                if (_editCommand == null)
                {
                    _editCommand = new RelayCommand(
                    param => Edit(param), param => CanEdit(param));
                }
                return _editCommand;
            }
        }
        /// <summary>
        /// Password match command
        /// </summary>
        public ICommand _passwordMatchCommand;
        public ICommand PasswordMatchCommand
        {
            get
            {
                // Cached on first access and always enabled; the real work is delegated to the
                // row's own command.
                if (_passwordMatchCommand == null)
                {
                    _passwordMatchCommand = new RelayCommand(
                        param => PasswordMatch(param), param => CanPasswordMatch(param));
                }
                return _passwordMatchCommand;
            }
        }

        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(
                        param => Cancel(param), param => CanCancel(param));
                return _cancelCommand;
            }
        }

        private bool CanCancel(object param)
        {
            return true;
        }

        private void Cancel(object param)
        {
            // Raises the base close request, which the hosting view listens for in order to close
            // itself.
            base.OnRequestClose();
        }

       
        /// <summary>
        /// true if selected user can be deleted
        /// </summary>
        private bool CanDelete(object param)
        {
            return param != null;
        }

        /// <summary>
        /// Delete selected user
        /// </summary>
        private void Delete(object param)
        {
            // Null when the parameter is not a row view model.
            UserViewModel user = param as UserViewModel;
            if (MessageBox.Show("Deleting User will remove all its data." + Environment.NewLine + "Do u want to Delete User?",
                    "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Reloads the user's values from the database while keeping local unsaved changes,
                // so the login check below sees the stored status.
                _uow.Context.Refresh(System.Data.Linq.RefreshMode.KeepChanges, user.User);
                // Only a LoginStatus of true blocks deletion; false or null lets it go ahead.
                if (!(_uow.Users.Query(q => q.UserID == user.User.UserID).SingleOrDefault().LoginStatus==true))
                    {

                        if (user != null)
                    {
                        //Remove the user's email accounts and reminders.
                        Repository<EmailAccount> emailAccounts = _uow.EmailAccounts;
                        // Dependent email accounts and reminders are removed first, each set saved
                        // separately and only when it is non-empty; the user row is removed and
                        // saved after them.
                        List<EmailAccount> emails = emailAccounts.Query(q => q.User.Equals(user.User)).ToList();
                        if (emails.Any())
                        {
                            _uow.EmailAccounts.RemoveAll(emails);
                            _uow.Save();
                        }
                        Repository<Reminder> reminders = _uow.Reminders;
                        List<Reminder> remind = reminders.Query(q => q.User.Equals(user.User)).ToList();
                        if (remind.Any())
                        {
                            _uow.Reminders.RemoveAll(remind);
                            _uow.Save();
                        }
                        _uow.Users.Remove(user.User);
                        _uow.Save();
                        // The row leaves the bound collection only after the final save, so the
                        // list changes after the database does.
                        AllUsers.Remove((UserViewModel)param);
                    }
                }
                else
                {
                    MessageBox.Show("User is currently logged in." + Environment.NewLine + " Please Loggout.",
                        "Delete", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
        }

        /// <summary>
        /// true if selected user can be edited
        /// </summary>
        private bool CanEdit(object param)
        {
            return true;
        }

        /// <summary>
        /// edit selected user
        /// </summary>
        private void Edit(object param)
        {
            if (param != null)
            {
                UserViewModel user = (UserViewModel)param;
                var editUserView = new EditUserView();
                // Closing is driven by the row: when it raises RequestClose the window closes, and
                // ShowDialog blocks until then.
                user.RequestClose += (s, e) => editUserView.Close();
                editUserView.DataContext = user;
                editUserView.ShowDialog();
            }
        }

        private bool CanPasswordMatch(object param)
        {
            return true;
        }

        /// <summary>
        /// Hands on to the row's own rule, which compares its password with the confirmation.
        /// </summary>
        private void PasswordMatch(object param)
        {
            // Any other parameter type is ignored; the row's command receives the same parameter
            // unchanged.
            UserViewModel user = param as UserViewModel;
            if (user != null)
                user.PasswordMatchCommand.Execute(param);
        }
        #endregion Commands

        /// <summary>
        /// List of all User created
        /// </summary>
        public ObservableCollection<UserViewModel> AllUsers
        {
            get
            {
                return this._allUsers;
            }
            set
            {
                // Replacing the whole collection raises AllUsers so bindings switch to the new
                // instance; item additions and removals are reported by the collection itself.
                _allUsers = value;
                RaisePropertyChanged("AllUsers");
            }
        }

        #region UserListViewModel
        public UserListViewModel(IUnitOfWork uow)
        {
            _uow = uow;
            // Users are sorted by UserName once at load, and each is wrapped with the same unit of
            // work so edits and deletes share one context.
            this.AllUsers = new ObservableCollection<UserViewModel>(
                (from u in _uow.Users.GetAll().OrderBy(o => o.UserName)
                select new UserViewModel(u, _uow)).ToList<UserViewModel>());
        }
        #endregion UserListViewModel
    }
}
