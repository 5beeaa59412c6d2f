/*
 * Repository for Contact rows over a supplied DataContext, with a factory, a lookup by long id and
 * bulk removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace Infrastructure.Model.Repositories
{
    public class ContactRepository : Repository<Contact>
    {
        public ContactRepository(DataContext context)
            : base(context)
        {

        }

        public Contact CreateNew()
        {
            return new Contact();
        }
        public Contact GetByID(long id)
        {
            // Returns null when no contact has this id; more than one match throws.
            return _objectSet.SingleOrDefault(s => s.ContactID.Equals(id));
        }
        public override bool Add(Contact entity)
        {
            return base.Add(entity);
        }
        public void RemoveAll(List<Contact> Contacts)
        {
            // Only marks the contacts for deletion; the rows go when the context submits changes.
            _objectSet.DeleteAllOnSubmit(Contacts);
        }
    }
}
