/*
 * Backs a change-password window for one user. The view binds the old, new and confirm passwords
 * and runs the two check commands to show a status message. The caller supplies the user entity
 * and unit of work, so the new password is written onto that same entity and saved through the
 * shared unit of work. Saving or cancelling raises RequestClose, which the opener wires to closing
 * the window.
 */
using System;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;

namespace UserModule.ViewModel
{
    public class ChangePasswordViewModel : ViewModelBase
    {
        /// <summary>
        /// The entity being edited; Save writes NewPassword straight onto it.
        /// </summary>
        private Infrastructure.Model.User User;
        private string _oldPassword;
        private string _passwordMatch;
        private IUnitOfWork _uow;

        public ChangePasswordViewModel(Infrastructure.Model.User user, IUnitOfWork uow)
        {
            User = user;
            _uow = uow;
        }

        public string OldPassword
        {
            get { return _oldPassword; }
            set { _oldPassword = value; RaisePropertyChanged("OldPassword"); }
        }

        private string _confirmPassword;
        public string ConfirmPassword
        {
            get { return _confirmPassword; }
            set { _confirmPassword = value; RaisePropertyChanged("ConfirmPassword"); }
        }

        private string _newPassword;
        public string NewPassword
        {
            get { return _newPassword; }
            set { _newPassword = value; RaisePropertyChanged("NewPassword"); }
        }
        /// <summary>
        /// One status text shared by both checks, so whichever check ran last decides what is
        /// shown.
        /// </summary>
        public string PasswordMatch
        {
            get { return _passwordMatch; }
            set { _passwordMatch = value; RaisePropertyChanged("PasswordMatch"); }
        }

        private ICommand _oldPasswordCommand;

        /// <summary>
        /// Like the other commands here, this is created on first read and cached in its field, so
        /// bindings always get the same instance.
        /// </summary>
        public ICommand OldPasswordCommand
        {
            get
            {
                return _oldPasswordCommand ?? (_oldPasswordCommand = new RelayCommand
                    (param => OldPasswordExecute(param)));

            }
        }

        private ICommand _confirmPasswordCommand;
        public ICommand ConfirmPasswordCommand
        {
            get
            {
                return _confirmPasswordCommand ?? (_confirmPasswordCommand = new RelayCommand
                    (param => ConfirmPasswordExecute(param)));

            }
        }

        private ICommand _saveCommand;
        public ICommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand
                    (param => Save(param), param => CanSave(param)));

            }
        }


        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand
                    (param => Cancel(param), param => CanCancel(param)));

            }
        }

        private bool CanCancel(object param)
        {
            return true;
        }

        private void Cancel(object param)
        {
            OnRequestClose();
        }

        /// <summary>
        /// Enabled only when the old password equals the stored one and the confirmation is
        /// non-blank and equal to the new one. For example, stored "a", old "a", new "b" and
        /// confirm "b" gives true, while a blank new password and confirmation gives false.
        /// </summary>
        private bool CanSave(object param)
        {
            return User.Password == OldPassword && !string.IsNullOrWhiteSpace(ConfirmPassword) && ConfirmPassword == NewPassword;
        }

        /// <summary>
        /// The close request comes after the unit of work has saved, so the window stays open if
        /// saving throws.
        /// </summary>
        private void Save(object param)
        {
            User.Password = NewPassword;
            _uow.Save();
            OnRequestClose();
        }

        /// <summary>
        /// The static string.Equals accepts nulls, so two unset fields count as matching.
        /// </summary>
        private void ConfirmPasswordExecute(object param)
        {
            if (string.Equals(NewPassword, ConfirmPassword))
                PasswordMatch = "Password Match";
            else
                PasswordMatch = "Password do not Match";
        }

        public void OldPasswordExecute(object param)
        {
            if (User.Password.Equals(OldPassword))
                PasswordMatch = "Current Password Match";
            else
                PasswordMatch = "Current Password is Incorrect";
        }
    }
}
