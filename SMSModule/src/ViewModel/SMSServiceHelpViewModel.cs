/*
 * View model for a help window that offers only a cancel command, which asks the host to close it.
 */
using Infrastructure;
using Infrastructure.Command;
using SMSModule.Properties;
using System.Windows.Input;

namespace SMSModule.ViewModel
{
    public class SMSServiceHelpViewModel : ViewModelBase
    {
        #region CancelCommand

        ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                // The command is created on first read and cached, so every binding gets the same
                // instance.
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => Cancel(param));
                return _cancelCommand;
            }
        }
        #endregion // CancelCommand
        public SMSServiceHelpViewModel()
        {
        }

        void Cancel(object param)
        {
            // The parameter is ignored.
            this.OnRequestClose();
        }

    }
}
