// Stands in for System.Data.SqlServerCe (SQL Server Compact), the local database of the handheld.
// Only the members the app calls are here; they hand the work on to SQLite through Mono's
// Mono.Data.Sqlite. The SQL CE syntax the app uses that SQLite lacks is rewritten on the way.
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // Keeps only the file: "Data Source=C:\x\DB\Northwind.sdf;Password=..." opens C:/x/DB/Northwind.sdf.
        // Like SQL CE, a missing file is an error rather than a new empty database.
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                string file = Regex.Match(value ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
                Inner.ConnectionString = "Data Source=" + file.Trim().Replace('\\', '/') + ";FailIfMissing=True";
            }
        }

        public override string Database => "";
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        // Opening an open connection throws InvalidOperationException, as SQL CE does.
        public override void Open() => SqlCeException.Run(() => { Inner.Open(); return 0; });
        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        /// <summary>
        /// A transaction begun through DbConnection.BeginTransaction comes back here as the bare
        /// SqliteTransaction, and its errors stay SqliteException; SQL CE gives a SqlCeTransaction
        /// and raises SqlCeException on this path too.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        public new SqlCeTransaction BeginTransaction() => new SqlCeTransaction(SqlCeException.Run(Inner.BeginTransaction));
        protected override DbCommand CreateDbCommand() => new SqlCeCommand(null, this);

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
        private SqlCeTransaction transaction;
        private string commandText;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new SqlCeParameterCollection(inner.Parameters);
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value; inner.CommandText = ToSqlite(value); }
        }

        public new SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; inner.Connection = value?.Inner; }
        }

        public new SqlCeParameterCollection Parameters { get; }

        public new SqlCeTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; inner.Transaction = value?.Inner; }
        }

        public override int ExecuteNonQuery() => SqlCeException.Run(inner.ExecuteNonQuery);
        public override object ExecuteScalar() => SqlCeException.Run(inner.ExecuteScalar);
        public new SqlCeDataReader ExecuteReader() => new SqlCeDataReader(SqlCeException.Run(inner.ExecuteReader));

        // Used through IDbCommand (data adapters, lists that run a command themselves).
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => SqlCeException.Run(() => inner.ExecuteReader(behavior));

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection)value; }
        }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        /// <summary>
        /// This view reads and sets only the SQLite transaction, so it neither returns nor updates
        /// the SqlCeTransaction held by the Transaction property, whereas SQL CE hands back its own
        /// SqlCeTransaction here.
        /// </summary>
        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        public override void Cancel() => inner.Cancel();
        public override void Prepare() => inner.Prepare();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        // SQL CE's catalogue view, answered from SQLite's own; names compare without case, as in SQL CE.
        private const string ColumnsView = "(SELECT t.name COLLATE NOCASE AS TABLE_NAME, c.name COLLATE NOCASE AS COLUMN_NAME"
            + " FROM sqlite_master t, pragma_table_info(t.name) c WHERE t.type = 'table')";

        // "SELECT TOP(n) ..." / "SELECT TOP n ..." become "SELECT ... LIMIT n".
        private static string ToSqlite(string sql)
        {
            if (sql == null) return null;
            sql = Regex.Replace(sql, @"\bINFORMATION_SCHEMA\.COLUMNS\b", ColumnsView, RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"(?<=\bSELECT\s+)TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = sql.Remove(top.Index, top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value + top.Groups[2].Value;
            return sql;
        }
    }

    // Work begun here stays out of the file until Commit; closing the connection first rolls it back.
    public sealed class SqlCeTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit() => SqlCeException.Run(() => { Inner.Commit(); return 0; });
    }

    public sealed class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SqlCeParameterCollection(SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        public DbParameter AddWithValue(string parameterName, object value) => inner.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// SQL CE's reader derives from DbDataReader, but this one does not, so it cannot be passed
    /// where a DbDataReader is expected.
    /// </summary>
    public sealed class SqlCeDataReader : IDisposable
    {
        private readonly DbDataReader inner;

        internal SqlCeDataReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        public object this[string name] => inner[name];
        public int GetInt32(int ordinal) => inner.GetInt32(ordinal);
        public bool Read() => SqlCeException.Run(inner.Read);
        public void Close() => inner.Close();
        public void Dispose() => inner.Dispose();
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }

    public sealed class SqlCeException : DbException
    {
        private SqlCeException(SqliteException e) : base(e.Message, e)
        {
            // Exactly one error is listed, built only from the SQLite message.
            Errors = new SqlCeErrorCollection(new List<SqlCeError> { new SqlCeError(e.Message) });
        }

        public SqlCeErrorCollection Errors { get; }

        // Runs SQLite work, so that its errors reach the app as SqlCeException.
        internal static T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (SqliteException e) { throw new SqlCeException(e); }
        }
    }

    public sealed class SqlCeErrorCollection : Collections.ObjectModel.ReadOnlyCollection<SqlCeError>
    {
        internal SqlCeErrorCollection(IList<SqlCeError> errors) : base(errors) { }
    }

    /// <summary>
    /// Only the message is carried, whereas SQL CE's errors also carry a native error number and
    /// error parameters.
    /// </summary>
    public sealed class SqlCeError
    {
        internal SqlCeError(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
