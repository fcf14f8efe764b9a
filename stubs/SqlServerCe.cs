// Stand-in for SQL Server Compact 4.0's provider (System.Data.SqlServerCe), which no registry serves
// and whose engine cannot run under Mono. It keeps the database in a SQLite file through
// Mono.Data.Sqlite, with only the members the program calls, and carries what the program's SQL
// needs: CONVERT(NVarchar (n), x) + ' ' + y concatenates text, SELECT @@IDENTITY gives the id just
// generated on the connection, integers come back as Int32, and errors surface as SqlCeException.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// "Data Source=|DataDirectory|\ZennoVio.sdf" opens the file in the data directory, as .NET
        /// resolves it: the AppDomain's "DataDirectory" value, else its base directory.
        /// </summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var builder = new DbConnectionStringBuilder { ConnectionString = value };
                string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                string file = ((string)builder["Data Source"]).Replace("|DataDirectory|", dataDirectory.TrimEnd('/', '\\') + "/").Replace('\\', '/');
                // Only Data Source is carried over to SQLite; other keys, such as Password, are
                // dropped, although SQL Server Compact honours them.
                Inner.ConnectionString = "Data Source=" + file;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }

        public override void Open()
        {
            try { Inner.Open(); }
            catch (SqliteException ex) { throw new SqlCeException(ex); }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand(null, this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            DbConnection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        public new SqliteParameterCollection Parameters { get { return inner.Parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Empty here, whereas SqlCeCommand prepares the command.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            return Run(() => inner.ExecuteNonQuery());
        }

        public override object ExecuteScalar()
        {
            return SqlCeDataReader.Narrow(Run(() => inner.ExecuteScalar()));
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return (SqlCeDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Run(() => inner.ExecuteReader(behavior)));
        }

        private T Run<T>(Func<T> execute)
        {
            inner.CommandText = Translate(CommandText);
            try { return execute(); }
            catch (SqliteException ex) { throw new SqlCeException(ex); }
        }

        /// <summary>
        /// Rewrites SQL Server Compact's forms that SQLite spells differently.
        /// </summary>
        internal static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"CONVERT\s*\(\s*NVarchar\s*\(\s*\d+\s*\)\s*,\s*([\w.]+)\s*\)", "CAST($1 AS TEXT)", RegexOptions.IgnoreCase);
            // Unlike SQL Server Compact, + becomes || only beside a quoted literal or right after
            // a CAST(... AS TEXT), so + between two plain columns stays addition. For example,
            // CONVERT(NVarchar (3), ChapterID) + ':' + VerseID becomes CAST(ChapterID AS TEXT) ||
            // ':' || VerseID.
            sql = Regex.Replace(sql, @"(?<=(AS TEXT\)|'))\s*\+\s*|\s*\+\s*(?=')", " || ");
            return Regex.Replace(sql, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
        }
    }

    /// <summary>
    /// Reads like SQL Server Compact: SQLite's 64-bit integers come back as Int32, its int.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner) { this.inner = inner; }

        internal static object Narrow(object value)
        {
            // Every long is narrowed, so a bigint value, which SQL Server Compact returns as
            // Int64, comes back as Int32 here, and one outside Int32's range throws
            // OverflowException.
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        private static Type Narrow(Type type)
        {
            return type == typeof(long) ? typeof(int) : type;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override Type GetFieldType(int ordinal) { return Narrow(inner.GetFieldType(ordinal)); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return Narrow(inner.GetValue(ordinal)); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
        public override System.Collections.IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                row[SchemaTableColumn.DataType] = Narrow((Type)row[SchemaTableColumn.DataType]);
            }
            return schema;
        }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }

    /// <summary>
    /// An error from the database, with SQLite's message.
    /// </summary>
    public sealed class SqlCeException : DbException
    {
        internal SqlCeException(Exception inner) : base(inner.Message, inner) { }
    }

    /// <summary>
    /// The factory that App.config registers under "System.Data.SqlServerCe.4.0".
    /// </summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        /// <summary>
        /// Gives a SqliteParameter, where the real factory gives a SqlCeParameter.
        /// </summary>
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
    }
}
