/*
 * Reverses one issued invoice of a single kind by sending a negated copy of it to the server and
 * then storing it locally. The load handler checks the user's reversal rights and allowed negative
 * amount, then fills the code lists. Picking an original code fills the original-number list; once
 * an 8-character original number is present, get_yfpstate validates it, loads the header into fpk
 * and the details into list, and BindData shows them negated and sets CH_BZ to 1. Picking a
 * reversal code fills the reversal number, and an 8-character number there runs get_fpstate.
 * Saving repeats both checks, asks for confirmation, checks the amount, rewrites fpk through
 * GetCHFPXX, builds the request rows, sends them, stores the result and resets the page through
 * InitPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Bussiness;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Util;

namespace Mars.BusiForms
{
    /// <summary>
    /// Screen for reversing a medical-service invoice. The original invoice is looked up and shown
    /// negated, a reversal number is checked, and then the record is sent to the server and stored
    /// locally.
    /// </summary>
    public class UserControlChYlfp : UserControl
    {
        /// <summary>
        /// Supplies the taxpayer and operator codes, the reversal rights, the tab control and the
        /// printer. It is passed by reference to BussSend on save.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Shared by every check, lookup and insert in the save path. InitPage creates its own
        /// local instance instead.
        /// </summary>
        ZfChBIZ chbiz = new ZfChBIZ();
        /// <summary>
        /// Original invoice header. It stays null until get_yfpstate loads it, GetCHFPXX turns it
        /// into the reversal record in place, and InitPage sets it back to null.
        /// </summary>
        wlfp_fpk_zhty fpk = null;
        /// <summary>
        /// Details of the original invoice, loaded together with fpk. Their count sets the number
        /// of request rows on save.
        /// </summary>
        List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();
        /// <summary>
        /// Taxpayer code and operator code, both copied from selfInfo in the constructor and passed
        /// to the lookups and the send.
        /// </summary>
        string nsrbm;
        string ccode;
        /// <summary>
        /// Month filter for the original-number lookup. It is built once in the load handler.
        /// </summary>
        string time;
        /// <summary>
        /// Original code and number. Each read of the combos refreshes them, and the save path
        /// removes yfphm from the number list after a reversal.
        /// </summary>
        string yfpdm;
        string yfphm;
        /// <summary>
        /// Reversal code and number, refreshed from cboFPDM and txthm by the handlers and by
        /// get_fpstate.
        /// </summary>
        string fpdm;
        string fphm;
        /// <summary>
        /// This kind code is passed to every check and lookup and is written into the reversal
        /// record, so they all refer to the same invoice kind.
        /// </summary>
        string fpzlbm = "52";
        /// <summary>
        /// Save proceeds only when this is 1. BindData sets it after a complete bind, while
        /// InitPage and a failed reversal-number check set it back to 0.
        /// </summary>
        int CH_BZ = 0;
        /// <summary>
        /// Stays 0 until the load handler finds an entry for this invoice kind.
        /// </summary>
        decimal fsje = decimal.Parse("0.00");
        /// <summary>
        /// Logger for the class. Every handler writes caught exceptions here as well as showing
        /// them.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Number of characters one item-name box holds per row. BindData uses it to decide how
        /// many rows a name occupies.
        /// </summary>
        private static readonly int TEXT_LEN = 20;  //医疗发票收款内容每个文本框的长度
        /// <summary>
        /// Value written into boxes and combos to clear them.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";

        /// <summary>
        /// Reads Nsrbm and Kpy_ccode straight away, so f must not be null.
        /// </summary>
        public UserControlChYlfp(ClassUserInfo f)
	    {
		    // The designer code must run first, because the loop below walks the panel it creates.
		    InitializeComponent();
		    selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            // Only direct children of the top panel get handlers. The boxes on panelYlfp raise
            // none of these events.
            foreach (Control c in panelTMiddle.Controls)
            {
                // Labels get the click handler, which acts only on the save label.
                if (c is Label)
                {
                    ((Label)c).Click += new System.EventHandler(this.c_click);
                }
                // Picture boxes get the click handler that closes the tab.
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new System.EventHandler(this.ct_click);
                }
                // Combo boxes get both events, so picking an item can raise SelectedIndexChanged
                // and TextChanged for the same change.
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += new System.EventHandler(this.c_SelectedIndexChanged);
                    ((ComboBox)c).TextChanged += new System.EventHandler(this.c_TextChanged);
                }
                // txthm is the text box on this panel, and its TextChanged drives the
                // reversal-number check.
                if (c is TextBox)
                {
                    ((TextBox)c).TextChanged += new System.EventHandler(this.c_TextChanged);
                }
            }
	    }

        /// <summary>
        /// Acts on the original-code combo by refilling the number list, and on the reversal-code
        /// combo by fetching the reversal number.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Both original fields are read before sender is examined, so they are refreshed
                // whichever combo raised the event.
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                // Compares the exact type name, so a control of a derived combo type is ignored.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cb = (ComboBox)sender;
                    if (cb.Name.Equals("cboYFPDM"))
                    {
                        // An empty code leaves the number list as it was.
                        if (yfpdm.Length > 0)
                        {
                            // Cleared first so numbers from a previously chosen code do not
                            // remain.
                            cboYFPHM.Items.Clear();
                            // time is set in the load handler as year, "-", month without a
                            // leading zero, then "%". For example, month 3 gives a "-3%" ending.
                            DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm,nsrbm,ccode,time);
                            foreach (DataRow row in dt.Rows)
                            {
                                // Each row's fphm column becomes one item, in the order the lookup
                                // returns them.
                                cboYFPHM.Items.Add(row["fphm"].ToString());
                            }
                        }
                    }
                    if (cb.Name.Equals("cboFPDM"))
                    {
                        // cboFPDM is a drop-down list, so its text is either one of the loaded
                        // codes or empty.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        // Reset so an empty code leaves no stale reversal number in the field.
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // The number returned for the chosen code is copied into the header
                            // box and the three detail boxes.
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            // Setting txthm raises c_TextChanged, which runs get_fpstate when the
                            // returned number has 8 characters.
                            txthm.Text = fphm;
                            txtJDH.Text = fphm;
                            txtFPDM.Text = fpdm;
                            txtFPHM.Text = fphm;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure in a lookup is logged and shown, and the rest of the handler is
                // skipped.
                _log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }
        //单击文本
        private void c_click(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lbl = (Label)sender;
                    //操作
                    if (lbl.Name.Equals("lblSave"))
                    {
                        //原始发票信息正确性
                        bool bl_yfpstate = get_yfpstate();
                        // Save re-runs both checks. get_yfpstate reloads fpk and list from the
                        // original invoice, so the record sent comes from a fresh lookup.
                        if (!bl_yfpstate)
                        {
                            // A failed original-invoice check has already reset the page through
                            // InitPage.
                            return;
                        }
                        //待冲红发票信息正确性
                        bool bl_fpstate = get_fpstate();
                        if (!bl_fpstate)
                        {
                            // A failed reversal-number check has already set CH_BZ to 0.
                            return;
                        }
                        //控制误操作
                        if (CH_BZ == 1 && fpk != null && list != null)
                        {
                            // Answering No leaves everything loaded, so save can be clicked again.
                            DialogResult result = MessageBox.Show("确定要冲红该发票吗?", "提示",
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == result)
                            {
                                // Checks the reversal against the allowed negative amount loaded
                                // at start. A result of 0 stops the save before anything is sent.
                                int yzkchfsje = chbiz.YZ_KCHFSJE(fpk, fsje);
                                if (yzkchfsje == 0)
                                {
                                    return;
                                }
                                // This overwrites the loaded original record in place. The
                                // reversal's code and number replace the original's, which survive
                                // only in EXTPROP1 and EXTPROP2. It must run before the request
                                // rows are built, because those rows read fpk.
                                GetCHFPXX();
                                // The request carries three named column groups: the user, one
                                // invoice header and the detail rows.
                                BussSend bs = new BussSend(ref selfInfo);
                                BussStruct str = new BussStruct();
                                // Request identifier passed to the server together with the column
                                // groups below.
                                str.bussid = "11634";
                                str.datacol =
                                    new string[][] {
                            new string[]{"as_userid"},
                            new string[]{"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm","zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh","fbrbz","hjje","hjdx","sl","se","wspzh","bz","kpr","bcrq","kprq","drcs","userid","username","mjlx","extprop1","extprop2","extprop3","extprop4","extprop5","sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"},
                            new string[]{"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj","kxxz","je", "wspzh","extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje"},
                                    };

                                //发票数量
                                int iCount = list.Count;
                                // Room for one user row, one invoice row, one row per detail and a
                                // separator between details. For 3 details that is 3*2-1+2 = 7
                                // rows: userid, fpxx, detail, separator, detail, separator,
                                // detail.
                                str.data = new string[iCount * 2 - 1 + 2][];
                                // The user row carries the operator code from selfInfo.
                                str.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // Values must follow the as_fpxx column list above position for
                                // position. Inserting or dropping one shifts every later field.
                                // The extprop3 slot always gets the fixed industry text.
                                str.data[1] = new string[]{"as_fpxx",fpk.FPDM,fpk.FPHM,fpk.FPZLBM,fpk.SWJGDM,fpk.SWJGMC,fpk.NSRBM,fpk.FPZT,
                            fpk.FKFMC,fpk.FKFZJLX,fpk.FKFZJHM,fpk.ZBRBZ,fpk.SKFMC,fpk.SKFZJLX,fpk.SKFZJHM,fpk.SKFLXDH,fpk.FBRBZ,fpk.HJJE.ToString(),
                            fpk.HJDX,fpk.SL.ToString(),fpk.SE.ToString(),fpk.WSPZH,fpk.BZ, fpk.KPR,
                            fpk.BCRQ.ToString("yyyyMMddHHmmss"),fpk.BCRQ.ToString("yyyyMMddHHmmss"),
                            fpk.DRCS.ToString(),fpk.USERID,fpk.USERNAME,fpk.MJLX,
                            fpk.EXTPROP1,fpk.EXTPROP2,"[178530]医疗服务业",
                            fpk.EXTPROP4,fpk.EXTPROP5,fpk.SBM,fpk.GSDJH,fpk.SWDJH,fpk.ZHG,fpk.XHG,fpk.JFD,
                            fpk.YSGJ,fpk.SHKHSJ,fpk.HBLX,fpk.SKDWDZ,fpk.FKDWDZ,fpk.CDEJE.ToString()};

                                // j starts at 2 because rows 0 and 1 already hold the user and
                                // invoice rows. A separator goes before every detail except the
                                // first, matching the count reserved above.
                                for (int i = 0,j=2; i < iCount; i++)
                                {
                                    // Separator rows hold only the group name and
                                    // BussStruct.rowSeperator.
                                    if (i > 0) str.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    // The blanks fill xmbh, bdclph, kxxz, wspzh and extprop1 to
                                    // extprop5, keeping the row aligned with the as_fpmx column
                                    // list.
                                    str.data[j++] = new string[]{"as_fpmx", list[i].ISERIAL.ToString(),fpk.FPDM,fpk.FPHM,list[i].XMMC,
                         " ",list[i].JSXM, " ", list[i].MJ.ToString(), list[i].DJ.ToString(), " "
                                                    , list[i].JE.ToString()," "," "," "," "," "," ", list[i].ZMDM, list[i].CDEJE.ToString()};
                                }
                                //发送请求
                                BussStruct bs_result = bs.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref str);
                                // Only the exact reply "ok" counts as success; every other reply
                                // stops the save before any local insert.
                                if (bs_result.retmsg != "ok")
                                {
                                    // Server failures may start with "err" plus the column
                                    // separator. That prefix is cut off so only the server's text
                                    // is shown.
                                    if (bs_result.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票冲红失败：" + bs_result.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票冲红失败：" + bs_result.retmsg);
                                    }
                                    return;
                                }

                                // The local insert runs only after the server answered "ok".
                                int ret = chbiz.InsertTyjdfp(fpk, list,0,"","","","");
                                // A return of zero or more counts as stored.
                                if (ret > -1)  //入库成功
                                {
                                    MessageBox.Show("冲红成功！");
                                    // Uses the number read by the last original-invoice check, so
                                    // a reversed original cannot be picked again. It must come
                                    // before InitPage, which clears the combo text.
                                    cboYFPHM.Items.Remove(yfphm);
                                    InitPage();
                                }
                                else
                                {
                                    // The server has already taken the reversal, so the page is
                                    // reset here as well and the same original cannot be sent
                                    // again from this screen.
                                    MessageBox.Show("服务器已冲红，但本地保存失败！");
                                    cboYFPHM.Items.Remove(yfphm);
                                    InitPage();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in GetCHFPXX, the send or the insert ends up here without resetting
                // the page.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        //图片的单击
        private void ct_click(object sender, System.EventArgs e)
        {
            // Acts only on a picture box named pictureBoxClose.
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox lbl = (PictureBox)sender;
                    //关闭
                    if (lbl.Name.Equals("pictureBoxClose"))
                    {
                        // Removes this control's tab from the main tab control, looked up by
                        // this.Name.
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }

        }
        /// <summary>
        /// Handles typing in txthm and in cboYFPHM. Clearing either field raises this handler with
        /// an empty text, which skips both checks.
        /// </summary>
        private void c_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox tb = (TextBox)sender;
                    //发票号码
                    if (tb.Name.Equals("txthm"))
                    {
                        // get_fpstate reads both values again from the controls, so these
                        // assignments only keep the fields current.
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        //发票详细信息中  发票号码同步
                        txtFPHM.Text = txthm.Text.ToString();
                        txtJDH.Text = txthm.Text.ToString();
                        txthm.Focus();
                        // Checks only once the number reaches 8 characters, the box's MaxLength.
                        // Clearing the box on failure raises TextChanged again with length 0,
                        // which skips the check.
                        if (txthm.Text.Length == 8)
                        {
                            bool bl_fpstate = get_fpstate();
                            if (!bl_fpstate)
                            {
                                txthm.Text = "";
                            }
                        }
                    }
                }

                // Checked separately from the TextBox branch, because the same handler serves both
                // kinds of control.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cb = (ComboBox)sender;
                    //原发票号码
                    if (cb.Name.Equals("cboYFPHM"))
                    {
                        // The original invoice is looked up and shown once 8 characters are
                        // present. Both typing and picking from the list raise TextChanged.
                        if (cb.Text.Length == 8)
                        {
                            if (cb.Name.Equals("cboYFPHM"))
                            {
                                // On success this loads and binds the original invoice, and on
                                // failure InitPage clears the screen.
                                bool bl_yfpstate = get_yfpstate();
                                if (!bl_yfpstate)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message and the log both prefix the error with the same text.
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("冲红发票号码发生改变时发生异常：" + ex);
            }
        }
        //初始化界面
        private void InitPage()
        {
            // Runs on load, after every save, after a failed original check and after a failed
            // bind, returning the screen to its empty state.
            try
            {
                // Clearing CH_BZ, fpk and list here is what keeps the save path from sending a
                // previous invoice.
                CH_BZ = 0;
                fpk = null;
                list = null;

                // Re-enables the save controls and keeps the payer-type combo locked.
                picSave.Enabled = true;
                lblSave.Enabled = true;
                cboFKDWLX.Enabled = false;

                // Clearing these two fields raises c_TextChanged with an empty text, so neither
                // check runs.
                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;
                if (cboYFPHM.Text.Trim().ToString() != "")
                {
                    cboYFPHM.Items.Remove(cboYFPHM.Text.Trim().ToString());
                }

                // Clears every text box on the invoice panel and removes its border. Other
                // controls keep their values.
                foreach (Control c in panelYlfp.Controls)
                {
                    // Only text boxes are cleared; cboFKDWLX and lblzfczsm on the same panel keep
                    // their contents.
                    if (c is TextBox)
                    {
                        ((TextBox)c).BorderStyle = System.Windows.Forms.BorderStyle.None;
                        c.Text = TI_SHI_NULL;

                    }
                    else
                    {
                    }
                }
                // Refreshes the explanation label on the invoice panel through a fresh ZfChBIZ,
                // passing 3.
                ZfChBIZ chbiz = new ZfChBIZ();
                chbiz.Getczsm(this.lblzfczsm, 3);
            }
            catch (Exception ex)
            {
                // A failure here is shown and logged, and the fields may be left only partly
                // cleared.
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }

        }

        //获取冲红发票信息（冲红发票提交结构）
        private void GetCHFPXX()
        {
            // Requires fpk to be loaded; the save path calls it only after checking that fpk is
            // not null.
            fpk.FPZLBM = fpzlbm;
            // Marks the record with state "1" and stamps both dates with the current time.
            fpk.FPZT = "1";
            fpk.BCRQ = Sys_Timer.CurTime;
            //开票日期
            fpk.KPRQ = Sys_Timer.CurTime;
            // These locals hide the fields of the same names and read the combo texts as they
            // stand at save time.
            string yfpdm = cboYFPDM.Text.ToString().Trim();
            string yfphm = cboYFPHM.Text.ToString().Trim();
            // The original number goes to EXTPROP1 and the original code to EXTPROP2.
            fpk.EXTPROP1 = yfphm;
            fpk.EXTPROP2 = yfpdm;
            fpk.EXTPROP4 = " ";
            // The printer name is sent and stored with the reversal record.
            fpk.EXTPROP5 = selfInfo.printDocument1.PrinterSettings.PrinterName;
            // BindData already prefixed the uppercase total with "负".
            fpk.HJDX = txtHJDX.Text.Trim().ToString();
            // txtHJXX was filled by BindData with "-" before the original total, so the stored
            // total is negative: 120.50 becomes "-120.50", which parses to -120.50. Text that does
            // not parse throws here, the click handler catches it, and nothing is sent.
            fpk.HJJE = decimal.Parse(txtHJXX.Text.Trim().ToString());
            // BCRQ is set again, so it ends up a little later than KPRQ. The request sends BCRQ
            // for both date columns.
            fpk.BCRQ = Sys_Timer.CurTime;
            // The reversal number comes from txthm and the reversal code from cboFPDM.
            fpk.FPHM = txthm.Text.Trim().ToString();
            fpk.FPDM = cboFPDM.Text.Trim().ToString();
        }
        //绑定数据
        private void BindData(Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty fpk, List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> list)
        {
            // Its parameters hide the fields of the same names; get_yfpstate passes in the fields
            // it has just loaded.
            try
            {
                // If either argument is null, nothing is shown and CH_BZ keeps its previous value.
                if (fpk != null && list != null)
                {
                    txtFPDM.Text = fpk.FPDM;//执行发票代码
                    // The taxpayer identifier comes from the logged-in user, not from the invoice.
                    txtSBH.Text = selfInfo.Nsr_sbh;//纳税人识别号
                    txtFKDW.Text = fpk.FKFMC;//付款单位
                    cboFKDWLX.Text = fpk.FKFZJLX;//付款人类型
                    txtFKDWHM.Text = fpk.FKFZJHM;//付款单位号码（？）
                    txtKPR.Text = fpk.KPR;//开票人
                    // Shows today's date, not the original invoice date.
                    txtKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");//开票日期
                    //控件绘制
                    txtHJDX.Text = "负" + fpk.HJDX.ToString().Trim();//合计大写
                    txtHJXX.Text = "-" + fpk.HJJE.ToString();//合计小写
                    // Starts at 1 because the boxes are named txtPM1 to txtPM3 and txtJE1 to
                    // txtJE3.
                    int iPMKG = 1;//项目控件计数器
                    //根据发票明细，绑定项目，项目文本越长占用的行数越多
                    for (int i = 0; i < list.Count; i++)
                    {

                        // Each item advances the box counter by the number of 20-character rows
                        // its name needs: 1-20 chars take 1, 21-40 take 2, and so on up to 100.
                        // For example, a 35-char name in txtPM1 sends the next item to txtPM3.
                        // Past txtPM3, Find returns nothing, indexing throws, and the catch resets
                        // the page.
                        TextBox txtPM = (TextBox)panelYlfp.Controls.Find("txtPM" + iPMKG, false)[0];
                        // The amount box with the same index as the name box holds that item's
                        // amount.
                        TextBox txtJE = (TextBox)panelYlfp.Controls.Find("txtJE" + iPMKG, false)[0];
                        txtPM.Text = list[i].XMMC;
                        txtJE.Text = list[i].JE.ToString();
                        // A trimmed name longer than 100 characters matches no branch and leaves
                        // iPMKG unchanged, so the next item is written into the same pair of
                        // boxes.
                        if (txtPM.Text.Trim().Length <= TEXT_LEN)
                        {
                            iPMKG = iPMKG + 1;
                        }
                        else if (txtPM.Text.Trim().Length <= TEXT_LEN * 2 && txtPM.Text.Trim().Length >= TEXT_LEN + 1)
                        {
                            iPMKG = iPMKG + 2;
                        }
                        else if (txtPM.Text.Trim().Length <= TEXT_LEN * 3 && txtPM.Text.Trim().Length >= TEXT_LEN * 2 + 1)
                        {
                            iPMKG = iPMKG + 3;
                        }
                        else if (txtPM.Text.Trim().Length <= TEXT_LEN * 4 && txtPM.Text.Trim().Length >= TEXT_LEN * 3 + 1)
                        {
                            iPMKG = iPMKG + 4;
                        }
                        else if (txtPM.Text.Trim().Length <= TEXT_LEN * 5 && txtPM.Text.Trim().Length >= TEXT_LEN * 4 + 1)
                        {
                            iPMKG = iPMKG + 5;
                        }
                    }
                    // Clears the rows left unused, so items from a previously shown invoice do not
                    // stay on screen.
                    for (int i = iPMKG; i <= 3; i++)
                    {
                        // Runs only while iPMKG is at most 3. A counter past 3 skips the loop.
                        TextBox txtPM = (TextBox)panelYlfp.Controls.Find("txtPM" + i, false)[0];
                        TextBox txtJE = (TextBox)panelYlfp.Controls.Find("txtJE" + i, false)[0];
                        txtPM.Text = TI_SHI_NULL;
                        txtJE.Text = TI_SHI_NULL;
                    }
                    // Set last, so a bind that throws partway never enables saving.
                    CH_BZ = 1;
                }

            }
            catch (Exception ex)
            {
                // Shows and logs the error before resetting.
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常：" + ex);
                // Resets fpk, list and CH_BZ so a half-bound invoice cannot be sent.
                InitPage();
            }
        }
        //原发票信息状态
        private bool get_yfpstate()
        {
            // Defaults to false; only a pass through both checks returns true.
            bool bl_result = false;
            // The fields are refreshed here, and the save path later uses yfphm to remove the
            // reversed number.
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();
            //获取原发票信息
            int yzfpgs = chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0); //验证发票格式
            if (yzfpgs == 0)
            {
                InitPage();
                return false;
            }

            // This check must return 1 to go on. Any other value resets the page.
            int yzchyfp = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0, (int)BizOperation.ChongHongFaPiao);
            // Passes the reversal operation so the check applies the rules for reversing.
            if (yzchyfp == 1)
            {
                // The current fpk and list are passed in, and the returned objects replace them.
                fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, this.Name, fpzlbm, 0);
                list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
                // bl_result becomes true however BindData ends, because BindData handles its own
                // errors. The save path instead relies on CH_BZ, which BindData sets only after a
                // complete bind.
                BindData(fpk, list);
                bl_result = true;
            }
            else
            {
                InitPage();
                bl_result = false;
            }
            return bl_result;
        }
        //待冲红发票信息状态
        private bool get_fpstate()
        {
            // Defaults to false, so every failing branch returns false.
            bool bl_result = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            // The code is trimmed but the number is taken exactly as typed.
            fphm = txthm.Text.ToString();
            int yzchfpgs = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);//验证发票格式
            // Conventions differ here. The format check passes on 1, while the number check passes
            // on 0.
            if (yzchfpgs == 1)
            {
                int yzchfphm = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
                if (yzchfphm == 0)
                {
                    bl_result = true;
                }
                else
                {
                    // Blocks saving until an original invoice is bound again.
                    CH_BZ = 0;
                    bl_result = false;
                }
            }
            else
            {
                // A bad format empties both number fields and blocks saving.
                txthm.Text = "";
                // Both number fields are emptied so the rejected number cannot stay on screen.
                txtFPHM.Text = "";
                CH_BZ = 0;
                bl_result = false;
            }
            return bl_result;
        }
        //界面加载
        private void UserControlChYlfp_Load(object sender, EventArgs e)
        {
            // The checks below run in order, and each failure disables the whole panel and returns
            // before the code lists are filled.
            try
            {
                // Moves the original-code combo to this position before the first reset.
                cboYFPDM.Location = new Point(146, 5);
                // Clears the screen and sets CH_BZ to 0 before any permission is checked.
                InitPage();
                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                // Year and month are concatenated without padding, then "%" is appended.
                time = year + "-" + month + "%";
                // A flag of "1" disables the whole screen before any code list is loaded.
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }

                #region 判断当前发票种类是否具有负数开具权限
                // A missing array of allowed amounts means no reversal rights at all.
                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }

                // Is_fpzlbm and Id_kkfsje are read as parallel arrays by index. If no entry
                // matches this kind, fsje keeps 0 and the screen stays enabled.
                for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                {
                    // Is_fpzlbm must be at least as long as Id_kkfsje, because it is indexed with
                    // the same i.
                    if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                    {
                        fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                        // A matching entry of 0 or less disables the screen.
                        if (fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            panelMain.Enabled = false;
                            return;
                        }
                    }
                }
                #endregion
                // Fills both code lists. On false the screen stays disabled.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only when disposing is true, then lets the base
            // class finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;
        /// <summary>
        /// Created by the designer code; the save path reads the printer from selfInfo instead.
        /// </summary>
        PrintDocument printDocument1;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.ComboBox cboFPDM;
        /// <summary>
        /// Its MaxLength of 8 matches the length at which c_TextChanged starts the reversal-number
        /// check.
        /// </summary>
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Its MaxLength of 8 matches the length at which c_TextChanged loads the original invoice.
        /// </summary>
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Holds the invoice boxes; BindData finds txtPM and txtJE boxes only among its direct
        /// children, and InitPage clears its text boxes.
        /// </summary>
        private System.Windows.Forms.Panel panelYlfp;
        private System.Windows.Forms.TextBox txtJDH;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Windows.Forms.ComboBox cboFKDWLX;
        private System.Windows.Forms.TextBox txtFKDWHM;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Windows.Forms.TextBox txtJE3;
        private System.Windows.Forms.TextBox txtPM3;
        private System.Windows.Forms.TextBox txtJE2;
        private System.Windows.Forms.TextBox txtPM2;
        private System.Windows.Forms.TextBox txtJE1;
        private System.Windows.Forms.TextBox txtPM1;
        private System.Windows.Forms.TextBox txtSBH;
        private System.Windows.Forms.TextBox txtFKDW;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblSave = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelYlfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.txtJDH = new System.Windows.Forms.TextBox();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.cboFKDWLX = new System.Windows.Forms.ComboBox();
            this.txtFKDWHM = new System.Windows.Forms.TextBox();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtJE3 = new System.Windows.Forms.TextBox();
            this.txtPM3 = new System.Windows.Forms.TextBox();
            this.txtJE2 = new System.Windows.Forms.TextBox();
            this.txtPM2 = new System.Windows.Forms.TextBox();
            this.txtJE1 = new System.Windows.Forms.TextBox();
            this.txtPM1 = new System.Windows.Forms.TextBox();
            this.txtSBH = new System.Windows.Forms.TextBox();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelYlfp.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(25, 11);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 190;
            this.lblSave.Text = "[冲红]";
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelYlfp);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            this.label1.Location = new System.Drawing.Point(2, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(968, 1);
            this.label1.TabIndex = 1063;
            this.label1.Text = "label1";
            // panelYlfp
            // 
            this.panelYlfp.BackgroundImage = global::UserControlChYlfp.Properties.Resources.医疗发票;
            this.panelYlfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelYlfp.Controls.Add(this.lblzfczsm);
            this.panelYlfp.Controls.Add(this.txtJDH);
            this.panelYlfp.Controls.Add(this.txtFPDM);
            this.panelYlfp.Controls.Add(this.txtFPHM);
            this.panelYlfp.Controls.Add(this.cboFKDWLX);
            this.panelYlfp.Controls.Add(this.txtFKDWHM);
            this.panelYlfp.Controls.Add(this.txtKPR);
            this.panelYlfp.Controls.Add(this.txtHJXX);
            this.panelYlfp.Controls.Add(this.txtHJDX);
            this.panelYlfp.Controls.Add(this.txtJE3);
            this.panelYlfp.Controls.Add(this.txtPM3);
            this.panelYlfp.Controls.Add(this.txtJE2);
            this.panelYlfp.Controls.Add(this.txtPM2);
            this.panelYlfp.Controls.Add(this.txtJE1);
            this.panelYlfp.Controls.Add(this.txtPM1);
            this.panelYlfp.Controls.Add(this.txtSBH);
            this.panelYlfp.Controls.Add(this.txtFKDW);
            this.panelYlfp.Controls.Add(this.txtKPRQ);
            this.panelYlfp.Location = new System.Drawing.Point(4, 54);
            this.panelYlfp.Name = "panelYlfp";
            this.panelYlfp.Size = new System.Drawing.Size(862, 508);
            this.panelYlfp.TabIndex = 34;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(389, 49);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.TabIndex = 1063;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // txtJDH
            // 
            this.txtJDH.BackColor = System.Drawing.Color.White;
            this.txtJDH.Location = new System.Drawing.Point(85, 153);
            this.txtJDH.Name = "txtJDH";
            this.txtJDH.ReadOnly = true;
            this.txtJDH.Size = new System.Drawing.Size(235, 21);
            this.txtJDH.TabIndex = 1062;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(173, 78);
            this.txtFPDM.MaxLength = 8;
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.Size = new System.Drawing.Size(122, 21);
            this.txtFPDM.TabIndex = 1061;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(172, 102);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.Size = new System.Drawing.Size(122, 21);
            this.txtFPHM.TabIndex = 1060;
            // 
            // cboFKDWLX
            // 
            this.cboFKDWLX.BackColor = System.Drawing.Color.White;
            this.cboFKDWLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKDWLX.FormattingEnabled = true;
            this.cboFKDWLX.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cboFKDWLX.Location = new System.Drawing.Point(85, 200);
            this.cboFKDWLX.Name = "cboFKDWLX";
            this.cboFKDWLX.Size = new System.Drawing.Size(64, 20);
            this.cboFKDWLX.TabIndex = 6;
            // 
            // txtFKDWHM
            // 
            this.txtFKDWHM.BackColor = System.Drawing.Color.White;
            this.txtFKDWHM.Location = new System.Drawing.Point(215, 200);
            this.txtFKDWHM.Name = "txtFKDWHM";
            this.txtFKDWHM.Size = new System.Drawing.Size(55, 21);
            this.txtFKDWHM.TabIndex = 7;
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(235, 465);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new System.Drawing.Size(86, 21);
            this.txtKPR.TabIndex = 17;
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(159, 390);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new System.Drawing.Size(148, 21);
            this.txtHJXX.TabIndex = 14;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(89, 425);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(218, 21);
            this.txtHJDX.TabIndex = 15;
            // 
            // txtJE3
            // 
            this.txtJE3.BackColor = System.Drawing.Color.White;
            this.txtJE3.Location = new System.Drawing.Point(159, 350);
            this.txtJE3.MaxLength = 12;
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.Size = new System.Drawing.Size(150, 21);
            this.txtJE3.TabIndex = 13;
            // 
            // txtPM3
            // 
            this.txtPM3.BackColor = System.Drawing.Color.White;
            this.txtPM3.Location = new System.Drawing.Point(27, 343);
            this.txtPM3.Multiline = true;
            this.txtPM3.Name = "txtPM3";
            this.txtPM3.Size = new System.Drawing.Size(125, 35);
            this.txtPM3.TabIndex = 12;
            // 
            // txtJE2
            // 
            this.txtJE2.BackColor = System.Drawing.Color.White;
            this.txtJE2.Location = new System.Drawing.Point(159, 310);
            this.txtJE2.MaxLength = 12;
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.Size = new System.Drawing.Size(150, 21);
            this.txtJE2.TabIndex = 11;
            // 
            // txtPM2
            // 
            this.txtPM2.BackColor = System.Drawing.Color.White;
            this.txtPM2.Location = new System.Drawing.Point(28, 304);
            this.txtPM2.Multiline = true;
            this.txtPM2.Name = "txtPM2";
            this.txtPM2.Size = new System.Drawing.Size(125, 35);
            this.txtPM2.TabIndex = 10;
            // 
            // txtJE1
            // 
            this.txtJE1.BackColor = System.Drawing.Color.White;
            this.txtJE1.Location = new System.Drawing.Point(159, 270);
            this.txtJE1.MaxLength = 12;
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.Size = new System.Drawing.Size(150, 21);
            this.txtJE1.TabIndex = 9;
            // 
            // txtPM1
            // 
            this.txtPM1.BackColor = System.Drawing.Color.White;
            this.txtPM1.Location = new System.Drawing.Point(28, 265);
            this.txtPM1.Multiline = true;
            this.txtPM1.Name = "txtPM1";
            this.txtPM1.Size = new System.Drawing.Size(125, 35);
            this.txtPM1.TabIndex = 8;
            // 
            // txtSBH
            // 
            this.txtSBH.BackColor = System.Drawing.Color.White;
            this.txtSBH.Location = new System.Drawing.Point(130, 127);
            this.txtSBH.Name = "txtSBH";
            this.txtSBH.ReadOnly = true;
            this.txtSBH.Size = new System.Drawing.Size(190, 21);
            this.txtSBH.TabIndex = 4;
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(85, 180);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.Size = new System.Drawing.Size(235, 21);
            this.txtFKDW.TabIndex = 5;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(80, 465);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(76, 21);
            this.txtKPRQ.TabIndex = 16;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.label13);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(499, 5);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 125;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.txthm.Location = new System.Drawing.Point(661, 5);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 124;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChYlfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(1, 3);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(604, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 123;
            this.label13.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(439, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 122;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(329, 6);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 121;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(257, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 120;
            this.label3.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(146, 5);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 119;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(74, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 118;
            this.label4.Text = "原发票代码";
            
            // 
            // UserControlChYlfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlChYlfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlChYlfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelYlfp.ResumeLayout(false);
            this.panelYlfp.PerformLayout();
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
