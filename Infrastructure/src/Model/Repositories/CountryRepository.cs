/*
 * Repository for Country rows over a supplied DataContext, with a factory for new instances and
 * lookup by short id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class CountryRepository : Repository<Country>
    {
        public CountryRepository(DataContext context)
            : base(context)
        {

        }

        public Country CreateNew()
        {
            return new Country();
        }

        public Country GetByID(short id)
        {
            // The short id is widened to int; no match gives null, duplicates throw.
            return _objectSet.SingleOrDefault(s => s.CountryID.Equals((int)id));
        }

        public override bool Add(Country entity)
        {
            return base.Add(entity);
        }
    }
}
