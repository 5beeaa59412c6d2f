namespace SMSServiceModule.Properties
{
    /// <summary>
    /// The SMS settings the settings screen (SMSModule) writes and the senders read: the two fixed
    /// providers' URL templates and account values, the number limits of one request, the modem,
    /// the send switches, the template ids and the configured service. The URL templates are
    /// empty until the user fills them in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ArgosSMSServiceSMSAPI
        {
            get
            {
                return ((string)(this["ArgosSMSServiceSMSAPI"]));
            }
            set
            {
                this["ArgosSMSServiceSMSAPI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ArgosSMSServiceScheduleAPI
        {
            get
            {
                return ((string)(this["ArgosSMSServiceScheduleAPI"]));
            }
            set
            {
                this["ArgosSMSServiceScheduleAPI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ArgosSMSServiceBalanceAPI
        {
            get
            {
                return ((string)(this["ArgosSMSServiceBalanceAPI"]));
            }
            set
            {
                this["ArgosSMSServiceBalanceAPI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BusinessSMSServiceSMSAPI
        {
            get
            {
                return ((string)(this["BusinessSMSServiceSMSAPI"]));
            }
            set
            {
                this["BusinessSMSServiceSMSAPI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BusinessSMSServiceScheduleAPI
        {
            get
            {
                return ((string)(this["BusinessSMSServiceScheduleAPI"]));
            }
            set
            {
                this["BusinessSMSServiceScheduleAPI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BusinessSMSServiceBalanceAPI
        {
            get
            {
                return ((string)(this["BusinessSMSServiceBalanceAPI"]));
            }
            set
            {
                this["BusinessSMSServiceBalanceAPI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserName
        {
            get
            {
                return ((string)(this["UserName"]));
            }
            set
            {
                this["UserName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Password
        {
            get
            {
                return ((string)(this["Password"]));
            }
            set
            {
                this["Password"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SenderID
        {
            get
            {
                return ((string)(this["SenderID"]));
            }
            set
            {
                this["SenderID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Route
        {
            get
            {
                return ((string)(this["Route"]));
            }
            set
            {
                this["Route"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int WebAPISMSNumbersLimit
        {
            get
            {
                return ((int)(this["WebAPISMSNumbersLimit"]));
            }
            set
            {
                this["WebAPISMSNumbersLimit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int SimCardSMSNumbersLimit
        {
            get
            {
                return ((int)(this["SimCardSMSNumbersLimit"]));
            }
            set
            {
                this["SimCardSMSNumbersLimit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ModemPort
        {
            get
            {
                return ((string)(this["ModemPort"]));
            }
            set
            {
                this["ModemPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int BaudRate
        {
            get
            {
                return ((int)(this["BaudRate"]));
            }
            set
            {
                this["BaudRate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendBirthdaySMS
        {
            get
            {
                return ((bool)(this["SendBirthdaySMS"]));
            }
            set
            {
                this["SendBirthdaySMS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendAnniversarySMS
        {
            get
            {
                return ((bool)(this["SendAnniversarySMS"]));
            }
            set
            {
                this["SendAnniversarySMS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendReminderSMS
        {
            get
            {
                return ((bool)(this["SendReminderSMS"]));
            }
            set
            {
                this["SendReminderSMS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BithdaySMSTemplateID
        {
            get
            {
                return ((int)(this["BithdaySMSTemplateID"]));
            }
            set
            {
                this["BithdaySMSTemplateID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AnniversarySMSTemplateID
        {
            get
            {
                return ((int)(this["AnniversarySMSTemplateID"]));
            }
            set
            {
                this["AnniversarySMSTemplateID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ConfiguredSMSServiceID
        {
            get
            {
                return ((int)(this["ConfiguredSMSServiceID"]));
            }
            set
            {
                this["ConfiguredSMSServiceID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsConfigured
        {
            get
            {
                return ((bool)(this["IsConfigured"]));
            }
            set
            {
                this["IsConfigured"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsSIMCARDConfigured
        {
            get
            {
                return ((bool)(this["IsSIMCARDConfigured"]));
            }
            set
            {
                this["IsSIMCARDConfigured"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SMSReportPath
        {
            get
            {
                return ((string)(this["SMSReportPath"]));
            }
            set
            {
                this["SMSReportPath"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AllowToGenerateSMSReport
        {
            get
            {
                return ((bool)(this["AllowToGenerateSMSReport"]));
            }
            set
            {
                this["AllowToGenerateSMSReport"] = value;
            }
        }
    }
}
