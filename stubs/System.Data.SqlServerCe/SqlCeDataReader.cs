// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe): reads the rows of
// a SQLite query and hands the values out in the CLR types SQL Server Compact would.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Values come from SQLite as Int64, Double, String or byte[] unless the column's declared type
    /// says otherwise; the typed getters LINQ to SQL's materializer calls convert them to the member's
    /// type (an INTEGER key read as Int32, a 1/0 bit as Boolean, a date kept as text as DateTime).
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;
        private readonly SqlCeConnection closeWithReader;

        internal SqlCeDataReader(SqliteCommand command, SqliteDataReader reader, SqlCeConnection closeWithReader)
        {
            this.command = command;
            this.reader = reader;
            this.closeWithReader = closeWithReader;
        }

        public override int Depth
        {
            get { return reader.Depth; }
        }

        public override int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public override bool HasRows
        {
            get { return reader.HasRows; }
        }

        public override bool IsClosed
        {
            get { return reader.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return reader.RecordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override bool Read()
        {
            return reader.Read();
        }

        public override bool NextResult()
        {
            return reader.NextResult();
        }

        public override void Close()
        {
            if (reader.IsClosed)
                return;
            reader.Close();
            command.Dispose();
            if (closeWithReader != null)
                closeWithReader.Close();
        }

        public override string GetName(int ordinal)
        {
            return reader.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return reader.GetOrdinal(name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return reader.GetDataTypeName(ordinal);
        }

        /// <summary>
        /// LINQ to SQL asks for this when it copies a reader that is still open into a DataTable,
        /// as it does when SubmitChanges runs while a query is being read.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            return reader.GetSchemaTable();
        }

        public override Type GetFieldType(int ordinal)
        {
            return reader.GetFieldType(ordinal);
        }

        /// <summary>
        /// The value in the type the column's declared type names. A whole number from an expression
        /// without a declared type, such as COUNT(*), comes as Int32 when it fits, as in SQL Server
        /// Compact, whose integer expressions are int.
        /// </summary>
        public override object GetValue(int ordinal)
        {
            object value = reader.GetValue(ordinal);
            if (value is long && string.IsNullOrEmpty(reader.GetDataTypeName(ordinal))
                && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override bool IsDBNull(int ordinal)
        {
            return reader.IsDBNull(ordinal);
        }

        public override bool GetBoolean(int ordinal)
        {
            object value = GetValue(ordinal);
            string text = value as string;
            if (text != null)
                return text == "1" || bool.Parse(text);
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        public override byte GetByte(int ordinal)
        {
            return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override short GetInt16(int ordinal)
        {
            return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override int GetInt32(int ordinal)
        {
            return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override long GetInt64(int ordinal)
        {
            return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override float GetFloat(int ordinal)
        {
            return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override double GetDouble(int ordinal)
        {
            return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            object value = GetValue(ordinal);
            string text = value as string;
            if (text != null)
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            return (DateTime)value;
        }

        public override string GetString(int ordinal)
        {
            return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override char GetChar(int ordinal)
        {
            return Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override Guid GetGuid(int ordinal)
        {
            object value = GetValue(ordinal);
            byte[] bytes = value as byte[];
            if (bytes != null)
                return new Guid(bytes);
            string text = value as string;
            return text != null ? new Guid(text) : (Guid)value;
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
