/**********************************************/
/**  此模块功能，根据传输过来的字符串，处理服务器发的消息  */
/**  编译时间:2014/10/09  */
/**********************************************/
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Bussiness.Controls;
using System.Reflection;

namespace Mars
{    
    //TB_WLFP_XTXXB	  nsrbm	  ccode	  xtxxdm	  xxfqf	  xxxslx	  xxfslx	  xxzt	  xxbt	  xxnr	  xscs	  xxyxqq	  xxyxqz	  xxurl	  czry	  bcrq	  bz	  extend1	  extend2	  extend3	  extend4	  extend5	  xxfjlen
    public class ClientSysMsgDeal
    {
        /// <summary>
        /// Shared logger for every static and instance method here; each failure path writes the
        /// exception to it.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One helper shared by the static query and update methods. GetUserMaxId, SetSysMsgXscs
        /// and ShowLocalSysMsg run their SQL through it; SaveSysMsg opens its own connection
        /// instead.
        /// </summary>
        private static OleDbHelper dao = new OleDbHelper();
        /// <summary>
        /// Static table reused by GetUserMaxId on every call: it is cleared and then replaced by
        /// the first table of the new result set.
        /// </summary>
        private static DataTable dt = new DataTable();
        /// <summary>
        /// Pause in milliseconds between normal pop-up messages in ShowLocalSysMsg. With the
        /// default 10000, three normal messages hold the calling thread for about 30 seconds.
        /// </summary>
        public static int ii_sleep = 10000;
        private FormMain fmain = null;
        private static Thread ithread = null;

        /// <summary>
        /// The form kept here is the only instance state. ShowLocalSysMsg passes it to ShowSysMsg
        /// and uses its forced-message queue.
        /// </summary>
        public ClientSysMsgDeal(FormMain aw_main)
        {
            fmain = aw_main;
        }

        /// <summary>
        /// SQL文本转义(单引号)
        /// </summary>
        private static string EscapeSqlText(string as_text)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal, for
            // example a'b becomes a''b. A null becomes an empty string.
            return as_text == null ? "" : as_text.Replace("'", "''");
        }

        /// <summary>
        /// 获取最大消息ID
        /// </summary>
        /// <param name="as_nsrbm">纳税人编码</param>
        /// <param name="as_ccode">厂商编码</param>
        /// <returns>系统消息ID或空字符串(异常时返回空字符串)</returns>
        public static string GetUserMaxId(string as_nsrbm, string as_ccode)
        {
            // Returns the largest message code for the given payer and vendor codes. If the query
            // throws, or yields no row, the result is a single space rather than an empty string.
            try
            {
                dt.Clear();
                // The iif turns the null max of an empty match into '', so a pair with no stored
                // messages returns "" while errors return " ".
                dt = dao.GetDataSet("SELECT iif(max(xtxxdm) is null,'',max(xtxxdm)) FROM wlfp_xtxxb where nsrbm = '" + EscapeSqlText(as_nsrbm) + "' and ccode = '" + EscapeSqlText(as_ccode) + "'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString();
                else
                {
                    dt.Clear();
                    return " ";
                }
            }
            catch (Exception Ex)
            {
                _log.Error("获取消息最大ID时异常：" + Ex);
                return " ";
            }
        }
        /// <summary>
        /// 保存系统消息到本地
        /// </summary>
        /// <param name="xtxxb"></param>
        /// <param name="as_nsrbm"></param>
        /// <param name="as_ccode"></param>
        /// <returns></returns>
        public static string SaveSysMsg(TB_WLFP_XTXXB xtxxb, string as_nsrbm, string as_ccode)
        {
            // Any null argument skips the insert and returns "", the same value that success
            // returns.
            if (xtxxb == null || as_nsrbm == null || as_ccode == null)
                return "";

            //插入语句
            bool bfj = (xtxxb.XXFJ != null);
            // Without an attachment, or with an empty length, the stored length is forced to "0".
            if (!bfj || xtxxb.XXFJLEN == "")
                xtxxb.XXFJLEN = "0";

            // 22 placeholders match the 22 listed columns before xxfj. The attachment column gets
            // a 23rd placeholder only when there is an attachment, otherwise a literal null.
            string ls_sql = @"insert into wlfp_xtxxb ( xtxxdm,xxfqf,xxxslx,xxfslx,xxzt,xxbt,xxnr,xscs,xxyxqq,xxyxqz,xxurl,czry,bcrq,bz,extend1,extend2,extend3,extend4,extend5,xxfjlen,nsrbm,ccode, xxfj ) 
            values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?, " + (bfj ? "?" : "null") + @" )";
            // OleDb binds parameters by position, not by name, so this array must keep the exact
            // order of the column list above.
            string[] ls_values = new string[] { xtxxb.XTXXDM, xtxxb.XXFQF, xtxxb.XXXSLX, xtxxb.XXFSLX, xtxxb.XXZT, xtxxb.XXBT, xtxxb.XXNR, xtxxb.XSCS, xtxxb.XXYXQQ, xtxxb.XXYXQZ, xtxxb.XXURL, xtxxb.CZRY, xtxxb.BCRQ, xtxxb.BZ, xtxxb.EXTEND1, xtxxb.EXTEND2, xtxxb.EXTEND3, xtxxb.EXTEND4, xtxxb.EXTEND5, xtxxb.XXFJLEN, as_nsrbm, as_ccode };

            try
            {
                using (OleDbConnection lconn = DBClass.GetConnection())
                {
                    lconn.Open();
                    OleDbTransaction lsqlTran = lconn.BeginTransaction();
                    try
                    {
                        using (OleDbCommand lcmdInsert = new OleDbCommand(ls_sql, lconn, lsqlTran))
                        {
                            foreach (string ls_value in ls_values)
                                lcmdInsert.Parameters.Add(new OleDbParameter("?", ls_value ?? ""));
                            if (bfj)
                                lcmdInsert.Parameters.Add(new OleDbParameter("@xxfj", xtxxb.XXFJ));
                            lcmdInsert.ExecuteNonQuery();

                            // Commit comes before return. Leaving the using block without a commit
                            // would not save the row.
                            lsqlTran.Commit();

                            return "";
                        }
                    }
                    catch (System.Exception lex)
                    {
                        // On failure the insert is rolled back and the caller gets a non-empty
                        // message, so callers test for "" to detect success.
                        lsqlTran.Rollback();
                        _log.Error("系统消息保存失败：" + lex);
                        return "系统消息保存失败" + lex.Message;
                    }
                }
            }
            catch (System.Exception ex)
            {
                _log.Error("系统消息保存失败：" + ex);
                return "系统消息保存失败" + ex.Message;
            }
        }
        /// <summary>
        /// 根据消息属性进行解析
        /// </summary>
        /// <param name="xtxxb"></param>
        /// <param name="w_main"></param>
        public static void ShowSysMsg(TB_WLFP_XTXXB xtxxb, FormMain w_main)
        {            
            // Dispatches one message by its display type code. Any exception, including one from a
            // malformed type or title, is logged and swallowed.
            try
            {
                if (xtxxb == null || w_main == null)
                    return;

                switch (xtxxb.XXXSLX)
                {
                    case "01":     //弹出
                        w_main.PopMsg(xtxxb);
                        // Only normal pop-ups count a display here: the remaining display count of
                        // the row drops by 1 after showing.
                        SetSysMsgXscs(xtxxb.XTXXDM, w_main.selfInfo.Nsrbm, w_main.selfInfo.Kpy_ccode);
                        break;
                    case "02":     //弹出强制
                        // Forced messages are queued on the form and then shown through its run
                        // method. No display count is changed.
                        w_main.iw_sysimpmsgshow.AddShowMsg(xtxxb);
                        w_main.ShowSysImpMsgRun();
                        break;
                    case "03":     //直接运行sql
                        // Type 03 treats the message body itself as SQL and runs it on the local
                        // database.
                        OleDbHelper odb = new OleDbHelper();
                        string ls_sql = xtxxb.XXNR;
                        odb.RunSQL(ls_sql);
                        break;
                    // Only longer codes beginning with 03 reach this branch, such as 0301. A code
                    // shorter than two characters makes Substring throw, and the outer catch logs
                    // it.
                    default:
                        {
                            //配置参数
                            if (xtxxb.XXXSLX.Substring(0, 2) != "03")
                                break;
                            // The title must hold a second-level and a third-level menu name split
                            // at the first bar, for example A|B gives A and B. A missing bar, or a
                            // bar in first position, skips the setting.
                            int i = xtxxb.XXBT.IndexOf( "|" );
                            if (i < 1)
                                break;
                            string ls_secMenuName = xtxxb.XXBT.Substring( 0, i );
                            string ls_trdMenuName = xtxxb.XXBT.Substring(i + 1);
                            ClassUserInfo.SetSysFuncDict(ls_secMenuName, ls_trdMenuName);
                            break;
                        }
                }
            }
            catch (System.Exception E)
            {
                _log.Error(E);
            }
        }

        /// <summary>
        /// 系统消息强制弹出处理(线程)
        /// </summary>
        /// <param name="obj"></param>
        public static void ShowImpSysMsg(object obj)
        {
            // Used as a thread start routine. The argument must be the forced-message form, and
            // ShowDialog blocks this thread until the form closes.
            if (obj == null)
                return;
            
            ((FormSysImpMsgShow)obj).ShowDialog();
            
        }
        /// <summary>
        /// 系统消息更新显示次数
        /// </summary>
        /// <param name="as_xtxxdm"></param>
        /// <param name="as_nsrbm"></param>
        /// <param name="as_ccode"></param>
        public static void SetSysMsgXscs(string as_xtxxdm, string as_nsrbm, string as_ccode)
        {
            // Shortcut that lowers the display count by one.
            SetSysMsgXscs(as_xtxxdm, as_nsrbm, as_ccode, 1);
        }
        /// <summary>
        /// 系统消息更新显示次数
        /// </summary>
        /// <param name="as_xtxxdm"></param>
        /// <param name="as_nsrbm"></param>
        /// <param name="as_ccode"></param>
        /// <param name="ai_xscs">需要减去的值</param>
        public static void SetSysMsgXscs(string as_xtxxdm, string as_nsrbm, string as_ccode, int ai_xscs)
        {
            try
            {
                // Subtracts the given amount from the stored display count of the one message
                // matched by code, payer and vendor. No lower bound is applied, so repeated calls
                // can go below zero.
                dao.RunSQL("update wlfp_xtxxb set xscs = xscs - " + ai_xscs.ToString() + " where xtxxdm = '" + EscapeSqlText(as_xtxxdm) + "' and nsrbm = '" + EscapeSqlText(as_nsrbm) + "' and ccode = '" + EscapeSqlText(as_ccode) + "' ");
            }
            catch (System.Exception ex)
            {
                _log.Error("更新系统消息显示次数时异常：" + ex);
            }
        }
        
        /// <summary>
        /// 获取本地系统消息，解析后通过特殊菜单进行显示(线程)
        /// </summary>
        public void ShowLocalSysMsg()
        {
            //创建sql语句 
            string ls_sql = @"select iif(xtxxdm is null,'',xtxxdm)+'|@|'+iif(xxfqf is null,'',xxfqf)+'|@|'+iif(xxxslx is null,'',xxxslx)+'|@|'+iif(xxfslx is null,'',xxfslx)+'|@|'+iif(xxzt is null,'',xxzt)+'|@|'+iif(xxbt is null,'',xxbt)+'|@|'+iif(xxnr is null,'',xxnr)+'|@|'+iif(CStr(xxfjlen) is null, '',CStr(xxfjlen))+'|@|'+iif(CStr(xscs) is null,'',CStr(xscs))+'|@|'+iif(CStr(xxyxqq) is null,'',CStr(xxyxqq))+'|@|'+iif(CStr(xxyxqz) is null,'',CStr(xxyxqz))+'|@|'+iif(xxurl is null,'',xxurl)+'|@|'+iif(czry is null,'',czry)+'|@|'+iif(CStr(bcrq) is null,'',CStr(bcrq))+'|@|'+iif(bz is null,'',bz)+'|@|'+iif(extend1 is null,'',extend1)+'|@|'+iif(extend2 is null,'',extend2)+'|@|'+iif(extend3 is null,'',extend3)+'|@|'+iif(extend4 is null,'',extend4)+'|@|'+iif(extend5 is null,'',extend5)+'|@|', xxfj from wlfp_xtxxb order by xxxslx";

            // Loads all stored messages, sorted by type code. Types 01 and 02 are held back, all
            // other types are dispatched at once, then forced messages are queued and normal ones
            // shown with a pause between each.
            DataSet lds = null;
            try
            {
               // Each row comes back as 20 text fields joined by |@|, with a trailing separator,
               // plus the raw attachment as a second column. Nulls become '' so the split keeps
               // positions.
               lds = dao.GetDataSet( ls_sql );
            }
            catch ( System.Exception lex )
            {
                _log.Error( "登录时获取本地消息异常：" + lex );
                return;
            }
            try
            {
                if ( !( lds != null && lds.Tables != null && lds.Tables.Count >= 1 ) || lds.Tables[0].Rows.Count < 1 )
                {
                    return;
                }

                List< TB_WLFP_XTXXB > lxtxxbList01 = new List< TB_WLFP_XTXXB >( );       //正常弹出
                List< TB_WLFP_XTXXB > lxtxxbList02 = new List< TB_WLFP_XTXXB >( );       //强制弹出
                for ( int i = 0 ; i < lds.Tables[0].Rows.Count ; i++ )
                {
                    //拆分产生消息类
                    string[] ls_splitBuff = lds.Tables[0].Rows[i][ 0 ].ToString().Split( new string[] { "|@|" }, StringSplitOptions.None );
                    // Rows that split into fewer parts than the entity's column count are skipped
                    // silently.
                    if ( ls_splitBuff.Length < TB_WLFP_XTXXB.gi_tb_wlfp_xtxxb_colnum )
                    {
                        continue;
                    }
                    TB_WLFP_XTXXB lxtxxb = new TB_WLFP_XTXXB( );
                    lxtxxb.XTXXDM = ls_splitBuff[ 0 ];
                    lxtxxb.XXFQF = ls_splitBuff[ 1 ];
                    lxtxxb.XXXSLX = ls_splitBuff[ 2 ];
                    lxtxxb.XXFSLX = ls_splitBuff[ 3 ];
                    lxtxxb.XXZT = ls_splitBuff[ 4 ];
                    lxtxxb.XXBT = ls_splitBuff[ 5 ];
                    lxtxxb.XXNR = ls_splitBuff[ 6 ];
                    // This index order follows the select above, not the insert: field 7 is the
                    // attachment length and field 8 the display count.
                    lxtxxb.XXFJLEN = ls_splitBuff[ 7 ];
                    lxtxxb.XSCS = ls_splitBuff[ 8 ];
                    lxtxxb.XXYXQQ = ls_splitBuff[ 9 ];
                    lxtxxb.XXYXQZ = ls_splitBuff[ 10 ];
                    lxtxxb.XXURL = ls_splitBuff[ 11 ];
                    lxtxxb.CZRY = ls_splitBuff[ 12 ];
                    lxtxxb.BCRQ = ls_splitBuff[ 13 ];
                    lxtxxb.BZ = ls_splitBuff[ 14 ];
                    lxtxxb.EXTEND1 = ls_splitBuff[ 15 ];
                    lxtxxb.EXTEND2 = ls_splitBuff[ 16 ];
                    lxtxxb.EXTEND3 = ls_splitBuff[ 17 ];
                    lxtxxb.EXTEND4 = ls_splitBuff[ 18 ];
                    lxtxxb.EXTEND5 = ls_splitBuff[ 19 ];
                    if ( lds.Tables[0].Rows[ i ][ 1 ] != System.DBNull.Value )
                    {
                        try
                        {
                            // If the attachment cannot be cast to bytes, the error is logged and
                            // the message is still dispatched without it.
                            lxtxxb.XXFJ = ( Byte[] ) lds.Tables[ 0 ].Rows[ i ][ 1 ];
                        }
                        catch ( System.Exception ex )
                        {
                            _log.Error( "SysMsgDeal类解析存储过程返回消息内容失败：消息附件操作异常，消息内容为：" + string.Join( "|@|", ls_splitBuff ) + "\r\n异常描述：" + ex);
                        }
                    }
                    // The select orders rows by type code, so other types are dispatched in type
                    // order while 01 and 02 are collected.
                    switch ( lxtxxb.XXXSLX )
                    {
                        case "01":
                            lxtxxbList01.Add(lxtxxb);
                            break;
                        case "02":
                            lxtxxbList02.Add(lxtxxb);
                            break;
                        default:
                            ShowSysMsg(lxtxxb, fmain);
                            break;
                    }
                }
                // All forced messages are queued first and the display is started once for the
                // whole batch.
                if (lxtxxbList02.Count > 0)
                {
                    for (int i = 0; i < lxtxxbList02.Count; i++)
                        fmain.iw_sysimpmsgshow.AddShowMsg(lxtxxbList02[i]);
                    fmain.ShowSysImpMsgRun();
                    Thread.Sleep(1);
                }
                if ( lxtxxbList01.Count < 1 )
                {
                    return;
                }
                // Each normal message is shown, counted down once by ShowSysMsg, and followed by
                // the ii_sleep pause, including after the last one.
                for ( int i = 0 ; i < lxtxxbList01.Count ; i++ )
                {
                    ShowSysMsg( lxtxxbList01[ i ], fmain );
                    Thread.Sleep( ii_sleep );
                }
            }
            catch ( System.Exception ex )
            {
            	// Failures in parsing or display end the whole pass; messages not yet reached are
            	// not shown.
            	_log.Error("获取服务器消息线程异常：" + ex);
            }
        }
    }
}
