/*
 * Shows a stored property-sale invoice and reprints it. A code and number chosen or typed in the
 * top bar start a lookup. The lookup first reads the local database. If nothing is found there, it
 * may query the CA store (only under the ZxFp and NET_DZFP statuses) and then offer a server
 * download. Data fetched from either source is parsed into header and detail rows and saved
 * locally by GetData, which then repeats the local read. The local read, GetFpXX, fills the labels
 * and builds the shared invoice field. The print button and the function keys act only on that
 * field, and FlushData clears the labels and resets it to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.print;
using Brivonor.Util;
using System.Data;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using System.Drawing.Printing;
using System.Drawing;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using System.Reflection;
using Brivonor.Bussiness.CA;
using System.Linq;
using log4net;

namespace Mars.BusiForms
{
    public partial class UserControlBdxsbdctyfp : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session object passed in by the caller; it supplies the user code, taxpayer code, tax
        /// office names, the current status and the shared printDocument1 used for printing.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// Set only by GetFpXX after a successful local read; null means no invoice is ready, and
        /// the reprint path refuses to print in that case.
        /// </summary>
        private InvoiceModelImp_xsbdctyfp invoice = null;
        /// <summary>
        /// Invoice kind code, fixed in the constructor and passed to the code list query and the
        /// local invoice query.
        /// </summary>
        private string fpzlbm;

        /// <summary>
        /// fpzlbm is assigned before InitializeComponent, so it is already set when the Load
        /// handler later uses it to fill the code list.
        /// </summary>
        public UserControlBdxsbdctyfp(ClassUserInfo f)
        {
            selfInfo = f;
            fpzlbm = "20";
            InitializeComponent();

            // Container controls are walked recursively by Login_KeyUp while leaf controls get
            // cl_KeyUp directly, so function keys work wherever focus is; the code combo boxes
            // then run both their own KeyUp handler and cl_KeyUp.
            foreach (Control cl in this.Controls)
            {
                if (cl is TabControl||cl is Panel||cl is GroupBox)
                {
                    Login_KeyUp(cl);
                    continue;
                }
                cl.KeyUp += new KeyEventHandler(cl_KeyUp);
            }            
        }
                
        /// <summary>
        /// Closes this control's tab in the session's main tab control, found by this control's
        /// Name.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }

        private void cboFPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
                
        private void LoadFpzl()
        {
        }

        private void UserControlBdxsbdctyfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new System.Drawing.Point(205, 5);
            // Clears the design-time "*" placeholders from every plain Label on the invoice image
            // panel, so an empty form shows until a lookup succeeds.
            foreach (Control cl in lblMC.Controls)
            {
                if (cl is Label)
                    cl.Text = "";
            }

            zfbiz.Getczsm(lblzfczsm, 4);

            // 开票代码
            DataTable dt = BdBIZ.GetAllFpdmByFpzlbm(fpzlbm, selfInfo.Kpy_ccode);
            // Only the first column of each returned row is used; each value becomes one entry in
            // the code drop-down.
            for (int i = 0; i < dt.Rows.Count;i++ )
            {
                cboKpdm.Items.Add(dt.Rows[i][0]);
            }

            // 发票类别
            LoadFpzl();
        }

        /// <summary>
        /// Reloads the number list for the chosen code; any failure in the query is logged and
        /// leaves the number list empty because it was cleared first.
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm_bdcja(cboKpdm.Text.Trim(), this.selfInfo.Kpy_ccode, this.selfInfo.Nsrbm);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Picking a number from the list normalises the text with ReplaceString, puts the caret at
        /// the end and runs the lookup at once, so no extra click is needed.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboKphm.Text = StringUtility.ReplaceString(cboKphm.Text.Trim());
            cboKphm.Select(cboKphm.Text.Length, 0);
            lblSave_Click(sender, e);
        }
                
        private void lblSave_Click(object sender, EventArgs e)
        {

            // Both lengths match the MaxLength set on the two combo boxes (12 for the code, 8 for
            // the number); anything shorter stops here before any query runs.
            if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
            {
                MessageBox.Show("发票代码或发票号码的格式不正确!");
                return;
            }
            // Cleared before the lookup so that a null invoice afterwards means the local read
            // found nothing, which selects the remote paths below.
            invoice = null;
            //查本机
            if (!GetFpXX())
            {
                // GetFpXX returns false only for an invoice whose EXTPROP4 is blank; its message
                // has already been shown, so no remote lookup is tried.
                return;
            }
            
            //查CA认证中已打票
            if (invoice==null)
            {
                bool is_get = false;
                // The CA store is consulted only under these two statuses; for any other status
                // is_get stays false and the user is offered the server download directly.
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)//4、5状态下不自动上传服务器了
                {
                    //查已作废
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
                    // Flags 2 and 3 above end with the voided message, while a hit under flag 0 or
                    // 1 is parsed by GetData; if both 0 and 1 match, GetData runs twice and the
                    // second result is the one left on screen.
                    if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                    {
                        string[][] fpdata = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                        GetData(fpdata, "");
                        is_get = true;

                    }
                    if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                    {
                        string[][] fpdata = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;
                        GetData(fpdata, "");
                        is_get = true;
                    }
                }
                // Reached when the CA checks were skipped or found nothing, and also after a CA
                // hit whose data GetData could not turn into a local invoice, because is_get is
                // set right after GetData returns.
                if(!is_get)
                {
                    DialogResult dr = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        //查线上库
                        BussSend bs = new BussSend(ref selfInfo);
                        BussStruct bs_req = new BussStruct();
                        bs_req.bussid = "90239";


                        // datacol lists the four parameter names and data holds matching
                        // name/value pairs in the same order, so index 0 to 3 must stay aligned in
                        // both arrays.
                        bs_req.datacol = new string[4][];

                        bs_req.datacol[0] = new String[1];
                        bs_req.datacol[0][0] = "as_userid";

                        bs_req.datacol[1] = new String[1];
                        bs_req.datacol[1][0] = "as_fpdm";

                        bs_req.datacol[2] = new String[1];
                        bs_req.datacol[2][0] = "as_fphm";

                        bs_req.datacol[3] = new String[1];
                        bs_req.datacol[3][0] = "as_getinfo";

                        BussStruct resp_bs;

                        bs_req.data = new string[4][];
                        bs_req.data[0] = new string[2];
                        bs_req.data[0][0] = "as_userid";
                        bs_req.data[0][1] = selfInfo.Kpy_ccode;

                        bs_req.data[1] = new string[2];
                        bs_req.data[1][0] = "as_fpdm";
                        bs_req.data[1][1] = cboKpdm.Text.Trim();

                        bs_req.data[2] = new string[2];
                        bs_req.data[2][0] = "as_fphm";
                        bs_req.data[2][1] = cboKphm.Text.Trim();

                        bs_req.data[3] = new string[2];
                        bs_req.data[3][0] = "as_getinfo";
                        bs_req.data[3][1] = "1";

                        // Sends the request to the configured server and blocks with the progress
                        // text; a reply is treated as successful only when retmsg is exactly "ok".
                        resp_bs = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在服务器上查找，请稍后……", ref bs_req);
                        if (resp_bs.retmsg != "ok")
                        {
                            if (resp_bs.retmsg.StartsWith("err" + Brivonor.Entity.BussStruct.sep_col, StringComparison.Ordinal))
                            {
                                // Strips the three letters of "err" and the column separator from
                                // the reply, so the user sees only the server's own reason text.
                                MessageBox.Show("服务器上没有该发票信息：" + resp_bs.retmsg.Substring(3 + Brivonor.Entity.BussStruct.sep_col.Length));
                                return;
                            }
                            MessageBox.Show("服务器上没有该发票信息：" + resp_bs.retmsg);
                            return;
                        }
                        // Passing "1" tells GetData the rows came from the server, which turns on
                        // the as_return checks and direct date parsing.
                        GetData(resp_bs.data, "1");
                    }
                }
            }

        }
        /// <summary>
        /// 先查本机
        /// </summary>
        private bool GetFpXX()
        {
            // Returns false only for the old-format case; a missing record, and any exception
            // (which is logged), still return true, leaving invoice null unless it was already
            // built before the failure.
            try
            {
                string kpdm = StringUtility.ReplaceString(cboKpdm.Text.Trim());//发票代码
                string kphm = StringUtility.ReplaceString(cboKphm.Text.Trim());

                #region 查询发票信息

                // Header and detail rows are read separately by code and number; the header query
                // also filters by taxpayer, user and invoice kind, the detail query does not.
                Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja fpkInfo = BdBIZ.GetFpxx_bdcja(kpdm, kphm, selfInfo.Nsrbm, this.selfInfo.Kpy_ccode, fpzlbm);
                DataTable dtbdc = BdBIZ.GetPmxx_bdcja(kpdm, kphm);

                #endregion 查询发票信息
                if (fpkInfo != null)
                {
                    #region

                    // A blank EXTPROP4 marks an invoice that this screen does not reprint; the
                    // label and invoice fields are left untouched in that case.
                    if (fpkInfo.EXTPROP4.Trim().ToString() == "")
                    {
                        MessageBox.Show("该发票为旧版发票，请到旧版发票里面进行补打！");
                        return false;
                    }
                    lblfprq.Text = fpkInfo.KPRQ.ToString("yyyy-MM-dd");
                    lblFPDM.Text = fpkInfo.FPDM;
                    lblFPHM.Text = fpkInfo.FPHM;
                    lblJDDM.Text = fpkInfo.FPDM;
                    lblJDHM.Text = fpkInfo.FPHM;
                    lblFKFMC.Text = fpkInfo.FKFMC;
                    lblSKFMC.Text = fpkInfo.SKFMC;
                    lblFPFZJLX.Text = fpkInfo.FKFZJLX;
                    lblSKFZJLX.Text = fpkInfo.SKFZJLX;
                    lblFKFHM.Text = fpkInfo.FKFZJHM;
                    lblSKFHM.Text = fpkInfo.SKFZJHM;
                    lblHJDX.Text = fpkInfo.HJDX.ToString();
                    lblHJJE.Text = fpkInfo.HJJE.ToString();
                    lblBZ.Text = fpkInfo.BZ;
                    lblKPR.Text = fpkInfo.KPR;
                    lblSwjgmc.Text = this.selfInfo.Nsr_swjgmc;
                    lblSwjg.Text = this.selfInfo.Nsr_swjgdm;
                    lblXMBH.Text = fpkInfo.EXTPROP4;
                    lblXMMC.Text = dtbdc.Rows[0]["xmmc"].ToString();
                    // MJLX "2" places the dot on the lbljzmj line; any other value, including
                    // empty, places it on lbltnmj, so exactly one of the two is marked.
                    if (fpkInfo.MJLX == "2")
                    {
                        lbljzmj.Text = "●";
                        lbltnmj.Text = "";
                    }
                    else
                    {
                        lbltnmj.Text = "●";
                        lbljzmj.Text = "";
                    }
                    // The print model copies the header values shown on screen, except that the
                    // drawer name comes from the session user (Kpy_cname) while the label above
                    // shows the stored KPR.
                    invoice = new InvoiceModelImp_xsbdctyfp();
                    invoice.Kprq = fpkInfo.KPRQ.ToString("yyyy-MM-dd");
                    invoice.Jddm = fpkInfo.FPDM;
                    invoice.Jdhm = fpkInfo.FPHM;
                    invoice.Fkfmc = fpkInfo.FKFMC;
                    invoice.Skfmc = fpkInfo.SKFMC;
                    invoice.Fkfzjlx = fpkInfo.FKFZJLX;
                    invoice.Skfzjlx = fpkInfo.SKFZJLX;
                    invoice.Fkfzjh = fpkInfo.FKFZJHM;
                    invoice.Skfzjh = fpkInfo.SKFZJHM;
                    invoice.Hjjexx = fpkInfo.HJJE.ToString();
                    invoice.Hjjedx = fpkInfo.HJDX;
                    invoice.Bz = fpkInfo.BZ;
                    invoice.Kpr = this.selfInfo.Kpy_cname;
                    invoice.Zgswjgdm = this.selfInfo.Nsr_swjgdm;
                    invoice.Zgswjgmc = this.selfInfo.Nsr_swjgmc;
                    invoice.Mjlx = fpkInfo.MJLX;
                    invoice.Xmbh = fpkInfo.EXTPROP4;
                    invoice.Xmmc = dtbdc.Rows[0]["xmmc"].ToString();
                    // Each detail row feeds both a list view line, whose five sub-items match the
                    // five designer columns, and a Bdcxx entry; the reprint path needs at least
                    // one entry.
                    List<Bdcxx> bdc = new List<Bdcxx>();
                    lsvPm.Items.Clear();
                    for (int i = 0; i < dtbdc.Rows.Count; i++)
                    {
                        ListViewItem list = new ListViewItem();
                        list.SubItems[0].Text = dtbdc.Rows[i]["BDCLPH"].ToString();
                        list.SubItems.Add(dtbdc.Rows[i]["MJ"].ToString());
                        list.SubItems.Add(dtbdc.Rows[i]["DJ"].ToString());
                        list.SubItems.Add(dtbdc.Rows[i]["JE"].ToString());
                        list.SubItems.Add(dtbdc.Rows[i]["KXXZ"].ToString());
                        Bdcxx pm = new Bdcxx();
                        pm.Bdclph = dtbdc.Rows[i]["BDCLPH"].ToString();
                        pm.Mj = dtbdc.Rows[i]["MJ"].ToString();
                        pm.Dj = dtbdc.Rows[i]["DJ"].ToString();
                        pm.Je = dtbdc.Rows[i]["JE"].ToString();
                        pm.Kxxz = dtbdc.Rows[i]["KXXZ"].ToString();
                        lsvPm.Items.Add(list);
                        bdc.Add(pm);
                    }
                    invoice.Bdcxx = bdc;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            return true;
        }
        /// <summary>
        /// Turns rows from the CA store or the server into a header record and detail records,
        /// saves them through KjBdcjafp, and re-reads them via GetFpXX so the display and invoice
        /// come from the local copy. cg equal to "1" marks server rows.
        /// </summary>
        private void GetData(string[][] data, string cg)
        {
            try
            {
                if (cg == "1")//是否从服务器取
                {
                    // For server data the first row is a status row; any value other than "1"
                    // shows the server text in its third column and clears the display.
                    if (data[0][0] == "as_return" && data[0][1] != "1")
                    {
                        MessageBox.Show(data[0][2].ToString());
                        FlushData();
                        return;
                    }
                }
                List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_bdcja> list = new List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_bdcja>();
                Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja wlk = null;
                for (int i = 0; i < data.Length; i++)
                {
                    if (cg == "1")//是否从服务器取
                    {
                        if (data[i][0] == "as_return" && data[i][1] == "0")
                        {
                            MessageBox.Show("没找到该发票");
                            FlushData();
                            return;
                        }
                    }
                    // Rows whose second column holds the "{[rowsep]}" marker are skipped for both
                    // header and detail.
                    if (data[i][0] == "as_fpxx" && data[i][1] != "{[rowsep]}")
                    {
                        wlk = new Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja();
                        wlk.FPDM = cboKpdm.Text.Trim();
                        wlk.FPHM = cboKphm.Text.Trim();
                        wlk.SWJGDM = selfInfo.Nsr_swjgdm;
                        // Header fields are taken from row 1 at fixed column positions 3 to 35,
                        // whichever index the as_fpxx row has, so this mapping relies on the
                        // header row being second in the array.
                        wlk.FPZLBM = data[1][3].ToString();
                        wlk.NSRBM = data[1][6].ToString();
                        wlk.FPZT = data[1][7].ToString();
                        wlk.FKFMC = data[1][8].ToString();
                        wlk.FKFZJLX = data[1][9].ToString();
                        wlk.FKFZJHM = data[1][10].ToString();
                        wlk.ZBRBZ = data[1][11].ToString();
                        wlk.SKFMC = data[1][12].ToString();
                        wlk.SKFZJLX = data[1][13].ToString();
                        wlk.SKFZJHM = data[1][14].ToString();
                        wlk.SKFLXDH = data[1][15].ToString();
                        wlk.FBRBZ = data[1][16].ToString();
                        wlk.HJJE = Convert.ToDecimal(data[1][17].ToString());
                        wlk.HJDX = data[1][18].ToString();
                        // Blank rate and tax amount become 0.00 instead of reaching
                        // Convert.ToDecimal; a blank DRCS further down is left unset instead.
                        if (data[1][19] != "")
                        {
                            wlk.SL = Convert.ToDecimal(data[1][19]);
                        }
                        else
                        {
                            wlk.SL = 0.00M;
                        }
                        if (data[1][20] != "")
                        {
                            wlk.SE = Convert.ToDecimal(data[1][20]);
                        }
                        else
                        {
                            wlk.SE = 0.00M;
                        }
                        wlk.WSPZH = data[1][21].ToString();
                        wlk.BZ = data[1][22].ToString();
                        wlk.KPR = data[1][23].ToString();//解决kpr没有问题
                        if (data[1][24] != "")
                        {
                            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)// 4、5状态下不自动上传服务器了
                            {
                                // CA rows carry compact timestamps: a value in the form
                                // yyyyMMddHHmmss is cut by position into yyyy-MM-dd HH:mm:ss
                                // before parsing, and the date below uses only the first eight
                                // characters as yyyy-MM-dd.
                                if (cg != "1")//收税机不保留时间 20130502
                                {
                                    string bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) +
                                                  "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) +
                                                  ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                                    wlk.BCRQ = DateTime.Parse(bcrq);
                                }
                                else
                                {
                                    wlk.BCRQ = DateTime.Parse(data[1][24]);
                                }
                            }
                            else
                                wlk.BCRQ = DateTime.Parse(data[1][24]);
                        }
                        if (data[1][25] != "")
                        {
                            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)// 4、5状态下不自动上传服务器了
                            {
                                if (cg != "1")//收税机不保留时间 20130502
                                {
                                    string kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) +
                                                    "-" + data[1][25].Substring(6, 2);
                                    wlk.KPRQ = DateTime.Parse(kprq);
                                }
                                else
                                {
                                    wlk.KPRQ = DateTime.Parse(data[1][25]);
                                }
                            }
                            else
                                wlk.KPRQ = DateTime.Parse(data[1][25]);
                        }
                        if (data[1][26] != "")
                        {
                            wlk.DRCS = Convert.ToDecimal(data[1][26]);
                        }
                        wlk.USERID = data[1][27].ToString();
                        wlk.USERNAME = data[1][28].ToString();
                        wlk.MJLX = data[1][29].ToString();
                        wlk.EXTPROP1 = data[1][30].ToString();
                        wlk.EXTPROP2 = data[1][31].ToString();
                        wlk.EXTPROP3 = data[1][32].ToString();
                        wlk.EXTPROP4 = data[1][33].ToString();
                        wlk.EXTPROP5 = data[1][34].ToString();
                        wlk.Sbm = data[1][35].ToString();
                        wlk.SWJGMC = selfInfo.Nsr_swjgmc;
                    }
                    // Each detail row becomes one record; blank area, unit price and amount become
                    // "0.00", blank EXTPROP1 and EXTPROP2 become 0, and the code and number come
                    // from the combo boxes, not from the row.
                    if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                    {
                        Brivonor.Entity.Model.Wlfp.wlfp_fpmx_bdcja wlmx = new Brivonor.Entity.Model.Wlfp.wlfp_fpmx_bdcja();
                        wlmx.ISERIAL = Convert.ToDecimal(data[i][1]);
                        wlmx.FPDM = cboKpdm.Text.Trim();
                        wlmx.FPHM = cboKphm.Text.Trim();
                        wlmx.XMMC = data[i][4].ToString();
                        wlmx.XMBH = data[i][5].ToString();
                        wlmx.JSXM = data[i][6].ToString();
                        wlmx.BDCLPH = data[i][7].ToString();
                        wlmx.MJ = Convert.ToDecimal(data[i][8].ToString().Trim() == "" ? "0.00" : data[i][8].ToString());
                        wlmx.DJ = Convert.ToDecimal(data[i][9].ToString().Trim() == "" ? "0.00" : data[i][9].ToString());
                        wlmx.KXXZ = data[i][10].ToString();
                        wlmx.JE = Convert.ToDecimal(data[i][11].ToString().Trim() == "" ? "0.00" : data[i][11].ToString());
                        wlmx.WSPZH = data[i][12].ToString();
                        wlmx.EXTPROP1 = (data[i][13].ToString().Trim() == "" ? 0 : Convert.ToDecimal(data[i][13].ToString()));
                        wlmx.EXTPROP2 = (data[i][14].ToString().Trim() == "" ? 0 : Convert.ToDecimal(data[i][14].ToString()));
                        wlmx.EXTPROP3 = data[i][15].ToString();
                        wlmx.EXTPROP4 = data[i][16].ToString();
                        wlmx.EXTPROP5 = data[i][17].ToString();
                        list.Add(wlmx);
                    }
                }
                // Nothing is saved when no header row was found; a negative count from the save is
                // reported, otherwise the local read repeats to fill the display.
                if (wlk!=null)
                {
                    int count = BdBIZ.KjBdcjafp(wlk, list,"");
                    if (count < 0)
                    {
                        MessageBox.Show("下载发票到本地数据库失败！");
                    }
                    else 
                    {
                       if(!GetFpXX()){return;}
                    }
                }
                    
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }
                
        private void SetPrintData()
        {
        }

        /// <summary>
        /// Prints only after a successful lookup and a Yes to the confirmation, and only when the
        /// invoice has at least one property line.
        /// </summary>
        private void pictureBoxSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoice != null)
                {
                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Jddm + Environment.NewLine + "    发票号码:" + invoice.Jdhm + Environment.NewLine + "这张发票？",
                        "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        List<Bdcxx> pmcount = (List<Bdcxx>)invoice.Bdcxx;
                        if (pmcount.Count > 0)
                        {
                            // The page handler is attached just for this print and removed in
                            // finally, so repeated reprints on the shared session print document
                            // never stack handlers, even when Print throws.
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
            catch (System.Drawing.Printing.InvalidPrinterException expt)
            {
                // The printer-specific exception is caught before the general one so its message
                // gets its own wording.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + expt.Message);
                return;
            }
            catch (Exception expt)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + expt.Message);
                return;
            }
        }

        /// <summary>
        /// The text link and the printer picture share one handler, so both go through the same
        /// confirmation and checks.
        /// </summary>
        private void labelSave_Click(object sender, EventArgs e)
        {
            pictureBoxSave_Click(sender, e);
        }

        //打印函数
        void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Runs once per page raised by printDocument1 and hands the current invoice, the
            // printer name from PrinterFactory and the page arguments to PrintService.
            SetPrintData();
            //调用打印函数
            PrintService.printManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        #region 快捷键
        /// <summary>
        /// Recurses through nested tab controls, panels and group boxes, attaching cl_KeyUp only to
        /// leaf controls; errors while walking are logged and stop the walk at that container.
        /// </summary>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                foreach (Control item in cl.Controls)
                {
                    if (item is TabControl || item is Panel || item is GroupBox)
                    {
                        Login_KeyUp(item);
                        continue;
                    }
                    item.KeyUp += new KeyEventHandler(cl_KeyUp);
                }
            }
            catch(Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Function keys by key code: 112 (F1) shows a help box, 113 (F2) runs the lookup, 114 (F3)
        /// runs the reprint and 115 (F4) calls lblPrintPage_Click.
        /// </summary>
        void cl_KeyUp(object sender, KeyEventArgs e)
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
                    labelSave_Click(sender, e);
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
        /// Selecting all text on entry lets typing replace the placeholder or the previous code in
        /// one step.
        /// </summary>
        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            cboKpdm.SelectAll();
        }
        /// <summary>
        /// Enter (13) loads the numbers for the typed code and moves focus to the number box; Right
        /// arrow (39) also moves there, F9 (120) reprints and F10 (121) runs the lookup.
        /// </summary>
        void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm_bdcja(cboKpdm.Text.Trim(), this.selfInfo.Kpy_ccode, this.selfInfo.Nsrbm);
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
                    // The message is written into the code box and selected, so the next keystroke
                    // overwrites it, and the display is cleared so no earlier invoice stays
                    // printable.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    FlushData();
                }
            }
            if (e.KeyValue == 39)
                cboKphm.Focus();
            if (e.KeyValue == 120)
            {
                labelSave_Click(sender, e);
            }
            if (e.KeyValue == 121)
            {
                lblSave_Click(sender, e);
            }

        }

        /// <summary>
        /// Enter (13) runs the lookup; Left (37) or Right (39) returns focus to the code box; F9
        /// and F10 behave as in the code box.
        /// </summary>
        void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
                lblSave_Click(sender, e);
            if (e.KeyValue == 37 || e.KeyValue == 39)
                cboKpdm.Focus();
            if (e.KeyValue == 120)
            {
                labelSave_Click(sender, e);
            }
            if (e.KeyValue == 121)
            {
                lblSave_Click(sender, e);
            }

        }
        #endregion

        /// <summary>
        /// Blanks every value label, empties the property list and sets invoice to null, so the
        /// reprint path afterwards asks the user to choose an invoice.
        /// </summary>
        private void FlushData()
        {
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
            lblSwjg.Text = "";
            lblSwjgmc.Text = "";
            lbltnmj.Text = "";
            lbljzmj.Text = "";
            lblXMBH.Text = "";
            lblXMMC.Text = "";
            invoice = null;
            lsvPm.Items.Clear();
        }

        private void lblPrintPage_Click(object sender, EventArgs e)
        {
        }
		  }
}
