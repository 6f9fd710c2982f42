// Stand-in for the Jet OLE DB provider over SQLite: runs a statement written in Jet (Access) SQL,
// translated by JetSql. Saved queries are not kept here, so a StoredProcedure command's name runs
// as SQL text and fails, as Jet fails for a query the database does not have.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
            : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; } = CommandType.Text;

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            string table, column, type;
            if (JetSql.IsAlterColumn(CommandText, out table, out column, out type))
            {
                return JetSql.AlterColumn(Connection.Inner, Transaction == null ? null : Transaction.Inner, table, column, type);
            }
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public OleDbDataReader ExecuteReader(CommandBehavior behavior) => new OleDbDataReader(ToSqlite().ExecuteReader(behavior));

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(JetSql.Translate(CommandText), Connection.Inner);
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Inner;
            }
            foreach (OleDbParameter p in Parameters)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            }
            return cmd;
        }

        public void Dispose()
        {
        }
    }
}
