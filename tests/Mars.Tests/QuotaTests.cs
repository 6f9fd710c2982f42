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
    [Collection("LocalDatabase")]
    public class QuotaTests : IDisposable
    {
        private const string Nsr = "440300000000001", Clerk = "44030000000000101";
        private readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly InvoiceServer.InvoiceServer server;
        private readonly OleDbHelper dao = new OleDbHelper();

        public QuotaTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            DBClass.DataSource = Path.Combine(Path.GetTempPath(), "mars-" + Guid.NewGuid().ToString("N") + ".mdb");
            server = new InvoiceServer.InvoiceServer(dataFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql"));
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            ClassUserInfo.ServerIP = IPAddress.Loopback;
            ClassUserInfo.ServerPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server.Listen(ClassUserInfo.ServerPort);
        }

        public void Dispose()
        {
            server.Stop();
            File.Delete(dataFile);
        }

        private static ClassUserInfo Session(string ccode)
        {
            return new ClassUserInfo { Nsrbm = Nsr, Kpy_ccode = ccode, Kpy_cname = ccode == Nsr ? "管理员" : "张三", Sdhbz = "1", status = 1 };
        }

        private static BussStruct Send(string bussid, params string[][] rows)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = bussid;
            bs.datacol = Array.ConvertAll(rows, r => new[] { r[0] });
            bs.data = rows;
            return new BussSend(Session(Nsr)).MsgSend(ref bs, true);
        }

        private static BussStruct Move74401(string from, string to, string amount)
        {
            return Send("74401", new[] { "as_nsrbm", Nsr }, new[] { "as_ccode1", from }, new[] { "as_ccode2", to }, new[] { "as_fpzlbm", "53" },
                new[] { "as_fpzlbm1", "53" }, new[] { "as_zmdm", "01" }, new[] { "as_hcje", amount });
        }

        private string OnServer(string column, string ccode, string fpzlbm)
        {
            return server.Query("", "select " + column + " from kprycqx where ccode=@p0 and fpzlbm=@p1 and zmdm='01'", ccode, fpzlbm)[0][1];
        }

        private string Local(string ccode)
        {
            return Convert.ToString(dao.GetDataSet("select hcje from kprycqx where fpzlbm='53' and ccode='" + ccode + "'").Tables[0].Rows[0][0]);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AllotAndHandBackMoveTheMonthlyLimitOnTheServerAndReplaceTheLocalRows()
        {
            InvoiceQuotaBiz biz = new InvoiceQuotaBiz();
            Assert.Equal(3, biz.LoadServerData(Send("72201", new[] { "as_nsrbm", Nsr }).data, Nsr));

            BussStruct allot = Move74401(Nsr, Clerk, "5000");
            Assert.Equal("ok", allot.retmsg);
            Assert.True(biz.ReplaceOperatorQuota(allot.data, Nsr, "53", Nsr, Clerk) > -1);
            Assert.Equal("95000 25000", Local(Nsr) + " " + Local(Clerk));

            BussStruct back = Move74401(Clerk, Nsr, "2000");
            Assert.True(biz.ReplaceOperatorQuota(back.data, Nsr, "53", Nsr, Clerk) > -1);
            Assert.Equal("97000 23000", Local(Nsr) + " " + Local(Clerk));
            Assert.Equal("97000 23000", OnServer("hcje", Nsr, "53") + " " + OnServer("hcje", Clerk, "53"));
        }

        [Fact]
        public void AnAllotmentPastWhatIsLeftIsRefused()
        {
            server.Execute("update kprycqx set ykpze='30000' where ccode=@p0 and fpzlbm='53'", Nsr);
            BussStruct ret = Move74401(Nsr, Clerk, "70001");
            Assert.Equal("超出可分配的月限开金额，剩余70000元！", BussSend.GetErrorMsgTxt(ret.retmsg));
            Assert.Equal("100000", OnServer("hcje", Nsr, "53"));
            Assert.Equal("20000", OnServer("hcje", Clerk, "53"));
        }

        [Fact]
        public void RedReversalAmountGoesToAClerkWithoutARowOfThatKind()
        {
            YchandHcjeBIZ biz = new YchandHcjeBIZ();
            BussStruct ret = Send("73301", new[] { "as_nsrbm", Nsr }, new[] { "as_ccode1", Nsr }, new[] { "as_ccode2", Clerk }, new[] { "as_fpzlbm", "51" },
                new[] { "as_zmdm", "01" }, new[] { "as_hcje", "0" }, new[] { "as_hcfsje", "800" }, new[] { "as_cdebsje", "0" });
            Assert.Equal("ok", ret.retmsg);
            Assert.Equal(2, biz.AddKpyHcqx(ret.data, Nsr, "51", Nsr, Clerk));
            Assert.Equal(800.0, Convert.ToDouble(biz.SelectKpyHcqxByFpzl("51", Nsr, Clerk).Rows[0]["hcfsje"]));
            Assert.Equal("49200", OnServer("hcfsje", Nsr, "51"));
            Assert.Equal("2016-01-01", OnServer("qxyf", Clerk, "51"));
        }

        [Fact]
        public void OverQuotaRateApplicationAndDeductionQuery()
        {
            dao.RunSQL("insert into nsrhcqx (nsrbm,fpzlbm,hczs,hcje,hcfsje) values ('" + Nsr + "','53',100,100000,100000)");
            dao.RunSQL("insert into bm_wlfp_fpzl (fpzlbm,fpjc,fpqc) values ('53','通用机打','通用机打发票')");
            dao.RunSQL("insert into bm_pm (nsrbm,fpzlbm,zmdm,zm_mc) values ('" + Nsr + "','53','01','办公用品')");
            dao.RunSQL("insert into bm_pm (nsrbm,fpzlbm,zmdm,zm_mc) values ('" + Nsr + "','53','02','日用百货')");
            using (MessageBoxes boxes = new MessageBoxes())
            using (Mars.BusiForms.F_cde form = new Mars.BusiForms.F_cde(Session(Clerk)))
            {
                form.Show();
                Field<MaskedTextBox>(form, "txtCdebsje").Text = "150000";
                Click(form, "label4_Click");
                Click(form, "label5_Click");
                Field<MaskedTextBox>(form, "maskedTextBox1").Text = "00000001";
                Click(form, "label7_Click");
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
        public readonly List<string> Texts = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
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
                if (f.GetType().Name != "MessageBoxForm" || !answered.Add(f)) continue;
                Texts.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                return;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
