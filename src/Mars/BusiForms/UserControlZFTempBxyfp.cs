/*
 * Voids invoices of category "50" in one of three ways: an issued invoice found by code and
 * number, a range of blank invoices, or a single blank invoice. The Load handler fills the code
 * list, and picking a code fills the number list. Picking a number, or pressing Enter on an
 * 8-character number, runs Getfpstate, which asks ZfChBIZ to check the input, sets ZF_BZ, and for
 * issued invoices loads header and detail rows through BindData. Clicking the void label runs
 * Getfpstate again, sends the matching request to the server, and on "ok" writes the local record
 * and clears the page through InitPage. ZF_BZ, zhty and list are shared by every handler and are
 * reset together by InitPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using System.IO.Ports;


using log4net;
using System.Reflection;
using Brivonor.Util;
namespace Mars.BusiForms
{
    /// <summary>
    /// Screen for voiding invoices of type "50". ZF_BZ holds the pending mode: 0 nothing to void, 1
    /// an issued invoice is loaded, 2 a blank range, 3 a single blank invoice. Each void is sent to
    /// the server first and recorded locally only after an "ok" reply.
    /// </summary>
    public class UserControlZFTempBxyfp : UserControl
    {
        #region 私有属性

        /// <summary>
        /// The logger is named after the declaring type, found by reflection, so every entry from
        /// this control carries its class name.
        /// </summary>
        private static readonly log4net.ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session object for the logged-in operator. It supplies the taxpayer and operator codes,
        /// the operator name, the server sequence number, the tax office fields and the main tab
        /// control. BussSend receives it by ref, so a send is able to reassign this field.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Written into the end-number box and every detail text box whenever InitPage clears the
        /// page.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
        private static readonly int TEXT_LEN = 20;

        /// <summary>
        /// All lookups, checks, record building and local inserts go through this single instance.
        /// </summary>
        private ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// Header of the invoice about to be voided. Getfpstate fills it in mode 1, and
        /// Bind_zhty_kbfpxx builds it in modes 2 and 3. The constructor's InitPage call sets it to
        /// null at once, so this initial instance is never used.
        /// </summary>
        private wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();
        /// <summary>
        /// Detail rows of the loaded invoice. It is non-null only after a mode 1 lookup, and blank
        /// voids set it to null before inserting.
        /// </summary>
        private List<wlfp_fpmx_zhty> list;
        /// <summary>
        /// Set only by Getfpstate and BindData, and reset to 0 by InitPage, by either combo box's
        /// text changing, and by the blank checkbox.
        /// </summary>
        int ZF_BZ = 0;

        /// <summary>
        /// Replaced in the Load handler with a year-month pattern before the number list is first
        /// filled.
        /// </summary>
        string time = Sys_Timer.CurTime.ToShortDateString();
        /// <summary>
        /// Copied from the session in the constructor and passed to the code-list load and the
        /// number-list query.
        /// </summary>
        string nsrbm;
        /// <summary>
        /// Operator code from the session, used with nsrbm to scope the code list and the number
        /// list.
        /// </summary>
        string ccode;
        /// <summary>
        /// Category code passed to every ZfChBIZ check and lookup and to Bind_zhty_kbfpxx, so this
        /// screen handles only this one category.
        /// </summary>
        string fpzlbm = "50";
        string hymc = "保险中介服务业";
        /// <summary>
        /// End number of a blank range. Getfpstate reads it from txtZFFPZH before deciding between
        /// range and single mode.
        /// </summary>
        string fpzh = "";
        /// <summary>
        /// The handlers read fpdm and fphm again from the two combo boxes before each use, so their
        /// stored values only matter inside one call.
        /// </summary>
        string fpdm = "";
        string fphm = "";
        #endregion

        #region 控件
        /// <summary>
        /// Owns the context menu. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtHYFL;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.TextBox txtJDHM;
        private System.Windows.Forms.TextBox txtJDDM;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Windows.Forms.TextBox txtLXDH;
        private System.Windows.Forms.TextBox txtSKDWDZ;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.TextBox txtFKSY;
        private System.Windows.Forms.TextBox txtSKDW;
        private System.Windows.Forms.TextBox txtSBH;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.TextBox txtFKDW;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.Panel panelMain;
        /// <summary>
        /// Panel holding the void controls. The constructor attaches handlers only to its direct
        /// children.
        /// </summary>
        private System.Windows.Forms.Panel panelTMiddle;
        /// <summary>
        /// Panel with the invoice background image. InitPage clears every TextBox directly on it.
        /// </summary>
        private System.Windows.Forms.Panel panelZFTempBxy;
        private System.Windows.Forms.TextBox txtFPHM;
        /// <summary>
        /// Clicking this label is the only action that sends a void.
        /// </summary>
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        /// <summary>
        /// End number of a blank range. It is a TextBox, so no handler is attached to it, and
        /// editing it does not reset ZF_BZ. zf_click reads it again through Getfpstate anyway.
        /// </summary>
        private System.Windows.Forms.TextBox txtZFFPZH;
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label lblfpzh;
        /// <summary>
        /// Blank-invoice mode switch. It is handled on Click, not CheckedChanged, so InitPage can
        /// uncheck it without calling c_click.
        /// </summary>
        private System.Windows.Forms.CheckBox chbZFLX;
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Operation notes. ZfChBIZ.Getczsm fills it each time InitPage runs.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the controls, then stores the session's taxpayer and operator codes, then clears
        /// the page, then wires the handlers. Setting up the handlers last keeps the InitPage call
        /// here from firing them.
        /// </summary>
        public UserControlZFTempBxyfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            // nsrbm and ccode stay fixed for the control's lifetime. The Load handler passes them
            // to LoadFPDM, and the number-list query uses them.
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            // InitPage runs before any handlers are attached, so its changes to the checkbox and
            // combo boxes do not trigger them here.
            InitPage();
            // Only controls directly on the top panel get handlers. Labels get both zf_click and
            // c_click. zf_click acts only for lblSave, and c_click acts only for the checkbox, so
            // for other labels it just re-reads code and number.
            foreach (Control c in panelTMiddle.Controls)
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
                // Each combo box gets three handlers: Enter runs a lookup, a pick from the list
                // runs a lookup or reloads numbers, and any text change drops the current mode.
                if (c is ComboBox)
                {
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    ((ComboBox)c).TextChanged += new EventHandler(c_TextChanged);
                }
                // The checkbox shares c_click with the labels. That handler tells them apart by
                // the sender's type name.
                if (c is CheckBox)
                {
                    ((CheckBox)c).Click += new EventHandler(c_click);
                }

            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Handles clicks on the panel labels and on the blank checkbox. It refreshes fpdm and fphm
        /// from the combo boxes before it checks the sender.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                // Matching is by exact type name, so a subclass of CheckBox would not be handled
                // here.
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox chb = (CheckBox)sender;
                    if (chb.Name.Equals("chbZFLX"))
                    {
                        // Switching to blank mode shows the end-number box and empties the number
                        // list. Switching back hides it and clears the end number, so a stale
                        // range cannot be picked up later. ZF_BZ is reset either way.
                        if (chbZFLX.Checked)
                        {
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
                            txtZFFPZH.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here only reports and logs. Mode and visibility stay as they were at
                // the point of failure.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Any typed or selected change to code or number invalidates the earlier lookup, so the
        /// void button has to look it up again.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ZF_BZ = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// One handler for both combo boxes. A new number starts a lookup at once, and a new code
        /// reloads the number list.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    if (cbo.Name.Equals("cboZFFPHM"))
                    {
                        // A pick from the number list runs the full check, so ZF_BZ matches the
                        // picked number.
                        Getfpstate();
                    }
                    if (cbo.Name.Equals("cboZFFPDM"))
                    {
                        // Changing the code empties the number list first, so numbers from the
                        // previous code never stay listed.
                        cboZFFPHM.Items.Clear();
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        // An empty code leaves the number list empty and makes no query.
                        if (fpdm.Length > 0)
                        {
                            // The query uses the year-month pattern built in the Load handler
                            // together with the taxpayer, the operator and the code. Each returned
                            // row must have an "fphm" column.
                            DataTable dt = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Numbers are added as plain strings. InitPage can then remove
                                    // the current one by comparing it with the trimmed combo box
                                    // text.
                                    cboZFFPHM.Items.Add(dr["fphm"].ToString());
                                }
                            }
                        }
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
        /// Runs on every key released in either combo box. fpdm and fphm are refreshed each time,
        /// even when no lookup follows.
        /// </summary>
        private void ct_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                // The length test below uses the untrimmed combo box text, while fphm holds the
                // trimmed value.
                fphm = cboZFFPHM.Text.ToString().Trim();
                // Lookup on Enter (key value 13) fires only once the number has all 8 characters,
                // the combo box's MaxLength.
                if (cboZFFPHM.Text.Length == 8 && e.KeyValue == 13 && sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    if (cbo.Name.Equals("cboZFFPHM"))
                    {
                        Getfpstate();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("释放按键时发生异常！");
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Closes this screen's tab only when the clicked picture box is named "pictureBoxClose".
        /// </summary>
        private void pb_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    if (pb.Name.Equals("pictureBoxClose"))
                    {
                        // Removes the tab whose name matches this control's Name from the
                        // session's main tab control.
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
        /// Performs the void selected by ZF_BZ. In every mode the order is: confirm with the user,
        /// send to the server, stop on any reply other than "ok", write locally through
        /// InsertTyjdfp, then clear the page on success. A "No" answer sends nothing and leaves the
        /// loaded state in place.
        /// </summary>
        private void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lbl = (Label)sender;
                    if (lbl.Name.Equals("lblSave"))
                    {
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        fphm = cboZFFPHM.Text.ToString().Trim();
                        // Read once here for the range dialog and the range request. Mode 3 reads
                        // it again just before its insert.
                        string zfzh = txtZFFPZH.Text.ToString().Trim();
                        // Stays No unless a confirmation dialog is shown and answered Yes.
                        DialogResult dr = DialogResult.No;
                        // ZF_BZ is reset to 0 by any edit in either combo box, so the mode is
                        // worked out again from the current inputs before anything is sent.
                        Getfpstate();
                        //1.作废已开具发票
                        if (ZF_BZ == 1 && zhty != null && list != null)
                        {
                            // Answering No leaves ZF_BZ at 1 and the invoice on screen, so the
                            // void can be tried again without a new lookup.
                            dr = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                // Status "2" goes to the server as as_fpzt and into the as_fpxx row.
                                zhty.FPZT = "2";
                                // The issued-invoice void takes its date from zfbiz.Getzfrq. The
                                // blank voids below format Sys_Timer.CurTime directly.
                                string zfrq = string.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                                // A new sender is created for each void and is given the session
                                // by ref.
                                BussSend send = new BussSend(ref selfInfo);
                                BussStruct bsZf = new BussStruct();
                                bsZf.bussid = "76129";
                                // Each datacol row names one parameter. The matching data row
                                // repeats that name and adds its value, in the same order.
                                bsZf.datacol = new string[][]
                                {
                                    new string[] { "as_userid" },
                                    new string[] { "as_fpdm" },
                                    new string[] { "as_fphm" },
                                    new string[] { "as_fpzt" },
                                    new string[] { "as_kpr" },
                                    new string[] { "as_zfrq" }
                                };
                                bsZf.data = new string[][]
                                {
                                    new string[] { "as_userid", selfInfo.Kpy_ccode },
                                    new string[] { "as_fpdm", zhty.FPDM },
                                    new string[] { "as_fphm", zhty.FPHM },
                                    new string[] { "as_fpzt", zhty.FPZT },
                                    new string[] { "as_kpr", selfInfo.Kpy_cname },
                                    new string[] { "as_zfrq", zfrq }
                                };
                                // Goes to the server address and port held statically on
                                // ClassUserInfo, with the taxpayer sequence number and a waiting
                                // message. Only a reply of exactly "ok" counts as success.
                                BussStruct retZf = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bsZf);
                                if (retZf.retmsg != "ok")
                                {
                                    // An error reply is "err" followed by BussStruct.sep_col and
                                    // then the text. Substring skips both, so with a one-character
                                    // separator the shown text starts at index 4. Any other reply
                                    // is shown whole.
                                    if (retZf.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                    {
                                        MessageBox.Show("发票作废失败：" + retZf.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + retZf.retmsg);
                                    }
                                    // The local record is written only after the server returns
                                    // "ok". On failure the loaded invoice stays on screen and
                                    // ZF_BZ is left at 1, so the user can retry.
                                    return;
                                }
                                if (list.Count > 0)
                                {
                                    // This structure is never sent to the server. It is built only
                                    // to be handed to the session's sdhAuth with the arguments "2"
                                    // and "0".
                                    BussStruct bsFpxx = new BussStruct();
                                    // Each inner array starts with its tag. The fpxx block names
                                    // 46 columns and the fpmx block names 19. Every data row
                                    // repeats its tag and then gives that many values, so an fpxx
                                    // row has 47 entries and an fpmx row has 20.
                                    bsFpxx.datacol = new string[][]
                                    {
                                        new string[] { "as_userid" },
                                        new string[]
                                        {
                                            "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt",
                                            "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh",
                                            "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs",
                                            "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5",
                                            "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx",
                                            "skdwdz", "fkdwdz", "cdeje"
                                        },
                                        new string[]
                                        {
                                            "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj",
                                            "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5",
                                            "zmdm", "cdeje"
                                        }
                                    };
                                    // Two header rows, one row per detail item, and a separator
                                    // row between neighbouring items: n items need 2 + n + (n - 1)
                                    // rows, so 3 items give 7 (userid, fpxx, item, sep, item, sep,
                                    // item). With no items the size would be 1, which is why this
                                    // block only runs when the list is non-empty.
                                    bsFpxx.data = new string[list.Count * 2 - 1 + 2][];
                                    // Row 0 carries the operator code and matches the first
                                    // datacol entry.
                                    bsFpxx.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                    // Values are positional and must stay in the same order and
                                    // count as the "as_fpxx" names in datacol. Both the bcrq and
                                    // kprq slots take BCRQ, and this happens before BCRQ is
                                    // overwritten below, so this row carries the stored value
                                    // rather than the void time.
                                    bsFpxx.data[1] = new string[]
                                    {
                                        "as_fpxx", zhty.FPDM, zhty.FPHM, zhty.FPZLBM, selfInfo.Nsr_swjgdm, selfInfo.Nsr_swjgmc,
                                        zhty.NSRBM, zhty.FPZT, zhty.FKFMC, zhty.FKFZJLX, zhty.FKFZJHM, zhty.ZBRBZ,
                                        zhty.SKFMC, zhty.SKFZJLX, zhty.SKFZJHM, zhty.SKFLXDH, zhty.FBRBZ,
                                        zhty.HJJE.ToString(), zhty.HJDX, zhty.SL.ToString(), zhty.SE.ToString(),
                                        zhty.WSPZH, zhty.BZ, zhty.KPR,
                                        zhty.BCRQ.ToString("yyyyMMddHHmmss"), zhty.BCRQ.ToString("yyyyMMddHHmmss"),
                                        zhty.DRCS.ToString(), zhty.USERID, zhty.USERNAME, zhty.MJLX,
                                        zhty.EXTPROP1, zhty.EXTPROP2, zhty.EXTPROP3, zhty.EXTPROP4, zhty.EXTPROP5,
                                        zhty.SBM, zhty.GSDJH, zhty.SWDJH, zhty.ZHG, zhty.XHG, zhty.JFD, zhty.YSGJ,
                                        zhty.SHKHSJ, zhty.HBLX, zhty.SKDWDZ, zhty.FKDWDZ, zhty.CDEJE.ToString()
                                    };
                                    // Detail rows start after the two header rows. With 3 items
                                    // the rows are: item 0 at 2, separator at 3, item 1 at 4,
                                    // separator at 5, item 2 at 6. row ends at 7, which equals the
                                    // array length.
                                    int row = 2;
                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        if (i > 0)
                                        {
                                            // The separator goes before every item except the
                                            // first, so n items get n - 1 separators.
                                            bsFpxx.data[row++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                        }
                                        // The 20 values line up with the "as_fpmx" names. Columns
                                        // this screen has no data for are filled with a single
                                        // space, so the row length still matches.
                                        bsFpxx.data[row++] = new string[]
                                        {
                                            "as_fpmx", list[i].ISERIAL.ToString(), zhty.FPDM, zhty.FPHM, list[i].XMMC,
                                            " ", " ", " ", list[i].MJ.ToString(), list[i].DJ.ToString(), " ",
                                            list[i].JE.ToString(), " ", " ", " ", " ", " ", " ",
                                            list[i].ZMDM, list[i].CDEJE.ToString()
                                        };
                                    }
                                    // Passes the built rows to the session's sdhAuth before the
                                    // local insert. This call is skipped when the invoice has no
                                    // detail rows.
                                    selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bsFpxx, "2", "0");
                                }
                                // BCRQ is set to the current time only after the server has
                                // accepted the void and the fpxx rows are built, so the local
                                // record stores the void time.
                                zhty.BCRQ = Sys_Timer.CurTime;
                                // Mode code 2 and a null end number are used for an issued void.
                                // Both blank paths pass 3 and their end number instead.
                                int result = zfbiz.InsertTyjdfp(zhty, list, 2, zhty.FPDM, zhty.FPHM, null, selfInfo.Sdhbz);
                                // Only a result of -1 or lower counts as failure. In that case no
                                // message is shown and the page, zhty and ZF_BZ are left as they
                                // are.
                                if (result > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        //2.空白发票段作废
                        else if (ZF_BZ == 2)
                        {
                            // A blank void has no issued data, so the record is built by
                            // Bind_zhty_kbfpxx and the detail list is dropped. InsertTyjdfp then
                            // receives a null list.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            // Blank voids take the current time directly, formatted as year
                            // through seconds with no separators.
                            string zfrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            // The prompt shows the range as start and end number joined by a dash.
                            dr = MessageBox.Show("确定要作废" + fphm + "—" + zfzh + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                BussSend send = new BussSend(ref selfInfo);
                                BussStruct bsKb = new BussStruct();
                                bsKb.bussid = "72109";
                                bsKb.datacol = new string[][]
                                {
                                    new string[] { "as_userid" },
                                    new string[] { "as_fpdm" },
                                    new string[] { "as_fpqh" },
                                    new string[] { "as_fpzh" },
                                    new string[] { "as_kpr" },
                                    new string[] { "as_zfrq" }
                                };
                                // The range goes to the server as a start number (as_fpqh, the
                                // typed number) and an end number (as_fpzh, the end-number box),
                                // under a different business id from single voids.
                                bsKb.data = new string[][]
                                {
                                    new string[] { "as_userid", selfInfo.Kpy_ccode },
                                    new string[] { "as_fpdm", fpdm },
                                    new string[] { "as_fpqh", fphm },
                                    new string[] { "as_fpzh", zfzh },
                                    new string[] { "as_kpr", selfInfo.Kpy_cname },
                                    new string[] { "as_zfrq", zfrq }
                                };
                                // The range request is sent once. The server receives both ends
                                // and no per-invoice list.
                                BussStruct retKb = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bsKb);
                                if (retKb.retmsg != "ok")
                                {
                                    if (retKb.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                    {
                                        MessageBox.Show("发票作废失败：" + retKb.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + retKb.retmsg);
                                    }
                                    // Unlike the other two modes, a failed range void also clears
                                    // the page, so the range has to be entered again.
                                    InitPage();
                                    return;
                                }
                                // zhty.FPDM and FPHM come from Bind_zhty_kbfpxx, which uses the
                                // typed code and start number, and zfzh is passed as the range
                                // end.
                                int result = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zfzh, selfInfo.Sdhbz);
                                if (result > -1)
                                {
                                    MessageBox.Show(fphm + "—" + zfzh + "空白发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        //3.单张空白发票作废
                        else if (ZF_BZ == 3)
                        {
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            // The time is taken before the confirmation dialog, so a slow answer
                            // does not move it.
                            string zfrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            dr = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                BussSend send = new BussSend(ref selfInfo);
                                BussStruct bsKb = new BussStruct();
                                // A single blank invoice uses the same business id and fields as
                                // an issued void. Its FPZT comes from Bind_zhty_kbfpxx, not from
                                // the "2" set in mode 1.
                                bsKb.bussid = "76129";
                                bsKb.datacol = new string[][]
                                {
                                    new string[] { "as_userid" },
                                    new string[] { "as_fpdm" },
                                    new string[] { "as_fphm" },
                                    new string[] { "as_fpzt" },
                                    new string[] { "as_kpr" },
                                    new string[] { "as_zfrq" }
                                };
                                bsKb.data = new string[][]
                                {
                                    new string[] { "as_userid", selfInfo.Kpy_ccode },
                                    new string[] { "as_fpdm", zhty.FPDM },
                                    new string[] { "as_fphm", zhty.FPHM },
                                    new string[] { "as_fpzt", zhty.FPZT },
                                    new string[] { "as_kpr", selfInfo.Kpy_cname },
                                    new string[] { "as_zfrq", zfrq }
                                };
                                // Same request shape as mode 1, but FPZT is whatever
                                // Bind_zhty_kbfpxx put in the record.
                                BussStruct retKb = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bsKb);
                                if (retKb.retmsg != "ok")
                                {
                                    if (retKb.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                    {
                                        MessageBox.Show("发票作废失败：" + retKb.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + retKb.retmsg);
                                    }
                                    return;
                                }
                                // Mode 3 is reached only when the end number is empty or equal to
                                // the start number, so zfzh here is one of those two.
                                zfzh = txtZFFPZH.Text.ToString().Trim();
                                // Same mode code 3 as a range. The end number is either empty or
                                // equal to the start.
                                int result = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zfzh, selfInfo.Sdhbz);
                                if (result > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this message shows the whole exception text,
                // including its stack trace, not just the message.
                MessageBox.Show("作废发票失败！" + ex.ToString());
                _log.Error(ex);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Sets ZF_BZ from the code, the start number, the end number and the checkbox, and stops
        /// at the first rule that matches. For example, start 00000010 with end 00000015 is a range
        /// and becomes mode 2 if YZ_FPZH accepts it. With end 00000010 or an empty end, it goes to
        /// the single-invoice check: issued gives 1, not issued with the box ticked gives 3. Every
        /// rejection calls InitPage, which also unticks the box.
        /// </summary>
        private void Getfpstate()
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                // Read from the box even while it is hidden. Hiding it also empties it, so an
                // empty value means single-invoice mode.
                fpzh = txtZFFPZH.Text.ToString().Trim();
                // A zero result from YZ_FPGS clears the page and leaves ZF_BZ at 0, so no void can
                // follow.
                if (zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2) == 0)
                {
                    // InitPage also unticks the blank checkbox and removes this number from the
                    // list, so the user has to enter both again.
                    InitPage();
                    return;
                }
                // A non-empty end number that differs from the start means a range. The box can
                // only be filled while the blank checkbox is checked, because unchecking clears
                // it. An end number equal to the start falls through and is handled as a single
                // invoice.
                if (fpzh.Length > 0 && fphm != fpzh)
                {
                    // YZ_FPZH gets the end number first and the start number second. false rejects
                    // the range.
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        ZF_BZ = 0;
                        InitPage();
                    }
                    else
                    {
                        ZF_BZ = 2;
                    }
                    return;
                }
                // From the messages below, state 1 means already issued and state 0 means not
                // issued. Any other value clears the page without a message.
                int state = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 2, 0);
                if (state == 1 && chbZFLX.Checked)
                {
                    MessageBox.Show("该张发票已开具,不能空白作废!");
                    InitPage();
                    return;
                }
                if (state == 1)
                {
                    // New empty instances are passed to the selects, and whatever the selects
                    // return replaces them.
                    zhty = new wlfp_fpk_zhty();
                    list = new List<wlfp_fpmx_zhty>();
                    // Header and detail rows are read fresh for each lookup. BindData sets ZF_BZ
                    // to 1 only if both come back non-null.
                    zhty = zfbiz.select_ZHTY(fpdm, fphm, zhty, selfInfo, this.Name, fpzlbm, 2);
                    list = zfbiz.select_ZHTYMX(fpdm, fphm, list, selfInfo, this.Name, fpzlbm, 2);
                    BindData(zhty, list);
                    return;
                }
                // A blank void of one invoice needs the checkbox ticked and a state of 0.
                if (state == 0 && chbZFLX.Checked)
                {
                    ZF_BZ = 3;
                }
                else
                {
                    if (state == 0 && !chbZFLX.Checked)
                    {
                        MessageBox.Show("该发票未开具！");
                        InitPage();
                        return;
                    }
                    // Any state other than 0 or 1 ends here. The page is cleared and no message is
                    // shown.
                    InitPage();
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged, with no message. ZF_BZ is reset to 0 so nothing
                // is ready to void.
                ZF_BZ = 0;
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the screen to its empty state: no mode, no loaded invoice, single-invoice mode,
        /// detail boxes blank.
        /// </summary>
        private void InitPage()
        {
            // Called after each successful void, after each rejected lookup and at construction,
            // so the next void always starts from mode 0.
            try
            {
                ZF_BZ = 0;
                // Dropping the header and details here is why mode 1 checks both for null before
                // voiding.
                zhty = null;
                list = null;
                // Changing Checked in code fires no Click, so c_click does not run here.
                chbZFLX.Checked = false;
                lblfpzh.Visible = false;
                txtZFFPZH.Visible = false;
                txtZFFPZH.Text = TI_SHI_NULL;
                // Turns the void controls back on each time the page is reset.
                picSave.Enabled = true;
                lblSave.Enabled = true;
                if (cboZFFPHM.Text.Trim().ToString() != "")
                {
                    // The number just handled is removed from the drop-down list, so after a void
                    // or a failed lookup it cannot be picked again without typing it.
                    cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
                }
                // Only TextBoxes are cleared. The LabelX with the operation notes is refilled by
                // Getczsm instead.
                foreach (Control c in panelZFTempBxy.Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).BorderStyle = BorderStyle.None;
                        c.Text = TI_SHI_NULL;
                    }
                }
                zfbiz.Getczsm(lblzfczsm, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// The parameters hide the fields of the same names. The method only reads the values
        /// passed in, and its one change to shared state is ZF_BZ. When either argument is null it
        /// does nothing, and ZF_BZ keeps its value.
        /// </summary>
        private void BindData(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                if (zhty != null && list != null)
                {
                    txtFPDM.Text = zhty.FPDM;
                    txtFPHM.Text = zhty.FPHM;
                    // Code and number are shown twice, in the header boxes and in a second pair on
                    // the form.
                    txtJDDM.Text = zhty.FPDM;
                    txtJDHM.Text = zhty.FPHM;
                    txtHYFL.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());
                    // Issue date shown as year, month and day separated by dashes.
                    txtKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                    txtFKDW.Text = zhty.FKFMC;
                    txtFKSY.Text = zhty.WSPZH;
                    txtBZ.Text = zhty.BZ;
                    txtSKDW.Text = zhty.SKFMC;
                    txtSBH.Text = zhty.NSRBM;
                    txtSKDWDZ.Text = zhty.SKDWDZ;
                    txtKPR.Text = zhty.KPR;
                    txtLXDH.Text = zhty.SKFLXDH;
                    // Each pass overwrites the same two boxes, so only the last detail item's name
                    // and amount stay visible.
                    for (int i = 0; i < list.Count; i++)
                    {
                        txtHJDX.Text = list[i].XMMC;
                        txtHJXX.Text = list[i].JE.ToString();
                    }
                    // Set last, so an exception in any binding line above skips it.
                    ZF_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                // An exception while binding, for example EXTPROP3 being null, clears the page, so
                // a half-filled invoice never remains with ZF_BZ set to 1.
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Builds the number-list filter, then loads the codes. It runs before the user can pick a
        /// code, so time is ready before the first number query.
        /// </summary>
        private void UserControlZFTempBxyfp_Load(object sender, EventArgs e)
        {
            try
            {
                cboZFFPDM.Location = new Point(230, 3);
                // Only months below 10 get the extra zero. Month 3 gives "-03%" and month 12 gives
                // "-12%", each after the year.
                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                // Replaces the initial short-date value with year, "-", the zero-padded month and
                // "%". This is the filter used to fill the number list.
                time = month < 10 ? year + "-0" + month + "%" : year + "-" + month + "%";
                // Without any invoice codes the whole screen is disabled.
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM, cboZFFPDM, 2))
                {
                    // Disabling the main panel also disables every control inside it, so nothing
                    // on the screen can be used.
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
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Releases the components container when the control is disposed, then the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the top void panel and the invoice panel inside the main panel, and attaches
        /// the Load handler. The number combo box and the end-number box each take at most 8
        /// characters. The number box suggests entries from its own list items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSave = new System.Windows.Forms.Label();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelZFTempBxy = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.txtHYFL = new System.Windows.Forms.TextBox();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtLXDH = new System.Windows.Forms.TextBox();
            this.txtSKDWDZ = new System.Windows.Forms.TextBox();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.txtFKSY = new System.Windows.Forms.TextBox();
            this.txtSKDW = new System.Windows.Forms.TextBox();
            this.txtSBH = new System.Windows.Forms.TextBox();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.CMSMBTool.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelZFTempBxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(32, 8);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 194;
            this.lblSave.Text = "[作废]";
            // 
            // CMSMBTool
            // 
            this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.CMSMBTool.Name = "CMSMBTool";
            this.CMSMBTool.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelZFTempBxy);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(908, 671);
            this.panelMain.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label5.Location = new System.Drawing.Point(5, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(928, 2);
            this.label5.TabIndex = 189;
            this.label5.Text = "label5";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Location = new System.Drawing.Point(4, 2);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(876, 27);
            this.panelTMiddle.TabIndex = 24;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlZFTempBxyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(6, 1);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 193;
            this.picSave.TabStop = false;
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(598, 3);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 76;
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(230, 3);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 73;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(538, 7);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 75;
            this.lblfpzh.Text = "发票止号";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(84, 6);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 70;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(417, 3);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(171, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 71;
            this.label3.Text = "发票代码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(357, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 72;
            this.label4.Text = "发票号码";
            // 
            // panelZFTempBxy
            // 
            this.panelZFTempBxy.BackgroundImage = global::UserControlZFTempBxyfp.Properties.Resources.自开保险代理业发票;
            this.panelZFTempBxy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelZFTempBxy.Controls.Add(this.lblzfczsm);
            this.panelZFTempBxy.Controls.Add(this.txtHYFL);
            this.panelZFTempBxy.Controls.Add(this.txtFPDM);
            this.panelZFTempBxy.Controls.Add(this.txtJDHM);
            this.panelZFTempBxy.Controls.Add(this.txtJDDM);
            this.panelZFTempBxy.Controls.Add(this.txtKPR);
            this.panelZFTempBxy.Controls.Add(this.txtHJDX);
            this.panelZFTempBxy.Controls.Add(this.txtLXDH);
            this.panelZFTempBxy.Controls.Add(this.txtSKDWDZ);
            this.panelZFTempBxy.Controls.Add(this.txtBZ);
            this.panelZFTempBxy.Controls.Add(this.txtFKSY);
            this.panelZFTempBxy.Controls.Add(this.txtSKDW);
            this.panelZFTempBxy.Controls.Add(this.txtSBH);
            this.panelZFTempBxy.Controls.Add(this.txtHJXX);
            this.panelZFTempBxy.Controls.Add(this.txtFKDW);
            this.panelZFTempBxy.Controls.Add(this.txtKPRQ);
            this.panelZFTempBxy.Controls.Add(this.txtFPHM);
            this.panelZFTempBxy.Location = new System.Drawing.Point(2, 37);
            this.panelZFTempBxy.Name = "panelZFTempBxy";
            this.panelZFTempBxy.Size = new System.Drawing.Size(840, 493);
            this.panelZFTempBxy.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(666, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
            this.lblzfczsm.TabIndex = 1071;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = System.Drawing.Color.White;
            this.txtHYFL.Location = new System.Drawing.Point(247, 69);
            this.txtHYFL.MaxLength = 8;
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new System.Drawing.Size(152, 21);
            this.txtHYFL.TabIndex = 1070;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(520, 32);
            this.txtFPDM.MaxLength = 8;
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new System.Drawing.Size(130, 21);
            this.txtFPDM.TabIndex = 1069;
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(477, 156);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(133, 21);
            this.txtJDHM.TabIndex = 1068;
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = System.Drawing.Color.White;
            this.txtJDDM.Location = new System.Drawing.Point(477, 109);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new System.Drawing.Size(133, 21);
            this.txtJDDM.TabIndex = 1066;
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(517, 429);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new System.Drawing.Size(92, 21);
            this.txtKPR.TabIndex = 22;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(153, 205);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(222, 21);
            this.txtHJDX.TabIndex = 15;
            // 
            // txtLXDH
            // 
            this.txtLXDH.BackColor = System.Drawing.Color.White;
            this.txtLXDH.Location = new System.Drawing.Point(477, 375);
            this.txtLXDH.Name = "txtLXDH";
            this.txtLXDH.ReadOnly = true;
            this.txtLXDH.Size = new System.Drawing.Size(133, 21);
            this.txtLXDH.TabIndex = 21;
            // 
            // txtSKDWDZ
            // 
            this.txtSKDWDZ.BackColor = System.Drawing.Color.White;
            this.txtSKDWDZ.Location = new System.Drawing.Point(115, 379);
            this.txtSKDWDZ.Name = "txtSKDWDZ";
            this.txtSKDWDZ.ReadOnly = true;
            this.txtSKDWDZ.Size = new System.Drawing.Size(260, 21);
            this.txtSKDWDZ.TabIndex = 20;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.Location = new System.Drawing.Point(115, 250);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(494, 53);
            this.txtBZ.TabIndex = 17;
            // 
            // txtFKSY
            // 
            this.txtFKSY.BackColor = System.Drawing.Color.White;
            this.txtFKSY.Location = new System.Drawing.Point(115, 156);
            this.txtFKSY.Name = "txtFKSY";
            this.txtFKSY.Size = new System.Drawing.Size(260, 21);
            this.txtFKSY.TabIndex = 8;
            // 
            // txtSKDW
            // 
            this.txtSKDW.BackColor = System.Drawing.Color.White;
            this.txtSKDW.Location = new System.Drawing.Point(115, 323);
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.ReadOnly = true;
            this.txtSKDW.Size = new System.Drawing.Size(260, 21);
            this.txtSKDW.TabIndex = 18;
            // 
            // txtSBH
            // 
            this.txtSBH.BackColor = System.Drawing.Color.White;
            this.txtSBH.Location = new System.Drawing.Point(477, 321);
            this.txtSBH.Name = "txtSBH";
            this.txtSBH.ReadOnly = true;
            this.txtSBH.Size = new System.Drawing.Size(133, 21);
            this.txtSBH.TabIndex = 19;
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(506, 203);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.Size = new System.Drawing.Size(103, 21);
            this.txtHJXX.TabIndex = 16;
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(115, 109);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.Size = new System.Drawing.Size(260, 21);
            this.txtFKDW.TabIndex = 7;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(78, 69);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(86, 21);
            this.txtKPRQ.TabIndex = 4;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(520, 59);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.Size = new System.Drawing.Size(130, 21);
            this.txtFPHM.TabIndex = 6;
            // 
            // UserControlZFTempBxyfp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlZFTempBxyfp";
            this.Size = new System.Drawing.Size(908, 671);
            this.Load += new System.EventHandler(this.UserControlZFTempBxyfp_Load);
            this.CMSMBTool.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelZFTempBxy.ResumeLayout(false);
            this.panelZFTempBxy.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
