/*
 * Handles the login window. It checks the entered name and password against the user repository
 * and reports which part failed through Message. On success it marks the user as logged in, saves,
 * and publishes the user through the event aggregator. It then stops other running processes that
 * have the current process's name and are owned by the same Windows account, records the login in
 * the application settings, and raises RequestClose. KillProcessByName does the process search
 * through WMI and can also be called on its own.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Events;
using System.Diagnostics;
using System.Security.Principal;
using System.Management;

namespace UserModule.ViewModel
{
    public class UserLoginViewModel : ViewModelBase
    {
        private string _username;
        private string _password;
        private IUnitOfWork _uow;
        private ICommand _loginCommand;
        private IEventAggregator _eventAggregator;
        private User _loggedInUser;
        private string _message;

        public UserLoginViewModel(IUnitOfWork uow, IEventAggregator eventAggregator)
        {
            _uow = uow;
            _eventAggregator = eventAggregator;
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; RaisePropertyChanged("Message"); }
        }

        public User LoggedInUser
        {
            get { return _loggedInUser; }
            set { _loggedInUser = value; RaisePropertyChanged("LoggedInUser"); }
        }

        public string UserName
        {
            get { return _username; }
            set { _username = value; RaisePropertyChanged("UserName"); }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; RaisePropertyChanged("Password"); }
        }

        public ICommand LoginCommand
        {
            get
            {
                return _loginCommand ?? (_loginCommand = new RelayCommand
                    (param => Login(param)));

            }
        }

        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand
                    (param => Cancel(param)));

            }
        }

        private void Login(object param)
        {
            // The name is checked on its own first, so a missing user and a wrong password get
            // different messages.
            if (_uow.Users.Query(s => s.UserName.Equals(UserName)).Any())
            {
                if (_uow.Users.Query(s => s.UserName.Equals(UserName) && s.Password.Equals(Password)).Any())
                {
                    // SingleOrDefault throws if two records share this name and password.
                    LoggedInUser = _uow.Users.Query(s => s.UserName.Equals(UserName) && s.Password.Equals(Password)).SingleOrDefault();
                    if (!LoggedInUser.LoginStatus.HasValue)
                        LoggedInUser.LoginStatus = false;
                    // The first-time flag is cleared and the status is set before the unit of work
                    // saves, so both changes are persisted in one Save call before the event is
                    // published.
                    LoggedInUser.IsFirstTimeLogin = false;
                        LoggedInUser.LoginStatus = true;
                    _uow.Save();
                    _eventAggregator.GetEvent<LoggedInUserEvent>().Publish(LoggedInUser);
                    // Other instances of this same executable running under the current account
                    // are stopped; KillProcessByName skips this process itself.
                    Process current = Process.GetCurrentProcess();
                    KillProcessByName(current.ProcessName);
                    Infrastructure.Properties.Settings.Default.LoginStatus = true;
                    Infrastructure.Properties.Settings.Default.Save();
                    OnRequestClose();
                }
                else
                    Message = "Incorrect Password";
            }
            else
                Message = "User doest not exists";
        }

        private void Cancel(object param)
        {
            OnRequestClose();
        }

        /// <summary>
        /// Finds processes by executable name through WMI and kills each one except the calling
        /// process. With currentUserOnly set, it kills only processes whose owner matches the
        /// current Windows identity.
        /// </summary>
        public static void KillProcessByName(string processName, bool currentUserOnly = true)
        {

            try
            {
                string processUserName = null;

                if (currentUserOnly)
                {
                    var id = WindowsIdentity.GetCurrent();
                    if (id == null)
                        throw new System.Security.Authentication.InvalidCredentialException("No current user?!");
                    processUserName = id.Name;
                }

                // Win32_Process names include the extension, while Process.ProcessName omits it;
                // for example, "App" becomes "App.exe".
                processName += ".exe";
                // Backslashes and single quotes are escaped so the name can sit inside the quoted
                // WQL literal; for example, it's.exe becomes it\'s.exe.
                var escapedProcessName = processName.Replace("\\", "\\\\").Replace("'", "\\'");
                var searcher = new ManagementObjectSearcher(
                    string.Format("Select * from Win32_Process where Name='{0}'", escapedProcessName));


                ManagementObjectCollection procs = searcher.Get();
                if (procs.Count == 0)
                    return;

                foreach (ManagementObject mgmt in procs)
                {
                    int procPid = Convert.ToInt32(mgmt["ProcessId"]);
                    // The calling process matches its own name, so it is skipped to avoid killing
                    // itself.
                    if (procPid == Process.GetCurrentProcess().Id)
                        continue;
                    var proc = Process.GetProcessById(procPid);
                    if (currentUserOnly)
                    {
                        //Must return method arguments as they are both out
                        object[] mgmtParams = new object[2];
                        // GetOwner fills the two array slots with the owner's user name and
                        // domain.
                        mgmt.InvokeMethod("GetOwner", mgmtParams);
                        var procOwner = (string)mgmtParams[0];
                        var owenrDomain = (string)mgmtParams[1];
                        if (!string.IsNullOrEmpty(owenrDomain))
                            procOwner = string.Format("{0}\\{1}", owenrDomain, procOwner);

                        // Ordinal comparison is case-sensitive, so the owner must match the
                        // identity name exactly.
                        if (string.CompareOrdinal(procOwner, processUserName) != 0)
                            continue;
                    }

                    proc.Kill();
                }
            }
            catch (Exception)
            {
            }



        }
    }
}
