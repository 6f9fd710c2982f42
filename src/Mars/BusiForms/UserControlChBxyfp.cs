/*
 * Issues a reversal (冲红) invoice against an existing original invoice. The user picks an original
 * invoice code and number, and the original's header and detail rows are loaded and shown with
 * negated amounts. The user then picks a new invoice code, whose next number is filled in for
 * them. Clicking the save label re-validates both invoices, rewrites the loaded rows into negative
 * amounts under the new code and number, sends them to the server, and then stores them locally.
 * The handlers share state through fields: fpk and list hold the loaded invoice, CH_BZ marks that
 * it is bound, and fsje and time are set by Load. Load therefore has to run before any selection,
 * and the original must bind before save can proceed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.DataSer;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using DevComponents.DotNetBar;
using Mars.BusiForms;
using log4net;
using System.Data;
using System.Drawing.Printing;

namespace Mars.BusiForms
{
    /// <summary>
    /// 运输业冲红发票
    /// </summary>
    public partial class UserControlChBxyfp : UserControl
    {
        /// <summary>
        /// 日志记录对象
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared business object used for every lookup, validation and local insert in this
        /// control.
        /// </summary>
        private ZfChBIZ chbiz = new ZfChBIZ();
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Text written into cboYFPHM, txthm and txtBZ when InitPage resets the page.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";

        /// <summary>
        /// Header row of the loaded invoice. get_yfpstate fills it, GetCHFPXX rewrites it in place
        /// into the reversal, and InitPage sets it back to null.
        /// </summary>
        private wlfp_fpk_zhty fpk;
        /// <summary>
        /// Detail rows matching fpk, with the same lifecycle: loaded by get_yfpstate, negated by
        /// GetCHFPXX, and nulled by InitPage.
        /// </summary>
        private List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();
        /// <summary>
        /// Taken from the user info in the constructor and passed to the number lookups, LoadFPDM
        /// and MsgSend.
        /// </summary>
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// Set in Load to the year, "-", the month and "%". The month is not zero-padded, so month
        /// 3 gives "…-3%". It is passed to select_CHZHTYFPHM when original numbers are listed.
        /// </summary>
        string time;

        /// <summary>
        /// Original invoice code and number, re-read from the two combos whenever the selection
        /// changes or get_yfpstate runs.
        /// </summary>
        string yfpdm;
        string yfphm;
        /// <summary>
        /// Passed to every validation and lookup below, matched against Is_fpzlbm in Load to choose
        /// fsje, and written into fpk.FPZLBM by GetCHFPXX.
        /// </summary>
        string fpzlbm = "50";
        /// <summary>
        /// Stays 0 unless Load finds a matching entry; YZ_KCHFSJE checks it before anything is
        /// sent.
        /// </summary>
        decimal fsje = decimal.Parse("0.00");
        /// <summary>
        /// Code and number of the new reversal invoice, taken from cboFPDM and txthm.
        /// </summary>
        string fpdm;
        string fphm;
        /// <summary>
        /// Set to 1 by BindData once an original is displayed, and to 0 by InitPage or a failed
        /// get_fpstate. Save only proceeds while it is 1.
        /// </summary>
        int CH_BZ = 0;
        /// <summary>
        /// Sent in the extprop3 column of the header row in place of fpk.EXTPROP3.
        /// </summary>
        string hymc = "[190020]报关代理业";

        /// <summary>
        /// 重载构造
        /// </summary>
        /// <param name="f"></param>
        public UserControlChBxyfp(ClassUserInfo f)
        {
            // Must run first so the controls in panelTMiddle exist before handlers are attached to
            // them.
            InitializeComponent();
            selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;

            //添加控件事件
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
        }

        #region <控件事件>
        /// <summary>
        /// 改变SelectedIndexChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos are read on every change so yfpdm and yfphm match what is on screen
                // before either branch runs.
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();

                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cmb = (ComboBox)sender;
                    // Picking an original code rebuilds the list of original numbers for that
                    // code, using ccode and the month pattern in time.
                    if (cmb.Name.Equals("cboYFPDM") && yfpdm.Length > 0)
                    {
                        // 加载原票段
                        cboYFPHM.Items.Clear();
                        DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, time);
                        foreach (DataRow dr in dt.Rows)
                        {
                            this.cboYFPHM.Items.Add(dr["fphm"].ToString());
                        }
                    }
                    // Picking a new code looks up its next number. Writing it into txthm fires
                    // c_TextChanged, which runs get_fpstate once the number is 8 characters long.
                    if (cmb.Name.Equals("cboFPDM"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // 加载传入的可用起始发票号码号码
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            txthm.Text = fphm;
                            lblFPDM.Text = fpdm;
                            lblFPHM.Text = fphm;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the handler returns normally.
                _log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 控件Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label la = (Label)sender;
                    if (la.Name.Equals("lblxtwpch"))
                    {
                        // Opens a different control through WlfpBIZ.IUserControlShow, passing the
                        // user info and 1.
                        WlfpBIZ.IUserControlShow(new UserControlKJGMFP(selfInfo, 1), 1);
                    }
                    if (la.Name.Equals("lblSave"))//冲红保存
                    {
                        // Save re-validates the original first and then the new number. Each
                        // failure returns early, and get_yfpstate rebinds fpk and list, or resets
                        // the page, on every click.
                        bool bSource = get_yfpstate();//获取原票上的数据
                        if (!bSource)
                            return;
                        bool bSource1 = get_fpstate();//获取冲红票的数据
                        if (!bSource1)
                            return;

                        // Only continues when an original is bound and both data holders are
                        // present.
                        if (this.CH_BZ == 1 && fpk != null && list != null)
                        {
                            //点击冲红标签保存冲红数据至服务器
                            DialogResult dr = DialogResult.Yes;

                            dr = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (DialogResult.Yes == dr)
                            {
                                //可红冲金额，进行校验
                                if (chbiz.YZ_KCHFSJE(fpk, fsje) == 0)
                                {
                                    // The amount check runs on fpk before GetCHFPXX rewrites it,
                                    // so it sees the loaded values.
                                    return;
                                }

                                // Negates the amounts and stamps the new code and number into fpk
                                // and list. This must happen before the rows below are built from
                                // them.
                                GetCHFPXX();

                                //发送数据接口
                                BussSend bs = new BussSend(ref selfInfo);
                                BussStruct bsdata = new BussStruct();
                                // Each datacol entry names a row type followed by its columns, and
                                // every data row below must list its values in that same column
                                // order.
                                bsdata.bussid = "11634";//上传发票数据

                                //根据后台需求协议拼装数据
                                bsdata.datacol = new string[][] {
                            new string[]{ "as_userid" },
                            new string[]{ "as_fpxx",
                            		"fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm",
                                    "zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh","fbrbz",
                                    "hjje","hjdx","sl","se","wspzh","bz","kpr","bcrq","kprq","drcs","userid","username",
                                    "mjlx","extprop1","extprop2","extprop3","extprop4","extprop5",
                                    "sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"
                            },
                            new string[]{ "as_fpmx",
                                    "iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj","kxxz","je","wspzh",
                                    "extprop1","extprop2","extprop3","extprop4","extprop5","zmdm","cdeje"
                            }
                        };
                                // Two leading rows plus one row per detail, plus a separator row
                                // between details. For example, 3 details give 3*2-1+2 = 7 rows.
                                bsdata.data = new string[list.Count * 2 - 1 + 2][];//设计冲红发票数据明细
                                // Row 0 carries the user id. Row 1 carries the 46 header values in
                                // the same order as the 46 as_fpxx columns; bcrq and kprq both
                                // take BCRQ.
                                bsdata.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                bsdata.data[1] = new string[]{"as_fpxx",
                            fpk.FPDM,fpk.FPHM,fpk.FPZLBM,fpk.SWJGDM,fpk.SWJGMC,fpk.NSRBM,fpk.FPZT,
                                fpk.FKFMC,fpk.FKFZJLX,fpk.FKFZJHM,fpk.ZBRBZ,fpk.SKFMC,
                                fpk.SKFZJLX,fpk.SKFZJHM,fpk.SKFLXDH,fpk.FBRBZ,fpk.HJJE.ToString(),
                                fpk.HJDX,fpk.SL.ToString(),fpk.SE.ToString(),fpk.WSPZH,fpk.BZ,
                                fpk.KPR,fpk.BCRQ.ToString("yyyyMMddHHmmss"),fpk.BCRQ.ToString("yyyyMMddHHmmss"),
                                fpk.DRCS.ToString(),fpk.USERID,fpk.USERNAME,
                                fpk.MJLX,fpk.EXTPROP1,fpk.EXTPROP2,hymc,fpk.EXTPROP4,
                                fpk.EXTPROP5,fpk.SBM,fpk.GSDJH,fpk.SWDJH,fpk.ZHG,fpk.XHG,fpk.JFD,
                                fpk.YSGJ,fpk.SHKHSJ,fpk.HBLX,fpk.SKDWDZ,fpk.FKDWDZ,fpk.CDEJE.ToString()};

                                // j starts after the two leading rows. With 2 details, data[2] is
                                // detail 0, data[3] is the separator, and data[4] is detail 1,
                                // filling all 5 slots.
                                for (int i = 0, j = 2; i < list.Count; i++)
                                {
                                    if (i > 0) bsdata.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };

                                    // Nineteen values to match the 19 as_fpmx columns. JE is sent
                                    // as loaded, EXTPROP1 carries the value negated by GetCHFPXX,
                                    // and unused columns get a space or "0.00".
                                    bsdata.data[j++] = new string[] { "as_fpmx",
                                list[i].ISERIAL.ToString(),
                                fpk.FPDM,
                                fpk.FPHM,
                                list[i].XMMC,
                                " ",
                                list[i].JSXM,
                                " ",
                                "0.00",
                                "0.00",
                                " ",
                                list[i].JE.ToString(),
                                " ",
                                list[i].EXTPROP1.ToString(),
                                " ",
                                " ",
                                " ",
                                " ",
                                list[i].ZMDM,list[i].CDEJE.ToString()};
                                }

                                //发送数据到服务器
                                BussStruct msg = bs.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bsdata);

                                // Any reply other than "ok" counts as failure. A reply that begins
                                // with "err" and the column separator has that prefix removed
                                // before it is shown.
                                if (msg.retmsg != "ok")
                                {
                                    if (msg.retmsg.Substring(0, ("err" + BussStruct.sep_col).Length) == ("err" + BussStruct.sep_col))
                                    {
                                        MessageBox.Show("发票冲红失败：" + msg.retmsg.Substring(("err" + BussStruct.sep_col).Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票冲红失败：" + msg.retmsg);
                                    }
                                    return;
                                }

                                // The local insert happens only after the server has accepted the
                                // reversal, and any return value above -1 counts as success.
                                int ret = chbiz.InsertTyjdfp(fpk, list, 0, "", "", "", "");
                                if (ret > -1)
                                {
                                    MessageBox.Show("冲红成功！");

                                    // Both outcomes drop the used original number from the list
                                    // and reset the page, because the server already holds the
                                    // reversal.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        /// <summary>
        /// 图片PictureBox Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    //关闭当前窗口
                    if (pb.Name.Equals("pictureBoxClose"))
                    {
                        // Closes the tab holding this control when the clicked picture box is
                        // named pictureBoxClose.
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox c = (TextBox)sender;

                    // Copies the new code and number into the display labels on every keystroke.
                    if (c.Name.Equals("txthm"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();

                        lblJDDM.Text = fpdm;
                        lblFPHM.Text = txthm.Text.ToString();
                        lblJDHM.Text = fphm;

                        txthm.Focus();
                        // MaxLength is 8, so validation runs once the number is complete. Clearing
                        // txthm on failure re-enters this handler with empty text, which does not
                        // validate again.
                        if (txthm.Text.Length == 8 && !get_fpstate())
                        {
                            txthm.Text = "";
                        }
                    }
                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    // A complete 8-character original number loads and binds that invoice through
                    // get_yfpstate.
                    if (cbo.Name.Equals("cboYFPHM") && cbo.Text.Length == 8)
                    {
                        if (cbo.Name.Equals("cboYFPHM"))
                        {
                            bool bSource = get_yfpstate();
                            if (!bSource)
                                return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are shown and logged, and the control stays usable.
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("冲红发票号码发生改变时发生异常：" + ex);
            }
        }
        #endregion

        #region<自定方法>
        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            try
            {
                // Clears the shared state so save refuses until a new original is bound.
                CH_BZ = 0;
                fpk = null;
                list = null;
                picSave.Enabled = true;
                lblSave.Enabled = true;
                lsvPM1.Visible = false;
                lsvPM2.Visible = false;
                lsvPM1.Items.Clear();
                lsvPM2.Items.Clear();
                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;
                txtBZ.Text = TI_SHI_NULL;
                if (cboYFPHM.Text.Trim().ToString() != "")
                {
                    cboYFPHM.Items.Remove(cboYFPHM.Text.Trim().ToString());
                }

                // Blanks every control in the invoice panel whose name starts with "lbl",
                // including lblHY and lblzfczsm. The next line refills lblzfczsm with the
                // instructions for argument 3.
                foreach (Control c in panelYSYDLfp.Controls)
                {
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = "";
                    }
                }
                //加载操作说明
                ZfChBIZ biz = new ZfChBIZ();
                biz.Getczsm(lblzfczsm, 3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }
        }

        /// <summary>
        /// 组织冲红发票数据
        /// </summary>
        private void GetCHFPXX()
        {
            //修改负数金额
            fpk.FPZLBM = fpzlbm;
            // Header fields are overwritten in place. Both dates get the current time.
            fpk.FPZT = "1";
            fpk.BCRQ = Sys_Timer.CurTime;
            fpk.KPRQ = Sys_Timer.CurTime;
            string strYfpdm = cboYFPDM.Text.ToString().Trim();
            String strYfphm = cboYFPHM.Text.ToString().Trim();
            
            //创建红冲清单注记
            fpk.EXTPROP1 = strYfphm;
            fpk.EXTPROP2 = strYfpdm;
            fpk.EXTPROP4 = " ";
            fpk.EXTPROP5 = " ";
            
            // Negates by prefixing "-" to the decimal's text and parsing it again. For example,
            // 120.50 becomes "-120.50" and then -120.50.
            fpk.SL = decimal.Parse("-" + fpk.SL);
            fpk.SE = decimal.Parse("-" + fpk.SE);
            // Takes the text from the label, which BindData prefixed with "负".
            fpk.HJDX = lblHJDX.Text.Trim().ToString();
            fpk.HJJE = decimal.Parse("-" + fpk.HJJE);
            fpk.BCRQ = Sys_Timer.CurTime;
            // The new invoice number and code replace the original's, so the sent rows carry the
            // new identity.
            fpk.FPHM = txthm.Text.Trim().ToString();
            fpk.FPDM = cboFPDM.Text.Trim().ToString();


            // Negates only EXTPROP1 on each detail; JE is left as loaded.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].EXTPROP1 = decimal.Parse("-" + list[i].EXTPROP1);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="fpk"></param>
        /// <param name="list"></param>
        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // If either argument is null nothing is shown and CH_BZ keeps its value.
                // Otherwise, once every row is listed, CH_BZ becomes 1.
                if (fpk != null && list != null)
                {
                    lsvPM1.Visible = true;
                    lsvPM2.Visible = true;
                    // Shows today's date, not the original invoice date.
                    lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                    lblHY.Text = WlfpBIZ.JQ_HYMC(fpk.EXTPROP3.ToString());

                    lblNSRBM.Text = fpk.FKFZJHM;
                    lblLXR.Text = fpk.FKDWDZ;
                    lblSKFMC.Text = fpk.SKFMC;
                    lblSKFDZ.Text = fpk.SKFLXDH;
                    lblSKFSBM.Text = fpk.SKFZJHM;
                    lblKHYH.Text = fpk.EXTPROP4;
                    lblKHYHZH.Text = fpk.EXTPROP5;
                    lblFKFWTSH.Text = fpk.WSPZH.ToString();
                    // The minus sign and "负" are added to the displayed text only; fpk keeps its
                    // values until GetCHFPXX.
                    lblTGFXJ.Text = "-" + Convert.ToString(fpk.SL);
                    lblDDFXJ.Text = "-" + Convert.ToString(fpk.SE);
                    lblHJDX.Text = "负" + fpk.HJDX;
                    lblHJXX.Text = "-" + Convert.ToString(fpk.HJJE);
                    lblKPR.Text = fpk.KPR;
                    lblFKFMC.Text = fpk.FKFMC.ToString();
                    txtBZ.Text = fpk.BZ.ToString();

                    lsvPM1.Items.Clear();
                    lsvPM2.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        // A single-space item name is shown as "无".
                        if (list[i].XMMC == " ")
                        {
                            item.SubItems[0].Text = "无";
                        }
                        else
                        {
                            item.SubItems[0].Text = list[i].XMMC;
                        }
                        item.SubItems.Add(list[i].JE.ToString());
                        lsvPM1.Items.Add(item);

                        ListViewItem item2 = new ListViewItem();
                        if (list[i].JSXM == " ")
                        {
                            item2.SubItems[0].Text = "无";
                        }
                        else
                        {
                            item2.SubItems[0].Text = list[i].JSXM.ToString();
                        }
                        item2.SubItems.Add("-" + list[i].EXTPROP1.ToString());
                        lsvPM2.Items.Add(item2);

                    }

                    //有数据记录要冲红
                    CH_BZ = 1;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常：" + ex);
                // Any failure while binding resets the whole page.
                InitPage();
            }
        }

        /// <summary>
        /// 获取原票的状态
        /// </summary>
        /// <returns></returns>
        private bool get_yfpstate()
        {
            // Two checks in order. YZ_FPGS returning 0 resets the page; YZ_CH_TISHI must then
            // return 1 before anything is loaded.
            bool bresult = false;

            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();
            //直接从原票库和台账中取数据
            if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0) == 0)
            {
                InitPage();
                return false;
            }
            int syz = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0, (int)BizOperation.ChongHongFaPiao);
            if (syz == 1)
            {
                // The current fpk and list are passed in, and the returned objects replace them.
                fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, this.Name, fpzlbm, 0);
                list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
                BindData(fpk, list);
                bresult = true;
            }
            else
            {
                InitPage();
                bresult = false;
            }
            return bresult;
        }
        private bool get_fpstate()
        {
            // YZ_CHFPGS must return 1 and then YZ_CH_FPHMTISHI must return 0; the two checks
            // signal success with different values.
            bool bresult = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            //验证需要冲红的发票信息在发票库存里是否存在（不存在-初始化页面）
            int iResult = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            if (iResult == 1)
            {
                //判断是否够冲红（够-继续操作，不够-返回false）
                int iResult1 = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
                if (iResult1 == 0)
                {
                    bresult = true;
                }
                else
                {
                    CH_BZ = 0;
                    bresult = false;
                }

            }
            else {
                // A number not found clears the input and its label and drops CH_BZ, so save stops
                // at CH_BZ.
                txthm.Text = "";
                lblFPHM.Text = "";
                CH_BZ = 0;
                bresult = false;
            }
            return bresult;
        }

        #endregion

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControlChBxyfp_Load(object sender, EventArgs e)
        {
            try
            {
                // Puts cboYFPDM back at its layout position before the page is reset.
                cboYFPDM.Location = new System.Drawing.Point(132, 5);
                InitPage();
                int kprq_year, kprq_mouth, ikindex;
                kprq_year = Sys_Timer.CurTime.Year;
                kprq_mouth = Sys_Timer.CurTime.Month;
                // Month pattern used when original numbers are listed in c_SelectedIndexChanged.
                time = kprq_year + "-" + kprq_mouth + "%";

                // Users whose Sdhbz is "1" get a message and a disabled panel.
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }
                //读取可开负数金额
                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    // Without an amount array, the control is disabled.
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }
                // Scans the parallel arrays Is_fpzlbm and Id_kkfsje by index. Every entry equal to
                // fpzlbm is checked, the last one becomes fsje, and any non-positive match
                // disables the panel. With no match, fsje stays 0.
                for (ikindex = 0; ikindex < selfInfo.sdhAuth.Id_kkfsje.Length; ikindex++)
                {
                    if (selfInfo.sdhAuth.Is_fpzlbm[ikindex] == fpzlbm)
                    {
                        fsje = selfInfo.sdhAuth.Id_kkfsje[ikindex];
                        if (fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            panelMain.Enabled = false;
                            return;
                        }
                    }
                }


                // Fills both code combos; a false result disables the panel.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown and logged without disabling anything.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
    }
}
