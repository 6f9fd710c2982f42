/*
 * Drives the invoice entry panel of UserControlKJGMFP. c_Click sends picture-box clicks to one of
 * three actions: load the next invoice, toggle a template grid, or save the current invoice as a
 * template. lblSave_Click forwards to button_upload_Click. Loading the next invoice runs InitPage
 * to reset every field and then LoadData to fetch the invoice code and number, and CloseControl
 * locks the panel whenever no usable invoice or permission is found. The five item rows (txtPM,
 * txtDJ, txtSL, txtJE and txMx, suffixed 1 to 5) are handled by focus helpers that swap the gray
 * TI_SHI text for black input, place and fill the item list, hide rows under a long item name and
 * keep txtHJXX totalled. The J_D counter is shared by the template toggle and those helpers, and
 * most exceptions are shown only when WlfpBIZ.AAA is true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using log4net;
using Brivonor.Entity;
using Brivonor.Util;
using UserControlToolLib;

namespace Mars.BusiForms
{
    public partial class UserControlKJGMFP : UserControl
    {
        /// <summary>
        /// 处理所有按钮的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_Click(object sender, EventArgs e)
        {
            // Any exception not caught by the inner template blocks ends up here and is shown only
            // when WlfpBIZ.AAA is true; otherwise the click fails silently.
            try
            {
                // The test compares the exact runtime type name, so a control derived from
                // PictureBox would not match and its click would do nothing here.
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pic = (PictureBox)sender;
                    //下一张按钮
                    if (pic.Name.Equals("pictureBoxNEXT"))
                    {
                        // The order matters: InitPage clears and re-enables the form first, and
                        // LoadData then fills the new code and number, which may lock the form
                        // again through CloseControl.
                        InitPage();
                        LoadData();
                    }

                    #region //选择我的模版
                    // Each template branch has its own try, so a failed query hides the grid
                    // instead of reaching the outer handler.
                    try
                    {
                        if (pic.Name.Equals("pictureBoxMyMB"))
                        {

                            // J_D parity decides whether the grid opens or closes. For example,
                            // J_D at 0 becomes 1 on the first click and shows the grid, and the
                            // next click makes it 2 and hides it. The focus helpers also change
                            // J_D, so a focus change between clicks can shift the parity.
                            J_D = J_D + 1;
                            if (J_D % 2 == 1)
                            {
                                // Personal templates are looked up by the operator code Kpy_ccode
                                // together with the current invoice code in txtJDDM.
                                dgvShowMB.DataSource = WlfpBIZ.SelectMyMBByCodeAndZlbm(selfInfo.Kpy_ccode, txtJDDM.Text);
                                dgvShowMB.Size = new Size(300, 400);
                                dgvShowMB.Location = new Point(310, 5);
                                dgvShowMB.Visible = true;
                            }
                            else
                            {
                                dgvShowMB.Visible = false;
                                cboFPDM.Focus();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // On a query or binding failure the grid is hidden, so stale rows are
                        // never left visible.
                        dgvShowMB.Visible = false;
                    }
                    #endregion
                    #region //选择全部模版
                    try
                    {
                        if (pic.Name.Equals("pictureBoxAllMB"))
                        {
                            J_D = J_D + 1;
                            if (J_D % 2 == 1)
                            {
                                // All templates are looked up by the taxpayer code Nsrbm rather
                                // than by the operator, and the grid opens further right (x 410
                                // instead of 310).
                                dgvShowMB.DataSource = WlfpBIZ.SelectAllMBByCodeAndZlbm(selfInfo.Nsrbm, txtJDDM.Text);
                                dgvShowMB.Size = new Size(300, 400);
                                dgvShowMB.Location = new Point(410, 5);
                                dgvShowMB.Visible = true;
                            }
                            else
                            {
                                dgvShowMB.Visible = false;
                                cboFPDM.Focus();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        dgvShowMB.Visible = false;
                    }
                    #endregion
                    #region //保存到模版
                    // Saving a template needs a non-empty trimmed name and a confirmation, and it
                    // stores the current invoice code and number from txtJDDM and txtJDHM.
                    if (pic.Name.Equals("pictureBoxSaveMB"))
                    {
                        if ((txtMBMC.Text.Trim().Length) < 1)
                        {
                            MessageBox.Show("模版名称不能为空！");
                            txtMBMC.Focus();
                            return;
                        }
                        DialogResult dr = MessageBox.Show("您确定把本发票增加为【" + txtMBMC.Text + "】模版？",
                            "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // InsertMB returning more than zero counts as success; any other value
                            // leads to the retry message.
                            if (WlfpBIZ.InsertMB(txtJDDM.Text, txtJDHM.Text, txtMBMC.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm) > 0)
                            {
                                MessageBox.Show("增加成功！");
                                // Disabling the name box and save button blocks a second save of
                                // the same invoice. InitPage enables both again for the next
                                // invoice.
                                txtMBMC.Enabled = false;
                                pictureBoxSaveMB.Enabled = false;
                            }
                            else
                            {
                                MessageBox.Show("增加失败，请重试！");
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception exp)
            {
                // Exceptions from the save path and the type check land here and are shown only
                // when WlfpBIZ.AAA is true.
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }
        #region 应用函数

        #region 1-重置界面函数-InitPage()
        /// <summary>
        /// 重置界面
        /// </summary>
        private void InitPage()
        {
            // Any failure while resetting, such as a missing row control in the Find lookups
            // below, ends in the "加载数据失败" message box rather than propagating.
            try
            {
                // This re-enables what CloseControl disabled, so a form locked by a previous
                // LoadData becomes usable again before the next load.
                pictureBoxSave.Enabled = true;
                lblSave.Enabled = true;
                pictureBoxNEXT.Visible = false;
                pictureBoxMyMB.Visible = false;
                pictureBoxAllMB.Visible = false;
                txtMBMC.Visible = false;
                txtMBMC.Enabled = true;
                txtMBMC.Text = TI_SHI_NULL;
                pictureBoxSaveMB.Visible = false;
                pictureBoxSaveMB.Enabled = true;
                cboFPDM.Items.Clear();
                txtFPHM.Text = TI_SHI_NULL;
                txtJDDM.Text = TI_SHI_NULL;
                txtJDHM.Text = TI_SHI_NULL;
                txtFKDW.Text = TI_SHI_NULL;
                txtHJDX.Text = TI_SHI_NULL;
                txtHJXX.Text = TI_SHI_NUM;
                // For optype 0, the item-name boxes become editable and the five detail boxes get
                // the length limit from WlfpBIZ.PM_MaxLength.
                if (optype == 0)//普通开票
                {
                    txtPM1.ReadOnly = false;
                    txtPM2.ReadOnly = false;
                    txtPM3.ReadOnly = false;
                    txtPM4.ReadOnly = false;
                    txtPM5.ReadOnly = false;
                    txMx1.MaxLength = WlfpBIZ.PM_MaxLength;
                    txMx2.MaxLength = WlfpBIZ.PM_MaxLength;
                    txMx3.MaxLength = WlfpBIZ.PM_MaxLength;
                    txMx4.MaxLength = WlfpBIZ.PM_MaxLength;
                    txMx5.MaxLength = WlfpBIZ.PM_MaxLength;
                }
                // The panel is enabled here and LoadData may disable it again, so InitPage must
                // run before LoadData.
                panelKJTYJDFP.Enabled = true;

                //作废vs冲红说明
                ZfChBIZ zfchbiz = new ZfChBIZ();
                // The note label is first filled with mode 0 and is overwritten with mode 1
                // further down when optype is 1.
                zfchbiz.Getczsm(lblzfczsm, 0);

                // optype 1 relabels the save button, hides printing and all template controls,
                // shows the external invoice code and number fields at fixed positions and paints
                // both total boxes red.
                if (optype == 1)//红字开票 - 冲红
                {
                    lblSave.Text = "系统外票冲红";
                    pictureBoxPrint.Visible = false;
                    lblPrint.Visible = false;
                    pictureBoxNEXT.Visible = false;
                    pictureBoxMyMB.Visible = false;
                    pictureBoxAllMB.Visible = false;
                    txtMBMC.Visible = false;
                    pictureBoxSaveMB.Visible = false;
                    txtPM1.ReadOnly = false;
                    txtPM2.ReadOnly = false;
                    txtPM3.ReadOnly = false;
                    txtPM4.ReadOnly = false;
                    txtPM5.ReadOnly = false;
                    txtHJDX.ForeColor = Color.Red;
                    txtHJXX.ForeColor = Color.Red;
                    lblXTWFPDM.Location = new Point(141, 10);
                    txtXTWFPDM.Location = new Point(234, 4);
                    lblXTWFPHM.Location = new Point(342, 9);
                    txtXTWFPHM.Location = new Point(436, 4);
                    lblXTWFPDM.Visible = true;
                    txtXTWFPDM.Visible = true;
                    lblXTWFPHM.Visible = true;
                    txtXTWFPHM.Visible = true;
                    lblFH6.Visible = true;
                    lblFH7.Visible = true;

                    //作废vs冲红说明
                    zfchbiz.Getczsm(lblzfczsm, 1);
                }

                //初始化界面的TextBox信息 开票要素
                foreach (Control control in panelKJTYJDFP.Controls)
                {
                    // This walk resets every TextBox directly in the panel by name prefix. txMx
                    // boxes are emptied; amount, unit price, quantity and item-name boxes (plus
                    // txtFKDW and txtBZ) get their prompt text in light gray.
                    if (control is TextBox)
                    {
                        // txtEWM keeps its border while all other text boxes in the panel lose
                        // theirs.
                        if (!control.Name.Equals("txtEWM"))
                        {
                            ((TextBox)control).BorderStyle = BorderStyle.None;
                        }
                        //判断是否是项目明细框
                        if ((control.Name.Length == 5) && (control.Name.Substring(0, 4).Equals("txMx")))
                        {
                            control.Text = "";
                        }
                        else if (control.Name.Substring(0, 5).Equals("txtJE"))//判断是否是“金额框”
                        {
                            control.Text = TI_SHI_NUM;
                            //灰色
                            control.ForeColor = Color.LightGray;
                        }
                        else if (control.Name.Substring(0, 5).Equals("txtDJ") || control.Name.Substring(0, 5).Equals("txtSL"))
                        {
                            control.Text = TI_SHI_NUM;
                            control.ForeColor = Color.LightGray;
                        }
                        else if (control.Name.Substring(0, 5).Equals("txtPM") || control.Name.Equals("txtFKDW") || control.Name.Equals("txtBZ"))// 设置品目的框框
                        {
                            control.Text = TI_SHI;
                            //灰色
                            control.ForeColor = Color.LightGray;
                        }
                    }
                }
                //加载行业分类
                WlfpBIZ.ILoadHYFL(selfInfo.Nsrbm, fpzlbm, cboHYFL);
                // A single industry category is selected and locked. With several, nothing is
                // selected, and SetLvShowPMXXData then drops the combo open instead of querying
                // items.
                if (cboHYFL.Items.Count == 1)
                {
                    cboHYFL.SelectedIndex = 0;
                    cboHYFL.Enabled = false;
                }
                else
                {
                    cboHYFL.SelectedIndex = -1;
                    cboHYFL.Enabled = true;
                }
                // The issue date comes from Sys_Timer.CurTime formatted as year-month-day.
                txtKPRQ.Text = Brivonor.Util.Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                txtSWJGMC.Text = selfInfo.Nsr_swjgmc;
                txtSBH.Text = selfInfo.Nsr_sbh;
                txtSKDW.Text = selfInfo.Nsr_nsrmc;
                txtSKDW.ForeColor = System.Drawing.Color.Black;
                txtKPR.Text = selfInfo.Kpy_cname;//操作员

                // The Find(...)[0] lookups need controls named with the suffixes 1 to 5 directly
                // inside the panel (child search is off); a missing one throws and ends in the
                // catch below.
                for (int i = 1; i <= 5; i++)
                {
                    TextBox txtPM = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                    TextBox txtMx = (TextBox)panelKJTYJDFP.Controls.Find("txMx" + i, false)[0];
                    TextBox txtDJ = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + i, false)[0];
                    TextBox txtSL = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + i, false)[0];
                    TextBox txtJE = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + i, false)[0];
                    txtPM.Enabled = true;
                    // Detail boxes start empty and disabled, and unit price, quantity and amount
                    // start at 0.00 read-only, so each row starts at zero.
                    txtMx.Text = "";
                    txtMx.Enabled = false;
                    txtDJ.Text = "0.00";
                    txtDJ.ReadOnly = true;
                    txtSL.Text = "0.00";
                    txtSL.ReadOnly = true;
                    txtJE.Text = "0.00";
                    txtJE.ReadOnly = true;
                }
            }
            catch (Exception exp)
            {
                // This catch always shows the message, unlike the AAA-gated handlers in the rest
                // of this class.
                MessageBox.Show("加载数据失败！" + exp.Message);
            }
        }
        #endregion

        #region 2-加载发票代码和发票号码-LoadData()
        /// <summary>
        ///加载相关数据：发票代码、发票号码、行业分类 
        /// </summary>
        private void LoadData()
        {
            // LoadData fills cboFPDM, then checks three conditions in order: no codes, the IsQX
            // permission test, and optype 1 for a taxpayer with Sdhbz "1". Each one locks the form
            // through CloseControl.
            try
            {
                #region


                // ILoadFPDM fills cboFPDM, and the code below relies on it also selecting an item,
                // because SelectedItem is used right away.
                WlfpBIZ.ILoadFPDM(new System.Collections.ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboFPDM, this.Name);
                if (cboFPDM.Items.Count > 0)
                {

                    // ILoadFPHM writes the next invoice number for the selected code into txtFPHM.
                    WlfpBIZ.ILoadFPHM(selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), txtFPHM);
                    //*说明 发票代码-发票号码 的个数小于等于8表示发票用完，个数大于8 可用发票
                    if (txtFPHM.Text.Length < 8)
                    {
                        WlfpBIZ.ILoadFPDM(new System.Collections.ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboFPDM, this.Name);
                    }
                    // txtJDDM and txtJDHM hold the code and number that template saving and lookup
                    // use.
                    txtJDDM.Text = cboFPDM.SelectedItem.ToString();
                    txtJDHM.Text = txtFPHM.Text;
                    //发票号码 光标移动到末端
                    txtFPHM.Select(txtFPHM.Text.Length, 0);
                    txtFPHM.ScrollToCaret();
                    txtEWM.Focus();
                }

                // With no codes left, the form is locked before the message is shown.
                if (cboFPDM.Items.Count == 0)
                {
                    CloseControl();
                    MessageBox.Show("没有可用的发票！请先分配号段！");
                    return;
                }
                //判断该用户的该张发票是否具有查询权限 
                if (WlfpBIZ.IsQX(cboFPDM.SelectedItem.ToString(), selfInfo.sdhAuth))
                {
                    // When IsQX returns true, the form is locked without any message.
                    CloseControl();
                    return;
                }
                if (optype == 1)
                {
                    // Sdhbz "1" blocks the optype 1 path with a message after locking the form.
                    if (selfInfo.Sdhbz.Equals("1"))
                    {
                        CloseControl();
                        MessageBox.Show("您是双定户,没有发票冲红的权限！");
                        return;
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                MessageBox.Show("加载数据失败！" + exp.Message);
            }
        }
        #endregion

        #region 3-关闭空间，使控件不可用
        /// <summary>
        /// Locks the form: saving is disabled, template controls are hidden, the code, number and
        /// totals are cleared and the panel is disabled. InitPage reverses this.
        /// </summary>
        private void CloseControl()
        {
            pictureBoxSave.Enabled = false;
            lblSave.Enabled = false;
            pictureBoxNEXT.Visible = false;
            pictureBoxMyMB.Visible = false;
            pictureBoxAllMB.Visible = false;
            txtMBMC.Visible = false;
            pictureBoxSaveMB.Visible = false;
            txtFPHM.Text = TI_SHI_NULL;
            txtJDDM.Text = TI_SHI_NULL;
            txtJDHM.Text = TI_SHI_NULL;
            txtHJDX.Text = TI_SHI_NULL;
            txtHJXX.Text = TI_SHI_NUM;
            panelKJTYJDFP.Enabled = false;
        }
        #endregion

        #region 4-查询单位信息
        /// <summary>
        /// 查询单位信息
        /// </summary>
        /// <param name="text">条件</param>
        private void SetlvShowWLDWData(string text)
        {
            // Errors here are shown only when WlfpBIZ.AAA is true.
            try
            {
                // The TI_SHI text is the gray prompt, so it is never sent as a search term; in
                // that case the list keeps its previous contents.
                if (!text.Equals(TI_SHI))
                {
                    lvShowWLDW.Items.Clear();
                    // The old table is cleared before the reference is replaced by the new query
                    // result.
                    if (wldwdt != null) wldwdt.Clear();
                    wldwdt = WlfpBIZ.IGetWLDW(selfInfo.Nsrbm, text);
                    // A null or empty result leaves the list empty, since it was cleared above.
                    if (wldwdt != null && wldwdt.Rows.Count > 0)
                    {
                        foreach (DataRow row in wldwdt.Rows)
                        {
                            // Each row fills three columns in order: cname, then type, then lc_no.
                            ListViewItem item = new ListViewItem();
                            item.SubItems[0].Text = row["cname"].ToString();
                            item.SubItems.Add(row["type"].ToString());
                            item.SubItems.Add(row["lc_no"].ToString());
                            lvShowWLDW.Items.Add(item);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }
        #endregion

        #region 5-查询品目名称和编码
        /// <summary>
        /// 查询品目名称和编码
        /// </summary>
        /// <param name="text">品目名称和编码</param>
        private void SetLvShowPMXXData(string text)
        {
            try
            {
                // As with the unit search, the prompt text never starts a query.
                if (!text.Equals(TI_SHI))
                {
                    lvShowPMXX.Items.Clear();
                    if (pmxxdt != null) pmxxdt.Clear();
                    // The query needs an industry category. Without one, the combo is dropped open
                    // for the user and pmxxdt keeps its previous rows, which were cleared just
                    // above. For optype 1 no query runs at all.
                    if (optype == 0)
                    {
                        if (cboHYFL.SelectedIndex > -1)
                        {
                            //cboFPDM.SelectedItem.ToString() 发票代码
                            pmxxdt = WlfpBIZ.IGetPMXX(selfInfo.Nsrbm, selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), cboHYFL.SelectedItem.ToString(), Brivonor.Util.Sys_Timer.CurTime.Year, Brivonor.Util.Sys_Timer.CurTime.Month, selfInfo.Sdhbz);
                        }
                        else
                        {
                            cboHYFL.DroppedDown = true;
                        }
                    }
                    // If pmxxdt has never been assigned, this loop throws NullReferenceException,
                    // and that case has its own catch with an always-shown message.
                    foreach (DataRow row in pmxxdt.Rows)
                    {
                        ListViewItem item = new ListViewItem();
                        item.SubItems[0].Text = row["mc"].ToString();
                        item.SubItems.Add(row["zmdm"].ToString());
                        item.SubItems.Add(row["PM_BM"].ToString());
                        lvShowPMXX.Items.Add(item);
                    }
                }
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("品目信息为空，请联系管理员分配开票权限!");
            }
            catch (Exception exp)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }
        #endregion

        #region 6-设置合计小写
        /// <summary>
        /// 合计小写
        /// </summary>
        private void SetHJJE(TextBox input)
        {
            // Every one of the five amount boxes is parsed, including rows that are not counted,
            // so a single non-numeric amount sends the whole total to the catch.
            try
            {
                decimal data = 0;
                // A row counts only if its amount is above zero, its amount box is black (the row
                // has been focused), and its item name is neither empty nor the TI_SHI prompt. For
                // example, row 1 at 12.50 with a name plus row 2 at 3.00 but still gray gives a
                // total of 12.50.
                if ((decimal.Parse(txtJE1.Text.Trim()) > 0) &&
                    (txtJE1.ForeColor == Color.Black) && (!txtPM1.Text.Trim().Equals(TI_SHI)) && (txtPM1.Text.Trim().Length > 0))
                {
                    data += decimal.Parse(txtJE1.Text.Trim());
                }
                if ((decimal.Parse(txtJE2.Text.Trim()) > 0) &&
                    (txtJE2.ForeColor == Color.Black) && (!txtPM2.Text.Trim().Equals(TI_SHI)) && (txtPM2.Text.Trim().Length > 0))
                {
                    data += decimal.Parse(txtJE2.Text.Trim());
                }
                if ((decimal.Parse(txtJE3.Text.Trim()) > 0) &&
                    (txtJE3.ForeColor == Color.Black) && (!txtPM3.Text.Trim().Equals(TI_SHI)) && (txtPM3.Text.Trim().Length > 0))
                {
                    data += decimal.Parse(txtJE3.Text.Trim());
                }
                if ((decimal.Parse(txtJE4.Text.Trim()) > 0) &&
                    (txtJE4.ForeColor == Color.Black) && (!txtPM4.Text.Trim().Equals(TI_SHI)) && (txtPM4.Text.Trim().Length > 0))
                {
                    data += decimal.Parse(txtJE4.Text.Trim());
                }
                if ((decimal.Parse(txtJE5.Text.Trim()) > 0) &&
                    (txtJE5.ForeColor == Color.Black) && (!txtPM5.Text.Trim().Equals(TI_SHI)) && (txtPM5.Text.Trim().Length > 0))
                {
                    data += decimal.Parse(txtJE5.Text.Trim());
                }
                // The sum is written with two decimals, so 12.5 shows as 12.50.
                txtHJXX.Text = data.ToString("0.00");
            }
            catch (Exception exp)
            {
                // On a parse failure both the total and the box being edited reset to 0.00, and
                // the box is selected so the user can retype at once.
                txtHJXX.Text = "0.00";
                input.Text = "0.00";
                input.SelectAll();
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("合计小写发生异常：" + exp.Message);
                }
            }
        }
        #endregion

        #region 7-应用函数-设置各个文本框的样式--继续封装
        /// <summary>
        /// 设置文本框获得焦点时的样式
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="dj"></param>
        /// <param name="sl"></param>
        /// <param name="je"></param>
        private void SetTextColorToBlack(TextBox pm, TextBox dj, TextBox sl, TextBox je, int num)
        {
            try
            {
                // PM_JD remembers which item row (1 to 5) is active, and J_D counts focus entries
                // since the last focus loss.
                PM_JD = num;
                J_D = J_D + 1;
                //设置品目列表的位置，位于品目框下方
                lvShowPMXX.Location = new Point(pm.Location.X, pm.Location.Y + pm.Size.Height);
                //设置品目信息数据
                SetLvShowPMXXData(pm.Text);
                // The list is shown only for optype 0, because optype 1 never loads item data.
                if (optype == 0)
                {
                    lvShowPMXX.Visible = true;
                }
                // The prompt text is cleared only after SetLvShowPMXXData has run, so it was not
                // used as a search term.
                if (pm.Text.Trim().Equals(TI_SHI))
                {
                    pm.Text = TI_SHI_NULL;
                }
                pm.ForeColor = Color.Black;
                dj.ForeColor = Color.Black;
                sl.ForeColor = Color.Black;
                je.ForeColor = Color.Black;

                // Focus is taken back only on the first entry (J_D == 1) and only when the box has
                // text. This stops repeated Focus calls from the Enter chain.
                if ((pm.TextLength > 0) && (J_D == 1))
                {
                    pm.Focus();
                }
            }
            catch (Exception exp)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }

        /// <summary>
        /// 设置文本框失去焦点时的样式
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="dj"></param>
        /// <param name="sl"></param>
        /// <param name="je"></param>
        private void SetTextColorToLightGray(TextBox pm, TextBox dj, TextBox sl, TextBox je)
        {
            try
            {
                // Any focus loss resets J_D, so the next focus entry again counts as the first.
                J_D = 0;
                // The list is hidden whenever it doesn't itself hold focus (Mono raises Leave before the
                // list holds it, when the list is already the ActiveControl).
                if ((!(lvShowPMXX.Focused || ActiveControl == lvShowPMXX)) || ((!(lvShowPMXX.Focused || ActiveControl == lvShowPMXX)) && (!(pm.Focused))))
                {
                    // The list is hidden unless it currently holds focus, so clicking into the
                    // list keeps it open for a selection.
                    lvShowPMXX.Visible = false;
                }
                // An empty row, or one still holding the prompt, returns to the gray prompt state.
                // A gray amount box is then skipped by SetHJJE.
                if ((pm.TextLength == 0) || (pm.Text.Trim().Equals(TI_SHI)))
                {
                    pm.Text = TI_SHI;
                    pm.ForeColor = Color.LightGray;
                    dj.ForeColor = Color.LightGray;
                    sl.ForeColor = Color.LightGray;
                    je.ForeColor = Color.LightGray;
                }
            }
            catch (Exception exp)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }

        /// <summary>
        /// 设置文本框是否含有样式
        /// </summary>
        /// <param name="input"></param>
        /// <param name="num"></param>
        private void SetTextContent(TextBox input, int num)
        {
            // num picks the mode: 0 is leaving a text box, 1 is entering it, 2 is leaving a
            // numeric box, and 3 is entering a numeric box. Modes 1 and 3 add to J_D; modes 0 and
            // 2 reset it.
            try
            {
                //试图 失去焦点
                if (num == 0)
                {
                    J_D = 0;
                    if (input.TextLength == 0)
                    {
                        // An empty box gets the prompt text back when it is left.
                        input.Text = TI_SHI;
                    }
                }
                //试图 获得焦点
                if (num == 1)
                {
                    J_D = J_D + 1;
                    if ((input.Text.Trim().Equals(TI_SHI)) && (input != null))
                    {
                        // On entry the prompt is replaced by TI_SHI_NULL, and the method returns
                        // before the select-all step below.
                        input.Text = TI_SHI_NULL;
                        return;
                    }
                }
                //单价、金额  失去焦点
                if (num == 2)
                {
                    J_D = 0;
                    //设置为0.00
                    input.Text = decimal.Parse(input.Text.Trim()).ToString("0.00");
                }
                //单价、数量 获得焦点
                if (num == 3)
                {
                    J_D = J_D + 1;
                }
                // Select-all runs only on the first entry, so typing is not interrupted by later
                // focus events.
                if (J_D == 1)
                {
                    input.Focus();
                    input.SelectAll();
                }
            }
            catch (Exception exp)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }

        /// <summary>
        /// 设置文本框是否可见
        /// </summary>
        /// <param name="input"></param>
        private void SetTextVisible(TextBox input)
        {
            // The row number comes from the sixth character of the box name, so this works only
            // for names like txtPM1 to txtPM5.
            try
            {
                // Each later row j is hidden when the text is longer than TEXT_LEN times the row
                // distance. For example, starting from txtPM2 with 25 characters and TEXT_LEN of
                // 10: row 3 (25 > 10) and row 4 (25 > 20) are hidden, and row 5 (25 > 30 fails)
                // stays visible.
                for (int j = int.Parse(input.Name.Substring(5, 1)) + 1; j <= 5; j++)
                {
                    if (input.TextLength > TEXT_LEN * (j - int.Parse(input.Name.Substring(5, 1))))
                    {
                        TextBox txtPM = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + j, false)[0];
                        TextBox txtDJ = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + j, false)[0];
                        TextBox txtSL = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + j, false)[0];
                        TextBox txtJE = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + j, false)[0];

                        txtPM.Visible = false;
                        txtDJ.Visible = false;
                        txtSL.Visible = false;
                        txtJE.Visible = false;
                        // A hidden row is reset to the gray prompt, so SetHJJE stops counting its
                        // amount.
                        txtPM.Text = TI_SHI;
                        txtPM.ForeColor = Color.LightGray;
                        txtDJ.ForeColor = Color.LightGray;
                        txtSL.ForeColor = Color.LightGray;
                        txtJE.ForeColor = Color.LightGray;

                        // The box grows 14 pixels per row it covers. Each iteration overwrites the
                        // height, so the last j decides it: in the example, 14 * (25 / 10 + 1) =
                        // 42 pixels, and with all rows hidden it is 14 * 5 = 70.
                        input.Multiline = true;
                        //这个size 不能随意设置，用来对应 物料项目行的变化
                        input.Size = new Size(input.Size.Width, 14 * j);
                    }
                    else
                    {
                        ((TextBox)panelKJTYJDFP.Controls.Find("txtPM" + j, false)[0]).Visible = true;
                        ((TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + j, false)[0]).Visible = true;
                        ((TextBox)panelKJTYJDFP.Controls.Find("txtSL" + j, false)[0]).Visible = true;
                        ((TextBox)panelKJTYJDFP.Controls.Find("txtJE" + j, false)[0]).Visible = true;
                        //这个size 不能随意设置，用来对应 物料项目行的变化
                        input.Size = new Size(input.Size.Width, 14 * (input.TextLength / TEXT_LEN + 1));
                    }
                }
                // The item list is moved below the box's new height so that it does not cover the
                // grown text.
                lvShowPMXX.Location = new Point(input.Location.X, input.Location.Y + input.Size.Height);
            }
            catch (Exception exp)
            {
                if (WlfpBIZ.AAA) { MessageBox.Show("设置文本样式时发生异常：" + exp.Message); }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Clicking the save label does the same as the upload button, through button_upload_Click.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            button_upload_Click(sender, e);
        }
    }
}
