// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection (Jet OLE DB provider).
// As with OleDb, parameters are bound by position in the order they were added; names are ignored.
// A type given with the parameter converts the value as the provider would; dates are stored as
// "yyyy-MM-dd HH:mm:ss" text, the form SQLite's date functions and Mono.Data.Sqlite read back.
using System.Collections.Generic;
using System.Globalization;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        private readonly OleDbType? type;

        internal OleDbParameter(string name, object value, OleDbType? type)
        {
            ParameterName = name;
            Value = value;
            this.type = type;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, null, dataType) { }

        internal string ParameterName { get; private set; }

        public object Value { get; set; }

        internal object BoundValue()
        {
            object v = Value ?? DBNull.Value;
            if (v is DBNull)
                return v;
            switch (type)
            {
                case OleDbType.Integer: v = Convert.ToInt32(v, CultureInfo.CurrentCulture); break;
                case OleDbType.VarChar:
                case OleDbType.VarWChar: v = Convert.ToString(v, CultureInfo.CurrentCulture); break;
                case OleDbType.Date: v = Convert.ToDateTime(v, CultureInfo.CurrentCulture); break;
            }
            if (v is DateTime)
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return v;
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter this[int index] { get { return list[index]; } }

        internal int Count { get { return list.Count; } }

        public OleDbParameter Add(OleDbParameter value)
        {
            list.Add(value);
            return value;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(new OleDbParameter(parameterName, null, oleDbType));
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value, null));
        }

        public void Clear()
        {
            list.Clear();
        }
    }
}
