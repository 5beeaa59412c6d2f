namespace Contact_Manager_Windows_Service.Properties
{
    /// <summary>
    /// The service's user settings: the desktop program's e-mail and SMS settings screens write their
    /// nodes into ContactManagerWindowsService.exe.config, and each pass reloads them.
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
        public string ConnectionString
        {
            get
            {
                return ((string)(this["ConnectionString"]));
            }
            set
            {
                this["ConnectionString"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int EmailAccountID
        {
            get
            {
                return ((int)(this["EmailAccountID"]));
            }
            set
            {
                this["EmailAccountID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SMSServiceID
        {
            get
            {
                return ((int)(this["SMSServiceID"]));
            }
            set
            {
                this["SMSServiceID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendReminderEmail
        {
            get
            {
                return ((bool)(this["SendReminderEmail"]));
            }
            set
            {
                this["SendReminderEmail"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendBirthdayEmail
        {
            get
            {
                return ((bool)(this["SendBirthdayEmail"]));
            }
            set
            {
                this["SendBirthdayEmail"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendAnniversaryEmail
        {
            get
            {
                return ((bool)(this["SendAnniversaryEmail"]));
            }
            set
            {
                this["SendAnniversaryEmail"] = value;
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
    }
}
