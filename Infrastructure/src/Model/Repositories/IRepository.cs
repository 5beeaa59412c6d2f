/*
 * Generic repository contract over entity type T: reads return sequences, optionally filtered by
 * an expression tree, and writes queue additions and removals. A fixed set of factory methods
 * returns new instances of concrete entity types, whatever T is.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace Infrastructure.Model.Repositories
{
    public interface IRepository<T> where T : class
    {
        IEnumerable<T> GetAll();
        /// <summary>
        /// Taking an Expression rather than a delegate lets a LINQ provider translate the filter
        /// into a query instead of running it in memory.
        /// </summary>
        IEnumerable<T> Query(Expression<Func<T, bool>> filter);
        bool Add(T entity);
        void Remove(T entity);
        void RemoveAll(List<T> list);


        City CreateNewCity();
        Contact CreateNewContact();
        JobTitle CreateNewJobTitle();
        Relationship CreateNewRelationship();
        State CreateNewState();
        Country CreateNewCountry();
        Group CreateNewGroup();
        Template CreateNewTemplate();
        Reminder CreateNewReminder();
        Document CreateNewDocument();
        DocumentGroup CreateNewDocumentGroup();
        SMSService CreateNewSMSService();
        EmailAccount CreateNewEmailAccount();
        User CreateNewUser();
        Bank CreateNewBank();
        BankAccount CreateNewBankAccount();
        Branch CreateNewBranch();
    }
}
