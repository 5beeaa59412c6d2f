/*
 * Coordinates one LINQ to SQL DataContext with lazily built repositories for each entity type, so
 * every repository queues changes on the same context and a single Save commits them together.
 * Each repository property creates its Repository on first read and caches it; setting Context
 * clears the caches so later reads bind to the new context. Save snapshots the pending changes,
 * submits, then raises a typed event for each inserted City, Contact, JobTitle, Relationship,
 * Group, Template or SMSService. The Cancel methods reverse pending changes before a save, and
 * Dispose disposes the context.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Forms;
using Infrastructure.EventArguments;

namespace Infrastructure.Model.Repositories
{
    public class UnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// Shared by every repository created below; replaced only through the Context setter and
        /// disposed by Dispose.
        /// </summary>
        private DataContext _context;
        /// <summary>
        /// Repository caches: null means not yet built on the current context.
        /// </summary>
        private Repository<City> _cities = null;
        private Repository<Contact> _contacts = null;
        private Repository<Group> _groups = null;
        private Repository<Relationship> _relationships = null;
        private Repository<JobTitle> _jobTitles = null;
        private Repository<State> _states = null;
        private Repository<Country> _countries = null;
        private Repository<Template> _templates = null;
        private Repository<Reminder> _reminders = null;
        private Repository<Document> _documents = null;
        private Repository<DocumentGroup> _documentGroups = null;
        private Repository<SMSService> _smsServices = null;
        private Repository<EmailAccount> _emailAccounts = null;
        private Repository<User> _users = null;
        private Repository<Bank> _banks = null;
        private Repository<Branch> _branches = null;
        private Repository<BankAccount> _bankAccounts = null;

        /// <summary>
        /// The context is kept as given, and this instance disposes it in Dispose.
        /// </summary>
        public UnitOfWork(DataContext context)
        {
            _context = context;
        }

        #region IUnitOfWork Members

        public void Dispose()
        {
            // After this, enumerating or submitting through any cached repository fails, because
            // their tables belong to the disposed context.
            _context.Dispose();
        }

        public Repository<Bank> Banks
        {
            get
            {
                // First read builds the repository on the current context and later reads reuse
                // it; every repository property below follows this pattern.
                if (_banks == null)
                {
                    _banks = new Repository<Bank>(_context);
                }
                return _banks;
            }
        }

        public Repository<Branch> Branches
        {
            get
            {
                if (_branches == null)
                {
                    _branches = new Repository<Branch>(_context);
                }
                return _branches;
            }
        }

        public Repository<BankAccount> BankAccounts
        {
            get
            {
                if (_bankAccounts == null)
                {
                    _bankAccounts = new Repository<BankAccount>(_context);
                }
                return _bankAccounts;
            }
        }

        public Repository<User> Users
        {
            get
            {
                if (_users == null)
                {
                    _users = new Repository<User>(_context);
                }
                return _users;
            }
        }

        public Repository<EmailAccount> EmailAccounts
        {
            get
            {
                if (_emailAccounts == null)
                {
                    _emailAccounts = new Repository<EmailAccount>(_context);
                }
                return _emailAccounts;
            }
        }

        public Repository<SMSService> SMSServices
        {
            get
            {
                if (_smsServices == null)
                {
                    _smsServices = new Repository<SMSService>(_context);
                }
                return _smsServices;
            }
        }

        public Repository<Template> Templates
        {
            get
            {
                if (_templates == null)
                {
                    _templates = new Repository<Template>(_context);
                }
                return _templates;
            }
        }

        public Repository<Reminder> Reminders
        {
            get
            {
                if (_reminders == null)
                {
                    _reminders = new Repository<Reminder>(_context);
                }
                return _reminders;
            }
        }

        public Repository<Document> Documents
        {
            get
            {
                if (_documents == null)
                {
                    _documents = new Repository<Document>(_context);
                }
                return _documents;
            }
        }

        public Repository<DocumentGroup> DocumentGroups
        {
            get
            {
                if (_documentGroups == null)
                {
                    _documentGroups = new Repository<DocumentGroup>(_context);
                }
                return _documentGroups;
            }
        }

        public Repository<City> Cities
        {
            get
            {
                if (_cities == null)
                {
                    _cities = new Repository<City>(_context);
                }
                return _cities;
            }
        }

        public Repository<Contact> Contacts
        {
            get
            {
                if (_contacts == null)
                {
                    _contacts = new Repository<Contact>(_context);
                }
                return _contacts;
            }
        }

        public Repository<Group> Groups
        {
            get
            {
                if (_groups == null)
                {
                    _groups = new Repository<Group>(_context);
                }
                return _groups;
            }
        }

        public Repository<Relationship> Relationships
        {
            get
            {
                if (_relationships == null)
                {
                    _relationships = new Repository<Relationship>(_context);
                }
                return _relationships;
            }
        }

        public Repository<JobTitle> JobTitles
        {
            get
            {
                if (_jobTitles == null)
                {
                    _jobTitles = new Repository<JobTitle>(_context);
                }
                return _jobTitles;
            }
        }

        public Repository<State> States
        {
            get
            {
                if (_states == null)
                {
                    _states = new Repository<State>(_context);
                }
                return _states;
            }
        }

        public Repository<Country> Countries
        {
            get
            {
                if (_countries == null)
                {
                    _countries = new Repository<Country>(_context);
                }
                return _countries;
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Performs the commit and raises the insert events; Save wraps it with one retry.
        /// </summary>
        private void SaveData()
        {
            // Start empty so that if reading the change set throws, the loop below sees no inserts
            // and raises no events.
            List<Object> updates = new List<object>();
            List<Object> inserts = new List<object>();
            List<Object> deletes = new List<object>();
            try
            {
                // Snapshot taken before submitting, because a successful SubmitChanges empties the
                // change set; the insert list drives the events afterwards.
                updates = _context.GetChangeSet().Updates.ToList();
                inserts = _context.GetChangeSet().Inserts.ToList();
                deletes = _context.GetChangeSet().Deletes.ToList();
            }
            catch (Exception ex)
            {
            }

            try
            {
                // Writes all pending inserts, updates and deletes; it throws on a database error
                // or concurrency conflict.
                _context.SubmitChanges();
            }
            catch (Exception ex)
            {
                // A failed first attempt is retried once with whatever is still pending; if this
                // also throws, the exception leaves SaveData and no events are raised.
                _context.SubmitChanges();
            }

            // Events fire only after a submit that returned normally, so handlers receive entities
            // already written to the database.
            if (inserts.Any())
            {
                #region Inserts

                foreach (var insObj in inserts)
                {
                    // Exact runtime type comparison, so a subclass of City would not match; each
                    // entity matches at most one of the checks below.
                    if (insObj.GetType() == typeof(City))
                    {
                        CityAddedEventArgs ars = new CityAddedEventArgs((insObj as City));
                        // Handlers run synchronously on the saving thread; a handler that throws
                        // stops the loop, and the remaining entities get no event.
                        if (CityAdded != null)
                        {
                            CityAdded(this, ars);


                        }
                    }

                    if (insObj.GetType() == typeof(Contact))
                    {
                        ContactAddedEventArgs ars = new ContactAddedEventArgs((insObj as Contact));
                        if (ContactAdded != null)
                        {
                            ContactAdded(this, ars);
                        }
                    }

                    if (insObj.GetType() == typeof(JobTitle))
                    {
                        JobTitleAddedEventArgs ars = new JobTitleAddedEventArgs((insObj as JobTitle));
                        if (JobTitleAdded != null)
                        {
                            JobTitleAdded(this, ars);
                        }
                    }

                    if (insObj.GetType() == typeof(Relationship))
                    {
                        RelationshipAddedEventArgs ars = new RelationshipAddedEventArgs((insObj as Relationship));
                        if (RelationshipAdded != null)
                        {
                            RelationshipAdded(this, ars);
                        }
                    }

                    if (insObj.GetType() == typeof(Group))
                    {
                        GroupAddedEventArgs ars = new GroupAddedEventArgs((insObj as Group));
                        if (GroupAdded != null)
                        {
                            GroupAdded(this, ars);
                        }
                    }

                    // Template and SMSService use the events declared on IUnitOfWork, so callers
                    // holding only the interface can subscribe to these two.
                    if (insObj.GetType() == typeof(Template))
                    {
                        TemplateEventArgs ars = new TemplateEventArgs((insObj as Template));
                        if (TemplateAdded != null)
                        {
                            TemplateAdded(this, ars);
                        }
                    }

                    if (insObj.GetType() == typeof(SMSService))
                    {
                        SMSServiceEventArgs ars = new SMSServiceEventArgs((insObj as SMSService));
                        if (SMSServiceAdded != null)
                        {
                            SMSServiceAdded(this, ars);
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Callers must invoke this to persist anything queued through repository Add, Remove or
        /// RemoveAll.
        /// </summary>
        public void Save()
        {
            try
            {
                // Any exception from SaveData, including one thrown by an event handler, triggers
                // one more full pass.
                SaveData();
            }
            catch
            {
                // The second pass snapshots the change set again. If the first submit succeeded
                // and only a handler threw, that set is empty, so nothing is written and no events
                // fire. An exception here propagates to the caller.
                SaveData();
            }
        }

        #endregion

        #region Cancelling Operations

        public void CancelInserts()
        {
            // Each pending insert is queued for deletion on the table matching its runtime type,
            // so the next submit does not insert it.
            IList<object> pendinginserts = _context.GetChangeSet().Inserts;
            foreach (var insert in pendinginserts)
            {
                _context.GetTable(insert.GetType()).DeleteOnSubmit(insert);
            }
        }

        public void CancelUpdates()
        {
            IList<object> pendingUpdates = _context.GetChangeSet().Updates;
            foreach (var update in pendingUpdates)
            {
                // OverwriteCurrentValues reloads each modified entity from the database,
                // discarding its unsaved edits; one query runs per entity.
                _context.Refresh(RefreshMode.OverwriteCurrentValues, update);
            }
        }

        public void CancelDeletes()
        {
            IList<object> pendingDeletes = _context.GetChangeSet().Deletes;
            foreach (var delete in pendingDeletes)
            {
                // Each pending delete is passed back through InsertOnSubmit on its own type's
                // table, so the next submit no longer deletes it.
                _context.GetTable(delete.GetType()).InsertOnSubmit(delete);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Replacing the context drops the repositories already created, so each property builds a
        /// new one on the new context at its next read.
        /// </summary>
        public DataContext Context
        {
            get
            {
                return _context;
            }
            set
            {
                // Changes already queued on the old context stay there and are not submitted by
                // Save, which uses only the new context; the old context is not disposed here.
                _context = value;
                _cities = null;
                _contacts = null;
                _groups = null;
                _relationships = null;
                _jobTitles = null;
                _states = null;
                _countries = null;
                _templates = null;
                _reminders = null;
                _documents = null;
                _documentGroups = null;
                _smsServices = null;
                _emailAccounts = null;
                _users = null;
                _banks = null;
                _branches = null;
                _bankAccounts = null;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised by SaveData after a submit that returned normally, once per newly inserted entity
        /// of the matching type. This event and the next four are reachable only through the
        /// concrete class, not through IUnitOfWork.
        /// </summary>
        public event EventHandler<CityAddedEventArgs> CityAdded;

        public event EventHandler<ContactAddedEventArgs> ContactAdded;

        public event EventHandler<RelationshipAddedEventArgs> RelationshipAdded;

        public event EventHandler<JobTitleAddedEventArgs> JobTitleAdded;

        public event EventHandler<GroupAddedEventArgs> GroupAdded;

        /// <summary>
        /// Implements IUnitOfWork.TemplateAdded and is raised once per inserted Template.
        /// </summary>
        public event EventHandler<TemplateEventArgs> TemplateAdded;

        /// <summary>
        /// Implements IUnitOfWork.SMSServiceAdded and is raised once per inserted SMSService.
        /// </summary>
        public event EventHandler<SMSServiceEventArgs> SMSServiceAdded;

        #endregion
    }
}
