/*
 * Looks up an insurance invoice by its 12-character code and 8-character number, shows its fields
 * on labels laid over a form image, and reprints it. Load clears the placeholder labels and fills
 * the code list. Choosing a code fills the number list, and choosing a number, pressing Enter or
 * pressing F2 runs lblSave_Click. That method first tries the local store through GetFpXX; on a
 * miss it probes the CA store (in the ZxFp and NET_DZFP modes only) or offers a server download,
 * and GetData saves the result locally before reloading it through GetFpXX. The shared field
 * zhtyfp holds the invoice last loaded, and the print path reads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    public partial class UserControlBdbxyfp : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session object passed in by the host; it supplies the invoicer code, taxpayer codes, the
        /// working mode and the shared print document, and it is handed by ref to BussSend.MsgSend.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Invoice currently on screen. It starts as an empty instance, each GetFpXX call replaces
        /// it, and it becomes null when the last local lookup found nothing.
        /// </summary>
        private InvoiceModelImp_bxyfp zhtyfp = new InvoiceModelImp_bxyfp();
        private readonly string fpzlbm = "50";//该界面只出保险业发票，所以fpzlbm锁定为50
        /// <summary>
        /// Used only during Load, to fill the side note label lblzfczsm.
        /// </summary>
        private ZfChBIZ zfbiz = new ZfChBIZ();

        /// <summary>
        /// Stores the session before InitializeComponent so that later handlers can read it, then
        /// wires the function-key handler cl_KeyUp onto every non-container control.
        /// </summary>
        public UserControlBdbxyfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            // Only direct children are walked here. The sole direct child is panelMain, a Panel,
            // so the actual wiring happens in the recursion through Login_KeyUp.
            foreach (Control c in Controls)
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
        private void UserControlBdbxyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(213, 5); //问题单：13涂改液 代产品代码下拉框和登记页面代产品代码下拉框错位
            // The designer puts "*" in each data label as a placeholder; Label children of the
            // form panel whose text is exactly "*" are blanked so an empty form shows.
            foreach (Control control in panelKJTYJDFP.Controls)
            {
                if (control is Label && control.Text == "*")
                {
                    control.Text = "";
                }
            }
            zfbiz.Getczsm(lblzfczsm, 4);
            //开票员登录时只能查看自己开票员编号开下来的发票（如果购票员编号改变了还能看到以前开下来的发票）
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, Name);
            // Focus starts on the code box so the user can type or pick a code at once.
            cboKpdm.Focus();
        }


        /// <summary>
        /// 增加开票代码后将自动触发开票号码计算
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception is only logged, so a failed query leaves the number list empty without
            // a message.
            try
            {
                // Cleared first so that numbers from the previously chosen code are not mixed into
                // the new list.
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
            catch (Exception ec)
            {
                _log.Error(ec);
            }
        }
        //查看发票信息
        private void lblSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Lengths are checked after trimming and match the MaxLength of the combos. For
                // example, an 11-character code stops here and nothing is looked up.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }
                else
                {
                    //校验发票代码发票号码，发票类型
                    GetFpXX();
                    // Null means the local store had no match; only then are the CA and server
                    // sources tried. On a hit, GetFpXX has already filled the labels and nothing
                    // more happens here.
                    if (zhtyfp == null)
                    {
                        bool ex = false;
                        // The CA probes run only in these two modes; in any other mode ex stays
                        // false and the download prompt follows.
                        if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)/*CA模式*/ {


                    #region CA
                            //查找CA中是否有该发票；
                            if (CaUtility.FindFPDATA_IN_CA(Convert.ToUInt32(1), CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                            {
                                MessageBox.Show("指定发票已作废,不能补打!");
                                return;
                            }
                            // Each probe calls FindFPDATA_IN_CA separately. A success with suffix
                            // "2" or "3" returns before any data is written, so such an invoice is
                            // never downloaded.
                            if (CaUtility.FindFPDATA_IN_CA(Convert.ToUInt32(1), CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                            {
                                MessageBox.Show("指定发票已作废,不能补打!");
                                return;
                            }

                            // Suffixes "0" and "1" load the record. The lookup is repeated to read
                            // .data, so each hit queries CA twice, and if both suffixes succeed
                            // GetData runs twice.
                            if (CaUtility.FindFPDATA_IN_CA(Convert.ToUInt32(1), CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                            {
                                // An empty cg selects the CA branch in GetData, where the two date
                                // columns are compact digit strings.
                                String[][] data1 = CaUtility.FindFPDATA_IN_CA(Convert.ToUInt32(1), CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                                GetData(data1, "");
                                ex = true;
                            }
                            if (CaUtility.FindFPDATA_IN_CA(Convert.ToUInt32(1), CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                            {
                                String[][] data2 = CaUtility.FindFPDATA_IN_CA(Convert.ToUInt32(1), CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                                GetData(data2, "");
                                ex = true;
                            }
                            #endregion
                        }   
                        // Reached with ex false in non-CA modes and when no CA probe succeeded, so
                        // the user decides whether to fetch the invoice from the server.
                        if (!ex)
                        {
                            DialogResult result = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示"
                           , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                BussSend bussSend = new BussSend(ref selfInfo);
                                // Each of the four parameters is listed by name in datacol and
                                // paired with its value in data; the invoicer code, the trimmed
                                // code, the trimmed number and the flag "1" are sent.
                                BussStruct sendStrc = new BussStruct
                                {
                                    bussid = "90239",
                                    datacol = new String[][] { new String[] { "as_userid" },
                                                                    new String[] { "as_fpdm" },
                                                                    new String[] { "as_fphm" },
                                                                    new String[] { "as_getinfo" }},
                                    data = new String[][] { new String[] { "as_userid", selfInfo.Kpy_ccode },
                                                                     new String[] { "as_fpdm", cboKpdm.Text.Trim() },
                                                                     new String[] { "as_fphm", cboKphm.Text.Trim() },
                                                                     new String[] { "as_getinfo", "1" }}
                                };
                                // Blocks while the progress text is shown.
                                BussStruct reStrc = bussSend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref sendStrc);
                                // Null data is treated as a lost connection. Errors reported by
                                // the server arrive inside data instead, and GetData handles them
                                // because cg is "1".
                                if (reStrc.data != null)
                                {
                                    GetData(reStrc.data, "1");
                                }
                                else
                                {
                                    MessageBox.Show("与服务器连接断开,请检查网络！");
                                }

                            }
                        }

                    }

                }
            }
            catch (Exception ec)
            {
                _log.Error(ec);
            }
        }
        /// <summary>
        /// Queries the local store by code, number, taxpayer code, invoicer code and the fixed
        /// type, then copies each field to its label. On a miss, zhtyfp becomes null and the labels
        /// keep whatever they showed before.
        /// </summary>
        private void GetFpXX()
        {
            zhtyfp = BdBIZ.GetFpxx_bxyfp(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);
            if (zhtyfp != null)
            {
                lblJddm.Text = zhtyfp.Fpdm;
                lblJdhm.Text = zhtyfp.Fphm;
                // Replaces the stored identifier with the session's own before display, so the
                // label and any later printout show the current taxpayer's identifier.
                zhtyfp.Nsrsbm = selfInfo.Nsr_sbh;
                lblfpdm.Text = zhtyfp.Fpdm;
                lblfphm.Text = zhtyfp.Fphm;
                lblkprq.Text = zhtyfp.Kprq;
                // Fixed text, since this control only handles type 50.
                lblhyfl.Text = "保险业";
                lblfkr.Text = zhtyfp.Fkr;
                lblfksycbxz.Text = zhtyfp.Sksycbyz;
                lblbxdh.Text = zhtyfp.Bxdh;
                lbldsccs.Text = zhtyfp.Dsccsxx;
                lblpdh.Text = zhtyfp.Pdh;
                lblznj.Text = zhtyfp.Znj;
                lblbxfjedx.Text = zhtyfp.Bxfjedx;
                lblbxfjexx.Text = zhtyfp.Bxfjexx;
                lblhjdx.Text = zhtyfp.Hjdx;
                lblhjxx.Text = zhtyfp.Hjxx;
                lblfz.Text = zhtyfp.Fz;
                lblbxgsmc.Text = zhtyfp.Bxgsmc;
                lblnsrsbm.Text = zhtyfp.Nsrsbm;
                lbldz.Text = zhtyfp.Dz;
                lbldh.Text = zhtyfp.Dh;
                lblbxgsqz.Text = zhtyfp.Bxgsqz;
                lblfh.Text = zhtyfp.Fh;
                lbljsr.Text = zhtyfp.Jsr;
            }
        }
        /// <summary>
        /// Row 0 is read as a status row for server replies, and row 1 as a header row needing at
        /// least 46 columns. The method builds a record and its detail lines, saves them through
        /// KjZhtyfp and reloads through GetFpXX, so the screen shows the stored copy. cg "1" marks
        /// server data.
        /// </summary>
        private void GetData(String[][] data, string cg)
        {
            #region 提示作废信息

            if (cg == "1")
            {
                // A status row tagged as_return whose second cell is not "1" counts as failure;
                // its third cell is shown as the message and the labels are cleared.
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
                else if (data[1][7] == "2" || data[1][7] == "3")
                {
                    // Reached when header column 7 is "2" or "3", the same values that stop the CA
                    // probes.
                    MessageBox.Show("该发票已作废,不能补打!");
                    PlushData();
                    return;

                }
            }
            #endregion

            // Code and number come from the combo text, not from data, so the record is saved
            // under what the user entered.
            wlfp_fpk_zhty wlfpfpkzhty = new wlfp_fpk_zhty();
            wlfpfpkzhty.FPDM = cboKpdm.Text.Trim();
            wlfpfpkzhty.FPHM = cboKphm.Text.Trim();
            wlfpfpkzhty.SWJGDM = selfInfo.Nsr_swjgdm;
            wlfpfpkzhty.SWJGMC = selfInfo.Nsr_swjgmc;
            wlfpfpkzhty.FPZLBM = data[1][3].ToString();
            wlfpfpkzhty.NSRBM = selfInfo.Nsrbm;
            wlfpfpkzhty.FPZT = data[1][7].ToString();
            wlfpfpkzhty.FKFMC = data[1][8].ToString();
            wlfpfpkzhty.FKFZJLX = data[1][9].ToString();
            wlfpfpkzhty.FKFZJHM = data[1][10].ToString();
            wlfpfpkzhty.ZBRBZ = data[1][11].ToString();
            wlfpfpkzhty.SKFMC = data[1][12].ToString();
            wlfpfpkzhty.SKFZJLX = data[1][13].ToString();
            wlfpfpkzhty.SKFZJHM = data[1][14].ToString();
            wlfpfpkzhty.SKFLXDH = data[1][15].ToString();
            wlfpfpkzhty.FBRBZ = data[1][16].ToString();
            // Convert.ToDecimal throws on text that is not numeric; the exception reaches
            // lblSave_Click's catch and is logged, and nothing is saved.
            wlfpfpkzhty.HJJE = Convert.ToDecimal(data[1][17]);
            wlfpfpkzhty.HJDX = data[1][18].ToString();
            wlfpfpkzhty.SL = Convert.ToDecimal(data[1][19]);
            wlfpfpkzhty.SE = Convert.ToDecimal(data[1][20]);
            wlfpfpkzhty.WSPZH = data[1][21].ToString();
            wlfpfpkzhty.BZ = data[1][22].ToString();
            wlfpfpkzhty.KPR = data[1][23].ToString();

            //数据获取的时候设置时间
            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                // CA data stores column 24 as year, month, day, hour, minute and second digits
                // (positions 0-3, 4-5, 6-7, 8-9, 10-11, 12-13), so at least 14 characters are
                // needed. They are rejoined with separators before DateTime.Parse, while server
                // and non-CA data are parsed as they stand.
                if (cg != "1")
                {
                    string bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                    wlfpfpkzhty.BCRQ = DateTime.Parse(bcrq);
                }
                else
                {
                    wlfpfpkzhty.BCRQ = DateTime.Parse(data[1][24]);
                }

            }
            else
            {
                wlfpfpkzhty.BCRQ = DateTime.Parse(data[1][24]);
            }


            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {

                if (cg != "1")
                {
                    // Only the first 8 digits of column 25 are used, so the issue date carries no
                    // time part.
                    string kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                    wlfpfpkzhty.KPRQ = DateTime.Parse(kprq);
                }
                else
                {
                    wlfpfpkzhty.KPRQ = DateTime.Parse(data[1][25]);
                }

            }
            else
            {

                wlfpfpkzhty.KPRQ = DateTime.Parse(data[1][25]);
            }

            // The remaining header columns 26 to 45 are copied by position.
            wlfpfpkzhty.DRCS = Convert.ToDecimal(data[1][26]);
            wlfpfpkzhty.USERID = data[1][27].ToString();
            wlfpfpkzhty.USERNAME = data[1][28].ToString();
            wlfpfpkzhty.MJLX = data[1][29].ToString();
            wlfpfpkzhty.EXTPROP1 = data[1][30].ToString();
            wlfpfpkzhty.EXTPROP2 = data[1][31].ToString();
            wlfpfpkzhty.EXTPROP3 = data[1][32].ToString();
            wlfpfpkzhty.EXTPROP4 = data[1][33].ToString();
            wlfpfpkzhty.EXTPROP5 = data[1][34].ToString();
            wlfpfpkzhty.SBM = data[1][35].ToString();
            wlfpfpkzhty.GSDJH = data[1][36].ToString();
            wlfpfpkzhty.SWDJH = data[1][37].ToString();
            wlfpfpkzhty.ZHG = data[1][38].ToString();
            wlfpfpkzhty.XHG = data[1][39].ToString();
            wlfpfpkzhty.JFD = data[1][40].ToString();
            wlfpfpkzhty.YSGJ = data[1][41].ToString();
            wlfpfpkzhty.SHKHSJ = data[1][42].ToString();
            wlfpfpkzhty.HBLX = data[1][43].ToString();
            wlfpfpkzhty.SKDWDZ = data[1][44].ToString();
            wlfpfpkzhty.FKDWDZ = data[1][45].ToString();

            //保存通用发票的明细
            List<Pmxx> pmList = new List<Pmxx>();
            // Every row is scanned, including rows 0 and 1. Only rows tagged as_fpmx whose second
            // cell is not the row-separator marker become detail lines, and that cell is parsed as
            // the line serial.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                {

                    Pmxx pmxx = new Pmxx();
                    pmxx.Iserial = Convert.ToInt32(data[i][1].ToString());
                    // The name and the amount from column 11 are set only when column 4 is not
                    // blank; otherwise the Pmxx keeps its defaults.
                    if (data[i][4].ToString().Trim() != "")
                    {
                        pmxx.Pmmc = data[i][4].ToString();
                        pmxx.Je = Convert.ToDecimal(data[i][11].ToString());
                    }
                    // A null in column 18 or 19 leaves that field unset.
                    if (data[i][18] != null)
                    {
                        pmxx.Zmdm = data[i][18].ToString();                        
                    }
                    if (data[i][19] != null)
                    {
                        pmxx.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                    }
                    // The item and the price from column 9 are set only when column 6 has
                    // non-blank text.
                    if (data[i][6].ToString().Trim().Length > 0 && data[i][6].ToString().Trim() != " ")
                    {
                        pmxx.Jsxm = data[i][6].ToString();
                        pmxx.Price = decimal.Parse(data[i][9].ToString());
                    }

                    pmList.Add(pmxx);
                }
            }
            // A negative return counts as failure; zhtyfp is then not refreshed and the screen
            // keeps its previous state.
            int ret = BdBIZ.KjZhtyfp(wlfpfpkzhty, pmList, selfInfo.Kpy_ccode);
          
            if(ret < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }
            GetFpXX();
       
        }
        /// <summary>
        /// Asks for confirmation showing the code and number of zhtyfp; an empty amount text
        /// Bxfjedx marks the invoice as incomplete, and it is not printed.
        /// </summary>
        private void lblPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (zhtyfp != null)
                {
                    DialogResult result = MessageBox.Show("您是否确定要补打"
                    + System.Environment.NewLine + "    发票代码:" + zhtyfp.Fpdm + System.Environment.NewLine + "    发票号码:" + zhtyfp.Fphm + System.Environment.NewLine + "这张发票？"
                    , "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        if (zhtyfp.Bxfjedx != "")
                        {
                            // The handler is attached for this single Print call and removed in
                            // finally because printDocument1 is shared through selfInfo. If it
                            // stayed attached, repeated clicks would stack handlers and each page
                            // would be drawn several times.
                            selfInfo.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
                            try
                            {
                                selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                selfInfo.printDocument1.PrintPage -= new PrintPageEventHandler(this.printDocument1_PrintPage);
                            }
                        }
                        else
                        {
                            MessageBox.Show("该发票填写不完整不能打印！", "提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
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
                // The specific printer exception is caught before the general one so its message
                // can differ.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);

            }
        }
        /// <summary>
        /// Draws the current zhtyfp using the printer name taken from the shared document.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintService.printManager(zhtyfp, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }
        /// <summary>
        /// Descends into every TabControl, Panel and GroupBox and attaches cl_KeyUp to each other
        /// control. The code and number combos also keep their own KeyUp handlers, so both run for
        /// a key.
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
        /// Key values 112 to 115 are F1 to F4: F1 shows a help box, F2 views, F3 prints and F4
        /// calls lblPrintPage_Click. The checks are independent ifs.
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
        /// Enter (13) reloads the numbers like cboKpdm_SelectedIndexChanged, but it checks for null
        /// and moves focus to the number box. Right arrow (39) also moves there.
        /// </summary>
        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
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
                    // The message is written into the code box and selected so the next keystroke
                    // replaces it. It is longer than 12 characters, so a view attempt made now
                    // fails the format check.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    PlushData();
                }


            }
            if (e.KeyValue == 39)
            {
                cboKphm.Focus();
            }
        }
        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            cboKpdm.SelectAll();
        }
        /// <summary>
        /// Picking a number from the list views it immediately.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSave_Click(sender, e);
        }
        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter views the typed number; Left or Right arrow returns focus to the code box.
            if (e.KeyValue == 13)
            {
                lblSave_Click(sender, e);
            }
            if (e.KeyValue == 37 || e.KeyValue == 39)
            {
                cboKpdm.Focus();
            }

        }
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the host tab that matches this control's Name.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, Name);
        }
        /// <summary>
        /// Blanks every data label, including the two header labels. lblzfczsm and zhtyfp are left
        /// unchanged, so a later print still uses the last loaded invoice.
        /// </summary>
        private void PlushData()
        {
            lblJddm.Text = "";
            lblJdhm.Text = "";
            lblfpdm.Text = "";
            lblfphm.Text = "";
            lblkprq.Text = "";
            lblhyfl.Text = "";
            lblfkr.Text = "";
            lblfksycbxz.Text = "";
            lblbxdh.Text = "";
            lbldsccs.Text = "";
            lblpdh.Text = "";
            lblznj.Text = "";
            lblbxfjedx.Text = "";
            lblbxfjexx.Text = "";
            lblhjdx.Text = "";
            lblhjxx.Text = "";
            lblfz.Text = "";
            lblbxgsmc.Text = "";
            lblnsrsbm.Text = "";
            lbldz.Text = "";
            lbldh.Text = "";
            lblbxgsqz.Text = "";
            lblfh.Text = "";
            lbljsr.Text = "";

        }
        private void lblPrintPage_Click(object sender, EventArgs e)
        {

        }
    }
}
