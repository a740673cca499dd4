// Stand-in for System.Data.OleDb with the OLE DB providers Jet (Microsoft.Jet.OLEDB.4.0) and
// ACE (Microsoft.ACE.OLEDB.12.0), which Mono lacks: Mono's own System.Data.OleDb throws
// NotImplementedException on Open and in OleDbConnection's finalizer. Compiled into the program,
// these types take the place of Mono's (CS0436 is suppressed in HCscore3.csproj). They hand the
// work on: a database file (Data Source=...HCscore3.mdb) is an SQLite database opened through
// Mono.Data.Sqlite; an Excel file (Extended Properties=Excel ...) is read through ExcelDataReader,
// each sheet a table "Name$" whose first row holds the column names.
// Only the members the program calls are here. The Jet SQL the program sends is translated for
// SQLite here, so the program's SQL stays as it is.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Db;   // open database file
        internal DataSet Excel;          // open Excel file, one table per sheet

        public OleDbConnection() : this(string.Empty) { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }
        public string DataSource { get { return Teil("Data Source"); } }
        public ConnectionState State { get { return Db != null || Excel != null ? ConnectionState.Open : ConnectionState.Closed; } }

        string Teil(string schluessel)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? string.Empty };
            object wert;
            return b.TryGetValue(schluessel, out wert) ? wert.ToString() : string.Empty;
        }

        public void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("Die Verbindung ist bereits geöffnet.");
            string datei = DataSource.Replace('\\', '/');
            try
            {
                if (Teil("Extended Properties").StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
                {
                    Excel = ExcelLesen(datei);
                    return;
                }
                // A missing file in an existing folder is created, as SQLite does; the query
                // makes a file that is no SQLite database fail here already.
                var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = datei }.ToString());
                try
                {
                    c.Open();
                    using (var cmd = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master;", c)) cmd.ExecuteScalar();
                }
                catch { c.Dispose(); throw; }
                Db = c;
            }
            catch (Exception ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        public void Close()
        {
            if (Db != null) Db.Dispose();
            Db = null;
            Excel = null;
        }

        public void Dispose() { Close(); }

        void MussOffenSein()
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
        }

        // "Tables" {catalog, schema, table, type} with TABLE_NAME third; "Columns" {catalog, schema, table}, in column order.
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase)) return Tabellen(restrictionValues);
            // Only the Tables and Columns collections exist in this stub, and any other name
            // throws ArgumentException, whereas the real OleDbConnection serves further
            // collections.
            if (!string.Equals(collectionName, "Columns", StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("Unbekannte Schemaauflistung: " + collectionName);
            var t = new DataTable("Columns");
            // Each row here carries only these five columns; the real Columns collection also
            // reports data types, nullability and more.
            foreach (var name in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME" }) t.Columns.Add(name);
            t.Columns.Add("ORDINAL_POSITION", typeof(long));
            foreach (DataRow tabelle in Tabellen(new[] { null, null, Einschraenkung(restrictionValues, 2), null }).Rows)
            {
                string name = tabelle["TABLE_NAME"].ToString();
                var spalten = new List<string>();
                if (Excel != null)
                    spalten.AddRange(Excel.Tables[name].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                else
                    using (var cmd = new SqliteCommand("PRAGMA table_info(\"" + name.Replace("\"", "\"\"") + "\");", Db))
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) spalten.Add(r["name"].ToString());
                for (int i = 0; i < spalten.Count; i++) t.Rows.Add(null, null, name, spalten[i], i + 1);
            }
            return t;
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // Only OleDbSchemaGuid.Tables is accepted in this stub; the real method also takes the
            // other schema GUIDs.
            if (schema != OleDbSchemaGuid.Tables) throw new ArgumentException("Nur OleDbSchemaGuid.Tables wird unterstützt.");
            return Tabellen(restrictions == null ? null : restrictions.Select(r => r == null ? null : r.ToString()).ToArray());
        }

        static string Einschraenkung(string[] r, int i) { return r != null && r.Length > i ? r[i] : null; }

        // User tables (and views) only, restricted by name [2] and type [3].
        DataTable Tabellen(string[] restrictions)
        {
            MussOffenSein();
            var t = new DataTable("Tables");
            foreach (var name in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" }) t.Columns.Add(name);
            var liste = new List<KeyValuePair<string, string>>();
            // Only user tables and views are listed here. The real Jet provider also lists its
            // system tables, and its rows carry more columns, such as DESCRIPTION.
            if (Excel != null)
                foreach (DataTable blatt in Excel.Tables) liste.Add(new KeyValuePair<string, string>(blatt.TableName, "TABLE"));
            else
                using (var cmd = new SqliteCommand("SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite~_%' ESCAPE '~' ORDER BY name;", Db))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) liste.Add(new KeyValuePair<string, string>(r.GetString(0), r.GetString(1).ToUpperInvariant()));
            string tabelle = Einschraenkung(restrictions, 2), typ = Einschraenkung(restrictions, 3);
            foreach (var e in liste)
                if ((tabelle == null || string.Equals(tabelle, e.Key, StringComparison.OrdinalIgnoreCase))
                    && (typ == null || string.Equals(typ, e.Value, StringComparison.OrdinalIgnoreCase)))
                    t.Rows.Add(null, null, e.Key, e.Value);
            return t;
        }

        internal DataTable Blatt(string sql)
        {
            // An Excel connection in this stub accepts only SELECT * FROM [name] and throws
            // OleDbException for anything else, while the real Excel provider runs general Jet SQL
            // with column lists or WHERE clauses.
            var m = Regex.Match(sql ?? string.Empty, @"^\s*SELECT\s+\*\s+FROM\s+\[([^\]]+)\]\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new OleDbException("Für Excel-Dateien wird nur SELECT * FROM [Blatt$] unterstützt: " + sql, null);
            string name = m.Groups[1].Value.Replace("'", "");
            if (!Excel.Tables.Contains(name)) throw OleDbException.TabelleFehlt(name, null);
            return Excel.Tables[name];
        }

        static DataSet ExcelLesen(string datei)
        {
            var ds = new DataSet();
            using (var s = File.Open(datei, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var r = ExcelReaderFactory.CreateReader(s))
            {
                do
                {
                    var zeilen = new List<object[]>();
                    while (r.Read())
                    {
                        var z = new object[r.FieldCount];
                        for (int i = 0; i < z.Length; i++) z[i] = ExcelWert(r.GetValue(i));
                        zeilen.Add(z);
                    }
                    ds.Tables.Add(ExcelBlatt(r.Name + "$", zeilen));
                } while (r.NextResult());
            }
            return ds;
        }

        static object ExcelWert(object v)
        {
            if (v == null || v is string && (string)v == string.Empty) return DBNull.Value;
            if (v is TimeSpan) return new DateTime(1899, 12, 30).Add((TimeSpan)v);
            if (v is int || v is long || v is float || v is decimal || v is short) return Convert.ToDouble(v);
            return v;
        }

        static object Feld(object[] z, int i) { return i < z.Length ? z[i] : DBNull.Value; }

        // The first row names the columns; a column's type follows its values, text where they mix.
        static DataTable ExcelBlatt(string name, List<object[]> zeilen)
        {
            var t = new DataTable(name);
            object[] kopf = zeilen.Count > 0 ? zeilen[0] : new object[0];
            var daten = zeilen.Skip(1).ToList();
            int n = zeilen.Count > 0 ? zeilen.Max(z => z.Length) : 0;
            while (n > 0 && Feld(kopf, n - 1) == DBNull.Value && daten.All(z => Feld(z, n - 1) == DBNull.Value)) n--;
            for (int i = 0; i < n; i++)
            {
                string spalte = Convert.ToString(Feld(kopf, i), CultureInfo.CurrentCulture);
                if (spalte == string.Empty) spalte = "F" + (i + 1);
                string eindeutig = spalte;
                for (int k = 1; t.Columns.Contains(eindeutig); k++) eindeutig = spalte + k;
                var typen = daten.Select(z => Feld(z, i)).Where(v => v != DBNull.Value).Select(v => v.GetType()).Distinct().ToList();
                t.Columns.Add(eindeutig, typen.Count == 1 ? typen[0] : typeof(string));
            }
            foreach (var z in daten)
            {
                var zeile = new object[n];
                for (int i = 0; i < n; i++)
                {
                    object v = Feld(z, i);
                    zeile[i] = v == DBNull.Value || t.Columns[i].DataType == v.GetType() ? v : Convert.ToString(v, CultureInfo.CurrentCulture);
                }
                t.Rows.Add(zeile);
            }
            return t;
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { Parameters = new OleDbParameterCollection(); }
        public OleDbCommand(string cmdText, OleDbConnection connection) : this() { CommandText = cmdText; Connection = connection; }

        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            // SQLite's TEXT columns take any length, so widening a column has nothing to do.
            if (Regex.IsMatch(CommandText ?? string.Empty, @"^\s*ALTER\s+TABLE\s.*\sALTER\s+COLUMN\s", RegexOptions.IgnoreCase | RegexOptions.Singleline)) return Sqlite(c => 0);
            return Sqlite(c => c.ExecuteNonQuery());
        }

        // null when there is no row.
        public object ExecuteScalar() { return Sqlite(c => c.ExecuteScalar()); }

        public OleDbDataReader ExecuteReader()
        {
            // The whole result is loaded into a DataTable before the reader is returned, so the
            // reader keeps working after the connection closes. The real reader streams rows from
            // the open connection and needs that connection to stay open.
            var t = new DataTable();
            Fuellen(t);
            return new OleDbDataReader(new DataTableReader(t));
        }

        internal int Fuellen(DataTable t)
        {
            if (Connection != null && Connection.Excel != null)
            {
                int vorher = t.Rows.Count;
                t.Load(new DataTableReader(Connection.Blatt(CommandText)));
                return t.Rows.Count - vorher;
            }
            return Sqlite(c => { using (var a = new SqliteDataAdapter(c)) return a.Fill(t); });
        }

        public void Dispose() { }

        T Sqlite<T>(Func<SqliteCommand, T> ausfuehren)
        {
            if (Connection == null || Connection.State != ConnectionState.Open) throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
            if (Connection.Db == null) throw new OleDbException("Für Excel-Dateien wird nur SELECT * FROM [Blatt$] unterstützt: " + CommandText, null);
            using (var c = new SqliteCommand(Uebersetzen(CommandText ?? string.Empty), Connection.Db))
            {
                // OLE DB binds parameters by position; Uebersetzen made every marker a plain "?".
                foreach (object wert in Parameters.Werte) c.Parameters.Add(new SqliteParameter { Value = wert ?? DBNull.Value });
                try { return ausfuehren(c); }
                catch (SqliteException ex) { throw OleDbException.Aus(ex); }
            }
        }

        // Jet types that DataType.ToString() gives, as the SQLite types that keep their values.
        static readonly Dictionary<string, string> JetTypen = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "String", "TEXT" }, { "Double", "DOUBLE" }, { "DateTime", "DATETIME" }, { "Boolean", "BOOLEAN" },
            { "Int16", "SMALLINT" }, { "Int32", "INT" }, { "Int64", "BIGINT" }, { "Single", "REAL" },
            { "Decimal", "DECIMAL" }, { "Byte", "TINYINT" }, { "Guid", "GUID" },
        };

        static string Uebersetzen(string sql)
        {
            sql = Regex.Replace(sql, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            if (Regex.IsMatch(sql, @"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase))
                sql = Regex.Replace(sql, @"(\]\s+)([A-Za-z0-9]+)\b", m =>
                {
                    string typ;
                    return m.Groups[1].Value + (JetTypen.TryGetValue(m.Groups[2].Value, out typ) ? typ : m.Groups[2].Value);
                });
            // Parameter markers "?" and "@name" outside quotes and brackets become "?".
            var sb = new StringBuilder();
            char ende = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char ch = sql[i];
                if (ende != '\0') { if (ch == ende) ende = '\0'; }
                else if (ch == '\'' || ch == '"') ende = ch;
                else if (ch == '[') ende = ']';
                else if (ch == '@')
                {
                    while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')) i++;
                    ch = '?';
                }
                sb.Append(ch);
            }
            return sb.ToString();
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Werte = new List<object>();
        public void Clear() { Werte.Clear(); }
        // The name is not used: OLE DB binds by position.
        public void AddWithValue(string parameterName, object value) { Werte.Add(value); }
    }

    public sealed class OleDbDataAdapter
    {
        readonly OleDbCommand select;
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { select = new OleDbCommand(selectCommandText, selectConnection); }

        public int Fill(DataTable dataTable)
        {
            bool schliessen = select.Connection.State != ConnectionState.Open;
            if (schliessen) select.Connection.Open();
            try { return select.Fuellen(dataTable); }
            finally { if (schliessen) select.Connection.Close(); }
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        readonly DbDataReader r;
        internal OleDbDataReader(DbDataReader inner) { r = inner; }

        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int ordinal] { get { return r[ordinal]; } }
        public override object this[string name] { get { return r[name]; } }
        public override bool GetBoolean(int ordinal) { return r.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return r.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return r.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return r.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return r.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return r.GetDouble(ordinal); }
        public override System.Collections.IEnumerator GetEnumerator() { return r.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return r.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return r.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return r.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return r.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return r.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return r.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return r.GetName(ordinal); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override string GetString(int ordinal) { return r.GetString(ordinal); }
        public override object GetValue(int ordinal) { return r.GetValue(ordinal); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
        public override bool NextResult() { return r.NextResult(); }
        public override bool Read() { return r.Read(); }
        public override void Close() { r.Close(); }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }

        internal static OleDbException TabelleFehlt(string tabelle, Exception inner)
        {
            return new OleDbException("Das Microsoft Jet-Datenbankmodul findet die Eingangstabelle oder Abfrage '" + tabelle + "' nicht. Stellen Sie sicher, dass sie existiert und der Name richtig geschrieben ist.", inner);
        }

        internal static OleDbException Aus(SqliteException ex)
        {
            var m = Regex.Match(ex.Message, @"no such table: (.+?)\s*$", RegexOptions.Multiline);
            return m.Success ? TabelleFehlt(m.Groups[1].Value, ex) : new OleDbException(ex.Message, ex);
        }
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
