/*
 * Repository for Relationship rows over a supplied DataContext, with a factory, id lookup and bulk
 * removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class RelationshipRepository : Repository<Relationship>
    {
        public RelationshipRepository(DataContext context)
            : base(context)
        {

        }

        public Relationship CreateNew()
        {
            return new Relationship();
        }

        public Relationship GetByID(short id)
        {
            // The short id is widened to long for RelationID; no match returns null.
            return _objectSet.SingleOrDefault(s => s.RelationID.Equals((long)id));
        }

        public override bool Add(Relationship entity)
        {
            return base.Add(entity);
        }
        public void RemoveAll(List<Relationship> relationship)
        {
            // Deletion is only queued until the context submits its changes.
            _objectSet.DeleteAllOnSubmit(relationship);
        }
    }
}
