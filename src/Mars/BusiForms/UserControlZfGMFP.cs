/*
 * Lets the signed-in user void invoices of one fixed type (fpzlbm) in three ways. ZF_BZ carries
 * the result of the last lookup from the check to the save. Load fills the code combo through
 * zfbiz.LoadFPDM and asks the server whether the user may use the screen. Choosing a code fills
 * the number combo, and picking a number or pressing Enter on an 8-character one runs Getfpstate,
 * which classifies the invoice and may load it through BindData. Clicking lblSave repeats
 * Getfpstate, asks for confirmation, sends business 1200004 and then writes the local record
 * through InsertTyjdfp. The handlers share fpdm, fphm, fpzh, zhty and list, and InitPage is the
 * common reset that clears ZF_BZ, zhty, list and the invoice panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Brivonor.Entity;
using Brivonor.Util;
using Brivonor.Common;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    /// <summary>
    /// Screen for voiding invoices of type fpzlbm: an issued invoice found by code and number, one
    /// blank invoice, or a range of blank invoices. Each void goes to the server first and is
    /// recorded locally only after an "ok" reply.
    /// </summary>
    public class UserControlZfGMFP : UserControl
    {
        /// <summary>
        /// Shared by every instance of the control. Most handlers log their caught exceptions here,
        /// while CheckUserAvailability writes to System_Log instead and Load logs nothing.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Text that InitPage writes into txtZFFPZH and txtBZ when it resets the page.
        /// </summary>
        private static readonly string ti_shi_null = "";

        /// <summary>
        /// Session of the signed-in user, supplying Nsrbm, UserPwd, Nsr_sxh, Sdhbz, sdhAuth and
        /// TabControlMain. It is passed by ref to each BussSend constructor, so that constructor is
        /// able to replace this field itself.
        /// </summary>
        private ClassUserInfo selfInfo = null;
        /// <summary>
        /// Business object behind every lookup, format check, range check and local write made by
        /// this screen.
        /// </summary>
        private ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// Header of the invoice being voided. For an issued invoice select_ZHTY fills it, and for
        /// a blank one Bind_zhty_kbfpxx fills it. InitPage sets it to null, so the instance created
        /// here is only a starting value.
        /// </summary>
        private wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();
        /// <summary>
        /// Item rows of an issued invoice, as returned by select_ZHTYMX. The blank branches and
        /// InitPage set it to null.
        /// </summary>
        private List<wlfp_fpmx_zhty> list = null;
        /// <summary>
        /// Taxpayer code copied from the session by the constructor. It is used when loading codes
        /// in Load and when loading numbers for a chosen code.
        /// </summary>
        private string nsrbm = null;
        /// <summary>
        /// Copied from selfInfo.Kpy_ccode. It is passed with nsrbm to LoadFPDM and
        /// select_ZFZHTYFPHM.
        /// </summary>
        private string ccode = null;
        /// <summary>
        /// Replaced in Load by a year-month pattern ending in %, which is what select_ZFZHTYFPHM
        /// receives.
        /// </summary>
        private string time = Sys_Timer.CurTime.ToShortDateString();
        /// <summary>
        /// Invoice type code passed to every zfbiz call.
        /// </summary>
        private string fpzlbm = "5B";
        /// <summary>
        /// Selects which void the save label performs. 0 means nothing is ready, 1 an issued
        /// invoice loaded by BindData, 2 a blank range checked by YZ_FPZH, 3 a single blank
        /// invoice. Editing either combo, toggling the blank box or InitPage puts it back to 0.
        /// </summary>
        private int ZF_BZ = 0;
        /// <summary>
        /// The next three fields hold the trimmed text of cboZFFPDM, cboZFFPHM and txtZFFPZH as
        /// read by the last handler that ran. Each handler re-reads the controls before using them.
        /// </summary>
        private string fpdm = "";
        private string fphm = "";
        private string fpzh = "";
        private static readonly int TEXT_LEN = 20;
        private int type = 0;

        /// <summary>
        /// The session must not be null, because Nsrbm and Kpy_ccode are read from it right after
        /// the designer code runs.
        /// </summary>
        public UserControlZfGMFP(ClassUserInfo f)
        {
            this.selfInfo = f;
            // Must come before InitPage, which reads and clears the controls created here.
            this.InitializeComponent();
            this.nsrbm = this.selfInfo.Nsrbm;
            this.ccode = this.selfInfo.Kpy_ccode;
            // InitPage runs before any handler is attached, so its resets raise none of them.
            this.InitPage();

            // Only direct children of panelTMiddle are wired. Labels get zf_click and then
            // c_click, and c_click acts only for CheckBox senders. A void starts only from
            // lblSave. pb_click acts only for a control named pictureBoxClose.
            foreach (Control c in this.panelTMiddle.Controls)
            {
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(zf_click);
                }
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new EventHandler(pb_click);
                }
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(c_click);
                }
                if (c is ComboBox)
                {
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                if (c is CheckBox)
                {
                    ((CheckBox)c).Click += new EventHandler(c_click);
                }
                if (c is Button)
                {
                    ((Button)c).Click += new EventHandler(b_click);
                }
            }
        }

        /// <summary>
        /// Same as the first constructor, but also stores optype in type before InitPage.
        /// </summary>
        public UserControlZfGMFP(ClassUserInfo f, int optype)
        {
            this.selfInfo = f;
            this.InitializeComponent();
            this.nsrbm = this.selfInfo.Nsrbm;
            this.ccode = this.selfInfo.Kpy_ccode;
            this.type = optype;
            this.InitPage();
            // Repeats the wiring of the first constructor. A change to one loop has to be copied
            // to the other, or the two ways of opening the screen will react differently to the
            // same clicks and keys.
            foreach (Control c in this.panelTMiddle.Controls)
            {
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(zf_click);
                }
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new EventHandler(pb_click);
                }
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(c_click);
                }
                if (c is ComboBox)
                {
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                if (c is CheckBox)
                {
                    ((CheckBox)c).Click += new EventHandler(c_click);
                }
                if (c is Button)
                {
                    ((Button)c).Click += new EventHandler(b_click);
                }
            }
        }

        /// <summary>
        /// btn_CXFP starts hidden. The lookup runs only for an 8-character number, which is the
        /// combo's MaxLength.
        /// </summary>
        private void b_click(object sender, EventArgs e)
        {
            // The cast holds because b_click is attached only to Button controls.
            Button b = (Button)sender;
            if (b.Name.Equals("btn_CXFP"))//空白作废发票条件查询
            {
                // Getfpstate reads the combo texts itself, so nothing is passed to it.
                if (cboZFFPHM.Text.Length == 8)
                {
                    Getfpstate();
                }
            }
        }

        /// <summary>
        /// Attached both to chbZFLX and to every label in the top bar. For a label click it does
        /// nothing beyond re-reading the two combo texts into fpdm and fphm.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();

                // Compares the exact runtime type name, so a subclass of CheckBox would not match.
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox cb = (CheckBox)sender;
                    // Only chbZFLX reaches this check. The Click event of a CheckBox comes after
                    // its automatic toggle, so Checked already holds the new state.
                    if (cb.Name.Equals("chbZFLX"))
                    {
                        // Turning blank mode on empties the number list. Either way ZF_BZ returns
                        // to 0, so the next save repeats the lookup.
                        if (chbZFLX.Checked)
                        {
                            // Blank mode shows the end-number field so that a range can be
                            // entered.
                            lblfpzh.Visible = true;
                            txtZFFPZH.Visible = true;
                            ZF_BZ = 0;
                            cboZFFPHM.Items.Clear();
                        }
                        else
                        {
                            lblfpzh.Visible = false;
                            txtZFFPZH.Visible = false;
                            ZF_BZ = 0;
                            // Emptying the hidden box matters: Getfpstate still reads its text,
                            // and a leftover end number would send the next lookup down the range
                            // branch even with blank mode off.
                            txtZFFPZH.Text = ("");
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                _log.Error(err);
            }
        }

        /// <summary>
        /// Attached to both combos, so typing in either one cancels any lookup that was ready.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Editing either combo drops any earlier lookup result. The end-number text box
                // has no such handler.
                ZF_BZ = 0;
            }
            catch (Exception err)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + err.Message);
                _log.Error(err);
            }
        }
        /// <summary>
        /// Attached to both combos and told apart by Name. Picking a number looks it up, and
        /// picking a code reloads the numbers.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cb = (ComboBox)sender;
                    if (cb.Name.Equals("cboZFFPHM"))
                    {
                        // Picking a number runs the lookup at once.
                        Getfpstate();
                    }
                    if (cb.Name.Equals("cboZFFPDM"))
                    {
                        // Cleared first so numbers of the previous code never remain. An empty
                        // code leaves the list empty.
                        cboZFFPHM.Items.Clear();
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            // The empty table created here is replaced by the table that the query
                            // returns.
                            DataTable fphmtable = new DataTable();
                            // The time field limits the numbers to the pattern built in Load, so
                            // only numbers matching the current year and month appear in the list.
                            fphmtable = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            // With no rows the number list stays empty and the number has to be
                            // typed in.
                            if (fphmtable.Rows.Count > 0)
                            {
                                foreach (DataRow dr in fphmtable.Rows)
                                {
                                    // Each row gives its fphm column as one list entry.
                                    this.cboZFFPHM.Items.Add(dr["fphm"].ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                _log.Error(err);
            }
        }

        /// <summary>
        /// Attached to both combos, and it re-reads both texts on every key release, whatever the
        /// key was.
        /// </summary>
        private void ct_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();

                // KeyValue 13 is Enter, and only an 8-character number triggers the lookup.
                if (cboZFFPHM.Text.Length == 8 && e.KeyValue == 13)
                {
                    if (sender.GetType().Name.Equals("ComboBox"))
                    {
                        ComboBox cb = (ComboBox)sender;
                        // Enter in the code combo does nothing, even when the number combo already
                        // holds 8 characters.
                        if (cb.Name.Equals("cboZFFPHM"))
                        {
                            Getfpstate();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("释放按键时发生异常：" + err.Message);
                _log.Error(err);
            }          
        }

        private void pb_click(object sender, EventArgs e)
        {
            try
            {
                // The type test compares the exact runtime type name, as in the other handlers.
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    if (pb.Name.Equals("pictureBoxClose"))
                    {
                        // The tab is found by this control's Name.
                        ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, this.Name);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("关闭模版时发生异常:" + err.Message);
                _log.Error(err);
            }
        }

        /// <summary>
        /// 调用作废函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lbl = (Label)sender;
                    if (lbl.Name.Equals("lblSave"))//作废发票（空白和部分都有，通过ZF_BZ判断是哪一个业务点击的作废）
                    {
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        fphm = cboZFFPHM.Text.ToString().Trim();
                        // The end number is read before Getfpstate runs. It is sent only by the
                        // range branch.
                        string zfzh = txtZFFPZH.Text.ToString().Trim();
                        // Starts as No so that, when no dialog is shown, nothing below is treated
                        // as confirmed.
                        DialogResult dr = DialogResult.No;
                        //先判断发票的状态等信息
                        Getfpstate();
                        // BindData sets 1 only with both objects loaded. The extra null tests
                        // cover a later InitPage having set them to null.
                        if (ZF_BZ == 1 && zhty != null && list != null)
                        {
                            // The status is set on the loaded invoice before the question is
                            // asked. It is what as_fpxx carries and what InsertTyjdfp stores.
                            zhty.FPZT = "2";
                            dr = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {


                                // This local shadows the time field used for the number lookup.
                                // The date passes through Getzfrq and is sent as 14 digits in
                                // yyyyMMddHHmmss form.
                                string time = string.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));

                                //发票销毁
                                #region
                                BussSend bussChFp = new BussSend(ref this.selfInfo);
                                // The request holds a business id, a list of column names in
                                // datacol and, in data, rows that pair each name with its value in
                                // the same order.
                                BussStruct b_buss = new BussStruct();
                                // All three kinds of void use the same business id. as_fpqh and
                                // as_fpzh give the first and last number, so a single invoice
                                // sends fphm twice. as_fpzt is "2" for an issued invoice and "3"
                                // for blank ones.
                                b_buss.bussid = "1200004";
                                // One single-column entry per parameter, in the same order as the
                                // data rows below.
                                b_buss.datacol = new string[][]
                                {
                                    new string[]{"as_userid"},
                                    new string[]{"as_pwd"},
                                    new string[]{"as_fpdm"},
                                    new string[]{"as_fpqh"},
                                    new string[]{"as_fpzh"},
                                    new string[]{"as_fpzt"},
                                    new string[]{"as_zfrq"}
                                };
                                // as_userid carries the taxpayer code Nsrbm here, while the item
                                // update below sends Kpy_ccode under the same name.
                                b_buss.data = new string[][]
                                {
                                    new string[]{"as_userid",selfInfo.Nsrbm},
                                    new string[]{"as_pwd",selfInfo.UserPwd},
                                    new string[]{"as_fpdm",fpdm},
                                    new string[]{"as_fpqh",fphm},
                                    new string[]{"as_fpzh",fphm},
                                    new string[]{"as_fpzt","2"},
                                    new string[]{"as_zfrq",time}
                                };
                                // Sent to the configured server address and port with the user's
                                // Nsr_sxh, and the given text is shown while the call waits.
                                BussStruct rt_buss = bussChFp
                                    .MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref b_buss);
                                // Any reply other than exactly "ok" stops here, before the local
                                // record is written. A reply starting with "err" and the column
                                // separator shows only the text after that prefix. A reply shorter
                                // than that prefix makes Substring throw, and the outer catch
                                // reports it.
                                if (rt_buss.retmsg != "ok")
                                {
                                    if (rt_buss.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票作废失败：" + rt_buss.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票作废失败：" + rt_buss.retmsg);
                                    // Returns with the invoice still shown and ZF_BZ unchanged.
                                    // The blank-range branch instead resets the page.
                                    return;
                                }


                                #endregion
                                // An invoice without items skips the item update but still gets
                                // its local record written below.
                                if (list.Count > 0)
                                {
                                    //项目变化
                                    BussStruct b_info = new BussStruct();
                                    // Three column sets: as_userid with one value, as_fpxx with
                                    // the header columns, and as_fpmx with the item columns, which
                                    // the item rows below reuse.
                                    b_info.datacol = new string[][] 
                {
                    new string[]{"as_userid"}, 
                    new string[]{"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm","zbrbz","skfmc","skfzjlx",
                    "skfzjhm","skflxdh","fbrbz","hjje","hjdx","sl","se","wspzh","bz","kpr","bcrq","kprq","drcs","userid","username","mjlx","extprop1",
                    "extprop2","extprop3","extprop4","extprop5","sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz",
                    "cdeje"}, 
                    new string[]{"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj","kxxz","je","wspzh","extprop1","extprop2",
                    "extprop3","extprop4","extprop5","zmdm","cdeje"},
                };

                                    // Two header rows, one row per item and one separator between
                                    // neighbouring items: 3 items give 2 + 3 + 2 = 7 rows. With no
                                    // items the array would hold a single row, so the list.Count >
                                    // 0 guard keeps the as_fpxx row in bounds.
                                    b_info.data = new string[list.Count * 2 - 1 + 2][];
                                    // This row carries Kpy_ccode rather than the taxpayer code
                                    // used for the void request.
                                    b_info.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                    // Values are positional and must keep the same order and count
                                    // as the names in datacol[1].
                                    b_info.data[1] = new string[] { "as_fpxx", zhty.FPDM,zhty.FPHM, zhty.FPZLBM, selfInfo.Nsr_swjgdm, selfInfo.Nsr_swjgmc, zhty.NSRBM, zhty.FPZT, zhty.FKFMC,
                                    zhty.FKFZJLX, zhty.FKFZJHM, zhty.ZBRBZ, zhty.SKFMC, zhty.SKFZJLX, zhty.SKFZJHM, zhty.SKFLXDH, zhty.FBRBZ, zhty.HJJE.ToString(), 
                                    zhty.HJDX, zhty.SL.ToString(), zhty.SE.ToString(), zhty.WSPZH, zhty.BZ, zhty.KPR, zhty.BCRQ.ToString("yyyyMMddHHmmss"), 
                                    zhty.BCRQ.ToString("yyyyMMddHHmmss"), zhty.DRCS.ToString(), zhty.USERID, zhty.USERNAME, zhty.MJLX,zhty.EXTPROP1, 
                                    zhty.EXTPROP2, zhty.EXTPROP3, zhty.EXTPROP4, zhty.EXTPROP5, zhty.SBM, zhty.GSDJH, zhty.SWDJH, zhty.ZHG, zhty.XHG, zhty.JFD, 
                                    zhty.YSGJ, zhty.SHKHSJ, zhty.HBLX, zhty.SKDWDZ, zhty.FKDWDZ, zhty.CDEJE.ToString() };

                                    // j starts after the two header rows, and every item after the
                                    // first is preceded by a separator row.
                                    for (int i = 0, j = 2; i < list.Count; i++)
                                    {
                                        // Needed between items only, so 1 item gives no separator
                                        // and 3 items give 2 separators.
                                        if (i > 0)
                                            b_info.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                        // A single space fills each column this screen does not
                                        // send, keeping positions aligned with datacol[2].
                                        b_info.data[j++] = new string[] { "as_fpmx", list[i].ISERIAL.ToString(), zhty.FPDM, zhty.FPHM, list[i].XMMC, " ", " ", " ",
                                    list[i].MJ.ToString(), list[i].DJ.ToString(), " ", list[i].JE.ToString(), " ", " ", " ", " ", " ", " ", list[i].ZMDM, list[i].CDEJE.ToString() };
                                    }
                                    // Runs only after the server accepted the void, and only for
                                    // invoices with items.
                                    string retNew = this.selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(b_info, "2", "0");
                                }
                                // The earlier BCRQ was already sent in as_fpxx above; only the
                                // local record gets the void time.
                                zhty.BCRQ = Sys_Timer.CurTime;                     //保存日期==当前时间
                                // A result below zero shows no message and leaves the page as it
                                // is.
                                int nRet = zfbiz.InsertTyjdfp(zhty, list, 2, zhty.FPDM, zhty.FPHM, null, selfInfo.Sdhbz);
                                // Any result of 0 or above counts as success.
                                if (nRet > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    // Clears the page and removes the voided number from the
                                    // number list.
                                    InitPage();
                                }
                            }
                        }
                        //空白作废发票
                        else if (ZF_BZ == 2)
                        {
                            // Blank invoices carry no items. zhty is built from the code, number
                            // and type alone, and list is cleared before InsertTyjdfp.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            // Stays null for InsertTyjdfp, which receives no items for a blank
                            // range.
                            list = null;
                            // Unlike the issued-invoice branch, the current time is sent without
                            // going through Getzfrq.
                            String time = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            // The question names both ends of the range, fphm and zfzh, as they
                            // were read at the start of the click.
                            dr = MessageBox.Show("确定要作废" + fphm + "—" + zfzh + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                //发票销毁
                                #region
                                BussSend bussChFp = new BussSend(ref this.selfInfo);
                                BussStruct b_buss = new BussStruct();
                                // Same business id as the issued-invoice void, and as_fpzt below
                                // is "3" instead of "2".
                                b_buss.bussid = "1200004";
                                b_buss.datacol = new string[][]
                                {
                                    new string[]{"as_userid"},
                                    new string[]{"as_pwd"},
                                    new string[]{"as_fpdm"},
                                    new string[]{"as_fpqh"},
                                    new string[]{"as_fpzh"},
                                    new string[]{"as_fpzt"},
                                    new string[]{"as_zfrq"}
                                };
                                // Unlike the other two branches, as_fpzh carries the end number
                                // zfzh, so the server receives the whole range from fphm to zfzh.
                                b_buss.data = new string[][]
                                {
                                    new string[]{"as_userid",selfInfo.Nsrbm},
                                    new string[]{"as_pwd",selfInfo.UserPwd},
                                    new string[]{"as_fpdm",fpdm},
                                    new string[]{"as_fpqh",fphm},
                                    new string[]{"as_fpzh",zfzh},
                                    new string[]{"as_fpzt","3"},
                                    new string[]{"as_zfrq",time}
                                };
                                BussStruct rt_buss = bussChFp
                                    .MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref b_buss);
                                // Same reply handling as the issued-invoice branch, including the
                                // prefix check on "err" and the column separator.
                                if (rt_buss.retmsg != "ok")
                                {
                                    if (rt_buss.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票作废失败：" + rt_buss.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票作废失败：" + rt_buss.retmsg);
                                    // A failed range void resets the page, unlike the other two
                                    // branches.
                                    InitPage();
                                    return;
                                }

                                #endregion
                                // The third argument is 3 here and 2 for an issued invoice,
                                // matching the as_fpzt values sent. zfzh is passed as the end of
                                // the range.
                                int nRet = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zfzh, selfInfo.Sdhbz);
                                if (nRet > -1)
                                {
                                    MessageBox.Show(fphm + "—" + zfzh + "空白发票作废成功！");
                                    // Resets the page after a successful range void, which also
                                    // drops the start number from the list.
                                    InitPage();
                                }
                            }
                        }
                        //作废空白发票
                        else if (ZF_BZ == 3)
                        {
                            // A single blank invoice, so as_fpqh and as_fpzh both carry fphm.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            // As in the range branch, no item rows are stored for a single blank
                            // invoice.
                            list = null;
                            // Sent as 14 digits without going through Getzfrq, as in the range
                            // branch.
                            String time = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            dr = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                //发票销毁
                                #region
                                BussSend bussChFp = new BussSend(ref this.selfInfo);
                                BussStruct b_buss = new BussStruct();
                                // Same business id and as_fpzt value as the range branch. Only the
                                // end number differs.
                                b_buss.bussid = "1200004";
                                b_buss.datacol = new string[][]
                                {
                                    new string[]{"as_userid"},
                                    new string[]{"as_pwd"},
                                    new string[]{"as_fpdm"},
                                    new string[]{"as_fpqh"},
                                    new string[]{"as_fpzh"},
                                    new string[]{"as_fpzt"},
                                    new string[]{"as_zfrq"}
                                };
                                b_buss.data = new string[][]
                                {
                                    new string[]{"as_userid",selfInfo.Nsrbm},
                                    new string[]{"as_pwd",selfInfo.UserPwd},
                                    new string[]{"as_fpdm",fpdm},
                                    new string[]{"as_fpqh",fphm},
                                    new string[]{"as_fpzh",fphm},
                                    new string[]{"as_fpzt","3"},
                                    new string[]{"as_zfrq",time}
                                };
                                BussStruct rt_buss = bussChFp
                                    .MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref b_buss);
                                // A rejected single blank void returns without resetting the page,
                                // as the issued-invoice branch does.
                                if (rt_buss.retmsg != "ok")
                                {
                                    if (rt_buss.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票作废失败：" + rt_buss.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票作废失败：" + rt_buss.retmsg);
                                    return;
                                }
                                #endregion
                                // By the rules of Getfpstate, this branch is reached only when the
                                // end-number box is empty or equals fphm, so the value passed on
                                // is one of those two.
                                zfzh = txtZFFPZH.Text.ToString().Trim();
                                // Same call as the range branch, with the same start and end
                                // number or an empty end.
                                int nRet = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zfzh, selfInfo.Sdhbz);
                                if (nRet > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception err)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show("作废发票失败！" + err.ToString());
                // Any exception in the three branches, including a failed server call or a
                // too-short reply, ends up here after the message.
                _log.Error(err);
            }
        }

        /// <summary>
        /// 获取收入备案库中的信息
        /// </summary>
        private void Getfpstate()
        {
            // Called from the selection handler, the Enter key, the hidden button and every save
            // click.
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                // An end number is read even when its box is hidden, which is why c_click and
                // InitPage empty it.
                fpzh = txtZFFPZH.Text.ToString().Trim();

                // A flag of 0 means the code or number failed the format check. InitPage then puts
                // ZF_BZ back to 0.
                int flag = zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2);
                if (flag == 0)//发票格式不符合税局发票方式
                {
                    InitPage();
                }
                else if (fpzh.Length > 0 && fphm != fpzh)//收入备案库空白发票新增的发票号码时
                {
                    // The end number is passed first and the start number second.
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        ZF_BZ = 0;
                        this.InitPage();
                    }
                    else
                    {
                        // This branch does not call YZ_ZF_TISHI, so the issued state of the start
                        // number is not checked here. It is reached in practice only with blank
                        // mode on, since unchecking the box and InitPage both empty the end-number
                        // box.
                        ZF_BZ = 2;
                    }
                }
                else
                {
                    // 1 means the invoice has been issued and 0 that it has not. The blank box
                    // decides which of the two may be voided.
                    int nRet = zfbiz.YZ_ZF_TISHI(fpdm, fphm, this.selfInfo, this.Name, fpzlbm, 2, 0);
                    // An issued invoice with blank mode on is refused, because only unissued
                    // invoices can be voided as blank.
                    if (nRet == 1 && chbZFLX.Checked)//收入备案库信息
                    {
                        MessageBox.Show("该张发票已开具,不能空白作废!");
                        InitPage();
                    }
                    else if (nRet == 1)//正常作废发票
                    {
                        // The select calls return the objects used afterwards. BindData sets ZF_BZ
                        // to 1 only when both came back non-null.
                        zhty = new wlfp_fpk_zhty();
                        list = new List<wlfp_fpmx_zhty>();
                        zhty = zfbiz.select_ZHTY(fpdm, fphm, zhty, this.selfInfo, this.Name, fpzlbm, 2);
                        list = zfbiz.select_ZHTYMX(fpdm, fphm, list, this.selfInfo, this.Name, fpzlbm, 2);
                        this.BindData(zhty, list);
                    }
                    else if (nRet == 0 && chbZFLX.Checked)//空白作废发票
                    {
                        // Nothing is loaded or shown for a single blank invoice. The save branch
                        // builds the header itself.
                        ZF_BZ = 3;
                    }
                    else if (nRet == 0 && !chbZFLX.Checked)//未开具发票
                    {
                        MessageBox.Show("该发票未开具！");
                        InitPage();
                    }
                    else
                    {
                        // Any other result from YZ_ZF_TISHI resets the page without a message.
                        InitPage();
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are only logged. ZF_BZ is reset to 0 so nothing is ready to void.
                ZF_BZ = 0;
                // No message is shown, so a failed lookup only shows as a later save that does
                // nothing.
                _log.Error(err);
            }
        }

        /// <summary>
        /// Common reset, called after each successful void, after each rejected lookup and from
        /// several catch blocks. It leaves the code combo and its number list in place except for
        /// the removal below.
        /// </summary>
        private void InitPage()
        {
            try
            {
                // Setting the flag to 0 first keeps a later save from acting on stale data, even
                // if a step below throws.
                ZF_BZ = 0;
                zhty = null;
                list = null;
                // Only Click handlers watch this box, and setting Checked raises no Click, so
                // c_click does not run here.
                chbZFLX.Checked = false;
                lblfpzh.Visible = false;
                txtZFFPZH.Visible = false;
                txtZFFPZH.Text = ti_shi_null;
                txtBZ.Text = ti_shi_null;
                // Re-enables the save picture and label, so the next invoice can be voided.
                picSave.Enabled = true;
                lblSave.Enabled = true;
                // The item list is cleared and hidden here because its name does not begin with
                // lbl, so the loop below skips it.
                lsvPM.Items.Clear();
                this.lsvPM.Visible = false;
                // Drops the current number from the list, both after a successful void and after a
                // rejected lookup.
                if (cboZFFPHM.Text.Trim().ToString() != "")
                {
                    // Removing by text leaves the list unchanged when no entry matches, so a typed
                    // number that was never listed is harmless.
                    cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
                }
                //清除票面上的数据
                foreach (Control c in this.panelTyjdfp.Controls)
                {
                    // Every control in the invoice panel needs a name of at least three
                    // characters. lblzfczsm is cleared here too and refilled by Getczsm below, so
                    // that call must stay after the loop.
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                        c.Text = "";
                }

                zfbiz.Getczsm(lblzfczsm, 2);
            }
            catch (Exception err)
            {
                MessageBox.Show("初始化页面发生异常：" + err.Message);
                _log.Error(err);
            }
        }

        /// <summary>
        /// 将数据库数据加载到页面上
        /// </summary>
        private void BindData(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list)
        {
            // Called only from Getfpstate, with the objects just returned by the select calls.
            try
            {
                // If either object is null, nothing is shown and ZF_BZ keeps its current value.
                if (zhty != null && list != null)
                {
                    this.lsvPM.Visible = true;
                    // Code and number are written to two label pairs on the invoice panel.
                    lblFPDM.Text = zhty.FPDM;
                    lblFPHM.Text = zhty.FPHM;
                    lblJDDM.Text = zhty.FPDM;
                    lblJDHM.Text = zhty.FPHM;

                    // Taken from the signed-in user, not from the invoice.
                    lblNSRBM.Text = selfInfo.Nsr_sbh;
                    lblSWJGMC.Text = zhty.SWJGMC;
                    lblFKFMC.Text = zhty.FKFMC;
                    lblSKFMC.Text = zhty.SKFMC;
                    txtBZ.Text = zhty.BZ;
                    lblHJDX.Text = zhty.HJDX;
                    lblHJXX.Text = zhty.HJJE.ToString();
                    lblKPR.Text = zhty.KPR;
                    // Only the date part of KPRQ is shown.
                    lblKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                    // If EXTPROP3 is null, ToString throws and the catch resets the page.
                    lblHY.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());
                    // Cleared before filling, so repeated lookups do not add rows on top of each
                    // other.
                    lsvPM.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // A new ListViewItem already holds one subitem, so SubItems[0] is the
                        // first column and the three Add calls fill columns two to four.
                        ListViewItem listItem = new ListViewItem();
                        // Columns follow columnHeader1 to columnHeader4: XMMC, DJ, MJ, JE.
                        listItem.SubItems[0].Text = list[i].XMMC.ToString();
                        listItem.SubItems.Add(list[i].DJ.ToString());
                        listItem.SubItems.Add(list[i].MJ.ToString());
                        listItem.SubItems.Add(list[i].JE.ToString());
                        lsvPM.Items.Add(listItem);
                    }
                    // Set last, so a failure while filling the labels reaches the catch, whose
                    // InitPage leaves ZF_BZ at 0.
                    ZF_BZ = 1;
                }

            }
            catch (Exception err)
            {
                // Resets the page before the message appears, so a half-filled invoice is not left
                // on screen.
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + err.Message);
                _log.Error(err);
            } 
        }

        /// <summary>
        /// Runs once the control is loaded, after the constructor has wired the handlers.
        /// </summary>
        private void UserControlZfGMFP_Load(object sender, EventArgs e)
        {
            try
            {
                // Puts the code combo back at the position the designer gives it.
                cboZFFPDM.Location = new Point(214, 5);
                int nCurrentYear = Sys_Timer.CurTime.Year;
                // Despite its name, this holds the month number from 1 to 12.
                int nCurrentQ = Sys_Timer.CurTime.Month;
                // The month is padded to two digits and a % is appended: month 3 gives
                // "<year>-03%", month 11 gives "<year>-11%". This replaces the short date set at
                // construction before any code can be selected.
                this.time = nCurrentQ < 10 ? nCurrentYear + "-0" + nCurrentQ + "%" : nCurrentYear + "-" + nCurrentQ + "%";

                // Without codes the whole screen is disabled. A failed authorization check
                // disables only the top bar.
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM, cboZFFPDM, 2))
                {
                    this.panelMain.Enabled = false;
                }
                else if(!CheckUserAvailability())
                {
                    this.UpdateUI(false);
                }
            }
            catch (Exception err)
            {
                // Load errors are shown but not logged.
                MessageBox.Show(err.Message);
                // A failure during loading still leaves the page in its reset state.
                InitPage();
            }
        }

        private void UpdateUI(bool enable)
        {
            // panelTMiddle holds the combos, the blank box and the save label, so disabling it
            // blocks every lookup and void while the rest of the page stays as it is.
            this.panelTMiddle.Enabled = enable;
        }

        /// <summary>
        /// Asks the server, under business id 1200001, whether this user may use the screen.
        /// Returns true only on an exact "ok" reply, and false on any other reply or on an
        /// exception.
        /// </summary>
        private bool CheckUserAvailability()
        {
            try
            {
                // Uses a send object of its own, separate from the ones built in zf_click.
                BussSend bussSendEj = new BussSend(ref this.selfInfo);
                BussStruct buss = new BussStruct();
                buss.bussid = "1200001";                 //全国联网业务代码-授权验证
                buss.datacol = new string[][]
                        {
                            new string[]{"as_nsrbm"},
                            new string[]{"as_pwd"}
                        };
                // Two rows, matching the two names in datacol.
                buss.data = new string[2][];
                buss.data[0] = new string[] { "as_nsrbm", selfInfo.Nsrbm };
                buss.data[1] = new string[] { "as_pwd", selfInfo.UserPwd };
                // This overload takes no server address.
                BussStruct retStruct = bussSendEj.MsgSend(ref buss, false);
                if (retStruct.retmsg != "ok")
                {
                    // Same reply handling as the voids: text after the "err" and separator prefix
                    // is shown alone, and any other reply is shown whole.
                    if (retStruct.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show(retStruct.retmsg.Substring(3 + BussStruct.sep_col.Length));
                        return false;
                    }
                    else
                    {
                        MessageBox.Show(retStruct.retmsg);
                        return false;
                    }
                }
                // Only an exact "ok" reply returns true.
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("验证冠名发票使用权限出错:" + err.Message);
                // Message and stack trace are written as two separate System_Log entries rather
                // than through _log.
                System_Log.WriteLog(System_Log.LogType.Error, err.Message);
                System_Log.WriteLog(System_Log.LogType.Error, err.StackTrace);
                return false;
            }
        }

        #region 控件相关

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.btn_CXFP = new System.Windows.Forms.Button();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelTyjdfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblSWJGMC = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblNSRBM = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lsvPM = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelTyjdfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelTyjdfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(970, 623);
            this.panelMain.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(1, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(968, 1);
            this.label3.TabIndex = 193;
            this.label3.Text = "label3";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.btn_CXFP);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.label2);
            this.panelTMiddle.Controls.Add(this.label1);
            this.panelTMiddle.Location = new System.Drawing.Point(3, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(938, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // btn_CXFP
            // 
            this.btn_CXFP.Location = new System.Drawing.Point(673, 4);
            this.btn_CXFP.Name = "btn_CXFP";
            this.btn_CXFP.Size = new System.Drawing.Size(75, 23);
            this.btn_CXFP.TabIndex = 192;
            this.btn_CXFP.Text = "查询发票";
            this.btn_CXFP.UseVisualStyleBackColor = true;
            this.btn_CXFP.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(23, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 191;
            this.lblSave.Text = "[作废]";
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(565, 5);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 69;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlZfGMFP.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(1, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 190;
            this.picSave.TabStop = false;
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(214, 5);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 66;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(505, 9);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 68;
            this.lblfpzh.Text = "发票止号";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(68, 8);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 63;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(401, 5);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 67;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(155, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 64;
            this.label2.Text = "发票代码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(341, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "发票号码";
            // 
            // panelTyjdfp
            // 
            this.panelTyjdfp.AutoScroll = true;
            this.panelTyjdfp.BackgroundImage = global::UserControlZfGMFP.Properties.Resources.通用机打发票1;
            this.panelTyjdfp.Controls.Add(this.lblzfczsm);
            this.panelTyjdfp.Controls.Add(this.lblSWJGMC);
            this.panelTyjdfp.Controls.Add(this.lblSKFMC);
            this.panelTyjdfp.Controls.Add(this.lblNSRBM);
            this.panelTyjdfp.Controls.Add(this.lblFKFMC);
            this.panelTyjdfp.Controls.Add(this.lblKPR);
            this.panelTyjdfp.Controls.Add(this.lblHJDX);
            this.panelTyjdfp.Controls.Add(this.lblHJXX);
            this.panelTyjdfp.Controls.Add(this.lblJDHM);
            this.panelTyjdfp.Controls.Add(this.lblJDDM);
            this.panelTyjdfp.Controls.Add(this.lblHY);
            this.panelTyjdfp.Controls.Add(this.lblKPRQ);
            this.panelTyjdfp.Controls.Add(this.txtBZ);
            this.panelTyjdfp.Controls.Add(this.lsvPM);
            this.panelTyjdfp.Controls.Add(this.lblFPHM);
            this.panelTyjdfp.Controls.Add(this.lblFPDM);
            this.panelTyjdfp.Location = new System.Drawing.Point(2, 50);
            this.panelTyjdfp.Name = "panelTyjdfp";
            this.panelTyjdfp.Size = new System.Drawing.Size(966, 496);
            this.panelTyjdfp.TabIndex = 23;
            this.panelTyjdfp.Visible = false;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(792, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
            this.lblzfczsm.TabIndex = 16;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblSWJGMC
            // 
            this.lblSWJGMC.AutoSize = true;
            this.lblSWJGMC.BackColor = System.Drawing.Color.White;
            this.lblSWJGMC.Location = new System.Drawing.Point(533, 154);
            this.lblSWJGMC.Name = "lblSWJGMC";
            this.lblSWJGMC.Size = new System.Drawing.Size(0, 12);
            this.lblSWJGMC.TabIndex = 15;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(475, 202);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 14;
            // 
            // lblNSRBM
            // 
            this.lblNSRBM.AutoSize = true;
            this.lblNSRBM.BackColor = System.Drawing.Color.White;
            this.lblNSRBM.Location = new System.Drawing.Point(504, 178);
            this.lblNSRBM.Name = "lblNSRBM";
            this.lblNSRBM.Size = new System.Drawing.Size(0, 12);
            this.lblNSRBM.TabIndex = 13;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFKFMC.Location = new System.Drawing.Point(155, 204);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 11;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(613, 428);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 10;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(225, 410);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 9;
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(611, 408);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(0, 12);
            this.lblHJXX.TabIndex = 8;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(156, 182);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 7;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(154, 158);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 6;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.BackColor = System.Drawing.Color.White;
            this.lblHY.Location = new System.Drawing.Point(400, 125);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(0, 12);
            this.lblHY.TabIndex = 5;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.White;
            this.lblKPRQ.Location = new System.Drawing.Point(156, 127);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 4;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(605, 260);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(114, 144);
            this.txtBZ.TabIndex = 3;
            // 
            // lsvPM
            // 
            this.lsvPM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lsvPM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPM.HideSelection = false;
            this.lsvPM.Location = new System.Drawing.Point(83, 260);
            this.lsvPM.Name = "lsvPM";
            this.lsvPM.Size = new System.Drawing.Size(522, 144);
            this.lsvPM.TabIndex = 2;
            this.lsvPM.UseCompatibleStateImageBehavior = false;
            this.lsvPM.View = System.Windows.Forms.View.Details;
            this.lsvPM.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 224;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 95;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 81;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 116;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(580, 107);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 1;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(578, 74);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 0;
            // 
            // UserControlZfGMFP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Location = new System.Drawing.Point(0, 3);
            this.Name = "UserControlZfGMFP";
            this.Size = new System.Drawing.Size(970, 623);
            this.Load += new System.EventHandler(this.UserControlZfGMFP_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelTyjdfp.ResumeLayout(false);
            this.panelTyjdfp.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panelMain;
        /// <summary>
        /// The constructor wires only the direct children of this panel, so a control added
        /// elsewhere gets no handler.
        /// </summary>
        private System.Windows.Forms.Panel panelTMiddle;
        /// <summary>
        /// Holds the invoice image and the labels that BindData fills. InitPage empties every child
        /// whose name begins with lbl.
        /// </summary>
        private System.Windows.Forms.Panel panelTyjdfp;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.TextBox txtBZ;
        /// <summary>
        /// Four columns with no visible header, filled by BindData with XMMC, DJ, MJ and JE.
        /// </summary>
        private System.Windows.Forms.ListView lsvPM;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblNSRBM;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label lblSWJGMC;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        /// <summary>
        /// The only control whose click starts a void. c_click also runs for it, after zf_click.
        /// </summary>
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        /// <summary>
        /// Hidden until blank mode is turned on. Its maximum length of 8 matches the number combo.
        /// </summary>
        private System.Windows.Forms.TextBox txtZFFPZH;
        /// <summary>
        /// Filled by LoadFPDM in Load. Its maximum length is 12 characters.
        /// </summary>
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label lblfpzh;
        /// <summary>
        /// Turns blank mode on or off. Getfpstate reads Checked to decide which kind of void is
        /// allowed.
        /// </summary>
        private System.Windows.Forms.CheckBox chbZFLX;
        /// <summary>
        /// Suggests entries from its own item list while typing. The 8-character limit here is the
        /// length that b_click and ct_KeyUp test for.
        /// </summary>
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Filled by Getczsm at the end of every InitPage.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        /// <summary>
        /// Hidden by the designer. When shown, it runs the same lookup as Enter for an 8-character
        /// number.
        /// </summary>
        private System.Windows.Forms.Button btn_CXFP;

        #endregion

    }
}
