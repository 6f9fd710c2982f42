/*
 * Moves two monthly amounts for one invoice type between the taxpayer's own pool (lsvNsrhc) and
 * one clerk's holdings (lsvKpyhc). The mode is set by comparing selfInfo.Nsrbm with
 * selfInfo.Kpy_ccode: when they match, the taxpayer sees both lists and assigns from the pool;
 * otherwise a clerk sees only its own list and hands amounts back. cboFpzl, plus cboKpy when
 * kpy_ccode is empty, filter what the two list loaders query through biz. Selecting a row copies
 * its amounts into txtHcfssj and txtcdebsje, which the assign and return actions then validate.
 * Each action sends business code "73301" to the server, stores the reply locally, refreshes the
 * session's authority data with code "61751", and reloads the lists.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Brivonor.Util.Plugin;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using System.Reflection;
using Brivonor.Util.ControlUtil;
using Mars.Business.BIZ;
using Brivonor.Entity.Model.Wlfp;
using log4net;

namespace Mars.BusiForms
{
    /// <summary>
    /// 冲红与在途发票权限设置
    /// </summary>
    public partial class UserControlFpYchAndHcje : UserControl
    {
        /// <summary>
        /// Used by the catch blocks of the selection handlers, loadData and the two actions; the
        /// two list loaders swallow errors without logging.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Standard constructor; the lists are not loaded here but in the Load event, once the
        /// combo boxes have been bound.
        /// </summary>
        public UserControlFpYchAndHcje(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            // A clerk's login fixes the clerk to its own code; the taxpayer's picks one in cboKpy.
            if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                kpy_ccode = selfInfo.Kpy_ccode;
            // Shown in cboKpy during Load; for a taxpayer login the actions and LoadKpyhcqx read
            // cboKpy.SelectedValue instead of this name.
            kpy_name = selfInfo.Kpy_cname;
        }
        /// <summary>
        /// Constructor for a fixed clerk: kpy_ccode makes every query and action ignore cboKpy,
        /// which is disabled, and the server download runs at once, before Load.
        /// </summary>
        public UserControlFpYchAndHcje(ClassUserInfo f, string ccode,string name)
        {
            
            // selfInfo must be set before loadData, which builds its requests from it and passes
            // it by ref to BussSend.
            selfInfo = f;
            InitializeComponent();
            kpy_ccode = ccode;
            kpy_name = name;
            cboKpy.Enabled = false;
            loadData();
        }
        /// <summary>
        /// Session object shared with BussSend by ref; the auth refresh writes into its sdhAuth, so
        /// other users of this object see the new authority.
        /// </summary>
        ClassUserInfo selfInfo;
        /// <summary>
        /// All local reads and writes of types, clerks and the amount records go through this
        /// instance.
        /// </summary>
        YchandHcjeBIZ biz = new YchandHcjeBIZ();
        /// <summary>
        /// Empty means the clerk comes from cboKpy; any other value fixes the clerk for
        /// LoadKpyhcqx, labelInsert_Click and labelDelete_Click.
        /// </summary>
        string kpy_ccode = "";
        string kpy_name = "";
        /// <summary>
        /// Sets up the controls for the login mode, binds the two combo boxes, then loads the
        /// lists; LoadFpzl must come first because both loaders read cboFpzl.SelectedValue.
        /// </summary>
        private void UserControlFpYchAndHcje_Load(object sender, EventArgs e)
        {
            WlfpBIZ.IUserControlAddBBH(this, panel1, this.Name, 0, " ");
            cboFpzl.Location = new Point(18, 67); 
            // Clerk login: the return action takes the insert button's place at (40,0) and
            // (67,10), refresh (label7) is shown, download (label40) is hidden, cboKpy is locked,
            // and only the clerk list gets a menu.
            if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
            {
                lsvKpyhc.ContextMenuStrip = cmsMenu2;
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
                pictureBox6.Visible = true;
                label40.Visible = false;

            }
            else
            {
                // Taxpayer login keeps the designer layout (assign visible, return hidden) and
                // attaches the assign menu to the pool list only.
                lsvNsrhc.ContextMenuStrip = cmsMenu1;
                lsvKpyhc.ContextMenuStrip = null;
            }

            // Binding a DataSource can raise SelectedIndexChanged, so the combo handlers may
            // already run the loaders during these two calls; their errors are swallowed.
            LoadFpzl();
            LoadKpy();
            cboKpy.Text = kpy_name;
            // The pool list is loaded only for a taxpayer login; for a clerk it stays empty.
            if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
            {
                LoadNsrhcqx();
            }
            LoadKpyhcqx();
        }
        
        //自动加载发票种类
        private void LoadFpzl()
        {
            
            // fpjc is shown and fpzlbm is the value that the loaders and both actions read.
            DataTable dt=biz.SelectAllFpzl(selfInfo.Nsrbm);
            this.cboFpzl.DataSource = dt;
            this.cboFpzl.DisplayMember = "fpjc";
            this.cboFpzl.ValueMember = "fpzlbm";
        }
        //自动加载开票员
        private void LoadKpy()
        {
            // The clerk's ccode is the value used as the target code when no clerk is fixed.
            DataTable dt = biz.SelectKPYXX(selfInfo.Nsrbm);
            this.cboKpy.DataSource = dt;
            this.cboKpy.DisplayMember = "cname";
            this.cboKpy.ValueMember = "ccode";
        }
        
        private void cboKpy_Click(object sender, EventArgs e)
        {
            
        }
        //加载纳税人可供分配的当月冲红金额
        private void LoadNsrhcqx()
        {
            try
            {
                // Cleared first, so a failed query leaves an empty list instead of stale rows.
                this.lsvNsrhc.Items.Clear();
                // With nothing bound, SelectedValue is null and ToString throws; the empty catch
                // then leaves the list empty.
                string fpzlbm = this.cboFpzl.SelectedValue.ToString();
                string nsrbm = selfInfo.Nsrbm;
                DataTable dt = biz.SelectNsrHcqxByFpzl(fpzlbm, nsrbm);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Sub-item order must match the designer columns: 0 nsrbm, 1 fpzlbm, 2
                        // type name, 3 clerk name, 4 ccode, 5 hcfsje, 6 cdebsje, 7 ychze, 8 qxyf,
                        // 9 zmdm; the selection handler reads 5, 6 and 7, and labelInsert_Click
                        // reads 4, 8 and 9.
                        ListViewItem item = new ListViewItem();
                        item.SubItems[0].Text =nsrbm;
                        item.SubItems.Add(dt.Rows[i]["fpzlbm"].ToString());
                        // Each row costs two more biz lookups to turn codes into display names.
                        item.SubItems.Add(biz.SelectFpjcByFpzlbm(dt.Rows[i]["fpzlbm"].ToString()));
                        item.SubItems.Add(biz.SelectCnameByCcode(dt.Rows[i]["ccode"].ToString()));
                        item.SubItems.Add(dt.Rows[i]["ccode"].ToString());
                        item.SubItems.Add(dt.Rows[i]["hcfsje"].ToString());
                        item.SubItems.Add(dt.Rows[i]["cdebsje"].ToString());
                        item.SubItems.Add(dt.Rows[i]["ychze"].ToString());
                        // A DBNull qxyf fails the cast, ending the loop; rows added before it stay
                        // in the list.
                        item.SubItems.Add(((DateTime)dt.Rows[i]["qxyf"]).ToShortDateString());
                        item.SubItems.Add(dt.Rows[i]["zmdm"].ToString());
                        this.lsvNsrhc.Items.Add(item);
                    }

                }
 
            }
            catch
            {
            }
                
        }
        //加载开票员拥有的冲红权限
        private void LoadKpyhcqx()
        {
            try
            {
                this.lsvKpyhc.Items.Clear();
                // Same null rule as the pool loader: without a bound type, the list simply stays
                // empty.
                string fpzlbm = this.cboFpzl.SelectedValue.ToString();
                // Without a fixed clerk the query uses the clerk picked in cboKpy.
                string ccode = kpy_ccode;
                if (kpy_ccode == "")
                {
                    ccode = this.cboKpy.SelectedValue.ToString();
                }
                // Rows are filtered by type, taxpayer and clerk together.
                DataTable dt = biz.SelectKpyHcqxByFpzl(fpzlbm, selfInfo.Nsrbm, ccode);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Sub-item order differs from the pool list: 0 fpzlbm, 1 ccode, 2 type
                        // name, 3 clerk name, 4 hcfsje, 5 cdebsje, 6 ychze, 7 qxyf, 8 zmdm;
                        // labelDelete_Click reads 1, 7 and 8, and the selection handler reads 4, 5
                        // and 6.
                        ListViewItem item = new ListViewItem();
                        item.SubItems[0].Text = dt.Rows[i]["fpzlbm"].ToString();
                        item.SubItems.Add(dt.Rows[i]["ccode"].ToString());
                        item.SubItems.Add(biz.SelectFpjcByFpzlbm(dt.Rows[i]["fpzlbm"].ToString()));
                        item.SubItems.Add(biz.SelectCnameByCcode(dt.Rows[i]["ccode"].ToString()));
                        item.SubItems.Add(dt.Rows[i]["hcfsje"].ToString());
                        item.SubItems.Add(dt.Rows[i]["cdebsje"].ToString());
                        item.SubItems.Add(dt.Rows[i]["ychze"].ToString());
                        item.SubItems.Add(((DateTime)dt.Rows[i]["qxyf"]).ToShortDateString());
                        item.SubItems.Add(dt.Rows[i]["zmdm"].ToString());
                        this.lsvKpyhc.Items.Add(item);
                    }

                }

            }
            catch
            {
            }
                
        }
        /// <summary>
        /// A new type reloads the pool list (taxpayer login only) and then the clerk list.
        /// </summary>
        private void cboFpzl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                {
                    LoadNsrhcqx();
                }
                LoadKpyhcqx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same reload as a type change, so the clerk list follows the clerk picked in cboKpy.
        /// </summary>
        private void cboKpy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                {
                    LoadNsrhcqx();
                }
                LoadKpyhcqx();
            }
            catch (Exception)
            {
            }

        }
        //自动计算纳税人冲红与缓存
        private void lsvNsrhc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // FocusedItem is null when nothing has been focused, and the boxes are then left
                // as they were.
                if (lsvNsrhc.FocusedItem != null)
                {
                    
                    // Offers the remaining amount: column 5 minus column 7, e.g. "1000.00" and
                    // "300.00" give 700.00; column 6 is copied as is. Non-numeric text throws, is
                    // logged, and the boxes keep their old values.
                    txtHcfssj.Text = Convert.ToDecimal(lsvNsrhc.FocusedItem.SubItems[5].Text.Trim()) - Convert.ToDecimal(lsvNsrhc.FocusedItem.SubItems[7].Text.Trim()) + "";
                    txtcdebsje.Text = Convert.ToDecimal(lsvNsrhc.FocusedItem.SubItems[6].Text.Trim()) + "";
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            
        }
        //自动计算开票员拥有的冲红、缓存

        private void lsvKpyhc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a clerk login fills the boxes from its own rows; for a taxpayer, clicking a
                // clerk row leaves the boxes holding the last pool selection.
                if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                {
                    if (lsvKpyhc.FocusedItem != null)
                    {

                        // Same arithmetic on this list's columns: 4 minus 6, e.g. 500 and 120 give
                        // 380, with column 5 copied as is.
                        txtHcfssj.Text = Convert.ToDecimal(lsvKpyhc.FocusedItem.SubItems[4].Text.Trim()) - Convert.ToDecimal(lsvKpyhc.FocusedItem.SubItems[6].Text.Trim()) + "";
                        txtcdebsje.Text = Convert.ToDecimal(lsvKpyhc.FocusedItem.SubItems[5].Text.Trim()) + "";
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        //下载服务器端所有纳税人登录的开票员的开票权限
        private bool loadData()
        {
            // Returns true only when the local store accepts the download; later failures of the
            // auth refresh or the CA update show a message but do not change the result.
            bool b = false;
            try
            {
                BussSend bs = new BussSend(ref selfInfo);
                BussStruct bm = new BussStruct();
                bm.bussid = "72201";
                // datacol lists the parameter names and data carries matching name/value pairs,
                // here only the taxpayer code.
                bm.datacol = new string[][] { new string[] {"as_nsrbm"} };
                bm.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm } };
                BussStruct backData = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在进行下载服务器所有本企业开票员的权限设置操作，请稍后……", ref bm);
                // Any reply other than "ok" counts as a failure; nothing is written locally and
                // false is returned.
                if (backData.retmsg != "ok")
                {
                    // A reply that starts with "err" plus sep_col has that prefix cut off; any
                    // other text has its known markers stripped. A reply shorter than the prefix
                    // makes Substring throw, which the outer catch logs.
                    if (backData.retmsg.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) == ("err" + Brivonor.Entity.BussStruct.sep_col))
                    {
                        MessageBox.Show("下载失败：" + backData.retmsg.Substring(3 + Brivonor.Entity.BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("下载失败：" + backData.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_kprhcqx", ""), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // A count of -1 or less is treated as a failed store: no message is shown and
                    // b stays false.
                    int count = biz.LoadServerData(backData.data, selfInfo.Nsrbm);
                    if (count > -1)
                    {
                        // bm is replaced rather than reused because MsgSend takes it by ref, and
                        // bs is reused for the second request.
                        bm = null;
                        backData = null;
                        bm = new BussStruct();
                        bm.bussid = "61751";
                        bm.datacol = new string[][] { new string[] { "as_userid" } };
                        bm.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode} };
                        //获取最新的sdhauth
                        backData = bs.MsgSend("正在获取开票员权限信息，请稍后……", ref bm, true);
                        if (backData.retmsg != "ok")
                        {
                            MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(backData.retmsg));
                        }
                        // Writes the refreshed authority into the shared session before any CA
                        // work.
                        selfInfo.sdhAuth.SetSdhAuths(backData);
                        // The CA key is updated only in ZxFp status; Base_UpdateAuthData returns
                        // "" on success and otherwise the text shown to the user.
                        if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                        {
                            //更新CA KEY上的授权信息
                            string ret = CaUtility.Base_UpdateAuthData(System.Convert.ToUInt32("61751"),
                                    backData.Init_retmsg, backData.Init_casign);
                            if (ret != "")
                            {
                                System.Windows.Forms.MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                                
                            }

                        }
                        // Lists are reloaded so the window shows the data just downloaded.
                        if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                        {
                            LoadNsrhcqx();
                        }
                        b = true;
                        LoadKpyhcqx();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            
            return b;
        }
        
        #region 发票冲红分配权限
        //label7为刷新
        private void label7_Click(object sender, EventArgs e)
        {
            // Reloads only the clerk list; because LoadKpyhcqx swallows errors, the success
            // message appears whatever the reload did.
            LoadKpyhcqx();
            MessageBox.Show("成功!");
        }
        //下载服务器端开票员开票权限
        private void label40_Click(object sender, EventArgs e)
        {
            // Asks first; a success message appears only when loadData returns true, while
            // failures show their own messages or are only logged.
            DialogResult dr = MessageBox.Show("是否确认要下载服务器端所有数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                if (loadData())
                {
                    MessageBox.Show("更新数据成功！");
                }
            }
        }
        //权限分配
        private void labelInsert_Click(object sender, EventArgs e)
        {
            // Steps: pick the target clerk (fixed, or from cboKpy), read the type, validate both
            // amounts, take zmdm from the focused pool row, send "73301", store the reply, refresh
            // authority, then reload.
            kprycqx cls2 = new kprycqx();
            if (kpy_ccode != "")
            {
                cls2.CCODE = kpy_ccode;
            }
            else
            {
                cls2.CCODE = cboKpy.SelectedValue.ToString();
            }
            cls2.FPZLBM = cboFpzl.SelectedValue.ToString();
            try
            {
                cls2.Hcfsje = Convert.ToDecimal(txtHcfssj.Text.Trim());
                // Zero passes and only negatives are refused, e.g. 700 is accepted but -5 stops
                // here; an empty or non-numeric box fails Convert.ToDecimal and is reported as a
                // format error.
                if (cls2.Hcfsje < 0)
                {
                    MessageBox.Show("每月可冲红金额小于零，不能再分配了！");
                    txtHcfssj.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("输入的每月冲红开金额的格式不正确！");
                txtHcfssj.SelectAll();
                return;
            }
            try
            {
                cls2.Cdebsje = Convert.ToDecimal(txtcdebsje.Text.Trim());
                if (cls2.Cdebsje < 0)
                {
                    MessageBox.Show("每月可缓存金额小于零，不能再分配了！");
                    txtcdebsje.SelectAll();
                    return;
                }

            }
            catch (Exception)
            {
                MessageBox.Show("输入的每月缓存红开金额的格式不正确！");
                txtcdebsje.SelectAll();
                return;
            }
            try
            {
                try
                {
                    // zmdm and qxyf come from sub-items 9 and 8 of the focused pool row; with no
                    // focused row the NullReferenceException lands in this catch and the action
                    // stops.
                    cls2.Zmdm = lsvNsrhc.FocusedItem.SubItems[9].Text.Trim();
                    cls2.Qxyf = lsvNsrhc.FocusedItem.SubItems[8].Text.Trim();
                }
                catch
                {
                    MessageBox.Show("没有可分配的数据或有数据小于等于零，不能再分配！");
                    return;

                }

                //服务器端写入
                BussSend bs;
                BussStruct cs = new BussStruct();
                cs.bussid = "73301";
                cs.datacol = new string[8][] {
                                            new string[]{"as_nsrbm"},
                                            new string[]{"as_ccode1"},
                                            new string[]{"as_ccode2"},
                                            new string[]{"as_fpzlbm"},
                                            new string[]{"as_zmdm"},
                                            new string[]{"as_hcje"},
                                            new string[]{"as_hcfsje"},
                                            new string[]{"as_cdebsje"}
                                            };
                // as_ccode1 is the source, the focused pool row's ccode (sub-item 4), and
                // as_ccode2 is the target clerk; as_hcje is always "0", and the amounts are sent
                // as decimal strings.
                cs.data = new string[8][]{
                                            new string[]{"as_nsrbm",selfInfo.Nsrbm},
                                            new string[]{"as_ccode1",lsvNsrhc.FocusedItem.SubItems[4].Text.Trim()},
                                            new string[]{"as_ccode2",cls2.CCODE},
                                            new string[]{"as_fpzlbm",cls2.FPZLBM},
                                            new string[]{"as_zmdm",cls2.Zmdm},
                                            new string[]{"as_hcje","0"},
                                            new string[]{"as_hcfsje",cls2.Hcfsje+""},
                                            new string[]{"as_cdebsje",cls2.Cdebsje+""},
                                            };


                BussStruct backData;
                backData = null;
                bs = new BussSend(ref selfInfo);
                backData = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "服务器正在进行开票员权限设置，请稍后……", ref cs);
                if (backData.retmsg != "ok")
                {
                    // Same reply parsing as loadData, with the "as_hcqx:" marker stripped as well.
                    if (backData.retmsg.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) == ("err" + Brivonor.Entity.BussStruct.sep_col))
                    {
                        MessageBox.Show("设置失败："+backData.retmsg.Substring(3 + Brivonor.Entity.BussStruct.sep_col.Length)
                            .Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", ""));
                    }
                    else
                    {
                        MessageBox.Show("设置失败："+backData.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", "") , "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                
                // The server reply is stored with taxpayer, type, source code and target code; a
                // result of -1 or less shows "失败！" and skips the refresh.
                if (biz.AddKpyHcqx(backData.data, selfInfo.Nsrbm, cls2.FPZLBM, lsvNsrhc.FocusedItem.SubItems[4].Text.Trim(), cls2.CCODE) > -1)
                {
                    backData = null;
                    backData = new BussStruct();
                    // backData is reused as the request; the refresh asks for the logged-in user's
                    // authority (selfInfo.Kpy_ccode), not the target clerk's.
                    backData.bussid = "61751";
                    backData.datacol = new string[][] { new string[] { "as_userid" } };
                    backData.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    //获取最新的sdhauth
                    backData = bs.MsgSend("正在获取开票员权限信息，请稍后……", ref backData, true);
                    if (backData.retmsg != "ok")
                    {
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(backData.retmsg));
                        // By this point the server and local writes are done; an early return here
                        // only skips the success message and the reload.
                        return;
                    }
                    selfInfo.sdhAuth.SetSdhAuths(backData);
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                    {
                        //更新CA KEY上的授权信息
                        string ret = CaUtility.Base_UpdateAuthData(System.Convert.ToUInt32("61751"),
                                backData.Init_retmsg, backData.Init_casign);
                        if (ret != "")
                        {
                            System.Windows.Forms.MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                            // A CA failure also returns before the lists are reloaded.
                            return;

                        }

                    }
                    MessageBox.Show("分配成功！");
                    if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                    {
                        LoadNsrhcqx();
                    }
                    this.LoadKpyhcqx();
                }
                else
                {
                    MessageBox.Show("失败！");
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The pool list's context menu runs the same path as the assign button.
        /// </summary>
        private void 分配ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.labelInsert_Click(sender, e);
        }

        //权限回退
        private void labelDelete_Click(object sender, EventArgs e)
        {
            // Same validation as labelInsert_Click, but the row data comes from the focused clerk
            // row and the target is the taxpayer itself.
            kprycqx cls2 = new kprycqx();
            if (kpy_ccode != "")
            {
                cls2.CCODE = kpy_ccode;
            }
            else
            {
                cls2.CCODE = cboKpy.SelectedValue.ToString();
            }
            cls2.FPZLBM = cboFpzl.SelectedValue.ToString();
            try
            {
                cls2.Hcfsje = Convert.ToDecimal(txtHcfssj.Text.Trim());
                if (cls2.Hcfsje < 0)
                {
                    MessageBox.Show("每月可冲红金额小于零，不能再分配了！");
                    txtHcfssj.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("输入的每月冲红开金额的格式不正确！");
                txtHcfssj.SelectAll();
                return;
            }
            try
            {
                cls2.Cdebsje = Convert.ToDecimal(txtcdebsje.Text.Trim());
                if (cls2.Cdebsje < 0)
                {
                    MessageBox.Show("每月可缓存金额小于零，不能再分配了！");
                    txtcdebsje.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("输入的每月缓存红开金额的格式不正确！");
                txtcdebsje.SelectAll();
                return;
            }


            try
            {
                try
                {
                    // zmdm and qxyf come from sub-items 8 and 7 of the clerk list; with no focused
                    // row the action stops with the message below.
                    cls2.Zmdm = lsvKpyhc.FocusedItem.SubItems[8].Text.Trim();
                    cls2.Qxyf = lsvKpyhc.FocusedItem.SubItems[7].Text.Trim();
                }
                catch
                {
                    MessageBox.Show("没有可分配的数据或有数据小于等于零，不能再分配！");
                    return;

                }

                //服务器端写入
                BussSend bs;
                BussStruct cs = new BussStruct();
                cs.bussid = "73301";
                cs.datacol = new string[8][] {
                                            new string[]{"as_nsrbm"},
                                            new string[]{"as_ccode1"},
                                            new string[]{"as_ccode2"},
                                            new string[]{"as_fpzlbm"},
                                            new string[]{"as_zmdm"},
                                            new string[]{"as_hcje"},
                                            new string[]{"as_hcfsje"},
                                            new string[]{"as_cdebsje"}
                                            };
                // as_ccode1 is the clerk from sub-item 1 of the focused row, and as_ccode2 is
                // selfInfo.Nsrbm, so the amounts go back to the taxpayer's pool.
                cs.data = new string[8][]{
                                            new string[]{"as_nsrbm",selfInfo.Nsrbm},
                                            new string[]{"as_ccode1",lsvKpyhc.FocusedItem.SubItems[1].Text.Trim()},
                                            new string[]{"as_ccode2",selfInfo.Nsrbm},
                                            new string[]{"as_fpzlbm",cls2.FPZLBM},
                                            new string[]{"as_zmdm",cls2.Zmdm},
                                            new string[]{"as_hcje","0"},
                                            new string[]{"as_hcfsje",cls2.Hcfsje+""},
                                            new string[]{"as_cdebsje",cls2.Cdebsje+""}
                                            };


                BussStruct backData;
                backData = null;
                bs = new BussSend(ref selfInfo);
                backData = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "服务器正在进行开票员权限设置，请稍后……", ref cs);
                if (backData.retmsg != "ok")
                {
                    if (backData.retmsg.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) == ("err" + Brivonor.Entity.BussStruct.sep_col))
                    {
                        MessageBox.Show("设置失败：" + backData.retmsg.Substring(3 + Brivonor.Entity.BussStruct.sep_col.Length)
                            .Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", ""));
                    }
                    else
                    {
                        MessageBox.Show("设置失败："+backData.retmsg.Replace("as_return:err|@|", "").Replace("|EOF|", "").Replace("as_hcqx:", ""), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                
                // The local store receives the taxpayer code in the fourth position and the clerk
                // code in the fifth; the assign action passes the pool row's ccode in the fourth.
                if (biz.AddKpyHcqx(backData.data, selfInfo.Nsrbm, cls2.FPZLBM, selfInfo.Nsrbm, cls2.CCODE) > -1)
                {
                    backData = null;
                    backData = new BussStruct();
                    backData.bussid = "61751";
                    backData.datacol = new string[][] { new string[] { "as_userid" } };
                    backData.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    //获取最新的sdhauth
                    backData = bs.MsgSend("正在获取开票员权限信息，请稍后……", ref backData, true);
                    if (backData.retmsg != "ok")
                    {
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(backData.retmsg));
                        return;
                    }
                    selfInfo.sdhAuth.SetSdhAuths(backData);
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                    {
                        //更新CA KEY上的授权信息
                        string ret = CaUtility.Base_UpdateAuthData(System.Convert.ToUInt32("61751"),
                                backData.Init_retmsg, backData.Init_casign);
                        if (ret != "")
                        {
                            System.Windows.Forms.MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                            return;

                        }

                    }
                    MessageBox.Show("分配成功！");
                    // For a clerk login this check is false, so only the clerk's own list is
                    // reloaded.
                    if (selfInfo.Nsrbm == selfInfo.Kpy_ccode)
                    {
                        LoadNsrhcqx();
                    }
                    this.LoadKpyhcqx();
                }
                else
                {
                    MessageBox.Show("失败！");
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The clerk list's context menu runs the same path as the return button.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.labelDelete_Click(sender, e);
        }
        //返回
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            // Closes the main tab whose key is this control's Name, as set in the designer.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }
        #endregion

        
    }
}
