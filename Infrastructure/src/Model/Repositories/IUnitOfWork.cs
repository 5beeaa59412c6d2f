/*
 * Unit-of-work contract built around a LINQ to SQL DataContext, exposing one Repository per entity
 * type on that context so a single Save commits their queued changes together. It is disposable
 * and announces added templates and SMS services through events. Pending inserts, updates or
 * deletes can be undone before saving.
 */
using System;
using System.Data.Linq;
using Infrastructure.EventArguments;


namespace Infrastructure.Model.Repositories
{
    public interface IUnitOfWork:IDisposable
    {
        /// <summary>
        /// Setting Context drops the repositories already created; each is built anew on the new
        /// context at its next read.
        /// </summary>
        DataContext Context { get; set; }
        Repository<City> Cities { get; }
        Repository<Contact> Contacts { get; }
        Repository<JobTitle> JobTitles { get; }
        Repository<Relationship> Relationships { get; }
        Repository<State> States { get; }
        Repository<Country> Countries { get; }
        Repository<Group> Groups { get; }
        Repository<Template> Templates { get; }
        Repository<Reminder> Reminders { get; }
        Repository<Document> Documents { get; }
        Repository<DocumentGroup> DocumentGroups { get; }
        Repository<SMSService> SMSServices { get; }
        Repository<EmailAccount> EmailAccounts { get; }
        Repository<User> Users { get; }
        Repository<Bank> Banks { get; }
        Repository<Branch> Branches { get; }
        Repository<BankAccount> BankAccounts { get; }

        event EventHandler<TemplateEventArgs> TemplateAdded;
        event EventHandler<SMSServiceEventArgs> SMSServiceAdded;

        /// <summary>
        /// Repository Add and Remove calls only mark changes on the context; nothing reaches the
        /// database until this is called.
        /// </summary>
        void Save();
        void CancelInserts();
        void CancelUpdates();
        void CancelDeletes();
    }
   
}
