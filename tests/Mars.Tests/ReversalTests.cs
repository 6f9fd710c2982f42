/*
 * Tests red reversal of invoices issued this month. Issued puts an original on the server through
 * 11634, 11633 or 11639 and also stores it locally the way the issuing screens do. Reverse then
 * drives a reversal screen, which needs that original in one place or the other. After the host
 * closes, the tests compare the server's fpxx, fpmx and kprycqx rows with the local wlfp tables.
 * Other tests call ZfChBIZ and the server directly to check the rules on allowances, original
 * invoices and new numbers. Session builds the clerk's session and loads its permissions from the
 * server, so every Session call makes a request.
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
using Brivonor.Util;
using Xunit;

namespace Mars.Tests
{
    /// <summary>Red reversal: an invoice of this month reversed through the screens, ZfChBIZ and the server's 11634/11633/11639.</summary>
    public class ReversalTests : ServerTest
    {
        /// <summary>
        /// One clerk code serves as the session user, the as_userid of every request and the USERID
        /// of every local row.
        /// </summary>
        private const string Clerk = "44030000000000101";

        /// <summary>
        /// sdhbz "0" by default; "1" marks a fixed-quota taxpayer, which the reversal screen
        /// refuses.
        /// </summary>
        private static ClassUserInfo Session(string sdhbz = "0")
        {
            ClassUserInfo info = new ClassUserInfo();
            info.Nsrbm = "440300000000001";
            info.Kpy_ccode = Clerk;
            info.Kpy_cname = "张三";
            info.Nsr_swjgdm = "14403000000";
            info.Nsr_swjgmc = "深圳市南山区税务局";
            info.Nsr_sbh = "440300000000001";
            info.Sdhbz = sdhbz;
            BussStruct bs = new BussStruct { bussid = "61751", data = new[] { new[] { "as_userid", Clerk } } };
            info.sdhAuth = new SdhAuth(info);
            // Permissions come from the 61751 reply and are stored in info.sdhAuth before the
            // screen is built.
            info.sdhAuth.SetSdhAuths(new BussSend(info).MsgSend(ref bs, false));
            return info;
        }

        /// <summary>
        /// Column names sent as datacol for head rows; the code below writes by index: 17 hjje, 18
        /// hjdx, 19 sl, 20 se, 24 bcrq, 25 kprq, 26 drcs, 27 userid, 30 extprop1, 31 extprop2, 46
        /// cdeje.
        /// </summary>
        private static readonly string[] Head = { "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz",
            "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" };
        /// <summary>
        /// Line rows carry these 20 columns in this order; 11639 lines add car values after the
        /// last one.
        /// </summary>
        private static readonly string[] Line = { "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" };

        /// <summary>An invoice issued on the server through bussid (lines of amounts je, extra car values after them for 11639) and kept locally as issued.</summary>
        private static void Issued(string bussid, string fpzlbm, string fpdm, string fphm, params decimal[] je)
        {
            decimal hj = 0;
            // The head total is the sum of the line amounts, for example 30 + 12.5 = 42.5.
            foreach (decimal j in je) hj += j;
            string now = Sys_Timer.CurTime.ToString("yyyyMMddHHmmss");
            // Only the first nine head values are set here; the loop below pads with blanks up to
            // the 47 columns of Head so that the indexed writes land.
            List<string> head = new List<string> { "as_fpxx", fpdm, fphm, fpzlbm, "14403000000", "深圳市南山区税务局", "440300000000001", "1", "示例单位甲" };
            while (head.Count < Head.Length) head.Add(" ");
            head[17] = hj.ToString();
            // The amount in words is built from the same total, so it stays consistent with hjje.
            head[18] = WlfpBIZ.ToChineseMoney(hj);
            // sl, se, drcs and cdeje are set to "0" instead of blanks.
            head[19] = head[20] = head[26] = head[46] = "0";
            head[24] = head[25] = now;
            head[27] = Clerk;
            List<string[]> rows = new List<string[]> { new[] { "as_userid", Clerk }, head.ToArray() };
            List<string> cols = new List<string>(Line);
            List<Pmxx> pm = new List<Pmxx>();
            List<wlfp_fpmx_bdcja> bd = new List<wlfp_fpmx_bdcja>();
            for (int i = 0; i < je.Length; i++)
            {
                // Every line is quantity 1 with the price equal to its amount.
                List<string> line = new List<string> { "as_fpmx", (i + 1).ToString(), fpdm, fphm, "办公用品" + i, "0101", " ", " ", "1", je[i].ToString(), " ", je[i].ToString(), " ", "0", "0", " ", " ", " ", "01", "0.00" };
                // Used-car lines put the plate 粤B12345 in the fourth extra slot and 18 blanks
                // after it; a later test finds the plate in the server's fpmx_esc vals.
                if (bussid == "11639") line.AddRange(new[] { " ", " ", " ", "粤B12345" }.Concat(Enumerable.Repeat(" ", 18)));
                rows.Add(line.ToArray());
                // Both lists are filled, but only one is stored: pm for the zhty tables, bd for
                // kind 40.
                pm.Add(new Pmxx { Iserial = i + 1, Pmmc = "办公用品" + i, Pmdm = "0101", Zmdm = "01", Number = 1, Price = je[i], Je = je[i] });
                bd.Add(new wlfp_fpmx_bdcja { ISERIAL = i + 1, XMMC = "工程款" + i, JE = je[i] });
            }
            BussStruct bs = new BussStruct { bussid = bussid, datacol = new[] { new[] { "as_userid" }, Head, cols.ToArray() }, data = rows.ToArray() };
            // Any answer other than "ok" fails the test before a local copy is made.
            Assert.Equal("ok", new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
            DateTime t = Sys_Timer.CurTime;
            // Kind 40 is kept in the bdcja tables, every other kind in the zhty tables.
            if (fpzlbm == "40")
                BdBIZ.KjBdcjafp(new wlfp_fpk_bdcja { FPDM = fpdm, FPHM = fphm, FPZLBM = fpzlbm, FPZT = "1", NSRBM = "440300000000001", FKFMC = "示例单位甲", HJJE = hj,
                    HJDX = head[18], EXTPROP3 = "", KPR = "张三", KPRQ = t, BCRQ = t, USERID = Clerk }, bd, Clerk);
            else
                BdBIZ.KjZhtyfp(new wlfp_fpk_zhty { FPDM = fpdm, FPHM = fphm, FPZLBM = fpzlbm, FPZT = "1", NSRBM = "440300000000001", FKFMC = "示例单位甲", HJJE = hj,
                    HJDX = head[18], EXTPROP3 = "[5200]批发和零售业", KPR = "张三", KPRQ = t, BCRQ = t, USERID = Clerk }, bussid == "11639" ? new List<Pmxx>() : pm, Clerk);
        }

        /// <summary>Picks the original yfphm and the new number fphm on a reversal screen and presses 保存 (lblSave).</summary>
        private static void Reverse(Control screen, string yfphm, string fphm)
        {
            ComboBox fpdm = ScreenHost.Field<ComboBox>(screen, "cboFPDM");
            // Gives the new red invoice the same code as the original; IndexOf returns -1 when the
            // code is not listed, which clears the selection.
            fpdm.SelectedIndex = fpdm.Items.IndexOf(ScreenHost.Field<ComboBox>(screen, "cboYFPDM").Text);
            ScreenHost.Field<TextBox>(screen, "txthm").Text = fphm;
            ScreenHost.Field<ComboBox>(screen, "cboYFPHM").Text = yfphm;
            // Lets the screen handle the text changes before the save runs.
            Application.DoEvents();
            // The shared handler c_click is called with lblSave as sender, as a click on that
            // label would send.
            screen.GetType().GetMethod("c_click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { ScreenHost.Field<Label>(screen, "lblSave"), EventArgs.Empty });
            // Pumps messages so that ScreenHost's timer can record and answer any dialog raised by
            // the save.
            Application.DoEvents();
        }

        private List<string[]> Server(string sql, params object[] args)
        {
            // Each returned row has one leading element before the selected columns, which is why
            // the asserts compare against a leading "" or read index 1.
            return server.Query("", sql, args);
        }

        private static DataTable Local(string sql)
        {
            return new OleDbHelper().GetDataSet(sql).Tables[0];
        }

        [Fact]
        public void AGeneralInvoiceOfSeveralItemsIsReversedOnTheServerAndLocally()
        {
            // Two lines, 30 and 12.5, give an original total of 42.5.
            Issued("11634", "53", "144031600111", "00000001", 30m, 12.5m);
            Mars.BusiForms.UserControlChTyjdfp screen = new Mars.BusiForms.UserControlChTyjdfp(Session());
            using (ScreenHost host = new ScreenHost(screen))
            {
                // Selecting the original code fills cboYFPHM with the numbers that can be
                // reversed.
                ScreenHost.Field<ComboBox>(screen, "cboYFPDM").SelectedItem = "144031600111";
                Assert.True(ScreenHost.Field<ComboBox>(screen, "cboYFPHM").Items.Contains("00000001"));
                Reverse(screen, "00000001", "00000002");
                Assert.Contains(host.Shown, t => t.Contains("冲红成功"));
            }
            List<string[]> red = Server("select hjje, hjdx, extprop1, extprop2 from fpxx where fpdm='144031600111' and fphm='00000002'");
            // The red invoice's words are "负" followed by the words for 42.5.
            string words = "负" + WlfpBIZ.ToChineseMoney(42.5m);
            // The server copy holds the negated total, the original number in extprop1 and the
            // original code in extprop2.
            Assert.Equal(new[] { "", "-42.5", words, "00000001", "144031600111" }, red[0]);
            // Each line is negated on its own: 30 becomes -30 and 12.5 becomes -12.5.
            Assert.Equal(new[] { "-30", "-12.5" }, new[] { Server("select je from fpmx where fphm='00000002' order by iserial")[0][1], Server("select je from fpmx where fphm='00000002' order by iserial")[1][1] });
            // Afterwards the clerk's ychze for kind 53 reads 42.5, the reversed total.
            Assert.Equal("42.5", Server("select ychze from kprycqx where ccode=@p0 and fpzlbm='53'", Clerk)[0][1]);
            DataTable local = Local("select HJJE, HJDX, EXTPROP1 from wlfp_fpk_zhty where FPHM='00000002'");
            Assert.Equal(-42.5m, Convert.ToDecimal(local.Rows[0]["HJJE"]));
            Assert.Equal(words, local.Rows[0]["HJDX"]);
            Assert.Equal(2, Local("select * from wlfp_fpmx_zhty where FPHM='00000002' and JE < 0").Rows.Count);
            // The month is joined without zero padding into a LIKE pattern; once reversed, the
            // original is no longer listed.
            Assert.Equal(0, new ZfChBIZ().select_CHZHTYFPHM("144031600111", "440300000000001", Clerk, Sys_Timer.CurTime.Year + "-" + Sys_Timer.CurTime.Month + "%").Rows.Count);
        }

        [Fact]
        public void AUsedCarInvoiceIsFetchedFromTheServerAndReversed()
        {
            // Used-car invoice of 8000 with no local lines, so the screen must go to the server.
            Issued("11639", "55", "144031601011", "00000001", 8000m);
            Mars.BusiForms.UserControlChescfp screen = new Mars.BusiForms.UserControlChescfp(Session());
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<ComboBox>(screen, "cboYFPDM").SelectedItem = "144031601011";
                Reverse(screen, "00000001", "00000002");
                Assert.Contains(host.Shown, t => t.Contains("冲红成功"));
            }
            Assert.Equal(new[] { "", "-8000", "00000001" }, Server("select hjje, extprop1 from fpxx where fphm='00000002' and fpdm='144031601011'")[0]);
            // The plate written by Issued must come through to the red invoice's used-car lines.
            Assert.Single(Server("select 1 from fpmx_esc where fphm='00000002' and vals like '%粤B12345%'"));
            Assert.Equal(-8000m, Convert.ToDecimal(Local("select HJJE from wlfp_fpk_zhty where FPDM='144031601011' and FPHM='00000002'").Rows[0][0]));
        }

        [Fact]
        public void AnOldVersionConstructionInvoiceIsReversedThrough11633()
        {
            Issued("11633", "40", "144031600811", "00000001", 500m, 700m);
            Mars.BusiForms.UserControlChOldjzytyfp screen = new Mars.BusiForms.UserControlChOldjzytyfp(Session());
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<ComboBox>(screen, "cboYFPDM").SelectedItem = "144031600811";
                Reverse(screen, "00000001", "00000002");
                // Only the absence of failure texts is checked here, not a success message.
                Assert.DoesNotContain(host.Shown, t => t.Contains("失败") || t.Contains("异常"));
            }
            // Total 500 + 700 = 1200 comes back negated, with the original number and code in
            // extprop1 and extprop2.
            Assert.Equal(new[] { "", "-1200", "00000001", "144031600811" }, Server("select hjje, extprop1, extprop2 from fpxx where fphm='00000002' and fpdm='144031600811'")[0]);
            Assert.Equal(2, Local("select * from wlfp_fpmx_bdcja where FPHM='00000002' and JE < 0").Rows.Count);
            Assert.Equal(-1200m, Convert.ToDecimal(Local("select HJJE from wlfp_fpk_bdcja where FPHM='00000002'").Rows[0][0]));
        }

        [Fact]
        public void AnAgencyInvoiceOfThisMonthIsListedAndItsReversalKeepsItsOwnDate()
        {
            Issued("11634", "50", "144031601111", "00000001", 300m);
            string first = Sys_Timer.CurTime.ToString("yyyy-MM-01 00:00:00");
            // Moves the local original to the first day of the month and gives it the agency
            // industry, so the agency screen still lists it.
            new OleDbHelper().RunSQL("update wlfp_fpk_zhty set EXTPROP3 = '[190040]进出口代理业', KPRQ = '" + first + "'");
            Mars.BusiForms.UserControlCHJCKDLYfp screen = new Mars.BusiForms.UserControlCHJCKDLYfp(Session());
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<ComboBox>(screen, "cboYFPDM").SelectedItem = "144031601111";
                Assert.True(ScreenHost.Field<ComboBox>(screen, "cboYFPHM").Items.Contains("00000001"));
                Reverse(screen, "00000001", "00000002");
                Assert.Contains(host.Shown, t => t.Contains("冲红成功"));
            }
            DateTime kprq = Convert.ToDateTime(Local("select KPRQ from wlfp_fpk_zhty where FPHM='00000002'").Rows[0][0]);
            // The local and server copies of the red invoice must agree on its issue time.
            Assert.Equal(Server("select kprq from fpxx where fphm='00000002'")[0][1], kprq.ToString("yyyyMMddHHmmss"));
        }

        [Fact]
        public void AReversalPastTheAllowanceIsStoppedOnTheScreen()
        {
            Issued("11634", "51", "144031600211", "00000001", 900m);
            // Raises the clerk's ychze for kind 51 so that the remaining allowance falls below the
            // 900 reversal.
            server.Execute("update kprycqx set ychze='19500' where ccode=@p0 and fpzlbm='51'", Clerk);
            Mars.BusiForms.UserControlCHJP screen = new Mars.BusiForms.UserControlCHJP(Session());
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<ComboBox>(screen, "cboYFPDM").SelectedItem = "144031600211";
                Reverse(screen, "00000001", "00000002");
                Assert.Contains(host.Shown, t => t.Contains("冲红金额900.00超过可开负数金额500.00"));
            }
            // The screen stopped the reversal before anything reached the server.
            Assert.Empty(Server("select 1 from fpxx where fphm='00000002'"));
        }

        [Fact]
        public void TheServerRefusesAnUnknownOriginalAndAReversalPastTheAllowance()
        {
            // Sends a bare red invoice 00000009 whose extprop1 and extprop2 point at the original,
            // with amount hjje on the head and the single line; it returns the server's retmsg.
            Func<string, string, string> send = (yfphm, hjje) =>
            {
                List<string> head = new List<string> { "as_fpxx", "144031600111", "00000009", "53" };
                while (head.Count < Head.Length) head.Add(" ");
                head[17] = hjje;
                head[30] = yfphm;
                head[31] = "144031600111";
                BussStruct bs = new BussStruct { bussid = "11634", datacol = new[] { new[] { "as_userid" }, Head, Line },
                    data = new[] { new[] { "as_userid", Clerk }, head.ToArray(), new[] { "as_fpmx", "1", "", "", "办公用品", "0101", " ", " ", "1", "1", " ", hjje, " ", "0", "0", " ", " ", " ", "01", "0" } } };
                return new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg;
            };
            // Before the original is issued, the server refuses the reversal.
            Assert.Contains("不存在，不能冲红", send("00000005", "-10"));
            // Original total 10000 + 10000 + 5000 = 25000.
            Issued("11634", "53", "144031600111", "00000005", 10000m, 10000m, 5000m);
            // Reversing the full 25000 is refused with an allowance of 20000.00.
            Assert.Contains("超过可开负数金额20000.00", send("00000005", "-25000"));
            // Exactly the allowance is accepted.
            Assert.Equal("ok", send("00000005", "-20000"));
            // Once reversed, the original refuses any further reversal, even of 1.
            Assert.Contains("已冲红", send("00000005", "-1"));
        }

        [Fact]
        public void ANewNumberMustBeWholeUnusedAndInStock()
        {
            Issued("11634", "53", "144031600111", "00000001", 5m);
            ZfChBIZ ch = new ZfChBIZ();
            // A plain UserControl is hosted only so that the checks' message boxes get recorded
            // and answered.
            using (ScreenHost host = new ScreenHost(new UserControl()))
            {
                // A number that is not whole, such as "123", gets 0.
                Assert.Equal(0, ch.YZ_CHFPGS("144031600111", "123", "", "53", 0));
                // A number already used gets 1 and the "已使用" message.
                Assert.Equal(1, ch.YZ_CH_FPHMTISHI("144031600111", "00000001", Session(), "", "53", (int)BizOperation.ChongHongFaPiao));
                // A number outside the clerk's stock gets 2 and the "不在您可用的发票号段内" message.
                Assert.Equal(2, ch.YZ_CH_FPHMTISHI("144031600111", "00009999", Session(), "", "53", (int)BizOperation.ChongHongFaPiao));
                // The next free number after the issued 00000001 is suggested.
                Assert.Equal("00000002", ch.select_CHFPHM(Clerk, "144031600111"));
                // That suggested number passes with 0.
                Assert.Equal(0, ch.YZ_CH_FPHMTISHI("144031600111", "00000002", Session(), "", "53", (int)BizOperation.ChongHongFaPiao));
                Assert.Contains(host.Shown, t => t.Contains("已使用"));
                Assert.Contains(host.Shown, t => t.Contains("不在您可用的发票号段内"));
            }
        }

        [Fact]
        public void AFixedQuotaTaxpayerMayNotReverse()
        {
            // With Sdhbz "1" the screen reports the refusal while it is being built and disables
            // panelMain.
            Mars.BusiForms.UserControlChTyjdfp screen = new Mars.BusiForms.UserControlChTyjdfp(Session("1"));
            using (ScreenHost host = new ScreenHost(screen))
            {
                Assert.Contains(host.Shown, t => t.Contains("您是双定户，没有发票冲红的权限"));
                Assert.False(ScreenHost.Field<Panel>(screen, "panelMain").Enabled);
            }
        }

        [Fact]
        public void AnImportExportAgencyReversalKeepsEachLinesHeldAmountLocally()
        {
            Issued("11634", "50", "144031601111", "00000001", 30m);
            new OleDbHelper().RunSQL("update wlfp_fpk_zhty set EXTPROP3 = '[190040]进出口代理业'");
            // Gives every local line a held amount of 12.5 in EXTPROP1.
            new OleDbHelper().RunSQL("update wlfp_fpmx_zhty set EXTPROP1 = 12.5");
            Mars.BusiForms.UserControlCHJCKDLYfp screen = new Mars.BusiForms.UserControlCHJCKDLYfp(Session());
            using (ScreenHost host = new ScreenHost(screen))
            {
                ScreenHost.Field<ComboBox>(screen, "cboYFPDM").SelectedItem = "144031601111";
                Reverse(screen, "00000001", "00000002");
                Assert.Contains(host.Shown, t => t.Contains("冲红成功"));
            }
            // The red invoice's local line carries the held amount negated, -12.5.
            Assert.Equal(-12.5m, Convert.ToDecimal(Local("select EXTPROP1 from wlfp_fpmx_zhty where FPHM='00000002'").Rows[0][0]));
        }
    }
}
