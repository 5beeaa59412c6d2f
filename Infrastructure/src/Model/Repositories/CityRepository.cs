/*
 * Repository for City rows over a supplied DataContext, adding a factory for unsaved instances and
 * a lookup by short id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Infrastructure.Model.Repositories
{
    public class CityRepository : Repository<City>
    {
        public CityRepository(DataContext context)
            : base(context)
        {

        }

        public City CreateNew()
        {
            return new City();
        }

        public City GetByID(short id)
        {
            // SingleOrDefault yields null when no city matches and throws if several share the id.
            return _objectSet.SingleOrDefault(s => s.CityID.Equals((int)id));
        }

        public override bool Add(City entity)
        {
            return base.Add(entity);
        }
    }
}
