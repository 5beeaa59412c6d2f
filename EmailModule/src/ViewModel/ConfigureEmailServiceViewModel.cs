/*
 * Backs a dialog for picking which stored email account is used and which automatic birthday,
 * anniversary and reminder emails are sent, keeping those choices and an RTF signature in the
 * application's user settings. The account details shown in the view are read-only projections of
 * the selected account. The constructor restores that selection from the saved account ID and the
 * static logged-in user. Save persists the settings, copies the account ID and the three send
 * flags into the config file of a service executable beside the application, then publishes a
 * close request. Load fills the signature editor, and EmailAccountCommand opens a modal editor for
 * a new account.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml;
using EmailModule.View;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using InterfaceProject;
using Microsoft.Practices.Prism.Events;
using Unity;
using Application = System.Windows.Application;
using DataFormats = System.Windows.Forms.DataFormats;
using Settings = EmailServiceModule.Properties.Settings;

#endregion

namespace EmailModule.ViewModel
{
    public class ConfigureEmailServiceViewModel : ViewModelBase
    {
        #region Declarations

        private readonly IUnityContainer container;
        private readonly IEmailService EmailService;
        private readonly IEventAggregator eventAggregator;
        private readonly IUnitOfWork _uow;
        private EmailAccount _selectedEmailAccount;
        /// <summary>
        /// Static, so it is shared by every instance of this view model; the constructor filters
        /// accounts by whatever value was set before it ran, through this property or an earlier
        /// instance's event handler.
        /// </summary>
        private static User _loggedInUser;
        /// <summary>
        /// Holds the token returned by the Subscribe call in the constructor.
        /// </summary>
        private SubscriptionToken subscriptionToken;

        private ICommand _saveCommand;
        private ICommand _emailAccountCommand;
        private ICommand _loadCommand;

        #endregion

        #region Properties
        
        /// <summary>
        /// These three flags are true only while an account is selected; the SelectedEmailAccount
        /// setter raises their change notifications so the view re-evaluates them.
        /// </summary>
        public bool CanSetBirthdayEmail
        {
            get { return SelectedEmailAccount != null; }
        }

        public bool CanSetAnniversaryEmail
        {
            get { return SelectedEmailAccount != null; }
        }

        public bool CanSetReminderEmail
        {
            get { return SelectedEmailAccount != null; }
        }

        /// <summary>
        /// The send flags live directly in Settings.Default; changes stay in memory until Save
        /// calls Settings.Default.Save().
        /// </summary>
        public bool SendBirthdayEmail
        {
            set
            {
                Settings.Default.SendBirthdayEmail = value;
                RaisePropertyChanged("SendBirthdayEmail");
            }
            get { return Settings.Default.SendBirthdayEmail; }
        }

        public bool SendAnniversaryEmail
        {
            set
            {
                Settings.Default.SendAnniversaryEmail = value;
                RaisePropertyChanged("SendAnniversaryEmail");
            }
            get { return Settings.Default.SendAnniversaryEmail; }
        }

        public bool SendReminderEmail
        {
            set
            {
                Settings.Default.SendReminderEmail = value;
                RaisePropertyChanged("SendReminderEmail");
            }
            get { return Settings.Default.SendReminderEmail; }
        }


        public static User LoggedInUser
        {
            set { _loggedInUser = value; }
            get { return _loggedInUser; }
        }

        public bool IsEmailSignatureInclude
        {
            set
            {
                Settings.Default.IsEmailSignatureInclude = value;
                RaisePropertyChanged("IsEmailSignatureInclude");
            }
            get { return Settings.Default.IsEmailSignatureInclude; }
        }

        /// <summary>
        /// Runs a fresh repository query on every read and returns a new list, so raising its
        /// change notification is enough to refresh the view.
        /// </summary>
        public List<EmailAccount> AllEmailAccounts
        {
            get { return _uow.EmailAccounts.Query(q => q.User.Equals(LoggedInUser)).ToList(); }
        }

        /// <summary>
        /// Every account-derived property reads _selectedEmailAccount, so the setter raises
        /// notifications for all of them as well as the three CanSet flags.
        /// </summary>
        public EmailAccount SelectedEmailAccount
        {
            set
            {
                _selectedEmailAccount = value;
                RaisePropertyChanged("SelectedEmailAccount");
                RaisePropertyChanged("SMTPPort");
                RaisePropertyChanged("SMTPServerHost");
                RaisePropertyChanged("EmailAddress");
                RaisePropertyChanged("EmailPassword");
                RaisePropertyChanged("IsSSLEnabled");
                RaisePropertyChanged("CanSetBirthdayEmail");
                RaisePropertyChanged("CanSetAnniversaryEmail");
                RaisePropertyChanged("CanSetReminderEmail");
            }
            get { return _selectedEmailAccount; }
        }

        /// <summary>
        /// With no selection this yields 0, but a selected account whose SMTPPort is null yields
        /// null.
        /// </summary>
        public int? SMTPPort
        {
            get
            {
                return _selectedEmailAccount != null
                           ?
                               _selectedEmailAccount
                               .SMTPPort
                           : 0;
            }
        }

        public string SMTPServerHost
        {
            get
            {
                return _selectedEmailAccount != null
                           ? _selectedEmailAccount.SMTPServer
                           : "";
            }
        }

        public string EmailAddress
        {
            get
            {
                return _selectedEmailAccount != null
                           ? _selectedEmailAccount.EmailAddress
                           : "";
            }
        }

        public string EmailPassword
        {
            get
            {
                return _selectedEmailAccount != null
                           ? _selectedEmailAccount.EmailPassword
                           : "";
            }
        }

        /// <summary>
        /// A null IsSSLEnabled on the account counts as false, the same as having no selection.
        /// </summary>
        public bool IsSSLEnabled
        {
            get
            {
                return _selectedEmailAccount != null
                           ? _selectedEmailAccount.IsSSLEnabled != null
                                 && _selectedEmailAccount.IsSSLEnabled.Value
                           : false;
            }
        }

        #endregion

        #region Constructor

        public ConfigureEmailServiceViewModel(IUnityContainer container,
                                              IEventAggregator eventAggregator, IUnitOfWork uow)
        {
            this.container = container;
            this.eventAggregator = eventAggregator;
            _uow = uow;
            // EmailService is readonly and can only be assigned here, so it is resolved from the
            // container under the name "EmailService".
            if (EmailService == null)
            {
                EmailService = this.container.Resolve<IEmailService>("EmailService");
            }
            var loggedInUserEvent = eventAggregator.GetEvent<LoggedInUserEvent>();
            if (subscriptionToken != null)
                loggedInUserEvent.Unsubscribe(subscriptionToken);

            // ThreadOption.UIThread makes the handler run on the UI thread, whichever thread
            // publishes the event.
            subscriptionToken = loggedInUserEvent
                .Subscribe(LoggedInUserEventHandler, ThreadOption.UIThread);
            // The same query runs twice; SingleOrDefault throws if more than one account matches.
            // Example: after a Save with no selection the stored ID is 0, so the selection is null
            // unless an account of this user has ID 0.
            SelectedEmailAccount =
                _uow.EmailAccounts.Query(q => q.EmailAccountID.Equals(Settings.Default.EmailAccountID)
                                              && q.User.Equals(LoggedInUser)).Any()
                    ? _uow.EmailAccounts.Query(q => q.EmailAccountID.Equals(Settings.Default.EmailAccountID)
                                                    && q.User.Equals(LoggedInUser)).SingleOrDefault()
                    : null;
        }

        public void LoggedInUserEventHandler(User user)
        {
            LoggedInUser = user;
        }

        #endregion

        #region SaveCommand

        public ICommand SaveCommand
        {
            // CanSave always returns true, so the command is always enabled.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(param => Save(param), param => CanSave())); }
        }

        private bool CanSave()
        {
            return true;
        }

        private void Save(object param)
        {
            // The command parameter must be the signature editor; any other type throws
            // InvalidCastException here.
            var contentRichTextBox = (RichTextBoxCustom)param;
            if (SelectedEmailAccount != null)
                Settings.Default.EmailAccountID = SelectedEmailAccount.EmailAccountID;
            else
                Settings.Default.EmailAccountID = 0;
            // IsConfigured is set to true even when no account is selected and 0 is stored as the
            // ID.
            Settings.Default.IsConfigured = true;
            var contentsRichTextBox = new TextRange(contentRichTextBox.Document.ContentStart,
                                                    contentRichTextBox.Document.ContentEnd);
            var ms = new MemoryStream();
            // The Windows Forms DataFormats.Rtf string matches the WPF format name, so TextRange
            // writes the whole document as RTF.
            contentsRichTextBox.Save(ms, DataFormats.Rtf);
            // The RTF bytes are stored as an ASCII string; Load reverses this with ASCII encoding,
            // so both sides must keep using the same encoding.
            Settings.Default.EmailSignature = Encoding.ASCII.GetString(ms.ToArray());
            // Persists the user settings before the service file is edited, so the values copied
            // below are the ones just stored.
            Settings.Default.Save();
            //Reading App.config file of windows service to update the settings.Somehow the default settings of the windows service is not getting update
            //so we have to manually update the settings of the service.
            var doc = new XmlDocument();
            // With no resolver, external resources referenced by the file are not fetched while
            // loading.
            doc.XmlResolver = null;
            // The service config is expected in the same directory as the running executable.
            var servicePath = System.Windows.Forms.Application.StartupPath + @"\ContactManagerWindowsService.exe.config";
            doc.Load(servicePath);
            // Each XPath picks a setting element of the service's settings section by its name
            // attribute; its first child node holds the value text that is replaced.
            XmlNode child = doc.SelectSingleNode(
                "configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='EmailAccountID']");

            child.ChildNodes[0].InnerText = Settings.Default.EmailAccountID.ToString();

            XmlNode child2 =
                doc.SelectSingleNode(
                    "configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='SendAnniversaryEmail']");
            // Booleans are written with ToString, giving "True" or "False".
            child2.ChildNodes[0].InnerText = Settings.Default.SendAnniversaryEmail.ToString();
            XmlNode child3 =
                doc.SelectSingleNode(
                    "configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='SendBirthdayEmail']");
            child3.ChildNodes[0].InnerText = Settings.Default.SendBirthdayEmail.ToString();
            XmlNode child4 =
                doc.SelectSingleNode(
                    "configuration/userSettings/Contact_Manager_Windows_Service.Properties.Settings/setting[@name='SendReminderEmail']");
            child4.ChildNodes[0].InnerText = Settings.Default.SendReminderEmail.ToString();
            // Overwrites the service config file in place with the edited document.
            doc.Save(servicePath);
            // Runs only after both settings stores have been written, asking the hosting window to
            // close.
            eventAggregator.GetEvent<RequestCloseEvent>().Publish(true);
        }


        #endregion

        #region EmailAccountCommand

        public ICommand EmailAccountCommand
        {
            get
            {
                return _emailAccountCommand ?? (_emailAccountCommand = new RelayCommand(param => EmailAccount()));
            }
        }

        private void EmailAccount()
        {
            // Discards any pending inserts first so an abandoned earlier new account is not saved
            // along with this one.
            _uow.CancelInserts();
            EmailAccount emailAccount = _uow.EmailAccounts.CreateNewEmailAccount();
            var emailAccountViewModel = new EmailAccountViewModel(
                emailAccount, _uow, LoggedInUser);
            var emailAccountView = new EmailAccountView();
            emailAccountView.DataContext = emailAccountViewModel;
            // The editor view model raises RequestClose when it is done, which closes the modal
            // window and lets ShowDialog return.
            emailAccountViewModel.RequestClose += (s, e) => emailAccountView.Close();
            // Blocks until the account window closes.
            emailAccountView.ShowDialog();
            // Raised after the dialog returns so the view re-reads the account list, which now
            // includes any account saved in the dialog.
            RaisePropertyChanged("SelectedEmailAccount");
            RaisePropertyChanged("AllEmailAccounts");
        }

        #endregion

        #region LoadCommand

        public ICommand LoadCommand
        {
            get
            {
                return _loadCommand ?? (_loadCommand = new RelayCommand((param => Load(param))));
            }
        }

        public void Load(object param)
        {
            // The editor is filled whenever a signature is stored, included or not, so Save keeps
            // it; otherwise its current content is left unchanged.
            if (!String.IsNullOrEmpty(Settings.Default.EmailSignature))
            {
                // As in Save, the parameter must be the signature editor or the cast throws.
                var signatureRichTextBox = (RichTextBoxCustom)param;
                // Existing blocks are cleared so the stored signature replaces the editor content
                // instead of being appended to it.
                signatureRichTextBox.Document.Blocks.Clear();
                // ASCII matches the encoding Save used to turn the RTF bytes into the stored
                // string.
                byte[] byteArray = Encoding.ASCII.GetBytes(Settings.Default.EmailSignature);
                using (var ms = new MemoryStream(byteArray))
                {
                    // The range spans the whole document, so loading RTF into it replaces all of
                    // the editor's content.
                    var textRange = new TextRange(signatureRichTextBox.Document.ContentStart,
                                                  signatureRichTextBox.Document.ContentEnd);
                    textRange.Load(ms, DataFormats.Rtf);
                }
            }
        }

        #endregion
    }
}
