/*
 * Reads lookup rows for one nsrbm value through an OleDbHelper, building each SQL text with inputs
 * quoted by SqlText. Every query overwrites the shared ds field and returns it, and any failure is
 * logged and then rethrown to the caller.
 */
using Brivonor.Communicate;
using log4net;
using System;
using System.Reflection;
namespace Mars.BusiForms
{
    internal class QueryZMjeBIZ
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private OleDbHelper dao = new OleDbHelper();
        /// <summary>
        /// Holds only the latest result; each call replaces it.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Doubles single quotes so a value stays inside its '...' literal, e.g. O'Neil becomes
        /// O''Neil; null stays null, which string.Format writes as empty, giving ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public System.Data.DataSet GetFPZL(string nsrbm)
        {
            try
            {
                // The inner join keeps only fpzlbm values linked to this nsrbm in nsrhcqx, and
                // distinct drops repeats from multiple matches.
                string strSql = string.Format("SELECT distinct b.fpzlbm, b.fpjc FROM bm_wlfp_fpzl as b inner join nsrhcqx as h on b.fpzlbm=h.fpzlbm where h.nsrbm='{0}'", SqlText(nsrbm));
                this.ds = this.dao.GetDataSet(strSql);
                return this.ds;
            }
            catch (Exception ex)
            {
                QueryZMjeBIZ._log.Error(ex);
                // Bare throw keeps the original stack trace after logging.
                throw;
            }
        }
        public System.Data.DataSet GetZM(string nsrbm)
        {
            try
            {
                string strSql = string.Format("SELECT distinct zmdm, zm_mc from bm_pm where nsrbm='{0}'", SqlText(nsrbm));
                this.ds = this.dao.GetDataSet(strSql);
                return this.ds;
            }
            catch (Exception ex)
            {
                QueryZMjeBIZ._log.Error(ex);
                throw;
            }
        }
        public System.Data.DataSet GetZM(string nsrbm, string fpzl)
        {
            try
            {
                // Same as the one-argument overload, further narrowed by fpzlbm.
                string strSql = string.Format("SELECT distinct zmdm, zm_mc from bm_pm where nsrbm='{0}' and fpzlbm='{1}'", SqlText(nsrbm), SqlText(fpzl));
                this.ds = this.dao.GetDataSet(strSql);
                return this.ds;
            }
            catch (Exception ex)
            {
                QueryZMjeBIZ._log.Error(ex);
                throw;
            }
        }
    }
}
