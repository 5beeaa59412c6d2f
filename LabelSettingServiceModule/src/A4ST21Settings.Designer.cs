namespace LabelSettingServiceModule {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed class A4ST21Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static A4ST21Settings defaultInstance = ((A4ST21Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new A4ST21Settings())));
        
        public static A4ST21Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9.75pt, style=Bold")]
        public global::System.Drawing.Font Line1Font {
            get {
                return ((global::System.Drawing.Font)(this["Line1Font"]));
            }
            set {
                this["Line1Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line1Color {
            get {
                return ((global::System.Drawing.Color)(this["Line1Color"]));
            }
            set {
                this["Line1Color"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9.75pt, style=Italic")]
        public global::System.Drawing.Font Line2Font {
            get {
                return ((global::System.Drawing.Font)(this["Line2Font"]));
            }
            set {
                this["Line2Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line2Color {
            get {
                return ((global::System.Drawing.Color)(this["Line2Color"]));
            }
            set {
                this["Line2Color"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9.75pt")]
        public global::System.Drawing.Font Line3Font {
            get {
                return ((global::System.Drawing.Font)(this["Line3Font"]));
            }
            set {
                this["Line3Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line3Color {
            get {
                return ((global::System.Drawing.Color)(this["Line3Color"]));
            }
            set {
                this["Line3Color"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9.75pt")]
        public global::System.Drawing.Font Line4Font {
            get {
                return ((global::System.Drawing.Font)(this["Line4Font"]));
            }
            set {
                this["Line4Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line4Color {
            get {
                return ((global::System.Drawing.Color)(this["Line4Color"]));
            }
            set {
                this["Line4Color"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9.75pt")]
        public global::System.Drawing.Font Line5Font {
            get {
                return ((global::System.Drawing.Font)(this["Line5Font"]));
            }
            set {
                this["Line5Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line5Color {
            get {
                return ((global::System.Drawing.Color)(this["Line5Color"]));
            }
            set {
                this["Line5Color"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9.75pt")]
        public global::System.Drawing.Font Line6Font {
            get {
                return ((global::System.Drawing.Font)(this["Line6Font"]));
            }
            set {
                this["Line6Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line6Color {
            get {
                return ((global::System.Drawing.Color)(this["Line6Color"]));
            }
            set {
                this["Line6Color"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9.75pt")]
        public global::System.Drawing.Font Line7Font {
            get {
                return ((global::System.Drawing.Font)(this["Line7Font"]));
            }
            set {
                this["Line7Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line7Color {
            get {
                return ((global::System.Drawing.Color)(this["Line7Color"]));
            }
            set {
                this["Line7Color"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LeftToRightTopToBottom")]
        public string LabelTextDirection {
            get {
                return ((string)(this["LabelTextDirection"]));
            }
            set {
                this["LabelTextDirection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterLeft")]
        public string LabelAlignment {
            get {
                return ((string)(this["LabelAlignment"]));
            }
            set {
                this["LabelAlignment"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.5")]
        public string CellLeftMargin {
            get {
                return ((string)(this["CellLeftMargin"]));
            }
            set {
                this["CellLeftMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string CellRightMargin {
            get {
                return ((string)(this["CellRightMargin"]));
            }
            set {
                this["CellRightMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string CellTopMargin {
            get {
                return ((string)(this["CellTopMargin"]));
            }
            set {
                this["CellTopMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string CellBottomMargin {
            get {
                return ((string)(this["CellBottomMargin"]));
            }
            set {
                this["CellBottomMargin"] = value;
            }
        }
    }
}
