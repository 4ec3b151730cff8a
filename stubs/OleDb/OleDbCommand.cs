// Stand-in for System.Data.OleDb.OleDbCommand (Jet OLE DB provider). The Jet SQL the code sends is
// turned into SQLite's dialect by JetSql.Translate and run through Mono.Data.Sqlite on the
// connection's file. Results are read fully into a DataTable and the SQLite reader is closed at
// once (the code leaves many readers open). Values come back as Jet gives them: Int64 -> Int32.
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText) { CommandText = cmdText; }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get { return parameters; } }

        public int ExecuteNonQuery()
        {
            string sql = Prepare("ExecuteNonQuery");
            if (sql == null)
                return 0;
            return Run(sql, c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            DataTable t = Query("ExecuteScalar");
            return t.Rows.Count == 0 || t.Columns.Count == 0 ? null : t.Rows[0][0];
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Query("ExecuteReader"));
        }

        public void Dispose() { }

        private string Prepare(string method)
        {
            if (Connection == null)
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            return JetSql.Translate(CommandText ?? "");
        }

        private T Run<T>(string sql, Func<SqliteCommand, T> action)
        {
            try
            {
                using (SqliteCommand c = new SqliteCommand(sql, Connection.Db))
                {
                    for (int i = 0; i < parameters.Count; i++)
                        c.Parameters.Add(new SqliteParameter { Value = parameters[i].BoundValue() });
                    return action(c);
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        // Runs the command and copies every row into a DataTable.
        internal DataTable Query(string method)
        {
            string sql = Prepare(method);
            DataTable t = new DataTable();
            if (sql == null)
                return t;
            return Run(sql, c =>
            {
                using (SqliteDataReader r = c.ExecuteReader())
                {
                    int n = r.FieldCount;
                    Type[] declared = new Type[n];
                    for (int i = 0; i < n; i++)
                    {
                        try { declared[i] = r.GetFieldType(i); } catch (Exception) { declared[i] = typeof(object); }
                        if (declared[i] == typeof(long)) declared[i] = typeof(int);
                    }
                    List<object[]> rows = new List<object[]>();
                    while (r.Read())
                    {
                        object[] v = new object[n];
                        for (int i = 0; i < n; i++)
                            v[i] = Cell(r, i);
                        rows.Add(v);
                    }
                    for (int i = 0; i < n; i++)
                    {
                        Type type = null;
                        foreach (object[] v in rows)
                            if (!(v[i] is DBNull))
                                type = type == null || type == v[i].GetType() ? v[i].GetType() : typeof(object);
                        string name = r.GetName(i), unique = name;
                        for (int k = 1; t.Columns.Contains(unique); k++)
                            unique = name + k;
                        t.Columns.Add(unique, type ?? declared[i] ?? typeof(object));
                    }
                    t.BeginLoadData();
                    foreach (object[] v in rows)
                        t.LoadDataRow(v, true);
                    t.EndLoadData();
                    return t;
                }
            });
        }

        // Jet has no 64-bit integer: whole numbers come back as Int32. A date column holding text
        // SQLite cannot parse is read as text and parsed, or DBNull when it is no date at all.
        private static object Cell(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i))
                return DBNull.Value;
            object v;
            try
            {
                v = r.GetValue(i);
            }
            catch (FormatException)
            {
                DateTime d;
                try
                {
                    string text = r.GetString(i);
                    if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                        || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                        return d;
                }
                catch (Exception) { }
                return DBNull.Value;
            }
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                return (int)(long)v;
            return v;
        }
    }
}
