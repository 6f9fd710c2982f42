/*
 * Lets a clerk void an issued medical invoice, a single blank invoice or a run of blank numbers,
 * chosen by code and number. Load fills the code combo, and picking a code fills the number combo.
 * A lookup in Getfpstate, started by the button, by Enter or by picking a number, checks the pair
 * and sets ZF_BZ to the route found. For an issued invoice it also loads the header zhty and the
 * items list through BindData. Clicking the save label runs the lookup again, asks for
 * confirmation, sends the request through BussSend and, on an "ok" reply, writes the local record
 * with InsertTyjdfp before InitPage resets the page. The fields fpdm, fphm, fpzh, ZF_BZ, zhty and
 * list are shared by these handlers and hold the result of the latest lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Util;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business; //add 2014/07/09
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp; //add 2014/07/09
using Brivonor.Bussiness.Controls; //add 2014/05/23
using System.Text.RegularExpressions; //add 2014/06/19 正则表达式
using log4net;
using System.Reflection;
namespace Mars.BusiForms
{
    /// <summary>
    /// Screen for voiding medical invoices of type fpzlbm. Each void is sent to the server first
    /// and then recorded locally through ZfChBIZ. A failed server reply stops before the local
    /// record.
    /// </summary>
    public class UserControlZfYlfp : UserControl
    {
        /// <summary>
        /// Logger keyed to this class. Each catch block in the class writes here. All of them
        /// except the one in Getfpstate also show a message box.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        //add 2014/07/10
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Text used to blank controls in InitPage and in the slot clearing of BindData.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
        /// <summary>
        /// Width threshold for one item slot in BindData. Each started block of this many
        /// characters in an item name uses one slot.
        /// </summary>
        private static readonly int TEXT_LEN = 20; //add 2014/10/23
        /// <summary>
        /// Does every database lookup and check in this screen and writes the local void record.
        /// Created once and reused for the life of the control.
        /// </summary>
        private ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// Item lines of the invoice found by the last lookup. InitPage sets it to null, and both
        /// blank paths set it to null before recording.
        /// </summary>
        private List<wlfp_fpmx_zhty> list;
        /// <summary>
        /// Header of the invoice found by the last lookup. The constructor's InitPage call sets it
        /// to null at once, so this initial object is never used for a void.
        /// </summary>
        private wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();
        /// <summary>
        /// Date filter passed to select_ZFZHTYFPHM when the code changes. Load replaces this short
        /// date with a month pattern before the user can pick a code.
        /// </summary>
        private string time = Sys_Timer.CurTime.ToShortDateString(); //add 2015/07/14
        /// <summary>
        /// Read once from selfInfo in the constructor and passed to LoadFPDM and select_ZFZHTYFPHM.
        /// </summary>
        private string nsrbm; //add 2014/05/26 纳税人编码
        /// <summary>
        /// Read once from selfInfo in the constructor. Used with nsrbm to scope the code and number
        /// lists.
        /// </summary>
        private string ccode; //add 2014/06/26 开票员编码
        /// <summary>
        /// Passed to every validation and lookup call and to Bind_zhty_kbfpxx, so all queries on
        /// this screen are limited to this one kind.
        /// </summary>
        private string fpzlbm = "52"; //add 2014/06/19 发票种类编码-医疗发票
        /// <summary>
        /// Reset to 0 by InitPage, by toggling the blank checkbox and by any text change in either
        /// combo. Only Getfpstate and BindData raise it.
        /// </summary>
        private int ZF_BZ = 0; //add 2014/08/20 0 未查询 1 正常发票 2 空白发票作废  3空白发票
        /// <summary>
        /// End number of a blank range. Getfpstate reads it from txtZFFPZH and compares it with
        /// fphm to tell a range from a single invoice.
        /// </summary>
        private string fpzh = ""; //add 2014/08/20
        //
        private string fpdm = ""; //add 2014/06/26
        /// <summary>
        /// fpdm and fphm are reread from the two combos by most handlers before use. zf_click
        /// relies on the copies taken just before its own Getfpstate call.
        /// </summary>
        private string fphm = ""; //add 2014/06/26

        /// <summary>
        /// InitializeComponent never assigns it, so the check in Dispose finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Toolbar strip. The constructor wires events by walking only this panel's direct
        /// children, so a control moved out of it loses its handlers.
        /// </summary>
        private System.Windows.Forms.Panel panelTMiddle;
        /// <summary>
        /// Re-enabled by InitPage together with lblSave. Only lblSave starts a void, because
        /// pb_click acts only on a control named pictureBoxClose.
        /// </summary>
        private System.Windows.Forms.PictureBox picSave;
        /// <summary>
        /// Load disables the whole screen through this panel when no invoice codes can be loaded.
        /// </summary>
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblSave;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Holds the invoice preview. InitPage clears all of its TextBoxes, and BindData finds the
        /// item slots in it by name.
        /// </summary>
        private System.Windows.Forms.Panel panelYlfp;
        /// <summary>
        /// Drop-down list with two fixed entries. InitPage disables it, and BindData writes FKFZJLX
        /// into its Text.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFKDWLX;
        private System.Windows.Forms.TextBox txtFKDWHM;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.TextBox txtHJDX;
        /// <summary>
        /// txtPM1..3 and txtJE1..3 are the three item slots. BindData addresses them as "txtPM" + j
        /// and "txtJE" + j, so their names must keep this pattern.
        /// </summary>
        private System.Windows.Forms.TextBox txtJE3;
        private System.Windows.Forms.TextBox txtPM3;
        private System.Windows.Forms.TextBox txtJE2;
        private System.Windows.Forms.TextBox txtPM2;
        private System.Windows.Forms.TextBox txtJE1;
        private System.Windows.Forms.TextBox txtPM1;
        private System.Windows.Forms.TextBox txtSBH;
        private System.Windows.Forms.TextBox txtFKDW;
        private System.Windows.Forms.TextBox txtKPRQ;
        /// <summary>
        /// End number for a blank range, with a MaxLength of 8. It is only visible while chbZFLX is
        /// checked.
        /// </summary>
        private System.Windows.Forms.TextBox txtZFFPZH;
        /// <summary>
        /// Invoice code. LoadFPDM fills it on Load, and changing the selection reloads cboZFFPHM.
        /// </summary>
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label lblfpzh;
        /// <summary>
        /// Blank-invoice mode. A user click runs c_click, and InitPage unchecks it without raising
        /// Click.
        /// </summary>
        private System.Windows.Forms.CheckBox chbZFLX;
        /// <summary>
        /// Invoice number, with a MaxLength of 8. Its suggestions come from select_ZFZHTYFPHM for
        /// the selected code.
        /// </summary>
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Windows.Forms.TextBox txtJDH;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Instruction text filled by zfbiz.Getczsm on every InitPage call.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        /// <summary>
        /// Lookup button. b_click runs Getfpstate only when cboZFFPHM holds 8 characters.
        /// </summary>
        private System.Windows.Forms.Button btn_CXFP;

        /// <summary>
        /// selfInfo has to be stored first and InitializeComponent has to run before InitPage,
        /// because InitPage touches the controls. Handlers are attached only after InitPage, so its
        /// changes to the combos raise no handler here.
        /// </summary>
        public UserControlZfYlfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            // nsrbm and ccode are taken from selfInfo only here. Later changes to selfInfo do not
            // reach the lists.
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode; //add 2014/06/17 开票员编码
            //add 2014/05/06 开票员管理 start
            this.InitPage();
            //add 2014/05/06 开票员管理 end

            #region 控件事件
            //add 2014/05/22 为控件绑定事件 start
            foreach (Control c in this.panelTMiddle.Controls)
            {
                // Each handler picks its control by Name, so renaming a control in the designer
                // silently cuts off its behaviour. Labels get both zf_click and c_click; c_click
                // only reads code and number for them.
                if (c is Label )
                {
                    ((Label)c).Click += new EventHandler(this.zf_click);
                }
            }
            //add 2014/08/18 作废控件添加点击事件 start
            foreach (Control c in this.panelTMiddle.Controls)
            {
                // pb_click acts only on a control named pictureBoxClose and ignores every other
                // PictureBox.
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new EventHandler(this.pb_click);
                }
            }
            
            //add 2014/08/18 复选框事件
            foreach (Control c in this.panelTMiddle.Controls)
            {
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(this.c_click);
                }
            }
            //add 2014/08/18 项目添加框绑定事件
            foreach (Control c in panelTMiddle.Controls)
            {
                // Enter in either combo reaches ct_KeyUp, but only cboZFFPHM starts a lookup
                // there.
                if (c is ComboBox)
                {
                    // Both combos get all three handlers. The TextChanged one drops any earlier
                    // lookup result by resetting ZF_BZ.
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
            }
            //add 2014/08/18 复选框事件
            foreach (Control c in panelTMiddle.Controls)
            {
                // A user click on chbZFLX switches blank mode on or off in c_click.
                if (c is CheckBox)
                {
                    ((CheckBox)c).Click += new EventHandler(this.c_click);
                }
            }
            //add 2014/08/20 按钮事件
            foreach (Control c in panelTMiddle.Controls)
            {
                // btn_CXFP is the only Button in panelTMiddle, and b_click checks its name anyway.
                if (c is Button)
                {
                    ((Button)c).Click += new EventHandler(this.b_click);
                }
            }
            //add 2014/05/22 为控件绑定事件 end
            #endregion
        }
        //add 2014/08/20 按钮事件
        private void b_click(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to Buttons in the constructor.
            Button b = (Button)sender;
            if (b.Name.Equals("btn_CXFP"))
            {
                // Only a full 8-character number, the combo's MaxLength, is looked up.
                if (cboZFFPHM.Text.Length == 8)
                {
                    // Getfpstate shows nothing for a valid issued invoice other than the fields
                    // filled by BindData. Its outcome is kept in ZF_BZ.
                    this.Getfpstate();
                }
            }
        }
        //add 2014/08/18 复选框事件 start
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                fpdm = this.cboZFFPDM.Text.ToString().Trim();
                fphm = this.cboZFFPHM.Text.ToString().Trim();
                // Compares the exact runtime type name, so a control derived from CheckBox would
                // not pass this test.
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox cb = (CheckBox)sender;
                    if (cb.Name.Equals("chbZFLX"))
                    {
                        if (this.chbZFLX.Checked)
                        {
                            // lblfpzh and txtZFFPZH are shown and hidden together so the end
                            // number is only typed in blank mode.
                            lblfpzh.Visible = true;
                            txtZFFPZH.Visible = true;
                            this.ZF_BZ = 0;
                            // Entering blank mode forgets any earlier lookup and empties the
                            // number suggestions, so the number has to be typed.
                            cboZFFPHM.Items.Clear();
                        }
                        else
                        {
                            lblfpzh.Visible = false;
                            this.txtZFFPZH.Visible = false;
                            // Leaving blank mode clears the end number, so a later lookup cannot
                            // take a stale range.
                            this.ZF_BZ = 0;
                            // Once the box is empty, Getfpstate skips the range branch, and that
                            // branch only starts on a non-empty end number.
                            this.txtZFFPZH.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here is shown and logged and leaves the checkbox in its new state.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        //add 2014/08/18 文本改变事件
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Raised by typing and also by code that changes the combo text, so every change
                // drops the last lookup result until a new lookup runs.
                this.ZF_BZ = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("作废发票号码发生改变时发生异常：" + ex);
            }
        }
        //add 2014/08/18 选择项改变事件 start
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Exact type-name check, as in c_click.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cb = (ComboBox)sender;
                    // Picking a number from the list looks it up at once, without the button.
                    if (cb.Name.Equals("cboZFFPHM"))
                    {
                        // The items come from select_ZFZHTYFPHM, so there is no 8-character check
                        // on this path, unlike the button and Enter paths.
                        this.Getfpstate();
                    }
                    if (cb.Name.Equals("cboZFFPDM"))
                    {
                        // Switching the code reloads the numbers for that code, this payer and
                        // clerk, and the month pattern in time. An empty code leaves the list
                        // empty.
                        this.cboZFFPHM.Items.Clear();
                        fpdm = this.cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            DataTable dt = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            // An empty table leaves the list empty, and the number then has to be
                            // typed.
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Each row's fphm column becomes one suggestion, in the row
                                    // order of dt.
                                    this.cboZFFPHM.Items.Add(dr["fphm"].ToString());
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
            //add 2014/08/18 选择项改变事件 end
        }
        private void ct_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // fpdm and fphm are refreshed on every key release, not only on Enter.
                fpdm = this.cboZFFPDM.Text.ToString().Trim();
                fphm = this.cboZFFPHM.Text.ToString().Trim();
                // Enter (key value 13) on a complete 8-character number starts the lookup.
                if (this.cboZFFPHM.Text.Length == 8 && e.KeyValue == 13)
                {
                    if (sender.GetType().Name.Equals("ComboBox"))
                    {
                        ComboBox cb = (ComboBox)sender;
                        // cboZFFPDM gets this handler too, but Enter in it starts no lookup.
                        if (cb.Name.Equals("cboZFFPHM"))
                        {
                            this.Getfpstate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows a fixed message, and the exception itself goes only to the log.
                MessageBox.Show("释放按键时发生异常！");
                _log.Error(ex);
            }
        }

        //add 2014/08/18 pictureBox点击方法 start
        private void pb_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    if (pb.Name.Equals("pictureBoxClose"))
                    {
                        // Closes the tab whose name matches this control's Name, which the
                        // designer sets to "UserControlZfYlfp".
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name); //add 2014/08/19
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
            //add 2014/08/18 pictureBox点击方法 end
        }

        //2014/08/03 Modify 添加空白发票作废方式  start
        private void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label l = (Label)sender;
                    // lblSave is the only label that starts a void. The other labels in the strip
                    // pass through this method and do nothing.
                    if (l.Name.Equals("lblSave"))
                    {
                        fpdm = this.cboZFFPDM.Text.ToString().Trim();
                        fphm = this.cboZFFPHM.Text.ToString().Trim();
                        // The end number is read here, before the lookup, and is used for the
                        // range prompt and request.
                        string zffpzh = this.txtZFFPZH.Text.ToString().Trim();
                        // Starts as No, so nothing is sent unless a branch's confirmation returns
                        // Yes.
                        DialogResult dr = DialogResult.No;
                        // Any text change in the code or number combo resets ZF_BZ to 0. The
                        // lookup runs again here so that ZF_BZ, zhty and list match what is on
                        // screen right before voiding.
                        this.Getfpstate();
                        if (ZF_BZ == 1 && zhty != null && list != null) //正常作废
                        {
                            //add 2014/08/20 弹出警示框
                            dr = MessageBox.Show("确定要作废该发票吗？", "提示",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Status "2" is set once confirmed and is what goes out as as_fpzt.
                                zhty.FPZT = "2";
                                // The void date comes from Getzfrq applied to the current time,
                                // while the blank paths format the clock directly.
                                string bcrq = string.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                                //2014/06/26 Add 报文加入上传服务器的过程 start 
                                BussSend zfsend = new BussSend(ref selfInfo);
                                BussStruct zf_bs = new BussStruct();
                                zf_bs.bussid = "76129";
                                // datacol names the six parameters, and data repeats each name
                                // with its value in the same order, as the index notes show. Both
                                // arrays must be changed together.
                                zf_bs.datacol = new string[][] {
                             new string[]{"as_userid" }, //0
                             new string[]{"as_fpdm" }, //1
                             new string[]{"as_fphm" }, //2
                             new string[]{"as_fpzt" }, //3
                             new string[]{"as_kpr" }, //4
                             new string[]{"as_zfrq" } //5
                             };

                                zf_bs.data = new string[][] {
                             new string[]{"as_userid", selfInfo.Kpy_ccode},
                             new string[]{"as_fpdm", zhty.FPDM},
                             new string[]{"as_fphm", zhty.FPHM},
                             new string[]{"as_fpzt", zhty.FPZT},
                             new string[]{"as_kpr", selfInfo.Kpy_cname},
                             new string[]{"as_zfrq", bcrq }
                        };
                                // Sends to the shared server address tagged with Nsr_sxh. Only the
                                // exact reply "ok" counts as success, and any other text stops
                                // before the local record.
                                BussStruct retbs1 = zfsend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh,
                                                                   "正在保存到服务器，请稍后……", ref zf_bs);
                                //2014/06/26 Add 报文加入上传服务器的过程 end
                                if (retbs1.retmsg != "ok")
                                {
                                    // A reply that starts with "err" plus the column separator
                                    // carries its message after that prefix, and only that message
                                    // is shown. Any other reply is shown whole.
                                    if (retbs1.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        // Takes the text after the prefix. With a one-character
                                        // separator s, the prefix has 3 + 1 = 4 characters, so the
                                        // reply "err" + s + "X" shows just "X".
                                        MessageBox.Show("发票作废失败：" + retbs1.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + retbs1.retmsg);
                                    }
                                    // FPZT stays "2" on this zhty object, but the next click's
                                    // Getfpstate builds a fresh header before any new request.
                                    return;
                                }
                                ///2014年12月16日添加 begin
                                if (list.Count > 0)
                                {
#region 销项表记录 2014-12-16
                                    // This structure goes to selfInfo.sdhAuth, not to MsgSend, and
                                    // has no bussid.
                                    BussStruct bs13_1 = new BussStruct();
                                    // In each row the first entry is the parameter name and the
                                    // rest are column names. The data rows below follow the same
                                    // layout.
                                    bs13_1.datacol = new string[][] {
                    new string[]{"as_userid"},
                    new string[]{"as_fpxx","fpdm","fphm" ,"fpzlbm","swjgdm" ,"swjgmc" ,"nsrbm",
                        "fpzt","fkfmc","fkfzjlx","fkfzjhm","zbrbz","skfmc","skfzjlx","skfzjhm",
                        "skflxdh","fbrbz","hjje","hjdx","sl","se","wspzh","bz",
                        "kpr","bcrq","kprq","drcs","userid","username","mjlx",
                        "extprop1","extprop2","extprop3","extprop4","extprop5",
                        "sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"},
                    new string[]{"as_fpmx",
                        "iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj",
                        "kxxz","je","wspzh","extprop1","extprop2","extprop3","extprop4",
                        "extprop5","zmdm","cdeje"} };

                                    // Size is two header rows plus one row per item plus a
                                    // separator row between items. For 3 items, 3*2-1+2 = 7 slots:
                                    // 0 userid, 1 fpxx, 2 item, 3 separator, 4 item, 5 separator,
                                    // 6 item. The list.Count > 0 guard keeps it at 3 or more.
                                    bs13_1.data = new string[list.Count * 2 - 1 + 2][];
                                    // Row 0 carries the user, and row 1 carries the header values.
                                    bs13_1.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                    // Values must stay in the order of the as_fpxx column names
                                    // above. BCRQ fills both the bcrq and the kprq column.
                                    bs13_1.data[1] = new string[] {
                    "as_fpxx", 
                    zhty.FPDM, 
                    zhty.FPHM, 
                    zhty.FPZLBM, 
                    selfInfo.Nsr_swjgdm, 
                    selfInfo.Nsr_swjgmc, 
                    zhty.NSRBM, 
                    zhty.FPZT, 
                    zhty.FKFMC, 
                    zhty.FKFZJLX, 
                    zhty.FKFZJHM, 
                    zhty.ZBRBZ, 
                    zhty.SKFMC, 
                    zhty.SKFZJLX, 
                    zhty.SKFZJHM, 
                    zhty.SKFLXDH, 
                    zhty.FBRBZ, 
                    zhty.HJJE.ToString(), 
                    zhty.HJDX, 
                    zhty.SL.ToString(), 
                    zhty.SE.ToString(), 
                    zhty.WSPZH,zhty.BZ, 
                    zhty.KPR,
                    zhty.BCRQ.ToString("yyyyMMddHHmmss"), 
                    zhty.BCRQ.ToString("yyyyMMddHHmmss"), 
                    zhty.DRCS.ToString(),
                    zhty.USERID,
                    zhty.USERNAME,
                    zhty.MJLX,
                    zhty.EXTPROP1,
                    zhty.EXTPROP2,
                    zhty.EXTPROP3,
                    zhty.EXTPROP4,
                    zhty.EXTPROP5,
                    zhty.SBM,
                    zhty.GSDJH,
                    zhty.SWDJH,
                    zhty.ZHG,
                    zhty.XHG,
                    zhty.JFD,
                    zhty.YSGJ,
                    zhty.SHKHSJ,
                    zhty.HBLX,
                    zhty.SKDWDZ,
                    zhty.FKDWDZ,
                    zhty.CDEJE.ToString()};

                                    // j starts after the two header rows. A separator row is
                                    // written before every item except the first, so j ends
                                    // exactly at the array length.
                                    for (int i = 0, j = 2; i < list.Count; i++)
                                    {
                                        if (i > 0)
                                            bs13_1.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                        // Values must stay in the order of the as_fpmx column
                                        // names above. A single space fills each column this item
                                        // has no value for.
                                        bs13_1.data[j++] = new string[] {
                        "as_fpmx", 
                        list[i].ISERIAL.ToString(),
                        zhty.FPDM, 
                        zhty.FPHM, 
                        list[i].XMMC,
                        " ",
                        " ",
                        " ",
                        list[i].MJ.ToString(),
                        list[i].DJ.ToString(),
                        " ",
                        list[i].JE.ToString(),
                        " ",
                        " ",
                        " ",
                        " ",
                        " ",
                        " ",
                        list[i].ZMDM,
                        list[i].CDEJE.ToString()
                        };
                                    }

                                    // Runs only after the server accepted the void. The local
                                    // insert below follows whatever string this call returns.
                                    string retxs1_update_from_fpxx_cispark = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bs13_1, "2", "0");

#endregion 销项表记录
                                }
                                // BCRQ is set to the current time only after the server request.
                                // The sales record above still carries the stored BCRQ, while the
                                // local void record gets the void time.
                                zhty.BCRQ = Sys_Timer.CurTime;
                                // Type 2 records a normal void, and the blank paths pass 3. A
                                // negative result shows nothing and leaves the page as it is.
                                int i1 = zfbiz.InsertTyjdfp(zhty, list, 2, zhty.FPDM, zhty.FPHM, null, this.selfInfo.Sdhbz);
                                // On a negative result zhty keeps the new BCRQ, but the next
                                // click's lookup replaces zhty.
                                if (i1 > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    // After the reset the next click needs a fresh lookup.
                                    this.InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 2)//空白发票作废
                        {
                            // A blank invoice has no stored details, so the header is built from
                            // code and number, and there are no items.
                            this.zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm,fpzlbm,this.selfInfo);
                            // With list set to null, InsertTyjdfp gets no items on both blank
                            // paths.
                            this.list = null;
                            // The void time is formatted straight from the clock, without Getzfrq.
                            string zfrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            // The prompt shows the range as start—end, taken from the combo and
                            // the end-number box as read before the lookup.
                            dr = MessageBox.Show("确定要作废" + fphm + "—" + zffpzh + "空白发票段吗？", "提示",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                //2014/06/26 Add 报文加入上传服务器的过程 start 
                                BussSend zfsend = new BussSend(ref selfInfo);
                                BussStruct zf_bs = new BussStruct();
                                // The range request sends start number fphm and end number zffpzh
                                // in place of a single number and a status.
                                zf_bs.bussid = "72109";
                                // The range request has its own bussid, and as_fpqh and as_fpzh
                                // stand where the single-invoice request has as_fphm and as_fpzt.
                                zf_bs.datacol = new string[][] {
                             new string[]{"as_userid" }, //0
                             new string[]{"as_fpdm" }, //1
                             new string[]{"as_fpqh" }, //2
                             new string[]{"as_fpzh" }, //3
                             new string[]{"as_kpr" }, //4
                             new string[]{"as_zfrq" } //5
                             };

                                zf_bs.data = new string[][] {
                             new string[]{"as_userid", selfInfo.Kpy_ccode},
                             new string[]{"as_fpdm", fpdm},
                             new string[]{"as_fpqh", fphm},
                             new string[]{"as_fpzh", zffpzh},
                             new string[]{"as_kpr", selfInfo.Kpy_cname},
                             new string[]{"as_zfrq", zfrq }
                        };
                                BussStruct retbs1 = zfsend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh,
                                                                   "正在保存到服务器，请稍后……", ref zf_bs);
                                //2014/06/26 Add 报文加入上传服务器的过程 end
                                if (retbs1.retmsg != "ok")
                                {
                                    // Same reply handling as in the normal path.
                                    if (retbs1.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + retbs1.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + retbs1.retmsg);
                                    }
                                    // Only the range path resets the page after a server failure.
                                    // The other two paths keep the entered values.
                                    this.InitPage();
                                    return;
                                }
                                // The range is recorded with type 3, the header from
                                // Bind_zhty_kbfpxx and the end number zffpzh.
                                int i1 = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zffpzh, this.selfInfo.Sdhbz);
                                if (i1 > -1)
                                {
                                    MessageBox.Show(fphm + "—" + zffpzh + "空白发票作废成功！");
                                    this.InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 3)//普通空白发票
                        {
                            // The header is rebuilt from the current code and number, just as on
                            // the range path.
                            this.zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm,fpzlbm,this.selfInfo);
                            this.list = null;
                            string zfrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            dr = MessageBox.Show("确定要空白作废该发票吗？", "提示",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                //2014/06/26 Add 报文加入上传服务器的过程 start 
                                BussSend zfsend = new BussSend(ref selfInfo);
                                BussStruct zf_bs = new BussStruct();
                                // Same bussid and parameter layout as the normal void. Only the
                                // source of the values differs.
                                zf_bs.bussid = "76129";
                                zf_bs.datacol = new string[][] {
                             new string[]{"as_userid" }, //0
                             new string[]{"as_fpdm" }, //1
                             new string[]{"as_fphm" }, //2
                             new string[]{"as_fpzt" }, //3
                             new string[]{"as_kpr" }, //4
                             new string[]{"as_zfrq" } //5
                             };

                                // as_fpzt takes whatever FPZT Bind_zhty_kbfpxx set, because this
                                // path never assigns it.
                                zf_bs.data = new string[][] {
                             new string[]{"as_userid", selfInfo.Kpy_ccode},
                             new string[]{"as_fpdm", zhty.FPDM},
                             new string[]{"as_fphm", zhty.FPHM},
                             new string[]{"as_fpzt", zhty.FPZT},
                             new string[]{"as_kpr", selfInfo.Kpy_cname},
                             new string[]{"as_zfrq", zfrq }
                        };
                                BussStruct retbs1 = zfsend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh,
                                                                   "正在保存到服务器，请稍后……", ref zf_bs);
                                //2014/06/26 Add 报文加入上传服务器的过程 end
                                if (retbs1.retmsg != "ok")
                                {
                                    if (retbs1.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + retbs1.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + retbs1.retmsg);
                                    }
                                    return;
                                }
                                // In this path the end number is empty or equal to the start
                                // number, because a differing one would have set ZF_BZ to 2.
                                zffpzh = this.txtZFFPZH.Text.ToString().Trim();
                                // zffpzh is read again from the box, though the lookup has already
                                // fixed which of the two allowed values it holds.
                                int i1 = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zffpzh, this.selfInfo.Sdhbz);
                                if (i1 > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    this.InitPage();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the full exception text, including the stack trace, in the
                // message box.
                MessageBox.Show("作废发票失败！"+ex.ToString());
                _log.Error("作废发票失败！"+ex);
            }
        }
        //2014/08/03 Modify 添加空白发票作废方式  end

        //add 2014/08/18 发票信息查询方法 start
        private void Getfpstate()
        {
            try
            {
                fpdm = this.cboZFFPDM.Text.ToString().Trim();
                fphm = this.cboZFFPHM.Text.ToString().Trim();
                // fpzh is only non-empty while blank mode is on, because unchecking the box and
                // InitPage both clear it and the hidden box cannot be typed into.
                fpzh = this.txtZFFPZH.Text.ToString().Trim();
                // A result of 0 rejects the code and number and clears the page.
                if (zfbiz.YZ_FPGS(fpdm, fphm,this.Name,fpzlbm,2) == 0)
                {
                    this.InitPage();
                    return;
                }
                //2014/08/20 Modify 2 发票作废增加空白作废方式 start
                if (fpzh.Length > 0 && fphm != fpzh)
                {
                    // YZ_FPZH decides whether the end number fits the start number. For start
                    // 00000010 and end 00000015, a true result sets ZF_BZ to 2. If the end number
                    // equals the start, as in 00000010 and 00000010, this branch is skipped and
                    // the single-invoice checks run.
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        ZF_BZ = 0;
                        this.InitPage();
                    }
                    else
                        this.ZF_BZ = 2;
                    // A range never reaches YZ_ZF_TISHI, so whether its numbers were issued is
                    // left to YZ_FPZH and the server.
                    return;
                }
                // 1 means the invoice has been issued and 0 that it has not. Together with the
                // checkbox this picks one of the four branches below. Any other value resets the
                // page.
                int shifouyouguan = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name,fpzlbm,2,0);//fphm个数 2014/08/20
                if (shifouyouguan == 1 && this.chbZFLX.Checked)
                {
                    MessageBox.Show("该张发票已开具,不能空白作废!");
                    this.InitPage();
                    return;
                }
                // ZF_BZ becomes 1 inside BindData, and only when both the header and the item list
                // come back non-null.
                if (shifouyouguan == 1 && (!this.chbZFLX.Checked))//已经开具
                {
                    //索取发票消息
                    this.zhty = new wlfp_fpk_zhty();
                    // Fresh header and list objects are passed in, and the lookup results replace
                    // them.
                    this.list = new List<wlfp_fpmx_zhty>();
                    zhty = zfbiz.select_ZHTY(fpdm, fphm, zhty, selfInfo, this.Name,fpzlbm,2);
                    list = zfbiz.select_ZHTYMX(fpdm, fphm, list, selfInfo, this.Name,fpzlbm,2);
                    // BindData fills the preview and sets ZF_BZ to 1. If either result is null it
                    // leaves ZF_BZ at 0, and the save click then falls through every branch.
                    this.BindData(zhty, list);
                    //2014/08/20 Modify 2 发票作废增加空白作废方式 end
                }
                else if (shifouyouguan == 0 && this.chbZFLX.Checked)//未打印
                {
                    // A single blank void is sent with the same request as a normal void.
                    this.ZF_BZ = 3;
                }
                else if (shifouyouguan == 0 && (!this.chbZFLX.Checked))
                {
                    // Without blank mode, an unissued number cannot be voided here.
                    MessageBox.Show("该发票未开具！");
                    this.InitPage();
                    return;
                }
                else
                {
                    // Any other result from YZ_ZF_TISHI clears the page and leaves ZF_BZ at 0.
                    this.InitPage();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                _log.Error(e);
                // The exception goes on to the calling handler, which shows and logs it again.
                throw e;
            }
        }
        //add 2014/08/18 发票信息查询方法 end

        //add 2014/08/19 页面初始化方法 start
        private void InitPage()
        {
            try
            {
                this.ZF_BZ = 0;
                // zhty and list are set to null so that zf_click's checks fail until a new lookup
                // fills them.
                this.zhty = null;
                this.list = null;
                // Setting Checked in code does not raise Click, so c_click does not run. The
                // end-number controls are hidden here directly.
                this.chbZFLX.Checked = false;
                // The end-number controls are hidden here directly, because unchecking the box in
                // code does not run c_click.
                lblfpzh.Visible = false;
                this.txtZFFPZH.Visible = false;
                this.txtZFFPZH.Text = TI_SHI_NULL;
                // picSave and lblSave are enabled on every reset, whatever their earlier state.
                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;
                this.cboFKDWLX.Enabled = false;
                // Every call drops the number currently in the box from the suggestion list, after
                // a void and after a rejected lookup alike.
                if (this.cboZFFPHM.Text.Trim().ToString() != "")
                {
                    // Only an exact match of the trimmed text is removed. A number not in the list
                    // leaves the items unchanged.
                    this.cboZFFPHM.Items.Remove(this.cboZFFPHM.Text.Trim().ToString());
                }
                // Only TextBoxes are cleared; cboFKDWLX keeps its text.
                foreach (Control c in this.panelYlfp.Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).BorderStyle = System.Windows.Forms.BorderStyle.None;
                        // Each TextBox on the invoice panel loses its border and its text on every
                        // reset, so the fields sit flat on the panel's background image.
                        c.Text = TI_SHI_NULL;
                    }
                }
                // The instruction text is filled again on every reset, not only on the first one.
                zfbiz.Getczsm(lblzfczsm,2); //add 2014/10/24
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }
        }
        //add 2014/08/19 页面初始化方法 end

        //add 2014/08/19 绑定数据方法 start
        private void BindData(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                //为页面控件赋值
                if (zhty != null && list != null)
                {
                    // Only fields present on the header are shown. txtSBH comes from the user info
                    // instead.
                    this.txtFPDM.Text = zhty.FPDM; //add 2014/06/25 对页面控件赋值
                    this.txtFPHM.Text = zhty.FPHM;
                    // The number is shown in both txtFPHM and txtJDH.
                    this.txtJDH.Text = zhty.FPHM;
                    this.txtSBH.Text = selfInfo.Nsr_sbh; //add 20014/08/20
                    this.txtFKDW.Text = zhty.FKFMC;
                    this.cboFKDWLX.Text = zhty.FKFZJLX;
                    this.txtFKDWHM.Text = zhty.FKFZJHM;
                    this.txtHJXX.Text = zhty.HJJE.ToString();
                    this.txtKPR.Text = zhty.KPR;
                    // The issue date is shown as yyyy-MM-dd, whatever the time of day stored in
                    // KPRQ.
                    this.txtKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                    this.txtHJDX.Text = zhty.HJDX.ToString().Trim();
                    //2014/10/23 Update 为了实现医疗发票的多个项目名称替代一个项目名称的操作 start
                    int j = 1; //设置开关变量
                    // j is the next free item slot (txtPM1..3 and txtJE1..3). A name longer than
                    // TEXT_LEN spills over into the following multiline boxes, so j skips one slot
                    // for every started 20 characters. A 15-character name advances j by 1, a
                    // 35-character name by 2 and a 45-character name by 3.
                    for (int i = 0; i < list.Count; i++)//对控件赋值
                    {
                        // When j passes 3, Find returns an empty array and the [0] index throws.
                        // The catch below then resets the page.
                        TextBox txtPMNAME = (TextBox)this.panelYlfp.Controls.Find("txtPM" + j, false)[0];
                        TextBox txtJE = (TextBox)this.panelYlfp.Controls.Find("txtJE" + j, false)[0];
                        // The full name goes into a multiline slot, and the length test below uses
                        // that stored text after trimming.
                        txtPMNAME.Text = list[i].XMMC;
                        txtJE.Text = list[i].JE.ToString();
                        //2014/10/23 Modify 对医疗发票空白的TextBox统一赋值 start
                        if (txtPMNAME.Text.Trim().Length <= TEXT_LEN)
                        {
                            // Example with TEXT_LEN 20: names of 10 and 25 characters take j from
                            // 1 to 2 and then to 4, so the second name has slots 2 and 3 to
                            // itself.
                            j = j + 1;
                        }
                        else if (txtPMNAME.Text.Trim().Length >= (TEXT_LEN+1) && txtPMNAME.Text.Trim().Length <= (TEXT_LEN*2))
                        {
                            j = j + 2;
                        }
                        else if (txtPMNAME.Text.Trim().Length >= (TEXT_LEN*2+1) && txtPMNAME.Text.Trim().Length <= (TEXT_LEN*3))
                        {
                            j = j + 3;
                        }
                        else if (txtPMNAME.Text.Trim().Length >= (TEXT_LEN*3+1) && txtPMNAME.Text.Trim().Length <= (TEXT_LEN*4))
                        {
                            j = j + 4;
                        }
                        else if (txtPMNAME.Text.Trim().Length >= (TEXT_LEN*4+1) && txtPMNAME.Text.Trim().Length <= (TEXT_LEN*5))
                        {
                            // A name longer than 100 characters matches no branch and leaves j
                            // unchanged, so the next item writes into the same slot.
                            j = j + 5;
                        }
                        //2014/10/23 Modify 对医疗发票空白的TextBox统一赋值 end
                    }
                    // Clears every slot after the last one filled. When j is already 4 the loop
                    // does nothing.
                    for (int i = j; i <= 3; i++)//不够3个，剩下的不显示任何东西
                    {
                        // For one short item j is 2, so slots 2 and 3 are cleared.
                        TextBox txtPMNAME = (TextBox)this.panelYlfp.Controls.Find("txtPM" + i, false)[0];
                        TextBox txtJE = (TextBox)this.panelYlfp.Controls.Find("txtJE" + i, false)[0];
                        txtPMNAME.Text = TI_SHI_NULL;
                        txtJE.Text = TI_SHI_NULL;
                    }
                    //2014/10/23 Update 为了实现医疗发票的多个项目名称替代一个项目名称的操作 end
                    this.ZF_BZ = 1;
                }
            }
            //add 2014/06/03 异常抛出 start
            catch (Exception ex)
            {
                // The page is reset before the message is shown, so ZF_BZ stays 0 after a failed
                // bind.
                this.InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常："+ex);
            }
            //add 2014/06/03 异常抛出 end
        }
        //add 2014/08/19 绑定数据方法 end

        private void UserControlZfYlfp_Load(object sender, EventArgs e)
        {
            try
            {
                cboZFFPDM.Location = new Point(230, 6);
                // Year and month feed the month pattern built next, which replaces the initial
                // date filter.
                int year = Sys_Timer.CurTime.Year; //add 2015/07/14
                int mouth = Sys_Timer.CurTime.Month; //add 2015/07/14
                // Builds a month pattern with a trailing % and pads one-digit months with a zero.
                // Month 7 gives "-07%" and month 11 gives "-11%". It replaces the short date set
                // by the field initializer.
                time = mouth < 10 ? year + "-0" + mouth + "%" : year + "-" + mouth + "%"; //add 2015/07/14
                // When no invoice codes can be loaded, the whole screen is disabled.
                if (!zfbiz.LoadFPDM(this.fpzlbm, nsrbm, ccode, this.cboZFFPDM, this.cboZFFPDM,2))
                {
                    // With the panel disabled, none of the toolbar handlers can be reached from
                    // the screen.
                    this.panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // If an error occurs here, time may keep its initial short-date value, and the
                // screen stays enabled.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Releases the designer container when it exists, then the base control.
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
        /// Builds the layout. The names set here are the keys that the event handlers and the Find
        /// calls in BindData depend on, and the order in which controls are added to panelTMiddle
        /// is the order the constructor wires them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.btn_CXFP = new System.Windows.Forms.Button();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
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
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelYlfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.btn_CXFP);
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.label2);
            this.panelTMiddle.Controls.Add(this.label1);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 2);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // btn_CXFP
            // 
            this.btn_CXFP.Location = new System.Drawing.Point(685, 5);
            this.btn_CXFP.Name = "btn_CXFP";
            this.btn_CXFP.Size = new System.Drawing.Size(75, 23);
            this.btn_CXFP.TabIndex = 188;
            this.btn_CXFP.Text = "查询发票";
            this.btn_CXFP.UseVisualStyleBackColor = true;
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(578, 6);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 76;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(32, 12);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "[作废]";
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(230, 6);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 73;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Image = global::UserControlZfYlfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(6, 3);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(518, 10);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 75;
            this.lblfpzh.Text = "发票止号";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(84, 9);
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
            this.cboZFFPHM.Location = new System.Drawing.Point(417, 6);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 74;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(171, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 71;
            this.label2.Text = "发票代码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(357, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 72;
            this.label1.Text = "发票号码";
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelYlfp);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(-1, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(968, 1);
            this.label3.TabIndex = 1064;
            this.label3.Text = "label3";
            // 
            // panelYlfp
            // 
            this.panelYlfp.BackgroundImage = global::UserControlZfYlfp.Properties.Resources.医疗发票;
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
            this.panelYlfp.Location = new System.Drawing.Point(3, 54);
            this.panelYlfp.Name = "panelYlfp";
            this.panelYlfp.Size = new System.Drawing.Size(862, 508);
            this.panelYlfp.TabIndex = 34;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(388, 49);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
            this.lblzfczsm.TabIndex = 1063;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // txtJDH
            // 
            this.txtJDH.BackColor = System.Drawing.Color.White;
            this.txtJDH.Location = new System.Drawing.Point(79, 153);
            this.txtJDH.Name = "txtJDH";
            this.txtJDH.ReadOnly = true;
            this.txtJDH.Size = new System.Drawing.Size(235, 21);
            this.txtJDH.TabIndex = 1062;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(167, 78);
            this.txtFPDM.MaxLength = 8;
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.Size = new System.Drawing.Size(122, 21);
            this.txtFPDM.TabIndex = 1061;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(166, 102);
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
            this.cboFKDWLX.Location = new System.Drawing.Point(79, 200);
            this.cboFKDWLX.Name = "cboFKDWLX";
            this.cboFKDWLX.Size = new System.Drawing.Size(64, 20);
            this.cboFKDWLX.TabIndex = 6;
            // 
            // txtFKDWHM
            // 
            this.txtFKDWHM.BackColor = System.Drawing.Color.White;
            this.txtFKDWHM.Location = new System.Drawing.Point(209, 200);
            this.txtFKDWHM.Name = "txtFKDWHM";
            this.txtFKDWHM.Size = new System.Drawing.Size(55, 21);
            this.txtFKDWHM.TabIndex = 7;
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(229, 465);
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
            this.txtSBH.Location = new System.Drawing.Point(124, 127);
            this.txtSBH.Name = "txtSBH";
            this.txtSBH.ReadOnly = true;
            this.txtSBH.Size = new System.Drawing.Size(190, 21);
            this.txtSBH.TabIndex = 4;
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(79, 180);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.Size = new System.Drawing.Size(235, 21);
            this.txtFKDW.TabIndex = 5;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(74, 465);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(76, 21);
            this.txtKPRQ.TabIndex = 16;
            // 
            // UserControlZfYlfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlZfYlfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlZfYlfp_Load);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelYlfp.ResumeLayout(false);
            this.panelYlfp.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
