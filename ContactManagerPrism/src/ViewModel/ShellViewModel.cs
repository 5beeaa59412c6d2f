/*
 * Holds the logged-in user and the SMS balance, which arrive as event-aggregator messages, and
 * exposes the commands that open modal dialogs owned by the main window. Each command's CanExecute
 * reads the current LoggedInUser, so replacing the user makes WPF query every command again. Each
 * dialog closes when its view model raises RequestClose. The restore, user-list and new-user
 * dialogs work on the shell's single unit of work, the same one OnDispose uses to save the logout.
 */
using System.Windows;
using System.Windows.Input;
using ContactManagerPrism.View;
using DatabaseConnection.View;
using DatabaseConnection.ViewModel;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Events;
using Unity;
using UserModule.View;
using UserModule.ViewModel;

namespace ContactManagerPrism.ViewModel
{
    /// <summary>
    /// The shell's commands open what no module opens. Each is available only when the logged-in
    /// user's permission of that name allows it.
    /// </summary>
    public class ShellViewModel : ViewModelBase
    {
        private IUnityContainer container;
        private IUnitOfWork uow;
        private User _loggedInUser;
        private string _smsBalance;
        private ICommand _settingsCommand;
        private ICommand _createBackupCommand;
        private ICommand _restoreBackupCommand;
        private ICommand _usersCommand;
        private ICommand _newUserCommand;
        private ICommand _aboutCommand;

        /// <summary>
        /// The container and unit of work are kept for later use by the Open methods. No
        /// ThreadOption is given, so each handler runs on the thread that publishes the event.
        /// </summary>
        public ShellViewModel(IUnityContainer container, IUnitOfWork uow, IEventAggregator eventAggregator)
        {
            this.container = container;
            this.uow = uow;
            eventAggregator.GetEvent<LoggedInUserEvent>().Subscribe(user => LoggedInUser = user);
            // The SMS settings' Save checks the balance of the chosen service and publishes it.
            eventAggregator.GetEvent<CheckSMSBalanceEvent>().Subscribe(balance => SMSBalance = balance.SMSBalance);
        }

        /// <summary>
        /// A null user disables every command except About, since each CanExecute tests for null
        /// first.
        /// </summary>
        public User LoggedInUser
        {
            get { return _loggedInUser; }
            set
            {
                _loggedInUser = value;
                RaisePropertyChanged("LoggedInUser");
                // The commands' permissions changed with the user.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public string SMSBalance
        {
            get { return _smsBalance; }
            set
            {
                _smsBalance = value;
                RaisePropertyChanged("SMSBalance");
            }
        }

        public ICommand SettingsCommand
        {
            get
            {
                // The Settings command is enabled if the user has at least one of the four
                // settings permissions. For example, a user with only CanDoSMSSettings can still
                // open the window.
                return _settingsCommand ?? (_settingsCommand = new RelayCommand(param => OpenSettings(),
                    param => LoggedInUser != null && (LoggedInUser.CanDoEmailSettings || LoggedInUser.CanDoSMSSettings
                        || LoggedInUser.CanDoLabelSetting || LoggedInUser.CanDoEnvelopeSettings)));
            }
        }

        public ICommand CreateBackupCommand
        {
            get
            {
                return _createBackupCommand ?? (_createBackupCommand = new RelayCommand(param => OpenCreateBackup(),
                    param => LoggedInUser != null && LoggedInUser.CanCreateBackup));
            }
        }

        public ICommand RestoreBackupCommand
        {
            get
            {
                return _restoreBackupCommand ?? (_restoreBackupCommand = new RelayCommand(param => OpenRestoreBackup(),
                    param => LoggedInUser != null && LoggedInUser.CanRestoreBackup));
            }
        }

        public ICommand UsersCommand
        {
            get
            {
                return _usersCommand ?? (_usersCommand = new RelayCommand(param => OpenUsers(),
                    param => LoggedInUser != null && LoggedInUser.IsAdmin == true));
            }
        }

        public ICommand NewUserCommand
        {
            get
            {
                return _newUserCommand ?? (_newUserCommand = new RelayCommand(param => OpenNewUser(),
                    param => LoggedInUser != null && LoggedInUser.IsAdmin == true));
            }
        }

        public ICommand AboutCommand
        {
            // About has no CanExecute, so it stays available even when no user is logged in.
            get { return _aboutCommand ?? (_aboutCommand = new RelayCommand(param => ShowDialog(new ContactManager.View.AboutDialogView()))); }
        }

        private void OpenSettings()
        {
            // The user is handed over before the view is built, so the tabs' permission bindings
            // see it from the start.
            SettingsViewModel viewModel = container.Resolve<SettingsViewModel>();
            viewModel.LoggedInUser = LoggedInUser;
            SettingsView view = new SettingsView(viewModel);
            viewModel.RequestClose += (s, e) => view.Close();
            // Disposing the view model when its window closes drops its RequestCloseEvent
            // subscription, so a closed settings window no longer reacts to later publishes.
            view.Closed += (s, e) => viewModel.Dispose();
            ShowDialog(view);
        }

        private void OpenCreateBackup()
        {
            CreateBackupViewModel viewModel = container.Resolve<CreateBackupViewModel>();
            CreateBackupView view = new CreateBackupView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        /// <summary>
        /// The restore closes the program's unit of work and replaces the database file; after a
        /// successful restore the program ends, as the restore's message tells the user.
        /// </summary>
        private void OpenRestoreBackup()
        {
            RestoreBackupViewModel viewModel = container.Resolve<RestoreBackupViewModel>();
            // The restore is given the shell's own unit of work, so it closes the same connection
            // the rest of the program uses.
            viewModel.uow = uow;
            RestoreBackupView view = new RestoreBackupView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
            // ShowDialog blocks until the restore window closes, so the result is read only after
            // the restore has finished.
            if (viewModel.IsBackpSuccessfully)
            {
                // The unit of work is closed, so the exit saves no logout.
                LoggedInUser = null;
                Application.Current.Shutdown();
            }
        }

        private void OpenUsers()
        {
            // These view models are built directly on the shell's unit of work rather than
            // resolved from the container, so their changes and the shell's logout share one
            // context.
            UserListViewModel viewModel = new UserListViewModel(uow);
            UserListView view = new UserListView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        private void OpenNewUser()
        {
            // The new user object comes from the repository's factory. Saving it is left to the
            // user view model.
            UserViewModel viewModel = new UserViewModel(uow.Users.CreateNewUser(), uow);
            CreateNewUserView view = new CreateNewUserView();
            view.DataContext = viewModel;
            viewModel.RequestClose += (s, e) => view.Close();
            ShowDialog(view);
        }

        private static void ShowDialog(Window view)
        {
            // With the main window as owner, the dialog stays above the shell, and the blocking
            // ShowDialog call makes it modal.
            view.Owner = Application.Current.MainWindow;
            view.ShowDialog();
        }

        /// <summary>
        /// Leaving the program logs the user out, so that the user list may delete the user.
        /// </summary>
        protected override void OnDispose()
        {
            // This is skipped when nobody logged in, or after a restore cleared the user.
            // Otherwise the status change is written through the shared unit of work.
            if (LoggedInUser != null)
            {
                LoggedInUser.LoginStatus = false;
                uow.Save();
            }
        }
    }
}
