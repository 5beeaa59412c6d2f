/*
 * Backs the SMS configuration dialog. It lists installed modems found through WMI and lets the
 * user pick a web SMS service, birthday and anniversary templates and a modem. The constructor
 * finds modems attached to serial ports, restores earlier choices from settings and makes sure an
 * SMS report folder is set. Most bound properties read or write Settings.Default directly, or
 * query the unit of work on each read, so changes stay in memory until Save runs. Save commits the
 * unit of work, copies the choices into settings, checks the balance, persists settings, updates
 * the Windows service's config file and publishes a close request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventArguments;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using InterfaceProject;
using Microsoft.Practices.Prism.Events;
using Unity;
using SMSModule.Views;
using SMSServiceModule.Properties;
using System.Windows.Input;
using System.Xml;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using Path = System.IO.Path;

namespace SMSModule.ViewModel
{
    public class ConfigureSMSServiceViewModel : ViewModelBase
    {
        IUnityContainer container;
        private ISMSService SMSService;
        private ISIMCARDSMSService SIMCardSMSService;
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Holds modem display names (the WMI Name), not COM port names, and is filled only in the
        /// constructor.
        /// </summary>
        private List<string> _modemPorts;
        private string _modemPort;
        /// <summary>
        /// Set once BaudRate has found the selected modem, so the rest of that scan skips the other
        /// modems. SelectedModemPort resets it to false so that the next read scans again.
        /// </summary>
        private bool IsForeachBreak;
        private Template _selectedBirthdayTemplate;
        private Template _selectedAnniversaryTemplate;
        private IUnitOfWork _uow;
        private ICommand _newTemplateCommand;
        private ICommand _newSMSServiceCommand;
        private ICommand _smsServiceHelpCommand;
        private ICommand _viewSMSReportCommand;

        private SMSService _selectedSMSService;

        /// <summary>
        /// All three CanSet flags just test whether a service is selected. The SelectedSMSService
        /// setter raises their notifications so that bound controls re-enable.
        /// </summary>
        public bool CanSetBirthdaySMS
        {
            get
            {
                if (SelectedSMSService == null)
                    return false;
                else
                    return true;
            }
        }

        public bool CanSetAnniversarySMS
        {
            get
            {
                if (SelectedSMSService == null)
                    return false;
                else
                    return true;
            }
        }

        public bool CanSetReminderSMS
        {
            get
            {
                if (SelectedSMSService == null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// These four flags write straight into the in-memory settings. They reach disk only when
        /// Save calls Settings.Default.Save().
        /// </summary>
        public bool SendBirthdaySMS
        {
            get { return SMSServiceModule.Properties.Settings.Default.SendBirthdaySMS; }
            set
            {
                SMSServiceModule.Properties.Settings.Default.SendBirthdaySMS = value;
                RaisePropertyChanged("SendBirthdaySMS");
            }
        }

        public bool SendAnniversarySMS
        {
            get { return SMSServiceModule.Properties.Settings.Default.SendAnniversarySMS; }
            set
            {
                SMSServiceModule.Properties.Settings.Default.SendAnniversarySMS = value;
                RaisePropertyChanged("SendAnniversarySMS");
            }
        }

        public bool SendReminderSMS
        {
            get { return SMSServiceModule.Properties.Settings.Default.SendReminderSMS; }
            set
            {
                SMSServiceModule.Properties.Settings.Default.SendReminderSMS = value;
                RaisePropertyChanged("SendReminderSMS");
            }
        }

        public bool AllowToGenerateSMSReport
        {
            get { return SMSServiceModule.Properties.Settings.Default.AllowToGenerateSMSReport; }
            set
            {
                SMSServiceModule.Properties.Settings.Default.AllowToGenerateSMSReport = value;
                RaisePropertyChanged("AllowToGenerateSMSReport");
            }
        }

        /// <summary>
        /// Re-queried and sorted by Name on every read, so raising AllTemplates after a dialog
        /// shows any newly added template.
        /// </summary>
        public List<Template> AllTemplates
        {
            get
            {
                return _uow.Templates.GetAll().OrderBy(o => o.Name).ToList();
            }
        } 

        public Template SelectedBirthdayTemplate
        {
            get { return _selectedBirthdayTemplate; }
            set
            {
                _selectedBirthdayTemplate = value;
                RaisePropertyChanged("SelectedBirthdayTemplate");
            }
        }

        public Template SelectedAnniversaryTemplate
        {
            get { return _selectedAnniversaryTemplate; }
            set
            {
                _selectedAnniversaryTemplate = value;
                RaisePropertyChanged("SelectedAnniversaryTemplate");
            }
        }

        public List<string> ModemPorts
        {
            get { return _modemPorts; }
        }

        /// <summary>
        /// Reading this has side effects: it rescans WMI modems, writes ModemPort and BaudRate into
        /// settings and returns the stored BaudRate. An attached modem whose Name equals
        /// SelectedModemPort stores its port and MaxBaudRateToSerialPort. Any other attached modem
        /// sets BaudRate to 0. Example: with modem A on COM3 and then B on COM4, and B selected, A
        /// sets 0 and then B stores its rate. If B came first, the flag would stop A from zeroing
        /// it.
        /// </summary>
        public int BaudRate
        {
            get
            {
                var query = new ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");
                foreach (ManagementObject queryObj in query.Get())
                {
                    if (IsForeachBreak == false)
                    {
                        foreach (String pn in SerialPort.GetPortNames())
                        {
                            if (pn.Equals(queryObj["AttachedTo"].ToString()))
                            {
                                // Only the selected modem's port is stored as ModemPort.
                                if (queryObj["Name"].ToString().Equals(SelectedModemPort))
                                {
                                    SMSServiceModule.Properties.Settings.Default.ModemPort = pn;
                                    SMSServiceModule.Properties.Settings.Default.BaudRate = Convert.ToInt32(queryObj["MaxBaudRateToSerialPort"]);
                                    // The break only leaves the inner port loop; the flag is what
                                    // makes the outer loop skip the remaining modems.
                                    IsForeachBreak = true; break;
                                }
                                else
                                {
                                    SMSServiceModule.Properties.Settings.Default.BaudRate = 0;

                                }
                            }
                        }
                    }
                }
                // If no attached modem matches, whatever value settings already held is returned.
                return SMSServiceModule.Properties.Settings.Default.BaudRate;
            }
        }

        public string SelectedModemPort
        {
            get { return _modemPort; }
            set
            {
                _modemPort = value;
                RaisePropertyChanged("SelectedModemPort");
                // The flag is reset before BaudRate is raised, so the read that the notification
                // triggers rescans for the newly chosen modem.
                IsForeachBreak = false;
                RaisePropertyChanged("BaudRate");
            }
        }

        /// <summary>
        /// Raises the API and CanSet properties that depend on the service, so text fields and
        /// checkboxes follow the new choice.
        /// </summary>
        public SMSService SelectedSMSService
        {
            get { return _selectedSMSService; }
            set
            {
                _selectedSMSService = value;
                RaisePropertyChanged("SelectedSMSService");
                RaisePropertyChanged("SMSAPI");
                RaisePropertyChanged("ScheduleAPI");
                RaisePropertyChanged("BalanceAPI");
                RaisePropertyChanged("CanSetBirthdaySMS");
                RaisePropertyChanged("CanSetAnniversarySMS");
                RaisePropertyChanged("CanSetReminderSMS");
                RaisePropertyChanged("SendBirthdaySMS");
            }
        }

        public List<SMSService> AllSMSServices
        {
            get
            {
                return _uow.SMSServices.GetAll().ToList();
            }
        }

        /// <summary>
        /// The three API properties proxy fields of the selected SMSService entity. The getters
        /// return null when nothing is selected, while the setters write into the entity itself and
        /// so need a selection.
        /// </summary>
        public string SMSAPI
        {
            get
            {
                if (SelectedSMSService != null)
                    return SelectedSMSService.SMSAPI;
                return null;
            }

            set
            {
                SelectedSMSService.SMSAPI = value;
                RaisePropertyChanged("SMSAPI");
            }

        }

        public string ScheduleAPI
        {
            get
            {
                if (SelectedSMSService != null)
                    return SelectedSMSService.ScheduleSMSAPI;
                return null;
            }

            set
            {
                SelectedSMSService.ScheduleSMSAPI = value;
                RaisePropertyChanged("ScheduleAPI");
            }

        }

        public string BalanceAPI
        {
            get
            {
                if (SelectedSMSService != null)
                    return SelectedSMSService.BalanceAPI;
                return null;
            }

            set
            {
                SelectedSMSService.BalanceAPI = value;
                RaisePropertyChanged("BalanceAPI");
            }
        }


        public ConfigureSMSServiceViewModel(IUnityContainer container, IEventAggregator eventAggregator, IUnitOfWork uow)
        {
            _uow = uow;
            this.container = container;
            this.eventAggregator = eventAggregator;
            // Named registrations pick the web API implementation and the SIM card implementation
            // of the two SMS interfaces.
            if (SMSService == null)
                SMSService = container.Resolve<ISMSService>("WebAPISMS");
            if (SIMCardSMSService == null)
                SIMCardSMSService = container.Resolve<ISIMCARDSMSService>("SIMCARDSMS");
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");

            _modemPorts = new List<string>();
            // A modem is listed only if its AttachedTo value equals one of the serial port names.
            // The modem whose port equals the saved ModemPort becomes the selection.
            foreach (ManagementObject queryObj in query.Get())
            {
                foreach (String pn in SerialPort.GetPortNames())
                {
                    if (pn.Equals(queryObj["AttachedTo"].ToString()))
                        ModemPorts.Add(queryObj["Name"].ToString());
                    if (Settings.Default.ModemPort.Equals(pn) && pn.Equals(queryObj["AttachedTo"].ToString()))
                        SelectedModemPort = queryObj["Name"].ToString();
                }

            }
            // SingleOrDefault yields null when the saved ID matches no template, which leaves that
            // selection empty.
            SelectedAnniversaryTemplate =  AllTemplates.Where(w => w.TemplateID.Equals(Settings.Default.AnniversarySMSTemplateID)).SingleOrDefault();
            SelectedBirthdayTemplate = AllTemplates.Where(w => w.TemplateID.Equals(Settings.Default.BithdaySMSTemplateID)).SingleOrDefault();
            // The Any() check runs the query twice, but the result is just the service with the
            // saved ID, or null if none has it.
            SelectedSMSService = _uow.SMSServices.Query(q => q.SMSServiceID.Equals(Settings.Default.ConfiguredSMSServiceID)).Any() ? _uow.SMSServices.Query(q => q.SMSServiceID.Equals(Settings.Default.ConfiguredSMSServiceID)).SingleOrDefault() : null;
            _uow.CancelUpdates();
            // Defaults the report folder to a subfolder of the common application data folder and
            // creates it. The new path stays only in memory until Save persists settings.
            if (string.IsNullOrWhiteSpace(Settings.Default.SMSReportPath))
            {
                var AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                var SMSReportPath = Path.Combine(AppDataPath, "Contact_Manager_SMSReport");
                if (!Directory.Exists(SMSReportPath))
                    Directory.CreateDirectory(SMSReportPath);
                Settings.Default.SMSReportPath = SMSReportPath;
            }
        }

        private ICommand _saveCommand;
        public ICommand SaveCommand
        {
            get
            {
                // Commands are created once on first read and cached. The command re-evaluates
                // CanSave to enable or disable the button.
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(param => Save(), param => CanSave());

                return _saveCommand;
            }
        }

        private ICommand _testSimCardConnectionCommand;
        public ICommand TestSimCardConnectionCommand
        {
            get
            {
                if (_testSimCardConnectionCommand == null)
                    _testSimCardConnectionCommand = new RelayCommand(param => TestSimCardConnection(), param => CanTestSimCardConnection());

                return _testSimCardConnectionCommand;
            }
        }

        public ICommand NewSMSServiceCommand
        {
            get
            {
                if (_newSMSServiceCommand == null)
                    _newSMSServiceCommand = new RelayCommand(param => NewSMSService());

                return _newSMSServiceCommand;
            }
        }

        public ICommand NewTemplateCommand
        {
            get
            {
                if (_newTemplateCommand == null)
                    _newTemplateCommand = new RelayCommand(param => NewTemplate());

                return _newTemplateCommand;
            }
        }

        public ICommand SMSServiceHelpCommand
        {
            get
            {
                if (_smsServiceHelpCommand == null)
                    _smsServiceHelpCommand = new RelayCommand(param => SMSServiceHelp());
                return _smsServiceHelpCommand;
            }
        }

        public ICommand ViewSMSReportCommand
        {
            get
            {
                if (_viewSMSReportCommand == null)
                    _viewSMSReportCommand = new RelayCommand(param => ViewSMSReport());
                return _viewSMSReportCommand;
            }
        }
        /// <summary>
        /// Enabled when any one of the four selections is set, not only when all are.
        /// </summary>
        private bool CanSave()
        {
            return SelectedSMSService != null || SelectedModemPort != null || SelectedAnniversaryTemplate != null || SelectedBirthdayTemplate != null;
        }

        private void Save()
        {
            // The API edits above change the selected service in the unit of work.
            _uow.Save();
            // A missing template is stored as 0, so the setting no longer points at the previous
            // template.
            if (SelectedBirthdayTemplate != null)
                Settings.Default.BithdaySMSTemplateID = SelectedBirthdayTemplate.TemplateID;
            else Settings.Default.BithdaySMSTemplateID = 0;

            if (SelectedAnniversaryTemplate != null)
                Settings.Default.AnniversarySMSTemplateID = SelectedAnniversaryTemplate.TemplateID;
            else Settings.Default.AnniversarySMSTemplateID = 0;

            if (SelectedSMSService != null)
            {
                Settings.Default.ConfiguredSMSServiceID = SelectedSMSService.SMSServiceID;
                Settings.Default.IsConfigured = true;
                // The balance is queried only when a balance URL is set. The result is published
                // as an event so that subscribers elsewhere can show it.
                if (!string.IsNullOrWhiteSpace(SelectedSMSService.BalanceAPI))
                {
                    var returnval = SMSService.CheckBalance(SelectedSMSService.BalanceAPI);
                    eventAggregator.GetEvent<CheckSMSBalanceEvent>().Publish(new CheckSMSBalance { SMSBalance = returnval });
                }
            }
            else
            {
                Settings.Default.ConfiguredSMSServiceID = 0;
                Settings.Default.IsConfigured = false;
            }
            // IsSIMCARDConfigured follows the modem port: clearing the port resets it.
            Settings.Default.IsSIMCARDConfigured = SelectedModemPort != null;
            SMSServiceModule.Properties.Settings.Default.Save();

            // Mirrors the service ID and the three send flags into the Windows service's own
            // config file beside the executable, inside its userSettings section. Values are
            // written with ToString, so flags become True or False.
            XmlDocument xdoc = new XmlDocument();
            // With no resolver, loading does not fetch external resources that the document
            // references.
            xdoc.XmlResolver = null;
            var path = Application.StartupPath + "\\ContactManagerWindowsService.exe.config";
            xdoc.Load(path);
            XmlNode node = xdoc.SelectSingleNode("configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='SMSServiceID']");
            // ChildNodes[0] is the value child of each setting element, whose text holds the
            // setting.
            node.ChildNodes[0].InnerText = Settings.Default.ConfiguredSMSServiceID.ToString();
            XmlNode node2 = xdoc.SelectSingleNode("configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='SendAnniversarySMS']");
            node2.ChildNodes[0].InnerText = Settings.Default.SendAnniversarySMS.ToString();
            XmlNode node3 = xdoc.SelectSingleNode("configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='SendBirthdaySMS']");
            node3.ChildNodes[0].InnerText = Settings.Default.SendBirthdaySMS.ToString();
            XmlNode node4 = xdoc.SelectSingleNode("configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='SendReminderSMS']");
            node4.ChildNodes[0].InnerText = Settings.Default.SendReminderSMS.ToString();
            xdoc.Save(path);

            // Published only after the database, the settings and the config file are written, so
            // the close request comes last.
            eventAggregator.GetEvent<RequestCloseEvent>().Publish(true);
        }

        private bool CanTestSimCardConnection()
        {
            return SelectedModemPort != null;
        }

        /// <summary>
        /// Only success is reported; a false result from IntializingService shows no message here.
        /// </summary>
        private void TestSimCardConnection()
        {
            if (SIMCardSMSService.IntializingService())
            {
                MessageBox.Show("Test connection successed");
            }
        }

        /// <summary>
        /// Pending inserts are cancelled before the new template is created. ShowDialog blocks
        /// until the dialog closes, and the TemplateAdded handler raises AllTemplates when the unit
        /// of work reports an addition.
        /// </summary>
        private void NewTemplate()
        {
            _uow.CancelInserts();
            var newTemplate = _uow.Templates.CreateNewTemplate();
            var ConfigureSMSService = new TemplateViewModel(newTemplate, _uow);
            var newTemplateView = new NewTemplateView();
            _uow.TemplateAdded += _uow_TemplateAdded;
            newTemplateView.DataContext = ConfigureSMSService;
            ConfigureSMSService.RequestClose += (s, e) => newTemplateView.Close();
            newTemplateView.ShowDialog();
            // Raised after the modal dialog closes so that the bound selections are read again
            // against the refreshed template list.
            RaisePropertyChanged("SelectedBirthdayTemplate");
            RaisePropertyChanged("SelectedAnniversaryTemplate");
        }

        void _uow_TemplateAdded(object sender, TemplateEventArgs e)
        {
            RaisePropertyChanged("AllTemplates");
        }

        /// <summary>
        /// Follows the same flow as NewTemplate for a service. AllSMSServices is re-queried on
        /// every read, so raising it after the dialog shows the new service.
        /// </summary>
        private void NewSMSService()
        {
            _uow.CancelInserts();
            var smsSMSService = _uow.SMSServices.CreateNewSMSService();
            var smsSMSServiceViewModel = new SMSServiceViewModel(smsSMSService, _uow);
            var newsmsSMSServiceView = new NewSMSServiceView();
            newsmsSMSServiceView.DataContext = smsSMSServiceViewModel;
            smsSMSServiceViewModel.RequestClose +=(s, e) => newsmsSMSServiceView.Close();
            newsmsSMSServiceView.ShowDialog();
            RaisePropertyChanged("SelectedBirthdayTemplate");
            RaisePropertyChanged("SelectedAnniversaryTemplate");
            RaisePropertyChanged("AllSMSServices");
        }

        /// <summary>
        /// Shows the help view modally; its view model's RequestClose closes the window.
        /// </summary>
        private void SMSServiceHelp()
        {
            var smsServiceHelpView = new SMSServiceHelpView();
            SMSServiceHelpViewModel smsServiceHelpViewModel = new SMSServiceHelpViewModel();
            smsServiceHelpViewModel.RequestClose += (sender, e) => smsServiceHelpView.Close();
            smsServiceHelpView.DataContext = smsServiceHelpViewModel;
            smsServiceHelpView.ShowDialog();
        }

        /// <summary>
        /// Opens the report folder in Explorer. The constructor fills this path when it was empty.
        /// </summary>
        private void ViewSMSReport()
        {
            System.Diagnostics.Process.Start("explorer.exe", SMSServiceModule.Properties.Settings.Default.SMSReportPath);  
        }
    }
}
