/*
 * Shows and reprints one stored invoice of the kind fpzlbm, chosen by a 12-character code and an
 * 8-character number in two combo boxes. A lookup starts in lblSave_Click. GetFpXX reads the local
 * database into the shared invoice field and fills the display labels. If nothing is found there,
 * the CA store and then the server are asked, and GetData saves their answer locally and calls
 * GetFpXX again. lblPrint_Click prints whatever invoice holds through the session's print
 * document. selfInfo, set in the constructor, supplies user codes, status, server settings and
 * that print document to every step.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.print;
using Brivonor.Entity.Model.Wlfp;
using log4net;

namespace Mars.BusiForms
{
    public partial class UserControlBdgjhyycbdlfp : UserControl
    {
        /// <summary>
        /// cboKpdm_SelectedIndexChanged and lblSave_Click send caught exceptions to this logger
        /// instead of showing them.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region 构造函数
        /// <summary>
        /// The session object is stored first. Load and every handler read it, and printing uses
        /// its printDocument1, so it must not be null.
        /// </summary>
        public UserControlBdgjhyycbdlfp(ClassUserInfo f)
        {
            this.selfInfo = f;
            InitializeComponent();
        }
        #endregion
        #region 事件
        /// <summary>
        /// Runs when the control loads: sets the two button images, blanks placeholder text, then
        /// hands cboKpdm to WlfpBIZ.ILoadFPDM with the operator code and fpzlbm and focuses it so
        /// the user can type or pick a code straight away.
        /// </summary>
        private void UserControlBdgjhyycbdlfp_Load(object sender, EventArgs e)
        {
            cboKpdm.Location = new Point(235, 5);
            ImageResources.ImageRes.Image(pictureBoxSave, "Common.View.png", "Image");
            ImageResources.ImageRes.Image(pictureBoxPrint, "Common.print.png", "Image");
            // Designer labels on the invoice panel start with the text "*". Only direct children
            // of panelKJJP that are Labels and still show exactly "*" are blanked, so any text
            // already set stays.
            foreach (Control cobj in panelKJJP.Controls)
            {
                if (cobj is Label)
                {
                    if (cobj.Text == "*")
                    {
                        cobj.Text = "";
                    }
                }
            }
            zfbiz.Getczsm(lblzfczsm, 4);
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, this.Name);
            cboKpdm.Focus();
        }
        /// <summary>
        /// Choosing a code rebuilds the number list. Old numbers are cleared first so those of a
        /// previous code never remain. Then the first column of each row returned for the trimmed
        /// code, operator and taxpayer is added in order. Any failure is only logged.
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {   
            try
            {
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
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Picking a number starts the lookup at once, the same as clicking [查看].
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSave_Click(sender, e); 
        }
        /// <summary>
        /// Looks up the chosen invoice, trying sources in order: the local database, then the CA
        /// store (only for the ZxFp and NET_DZFP statuses), then the server after the user agrees.
        /// Each later source is tried only while the earlier ones found nothing.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // These lengths match the MaxLength of the two boxes: 12 characters for the code
                // and 8 for the number, counted after trimming. Any other length stops the lookup
                // here.
                if (cboKpdm.Text.Trim().Length != 12 || cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }
                // Clearing invoice before GetFpXX makes null mean "not in the local database" for
                // this lookup rather than a leftover from the previous one.
                invoice = null;
                GetFpXX();
                if (invoice == null)
                {
                    bool bfind = false;
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                    {
                        // FPNoJoin builds the CA key from code, number and a suffix. A match with
                        // suffix "2" or "3" is treated as voided and ends the lookup before any
                        // data is shown.
                        if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        else
                        {
                            if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                            {
                                MessageBox.Show("指定发票已作废,不能补打!");
                                return;
                            }
                        }
                        // Matches under "0" and "1" are both saved through GetData with an empty
                        // cg, so their dates are read in the digits-only form. If both match, the
                        // second save runs after the first.
                        if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                        {
                            string[][] qretData = Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0")).data;
                            GetData(qretData, "");
                            bfind = true;
                        }
                        if (Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                        {
                            string[][] yretData = Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA(1, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1")).data;   
                            GetData(yretData, "");
                            bfind = true;
                        }
                    }

                    // Reached when the status is neither ZxFp nor NET_DZFP, or when the CA store
                    // had no match. The server is asked only after the user answers Yes.
                    if (!bfind)
                    {
                        DialogResult dr = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            Brivonor.Bussiness.BussPackage.BussSend bussend = new Brivonor.Bussiness.BussPackage.BussSend(ref selfInfo);//定义并传入服务方法
                            Brivonor.Entity.BussStruct bussstr = new Brivonor.Entity.BussStruct();
                            // The request carries the operator code, the trimmed invoice code and
                            // number, and as_getinfo set to "1". datacol lists the same parameter
                            // names that appear in the first column of data.
                            bussstr.bussid = "90239";

                            bussstr.datacol = new string[][]{
                                new string[]{"as_userid"},
                                new string[]{"as_fpdm"},
                                new string[]{"as_fphm"},
                                new string[]{"as_getinfo"}};
                            bussstr.data = new string[][]{
                                new string[]{"as_userid",selfInfo.Kpy_ccode},
                                new string[]{"as_fpdm",cboKpdm.Text.Trim()},
                                new string[]{"as_fphm",cboKphm.Text.Trim()},
                                new string[]{"as_getinfo","1"}};
                            // MsgSend replaces bussstr with the reply. A null data array is taken
                            // as a lost connection. Otherwise the reply goes to GetData with cg
                            // "1" so its status row is checked first.
                            bussstr = bussend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bussstr);
                            if (bussstr.data != null)
                            {
                                GetData(bussstr.data, "1");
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
        /// Reads the invoice from the local database into invoice and, if found, copies its fields
        /// into the labels and rebuilds the detail list. When nothing is found, invoice stays null
        /// and the labels keep their previous text. GetData calls this again after saving, so a
        /// download ends with the same display as a local hit.
        /// </summary>
        private void GetFpXX()
        {
            invoice = BdBIZ.GetFpxx_gjhyycbdl(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);
            if (invoice != null)//从本地数据库取出发票信息
            {
                lsvPm.Items.Clear();
                // Only these two trade codes change lblhy. Any other code keeps its current text,
                // which starts as the designer's "国际海运业".
                if (selfInfo.Hy_dm == "190050")
                {
                    lblhy.Text = "国际海运业";
                }
                if (selfInfo.Hy_dm == "190070")
                {
                    lblhy.Text = "国际海运船舶代理业";
                }
                // The code and number are each shown twice: in the machine-printed fields and in
                // the header fields.
                txtJddm.Text = invoice.Fpdm;//机打代码
                txtJdhm.Text = invoice.Fphm;//机打号码
                txtfpdm.Text = invoice.Fpdm;//发票代码
                txtfphm.Text = invoice.Fphm;//发票号码
                txtkprq.Text = invoice.Kprq;//开票日期
                txtfkdw.Text = invoice.Fkdw;//付款单位
                txtkhyh.Text = invoice.Khyh;//开户银行
                txtcchc.Text = invoice.Cchc;//船舶航次
                txtdlgrq.Text = invoice.Dlgrq;
                txtzh.Text = invoice.Zh;
                txtqyd.Text = invoice.Qyd;//启运地
                txtzcg.Text = invoice.Zcg;//装船港
                txtxcg.Text = invoice.Xcg;//卸船港
                txtmdd.Text = invoice.Mdd;//目的地
                txtbz.Text = invoice.Bz;//币种
                txthjdx.Text = invoice.Hjdx;//合计大写
                txthjxx.Text = invoice.Hjxx;//合计小写
                txtyyzzh.Text = invoice.Yyzzh;//营业执照号
                txtjsr.Text = invoice.Jsr;//经手人
                txtdz.Text = invoice.Dz;//地址
                txtdh.Text = invoice.Dh;//电话
                txtswdjh.Text = invoice.Temp1;
                txtHblxxx.Text = invoice.Hblxxx;

                #region 从Pmxx里赋值
                // Each detail becomes one row across the five columns, in order: Pmmc, Jsxm,
                // Bdclph, Kxxz and Je.
                List<Brivonor.Bussiness.print.Pmxx> pmxx_List = (List<Brivonor.Bussiness.print.Pmxx>)invoice.Pmxx;
                for (int n = 0; n < pmxx_List.Count; n++)
                {
                    Brivonor.Bussiness.print.Pmxx detail = pmxx_List[n];
                    ListViewItem lis = new ListViewItem();
                    // A single space stands for an empty value and shows as "无". An empty string
                    // is shown as it is.
                    if (detail.Pmmc == " ")
                    {
                        lis.SubItems[0].Text = "无";
                    }
                    else
                    {
                        lis.SubItems[0].Text = detail.Pmmc;
                    }
                    if (detail.Jsxm == " ")
                    {
                        lis.SubItems.Add("无");
                    }
                    else
                    {
                        lis.SubItems.Add(detail.Jsxm);
                    }
                    // An empty Bdclph or Kxxz shows as "0.00", while Je is shown in its own
                    // ToString form.
                    lis.SubItems.Add(detail.Bdclph.ToString() == "" ? "0.00" : detail.Bdclph.ToString());
                    lis.SubItems.Add(detail.Kxxz.ToString() == "" ? "0.00" : detail.Kxxz.ToString());
                    lis.SubItems.Add(detail.Je.ToString());
                    lsvPm.Items.Add(lis);
                }
                #endregion
            }
        }
        /// <summary>
        /// Saves invoice data to the local database and reloads it through GetFpXX. data[1] is the
        /// header row, read by fixed index from 3 to 45, and every row whose first cell is
        /// "as_fpmx" is a detail row. cg "1" marks a server reply: its data[0] holds the return
        /// status and its dates are parsed directly. Any other cg marks CA data.
        /// </summary>
        private void GetData(string[][] data, string cg)//保存取得的发票数据到本地
        {
            #region 到服务器查找
            if (cg == "1")
            {
                // A reply whose first row is as_return with a status other than "1" shows the
                // message in data[0][2], clears the display and saves nothing.
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
                else
                {
                    // A state of "2" or "3" in data[1][7] is refused, just as in the CA check of
                    // lblSave_Click.
                    if (data[1][7] == "2" || data[1][7] == "3")
                    {
                        MessageBox.Show("该发票已作废,不能补打!");
                        PlushData();
                        return;
                    }
                }
            }
            #endregion

            // Header fields come straight from data[1], while the code, number and tax office come
            // from the combo boxes and selfInfo rather than from the reply. Convert.ToDecimal and
            // DateTime.Parse throw on text they cannot read; that ends the save and reaches the
            // catch in lblSave_Click.
            wlfp_fpk_zhty fpkzt = new wlfp_fpk_zhty();//初始化

            fpkzt.FPDM = cboKpdm.Text.Trim();//代码
            fpkzt.FPHM = cboKphm.Text.Trim();//号码
            fpkzt.SWJGDM = selfInfo.Nsr_swjgdm;//所属税务机关代码
            fpkzt.SWJGMC = selfInfo.Nsr_swjgmc;//所属税务机关名称
            fpkzt.FPZLBM = data[1][3].ToString();//发票种类代码
            fpkzt.NSRBM = selfInfo.Nsrbm;//所属企业编码
            fpkzt.FPZT = data[1][7].ToString();//发票状态
            fpkzt.FKFMC = data[1][8].ToString();//付款方名称
            fpkzt.FKFZJLX = data[1][9].ToString();//付款方证件类型
            fpkzt.FKFZJHM = data[1][10].ToString();//付款方证件号码
            fpkzt.ZBRBZ = data[1][11].ToString();
            fpkzt.SKFMC = data[1][12].ToString();//收款方名称
            fpkzt.SKFZJLX = data[1][13].ToString();//收款方证件类型
            fpkzt.SKFZJHM = data[1][14].ToString();//收款方证件号码
            fpkzt.SKFLXDH = data[1][15].ToString();//收款方联系电话
            fpkzt.FBRBZ = data[1][16].ToString();
            fpkzt.HJJE = System.Convert.ToDecimal(data[1][17]);//合计金额
            fpkzt.HJDX = data[1][18].ToString();//合计大写
            fpkzt.SL = System.Convert.ToDecimal(data[1][19]);//合计税率
            fpkzt.SE = System.Convert.ToDecimal(data[1][20]);//合计税额
            fpkzt.WSPZH = data[1][21].ToString();//完税凭证号
            fpkzt.BZ = data[1][22].ToString();
            fpkzt.KPR = data[1][23].ToString();//开票人

            // CA data gives the save time as digits only. Characters 0-3, 4-5, 6-7, 8-9, 10-11 and
            // 12-13 are joined as year-month-day hour:minute:second before parsing, so the text
            // needs at least 14 characters. Server data, and data under other statuses, is parsed
            // directly.
            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    string bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                    fpkzt.BCRQ = DateTime.Parse(bcrq);
                }
                else
                {
                    fpkzt.BCRQ = DateTime.Parse(data[1][24]);
                }
            }
            else
            {
                fpkzt.BCRQ = DateTime.Parse(data[1][24]);
            }//保存日期
            // The invoice date uses the same split, but only on the first eight digits, giving
            // year-month-day.
            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                if (cg != "1")
                {
                    string kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                    fpkzt.KPRQ = DateTime.Parse(kprq);
                }
                else
                {
                    fpkzt.KPRQ = DateTime.Parse(data[1][25]);
                }
            }
            else
            {
                fpkzt.KPRQ = DateTime.Parse(data[1][25]);
            }//开票日期
            fpkzt.DRCS = System.Convert.ToDecimal(data[1][26]);//打印次数
            fpkzt.USERID = data[1][27].ToString();//USERID
            fpkzt.USERNAME = data[1][28].ToString();//USERNAME
            fpkzt.MJLX = data[1][29].ToString();
            fpkzt.EXTPROP1 = data[1][30].ToString();//扩展字段1
            fpkzt.EXTPROP2 = data[1][31].ToString();//扩展字段2
            fpkzt.EXTPROP3 = data[1][32].ToString();//扩展字段3
            fpkzt.EXTPROP4 = data[1][33].ToString();//扩展字段4
            fpkzt.EXTPROP5 = data[1][34].ToString();//扩展字段5
            fpkzt.SBM = data[1][35].ToString();
            fpkzt.GSDJH = data[1][36].ToString();//工商登记号
            fpkzt.SWDJH = data[1][37].ToString();//税务登记号
            fpkzt.ZHG = data[1][38].ToString();//装货港
            fpkzt.XHG = data[1][39].ToString();//卸货港
            fpkzt.JFD = data[1][40].ToString();
            fpkzt.YSGJ = data[1][41].ToString();//运输工具
            fpkzt.SHKHSJ = data[1][42].ToString();
            fpkzt.HBLX = data[1][43].ToString();
            fpkzt.SKDWDZ = data[1][44].ToString();//收款单位地址
            fpkzt.FKDWDZ = data[1][45].ToString();//付款单位地址

            // The loop scans every row, the header included, and skips rows whose second cell is
            // "{[rowsep]}". In a detail row, column 1 is the serial and 4 the name. Column 6
            // becomes Jsxm only when it is non-blank after trimming, and columns 7 to 11, 18 and
            // 19 fill the remaining values.
            List<Brivonor.Bussiness.print.Pmxx> listPmxx = new List<Brivonor.Bussiness.print.Pmxx>();
            for (int n = 0; n < data.Length; n++)
            {
                if (data[n][0] == "as_fpmx")
                {
                    if (data[n][1] != "{[rowsep]}")
                    {
                        Brivonor.Bussiness.print.Pmxx pmxx_Item = new Brivonor.Bussiness.print.Pmxx();
                        pmxx_Item.Iserial = Convert.ToInt32(data[n][1].ToString());
                        pmxx_Item.Pmmc = data[n][4].ToString();
                        if (data[n][7].ToString() != null)
                        {
                            pmxx_Item.Bdclph = data[n][7].ToString();
                        }
                        if (data[n][8].ToString() != null)
                        {
                            pmxx_Item.Number = Convert.ToDecimal(data[n][8].ToString());
                        }
                        if (data[n][9].ToString() != null)
                        {
                            pmxx_Item.Price = System.Convert.ToDecimal(data[n][9].ToString());
                        }
                        if (data[n][10].ToString() != null)
                        {
                            pmxx_Item.Kxxz = data[n][10].ToString();
                        }
                        if (data[n][11].ToString() != null)
                        {
                            pmxx_Item.Je = System.Convert.ToDecimal(data[n][11].ToString());
                        }
                        if (data[n][18].ToString() != null)
                        {
                            pmxx_Item.Zmdm = data[n][18].ToString();
                        }
                        if (data[n][19].ToString() != null)
                        {
                            pmxx_Item.Cdeje = System.Convert.ToDecimal(data[n][19].ToString());
                        }
                        if (data[n][6].ToString().Trim().Length > 0)
                        {
                            pmxx_Item.Jsxm = data[n][6].ToString();
                        }
                        listPmxx.Add(pmxx_Item);
                    }
                }
            }
            // A negative result from KjZhtyfp means the save failed. In that case invoice stays
            // null and nothing new is shown.
            int im = BdBIZ.KjZhtyfp(fpkzt, listPmxx, selfInfo.Kpy_ccode);
            if (im < 0)
            {
                MessageBox.Show("下载发票到本地数据库失败！");
                return;
            }
            // Reloading from the database sets invoice, which lblPrint_Click needs before it will
            // print.
            GetFpXX();
        }
        /// <summary>
        /// Prints the invoice loaded by the last lookup, after the user confirms its code and
        /// number.
        /// </summary>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoice != null)
                {
                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + invoice.Fpdm + Environment.NewLine + "    发票号码:" + invoice.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        List<Brivonor.Bussiness.print.Pmxx> lp = (List<Brivonor.Bussiness.print.Pmxx>)invoice.Pmxx;
                        if (lp != null)
                        {
                            // The handler is attached to the session's shared print document only
                            // for this Print call and removed in finally. That way it is not left
                            // attached after an error, and repeated prints do not run the page
                            // drawing twice.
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
                            // A null detail list is refused as an incomplete invoice.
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
                // InvalidPrinterException is caught ahead of the general handler so a printer
                // problem gets its own message. Both messages append ex.Message.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }
        /// <summary>
        /// Called by the print document for each page. All layout is left to
        /// PrintService.printManager, which receives the current invoice and the printer name from
        /// PrinterFactory.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Brivonor.Bussiness.print.PrintService.printManager(invoice, Brivonor.Bussiness.print.PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }
        /// <summary>
        /// Blanks the display labels and the detail list after a refused server reply or an unknown
        /// code. The invoice field itself is not touched.
        /// </summary>
        private void PlushData()
        {
            lsvPm.Items.Clear();
            txtJddm.Text = "";
            txtJdhm.Text = "";
            txtfpdm.Text = "";
            txtfphm.Text = "";
            txtkprq.Text = "";
            txtfkdw.Text = "";
            txtkhyh.Text = "";
            txtcchc.Text = "";
            txtdlgrq.Text = "";
            txtzh.Text = "";
            txtqyd.Text = "";
            txtzcg.Text = "";
            txtxcg.Text = "";
            txtmdd.Text = "";
            txtbz.Text = "";
            txthjdx.Text = "";
            txthjxx.Text = "";
            txtyyzzh.Text = "";
            txtjsr.Text = "";
            txtdz.Text = "";
            txtdh.Text = "";
            txtswdjh.Text = "";
        }
        /// <summary>
        /// Closes the tab in selfInfo.TabControlMain that carries this control's Name.
        /// </summary>
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            Brivonor.Bussiness.ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, this.Name);
        }
        /// <summary>
        /// Enter (key value 13) reloads the numbers for the typed code, and Right arrow (39) moves
        /// focus to the number box.
        /// </summary>
        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();
                DataTable dt = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                // When the table is null or empty, the message is written into the code box and
                // selected so the next keystroke replaces it, and the display is cleared.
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
        /// <summary>
        /// Selecting all text on entry lets typing replace the designer's prompt or an earlier
        /// code.
        /// </summary>
        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            cboKpdm.SelectAll();
        }
        /// <summary>
        /// Enter (13) runs the lookup, and Left (37) or Right (39) returns focus to the code box.
        /// </summary>
        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                lblSave_Click(sender,e);
            }
            if (e.KeyValue == 37 || e.KeyValue == 39)
            {
                cboKpdm.Focus();
            }
        }
        #endregion
    }
}
