/*
 * Lets an operator reverse an invoice of kind fpzlbm with a negative invoice. The operator picks
 * the original code and number in the top bar; the code checks them and loads them into fpk and
 * list, then shows them on the invoice image. fpk and list are then rewritten under a new code and
 * number, sent to the server and stored locally. The constructor wires handlers to the children of
 * panelTMiddle, and each handler dispatches on the sender's control name. Load checks permissions
 * and fills the code combos; get_yfpstate loads and binds the original, get_fpstate checks the new
 * number, and saving re-runs both before building the request. InitPage resets all shared state
 * after each attempt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using log4net;


using Brivonor.Bussiness;
using Brivonor.Bussiness.Management;
using Brivonor.Entity.Model;
using Brivonor.Util;
using Brivonor.Bussiness.Business;
using Brivonor.Util.Helpers;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    public partial class UserControlChTyjdfp : UserControl
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        private static readonly Int32 TEXT_LEN = 20;
        /// <summary>
        /// Written into the combos, text boxes and labels whenever the page is reset or a new
        /// number is rejected.
        /// </summary>
        static readonly String TI_SHI_NULL = "";
        #region 构造函数
        
        /// <summary>
        /// One business object serves every lookup, validation and local insert in this control.
        /// </summary>
        Brivonor.Bussiness.Business.ZfChBIZ chbiz = new Brivonor.Bussiness.Business.ZfChBIZ();
        Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// Original invoice header loaded by get_yfpstate; GetCHFPXX later overwrites its fields in
        /// place, so the same object becomes the reversal that is sent and stored. It is null after
        /// InitPage.
        /// </summary>
        Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty fpk = null;
        /// <summary>
        /// Detail lines of the original invoice, loaded together with fpk and set to null by
        /// InitPage.
        /// </summary>
        List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> list = new List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty>();
        String nsrbm;
        String ccode;
        /// <summary>
        /// Built in Load as the year, a dash, the unpadded month and a percent sign (month 3 gives
        /// "-3%" after the year). It is passed to select_CHZHTYFPHM when original numbers are
        /// listed.
        /// </summary>
        String time;
        String yfpdm;
        String yfphm;
        String fpdm;
        String fphm;
        /// <summary>
        /// Invoice kind code passed to every business call here and matched in Load against the
        /// per-kind negative limits.
        /// </summary>
        String fpzlbm = "53";
        /// <summary>
        /// Set to 1 by BindData once an original invoice is shown, and cleared by InitPage and by a
        /// failed new-number check; saving proceeds only while it is 1.
        /// </summary>
        int CH_BZ = 0;
        /// <summary>
        /// Negative-amount limit for this invoice kind, taken from selfInfo in Load. It stays zero
        /// if no entry matches, and it is handed to YZ_KCHFSJE before each reversal.
        /// </summary>
        decimal fsje = Decimal.Parse("0.00");
        public UserControlChTyjdfp(Brivonor.Bussiness.Controls.ClassUserInfo f)
        {

            // The controls must exist before the loop below attaches handlers to them.
            InitializeComponent();

            this.selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;

            // Only direct children of panelTMiddle get handlers, so the labels on the invoice
            // image do not react to clicks. Every Label here, caption labels included, is routed
            // to c_click, which ignores names it does not know.
            foreach (Control c in panelTMiddle.Controls)
            {

                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(c_click);
                }
                if (c is PictureBox)
                {
                    c.Click += new EventHandler(ct_click);
                }
                // Combos get both events: a selection runs the lookups in c_SelectedIndexChanged,
                // while typing reaches c_TextChanged, which acts once the original number reaches
                // eight characters.
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                if (c is TextBox)
                {
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
            }
           
        }
        #endregion

        #region 事件

        /// <summary>
        /// 下拉框选项发生改变
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both original fields are refreshed on every selection, so the list lookup below
                // sees the current text.
                yfpdm = this.cboYFPDM.Text.Trim().ToString();
                yfphm = this.cboYFPHM.Text.Trim().ToString();

                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbx = (ComboBox)sender;

                    if (cbx.Name.Equals("cboYFPDM"))
                    {
                        //原发票代码框中有输入，可匹配出对应的原发票号码进行冲红操作
                        if (yfpdm.Length > 0)
                        {
                            // Clearing first keeps numbers from a previously chosen code out of
                            // the list.
                            this.cboYFPHM.Items.Clear();
                            DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, time);

                            foreach (DataRow dr in dt.Rows)
                            {
                                this.cboYFPHM.Items.Add(dr["fphm"].ToString());
                            }
                        }

                    }
                    if (cbx.Name.Equals("cboFPDM"))
                    {
                        fpdm = this.cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // Asks the business layer for a number under the chosen code. Writing
                            // it into txthm fires c_TextChanged, which mirrors it to the labels
                            // and runs get_fpstate when the number has eight characters.
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            this.txthm.Text = fphm;
                            this.lblFPDM.Text = fpdm;
                            this.lblFPHM.Text = fphm;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                _log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// 标签响应鼠标点击事件
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {

            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lbl = (Label)sender;
                    //冲红系统外票
                    if (lbl.Name.Equals("lblxtwpch"))
                    {
                        // Hands off to UserControlKJGMFP through WlfpBIZ.IUserControlShow;
                        // lblxtwpch starts hidden in the designer.
                        WlfpBIZ.IUserControlShow(new UserControlKJGMFP(this.selfInfo, 1),1);

                    }
                    //保存
                    if (lbl.Name.Equals("lblSave"))
                    {

                        // Saving re-validates from scratch: get_yfpstate reloads and rebinds the
                        // original, setting CH_BZ to 1, and get_fpstate checks the new code and
                        // number. Edits made after the last check are therefore caught.
                        Boolean yfpb = get_yfpstate();


                        if (!yfpb)
                        {
                            return;
                        }
                        //查对新发票代码和号码状态是否正确
                        Boolean b = get_fpstate();
                        if (!b)
                        {
                            return;
                        }

                        // A zero total on the loaded original is rejected before any confirmation,
                        // so nothing is sent for it.
                        if (fpk.HJJE == Convert.ToDecimal(0)) {
                            MessageBox.Show("该发票可能为代开发票，不能在自开界面冲红！");
                            return;
                        }

                        if (CH_BZ == 1 && fpk != null && list != null)
                        {
                            DialogResult dr = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == dr)
                            {
                               
                                //冲红可用限额校验
                                Int32 i = chbiz.YZ_KCHFSJE(fpk,fsje);
                                // YZ_KCHFSJE checks the reversal against fsje while fpk still
                                // holds the original positive total; a result of 0 stops the save.
                                if (i == 0) return;
                                // Converts fpk into the reversal. It must run after BindData,
                                // because it reads the negated totals back from lblHJDX and
                                // lblHJXX, and before the request rows below are built from fpk.
                                GetCHFPXX();

                                //生成冲红指令
                                Brivonor.Bussiness.BussPackage.BussSend sender1 = new Brivonor.Bussiness.BussPackage.BussSend(ref selfInfo);
                                // In the request, datacol names three record types. Each data row
                                // starts with its record name, followed by values in that record's
                                // column order.
                                Brivonor.Entity.BussStruct bussnew = new Brivonor.Entity.BussStruct();
                                bussnew.bussid = "11634";
                                bussnew.datacol = new string[][]{
								             new string[] {"as_userid"},									
								             new string[] { "as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm"
								             ,"fpzt","fkfmc","fkfzjlx","fkfzjhm","zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh","fbrbz"
								             ,"hjje","hjdx","sl","se","wspzh","bz","kpr","bcrq","kprq","drcs","userid","username","mjlx","extprop1","extprop2","extprop3","extprop4","extprop5","sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"},
								             new string[] {"as_fpmx" ,"iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj","kxxz","je","wspzh","extprop1","extprop2","extprop3","extprop4","extprop5","zmdm","cdeje"}
								            };
                                // The array holds one user row, one header row, one row per detail
                                // line, and a separator row between consecutive lines. For 3 lines
                                // that is 3*2-1+2 = 7 rows. With an empty list it has one slot, so
                                // assigning data[1] throws and the catch below shows the message.
                                bussnew.data = new string[list.Count * 2 - 1 + 2][];
                                bussnew.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // Both bcrq and kprq receive BCRQ formatted as yyyyMMddHHmmss;
                                // GetCHFPXX set both fields to the same current time.
                                bussnew.data[1] = new string[]{"as_fpxx",fpk.FPDM,fpk.FPHM,fpk.FPZLBM,fpk.SWJGDM,fpk.SWJGMC,fpk.NSRBM,fpk.FPZT
										,fpk.FKFMC,fpk.FKFZJLX,fpk.FKFZJHM,fpk.ZBRBZ,fpk.SKFMC,fpk.SKFZJLX,fpk.SKFZJHM,fpk.SKFLXDH,fpk.FBRBZ,fpk.HJJE.ToString(),fpk.HJDX
										,fpk.SL.ToString(),fpk.SE.ToString(),fpk.WSPZH,fpk.BZ,fpk.KPR,
										fpk.BCRQ.ToString("yyyyMMddHHmmss"),fpk.BCRQ.ToString("yyyyMMddHHmmss"),fpk.DRCS.ToString(),fpk.USERID,fpk.USERNAME,fpk.MJLX
										,fpk.EXTPROP1, fpk.EXTPROP2, fpk.EXTPROP3, fpk.EXTPROP4,fpk.EXTPROP5,fpk.SBM, fpk.GSDJH, fpk.SWDJH,fpk.ZHG, fpk.XHG, fpk.JFD,fpk.YSGJ,fpk.SHKHSJ,fpk.HBLX,fpk.SKDWDZ,fpk.FKDWDZ,fpk.CDEJE.ToString()
                                };

                                // i2 starts after the user and header rows and advances once for
                                // each row written.
                                for (int i1 = 0, i2 = 2; i1 < list.Count; i1++)
                                {
                                    // Separator rows go only between detail lines, never before
                                    // the first, which matches the size computed above.
                                    if (i1 > 0) bussnew.data[i2++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    // Details carry the new code and number from fpk, not the
                                    // original ones. Columns bdclph, kxxz, wspzh and extprop1 to
                                    // extprop5 are sent as single spaces.
                                    bussnew.data[i2++] = new string[]{"as_fpmx",list[i1].ISERIAL.ToString(),fpk.FPDM, fpk.FPHM, list[i1].XMMC,list[i1].XMBH
												,list[i1].JSXM," ",list[i1].MJ.ToString(),list[i1].DJ.ToString()," ",list[i1].JE.ToString()
												," "," "," "," "
												," "," ",list[i1].ZMDM,list[i1].CDEJE.ToString()
                                    };
                                }

                                //获得发票数据库操作执行情况
                                BussStruct responsenew = sender1.MsgSend(
                                      nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bussnew);
                                // Any reply other than ok ends the save before the local insert.
                                if (responsenew.retmsg != "ok")
                                {
                                    // A reply that begins with err plus the column separator has
                                    // that prefix removed before display; any other reply is shown
                                    // whole.
                                    if (responsenew.retmsg.Substring(0,3+BussStruct.sep_col.Length) == ("err" + BussStruct.sep_col)) {
                                        MessageBox.Show("发票冲红失败：" + responsenew.retmsg.Substring(3 + BussStruct.sep_col.Length));                                    
                                    }else{
                                        MessageBox.Show("发票冲红失败：" + responsenew.retmsg);
                                    }
                                    
                                    return;
                                }

                                // The local record is written only after the server accepted.
                                int k=chbiz.InsertTyjdfp(fpk,list,0,"","","","");
                                // Both outcomes drop the original number from the combo and reset
                                // the page, since the server has already accepted the reversal.
                                if(k>-1)
                                {
                                    System.Windows.Forms.MessageBox.Show("冲红成功！");
                                    this.cboYFPHM.Items.Remove(yfphm);
                                    this.InitPage();

                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("服务器已冲红，但本地保存失败！");
                                    this.cboYFPHM.Items.Remove(yfphm);
                                    this.InitPage();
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
        /// 转换图片单击事件
        /// </summary>
        private void ct_click(object sender, EventArgs e)
        {
            try
            {

                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox ptb = (PictureBox)sender;

                    if (ptb.Name.Equals("pictureBoxClose"))
                    {
                        // Closes this control's tab in the tab control held by selfInfo.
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
        /// 内容发生改变
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // The sender's exact type name picks the branch, so one handler serves txthm and
                // the combos. Text changes in cboFPDM and cboYFPDM match no branch and have no
                // effect here.
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox tex = (TextBox)sender;
                    //修改发票号码事件
                    if (tex.Name.Equals("txthm"))
                    {
                        fpdm = this.cboFPDM.Text.Trim().ToString();
                        fphm = this.txthm.Text.ToString();

                        // On every change the new code and number are mirrored to the header
                        // labels and to the lblJDDM/lblJDHM pair.
                        this.lblFPDM.Text = fpdm;
                        this.lblFPHM.Text = this.txthm.Text.ToString();
                        this.lblJDDM.Text = fpdm;
                        this.lblJDHM.Text = this.txthm.Text.ToString();
                        txthm.Focus();

                        // Eight is txthm's MaxLength, so the check runs once a full number is
                        // typed. Clearing the box fires this handler again with empty text, which
                        // skips the check.
                        if (this.txthm.Text.Length == 8)
                        {
                            Boolean b = get_fpstate();
                            if (!b)
                            {
                                this.txthm.Text = TI_SHI_NULL;
                            }
                        }
                    }

                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbx = (ComboBox)sender;
                    if (cbx.Name.Equals("cboYFPHM"))
                    {

                        // Eight is the combo's MaxLength; a full original number loads and binds
                        // that invoice through get_yfpstate. The return only leaves the handler
                        // early.
                        if (cbx.Text.Length == 8)
                        {
                            Boolean yfpb = get_yfpstate();

                            if (!yfpb)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("冲红发票号码发生改变时发生异常：" + ex);
            }

        }
        #endregion

        #region 方法
        /// <summary>
        /// 初始化界面，私有方法
        /// </summary>
        private void InitPage()
        {
            try
            {
                // Resets shared state so that a save cannot reuse a previously loaded invoice: a
                // CH_BZ of 0 blocks c_click, and fpk and list become null.
                CH_BZ = 0;
                this.fpk = null;
                this.list = null;
                this.txtBZ.Text = TI_SHI_NULL;

                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;


                this.lsvPM.Items.Clear();
                this.lsvPM.Visible = false;

                // The number currently typed or chosen is removed from the combo's list before its
                // text is cleared.
                if (this.cboYFPHM.Text.Trim().ToString() != TI_SHI_NULL)
                {
                    this.cboYFPHM.Items.Remove(this.cboYFPHM.Text.Trim().ToString());
                }
                this.cboYFPHM.Text = TI_SHI_NULL;
                // Setting txthm fires c_TextChanged, which writes the code back into lblFPDM and
                // lblJDDM; the label loop below runs afterwards and blanks them again.
                this.txthm.Text = TI_SHI_NULL;

                foreach (Control c in panelchtyjdfp.Controls)
                {

                    // Every control in panelchtyjdfp whose name starts with lbl is blanked,
                    // lblzfczsm included, so Getczsm refills it afterwards. All names there have
                    // at least three characters, as Substring requires.
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = TI_SHI_NULL;
                    }

                }
                ZfChBIZ zfchbiz = new ZfChBIZ();
                zfchbiz.Getczsm(this.lblzfczsm, 3);

            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }
        }
        /// <summary>
        /// 获取冲红信息
        /// </summary>
        private void GetCHFPXX()
        {
            // Turns the loaded original into the reversal: the kind and state are set, and both
            // dates take the current time.
            fpk.FPZLBM = this.fpzlbm;
            fpk.FPZT = "1";
            fpk.BCRQ = Sys_Timer.CurTime;
            fpk.KPRQ = Sys_Timer.CurTime;
           
            string detail1 = this.cboYFPDM.Text.ToString().Trim();  //原发票代码
            string detail2 = this.cboYFPHM.Text.ToString().Trim();   //原发票号码

            // The original number and code go into EXTPROP1 and EXTPROP2, so the stored reversal
            // records what it reverses.
            fpk.EXTPROP1 = detail2;     //原发票号码
            fpk.EXTPROP2 = detail1;     //原发票代码
            fpk.EXTPROP4 = " ";
            fpk.EXTPROP5 = selfInfo.printDocument1.PrinterSettings.PrinterName;    //存储打印机

            // Totals come from the labels BindData filled, so they are negative: an original total
            // of 150.00 is shown as -150.00 and parsed back as -150.00.
            fpk.HJDX = this.lblHJDX.Text.Trim().ToString();
            fpk.HJJE = decimal.Parse(this.lblHJXX.Text.Trim().ToString());
            fpk.BCRQ = Sys_Timer.CurTime;
            // The new number and code from the top bar replace the original ones.
            fpk.FPHM = this.txthm.Text.Trim().ToString();
            fpk.FPDM = this.cboFPDM.Text.Trim().ToString();
        }

        /// <summary>
        /// 绑定数据源方法
        /// </summary>
        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // The parameters shadow the fields of the same names. Nothing is bound if either
                // is null, and CH_BZ then keeps its value.
                if (fpk != null && list != null)
                {
                    this.lsvPM.Visible = true;
                    //绑定数据源
                    this.lblHY.Text = WlfpBIZ.JQ_HYMC(fpk.EXTPROP3.ToString());
                    this.lblNSRBM.Text = selfInfo.Nsr_sbh;  //纳税人识别号
                    this.lblSWJGMC.Text = fpk.SWJGMC;
                    this.lblFKFMC.Text = fpk.FKFMC;
                    this.lblSKFMC.Text = fpk.SKFMC;
                    this.lblFKDWSBH.Text = fpk.FKFZJHM;     //付款单位识别号
                    this.txtBZ.Text = fpk.BZ;               //备注

                    // Totals are shown negated by prefixing 负 and a minus sign; GetCHFPXX later
                    // reads these labels back into fpk.
                    this.lblHJDX.Text = "负" + fpk.HJDX;       //合计大写
                    this.lblHJXX.Text = "-" + fpk.HJJE.ToString();         //合计小写
                    this.lblKPR.Text = fpk.KPR;               //开票人
                    // The date shown is the current date, not the original's issue date.
                    this.lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");

                    this.lsvPM.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();

                        // Cells follow the four designer column widths, in the order XMMC, DJ, MJ,
                        // JE.
                        item.SubItems[0].Text = list[i].XMMC.ToString(); //项目名称
                        item.SubItems.Add(list[i].DJ.ToString());//单价
                        item.SubItems.Add(list[i].MJ.ToString());
                        item.SubItems.Add(list[i].JE.ToString());//金额
                        this.lsvPM.Items.Add(item);
                    }
                    // Set only after all binding has succeeded; on an exception the catch calls
                    // InitPage, which sets it to 0.
                    CH_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常：" + ex);
                InitPage();
            }

        }

        /// <summary>
        /// 获得原发票存根信息从数据库中，并检验原发票状态
        /// </summary>
        private Boolean get_yfpstate()
        {

            Boolean b = false;
            yfpdm = this.cboYFPDM.Text.Trim().ToString();
            yfphm = this.cboYFPHM.Text.Trim().ToString();

            #region 校验原发票的发领售情况

            //原发票的发领售情况
            Int32 i1 = chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0);
            // A result of 0 from YZ_FPGS resets the page and loads nothing.
            if (i1 == 0)
            {
                InitPage();
                return false;
            }

            #endregion

            //根据发票代码和原发票号码查询数据
            Int32 i = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0, (int)BizOperation.ChongHongFaPiao);

            // Here 1 means the original may be reversed. The current fpk and list are passed in
            // and the returned objects replace them, then BindData shows them and sets CH_BZ.
            if (i == 1)
            {
                this.fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, this.Name, fpzlbm, 0);
                this.list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);

                //绑定数据源方法
                BindData(fpk, list);
                b = true;

            }
            else
            {
                InitPage();
                b = false;
            }
            return b;
        }
        /// <summary>
        /// 获得冲红发票存根信息从数据库中，并检验冲红发票状态
        /// </summary>
        private Boolean get_fpstate()
        {

            Boolean b = false;
            fpdm = this.cboFPDM.Text.Trim().ToString();
            fphm = this.txthm.Text.ToString();

            Int32 i = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            // YZ_CHFPGS signals success with 1 while YZ_CH_FPHMTISHI signals it with 0; both must
            // pass.
            if (i == 1)
            {
                //发票弹出确认框
                Int32 i1 = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);

                if (i1 == 0)
                {
                    b = true;
                }
                else
                {
                    // A rejected new number clears CH_BZ; the save in c_click runs get_yfpstate,
                    // which sets it again, before calling this method.
                    CH_BZ = 0;
                    b = false;
                }
            }
            else
            {
                // Clearing txthm fires c_TextChanged with empty text, which blanks the mirrored
                // labels without re-running this check.
                this.txthm.Text = "";
                this.lblFPHM.Text = "";
                CH_BZ = 0;
                b = false;
            }
            return b;
        }
        #endregion
        /// <summary>
        /// 发票冲红权限控制：1、双定户不允许冲红
        /// 2、如果没有可用可开负数金额，不允许冲红
        /// </summary>
        private void UserControlChTyjdfp_Load(object sender, EventArgs e)
        {

            try
            {
                this.cboYFPDM.Location = new Point(142, 6);

                // InitPage runs before the permission checks, so the page starts blank even when
                // it is then disabled.
                this.InitPage();

                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                time = year + "-" + month + "%";

                //双定户不能冲红
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    // Disabling panelMain disables every child control, so none of the handlers
                    // can be reached from the UI.
                    panelMain.Enabled = false;
                    return;

                }

                #region 权限管理

                //判断冲红权限
                if (selfInfo.sdhAuth.Id_kkfsje == null)
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;

                }
                else
                {
                    // Is_fpzlbm and Id_kkfsje are read as parallel arrays with a shared index.
                    // Only the entry for fpzlbm sets fsje, and a limit of zero or less disables
                    // the page.
                    for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                    {
                        if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
                        {
                            this.fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                            if (fsje <= Decimal.Zero)
                            {
                                MessageBox.Show("您当前没有可用可开负数金额！");
                                panelMain.Enabled = false;
                                return;
                            }
                        }
                    }

                }
                #endregion
                // LoadFPDM fills cboYFPDM and cboFPDM for this invoice kind; a false result
                // disables the page.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, this.cboYFPDM, this.cboFPDM, 0))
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
    }
}
