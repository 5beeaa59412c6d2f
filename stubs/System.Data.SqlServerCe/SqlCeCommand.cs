// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe): a command whose
// SQL Server Compact SQL is turned into SQLite's (SqlCeSqlTranslator) and run through Mono.Data.Sqlite.
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        /// <summary>
        /// The form every DateTime parameter is bound in, and so the form dates are kept in: it
        /// sorts and compares as text and drops a zero fraction, so one moment has one spelling.
        /// </summary>
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        private readonly SqliteParameterCollection parameters = new SqliteCommand().Parameters;
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;
        private string commandText = string.Empty;

        private SqlCeCommand()
        {
            CommandTimeout = 30;
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
            : this()
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlCeTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqliteParameter();
        }

        public override void Prepare()
        {
        }

        public override void Cancel()
        {
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand sqlite = CreateSqliteCommand())
                return sqlite.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand sqlite = CreateSqliteCommand();
            try
            {
                return new SqlCeDataReader(sqlite, sqlite.ExecuteReader(behavior & ~CommandBehavior.CloseConnection),
                    (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
            }
            catch
            {
                sqlite.Dispose();
                throw;
            }
        }

        /// <summary>
        /// A SQLite command with this command's SQL in SQLite's dialect and copies of its parameters,
        /// dates as text in DateTimeFormat and booleans as 1 and 0, the way the file keeps them.
        /// </summary>
        private SqliteCommand CreateSqliteCommand()
        {
            if (connection == null)
                throw new InvalidOperationException("The command has no connection.");
            SqliteCommand sqlite = connection.Sqlite.CreateCommand();
            sqlite.CommandText = SqlCeSqlTranslator.Translate(commandText);
            sqlite.CommandTimeout = CommandTimeout;
            if (transaction != null)
                sqlite.Transaction = transaction.Sqlite;
            foreach (SqliteParameter parameter in parameters)
            {
                object value = parameter.Value;
                if (value is DateTime)
                    value = ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                else if (value is bool)
                    value = (bool)value ? 1L : 0L;
                else if (value == null)
                    value = DBNull.Value;
                sqlite.Parameters.Add(new SqliteParameter(parameter.ParameterName, value));
            }
            return sqlite;
        }
    }
}
