/*
 * Backs a reminder alert popup by wrapping one Reminder given to the constructor and exposing its
 * fields for binding, with change notices raised through ViewModelBase. User actions arrive
 * through relay commands: Dismiss asks for confirmation and marks the reminder dismissed, Snooze
 * shows or hides the snooze choices, and picking a choice through SelectedAlertTime moves the
 * alert forward. Both paths change the reminder in place, save through the shared unit of work and
 * then ask the view to close. GotoFile opens the linked document's path. The static GetDueReminder
 * finds which reminder should be alerted, and LateByValue builds the text telling how far the
 * alert runs behind the reminder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Unity;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using System.Windows.Forms;
using System.Windows.Input;
using System.Diagnostics;

namespace ReminderModule.ViewModel
{
    public class AlertViewModel : ViewModelBase
    {
        #region Fields

        private ICommand _cancelCommand;
        private ICommand _dismissCommand;
        private ICommand _gotoFileCommand;
        private ICommand _snoozeCommand;
        private Reminder _reminder;
        /// <summary>
        /// Dismiss and the snooze choices change the reminder in place and then call only Save on
        /// this unit of work.
        /// </summary>
        private IUnitOfWork _uow;
        /// <summary>
        /// Snooze labels; the constructor fills them and the SelectedAlertTime setter compares
        /// against the very same strings.
        /// </summary>
        private List<string> _alertTimers;
        private string _selectedAlertTime;
        private ObservableCollection<ReminderViewModel> _allReminders;
        private bool _isSnoozeComboboxVisible;
        private IUnityContainer _container;
        /// <summary>
        /// Text last built by LateByValue, kept between reads.
        /// </summary>
        private string _lateByValue;
        #endregion

        // Feed Property For Late BY
        private int Day = 0;
        /// <summary>
        /// Scratch values for LateByValue, overwritten on each read for a reminder without a
        /// period.
        /// </summary>
        TimeSpan timespan;
        public string LateByValue
        {
            get
            {
                // If Reminder is not For Periodic Reminder then it will Calculated Late By
                if (this._reminder != null && !this._reminder.ReminderPeriod.HasValue)
                {
                    // For a reminder without a period, lateness is the whole days between the
                    // alert and reminder dates plus the difference of their times of day, taken
                    // together as one span (22:00 to 02:00 the next day is 4 hours). Example:
                    // dates two days apart, alert at 14:45 and reminder at 13:15 give "Late by 2
                    // Days 1 Hours 30 Minutes ". For a periodic reminder the text from the last
                    // read is returned unchanged, which is null until one has been built.
                    Day = (this._reminder.AlertDate.Value.Date - this._reminder.ReminderDate.Date).Days;
                    // When either time is missing the time part is zero, so only the whole-day
                    // difference counts.
                    timespan = (!this._reminder.AlertTime.HasValue || !this._reminder.ReminderTime.HasValue) ? new TimeSpan(0, 0, 0) : this._reminder.AlertTime.Value.TimeOfDay - this._reminder.ReminderTime.Value.TimeOfDay;
                    timespan += TimeSpan.FromDays(Day);
                    // Day is taken again from the combined span, so a negative time difference
                    // borrows from the days: dates two days apart with alert 02:00 and reminder
                    // 22:00 give -20 hours plus 48, which is 1 day 4 hours.
                    Day = timespan.Days;
                    // Zero parts are left out of the text and seconds are never shown, so a span
                    // of 45 seconds gives an empty string.
                    if ((Day.Equals(0) && timespan.Hours.Equals(0)) && timespan.Minutes.Equals(0))
                        this._lateByValue = "";
                    else if ((Day.Equals(0) && !timespan.Hours.Equals(0)) && timespan.Minutes.Equals(0))
                        this._lateByValue = "Late by " + timespan.Hours + " Hours ";
                    else if ((Day.Equals(0) && timespan.Hours.Equals(0)) && !timespan.Minutes.Equals(0))
                        this._lateByValue = "Late by " + timespan.Minutes + " Minutes ";
                    else if ((Day.Equals(0) && !timespan.Hours.Equals(0)) && !timespan.Minutes.Equals(0))
                        this._lateByValue = "Late by " + timespan.Hours + " Hours " + (timespan.Minutes) + " Minutes ";
                    else if ((!Day.Equals(0) && timespan.Hours.Equals(0)) && timespan.Minutes.Equals(0))
                        this._lateByValue = "Late by " + Day + " Days ";
                    else if ((!Day.Equals(0) && !timespan.Hours.Equals(0)) && timespan.Minutes.Equals(0))
                        this._lateByValue = "Late by " + Day + " Days " + timespan.Hours + " Hours ";
                    else if ((!Day.Equals(0) && timespan.Hours.Equals(0)) && !timespan.Minutes.Equals(0))
                        this._lateByValue = "Late by " + Day + " Days " + timespan.Minutes + " Minutes ";
                    else if ((!Day.Equals(0) && !timespan.Hours.Equals(0)) && !timespan.Minutes.Equals(0))
                        this._lateByValue = "Late by " + Day + " Days " + timespan.Hours + " Hours " + timespan.Minutes + " Minutes ";
                }
                return this._lateByValue;
            }
           
        }
        #region Properties

        /// <summary>
        /// Flipped on and off by Snooze.
        /// </summary>
        public bool IsSnoozeComboboxVisible
        {
            get { return _isSnoozeComboboxVisible; }
            set
            {
                this._isSnoozeComboboxVisible = value;
                RaisePropertyChanged("IsSnoozeComboboxVisible");
            }
        }

        public List<string> AlertTimers
        {
            get { return _alertTimers; }
            set
            {
                this._alertTimers = value;
                RaisePropertyChanged("AlertTimers");
            }
        }
        public Reminder Reminder
        {
            get { return _reminder; }
            set
            {
                this._reminder = value;
                RaisePropertyChanged("Reminder");
            }
        }

        public DateTime? AlertDate
        {
            get
            {
                return Reminder == null ? (DateTime?)null : Reminder.AlertDate;
            }
            // The getter copes with a missing reminder, but this setter and the other wrapper
            // setters write straight to _reminder and need one to be set.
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
                return Reminder == null ? (DateTime?)null : Reminder.AlertTime;
            }
            set
            {
                this._reminder.AlertTime = value;
                RaisePropertyChanged("AlertTime");
            }
        }

        public DateTime ReminderDate
        {
            get
            {
                // Unlike its neighbours, this getter reads _reminder with no null check, so it
                // needs a reminder to be set.
                return _reminder.ReminderDate;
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
                return Reminder == null ? (DateTime?)null : Reminder.ReminderTime;
            }
            set
            {
                this._reminder.ReminderTime = value;
                RaisePropertyChanged("ReminderTime");
            }

        }

        public Document Document
        {
            get
            {
                return _reminder != null ? _reminder.Document : null;
            }
            set
            {
                this._reminder.Document = value;
                RaisePropertyChanged("Document");
                // DocumentName is derived from Document, so its change notice is raised here as
                // well.
                RaisePropertyChanged("DocumentName");
            }
        }

        public string DocumentName
        {
            get
            {
                // Null when there is no reminder or when the reminder has no document.
                return _reminder != null ? _reminder.Document != null ? _reminder.Document.DocumentName : null : null;
            }
        }

        public bool? IsReminderDismissed
        {
            get
            {
                return Reminder == null ? (bool?)null : Reminder.IsReminderDismissed;
            }
            set
            {
                this._reminder.IsReminderDismissed = value;
                RaisePropertyChanged("IsReminderDismissed");
            }
        }

        public string ReminderName
        {
            get
            {
                return _reminder != null ? _reminder.ReminderName : null;
            }
            set
            {
                this._reminder.ReminderName = value;
                RaisePropertyChanged("ReminderName");
            }
        }
        public string SelectedAlertTime
        {
            get { return _selectedAlertTime; }
            set
            {
                this._selectedAlertTime = value;

                //if Reminder is not null then Add a SnoozeTime in  Current AlertTime as per user selected
                if (Reminder != null)
                {
                    // A missing alert time is started from the current moment, so the snooze
                    // counts from now.
                    if (Reminder.AlertTime == null)
                    {
                        Reminder.AlertTime = DateTime.Now;
                    }
                    // The date part of the alert time before the snooze is kept to tell afterwards
                    // whether the snooze crossed midnight.
                    DateTime previousAlertTime = Reminder.AlertTime.Value;

                    // Text that matches none of the four choices changes no time but still goes on
                    // to the save and close below.
                    if (value.Equals("30 - mins"))
                    {
                        Reminder.AlertTime = Reminder.AlertTime + TimeSpan.Parse("00:30:00");
                    }
                    else if (value.Equals("1 - hour"))
                    {
                        Reminder.AlertTime = Reminder.AlertTime + TimeSpan.Parse("01:00:00");
                    }
                    else if (value.Equals("4 - hours"))
                    {
                        Reminder.AlertTime = Reminder.AlertTime + TimeSpan.Parse("04:00:00");
                    }
                    else if (value.Equals("1 - day"))
                    {
                        // This choice moves the alert date and leaves the alert time alone, so
                        // crossedDays stays 0 and the date is not moved a second time.
                        Reminder.AlertDate = (Reminder.AlertDate.Value).AddDays(1);
                    }

                    // When the snooze carries the time past midnight, move the alert date along.
                    int crossedDays = (Reminder.AlertTime.Value.Date - previousAlertTime.Date).Days;
                    // Example: an alert time of 23:45 snoozed by 30 minutes becomes 00:15 on the
                    // next date, crossedDays is 1 and the alert date moves on one day; without an
                    // alert date nothing is moved.
                    if (crossedDays != 0 && Reminder.AlertDate.HasValue)
                    {
                        Reminder.AlertDate = Reminder.AlertDate.Value.AddDays(crossedDays);
                    }

                    //Match Reminder Time with new AlertTime
                    if (Reminder.ReminderTime == null)
                    {
                        // Only a missing reminder time is filled in; an existing one is left as it
                        // is.
                        Reminder.ReminderTime = Reminder.AlertTime;
                    }

                    // Save to Database and Close the Popup window
                    _uow.Save();
                    // The close request comes right after the save, so the change notice below is
                    // raised after it.
                    OnRequestClose();

                }
                // Raised in every case, including when no reminder is set and the choice is only
                // stored.
                RaisePropertyChanged("SelectedAlertTime");
            }
        }
        public ObservableCollection<ReminderViewModel> AllReminders
        {
            get
            {
                return _allReminders;
            }
            set
            {
                this._allReminders = value;
                RaisePropertyChanged("AllReminders");
            }

        }
        #endregion

        #region Commands
        /// <summary>
        /// Each command is built on its first read and the same instance is returned afterwards, so
        /// every binding shares it.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => this.Cancel());
                return _cancelCommand;
            }
        }

        public ICommand DismissCommand
        {
            get
            {
                // CanDismiss always returns true, so this command is always enabled.
                if (_dismissCommand == null)
                    _dismissCommand = new RelayCommand(param => this.Dismiss(), param => this.CanDismiss());
                return _dismissCommand;
            }

        }

        public ICommand SnoozeCommand
        {
            get
            {
                // This only shows or hides the choices; the time change itself happens in the
                // SelectedAlertTime setter.
                if (_snoozeCommand == null)
                    _snoozeCommand = new RelayCommand(param => this.Snooze());
                return _snoozeCommand;
            }
        }

        public ICommand GotoFileCommand
        {
            get
            {
                // The command parameter picks the target: null means this alert's own document,
                // anything else is treated as a ReminderViewModel from the list.
                if (_gotoFileCommand == null)
                    _gotoFileCommand = new RelayCommand(param => this.GotoFile(param));
                return _gotoFileCommand;
            }
        }
        #endregion

        #region Ctor
        public AlertViewModel(IUnityContainer container, IUnitOfWork uow, Reminder reminder)
        {
            _uow = uow;
            // Set through the property so its change notice fires; the null checks in the getters
            // let a null reminder pass here.
            this.Reminder = reminder;
            this._container = container;
            this.AlertTimers = new List<string>();
            // These four strings must stay identical to those compared in the SelectedAlertTime
            // setter, or a choice changes no time yet still saves and closes.
            AlertTimers.Add("30 - mins");
            AlertTimers.Add("1 - hour");
            AlertTimers.Add("4 - hours");
            AlertTimers.Add("1 - day");
        }
        #endregion

        #region Due Reminder

        /// <summary>
        /// The reminder of the user that is due at the given moment: its alert date, at its alert
        /// time (midnight when it has none), has come and it is not dismissed. Null when none is.
        /// </summary>
        public static Reminder GetDueReminder(IUnitOfWork uow, User user, DateTime now)
        {
            // A null IsReminderDismissed counts as not dismissed, and a reminder without an alert
            // date is never due. Example: an alert date of today with alert time 09:30 is due at
            // 09:30 or later; with no alert time it is due from midnight. When several match, the
            // first in the order Query yields them is returned.
            return uow.Reminders.Query(q => q.User.Equals(user)).FirstOrDefault(r => r.IsReminderDismissed != true && r.AlertDate.HasValue
                && r.AlertDate.Value.Date + (r.AlertTime.HasValue ? r.AlertTime.Value.TimeOfDay : TimeSpan.Zero) <= now);
        }
        #endregion

        #region Command Methods
        void Cancel()
        {

            // Closes without calling Save.
            OnRequestClose();
        }

        Boolean CanDismiss()
        {
            return true;
        }

        void Dismiss()
        {
            // Save Information  with  IsReminder Dismiss
            DialogResult result;
            // Answering No leaves the reminder untouched and the popup open.
            result = MessageBox.Show("Do u want to Dismiss Reminder?", "Dismiss", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // With no reminder set, a Yes answer neither saves nor closes.
                if (_reminder != null)
                {
                    _reminder.IsReminderDismissed = true;
                    _uow.Save();
                    OnRequestClose();
                }
            }
        }

        void Snooze()
        {
            // Each call flips the visibility, so a second press hides the choices again.
            if (IsSnoozeComboboxVisible == false)
            {
                IsSnoozeComboboxVisible = true;
            }
            else if (IsSnoozeComboboxVisible == true)
            {
                IsSnoozeComboboxVisible = false;
            }
        }

        //Goto File on  DocumentManagement With Related Document
        void GotoFile(Object param)
        {
            try
            {
                if (param == null)
                {
                    Process.Start("file://" + Document.DocumentPath);
                }
                else
                {
                    // A parameter that is not a ReminderViewModel leaves selectedReminder null;
                    // the exception from the next line is caught below.
                    ReminderViewModel selectedReminder = param as ReminderViewModel;
                    Process.Start("file://" + selectedReminder.Document.DocumentPath);
                }

            }
            catch (Exception ex)
            {
                // Only an exception with exactly this message shows a box; any other exception is
                // caught and nothing is shown.
                if (ex.Message == "The system cannot find the file specified")
                {
                    MessageBox.Show("Unable to find file.Please check file exists on disk.", "File Not Found",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }   
            }
        }
        #endregion
    }
}
