// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe), which does not exist for
// Linux. Every call is handed on to SQLite through Mono.Data.Sqlite; the database files keep their
// names but are SQLite files. Only the members that CalsaLin calls are here, and only the SQL
// Server Compact dialect that its SQL uses is translated (see SqlCeDialect).
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection inner;

        public SqlCeConnection(string connectionString)
        {
            inner = new SqliteConnection(connectionString);
        }

        public string ConnectionString { get { return inner.ConnectionString; } }
        public ConnectionState State { get { return inner.State; } }

        public void Open()
        {
            // SQL Server Compact refuses to open a file that is not there; SQLite would make one.
            var builder = new DbConnectionStringBuilder { ConnectionString = inner.ConnectionString };
            if (!IO.File.Exists(Convert.ToString(builder["Data Source"])))
                throw new SqlCeException("The database file cannot be found. [ " + builder["Data Source"] + " ]");
            inner.Open();
        }

        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        public void CreateDatabase()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string file = Convert.ToString(builder["Data Source"]);
            if (IO.File.Exists(file))
                throw new SqlCeException("File already exists. [ " + file + " ]");
            SqliteConnection.CreateFile(file);
        }

        public void Dispose() { }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand inner;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            // Unlike the real SqlCeCommand, which passes its text to SQL Server Compact unchanged,
            // this one rewrites the text with SqlCeDialect.Translate first, and SQLite runs the
            // rewritten text.
            inner = new SqliteCommand(SqlCeDialect.Translate(commandText), connection.inner);
        }

        public SqlCeParameterCollection Parameters { get { return new SqlCeParameterCollection(inner.Parameters); } }

        public int ExecuteNonQuery() { return Run(() => inner.ExecuteNonQuery()); }
        public object ExecuteScalar() { return Run(() => inner.ExecuteScalar()); }
        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(Run(() => inner.ExecuteReader())); }
        public void Dispose() { inner.Dispose(); }

        /// <summary>
        /// Only SqliteException is turned into SqlCeException, and only its message is kept; the
        /// real SqlCeException also carries an Errors collection and native error numbers, which
        /// this stub does not have.
        /// </summary>
        internal static T Run<T>(Func<T> call)
        {
            try { return call(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message); }
        }
    }

    public sealed class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SqlCeParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        public void AddWithValue(string parameterName, object value)
        {
            inner.Add(new SqliteParameter(parameterName, value ?? DBNull.Value));
        }
    }

    public sealed class SqlCeDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner) { this.inner = inner; }

        public object this[string name] { get { return inner[name]; } }
        public object this[int index] { get { return inner[index]; } }
        public bool Read() { return inner.Read(); }
        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }

    public sealed class SqlCeDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter inner;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            inner = new SqliteDataAdapter(selectCommand.inner);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return SqlCeCommand.Run(() => inner.Fill(dataSet, srcTable));
        }

        public void Dispose() { inner.Dispose(); }
    }

    public class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }
    }

    /// <summary>The SQL Server Compact phrases that CalsaLin's SQL uses, in SQLite's words.</summary>
    internal static class SqlCeDialect
    {
        private static readonly Regex identity = new Regex(@"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", RegexOptions.IgnoreCase);
        private static readonly Regex text = new Regex(@"\b(N?VARCHAR\s*\(\s*\d+\s*\)|NTEXT)(?=\s*(,|\)|NOT\b|$))", RegexOptions.IgnoreCase);
        private static readonly Regex top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex isnull = new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex getdate = new Regex(@"\bGETDATE\s*\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex avg = new Regex(@"\bAVG\s*\(([^()]*)\)", RegexOptions.IgnoreCase);

        internal static string Translate(string sql)
        {
            sql = identity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
            // SQL Server Compact compares text without regard to case.
            sql = text.Replace(sql, "$1 COLLATE NOCASE");
            // For example, "SELECT TOP (5) name FROM t;" gives $1 "SELECT ", $2 "5" and $3 "name
            // FROM t", so it becomes "SELECT name FROM t LIMIT 5".
            sql = top.Replace(sql, "$1$3 LIMIT $2");
            sql = isnull.Replace(sql, "IFNULL(");
            // SQL Server Compact averages an integer column as an integer; the program averages
            // integer columns only.
            sql = avg.Replace(sql, "CAST(AVG($1) AS INTEGER)");
            return getdate.Replace(sql, "datetime('now', 'localtime')");
        }
    }
}
