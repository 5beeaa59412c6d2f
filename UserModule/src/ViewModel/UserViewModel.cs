/*
 * Edits one User entity for the user-management windows. Each permission flag, the name, the
 * password and the admin flag are pass-through properties that read and write the wrapped entity
 * and raise change notifications. ConfirmPassword and MatchPassword exist only in the view model
 * and feed the save and match checks. Save either commits an edit of an existing user and closes,
 * or adds a new user and swaps in a fresh entity from the repository so another user can be
 * entered. After that swap it calls AllPropertyChanged to refresh every binding. Cancel, delete
 * and change-password all go through the same unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using UserModule.View;
using System.Windows.Forms;

namespace UserModule.ViewModel
{
    public class UserViewModel : ViewModelBase
    {
        private ICommand _cancelCommand;
        private ICommand _deleteCommand;
        private ICommand _editCommand;
        private ICommand _saveCommand;
        private ICommand _passwordMatchCommand;
        /// <summary>
        /// The wrapped entity. Every pass-through property below reads it directly, so replacing it
        /// requires the bindings to be refreshed.
        /// </summary>
        private User _user;
        private IUnitOfWork _uow;

        private string _matchPassword;

        /// <summary>
        /// Setting User replaces the entity and raises "User", which the create-user window listens
        /// for to clear its password boxes.
        /// </summary>
        public User User
        {
            get { return _user; }
            set { _user = value; RaisePropertyChanged("User"); }
        }

        /// <summary>
        /// Each permission property maps one flag on the entity and notifies only its own name.
        /// </summary>
        public bool CanRemoveFromGroup
        {
            get { return _user.CanRemoveFromGroup; }
            set { _user.CanRemoveFromGroup = value; RaisePropertyChanged("CanRemoveFromGroup"); }
        }

        public bool CanAddContact
        {
            get { return _user.CanAddContact; }
            set { _user.CanAddContact = value; RaisePropertyChanged("CanAddContact"); }
        }

        public bool CanAddToGroup
        {
            get { return _user.CanAddToGroup; }
            set { _user.CanAddToGroup = value; RaisePropertyChanged("CanAddToGroup"); }
        }

        public bool CanCreateBackup
        {
            get { return _user.CanCreateBackup; }
            set { _user.CanCreateBackup = value; RaisePropertyChanged("CanCreateBackup"); }
        }

        public bool CanDeleteContact
        {
            get { return _user.CanDeleteContact; }
            set { _user.CanDeleteContact = value; RaisePropertyChanged("CanDeleteContact"); }
        }

        public bool CanDoEmailSettings
        {
            get { return _user.CanDoEmailSettings; }
            set { _user.CanDoEmailSettings = value; RaisePropertyChanged("CanDoEmailSettings"); }
        }

        public bool CanDoEnvelopeSettings
        {
            get { return _user.CanDoEnvelopeSettings; }
            set { _user.CanDoEnvelopeSettings = value; RaisePropertyChanged("CanDoEnvelopeSettings"); }
        }

        public bool CanDoLabelSetting
        {
            get { return _user.CanDoLabelSetting; }
            set { _user.CanDoLabelSetting = value; RaisePropertyChanged("CanDoLabelSetting"); }
        }

        public bool CanDoSMSSettings
        {
            get { return _user.CanDoSMSSettings; }
            set { _user.CanDoSMSSettings = value; RaisePropertyChanged("CanDoSMSSettings"); }
        }

        public bool CanEditContact
        {
            get { return _user.CanEditContact; }
            set { _user.CanEditContact = value; RaisePropertyChanged("CanEditContact"); }
        }

        public bool CanExportContact
        {
            get { return _user.CanExportContact; }
            set { _user.CanExportContact = value; RaisePropertyChanged("CanExportContact"); }
        }

        public bool CanGenerateReport
        {
            get { return _user.CanGenerateReport; }
            set { _user.CanGenerateReport = value; RaisePropertyChanged("CanGenerateReport"); }
        }

        public bool CanImportContact
        {
            get { return _user.CanImportContact; }
            set { _user.CanImportContact = value; RaisePropertyChanged("CanImportContact"); }
        }

        public bool CanPrintEnvelope
        {
            get { return _user.CanPrintEnvelope; }
            set { _user.CanPrintEnvelope = value; RaisePropertyChanged("CanPrintEnvelope"); }
        }

        public bool CanPrintLabel
        {
            get { return _user.CanPrintLabel; }
            set { _user.CanPrintLabel = value; RaisePropertyChanged("CanPrintLabel"); }
        }

        public bool CanRestoreBackup
        {
            get { return _user.CanRestoreBackup; }
            set { _user.CanRestoreBackup = value; RaisePropertyChanged("CanRestoreBackup"); }
        }

        public bool CanSendEmail
        {
            get { return _user.CanSendEmail; }
            set { _user.CanSendEmail = value; RaisePropertyChanged("CanSendEmail"); }
        }

        public bool CanSendSMS
        {
            get { return _user.CanSendSMS; }
            set { _user.CanSendSMS = value; RaisePropertyChanged("CanSendSMS"); }
        }

        public bool CanViewReport
        {
            get { return _user.CanViewReport; }
            set { _user.CanViewReport = value; RaisePropertyChanged("CanViewReport"); }
        }

        /// <summary>
        /// The password lives on the entity itself, while ConfirmPassword is kept only here.
        /// </summary>
        public string Password
        {
            get { return _user.Password; }
            set { _user.Password = value; RaisePropertyChanged("Password"); }
        }

        /// <summary>
        /// Not stored on the entity; it is cleared whenever Save finds a duplicate name or saves
        /// successfully, so it must be entered again.
        /// </summary>
        private string _confirmPassword;
        public string ConfirmPassword
        {
            get { return _confirmPassword; }
            set { _confirmPassword = value; RaisePropertyChanged("ConfirmPassword"); }
        }

        public string MatchPassword
        {
            get { return _matchPassword; }
            set { _matchPassword = value; RaisePropertyChanged("MatchPassword"); }
        }

        public string UserName
        {
            get { return _user.UserName; }
            set { _user.UserName = value; RaisePropertyChanged("UserName"); }
        }

        public bool IsAdmin
        {
            // A null IsAdmin on the entity reads as false.
            get { return _user.IsAdmin == null ? false : (bool)_user.IsAdmin; }
            set { _user.IsAdmin = value; RaisePropertyChanged("IsAdmin"); }
        }

        private ICommand _changePasswordCommand;
        /// <summary>
        /// Every command is built on first read and cached in its field; only Save has a condition
        /// that can disable it.
        /// </summary>
        public ICommand ChangePasswordCommand
        {
            get
            {
                return _changePasswordCommand ?? (_changePasswordCommand = new RelayCommand(param => ChangePassword(param), param => CanChangePassword(param)));
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => Cancel(param), param => CanCancel(param)));
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(param => Delete(param), param => CanDelete(param)));
            }
        }

        public ICommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(param => Edit(param), param => CanEdit(param)));
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(param => Save(param), param => CanSave(param)));
            }
        }

        public ICommand PasswordMatchCommand
        {
            get
            {
                return _passwordMatchCommand ?? (_passwordMatchCommand = new RelayCommand(param => PasswordMatch(param), param => CanPasswordMatch(param)));
            }
        }

        public UserViewModel(User user, IUnitOfWork uow)
        {
            _user = user;
            _uow = uow;
        }

        public bool CanChangePassword(object param)
        {
            return true;
        }

        /// <summary>
        /// Opens a separate, non-modal window whose view model gets this same User and unit of
        /// work, so a changed password lands on the entity shown here. Its RequestClose closes that
        /// window.
        /// </summary>
        public void ChangePassword(object param)
        {
            var changePasswordView = new ChangePasswordView();
            var userViewModel = new ChangePasswordViewModel(User, _uow);
            userViewModel.RequestClose += (s, e) => changePasswordView.Close();
            changePasswordView.DataContext = userViewModel;
            changePasswordView.Show();
        }
        /// <summary>
        /// Raises a notification for every bound property, because the pass-through properties do
        /// not notify when only the underlying entity is replaced. MatchPassword is reset first so
        /// no old match message carries over.
        /// </summary>
        public void AllPropertyChanged()
        {
            MatchPassword = "";
            RaisePropertyChanged("User");
            RaisePropertyChanged("IsAdmin");
            RaisePropertyChanged("Password");
            RaisePropertyChanged("ConfirmPassword");
            RaisePropertyChanged("UserName");
            RaisePropertyChanged("CanRemoveFromGroup");
            RaisePropertyChanged("CanAddContact");
            RaisePropertyChanged("CanAddToGroup");
            RaisePropertyChanged("CanCreateBackup");
            RaisePropertyChanged("CanDeleteContact");
            RaisePropertyChanged("CanDoEmailSettings");
            RaisePropertyChanged("CanDoEnvelopeSettings");
            RaisePropertyChanged("CanDoLabelSetting");
            RaisePropertyChanged("CanDoSMSSettings");
            RaisePropertyChanged("CanEditContact");
            RaisePropertyChanged("CanExportContact");
            RaisePropertyChanged("CanGenerateReport");
            RaisePropertyChanged("CanImportContact");
            RaisePropertyChanged("CanPrintEnvelope");
            RaisePropertyChanged("CanPrintLabel");
            RaisePropertyChanged("CanRestoreBackup");
            RaisePropertyChanged("CanSendEmail");
            RaisePropertyChanged("CanSendSMS");
            RaisePropertyChanged("CanViewReport");
            RaisePropertyChanged("MatchPassword");
        }

        private bool CanCancel(object param)
        {
            return true;
        }

        /// <summary>
        /// Asks the unit of work to cancel pending inserts and updates before the window closes.
        /// </summary>
        private void Cancel(object param)
        {
            _uow.CancelInserts();
            _uow.CancelUpdates();
            OnRequestClose();
        }

        private bool CanDelete(object param)
        {
            return true;
        }

        /// <summary>
        /// Acts only when the command parameter is a User; any other parameter, or null, does
        /// nothing. The removal is saved at once.
        /// </summary>
        private void Delete(object param)
        {
            var user = param as User;
            if (user != null)
            {
                _uow.Users.Remove(user);
                _uow.Save();
            }
        }

        private bool CanEdit(object param)
        {
            return true;
        }

        private void Edit(object param)
        {
        }

        /// <summary>
        /// An existing user (UserID above zero) can always be saved. A new one needs a non-blank
        /// name and password and a matching confirmation; for example, UserID 0, name "x", password
        /// "p" and confirm "q" gives false.
        /// </summary>
        private bool CanSave(object param)
        {
            if (_user.UserID > 0)
            {
                return true;
            }
            else
            {
                return !string.IsNullOrWhiteSpace(_user.UserName) &&
                       !string.IsNullOrWhiteSpace(_user.Password) &&
                       _user.Password == ConfirmPassword;
            }
        }

        private void Save(object param)
        {
            // Whether the entity is already in the repository decides between the edit path and
            // the add path.
            if (_uow.Users.GetAll().Contains(User))
            {
                // For an edit, another record with the same name but a different UserID counts as
                // a duplicate, so keeping a user's own current name is allowed.
                if (_uow.Users.Query(s => s.UserName.Equals(UserName) && !s.UserID.Equals(User.UserID)).Any())
                {
                    // On a duplicate, pending inserts are cancelled and the confirmation is
                    // cleared, but the window stays open so another name can be tried.
                    MessageBox.Show("User already exits");
                    _uow.CancelInserts();
                    ConfirmPassword = "";
                }
                else
                {
                    _uow.Save();
                    ConfirmPassword = "";
                    OnRequestClose();
                }
            }
            else
            {
                // For a new user, any record with this name counts as a duplicate, because the
                // entity is not yet among the stored users.
                var userExits = _uow.Users.Query(s => s.UserName.Equals(UserName));
                if (userExits.Any())
                {
                    MessageBox.Show("User already exits");
                    _uow.CancelInserts();
                    ConfirmPassword = "";
                }
                else
                {
                    // New users are flagged for first-time login; the login view model clears this
                    // flag on a successful login.
                    _user.IsFirstTimeLogin = true;
                    // If Add returns false, nothing further happens, so the entity and
                    // confirmation stay as entered.
                    if (_uow.Users.Add(_user))
                    {
                        ConfirmPassword = "";
                        _uow.Save();
                        // After saving, the window stays open with a fresh entity from the
                        // repository, and AllPropertyChanged refreshes the bindings so the form
                        // shows it.
                        User = _uow.Users.CreateNewUser();
                        AllPropertyChanged();
                    }
                }
            }

        }

        private bool CanPasswordMatch(object param)
        {
            return true;
        }

        /// <summary>
        /// Compares the entity's password with ConfirmPassword. The create-user window runs this
        /// after each change to its confirm box, so the message follows the typing.
        /// </summary>
        private void PasswordMatch(object param)
        {
            if (_user.Password != ConfirmPassword)
                MatchPassword = "Password do not Match";
            else
                MatchPassword = "Password Match";
        }
    }
}
