/*
 * Drives a reversal screen: the user picks an original invoice code and number and a new invoice
 * code and number, the original is fetched from the server and shown with negated amounts, and a
 * save click posts the reversal. Checks run in get_yfpstate and get_fpstate, which fire when
 * either eight-character number box fills and again on save. get_yfpstate fetches through
 * GetFpxxOnServer, whose GetData builds both the display entity wfe and the header entity zhty;
 * BindData copies wfe onto the labels and sets CH_BZ. On save, GetCHFPXX rewrites zhty and wfe
 * from the new number and the negated label amounts. The record goes to the server, then to local
 * storage, and InitPage clears the shared state for the next invoice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Util;
using Brivonor.Entity;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
using UserControlChescfp;

namespace Mars.BusiForms
{
    public partial class UserControlChescfp : UserControl
    {
        /// <summary>
        /// Logger keyed to the declaring type; every catch block in this class writes the exception
        /// here as well as showing a message.
        /// </summary>
        private readonly static log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Session object; its Nsrbm, Kpy_ccode, sdhAuth, Sdhbz and printDocument1 are read
        /// throughout, and it is passed by ref to each BussSend.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Supplies the validation calls, the combo-box lookups and the load-time code lists.
        /// </summary>
        private ZfChBIZ chbiz = new ZfChBIZ();
        /// <summary>
        /// Used only to write the local copy after the server has accepted the reversal.
        /// </summary>
        private global::UserControlChescfp.EscChBIZ escchbiz = new global::UserControlChescfp.EscChBIZ();
        /// <summary>
        /// Original invoice as returned by GetFpxxOnServer. Its vehicle and party fields fill the
        /// detail row sent on save, and GetCHFPXX overwrites its code, number and total. It is null
        /// until a lookup succeeds and again after InitPage.
        /// </summary>
        private Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty wfe = null;
        /// <summary>
        /// Header entity that GetData builds from the same reply as wfe. After GetCHFPXX rewrites
        /// it, it becomes the as_fpxx row and the local record. It is null after InitPage.
        /// </summary>
        private Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty zhty = null;
        private List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> list = new List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty>();
        /// <summary>
        /// Type code passed to every validation call and to LoadFPDM, written into the reversal's
        /// FPZLBM, and matched against Is_fpzlbm in the load-time amount lookup.
        /// </summary>
        private string fpzlbm = "55";

        private static readonly int TEXT_LEN = 20;
        private static readonly String TI_SHI_NULL = "";
        /// <summary>
        /// Filler for numeric slots of the detail row that carry no value here.
        /// </summary>
        private static readonly String TI_SHI_NUM = "0.00";

        /// <summary>
        /// Copied from the session in the constructor; passed to MsgSend on save and to the
        /// original-number and code lookups.
        /// </summary>
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// BindData sets this to 1 once an original is on screen. InitPage sets it back to 0, and
        /// so does a failed get_fpstate. The save path goes on only when it is 1.
        /// </summary>
        private int CH_BZ = 0;
        /// <summary>
        /// Month filter built in the load handler: the year, a hyphen, the unpadded month and a
        /// trailing percent sign. It is passed to select_CHZHTYFPHM.
        /// </summary>
        string time;
        string yfpdm, yfphm;
        string fpdm, fphm;
        /// <summary>
        /// Available negative amount for this invoice type, taken from the session in the load
        /// handler and handed to YZ_KCHFSJE before each save. It stays 0 if no type code matches.
        /// </summary>
        decimal fsje = Decimal.Parse("0.00");

        /// <summary>
        /// Only direct children of panelTMiddle get handlers, and each handler dispatches on the
        /// control's Name. Labels get c_click, picture boxes get ct_click, and text boxes get the
        /// text handler. Controls on the invoice-face panel get none.
        /// </summary>
        public UserControlChescfp(ClassUserInfo f)
        {
            InitializeComponent();
            this.selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            foreach (Control con in panelTMiddle.Controls)//绑定点击事件
            {
                if (con is Label)
                {
                    ((Label)con).Click += new EventHandler(c_click);
                }
                if (con is PictureBox)
                {
                    con.Click += new EventHandler(ct_click);

                }
                // Combo boxes get both handlers, so picking a list item raises
                // SelectedIndexChanged and TextChanged.
                if (con is ComboBox)
                {
                    ((ComboBox)con).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    con.TextChanged += new EventHandler(c_TextChanged);
                }
                if (con is TextBox)
                {
                    con.TextChanged += new EventHandler(c_TextChanged);
                }
            }
        }
        #region controlEvent
        /// <summary>
        /// Choosing an original code refills the original-number list from select_CHZHTYFPHM with
        /// the month filter in time. Choosing a new code asks select_CHFPHM for the next number and
        /// writes it into txthm, which runs c_TextChanged.
        /// </summary>
        void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                yfpdm = cboYFPDM.Text.Trim().ToString();
                yfphm = cboYFPHM.Text.Trim().ToString();
                // Compares the exact runtime type name, so a subclass of ComboBox would not enter
                // this branch.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;
                    if (c.Name.Equals("cboYFPDM"))
                    {
                        if (yfpdm.Length > 0)
                        {
                            // Clearing first keeps numbers belonging to a previously chosen code
                            // out of the list.
                            cboYFPHM.Items.Clear();
                            DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, time);

                            foreach (DataRow row in dt.Rows)
                            {
                                cboYFPHM.Items.Add(row["fphm"].ToString());
                            }
                        }
                    }
                    if (c.Name.Equals("cboFPDM"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        // fphm is reset first so that an empty code leaves no number from an
                        // earlier pick in the field.
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            // Assigning txthm raises c_TextChanged, which mirrors the number onto
                            // the invoice labels and, at eight characters, validates it with
                            // get_fpstate.
                            txthm.Text = fphm;
                            lblfpdm.Text = fpdm;
                            lblfphm.Text = fphm;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.Message);
            }

        }
        #region click
        void c_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lbl = (Label)sender;
                    if (lbl.Name.Equals("lblxtwpch"))//冲红系统外票的发票
                    {

                    }
                    if (lbl.Name.Equals("lblSave"))//保存操作打印按键的保存按键
                    {
                        // Both checks run again even if they passed while typing. get_yfpstate
                        // refetches the original from the server and rebuilds wfe and zhty, so
                        // GetCHFPXX later works on fresh data. get_fpstate rechecks the new
                        // number. Either failure ends the click.
                        bool zfzt = get_yfpstate();
                        if (!zfzt)
                        { return; }
                        bool fyzt = get_fpstate();
                        if (!fyzt)
                        { return; }

                        // A zero total on the fetched original stops here, with a message that it
                        // may be an invoice issued on someone's behalf and cannot be reversed on
                        // this screen.
                        if (zhty.HJJE == Convert.ToDecimal(0.00))
                        {
                            MessageBox.Show("该发票可能为代开发票，不能在自开界面冲红！");
                            return;
                        }
                        if (CH_BZ == 1 && zhty != null)
                        {
                            DialogResult result = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == result)
                            {
                                // YZ_KCHFSJE gets the header and the fsje found at load time; a
                                // result of 0 stops the save before anything is sent.
                                if (chbiz.YZ_KCHFSJE(zhty, fsje) == 0)
                                {
                                    return;
                                }
                                // Must run before the arrays below are built. They read zhty and
                                // wfe after GetCHFPXX has replaced the code, number, amounts and
                                // dates with the reversal values.
                                GetCHFPXX();

                                Brivonor.Bussiness.BussPackage.BussSend bs = new BussSend(ref selfInfo);

                                Brivonor.Entity.BussStruct brivonor = new BussStruct();
                                // Service id for the reversal upload; success is judged only by
                                // retmsg.
                                brivonor.bussid = "11639";
                                // Each datacol row names the columns, and the matching data row
                                // lists values by position, both starting with the row tag.
                                // Inserting or removing one value shifts every later field.
                                brivonor.datacol = new string[][]{
                                 new string[]{"as_userid"},
                                      new string[]{"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc","nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm","zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh","fbrbz","hjje","hjdx","sl","se","wspzh","bz","kpr","bcrq","kprq","drcs","userid","username","mjlx","extprop1","extprop2","extprop3","extprop4","extprop5","sbm","gsdjh","swdjh","zhg","xhg","jfd","ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"},
                                       new string[]{"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph","mj","dj","kxxz","je","wspzh","extprop1","extprop2","extprop3","extprop4","extprop5","zmdm","cdeje","mac_bm","skm","carlicense","djzh","cartype","jypmdw","jypmdw_dz","jypmdw_nsrsbh","jypmdw_bank","jypmdw_phone","escsc","escsc_nsrsbh","escsc_dz","escsc_bank","escsc_phone","bz","Fkfphone","skfphone","carsbh","cpxh","rdclglsmc"}};
                                brivonor.data = new string[3][];
                                brivonor.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                // Indexes 1–35 and 44–46 hold the same fields, in the same order,
                                // as GetData reads from the lookup reply's header row. The kprq
                                // slot carries BCRQ, formatted as yyyyMMddHHmmss like the bcrq
                                // slot.
                                brivonor.data[1] = new string[] {
                                 "as_fpxx", zhty.FPDM, zhty.FPHM, zhty.FPZLBM, zhty.SWJGDM, zhty.SWJGMC,
                                   zhty.NSRBM, zhty.FPZT, zhty.FKFMC, zhty.FKFZJLX, zhty.FKFZJHM, zhty.ZBRBZ,
                                   zhty.SKFMC, zhty.SKFZJLX, zhty.SKFZJHM, zhty.SKFLXDH, zhty.FBRBZ, zhty.HJJE.ToString(),
                                   zhty.HJDX, zhty.SL.ToString(), zhty.SE.ToString(), zhty.WSPZH, zhty.BZ,
                                   zhty.KPR, zhty.BCRQ.ToString("yyyyMMddHHmmss"), zhty.BCRQ.ToString("yyyyMMddHHmmss"),  zhty.DRCS.ToString() ,
                                   zhty.USERID, zhty.USERNAME, zhty.MJLX, zhty.EXTPROP1, zhty.EXTPROP2, zhty.EXTPROP3, zhty.EXTPROP4, zhty.EXTPROP5,
                                    zhty.SBM,zhty.GSDJH,zhty.SWDJH,zhty.ZHG,zhty.XHG,zhty.JFD,zhty.YSGJ,zhty.SHKHSJ,zhty.HBLX,
                                    zhty.SKDWDZ,zhty.FKDWDZ,zhty.CDEJE.ToString()
                                    }; 

                                // From index 23 on, the vehicle and party fields sit at the same
                                // positions GetData reads from data[2] of the lookup reply.
                                // wfe.HJJE appears twice and is already negative after GetCHFPXX.
                                brivonor.data[2] = new string[] {
                                 "as_fpmx","1",wfe.FPDM,wfe.FPHM,
                                 " "," "," ",//项目名称，项目序号，监制章代码
                                 " ","1",wfe.HJJE.ToString(),//机动车辆的3个数据项
                                  " ",wfe.HJJE.ToString(),//发票行性质，金额
                                  " ",TI_SHI_NUM,TI_SHI_NUM,
                                  " "," "," "," "," ",TI_SHI_NUM  ,//扩展属性
                                  " "," ",wfe.Cpzh,  wfe.Djzh,  wfe.Cllx,  wfe.Pmdw,
                                  wfe.Pmdwdz,wfe.Pmdwsbh,wfe.Pmdwyhzh,wfe.Pmdwdh,
                                  wfe.Escsc,wfe.Escscsbh,wfe.Escscdz,wfe.Escscyhzh,wfe.Escscdh,
                                  wfe.BZ,wfe.Fkdwdh,wfe.Skdwdh,  wfe.Clsbdm,wfe.Cpxh,wfe.Glsmc 
                                };

                                // Returns the server's reply; any retmsg other than "ok" counts as
                                // a failure.
                                Brivonor.Entity.BussStruct bres = bs.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref brivonor);
                                if (bres.retmsg != "ok")
                                {
                                    // A reply starting with "err" plus the column separator has
                                    // that prefix stripped before display, and other replies are
                                    // shown whole. With a one-character separator, the first four
                                    // characters are compared and the message shown starts at
                                    // index 4.
                                    if (bres.retmsg.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) == "err" + Brivonor.Entity.BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票冲红失败：" + bres.retmsg.Substring(3 + Brivonor.Entity.BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票冲红失败：" + bres.retmsg);
                                    }
                                    return;
                                }

                                // The local record is written only after the server has answered
                                // "ok".
                                int k = escchbiz.InsertTyjdfp(zhty, 0, "", "", "", "");
                                // A non-negative result from InsertTyjdfp counts as saved. Either
                                // way the original number leaves the list and the page resets,
                                // because the server side has already been reversed.
                                if (k > -1)
                                {
                                    MessageBox.Show("冲红成功！");
                                    cboYFPHM.Items.Remove(yfphm);
                                    InitPage();
                                }
                                else
                                {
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
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }

        }
        /// <summary>
        /// Closes this control's tab through ClassTreeActive when the clicked picture box is named
        /// pictureBoxClose; any other picture box is ignored.
        /// </summary>
        void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pc = (PictureBox)sender;
                    if (pc.Name.Equals("pictureBoxClose"))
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
        /// For txthm, every change copies the code and number onto both places the invoice face
        /// shows them, and at eight characters get_fpstate validates. A failed check empties the
        /// box, which re-enters this handler with zero length and stops there. For cboYFPHM,
        /// reaching eight characters loads and shows the original through get_yfpstate.
        /// </summary>
        void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    if (txt.Name.Equals("txthm"))
                    {
                        fpdm = cboFPDM.Text.Trim().ToString();
                        fphm = txthm.Text.ToString();
                        lblfpdm.Text = fpdm;
                        lblfphm.Text = txthm.Text.ToString();
                        lbljddm.Text = fpdm;
                        lbljdhm.Text = txthm.Text.ToString();
                        // Keeps the caret in the number box after the number is set from the code
                        // selection.
                        txthm.Focus();
                        if (txthm.Text.Length == 8)
                        {
                            if (!get_fpstate())
                            {
                                txthm.Text = TI_SHI_NULL;

                            }

                        }
                    }

                }
                // Only cboYFPHM reacts; text changes in the two code boxes pass through without
                // effect.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox c = (ComboBox)sender;
                    if (c.Name.Equals("cboYFPHM"))
                    {
                        if (c.Text.Length == 8)
                        {
                            bool zfzt = get_yfpstate();
                            if (!zfzt)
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
        //删除页面数据
        private void InitPage()
        {
            // Resets the screen for the next invoice: it clears the shared state, empties the
            // inputs and invoice-face labels, and re-enables save. It is called on load, after a
            // save, and when a validation or binding step fails.
            try
            {


                CH_BZ = 0;
                wfe = null;
                zhty = null;
                list = null;
                txtBZ.Text = TI_SHI_NULL;
                picSave.Enabled = true;
                lblSave.Enabled = true;
                // Removing the current original number from the list keeps a number that was just
                // reversed or rejected from being offered again.
                if (cboYFPHM.Text.Trim().ToString() != TI_SHI_NULL)
                {
                    cboYFPHM.Items.Remove(cboYFPHM.Text.Trim().ToString());
                }
                // Clearing the two number boxes raises c_TextChanged with empty text, below the
                // eight-character trigger, so no validation runs.
                cboYFPHM.Text = TI_SHI_NULL;
                txthm.Text = TI_SHI_NULL;

                // Blanks every child of the invoice panel whose name starts with "lbl"; txtBZ does
                // not match and is cleared above. A child name shorter than three characters would
                // make Substring throw, and the outer catch would report it.
                foreach (Control con in panelchtyjdfp.Controls)
                {
                    if (con.Name.Substring(0, 3).Equals("lbl"))
                    {
                        con.Text = TI_SHI_NULL;
                    }
                }
                // Runs after the loop because lblzfczsm also starts with "lbl" and would otherwise
                // be blanked right after Getczsm filled it.
                ZfChBIZ z = new ZfChBIZ();
                z.Getczsm(lblzfczsm, 3);

            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }
        }
        /// <summary>
        /// Turns the fetched original into the reversal record in place, so it requires zhty and
        /// wfe from a successful get_yfpstate. The new code and number come from cboFPDM and txthm.
        /// The original number and code go into EXTPROP1 and EXTPROP2. The amounts are read back
        /// from the labels BindData filled.
        /// </summary>
        private void GetCHFPXX()
        {
            zhty.FPZLBM = fpzlbm;
            zhty.FPZT = "1";
            zhty.BCRQ = Sys_Timer.CurTime;
            zhty.KPRQ = Sys_Timer.CurTime;

            String yfpdmtext = cboYFPDM.Text.ToString().Trim(); //原发票代码
            String yfphmtext = cboYFPHM.Text.ToString().Trim(); //原发票号码
            zhty.EXTPROP1 = yfphmtext;
            zhty.EXTPROP2 = yfpdmtext;
            zhty.EXTPROP4 = " ";
            // Records the session printer's name in EXTPROP5.
            zhty.EXTPROP5 = selfInfo.printDocument1.PrinterSettings.PrinterName;

            zhty.HJDX = lbljedx.Text.Trim().ToString();
            // lbljexx holds "-" plus the original total, so the parse yields a negative amount: a
            // displayed -1200.50 becomes HJJE -1200.50. Changing that label's format breaks this
            // parse.
            zhty.HJJE = decimal.Parse(lbljexx.Text.Trim().ToString());
            zhty.BCRQ = Sys_Timer.CurTime;
            zhty.FPHM = txthm.Text.Trim().ToString();
            zhty.FPDM = cboFPDM.Text.Trim().ToString();

            // Copied to wfe so the detail row sent on save carries the same new number and
            // negative total as the header.
            wfe.FPDM = zhty.FPDM;
            wfe.FPHM = zhty.FPHM;
            wfe.HJJE = zhty.HJJE;


        }
        /// <summary>
        /// 将数据绑定在页面控件上
        /// </summary>
        private void BindData(Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty fpk, List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> list)
        {
            try
            {
                if (fpk != null && list != null)
                {
                    lblHY.Text = Brivonor.Bussiness.Business.WlfpBIZ.JQ_HYMC(fpk.EXTPROP3.ToString());//行业名称
                    lblnsrsbm.Text = selfInfo.Nsr_sbh;//纳税人识别号
                    lblSWJGMC.Text = fpk.SWJGMC;//税务机关名称
                    lblfkdw.Text = fpk.FKFMC;
                    lblskdw.Text = fpk.SKFMC;
                    lblfkdwsbh.Text = fpk.FKFZJHM;
                    txtBZ.Text = fpk.BZ;
                    lbljedx.Text = "负" + fpk.HJDX;
                    lbljexx.Text = "-" + fpk.HJJE.ToString();
                    lblkpr.Text = fpk.KPR;
                    lblkprq.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                   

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
        /// 验证原发票号码的正确性，及提示
        /// </summary>
        private bool get_yfpstate()
        {

            // YZ_FPGS returning 0 fails at once. Otherwise YZ_CH_TISHI must return 1 before the
            // original is fetched and bound. Either failure resets the page. Each call that gets
            // past YZ_CH_TISHI makes a server request.
            bool zt = false;
            yfpdm = cboYFPDM.Text.Trim().ToString();
            yfphm = cboYFPHM.Text.Trim().ToString();
            if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0) == 0)
            {
                InitPage();
                return false;
            }
            int p = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm, 0, (int)BizOperation.ChongHongFaPiao);
            if (p == 1)
            {
                // GetFpxxOnServer also replaces zhty through GetData, so both entities come from
                // the same reply.
                wfe = GetFpxxOnServer(selfInfo.Kpy_ccode, yfpdm, yfphm);
                BindData(wfe);
                zt = true;
            }
            else
            {
                InitPage();
                zt = false;
            }
            return zt;

        }
        /// <summary>
        /// Validates the new code and number. The two checks use opposite success values: YZ_CHFPGS
        /// passes with 1, while YZ_CH_FPHMTISHI passes with 0. A format failure also empties txthm
        /// and lblfphm, and any failure sets CH_BZ to 0.
        /// </summary>
        private bool get_fpstate()
        {
            bool zt = false;
            fpdm = cboFPDM.Text.Trim().ToString();
            fphm = txthm.Text.ToString();
            int x = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            if (x == 1)
            {
                int y = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
                if (y == 0)
                {
                    zt = true;

                }
                else
                {
                    CH_BZ = 0;
                    zt = false;
                }
            }
            else
            { txthm.Text = "";
            lblfphm.Text = ""; 
                CH_BZ = 0;
                zt = false;
            }
            return zt;
        }
        private void BindData(Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty escxsty)
        {
            // Copies the original onto the invoice-face labels. lblnsrsbm shows the payee's
            // SKFZJHM, and lblkprq shows the original issue date. Any exception resets the page
            // before the message.
            try
            {
                if (escxsty != null)
                {
                    lblSWJGMC.Text = escxsty.SWJGMC;
                    lblfpdm.Text = escxsty.FPDM;
                    lblfphm.Text = escxsty.FPHM;
                    lblkprq.Text = escxsty.KPRQ.ToString("yyyy-MM-dd");
                    lblHY.Text = escxsty.EXTPROP3;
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
                    // Totals are shown negated; GetCHFPXX later reads them back from here. For
                    // example, HJJE 1200.50 shows as "-1200.50" in lbljexx, with 负 before the
                    // written amount.
                    lbljedx.Text = "负" + escxsty.HJDX;
                    lbljexx.Text = "-" + escxsty.HJJE.ToString();
                    lblpmdw.Text = escxsty.Pmdw;
                    lblpmdwdz.Text = escxsty.Pmdwdz;
                    lblpmdwsbh.Text = escxsty.Pmdwsbh;
                    lblpmdwyhzh.Text = escxsty.Pmdwyhzh;
                    lblpmdwdh.Text = escxsty.Pmdwdh;
                    lblescsc.Text = escxsty.Escsc;
                    lblescscdz.Text = escxsty.Escscdz;
                    lblescscsbh.Text = escxsty.Escscsbh;
                    lblescscyhzh.Text = escxsty.Escscyhzh;
                    lblescscdh.Text = escxsty.Escscdh;
                    txtBZ.Text = escxsty.BZ;
                    lblkpr.Text = escxsty.KPR;
                    
                }
                CH_BZ = 1;

            }
            catch (Exception ex)
            {
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }
        /// <summary>
        /// 与服务器联系，查找此发票的信息，并返回一个FPXX对象
        /// </summary>
        /// <param name="fpdm">发票号码，发票代码</param>
        private Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty GetFpxxOnServer(string userid, string fpdm, string fphm)
        {
            // Queries the server with service id 90239 for the given user code, invoice code and
            // number, with as_getinfo set to 1. A reply without data shows a network message and
            // returns null; otherwise GetData parses it with cg "1".
            Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty fpxx = null;
            Brivonor.Bussiness.BussPackage.BussSend bs = new BussSend(ref this.selfInfo);
            Brivonor.Entity.BussStruct brivonor = new BussStruct();
            brivonor.bussid = "90239";
            brivonor.datacol = new string[][]{
                                 new string[]{"as_userid"},
                                 new string[]{"as_fpdm"},
                                 new string[]{"as_fphm"},
                                 new string[]{"as_getinfo"}};
            brivonor.data = new string[][]{
                                         new string[]{"as_userid", userid},
                                            new string[]{"as_fpdm",fpdm },
                                            new string[]{"as_fphm", fphm},
                                            new string[]{"as_getinfo", "1"}
                                    };

            // Uses the server address and port from ClassUserInfo and Nsr_sxh, unlike the save
            // send, which passes nsrbm.
            Brivonor.Entity.BussStruct bres = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref brivonor);

            if (bres.data != null)
            {
                fpxx = GetData(bres.data,"1");
            }
            else
            {
                MessageBox.Show("与服务器连接断开,请检查网络！");
            }
            return fpxx;
        }
        private Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty GetData(string[][] data,string cg)
        {
            // Parses the lookup reply by fixed index: data[0] is a status row, data[1] the header
            // and data[2] the detail. With cg "1", a status row tagged as_return whose second
            // value is not "1" shows its third value, blanks the labels and returns null. Besides
            // returning the display entity, it assigns a new zhty from the same header row.
            Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty fpxx = null;
            if (cg == "1")
            {
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return fpxx;
                }
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show("该发票已作废,不能补打!");
                    PlushData();
                    return fpxx;
                }
            }


            fpxx = new Brivonor.Entity.Model.Wlfp.wlfp_fpk_escxsty();
            fpxx.FPDM = data[1][1].ToString();
            fpxx.FPHM = data[1][2].ToString();
            // The tax-office code and name come from the session, not from the reply.
            fpxx.SWJGDM = selfInfo.Nsr_swjgdm;
            fpxx.SWJGMC = selfInfo.Nsr_swjgmc;
            fpxx.FPZLBM = data[1][3].ToString();
            fpxx.NSRBM = data[1][6].ToString();
            fpxx.FPZT = data[1][7].ToString();
            fpxx.FKFMC = data[1][8].ToString();
            fpxx.FKFZJLX = data[1][9].ToString();
            fpxx.FKFZJHM = data[1][10].ToString();
            fpxx.ZBRBZ = data[1][11].ToString();
            fpxx.SKFMC = data[1][12].ToString();
            fpxx.SKFZJLX = data[1][13].ToString();
            fpxx.SKFZJHM = data[1][14].ToString();
            fpxx.SKFLXDH = data[1][15].ToString();
            fpxx.FBRBZ = data[1][16].ToString();
            fpxx.HJJE = Convert.ToDecimal(data[1][17]);
            fpxx.HJDX = data[1][18].ToString();
            fpxx.SL = Convert.ToDecimal(data[1][19]);
            fpxx.SE = Convert.ToDecimal(data[1][20]);
            fpxx.WSPZH = data[1][21].ToString();
            fpxx.BZ = data[1][22].ToString();
            fpxx.KPR = data[1][23].ToString();
            fpxx.CDEJE = Convert.ToDecimal(data[1][46]);
            // The compact branch applies only when cg is not "1"; GetFpxxOnServer passes "1", so
            // its dates go straight to DateTime.Parse. That branch reads a 14-character value in
            // pieces: characters 0–3, then two-character groups for month, day, hour, minute and
            // second. It rebuilds them as a hyphen-and-colon string.
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                String bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2)
                              + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2)
                              + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                fpxx.BCRQ = DateTime.Parse(bcrq);

            }
            else
            {
                fpxx.BCRQ = DateTime.Parse(data[1][24]);
            }
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)&& cg != "1")
            {
                // The issue date uses only the first eight characters, split the same way into
                // year, month and day.
                String kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2)
                            + "-" + data[1][25].Substring(6, 2);
                fpxx.KPRQ = DateTime.Parse(kprq);
            }
            else
            {
                fpxx.KPRQ = DateTime.Parse(data[1][25]);
            }
            fpxx.DRCS = Convert.ToDecimal(data[1][26]);
            fpxx.USERID = data[1][27].ToString();
            fpxx.USERNAME = data[1][28].ToString();
            fpxx.MJLX = data[1][29].ToString();
            fpxx.EXTPROP1 = data[1][30].ToString();
            fpxx.EXTPROP2 = data[1][31].ToString();
            fpxx.EXTPROP3 = data[1][32].ToString();
            fpxx.EXTPROP4 = data[1][33].ToString();
            fpxx.EXTPROP5 = data[1][34].ToString();
            fpxx.SBM = data[1][35].ToString();
            fpxx.Skdwdz = data[1][44].ToString();
            fpxx.Fkdwdz = data[1][45].ToString();

            // Detail fields start at data[2][21]. From index 23 on, these positions are the ones
            // the save path uses for the same fields in its as_fpmx row.
            fpxx.Jqbm = data[2][21].ToString();
            fpxx.Skm = data[2][22].ToString();
            fpxx.Cpzh = data[2][23].ToString();
            fpxx.Djzh = data[2][24].ToString();
            fpxx.Cllx = data[2][25].ToString();
            fpxx.Pmdw = data[2][26].ToString();
            fpxx.Pmdwdz = data[2][27].ToString();
            fpxx.Pmdwsbh = data[2][28].ToString();
            fpxx.Pmdwyhzh = data[2][29].ToString();
            fpxx.Pmdwdh = data[2][30].ToString();
            fpxx.Escsc = data[2][31].ToString();
            fpxx.Escscsbh = data[2][32].ToString();
            fpxx.Escscdz = data[2][33].ToString();
            fpxx.Escscyhzh = data[2][34].ToString();
            fpxx.Escscdh = data[2][35].ToString();
            fpxx.BZ = data[2][36].ToString();
            fpxx.Fkdwdh = data[2][37].ToString();
            fpxx.Skdwdh = data[2][38].ToString();
            fpxx.Clsbdm = data[2][39].ToString();
            fpxx.Cpxh = data[2][40].ToString();
            fpxx.Glsmc = data[2][41].ToString();

            // zhty is rebuilt from the same header positions so the save path has a header entity.
            // It is not reassigned when the status check returns early.
            zhty = new Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty();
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
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)&& cg != "1")
            {
                String bcrq = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2)
                              + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2)
                              + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                zhty.BCRQ = DateTime.Parse(bcrq);

            }
            else
            {
                zhty.BCRQ = DateTime.Parse(data[1][24]);
            }
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)&& cg != "1")
            {
                String kprq = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2)
                            + "-" + data[1][25].Substring(6, 2);
                zhty.KPRQ = DateTime.Parse(kprq);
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
            return fpxx;
        }
        private void PlushData()
        {
            
            // Blanks the invoice-face fields when the server refuses the lookup. Unlike InitPage,
            // it leaves the inputs, the state fields and lblzfczsm untouched.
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
            lblpmdw.Text = "";
            lblpmdwdz.Text = "";
            lblpmdwsbh.Text = "";
            lblpmdwyhzh.Text = "";
            lblpmdwdh.Text = "";
            lblescsc.Text = "";
            lblescscdz.Text = "";
            lblescscsbh.Text = "";
            lblescscyhzh.Text = "";
            lblescscdh.Text = "";
            txtBZ.Text = "";
            lblkpr.Text = "";
        }
        #endregion

        #region  //***************************** 页面加载 *****************************//
        private void UserControlChescfp_Load(object sender, EventArgs e)
        {

            try
            {
                // Puts the original-code box at its first position before the page is reset.
                cboYFPDM.Location = new System.Drawing.Point(142, 6);//原发票代码第一次的位置
                // Runs before the permission checks, so the page is cleared and lblzfczsm filled
                // even when the screen ends up disabled.
                InitPage();

                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                // For example, in the seventh month of year Y this gives "Y-7%", with no zero
                // padding.
                time = year + "-" + month + "%";
                // A Sdhbz of "1" means, per the message, no right to reverse invoices, and the
                // whole panel is disabled.
                if (selfInfo.Sdhbz.Equals("1"))
                {
                    //双定户没有负数开具权限
                    MessageBox.Show("您是双定户，没有发票冲红的权限！");
                    panelMain.Enabled = false;
                    return;
                }
                if (selfInfo.sdhAuth.Id_kkfsje == null)//可重红发票金额为0
                {
                    MessageBox.Show("您当前没有可用可开负数金额！");
                    panelMain.Enabled = false;
                    return;
                }
                // Is_fpzlbm and Id_kkfsje are parallel arrays read at the same index; the entry
                // whose type code equals fpzlbm supplies fsje. If no entry matches, fsje stays 0
                // and the screen stays enabled.
                for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                {
                    if (selfInfo.sdhAuth.Is_fpzlbm[i] == this.fpzlbm)
                    {
                        fsje = selfInfo.sdhAuth.Id_kkfsje[i];
                        if (fsje <= 0)
                        {
                            MessageBox.Show("您当前没有可用可开负数金额！");
                            panelMain.Enabled = false;
                            return;
                        }
                    }
                }


                // LoadFPDM fills both the original-code and the new-code lists; a false result
                // disables the screen.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboYFPDM, cboFPDM, 0))
                {
                    panelMain.Enabled = false;
                    return;

                }//加载cboFPDM的可用地票信息

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        #endregion
    }
}
