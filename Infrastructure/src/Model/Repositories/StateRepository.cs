/*
 * Repository for State rows over a supplied DataContext, offering a factory for new instances and
 * a lookup by id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class StateRepository : Repository<State>
    {
        public StateRepository(DataContext context)
            : base(context)
        {

        }

        public State CreateNew()
        {
            return new State();
        }

        public State GetByID(short id)
        {
            // Returns null when no state matches the id; several matches make SingleOrDefault
            // throw.
            return _objectSet.SingleOrDefault(s => s.StateID.Equals((int)id));
        }

        public override bool Add(State entity)
        {
            return base.Add(entity);
        }
    }
}
