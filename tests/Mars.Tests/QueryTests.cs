/*
 * Drives three invoice screens hosted in a real Form: the local query screen, the server query
 * screen and the invoice viewer. The constructor registers kinds 53 and 5B for one taxpayer in the
 * local database, and Store puts invoices with one item each on the server through the base
 * class's server. Each test sets controls found by name, clicks with PerformClick and reads labels
 * and grid cells, so the control names are part of what is tested. Dispose closes the host form
 * before the base class cleans up.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Mars.BusiForms;
using Xunit;


namespace Mars.Tests
{
    /// <summary>
    /// The invoice query screens and an invoice viewer, shown in a form, against the InvoiceServer stand-in (in this process)
    /// and a local database of their own that lists the taxpayer's invoice kinds.
    /// </summary>
    public class QueryTests : ServerTest
    {
        /// <summary>
        /// Shared by the local rows and the server rows, so the screens' taxpayer filters match
        /// both.
        /// </summary>
        private const string Nsrbm = "440300000000001";
        private readonly ClassUserInfo selfInfo = new ClassUserInfo();
        private readonly Form form = new Form();

        /// <summary>
        /// xUnit builds a new instance for each test, so these kind rows are inserted before every
        /// test.
        /// </summary>
        public QueryTests()
        {
            new OleDbHelper().RunSQL("insert into bm_wlfp_fpzl (FPZLBM, FPJC) values ('53', '通用机打发票')");
            new OleDbHelper().RunSQL("insert into nsrhcqx (NSRBM, FPZLBM) values ('" + Nsrbm + "', '53')");
            new OleDbHelper().RunSQL("insert into bm_wlfp_fpzl (FPZLBM, FPJC) values ('5B', '冠名发票')");
            new OleDbHelper().RunSQL("insert into nsrhcqx (NSRBM, FPZLBM) values ('" + Nsrbm + "', '5B')");
            selfInfo.Nsrbm = Nsrbm;
        }

        public override void Dispose()
        {
            // Disposing the form also disposes every screen added to it, before the base class's
            // own cleanup runs.
            form.Dispose();
            base.Dispose();
        }

        /// <summary>Stores invoice 144031600111/fphm of kind 53, issued daysAgo days ago, with one item of the amount.</summary>
        private void Store(int fphm, double hjje, int daysAgo, string fpzt = "1")
        {
            // Pads the number to eight digits, e.g. 7 gives "00000007", which is the form the
            // grids are expected to show.
            string no = fphm.ToString("00000000");
            server.Execute("insert into fpxx (fpdm, fphm, fpzlbm, nsrbm, fpzt, fkfmc, hjje, kpr, kprq) values ('144031600111', @p0, '53', @p1, @p2, '某公司', @p3, '张三', @p4)",
                no, Nsrbm, fpzt, hjje.ToString(), DateTime.Today.AddDays(-daysAgo).AddHours(9).ToString("yyyyMMddHHmmss"));
            server.Execute("insert into fpmx (iserial, fpdm, fphm, xmmc, je) values (1, '144031600111', @p0, '办公用品', @p1)", no, hjje.ToString());
        }

        /// <summary>
        /// Showing the form runs the control's Load, which the screens need before their buttons
        /// are clicked.
        /// </summary>
        private T Show<T>(T screen) where T : UserControl
        {
            form.Controls.Add(screen);
            form.Show();
            return screen;
        }

        private static T Find<T>(Control screen, string name) where T : Control
        {
            // Searches all descendants by name and takes the first match; a missing name throws on
            // the index.
            return (T)screen.Controls.Find(name, true)[0];
        }

        [Fact]
        public void LocalQueryPagesTheStoredInvoicesOfAtMostOneMonth()
        {
            // Twelve invoices from yesterday worth 10 to 120, one from 40 days back, and one
            // negative invoice from two days ago, all with status "1".
            for (int i = 1; i <= 12; i++) Store(i, 10 * i, 1);
            Store(13, 99, 40);
            Store(14, -30, 2);
            UserControlQueryFp screen = Show(new UserControlQueryFp(selfInfo));

            // A start date 10 days back leaves out the 40-day-old invoice, so 13 of the 14 match.
            Find<DateTimePicker>(screen, "dateTimePicker1").Value = DateTime.Today.AddDays(-10);
            Find<Button>(screen, "btnQuery").PerformClick();
            DataGridView grid = Find<DataGridView>(screen, "dgvList");
            Assert.Equal("查询结果共13条", Find<Label>(screen, "lblResultCount").Text);
            // Pages hold 10 rows, so the 13 results split into 10 + 3.
            Assert.Equal(10, grid.Rows.Count);
            // In issue order: the red-reversed one of two days ago, then 1 to 9 of yesterday.
            Assert.Equal("00000014", grid.Rows[0].Cells["fphm"].Value);
            Assert.Equal("冲红", grid.Rows[0].Cells["fpzt"].Value);
            Assert.Equal("00000001", grid.Rows[1].Cells["fphm"].Value);
            Assert.Equal("10.00", grid.Rows[1].Cells["kpje"].Value);
            Assert.Equal("正常", grid.Rows[1].Cells["fpzt"].Value);
            Assert.Equal("办公用品", grid.Rows[1].Cells["xmmc1"].Value);

            Find<Button>(screen, "btnNext").PerformClick();
            Assert.Equal(3, grid.Rows.Count);
            // 13 rows at 10 per page give 2 pages.
            Assert.Equal("/2 页", Find<Label>(screen, "lblCurrPage").Text);

            // Moves invoice 1 to kind 5B on the server; the kind name shown comes from the local
            // kind rows inserted by the constructor.
            server.Execute("update fpxx set fpzlbm='5B' where fphm='00000001'");
            Find<ComboBox>(screen, "cboFPLX").SelectedValue = "5B";
            Find<Button>(screen, "btnQuery").PerformClick();
            Assert.Equal("冠名发票", grid.Rows[0].Cells["fpzl"].Value);

            // 45 days is more than a month, so the query is refused with a message instead of
            // being run.
            Find<DateTimePicker>(screen, "dateTimePicker1").Value = DateTime.Today.AddDays(-45);
            Find<Button>(screen, "btnQuery").PerformClick();
            Assert.Equal("提示:时间差超过一个月, 最多只能查询相差一个月的发票数据", Find<Label>(screen, "lblMsg").Text);
        }

        [Fact]
        public void ServerQueryShowsThePageSumAndTheGrandTotal()
        {
            // Seventeen invoices worth 1 to 17 with status "1", and one worth 1000 with status "2"
            // that the chosen status filter must leave out.
            for (int i = 1; i <= 17; i++) Store(i, i, 0);
            Store(18, 1000, 0, "2");
            UserControlQueryFromServer screen = Show(new UserControlQueryFromServer(selfInfo));

            Find<ComboBox>(screen, "cboFpzt").SelectedIndex = 1;
            Find<Button>(screen, "btnQuery").PerformClick();
            Assert.Equal(15, Find<DataGridView>(screen, "dgvList").Rows.Count);
            // The first page holds 15 rows: 1 + … + 15 = 120, while the grand total is 17 × 18 / 2
            // = 153.
            Assert.Equal("120.00", Find<TextBox>(screen, "txtJEGJ").Text);
            Assert.Equal("153.00", Find<TextBox>(screen, "txtTHjje").Text);

            Find<Button>(screen, "btnNext").PerformClick();
            // The sequence number continues across pages, and the second page sums 16 + 17 = 33
            // while the grand total stays 153.
            Assert.Equal("17", Find<DataGridView>(screen, "dgvList").Rows[1].Cells["xh"].Value);
            Assert.Equal("33.00", Find<TextBox>(screen, "txtJEGJ").Text);
            Assert.Equal("153.00", Find<TextBox>(screen, "txtTHjje").Text);
        }

        [Fact]
        public void TheViewerShowsAnInvoiceKeptLocally()
        {
            // The viewer is fed from the local invoice tables only; nothing is stored on the
            // server for this test.
            new OleDbHelper().RunSQL("insert into wlfp_fpk_zhty (FPDM, FPHM, FPZLBM, FPZT, NSRBM, FKFMC, SKFMC, HJJE, HJDX, KPR, KPRQ) values ('144031600111', '00000009', '53', '1', '" + Nsrbm + "', '示例单位甲', '深圳市示例商贸有限公司', 25, '贰拾伍圆整', '张三', '2026-12-01 09:00:00')");
            new OleDbHelper().RunSQL("insert into wlfp_fpmx_zhty (FPDM, FPHM, ISERIAL, XMMC, DJ, MJ, JE) values ('144031600111', '00000009', 1, '办公用品', 12.5, 2, 25)");
            FormZhtyfp viewer = new FormZhtyfp(selfInfo, "144031600111", "00000009");
            using (ScreenHost host = new ScreenHost(viewer))
            {
                Assert.Empty(host.Shown);
                Assert.Equal("示例单位甲", ScreenHost.Field<Label>(viewer, "lblFKFMC").Text);
                Assert.Equal("贰拾伍圆整", ScreenHost.Field<Label>(viewer, "lblHJDX").Text);
                ListViewItem line = ScreenHost.Field<ListView>(viewer, "lsvPM").Items[0];
                Assert.Equal("办公用品", line.Text);
                // Column 3 is expected to hold the amount 25 (12.5 × 2), not the unit price or the
                // quantity.
                Assert.Equal("25", line.SubItems[3].Text);
            }
        }
    }
}
