// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe): builds and reads
// "Data Source=...;Persist Security Info=..." connection strings.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnectionStringBuilder : DbConnectionStringBuilder
    {
        public SqlCeConnectionStringBuilder()
        {
        }

        public SqlCeConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The database file.
        /// </summary>
        public string DataSource
        {
            get
            {
                object value;
                return TryGetValue("Data Source", out value) ? Convert.ToString(value) : string.Empty;
            }
            set { this["Data Source"] = value; }
        }

        public bool PersistSecurityInfo
        {
            get
            {
                object value;
                return TryGetValue("Persist Security Info", out value) && Convert.ToBoolean(value);
            }
            set { this["Persist Security Info"] = value; }
        }
    }
}
