using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    [Collection("LocalDatabase")]
    public class IssueTests : IDisposable
    {
        private readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly InvoiceServer.InvoiceServer server;

        public IssueTests()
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

        /// <summary>An 11634 message as the screens build it: head, then lines with separator rows between.</summary>
        private static BussStruct Issue(string fpzlbm, string fpdm, string fphm, params string[] amounts)
        {
            List<string[]> rows = new List<string[]> { new[] { "as_userid", "44030000000000101" } };
            List<string> head = new List<string> { "as_fpxx", fpdm, fphm, fpzlbm, "14403000000", "深圳市南山区税务局", "440300000000001", "1", "个人" };
            while (head.Count < 47) head.Add(" ");
            rows.Add(head.ToArray());
            for (int i = 0; i < amounts.Length; i++)
            {
                if (i > 0) rows.Add(new[] { "as_fpmx", BussStruct.rowSeperator });
                rows.Add(new[] { "as_fpmx", (i + 1).ToString(), fpdm, fphm, "办公用品", "0101", " ", " ", "1", amounts[i], " ", amounts[i], " ", "0", "0", " ", " ", " ", "01", "0.00" });
            }
            BussStruct bs = new BussStruct { bussid = "11634", data = rows.ToArray() };
            return new BussSend(new ClassUserInfo()).MsgSend(ref bs, false);
        }

        [Fact]
        public void IssuingStoresTheInvoiceAndMovesTheStockOn()
        {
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
            Assert.Equal("ok", Issue("51", "144031600211", "00000007", "5").retmsg);
            Assert.Contains("已开具", Issue("51", "144031600211", "00000007", "5").retmsg);
            Assert.Contains("不在本单位领购的号段内", Issue("51", "144031600211", "00000501", "5").retmsg);
            Assert.Contains("不在本单位领购的号段内", Issue("5B", "144031600211", "00000008", "5").retmsg);
        }

        [Fact]
        public void TheTitledInvoiceRightIsTheTaxpayersOwn()
        {
            BussStruct bs = new BussStruct { bussid = "1200001", data = new[] { new[] { "as_nsrbm", "440300000000001" }, new[] { "as_pwd", "" } } };
            Assert.Equal("ok", new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
            bs = new BussStruct { bussid = "1200001", data = new[] { new[] { "as_nsrbm", "440300000000002" }, new[] { "as_pwd", "" } } };
            Assert.StartsWith("err" + BussStruct.sep_col, new BussSend(new ClassUserInfo()).MsgSend(ref bs, false).retmsg);
        }

        [Fact]
        public void ATemplateGivesBackTheInvoiceItWasMadeFrom()
        {
            wlfp_fpk_zhty head = new wlfp_fpk_zhty { FPDM = "144031600511", FPHM = "00000003", FPZLBM = "5B", FPZT = "1", NSRBM = "440300000000001", FKFMC = "示例单位甲", HJJE = 30.5M, HJDX = "叁拾圆伍角", EXTPROP3 = "[5200]批发和零售业", KPRQ = DateTime.Today, BCRQ = DateTime.Now };
            List<Pmxx> lines = new List<Pmxx>
            {
                new Pmxx { Iserial = 1, Pmmc = "办公用品", Pmdm = "0101", Zmdm = "01", Number = 2, Price = 5, Je = 10 },
                new Pmxx { Iserial = 2, Pmmc = "日用百货", Pmdm = "0102", Zmdm = "01", Number = 1, Price = 20.5M, Je = 20.5M },
            };
            Assert.Equal(3, new KJtyjdfpBIZ().InsertTyjdfp(head, lines, "44030000000000101", "5B", "0", 2026, 12, 0));
            Assert.Equal(1, WlfpBIZ.InsertMB("144031600511", "00000003", "月结", "44030000000000101", "440300000000001"));
            DataTable mine = WlfpBIZ.SelectMyMBByCodeAndZlbm("44030000000000101", "144031600511");
            Assert.Equal("月结", mine.Rows[0]["MBMC"].ToString());
            Assert.Equal("示例单位甲", WlfpBIZ.SelectMB("144031600511", "00000003").Rows[0]["FKFMC"].ToString());
            DataTable mx = WlfpBIZ.SelectMBMX("144031600511", "00000003");
            Assert.Equal("日用百货", mx.Rows[1]["XMMC"].ToString());
            Assert.Equal(20.5, Convert.ToDouble(mx.Rows[1]["JE"]));
            Assert.Equal(0, WlfpBIZ.DeleteMB("144031600511", "00000003", "440300000000001"));
            Assert.Equal(1, WlfpBIZ.DeleteMB("144031600511", "00000003", "44030000000000101"));
        }

        [Theory]
        [InlineData("1234.5", "壹仟贰佰叁拾肆圆伍角")]
        [InlineData("100", "壹佰圆整")]
        [InlineData("10005.07", "壹万零伍圆零柒分")]
        public void TheTotalInCapitalWords(string amount, string words)
        {
            Assert.Equal(words, WlfpBIZ.ToChineseMoney(decimal.Parse(amount)));
        }
    }
}
