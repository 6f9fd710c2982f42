/*
 * Reverses (red-letter offsets) a previously issued real-estate sales invoice of fixed type code
 * "20". The user picks the original invoice code and number in the top bar; get_yfpstate validates
 * them and loads the invoice header and detail rows, and BindData shows them on the invoice image
 * with amounts negated and sets CH_BZ to 1. The user then picks a new invoice code, whose next
 * number fills txthm and is checked by get_fpstate. Clicking lblSave re-runs both checks, stamps
 * the loaded record with the new number via GetCHFPXX, sends it to the server as business "11633",
 * saves it locally and resets the page through InitPage. The fields bdcja, list, CH_BZ, fpdm,
 * fphm, yfpdm and yfphm carry this state between the event handlers.
 */
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace Mars.BusiForms
{
    public partial class UserControlChOldxsbdctyfp : UserControl
    {
        /// <summary>
        /// One logger shared by every instance; exceptions caught in the handlers below are written
        /// here as well as shown to the user.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public UserControlChOldxsbdctyfp(ClassUserInfo f)
        {
            // Must run first: the controls looped over below only exist after InitializeComponent
            // has built them.
            InitializeComponent();
            selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            // Wires handlers by control type rather than per control, so each handler must then
            // tell controls apart by Name. Labels get c_click, picture boxes ct_click, combo boxes
            // both selection and text events, and the text box only the text event.
            foreach (Control p in panelTMiddle.Controls)
            {
                if (p is Label)
                {
                    ((Label)p).Click += new EventHandler(c_click);
                }
                if (p is PictureBox)
                {
                    ((PictureBox)p).Click += new EventHandler(ct_click);
                }
                if (p is ComboBox)
                {
                    ((ComboBox)p).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    p.TextChanged += new EventHandler(c_TextChanged);
                }
                if (p is TextBox)
                {
                    p.TextChanged += new EventHandler(c_TextChanged);
                }
            }
        }

        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both original fields are re-read on every selection, so yfpdm and yfphm always
                // reflect the current text even when the other combo box raised the event.
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                // Compares the exact runtime type name, so a subclass of ComboBox would not match
                // and would be ignored.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;
                    //选择发票类型时加载该类型下的发票进行选择
                    if (c.Name.Equals("cboYFPDM"))
                    {
                        //判断代码是否存在
                        if (yfpdm.Length > 0)
                        {
                            // Choosing an original code rebuilds the number list from scratch; the
                            // query also gets the month pattern in time, set on Load.
                            cboYFPHM.Items.Clear();
                            DataTable dt = chbiz.select_CHBDCJAFPHM(yfpdm, nsrbm, ccode, time);
                            foreach (DataRow row in dt.Rows)
                            {
                                cboYFPHM.Items.Add(row["fphm"].ToString());
                            }
                        }
                    }

                    if (c.Name.Equals("cboFPDM"))
                    {
                        // fphm is cleared first so an empty code leaves no stale number behind.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            //获取下一个发票号码
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            // Setting txthm raises c_TextChanged, which runs the number check when
                            // the value is eight characters long; the labels are then mirrored on
                            // the invoice image.
                            txthm.Text = fphm;
                            lblFPDM.Text = fpdm;
                            lblFPHM.Text = fphm;
                            lblJDDM.Text = fpdm;
                            lblJDHM.Text = fphm;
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

        private void c_click(object sender, EventArgs e)
        {
            try
            {
                // Only lblSave acts; clicks on the caption labels in the top bar reach this
                // handler too and are ignored.
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label c = (Label)sender;
                    if (c.Name.Equals("lblSave"))
                    {
                        //=============发票状态验证====================
                        bool bl = get_yfpstate();
                        // Both checks are repeated here even if they already ran while typing;
                        // get_yfpstate reloads bdcja and list, so the send always uses freshly
                        // bound data.
                        if (!bl) return;
                        bool bl1 = get_fpstate();
                        if (!bl1) return;
                        // CH_BZ is 1 only after BindData bound a record, and get_fpstate or
                        // InitPage reset it to 0, so a failed check on either number blocks the
                        // send.
                        if (CH_BZ == 1 && bdcja != null && list != null)
                        {
                            DialogResult dr = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == dr)
                            {
                                // A zero result from the negative-amount check ends the click with
                                // no further message here.
                                if (chbiz.YZ_KCHFSJE_Bdcja(bdcja, fsje) == 0)
                                {
                                    return;
                                }
                                // Overwrites the loaded record in place with the new code and
                                // number, current times and the negated totals read back from the
                                // labels.
                                GetCHFPXX();
                                if (list == null || list.Count < 1)
                                {
                                    MessageBox.Show("获取发票明细信息失败，请确认发票明细信息输入正确！");
                                    return;
                                }
                                BussSend bs = new BussSend(ref selfInfo);
                                BussStruct bos = new BussStruct();
                                bos.bussid = "11633";
                                // Each row of datacol names the columns of one parameter; the
                                // first entry of every row is the parameter name, which also leads
                                // each matching row in data.
                                bos.datacol = new string[][]{
                                new string[] { "as_userid" },
			                    new string[]{"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm","fpzt","fkfmc",
                                    "fkfzjlx","fkfzjhm","zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh","fbrbz",
                                    "hjje","hjdx","sl","se","wspzh","bz","kpr","bcrq","kprq","drcs","userid","username",
                                    "mjlx","extprop1","extprop2","extprop3","extprop4","extprop5","sbm","cdeje"},
                                    
                                    new string[]{"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm",
                                    "bdclph","mj","dj","kxxz","je","wspzh","extprop1","extprop2","extprop3",
                                    "extprop4","extprop5","zmdm","cdeje"}
                                };
                                // One row for the user, one for the header, one per detail row and
                                // one separator between consecutive detail rows. For 3 details
                                // that is 3*2-1+2 = 7 rows: 0 user, 1 header, 2 detail, 3
                                // separator, 4 detail, 5 separator, 6 detail. An empty list gives
                                // one row, which is why the count is checked above.
                                bos.data = new string[list.Count * 2 - 1 + 2][];
                                bos.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // Values follow the as_fpxx column order position by position; the
                                // kprq column is filled from BCRQ, which GetCHFPXX set to the same
                                // current time, and cdeje is sent as "0.00".
                                bos.data[1] = new string[] { "as_fpxx",bdcja.FPDM,bdcja.FPHM,bdcja.FPZLBM,bdcja.SWJGDM,
                                bdcja.SWJGMC,bdcja.NSRBM,bdcja.FPZT,bdcja.FKFMC,bdcja.FKFZJLX,bdcja.FKFZJHM,bdcja.ZBRBZ,bdcja.SKFMC,bdcja.SKFZJLX,bdcja.SKFZJHM,bdcja.SKFLXDH,
                                bdcja.FBRBZ,bdcja.HJJE.ToString(),bdcja.HJDX,bdcja.SL.ToString("0.00"),bdcja.SE.ToString("0.00"),bdcja.WSPZH,bdcja.BZ,
                                bdcja.KPR,bdcja.BCRQ.ToString("yyyyMMddHHmmss"),bdcja.BCRQ.ToString("yyyyMMddHHmmss"),bdcja.DRCS.ToString(),bdcja.USERID,bdcja.USERNAME,
                                bdcja.MJLX,bdcja.EXTPROP1,bdcja.EXTPROP2,bdcja.EXTPROP3,bdcja.EXTPROP4,bdcja.EXTPROP5,bdcja.Sbm,"0.00"
                            };
                                //明细
                                for (int i = 0, j = 2; i < list.Count; i++)
                                {
                                    // A separator row goes before every detail row except the
                                    // first, matching the size computed above.
                                    if (i > 0)
                                    {
                                        bos.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    }
                                    // Twelve data values follow the parameter name; the seven
                                    // trailing single spaces fill extprop1 to extprop5, zmdm and
                                    // cdeje, giving the twenty columns named for as_fpmx. Detail
                                    // amounts are sent as list holds them.
                                    bos.data[j++] = new string[] { "as_fpmx", list[i].ISERIAL.ToString(),bdcja.FPDM ,
                                    bdcja.FPHM ,list[i].XMMC ,list[i].XMBH ,list[i].JSXM ,list[i].BDCLPH ,list[i].MJ.ToString(),
                                    list[i].DJ.ToString() ,list[i].KXXZ,list[i].JE.ToString(),
                                list[i].WSPZH,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL};

                                }
                                // 保存到服务器
                                BussStruct bsinfo = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bos);
                                // Anything other than "ok" is a failure; an "err" prefix followed
                                // by the column separator is stripped before the message is shown.
                                if (bsinfo.retmsg != "ok")
                                {
                                    if (bsinfo.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票保存失败：" + bsinfo.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票保存失败：" + bsinfo.retmsg);
                                    return;
                                }
                                //保存成功 -保存到本地
                                int flag = chbiz.InsertBdcjafp(bdcja, list, 0, "", "", "");
                                if (flag > -1)
                                {
                                    MessageBox.Show("冲红成功！");
                                    // Either way the original number leaves the dropdown, so the
                                    // same invoice cannot be picked again in this session, and the
                                    // page is reset.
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
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox c = (PictureBox)sender;
                    // Only a picture box with this name closes the tab; clicks on any other
                    // picture box in the top bar do nothing.
                    if (c.Name.Equals("pictureBoxClose"))
                    {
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

        /// <summary>
        /// 号码输入改变时验证发票状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    if (txt.Name.Equals("txthm"))
                    {
                        // Each keystroke mirrors the new number onto the invoice image before any
                        // check runs.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        lblFPHM.Text = txthm.Text.ToString();
                        lblJDHM.Text = txthm.Text.ToString();

                        txthm.Focus();
                        // The number check waits for exactly eight characters, the text box's
                        // MaxLength; on failure the box is cleared, which re-enters this handler
                        // with length 0 and so runs no second check.
                        if (txthm.Text.Length == 8)
                        {
                            if (!get_fpstate())
                            {
                                txthm.Text = "";
                            }
                        }
                    }
                }

                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    if (cbo.Name.Equals("cboYFPHM"))
                    {
                        // Typing a full eight-character original number loads and binds the
                        // invoice at once, without waiting for a dropdown selection.
                        if (cbo.Text.Length == 8)
                        {
                            if (cbo.Name.Equals("cboYFPHM"))
                            {
                                //===========发票状态判断==================
                                bool bl = get_yfpstate();
                                if (!bl) return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("冲红发票号码发生改变时发生异常：" + ex);
            }
        }

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            try
            {
                // Clears every piece of state the save path requires, so lblSave does nothing
                // until a new original invoice is bound.
                CH_BZ = 0;
                bdcja = null;
                list = null;
                picSave.Enabled = true;
                lblSave.Enabled = true;
                lsvPm.Items.Clear();
                lsvPm.Visible = false;

                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;
                if (cboYFPHM.Text.Trim().ToString() != "")
                {
                    cboYFPHM.Items.Remove(cboYFPHM.Text.Trim().ToString());
                }

                // Every control whose name starts with "lbl" is blanked, which includes lblzfczsm;
                // the call below fills it again.
                foreach (Control c in panelXSBDCTYFP.Controls)
                {
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = "";
                    }
                }
                Brivonor.Bussiness.Business.ZfChBIZ chBIZ = new Brivonor.Bussiness.Business.ZfChBIZ();
                chBIZ.Getczsm(this.lblzfczsm, 3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }
        }

        /// <summary>
        /// 设置冲红发票信息
        /// </summary>
        private void GetCHFPXX()
        {
            // Only the top-bar fields are read here; code and number replace the original ones in
            // the loaded record.
            bdcja.FPDM = cboFPDM.Text.ToString().Trim();
            bdcja.FPHM = txthm.Text.ToString().Trim();


            bdcja.BCRQ = Sys_Timer.CurTime;
            bdcja.KPRQ = Sys_Timer.CurTime;
            bdcja.USERID = selfInfo.Kpy_ccode;
            bdcja.BZ = TI_SHI_ONE_NULL;
            bdcja.HJDX = lblHJDX.Text.ToString().Trim();
            // Reads back the amount BindData wrote with a leading minus, so the record carries the
            // negative total: HJJE 1200.50 is shown as "-1200.50" and stored as -1200.50. An empty
            // label leaves HJJE unchanged.
            if (lblHJJE.Text != "")
                bdcja.HJJE = Convert.ToDecimal(lblHJJE.Text);
            bdcja.USERNAME = selfInfo.Kpy_cname;
            // The original number goes to EXTPROP1 and the original code to EXTPROP2, in that
            // order.
            bdcja.EXTPROP1 = cboYFPHM.Text.ToString().Trim();
            bdcja.EXTPROP2 = cboYFPDM.Text.ToString().Trim();
            bdcja.EXTPROP3 = TI_SHI_ONE_NULL;
            bdcja.EXTPROP4 = TI_SHI_ONE_NULL;
            bdcja.EXTPROP5 = TI_SHI_ONE_NULL;
            bdcja.Sbm = TI_SHI_ONE_NULL;
        }


        /// <summary>
        /// 前台数据绑定
        /// </summary>
        /// <param name="bdcja"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool BindData(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list)
        {
            try
            {
                // With either argument null nothing is bound and CH_BZ is not raised, yet true is
                // returned.
                if (bdcja != null && list != null)
                {
                    // A non-empty EXTPROP4 marks a record this page refuses; returning false makes
                    // get_yfpstate report failure.
                    if (bdcja.EXTPROP4.Trim().ToString() != "")
                    {
                        MessageBox.Show("该发票为新版发票，请到新版发票里面进行冲红！");
                        return false;
                    }
                    lsvPm.Visible = true;

                    // MJLX "1" puts the dot in lblTN, any other value in lblJZ; the other label is
                    // cleared so only one is marked.
                    if (bdcja.MJLX == "1")
                    {
                        lblTN.Text = "●";
                        lblJZ.Text = "";
                    }
                    else
                    {
                        lblJZ.Text = "●";
                        lblTN.Text = "";
                    }

                    lblSWJGDM.Text = bdcja.SWJGDM;
                    lblSWJGMC.Text = bdcja.SWJGMC;
                    // The issue date shown is today, not the original invoice's date.
                    lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                    lblFPDM.Text = bdcja.FPDM;
                    lblFPFZJLX.Text = bdcja.FKFZJLX;
                    //购方
                    lblFKFMC.Text = bdcja.FKFMC;
                    lblSKFMC.Text = bdcja.SKFMC;
                    lblSKFZJLX.Text = bdcja.SKFZJLX;
                    lblFKFHM.Text = bdcja.FKFZJHM;
                    lblSKFHM.Text = bdcja.SKFZJHM;

                    // Totals are shown negated by text prefixes only: "负" before the amount in
                    // words and "-" before the figure; GetCHFPXX relies on this text.
                    lblHJDX.Text = "负" + bdcja.HJDX.ToString();
                    lblHJJE.Text = "-" + bdcja.HJJE.ToString();
                    lblBZ.Text = bdcja.BZ;
                    lblKPR.Text = bdcja.KPR;

                    lblMM.Text = bdcja.Sbm;


                    lsvPm.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Subitem order here (name, item number, property number, area, unit
                        // price, amount, deduction type) is display order for lsvPm's seven
                        // columns.
                        ListViewItem lt = new ListViewItem();
                        //项目名称
                        lt.SubItems[0].Text = list[i].XMMC.ToString();
                        //项目编码
                        lt.SubItems.Add(list[i].XMBH.ToString());
                        //不动产
                        lt.SubItems.Add(list[i].BDCLPH.ToString());
                        //面积
                        lt.SubItems.Add(list[i].MJ.ToString());
                        //单价
                        lt.SubItems.Add(list[i].DJ.ToString());
                        //金额
                        lt.SubItems.Add(list[i].JE.ToString());
                        //扣除类型
                        lt.SubItems.Add(list[i].KXXZ.ToString());
                        lsvPm.Items.Add(lt);
                    }
                    // Set only after every row was added; an exception skips it, and InitPage in
                    // the catch resets the page while true is still returned.
                    CH_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常：" + ex);
                InitPage();
            }
            return true;
        }

        private bool get_yfpstate()
        {
            bool blFlag = false;
            //发票分割
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();

            //=============发票状态验证====================
            //判断发票起始号码、判断输入的发票号码是否属于本机器开出的发票
            if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0) == 0)
            {
                InitPage();
                return false;
            }
            //基本判断已通过，开始冲红
            //===========发票状态判断==================
            int flag = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0, (int)BizOperation.ChongHongFaPiao);
            if (flag == 1)
            {
                //查询发票状态为已开出的发票
                bdcja = chbiz.select_BDCJA(yfpdm, yfphm, bdcja, selfInfo, this.Name, fpzlbm, 0);
                list = chbiz.select_BDCJAMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
                //绑定数据
                if (!BindData(bdcja, list)) blFlag = false;
                else blFlag = true;
            }
            //本地没开出过相关发票
            else
            {
                InitPage();
                blFlag = false;
            }
            return blFlag;
        }
        private bool get_fpstate()
        {
            bool blFlag = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            // A result of 1 means the new code and number passed the first check; otherwise the
            // number field and its label are cleared.
            int flag = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            if (flag == 1)
            {
                //=======根据自定义密码 和前台发票分割信息 直接读取发票是否是冲红，是否跳号等=======
                int flag8 = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
                // Here zero is success, unlike the check above; any non-zero result clears CH_BZ,
                // so lblSave cannot send until the original invoice is bound again.
                if (flag8 == 0)
                {
                    blFlag = true;
                }
                else
                {
                    CH_BZ = 0;
                    blFlag = false;
                }
            }
            //格式不正确
            else
            {
                txthm.Text = "";
                lblFPHM.Text = "";
                CH_BZ = 0;
                blFlag = false;
            }
            return blFlag;
        }





        private void UserControlChOldxsbdctyfp_Load(object sender, EventArgs e)
        {
            try
            {
                // Pins the original-code box to its designer position.
                cboYFPDM.Location = new Point(150, 5);
                InitPage();
                // Builds a year-month pattern ending in a percent sign, with the month not
                // zero-padded: March 2023 gives "2023-3%". It is used when listing original
                // numbers for a code.
                time = Sys_Timer.CurTime.Year + "-" + Sys_Timer.CurTime.Month + "%";
                //先判断当前开票员是否是双定户
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }
                //获取票种核定单"该用户下所有票种核定信息"
                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }
                else
                {
                    // Reads the negative-amount quota for type "20" from arrays indexed in
                    // parallel; Is_fpzlbm must be at least as long as Id_kkfsje. If no entry
                    // matches, fsje stays 0.00 and no message is shown.
                    for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                    {
                        if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                        {
                            fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                            if (fsje <= 0)
                            {
                                MessageBox.Show("您当前没有可用可开负数金额！");
                                panelMain.Enabled = false;
                                return;
                            }
                        }
                    }
                }

                // Fills both code dropdowns; if this fails the whole page is disabled.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    panelMain.Enabled = false;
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
