/*
 * Repository for Reminder rows over a supplied DataContext, with a factory for new instances and
 * lookup by short id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class ReminderRepository : Repository<Reminder>
    {
        public ReminderRepository(DataContext context)
            : base(context)
        {

        }

        public Reminder CreateNew()
        {
            return new Reminder();
        }

        public Reminder GetByID(short id)
        {
            // Only short-range ids can be requested, widened to long; no match returns null.
            return _objectSet.SingleOrDefault(s => s.ReminderID.Equals((long)id));
        }

        public override bool Add(Reminder entity)
        {
            return base.Add(entity);
        }
    }
}
