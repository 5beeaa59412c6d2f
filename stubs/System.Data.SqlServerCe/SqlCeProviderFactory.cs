// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe): the factory that
// DbProviderFactories hands out for the invariant name "System.Data.SqlServerCe.3.5", which LINQ to
// SQL asks for when a DataContext is made from a connection string naming an .sdf file.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        /// <summary>
        /// DbProviderFactories reads this field to get the factory.
        /// </summary>
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        private SqlCeProviderFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }
}
