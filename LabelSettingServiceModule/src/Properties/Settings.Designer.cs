namespace LabelSettingServiceModule.Properties {
    
    
    /// <summary>
    /// The label settings shared by every sheet: the chosen company and sheet, and what each of the
    /// seven label lines shows (a DatabaseFieldEnum member name).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LabelCompanyIndex {
            get {
                return ((int)(this["LabelCompanyIndex"]));
            }
            set {
                this["LabelCompanyIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lanridex")]
        public string LabelCompanyName {
            get {
                return ((string)(this["LabelCompanyName"]));
            }
            set {
                this["LabelCompanyName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LabelSheetIndex {
            get {
                return ((int)(this["LabelSheetIndex"]));
            }
            set {
                this["LabelSheetIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A4ST1")]
        public string LabelSheetName {
            get {
                return ((string)(this["LabelSheetName"]));
            }
            set {
                this["LabelSheetName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ContactName")]
        public string Line1Text {
            get {
                return ((string)(this["Line1Text"]));
            }
            set {
                this["Line1Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CompanyName")]
        public string Line2Text {
            get {
                return ((string)(this["Line2Text"]));
            }
            set {
                this["Line2Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HomeAddress1")]
        public string Line3Text {
            get {
                return ((string)(this["Line3Text"]));
            }
            set {
                this["Line3Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HomeAddress2")]
        public string Line4Text {
            get {
                return ((string)(this["Line4Text"]));
            }
            set {
                this["Line4Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HomeAddress3")]
        public string Line5Text {
            get {
                return ((string)(this["Line5Text"]));
            }
            set {
                this["Line5Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HomeCity")]
        public string Line6Text {
            get {
                return ((string)(this["Line6Text"]));
            }
            set {
                this["Line6Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HomePincode")]
        public string Line7Text {
            get {
                return ((string)(this["Line7Text"]));
            }
            set {
                this["Line7Text"] = value;
            }
        }
    }
}
