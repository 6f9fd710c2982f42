/*
 * Fetches the distinct invoice type codes and short names that one taxpayer code is permitted, by
 * joining with the permission table, and logs then rethrows any failure.
 */
using System;
using System.Data;
using Brivonor.Communicate;

namespace Mars.BusiForms
{
    public class QueryFpBIZ
    {
        private DataSet ds = null;
        private OleDbHelper dao = new OleDbHelper();
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public QueryFpBIZ()
        { }

#region 获取发票种类名称
        public DataSet GetFPZL(string nsrbm)
        {
            try {

            // Doubles single quotes so the value stays inside the quoted SQL literal, e.g. a'b
            // becomes a''b.
            string safeNsrbm = nsrbm == null ? null : nsrbm.Replace("'", "''");
            string sql = string.Format("SELECT distinct b.fpzlbm, b.fpjc FROM bm_wlfp_fpzl as b inner join nsrhcqx as h on b.fpzlbm=h.fpzlbm where h.nsrbm='{0}'", safeNsrbm);
            ds = dao.GetDataSet(sql);
            return ds;
             }catch(Exception ex) {
                _log.Error(ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
#endregion    
    }
}
