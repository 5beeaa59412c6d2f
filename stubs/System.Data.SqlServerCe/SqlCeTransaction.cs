// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe): a transaction
// on the SQLite connection behind a SqlCeConnection.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        private SqlCeConnection connection;
        private readonly IsolationLevel isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction sqlite, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            Sqlite = sqlite;
            this.isolationLevel = isolationLevel;
        }

        internal SqliteTransaction Sqlite { get; private set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return isolationLevel; }
        }

        /// <summary>
        /// Only the parameterless Commit is offered; SQL Server Compact's transaction also has
        /// Commit(CommitMode).
        /// </summary>
        public override void Commit()
        {
            Sqlite.Commit();
            connection = null;
        }

        public override void Rollback()
        {
            Sqlite.Rollback();
            connection = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Sqlite.Dispose();
            base.Dispose(disposing);
        }
    }
}
