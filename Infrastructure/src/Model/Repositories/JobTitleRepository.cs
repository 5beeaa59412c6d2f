/*
 * Repository for JobTitle rows over a supplied DataContext, offering a factory for new instances
 * and lookup by short id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class JobTitleRepository : Repository<JobTitle>
    {
        public JobTitleRepository(DataContext context)
            : base(context)
        {

        }

        public JobTitle CreateNew()
        {
            return new JobTitle();
        }

        public JobTitle GetByID(short id)
        {
            // Null comes back when no job title has this id; duplicates throw.
            return _objectSet.SingleOrDefault(s => s.JobTitleID.Equals((int)id));
        }

        public override bool Add(JobTitle entity)
        {
            return base.Add(entity);
        }
    }
}
