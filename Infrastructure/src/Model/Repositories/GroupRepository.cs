/*
 * Repository for Group rows over a supplied DataContext, offering a factory for new instances and
 * lookup by short id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class GroupRepository : Repository<Group>
    {
        public GroupRepository(DataContext context)
            : base(context)
        {

        }

        public Group CreateNew()
        {
            return new Group();
        }

        public Group GetByID(short id)
        {
            // No matching row yields null; more than one match makes SingleOrDefault throw.
            return _objectSet.SingleOrDefault(s => s.GroupID.Equals((int)id));
        }

        public override bool Add(Group entity)
        {
            return base.Add(entity);
        }
    }
}
