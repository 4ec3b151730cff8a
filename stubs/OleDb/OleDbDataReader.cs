// Stand-in for System.Data.OleDb.OleDbDataReader (Jet OLE DB provider). It reads over the rows that
// OleDbCommand has already copied out of SQLite, so a reader the code never closes holds no lock.
using System.Data;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : IDisposable
    {
        private readonly DataTableReader reader;

        internal OleDbDataReader(DataTable table)
        {
            reader = table.CreateDataReader();
        }

        public int FieldCount { get { return reader.FieldCount; } }

        public object this[int ordinal] { get { return reader[ordinal]; } }

        public object this[string name] { get { return reader[name]; } }

        public bool Read() { return reader.Read(); }

        public object GetValue(int ordinal) { return reader.GetValue(ordinal); }

        public DataTable GetSchemaTable() { return reader.GetSchemaTable(); }

        public void Close() { reader.Close(); }

        public void Dispose() { Close(); }
    }
}
