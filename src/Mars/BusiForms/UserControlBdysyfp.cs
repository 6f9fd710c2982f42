/*
 * Looks up an issued invoice of type code "50" by its 12-character code and 8-character number,
 * shows it over a picture of the paper form, and reprints it. lblSave_Click drives the lookup.
 * GetFpXX first reads the local store through BdBIZ. On a miss, the record is fetched through
 * CaUtility (status ZxFp or NET_DZFP) or downloaded from the server, then parsed by GetData, saved
 * through BdBIZ.KjZhtyfp and read back by GetFpXX. The invoice field is the state that lookup and
 * printing share: GetFpXX sets it and lblPrint_Click prints it through the print document held by
 * selfInfo.
 */
namespace Mars.BusiForms
{
    using Brivonor.Bussiness;
    using Brivonor.Bussiness.Business;
    using Brivonor.Bussiness.BussPackage;
    using Brivonor.Bussiness.CA;
    using Brivonor.Bussiness.print;
    using Brivonor.Entity;
    using Brivonor.Entity.Model.Wlfp;
    using DevComponents.DotNetBar;
    using log4net;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Windows.Forms;


    public class UserControlBdysyfp : UserControl
    {
        /// <summary>
        /// Session object passed to the constructor. Lookups read its user code, Nsrbm and status,
        /// the bank fallback reads its bank name and account, and printing uses its printDocument1.
        /// It is handed to BussSend by ref, so that constructor may replace this field.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// The invoice last read from the local store, or null. lblSave_Click clears it before
        /// every valid lookup and GetFpXX fills it. lblPrint_Click refuses to print while it is
        /// null.
        /// </summary>
        private InvoiceModelImp_gjhyyfp invoice;
        private IContainer components = null;
        private Label lblPrint;
        private PictureBox pictureBoxPrint;
        private Label lblSave;
        private PictureBox pictureBoxSave;
        private Panel panelTMiddle;
        private Label label8;
        private ComboBox cboFPLX;
        private Label label7;
        private Label lblFPLX;
        private ComboBox cboKphm;
        private ComboBox cboKpdm;
        private Panel panelMain;
        private Panel panelKJJP;
        private Label lblfkdw;
        private Label lblhy;
        private Label lblkprq;
        private Label lblfphm;
        private Label lblfpdm;
        private ListView lsvpm1;
        private ColumnHeader columnHeader1;
        private Label lblfh;
        private Label lblzd;
        private Label lblzh;
        private Label lblswdjh;
        private Label lblkhyh;
        private Label lblbz;
        private Label lblhjjexx;
        private Label lblhjjedx;
        private Label lbljfd;
        private Label lblxhg;
        private Label lblzhg;
        private Label lblsh;
        private Label lblysgjmc;
        private Label lbltdh;
        private Label lblgsdjh;
        private ListView lsvpm2;
        private ColumnHeader columnHeader2;
        private Label lbljdhm;
        private Label abc;
        private Label label3;
        /// <summary>
        /// Side note shown on the form image. Load fills it through zfbiz.Getczsm.
        /// </summary>
        private LabelX lblzfczsm;
        // 发票种类编码
        private string fpzlbm = "50";
        // 获取作废错误说明格式
        private ZfChBIZ zfbiz = new ZfChBIZ();

        /// <summary>
        /// Stores the session first, so the handlers and the Load event can read it. The key wiring
        /// runs after InitializeComponent because the child controls exist only from that point.
        /// </summary>
        public UserControlBdysyfp(Brivonor.Bussiness.Controls.ClassUserInfo f)
        {
            this.selfInfo = f;
            this.InitializeComponent();
            // Hooks cl_KeyUp onto every leaf control so the function keys work wherever focus is.
            // TabControl, Panel and GroupBox are only descended into, through Login_KeyUp. The
            // combo boxes end up with both their own KeyUp handler and cl_KeyUp.
            foreach (Control control in base.Controls)
            {
                // After InitializeComponent the only direct child is panelMain, a Panel. So this
                // branch is the one taken, and Login_KeyUp does all the wiring recursively.
                if (((control is System.Windows.Forms.TabControl) || (control is Panel)) || (control is GroupBox))
                {
                    this.Login_KeyUp(control);
                }
                else
                {
                    control.KeyUp += new KeyEventHandler(this.cl_KeyUp);
                }
            }
        }

        /// <summary>
        /// Runs when the control is first loaded. It prepares an empty form image and fills the
        /// invoice code list before the user types.
        /// </summary>
        private void UserControlBdysyfp_Load(object sender, EventArgs e)
        {
            this.cboKpdm.Location = new Point(230, 4);
            // Blanks every label drawn over the invoice image, including the fixed caption abc.
            foreach (Control current in this.panelKJJP.Controls)
            {
                if (current is Label)
                {
                    current.Text = "";
                }
            }
            // Restores abc's caption, which the loop above has just blanked.
            this.abc.Text = "机打号码";
            // Runs after the blanking loop, so the text it writes is not cleared by that loop.
            this.zfbiz.Getczsm(this.lblzfczsm, 4);
            // Fills cboKpdm with the invoice codes that ILoadFPDM finds for this user and invoice
            // type "50", given an empty ArrayList and the control's Name.
            WlfpBIZ.ILoadFPDM(new ArrayList(), this.selfInfo.Kpy_ccode, this.fpzlbm, this.cboKpdm, base.Name);
            // Focusing raises cboKpdm_Enter, which selects the placeholder text so the first
            // keystroke replaces it.
            this.cboKpdm.Focus();
        }

        /// <summary>
        /// Rebuilds the number list whenever a code is picked from the list. If GetAllFphm returns
        /// null, the Rows access throws and the error is only logged, leaving the list empty.
        /// </summary>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared before the lookup, so numbers belonging to the previous code do not
                // remain if the new code has none or the lookup throws.
                this.cboKphm.Items.Clear();
                // The first column of each row is taken as an invoice number for the list.
                DataTable allFphm = BdBIZ.GetAllFphm(this.cboKpdm.Text.Trim(), this.selfInfo.Kpy_ccode, this.selfInfo.Nsrbm);
                if (allFphm.Rows.Count > 0)
                {
                    for (int i = 0; i < allFphm.Rows.Count; i++)
                    {
                        this.cboKphm.Items.Add(allFphm.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Entry point of the lookup. Besides the label click, it is reached through F2, Enter in
        /// the number box and picking a number from the list.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Lengths match the MaxLength of the two combo boxes: 12 for the code and 8 for
                // the number.
                if ((this.cboKpdm.Text.Trim().Length != 12) || (this.cboKphm.Text.Trim().Length != 8))
                {
                    // On this path the invoice field is not reset, so an invoice loaded earlier
                    // stays printable.
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                }
                else
                {
                    // Reset first so a failed or thrown lookup leaves no earlier invoice available
                    // to print.
                    this.invoice = null;
                    // The local store is tried before CaUtility and the server. If it finds the
                    // invoice, nothing else in this method runs.
                    this.GetFpXX();
                    if (this.invoice == null)
                    {
                        // Set when CaUtility returned the invoice in status "0" or "1"; it
                        // suppresses the download prompt.
                        bool flag = false;
                        // The tax device is queried only for status 2 or 3. Records with suffix
                        // "2" or "3" are reported as voided and stop the reprint. Records with "0"
                        // or "1" are loaded, and if both exist GetData runs twice. Each found
                        // record is fetched a second time to read its data.
                        if ((this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp) || (this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.NET_DZFP))
                        {
                            // FPNoJoin builds the lookup key from code, number and a one-character
                            // suffix. A retmsg of "ok" means a record with that suffix exists.
                            if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "2")).retmsg.Equals("ok"))
                            {
                                MessageBox.Show("指定发票已作废,不能补打!");
                                return;
                            }
                            if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "3")).retmsg.Equals("ok"))
                            {
                                MessageBox.Show("指定发票已作废,不能补打!");
                                return;
                            }
                            if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "0")).retmsg.Equals("ok"))
                            {
                                // GetData stores this record locally and then calls GetFpXX. As a
                                // result, invoice is set when this call returns.
                                string[][] data = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "0")).data;
                                this.GetData(data, "");
                                flag = true;
                            }
                            // When records with both "0" and "1" exist, this second GetData saves
                            // its record after the first. The invoice left on screen is whatever
                            // GetFpXX reads back last.
                            if (CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "1")).retmsg.Equals("ok"))
                            {
                                string[][] dataArray2 = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), "1")).data;
                                this.GetData(dataArray2, "");
                                flag = true;
                            }
                        }
                        // For any other status, flag stays false, so a local miss goes straight to
                        // the download prompt.
                        if (!flag && (MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            // BussSend receives selfInfo by ref, so the session it uses is the
                            // same object this control holds.
                            BussSend send = new BussSend(ref this.selfInfo);
                            BussStruct struct2 = new BussStruct();
                            // The request carries bussid 90239 with the user code, the invoice
                            // code and number, and as_getinfo "1".
                            struct2.bussid = "90239";
                            // datacol lists the parameter names and data pairs each name with its
                            // value, in the same order.
                            struct2.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpdm" }, new string[] { "as_fphm" }, new string[] { "as_getinfo" } };
                            struct2.data = new string[][] { new string[] { "as_userid", this.selfInfo.Kpy_ccode }, new string[] { "as_fpdm", this.cboKpdm.Text.Trim() }, new string[] { "as_fphm", this.cboKphm.Text.Trim() }, new string[] { "as_getinfo", "1" } };
                            // struct2 is passed by ref and the reply comes back as struct5.
                            // MsgSend is given the server address, port, Nsr_sxh and the waiting
                            // text. If struct5 itself were null, the next line would throw and the
                            // error would only be logged.
                            BussStruct struct5 = send.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, this.selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref struct2);
                            // A null reply is treated as a lost connection.
                            if (struct5.data != null)
                            {
                                // "1" tells GetData this is server data, so it checks the status
                                // row and parses dates as they arrive.
                                this.GetData(struct5.data, "1");
                            }
                            else
                            {
                                MessageBox.Show("与服务器连接断开,请检查网络！");
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Every failure in the lookup chain ends here, including the parse errors from
                // GetData. It is written to the log without any message to the user.
                _log.Error(exception);
            }
        }

        /// <summary>
        /// 获取发票信息
        /// </summary>
        private void GetFpXX()
        {
            // 获取发票信息
            this.invoice = BdBIZ.GetFpxx_gjhyyfp(this.cboKpdm.Text.Trim(), this.cboKphm.Text.Trim(), this.selfInfo.Nsrbm,
                this.selfInfo.Kpy_ccode, this.fpzlbm);

            // When nothing is found locally the labels are left as they were, so the previous
            // invoice's values stay on screen.
            if (this.invoice != null)
            {
                // 清除发票打印商品显示信息
                this.lsvpm1.Items.Clear();
                this.lsvpm2.Items.Clear();

                // 显示发票代码 号码
                this.lblfpdm.Text = this.invoice.Fpdm;
                this.lblfphm.Text = this.invoice.Fphm;
                // The machine number label shows the invoice number.
                this.lbljdhm.Text = this.invoice.Fphm;
                this.lblkprq.Text = this.invoice.Kprq;
                // getHy turns the Hyfl code into the industry text shown on the form.
                this.lblhy.Text = PrinterFactory.getHy(this.invoice.Hyfl);
                this.lblfkdw.Text = this.invoice.Fkdw;
                this.lbltdh.Text = this.invoice.Tdh;
                this.lblysgjmc.Text = this.invoice.Ysgjmc;
                this.lblsh.Text = this.invoice.Shkhsj;
                this.lblgsdjh.Text = this.invoice.Gsdjh;
                this.lblzhg.Text = this.invoice.Zhg;
                this.lblxhg.Text = this.invoice.Xhg;
                this.lbljfd.Text = this.invoice.Jfd;
                // A bank name that is empty, null or a single space is replaced by the user's bank
                // name. The account is replaced with it even if it was set. This also changes the
                // invoice object that gets printed.
                if (this.invoice.Khyh == "" || this.invoice.Khyh == null || this.invoice.Khyh == " ")
                {
                    this.invoice.Khyh = this.selfInfo.Yhmc;
                    this.invoice.Zh = this.selfInfo.Yhzh;
                }
                this.lblkhyh.Text = this.invoice.Khyh;
                this.lblzh.Text = this.invoice.Zh;
                this.lblswdjh.Text = this.invoice.Swdjh;
                this.lblbz.Text = this.invoice.Bz;
                this.lblzd.Text = this.invoice.Zd;
                // This label is blanked whatever the invoice holds.
                this.lblfh.Text = "";

                this.lblhjjedx.Text = this.invoice.Hjdx;
                // Only the part of Lx before the first '-' is kept. For example, Lx "A-B" and Hjxx
                // "100.00" give "A  100.00".
                this.lblhjjexx.Text = this.invoice.Lx.Split(new char[] { '-' })[0] + "  " + this.invoice.Hjxx;

                // Pmxx must be a List<Pmxx>. Amounts go to lsvpm2 and item names to lsvpm1 in the
                // same order, so the rows line up.
                List<Pmxx> details = (List<Pmxx>)this.invoice.Pmxx;

                // If Pmxx is null, Count throws after invoice and the labels are already set. The
                // invoice then stays assigned, and lblPrint_Click refuses it as incomplete.
                for (int i = 0; i < details.Count; i++)
                {
                    Pmxx pxx = details[i];
                    ListViewItem lvi = new ListViewItem();
                    // Amounts are formatted with decimal.ToString, which uses the current culture.
                    lvi.SubItems[0].Text = pxx.Je.ToString();
                    this.lsvpm2.Items.Add(lvi);
                }
                for (int j = 0; j < details.Count; j++)
                {
                    Pmxx pxx = details[j];

                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems[0].Text = pxx.Pmmc;

                    this.lsvpm1.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// 获取服务器端的数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="cg"></param>
        private void GetData(string[][] data, string cg)
        {
            // Only server replies (cg "1") carry a status row first. If that row is "as_return"
            // and its second field is not "1", the third field is the server's message, which is
            // shown before the invoice display is cleared. Tax device data never takes this
            // branch.
            if (cg.Equals("1") && (data[0][0] == "as_return") && (data[0][1] != "1"))
            {
                // Shows the server's own message text, taken from field 2 of the status row.
                MessageBox.Show(data[0][2].ToString());
                // No record is saved and invoice stays null from the reset in lblSave_Click, so
                // nothing can be printed from this reply.
                this.PlushData();
            }
            else
            {
                // Code and number come from the input boxes, not from data. This keeps the saved
                // record under the key that GetFpXX will read back.
                wlfp_fpk_zhty wlfp_fpk_zhty = new wlfp_fpk_zhty();
                wlfp_fpk_zhty.FPDM = this.cboKpdm.Text.Trim();
                wlfp_fpk_zhty.FPHM = this.cboKphm.Text.Trim();
                wlfp_fpk_zhty.SWJGDM = this.selfInfo.Nsr_swjgdm;
                wlfp_fpk_zhty.SWJGMC = this.selfInfo.Nsr_swjgmc;
                // Every header field is read by position from row 1, for example 0x11 = 17 for the
                // total amount. A shorter row or a non-numeric amount throws. The exception
                // reaches lblSave_Click, where it is only logged and the user sees no message.
                wlfp_fpk_zhty.FPZLBM = data[1][3].ToString();
                wlfp_fpk_zhty.NSRBM = this.selfInfo.Nsrbm;
                // Fields 0 to 2 and 4 to 6 of row 1 are not read. The code, number and taxpayer
                // come from the inputs and selfInfo instead.
                wlfp_fpk_zhty.FPZT = data[1][7].ToString();
                wlfp_fpk_zhty.FKFMC = data[1][8].ToString();
                wlfp_fpk_zhty.FKFZJLX = data[1][9].ToString();
                wlfp_fpk_zhty.FKFZJHM = data[1][10].ToString();
                wlfp_fpk_zhty.ZBRBZ = data[1][11].ToString();
                wlfp_fpk_zhty.SKFMC = data[1][12].ToString();
                wlfp_fpk_zhty.SKFZJLX = data[1][13].ToString();
                wlfp_fpk_zhty.SKFZJHM = data[1][14].ToString();
                wlfp_fpk_zhty.SKFLXDH = data[1][15].ToString();
                wlfp_fpk_zhty.FBRBZ = data[1][16].ToString();
                wlfp_fpk_zhty.HJJE = Convert.ToDecimal(data[1][0x11]);
                wlfp_fpk_zhty.HJDX = data[1][0x12].ToString();
                wlfp_fpk_zhty.SL = Convert.ToDecimal(data[1][0x13]);
                wlfp_fpk_zhty.SE = Convert.ToDecimal(data[1][20]);
                wlfp_fpk_zhty.WSPZH = data[1][0x15].ToString();
                wlfp_fpk_zhty.BZ = data[1][0x16].ToString();
                wlfp_fpk_zhty.KPR = data[1][0x17].ToString();
                if ((this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp) || (this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.NET_DZFP))
                {
                    if (!cg.Equals("1"))
                    {
                        // For tax device data (status 2 or 3, cg not "1"), row 1 field 24 is a
                        // compact yyyyMMddHHmmss string. It is cut into "yyyy-MM-dd HH:mm:ss"
                        // before parsing, so it must have at least 14 characters.
                        string[] textArray1 = new string[] { data[1][0x18].Substring(0, 4), "-", data[1][0x18].Substring(4, 2), "-", data[1][0x18].Substring(6, 2), " ", data[1][0x18].Substring(8, 2), ":", data[1][0x18].Substring(10, 2), ":", data[1][0x18].Substring(12, 2) };
                        wlfp_fpk_zhty.BCRQ = DateTime.Parse(string.Concat(textArray1));
                    }
                    else
                    {
                        // Server dates are parsed as sent, using the current culture.
                        wlfp_fpk_zhty.BCRQ = DateTime.Parse(data[1][0x18]);
                    }
                }
                else
                {
                    // Outside status ZxFp or NET_DZFP, only the server download calls GetData, so
                    // the date arrives in the server's format.
                    wlfp_fpk_zhty.BCRQ = DateTime.Parse(data[1][0x18]);
                }
                if ((this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.ZxFp) || (this.selfInfo.status == Brivonor.Bussiness.Controls.ClassNumber.inFoStatus.NET_DZFP))
                {
                    if (!cg.Equals("1"))
                    {
                        // Field 25 from the tax device is compact yyyyMMdd and becomes
                        // "yyyy-MM-dd". Only its first 8 characters are used.
                        string[] textArray2 = new string[] { data[1][0x19].Substring(0, 4), "-", data[1][0x19].Substring(4, 2), "-", data[1][0x19].Substring(6, 2) };
                        wlfp_fpk_zhty.KPRQ = DateTime.Parse(string.Concat(textArray2));
                    }
                    else
                    {
                        wlfp_fpk_zhty.KPRQ = DateTime.Parse(data[1][0x19]);
                    }
                }
                else
                {
                    wlfp_fpk_zhty.KPRQ = DateTime.Parse(data[1][0x19]);
                }
                // Convert.ToDecimal throws on an empty or non-numeric field, like the other
                // numeric fields above.
                wlfp_fpk_zhty.DRCS = Convert.ToDecimal(data[1][0x1a]);
                wlfp_fpk_zhty.USERID = data[1][0x1b].ToString();
                wlfp_fpk_zhty.USERNAME = data[1][0x1c].ToString();
                wlfp_fpk_zhty.MJLX = data[1][0x1d].ToString();
                wlfp_fpk_zhty.EXTPROP1 = data[1][30].ToString();
                wlfp_fpk_zhty.EXTPROP2 = data[1][0x1f].ToString();
                wlfp_fpk_zhty.EXTPROP3 = data[1][0x20].ToString();
                wlfp_fpk_zhty.EXTPROP4 = data[1][0x21].ToString();
                wlfp_fpk_zhty.EXTPROP5 = data[1][0x22].ToString();

                // Fields 35 to 45 carry the transport fields, so row 1 needs at least 46 entries.
                // Index 0x2d (45) is the last one read.
                wlfp_fpk_zhty.SBM = data[1][0x23].ToString();
                wlfp_fpk_zhty.GSDJH = data[1][0x24].ToString();
                wlfp_fpk_zhty.SWDJH = data[1][0x25].ToString();
                wlfp_fpk_zhty.ZHG = data[1][0x26].ToString();
                wlfp_fpk_zhty.XHG = data[1][0x27].ToString();
                wlfp_fpk_zhty.JFD = data[1][40].ToString();
                wlfp_fpk_zhty.YSGJ = data[1][0x29].ToString();
                wlfp_fpk_zhty.SHKHSJ = data[1][0x2a].ToString();
                wlfp_fpk_zhty.HBLX = data[1][0x2b].ToString();
                wlfp_fpk_zhty.SKDWDZ = data[1][0x2c].ToString();
                wlfp_fpk_zhty.FKDWDZ = data[1][0x2d].ToString();

                // Detail lines collected from data. KjZhtyfp stores them together with the header.
                List<Pmxx> list = new List<Pmxx>();
                // Detail lines can be anywhere in data. Only rows tagged "as_fpmx" count, skipping
                // separator rows whose second field is "{[rowsep]}". That second field must be an
                // integer serial number.
                for (int i = 0; i < data.Length; i++)
                {
                    // Field 0 is read on every row, including rows 0 and 1, so each row must have
                    // at least one entry.
                    if ((data[i][0] == "as_fpmx") && (data[i][1] != "{[rowsep]}"))
                    {
                        Pmxx item = new Pmxx();
                        // Field 1 holds the serial number. Convert.ToInt32 throws if it is not an
                        // integer.
                        item.Iserial = Convert.ToInt32(data[i][1].ToString());
                        // Name and amount are set only when field 4 is not blank. Otherwise Pmmc
                        // and Je keep their defaults.
                        if (data[i][4].ToString().Trim() != "")
                        {
                            item.Pmmc = data[i][4].ToString();
                            item.Je = Convert.ToDecimal(data[i][11].ToString());
                        }
                        // Fields 18 and 19 may be null, and each is copied only when present.
                        // Field 19 must parse as a decimal.
                        if (data[i][18] != null)
                        {
                            item.Zmdm = data[i][18].ToString();
                        }
                        if (data[i][19] != null)
                        {
                            item.Cdeje = Convert.ToDecimal(data[i][19].ToString());
                        }
                        // When field 6 is not blank, the line also gets the text from field 6 and
                        // a price from field 9, parsed with decimal.Parse.
                        if ((data[i][6].ToString().Trim().Length > 0) && (data[i][6].ToString().Trim() != " "))
                        {
                            item.Jsxm = data[i][6].ToString();
                            item.Price = decimal.Parse(data[i][9].ToString());
                        }
                        // Every tagged row is added in the order it appears in data, whether or
                        // not it had a name.
                        list.Add(item);
                    }
                }
                // A negative result means the download was not stored. On success the invoice is
                // read back from the local store, so the display and this.invoice always come from
                // the same saved record.
                if (BdBIZ.KjZhtyfp(wlfp_fpk_zhty, list, this.selfInfo.Kpy_ccode) < 0)
                {
                    // invoice stays null after the reset in lblSave_Click, so a failed save leaves
                    // nothing to print.
                    MessageBox.Show("下载发票到本地数据库失败！");
                }
                else
                {
                    // Reading back through GetFpXX makes the display and this.invoice reflect the
                    // record just saved.
                    this.GetFpXX();
                }
            }
        }

        /// <summary>
        /// Draws this.invoice through the shared printDocument1 that selfInfo holds.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Runs once for each page during printDocument1.Print. It reads this.invoice at that
            // moment, together with the printer name that getPrintName takes from the same
            // document.
            PrintService.printManager(this.invoice,
                PrinterFactory.getPrintName(this.selfInfo.printDocument1), e, this.selfInfo.printDocument1);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // invoice is non-null only after GetFpXX has found a record, either directly or
                // after a download.
                if (this.invoice != null)
                {
                    // The user confirms the code and number of the loaded invoice before anything
                    // is sent to the printer.
                    DialogResult result = MessageBox.Show("您是否确定要补打" + Environment.NewLine + "    发票代码:" + this.invoice.Fpdm + Environment.NewLine + "    发票号码:" + this.invoice.Fphm + Environment.NewLine + "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // If Pmxx is not a List<Pmxx>, the cast throws and the general catch below
                        // reports a print failure.
                        List<Pmxx> details = (List<Pmxx>)this.invoice.Pmxx;
                        // An invoice without detail lines is refused as incomplete.
                        if (details != null)
                        {
                            // The handler is attached only for this one Print call and removed
                            // afterwards. Because printDocument1 is shared, leaving it attached
                            // would make other screens print this invoice or stack duplicate
                            // handlers on later prints.
                            this.selfInfo.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
                            try
                            {
                                // PrintDocument.Print raises PrintPage synchronously, so the
                                // handler is still attached for every page.
                                this.selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                this.selfInfo.printDocument1.PrintPage -= new PrintPageEventHandler(this.printDocument1_PrintPage);
                            }
                        }
                        else
                        {
                            MessageBox.Show("该发票填写不完整不能打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择或填写您要补打的发票！");
                }
            }
            catch (InvalidPrinterException exception)
            {
                // Raised when the printer settings are not valid, for example when no printer is
                // installed. It must be caught before the general Exception.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + exception.Message);
            }
            catch (Exception exception2)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + exception2.Message);
            }
        }

        /// <summary>
        /// 清除发票打印图像显示数据
        /// </summary>
        private void PlushData()
        {
            // Blanks the header and total labels and clears the item names. The abc caption and
            // the side note keep their text, and this.invoice is not changed.
            this.lblfpdm.Text = "";
            this.lblfphm.Text = "";
            this.lbljdhm.Text = "";
            this.lblkprq.Text = "";
            this.lblhy.Text = "";
            this.lblfkdw.Text = "";
            this.lbltdh.Text = "";
            this.lblysgjmc.Text = "";
            this.lblsh.Text = "";
            this.lblzhg.Text = "";
            this.lblxhg.Text = "";
            this.lbljfd.Text = "";
            this.lsvpm1.Items.Clear();
            this.lblbz.Text = "";
            this.lblhjjedx.Text = "";
            this.lblhjjexx.Text = "";
            this.lblgsdjh.Text = "";
            this.lblswdjh.Text = "";
            this.lblkhyh.Text = "";
            this.lblzh.Text = "";
            this.lblzd.Text = "";
            this.lblfh.Text = "";
        }

        #region enter键控制Tab键
        /// <summary>
        /// Walks the tree depth first. Each call adds one more cl_KeyUp subscription to every leaf
        /// it reaches, so running it twice on the same tree would make the keys fire twice. An
        /// exception stops the rest of that container and is only logged.
        /// </summary>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                foreach (Control control in cl.Controls)
                {
                    if (((control is System.Windows.Forms.TabControl) || (control is Panel)) || (control is GroupBox))
                    {
                        this.Login_KeyUp(control);
                    }
                    else
                    {
                        control.KeyUp += new KeyEventHandler(this.cl_KeyUp);
                    }
                }
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Receives KeyUp from whichever wired control has focus. Keys other than F1 to F4 pass
        /// through with no effect, so Enter and the arrows are left to the combo boxes' own
        /// handlers.
        /// </summary>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 112 to 115 are F1 to F4: F1 shows help, F2 looks up the invoice, F3
                // prints, and F4 goes to lblPrintPage_Click.
                if (e.KeyValue == 112)
                {
                    MessageBox.Show("help");
                }
                if (e.KeyValue == 113)
                {
                    // The KeyEventArgs is passed on as plain EventArgs; lblSave_Click does not
                    // read it.
                    lblSave_Click(sender, e);
                }
                if (e.KeyValue == 114)
                {
                    lblPrint_Click(sender, e);
                }
                if (e.KeyValue == 115)
                {
                    lblPrintPage_Click(sender, e);
                }
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Picking a number from the list runs the lookup at once.
        /// </summary>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Adding items does not change the selection, so this runs only when an entry is
            // chosen. The lookup then uses the text in both boxes.
            lblSave_Click(sender, e);
        }

        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter loads the numbers for the typed code.
                if (e.KeyValue == 13)
                {
                    // Same lookup as cboKpdm_SelectedIndexChanged, but a null table is treated as
                    // no numbers instead of throwing.
                    this.cboKphm.Items.Clear();
                    DataTable allFphm = BdBIZ.GetAllFphm(this.cboKpdm.Text.Trim(), this.selfInfo.Kpy_ccode, this.selfInfo.Nsrbm);
                    if ((allFphm != null) && (allFphm.Rows.Count > 0))
                    {
                        for (int i = 0; i < allFphm.Rows.Count; i++)
                        {
                            this.cboKphm.Items.Add(allFphm.Rows[i][0].ToString());
                        }
                        // Focus moves on only when numbers were found, so the user can pick one
                        // right away.
                        this.cboKphm.Focus();
                    }
                    else
                    {
                        // The error text is put into the code box and selected, so the next
                        // keystroke replaces it.
                        this.cboKpdm.Text = "该代码不存在或没有对应号码段";
                        // PlushData runs after the message is placed in the code box. That text
                        // has more than 12 characters… the length check in lblSave_Click rejects
                        // it if a lookup is attempted.
                        this.cboKpdm.SelectAll();
                        this.PlushData();
                    }
                }
                // 0x27 is the Right arrow key, which moves to the number box.
                if (e.KeyValue == 0x27)
                {
                    // KeyUp fires after the arrow has already moved the caret inside the code box.
                    this.cboKphm.Focus();
                }
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on entry lets typing replace the placeholder or an earlier
            // error message.
            this.cboKpdm.SelectAll();
        }

        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the number box runs the lookup directly. cl_KeyUp is also attached here but
            // ignores Enter.
            if (e.KeyValue == 13)
            {
                this.lblSave_Click(sender, e);
            }
            // 0x25 is Left and 0x27 is Right; either one returns focus to the code box.
            if ((e.KeyValue == 0x25) || (e.KeyValue == 0x27))
            {
                this.cboKpdm.Focus();
            }
        }

        #endregion

        #region 界面相关
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            ClassTreeActive.CloseTabItem(this.selfInfo.TabControlMain, base.Name);
        }

        private void lblPrintPage_Click(object sender, EventArgs e)
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the input bar and the form picture. The labels sit at fixed pixel positions
        /// over the background image of panelKJJP. AutoScaleMode is None, so those positions are
        /// not rescaled and stay aligned with the picture.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrint = new Label();
            this.lblSave = new Label();
            this.panelTMiddle = new Panel();
            this.label8 = new Label();
            this.label7 = new Label();
            this.cboKphm = new ComboBox();
            this.pictureBoxPrint = new PictureBox();
            this.cboKpdm = new ComboBox();
            this.pictureBoxSave = new PictureBox();
            this.cboFPLX = new ComboBox();
            this.lblFPLX = new Label();
            this.panelMain = new Panel();
            this.label3 = new Label();
            this.panelKJJP = new Panel();
            this.lblzfczsm = new LabelX();
            this.lbljdhm = new Label();
            this.abc = new Label();
            this.lsvpm2 = new ListView();
            this.columnHeader2 = new ColumnHeader();
            this.lsvpm1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.lblfh = new Label();
            this.lblzd = new Label();
            this.lblzh = new Label();
            this.lblswdjh = new Label();
            this.lblgsdjh = new Label();
            this.lblkhyh = new Label();
            this.lblbz = new Label();
            this.lblhjjexx = new Label();
            this.lblhjjedx = new Label();
            this.lbljfd = new Label();
            this.lblxhg = new Label();
            this.lblzhg = new Label();
            this.lblsh = new Label();
            this.lblysgjmc = new Label();
            this.lbltdh = new Label();
            this.lblfkdw = new Label();
            this.lblhy = new Label();
            this.lblkprq = new Label();
            this.lblfphm = new Label();
            this.lblfpdm = new Label();
            this.panelTMiddle.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxPrint).BeginInit();
            ((ISupportInitialize)this.pictureBoxSave).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelKJJP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = Color.Transparent;
            this.lblPrint.Cursor = Cursors.Hand;
            this.lblPrint.ForeColor = Color.Black;
            this.lblPrint.Location = new Point(110, 8);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new Size(41, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印]";
            this.lblPrint.Click += new EventHandler(this.lblPrint_Click);
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = Color.Transparent;
            this.lblSave.Cursor = Cursors.Hand;
            this.lblSave.ForeColor = Color.Black;
            this.lblSave.Location = new Point(27, 8);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new Size(41, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new EventHandler(this.lblSave_Click);
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Location = new Point(4, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(431, 8);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 186;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(171, 8);
            this.label7.Name = "label7";
            this.label7.Size = new Size(53, 12);
            this.label7.TabIndex = 185;
            this.label7.Text = "发票代码";
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new Point(490, 3);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new Size(158, 20);
            this.cboKphm.TabIndex = 182;
            this.cboKphm.SelectedIndexChanged += new EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = Color.Transparent;
            this.pictureBoxPrint.Cursor = Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Image = global::UserControlBdysyfp.Properties.Resources.print;
            this.pictureBoxPrint.Location = new Point(85, -2);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new Size(29, 30);
            this.pictureBoxPrint.TabIndex = 5;
            this.pictureBoxPrint.TabStop = false;
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new Point(230, 4);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new Size(195, 20);
            this.cboKpdm.TabIndex = 181;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = Color.Transparent;
            this.pictureBoxSave.Cursor = Cursors.Hand;
            this.pictureBoxSave.Image = global::UserControlBdysyfp.Properties.Resources.bc;
            this.pictureBoxSave.Location = new Point(3, -2);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = Color.White;
            this.cboFPLX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new Point(634, 4);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new Size(171, 20);
            this.cboFPLX.TabIndex = 183;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = Color.Transparent;
            this.lblFPLX.Location = new Point(534, 8);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new Size(89, 12);
            this.lblFPLX.TabIndex = 184;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJJP);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(901, 623);
            this.panelMain.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.BackColor = Color.FromArgb(197, 236, 251);
            this.label3.Location = new Point(1, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(968, 2);
            this.label3.TabIndex = 1066;
            this.label3.Text = "label3";
            // 
            // panelKJJP
            // 
            this.panelKJJP.BackgroundImage = global::UserControlBdysyfp.Properties.Resources.运输业发票;
            this.panelKJJP.Controls.Add(this.lblzfczsm);
            this.panelKJJP.Controls.Add(this.lbljdhm);
            this.panelKJJP.Controls.Add(this.abc);
            this.panelKJJP.Controls.Add(this.lsvpm2);
            this.panelKJJP.Controls.Add(this.lsvpm1);
            this.panelKJJP.Controls.Add(this.lblfh);
            this.panelKJJP.Controls.Add(this.lblzd);
            this.panelKJJP.Controls.Add(this.lblzh);
            this.panelKJJP.Controls.Add(this.lblswdjh);
            this.panelKJJP.Controls.Add(this.lblgsdjh);
            this.panelKJJP.Controls.Add(this.lblkhyh);
            this.panelKJJP.Controls.Add(this.lblbz);
            this.panelKJJP.Controls.Add(this.lblhjjexx);
            this.panelKJJP.Controls.Add(this.lblhjjedx);
            this.panelKJJP.Controls.Add(this.lbljfd);
            this.panelKJJP.Controls.Add(this.lblxhg);
            this.panelKJJP.Controls.Add(this.lblzhg);
            this.panelKJJP.Controls.Add(this.lblsh);
            this.panelKJJP.Controls.Add(this.lblysgjmc);
            this.panelKJJP.Controls.Add(this.lbltdh);
            this.panelKJJP.Controls.Add(this.lblfkdw);
            this.panelKJJP.Controls.Add(this.lblhy);
            this.panelKJJP.Controls.Add(this.lblkprq);
            this.panelKJJP.Controls.Add(this.lblfphm);
            this.panelKJJP.Controls.Add(this.lblfpdm);
            this.panelKJJP.Location = new Point(4, 51);
            this.panelKJJP.Name = "panelKJJP";
            this.panelKJJP.Size = new Size(849, 501);
            this.panelKJJP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = Color.White;
            this.lblzfczsm.ForeColor = Color.Black;
            this.lblzfczsm.Location = new Point(674, 49);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = Color.Black;
            this.lblzfczsm.Size = new Size(169, 431);
            this.lblzfczsm.TabIndex = 1014;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = Color.White;
            this.lbljdhm.Location = new Point(548, 77);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new Size(11, 12);
            this.lbljdhm.TabIndex = 1013;
            this.lbljdhm.Text = "*";
            // 
            // abc
            // 
            this.abc.AutoSize = true;
            this.abc.BackColor = Color.Transparent;
            this.abc.ForeColor = SystemColors.ControlText;
            this.abc.Location = new Point(495, 77);
            this.abc.Name = "abc";
            this.abc.Size = new Size(53, 12);
            this.abc.TabIndex = 1012;
            this.abc.Text = "机打号码";
            // 
            // lsvpm2
            // 
            this.lsvpm2.BorderStyle = BorderStyle.None;
            this.lsvpm2.Columns.AddRange(new ColumnHeader[] { this.columnHeader2 });
            this.lsvpm2.HeaderStyle = ColumnHeaderStyle.None;
            this.lsvpm2.Location = new Point(451, 260);
            this.lsvpm2.Name = "lsvpm2";
            this.lsvpm2.Size = new Size(97, 94);
            this.lsvpm2.TabIndex = 21;
            this.lsvpm2.UseCompatibleStateImageBehavior = false;
            this.lsvpm2.View = View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 63;
            // 
            // lsvpm1
            // 
            this.lsvpm1.BorderStyle = BorderStyle.None;
            this.lsvpm1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.lsvpm1.HeaderStyle = ColumnHeaderStyle.None;
            this.lsvpm1.Location = new Point(43, 262);
            this.lsvpm1.Name = "lsvpm1";
            this.lsvpm1.Size = new Size(394, 92);
            this.lsvpm1.TabIndex = 20;
            this.lsvpm1.UseCompatibleStateImageBehavior = false;
            this.lsvpm1.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 367;
            // 
            // lblfh
            // 
            this.lblfh.AutoSize = true;
            this.lblfh.BackColor = Color.White;
            this.lblfh.Location = new Point(584, 458);
            this.lblfh.Name = "lblfh";
            this.lblfh.Size = new Size(11, 12);
            this.lblfh.TabIndex = 19;
            this.lblfh.Text = "*";
            // 
            // lblzd
            // 
            this.lblzd.BackColor = Color.White;
            this.lblzd.Location = new Point(584, 414);
            this.lblzd.Name = "lblzd";
            this.lblzd.Size = new Size(55, 34);
            this.lblzd.TabIndex = 18;
            this.lblzd.Text = "*";
            // 
            // lblzh
            // 
            this.lblzh.AutoSize = true;
            this.lblzh.BackColor = Color.White;
            this.lblzh.Location = new Point(393, 456);
            this.lblzh.Name = "lblzh";
            this.lblzh.Size = new Size(11, 12);
            this.lblzh.TabIndex = 17;
            this.lblzh.Text = "*";
            // 
            // lblswdjh
            // 
            this.lblswdjh.AutoSize = true;
            this.lblswdjh.BackColor = Color.White;
            this.lblswdjh.Location = new Point(230, 461);
            this.lblswdjh.Name = "lblswdjh";
            this.lblswdjh.Size = new Size(11, 12);
            this.lblswdjh.TabIndex = 16;
            this.lblswdjh.Text = "*";
            // 
            // lblgsdjh
            // 
            this.lblgsdjh.AutoSize = true;
            this.lblgsdjh.BackColor = Color.White;
            this.lblgsdjh.Location = new Point(205, 415);
            this.lblgsdjh.Name = "lblgsdjh";
            this.lblgsdjh.Size = new Size(11, 12);
            this.lblgsdjh.TabIndex = 15;
            this.lblgsdjh.Text = "*";
            // 
            // lblkhyh
            // 
            this.lblkhyh.BackColor = Color.White;
            this.lblkhyh.Location = new Point(387, 414);
            this.lblkhyh.Name = "lblkhyh";
            this.lblkhyh.Size = new Size(126, 34);
            this.lblkhyh.TabIndex = 14;
            this.lblkhyh.Text = "*";
            // 
            // lblbz
            // 
            this.lblbz.BackColor = Color.White;
            this.lblbz.Location = new Point(564, 259);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new Size(78, 105);
            this.lblbz.TabIndex = 13;
            this.lblbz.Text = "*";
            // 
            // lblhjjexx
            // 
            this.lblhjjexx.AutoSize = true;
            this.lblhjjexx.BackColor = Color.White;
            this.lblhjjexx.Location = new Point(486, 382);
            this.lblhjjexx.Name = "lblhjjexx";
            this.lblhjjexx.Size = new Size(11, 12);
            this.lblhjjexx.TabIndex = 12;
            this.lblhjjexx.Text = "*";
            // 
            // lblhjjedx
            // 
            this.lblhjjedx.AutoSize = true;
            this.lblhjjedx.BackColor = Color.White;
            this.lblhjjedx.Location = new Point(112, 380);
            this.lblhjjedx.Name = "lblhjjedx";
            this.lblhjjedx.Size = new Size(11, 12);
            this.lblhjjedx.TabIndex = 11;
            this.lblhjjedx.Text = "*";
            // 
            // lbljfd
            // 
            this.lbljfd.AutoSize = true;
            this.lbljfd.BackColor = Color.White;
            this.lbljfd.Location = new Point(521, 174);
            this.lbljfd.Name = "lbljfd";
            this.lbljfd.Size = new Size(11, 12);
            this.lbljfd.TabIndex = 10;
            this.lbljfd.Text = "*";
            // 
            // lblxhg
            // 
            this.lblxhg.AutoSize = true;
            this.lblxhg.BackColor = Color.White;
            this.lblxhg.Location = new Point(321, 174);
            this.lblxhg.Name = "lblxhg";
            this.lblxhg.Size = new Size(11, 12);
            this.lblxhg.TabIndex = 9;
            this.lblxhg.Text = "*";
            // 
            // lblzhg
            // 
            this.lblzhg.AutoSize = true;
            this.lblzhg.BackColor = Color.White;
            this.lblzhg.Location = new Point(118, 174);
            this.lblzhg.Name = "lblzhg";
            this.lblzhg.Size = new Size(11, 12);
            this.lblzhg.TabIndex = 8;
            this.lblzhg.Text = "*";
            // 
            // lblsh
            // 
            this.lblsh.AutoSize = true;
            this.lblsh.BackColor = Color.White;
            this.lblsh.Location = new Point(517, 139);
            this.lblsh.Name = "lblsh";
            this.lblsh.Size = new Size(11, 12);
            this.lblsh.TabIndex = 7;
            this.lblsh.Text = "*";
            // 
            // lblysgjmc
            // 
            this.lblysgjmc.AutoSize = true;
            this.lblysgjmc.BackColor = Color.White;
            this.lblysgjmc.Location = new Point(223, 137);
            this.lblysgjmc.Name = "lblysgjmc";
            this.lblysgjmc.Size = new Size(11, 12);
            this.lblysgjmc.TabIndex = 6;
            this.lblysgjmc.Text = "*";
            // 
            // lbltdh
            // 
            this.lbltdh.AutoSize = true;
            this.lbltdh.BackColor = Color.White;
            this.lbltdh.Location = new Point(506, 101);
            this.lbltdh.Name = "lbltdh";
            this.lbltdh.Size = new Size(11, 12);
            this.lbltdh.TabIndex = 5;
            this.lbltdh.Text = "*";
            // 
            // lblfkdw
            // 
            this.lblfkdw.AutoSize = true;
            this.lblfkdw.BackColor = Color.White;
            this.lblfkdw.Location = new Point(95, 103);
            this.lblfkdw.Name = "lblfkdw";
            this.lblfkdw.Size = new Size(11, 12);
            this.lblfkdw.TabIndex = 4;
            this.lblfkdw.Text = "*";
            // 
            // lblhy
            // 
            this.lblhy.AutoSize = true;
            this.lblhy.BackColor = Color.White;
            this.lblhy.Location = new Point(265, 72);
            this.lblhy.Name = "lblhy";
            this.lblhy.Size = new Size(65, 12);
            this.lblhy.TabIndex = 3;
            this.lblhy.Text = "国际货运业";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = Color.White;
            this.lblkprq.Location = new Point(95, 72);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new Size(11, 12);
            this.lblkprq.TabIndex = 2;
            this.lblkprq.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = Color.White;
            this.lblfphm.Location = new Point(548, 61);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = Color.White;
            this.lblfpdm.Location = new Point(548, 39);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // UserControlBdysyfp
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlBdysyfp";
            this.Size = new Size(901, 623);
            this.Load += new EventHandler(this.UserControlBdysyfp_Load);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((ISupportInitialize)this.pictureBoxPrint).EndInit();
            ((ISupportInitialize)this.pictureBoxSave).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelKJJP.ResumeLayout(false);
            this.panelKJJP.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One logger shared by every instance. Each catch block in the control writes its
        /// exception here.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
