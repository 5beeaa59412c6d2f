/*
 * Holds a settable LINQ to SQL DataContext, null until assigned; ServerConnectedEvent carries
 * instances of it.
 */
using System.Data.SqlClient;
using System.Data.Linq;

namespace Infrastructure
{
    public class Connection
    {
        DataContext _Context;
        public DataContext Context
        {
            get { return _Context; }
            set { _Context = value; }
        }
    }
}
