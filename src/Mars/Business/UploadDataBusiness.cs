/*
 * Builds invoice header and detail records from the logged-in user's information and a list of
 * item lines, sanitizes free-text values, calls named remote web-service methods, and runs a
 * background polling loop. ZHTY_item must run before ZHTY_list, because ZHTY_list copies the
 * header's code, number, type and taxpayer code into each detail row and writes the total and its
 * Chinese-amount text back onto the header. Item codes come from the local bm_pm table through the
 * OleDb helper. The polling thread shares the static ib_stop flag and ii_internal delay with any
 * code that sets them, and it reads selfInfo, which UploadData sets before starting the thread.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Brivonor.Communicate;
using Brivonor.Util;
using Brivonor.Entity.Model.Qtfp;
using Brivonor.Entity.Model.Wlfp;

using Brivonor.Entity.Enum;
using Brivonor.Entity.Enum.Wlfp;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;

using log4net;
using System.Reflection;

namespace Mars.Business
{
    /// <summary>
    /// 在线数据处理
    /// </summary>
    public class UploadDataBusiness
    {
        #region log4net

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion
        /// <summary>
        /// Database helper used only by ZHTY_list for the bm_pm item-code lookup.
        /// </summary>
        private OleDbHelper wlfpdb = new OleDbHelper();
        /// <summary>
        /// Placeholder written into every text field that has no real value: a single space, not an
        /// empty string.
        /// </summary>
        private static readonly string TI_SHI_ONE_NULL = " ";
        /// <summary>
        /// Placeholder written into numeric fields that have no real value.
        /// </summary>
        private static readonly decimal TI_SHI_ONE_NUM = 0.0000M;
        /// <summary>
        /// The polling loop in Re_web runs while this is false. It is static, so setting it stops
        /// loops started by every instance.
        /// </summary>
        public static bool ib_stop = false;
        /// <summary>
        /// Delay between polls in milliseconds. The default is 60000, or 60 s. Re_web overwrites it
        /// from the Web_interval setting, and because it is static the change applies to all
        /// instances.
        /// </summary>
        public static int ii_internal = 60000;
        /// <summary>
        /// Stays non-null once UploadData has started the thread, which stops later calls from
        /// starting a second one.
        /// </summary>
        public Thread aThread = null;
        private static string web;
        private static string parm;

        public UploadDataBusiness()
        {
        }

        /// <summary>
        /// Fills a new header with the supplied values and the seller's tax office, taxpayer code,
        /// id number and phone from selfInfo, and marks the status as "1". BCRQ and KPRQ both get
        /// the same Sys_Timer.CurTime. The tax rate and tax amount are zero. HJJE and HJDX are not
        /// set here, because ZHTY_list fills them.
        /// </summary>
        public wlfp_fpk_zhty ZHTY_item(ClassUserInfo selfInfo,string fpdm, string fphm, string fpzlbm,
                                         string fkfmc, string kpr, string bz, string skfmc)
        {
            try
            {
                wlfp_fpk_zhty model = new wlfp_fpk_zhty();
                model.FPDM = fpdm;
                model.FPHM = fphm;
                model.FPZLBM = fpzlbm;
                model.SWJGDM = selfInfo.Nsr_swjgdm;
                model.SWJGMC = selfInfo.Nsr_swjgmc;
                model.NSRBM = selfInfo.Nsrbm;
                model.FPZT = "1";  //正常
                model.FKFMC = fkfmc;
                model.FKFZJLX = TI_SHI_ONE_NULL;
                model.FKFZJHM = TI_SHI_ONE_NULL;
                model.ZBRBZ = TI_SHI_ONE_NULL;
                model.SKFMC = skfmc;
                model.SKFZJLX =  "纳税人识别号";
                model.SKFZJHM = selfInfo.Nsr_sbh;
                model.SKFLXDH = selfInfo.Nsr_lxdh;
                model.FBRBZ = TI_SHI_ONE_NULL;
                model.SL = TI_SHI_ONE_NUM;
                model.SE = TI_SHI_ONE_NUM;
                model.WSPZH = TI_SHI_ONE_NULL;
                model.BZ = bz ;
                model.KPR =  kpr;
                model.BCRQ = Sys_Timer.CurTime;
                model.KPRQ = Sys_Timer.CurTime;
                model.DRCS = 0;
                model.USERID = selfInfo.Kpy_ccode ;
                model.USERNAME = selfInfo.Kpy_cname ;
                model.MJLX = TI_SHI_ONE_NULL;
                model.EXTPROP1 = TI_SHI_ONE_NULL;
                model.EXTPROP2 = TI_SHI_ONE_NULL;
                model.EXTPROP3 = TI_SHI_ONE_NULL;
                model.EXTPROP4 = TI_SHI_ONE_NULL;
                model.EXTPROP5 = TI_SHI_ONE_NULL;
                model.SBM = TI_SHI_ONE_NULL;
                model.GSDJH = TI_SHI_ONE_NULL;
                model.SWDJH = TI_SHI_ONE_NULL;
                model.ZHG = TI_SHI_ONE_NULL;
                model.XHG = TI_SHI_ONE_NULL;
                model.JFD = TI_SHI_ONE_NULL;
                model.YSGJ = TI_SHI_ONE_NULL;
                model.SHKHSJ = TI_SHI_ONE_NULL;
                model.HBLX = TI_SHI_ONE_NULL;
                model.SKDWDZ = TI_SHI_ONE_NULL;
                model.FKDWDZ = TI_SHI_ONE_NULL;
                model.CDEJE = TI_SHI_ONE_NUM;
                return model;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Builds one detail row per input line, numbered 1..n, and takes only XMMC, JE, MJ and DJ
        /// from the input. For example, two lines with JE 100.00 and 50.50 give ISERIAL 1 and 2 and
        /// header HJJE 150.50. An empty list returns an empty list and sets HJJE to 0.
        /// </summary>
        public List<wlfp_fpmx_zhty> ZHTY_list(ref wlfp_fpk_zhty item, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                decimal heji = 0M;

                List<wlfp_fpmx_zhty> newlist = new List<wlfp_fpmx_zhty>();

                for (int i = 0; i < list.Count; i++)
                {
                    wlfp_fpmx_zhty models = new wlfp_fpmx_zhty();
                    models.ISERIAL = Convert.ToInt32(i + 1);
                    models.FPDM = item.FPDM;
                    models.FPHM = item.FPHM;
                    models.XMMC = list[i].XMMC;
                    models.XMBH = TI_SHI_ONE_NULL;
                    models.JSXM = TI_SHI_ONE_NULL;
                    models.BDCLPH = TI_SHI_ONE_NULL;
                    models.MJ = TI_SHI_ONE_NUM;
                    models.DJ = TI_SHI_ONE_NUM;
                    
                    models.KXXZ = TI_SHI_ONE_NULL;
                    models.JE = list[i].JE;
                    models.WSPZH = TI_SHI_ONE_NULL;
                    models.EXTPROP1 = TI_SHI_ONE_NUM;
                    models.EXTPROP2 = TI_SHI_ONE_NUM;
                    models.EXTPROP3 = TI_SHI_ONE_NULL;
                    models.EXTPROP4 = TI_SHI_ONE_NULL;
                    models.EXTPROP5 = TI_SHI_ONE_NULL;
                    models.ZMDM = TI_SHI_ONE_NULL;
                    models.CDEJE = TI_SHI_ONE_NUM;

                    // Looks up the item by name, invoice type and taxpayer code, with quotes
                    // doubled by SqlText. If no row matches, Rows[0] throws and the exception
                    // reaches the caller. If several rows match, only the first is used.
                    DataTable dt = wlfpdb.GetDataSet("select * from bm_pm where mc='" + SqlText(models.XMMC) + "' and fpzlbm='" + SqlText(item.FPZLBM) + "' and nsrbm='" + SqlText(item.NSRBM) + "'").Tables[0];
                    // Sets the industry on the header as "[code]name". It is overwritten on every
                    // pass, so the last line's industry is the one kept.
                    item.EXTPROP3 = "[" + dt.Rows[0]["HY_DM"].ToString() + "]" + dt.Rows[0]["HY_MC"].ToString();
                    models.XMBH = dt.Rows[0]["PM_BM"].ToString();

                    // Replaces the zero placeholders set above with the caller's area and unit
                    // price.
                    models.MJ = list[i].MJ;
                    models.DJ = list[i].DJ;

                    models.ZMDM = dt.Rows[0]["ZMDM"].ToString();

                    heji += models.JE;
                    newlist.Add(models);
                }
                // The total is the plain sum of the line amounts, and HJDX is that total written
                // as a Chinese money amount.
                item.HJJE = heji;
                item.HJDX = WlfpBIZ.ToChineseMoney(item.HJJE);

                return newlist;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the sanitized text, or a single space when it is blank after trimming. For
        /// example, "\t\n" becomes two spaces, trims to empty, and yields " ".
        /// </summary>
        public string RE_Value(string value)
        {
            if (RE_STR(value).Trim().Length == 0)
            {
                return " ";
            }
            else
            {
                return RE_STR(value);
            }
        }
        /// <summary>
        /// Returns 0 for blank input but otherwise parses the original value, not the sanitized
        /// one, using the current culture. Non-numeric text throws FormatException.
        /// </summary>
        public Decimal RE_Num(string value)
        {
            if (RE_STR(value).Trim().Length == 0)
            {
                return TI_SHI_ONE_NUM;
            }
            else
            {
                return Decimal.Parse(value);
            }
        }
        /// <summary>
        /// Swaps the ASCII double quote, backslash, ampersand, apostrophe and angle brackets for
        /// full-width or typographic lookalikes, then blanks control characters. For example,
        /// a&lt;b&gt; becomes a《b》. Null input throws when Replace is called on it.
        /// </summary>
        private string RE_STR(string str)
        {
            try
            {
                str = str.Replace("\"", "”");
                str = str.Replace(@"\", "＼");
                str = str.Replace("&", "＆");
                str = str.Replace("'", "’");
                str = str.Replace("<", "《");
                str = str.Replace(">", "》");
                return ReplaceString(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Replaces each character with code 0–31 or 127 by a space, so the length stays the same.
        /// </summary>
        private string ReplaceString(string input)
        {
            char[] chatArr = input.ToCharArray();

            for (int i = 0; i < chatArr.Length; i++)
            {
                int j = chatArr[i];
                if ((j >= 0 && j <= 31) || j == 127)
                    chatArr[i] = ' ';
            }
            string s = new string(chatArr);          
         
            return s;
        }

        /// <summary>
        /// Web交互
        /// </summary>
        /// <param name="web_url"></param>
        /// <param name="parm"></param>
        /// <returns></returns>
        public string[] ResultWebService(string web_url,string  parm)
        {
            try
            {
                string[] parm01 = new string[1];
                parm01[0] = parm;
                object result = WebServiceHelper.InvokeWebService(web_url, "getWeatherbyCityName", parm01);
                return (string[])result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取未上传的数据信息
        /// </summary>
        /// <param name="web_url"></param>
        /// <param name="web_pram"></param>
        /// <returns></returns>
        public DataSet Web_DataSet(string web_url, string web_pram)
        {
            try
            {
                string[] parm = new string[1];
                parm[0] = web_pram;
                object result = WebServiceHelper.InvokeWebService(web_url, "GetSKDList",parm);
                return (DataSet)result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 同步开具或删除信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="web_url"></param>
        /// <param name="parm"></param>
        /// <returns></returns>
        public bool IS_ReturnSuccess(int type, string web_url, string parm) 
        {
            try
            {
                // The configuration is read before the type is checked, so an unknown type still
                // reads the file before returning false.
                string db_name = DBClass.getXmlNodeValue("xml/Web_Service.xml", "DataBaseName");
                string[] parm03 = new string[2];
                parm03[0] = parm;
                parm03[1] = db_name;
                object result;
                if (type == 1)
                {
                    result = WebServiceHelper.InvokeWebService(web_url, "SetSKDTaxNO", parm03);
                }
                else if (type == 2)
                {
                    result = WebServiceHelper.InvokeWebService(web_url, "DelSKD", parm03);
                }
                else if (type == 3)
                {
                    result = WebServiceHelper.InvokeWebService(web_url, "RedSKD", parm03);
                }
                else
                {
                    return false;
                }
                return (bool)result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region  线程开启 插件进行开票信息回传
        /// <summary>
        /// Written once by UploadData on the caller's thread and read by Re_web on the worker
        /// thread.
        /// </summary>
        ClassUserInfo selfInfo;

        /// <summary>
        /// Starts the polling thread only on the first call for this instance. It is a background
        /// thread, so it does not keep the process alive at exit. Errors while starting are logged
        /// and not rethrown.
        /// </summary>
        public void UploadData(ClassUserInfo f)
        {
            try
            {
                if (aThread == null)
                {
                    _log.Debug("启动检测Web线程");
                    selfInfo = f;
                    aThread = new Thread(new ThreadStart(Re_web));
                    aThread.IsBackground = true;
                    //线程优先级
                    aThread.Priority = ThreadPriority.Normal;
                    aThread.Start();
                    _log.Debug("启动检测Web线程完成");

                }
            }
            catch (Exception ex)
            {
                _log.Error("启动Web线程发生异常：" + ex);
            }

        }

        /// <summary>
        /// Reads the service URL and the Web_interval seconds from selfInfo's settings, for example
        /// "30" becomes 30000 ms. A missing interval keeps the current delay, and a missing URL
        /// passes null to GetWebData.
        /// </summary>
        private void Re_web()
        {
            string start_url,web_earvimg;
            selfInfo.sys_brivonor_Var.TryGetValue("WebServiceUrl", out start_url);   
            if (selfInfo.sys_brivonor_Var.TryGetValue("Web_interval", out web_earvimg))
            {
                ii_internal =Convert.ToInt32(web_earvimg) * 1000;                
            }
            _log.Debug("Web_interval   " + ii_internal);
            // ib_stop is checked only between sleeps, so stopping can take up to one full interval
            // plus the time of one GetWebData call.
            while (ib_stop == false)
            {
                // A new UploadDataBiz is created for each poll, so nothing is carried between
                // passes through that object.
                UploadDataBiz up = new UploadDataBiz();
                up.GetWebData(selfInfo, start_url);
                Thread.Sleep(ii_internal);
            }

        }
        #endregion
    }
}
