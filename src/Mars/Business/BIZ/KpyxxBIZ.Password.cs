/*
 * Overwrites a clerk's stored password with single quotes doubled, returning the rows changed, or
 * -1 after logging any failure.
 */
using System;
using Brivonor.Communicate;
using System.Data;
using System.Reflection;
using log4net;

namespace Mars.Business.BIZ
{
    public partial class KpyxxBIZ
    {
        /// <summary>
        /// 修改开票员密码
        /// </summary>

    public int UpdatePWD(string ccode, string pwd)
        {
            int rtn = -1;
            try
            {
                string _sql = @"update bm_wlfp_kpyxx set pwd='{0}' where ccode='{1}'";
                _sql = string.Format(_sql, (pwd ?? "").Replace("'", "''"), (ccode ?? "").Replace("'", "''"));
                // This is zero when no clerk has the code.
                rtn = dao.RunSQL(_sql);
            }
            catch (Exception ex)
            {
                _log.Error("修改密码：" + ex);
            }
            return rtn;
        }

    }
}
