/*
 * Lets an operator look up an already issued invoice by its 12-character code and 8-character
 * number, show it on a receipt-style panel and reprint it. A lookup first reads the local database
 * through GetFpXX; if nothing is found, it can fall back to CaUtility queries or a server request,
 * and the returned rows go through GetData, which stores them locally and then calls GetFpXX
 * again. The shared field invoice holds whatever GetFpXX last loaded, and printing only works from
 * that field. Keyboard shortcuts are attached to every leaf control at construction, so F2 and F3
 * work wherever the focus is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.print;
using System.Drawing.Printing;
using Brivonor.Bussiness.Util;
using Brivonor.Bussiness.CA;

namespace Mars.BusiForms
{
    public partial class UserControlBdjp : UserControl
    {
        /// <summary>
        /// 日志
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Session object passed in by the host. Supplies the operator and taxpayer codes used in
        /// every query, the status that selects the CaUtility path, and the printDocument1 that
        /// printing borrows.
        /// </summary>
        private ClassUserInfo selfInfo;

        /// <summary>
        /// Invoice currently shown, or null when nothing is loaded. lblSave_Click resets it to null
        /// before each lookup, and lblPrint_Click refuses to print while it is null.
        /// </summary>
        private InvoiceModelImp_pdjp invoice;

        /// <summary>
        /// Character budget of one item row. showPM uses it to work out how many of the five
        /// on-screen row slots a long item name takes up.
        /// </summary>
        private static readonly int TEXT_LEN = 100;   //每行显示的字符数

        ZfChBIZ zfbiz = new ZfChBIZ();

        //构造函数
        public UserControlBdjp(ClassUserInfo f)
        {
            // Assigned before InitializeComponent because the Load handler and later lookups read
            // selfInfo.
            this.selfInfo = f;
            InitializeComponent();

            // Only top-level controls are visited here. Containers are handed to Login_KeyUp,
            // which recurses, so every non-container control inside receives cl_KeyUp. cboKpdm and
            // cboKphm therefore run cl_KeyUp as well as their own KeyUp handlers.
            foreach (Control c in this.Controls)
            {
                if (c is TabControl || c is Panel || c is GroupBox)
                {
                    Login_KeyUp(c);
                }
                else
                {
                    c.KeyUp += new System.Windows.Forms.KeyEventHandler(cl_KeyUp);
                }
            }
        }

        //页面控件
        private void UserControlBdjp_Load(object sender, EventArgs e)
        {
            //发票代码
            cboKpdm.Location = new Point(223, 07);
            // Locks the twenty item boxes so the panel acts as a read-only view of the invoice.
            for (int i = 1; i <= 5; i++)
            {
                TextBox TextBoxPm = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                TextBox TextBoxDj = (TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0];
                TextBox TextBoxSl = (TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0];
                TextBox TextBoxJe = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];
                TextBoxPm.ReadOnly = true;
                TextBoxDj.ReadOnly = true;
                TextBoxSl.ReadOnly = true;
                TextBoxJe.ReadOnly = true;
            }
            // Clears the placeholder "*" text that the designer puts on every Label in the panel,
            // so the panel starts out blank.
            foreach (Control lab in panelKJJP.Controls)
            {
                if (lab is Label)
                {
                    lab.Text = ""; ;
                }
            }

            zfbiz.Getczsm(lblzfczsm, 4);

            // Fills the invoice-code combo for this operator, using the same type code "51" that
            // fpzlbm holds for lookups.
            WlfpBIZ.ILoadFPDM(new System.Collections.ArrayList(), selfInfo.Kpy_ccode, "51", cboKpdm, this.Name);
            cboKpdm.Focus();
        }

        //根据发票代码和发票号码下载明细信息
        private void showPM(string fpdm, string fphm)
        {
            // Loads the item rows of one invoice from the local store and places them in the five
            // fixed slots. A long name uses up extra slots.
            DataTable dt = new DataTable();
            dt = WlfpBIZ.SelectMBMX(fpdm, fphm);
            int i = 1;
            // j walks the data rows and i is the next free slot; the loop stops at whichever runs
            // out first. After a row is written, i moves forward by ceil(trimmed name length /
            // 100), capped at 5. Example with three rows whose names are 50, 150 and 20 characters
            // long: row 1 goes to slot 1 and i becomes 2; row 2 goes to slot 2 and i becomes 4;
            // row 3 goes to slot 4 and i becomes 5. Slot 3 is skipped.
            for (int j = 1; j <= dt.Rows.Count && i <= 5; j++)
            {
                TextBox TextBoxPm = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                TextBox TextBoxDj = (TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0];
                TextBox TextBoxSl = (TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0];
                TextBox TextBoxJe = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];
                // The MJ column is what is shown in the quantity box.
                TextBoxPm.Text = dt.Rows[j - 1]["XMMC"].ToString();
                TextBoxDj.Text = dt.Rows[j - 1]["DJ"].ToString();
                TextBoxSl.Text = dt.Rows[j - 1]["MJ"].ToString();
                TextBoxJe.Text = dt.Rows[j - 1]["JE"].ToString();
                TextBoxPm.Visible = true;
                TextBoxDj.Visible = true;
                TextBoxSl.Visible = true;
                TextBoxJe.Visible = true;
                TextBoxPm.ReadOnly = true;
                TextBoxDj.ReadOnly = true;
                TextBoxSl.ReadOnly = true;
                TextBoxJe.ReadOnly = true;

                // A name that is empty or whitespace has length 0, falls into this first branch
                // and uses one slot.
                if (TextBoxPm.Text.Trim().Length <= TEXT_LEN)
                {
                    i++;
                }
                else if (TextBoxPm.Text.Trim().Length >= TEXT_LEN + 1 && TextBoxPm.Text.Trim().Length <= TEXT_LEN * 2)
                {
                    i = i + 2;
                }
                else if (TextBoxPm.Text.Trim().Length >= TEXT_LEN * 2 + 1 && TextBoxPm.Text.Trim().Length <= TEXT_LEN * 3)
                {
                    i = i + 3;
                }
                else if (TextBoxPm.Text.Trim().Length >= TEXT_LEN * 3 + 1 && TextBoxPm.Text.Trim().Length <= TEXT_LEN * 4)
                {
                    i = i + 4;
                }
                else if (TextBoxPm.Text.Trim().Length >= TEXT_LEN * 4 + 1)
                {
                    i = i + 5;
                }
            }
            // Hides every slot from the final value of i up to 5, so rows left over from a
            // previously shown invoice do not stay visible. Slots that the loop skipped are not
            // touched here.
            for (int k = i; k <= 5; k++)
            {
                TextBox TextBoxPm = (TextBox)panelKJJP.Controls.Find("txtPM" + k, false)[0];
                TextBox TextBoxDj = (TextBox)panelKJJP.Controls.Find("txtDJ" + k, false)[0];
                TextBox TextBoxSl = (TextBox)panelKJJP.Controls.Find("txtSL" + k, false)[0];
                TextBox TextBoxJe = (TextBox)panelKJJP.Controls.Find("txtJE" + k, false)[0];
                TextBoxPm.Visible = false;
                TextBoxDj.Visible = false;
                TextBoxSl.Visible = false;
                TextBoxJe.Visible = false;
                TextBoxPm.ReadOnly = true;
                TextBoxDj.ReadOnly = true;
                TextBoxSl.ReadOnly = true;
                TextBoxJe.ReadOnly = true;
            }
        }

        //根据发票代码下载发票号码
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that numbers from the previously selected code are not mixed in
                // with the new ones.
                cboKphm.Items.Clear();

                // Unlike cboKpdm_KeyUp, there is no null check here. A null table throws and is
                // only logged, which leaves the number list empty.
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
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

        //查找发票信息
        private void GetFpXX()
        {
            // Local lookup only. invoice stays null when the code and number pair is not stored
            // locally, and callers treat that as "not found".
            invoice = BdBIZ.GetFpxx_pdjp(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), this.selfInfo.Nsrbm, this.selfInfo.Kpy_ccode, this.fpzlbm);
            if (invoice != null)
            {
                // Replaces Nsrbm on the loaded model with the session taxpayer id, so the printed
                // output shows that id.
                invoice.Nsrbm = this.selfInfo.Nsr_sbh;
                this.lblfpdm.Text = invoice.Jddm;
                this.lblfphm.Text = invoice.Jdhm;
                this.lbljdh.Text = "";
                this.lbljqbh.Text = "";
                this.lblhyfl.Text = PrinterFactory.getHy(invoice.Hy);
                this.lblskdw.Text = invoice.Skfdmmc;
                this.lblnsrsm.Text = this.selfInfo.Nsr_sbh;
                this.lblfkdw.Text = invoice.Fkfmc;
                this.lblkprq.Text = invoice.Date_year;
                this.lblskr.Text = this.selfInfo.Kpy_cname;
                // Called with the codes returned by the model, so the item rows come from the same
                // record whose header is shown here.
                showPM(invoice.Jddm, invoice.Jdhm);
                this.lblxxhj.Text = invoice.Hjjexx.ToString();
                this.lbldxhj.Text = invoice.Hjjedx.ToString();
            }
        }

        //下载发票数据完成后进行处理
        private void GetData(string[][] data, string cg)
        {
            // cg is "1" only for data that came back from the server request. Only that source
            // gets its status row and invoice state checked here; data from CaUtility is stored
            // without these checks.
            if (cg == "1")
            {
                // Row 0 carries the call status. A tag of as_return with a code other than "1"
                // means failure, and element 2 holds the message shown to the user.
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
                else if (data[1][7] == "2" || data[1][7] == "3")
                {
                    MessageBox.Show("该发票已作废,不能补打!");
                    PlushData();
                    return;
                }
            }
            //保存发票
            wlfp_fpk_zhty fpb = new wlfp_fpk_zhty();
            // Code and number come from the combos rather than from the returned row. Every other
            // field is read by fixed position from row 1, so a shorter row throws and the
            // exception is caught by lblSave_Click.
            fpb.FPDM = cboKpdm.Text.Trim();
            fpb.FPHM = cboKphm.Text.Trim();
            fpb.SWJGDM = this.selfInfo.Nsr_swjgdm;
            fpb.SWJGMC = this.selfInfo.Nsr_swjgmc;
            fpb.FPZLBM = data[1][3].ToString();
            fpb.NSRBM = data[1][6].ToString();
            fpb.FPZT = data[1][7].ToString();
            fpb.FKFMC = data[1][8].ToString();
            fpb.FKFZJLX = data[1][9].ToString();
            fpb.FKFZJHM = data[1][10].ToString();
            fpb.ZBRBZ = data[1][11].ToString();
            fpb.SKFMC = data[1][12].ToString();
            fpb.SKFZJLX = data[1][13].ToString();
            fpb.SKFZJHM = data[1][14].ToString();
            fpb.SKFLXDH = data[1][15].ToString();
            fpb.FBRBZ = data[1][16].ToString();
            fpb.HJJE = Convert.ToDecimal(data[1][17]);
            fpb.HJDX = data[1][18].ToString();
            fpb.SL = Convert.ToDecimal(data[1][19]);
            fpb.SE = Convert.ToDecimal(data[1][20]);
            fpb.WSPZH = data[1][21].ToString();
            fpb.BZ = data[1][22].ToString();
            fpb.KPR = data[1][23].ToString();
            if (this.selfInfo.status == ClassNumber.inFoStatus.ZxFp || this.selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                // In the ZxFp and NET_DZFP statuses, data not coming from the server holds a
                // compact timestamp. It is split 4-2-2-2-2-2 into the form yyyy-MM-dd HH:mm:ss
                // before parsing, so the string needs at least 14 characters. Server data is
                // parsed as it is.
                if (cg != "1")
                {
                    string BCRQ = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " "
                        + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                    fpb.BCRQ = DateTime.Parse(BCRQ);
                }
                else
                {
                    fpb.BCRQ = DateTime.Parse(data[1][24]);
                }
            }
            else
            {
                fpb.BCRQ = DateTime.Parse(data[1][24]);
            }
            if (this.selfInfo.status == ClassNumber.inFoStatus.ZxFp || this.selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    // Same rule as BCRQ, but only the first 8 characters are used and split 4-2-2
                    // into yyyy-MM-dd.
                    string KPRQ = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                    fpb.KPRQ = DateTime.Parse(KPRQ);
                }
                else
                {
                    fpb.KPRQ = DateTime.Parse(data[1][25]);
                }
            }
            else
            {
                fpb.KPRQ = DateTime.Parse(data[1][25]);
            }
            fpb.DRCS = Convert.ToDecimal(data[1][26]);
            fpb.USERID = data[1][27].ToString();
            fpb.USERNAME = data[1][28].ToString();
            fpb.MJLX = data[1][29].ToString();
            fpb.EXTPROP1 = data[1][30].ToString();
            fpb.EXTPROP2 = data[1][31].ToString();
            fpb.EXTPROP3 = data[1][32].ToString();
            fpb.EXTPROP4 = data[1][33].ToString();
            fpb.EXTPROP5 = data[1][34].ToString();
            fpb.SBM = data[1][35].ToString();

            List<Pmxx> ls = new List<Pmxx>();
            // Item rows are the rows tagged as_fpmx. A row whose second element is the {[rowsep]}
            // marker is a separator and is skipped.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                {
                    Pmxx fpmx = new Pmxx();
                    fpmx.Iserial = Convert.ToInt32(data[i][1].ToString());
                    fpmx.Pmmc = data[i][4].ToString();
                    fpmx.Number = Convert.ToDecimal(data[i][8].ToString());
                    fpmx.Price = Convert.ToDecimal(data[i][9].ToString());
                    fpmx.Je = Convert.ToDecimal(data[i][11].ToString());
                    ls.Add(fpmx);
                }
            }
            // A negative result means the local save failed. The method stops there and the
            // display stays unchanged.
            int result = BdBIZ.KjZhtyfp(fpb, ls, "");
            if (result < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }
            // Reloads the invoice from the local store that was just written, so the screen and
            // the print source always come from the database and not from the raw array.
            GetFpXX();
        }

        //查看发票信息
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                //检查发票代码和发票号码的格式
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }
                // Cleared so that a failed lookup cannot leave the previous invoice in place and
                // printable.
                invoice = null;
                GetFpXX();
                if (invoice == null)
                {
                    bool flag = false;
                    // In these statuses, CaUtility is asked about the same code and number with
                    // state suffixes "2", "3", "0" and "1", checked in that order. A hit on "2" or
                    // "3" stops the lookup as voided. A hit on "0" or "1" is stored through
                    // GetData. If both "0" and "1" answer, GetData runs twice and the second call
                    // decides what is shown.
                    if (this.selfInfo.status == ClassNumber.inFoStatus.ZxFp || this.selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                    {
                        if(CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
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
                            // The query is sent a second time to fetch its data, after the first
                            // call only confirmed retmsg is "ok".
                            string[][] datas = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(datas,"");
                            flag = true;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] datas = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            GetData(datas, "");
                            flag = true;
                        }
                    }
                    // Reached when the local lookup failed and no CaUtility query succeeded,
                    // including the case where the status skips CaUtility altogether. Downloading
                    // from the server still needs the user's approval.
                    if (!flag)
                    {
                        DialogResult dr = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            BussSend send = new BussSend(ref selfInfo);
                            // Request 90239 sends the operator, invoice code and number, and
                            // as_getinfo set to "1". datacol lists the same four keys in the same
                            // order as the data rows.
                            BussStruct sendbs = new BussStruct()
                            {
                                bussid = "90239",
                                datacol = new string[4][] { new string[] { "as_userid" }, new string[] { "as_fpdm" }, new string[] { "as_fphm" }, new string[] { "as_getinfo" } },
                                data = new string[4][] { new string[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_fpdm", cboKpdm.Text.Trim() }, new string[] { "as_fphm", cboKphm.Text.Trim() }, new string[] { "as_getinfo", "1" } }
                            };
                            BussStruct returnbs = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                      selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref sendbs);//调用后台方法

                            // A null data array is treated as a lost connection. Any other reply
                            // goes through GetData with cg "1", which checks the as_return status.
                            if (returnbs.data != null)
                            {
                                GetData(returnbs.data, "1");
                            }
                            else
                            {
                                MessageBox.Show("与服务器连接断开,请检查网络！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a number from the list starts the lookup at once, with the same checks as
            // clicking the view button.
            lblSave_Click(sender, e);
        }

        //打印发票
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoice != null)
                {

                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Jddm + Environment.NewLine +
                    "    发票号码:" + invoice.Jdhm + Environment.NewLine + "这张发票？",
                            "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // This is a cast, not a conversion: a Pmxxb of another type throws, and
                        // the general catch below reports it as a print failure.
                        List<Pmxx> pmxxarray = (List<Pmxx>)this.invoice.Pmxxb;
                        if (pmxxarray != null)
                        {
                            // printDocument1 belongs to the shared session object, so the page
                            // handler is attached only for this one Print call. The finally block
                            // removes it, so repeated prints do not stack handlers or fire for
                            // other screens.
                            selfInfo.printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                            try
                            {
                                selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                selfInfo.printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                            }
                       }
                        else
                        {
                            MessageBox.Show("该发票填写不完整不能打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择或填写您要补打的发票！");
                    return;
                }
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }

        //打印
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The whole page is drawn by PrintService from the current invoice, using the name of
            // the printer selected on the shared document.
            PrintService.printManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        /// <summary>
        /// Recurses through TabControl, Panel and GroupBox containers and attaches cl_KeyUp to
        /// every other control. Errors are logged and the walk stops early.
        /// </summary>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                foreach (Control c in cl.Controls)
                {
                    if (c is TabControl || c is Panel || c is GroupBox)
                    {
                        Login_KeyUp(c);
                    }
                    else
                    {
                        c.KeyUp += new System.Windows.Forms.KeyEventHandler(cl_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Function-key shortcuts: F1 shows a help box, F2 runs the lookup, F3 prints and F4 calls
        /// lblPrintPage_Click.
        /// </summary>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 112)
                {
                    MessageBox.Show("help");
                }
                if (e.KeyValue == 113)
                {
                    lblSave_Click(sender, e);
                }
                if (e.KeyValue == 114)
                {
                    lblPrint_Click(sender, e);
                }
                if (e.KeyValue == 115)
                {
                    lblPrintPage_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Enter reloads the number list for the typed code. If nothing is found, the message is
        /// written into the combo itself and selected, so the next keystroke replaces it, and the
        /// panel is cleared.
        /// </summary>
        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                this.cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(this.cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                    this.cboKphm.Focus();
                }
                else
                {
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    PlushData();
                }
            }
            // The Right arrow moves focus to the number combo.
            if (e.KeyValue == 39)
            {
                this.cboKphm.Focus();
            }
        }
        /// <summary>
        /// Selects the whole text when focus arrives, so the designer's prompt text or an earlier
        /// error message is overwritten by typing.
        /// </summary>
        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            cboKpdm.SelectAll();
        }
        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {

            // Enter runs the lookup. Left or Right moves focus back to the code combo.
            if (e.KeyValue == 13)
            {
                lblSave_Click(sender, e);
            }
            else
            {
                if (e.KeyValue == 37 || e.KeyValue == 39)
                {
                    this.cboKpdm.Focus();
                }
            }
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the host tab whose key matches this control's Name.
            ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, this.Name);
        }

        //清空发票信息
        private void PlushData()
        {
            // Clears the header labels and item text only. Visibility and read-only state of the
            // item boxes stay as showPM last set them, and invoice is not reset.
            lblfpdm.Text = "";
            lblfphm.Text = "";
            lbljdh.Text = "";
            lbljqbh.Text = "";
            lblhyfl.Text = "";
            lblskdw.Text = ""; ;
            lblnsrsm.Text = "";
            lblfkdw.Text = "";
            lblkprq.Text = "";
            lblskr.Text = "";
            lblxxhj.Text = "";
            lbldxhj.Text = "";
            for (int i = 1; i <= 5; i++)
            {
                TextBox TextBoxPm = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                TextBox TextBoxDj = (TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0];
                TextBox TextBoxSl = (TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0];
                TextBox TextBoxJe = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];
                TextBoxPm.Text = "";
                TextBoxDj.Text = "";
                TextBoxSl.Text = "";
                TextBoxJe.Text = "";
            }
        }

        private void lblPrintPage_Click(object sender, EventArgs e)
        {
        }
    }
}
