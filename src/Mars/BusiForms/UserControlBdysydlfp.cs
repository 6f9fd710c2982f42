/*
 * Looks up an invoice that was already issued, using its 12-character code and 8-character number,
 * shows its fields in labels laid over an invoice image, and reprints it on request. A lookup asks
 * the local database first through GetFpXX. If that finds nothing and the user status is ZxFp or
 * NET_DZFP, it searches the CA store; failing that, it offers to request the invoice from the
 * server. Records from the CA store or the server go through GetData, which writes them to the
 * local database and calls GetFpXX again, so the invoice field is always filled from the local
 * copy. Printing needs that field to be set and renders through the print document held in the
 * shared user info, which also supplies the operator code, taxpayer code and status used by every
 * query.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Entity;
using Brivonor.Bussiness.print.abstractPrint;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.CA;
using System.Drawing.Printing;
using Brivonor.Bussiness;
using Brivonor.Bussiness.CA.sb5;
using Brivonor.Bussiness.print.yhjExport;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.print.invoicePrint;
using System.Net.NetworkInformation;
using log4net;
using UserControlBdysydlfp.Properties;

namespace Mars.BusiForms
{
    public partial class UserControlBdysydlfp : UserControl
    {

        #region 字段属性
        /// <summary>
        /// 日志输出
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        //客户端用户信息
        Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// 发票种类编码:01专用，02货物运输，04机动车，10通行费，15二手车
        /// </summary>
        private string fpzlbm = "50";
       
        /// <summary>
        /// 定义打印对象
        /// </summary>
        Brivonor.Bussiness.print.InvoiceModelImp_sysdlfp invoice;
        /// <summary>
        /// 作废冲红业务处理类
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();
        #endregion

        #region 构造方法
        /// <summary>
        /// Takes the shared user info that every lookup, download and print in this control reads
        /// from; the caller creates it and the control keeps the reference in selfInfo.
        /// </summary>
        public UserControlBdysydlfp(Brivonor.Bussiness.Controls.ClassUserInfo f)
        {
            selfInfo = f;
            // InitializeComponent must run before the walk below, because the control tree that
            // the walk visits is created here.
            this.InitializeComponent();

            // Attaches cl_KeyUp to every non-container control, so the function-key shortcuts work
            // wherever focus is. TabControl, Panel and GroupBox are not given the handler
            // themselves; Login_KeyUp descends into them instead.
            foreach (Control cl in this.Controls)
            {
                if (cl is TabControl || cl is Panel || cl is GroupBox)
                {
                    this.Login_KeyUp(cl);
                }
                else
                {
                    cl.KeyUp += new KeyEventHandler(this.cl_KeyUp);
                }
            }
        }
        #endregion


        #region 事件
        /// <summary>
        /// Clears the placeholder texts, fills the side label with text from ZfChBIZ, and loads
        /// into cboKpdm the invoice codes available to this operator for the fixed kind code held
        /// in fpzlbm.
        /// </summary>
        private void UserControlBdysydlfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(188, 5);       
            // Every Label directly on the invoice panel is emptied, including lblhy, whose
            // designer text is a fixed trade name, so nothing shows until an invoice is loaded.
            foreach (Control cl in panelKJJP.Controls)
            {
                if (cl is Label)
                {
                    cl.Text = "";
                }
            }

            zfbiz.Getczsm(lblzfczsm, 4);

            //加载发票代码
            Brivonor.Bussiness.Business.WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, this.Name);
            cboKpdm.Focus();
        }

        /// <summary>
        /// Refills the number list with the rows BdBIZ.GetAllFphm returns for the chosen code,
        /// operator and taxpayer, taking the first column of each row. If the query returns null,
        /// the exception is logged and the list stays empty.
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that numbers from a previously chosen code never mix in.
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception el)
            {
                _log.Error(el);
            }
        }
       
        /// <summary>
        /// Runs for the 查看 link, for F2, for Enter in the number box and for any selection in the
        /// number list. Any exception from the lookup chain, including from GetData, ends up here
        /// and is only logged.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The required lengths match the boxes' MaxLength of 12 and 8. For example, a
                // 10-character code stops here with a message and nothing is looked up.
                if ((cboKpdm.Text.Trim().Length != 12) || (cboKphm.Text.Trim().Length != 8))
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }
                // GetFpXX assigns this field from the local query, so a null after the call means
                // the local database holds no such invoice.
                this.invoice = null;
                GetFpXX();
                //在作废发票库中查找指定发票
                if (this.invoice==null)
                {
                    bool avail = false;
                    // The CA store is searched only for these two statuses. For any other status,
                    // avail stays false and the user goes straight to the download prompt.
                    if (selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp || selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.NET_DZFP)
                    {
                        // The last argument to FPNoJoin selects the status under which the record
                        // is sought. A hit under "2" or "3" blocks the reprint, while hits under
                        // "0" or "1" are loaded.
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

                        //开票未导出
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                        {
                            // The same query is repeated to fetch the rows. GetData is called with
                            // an empty cg, so it parses dates from the store's compact digit form.
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(data, "");
                            avail = true;
                        }
                        //开票已导出
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            GetData(data, "");
                            avail = true;
                        }

                    }

                    // Reached when the CA store had no usable record or was not searched at all.
                    if (!avail)
                    {
                        DialogResult r = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (r == DialogResult.Yes)
                        {
                            // The request lists each parameter name in datacol and the matching
                            // name/value pair in data, in the same order; bussid picks the server
                            // operation.
                            BussSend bs = new BussSend(ref selfInfo);
                            //在服务器上查找指定发票
                            BussStruct bsSend = new BussStruct();
                            bsSend.bussid = "90239";
                            bsSend.datacol = new string[4][];
                            bsSend.datacol[0] = new string[1] { "as_userid" };
                            bsSend.datacol[1] = new string[1] { "as_fpdm" };
                            bsSend.datacol[2] = new string[1] { "as_fphm" };
                            bsSend.datacol[3] = new string[1] { "as_getinfo" };
                            bsSend.data = new string[4][];
                            bsSend.data[0] = new string[2] { "as_userid", selfInfo.Kpy_ccode };
                            bsSend.data[1] = new string[2] { "as_fpdm", cboKpdm.Text.Trim() };
                            bsSend.data[2] = new string[2] { "as_fphm", cboKphm.Text.Trim() };
                            bsSend.data[3] = new string[2] { "as_getinfo", "1" };
                            // Blocks behind a wait message while the request goes to the
                            // configured server address and port. A reply without data is treated
                            // as a lost connection.
                            BussStruct bsr = bs.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bsSend);
                            if (bsr.data != null)
                            {
                                // A cg of "1" tells GetData the rows came from the server, so it
                                // checks the return row and the void status and parses dates as
                                // sent.
                                GetData(bsr.data, "1");
                            }
                            else
                            {
                                MessageBox.Show("与服务器连接断开,请检查网络！");
                            }
                        }
                    }
                }
            }
            catch (Exception el)
            {
                _log.Error(el);
            }
        }
        /// <summary>
        /// Reads the invoice from the local database into the invoice field and, when it is found,
        /// copies its fields into the labels and its item rows into the list view. When nothing is
        /// found, the field becomes null and the labels keep their earlier text.
        /// </summary>
        void GetFpXX()
        {
            invoice = BdBIZ.GetFpxx_sysdlfp(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, this.fpzlbm);
            if (invoice != null)
            {
                lsvpm.Items.Clear();
                lblfpdm.Text = invoice.Jddm;
                lblfphm.Text = invoice.Jdhm;
                lblkprq.Text = invoice.Kprq;
                // PrinterFactory derives the trade text from the stored trade class.
                lblhy.Text = PrinterFactory.getHy(invoice.Hyfl);
                // The same code and number appear in two places on the form image.
                lbljddm.Text = invoice.Jddm;
                lbljdhm.Text = invoice.Jdhm;
                lblnsrsbm.Text = invoice.Nsrsbm;
                lbllxrdh.Text = invoice.Lxrjdh;
                lblfkfdwmc.Text = invoice.Fkdwmc;
                lblfkfdwwtsh.Text = invoice.Fkdwwtsh;
                lbltgyxj.Text = invoice.Tgfyxj;
                lblddfxj.Text = invoice.Ddfxj;
                lblhjdx.Text = invoice.Hjdx;
                lblhjxx.Text = invoice.Hjxx;
                lblskfdwmc.Text = invoice.Skdwmc;
                lblskfnsrsbm.Text = invoice.Skdwnsrsbh;
                lblbz.Text = invoice.Bz;
                lblskdwkhyh.Text = invoice.Skdwkhyh;
                lblskdwkhzh.Text = invoice.Skdwzh;

                // The issuer label shows the current operator's name, not a value from the
                // invoice, and the payee label is always blank.
                lblkpr.Text = selfInfo.Kpy_cname;
                lblskr.Text = "";
                lblskdwdz.Text = invoice.Skdwdz;
                lblskdwdh.Text = invoice.Skdwdh;
                  
                // Each item row fills four columns in header order: name, amount, item name and
                // EXTPROP1. A name or item name that is a single space is shown as 无.
                List<Pmxx> pmxx = (List<Pmxx>)invoice.Pmxx;
                for (int i = 0; i < pmxx.Count; i++)
                {
                    Pmxx pm = pmxx[i];
                    ListViewItem item = new ListViewItem();
                    if (pm.Pmmc == " ")
                    {
                        item.SubItems[0].Text = "无";
                    }
                    else
                    {
                        item.SubItems[0].Text = pm.Pmmc;
                    }
                    item.SubItems.Add(pm.Je.ToString());
                    if (pm.Jsxm == " ")
                    {
                        item.SubItems.Add("无");
                    }
                    else
                    {
                        item.SubItems.Add(pm.Jsxm);
                    }
                    item.SubItems.Add(pm.EXTPROP1.ToString());

                    lsvpm.Items.Add(item);
                }


            }
        }
        /// <summary>
        /// Turns one invoice given as raw string rows into a header record and an item list, saves
        /// them to the local database and reloads the display. Row 1 holds the header fields at
        /// fixed positions, and item rows are tagged "as_fpmx" in column 0. An index missing from a
        /// row throws, and the caller logs the exception.
        /// </summary>
        void GetData(string[][] data, string cg)
        {
            if (cg == "1")
            {
                // A server reply starts with an "as_return" row whose column 1 is "1" on success.
                // Any other value shows the message in column 2, clears the display and saves
                // nothing.
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    this.PlushData();
                    return;
                }
                else if (data[1][7] == "2" || data[1][7] == "3")
                {
                    MessageBox.Show("该发票已作废,不能补打!");
                    this.PlushData();
                    return;
                }
            }
            //发票抬头信息
            Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty zhty = new Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty();
            zhty.FPDM = cboKpdm.Text.Trim();
            zhty.FPHM = cboKphm.Text.Trim();
            zhty.SWJGDM = selfInfo.Nsr_swjgdm;
            zhty.SWJGMC = selfInfo.Nsr_swjgmc;
            zhty.FPZLBM = data[1][3].ToString();
            zhty.NSRBM = selfInfo.Nsrbm;
            zhty.FPZT = data[1][7].ToString();
            zhty.FKFMC = data[1][8].ToString();
            zhty.FKFZJLX = data[1][9].ToString();
            zhty.FKFZJHM = data[1][10].ToString();
            zhty.ZBRBZ = data[1][11].ToString();
            zhty.SKFMC = data[1][12].ToString();
            zhty.SKFZJLX = data[1][13].ToString();
            zhty.SKFZJHM = data[1][14].ToString();
            zhty.SKFLXDH = data[1][15].ToString();
            zhty.FBRBZ = data[1][16].ToString();
            zhty.HJJE = Convert.ToDecimal(data[1][17]);
            zhty.HJDX = data[1][18].ToString();
            zhty.SL = Convert.ToDecimal(data[1][19]);
            zhty.SE = Convert.ToDecimal(data[1][20]);
            zhty.WSPZH = data[1][21].ToString();
            zhty.BZ = data[1][22].ToString();
            zhty.KPR = data[1][23].ToString();
            // Dates from the CA store (cg not "1") arrive as bare digits and are cut into fixed
            // slices: characters 0-3, 4-5 and 6-7 for the date and 8-9, 10-11 and 12-13 for the
            // time. A 14-digit value thus becomes text shaped like yyyy-MM-dd HH:mm:ss before
            // parsing. Server dates, and dates for other statuses, are parsed as received.
            if (selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp || selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    string bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                    zhty.BCRQ = DateTime.Parse(bcrq);
                }
                else
                {
                    zhty.BCRQ = DateTime.Parse(data[1][24]);
                }

            }
            else
            {
                zhty.BCRQ = DateTime.Parse(data[1][24]);
            }
            if (selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp || selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    // Only the first eight digits are used here, giving a date with no time part.
                    string kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                    zhty.KPRQ = DateTime.Parse(kprq);
                }
                else
                {
                    zhty.KPRQ = DateTime.Parse(data[1][25]);
                }

            }
            else
            {
                zhty.KPRQ = DateTime.Parse(data[1][25]);
            }
            zhty.DRCS = Convert.ToDecimal(data[1][26]);
            zhty.USERID = data[1][27].ToString();
            zhty.USERNAME = data[1][28].ToString();
            zhty.MJLX = data[1][29].ToString();
            zhty.EXTPROP1 = data[1][30].ToString();
            zhty.EXTPROP2 = data[1][31].ToString();
            zhty.EXTPROP3 = data[1][32].ToString();
            zhty.EXTPROP4 = data[1][33].ToString();
            zhty.EXTPROP5 = data[1][34].ToString();
            zhty.SBM = data[1][35].ToString();
            zhty.GSDJH = data[1][36].ToString();
            zhty.SWDJH = data[1][37].ToString();
            zhty.ZHG = data[1][38].ToString();
            zhty.XHG = data[1][39].ToString();
            zhty.JFD = data[1][40].ToString();
            zhty.YSGJ = data[1][41].ToString();
            zhty.SHKHSJ = data[1][42].ToString();
            zhty.HBLX = data[1][43].ToString();
            zhty.SKDWDZ = data[1][44].ToString();
            zhty.FKDWDZ = data[1][45].ToString();
          

            //商品明细信息


            List<Brivonor.Bussiness.print.Pmxx> pmzt = new List<Brivonor.Bussiness.print.Pmxx>();
            // Every row is scanned, so item rows may appear anywhere in the data. Rows whose
            // column 1 holds the "{[rowsep]}" marker are skipped.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                {

                    Pmxx pm = new Pmxx();
                    pm.Iserial = Convert.ToInt32(data[i][1].ToString());
                    // Name and amount are set only when the name column is not blank; item name
                    // and price are set only when column 6 has text after trimming.
                    if (data[i][4].ToString().Trim() != "")
                    {
                        pm.Pmmc = data[i][4].ToString();
                        pm.Je = Convert.ToDecimal(data[i][11].ToString());
                    }
                    // Columns 18 and 19 may be null and are then left unset, but a row shorter
                    // than 20 columns throws instead.
                    if (data[i][18] != null)
                    {
                        pm.Zmdm = data[i][18].ToString();
                    }
                    if (data[i][19] != null)
                    {
                        pm.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                    }
                    pm.EXTPROP1 = data[i][13].ToString();
                    if (data[i][6].ToString().Trim().Length > 0 && data[i][6].ToString().Trim() != " ")
                    {
                        pm.Jsxm = data[i][6].ToString();
                        pm.Price = decimal.Parse(data[i][9].ToString());
                    }
                    pmzt.Add(pm);
                }
            }
            int flag = 0;
            // A negative result means the save failed, and the display is not refreshed. Otherwise
            // the saved copy is read back through GetFpXX.
            flag = BdBIZ.KjZhtyfp(zhty, pmzt, selfInfo.Kpy_ccode);
            if (flag < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }

            this.GetFpXX();
        }

        /// <summary>
        /// Runs for the 打印 link and for F3. It asks for confirmation, then prints the loaded
        /// invoice through the shared print document. Printer errors are shown to the user with
        /// their message rather than logged.
        /// </summary>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.invoice != null)
                {
                    DialogResult d = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + this.invoice.Jddm + Environment.NewLine + "    发票号码:" + this.invoice.Jdhm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (d == DialogResult.Yes)
                    {
                        List<Brivonor.Bussiness.print.Pmxx> pmxx = (List<Brivonor.Bussiness.print.Pmxx>)this.invoice.Pmxx;
                        if (pmxx != null)
                        {
                            // The page handler is added only for this print and removed in
                            // finally, so a failed print does not leave it attached to the shared
                            // document. Removing it with a new delegate works because delegates
                            // compare equal by target and method.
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
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception el)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + el.Message);
            }

        }
        /// <summary>
        /// Called by the print document for each page. PrintService draws the loaded invoice using
        /// the printer name read from the same document.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintService.printManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }
        /// <summary>
        /// 清空控件数据
        /// </summary>
        void PlushData()
        {
            // Resets the display after an invoice is rejected or not found; the invoice field is
            // left as it is.
            this.lblfpdm.Text = "";
            this.lblfphm.Text = "";
            this.lblkprq.Text = "";
            this.lblhy.Text = "";
            this.lbljddm.Text = "";
            this.lbljdhm.Text = "";
            this.lblnsrsbm.Text = "";
            this.lbllxrdh.Text = "";
            this.lblfkfdwmc.Text = "";
            this.lblfkfdwwtsh.Text = "";
            this.lsvpm.Items.Clear();
            this.lbltgyxj.Text = "";
            this.lblddfxj.Text = "";
            this.lblhjdx.Text = "";
            this.lblhjxx.Text = "";
            this.lblskfdwmc.Text = "";
            this.lblskfnsrsbm.Text = "";
            this.lblbz.Text = "";
            this.lblskdwdz.Text = "";
            this.lblskdwkhyh.Text = "";
            this.lblskdwgz.Text = "";
            this.lblfhr.Text = "";
            this.lblkpr.Text = "";
            this.lblskr.Text = "";
        }
        #endregion

        #region 快捷键
        /// <summary>
        /// Walks a container's children recursively: nested TabControl, Panel and GroupBox controls
        /// are descended into, and every other control gets cl_KeyUp. Controls added after
        /// construction are not covered.
        /// </summary>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                foreach (Control c in cl.Controls)
                {
                    if (c is TabControl || c is Panel || c is GroupBox)
                    {
                        this.Login_KeyUp(c);
                    }
                    else
                    {
                        c.KeyUp += new KeyEventHandler(this.cl_KeyUp);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }

        /// <summary>
        /// Key values follow the Keys enumeration. 112 is F1, which shows a placeholder box; 113 is
        /// F2, which runs the lookup; 114 is F3, which prints; 115 is F4. The lookup and print
        /// handlers receive the key event args in place of click args and do not read them.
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
            catch (Exception el)
            {
                _log.Error(el);
            }
        }

        /// <summary>
        /// Choosing a number from the list runs the lookup at once, without needing Enter or F2.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSave_Click(sender, e);
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // 13 is Enter: it reloads the number list for the typed code and moves focus to that
            // list. When no numbers come back, the code box gets an error text, selected so that
            // the next keystroke replaces it, and the display is cleared.
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            cboKphm.Items.Add(dt.Rows[i][0].ToString());
                        }
                        cboKphm.Focus();                   
                }
                else
                {
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    this.PlushData();
                }
            }
            // 39 is the Right arrow, which moves focus to the number box.
            if (e.KeyValue == 39)
            {
                cboKphm.Focus();
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typing replace the placeholder or error text in one go.
            cboKpdm.SelectAll();
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the number box runs the lookup, and the Left or Right arrow (37 or 39)
            // returns focus to the code box.
            if (e.KeyValue == 13)
            {
                lblSave_Click(sender, e);
            }
            if (e.KeyValue == 37 || e.KeyValue == 39)
            {
                cboKpdm.Focus();
            }
        }
        #endregion

        #region
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the tab in the main tab control that is identified by this control's Name.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }
        #endregion
        private void lblPrintPage_Click(object sender, EventArgs e)
        {
           
            
        }

    }
}
