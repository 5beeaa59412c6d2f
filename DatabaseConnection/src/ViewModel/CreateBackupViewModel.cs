/*
 * Backs a dialog that copies the local ContactManager.sdf database into a folder the user picks,
 * under a name built from typed text plus optional date and time stamps. The include flags and the
 * prefix/suffix flags are bool properties. Their setters keep each prefix/suffix pair exclusive,
 * refresh the stamp text from the clock, and raise change notices for SaveAsPath. SaveAsPath is
 * recomputed on every read from the raw typed name and those flags, while its setter only stores
 * the raw name. CreateBackupCommand starts a BackgroundWorker that does the copy. Its completion
 * handler clears IsActive, reports any error and calls OnRequestClose, which CancelCommand also
 * calls.
 */
using Infrastructure;
using Infrastructure.Command;
using Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Forms;

namespace DatabaseConnection.ViewModel
{
    public class CreateBackupViewModel : ViewModelBase
    {
        #region Field region

        /// <summary>
        /// Backs IsActive: set true by CreateBackup and false again in RunWorkerCompleted.
        /// </summary>
        private bool _isActive;
        ICommand _selectPathCommand;
        ICommand _cancelCommand;
        ICommand _createBackupCommand;

        private IUnityContainer container;

        /// <summary>
        /// One worker per view model; CreateBackup only starts it when it is not already running.
        /// </summary>
        BackgroundWorker createBackupBackgroundWorker = new BackgroundWorker();

        private bool _isIncludeDate;
        private bool _isIncludeTime;

        /// <summary>
        /// Placement flags: after either setter of a pair runs with true, the other flag of that
        /// pair is false.
        /// </summary>
        private bool _isSuffixDate;
        private bool _isPrefixDate;

        private bool _isSuffixTime;
        private bool _isPrefixTime;

        /// <summary>
        /// Folder chosen through SelectPath; the backup file is written inside it.
        /// </summary>
        private string _selectPath;

        /// <summary>
        /// Raw name as typed, written only by the SaveAsPath setter; the getter decorates it with
        /// stamps but never writes it back.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// Stamp texts stay null until a placement setter fills them; with a stamp included, no
        /// placement chosen and no name typed, SaveAsPath returns this null.
        /// </summary>
        private string _includeDateString;
        private string _includeTimeString;

        /// <summary>
        /// Holds the latest result of the SaveAsPath getter; every return statement in the getter
        /// assigns it.
        /// </summary>
        private string _saveAsPath;

        #endregion

        #region Property Region

        /// <summary>
        /// Busy flag for the view, true while the backup worker runs.
        /// </summary>
        public bool IsActive
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _isActive;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _isActive = value;
                RaisePropertyChanged("IsActive");
            }
        }

        public bool IsIncludeDate
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _isIncludeDate;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _isIncludeDate = value;

                // Turning the stamp off also clears both placements, so re-enabling it starts with
                // no position. The fields are written directly so the placement setters' date
                // refresh and notices do not run.
                if (!value)
                {
                    _isSuffixDate = false;
                    _isPrefixDate = false;

                    RaisePropertyChanged("IsSuffixDate");
                    RaisePropertyChanged("IsPrefixDate");
                }

                RaisePropertyChanged("IsIncludeDate");
                // SaveAsPath is computed from this flag, so bound views must re-read it.
                RaisePropertyChanged("SaveAsPath");
            }
        }
        
        public bool IsIncludeTime
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _isIncludeTime;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _isIncludeTime = value;

                // Same as the date flag: disabling the time clears both time placements directly
                // and notifies them.
                if (!value)
                {
                    _isSuffixTime = false;
                    _isPrefixTime = false;

                    RaisePropertyChanged("IsSuffixTime");
                    RaisePropertyChanged("IsPrefixTime");
                }

                RaisePropertyChanged("IsIncludeTime");
                RaisePropertyChanged("SaveAsPath");
            }
        }

        public bool IsSuffixDate
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _isSuffixDate;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _isSuffixDate = value;

                // Choosing suffix forces prefix off; setting false leaves prefix untouched.
                if (value)
                    _isPrefixDate = false;

                RaisePropertyChanged("IsPrefixDate");

                RaisePropertyChanged("IsSuffixDate");

                // Refreshes the date text whenever the date is included and prefix is off. This
                // also happens when suffix is set false while prefix is already off.
                if (IsIncludeDate && !IsPrefixDate)
                {
                    _includeDateString = "";
                    // Slashes in the short date are swapped for hyphens because '/' cannot appear
                    // in a Windows file name.
                    _includeDateString = DateTime.Now.ToShortDateString().Replace("/", "-");
                    RaisePropertyChanged("IncludeDateString");
                }

                // Any placement change alters the decorated name, so the view re-reads SaveAsPath.
                RaisePropertyChanged("SaveAsPath");
            }
        }
        
        public bool IsPrefixDate
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _isPrefixDate;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _isPrefixDate = value;

                // Mirror of IsSuffixDate: choosing prefix forces suffix off.
                if (value)
                    _isSuffixDate = false;
                
                RaisePropertyChanged("IsSuffixDate");
                RaisePropertyChanged("IsPrefixDate");

                // Refreshes the date text under the same rule as the suffix setter, with the roles
                // of the two flags swapped.
                if (IsIncludeDate && !IsSuffixDate)
                {
                    _includeDateString = "";
                    _includeDateString = DateTime.Now.ToShortDateString().Replace("/", "-");
                    RaisePropertyChanged("IncludeDateString");
                }

                RaisePropertyChanged("SaveAsPath");
            }
        }

        public bool IsSuffixTime
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _isSuffixTime;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _isSuffixTime = value;

                if (value)
                    _isPrefixTime = false;

                RaisePropertyChanged("IsPrefixTime");

                RaisePropertyChanged("IsSuffixTime");

                // ToShortTimeString may contain colons; they are kept here and replaced only when
                // the backup runs, in DoWork.
                if (IsIncludeTime && !IsPrefixTime)
                {
                    _includeTimeString = "";
                    _includeTimeString = DateTime.Now.ToShortTimeString();
                    RaisePropertyChanged("IncludeTimeString");
                }

                RaisePropertyChanged("SaveAsPath");
            }
        }
        
        public bool IsPrefixTime
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _isPrefixTime;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _isPrefixTime = value;

                // Mirror of IsSuffixTime: choosing prefix forces suffix off and then refreshes the
                // time text.
                if (value)
                    _isSuffixTime = false;

                RaisePropertyChanged("IsSuffixTime");
                RaisePropertyChanged("IsPrefixTime");

                if (IsIncludeTime && !IsSuffixTime)
                {
                    _includeTimeString = "";
                    _includeTimeString = DateTime.Now.ToShortTimeString();
                    RaisePropertyChanged("IncludeTimeString");
                }

                RaisePropertyChanged("SaveAsPath");
            }
        }

        /// <summary>
        /// Target folder; CanCreateBackup needs it to be non-null.
        /// </summary>
        public string SelectedPath
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _selectPath;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _selectPath = value;
                RaisePropertyChanged("SelectedPath");
            }
        }

        /// <summary>
        /// Decorated file name, without folder or extension. Because _fileName always holds the raw
        /// text, each read rebuilds the result from scratch rather than stacking stamps.
        /// </summary>
        public string SaveAsPath
        {
            [System.Diagnostics.DebuggerStepThrough]
            get 
            {
                string temp;
                // The top-level split is on which stamps are included. Inside each case the name
                // is either built fresh, or a stamp already present in the wrong place is cut out
                // and reattached where requested.
                if (IsIncludeDate && !IsIncludeTime)
                {
                    // With no name, the stamp alone becomes the name.
                    if (String.IsNullOrWhiteSpace(_fileName))
                    {
                        return _saveAsPath = IncludeDateString;
                    }

                    // Fresh append only when the stamp is nowhere in the name. If it is already at
                    // the end, no branch matches and the final return leaves the name unchanged.
                    if (IsSuffixDate && !_fileName.EndsWith(IncludeDateString) && !_fileName.Contains(IncludeDateString))
                    {
                        return _saveAsPath = _fileName + " " + IncludeDateString;
                    }

                    if (IsPrefixDate && !_fileName.StartsWith(IncludeDateString) && !_fileName.Contains(IncludeDateString))
                    {
                        return _saveAsPath = IncludeDateString + " " + _fileName;
                    }

                    // Moves a stamp found elsewhere to the end. Example: typed "D Contacts" with
                    // date stamp D and suffix chosen removes D at index 0, which leaves "
                    // Contacts". The result is " Contacts D", with the leading space kept.
                    if (IsSuffixDate && _fileName.Contains(IncludeDateString) && !_fileName.EndsWith(IncludeDateString))
                    {
                        // IndexOf finds the first occurrence, so only one copy of the stamp is
                        // removed.
                        temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);
                        return _saveAsPath = temp + " " + IncludeDateString;
                    }

                    // Mirror of the move above for the prefix case, putting the stamp in front of
                    // whatever text remains.
                    if (IsPrefixDate && _fileName.Contains(IncludeDateString) && !_fileName.StartsWith(IncludeDateString))
                    {
                        temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);
                        return _saveAsPath = IncludeDateString + " " + temp;
                    }
                }
                else if (IsIncludeTime && !IsIncludeDate)
                {
                    // Time-only case mirrors the date-only case, using the time stamp instead.
                    if (String.IsNullOrWhiteSpace(_fileName))
                    {
                        return _saveAsPath = IncludeTimeString;
                    }

                    if (IsSuffixTime && !_fileName.EndsWith(IncludeTimeString) && !_fileName.Contains(IncludeTimeString))
                    {
                        return _saveAsPath = _fileName + " " + IncludeTimeString;
                    }

                    if (IsPrefixTime && !_fileName.StartsWith(IncludeTimeString) && !_fileName.Contains(IncludeTimeString))
                    {
                        return _saveAsPath = IncludeTimeString + " " + _fileName;
                    }

                    if (IsSuffixTime && _fileName.Contains(IncludeTimeString) && !_fileName.EndsWith(IncludeTimeString))
                    {
                        temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);
                        return _saveAsPath = temp + " " + IncludeTimeString;
                    }

                    if (IsPrefixTime && _fileName.Contains(IncludeTimeString) && !_fileName.StartsWith(IncludeTimeString))
                    {
                        temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);
                        return _saveAsPath = IncludeTimeString + " " + temp;
                    }
                }
                else if (IsIncludeTime && IsIncludeDate)
                {
                    if (String.IsNullOrWhiteSpace(_fileName))
                    {
                        // With no name, the order of the two stamps depends only on which one is a
                        // prefix. Until both placements are picked, nothing matches and the name
                        // stays blank.
                        if (IsSuffixDate && IsPrefixTime)
                        {
                            return _saveAsPath = IncludeTimeString + " " + IncludeDateString;
                        }
                        if (IsSuffixDate && IsSuffixTime)
                        {
                            return _saveAsPath = IncludeDateString + " " + IncludeTimeString;
                        }
                        if (IsPrefixDate && IsSuffixTime)
                        {
                            return _saveAsPath = IncludeDateString + " " + IncludeTimeString;
                        }
                        if (IsPrefixDate && IsPrefixTime)
                        {
                            return _saveAsPath = IncludeTimeString + " " + IncludeDateString;
                        }
                    }
                    else
                    {
                        // When a date placement is set, this block handles every case and the time
                        // placement only decides the order. Example: suffix date and suffix time
                        // on "Contacts" give "Contacts D T".
                        if (IsSuffixDate)
                        {
                            if (IsSuffixTime && !_fileName.EndsWith(IncludeTimeString) && !_fileName.Contains(IncludeTimeString))
                            {
                                // A date already inside the name is cut out once before both
                                // stamps are appended, so the result holds the date only once.
                                if (_fileName.Contains(IncludeDateString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);

                                    return _saveAsPath = temp + " " + IncludeDateString + " " + IncludeTimeString;
                                }

                                return _saveAsPath = _fileName + " " + IncludeDateString + " " + IncludeTimeString;
                            }

                            // Time goes in front and the date at the end, around the name with any
                            // date removed from it.
                            if (IsPrefixTime && !_fileName.StartsWith(IncludeTimeString) && !_fileName.Contains(IncludeTimeString))
                            {
                                if (_fileName.Contains(IncludeDateString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);

                                    return _saveAsPath = IncludeTimeString + " " + temp + " " + IncludeDateString;
                                }

                                return _saveAsPath = IncludeTimeString + " " + _fileName + " " + IncludeDateString;
                            }

                            // The time sits somewhere other than the end: it is cut out first,
                            // then the date if present, and both are reattached in order.
                            if (IsSuffixTime && _fileName.Contains(IncludeTimeString) && !_fileName.EndsWith(IncludeTimeString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);
                                // The date is cut out of temp only when the name holds it.
                                string temp1 = temp.Contains(IncludeDateString) ? temp.Remove(temp.IndexOf(IncludeDateString), IncludeDateString.Length) : temp;

                                return _saveAsPath = temp1 + " " + IncludeDateString + " " + IncludeTimeString;
                            }

                            if (IsPrefixTime && _fileName.Contains(IncludeTimeString) && !_fileName.StartsWith(IncludeTimeString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);
                                string temp1 = temp.Contains(IncludeDateString) ? temp.Remove(temp.IndexOf(IncludeDateString), IncludeDateString.Length) : temp;

                                return _saveAsPath = IncludeTimeString + " " + temp1 + " " + IncludeDateString;
                            }

                            // Date placement chosen but no time placement yet: only the date is
                            // appended, and only if the name does not already hold it.
                            if (!IsSuffixTime && !IsPrefixTime && !_fileName.Contains(IncludeDateString))
                            {
                                return _saveAsPath = _fileName + " " + IncludeDateString;
                            }
                        }
                        else if (IsPrefixDate)
                        {
                            // Prefix-date counterpart of the block above: the date always leads,
                            // and the time either ends the name or follows the date.
                            if (IsSuffixTime && !_fileName.EndsWith(IncludeTimeString) && !_fileName.Contains(IncludeTimeString))
                            {
                                if (_fileName.Contains(IncludeDateString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);

                                    return _saveAsPath = IncludeDateString + " " + temp + " " + IncludeTimeString;
                                }

                                return _saveAsPath = IncludeDateString + " " + _fileName + " " + IncludeTimeString;
                            }

                            if (IsPrefixTime && !_fileName.StartsWith(IncludeTimeString) && !_fileName.Contains(IncludeTimeString))
                            {
                                if (_fileName.Contains(IncludeDateString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);

                                    return _saveAsPath = IncludeDateString + " " + IncludeTimeString + " " + temp;
                                }

                                return _saveAsPath = IncludeDateString + " " + IncludeTimeString + " " + _fileName;
                            }

                            if (IsSuffixTime && _fileName.Contains(IncludeTimeString) && !_fileName.EndsWith(IncludeTimeString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);
                                string temp1 = temp.Contains(IncludeDateString) ? temp.Remove(temp.IndexOf(IncludeDateString), IncludeDateString.Length) : temp;

                                return _saveAsPath = IncludeDateString + " " + temp1 + " " + IncludeTimeString;
                            }

                            if (IsPrefixTime && _fileName.Contains(IncludeTimeString) && !_fileName.StartsWith(IncludeTimeString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);
                                string temp1 = temp.Contains(IncludeDateString) ? temp.Remove(temp.IndexOf(IncludeDateString), IncludeDateString.Length) : temp;

                                return _saveAsPath = IncludeDateString + " " + IncludeTimeString + " " + temp1;
                            }

                            // No time placement yet: the date is put in front unless the name
                            // already contains it.
                            if (!IsSuffixTime && !IsPrefixTime && !_fileName.Contains(IncludeDateString))
                            {
                                return _saveAsPath = IncludeDateString + " " + _fileName;
                            }
                        }
                        else if (IsSuffixTime)
                        {
                            if (IsSuffixDate && !_fileName.EndsWith(IncludeDateString) && !_fileName.Contains(IncludeDateString))
                            {
                                if (_fileName.Contains(IncludeTimeString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);

                                    return _saveAsPath = temp + " " + IncludeTimeString + " " + IncludeDateString;
                                }

                                return _saveAsPath = _fileName + " " + IncludeTimeString + " " + IncludeDateString;
                            }

                            if (IsPrefixDate && !_fileName.StartsWith(IncludeDateString) && !_fileName.Contains(IncludeDateString))
                            {
                                if (_fileName.Contains(IncludeTimeString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);

                                    return _saveAsPath = IncludeDateString + " " + temp + " " + IncludeTimeString;
                                }

                                return _saveAsPath = IncludeDateString + " " + _fileName + " " + IncludeTimeString; ;
                            }

                            if (IsSuffixDate && _fileName.Contains(IncludeDateString) && !_fileName.EndsWith(IncludeDateString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);
                                string temp1 = temp.Contains(IncludeTimeString) ? temp.Remove(temp.IndexOf(IncludeTimeString), IncludeTimeString.Length) : temp;

                                return _saveAsPath = temp1 + " " + IncludeTimeString + " " + IncludeDateString;
                            }

                            if (IsPrefixDate && _fileName.Contains(IncludeDateString) && !_fileName.StartsWith(IncludeDateString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);
                                string temp1 = temp.Contains(IncludeTimeString) ? temp.Remove(temp.IndexOf(IncludeTimeString), IncludeTimeString.Length) : temp;

                                return _saveAsPath = IncludeDateString + " " + IncludeTimeString + " " + temp1;
                            }

                            // With no date placement, the time is appended once unless the name
                            // already holds it.
                            if (!IsSuffixDate && !IsPrefixDate && !_fileName.Contains(IncludeTimeString))
                            {
                                return _saveAsPath = _fileName + " " + IncludeTimeString;
                            }
                        }
                        else if (IsPrefixTime)
                        {
                            if (IsSuffixDate && !_fileName.EndsWith(IncludeDateString) && !_fileName.Contains(IncludeDateString))
                            {
                                if (_fileName.Contains(IncludeTimeString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);

                                    return _saveAsPath = IncludeTimeString + " " + temp + " " + IncludeDateString;
                                }

                                return _saveAsPath = IncludeTimeString + " " + _fileName + " " + IncludeDateString;
                            }

                            if (IsPrefixDate && !_fileName.StartsWith(IncludeDateString) && !_fileName.Contains(IncludeDateString))
                            {
                                if (_fileName.Contains(IncludeTimeString))
                                {
                                    temp = _fileName.Remove(_fileName.IndexOf(IncludeTimeString), IncludeTimeString.Length);

                                    return _saveAsPath = IncludeTimeString + " " + IncludeDateString + " " + temp;
                                }

                                return _saveAsPath = IncludeTimeString + " " + IncludeDateString + " " + _fileName;
                            }

                            if (IsSuffixDate && _fileName.Contains(IncludeDateString) && !_fileName.EndsWith(IncludeDateString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);
                                string temp1 = temp.Contains(IncludeTimeString) ? temp.Remove(temp.IndexOf(IncludeTimeString), IncludeTimeString.Length) : temp;

                                return _saveAsPath = IncludeTimeString + " " + temp1 + " " + IncludeDateString;
                            }

                            if (IsPrefixDate && _fileName.Contains(IncludeDateString) && !_fileName.StartsWith(IncludeDateString))
                            {
                                temp = _fileName.Remove(_fileName.IndexOf(IncludeDateString), IncludeDateString.Length);
                                string temp1 = temp.Contains(IncludeTimeString) ? temp.Remove(temp.IndexOf(IncludeTimeString), IncludeTimeString.Length) : temp;

                                return _saveAsPath = IncludeTimeString + " " + IncludeDateString + " " + temp1;
                            }

                            // With no date placement, the time is put in front once unless the
                            // name already holds it.
                            if (!IsSuffixDate && !IsPrefixDate && !_fileName.Contains(IncludeTimeString))
                            {
                                return _saveAsPath = IncludeTimeString + " " + _fileName;
                            }
                        }
                        else if (!IsSuffixDate && !IsPrefixDate && !IsSuffixTime && !IsPrefixTime)
                        {
                            return _saveAsPath = _fileName;
                        }
                    }
                }
                else if (!IsIncludeTime && !IsIncludeDate)
                {
                    // No stamps included: the name is exactly what was typed.
                    return _saveAsPath = _fileName;
                }
                
            // When no branch matches, for example when the stamp is already in the requested
            // place or no place is chosen yet, the name is used as typed.
            return _saveAsPath = _fileName;
            }

            // Stores the raw typed text and notifies, so the getter re-decorates it on the next
            // read.
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _fileName = value;
                RaisePropertyChanged("SaveAsPath");
            }
        }

        /// <summary>
        /// Can also be set directly; that raises only its own notice, not SaveAsPath.
        /// </summary>
        public string IncludeDateString
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _includeDateString;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _includeDateString = value;
                RaisePropertyChanged("IncludeDateString");
            }
        }

        public string IncludeTimeString
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _includeTimeString;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _includeTimeString = value;
                RaisePropertyChanged("IncludeTimeString");
            }
        }

        #endregion

        #region Constructor Region

        /// <summary>
        /// Keeps the Unity container passed in by the caller.
        /// </summary>
        public CreateBackupViewModel(IUnityContainer container)
        {
            this.container = container;
        }

        #endregion

        #region ICommand Properties
        public ICommand SelectPathCommand
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Created on first read and cached, so every binding gets the same command
                // instance.
                if (_selectPathCommand == null)
                    _selectPathCommand = new RelayCommand(param => SelectPath());

                return _selectPathCommand;
            }
        }

        public ICommand CreateBackupCommand
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Enabled state comes from CanCreateBackup, which is re-queried by the command.
                if (_createBackupCommand == null)
                    _createBackupCommand = new RelayCommand(param => CreateBackup(),
                                                            param => CanCreateBackup());

                return _createBackupCommand;
            }
        }

        public ICommand CancelCommand
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Cancel is always enabled because CanCancel returns true.
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => Cancel(param),
                                                      param => CanCancel(param));

                return _cancelCommand;
            }
        }
        #endregion

        #region ICommand member

        /// <summary>
        /// Opens a Windows Forms folder picker; if the dialog is dismissed without OK, SelectedPath
        /// keeps its old value.
        /// </summary>
        void SelectPath()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SelectedPath = folderBrowserDialog.SelectedPath;
            }
        }

        private bool CanCreateBackup()
        {
            // Only null is checked, so an empty name passes. Before anything is typed, _fileName
            // is null and, with no stamp included, the command stays disabled.
            if (SelectedPath != null && SaveAsPath != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void CreateBackup()
        {
            // Set before the worker starts so the view shows the busy state at once.
            IsActive = true;
            createBackupBackgroundWorker.DoWork += new DoWorkEventHandler(createBackupBackgroundWorker_DoWork);
            createBackupBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(createBackupBackgroundWorker_RunWorkerCompleted);

            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so it is
            // started only when idle.
            if (!createBackupBackgroundWorker.IsBusy)
                createBackupBackgroundWorker.RunWorkerAsync();
        }

        void createBackupBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork finishes or throws, and clears the busy state.
            IsActive = false;

            RaisePropertyChanged("IsActive");

            // e.Error is set when DoWork threw, for example from File.Copy. In that case the
            // success box was never reached.
            if (e.Error != null)
                System.Windows.Forms.MessageBox.Show("Backup Failed.", "Create backup", System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            // The dialog is asked to close after both success and failure.
            OnRequestClose();
        }

        /// <summary>
        /// Runs on the worker thread. It builds the target path from SelectedPath and SaveAsPath,
        /// then copies the database file there.
        /// </summary>
        void createBackupBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string saveAsString = "";
            string path = "";
            // Only when the name carries the time stamp are colons handled, because ':' is not
            // allowed in a Windows file name.
            if (IncludeTimeString != null && SaveAsPath.Contains(IncludeTimeString))
            {
                // Assigning SaveAsPath stores the colon-free text in _fileName, so the next reads
                // re-run the getter on it and the flags can add the colon form of the stamp again.
                // The Remove below then cuts the first occurrence of the colon form.
                SaveAsPath = SaveAsPath.Replace(":", " ");
                int index = SaveAsPath.IndexOf(IncludeTimeString);
                int timeStringLenth = IncludeTimeString.Length;
                saveAsString = SaveAsPath.Remove(index, timeStringLenth);
                // Folder and name are joined with a backslash; the ".sdf" extension is added at
                // the copy.
                path = SelectedPath + "\\" + saveAsString;
            }
            else
            {
                path = SelectedPath + "\\" + SaveAsPath;
            }
            
            // The source is ContactManager.sdf in a Contact_Manager_Database folder under the
            // user's local application data directory.
            string directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string fullPath = System.IO.Path.Combine(directory, "Contact_Manager_Database");

            // File.Copy without the overwrite flag throws IOException if a backup with the same
            // name already exists. An exception here skips the message box and is passed to
            // RunWorkerCompleted through e.Error, which shows the failure there.
            System.IO.File.Copy(fullPath + "\\ContactManager.sdf", path + ".sdf");

            // MessageBox.Show blocks the worker until dismissed, so this success message appears
            // before RunWorkerCompleted closes the dialog.
            System.Windows.Forms.MessageBox.Show("BackUp created successfully", "Done", System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Cancel is never disabled.
        /// </summary>
        private bool CanCancel(object param)
        {
            return true;
        }

        /// <summary>
        /// Only asks the view to close; it does not signal the background worker.
        /// </summary>
        private void Cancel(object param)
        {
            OnRequestClose();
        }
        #endregion
    }
}
