namespace LabelSettingServiceModule
{
    using System.Configuration;

    /// <summary>
    /// Represents a collection of persisted settings for an application or component.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed class A4ST10FDSettings : ApplicationSettingsBase
    {
        ///<summary>
        /// A static instance of this class in order to be able to call required methods
        ///</summary>
        private static A4ST10FDSettings defaultInstance = ((A4ST10FDSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new A4ST10FDSettings())));

        ///<summary>
        /// This is the default singleton instance of the application settings class
        ///</summary>
        public static A4ST10FDSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        ///<summary>
        /// Font for line1
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt, style=Bold")]
        public global::System.Drawing.Font Line1Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Line1Font"]));
            }
            set
            {
                this["Line1Font"] = value;
            }
        }

        ///<summary>
        /// Font color for line 1
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line1Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Line1Color"]));
            }
            set
            {
                this["Line1Color"] = value;
            }
        }

        ///<summary>
        /// Font for line 2
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 11.25pt, style=Italic")]
        public global::System.Drawing.Font Line2Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Line2Font"]));
            }
            set
            {
                this["Line2Font"] = value;
            }
        }

        ///<summary>
        /// Font color for line 2
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line2Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Line2Color"]));
            }
            set
            {
                this["Line2Color"] = value;
            }
        }

        ///<summary>
        /// Font for line 3
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 11.25pt")]
        public global::System.Drawing.Font Line3Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Line3Font"]));
            }
            set
            {
                this["Line3Font"] = value;
            }
        }

        ///<summary>
        /// Font color for line 3
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line3Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Line3Color"]));
            }
            set
            {
                this["Line3Color"] = value;
            }
        }

        ///<summary>
        /// Font for line 4
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 11.25pt")]
        public global::System.Drawing.Font Line4Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Line4Font"]));
            }
            set
            {
                this["Line4Font"] = value;
            }
        }

        ///<summary>
        /// Font color for line 4
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line4Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Line4Color"]));
            }
            set
            {
                this["Line4Color"] = value;
            }
        }

        ///<summary>
        /// Font for line 5
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 11.25pt")]
        public global::System.Drawing.Font Line5Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Line5Font"]));
            }
            set
            {
                this["Line5Font"] = value;
            }
        }

        ///<summary>
        /// Font color for line 5
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line5Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Line5Color"]));
            }
            set
            {
                this["Line5Color"] = value;
            }
        }

        ///<summary>
        /// Font for line 6
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 11.25pt")]
        public global::System.Drawing.Font Line6Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Line6Font"]));
            }
            set
            {
                this["Line6Font"] = value;
            }
        }

        ///<summary>
        /// Font color for line 6
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line6Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Line6Color"]));
            }
            set
            {
                this["Line6Color"] = value;
            }
        }

        ///<summary>
        /// Font for line 7
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 11.25pt")]
        public global::System.Drawing.Font Line7Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Line7Font"]));
            }
            set
            {
                this["Line7Font"] = value;
            }
        }

        ///<summary>
        /// Font color for line 7
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color Line7Color
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Line7Color"]));
            }
            set
            {
                this["Line7Color"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LeftToRightTopToBottom")]
        public string LabelTextDirection
        {
            get
            {
                return ((string)(this["LabelTextDirection"]));
            }
            set
            {
                this["LabelTextDirection"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterLeft")]
        public string LabelAlignment
        {
            get
            {
                return ((string)(this["LabelAlignment"]));
            }
            set
            {
                this["LabelAlignment"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.3")]
        public string CellLeftMargin
        {
            get
            {
                return ((string)(this["CellLeftMargin"]));
            }
            set
            {
                this["CellLeftMargin"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string CellRightMargin
        {
            get
            {
                return ((string)(this["CellRightMargin"]));
            }
            set
            {
                this["CellRightMargin"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string CellTopMargin
        {
            get
            {
                return ((string)(this["CellTopMargin"]));
            }
            set
            {
                this["CellTopMargin"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string CellBottomMargin
        {
            get
            {
                return ((string)(this["CellBottomMargin"]));
            }
            set
            {
                this["CellBottomMargin"] = value;
            }
        }
    }
}
