// Replacement of the OLE DB provider and SQL Server: the System.Data.OleDb types that src uses,
// with only the members it calls. Mono has no OLE DB and SQL Server can't be had here, so every
// command goes to MariaDB through MySqlConnector; TSql below translates the T-SQL that src sends.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OleDb
{
    public enum OleDbType { BigInt, Boolean, Date, Decimal, Integer, Single, VarChar }

    public class OleDbConnection
    {
        internal readonly MySqlConnection Inner;

        /// <summary>
        /// The connection string is rewritten, and only its server, database, user and password
        /// keys are kept, so a Provider key is ignored here, where the real OleDbConnection needs
        /// one.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            Inner = new MySqlConnection(TSql.ConnectionString(connectionString));
        }

        public ConnectionState State => Inner.State;
        public void Open() => Inner.Open();
        public void Close() => Inner.Close();
        public OleDbTransaction BeginTransaction() => new OleDbTransaction(Inner.BeginTransaction());
    }

    public class OleDbTransaction
    {
        internal readonly MySqlTransaction Inner;
        internal OleDbTransaction(MySqlTransaction inner) { Inner = inner; }
        public void Commit() => Inner.Commit();
        public void Rollback() => Inner.Rollback();
    }

    public class OleDbParameter
    {
        internal OleDbType? Type;
        public string ParameterName { get; set; }
        public object Value { get; set; }

        /// <summary>The value as its OleDbType means it: text given for a number, date or flag is converted.</summary>
        internal object Bound()
        {
            object v = Value;
            if (v == null || v is DBNull || Type == null) return v ?? DBNull.Value;
            var inv = CultureInfo.InvariantCulture;
            switch (Type.Value)
            {
                case OleDbType.Single: return Convert.ToSingle(v, inv);
                case OleDbType.Decimal: return Convert.ToDecimal(v, inv);
                case OleDbType.Integer: return Convert.ToInt32(v, inv);
                case OleDbType.BigInt: return Convert.ToInt64(v, inv);
                case OleDbType.Date: return v is string s ? DateTime.Parse(s, inv) : Convert.ToDateTime(v, inv);
                case OleDbType.Boolean:
                    if (v is string b && (b.Trim() == "0" || b.Trim() == "1")) return b.Trim() == "1";
                    return Convert.ToBoolean(v, inv);
                default: return v;
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type)
        {
            var p = new OleDbParameter { ParameterName = name, Type = type };
            Items.Add(p);
            return p;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            var p = new OleDbParameter { ParameterName = name, Value = value };
            Items.Add(p);
            return p;
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand() { }
        public OleDbCommand(string commandText) { CommandText = commandText; }
        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>The MariaDB command: parameters bind by position, whatever their names.</summary>
        internal MySqlCommand Build()
        {
            var items = Parameters.Items;
            // The command text is rewritten from T-SQL before it runs, whereas the real
            // OleDbCommand hands it to the provider unchanged.
            string sql = CommandType == CommandType.StoredProcedure
                ? TSql.Call(CommandText, items.Count)
                : TSql.Translate(CommandText);
            var cmd = new MySqlCommand(sql, Connection?.Inner, Transaction?.Inner);
            for (int i = 0; i < items.Count; i++)
                cmd.Parameters.AddWithValue("@p" + i, items[i].Bound());
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Build()) return cmd.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            using (var cmd = Build()) return new OleDbDataReader(OleDbDataReader.ReadAll(cmd));
        }
    }

    /// <summary>
    /// Reads every result at once, so that a reader left open does not hold the connection
    /// (SQL Server's OLE DB provider opens another connection in that case).
    /// </summary>
    public class OleDbDataReader
    {
        internal class Result
        {
            public readonly List<string> Names = new List<string>();
            public readonly List<Type> Types = new List<Type>();
            public readonly List<object[]> Rows = new List<object[]>();
        }

        internal static List<Result> ReadAll(MySqlCommand cmd)
        {
            var results = new List<Result>();
            using (var r = cmd.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount == 0) continue;
                    var res = new Result();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        res.Names.Add(r.GetName(i));
                        res.Types.Add(r.GetFieldType(i));
                    }
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        res.Rows.Add(row);
                    }
                    results.Add(res);
                } while (r.NextResult());
            }
            return results;
        }

        readonly Result result;
        int row = -1;

        /// <summary>
        /// Only the first result set is kept, and there is no NextResult, unlike the real reader,
        /// which can move through every set.
        /// </summary>
        internal OleDbDataReader(List<Result> results) { result = results.Count > 0 ? results[0] : new Result(); }

        public bool HasRows => result.Rows.Count > 0;
        public bool Read() => ++row < result.Rows.Count;
        /// <summary>
        /// Called before Read or after the last row, this throws ArgumentOutOfRangeException, where
        /// the real reader throws InvalidOperationException.
        /// </summary>
        public object GetValue(int i) => result.Rows[row][i];
        public bool IsDBNull(int i) => GetValue(i) is DBNull;
        /// <summary>
        /// Close does nothing here, since no connection is held; the real Close ends the reader and
        /// frees the connection for other commands.
        /// </summary>
        public void Close() { }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public OleDbCommand SelectCommand { get; set; }

        public DataTableMappingCollection TableMappings { get; } = new DataTableMappingCollection();

        /// <summary>Each result into the table its mapping names ("Table", "Table1", ... by default).</summary>
        public int Fill(DataSet dataSet)
        {
            int count = 0;
            var results = Run();
            for (int n = 0; n < results.Count; n++)
            {
                var res = results[n];
                string source = n == 0 ? "Table" : "Table" + n;
                string name = DataTableMappingCollection.GetTableMappingBySchemaAction(
                    TableMappings, source, source, MissingMappingAction.Passthrough).DataSetTable;
                var table = dataSet.Tables.Contains(name) ? dataSet.Tables[name] : dataSet.Tables.Add(name);
                count += Load(table, res);
            }
            return count;
        }

        public int Fill(DataTable dataTable)
        {
            var results = Run();
            return results.Count > 0 ? Load(dataTable, results[0]) : 0;
        }

        /// <summary>A closed connection is opened for the fill and closed again, as OLE DB's adapter does.</summary>
        List<OleDbDataReader.Result> Run()
        {
            var con = SelectCommand.Connection;
            bool closed = con != null && con.State == ConnectionState.Closed;
            if (closed) con.Open();
            try { using (var cmd = SelectCommand.Build()) return OleDbDataReader.ReadAll(cmd); }
            finally { if (closed) con.Close(); }
        }

        static int Load(DataTable table, OleDbDataReader.Result res)
        {
            var columns = new DataColumn[res.Names.Count];
            var taken = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < columns.Length; i++)
            {
                string name = res.Names[i].Length == 0 ? "Column" + (i + 1) : res.Names[i];
                for (int k = 1; taken.Contains(name); k++) name = res.Names[i] + k;
                taken.Add(name);
                columns[i] = table.Columns.Contains(name) ? table.Columns[name] : table.Columns.Add(name, res.Types[i]);
            }
            foreach (var values in res.Rows)
            {
                var row = table.NewRow();
                for (int i = 0; i < columns.Length; i++) row[columns[i]] = values[i];
                table.Rows.Add(row);
            }
            return res.Rows.Count;
        }
    }

    /// <summary>The T-SQL forms that src sends, in MariaDB's words.</summary>
    internal static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;

        /// <summary>Connection_Class.gstr's OLE DB keys as MySqlConnector's; (local) is this machine.</summary>
        public static string ConnectionString(string oleDb)
        {
            var b = new MySqlConnectionStringBuilder { SslMode = MySqlSslMode.None, ConvertZeroDateTime = true };
            foreach (var part in oleDb.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0) continue;
                string key = part.Substring(0, eq).Trim().ToLowerInvariant(), value = part.Substring(eq + 1).Trim();
                switch (key)
                {
                    case "data source": b.Server = value == "(local)" ? "localhost" : value; break;
                    case "initial catalog": b.Database = value; break;
                    case "uid": case "user id": b.UserID = value; break;
                    case "pwd": case "password": b.Password = value; break;
                }
            }
            return b.ConnectionString;
        }

        public static string Call(string procedure, int parameters)
        {
            var marks = new string[parameters];
            for (int i = 0; i < parameters; i++) marks[i] = "@p" + i;
            string name = Regex.Replace(procedure.Trim(), @"^\[?dbo\]?\.", "", I).Trim('[', ']');
            return "CALL " + name + "(" + string.Join(", ", marks) + ")";
        }

        const string Lit = "\u0001";
        static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        static readonly string Operand = @"(?:\u0001\d+\u0001|[\w.@`]+(?:\s*\([^()]*\))?|\([^()]*\))";
        static readonly Regex Concat = new Regex(Operand + @"(?:\s*\+\s*" + Operand + ")+");

        public static string Translate(string sql)
        {
            // String literals are set aside so that nothing below touches their text.
            var literals = new List<string>();
            string s = Literal.Replace(sql, m => Keep(literals, m.Value));

            s = Regex.Replace(s, @"\[([^\]]+)\]", "`$1`");
            s = Regex.Replace(s, @"\bdbo\.", "", I);
            s = Regex.Replace(s, @"\bCONVERT\s*\(\s*varchar(?:\s*\(\s*\d+\s*\))?\s*,\s*(" + Operand + @")\s*,\s*107\s*\)",
                m => "DATE_FORMAT(" + m.Groups[1].Value + ", " + Keep(literals, "'%b %d, %Y'") + ")", I);
            s = Concat.Replace(s, m =>
            {
                if (!m.Value.Contains(Lit)) return m.Value;
                var parts = Regex.Split(m.Value, @"\s*\+\s*(?![^()]*\))");
                return "CONCAT(" + string.Join(", ", parts) + ")";
            });
            if (Regex.IsMatch(s, @"^\s*(IF\s+COL_LENGTH|ALTER\s+TABLE)", I))
            {
                s = Regex.Replace(s, @"^\s*IF\s+COL_LENGTH\s*\([^)]*\)\s+IS\s+NULL\s+BEGIN\s+ALTER\s+TABLE\s*(`[^`]+`|\w+)\s*ADD\s+(.*?)\s+END\s*$",
                    "ALTER TABLE $1 ADD COLUMN IF NOT EXISTS $2", I | RegexOptions.Singleline);
                s = Regex.Replace(s, @"ALTER\s+TABLE\s*(`[^`]+`|\w+)\s*ALTER\s+COLUMN\s*", "ALTER TABLE $1 MODIFY COLUMN ", I);
                s = Regex.Replace(s, @"\bbit\b", "TINYINT(1)", I);
                s = Regex.Replace(s, @"\bsmalldatetime\b", "DATETIME", I);
                s = Regex.Replace(s, @"\bvarchar\s*\(\s*max\s*\)", "LONGTEXT", I);
            }

            // OLE DB's ? markers become the positional parameters @p0, @p1, ...
            int n = 0;
            s = Regex.Replace(s, @"\?", m => "@p" + n++);
            return Regex.Replace(s, Lit + @"(\d+)" + Lit, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        static string Keep(List<string> literals, string literal)
        {
            literals.Add(literal);
            return Lit + (literals.Count - 1) + Lit;
        }
    }
}
