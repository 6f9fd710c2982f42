/*
 * Finds one invoice by its code and number, shows it on the invoice image and reprints it. Every
 * lookup goes through lblSave_Click, which is reached by the view button, F2, Enter in the number
 * box, or picking a number. It reads the local store through GetFpXX first. On a miss, users with
 * status ZxFp or NET_DZFP search the device. Anyone still without an invoice may then download it
 * from the server. Device and server records pass through GetData, which writes them to the local
 * store and calls GetFpXX again. The field invoice keeps the last lookup's result and decides
 * whether lblPrint_Click can print.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using log4net;

namespace Mars.BusiForms
{
    /// <summary>
    /// Reprint screen for medical-service invoices. The user picks or types an invoice code and
    /// number. The invoice is looked up in the local store, then on the security device, and can
    /// then be downloaded from the server. It is drawn on the invoice image in panelKJJP and
    /// printed through selfInfo.printDocument1.
    /// </summary>
    public class UserControlBdylfp : UserControl
    {
        /// <summary>
        /// One logger for the class. Every catch block here logs its exception to it instead of
        /// showing it.
        /// </summary>
        private static readonly ILog
            _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Panel panelMain;

        private Panel panelTMiddle;
        private Label label8;
        private ComboBox cboFPLX;
        private Label label7;
        private Label lblFPLX;
        private ComboBox cboKphm;
        private ComboBox cboKpdm;
        private Panel panelKJJP;
        private PageSetupDialog pageSetupDialog1;
        private PrintDocument printDocument1;
        private PictureBox pictureBoxPrint;
        private Label lblPrint;
        private Label lblSave;
        private PictureBox pictureBoxSave;
        private Label lblTRight;
        private Label lblTLeft;
        private PrintPreviewDialog printPreviewDialog1;
        private Label lblhjjedx;
        private Label lblhjjexx;
        private Label lblxm3;
        private Label lblje3;
        private Label lblje2;
        private Label lblxm2;
        private Label lblje1;
        private Label lblxm1;
        private Label lblnl;
        private Label lblxb;
        private Label lblxm;
        private Label lbljdh;
        private Label lblnsrsbm;
        private Label lblfphm;
        private Label lblfpdm;
        /// <summary>
        /// Session object passed in by the caller. It supplies the operator code, taxpayer codes,
        /// user status and the print document, and MsgSend may replace it through ref.
        /// </summary>
        private ClassUserInfo selfInfo = null;
        /// <summary>
        /// Result of the last GetFpXX call. It is null before any lookup and after a local miss,
        /// and lblPrint_Click refuses to print while it is null.
        /// </summary>
        private InvoiceModelImp_ylfp invoice = null;
        private Label lblsfr;
        private Label lblkprq;
        /// <summary>
        /// Invoice type code passed to every lookup on this screen. The load step passes the same
        /// "52" as a literal, so change both together.
        /// </summary>
        private string fpzlbm = "52";
        /// <summary>
        /// Used once on load to fill lblzfczsm with the text returned for the argument 4.
        /// </summary>
        private ZfChBIZ zfbiz = new ZfChBIZ();
        private Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The key hooks must be added after InitializeComponent, because the child controls do not
        /// exist before it.
        /// </summary>
        public UserControlBdylfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            // Containers are searched rather than hooked, so that F1 to F4 reach cl_KeyUp from any
            // nested input control.
            foreach (Control control in Controls)
            {
                // Only these three container types are recursed into. Any other control is hooked
                // directly, even if it has children.
                if (control is TabControl || control is Panel || control is GroupBox)
                {
                    // Login_KeyUp repeats this same container test at every nesting level.
                    Login_KeyUp(control);
                }
                else
                {
                    control.KeyUp += cl_KeyUp;
                }
            }
        }

        /// <summary>
        /// Runs once when the control first loads, after the constructor has hooked the keys.
        /// </summary>
        private void UserControlBdylfp_Load(object sender, EventArgs e)
        {
            // The designer puts a "*" placeholder in every label on the invoice image; those
            // placeholders are blanked here before any invoice is loaded.
            cboKpdm.Location = new Point(213, 5);
            // Only direct children of panelKJJP are visited, and only those that are Label
            // instances are blanked.
            foreach (Control lb in panelKJJP.Controls)
            {
                if (lb is Label)
                {
                    lb.Text = "";
                }
            }
            // Runs after the blanking loop, so the text it writes into lblzfczsm is not cleared by
            // that loop.
            zfbiz.Getczsm(lblzfczsm, 4);
            //发票代码加载
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, "52", cboKpdm, Name);
            // Focusing the box fires cboKpdm_Enter, which selects the designer's prompt text so
            // the first keystroke replaces it.
            cboKpdm.Focus();
        }

        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择发票代码,显示发票号码
            try
            {
                // Cleared before the query, so a failed query leaves an empty number list rather
                // than the numbers of the previous code.
                cboKphm.Items.Clear();
                // Returns the invoice numbers held under the selected code for this operator and
                // taxpayer. Only column 0 of each row is used.
                var dtbFpgl = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dtbFpgl.Rows.Count > 0)
                {
                    for (var i = 0; i < dtbFpgl.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dtbFpgl.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception er)
            {
                _log.Error(er);
            }
        }

        /// <summary>
        /// 获取发票信息
        /// </summary>
        private void GetFpXX()
        {
            // Blanked first, so a failed lookup, or one with fewer items than before, leaves no
            // values from the previous invoice on the image.
            PlushData();
            // Reads the invoice from the local store only. A null result is a local miss, and
            // lblSave_Click then turns to the device or the server.
            invoice = BdBIZ.GetFpxx_ylfp(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode,
                                 fpzlbm);
            if (invoice != null)
            {
                // The invoice's Nsrbm is replaced with the user's Nsr_sbh, and the printer
                // receives that value.
                invoice.Nsrbm = selfInfo.Nsr_sbh;
                lblfpdm.Text = invoice.Jddm;
                lblfphm.Text = invoice.Jdhm;
                lbljdh.Text = "";
                lblnsrsbm.Text = selfInfo.Nsr_sbh;
                lblxm.Text = invoice.Fkfmc;
                lblxb.Text = invoice.Fkfdmmc;
                lblnl.Text = invoice.Fkfdm;
                lbljdh.Text = invoice.Jdhm;
                // The cast assumes Pmxxb holds a List<Pmxx>. Any other type throws here, after the
                // header labels were already filled.
                var pmxxb = (List<Pmxx>) invoice.Pmxxb;
                // Only three item rows exist on the image (lblxm1..3, lblje1..3). Find(...)[0]
                // would throw for a fourth row, so items from the fourth on are not shown.
                for (var i = 1; i <= pmxxb.Count; i++)
                {
                    if (i >= 4)
                    {
                        break;
                    }
                    var px = pmxxb[i - 1];
                    // The search is limited to direct children of panelKJJP. For example, with two
                    // items, i = 1 fills lblxm1 and lblje1, i = 2 fills lblxm2 and lblje2, and row
                    // 3 keeps the blank from PlushData.
                    var lblMc = (Label) panelKJJP.Controls.Find("lblxm" + i, false)[0];
                    lblMc.Text = px.Pmmc;
                    var lblDj = (Label) panelKJJP.Controls.Find("lblje" + i, false)[0];
                    lblDj.Text = px.Je.ToString();
                }
                // Both totals come straight from the stored invoice and are not recomputed from
                // the item rows, which may show fewer than all items.
                lblhjjexx.Text = invoice.Hjjexx.ToString();
                lblhjjedx.Text = invoice.Hjjedx.ToString();
                lblkprq.Text = invoice.Date_year;
                lblsfr.Text = invoice.Kpyname;
            }
        }

        /// <summary>
        /// Stores an invoice record into the local store and then shows it. data[0] is the return
        /// row ("as_return", code, message). data[1] is the header, read by fixed column index 3 to
        /// 35. Rows tagged "as_fpmx" are line items. cg is "1" when the data came from the server
        /// and "" when it came from the security device.
        /// </summary>
        private void GetData(string[][] data, string cg)
        {
            // A server reply whose return code is not "1" is shown to the user and nothing is
            // stored.
            if (cg == "1")
            {
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    // Index 2 of the return row carries the server's message text, which is shown
                    // as it is.
                    MessageBox.Show(data[0][2].ToString());
                    // Clears the image, so the failed lookup leaves nothing from an earlier
                    // invoice.
                    PlushData();
                    return;
                }
                // Index 7 is the same status field stored as FPZT below. Values "2" and "3" stop
                // the download with a message that the invoice is voided and cannot be reprinted.
                if (data[1][7] == "2" || data[1][7] == "3")
                {
                    MessageBox.Show("该发票已作废,不能补打!");
                    PlushData();
                    return;
                }
            }
            // The code and number come from the input boxes, not from the record. The stored
            // invoice is therefore keyed by what the user typed, which lets the GetFpXX call at
            // the end find it.
            var wlfpFpkZhty = new wlfp_fpk_zhty();
            wlfpFpkZhty.FPDM = cboKpdm.Text.Trim();
            wlfpFpkZhty.FPHM = cboKphm.Text.Trim();
            wlfpFpkZhty.SWJGDM = selfInfo.Nsr_swjgdm;
            wlfpFpkZhty.SWJGMC = selfInfo.Nsr_swjgmc;
            // Header fields are read by position from index 3 to 35. Inserting or removing a
            // server or device column shifts every later field.
            wlfpFpkZhty.FPZLBM = data[1][3].ToString();
            wlfpFpkZhty.NSRBM = data[1][6].ToString();
            wlfpFpkZhty.FPZT = data[1][7].ToString();
            wlfpFpkZhty.FKFMC = data[1][8].ToString();
            wlfpFpkZhty.FKFZJLX = data[1][9].ToString();
            wlfpFpkZhty.FKFZJHM = data[1][10].ToString();
            wlfpFpkZhty.ZBRBZ = data[1][11].ToString();
            wlfpFpkZhty.SKFMC = data[1][12].ToString();
            wlfpFpkZhty.SKFZJLX = data[1][13].ToString();
            wlfpFpkZhty.SKFZJHM = data[1][14].ToString();
            wlfpFpkZhty.SKFLXDH = data[1][15].ToString();
            wlfpFpkZhty.FBRBZ = data[1][16].ToString();
            // Convert.ToDecimal and the DateTime.Parse calls below follow the current culture, and
            // a non-numeric or malformed value throws out of GetData.
            wlfpFpkZhty.HJJE = Convert.ToDecimal(data[1][17]);
            wlfpFpkZhty.HJDX = data[1][18].ToString();
            wlfpFpkZhty.SL = Convert.ToDecimal(data[1][19]);
            wlfpFpkZhty.SE = Convert.ToDecimal(data[1][20]);
            wlfpFpkZhty.WSPZH = data[1][21].ToString();
            wlfpFpkZhty.BZ = data[1][22].ToString();
            wlfpFpkZhty.KPR = data[1][23].ToString();
            // Device records read with user status 2 or 3 hold BCRQ as compact yyyyMMddHHmmss. It
            // is rebuilt as yyyy-MM-dd HH:mm:ss before parsing. A value shorter than 14 characters
            // throws, and the caller's catch logs it.
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                // The positions split the compact string into 4, 2, 2, 2, 2 and 2 characters, at
                // offsets 0, 4, 6, 8, 10 and 12. Exactly these six pieces are rejoined with
                // separators, so characters past 14 are ignored.
                var bcrqStr = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" +
                              data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":"
                              + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                wlfpFpkZhty.BCRQ = DateTime.Parse(bcrqStr);
            }
            else
            {
                // Server records, and device records of every other user status, must already hold
                // a date form that DateTime.Parse accepts.
                wlfpFpkZhty.BCRQ = DateTime.Parse(data[1][24]);
            }
            // Same rule for KPRQ, compact yyyyMMdd rebuilt as yyyy-MM-dd. Server data is parsed as
            // it comes.
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                // Offsets 0, 4 and 6 take 4, 2 and 2 characters, so only the first 8 characters
                // are used.
                var kprqStr = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) +
                              "-" + data[1][25].Substring(6, 2);
                wlfpFpkZhty.KPRQ = DateTime.Parse(kprqStr);
            }
            else
            {
                wlfpFpkZhty.KPRQ = DateTime.Parse(data[1][25]);
            }
            wlfpFpkZhty.DRCS = Convert.ToDecimal(data[1][26]);
            wlfpFpkZhty.USERID = data[1][27].ToString();
            wlfpFpkZhty.USERNAME = data[1][28].ToString();
            wlfpFpkZhty.MJLX = data[1][29].ToString();
            wlfpFpkZhty.EXTPROP1 = data[1][30].ToString();
            wlfpFpkZhty.EXTPROP2 = data[1][31].ToString();
            wlfpFpkZhty.EXTPROP3 = data[1][32].ToString();
            wlfpFpkZhty.EXTPROP4 = data[1][33].ToString();
            wlfpFpkZhty.EXTPROP5 = data[1][34].ToString();
            wlfpFpkZhty.SBM = data[1][35].ToString();
            var pmxxb = new List<Pmxx>();
            // The scan covers every row, including the return row and the header. Only rows tagged
            // "as_fpmx" become items, in the order they arrive.
            for (var i = 0; i < data.Length; i++)
            {
                // "{[rowsep]}" rows are separators, not items. Convert throws on a non-numeric
                // field and ends the whole store.
                if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                {
                    var pmxxb_model = new Pmxx();
                    // Item fields are taken from positions 1, 4, 8, 9 and 11. The serial at
                    // position 1 must be an integer, because the separator rows were skipped just
                    // above.
                    pmxxb_model.Iserial = Convert.ToInt32(data[i][1].ToString()); //xuhao
                    pmxxb_model.Pmmc = data[i][4].ToString(); //xmmc
                    pmxxb_model.Number = Convert.ToDecimal(data[i][8].ToString()); //subcount
                    pmxxb_model.Price = Convert.ToDecimal(data[i][9].ToString());
                    pmxxb_model.Je = Convert.ToDecimal(data[i][11].ToString()); //je
                    pmxxb.Add(pmxxb_model);
                }
            }
            if (wlfpFpkZhty != null)
            {
                // Writes the header and the items to the local store together. A negative return
                // code means the store failed, and the image then stays blank from the earlier
                // PlushData.
                int iretcode = BdBIZ.KjZhtyfp(wlfpFpkZhty, pmxxb, "");
                if (iretcode < 0)
                {
                    // The invoice field remains null here, so printing stays refused.
                    MessageBox.Show("下载发票到本地数据库失败！");
                }
                else
                {
                    // On success the invoice is read back from the local store, so downloaded and
                    // device invoices are shown by the same path as a local hit.
                    GetFpXX();
                }
            }
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // 12 and 8 match the MaxLength of the code and number boxes. This also rejects the
                // "code not found" text that cboKpdm_KeyUp writes into the box.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }
                // Clears the image and sets invoice. On a miss invoice is null, and the steps
                // below run.
                GetFpXX();
                if (invoice == null)
                {
                    var flag = false;
                    // Only users with status 2 or 3 search the device. Every other user goes
                    // straight to the server prompt.
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                    {
                        //判断已开发票是否作过废
                        if (
                                CaUtility.FindFPDATA_IN_CA(1,
                                                           CaUtility.FPNoJoin(cboKpdm.Text.Trim(),
                                                                              cboKphm.Text.Trim(),
                                                                              "2")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (
                            CaUtility.FindFPDATA_IN_CA(1,
                                                       CaUtility.FPNoJoin(cboKpdm.Text.Trim(),
                                                                          cboKphm.Text.Trim(),
                                                                          "3")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        //先查待开具发票
                        if (
                            CaUtility.FindFPDATA_IN_CA(1,
                                                       CaUtility.FPNoJoin(cboKpdm.Text.Trim(),
                                                                          cboKphm.Text.Trim(),
                                                                          "0")).retmsg.Equals("ok"))
                        {
                            // The same device query is sent a second time to fetch its data rows,
                            // which GetData then stores.
                            var _dt =
                                CaUtility.FindFPDATA_IN_CA(1,
                                                           CaUtility.FPNoJoin(cboKpdm.Text.Trim(),
                                                                              cboKphm.Text.Trim(),
                                                                              "0")).data;
                            // An empty cg skips the return-code and status checks, which apply
                            // only to server replies.
                            GetData(_dt, "");
                            // A device hit means the server prompt is skipped.
                            flag = true;
                        }
                        //在查空白废票
                        if (
                            CaUtility.FindFPDATA_IN_CA(1,
                                                       CaUtility.FPNoJoin(cboKpdm.Text.Trim(),
                                                                          cboKphm.Text.Trim(),
                                                                          "1")).retmsg.Equals("ok"))
                        {
                            // Both the "0" and the "1" query can succeed. GetData then runs twice,
                            // and the image shows the result of the second run.
                            var _dt =
                                CaUtility.FindFPDATA_IN_CA(1,
                                                           CaUtility.FPNoJoin(cboKpdm.Text.Trim(),
                                                                              cboKphm.Text.Trim(),
                                                                              "1")).data;
                            GetData(_dt, "");
                            flag = true;
                        }
                    }
                    // Reached on a local miss with no device hit, or for users who skip the device
                    // search.
                    if (!flag)
                    {
                        // Choosing No ends the lookup and leaves the image blank.
                        var result = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示",
                                                     MessageBoxButtons.YesNo,
                                                     MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // selfInfo is passed by ref and may be replaced by the call.
                            var bussSend = new Brivonor.Bussiness.BussPackage.BussSend(ref selfInfo);
                            var bussStruct = new BussStruct();
                            // Each datacol name must have a matching name/value row in data, in
                            // the same order.
                            bussStruct.bussid = "90239";
                            bussStruct.datacol = new[] //(定义传出参数)
                                {
                                    new[] {"as_userid"},
                                    new[] {"as_fpdm"},
                                    new[] {"as_fphm"},
                                    new[] {"as_getinfo"}
                                };
                            bussStruct.data = new[] //(为传出参数赋值)
                                {
                                    new[] {"as_userid", selfInfo.Kpy_ccode},
                                    new[] {"as_fpdm", cboKpdm.Text.Trim()},
                                    new[] {"as_fphm", cboKphm.Text.Trim()},
                                    new[] {"as_getinfo", "1"}
                                };
                            // Blocks until the reply arrives, with the server address and port
                            // taken from static fields and the given text shown while it waits.
                            var bussStructRv = bussSend.MsgSend(ClassUserInfo.ServerIP,
                                                                ClassUserInfo.ServerPort,
                                                                selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bussStruct);
                            // A null reply is treated as a lost connection. A reply that did
                            // arrive but carries an error code is handled inside GetData.
                            if (bussStructRv.data != null)
                            {
                                GetData(bussStructRv.data, "1");
                            }
                            else
                            {
                                MessageBox.Show("与服务器连接断开,请检查网络！");
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                _log.Error(er);
            }
        }

        /// <summary>
        /// Draws the current invoice on the page. It is hooked to selfInfo.printDocument1 only for
        /// the length of one Print call.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            //发票打印
            PrintService.printManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e,
                                      selfInfo.printDocument1);
        }

        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // invoice is null until a lookup succeeds.
                if (invoice != null)
                {
                    // The confirmation shows the code and number of the loaded invoice, which may
                    // differ from the text now in the input boxes.
                    var result = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Jddm +
                                                 Environment.NewLine
                                                 + "    发票号码:" + invoice.Jdhm + Environment.NewLine + "这张发票？", "提示",
                                                 MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The same cast as in GetFpXX. The null test below is the only check on
                        // the items before printing.
                        var tmp2 = (List<Pmxx>) invoice.Pmxxb;
                        if (tmp2 != null)
                        {
                            //打印发票
                            selfInfo.printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                            try
                            {
                                // Any exception from printing reaches the catch blocks below once
                                // the finally block has removed the handler.
                                selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                // Print runs synchronously, so the handler can be removed right after
                                // it. Without the removal, every further click would add one more
                                // handler, and the page would be drawn once per handler.
                                selfInfo.printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                            }
                        }
                        else
                        {
                            // Shown when the invoice has no item list.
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
            catch (InvalidPrinterException er)
            {
                // The more specific printer exception is caught first, so its message differs from
                // the general failure message below.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + er.Message);
            }
            catch (Exception er)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + er.Message);
            }
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the tab whose key is this control's Name.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, Name);
        }

        /// <summary>
        /// Empties every field on the invoice image. The loop bound 3 matches the three item rows.
        /// </summary>
        private void PlushData()
        {
            // Clears only what GetFpXX fills. lblzfczsm keeps its text from load.
            lblfpdm.Text = "";
            lblfphm.Text = "";
            lbljdh.Text = "";
            lblnsrsbm.Text = "";
            lblxm.Text = "";
            lblxb.Text = "";
            lblnl.Text = "";
            for (var i = 1; i <= 3; i++)
            {
                // Find(...)[0] throws if any of lblxm1 to lblxm3 or lblje1 to lblje3 is renamed or
                // moved out of panelKJJP.
                var lblMc = (Label) panelKJJP.Controls.Find("lblxm" + i, false)[0];
                lblMc.Text = "";
                var lblDj = (Label) panelKJJP.Controls.Find("lblje" + i, false)[0];
                lblDj.Text = "";
            }
            lblhjjexx.Text = "";
            lblhjjedx.Text = "";
            lblkprq.Text = "";
            lblsfr.Text = "";
        }

        #region   添加回车键登陆 ，资源回收

        /// <summary>
        /// Walks the child controls recursively and hooks cl_KeyUp on every non-container control.
        /// </summary>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                // Called from the constructor for each top-level container, so cl_KeyUp is
                // attached once per leaf control.
                foreach (Control atc in cl.Controls)
                {
                    if (atc is TabControl || atc is Panel || atc is GroupBox)
                    {
                        Login_KeyUp(atc);
                    }
                    else
                    {
                        atc.KeyUp += cl_KeyUp;
                    }
                }
            }
            catch (Exception er)
            {
                // A failure part way through leaves the controls visited before it hooked and the
                // rest unhooked.
                _log.Error(er);
            }
        }

        /// <summary>
        /// Shortcuts: F2 shows the invoice, F3 prints, F4 runs lblPrintPage_Click. Each key is
        /// tested on its own.
        /// </summary>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key check is tested on its own, so each key press matches at most one of
                // them. These shortcuts work from any hooked control, including the two input
                // boxes, whose own KeyUp handlers also run.
                if (e.KeyValue == ((int) Keys.F1))
                {
                    MessageBox.Show("help");
                }
                if (e.KeyValue == ((int) Keys.F2))
                {
                    lblSave_Click(sender, e);
                }
                if (e.KeyValue == ((int) Keys.F3))
                {
                    lblPrint_Click(sender, e);
                }
                if (e.KeyValue == ((int) Keys.F4))
                {
                    lblPrintPage_Click(sender, e);
                }
            }
            catch (Exception er)
            {
                _log.Error(er);
            }
        }

        #endregion

        /// <summary>
        /// Choosing a number from the list runs the lookup at once.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a number runs the full lookup, and this can end in the server download
            // prompt.
            lblSave_Click(sender, e);
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // 13 is Enter: the number list is loaded for the typed code, and focus moves on only
            // when numbers exist.
            if (e.KeyValue == 13)
            {
                // Cleared first, so a code with no numbers leaves an empty list.
                cboKphm.Items.Clear();
                // This is the same query as in cboKpdm_SelectedIndexChanged, but here a null table
                // is handled as "no numbers" and does not throw.
                var dtbFpgl = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dtbFpgl != null && dtbFpgl.Rows.Count > 0)
                {
                    for (var i = 0; i < dtbFpgl.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dtbFpgl.Rows[i][0].ToString());
                    }
                    cboKphm.Focus();
                }
                else
                {
                    // The message goes into the box and is selected, so the next keystroke
                    // replaces it.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    // The message is 14 characters long, which is not 12, so lblSave_Click rejects
                    // it if the view is run before the user retypes the code.
                    cboKpdm.SelectAll();
                    // Clears any invoice still shown from an earlier lookup.
                    PlushData();
                }
            }
            // 39 is the right arrow.
            if (e.KeyValue == 39)
            {
                // Moves to the number box even when its list is empty.
                cboKphm.Focus();
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting all lets the next keystroke replace the designer prompt, the not-found
            // message or a previous code.
            cboKpdm.SelectAll();
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the number box runs the same lookup as the view button.
            if (e.KeyValue == 13)
            {
                lblSave_Click(sender, e);
            }
            // 37 and 39 are the left and right arrows, and both return focus to the code box.
            if (e.KeyValue == 37 || e.KeyValue == 39)
            {
                cboKpdm.Focus();
            }
        }

        private void lblPrintPage_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (InvalidPrinterException er)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + er.Message);
            }
            catch (Exception er)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + er.Message);
            }
        }

        #region WinForm

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-visual components to it. Child
            // controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout and event wiring. It sets the 12 and 8 MaxLength limits that
        /// lblSave_Click checks and the "*" placeholders that the load handler blanks, so edits
        /// here must keep the label names that PlushData and GetFpXX look up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBdylfp));
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPrint = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.panelKJJP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblsfr = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblhjjedx = new System.Windows.Forms.Label();
            this.lblhjjexx = new System.Windows.Forms.Label();
            this.lblxm3 = new System.Windows.Forms.Label();
            this.lblje3 = new System.Windows.Forms.Label();
            this.lblje2 = new System.Windows.Forms.Label();
            this.lblxm2 = new System.Windows.Forms.Label();
            this.lblje1 = new System.Windows.Forms.Label();
            this.lblxm1 = new System.Windows.Forms.Label();
            this.lblnl = new System.Windows.Forms.Label();
            this.lblxb = new System.Windows.Forms.Label();
            this.lblxm = new System.Windows.Forms.Label();
            this.lbljdh = new System.Windows.Forms.Label();
            this.lblnsrsbm = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelKJJP.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJJP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(2, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(968, 1);
            this.label1.TabIndex = 196;
            this.label1.Text = "label1";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Location = new System.Drawing.Point(1, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(414, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 186;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(154, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 185;
            this.label7.Text = "发票代码";
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(101, 10);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(41, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(473, 4);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 182;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Image = global::UserControlBdylfp.Properties.Resources.print;
            this.pictureBoxPrint.Location = new System.Drawing.Point(76, 0);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrint.TabIndex = 5;
            this.pictureBoxPrint.TabStop = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(26, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(213, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 181;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Image = global::UserControlBdylfp.Properties.Resources.bc;
            this.pictureBoxSave.Location = new System.Drawing.Point(2, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(618, 4);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 183;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(518, 8);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 184;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelKJJP
            // 
            this.panelKJJP.BackgroundImage = global::UserControlBdylfp.Properties.Resources.医疗发票;
            this.panelKJJP.Controls.Add(this.lblzfczsm);
            this.panelKJJP.Controls.Add(this.lblsfr);
            this.panelKJJP.Controls.Add(this.lblkprq);
            this.panelKJJP.Controls.Add(this.lblhjjedx);
            this.panelKJJP.Controls.Add(this.lblhjjexx);
            this.panelKJJP.Controls.Add(this.lblxm3);
            this.panelKJJP.Controls.Add(this.lblje3);
            this.panelKJJP.Controls.Add(this.lblje2);
            this.panelKJJP.Controls.Add(this.lblxm2);
            this.panelKJJP.Controls.Add(this.lblje1);
            this.panelKJJP.Controls.Add(this.lblxm1);
            this.panelKJJP.Controls.Add(this.lblnl);
            this.panelKJJP.Controls.Add(this.lblxb);
            this.panelKJJP.Controls.Add(this.lblxm);
            this.panelKJJP.Controls.Add(this.lbljdh);
            this.panelKJJP.Controls.Add(this.lblnsrsbm);
            this.panelKJJP.Controls.Add(this.lblfphm);
            this.panelKJJP.Controls.Add(this.lblfpdm);
            this.panelKJJP.Location = new System.Drawing.Point(3, 54);
            this.panelKJJP.Name = "panelKJJP";
            this.panelKJJP.Size = new System.Drawing.Size(564, 495);
            this.panelKJJP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(391, 50);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 151;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblsfr
            // 
            this.lblsfr.AutoSize = true;
            this.lblsfr.BackColor = System.Drawing.Color.White;
            this.lblsfr.Location = new System.Drawing.Point(239, 468);
            this.lblsfr.Name = "lblsfr";
            this.lblsfr.Size = new System.Drawing.Size(11, 12);
            this.lblsfr.TabIndex = 15;
            this.lblsfr.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(85, 468);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 14;
            this.lblkprq.Text = "*";
            // 
            // lblhjjedx
            // 
            this.lblhjjedx.AutoSize = true;
            this.lblhjjedx.BackColor = System.Drawing.Color.White;
            this.lblhjjedx.Location = new System.Drawing.Point(112, 432);
            this.lblhjjedx.Name = "lblhjjedx";
            this.lblhjjedx.Size = new System.Drawing.Size(11, 12);
            this.lblhjjedx.TabIndex = 13;
            this.lblhjjedx.Text = "*";
            // 
            // lblhjjexx
            // 
            this.lblhjjexx.AutoSize = true;
            this.lblhjjexx.BackColor = System.Drawing.Color.White;
            this.lblhjjexx.Location = new System.Drawing.Point(183, 395);
            this.lblhjjexx.Name = "lblhjjexx";
            this.lblhjjexx.Size = new System.Drawing.Size(11, 12);
            this.lblhjjexx.TabIndex = 12;
            this.lblhjjexx.Text = "*";
            // 
            // lblxm3
            // 
            this.lblxm3.BackColor = System.Drawing.Color.White;
            this.lblxm3.Location = new System.Drawing.Point(46, 348);
            this.lblxm3.Name = "lblxm3";
            this.lblxm3.Size = new System.Drawing.Size(97, 27);
            this.lblxm3.TabIndex = 11;
            this.lblxm3.Text = "*";
            // 
            // lblje3
            // 
            this.lblje3.AutoSize = true;
            this.lblje3.BackColor = System.Drawing.Color.White;
            this.lblje3.Location = new System.Drawing.Point(195, 353);
            this.lblje3.Name = "lblje3";
            this.lblje3.Size = new System.Drawing.Size(11, 12);
            this.lblje3.TabIndex = 11;
            this.lblje3.Text = "*";
            // 
            // lblje2
            // 
            this.lblje2.AutoSize = true;
            this.lblje2.BackColor = System.Drawing.Color.White;
            this.lblje2.Location = new System.Drawing.Point(195, 314);
            this.lblje2.Name = "lblje2";
            this.lblje2.Size = new System.Drawing.Size(11, 12);
            this.lblje2.TabIndex = 10;
            this.lblje2.Text = "*";
            // 
            // lblxm2
            // 
            this.lblxm2.BackColor = System.Drawing.Color.White;
            this.lblxm2.Location = new System.Drawing.Point(46, 308);
            this.lblxm2.Name = "lblxm2";
            this.lblxm2.Size = new System.Drawing.Size(106, 26);
            this.lblxm2.TabIndex = 9;
            this.lblxm2.Text = "*";
            // 
            // lblje1
            // 
            this.lblje1.AutoSize = true;
            this.lblje1.BackColor = System.Drawing.Color.White;
            this.lblje1.Location = new System.Drawing.Point(195, 275);
            this.lblje1.Name = "lblje1";
            this.lblje1.Size = new System.Drawing.Size(11, 12);
            this.lblje1.TabIndex = 8;
            this.lblje1.Text = "*";
            // 
            // lblxm1
            // 
            this.lblxm1.BackColor = System.Drawing.Color.White;
            this.lblxm1.Location = new System.Drawing.Point(46, 269);
            this.lblxm1.Name = "lblxm1";
            this.lblxm1.Size = new System.Drawing.Size(106, 27);
            this.lblxm1.TabIndex = 7;
            this.lblxm1.Text = "*";
            // 
            // lblnl
            // 
            this.lblnl.AutoSize = true;
            this.lblnl.BackColor = System.Drawing.Color.White;
            this.lblnl.Location = new System.Drawing.Point(216, 205);
            this.lblnl.Name = "lblnl";
            this.lblnl.Size = new System.Drawing.Size(11, 12);
            this.lblnl.TabIndex = 6;
            this.lblnl.Text = "*";
            // 
            // lblxb
            // 
            this.lblxb.AutoSize = true;
            this.lblxb.BackColor = System.Drawing.Color.White;
            this.lblxb.Location = new System.Drawing.Point(102, 204);
            this.lblxb.Name = "lblxb";
            this.lblxb.Size = new System.Drawing.Size(11, 12);
            this.lblxb.TabIndex = 5;
            this.lblxb.Text = "*";
            // 
            // lblxm
            // 
            this.lblxm.AutoSize = true;
            this.lblxm.BackColor = System.Drawing.Color.White;
            this.lblxm.Location = new System.Drawing.Point(102, 182);
            this.lblxm.Name = "lblxm";
            this.lblxm.Size = new System.Drawing.Size(11, 12);
            this.lblxm.TabIndex = 4;
            this.lblxm.Text = "*";
            // 
            // lbljdh
            // 
            this.lbljdh.AutoSize = true;
            this.lbljdh.BackColor = System.Drawing.Color.White;
            this.lbljdh.Location = new System.Drawing.Point(102, 157);
            this.lbljdh.Name = "lbljdh";
            this.lbljdh.Size = new System.Drawing.Size(11, 12);
            this.lbljdh.TabIndex = 3;
            this.lbljdh.Text = "*";
            // 
            // lblnsrsbm
            // 
            this.lblnsrsbm.AutoSize = true;
            this.lblnsrsbm.BackColor = System.Drawing.Color.White;
            this.lblnsrsbm.Location = new System.Drawing.Point(141, 134);
            this.lblnsrsbm.Name = "lblnsrsbm";
            this.lblnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsbm.TabIndex = 2;
            this.lblnsrsbm.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(180, 110);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(180, 85);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Location = new System.Drawing.Point(884, 52);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 41;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Location = new System.Drawing.Point(11, 52);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 40;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // UserControlBdylfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblTRight);
            this.Controls.Add(this.lblTLeft);
            this.Name = "UserControlBdylfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlBdylfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelKJJP.ResumeLayout(false);
            this.panelKJJP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
