namespace EnvelopeModule.Properties {
    
    
    /// <summary>
    /// The envelope settings that the other part of this class (Settings.ReturnAddress.Designer.cs: the
    /// return address, whether it is saved, its font) does not hold: what each of the seven address lines
    /// shows (a DatabaseFieldEnum member name) with its font and colour, the envelope size and unit,
    /// the address positions and margins (cm) and the printer feed position.
    /// </summary>
    public sealed partial class Settings {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_None")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("_Name")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("_CompanyName")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("_HomeAddress1")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("_HomeAddress2")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("_HomeAddress3")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("_HomeCity")]
        public string Line7Text {
            get {
                return ((string)(this["Line7Text"]));
            }
            set {
                this["Line7Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsIncludeReturnAddress {
            get {
                return ((bool)(this["IsIncludeReturnAddress"]));
            }
            set {
                this["IsIncludeReturnAddress"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DL")]
        public string EnvelopeSize {
            get {
                return ((string)(this["EnvelopeSize"]));
            }
            set {
                this["EnvelopeSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("inch")]
        public string Unit {
            get {
                return ((string)(this["Unit"]));
            }
            set {
                this["Unit"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double CustomWidth {
            get {
                return ((double)(this["CustomWidth"]));
            }
            set {
                this["CustomWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double CustomHeight {
            get {
                return ((double)(this["CustomHeight"]));
            }
            set {
                this["CustomHeight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FromAddressRow {
            get {
                return ((int)(this["FromAddressRow"]));
            }
            set {
                this["FromAddressRow"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FromAddressColumn {
            get {
                return ((int)(this["FromAddressColumn"]));
            }
            set {
                this["FromAddressColumn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ToAddressRow {
            get {
                return ((int)(this["ToAddressRow"]));
            }
            set {
                this["ToAddressRow"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ToAddressColumn {
            get {
                return ((int)(this["ToAddressColumn"]));
            }
            set {
                this["ToAddressColumn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double FromLeftMargin {
            get {
                return ((double)(this["FromLeftMargin"]));
            }
            set {
                this["FromLeftMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double FromTopMargin {
            get {
                return ((double)(this["FromTopMargin"]));
            }
            set {
                this["FromTopMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public double ToLeftMargin {
            get {
                return ((double)(this["ToLeftMargin"]));
            }
            set {
                this["ToLeftMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public double ToTopMargin {
            get {
                return ((double)(this["ToTopMargin"]));
            }
            set {
                this["ToTopMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TopLeft")]
        public string PrinterSetting {
            get {
                return ((string)(this["PrinterSetting"]));
            }
            set {
                this["PrinterSetting"] = value;
            }
        }
    }
}
