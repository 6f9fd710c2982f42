// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// Mono's System.Data.OleDb is not implemented and Jet runs on Windows only. The connection
// string's Data Source names the database file; a Jet database password is not kept, since
// SQLite here has no encryption.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        static OleDbConnection()
        {
            JetSql.RegisterFunctions();
        }

        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
            string file = null;
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                    file = part.Substring(eq + 1).Trim().Trim('"', '\'').Replace('\\', Path.DirectorySeparatorChar);
            }
            // An Excel workbook is read whole into memory (JetExcel), already open.
            if (JetExcel.IsExcel(connectionString))
            {
                Inner = JetExcel.Load(file, connectionString);
                return;
            }
            // Like Jet, opening a file that is not there fails rather than creating it.
            Inner = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public string ConnectionString { get; }

        public ConnectionState State => Inner.State;

        public void Open()
        {
            if (Inner.State != ConnectionState.Open) Inner.Open();
        }

        public void Close() => Inner.Close();

        public void Dispose() => Inner.Dispose();

        public OleDbTransaction BeginTransaction() => new OleDbTransaction(Inner.BeginTransaction());
    }
}
