/*
 * Issues one machine-printed general invoice for each code in the list passed by the caller. The
 * constructor runs InitPage to clear and lock the panel, then the Load event runs LoadData, which
 * fetches an invoice code and number and calls BindData to fill the payer, totals and up to five
 * item rows for the first code in the list. lblSave_Click checks the screen, sends the invoice
 * through SaveToServer, saves it locally, prints it and sets upload flags. pictureBoxNEXT_Click
 * repeats InitPage and LoadData for the next code. The invoice field carries the print data from
 * SetPrintData or SetPrintDataTest to the two PrintPage handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Communicate.UserControls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using DevComponents.DotNetBar;
using log4net;

namespace Mars.BusiForms
{
    public partial class frmtyjdfp : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Logger for this form's type; load, selection and upload failures are only written here,
        /// not shown to the user.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// A single space, written into every unused string field of the saved record and of the
        /// server message in place of an empty string.
        /// </summary>
        readonly String TI_SHI_ONE_NULL = " ";

        /// <summary>
        /// biz does the record and detail lookups, the local insert and the upload-flag updates;
        /// upbiz is used only for the web-service call after a local save.
        /// </summary>
        Mars.Business.UploadDataBiz biz = new Mars.Business.UploadDataBiz();
        Mars.Business.UploadDataBusiness upbiz = new Mars.Business.UploadDataBusiness();
        /// <summary>
        /// Login and taxpayer context: supplies codes, names, the server settings, the print
        /// document used for real invoices and the settings dictionary read in the constructor.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Print model read by both PrintPage handlers, so SetPrintData or SetPrintDataTest must
        /// run before any Print call.
        /// </summary>
        private InvoiceModelImp_zhtyfp invoice;

        private List<Pmxx> list = new List<Pmxx>();
        /// <summary>
        /// Shown in the total box by InitPage and CloseControl, and sent as text in two unused
        /// numeric detail columns.
        /// </summary>
        private static readonly String TI_SHI_NUM = "0.00";
        private static readonly String TI_SHI_NULL = "";
        private String ls_WebServiceUrl;
        /// <summary>
        /// Passed to the industry, code and item-name lookups and stored in item.FPZLBM, so every
        /// one of them works with this same value.
        /// </summary>
        private static readonly String fpzlbm = "53";
        //手打发票
        private wlfp_fpk_zhty fpk;
        /// <summary>
        /// Zero written into the record's SL, SE and CDEJE amounts.
        /// </summary>
        private static readonly decimal TI_SHI_ONE_NUM = 0;
        /// <summary>
        /// Holds the caller's list itself, not a copy: BindData takes element 0 as the current code
        /// and removes it, so the caller's list shrinks as invoices are bound.
        /// </summary>
        private ArrayList alist;//用于多开
        /// <summary>
        /// Current code taken from alist; it keys the record and detail lookups, is stored in
        /// EXTPROP5 and starts the web-service message.
        /// </summary>
        private String bm = "";
        /// <summary>
        /// Characters per item row: BindData moves down one panel row for each started block of
        /// this many characters in an item name.
        /// </summary>
        private static readonly int TEXT_LEN = 20;

        /// <summary>
        /// InitPage runs here, before the form is shown, and reads selfInfo, so f must not be null;
        /// the web-service URL stays null when the settings lack that key.
        /// </summary>
        public frmtyjdfp(ClassUserInfo f, ArrayList ls_bm)
        {
            InitializeComponent();
            selfInfo = f;
            alist = ls_bm;
            selfInfo.sys_brivonor_Var.TryGetValue("WebServiceUrl", out ls_WebServiceUrl);
            InitPage();
        }

        /// <summary>
        /// Runs LoadData once the form loads; anything that escapes it is only logged.
        /// </summary>
        private void frmtyjdfp_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitPage()
        {
            // Clears the panel for a new invoice but fetches no code or number; LoadData does that
            // next.
            try
            {
                pictureBoxSave.Enabled = true;
                lblSave.Enabled = true;
                // The next button stays hidden until a save succeeds while codes remain in alist.
                pictureBoxNEXT.Visible = false;
                cboFPDM.Items.Clear();
                txtFPHM.Text = TI_SHI_NULL;
                txtJDDM.Text = TI_SHI_NULL;
                txtJDHM.Text = TI_SHI_NULL;
                txtFKDW.Text = TI_SHI_NULL;
                txtHJDX.Text = TI_SHI_NULL;
                txtHJXX.Text = TI_SHI_NUM;

                // These fields are opened here, but the loop below makes every panel text box
                // read-only again, so item rows end read-only and are filled only by BindData.
                txtPM1.ReadOnly = false;
                txtPM2.ReadOnly = false;
                txtPM3.ReadOnly = false;
                txtPM4.ReadOnly = false;
                txtPM5.ReadOnly = false;
                txtPM1.MaxLength = 4;
                txtPM2.MaxLength = 4;
                txtPM3.MaxLength = 4;
                txtPM4.MaxLength = 4;
                txtPM5.MaxLength = 4;
                this.panelKJTYJDFP.Enabled = true;

                // Clears and locks every text box on the panel, including the total set to "0.00"
                // above, so only values assigned after this loop survive.
                foreach (Control c in this.panelKJTYJDFP.Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).BorderStyle = BorderStyle.None; //去除文本框边框
                        c.Text = TI_SHI_NULL; //将控件值设为空
                        ((TextBox)c).ReadOnly = true;
                    }
                }

                // Payer name and invoice number are the only boxes left editable.
                txtFKDW.ReadOnly = false;
                txtFPHM.ReadOnly = false;
                // Fills the industry list for this taxpayer and invoice kind; the branch below
                // depends on how many entries it added.
                WlfpBIZ.ILoadHYFL(selfInfo.Nsrbm, fpzlbm, cboHYFL);

                //如果行业分类只有一种则自动选中，并且选择框变灰
                if (cboHYFL.Items.Count == 1)
                {
                    cboHYFL.SelectedIndex = 0;
                    cboHYFL.Enabled = false;
                }
                else
                {
                    cboHYFL.SelectedIndex = -1;
                    cboHYFL.Enabled = true;
                }
                // Month and day are not zero-padded; lblSave_Click later parses this text back
                // with DateTime.Parse into KPRQ.
                this.txtKPRQ.Text = Sys_Timer.CurTime.Year + "-" + Sys_Timer.CurTime.Month + "-" + Sys_Timer.CurTime.Day;
                txtSWJGMC.Text = selfInfo.Nsr_swjgmc;
                txtSBH.Text = selfInfo.Nsr_sbh;
                txtSKDW.Text = selfInfo.Nsr_nsrmc;
                txtSKDW.ForeColor = Color.Black;
                txtKPR.Text = selfInfo.Kpy_cname;
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载数据失败！" + ex.Message);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Loads the available invoice codes into cboFPDM; if it adds none, the form is
                // locked below.
                WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboFPDM, this.Name);

                if (cboFPDM.Items.Count > 0)
                {
                    // Fetches an invoice number for the selected code into txtFPHM.
                    WlfpBIZ.ILoadFPHM(selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), txtFPHM);
                    //如果抢票到的发票号码可用，否则，刷新界面上的FPdm和对应的发票号段，重新抢票
                    if (txtFPHM.Text.Length < 8)
                    {
                        // A number shorter than eight characters cannot pass the save check, so
                        // the code list is reloaded; no new number is fetched here.
                        WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboFPDM, this.Name);
                    }

                    // Save reads the code and number from these copies, not from the combo box.
                    txtJDDM.Text = cboFPDM.SelectedItem.ToString();
                    txtJDHM.Text = txtFPHM.Text;
                }

                // Checked after any reload above, so the count reflects the final list.
                if (cboFPDM.Items.Count == 0)
                {
                    CloseControl();
                    MessageBox.Show("没有可用的发票！请先分配号段！");
                    return;
                }
                // When this check on the selected code and the user's rights returns true, the
                // form is locked and nothing is bound.
                if (WlfpBIZ.IsQX(cboFPDM.SelectedItem.ToString(), selfInfo.sdhAuth))
                {
                    CloseControl();
                    return;
                }
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载数据失败！" + ex.Message);
            }
        }

        /// <summary>
        /// Locks the form when no invoice can be issued: saving is disabled, the code, number and
        /// totals are blanked and the whole panel is disabled.
        /// </summary>
        private void CloseControl()
        {
            //面板不可用
            this.pictureBoxSave.Enabled = false;
            this.lblSave.Enabled = false;
            pictureBoxNEXT.Visible = false;
            txtFPHM.Text = TI_SHI_NULL;
            txtJDDM.Text = TI_SHI_NULL;
            txtJDHM.Text = TI_SHI_NULL;
            txtHJDX.Text = TI_SHI_NULL;
            txtHJXX.Text = TI_SHI_NUM;
            this.panelKJTYJDFP.Enabled = false;
        }

        /// <summary>
        /// 加载界面
        /// </summary>
        private void BindData()
        {
            try
            {
                // Throws when alist is empty; the catch below then reports it and resets the panel
                // with InitPage.
                bm = alist[0].ToString();
                this.lblNowBH.Text = "当前收款单编号为：" + bm;
                // fpk is passed by ref to the detail lookup, which may replace it, so the null
                // check below sees the value left after both calls.
                fpk = biz.ByBmGetSdk_fpk_zhty(bm, selfInfo.Nsrbm, selfInfo.Kpy_ccode);
                list = biz.ByBmGetSdk_fpmx_zhty(bm, ref fpk);
                if (fpk != null && list != null)
                {
                    this.txtFKDW.Text = fpk.FKFMC;
                    this.txtBZ.Text = fpk.BZ;
                    this.txtHJDX.Text = fpk.HJDX;
                    this.txtHJXX.Text = fpk.HJJE + "";
                    // Panel row for the next item; rows run 1 to 5 and map to txtPM, txtDJ, txtSL
                    // and txtJE by suffix.
                    Int32 pmIndex = 1;  //品目排序
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Find does not search nested controls, so the row text boxes must stay
                        // direct children of panelKJTYJDFP.
                        TextBox txPmmc = (TextBox)this.panelKJTYJDFP.Controls.Find("txtPM" + pmIndex, false)[0];
                        TextBox txtJe = (TextBox)this.panelKJTYJDFP.Controls.Find("txtDJ" + pmIndex, false)[0];
                        TextBox txtSl = (TextBox)this.panelKJTYJDFP.Controls.Find("txtSL" + pmIndex, false)[0];
                        TextBox txtHjje = (TextBox)this.panelKJTYJDFP.Controls.Find("txtJE" + pmIndex, false)[0];
                        txPmmc.Text = list[i].Pmmc;
                        txPmmc.ForeColor = Color.Black;
                        txtJe.Text = list[i].Price + "";
                        txtSl.Text = list[i].Number + "";
                        txtHjje.Text = list[i].Je + "";
                        if (txPmmc.Text.Trim().Length <= TEXT_LEN)
                        {
                            // Long names take several rows: with TEXT_LEN 20, a 15-character name
                            // advances one row, 25 two, 45 three; skipped rows stay empty from
                            // InitPage, and a name over 100 characters matches no branch and does
                            // not advance.
                            pmIndex += 1;
                        }
                        else if (txPmmc.Text.Trim().Length >= TEXT_LEN + 1 && txPmmc.Text.Trim().Length <= TEXT_LEN * 2)
                        {
                            pmIndex += 2;
                        }
                        else if (txPmmc.Text.Trim().Length >= TEXT_LEN * 2 + 1 && txPmmc.Text.Trim().Length <= TEXT_LEN * 3)
                        {
                            pmIndex += 3;
                        }
                        else if (txPmmc.Text.Trim().Length >= TEXT_LEN * 3 + 1 && txPmmc.Text.Trim().Length <= TEXT_LEN * 4)
                        {
                            pmIndex += 4;
                        }
                        else if (txPmmc.Text.Trim().Length >= TEXT_LEN * 4 + 1 && txPmmc.Text.Trim().Length <= TEXT_LEN * 5)
                        {
                            pmIndex += 5;
                        }
                    }
                    // Blanks the rows after the last one written; for example, two one-row items
                    // leave pmIndex at 3, so rows 3 to 5 are cleared.
                    for (int i = pmIndex; i <= 5; i++)
                    {
                        TextBox txPmmc = (TextBox)this.panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                        TextBox txtJe = (TextBox)this.panelKJTYJDFP.Controls.Find("txtDJ" + i, false)[0];
                        TextBox txtSl = (TextBox)this.panelKJTYJDFP.Controls.Find("txtSL" + i, false)[0];
                        TextBox txtHjje = (TextBox)this.panelKJTYJDFP.Controls.Find("txtJE" + i, false)[0];
                        txPmmc.Text = TI_SHI_NULL;
                        txtJe.Text = TI_SHI_NULL;
                        txtSl.Text = TI_SHI_NULL;
                        txtHjje.Text = TI_SHI_NULL;
                    }
                }
                //删除绑定的编码
                alist.Remove(bm);
            }
            catch (Exception ex)
            {
                // The removal from alist comes last in the try block, so after a failure bm is
                // still in alist.
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常：" + ex);
                InitPage();
            }
        }

        /// <summary>
        /// Moves to the next code: InitPage clears the issued invoice, then LoadData fetches a new
        /// number and binds the next element of alist.
        /// </summary>
        private void pictureBoxNEXT_Click(object sender, EventArgs e)
        {
            try
            {
                InitPage();
                LoadData();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Each check returns early with a message; the server save must succeed before the local
        /// insert, printing and upload flags.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboFPDM.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【发票代码】！");
                    cboFPDM.Focus();
                    return;
                }
                if (cboHYFL.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【行业分类】！");
                    cboHYFL.Focus();
                    cboHYFL.DroppedDown = true;
                    return;
                }
                // Both the typed number and its printed copy must be eight characters;
                // txtFPHM_TextChanged keeps them equal while the input is digits.
                if (txtFPHM.Text.Trim().Length != 8 || txtJDHM.Text.Trim().Length != 8)
                {
                    MessageBox.Show("【发票号码】位数为8位数字，请重新输入！");
                    txtFPHM.Focus();
                    return;
                }
                // Rejects characters that take more than one byte in the system code page, such as
                // full-width digits, which pass the digit check in txtFPHM_TextChanged but count
                // two bytes each in a double-byte code page.
                if (txtFPHM.Text.Trim().Length != Encoding.Default.GetByteCount(txtFPHM.Text.Trim()))
                {
                    MessageBox.Show("【发票号码】格式错误！为8位半角数字！");
                    txtFPHM.Focus();
                    return;
                }
                // An empty payer is either filled with the fixed text for an individual or the
                // save stops so the user can type one.
                if (txtFKDW.Text.Trim().Length == 0)
                {
                    if (MessageBox.Show("【付款单位】为空！\n点【是】系统自动填写为‘个人’！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        txtFKDW.Text = "个人";
                        txtFKDW.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        txtFKDW.Focus();
                        return;
                    }
                }

                // Collects IGetZMXX results across rows; the list is passed back in on each call
                // and then to IsHDQXCHbyStatus.
                List<ZS_TEMPWLFPXX> zmlist = new List<ZS_TEMPWLFPXX>();
                #region 验证发票数据
                // Counts empty item rows; five means there are no items at all.
                int iflag = 0;
                for (int i = 1; i <= 5; i++)
                {
                    TextBox txPmmc = (TextBox)this.panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                    // A non-empty name must be known for this taxpayer and invoice kind; the
                    // lookup also runs for empty names, and its result is then ignored.
                    if (!biz.IsPmmc(selfInfo.Nsrbm, txPmmc.Text.Trim(), fpzlbm) && txPmmc.Text.Trim().Length > 0)
                    {
                        MessageBox.Show("未找到该张发票对应的品目名称:" + txPmmc.Text.Trim() + "\r\n请核对专管员给您核定的品目");
                        return;
                    }
                    TextBox txtHjje = (TextBox)this.panelKJTYJDFP.Controls.Find("txtJE" + i, false)[0];
                    string sPmbm = biz.GetPMBM(selfInfo.Nsrbm, txPmmc.Text.Trim(), fpzlbm, 1);
                    //判定空的项目数
                    if (txPmmc.Text.Trim().Length == 0)
                    {
                        iflag++;
                    }

                    // Only rows painted black, which BindData does for each row it writes, are
                    // checked; text boxes left by InitPage keep their default colour and are
                    // skipped.
                    if (txPmmc.ForeColor == Color.Black && txPmmc.Visible && txPmmc.Text.Trim().Length > 0)
                    {
                        // decimal.Parse throws on empty or non-numeric text; the outer catch then
                        // shows the exception message and nothing is saved.
                        if (decimal.Parse(txtHjje.Text.Trim()) <= 0)
                        {
                            MessageBox.Show("【金额】必须大于0！");
                            txtHjje.Focus();
                            return;
                        }
                        // Item codes and amounts are gathered only when the user's flag is "1".
                        if (zmlist != null && selfInfo.Sdhbz.Equals("1"))
                        {
                            zmlist = WlfpBIZ.IGetZMXX(fpzlbm, sPmbm, selfInfo.sdhAuth, selfInfo.Sdhbz, decimal.Parse(txtHjje.Text.Trim()), zmlist);
                        }
                    }
                }
                if (iflag == 5)
                {
                    MessageBox.Show("【品目】不能为空！");
                    return;
                }
                // The parsed total becomes HJJE and is also passed to the check below.
                if (decimal.Parse(txtHJXX.Text.Trim()) < 0)
                {
                    MessageBox.Show("【合计】金额必须大于0");
                    return;
                }
                if (txtHJDX.Text.Trim().Length == 0)
                {
                    MessageBox.Show("大写转换错误，本系统暂时只支持一万亿以内的发票！");
                    return;
                }

                // When this check on code, number, total, time and gathered rows returns true, the
                // save stops with no further message here.
                if (WlfpBIZ.IsHDQXCHbyStatus(cboFPDM.SelectedItem.ToString(), txtFPHM.Text, decimal.Parse(txtHJXX.Text), selfInfo, Sys_Timer.CurTime, zmlist, 0))
                {
                    return;
                }
                #endregion

                #region 保存到数据库
                // Builds the record from the screen and selfInfo; the code and number come from
                // the printed copies txtJDDM and txtJDHM.
                wlfp_fpk_zhty item = new wlfp_fpk_zhty();
                item.FPDM = this.txtJDDM.Text;
                item.FPHM = this.txtJDHM.Text;
                item.FPZLBM = fpzlbm;
                item.SWJGMC = this.txtSWJGMC.Text;
                item.SWJGDM = selfInfo.Nsr_swjgdm;
                item.NSRBM = selfInfo.Nsrbm;
                item.FPZT = "1";
                item.FKFMC = this.txtFKDW.Text.Trim();
                item.FKFZJLX = TI_SHI_ONE_NULL;
                item.FKFZJHM = TI_SHI_ONE_NULL;
                item.SKFMC = this.txtSKDW.Text;
                item.SKFZJLX = WlfpBIZ.SBH;
                item.SKFZJHM = selfInfo.Nsr_sbh;
                item.SKFLXDH = selfInfo.Nsr_lxdh;
                item.HJJE = decimal.Parse(txtHJXX.Text);
                item.HJDX = this.txtHJDX.Text;
                item.BZ = WlfpBIZ.GSZFC(this.txtBZ.Text.Trim());
                item.KPR = txtKPR.Text;
                item.BCRQ = Sys_Timer.CurTime;
                // Parses the unpadded date text set in InitPage.
                item.KPRQ = DateTime.Parse(this.txtKPRQ.Text);
                item.DRCS = 0;
                item.USERID = selfInfo.Kpy_ccode;
                item.USERNAME = selfInfo.Kpy_cname;
                item.ZBRBZ = TI_SHI_ONE_NULL;
                item.FBRBZ = TI_SHI_ONE_NULL;
                item.SL = TI_SHI_ONE_NUM;
                item.SE = TI_SHI_ONE_NUM;
                item.WSPZH = TI_SHI_ONE_NULL;
                item.MJLX = TI_SHI_ONE_NULL;
                item.EXTPROP1 = TI_SHI_ONE_NULL;
                item.EXTPROP2 = TI_SHI_ONE_NULL;
                // SelectedItem is not null here because the industry check above required a
                // selection.
                item.EXTPROP3 = WlfpBIZ.SelectHYByHYMC(cboHYFL.SelectedItem.ToString(), selfInfo);
                item.EXTPROP4 = TI_SHI_ONE_NULL;
                item.EXTPROP5 = bm;
                item.SBM = TI_SHI_ONE_NULL;
                item.GSDJH = TI_SHI_ONE_NULL;
                item.SWDJH = TI_SHI_ONE_NULL;
                item.ZHG = TI_SHI_ONE_NULL;
                item.XHG = TI_SHI_ONE_NULL;
                item.JFD = TI_SHI_ONE_NULL;
                item.YSGJ = TI_SHI_ONE_NULL;
                item.SHKHSJ = TI_SHI_ONE_NULL;
                item.HBLX = TI_SHI_ONE_NULL;
                item.SKDWDZ = TI_SHI_ONE_NULL;
                item.FKDWDZ = TI_SHI_ONE_NULL;
                item.CDEJE = TI_SHI_ONE_NUM;

                // Details are read again from the stored record for bm, so the server, the local
                // save and the printout use stored items rather than the text boxes; fpk may be
                // replaced by the by-ref call.
                List<Pmxx> lst = biz.ByBmGetSdk_fpmx_zhty(bm,ref fpk);

                // Print data is prepared before the server call but is printed only after the
                // local insert succeeds.
                SetPrintData(lst);

                //上传到服务器
                if (SaveToServer(lst, item)) //true: fail
                {
                    // A failed server save ends here with nothing written locally; SaveToServer
                    // has already shown the reason.
                    return;
                }

                //发票信息保存到本地数据库
                if (biz.InsertTyjdfp(item, lst, selfInfo.Kpy_ccode, item.FPZLBM, selfInfo.Sdhbz, Sys_Timer.CurTime.Year, Sys_Timer.CurTime.Month) > 0)
                {
                    // After a local save the form is locked, so the same screen cannot be saved a
                    // second time.
                    pictureBoxSave.Enabled = false;
                    lblSave.Enabled = false;

                    // Next is offered only while codes remain in alist after BindData removed the
                    // current one.
                    if (alist != null && alist.Count > 0)
                    {
                        pictureBoxNEXT.Visible = true;
                    }
                    panelKJTYJDFP.Enabled = false;
                    PrintPage();
                    pictureBoxNEXT.Focus();

                    // Pipe-separated message for the web service: current code, invoice code,
                    // invoice number, payer.
                    string ls_single = bm + "|" + item.FPDM + "|" + item.FPHM + "|" + item.FKFMC;

                    // Flag 1 is set together with the invoice data first; only when that succeeds
                    // is the web service called, and on its success the flag moves to 2.
                    if (biz.Update_Sdk_UploadSign(bm, selfInfo.Nsrbm, selfInfo.Kpy_ccode,
                                                  item.FPDM, item.FPHM, item.FKFMC, item.HJJE.ToString(), item.HJDX, 1)) //上传
                    {
                        try
                        {
                            // ls_WebServiceUrl is null when the setting is missing; a failure here
                            // is only logged and does not undo the issued invoice.
                            if (upbiz.IS_ReturnSuccess(1, ls_WebServiceUrl, ls_single)) //上传收款单数据与发票数据--内网
                            {
                                if (!biz.Update_Sdk_UploadSign(bm, selfInfo.Nsrbm, selfInfo.Kpy_ccode, item.FPDM, item.FPHM, "", "", "", 2)) //将上传web服务器标识置为2
                                {
                                    _log.Error("Web标识修改失败" + item.FPDM + item.FPHM);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            _log.Error("未连接到Web服务器" + ex + item.FPDM + item.FPHM);
                        }
                    }
                }
                else
                {
                    // Reached when the local insert reports no rows, after the server save has
                    // already succeeded.
                    MessageBox.Show("开具发票失败！");
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("开具发票时发生异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Overwrites invoice with sample data; lblSave_Click rebuilds it with SetPrintData before
        /// each real print.
        /// </summary>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                SetPrintDataTest();
                printDocument2.Print();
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

        private void cboFPDM_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection throws here and is only logged.
                txtJDDM.Text = cboFPDM.SelectedItem.ToString();
                WlfpBIZ.ILoadFPHM(selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), txtFPHM);
                txtFPHM.Focus();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void txtFPHM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Digit-only text, including empty text, is copied to the printed number; anything
                // else clears txtFPHM, which raises this handler again with empty text and so
                // clears txtJDHM as well.
                if (Regex.IsMatch(txtFPHM.Text, @"^\d*$"))
                {
                    txtJDHM.Text = txtFPHM.Text;
                }
                else
                {
                    txtFPHM.Text = "";
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        #region 保存、打印发票

        /// <summary>
        /// Returns true on any failure, after showing the reason; false means the server replied
        /// "ok".
        /// </summary>
        private bool SaveToServer(List<Pmxx> lst, wlfp_fpk_zhty item)
        {
            bool b_err;

            try
            {
                // An empty detail list stops the save; it also keeps the row count computed below
                // positive.
                if (lst == null || lst.Count < 1)
                {
                    MessageBox.Show("获取发票明细信息失败，请确认发票明细信息输入正确！");
                    return true;
                }

                // selfInfo is passed by ref, so the sender may replace the form's user context.
                BussSend bussSend = new BussSend(ref selfInfo);

                //准备bs数据结构
                BussStruct bussStruct = new BussStruct();
                bussStruct.bussid = "11634"; //交易ID，通用机打发票
                //字段信息1
                bussStruct.datacol = new String[3][];
                bussStruct.datacol[0] = new String[] { "as_userid" };
                // Header column names; the values in data[1] follow this same order.
                bussStruct.datacol[1] = new String[]
                    {
                        "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt",
                        "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm",
                        "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", 
                        "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1",
                        "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh",
                        "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje"
                    };
                // Detail column names; each item row below lists its values in this same order.
                bussStruct.datacol[2] = new String[]
                    {
                        "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm",
                        "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1",
                        "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje"
                    };
                //字段信息数据
                bussStruct.data = new String[lst.Count*2 - 1 + 2][];    //用户ID，发票信息，发票明细
                // Rows are the user, the header, then one row per item with a separator row
                // between items, so 3 items need 3*2-1+2 = 7 rows.
                bussStruct.data[0] = new String[] { "as_userid", selfInfo.Kpy_ccode };
                bussStruct.data[1] = new String[]
                    {
                        "as_fpxx", item.FPDM, item.FPHM, item.FPZLBM, item.SWJGDM, item.SWJGMC, item.NSRBM, item.FPZT,
                        item.FKFMC, item.FKFZJLX, item.FKFZJHM, item.ZBRBZ, item.SKFMC, item.SKFZJLX, item.SKFZJHM,
                        item.SKFLXDH, item.FBRBZ, item.HJJE.ToString(), item.HJDX, item.SL.ToString("0.00"),
                        item.SE.ToString("0.00"), item.WSPZH, item.BZ, item.KPR, item.BCRQ.ToString("yyyyMMddHHmmss"),
                        item.BCRQ.ToString("yyyyMMddHHmmss"), item.DRCS.ToString(), item.USERID, item.USERNAME, item.MJLX,
                        item.EXTPROP1, item.EXTPROP2, item.EXTPROP3, item.EXTPROP4, item.EXTPROP5, item.SBM, item.GSDJH,
                        item.SWDJH, item.ZHG, item.XHG, item.JFD, item.YSGJ, item.SHKHSJ, item.HBLX, item.SKDWDZ,
                        item.FKDWDZ, item.CDEJE.ToString("0.00")
                    };

                // j is the next free row; item rows start after the user and header rows.
                int i = 0;
                int j = 2;
                //增加发票明细
                for (; i < lst.Count; i++)
                {
                    if (i > 0)  //两次传入as_fpmx出现的中间位置传2320
                    {
                        // j++ places the separator and then moves to the item's row; for example,
                        // two items fill row 2, separator row 3 and row 4.
                        bussStruct.data[j++] = new String[]{"as_fpmx", BussStruct.rowSeperator};
                    }
                    bussStruct.data[j] = new String[]
                        {
                            "as_fpmx", lst[i].Iserial.ToString(), item.FPDM, item.FPHM, lst[i].Pmmc, lst[i].Pmdm,
                            TI_SHI_ONE_NULL, TI_SHI_ONE_NULL, lst[i].Number.ToString(), lst[i].Price.ToString(),
                            TI_SHI_ONE_NULL, lst[i].Je.ToString(), TI_SHI_ONE_NULL, TI_SHI_NUM, TI_SHI_NUM,
                            TI_SHI_ONE_NULL, TI_SHI_ONE_NULL, TI_SHI_ONE_NULL, lst[i].Zmdm, lst[i].Cdeje.ToString("0.00")
                        };
                    j++;
                }
                // Sends the message to the configured server with a progress text; the reply's
                // retmsg decides success.
                BussStruct rBussStruct = bussSend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                                          selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bussStruct);

                if (rBussStruct.retmsg != "ok")
                {
                    // A reply that starts with "err" followed by the column separator is shown
                    // without that prefix; any other reply except "ok" is shown whole.
                    if (rBussStruct.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("发票保存失败：" + rBussStruct.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("发票保存失败：" + rBussStruct.retmsg);
                    }
                    return true;
                }

                b_err = false;
            }
            catch (Exception ex)
            {
                // Any exception while building or sending counts as a failure.
                MessageBox.Show("保存至服务器时发生异常!" + ex.Message);

                b_err = true;
            }

            return b_err;
        }

        private void SetPrintData(List<Pmxx> list)
        {
            try
            {
                // A new model replaces invoice at once; if a later line throws, invoice is left
                // partly filled and the caller still goes on.
                invoice = new InvoiceModelImp_zhtyfp();
                invoice.Date_year = this.txtKPRQ.Text.Trim();//开票日期
                invoice.Nsrbm = selfInfo.Nsr_sbh;
                invoice.Bz = txtBZ.Text.Trim();
                invoice.Fkfmc = txtFKDW.Text.Trim();//付款单位
                invoice.Fphm = txtFPHM.Text.Trim();//发票号码
                invoice.Hjjedx = txtHJDX.Text.Trim();//合计金额大写
                invoice.Hjjexx = txtHJXX.Text.Trim();//合计金额小写
                invoice.Jddm = txtJDDM.Text.Trim();//发票代码
                invoice.Jdhm = txtJDHM.Text.Trim();//发票号码
                invoice.Kpyname = txtKPR.Text.Trim();//开票员
                invoice.Skfdmmc = txtSKDW.Text.Trim();//收款单位
                invoice.Skfdm = txtSBH.Text.Trim();//收款单位税号
                // Throws when no industry is selected; lblSave_Click checks for a selection first.
                invoice.Hy = cboHYFL.SelectedItem.ToString();
                invoice.Swjgmc = txtSWJGMC.Text.Trim();//税务机关名称
                invoice.Pmxxb = list;
            }
            catch (Exception ex)
            {
                MessageBox.Show("设置打印数据时发生错误！" + ex.Message);
            }
        }

        //设置打印数据
        private void SetPrintDataTest()
        {
            try
            {
                // Fixed sample values only; nothing here comes from the screen or the database.
                invoice = new InvoiceModelImp_zhtyfp();
                invoice.Date_year = DateTime.Now.ToShortDateString();
                invoice.Fphm = "00000001";
                invoice.Jddm = "250001020135";
                invoice.Jdhm = "00000001";
                invoice.Swjgmc = "地税局";
                invoice.Fkfmc = "张三";
                invoice.Skfdmmc = "李四";
                invoice.Skfdm = "321321";
                invoice.Hjjedx = "壹圆";
                invoice.Hjjexx = "10.1";
                invoice.Kpyname = "";
                invoice.Bz = "测试页";
                invoice.Hy = "服务业"; //行业分类
                List<Pmxx> lst = new List<Pmxx>();
                Pmxx pm = new Pmxx();
                pm.Pmmc = "项目";
                pm.Je = 10.0m;
                pm.Number = 1;
                pm.Price = 10.0m;
                lst.Add(pm);
                invoice.Pmxxb = lst;
            }
            catch (Exception ex)
            {
                MessageBox.Show("设置打印数据时发生错误！" + ex.Message);
            }
        }

        private void PrintPage()
        {
            try
            {
                // The tip dialog is modal, so printing starts only after the user closes it.
                frmTips activeform = new frmTips();
                activeform.ShowDialog();
                // printDocument1 lives on selfInfo, outside this form, so the handler is attached
                // only for this Print call and removed in finally; otherwise each invoice would
                // add another handler.
                selfInfo.printDocument1.PrintPage += printDocument1_PrintPage;
                try
                {
                    selfInfo.printDocument1.Print();
                }
                finally
                {
                    selfInfo.printDocument1.PrintPage -= printDocument1_PrintPage;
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

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the invoice prepared by SetPrintData on the user's print document.
            PrintService.printManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        //测试用代码
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws whatever invoice holds; lblPrint_Click sets it to the sample data just before
            // printing.
            PrintService.printManager(invoice, PrinterFactory.getPrintName(printDocument2), e, printDocument2);
        }

        #endregion
    }
}
