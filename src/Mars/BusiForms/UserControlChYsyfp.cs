/*
 * Runs a form for reversing a transport invoice with a negative (冲红) copy, using the original
 * invoice's code and number plus a new invoice code and number. On load it checks the user's
 * rights and the allowed negative amount, then fills the code dropdowns. Choosing an original code
 * fills its number list, and an 8-character original number loads and shows that invoice; an
 * 8-character new number is checked as it is typed. Clicking [冲红] checks both again and builds a
 * negated copy. It sends the copy to the server and, only on "ok", writes it locally and resets
 * the page. The fields fpk, list and CH_BZ carry the loaded invoice from the checks to the save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using System.Data;
using Brivonor.Bussiness;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Brivonor.Bussiness.Business;
using Brivonor.Entity;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using UserControlKJYSYFP;

namespace Mars.BusiForms
{
    public partial class UserControlChYsyfp :UserControl 
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly int TEXT_LEN = 20;
        private static readonly string TI_SHI_NULL = "";
        /// <summary>
        /// Supplies the taxpayer code, operator code, rights and tab control used by every query
        /// and by the server send.
        /// </summary>
        private ClassUserInfo selfInfo;
        private ZfChBIZ chbiz = new ZfChBIZ();
        /// <summary>
        /// Header of the original invoice loaded by get_yfpstate; GetCHFPXX turns this same object
        /// into the reversal header.
        /// </summary>
        private wlfp_fpk_zhty fpk;
        /// <summary>
        /// Detail rows of the original invoice; InitPage sets this to null, so it is only usable
        /// again after get_yfpstate reloads it.
        /// </summary>
        private List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// Year-month filter built in the load handler and passed to select_CHZHTYFPHM when the
        /// original number list is filled.
        /// </summary>
        private string time;
        private string yfpdm;
        private string yfphm;
        private string fpdm;
        private string fphm;
        /// <summary>
        /// Set to 1 by BindData only after a successful bind, and reset to 0 by InitPage or a
        /// failed new-number check; saving requires 1.
        /// </summary>
        private int CH_BZ;
        /// <summary>
        /// Invoice kind code passed to every validation and query, and matched against the user's
        /// rights list on load.
        /// </summary>
        private string fpzlbm = "50";
        /// <summary>
        /// Allowed negative amount; starts at zero, is taken from the user's rights on load, and is
        /// checked again by YZ_KCHFSJE before saving.
        /// </summary>
        private decimal fsje = decimal.Parse("0.00");
        private string hymc = "[190010]国际货运海运船舶代理业";
        /// <summary>
        /// Binds handlers by control type, so only controls placed directly in panelTMiddle react;
        /// controls in panelYsyfp get no handlers here.
        /// </summary>
        public UserControlChYsyfp(ClassUserInfo f)
        {
            InitializeComponent();
            this.selfInfo = f;
            this.nsrbm = this.selfInfo.Nsrbm;
            this.ccode = this.selfInfo.Kpy_ccode;
            foreach (Control c in this.panelTMiddle.Controls)
            {
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(c_click);//事件绑定

                }
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new EventHandler(ct_click);
                }
                // Combo boxes get both handlers, so typing in cboYFPHM and picking an item both
                // reach the checks.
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

        /// <summary>
        /// Handles both code dropdowns; the shared handler tells them apart by control name.
        /// </summary>
        private void c_SelectedIndexChanged(object sender, EventArgs e)//事件处理
        {
            try
            {
                yfpdm = this.cboYFPDM.Text.Trim().ToString();
                yfphm = this.cboYFPHM.Text.Trim().ToString();

                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox temComboBox = (ComboBox)sender;

                    if (temComboBox.Name.Equals("cboYFPDM") && yfpdm.Length > 0)//如果原发票代码改变
                    {
                        this.cboYFPHM.Items.Clear();
                        // Replaces the original-number list with numbers returned for this code,
                        // taxpayer, operator and the current year-month filter.
                        DataTable dtready = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, time);
                        
                        foreach (DataRow dr in dtready.Rows)
                        {
                            this.cboYFPHM.Items.Add(dr["fphm"].ToString());
                        }
                    }
                    
                    if (temComboBox.Name.Equals("cboFPDM") )//如果发票代码改变
                    {
                        fpdm = this.cboFPDM.Text.Trim().ToString();
                        fphm = "";
                        if (fpdm.Length > 0)
                        {
                            // Setting txthm.Text fires c_TextChanged, so if the returned number
                            // has 8 characters it is checked by get_fpstate right away.
                            fphm = chbiz.select_CHFPHM(ccode, fpdm);
                            this.txthm.Text = fphm;
                            this.lblFPDM.Text = fpdm;
                            this.lblFPHM.Text = fphm;
                            this.lblJDHM.Text = fphm;
                        }
                    }

                }
            }
            catch (Exception ex) { _log.Error(ex); MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Handles label clicks in the top panel: the hidden lblxtwpch opens another control, and
        /// lblSave runs the reversal.
        /// </summary>
        private void c_click(object sender, EventArgs e)//事件处理
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label temlab = (Label)sender;
                    if (temlab.Name.Equals("lblxtwpch"))//如果系统外冲红
                    {
                        WlfpBIZ.IUserControlShow(new UserControlKJGMFP(selfInfo, 1), 1);
                    }
                    if (temlab.Name.Equals("lblSave"))
                    {
                        // Both checks run again on save, so text edited after the first check is
                        // validated before anything is sent.
                        bool t = get_yfpstate();
                        if (!t)
                        {
                            return;
                        }
                        bool t1 = get_fpstate();
                        if (!t1)
                        {
                            return;
                        }
                        // CH_BZ is 1 only after BindData finished, which also means fpk and list
                        // came from the checked original invoice.
                        if (CH_BZ==1 && fpk!=null && list!=null)
                        {
                            DialogResult di = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == di)
                            {
                                // A zero result from the negative-amount check stops the save with
                                // nothing changed.
                                if (chbiz.YZ_KCHFSJE(fpk,fsje) == 0)
                                {
                                    return;
                                }

                                // Must run before the send: it replaces the code and number with
                                // the new ones and negates the total read from lblHJXX.Tag.
                                GetCHFPXX();

                                BussSend bussend = new BussSend(ref selfInfo);


                                BussStruct buss = new BussStruct();
                                buss.bussid = "11634";
                                // Column names for the user id, the header row and each detail
                                // row; each data row must list its values in this same order after
                                // its leading tag.
                                buss.datacol = new string[3][] { new string[] { "as_userid" }, 
                                                               new string[]{"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc"
                                                                                 ,"nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm"
                                                                                 ,"zbrbz","skfmc","skfzjlx","skfzjhm","skflxdh"
                                                                                 ,"fbrbz","hjje","hjdx","sl","se"
                                                                                 ,"wspzh","bz","kpr","bcrq","kprq"
                                                                                 ,"drcs","userid","username","mjlx","extprop1"
                                                                                 ,"extprop2","extprop3","extprop4","extprop5","sbm"
                                                                                  ,"gsdjh","swdjh","zhg","xhg","jfd"
                                                                                 ,"ysgj","shkhsj","hblx","skdwdz","fkdwdz","cdeje"}, 
                                                               new string[]{"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh"
                                                                                 ,"jsxm","bdclph","mj","dj","kxxz"
                                                                                 ,"je","wspzh","extprop1","extprop2","extprop3"
                                                                                 ,"extprop4","extprop5","zmdm","cdeje"}
                                                              };
                                // One user row, one header row, then each detail row with a
                                // separator row between neighbours; with 3 details the array holds
                                // 1 + 1 + 3 + 2 = 7 entries.
                                buss.data = new string[(list.Count) * 2 - 1 + 2][];
                                buss.data[0] = new string[] { "as_userid",selfInfo.Kpy_ccode };
                                // The field sent as kprq also carries BCRQ, and the field sent as
                                // extprop3 carries the fixed industry text instead of
                                // fpk.EXTPROP3.
                                buss.data[1] = new string[] { "as_fpxx",fpk.FPDM,fpk.FPHM,fpk.FPZLBM,fpk.SWJGDM,fpk.SWJGMC
                                                                     ,fpk.NSRBM,  fpk.FPZT,   fpk.FKFMC,fpk.FKFZJLX,fpk.FKFZJHM
                                                                     ,fpk.ZBRBZ,  fpk.SKFMC,  fpk.SKFZJLX,fpk.SKFZJHM,fpk.SKFLXDH
                                                                     ,fpk.FBRBZ,  fpk.HJJE.ToString(),fpk.HJDX,fpk.SL.ToString(),fpk.SE.ToString()
                                                                     ,fpk.WSPZH,  fpk.BZ,     fpk.KPR,  fpk.BCRQ.ToString("yyyyMMddHHmmss"),fpk.BCRQ.ToString("yyyyMMddHHmmss")
                                                                     ,fpk.DRCS.ToString(),fpk.USERID,fpk.USERNAME,fpk.MJLX,fpk.EXTPROP1,fpk.EXTPROP2
                                                                     ,"[190010]国际货运业",fpk.EXTPROP4,fpk.EXTPROP5,fpk.SBM,fpk.GSDJH
                                                                     ,fpk.SWDJH,fpk.ZHG,fpk.XHG,fpk.JFD,fpk.YSGJ
                                                                     ,fpk.SHKHSJ,fpk.HBLX,fpk.SKDWDZ,fpk.FKDWDZ,fpk.CDEJE.ToString()
                                                                    };
                                // j starts at 2 after the user and header rows and moves past each
                                // separator and each detail row.
                                for (int i = 0, j = 2; i < list.Count; i++)
                                {
                                    if (i > 0)
                                    {
                                        buss.data[j] = new string[] { "as_fpmx", BussStruct.rowSeperator }; j++;
                                    }
                                    buss.data[j] = new string[] { "as_fpmx",list[i].ISERIAL.ToString()
                                                                          ,fpk.FPDM,fpk.FPHM,list[i].XMMC," "
                                                                          ,list[i].JSXM," ",list[i].MJ.ToString(),list[i].DJ.ToString()," "
                                                                          ,list[i].JE.ToString()," "," "," "," "," "
                                                                          ," ",list[i].ZMDM,list[i].CDEJE.ToString()
                                };
                                    ++j;
                                }

                                BussStruct retbus = bussend.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref buss);
                                if (retbus.retmsg != "ok")
                                {
                                    // When the reply starts with "err" and the column separator,
                                    // that prefix is cut off before the message is shown.
                                    if (retbus.retmsg.Substring(0, "err".Length + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                        MessageBox.Show("发票冲红失败：" + retbus.retmsg.Substring("err".Length + BussStruct.sep_col.Length));
                                    else
                                        MessageBox.Show("发票冲红失败：" + retbus.retmsg);
                                    return;
                                }

                                // The local record is written only after the server answered "ok".
                                int k = chbiz.InsertTyjdfp(fpk,list,0,"","","","");
                                // Both outcomes remove the reversed original number from the
                                // dropdown and reset the page, since the server has already
                                // accepted the reversal.
                                if (k>-1)
                                {
                                    MessageBox.Show("冲红成功！");
                                    this.cboYFPHM.Items.Remove(this.yfphm);
                                    InitPage();
                                }
                                else
                                {
                                    MessageBox.Show("服务器已冲红，但本地保存失败！");
                                    this.cboYFPHM.Items.Remove(this.yfphm);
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
        /// Closes this control's tab when a picture box named pictureBoxClose is clicked; other
        /// picture boxes do nothing here.
        /// </summary>
        private void ct_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox temPictureBox = (PictureBox)sender;
                    if (temPictureBox.Name.Equals("pictureBoxClose"))
                    {
                        ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, this.Name);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); _log.Error(ex); }
        }

        /// <summary>
        /// Handles typing in the new-number box and the original-number combo; checks run only once
        /// the text reaches 8 characters.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox TextBox = (TextBox)sender;
                    if (TextBox.Name.Equals("txthm"))
                    {
                        fpdm = this.cboFPDM.Text.Trim().ToString();
                        // The new number is not trimmed here, unlike the code; it goes to the
                        // labels and the check as typed.
                        fphm = this.txthm.Text.ToString();
                        this.lblFPHM.Text = this.txthm.Text.ToString();
                        this.lblJDHM.Text = fphm;
                        this.txthm.Focus();
                        if (txthm.Text.Length == 8)
                        {
                            bool t1 = get_fpstate();
                            if (!t1)
                            {
                                // Clearing the box fires this handler again, but with length 0 no
                                // check runs, so it does not recurse.
                                txthm.Text = "";
                            }
                        }
                    }
                }
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox TextBox = (ComboBox)sender;
                    // An 8-character original number loads and shows the invoice through
                    // get_yfpstate, which also resets the page on failure.
                    if (TextBox.Name.Equals("cboYFPHM") && TextBox.Text.Length == 8 && TextBox.Name.Equals("cboYFPHM"))
                    {
                        bool t = get_yfpstate();
                        if (!t)
                        {
                            return;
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

        //初始化页面
        private void InitPage()
        {
            try
            {
                // Clears the loaded invoice and all shown values so a new reversal starts empty;
                // it runs on load, after a save, and after a failed check or bind.
                this.CH_BZ = 0;
                this.fpk = null; 
                this.list = null;
                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;
                this.lsvPM.Visible = false;
                this.lsvPM.Items.Clear();
                // Setting these texts fires c_TextChanged, but with empty text no check runs.
                this.cboYFPHM.Text = TI_SHI_NULL;
                this.txthm.Text = TI_SHI_NULL;
                this.txtBZ.Text = "";
                if (this.cboYFPHM.Text.Trim().ToString() !="" )
                {
                    this.cboYFPHM.Items.Remove(this.cboYFPHM.Text.Trim().ToString());
                }
                
                foreach (Control c in this.panelYsyfp.Controls)
                {
                    // Clears every panelYsyfp child whose name starts with "lbl", including
                    // lblzfczsm; txtBZ and label2 do not match and keep their text unless set
                    // elsewhere.
                    if (c.Name.Substring(0, 3).Equals("lbl")) c.Text = TI_SHI_NULL;
                }
                {
                   // Refills lblzfczsm after the loop above cleared it; this local chbiz is
                   // separate from the field.
                   ZfChBIZ chbiz = new ZfChBIZ();
                       
                    chbiz.Getczsm(lblzfczsm, 3);
                }
            }
            catch (Exception ex)
            { MessageBox.Show("初始化页面发生异常：" + ex.Message); _log.Error("初始化页面发生异常：" + ex); }
        }


        //获取要冲红的发票信息
        private void GetCHFPXX()
        {
            // Turns the loaded original header into the reversal header; fpk must be non-null and
            // lblHJXX.Tag must have been set by BindData.
            this.fpk.FPZLBM = fpzlbm;
            fpk.FPZT = "1";
            fpk.BCRQ = Sys_Timer.CurTime;
            fpk.KPRQ = Sys_Timer.CurTime;
            string t=this.cboYFPDM.Text.ToString().Trim();
            string t1 = this.cboYFPHM.Text.ToString().Trim();
            // Keeps the original number in EXTPROP1 and the original code in EXTPROP2, because
            // FPHM and FPDM are replaced with the new ones below.
            fpk.EXTPROP1 = t1;
            fpk.EXTPROP2 = t;
            fpk.EXTPROP4 = " ";
            fpk.EXTPROP5 = " ";
            fpk.HJDX = this.lblHJDX.Text.Trim().ToString();
            // Tag holds the original positive total, so a Tag of 150.00 becomes the string
            // "-150.00" and then -150.00.
            fpk.HJJE = decimal.Parse("-"+this.lblHJXX.Tag.ToString());
            fpk.FPHM = txthm.Text.Trim().ToString();
            fpk.FPDM = this.cboFPDM.Text.Trim().ToString();

        }

        //绑定数据
        private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // Does nothing when either part is null, which leaves CH_BZ unchanged.
                if (fpk!=null && list !=null)
                {
                    this.lsvPM.Visible = true;
                    this.lblFPDM.Text = fpk.FPDM;//原发票代码
                    this.lblHY.Text = WlfpBIZ.JQ_HYMC(fpk.EXTPROP3.ToString());
                    // Shows the current system date, not the original issue date.
                    this.lblKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                    this.lblFKDW.Text = fpk.FKFMC;
                    this.lblTDH.Text = fpk.WSPZH;
                    this.lblYSGJ.Text = fpk.YSGJ;
                    this.lblKHSJ.Text = fpk.SHKHSJ;
                    this.lblZHG.Text = fpk.ZHG;
                    this.lblXHG.Text = fpk.XHG;
                    this.lblJFD.Text = fpk.JFD;
                    this.txtBZ.Text = fpk.BZ;
                    // Prefixes the written-out total with "负", and GetCHFPXX copies this label
                    // back into the header.
                    this.lblHJDX.Text = "负"+fpk.HJDX;
                    // Shows the part of HBLX before the first '-' followed by the negated total;
                    // HBLX "A-B" with total 150.00 gives "A  -150.00".
                    this.lblHJXX.Text = fpk.HBLX.Split('-')[0] + "  -" + Convert.ToString(fpk.HJJE);
                    this.lblGSDJH.Text = fpk.GSDJH;
                    this.lblSWDJH.Text = fpk.SWDJH;
                    this.lblZD.Text = fpk.KPR;
                    this.lblKHYHMC.Text = fpk.EXTPROP4;
                    this.lblKHYHZH.Text = fpk.EXTPROP5;
                    // Stores the unsigned total for GetCHFPXX, which negates it; the label text is
                    // for display only.
                    this.lblHJXX.Tag = fpk.HJJE;
                    lsvPM.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item.SubItems[0].Text = list[i].XMMC.ToString();
                        item.SubItems.Add(list[i].JE.ToString());
                        lsvPM.Items.Add(item);
                    }

                    // Set last, so an exception while binding leaves CH_BZ unset and the catch
                    // below resets the page.
                    CH_BZ = 1;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定数据发生异常：" + ex.Message); _log.Error("绑定数据发生异常：" + ex);
                InitPage();
            }
        }

        //获取原发票状态
        private bool get_yfpstate()
        {//获取原发票状态
            bool tembool = false;
            yfpdm = cboYFPDM.Text.Trim().ToString();
            // Both values come from the combo text, so a typed number not in the list is checked
            // too.
            yfphm = cboYFPHM.Text.Trim().ToString();

            //发票挂失时间验证
            if (chbiz.YZ_FPGS(yfpdm, yfphm,this.Name,fpzlbm,0)==0)
            {
                InitPage();
                return false;
            };

            // Only a result of 1 lets the original invoice load; any other result resets the page.
            int t = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, selfInfo, this.Name, fpzlbm,0, (int)BizOperation.ChongHongFaPiao);
            if (t == 1)
            {
                // The current fpk and list are passed in and replaced by the returned objects,
                // which BindData then shows.
                fpk = chbiz.select_ZHTY(yfpdm,yfphm,fpk,selfInfo,this.Name,fpzlbm,0);
                list = chbiz.select_ZHTYMX(yfpdm,yfphm,list,selfInfo,this.Name,fpzlbm,0);
                
                BindData(fpk, list);

                tembool = true;
            }
            else
            {
                InitPage();
                tembool = false;
            }
            return tembool;
        }
        //获取新发票状态
        private bool get_fpstate()
        {
            bool tembool = false;
            fpdm = this.cboFPDM.Text.Trim().ToString();
            fphm = this.txthm.Text.ToString();

            // A result other than 1 clears the new number and its label and blocks saving.
            int t1 = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
            if (t1 == 1)
            {
                // Unlike the check above, 0 means the new number may be used here; any other value
                // blocks saving.
                int t = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
                if (t == 0)
                {
                    tembool = true;
                }
                else
                {
                    CH_BZ = 0;
                    tembool = false;
                }
            }
            else
            {
                this.txthm.Text = "";
                this.lblFPHM.Text = "";
                CH_BZ = 0;
                tembool = false;
            }
            return tembool;
        }

        //页面载入时响应函数
        private void UserControlChYsyfp_Load(object sender, EventArgs e)
        {
            try
            {
                this.cboYFPDM.Location = new System.Drawing.Point(142, 5);
                // Runs before the permission checks, so the page starts cleared even if it is then
                // disabled.
                InitPage();
                int year,month;
                year = Sys_Timer.CurTime.Year;
                month = Sys_Timer.CurTime.Month;
                // Month is not zero-padded, and the text ends in a % character.
                this.time = year + "-" + month + "%";

                {
                    // Disables the whole page for users flagged "1" here, before any codes are
                    // loaded.
                    if (selfInfo.Sdhbz.Equals("1"))
                    {
                        MessageBox.Show("您是双定户，没有发票冲红的权限！");
                        panelMain.Enabled = false;
                        return;
                    }
                    if (selfInfo.sdhAuth.Id_kkfsje == null)
                    {
                        MessageBox.Show("您当前没有可用可开负数金额！");
                        panelMain.Enabled = false;
                        return;
                    }
                    // Only the entry whose kind matches fpzlbm sets fsje; if none matches, fsje
                    // stays at its start value of zero.
                    for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
                    {
                        if (selfInfo.sdhAuth.Is_fpzlbm[i] == fpzlbm)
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
                }

                // Fills both the original and the new code dropdowns; a false result leaves the
                // page disabled.
                if (!chbiz.LoadFPDM(fpzlbm, nsrbm, ccode, this.cboYFPDM, this.cboFPDM,0))
                {
                    this.panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); _log.Error(ex); }
        }


    }
}
