using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using InterfaceProject;
using SMSServiceModule;
using SMSServiceModule.Properties;
using Unity;

namespace SMSModule.ViewModel
{
    /// <summary>
    /// The send screen: the numbers (comma separated, as the opener hands them in), a message typed
    /// or taken from a saved template, and optionally a time to send it at. It sends through the
    /// configured web SMS service, or through the SIM card when only the SIM card is configured;
    /// the sender shows the result. The window closes after a successful send.
    /// </summary>
    public class SMSViewModel : ViewModelBase
    {
        private IUnityContainer container;
        private IUnitOfWork _uow;
        private string _numbers;
        private string _message;
        private Template _selectedTemplate;
        private bool _isScheduleSMS;
        private DateTime _scheduleTime = DateTime.Now;
        private ICommand _sendCommand;
        private ICommand _cancelCommand;

        public SMSViewModel(IUnityContainer container, IUnitOfWork uow)
        {
            this.container = container;
            _uow = uow;
        }

        public string Numbers
        {
            get { return _numbers; }
            set
            {
                _numbers = value;
                RaisePropertyChanged("Numbers");
            }
        }

        public string Message
        {
            get { return _message; }
            set
            {
                _message = value;
                RaisePropertyChanged("Message");
                RaisePropertyChanged("MessageCharCount");
            }
        }

        public int MessageCharCount
        {
            get { return _message != null ? _message.Length : 0; }
        }

        public List<Template> AllTemplates
        {
            get { return _uow.Templates.GetAll().OrderBy(o => o.Name).ToList(); }
        }

        /// <summary>
        /// Choosing a template puts its text into the message, where it can still be edited.
        /// </summary>
        public Template SelectedTemplate
        {
            get { return _selectedTemplate; }
            set
            {
                _selectedTemplate = value;
                RaisePropertyChanged("SelectedTemplate");
                if (value != null)
                    Message = value.Message;
            }
        }

        /// <summary>
        /// Only a web service sends at a set time; the SIM card sends at once.
        /// </summary>
        public bool CanScheduleSMS
        {
            get { return Settings.Default.IsConfigured; }
        }

        public bool IsScheduleSMS
        {
            get { return _isScheduleSMS; }
            set
            {
                _isScheduleSMS = value;
                RaisePropertyChanged("IsScheduleSMS");
            }
        }

        public DateTime ScheduleTime
        {
            get { return _scheduleTime; }
            set
            {
                _scheduleTime = value;
                RaisePropertyChanged("ScheduleTime");
            }
        }

        public ICommand SendCommand
        {
            get
            {
                if (_sendCommand == null)
                    _sendCommand = new RelayCommand(param => Send(), param => CanSend());
                return _sendCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => OnRequestClose());
                return _cancelCommand;
            }
        }

        private bool CanSend()
        {
            return !string.IsNullOrWhiteSpace(Numbers) && !string.IsNullOrWhiteSpace(Message);
        }

        private void Send()
        {
            bool sent;
            SMSService configuredSMSService = _uow.SMSServices.Query(q => q.SMSServiceID.Equals(Settings.Default.ConfiguredSMSServiceID)).SingleOrDefault();
            if (Settings.Default.IsConfigured && configuredSMSService != null)
            {
                // The web sender fills %Numbers%, %Message% and %ScheduleTime% into the configured
                // service's URLs; a URL left empty reaches it as an empty string, which it reports
                // as incorrect settings.
                ISMSService smsService = container.Resolve<ISMSService>(SMSServiceNames.WebAPISMSService);
                smsService.SMSAPIWithValues = configuredSMSService.SMSAPI ?? string.Empty;
                smsService.ScheduleAPIWithValues = configuredSMSService.ScheduleSMSAPI ?? string.Empty;
                sent = IsScheduleSMS ? smsService.SendScheduleSMS(Numbers, Message, ScheduleTime) : smsService.SendWebAPISMS(Numbers, Message);
            }
            else if (Settings.Default.IsSIMCARDConfigured)
            {
                sent = container.Resolve<ISIMCARDSMSService>(SMSServiceNames.SIMCARDSMSService).SendSIMCARDSMS(Numbers, Message);
            }
            else
            {
                MessageBox.Show("SMS Service is not configured.", "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The report the settings screen allows and opens: one line for each send.
            if (Settings.Default.AllowToGenerateSMSReport)
                File.AppendAllText(Path.Combine(Settings.Default.SMSReportPath, "SMSReport.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + (sent ? "Sent" : "Not sent") + "\t" + Numbers + "\t" + Message + Environment.NewLine);

            if (sent)
                OnRequestClose();
        }
    }
}
