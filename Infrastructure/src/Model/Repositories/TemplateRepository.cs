/*
 * Repository for Template rows over a supplied DataContext, offering a factory for new instances
 * and lookup by short id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class TemplateRepository : Repository<Template>
    {
        public TemplateRepository(DataContext context)
            : base(context)
        {

        }

        public Template CreateNew()
        {
            return new Template();
        }

        public Template GetByID(short id)
        {
            // A missing template gives null; if several rows share the id, SingleOrDefault throws.
            return _objectSet.SingleOrDefault(s => s.TemplateID.Equals((int)id));
        }

        public override bool Add(Template entity)
        {
            return base.Add(entity);
        }
    }
}
