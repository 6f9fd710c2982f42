// Stand-in for the Jet OLE DB provider over SQLite: a forward-only reader over a query's rows.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public object this[int ordinal] => inner[ordinal];

        public object this[string name] => inner[name];

        public bool Read() => inner.Read();

        public void Close() => inner.Close();

        public void Dispose() => inner.Dispose();
    }
}
