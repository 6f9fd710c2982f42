/*
 * Looks up an already issued invoice of one fixed kind by its 12-character code and 8-character
 * number, shows it on a form-shaped panel, and reprints it. A query first reads the local database
 * through GetFpXX. When nothing is found there, it may read a local CA store or, once the user
 * agrees, download the record from a server. GetData saves either result locally and calls GetFpXX
 * again, so every display comes from the database. The field invoice carries the loaded record
 * from the query to pictureBoxSave_Click and the print handler, and FlushData clears it together
 * with the labels, while the constructor wires keyboard shortcuts to every non-container control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.CA;
using Brivonor.Entity;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Util;
using Brivonor.Bussiness.print;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    public partial class UserControlBdOldjzytyfp : UserControl
    {
        #region [ Logger ]
        /// <summary>
        /// Shared by all instances; most handlers here only log caught exceptions through it, while
        /// the print path shows message boxes instead.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);//log4net
        #endregion

        /// <summary>
        /// Used only in the Load handler, to fill the side text panel lblzfczsm.
        /// </summary>
        private ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// Logged-in user context passed in by the caller: it supplies the user code, taxpayer
        /// code, tax authority name and code, client status and the shared print document, and it
        /// is also passed by ref to BussSend.
        /// </summary>
        private ClassUserInfo selfInfo;

        /// <summary>
        /// Kind code for every local lookup here; it is set once in the constructor before
        /// InitializeComponent, so the Load handler always sees it.
        /// </summary>
        private String fpzlbm;
        /// <summary>
        /// The invoice currently shown and ready for printing, where null means nothing is loaded.
        /// lblSave_Click resets it before each query, GetFpXX creates it only when the local
        /// database has the record, and FlushData clears it.
        /// </summary>
        private InvoiceModelImp_zkjzytyfp invoice;
        public UserControlBdOldjzytyfp(ClassUserInfo f)
        {
            this.selfInfo = f;
            fpzlbm = "40";

            InitializeComponent();

            // Only the top-level children are walked here; containers go to Login_KeyUp, which
            // recurses. Every leaf control therefore raises cl_KeyUp, including the two combo
            // boxes that have their own KeyUp handlers, so one key release on a combo runs both
            // handlers.
            foreach (Control c in this.Controls)
            {
                if (c is TabControl || c is Panel || c is GroupBox)
                {
                    Login_KeyUp(c);
                }
                else
                {
                    //为每个控件按键事件添加事件触发
                    c.KeyUp += new KeyEventHandler(cl_KeyUp);
                }
            }
        }

        /// <summary>
        /// Closes the tab of the main tab control whose key matches this control's Name.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }
        private void cboFPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Clears the placeholder text of each Label on the invoice panel before anything is loaded
        /// and fills the side panel through zfbiz. It then offers in cboKpdm every invoice code
        /// returned for this kind and user, taking the first column of each row.
        /// </summary>
        private void UserControlBdOldjzytyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(235, 5);

            foreach (Control cl in panelJZYTYFP.Controls)
            {
                if (cl is Label)
                {
                    cl.Text = "";
                }
            }
            zfbiz.Getczsm(lblzfczsm, 4);
            DataTable dt = BdBIZ.GetAllFpdmByFpzlbm(fpzlbm, selfInfo.Kpy_ccode);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cboKpdm.Items.Add(dt.Rows[i][0]);
            }
            LoadFpzl();
        }

        private void LoadFpzl()
        {

        }

        /// <summary>
        /// Refills the number list whenever a code is picked from the list, using the first column
        /// of each returned row. When nothing matches, the list just stays empty and the display is
        /// not cleared, unlike the Enter path in cboKpdm_KeyUp.
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm_bdcja(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }


        /// <summary>
        /// Picking a number normalizes its text with StringUtility.ReplaceString, puts the caret at
        /// the end and runs the same query as the [查看] label, so choosing from the list loads the
        /// invoice at once.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboKphm.Text = StringUtility.ReplaceString(cboKphm.Text.Trim());
            cboKphm.Select(cboKphm.Text.Length, 0);
            lblSave_Click(sender, e);
        }

        private void SetPrintData()
        {
        }

        /// <summary>
        /// Raised by the shared print document once per page while Print runs; it is subscribed
        /// only for the duration of the Print call in pictureBoxSave_Click, and it draws from
        /// invoice as GetFpXX left it.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            SetPrintData();
            PrintService.printOldManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        /// <summary>
        /// Reprints the loaded invoice after a Yes/No confirmation that names its code and number.
        /// Printing needs at least one project line in invoice.Gcxx; with none, the user is told
        /// the invoice is incomplete.
        /// </summary>
        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoice != null)
                {
                    DialogResult prnd1 = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Fpdm + Environment.NewLine + "    发票号码:" + invoice.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (prnd1 == DialogResult.Yes)
                    {
                        List<Gcxmxx> gcxx = (List<Gcxmxx>)invoice.Gcxx;

                        if (gcxx.Count > 0)
                        {
                            // The handler is added just before Print and removed in finally, so
                            // repeated reprints never stack handlers on the shared print document.
                            // Removal works because a new delegate to the same method and target
                            // compares equal to the one added.
                            selfInfo.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                            try
                            {
                                selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                selfInfo.printDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                            }
                        }
                        else
                        {
                            MessageBox.Show("该发票填写不完整不能打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                }
                else
                {
                    MessageBox.Show("请选择或填写您要补打的发票！");
                    return;
                }
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }

        /// <summary>
        /// The [补打] label, the F3 shortcut and F9 in either combo box all route here, to the same
        /// reprint path.
        /// </summary>
        private void labelSave_Click(object sender, EventArgs e)
        {
            pictureBoxSave_Click(sender, e);

        }


        /// <summary>
        /// 为所有的控件添加按键事件
        /// </summary>
        /// <param name="cl"></param>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                // Depth-first walk: TabControl, Panel and GroupBox children are recursed into and
                // never get the handler themselves, while every other control gets cl_KeyUp.
                // Calling this twice on the same tree would subscribe each control twice.
                foreach (Control c in cl.Controls)
                {
                    if (c is TabControl || c is Panel || c is GroupBox)
                    {
                        Login_KeyUp(c);
                    }
                    else
                    {
                        c.KeyUp += new KeyEventHandler(cl_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 界面快捷方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Shortcuts shared by all leaf controls: F2 queries, F3 reprints and F4 calls
                // lblPrintPage_Click. The sender passed on is the control that had focus, and none
                // of the targets read it.
                if (e.KeyValue == (int)Keys.F1)//F1帮助
                {
                    MessageBox.Show("help");
                }
                if (e.KeyValue == (int)Keys.F2)//F2查询
                {
                    lblSave_Click(sender, e);
                }
                if (e.KeyValue == (int)Keys.F3)//F3补打
                {
                    labelSave_Click(sender, e);
                }
                if (e.KeyValue == (int)Keys.F4)//F4打印
                {
                    lblPrintPage_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter loads the number list for the typed code and moves focus to the number box.
            // When nothing comes back, the code box is overwritten with a 14-character notice and
            // selected so typing replaces it, and the display and invoice are cleared; a query
            // made with that notice fails the 12-character check in lblSave_Click.
            if (e.KeyValue == (int)Keys.Enter)//发票代码回车事件代码
            {
                cboKphm.Items.Clear();
                DataTable dtxx = BdBIZ.GetAllFphm_bdcja(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dtxx != null && dtxx.Rows.Count > 0)
                {
                    for (int i = 0; i < dtxx.Rows.Count; i++)
                    {

                        cboKphm.Items.Add(dtxx.Rows[i][0].ToString());
                    }
                    cboKphm.Focus();
                }
                else
                {
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    FlushData();

                }
            }
            // Right arrow jumps to the number box, F9 reprints and F10 queries, matching
            // cboKphm_KeyUp. Since cl_KeyUp also runs for this control, F2 and F3 work here too.
            if (e.KeyValue == (int)Keys.Right)
            {
                cboKphm.Focus();
            }
            if (e.KeyValue == (int)Keys.F9)
            {
                labelSave_Click(sender, e);
            }
            if (e.KeyValue == (int)Keys.F10)
            {
                lblSave_Click(sender, e);
            }
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter queries directly without consulting the number list, so any typed 8-character
            // number is accepted.
            if (e.KeyValue == (int)Keys.Enter)
            {
                lblSave_Click(sender, e);
            }
            // Both Left and Right send focus back to the code box on key release.
            if (e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Right)
            {
                cboKpdm.Focus();
            }
            if (e.KeyValue == (int)Keys.F9)
            {
                labelSave_Click(sender, e);
            }
            if (e.KeyValue == (int)Keys.F10)
            {
                lblSave_Click(sender, e);
            }
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {

                // Main query path. For example, code "123456789012" (12 characters) with number
                // "12345678" (8 characters) passes this check; any other length stops with a
                // format message before anything is read.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }

                // Cleared first so that a null after GetFpXX means the local database had no such
                // invoice. GetFpXX returns false only when the record is marked for the newer
                // reprint screen, and that ends the query.
                invoice = null;

                if (!GetFpXX())
                {
                    return;
                }
                if (invoice == null)
                {
                    //如果是稽查端或抄报采集端读取数据库
                    Boolean ifzljh = false;
                    // Only these two client statuses consult the CA store. A hit for lookup suffix
                    // "2" or "3" stops with the voided message. A hit for "0" or "1" is fetched
                    // again with a second identical call and handed to GetData with an empty flag,
                    // which saves it locally and reloads it through GetFpXX.
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)//稽查端，补打采集端
                    {
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                        {
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(data, "");
                            ifzljh = true;
                        }

                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            GetData(data, "");
                            ifzljh = true;
                        }
                    }
                    // Reached when the CA store had no usable hit or the status does not use it.
                    // Note that ifzljh becomes true on any hit, even if GetData then fails to
                    // save.
                    if (!ifzljh)
                    {

                        DialogResult isOk = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (isOk == DialogResult.Yes)
                        {
                            // Server download request: datacol lists the four parameter names, and
                            // data pairs each name with its value. The values are the user code,
                            // the typed code and number, and "1" for as_getinfo. MsgSend shows the
                            // wait text while it runs.
                            BussSend bussSend = new BussSend(ref selfInfo);
                            BussStruct bs = new BussStruct();
                            bs.bussid = "90239";

                            bs.datacol = new String[][] { new String[] {"as_userid",}
                                ,new String[]{"as_fpdm"}
                                ,new String[]{"as_fphm"}
                                ,new String[]{"as_getinfo"}
                            };
                            bs.data = new String[][] { new String[] {"as_userid",selfInfo.Kpy_ccode}
                                ,new String[]{"as_fpdm",cboKpdm.Text.Trim()}
                                ,new String[]{"as_fphm",cboKphm.Text.Trim()}
                                ,new String[]{"as_getinfo","1"}
                            };
                            BussStruct retBs =
                                bussSend.MsgSend(ClassUserInfo.ServerIP,
                                ClassUserInfo.ServerPort, selfInfo.Nsrbm,
                                "正在服务器上查找，请稍后……", ref bs);
                            // Any reply other than "ok" is shown and ends the query. When the
                            // reply starts with "err" followed by BussStruct.sep_col, that prefix
                            // is cut off; with a separator of length 2, for example, the first
                            // five characters are compared and the rest is shown.
                            if (retBs.retmsg != "ok")
                            {
                                if (retBs.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                {
                                    MessageBox.Show("服务器上没有该发票信息：" + retBs.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                }
                                else
                                {
                                    MessageBox.Show("服务器上没有该发票信息：" + retBs.retmsg);
                                }
                                return;
                            }
                            // Flag "1" tells GetData the rows came from the server, so it checks
                            // the return row and the status column first.
                            GetData(retBs.data, "1");
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                // Any failure here, including from the server reply or from GetData's caller path,
                // is only logged, and the user sees no message.
                _log.Error(ex);
            }

        }

        private Boolean GetFpXX()
        {

            try
            {
                // Reads the header and the line items from the local database by normalized code
                // and number; the line items are read even when there is no header. A missing
                // header leaves invoice null and still returns true, which is how lblSave_Click
                // knows to look elsewhere.
                string FPDM = StringUtility.ReplaceString(this.cboKpdm.Text.Trim());
                string FPHM = StringUtility.ReplaceString(this.cboKphm.Text.Trim());
                wlfp_fpk_bdcja fpxx = BdBIZ.GetFpxx_bdcja(FPDM, FPHM, selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);
                DataTable pmxx = BdBIZ.GetPmxx_bdcja(FPDM, FPHM);
                if (fpxx != null)
                {
                    // A non-blank EXTPROP4 sends the user to the newer reprint screen, and
                    // returning false stops the caller before any fallback lookup.
                    if (fpxx.EXTPROP4.ToString().Trim() != "")
                    {
                        MessageBox.Show("该票为新版发票，请使用新版补打！");
                        return false;
                    }

                    invoice = new InvoiceModelImp_zkjzytyfp();


                    lblfprq.Text = fpxx.KPRQ.ToString("yyyy-MM-dd");
                    lblFPDM.Text = fpxx.FPDM;
                    lblFPHM.Text = fpxx.FPHM;
                    lblJDDM.Text = fpxx.FPDM;
                    lblJDHM.Text = fpxx.FPHM;
                    lblFKFMC.Text = fpxx.FKFMC;
                    lblSKFMC.Text = fpxx.SKFMC;
                    lblFPFZJLX.Text = fpxx.FKFZJLX;
                    lblSKFZJLX.Text = fpxx.SKFZJLX;
                    lblFKFHM.Text = fpxx.FKFZJHM;
                    lblSKFHM.Text = fpxx.SKFZJHM;
                    lblHJDX.Text = fpxx.HJDX.ToString();
                    lblHJJE.Text = fpxx.HJJE.ToString();
                    lblBZ.Text = fpxx.BZ;
                    lblKPR.Text = fpxx.KPR;
                    // Only the exact string "0" shows 否; any other value, including null or empty,
                    // shows 是. The same rule applies to FBRBZ below, and each result is written to
                    // both the label and invoice.
                    if (fpxx.ZBRBZ == "0")
                    {
                        lblZBRBZ.Text = "否";
                        invoice.Sfzbr = "否";
                    }
                    else
                    {
                        lblZBRBZ.Text = "是";
                        invoice.Sfzbr = "是";
                    }
                    if (fpxx.FBRBZ == "0")
                    {
                        lblFBRBZ.Text = "否";
                        invoice.Sffbr = "否";
                    }
                    else
                    {
                        lblFBRBZ.Text = "是";
                        invoice.Sffbr = "是";
                    }
                    // The tax authority name and code come from the logged-in user, not from the
                    // stored record.
                    lblMC.Text = selfInfo.Nsr_swjgmc;
                    lbldm.Text = selfInfo.Nsr_swjgdm;
                    invoice.Kprq = fpxx.KPRQ.ToString("yyyy-MM-dd");
                    invoice.Jddm = fpxx.FPDM;
                    invoice.Jdhm = fpxx.FPHM;
                    invoice.Fpdm = fpxx.FPDM;
                    invoice.Fphm = fpxx.FPHM;
                    invoice.Fkfmc = fpxx.FKFMC;
                    invoice.Skfmc = fpxx.SKFMC;
                    invoice.Fkfzjlx = fpxx.FKFZJLX;
                    invoice.Skfzjlx = fpxx.SKFZJLX;
                    invoice.Fkfzjh = fpxx.FKFZJHM;
                    invoice.Skfzjh = fpxx.SKFZJHM;
                    invoice.Hjjexx = fpxx.HJJE.ToString();
                    invoice.Hjjedx = fpxx.HJDX;
                    invoice.Bz = fpxx.BZ;
                    invoice.Kpr = fpxx.KPR;
                    invoice.Zgswjgdm = selfInfo.Nsr_swjgdm;
                    invoice.Zgswjgmc = selfInfo.Nsr_swjgmc;
                    List<Gcxmxx> GCXX = new List<Gcxmxx>(); ;
                    lsvPm.Items.Clear();

                    // Each row fills one ListView item whose five subitems follow the five columns
                    // of lsvPm: xmmc, xmbh, JSXM, JE, wspzh. For example, a blank JE becomes 0.00
                    // in Gcxmxx while "12.50" becomes 12.50, and a non-numeric JE throws and ends
                    // in the catch.
                    for (int i = 0; i < pmxx.Rows.Count; i++)
                    {
                        ListViewItem lvItem = new ListViewItem();
                        lvItem.SubItems[0].Text = pmxx.Rows[i]["xmmc"].ToString();
                        lvItem.SubItems.Add(pmxx.Rows[i]["xmbh"].ToString());
                        lvItem.SubItems.Add(pmxx.Rows[i]["JSXM"].ToString());
                        lvItem.SubItems.Add(pmxx.Rows[i]["JE"].ToString());
                        lvItem.SubItems.Add(pmxx.Rows[i]["wspzh"].ToString());
                        Gcxmxx gcxx = new Gcxmxx();
                        gcxx.Xmmc = pmxx.Rows[i]["xmmc"].ToString();
                        gcxx.Xmbh = pmxx.Rows[i]["xmbh"].ToString();
                        gcxx.Jsxm = pmxx.Rows[i]["JSXM"].ToString();
                        gcxx.Je =pmxx.Rows[i]["JE"].ToString()!=""? Convert.ToDecimal(pmxx.Rows[i]["JE"].ToString()):Convert.ToDecimal("0.00");
                        gcxx.Wspzh = pmxx.Rows[i]["WSPZH"].ToString();
                        lsvPm.Items.Add(lvItem);
                        GCXX.Add(gcxx);

                    }
                    invoice.Gcxx = GCXX;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and true is still returned, so the caller goes on to the
                // fallback lookups only if invoice is still null.
                _log.Error(ex);
            }
            return true;
        }

        private void GetData(String[][] data, String cg)
        {
            try
            {
                // cg "1" marks a server reply. Its first row must be an as_return row with value
                // "1"; otherwise column 2 is shown as the reason and the display is cleared. A
                // value of "2" or "3" in row 1 column 7, which is stored later as FPZT, is
                // rejected as voided.
                if (cg == "1")
                {
                    if (data[0][0] == "as_return" && data[0][1] != "1")
                    {
                        MessageBox.Show(data[0][2].ToString());
                        FlushData();
                        return;
                    }

                    if (data[1][7] == "2" || data[1][7] == "3")
                    {
                        MessageBox.Show("该发票已作废,不能补打!");
                        FlushData();
                        return;
                    }
                }

                List<wlfp_fpmx_bdcja> fpmx = new List<wlfp_fpmx_bdcja>();
                wlfp_fpk_bdcja fpk =null;
                // Rows are told apart by the tag in column 0, and a value of "{[rowsep]}" in
                // column 1 marks a separator row, which is skipped for both header and line rows.
                // fpk stays null until a header row is seen.
                for (int i = 0; i < data.Length; i++)
                {
                    if (cg == "1" && data[i][0] == "as_return" && data[i][1] == "0")
                    {
                        MessageBox.Show("没找到该发票");
                        FlushData();
                        return;
                    }

                    // The header is always read from data[1], whichever row i carries the tag, and
                    // the code and number come from the combo boxes rather than from the data.
                    // Columns 3 to 35 map in order onto the record fields, and blank SL and SE
                    // become 0.
                    if (data[i][0] == "as_fpxx" && data[i][1] != "{[rowsep]}")
                    {

                        fpk = new wlfp_fpk_bdcja();
                        fpk.FPDM = this.cboKpdm.Text.Trim();
                        fpk.FPHM = this.cboKphm.Text.Trim();
                        fpk.SWJGDM = selfInfo.Nsr_swjgdm;
                        fpk.FPZLBM = data[1][3].ToString();
                        fpk.NSRBM = data[1][6].ToString();
                        fpk.FPZT = data[1][7].ToString();
                        fpk.FKFMC = data[1][8].ToString();
                        fpk.FKFZJLX = data[1][9].ToString();
                        fpk.FKFZJHM = data[1][10].ToString();
                        fpk.ZBRBZ = data[1][11].ToString();
                        fpk.SKFMC = data[1][12].ToString();
                        fpk.SKFZJLX = data[1][13].ToString();
                        fpk.SKFZJHM = data[1][14].ToString();
                        fpk.SKFLXDH = data[1][15].ToString();
                        fpk.FBRBZ = data[1][16].ToString();
                        fpk.HJJE = Convert.ToDecimal(data[1][17].ToString());
                        fpk.HJDX = data[1][18].ToString();
                        if (data[1][19]!= "")
                        {
                            fpk.SL = Convert.ToDecimal(data[1][19]);
                        }
                        else
                        {
                            fpk.SL = 0.00M;
                        }
                       
                        if (data[1][20]!= "")
                        {
                            fpk.SE = Convert.ToDecimal(data[1][20]);
                        }
                        else
                        {
                            fpk.SE = 0.00M;
                        }
                        
                        fpk.WSPZH = data[1][21].ToString();
                        fpk.BZ = data[1][22].ToString();
                        fpk.KPR = data[1][23].ToString();

                        // CA data under the two listed statuses stores times as 14 digits
                        // YYYYMMDDhhmmss, split at offsets 0, 4, 6, 8, 10 and 12 into YYYY-MM-DD
                        // hh:mm:ss. Server data, other statuses and any empty value go to
                        // DateTime.Parse unchanged; an empty value makes it throw, and the
                        // download ends in the catch without saving.
                        if (data[1][24] != "" && (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
                        {
                            String bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                            fpk.BCRQ = DateTime.Parse(bcrq);
                        }
                        else
                        {
                            fpk.BCRQ = DateTime.Parse(data[1][24]);
                        }

                        if (data[1][25] != "" && (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
                        {
                            String kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2) + " " + data[1][25].Substring(8, 2) + ":" + data[1][25].Substring(10, 2) + ":" + data[1][25].Substring(12, 2);
                            fpk.KPRQ = DateTime.Parse(kprq);
                        }
                        else
                        {
                            fpk.KPRQ = DateTime.Parse(data[1][25]);
                        }

                        // DRCS is set only when present; otherwise it keeps the record type's
                        // default.
                        if (data[1][26] != "")
                        {
                            fpk.DRCS = Convert.ToDecimal(data[1][26]);
                        }
                        fpk.USERID = data[1][27].ToString();
                        fpk.USERNAME = data[1][28].ToString();
                        fpk.MJLX = data[1][29].ToString();
                        fpk.EXTPROP1 = data[1][30].ToString();
                        fpk.EXTPROP2 = data[1][31].ToString();
                        fpk.EXTPROP3 = data[1][32].ToString();
                        fpk.EXTPROP4 = data[1][33].ToString();
                        fpk.EXTPROP5 = data[1][34].ToString();
                        fpk.Sbm = data[1][35].ToString();

                        fpk.SWJGMC = selfInfo.Nsr_swjgmc;


                    }
                    // Each line row is read from its own row i: column 1 is the serial and columns
                    // 4 to 17 are the fields. Blank MJ, DJ and JE values and the two numeric
                    // extension fields become 0.
                    if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                    {
                        wlfp_fpmx_bdcja fpmx1 = new wlfp_fpmx_bdcja();

                        fpmx1.ISERIAL = Convert.ToDecimal(data[i][1]);
                        fpmx1.FPDM = this.cboKpdm.Text.Trim();
                        fpmx1.FPHM = this.cboKphm.Text.Trim();
                        fpmx1.XMMC = data[i][4].ToString();
                        fpmx1.XMBH = data[i][5].ToString();
                        fpmx1.JSXM = data[i][6].ToString();
                        fpmx1.BDCLPH = data[i][7].ToString();
                        fpmx1.MJ = Convert.ToDecimal(data[i][8].ToString().Trim() == "" ? "0.00" : data[i][8].ToString());
                        fpmx1.DJ = Convert.ToDecimal(data[i][9].ToString().Trim() == "" ? "0.00" : data[i][9].ToString());
                        fpmx1.KXXZ = data[i][10].ToString();
                        fpmx1.JE = Convert.ToDecimal(data[i][11].ToString().Trim() == "" ? "0.00" : data[i][11].ToString());
                        fpmx1.WSPZH = data[i][12].ToString();
                        fpmx1.EXTPROP1 = data[i][13].ToString().Trim() == "" ? 0 : Convert.ToDecimal(data[i][13].ToString());
                        fpmx1.EXTPROP2 = data[i][14].ToString().Trim() == "" ? 0 : Convert.ToDecimal(data[i][14].ToString());
                        fpmx1.EXTPROP3 = data[i][15].ToString();
                        fpmx1.EXTPROP4 = data[i][16].ToString();
                        fpmx1.EXTPROP5 = data[i][17].ToString();
                        fpmx.Add(fpmx1);
                    }
                }


                // Nothing is saved when no header row was found, even if line rows exist. A
                // negative result from KjBdcjafp is reported; otherwise GetFpXX reloads the saved
                // invoice, so the display and invoice come from the database.
                if (fpk != null)
                {
                    int ret = BdBIZ.KjBdcjafp(fpk, fpmx, "");
                    if (ret < 0)
                    {
                        MessageBox.Show("下载发票到本地数据库失败！");
                    }
                    else
                    {
                        GetFpXX();
                    }
                }

            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting all on focus lets typing replace the prompt text or the previous code in
            // one step.
            cboKpdm.SelectAll();
        }

        private void FlushData()
        {
            // Empties every field label, the project list and invoice, so printing is refused
            // until a new query succeeds. cboKpdm, cboKphm and the side panel lblzfczsm are left
            // as they are.
            lblfprq.Text = "";
            lblFPDM.Text = "";
            lblFPHM.Text = "";
            lblJDDM.Text = "";
            lblJDHM.Text = "";
            lblFKFMC.Text = "";
            lblSKFMC.Text = "";
            lblFPFZJLX.Text = "";
            lblSKFZJLX.Text = "";
            lblFKFHM.Text = "";
            lblSKFHM.Text = "";
            lblHJDX.Text = "";
            lblHJJE.Text = "";
            lblBZ.Text = "";
            lblKPR.Text = "";
            lblZBRBZ.Text = "";
            lblFBRBZ.Text = "";
            lbldm.Text = "";
            lblMC.Text = "";
            invoice = null;
            lsvPm.Items.Clear();
        }


        private void lblPrintPage_Click(object sender, EventArgs e)
        {
        }
    }
}
