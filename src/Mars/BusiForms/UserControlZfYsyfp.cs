/*
 * Voids transport-industry invoices for the logged-in issuer and shows the voided invoice's
 * details on the invoice image panel. The operator picks an invoice code, which loads that code's
 * numbers; choosing or entering a number calls Getfpstate, which sets ZF_BZ to 1 (issued invoice
 * loaded by BindData), 2 (blank number range) or 3 (single blank invoice), or resets through
 * InitPage. The [作废] label runs zf_click, which calls Getfpstate again, sends the matching request
 * to the server and then records the void locally through ZfChBIZ. ZF_BZ, zhty and list are the
 * shared state between these steps; InitPage clears all three, and any edit to either combo resets
 * ZF_BZ to 0.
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
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;

namespace Mars.BusiForms
{
    public partial class UserControlZfYsyfp : UserControl
    {
        /// <summary>
        /// Copies the user's issuer code and operator code into fields before InitPage, because the
        /// helpers they reach read nsrbm and ccode rather than selfInfo. The handlers are wired
        /// after InitPage, so the first reset runs with no handlers attached.
        /// </summary>
        public UserControlZfYsyfp(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();
            nsrbm = selfInfo.Nsrbm;
            ccode = selfInfo.Kpy_ccode;
            InitPage();
            // Only the top bar's controls (panelTMiddle) get handlers here; the labels on the
            // invoice panel below stay passive.
            foreach (Control ctl in panelTMiddle.Controls)
            {
                // Every label in the bar gets zf_click, which ignores all but lblSave, so only the
                // [作废] label starts a void.
                if (ctl is Label)
                {
                    ((Label)ctl).Click += new EventHandler(zf_click);
                }
                // picSave is the only picture box in the bar, so pb_click is attached to it alone.
                if (ctl is PictureBox)
                {
                    ((PictureBox)ctl).Click += new EventHandler(pb_click);
                }
                // Labels also get c_click, which only refreshes fpdm and fphm for them; its
                // checkbox branch filters labels out.
                if (ctl is Label)
                {
                    ((Label)ctl).Click += new EventHandler(c_click);
                }
                // Both combos share these three handlers, and each handler tells the code combo
                // from the number combo by control Name.
                if (ctl is ComboBox)
                {
                    ctl.KeyUp += new KeyEventHandler(ct_KeyUp);
                    ((ComboBox)ctl).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                    ctl.TextChanged += new EventHandler(c_TextChanged);
                }
                if (ctl is CheckBox)
                {
                    ((CheckBox)ctl).Click += new EventHandler(c_click);
                }
            }
        }

        /// <summary>
        /// Refreshes fpdm and fphm from the combos on every bar click. Toggling chbZFLX switches
        /// between voiding one invoice and voiding a blank range.
        /// </summary>
        private void c_click(object sender, EventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                if (sender.GetType().Name.Equals("CheckBox"))
                {
                    CheckBox chb = (CheckBox)sender;
                    if (chb.Name.Equals("chbZFLX"))
                    {
                        // Checked shows the end-number box and empties the number list, so a blank
                        // range's start number must be typed in. Unchecked hides the box and
                        // clears it, so Getfpstate will not take the range path. Both branches set
                        // ZF_BZ to 0, so the state has to be worked out again.
                        if (chbZFLX.Checked)
                        {
                            lblfpzh.Visible = true;
                            txtZFFPZH.Visible = true;
                            ZF_BZ = 0;
                            cboZFFPHM.Items.Clear();
                        }
                        else
                        {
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
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Any text change in either combo drops the current state. zf_click calls Getfpstate
        /// before acting, so a stale state is never used.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ZF_BZ = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("作废发票号码发生改变时发生异常：" + ex.Message);
                _log.Error("作废发票号码发生改变时发生异常：" + ex);
            }
        }

        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    // Picking a number from the list checks that invoice straight away.
                    if (cbo.Name.Equals("cboZFFPHM"))
                    {
                        Getfpstate();
                    }
                    // A new code clears the number list first, so numbers from the previous code
                    // cannot be chosen with it.
                    if (cbo.Name.Equals("cboZFFPDM"))
                    {
                        cboZFFPHM.Items.Clear();
                        fpdm = cboZFFPDM.Text.ToString().Trim();
                        if (fpdm.Length > 0)
                        {
                            // time is the month pattern built in UserControlZfYsyfp_Load. Each
                            // returned row adds its fphm column as one entry; an empty code or an
                            // empty result leaves the list empty.
                            DataTable dt = zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    cboZFFPHM.Items.Add(dr["fphm"].ToString());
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
        /// Lets a typed number be checked without using the list.
        /// </summary>
        private void ct_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                // The check runs only when the number combo holds exactly 8 characters (its
                // MaxLength) and the released key has KeyValue 13, the Enter key. Typing 7 digits
                // and pressing Enter does nothing.
                if (cboZFFPHM.Text.Length == 8 && e.KeyValue == 13 && sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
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

        private void pb_click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox pb = (PictureBox)sender;
                    // The tab is closed only for a picture box named pictureBoxClose; it is found
                    // by this control's Name in the main tab control.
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
            }
        }

        /// <summary>
        /// Voids according to the state Getfpstate leaves in ZF_BZ. Each branch asks for
        /// confirmation, sends a server request and returns early on a non-"ok" reply, and records
        /// the void locally only after the server accepted it. When ZF_BZ is 0 nothing happens and
        /// no message is shown.
        /// </summary>
        private void zf_click(object sender, EventArgs e)
        {
            try
            {
                if (!sender.GetType().Name.Equals("Label"))
                {
                    return;
                }
                Label lbl = (Label)sender;
                if (!lbl.Name.Equals("lblSave"))
                {
                    return;
                }
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                string zfzh = txtZFFPZH.Text.ToString().Trim();
                DialogResult result = DialogResult.No;
                // The state is always recomputed here, so a void never rests on what the operator
                // last selected or typed.
                Getfpstate();

                // State 1 means BindData has loaded an issued invoice with its detail rows; the
                // void status "2" is written onto the loaded record.
                if (ZF_BZ == 1 && zhty != null && list != null)
                {
                    zhty.FPZT = "2";
                    result = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                    // The void time comes from zfbiz.Getzfrq applied to the current time,
                    // formatted as 14 digits (year down to second). The two blank-invoice branches
                    // format the current time directly.
                    string zfrq = string.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                    BussSend send = new BussSend(ref selfInfo);
                    BussStruct bs = new BussStruct();
                    bs.bussid = "76129";
                    // datacol names each parameter and data holds name-value pairs in the same
                    // order; request 76129 carries operator code, invoice code, number, status,
                    // issuer name and void time.
                    bs.datacol = new string[][]
                    {
                        new string[] { "as_userid" },
                        new string[] { "as_fpdm" },
                        new string[] { "as_fphm" },
                        new string[] { "as_fpzt" },
                        new string[] { "as_kpr" },
                        new string[] { "as_zfrq" }
                    };
                    bs.data = new string[][]
                    {
                        new string[] { "as_userid", selfInfo.Kpy_ccode },
                        new string[] { "as_fpdm", zhty.FPDM },
                        new string[] { "as_fphm", zhty.FPHM },
                        new string[] { "as_fpzt", zhty.FPZT },
                        new string[] { "as_kpr", selfInfo.Kpy_cname },
                        new string[] { "as_zfrq", zfrq }
                    };
                    // The reply's retmsg is "ok" on success. Otherwise, when it starts with "err"
                    // followed by BussStruct.sep_col, only the text after that prefix is shown.
                    BussStruct ret = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs);
                    if (ret.retmsg != "ok")
                    {
                        if (ret.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                        {
                            MessageBox.Show("发票作废失败：" + ret.retmsg.Substring(3 + BussStruct.sep_col.Length));
                        }
                        else
                        {
                            MessageBox.Show("发票作废失败：" + ret.retmsg);
                        }
                        return;
                    }
                    // The authorisation copy is updated only when the invoice has detail rows; the
                    // local insert below runs either way.
                    if (list.Count > 0)
                    {
                        BussStruct auth = new BussStruct();
                        auth.datacol = new string[][]
                        {
                            new string[] { "as_userid" },
                            new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt",
                                "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz",
                                "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid",
                                "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm",
                                "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" },
                            new string[] { "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj",
                                "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5",
                                "zmdm", "cdeje" }
                        };
                        // Holds the operator row, one header row, the detail rows and a separator
                        // between neighbouring details. For 3 details the size is 3*2-1+2 = 7:
                        // userid, fpxx, d0, sep, d1, sep, d2.
                        auth.data = new string[list.Count * 2 - 1 + 2][];
                        auth.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                        // Values match the as_fpxx column names by position, so adding a column
                        // means inserting its value at the same index.
                        auth.data[1] = new string[]
                        {
                            "as_fpxx", zhty.FPDM, zhty.FPHM, zhty.FPZLBM, selfInfo.Nsr_swjgdm, selfInfo.Nsr_swjgmc,
                            zhty.NSRBM, zhty.FPZT, zhty.FKFMC, zhty.FKFZJLX, zhty.FKFZJHM, zhty.ZBRBZ, zhty.SKFMC,
                            zhty.SKFZJLX, zhty.SKFZJHM, zhty.SKFLXDH, zhty.FBRBZ, zhty.HJJE.ToString(), zhty.HJDX,
                            zhty.SL.ToString(), zhty.SE.ToString(), zhty.WSPZH, zhty.BZ, zhty.KPR,
                            zhty.BCRQ.ToString("yyyyMMddHHmmss"), zhty.BCRQ.ToString("yyyyMMddHHmmss"),
                            zhty.DRCS.ToString(), zhty.USERID, zhty.USERNAME, zhty.MJLX, zhty.EXTPROP1, zhty.EXTPROP2,
                            zhty.EXTPROP3, zhty.EXTPROP4, zhty.EXTPROP5, zhty.SBM, zhty.GSDJH, zhty.SWDJH, zhty.ZHG,
                            zhty.XHG, zhty.JFD, zhty.YSGJ, zhty.SHKHSJ, zhty.HBLX, zhty.SKDWDZ, zhty.FKDWDZ,
                            zhty.CDEJE.ToString()
                        };
                        int row = 2;
                        for (int i = 0; i < list.Count; i++)
                        {
                            // A separator row comes before every detail except the first, so row
                            // advances by two per detail after the first.
                            if (i > 0)
                            {
                                auth.data[row++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                            }
                            // Fields this form does not hold are sent as a single space; the 20
                            // values line up with the 20 as_fpmx names.
                            auth.data[row++] = new string[]
                            {
                                "as_fpmx", list[i].ISERIAL.ToString(), zhty.FPDM, zhty.FPHM, list[i].XMMC, " ", " ", " ",
                                list[i].MJ.ToString(), list[i].DJ.ToString(), " ", list[i].JE.ToString(), " ", " ", " ",
                                " ", " ", " ", list[i].ZMDM, list[i].CDEJE.ToString()
                            };
                        }
                        selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(auth, "2", "0");
                    }
                    zhty.BCRQ = Sys_Timer.CurTime;
                    // Mode 2 is the issued-invoice void; it gets no end number. The page resets
                    // only when the insert returns -1 or more.
                    int count = zfbiz.InsertTyjdfp(zhty, list, 2, zhty.FPDM, zhty.FPHM, null, selfInfo.Sdhbz);
                    if (count > -1)
                    {
                        MessageBox.Show("发票作废成功！");
                        InitPage();
                    }
                }
                else if (ZF_BZ == 2)
                {
                    // The blank range has no issued record, so a record is built from code, start
                    // number and invoice kind; list is set to null because a blank invoice has no
                    // details.
                    zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                    list = null;
                    string zfrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                    result = MessageBox.Show("确定要作废" + fphm + "—" + zfzh + "空白发票段吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                    BussSend send = new BussSend(ref selfInfo);
                    BussStruct bs = new BussStruct();
                    // Request 72109 sends the range as start number (as_fpqh) and end number
                    // (as_fpzh) instead of a single number and status.
                    bs.bussid = "72109";
                    bs.datacol = new string[][]
                    {
                        new string[] { "as_userid" },
                        new string[] { "as_fpdm" },
                        new string[] { "as_fpqh" },
                        new string[] { "as_fpzh" },
                        new string[] { "as_kpr" },
                        new string[] { "as_zfrq" }
                    };
                    bs.data = new string[][]
                    {
                        new string[] { "as_userid", selfInfo.Kpy_ccode },
                        new string[] { "as_fpdm", fpdm },
                        new string[] { "as_fpqh", fphm },
                        new string[] { "as_fpzh", zfzh },
                        new string[] { "as_kpr", selfInfo.Kpy_cname },
                        new string[] { "as_zfrq", zfrq }
                    };
                    BussStruct ret = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs);
                    if (ret.retmsg != "ok")
                    {
                        if (ret.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                        {
                            MessageBox.Show("发票作废失败：" + ret.retmsg.Substring(3 + BussStruct.sep_col.Length));
                        }
                        else
                        {
                            MessageBox.Show("发票作废失败：" + ret.retmsg);
                        }
                        // Unlike the other two branches, a rejected range void also resets the
                        // page.
                        InitPage();
                        return;
                    }
                    // The range is stored with mode 3, the same mode as a single blank void, and
                    // is told apart by the non-null end number zfzh.
                    int count = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zfzh, selfInfo.Sdhbz);
                    if (count > -1)
                    {
                        MessageBox.Show(fphm + "—" + zfzh + "空白发票作废成功！");
                        InitPage();
                    }
                }
                else if (ZF_BZ == 3)
                {
                    // State 3 is a single blank invoice: as with the range, a bare record is built
                    // and the details are cleared.
                    zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                    list = null;
                    string zfrq = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                    result = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                    BussSend send = new BussSend(ref selfInfo);
                    BussStruct bs = new BussStruct();
                    // Same request as the issued-invoice void, but the status sent is whatever
                    // Bind_zhty_kbfpxx put in FPZT.
                    bs.bussid = "76129";
                    bs.datacol = new string[][]
                    {
                        new string[] { "as_userid" },
                        new string[] { "as_fpdm" },
                        new string[] { "as_fphm" },
                        new string[] { "as_fpzt" },
                        new string[] { "as_kpr" },
                        new string[] { "as_zfrq" }
                    };
                    bs.data = new string[][]
                    {
                        new string[] { "as_userid", selfInfo.Kpy_ccode },
                        new string[] { "as_fpdm", zhty.FPDM },
                        new string[] { "as_fphm", zhty.FPHM },
                        new string[] { "as_fpzt", zhty.FPZT },
                        new string[] { "as_kpr", selfInfo.Kpy_cname },
                        new string[] { "as_zfrq", zfrq }
                    };
                    BussStruct ret = send.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref bs);
                    if (ret.retmsg != "ok")
                    {
                        if (ret.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                        {
                            MessageBox.Show("发票作废失败：" + ret.retmsg.Substring(3 + BussStruct.sep_col.Length));
                        }
                        else
                        {
                            MessageBox.Show("发票作废失败：" + ret.retmsg);
                        }
                        return;
                    }
                    // The end number is read again from the text box; in this state it is empty or
                    // equal to the start number, because otherwise Getfpstate would have chosen
                    // state 2.
                    zfzh = txtZFFPZH.Text.ToString().Trim();
                    int count = zfbiz.InsertTyjdfp(zhty, list, 3, zhty.FPDM, zhty.FPHM, zfzh, selfInfo.Sdhbz);
                    if (count > -1)
                    {
                        MessageBox.Show("发票作废成功！");
                        InitPage();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the void flow is logged and shown with its full text, and the
                // page is left as it was.
                _log.Error("作废发票失败！" + ex);
                MessageBox.Show("作废发票失败！" + ex.ToString());
            }
        }

        /// <summary>
        /// Sets ZF_BZ from the code, number and end number on screen, and resets the page whenever
        /// the invoice cannot be voided. It is called on list selection, on Enter after 8 digits,
        /// and at the start of every void.
        /// </summary>
        private void Getfpstate()
        {
            try
            {
                fpdm = cboZFFPDM.Text.ToString().Trim();
                fphm = cboZFFPHM.Text.ToString().Trim();
                fpzh = txtZFFPZH.Text.ToString().Trim();
                // A result of 0 from the first check resets the page with no message of its own
                // here.
                if (zfbiz.YZ_FPGS(fpdm, fphm, this.Name, fpzlbm, 2) == 0)
                {
                    InitPage();
                    return;
                }
                // A non-empty end number different from the start means a range void, checked only
                // by YZ_FPZH. With start 00000010 and end 00000020 this gives ZF_BZ 2 if the check
                // passes; an end of 00000010 falls through to the single-invoice checks.
                if (fpzh.Length > 0 && fphm != fpzh)
                {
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
                // state 1 means the invoice has been issued and 0 means it has not; any other
                // value ends in a silent reset below.
                int state = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, this.Name, fpzlbm, 2, 0);
                // An issued invoice cannot be voided as blank, so having the blank box checked
                // with state 1 is refused.
                if (state == 1 && chbZFLX.Checked)
                {
                    MessageBox.Show("该张发票已开具,不能空白作废!");
                    InitPage();
                    return;
                }
                if (state == 1)
                {
                    zhty = new wlfp_fpk_zhty();
                    list = new List<wlfp_fpmx_zhty>();
                    // Fresh objects are passed in and the returned ones are kept. BindData then
                    // sets ZF_BZ to 1 only if both are non-null.
                    zhty = zfbiz.select_ZHTY(fpdm, fphm, zhty, selfInfo, this.Name, fpzlbm, 2);
                    list = zfbiz.select_ZHTYMX(fpdm, fphm, list, selfInfo, this.Name, fpzlbm, 2);
                    BindData(zhty, list);
                    return;
                }
                // An unissued number with the blank box checked becomes a single blank void.
                if (state == 0 && chbZFLX.Checked)
                {
                    ZF_BZ = 3;
                }
                else
                {
                    // Without the blank box, an unissued number cannot be voided.
                    if (state == 0 && !chbZFLX.Checked)
                    {
                        MessageBox.Show("该发票未开具！");
                        InitPage();
                        return;
                    }
                    InitPage();
                }
            }
            catch (Exception ex)
            {
                // A failure here only logs; ZF_BZ set to 0 makes the following zf_click do
                // nothing.
                ZF_BZ = 0;
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the page to its empty state: no void state, no loaded invoice, blank-invoice
        /// mode off and invoice fields blank. It runs at construction, after each void and after
        /// each refused check.
        /// </summary>
        private void InitPage()
        {
            try
            {
                ZF_BZ = 0;
                zhty = null;
                list = null;
                // Setting Checked in code does not raise Click, so c_click does not run here; the
                // end-number controls are hidden directly below.
                chbZFLX.Checked = false;
                lblfpzh.Visible = false;
                txtZFFPZH.Visible = false;
                txtZFFPZH.Text = TI_SHI_NULL;
                picSave.Enabled = true;
                lblSave.Enabled = true;
                txtBZ.Text = "";
                lsvPM.Visible = false;
                // The number on screen is removed from the list on every reset, so a voided number
                // cannot be picked again. The same happens after a refused check.
                if (cboZFFPHM.Text.Trim().ToString() != "")
                {
                    cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
                }
                // Clears every control on the invoice panel whose Name starts with "lbl",
                // including lblzfczsm; label3 keeps its caption. Each name there has at least 3
                // characters, so Substring does not throw.
                foreach (Control ctl in panelysyfp.Controls)
                {
                    if (ctl.Name.Substring(0, 3).Equals("lbl"))
                    {
                        ctl.Text = TI_SHI_NULL;
                    }
                }
                // Runs after the clearing loop, because the loop also blanks lblzfczsm and this
                // call fills it again.
                zfbiz.Getczsm(lblzfczsm, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化页面发生异常：" + ex.Message);
                _log.Error("初始化页面发生异常：" + ex);
            }
        }

        /// <summary>
        /// Copies the loaded invoice onto the labels placed over the background invoice image and
        /// lists its details. ZF_BZ is set to 1 only at the end, so a failure midway leaves it at
        /// 0.
        /// </summary>
        private void BindData(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list)
        {
            try
            {
                // A null record or a null detail list leaves the page untouched and ZF_BZ
                // unchanged.
                if (zhty != null && list != null)
                {
                    lsvPM.Visible = true;
                    lblFPDM.Text = zhty.FPDM;
                    lblFPHM.Text = zhty.FPHM;
                    // EXTPROP3 goes through WlfpBIZ.JQ_HYMC for the industry label; a null
                    // EXTPROP3 throws and ends in the catch below.
                    lblHY.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());
                    lblKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                    lblFKDW.Text = zhty.FKFMC;
                    lblTDH.Text = zhty.WSPZH;
                    // The machine-printed number label shows the same value as the invoice number.
                    lblJDHM.Text = zhty.FPHM;
                    lblYSGJ.Text = zhty.YSGJ;
                    lblKHSJ.Text = zhty.SHKHSJ;
                    lblZHG.Text = zhty.ZHG;
                    lblXHG.Text = zhty.XHG;
                    lblJFD.Text = zhty.JFD;
                    txtBZ.Text = zhty.BZ;
                    lblHJDX.Text = zhty.HJDX;
                    // Keeps the part of HBLX before its first '-' and appends two spaces and the
                    // total. HBLX "AB-CD" with HJJE 100 shows "AB  100"; with no '-' the whole
                    // HBLX is kept.
                    lblHJXX.Text = zhty.HBLX.Split('-')[0] + "  " + Convert.ToString(zhty.HJJE);
                    lblGSDJH.Text = zhty.GSDJH;
                    lblSWDJH.Text = zhty.SWDJH;
                    lblZD.Text = zhty.KPR;
                    lblKHYHMC.Text = zhty.EXTPROP4;
                    lblKHYHZH.Text = zhty.EXTPROP5;
                    lsvPM.Items.Clear();
                    // The list is cleared first so details do not pile up across lookups. Each
                    // detail becomes one row, name in the first column and amount in the second.
                    for (int i = 0; i < list.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item.SubItems[0].Text = list[i].XMMC.ToString();
                        item.SubItems.Add(list[i].JE.ToString());
                        lsvPM.Items.Add(item);
                    }
                    ZF_BZ = 1;
                }
            }
            catch (Exception ex)
            {
                // The reset comes before the message box so the half-filled invoice is not left on
                // screen behind it.
                InitPage();
                MessageBox.Show("绑定数据发生异常：" + ex.Message);
                _log.Error("绑定数据发生异常：" + ex);
            }
        }

        /// <summary>
        /// Builds the month pattern used to list numbers for a code and fills the code list. If
        /// loading fails the whole panel is disabled.
        /// </summary>
        private void UserControlZfYsyfp_Load(object sender, EventArgs e)
        {
            try
            {
                // The code combo is moved back to the same position the designer gives it.
                cboZFFPDM.Location = new Point(227, 5);
                int year = Sys_Timer.CurTime.Year;
                int month = Sys_Timer.CurTime.Month;
                // Months are padded to two digits: month 3 gives year followed by "-03%", month 11
                // gives year followed by "-11%". This replaces the short-date string time held
                // since construction.
                if (month >= 10)
                {
                    time = year + "-" + month + "%";
                }
                else
                {
                    time = year + "-0" + month + "%";
                }
                // Invoice kind fpzlbm is fixed at "50". The code combo is passed in both combo
                // parameters.
                if (!zfbiz.LoadFPDM(fpzlbm, nsrbm, ccode, cboZFFPDM, cboZFFPDM, 2))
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

        /// <summary>
        /// The designer binds this to label3's Click; the body is empty, so clicking that caption
        /// has no effect.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
        }
    }
}
