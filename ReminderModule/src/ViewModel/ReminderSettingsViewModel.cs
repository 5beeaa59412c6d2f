/*
 * View model for the settings screen. Its two start-up flags read and write the application's user
 * settings directly, and nothing is persisted until the save command runs. Save copies the
 * computer-start flag into the current user's Run registry key, saves the settings, and then
 * publishes a close request through the event aggregator. The application-start flag is only
 * stored in settings here.
 */
using Microsoft.Practices.Prism.Events;
using Infrastructure;
using System.Windows.Input;
using Infrastructure.Command;
using Infrastructure.EventClass;
using Microsoft.Win32;
using System.Reflection;

namespace ReminderModule.ViewModel
{
    public class ReminderSettingsViewModel : ViewModelBase
    {
        #region Private Fields

        private ICommand _saveCommand;
        private IEventAggregator eventAggregator;

        #endregion

        #region Public Properties

        public bool IsStartWithComputerStart
        {
            get
            {
                return Properties.Settings.Default.IsStartWithComputerStart;
            }
            set
            {
                Properties.Settings.Default.IsStartWithComputerStart = value;
                RaisePropertyChanged("IsStartWithComputerStart");
            }
        }
        public bool IsStartWithApplicationStart
        {
            get
            {
                return Properties.Settings.Default.IsStartWithApplicationStart;
            }
            set
            {
                Properties.Settings.Default.IsStartWithApplicationStart = value;
                RaisePropertyChanged("IsStartWithApplicationStart");
            }
        } 
        #endregion

        #region ICommad Properties

        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    // The command is created on the first read, so the view always binds the same
                    // instance.
                    _saveCommand = new RelayCommand(Save);
                }
                return _saveCommand;
            }
        } 
        #endregion

        #region Constructor

        public ReminderSettingsViewModel(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
        } 
        #endregion


        #region Private Method

        private void Save(object param)
        {
            // Opens the current user's Run key for writing. Any entry written here starts the
            // program under its entry assembly name for this user.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            Assembly curAssembly = Assembly.GetEntryAssembly();
            // The Run entry is the computer's start: it is written when IsStartWithComputerStart is
            // true and removed otherwise.
            if (!IsStartWithComputerStart)
            {
                // The value is deleted only when it is present, because RegistryKey.DeleteValue
                // with a name throws if the value does not exist.
                if (rk.GetValue(curAssembly.GetName().Name) != null)
                    rk.DeleteValue(curAssembly.GetName().Name);
            }
            else
            {
                // The value written is the entry assembly's file path, and each save overwrites
                // it.
                rk.SetValue(curAssembly.GetName().Name, curAssembly.Location);
            }
            // Settings are written after the registry step, so an exception from the registry
            // leaves the flags unsaved.
            Properties.Settings.Default.Save();
            // The close request is published last, after both the registry and the settings are
            // written.
            eventAggregator.GetEvent<RequestCloseEvent>().Publish(true);
        } 
        #endregion
    }
}
