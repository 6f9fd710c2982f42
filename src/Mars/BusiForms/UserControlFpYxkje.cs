/*
 * Lets a taxpayer hand monthly invoice amount quotas to its clerks and lets a clerk hand them
 * back. The mode is decided over and over by comparing selfInfo.Nsrbm with selfInfo.Kpy_ccode:
 * equal means the taxpayer is logged in, who sees its own quotas in lsvNsrhc and can allocate to
 * the clerk chosen in cboKpy; unequal means a clerk, who sees only its own quotas in lsvKpyhc and
 * can roll them back. Selecting an invoice type fills the sub-item combo, and both lists are
 * queried from the local store through biz using those two selections. Allocation and rollback
 * send one server request, store its reply through biz.ReplaceOperatorQuota, then refetch the
 * login's authorities and reload the lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Brivonor.Entity;
using Mars.Business.BIZ;
using Brivonor.Bussiness.BussPackage;

namespace Mars.BusiForms
{
    public partial class UserControlFpYxkje : UserControl
    {
        /// <summary>
        /// Logger for this type; only the error paths of lsvKpyhc_SelectedIndexChanged, loadData
        /// and the two send handlers write to it.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Login context. Every query is scoped by its Nsrbm, the mode test compares Nsrbm with
        /// Kpy_ccode, and it is passed by ref to BussSend and has its sdhAuth refreshed after each
        /// successful server change.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// Local data access used by every loader and by the handlers to store server replies.
        /// </summary>
        InvoiceQuotaBiz biz = new InvoiceQuotaBiz();

        /// <summary>
        /// When not empty this code takes priority over cboKpy.SelectedValue in LoadKpyhcqx,
        /// labelInsert_Click and labelDelete_Click.
        /// </summary>
        string kpy_ccode = "";  //本次切换到指定开票员的编码
        /// <summary>
        /// Written into cboKpy.Text by the Load handler after LoadKpy has bound the clerk list.
        /// </summary>
        string kpy_name = "";  //本次切换到指定开票员的名称

        //登录信息传递
        public UserControlFpYxkje()
        {
            // selfInfo stays null here, and the Load handler and every loader read it, so a host
            // must use one of the constructors below for the control to load data.
            InitializeComponent();
        }
        public UserControlFpYxkje(Brivonor.Bussiness.Controls.ClassUserInfo f)
        {
            InitializeComponent();
            this.selfInfo = f;
            // A clerk's login fixes the clerk to its own code; the taxpayer's picks one in cboKpy.
            if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                kpy_ccode = selfInfo.Kpy_ccode;
            // The name is taken in both modes; in taxpayer mode kpy_ccode stays empty, so the
            // clerk actually queried comes from cboKpy.
            kpy_name = selfInfo.Kpy_cname;
        }
        //在主界面重新连通服务器加载分配好的权限
        public UserControlFpYxkje(Brivonor.Bussiness.Controls.ClassUserInfo f, string ccode, string name)
        {
            InitializeComponent();
            this.selfInfo = f;
            this.kpy_ccode = ccode;
            this.kpy_name = name;
            // The clerk is fixed by the ccode argument, so the picker is locked.
            cboKpy.Enabled = false;
            // This runs before the Load handler binds cboFpzl and cbozm, so the list reloads at
            // the end of loadData cannot read a selected invoice type and end in their catch; the
            // Load handler fills the lists afterwards.
            loadData();
        }

        /// <summary>
        /// Switches the toolbar and context menus to the mode, then loads the combos and lists in
        /// dependency order.
        /// </summary>
        private void UserControlFpYxkje_Load(object sender, EventArgs e)
        {
            Brivonor.Bussiness.Business.WlfpBIZ.IUserControlAddBBH(this, panel1, this.Name, 0, " ");

            cboFpzl.Location = new Point(41, 68);

            // Clerk mode: the right-click menu for rollback goes on the lower list, the upper list
            // gets none, the rollback icon and label move into the slot the allocate pair occupies
            // in the designer, allocate and download are hidden, and refresh and the close icon
            // are shown.
            if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
            {
                lsvKpyhc.ContextMenuStrip = this.cmsMenu2;
                lsvNsrhc.ContextMenuStrip = null;
                pictureBoxDelete.Location = new Point(40, 0);
                labelDelete.Location = new Point(67, 10);
                labelDelete.Enabled = true;
                pictureBoxDelete.Enabled = true;
                labelDelete.Visible = true;
                pictureBoxDelete.Visible = true;
                labelInsert.Visible = false;
                pictureBoxInsert.Visible = false;
                pictureBoxDown.Visible = false;
                pictureBox2.Visible = true;
                label7.Visible = true;
                pictureBox2.Location = new Point(123, 5);
                label7.Location = new Point(157, 10);
                cboKpy.Enabled = false;
                this.pictureBox6.Visible = true;
                this.label40.Visible = false;
            }
            else //分配给开票员权限
            {
                // Taxpayer mode: right-click allocate goes on the upper list only; the designer
                // already shows allocate and download and hides rollback and refresh.
                lsvNsrhc.ContextMenuStrip = this.cmsMenu1;
                lsvKpyhc.ContextMenuStrip = null;                
            }

            // Order matters: LoadFpzm reads cboFpzl.SelectedValue, and both list loaders read
            // cboFpzl and cbozm, so the combos must be bound before the lists.
            LoadFpzl();
            LoadFpzm();
            LoadKpy();//加载开票员
            // Shows the clerk name taken at construction in the picker.
            cboKpy.Text = kpy_name;

            // Only the taxpayer sees its own allocatable quotas; in clerk mode lsvNsrhc stays
            // empty.
            if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)  //分配给员工权限
            {
                loadNsrhcqx();//加载开票员登录人具有的权限                
            }
            LoadKpyhcqx();//加载指定开票员具有的权限
        }
        /// <summary>
        /// 加载发票种类代码
        /// </summary>
        private void LoadFpzl()
        {
            // The bound fpzlbm value is what every list query and both send handlers read as the
            // invoice type; fpjc is only shown.
            DataTable dt = biz.SelectAllFpzl(selfInfo.Nsrbm);
            cboFpzl.DataSource = dt;
            cboFpzl.DisplayMember = "fpjc";
            cboFpzl.ValueMember = "fpzlbm";
        }
        /// <summary>
        /// 加载开票员信息
        /// </summary>
        private void LoadKpy()
        {
            // The ccode value feeds LoadKpyhcqx and both send handlers whenever kpy_ccode is
            // empty.
            DataTable dt = biz.SelectKPYXX(selfInfo.Nsrbm);
            cboKpy.DataSource = dt;
            cboKpy.DisplayMember = "cname";
            cboKpy.ValueMember = "ccode";
        }
        private void cboKpy_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 加载发票种类指名单位
        /// </summary>
        private void LoadFpzm()
        {
            try
            {
                // Sub-items depend on the invoice type, so this reads the already bound
                // cboFpzl.SelectedValue; with no selection ToString throws and the catch leaves
                // cbozm unchanged.
                DataTable dt = biz.SelectAllFpzm(selfInfo.Nsrbm, cboFpzl.SelectedValue.ToString());

                // cbozm is rebound only when Sdhbz is "1"; an empty result disables it and clears
                // its binding so no stale sub-item stays selected.
                if (selfInfo.Sdhbz == "1")
                {
                    if (dt.Rows.Count > 0)
                    {
                        cbozm.Enabled = true;
                        cbozm.DataSource = dt;
                        cbozm.DisplayMember = "zm_mc";
                        cbozm.ValueMember = "zmdm";
                    }
                    else
                    {
                        cbozm.Enabled = false;
                        cbozm.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// 加载开票员登录人具有的权限
        /// </summary>
        private void loadNsrhcqx()
        {
            // Fills the upper list with the taxpayer's own quotas for the selected invoice type
            // and sub-item. Sub-item order must match the designer columns: 0 taxpayer code, 1
            // invoice type code, 2 invoice name, 3 clerk name, 4 clerk code, 5 monthly limit, 6
            // monthly used, 7 authority date; columns 0, 1 and 4 have zero width.
            // lsvNsrhc_SelectedIndexChanged reads 5 and 6, and labelInsert_Click reads 1, 4 and 7.
            try
            {
                lsvNsrhc.Items.Clear();
                string fpzlbm = cboFpzl.SelectedValue.ToString();
                string zmdm = cbozm.SelectedValue.ToString();
                // The taxpayer code is queried as the holder and also written into column 0 of
                // every row.
                string ccode = selfInfo.Nsrbm;
                DataTable dt = biz.SelectTaxpayerQuotaByInvoiceType(fpzlbm, ccode, zmdm);
                // An empty table leaves the list cleared; an exception part way through, such as a
                // qxyf that is not a DateTime, stops the loop in the catch with the rows added so
                // far kept.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();

                        lvi.SubItems[0].Text = ccode;
                        lvi.SubItems.Add(dt.Rows[i]["fpzlbm"].ToString());
                        // Names are looked up one row at a time through biz, so each row costs two
                        // extra queries.
                        lvi.SubItems.Add(biz.SelectInvoiceTypeNameByCode(dt.Rows[i]["fpzlbm"].ToString()));
                        lvi.SubItems.Add(biz.SelectCnameByCcode(dt.Rows[i]["ccode"].ToString()));
                        lvi.SubItems.Add(dt.Rows[i]["ccode"].ToString());
                        lvi.SubItems.Add(dt.Rows[i]["hcje"].ToString());
                        lvi.SubItems.Add(dt.Rows[i]["ykpze"].ToString());
                        // qxyf must hold a DateTime for this cast; the date text follows the
                        // current culture.
                        lvi.SubItems.Add(((DateTime)dt.Rows[i]["qxyf"]).ToShortDateString());
                        lsvNsrhc.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// 加载开票员拥有的权限
        /// </summary>
        private void LoadKpyhcqx()
        {
            // Fills the lower list with one clerk's quotas. Its column order differs from the
            // upper list: 0 invoice type code, 1 clerk code, 2 invoice name, 3 clerk name, 4
            // monthly limit, 5 monthly used, 6 authority date. lsvKpyhc_SelectedIndexChanged reads
            // 4 and 5, and labelDelete_Click reads 0 and 6.
            try
            {
                lsvKpyhc.Items.Clear();
                string fpzlbm = cboFpzl.SelectedValue.ToString();
                string ccode = "";
                // A fixed clerk from construction wins over the picker; in taxpayer mode the
                // picker decides.
                if (kpy_ccode != "")
                    ccode = kpy_ccode;
                else
                    ccode = cboKpy.SelectedValue.ToString();
                string zmdm = cbozm.SelectedValue.ToString();
                // Argument order here is type, taxpayer, sub-item, clerk, unlike the taxpayer
                // query above.
                DataTable dt = biz.SelectOperatorQuotaByInvoiceType(fpzlbm, selfInfo.Nsrbm, zmdm, ccode);

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.SubItems[0].Text = dt.Rows[i]["fpzlbm"].ToString();
                        lvi.SubItems.Add(dt.Rows[i]["ccode"].ToString());
                        lvi.SubItems.Add(biz.SelectInvoiceTypeNameByCode(dt.Rows[i]["fpzlbm"].ToString()));
                        lvi.SubItems.Add(biz.SelectCnameByCcode(dt.Rows[i]["ccode"].ToString()));
                        lvi.SubItems.Add(dt.Rows[i]["hcje"].ToString());
                        lvi.SubItems.Add(dt.Rows[i]["ykpze"].ToString());
                        lvi.SubItems.Add(((DateTime)dt.Rows[i]["qxyf"]).ToShortDateString());
                        lsvKpyhc.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Sub-items are reloaded first because both list loaders read cbozm.SelectedValue.
        /// </summary>
        private void cboFpzl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadFpzm();

                if (selfInfo.Nsrbm == selfInfo.Kpy_ccode) //分配给员工权限
                {
                    loadNsrhcqx();
                }
                LoadKpyhcqx();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The amount box is cleared so a figure computed from a row of the old sub-item is not
        /// sent with the new one.
        /// </summary>
        private void cbozm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selfInfo.Nsrbm == selfInfo.Kpy_ccode) //分配给员工权限
                {
                    loadNsrhcqx();
                }
                LoadKpyhcqx();
                txtHcje.Text = "";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wired to SelectionChangeCommitted, so it runs only when the user commits a choice, not
        /// when the list is bound or cboKpy.Text is set in code.
        /// </summary>
        private void cboKpy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selfInfo.Nsrbm == selfInfo.Kpy_ccode) //分配给员工权限
                {
                    loadNsrhcqx();
                }
                LoadKpyhcqx();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Prefills the allocation amount with what is left of the focused row: column 5 limit
        /// minus column 6 used, e.g. 5000 − 1200 gives "3800".
        /// </summary>
        private void lsvNsrhc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsvNsrhc.FocusedItem != null)
            {
                txtHcje.Text = (Convert.ToDecimal(lsvNsrhc.FocusedItem.SubItems[5].Text.Trim()) - Convert.ToDecimal(lsvNsrhc.FocusedItem.SubItems[6].Text.Trim())) + "";
            }
        }

        /// <summary>
        /// In clerk mode with Sdhbz "1", prefills the rollback amount as column 4 limit minus
        /// column 5 used, e.g. 2000 − 500 gives "1500"; a cell that does not parse is logged and
        /// the box is left unchanged.
        /// </summary>
        private void lsvKpyhc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selfInfo.Nsrbm != selfInfo.Kpy_ccode && lsvKpyhc.FocusedItem != null)
                {
                    if(selfInfo.Sdhbz == "1")
                        txtHcje.Text = (Convert.ToDecimal(lsvKpyhc.FocusedItem.SubItems[4].Text.Trim()) - Convert.ToDecimal(lsvKpyhc.FocusedItem.SubItems[5].Text.Trim())) + "";
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Reloads the lower list from the local store only; no server request is made, unlike the
        /// download action.
        /// </summary>
        private void label7_Click_1(object sender, EventArgs e)
        {
            LoadKpyhcqx();
            MessageBox.Show("成功!");
        }

        /// <summary>
        /// Asks for confirmation before replacing local data with the server copy.
        /// </summary>
        private void label40_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            dr = MessageBox.Show("是否确认要下载服务器端所有数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                if (loadData())
                    MessageBox.Show("更新数据成功！");
            }
        }
        /// <summary>
        /// Returns true once the server data has been stored locally. Step one requests the
        /// taxpayer's data and, on "ok", stores it with LoadServerData, where any value above -1
        /// counts as success. Step two refetches the login's authorities, stores them in
        /// selfInfo.sdhAuth and, in ZxFp status, writes them to the CA key. A failed step two only
        /// shows a message and does not change the result; any exception is logged and the result
        /// stays false.
        /// </summary>
        private bool loadData()
        {
            bool bok = false;
            try
            {
                BussSend bizsend = new BussSend(ref this.selfInfo);
                BussStruct sd = new BussStruct();
                sd.bussid = "72201";
                sd.datacol = new string[][]
					{
						new string[]
						{
							"as_nsrbm"
						}
					};
                sd.data = new string[][]
					{
						new string[]
						{
							"as_nsrbm",
							this.selfInfo.Nsrbm
						}
					};
                BussStruct bussStruct = bizsend.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, this.selfInfo.Nsrbm, "", ref sd);
                if (bussStruct.retmsg != "ok")
                {
                    // A reply starting with "err" plus the separator shows the rest of the text;
                    // any other reply has its markers stripped. A reply shorter than that prefix
                    // makes Substring throw, which the outer catch logs, returning false.
                    if (bussStruct.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("下载失败：" + bussStruct.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("下载失败：" + bussStruct.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_kprhcqx", ""), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    int ix = biz.LoadServerData(bussStruct.data, this.selfInfo.Nsrbm);
                    if (ix > -1)
                    {
                        // The request and reply objects are replaced, not reused, for the second
                        // transaction.
                        sd = null;//交易信息
                        bussStruct = null;//交易接口结构体
                        sd = new BussStruct();
                        sd.bussid = "61751";
                        sd.datacol = new string[][]
							{
								new string[]
								{
									"as_userid"
								}
							};
                        sd.data = new string[][]
							{
								new string[]
								{
									"as_userid",
									this.selfInfo.Kpy_ccode
								}
							};
                        // This overload takes a progress message rather than the server address
                        // and port used by the first request.
                        bussStruct = bizsend.MsgSend("正在获取开票员权限信息，请稍后……", ref sd, true, null);
                        if (bussStruct.retmsg != "ok")
                        {
                            MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bussStruct.retmsg));
                        }
                        this.selfInfo.sdhAuth.SetSdhAuths(bussStruct);
                        // Only in ZxFp status are the new authorities written to the CA key, using
                        // the same transaction id as a number; any non-empty returned text means
                        // the write failed.
                        if (this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp)
                        {
                            string text = Brivonor.Bussiness.CA.CaUtility.Base_UpdateAuthData(Convert.ToUInt32("61751"), bussStruct.Init_retmsg, bussStruct.Init_casign);
                            if (text != "")
                            {
                                MessageBox.Show("更新CA KEY上的权限信息失败：" + text);
                            }
                        }
                        // Lists are reloaded only after storing succeeded, with the upper one
                        // again limited to taxpayer mode.
                        if (this.selfInfo.Nsrbm == this.selfInfo.Kpy_ccode)
                        {
                            this.loadNsrhcqx();
                        }
                        bok = true;
                        this.LoadKpyhcqx();
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            return bok;

        }
        /// <summary>
        /// Moves amount from the focused row of lsvNsrhc to the target clerk. The clerk comes from
        /// kpy_ccode or else cboKpy, the type from cboFpzl, and the amount from txtHcje: "abc" or
        /// an empty box shows the format message, "-5" is refused, and "0" passes. A missing
        /// sub-item or focused row throws inside the inner try and is reported as nothing to
        /// allocate.
        /// </summary>
        private void labelInsert_Click(object sender, EventArgs e)
        {
            Brivonor.Entity.Model.Wlfp.kprycqx wlfkp = new Brivonor.Entity.Model.Wlfp.kprycqx();
            if (kpy_ccode != "")
                wlfkp.CCODE = kpy_ccode;
            else
                wlfkp.CCODE = cboKpy.SelectedValue.ToString();//开票员编码
            wlfkp.FPZLBM = cboFpzl.SelectedValue.ToString();//发票种类编码

            try
            {
                wlfkp.HCJE = Convert.ToDecimal(txtHcje.Text.Trim());//每月可开金额
                if (wlfkp.HCJE < 0 && wlfkp.HCJE != null)
                {
                    MessageBox.Show("每月可开金额小于零，不能再分配了！");
                    txtHcje.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("输入的每月可开金额的格式不正确！");
                txtHcje.SelectAll();
                return;
            }
            try
            {
                try
                {
                    wlfkp.Zmdm = cbozm.SelectedValue.ToString();  //子目单位
                    wlfkp.Qxyf = lsvNsrhc.FocusedItem.SubItems[7].Text.Trim();  //权限年月
                }
                catch
                {
                    MessageBox.Show("没有可分配的数据或有数据小于等于零，不能再分配！");
                    return;
                }
                BussSend bizsend = new BussSend(ref this.selfInfo);
                BussStruct bustruct = new BussStruct();
                // Source and destination: as_ccode1 and as_fpzlbm come from the focused row's
                // columns 4 and 1, while as_ccode2 and as_fpzlbm1 are the receiving clerk and the
                // chosen type; labelDelete_Click reverses this direction.
                bustruct.bussid = "74401";//相关交易编号
                bustruct.datacol = new string[][]
                    {
                        new string[]
                        {
                            "as_nsrbm"
                        },
                        new string[]
                        {
                            "as_ccode1"
                        },
                        new string[]
                        {
                            "as_ccode2"
                        },
                        new string[]
                        {
                            "as_fpzlbm"
                        },
                        new string[]
                        {
                            "as_fpzlbm1"
                        },
                        new string[]
                        {
                            "as_zmdm"
                        },
                        new string[]
                        {
                            "as_hcje"
                        }
                    };
                bustruct.data = new string[][]
                    {
                        new string[]
                        {
                            "as_nsrbm",
                            this.selfInfo.Nsrbm
                        },
                        new string[]
                        {
                            "as_ccode1",
                            lsvNsrhc.FocusedItem.SubItems[4].Text.Trim()
                        },
                        new string[]
                        {
                            "as_ccode2",
                            wlfkp.CCODE
                        },
                        new string[]
                        {
                            "as_fpzlbm",
                            lsvNsrhc.FocusedItem.SubItems[1].Text.Trim()
                        },
                        new string[]
                        {
                            "as_fpzlbm1",
                            wlfkp.FPZLBM
                        },
                        new string[]
                        {
                            "as_zmdm",
                            wlfkp.Zmdm
                        },
                        new string[]
                        {
                            "as_hcje",
                            wlfkp.HCJE.ToString()
                        }
                    };
                // Same server address overload as the first request of loadData, here with a
                // progress message.
                BussStruct result = bizsend.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, this.selfInfo.Nsrbm, "服务器正在进行开票员月限开金额设置，请稍后……", ref bustruct);

                if (result.retmsg != "ok")
                {
                    // Error text is cut the same way as in loadData, with the quota marker also
                    // removed from both branches.
                    if (result.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("设置失败：" + result.retmsg.Substring(3 + BussStruct.sep_col.Length).Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", ""));
                    }
                    else
                    {
                        MessageBox.Show("设置失败：" + result.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", ""), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // The reply is stored locally under the source code from column 4 and the
                    // receiving clerk; a value above -1 counts as success, anything else shows the
                    // failure message.
                    if (biz.ReplaceOperatorQuota(result.data, selfInfo.Nsrbm, wlfkp.FPZLBM, lsvNsrhc.FocusedItem.SubItems[4].Text.Trim(), wlfkp.CCODE) > -1)
                    {
                        bustruct = null;//交易信息
                        result = null;//交易接口结构体
                        bustruct = new BussStruct();
                        bustruct.bussid = "61751";
                        bustruct.datacol = new string[][] { new string[] { "as_userid" } };
                        bustruct.data = new string[][] { new string[] { "as_userid", this.selfInfo.Kpy_ccode } };
                        result = bizsend.MsgSend("正在获取开票员权限信息，请稍后……", ref bustruct, true, null);
                        // A failed authority refetch or CA write returns before the success
                        // message, so the lists are not reloaded and keep showing the state from
                        // before the change.
                        if (result.retmsg != "ok")
                        {
                            MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                            return;
                        }
                        this.selfInfo.sdhAuth.SetSdhAuths(result);
                        if (this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp)
                        {
                            string error;
                            error = Brivonor.Bussiness.CA.CaUtility.Base_UpdateAuthData(Convert.ToUInt32("61751"), result.Init_retmsg, result.Init_casign);
                            if (error != "")
                            {
                                MessageBox.Show("更新CA KEY上的权限信息失败：" + error);
                                return;
                            }
                        }
                        MessageBox.Show("分配成功！");

                        if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)  //分配给员工权限
                        {
                            loadNsrhcqx();//加载开票员登录人具有的权限
                        }
                        LoadKpyhcqx();//加载指定开票员具有的权限
                        
                    }
                    else
                    {
                        MessageBox.Show("失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The right-click menu item on lsvNsrhc runs the same allocation as the toolbar label.
        /// </summary>
        private void 分配ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelInsert_Click(sender, e);
        }

		/// <summary>
		/// Rollback mirrors labelInsert_Click with the direction reversed: the clerk is the source
		/// (as_ccode1) and the taxpayer code the destination (as_ccode2). The source type comes
		/// from column 0 of the focused lsvKpyhc row, and the amount in txtHcje, prefilled from
		/// that row's remaining balance, is what gets returned. Validation and its messages match
		/// the allocation path.
		/// </summary>
		private void labelDelete_Click(object sender, EventArgs e)
		{
            Brivonor.Entity.Model.Wlfp.kprycqx wlfkp = new Brivonor.Entity.Model.Wlfp.kprycqx();
            if (kpy_ccode != "")
                wlfkp.CCODE = kpy_ccode;
            else
                wlfkp.CCODE = cboKpy.SelectedValue.ToString();//开票员编码
            wlfkp.FPZLBM = cboFpzl.SelectedValue.ToString();//发票种类编码

            try
            {
                wlfkp.HCJE = Convert.ToDecimal(txtHcje.Text.Trim());//每月可开金额
                if (wlfkp.HCJE < 0 && wlfkp.HCJE != null)
                {
                    MessageBox.Show("每月可开金额小于零，不能再分配了！");
                    txtHcje.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("输入的每月可开金额的格式不正确！");
                txtHcje.SelectAll();
                return;
            }
            try
            {
                try
                {
                    wlfkp.Zmdm = cbozm.SelectedValue.ToString();  //子目单位
                    // Column 6 of the lower list holds the date; reading it throws when no row is
                    // focused, which turns into the message below.
                    wlfkp.Qxyf = lsvKpyhc.FocusedItem.SubItems[6].Text.Trim();  //权限年月
                }
                catch
                {
                    MessageBox.Show("没有可分配的数据或有数据小于等于零，不能再分配！");
                    return;
                }
                BussSend bizsend = new BussSend(ref this.selfInfo);
                BussStruct bustruct = new BussStruct();
                bustruct.bussid = "74401";//相关交易编号
                bustruct.datacol = new string[][]
                    {
                        new string[]
                        {
                            "as_nsrbm"
                        },
                        new string[]
                        {
                            "as_ccode1"
                        },
                        new string[]
                        {
                            "as_ccode2"
                        },
                        new string[]
                        {
                            "as_fpzlbm"
                        },
                        new string[]
                        {
                            "as_fpzlbm1"
                        },
                        new string[]
                        {
                            "as_zmdm"
                        },
                        new string[]
                        {
                            "as_hcje"
                        }
                    };
                bustruct.data = new string[][]
                    {
                        new string[]
                        {
                            "as_nsrbm",
                            this.selfInfo.Nsrbm
                        },
                        new string[]
                        {
                            "as_ccode1",
                            wlfkp.CCODE
                        },
                        new string[]
                        {
                            "as_ccode2",
                            this.selfInfo.Nsrbm
                        },
                        new string[]
                        {
                            "as_fpzlbm",
                            lsvKpyhc.FocusedItem.SubItems[0].Text.Trim()
                        },
                        new string[]
                        {
                            "as_fpzlbm1",
                            wlfkp.FPZLBM
                        },
                        new string[]
                        {
                            "as_zmdm",
                            wlfkp.Zmdm
                        },
                        new string[]
                        {
                            "as_hcje",
                            wlfkp.HCJE.ToString()
                        }
                    };
                BussStruct result = bizsend.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, this.selfInfo.Nsrbm, "服务器正在进行开票员月限开金额设置，请稍后……", ref bustruct);

                if (result.retmsg != "ok")
                {
                    if (result.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("设置失败：" + result.retmsg.Substring(3 + BussStruct.sep_col.Length).Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", ""));
                    }
                    else
                    {
                        MessageBox.Show("设置失败：" + result.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", ""), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Unlike allocation, the taxpayer code is passed both as the taxpayer and as
                    // the third code, with the clerk as the last one.
                    if (biz.ReplaceOperatorQuota(result.data, selfInfo.Nsrbm, wlfkp.FPZLBM, selfInfo.Nsrbm, wlfkp.CCODE) > -1)
                    {
                        bustruct = null;//交易信息
                        result = null;//交易接口结构体
                        bustruct = new BussStruct();
                        bustruct.bussid = "61751";
                        bustruct.datacol = new string[][] { new string[] { "as_userid" } };
                        bustruct.data = new string[][] { new string[] { "as_userid", this.selfInfo.Kpy_ccode } };
                        result = bizsend.MsgSend("正在获取开票员权限信息，请稍后……", ref bustruct, true, null);
                        if (result.retmsg != "ok")
                        {
                            MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                            return;
                        }
                        this.selfInfo.sdhAuth.SetSdhAuths(result);
                        if (this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp)
                        {
                            string error;
                            error = Brivonor.Bussiness.CA.CaUtility.Base_UpdateAuthData(Convert.ToUInt32("61751"), result.Init_retmsg, result.Init_casign);
                            if (error != "")
                            {
                                MessageBox.Show("更新CA KEY上的权限信息失败：" + error);
                                return;
                            }
                        }
                        MessageBox.Show("分配成功！");
                        if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)  //分配给员工权限
                        {
                            loadNsrhcqx();//加载开票员登录人具有的权限
                        }
                        LoadKpyhcqx();//加载指定开票员具有的权限
                    }
                    else
                    {
                        MessageBox.Show("失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// The right-click menu item on lsvKpyhc runs the same rollback as the toolbar label.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelDelete_Click(sender, e);
        }

        /// <summary>
        /// Closes this screen by removing the main tab that carries this control's Name.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            Brivonor.Bussiness.ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }
    }
}
