/*
 * Checks the reminder editor and alert view models against a temporary database. Writes go through
 * db.Uow, and assertions read through a second context from db.Open, so they see what was stored
 * rather than tracked objects. The tests cover how the alert date and time are stored, periodic
 * reminders, snoozing and the due-reminder query.
 */
using System;
using System.Linq;
using Infrastructure.Model;
using Microsoft.Practices.Prism.Events;
using ReminderModule;
using ReminderModule.ViewModel;
using Xunit;

namespace ContactManager.Tests
{
    public class ReminderTests
    {
        /// <summary>
        /// Sets the reminder date and the alert date to the same day. It only adds the reminder, so
        /// callers must call Save before anything reads it back.
        /// </summary>
        static Reminder Add(Database db, User user, string name, DateTime alertDate, DateTime? alertTime, bool dismissed)
        {
            var reminder = new Reminder { ReminderName = name, ReminderDate = alertDate, AlertDate = alertDate, AlertTime = alertTime, IsReminderDismissed = dismissed, User = user };
            db.Uow.Reminders.Add(reminder);
            return reminder;
        }

        [Fact]
        public void NewRemindersAreSavedForTheUserWithTheirAlertDateTimeAndPeriod()
        {
            using (var db = new Database())
            {
                var admin = db.Uow.Users.Query(u => u.UserName == "admin").Single();
                var vm = new ReminderViewModel(null, db.Uow, db.Uow.Reminders.CreateNewReminder(), new EventAggregator(), admin);
                Reminder added = null;
                // The event carries the saved reminder; its name proves the save happened and
                // raised the event.
                vm.ReminderAdded += (s, e) => added = e.Reminder;
                // Three days ahead keeps the reminder in the future whenever the test runs.
                var day = DateTime.Today.AddDays(3);
                vm.ReminderName = "Passport";
                vm.ReminderDate = day;
                vm.IsReminderWithTime = true;
                vm.ReminderTime = day.AddHours(10.5);
                // The alert at 11:15 comes after the reminder at 10:30 and is stored as given.
                vm.AlertTime = day.AddHours(11.25);
                vm.IsPeriodicReminder = true;
                vm.SelectedReminderPeriod = (int)ReminderPeriodEnum.Weekly;
                vm.SaveReminderCommand.Execute(null);
                Assert.Equal("Passport", added.ReminderName);

                // The editor stays open for the next one: an alert before the reminder moves to it.
                vm.ReminderName = "Tax";
                vm.ReminderDate = day;
                vm.IsReminderWithTime = true;
                vm.ReminderTime = day.AddHours(10.5);
                // An alert on the previous day at 09:00, before the reminder at 10:30, is expected
                // to be stored as the reminder's own day and time.
                vm.AlertDate = day.AddDays(-1);
                vm.AlertTime = day.AddHours(9);
                // No period is set this time, and the null stored for Tax shows the first save's
                // weekly period did not carry over.
                vm.SaveReminderCommand.Execute(null);

                using (var other = db.Open())
                {
                    var stored = other.GetTable<Reminder>().Where(r => r.UserID == admin.UserID).ToDictionary(r => r.ReminderName);
                    Assert.Equal(day, stored["Passport"].AlertDate);
                    Assert.Equal(new TimeSpan(11, 15, 0), stored["Passport"].AlertTime.Value.TimeOfDay);
                    Assert.Equal((int)ReminderPeriodEnum.Weekly, stored["Passport"].ReminderPeriod);
                    Assert.False(stored["Passport"].IsReminderDismissed.Value);
                    Assert.Equal(day, stored["Tax"].AlertDate);
                    Assert.Equal(new TimeSpan(10, 30, 0), stored["Tax"].AlertTime.Value.TimeOfDay);
                    Assert.Null(stored["Tax"].ReminderPeriod);
                }
            }
        }

        [Fact]
        public void SnoozeMovesTheAlertByTheChosenTimeAndSavesIt()
        {
            using (var db = new Database())
            {
                var admin = db.Uow.Users.Query(u => u.UserName == "admin").Single();
                var day = DateTime.Today;
                // Saved before the alert view model is built, so the snooze updates a stored row.
                var reminder = Add(db, admin, "Call", day, day.AddHours(10), false);
                db.Uow.Save();
                var alert = new AlertViewModel(null, db.Uow, reminder);
                bool closed = false;
                alert.RequestClose += (s, e) => closed = true;
                // Choosing a snooze acts at once: the alert moves from 10:00 to 11:00, is saved,
                // and the window is asked to close.
                alert.SelectedAlertTime = "1 - hour";

                Assert.True(closed);
                using (var other = db.Open())
                    Assert.Equal(new TimeSpan(11, 0, 0), other.GetTable<Reminder>().Single(r => r.ReminderName == "Call").AlertTime.Value.TimeOfDay);

                // A snooze past midnight moves the alert to the next day.
                var late = Add(db, admin, "Late call", day, day.AddHours(22), false);
                // The reminder time equals the 22:00 alert, so four hours on lands at 02:00 the
                // next day.
                late.ReminderTime = late.AlertTime;
                db.Uow.Save();
                new AlertViewModel(null, db.Uow, late).SelectedAlertTime = "4 - hours";
                using (var other = db.Open())
                    Assert.Equal(day.AddDays(1), other.GetTable<Reminder>().Single(r => r.ReminderName == "Late call").AlertDate);
                // Assert.Equal compares the whole string, trailing space included.
                Assert.Equal("Late by 4 Hours ", new AlertViewModel(null, db.Uow, late).LateByValue);
            }
        }

        [Fact]
        public void TheDueCheckPicksOnlyADueUndismissedReminderOfTheUser()
        {
            using (var db = new Database())
            {
                var admin = db.Uow.Users.Query(u => u.UserName == "admin").Single();
                var clerk = new User { UserName = "clerk", Password = "clerk" };
                db.Uow.Users.Add(clerk);
                // A fixed "now" of noon keeps the test independent of the clock.
                var now = new DateTime(2024, 5, 10, 12, 0, 0);
                // Each case fails exactly one condition: dismissed, another user, alert at 13:00
                // after noon, alert tomorrow. Only "due", at 11:00 today, qualifies.
                Add(db, admin, "dismissed", now.Date.AddDays(-1), null, true);
                Add(db, clerk, "other user", now.Date.AddDays(-1), null, false);
                Add(db, admin, "later today", now.Date, now.Date.AddHours(13), false);
                Add(db, admin, "tomorrow", now.Date.AddDays(1), null, false);
                var due = Add(db, admin, "due", now.Date, now.Date.AddHours(11), false);
                db.Uow.Save();

                // Same, not Equal: the query must return the tracked instance itself.
                Assert.Same(due, AlertViewModel.GetDueReminder(db.Uow, admin, now));
                due.IsReminderDismissed = true;
                db.Uow.Save();
                // With the only due reminder dismissed, nothing qualifies and the result is null.
                Assert.Null(AlertViewModel.GetDueReminder(db.Uow, admin, now));
            }
        }
    }
}
