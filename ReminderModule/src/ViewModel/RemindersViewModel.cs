/*
 * Shows one user's reminders in three date buckets and raises alerts for due reminders. The
 * constructor and LoadData query the unit of work for reminders whose User equals the static
 * LoggedInUser, wrap each in a ReminderViewModel, and split these shared instances into Today,
 * Tomorrow and Later collections, each behind a CollectionViewSource that runs
 * CvsReminders_Filter. Changing Filter or SelectedReminderDate refreshes those views and re-raises
 * the header and visibility properties. A LoggedInUserEvent loads the data and starts a one-minute
 * timer whose ticks publish GetReminderEvent; ShowAlert handles that event with a modal pop-up.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventArguments;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Events;
using Unity;
using ReminderModule.View;

namespace ReminderModule.ViewModel
{
    /// <summary>
    /// Keeps four filtered views, one over AllReminders and one per bucket; the buckets are rebuilt
    /// as new collections with new CollectionViewSources, which is why the bucket and Searched*
    /// properties are re-raised afterwards.
    /// </summary>
    public class RemindersViewModel : ViewModelBase
    {
        #region private member variables

        private ICommand _deleteReminderCommand;
        private ICommand _editReminderCommand;
        /// <summary>
        /// Holds every ReminderViewModel for the logged-in user; the three bucket collections
        /// contain these same instances, so removing one reference works in all of them.
        /// </summary>
        private ObservableCollection<ReminderViewModel> _allReminders;
        private ObservableCollection<ReminderViewModel> _todaysReminders;
        private ObservableCollection<ReminderViewModel> _tomorrowReminders;
        private ObservableCollection<ReminderViewModel> _laterReminders;
        /// <summary>
        /// Each source wraps one bucket collection and calls CvsReminders_Filter for every item;
        /// its View is what the Searched* properties expose and what the visibility properties
        /// count.
        /// </summary>
        private CollectionViewSource CvsTodaysReminders;
        private CollectionViewSource CvsTomorrowReminders;
        private CollectionViewSource CvsLaterReminders;
        /// <summary>
        /// Wraps AllReminders with the same filter and is exposed as SearchedReminders.
        /// </summary>
        private CollectionViewSource CvsReminders;
        /// <summary>
        /// Static, so every instance and the alert timer path share the unit of work last passed to
        /// a constructor.
        /// </summary>
        public static IUnitOfWork _uow;
        private IUnityContainer _container;
        /// <summary>
        /// Search text; null, empty or whitespace means date-only filtering in CvsReminders_Filter.
        /// </summary>
        private string _filter;
        private ICommand _newReminderCommand;
        /// <summary>
        /// The day the user picked; compared by Date with each AlertDate, and a value of today
        /// widens both the filter and the header.
        /// </summary>
        private DateTime _selectedReminderDate;
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Token of the LoggedInUserEvent subscription made in the constructor.
        /// </summary>
        private SubscriptionToken subscriptionToken;
        /// <summary>
        /// Created on the first login event only, and stopped while an alert pop-up is open.
        /// </summary>
        private DispatcherTimer alertTimer;

        #endregion

        #region public properties

        /// <summary>
        /// Static, so the user set by one login event is seen by all instances and by the queries
        /// in the constructor and LoadData.
        /// </summary>
        private static User _loggedInUser;
        public static User LoggedInUser { get { return _loggedInUser; } set { _loggedInUser = value; } }

        /// <summary>
        /// Names what the lists hold, matching the filter rules. With search text, a future date
        /// gives "Later", today gives "Later &amp; Previous" because a text search on today ignores
        /// dates, and a past date gives "Previous". Without text, today or later gives "Later",
        /// since picking today shows every reminder from today on.
        /// </summary>
        public string RemindersHeader
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Filter))
                {
                    if (SelectedReminderDate > DateTime.Today.Date)
                        return "Later";
                    else if (SelectedReminderDate == DateTime.Today.Date)
                        return "Later & Previous";
                    else if (SelectedReminderDate < DateTime.Today.Date)
                        return "Previous";
                    else
                        return null;
                }
                else
                {
                    if (SelectedReminderDate >= DateTime.Today.Date)
                        return "Later";
                    else
                        return "Previous";
                }
            }
        }

        /// <summary>
        /// True only when the filtered Today view has at least one item; it is computed on each
        /// read, so a change must be raised after any refresh, as Filter, SelectedReminderDate,
        /// delete, edit and add all do.
        /// </summary>
        public bool IsTodaysReminderVisible
        {
            
            get
            {
                return (CvsTodaysReminders != null && CvsTodaysReminders.View != null && CvsTodaysReminders.View.Cast<ReminderViewModel>().Count() > 0) ? true : false;
            }
        }
        /// <summary>
        /// Same test on the filtered Tomorrow view.
        /// </summary>
        public bool IsTomorrowReminderVisible
        {
            
            get
            {
                return (CvsTomorrowReminders != null && CvsTomorrowReminders.View != null && CvsTomorrowReminders.View.Cast<ReminderViewModel>().Count() > 0) ? true : false;
            }
        }
        /// <summary>
        /// Same test on the filtered Later view.
        /// </summary>
        public bool IsLaterReminderVisible
        {
            
            get
            {
                return (CvsLaterReminders != null && CvsLaterReminders.View != null && CvsLaterReminders.View.Cast<ReminderViewModel>().Count() > 0) ? true : false;
            }
        }

        /// <summary>
        /// The setter replaces the whole collection and notifies; CvsReminders keeps the old
        /// collection until a new source is built, as LoadData does right after.
        /// </summary>
        public ObservableCollection<ReminderViewModel> AllReminders
        {
            get
            {
                return _allReminders;
            }
            set
            {
                _allReminders = value;
                RaisePropertyChanged("AllReminders");
            }
        }
        /// <summary>
        /// Bucket of reminders whose AlertDate falls on today; replaced wholesale whenever the
        /// buckets are rebuilt.
        /// </summary>
        public ObservableCollection<ReminderViewModel> TodaysReminders
        {
            get
            {
                return _todaysReminders;
            }
            set
            {
                _todaysReminders = value;
                RaisePropertyChanged("TodaysReminders");
            }
        }
        public ObservableCollection<ReminderViewModel> TomorrowReminders
        {
            get
            {
                return _tomorrowReminders;
            }
            set
            {
                _tomorrowReminders = value;
                RaisePropertyChanged("TomorrowReminders");
            }
        }
        public ObservableCollection<ReminderViewModel> LaterReminders
        {
            get
            {
                return _laterReminders;
            }
            set
            {
                _laterReminders = value;
                RaisePropertyChanged("LaterReminders");
            }
        }

        /// <summary>
        /// Returns the view of the current source, so after a source is rebuilt, a binding sees the
        /// new view only once SearchedReminders is raised.
        /// </summary>
        public ICollectionView SearchedReminders
        {
            get { return CvsReminders.View; }
        }
        public ICollectionView SearchedTodaysReminders
        {
            get { return CvsTodaysReminders.View; }
        }
        public ICollectionView SearchedTomorrowReminders
        {
            get { return CvsTomorrowReminders.View; }
        }
        public ICollectionView SearchedLaterReminders
        {
            get { return CvsLaterReminders.View; }
        }
        /// <summary>
        /// The setter refreshes the three bucket views without null checks, so it needs the sources
        /// the constructor creates; the all-reminders view is not refreshed here.
        /// </summary>
        public string Filter
        {
            get { return _filter; }
            set
            {
                _filter = value;
                RaisePropertyChanged("RemindersHeader");
                CvsTodaysReminders.View.Refresh();               
                CvsTomorrowReminders.View.Refresh();                
                CvsLaterReminders.View.Refresh();
                RaisePropertyChanged("Filter");
                RaisePropertyChanged("IsTodaysReminderVisible");
                RaisePropertyChanged("IsTomorrowReminderVisible");
                RaisePropertyChanged("IsLaterReminderVisible");
            }
        }

        /// <summary>
        /// The setter checks each source for null because the constructor sets this to today before
        /// any CollectionViewSource exists.
        /// </summary>
        public DateTime SelectedReminderDate
        {
            get { return _selectedReminderDate; }
            set
            {
                _selectedReminderDate = value;
                RaisePropertyChanged("RemindersHeader");
                if (CvsTodaysReminders != null)
                    CvsTodaysReminders.View.Refresh();
                if (CvsTomorrowReminders != null)
                    CvsTomorrowReminders.View.Refresh();
                if (CvsLaterReminders != null)
                    CvsLaterReminders.View.Refresh();
                RaisePropertyChanged("SelectedReminderDate");
                RaisePropertyChanged("IsTodaysReminderVisible");
                RaisePropertyChanged("IsTomorrowReminderVisible");
                RaisePropertyChanged("IsLaterReminderVisible");
            }
        }
        /// <summary>
        /// Created on first read and cached; the command passes its parameter, expected to be a
        /// ReminderViewModel, to DeleteReminder.
        /// </summary>
        public ICommand DeleteReminderCommand
        {
            get
            {
                if (_deleteReminderCommand == null)
                    _deleteReminderCommand = new RelayCommand((param) => this.DeleteReminder(param), param => this.CanDeleteReminder());

                return _deleteReminderCommand;
            }
        }
        /// <summary>
        /// Cached like the others; it ignores its parameter and opens a dialog for a new reminder.
        /// </summary>
        public ICommand NewReminderCommand
        {
            get
            {
                if (_newReminderCommand == null)
                    _newReminderCommand = new RelayCommand(param => this.NewReminder());

                return _newReminderCommand;
            }
        }
        /// <summary>
        /// Cached; the parameter is the ReminderViewModel to edit.
        /// </summary>
        public ICommand EditReminderCommand
        {
            get
            {
                if (_editReminderCommand == null)
                    _editReminderCommand = new RelayCommand((param) => this.EditReminder(param), param => this.CanEditReminder());

                return _editReminderCommand;
            }
        }

        #endregion

        #region Ctor
        /// <summary>
        /// Stays false until LoadData runs, so only the first login event loads data; later logins
        /// only update LoggedInUser.
        /// </summary>
        public bool Flag = false;
        /// <summary>
        /// Builds the initial lists for whatever LoggedInUser holds at construction and subscribes
        /// to the login and reminder events on the UI thread; LoadData builds the lists again after
        /// the first login event.
        /// </summary>
        public RemindersViewModel(IUnitOfWork uow, IUnityContainer container,IEventAggregator eventAggregator)
        {
            _uow = uow;
            _container = container;
            this.eventAggregator = eventAggregator;
            // Set before the sources exist; the setter skips them while they are null, and the
            // filter later reads this date.
            SelectedReminderDate = DateTime.Today.Date;

            var loggedInUserEvent = this.eventAggregator.GetEvent<LoggedInUserEvent>();
            if (subscriptionToken != null)
                loggedInUserEvent.Unsubscribe(subscriptionToken);

            // The handler is marshalled to the UI thread, which it needs because it rebuilds bound
            // collections and starts a DispatcherTimer.
            subscriptionToken = loggedInUserEvent.Subscribe((user) => LoggedInUserEventHandler(user),ThreadOption.UIThread);
            // A due reminder comes as GetReminderEvent and is shown in the alert pop-up.
            this.eventAggregator.GetEvent<GetReminderEvent>().Subscribe(ShowAlert, ThreadOption.UIThread);

            // ToList runs the query once, so later repository changes reach the lists only through
            // the add, delete and edit paths or LoadData.
            AllReminders = new ObservableCollection<ReminderViewModel>(_uow.Reminders.Query(q=>q.User.Equals(LoggedInUser)).Select(r => new ReminderViewModel(_container, _uow, r, this.eventAggregator, LoggedInUser)).ToList());


            CvsReminders = new CollectionViewSource();
            CvsReminders.Source = AllReminders;
            CvsReminders.Filter += CvsReminders_Filter;

            CvsTodaysReminders = new CollectionViewSource();
            // Buckets compare only the Date part of AlertDate, as the filter does. With today as
            // 10 Mar: any time on 10 Mar goes to Today, 11 Mar to Tomorrow, and
            // everything else, including past dates, to Later.
            TodaysReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                w.AlertDate.Value.Date.Equals(DateTime.Today.Date)));
            CvsTodaysReminders.Source = TodaysReminders;
            CvsTodaysReminders.Filter += CvsReminders_Filter;

            CvsTomorrowReminders = new CollectionViewSource();
            TomorrowReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                w.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1))));
            CvsTomorrowReminders.Source = TomorrowReminders;
            CvsTomorrowReminders.Filter += CvsReminders_Filter;

            CvsLaterReminders = new CollectionViewSource();
            // Later holds everything that is not today or tomorrow, so past reminders land here
            // and the filter decides whether they show.
            LaterReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                !w.AlertDate.Value.Date.Equals(DateTime.Today.Date) && !w.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1))));
            CvsLaterReminders.Source = LaterReminders;
            CvsLaterReminders.Filter += CvsReminders_Filter;
            Flag = false;
        }

        public void LoggedInUserEventHandler(User user)
        {
            // Set before LoadData because the reload query filters by this user.
            LoggedInUser = user;
            if (!Flag)
                LoadData();
            // From the login on, the user's reminders are checked every minute while the program
            // runs.
            if (alertTimer == null)
            {
                // A DispatcherTimer raises Tick on the UI thread, where the alert dialog is then
                // shown.
                alertTimer = new DispatcherTimer();
                alertTimer.Interval = TimeSpan.FromMinutes(1);
                alertTimer.Tick += AlertTimer_Tick;
                alertTimer.Start();
            }
        }

        #region Alert

        /// <summary>
        /// Publishes a due, undismissed reminder of the logged-in user as GetReminderEvent.
        /// </summary>
        private void AlertTimer_Tick(object sender, System.EventArgs e)
        {
            // GetDueReminder decides which reminder is due at DateTime.Now; null means there is
            // nothing to show on this tick.
            Reminder reminder = AlertViewModel.GetDueReminder(_uow, LoggedInUser, DateTime.Now);
            if (reminder != null)
                eventAggregator.GetEvent<GetReminderEvent>().Publish(reminder);
        }

        /// <summary>
        /// Shows the reminder in the alert pop-up. The check waits while the pop-up is open, so a
        /// reminder is not shown twice; snooze or dismiss make it no longer due.
        /// </summary>
        private void ShowAlert(Reminder reminder)
        {
            alertTimer.Stop();
            // The pop-up gets its own AlertViewModel on the shared unit of work, and its
            // RequestClose event closes the window.
            AlertViewModel alertViewModel = new AlertViewModel(_container, _uow, reminder);
            var alertView = new AlertView();
            alertView.DataContext = alertViewModel;
            alertViewModel.RequestClose += (sender, e) => alertView.Close();
            // ShowDialog blocks until the pop-up closes, so the restart below runs only after the
            // user has acted.
            alertView.ShowDialog();
            alertTimer.Start();
        }

        #endregion

        /// <summary>
        /// Reloads the user's reminders and rebuilds all four sources the same way the constructor
        /// does, then raises every collection and view property because the bound objects are new
        /// instances.
        /// </summary>
        private void LoadData()
        {

            AllReminders = new ObservableCollection<ReminderViewModel>(_uow.Reminders.Query(q => q.User.Equals(LoggedInUser)).Select(s => new ReminderViewModel(_container, _uow, s, eventAggregator, LoggedInUser)).ToList());


            CvsReminders = new CollectionViewSource();
            CvsReminders.Source = AllReminders;
            CvsReminders.Filter += CvsReminders_Filter;

            CvsTodaysReminders = new CollectionViewSource();
            TodaysReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                w.AlertDate.Value.Date.Equals(DateTime.Today.Date)));
            CvsTodaysReminders.Source = TodaysReminders;
            CvsTodaysReminders.Filter += CvsReminders_Filter;

            CvsTomorrowReminders = new CollectionViewSource();
            TomorrowReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                w.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1))));
            CvsTomorrowReminders.Source = TomorrowReminders;
            CvsTomorrowReminders.Filter += CvsReminders_Filter;

            CvsLaterReminders = new CollectionViewSource();
            LaterReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                !w.AlertDate.Value.Date.Equals(DateTime.Today.Date) && !w.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1))));
            CvsLaterReminders.Source = LaterReminders;
            CvsLaterReminders.Filter += CvsReminders_Filter;
            // Marks the data as loaded so that later login events skip this reload.
            Flag = true;
            this.RaisePropertyChanged("TomorrowReminders");
            this.RaisePropertyChanged("LaterReminders");
            this.RaisePropertyChanged("TodaysReminders");
            this.RaisePropertyChanged("SearchedReminders");
            this.RaisePropertyChanged("SearchedTodaysReminders");
            this.RaisePropertyChanged("SearchedTomorrowReminders");
            this.RaisePropertyChanged("SearchedLaterReminders");

            // Setting an empty filter refreshes the new bucket views with the date-only rules and
            // re-raises the header and visibility properties.
            Filter = "";
        }

        #endregion
        /// <summary>
        /// Decides for one item whether a view shows it. Without search text and with a day other
        /// than today, only reminders on that day pass; with today, every reminder from today on
        /// passes. Example with today as 10 Mar: picking 12 Mar keeps a 12 Mar 09:00 reminder and
        /// drops an 11 Mar one; picking 10 Mar keeps 15 Mar and drops 9 Mar.
        /// </summary>
        private void CvsReminders_Filter(object sender, FilterEventArgs e)
        {
            var Reminder = (ReminderViewModel)e.Item;
            if (string.IsNullOrWhiteSpace(Filter))
            {
                if (!SelectedReminderDate.Equals(DateTime.Today.Date))
                {
                    if (Reminder.AlertDate.Value.Date.Equals(SelectedReminderDate))
                        e.Accepted = true;
                    else
                        e.Accepted = false;
                }
                else
                {
                    if (Reminder.AlertDate.Value.Date>=DateTime.Today.Date)
                        e.Accepted = true;
                    else
                        e.Accepted = false;
                }
            }
            else
            {
                // With search text, a match in the name, the notes or the attached document name
                // counts, compared in upper case so case is ignored; on a day other than today the
                // reminder must also fall on that day.
                if (!SelectedReminderDate.Equals(DateTime.Today.Date))
                {
                    if (Reminder.ReminderName.ToUpper().Contains(Filter.ToUpper()) && Reminder.AlertDate.Value.Date.Equals(SelectedReminderDate))
                        e.Accepted = true;
                    else if (Reminder.ReminderNotes != null && Reminder.ReminderNotes.ToUpper().Contains(Filter.ToUpper()) && Reminder.AlertDate.Value.Date.Equals(SelectedReminderDate))
                        e.Accepted = true;
                    else if (Reminder.Document != null && Reminder.Document.DocumentName.ToUpper().Contains(Filter.ToUpper()) && Reminder.AlertDate.Value.Date.Equals(SelectedReminderDate))
                        e.Accepted = true;
                    else
                        e.Accepted = false;
                }
                else
                {
                    // With today picked, the text alone decides, so matching reminders from any
                    // date pass, past ones included.
                    if (Reminder.ReminderName.ToUpper().Contains(Filter.ToUpper()))
                        e.Accepted = true;
                    else if (Reminder.ReminderNotes != null && Reminder.ReminderNotes.ToUpper().Contains(Filter.ToUpper()))
                        e.Accepted = true;
                    else if (Reminder.Document != null && Reminder.Document.DocumentName.ToUpper().Contains(Filter.ToUpper()))
                        e.Accepted = true;
                    else
                        e.Accepted = false;
                }
            }
        }

        #region Delete Reminder

        /// <summary>
        /// Always true, so the delete command is never disabled.
        /// </summary>
        private bool CanDeleteReminder()
        {
            return true;
        }
        /// <summary>
        /// Does nothing for a null parameter or when the user cancels the WinForms confirmation
        /// box.
        /// </summary>
        private void DeleteReminder(object param)
        {
            if (param != null)
            {
                if(System.Windows.Forms.MessageBox.Show("Do u want to Delete Reminder?","Delete",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.OK)
                {
                        ReminderViewModel SelectedReminder = param as ReminderViewModel;
                    
                        if (SelectedReminder != null)
                        {
                            // Removes and saves in the store first, then drops the same instance
                            // from every list; Remove on a list that lacks it returns false and
                            // changes nothing.
                            _uow.Reminders.Remove(SelectedReminder.Reminder);
                            _uow.Save();

                            AllReminders.Remove(SelectedReminder);
                            TodaysReminders.Remove(SelectedReminder);
                            TomorrowReminders.Remove(SelectedReminder);
                            LaterReminders.Remove(SelectedReminder);

                            // Refreshing re-runs the filter so the visibility properties raised
                            // next count the current view contents.
                            CvsTodaysReminders.View.Refresh();
                            CvsTomorrowReminders.View.Refresh();
                            CvsLaterReminders.View.Refresh();
                            RaisePropertyChanged("IsTodaysReminderVisible");
                            RaisePropertyChanged("IsTomorrowReminderVisible");
                            RaisePropertyChanged("IsLaterReminderVisible");
                        }
                }
            }
        }

        #endregion

        #region Edit Reminder

        /// <summary>
        /// Always true, so editing is always enabled.
        /// </summary>
        private bool CanEditReminder()
        {
            return true;
        }

        /// <summary>
        /// Opens the reminder dialog on the selected view model itself, so edits land on the
        /// instance shared by all lists.
        /// </summary>
        private void EditReminder(object param)
        {
            if (param != null)
            {
                var selectedReminder = param as ReminderViewModel;

                var newReminderView = new View.ReminderView();
                newReminderView.DataContext = selectedReminder;
                selectedReminder.RequestClose += (sender, e) => newReminderView.Close();
                newReminderView.ShowDialog();
                // After the dialog closes, the buckets are rebuilt from AllReminders so a changed
                // alert date moves the reminder. Example with today as 10 Mar: a reminder moved
                // from 10 Mar to 11 Mar leaves Today and appears in Tomorrow.
                CvsTodaysReminders = new CollectionViewSource();
                TodaysReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                    w.AlertDate.Value.Date.Equals(DateTime.Today.Date)));
                CvsTodaysReminders.Source = TodaysReminders;
                CvsTodaysReminders.Filter += CvsReminders_Filter;

                CvsTomorrowReminders = new CollectionViewSource();
                TomorrowReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                    w.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1))));
                CvsTomorrowReminders.Source = TomorrowReminders;
                CvsTomorrowReminders.Filter += CvsReminders_Filter;

                CvsLaterReminders = new CollectionViewSource();
                LaterReminders = new ObservableCollection<ReminderViewModel>(AllReminders.Where(w =>
                    !w.AlertDate.Value.Date.Equals(DateTime.Today.Date) && !w.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1))));
                CvsLaterReminders.Source = LaterReminders;
                CvsLaterReminders.Filter += CvsReminders_Filter;
                CvsTodaysReminders.View.Refresh();
                CvsTomorrowReminders.View.Refresh();
                CvsLaterReminders.View.Refresh();
                // New sources mean new views, so the Searched* properties are raised for the
                // bindings to pick them up.
                RaisePropertyChanged("SearchedLaterReminders");
                RaisePropertyChanged("SearchedTodaysReminders");
                RaisePropertyChanged("SearchedTomorrowReminders");
                RaisePropertyChanged("IsTodaysReminderVisible");
                RaisePropertyChanged("IsTomorrowReminderVisible");
                RaisePropertyChanged("IsLaterReminderVisible");
            }
        }

        #endregion

        #region NewReminder

        /// <summary>
        /// Creates a fresh Reminder through the repository and shows it in a modal dialog; nothing
        /// is added to the lists here, only when the view model raises ReminderAdded.
        /// </summary>
        private void NewReminder()
        {
            Reminder reminder = _uow.Reminders.CreateNewReminder();
            ReminderViewModel reminderViewModel = new ReminderViewModel(_container, _uow, reminder, eventAggregator, LoggedInUser);
            // Subscribed before ShowDialog, which blocks until the dialog closes.
            reminderViewModel.ReminderAdded += reminderViewModel_ReminderAdded;
            var newReminderView = new View.ReminderView();
            newReminderView.DataContext = reminderViewModel;
            reminderViewModel.RequestClose += (sender, e) => newReminderView.Close();
            
            newReminderView.ShowDialog();
        }

        /// <summary>
        /// A reminder may already be present, so each list is checked by Reminder equality before
        /// adding. All lists share one ReminderViewModel instance for the same Reminder.
        /// </summary>
        void reminderViewModel_ReminderAdded(object sender, ReminderEventArgs e)
        {
            // Reuses the existing wrapper when the Reminder is already listed, so a bucket gets
            // the same instance as AllReminders.
            var addedReminder = AllReminders.FirstOrDefault(w => w.Reminder.Equals(e.Reminder));
            if (addedReminder == null)
            {
                addedReminder = new ReminderViewModel(_container, _uow, e.Reminder, eventAggregator, LoggedInUser);
                AllReminders.Add(addedReminder);
            }
            // Like the constructor buckets, this compares AlertDate.Date, so a time component
            // does not push a today or tomorrow reminder into Later.
            if (e.Reminder.AlertDate.Value.Date.Equals(DateTime.Today.Date))
            {
                if (!TodaysReminders.Where(w => w.Reminder.Equals(e.Reminder)).Any())
                    TodaysReminders.Add(addedReminder);
            }
            else if (e.Reminder.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1)))
            {
                if (!TomorrowReminders.Where(w => w.Reminder.Equals(e.Reminder)).Any())
                    TomorrowReminders.Add(addedReminder);
            }
            else if (!(e.Reminder.AlertDate.Value.Date.Equals(DateTime.Today.Date)  || e.Reminder.AlertDate.Value.Date.Equals(DateTime.Today.Date.AddDays(1))))
            {
                if (!LaterReminders.Where(w => w.Reminder.Equals(e.Reminder)).Any())
                    LaterReminders.Add(addedReminder);
            }
            // The sources are not rebuilt here; the properties are raised so that bindings and
            // visibility flags reflect the added item.
            RaisePropertyChanged("SearchedLaterReminders");
            RaisePropertyChanged("SearchedTodaysReminders");
            RaisePropertyChanged("SearchedTomorrowReminders");
            RaisePropertyChanged("IsTodaysReminderVisible");
            RaisePropertyChanged("IsTomorrowReminderVisible");
            RaisePropertyChanged("IsLaterReminderVisible");
        }
        #endregion
    }
}
