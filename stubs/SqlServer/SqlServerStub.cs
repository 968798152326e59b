// Stand-in for SQL Server, which can't be had here. This ADO.NET provider (registered in App.config
// under the invariant name "SqlServerStub") keeps the data in a SQLite file through Mono's
// Mono.Data.Sqlite. A missing database file is made from the T-SQL script named in the connection
// string ("Data Source=SmartHotel.db;Script=SmartHotel.sql", paths relative to the program's folder),
// and the T-SQL of every command is turned into SQLite before it runs: NEWID(), GETDATE(),
// CONVERT(VARCHAR|NVARCHAR(n), date, 120|121), IF [NOT] EXISTS (...) BEGIN ... END, several
// statements with no separator, text put into datetime columns, and the column types of CREATE TABLE.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    public class SqlServerStubFactory : DbProviderFactory
    {
        // DbProviderFactories reads this field.
        public static readonly SqlServerStubFactory Instance = new SqlServerStubFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerStubConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlServerStubCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }
    }

    public class SqlServerStubConnection : DbConnection
    {
        internal SqliteConnection Inner;
        private string connectionString = "";

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return "main"; } }
        public override string DataSource { get { return Inner == null ? "" : Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        /// <summary>
        /// Opens the SQLite file; a missing one is made from the script, in one transaction. A script
        /// that fails leaves no file behind.
        /// </summary>
        public override void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Data Source"]);
            bool create = !File.Exists(file);
            Inner = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ConnectionString);
            Inner.Open();
            if (create && builder.ContainsKey("Script"))
            {
                try
                {
                    using (SqliteCommand begin = new SqliteCommand("BEGIN", Inner))
                        begin.ExecuteNonQuery();
                    using (SqlServerStubCommand command = new SqlServerStubCommand())
                    {
                        command.Connection = this;
                        command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Script"]));
                        command.ExecuteNonQuery();
                    }
                    using (SqliteCommand commit = new SqliteCommand("COMMIT", Inner))
                        commit.ExecuteNonQuery();
                }
                catch
                {
                    Close();
                    File.Delete(file);
                    throw;
                }
            }
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Inner.BeginTransaction();
        }

        protected override DbCommand CreateDbCommand()
        {
            SqlServerStubCommand command = new SqlServerStubCommand();
            command.Connection = this;
            return command;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Runs T-SQL as SQLite, one statement at a time. Parameters are SqliteParameters named like the
    /// placeholders in the text (@p0, @p1, ...); every statement of the text sees all of them.
    /// </summary>
    public class SqlServerStubCommand : DbCommand
    {
        private readonly SqliteCommand command = new SqliteCommand();
        private SqlServerStubConnection connection;
        private int rows;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlServerStubConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return command.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return command.Transaction; }
            set { command.Transaction = (SqliteTransaction)value; }
        }

        public override void Cancel()
        {
            command.Cancel();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqliteParameter();
        }

        /// <summary>The rows changed by all the statements of the text.</summary>
        public override int ExecuteNonQuery()
        {
            rows = 0;
            object result = Execute(c => rows + c.ExecuteNonQuery());
            return result == null ? rows : (int)result;
        }

        /// <summary>The first cell of the last statement's result.</summary>
        public override object ExecuteScalar()
        {
            return Execute(c => c.ExecuteScalar());
        }

        /// <summary>The last statement's result; the statements before it run first.</summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DbDataReader reader = (DbDataReader)Execute(c => c.ExecuteReader(behavior));
            if (reader != null)
                return reader;
            command.CommandText = "SELECT NULL WHERE 0";
            return command.ExecuteReader(behavior);
        }

        private object Execute(Func<SqliteCommand, object> last)
        {
            command.Connection = connection.Inner;
            List<List<string>> statements = TSql.Split(CommandText);
            object result = null;
            int i = 0;
            while (i < statements.Count)
                result = Run(statements, ref i, true, last);
            return result;
        }

        /// <summary>
        /// Runs statement i (an IF runs the statement or BEGIN ... END block after it when its
        /// condition holds), and moves i past it. The last statement of the text is run by last.
        /// </summary>
        private object Run(List<List<string>> statements, ref int i, bool run, Func<SqliteCommand, object> last)
        {
            List<string> statement = statements[i++];
            if (TSql.Is(statement[0], "IF"))
            {
                command.CommandText = "SELECT " + string.Join(" ", statement.GetRange(1, statement.Count - 1));
                return Run(statements, ref i, run && Convert.ToInt64(command.ExecuteScalar()) != 0, last);
            }
            if (TSql.Is(statement[0], "BEGIN"))
            {
                object result = null;
                while (!TSql.Is(statements[i][0], "END"))
                    result = Run(statements, ref i, run, last);
                i++;
                return result;
            }
            if (!run)
                return null;
            if (TSql.Is(statement[0], "INSERT") || TSql.Is(statement[0], "UPDATE"))
                NormaliseDates(statement);
            command.CommandText = string.Join(" ", statement);
            if (statements.FindIndex(i, s => !TSql.Is(s[0], "END")) < 0)
                return last(command);
            rows += command.ExecuteNonQuery();
            return null;
        }

        /// <summary>
        /// Rewrites each text (a literal or a string parameter) that an INSERT ... VALUES or an UPDATE
        /// ... SET puts into a datetime column as 'yyyy-MM-dd HH:mm:ss[.fff]', the text SQLite's date
        /// functions read and Mono.Data.Sqlite returns as DateTime. The text is read in the current
        /// culture, e.g. DateTime.ToString() or 'yyyy-MM-dd HH:mm'.
        /// </summary>
        private void NormaliseDates(List<string> s)
        {
            int k = TSql.Is(s[1], "INTO") ? 2 : 1;
            List<string> columns = new List<string>();
            HashSet<string> dates = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (SqliteCommand pragma = new SqliteCommand("PRAGMA table_info(\"" + TSql.Name(s[k]) + "\")", connection.Inner))
            using (SqliteDataReader reader = pragma.ExecuteReader())
            {
                while (reader.Read())
                {
                    columns.Add(reader.GetValue(1).ToString());
                    if (Regex.IsMatch(reader.GetValue(2).ToString(), "DATE|TIME", RegexOptions.IgnoreCase))
                        dates.Add(reader.GetValue(1).ToString());
                }
            }
            if (dates.Count == 0)
                return;

            int depth = 0, start = 0, column = 0;
            if (TSql.Is(s[0], "INSERT"))
            {
                // INSERT [INTO] table [(column, ...)] VALUES (value, ...) [, (value, ...)]
                if (s[++k] == "(")
                {
                    columns.Clear();
                    for (k++; s[k] != ")"; k++)
                        if (s[k] != ",")
                            columns.Add(TSql.Name(s[k]));
                    k++;
                }
                if (!TSql.Is(s[k], "VALUES"))
                    return;
                for (k++; k < s.Count; k++)
                {
                    if (s[k] == "(" && depth++ == 0)
                    {
                        start = k + 1;
                        column = 0;
                    }
                    else if (s[k] == "," || s[k] == ")")
                    {
                        if (depth == 1)
                        {
                            if (k == start + 1 && column < columns.Count && dates.Contains(columns[column]))
                                s[start] = NormaliseDate(s[start]);
                            start = k + 1;
                            column++;
                        }
                        if (s[k] == ")")
                            depth--;
                    }
                }
            }
            else
            {
                // UPDATE table SET column = value, ... [FROM ...] [WHERE ...]
                start = s.FindIndex(t => TSql.Is(t, "SET")) + 1;
                for (k = start; start > 0 && k <= s.Count; k++)
                {
                    if (k == s.Count || depth == 0 && (s[k] == "," || TSql.Is(s[k], "WHERE") || TSql.Is(s[k], "FROM")))
                    {
                        if (k == start + 3 && s[start + 1] == "=" && dates.Contains(TSql.Name(s[start])))
                            s[start + 2] = NormaliseDate(s[start + 2]);
                        if (k == s.Count || s[k] != ",")
                            break;
                        start = k + 1;
                    }
                    else if (s[k] == "(")
                        depth++;
                    else if (s[k] == ")")
                        depth--;
                }
            }
        }

        private string NormaliseDate(string token)
        {
            if (token.StartsWith("'"))
                return "'" + NormaliseDateText(token.Substring(1, token.Length - 2).Replace("''", "'")) + "'";
            int index = command.Parameters.IndexOf(token);
            if (index >= 0 && command.Parameters[index].Value is string)
                command.Parameters[index].Value = NormaliseDateText((string)command.Parameters[index].Value);
            return token;
        }

        private static string NormaliseDateText(string text)
        {
            DateTime date;
            if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) &&
                !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new FormatException("Conversion failed when converting date and/or time from character string.");
            return date.ToString(date.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                command.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Splits T-SQL into statements of tokens and turns each into SQLite.</summary>
    internal static class TSql
    {
        private static readonly Regex Token = new Regex(
            @"\s+|--[^\n]*|/\*.*?\*/|[Nn]?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|[\p{L}_@#$][\w@#$]*|\d+(?:\.\d+)?(?:[eE][-+]?\d+)?|<=|>=|<>|!=|\|\||\S",
            RegexOptions.Singleline);

        // Words that start a new statement when the text has no separator between statements.
        private static readonly string[] Starts = { "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "IF", "BEGIN", "END" };

        // Upper-case GUID text, and the local time as 'yyyy-MM-dd HH:mm:ss'.
        private const string NewId = "(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(6)))";
        private const string GetDate = "(strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime'))";

        internal static bool Is(string token, string word)
        {
            return string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
        }

        internal static string Name(string token)
        {
            return token.Trim('[', ']', '"');
        }

        /// <summary>
        /// Statements end at ";", at GO, and outside brackets before a word of Starts (END only when
        /// it closes no CASE; not after ON or TABLE, as in ON DELETE or DROP TABLE IF EXISTS), before
        /// the SELECT after an IF's condition, and after BEGIN and END. Comments are dropped and
        /// N'...' becomes '...'.
        /// </summary>
        internal static List<List<string>> Split(string sql)
        {
            List<List<string>> statements = new List<List<string>>();
            List<string> statement = new List<string>();
            int depth = 0, cases = 0;
            foreach (Match match in Token.Matches(sql ?? ""))
            {
                string token = match.Value;
                if (char.IsWhiteSpace(token[0]) || token.StartsWith("--") || token.StartsWith("/*"))
                    continue;
                if ((token[0] == 'N' || token[0] == 'n') && token.Length > 1 && token[1] == '\'')
                    token = token.Substring(1);
                bool start = false;
                if (token == "(")
                    depth++;
                else if (token == ")")
                    depth--;
                else if (depth == 0 && Is(token, "CASE"))
                    cases++;
                else if (depth == 0 && Is(token, "END") && cases > 0)
                    cases--;
                else if (depth == 0)
                    start = token == ";" || Is(token, "GO") || statement.Count > 0 && StartsStatement(token, statement);
                if (start && statement.Count > 0)
                {
                    statements.Add(Translate(statement));
                    statement = new List<string>();
                }
                if (!(start && (token == ";" || Is(token, "GO"))))
                    statement.Add(token);
            }
            if (statement.Count > 0)
                statements.Add(Translate(statement));
            return statements;
        }

        private static bool StartsStatement(string token, List<string> statement)
        {
            string previous = statement[statement.Count - 1];
            if (statement.Count == 1 && (Is(previous, "BEGIN") || Is(previous, "END")))
                return true;
            if (Is(token, "SELECT"))
                return Is(statement[0], "IF");
            return Array.IndexOf(Starts, token.ToUpperInvariant()) >= 0 && !Is(previous, "ON") && !Is(previous, "TABLE");
        }

        /// <summary>
        /// NEWID(), GETDATE() and CONVERT(type, x[, style]) become SQLite expressions; "dbo." is
        /// dropped. In CREATE, uniqueidentifier becomes text (compared without case, read back as
        /// string) and the char types compare without case, as SQL Server's default collation does.
        /// </summary>
        private static List<string> Translate(List<string> s)
        {
            List<string> result = new List<string>();
            bool create = Is(s[0], "CREATE");
            for (int i = 0; i < s.Count; i++)
            {
                string word = s[i].ToUpperInvariant();
                bool call = i + 2 < s.Count && s[i + 1] == "(";
                if ((word == "NEWID" || word == "GETDATE") && call && s[i + 2] == ")")
                {
                    result.Add(word == "NEWID" ? NewId : GetDate);
                    i += 2;
                }
                else if (word == "CONVERT" && call)
                {
                    // CONVERT(VARCHAR(16), x, 120): arguments split at the commas outside brackets.
                    List<List<string>> args = new List<List<string>> { new List<string>() };
                    int depth = 0;
                    for (i += 2; depth > 0 || s[i] != ")"; i++)
                    {
                        if (s[i] == "(")
                            depth++;
                        else if (s[i] == ")")
                            depth--;
                        if (depth == 0 && s[i] == ",")
                            args.Add(new List<string>());
                        else
                            args[args.Count - 1].Add(s[i]);
                    }
                    string value = string.Join(" ", Translate(args[1]));
                    string style = args.Count > 2 ? args[2][0] : "";
                    int length = args[0].Count > 2 ? int.Parse(args[0][2]) : 30;
                    if (style == "120" || style == "121")
                        result.Add("substr(strftime('%Y-%m-%d %H:%M:" + (style == "120" ? "%S" : "%f") + "', " + value + "), 1, " + length + ")");
                    else
                        result.Add("CAST(" + value + " AS " + string.Join(" ", args[0]) + ")");
                }
                else if (Is(Name(s[i]), "dbo") && i + 1 < s.Count && s[i + 1] == ".")
                    i++;
                else if (create && word == "UNIQUEIDENTIFIER")
                    result.Add("TEXT COLLATE NOCASE");
                else if (create && Regex.IsMatch(word, "^N?(VAR)?CHAR$"))
                {
                    result.Add(s[i]);
                    if (i + 3 < s.Count && s[i + 1] == "(")
                    {
                        result.Add("(" + s[i + 2] + ")");
                        i += 3;
                    }
                    result.Add("COLLATE NOCASE");
                }
                else
                    result.Add(s[i]);
            }
            return result;
        }
    }
}
