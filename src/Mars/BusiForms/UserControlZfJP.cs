/*
 * Drives a screen for voiding invoices: the clerk picks a value in cboZFFPDM, which is filled on
 * Load, then a number in cboZFFPHM, and may tick chbZFLX and give an end number in txtZFFPZH.
 * Getfpstate checks the entry through ZfChBIZ, loads the invoice into zhty and list when it has
 * been issued, and records in ZF_BZ which of three void paths applies. Clicking lblSave runs
 * zf_click, which calls Getfpstate again, asks for confirmation, sends the void to the server
 * through BussSend and on an ok reply inserts it with InsertTyjdfp before InitPage clears the
 * screen. The fields fpdm, fphm, fpzh, zhty, list and ZF_BZ are shared by all the handlers, and
 * InitPage resets the flag and the loaded invoice together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using log4net;
using System.Reflection;

using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Brivonor.Entity;
using Brivonor.Bussiness.BussPackage;

namespace Mars.BusiForms
{
    public partial class UserControlZfJP : UserControl
    {
        /// <summary>
        /// One logger for the class, named after UserControlZfJP; every catch block below writes
        /// its exception to it.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);//日志记录器

        /// <summary>
        /// Held for the control's lifetime and passed by ref to each BussSend; its Kpy_ccode,
        /// Kpy_cname and Nsr_* values fill the server payloads.
        /// </summary>
        private ClassUserInfo selfInfo;//当前登录用户信息
        /// <summary>
        /// Copied from selfInfo.Nsrbm in the constructor and passed to the code and number lookups.
        /// </summary>
        private string nsrbm;
        /// <summary>
        /// Copied from selfInfo.Kpy_ccode in the constructor; used together with nsrbm to scope the
        /// code and number lookups.
        /// </summary>
        private string ccode;

        /// <summary>
        /// The single ZfChBIZ instance through which this control's checks, lookups and local
        /// inserts go.
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();//作废功能业务处理类

        /// <summary>
        /// Header of the entry being voided: InitPage sets it to null, Getfpstate fills it for an
        /// issued invoice, and the range and blank paths in zf_click replace it with the result of
        /// Bind_zhty_kbfpxx.
        /// </summary>
        wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();//作废发票主题对象
        /// <summary>
        /// Detail rows for zhty; the range and blank paths set it to null, so InsertTyjdfp receives
        /// no detail rows on those paths.
        /// </summary>
        List<wlfp_fpmx_zhty> list = null;//作废发票的明细对象列表

        /// <summary>
        /// Start-up value only: UserControlZfJP_Load overwrites it with a year-month pattern before
        /// the codes are loaded, and that pattern is what select_ZFZHTYFPHM receives.
        /// </summary>
        private string time = Sys_Timer.CurTime.ToShortDateString();//本月
        /// <summary>
        /// Passed unchanged to the ZfChBIZ checks, loads and binds in this control.
        /// </summary>
        private string fpzlbm = "51";//发票种类编码
        /// <summary>
        /// Only BindData sets 1 and only Getfpstate sets 2 or 3; InitPage, c_click, c_TextChanged
        /// and the catch in Getfpstate put it back to 0, and zf_click acts only when it reads 1, 2
        /// or 3.
        /// </summary>
        private int ZF_BZ = 0;//作废标志（0：作废页面初始化；1：正常发票；2：段作废；3：空白作废）
        //============================================以下为发票信息变量
        private string fpdm = "";
        /// <summary>
        /// Refreshed from the trimmed cboZFFPHM text by c_click, ct_KeyUp, zf_click and Getfpstate
        /// before it is used.
        /// </summary>
        private string fphm = "";
        /// <summary>
        /// End number of a range, read from txtZFFPZH by Getfpstate; zf_click declares a local of
        /// the same name that hides this field inside it.
        /// </summary>
        private string fpzh = "";
        //============================================
        private static readonly string TI_SHI_NULL = "";//追溯发票作废中发票显示项的提示文本
        private static readonly int TEXT_LEN = 20;
        /// <summary>
        /// Takes the logged-in user's ClassUserInfo, from which the lookups and server calls draw
        /// their identity fields.
        /// </summary>
        public UserControlZfJP(ClassUserInfo f)
        {
            InitializeComponent();

            selfInfo = f;
            ccode = selfInfo.Kpy_ccode;
            nsrbm = selfInfo.Nsrbm;

            // Runs before the loop below subscribes any handler, so the resets it makes to the
            // checkbox, text box and labels raise none of them.
            InitPage();
            //绑定按键事件
            foreach (Control c in panelTMiddle.Controls)
            {
                // Each Label in panelTMiddle (lblSave, lblfpzh, label1, label2) gets zf_click here
                // and c_click at the second Label test below, so a click on lblSave runs zf_click
                // first and then c_click.
                if (c is Label)
                {
                    (c as Label).Click += new EventHandler(zf_click);
                }
                if (c is PictureBox)
                {
                    (c as PictureBox).Click += new EventHandler(pb_click);
                }
                if (c is Label)
                {
                    (c as Label).Click += new EventHandler(c_click);
                }
                // Both combo boxes get the same three handlers; the KeyUp and SelectedIndexChanged
                // handlers tell them apart by Name, while TextChanged treats both alike.
                if (c is ComboBox)
                {
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);
                    (c as ComboBox).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);//发票代码选择后加载发票号码
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                // chbZFLX is the only CheckBox here; c_click shows or hides the end-number entry
                // when it is clicked.
                if (c is CheckBox)
                {
                    (c as CheckBox).Click += new EventHandler(c_click);
                }
                // btn_CXFP is the only Button; txtZFFPZH, the one TextBox, gets no handler, so
                // typing an end number does not reset ZF_BZ.
                if (c is Button)
                {
                    (c as Button).Click += new EventHandler(b_click);
                }
            }
        }

        /// <summary>
        /// Runs the same check as pressing Enter in cboZFFPHM, but only once its text is exactly 8
        /// characters, the MaxLength the designer gives that combo box; shorter input is ignored
        /// without a message.
        /// </summary>
        private void b_click(object sender,EventArgs e)
        {
            Button bt = (Button)sender;
            if (bt.Name.Equals("btn_CXFP"))
            {
                if (cboZFFPHM.Text.Length == 8)
                   this.Getfpstate();
            }
        }

        /// <summary>
        /// Handles clicks on the labels and on chbZFLX; only the checkbox case changes state, and
        /// both of its branches put ZF_BZ back to 0, so a state prepared before the toggle cannot
        /// be used.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                // Reads both combo texts on every click, including label clicks that change
                // nothing else.
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox chb = (CheckBox)sender;
                    if (chb.Name.Equals("chbZFLX"))
                    {
                        // Checked already holds the new state when Click fires, so this branch is
                        // the one that switches end-number entry on.
                        if (chbZFLX.Checked)
                        {
                            lblfpzh.Visible = true;
                            txtZFFPZH.Visible = true;
                            ZF_BZ = 0;
                            // Empties the cboZFFPHM list; selecting a code in cboZFFPDM again
                            // refills it.
                            cboZFFPHM.Items.Clear();//清除空白发票历史缓存位
                        }
                        else
                        {
                            lblfpzh.Visible = false;
                            txtZFFPZH.Visible = false;
                            ZF_BZ = 0;
                            // Clearing the hidden end number matters, because Getfpstate treats
                            // any non-empty txtZFFPZH text that differs from the start number as a
                            // range request.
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
        /// Any edit to either combo box text discards a prepared void state; zf_click does not rely
        /// on this, since it re-runs Getfpstate before acting.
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
        /// Choosing a number runs Getfpstate straight away; choosing a code reloads the number list
        /// for that code.
        /// </summary>
        private void c_SelectedIndexChanged(object sender,EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    if (cbo.Name.Equals("cboZFFPHM"))
                    {
                        // Unlike Enter and btn_CXFP, picking from the list runs the check without
                        // requiring 8 characters.
                        this.Getfpstate();
                    }
                    if (cbo.Name.Equals("cboZFFPDM"))
                    {
                        // Cleared before reloading, so numbers from the previous code never stay
                        // mixed with the new ones; an empty code leaves the list empty.
                        cboZFFPHM.Items.Clear();//清除空白发票历史缓存位
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            // time carries the current year and month as set in
                            // UserControlZfJP_Load, and the lookup is further scoped by nsrbm and
                            // ccode.
                            DataTable dt = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Each row's fphm column becomes one list entry; an empty
                                    // table leaves the list empty.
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
        /// Key value 13 is Enter: pressing it in cboZFFPHM with exactly 8 characters runs
        /// Getfpstate, and any other key only refreshes fpdm and fphm.
        /// </summary>
        private void ct_KeyUp(object sender, KeyEventArgs e)//文本框
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();

                if (cboZFFPHM.Text.Length == 8 && e.KeyValue == 13)
                {
                    if (sender.GetType().Name.Equals("ComboBox"))
                    {
                        ComboBox cbo = (ComboBox)sender;
                        if (cbo.Name.Equals("cboZFFPHM"))
                        {
                            this.Getfpstate();
                        }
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
        /// Closes the tab hosting this control through ClassTreeActive when the clicked picture box
        /// is named pictureBoxClose.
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
        /// Void action behind lblSave. It re-runs Getfpstate so the decision never rests on a stale
        /// ZF_BZ, then follows one of three paths: 1 sends the issued invoice with business id
        /// 76129, updates the interface copy and inserts it with InsertTyjdfp; 2 sends a
        /// start-to-end range with 72109; 3 sends a single blank invoice with 76129. Each path
        /// waits for Yes in a confirmation box.
        /// </summary>
        private void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lbl = (Label)sender;
                    if (lbl.Name.Equals("lblSave"))//保存操作
                    {
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        fphm = cboZFFPHM.Text.ToString().Trim();
                        // Local copy that hides the fpzh field; the range and blank paths below
                        // use this value.
                        string fpzh = txtZFFPZH.Text.ToString().Trim();

                        //根据发票状态进行作废操作标志位处理
                        DialogResult result = DialogResult.No;
                        //先验证发票状态
                        Getfpstate();//处理ZF_BZ作废标志，并装载数据
                        // Checks zhty and list as well as the flag, since Getfpstate can return
                        // with ZF_BZ still 1 from an earlier call when the new load came back null
                        // and BindData skipped its work.
                        if (ZF_BZ == 1 && zhty != null && list != null)
                        {
                            result = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                // Status 2 is what goes out as as_fpzt and is handed to InsertTyjdfp.
                                // It is set on the loaded object once the clerk confirms.
                                zhty.FPZT = "2";
                                // This path takes the void time from zfbiz.Getzfrq, while the
                                // range and blank paths format Sys_Timer.CurTime directly; both
                                // produce a 14-digit yyyyMMddHHmmss string.
                                String zfrq = String.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                                //如果操作成功，则插入作废数据到业务表中
                                BussSend bss = new BussSend(ref selfInfo);
                                BussStruct brivonor = new BussStruct();
                                brivonor.bussid = "76129";//发票作废业务号
                                // datacol names each parameter, and data pairs the same names with
                                // their values in the same order.
                                brivonor.datacol = new string[][] { 
                                                                       new string[] { "as_userid" } 
                                                                     , new string[] { "as_fpdm" }  
                                                                     , new string[] { "as_fphm" }
                                                                     , new string[] { "as_fpzt" }
                                                                     , new string[] { "as_kpr" }
                                                                     , new string[] { "as_zfrq" } 
                                                                };
                                brivonor.data = new string[][] {    
                                                                        new string[] {"as_userid",selfInfo.Kpy_ccode}
                                                                      , new string[] { "as_fpdm", zhty.FPDM }
                                                                      ,  new string[] { "as_fphm", zhty.FPHM }
                                                                      , new string[] { "as_fpzt", zhty.FPZT }
                                                                      , new string[] { "as_kpr",selfInfo.Kpy_cname}
                                                                      , new string[] { "as_zfrq", zfrq } 
                                                    };
                                var bs = bss.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref brivonor);
                                // Anything other than a retmsg of exactly ok counts as a failure.
                                if (bs.retmsg != "ok")
                                {
                                    // A reply that starts with err plus BussStruct.sep_col has
                                    // that prefix cut off before display; with a one-character
                                    // separator the first 4 characters are dropped. Any other
                                    // reply is shown whole.
                                    if (bs.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == ("err" + BussStruct.sep_col))
                                    {
                                        MessageBox.Show("发票作废失败：" + bs.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + bs.retmsg);
                                    }
                                    // Returns without InitPage, so the loaded invoice stays on
                                    // screen and nothing is inserted locally.
                                    return;
                                }
                                else
                                {
                                    //在接口层增加更新状态语句片段
                                    if (list.Count > 0)
                                    {
                                        BussStruct brivonor2 = new BussStruct();
                                        // Each as_fpxx and as_fpmx entry is a tag followed by
                                        // column names; the value rows built below follow exactly
                                        // this order, one value per name.
                                        brivonor2.datacol = new string[][]
                                                        {
                                                              new string[] { "as_userid" }
                                                            , new string[] { "as_fpxx", "fpdm","fphm"
                                                           ,"fpzlbm"
                                                            ,"swjgdm"
                                                            ,"swjgmc"
                                                            ,"nsrbm"
                                                            ,"fpzt"
                                                            ,"fkfmc"
                                                            ,"fkfzjlx"
                                                            ,"fkfzjhm"
                                                            ,"zbrbz"
                                                            ,"skfmc"
                                                            ,"skfzjlx"
                                                            ,"skfzjhm"
                                                            ,"skflxdh"
                                                            ,"fbrbz"
                                                            ,"hjje"
                                                            ,"hjdx"
                                                            ,"sl"
                                                            ,"se"
                                                            ,"wspzh"
                                                            ,"bz"
                                                            ,"kpr"
                                                            ,"bcrq"
                                                            ,"kprq"
                                                            ,"drcs"
                                                            ,"userid"
                                                            ,"username"
                                                            ,"mjlx"
                                                            ,"extprop1"
                                                            ,"extprop2"
                                                            ,"extprop3"
                                                            ,"extprop4"
                                                            ,"extprop5"
                                                            ,"sbm"
                                                            ,"gsdjh"
                                                            ,"swdjh"
                                                            ,"zhg"
                                                            ,"xhg"
                                                            ,"jfd"
                                                            ,"ysgj"
                                                            ,"shkhsj"
                                                            ,"hblx"
                                                            ,"skdwdz"
                                                            ,"fkdwdz"
                                                            ,"cdeje"
                                                        }
                                                            , new string[] { "as_fpmx", "iserial", "fpdm"
                                                            ,"fphm"
                                                            ,"xmmc"
                                                            ,"xmbh"
                                                            ,"jsxm"
                                                            ,"bdclph"
                                                            ,"mj"
                                                            ,"dj"
                                                            ,"kxxz"
                                                            ,"je"
                                                            ,"wspzh"
                                                            ,"extprop1"
                                                            ,"extprop2"
                                                            ,"extprop3"
                                                            ,"extprop4"
                                                            ,"extprop5"
                                                            , "zmdm"
                                                            ,"cdeje"
                                                            }
                                                        };
                                        // One slot for as_userid, one for as_fpxx, one per detail
                                        // row and one separator between rows: with 3 rows that is
                                        // 3 * 2 - 1 + 2 = 7 slots.
                                        brivonor2.data = new string[list.Count * 2 - 1 + 2][];
                                        brivonor2.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                        // The bcrq and kprq slots both carry zhty.BCRQ, the tax
                                        // office code and name come from selfInfo rather than
                                        // zhty, and fpzt carries the 2 set above.
                                        brivonor2.data[1] = new string[] { "as_fpxx"
                                                            ,zhty.FPDM
                                                            ,zhty.FPHM
                                                            ,zhty.FPZLBM
                                                            , selfInfo.Nsr_swjgdm
                                                            , selfInfo.Nsr_swjgmc
                                                            ,zhty.NSRBM
                                                            ,zhty.FPZT
                                                            , zhty.FKFMC
                                                            ,zhty.FKFZJLX
                                                            ,zhty.FKFZJHM
                                                            ,zhty.ZBRBZ
                                                            ,zhty.SKFMC
                                                            ,zhty.SKFZJLX
                                                            ,zhty.SKFZJHM
                                                            ,zhty.SKFLXDH
                                                            ,zhty.FBRBZ
                                                            ,zhty.HJJE+""
                                                            ,zhty.HJDX
                                                            ,zhty.SL+""  //sl 税率
                                                            , zhty.SE+""     //se  税额
                                                            ,zhty.WSPZH
                                                            ,zhty.BZ
                                                            ,zhty.KPR
                                                            ,zhty.BCRQ.ToString("yyyyMMddHHmmss")
                                                            ,zhty.BCRQ.ToString("yyyyMMddHHmmss")
                                                            ,zhty.DRCS.ToString()
                                                            ,zhty.USERID
                                                            ,zhty.USERNAME
                                                            ,zhty.MJLX 
                                                            ,zhty.EXTPROP1 
                                                            ,zhty.EXTPROP2 
                                                            ,zhty.EXTPROP3 
                                                            ,zhty.EXTPROP4 
                                                            ,zhty.EXTPROP5 
                                                            ,zhty.SBM 
                                                            ,zhty.GSDJH 
                                                            ,zhty.SWDJH 
                                                            ,zhty.ZHG 
                                                            ,zhty.XHG 
                                                            ,zhty.JFD 
                                                            ,zhty.YSGJ 
                                                            ,zhty.SHKHSJ 
                                                            ,zhty.HBLX 
                                                            ,zhty.SKDWDZ 
                                                            ,zhty.FKDWDZ 
                                                            ,zhty.CDEJE+""
                                        };

                                        // m starts after the two fixed slots; for rows 0, 1 and 2
                                        // it fills slot 2, then 3 (separator) and 4, then 5
                                        // (separator) and 6.
                                        for (int i = 0, m = 2; i < list.Count; i++)
                                        {
                                            // BussStruct.rowSeperator under the as_fpmx tag
                                            // separates consecutive detail rows; none precedes the
                                            // first row.
                                            if (i > 0) brivonor2.data[m++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                            // Only iserial, fpdm, fphm, xmmc, mj, dj, je, zmdm and
                                            // cdeje carry data; xmbh, jsxm, bdclph, kxxz, wspzh
                                            // and extprop1 to extprop5 are sent as a single space.
                                            brivonor2.data[m++] = new string[]{"as_fpmx"
                                                , list[i].ISERIAL+""
                                                , zhty.FPDM
                                                , zhty.FPHM
                                                , list[i].XMMC
                                                , " "
                                                , " "
                                                , " "
                                                , list[i].MJ+""
                                                , list[i].DJ+""
                                                , " "
                                                , list[i].JE+""
                                                , " "
                                                , " "
                                                , " "
                                                , " "
                                                , " "
                                                , " "
                                                , list[i].ZMDM
                                                ,list[i].CDEJE+""
                                            };
                                        }
                                        //将接口层数据更新为作废状态
                                        string s_json = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(brivonor2, "2", "0");
                                    }

                                }
                                // Stamped after the interface payload was built, so that payload
                                // carried the earlier BCRQ while InsertTyjdfp receives the current
                                // time.
                                zhty.BCRQ = Sys_Timer.CurTime;
                                //插入金税数据
                                int res = zfbiz.InsertTyjdfp(zhty, list, 2, zhty.FPDM, zhty.FPHM, null, selfInfo.Sdhbz);
                                // A result below 0 shows no message and skips InitPage.
                                if (res > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 2)
                        {
                            // The range path rebuilds zhty from the typed values through
                            // Bind_zhty_kbfpxx and sets list to null, so InsertTyjdfp gets no
                            // detail rows.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            String zfrq = String.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            // Shows the start and end numbers joined by a dash, for example
                            // 00000101—00000110 for a range of ten.
                            result = MessageBox.Show("确定要作废" + fphm + "—" + fpzh + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                BussSend bss = new BussSend(ref selfInfo);
                                BussStruct brivonor = new BussStruct();
                                brivonor.bussid = "72109";//空白发票作废业务号
                                brivonor.datacol = new string[][] { 
                                                                       new string[] { "as_userid" } 
                                                                     , new string[] { "as_fpdm" }  
                                                                     , new string[] { "as_fpqh" }
                                                                     , new string[] { "as_fpzh" }
                                                                     , new string[] { "as_kpr" }
                                                                     , new string[] { "as_zfrq" } 
                                                                };
                                // The start number goes out as as_fpqh and the end number as
                                // as_fpzh; zhty is not used in this payload.
                                brivonor.data = new string[][] {    
                                                                        new string[] { "as_userid" ,selfInfo.Kpy_ccode}
                                                                      , new string[] { "as_fpdm", fpdm }
                                                                      ,  new string[] { "as_fpqh", fphm }
                                                                      , new string[] { "as_fpzh", fpzh }
                                                                      , new string[] { "as_kpr",selfInfo.Kpy_cname}
                                                                      , new string[] { "as_zfrq", zfrq } 
                                                    };
                                var bs = bss.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref brivonor);
                                if (bs.retmsg != "ok")
                                {
                                    if (bs.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == ("err" + BussStruct.sep_col))
                                    {
                                        MessageBox.Show("发票作废失败：" + bs.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + bs.retmsg);
                                    }
                                    // Unlike the other two paths, a server failure here also
                                    // resets the screen before returning.
                                    InitPage();
                                    return;
                                }
                                // Passes mode 3, the same mode as the blank path, together with
                                // the end number.
                                int res = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, fpzh, selfInfo.Sdhbz);
                                if (res > -1)
                                {
                                    MessageBox.Show(fphm + "—" + fpzh + "空白发票作废成功！");
                                    InitPage();
                                }

                            }
                        }
                        else if (ZF_BZ == 3)
                        {
                            // The blank path binds zhty the same way as the range path, but sends
                            // it under 76129 with zhty's own FPDM, FPHM and FPZT instead of the
                            // typed range.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            String zfrq = String.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            result = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                BussSend bss = new BussSend(ref selfInfo);
                                BussStruct brivonor = new BussStruct();
                                brivonor.bussid = "76129";//发票作废业务号
                                brivonor.datacol = new string[][] { 
                                                                       new string[] { "as_userid" } 
                                                                     , new string[] { "as_fpdm" }  
                                                                     , new string[] { "as_fphm" }
                                                                     , new string[] { "as_fpzt" }
                                                                     , new string[] { "as_kpr" }
                                                                     , new string[] { "as_zfrq" } 
                                                                };
                                brivonor.data = new string[][] {    
                                                                        new string[] { "as_userid" ,selfInfo.Kpy_ccode}
                                                                      , new string[] { "as_fpdm", zhty.FPDM }
                                                                      ,  new string[] { "as_fphm", zhty.FPHM }
                                                                      , new string[] { "as_fpzt", zhty.FPZT }
                                                                      , new string[] { "as_kpr",selfInfo.Kpy_cname}
                                                                      , new string[] { "as_zfrq", zfrq } 
                                                    };
                                var bs = bss.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref brivonor);
                                if (bs.retmsg != "ok")
                                {
                                    if (bs.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == ("err" + BussStruct.sep_col))
                                    {
                                        MessageBox.Show("发票作废失败：" + bs.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + bs.retmsg);
                                    }
                                    return;
                                }
                                // Re-reads txtZFFPZH into the local fpzh before the insert;
                                // Getfpstate chose this path only because the end number was empty
                                // or equal to the start number.
                                fpzh = txtZFFPZH.Text.ToString().Trim();
                                int res = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, fpzh, selfInfo.Sdhbz);
                                if (res > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                            }

                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Shows the full exception text with its stack, while the other handlers show only
                // Message or a fixed text.
                MessageBox.Show("作废发票失败！"+ex.ToString());
                _log.Error(ex);
            }

        }
        /// <summary>
        /// Decides which void path applies to the current entry and records it in ZF_BZ. It first
        /// checks the code and number with YZ_FPGS, then treats a non-empty end number that differs
        /// from the start as a range, and otherwise asks YZ_ZF_TISHI whether the invoice was issued
        /// (1) or not (0), combining that answer with chbZFLX. Every rejection runs InitPage, which
        /// clears zhty, list and ZF_BZ.
        /// </summary>
        private void Getfpstate()
        {
            try
            {
                // Re-reads all three inputs, so the fields match the screen at the time of the
                // check.
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                fpzh = txtZFFPZH.Text.ToString().Trim();

                //验证发票公司
                if (zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2) == 0)
                {
                    // A zero from YZ_FPGS ends the check with the screen reset.
                    InitPage();
                    return;
                }
                //段作废提示（非空白）
                if (fpzh.Length > 0 && fphm != fpzh)
                {
                    // YZ_FPZH checks the range; a failure resets the screen, and success sets 2
                    // without loading any invoice data.
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        ZF_BZ = 0;
                        InitPage();
                    }
                    else
                    {
                        ZF_BZ = 2;
                    }
                    // Returns in both cases, so a range never reaches the issued or blank checks
                    // below.
                    return;
                }
                //用正常作废方式处理发票
                int zf = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 2, 0);
                // With chbZFLX ticked, an issued invoice is refused, because the ticked box
                // selects a blank void.
                if (zf == 1 && chbZFLX.Checked)
                {
                    MessageBox.Show("该张发票已开具,不能空白作废!");
                    InitPage();
                    return;
                }
                else if (zf == 1)//已开票
                {
                    // Fresh objects are passed in and replaced by the return values of select_ZHTY
                    // and select_ZHTYMX; BindData then sets ZF_BZ to 1 only when both results are
                    // non-null.
                    zhty = new wlfp_fpk_zhty();
                    list = new List<wlfp_fpmx_zhty>();
                    zhty = zfbiz.select_ZHTY(fpdm, fphm, zhty, selfInfo, this.Name, fpzlbm, 2);
                    list = zfbiz.select_ZHTYMX(fpdm, fphm, list, selfInfo, this.Name, fpzlbm, 2);
                    BindData(zhty, list);
                }
                else if (zf == 0 && chbZFLX.Checked)//未开但勾选了空白发票作废
                {
                    // A number that has not been issued, with chbZFLX ticked and no distinct end
                    // number, becomes a single blank void.
                    ZF_BZ = 3;
                }
                else if (zf == 0 && !chbZFLX.Checked)
                {
                    MessageBox.Show("该发票未开具！");
                    InitPage();
                    return;
                }
                else
                {
                    // Any other result from YZ_ZF_TISHI resets the screen without a message.
                    InitPage();
                }
            }
            catch (Exception e)
            {
                // Errors here are logged without any message to the clerk. ZF_BZ is reset to 0 so
                // nothing is ready to void.
                ZF_BZ = 0;
                _log.Error(e);
            }
        }
        /// <summary>
        /// Returns the control to its empty state: clears the flag and the loaded invoice, hides
        /// end-number entry, empties the list view and display labels, and refills lblzfczsm
        /// through Getczsm after the label loop has blanked it.
        /// </summary>
        private void InitPage()
        {
            try
            {
                ZF_BZ = 0;
                zhty = null;
                list = null;
                this.chbZFLX.Checked = false;
                this.lblfpzh.Visible = false;
                this.txtZFFPZH.Visible = false;
                this.txtZFFPZH.Text = TI_SHI_NULL;
                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;
                this.lsvPM.Items.Clear();
                this.lsvPM.Visible = false;
                // Removes the number currently in cboZFFPHM from its list, whether InitPage
                // follows a successful void or a rejection; an empty text skips the removal.
                if (this.cboZFFPHM.Text.Trim().ToString() != "")
                {
                    this.cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
                }
                foreach (Control c in this.panelZFjp.Controls)
                {
                    // Clears only controls whose Name starts with lbl: label4 keeps its fixed
                    // caption and lsvPM is untouched, while lblzfczsm is blanked too.
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = TI_SHI_NULL;
                    }
                }

                //追溯作废操作提示
                zfbiz.Getczsm(lblzfczsm, 2);

            }
            catch (Exception e)
            {
                MessageBox.Show("初始化页面发生异常：" + e.Message);
                _log.Error(e);
            }
        }
        /// <summary>
        /// 绑定打印数据
        /// </summary>
        private void BindData(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // Does nothing when either argument is null, which leaves ZF_BZ as it was.
                if (zhty != null && list != null)
                {
                    this.lsvPM.Visible = true;
                    lblFPDM.Text = zhty.FPDM;
                    lblFPHM.Text = zhty.FPHM;
                    lblJDM.Text = zhty.FPHM;
                    lblNSRBM.Text = nsrbm;
                    lblFKDWSBH.Text = zhty.FKFZJHM;
                    lblFKFMC.Text = zhty.FKFMC;
                    lblSKFMC.Text = zhty.SKFMC;
                    // This later assignment from selfInfo.Nsr_sbh replaces the nsrbm written a few
                    // lines above.
                    lblNSRBM.Text = selfInfo.Nsr_sbh;
                    lblHJDX.Text = zhty.HJDX;
                    lblHJXX.Text = zhty.HJJE+"";//价税合计小写
                    lblKPR.Text = zhty.KPR;//领票人为开票员
                    // Shown as yyyy-MM-dd, while the payloads in zf_click use yyyyMMddHHmmss.
                    lblKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                    // EXTPROP3 is turned into display text by WlfpBIZ.JQ_HYMC.
                    lblHY.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());

                    #region 2014/8/19更改
                    lsvPM.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();
                        // Columns follow the four headers in this order: XMMC, DJ, MJ, JE; the
                        // headers are hidden, so this order is the only guide.
                        lvi.SubItems[0].Text = list[i].XMMC.ToString();
                        lvi.SubItems.Add(list[i].DJ.ToString());
                        lvi.SubItems.Add(list[i].MJ.ToString());
                        lvi.SubItems.Add(list[i].JE.ToString());
                        this.lsvPM.Items.Add(lvi);
                    }
                    #endregion
                    // Set last, so an exception while filling the labels or the list leaves the
                    // flag unset, and the catch then resets the page.
                    ZF_BZ = 1;//正常发票标志
                }
            }
            catch (Exception e)
            {
                // InitPage runs before the message, so the partly filled labels are cleared before
                // it shows.
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + e.Message);
                _log.Error(e);
            }
        }
        /// <summary>
        /// Loads the codes when the control is first shown, and disables the whole work area if
        /// LoadFPDM reports failure.
        /// </summary>
        private void UserControlZfJP_Load(object sender, EventArgs e)
        {
            try
            {
                // Re-applies the same position the designer sets.
                cboZFFPDM.Location = new System.Drawing.Point(230, 5);//当前月

                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                // Builds the year followed by a two-digit month and %: month 5 gives -05%, month
                // 11 gives -11%. It is assigned before LoadFPDM so that any number lookup that
                // follows already uses it.
                time = month < 10 ? year + "-0" + month + "%" : year + "-" + month + "%";
                // cboZFFPDM is passed for both control arguments.
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM,cboZFFPDM, 2))
                {
                    // Disabling panelMain blocks every input on the control, so no void can start
                    // without codes loaded.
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
    }
}
