/*
 * Runs the contact manager's view models against a temporary copy of the built database: each test
 * opens its own Database, drives a view model's commands and reads the file back through a second
 * DataContext from Open() to see what was stored. Every view model is handed the one shared
 * logger. The e-mail test needs no database and checks only what SendEmailViewModel publishes on a
 * Prism EventAggregator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using ContactManager.ViewModel;
using ImportExportService;
using Infrastructure;
using Infrastructure.EventClass;
using Infrastructure.Model;
using LoggerService;
using Microsoft.Practices.Prism.Events;
using Unity;
using Xunit;

namespace ContactManager.Tests
{
    public class ContactTests
    {
        /// <summary>
        /// One logger shared by every test of the class, passed to each view model's constructor.
        /// </summary>
        static readonly XmlTextLoggerService Log = new XmlTextLoggerService();

        // GroupViewModel's and NewBankAccountViewModel's Save name WPF's CollectionViewSource, which
        // Mono can't load, and every Delete asks through a message box: their rules before Save are
        // tested here; StateViewModel's Save names no WPF type.
        [Fact]
        public void GroupNameIsTitleCasedAndABlankNameCannotBeSaved()
        {
            // Each test gets a fresh copy of the .sdf, so rows saved here never reach another
            // test, and Dispose deletes the copy.
            using (var db = new Database())
            {
                var vm = new GroupViewModel(db.Uow.Groups.CreateNewGroup(), db.Uow, Log);
                // A name of only spaces counts as blank, so Save is expected to be unavailable.
                vm.GroupName = "  ";
                Assert.False(vm.SaveCommand.CanExecute(null));
                vm.GroupName = "close friends";
                Assert.True(vm.SaveCommand.CanExecute(null));
                // The setter is expected to title-case the name on the Group entity itself,
                // without a Save.
                Assert.Equal("Close Friends", vm.Group.GroupName);
            }
        }

        [Fact]
        public void StateSavedWithoutCountryGetsTheBlankCountryAndWithOneKeepsIt()
        {
            using (var db = new Database())
            {
                var country = new Country { CountryName = "Land" };
                // The country is saved before the view model is built, so it is already in the
                // store it reads.
                db.Uow.Countries.Add(country);
                db.Uow.Save();
                var vm = new StateViewModel(db.Uow.States.CreateNewState(), db.Uow, Log);
                // Relies on the copied database holding no states.
                Assert.Empty(vm.AllStates);
                vm.StateName = "North";
                // The first save has no country selected; the second, below, has one.
                vm.SaveCommand.Execute(null);
                vm.StateName = "South";
                vm.SelectedCountry = country;
                vm.SaveCommand.Execute(null);
                Assert.Equal(new[] { "North", "South" }, vm.AllStates.Select(s => s.StateName));

                bool closed = false;
                // Subscribed only now, so only the save of an edit can set the flag, not the two
                // adds above.
                vm.RequestClose += (s, e) => closed = true;
                // Edits the second state; the save below renames it and clears its country.
                vm.EditCommand.Execute(vm.AllStates[1]);
                vm.StateName = "East";
                vm.SelectedCountry = null;
                vm.SaveCommand.Execute(null);
                Assert.True(closed);
                using (var other = db.Open())
                {
                    // Keyed by state name; the renamed state appears only as "East".
                    var states = other.GetTable<State>().ToDictionary(s => s.StateName, s => s.Country.CountryName);
                    Assert.Equal(" ", states["North"]);
                    Assert.Equal(" ", states["East"]);
                    // Exactly one country named " ": both states without a country share one blank
                    // country rather than each save adding another.
                    Assert.Single(other.GetTable<Country>().Where(c => c.CountryName == " "));
                }
            }
        }

        [Fact]
        public void BankAccountsListedAreTheContactsAndANewOneNeedsPayeeNumberAndBranch()
        {
            using (var db = new Database())
            {
                var branchVm = new BranchViewModel(db.Uow.Branches.CreateNewBranch(), db.Uow, Log);
                bool branchClosed = false;
                branchVm.RequestClose += (s, e) => branchClosed = true;
                // A new branch with no fields set is still expected to save and close.
                branchVm.SaveCommand.Execute(null);
                Assert.True(branchClosed);

                var other = new Contact { ContactName = "Other" };
                db.Uow.Contacts.Add(other);
                db.Uow.BankAccounts.Add(new BankAccount { AccountNo = "9", PayeeName = "O", Contact = other });
                db.Uow.Save();
                // A view model given a null account still lists that contact's accounts, here only
                // the one with number 9.
                Assert.Equal("9", new NewBankAccountViewModel(null, db.Uow, other, Log).AllBankAccounts.Single().AccountNo);
                // Relies on the copied database holding a contact with ID 1.
                var me = db.Uow.Contacts.Query(c => c.ContactID == 1).Single();
                var vm = new NewBankAccountViewModel(db.Uow.BankAccounts.CreateNewBankAccount(), db.Uow, me, Log);
                // That contact has no accounts, so the other contact's account is not listed.
                Assert.Empty(vm.AllBankAccounts);
                vm.PayeeName = "Me";
                vm.AccountNo = "123";
                // Payee and number alone are not enough: Save stays unavailable until a branch is
                // chosen.
                Assert.False(vm.SaveCommand.CanExecute(null));
                // AllBraches holds exactly one branch, the one saved above.
                vm.SelectedBranch = vm.AllBraches.Single();
                Assert.True(vm.SaveCommand.CanExecute(null));
            }
        }

        [Fact]
        public void ImportSavesEachCardAsAVisibleContactAndHandsThemOver()
        {
            using (var db = new Database())
            {
                // Two cards: a 3.0 card with most fields filled and a 4.0 card with only a name
                // and a title.
                string file = Path.GetTempFileName();
                File.WriteAllText(file, string.Join("\r\n",
                    "BEGIN:VCARD", "VERSION:3.0", "N:Doe;John;Q;Dr.;", "FN:John Doe", "ORG:Acme", "TITLE:Clerk",
                    "TEL;TYPE=WORK,CELL:222", "EMAIL;TYPE=INTERNET;TYPE=HOME:john@home.example",
                    "ADR;TYPE=WORK:;;2 Side St;City;Region;67890;Country", "BDAY:1970-05-17", "END:VCARD",
                    "BEGIN:VCARD", "VERSION:4.0", "N:Roe;Jane;;;", "FN:Jane Roe", "TITLE:Clerk", "END:VCARD", ""));
                var container = new UnityContainer();
                // The module registers the import services as the program does; the view model
                // resolves them from this container.
                new ImportExportServiceModule(container).Initialize();
                var vm = new ImportContactViewModel(db.Uow, container, Log);
                List<Contact> imported = null;
                bool closed = false;
                vm.ContactImported += (s, e) => imported = e.ContactList;
                vm.RequestClose += (s, e) => closed = true;
                // With no file chosen, import cannot run.
                Assert.False(vm.ImportCommand.CanExecute(null));
                vm.FilePath = file;
                vm.ImportCommand.Execute(null);
                // The file is deleted right after Execute, so the import has to have read it
                // within Execute.
                File.Delete(file);

                Assert.True(closed);
                // The contacts are handed over in the order of the cards.
                Assert.Equal(new[] { "John Doe", "Jane Roe" }, imported.Select(c => c.ContactName));
                using (var other = db.Open())
                {
                    var john = other.GetTable<Contact>().Single(c => c.ContactName == "John Doe");
                    // Expected mapping: the N parts to title, first, middle and last name, ORG to
                    // company, the work cell number to WorkMobile1, the home e-mail and the work
                    // address's street and postcode.
                    Assert.Equal(new[] { "Dr.", "John", "Q", "Doe", "Acme", "222", "john@home.example", "2 Side St", "67890" },
                        new[] { john.PersonalTitle, john.FirstName, john.MiddleName, john.LastName, john.CompanyName, john.WorkMobile1, john.HomeEmail, john.WorkAddress1, john.WorkPincode });
                    Assert.Equal(new DateTime(1970, 5, 17), john.Birthday);
                    Assert.True(john.IsSetVisible);
                    // One JobTitle row, shared by both contacts below: the title is stored once
                    // and referenced twice.
                    Assert.Equal("Clerk", other.GetTable<JobTitle>().Single().JobTitleName);
                    Assert.Equal(2, other.GetTable<Contact>().Count(c => c.JobTitle.JobTitleName == "Clerk"));
                    // A card with no TEL line leaves WorkMobile1 null.
                    Assert.Null(other.GetTable<Contact>().Single(c => c.ContactName == "Jane Roe").WorkMobile1);
                }
            }
        }

        [Fact]
        public void SendEmailPublishesTheContactsAddressesOrTheAttachmentAndClosesOnce()
        {
            var events = new EventAggregator();
            List<string> to = null;
            Attachment sent = null;
            events.GetEvent<EmailToAddressEvent>().Subscribe(a => to = a);
            events.GetEvent<EmailAttachmentEvent>().Subscribe(a => sent = a);
            // The first contact has a home address and a work address of one space; the second
            // only a work address.
            var contacts = new List<ContactViewModel>
            {
                new ContactViewModel(new Contact { HomeEmail = "a@home.example", WorkEmail = " " }),
                new ContactViewModel(new Contact { WorkEmail = "b@work.example" })
            };
            var vm = new SendEmailViewModel(events, contacts);
            int closed = 0;
            vm.RequestClose += (s, e) => closed++;
            // Expected: one address per contact, in list order, with the blank work address
            // skipped.
            vm.Publish();
            Assert.Equal(new[] { "a@home.example", "b@work.example" }, to);
            events.GetEvent<RequestCloseEvent>().Publish(true);
            // The close event is published twice, yet RequestClose is expected to be raised only
            // once.
            events.GetEvent<RequestCloseEvent>().Publish(true);
            Assert.Equal(1, closed);

            // Cleared so that any address publish by the second view model would show.
            to = null;
            var attachment = new Attachment(new MemoryStream(), "file.txt");
            // Built with an attachment instead of contacts: Publish is expected to send no
            // addresses, and the attachment goes out as the very same instance.
            var withFile = new SendEmailViewModel(events, attachment);
            withFile.Publish();
            withFile.PublishEmailAttachment();
            Assert.Null(to);
            Assert.Same(attachment, sent);
        }
    }
}
