using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventClass;
using InterfaceProject;
using LabelSettingModule.Enum;
using LabelSettingServiceModule;
using LabelSettingServiceModule.Enum;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Unity;
using Application = System.Windows.Forms.Application;
using Cursor = System.Windows.Input.Cursor;
using Cursors = System.Windows.Input.Cursors;
namespace LabelSettingModule.ViewModel
{
    /// <summary>
    /// The View Model class for the label settings view. Sets properties and commands
    /// available for the View to connect with.
    /// </summary>
    public class LabelSettingViewModel : ViewModelBase
    {
        #region Fields

        private ICommand _line1FontCommand;
        private ICommand _line1ColorCommand;

        private ICommand _line2FontCommand;
        private ICommand _line2ColorCommand;

        private ICommand _line3FontCommand;
        private ICommand _line3ColorCommand;

        private ICommand _line4FontCommand;
        private ICommand _line4ColorCommand;

        private ICommand _line5FontCommand;
        private ICommand _line5ColorCommand;

        private ICommand _line6FontCommand;
        private ICommand _line6ColorCommand;

        private ICommand _line7FontCommand;
        private ICommand _line7ColorCommand;


        private ICommand _changeLineValueCommand;
        private ICommand _saveCommand;
        private ICommand _visibilityCommand;
        private ICommand _copyFormatCommand;
        private ICommand _applyFormatingCommand;
        private ICommand _previewLabelCommand;
        private ICommand _cancelCommand;


        #endregion

        #region Constructors

        /// <summary>
        /// The Get* calls at the end read SelectedCompany, so a company name must already be
        /// present in settings when the view model is built.
        /// </summary>
        public LabelSettingViewModel(IUnityContainer container, IEventAggregator eventAggregator, ILoggerFacade loggerService)
        {
            this.container = container;
            this.eventAggregator = eventAggregator;
            this._loggerService = loggerService;
            // The service is resolved by its registration name "LabelSettingService". A different
            // or missing registration makes Unity throw here.
            labelSettingService = this.container.Resolve<ILabelSettingService>("LabelSettingService");

            GetAlignment();
            GetTextDirection();
            GetMargins();
        }

        #endregion

        #region Properties

        IUnityContainer container;
        ILabelSettingService labelSettingService;
        IEventAggregator eventAggregator;
        ILoggerFacade _loggerService;

        private bool _isLine1ComboboxVisible;
        private bool _isLine2ComboboxVisible;
        private bool _isLine3ComboboxVisible;
        private bool _isLine4ComboboxVisible;
        private bool _isLine5ComboboxVisible;
        private bool _isLine6ComboboxVisible;
        private bool _isLine7ComboboxVisible;

        private bool _isTopLeftSelected;
        private bool _isBottomLeftSelected;
        private bool _isTopRightSelected;
        private bool _isBottomRightSelected;
        private bool _isCenterLeftSelected;
        private bool _isCenterRightSelected;
        private bool _isCenterTopSelected;
        private bool _isCenterBottomSelected;
        private bool _isCenterSelected;

        private bool _isLeftToRightTopToBottomSelected;
        private bool _isBottomToTopLeftToRightSelected;
        private bool _isTopToBottomRightToLeftSelected;

        /// <summary>
        /// These fields hold the pending copy buffer between CopyFormat and ApplyFormating or
        /// Cancel.
        /// </summary>
        private System.Drawing.Font CopyFont = null;
        private System.Windows.Media.Brush CopyColor = null;

        private decimal _leftMarginValue;
        public decimal LeftMarginValue
        {
            get { return _leftMarginValue; }
            set
            {
                _leftMarginValue = value;
                RaisePropertyChanged("LeftMarginValue");
            }
        }

        private decimal _rightMarginValue;
        public decimal RightMarginValue
        {
            get { return _rightMarginValue; }
            set
            {
                _rightMarginValue = value;
                RaisePropertyChanged("RightMarginValue");
            }
        }
        private decimal _topMarginValue;
        public decimal TopMarginValue
        {
            get { return _topMarginValue; }
            set
            {
                _topMarginValue = value;
                RaisePropertyChanged("TopMarginValue");
            }
        }
        private decimal _bottomMarginValue;
        public decimal BottomMarginValue
        {
            get { return _bottomMarginValue; }
            set
            {
                _bottomMarginValue = value;
                RaisePropertyChanged("BottomMarginValue");
            }
        }

        public bool IsLeftToRightTopToBottomSelected
        {
            get { return _isLeftToRightTopToBottomSelected; }
            set
            {
                _isLeftToRightTopToBottomSelected = value;
                RaisePropertyChanged("IsLeftToRightTopToBottomSelected");
            }
        }
        public bool IsBottomToTopLeftToRightSelected
        {
            get { return _isBottomToTopLeftToRightSelected; }
            set
            {
                _isBottomToTopLeftToRightSelected = value;
                RaisePropertyChanged("IsBottomToTopLeftToRightSelected");
            }
        }

        public bool IsTopToBottomRightToLeftSelected
        {
            get { return _isTopToBottomRightToLeftSelected; }
            set
            {
                _isTopToBottomRightToLeftSelected = value;
                RaisePropertyChanged("IsTopToBottomRightToLeftSelected");
            }
        }


        public bool IsTopLeftSelected
        {
            get { return _isTopLeftSelected; }
            set
            {
                _isTopLeftSelected = value;
                RaisePropertyChanged("IsTopLeftSelected");
            }
        }
        public bool IsBottomLeftSelected
        {
            get { return _isBottomLeftSelected; }
            set
            {
                _isBottomLeftSelected = value;
                RaisePropertyChanged("IsBottomLeftSelected");
            }
        }
        public bool IsTopRightSelected
        {
            get { return _isTopRightSelected; }
            set
            {
                _isTopRightSelected = value;
                RaisePropertyChanged("IsTopRightSelected");
            }
        }
        public bool IsBottomRightSelected
        {
            get { return _isBottomRightSelected; }
            set
            {
                _isBottomRightSelected = value;
                RaisePropertyChanged("IsBottomRightSelected");
            }
        }
        public bool IsCenterLeftSelected
        {
            get { return _isCenterLeftSelected; }
            set
            {
                _isCenterLeftSelected = value;
                RaisePropertyChanged("IsCenterLeftSelected");
            }
        }
        public bool IsCenterRightSelected
        {
            get { return _isCenterRightSelected; }
            set
            {
                _isCenterRightSelected = value;
                RaisePropertyChanged("IsCenterRightSelected");
            }
        }
        public bool IsCenterTopSelected
        {
            get { return _isCenterTopSelected; }
            set
            {
                _isCenterTopSelected = value;
                RaisePropertyChanged("IsCenterTopSelected");
            }
        }
        public bool IsCenterBottomSelected
        {
            get { return _isCenterBottomSelected; }
            set
            {
                _isCenterBottomSelected = value;
                RaisePropertyChanged("IsCenterBottomSelected");
            }
        }
        public bool IsCenterSelected
        {
            get { return _isCenterSelected; }
            set
            {
                _isCenterSelected = value;
                RaisePropertyChanged("IsCenterSelected");
            }
        }


        public List<LanridexLabelSizeEnum> AllLanridexLabelSize
        {
            get
            {
                // Each read re-raises the change notification for SelectedLabelSheet and builds a
                // new list. Assigning this list as ItemsSource therefore makes bindings re-read
                // the selected sheet.
                RaisePropertyChanged("SelectedLabelSheet");
                return System.Enum.GetValues(typeof(LanridexLabelSizeEnum)).Cast<LanridexLabelSizeEnum>().ToList();
            }
        }
        public List<AveryLabelSizeEnum> AllAveryLabelSize
        {
            get
            {
                // Behaves the same as AllLanridexLabelSize: it notifies SelectedLabelSheet and
                // returns a new list of all Avery sizes on every read.
                RaisePropertyChanged("SelectedLabelSheet");
                return System.Enum.GetValues(typeof(AveryLabelSizeEnum)).Cast<AveryLabelSizeEnum>().ToList();
            }
        }

        public List<LabelCompanyEnum> CompanyNames
        {
            get
            {
                // Each read re-notifies SelectedCompany and returns a new list of every company
                // enum value.
                RaisePropertyChanged("SelectedCompany");

                return System.Enum.GetValues(typeof(LabelCompanyEnum)).Cast<LabelCompanyEnum>().ToList();
            }
        }


        public int SelectedLabelSheetIndex
        {
            // Backed by user settings. The value is written to disk only when Settings.Save runs.
            get { return LabelSettingServiceModule.Properties.Settings.Default.LabelSheetIndex; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.LabelSheetIndex = value;
                RaisePropertyChanged("SelectedLabelSheetIndex");
            }
        }
        public string SelectedLabelSheet
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName = value;
                RaisePropertyChanged("SelectedLabelSheet");
                // The value can be null, for example while the combobox's items are being
                // replaced. In that case the dependent refresh is skipped, because the dimension
                // and line getters need a sheet name.
                if (value != null)
                {
                    // Font, colour, alignment, direction and margins are read per sheet, so all
                    // bindings for the seven lines must re-read after the sheet changes.
                    RaisePropertyChanged("SelectedLabelDimension");

                    RaisePropertyChanged("Line1Font");
                    RaisePropertyChanged("Line1FontWeight");
                    RaisePropertyChanged("Line1FontStyle");
                    RaisePropertyChanged("Line1TextDecoration");
                    RaisePropertyChanged("Line1Color");

                    RaisePropertyChanged("Line2Font");
                    RaisePropertyChanged("Line2FontWeight");
                    RaisePropertyChanged("Line2FontStyle");
                    RaisePropertyChanged("Line2TextDecoration");
                    RaisePropertyChanged("Line2Color");

                    RaisePropertyChanged("Line3Font");
                    RaisePropertyChanged("Line3FontWeight");
                    RaisePropertyChanged("Line3FontStyle");
                    RaisePropertyChanged("Line3TextDecoration");
                    RaisePropertyChanged("Line3Color");

                    RaisePropertyChanged("Line4Font");
                    RaisePropertyChanged("Line4FontWeight");
                    RaisePropertyChanged("Line4FontStyle");
                    RaisePropertyChanged("Line4TextDecoration");
                    RaisePropertyChanged("Line4Color");

                    RaisePropertyChanged("Line5Font");
                    RaisePropertyChanged("Line5FontWeight");
                    RaisePropertyChanged("Line5FontStyle");
                    RaisePropertyChanged("Line5TextDecoration");
                    RaisePropertyChanged("Line5Color");

                    RaisePropertyChanged("Line6Font");
                    RaisePropertyChanged("Line6FontWeight");
                    RaisePropertyChanged("Line6FontStyle");
                    RaisePropertyChanged("Line6TextDecoration");
                    RaisePropertyChanged("Line6Color");

                    RaisePropertyChanged("Line7Font");
                    RaisePropertyChanged("Line7FontWeight");
                    RaisePropertyChanged("Line7FontStyle");
                    RaisePropertyChanged("Line7TextDecoration");
                    RaisePropertyChanged("Line7Color");


                    // These calls set the new sheet's flags in place of the old sheet's.
                    GetAlignment();
                    GetTextDirection();
                    GetMargins();
                }
            }
        }


        public int SelectedCompanyIndex
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyIndex; }
            set
            {
                // A negative index, such as -1 when the combobox has no selection, is not stored,
                // so the last saved company index is kept. The change notification is still
                // raised.
                if (value >= 0)
                    LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyIndex = value;

                RaisePropertyChanged("SelectedCompanyIndex");
            }
        }
        public string SelectedCompany
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName = value;

                RaisePropertyChanged("SelectedCompany");
            }
        }

        public string SelectedLabelDimension
        {
            get
            {
                // SelectedCompany must be non-null, because Equals is called on it; the same
                // precondition applies to every company check in this class. Lanridex sizes are
                // looked up by sheet name, and every other company uses the Avery enum.
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                {
                    LanridexLabelSizeEnum d = ParseEnum<LanridexLabelSizeEnum>(SelectedLabelSheet);
                    return GetDescription(d);
                }
                else
                {
                    AveryLabelSizeEnum d = ParseEnum<AveryLabelSizeEnum>(SelectedLabelSheet);
                    return GetDescription(d);
                }
            }
        }
        /// <summary>
        /// Parsing is case-insensitive. Null returns default(T), which is the enum's zero value. A
        /// non-null name that is not a member throws ArgumentException.
        /// </summary>
        public T ParseEnum<T>(string value)
        {
            if (value != null)
                return (T)System.Enum.Parse(typeof(T), value, true);
            else return default(T);
        }

        public bool IsLine1ComboboxVisible
        {
            get { return _isLine1ComboboxVisible; }
            set
            {
                _isLine1ComboboxVisible = value;
                RaisePropertyChanged("IsLine1ComboboxVisible");
            }
        }
        public System.Drawing.Font Line1Font
        {
            get
            {
                // For Lanridex the per-sheet key is the selected sheet name. Every other company
                // shares the single key "Avery". The same rule holds for every line's font, style,
                // weight, decoration and colour getter below.
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line1Font(SelectedLabelSheet);
                else
                    return LanridexLabel.Line1Font("Avery");
            }
        }

        public string Line1FontWeight
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line1FontWeight(SelectedLabelSheet);
                else
                    return LanridexLabel.Line1FontWeight("Avery");
            }
        }

        public string Line1FontStyle
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line1FontStyle(SelectedLabelSheet);
                else
                    return LanridexLabel.Line1FontStyle("Avery");
            }
        }
        public string Line1TextDecoration
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line1TextDecoration(SelectedLabelSheet);
                else
                    return LanridexLabel.Line1TextDecoration("Avery");
            }
        }


        public System.Windows.Media.Brush Line1Color
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line1Color(SelectedLabelSheet);
                else return LanridexLabel.Line1Color("Avery");
            }
        }

        /// <summary>
        /// Read-only mirror of SelectedLine1Value over the same setting. The setter notifies both
        /// names, so bindings on either one refresh.
        /// </summary>
        public string Line1Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line1Text; }
        }
        /// <summary>
        /// Setting the text does not save it to disk; it is persisted later by Settings.Save.
        /// </summary>
        public string SelectedLine1Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line1Text; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.Line1Text = value;
                RaisePropertyChanged("SelectedLine1Value");
                RaisePropertyChanged("Line1Value");
            }
        }

        public bool IsLine2ComboboxVisible
        {
            get { return _isLine2ComboboxVisible; }
            set
            {
                _isLine2ComboboxVisible = value;
                RaisePropertyChanged("IsLine2ComboboxVisible");
            }
        }

        public System.Drawing.Font Line2Font
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line2Font(SelectedLabelSheet);
                else
                    return LanridexLabel.Line2Font("Avery");
            }
        }
        public string Line2FontWeight
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line2FontWeight(SelectedLabelSheet);
                else
                    return LanridexLabel.Line2FontWeight("Avery");
            }
        }

        public string Line2FontStyle
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line2FontStyle(SelectedLabelSheet);
                else
                    return LanridexLabel.Line2FontStyle("Avery");
            }
        }
        public string Line2TextDecoration
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line2TextDecoration(SelectedLabelSheet);
                else
                    return LanridexLabel.Line2TextDecoration("Avery");
            }
        }

        public System.Windows.Media.Brush Line2Color
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line2Color(SelectedLabelSheet);
                else
                    return LanridexLabel.Line2Color("Avery");

            }
        }

        public string Line2Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line2Text; }
        }
        public string SelectedLine2Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line2Text; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.Line2Text = value;
                RaisePropertyChanged("SelectedLine2Value");
                RaisePropertyChanged("Line2Value");
            }
        }


        public bool IsLine3ComboboxVisible
        {
            get { return _isLine3ComboboxVisible; }
            set
            {
                _isLine3ComboboxVisible = value;
                RaisePropertyChanged("IsLine3ComboboxVisible");
            }
        }

        public System.Drawing.Font Line3Font
        {
            get 
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line3Font(SelectedLabelSheet);
                else
                    return LanridexLabel.Line3Font("Avery");
            }
        }
        public string Line3FontWeight
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line3FontWeight(SelectedLabelSheet);
                else
                    return LanridexLabel.Line3FontWeight("Avery");
            }
        }

        public string Line3FontStyle
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line3FontStyle(SelectedLabelSheet);
                else
                    return LanridexLabel.Line3FontStyle("Avery");
            }
        }
        public string Line3TextDecoration
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line3TextDecoration(SelectedLabelSheet);
                else
                    return LanridexLabel.Line3TextDecoration("Avery");
            }
        }

        public System.Windows.Media.Brush Line3Color
        {
            get 
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line3Color(SelectedLabelSheet);
                else
                    return LanridexLabel.Line3Color("Avery");

            }
        }

        public string Line3Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line3Text; }
        }
        public string SelectedLine3Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line3Text; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.Line3Text = value;
                RaisePropertyChanged("SelectedLine3Value");
                RaisePropertyChanged("Line3Value");
            }
        }

        public bool IsLine4ComboboxVisible
        {
            get { return _isLine4ComboboxVisible; }
            set
            {
                _isLine4ComboboxVisible = value;
                RaisePropertyChanged("IsLine4ComboboxVisible");
            }
        }

        public System.Drawing.Font Line4Font
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line4Font(SelectedLabelSheet);
                else
                    return LanridexLabel.Line4Font("Avery");
            }
        }
        public string Line4FontWeight
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line4FontWeight(SelectedLabelSheet);
                else
                    return LanridexLabel.Line4FontWeight("Avery");
            }
        }

        public string Line4FontStyle
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line4FontStyle(SelectedLabelSheet);
                else
                    return LanridexLabel.Line4FontStyle("Avery");
            }
        }
        public string Line4TextDecoration
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line4TextDecoration(SelectedLabelSheet);
                else
                    return LanridexLabel.Line4TextDecoration("Avery");
            }
        }

        public System.Windows.Media.Brush Line4Color
        {
            get 
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line4Color(SelectedLabelSheet);
                else
                    return LanridexLabel.Line4Color("Avery");
            }
        }

        public string Line4Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line4Text; }
        }
        public string SelectedLine4Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line4Text; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.Line4Text = value;
                RaisePropertyChanged("SelectedLine4Value");
                RaisePropertyChanged("Line4Value");
            }
        }

        public bool IsLine5ComboboxVisible
        {
            get { return _isLine5ComboboxVisible; }
            set
            {
                _isLine5ComboboxVisible = value;
                RaisePropertyChanged("IsLine5ComboboxVisible");
            }
        }
        public System.Drawing.Font Line5Font
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line5Font(SelectedLabelSheet);
                else
                    return LanridexLabel.Line5Font("Avery");
            }
        }
        public string Line5FontWeight
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line5FontWeight(SelectedLabelSheet);
                else
                    return LanridexLabel.Line5FontWeight("Avery");
            }
        }

        public string Line5FontStyle
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line5FontStyle(SelectedLabelSheet);
                else
                    return LanridexLabel.Line5FontStyle("Avery");
            }
        }
        public string Line5TextDecoration
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line5TextDecoration(SelectedLabelSheet);
                else
                    return LanridexLabel.Line5TextDecoration("Avery");
            }
        }

        public System.Windows.Media.Brush Line5Color
        {
            get 
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line5Color(SelectedLabelSheet);
                else
                    return LanridexLabel.Line5Color("Avery");

            }
        }
        public string Line5Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line5Text; }
        }
        public string SelectedLine5Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line5Text; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.Line5Text = value;
                RaisePropertyChanged("SelectedLine5Value");
                RaisePropertyChanged("Line5Value");
            }
        }

        public bool IsLine6ComboboxVisible
        {
            get { return _isLine6ComboboxVisible; }
            set
            {
                _isLine6ComboboxVisible = value;
                RaisePropertyChanged("IsLine6ComboboxVisible");
            }
        }

        public System.Drawing.Font Line6Font
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line6Font(SelectedLabelSheet);
                else
                    return LanridexLabel.Line6Font("Avery");
            }
        }
        public string Line6FontWeight
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line6FontWeight(SelectedLabelSheet);
                else
                    return LanridexLabel.Line6FontWeight("Avery");
            }
        }

        public string Line6FontStyle
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line6FontStyle(SelectedLabelSheet);
                else
                    return LanridexLabel.Line6FontStyle("Avery");
            }
        }

        public string Line6TextDecoration
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line6TextDecoration(SelectedLabelSheet);
                else
                    return LanridexLabel.Line6TextDecoration("Avery");
            }
        }
        public System.Windows.Media.Brush Line6Color
        {
            get 
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line6Color(SelectedLabelSheet);
                else
                    return LanridexLabel.Line6Color("Avery");

            }
        }
        public string Line6Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line6Text; }
        }
        public string SelectedLine6Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line6Text; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.Line6Text = value;
                RaisePropertyChanged("SelectedLine6Value");
                RaisePropertyChanged("Line6Value");
            }
        }

        public bool IsLine7ComboboxVisible
        {
            get { return _isLine7ComboboxVisible; }
            set
            {
                _isLine7ComboboxVisible = value;
                RaisePropertyChanged("IsLine7ComboboxVisible");
            }
        }
        public System.Drawing.Font Line7Font
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line7Font(SelectedLabelSheet);
                else
                    return LanridexLabel.Line7Font("Avery");
            }
        }
        public string Line7FontWeight
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line7FontWeight(SelectedLabelSheet);
                else
                    return LanridexLabel.Line7FontWeight("Avery");
            }
        }

        public string Line7FontStyle
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line7FontStyle(SelectedLabelSheet);
                else
                    return LanridexLabel.Line7FontStyle("Avery");
            }
        }

        public string Line7TextDecoration
        {
            get
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line7TextDecoration(SelectedLabelSheet);
                else
                    return LanridexLabel.Line7TextDecoration("Avery");
            }
        }

        public System.Windows.Media.Brush Line7Color
        {
            get 
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    return LanridexLabel.Line7Color(SelectedLabelSheet);
                else
                    return LanridexLabel.Line7Color("Avery");

            }
        }

        public string Line7Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line7Text; }
        }
        public string SelectedLine7Value
        {
            get { return LabelSettingServiceModule.Properties.Settings.Default.Line7Text; }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.Line7Text = value;
                RaisePropertyChanged("SelectedLine7Value");
                RaisePropertyChanged("Line7Value");
            }
        }
        #endregion

        #region Command Properties

        public ICommand Line1FontCommand
        {
            get
            {
                // Each command is created on first access and cached, so bindings always receive
                // the same instance. A null canExecute means the command is always enabled.
                return _line1FontCommand ?? (_line1FontCommand = new RelayCommand(param =>
                    SetLine1Font(param), null));
            }
        }

        public ICommand Line2FontCommand
        {
            get
            {
                return _line2FontCommand ?? (_line2FontCommand = new RelayCommand(param =>
                    SetLine2Font(param), null));
            }
        }

        public ICommand Line3FontCommand
        {
            get
            {
                return _line3FontCommand ?? (_line3FontCommand = new RelayCommand(param =>
                    SetLine3Font(param), null));
            }
        }

        public ICommand Line4FontCommand
        {
            get
            {
                return _line4FontCommand ?? (_line4FontCommand = new RelayCommand(param =>
                    SetLine4Font(param), null));
            }
        }

        public ICommand Line5FontCommand
        {
            get
            {
                return _line5FontCommand ?? (_line5FontCommand = new RelayCommand(param =>
                    SetLine5Font(param), null));
            }
        }

        public ICommand Line6FontCommand
        {
            get
            {
                return _line6FontCommand ?? (_line6FontCommand = new RelayCommand(param =>
                    SetLine6Font(param), null));
            }
        }

        public ICommand Line7FontCommand
        {
            get
            {
                return _line7FontCommand ?? (_line7FontCommand = new RelayCommand(param =>
                    SetLine7Font(param), null));
            }
        }

        public ICommand Line1ColorCommand
        {
            get
            {
                return _line1ColorCommand ?? (_line1ColorCommand = new RelayCommand(param =>
                    SetLine1Color(param), null));
            }
        }

        public ICommand Line2ColorCommand
        {
            get
            {
                return _line2ColorCommand ?? (_line2ColorCommand = new RelayCommand(param =>
                    SetLine2Color(param), null));
            }
        }

        public ICommand Line3ColorCommand
        {
            get
            {
                return _line3ColorCommand ?? (_line3ColorCommand = new RelayCommand(param =>
                    SetLine3Color(param), null));
            }
        }

        public ICommand Line4ColorCommand
        {
            get
            {
                return _line4ColorCommand ?? (_line4ColorCommand = new RelayCommand(param =>
                    SetLine4Color(param), null));
            }
        }

        public ICommand Line5ColorCommand
        {
            get
            {
                return _line5ColorCommand ?? (_line5ColorCommand = new RelayCommand(param =>
                    SetLine5Color(param), null));
            }
        }

        public ICommand Line6ColorCommand
        {
            get
            {
                return _line6ColorCommand ?? (_line6ColorCommand = new RelayCommand(param =>
                    SetLine6Color(param), null));
            }
        }

        public ICommand Line7ColorCommand
        {
            get
            {
                return _line7ColorCommand ?? (_line7ColorCommand = new RelayCommand(param =>
                    SetLine7Color(param), null));
            }
        }


        public ICommand ChangeLineValueCommand
        {
            get
            {
                // The handler receives the line's ComboBox as its parameter.
                return _changeLineValueCommand ?? (_changeLineValueCommand = new RelayCommand(ChangeLineValue));
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                // CanSave takes its state from the combobox flags and the sheet index.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }


        public ICommand VisibilityCommand
        {
            get
            {
                return _visibilityCommand ?? (_visibilityCommand = new RelayCommand(SetVisibility));
            }
        }

        public ICommand CopyFormatCommand
        {
            get
            {
                return _copyFormatCommand ?? (_copyFormatCommand = new RelayCommand(param =>
                    CopyFormat(param), null));
            }
        }

        public ICommand PreviewLabelCommand
        {
            get
            {
                return _previewLabelCommand ?? (_previewLabelCommand = new RelayCommand(PreviewLabel, CanPreviewLabel));
            }
        }

        public ICommand ApplyFormatingCommand
        {
            get
            {
                // CanApplyFormating gates the apply command on a pending copy.
                return _applyFormatingCommand ?? (_applyFormatingCommand = new RelayCommand(param =>
                    ApplyFormating(param), param => CanApplyFormating(param)));
            }
        }
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(param =>
                    Cancel(param), null));
            }
        }


        #endregion

        #region Methods

        private void SetLine1Font(object param)
        {
            // The service call uses the same key rule as the getters: the sheet name for Lanridex,
            // and "Avery" for every other company.
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line1FontSetting(SelectedLabelSheet);
            else
                labelSettingService.Line1FontSetting("Avery");

            // The service changes stored values that the getters read, so these notifications make
            // the bindings re-read the font parts.
            RaisePropertyChanged("Line1Font");
            RaisePropertyChanged("Line1FontWeight");
            RaisePropertyChanged("Line1FontStyle");
            RaisePropertyChanged("Line1TextDecoration");
        }

        private void SetLine2Font(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line2FontSetting(SelectedLabelSheet);
            else
                labelSettingService.Line2FontSetting("Avery");

            RaisePropertyChanged("Line2Font");
            RaisePropertyChanged("Line2FontWeight");
            RaisePropertyChanged("Line2FontStyle");
            RaisePropertyChanged("Line2TextDecoration");
        }

        private void SetLine3Font(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line3FontSetting(SelectedLabelSheet);
            else
                labelSettingService.Line3FontSetting("Avery");

            RaisePropertyChanged("Line3Font");
            RaisePropertyChanged("Line3FontWeight");
            RaisePropertyChanged("Line3FontStyle");
            RaisePropertyChanged("Line3TextDecoration");
        }

        private void SetLine4Font(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line4FontSetting(SelectedLabelSheet);
            else
                labelSettingService.Line4FontSetting("Avery");

            RaisePropertyChanged("Line4Font");
            RaisePropertyChanged("Line4FontWeight");
            RaisePropertyChanged("Line4FontStyle");
            RaisePropertyChanged("Line4TextDecoration");
        }

        private void SetLine5Font(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line5FontSetting(SelectedLabelSheet);
            else
                labelSettingService.Line5FontSetting("Avery");

            RaisePropertyChanged("Line5Font");
            RaisePropertyChanged("Line5FontWeight");
            RaisePropertyChanged("Line5FontStyle");
            RaisePropertyChanged("Line5TextDecoration");
        }

        private void SetLine6Font(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line6FontSetting(SelectedLabelSheet);
            else
                labelSettingService.Line6FontSetting("Avery");

            RaisePropertyChanged("Line6Font");
            RaisePropertyChanged("Line6FontWeight");
            RaisePropertyChanged("Line6FontStyle");
            RaisePropertyChanged("Line6TextDecoration");
        }

        private void SetLine7Font(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line7FontSetting(SelectedLabelSheet);
            else
                labelSettingService.Line7FontSetting("Avery");

            RaisePropertyChanged("Line7Font");
            RaisePropertyChanged("Line7FontWeight");
            RaisePropertyChanged("Line7FontStyle");
            RaisePropertyChanged("Line7TextDecoration");
        }


        private void SetLine1Color(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line1ColorSetting(SelectedLabelSheet);
            else
                labelSettingService.Line1ColorSetting("Avery");

            // Only the colour binding needs refreshing after a colour change.
            RaisePropertyChanged("Line1Color");
        }

        private void SetLine2Color(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line2ColorSetting(SelectedLabelSheet);
            else
                labelSettingService.Line2ColorSetting("Avery");

            RaisePropertyChanged("Line2Color");
        }

        private void SetLine3Color(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line3ColorSetting(SelectedLabelSheet);
            else
                labelSettingService.Line3ColorSetting("Avery");

            RaisePropertyChanged("Line3Color");
        }

        private void SetLine4Color(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line4ColorSetting(SelectedLabelSheet);
            else
                labelSettingService.Line4ColorSetting("Avery");

            RaisePropertyChanged("Line4Color");
        }

        private void SetLine5Color(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line5ColorSetting(SelectedLabelSheet);
            else
                labelSettingService.Line5ColorSetting("Avery");
            RaisePropertyChanged("Line5Color");
        }

        private void SetLine6Color(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line6ColorSetting(SelectedLabelSheet);
            else
                labelSettingService.Line6ColorSetting("Avery");

            RaisePropertyChanged("Line6Color");
        }

        private void SetLine7Color(object param)
        {
            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                labelSettingService.Line7ColorSetting(SelectedLabelSheet);
            else
                labelSettingService.Line7ColorSetting("Avery");

            RaisePropertyChanged("Line7Color");
        }

        private bool CanSave(object param)
        {
            // Save is disabled while any line's text combobox is in edit mode, or while no sheet
            // is selected (index -1). The non-short-circuit & evaluates every operand, which is
            // harmless because all of them are plain bool reads.
            return !IsLine1ComboboxVisible
                 & !IsLine2ComboboxVisible
                 & !IsLine3ComboboxVisible
                 & !IsLine4ComboboxVisible
                 & !IsLine5ComboboxVisible
                 & !IsLine6ComboboxVisible
                 & !IsLine7ComboboxVisible
                & SelectedLabelSheetIndex != -1;
        }
        private void Save(object param)
        {
            // Alignment, direction and margins are written under the same key the getters read:
            // the sheet name for Lanridex, "Avery" for every other company.
            string SelectedLabelSheet = SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()) ? this.SelectedLabelSheet : "Avery";

            // The checks run in a fixed priority order and the first flag that is true wins. If
            // none is true, no alignment is written and the stored value stays as it was.
            if (IsBottomLeftSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.BottomLeft.ToString());
            else if (IsBottomRightSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.BottomRight.ToString());
            else if (IsTopLeftSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.TopLeft.ToString());
            else if (IsTopRightSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.TopRight.ToString());
            else if (IsCenterBottomSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.CenterBottom.ToString());
            else if (IsCenterTopSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.CenterTop.ToString());
            else if (IsCenterLeftSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.CenterLeft.ToString());
            else if (IsCenterRightSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.CenterRight.ToString());
            else if (IsCenterSelected == true)
                labelSettingService.ChangeLabelAlignment(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelAlignmentEnum.Center.ToString());

            // Text direction follows the same rule: the first true flag wins, and if none is true
            // nothing is written.
            if (IsTopToBottomRightToLeftSelected == true)
                labelSettingService.ChangeTextDirection(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelTextDirectionEnum.TopToBottomRightToLeft.ToString());
            else if (IsLeftToRightTopToBottomSelected == true)
                labelSettingService.ChangeTextDirection(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelTextDirectionEnum.LeftToRightTopToBottom.ToString());
            else if (IsBottomToTopLeftToRightSelected == true)
                labelSettingService.ChangeTextDirection(SelectedLabelSheet, LabelSettingServiceModule.Enum.LabelTextDirectionEnum.BottomToTopLeftToRight.ToString());

            // Margins are stored as culture-formatted strings, and GetMargins parses them back
            // with the current culture. For example, 2.5 is written as "2,5" under a comma-decimal
            // culture. That text reads back correctly only while the same culture is in effect.
            labelSettingService.LeftMargin(SelectedLabelSheet, LeftMarginValue.ToString());
            labelSettingService.RightMargin(SelectedLabelSheet, RightMarginValue.ToString());
            labelSettingService.TopMargin(SelectedLabelSheet, TopMarginValue.ToString());
            labelSettingService.BottomMargin(SelectedLabelSheet, BottomMarginValue.ToString());

            // Every per-sheet settings class is saved, not only the selected one, so changes made
            // to any sheet during this session persist.
            LabelSettingServiceModule.Properties.Settings.Default.Save();
            LabelSettingServiceModule.A4ST10FDSettings.Default.Save();
            LabelSettingServiceModule.A4ST10Settings.Default.Save();
            LabelSettingServiceModule.A4ST12ASettings.Default.Save();
            LabelSettingServiceModule.A4ST12Settings.Default.Save();
            LabelSettingServiceModule.A4ST14Settings.Default.Save();
            LabelSettingServiceModule.A4ST16Settings.Default.Save();
            LabelSettingServiceModule.A4ST18ASettings.Default.Save();
            LabelSettingServiceModule.A4ST18Settings.Default.Save();
            LabelSettingServiceModule.A4ST1Settings.Default.Save();
            LabelSettingServiceModule.A4ST21Settings.Default.Save();
            LabelSettingServiceModule.A4ST24Settings.Default.Save();
            LabelSettingServiceModule.A4ST36Settings.Default.Save();
            LabelSettingServiceModule.A4ST40Settings.Default.Save();
            LabelSettingServiceModule.A4ST4Settings.Default.Save();
            LabelSettingServiceModule.A4ST56Settings.Default.Save();
            LabelSettingServiceModule.A4ST65Settings.Default.Save();
            LabelSettingServiceModule.A4ST6Settings.Default.Save();
            LabelSettingServiceModule.A4ST84Settings.Default.Save();
            LabelSettingServiceModule.A4ST8Settings.Default.Save();
            LabelSettingServiceModule.AverySettings.Default.Save();

            // The close request is published only after all settings have been saved. Publishing
            // it earlier would let the view close before the values are written.
            eventAggregator.GetEvent<RequestCloseEvent>().Publish(true);
        }

        private void SetVisibility(object param)
        {
            // The parameter must be a ComboBox. Any other value makes comboBox null, and reading
            // Name then throws NullReferenceException.
            var comboBox = (param as System.Windows.Controls.ComboBox);
            if (comboBox.Name.Equals("Line1Combobox"))
            {
                // Edit mode ends only when the line's text is non-blank. With blank text the
                // combobox stays visible, which also keeps Save disabled.
                if (!string.IsNullOrWhiteSpace(LabelSettingServiceModule.Properties.Settings.Default.Line1Text))
                    IsLine1ComboboxVisible = false;
            }
            else if (comboBox.Name.Equals("Line2Combobox"))
            {
                if (!string.IsNullOrWhiteSpace(LabelSettingServiceModule.Properties.Settings.Default.Line2Text))
                    IsLine2ComboboxVisible = false;
            }
            else if (comboBox.Name.Equals("Line3Combobox"))
            {
                if (!string.IsNullOrWhiteSpace(LabelSettingServiceModule.Properties.Settings.Default.Line3Text))
                    IsLine3ComboboxVisible = false;
            }
            else if (comboBox.Name.Equals("Line4Combobox"))
            {
                if (!string.IsNullOrWhiteSpace(LabelSettingServiceModule.Properties.Settings.Default.Line4Text))
                    IsLine4ComboboxVisible = false;
            }
            else if (comboBox.Name.Equals("Line5Combobox"))
            {
                if (!string.IsNullOrWhiteSpace(LabelSettingServiceModule.Properties.Settings.Default.Line5Text))
                    IsLine5ComboboxVisible = false;
            }
            else if (comboBox.Name.Equals("Line6Combobox"))
            {
                if (!string.IsNullOrWhiteSpace(LabelSettingServiceModule.Properties.Settings.Default.Line6Text))
                    IsLine6ComboboxVisible = false;
            }
            else if (comboBox.Name.Equals("Line7Combobox"))
            {
                if (!string.IsNullOrWhiteSpace(LabelSettingServiceModule.Properties.Settings.Default.Line7Text))
                    IsLine7ComboboxVisible = false;
            }

        }

        private void ChangeLineValue(object param)
        {
            // The parameter must be a ComboBox, as in SetVisibility. Its name selects which line
            // enters edit mode.
            var comboBox = (param as System.Windows.Controls.ComboBox);
            // The drop-down opens before the edit flag is set, and it opens even when the name
            // matches none of the seven lines.
            comboBox.IsDropDownOpen = true;

            if (comboBox.Name.Equals("Line1Combobox"))
            {
                IsLine1ComboboxVisible = true;
            }
            else if (comboBox.Name.Equals("Line2Combobox"))
            {
                IsLine2ComboboxVisible = true;
            }
            else if (comboBox.Name.Equals("Line3Combobox"))
            {
                IsLine3ComboboxVisible = true;
            }
            else if (comboBox.Name.Equals("Line4Combobox"))
            {
                IsLine4ComboboxVisible = true;
            }
            else if (comboBox.Name.Equals("Line5Combobox"))
            {
                IsLine5ComboboxVisible = true;
            }
            else if (comboBox.Name.Equals("Line6Combobox"))
            {
                IsLine6ComboboxVisible = true;
            }
            else if (comboBox.Name.Equals("Line7Combobox"))
            {
                IsLine7ComboboxVisible = true;
            }
        }

        private void CopyFormat(object param)
        {
            // The parameter is matched by ToString() against "Line1" to "Line7". Any other value
            // copies nothing but still sets the cursor below. A null parameter throws.
            if (param.ToString().Equals("Line1"))
            {
                CopyFont = Line1Font;
                CopyColor = Line1Color;
            }
            else if (param.ToString().Equals("Line2"))
            {
                CopyFont = Line2Font;
                CopyColor = Line2Color;
            }
            else if (param.ToString().Equals("Line3"))
            {
                CopyFont = Line3Font;
                CopyColor = Line3Color;

            }
            else if (param.ToString().Equals("Line4"))
            {
                CopyFont = Line4Font;
                CopyColor = Line4Color;
            }
            else if (param.ToString().Equals("Line5"))
            {
                CopyFont = Line5Font;
                CopyColor = Line5Color;
            }
            else if (param.ToString().Equals("Line6"))
            {
                CopyFont = Line6Font;
                CopyColor = Line6Color;
            }
            else if (param.ToString().Equals("Line7"))
            {
                CopyFont = Line7Font;
                CopyColor = Line7Color;
            }

            // Sets the Windows Forms wait cursor after copying. Neither ApplyFormating nor Cancel
            // resets it here.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        /// <summary>
        /// Both a font and a colour must have been copied. Cancel and a completed apply both clear
        /// them.
        /// </summary>
        private bool CanApplyFormating(object param)
        {
            return CopyColor != null && CopyFont != null;
        }
        /// <summary>
        /// The target line is selected by the parameter's ToString(). A value that matches no line
        /// still clears the copy buffer and saves the settings.
        /// </summary>
        private void ApplyFormating(object param)
        {
            // Only a SolidColorBrush can be copied; any other brush type throws
            // InvalidCastException here. Alpha is dropped because FromArgb(r, g, b) always builds
            // an opaque colour. For example, a brush of A=128, R=255, G=0, B=0 is applied as
            // A=255, R=255, G=0, B=0.
            System.Windows.Media.Color clr = ((System.Windows.Media.SolidColorBrush)CopyColor).Color;
            if (param.ToString().Equals("Line1"))
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    labelSettingService.Line1FontColorSetting(SelectedLabelSheet, CopyFont,
                        System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                else
                    labelSettingService.Line1FontColorSetting("Avery", CopyFont,
                       System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
              
                // Font and colour were both written by the apply, so all five bindings for the
                // line refresh.
                RaisePropertyChanged("Line1Font");
                RaisePropertyChanged("Line1Color");
                RaisePropertyChanged("Line1FontWeight");
                RaisePropertyChanged("Line1FontStyle");
                RaisePropertyChanged("Line1TextDecoration");
            }
            else if (param.ToString().Equals("Line2"))
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    labelSettingService.Line2FontColorSetting(SelectedLabelSheet, CopyFont,
                        System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                else
                    labelSettingService.Line2FontColorSetting("Avery", CopyFont,
                       System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));

                RaisePropertyChanged("Line2Font");
                RaisePropertyChanged("Line2Color");
                RaisePropertyChanged("Line2FontWeight");
                RaisePropertyChanged("Line2FontStyle");
                RaisePropertyChanged("Line2TextDecoration");
            }
            else if (param.ToString().Equals("Line3"))
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    labelSettingService.Line3FontColorSetting(SelectedLabelSheet, CopyFont,
                        System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                else
                    labelSettingService.Line3FontColorSetting("Avery", CopyFont,
                       System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));

                RaisePropertyChanged("Line3Font");
                RaisePropertyChanged("Line3Color");
                RaisePropertyChanged("Line3FontWeight");
                RaisePropertyChanged("Line3FontStyle");
                RaisePropertyChanged("Line3TextDecoration");
            }
            else if (param.ToString().Equals("Line4"))
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    labelSettingService.Line4FontColorSetting(SelectedLabelSheet, CopyFont,
                        System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                else
                    labelSettingService.Line4FontColorSetting("Avery", CopyFont,
                       System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));

                RaisePropertyChanged("Line4Font");
                RaisePropertyChanged("Line4Color");
                RaisePropertyChanged("Line4FontWeight");
                RaisePropertyChanged("Line4FontStyle");
                RaisePropertyChanged("Line4TextDecoration");
            }
            else if (param.ToString().Equals("Line5"))
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    labelSettingService.Line5FontColorSetting(SelectedLabelSheet, CopyFont,
                        System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                else
                    labelSettingService.Line5FontColorSetting("Avery", CopyFont,
                       System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));

                RaisePropertyChanged("Line5Font");
                RaisePropertyChanged("Line5Color");
                RaisePropertyChanged("Line5FontWeight");
                RaisePropertyChanged("Line5FontStyle");
                RaisePropertyChanged("Line5TextDecoration");
            }
            else if (param.ToString().Equals("Line6"))
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    labelSettingService.Line6FontColorSetting(SelectedLabelSheet, CopyFont,
                        System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                else
                    labelSettingService.Line6FontColorSetting("Avery", CopyFont,
                       System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));

                RaisePropertyChanged("Line6Font");
                RaisePropertyChanged("Line6Color");
                RaisePropertyChanged("Line6FontWeight");
                RaisePropertyChanged("Line6FontStyle");
                RaisePropertyChanged("Line6TextDecoration");
            }
            else if (param.ToString().Equals("Line7"))
            {
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                    labelSettingService.Line7FontColorSetting(SelectedLabelSheet, CopyFont,
                        System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                else
                    labelSettingService.Line7FontColorSetting("Avery", CopyFont,
                       System.Drawing.Color.FromArgb(clr.R, clr.G, clr.B));
                RaisePropertyChanged("Line7Font");
                RaisePropertyChanged("Line7Color");
                RaisePropertyChanged("Line7FontWeight");
                RaisePropertyChanged("Line7FontStyle");
                RaisePropertyChanged("Line7TextDecoration");
            }

            // The copy buffer is cleared after a single apply, so CanApplyFormating returns false
            // until CopyFormat runs again. Each copy can therefore be applied to only one line.
            CopyColor = null;
            CopyFont = null;

            // Only the shared user settings are saved here. The per-sheet settings classes are
            // saved only in Save.
            LabelSettingServiceModule.Properties.Settings.Default.Save();

        }

        private bool CanPreviewLabel(object param)
        {
            
            // Preview is offered only when the company is not Avery and a sheet is selected.
            // PreviewLabel maps only A4ST sheet names to files.
            return !SelectedCompany.Equals(LabelCompanyEnum.Avery.ToString())
                & SelectedLabelSheetIndex != -1;
        }

        private void PreviewLabel(object param)
        {
            // Sheet names not listed below leave path empty, and nothing is opened.
            string path = "";
            switch (SelectedLabelSheet)
            {
                case "A4ST1":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST1.docx";
                    break;
                   
                case "A4ST4":
                path = Application.StartupPath + @"\Sample Labels\SampleA4ST4.docx";
                    break;
                   
                case "A4ST6":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST6.docx";
                    break;
                case "A4ST8":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST8.docx";
                    break;
                case "A4ST10":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST10.docx";
                    break;
                case "A4ST10FD":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST10FD.docx";
                    break;
                case "A4ST12":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST12.docx";
                    break;
                case "A4ST12A":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST12A.docx";
                    break;
                case "A4ST14":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST14.docx";
                    break;
                case "A4ST16":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST16.docx";
                    break;
                case "A4ST18":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST18.docx";
                    break;
                case "A4ST18A":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST18A.docx";
                    break;
                case "A4ST21":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST21.docx";
                    break;
                case "A4ST24":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST24.docx";
                    break;
                case "A4ST36":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST36.docx";
                    break;
                case "A4ST40":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST40.docx";
                    break;
                case "A4ST56":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST56.docx";
                    break;
                case "A4ST65":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST65.docx";
                    break;
                case "A4ST84":
                    path = Application.StartupPath + @"\Sample Labels\SampleA4ST84.docx";
                    break;
            }

            if (!string.IsNullOrWhiteSpace(path))
            {
               
                // UseShellExecute opens the .docx with whatever application is associated with it.
                // Process.Start throws if the file under the startup folder is missing or has no
                // association.
                var start = new System.Diagnostics.ProcessStartInfo(path);
                start.CreateNoWindow = true;
                start.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                start.UseShellExecute = true;
                System.Diagnostics.Process.Start(start);
            }
           
        }

        /// <summary>
        /// Discards a pending copy, so CanApplyFormating returns false afterwards.
        /// </summary>
        private void Cancel(object param)
        {
            CopyColor = null;
            CopyFont = null;
        }

        /// <summary>
        /// The parameter must be a ComboBox. The list source follows the company: Lanridex sizes for
        /// Lanridex, Avery sizes for everything else.
        /// </summary>
        public void ChangeItemsource(object param)
        {
            var comboBox = (param as System.Windows.Controls.ComboBox);

            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                comboBox.ItemsSource = AllLanridexLabelSize;
            else
                comboBox.ItemsSource = AllAveryLabelSize;
        }

        /// <summary>
        /// Maps the stored alignment string onto one flag, after clearing the flags of the sheet
        /// shown before. An empty or unknown string sets no flag.
        /// </summary>
        private void GetAlignment()
        {
            string _selectedAlignment="";
            IsTopLeftSelected = IsCenterLeftSelected = IsBottomLeftSelected = IsCenterTopSelected = IsCenterSelected
                = IsCenterBottomSelected = IsTopRightSelected = IsCenterRightSelected = IsBottomRightSelected = false;

            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                _selectedAlignment = LanridexLabel.GetAlignment(SelectedLabelSheet);
            else
                _selectedAlignment = LanridexLabel.GetAlignment("Avery");

            if (_selectedAlignment == LabelAlignmentEnum.TopLeft.ToString())
                IsTopLeftSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                IsCenterLeftSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                IsBottomLeftSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.CenterTop.ToString())
                IsCenterTopSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.Center.ToString())
                IsCenterSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                IsCenterBottomSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.TopRight.ToString())
                IsTopRightSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.CenterRight.ToString())
                IsCenterRightSelected = true;
            else if (_selectedAlignment == LabelAlignmentEnum.BottomRight.ToString())
                IsBottomRightSelected = true;
        }

        /// <summary>
        /// Same rule as GetAlignment: the direction flags are cleared and the matching one is set.
        /// </summary>
        private void GetTextDirection()
        {
            string _selectedTextDirection="";
            IsLeftToRightTopToBottomSelected = IsBottomToTopLeftToRightSelected = IsTopToBottomRightToLeftSelected = false;

            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                _selectedTextDirection = LanridexLabel.GetTextDirection(SelectedLabelSheet);
            else
                _selectedTextDirection = LanridexLabel.GetTextDirection("Avery");

            if (_selectedTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                IsLeftToRightTopToBottomSelected = true;
            else if (_selectedTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                IsBottomToTopLeftToRightSelected = true;
            else if (_selectedTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                IsTopToBottomRightToLeftSelected = true;
        }



        /// <summary>
        /// Any margin text that fails to parse with the current culture becomes 0.
        /// </summary>
        private void GetMargins()
        {
            // These locals are out targets, and each one is overwritten by its TryParse call.
            decimal d = 0;
            decimal d1 = 0;
            decimal d2 = 0;
            decimal d3 = 0;

            if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
            {
                // A null string also fails TryParse and yields 0.
                if (decimal.TryParse(LanridexLabel.GetLeftMargin(SelectedLabelSheet), out d))
                    LeftMarginValue = d;
                else
                    LeftMarginValue = 0;

                if (decimal.TryParse(LanridexLabel.GetRightMargin(SelectedLabelSheet), out d1))
                    RightMarginValue = d1;
                else
                    RightMarginValue = 0;

                if (decimal.TryParse(LanridexLabel.GetTopMargin(SelectedLabelSheet), out d2))
                    TopMarginValue = d2;
                else
                    TopMarginValue = 0;

                if (decimal.TryParse(LanridexLabel.GetBottomMargin(SelectedLabelSheet), out d3))
                    BottomMarginValue = d3;
                else
                    BottomMarginValue = 0;
            }
            else
            {
                if (decimal.TryParse(LanridexLabel.GetLeftMargin("Avery"), out d))
                    LeftMarginValue = d;
                else
                    LeftMarginValue = 0;

                if (decimal.TryParse(LanridexLabel.GetRightMargin("Avery"), out d1))
                    RightMarginValue = d1;
                else
                    RightMarginValue = 0;

                if (decimal.TryParse(LanridexLabel.GetTopMargin("Avery"), out d2))
                    TopMarginValue = d2;
                else
                    TopMarginValue = 0;

                if (decimal.TryParse(LanridexLabel.GetBottomMargin("Avery"), out d3))
                    BottomMarginValue = d3;
                else
                    BottomMarginValue = 0;
            }


        }

        /// <summary>
        /// Returns the DescriptionAttribute text of the enum member. It returns null when the value
        /// is not a named member or the member has no description.
        /// </summary>
        public string GetDescription(LanridexLabelSizeEnum value)
        {
            Type type = value.GetType();
            string name = System.Enum.GetName(type, value);
            if (name != null)
            {
                System.Reflection.FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    System.ComponentModel.DescriptionAttribute attr =
                           Attribute.GetCustomAttribute(field,
                             typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the Lanridex overload, applied to Avery sizes, with the same null result
        /// when no description exists.
        /// </summary>
        public string GetDescription(AveryLabelSizeEnum value)
        {
            Type type = value.GetType();
            string name = System.Enum.GetName(type, value);
            if (name != null)
            {
                System.Reflection.FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    System.ComponentModel.DescriptionAttribute attr =
                           Attribute.GetCustomAttribute(field,
                             typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }
        #endregion

    }
}
