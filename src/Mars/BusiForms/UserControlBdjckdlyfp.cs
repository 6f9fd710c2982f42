/*
 * Looks up an import/export agency invoice by its 12-character code and 8-character number, shows
 * it on a form drawn over a background image, and reprints it. The viewer first reads the invoice
 * from the local database. If it is not there, in the ZxFp and NET_DZFP modes it checks the CA
 * store; otherwise, or when nothing usable is found, it offers to download the invoice from the
 * server. CA and server rows both go through GetData, which saves them locally and then calls
 * GetFpXX, so the display is filled from the stored copy. The invoice field holds the invoice on
 * screen and is what the print path prints.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.LogicFunction;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using Brivonor.Bussiness.CA;
using log4net;
using System.Drawing.Printing;
using Brivonor.Bussiness.DAL.QUERY;
using DevComponents.DotNetBar;

namespace Mars.BusiForms
{
    /// <summary>

    /// 查看并打印进出口代理业发票

    /// </summary>
    public partial class UserControlBdjckdlyfp : UserControl
    {
        /// <summary>
        /// Session of the logged-in user; supplies the operator code, taxpayer code, login status,
        /// server identifiers and the shared print document used for printing.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Invoice currently on screen; set only by GetFpXX, reset before each lookup and read by
        /// the print path, so printing is possible only after a successful view.
        /// </summary>
        private InvoiceModelImp_jckdly invoice;
        /// <summary>
        /// Invoice type code passed both to the code loader on start-up and to the local invoice
        /// query in GetFpXX.
        /// </summary>
        string fpzlbm = "50";
        /// <summary>
        /// 日志记录器

        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public UserControlBdjckdlyfp(ClassUserInfo f)
        {
            InitializeComponent();
            this.selfInfo = f;
        }
        public UserControlBdjckdlyfp(ClassUserInfo f, String a, String b, String c)
        {
            InitializeComponent();
            this.selfInfo = f;
        }
        /// <summary>
        /// Service used on load to fill the side note panel lblzfczsm.
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();

        private void UserControlBdjckdlyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(199, 4);
            // The designer gives every value label the text "*"; this loop blanks those
            // placeholders at run time, touching only Label children of the invoice panel.
            foreach (Control label in this.panelKJJckdlfp.Controls)
            {
                if (label is Label && label.Text == "*")
                {
                    label.Text = "";
                }
            }
            zfbiz.Getczsm(this.lblzfczsm, 4);
            // Fills the code combo with the operator's invoice codes for this type; focus then
            // goes there so the user can start typing at once.
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, this.Name);
            cboKpdm.Focus();
        }
        /// <summary>
        /// 当选定的发票代码发生改变后,再去加载发票号码。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Old numbers are cleared first so numbers of the previously chosen code never
                // remain in the list.
                cboKphm.Items.Clear();
                // Each returned row holds one invoice number in its first column.
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), this.selfInfo.Kpy_ccode, selfInfo.Nsrbm);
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
        /// 查看发票信息。

        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The code must be exactly 12 characters and the number exactly 8, matching the
                // combos' MaxLength; for example, a 10-character code stops here with a message.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }
                // Reset so that a failed lookup cannot leave the previous invoice printable;
                // GetFpXX sets it again only when the local database has the record.
                invoice = null;
                GetFpXX();

                if (invoice == null)
                {

                    //搜索本地是否存在该发票
                    bool lockedAnothercomputer = false; //标记指定发票是否被某台电脑锁定了
                    // Each CA key joins code, number and a status suffix. Suffixes "2" and "3" are
                    // the same values GetData treats as voided, so a hit on either refuses the
                    // reprint. A hit on "0" or "1" passes the CA rows to GetData and sets the
                    // flag, which skips the server prompt.
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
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
                            string[][] invoicedata = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(invoicedata, "");
                            lockedAnothercomputer = true;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] invoicedata = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            GetData(invoicedata, "");
                            lockedAnothercomputer = true;
                        }
                    }
                    if (!lockedAnothercomputer)
                    {
                        // Reached in other login modes or when the CA holds no usable record; the
                        // download happens only if the user answers Yes.
                        DialogResult aaa = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (aaa == DialogResult.Yes)
                        {
                            BussSend bs = new BussSend(ref selfInfo);
                            BussStruct bstruct = new BussStruct();
                            bstruct.bussid = "90239";
                            // datacol lists the parameter names, and data pairs each name with its
                            // value in the same order; as_getinfo is sent as "1".
                            bstruct.datacol = new string[4][] { new string[] { "as_userid" },
                                        new string[] { "as_fpdm" },
                                        new string[] { "as_fphm" },
                                        new string[] { "as_getinfo" }};
                            bstruct.data = new string[4][] { new string[] { "as_userid", selfInfo.Kpy_ccode },
                                        new string[] { "as_fpdm", cboKpdm.Text.Trim() },
                                        new string[] { "as_fphm", cboKphm.Text.Trim() },
                                        new string[] { "as_getinfo", "1" }};
                            // MsgSend shows the wait text while the request runs; a null data
                            // array is treated as a lost connection.
                            BussStruct rstruct = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bstruct);
                            if (rstruct.data != null)
                            {
                                // The flag "1" tells GetData the rows came from the server, which
                                // enables the return-code and void checks and the plain date
                                // parsing.
                                GetData(rstruct.data, "1");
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
        /// <summary>
        /// 获取发票信息
        /// </summary>
        private void GetFpXX()
        {
            // Reads the invoice from the local database by code, number, taxpayer and operator; a
            // null result means it is not stored locally and leaves the screen unchanged.
            invoice = BdBIZ.GetFpxx_jckdly(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), this.selfInfo.Nsrbm, this.selfInfo.Kpy_ccode, fpzlbm);
            if (invoice != null)
            {
                lsvsr.Items.Clear();
                lsvzc.Items.Clear();
                // Code and number are copied into two pairs of labels on the form image.
                lblJddm.Text = cboKpdm.Text.Trim();
                lblJdhm.Text = cboKphm.Text.Trim();
                lblfpdm.Text = cboKpdm.Text.Trim();
                lblfphm.Text = cboKphm.Text.Trim();
                lblkprq.Text = invoice.Kprq;
                // The industry label gets a fixed text, not a value from the record.
                lblhyfl.Text = "进出口代理业";
                lblfkfmc.Text = invoice.Fkfmc;
                lblwmhth.Text = invoice.Wmhth;
                lbldhka.Text = invoice.Dhka;
                lbljgtk.Text = invoice.Jgtk;
                lblysfs.Text = invoice.Ysfs;
                lbldxhj.Text = invoice.Hjdx;
                lblxxhj.Text = invoice.Hjxx;
                lblbz.Text = invoice.Bz;
                lblskdw.Text = invoice.Skdw;
                lbljbr.Text = invoice.Jbr;
                lblkpr.Text = invoice.Kpr;
                // Each detail line adds one row to both lists at the same index: name and amount
                // go into lsvsr, and Jsxm and EXTPROP1 go into lsvzc.
                List<Pmxx> invoiceItems = (List<Pmxx>)invoice.Pmxx;
                for (int i = 0; i < invoiceItems.Count; i++)
                {
                    Pmxx pm = invoiceItems[i];
                    ListViewItem lv = new ListViewItem();
                    ListViewItem lv1 = new ListViewItem();
                    lv.SubItems[0].Text = pm.Pmmc;
                    lv1.SubItems[0].Text = pm.Jsxm;
                    lv.SubItems.Add(pm.Je.ToString());
                    lv1.SubItems.Add(pm.EXTPROP1.ToString());
                    lsvsr.Items.Add(lv);
                    lsvzc.Items.Add(lv1);
                }
            }
        }
        private void GetData(string[][] data, string cg)
        {
            // Server replies begin with an as_return row whose second cell is "1" on success and
            // whose third cell holds the message otherwise; row 1 is the invoice header, and its
            // cell 7 is the status.
            if (cg == "1")
            {
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
                if (data[1][7] == "2" || data[1][7] == "3")
                {

                    MessageBox.Show("该发票已作废,不能补打!");
                    PlushData();
                    return;
                }
            }
            // Header cells are copied by fixed position into the storage record; code and number
            // come from the combos, and the tax office and taxpayer come from the session.
            wlfp_fpk_zhty fpk = new wlfp_fpk_zhty();
            //存储接收到的发票信息
            fpk.FPDM = cboKpdm.Text.Trim();
            fpk.FPHM = cboKphm.Text.Trim();
            fpk.SWJGDM = this.selfInfo.Nsr_swjgdm;
            fpk.SWJGMC = this.selfInfo.Nsr_swjgmc;
            fpk.FPZLBM = data[1][3].ToString();
            fpk.NSRBM = this.selfInfo.Nsrbm;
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
            // Amount, rate and tax are parsed with Convert.ToDecimal, so a non-numeric cell
            // throws, and the exception is logged by lblSave_Click, which called this method.
            fpk.HJJE = Convert.ToDecimal(data[1][17]);
            fpk.HJDX = data[1][18].ToString();
            fpk.SL = Convert.ToDecimal(data[1][19]);
            fpk.SE = Convert.ToDecimal(data[1][20]);
            fpk.WSPZH = data[1][21].ToString();
            fpk.BZ = data[1][22].ToString();
            fpk.KPR = data[1][23].ToString();
            // For CA rows in the ZxFp and NET_DZFP modes, cell 24 is a 14-digit run: a four-digit
            // year, then month, day, hour, minute and second in two digits each. The substrings
            // insert separators to give yyyy-MM-dd HH:mm:ss before parsing. Server rows, and rows
            // in other modes, are parsed as they arrive.
            if (this.selfInfo.status == ClassNumber.inFoStatus.ZxFp || this.selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    string datas = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                    fpk.BCRQ = DateTime.Parse(datas);
                }
                else
                {
                    fpk.BCRQ = DateTime.Parse(data[1][24]);
                }
            }
            else
            {
                fpk.BCRQ = DateTime.Parse(data[1][24]);
            }
            // The issue date in cell 25 follows the same rule but uses only the first eight
            // digits, giving yyyy-MM-dd.
            if (this.selfInfo.status == ClassNumber.inFoStatus.ZxFp || this.selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    string datas = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                    fpk.KPRQ = DateTime.Parse(datas);
                }
                else
                {
                    fpk.KPRQ = DateTime.Parse(data[1][25]);
                }
            }
            else
            {
                fpk.KPRQ = DateTime.Parse(data[1][25]);
            }
            fpk.DRCS = Convert.ToDecimal(data[1][26]);
            fpk.USERID = data[1][27].ToString();
            fpk.USERNAME = data[1][28].ToString();
            fpk.MJLX = data[1][29].ToString();
            fpk.EXTPROP1 = data[1][30].ToString();
            fpk.EXTPROP2 = data[1][31].ToString();
            fpk.EXTPROP3 = data[1][32].ToString();
            fpk.EXTPROP4 = data[1][33].ToString();
            fpk.EXTPROP5 = data[1][34].ToString();
            fpk.SBM = data[1][35].ToString();
            fpk.GSDJH = data[1][36].ToString();
            fpk.SWDJH = data[1][37].ToString();
            fpk.ZHG = data[1][38].ToString();
            fpk.XHG = data[1][39].ToString();
            fpk.JFD = data[1][40].ToString();
            fpk.YSGJ = data[1][41].ToString();
            fpk.SHKHSJ = data[1][42].ToString();
            fpk.HBLX = data[1][43].ToString();
            fpk.SKDWDZ = data[1][44].ToString();
            fpk.FKDWDZ = data[1][45].ToString();
            //存储接收到的发票明细。
            List<Pmxx> itemz = new List<Pmxx>();
            // Every row is scanned; the header and return rows are passed over because their first
            // cell is not "as_fpmx", and "{[rowsep]}" in the second cell marks a separator row.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                {
                    Pmxx item = new Pmxx();

                    item.Iserial = Convert.ToInt32(data[i][1].ToString());
                    // Name and amount (cell 11) are set only when cell 4 is non-blank; cells 18
                    // and 19 are optional and are left unset when null.
                    if (data[i][4].ToString().Trim() != "")
                    {
                        item.Pmmc = data[i][4].ToString();
                        item.Je = Convert.ToDecimal(data[i][11].ToString());
                    }
                    if (data[i][18] != null)
                    {
                        item.Zmdm = data[i][18].ToString();
                    }
                    if (data[i][19] != null)
                    {
                        item.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                    }
                    item.Jsxm = data[i][6].ToString();
                    item.EXTPROP1 = data[i][13].ToString();
                    item.Price = decimal.Parse(data[i][9].ToString());
                    itemz.Add(item);
                }
            }
            int rs;
            // Saves header and lines locally; a negative result means failure, and the screen is
            // then not refreshed. On success GetFpXX reloads from the database, so what is shown
            // and printed is the stored copy.
            rs = BdBIZ.KjZhtyfp(fpk, itemz, this.selfInfo.Kpy_ccode);
            if (rs < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }
            GetFpXX();
        }
        /// <summary>
        /// 打印发票。

        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoice != null)
                {
                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Fpdm + Environment.NewLine + "    发票号码:" + invoice.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // A null line list blocks printing and shows a message instead.
                        List<Pmxx> pms = (List<Pmxx>)invoice.Pmxx;
                        if (pms != null)
                        {
                            // The handler is attached only for this one Print call and removed in
                            // finally, because printDocument1 belongs to the shared session; left
                            // attached, it would also run on later prints using the same document.
                            this.selfInfo.printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                            try
                            {
                                this.selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                this.selfInfo.printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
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
            catch (InvalidPrinterException ex)
            {
                // InvalidPrinterException is caught before the general case, so a missing or
                // invalid printer gets its own message.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page is drawn by the print service from the current invoice, using the printer
            // name read from the shared document.
            PrintService.printManager(invoice, PrinterFactory.getPrintName(this.selfInfo.printDocument1), e, this.selfInfo.printDocument1);
        }
        /// <summary>
        /// 清空显示信息。

        /// </summary>
        private void PlushData()
        {
            // Clears the detail lists and the content labels; the code and number labels and the
            // combos keep their text.
            lsvsr.Items.Clear();
            lsvzc.Items.Clear();
            lblkprq.Text = "";
            lblhyfl.Text = "";
            lblfkfmc.Text = "";
            lblwmhth.Text = "";
            lbldhka.Text = "";
            lbljgtk.Text = "";
            lblysfs.Text = "";
            lbldxhj.Text = "";
            lblxxhj.Text = "";
            lblbz.Text = "";
            lblskdw.Text = "";
            lbljbr.Text = "";
            lblkpr.Text = "";
        }

        private void lblPrintPage_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the hosting tab, which is found by this control's Name.
            ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, this.Name);
        }
        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // Key 13 is Enter: it loads the numbers for the typed code with the same query as the
            // selection handler and moves focus to the number box if any are found.
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), this.selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                    cboKphm.Focus();
                }
                else
                {
                    // When no numbers are found, the message is written into the code box and
                    // selected so the next keystroke replaces it, and the previous invoice display
                    // is cleared.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    PlushData();
                }
            }
            // Key 39 is the right arrow, which jumps to the number box.
            if (e.KeyValue == 39)
            {
                cboKphm.Focus();
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry lets typing replace the previous code or message.
            cboKpdm.SelectAll();
        }

        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a number views it at once, through the same path as the view label.
            lblSave_Click(sender, e);
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the number box also triggers the view, and the left and right arrows (37,
            // 39) return focus to the code box.
            if (e.KeyValue == 13)
            {
                lblSave_Click(sender, e);
            }
            if (e.KeyValue == 37 || e.KeyValue == 39)
            {
                cboKpdm.Focus();
            }
        }
    }
}
