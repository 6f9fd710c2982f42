using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Mars.BusiForms
{
	/// <summary>
	/// DBHelper 的摘要说明。
	/// </summary>
    public class ExcelDBHelper
	{
		/// <summary>
		/// All four fields are shared by every call on one instance, so concurrent calls on the
		/// same helper overwrite each other's connection and command.
		/// </summary>
		private OleDbConnection conn;
		private OleDbCommand cmd;
        private OleDbDataAdapter sda;
		private DataSet ds;

		/// <summary>
		/// 得到连接
		/// </summary>
        public static OleDbConnection GetConnection()
		{
			// The database file is looked up beside the running executable, not in the current
			// working directory.
			string connstr="Provider = Microsoft.Jet.Oledb.4.0;Data Source = " + Application.StartupPath + @"\imp.mdb;Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
            OleDbConnection myconn = new OleDbConnection(connstr);
			return myconn;
		}

		/// <summary>
		/// 获取数据集
		/// </summary>
		public DataSet GetDataSet(string sql)
		{
			try
			{
				using (conn=GetConnection())
				{
					using (sda = new OleDbDataAdapter(sql, conn))
					{
						ds=new DataSet();
						sda.Fill(ds);
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			return ds;

		}
		/// <summary>
		/// 执行SQL语句
		/// </summary>
		public  int RunSQL(string sql)
		{
			int i=-1;
			try
			{
				conn=GetConnection();
				conn.Open();
                cmd = new OleDbCommand(sql, conn);
				i=cmd.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				if(cmd!=null)
				{
					cmd.Dispose();
				}
				if(conn!=null)
				{
					conn.Close();
				}
			}
			return i;
		}

		/// <summary>
		/// 执行存储过程
		/// </summary>
        public int RunProc(string procName, OleDbParameter[] sp)
		{
			int i=-1;
			try
			{
				conn=GetConnection();
				conn.Open();
                cmd = new OleDbCommand();
				cmd.Connection=conn;
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.CommandText=procName;
				if(sp!=null)
					foreach(OleDbParameter p in sp)
						cmd.Parameters.Add(p);

				i=cmd.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				if(cmd!=null)
				{
					cmd.Dispose();
				}
				if(conn!=null)
				{
					conn.Close();
				}
			}
			return i;
		}

		/// <summary>
		/// 执行多条SQL语句，实现数据库事务。
		/// </summary>
		/// <param name="values">多条SQL语句</param>		
		public int RunTransaction(ArrayList values)
		{
			// Starts at 0 and adds each affected-row count, so the result is the
			// total: two statements touching 3 and 2 rows return 5.
			int result = 0;
			conn=GetConnection();
			conn.Open();
            cmd = new OleDbCommand();
			cmd.Connection=conn;
            // The transaction is begun before the try block, so a failure here propagates without
            // any rollback attempt.
            OleDbTransaction tx = conn.BeginTransaction();
			try
			{
				cmd.Transaction = tx;
				for(int n=0;n<values.Count;n++)
				{
					cmd.CommandText = values[n].ToString();
					result += cmd.ExecuteNonQuery();
				}
                tx.Commit();
			}
			catch(Exception e)
			{
                // Rollback undoes every statement already run in this call, then the caught
                // exception is rethrown.
                tx.Rollback();
				result = -1;
                throw e;
			}
			finally
			{
				if(cmd!=null)
				{
					cmd.Dispose();
				}
				if(conn!=null)
				{
					conn.Close();
				}
			}
			return result;
		}


		/// <summary>
		/// 返回OleDbDataReader
		/// </summary>
        public OleDbDataReader ExecuteReader(string sql)
		{
            OleDbConnection conn = GetConnection();
            OleDbCommand cmd = new OleDbCommand(sql, conn);
			conn.Open();
			// The connection stays open after this returns; it is closed when the caller closes
			// the reader, since close behaviour is requested here.
			return cmd.ExecuteReader(CommandBehavior.CloseConnection);
		}

		/// <summary>
		/// 创建OleDbDataAdapter
		/// </summary>
        public OleDbDataAdapter GetOleDbDataAdapter(string sql)
		{
            // The adapter opens and closes its own connection when filling.
            sda = new OleDbDataAdapter(sql, GetConnection());
			return sda;
		}
	}
}
