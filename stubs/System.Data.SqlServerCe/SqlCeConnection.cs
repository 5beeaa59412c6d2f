// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe): the connection
// opens the .sdf file as a SQLite database through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A connection to one database file, named by "Data Source". LINQ to SQL recognises it by its
    /// type name and talks to it in its SQL Server Compact mode.
    /// </summary>
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private SqliteConnection sqlite;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The connection string as set, saying also that several readers may be open at once on
        /// the connection, which SQLite allows. LINQ to SQL reads that keyword from here; without it
        /// LINQ to SQL copies an open reader into a DataTable before running a nested query, and
        /// a DataTable needs each column in the entity member's exact type, which SQLite's INTEGER
        /// keys (Int32 or Int64 members alike) cannot give.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                if (connectionString.Length == 0 || new DbConnectionStringBuilder { ConnectionString = connectionString }.ContainsKey("MultipleActiveResultSets"))
                    return connectionString;
                return connectionString.TrimEnd(';', ' ') + ";MultipleActiveResultSets=True";
            }
            set
            {
                if (sqlite != null)
                    throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
                connectionString = value ?? string.Empty;
            }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        public override string DataSource
        {
            get { return new SqlCeConnectionStringBuilder(connectionString).DataSource; }
        }

        /// <summary>
        /// The version SQL Server Compact 3.5 SP2 reports.
        /// </summary>
        public override string ServerVersion
        {
            get { return "3.5.8080.0"; }
        }

        public override ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// The open SQLite connection the commands run on.
        /// </summary>
        internal SqliteConnection Sqlite
        {
            get
            {
                if (sqlite == null)
                    throw new InvalidOperationException("The connection is not open.");
                return sqlite;
            }
        }

        /// <summary>
        /// Opens the file named by Data Source; like SQL Server Compact, a missing file is an error
        /// and is not created. Windows paths (backslashes) are taken as paths of this system.
        /// </summary>
        public override void Open()
        {
            if (sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            string path = DataSource;
            if (Path.DirectorySeparatorChar != '\\')
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            SqliteConnection opened = new SqliteConnection(builder.ConnectionString);
            opened.Open();
            sqlite = opened;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (sqlite == null)
                return;
            sqlite.Dispose();
            sqlite = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        /// <summary>
        /// SQLite transactions are serializable, which is at least the level asked for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Sqlite.BeginTransaction(), isolationLevel);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("A SQL Server Compact connection is bound to one database file.");
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
