/*
 * Covers issuing invoices end to end: the server's 11634 and 1200001 messages, the issue screens
 * UserControlKJGMFP and UserControlKJJP, frmtyjdfp issuing from receipts fetched from
 * ReceiptsService, templates, workbook import, and the capital-words total. The class derives from
 * ServerTest, whose server field is queried to see what the server stored, while WlfpBIZ and
 * OleDbHelper read the local copy. Clerk rebuilds the logged-in state for each test from three
 * server replies. Item fills one line of a screen as typing would, and Press and ScreenHost.Click
 * call private handlers. ScreenHost collects every message shown in host.Shown, and the tests
 * search it for expected words and for failure words.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Mars.Business.BIZ;
using Xunit;

namespace Mars.Tests
{
    /// <summary>Issuing invoices: the server's 11634 and 1200001, the local copy, templates, the capital-words total.</summary>
    public class IssueTests : ServerTest
    {

        /// <summary>An 11634 message as the screens build it: head, then lines with separator rows between.</summary>
        private static BussStruct Issue(string fpzlbm, string fpdm, string fphm, params string[] amounts)
        {
            // The first row names the sending clerk. The head row begins with code, number and
            // kind, followed by the tax office and taxpayer values that Clerk also uses.
            List<string[]> rows = new List<string[]> { new[] { "as_userid", "44030000000000101" } };
            List<string> head = new List<string> { "as_fpxx", fpdm, fphm, fpzlbm, "14403000000", "深圳市南山区税务局", "440300000000001", "1", "个人" };
            while (head.Count < 47) head.Add(" ");
            rows.Add(head.ToArray());
            for (int i = 0; i < amounts.Length; i++)
            {
                // A separator row goes between lines but not before the first, so n amounts make
                // 2n-1 detail rows. For 10.00 and 20.50 that is three rows, of which the server
                // stores two fpmx lines.
                if (i > 0) rows.Add(new[] { "as_fpmx", BussStruct.rowSeperator });
                // Each line has its serial from 1, the code and number again, 1 at index 8, and
                // the amount at both index 9 and index 11.
                rows.Add(new[] { "as_fpmx", (i + 1).ToString(), fpdm, fphm, "办公用品", "0101", " ", " ", "1", amounts[i], " ", amounts[i], " ", "0", "0", " ", " ", " ", "01", "0.00" });
            }
            BussStruct bs = new BussStruct { bussid = "11634", data = rows.ToArray() };
            // MsgSend's reply has retmsg "ok" on success; otherwise retmsg carries the server's
            // refusal text, which the tests search for.
            return new BussSend(new ClassUserInfo()).MsgSend(ref bs, false);
        }

        /// <summary>The clerk 44030000000000101 logged in: rights (61751) and items (87037) as the login chain keeps them.</summary>
        private static ClassUserInfo Clerk()
        {
            // The identity is set field by field instead of logging in. The taxpayer and clerk
            // codes must match rows the server holds, because the messages below ask for them.
            ClassUserInfo info = new ClassUserInfo();
            info.Nsrbm = "440300000000001";
            info.Kpy_ccode = "44030000000000101";
            info.Kpy_cname = "张三";
            info.Nsr_nsrmc = "深圳市示例商贸有限公司";
            info.Nsr_swjgdm = "14403000000";
            info.Nsr_swjgmc = "深圳市南山区税务局";
            info.Nsr_sbh = "440300000000001";
            info.Hy_dm = "5200";
            info.Hy_mc = "批发和零售业";
            info.Sdhbz = "0";
            info.UserPwd = "111111";
            // PreviewPrintController renders pages in memory, so issuing does not send them to a
            // printer.
            info.printDocument1.PrintController = new System.Drawing.Printing.PreviewPrintController();
            // 61751 is asked by clerk code and goes to SdhAuth; 87037, by taxpayer code, goes to
            // SetPmxx; 51413, by clerk code, goes to SetHcqx. The summary above ties this to the
            // login chain.
            BussStruct bs = new BussStruct { bussid = "61751", data = new[] { new[] { "as_userid", info.Kpy_ccode } } };
            info.sdhAuth = new SdhAuth(info);
            info.sdhAuth.SetSdhAuths(new BussSend(info).MsgSend(ref bs, false));
            bs = new BussStruct { bussid = "87037", data = new[] { new[] { "as_userid", info.Nsrbm } } };
            // No waiting form is used, so w stays null for both LogonDBDeal instances.
            fm_waiting w = null;
            new Brivonor.Bussiness.LogonDBDeal(info, ref w).SetPmxx(new BussSend(info).MsgSend(ref bs, false), info);
            bs = new BussStruct { bussid = "51413", data = new[] { new[] { "as_userid", info.Kpy_ccode } } };
            new Brivonor.Bussiness.LogonDBDeal(info, ref w).SetHcqx(new BussSend(info).MsgSend(ref bs, false), info);
            return info;
        }

        private static void Item(Control screen, int row, string name, string price, string number, string panelName = "panelKJTYJDFP")
        {
            // The panel is found by field name. Its boxes are named by prefix and row number, e.g.
            // txtPM1 or txtDJ2.
            Control panel = ScreenHost.Field<Control>(screen, panelName);
            TextBox pm = (TextBox)panel.Controls["txtPM" + row];
            // Queries WlfpBIZ.IGetPMXX with the screen's current invoice code and takes the first
            // row whose mc equals name. A name the list does not offer throws on [0].
            DataRow hit = WlfpBIZ.IGetPMXX("440300000000001", "", ScreenHost.Field<ComboBox>(screen, "cboFPDM").Text, "批发和零售业", 2026, 12, "0").Select("mc = '" + name + "'")[0];
            panel.Controls["txtZMDM" + row].Text = hit["zmdm"].ToString();
            panel.Controls["txtPMBM" + row].Text = hit["PM_BM"].ToString();
            pm.Text = name;
            // The text colour is set to black, as after typing; every test that fills the payer
            // box does the same before issuing.
            foreach (string box in new[] { "txtPM", "txtDJ", "txtSL", "txtJE" }) panel.Controls[box + row].ForeColor = System.Drawing.Color.Black;
            panel.Controls["txtDJ" + row].Text = price;
            panel.Controls["txtSL" + row].Text = number;
        }

        [Fact]
        public void TheTitledInvoiceScreenIssuesAnInvoice()
        {
            ClassUserInfo clerk = Clerk();
            Mars.BusiForms.UserControlKJGMFP screen = new Mars.BusiForms.UserControlKJGMFP(clerk);
            using (ScreenHost host = new ScreenHost(screen))
            {
                // A fresh screen shows the first number of the stock, 00000001.
                Assert.Equal("00000001", ScreenHost.Field<TextBox>(screen, "txtFPHM").Text);
                ScreenHost.Field<ComboBox>(screen, "cboHYFL").SelectedItem = "批发和零售业";
                TextBox payer = ScreenHost.Field<TextBox>(screen, "txtFKDW");
                payer.Text = "示例单位甲";
                payer.ForeColor = System.Drawing.Color.Black;
                // 12.50 × 2 = 25.00 and 3 × 1.5 = 4.50, so the total box reads 29.50 and the words
                // box 贰拾玖圆伍角整.
                Item(screen, 1, "文具", "12.50", "2");
                Item(screen, 2, "文具", "3", "1.5");
                Assert.Equal("29.50", ScreenHost.Field<TextBox>(screen, "txtHJXX").Text);
                Assert.Equal("贰拾玖圆伍角整", ScreenHost.Field<TextBox>(screen, "txtHJDX").Text);
                // A successful issue ends with the prompt to put in the paper invoice whose number
                // matches, and no message may mention failure (失败) or an exception (异常).
                ScreenHost.Click(screen, "lblSave_Click");
                Assert.Contains(host.Shown, t => t.Contains("放入与发票号码一致的纸质发票"));
                Assert.DoesNotContain(host.Shown, t => t.Contains("失败") || t.Contains("异常"));
            }
            // Query rows start with an empty value, so the first selected column is at index 1.
            // The server holds 29.50, an empty bz and two fpmx lines, and ykpze for the clerk and
            // kind 5B is 29.5 both there and locally.
            Assert.Equal("29.50", server.Query("", "select hjje from fpxx where fpdm='144031600511' and fphm='00000001'")[0][1]);
            Assert.Equal("", server.Query("", "select bz from fpxx where fpdm='144031600511' and fphm='00000001'")[0][1].Trim());
            Assert.Equal(2, server.Query("", "select * from fpmx where fpdm='144031600511' and fphm='00000001'").Count);
            Assert.Equal("29.5", server.Query("", "select ykpze from kprycqx where ccode='44030000000000101' and fpzlbm='5B'")[0][1]);
            DataTable local = WlfpBIZ.SelectMBMX("144031600511", "00000001");
            Assert.Equal(2, local.Rows.Count);
            // The first local line is 25.0, that is 12.50 × 2.
            Assert.Equal(25.0, Convert.ToDouble(local.Rows[0]["JE"]));
            Assert.Equal(29.5, Convert.ToDouble(new OleDbHelper().GetDataSet("select YKPZE from kprycqx where CCODE = '44030000000000101' and FPZLBM = '5B'").Tables[0].Rows[0][0]));
        }

        [Fact]
        public void TheRollTicketScreenIssuesATicket()
        {
            Mars.BusiForms.UserControlKJJP screen = new Mars.BusiForms.UserControlKJJP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                TextBox payer = ScreenHost.Field<TextBox>(screen, "txtFKDW");
                payer.Text = "示例单位乙";
                payer.ForeColor = System.Drawing.Color.Black;
                // 8 × 3 = 24 and 2.5 × 4 = 10, so the server records a total of 34.00 for stock
                // 144031600211.
                Item(screen, 1, "日用百货", "8", "3", "panelKJJP");
                Item(screen, 2, "日用百货", "2.5", "4", "panelKJJP");
                ScreenHost.Click(screen, "lblSave_Click");
                Assert.DoesNotContain(host.Shown, t => t.Contains("失败") || t.Contains("异常"));
            }
            Assert.Equal("34.00", server.Query("", "select hjje from fpxx where fpdm='144031600211' and fphm='00000001'")[0][1]);
            // The local copy keeps the ticket's payer and both lines.
            Assert.Equal("示例单位乙", WlfpBIZ.SelectMB("144031600211", "00000001").Rows[0]["FKFMC"].ToString());
            Assert.Equal(2, WlfpBIZ.SelectMBMX("144031600211", "00000001").Rows.Count);
        }

        [Fact]
        public void TheRollTicketScreenOffersOnlyTheItemsOfItsKind()
        {
            Mars.BusiForms.UserControlKJJP screen = new Mars.BusiForms.UserControlKJJP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<ComboBox>(screen, "cboHYFL").SelectedItem = "批发和零售业";
                // SetLvShowPMXXData is private, so it is called by reflection with "0" to fill the
                // item list.
                screen.GetType().GetMethod("SetLvShowPMXXData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(screen, new object[] { "0" });
                // 办公用品 (53) and 文具 (5B) are the taxpayer's items on other kinds.
                ListView items = ScreenHost.Field<ListView>(screen, "lvShowPMXX");
                // Assert.Single fails when the list is empty or holds more than one item, so only
                // the roll-ticket item may be offered.
                Assert.Equal("日用百货", Assert.Single(items.Items.Cast<ListViewItem>()).Text);
            }
        }

        [Fact]
        public void AReceiptIsIssuedStoredAndReportedBack()
        {
            // ReceiptsService serves the receipts from receipts.xml over HTTP at SKDService.asmx,
            // on a free port found the same way as elsewhere.
            ReceiptsService.ReceiptsService receipts = new ReceiptsService.ReceiptsService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipts.xml"));
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Stopped in finally so that a failed assertion still frees the port.
            receipts.Start(port);
            try
            {
                ClassUserInfo clerk = Clerk();
                string url = "http://127.0.0.1:" + port + "/SKDService.asmx";
                clerk.sys_brivonor_Var["WebServiceUrl"] = url;
                // What the receipts list does on opening: the receipts of the web service into the local tables.
                Mars.Business.UploadDataBiz upbiz = new Mars.Business.UploadDataBiz();
                Assert.Equal(" ", upbiz.AddTable());
                // Web_DataSet fetches the receipts for the database name read from
                // xml/Web_Service.xml. InsertSDK_FPK_ZHTY copies them into the local tables, where
                // the clerk sees two.
                DataSet dsx = new Mars.Business.UploadDataBusiness().Web_DataSet(url, DBClass.getXmlNodeValue("xml/Web_Service.xml", "DataBaseName"));
                upbiz.InsertSDK_FPK_ZHTY(dsx, clerk);
                Assert.Equal(2, upbiz.GetSDK_FPK_ZHTY(clerk.Nsrbm, clerk.Kpy_ccode).Rows.Count);

                // The form issues an invoice for receipt SK20261201001 only.
                Mars.BusiForms.frmtyjdfp form = new Mars.BusiForms.frmtyjdfp(clerk, new System.Collections.ArrayList { "SK20261201001" });
                using (ScreenHost host = new ScreenHost(form))
                {
                    ScreenHost.Click(form, "lblSave_Click");
                    Assert.DoesNotContain(host.Shown, t => t.Contains("失败") || t.Contains("异常"));
                }
                // The invoice takes the first number of stock 144031600111 with a total of 302.
                // The receipt is marked as uploaded and is reported to the service with TAXNO set
                // to code-number.
                Assert.Equal("302", server.Query("", "select hjje from fpxx where fpdm='144031600111' and fphm='00000001'")[0][1]);
                Assert.Equal(2, WlfpBIZ.SelectMBMX("144031600111", "00000001").Rows.Count);
                Assert.True(upbiz.IsUpload("SK20261201001", clerk.Nsrbm, clerk.Kpy_ccode));
                // reported is a row of the service's own DataSet, so later status changes show in
                // it without another Select.
                DataRow reported = receipts.Data.Tables["SKD"].Select("SKDBH = 'SK20261201001'")[0];
                Assert.Equal("144031600111-00000001", reported["TAXNO"].ToString());
                // Once the invoice is void, the poller tells the service the receipt is withdrawn; once a
                // negative invoice names one, that it was reversed.
                new OleDbHelper().RunSQL("update wlfp_fpk_zhty set FPZT = '2' where FPDM = '144031600111' and FPHM = '00000001'");
                // Receipt SK20261201002 is marked against invoice 00000002, first with mode 1 and
                // the payer and amount, then with mode 2 and empty values. The negative row
                // inserted next names 00000002 and its code in EXTPROP1 and EXTPROP2.
                upbiz.Update_Sdk_UploadSign("SK20261201002", clerk.Nsrbm, clerk.Kpy_ccode, "144031600111", "00000002", "示例单位丁", "80", "捌拾圆整", 1);
                upbiz.Update_Sdk_UploadSign("SK20261201002", clerk.Nsrbm, clerk.Kpy_ccode, "144031600111", "00000002", "", "", "", 2);
                new OleDbHelper().RunSQL("insert into wlfp_fpk_zhty (FPDM, FPHM, FPZT, HJJE, EXTPROP1, EXTPROP2) values ('144031600111', '00000003', '1', -80, '00000002', '144031600111')");
                // GetWebData reports the void invoice as ZT 2 on the first receipt and the
                // reversed one as ZT 3 on the second. The local list shows them as 已作废 (voided)
                // and 已冲红 (reversed in red).
                upbiz.GetWebData(clerk, url);
                Assert.Equal("2", reported["ZT"].ToString());
                Assert.Equal("3", receipts.Data.Tables["SKD"].Select("SKDBH = 'SK20261201002'")[0]["ZT"].ToString());
                DataTable list = upbiz.GetSDK_FPK_ZHTY(clerk.Nsrbm, clerk.Kpy_ccode);
                Assert.Equal("已作废", list.Select("收款单编号 = 'SK20261201001'")[0]["状态"]);
                Assert.Equal("已冲红", list.Select("收款单编号 = 'SK20261201002'")[0]["状态"]);
            }
            finally
            {
                receipts.Stop();
            }
        }

        [Fact]
        public void AReceiptOfNoughtIsRefused()
        {
            // A receipt line of amount 0 is refused with the amount-must-exceed-0 message.
            IssueReceipt("办公用品", "0", "【金额】必须大于0");
        }

        [Fact]
        public void AReceiptItemApprovedForAnotherKindIsRefused()
        {
            // 日用百货 is the taxpayer's item on roll tickets (51) only.
            IssueReceipt("日用百货", "5", "未找到该张发票对应的品目名称:日用百货");
        }

        /// <summary>Issues a one-line receipt of item at amount je through frmtyjdfp, which must refuse it with message.</summary>
        private void IssueReceipt(string item, string je, string message)
        {
            ClassUserInfo clerk = Clerk();
            DataSet ds = new DataSet();
            // SKD holds one receipt, SK0, and SKDMX its one line with quantity 1 and the amount as
            // both DJ and JE. These are the tables and columns InsertSDK_FPK_ZHTY takes here.
            ds.Tables.Add("SKD").Columns.AddRange(new[] { new DataColumn("SKDBH"), new DataColumn("FKFMC"), new DataColumn("SKRQ"), new DataColumn("KPR"), new DataColumn("BZ") });
            ds.Tables[0].Rows.Add("SK0", "示例单位丙", "2026-12-13", "张三", "");
            ds.Tables.Add("SKDMX").Columns.AddRange(new[] { new DataColumn("SKDBH"), new DataColumn("XMMC"), new DataColumn("DJ"), new DataColumn("SL"), new DataColumn("JE") });
            ds.Tables[1].Rows.Add("SK0", item, je, "1", je);
            Mars.Business.UploadDataBiz upbiz = new Mars.Business.UploadDataBiz();
            upbiz.AddTable();
            upbiz.InsertSDK_FPK_ZHTY(ds, clerk);
            Mars.BusiForms.frmtyjdfp form = new Mars.BusiForms.frmtyjdfp(clerk, new System.Collections.ArrayList { "SK0" });
            using (ScreenHost host = new ScreenHost(form))
            {
                ScreenHost.Click(form, "lblSave_Click");
                Assert.Contains(host.Shown, t => t.Contains(message));
            }
            // fpxx stays empty, so the refusal happens before any invoice reaches the server.
            Assert.Empty(server.Query("", "select * from fpxx"));
        }

        [Fact]
        public void TheTitledInvoicesOfAWorkbookAreIssuedOneByOne()
        {
            Mars.BusiForms.UserControlKJGMFP screen = new Mars.BusiForms.UserControlKJGMFP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                // ImportExcel is private. The workbook gmfp-upload.xlsx fills dgvList with two
                // rows.
                screen.GetType().GetMethod("ImportExcel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(screen, new object[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gmfp-upload.xlsx") });
                Assert.Equal(2, ScreenHost.Field<DataGridView>(screen, "dgvList").Rows.Count);
                ScreenHost.Click(screen, "button_upload_Click");
                Assert.Equal(0, ScreenHost.Field<DataGridView>(screen, "dgvList").Rows.Count);
            }
            // Because each Query row starts with an empty value, fkfmc is at index 2. Ordered by
            // number, the first issued invoice has payer 示例单位乙 and the second 示例单位甲.
            List<string[]> issued = server.Query("", "select fphm, fkfmc, hjje from fpxx where fpdm='144031600511' order by fphm");
            Assert.Equal(2, issued.Count);
            Assert.Equal("示例单位乙", issued[0][2]);
            Assert.Equal("示例单位甲", issued[1][2]);
        }

        [Fact]
        public void AnOutsideInvoiceIsReversedInRed()
        {
            // Built with the extra argument 1, the screen takes the code and number of an outside
            // invoice (txtXTWFPDM, txtXTWFPHM) to reverse.
            Mars.BusiForms.UserControlKJGMFP screen = new Mars.BusiForms.UserControlKJGMFP(Clerk(), 1);
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<TextBox>(screen, "txtXTWFPDM").Text = "144031609999";
                ScreenHost.Field<TextBox>(screen, "txtXTWFPHM").Text = "00000088";
                TextBox payer = ScreenHost.Field<TextBox>(screen, "txtFKDW");
                payer.Text = "示例单位甲";
                payer.ForeColor = System.Drawing.Color.Black;
                Item(screen, 1, "文具", "12.50", "2");
                ScreenHost.Click(screen, "lblSave_Click");
                Assert.Contains(host.Shown, t => t.Contains("红字发票已开具"));
            }
            // The red invoice holds -25.00 (one line of 12.50 × 2) and capital words beginning
            // with 负. Its extprop1 and extprop2 hold the outside number and code. ychze for kind
            // 5B becomes 25.0, and the local head holds -25.
            List<string[]> red = server.Query("", "select hjje, hjdx, extprop1, extprop2 from fpxx where fpdm='144031600511' and fphm='00000001'");
            Assert.Equal(new[] { "", "-25.00", "负贰拾伍圆整", "00000088", "144031609999" }, red[0]);
            Assert.Equal("25.0", server.Query("", "select ychze from kprycqx where ccode='44030000000000101' and fpzlbm='5B'")[0][1]);
            Assert.Equal(-25.0, Convert.ToDouble(WlfpBIZ.SelectMB("144031600511", "00000001").Rows[0]["HJJE"]));
        }

        private static void Press(Control screen, string handler, string control, EventArgs e = null)
        {
            // Finds a private instance handler by name and invokes it with the named control as
            // sender. DoEvents lets queued window messages run, so the screen is updated before
            // the next step.
            screen.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(screen, new object[] { ScreenHost.Field<Control>(screen, control), e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        [Fact]
        public void AnIssuedInvoiceSavedAsTemplateFillsTheNextOne()
        {
            Mars.BusiForms.UserControlKJGMFP screen = new Mars.BusiForms.UserControlKJGMFP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                TextBox payer = ScreenHost.Field<TextBox>(screen, "txtFKDW");
                payer.Text = "示例单位甲";
                payer.ForeColor = System.Drawing.Color.Black;
                Item(screen, 1, "文具", "12.50", "2");
                Item(screen, 2, "文具", "3", "1.5");
                // After issuing, the template name 月结 is typed and SaveMB stores it. NEXT moves to
                // number 00000002, MyMB lists one template, and double-clicking it fills the
                // payer, the second line and the 29.50 total back in.
                ScreenHost.Click(screen, "lblSave_Click");
                ScreenHost.Field<TextBox>(screen, "txtMBMC").Text = "月结";
                Press(screen, "c_Click", "pictureBoxSaveMB");
                Press(screen, "c_Click", "pictureBoxNEXT");
                Assert.Equal("00000002", ScreenHost.Field<TextBox>(screen, "txtFPHM").Text);
                Press(screen, "c_Click", "pictureBoxMyMB");
                DataGridView templates = ScreenHost.Field<DataGridView>(screen, "dgvShowMB");
                Assert.Equal(1, templates.Rows.Count);
                templates.CurrentCell = templates.Rows[0].Cells[0];
                Press(screen, "dgvShowMB_DoubleClick", "dgvShowMB");
                Assert.Equal("示例单位甲", payer.Text);
                Assert.Equal("文具", ScreenHost.Field<TextBox>(screen, "txtPM2").Text);
                Assert.Equal("29.50", ScreenHost.Field<TextBox>(screen, "txtHJXX").Text);
            }
        }

        [Fact]
        public void ARollTicketTemplateFillsTheNextTicketAndIsDeletedByName()
        {
            Mars.BusiForms.UserControlKJJP screen = new Mars.BusiForms.UserControlKJJP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                TextBox payer = ScreenHost.Field<TextBox>(screen, "txtFKDW");
                payer.Text = "示例单位乙";
                payer.ForeColor = System.Drawing.Color.Black;
                Item(screen, 1, "日用百货", "8", "3", "panelKJJP");
                ScreenHost.Click(screen, "lblSave_Click");
                ScreenHost.Field<TextBox>(screen, "txtMBMC").Text = "JP1";
                Press(screen, "c_Click", "pictureBoxSaveMB");
                Press(screen, "c_Click", "pictureBoxNEXT");
                Press(screen, "c_Click", "pictureBoxMyMB");
                DataGridView templates = ScreenHost.Field<DataGridView>(screen, "dgvShowMB");
                templates.CurrentCell = templates.Rows[0].Cells[0];
                // On the roll-ticket screen the grid's double-click handler is ctl_DoubleClick,
                // while the titled screen uses dgvShowMB_DoubleClick.
                Press(screen, "ctl_DoubleClick", "dgvShowMB");
                Assert.Equal("示例单位乙", payer.Text);
                Press(screen, "c_Click", "pictureBoxMyMB");
                templates.CurrentCell = templates.Rows[0].Cells[0];
                // host.Shown must hold both the question naming template JP1 and the message that
                // deletion succeeded.
                Press(screen, "删除ToolStripMenuItem_Click", "dgvShowMB");
                Assert.Contains(host.Shown, t => t.Contains("您确定删除【JP1】模版"));
                Assert.Contains(host.Shown, t => t.Contains("删除成功"));
            }
            // No template is left for the clerk on code 144031600211.
            Assert.Equal(0, WlfpBIZ.SelectMyMBByCodeAndZlbm("44030000000000101", "144031600211").Rows.Count);
        }

        [Fact]
        public void AScannedTitleFillsThePayer()
        {
            Mars.BusiForms.UserControlKJGMFP screen = new Mars.BusiForms.UserControlKJGMFP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                TextBox qr = ScreenHost.Field<TextBox>(screen, "txtEWM");
                // The scan is $01, then the UTF-8 text name</>taxpayer code in base64, then a
                // closing $. Enter in ctl_KeyUp parses it, puts the name into the payer box and
                // clears the scan box.
                qr.Text = "$01" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("示例单位丙</>440300000000009")) + "$";
                screen.GetType().GetMethod("ctl_KeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(screen, new object[] { qr, new KeyEventArgs(Keys.Enter) });
                Assert.Equal("示例单位丙", ScreenHost.Field<TextBox>(screen, "txtFKDW").Text);
                Assert.Equal("", qr.Text);
            }
        }

        [Fact]
        public void TheTitledInvoiceScreenRefusesAnAmountOfNought()
        {
            Mars.BusiForms.UserControlKJGMFP screen = new Mars.BusiForms.UserControlKJGMFP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<ComboBox>(screen, "cboHYFL").SelectedItem = "批发和零售业";
                // Any question the screen asks while saving is answered No.
                host.Answer = DialogResult.No;
                ScreenHost.Click(screen, "lblSave_Click");
                // The empty payer is reported first. Then a price of 0 × 2 gives an amount of 0,
                // which is refused.
                Assert.Contains(host.Shown, t => t.Contains("【付款单位】为空"));
                TextBox payer = ScreenHost.Field<TextBox>(screen, "txtFKDW");
                payer.Text = "示例单位甲";
                payer.ForeColor = System.Drawing.Color.Black;
                Item(screen, 1, "文具", "0", "2");
                ScreenHost.Click(screen, "lblSave_Click");
                Assert.Contains(host.Shown, t => t.Contains("【金额】必须大于0"));
            }
            // Neither attempt reached the server.
            Assert.Empty(server.Query("", "select * from fpxx"));
        }

        [Fact]
        public void IssuingStoresTheInvoiceAndMovesTheStockOn()
        {
            // Issued directly through 11634 with two lines. ILoadFPHM then writes the next free
            // number, 00000002, into a TextBox, and the stored head has fpzt 1.
            Assert.Equal("ok", Issue("5B", "144031600511", "00000001", "10.00", "20.50").retmsg);
            TextBox next = new TextBox();
            WlfpBIZ.ILoadFPHM("44030000000000101", "144031600511", next);
            Assert.Equal("00000002", next.Text);
            Assert.Equal(2, server.Query("", "select * from fpmx where fpdm='144031600511' and fphm='00000001'").Count);
            Assert.Equal("1", server.Query("", "select fpzt from fpxx where fpdm='144031600511' and fphm='00000001'")[0][1]);
        }

        [Fact]
        public void ANumberUsedOrOutsideTheStockIsRefused()
        {
            // A number issued once is refused as 已开具 (already issued). 00000501 lies outside the
            // kind-51 stock on 144031600211, and that code is no stock of kind 5B at all, so both
            // get the not-in-the-stock message.
            Assert.Equal("ok", Issue("51", "144031600211", "00000007", "5").retmsg);
            Assert.Contains("已开具", Issue("51", "144031600211", "00000007", "5").retmsg);
            Assert.Contains("不在本单位领购的号段内", Issue("51", "144031600211", "00000501", "5").retmsg);
            Assert.Contains("不在本单位领购的号段内", Issue("5B", "144031600211", "00000008", "5").retmsg);
        }

        [Fact]
        public void TheTitledInvoiceRightIsTheTaxpayersOwn()
        {
            // 1200001 with an empty password succeeds for the clerk's taxpayer 440300000000001.
            // For 440300000000002 the reply starts with err followed by the column separator.
            BussStruct bs = new BussStruct { bussid = "1200001", data = new[] { new[] { "as_nsrbm", "440300000000001" }, new[] { "as_pwd", "" } } };
            Assert.Equal("ok", new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
            bs = new BussStruct { bussid = "1200001", data = new[] { new[] { "as_nsrbm", "440300000000002" }, new[] { "as_pwd", "" } } };
            Assert.StartsWith("err" + BussStruct.sep_col, new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
        }

        [Fact]
        public void ATemplateGivesBackTheInvoiceItWasMadeFrom()
        {
            // InsertTyjdfp writes the head and two lines into the local tables and returns 3 for
            // them.
            wlfp_fpk_zhty head = new wlfp_fpk_zhty { FPDM = "144031600511", FPHM = "00000003", FPZLBM = "5B", FPZT = "1", NSRBM = "440300000000001", FKFMC = "示例单位甲", HJJE = 30.5M, HJDX = "叁拾圆伍角", EXTPROP3 = "[5200]批发和零售业", KPRQ = DateTime.Today, BCRQ = DateTime.Now };
            List<Pmxx> lines = new List<Pmxx>
            {
                new Pmxx { Iserial = 1, Pmmc = "办公用品", Pmdm = "0101", Zmdm = "01", Number = 2, Price = 5, Je = 10 },
                new Pmxx { Iserial = 2, Pmmc = "日用百货", Pmdm = "0102", Zmdm = "01", Number = 1, Price = 20.5M, Je = 20.5M },
            };
            Assert.Equal(3, new KJtyjdfpBIZ().InsertTyjdfp(head, lines, "44030000000000101", "5B", "0", 2026, 12, 0));
            // InsertMB saves the invoice as template 月结 for the clerk. DeleteMB with the taxpayer
            // code deletes nothing (0); with the clerk code it deletes one row.
            Assert.Equal(1, WlfpBIZ.InsertMB("144031600511", "00000003", "月结", "44030000000000101", "440300000000001"));
            DataTable mine = WlfpBIZ.SelectMyMBByCodeAndZlbm("44030000000000101", "144031600511");
            Assert.Equal("月结", mine.Rows[0]["MBMC"].ToString());
            Assert.Equal("示例单位甲", WlfpBIZ.SelectMB("144031600511", "00000003").Rows[0]["FKFMC"].ToString());
            DataTable mx = WlfpBIZ.SelectMBMX("144031600511", "00000003");
            // Row 1 is the second line: 日用百货 at 20.5.
            Assert.Equal("日用百货", mx.Rows[1]["XMMC"].ToString());
            Assert.Equal(20.5, Convert.ToDouble(mx.Rows[1]["JE"]));
            Assert.Equal(0, WlfpBIZ.DeleteMB("144031600511", "00000003", "440300000000001"));
            Assert.Equal(1, WlfpBIZ.DeleteMB("144031600511", "00000003", "44030000000000101"));
        }

        [Fact]
        public void AnItemIsPickedFromTheListByKeyboard()
        {
            // Both screens are checked the same way: typing 01 into the first item box and
            // pressing Down opens the list, and Enter on its first entry copies the name into the
            // box.
            foreach (Control screen in new Control[] { new Mars.BusiForms.UserControlKJGMFP(Clerk()), new Mars.BusiForms.UserControlKJJP(Clerk()) })
                using (new ScreenHost(screen))
                {
                    ListView list = ScreenHost.Field<ListView>(screen, "lvShowPMXX");
                    TextBox pm = (TextBox)list.Parent.Controls["txtPM1"];
                    pm.Focus();
                    pm.Text = "01";
                    Application.DoEvents();
                    Press(screen, "ctl_KeyUp", "txtPM1", new KeyEventArgs(Keys.Down));
                    Assert.True(list.Visible);
                    list.Items[0].Selected = true;
                    list.FocusedItem = list.Items[0];
                    Press(screen, "ctl_KeyUp", "lvShowPMXX", new KeyEventArgs(Keys.Enter));
                    // Each screen offers only the items of its own kind, so the first entry is
                    // 日用百货 on the roll-ticket screen and 文具 on the titled one.
                    Assert.Equal(screen is Mars.BusiForms.UserControlKJJP ? "日用百货" : "文具", pm.Text);
                }
        }

        [Theory]
        [InlineData("1234.5", "壹仟贰佰叁拾肆圆伍角整")]
        [InlineData("100", "壹佰圆整")]
        [InlineData("10005.07", "壹万零伍圆零柒分")]
        public void TheTotalInCapitalWords(string amount, string words)
        {
            // 10005.07 becomes 壹万零伍圆零柒分: a 零 stands for the empty places before 伍 and before 柒,
            // and 整 is left out because fen are present, while 100 ends in 圆整.
            Assert.Equal(words, WlfpBIZ.ToChineseMoney(decimal.Parse(amount)));
        }
    }
}
