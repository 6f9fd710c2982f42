/*
 * Widens text columns in three database tables through OleDbHelper. For a user whose Gsdjzh is a
 * lone fullwidth question mark, it usually returns a fixed error string instead. AnError stores
 * the user in selfInfo, then either returns an errData entry or runs alter_table and then
 * alter_bdcja. Every other path returns a single space. Each database step logs and swallows its
 * own exceptions, so a failed ALTER does not stop the next one.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;

namespace Brivonor.ErrMsg
{
    public class ErrMsg
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        readonly string[] errData = {"0x0000000A:IRQL_NOT_LESS_OR_EQUAL", 
                                         "0x00000012:TRAP_CAUSE_UNKNOWN", 
                                         "0x0000001A:MEMORY_MANAGEMENT", 
                                         "0x0000001E:KMODE_EXCEPTION_NOT_HANDLED"};
        /// <summary>
        /// One helper instance is shared by alter_table and alter_bdcja.
        /// </summary>
        private OleDbHelper dao = new OleDbHelper();
        private ClassUserInfo selfInfo;
        /// <summary>
        /// 登记证号为？时,随机返回报错信息;否则修改数据库字段大小
        /// </summary>
        public string AnError(ClassUserInfo f)
        {
            try
            {
                selfInfo = f;
                // Only the single fullwidth mark matches after trimming. A null Gsdjzh throws here
                // and is caught below, returning a space.
                if (selfInfo.Gsdjzh.Trim().Length == 1 && selfInfo.Gsdjzh.Trim().Equals("？"))
                {
                    Random rnd = new Random();
                    // Next(Length + 1) yields 0 to 4 here, so four of five draws return an entry
                    // and a draw of 4 falls through to the schema changes.
                    int i = rnd.Next(errData.Length + 1);
                    if (i != errData.Length)
                    {
                        return (errData[i]);
                    }
                }

                alter_table();
                alter_bdcja();


            }
            catch (Exception e)
            {
                _log.Error(e);
                return (" ");
            }
            return (" ");
        }
        /// <summary>
        /// 报错警告
        /// </summary>
        /// <param name="err_msg">警告信息</param>
        public void Mbox_Show(string err_msg)
        {
            try
            {
                MessageBox.Show(err_msg);
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }

        /// <summary>
        /// 修改表的税务机关名称字段大小为varchar(200)
        /// </summary>
        public void alter_table()
        {
            try
            {
                ArrayList lstSql = new ArrayList();
                string sZHTY = "alter table wlfp_fpk_zhty alter column SWJGMC varchar(200)";
                string sBDCJA = "alter table wlfp_fpk_bdcja alter column SWJGMC varchar(200)";
                lstSql.Add(sBDCJA);
                lstSql.Add(sZHTY);
                // Both statements are passed as one list, bdcja first. Any exception is only
                // logged.
                dao.RunTransaction(lstSql);
            }
            catch (Exception e)
            {
                _log.Error("修改税务机关名称字段大小失败:" + e);
            }
        }

        private void alter_bdcja() {
            try
            {
                string sBDCJA_XM = "alter table wlfp_fpmx_bdcja alter column XMMC varchar(150)";
                // This runs apart from alter_table's transaction, so its failure gets its own log
                // message and does not affect the two earlier changes.
                dao.RunSQL(sBDCJA_XM);
            }
            catch (Exception e)
            {
                _log.Error("修改项目名称字段大小失败:" + e);
            }
        
        
        }
    }
}
