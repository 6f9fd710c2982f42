/*
 * Reverses (冲红) an earlier invoice by issuing a negative counterpart of invoice kind fpzlbm "50".
 * On load the control checks the user's flags and negative-amount allowance, then LoadFPDM fills
 * both code combo boxes. Choosing an original code fills cboYFPHM through select_CHZHTYFPHM. When
 * an original number reaches 8 characters, get_yfpstate validates it, loads fpk and list, and
 * BindData shows them negated, setting CH_BZ to 1. A new number in txthm is validated by
 * get_fpstate. Clicking lblSave reruns both checks, asks for confirmation, rewrites fpk with
 * GetCHFPXX, sends a BussStruct to the server, then resets with InitPage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection;
using System.Drawing.Drawing2D;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Entity;
using Brivonor.Util;
using System.Collections.Generic;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using System.Data;

namespace Mars.BusiForms
{
    public partial class UserControlCHJCKDLYfp : UserControl
    {
        #region  量

        /// <summary>
        /// Logger keyed to this class, with the type found by reflection on the current method.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session user from the constructor. It supplies nsrbm, ccode and the permission flags,
        /// and is passed by ref to BussSend.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// Shared business object for every check and query here. InitPage creates its own separate
        /// instance for Getczsm.
        /// </summary>
        ZfChBIZ chbiz = new ZfChBIZ();

        /// <summary>
        /// Header of the original invoice loaded by get_yfpstate. It is null until a check passes
        /// and set back to null by InitPage. GetCHFPXX rewrites it in place into the reversal
        /// header.
        /// </summary>
        private wlfp_fpk_zhty fpk;
        /// <summary>
        /// Detail rows of the original invoice. InitPage sets this to null, so it only holds rows
        /// after get_yfpstate reloads it.
        /// </summary>
        private List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();

        /// <summary>
        /// Characters per display row in BindData. A project name longer than this uses extra rows
        /// of the five-row grid.
        /// </summary>
        static readonly int TEXT_LEN = 20;
        /// <summary>
        /// Value written into fields when they are cleared.
        /// </summary>
        static readonly string TI_SHI_NULL = "";
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// Month pattern built in Load as year, "-", month and "%", then passed to
        /// select_CHZHTYFPHM. It stays null until Load has run.
        /// </summary>
        private string time;
        private string yfpdm;
        private string yfphm;
        private string fpdm;
        private string fphm;
        /// <summary>
        /// Invoice kind code passed to every check and query, and written into the reversal header
        /// by GetCHFPXX.
        /// </summary>
        private string fpzlbm = "50";
        /// <summary>
        /// Remaining negative amount for fpzlbm, copied in Load from the user's permissions. It is
        /// checked against fpk by YZ_KCHFSJE before sending.
        /// </summary>
        private decimal fsje = decimal.Parse("0.00");
        /// <summary>
        /// Set to 1 once BindData has filled the page from a loaded original, and the save path
        /// requires it. get_fpstate and InitPage reset it to 0.
        /// </summary>
        private int CH_BZ = 0;
        /// <summary>
        /// Filter passed to select_CHZHTYFPHM. The same literal is sent in the as_fpxx row in place
        /// of fpk.EXTPROP3.
        /// </summary>
        private string hymc="[190040]进出口代理业";//行业分类
        #endregion

        #region Con
        /// <summary>
        /// Builds the designer controls, then wires handlers by control type. As a result, every
        /// handler has to tell its sender apart by Name.
        /// </summary>
        public UserControlCHJCKDLYfp(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            // Only direct children of panelTMiddle get handlers. Labels go to c_click and pictures
            // to ct_click. Combo boxes get both SelectedIndexChanged and TextChanged, and text
            // boxes get TextChanged.
            foreach (Control c in this.panelTMiddle.Controls)
            {
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(c_click);
                }
                else if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new EventHandler(ct_click);
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    ((ComboBox)c).TextChanged += new EventHandler(c_TextChanged);
                }
                else if (c is TextBox)
                {
                    ((TextBox)c).TextChanged += new EventHandler(c_TextChanged);
                }

            }
        }
        #endregion

        #region c_SelectedIndexChanged 当原发票代码改变时
        /// <summary>
        /// Shared selection handler for all three combo boxes. Only cboYFPDM and cboFPDM trigger
        /// lookups; a change in cboYFPHM just refreshes yfpdm and yfphm.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both original values are re-read on every selection change, whichever combo box
                // fired.
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;
                    if (c.Name.Equals("cboYFPDM") && yfpdm.Length > 0)
                    {
                        // The number list is rebuilt from scratch for the new code, filtered by
                        // nsrbm, ccode, the month pattern and hymc. An empty code leaves the old
                        // list in place.
                        cboYFPHM.Items.Clear();
                        DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm,nsrbm,ccode,time,hymc);
                        foreach (DataRow r in dt.Rows)
                        {
                            cboYFPHM.Items.Add(r["fphm"].ToString());
                        }
                    }

                    #region 当发票代码改变时，获取发票号码
                    if (c.Name.Equals("cboFPDM"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // Fetches the next number for the chosen code. Setting txthm fires
                            // c_TextChanged, which runs get_fpstate when the text is 8 characters
                            // long.
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            txthm.Text = fphm;
                            txtFPDM.Text = fpdm;
                            txtFPHM.Text = fphm;
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region c_click 主页面点击的所有事件

        /// <summary>
        /// Label click handler. lblxtwpch switches to another control; lblSave runs the whole
        /// reversal.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label l = (Label)sender;

                    #region 营改增普通发票
                    if (l.Name.Equals("lblxtwpch"))
                    {
                        // Shows UserControlKJGMFP, built with selfInfo and 1, passing display mode
                        // 1. The designer hides lblxtwpch, so this runs only once it is visible.
                        WlfpBIZ.IUserControlShow(new UserControlKJGMFP(selfInfo, 1), 1);
                    }

                    if (l.Name.Equals("lblSave"))
                    {
                        #region 原发票状态检查  true表示检查通过，false表示检查不通过
                        // Reruns the original-invoice check, which reloads fpk and list and
                        // rebinds the page. The save then works on freshly loaded data rather than
                        // what was shown before.
                        bool yfp = get_yfpstate();
                        if (!yfp)
                            return;
                        #endregion

                        #region 发票状态检查 true表示检查通过，false表示检查不通过
                        // The new code and number must pass as well. On failure get_fpstate also
                        // sets CH_BZ to 0, so the save block below would be skipped anyway.
                        bool fp = get_fpstate();
                        if (!fp)
                        {
                            return;
                        }
                        #endregion

                        #region 冲红发票保存
                        // All three conditions are needed: CH_BZ comes from BindData, and fpk and
                        // list come from the business layer.
                        if (CH_BZ == 1 && fpk != null && list != null)
                        {
                            DialogResult drn = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == drn)
                            {
                                // Checks the original against the remaining negative amount fsje.
                                // A result of 0 stops the save without a message from this method.
                                if (chbiz.YZ_KCHFSJE(fpk, fsje) == 0)
                                    return;

                                // Must run before bs1 is filled. It moves fpk to the new code and
                                // number and negates EXTPROP1 in every detail row.
                                GetCHFPXX();
                                BussSend send = new BussSend(ref selfInfo);

                                // The request has three sections named in datacol: the user id,
                                // one header row whose values follow the as_fpxx column names in
                                // order, and the detail rows.
                                BussStruct bs1 = new BussStruct();
                                bs1.bussid = "11634";
                                bs1.datacol = new string[3][] {
                                new string[] {"as_userid"},
                                new string[] {"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc",
                                              "nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm","zbrbz",
                                              "skfmc","skfzjlx",
                                              "skfzjhm","skflxdh","fbrbz","hjje","hjdx","sl","se",
                                              "wspzh","bz","kpr","bcrq","kprq","drcs","userid",
                                              "username","mjlx","extprop1","extprop2","extprop3"
                                              ,"extprop4","extprop5","sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"},
                                new string[] {"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph",
                                              "mj","dj","kxxz","je","wspzh","extprop1","extprop2","extprop3","extprop4","extprop5",
                                              "zmdm","cdeje"} };

                                // One slot each for the user id and the header, one per detail
                                // row, and a separator between consecutive rows. For 3 rows that
                                // is 3*2-1+2 = 7 slots.
                                bs1.data = new string[list.Count * 2 - 1 + 2][];

                                bs1.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // Values must stay in the same order as the as_fpxx column names.
                                // BCRQ fills both bcrq and kprq, formatted yyyyMMddHHmmss.
                                bs1.data[1] = new string[] { "as_fpxx", fpk.FPDM,
                                fpk.FPHM, fpk.FPZLBM, fpk.SWJGDM, fpk.SWJGMC,
                                fpk.NSRBM, fpk.FPZT, fpk.FKFMC,
                                fpk.FKFZJLX, fpk.FKFZJHM, fpk.ZBRBZ, fpk.SKFMC,fpk.SKFZJLX,  
                                fpk.SKFZJHM, fpk.SKFLXDH,fpk.FBRBZ,fpk.HJJE.ToString(),fpk.HJDX,
                                fpk.SL.ToString(), fpk.SE.ToString(),fpk.WSPZH,fpk.BZ,
                                fpk.KPR, fpk.BCRQ.ToString("yyyyMMddHHmmss"),
                                fpk.BCRQ.ToString("yyyyMMddHHmmss") ,fpk.DRCS.ToString(),
                                fpk.USERID, fpk.USERNAME, fpk.MJLX,fpk.EXTPROP1,fpk.EXTPROP2,
                               "[190040]进出口代理业",fpk.EXTPROP4,
                                 fpk.EXTPROP5,fpk.SBM,fpk.GSDJH,fpk.SWDJH,
                                fpk.ZHG,fpk.XHG,
                                fpk.JFD, fpk.YSGJ, fpk.SHKHSJ,
                                fpk.HBLX, fpk.SKDWDZ, fpk.FKDWDZ,fpk.CDEJE.ToString()//hblx,skdwdz,fkdwdz,cdeje
                            };

                                // j starts after the two fixed rows. With 2 detail rows: data[2]
                                // is row 0, data[3] is a separator, data[4] is row 1.
                                for (int i = 0, j = 2; i < list.Count; i++)
                                {
                                    if (i > 0)
                                    {
                                        bs1.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    }
                                    // Twenty values matching the as_fpmx columns. A single space
                                    // fills xmbh, bdclph, kxxz, wspzh and extprop2 to extprop5.
                                    // EXTPROP1 is already negated here.
                                    bs1.data[j++] = new string[] {
                                    "as_fpmx",list[i].ISERIAL.ToString(),fpk.FPDM,fpk.FPHM,
                                      list[i].XMMC," ",list[i].JSXM," ",
                                      list[i].MJ.ToString(),list[i].DJ.ToString()," ",list[i].JE.ToString()," ",list[i].EXTPROP1.ToString()," "," "," "," ",list[i].ZMDM,list[i].CDEJE.ToString() };
                                }

                                // Sends bs1 by ref under nsrbm while the progress text is shown.
                                // The reply's retmsg is "ok" on success.
                                BussStruct bsFpcs = send.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bs1);
                                if (bsFpcs.retmsg != "ok")
                                {
                                    // Replies that start with "err" plus sep_col have that prefix
                                    // removed before display; any other text is shown as it is.
                                    if (bsFpcs.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票冲红失败：" + bsFpcs.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票冲红失败：" + bsFpcs.retmsg);
                                    }
                                    // On server failure nothing is written locally, and the page
                                    // keeps its data so the user can try again.
                                    return;
                                }

                                // The local record is written only after the server has answered
                                // "ok".
                                int rtn = chbiz.InsertTyjdfp(fpk, list, 0, "", "", "", "");
                                // A result below 0 means the local insert failed. Either way the
                                // server holds the reversal, so the original number is dropped
                                // from the list and the page is reset.
                                if (rtn > -1)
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
                        #endregion
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        #endregion

        #region ct_click
        /// <summary>
        /// Picture click handler. Only a PictureBox named pictureBoxClose acts: it closes this
        /// control's tab in selfInfo.TabControlMain.
        /// </summary>
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox p = (PictureBox)sender;

                    #region 窗体关闭
                    if (p.Name.Equals("pictureBoxClose"))
                    {
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        #endregion

        #region c_TextChanged 当发票代码发生改变时
        /// <summary>
        /// TextChanged handler for txthm and the combo boxes. It mirrors the new number onto the
        /// form and runs the state checks when a number is exactly 8 characters.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox t = (TextBox)sender;
                    if (t.Name.Equals("txthm"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        // Copies the new code and number into the form fields, so the displayed
                        // reversal shows them rather than the original's.
                        txtFPHM.Text = txthm.Text.ToString();//查看冲红把发票号码绑定到界面上
                        txtJDDM.Text = fpdm;
                        txtJDHM.Text = fphm;

                        // Keeps the caret in txthm, even when cboFPDM set the text from code.
                        txthm.Focus();

                        // Only a length of exactly 8 triggers the check. A failing number is
                        // cleared, which re-enters this handler with length 0, and that skips the
                        // check.
                        if (txthm.Text.Length == 8)
                        {//当为8时调用方法，判断发票状态
                            bool fp = get_fpstate();
                            if (!fp)
                            {
                                txthm.Text = "";
                            }
                        }
                    }
                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox b = (ComboBox)sender;
                    // Once the original number, typed or chosen, reaches 8 characters, the
                    // original is checked and bound. On failure get_yfpstate has already reset the
                    // page.
                    if (b.Name.Equals("cboYFPHM") && b.Text.Length == 8)
                    {
                        if (b.Name.Equals("cboYFPHM") && b.Text.Length == 8)
                        {//当为8时调用方法，判断发票状态
                            bool yfp = get_yfpstate();
                            if (!yfp)
                            {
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
        #endregion

        #region  InitPage 初始化页面的方法
        /// <summary>
        /// Returns the page to empty. It clears the reversal state, re-enables save, and clears the
        /// original number, the new number and every text box in panelChJCKDLYfp. It then refreshes
        /// lblzfczsm through Getczsm with 3.
        /// </summary>
        private void InitPage()
        {
            try
            {
                CH_BZ = 0;
                fpk = null;
                list = null;

                picSave.Enabled = true;
                lblSave.Enabled = true;

                // Clearing these fires c_TextChanged with length 0, so no state check runs.
                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;
                foreach (Control c in panelChJCKDLYfp.Controls)
                {
                    // Borders are removed so the fields blend into the invoice background image.
                    if (c is TextBox)
                    {
                        ((TextBox)c).BorderStyle = BorderStyle.None;
                        c.Text = TI_SHI_NULL;
                    }
                }

                 ZfChBIZ zbiz = new ZfChBIZ();
                zbiz.Getczsm(lblzfczsm, 3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }
        #endregion

        #region GetCHFPXX 获取冲红发票信息
        /// <summary>
        /// Turns the loaded original header into the reversal header in place. HJJE is parsed from
        /// txtHJXX: BindData's "-" prefix makes "150.00" show as "-150.00", which parses to
        /// -150.00.
        /// </summary>
        private void GetCHFPXX()
        {
            fpk.FPZLBM = fpzlbm;// 发票种类编码
            fpk.FPZT = "1";// 发票状态
            fpk.BCRQ = Sys_Timer.CurTime;// 操作保存日期
            fpk.KPRQ = Sys_Timer.CurTime;//开票日期

            string j = cboYFPDM.Text.ToString().Trim();
            string i = cboYFPHM.Text.ToString().Trim();

            // The original number goes to EXTPROP1 and the original code to EXTPROP2, which links
            // the reversal to its original.
            fpk.EXTPROP1 = i;
            fpk.EXTPROP2 = j;
            fpk.EXTPROP4 = " ";
            fpk.EXTPROP5 = " ";
            fpk.HJDX = txtHJDX.Text.Trim().ToString();//价税合计
            fpk.HJJE = decimal.Parse(txtHJXX.Text.Trim().ToString());//合计金额
            fpk.BCRQ = Sys_Timer.CurTime;//保存日期

            // The new number and code replace the original's, read from txthm and cboFPDM at save
            // time.
            fpk.FPHM = txthm.Text.Trim().ToString();
            fpk.FPDM = cboFPDM.Text.Trim().ToString();

            // Each row is negated through text: 20.5 becomes "-20.5", which parses to -20.5.
            for (int s = 0; s < list.Count; s++)
            {
                list[s].EXTPROP1 = decimal.Parse("-" + list[s].EXTPROP1); //冲红时负复式
            }
        }
        #endregion

        #region  BindData 绑定数据
        /// <summary>
        /// Shows the original invoice as a negative reversal. CH_BZ becomes 1 only when both
        /// arguments are non-null and binding finishes; any exception resets the page.
        /// </summary>
        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                if (fpk != null && list != null)
                {
                    txtHYFL.Text = fpk.EXTPROP3.ToString();
                    txtFPDM.Text = fpk.FPDM;
                    // The displayed date is today, not the original invoice date.
                    txtKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");//当前日期
                    txtFKFMC.Text = fpk.FKFMC;
                    txtWMHTH.Text = fpk.EXTPROP4;
                    txtDHKA.Text = fpk.JFD;
                    txtJGTK.Text = fpk.WSPZH;
                    txtYSFS.Text = fpk.YSGJ;
                    txtHJDX.Text = "负" + fpk.HJDX;
                    txtHJXX.Text = "-"+fpk.HJJE.ToString();
                    txtBZ.Text = fpk.BZ;
                    txtSKDW.Text = fpk.SKFMC;
                    txtJBR.Text = fpk.EXTPROP5;
                    txtKPR.Text = fpk.KPR;

                    // kou is the next free display row, from 1 to 5. Each detail fills row kou,
                    // then moves on by the number of rows its project name needs.
                    int kou = 1;
                    for (int a = 0; a < list.Count; a++)
                    {
                        TextBox _txtXM = (TextBox)panelChJCKDLYfp.Controls.Find("txtSRXM" + kou, false)[0];
                        TextBox _txtJE = (TextBox)panelChJCKDLYfp.Controls.Find("txtSRJE" + kou, false)[0];
                        if (list[a].XMMC == " ")
                        {
                            _txtXM.Text = "无";
                        }
                        else
                        {
                            _txtXM.Text = list[a].XMMC;
                        }
                        _txtJE.Text = list[a].JE.ToString();

                        TextBox _txtzcxm = (TextBox)panelChJCKDLYfp.Controls.Find("txtZCXM" + kou, false)[0];
                        TextBox _txtzcje = (TextBox)panelChJCKDLYfp.Controls.Find("txtZCJE" + kou, false)[0];
                        if (list[a].JSXM == " ")
                        {
                            _txtzcxm.Text = "无";
                        }
                        else
                        {
                            _txtzcxm.Text = list[a].JSXM;
                        }
                        _txtzcje.Text = "-" + list[a].EXTPROP1.ToString();
                        // The row step follows the trimmed name length with TEXT_LEN 20: up to 20
                        // gives 1, 21 to 40 gives 2, and so on up to 5 for 81 to 100. A
                        // 35-character name in row 2 moves kou to 4. The "无" placeholder counts as
                        // one row.
                        if (_txtXM.Text.Trim().Length <= TEXT_LEN)
                        {
                            kou++;
                        }
                        else if (_txtXM.Text.Trim().Length >= TEXT_LEN + 1 && _txtXM.Text.Trim().Length <= TEXT_LEN * 2)
                        {
                            kou = kou + 2;
                        }
                        else if (_txtXM.Text.Trim().Length >= TEXT_LEN * 2 + 1 && _txtXM.Text.Trim().Length <= TEXT_LEN * 3)
                        {
                            kou = kou + 3;
                        }
                        else if (_txtXM.Text.Trim().Length >= TEXT_LEN * 3 + 1 && _txtXM.Text.Trim().Length <= TEXT_LEN * 4)
                        {
                            kou = kou + 4;
                        }
                        else if (_txtXM.Text.Trim().Length >= TEXT_LEN * 4 + 1 && _txtXM.Text.Trim().Length <= TEXT_LEN * 5)
                        {
                            kou = kou + 5;
                        }
                    }
                    // Rows from kou to 5 are cleared so a previously bound invoice leaves nothing
                    // behind. If kou goes past 5, Find returns an empty array, and the resulting
                    // exception resets the page through the catch.
                    for (int b = kou; b <= 5; b++)
                    {
                        TextBox _txtXM1 = (TextBox)panelChJCKDLYfp.Controls.Find("txtSRXM" + b, false)[0];
                        TextBox _txtJE2 = (TextBox)panelChJCKDLYfp.Controls.Find("txtSRJE" + b, false)[0];
                        TextBox _txtzcxm = (TextBox)panelChJCKDLYfp.Controls.Find("txtZCXM" + b, false)[0];
                        TextBox _txtzcje = (TextBox)panelChJCKDLYfp.Controls.Find("txtZCJE" + b, false)[0];

                        _txtXM1.Text = TI_SHI_NULL;
                        _txtJE2.Text = TI_SHI_NULL;
                        _txtzcxm.Text = TI_SHI_NULL;
                        _txtzcje.Text = TI_SHI_NULL;
                    }

                    // Reached only after every row has been bound.
                    CH_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
                InitPage();
            }
        }
        #endregion

        #region  get_yfpstate 发票状态的检查 冲红
        /// <summary>
        /// 发票状态检查
        /// </summary>
        /// <returns>true 表示通过，false表示不通过</returns>
        private bool get_yfpstate()
        {
            // Reads the original code and number from the combo boxes and runs two business
            // checks. Only when both pass are fpk and list reloaded and bound; any failure resets
            // the page.
            bool yfpBz = false;

            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();

           
                #region 检查原发票是否已经传递到税务

                // A result of 0 stops here. InitPage also clears the number the user entered.
                if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0) == 0)
                {
                    InitPage();
                    return false;
                }
                #endregion


                #region 原发票发票状态的检查
                // Only a result of 1 counts as passing.
                int rt = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0,(int)BizOperation.ChongHongFaPiao);
                if (rt == 1)
                {//检查通过
                    // The current fpk and list are passed in and replaced by the returned objects.
                    fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, this.Name, fpzlbm, 0);
                    list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
                    BindData(fpk, list);
                    yfpBz = true;
                }
                else
                {
                    InitPage();
                    yfpBz = false;
                }
                #endregion
          


            return yfpBz;
        }
        #endregion

        #region  get_fpstate 发票状态的检查
        /// <summary>
        /// 发票状态检查
        /// </summary>
        /// <returns>true 表示通过，false表示不通过</returns>
        private bool get_fpstate()
        {
            // Checks the new code and number. To pass, YZ_CHFPGS must return 1 and YZ_CH_FPHMTISHI
            // must return 0. Unlike get_yfpstate, it loads and binds nothing.
            bool fpBz = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();

            int rt = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            if (rt == 1)
            {
                int rtn = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
                if (rtn == 0)
                {//检查通过
                    fpBz = true;
                }
                else
                {
                    CH_BZ = 0;
                    fpBz = false;
                }
            }
            else
            {
                // When the first check fails, the new number is cleared, which re-fires
                // c_TextChanged with empty text.
                txthm.Text = "";
                txtFPHM.Text = "";
                CH_BZ = 0;
                fpBz = false;
            }

            return fpBz;
        }
        #endregion

        #region  UserControlCHJCKDLYfp_Load 加载用户控件
        /// <summary>
        /// Resets the page and builds the month pattern. It then disables panelMain when the user
        /// is flagged by Sdhbz "1", has no negative-amount array, has a non-positive amount for
        /// fpzlbm, or LoadFPDM fails.
        /// </summary>
        private void UserControlCHJCKDLYfp_Load(object sender, EventArgs e)
        {
            try
            {
                // Pins cboYFPDM at its designer position.
                cboYFPDM.Location = new Point(144, 4);
                InitPage();

                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                // The month is not zero-padded, so July gives "-7%".
                time = year + "-" + month + "%";
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    this.panelMain.Enabled = false;
                    return;
                }

                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    this.panelMain.Enabled = false;
                    return;
                }
                // Is_fpzlbm and Id_kkfsje are read as parallel arrays with the same index. If no
                // entry matches fpzlbm, fsje stays 0 and the page remains enabled.
                for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)//检查当前管家可开负数金额
                {
                    if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                    {
                        fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                        if (fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            this.panelMain.Enabled = false;
                            return;
                        }
                    }
                }
                // Fills cboYFPDM and cboFPDM for this kind and user. A false result disables the
                // page.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        #endregion
    }

}
