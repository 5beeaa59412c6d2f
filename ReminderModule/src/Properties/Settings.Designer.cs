namespace ReminderModule.Properties
{
    /// <summary>
    /// The reminder settings of the desktop program: whether it starts with the computer (the Run
    /// entry of the registry) or with the program itself.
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
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsStartWithComputerStart
        {
            get
            {
                return ((bool)(this["IsStartWithComputerStart"]));
            }
            set
            {
                this["IsStartWithComputerStart"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsStartWithApplicationStart
        {
            get
            {
                return ((bool)(this["IsStartWithApplicationStart"]));
            }
            set
            {
                this["IsStartWithApplicationStart"] = value;
            }
        }
    }
}
