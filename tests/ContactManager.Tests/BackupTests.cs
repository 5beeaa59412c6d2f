/*
 * Checks how CreateBackupViewModel builds the backup file name from the typed name and the date
 * and time strings. The flags decide whether each string is included and whether it goes before or
 * after the name. The thread culture is switched to en-US for the test and put back in the finally
 * block.
 */
using System.Globalization;
using System.Threading;
using DatabaseConnection.ViewModel;
using Xunit;

namespace ContactManager.Tests
{
    public class BackupTests
    {
        [Fact]
        public void BackupFileNameTakesTheDateAndTimeWhereChosen()
        {
            // The culture is saved so the finally block can restore it; otherwise later code on
            // this thread would run under en-US.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US"); // a short date with '/'
            try
            {
                // With neither the date nor the time included, the name stays exactly as typed.
                var vm = new CreateBackupViewModel(null) { SaveAsPath = "Contacts" };
                Assert.Equal("Contacts", vm.SaveAsPath);
                vm.IsIncludeDate = true;
                vm.SaveAsPath = "Backup"; // no place chosen for the date yet: the name as typed
                Assert.Equal("Backup", vm.SaveAsPath);
                vm.SaveAsPath = "Contacts";
                vm.IsSuffixDate = true;
                // As a suffix, the date is joined to the name by a single space.
                Assert.Equal("Contacts " + vm.IncludeDateString, vm.SaveAsPath);
                // en-US short dates hold '/', so this shows that the date string put into the name
                // is not the plain short date.
                Assert.DoesNotContain("/", vm.IncludeDateString);
                // Switching to prefix moves the date to the front and keeps the typed name
                // "Contacts" unchanged.
                vm.IsPrefixDate = true;
                Assert.DoesNotContain("/", vm.IncludeDateString);
                Assert.Equal(vm.IncludeDateString + " Contacts", vm.SaveAsPath);
                vm.IsIncludeTime = true;
                vm.IsSuffixTime = true;
                Assert.Equal(vm.IncludeDateString + " Contacts " + vm.IncludeTimeString, vm.SaveAsPath);
                vm.IsPrefixTime = true;
                // With both as prefixes, the date comes before the time.
                Assert.Equal(vm.IncludeDateString + " " + vm.IncludeTimeString + " Contacts", vm.SaveAsPath);
                // Turning the date off takes it out of the name while the time stays where it is.
                vm.IsIncludeDate = false;
                Assert.Equal(vm.IncludeTimeString + " Contacts", vm.SaveAsPath);
                vm.IsIncludeTime = false;
                Assert.Equal("Contacts", vm.SaveAsPath);

                // A name that holds the time but not the date gets both at its end.
                vm.IsIncludeDate = true;
                vm.IsSuffixDate = true;
                vm.IsIncludeTime = true;
                vm.IsSuffixTime = true;
                vm.SaveAsPath = "Con " + vm.IncludeTimeString + " tacts";
                // The time string in the middle of the typed name is cut out, which leaves the two
                // spaces around it, and the date and time are then appended.
                Assert.Equal("Con  tacts " + vm.IncludeDateString + " " + vm.IncludeTimeString, vm.SaveAsPath);
            }
            finally
            {
                // Runs even when an assertion fails, so no later test inherits en-US.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
