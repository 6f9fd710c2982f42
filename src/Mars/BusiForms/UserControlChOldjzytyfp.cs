/*
 * Issues a negative counterpart that reverses an earlier invoice of kind "40", then records it on
 * the server and locally. On load the control checks the user's rights and negative-amount
 * allowance and fills the code drop-downs. Choosing an original code lists its numbers. Entering
 * or choosing an original number runs get_yfpstate, which validates it, loads the header into
 * bdcja and the lines into list, and shows them negated through BindData. Entering the new number
 * runs get_fpstate, and clicking lblSave revalidates both, rewrites bdcja through GetCHFPXX, sends
 * one message, saves locally and resets with InitPage; CH_BZ, bdcja and list carry state between
 * these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Util;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model;
using Brivonor.Entity;
using log4net;
using System.Reflection;
using System.Data;
using Brivonor.Bussiness;
using DevComponents.DotNetBar;

using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.Business;


namespace Mars.BusiForms
{
    public partial class UserControlChOldjzytyfp : UserControl
    {
        /// <summary>
        /// Logger keyed to this control's type; the catch blocks record exceptions through it.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session passed to the constructor. It supplies the taxpayer code, operator code and
        /// name, rights, the negative-amount allowance arrays and the tab control.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// Business helper shared by the handlers for lookups and checks. InitPage creates its own
        /// separate instance.
        /// </summary>
        private Brivonor.Bussiness.Business.ZfChBIZ chbiz = new Brivonor.Bussiness.Business.ZfChBIZ(); 
        /// <summary>
        /// Original invoice header as loaded by get_yfpstate. GetCHFPXX later overwrites its code,
        /// number, dates and totals, so the same object becomes the reversal header that is sent
        /// and stored.
        /// </summary>
        Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja bdcja = null;
        /// <summary>
        /// Line items of the original invoice. They are sent with the new code and number taken
        /// from bdcja; InitPage sets this to null.
        /// </summary>
        private List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_bdcja> list = new List<wlfp_fpmx_bdcja>();
        string nsrbm;
        string ccode;
        /// <summary>
        /// Year-month pattern built in the Load handler and passed to the original-number lookup.
        /// </summary>
        string time;
        string yfpdm;
        string yfphm;
        string fpdm;
        string fphm;
        /// <summary>
        /// Set to 1 only at the end of a successful BindData. InitPage and a failed new-number
        /// check set it back to 0, and lblSave will not proceed unless it is 1.
        /// </summary>
        private int CH_BZ;
        string fpzlbm = "40";//查询发票种类的编码
        /// <summary>
        /// Allowed negative amount for kind fpzlbm, read from the session in the Load handler; it
        /// stays 0.00 if no session entry matches.
        /// </summary>
        decimal fsje = decimal.Parse("0.00");

        /// <summary>
        /// Single-space filler for header and line fields the message carries but this screen
        /// leaves blank.
        /// </summary>
        private static readonly string TI_SHI_ONE_NULL = " ";
        private static readonly int TEXT_LEN = 20;
        /// <summary>
        /// Empty text InitPage uses to clear the number inputs.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
        public UserControlChOldjzytyfp(Brivonor.Bussiness.Controls.ClassUserInfo f)
        {
            InitializeComponent();

            this.selfInfo = f;

            // Cached from the session for the lookups made by the handlers and the Load handler.
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            // Wires every label, picture box, combo box and text box in the top strip to shared
            // handlers, which branch on the sender's Name; a control with no matching branch does
            // nothing.
            foreach (Control o in panelTMiddle.Controls)
            {
                if (o is Label)
                {
                    ((Label)o).Click += new System.EventHandler(this.c_click);
                }
                if (o is PictureBox)
                {
                    ((PictureBox)o).Click += new System.EventHandler(this.ct_click);

                }
                if (o is ComboBox)
                {
                    ((ComboBox)o).SelectedIndexChanged += new EventHandler(this.c_SelectedIndexChanged);
                    o.TextChanged += new EventHandler(c_TextChanged);

                }
                if (o is TextBox)
                {
                    o.TextChanged += new EventHandler(c_TextChanged);
                }
                
            }

        }
        /// <summary>
        /// Runs for all three combo boxes. Both original values are reread first, so the branches
        /// below and get_yfpstate see the current text.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;
                    if (c.Name.Equals("cboYFPDM"))
                    {
                        // An empty original code leaves the previous number list in place.
                        // Otherwise the list is rebuilt from the lookup, filtered by taxpayer,
                        // operator and the month pattern in time.
                        if (yfpdm.Length > 0)
                        {
                            cboYFPHM.Items.Clear();
                            DataTable table = chbiz.select_CHBDCJAFPHM(yfpdm, nsrbm, ccode, time);
                            foreach (DataRow dr in table.Rows)
                            {
                                cboYFPHM.Items.Add(dr["fphm"].ToString());

                            }
                        }
                    }
                    // Picking an original number validates and loads it at once; on failure
                    // get_yfpstate has already reset the page or shown a message.
                    if (c.Name.Equals("cboYFPHM"))
                    {

                        bool YTISHI = get_yfpstate();
                        if (!YTISHI)
                        {
                            return;
                        }

                    }
                    // Choosing a new code looks up a number for it. Writing that number into txthm
                    // raises c_TextChanged, which checks it with get_fpstate once it reaches 8
                    // characters, the box's maximum length.
                    if (c.Name.Equals("cboFPDM"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            txthm.Text = fphm;
                            lblFPDM.Text = fpdm;
                            lblFPHM.Text = fphm;
                            lblJDDM.Text = fpdm;
                            lblJDHM.Text = fphm;
                        }

                    }
                }
            }
            catch (Exception ek)
            {
                _log.Error(ek);
                MessageBox.Show(ek.Message);
            }
        }
        /// <summary>
        /// Shared click handler for the top-strip labels; only lblSave acts.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {

            try
            {


                if (sender.GetType().Name.Equals("Label"))
                {
                    Label c = (Label)sender;
                    if (c.Name.Equals("lblSave"))
                    {
                        // Both checks run again at save time because the inputs may have changed
                        // since they were first validated. get_yfpstate also reloads bdcja and
                        // list and rebinds the display, which sets CH_BZ to 1 again.
                        bool YTISHI = get_yfpstate();
                        if (!YTISHI)
                        {
                            return;
                        }
                        bool FTISHI = get_fpstate();
                        if (!FTISHI)
                        {
                            return;
                        }
                        if (CH_BZ == 1 && bdcja != null && list != null)
                        {
                            DialogResult Dresult = MessageBox.Show("确定要冲红该发票吗?", "提示",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == Dresult)
                            {
                                //判断发票开具金额是否超过可开负数金额
                                if(chbiz.YZ_KCHFSJE_Bdcja(bdcja, fsje) == 0)
                                {
                                    return;
                                }

                                // Must run after BindData, because it reads the negated totals
                                // back from the labels. For example, an original total of 1500.00
                                // is shown as "-1500.00" and stored in bdcja.HJJE as -1500.00.
                                GetCHFPXX();

                                // An empty line list leaves nothing to send, so the save stops
                                // here.
                                if (list == null || list.Count < 1)
                                {
                                    MessageBox.Show("获取发票明细信息失败，请确认发票明细信息输入正确！");
                                    return;
                                }
                                BussSend objBuss = new BussSend(ref selfInfo);
                                Brivonor.Entity.BussStruct objBussInfo = new Brivonor.Entity.BussStruct();
                                Brivonor.Entity.BussStruct objRetInfo;
                                // Message id and column layout: one user-id table, one header
                                // table of 36 columns and one line table of 19 columns. Each data
                                // row must follow its column list one for one.
                                objBussInfo.bussid = "11633";
                                objBussInfo.datacol = new string[][] { new string[] { "as_userid" },
                            new string[] {"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm"
                                                 ,"zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh","fbrbz","hjje","hjdx","sl","se"
                                                  ,"wspzh","bz","kpr","bcrq","kprq","drcs", "userid","username","mjlx","extprop1"
                                                 ,"extprop2","extprop3","extprop4","extprop5","sbm","cdeje" },
                            new string[]{"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj","kxxz","je","wspzh",
                                "extprop1","extprop2","extprop3","extprop4","extprop5","zmdm","cdeje"} };
                                // One row for the user id, one for the header, one per line item,
                                // and one separator between consecutive items. For 3 items that is
                                // 3*2-1+2 = 7 rows.
                                objBussInfo.data = new string[list.Count * 2 - 1 + 2][];


                                int i;
                                int j = 0;
                                objBussInfo.data[j++] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // Values follow the as_fpxx column order. The kprq slot also gets
                                // BCRQ, which GetCHFPXX set to the same current time, and cdeje is
                                // sent as "0.00".
                                objBussInfo.data[j++] = new string[] { "as_fpxx", bdcja.FPDM ,bdcja.FPHM,bdcja.FPZLBM,
                                                                                     bdcja.SWJGDM,bdcja.SWJGMC,bdcja.NSRBM,bdcja.FPZT,bdcja.FKFMC,bdcja.FKFZJLX,bdcja.FKFZJHM,
                                                                                     bdcja.ZBRBZ,bdcja.SKFMC,bdcja.SKFZJLX,bdcja.SKFZJHM,bdcja.SKFLXDH,bdcja.FBRBZ,
                                                                                     bdcja.HJJE.ToString(),bdcja.HJDX,bdcja.SL.ToString("0.00"),bdcja.SE.ToString("0.00"),
                                                                                     bdcja.WSPZH,bdcja.BZ,bdcja.KPR,bdcja.BCRQ.ToString("yyyyMMddHHmmss"),
                                                                                     bdcja.BCRQ.ToString("yyyyMMddHHmmss"),bdcja.DRCS.ToString(),bdcja.USERID,bdcja.USERNAME,
                        bdcja.MJLX,bdcja.EXTPROP1,bdcja.EXTPROP2,bdcja.EXTPROP3,bdcja.EXTPROP4,bdcja.EXTPROP5,bdcja.Sbm,"0.00"
                                                                                    };

                                for (i = 0; i < list.Count; i++)
                                {
                                    // A separator row goes before every item except the first,
                                    // which matches the row count above.
                                    if (i > 0) objBussInfo.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    // Columns with no source on this screen are sent as a single
                                    // space: bdclph, mj, dj, kxxz, and the trailing extension,
                                    // zmdm and cdeje slots.
                                    objBussInfo.data[j++] = new string[] { "as_fpmx", list[i].ISERIAL.ToString(),bdcja.FPDM,bdcja.FPHM,
                                                              list[i].XMMC,list[i].XMBH,list[i].JSXM,
                                                              TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,list[i].JE.ToString(),
                                                              list[i].WSPZH,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL };
                                }


                                // Sends the message to the server named in the session and waits
                                // for the reply, showing the given wait text.
                                objRetInfo = objBuss.MsgSend(ClassUserInfo.ServerIP,
                                       ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref objBussInfo);
                                if (objRetInfo.retmsg != "ok")
                                {
                                    // An error reply is "err", a column separator, then text. The
                                    // first 3 + separator-length characters are stripped so only
                                    // the text is shown.
                                    if (objRetInfo.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                    {
                                        MessageBox.Show("发票保存失败：" + objRetInfo.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票保存失败：" + objRetInfo.retmsg);
                                    }
                                    return;
                                }

                                // The local save runs only after the server has accepted the
                                // reversal, and a negative result means it failed. Either way the
                                // original number is removed from the drop-down and the page is
                                // reset, because the server side is already done.
                                int FP = chbiz.InsertBdcjafp(bdcja, list, 0, "", "", "");
                                if (FP > -1)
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
            catch (Exception ek)
            {
                MessageBox.Show(ek.Message);
                _log.Error(ek);
            }


        }
        /// <summary>
        /// Handles picture box clicks in the top strip. It acts only for a box named
        /// pictureBoxClose, closing this control's tab in the session's tab control.
        /// </summary>
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox c = (PictureBox)sender;
                    if (c.Name.Equals("pictureBoxClose"))
                    {
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);

                    }
                }
            }
            catch (Exception ek)
            {
                MessageBox.Show(ek.Message);
                _log.Error(ek);
            }
        }
        /// <summary>
        /// Handles text edits in the top strip. Changes to cboFPDM and cboYFPDM match no branch
        /// here and have no effect.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox c = (TextBox)sender;
                    if (c.Name.Equals("txthm"))
                    {
                        // Copies the typed new number into the display labels on every keystroke;
                        // the check waits until there are 8 characters.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        lblFPHM.Text = txthm.Text.ToString();
                        lblJDHM.Text = fphm;
                        txthm.Focus();
                        if (txthm.Text.Length == 8)
                        {

                            bool FTISHI = get_fpstate();
                            if (!FTISHI)
                            {
                                // Clearing the text re-enters this handler with length 0, which
                                // skips the check, so the handler does not loop.
                                txthm.Text = "";
                                return;
                            }

                        }
                    }
                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;

                    if (c.Name.Equals("cboYFPHM"))
                    {
                        // An original number is checked as soon as 8 characters are typed.
                        // Selecting it from the list also raises SelectedIndexChanged, so
                        // get_yfpstate can run twice for one pick.
                        if (c.Text.Length == 8)
                        {
                            if (c.Name.Equals("cboYFPHM"))
                            {
                                bool YTISHI = get_yfpstate();
                                if (!YTISHI)
                                {
                                    return;
                                }
                            }
                        }

                    }



                }
            }
            catch (Exception ek)
            {
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ek.Message);
                _log.Error("冲红发票号码发生改变时发生异常：" + ek);
            }

        }
        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            // Drops the loaded invoice, its lines and CH_BZ, re-enables saving, hides the line
            // view and clears the number inputs.
            try
            {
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
                foreach (Control c in panelJZYTYFP.Controls)
                {
                    // Only names starting with "lbl" are cleared. The lines "label1", "label2",
                    // "label6" and "label7" give "lab" and keep their text, while lblzfczsm
                    // matches and is refilled just below.
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = "";
                    }
                }
                //新加自动获取冲红作废文本方法
                Brivonor.Bussiness.Business.ZfChBIZ chbiz = new Brivonor.Bussiness.Business.ZfChBIZ();
                // Refills lblzfczsm through the fresh ZfChBIZ created above.
                chbiz.Getczsm(lblzfczsm, 3);

            }
            catch (Exception ek)
            {
                MessageBox.Show("初始化页面发生异常：" + ek.Message);
                _log.Error("初始化页面发生异常：" + ek);
            }
        }
        private void GetCHFPXX()
        {
            // Requires bdcja to be non-null. It turns the loaded original header into the reversal
            // header: the new code and number come from the inputs, both dates become the current
            // time, and the original number and code are kept in EXTPROP1 and EXTPROP2.
            bdcja.FPDM = cboFPDM.Text.ToString().Trim();
            bdcja.FPHM = txthm.Text.ToString().Trim();
            bdcja.BCRQ = Sys_Timer.CurTime;
            bdcja.KPRQ = Sys_Timer.CurTime;
            bdcja.USERID = selfInfo.Kpy_ccode;
            bdcja.BZ = TI_SHI_ONE_NULL;
            bdcja.HJDX = lblHJDX.Text.ToString().Trim();
            // When lblHJJE is empty, HJJE keeps the loaded value, which is still positive.
            if (lblHJJE.Text != "")
            {
                bdcja.HJJE = System.Convert.ToDecimal(lblHJJE.Text);
            }
           
            bdcja.USERNAME = selfInfo.Kpy_cname;
            bdcja.EXTPROP1 = cboYFPHM.Text.ToString().Trim();
            bdcja.EXTPROP2 = cboYFPDM.Text.ToString().Trim();
            bdcja.EXTPROP3 = TI_SHI_ONE_NULL;
            bdcja.EXTPROP4 = TI_SHI_ONE_NULL;
            bdcja.EXTPROP5 = TI_SHI_ONE_NULL;
            // get_yfpstate trims EXTPROP4, so the single space written above counts as blank
            // there.
            bdcja.Sbm = TI_SHI_ONE_NULL;
            
        }


        /// <summary>
        /// Shows the loaded header and lines, and does nothing if either argument is null. Totals
        /// are shown negated by prefixing "负" to the amount in words and "-" to the amount;
        /// GetCHFPXX later reads these labels back.
        /// </summary>
        private void BindData(Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list)
        {
            try
            {
                if (bdcja != null && list != null)
                {
                    lsvPm.Visible = true;
                    lblSWJGDM.Text = bdcja.SWJGDM;
                    lblMC.Text = bdcja.SWJGMC;
                    // Shows today's date as the issue date, not the original invoice's date.
                    lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                    lblFPFZJLX.Text = bdcja.FKFZJLX;
                    lblFKFMC.Text = bdcja.FKFMC;
                    lblSKFMC.Text = bdcja.SKFMC;
                    lblSKFZJLX.Text = bdcja.SKFZJLX;
                    lblFKFHM.Text = bdcja.FKFZJHM;
                    lblSKFHM.Text = bdcja.SKFZJHM;
                    lblHJDX.Text = "负" + bdcja.HJDX.ToString();
                    lblHJJE.Text = "-" + bdcja.HJJE.ToString();
                    lblBZ.Text = bdcja.BZ;
                    lblKPR.Text = bdcja.KPR;
                    lblSKM.Text = bdcja.Sbm;
                    // Any value other than "0", including null, shows 是.
                    lblZBRBZ.Text = bdcja.ZBRBZ == "0" ? "否" : "是";
                    lblFBRBZ.Text = bdcja.FBRBZ == "0" ? "否" : "是";
                    lblSKM.Text = bdcja.Sbm;
                    lblSWJGDM.Text = bdcja.SWJGDM;

                    
                    lsvPm.Items.Clear();
                    // Columns in order are XMMC, XMBH, JSXM, JE and WSPZH. A null field throws,
                    // and the catch turns that into a message and a page reset.
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem lv = new ListViewItem();
                        lv.SubItems[0].Text = list[i].XMMC.ToString();
                        lv.SubItems.Add(list[i].XMBH.ToString());
                        lv.SubItems.Add(list[i].JSXM.ToString());
                        lv.SubItems.Add(list[i].JE.ToString());
                        lv.SubItems.Add(list[i].WSPZH.ToString());
                        lsvPm.Items.Add(lv);
                    }
                    // Set last, so CH_BZ becomes 1 only after every field and line has been shown.
                    CH_BZ = 1;

                }

            }
            catch (Exception ek)
            {
                MessageBox.Show("绑定数据发生异常：" + ek.Message);
                _log.Error("绑定数据发生异常：" + ek);
                InitPage();
            }
        }

        /// <summary>
        /// Checks the original code and number in two steps. A 0 from YZ_FPGS, or anything but 1
        /// from YZ_CH_TISHI, resets the page and returns false; on success the header and lines are
        /// loaded into the shared fields, with the current ones passed in, and then bound.
        /// </summary>
        private bool get_yfpstate()
        {
            bool BZ = false;
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();
            if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name,fpzlbm,0) == 0)
            {
                InitPage();
                return false;
            }
            int YTISHI = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name,fpzlbm,0,(int)BizOperation.ChongHongFaPiao);
            if (YTISHI == 1)
            {
                bdcja = chbiz.select_BDCJA(yfpdm, yfphm, bdcja, selfInfo, this.Name,fpzlbm,0);
                list = chbiz.select_BDCJAMX(yfpdm, yfphm, list, selfInfo, this.Name,fpzlbm,0);
                // A non-blank EXTPROP4 on the original makes it refuse with a message naming the
                // other reversal screen. The page is not reset here, so the loaded data stays
                // shown.
                if (bdcja.EXTPROP4.ToString().Trim() != "")
                {
                    MessageBox.Show("该票为新版发票，请使用新版冲红！");
                    return false;
                }
                BindData(bdcja, list);
                BZ = true;

            }
            else
            {
                InitPage();
                BZ = false;
            }
            return BZ;
        }

        /// <summary>
        /// Accepts the new code and number only when YZ_CHFPGS returns 1 and YZ_CH_FPHMTISHI
        /// returns 0. A failed format check clears the number input and its label, and either
        /// failure sets CH_BZ to 0 so saving stops.
        /// </summary>
        private bool get_fpstate()
        {
            bool BZ = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            int F = chbiz.YZ_CHFPGS(fpdm, fphm,this.Name,fpzlbm,0);
            if (F == 1)
            {
                int FP = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name,fpzlbm,(int)BizOperation.ChongHongFaPiao);
                if (FP == 0)
                    BZ = true;
                else
                {
                    CH_BZ = 0;
                    BZ = false;
                }
            }
            else
            {
                txthm.Text = "";
                lblFPHM.Text = "";
                CH_BZ = 0;
                BZ = false;
            }
            return BZ;
        }

        private void UserControlChOldjzytyfp_Load(object sender, EventArgs e)
        {
            try
            {
                // Moves the original-code box from its designed x of 150 to 159.
                cboYFPDM.Location = new System.Drawing.Point(150 + 9, 5);


                // Runs first, so the page is blank even when a later check disables the panel.
                InitPage();

                int y;
                int m;
                y = Sys_Timer.CurTime.Year;
                m = Sys_Timer.CurTime.Month;
                // The year, a dash, the month without zero padding, then %; for example, month 7
                // gives "-7%" after the year.
                time = y + "-" + m + "%";
                // A value of "1" in Sdhbz disables the whole panel.
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }


                if(selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }
                else
                {
                    // Is_fpzlbm and Id_kkfsje are read as parallel arrays, and the entry whose
                    // kind equals fpzlbm sets fsje. If no entry matches, fsje stays 0.00 and the
                    // panel stays enabled.
                    for(int i=0;i< selfInfo.sdhAuth.Id_kkfsje.Length;i++)
                    {
                        if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                        {
                            fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                            if (fsje <= 0)//小于等于0，表示不能开负数
                            {
                                MessageBox.Show("您当前没有可用可开负数金额！");
                                panelMain.Enabled = false;
                                return;
                            }
                        }
                    }
                    
                }
                
                //起始号码验证，查询发票代码
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    // LoadFPDM fills both cboYFPDM and cboFPDM; when it reports failure, the panel
                    // is disabled.
                    panelMain.Enabled = false;
                    return;
                }




            }
            catch (Exception ek)
            {
                MessageBox.Show(ek.Message);
                _log.Error(ek);
            }
        }

    }
}
