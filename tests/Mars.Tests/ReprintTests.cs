/*
 * Tests reprinting against a test server reached through the inherited server field. Most tests
 * first issue an invoice on the server with business call 11634. They then build a reprint screen
 * for a clerk session and host it in ScreenHost, which records every dialog text and answers Yes.
 * The test types a code and number and runs the screen's private handlers by reflection. Last, it
 * checks the screen's private fields and the local database read through OleDbHelper. The last
 * test skips the screens and checks which stored column each viewer fills its boxes from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Xunit;

namespace Mars.Tests
{
    /// <summary>Reprinting: an invoice found locally or fetched from the server's 90239, a void one refused, 11630's goods list in pages.</summary>
    public class ReprintTests : ServerTest
    {

        /// <summary>Issues fpdm-fphm of kind fpzlbm on the server (11634) as the issuing screens send it.</summary>
        private static void Issue(string fpzlbm, string fpdm, string fphm)
        {
            // One 14-digit timestamp fills both the bcrq and kprq positions of the head row.
            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Values are positional, in the order of the Head column list in ReversalTests: index
            // 7 is fpzt ("1", the value the void test later changes to "2"), and index 17 holds
            // the total "25.00", which must match the single line below.
            string[] head = { "as_fpxx", fpdm, fphm, fpzlbm, "14403000000", "深圳市南山区税务局", "440300000000001", "1", "示例单位甲", "0", " ", "0",
                "深圳市示例商贸有限公司", "1", "440300000000001", " ", "0", "25.00", "贰拾伍圆整", "0.00", "0.00", " ", " ", "张三", now, now, "0",
                "44030000000000101", "张三", " ", " ", " ", "[5200]批发和零售业", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", "0.00" };
            // Positional in the order of Line: quantity 2 at price 12.50 gives the amount 25.00,
            // the same as the head total.
            string[] line = { "as_fpmx", "1", fpdm, fphm, "办公用品", "0101", " ", " ", "2", "12.50", " ", "25.00", " ", "0", "0", " ", " ", " ", "01", "0.00" };
            // The rows go as the user row, the head, then one line, with no datacol names, unlike
            // the issuing helper in ReversalTests.
            BussStruct bs = new BussStruct { bussid = "11634", data = new[] { new[] { "as_userid", "44030000000000101" }, head, line } };
            // Asserting retmsg "ok" here makes a failed issue stop the test before any screen is
            // opened.
            Assert.Equal("ok", new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
        }

        /// <summary>
        /// The clerk code matches the as_userid sent when issuing, so the issued invoices belong to
        /// this session's user.
        /// </summary>
        private static ClassUserInfo Clerk()
        {
            ClassUserInfo info = new ClassUserInfo();
            info.Nsrbm = "440300000000001";
            info.Kpy_ccode = "44030000000000101";
            info.Kpy_cname = "张三";
            info.Nsr_swjgdm = "14403000000";
            info.Nsr_swjgmc = "深圳市南山区税务局";
            info.Nsr_sbh = "440300000000001";
            // PreviewPrintController renders pages into a preview instead of sending them to a
            // printer, so the print handler can run without a printer.
            info.printDocument1.PrintController = new System.Drawing.Printing.PreviewPrintController();
            return info;
        }

        /// <summary>
        /// Fills both combo boxes and runs lblSave_Click, which every test below uses as the
        /// look-up step.
        /// </summary>
        private static void Look(Control screen, string fpdm, string fphm)
        {
            ScreenHost.Field<ComboBox>(screen, "cboKpdm").Text = fpdm;
            ScreenHost.Field<ComboBox>(screen, "cboKphm").Text = fphm;
            ScreenHost.Click(screen, "lblSave_Click");
        }

        /// <summary>
        /// Returns only the first table of the result set.
        /// </summary>
        private static DataTable Local(string sql)
        {
            return new OleDbHelper().GetDataSet(sql).Tables[0];
        }

        [Fact]
        public void AnInvoiceOnlyOnTheServerIsFetchedStoredAndPrinted()
        {
            // The invoice exists only on the server, so the screen has no local copy and has to
            // offer a download.
            Issue("53", "144031600111", "00000005");
            Mars.BusiForms.UserControlBdtyjdfp screen = new Mars.BusiForms.UserControlBdtyjdfp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                Look(screen, "144031600111", "00000005");
                // ScreenHost answers Yes, so after this question the screen downloads and stores
                // the invoice.
                Assert.Contains(host.Shown, t => t.Contains("是否从服务器上下载"));
                // The field is read under its own name, invoce.
                InvoiceModelImp_zhtyfp invoice = ScreenHost.Field<InvoiceModelImp_zhtyfp>(screen, "invoce");
                Assert.Equal("示例单位甲", invoice.Fkfmc);
                Assert.Equal("25.00", invoice.Hjjexx);
                Assert.Equal("办公用品", ((List<Pmxx>)invoice.Pmxxb)[0].Pmmc);
                // The single line issued above must now exist locally.
                Assert.Equal(1, Local("select * from wlfp_fpmx_zhty where FPDM='144031600111' and FPHM='00000005'").Rows.Count);
                ScreenHost.Click(screen, "lblPrint_Click");
                Assert.DoesNotContain(host.Shown, t => t.Contains("失败") || t.Contains("异常"));
            }
            // DRCS is read after the host is disposed and must be "1" once the print handler has
            // run.
            Assert.Equal("1", Local("select DRCS from wlfp_fpk_zhty where FPDM='144031600111' and FPHM='00000005'").Rows[0][0].ToString());
        }

        [Fact]
        public void AnInsuranceInvoiceWithALineOfNoNameIsFetchedWhole()
        {
            Issue("50", "144031601111", "00000002");
            // Inserted straight into the server's fpmx table, bypassing 11634, so the invoice gets
            // a second line whose name column is blank.
            server.Execute("insert into fpmx values ('2', '144031601111', '00000002', ' ', ' ', '代收车船税', ' ', '0', '5.00', ' ', ' ', ' ', '0', ' ', ' ', ' ', ' ', '01', '0.00')");
            Mars.BusiForms.UserControlBdbxyfp screen = new Mars.BusiForms.UserControlBdbxyfp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                Look(screen, "144031601111", "00000002");
                Assert.Contains(host.Shown, t => t.Contains("是否从服务器上下载"));
            }
            // Both lines, including the nameless one, must reach the local line table.
            Assert.Equal(2, Local("select * from wlfp_fpmx_zhty where FPDM='144031601111' and FPHM='00000002'").Rows.Count);
        }

        [Fact]
        public void AnInvoiceKeptLocallyIsShownWithoutAskingTheServer()
        {
            Issue("51", "144031600211", "00000003");
            Mars.BusiForms.UserControlBdjp screen = new Mars.BusiForms.UserControlBdjp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                Look(screen, "144031600211", "00000003");
                // The first look stored a local copy; clearing the server's fpxx means any later
                // server lookup would find nothing.
                server.Execute("delete from fpxx");
                host.Shown.Clear();
                Look(screen, "144031600211", "00000003");
                // No dialog at all on the second look shows it was answered from the local copy.
                Assert.Empty(host.Shown);
                Assert.Equal("贰拾伍圆整", ScreenHost.Field<InvoiceModelImp_pdjp>(screen, "invoice").Hjjedx);
            }
        }

        [Fact]
        public void AVoidInvoiceIsNotReprinted()
        {
            Issue("53", "144031600111", "00000006");
            // fpzt "2" marks the invoice void on the server.
            server.Execute("update fpxx set fpzt='2' where fphm='00000006'");
            Mars.BusiForms.UserControlBdtyjdfp screen = new Mars.BusiForms.UserControlBdtyjdfp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                Look(screen, "144031600111", "00000006");
                Assert.Contains(host.Shown, t => t.Contains("该发票已作废,不能补打!"));
                // The refused invoice must not be loaded into the screen, and the check below
                // shows nothing was stored locally either.
                Assert.Null(ScreenHost.Field<InvoiceModelImp_zhtyfp>(screen, "invoce"));
            }
            Assert.Equal(0, Local("select * from wlfp_fpk_zhty").Rows.Count);

            // A reply that hands the invoice over with its void status is refused too.
            Issue("52", "144031600911", "00000007");
            // The reply of 90239 with as_getinfo "1" is fetched directly so that it can be altered
            // before the screen sees it.
            BussStruct bs = new BussStruct { bussid = "90239", data = new[] { new[] { "as_userid", "44030000000000101" }, new[] { "as_fpdm", "144031600911" }, new[] { "as_fphm", "00000007" }, new[] { "as_getinfo", "1" } } };
            string[][] reply = new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).data;
            // Sets the status in the reply to "2", the void value used above, while the server
            // still holds the invoice as issued.
            reply[1][7] = "2";
            Mars.BusiForms.UserControlBdylfp ylfp = new Mars.BusiForms.UserControlBdylfp(Clerk());
            using (ScreenHost host = new ScreenHost(ylfp))
            {
                // GetData is private and is called by reflection with the altered reply, bypassing
                // the screen's own server call.
                ylfp.GetType().GetMethod("GetData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ylfp, new object[] { reply, "1" });
                Assert.Contains(host.Shown, t => t.Contains("该发票已作废,不能补打!"));
            }
            Assert.Equal(0, Local("select * from wlfp_fpk_zhty").Rows.Count);
        }

        [Fact]
        public void EnterInTheCodeBoxListsTheClerksIssuedNumbers()
        {
            // Local issued invoices in two tables: the last two screens in the list read
            // wlfp_fpk_bdcja, the others wlfp_fpk_zhty.
            new OleDbHelper().RunSQL("insert into wlfp_fpk_zhty (FPDM, FPHM, FPZT, NSRBM, USERID) values ('144031600111', '00000003', '1', '440300000000001', '44030000000000101')");
            new OleDbHelper().RunSQL("insert into wlfp_fpk_bdcja (FPDM, FPHM, FPZT, NSRBM, USERID) values ('144031600811', '00000004', '1', '440300000000001', '44030000000000101')");
            Control[] screens = { new Mars.BusiForms.UserControlBdTempBxyfp(Clerk()), new Mars.BusiForms.UserControlBdescfp(Clerk()), new Mars.BusiForms.UserControlBdtyjdfp(Clerk()),
                new Mars.BusiForms.UserControlBdysyfp(Clerk()), new Mars.BusiForms.UserControlBdxsbdctyfp(Clerk()), new Mars.BusiForms.UserControlBdOldjzytyfp(Clerk()) };
            foreach (Control screen in screens)
                using (ScreenHost host = new ScreenHost(screen))
                {
                    // Picks the code held in the table this screen reads.
                    bool bdcja = screen is Mars.BusiForms.UserControlBdxsbdctyfp || screen is Mars.BusiForms.UserControlBdOldjzytyfp;
                    ComboBox kpdm = ScreenHost.Field<ComboBox>(screen, "cboKpdm");
                    kpdm.Text = bdcja ? "144031600811" : "144031600111";
                    // Simulates Enter in the code box by calling the private KeyUp handler.
                    screen.GetType().GetMethod("cboKpdm_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { kpdm, new KeyEventArgs(Keys.Enter) });
                    // The number list must hold exactly the one number stored for that code.
                    Assert.Equal(new object[] { bdcja ? "00000004" : "00000003" }, ScreenHost.Field<ComboBox>(screen, "cboKphm").Items.Cast<object>().ToArray());
                }
        }

        [Fact]
        public void TheGoodsListComesInPagesOfTen()
        {
            Issue("53", "144031600111", "00000007");
            // 23 rows make two full pages of ten and a partial page of three, so the final short
            // page must not be dropped.
            for (int i = 1; i <= 23; i++)
                server.Execute("insert into fpqd values ('144031600111', '00000007', @p0, @p1, '', '件', '1', '1.00', '1.00', '0')", i, "商品" + i);
            Mars.BusiForms.UserControlBdtyjdfp screen = new Mars.BusiForms.UserControlBdtyjdfp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                Look(screen, "144031600111", "00000007");
                List<GoodsEntity> goods = ScreenHost.Field<List<GoodsEntity>>(screen, "goodslist");
                Assert.Equal(23, goods.Count);
                Assert.Equal("商品23", goods[22].Spmc);
            }
        }

        [Fact]
        public void TheKindsOwnBoxesComeFromTheColumnsTheirViewersRead()
        {
            // Each column gets a distinct value so that every viewer field below can be traced
            // back to the one column it reads.
            wlfp_fpk_zhty fp = new wlfp_fpk_zhty { FPDM = "144031601111", FPHM = "00000001", FPZLBM = "52", FPZT = "1", NSRBM = "440300000000001", KPRQ = DateTime.Now,
                BCRQ = DateTime.Now, FKFMC = "李梅", FKFZJLX = "女", FKFZJHM = "35", WSPZH = "上海", JFD = "鹿特丹", FKDWDZ = "付款方地址", SKDWDZ = "收款方地址",
                KPR = "张三", USERNAME = "操作员", YSGJ = "海运", ZHG = "BD-001", XHG = "PD-002", SL = 300m, SE = 12.5m,
                EXTPROP1 = "EXT-1", EXTPROP2 = "EXT-2", EXTPROP4 = "HT-2026-04", EXTPROP5 = "王五" };
            // Stored locally with no lines; only the head columns matter here.
            BdBIZ.KjZhtyfp(fp, new List<Pmxx>(), "44030000000000101");
            // The kind 52 viewer fills Fkfdmmc from FKFZJLX.
            Assert.Equal("女", BdBIZ.GetFpxx_ylfp(fp.FPDM, fp.FPHM, fp.NSRBM, "", "52").Fkfdmmc);
            // The same entity is stored again under kind 50 for the viewers of that kind.
            fp.FPZLBM = "50";
            BdBIZ.KjZhtyfp(fp, new List<Pmxx>(), "44030000000000101");
            InvoiceModelImp_gjhyycbdlfp ship = BdBIZ.GetFpxx_gjhyycbdl(fp.FPDM, fp.FPHM, fp.NSRBM, "", "50");
            // Qyd comes from WSPZH and Mdd from JFD.
            Assert.Equal(new[] { "上海", "鹿特丹" }, new[] { ship.Qyd, ship.Mdd });
            // Zd comes from KPR.
            Assert.Equal("张三", BdBIZ.GetFpxx_gjhyyfp(fp.FPDM, fp.FPHM, fp.NSRBM, "", "50").Zd);
            InvoiceModelImp_jckdly agency = BdBIZ.GetFpxx_jckdly(fp.FPDM, fp.FPHM, fp.NSRBM, "", "50");
            // Wmhth comes from EXTPROP4, Dhka from JFD, Jgtk from WSPZH, Ysfs from YSGJ and Jbr
            // from EXTPROP5.
            Assert.Equal(new[] { "HT-2026-04", "鹿特丹", "上海", "海运", "王五" }, new[] { agency.Wmhth, agency.Dhka, agency.Jgtk, agency.Ysfs, agency.Jbr });
            InvoiceModelImp_bxyfp bx = BdBIZ.GetFpxx_bxyfp(fp.FPDM, fp.FPHM, fp.NSRBM, "", "50");
            // Bxdh comes from ZHG and Pdh from XHG, and Sksycbyz comes from WSPZH. The decimals
            // come out with two places: SL 300m becomes "300.00" in Dsccsxx and SE 12.5m becomes
            // "12.50" in Znj.
            Assert.Equal(new[] { "BD-001", "PD-002", "300.00", "12.50", "上海" }, new[] { bx.Bxdh, bx.Pdh, bx.Dsccsxx, bx.Znj, bx.Sksycbyz });
            // Fksy comes from WSPZH.
            Assert.Equal("上海", BdBIZ.GetFpxx_tempbxyfp(fp.FPDM, fp.FPHM, fp.NSRBM, "", "50").Fksy);
        }
    }
}
