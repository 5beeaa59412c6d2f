/*
 * Repository over a LINQ to SQL Table<T> taken from the DataContext passed in. Reads are deferred:
 * GetAll returns the table itself and Query composes a Where onto it, so the database is queried
 * when the result is enumerated. Add, Remove and RemoveAll only queue changes on the context, and
 * UnitOfWork.Save later submits them. The CreateNew methods ignore T and construct fresh,
 * unattached entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Infrastructure.EventArguments;
using System.Windows.Forms;

namespace Infrastructure.Model.Repositories
{
    public class Repository<T> : IRepository<T> where T : class
    {
        /// <summary>
        /// Obtained once from the constructor's context, so every change queued through this
        /// repository belongs to that context's change set.
        /// </summary>
        protected Table<T> _objectSet;

        public Repository(DataContext context)
        {
            _objectSet = context.GetTable<T>();
        }
        #region Create New
        /// <summary>
        ///  先new出一个城市返回
        /// </summary>
        /// <returns></returns>
        public City CreateNewCity()
        {
            // The new City is not tracked until it is passed to Add on a City repository.
            return new City();
        }

        public Contact CreateNewContact()
        {
            return new Contact();
        }

        public JobTitle CreateNewJobTitle()
        {
            return new JobTitle();
        }

        public Relationship CreateNewRelationship()
        {
            return new Relationship();
        }

        public State CreateNewState()
        {
            return new State();
        }

        public Country CreateNewCountry()
        {
            return new Country();
        }

        public Group CreateNewGroup()
        {
            return new Group();
        }

        public Template CreateNewTemplate()
        {
            return new Template();
        }

        public Reminder CreateNewReminder()
        {
            return new Reminder();
        }

        public Document CreateNewDocument()
        {
            return new Document();
        }

        public DocumentGroup CreateNewDocumentGroup()
        {
            return new DocumentGroup();
        }

        public SMSService CreateNewSMSService()
        {
            return new SMSService();
        }

        public EmailAccount CreateNewEmailAccount()
        {
            return new EmailAccount();
        }

        public User CreateNewUser()
        {
            return new User();
        }

        public Bank CreateNewBank()
        {
            return new Bank();
        }

        public BankAccount CreateNewBankAccount()
        {
            return new BankAccount();
        }

        public Branch CreateNewBranch()
        {
            return new Branch();
        }
        #endregion
        public IEnumerable<T> GetAll()
        {
            // Returns the live table, not a copy; each enumeration runs a new query against the
            // database.
            return _objectSet;
        }
        /// <summary>
        /// 构造lamda表达式
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public IEnumerable<T> Query(System.Linq.Expressions.Expression<Func<T, bool>> filter)
        {
            // Queryable.Where composes the expression onto the table; a filter the provider cannot
            // translate to SQL throws when the result is enumerated, not here.
            return _objectSet.Where(filter);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public virtual bool Add(T entity)
        {
            try
            {
                // InsertOnSubmit throws when the entity is already tracked by the context.
                _objectSet.InsertOnSubmit(entity);
                return true;
            }
            catch (Exception e)
            {
                // Only this exact exception message shows a dialog; any other exception shows
                // nothing, and the caller learns of the failure only from the false return.
                if (e.Message.Equals("Cannot add an entity that already exists."))
                {
                    MessageBox.Show("Record you are trying save does not exists."
                                    + "Please refresh(Contacts) Data or Reopen Window..",
                                    "Add",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                }
                return false;
            }

        }
        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="entity"></param>
        public void Remove(T entity)
        {
            // Queues the entity for deletion at the next submit; it must be tracked by this
            // repository's context.
            _objectSet.DeleteOnSubmit(entity);
        }

        public void RemoveAll(List<T> list)
        {
            // Queues every item in one call; an empty list queues nothing.
            _objectSet.DeleteAllOnSubmit(list);
        }
    }
}
