/*
 * View model for a form that edits one Reminder, either new or already stored. Most properties
 * read and write the wrapped Reminder and raise change notifications. Three flags (time, period,
 * document) decide which optional fields apply and clear those fields when switched off, and
 * CanSaveReminder checks the required fields for the current flags. SaveReminder sets the alert
 * date and time from the reminder date and time, checks for a duplicate name for the same user,
 * and then either updates and closes or adds and resets the form. Cancel discards pending changes,
 * and AddDocument opens a modal document picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure;
using System.Windows.Input;
using Infrastructure.Model;
using Microsoft.Practices.Prism.Events;
using Infrastructure.Command;
using Infrastructure.Model.Repositories;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;
using Infrastructure.EventArguments;
using System.IO;
using DocumentModule.View;
using Unity;
using DocumentModule.ViewModel;

namespace ReminderModule.ViewModel
{
    /// <summary>
    /// This view model is used for Viewing reminder.It handles the logic of adding or 
    /// updating the reminder.
    /// </summary>
    public class ReminderViewModel : ViewModelBase
    {

        #region Public Events

        /// <summary>
        /// This event occures when new Reminde is added.
        /// </summary>
        public event EventHandler<ReminderEventArgs> ReminderAdded;
     
        #endregion

        #region Private Fields

        private ICommand _saveReminderCommand;
        IUnitOfWork _uow;
        private Reminder _reminder;
        private ICommand _gotoFileCommand;
        private ICommand _cancelCommand;
        private ICommand _addDocumentCommand;
        IUnityContainer _container;
        /// <summary>
        /// These three flags are view state only. The Reminder records them by whether
        /// ReminderTime, ReminderPeriod and Document are non-null, and the constructor derives the
        /// flags that way.
        /// </summary>
        private bool _isReminderWithTime;
        private bool _isReminderForDocument;
        private bool _isPeriodicReminder;
        IEventAggregator eventAggregator;
        User _loggedInUser;
        #endregion

        #region Public Properties

        public User LoggedInUser
        {
            get
            {
                return _loggedInUser;
            }
            set
            {
                _loggedInUser = value;
                RaisePropertyChanged("LoggedInUser");
            }
        }
        public List<ReminderPeriodEnum> ReminderPeriods
        {
            get
            {
                // A new list of every enum member is built on each read.
                return Enum.GetValues(typeof(ReminderPeriodEnum)).Cast<ReminderPeriodEnum>().ToList();
            }
        }
        public Reminder Reminder
        {
            get
            {
                return _reminder;
            }
            set
            {
                _reminder = value;
                RaisePropertyChanged("Reminder");
            }
        }

        #region Reminder Propeties

        public string ReminderName
        {
            get
            {
                // The reminder properties below all read and write the wrapped _reminder, so
                // replacing it through Reminder means raising these names again, as SaveReminder
                // does.
                return _reminder.ReminderName;
            }
            set
            {
                _reminder.ReminderName = value;
                RaisePropertyChanged("ReminderName");
            }
        }

        public DateTime? AlertDate
        {
            get
            {
                return _reminder.AlertDate;
            }
            set
            {
                _reminder.AlertDate = value;
                RaisePropertyChanged("AlertDate");
            }
        }

        public DateTime? AlertTime
        {
            get
            {
                return _reminder.AlertTime;
            }
            set
            {
                _reminder.AlertTime = value;
                RaisePropertyChanged("AlertTime");
            }
        }

        public bool IsReminderForDocument
        {
            get
            {
                return _isReminderForDocument;
            }
            set
            {
                _isReminderForDocument = value;
                // Switching this off clears the linked document through the Document setter, which
                // also refreshes DocumentName; switching it on changes no data.
                if (!value)
                {
                    if (Document != null)
                        Document = null;
                }
                RaisePropertyChanged("IsReminderForDocument");
            }
        }
        public Document Document
        {
            get
            {
                return _reminder.Document;
            }
            set
            {
                _reminder.Document = value;
                RaisePropertyChanged("Document");
                RaisePropertyChanged("DocumentName");
            }
        }

        public string DocumentName
        {
            get 
            {
                if (Document != null)
                {
                    // Only the file-name part is shown: C:\Docs\plan.pdf gives plan.pdf. With no
                    // document the result is null.
                    return Path.GetFileName(Document.DocumentName);
                }
                else
                    return null;   
            }
        }

        public bool? IsReminderDismissed
        {
            get
            {
                return _reminder.IsReminderDismissed;
            }
            set
            {
                _reminder.IsReminderDismissed = value;
                RaisePropertyChanged("IsReminderDismissed");
            }
        }
        public string ReminderNotes
        {
            get
            {
                return _reminder.ReminderNotes;
            }
            set
            {
                _reminder.ReminderNotes = value;
                RaisePropertyChanged("ReminderNotes");
            }
        }

        public DateTime ReminderDate
        {
            get
            {
                // The getter drops the time of day, so a value stored at 14:20 is returned as
                // midnight of that day; the setter stores whatever it receives.
                return this._reminder.ReminderDate.Date;
            }
            set
            {
                this._reminder.ReminderDate = value;
                RaisePropertyChanged("ReminderDate");
            }
        }

        public DateTime? ReminderTime
        {
            get
            {
                return this._reminder.ReminderTime;
            }
            set
            {
                this._reminder.ReminderTime = value;
                RaisePropertyChanged("ReminderTime");
            }
        }

        public bool IsReminderWithTime
        {
            get
            {
                return _isReminderWithTime;
            }
            set
            {
                _isReminderWithTime = value;
                // Turning this on for an unsaved reminder (ID 0) sets the time to now, even over
                // an existing time. For a saved reminder it only fills an empty time. Turning it
                // off clears the time.
                if (value)
                {
                    if (Reminder.ReminderID.Equals(0))
                        ReminderTime = DateTime.Now;
                }
                if(value && !Reminder.ReminderID.Equals(0) && ReminderTime == null)
                {
                    ReminderTime = DateTime.Now;
                }
                else if(!value)
                {
                    ReminderTime = null;
                }
                RaisePropertyChanged("IsReminderWithTime");
            }
        }
        public bool IsPeriodicReminder
        {
            get
            {
                return _isPeriodicReminder;
            }
            set
            {
                _isPeriodicReminder = value;
                // Turning this off clears the stored period through SelectedReminderPeriod, which
                // also refreshes ReminderPeriodName.
                if (!value)
                {
                    if (SelectedReminderPeriod != null)
                        SelectedReminderPeriod = null;
                }
                RaisePropertyChanged("IsPeriodicReminder");
            }
        }
        public int? SelectedReminderPeriod
        {
            get
            {
                return _reminder.ReminderPeriod;
            }
            set
            {
                _reminder.ReminderPeriod = value;
                RaisePropertyChanged("SelectedReminderPeriod");
                RaisePropertyChanged("ReminderPeriodName");
            }
        }

        public ReminderPeriodEnum? ReminderPeriodName
        {
            get
            {
                // The stored int is cast to the enum, and a number with no named member still
                // casts and keeps its numeric value.
                if (_reminder.ReminderPeriod != null)
                    return (ReminderPeriodEnum)_reminder.ReminderPeriod.Value;
                else
                    return null;
            }
        }

        #endregion

        #endregion

        #region Commands Properties

        /// <summary>
        /// Command that is executed on clicking Save command in reminder view
        /// </summary>
        public ICommand SaveReminderCommand
        {
            get
            {
                if (_saveReminderCommand == null)
                {
                    // CanSaveReminder is passed as the command's can-execute predicate.
                    _saveReminderCommand = new RelayCommand(param => SaveReminder(), param => this.CanSaveReminder());
                }
                return _saveReminderCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommand((param) => this.Cancel());
                }
                return _cancelCommand;
            }
        }

        public ICommand AddDocumentCommand
        {
            get
            {
                if (_addDocumentCommand == null)
                {
                    _addDocumentCommand = new RelayCommand((param) => this.AddDocument(param));
                }
                return _addDocumentCommand;
            }
        }

        public ICommand GotoFileCommand
        {
            get
            {
                if (_gotoFileCommand == null)
                {
                    _gotoFileCommand = new RelayCommand((param) => this.GotoFile());
                }
                return _gotoFileCommand;
            }
        } 
        #endregion

        /// <summary>
        /// Constructor for Adding and Viewing Reminder.
        /// </summary>
        /// <param name="container">UnityContainer for resolving Instances</param>
        /// <param name="uow">Instance of UnitOfWork</param>
        /// <param name="reminder">Reminder ModelObject</param>
        /// <param name="eventAggregator">Instance of IEventAggregator for raising the event.</param>
        /// <param name="user">Logged in User for Pasing the Loggedin User of Application for Adding Reminder.</param>
        public ReminderViewModel(IUnityContainer container, IUnitOfWork uow, Reminder reminder, IEventAggregator eventAggregator, User user)
        {
            //intialize Propeties.
            _uow = uow;
            // _reminder is assigned before the flags are set, because their setters read and write
            // through it.
            _reminder = reminder;
            _container = container;
            this.eventAggregator = eventAggregator;
            LoggedInUser = user;
            if (_reminder.ReminderPeriod != null)
                IsPeriodicReminder = true;
            // For an unsaved reminder that already has a time, this resets the time to now (see
            // IsReminderWithTime).
            if (_reminder.ReminderTime != null)
                IsReminderWithTime = true;
            if (_reminder.Document != null)
                IsReminderForDocument = true;
            // DateTime.MinValue marks an unset date, and it is replaced by today.
            if (_reminder.ReminderDate.Equals(DateTime.MinValue))
                ReminderDate = DateTime.Today.Date;
        }

        #region Private Methods


        private bool CanSaveReminder()
        {
            // Each of the eight flag combinations has its own branch. A non-blank name is always
            // required, and each flag that is on adds its own field. For example, with time and
            // document on but no period, the check needs the name, ReminderTime and Document.
            if (IsReminderWithTime && IsPeriodicReminder && IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName) && ReminderTime != null && SelectedReminderPeriod != null && Document != null;
            }
            else if (IsReminderWithTime && IsPeriodicReminder && !IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName) && ReminderTime != null && SelectedReminderPeriod != null;
            }
            else if (IsReminderWithTime && !IsPeriodicReminder && IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName) && ReminderTime != null && Document != null;
            }
            else if (IsReminderWithTime && !IsPeriodicReminder && !IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName) && ReminderTime != null;
            }
            else if (!IsReminderWithTime && IsPeriodicReminder && IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName) && Document != null && SelectedReminderPeriod != null;
            }
            else if (!IsReminderWithTime && IsPeriodicReminder && !IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName) && SelectedReminderPeriod != null;
            }
            else if (!IsReminderWithTime && !IsPeriodicReminder && IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName) && Document != null;
            }
            else if (!IsReminderWithTime && !IsPeriodicReminder && !IsReminderForDocument)
            {
                return !string.IsNullOrWhiteSpace(ReminderName);
            }
            return false;
        }

        /// <summary>
        /// Method call on Clicking Save Command in Reminder.
        /// If Reminder Object exist in databaseit will update it or Add new Object.
        /// </summary>
        private void SaveReminder()
        {
            // The alert time is replaced by the reminder time when it is empty or earlier in the
            // day. For a 10:30 reminder, an alert at 11:15 stays and an alert at 09:00 becomes 10:30.
            if (this._reminder.ReminderTime != null && !(this._reminder.AlertTime != null && this._reminder.AlertTime.Value.TimeOfDay >= this._reminder.ReminderTime.Value.TimeOfDay))
            {
                this._reminder.AlertTime = this._reminder.ReminderTime;
            }
            // The alert date is likewise raised to the reminder date when it is empty or earlier.
            if (this._reminder.AlertDate == null || this._reminder.AlertDate.Value.Date < this._reminder.ReminderDate.Date)
            {
                this._reminder.AlertDate = this._reminder.ReminderDate;
            }
            // Whether the reminder is in the repository's full list decides between the edit path
            // and the add path.
            if (this._uow.Reminders.GetAll().Contains<Reminder>(this._reminder))
            {
                // This looks for another reminder of the same user with the same name, leaving
                // this one out by its ID.
                var QueryResult = this._uow.Reminders.Query((Reminder s) => (!s.ReminderID.Equals(this._reminder.ReminderID) && s.ReminderName.Equals(this.ReminderName) && s.User.Equals(this.LoggedInUser)));
                if (QueryResult.Any<Reminder>())
                {
                    if (System.Windows.Forms.MessageBox.Show("This Reminder Name already Exist." + Environment.NewLine + " " + this.ReminderName + Environment.NewLine + "Do you want to continue?", "Edit ReminderName", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // On Yes the edits are saved, but the window stays open.
                        this._uow.Save();
                    }
                    else
                    {
                        // On No the pending edits are dropped, and each bound name is raised again
                        // so the view shows the reverted values.
                        this._uow.CancelUpdates();
                        base.RaisePropertyChanged("Reminder");
                        base.RaisePropertyChanged("ReminderName");
                        base.RaisePropertyChanged("ReminderNotes");
                        base.RaisePropertyChanged("SelectedReminderPeriod");
                        base.RaisePropertyChanged("ReminderDate");
                        base.RaisePropertyChanged("ReminderTime");
                        base.RaisePropertyChanged("Document");
                        base.RaisePropertyChanged("ReminderPeriodName");
                    }
                }
                else
                {
                    this._uow.Save();
                    // Only a save with no name clash closes the window on the edit path.
                    base.OnRequestClose();
                    base.RaisePropertyChanged("ReminderPeriodName");
                }
            }
            else
            {
                // A new reminder has no ID to leave out, so any reminder of this user with the
                // same name counts as a clash.
                var QueryResult = this._uow.Reminders.Query((Reminder q) => q.ReminderName.Equals(this.ReminderName) && q.User.Equals(this.LoggedInUser));
                if (QueryResult.Any<Reminder>())
                {
                    if (System.Windows.Forms.MessageBox.Show("This Reminder Name Name already Exist." + Environment.NewLine + " " + this.ReminderName + Environment.NewLine + "Do you want to continue?", "New Group", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        // Declining drops the pending insert, refreshes the view and returns
                        // before anything is added.
                        this._uow.CancelInserts();
                        base.RaisePropertyChanged("Reminder");
                        base.RaisePropertyChanged("ReminderName");
                        base.RaisePropertyChanged("ReminderNotes");
                        base.RaisePropertyChanged("SelectedReminderPeriod");
                        base.RaisePropertyChanged("ReminderDate");
                        base.RaisePropertyChanged("ReminderTime");
                        base.RaisePropertyChanged("Document");
                        base.RaisePropertyChanged("ReminderPeriodName");
                        return;
                    }
                }
                // A new reminder starts undismissed and belongs to the logged-in user.
                _reminder.IsReminderDismissed = false;
                this._reminder.User = LoggedInUser;
                if (this._uow.Reminders.Add(this._reminder))
                {
                    this._uow.Save();
                    // Subscribers receive the saved reminder before it is replaced below.
                    ReminderEventArgs eventArgs = new ReminderEventArgs(_reminder);
                    if (ReminderAdded != null)
                        ReminderAdded(this, eventArgs);
                    // The form is reset for another entry instead of closing. The new reminder is
                    // assigned before the flags are cleared, because those setters write null into
                    // _reminder and would otherwise blank fields of the reminder just saved.
                    this.Reminder = this._uow.Reminders.CreateNewReminder();
                    base.RaisePropertyChanged("Reminder");
                    base.RaisePropertyChanged("ReminderName");
                    base.RaisePropertyChanged("ReminderNotes");
                    base.RaisePropertyChanged("SelectedReminderPeriod");
                    base.RaisePropertyChanged("ReminderDate");
                    base.RaisePropertyChanged("ReminderTime");
                    base.RaisePropertyChanged("ReminderPeriodName");
                    base.RaisePropertyChanged("Document");
                    Document = null;
                    IsReminderForDocument = false;
                    IsReminderWithTime = false;
                    IsPeriodicReminder = false;
                    // The date is set on the model and then again through the property, so the
                    // view is notified.
                    _reminder.ReminderDate = DateTime.Today.Date;
                    ReminderDate = _reminder.ReminderDate;
                }
            }
        }

        /// <summary>
        /// command executed when Cancel Button Clciked
        /// </summary>
        private void Cancel()
        {
            // Both pending inserts and pending updates are discarded before the close request, so
            // nothing edited in this form is kept.
            this._uow.CancelInserts();
            this._uow.CancelUpdates();
            base.OnRequestClose();
        }

        /// <summary>
        /// command executed when Add Button Clciked
        /// </summary>
        /// <param name="param"></param>
        private void AddDocument(object param)
        {
                // The picker gets the current document and the same unit of work, and its close
                // request closes the dialog window.
                DocumentsViewModel allDocumentsViewModel = new DocumentsViewModel(_uow,_container,eventAggregator, Document);
                var allDocumentsView = new AllDocumentsView(allDocumentsViewModel);
                allDocumentsViewModel.RequestClose += (sender, e) => allDocumentsView.Close();
                // ShowDialog blocks until the picker closes. Only a non-null selection replaces
                // the document, so closing without a choice keeps the current one.
                allDocumentsView.ShowDialog();
                if (allDocumentsViewModel.SelectedDocument != null)
                    Document = allDocumentsViewModel.SelectedDocument;
        }

        private void GotoFile()
        {
            try
            {
                // The path is opened as a file URI through the shell, which starts the program
                // registered for that file.
                System.Diagnostics.Process.Start("file://" + this.Document.DocumentPath);
            }
            catch (Exception ex)
            {
                // Only an exception with exactly this message shows the not-found box; any other
                // exception is caught and ignored.
                if (ex.Message == "The system cannot find the file specified")
                {
                    System.Windows.Forms.MessageBox.Show("Unable to find file.Please check file exists on disk.", "File Not Found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        } 
        #endregion

    }
}
