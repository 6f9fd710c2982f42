/*
 * Exercises CaUtility's USB key calls against a key folder copied for each test from the UsbKey
 * folder of the test output, with an InvoiceServer running in this process. The constructor copies
 * the key files to a GUID folder and points MARS_USBKEY at it, so a PIN change or a record stored
 * by one test never reaches another. It also sets the static CaUtility.selfInfo, which Send and
 * the key calls share. Most tests open the device and verify the PIN, fetch replies from the
 * server, store them on the key, and read them back. Dispose clears the variable, stops the server
 * and deletes both temporary locations.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;
using Brivonor.EZCAUse;
using Brivonor.Entity;
using Brivonor.Entity.Model.CA;
using Xunit;

namespace Mars.Tests
{
    /// <summary>
    /// CaUtility over a copy of the USB key stand-in (stubs/UsbKey/key, PIN 123456), with the InvoiceServer stand-in
    /// in this process.
    /// </summary>
    public class CaUtilityTests : IDisposable
    {
        private readonly string keyDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly InvoiceServer.InvoiceServer server;

        public CaUtilityTests()
        {
            Directory.CreateDirectory(keyDir);
            // Copies the top-level files only. The auth and fp folders are made on the key when
            // the first record is written there, since UsbKey.Write creates the directory.
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UsbKey")))
                File.Copy(f, Path.Combine(keyDir, Path.GetFileName(f)));
            // The variable is process-wide. UsbKey.Find reads it on each call and treats a folder
            // without a pin file as no key.
            Environment.SetEnvironmentVariable("MARS_USBKEY", keyDir);
            server = TestServer.Start(dataFile);
            CaUtility.selfInfo = new ClassUserInfo();
            CaUtility.selfInfo.Kpy_ccode = "440300000000001";
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MARS_USBKEY", null);
            server.Stop();
            File.Delete(dataFile);
            Directory.Delete(keyDir, true);
        }

        /// <summary>
        /// Builds a one-column, one-row message and sends it as CaUtility.selfInfo.
        /// </summary>
        private static BussStruct Send(string bussid, string name, string value)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = bussid;
            bs.datacol = new string[][] { new string[] { name } };
            bs.data = new string[][] { new string[] { name, value } };
            return new BussSend(CaUtility.selfInfo).MsgSend(ref bs, true);
        }

        [Fact]
        public void NoKeyPluggedIn()
        {
            // The temp folder has no pin file, which UsbKey.Find takes to mean that no key is
            // plugged in, so both calls report nonzero.
            Environment.SetEnvironmentVariable("MARS_USBKEY", Path.GetTempPath());
            Assert.NotEqual(0u, CaUtility.CheckKey());
            Assert.NotEqual(0, CaUtility.OpenDevice());
        }

        [Fact]
        public void WrongPinIsRefusedAndPinCanBeChanged()
        {
            Assert.Equal(0u, CaUtility.CheckKey());
            Assert.Equal(0, CaUtility.OpenDevice());
            // A wrong PIN gives [10002]. After that failed check, reading auth data is refused
            // with [10000].
            Assert.StartsWith("[10002]", CaUtility.Base_PinVerify("654321"));
            string s = "";
            Assert.StartsWith("[10000]", CaUtility.Base_GetAuthData(55103, ref s));
            Assert.Equal("", CaUtility.Base_PinVerify("123456"));
            // Changing the PIN stores the new one on this test's copy of the key, so the old PIN
            // is refused afterwards and the new one accepted.
            Assert.Equal("", CaUtility.Base_ModifyPin("123456", "888888"));
            Assert.StartsWith("[10002]", CaUtility.Base_PinVerify("123456"));
            Assert.Equal("", CaUtility.Base_PinVerify("888888"));
        }

        [Fact]
        public void LoginRepliesComeBackPerBussid()
        {
            CaUtility.OpenDevice();
            CaUtility.Base_PinVerify("123456");
            // Init_retmsg and Init_casign are the reply text and its signature.
            // Base_UpdateAuthData must accept the signature before it stores the reply under the
            // bussid.
            BussStruct sysvar = Send("72161", "as_bllb", "00");
            Assert.Equal("ok", sysvar.retmsg);
            // Convert.ToUInt32 turns the bussid string into the number Base_UpdateAuthData takes;
            // the 87223 below is passed as a literal.
            Assert.Equal("", CaUtility.Base_UpdateAuthData(Convert.ToUInt32("72161"), sysvar.Init_retmsg, sysvar.Init_casign));
            BussStruct auth = Send("87223", "as_userid", "440300000000001");
            Assert.Equal("", CaUtility.Base_UpdateAuthData(87223, auth.Init_retmsg, auth.Init_casign));

            // GetAuthFileDataFromCA rebuilds the stored 72161 reply into a BussStruct whose rows
            // equal those first received.
            BussStruct back = CaUtility.GetAuthFileDataFromCA("72161");
            Assert.Equal("ok", back.retmsg);
            Assert.Equal(sysvar.data, back.data);
            string content = "";
            Assert.Equal("", CaUtility.Base_GetAuthData(87223, ref content));
            // The stored text is fields joined by |@|: as_return:ok, then the user id, then
            // 123456.
            Assert.StartsWith("as_return:ok|@|440300000000001|@|123456|@|", content);
            // Nothing was stored for 61751, so reading it gives [10020].
            Assert.StartsWith("[10020]", BussSend.GetErrorMsgTxt(CaUtility.GetAuthFileDataFromCA("61751").retmsg));
        }

        [Fact]
        public void ReplyNotSignedByTheTaxOfficeIsRefused()
        {
            CaUtility.OpenDevice();
            CaUtility.Base_PinVerify("123456");
            BussStruct auth = Send("87223", "as_userid", "440300000000001");
            // Changing a value in the reply while keeping its signature makes the check fail with
            // [10030]. The slot stays empty, so the read after it gives [10020].
            Assert.StartsWith("[10030]", CaUtility.Base_UpdateAuthData(87223, auth.Init_retmsg.Replace("123456", "000000"), auth.Init_casign));
            string content = "";
            Assert.StartsWith("[10020]", CaUtility.Base_GetAuthData(87223, ref content));
        }

        [Fact]
        public void InvoiceRecordsByStatusSuffix()
        {
            CaUtility.OpenDevice();
            CaUtility.Base_PinVerify("123456");
            CaUtility.selfInfo.status = ClassNumber.inFoStatus.NET_DZFP;
            string fpdm = "144031600111", fphm = "00000007";
            BussStruct fpxx = new BussStruct();
            // fpxx is the invoice record with its head row; zf holds only the user, code and
            // number rows of the same invoice.
            fpxx.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm" } };
            fpxx.data = new string[][]
            {
                new string[] { "as_userid", "440300000000001" },
                new string[] { "as_fpxx", fpdm, fphm, "50", "", "", "440300000000001", "0", "", "", "", "", "", "", "", "", "", "120.50", "", "0", "0", "", "", "", "20261213101500" },
            };
            BussStruct zf = new BussStruct();
            zf.data = new string[][] { new string[] { "as_userid", "440300000000001" }, new string[] { "as_fpdm", fpdm }, new string[] { "as_fphm", fphm } };
            // Both records have the same code and number and differ in the status suffix, 1 and 2.
            // FPNoJoin joins code, number and suffix into the lookup key, and the suffix is the
            // text from character 29 on.
            Assert.Equal("", CaUtility.WriteFPDATA_IN_CA(fpdm, fphm, "1", fpxx));
            Assert.Equal("", CaUtility.WriteFPDATA_IN_CA(fpdm, fphm, "2", zf));
            // Only suffixes 1 and 2 were written, so 0 and 3 give the not-found message with
            // [10020].
            foreach (string s in new string[] { "0", "1", "2", "3" })
            {
                tbMssDataInCa r = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(fpdm, fphm, s));
                Assert.Equal(s == "1" || s == "2" ? "ok" : "err|@|[10020]CA KEY上没有找到发票信息！", r.retmsg);
                if (r.retmsg == "ok") Assert.Equal(s, r.CaFpxx.Fp_NO.Substring(29));
            }

            long rowno = 0;
            string data0 = "", data1 = "";
            // Mode 4 gives the record count, 2, in rowno. data1 is handed to FindFPDATA_IN_CA mode
            // 4 to read the first record.
            Assert.Equal("", CaUtility.Base_GetCAData(4, ref rowno, ref data0, ref data1));
            Assert.Equal(2, rowno);
            BussStruct first = CaUtility.FindFPDATA_IN_CA(4, data1);
            // The first record reads back with exactly the data and datacol it was written with.
            Assert.Equal(fpxx.data, first.data);
            Assert.Equal(fpxx.datacol, first.datacol);
            // A record's Fp_Kpsj passed to mode 4 gives the record after it: here the one with
            // suffix 2. After that last record the lookup no longer answers ok.
            BussStruct second = CaUtility.FindFPDATA_IN_CA(4, first.CaFpxx.Fp_Kpsj);
            Assert.Equal(CaUtility.FPNoJoin(second.data[1][1], second.data[2][1], "2"), second.CaFpxx.Fp_NO);
            Assert.NotEqual("ok", CaUtility.FindFPDATA_IN_CA(4, second.CaFpxx.Fp_Kpsj).retmsg);
            // Mode 1 fills the static Hckp_had_hczs and Hckp_had_hcje, keyed by the fpzlbm at
            // index 3 of the stored head, 50. They show one record and 120.50, the amount at index
            // 17.
            Assert.Equal("", CaUtility.Base_GetCAData(1, ref rowno, ref data0, ref data1));
            Assert.Equal(1, CaUtility.Hckp_had_hczs["50"]);
            Assert.Equal(120.50m, CaUtility.Hckp_had_hcje["50"]);
        }

        [Fact]
        public void RecordKeptOfflineIsBookedAgainstTheQuota()
        {
            CaUtility.OpenDevice();
            CaUtility.Base_PinVerify("123456");
            CaUtility.selfInfo.status = ClassNumber.inFoStatus.NET_DZFP;
            SdhAuth auth = new SdhAuth(CaUtility.selfInfo);
            // SdhAuth is filled from the 61751 reply. The record uses Is_fpzlbm[0] as its kind, so
            // its amount should be taken off Id_kkje[0].
            auth.SetSdhAuths(Send("61751", "as_userid", "440300000000001"));
            decimal before = auth.Id_kkje[0];
            BussStruct fpxx = new BussStruct();
            fpxx.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm", "hjje" } };
            fpxx.data = new string[][] { new string[] { "as_userid", "440300000000001" }, new string[] { "as_fpxx", "144031600111", "00000008", auth.Is_fpzlbm[0], "100.00" } };
            // Stored with suffix 0. FindFPDATA_IN_CA mode 4 with an empty string then returns this
            // record, the only one on the key.
            CaUtility.WriteFPDATA_IN_CA("144031600111", "00000008", "0", fpxx);

            BussStruct cabs = CaUtility.FindFPDATA_IN_CA(4, "");
            Assert.Equal("0", cabs.CaFpxx.Fp_NO.Substring(29));
            // UpdateSdhAuths_From_Fpxx returns an empty string on success and takes the record's
            // 100.00 off Id_kkje[0].
            Assert.Equal("", auth.UpdateSdhAuths_From_Fpxx(cabs, "0", "2"));
            Assert.Equal(before - 100m, auth.Id_kkje[0]);
        }

        [Fact]
        public void DigitalSignatureSignsWithTheKeysCertificate()
        {
            // Signs with the certificate on the key. The plain signature verifies only for the
            // text that was signed, so a changed invoice number fails. The P7 signature verifies
            // too, and GetP7SignDataInfo with 3 gives the certificate's serial number.
            DigitalSignature ds = new DigitalSignature();
            Assert.True(ds.GetCertificates());
            Assert.True(ds.CompareDate(DateTime.Now));
            string sign = ds.SignData("发票 144031600111 00000007");
            Assert.Equal("", ds.VerifySign("发票 144031600111 00000007", ds.GetEncoded(), sign));
            Assert.NotEqual("", ds.VerifySign("发票 144031600111 00000008", ds.GetEncoded(), sign));
            string p7 = ds.SignDataByP7("发票", 0);
            Assert.Equal("", ds.VerifySignByP7("发票", ds.GetEncoded(), p7, 0));
            Assert.Equal(ds.GetSerialNumber(), ds.GetP7SignDataInfo(p7, 3));
        }
    }
}
