/*
 * Lets an operator void invoices of kind code "55": one that has already been issued, a single
 * blank one, or a blank range from a start number to an end number. Picking a code in cboZFFPDM
 * fills cboZFFPHM with numbers. Picking a number, pressing Enter or pressing the query button runs
 * Getfpstate, which checks the inputs with ZfChBIZ and sets ZF_BZ to the void mode. For an issued
 * invoice it also fetches the invoice through GetFpxxOnServer and GetData, and BindData shows it.
 * Clicking lblSave runs zf_click, which runs Getfpstate again, asks for confirmation and sends the
 * void to the server, and writes the local record with EscZfBIZ only after an "ok" reply. ZF_BZ,
 * zhty and list are the state these steps share, and InitPage resets them together with the
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using System.Drawing.Printing;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using Brivonor.Bussiness.Controls;
using UserControlZfescfp;

using log4net;
using System.Reflection;
using Brivonor.Util;

namespace Mars.BusiForms
{
    public partial class UserControlZfescfp : UserControl
    {
        /// <summary>
        /// Session details supplied by the constructor. The operator code and name, the taxpayer
        /// and tax office fields and the server sequence used in every request built here all come
        /// from it, and it is passed by reference to each BussSend.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// Supplies the checks (YZ_FPGS, YZ_FPZH, YZ_ZF_TISHI), the code and number lists, the void
        /// date and the blank-invoice record used by Load, Getfpstate and zf_click.
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// Writes the local void record through InsertTyjdfp once the server has accepted a void. A
        /// result below 0 counts as failure: no success message is shown and the page is not reset.
        /// </summary>
        EscZfBIZ escbiz = new EscZfBIZ();
        /// <summary>
        /// Record of the invoice about to be voided. GetData fills it for an issued invoice and
        /// Bind_zhty_kbfpxx for blank voids, and zf_click sends its fields. InitPage and Getfpstate
        /// set it back to null so an earlier record is not sent again.
        /// </summary>
        wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();
        /// <summary>
        /// Filter passed to select_ZFZHTYFPHM. It starts as the short date string, but Load
        /// replaces it with the year, a dash, the two-digit month and a trailing "%": month 3 of
        /// year Y gives "Y-03%" and month 11 gives "Y-11%".
        /// </summary>
        string time = Sys_Timer.CurTime.ToShortDateString();
        /// <summary>
        /// Invoice kind code passed to every check and lookup in ZfChBIZ, so all codes and numbers
        /// handled here belong to this one kind.
        /// </summary>
        string fpzlbm = "55";
        /// <summary>
        /// Void mode: 0 nothing ready, 1 issued invoice loaded (set by BindData), 2 blank range
        /// from fphm to the end number, 3 single blank invoice. InitPage, a click on the check box
        /// and any text change in either combo box set it back to 0.
        /// </summary>
        int ZF_BZ = 0;
        /// <summary>
        /// Last values read from the code box, the number box and the end-number box. Handlers read
        /// them again from the controls before use, so they only mirror the inputs.
        /// </summary>
        string fpdm = "";
        string fphm = "";
        string fpzh = "";
        /// <summary>
        /// Operation type passed to the second constructor; the first constructor leaves it at 0.
        /// </summary>
        int type = 0;

        /// <summary>
        /// 整个作废发票模块的提示信息
        /// </summary>
        static readonly string TI_SHI_NULL = "";
        static readonly int TEXT_LEN = 20;

        /// <summary>
        /// log4net logger named after this class, which is found by reflection on the running
        /// method. Most catch blocks below write their exception here.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Detail lines of the loaded invoice. zf_click sends them to the authorisation update only
        /// when the list has items; blank voids and InitPage set it to null.
        /// </summary>
        List<wlfp_fpmx_zhty> list;
        /// <summary>
        /// Taxpayer code and operator code, copied from selfInfo in the constructor and used as
        /// filters when the code and number lists are loaded.
        /// </summary>
        string nsrbm;
        string ccode;

        /// <summary>
        /// Builds the controls, resets the page with InitPage, then attaches handlers by control
        /// type to everything in the top bar. Labels get zf_click and then c_click, the picture box
        /// gets pb_click, the combo boxes get key, selection and text handlers, the check box gets
        /// c_click and the button gets b_click. InitPage runs before the handlers are attached, so
        /// the changes it makes raise none of them.
        /// </summary>
        public UserControlZfescfp(ClassUserInfo f)
        {
            selfInfo = f;
            // InitializeComponent has to come before InitPage and the loop below, because both use
            // the controls it creates.
            InitializeComponent();
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            InitPage();
            foreach (Control c in panelTMiddle.Controls)
            {
                // Every label gets two Click handlers. zf_click is added first, so it runs first,
                // and it acts only for lblSave; for labels, c_click only rereads the code and the
                // number.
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
                    // The combo boxes drive the lookup. Enter in the number box and picking a list
                    // item both lead to Getfpstate, and any text edit sets ZF_BZ back to 0.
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
        /// Same setup as the other constructor, except that optype is stored in type before
        /// InitPage runs.
        /// </summary>
        public UserControlZfescfp(ClassUserInfo f, int optype)
        {
            selfInfo = f;
            InitializeComponent();
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            type = optype;
            InitPage();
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

        #region 控件监听事件

        /// <summary>
        /// Query button handler. It runs Getfpstate only when the number box holds exactly 8
        /// characters, which is the MaxLength of cboZFFPHM; shorter input is ignored without a
        /// message.
        /// </summary>
        private void b_click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Name.Equals("btn_CXFP"))
            {
                if (cboZFFPHM.Text.Length == 8)
                    Getfpstate();
            }
        }


        /// <summary>
        /// Shared click handler for the check box and the labels. fpdm and fphm are refreshed for
        /// any sender, but only chbZFLX changes state. Ticking it shows the end-number field used
        /// for blank voids and empties the number list; unticking it hides the field and clears its
        /// text. In both cases ZF_BZ drops to 0, so the next save works out the mode again.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox cb = (CheckBox)sender;
                    if (cb.Name.Equals("chbZFLX"))
                    {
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
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Any edit in either combo box cancels the result of the last check, so the mode stays 0
        /// until Getfpstate runs again.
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
        /// Picking a number checks it at once through Getfpstate. Picking a code clears the number
        /// list and refills it from select_ZFZHTYFPHM, filtered by the time pattern, taxpayer,
        /// operator and code. An empty code, or no rows returned, leaves the list empty.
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
                        Getfpstate();  
                    }
                    
                    if (cb.Name.Equals("cboZFFPDM"))
                    {
                        cboZFFPHM.Items.Clear();
                        fpdm = cboZFFPDM.Text.ToString().Trim();

                        if (fpdm.Length > 0)
                        {
                            // Each row's fphm column becomes one list item, in the row order of
                            // the table.
                            DataTable dt = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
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


        //绑定发票信息
        private void ct_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                // Key value 13 is Enter. The lookup runs only when the number box holds all 8
                // characters and the key was released in cboZFFPHM, so Enter in the code box does
                // nothing here.
                if (cboZFFPHM.Text.Length == 8 && e.KeyValue == 13)
                {
                    if (sender.GetType().Name.Equals("ComboBox"))
                    {
                        ComboBox cb = (ComboBox)sender;
                        if (cb.Name.Equals("cboZFFPHM"))
                        {
                            Getfpstate();  
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("释放按键时发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }



        //关闭当前模块 
        private void pb_click(object sender, EventArgs e)
        {
            // Closes this control's tab only when the clicked picture box is named
            // pictureBoxClose; for any other picture box the handler does nothing.
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    if (pb.Name.Equals("pictureBoxClose"))
                    {
                        // The tab to close is looked up by this control's Name in the main tab
                        // control held by selfInfo.
                        ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("关闭模版时发生异常:" + ex.Message);
                _log.Error(ex);
            }
        }

        //空白作废//作废发票
        private void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lb = (Label)sender;
                    // Only lblSave starts a void. The inputs are read before Getfpstate runs.
                    // Getfpstate may call InitPage, which empties the end-number box, but in that
                    // case ZF_BZ is 0 and none of the branches below runs.
                    if (lb.Name.Equals("lblSave"))
                    {
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        fphm = cboZFFPHM.Text.ToString().Trim();
                        string zfph = txtZFFPZH.Text.ToString().Trim();
                        DialogResult result = DialogResult.No;

                        // Checking again here makes the mode follow the inputs as they are when
                        // saving, not as they were at the last lookup.
                        Getfpstate();

                        /////正常作废
                        if (ZF_BZ == 1 && zhty != null)
                        {
                            // Mode 1 also needs zhty. BindData sets ZF_BZ to 1 even when the
                            // server lookup returned nothing, and zhty then stays null, so this
                            // branch is skipped without a message.
                            result = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                // Status "2" is written into zhty before sending, so the server
                                // request and the later local record both carry it.
                                zhty.FPZT = "2";
                                // The void time comes from Getzfrq applied to the current time,
                                // formatted as a 14-digit yyyyMMddHHmmss string.
                                string zfsj = string.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                                BussSend bs = new BussSend(ref selfInfo);
                                BussStruct bs1 = new BussStruct();
                                // Each request is a bussid plus two parallel tables. datacol names
                                // the parameters in order, and data pairs each name with its
                                // value, so adding a parameter needs a row in both tables at the
                                // same position.
                                bs1.bussid = "76129";
                                bs1.datacol = new string[][]{
                                    new string[]{"as_userid"},//0
                                    new string[]{"as_fpdm"},//1
                                    new string[]{"as_fphm"},//2
                                    new string[]{"as_fpzt"},//3
                                    new string[]{"as_kpr"},//4
                                    new string[]{"as_zfrq"},//5   
                                };


                                bs1.data = new string[][]{
                                    new string[]{"as_userid",selfInfo.Kpy_ccode},
                                    new string[]{"as_fpdm",zhty.FPDM},
                                    new string[]{"as_fphm",zhty.FPHM},
                                    new string[]{"as_fpzt",zhty.FPZT},
                                    new string[]{"as_kpr",selfInfo.Kpy_cname},
                                    new string[]{"as_zfrq",zfsj},               
                                };

                                BussStruct bs2 = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                                    selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs1);
                                // Any reply other than "ok" stops the void before the local write.
                                // A reply that starts with "err" followed by BussStruct.sep_col is
                                // shown without that prefix: with a one-character separator the
                                // first 4 characters are compared and the text from index 4 on is
                                // shown. A reply shorter than the prefix makes Substring throw,
                                // and the catch at the end of this handler shows the exception
                                // instead.
                                if (bs2.retmsg != "ok")
                                {
                                    if (bs2.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票作废失败：" + bs2.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票作废失败：" + bs2.retmsg);
                                    // Returning here keeps the loaded invoice on screen with ZF_BZ
                                    // still 1. Mode 2 resets the page on the same kind of failure.
                                    return;
                                }


                                // The detail lines go to selfInfo.sdhAuth only when list has
                                // items, and the reply from that call is not checked.
                                if (list != null && list.Count > 0)
                                {
                                    BussStruct bs3 = new BussStruct();
                                    bs3.datacol = new string[][]{
                                        new string[]{"as_userid"}, 
                                        new string[]{"as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm",  "swjgmc",  "nsrbm",  "fpzt",  "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz",  "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl" ,  "se", "wspzh",  "bz" ,  "kpr",   "bcrq",  "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4",  "extprop5", "sbm" ,  "gsdjh", "swdjh", "zhg" , "xhg" ,  "jfd" ,  "ysgj" , "shkhsj" , "hblx" , "skdwdz" , "fkdwdz","cdeje" ,  },
                                        new string[]{"as_fpmx", "iserial",         "fpdm",        "fphm",     "xmmc",  "xmbh",    "jsxm",   "bdclph", "mj",    "dj",       "kxxz" ,    "je",      "wspzh",   "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm" ,"cdeje" },
                                    };

                                    // The rows are userid, one as_fpxx header, the detail rows,
                                    // and one rowSeperator row between each pair of details, which
                                    // gives list.Count*2-1+2 rows. For 3 details that is 7 rows: 0
                                    // userid, 1 header, 2 detail, 3 separator, 4 detail, 5
                                    // separator, 6 detail.
                                    bs3.data = new string[list.Count * 2 - 1 + 2][];
                                    bs3.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                    // Values match the as_fpxx column names above one for one. The
                                    // tax office code and name come from selfInfo, and the numbers
                                    // and dates are turned into strings here.
                                    bs3.data[1] = new string[] { "as_fpxx",    zhty.FPDM,    zhty.FPHM,    zhty.FPZLBM,    selfInfo.Nsr_swjgdm,    selfInfo.Nsr_swjgmc, 
                                                                 zhty.NSRBM,   zhty.FPZT,    zhty.FKFMC,   zhty.FKFZJLX,   zhty.FKFZJHM,   zhty.ZBRBZ,  
                                                                 zhty.SKFMC,   zhty.SKFZJLX, zhty.SKFZJHM, zhty.SKFLXDH,   zhty.FBRBZ, 
                                                                 zhty.HJJE.ToString(),zhty.HJDX, zhty.SL.ToString(), zhty.SE.ToString(), 
                                                                 zhty.WSPZH,   zhty.BZ,      zhty.KPR,    zhty.BCRQ.ToString("yyyyMMddHHmmss"),   zhty.BCRQ.ToString("yyyyMMddHHmmss"), 
                                                                 zhty.DRCS.ToString(),   zhty.USERID,   zhty.USERNAME, zhty.MJLX,       zhty.EXTPROP1,  
                                                                 zhty.EXTPROP2, zhty.EXTPROP3, zhty.EXTPROP4, zhty.EXTPROP5, zhty.SBM ,  zhty.GSDJH,zhty.SWDJH,   
                                                                 zhty.ZHG ,  zhty.XHG, zhty.JFD ,   zhty.YSGJ,   zhty.SHKHSJ,   zhty.HBLX ,  zhty.SKDWDZ , zhty.FKDWDZ,zhty.CDEJE.ToString()};
                                    // k starts after the two fixed rows and moves on once for each
                                    // row written, so a separator goes before every detail except
                                    // the first.
                                    for (int i = 0, k = 2; i < list.Count; i++)
                                    {
                                        if (i > 0)
                                            bs3.data[k++] = new string[] { "as_fpmx", BussStruct.rowSeperator };

                                        // Columns with no value in the detail record are sent as a
                                        // single space. The values that are sent are serial, code,
                                        // number, xmmc, mj, dj, je, zmdm and cdeje, each at its
                                        // as_fpmx position.
                                        bs3.data[k++] = new string[] { "as_fpmx",
                                                                       list[i].ISERIAL.ToString(),  zhty.FPDM,    zhty.FPHM,   list[i].XMMC, " ",          " ", 
                                                                       " ", list[i].MJ.ToString(), list[i].DJ.ToString(),   " ",    list[i].JE.ToString(),  " ", 
                                                                       " ",  " ",  " ",  " ",  " " ,list[i].ZMDM, list[i].CDEJE.ToString()};
                                    }

                                    string resultFromDBA_WLFP = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bs3, "2", "0");
                                }
                                // The save time is set to now only after the server step, so the
                                // detail update above still carried the value received from the
                                // server.
                                zhty.BCRQ = Sys_Timer.CurTime;

                                // Type 2 is used for a void of an issued invoice; the end number
                                // is null because only one invoice is affected. On success
                                // InitPage also removes the voided number from the list.
                                int result1 = escbiz.InsertTyjdfp(zhty, 2, zhty.FPDM, zhty.FPHM, null, selfInfo.Sdhbz);
                                if (result1 > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }

                            }
                        }
                        ////////空白发票段作废
                        else if (ZF_BZ == 2)
                        {
                            // Mode 2, blank range: zhty is built by Bind_zhty_kbfpxx from the
                            // start number instead of being fetched, and list is cleared so no
                            // detail lines are sent.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            // Unlike mode 1, the void time here is the plain current time and does
                            // not go through Getzfrq.
                            string zfsj = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);

                            // The prompt shows the range as start—end, for example
                            // 00000011—00000020.
                            result = MessageBox.Show("确定要作废" + fphm + "—" + zfph + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                BussSend bs = new BussSend(ref selfInfo);
                                BussStruct bs1 = new BussStruct();
                                // This request sends the start (as_fpqh) and the end (as_fpzh) of
                                // the range instead of a single number, and it sends no status.
                                bs1.bussid = "72109";
                                bs1.datacol = new string[][]{
                                    new string[]{"as_userid"},//0
                                    new string[]{"as_fpdm"},//1
                                    new string[]{"as_fpqh"},//2
                                    new string[]{"as_fpzh"},//3
                                    new string[]{"as_kpr"},//4
                                    new string[]{"as_zfrq"},//5   
                                };
                                bs1.data = new string[][]{
                                    new string[]{"as_userid",selfInfo.Kpy_ccode},
                                    new string[]{"as_fpdm",fpdm},
                                    new string[]{"as_fpqh",fphm},
                                    new string[]{"as_fpzh",zfph},
                                    new string[]{"as_kpr",selfInfo.Kpy_cname},
                                    new string[]{"as_zfrq",zfsj}
                                };

                                BussStruct bs2 = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                                    selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs1);
                                if (bs2.retmsg != "ok")
                                {
                                    if (bs2.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票作废失败：" + bs2.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票作废失败：" + bs2.retmsg);

                                    // In this mode a refused request also resets the page, which
                                    // clears the range and unticks the check box.
                                    InitPage();
                                    return;
                                }

                                // Type 3 with the end number records the whole range locally; zhty
                                // supplies the code and the start number.
                                int checkResult = escbiz.InsertTyjdfp(zhty, 3, zhty.FPDM, zhty.FPHM, zfph, selfInfo.Sdhbz);
                                if (checkResult > -1)
                                {
                                    MessageBox.Show(fphm + "—" + zfph + "空白发票作废成功！");
                                    InitPage();
                                }

                            }

                        }
                        ////空白发票作废
                        else if (ZF_BZ == 3)
                        {
                            // Mode 3, one blank invoice: zhty is built the same way as in mode 2,
                            // but it is sent with the single-invoice request and with the status
                            // zhty already has, which is not changed here.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            string zfsj = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);

                            result = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                BussSend bs = new BussSend(ref selfInfo);
                                BussStruct bs1 = new BussStruct();
                                bs1.bussid = "76129";
                                bs1.datacol = new string[][]{
                                    new string[]{"as_userid"},//0
                                    new string[]{"as_fpdm"},//1
                                    new string[]{"as_fphm"},//2
                                    new string[]{"as_fpzt"},//3
                                    new string[]{"as_kpr"},//4
                                    new string[]{"as_zfrq"},//5   
                                };
                                bs1.data = new string[][]{
                                    new string[]{"as_userid",selfInfo.Kpy_ccode},
                                    new string[]{"as_fpdm",zhty.FPDM},
                                    new string[]{"as_fphm",zhty.FPHM},
                                    new string[]{"as_fpzt",zhty.FPZT},
                                    new string[]{"as_kpr",selfInfo.Kpy_cname},
                                    new string[]{"as_zfrq",zfsj}
                                };

                                BussStruct bs2 = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                                    selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs1);
                                if (bs2.retmsg != "ok")
                                {
                                    if (bs2.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票作废失败：" + bs2.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票作废失败：" + bs2.retmsg);

                                    return;
                                }

                                // The end number is read again. Getfpstate only sets mode 3 when
                                // this box is empty or holds the start number, so one of those two
                                // values is what gets stored.
                                zfph = txtZFFPZH.Text.ToString().Trim();
                                // Type 3 is used for blank voids, both for one invoice and for a
                                // range.
                                int result1 = escbiz.InsertTyjdfp(zhty, 3, zhty.FPDM, zhty.FPHM, zfph, selfInfo.Sdhbz);
                                if (result1 > -1)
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
                MessageBox.Show("作废发票失败！" + ex.ToString());
                _log.Error(ex);
            }
        }


        #endregion



        #region 方法

        /// <summary>
        /// Works out the void mode from the current code, number and end number. The checks run in
        /// this order: YZ_FPGS, then the end-number check, then the issued-state check from
        /// YZ_ZF_TISHI. A failed check resets the page through InitPage. An exception is only
        /// logged: no message is shown, and ZF_BZ keeps its earlier value.
        /// </summary>
        private void Getfpstate()
        {

            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                fpzh = txtZFFPZH.Text.ToString().Trim();

                //判断该张发票是否已被本地发出
                if (zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2) == 0)
                {
                    InitPage();
                    return;
                }

                //验证发票止号的合法性
                if (fpzh.Length > 0 && fphm != fpzh)
                {
                    // A non-empty end number that differs from the start number means a range
                    // void. YZ_FPZH decides whether it is valid against the start number, and in
                    // either case the issued-state check below is skipped. For example, start
                    // 00000011 with end 00000011 goes on to the single-invoice checks, while end
                    // 00000020 goes this way.
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        ZF_BZ = 0;
                        InitPage();
                    }
                    else
                        ZF_BZ = 2;

                    return;
                }

                //判断该发票是否已开具
                int result = 0;

                // 1 means the invoice has been issued and 0 means it has not; any other value
                // resets the page. With the check box ticked only 0 leads to a mode (3); without
                // it only 1 does (mode 1).
                result = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 2, 0);

                if (result == 1 && chbZFLX.Checked)
                {
                    MessageBox.Show("该张发票已开具,不能空白作废!");
                    InitPage();
                    return;
                }

                if (result == 1)  //已开具
                {

                    // zhty is cleared before the fetch. If the server gives no usable reply it
                    // stays null and zf_click does nothing; GetData sets it again when the reply
                    // is good.
                    zhty = null;
                    wlfp_fpk_escxsty escxsty = GetFpxxOnServer(selfInfo.Kpy_ccode,fpdm, fphm);
                    BindData(escxsty);


                }
                else if (result == 0 && chbZFLX.Checked)  //未开具，符合作废条件
                {
                    ZF_BZ = 3;
                }
                else if (result == 0 && !chbZFLX.Checked)  //未开具
                {
                    MessageBox.Show("该发票未开具！");
                    InitPage();
                    return;
                }

                else
                {
                    InitPage();
                }


            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }


        /// <summary>
        /// Returns the page to its empty state: mode 0, no loaded record or detail lines, check box
        /// off, end-number field hidden and empty, save controls enabled. Setting Checked in code
        /// does not raise the check box's Click, so c_click does not run from here.
        /// </summary>
        private void InitPage()
        {

            try
            {
                ZF_BZ = 0;
                zhty = null;
                list = null;
                chbZFLX.Checked = false;
                lblfpzh.Visible = false;
                txtZFFPZH.Visible = false;
                txtZFFPZH.Text = TI_SHI_NULL;
                txtBZ.Text = TI_SHI_NULL;

                picSave.Enabled = true;
                lblSave.Enabled = true;


                // The number currently in the box is removed from the list, so a number that was
                // just voided or rejected can no longer be picked from it.
                if (cboZFFPHM.Text.Trim().ToString() != "")
                {
                    cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
                }


                // Clears every panelTyjdfp control whose name starts with "lbl", which includes
                // lblzfczsm; this is why Getczsm runs after the loop, to fill it again.
                foreach (Control c in panelTyjdfp.Controls)
                {
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                        c.Text = "";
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
        /// Copies a fetched invoice into the labels placed over the form image, then sets ZF_BZ to
        /// 1. The mode is set even when escxsty is null, and zf_click's zhty check then stops the
        /// save. On an exception the page is reset first and the message is shown after.
        /// </summary>
        private void BindData(wlfp_fpk_escxsty escxsty)
        {
            try
            {
                if (escxsty != null)
                {
                    lblSWJGMC.Text = escxsty.SWJGMC;
                    lblfpdm.Text = escxsty.FPDM;
                    lblfphm.Text = escxsty.FPHM;
                    lblkprq.Text = escxsty.KPRQ.ToString("yyyy-MM-dd");
                    lblHY.Text = escxsty.EXTPROP3;

                    // The form shows the code and the number in two places, so both pairs of
                    // labels get the same values.
                    lbljddm.Text = escxsty.FPDM;
                    lbljdhm.Text = escxsty.FPHM;

                    lblskm.Text = escxsty.Skm;
                    lblfkdw.Text = escxsty.FKFMC;
                    lblfkdwsbh.Text = escxsty.FKFZJHM;
                    lblfkdwdz.Text = escxsty.Fkdwdz;
                    lblfkdwdh.Text = escxsty.Fkdwdh;

                    lblskdw.Text = escxsty.SKFMC;
                    lblnsrsbm.Text = escxsty.SKFZJHM;
                    lblskdwdz.Text = escxsty.Skdwdz;
                    lblskdwdh.Text = escxsty.Skdwdh;


                    lblcpzh.Text = escxsty.Cpzh;
                    lbldjzh.Text = escxsty.Djzh;
                    lblcllx.Text = escxsty.Cllx;
                    lblclsbdm.Text = escxsty.Clsbdm;
                    lblcpxh.Text = escxsty.Cpxh;
                    lblglsmc.Text = escxsty.Glsmc;

                    lbljedx.Text = escxsty.HJDX;
                    // The amount is shown with decimal's default ToString, so no thousands
                    // separators or fixed number of decimals are added.
                    lbljexx.Text = escxsty.HJJE.ToString();

                    txtBZ.Text = escxsty.BZ;

                    lblpmdw.Text=escxsty.Pmdw;
                    lblpmdwdz.Text=escxsty.Pmdwdz;
                    lblpmdwsbh.Text=escxsty.Pmdwsbh;
                    lblpmdwyhzh.Text=escxsty.Pmdwyhzh;
                    lblpmdwdh.Text=escxsty.Pmdwdh;
                    lblescsc.Text=escxsty.Escsc;
                    lblescscdz.Text=escxsty.Escscdz;
                    lblescscsbh.Text=escxsty.Escscsbh;
                    lblescscyhzh.Text=escxsty.Escscyhzh;
                    lblescscdh.Text=escxsty.Escscdh;

                    lblkpr.Text = escxsty.KPR;
                }

                ZF_BZ = 1;


            }
            catch (Exception ex)
            {
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
            }

        }

        //从服务器获取发票信息
        private wlfp_fpk_escxsty GetFpxxOnServer(string userid, string fpdm, string fphm)
        {
            // Asks the server (request 90239) for one invoice by operator, code and number, and
            // parses the reply with GetData. A reply without data is reported as a lost connection
            // and gives null, and in that case zhty is not touched.
            wlfp_fpk_escxsty escxsty = null;

            BussSend bs = new BussSend(ref selfInfo);
            BussStruct bsSend = new BussStruct();
            bsSend.bussid = "90239";
            bsSend.datacol = new string[][]{ 
                        new string[]{"as_userid"},    //0
						new string[]{"as_fpdm"},   //1
						new string[]{"as_fphm"},  //2
                        new string[]{"as_getinfo"}  //3  1 表示需读取基表数据
                    };
            bsSend.data = new string[][]{
                        new string[]{"as_userid",userid},
						new string[]{"as_fpdm",fpdm},
						new string[]{"as_fphm",fphm},
                        new string[]{"as_getinfo","1"}
                    };

            BussStruct bsResult = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                             selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bsSend);
            if (bsResult.data != null)
            {
                // Passing "1" makes GetData check the as_return status row first and read the date
                // columns as they are.
                escxsty = GetData(bsResult.data, "1");
            }
            else
            {
                MessageBox.Show("与服务器连接断开,请检查网络！");
            }

            return escxsty;
        }

        //解析数据
        private wlfp_fpk_escxsty GetData(string[][] data, string cg)
        {
            // Turns a server reply into the display record and, as a side effect, into zhty. Row 0
            // is the status. Row 1 is the header, whose indexes match the as_fpxx column order
            // used in zf_click (1 code, 2 number, 17 amount, 24 save time, 25 issue date, 46
            // cdeje). Row 2 holds more fields from index 21 on. A missing column or a number or
            // date that cannot be parsed throws to the caller.
            wlfp_fpk_escxsty escxsty = null;

            if (cg == "1")
            {
                //cg  0 查询发票是否在符合作废条件的基表中 ,  1 用服务器返回的结果读取 
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    // A status row whose second column is not "1" is a refusal: its third column
                    // is shown, PlushData blanks the labels, and null is returned before zhty is
                    // touched.
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return escxsty;

                }
            }

            escxsty = new wlfp_fpk_escxsty();
            escxsty.FPDM = data[1][1].ToString();
            escxsty.FPHM = data[1][2].ToString();
            // The tax office code and name come from the session, not from header columns 4 and 5.
            escxsty.SWJGDM = selfInfo.Nsr_swjgdm;
            escxsty.SWJGMC = selfInfo.Nsr_swjgmc;
            escxsty.FPZLBM = data[1][3].ToString();
            escxsty.NSRBM = data[1][6].ToString();
            escxsty.FPZT = data[1][7].ToString();
            escxsty.FKFMC = data[1][8].ToString();
            escxsty.FKFZJLX = data[1][9].ToString();
            escxsty.FKFZJHM = data[1][10].ToString();
            escxsty.ZBRBZ = data[1][11].ToString();
            escxsty.SKFMC = data[1][12].ToString();
            escxsty.SKFZJLX = data[1][13].ToString();
            escxsty.SKFZJHM = data[1][14].ToString();
            escxsty.SKFLXDH = data[1][15].ToString();
            escxsty.FBRBZ = data[1][16].ToString();
            escxsty.HJJE = Convert.ToDecimal(data[1][17]);
            escxsty.HJDX = data[1][18].ToString();
            escxsty.SL = Convert.ToDecimal(data[1][19]);
            escxsty.SE = Convert.ToDecimal(data[1][20]);
            escxsty.WSPZH = data[1][21].ToString();
            escxsty.BZ = data[1][22].ToString();
            escxsty.KPR = data[1][23].ToString();
            escxsty.CDEJE = Convert.ToDecimal(data[1][46]);

            // For a ZxFp or NET_DZFP session with a cg other than "1", the save time arrives as a
            // 14-digit yyyyMMddHHmmss string and is rebuilt as "yyyy-MM-dd HH:mm:ss" before
            // parsing. In every other case DateTime.Parse reads the column as it is.
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                string BCRQS = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-"
                              + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":"
                              + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                escxsty.BCRQ = DateTime.Parse(BCRQS);
            }
            else
            {
                escxsty.BCRQ = DateTime.Parse(data[1][24]);
            }


            // In the same compact case the issue date uses only the first 8 digits, which become
            // "yyyy-MM-dd".
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                string KPRQS = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-"
                              + data[1][25].Substring(6, 2);
                escxsty.KPRQ = DateTime.Parse(KPRQS);
            }
            else
            {
                escxsty.KPRQ = DateTime.Parse(data[1][25]);
            }


            escxsty.DRCS = Convert.ToDecimal(data[1][26]);
            escxsty.USERID = data[1][27].ToString();
            escxsty.USERNAME = data[1][28].ToString();
            escxsty.MJLX = data[1][29].ToString();
            escxsty.EXTPROP1 = data[1][30].ToString();
            escxsty.EXTPROP2 = data[1][31].ToString();
            escxsty.EXTPROP3 = data[1][32].ToString();
            escxsty.EXTPROP4 = data[1][33].ToString();
            escxsty.EXTPROP5 = data[1][34].ToString();
            escxsty.SBM = data[1][35].ToString();
            escxsty.Skdwdz = data[1][44].ToString();
            escxsty.Fkdwdz = data[1][45].ToString();

            // Row 2 supplies the remaining fields shown by BindData. Its BZ value replaces the one
            // read from row 1 at index 22, so the remark shown comes from row 2.
            escxsty.Jqbm = data[2][21].ToString();
            escxsty.Skm = data[2][22].ToString();
            escxsty.Cpzh = data[2][23].ToString();
            escxsty.Djzh = data[2][24].ToString();
            escxsty.Cllx = data[2][25].ToString();
            escxsty.Pmdw = data[2][26].ToString();
            escxsty.Pmdwdz = data[2][27].ToString();
            escxsty.Pmdwsbh = data[2][28].ToString();
            escxsty.Pmdwyhzh = data[2][29].ToString();
            escxsty.Pmdwdh = data[2][30].ToString();
            escxsty.Escsc = data[2][31].ToString();
            escxsty.Escscsbh = data[2][32].ToString();
            escxsty.Escscdz = data[2][33].ToString();
            escxsty.Escscyhzh = data[2][34].ToString();
            escxsty.Escscdh = data[2][35].ToString();
            escxsty.BZ = data[2][36].ToString();
            escxsty.Fkdwdh = data[2][37].ToString();
            escxsty.Skdwdh = data[2][38].ToString();
            escxsty.Clsbdm = data[2][39].ToString();
            escxsty.Cpxh = data[2][40].ToString();
            escxsty.Glsmc = data[2][41].ToString();


            // zhty gets the same row 1 values as escxsty, including both address fields, but
            // nothing from row 2. It is the record zf_click sends when voiding an issued invoice.
            zhty = new wlfp_fpk_zhty();
            zhty.FPDM = data[1][1].ToString();
            zhty.FPHM = data[1][2].ToString();
            zhty.SWJGDM = selfInfo.Nsr_swjgdm;
            zhty.SWJGMC = selfInfo.Nsr_swjgmc;
            zhty.FPZLBM = data[1][3].ToString();
            zhty.NSRBM = data[1][6].ToString();
            zhty.FPZT = data[1][7].ToString();
            zhty.FKFMC = data[1][8].ToString();
            zhty.FKFZJLX = data[1][9].ToString();
            zhty.FKFZJHM = data[1][10].ToString();
            zhty.ZBRBZ = data[1][11].ToString();
            zhty.SKFMC = data[1][12].ToString();
            zhty.SKFZJLX = data[1][13].ToString();
            zhty.SKFZJHM = data[1][14].ToString();
            zhty.SKFLXDH = data[1][15].ToString();
            zhty.FBRBZ = data[1][16].ToString();
            zhty.HJJE = Convert.ToDecimal(data[1][17]);
            zhty.HJDX = data[1][18].ToString();
            zhty.SL = Convert.ToDecimal(data[1][19]);
            zhty.SE = Convert.ToDecimal(data[1][20]);
            zhty.WSPZH = data[1][21].ToString();
            zhty.BZ = data[1][22].ToString();
            zhty.KPR = data[1][23].ToString();
            zhty.CDEJE = Convert.ToDecimal(data[1][46]);

            // The date handling is repeated for zhty with the same conditions, so its BCRQ and
            // KPRQ match those of escxsty.
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                string BCRQS = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-"
                              + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":"
                              + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                zhty.BCRQ = DateTime.Parse(BCRQS);
            }
            else
            {
                zhty.BCRQ = DateTime.Parse(data[1][24]);
            }


            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                string KPRQS = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-"
                              + data[1][25].Substring(6, 2);
                zhty.KPRQ = DateTime.Parse(KPRQS);
            }
            else
            {
                zhty.KPRQ = DateTime.Parse(data[1][25]);
            }


            zhty.DRCS = Convert.ToDecimal(data[1][26]);
            zhty.USERID = data[1][27].ToString();
            zhty.USERNAME = data[1][28].ToString();
            zhty.MJLX = data[1][29].ToString();
            zhty.EXTPROP1 = data[1][30].ToString();
            zhty.EXTPROP2 = data[1][31].ToString();
            zhty.EXTPROP3 = data[1][32].ToString();
            zhty.EXTPROP4 = data[1][33].ToString();
            zhty.EXTPROP5 = data[1][34].ToString();
            zhty.SBM = data[1][35].ToString();
            zhty.SKDWDZ = data[1][44].ToString();
            zhty.FKDWDZ = data[1][45].ToString();

            return escxsty;
        }

        /// <summary>
        /// Blanks the invoice labels and the remark after a refused lookup. Unlike InitPage, it
        /// leaves ZF_BZ, zhty, list and the top bar inputs as they are, and it does not touch
        /// lblzfczsm.
        /// </summary>
        private void PlushData()
        {
            lblSWJGMC.Text = "";
            lblfpdm.Text = "";
            lblfphm.Text = "";
            lblkprq.Text = "";
            lblHY.Text = "";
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

            txtBZ.Text = "";
        
            lblpmdw.Text="";
            lblpmdwdz.Text="";
            lblpmdwsbh.Text="";
            lblpmdwyhzh.Text="";
            lblpmdwdh.Text="";
            lblescsc.Text="";
            lblescscdz.Text="";
            lblescscsbh.Text="";
            lblescscyhzh.Text="";
            lblescscdh.Text = "";

            lblkpr.Text = "";
        }


        /// <summary>
        /// Runs when the control is first shown. It puts the code box back at its designer
        /// position, builds the month filter in time, and fills cboZFFPDM through LoadFPDM. If
        /// LoadFPDM reports failure, the whole main panel is disabled and nothing on the page can
        /// be used.
        /// </summary>
        private void UserControlZfescfp_Load(object sender, EventArgs e)
        {
            try
            {
                cboZFFPDM.Location = new Point(214, 5);
                DateTime dt = Sys_Timer.CurTime;
                string year = dt.Year.ToString();
                int m = dt.Month;
                if (m < 10)
                {
                    // Months below 10 get a leading zero here, so the filter always has a
                    // two-digit month.
                    time = year + "-0" + dt.Month + "%";
                }
                else
                {
                    time = year + "-" + dt.Month + "%";
                }

                //载入发票代码填充到cboZFFPDM
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM, cboZFFPDM, 2))
                {
                    panelMain.Enabled = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // An exception here is shown and the page is reset, but it is not logged.
                MessageBox.Show(ex.Message);
                InitPage();
            }
        }


     
        #endregion
    }
}
