// Stand-in for System.Data.OleDb.OleDbConnection (the Jet OLE DB provider for basedati.mdb).
// Jet does not exist here and Mono's own OleDb classes throw, so this class opens the file named by
// "Data Source=" in the Jet connection string with SQLite (Mono.Data.Sqlite). Provider, password and
// the other Jet keys are ignored. The file must exist, as with Jet; it is created from basedati.sql.
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string connectionString;
        private SqliteConnection db;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public string ConnectionString { get { return connectionString; } }

        public ConnectionState State { get { return db == null ? ConnectionState.Closed : ConnectionState.Open; } }

        internal SqliteConnection Db { get { return db; } }

        // "Data Source=D:\x\basedati.mdb;Provider=..." -> "D:/x/basedati.mdb"
        internal string FileName
        {
            get
            {
                Match m = Regex.Match(connectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
                return m.Groups[1].Value.Trim().Trim('"').Replace('\\', '/');
            }
        }

        public void Open()
        {
            if (db != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string file = FileName;
            if (!System.IO.File.Exists(file))
                throw new OleDbException("Could not find file '" + file + "'.", null);
            SqliteConnection c = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            try
            {
                c.Open();
            }
            catch (SqliteException e)
            {
                c.Dispose();
                throw new OleDbException(e.Message, e);
            }
            db = c;
        }

        public void Close()
        {
            if (db != null)
                db.Dispose();
            db = null;
        }

        public void Dispose()
        {
            Close();
        }

        // Only the Columns rowset, restricted by table name (restrictions[2]), as the code asks for it.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Columns)
                throw new ArgumentException("Schema rowset not supported: " + schema);
            if (db == null)
                throw new InvalidOperationException("The connection is closed.");
            DataTable t = new DataTable("Columns");
            foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME" })
                t.Columns.Add(c, typeof(string));
            t.Columns.Add("ORDINAL_POSITION", typeof(long));
            string table = restrictions != null && restrictions.Length > 2 ? restrictions[2] as string : null;
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(\"" + (table ?? "").Replace("\"", "\"\"") + "\")", db))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                    t.Rows.Add(null, null, table, r["name"], Convert.ToInt64(r["cid"]) + 1);
            return t;
        }
    }
}
