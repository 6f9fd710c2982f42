/*
 * Provides a tab page for voiding invoices of type code "50": the user picks an invoice code and
 * number in the top strip, the control checks that number's status through ZfChBIZ, then voids an
 * issued invoice, one blank invoice or a blank range. Control flows from the event handlers wired
 * in the constructor into Getfpstate, which records the outcome in ZF_BZ and, for an issued
 * invoice, loads zhty and list and shows them through BindData. zf_click re-runs Getfpstate before
 * acting, sends the void request with BussSend, and only after an "ok" reply writes the voided
 * record locally through InsertTyjdfp. InitPage is the common reset after every rejection, failure
 * or success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Util;
using Brivonor.Entity;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
using log4net;
using DevComponents.Editors;
using System.Reflection;
using Brivonor.Bussiness;
using Brivonor.Entity.Model.Wlfp;


namespace Mars.BusiForms
{
    public partial class UserControlZfBxyfp : UserControl
    {
        #region 属性
        /// <summary>
        /// Shared by every handler; errors are logged here after, or instead of, a message box.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        //用户单位信息
        private ClassUserInfo selfInfo;//构造UserControl窗体时接收用户信息
        /// <summary>
        /// Every status query, lookup and local insert in this control goes through this one
        /// instance.
        /// </summary>
        private ZfChBIZ zfbiz = new ZfChBIZ(); //作废业务逻辑层
        /// <summary>
        /// Header of the invoice being voided. Getfpstate fills it for an issued invoice,
        /// Bind_zhty_kbfpxx rebuilds it in the blank branches, and InitPage sets it to null, so
        /// this initial instance is replaced as soon as the constructor runs InitPage.
        /// </summary>
        private  wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();
        /// <summary>
        /// Filter passed to select_ZFZHTYFPHM. It starts as the short date string, but the Load
        /// handler replaces it with a year-month pattern ending in "%", so number lists built after
        /// Load use that pattern.
        /// </summary>
        private string time = Sys_Timer.CurTime.ToShortDateString();
        /// <summary>
        /// Invoice type code passed to the ZfChBIZ checks, the invoice lookups and
        /// Bind_zhty_kbfpxx.
        /// </summary>
        private  string fpzlbm = "50";
        private  string hymc = "报关代理业";
        /// <summary>
        /// fpzh, fpdm and fphm cache the trimmed end-number, code and number text; handlers refresh
        /// them from the controls before use, so between events they can lag what is on screen.
        /// </summary>
        private string fpzh = "";
        private string fpdm = "";
        private string fphm = "";
        /// <summary>
        /// Outcome of the last status check, read by zf_click: 0 means nothing may be voided, 1 an
        /// issued invoice bound by BindData, 2 a valid blank range, 3 a single blank invoice. Text
        /// edits in the combo boxes, checkbox clicks, InitPage and a failed check all put it back
        /// to 0.
        /// </summary>
        private int ZF_BZ;
        /// <summary>
        /// nsrbm and ccode are copied from the user info in the constructor and scope the code and
        /// number lookups.
        /// </summary>
        private string nsrbm;
        private string ccode;
        /// <summary>
        /// Value written into the end-number box on every reset.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";//提示信息
        private static readonly int TEXT_LEN = 20;
        /// <summary>
        /// Detail rows of the issued invoice in zhty; null after InitPage and whenever zhty holds a
        /// blank invoice.
        /// </summary>
        private List<wlfp_fpmx_zhty> list;
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent has to run before InitPage, which writes to the controls it creates.
        /// Handlers are attached after that first reset, so InitPage's own control changes here
        /// reach none of them.
        /// </summary>
        public UserControlZfBxyfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            InitPage();

            // Handlers are attached by control type rather than by name, so each handler checks
            // the sender's name itself. A label gets both zf_click and c_click; for labels other
            // than lblSave the clicks only refresh the cached code and number.
            foreach (Control c in panelTMiddle.Controls)
            {
                if (c is Label)
                    (c as Label).Click += new EventHandler(zf_click);
                if (c is PictureBox)
                    (c as PictureBox).Click += new EventHandler(pb_click);
                if (c is Label)
                    (c as Label).Click += new EventHandler(c_click);//控件单击事件
                // Both combo boxes share three handlers: KeyUp for Enter on a typed number,
                // SelectedIndexChanged for list picks, and TextChanged to discard the last status
                // result.
                if (c is ComboBox)
                {
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);//各个控件选择改变触发事件
                    (c as ComboBox).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);//各个控件选择改变触发事件
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                if (c is CheckBox)
                    (c as CheckBox).Click += new EventHandler(c_click);

            }
        }

        #endregion

        #region 事件
        /// <summary>
        /// Besides refreshing the cached code and number on each checkbox or label click, it
        /// toggles blank mode. Checking chbZFLX shows the end-number box and empties the number
        /// list; unchecking hides the box and clears its text, so Getfpstate falls back to
        /// single-invoice checks. Either way ZF_BZ goes to 0, so a new status check is needed
        /// before voiding.
        /// </summary>
        private void c_click(Object sender, EventArgs e)
        {
            try
            {
                fpdm = this.cboZFFPDM.Text.ToString().Trim();//发票代码
                fphm = this.cboZFFPHM.Text.ToString().Trim();//发票号码
                //作废类型
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox check = (CheckBox)sender;
                    if (check.Name.Equals("chbZFLX"))
                    {
                        if (this.chbZFLX.Checked == true)//如果是空白发票类型
                        {
                            lblfpzh.Visible = true;
                            txtZFFPZH.Visible = true;
                            ZF_BZ = 0; // 获取发票状态标注，过滤作废操作
                            // The dropdown of listed numbers is emptied in blank mode; it is
                            // refilled only when the code selection changes.
                            cboZFFPHM.Items.Clear();

                        }
                        else
                        {
                            lblfpzh.Visible = false;
                            txtZFFPZH.Visible = false;
                            ZF_BZ = 0; // 获取发票状态标注，过滤作废操作
                            // Clearing the end number matters: Getfpstate treats any non-empty end
                            // number that differs from the start number as a range request.
                            txtZFFPZH.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
                return;
            }
        }

        /// <summary>
        /// Any typed or selected change in either combo box drops the last status result, so a
        /// check made for earlier input cannot linger.
        /// </summary>
        private void c_TextChanged(Object sender, EventArgs e)
        {
            try
            {               
                ZF_BZ = 0; // 获取发票状态标注，过滤作废操作                
            }
            catch (Exception ex)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("作废发票号码发生改变时发生异常：" + ex);
            }
        }

        /// <summary>
        /// A pick in the number box runs the status check at once. A pick in the code box rebuilds
        /// the number list from select_ZFZHTYFPHM using the time pattern, user code and chosen
        /// code; an empty code leaves the list empty.
        /// </summary>
        private void c_SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cob = (ComboBox)sender;
                    if (cob.Name.Equals("cboZFFPHM"))
                    {
                        Getfpstate();
                    }
                    if (cob.Name.Equals("cboZFFPDM"))
                    {
                        this.cboZFFPHM.Items.Clear();
                        fpdm = this.cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            DataTable dtr = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            if (dtr.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtr.Rows)
                                {
                                    // Each returned row adds one entry from its "fphm" column,
                                    // with no de-duplication.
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
                return;
            }
        }

        /// <summary>
        /// Lets a typed number be checked without picking it from the list. Getfpstate runs only
        /// when the number box holds exactly eight characters and key code 13 (Enter) is released
        /// in that box; with seven digits, Enter does nothing.
        /// </summary>
        private void ct_KeyUp(Object sender, KeyEventArgs e)
        {
            try
            {
                fpdm = this.cboZFFPDM.Text.ToString().Trim();//发票代码
                fphm = this.cboZFFPHM.Text.ToString().Trim();//发票号码
                if (cboZFFPHM.Text.Length == 8 && e.KeyValue == 13 && sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cob = (ComboBox)sender;
                    if (cob.Name.Equals("cboZFFPHM"))
                    {
                        Getfpstate();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("释放按键时发生异常！");
                _log.Error(ex);
                return;
            }
        }

        /// <summary>
        /// Closes this tab through ClassTreeActive only for a PictureBox named "pictureBoxClose";
        /// clicks on any other picture box are ignored.
        /// </summary>
        private void pb_click(Object sender, EventArgs e)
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
                return;
            }
        }

        /// <summary>
        /// Reached through lblSave only. It re-runs Getfpstate so ZF_BZ matches the current input,
        /// then branches: 1 voids an issued invoice, 2 a blank range, 3 a single blank invoice, and
        /// 0 does nothing. Each branch asks for confirmation, sends the request, and writes the
        /// local record only after an "ok" reply.
        /// </summary>
        private void zf_click(Object sender, EventArgs e)
        {
            try
            {
                //作废操作
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label label = (Label)sender;
                    if (label.Name.Equals("lblSave"))
                    {
                        fpdm = this.cboZFFPDM.Text.ToString().Trim();//发票代码
                        fphm = this.cboZFFPHM.Text.ToString().Trim();//发票号码
                        string zffpzh = this.txtZFFPZH.Text.ToString().Trim();//发票止号
                        //确认提示框
                        DialogResult dialogResult = DialogResult.No;
                        //获取发票状态
                        Getfpstate();
                        //判断是否可以作废   //已经上传税控数据不允许发票作废
                        if (ZF_BZ == 1 && zhty != null && list != null)
                        {
                             // Branch 1 also needs zhty and list, and BindData sets ZF_BZ to 1
                             // only when both were loaded.
                             dialogResult = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                             if (dialogResult == DialogResult.Yes)
                             {
                                 // The status change is made on the in-memory header first; it is
                                 // sent to the server below and stored locally only on success,
                                 // and the next Getfpstate reloads zhty anyway.
                                 zhty.FPZT = "2";//发票状态为已作废
                                 //获取当前作废时间
                                 string zfsqlrq  = string.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                                 // zfsqlrq above is Getzfrq's result for the current time in
                                 // yyyyMMddHHmmss form, fourteen digits.
                                 BussSend bsdata = new BussSend(ref selfInfo);
                                 BussStruct bs = new BussStruct();
                                 // Request 76129 carries six single-value fields; each datacol row
                                 // names a field and the data row at the same position pairs that
                                 // name with its value.
                                 bs.bussid = "76129";   
                                 string[][] datacol={/*用于指定接收的字段名称*/
                                           new string[] {"as_userid"},
                                           new string[] {"as_fpdm"},
                                           new string[] {"as_fphm"},
                                           new string[] {"as_fpzt"},
                                           new string[] {"as_kpr"},
                                           new string[] {"as_zfrq"}
                                                      };
                                 bs.datacol = datacol;
                                 string[][] data={/*用于承载数据*/
                                           new string[] {"as_userid", selfInfo.Kpy_ccode},
                                           new string[] {"as_fpdm", zhty.FPDM},
                                           new string[] {"as_fphm", zhty.FPHM},
                                           new string[] {"as_fpzt",  zhty.FPZT},
                                           new string[] {"as_kpr", selfInfo.Kpy_cname},
                                           new string[] {"as_zfrq", zfsqlrq}
                                            };
                                 bs.data = data;       
                                 BussStruct bsresult = bsdata.MsgSend(
                                     ClassUserInfo.ServerIP,
                                     ClassUserInfo.ServerPort,
                                     selfInfo.Nsr_sxh,
                                     "正在保存到服务器，请稍后……",
                                     ref bs
                                     );
                                 // Any reply other than exactly "ok" counts as failure. A reply
                                 // starting with "err" plus BussStruct.sep_col has that prefix cut
                                 // before display; with a one-character sep_col the first four
                                 // characters are dropped. A reply shorter than the prefix makes
                                 // Substring throw into the outer catch. Returning here skips the
                                 // local insert.
                                 if (bsresult.retmsg != "ok")
                                 {
                                     if (bsresult.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                     {
                                         MessageBox.Show("发票作废失败：" + bsresult.retmsg.Substring(3 + BussStruct.sep_col.Length));

                                     }
                                     else
                                     {
                                         MessageBox.Show("发票作废失败：" + bsresult.retmsg);
                                     }
                                     return;
                                 }

                                 // The detail structure is built only when the invoice has detail
                                 // rows, and it is passed to sdhAuth rather than sent with
                                 // MsgSend.
                                 if (list.Count > 0)
                                 {
                                     BussStruct bs1 = new BussStruct();
                                     // The as_fpxx and as_fpmx rows name the header and detail
                                     // columns; the data rows below fill them by position, so each
                                     // value sits at the index of its name.
                                     string[][] datacol2={/*用于指定接收用户录入的发票信息的字段名称*/
                                                  new string[] {"as_userid"},
                                                  new string[] {"as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt",
                                                      "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh",
                                                      "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs",
                                                      "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5",
                                                      "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz",
                                                      "fkdwdz", "cdeje"},
                                                  new string[] {"as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph",
                                                      "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4",
                                                      "extprop5", "zmdm", "cdeje"}
                                                   }; bs1.datacol = datacol2;
                                     // Row count is 2n+1 for n details: the user row, the header
                                     // row, n detail rows and n-1 separator rows. For n = 3 that
                                     // is 2 + 3 + 2 = 7.
                                     bs1.data = new string[list.Count * 2 - 1 + 2][];/*用于承载数据*/
                                     bs1.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                     // Header values follow the as_fpxx names in order; BCRQ is
                                     // formatted twice to fill both bcrq and kprq, and the tax
                                     // authority code and name come from the user info.
                                     bs1.data[1] = new string[] { "as_fpxx",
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
                                            zhty.WSPZH, 
                                            zhty.BZ, 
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
                                            zhty.CDEJE.ToString()
                                        };
                                     int j = 0;
                                     int k = 2;
                                     // k is the next free row. A separator row is written before
                                     // every detail after the first. Trace for n = 3: detail at 2;
                                     // separator 3, detail 4; separator 5, detail 6; k ends at 7,
                                     // the array length.
                                     for (j = 0; j < list.Count; j++)
                                     {
                                        
                                         if (j > 0)
                                         {
                                             bs1.data[k] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                             k++;
                                         }
                                         // Columns with no source value are sent as a single
                                         // space, and fpdm and fphm come from the header rather
                                         // than the detail row.
                                         bs1.data[k] = new string[] { "as_fpmx", 
                                             list[j].ISERIAL.ToString(),
                                             zhty.FPDM,
                                             zhty.FPHM,
                                             list[j].XMMC,
                                             " ",
                                             " ",
                                             " ",
                                             list[j].MJ.ToString(),
                                             list[j].DJ.ToString(),
                                             " ",
                                             list[j].JE.ToString(), 
                                             " ",
                                             " ",
                                             " ",
                                             " ",
                                             " ",
                                             " ",
                                             list[j].ZMDM,
                                             list[j].CDEJE.ToString(),
                                         };
                                         k++;  
                                     }
                                     //解锁税控锁
                                     selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bs1, "2", "0");
                                 }

                                 //添加作废发票信息到废票库
                                 zhty.BCRQ = Sys_Timer.CurTime;
                                 // BCRQ is set to the current time only after the header row above
                                 // was built, so the stored record gets the new time while the
                                 // uploaded header kept the earlier one. Type 2 with no end number
                                 // is the issued-invoice insert; a result below zero shows nothing
                                 // and leaves the page as it is.
                                 int count = zfbiz.InsertTyjdfp(zhty, list, 2, zhty.FPDM, zhty.FPHM, null, selfInfo.Sdhbz);
                                 if (count > -1)
                                 {
                                     MessageBox.Show("发票作废成功！");
                                     InitPage();
                                 }
                             }
                        }
                        else if (ZF_BZ == 2)
                        {
                            // Branch 2, a blank range from fphm to the end number: the header is
                            // rebuilt for a blank invoice and list is dropped, as there are no
                            // details. Its void time is the current time taken directly, without
                            // Getzfrq.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            string zfsqlrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            dialogResult = MessageBox.Show("确定要作废" + fphm + "—" + zffpzh + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                BussSend bsdata = new BussSend(ref selfInfo);
                                BussStruct bs = new BussStruct();
                                // Request 72109 sends the range as start (fpqh) and end (fpzh)
                                // numbers instead of a single number and status.
                                bs.bussid = "72109";
                                string[][] datacol1={/*用于指定接收的字段名称*/
                                           new string[] {"as_userid"},
                                           new string[] {"as_fpdm"},
                                           new string[] {"as_fpqh"},
                                           new string[] {"as_fpzh"},
                                           new string[] {"as_kpr"},
                                           new string[] {"as_zfrq"}
                                                      }; bs.datacol = datacol1; 
                                 string[][] data1={/*用于承载数据*/
                                           new string[] {"as_userid", selfInfo.Kpy_ccode},
                                           new string[] {"as_fpdm", fpdm},
                                           new string[] {"as_fpqh", fphm},
                                           new string[] {"as_fpzh",  zffpzh},
                                           new string[] {"as_kpr", selfInfo.Kpy_cname},
                                           new string[] {"as_zfrq", zfsqlrq}
                                            };
                                 bs.data = data1;
                                BussStruct bsresult = bsdata.MsgSend(
                                     ClassUserInfo.ServerIP,
                                     ClassUserInfo.ServerPort,
                                     selfInfo.Nsr_sxh,
                                     "正在保存到服务器，请稍后……",
                                     ref bs
                                     );
                                // Unlike the other branches, a failed range void also resets the
                                // page before returning.
                                if (bsresult.retmsg != "ok")
                                {
                                    if (bsresult.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + bsresult.retmsg.Substring(3 + BussStruct.sep_col.Length));

                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + bsresult.retmsg);
                                    }
                                    InitPage();
                                    return;
                                }
                                //添加作废发票信息到废票库
                                int count = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zffpzh, selfInfo.Sdhbz);
                                // count came from InsertTyjdfp with type 3 and the end number
                                // passed in.
                                if (count > -1)
                                {
                                    MessageBox.Show(fphm + "—" + zffpzh + "空白发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 3)//发票空白作废
                        {
                            // Branch 3, one blank invoice: the same request code 76129 as branch
                            // 1, but the header comes from Bind_zhty_kbfpxx, so the status sent is
                            // whatever that method set, and no detail structure is built.
                            zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            string zfsqlrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                            //提示作废
                             dialogResult = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                             if (dialogResult == DialogResult.Yes)
                             {
                                 BussSend bsdata = new BussSend(ref selfInfo);
                                 BussStruct bs = new BussStruct();
                                 bs.bussid = "76129";   
                                 string[][] datacol2={/*用于指定接收的字段名称*/
                                           new string[] {"as_userid"},
                                           new string[] {"as_fpdm"},
                                           new string[] {"as_fphm"},
                                           new string[] {"as_fpzt"},
                                           new string[] {"as_kpr"},
                                           new string[] {"as_zfrq"}
                                                      };
                                 bs.datacol = datacol2;
                                 string[][] data2={/*用于承载数据*/
                                           new string[] {"as_userid", selfInfo.Kpy_ccode},
                                           new string[] {"as_fpdm", zhty.FPDM},
                                           new string[] {"as_fphm", zhty.FPHM},
                                           new string[] {"as_fpzt",  zhty.FPZT},
                                           new string[] {"as_kpr", selfInfo.Kpy_cname},
                                           new string[] {"as_zfrq", zfsqlrq}
                                            };
                                 bs.data = data2;
                                 BussStruct bsresult = bsdata.MsgSend(
                                     ClassUserInfo.ServerIP,
                                     ClassUserInfo.ServerPort,
                                     selfInfo.Nsr_sxh,
                                     "正在保存到服务器，请稍后……",
                                     ref bs
                                     );
                                 if (bsresult.retmsg != "ok")
                                 {
                                     if (bsresult.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                     {
                                         MessageBox.Show("发票作废失败：" + bsresult.retmsg.Substring(3 + BussStruct.sep_col.Length));

                                     }
                                     else
                                     {
                                         MessageBox.Show("发票作废失败：" + bsresult.retmsg);
                                     }
                                     return;
                                 }
                                 // The end number is read again before the local insert; in this
                                 // branch it is empty or equal to the start number, because any
                                 // other value would have made Getfpstate choose branch 2 or 0.
                                 zffpzh = this.txtZFFPZH.Text.ToString().Trim();
                                 //添加作废发票信息到废票库
                                 int count = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zffpzh, selfInfo.Sdhbz);
                                 if (count > -1)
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
                // Any exception in the void path, including a Substring failure on a short reply,
                // is shown with its full text and logged.
                MessageBox.Show("作废发票失败！" + ex.ToString());
                _log.Error("作废发票失败！" + ex);
                return;
            }
        }

        /// <summary>
        /// 获取发票状态
        /// </summary>
        private void Getfpstate()
        {
            // Sets ZF_BZ for the current input in a fixed order: YZ_FPGS first, then the range
            // check when an end number differs from the start, then YZ_ZF_TISHI for a single
            // number. Rejections go through InitPage, which leaves ZF_BZ at 0, so zf_click acts
            // only after a pass here.
            try
            {
                fpdm = this.cboZFFPDM.Text.ToString().Trim();//发票代码
                fphm = this.cboZFFPHM.Text.ToString().Trim();//发票号码
                fpzh = txtZFFPZH.Text.ToString().Trim();
                
                ////验证发票是否已上传税控数据
                if(zfbiz.YZ_FPGS(fpdm,fphm,this.Name,fpzlbm,2)==0)
                {
                    // YZ_FPGS returning 0 ends the check with a full reset, so ZF_BZ stays 0 and
                    // no void can run.
                    this.InitPage();
                    return;
                }
                // A range is requested only when the end number is non-empty and differs from the
                // start; equal numbers fall through to the single-invoice checks. YZ_FPZH alone
                // decides a range, and the issued-invoice check below is skipped for it.
                if (fpzh.Length > 0 && fphm != fpzh)
                {
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        ZF_BZ = 0; // 获取发票状态标志，过滤作废操作
                        InitPage();
                    }
                    else
                    {
                        ZF_BZ = 2; // 获取发票状态标志，作废操作
                    }
                    return;
                }
                // The result decides the case: 1 with blank mode on is refused, 1 loads the issued
                // invoice, 0 with blank mode on allows a single blank void, 0 otherwise is
                // refused, and any other value resets without a message.
                int count = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 2, 0);
                if (count == 1 && chbZFLX.Checked == true)
                {
                    MessageBox.Show("该张发票已开具,不能空白作废!");
                    InitPage();
                    return;
                }
                if (count == 1)//开具发票
                {
                    // Fresh objects go to the select methods, whose return values replace them;
                    // BindData sets ZF_BZ to 1 only if both results are non-null.
                    zhty = new wlfp_fpk_zhty();
                    list = new List<wlfp_fpmx_zhty>();
                    zhty = zfbiz.select_ZHTY(fpdm, fphm, zhty, selfInfo, this.Name, fpzlbm,2);
                    list = zfbiz.select_ZHTYMX(fpdm, fphm, list, selfInfo, this.Name, fpzlbm, 2);
                    BindData(zhty, list);
                }
                else if (count == 0 && chbZFLX.Checked == true)//空白发票
                {
                    ZF_BZ = 3;
                }
                else if (count == 0 && chbZFLX.Checked == false)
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
                // An exception here is logged without a message and blocks voiding through ZF_BZ =
                // 0; InitPage is not run, so the screen keeps its contents.
                ZF_BZ = 0;
                _log.Error(ex);
                return;
            }
        }

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            try
            {
                // Returns the control to its empty state: no invoice loaded, blank mode off,
                // end-number box hidden and empty, save controls enabled, detail lists hidden and
                // cleared.
                ZF_BZ = 0;
                zhty = null;
                list = null;
                txtBZ.Text = "";
                this.chbZFLX.Checked = false;
                lblfpzh.Visible = false;
                txtZFFPZH.Visible = false;
                txtZFFPZH.Text = TI_SHI_NULL;
                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;
                lsvPM1.Visible = false;
                lsvPM2.Visible = false;
                lsvPM1.Items.Clear();
                lsvPM2.Items.Clear();
                //移除combox中的值
                if (this.cboZFFPHM.Text.Trim().ToString() != "")
                {
                    // Removes the entry matching the current number text, so a just-voided or
                    // rejected number leaves the dropdown until the number list is rebuilt.
                    this.cboZFFPHM.Items.Remove(this.cboZFFPHM.Text.Trim().ToString());
                }
                // Clears every invoice control whose name starts with "lbl"; txtBZ was cleared
                // above because its name does not match. Substring(0, 3) needs names of at least
                // three characters.
                foreach (Control u in panleYsydlfp.Controls)
                {
                    if (u.Name.Substring(0, 3).Equals("lbl"))
                    {
                        u.Text = "";
                    }
                }

                // Has to follow the loop: lblzfczsm also starts with "lbl" and is wiped there,
                // then refilled by Getczsm with mode 2.
                zfbiz.Getczsm(this.lblzfczsm, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // When either argument is null nothing is shown and ZF_BZ keeps its current value.
                if (zhty != null && list != null)
                {
                    lsvPM1.Visible = true;
                    lsvPM2.Visible = true;
                    // Labels are filled from the fields assigned here, e.g. lblNSRBM from FKFZJHM,
                    // lblLXDH from FKDWDZ and lblSKFDZ from SKFLXDH; go by these assignments when
                    // moving a value.
                    this.lblFPDM.Text = zhty.FPDM;
                    this.lblFPHM.Text = zhty.FPHM;
                    // KPRQ is shown as yyyy-MM-dd, while zf_click formats dates as yyyyMMddHHmmss
                    // for the server.
                    lblKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                    // The industry name shown is derived by WlfpBIZ.JQ_HYMC from EXTPROP3.
                    lblHY.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());
                    this.lblJDDM.Text = zhty.FPDM;
                    this.lblJDHM.Text = zhty.FPHM;
                    this.lblNSRBM.Text = zhty.FKFZJHM;
                    this.lblLXDH.Text = zhty.FKDWDZ;
                    this.lblSKFMC.Text = zhty.SKFMC;
                    this.lblSKFDZ.Text = zhty.SKFLXDH;
                    this.lblSKFSBM.Text = zhty.SKFZJHM;
                    lblKHYH.Text = zhty.EXTPROP4;
                    lblKHYHZH.Text = zhty.EXTPROP5;
                    this.lblFKFWTSH.Text = zhty.WSPZH.ToString();
                    this.lblTGFXJ.Text = Convert.ToString(zhty.SL);
                    this.lblDDFXJ.Text = Convert.ToString(zhty.SE);
                    lblHJDX.Text = zhty.HJDX;
                    this.lblHJXX.Text = Convert.ToString(zhty.HJJE);
                    this.lblKPR.Text = zhty.KPR;
                    this.lblFKFMC.Text = zhty.FKFMC.ToString();
                    this.txtBZ.Text = zhty.BZ.ToString();
                    lsvPM1.Items.Clear();
                    lsvPM2.Items.Clear();
                    // Each detail row adds one item to each list, so both have the same row count:
                    // lsvPM1 shows XMMC and JE, lsvPM2 shows JSXM and EXTPROP1. A value that is
                    // exactly one space shows as "无"; an empty string stays empty.
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem lvt = new ListViewItem();
                        if (list[i].XMMC == " ")
                        {
                            lvt.SubItems[0].Text = "无";
                        }
                        else
                        {
                            lvt.SubItems[0].Text = list[i].XMMC;
                        }
                        lvt.SubItems.Add(list[i].JE.ToString());
                        this.lsvPM1.Items.Add(lvt);
                        ListViewItem lvj = new ListViewItem();
                        if (list[i].JSXM == " ")
                        {
                            lvj.SubItems[0].Text = "无";
                        }
                        else
                        {
                            lvj.SubItems[0].Text = list[i].JSXM.ToString();
                        }
                        lvj.SubItems.Add(list[i].EXTPROP1.ToString());
                        this.lsvPM2.Items.Add(lvj);
                    }
                    // Set last, so a failure while filling never reaches it; the catch then runs
                    // InitPage, which forces 0.
                    ZF_BZ = 1;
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
        /// Runs after the constructor. It builds the month pattern for number lookups and fills the
        /// code box through LoadFPDM; if that returns false, panelMain is disabled and the whole
        /// page stays inert.
        /// </summary>
        private void UserControlZfBxyfp_Load(object sender, EventArgs e)
        {
            try
            {
                cboZFFPDM.Location = new Point(218, 5);
                int year = Sys_Timer.CurTime.Year;
                int mounth = Sys_Timer.CurTime.Month;
                // The month is zero-padded: month 3 gives the year followed by "-03%", month 11
                // the year followed by "-11%".
                this.time = year + (mounth < 10 ? "-0"+mounth : "-"+mounth) + "%";
                // cboZFFPDM is passed for both combo-box arguments, with the same trailing mode 2
                // as the other ZfChBIZ calls here.
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM, cboZFFPDM,2))
                {
                    panelMain.Enabled = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
                return;
            }

        }
        #endregion
    }
}
