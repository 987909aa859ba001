// Stand-in for the Jet OLE DB provider (System.Data.OleDb), written for this project because
// Mono's own System.Data.OleDb is not implemented. It keeps the OleDb type names and only the
// members the program calls, and stores each .mdb file as a SQLite database through
// Mono.Data.Sqlite. It takes the program's Jet SQL as it is sent: parameters bind by position
// whatever their names (an unknown bare name is a parameter, as in Jet), saved queries made with
// CREATE PROC live in the table MSysProcs and run by name as CommandType.StoredProcedure,
// SELECT @@IDENTITY, Access column types, DELETE * FROM, TOP n, Date(), Month(), Year(), Mid,
// Len and InStr. Values come back typed from the column's Access type (Currency as decimal, Bit
// as bool, Date as DateTime, Integer as int). Errors raise OleDbException. The database password
// in the connection string is not checked.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// This enum holds only eight of System.Data.OleDb's OleDbType members, and their numeric
    /// values are not the library's. Code must use the names and never casts from numbers.
    /// </summary>
    public enum OleDbType { Boolean, Currency, Date, DBDate, Double, Integer, LongVarChar, VarChar }

    /// <summary>
    /// This exception carries only a message and the inner SQLite error. System.Data.OleDb's
    /// OleDbException also lists the provider's errors in its Errors collection.
    /// </summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbConnection : DbConnection
    {
        SqliteConnection db;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(); } }
        public override string ServerVersion { get { return db == null ? "" : db.ServerVersion; } }
        public override ConnectionState State { get { return db == null ? ConnectionState.Closed : ConnectionState.Open; } }
        internal SqliteConnection Db { get { return db; } }

        /// <summary>The Data Source file, with Windows separators turned to the local ones and
        /// the file name matched without regard to case, as Windows does.</summary>
        string FilePath()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = ConnectionString ?? "";
            object src;
            string path = b.TryGetValue("Data Source", out src) ? src.ToString().Trim() : "";
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            string dir = Path.GetDirectoryName(path), name = Path.GetFileName(path);
            if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                    if (Path.GetFileName(f) == name) return f;
                    else if (string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase)) path = f;
            return path;
        }

        public override void Open()
        {
            if (db != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string path = FilePath();
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + path + "'.", null);
            SqliteConnection c = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
            try
            {
                c.Open();
                using (SqliteCommand check = c.CreateCommand())
                {
                    check.CommandText = "SELECT count(*) FROM sqlite_master";
                    check.ExecuteScalar();
                }
            }
            catch (Exception e)
            {
                c.Dispose();
                throw new OleDbException("Unrecognized database format '" + path + "'.", e);
            }
            db = c;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (db == null) return;
            db.Dispose();
            db = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }
        /// <summary>
        /// Transactions are not offered: this throws NotSupportedException, where System.Data.OleDb
        /// starts a provider transaction.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbParameter : DbParameter, ICloneable
    {
        OleDbType type = OleDbType.VarChar;
        bool typeSet;

        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType type) { ParameterName = name; OleDbType = type; }
        public OleDbParameter(string name, OleDbType type, int size, string sourceColumn) : this(name, type)
        {
            Size = size;
            SourceColumn = sourceColumn;
        }

        public OleDbType OleDbType { get { return type; } set { type = value; typeSet = true; } }
        /// <summary>
        /// DbType is kept apart from OleDbType in this stub, so setting one leaves the other as it
        /// was. In System.Data.OleDb, setting either one also sets the other.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { typeSet = false; }
        object ICloneable.Clone() { return MemberwiseClone(); }

        /// <summary>The value as it is stored: converted to the parameter's OleDbType when one was
        /// given, and text cut to Size characters.</summary>
        internal object StoreValue()
        {
            object v = Value;
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is Enum) v = Convert.ToInt32(v);
            if (!typeSet) return v;
            switch (type)
            {
                case OleDbType.Boolean: return Convert.ToBoolean(v);
                case OleDbType.Integer: return Convert.ToInt32(v);
                case OleDbType.Double: return Convert.ToDouble(v);
                case OleDbType.Currency: return Convert.ToDecimal(v);
                case OleDbType.Date: return Convert.ToDateTime(v);
                case OleDbType.DBDate: return Convert.ToDateTime(v).Date;
                default:
                    string s = Convert.ToString(v, CultureInfo.CurrentCulture);
                    return (type == OleDbType.VarChar && Size > 0 && s.Length > Size) ? s.Substring(0, Size) : s;
            }
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        /// <summary>
        /// Parameters are added without any check. System.Data.OleDb rejects null and rejects a
        /// parameter already held by another collection.
        /// </summary>
        public OleDbParameter Add(OleDbParameter p) { items.Add(p); return p; }
        public OleDbParameter Add(string name, OleDbType type) { return Add(new OleDbParameter(name, type)); }
        public OleDbParameter Add(string name, OleDbType type, int size, string sourceColumn) { return Add(new OleDbParameter(name, type, size, sourceColumn)); }
        public OleDbParameter AddWithValue(string name, object value) { return Add(new OleDbParameter(name, value)); }
        public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        /// <summary>
        /// A name that is not present gives IndexOf -1, so the list throws
        /// ArgumentOutOfRangeException. System.Data.OleDb throws IndexOutOfRangeException instead.
        /// </summary>
        public new OleDbParameter this[string name] { get { return items[IndexOf(name)]; } set { items[IndexOf(name)] = value; } }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (OleDbParameter)value; }
    }

    public sealed class OleDbCommand : DbCommand
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string commandText) { CommandText = commandText; }
        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public new OleDbConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing here, where System.Data.OleDb has the provider compile the command.
        /// In this stub each execution translates the Jet SQL afresh.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return (OleDbDataReader)ExecuteDbDataReader(behavior); }

        public override int ExecuteNonQuery()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        static readonly Regex createProc = new Regex(@"^\s*CREATE\s+PROC(EDURE)?\s+\[?(\w+)\]?\s+AS\s+(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex dropProc = new Regex(@"^\s*DROP\s+PROC(EDURE)?\s+\[?(\w+)\]?[\s;]*$", RegexOptions.IgnoreCase);
        static readonly Regex alterColumns = new Regex(@"^\s*(ALTER\s+TABLE\s+\S+\s+(ADD|DROP)\s+COLUMN)\s+(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            SqliteConnection db = Connection.Db;
            string sql = CommandText ?? "";
            try
            {
                if (CommandType == CommandType.StoredProcedure)
                {
                    object saved = Scalar(db, "SELECT SQL FROM MSysProcs WHERE Name = ?", CommandText.Trim());
                    if (saved == null || saved is DBNull)
                        throw new OleDbException("No saved query named '" + CommandText + "'.", null);
                    sql = saved.ToString();
                }
                Match m = createProc.Match(sql);
                if (m.Success)
                {
                    // The query is compiled (not run) first, so one naming a missing table or
                    // column is refused as Jet refuses it.
                    Translate(db, m.Groups[3].Value, null).Dispose();
                    Scalar(db, "CREATE TABLE IF NOT EXISTS MSysProcs (Name Text(64) COLLATE NOCASE PRIMARY KEY, SQL Memo)");
                    return Reader(Run(db, "INSERT INTO MSysProcs (Name, SQL) VALUES (?, ?)", m.Groups[2].Value, m.Groups[3].Value), behavior);
                }
                m = dropProc.Match(sql);
                if (m.Success)
                {
                    if (Scalar(db, "SELECT count(*) FROM sqlite_master WHERE name = 'MSysProcs'").ToString() == "0"
                        || Convert.ToInt32(Scalar(db, "DELETE FROM MSysProcs WHERE Name = ? RETURNING 1", m.Groups[2].Value) ?? 0) == 0)
                        throw new OleDbException("No saved query named '" + m.Groups[2].Value + "'.", null);
                    return Reader(Run(db, "SELECT changes() WHERE 0"), behavior);
                }
                m = alterColumns.Match(sql);
                if (m.Success)
                {
                    // One statement adding or dropping several columns becomes one statement per
                    // column, all in one transaction.
                    List<string> columns = SplitTopLevel(m.Groups[3].Value);
                    if (columns.Count > 1)
                    {
                        using (SqliteTransaction t = db.BeginTransaction())
                        {
                            foreach (string column in columns)
                                using (SqliteCommand c = Translate(db, m.Groups[1].Value + " " + column, null)) c.ExecuteNonQuery();
                            t.Commit();
                        }
                        return Reader(Run(db, "SELECT changes() WHERE 0"), behavior);
                    }
                }
                return Reader(Translate(db, sql, parameters), behavior);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        OleDbDataReader Reader(SqliteCommand cmd, CommandBehavior behavior)
        {
            return new OleDbDataReader(cmd, cmd.ExecuteReader(), (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null);
        }

        static object Scalar(SqliteConnection db, string sql, params object[] values)
        {
            using (SqliteCommand c = Run(db, sql, values)) return c.ExecuteScalar();
        }

        static SqliteCommand Run(SqliteConnection db, string sql, params object[] values)
        {
            SqliteCommand c = db.CreateCommand();
            c.CommandText = sql;
            foreach (object v in values) c.Parameters.Add(new SqliteParameter { Value = v });
            return c;
        }

        /// <summary>
        /// Turns Jet SQL into a SQLite command with its parameters bound by position. A bare name
        /// SQLite does not know as a column becomes a parameter, as in Jet, and the statement is
        /// compiled again.
        /// </summary>
        static SqliteCommand Translate(SqliteConnection db, string jetSql, OleDbParameterCollection values)
        {
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            while (true)
            {
                int markers;
                SqliteCommand c = db.CreateCommand();
                c.CommandText = ToSqlite(jetSql, names, out markers);
                for (int i = 0; i < markers; i++)
                {
                    if (values != null && i >= values.Count)
                        throw new OleDbException("No value given for one or more required parameters.", null);
                    c.Parameters.Add(new SqliteParameter { Value = values == null ? DBNull.Value : values[i].StoreValue() });
                }
                try
                {
                    // SQLite reports an unknown name when the statement is compiled, which
                    // EXPLAIN does without running it.
                    using (SqliteCommand check = db.CreateCommand())
                    {
                        check.CommandText = "EXPLAIN " + c.CommandText;
                        foreach (SqliteParameter p in c.Parameters) check.Parameters.Add(new SqliteParameter { Value = DBNull.Value });
                        check.ExecuteNonQuery();
                    }
                    return c;
                }
                catch (SqliteException e)
                {
                    c.Dispose();
                    Match m = Regex.Match(e.Message, @"no such column: (\w+)$");
                    if (!m.Success || names.Contains(m.Groups[1].Value) || !Regex.IsMatch(jetSql, @"(?<![\w.@\[])" + m.Groups[1].Value + @"(?![\w.])", RegexOptions.IgnoreCase))
                        throw;
                    names.Add(m.Groups[1].Value);
                }
            }
        }

        static readonly Regex token = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""|\[@?[^\]]*\]|@@\w+|@\w+|\?|\w+|\s+|.", RegexOptions.Singleline);
        static readonly Regex counter = new Regex(@"\bCOUNTER\b((\s+CONSTRAINT\s+\w+)?\s+PRIMARY\s+KEY)?", RegexOptions.IgnoreCase);

        static string ToSqlite(string jet, HashSet<string> paramNames, out int markers)
        {
            if (Regex.IsMatch(jet, @"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase))
                jet = counter.Replace(jet, m => "INTEGER" + (m.Groups[1].Success ? m.Groups[1].Value : " PRIMARY KEY") + " AUTOINCREMENT");
            // SQLite takes no table name before a SET column; a one-table UPDATE needs none.
            Match update = Regex.Match(jet, @"^\s*UPDATE\s+\[?(\w+)\]?\s+SET\b", RegexOptions.IgnoreCase);
            if (update.Success)
                jet = Regex.Replace(jet, @"(?<![\w.])\[?" + update.Groups[1].Value + @"\]?\.", "", RegexOptions.IgnoreCase);
            List<string> t = new List<string>();
            foreach (Match m in token.Matches(jet)) t.Add(m.Value);
            StringBuilder sb = new StringBuilder();
            Stack<string> closers = new Stack<string>();
            string pendingCloser = null, limit = null, prev = "";
            markers = 0;
            for (int i = 0; i < t.Count; i++)
            {
                string s = t[i], u = s.ToUpperInvariant();
                string next = Next(t, i);
                if (s.Trim().Length == 0) { sb.Append(s); continue; }
                if (s == "?" || s.StartsWith("@") && !s.StartsWith("@@") || s.StartsWith("[@")
                    || paramNames.Contains(s) && prev != "." && next != "." && next != "(")
                {
                    sb.Append('?');
                    markers++;
                }
                else if (u == "@@IDENTITY") sb.Append("last_insert_rowid()");
                else if (s.StartsWith("\""))
                    sb.Append("'" + s.Substring(1, s.Length - 2).Replace("\"\"", "\"").Replace("'", "''") + "'");
                else if (u == "'TRUE'" || u == "'FALSE'")
                    sb.Append(u == "'TRUE'" ? "1" : "0"); // Jet stores the text 'True'/'False' in a Yes/No column as a Yes/No value
                else if (u == "*" && prev.ToUpperInvariant() == "DELETE") { }
                else if (u == "TOP" && (prev.ToUpperInvariant() == "SELECT" || prev.ToUpperInvariant() == "DISTINCT") && Regex.IsMatch(next, @"^\d+$"))
                {
                    limit = next;
                    i = IndexOfNext(t, i);
                }
                else if ((u == "DATE" || u == "NOW") && next == "(" && Next(t, IndexOfNext(t, i)) == ")")
                {
                    sb.Append(u == "DATE" ? "datetime('now','localtime','start of day')" : "datetime('now','localtime')");
                    i = IndexOfNext(t, IndexOfNext(t, i));
                }
                else if ((u == "MONTH" || u == "YEAR" || u == "DAY") && next == "(")
                {
                    sb.Append("CAST(strftime('" + (u == "MONTH" ? "%m" : u == "YEAR" ? "%Y" : "%d") + "',");
                    pendingCloser = ") AS INTEGER)";
                    i = IndexOfNext(t, i) - 1;
                }
                else if (u == "(")
                {
                    if (pendingCloser == null) sb.Append('(');
                    closers.Push(pendingCloser ?? ")");
                    pendingCloser = null;
                }
                else if (u == ")") sb.Append(closers.Count > 0 ? closers.Pop() : ")");
                else if (u == "MID" && next == "(") sb.Append("substr");
                else if (u == "LEN" && next == "(") sb.Append("length");
                else if (u == ";" && limit != null) { sb.Append(" LIMIT " + limit); limit = null; sb.Append(';'); }
                else sb.Append(s);
                prev = s;
            }
            if (limit != null) sb.Append(" LIMIT " + limit);
            return sb.ToString();
        }

        static int IndexOfNext(List<string> t, int i)
        {
            for (i++; i < t.Count; i++)
                if (t[i].Trim().Length > 0) return i;
            return t.Count;
        }

        static string Next(List<string> t, int i)
        {
            int n = IndexOfNext(t, i);
            return n < t.Count ? t[n] : "";
        }

        static List<string> SplitTopLevel(string list)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '(') depth++;
                else if (list[i] == ')') depth--;
                else if (list[i] == ',' && depth == 0) { parts.Add(list.Substring(start, i - start).Trim()); start = i + 1; }
            }
            parts.Add(list.Substring(start).Trim());
            return parts;
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteCommand cmd;
        readonly SqliteDataReader r;
        readonly OleDbConnection closeWith;

        internal OleDbDataReader(SqliteCommand cmd, SqliteDataReader r, OleDbConnection closeWith)
        {
            this.cmd = cmd;
            this.r = r;
            this.closeWith = closeWith;
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            try { return r.Read(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        public override bool NextResult() { return r.NextResult(); }

        public override void Close()
        {
            if (r.IsClosed) return;
            r.Close();
            cmd.Dispose();
            if (closeWith != null) closeWith.Close();
        }

        public override string GetName(int ordinal) { return r.GetName(ordinal); }
        public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < r.FieldCount; i++)
                if (string.Equals(r.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>The .NET type of a column, from its Access type name.</summary>
        public override Type GetFieldType(int ordinal)
        {
            string d = (r.GetDataTypeName(ordinal) ?? "").ToUpperInvariant();
            if (d.IndexOf('(') >= 0) d = d.Substring(0, d.IndexOf('('));
            switch (d.Trim())
            {
                case "BIT": case "YESNO": case "BOOLEAN": case "LOGICAL": return typeof(bool);
                case "CURRENCY": case "MONEY": case "DECIMAL": case "NUMERIC": return typeof(decimal);
                case "DATE": case "DATETIME": case "TIME": return typeof(DateTime);
                case "INTEGER": case "INT": case "LONG": case "COUNTER": case "SMALLINT": case "SHORT": case "BYTE": return typeof(int);
                case "DOUBLE": case "FLOAT": case "REAL": case "SINGLE": return typeof(double);
                case "": Type t = r.GetFieldType(ordinal); return t == typeof(long) ? typeof(int) : t;
                default: return typeof(string);
            }
        }

        public override object GetValue(int ordinal)
        {
            object v;
            try { v = r.GetValue(ordinal); }
            catch (FormatException) { v = r.GetString(ordinal); }
            if (v is DBNull) return v;
            Type t = GetFieldType(ordinal);
            if (v.GetType() == t || v is long && t == typeof(int) && ((long)v < int.MinValue || (long)v > int.MaxValue))
                return v;
            try { return Convert.ChangeType(v, t, CultureInfo.InvariantCulture); }
            catch (FormatException) { return v; }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
        /// <summary>
        /// Reading part of a value into a buffer is not offered. System.Data.OleDb's GetBytes and
        /// GetChars copy the requested range.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = r.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
                row["DataType"] = GetFieldType(Convert.ToInt32(row["ColumnOrdinal"]));
            return schema;
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection) { SelectCommand = new OleDbCommand(selectCommandText, connection); }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        public event OleDbRowUpdatingEventHandler RowUpdating;
        public event OleDbRowUpdatedEventHandler RowUpdated;

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new OleDbRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null) RowUpdating(this, (OleDbRowUpdatingEventArgs)value);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            if (RowUpdated != null) RowUpdated(this, (OleDbRowUpdatedEventArgs)value);
        }
    }

    public delegate void OleDbRowUpdatingEventHandler(object sender, OleDbRowUpdatingEventArgs e);
    public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

    public sealed class OleDbRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public OleDbRowUpdatingEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping) { }
        public new OleDbCommand Command { get { return (OleDbCommand)base.Command; } }
    }

    public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping) { }
        public new OleDbCommand Command { get { return (OleDbCommand)base.Command; } }
    }
}
