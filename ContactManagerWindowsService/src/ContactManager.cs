/*
 * A LINQ to SQL DataContext for the service's five entity tables. Each property returns the
 * context's table for its type, so queries and changes through these tables share one identity
 * cache and are written together by SubmitChanges.
 */
using System.Data.Linq;
using Infrastructure.Model;

namespace Contact_Manager_Windows_Service
{
    /// <summary>
    /// The service's DataContext over the tables one pass reads and updates.
    /// </summary>
    public class ContactManager : DataContext
    {
        /// <summary>
        /// DataContext accepts either a connection string or a database file path here.
        /// </summary>
        public ContactManager(string connection) : base(connection)
        {
        }

        public Table<Contact> Contact
        {
            get { return GetTable<Contact>(); }
        }

        public Table<SMSService> SMSService
        {
            get { return GetTable<SMSService>(); }
        }

        public Table<EmailAccount> EmailAccount
        {
            get { return GetTable<EmailAccount>(); }
        }

        public Table<Reminder> Reminder
        {
            get { return GetTable<Reminder>(); }
        }

        public Table<Document> Document
        {
            get { return GetTable<Document>(); }
        }
    }
}
