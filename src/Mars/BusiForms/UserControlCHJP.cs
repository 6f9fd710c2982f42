/*
 * A form for reversing an invoice: the user picks an original invoice code and number, the control
 * checks them through ZfChBIZ and shows that invoice's header and lines with negated totals, then
 * the user picks a new code and number for the reversing invoice. Clicking lblSave revalidates
 * both, rewrites the loaded header with the new code, number and negative total, sends it and its
 * lines to the server through BussSend, and on success archives it locally. State lives in the
 * fpk, list and CH_BZ fields, which get_yfpstate and BindData fill and InitPage clears.
 * UserControlCHJP_Load must pass its permission checks and fill the code combo boxes before any of
 * this can run.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;

namespace Mars.BusiForms
{ 
    /// <summary>
    /// 卷票冲红
    /// </summary>   
    public partial class UserControlCHJP : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Logger named after the declaring type, found by reflection so the line needs no edit if
        /// copied.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Session info handed in by the constructor; supplies the taxpayer and user codes,
        /// permissions, the printer settings and the tab control.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Every lookup, check and archive call in this control goes through this one instance.
        /// </summary>
        private ZfChBIZ chbiz = new Brivonor.Bussiness.Business.ZfChBIZ();

        /// <summary>
        /// Header of the invoice being reversed; null until get_yfpstate loads it and again after
        /// InitPage, and overwritten in place by GetCHFPXX just before sending.
        /// </summary>
        private wlfp_fpk_zhty fpk = null;
        /// <summary>
        /// Line items of that invoice, loaded together with fpk; InitPage sets it to null.
        /// </summary>
        private List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>(); 

        /// <summary>
        /// 文字长度
        /// </summary>
        private static readonly int TEXT_LEN = 20;
        private static readonly string TI_SHI_NULL = "";

        /// <summary>
        /// Both are copied from selfInfo in the constructor and passed unchanged to every lookup.
        /// </summary>
        string nsrbm = "";
        string ccode = "";
        /// <summary>
        /// Built in UserControlCHJP_Load from the current year and month plus "%", and passed to
        /// select_CHZHTYFPHM; the month is not zero-padded, so month 3 gives a string ending in
        /// "-3%".
        /// </summary>
        string time = "";
        /// <summary>
        /// The Y-prefixed pair is the original invoice's code and number; fpdm and fphm are the new
        /// ones. All four are re-read from the controls by the handlers and the checks.
        /// </summary>
        string yfpdm = "";
        string yfphm = "";
        string fpdm = "";
        string fphm = "";

        /// <summary>
        /// Kind code passed to each ZfChBIZ check and lookup, and the key matched against Is_fpzlbm
        /// when reading the negative-amount allowance.
        /// </summary>
        string fpzlbm = "51";

        /// <summary>
        /// Set to 1 only when BindData finishes; reset to 0 by InitPage and by a failed
        /// get_fpstate. The save path runs only while it is 1.
        /// </summary>
        int CH_BZ = 0;

        /// <summary>
        /// Allowance for negative invoices taken from selfInfo in UserControlCHJP_Load and checked
        /// by YZ_KCHFSJE before sending.
        /// </summary>
        decimal fsje = decimal.Parse("0.00");

        public UserControlCHJP(ClassUserInfo f)
        {
            // Must run first so panelTMiddle.Controls holds the controls the loop below wires up.
            InitializeComponent();

            this.selfInfo = f;

            this.nsrbm = this.selfInfo.Nsrbm;
            this.ccode = this.selfInfo.Kpy_ccode;

            //注册事件
            foreach (Control c in this.panelTMiddle.Controls)
            {
                // Every label in the top panel gets c_click, but c_click acts only on lblSave; the
                // PictureBox handler acts only on a control named pictureBoxClose.
                if (c is Label)
                    ((Label)c).Click += new EventHandler(this.c_click);

                if (c is PictureBox)
                    ((PictureBox)c).Click += new EventHandler(this.ct_click);

                // Combo boxes get both handlers, so a pick from the list fires
                // c_SelectedIndexChanged and c_TextChanged.
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(this.c_SelectedIndexChanged);
                    c.TextChanged += new EventHandler(this.c_TextChanged);
                }
                if (c is TextBox)
                    c.TextChanged += new EventHandler(this.c_TextChanged);
            }
        }

        /// <summary>
        /// Picking an original code reloads the number list for it; picking a new code fetches its
        /// next number and writes it into txthm, which in turn fires c_TextChanged for txthm.
        /// </summary>
        void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.yfpdm = this.cboYFPDM.Text.Trim().ToString();
                this.yfphm = this.cboYFPHM.Text.Trim().ToString();

                // Compares the exact runtime type name, so a subclass of ComboBox would not match.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;

                    //原发票代码
                    if (c.Name.Equals("cboYFPDM"))
                    {
                        if (this.yfpdm.Length > 0)
                        {
                            // Cleared before refilling so numbers from a previously chosen code do
                            // not remain.
                            this.cboYFPHM.Items.Clear();

                            DataTable dt = this.chbiz.select_CHZHTYFPHM(this.yfpdm, this.nsrbm, this.ccode, this.time);
                            foreach (DataRow row in dt.Rows)
                            {
                                this.cboYFPHM.Items.Add(row["fphm"].ToString());
                            }
                        }
                    }

                    //发票代码
                    if (c.Name.Equals("cboFPDM"))
                    {
                        this.fpdm = this.cboFPDM.Text.Trim().ToString();
                        this.fphm = "";
                        if (this.fpdm.Length > 0)
                        {
                            // Setting txthm.Text here triggers c_TextChanged, which re-reads fpdm
                            // and fphm and, when the number has 8 characters, runs get_fpstate.
                            this.fphm = this.chbiz.select_CHFPHM(this.ccode, this.fpdm);
                            this.txthm.Text = this.fphm;
                            this.lblFPDM.Text = this.fpdm;
                            this.lblFPHM.Text = this.fphm;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Save path: validate the original invoice, validate the new code and number, confirm,
        /// check the allowance, build the reversing record, send it, then archive locally and reset
        /// the page.
        /// </summary>
        void c_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label l = (Label)sender;

                    if (l.Name.Equals("lblSave"))
                    {
                        // Order matters: get_yfpstate reloads fpk and list and sets CH_BZ through
                        // BindData, then get_fpstate may clear CH_BZ if the new number is
                        // rejected.
                        bool bss = this.get_yfpstate();
                        if (!bss)
                            return;

                        bool bs = this.get_fpstate();
                        if (!bs)
                            return;

                        //冲红开票
                        if (this.CH_BZ == 1 && this.fpk != null && this.list != null)
                        {
                            // Reached only when both checks passed and the data is bound; a No
                            // answer leaves everything as it is.
                            DialogResult result = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (DialogResult.Yes == result)
                            {
                                //验证冲红发票金额是否超出
                                if (this.chbiz.YZ_KCHFSJE(fpk, fsje) == 0)
                                    return;

                                //点击冲红,寻找冲红发票信息，赋值用于打印
                                this.GetCHFPXX();

                                #region 保存服务
                                // selfInfo is passed by ref to the sender.
                                BussSend s = new BussSend(ref this.selfInfo);
                                BussStruct struct_c = new BussStruct();

                                struct_c.bussid = "11634";
                                struct_c.datacol = new string[][]{ new string[]{ "as_userid" }, new string[]{ "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm"
                                , "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz","hjje", "hjdx","sl", "se","wspzh", "bz","kpr", "bcrq","kprq", "drcs", "userid", "username", "mjlx", "extprop1"
                                , "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" }
                            , new string[]{ "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5","zmdm", "cdeje"} };
                                // One row for the user id, one for the header, one per line item
                                // and a separator between consecutive items; for 3 items that is
                                // 3*2-1+2 = 7 rows.
                                struct_c.data = new string[this.list.Count * 2 - 1 + 2][];
                                struct_c.data[0] = new string[] { "as_userid", this.selfInfo.Kpy_ccode };
                                // Values must stay in the same order as the as_fpxx column names
                                // above; BCRQ fills both the bcrq and kprq columns.
                                struct_c.data[1] = new string[]{ "as_fpxx", this.fpk.FPDM, this.fpk.FPHM, this.fpk.FPZLBM, this.fpk.SWJGDM
                            , this.fpk.SWJGMC, this.fpk.NSRBM, this.fpk.FPZT, this.fpk.FKFMC, this.fpk.FKFZJLX, this.fpk.FKFZJHM, this.fpk.ZBRBZ
                            , this.fpk.SKFMC, this.fpk.SKFZJLX, this.fpk.SKFZJHM, fpk.SKFLXDH, this.fpk.FBRBZ, this.fpk.HJJE.ToString()
                            , this.fpk.HJDX, this.fpk.SL.ToString(), this.fpk.SE.ToString(), this.fpk.WSPZH, this.fpk.BZ, this.fpk.KPR
                            , this.fpk.BCRQ.ToString("yyyyMMddHHmmss"), this.fpk.BCRQ.ToString("yyyyMMddHHmmss"), this.fpk.DRCS.ToString()
                            , this.fpk.USERID, this.fpk.USERNAME, this.fpk.MJLX, this.fpk.EXTPROP1, this.fpk.EXTPROP2, this.fpk.EXTPROP3
                            , this.fpk.EXTPROP4, this.fpk.EXTPROP5, this.fpk.SBM, this.fpk.GSDJH, this.fpk.SWDJH, this.fpk.ZHG, this.fpk.XHG
                            , this.fpk.JFD, this.fpk.YSGJ, this.fpk.SHKHSJ, this.fpk.HBLX, this.fpk.SKDWDZ, this.fpk.FKDWDZ, this.fpk.CDEJE.ToString() };

                                // Rows 0 and 1 are taken, so line-item rows start at index 2.
                                int i = 0, j = 2;
                                for (i = 0; i < this.list.Count; i++)                                 
                                {
                                    // A separator row goes before every item except the first,
                                    // which is why the array size subtracts one.
                                    if (i > 0) struct_c.data[j++] = new string[]{ "as_fpmx", BussStruct.rowSeperator };

                                    // Code and number come from fpk, already replaced with the new
                                    // ones by GetCHFPXX; single spaces fill the columns with no
                                    // source value so the 19 values line up with the 19 as_fpmx
                                    // names.
                                    struct_c.data[j++] = new string[] { "as_fpmx", this.list[i].ISERIAL.ToString(), this.fpk.FPDM, this.fpk.FPHM
                            , this.list[i].XMMC, " ", this.list[i].JSXM, " ", this.list[i].MJ.ToString(), this.list[i].DJ.ToString(), " "
                            , this.list[i].JE.ToString(), " ", " ", " ", " ", " ", " ", this.list[i].ZMDM, this.list[i].CDEJE.ToString() };
                                }

                                // Any reply other than "ok" aborts before local archiving.
                                BussStruct struct_ret = s.MsgSend(this.nsrbm, "正在将发票数据保存到服务器，请稍后……", ref struct_c);

                                if (struct_ret.retmsg != "ok")
                                {
                                    // An "err" reply followed by the column separator has both
                                    // stripped so only the server's text is shown; any other reply
                                    // is shown whole.
                                    if (struct_ret.retmsg.StartsWith("err" + Brivonor.Entity.BussStruct.sep_col))
                                    {
                                        MessageBox.Show("发票冲红失败：" + struct_ret.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票冲红失败：" + struct_ret.retmsg);
                                    }

                                    return;
                                }
                                #endregion

                                #region 归档

                                //发票冲红归档
                                int k = this.chbiz.InsertTyjdfp(this.fpk, this.list, 0, "", "", "", "");
                                // The server save has already succeeded by now.
                                if (k > -1)
                                {
                                    // The server has already accepted the reversal, so both
                                    // branches drop the used original number from the list and
                                    // reset the page; only the message differs when local
                                    // archiving returns a negative value.
                                    MessageBox.Show("冲红成功！");

                                    //删除已经冲红的发票信息
                                    this.cboYFPHM.Items.Remove(this.yfphm);

                                    //页面初始化
                                    this.InitPage();
                                }
                                else
                                {
                                    MessageBox.Show("服务器已冲红，但本地保存失败！");
                                    this.cboYFPHM.Items.Remove(this.yfphm);
                                    this.InitPage();
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Closes this tab when the clicked picture box is named pictureBoxClose; other picture
        /// boxes do nothing.
        /// </summary>
        void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox p = ((PictureBox)sender);

                    if (p.Name.Equals("pictureBoxClose"))
                    {
                        ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, this.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Typing or assigning a new number mirrors it into the preview labels and checks it once
        /// it reaches 8 characters, the MaxLength of txthm; an original number of 8 characters
        /// triggers loading of that invoice.
        /// </summary>
        void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox t = (TextBox)sender;

                    if (t.Name.Equals("txthm"))
                    {
                        // fphm is not trimmed here, unlike fpdm.
                        this.fpdm = this.cboFPDM.Text.Trim().ToString();
                        this.fphm = this.txthm.Text.ToString();

                        this.lblFPHM.Text = this.txthm.Text.ToString();
                        this.lblJDM.Text = this.fphm;

                        //焦点
                        this.txthm.Focus();

                        // Clearing txthm on a rejected number re-enters this handler with an empty
                        // string, which stops at this length check.
                        if (this.txthm.Text.Length == 8)
                        {
                            bool bs = this.get_fpstate();
                            if (!bs)
                                this.txthm.Text = "";
                        }
                    }
                }

                //原发票号码发生改变时
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;

                    if (c.Name.Equals("cboYFPHM"))
                    {

                        // A full-length original number loads and binds the invoice through
                        // get_yfpstate, filling the preview before the user clicks save.
                        if (c.Text.Length == 8)
                        {
                            if (c.Name.Equals("cboYFPHM"))
                            {
                                bool bss = this.get_yfpstate();
                                if (!bss)
                                    return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        #region 自定义方法

        //初始化页面
        private void InitPage()
        {
            // Returns the control to its starting state and clears CH_BZ, so a save cannot proceed
            // until an invoice is loaded and bound again.
            try
            {
                CH_BZ = 0;

                this.fpk = null;
                // Both are cleared so the save path's null checks fail until get_yfpstate reloads
                // them.
                this.list = null;

                picSave.Enabled = true;
                lblSave.Enabled = true;

                this.lsvPM.Items.Clear();
                this.lsvPM.Visible = false;

                this.cboYFPHM.Text = TI_SHI_NULL;
                this.txthm.Text = TI_SHI_NULL;
                if (this.cboYFPHM.Text.Trim().ToString() != "")
                {
                    this.cboYFPHM.Items.Remove(this.cboYFPHM.Text.Trim().ToString());
                }

                foreach (Control c in this.panelChjp.Controls)
                {
                    // Blanks every preview control whose name starts with "lbl", including
                    // lblzfczsm and lblFKDWSBH; label2 keeps its caption.
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = TI_SHI_NULL;
                    }
                }

                // Refills lblzfczsm, which the loop above just blanked.
                ZfChBIZ zf = new ZfChBIZ();
                zf.Getczsm(this.lblzfczsm, 3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        //获取发票冲红的信息
        private void GetCHFPXX()
        {
            // Turns the loaded original header into the reversing one; relies on BindData having
            // filled the labels, and a parse failure here is caught by c_click's handler.
            this.fpk.FPZLBM = this.fpzlbm;
            this.fpk.FPZT = "1";
            this.fpk.BCRQ = Sys_Timer.CurTime;

            this.fpk.KPRQ = Sys_Timer.CurTime;

            //赋值
            string s1 = this.cboYFPDM.Text.ToString().Trim();
            string s2 = this.cboYFPHM.Text.ToString().Trim();

            // The original number and code are kept in EXTPROP1 and EXTPROP2 before FPHM and FPDM
            // are replaced below.
            this.fpk.EXTPROP1 = s2;
            this.fpk.EXTPROP2 = s1;
            this.fpk.EXTPROP4 = " ";
            this.fpk.EXTPROP5 = this.selfInfo.printDocument1.PrinterSettings.PrinterName;

            //读取界面显示信息
            this.fpk.HJDX = this.lblHJDX.Text.Trim().ToString();
            // lblHJXX holds the amount BindData prefixed with "-", so a total of 12.50 is stored
            // back as -12.50.
            this.fpk.HJJE = decimal.Parse(this.lblHJXX.Text.Trim().ToString());
            this.fpk.BCRQ = Sys_Timer.CurTime;
            // Replaces the original code and number with the new ones, which the request then
            // sends in both header and line rows.
            this.fpk.FPHM = this.txthm.Text.Trim().ToString();
            this.fpk.FPDM = this.cboFPDM.Text.Trim().ToString();
        }

        //绑定数据
        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            // Shows the header and lines in the preview; nothing happens if either is null, and an
            // exception resets the page, so CH_BZ becomes 1 only on full success.
            try
            {
                if (fpk != null && list != null)
                {
                    this.lsvPM.Visible = true;
                    this.lblFPDM.Text = fpk.FPDM;
                    this.lblNSRBM.Text = this.selfInfo.Nsr_sbh;

                    this.lblFKFMC.Text = fpk.FKFMC;
                    this.lblSKFMC.Text = fpk.SKFMC;

                    // Overwrites the value set from selfInfo a few lines up, so the header's NSRBM
                    // is what shows.
                    this.lblNSRBM.Text = fpk.NSRBM;
                    this.lblFKDWSBH.Text = fpk.FKFZJHM;
                    this.lblHJDX.Text = fpk.HJDX;
                    this.lblHJXX.Text = fpk.HJJE.ToString();

                    this.lblKPR.Text = fpk.KPR;
                    this.lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");

                    //绑定数据
                    this.lblHJDX.Text = "负" + fpk.HJDX;
                    // The totals are rebound with a negative sign; GetCHFPXX later reads these
                    // labels back into fpk.
                    this.lblHJXX.Text = "-" + Convert.ToString(fpk.HJJE);

                    this.lblHY.Text = WlfpBIZ.JQ_HYMC(fpk.EXTPROP3.ToString());

                    //绑定发票列表
                    this.lsvPM.Items.Clear();
                    // Each row shows XMMC, DJ, MJ and JE, matching the four columns of lsvPM.
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem lv = new ListViewItem();
                        lv.SubItems[0].Text = list[i].XMMC.ToString();
                        lv.SubItems.Add(list[i].DJ.ToString());
                        lv.SubItems.Add(list[i].MJ.ToString());
                        lv.SubItems.Add(list[i].JE.ToString());
                        this.lsvPM.Items.Add(lv);
                    }

                    // Marks the data as bound so the save path may proceed.
                    this.CH_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
                // Clears any partly filled labels and keeps CH_BZ at 0.
                this.InitPage();
            }
        }

        //判断是否满足冲红条件
        private bool get_yfpstate()
        {
            // Returns true only when the original code and number exist and YZ_CH_TISHI returns 1;
            // it then reloads fpk and list and binds them. Any other result resets the page.
            bool bs = false;
            this.yfpdm = this.cboYFPDM.Text.Trim().ToString();
            this.yfphm = this.cboYFPHM.Text.Trim().ToString();

            //发票管理中是否存在该代码和号码
            if (this.chbiz.YZ_FPGS(this.yfpdm, this.yfphm, this.Name, this.fpzlbm, 0) == 0)
            {
                this.InitPage();
                return false;
            }

            //发票是否冲红
            if (this.chbiz.YZ_CH_TISHI(string.Empty, string.Empty, this.yfpdm, this.yfphm, this.selfInfo, this.Name, this.fpzlbm, 0, (int)BizOperation.ChongHongFaPiao) == 1)
            {
                // The current fpk and list are passed in and replaced by the returned objects.
                this.fpk = chbiz.select_ZHTY(this.yfpdm, this.yfphm, this.fpk, this.selfInfo, this.Name, this.fpzlbm, 0);
                this.list = chbiz.select_ZHTYMX(this.yfpdm, this.yfphm, this.list, this.selfInfo, this.Name, this.fpzlbm, 0);
                this.BindData(this.fpk, this.list);
                bs = true;
            }
            else
            {
                this.InitPage();
                bs = false;
            }

            return bs;
        }

        //判断是否满足冲红条件条件
        private bool get_fpstate()
        {
            // Returns true only when YZ_CHFPGS returns 1 and YZ_CH_FPHMTISHI returns 0; either
            // failure clears CH_BZ.
            bool bs = false;

            this.fpdm = this.cboFPDM.Text.Trim().ToString();
            this.fphm = this.txthm.Text.ToString();

            // A result other than 1 empties the number box and its preview label as well.
            int k = this.chbiz.YZ_CHFPGS(this.fpdm, this.fphm, this.Name, this.fpzlbm, 0);
            if (k == 1)
            {
                //发票管理中是否已存在该代码号码的发票
                int i = this.chbiz.YZ_CH_FPHMTISHI(this.fpdm, this.fphm, this.selfInfo, this.Name, this.fpzlbm, (int)BizOperation.ChongHongFaPiao);
                if (i == 0)
                {
                    bs = true;
                }
                else
                {
                    this.CH_BZ = 0;
                    bs = false;
                }
            }
            else
            {
                // Emptying txthm re-enters c_TextChanged with length 0, which skips the check.
                this.txthm.Text = "";
                this.lblFPHM.Text = "";
                this.CH_BZ = 0;
                bs = false;
            }

            return bs;
        }

        #endregion

        /// <summary>
        /// Runs the permission checks in order; each failure disables panelMain, which blocks all
        /// input on the control.
        /// </summary>
        private void UserControlCHJP_Load(object sender, EventArgs e)
        {
            try
            {
                // Puts cboYFPDM back at its designer position.
                this.cboYFPDM.Location = new Point(138, 5);
                this.InitPage();

                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                // Month is appended without padding, so month 3 yields "-3%".
                this.time = year + "-" + month + "%";

                //双定户不能冲红
                if (this.selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    this.panelMain.Enabled = false;
                    return;
                }

                //验证可开负数金额是否等于0
                if (this.selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    this.panelMain.Enabled = false;
                    return;
                }

                // Is_fpzlbm is read with the same index as Id_kkfsje; the entry whose kind code
                // equals fpzlbm supplies fsje, and a value of 0 or less disables the control.
                for (int i = 0; i < this.selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                {
                    if (this.selfInfo.sdhAuth.Is_fpzlbm[i] == this.fpzlbm)
                    {
                        this.fsje = this.selfInfo.sdhAuth.Id_kkfsje[i];
                        if (this.fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            this.panelMain.Enabled = false;
                            return;
                        }
                    }
                }

                // Fills the original-code and new-code combo boxes; a false result disables the
                // control.
                if (!this.chbiz.LoadFPDM(this.fpzlbm, this.nsrbm, this.ccode, this.cboYFPDM, this.cboFPDM, 0))
                {
                    this.panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
    }
}
