//作废销售不动产
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using System.Collections.Generic;
using Brivonor.Entity.Model.Wlfp;
using System.Reflection;
using log4net;
using Brivonor.Entity;
using Brivonor.Util;
namespace Mars.BusiForms
{
    public partial class UserControlZfxsbdctyfp : UserControl
    {
        /// 日志记录申明
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Every lookup, validation, local insert and status-text load in this control goes through
        /// this one ZfChBIZ instance.
        /// </summary>
        ZfChBIZ zfbiz = new ZfChBIZ();
        /// <summary>
        /// A single space written into every position of an outgoing as_fpmx detail row that is not
        /// taken from a list entry.
        /// </summary>
        readonly string TI_SHI_ONE_NULL = " ";//列表默认填值
        /// <summary>
        /// InitPage writes this into txtZFFPZH when it clears the range end.
        /// </summary>
        readonly string TI_SHI_NULL = "";//界面默认文本框内容
        static readonly int TEXT_LEN = 20;
        /// <summary>
        /// InitPage, called from the constructor, sets this to null. It stays null until Getfpstate
        /// loads a record, which is why zf_click checks it before voiding an issued invoice.
        /// </summary>
        wlfp_fpk_bdcja bdcja = new wlfp_fpk_bdcja();
        /// <summary>
        /// UserControlZfxsbdctyfp_Load replaces this with a year-month pattern. That value is
        /// passed as the first argument of select_ZFBDCJAFPHM whenever the number list is refilled.
        /// </summary>
        string time = Sys_Timer.CurTime.ToShortDateString();
        /// <summary>
        /// Passed unchanged to YZ_FPGS, YZ_ZF_TISHI, select_BDCJA, select_BDCJAMX,
        /// Bind_bdcja_kbfpxx and LoadFPDM, so every query in this control uses the same kind code.
        /// </summary>
        string fpzlbm = "20";//模块代码
        /// <summary>
        /// The handlers refresh fpdm, fphm and fpzh from the input controls before they use them.
        /// Getfpstate reads all three.
        /// </summary>
        string fpdm = "";//发票代码
        string fphm = "";//发票号码
        string fpzh = "";//发票止号
        /// <summary>
        /// Holds the user and session data. It is passed by ref to each BussSend, and its Kpy_ccode
        /// and Kpy_cname fill as_userid and as_kpr in every request.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// Detail rows of the issued invoice. They are loaded only on the issued path in
        /// Getfpstate; the blank paths in zf_click set this to null.
        /// </summary>
        List<wlfp_fpmx_bdcja> list;
        /// <summary>
        /// State flag read by zf_click. 0 means nothing is ready, 1 means an issued invoice was
        /// bound by BindData, 2 means a validated blank range, and 3 means one blank invoice. Any
        /// text change in either combo box sets it back to 0.
        /// </summary>
        int ZF_BZ;
        string nsrbm;
        string ccode;
        /// <summary>
        /// InitializeComponent must run first, because InitPage and the handler loop both touch the
        /// designer controls.
        /// </summary>
        public UserControlZfxsbdctyfp(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            // Runs before any handler is attached, so the initial reset of the checkbox and the
            // labels fires none of this control's handlers.
            InitPage();
            //分类赋控件事件
            foreach (Control c in this.panelTMiddle.Controls)
            {
                // Only children of panelTMiddle get handlers. The labels inside panelxsbdcfp are
                // display-only.
                if (c is Label)
                {
                    ((Label)c).Click += new System.EventHandler(zf_click);
                }
                // pb_click acts only on a picture box named "pictureBoxClose"; picSave is the only
                // picture box in this panel.
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new System.EventHandler(pb_click);
                }
                // A label click runs zf_click first and then c_click, in the order they were
                // subscribed. zf_click acts only for lblSave.
                if (c is Label)
                {
                    ((Label)c).Click += new System.EventHandler(c_click);
                }
                // Both cboZFFPDM and cboZFFPHM get all three combo handlers. Each handler then
                // branches on the sender's name.
                if (c is ComboBox)
                {
                    // Lets the user press Enter after typing a full number instead of picking one
                    // from the list.
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new System.EventHandler(c_SelectedIndexChanged);
                    // Any edit after a lookup drops the prepared state until Getfpstate runs
                    // again. In practice zf_click re-runs Getfpstate itself before it reads ZF_BZ.
                    c.TextChanged += new System.EventHandler(c_TextChanged);
                }
                // The checkbox is the only control that c_click acts on.
                if (c is CheckBox)
                {
                    ((CheckBox)c).Click += new System.EventHandler(c_click);
                }
            }
        }

        /// <summary>
        /// 点击菜单，下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                // Refreshed on every label or checkbox click, even when no branch below applies.
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                // The exact runtime type name is compared, so a subclass of CheckBox would not
                // match.
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox Cbox = (CheckBox)sender;
                    if (Cbox.Name.Equals("chbZFLX"))
                    {
                        // Blank mode shows the range-end box and empties the number drop-down that
                        // was filled from the selected code, so the start number is typed in.
                        if (chbZFLX.Checked == true)
                        {
                            lblfpzh.Visible = true;
                            txtZFFPZH.Visible = true;
                            ZF_BZ = 0;
                            this.cboZFFPHM.Items.Clear();
                        }
                        else
                        {
                            // The range end is hidden and blanked, so Getfpstate's fpzh.Length > 0
                            // test fails and the single-invoice path is taken.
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
                // This handler, like every handler here, shows the error and logs it instead of
                // letting it escape the event.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }
        void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Fired by both combo boxes for typed and selected text alike.
                this.ZF_BZ = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("作废发票号码发生改变时发生异常：" + ex);
            }
        }

        void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    // Choosing a number runs the full state check at once. On an issued invoice
                    // this binds its data and sets ZF_BZ to 1.
                    if (cbo.Name.Equals("cboZFFPHM"))
                    {
                        Getfpstate();
                    }
                    if (cbo.Name.Equals("cboZFFPDM"))//发票代码
                    {
                        // The old numbers are cleared before the query, so an empty code or an
                        // empty result leaves the list empty.
                        this.cboZFFPHM.Items.Clear();
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            // Queried with the month pattern from Load, the taxpayer code, the
                            // clerk code and the selected code. Each row's "fphm" value is added
                            // in row order.
                            DataTable tablex = zfbiz.select_ZFBDCJAFPHM(time, nsrbm, ccode, fpdm);
                            if (tablex.Rows.Count > 0)
                            {
                                foreach (DataRow rawx in tablex.Rows)
                                {
                                    this.cboZFFPHM.Items.Add(rawx["fphm"].ToString());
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
        void ct_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                // All three conditions must hold: exactly 8 characters in the number box (its
                // MaxLength), key value 13 (Enter), and a ComboBox sender. For example, typing
                // 00001234 and pressing Enter triggers the lookup, while 7 characters do nothing.
                if ((this.cboZFFPHM.Text.Length == 8) && (e.KeyValue == 13) && sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    // Enter pressed in the code box does nothing, even when the number box already
                    // holds 8 characters.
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
        /// 点击图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pb_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox Pbox = (PictureBox)sender;
                    if (Pbox.Name.Equals("pictureBoxClose"))
                    {
                        // Removes this control's tab from the main tab control by the control's
                        // Name.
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
        /// 点击发票保存或者作废发票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label lbl = (Label)sender;
                    // zf_click is also attached to the other labels of the top panel, but only
                    // lblSave starts a void.
                    if (lbl.Name.Equals("lblSave"))
                    {
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        fphm = cboZFFPHM.Text.ToString().Trim();
                        // This local shadows the fpzh field. Getfpstate refills the field from the
                        // same text box, so both hold the same text.
                        string fpzh = txtZFFPZH.Text.ToString().Trim();
                        DialogResult dr = DialogResult.No;
                        // The check is repeated right before acting, so ZF_BZ reflects the current
                        // inputs rather than an earlier lookup.
                        Getfpstate();

                        // Path 1 needs a bound issued invoice: BindData sets ZF_BZ to 1 only after
                        // binding both the header and the detail rows.
                        if (this.ZF_BZ == 1 && bdcja != null && list != null)
                        {
                            dr = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                // The status is set once the clerk confirms, before the header rows are
                                // built, so both as_fpzt and the local record carry "2".
                                bdcja.FPZT = "2";
                                // The void time comes from zfbiz.Getzfrq applied to the current
                                // time, and is formatted as 14 digits, year through second.
                                string zfrq = string.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Brivonor.Util.Sys_Timer.CurTime));
                                #region 头部同步服务
                                BussSend bussSend_Head = new BussSend(ref selfInfo);
                                BussStruct bujHead = new BussStruct();
                                // datacol lists the six parameter names, and data pairs each name
                                // with its value in the same order.
                                bujHead.bussid = "76129";
                                bujHead.datacol = new string[6][] 
                                {
                                    new string[1]{"as_userid"}, 
                                    new string[1]{"as_fpdm"},
                                    new string[1]{"as_fphm"},
                                    new string[1]{"as_fpzt"},
                                    new string[1]{"as_kpr"},
                                    new string[1]{"as_zfrq"}
                                };
                                bujHead.data = new string[6][] 
                                {
                                    new string[2]{ "as_userid",selfInfo.Kpy_ccode},
                                    new string[2]{ "as_fpdm",bdcja.FPDM},
                                    new string[2]{ "as_fphm",bdcja.FPHM},
                                    new string[2]{ "as_fpzt",bdcja.FPZT},
                                    new string[2]{ "as_kpr",selfInfo.Kpy_cname},
                                    new string[2]{ "as_zfrq",zfrq}
                                };
                                // Blocks with a wait message; retmsg equal to "ok" is the only
                                // outcome treated as success.
                                BussStruct bssHead = bussSend_Head.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bujHead);
                                if (bssHead.retmsg != "ok")
                                {
                                    // A reply that starts with "err" plus BussStruct.sep_col has
                                    // that prefix cut off before display. For example, with a
                                    // one-character separator the first 4 characters are compared
                                    // and the text from index 4 is shown. A reply shorter than the
                                    // prefix makes Substring throw, which ends in the outer catch.
                                    if (bssHead.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + bssHead.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + bssHead.retmsg);
                                    }
                                    // Returns without a local insert or a reset, so the record
                                    // stays bound and ZF_BZ stays 1 for a retry.
                                    return;
                                }
                                #endregion
                                #region 明细同步服务
                                if (list.Count > 0)
                                {
                                    //【*****根据发票头部信息构造xml数据*****】
                                    BussStruct s_xml_class = new BussStruct();
                                    // One as_userid row, one header row, list.Count detail rows,
                                    // and a separator between each pair of detail rows. With 3
                                    // detail rows that is 3*2-1+2 = 7: index 0 userid, 1 header,
                                    // 2/4/6 details, 3/5 separators.
                                    s_xml_class.data = new string[list.Count * 2 - 1 + 2][];
                                    s_xml_class.data[0] = new string[2] { "as_userid", selfInfo.Kpy_ccode };
                                    // Three column groups. The first entry of each data row names
                                    // the group it belongs to.
                                    s_xml_class.datacol = new string[3][] 
                                    {
                                        new string[1]{"as_userid"}, 
                                        new string[37]{ "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "cdeje" }, 
                                        new string[20]{ "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" }
                                    };
                                    // 37 values in datacol[1] order. BCRQ fills both bcrq and
                                    // kprq, the tax office fields come from selfInfo rather than
                                    // the record, FPZT is already "2", and cdeje is fixed at
                                    // "0.00".
                                    s_xml_class.data[1] = new string[37] { "as_fpxx", bdcja.FPDM, bdcja.FPHM, bdcja.FPZLBM, selfInfo.Nsr_swjgdm, selfInfo.Nsr_swjgmc, bdcja.NSRBM, bdcja.FPZT, bdcja.FKFMC, bdcja.FKFZJLX, bdcja.FKFZJHM, bdcja.ZBRBZ, bdcja.SKFMC, bdcja.SKFZJLX, bdcja.SKFZJHM, bdcja.SKFLXDH, bdcja.FBRBZ, bdcja.HJJE.ToString(), bdcja.HJDX, bdcja.SL.ToString(), bdcja.SE.ToString(), bdcja.WSPZH, bdcja.BZ, bdcja.KPR, bdcja.BCRQ.ToString("yyyyMMddHHmmss"), bdcja.BCRQ.ToString("yyyyMMddHHmmss"), bdcja.DRCS.ToString(), bdcja.USERID, bdcja.USERNAME, bdcja.MJLX, bdcja.EXTPROP1, bdcja.EXTPROP2, bdcja.EXTPROP3, bdcja.EXTPROP4, bdcja.EXTPROP5, bdcja.Sbm , "0.00"};
                                    // iCount numbers the rows written after index 1.
                                    // Post-increment makes each separator and each detail row take
                                    // the next slot.
                                    int iCount = 0;
                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        // A separator is written before every detail row except
                                        // the first.
                                        if (i > 0) s_xml_class.data[2 + iCount++] = new string[2] { "as_fpmx", BussStruct.rowSeperator };
                                        // 20 values in datacol[2] order. Only iserial, fpdm, fphm,
                                        // xmmc, xmbh, jsxm, je and wspzh carry data; every other
                                        // column is a single space.
                                        s_xml_class.data[2 + iCount++] = new string[20]
                                        {
                                            "as_fpmx",
                                            list[i].ISERIAL.ToString(),
                                            bdcja.FPDM,
                                            bdcja.FPHM,
                                            list[i].XMMC,
                                            list[i].XMBH,
                                            list[i].JSXM,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            list[i].JE.ToString(),
                                            list[i].WSPZH,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL,
                                            TI_SHI_ONE_NULL
                                        };
                                    }
                                    // 更新数据字典表的权限标志
                                    selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(s_xml_class, "2", "0");
                                }
                                #endregion
                                // BCRQ is set after the outgoing rows were built from the earlier
                                // value, so only the local save carries the current time.
                                bdcja.BCRQ = Brivonor.Util.Sys_Timer.CurTime;
                                // Mode 2 with the loaded header and details. A result of -1 or
                                // lower shows nothing and keeps the page as it is.
                                int j = this.zfbiz.InsertBdcjafp(bdcja, this.list, 2, bdcja.FPDM, bdcja.FPHM, null);
                                if (j > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    // A successful void clears the page. The same call also drops
                                    // the voided number from the drop-down.
                                    this.InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 2)
                        {
                            // Blank range path: a header is built by Bind_bdcja_kbfpxx from the
                            // typed code and start number. There are no detail rows, so list is
                            // null.
                            bdcja = zfbiz.Bind_bdcja_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            // Unlike path 1, the current time is formatted directly, without
                            // Getzfrq.
                            string zfrq = string.Format("{0:yyyyMMddHHmmss}", Brivonor.Util.Sys_Timer.CurTime);
                            dr = MessageBox.Show("确定要作废" + fphm + "—" + fpzh + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                #region 同步服务
                                BussSend bussSend_Head = new BussSend(ref selfInfo);
                                BussStruct bujHead = new BussStruct();
                                // The range request sends the start number as as_fpqh and the end
                                // number as as_fpzh, instead of one number and a status.
                                bujHead.bussid = "72109";
                                bujHead.datacol = new string[6][] 
                                {
                                    new string[1]{"as_userid"}, 
                                    new string[1]{"as_fpdm"},
                                    new string[1]{"as_fpqh"},
                                    new string[1]{"as_fpzh"},
                                    new string[1]{"as_kpr"},
                                    new string[1]{"as_zfrq"}
                                };
                                bujHead.data = new string[6][] 
                                {
                                    new string[2]{ "as_userid",selfInfo.Kpy_ccode},
                                    new string[2]{ "as_fpdm",fpdm},
                                    new string[2]{ "as_fpqh",fphm},
                                    new string[2]{ "as_fpzh",fpzh},
                                    new string[2]{ "as_kpr",selfInfo.Kpy_cname},
                                    new string[2]{ "as_zfrq",zfrq}
                                };
                                BussStruct bssHead = bussSend_Head.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bujHead);
                                if (bssHead.retmsg != "ok")
                                {
                                    if (bssHead.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + bssHead.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + bssHead.retmsg);
                                    }
                                    // Unlike paths 1 and 3, a failed range request also resets the
                                    // page.
                                    this.InitPage();
                                    return;
                                }
                                #endregion
                                // Mode 3 is used for blank voids. The range end is passed so the
                                // whole segment is recorded.
                                int j = zfbiz.InsertBdcjafp(this.bdcja, this.list, 3, this.bdcja.FPDM, this.bdcja.FPHM, fpzh);
                                if (j > -1)
                                {
                                    MessageBox.Show(fphm + "—" + fpzh + "空白发票作废成功！");
                                    this.InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 3)
                        {
                            // Single blank invoice path, reached when blank mode is on and the
                            // range end is empty or equal to the start number.
                            bdcja = zfbiz.Bind_bdcja_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            string zfrq = string.Format("{0:yyyyMMddHHmmss}", Brivonor.Util.Sys_Timer.CurTime);
                            dr = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                #region 同步服务
                                BussSend bussSend_Head = new BussSend(ref selfInfo);
                                BussStruct bujHead = new BussStruct();
                                // Same request as path 1, but as_fpzt carries whatever FPZT
                                // Bind_bdcja_kbfpxx put on the record; nothing here sets it.
                                bujHead.bussid = "76129";
                                bujHead.datacol = new string[6][] 
                                {
                                    new string[1]{"as_userid"}, 
                                    new string[1]{"as_fpdm"},
                                    new string[1]{"as_fphm"},
                                    new string[1]{"as_fpzt"},
                                    new string[1]{"as_kpr"},
                                    new string[1]{"as_zfrq"}
                                };
                                bujHead.data = new string[6][] 
                                {
                                    new string[2]{ "as_userid",selfInfo.Kpy_ccode},
                                    new string[2]{ "as_fpdm",bdcja.FPDM},
                                    new string[2]{ "as_fphm",bdcja.FPHM},
                                    new string[2]{ "as_fpzt",bdcja.FPZT},
                                    new string[2]{ "as_kpr",selfInfo.Kpy_cname},
                                    new string[2]{ "as_zfrq",zfrq}
                                };
                                BussStruct bssHead = bussSend_Head.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bujHead);
                                if (bssHead.retmsg != "ok")
                                {
                                    if (bssHead.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + bssHead.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + bssHead.retmsg);
                                    }
                                    // A failed request returns with ZF_BZ still 3 and the inputs
                                    // kept.
                                    return;
                                }
                                #endregion
                                // Re-read here so the local insert gets the current range-end
                                // text, which is empty or equal to the start number on this path.
                                fpzh = txtZFFPZH.Text.ToString().Trim();
                                int j = zfbiz.InsertBdcjafp(this.bdcja, this.list, 3, this.bdcja.FPDM, this.bdcja.FPHM, fpzh);
                                if (j > -1)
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
                // The full exception text, including the stack trace, is shown here, unlike the
                // other handlers.
                MessageBox.Show("作废发票失败！" + ex.ToString());
                _log.Error("作废发票失败！" + ex);
            }
        }

        /// <summary>
        /// 检查发票的状态
        /// </summary>
        void Getfpstate()
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                fpzh = txtZFFPZH.Text.ToString().Trim();
                // A result of 0 from YZ_FPGS stops every later check. The page is reset, so ZF_BZ
                // ends at 0.
                if (zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2) == 0)
                {
                    InitPage();
                    return;
                }
                // A range is any non-empty end that differs from the start. For example, start
                // 00000100 with end 00000110 takes this branch, while end 00000100 falls through
                // to the single-invoice checks.
                if ((fpzh.Length > 0) && (fphm != fpzh))//绑定空白发票信息
                {
                    // If YZ_FPZH rejects the range, the page is reset. If it accepts, ZF_BZ is set
                    // to 2; either way the function returns without any single-invoice lookup.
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
                // Result 1 leads to loading an issued invoice, and result 0 to the not-issued
                // branches. Any other value resets the page.
                int i = zfbiz.YZ_ZF_TISHI(this.fpdm, this.fphm, this.selfInfo, this.Name, this.fpzlbm, 2, 0);
                // An issued invoice cannot be voided as blank, so blank mode with result 1 is
                // refused.
                if ((i == 1) && (chbZFLX.Checked == true))
                {
                    MessageBox.Show("该张发票已开具,不能空白作废!");
                    InitPage();
                    return;
                }
                if (i == 1)
                {
                    // Fresh objects are passed in, and the select methods' return values replace
                    // them.
                    this.bdcja = new wlfp_fpk_bdcja();
                    this.list = new List<wlfp_fpmx_bdcja>();
                    this.bdcja = zfbiz.select_BDCJA(fpdm, fphm, this.bdcja, selfInfo, this.Name, this.fpzlbm, 2);
                    this.list = zfbiz.select_BDCJAMX(fpdm, fphm, this.list, selfInfo, this.Name, this.fpzlbm, 2);
                    // BindData decides whether ZF_BZ becomes 1. It does not for an empty EXTPROP4
                    // or on an exception.
                    this.BindData(this.bdcja, this.list);
                }
                else if ((i == 0) && (chbZFLX.Checked == true))//发票为空白发票
                {
                    // No data is loaded here; zf_click builds the blank header later with
                    // Bind_bdcja_kbfpxx.
                    ZF_BZ = 3;
                }
                else if ((i == 0) && (chbZFLX.Checked == false))
                {
                    // A not-issued invoice in normal mode cannot be voided, so the page is reset.
                    MessageBox.Show("该发票未开具！");
                    InitPage();
                }
                else
                {
                    this.InitPage();
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged only, with no message box, and ZF_BZ drops to 0 so no
                // void can follow.
                ZF_BZ = 0;
                _log.Error(ex);
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        void InitPage()
        {
            try
            {
                // Clearing the flag and both data fields makes all three zf_click branches
                // unreachable until the next successful Getfpstate.
                ZF_BZ = 0;
                this.bdcja = null;
                this.list = null;
                // Setting Checked from code does not raise the checkbox's Click event, so c_click
                // does not run. The two lines below set visibility directly.
                chbZFLX.Checked = false;
                lblfpzh.Visible = false;
                txtZFFPZH.Visible = false;
                txtZFFPZH.Text = TI_SHI_NULL;
                this.picSave.Enabled = true;
                this.lblSave.Enabled = true;
                lsvPm.Items.Clear();
                // The grid stays hidden until BindData has rows to show.
                lsvPm.Visible = false;
                //清空之前，先将发票号码从集合中删掉，下次再点击就没有了
                if (cboZFFPHM.Text.Trim().ToString() != "")
                {
                    // Remove does nothing when the text is not an item, as on the constructor's
                    // first call, when the text is empty.
                    cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
                }
                foreach (Control c in panelxsbdcfp.Controls)
                {
                    // Only children whose names start with "lbl" are blanked, including lblzfczsm.
                    // The grid-line labels label5 to label11 keep their text.
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = "";
                    }
                }
                // Must follow the clearing loop, which would otherwise blank the text that Getczsm
                // loads into lblzfczsm.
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
        /// <param name="bdcja"></param>
        /// <param name="list"></param>
        private void BindData(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list)
        {
            try
            {
                // With a null header or null detail list nothing is bound, and ZF_BZ keeps its
                // current value.
                if (bdcja != null && list != null)
                {
                    // An empty EXTPROP4 stops binding before ZF_BZ is set, so zf_click will not
                    // void this invoice. A null EXTPROP4 throws instead, and the catch resets the
                    // page.
                    if (bdcja.EXTPROP4.Trim().ToString() == "")
                    {
                        MessageBox.Show("该发票为旧版发票，请到旧版发票里面进行作废！");
                        return;
                    }
                    lsvPm.Visible = true;
                    // Exactly one of the two marker labels gets a dot: lblTN when MJLX is "1",
                    // lblJZ for any other value.
                    if (bdcja.MJLX == "1")
                    {
                        lblTN.Text = "●";
                        lblJZ.Text = "";

                    }
                    else
                    {
                        lblJZ.Text = "●";
                        lblTN.Text = "";
                    }
                    this.lblSWJGDM.Text = bdcja.SWJGDM;
                    this.lblSWJGMC.Text = bdcja.SWJGMC;
                    this.lblKPRQ.Text = bdcja.KPRQ.ToString("yyyy-MM-dd");
                    this.lblFPDM.Text = bdcja.FPDM;
                    this.lblFPHM.Text = bdcja.FPHM;
                    // The code and number are shown in two places on the form image.
                    this.lblJDDM.Text = bdcja.FPDM;
                    this.lblJDHM.Text = bdcja.FPHM;
                    this.lblFPFZJLX.Text = bdcja.FKFZJLX;
                    this.lblFKFMC.Text = bdcja.FKFMC;
                    this.lblSKFMC.Text = bdcja.SKFMC;
                    this.lblSKFZJLX.Text = bdcja.SKFZJLX;
                    this.lblFKFHM.Text = bdcja.FKFZJHM;
                    this.lblSKFHM.Text = bdcja.SKFZJHM;
                    this.lblHJDX.Text = bdcja.HJDX.ToString();
                    this.lblHJJE.Text = bdcja.HJJE.ToString();
                    this.lblBZ.Text = bdcja.BZ;
                    this.lblKPR.Text = bdcja.KPR;
                    this.lblMM.Text = bdcja.Sbm;//密码区
                    this.lblXMBH.Text = bdcja.EXTPROP4.ToString();
                    // Only the first detail row's XMMC is shown. An empty list throws here, and
                    // the catch resets the page.
                    this.lblXMMC.Text = list[0].XMMC.ToString();
                    lsvPm.Items.Clear();//先清除
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem listitem = new ListViewItem();
                        // One grid row per detail row, in column order: bdclph, mj, dj, je, kxxz.
                        listitem.SubItems[0].Text = list[i].BDCLPH.ToString();
                        listitem.SubItems.Add(list[i].MJ.ToString());
                        listitem.SubItems.Add(list[i].DJ.ToString());
                        listitem.SubItems.Add(list[i].JE.ToString());
                        listitem.SubItems.Add(list[i].KXXZ.ToString());
                        lsvPm.Items.Add(listitem);
                    }
                    // Set only after every label and grid row is filled, so a partial bind never
                    // enables path 1.
                    ZF_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                // The page is reset before the message, so the form is already blank when the
                // message box shows.
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        private void UserControlZfxsbdctyfp_Load(object sender, EventArgs e)
        {
            try
            {
                // Puts the code box back at its designer position.
                cboZFFPDM.Location = new System.Drawing.Point(240, 4);
                int year = Brivonor.Util.Sys_Timer.CurTime.Year;
                int month = Brivonor.Util.Sys_Timer.CurTime.Month;//当月
                // The month is zero-padded to two digits: month 3 gives the year followed by
                // "-03%", and month 11 gives the year followed by "-11%".
                time = month >= 10 ? year + "-" + month + "%" : year + "-0" + month + "%";
                // The code list is filled by LoadFPDM, with cboZFFPDM passed in both control
                // positions. A false result disables the whole main panel, and the control stays
                // unusable.
                if (!zfbiz.LoadFPDM(this.fpzlbm, this.nsrbm, this.ccode, cboZFFPDM, cboZFFPDM, 2))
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
