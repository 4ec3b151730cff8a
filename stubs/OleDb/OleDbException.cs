// Stand-in for System.Data.OleDb.OleDbException (Jet OLE DB provider): raised for every error that
// SQLite reports while the stand-in opens a database or runs a statement.
using System.Runtime.InteropServices;

namespace System.Data.OleDb
{
    public sealed class OleDbException : ExternalException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }
}
