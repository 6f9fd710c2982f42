/*
 * Voids invoices through the void screens and ZfChBIZ, against an InvoiceServer in the test
 * process and this test's own local database. Clerk builds a session whose authorisations come
 * from the server's answer to request 61751. Issued writes one invoice to both the server (request
 * 11634) and the local database, so screens and server agree before voiding. Void drives a
 * screen's private zf_click, and ServerState and LocalState read the fpzt status back, or "" when
 * there is no row. The tests expect "1" before voiding, "2" after voiding an issued invoice and
 * "3" after voiding a blank number.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
using Mars.Business.BIZ;
using Xunit;

namespace Mars.Tests
{
    /// <summary>Voiding: an issued invoice, a blank one and a blank range through the void screens, the server's 76129/72109/1200004 and ZfChBIZ.</summary>
    public class VoidTests : ServerTest
    {

        private static ClassUserInfo Clerk()
        {
            ClassUserInfo info = new ClassUserInfo();
            info.Nsrbm = "440300000000001";
            info.Kpy_ccode = "44030000000000101";
            info.Kpy_cname = "张三";
            info.Nsr_swjgdm = "14403000000";
            info.Nsr_swjgmc = "深圳市南山区税务局";
            info.Sdhbz = "0";
            info.UserPwd = "111111";
            // Request 61751 with the clerk's code. Its answer fills the SdhAuth created just
            // before, whose Is_fpzlbm and Id_kkje arrays the tests read together by one index.
            BussStruct bs = new BussStruct { bussid = "61751", data = new[] { new[] { "as_userid", info.Kpy_ccode } } };
            info.sdhAuth = new SdhAuth(info);
            info.sdhAuth.SetSdhAuths(new BussSend(info).MsgSend(ref bs, false));
            return info;
        }

        /// <summary>An invoice of one line issued on the server (11634) and kept locally as the issuing screens do, on kprq.</summary>
        private static void Issued(string fpzlbm, string fpdm, string fphm, decimal je, DateTime kprq)
        {
            // The header row is built in three steps: nine fixed values, then " " up to 47
            // entries, then set indexes. Index 17 is the amount, 24 and 25 the date as
            // yyyyMMddHHmmss, 27 the clerk, and 19, 20, 26 and 46 zero. For je 30m, index 17 holds
            // "30" as the current culture prints it.
            List<string[]> rows = new List<string[]> { new[] { "as_userid", "44030000000000101" } };
            List<string> head = new List<string> { "as_fpxx", fpdm, fphm, fpzlbm, "14403000000", "深圳市南山区税务局", "440300000000001", "1", "示例单位甲" };
            while (head.Count < 47) head.Add(" ");
            head[17] = je.ToString();
            head[19] = head[20] = head[26] = head[46] = "0";
            head[24] = head[25] = kprq.ToString("yyyyMMddHHmmss");
            head[27] = "44030000000000101";
            rows.Add(head.ToArray());
            // One detail line with quantity 1, and both price and amount equal to je.
            rows.Add(new[] { "as_fpmx", "1", fpdm, fphm, "办公用品", "0101", " ", " ", "1", je.ToString(), " ", je.ToString(), " ", "0", "0", " ", " ", " ", "01", "0.00" });
            BussStruct bs = new BussStruct { bussid = "11634", data = rows.ToArray() };
            // The server must accept the invoice before the local copy is written.
            Assert.Equal("ok", new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
            // The local copy has FPZT 1 and kprq as both KPRQ and BCRQ. InsertTyjdfp also gets
            // kprq's year and month, so an earlier kprq files the invoice under that month.
            wlfp_fpk_zhty z = new wlfp_fpk_zhty { FPDM = fpdm, FPHM = fphm, FPZLBM = fpzlbm, FPZT = "1", NSRBM = "440300000000001", FKFMC = "示例单位甲", HJJE = je,
                EXTPROP3 = "[5200]批发和零售业", KPR = "张三", KPRQ = kprq, BCRQ = kprq, USERID = "44030000000000101", HBLX = "" };
            new KJtyjdfpBIZ().InsertTyjdfp(z, new List<Pmxx> { new Pmxx { Iserial = 1, Pmmc = "办公用品", Pmdm = "0101", Zmdm = "01", Number = 1, Price = je, Je = je } },
                "44030000000000101", fpzlbm, "0", kprq.Year, kprq.Month, 0);
        }

        /// <summary>Picks code/number on a void screen (blank mode with its end number when given) and presses 作废 (lblSave).</summary>
        private static void Void(Control screen, string fphm, bool blank = false, string fpzh = "")
        {
            // The checkbox and end number are set only when blank is true; otherwise they keep
            // whatever an earlier call left.
            if (blank)
            {
                ScreenHost.Field<CheckBox>(screen, "chbZFLX").Checked = true;
                ScreenHost.Field<TextBox>(screen, "txtZFFPZH").Text = fpzh;
            }
            ComboBox hm = ScreenHost.Field<ComboBox>(screen, "cboZFFPHM");
            // A number the box offers is selected. Any other number, such as a blank one or one
            // the screen does not list, is typed as text, so zf_click still receives it.
            if (hm.Items.Contains(fphm)) hm.SelectedItem = fphm;
            else hm.Text = fphm;
            Label save = ScreenHost.Field<Label>(screen, "lblSave");
            screen.GetType().GetMethod("zf_click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { save, EventArgs.Empty });
            // Processes messages posted during the void before the caller asserts.
            Application.DoEvents();
        }

        private string ServerState(string fpdm, string fphm)
        {
            // Server rows carry a leading element, so [0][1] is fpzt.
            List<string[]> r = server.Query("", "select fpzt from fpxx where fpdm=@p0 and fphm=@p1", fpdm, fphm);
            return r.Count == 0 ? "" : r[0][1];
        }

        private static string LocalState(string table, string fpdm, string fphm)
        {
            // First column of the first row; "" when no local row matches.
            System.Data.DataTable t = new OleDbHelper().GetDataSet("select FPZT from " + table + " where FPDM = '" + fpdm + "' and FPHM = '" + fphm + "'").Tables[0];
            return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString();
        }

        [Fact]
        public void TheTitledScreenVoidsAnIssuedInvoice()
        {
            Issued("5B", "144031600511", "00000001", 30m, Sys_Timer.CurTime);
            ClassUserInfo clerk = Clerk();
            // The clerk's amount for kind 5B before the void. After it, the same entry must be 30
            // higher and the server's ykpze for 5B back to 0.
            decimal before = clerk.sdhAuth.Id_kkje[Array.IndexOf(clerk.sdhAuth.Is_fpzlbm, "5B")];
            Mars.BusiForms.UserControlZfGMFP screen = new Mars.BusiForms.UserControlZfGMFP(clerk);
            using (ScreenHost host = new ScreenHost(screen))
            {
                Assert.True(ScreenHost.Field<ComboBox>(screen, "cboZFFPHM").Items.Contains("00000001"));
                Void(screen, "00000001");
                Assert.Contains(host.Shown, t => t.Contains("发票作废成功"));
            }
            Assert.Equal("2", ServerState("144031600511", "00000001"));
            Assert.Equal("2", LocalState("wlfp_fpk_zhty", "144031600511", "00000001"));
            // The void date, which the queries' status 作废 filters on.
            Assert.StartsWith(Sys_Timer.CurTime.ToString("yyyyMMdd"), server.Query("", "select zfrq from fpxx where fpdm='144031600511' and fphm='00000001'")[0][1]);
            Assert.Equal(before + 30m, clerk.sdhAuth.Id_kkje[Array.IndexOf(clerk.sdhAuth.Is_fpzlbm, "5B")]);
            Assert.Equal("0", server.Query("", "select cast(ykpze as real) from kprycqx where ccode='44030000000000101' and fpzlbm='5B'")[0][1]);
        }

        [Fact]
        public void TheUsedCarScreenVoidsAnIssuedInvoiceAsTheServerReturnsIt()
        {
            ClassUserInfo clerk = Clerk();
            // The answer to request 51413 is applied to the local database through SetHcqx before
            // the screen opens. After the void, the local kprycqx row for kind 55 must read 0.
            BussStruct bs = new BussStruct { bussid = "51413", data = new[] { new[] { "as_userid", clerk.Kpy_ccode } } };
            fm_waiting w = null;
            new Brivonor.Bussiness.LogonDBDeal(clerk, ref w).SetHcqx(new BussSend(clerk).MsgSend(ref bs, false), clerk);
            Issued("55", "144031601011", "00000001", 8000m, Sys_Timer.CurTime);
            Mars.BusiForms.UserControlZfescfp screen = new Mars.BusiForms.UserControlZfescfp(clerk);
            using (ScreenHost host = new ScreenHost(screen))
            {
                Void(screen, "00000001");
                Assert.Contains(host.Shown, t => t.Contains("发票作废成功"));
            }
            Assert.Equal("2", ServerState("144031601011", "00000001"));
            Assert.Equal("2", LocalState("wlfp_fpk_zhty", "144031601011", "00000001"));
            // The amount goes back to the local month quota as to the server's.
            Assert.Equal(0.0, Convert.ToDouble(new OleDbHelper().GetDataSet("select YKPZE from kprycqx where CCODE = '44030000000000101' and FPZLBM = '55'").Tables[0].Rows[0][0]));
        }

        [Fact]
        public void TheUsedCarScreenDoesNotVoidTheInvoiceLookedUpBeforeOneTheServerRefuses()
        {
            ClassUserInfo clerk = Clerk();
            BussStruct bs = new BussStruct { bussid = "51413", data = new[] { new[] { "as_userid", clerk.Kpy_ccode } } };
            fm_waiting w = null;
            new Brivonor.Bussiness.LogonDBDeal(clerk, ref w).SetHcqx(new BussSend(clerk).MsgSend(ref bs, false), clerk);
            Issued("55", "144031601011", "00000001", 8000m, Sys_Timer.CurTime);
            Issued("55", "144031601011", "00000002", 9000m, Sys_Timer.CurTime);
            // Only the server marks 00000002 voided; locally both invoices stay issued.
            server.Execute("update fpxx set fpzt='2' where fpdm='144031601011' and fphm='00000002'");
            Mars.BusiForms.UserControlZfescfp screen = new Mars.BusiForms.UserControlZfescfp(clerk);
            using (ScreenHost host = new ScreenHost(screen))
            {
                // Selecting 00000001 and pumping messages lets the screen look it up first. Then
                // 00000002 is voided and the server refuses it, and 00000001 must still be issued
                // afterwards.
                ScreenHost.Field<ComboBox>(screen, "cboZFFPHM").SelectedItem = "00000001";
                Application.DoEvents();
                Void(screen, "00000002");
                Assert.DoesNotContain(host.Shown, t => t.Contains("发票作废成功"));
            }
            Assert.Equal("1", ServerState("144031601011", "00000001"));
        }

        [Fact]
        public void TheRollScreenVoidsABlankInvoice()
        {
            Mars.BusiForms.UserControlZfJP screen = new Mars.BusiForms.UserControlZfJP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                // Blank 00000003 is voided while 00000001 is still the next number offered.
                Void(screen, "00000003", true);
                Assert.Contains(host.Shown, t => t.Contains("发票作废成功"));
                // Ahead of the next number (00000001), that stays the number offered; a void of the next ones moves it past all used.
                TextBox next = new TextBox();
                WlfpBIZ.ILoadFPHM("44030000000000101", "144031600211", next);
                Assert.Equal("00000001", next.Text);
                // Voiding 00000001 to 00000002 as blanks leaves 1, 2 and 3 all used, so the next
                // number offered becomes 00000004.
                Void(screen, "00000001", true, "00000002");
                WlfpBIZ.ILoadFPHM("44030000000000101", "144031600211", next);
                Assert.Equal("00000004", next.Text);
            }
            Assert.Equal("3", ServerState("144031600211", "00000003"));
            Assert.Equal("3", LocalState("wlfp_fpk_zhty", "144031600211", "00000003"));
        }

        [Fact]
        public void TheRealEstateScreenVoidsABlankRange()
        {
            Mars.BusiForms.UserControlZfxsbdctyfp screen = new Mars.BusiForms.UserControlZfxsbdctyfp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                // A range from 00000005 to 00000007. The message names both ends, and each of the
                // three numbers must be 3 on the server and in the local wlfp_fpk_bdcja table.
                Void(screen, "00000005", true, "00000007");
                Assert.Contains(host.Shown, t => t.Contains("00000005—00000007空白发票作废成功"));
            }
            foreach (string hm in new[] { "00000005", "00000006", "00000007" })
            {
                Assert.Equal("3", ServerState("144031600711", hm));
                Assert.Equal("3", LocalState("wlfp_fpk_bdcja", "144031600711", hm));
            }
        }

        [Fact]
        public void ABlankNumberOutsideTheStockIsRefused()
        {
            Mars.BusiForms.UserControlZfYlfp screen = new Mars.BusiForms.UserControlZfYlfp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                // 00000099 to 00000101 lies outside the unit's numbers and is refused. 00000009 to
                // 00000008 is refused because the end is below the start, and the server gains no
                // row.
                Void(screen, "00000099", true, "00000101");
                Assert.Contains(host.Shown, t => t.Contains("发票作废失败") && t.Contains("不在本单位领购的号段内"));
                Void(screen, "00000009", true, "00000008");
                Assert.Contains(host.Shown, t => t.Contains("发票止号不能小于发票起号"));
            }
            Assert.Equal("", ServerState("144031600911", "00000099"));
        }

        [Fact]
        public void OnlyThisMonthsInvoicesAreOffered()
        {
            Issued("51", "144031600211", "00000001", 5m, Sys_Timer.CurTime.AddMonths(-1));
            Issued("51", "144031600211", "00000002", 5m, Sys_Timer.CurTime);
            ZfChBIZ zf = new ZfChBIZ();
            // A LIKE pattern for the current month, yyyy-MM followed by %, so only the invoice
            // issued this month, 00000002, comes back.
            string month = Sys_Timer.CurTime.ToString("yyyy-MM") + "%";
            System.Data.DataTable t = zf.select_ZFZHTYFPHM(month, "440300000000001", "44030000000000101", "144031600211");
            Assert.Equal(new[] { "00000002" }, new[] { t.Rows[0]["fphm"].ToString() });
            Assert.Equal(1, t.Rows.Count);
            Mars.BusiForms.UserControlZfJP screen = new Mars.BusiForms.UserControlZfJP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                // 00000001, from last month, is not in the list, so Void types it in and the
                // screen refuses it.
                Void(screen, "00000001");
                Assert.Contains(host.Shown, s => s.Contains("只能作废本月开具的发票"));
            }
            Assert.Equal("1", ServerState("144031600211", "00000001"));
        }

        [Fact]
        public void AnInvoiceAlreadyVoidIsRefused()
        {
            Issued("51", "144031600211", "00000001", 5m, Sys_Timer.CurTime);
            // Request 76129 is sent twice with the same data: the first void returns ok, the
            // second an answer containing 已作废.
            BussStruct bs = new BussStruct { bussid = "76129", data = new[] { new[] { "as_userid", "44030000000000101" }, new[] { "as_fpdm", "144031600211" },
                new[] { "as_fphm", "00000001" }, new[] { "as_fpzt", "2" }, new[] { "as_kpr", "张三" }, new[] { "as_zfrq", "20261213120000" } } };
            Assert.Equal("ok", new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
            Assert.Contains("已作废", new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
        }

        [Fact]
        public void AnInvoiceAlreadyReversedIsRefused()
        {
            Issued("51", "144031600211", "00000001", 5m, Sys_Timer.CurTime);
            // A server row with amount -5 whose extprop1 and extprop2 hold 00000001's number and
            // code. With it present, voiding 00000001 is refused, and the invoice stays 1 on both
            // sides.
            server.Execute("insert into fpxx (fpdm, fphm, fpzlbm, nsrbm, fpzt, hjje, extprop1, extprop2) values ('144031600211', '00000002', '51', '440300000000001', '1', '-5', '00000001', '144031600211')");
            Mars.BusiForms.UserControlZfJP screen = new Mars.BusiForms.UserControlZfJP(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                Void(screen, "00000001");
                Assert.Contains(host.Shown, t => t.Contains("发票作废失败") && t.Contains("已冲红，不能作废"));
            }
            Assert.Equal("1", ServerState("144031600211", "00000001"));
            Assert.Equal("1", LocalState("wlfp_fpk_zhty", "144031600211", "00000001"));
        }

        [Fact]
        public void ANumberTypedInIsVoided()
        {
            // Kinds and screens pair up by index, so the i-th screen voids the i-th invoice; the
            // three kind-50 invoices go to the last three screens.
            string[][] kinds = { new[] { "51", "144031600211", "00000001" }, new[] { "55", "144031601011", "00000001" }, new[] { "52", "144031600911", "00000001" },
                new[] { "50", "144031601111", "00000001" }, new[] { "50", "144031601111", "00000002" }, new[] { "50", "144031601111", "00000003" } };
            foreach (string[] k in kinds) Issued(k[0], k[1], k[2], 5m, Sys_Timer.CurTime);
            Control[] screens = { new Mars.BusiForms.UserControlZfJP(Clerk()), new Mars.BusiForms.UserControlZfescfp(Clerk()), new Mars.BusiForms.UserControlZfYlfp(Clerk()),
                new Mars.BusiForms.UserControlZfBxyfp(Clerk()), new global::InternationalShippingVoidControl(Clerk()), new Mars.BusiForms.UserControlZFTempBxyfp(Clerk()) };
            for (int i = 0; i < screens.Length; i++)
                using (ScreenHost host = new ScreenHost(screens[i]))
                {
                    // Typed into the number box, not picked: the box picks it when the confirm box takes the focus.
                    ComboBox hm = ScreenHost.Field<ComboBox>(screens[i], "cboZFFPHM");
                    hm.Focus();
                    ((TextBox)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hm)).SelectedText = kinds[i][2];
                    screens[i].GetType().GetMethod("zf_click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screens[i], new object[] { ScreenHost.Field<Label>(screens[i], "lblSave"), EventArgs.Empty });
                    Assert.Contains(host.Shown, t => t.Contains("发票作废成功"));
                    Assert.Equal("2", ServerState(kinds[i][1], kinds[i][2]));
                    Assert.Equal("2", LocalState("wlfp_fpk_zhty", kinds[i][1], kinds[i][2]));
                }
        }

        [Fact]
        public void AnIssuedInvoiceIsVoidedAfterABlankRangeOnTheFreightScreen()
        {
            Issued("50", "144031601111", "00000003", 5m, Sys_Timer.CurTime);
            Mars.BusiForms.UserControlZfYsyfp screen = new Mars.BusiForms.UserControlZfYsyfp(Clerk());
            using (ScreenHost host = new ScreenHost(screen))
            {
                // The blank range leaves blank mode on with end number 00000012, and the next Void
                // keeps both as they were. The issued 00000003 must still be voided alone, as 2,
                // and not as a range up to 00000012.
                Void(screen, "00000010", true, "00000012");
                Void(screen, "00000003");
                Assert.DoesNotContain(host.Shown, t => t.Contains("00000003—00000012"));
            }
            Assert.Equal("3", ServerState("144031601111", "00000012"));
            Assert.Equal("2", ServerState("144031601111", "00000003"));
        }

        [Fact]
        public void TheInsuranceAgencyScreenOffersThisMonthsInvoicesInJuly()
        {
            // The clock is set to a July date for this test and put back to the current time in
            // finally, so later tests are not affected.
            Sys_Timer.Set_CurTime("2026-07-05 10:00:00");
            try
            {
                Issued("50", "144031601111", "00000001", 5m, Sys_Timer.CurTime);
                Mars.BusiForms.UserControlZFTempBxyfp screen = new Mars.BusiForms.UserControlZFTempBxyfp(Clerk());
                using (new ScreenHost(screen))
                    Assert.True(ScreenHost.Field<ComboBox>(screen, "cboZFFPHM").Items.Contains("00000001"));
            }
            finally
            {
                Sys_Timer.Set_CurTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
    }
}
