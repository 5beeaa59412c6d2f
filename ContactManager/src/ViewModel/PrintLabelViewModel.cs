/*
 * View model for a label-printing dialog over a list of chosen contacts. The label company and
 * sheet, names and indexes alike, are read from and written straight to
 * LabelSettingServiceModule's settings object, with no local fields, so they are shared with
 * anything else using those settings. The label dimension is derived by parsing the stored sheet
 * name into the enum of the selected company and passing it to GetDescription. Print and cancel
 * are exposed as relay commands, and printing is enabled only while CanPrintLabel holds.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using LabelSettingModule.Enum;
using Microsoft.Practices.Prism.Logging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;
using Microsoft.Win32;
using Application = System.Windows.Application;
using System.Windows;

#endregion

namespace ContactManager.ViewModel
{
    public partial class PrintLabelViewModel : ViewModelBase
    {
        #region Variables

        private ILoggerFacade _loggerService;
        /// <summary>
        /// Starts at 1 so the copies check in CanPrintLabel passes before the user edits the count.
        /// </summary>
        private int _noofLabelsCopy = 1;
        private int _noOfPrintedLabels;
        private ICommand _printLabelCommand;
        private ICommand _cancelCommand;
        List<ContactViewModel> SelectedContacts;
        #endregion
               
        #region Properties

        public List<LanridexLabelSizeEnum> AllLanridexLabelSize
        {
            get
            {
                // Each read of the sheet list also raises a change for SelectedLabelSheet, so
                // bindings re-read the stored selection whenever the list is fetched.
                RaisePropertyChanged("SelectedLabelSheet");
                return Enum.GetValues(typeof(LanridexLabelSizeEnum)).Cast<LanridexLabelSizeEnum>().ToList();
            }
        }
        public List<AveryLabelSizeEnum> AllAveryLabelSize
        {
            get
            {
                RaisePropertyChanged("SelectedLabelSheet");
                return Enum.GetValues(typeof(AveryLabelSizeEnum)).Cast<AveryLabelSizeEnum>().ToList();
            }
        }

        public List<LabelCompanyEnum> CompanyNames
        {
            get
            {
                RaisePropertyChanged("SelectedCompany");
                return Enum.GetValues(typeof(LabelCompanyEnum)).Cast<LabelCompanyEnum>().ToList();
            }
        }

        public int NoOfPrintedLabels
        {
            get
            {
                return _noOfPrintedLabels;
            }
            set
            {
                _noOfPrintedLabels = value;
                RaisePropertyChanged("NoOfPrintedLabels");
            }
        }
        public int NoofLabelsCopy
        {
            get
            {
                return _noofLabelsCopy;
            }
            set
            {
                _noofLabelsCopy = value;
                RaisePropertyChanged("NoofLabelsCopy");
            }
        }

        public int SelectedLabelSheetIndex
        {
            get
            {
                // Backed only by the settings object; reading it always reflects the current
                // stored value.
                return LabelSettingServiceModule.Properties.Settings.Default.LabelSheetIndex;
            }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.LabelSheetIndex = value;
                RaisePropertyChanged("SelectedLabelSheetIndex");
            }
        }

        public string SelectedLabelSheet
        {
            get
            {
                return LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
            }
            set
            {
                LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName = value;
                RaisePropertyChanged("SelectedLabelSheet");
                // The dimension is computed from the sheet name, so it must be re-announced
                // whenever the name changes or the view shows a stale size.
                RaisePropertyChanged("SelectedLabelDimension");
            }
        }

        public int SelectedCompanyIndex
        {
            get
            {
                return LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyIndex;
            }
            set
            {
                // A negative value, such as -1 from a selector with no chosen item, leaves the
                // stored index as it was; the change is still raised so the view re-reads the kept
                // value.
                if (value >= 0)
                    LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyIndex = value;
                RaisePropertyChanged("SelectedCompanyIndex");
            }
        }

        public string SelectedCompany
        {
            get
            {
                return LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName;
            }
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
                // Exact, case-sensitive match on the enum name; any other company string takes the
                // Avery branch.
                if (SelectedCompany.Equals(LabelCompanyEnum.Lanridex.ToString()))
                {
                  var _lanridexLabelSheet =  ParseEnum<LanridexLabelSizeEnum>(SelectedLabelSheet);
                  return GetDescription(_lanridexLabelSheet);
                }
                else
                {
                    var _averyLabelSheet = ParseEnum<AveryLabelSizeEnum>(SelectedLabelSheet);
                    return GetDescription(_averyLabelSheet);
                }
            }
        }

        /// <summary>
        /// Parses case-insensitively, so a sheet name differing only in letter case still maps to
        /// its member; a null name yields default(T), the enum's zero value, while an unmatched
        /// name makes Enum.Parse throw.
        /// </summary>
        public T ParseEnum<T>(string value)
        {
            if(value != null)
                return (T)Enum.Parse(typeof(T), value, true);
            return default(T);
        }
        #endregion

        #region Constructor
        public PrintLabelViewModel(List<ContactViewModel> selectedContacts, ILoggerFacade loggerService)
        {
            // Keeps the caller's list reference.
            SelectedContacts = selectedContacts;
            _loggerService = loggerService;
        }
        #endregion

        #region Commands

        // ReSharper disable once IdentifierTypo
        public ICommand PrintLabelCommand
        {
            get
            {
                // Created once on first read and cached, so every binding shares one command whose
                // CanExecute calls CanPrintLabel.
                return _printLabelCommand ?? (_printLabelCommand = new RelayCommand(param => PrintLabel(param), param => CanPrintLabel(param)));
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => Cancel()));
            }
        }

        #endregion

        #region Implementation

        private void Cancel()
        {
            // Only asks for the dialog to close; the settings already written through the
            // properties stay as set.
            OnRequestClose();
        }

        private bool CanPrintLabel(object param)
        {
            // For example, a chosen sheet with 1 copy and 0 printed gives true; setting copies to
            // 0 or clearing the sheet name gives false.
            return (SelectedLabelSheet != null) && NoofLabelsCopy > 0 && NoOfPrintedLabels >= 0;
        }
        #endregion
    }
}
