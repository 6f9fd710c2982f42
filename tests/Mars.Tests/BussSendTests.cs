/*
 * Drives BussSend, which sends BussStruct messages, against an InvoiceServer hosted in this
 * process on a free loopback port. ClassUserInfo.ServerIP and ServerPort are static, so the
 * constructor points every BussSend in the process at this server, and Dispose stops it and
 * deletes its data file. The tests cover a round trip through a custom handler, login by bussid
 * 55103 with a right and a wrong password, and the error texts GetErrorMsgTxt gives when nothing
 * listens or when the peer closes without replying.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Xunit;

namespace Mars.Tests
{
    /// <summary>BussSend against the InvoiceServer stand-in, run in this process on a free port.</summary>
    public class BussSendTests : IDisposable
    {
        private readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly InvoiceServer.InvoiceServer server;

        public BussSendTests()
        {
            // The server keeps its data in a temporary file and is given seed.sql from the test
            // output folder.
            server = new InvoiceServer.InvoiceServer(dataFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql"));
            ClassUserInfo.ServerIP = IPAddress.Loopback;
            // These are static settings, so they hold for all later code in the process until
            // something sets them again, as AServerThatHangsUpGivesNoReply does with the port.
            ClassUserInfo.ServerPort = FreePort();
            server.Listen(ClassUserInfo.ServerPort);
        }

        public void Dispose()
        {
            server.Stop();
            File.Delete(dataFile);
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port. The listener is stopped so the server can
            // bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static BussStruct Login(string pwd)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = "55103";
            // datacol names the columns. Each data row starts with its column name, followed by
            // its values.
            bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_pwd" } };
            bs.data = new string[][] { new string[] { "as_userid", "440300000000001" }, new string[] { "as_pwd", pwd } };
            return new BussSend(new ClassUserInfo()).MsgSend(ref bs, true);
        }

        [Fact]
        public void RowsAndRowSeparatorTravelBothWays()
        {
            // The echo handler sends the request rows back unchanged, so the final assertion
            // compares the sent rows with what came back after encoding in both directions.
            server.Handlers["echo"] = q => InvoiceServer.InvoiceServer.Ok(new System.Collections.Generic.List<string[]>(q.data));
            BussStruct bs = new BussStruct();
            bs.bussid = "echo";
            bs.datacol = new string[][] { new string[] { "as_fpmx" } };
            // A separator row between detail rows must come back as a row of its own, and the
            // empty last value of as_fpxx must not be dropped.
            bs.data = new string[][]
            {
                new string[] { "as_fpxx", "144031600111", "00000001", "" },
                new string[] { "as_fpmx", "办公用品", "2", "10.00" },
                new string[] { "as_fpmx", BussStruct.rowSeperator },
                new string[] { "as_fpmx", "日用百货", "1", "5.50" }
            };
            // SendMsgToServerConvert takes the BussStruct wrapped in a ClassMsg, unlike MsgSend,
            // which takes it by ref.
            ClassMsg msg = new ClassMsg(4, "440300000000001", null);
            msg.Obj = bs;
            BussStruct ret = new BussSend(new ClassUserInfo()).SendMsgToServerConvert(msg, false);
            Assert.Equal("ok", ret.retmsg);
            Assert.Equal(bs.data, ret.data);
        }

        [Fact]
        public void Login55103GivesTheTaxpayerRowAndAWrongPasswordTheError()
        {
            BussStruct ok = Login("123456");
            Assert.Equal("ok", ok.retmsg);
            // Row 0 of the reply holds the taxpayer: the user id at index 2 and the role name
            // (administrator) at index 8, 21 values in all.
            Assert.Equal("440300000000001", ok.data[0][2]);
            Assert.Equal("管理员", ok.data[0][8]);
            Assert.Equal(21, ok.data[0].Length);

            BussStruct bad = Login("654321");
            // IndexOf > 0 requires something to come before the error text in the raw retmsg;
            // GetErrorMsgTxt reduces it to the bare text.
            Assert.True(bad.retmsg.IndexOf("用户名或密码错") > 0);
            Assert.Equal("用户名或密码错误！", BussSend.GetErrorMsgTxt(bad.retmsg));
        }

        [Fact]
        public void AServerNotRunningGivesConnectFailed()
        {
            // With the server stopped the connection is refused, and data stays null.
            server.Stop();
            BussStruct ret = Login("123456");
            Assert.Equal("服务器连接失败！", BussSend.GetErrorMsgTxt(ret.retmsg));
            Assert.Null(ret.data);
        }

        [Fact]
        public void AServerThatHangsUpGivesNoReply()
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            ClassUserInfo.ServerPort = ((IPEndPoint)silent.LocalEndpoint).Port;
            // The listener accepts one connection and closes it without writing anything, so the
            // client reads end of stream. GetErrorMsgTxt keeps the |EOF| marker at the end of the
            // text.
            silent.BeginAcceptTcpClient(ar => silent.EndAcceptTcpClient(ar).Close(), null);
            BussStruct ret = Login("123456");
            silent.Stop();
            Assert.Equal("未收到服务器返回信息！|EOF|", BussSend.GetErrorMsgTxt(ret.retmsg));
        }
    }
}
