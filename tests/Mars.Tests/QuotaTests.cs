/*
 * Tests allotting invoice quotas between a taxpayer and its clerk, and the over-quota tax form,
 * checking both the local OleDb database and the server's kprycqx table. Send builds a BussStruct
 * from name/value pairs and sends it in the taxpayer's session; Move74401 uses it to call business
 * 74401 directly. Screen, Field, Click and Pick act for a user: they attach sdhAuth, host the
 * control in a shown form, set private fields and call private click handlers. MessageBoxes
 * answers every box on a timer and records it, so each test's expected list is the exact sequence
 * of dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity;
using Mars.Business.BIZ;
using Xunit;

namespace Mars.Tests
{
    /// <summary>
    /// Quotas and over-quota tax: the screens' code and BIZ classes against the InvoiceServer stand-in
    /// (in this process) and a local database of their own.
    /// </summary>
    public class QuotaTests : ServerTest
    {
        /// <summary>
        /// The clerk's code is the taxpayer's code followed by "01".
        /// </summary>
        private const string Nsr = "440300000000001", Clerk = "44030000000000101";
        private readonly OleDbHelper dao = new OleDbHelper();

        private static ClassUserInfo Session(string ccode)
        {
            // The taxpayer's own code gets the administrator name; any other code is treated as
            // the clerk.
            return new ClassUserInfo { Nsrbm = Nsr, Kpy_ccode = ccode, Kpy_cname = ccode == Nsr ? "管理员" : "张三", Sdhbz = "1", status = 1 };
        }

        private static BussStruct Send(string bussid, params string[][] rows)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = bussid;
            // The first element of each pair becomes a column name, e.g. {"as_hcje", "70001"}
            // gives "as_hcje", while data keeps the full pairs.
            bs.datacol = Array.ConvertAll(rows, r => new[] { r[0] });
            bs.data = rows;
            // Always sent in the taxpayer's session, whichever codes the pairs name.
            return new BussSend(Session(Nsr)).MsgSend(ref bs, true);
        }

        private static BussStruct Move74401(string from, string to, string amount)
        {
            return Send("74401", new[] { "as_nsrbm", Nsr }, new[] { "as_ccode1", from }, new[] { "as_ccode2", to }, new[] { "as_fpzlbm", "53" },
                new[] { "as_fpzlbm1", "53" }, new[] { "as_zmdm", "01" }, new[] { "as_hcje", amount });
        }

        private string OnServer(string column, string ccode, string fpzlbm)
        {
            // Reads cell 1 of the first row returned for the code, the kind and item 01; throws if
            // no row comes back.
            return server.Query("", "select " + column + " from kprycqx where ccode=@p0 and fpzlbm=@p1 and zmdm='01'", ccode, fpzlbm)[0][1];
        }

        private string Local(string ccode)
        {
            // Returns the local quota amount as text, so it can be joined and compared with the
            // expected strings.
            return Convert.ToString(dao.GetDataSet("select hcje from kprycqx where fpzlbm='53' and ccode='" + ccode + "'").Tables[0].Rows[0][0]);
        }

        private static T Field<T>(object o, string name)
        {
            // Finds only non-public instance fields declared on the runtime type itself, not
            // private fields of its base classes.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(object o, string handler)
        {
            // Calls a private handler with a null sender and empty arguments, the way a click
            // would reach it.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The screen in a shown window, its Load run.</summary>
        private static T Screen<T>(ClassUserInfo session, Form host) where T : UserControl
        {
            // sdhAuth is attached before the control is built, so the screen works with this
            // object and the tests can read its updated amounts afterwards.
            session.sdhAuth = new SdhAuth(session);
            T uc = (T)Activator.CreateInstance(typeof(T), session);
            host.Controls.Add(uc);
            host.Show();
            return uc;
        }

        private static void Pick(ListView list, string fpzlbm, int column)
        {
            // Selects and focuses every item whose given column matches; the taxpayer's list keeps
            // the kind in column 1, the clerk's in column 0.
            foreach (ListViewItem item in list.Items)
                if (item.SubItems[column].Text == fpzlbm)
                {
                    item.Focused = true;
                    item.Selected = true;
                }
        }

        /// <summary>The local rows the login chain would have stored: the clerk, kind 53 and its item 01.</summary>
        private void LocalKinds()
        {
            // Gives the taxpayer 100000 both as quota and as cache amount for kind 53.
            dao.RunSQL("insert into bm_wlfp_kpyxx (ccode,nsrbm,cname,cflag) values ('" + Clerk + "','" + Nsr + "','张三','1')");
            dao.RunSQL("insert into nsrhcqx (nsrbm,fpzlbm,hczs,hcje,hcfsje) values ('" + Nsr + "','53',100,100000,100000)");
            dao.RunSQL("insert into bm_wlfp_fpzl (fpzlbm,fpjc,fpqc) values ('53','通用机打','通用机打发票')");
            dao.RunSQL("insert into bm_pm (nsrbm,fpzlbm,zmdm,zm_mc) values ('" + Nsr + "','53','01','办公用品')");
        }

        [Fact]
        public void TheTaxpayerAllotsToAClerkAndTheClerkHandsSomeBack()
        {
            LocalKinds();
            ClassUserInfo taxpayer = Session(Nsr), clerk = Session(Clerk);
            using (MessageBoxes boxes = new MessageBoxes())
            using (Form host = new Form())
            using (Form clerkHost = new Form())
            {
                Mars.BusiForms.UserControlFpYxkje uc = Screen<Mars.BusiForms.UserControlFpYxkje>(taxpayer, host);
                // The download question and its success are the first two recorded boxes.
                Click(uc, "label40_Click");
                Pick(Field<ListView>(uc, "lsvNsrhc"), "53", 1);
                Assert.Equal("100000", Field<TextBox>(uc, "txtHcje").Text);
                Field<TextBox>(uc, "txtHcje").Text = "5000";
                Field<ComboBox>(uc, "cboKpy").SelectedValue = Clerk;
                Click(uc, "labelInsert_Click");
                // 5000 moves from 100000 to 95000 for the taxpayer, and from 20000 to 25000 for
                // the clerk.
                Assert.Equal("95000 25000", Local(Nsr) + " " + Local(Clerk));
                // The session's in-memory amounts must follow the local table.
                Assert.Equal(95000m, taxpayer.sdhAuth.Id_kkje[Array.IndexOf(taxpayer.sdhAuth.Is_fpzlbm, "53")]);

                Mars.BusiForms.UserControlFpYxkje mine = Screen<Mars.BusiForms.UserControlFpYxkje>(clerk, clerkHost);
                Pick(Field<ListView>(mine, "lsvKpyhc"), "53", 0);
                Assert.Equal("25000", Field<TextBox>(mine, "txtHcje").Text);
                Field<TextBox>(mine, "txtHcje").Text = "2000";
                // Handing back 2000 gives 95000 + 2000 = 97000 and 25000 − 2000 = 23000.
                Click(mine, "labelDelete_Click");
                Assert.Equal(new[] { "提示|是否确认要下载服务器端所有数据？", "|更新数据成功！", "|分配成功！", "|分配成功！" }, boxes.Texts);
            }
            Assert.Equal("97000 23000", Local(Nsr) + " " + Local(Clerk));
            // After the screens are closed, the server must hold the same amounts as the local
            // table.
            Assert.Equal("97000 23000", OnServer("hcje", Nsr, "53") + " " + OnServer("hcje", Clerk, "53"));
            Assert.Equal(23000m, clerk.sdhAuth.Id_kkje[Array.IndexOf(clerk.sdhAuth.Is_fpzlbm, "53")]);
        }

        [Fact]
        public void AnAllotmentPastWhatIsLeftIsRefused()
        {
            // With 30000 already issued, 100000 − 30000 = 70000 is left, so 70001 is refused and
            // both quotas stay unchanged.
            server.Execute("update kprycqx set ykpze='30000' where ccode=@p0 and fpzlbm='53'", Nsr);
            BussStruct ret = Move74401(Nsr, Clerk, "70001");
            Assert.Equal("超出可分配的月限开金额，剩余70000元！", BussSend.GetErrorMsgTxt(ret.retmsg));
            Assert.Equal("100000", OnServer("hcje", Nsr, "53"));
            Assert.Equal("20000", OnServer("hcje", Clerk, "53"));
        }

        [Fact]
        public void RedReversalAmountGoesToAClerkAndACacheAmountPastWhatIsLeftIsRefused()
        {
            LocalKinds();
            ClassUserInfo taxpayer = Session(Nsr);
            using (MessageBoxes boxes = new MessageBoxes())
            using (Form host = new Form())
            {
                Mars.BusiForms.UserControlFpYchAndHcje uc = Screen<Mars.BusiForms.UserControlFpYchAndHcje>(taxpayer, host);
                Click(uc, "label40_Click");
                Pick(Field<ListView>(uc, "lsvNsrhc"), "53", 1);
                Assert.Equal("100000 0", Field<TextBox>(uc, "txtHcfssj").Text + " " + Field<TextBox>(uc, "txtcdebsje").Text);
                // Allotting 800 of cache gives 100000 − 800 = 99200 for the taxpayer and 20000 +
                // 800 = 20800 for the clerk.
                Field<TextBox>(uc, "txtHcfssj").Text = "800";
                Field<ComboBox>(uc, "cboKpy").SelectedValue = Clerk;
                Click(uc, "labelInsert_Click");
                Pick(Field<ListView>(uc, "lsvNsrhc"), "53", 1);
                // The cache amount left is 0, so even 1 is refused.
                Field<TextBox>(uc, "txtcdebsje").Text = "1";
                Click(uc, "labelInsert_Click");
                Assert.Equal(new[] { "提示|是否确认要下载服务器端所有数据？", "|更新数据成功！", "|分配成功！", "|设置失败：超出可分配的缓存金额，剩余0元！" }, boxes.Texts);
            }
            Assert.Equal(20800.0, Convert.ToDouble(new YchandHcjeBIZ().SelectKpyHcqxByFpzl("53", Nsr, Clerk).Rows[0]["hcfsje"]));
            Assert.Equal("99200 20800", OnServer("hcfsje", Nsr, "53") + " " + OnServer("hcfsje", Clerk, "53"));
            Assert.Equal(99200m, taxpayer.sdhAuth.Id_kkfsje[Array.IndexOf(taxpayer.sdhAuth.Is_fpzlbm, "53")]);
        }

        [Fact]
        public void OverQuotaRateApplicationAndDeductionQuery()
        {
            // Item 01 has an over-quota rate and item 02 has none, which the last box in the list
            // depends on.
            dao.RunSQL("insert into nsrhcqx (nsrbm,fpzlbm,hczs,hcje,hcfsje) values ('" + Nsr + "','53',100,100000,100000)");
            dao.RunSQL("insert into bm_wlfp_fpzl (fpzlbm,fpjc,fpqc) values ('53','通用机打','通用机打发票')");
            dao.RunSQL("insert into bm_pm (nsrbm,fpzlbm,zmdm,zm_mc) values ('" + Nsr + "','53','01','办公用品')");
            dao.RunSQL("insert into bm_pm (nsrbm,fpzlbm,zmdm,zm_mc) values ('" + Nsr + "','53','02','日用百货')");
            using (MessageBoxes boxes = new MessageBoxes())
            using (Mars.BusiForms.F_cde form = new Mars.BusiForms.F_cde(Session(Clerk)))
            {
                form.Show();
                // 150000 at the 5.00 rate gives the 7500.00 tax shown once the application is
                // accepted.
                Field<MaskedTextBox>(form, "txtCdebsje").Text = "150000";
                Click(form, "label4_Click");
                Click(form, "label5_Click");
                Field<MaskedTextBox>(form, "maskedTextBox1").Text = "00000001";
                Click(form, "label7_Click");
                // The same lookup on item 02 fails, because that item has no rate.
                Field<ComboBox>(form, "cbofpzm").SelectedValue = "02";
                Field<MaskedTextBox>(form, "txtCdebsje").Text = "100";
                Click(form, "label4_Click");
                Assert.Equal(new[]
                {
                    "此超定额的税率为：|5.00",
                    "申请超定额|确定要申请超定额吗？",
                    "操作成功：|申请已受理，凭证号：00000001，应补税额：7500.00元。",
                    "查询结果：|凭证号00000001：超定额金额150000元，应补税额7500.00元，未扣款",
                    "操作失败：|此发票子目没有超定额税率！"
                }, boxes.Texts);
            }
        }
    }

    /// <summary>Answers the message boxes shown on this thread (OK, or Yes to a question) and keeps "caption|text" of each.</summary>
    internal sealed class MessageBoxes : IDisposable
    {
        /// <summary>
        /// Each entry is "caption|text"; an empty caption leaves a leading "|".
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// Keeps a box that is still open on the next tick from being recorded twice.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, so it still runs while a
        /// modal box is showing.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += Answer;
            timer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Recognises boxes by type name and reads their private msgbox_text and
                // msgbox_buttons fields.
                if (f.GetType().Name != "MessageBoxForm" || !answered.Add(f)) continue;
                Texts.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // Answers Yes to a Yes/No or Yes/No/Cancel question and OK to anything else;
                // setting DialogResult closes the modal box.
                f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                // Handles one box per tick, so boxes that follow one another are recorded in
                // order.
                return;
            }
        }

        public void Dispose()
        {
            // Stops the timer; boxes shown after this are no longer answered.
            timer.Dispose();
        }
    }
}
