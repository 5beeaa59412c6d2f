/*
 * Repository for Document rows over a supplied DataContext, with a factory for new instances and
 * lookup by id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class DocumentRepository : Repository<Document>
    {

        public DocumentRepository(DataContext context)
            : base(context)
        {

        }

        public Document CreateNew()
        {
            return new Document();
        }

        public Document GetByID(short id)
        {
            // Only ids within short range can be requested; the value is widened to long before
            // comparing.
            return _objectSet.SingleOrDefault(s => s.DocumentID.Equals((long)id));
        }

        public override bool Add(Document entity)
        {
            return base.Add(entity);
        }

    }
}
