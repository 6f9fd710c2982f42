// Stand-in for the Jet OLE DB provider over SQLite: a parameter. Like Jet's, parameters bind to
// the ? marks by position; the name is not used.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }
}
