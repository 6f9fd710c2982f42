using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;

namespace Brivonor.Communicate
{
    /// <summary>
    /// Runs the program's SQL on the local database (DBClass.GetConnection), one connection a call.
    /// </summary>
    public class OleDbHelper
    {
        public DataSet GetDataSet(string sql)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection conn = DBClass.GetConnection())
            using (OleDbDataAdapter sda = new OleDbDataAdapter(sql, conn))
            {
                sda.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// The number of rows the statement changed.
        /// </summary>
        public int RunSQL(string sql)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                return new OleDbCommand(sql, conn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the statements in order in one transaction and returns the rows they changed in
        /// all; on a failure every statement is undone and the exception is rethrown.
        /// </summary>
        public int RunTransaction(ArrayList values)
        {
            int result = 0;
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                OleDbTransaction tx = conn.BeginTransaction();
                try
                {
                    foreach (object sql in values)
                    {
                        result += new OleDbCommand(sql.ToString(), conn, tx).ExecuteNonQuery();
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Closing the reader closes its connection.
        /// </summary>
        public OleDbDataReader ExecuteReader(string sql)
        {
            OleDbConnection conn = DBClass.GetConnection();
            conn.Open();
            return new OleDbCommand(sql, conn).ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
