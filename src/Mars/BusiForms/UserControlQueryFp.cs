/*
 * Searches issued invoices for the signed-in taxpayer and shows them one page at a time, with
 * export and printing of either the current page or every match. A query click checks the filters,
 * turns them into SQL condition fragments joined in sqlParam, and SendQuery sends these with a row
 * range to service "21223" through BussSend. ShowQueryRerult turns the reply into rows of dgvList
 * and updates the result count and the paging controls. The paging buttons resend the same
 * sqlParam with a new range, so the filters stay fixed until the next query click. To export or
 * print everything, QuertAllData fetches all resultCount rows again, in blocks of 100, into the
 * hidden dgvList_data grid, whose columns mirror dgvList.
 */
namespace Mars.BusiForms
{
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Printing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public partial class UserControlQueryFp : UserControl
    {
        /// <summary>
        /// Logger for this class; each button handler logs the exceptions it catches here instead
        /// of showing them.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Used only by the Load handler, to fetch the invoice kinds offered in cboFPLX.
        /// </summary>
        private QueryFpBIZ biz = new QueryFpBIZ();
        /// <summary>
        /// Session object passed to the constructor. It supplies the Nsrbm sent with every request,
        /// the printDocument1 used for printing and the iw_waiting value handed to MsgSend.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// Page count and 1-based current page. Both return to 1 on a new query or a failed reply,
        /// and countPages is recomputed from resultCount and nInPage after each successful reply.
        /// </summary>
        private int countPages = 1;
        private int currPage = 1;
        /// <summary>
        /// Maps each dgvList column name to its width. GetDGVHeaderSize refills it before each
        /// print so the field picker can size its columns.
        /// </summary>
        private Dictionary<string, int> dgvHeaderWidth = new Dictionary<string, int>();
        /// <summary>
        /// Status texts in the same order as the cboFPZT items, so a filter index or a server
        /// status number picks its label directly.
        /// </summary>
        private string[] arrFpzt = System.Linq.Enumerable.ToArray<string>(new string[] { "所有", "正常", "作废", "空白作废", "冲红" });
        /// <summary>
        /// Maps the invoice kind code in field 3 of each result record to the text shown in the
        /// 发票种类 column.
        /// </summary>
        private Dictionary<string, string> dicFpzl = new Dictionary<string, string>();
        /// <summary>
        /// fkfmc, fkfzjhm, fphmtj, fpdm, fpzt, kjrqtj and kpr hold SQL condition fragments built by
        /// btnQuery_Click. Each is empty or starts with " and ", so they can be joined in any
        /// order. fpqh and fpzh keep the raw number bounds, and fplx keeps the selected kind code.
        /// </summary>
        private string fkfmc = "";
        private string fkfzjhm = "";
        private string fphmtj = "";
        private string fpzh = "";
        private string fpqh = "";
        private string fpdm = "";
        private string fpzt = "";
        private string fplx = "";
        private string kjrqtj = "";
        private string kpr = "";
        /// <summary>
        /// Rows per page. The paging handlers request the range (currPage-1)*nInPage to
        /// currPage*nInPage, so page 3 asks for rows 20 to 30.
        /// </summary>
        private int nInPage = 10;
        /// <summary>
        /// Field names picked in SltFieldForm, read by the print-page handler.
        /// </summary>
        private string[] printCols;
        /// <summary>
        /// True while a print should use the full result in dgvList_data instead of the current
        /// page. It is cleared when printing ends or fails.
        /// </summary>
        private bool printAll;
        /// <summary>
        /// Total number of matches reported by the server. It is sent back as as_tcount and drives
        /// both the page count and the number of 100-row blocks in QuertAllData.
        /// </summary>
        private int resultCount;
        /// <summary>
        /// sqlParam is compared with sqlOldParam to decide whether resultCount is zeroed before a
        /// new query.
        /// </summary>
        private string sqlOldParam = "";
        private string sqlParam = "";
        /// <summary>
        /// Prefix for the server error text placed in lblMsg.
        /// </summary>
        private const string TI_SHI = "提示:";

        /// <summary>
        /// Stores the session before InitializeComponent and fills the kind-code map. It then calls
        /// showPage(1, 1), so the previous and next buttons start disabled, txtJump shows 1 and the
        /// label reads "/1 页" until a query runs. The grid columns are added later, in the Load
        /// handler.
        /// </summary>
        public UserControlQueryFp(Brivonor.Bussiness.Controls.ClassUserInfo f)
        {
            this.selfInfo = f;
            this.InitializeComponent();
            this.dicFpzl.Add("20", "不动产发票(自开)");
            this.dicFpzl.Add("40", "建筑业发票(自开)");
            this.dicFpzl.Add("50", "通用机打发票(4联)");
            this.dicFpzl.Add("51", "通用机打发票(卷式有奖)");
            this.dicFpzl.Add("52", "通用机打发票(单联)");
            this.dicFpzl.Add("53", "通用机打发票(3联)");
            this.dicFpzl.Add("5B", "冠名发票");
            this.dicFpzl.Add("60", "广告业");
            this.showPage(this.CountPages, this.CurrPage);
        }

        /// <summary>
        /// Yes exports everything, No exports the current page and Cancel does nothing. Yes first
        /// fetches all matches again into the hidden dgvList_data. If that fetch fails, the grid is
        /// left empty, so SaveAsExcel reports that there is nothing to export.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("'是'导出全部数据, '否'导出当前页.", "提示选择", MessageBoxButtons.YesNoCancel, MessageBoxIcon.None);
                if (result == DialogResult.Yes)
                {
                    this.QuertAllData();
                    this.SaveAsExcel(this.dgvList_data);
                }
                else if (result == DialogResult.No)
                {
                    this.SaveAsExcel(this.dgvList);
                }
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Jumps to the page typed in txtJump, and any value above countPages goes to the last
        /// page. Non-numeric text makes Convert.ToInt32 throw, which is caught and logged with the
        /// grid left untouched. With nInPage 10 and page 3 typed, rows 20 to 30 are requested.
        /// </summary>
        private void btnJumpFP_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.txtJump.Text) > this.countPages)
                {
                    this.currPage = this.countPages;
                }
                else
                {
                    this.currPage = Convert.ToInt32(this.txtJump.Text);
                }
                // The rows are cleared first because ShowQueryRerult only appends rows.
                this.dgvList.Rows.Clear();
                this.SendQuery((this.currPage - 1) * this.nInPage, this.currPage * this.nInPage);
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Moves one page forward. showPage enables this button only while currPage is below
        /// countPages. If the request fails, SendQuery puts the paging back on page 1.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrPage++;
                this.dgvList.Rows.Clear();
                this.SendQuery((this.currPage - 1) * this.nInPage, this.currPage * this.nInPage);
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Moves one page back. showPage disables this button on page 1, so this path leaves
        /// currPage at 1 or above while the buttons match the last showPage call.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrPage--;
                this.dgvList.Rows.Clear();
                this.SendQuery((this.currPage - 1) * this.nInPage, this.currPage * this.nInPage);
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Yes loads every match into dgvList_data and sets printAll, No leaves printAll unchanged
        /// and Cancel returns. The field picker receives dgvList's column widths. Only if it
        /// reports IsPrint are the chosen fields stored and printDocument1 printed in landscape.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("'是'打印全部数据, '否'打印当前页.", "提示选择", MessageBoxButtons.YesNoCancel, MessageBoxIcon.None);
                if (result == DialogResult.Yes)
                {
                    this.QuertAllData();
                    this.printAll = true;
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
                SltFieldForm form = new SltFieldForm(this.fplx);
                this.GetDGVHeaderSize();
                form.InitDgvWidth(this.dgvHeaderWidth);
                form.ShowDialog();
                if (form.IsPrint)
                {
                    this.printCols = form.ShowFields.ToArray();
                    try
                    {
                        this.selfInfo.printDocument1.DefaultPageSettings.Landscape = true;
                        // The handler is attached only for this Print call. It is detached in
                        // finally, and portrait is restored there too, because printDocument1
                        // belongs to the session object; a leftover handler or orientation would
                        // carry into later prints through it.
                        this.selfInfo.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
                        try
                        {
                            this.selfInfo.printDocument1.Print();
                        }
                        finally
                        {
                            this.selfInfo.printDocument1.PrintPage -= new PrintPageEventHandler(this.printDocument1_PrintPage);
                            this.selfInfo.printDocument1.DefaultPageSettings.Landscape = false;
                        }
                    }
                    catch (Exception exception)
                    {
                        _log.Error(exception);
                    }
                }
                else
                {
                    // The picker closed without printing, so the flag set by a Yes answer is
                    // cleared and a later print again defaults to the current page.
                    this.printAll = false;
                }
            }
            catch (Exception exception2)
            {
                _log.Error(exception2);
            }
        }

        /// <summary>
        /// Doubles every single quote so typed text stays inside the quoted SQL literal it is
        /// placed in; ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Checks the filters, resets paging to page 1, turns each filter into an SQL fragment,
        /// joins them into sqlParam and requests the first page. The selected kind code is sent
        /// separately as as_fpzlbm. ChangStyle adjusts the grid columns for that kind before any
        /// rows arrive.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CheckInput())
                {
                    this.CountPages = 1;
                    this.CurrPage = 1;
                    this.dgvList.Rows.Clear();
                    this.lblMsg.Text = "*";
                    this.fplx = this.cboFPLX.SelectedValue.ToString();
                    this.ChangStyle();
                    // Status filter by cboFPZT index. Index 0 adds no status condition. Indexes 1
                    // and 4 both select fpzt '1' and split on the sign of hjje. Indexes 2 and 3
                    // use the index itself as the fpzt value, so index 2 gives " and fpzt = '2'".
                    if (this.cboFPZT.SelectedIndex == 0)
                    {
                        this.fpzt = "";
                    }
                    else if (this.cboFPZT.SelectedIndex == 1)
                    {
                        this.fpzt = " and fpzt = '1' and hjje > 0 ";
                    }
                    else if (this.cboFPZT.SelectedIndex == 4)
                    {
                        this.fpzt = " and fpzt = '1' and hjje < 0";
                    }
                    else
                    {
                        this.fpzt = " and fpzt = '" + this.cboFPZT.SelectedIndex + "'";
                    }
                    // Index 3 filters on zfrq, index 0 accepts a match on zfrq or on kprq, and
                    // every other index filters on kprq. The end date gets 24 hours added and is
                    // cut to yyyy-MM-dd, so an end day D becomes the midnight that starts D+1 and
                    // all of day D is included.
                    if (this.cboFPZT.SelectedIndex == 3)
                    {
                        this.kjrqtj = " and zfrq>= to_date('" + this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss') and zfrq<=to_date('" + this.dateTimePicker2.Value.AddHours(24.0).ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss')";
                    }
                    else if (this.cboFPZT.SelectedIndex == 0)
                    {
                        this.kjrqtj = " and ((zfrq>= to_date('" + this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss') and zfrq<=to_date('" + this.dateTimePicker2.Value.AddHours(24.0).ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss')) or (kprq>= to_date('" + this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss') and kprq<=to_date('" + this.dateTimePicker2.Value.AddHours(24.0).ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss')))";
                    }
                    else
                    {
                        this.kjrqtj = " and kprq>= to_date('" + this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss') and kprq<=to_date('" + this.dateTimePicker2.Value.AddHours(24.0).ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd hh24:mi:ss')";
                    }
                    // kpr is compared with like, but no wildcard is added, so it matches the exact
                    // text unless the user types % or _.
                    if (!string.IsNullOrEmpty(this.txtKPR.Text.Trim()))
                    {
                        this.kpr = " and kpr like '" + EscapeSqlValue(this.txtKPR.Text.Trim()) + "'";
                    }
                    else
                    {
                        this.kpr = "";
                    }
                    if (!string.IsNullOrEmpty(this.txtFPDM.Text.Trim()))
                    {
                        this.fpdm = " and fpdm = '" + EscapeSqlValue(this.txtFPDM.Text.Trim()) + "'";
                    }
                    else
                    {
                        this.fpdm = "";
                    }
                    // When both invoice number bounds are given they form a closed range, one
                    // alone gives a one-sided bound, and none adds no condition. The comparison is
                    // on quoted text. CheckInput has already required eight characters for each
                    // bound, so for digits the text order and the numeric order agree.
                    this.fpqh = this.txtFPQH.Text.Trim();
                    this.fpzh = this.txtFPZH.Text.Trim();
                    if (!string.IsNullOrEmpty(this.fpqh))
                    {
                        if (!string.IsNullOrEmpty(this.fpzh))
                        {
                            this.fphmtj = " and fphm>= '" + EscapeSqlValue(this.fpqh) + "' and fphm <= '" + EscapeSqlValue(this.fpzh) + "'";
                        }
                        else
                        {
                            this.fphmtj = " and fphm>= '" + EscapeSqlValue(this.fpqh) + "'";
                        }
                    }
                    else if (!string.IsNullOrEmpty(this.fpzh))
                    {
                        this.fphmtj = " and fphm <= '" + EscapeSqlValue(this.fpzh) + "'";
                    }
                    else
                    {
                        this.fphmtj = "";
                    }
                    // Payer name and ID number are prefix matches because a trailing % is
                    // appended, so "ab" matches any value that begins with ab.
                    if (!string.IsNullOrEmpty(this.txtFKFMC.Text.Trim()))
                    {
                        this.fkfmc = " and fkfmc like '" + EscapeSqlValue(this.txtFKFMC.Text.Trim()) + "%'";
                    }
                    else
                    {
                        this.fkfmc = "";
                    }
                    if (!string.IsNullOrEmpty(this.txtFKFZJHM.Text.Trim()))
                    {
                        this.fkfzjhm = " and fkfzjhm like '" + EscapeSqlValue(this.txtFKFZJHM.Text.Trim()) + "%'";
                    }
                    else
                    {
                        this.fkfzjhm = "";
                    }
                    // All fragments are joined with and, so their order does not change the
                    // result. Paging and QuertAllData reuse this sqlParam unchanged until the next
                    // query click.
                    this.sqlParam = this.fpdm + this.fphmtj + this.fpzt + this.kjrqtj + this.kpr + this.fkfmc + this.fkfzjhm;
                    // When the conditions change, zero is sent as as_tcount, and ShowQueryRerult
                    // then replaces resultCount with the count in the reply.
                    if (!this.sqlParam.Equals(this.sqlOldParam) || (this.sqlOldParam == ""))
                    {
                        this.resultCount = 0;
                    }
                    this.SendQuery(0, this.nInPage);
                }
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Changing the invoice kind clears the invoice code box and moves focus to it.
        /// </summary>
        private void cboFPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtFPDM.Text = "";
            this.txtFPDM.Focus();
        }

        /// <summary>
        /// Returns false, with a message in lblMsg, at the first rule that fails. A kind must be
        /// selected. A non-empty invoice code must be 12 characters and each non-empty number bound
        /// 8. When both bounds are given they must parse as Int32, with the start not above the
        /// end. The end date may be at most one month after the start. A parse failure inside the
        /// try lands in the catch, which shows the combined format message.
        /// </summary>
        private bool CheckInput()
        {
            if (this.cboFPLX.SelectedValue == null)
            {
                this.lblMsg.Text = "提示:请选择发票种类...";
                this.cboFPLX.Focus();
                return false;
            }
            // Both start at -1, so the start-above-end check passes when only one bound or neither
            // is filled.
            int num = -1;
            int num2 = -1;
            try
            {
                if (!this.txtFPDM.Text.Trim().Equals("") && (this.txtFPDM.Text.Trim().Length != 12))
                {
                    this.txtFPDM.Focus();
                    this.lblMsg.Text = "提示:发票代码为12位!";
                    // A non-numeric value throws here, and the catch replaces the length message
                    // with the format message. So "12a" ends with the format message, while "123"
                    // keeps the length message.
                    decimal num3 = Convert.ToInt32(this.txtFPDM.Text.Trim());
                    return false;
                }
                if (!this.txtFPQH.Text.Trim().Equals("") && (this.txtFPQH.Text.Trim().Length != 8))
                {
                    this.txtFPQH.Focus();
                    this.lblMsg.Text = "提示:发票起号为8位!";
                    num = Convert.ToInt32(this.txtFPQH.Text.Trim());
                    return false;
                }
                if (!this.txtFPZH.Text.Trim().Equals("") && (this.txtFPZH.Text.Trim().Length != 8))
                {
                    this.txtFPZH.Focus();
                    this.lblMsg.Text = "提示:发票止号为8位!";
                    num2 = Convert.ToInt32(this.txtFPZH.Text.Trim());
                    return false;
                }
                if (!this.txtFPQH.Text.Trim().Equals("") && !this.txtFPZH.Text.Trim().Equals(""))
                {
                    num = Convert.ToInt32(this.txtFPQH.Text.Trim());
                    num2 = Convert.ToInt32(this.txtFPZH.Text.Trim());
                }
            }
            catch (Exception)
            {
                this.lblMsg.Text = "提示:发票代码为半角12位数字,发票起号和止号为半角8位数字，请重新输入！";
                return false;
            }
            if (num > num2)
            {
                this.lblMsg.Text = "提示:起号不能大于【止号】，请重新输入！";
                return false;
            }
            // The start plus one calendar month must not be earlier than the end; an end exactly
            // one month later is allowed.
            if (this.dateTimePicker1.Value.AddMonths(1) < this.dateTimePicker2.Value)
            {
                this.lblMsg.Text = "提示:时间差超过一个月, 最多只能查询相差一个月的发票数据";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows or hides the same columns in both grids by invoice kind. Kind "40" shows the payer
        /// ID columns and jsxm1-5. Kind "20" shows the payer ID columns and bdclph1-5. Any other
        /// kind hides all three groups and renames xmmc1-5 to 品目. Both grids change together, so
        /// exports and prints of either grid carry the same visible columns.
        /// </summary>
        private void ChangStyle()
        {
            if (this.fplx.Equals("40"))
            {
                this.dgvList.Columns["fkfzjlx"].Visible = true;
                this.dgvList.Columns["fkfzjhm"].Visible = true;
                this.dgvList_data.Columns["fkfzjlx"].Visible = true;
                this.dgvList_data.Columns["fkfzjhm"].Visible = true;
                for (int i = 1; i < 6; i++)
                {
                    this.dgvList.Columns[ "xmmc" + i].HeaderText = "项目名称" + i;
                    this.dgvList.Columns[ "jsxm" + i].Visible = true;
                    this.dgvList.Columns[ "bdclph" + i].Visible = false;
                    this.dgvList_data.Columns[ "xmmc" + i].HeaderText = "项目名称" + i;
                    this.dgvList_data.Columns[ "jsxm" + i].Visible = true;
                    this.dgvList_data.Columns[ "bdclph" + i].Visible = false;
                }
            }
            else if (this.fplx.Equals("20"))
            {
                this.dgvList.Columns["fkfzjlx"].Visible = true;
                this.dgvList.Columns["fkfzjhm"].Visible = true;
                this.dgvList_data.Columns["fkfzjlx"].Visible = true;
                this.dgvList_data.Columns["fkfzjhm"].Visible = true;
                for (int j = 1; j < 6; j++)
                {
                    this.dgvList.Columns[ "xmmc" + j].HeaderText = "项目名称" + j;
                    this.dgvList.Columns[ "jsxm" + j].Visible = false;
                    this.dgvList.Columns[ "bdclph" + j].Visible = true;
                    this.dgvList_data.Columns[ "xmmc" + j].HeaderText = "项目名称" + j;
                    this.dgvList_data.Columns[ "jsxm" + j].Visible = false;
                    this.dgvList_data.Columns[ "bdclph" + j].Visible = true;
                }
            }
            else
            {
                this.dgvList.Columns["fkfzjlx"].Visible = false;
                this.dgvList.Columns["fkfzjhm"].Visible = false;
                this.dgvList_data.Columns["fkfzjlx"].Visible = false;
                this.dgvList_data.Columns["fkfzjhm"].Visible = false;
                for (int k = 1; k < 6; k++)
                {
                    this.dgvList.Columns[ "jsxm" + k].Visible = false;
                    this.dgvList.Columns[ "bdclph" + k].Visible = false;
                    this.dgvList.Columns[ "xmmc" + k].HeaderText = "品目" + k;
                    this.dgvList_data.Columns[ "jsxm" + k].Visible = false;
                    this.dgvList_data.Columns[ "bdclph" + k].Visible = false;
                    this.dgvList_data.Columns[ "xmmc" + k].HeaderText = "品目" + k;
                }
            }
        }

        /// <summary>
        /// Appends one row to the hidden grid for each result record, decoding it the same way
        /// ShowQueryRerult does for dgvList. Records sit at the odd indexes of data, starting at 1.
        /// Field 0 and the last field of each record are not read, and the last entry of data is
        /// not read either.
        /// </summary>
        private void FillDGV_Data(Brivonor.Entity.BussStruct bs_ret)
        {
            int num = this.dgvList_data.ColumnCount;
            for (int i = 1; i < (bs_ret.data.Length - 1); i += 2)
            {
                string[] values = new string[num];
                int index = 0;
                // Field j normally lands in column j-1. Fields 12 to 14 are skipped and field 15
                // only patches column 5; neither advances index, so field 16 fills column 11
                // (xmmc1) and later fields continue from there.
                for (int j = 1; j < (bs_ret.data[i].Length - 1); j++)
                {
                    switch (j)
                    {
                        // A kind code missing from dicFpzl throws KeyNotFoundException, which
                        // reaches the caller.
                        case 3:
                            values[index] = this.dicFpzl[bs_ret.data[i][j]];
                            break;

                        // The amount is written with two decimals, so "12.5" becomes "12.50".
                        case 4:
                            values[index] = Convert.ToDouble(bs_ret.data[i][4]).ToString("0.00");
                            break;

                        // With the 冲红 filter every row is labelled 冲红. With 所有, status 1 becomes
                        // 冲红 for a negative amount and 正常 otherwise. In all other cases the status
                        // number indexes arrFpzt.
                        case 5:
                            {
                                int num4 = Convert.ToInt32(bs_ret.data[i][j]);
                                if (this.cboFPZT.SelectedIndex == 4)
                                {
                                    values[index] = this.arrFpzt[4];
                                }
                                else if ((this.cboFPZT.SelectedIndex == 0) && (num4 == 1))
                                {
                                    if (Convert.ToDouble(bs_ret.data[i][4]) < 0.0)
                                    {
                                        values[index] = this.arrFpzt[4];
                                    }
                                    else
                                    {
                                        values[index] = this.arrFpzt[1];
                                    }
                                }
                                else
                                {
                                    values[index] = this.arrFpzt[num4];
                                }
                                break;
                            }
                        case 12:
                        case 13:
                        case 14:
                            continue;

                        // For status 2 or 3 (作废 and 空白作废 in arrFpzt), field 15 replaces the date
                        // already placed in column 5, the 开具日期 column.
                        case 15:
                            {
                                int num5 = Convert.ToInt32(bs_ret.data[i][5]);
                                if ((num5 == 2) || (num5 == 3))
                                {
                                    values[5] = bs_ret.data[i][j];
                                }
                                continue;
                            }
                        default:
                            values[index] = bs_ret.data[i][j];
                            break;
                    }
                    index++;
                }
                this.dgvList_data.Rows.Add(values);
            }
        }

        /// <summary>
        /// Copies the current dgvList column widths by name. The dictionary is cleared first
        /// because Dictionary.Add throws on a name that is already present, which would happen from
        /// the second print on.
        /// </summary>
        private void GetDGVHeaderSize()
        {
            this.dgvHeaderWidth.Clear();
            for (int i = 0; i < this.dgvList.ColumnCount; i++)
            {
                string name = this.dgvList.Columns[i].Name;
                int width = this.dgvList.Columns[i].Width;
                this.dgvHeaderWidth.Add(name, width);
            }
        }

        /// <summary>
        /// Draws one page starting at startY 50. In print-all mode, the printer helper's return
        /// value tells whether more pages remain. For the current page that value is ignored, so
        /// hasMorePage stays false. printAll is cleared once no page remains or drawing throws, so
        /// the next print starts from the current-page default.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int startY = 50;
            bool hasMorePage = false;
            try
            {
                if (this.printAll)
                {
                    hasMorePage = QueryResultPrinter.Print(this.dgvList_data, this.printCols, e, startY);
                }
                else
                {
                    QueryResultPrinter.Print(this.dgvList, this.printCols, e, startY);
                }
            }
            catch (Exception exception)
            {
                _log.Error(exception.Message);
                this.printAll = false;
            }
            if (!hasMorePage)
            {
                this.printAll = false;
            }
        }

        /// <summary>
        /// Fetches every match again into dgvList_data in blocks of 100, using the current sqlParam
        /// and resultCount. For example, 250 matches give 3 blocks with ranges 0-100, 100-200 and
        /// 200-250, and a count of 0 sends no request and leaves the grid empty. A failed block
        /// shows a message, clears the rows already loaded and stops, so callers see an empty grid
        /// rather than a partial one.
        /// </summary>
        private void QuertAllData()
        {
            this.dgvList_data.Rows.Clear();
            Brivonor.Bussiness.BussPackage.BussSend bs = new Brivonor.Bussiness.BussPackage.BussSend(this.selfInfo);
            Brivonor.Entity.BussStruct bussStruct = new Brivonor.Entity.BussStruct();
            // Ceiling of resultCount / 100.
            int num = ((this.resultCount % 100) == 0) ? (this.resultCount / 100) : ((this.resultCount / 100) + 1);
            for (int i = 1; i <= num; i++)
            {
                int num3 = 100 * (i - 1);
                // The last block ends at resultCount rather than at a full hundred.
                int num4 = (i < num) ? (100 * i) : this.resultCount;
                // bussid, datacol and data are set again on each pass, so every block sends its
                // own range in the shared struct, in the same request shape as SendQuery.
                bussStruct.bussid = "21223";
                bussStruct.datacol = new string[][] { new string[] { "as_nsrbm" }, new string[] { "as_fpzlbm" }, new string[] { "as_tcount" }, new string[] { "as_begin" }, new string[] { "as_end" }, new string[] { "as_param" } };
                bussStruct.data = new string[][] { new string[] { "as_nsrbm", this.selfInfo.Nsrbm }, new string[] { "as_fpzlbm", this.fplx }, new string[] { "as_tcount", this.resultCount.ToString() }, new string[] { "as_begin", num3.ToString() }, new string[] { "as_end", num4.ToString() }, new string[] { "as_param", this.sqlParam } };
                Brivonor.Entity.BussStruct structInfo = bs.MsgSend("正在准备数据, 请稍后……", ref bussStruct, true, this.selfInfo.iw_waiting);
                if (structInfo.retmsg == "ok")
                {
                    this.FillDGV_Data(structInfo);
                }
                else
                {
                    MessageBox.Show("服务器返回出错, 请稍后再试...");
                    this.dgvList_data.Rows.Clear();
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the visible columns of the given grid as tab-separated text in gb2312 under an
        /// .xls name; an empty grid only shows a message. Each header and cell is written as
        /// ="value", so a spreadsheet opening the file treats the value as text and keeps leading
        /// zeros. A null cell is written as a single space.
        /// </summary>
        private void SaveAsExcel(DataGridView dgv)
        {
            if (dgv.Rows.Count < 1)
            {
                MessageBox.Show("没有数据可供导出！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Execl files (*.xls)|*.xls";
                dialog.FilterIndex = 0;
                dialog.InitialDirectory = Application.StartupPath;
                dialog.RestoreDirectory = true;
                dialog.CreatePrompt = true;
                dialog.Title = "Export Excel File To";
                dialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss");
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string str = dialog.FileName;
                    if (!str.Trim().Equals(""))
                    {
                        int i;
                        int j;
                        int k;
                        // The writer is also closed in finally, so it is released when writing
                        // throws. The second Close after a successful write has no further effect.
                        StreamWriter swFileResult = new StreamWriter(str, false, Encoding.GetEncoding("gb2312"));
                        StringBuilder builder = new StringBuilder();
                        try
                        {
                            for (i = 0; i < dgv.ColumnCount; i++)
                            {
                                // Headers and cells use the same Visible test, so each value stays
                                // under its own header.
                                if (dgv.Columns[i].Visible)
                                {
                                    builder.Append("=\"" + dgv.Columns[i].HeaderText + "\"\t");
                                }
                            }
                            builder.Append(Environment.NewLine);
                            for (j = 0; j < dgv.Rows.Count; j++)
                            {
                                for (k = 0; k < dgv.Columns.Count; k++)
                                {
                                    if (dgv.Columns[k].Visible)
                                    {
                                        if (dgv.Rows[j].Cells[k].Value == null)
                                        {
                                            builder.Append("=\" \"\t");
                                        }
                                        else
                                        {
                                            builder.Append("=\"" + dgv.Rows[j].Cells[k].Value.ToString() + "\"\t");
                                        }
                                    }
                                }
                                builder.Append(Environment.NewLine);
                            }
                            swFileResult.Write(builder.ToString());
                            swFileResult.Flush();
                            swFileResult.Close();
                            this.lblMsg.Text = "提示:导出Excel完成.";
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.ToString());
                        }
                        finally
                        {
                            swFileResult.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requests rows beginNum to endNum from service 21223, sending the taxpayer code, kind
        /// code, known total and condition string, and shows them through ShowQueryRerult. On any
        /// reply other than "ok", it resets the count and paging to 1, disables export, print and
        /// jump, and shows the server's message.
        /// </summary>
        private void SendQuery(int beginNum, int endNum)
        {
            Brivonor.Bussiness.BussPackage.BussSend bs = new Brivonor.Bussiness.BussPackage.BussSend(this.selfInfo);
            Brivonor.Entity.BussStruct bussStruct = new Brivonor.Entity.BussStruct();
            bussStruct.bussid = "21223";
            bussStruct.datacol = new string[][] { new string[] { "as_nsrbm" }, new string[] { "as_fpzlbm" }, new string[] { "as_tcount" }, new string[] { "as_begin" }, new string[] { "as_end" }, new string[] { "as_param" } };
            bussStruct.data = new string[][] { new string[] { "as_nsrbm", this.selfInfo.Nsrbm }, new string[] { "as_fpzlbm", this.fplx }, new string[] { "as_tcount", this.resultCount.ToString() }, new string[] { "as_begin", beginNum.ToString() }, new string[] { "as_end", endNum.ToString() }, new string[] { "as_param", this.sqlParam } };
            Brivonor.Entity.BussStruct structInfo = bs.MsgSend("正在查询发票相关信息，请稍后……", ref bussStruct, true, this.selfInfo.iw_waiting);
            if (structInfo.retmsg == "ok")
            {
                this.ShowQueryRerult(structInfo);
            }
            else
            {
                this.resultCount = 0;
                this.countPages = 1;
                this.currPage = 1;
                this.showPage(this.countPages, this.currPage);
                this.showCount();
                string retmsg = structInfo.retmsg;
                // The message shown is the text between the first "|@|" and the first line break
                // of retmsg, so "E01|@|bad range\r\n" shows "提示:bad range". When no line break
                // follows the marker, Substring throws, and the calling button handler logs the
                // exception.
                int index = retmsg.IndexOf("|@|") + 3;
                this.lblMsg.Text = TI_SHI + retmsg.Substring(index, retmsg.IndexOf("\r\n") - index);
                this.btnExcel.Enabled = false;
                this.btnPrint.Enabled = false;
                this.btnJumpFP.Enabled = false;
                _log.Debug(structInfo.retmsg);
            }
        }

        private void showCount()
        {
            this.lblResultCount.Text = "查询结果共" + this.resultCount + "条";
        }

        /// <summary>
        /// Enables previous on every page except page 1, and next only while curP is below cntP. It
        /// then shows curP in txtJump and the total as "/n 页". With cntP 3 and curP 3, previous is
        /// enabled and next is disabled.
        /// </summary>
        private void showPage(int cntP, int curP)
        {
            if (curP == 1)
            {
                this.btnPre.Enabled = false;
            }
            else
            {
                this.btnPre.Enabled = true;
            }
            if (curP >= cntP)
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
            this.txtJump.Text = curP.ToString();
            this.lblCurrPage.Text = "/" + cntP + " 页";
        }

        /// <summary>
        /// Reads the total from data[0][1] and shows it. If the first record's field is non-empty,
        /// it recomputes the page count, refreshes the paging controls and appends one row per
        /// record. A total of 0 disables export, print and jump, and they are enabled again only
        /// once dgvList holds rows.
        /// </summary>
        private void ShowQueryRerult(Brivonor.Entity.BussStruct bs_ret)
        {
            int columnCount = this.dgvList.ColumnCount;
            this.resultCount = Convert.ToInt32(bs_ret.data[0][1]);
            this.showCount();
            if (this.resultCount == 0)
            {
                this.btnExcel.Enabled = false;
                this.btnPrint.Enabled = false;
                this.btnJumpFP.Enabled = false;
            }
            // An empty data[1][1] means this reply carries no rows. No rows are added, and the
            // paging controls are not refreshed.
            if (!(bs_ret.data[1][1] == ""))
            {
                // Ceiling division: 25 matches at 10 per page give 3 pages, and 20 matches give 2.
                if ((this.resultCount % this.nInPage) == 0)
                {
                    this.countPages = this.resultCount / this.nInPage;
                }
                else
                {
                    this.countPages = (this.resultCount / this.nInPage) + 1;
                }
                this.showPage(this.countPages, this.currPage);
                // Uses the same record layout and decoding as FillDGV_Data. Both must change
                // together with the column order set in Load.
                for (int i = 1; i < (bs_ret.data.Length - 1); i += 2)
                {
                    string[] values = new string[columnCount];
                    int index = 0;
                    for (int j = 1; j < (bs_ret.data[i].Length - 1); j++)
                    {
                        switch (j)
                        {
                            case 3:
                                values[index] = this.dicFpzl[bs_ret.data[i][j]];
                                break;

                            case 4:
                                values[index] = Convert.ToDouble(bs_ret.data[i][4]).ToString("0.00");
                                break;

                            case 5:
                                {
                                    int num4 = Convert.ToInt32(bs_ret.data[i][j]);
                                    if (this.cboFPZT.SelectedIndex == 4)
                                    {
                                        values[index] = this.arrFpzt[4];
                                    }
                                    else if ((this.cboFPZT.SelectedIndex == 0) && (num4 == 1))
                                    {
                                        if (Convert.ToDouble(bs_ret.data[i][4]) < 0.0)
                                        {
                                            values[index] = this.arrFpzt[4];
                                        }
                                        else
                                        {
                                            values[index] = this.arrFpzt[1];
                                        }
                                    }
                                    else
                                    {
                                        values[index] = this.arrFpzt[num4];
                                    }
                                    break;
                                }
                            case 12:
                            case 13:
                            case 14:
                                continue;

                            case 15:
                                {
                                    int num5 = Convert.ToInt32(bs_ret.data[i][5]);
                                    if ((num5 == 2) || (num5 == 3))
                                    {
                                        values[5] = bs_ret.data[i][j];
                                    }
                                    continue;
                                }
                            default:
                                values[index] = bs_ret.data[i][j];
                                break;
                        }
                        index++;
                    }
                    this.dgvList.Rows.Add(values);
                }
                // Export, print and jump need rows, so they are enabled only after at least one
                // row has been added.
                if (this.dgvList.RowCount > 0)
                {
                    this.btnExcel.Enabled = true;
                    this.btnPrint.Enabled = true;
                    this.btnJumpFP.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Adds the same 31 columns, in the same order, to both grids, because the decoders fill
        /// values by position. It then sets fixed widths, binds the kind list and sets the default
        /// dates and status.
        /// </summary>
        private void UserControlQueryFp_Load(object sender, EventArgs e)
        {
            this.dgvList.Columns.Add("fpdm", "发票代码");
            this.dgvList.Columns.Add("fphm", "发票号码");
            this.dgvList.Columns.Add("fpzl", "发票种类");
            this.dgvList.Columns.Add("kpje", "开票金额");
            this.dgvList.Columns.Add("fpzt", "发票状态");
            this.dgvList.Columns.Add("kjrq", "开具日期");
            this.dgvList.Columns.Add("fkfmc", "付款方名称");
            this.dgvList.Columns.Add("fkfzjlx", "付款方证件类型");
            this.dgvList.Columns.Add("fkfzjhm", "付款方证件号");
            this.dgvList.Columns.Add("kpr", "开票人");
            this.dgvList.Columns.Add("bz", "备注");
            this.dgvList.Columns.Add("xmmc1", "项目名称1");
            this.dgvList.Columns.Add("jsxm1", "结算项目1");
            this.dgvList.Columns.Add("bdclph1", "楼牌号1");
            this.dgvList.Columns.Add("je1", "金额1");
            this.dgvList.Columns.Add("xmmc2", "项目名称2");
            this.dgvList.Columns.Add("jsxm2", "结算项目2");
            this.dgvList.Columns.Add("bdclph2", "楼牌号2");
            this.dgvList.Columns.Add("je2", "金额2");
            this.dgvList.Columns.Add("xmmc3", "项目名称3");
            this.dgvList.Columns.Add("jsxm3", "结算项目3");
            this.dgvList.Columns.Add("bdclph3", "楼牌号3");
            this.dgvList.Columns.Add("je3", "金额3");
            this.dgvList.Columns.Add("xmmc4", "项目名称4");
            this.dgvList.Columns.Add("jsxm4", "结算项目4");
            this.dgvList.Columns.Add("bdclph4", "楼牌号4");
            this.dgvList.Columns.Add("je4", "金额4");
            this.dgvList.Columns.Add("xmmc5", "项目名称5");
            this.dgvList.Columns.Add("jsxm5", "结算项目5");
            this.dgvList.Columns.Add("bdclph5", "楼牌号5");
            this.dgvList.Columns.Add("je5", "金额5");
            this.dgvList_data.Columns.Add("fpdm", "发票代码");
            this.dgvList_data.Columns.Add("fphm", "发票号码");
            this.dgvList_data.Columns.Add("fpzl", "发票种类");
            this.dgvList_data.Columns.Add("kpje", "开票金额");
            this.dgvList_data.Columns.Add("fpzt", "发票状态");
            this.dgvList_data.Columns.Add("kjrq", "开具日期");
            this.dgvList_data.Columns.Add("fkfmc", "付款方名称");
            this.dgvList_data.Columns.Add("fkfzjlx", "付款方证件类型");
            this.dgvList_data.Columns.Add("fkfzjhm", "付款方证件号");
            this.dgvList_data.Columns.Add("kpr", "开票人");
            this.dgvList_data.Columns.Add("bz", "备注");
            this.dgvList_data.Columns.Add("xmmc1", "项目名称1");
            this.dgvList_data.Columns.Add("jsxm1", "结算项目1");
            this.dgvList_data.Columns.Add("bdclph1", "楼牌号1");
            this.dgvList_data.Columns.Add("je1", "金额1");
            this.dgvList_data.Columns.Add("xmmc2", "项目名称2");
            this.dgvList_data.Columns.Add("jsxm2", "结算项目2");
            this.dgvList_data.Columns.Add("bdclph2", "楼牌号2");
            this.dgvList_data.Columns.Add("je2", "金额2");
            this.dgvList_data.Columns.Add("xmmc3", "项目名称3");
            this.dgvList_data.Columns.Add("jsxm3", "结算项目3");
            this.dgvList_data.Columns.Add("bdclph3", "楼牌号3");
            this.dgvList_data.Columns.Add("je3", "金额3");
            this.dgvList_data.Columns.Add("xmmc4", "项目名称4");
            this.dgvList_data.Columns.Add("jsxm4", "结算项目4");
            this.dgvList_data.Columns.Add("bdclph4", "楼牌号4");
            this.dgvList_data.Columns.Add("je4", "金额4");
            this.dgvList_data.Columns.Add("xmmc5", "项目名称5");
            this.dgvList_data.Columns.Add("jsxm5", "结算项目5");
            this.dgvList_data.Columns.Add("bdclph5", "楼牌号5");
            this.dgvList_data.Columns.Add("je5", "金额5");
            this.dgvList_data.Columns["fpdm"].Width = 0x55;
            this.dgvList_data.Columns["fphm"].Width = 60;
            this.dgvList_data.Columns["kpje"].Width = 60;
            this.dgvList_data.Columns["fpzt"].Width = 60;
            this.dgvList_data.Columns["kjrq"].Width = 70;
            this.dgvList_data.Columns["kpr"].Width = 50;
            this.dgvList.Columns["fpdm"].Width = 0x55;
            this.dgvList.Columns["fphm"].Width = 60;
            this.dgvList.Columns["kpje"].Width = 60;
            this.dgvList.Columns["fpzt"].Width = 60;
            this.dgvList.Columns["kjrq"].Width = 70;
            this.dgvList.Columns["kpr"].Width = 50;
            for (int i = 1; i < 6; i++)
            {
                this.dgvList_data.Columns[ "je" + i].Width = 50;
                this.dgvList_data.Columns[ "jsxm" + i].Width = 70;
                this.dgvList.Columns[ "je" + i].Width = 50;
                this.dgvList.Columns[ "jsxm" + i].Width = 70;
            }
            try
            {
                // The kinds for this taxpayer come from biz. cboFPLX shows fpjc and returns fpzlbm
                // as SelectedValue. With no rows the box stays empty, and CheckInput then refuses
                // every query.
                DataSet fPZL = this.biz.GetFPZL(this.selfInfo.Nsrbm);
                this.cboFPLX.Items.Clear();
                if (fPZL.Tables[0].Rows.Count > 0)
                {
                    this.cboFPLX.DataSource = fPZL.Tables[0];
                    this.cboFPLX.DisplayMember = "fpjc";
                    this.cboFPLX.ValueMember = "fpzlbm";
                }
                this.btnPrint.Enabled = false;
                this.btnExcel.Enabled = false;
                this.btnJumpFP.Enabled = false;
                // Both dates start at today, a range that passes the one-month check.
                this.dateTimePicker1.Value = DateTime.Today;
                this.dateTimePicker2.Value = DateTime.Today;
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
            // Placed outside the try, so the status filter starts at 所有 even when loading the
            // kinds fails.
            this.cboFPZT.SelectedIndex = 0;
        }

        /// <summary>
        /// Plain accessor with no side effects. After changing the paging state, showPage must be
        /// called to update the buttons.
        /// </summary>
        public int CountPages
        {
            get
            {
                return this.countPages;
            }
            set
            {
                this.countPages = value;
            }
        }

        /// <summary>
        /// Used by the query and page buttons; setting it changes only the field.
        /// </summary>
        public int CurrPage
        {
            get
            {
                return this.currPage;
            }
            set
            {
                this.currPage = value;
            }
        }

        /// <summary>
        /// Changing the page size affects the next range sent and the page count computed from the
        /// next reply.
        /// </summary>
        public int NInPage
        {
            get
            {
                return this.nInPage;
            }
            set
            {
                this.nInPage = value;
            }
        }

        /// <summary>
        /// Setting it changes the as_tcount sent with later requests and the number of blocks in
        /// QuertAllData.
        /// </summary>
        public int ResultCount
        {
            get
            {
                return this.resultCount;
            }
            set
            {
                this.resultCount = value;
            }
        }
    }
}
