/*
 * Drives the login, new-user and change-password view models against a Database that starts with
 * an "admin" user whose password is "admin". Each test builds a fresh Database in a using block
 * and works through the view models' commands. It then reads the stored User row through a second
 * connection from db.Open(), so the check sees what was written and not the objects in memory.
 */
using System.Linq;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Microsoft.Practices.Prism.Events;
using UserModule.ViewModel;
using Xunit;

namespace ContactManager.Tests
{
    /// <summary>
    /// Putting this class in the same collection as EnvelopeTests makes xUnit run the two classes'
    /// tests one after another, never at the same time.
    /// </summary>
    [Collection("Settings saves")] // see EnvelopeTests
    public class UserTests
    {
        [Fact]
        public void LoginWithTheSeededUserMarksItLoggedInAndPublishesIt()
        {
            using (var db = new Database())
            {
                // A local aggregator lets the test subscribe to LoggedInUserEvent and capture the
                // user that a successful login publishes.
                var events = new EventAggregator();
                User published = null;
                events.GetEvent<LoggedInUserEvent>().Subscribe(u => published = u);
                var login = new UserLoginViewModel(db.Uow, events) { UserName = "admin", Password = "admin" };
                bool closed = false;
                // RequestClose is the login's signal to close its window, and the flag records
                // that it was raised.
                login.RequestClose += (s, e) => closed = true;
                login.LoginCommand.Execute(null);

                Assert.True(closed);
                Assert.Equal("admin", published.UserName);
                // The login status is checked in the database row, so the test shows the login
                // stored it and did not only set it in memory.
                using (var other = db.Open())
                    Assert.True(other.GetTable<User>().Single(u => u.UserName == "admin").LoginStatus);
            }
        }

        [Fact]
        public void WrongPasswordAndUnknownUserGiveTheirMessages()
        {
            using (var db = new Database())
            {
                // The wrong password is tried first and then an unknown name with the same
                // password; each message must match the view model's text exactly, spelling
                // included.
                var login = new UserLoginViewModel(db.Uow, new EventAggregator()) { UserName = "admin", Password = "wrong" };
                login.LoginCommand.Execute(null);
                Assert.Equal("Incorrect Password", login.Message);
                login.UserName = "nobody";
                login.LoginCommand.Execute(null);
                Assert.Equal("User doest not exists", login.Message);
                // Neither failed attempt sets LoggedInUser.
                Assert.Null(login.LoggedInUser);
            }
        }

        [Fact]
        public void NewUserSavedThroughUserViewModelIsStoredWithItsPermissions()
        {
            using (var db = new Database())
            {
                var vm = new UserViewModel(db.Uow.Users.CreateNewUser(), db.Uow) { UserName = "clerk", Password = "secret", ConfirmPassword = "other" };
                // Save stays disabled while the confirmation differs from the password.
                Assert.False(vm.SaveCommand.CanExecute(null));
                vm.ConfirmPassword = "secret";
                vm.CanSendSMS = true;
                vm.CanCreateBackup = true;
                vm.SaveCommand.Execute(null);

                // After saving, the view model's fields are cleared, which shows here as a null
                // UserName.
                Assert.Null(vm.UserName);
                using (var other = db.Open())
                {
                    var stored = other.GetTable<User>().Single(u => u.UserName == "clerk");
                    // IsFirstTimeLogin was never set by the test, yet the new user is stored with
                    // it; permissions that were not ticked, such as CanRestoreBackup, stay false.
                    Assert.True(stored.CanSendSMS && stored.CanCreateBackup && stored.IsFirstTimeLogin);
                    Assert.False(stored.CanRestoreBackup);
                    Assert.Equal("secret", stored.Password);
                }
            }
        }

        [Fact]
        public void ChangePasswordSavesOnlyWithTheCurrentPasswordAndAMatchingConfirmation()
        {
            using (var db = new Database())
            {
                var admin = db.Uow.Users.Query(u => u.UserName == "admin").Single();
                var vm = new ChangePasswordViewModel(admin, db.Uow) { OldPassword = "wrong", NewPassword = "new", ConfirmPassword = "new" };
                // The current password is checked by its own command, which writes the result to
                // PasswordMatch.
                vm.OldPasswordCommand.Execute(null);
                Assert.Equal("Current Password is Incorrect", vm.PasswordMatch);
                Assert.False(vm.SaveCommand.CanExecute(null));
                vm.OldPassword = "admin";
                vm.ConfirmPassword = "other";
                vm.ConfirmPasswordCommand.Execute(null);
                Assert.Equal("Password do not Match", vm.PasswordMatch);
                Assert.False(vm.SaveCommand.CanExecute(null));
                vm.ConfirmPassword = "new";
                // Save is enabled only when the current password is right and the confirmation
                // matches, even though ConfirmPasswordCommand was not run again after the fix.
                Assert.True(vm.SaveCommand.CanExecute(null));
                vm.SaveCommand.Execute(null);

                using (var other = db.Open())
                    Assert.Equal("new", other.GetTable<User>().Single(u => u.UserName == "admin").Password);
            }
        }
    }
}
