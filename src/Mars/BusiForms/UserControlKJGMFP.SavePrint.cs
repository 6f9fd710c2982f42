/*
 * Validates the invoice-entry form, then saves and prints either an ordinary invoice (SaveKJ) or a
 * red-reversal of an invoice issued outside the system (SaveXTWCH). Both save paths run the same
 * steps in the same order: check the form fields, ask WlfpBIZ.IsHDQXCHbyStatus whether to stop,
 * and build a wlfp_fpk_zhty header. They then collect the up to five item rows through GetALLPMXX
 * and fill the print model through SetPrintData. Next they send header and rows to the server
 * through SaveToServer, and only then store locally through biz.InsertTyjdfp and call PrintPage.
 * The field optype decides whether item amounts are negated and what PrintPage does, and the field
 * fpzlbm supplies the invoice kind code.
 */
#region using
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Brivonor.Util.Helper;
using Brivonor.Entity;
using Brivonor.Entity.Model;
using Brivonor.Bussiness.print;
using Mars.Domain.Entity.Print;
using log4net;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Jxc;
using Mars.Business.BIZ;
#endregion

namespace Mars.BusiForms
{
    public partial class UserControlKJGMFP : UserControl
    {
        /// <summary>
        /// 冲红系统外发票
        /// </summary>
        private void SaveXTWCH()
        {
            // Any exception thrown below, including a decimal.Parse or DateTime.Parse of text that
            // is not a number or date, lands in the catch and is shown as a message, so this
            // method does not throw to its caller.
            try
            {
                // The external code must be exactly 12 characters after trimming and the external
                // number (next check) exactly 8; each failed check shows a message, moves focus to
                // the field concerned and returns without saving.
                if (txtXTWFPDM.Text.Trim().Length != 12)
                {
                    MessageBox.Show("请输入系统外【发票代码】，为12位数字！");
                    txtXTWFPDM.Focus();
                    return;
                }
                if (txtXTWFPHM.Text.Trim().Length != 8)
                {
                    MessageBox.Show("请输入系统外【发票号码】，为8位数字！");
                    txtXTWFPHM.Focus();
                    return;
                }
                if (cboFPDM.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【发票代码】！");
                    cboFPDM.Focus();
                    return;
                }
                if (cboHYFL.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【行业分类】！");
                    cboHYFL.Focus();
                    // Opening the drop-down shows the industry list at once, since an entry has to
                    // be picked before saving.
                    cboHYFL.DroppedDown = true;
                    return;
                }
                // Both txtFPHM and txtJDHM must be 8 characters; focus goes to txtFPHM even when
                // only txtJDHM is wrong.
                if (txtFPHM.Text.Trim().Length != 8 || txtJDHM.Text.Trim().Length != 8)
                {
                    MessageBox.Show("【发票号码】位数为8位数字，请重新输入！");
                    txtFPHM.Focus();
                    return;
                }
                // Comparing the character count with the Encoding.Default byte count rejects text
                // holding characters that the system code page stores in more than one byte, such
                // as full-width digits.
                if (txtFPHM.Text.Trim().Length != Encoding.Default.GetByteCount(txtFPHM.Text.Trim()))
                {
                    MessageBox.Show("【发票号码】格式错误！为8位半角数字！");
                    txtFPHM.Focus();
                    return;
                }
                if (txtXTWFPDM.Text.Trim().Length != Encoding.Default.GetByteCount(txtXTWFPDM.Text.Trim()))
                {
                    MessageBox.Show("【系统外发票代码】格式错误！为12位半角数字！");
                    txtXTWFPDM.Focus();
                    return;
                }
                if (txtXTWFPHM.Text.Trim().Length != Encoding.Default.GetByteCount(txtXTWFPHM.Text.Trim()))
                {
                    MessageBox.Show("【系统外发票号码】格式错误！为8位半角数字！");
                    txtXTWFPHM.Focus();
                    return;
                }
                // An empty payer, or one still showing the placeholder TI_SHI, gets a yes/no
                // prompt: Yes fills in the default payer and carries on, No returns focus to the
                // field and stops.
                if (txtFKDW.Text.Trim().Length == 0 || txtFKDW.Text.Trim().Equals(TI_SHI))
                {
                    if (MessageBox.Show("【付款单位】为空！\n点【是】系统自动填写为‘个人’！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        txtFKDW.Text = "个人";
                        // Black text is what the item loop below treats as entered text rather
                        // than a placeholder.
                        txtFKDW.ForeColor = Color.Black;
                    }
                    else
                    {
                        txtFKDW.Focus();
                        return;
                    }
                }
                // num counts empty item rows; with five rows on the panel, num reaching 5 means no
                // item was entered at all.
                int num = 0;
                for (int i = 1; i <= 5; i++)
                {
                    // Each row's controls are looked up by name plus the row number 1 to 5;
                    // indexing [0] needs every one of them to sit directly in the panel, otherwise
                    // the exception goes to the catch.
                    TextBox p = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                    TextBox je = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + i, false)[0];
                    TextBox zmdm = (TextBox)panelKJTYJDFP.Controls.Find("txtZMDM" + i, false)[0];
                    // A row whose item name is blank or the placeholder counts as empty and its
                    // amount is not checked.
                    if (p.Text.Trim().Equals(TI_SHI) || p.Text.Trim().Length == 0)
                    {
                        num = num + 1;
                        continue;
                    }
                    // Only a visible row with black text has its amount checked, and that amount
                    // must be greater than zero.
                    if (p.ForeColor == Color.Black && p.Visible)
                    {
                        if (!p.Text.Trim().Equals(TI_SHI) && p.Text.Trim().Length > 0)
                        {
                            if (decimal.Parse(je.Text.Trim()) <= 0)
                            {
                                MessageBox.Show("【金额】必须大于0！");
                                je.Focus();
                                return;
                            }
                        }
                    }
                }
                if (num == 5)
                {
                    MessageBox.Show("【品目】不能为空！");
                    return;
                }

                // The total is read from txtHJXX; a value below zero stops the save.
                if (decimal.Parse(txtHJXX.Text.Trim()) < 0)
                {
                    MessageBox.Show("【合计】金额必须大于0");
                    return;
                }
                // An empty amount-in-words field means the conversion to capital figures gave no
                // text, so the save stops.
                if (txtHJDX.Text.Trim().Length == 0)
                {
                    MessageBox.Show("大写转换错误，本系统暂时只支持一万亿以内的发票！");
                    return;
                }
                //判断该张发票是否可以冲红
                if (WlfpBIZ.IsHDQXCHbyStatus(cboFPDM.SelectedItem.ToString(), txtFPHM.Text, decimal.Parse(txtHJXX.Text), selfInfo, Sys_Timer.CurTime, null, 1))
                {
                    // A true result from IsHDQXCHbyStatus, called here with no item list and a
                    // last argument of 1, ends the save before anything is built or sent.
                    return;
                }


                // The header uses txtJDDM/txtJDHM as code and number, EXTPROP1/EXTPROP2 for the
                // external number and code, EXTPROP3 for the industry code looked up by name, and
                // EXTPROP5 for the printer name. HJJE parses lblFH7's text placed before the
                // total, so if that label shows '-' and the total is '100.00', HJJE is -100.00.
                // HJDX likewise joins lblFH6's text with the words.
                wlfp_fpk_zhty item = new wlfp_fpk_zhty()
                {
                    FPDM = txtJDDM.Text,
                    FPHM = txtJDHM.Text,
                    FPZLBM = fpzlbm,
                    SWJGMC = txtSWJGMC.Text,
                    SWJGDM = selfInfo.Nsr_swjgdm,
                    NSRBM = selfInfo.Nsrbm,
                    FPZT = "1",//（正票“1”，作废“2”，红字作废“3”） 
                    FKFMC = txtFKDW.Text.Trim(),
                    FKFZJLX = TI_SHI_ONE_NULL,
                    FKFZJHM = TI_SHI_ONE_NULL,
                    SKFMC = txtSKDW.Text.ToString(),
                    SKFZJLX = WlfpBIZ.SBH,
                    SKFZJHM = selfInfo.Nsr_sbh,
                    SKFLXDH = selfInfo.Nsr_lxdh,
                    HJJE = decimal.Parse(lblFH7.Text + txtHJXX.Text),
                    HJDX =lblFH6.Text +txtHJDX.Text,
                    BZ =WlfpBIZ.GSZFC( txtBZ.Text.Trim().Equals(TI_SHI) ? TI_SHI_ONE_NULL : txtBZ.Text.Trim()),
                    KPR = txtKPR.Text,
                    BCRQ = Sys_Timer.CurTime,
                    KPRQ = DateTime.Parse(txtKPRQ.Text),
                    DRCS = 0,
                    USERID = selfInfo.Kpy_ccode,
                    USERNAME = selfInfo.Kpy_cname,
                    FBRBZ = TI_SHI_ONE_NULL,//（销售方是否已征订印章，已征“1”，未征“0”，其它“2”）
                    ZBRBZ = TI_SHI_ONE_NULL,//（受票方是否已征订印章，已征“1”，未征“0”，其它“2”）
                    SL = TI_SHI_ONE_NUM,
                    SE = TI_SHI_ONE_NUM,
                    WSPZH = TI_SHI_ONE_NULL,
                    MJLX = TI_SHI_ONE_NULL,
                    EXTPROP1 = txtXTWFPHM.Text,
                    EXTPROP2 = txtXTWFPDM.Text,
                    EXTPROP3 = WlfpBIZ.SelectHYByHYMC(cboHYFL.SelectedItem.ToString(), selfInfo),
                    EXTPROP4 = TI_SHI_ONE_NULL,
                    EXTPROP5 = selfInfo.printDocument1.PrinterSettings.PrinterName,
                    SBM = TI_SHI_ONE_NULL,
                    GSDJH = TI_SHI_ONE_NULL,
                    SWDJH = TI_SHI_ONE_NULL,
                    ZHG = TI_SHI_ONE_NULL,//征收机关
                    XHG = TI_SHI_ONE_NULL,//税务分局
                    JFD = TI_SHI_ONE_NULL,//征收品目
                    YSGJ = TI_SHI_ONE_NULL,//预算级次
                    SHKHSJ = TI_SHI_ONE_NULL,//缴款期限
                    HBLX = TI_SHI_ONE_NULL,//货币种类
                    SKDWDZ = TI_SHI_ONE_NULL,
                    FKDWDZ = TI_SHI_ONE_NULL,
                    CDEJE = TI_SHI_ONE_NUM,//抵扣税额

                };
                // Passing null means no deduction list is used for the rows; the same rows then
                // fill the print model before anything is saved, so the printed page matches what
                // is sent.
                List<Pmxx> lst = GetALLPMXX(null);
                SetPrintData(lst);
                // SaveToServer returns true when the save must stop (no rows, a server error or an
                // exception), after showing its own message; false means the server accepted the
                // invoice.
                if (SaveToServer(lst, item))
                {
                    return;
                }

                // The local insert runs only after the server has accepted the invoice, and a
                // result above zero counts as success; optype and the year and month of the server
                // time are passed along.
                if (biz.InsertTyjdfp(item, lst, selfInfo.Kpy_ccode, item.FPZLBM, selfInfo.Sdhbz, Sys_Timer.CurTime.Year, Sys_Timer.CurTime.Month, optype) > 0)
                {
                    // Disabling the save button, the external code and number fields and the item
                    // panel keeps this reversal from being saved a second time from the form.
                    pictureBoxSave.Enabled = false;
                    lblSave.Enabled = false;
                    txtXTWFPDM.Enabled = false;
                    txtXTWFPHM.Enabled = false;
                    panelKJTYJDFP.Enabled = false;
                    // Printing happens only after both saves succeed; what PrintPage does depends
                    // on optype.
                    PrintPage();
                }
                else
                {
                    MessageBox.Show("冲红系统外发票失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("冲红系统外发票时发生异常：" + ex.Message);
            }

        }
        /// <summary>
        /// 曾经的开具金额机动通用机打发票，保存打印
        /// </summary>
        private void SaveKJ()
        {
            // Runs the same checks as SaveXTWCH without the external invoice fields, and also
            // gathers deduction data per item row before the invoice is saved.
            try
            {
                if (cboFPDM.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【发票代码】！");
                    cboFPDM.Focus();
                    return;
                }
                if (cboHYFL.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【行业分类】！");
                    cboHYFL.Focus();
                    cboHYFL.DroppedDown = true;
                    return;
                }
                if (txtFPHM.Text.Trim().Length != 8 || txtJDHM.Text.Trim().Length != 8)
                {
                    MessageBox.Show("【发票号码】位数为8位数字，请重新输入！");
                    txtFPHM.Focus();
                    return;
                }
                if (txtFPHM.Text.Trim().Length != Encoding.Default.GetByteCount(txtFPHM.Text.Trim()))
                {
                    MessageBox.Show("【发票号码】格式错误！为8位半角数字！");
                    txtFPHM.Focus();
                    return;
                }
                if (txtFKDW.Text.Trim().Length == 0 || txtFKDW.Text.Trim().Equals(TI_SHI))
                {
                    if (MessageBox.Show("【付款单位】为空！\n点【是】系统自动填写为‘个人’！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        txtFKDW.Text = "个人";
                        txtFKDW.ForeColor = Color.Black;
                    }
                    else
                    {
                        txtFKDW.Focus();
                        return;
                    }
                }
                // fpmx holds the per-tax-item data that GetALLPMXX later draws down when Sdhbz is
                // '1'; otherwise it stays empty.
                List<Brivonor.Entity.Model.Wlfp.ZS_TEMPWLFPXX> fpmx = new List<ZS_TEMPWLFPXX>();
                int num = 0;
                for (int i = 1; i <= 5; i++)
                {
                    TextBox p = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                    TextBox je = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + i, false)[0];
                    TextBox zmdm = (TextBox)panelKJTYJDFP.Controls.Find("txtZMDM" + i, false)[0];
                    if (p.Text.Trim().Equals(TI_SHI) || p.Text.Trim().Length == 0)
                    {
                        num = num + 1;
                        continue;
                    }
                    if (p.ForeColor == Color.Black && p.Visible)
                    {
                        if (!p.Text.Trim().Equals(TI_SHI) && p.Text.Trim().Length > 0)
                        {
                            if (decimal.Parse(je.Text.Trim()) <= 0)
                            {
                                MessageBox.Show("【金额】必须大于0！");
                                je.Focus();
                                return;
                            }
                            // When Sdhbz is '1', IGetZMXX is called for each valid row with the
                            // invoice kind, the row's tax item code, selfInfo's authority data and
                            // the row amount; its result replaces fpmx, so each call receives the
                            // list returned for the previous row.
                            if (fpmx != null && selfInfo.Sdhbz.Equals("1"))
                            {
                                fpmx = WlfpBIZ.IGetZMXX(fpzlbm, zmdm.Text, selfInfo.sdhAuth, selfInfo.Sdhbz, decimal.Parse(je.Text.Trim()), fpmx);
                            }
                        }
                    }
                }
                if (num == 5)
                {
                    MessageBox.Show("【品目】不能为空！");
                    return;
                }

                if (decimal.Parse(txtHJXX.Text.Trim()) < 0)
                {
                    MessageBox.Show("【合计】金额必须大于0");
                    return;
                }
                if (txtHJDX.Text.Trim().Length == 0)
                {
                    MessageBox.Show("大写转换错误，本系统暂时只支持一万亿以内的发票！");
                    return;
                }
                //判断该张发票是否可以冲红
                if (WlfpBIZ.IsHDQXCHbyStatus(cboFPDM.SelectedItem.ToString(), txtFPHM.Text, decimal.Parse(txtHJXX.Text), selfInfo, Sys_Timer.CurTime, fpmx, 0))
                {
                    // Unlike the reversal, this check receives the deduction list and 0 as its
                    // last argument; a true result stops the save.
                    return;
                }
                // The issue date must equal the server date in yyyy-MM-dd form; any other date is
                // replaced and the user told, so KPRQ below is always the server's current date.
                if (txtKPRQ.Text != Sys_Timer.CurTime.ToString("yyyy-MM-dd"))
                {
                    MessageBox.Show("当前开票时间已自动更正为系统服务器时间:" + Sys_Timer.CurTime.ToString("yyyy-MM-dd"));
                    txtKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                }
                // Unlike the reversal header, HJJE and HJDX take the total and words without label
                // prefixes, and EXTPROP1 and EXTPROP2 are set to TI_SHI_ONE_NULL.
                wlfp_fpk_zhty item = new wlfp_fpk_zhty()
                {
                    FPDM = txtJDDM.Text,
                    FPHM = txtJDHM.Text,
                    FPZLBM = fpzlbm,
                    SWJGMC = txtSWJGMC.Text,
                    SWJGDM = selfInfo.Nsr_swjgdm,
                    NSRBM = selfInfo.Nsrbm,
                    FPZT = "1",//（正票“1”，作废“2”，红字作废“3”）  
                    FKFMC = txtFKDW.Text.Trim(),
                    FKFZJLX = TI_SHI_ONE_NULL,
                    FKFZJHM = TI_SHI_ONE_NULL,
                    SKFMC = txtSKDW.Text.ToString(),
                    SKFZJLX = WlfpBIZ.SBH,
                    SKFZJHM = selfInfo.Nsr_sbh,
                    SKFLXDH = selfInfo.Nsr_lxdh,
                    HJJE = decimal.Parse(txtHJXX.Text),
                    HJDX = txtHJDX.Text,
                    BZ = WlfpBIZ.GSZFC( txtBZ.Text.Trim().Equals(TI_SHI) ? TI_SHI_ONE_NULL : txtBZ.Text.Trim()),  
                    KPR = txtKPR.Text,
                    BCRQ = Sys_Timer.CurTime,
                    KPRQ = DateTime.Parse(txtKPRQ.Text),
                    DRCS = 0,
                    USERID = selfInfo.Kpy_ccode,
                    USERNAME = selfInfo.Kpy_cname,
                    ZBRBZ = TI_SHI_ONE_NULL,//（受票方是否已征订印章，已征“1”，未征“0”，其它“2”）
                    FBRBZ = TI_SHI_ONE_NULL,//（销售方是否已征订印章，已征“1”，未征“0”，其它“2”）                                    
                    SL = TI_SHI_ONE_NUM,
                    SE = TI_SHI_ONE_NUM,
                    WSPZH = TI_SHI_ONE_NULL,
                    MJLX = TI_SHI_ONE_NULL,
                    EXTPROP1 = TI_SHI_ONE_NULL,
                    EXTPROP2 = TI_SHI_ONE_NULL,
                    EXTPROP3 = WlfpBIZ.SelectHYByHYMC(cboHYFL.SelectedItem.ToString(), selfInfo),
                    EXTPROP4 = TI_SHI_ONE_NULL,
                    EXTPROP5 = selfInfo.printDocument1.PrinterSettings.PrinterName,
                    SBM = TI_SHI_ONE_NULL,
                    GSDJH = TI_SHI_ONE_NULL,
                    SWDJH = TI_SHI_ONE_NULL,
                    ZHG = TI_SHI_ONE_NULL,//征收机关
                    XHG = TI_SHI_ONE_NULL,//税务分局
                    JFD = TI_SHI_ONE_NULL,//征收品目
                    YSGJ = TI_SHI_ONE_NULL,//预算级次
                    SHKHSJ = TI_SHI_ONE_NULL,//缴款期限
                    HBLX = TI_SHI_ONE_NULL,//货币种类
                    SKDWDZ = TI_SHI_ONE_NULL,
                    FKDWDZ = TI_SHI_ONE_NULL,
                    CDEJE = TI_SHI_ONE_NUM//抵扣税额

                };
                // The rows are built against fpmx, which GetALLPMXX changes in place while working
                // out each row's Cdeje.
                List<Pmxx> lst = GetALLPMXX(fpmx);
                SetPrintData(lst);
                if (SaveToServer(lst, item))
                {
                    return;
                }
                if (biz.InsertTyjdfp(item, lst, selfInfo.Kpy_ccode, item.FPZLBM, selfInfo.Sdhbz, Sys_Timer.CurTime.Year, Sys_Timer.CurTime.Month, optype) > 0)
                {
                    // On success the form switches to its after-save state: saving is disabled,
                    // the next-invoice button and template-name controls appear, the template
                    // pickers are hidden and the item panel is locked.
                    pictureBoxSave.Enabled = false;
                    lblSave.Enabled = false;
                    pictureBoxNEXT.Visible = true;
                    pictureBoxMyMB.Visible = false;
                    pictureBoxAllMB.Visible = false;
                    txtMBMC.Visible = true;
                    pictureBoxSaveMB.Visible = true;
                    panelKJTYJDFP.Enabled = false;
                    PrintPage();
                    // Focus moves to the next-invoice button once PrintPage has returned.
                    pictureBoxNEXT.Focus();
                }
                else
                {
                    // Reaching here means the server save had already succeeded, so the message
                    // says the invoice was issued and should be printed through reprint.
                    MessageBox.Show("错误：发票开具成功，信息本地保存失败，请用补打功能打印发票信息！\n问题解决办法：在电脑“”控制面板“”里“”区域和时间“”里把系统时间修改为短时间格式【YYYY/MM/DD H:MM】。", "提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("开具发票时发生异常：" + ex.Message);
            }
        }
        /// <summary>
        /// 保存到服务器
        /// </summary>
        private bool SaveToServer(List<Pmxx> lst, wlfp_fpk_zhty item)
        {
            // Every path that returns true shows a message first, so callers just return on true.
            try
            {
                // GetALLPMXX swallows its own exceptions and then returns an empty list,
                // so an empty list is rejected here before anything is sent.
                if (lst == null || lst.Count < 1)
                {
                    MessageBox.Show("获取发票明细信息失败，请确认发票明细信息输入正确！");
                    return true;
                }
                // BussSend is built on the shared session selfInfo passed by reference; bl carries
                // the request, and bussid selects the server operation.
                BussSend bs = new BussSend(ref selfInfo);
                BussStruct bl = new BussStruct();
                bl.bussid = "11634";
                // datacol describes three blocks, each named by its first entry: user id, invoice
                // header columns and item row columns; every data row below starts with one of
                // these block names and lists values in the same column order.
                bl.datacol = new string[3][];
                bl.datacol[0] = new string[] { "as_userid" };
                bl.datacol[1] = new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" };
                bl.datacol[2] = new string[] { "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" };
                // One slot for the user id, one for the header, one per item row and one separator
                // between neighbouring item rows: 3 rows need 3*2-1+2 = 7 slots, filled as 0 user,
                // 1 header, 2 row, 3 separator, 4 row, 5 separator, 6 row.
                bl.data = new string[lst.Count * 2 - 1 + 2][];
                bl.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                // Header values follow datacol[1] in order; SL, SE and CDEJE are written with two
                // decimals, HJJE with the default decimal format, and both date columns are filled
                // from BCRQ as yyyyMMddHHmmss.
                bl.data[1] = new string[] { "as_fpxx", item.FPDM, item.FPHM, item.FPZLBM, item.SWJGDM, item.SWJGMC, item.NSRBM, item.FPZT, item.FKFMC, item.FKFZJLX, item.FKFZJHM, item.ZBRBZ, item.SKFMC, item.SKFZJLX, item.SKFZJHM, item.SKFLXDH, item.FBRBZ, item.HJJE.ToString(), item.HJDX, item.SL.ToString("0.00"), item.SE.ToString("0.00"), item.WSPZH, item.BZ, item.KPR, item.BCRQ.ToString("yyyyMMddHHmmss"), item.BCRQ.ToString("yyyyMMddHHmmss"), item.DRCS.ToString(), item.USERID, item.USERNAME, item.MJLX, item.EXTPROP1, item.EXTPROP2, item.EXTPROP3, item.EXTPROP4, item.EXTPROP5, item.SBM, item.GSDJH, item.SWDJH, item.ZHG, item.XHG, item.JFD, item.YSGJ, item.SHKHSJ, item.HBLX, item.SKDWDZ, item.FKDWDZ, item.CDEJE.ToString("0.00")};
                // j starts after the two fixed slots and advances once per separator and once per
                // row, so the array is filled exactly to its end.
                for (int i = 0, j = 2; i < lst.Count; i++)
                {
                    if (i > 0) bl.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                    // Each row sends its serial, the header's code and number, name, item code,
                    // quantity, price, amount, tax item code and Cdeje with two decimals; columns
                    // not used here get a single space or TI_SHI_NUM.
                    bl.data[j++] = new string[] { "as_fpmx", lst[i].Iserial.ToString(), item.FPDM, item.FPHM, lst[i].Pmmc, lst[i].Pmdm, " ", " ", lst[i].Number.ToString(), lst[i].Price.ToString(), " ", lst[i].Je.ToString(), " ", TI_SHI_NUM, TI_SHI_NUM, " ", " ", " ", lst[i].Zmdm, lst[i].Cdeje.ToString("0.00") };
                }
                // MsgSend sends the request to the configured server address and port and returns
                // the reply; a retmsg of exactly 'ok' is the only success.
                BussStruct bs_rev = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bl);
                if (bs_rev.retmsg != "ok")
                {
                    // A reply starting with 'err' plus the column separator has that prefix cut
                    // off before display, so only the server's text is shown; any other reply is
                    // shown whole.
                    if (bs_rev.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    {
                        MessageBox.Show("发票保存失败：" + bs_rev.retmsg.Substring(3 + BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("发票保存失败：" + bs_rev.retmsg);
                    }
                    return true;
                }
                // false tells the caller to go on with the local save and printing.
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存至服务器时发生异常!" + ex.Message);
                return true;
            }
        }

        /// <summary>
        /// 打印函数
        /// </summary>
        private void PrintPage()
        {
            try
            {
                // optype 0 shows a tip dialog and then prints; optype 1 shows the tip dialog built
                // with argument 4 and prints nothing; any other value does nothing.
                if (optype == 0)
                {
                    Brivonor.Util.frmTips f = new Brivonor.Util.frmTips();
                    f.ShowDialog();
                    // The page handler is attached only for this print and removed in finally, so
                    // repeated prints do not stack handlers on the shared printDocument1 and run
                    // the page drawing more than once.
                    selfInfo.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                    try
                    {
                        selfInfo.printDocument1.Print();
                    }
                    finally
                    {
                        selfInfo.printDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                    }
                }
                else if (optype == 1)
                {
                    Brivonor.Util.frmTips f = new Brivonor.Util.frmTips(4);
                    f.ShowDialog();
                }
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                // A missing or invalid printer gets its own message, and any other print error
                // falls to the next catch; neither undoes the saves that already ran.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }


        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the main tab whose key is this control's Name.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);

        }
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The template's tax authority code, invoice kind and name come from the first
                // three cells of the current row; with no current row this throws and the catch
                // shows the error. The local fpzlbm hides the field of the same name within this
                // method.
                string swjgdm = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[0].Value.ToString();
                string fpzlbm = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[1].Value.ToString();
                string name = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[2].Value.ToString();
                DialogResult dr = MessageBox.Show("您确定删除【" + name + "】模版？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Only a result above zero removes the grid row, keeping the grid in step with
                    // what was deleted.
                    if (WlfpBIZ.DeleteMB(swjgdm, fpzlbm, selfInfo.Kpy_ccode) > 0)
                    {
                        dgvShowMB.Rows.RemoveAt(dgvShowMB.CurrentRow.Index);
                        MessageBox.Show("删除成功！");
                    }
                    else
                    {
                        MessageBox.Show("删除失败！\n有可能该模版是其他人创建，您没权限删除！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除模版时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Builds one Pmxx per visible, filled row of the five on the panel, reading name, price,
        /// quantity, amount, tax item code and item code; when Sdhbz is '1' it also works out each
        /// row's Cdeje by drawing down the matching fpmx entries, which it changes in place.
        /// </summary>
        private List<Pmxx> GetALLPMXX(List<Brivonor.Entity.Model.Wlfp.ZS_TEMPWLFPXX> fpmx)
        {
            List<Pmxx> lst = new List<Pmxx>();
            try
            {
                Pmxx item = null;
                for (int i = 1; i <= 5; i++)
                {
                    TextBox p = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                    TextBox dj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + i, false)[0];
                    TextBox sl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + i, false)[0];
                    TextBox je = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + i, false)[0];
                    TextBox zmdm = (TextBox)panelKJTYJDFP.Controls.Find("txtZMDM" + i, false)[0];
                    TextBox pmbm = (TextBox)panelKJTYJDFP.Controls.Find("txtPMBM" + i, false)[0];
                    TextBox txMx = (TextBox)panelKJTYJDFP.Controls.Find("txMx" + i, false)[0];
                    // A row counts only if its name is non-empty, not the placeholder and visible;
                    // unlike the save methods, text colour is not tested here.
                    if (p.Text.Trim().Length > 0 && !p.Text.Trim().Equals(TI_SHI) && p.Visible)
                    {
                        item = new Pmxx();
                        item.Pmmc = p.Text.Trim();
                        if (txMx.Text.Trim().Length > 0)
                        {
                            // Text in txMx is appended after a space, so name 'Fee' with detail
                            // 'extra' becomes 'Fee extra'.
                            item.Pmmc += " " + txMx.Text.Trim();
                        }
                        // Price and quantity are rounded to two decimals by formatting with '0.00'
                        // and converting back, so 3.5 becomes 3.50.
                        item.Price = Convert.ToDecimal(decimal.Parse(dj.Text.Trim()).ToString("0.00"));
                        // With optype 1 price and amount are negated, so price 10 and amount 20
                        // are stored as -10 and -20; quantity keeps its sign. An optype other than
                        // 0 or 1 leaves Je unset.
                        if (optype==1)
                        {
                            item.Price = -Convert.ToDecimal(decimal.Parse(dj.Text.Trim()).ToString("0.00"));
                        }
                        item.Number = Convert.ToDecimal(decimal.Parse(sl.Text.Trim()).ToString("0.00"));
                        if (optype==0)
                        {
                            item.Je = decimal.Parse(je.Text.Trim());
                        }
                        else if (optype == 1)
                        {
                            item.Je = -decimal.Parse(je.Text.Trim());
                        }
                        item.Zmdm = zmdm.Text;
                        item.Pmdm = pmbm.Text;
                        // With optype 1 the item code is replaced by TI_SHI_NULL.
                        if (optype == 1)
                        {
                            item.Pmdm = TI_SHI_NULL;
                        }
                        // Each fpmx entry with the same Zmdm is drawn down: if its Syxkje exceeds
                        // the amount it just loses that amount; otherwise Cdeje gets the excess,
                        // Sycdeje drops by it and Syxkje becomes TI_SHI_ONE_NUM. Example: Syxkje
                        // 100 with rows of 30 then 90 leaves Syxkje 70, then gives Cdeje 20 and
                        // lowers Sycdeje by 20.
                        if (selfInfo.Sdhbz.Equals("1"))
                        {
                            foreach (ZS_TEMPWLFPXX zm in fpmx)
                            {
                                if (zm.Zmdm.Equals(item.Zmdm))
                                {
                                    if (zm.Syxkje > item.Je)
                                    {
                                        zm.Syxkje = zm.Syxkje - item.Je;
                                        item.Cdeje = TI_SHI_ONE_NUM;
                                    }
                                    else
                                    {
                                        item.Cdeje = item.Je - zm.Syxkje;
                                        zm.Sycdeje = zm.Sycdeje + zm.Syxkje - item.Je;
                                        zm.Syxkje = TI_SHI_ONE_NUM;
                                    }
                                }
                            }
                        }
                        else
                        {
                            item.Cdeje = TI_SHI_ONE_NUM;
                        }
                        // Iserial is the row slot, not a running count, so filling rows 1 and 3
                        // gives serials 1 and 3.
                        item.Iserial = i;
                        lst.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown only when WlfpBIZ.AAA is set. The rows built so far are
                // dropped, so an empty list is returned.
                lst.Clear();
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return lst;
        }
        /// <summary>
        /// 设置打印数据
        /// </summary>
        private void SetPrintData(List<Pmxx> lst)
        {
            try
            {
                // A fresh print model replaces the invoice field on each call, filled from the
                // form's current text and the given rows; both save paths call this before saving,
                // so the model is set when PrintPage runs. On error only a message is shown and
                // the model may be partly filled.
                invoice = new InvoiceModelImp_ptzhtyfp();
                invoice.Date_year = txtKPRQ.Text.Trim();
                invoice.Nsrbm = selfInfo.Nsr_sbh;
                invoice.Fphm = txtFPHM.Text.Trim();
                invoice.Jddm = txtJDDM.Text.Trim();
                invoice.Jdhm = txtJDHM.Text.Trim();
                invoice.Swjgmc = txtSWJGMC.Text.Trim();
                invoice.Fkfmc = txtFKDW.Text.Trim();
                invoice.Skfdmmc = txtSKDW.Text.Trim();
                invoice.Skfdm = txtSBH.Text.Trim();
                invoice.Hjjedx = txtHJDX.Text.Trim();
                invoice.Hjjexx = txtHJXX.Text.Trim();
                invoice.Kpyname = txtKPR.Text.Trim();
                // Remarks still showing the placeholder become TI_SHI_ONE_NULL; otherwise the
                // untrimmed text is used.
                invoice.Bz = txtBZ.Text.Trim().Equals(TI_SHI) ? TI_SHI_ONE_NULL : txtBZ.Text;
                invoice.Hy = cboHYFL.SelectedItem.ToString();
                invoice.Pmxxb = lst;
            }
            catch (Exception ex)
            {
                MessageBox.Show("设置打印数据时发生错误！" + ex.Message);
            }
        }
    }
}
