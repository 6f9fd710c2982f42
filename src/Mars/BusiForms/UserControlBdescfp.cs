/*
 * Looks up a single invoice by code and number, shows its fields on a background-image form, and
 * reprints it on the shared print document. The constructor attaches a common F1–F4 key handler to
 * every non-container control. Load fills the code box, and choosing a code fills the number box.
 * A lookup via lblSave_Click tries the local CA store first when the user status allows it, and
 * otherwise asks the server. Either source's rows go through GetData into the invoce field, and
 * GetFpXX copies invoce into the labels. PlushData blanks them again, and lblPrint_Click prints
 * whatever invoce currently holds.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Entity;
using Brivonor.Entity.Datagirdview;
using Brivonor.Bussiness.CA;
using System.Data.SqlClient;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Bdlayout;
using System.Reflection;

namespace Mars.BusiForms
{
    /// <summary>
    /// 电子发票二手车发票查看
    /// </summary>
    public partial class UserControlBdescfp : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Per-class logger; most handlers here catch exceptions and send them here instead of
        /// letting them reach the message loop.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 用户信息
        /// </summary>
        private ClassUserInfo selfInfo = null;

        /// <summary>
        /// Invoice currently on screen; set only by GetData, and read by GetFpXX, lblPrint_Click
        /// and printDocument1_PrintPage, so it must be non-null before printing.
        /// </summary>
        private Brivonor.Bussiness.print.InvoiceModelImp_escfp invoce = null;

        /// <summary>
        /// Passed as the third argument to WlfpBIZ.ILoadFPDM when the code list is filled on Load.
        /// </summary>
        string fpzlbm = "55";

        /// <summary>
        /// Supplies the text put into lblzfczsm on Load.
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="f">用户信息</param>
        public UserControlBdescfp(ClassUserInfo f)
        {

            // Stored before InitializeComponent so every handler wired there can rely on the user
            // info being present.
            this.selfInfo = f;

            this.InitializeComponent();

            // Only direct children are visited here; containers are handed to Login_KeyUp, which
            // recurses, so nested inputs such as the two combo boxes also receive cl_KeyUp.
            foreach (System.Windows.Forms.Control ctrl_i in this.Controls)
            {
                if ((ctrl_i is System.Windows.Forms.TabControl) ||
                    (ctrl_i is System.Windows.Forms.Panel) ||
                    (ctrl_i is System.Windows.Forms.GroupBox))
                {
                    // Containers themselves get no handler, only their descendants, because key
                    // events are raised on the focused leaf control.
                    Login_KeyUp(ctrl_i);
                    continue;
                }

                // The combo boxes already have their own KeyUp handlers from InitializeComponent,
                // which therefore run before this one.
                ctrl_i.KeyUp += new KeyEventHandler(cl_KeyUp);
            }

        }

        /// <summary>
        /// 显示已经录入的底单票数据 
        /// </summary>
        private void UserControlBdescfp_Load(object sender, EventArgs e)
        {
            // Puts the code box back at the position the designer gives it.
            cboKpdm.Location = new System.Drawing.Point(222, 6);
            // Every Label on the invoice panel starts with a "*" placeholder from the designer;
            // blanking them hides the placeholders until an invoice is loaded.
            foreach (Control ctr in panelKJTYJDFP.Controls)
            {
                if (ctr is Label)
                {
                    ctr.Text = "";
                }
            }
           

            zfbiz.Getczsm(lblzfczsm,4);
            // Fills cboKpdm with the codes available to this user's Kpy_ccode; the control name is
            // passed along with it.
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, this.Name);

            // Focus starts in the code box so the keyboard flow Enter/Right arrow into the number
            // box works at once.
            cboKpdm.Focus();
 
        }

        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so numbers from a previously chosen code never mix into the list.
                cboKphm.Items.Clear();
                // Numbers are read from column 0 of each returned row; this handler does not
                // null-check the table, so any failure ends up in the catch and is only logged.
                System.Data.DataTable dataTable1 = Brivonor.Bussiness.Business.BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dataTable1.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable1.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dataTable1.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }


        /// <summary>
        /// Runs on the view label, on F2, on Enter in the number box and on choosing a number.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Lengths match the MaxLength of the two combo boxes (12 and 8); for example a
                // 12-character code with a 7-digit number is rejected before any lookup.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    System.Windows.Forms.MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }

                // Clearing the current invoice first means a lookup that fails or is rejected
                // leaves nothing for lblPrint_Click to print from an earlier search.
                invoce = null;
                if (invoce == null)
                {
                    // Becomes true once a local CA record is loaded; while false the server is
                    // queried instead.
                    bool sfcz = false;
                    // Only these two user statuses read the local CA store; any other status goes
                    // straight to the server request.
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                    {
                        // Lookups with suffix "2" or "3" that answer "ok" stop the search with the
                        // voided message, matching GetData's server branch, which rejects FPZT
                        // values "2" and "3".
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                        {
                            System.Windows.Forms.MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                        {
                            System.Windows.Forms.MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        // Suffixes "0" and "1" load the record; the store is queried once to test
                        // and again to read data, and if both answer "ok" the "1" record, loaded
                        // last, is what stays on screen.
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                        {
                            string[][] requestData = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            // The empty cg tells GetData the rows came from the CA store, so its
                            // dates are parsed from compact digit strings.
                            this.GetData(requestData, "");
                            sfcz = true;
                        }
                        if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] requestData = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            this.GetData(requestData, "");
                            sfcz = true;
                        }
                    }

                    if (!sfcz)
                    {
                        // Server fallback: the request names four parameters in datacol and gives
                        // name/value pairs in data, including this user's code and the trimmed
                        // invoice code and number.
                        Brivonor.Bussiness.BussPackage.BussSend blsend = new Brivonor.Bussiness.BussPackage.BussSend(ref selfInfo);
                        BussStruct aa = new BussStruct();
                        aa.bussid = "90239";
                        aa.datacol = new string[][] { 
                            new string[]{"as_userid"},
                            new string[]{"as_fpdm"},
                            new string[]{"as_fphm"},
                            new string[]{"as_getinfo"}
                        };
                        aa.data = new string[][] { 
                            new string[]{ "as_userid",selfInfo.Kpy_ccode },
                            new string[]{ "as_fpdm",cboKpdm.Text.Trim() }, 
                            new string[]{ "as_fphm",cboKphm.Text.Trim() }, 
                            new string[]{ "as_getinfo","1" }
                        };
                        // Blocks with the given wait text while the request runs; a reply without
                        // data is treated as a lost connection.
                        BussStruct bb = blsend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref aa);
                        if (bb.data != null)
                        {
                            // cg "1" makes GetData check the reply header and the voided status
                            // before using the rows.
                            this.GetData(bb.data, "1");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("与服务器连接断开,请检查网络！");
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
        /// Copies invoce.Fpxx field by field into the display labels; PlushData clears exactly this
        /// set of labels.
        /// </summary>
        private void GetFpXX()
        {
            try
            {
                if (invoce != null)
                {
                    // Sets the payer code on the model from the session before anything is shown
                    // or printed.
                    invoce.Nsrbm = selfInfo.Nsr_sbh;
                    // This label and lblhyfl are hidden in the layout, yet both are still filled
                    // here.
                    lblzgswjgmc.Text = invoce.Fpxx.SWJGMC;
                    lblfpdm.Text = invoce.Fpxx.FPDM;
                    lblfphm.Text = invoce.Fpxx.FPHM;
                    // Only the date part is shown, as yyyy-MM-dd.
                    lblkprq.Text = invoce.Fpxx.KPRQ.ToString("yyyy-MM-dd");
                    // The industry text is derived from EXTPROP3 by PrinterFactory.getHy rather
                    // than stored on the invoice.
                    lblhyfl.Text = PrinterFactory.getHy(invoce.Fpxx.EXTPROP3);

                    // These two labels repeat the code and number already shown in lblfpdm and
                    // lblfphm at a second place on the form image.
                    lbljddm.Text = invoce.Fpxx.FPDM;
                    lbljdhm.Text = invoce.Fpxx.FPHM;
                    lblskm.Text =invoce.Fpxx.Skm;
                    lblfkdw.Text = invoce.Fpxx.FKFMC;
                    lblfkdwsbh.Text = invoce.Fpxx.FKFZJHM;
                    lblfkdwdz.Text = invoce.Fpxx.Fkdwdz;
                    lblfkdwdh.Text = invoce.Fpxx.Fkdwdh;

                    lblskdw.Text = invoce.Fpxx.SKFMC;
                    lblnsrsbm.Text = invoce.Fpxx.SKFZJHM;
                    lblskdwdz.Text = invoce.Fpxx.Skdwdz;
                    lblskdwdh.Text = invoce.Fpxx.Skdwdh;

                    lblcpzh.Text = invoce.Fpxx.Cpzh;
                    lbldjzh.Text = invoce.Fpxx.Djzh;
                    lblcllx.Text = invoce.Fpxx.Cllx;
                    lblclsbdm.Text = invoce.Fpxx.Clsbdm;
                    lblcpxh.Text = invoce.Fpxx.Cpxh;
                    lblglsmc.Text = invoce.Fpxx.Glsmc;
                    lbljedx.Text = invoce.Fpxx.HJDX;
                    // Formatted with the current culture's default decimal format.
                    lbljexx.Text = invoce.Fpxx.HJJE.ToString();

                    
                    lblpmdw.Text = invoce.Fpxx.Pmdw;
                    lblpmdwdz.Text = invoce.Fpxx.Pmdwdz;
                    lblpmdwsbh.Text = invoce.Fpxx.Pmdwsbh;
                    lblpmdwyhzh.Text = invoce.Fpxx.Pmdwyhzh;
                    lblpmdwdh.Text = invoce.Fpxx.Pmdwdh;

                    lblescsc.Text = invoce.Fpxx.Escsc;
                    lblescscdz.Text = invoce.Fpxx.Escscdz;
                    lblescscsbh.Text = invoce.Fpxx.Escscsbh;
                    lblescscyhzh.Text = invoce.Fpxx.Escscyhzh;
                    lblescscdh.Text = invoce.Fpxx.Escscdh;
                    lblbz.Text = invoce.Fpxx.BZ;
                    lblkpr.Text = invoce.Fpxx.KPR;
                }
            }
            catch (Exception ex)
            {
                // Errors are both shown to the user and logged, unlike most handlers here, which
                // only log.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                _log.Error(ex);
            }

        }

        /// <summary>
        /// Turns the row arrays from either source into an invoice model: data[0] is a header row,
        /// data[1] the main invoice row (read up to index 46) and data[2] the second row (read up
        /// to index 41); shorter rows or non-numeric amounts throw into lblSave_Click's catch.
        /// </summary>
        private void GetData(string[][] data, string cg)
        {
            if (cg == "1")
            {
                // A server reply whose header is "as_return" with a status other than "1" is an
                // error; its message in data[0][2] is shown and the form is cleared.
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    System.Windows.Forms.MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
                // Index 7 of the main row is the status later stored in FPZT; values "2" and "3"
                // are refused as voided.
                if (data[1][7] == "2" || data[1][7] == "3")
                {
                    System.Windows.Forms.MessageBox.Show("该发票已作废,不能补打!");
                    PlushData();
                    return;
                }
            }
            #region 注释


            wlfp_fpk_escxsty fpktemp = new wlfp_fpk_escxsty();
            // Code and number come from the combo boxes rather than the rows, and the tax office
            // fields come from the logged-in session.
            fpktemp.FPDM = cboKpdm.Text.Trim();					//是
            fpktemp.FPHM = cboKphm.Text.Trim();						//是
            fpktemp.SWJGDM = selfInfo.Nsr_swjgdm;						//是
            fpktemp.SWJGMC = selfInfo.Nsr_swjgmc;						//是
            fpktemp.FPZLBM = data[1][3].ToString();					//是
            fpktemp.NSRBM = data[1][6].ToString();					//是
            fpktemp.FPZT = data[1][7].ToString();					//是
            fpktemp.FKFMC = data[1][8].ToString();					//是
            fpktemp.FKFZJLX = data[1][9].ToString();			        //是
            fpktemp.FKFZJHM = data[1][10].ToString();					//是
            fpktemp.ZBRBZ = data[1][11].ToString();					//是
            fpktemp.SKFMC = data[1][12].ToString();					//是
            fpktemp.SKFZJLX = data[1][13].ToString();				    //是
            fpktemp.SKFZJHM = data[1][14].ToString();					//是
            fpktemp.SKFLXDH = data[1][15].ToString();					//是
            fpktemp.FBRBZ = data[1][16].ToString();					//是
            // Convert.ToDecimal throws on an empty or non-numeric cell, which aborts the whole
            // load.
            fpktemp.HJJE = Convert.ToDecimal(data[1][17]);					//是
            fpktemp.HJDX = data[1][18].ToString();					//是
            fpktemp.SL = Convert.ToDecimal(data[1][19]);					//是
            fpktemp.SE = Convert.ToDecimal(data[1][20]);					//是
            fpktemp.WSPZH = data[1][21].ToString();					//是
            fpktemp.BZ = data[1][22].ToString();					//是
            fpktemp.KPR = data[1][23].ToString();						//是
            fpktemp.CDEJE = Convert.ToDecimal(data[1][46]);					//是
            // CA rows store this timestamp as yyyyMMddHHmmss digits, which are cut apart with
            // Substring and rejoined as yyyy-MM-dd HH:mm:ss; server rows are already parseable
            // text.
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)&&cg!="1")
            {

                // Needs at least 14 characters, otherwise Substring throws.
                string bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " "
              + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                fpktemp.BCRQ = DateTime.Parse(bcrq);
            }
            else
            {
                fpktemp.BCRQ = DateTime.Parse(data[1][24]);					//是
            }
            // Same split for the issue date, using only its first 8 digits as yyyy-MM-dd.
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)&&cg!="1")
            {
                string KPRQ = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                fpktemp.KPRQ = DateTime.Parse(KPRQ);					//是
            }
            else
            {
                // DateTime.Parse uses the current culture, so server dates must be in a format
                // that culture accepts.
                fpktemp.KPRQ = DateTime.Parse(data[1][25]);					//是
            }
            fpktemp.DRCS = Convert.ToDecimal(data[1][26]);						//是
            fpktemp.USERID = data[1][27].ToString();				//是
            fpktemp.USERNAME = data[1][28].ToString();				//是
            fpktemp.MJLX = data[1][29].ToString();					//否
            fpktemp.EXTPROP1 = data[1][30].ToString();				//否
            fpktemp.EXTPROP2 = data[1][31].ToString();				//否
            fpktemp.EXTPROP3 = data[1][32].ToString();				//是
            fpktemp.EXTPROP4 = data[1][33].ToString();				//否
            fpktemp.EXTPROP5 = data[1][34].ToString();				//否
            fpktemp.SBM = data[1][35].ToString();					//否

            // Both addresses come from the tail of the main row, while the phone numbers come from
            // the second row.
            fpktemp.Skdwdz = data[1][44].ToString();
            fpktemp.Fkdwdz = data[1][45].ToString();


            // From here every field is read from the second row, starting at index 21.
            fpktemp.Jqbm = data[2][21].ToString();
            fpktemp.Skm = data[2][22].ToString();
            fpktemp.Cpzh = data[2][23].ToString();
            fpktemp.Djzh = data[2][24].ToString();
            fpktemp.Cllx = data[2][25].ToString();
            fpktemp.Pmdw = data[2][26].ToString();
            fpktemp.Pmdwdz = data[2][27].ToString();
            fpktemp.Pmdwsbh = data[2][28].ToString();
            fpktemp.Pmdwyhzh = data[2][29].ToString();
            fpktemp.Pmdwdh = data[2][30].ToString();
            fpktemp.Escsc = data[2][31].ToString();
            fpktemp.Escscsbh = data[2][32].ToString();
            fpktemp.Escscdz = data[2][33].ToString();
            fpktemp.Escscyhzh = data[2][34].ToString();
            fpktemp.Escscdh = data[2][35].ToString();
            // BZ is assigned again here, so the remark shown and printed is data[2][36], not
            // data[1][22].
            fpktemp.BZ = data[2][36].ToString();
            fpktemp.Fkdwdh = data[2][37].ToString();
            fpktemp.Skdwdh = data[2][38].ToString();
            fpktemp.Clsbdm = data[2][39].ToString();
            fpktemp.Cpxh = data[2][40].ToString();
            fpktemp.Glsmc = data[2][41].ToString();
             

            if (fpktemp != null)
            {
                // A new model is built on every load, so nothing from a previous invoice carries
                // over.
                invoce = new InvoiceModelImp_escfp();
                invoce.Fpxx = fpktemp;
                GetFpXX();
            }


            #endregion
        }

        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs a loaded invoice with a non-empty number; otherwise the user is
                // asked to pick one.
                if (invoce != null && invoce.Fpxx.FPHM != "")
                {
                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoce.Fpxx.FPDM + Environment.NewLine + "    发票号码:" + invoce.Fpxx.FPHM + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        if (invoce != null)
                        {
                            // The page handler is attached only for this one Print call and
                            // removed in finally, because printDocument1 is shared through
                            // selfInfo and would otherwise also print this invoice when another
                            // screen prints.
                            selfInfo.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                            try
                            {
                                selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                // Removal works with a new delegate instance because delegates
                                // compare equal by target and method.
                                selfInfo.printDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("该发票填写不完整不能打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("请选择或填写您要补打的发票！");
                    return;
                }
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
              // Caught before the general handler because InvalidPrinterException is the more
              // specific type.
              System.Windows.Forms.MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message.ToString());
            }

        }
        //打印指令
        void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Renders invoce onto the page, passing the printer name taken from the shared print
            // document.
            PrintService.printManager(invoce, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        /// <summary>
        /// 查询KeyUp 事件，便于快捷操作
        /// </summary>
        /// <param name="cl">对象</param>
        private void Login_KeyUp(System.Windows.Forms.Control cl)
        {
            // Recursive walk: nested containers are descended into, and each other control gets
            // cl_KeyUp once per call.
            try
            {
                foreach (System.Windows.Forms.Control ctr in cl.Controls)
                {
                    if ((ctr is TabControl) ||
                        (ctr is Panel) ||
                        (ctr is GroupBox))
                    {
                        Login_KeyUp(ctr); continue;
                    }

                    ctr.KeyUp += new KeyEventHandler(cl_KeyUp);

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }



        /// <summary>
        /// 控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key values 112 to 115 are F1 to F4: F1 shows help, F2 looks up, F3 prints and F4
                // calls lblPrintPage_Click; the sender passed on is the control that had focus.
                if (e.KeyValue == 112)
                {
                    System.Windows.Forms.MessageBox.Show("help");
                }
                if (e.KeyValue == 113)
                {
                    this.lblSave_Click(sender, e);
                }
                if (e.KeyValue == 114)
                {
                    this.lblPrint_Click(sender, e);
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

        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a number from the list triggers the lookup at once, without pressing Enter.
            this.lblSave_Click(sender, e);
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter (13) refills the number list for the typed code; unlike the
            // SelectedIndexChanged path, this one checks for a null table.
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();
                System.Data.DataTable dataTable1 = Brivonor.Bussiness.Business.BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dataTable1 != null && dataTable1.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable1.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dataTable1.Rows[i][0].ToString());
                    }
                    cboKphm.Focus();
                }
                else
                {
                    // The code box is reused to show the error text, and SelectAll lets the next
                    // keystroke replace it; PlushData clears any invoice still on screen.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    PlushData();
                }
            }

            // Right arrow (39) jumps to the number box.
            if (e.KeyValue == 39)
            {
                cboKphm.Focus();
            }
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the lookup, and either horizontal arrow (37 or 39) returns focus to the
            // code box.
            if (e.KeyValue == 13)
            {
                this.lblSave_Click(sender, e);
            }
            if (e.KeyValue == 37 || e.KeyValue == 39)
            {
                cboKpdm.Focus();
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets typing replace the designer's prompt text or an
            // earlier code in one step.
            cboKpdm.SelectAll();
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {

            // Closes this control's tab in the main tab control, found by this.Name.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);

        }

        /// <summary>
        /// Blanks every label that GetFpXX fills; it leaves invoce and lblzfczsm untouched, so
        /// clearing the screen alone does not stop printing.
        /// </summary>
        private void PlushData()
        {
            lblzgswjgmc.Text = "";
            lblfpdm.Text = "";
            lblfphm.Text = "";
            lblkprq.Text = "";
            lblhyfl.Text = "";

            lbljddm.Text = "";
            lbljdhm.Text = "";
            lblskm.Text = "";
            lblfkdw.Text = "";
            lblfkdwsbh.Text = "";
            lblfkdwdz.Text = "";
            lblfkdwdh.Text = "";
            lblskdw.Text = "";
            lblnsrsbm.Text = "";
            lblskdwdz.Text = "";
            lblskdwdh.Text = "";

            lblcpzh.Text = "";
            lbldjzh.Text = "";
            lblcllx.Text = "";
            lblclsbdm.Text = "";
            lblcpxh.Text = "";
            lblglsmc.Text = "";
            lbljedx.Text = "";
            lbljexx.Text = "";

            lblpmdw.Text = "";
            lblpmdwdz.Text = "";
            lblpmdwsbh.Text = "";
            lblpmdwyhzh.Text = "";
            lblpmdwdh.Text = "";

            lblescsc.Text = "";
            lblescscdz.Text = "";
            lblescscsbh.Text = "";
            lblescscyhzh.Text = "";
            lblescscdh.Text = "";
            lblbz.Text = "";
            lblkpr.Text = "";
        }

        private void lblPrintPage_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                System.Windows.Forms.MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message.ToString());
            }
        }
    }
}
