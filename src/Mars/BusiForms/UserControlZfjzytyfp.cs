/*
 * Provides a WinForms page for voiding (作废) invoices of fpzlbm "40", either a single invoice that
 * was issued or blank invoices (a single number or a range). The user picks fpdm in one combo, and
 * the fphm combo is refilled from the business layer. Selecting or confirming a number runs
 * Getfpstate, which checks the input with ZfChBIZ and records the chosen path in ZF_BZ. For an
 * issued invoice it also loads the header and detail rows and shows them through BindData.
 * Clicking the save label calls Getfpstate again, asks for confirmation, sends the void to the
 * server, and only after an "ok" reply writes the local record and resets the page with InitPage.
 * ZF_BZ, bdcja, list and the fpdm/fphm/fpzh fields are shared state that every handler reads or
 * resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using log4net;
using System.Reflection;
using Brivonor;
using Brivonor.Util;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
	public partial class UserControlZfjzytyfp : UserControl
	{
		/// <summary>
		/// Handlers catch their own exceptions and write them to this log, usually after showing a
		/// message box.
		/// </summary>
		private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Single space used to fill the detail columns that are sent with no value in the stock
        /// update rows.
        /// </summary>
        private static readonly string TI_SHI_ONE_NULL = " ";
        /// <summary>
        /// Used by InitPage to clear the end-number text box.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
		private static readonly int TEXT_LEN = 20;

		/// <summary>
		/// Operator context passed in by the host: user codes and names, tax office data, the
		/// server sequence number, the tab control and sdhAuth all come from here.
		/// </summary>
		private ClassUserInfo selfInfo;
		/// <summary>
		/// Detail rows of the issued invoice loaded by Getfpstate. It is null unless ZF_BZ is 1,
		/// and the blank-void paths set it back to null.
		/// </summary>
		private List<wlfp_fpmx_bdcja> list;
		/// <summary>
		/// Records which void path is ready. 0 means nothing is ready, 1 means an issued invoice is
		/// bound (set by BindData), 2 means a blank range from fphm to fpzh, and 3 means a single
		/// blank invoice. InitPage, the checkbox and any combo text change reset it to 0.
		/// </summary>
		private int ZF_BZ;
		private string nsrbm;
		private string ccode;

		/// <summary>
		/// One business helper instance serves every lookup, check and local insert on this page.
		/// </summary>
		Brivonor.Bussiness.Business.ZfChBIZ zfbiz = new Brivonor.Bussiness.Business.ZfChBIZ();
		/// <summary>
		/// Header of the invoice being voided. The InitPage call in the constructor sets it back to
		/// null, so it is only non-null after a lookup in Getfpstate or in a blank path.
		/// </summary>
		Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja bdcja = new Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja();

		//定义时间
        string time = Brivonor.Util.Sys_Timer.CurTime.ToShortDateString();

        //发票种类
        string fpzlbm = "40";

        //发票代码
		string fpdm = "";

		//发票号码
		string fphm = "";

		//发票止号
		string fpzh = "";

		/// <summary>
		/// InitializeComponent must run before the controls are read. InitPage runs before any
		/// handler is attached, so its resets to the checkbox and text fields do not fire them.
		/// </summary>
		public UserControlZfjzytyfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            #region 窗体定义事件
            // The operator code and the nsrbm are copied once here and passed to every lookup that
            // follows.
            ccode = selfInfo.Kpy_ccode;
            nsrbm = selfInfo.Nsrbm;
            InitPage();
            //循环遍历绑定事件
            foreach (Control c in panelTMiddle.Controls)
            {
                // Each label in the top panel gets both zf_click and c_click. zf_click acts only
                // for lblSave. c_click only refreshes fpdm and fphm for labels, because its branch
                // is reserved for the checkbox.
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(zf_click);
                }
                // Only picSave lives in this panel. pb_click acts only for a picture box named
                // pictureBoxClose.
                if (c is PictureBox)
                {
                    ((PictureBox)c).Click += new EventHandler(pb_click);
                }
                if (c is Label)
                {
                    ((Label)c).Click += new EventHandler(c_click);
                }
                // Both combos share these three handlers, which tell them apart by Name.
                if (c is ComboBox)
                {
                    // Enter in the fphm combo triggers the lookup, so a typed number works like a
                    // selected one.
                    c.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    // Any edit to fpdm or fphm drops the current ZF_BZ, so a state computed for
                    // earlier text cannot be used.
                    c.TextChanged += new EventHandler(c_TextChanged);
                }

                // The checkbox goes through c_click, which switches between the issued and blank
                // modes.
                if (c is CheckBox)
                {
                    ((CheckBox)c).Click += new EventHandler(c_click);
                }
            }
            #endregion
        }

		/// <summary>
		/// Runs when the control loads. It builds the month pattern used to list numbers and fills
		/// the fpdm combo.
		/// </summary>
		private void UserControlZfjzytyfp_Load(object sender, EventArgs e)
		{
            try
            {
                // Puts the fpdm combo back at the same point set in the designer layout.
                cboZFFPDM.Location = new Point(254, 5);
                int year = Brivonor.Util.Sys_Timer.CurTime.Year;
                int month = Brivonor.Util.Sys_Timer.CurTime.Month;
                // The month is padded to two digits, so month 3 gives "YYYY-03%" and month 11
                // gives "YYYY-11%". It is set before LoadFPDM, so any selection change that
                // loading causes queries with this pattern and not with the short date from the
                // field initializer.
                time = (month >= 10) ? "" + year + "-" + month + "%" : "" + year + "-0" + month + "%";

                //绑定发票代码
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM, cboZFFPDM, 2))
                {
                    // Without fpdm values the page cannot work, so the whole main panel is
                    // disabled and no handler can be reached.
                    this.panelMain.Enabled = false;
                    return;
                }               
            }
            catch(Exception ex)
            {
                // Exceptions during load are shown and logged. The panel stays enabled in that
                // case.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
		}

		/// <summary>
		/// 单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void c_click(object sender, EventArgs e)
		{
            try
            {
                // Every click refreshes the shared fpdm and fphm from the combos, so later
                // handlers see the current text.
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox control = (CheckBox)sender;
                    if (control.Name.Equals("chbZFLX"))
                    {
                        // Checking the box opens blank-void mode: the end-number field appears and
                        // the fphm list is emptied for a typed number. Unchecking hides the field
                        // and clears it, so a stale end number cannot start a range void.
                        if (chbZFLX.Checked)
                        {
                            this.lblfpzh.Visible = true;
                            this.txtZFFPZH.Visible = true;
                            // Both branches reset ZF_BZ, so changing the mode always requires a
                            // new lookup.
                            this.ZF_BZ = 0;
                            this.cboZFFPHM.Items.Clear();
                        }
                        else
                        {
                            this.lblfpzh.Visible = false;
                            this.txtZFFPZH.Visible = false;
                            this.ZF_BZ = 0;
                            this.txtZFFPZH.Text = "";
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
		/// 文本内容发生改变事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void c_TextChanged(object sender, EventArgs e)
		{
            try
            {
                // Any text change in either combo clears the ready state. zf_click calls
                // Getfpstate again before it acts, so a change here forces a fresh check and not a
                // stale void.
                this.ZF_BZ = 0;
            }
            catch(Exception ex)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + ex.Message);
                _log.Error(ex);
            }
		}

		/// <summary>
		/// Combox值发生改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void c_SelectedIndexChanged(object sender, EventArgs e)
		{
            try
            {
                // The type and name checks route the shared handler. Picking a number starts the
                // lookup, and picking a code reloads the number list.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox control = (ComboBox)sender;
                    if (control.Name.Equals("cboZFFPHM"))
                    {
                        // The selected fphm is checked at once, which may bind and show an issued
                        // invoice.
                        this.Getfpstate();
                    }
                    if (control.Name.Equals("cboZFFPDM"))
                    {
                        // The old numbers are cleared first, so the list never mixes numbers from
                        // two codes. An empty fpdm leaves the list empty.
                        this.cboZFFPHM.Items.Clear();
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            // The numbers come from the "fphm" column of each returned row,
                            // filtered by the month pattern built in the Load handler, the
                            // taxpayer, the operator and fpdm.
                            DataTable fphmtable = zfbiz.select_ZFBDCJAFPHM(time, nsrbm, ccode, fpdm);

                            if (fphmtable.Rows.Count > 0)
                            {
                                foreach (DataRow dr in fphmtable.Rows)
                                {
                                    this.cboZFFPHM.Items.Add(dr["fphm"].ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
		}

		/// <summary>
		/// 键盘按键事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ct_KeyUp(object sender, KeyEventArgs e)
		{
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();

                // The lookup runs only on Enter (key value 13) when the fphm combo holds exactly 8
                // characters, which matches its MaxLength. Shorter input is ignored.
                if ((cboZFFPHM.Text.Length == 8) && (e.KeyValue == 13))
                {
                    if (sender.GetType().Name.Equals("ComboBox"))
                    {
                        ComboBox control = (ComboBox)sender; 
                        if (control.Name.Equals("cboZFFPHM"))
                        {
                            this.Getfpstate();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("释放按键时发生异常！");
                _log.Error(ex);
            }
		}

		/// <summary>
		/// 单击面板图标触发事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pb_click(object sender, EventArgs e)
		{
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox control = (PictureBox)sender;
                    // Closes this page's tab through the tab control held in selfInfo, found by
                    // this control's Name.
                    if (control.Name.Equals("pictureBoxClose"))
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
        /// 单击修改内容事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void zf_click(object sender, EventArgs e)
		{	        
	        // Handles the save label. It re-runs the state check and then carries out one of three
	        // void paths chosen by ZF_BZ, each with a server call before any local write.
	        try
            {
                if (sender.GetType().Name.Equals("Label"))
                {
                    Label control = (Label)sender;
                    if (control.Name.Equals("lblSave"))
                    {
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        fphm = cboZFFPHM.Text.ToString().Trim();
                        // This local hides the field of the same name for the rest of the method.
                        // The range path uses this value, read before Getfpstate runs.
                        string fpzh = txtZFFPZH.Text.ToString().Trim();

                        DialogResult result = new DialogResult();
                        result = DialogResult.No;

                        //扫描发票状态
                        Getfpstate();
                        // Path 1 needs a fully bound issued invoice. The null checks keep the
                        // method out of this path after InitPage has cleared bdcja or list.
                        if (ZF_BZ == 1 && bdcja != null && list != null)
                        {
                            result = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                // FPZT is set to "2" once confirmed. It is the value sent as
                                // as_fpzt and written into the stock row.
                                bdcja.FPZT = "2";
                                #region 参数
                                DateTime now = new DateTime();
                                now = Sys_Timer.CurTime;

                                // The void time comes from Getzfrq applied to the current time and
                                // is formatted as 14 digits, year through seconds. The two blank
                                // paths format the current time directly.
                                string zfrq = String.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(now));
                                #endregion

                                #region 修改用户發票行号段的状态信息(作废)
                                BussSend lessee_send = new BussSend(ref selfInfo);
                                BussStruct sdaStruct = new BussStruct();
                                sdaStruct.bussid = "76129";
                                sdaStruct.datacol = new string[][]{
                                                    new string[]{"as_userid"}
                                                    ,new string[]{"as_fpdm"}
                                                    ,new string[]{"as_fphm"}
                                                    ,new string[]{"as_fpzt"}
                                                    ,new string[]{"as_kpr"}
                                                    ,new string[]{"as_zfrq"}
                                                    };
                                sdaStruct.data = new string[][]{
                                                    new string[]{"as_userid",selfInfo.Kpy_ccode}
                                                    ,new string[]{"as_fpdm",bdcja.FPDM}
                                                    ,new string[]{"as_fphm",bdcja.FPHM}
                                                    ,new string[]{"as_fpzt",bdcja.FPZT}
                                                    ,new string[]{"as_kpr",selfInfo.Kpy_cname}
                                                    ,new string[]{"as_zfrq",zfrq}
                                                    };
                                // A blocking send with a progress text. Only the exact reply "ok"
                                // counts as success.
                                BussStruct sdaReturnStruct = lessee_send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort,
                                    selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref sdaStruct);
                                // On any other reply the method returns before the stock update
                                // and the local insert, so nothing is written locally for a void
                                // the server refused.
                                if (sdaReturnStruct.retmsg != "ok")
                                {
                                    // A reply that starts with "err" plus the column separator is
                                    // shown without that prefix. Any other reply is shown in full.
                                    if (sdaReturnStruct.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + sdaReturnStruct.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + sdaReturnStruct.retmsg);
                                    }
                                    return;
                                }
                                #endregion

                                #region 修改购票库存信息
                                // The stock update is built only when there are detail rows. With
                                // none, the array size below would be 1 and would have no room for
                                // the header row.
                                if (list.Count > 0)
                                {
                                    BussStruct writestruct = new BussStruct();
                                    writestruct.datacol = new string[][]{
                                            new string[]{"as_userid"}
                                            ,new string[]{"as_fpxx","fpdm","fphm","fpzlbm","swjgdm","swjgmc",
                                                "nsrbm","fpzt","fkfmc","fkfzjlx","fkfzjhm","zbrbz","skfmc",
                                                "skfzjlx","skfzjhm","skflxdh","fbrbz","hjje","hjdx","sl","se",
                                                "wspzh","bz","kpr","bcrq","kprq","drcs","userid","username",
                                                "mjlx","extprop1","extprop2","extprop3","extprop4","extprop5",
                        						"sbm","cdeje"}
                                        ,new string[]{"as_fpmx","iserial","fpdm","fphm","xmmc","xmbh","jsxm","bdclph",
                                                "mj","dj","kxxz","je","wspzh","extprop1","extprop2",
                                                "extprop3","extprop4","extprop5","zmdm","cdeje"}
                                                    };
                                    // The size is one user row, one header row, one row per detail
                                    // and one separator between details: 2×Count+1. With 3 details
                                    // that is 7 rows.
                                    writestruct.data=new string[list.Count*2-1+2][];
                                    writestruct.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                                    writestruct.data[1] = new string[] {		
                                                    "as_fpxx",bdcja.FPDM,bdcja.FPHM,bdcja.FPZLBM,selfInfo.Nsr_swjgdm,selfInfo.Nsr_swjgmc,
                                                    bdcja.NSRBM,bdcja.FPZT,bdcja.FKFMC, bdcja.FKFZJLX, bdcja.FKFZJHM, bdcja.ZBRBZ,
                                                    bdcja.SKFMC,bdcja.SKFZJLX, bdcja.SKFZJHM, bdcja.SKFLXDH,bdcja.FBRBZ, 
                                                    bdcja.HJJE.ToString(),bdcja.HJDX,bdcja.SL.ToString(), bdcja.SE.ToString(), 
                                                    bdcja.WSPZH,bdcja.BZ, bdcja.KPR, bdcja.BCRQ.ToString("yyyyMMddHHmmss"),
                                                    bdcja.BCRQ.ToString("yyyyMMddHHmmss"), bdcja.DRCS.ToString(),
                                                    bdcja.USERID, bdcja.USERNAME,bdcja.MJLX, bdcja.EXTPROP1, bdcja.EXTPROP2,
                                                    bdcja.EXTPROP3, bdcja.EXTPROP4, bdcja.EXTPROP5,bdcja.Sbm,"0.00"
                                                };
                                    // k starts after the two fixed rows. With 3 details the rows
                                    // are detail0 at 2, separator at 3, detail1 at 4, separator at
                                    // 5 and detail2 at 6, so k ends at 7, which equals the array
                                    // length.
                                    int j = 0, k = 2;
                                    for (; j < list.Count; j++)
                                    {
                                        if (j > 0) writestruct.data[k++] = new string[] { "as_fpmx", BussStruct.rowSeperator };//从第二条开始明细加入行间分割符
                                        // Each detail row keeps its own ISERIAL, XMMC, XMBH, JSXM,
                                        // JE and WSPZH. The header's fpdm and fphm are repeated,
                                        // and every column not carried over is a single space.
                                        writestruct.data[k++] = new string[] {                                                            
                                                        "as_fpmx",list[j].ISERIAL.ToString(),bdcja.FPDM,bdcja.FPHM,list[j].XMMC,list[j].XMBH,
                                                        list[j].JSXM,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,
                                                        TI_SHI_ONE_NULL,list[j].JE.ToString(),list[j].WSPZH,
                                                        TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,
                                                        TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,TI_SHI_ONE_NULL,
                        							    TI_SHI_ONE_NULL
                                                    };
                                    }
                                    #region 修改发票权限开票份数
                                    // Updates the invoice permission counts in sdhAuth from the
                                    // built struct. The two arguments "2" and "0" are passed as
                                    // they stand.
                                    selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(writestruct, "2", "0");
                                    #endregion
                                }
                                #endregion

                                // BCRQ is reset to now after the struct above was built, so the
                                // local insert stores a newer time than the one sent in the stock
                                // row.
                                this.bdcja.BCRQ = Sys_Timer.CurTime;
                                #region 保存作废信息
                                // Mode 2 writes the voided issued invoice and its details. Any
                                // result of -1 or lower shows no message and leaves the page as it
                                // is.
                                int zfcg = zfbiz.InsertBdcjafp(bdcja, list, 2, bdcja.FPDM, bdcja.FPHM, null);
                                #endregion
                                if (zfcg > -1)
                                {
                                    MessageBox.Show("发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 2)
                        {
                            #region 准备发票信息
                            // Path 2 is a blank range. The header is built from fpdm and fphm
                            // alone, and there are no details.
                            bdcja = zfbiz.Bind_bdcja_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            #endregion

                            #region 参数
                            DateTime now = new DateTime();
                            now = Sys_Timer.CurTime;

                            string zfrq = String.Format("{0:yyyyMMddHHmmss}", now);
                            #endregion

                            // The prompt shows the range from fphm to the local fpzh.
                            result = MessageBox.Show("确定要作废" + fphm + "—" + fpzh + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                #region 修改用户発票行号段的状态信息(作废)

                                BussSend lessee_send = new BussSend(ref selfInfo);
                                BussStruct sdaStruct = new BussStruct();
                                // The range request sends the start as as_fpqh and the end as
                                // as_fpzh, where path 1 and path 3 send a single as_fphm and an
                                // as_fpzt.
                                sdaStruct.bussid = "72109";
                                sdaStruct.datacol = new string[][]{
                                                    new string[]{"as_userid"}
                                                    ,new string[]{"as_fpdm"}
                                                    ,new string[]{"as_fpqh"}
                                                    ,new string[]{"as_fpzh"}
                                                    ,new string[]{"as_kpr"}
                                                    ,new string[]{"as_zfrq"}
                                                    };
                                sdaStruct.data = new string[][]{
                                                    new string[]{"as_userid",selfInfo.Kpy_ccode}
                                                    ,new string[]{"as_fpdm",fpdm}
                                                    ,new string[]{"as_fpqh",fphm}
                                                    ,new string[]{"as_fpzh",fpzh}
                                                    ,new string[]{"as_kpr",selfInfo.Kpy_cname}
                                                    ,new string[]{"as_zfrq",zfrq}
                                                    };
                                BussStruct sdaReturnStruct = lessee_send.MsgSend(ClassUserInfo.ServerIP, 
                                    ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref sdaStruct);
                                if (sdaReturnStruct.retmsg != "ok")
                                {
                                    if (sdaReturnStruct.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + sdaReturnStruct.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + sdaReturnStruct.retmsg);
                                    }
                                    // Unlike the other two paths, a refused range void also resets
                                    // the page before returning.
                                    InitPage();
                                    return;
                                }
                                #endregion
                                // Mode 3 is used here with the end number passed, and list is null
                                // because blank invoices have no details.
                                int zfcg = zfbiz.InsertBdcjafp(bdcja, list, 3, bdcja.FPDM, bdcja.FPHM, fpzh);
                                if (zfcg > -1)
                                {
                                    MessageBox.Show(fphm + "—" + fpzh + "空白发票作废成功！");
                                    InitPage();
                                }
                            }
                        }
                        else if (ZF_BZ == 3)
                        {
                            #region 准备发票信息
                            // Path 3 is a single blank invoice, set up the same way as the range
                            // but sent with the single-number request.
                            bdcja = zfbiz.Bind_bdcja_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                            list = null;
                            #endregion

                            #region 参数
                            DateTime now = new DateTime();
                            now = Sys_Timer.CurTime;

                            string zfrq = String.Format("{0:yyyyMMddHHmmss}", now);
                            #endregion

                            // There is no range here: in this path fpzh was empty or equal to
                            // fphm.
                            result = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                #region 修改用户発票行号段的状态信息(作废)
                                BussSend lessee_send = new BussSend(ref selfInfo);
                                BussStruct sdaStruct = new BussStruct();
                                // Uses the same request id and layout as path 1. FPZT here is
                                // whatever Bind_bdcja_kbfpxx returned, because path 3 never sets
                                // it.
                                sdaStruct.bussid = "76129";
                                sdaStruct.datacol = new string[][]{
                                                    new string[]{"as_userid"}
                                                    ,new string[]{"as_fpdm"}
                                                    ,new string[]{"as_fphm"}
                                                    ,new string[]{"as_fpzt"}
                                                    ,new string[]{"as_kpr"}
                                                    ,new string[]{"as_zfrq"}
                                                    };
                                sdaStruct.data = new string[][]{
                                                    new string[]{"as_userid",selfInfo.Kpy_ccode}
                                                    ,new string[]{"as_fpdm",bdcja.FPDM}
                                                    ,new string[]{"as_fphm",bdcja.FPHM}
                                                    ,new string[]{"as_fpzt",bdcja.FPZT}
                                                    ,new string[]{"as_kpr",selfInfo.Kpy_cname}
                                                    ,new string[]{"as_zfrq",zfrq}
                                                    };
                                BussStruct sdaReturnStruct = lessee_send.MsgSend(ClassUserInfo.ServerIP,
                                    ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref sdaStruct);
                                if (sdaReturnStruct.retmsg != "ok")
                                {
                                    if (sdaReturnStruct.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                                    {
                                        MessageBox.Show("发票作废失败：" + sdaReturnStruct.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                    }
                                    else
                                    {
                                        MessageBox.Show("发票作废失败：" + sdaReturnStruct.retmsg);
                                    }
                                    return;
                                }
                                #endregion

                                // Re-reads the end number into the local after the server call. It
                                // is empty or equal to fphm in this path.
                                fpzh = this.txtZFFPZH.Text.ToString().Trim();

                                // Mode 3 is passed here too, with list null and the end number
                                // just read.
                                int zfcg = zfbiz.InsertBdcjafp(bdcja, list, 3, bdcja.FPDM, bdcja.FPHM, fpzh);
                                if (zfcg > -1)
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
                // The full exception text, including the stack, is shown here. The other handlers
                // show only the message.
                MessageBox.Show("作废发票失败！" + ex.ToString());
                _log.Error(ex);
            }
		}

		/// <summary>
		///  获取发票的状态信息
		/// </summary>
		private void Getfpstate()
		{
            // Sets ZF_BZ and, for an issued invoice, loads and shows its data. It refreshes fpdm,
            // fphm and fpzh from the controls first, so the result matches what is on screen.
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                fpzh = txtZFFPZH.Text.ToString().Trim();

                //发票信息核对
                if (zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2) == 0)
                {
                    InitPage();
                    return;
                }

                // A non-empty end number that differs from fphm selects the range path. An end
                // number equal to fphm falls through to the single-invoice check.
                if (fpzh.Length > 0 && fphm != fpzh)
                {
                    #region 作废空白发票
                    //判断发票止号是否错误
                    if (!zfbiz.YZ_FPZH(fpzh, fphm))
                    {
                        // A range that fails YZ_FPZH ends with ZF_BZ at 0, and the page is reset.
                        ZF_BZ = 0;
                        InitPage();
                    }
                    else
                    {
                        ZF_BZ = 2;
                    }
                    #endregion
                }
                else
                {
                    #region 根据扫描发票状态
                    // The flag decides the case. 1 is treated as already issued and 0 as not
                    // issued; any other value resets the page.
                    int flag = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 2, 0);

                    //已经开具的发票作废
                    if (flag == 1 && this.chbZFLX.Checked ==true)
                    {
                        // An issued invoice cannot be voided as blank, so blank mode plus flag 1
                        // is refused and the page is reset.
                        MessageBox.Show("该张发票已开具,不能空白作废!");
                        InitPage();
                        return;
                    }
                    if (flag == 1)
                    {
                        bdcja = new wlfp_fpk_bdcja();
                        list = new List<wlfp_fpmx_bdcja>();
                        // Both header and details are loaded before binding. BindData sets ZF_BZ
                        // to 1 only if both are non-null and EXTPROP4 is not blank.
                        bdcja = zfbiz.select_BDCJA(fpdm, fphm, bdcja, selfInfo, this.Name, fpzlbm, 2);
                        list = zfbiz.select_BDCJAMX(fpdm, fphm, list, selfInfo, this.Name, fpzlbm, 2);
                        //绑定相关数据
                        BindData(bdcja, list);
                        return;
                    }
                    //未开具的空白发票作废
                    else if (flag == 0 && this.chbZFLX.Checked == true)
                    {
                        // Blank mode on an unissued number readies path 3. The end-number field is
                        // empty or equal to fphm here.
                        ZF_BZ = 3;
                    }                    
                    else if ((flag == 0) && this.chbZFLX.Checked == false)
                    {
                        // An unissued number can only be voided in blank mode, so outside it the
                        // user is told and the page is reset.
                        MessageBox.Show("该发票未开具！");
                        InitPage();
                    }
                    else
                    {
                        InitPage();
                        return;                       
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no message. ZF_BZ is reset to 0 so nothing is
                // ready to void.
                ZF_BZ = 0;
                // Errors here are not shown, so a failed lookup looks to the user like nothing
                // happened.
                _log.Error(ex);
            }
		}

        /// <summary>
        /// Returns the page to its idle state. It clears the void state and the loaded data, leaves
        /// blank mode, hides the details and clears the invoice labels.
        /// </summary>
        private void InitPage()
        {
            try
            {
                #region 初始化页面
                // With ZF_BZ at 0 and bdcja and list null, zf_click cannot void anything until a
                // new lookup succeeds.
                this.ZF_BZ = 0;
                this.bdcja = null;
                this.list = null;
                
                // Setting Checked in code does not raise Click, so c_click does not run again from
                // here.
                this.chbZFLX.Checked = false;
                this.lblfpzh.Visible = false;
                this.txtZFFPZH.Visible = false;
                this.txtZFFPZH.Text = TI_SHI_NULL;

                picSave.Enabled = true;
                lblSave.Enabled = true;

                #region 清空数据
                lsvPm.Items.Clear();
                lsvPm.Visible = false;

                // The current fphm is taken out of the combo list, so a number just handled or
                // rejected is not offered again. The text stays as typed.
                if (this.cboZFFPHM.Text.Trim().ToString() != "")
                {
                    this.cboZFFPHM.Items.Remove(this.cboZFFPHM.Text.Trim().ToString());
                }
                #endregion

                // Only controls whose Name starts with "lbl" are blanked. The divider labels named
                // label1, label2 and so on keep their text, and lsvPm is skipped. Every name here
                // has at least three characters, so Substring does not throw.
                foreach (Control c in panelJZYTYFP.Controls)
                {
                    if (c.Name.Substring(0, 3).Equals("lbl"))
                    {
                        c.Text = "";
                    }
                }
                // lblzfczsm also starts with "lbl" and was just cleared, so Getczsm refills it
                // last.
                zfbiz.Getczsm(this.lblzfczsm, 2);
                #endregion             
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Shows an issued invoice on the form. It sets ZF_BZ to 1 only after every field and
        /// detail row has been filled.
        /// </summary>
        private void BindData(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list)
        {
            try
            {
                // With a null header or detail list nothing is shown, and ZF_BZ keeps its current
                // value.
                if (bdcja != null && list != null)
                {
                    //EXTPROP4为空时视为旧版发票
                    if (bdcja.EXTPROP4.ToString().Trim() == "")
                    {
                        // A blank EXTPROP4 stops here before anything is shown and before ZF_BZ is
                        // set to 1, so zf_click will not take path 1 for this invoice.
                        MessageBox.Show("该票为旧版发票，请使用旧版作废！");
                        return;
                    }

                    this.lsvPm.Visible = true;
                    #region 绑定主信息
                    this.lblSWJGDM.Text = bdcja.SWJGDM;
                    this.lblMC.Text = bdcja.SWJGMC;

                    // Only the date part of KPRQ is shown, as yyyy-MM-dd.
                    this.lblKPRQ.Text = bdcja.KPRQ.ToString("yyyy-MM-dd");
                    this.lblFKFZJLX.Text = bdcja.FKFZJLX;

                    this.lblFPDM.Text = bdcja.FPDM;
                    this.lblFPHM.Text = bdcja.FPHM;
                    // The code and number also fill a second pair of labels at another spot on the
                    // background image.
                    this.lblJDDM.Text = bdcja.FPDM;
                    this.lblJDHM.Text = bdcja.FPHM;
                    
                    this.lblFKFMC.Text = bdcja.FKFMC;
                    this.lblSKFMC.Text = bdcja.SKFMC;

                    this.lblSKFZJLX.Text = bdcja.SKFZJLX;

                    this.lblFKFHM.Text = bdcja.FKFZJHM;
                    this.lblSKFHM.Text = bdcja.SKFZJHM;

                    this.lblHJDX.Text = bdcja.HJDX.ToString();
                    this.lblHJJE.Text = bdcja.HJJE.ToString();

                    this.lblBZ.Text = bdcja.BZ;
                    this.lblKPR.Text = bdcja.KPR;
                    this.lblSKM.Text = bdcja.Sbm;
                    // Only the exact value "0" shows 否. Any other value, null included, shows 是.
                    // FBRBZ on the next line follows the same rule.
                    this.lblZBRBZ.Text = bdcja.ZBRBZ == "0" ? "否" : "是";
                    this.lblFBRBZ.Text = bdcja.FBRBZ == "0" ? "否" : "是";

                    this.lblSKM.Text = bdcja.Sbm;
                    this.lblSWJGDM.Text = bdcja.SWJGDM;
                    this.lblXMBH.Text = bdcja.EXTPROP4;
                    // XMMC is taken from the first detail row only. An empty list makes this
                    // throw, and the catch below resets the page.
                    this.lblXMMC.Text = list[0].XMMC.ToString();
                    #endregion

                    #region 绑定明细
                    this.lsvPm.Items.Clear();
                    // Each detail row fills three columns in order: JSXM, JE and WSPZH.
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem lsiPm = new ListViewItem();
                        lsiPm.SubItems[0].Text = list[i].JSXM.ToString();
                        lsiPm.SubItems.Add(list[i].JE.ToString());
                        lsiPm.SubItems.Add(list[i].WSPZH.ToString());
                        this.lsvPm.Items.Add(lsiPm);
                    }
                    #endregion
                    ZF_BZ = 1;
                }                
            }
            catch(Exception ex)
            {
                // InitPage runs before the message, so on failure the form is already cleared and
                // ZF_BZ is 0.
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error(ex);
            }
        }
	}
}
