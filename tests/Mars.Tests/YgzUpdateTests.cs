/*
 * Checks, through reflection, that calling YGZ and then UpdateYgz copies the update address into
 * the user's system variables and sets ygbz to "1" for that taxpayer in the test server's ygz
 * table. Each test gets its own temporary data file and server, started in the constructor and
 * removed in Dispose.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Xunit;

namespace Mars.Tests
{
    /// <summary>The 营改增 switch's server call (12113) against the InvoiceServer stand-in.</summary>
    public class YgzUpdateTests : IDisposable
    {
        private readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly InvoiceServer.InvoiceServer server;
        /// <summary>
        /// The type is looked up by name, so a missing type gives null here and the later GetMethod
        /// calls throw.
        /// </summary>
        private readonly Type ygzUpdate = typeof(ClassUserInfo).Assembly.GetType("Mars.YgzUpdate");

        public YgzUpdateTests()
        {
            server = TestServer.Start(dataFile);
        }

        public void Dispose()
        {
            server.Stop();
            File.Delete(dataFile);
        }

        [Fact]
        public void UpdateYgzMarksTheTaxpayerSwitched()
        {
            ClassUserInfo selfInfo = new ClassUserInfo();
            selfInfo.Nsrbm = "440300000000001";
            selfInfo.sysVar["YGZStartTime"] = "2016-05-01 00:00:00";
            selfInfo.sysVar["YGZEndTime"] = "2016-05-01 00:00:00";
            BussStruct bs_ret = new BussStruct();
            // terminal mode "0": YGZ only takes the session and the new update address
            bs_ret.data = new string[][] { new string[] { "as_return", "", "http://127.0.0.1:12369/update/", "0", "", "0" } };
            ygzUpdate.GetMethod("YGZ").Invoke(null, new object[] { bs_ret, selfInfo });

            // Both methods are invoked with a null target, so they are static; UpdateYgz takes no
            // arguments, so what it works on must come from static state left by the YGZ call.
            ygzUpdate.GetMethod("UpdateYgz").Invoke(null, null);

            Assert.Equal("http://127.0.0.1:12369/update/", selfInfo.sysVar["BSTupdateTax"]);
            // The assertion reads the second element of the first returned row.
            Assert.Equal("1", server.Query("", "select ygbz from ygz where nsrbm=@p0", "440300000000001")[0][1]);
        }
    }
}
