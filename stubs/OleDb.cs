// Stand-in for System.Data.OleDb with the Jet 4.0 provider, which Mono does not implement. It runs
// over SQLite (Mono.Data.Sqlite) and has only the members the program calls. It takes Jet's
// connection string, ignores the provider and the password, and opens the file named by Data Source
// (the name matched case-insensitively); a missing file fails as in Jet and is never created.
// It translates only what Jet accepts and SQLite does not: SELECT TOP n, CStr(x), the Jet types
// Memo, Text and Number in CREATE TABLE, and LIKE, which is Jet's (case-insensitive, with
// character lists such as [!c] and [a-z]). Parameters bind to the ? marks by position; their
// names are ignored. Fill(DataTable) fills the columns the caller made, converting the values,
// and adds the others with a type: text, Int32, Double or byte[].
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        readonly string connectionString;
        internal SqliteConnection Sqlite;   // null while closed

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetLike));
        }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            if (Sqlite != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string path = PathOf(connectionString);
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            var builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            var sqlite = new SqliteConnection(builder.ToString());
            sqlite.Open();
            // Like Jet, do not wait for the disk after every statement: the program writes row
            // by row without transactions, which is some ten times slower otherwise.
            using (SqliteCommand command = sqlite.CreateCommand())
            {
                command.CommandText = "PRAGMA synchronous = OFF";
                command.ExecuteNonQuery();
            }
            Sqlite = sqlite;
        }

        public void Close()
        {
            if (Sqlite == null)
                return;
            Sqlite.Dispose();
            Sqlite = null;
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        // The file that the Data Source of a Jet connection string names: "\" becomes "/", "//"
        // becomes "/", and an existing entry of the folder whose name differs only in case is used.
        internal static string PathOf(string connectionString)
        {
            if (connectionString == null)
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            int key = connectionString.IndexOf("Data Source", StringComparison.OrdinalIgnoreCase);
            int equals = key < 0 ? -1 : connectionString.IndexOf('=', key);
            if (equals < 0)
                throw new ArgumentException("The connection string has no Data Source.");
            string path = connectionString.Substring(equals + 1);
            int semicolon = path.IndexOf(';');
            if (semicolon >= 0)
                path = path.Substring(0, semicolon);
            path = path.Trim().Replace('\\', '/');
            while (path.Contains("//"))
                path = path.Replace("//", "/");

            string folder = Path.GetDirectoryName(path) ?? "";
            string name = Path.GetFileName(path);
            if (!Directory.Exists(folder.Length == 0 ? "." : folder))
                return path;
            string found = null;
            foreach (string entry in Directory.GetFiles(folder.Length == 0 ? "." : folder))
            {
                string entryName = Path.GetFileName(entry);
                if (entryName == name)
                    return path;
                if (found == null && string.Equals(entryName, name, StringComparison.OrdinalIgnoreCase))
                    found = entryName;
            }
            return found == null ? path : Path.Combine(folder, found);
        }
    }

    public sealed class OleDbCommand
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        internal readonly OleDbConnection Connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        internal SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command requires an open and available Connection.");
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            command.CommandText = Jet.Translate(CommandText);
            foreach (object value in parameters.Values)
            {
                var parameter = new SqliteParameter();
                parameter.Value = value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // As in Jet, the name is not used: the n-th value added goes to the n-th "?".
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }

        public void Clear()
        {
            Values.Clear();
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            SelectCommand = new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString));
        }

        public OleDbCommand SelectCommand { get; set; }

        // Opens and closes the connection itself when it is closed, as ADO.NET does.
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool opened = connection.Sqlite == null;
            if (opened)
                connection.Open();
            try
            {
                using (SqliteCommand command = SelectCommand.ToSqlite())
                using (SqliteDataReader reader = command.ExecuteReader())
                    return Load(reader, dataTable);
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }

        public void Dispose()
        {
        }

        static int Load(SqliteDataReader reader, DataTable table)
        {
            int count = reader.FieldCount;
            var declared = new Type[count];
            for (int i = 0; i < count; i++)
                declared[i] = TypeOf(reader.GetDataTypeName(i));

            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    object value = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
                    if (value is float)   // Mono.Data.Sqlite reads REAL as Single; Jet has Double
                        value = reader.GetDouble(i);
                    row[i] = value;
                }
                rows.Add(row);
            }

            var columns = new DataColumn[count];
            for (int i = 0; i < count; i++)
            {
                string name = reader.GetName(i);
                columns[i] = table.Columns[name] ?? table.Columns.Add(name, declared[i] ?? TypeOf(rows, i));
            }

            table.BeginLoadData();
            foreach (object[] row in rows)
            {
                var values = new object[table.Columns.Count];
                for (int i = 0; i < count; i++)
                    values[columns[i].Ordinal] = To(columns[i].DataType, row[i]);
                table.LoadDataRow(values, true);
            }
            table.EndLoadData();
            return rows.Count;
        }

        // The type of a column from its declared type, by SQLite's rules of affinity, with Jet's
        // Memo as text; null when nothing is declared (an expression).
        static Type TypeOf(string declared)
        {
            if (string.IsNullOrEmpty(declared))
                return null;
            string type = declared.ToUpperInvariant();
            if (type.Contains("INT"))
                return typeof(int);
            if (type.Contains("CHAR") || type.Contains("CLOB") || type.Contains("TEXT") || type.Contains("MEMO"))
                return typeof(string);
            if (type.Contains("BLOB"))
                return typeof(byte[]);
            return typeof(double);
        }

        // The type of an expression column from the values it holds.
        static Type TypeOf(List<object[]> rows, int i)
        {
            Type type = null;
            foreach (object[] row in rows)
            {
                object value = row[i];
                if (value is string || value is byte[])
                    return value.GetType();
                if (value is double)
                    type = typeof(double);
                else if (value is long && type == null)
                    type = typeof(int);
            }
            return type ?? typeof(string);
        }

        static object To(Type type, object value)
        {
            if (value is DBNull || type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    // Rewrites the Jet SQL that SQLite would reject or read otherwise. Text in quotes or brackets
    // is left alone.
    static class Jet
    {
        const string Quoted = @"'(?:[^']|'')*'|""(?:[^""]|"""")*""|\[[^\]]*\]";
        static readonly Regex Top = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
        static readonly Regex CStr = new Regex(Quoted + @"|\bCStr\s*\(([^()']*)\)", RegexOptions.IgnoreCase);
        static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase);
        static readonly Regex ColumnType = new Regex(Quoted + @"|(?<=[(,]\s*(?:\[[^\]]*\]|\w+)\s+)(Memo|Text|Number)\b", RegexOptions.IgnoreCase);

        internal static string Translate(string sql)
        {
            Match top = Top.Match(sql);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            sql = CStr.Replace(sql, m => m.Groups[1].Success ? "CAST(" + m.Groups[1].Value + " AS TEXT)" : m.Value);
            if (CreateTable.IsMatch(sql))
                sql = ColumnType.Replace(sql, m => !m.Groups[1].Success ? m.Value
                    : m.Value.Equals("Number", StringComparison.OrdinalIgnoreCase) ? "REAL" : "TEXT COLLATE NOCASE");
            return sql;
        }
    }

    // Jet's LIKE in place of SQLite's (x LIKE y calls like(y, x)): % and _ as wildcards, [list],
    // [!list] and ranges such as [a-z], letters compared without case.
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class JetLike : SqliteFunction
    {
        // For each pattern: its longest run of plain characters, in lower case, and its regex.
        static readonly Dictionary<string, Tuple<string, Regex>> patterns = new Dictionary<string, Tuple<string, Regex>>();

        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull)
                return null;
            string pattern = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            string text = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            Tuple<string, Regex> compiled;
            lock (patterns)
            {
                if (!patterns.TryGetValue(pattern, out compiled))
                {
                    compiled = Compile(pattern);
                    patterns.Add(pattern, compiled);
                }
            }
            // Mono's Regex is slow, so a text without the plain part is turned down first.
            if (text.ToLowerInvariant().IndexOf(compiled.Item1, StringComparison.Ordinal) < 0)
                return 0L;
            return compiled.Item2.IsMatch(text) ? 1L : 0L;
        }

        static Tuple<string, Regex> Compile(string pattern)
        {
            var regex = new StringBuilder(@"\A");
            string plain = "", run = "";
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                int end = c == '[' ? pattern.IndexOf(']', i + 1) : -1;
                if (c == '%' || c == '_' || end > i)
                    run = "";
                if (c == '%')
                    regex.Append(".*");
                else if (c == '_')
                    regex.Append('.');
                else if (end > i + 1)
                {
                    string list = pattern.Substring(i + 1, end - i - 1);
                    bool not = list.Length > 1 && list[0] == '!';
                    if (not)
                        list = list.Substring(1);
                    regex.Append(not ? "[^" : "[");
                    for (int k = 0; k < list.Length; k++)
                    {
                        char l = list[k];
                        if (l == '-' && k > 0 && k < list.Length - 1)
                            regex.Append('-');
                        else
                            regex.Append(@"\[]^-".IndexOf(l) >= 0 ? "\\" + l : l.ToString());
                    }
                    regex.Append(']');
                    i = end;
                }
                else if (end == i + 1)   // "[]" matches the empty string
                    i = end;
                else
                {
                    regex.Append(Regex.Escape(c.ToString()));
                    run += char.ToLowerInvariant(c);
                    if (run.Length > plain.Length)
                        plain = run;
                }
            }
            // A leading or trailing % needs no anchor: "%x%" is a search for x.
            string result = regex.Append(@"\z").ToString();
            if (result.StartsWith(@"\A.*"))
                result = result.Substring(4);
            if (result.EndsWith(@".*\z"))
                result = result.Substring(0, result.Length - 4);
            return Tuple.Create(plain, new Regex(result,
                RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline));
        }
    }
}
