namespace EmailServiceModule.Properties
{
    /// <summary>
    /// The e-mail settings of the desktop program: the chosen EmailAccount (by its key), the send
    /// switches the e-mail settings screen also writes into the service's config, and the signature
    /// (RTF).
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
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailSignature
        {
            get
            {
                return ((string)(this["EmailSignature"]));
            }
            set
            {
                this["EmailSignature"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsEmailSignatureInclude
        {
            get
            {
                return ((bool)(this["IsEmailSignatureInclude"]));
            }
            set
            {
                this["IsEmailSignatureInclude"] = value;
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
    }
}
