/*
 * Reads two lookup lists for the over-quota tax form from the local OleDb database: the invoice
 * kinds a taxpayer holds rights on, with their short names, and the items under one kind. Both
 * public methods hand their SQL and values to Select. Select binds the values by position and
 * returns the first table filled. A failure is logged and rethrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Brivonor.Communicate;

namespace Brivonor.Bussiness.BLL
{
    /// <summary>
    /// The lists of the over-quota tax form (F_cde), from the local database.
    /// </summary>
    public class CdebsBIZ
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>The taxpayer's invoice kinds (fpzlbm, fpjc).</summary>
        public DataTable SelectAllFpzl1(string nsrbm)
        {
            return Select("SELECT distinct b.fpjc,n.fpzlbm FROM nsrhcqx n,bm_wlfp_fpzl b where n.fpzlbm=b.fpzlbm and n.nsrbm=?", nsrbm);
        }

        /// <summary>The items of a kind (zmdm, zm_mc).</summary>
        public DataTable SelectAllFpzm1(string nsrbm, string fpzlbm)
        {
            // The kind is passed before the taxpayer because OleDb ignores parameter names and
            // fills the ? markers in order.
            return Select("SELECT distinct zmdm,zm_mc FROM bm_pm where fpzlbm=? and nsrbm=?", fpzlbm, nsrbm);
        }

        private DataTable Select(string sql, params string[] values)
        {
            try
            {
                DataSet ds = new DataSet();
                using (OleDbConnection conn = DBClass.GetConnection())
                {
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    foreach (string v in values)
                        cmd.Parameters.Add(new OleDbParameter("?", v));
                    new OleDbDataAdapter(cmd).Fill(ds);
                }
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
        }
    }
}
