/*
 * Tests for the unit of work reached through db.Uow. They cover adding entities, saving,
 * cancelling pending inserts and updates, raising added events after a save, and querying every
 * repository. Each test builds a Database inside a using block and stages work through the Uow
 * repositories before calling Save. Where stored state matters, it reads back through a separate
 * context from db.Open(), so the asserts check what was written rather than the objects still held
 * in memory.
 */
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Model;
using Xunit;

namespace ContactManager.Tests
{
    public class UnitOfWorkTests
    {
        [Fact]
        public void ContactComesBackWithHomeCityStateAndCountry()
        {
            using (var db = new Database())
            {
                var country = new Country { CountryName = "India" };
                var state = new State { StateName = "Goa", Country = country };
                var city = new City { CityName = "Panaji", State = state };
                var contact = new Contact { ContactName = "Asha", City = city };
                // Only the contact is added to a repository, so the nested reads below pass only
                // if saving it also stores its city, state and country and loads them back through
                // the contact's navigation properties.
                db.Uow.Contacts.Add(contact);
                db.Uow.Save();

                using (var other = db.Open())
                {
                    var stored = other.GetTable<Contact>().Single(c => c.ContactID == contact.ContactID);
                    Assert.Equal("Panaji", stored.City.CityName);
                    Assert.Equal("Goa", stored.City.State.StateName);
                    Assert.Equal("India", stored.City.State.Country.CountryName);
                }
            }
        }

        [Fact]
        public void CancelInsertsAndCancelUpdatesUndoPendingWork()
        {
            using (var db = new Database())
            {
                db.Uow.Groups.Add(new Group { GroupName = "Friends" });
                db.Uow.CancelInserts();
                // This relies on a contact with ID 1 already being in the database before the test
                // adds anything; Single throws if there is none.
                var owner = db.Uow.Contacts.Query(c => c.ContactID == 1).Single();
                string name = owner.ContactName;
                owner.ContactName = "Changed";
                db.Uow.CancelUpdates();
                // Save runs after both cancels, so anything still pending would be written and
                // fail the reads below.
                db.Uow.Save();

                // This checks that CancelUpdates restores the in-memory property as well as
                // skipping the write.
                Assert.Equal(name, owner.ContactName);
                using (var other = db.Open())
                {
                    Assert.False(other.GetTable<Group>().Any(g => g.GroupName == "Friends"));
                    Assert.Equal(name, other.GetTable<Contact>().Single(c => c.ContactID == 1).ContactName);
                }
            }
        }

        [Fact]
        public void SaveRaisesTheAddedEventsWithTheStoredEntities()
        {
            using (var db = new Database())
            {
                var raised = new List<object>();
                db.Uow.ContactAdded += (s, e) => raised.Add(e.Contact);
                db.Uow.GroupAdded += (s, e) => raised.Add(e.Group);
                db.Uow.TemplateAdded += (s, e) => raised.Add(e.Template);
                var contact = new Contact { ContactName = "Ravi" };
                var group = new Group { GroupName = "Work" };
                var template = new Template { Name = "Birthday", Message = "Happy birthday" };
                db.Uow.Contacts.Add(contact);
                db.Uow.Groups.Add(group);
                db.Uow.Templates.Add(template);
                db.Uow.Save();

                // The count of three means each added event fired exactly once for each entity
                // added before Save.
                Assert.Equal(3, raised.Count);
                Assert.Contains(contact, raised);
                Assert.Contains(group, raised);
                Assert.Contains(template, raised);
                // Save assigns the generated key back to the added contact object.
                Assert.NotEqual(0, contact.ContactID);
            }
        }

        [Fact]
        public void EveryEntityTableAnswersAQuery()
        {
            using (var db = new Database())
            {
                var u = db.Uow;
                // Exactly one user, named admin, is expected, so a fresh Database starts with
                // seeded rows.
                Assert.Equal("admin", u.Users.GetAll().Single().UserName);
                Assert.True(u.Contacts.GetAll().Any());
                Assert.NotNull(u.Countries.GetAll().ToList());
                // These calls assert nothing; the test fails only if one of these queries throws.
                u.Cities.GetAll().ToList(); u.JobTitles.GetAll().ToList(); u.Relationships.GetAll().ToList();
                u.States.GetAll().ToList(); u.Groups.GetAll().ToList(); u.Templates.GetAll().ToList();
                u.Reminders.GetAll().ToList(); u.Documents.GetAll().ToList(); u.DocumentGroups.GetAll().ToList();
                u.SMSServices.GetAll().ToList(); u.EmailAccounts.GetAll().ToList(); u.Banks.GetAll().ToList();
                u.Branches.GetAll().ToList(); u.BankAccounts.GetAll().ToList();
            }
        }
    }
}
