/*
 * Looks up an issued invoice by its code and number, shows it on a blank invoice image and
 * reprints it. Load clears the placeholder labels, fills the code combo and focuses it. Choosing
 * or entering a code fills the number combo. Choosing a number, pressing Enter or F2 runs
 * lblSave_Click, which reads the invoice from the local database through GetFpXX into zhtyfp and
 * the labels. If it is not found there, the CA store (for some statuses) or the server is
 * searched, and GetData stores the result locally and reloads it. lblPrint_Click (or F3) prints
 * zhtyfp through the session's shared print document.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using log4net;

using Brivonor.Entity;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.print;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.Business;


namespace Mars.BusiForms
{
    public partial class UserControlBdTempBxyfp : UserControl
    {

        /// <summary>
        /// Exceptions caught in the handlers below are written to this logger and not shown to the
        /// user.
        /// </summary>
        private readonly static ILog _log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session object from the constructor; supplies operator and taxpayer codes, status, the
        /// shared printDocument1 and server session data. It is passed by ref to BussSend, so that
        /// call may replace the reference held here.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// Invoice currently on screen; GetFpXX overwrites it, with null when the local lookup
        /// finds nothing. Until the first lookup it is a new empty instance, not null.
        /// </summary>
        InvoiceModelImp_tempbxyfp zhtyfp = new InvoiceModelImp_tempbxyfp();

        /// <summary>
        /// Invoice kind code passed to ILoadFPDM and GetFpxx_tempbxyfp to limit codes and lookups
        /// to this form's kind.
        /// </summary>
        string fpzlbm = "50";
       
        /// <summary>
        /// Used only at load, to fill lblzfczsm.
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// InitializeComponent must run before the loop so that Controls is populated; the loop
        /// then hooks cl_KeyUp onto every non-container control so F2/F3 work wherever focus is.
        /// </summary>
        public UserControlBdTempBxyfp(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            foreach (Control c in this.Controls)
            {

                // Containers get no handler themselves; their children are walked recursively
                // instead, since key events arrive at the focused leaf control.
                if (c is TabControl || c is Panel || c is GroupBox)

                {
                    Login_KeyUp(c);
                }
                else
                    c.KeyUp += new KeyEventHandler(this.cl_KeyUp);

            }
        }

        private void UserControlBdTempBxyfp_Load(object sender, EventArgs e)
        {

           
            cboKpdm.Location = new System.Drawing.Point(213, 5);
            

            // The designer fills the invoice fields with "*" so they can be seen while designing;
            // they are blanked here so the form starts empty.
            foreach (Control c in panelKJTYJDFP.Controls)
            {
                if (c is Label && c.Text == "*")
                {
                    c.Text = "";
                }
            }
          

            // Fills the side note label; the second argument is passed through as it stands.
            zfbiz.Getczsm(lblzfczsm, 4);
            

            // Loads the invoice codes for this operator and invoice kind into cboKpdm.
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, this.Name);

            // Focusing fires cboKpdm_Enter, which selects the prompt text so the first keystroke
            // replaces it.
            cboKpdm.Focus();


            
        }
        /// <summary>
        /// 获得开票代码对应的发票号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Cleared first so numbers belonging to the previously chosen code do not remain
                // in the list.
                cboKphm.Items.Clear();


                // Each returned row's first column is one invoice number for this code, operator
                // and taxpayer. Unlike cboKpdm_KeyUp there is no null check here; a null table
                // throws and the catch logs it.
                System.Data.DataTable dt_fphm = Brivonor.Bussiness.Business.BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dt_fphm.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_fphm.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt_fphm.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }


        }

        /// <summary>
        /// 查看发票时对发票的合法性进行安性验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The code must be exactly 12 characters and the number exactly 8 after trimming,
                // the same limits as the combos' MaxLength; e.g. a 10‑character code stops here
                // with the format message.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }


                // Sets zhtyfp from the local database; null afterwards means the invoice is not
                // stored locally.
                GetFpXX();



                if (zhtyfp == null)
                {

                    // Set when the CA store returned a usable record, which suppresses the server
                    // download prompt.
                    bool ncaFlag = false;

                    #region 先从金税盘数据中找


                    // Only sessions with ZxFp or NET_DZFP status search the CA store; any other
                    // status goes straight to the download prompt.
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                    {
                        // Each query joins code, number and a status suffix; a hit with suffix "2"
                        // or "3" ends with the voided message, before the loading suffixes are
                        // tried.
                        if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        // The query is repeated to fetch its data. Suffixes "0" and "1" are tested
                        // independently, so if both match, GetData runs twice.
                        if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                        {
                            string[][] data = Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(data, "");
                            ncaFlag = true;
                        }
                        if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] data = Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                            GetData(data, "");
                            ncaFlag = true;
                        }
                    }


                    #endregion

                    if (!ncaFlag)
                    {
                        // Asked only when neither local nor CA lookup produced the invoice;
                        // answering No leaves the form as it is.
                        DialogResult dr = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            BussSend bsend = new BussSend(ref selfInfo);
                            BussStruct sendDataStruct;


                            // datacol lists the parameter names; data below pairs each name with
                            // its value in the same order.
                            sendDataStruct = new BussStruct()
                            {
                                bussid = "90239",
                                datacol =
                                    new string[][]
                                {
                                    new string[]{"as_userid"},
                                    new string[]{"as_fpdm"},
                                    new string[]{"as_fphm"},
                                    new string[]{"as_getinfo"}
                                }
                            };


                            //业务参数
                            sendDataStruct.data = new string[][] { new string[]{"as_userid",selfInfo.Kpy_ccode},
                                                               new string[]{"as_fpdm",cboKpdm.Text.Trim()},
                                                           new string[]{"as_fphm",cboKphm.Text.Trim()},  
                                                             new string[]{"as_getinfo","1"}};

                            BussStruct returnDataStruct;
                            // Blocks while showing the progress text; a reply with null data is
                            // treated as a lost connection.
                            returnDataStruct = bsend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref sendDataStruct);

                            if (returnDataStruct.data != null)
                            {
                                // "1" tells GetData the rows came from the server, which enables
                                // its status checks and its date parsing path.
                                GetData(returnDataStruct.data, "1");
                            }
                            else
                                MessageBox.Show("与服务器连接断开,请检查网络！");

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
        /// Queries the local database by code, number, taxpayer, operator and invoice kind, and
        /// copies the result to the labels. A null result leaves the labels showing whatever they
        /// held before.
        /// </summary>
        private void GetFpXX()
        {


            zhtyfp = Brivonor.Bussiness.Business.BdBIZ.GetFpxx_tempbxyfp(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);


            if (zhtyfp != null)
            {

               
                // The same code and number are shown in two places on the invoice image.
                lbljddm.Text = zhtyfp.Fpdm;
                lbljdhm.Text = zhtyfp.Fphm;
                lblfphm.Text = zhtyfp.Fphm;
                lblfpdm.Text = zhtyfp.Fpdm;
                lblkprq.Text = zhtyfp.Kprq;
                // Fixed text for this invoice type, not read from the record.
                lblhyfl.Text = "保险代理业";
               
                lblfkr.Text = zhtyfp.Fkr;
                lblfksy.Text = zhtyfp.Fksy;
                lblfkjedx.Text = zhtyfp.Fkjedx;
                lblfkjexx.Text = zhtyfp.Fkjexx;
                lblfz.Text = zhtyfp.Fz;
                lblskrmc.Text = zhtyfp.Skrmc;
                lblnsrbm.Text = zhtyfp.Nsrbm;
                lbldz.Text = zhtyfp.Dz;
                lbldh.Text = zhtyfp.Dh;
                lbljsr.Text = zhtyfp.Jsr;
            }



        }

        /// <summary>
        /// Rows are string arrays indexed by position: row 1 holds the invoice main record, rows
        /// tagged "as_fpmx" hold line items, and for server data (cg "1") row 0 is a status header.
        /// Any other cg value means CA data.
        /// </summary>
        private void GetData(string[][] data, string cg)
        {
           
            if (cg == "1")
            {
                // A server header whose second column is not "1" is an error; its third column is
                // the message shown, and the labels are cleared.
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData(); return;
                }
                // Column 7 is the status; "2" or "3" is refused with the same voided message used
                // for the CA lookup.
                if (data[1][7] == "2" || data[1][7] == "3")
                {
                    MessageBox.Show("该发票已作废,不能补打!");
                    PlushData(); return;
                }

            }


            wlfp_fpk_zhty fp = new wlfp_fpk_zhty();//发票主表

            // Code and number come from the combos, not from the returned row.
            fp.FPDM = cboKpdm.Text.Trim();  
            fp.FPHM = cboKphm.Text.Trim();
            fp.SWJGDM = selfInfo.Nsr_swjgdm;
            fp.SWJGMC = selfInfo.Nsr_swjgmc;
            // Fixed column positions; a shorter row throws IndexOutOfRangeException, which reaches
            // lblSave_Click's catch and is only logged.
            fp.FPZLBM = data[1][3].ToString(); ;
            fp.NSRBM = selfInfo.Nsrbm;
            fp.FPZT = data[1][7].ToString();
            fp.FKFMC = data[1][8].ToString();
            fp.FKFZJLX = data[1][9].ToString();
            fp.FKFZJHM = data[1][10].ToString();
            fp.ZBRBZ = data[1][11].ToString();
            fp.SKFMC = data[1][12].ToString();
            fp.SKFZJLX = data[1][13].ToString();
            fp.SKFZJHM = data[1][14].ToString();
            fp.SKFLXDH = data[1][15].ToString();
            fp.FBRBZ = data[1][16].ToString();
            // Amounts are parsed with the current culture; a non-numeric value throws.
            fp.HJJE = Convert.ToDecimal(data[1][17]);
            fp.HJDX = data[1][18].ToString();
            fp.SL = Convert.ToDecimal(data[1][19]);
            fp.SE = Convert.ToDecimal(data[1][20]);
            fp.WSPZH = data[1][21].ToString();
            fp.BZ = data[1][22].ToString();
            fp.KPR = data[1][23].ToString();

            // CA rows carry a compact timestamp of 14 digits, sliced as 4 year, 2 month, 2 day, 2
            // hour, 2 minute, 2 second characters and rejoined with "-", " " and ":" so
            // DateTime.Parse accepts it; server rows are parsed as given.
            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    string bcsj = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                    fp.BCRQ = System.DateTime.Parse(bcsj);
                }
                else
                {
                    fp.BCRQ = System.DateTime.Parse(data[1][24]);
                }
            }
            else
            {
                fp.BCRQ = System.DateTime.Parse(data[1][24]);
            }

            // Same rule for the issue date, using only the first 8 digits (year, month, day) of
            // the CA value.
            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    string kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                    fp.KPRQ = System.DateTime.Parse(kprq);
                }
                else
                {
                    fp.KPRQ = System.DateTime.Parse(data[1][25]);
                }
            }
            else
            {
                fp.KPRQ = System.DateTime.Parse(data[1][25]);
            }



            fp.DRCS = Convert.ToDecimal(data[1][26]);
            fp.USERID = data[1][27].ToString();
            fp.USERNAME = data[1][28].ToString();
            fp.MJLX = data[1][29].ToString();
            fp.EXTPROP1 = data[1][30].ToString();
            fp.EXTPROP2 = data[1][31].ToString();
            fp.EXTPROP3 = data[1][32].ToString();
            fp.EXTPROP4 = data[1][33].ToString();
            fp.EXTPROP5 = data[1][34].ToString();
            fp.SBM = data[1][35].ToString();
            fp.GSDJH = data[1][36].ToString();
            fp.SWDJH = data[1][37].ToString();
            fp.ZHG = data[1][38].ToString();
            fp.XHG = data[1][39].ToString();
            fp.JFD = data[1][40].ToString();
            fp.YSGJ = data[1][41].ToString();
            fp.SHKHSJ = data[1][42].ToString();
            fp.HBLX = data[1][43].ToString();
            fp.SKDWDZ = data[1][44].ToString();
            fp.FKDWDZ = data[1][45].ToString();


            // Line items: only rows tagged "as_fpmx" whose column 1 is not the row separator
            // marker become items, with column 1 as the serial number.
            List<Pmxx> zhtyPm = new List<Pmxx>();

            for (int i = 0; i < data.Length; i++)
            {
                if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                {
                    Pmxx pmxx = new Pmxx();

                    pmxx.Iserial = Convert.ToInt32(data[i][1].ToString());
                    // Name and amount (column 11) are set only when column 4 is non-blank.
                    if (data[i][4].ToString().Trim() != "")
                    {
                        pmxx.Pmmc = data[i][4].ToString();

                        pmxx.Je = Convert.ToDecimal(data[i][11].ToString());
                    }

                    // Columns 18 and 19 may be null, so they are checked before use.
                    if (data[i][18] != null)
                    {
                        pmxx.Zmdm = data[i][18].ToString();
                    }
                    if (data[i][19] != null)
                    {
                        pmxx.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                    }

                    // Item and price (column 9) are set only when column 6 has text after
                    // trimming.
                    if (data[i][6].ToString().Trim().Length > 0 && data[i][6].ToString().Trim() != " ")
                    {
                        pmxx.Jsxm = data[i][6].ToString();
                        pmxx.Price = decimal.Parse(data[i][9].ToString());
                    }

                    zhtyPm.Add(pmxx);
                }
            }

            // Writes the invoice and items to the local database; a negative result means failure,
            // and then nothing is reloaded.
            int flag = BdBIZ.KjZhtyfp(fp, zhtyPm, selfInfo.Kpy_ccode);
            if (flag < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }
            // Reloads from the local copy just written, so zhtyfp and the labels reflect what was
            // stored.
            GetFpXX();

        }


        /// <summary>
        /// 确认并打印发票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (zhtyfp != null)
                {

                    // Shows the code and number of zhtyfp so the user confirms the exact invoice
                    // being reprinted.
                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + zhtyfp.Fpdm + Environment.NewLine + "    发票号码:" + zhtyfp.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // An empty amount in words is treated as an incomplete invoice and blocks
                        // printing.
                        if (zhtyfp.Fkjedx != "")
                        {
                            // The handler is attached only for this Print call and removed in
                            // finally, even if printing throws, so repeated clicks do not stack
                            // handlers on the shared print document.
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
            catch (InvalidPrinterException er)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + er.Message);
            }
            catch (Exception er)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + er.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Page drawing is delegated to PrintService with the current invoice and the printer
            // name resolved from the shared document.
            PrintService.printManager(zhtyfp, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }


        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the tab in the main tab control whose key is this control's Name.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }



        /// <summary>
        /// Blanks every invoice label; zhtyfp itself is left unchanged.
        /// </summary>
        private void PlushData()
        {
            lbljddm.Text = "";
            lbljdhm.Text = "";
            lblfphm.Text = "";
            lblfpdm.Text = "";
            lblkprq.Text = "";
            lblhyfl.Text = "";
            lblfkr.Text = "";
            lblfksy.Text = "";
            lblfkjedx.Text = "";
            lblfkjexx.Text = "";
            lblfz.Text = "";
            lblskrmc.Text = "";
            lblnsrbm.Text = "";
            lbldz.Text = "";
            lbldh.Text = "";
            lbljsr.Text = "";
        }

        /// <summary>
        /// 递归为容器内的控件注册按键事件
        /// </summary>
        /// <param name="cl">要注册的容器控件</param>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                // Walks nested containers to any depth; an exception is logged and stops the walk
                // for this container.
                foreach (Control c in cl.Controls)
                {
                    if (c is TabControl || c is Panel || c is GroupBox)
                    {
                        Login_KeyUp(c);
                    }
                    else
                        c.KeyUp += new KeyEventHandler(this.cl_KeyUp);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }



        #region cl_KeyUp 按下键盘某个键发生此事件
        /// <summary>
        /// 按下键盘某个键发生此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            // The combos are hooked here too, so they run both this handler and their own KeyUp
            // handler.
            try
            {
                if (e.KeyValue == 113)//按F2键查看发票
                {
                    this.lblSave_Click(sender, e);
                }
                if (e.KeyValue == 114)//按F3键打印发票
                {
                    this.lblPrint_Click(sender, e);
                }
            }
            catch (Exception er)
            {
                _log.Error(er);
            }
        }
        #endregion



        /// <summary>
        /// 已支持回车查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // 13 is Enter. It reloads the number list like cboKpdm_SelectedIndexChanged, but with
            // a null check, and moves focus to the number box when numbers exist.
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();

                System.Data.DataTable dt_fphm = Brivonor.Bussiness.Business.BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dt_fphm != null && dt_fphm.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_fphm.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt_fphm.Rows[i][0].ToString());
                    }

                    this.cboKphm.Focus();
                }
                else
                {
                    // The message is written into the code box and selected, so the next keystroke
                    // replaces it; the invoice labels are cleared as well.
                    this.cboKpdm.Text = "该代码不存在或没有对应号码段";
                    this.cboKpdm.SelectAll();
                    this.PlushData();
                }


            }
            // 39 is the Right arrow, moving focus to the number box.
            if (e.KeyValue == 39)
            {
                cboKphm.Focus();
            }




        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text lets typing replace the prompt or the previous code.
            cboKpdm.SelectAll();
        }

        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Picking a number from the list runs the view lookup at once, without a separate
            // click.
            lblSave_Click(sender, e);
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // 13 is Enter, which runs the view lookup; 37 and 39 (Left and Right arrows) both move
            // focus back to the code box.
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
