// Stand-in for System.Data.OleDb.OleDbDataAdapter (Jet OLE DB provider). Fill runs SelectCommand
// through the SQLite-backed OleDbCommand and loads the rows with DataAdapter's own Fill logic
// (table mapping, typed DataSet columns). Like OleDb, it opens a closed connection and closes it again.
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public OleDbCommand InsertCommand { get; set; }

        public override int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            OleDbConnection c = SelectCommand == null ? null : SelectCommand.Connection;
            bool open = c != null && c.State == ConnectionState.Closed;
            if (open)
                c.Open();
            try
            {
                using (DataTableReader r = SelectCommand.Query("Fill").CreateDataReader())
                    return Fill(dataSet, srcTable, r, 0, 0);
            }
            finally
            {
                if (open)
                    c.Close();
            }
        }
    }
}
