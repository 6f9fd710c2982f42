/*
 * Implements a UserControl that issues a red-letter reversal (冲红) of an insurance-intermediary
 * invoice. On load it checks the user's rights and negative-amount allowance and fills the
 * invoice-code combos. Choosing an original code and an 8-character original number loads that
 * invoice through ZfChBIZ into fpk and list, shows it with negated totals and sets CH_BZ to 1.
 * Choosing a new invoice code fills in the next number, which is checked once it reaches 8
 * characters. Clicking [冲红] runs both checks again, rewrites fpk as the reversal and sends it as
 * business 11634. On success it stores the reversal locally, and InitPage then clears all state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Brivonor.Entity;

namespace Mars.BusiForms
{
    /// <summary>
    /// 保险中介发票冲红
    /// </summary>
    public partial class UserControlChBxzjfp : UserControl
    {
        /// <summary>
        /// Logger for this class; the catch block of each handler writes the exception here and
        /// also shows its message.
        /// </summary>
        private static readonly log4net.ILog _log
       = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session user, set once in the constructor. It supplies nsrbm, ccode, rights and the
        /// negative-amount allowance, and it is passed by ref to BussSend.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// Business helper used for all lookups and checks; InitPage creates a separate instance
        /// just for Getczsm.
        /// </summary>
        private ZfChBIZ chbiz = new ZfChBIZ();
        /// <summary>
        /// Null until get_yfpstate loads it. InitPage sets it back to null, and GetCHFPXX edits it
        /// in place into the reversal invoice.
        /// </summary>
        wlfp_fpk_zhty fpk = null;                          //获取综合填开发票主表
        /// <summary>
        /// Starts as an empty list, but InitPage, which runs on load, sets it to null. Only
        /// get_yfpstate fills it again, and BindData prefixes each item's XMMC and JSXM so that the
        /// send and the local insert carry negative values.
        /// </summary>
        List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();   //获取综合填开发票明细表
        string nsrbm;
        string ccode;
        /// <summary>
        /// Month filter built in Load as year-month followed by %, with the month not zero-padded;
        /// for example, March 2024 gives 2024-3%. It is only passed to select_CHZHTYFPHM.
        /// </summary>
        string time;
        /// <summary>
        /// Trimmed original code and number, refreshed from the combos by c_SelectedIndexChanged
        /// and get_yfpstate. yfphm is the item removed from cboYFPHM after a send.
        /// </summary>
        string yfpdm;
        string yfphm;
        /// <summary>
        /// Code and number of the new reversal invoice, refreshed from cboFPDM and txthm by the
        /// handlers and by get_fpstate.
        /// </summary>
        string fpdm;
        string fphm;
        private static readonly int TEXT_LEN = 20;
        private static readonly String TI_SHI_NULL = "";
        /// <summary>
        /// Invoice category passed to every check and lookup; Load also matches it against
        /// Is_fpzlbm to pick the allowance.
        /// </summary>
        string fpzlbm = "50";
        /// <summary>
        /// Negative amount still allowed for this category, taken from selfInfo in Load. It is
        /// passed to YZ_KCHFSJE before a send and stays 0 if no category entry matches.
        /// </summary>
        Decimal fsje = Decimal.Parse("0.00");
        /// <summary>
        /// Ready flag. BindData sets it to 1 after a complete bind, while InitPage and a failed
        /// get_fpstate set it to 0; the save path proceeds only when it is 1.
        /// </summary>
        int CH_BZ = 0;
        /// <summary>
        /// Industry filter passed to select_CHZHTYFPHM when listing original invoice numbers.
        /// </summary>
        string hymc = "[190030]保险中介服务业";
        /// <summary>
        /// Needs the session user before Load runs; it caches the taxpayer code and operator code
        /// used by every later lookup.
        /// </summary>
        public UserControlChBxzjfp(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            #region 给各个控件添加事件
            // Only controls placed directly in panelTMiddle get handlers, so the display labels in
            // panelchbxyfp do not react to clicks. Each handler then branches on the sender's type
            // name and Name.
            foreach (Control c in panelTMiddle.Controls)
            {
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(c_click);
                }
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new EventHandler(ct_click);
                }
                // Combos get both events: picking an item raises SelectedIndexChanged, while
                // typing raises TextChanged and reaches the 8-character check.
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                if (c is TextBox)
                {
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
            }
            #endregion
        }

        #region 控件SelectedIndexChanged方法
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both original values are re-read on every selection, even when the change came
                // from cboFPDM, so they stay in step with the combos.
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbx = (ComboBox)sender;
                    // A new original code reloads the number list for that code, limited to the
                    // current month and the industry. An empty code leaves the old list in place.
                    if (cbx.Name.Equals("cboYFPDM") && yfpdm.Length > 0)
                    {
                        cboYFPHM.Items.Clear();             //加载原票冲红综合填开票据发票号码
                        DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, time, hymc);
                        foreach (DataRow dr in dt.Rows)
                        {
                            cboYFPHM.Items.Add(dr["fphm"].ToString());
                        }
                    }
                    if (cbx.Name.Equals("cboFPDM"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);  //获取冲红发票号码
                            // Filling txthm raises c_TextChanged. That handler mirrors the number
                            // into the labels and, at 8 characters, runs get_fpstate, which may
                            // clear it again.
                            txthm.Text = fphm;
                            // The new code and number appear twice on the face: in lblFPDM/lblFPHM
                            // and in lblJDDM/lblJDHM.
                            lblFPDM.Text = fpdm;
                            lblFPHM.Text = fphm;
                            lblJDDM.Text = fpdm;
                            lblJDHM.Text = fphm;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                _log.Error(ee);
                MessageBox.Show(ee.Message);
            }
        }
        #endregion
        #region 控件click方法
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lb = (Label)sender;
                    if (lb.Name.Equals("lblxtwpch"))
                    {
                        // Opens UserControlKJGMFP through WlfpBIZ, passing the same user.
                        WlfpBIZ.IUserControlShow(new UserControlKJGMFP(selfInfo, 1), 1);
                    }
                    if (lb.Name.Equals("lblSave"))
                    {
                        // Both checks run again at save time because either number may have been
                        // edited after the first check. get_yfpstate also reloads fpk and list and
                        // binds them again.
                        bool yfp = get_yfpstate();//获取原发票相关信息
                        if (!yfp)
                        {
                            return;
                        }
                        //检验冲红发票号码是否改变
                        bool fpstates = get_fpstate();
                        if (!fpstates)
                        {
                            return;
                        }
                        // CH_BZ catches a bind that failed inside get_yfpstate. BindData handles
                        // its own exception by calling InitPage, which leaves CH_BZ at 0 and fpk
                        // and list null.
                        if (CH_BZ == 1 && fpk != null && list != null)
                        {
                            DialogResult result = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == result)
                            {
                                // A result of 0 from the allowance check against fsje stops the
                                // send before fpk is modified.
                                if (chbiz.YZ_KCHFSJE(fpk, fsje) == 0)
                                {
                                    return;
                                }
                                // Must run before the rows are built, because row 1 reads the
                                // reversal code, number, dates and negated totals that it writes
                                // into fpk.
                                GetCHFPXX();    //获取冲红发票信息
                                BussSend bussuiness = new BussSend(ref selfInfo);
                                BussStruct b = new BussStruct();
                                // datacol names the columns of each section. The first value of
                                // every data row names its section, and the remaining values must
                                // follow these names in order.
                                b.bussid = "11634";
                                b.datacol = new string[][]{new string[] {"as_userid"},
                                new string[] {"as_fpxx","fpdm" ,"fphm","fpzlbm","swjgdm" ,"swjgmc","nsrbm","fpzt" ,"fkfmc" ,
                                "fkfzjlx" ,"fkfzjhm","zbrbz" ,"skfmc","skfzjlx" ,"skfzjhm" ,"skflxdh","fbrbz" ,"hjje" ,
                                "hjdx" ,"sl" ,"se" ,"wspzh","bz","kpr" ,"bcrq" ,"kprq","drcs" ,"userid","username","mjlx",
                                "extprop1" ,"extprop2","extprop3" ,"extprop4", "extprop5","sbm","gsdjh","swdjh","zhg","xhg",
                                "jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"},
                                 new string[] {"as_fpmx","iserial","fpdm","fphm" ,"xmmc" ,"xmbh" ,
                               "jsxm","bdclph" ,"mj" ,"dj" ,"kxxz" ,"je" ,"wspzh","extprop1" ,"extprop2","extprop3" ,
                               "extprop4", "extprop5","zmdm","cdeje"}};
                                // One row for the user, one for the header, one per detail and one
                                // separator between consecutive details, giving 2n+1 rows in
                                // total. With 3 details: 0 user, 1 header, 2 detail, 3 separator,
                                // 4 detail, 5 separator, 6 detail.
                                b.data = new string[list.Count * 2 - 1 + 2][];
                                b.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // bcrq and kprq are both filled from BCRQ in yyyyMMddHHmmss form.
                                // extprop3 is sent as a fixed industry string instead of
                                // fpk.EXTPROP3.
                                b.data[1] = new string[] {"as_fpxx",fpk.FPDM,fpk.FPHM,fpk.FPZLBM, fpk.SWJGDM,fpk.SWJGMC,fpk.NSRBM,fpk.FPZT,fpk.FKFMC ,
                                fpk.FKFZJLX ,fpk.FKFZJHM ,fpk.ZBRBZ ,fpk.SKFMC ,fpk.SKFZJLX ,fpk.SKFZJHM ,fpk.SKFLXDH,fpk.FBRBZ ,fpk.HJJE.ToString() ,
                                 fpk.HJDX ,fpk.SL.ToString() ,fpk.SE.ToString() ,fpk.WSPZH ,fpk.BZ ,fpk.KPR ,fpk.BCRQ.ToString("yyyyMMddHHmmss") , fpk.BCRQ.ToString("yyyyMMddHHmmss"),fpk.DRCS.ToString() ,
                                 fpk.USERID ,fpk.USERNAME ,fpk.MJLX ,fpk.EXTPROP1 ,fpk.EXTPROP2 ,"[190030]保险业",fpk.EXTPROP4, fpk.EXTPROP5,
                                 fpk.SBM,fpk.GSDJH,fpk.SWDJH,fpk.ZHG,fpk.XHG,
                                 fpk.JFD,fpk.YSGJ,fpk.SHKHSJ,fpk.HBLX,fpk.SKDWDZ,fpk.FKDWDZ,
                                 fpk.CDEJE.ToString()};
                                int i;
                                int j;
                                // j starts after the two fixed rows and advances once per written
                                // row, so a separator goes before every detail except the first.
                                for (i = 0, j = 2; i < list.Count; i++)
                                {
                                    if (i > 0)
                                    {
                                        b.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    }
                                    // Fields with no source are sent as a single space. XMMC and
                                    // JSXM already carry the 负 and - prefixes added by BindData.
                                    b.data[j++] = new string[] {"as_fpmx",list[i].ISERIAL.ToString(),fpk.FPDM, fpk.FPHM,list[i].XMMC,
                                    " ",list[i].JSXM," ",list[i].MJ.ToString(),list[i].DJ.ToString(),
                                    " ",list[i].JE.ToString()," "," "," "," "," "," ",
                                    list[i].ZMDM,
                                    list[i].CDEJE.ToString()};
                                }
                                // Sends b under nsrbm, showing a wait message, and returns the
                                // reply. Any retmsg other than ok counts as a failure, and nothing
                                // is saved locally.
                                BussStruct bresult = bussuiness.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref b);
                                if (bresult.retmsg != "ok")
                                {
                                    // For a reply of err, then sep_col, then text, the 3-character
                                    // err and the separator are stripped so that only the server's
                                    // text is shown.
                                    if (bresult.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                    {
                                        MessageBox.Show("发票冲红失败：" + bresult.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票冲红失败：" + bresult.retmsg);
                                    }
                                    return;
                                }
                                //将冲红发票信息保存到本地数据库表中
                                int xh = chbiz.InsertTyjdfp(fpk, list,0, "", "", "", "");
                                // An xh of -1 or less means the local insert failed after the
                                // server had already accepted the reversal. Both branches remove
                                // the original number from cboYFPHM and reset the page.
                                if (xh > -1)
                                {
                                    MessageBox.Show("冲红成功！");
                                    cboYFPHM.Items.Remove(yfphm);
                                    InitPage();
                                }
                                else
                                {
                                    MessageBox.Show("服务器已冲红，但本地保存失败！");
                                    cboYFPHM.Items.Remove(yfphm);
                                    InitPage();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                _log.Error(ee);
            }
        }
        #endregion
        #region 控件picturebox_click方法
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    // Only a PictureBox named pictureBoxClose reacts: it closes this control's tab
                    // in the main tab control by Name. Clicks on other picture boxes do nothing.
                    if (pb.Name.Equals("pictureBoxClose"))
                    {
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, Name);
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                _log.Error(ee);
            }
        }
        #endregion
        #region 控件TextChanged方法
        private void c_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox tbx = (TextBox)sender;
                    if (tbx.Name.Equals("txthm"))
                    {
                        // Every edit of txthm is mirrored into both number labels, even before the
                        // number is complete.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        lblFPHM.Text = txthm.Text.ToString();
                        lblJDHM.Text = fphm;
                        txthm.Focus();
                        // The state check runs only when the 8th character arrives, since
                        // MaxLength is 8. A failed check clears the box, which re-enters this
                        // handler with length 0, so no second check runs.
                        if (txthm.Text.Length == 8)
                        {
                            if (!get_fpstate())
                            {
                                txthm.Text = "";          //判断冲红发票是否已经开具过或者无效
                            }
                        }
                    }
                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbx = (ComboBox)sender;
                    // An 8-character original number, typed or picked, loads and binds that
                    // invoice through get_yfpstate. Shorter text leaves the current display
                    // unchanged.
                    if (cbx.Name.Equals("cboYFPHM") && cbx.Text.Length == 8)
                    {
                        if (cbx.Name.Equals("cboYFPHM"))
                        {
                            bool yfp = get_yfpstate();
                            if (!yfp)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ee.Message);
                _log.Error(ee);
            }
        }
        #endregion
        #region 保险中介冲红初始化方法
        //初始化方法
        //主要的作用为：清空冲红发票信息及页面显示内容
        private void InitPage()
        {
            try
            {
                // Drops the loaded invoice and the ready flag so that a later save cannot reuse
                // them.
                CH_BZ = 0;
                fpk = null;
                list = null;
                picSave.Enabled = true;
                lblSave.Enabled = true;
                // Clearing these texts raises c_TextChanged, but at length 0 no check runs.
                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;
                foreach (Control c in panelchbxyfp.Controls)
                {
                    // Every child of the invoice panel whose Name starts with lbl is blanked,
                    // including the lblBZ TextBox and lblzfczsm. All names there are longer than
                    // three characters, so Substring does not throw.
                    if (c.Name.Substring(0, 3).Equals("lbl"))         //获取冲红发票信息赋为空
                    {
                        c.Text = "";
                    }
                }
                // lblzfczsm is refilled by Getczsm with argument 3 only after the loop, because
                // the loop has just blanked it.
                Brivonor.Bussiness.Business.ZfChBIZ chbiz = new ZfChBIZ();
                chbiz.Getczsm(lblzfczsm, 3);
            }
            catch (Exception ee)
            {
                MessageBox.Show("初始化页面发生异常：" + ee.Message);
                _log.Error(ee);
            }
        }
        #endregion
        #region 保险中介冲红获取冲红发票信息
        //获取冲红的发票信息
        private void GetCHFPXX()
        {
            // Turns the loaded original in fpk into the reversal in place, so fpk must be
            // non-null. The totals are read back from the labels set by BindData; for example, an
            // HJJE of 120.50 is shown as -120.50 and parses back to -120.50.
            fpk.FPZLBM = fpzlbm;
            fpk.FPZT = "1";
            fpk.BCRQ = Sys_Timer.CurTime;
            fpk.KPRQ = Sys_Timer.CurTime;
            string YFPDM = cboYFPDM.Text.ToString().Trim();
            string YFPHM = cboYFPHM.Text.ToString().Trim();
            fpk.EXTPROP1 = YFPHM;                    //原发票 发票号码
            fpk.EXTPROP2 = YFPDM;                    //原发票 发票代码
            fpk.EXTPROP4 = " ";                      //备用字段四
            fpk.EXTPROP5 = " ";                      //备用字段5
            fpk.HJDX = lblHJDX.Text.Trim().ToString();     //总价
            fpk.HJJE = Decimal.Parse(lblHJXX.Text.Trim().ToString());
            fpk.BCRQ = Sys_Timer.CurTime;                  //备存日期
            // The new number and code come from txthm and cboFPDM as checked by get_fpstate,
            // replacing the original's values in fpk.
            fpk.FPHM = txthm.Text.Trim().ToString();       //发票号码
            fpk.FPDM = cboFPDM.Text.Trim().ToString();

        }
        #endregion
        #region 保险中介冲红页面绑定数据
        //绑定数据
        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // Does nothing when either argument is null, and CH_BZ keeps its value.
                if (fpk != null && list != null)
                {
                    // The issue date shown is today's date, not the original invoice's date.
                    lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");                  //开票日期
                    lblHY.Text = fpk.EXTPROP3;
                    lblKPR.Text = fpk.KPR;                //开票人
                    lblFKFMC.Text = fpk.FKFMC;            //付款方名称
                    lblCBXZ.Text = fpk.WSPZH;             //承保险种
                    lblBZ.Text = fpk.BZ;                  //备注
                    lblSKFDZ.Text = fpk.SKDWDZ;           //收款单位地址
                    lblLXDH.Text = fpk.SKFLXDH;           //联系电话
                    // Taken from the session user rather than from fpk.
                    lblNSRSBH.Text = selfInfo.Nsr_sbh;        //收款方纳税人识别号                         
                    lblSKFMC.Text = fpk.SKFMC;            //收款方机构名称
                    lblBXDH.Text = fpk.ZHG;               //保险单号
                    lblPDH.Text = fpk.XHG;                //批单号
                    lblDSCFSXX.Text = fpk.SL.ToString();              //代收车船税
                    lblZNJXX.Text = fpk.SE.ToString();                //滞纳金
                    // Totals are negated by prefixing the text: 负 before the amount in words and -
                    // before the figure.
                    lblHJDX.Text = "负" + fpk.HJDX;            //合计（大写）
                    lblHJXX.Text = "-" + fpk.HJJE.ToString();        //合计（小写）

                    // Each pass overwrites the two fee labels, so with several details only the
                    // last one is shown. Every item in list is also prefixed in place.
                    for (int i = 0; i < list.Count; i++)
                    {
                        //保险费用
                        lblBXFDX.Text = "负" + list[i].XMMC.ToString();      //保险费用大写
                        lblBXJEXX.Text = "-" + list[i].JSXM.ToString();      //保险费用小写
                        //欲冲红发票明细表（获取的明细表）重新添加金额信息
                        list[i].XMMC = "负" + list[i].XMMC.ToString();
                        list[i].JSXM = "-" + list[i].JSXM.ToString();

                    }
                    // Reached only after every label and item is updated. An exception above skips
                    // this line, and InitPage then resets the page.
                    CH_BZ = 1;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("绑定数据发生异常：" + ee.Message);
                _log.Error(ee);
                InitPage();
            }
        }
        #endregion
        #region 原发票冲红票面状态检验公用方法
        //原发票冲红票面状态检验公用方法
        private bool get_yfpstate()
        {
            bool zt = false;
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();
            // Returns true only when both original-invoice checks pass. Every failure calls
            // InitPage, so no partly loaded original stays on screen.
            if (chbiz.YZ_FPGS(yfpdm, yfphm, Name, fpzlbm, 0) == 0)
            {
                InitPage();
                return false;
            }
            // Only a result of 1 from YZ_CH_TISHI allows loading; any other value resets the page.
            int TIshi = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, Name, fpzlbm, 0, (int)BizOperation.ChongHongFaPiao);
            if (TIshi == 1)
            {
                fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, Name, fpzlbm, 0);     //综合填开获取PMP的发票的主信息 
                list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, Name, fpzlbm, 0); //综合填开获取PMP的发票的明细信息
                BindData(fpk, list);                                                    //冲红页面绑定数据
                // True is returned even if BindData failed. The save path therefore also tests
                // CH_BZ, fpk and list.
                zt = true;
            }
            else
            {
                InitPage();
                zt = false;
            }
            return zt;
        }
        #endregion
        #region 冲红发票票面状态检验公用方法
        //检验冲红发票号码是否改变
        private bool get_fpstate()
        {
            bool zt = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            //冲红票面状态检验
            //判断冲红发票是否已经开具过或者无效
            int state = chbiz.YZ_CHFPGS(fpdm, fphm, Name, fpzlbm, 0);
            if (state == 1)
            {
                int result = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
                if (result == 0)
                {
                    zt = true;
                }
                else
                {
                    CH_BZ = 0;
                    zt = false;
                }
            }
            else
            {
                // A failed first check also clears txthm and lblFPHM. When called from
                // c_TextChanged, this re-enters that handler with empty text, and no check runs.
                txthm.Text = "";
                lblFPHM.Text = "";
                CH_BZ = 0;
                zt = false;
            }
            return zt;
        }
        #endregion      
        #region 保险中介冲红页面加载方法
        //页面加载
        private void UserControlChBxzjfp_Load(object sender, EventArgs e)
        {
            try
            {
                cboYFPDM.Location = new System.Drawing.Point(141, 5);
                InitPage();
                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                time = year + "-" + month + "%";
                // Each blocking condition disables panelMain, and with it every control inside,
                // then leaves Load early.
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }
                //发票冲红可开负数金额不为空
                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }
                else
                {

                    // The allowance is the Id_kkfsje entry at the same index as the Is_fpzlbm
                    // entry equal to fpzlbm. If no entry matches, fsje stays 0 and Load goes on.
                    for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                    {
                        if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                        {
                            fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                            if (fsje <= 0)
                            {
                                System.Windows.Forms.MessageBox.Show("您当前没有可用可开负数金额！");
                                panelMain.Enabled = false;
                                return;
                            }
                        }
                    }
                }

                //加载发票代码以及发票号码
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    // LoadFPDM fills cboYFPDM and cboFPDM; a false result disables the page.
                    panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                _log.Error(ee);
            }

        }
        #endregion
    }
}
