using System.Windows.Input;
using EnvelopeModule.Enum;
using EnvelopeModule.Properties;
using Infrastructure;
using Infrastructure.Command;

namespace EnvelopeModule.ViewModel
{
    /// <summary>
    /// The envelope settings panel: what each of the seven address lines shows with its font and
    /// colour, the return address (its font, size and colour go into the panel's rich text box)
    /// and whether it is saved and printed, the printer feed position and the address margins.
    /// The choices go straight into EnvelopeModule.Properties.Settings; Save stores them.
    /// </summary>
    public class EnvelopeSettingViewModel : ViewModelBase
    {
        ICommand _lineFontCommand;
        ICommand _lineColorCommand;
        ICommand _saveCommand;
        string _fromRichText;

        /// <summary>
        /// What an address line can show: DatabaseFieldEnum's names, as the envelope opener
        /// compares them.
        /// </summary>
        public string[] DatabaseFields
        {
            get { return System.Enum.GetNames(typeof(DatabaseFieldEnum)); }
        }

        /// <summary>
        /// Where the printer takes the envelope, as the print's GetMargins reads it.
        /// </summary>
        public string[] PrinterSettings
        {
            get { return new[] { "TopLeft", "TopRight", "CenterLeft", "CenterRight", "BottomLeft", "BottomRight" }; }
        }

        public double[] FontSizes
        {
            get { return new double[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 }; }
        }

        public string Line1Text { get { return Settings.Default.Line1Text; } set { Settings.Default.Line1Text = value; } }
        public string Line2Text { get { return Settings.Default.Line2Text; } set { Settings.Default.Line2Text = value; } }
        public string Line3Text { get { return Settings.Default.Line3Text; } set { Settings.Default.Line3Text = value; } }
        public string Line4Text { get { return Settings.Default.Line4Text; } set { Settings.Default.Line4Text = value; } }
        public string Line5Text { get { return Settings.Default.Line5Text; } set { Settings.Default.Line5Text = value; } }
        public string Line6Text { get { return Settings.Default.Line6Text; } set { Settings.Default.Line6Text = value; } }
        public string Line7Text { get { return Settings.Default.Line7Text; } set { Settings.Default.Line7Text = value; } }

        public bool IsIncludeReturnAddress
        {
            get { return Settings.Default.IsIncludeReturnAddress; }
            set { Settings.Default.IsIncludeReturnAddress = value; }
        }

        public bool IsFromAddSaved
        {
            get { return Settings.Default.IsFromAddSaved; }
            set { Settings.Default.IsFromAddSaved = value; }
        }

        public int DeliveryAddressFontFamilyIndex
        {
            get { return Settings.Default.DeliveryAddressFontFamilyIndex; }
            set { Settings.Default.DeliveryAddressFontFamilyIndex = value; }
        }

        /// <summary>
        /// The return address font size, applied when the size box holds none.
        /// </summary>
        public double SelectedDeliveryAddressFontSize
        {
            get { return Settings.Default.DeliveryAddressFontSize; }
            set { Settings.Default.DeliveryAddressFontSize = value; }
        }

        public string PrinterSetting
        {
            get { return Settings.Default.PrinterSetting; }
            set { Settings.Default.PrinterSetting = value; }
        }

        public double FromLeftMargin
        {
            get { return Settings.Default.FromLeftMargin; }
            set { Settings.Default.FromLeftMargin = value; }
        }

        public double FromTopMargin
        {
            get { return Settings.Default.FromTopMargin; }
            set { Settings.Default.FromTopMargin = value; }
        }

        public double ToLeftMargin
        {
            get { return Settings.Default.ToLeftMargin; }
            set { Settings.Default.ToLeftMargin = value; }
        }

        public double ToTopMargin
        {
            get { return Settings.Default.ToTopMargin; }
            set { Settings.Default.ToTopMargin = value; }
        }

        /// <summary>
        /// The return address as RTF, the form the panel's rich text box loads and saves.
        /// </summary>
        public string FromRichText
        {
            get { return _fromRichText; }
            set
            {
                _fromRichText = value;
                RaisePropertyChanged("FromRichText");
            }
        }

        /// <summary>
        /// The parameter is the line number, 1 to 7.
        /// </summary>
        public ICommand LineFontCommand
        {
            get { return _lineFontCommand ?? (_lineFontCommand = new RelayCommand(param => LineFont(param))); }
        }

        public ICommand LineColorCommand
        {
            get { return _lineColorCommand ?? (_lineColorCommand = new RelayCommand(param => LineColor(param))); }
        }

        public ICommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(param => Save())); }
        }

        private void LineFont(object param)
        {
            string name = "Line" + param + "Font";
            System.Drawing.Font font = FontColor.GetFonts((System.Drawing.Font)Settings.Default[name]);
            // A cancelled dialog gives null, and the line keeps its font.
            if (font != null)
                Settings.Default[name] = font;
        }

        private void LineColor(object param)
        {
            string name = "Line" + param + "Color";
            Settings.Default[name] = FontColor.GetColor((System.Drawing.Color)Settings.Default[name]);
        }

        private void Save()
        {
            // The return address is kept only when the user chose to save it; the envelope opener
            // then prints it instead of contact 1's address.
            if (IsFromAddSaved)
                Settings.Default.FromAddress = FromRichText;
            Settings.Default.Save();
        }
    }
}
