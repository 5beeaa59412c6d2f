/*
 * Repository for DocumentGroup rows over a supplied DataContext, adding a factory for new
 * instances and a lookup by short id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class DocumentGroupRepository : Repository<DocumentGroup>
    {
        public DocumentGroupRepository(DataContext context)
            : base(context)
        {

        }

        public DocumentGroup CreateNew()
        {
            return new DocumentGroup();
        }

        public DocumentGroup GetByID(short id)
        {
            // Returns null when no group matches; SingleOrDefault throws if several rows share the
            // id.
            return _objectSet.SingleOrDefault(s => s.DocumentGroupID.Equals((int)id));
        }

        public override bool Add(DocumentGroup entity)
        {
            return base.Add(entity);
        }
    }
}
