// Stand-in for the Jet OLE DB provider over SQLite: fills a DataSet from a query, opening and
// closing the connection itself when it is closed.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand select;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            select = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            select = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(select.ToSqlite()))
            {
                return adapter.Fill(dataTable);
            }
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(select.ToSqlite()))
            {
                return adapter.Fill(dataSet);
            }
        }

        public void Dispose()
        {
        }
    }
}
