/*
 * Lets the user filter invoices by type, status, issuer, payer name, code, number and a date
 * range, asks the server for one page of matches, and lists them in the grid with a page total and
 * an overall total. A Query click checks the inputs, copies them into the filter fields and
 * requests the first page. The previous, next and jump buttons reuse those copied fields, so they
 * page through the last query, not whatever the inputs show now. The paging fields (currPage,
 * countPages, resultCount) are shared by the handlers, SendQuery and ShowQueryRerult, and showPage
 * keeps the buttons and page label in step with them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brivonor.Entity;
using Brivonor.Communicate;
using System.Reflection;
using Brivonor.Bussiness.Controls;
using log4net;

namespace Mars.BusiForms
{
    public partial class UserControlQueryFromServer : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string TI_SHI = "提示:";
        private QueryFpBIZ biz = new QueryFpBIZ();
        private ClassUserInfo selfInfo = null;

        //记算页数
        int countPages = 1;
        //当前页面
        int currPage = 1;
        //每页显示条数
        int nInPage = 15;
        //总条数
        int resultCount = 0;
        //总金额
        double tHjje = 0;
        /// <summary>
        /// Running row number for the grid; ShowQueryRerult resets it from the current page before
        /// adding rows.
        /// </summary>
        int dgvIndex = 1;


        string fplx = "";
        string fpdm = "";
        string fphm = "";
        string fphmtj = "";
        string rqtj = "";
        string fpzt = "";
        string kpr = "";
        string dktj = "";
        string fkfmc = "";
        string kssj = "";
        string jssj = "";
        string sqlParam = "";
        string sqlOldParam = "";
        /// <summary>
        /// Indexed by the status code from each record, so the codes 0 to 4 map to these five
        /// labels.
        /// </summary>
        string[] arrFpzt = new string[] { "所有", "正常", "作废", "空白作废", "冲红" };
        /// <summary>
        /// Indexed by the 0/1 proxy-issued flag in each record.
        /// </summary>
        string[] arrDkfp = new string[] { "非代开", "代开" };
        /// <summary>
        /// Maps an invoice category code from each record to its display name; a code missing here
        /// makes the lookup throw, which ends the page fill and is logged by the calling handler.
        /// </summary>
        Dictionary<string, string> dicFpzl = new Dictionary<string, string>();

        public UserControlQueryFromServer(ClassUserInfo f)
        {
            selfInfo = f;
            InitializeComponent();

            // Table of category codes to display names for the grid's category column.
            dicFpzl.Add("20", "不动产发票(自开)");
            dicFpzl.Add("40", "建筑业发票(自开)");
            dicFpzl.Add("50", "通用机打发票(4联平推)");
            dicFpzl.Add("51", "通用机打发票(卷式)");
            dicFpzl.Add("52", "通用机打发票(单联)");
            dicFpzl.Add("53", "通用机打发票(3联平推)");
            dicFpzl.Add("55", "二手车发票(五联)");
            dicFpzl.Add("56", "机动车发票(六联)");
            dicFpzl.Add("57", "船舶交易专用发票(六联)");
            dicFpzl.Add("5A", "企业冠名发票(机打卷式)");
            dicFpzl.Add("5B", "冠名发票");
            dicFpzl.Add("60", "广告业发票（自开）");
            dicFpzl.Add("90", "通用机打发票190");
            // With one page and page 1, this disables both previous and next until a query has
            // run.
            showPage(countPages, currPage);
        }

        #region UI EVENT
        private void UserControlQueryFromServer_Load(object sender, EventArgs e)
        {
            try
            {
                // The invoice types come from the server for this taxpayer's code; if the table
                // has rows, their fpzlbm values become SelectedValue, which the Query click reads
                // as the type filter.
                DataSet ds = biz.GetFPZL(selfInfo.Nsrbm);

                cboFplx.Items.Clear();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    cboFplx.DataSource = ds.Tables[0];
                    cboFplx.DisplayMember = "fpjc";
                    cboFplx.ValueMember = "fpzlbm";
                }

                cboFpzt.SelectedIndex = 0;
                // Index 2 is the "all" entry of a hidden proxy-issue filter.
                cboDkfp.SelectedIndex = 2;
                dateTimePicker1.Value = DateTime.Today;
                dateTimePicker2.Value = DateTime.Today;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckInput()) return;

                countPages = 1;
                currPage = 1;
                dgvList.Rows.Clear();
                lblMsg.Text = "*";
                txtJEGJ.Text = "0.00";

                // Throws if no type is selected, for example when the type list came back empty;
                // the catch below logs it.
                fplx = cboFplx.SelectedValue.ToString(); 

                if (!string.IsNullOrEmpty(txtKpr.Text.Trim()))
                    kpr = txtKpr.Text.Trim();
                else
                    kpr = null;

                if (!string.IsNullOrEmpty(txtFkfmc.Text.Trim()))
                    fkfmc = txtFkfmc.Text.Trim();
                else
                    fkfmc = null;

                // For "all" or no selection the status filter is null; for the other entries the
                // sent code equals the list index, so normal is 1, voided 2, blank-voided 3 and
                // reversed 4.
                if (cboFpzt.SelectedIndex == 0 || cboFpzt.SelectedIndex == -1)//所有
                    fpzt = null;
                if (cboFpzt.SelectedIndex == 1) //正常  
                    fpzt = "1";
                if (cboFpzt.SelectedIndex == 4)  //冲红
                    fpzt = "4";
                if (cboFpzt.SelectedIndex == 2 || cboFpzt.SelectedIndex == 3) //作废、空白作废 
                    fpzt = cboFpzt.SelectedIndex.ToString();

                kssj = dateTimePicker1.Value.ToString("yyyy-MM-dd");
                // The end date moves one day forward, so an end day D is sent as D+1 and the whole
                // of day D is included.
                jssj = dateTimePicker2.Value.AddHours(24).ToString("yyyy-MM-dd");

                if (!string.IsNullOrEmpty(txtFpdm.Text.Trim()))
                    fpdm = txtFpdm.Text.Trim();
                else
                    fpdm = null;

                if (!string.IsNullOrEmpty(txtFphm.Text.Trim()))
                    fphm = txtFphm.Text.Trim();
                else
                    fphm = null;

                dgvIndex = 1;
                // Sending a zero total with the first page; ShowQueryRerult stores the server's
                // total here, and later page requests send it back.
                resultCount = 0;
                // First page covers rows 0 to 15.
                SendQuery(0, nInPage);

            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // The previous button is only enabled when currPage is above 1, so this stays at 1
                // or more.
                currPage--;

                dgvList.Rows.Clear();

                // Each page asks for rows 15*(page-1) to 15*page; for page 2 that is 15 to 30.
                SendQuery(nInPage * (currPage - 1), nInPage * currPage);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                currPage++;
                dgvList.Rows.Clear();

                SendQuery(nInPage * (currPage - 1), nInPage * currPage);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            int nStart = -1, nEnd = -1;
            try
            {
                // A non-empty code must be 12 characters. The conversion runs after the length
                // message is set: if it throws, the catch replaces the message with the general
                // digits message; if it succeeds, the length message stays.
                if (!txtFpdm.Text.Trim().Equals("") && txtFpdm.Text.Trim().Length != 12)
                {
                    txtFpdm.Focus();
                    lblMsg.Text = TI_SHI + "发票代码为12位!";
                    nStart = Convert.ToInt32(txtFpdm.Text.Trim());
                    return false;
                }
                // A non-empty number must be 8 characters, with the same conversion check as the
                // code.
                if (!txtFphm.Text.Trim().Equals("") && txtFphm.Text.Trim().Length != 8)
                {
                    txtFphm.Focus();
                    lblMsg.Text = TI_SHI + "发票号码为8位!";
                    nEnd = Convert.ToInt32(txtFphm.Text.Trim());
                    return false;
                }
            }
            catch (Exception)
            {
                lblMsg.Text = TI_SHI + "发票代码为半角12位数字,发票起号和止号为半角8位数字，请重新输入！";
                return false;
            }

            // The range may span at most one calendar month, and a start later than the end is
            // rejected.
            if (dateTimePicker1.Value.AddMonths(1) < dateTimePicker2.Value)
            {
                lblMsg.Text = TI_SHI + "时间差超过一个月, 最多只能查询相差一个月的发票数据";
                return false;
            }
            else if (dateTimePicker1.Value > dateTimePicker2.Value)
            {
                lblMsg.Text = TI_SHI + "截止时间不能大于开始时间";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one request carrying all filter fields plus the known total and the row range,
        /// and sends it while the waiting indicator is shown.
        /// </summary>
        private void SendQuery(int beginNum, int endNum)
        {
            Brivonor.Bussiness.BussPackage.BussSend bus = new Brivonor.Bussiness.BussPackage.BussSend(selfInfo);
            BussStruct bss = new BussStruct();

            // Business id of the server-side invoice query; datacol lists the parameter names and
            // data pairs each name with its value.
            bss.bussid = "21227";
            bss.datacol = new string[][] { new string[] { "as_nsrbm" }, new string[] { "as_fpzlbm" }, new string[] { "as_fpzt" }, new string[] { "as_kpy" }, new string[] { "as_fkfmc" }, new string[] { "as_fpdm" }, new string[] { "as_fphm" }, new string[] { "as_kssj" }, new string[] { "as_jssj" },
                new string[] { "as_tcount" }, new string[] { "as_begin" }, new string[] { "as_end" } };
            bss.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm }, new string[] { "as_fpzlbm", fplx }, new string[] { "as_fpzt", fpzt }, new string[] { "as_kpy", kpr}, new string[] { "as_fkfmc", fkfmc },
                new string[] { "as_fpdm", fpdm }, new string[] { "as_fphm", fphm }, new string[] { "as_kssj", kssj }, new string[] { "as_jssj", jssj},
                new string[] { "as_tcount", resultCount.ToString() }, new string[] { "as_begin", beginNum.ToString() }, new string[] { "as_end", endNum.ToString() } };


            BussStruct retbss = bus.MsgSend("正在查询发票相关信息，请稍后……", ref bss, true, selfInfo.iw_waiting);
            // Only "ok" counts as success; anything else resets paging to a single page and shows
            // part of the message.
            if (retbss.retmsg == "ok")
            {
                ShowQueryRerult(retbss);
            }
            else
            {
                resultCount = 0;
                countPages = 1;
                currPage = 1;
                showPage(countPages, currPage);

                string sLog = retbss.retmsg;

                // The text shown is the part of retmsg after the first "|@|" and before the first
                // line break.
                int nStart = sLog.IndexOf("|@|") + 3;
                lblMsg.Text = TI_SHI + sLog.Substring(nStart, sLog.IndexOf("\r\n") - nStart); ;
                _log.Debug(retbss.retmsg);
            }


        }

        /// <summary>
        /// 解析查询数据
        /// </summary>
        /// <param name="bs_ret"></param>
        private void ShowQueryRerult(BussStruct bs_ret)
        {
            double jeg = 0;
            int cols = dgvList.ColumnCount;
            // The first data row holds the overall match count in slot 1 and the overall amount in
            // slot 2.
            resultCount = Convert.ToInt32(bs_ret.data[0][1]);

            // With no first record the method shows one empty page and a zero total.
            if (bs_ret.data[1][1] == "")
            {
                showPage(countPages, currPage);
                txtTHjje.Text = "0.00";
                return;
            }
            // Page count rounds up: 30 matches give 2 pages, 31 give 31/15+1 = 3.
            if (resultCount % nInPage == 0)
            {
                countPages = resultCount / nInPage;
            }
            else
            {
                countPages = resultCount / nInPage + 1;
            }
            showPage(countPages, currPage);

            // An empty amount leaves tHjje as it was from the previous response.
            if (bs_ret.data[0][2].ToString() != "")
            {
                tHjje = Convert.ToDouble(bs_ret.data[0][2]);
            }


            // Row numbers continue across pages: on page 3 this starts at 30, so the first row
            // shows 31.
            dgvIndex = (currPage - 1) * nInPage;   

            // Records sit at odd indices 1, 3, 5 and so on; the loop stops before the last element
            // of data.
            for (int i = 1; i < bs_ret.data.Length - 1; i = i + 2)
            {
                dgvIndex++;
                string[] bodys = new string[cols];

                bodys[0] = dgvIndex.ToString();
                bodys[1] = dicFpzl[bs_ret.data[i][3]];
                bodys[2] = bs_ret.data[i][1];
                bodys[3] = bs_ret.data[i][2];
                bodys[4] = bs_ret.data[i][4];
                bodys[5] = bs_ret.data[i][11];
                // Slot 5 is the invoice amount; it is summed into the page total and shown with
                // two decimals.
                double fplx = Convert.ToDouble(bs_ret.data[i][5]);
                jeg += fplx;
                bodys[6] = fplx.ToString("0.00");
                bodys[7] = bs_ret.data[i][6];
                bodys[8] = bs_ret.data[i][7];
                bodys[9] = arrDkfp[Convert.ToInt32(bs_ret.data[i][8])];
                bodys[10] = bs_ret.data[i][9];
                int fpzt1 = Convert.ToInt32(bs_ret.data[i][10]);

                // With the reversed filter chosen, every row shows reversed. With "all", a
                // normal-status record with a negative amount also shows as reversed. Otherwise
                // the record's status code picks the label.
                if (cboFpzt.SelectedIndex == 4)
                {
                    bodys[11] = arrFpzt[4];
                }
                else if (cboFpzt.SelectedIndex == 0 && fpzt1 == 1)//查询条件为：所有的情况 
                {
                    if (fplx < 0) //金额小于0
                        bodys[11] = arrFpzt[4];
                    else
                        bodys[11] = arrFpzt[fpzt1];
                }
                else //其它状况全部显示
                    bodys[11] = arrFpzt[fpzt1];

                dgvList.Rows.Add(bodys);
            }
            // Page total is the sum of this page's rows; the overall total is the server's figure.
            txtJEGJ.Text = jeg.ToString("0.00");
            txtTHjje.Text = tHjje.ToString("0.00");
        }

        // 显示页面   总页数cntP   当前页数curP
        private void showPage(int cntP, int curP)
        {
            // Previous is off on page 1, and next is off on the last page or beyond.
            if (curP == 1)
                btnPre.Enabled = false;
            else
                btnPre.Enabled = true;

            if (curP >= cntP)
                btnNext.Enabled = false;
            else
                btnNext.Enabled = true;

            // Jump is turned on once there is more than one page; this method does not turn it
            // off.
            if (cntP > 1)
                btnJump.Enabled = true;

            txtJump.Text = curP.ToString();
            lblCurrPage.Text = "/" + cntP + " 页";
        }


        private void btnJump_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed page is clamped to the range 1 to countPages; text that is not a
                // number throws and is logged.
                if (Convert.ToInt32(txtJump.Text) > countPages)
                    currPage = countPages;
                else
                    currPage = Convert.ToInt32(txtJump.Text);

                if (currPage < 1)
                    currPage = 1;

                dgvList.Rows.Clear();
                SendQuery(nInPage * (currPage - 1), nInPage * currPage);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }



    }
}
