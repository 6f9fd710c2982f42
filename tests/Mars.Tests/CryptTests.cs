/*
 * Checks three round trips. DesEncry encodes and decodes with one key string. CryptTools encrypts
 * and decrypts with a base64 key and reports failures as text starting with error:.
 * ConfigData.ModConfig rewrites an appSettings value in place and throws for a file that does not
 * exist.
 */
using System;
using System.IO;
using Brivonor.DbBank;
using Xunit;

namespace Mars.Tests
{
    public class CryptTests
    {
        [Fact]
        public void DesEncodeThenDecodeGivesTheText()
        {
            string enc = DesEncry.Encode("纳税人123", "12345678abc");
            Assert.NotEqual("纳税人123", enc);
            Assert.Equal("纳税人123", DesEncry.DesCode(enc, "12345678abc"));
        }

        [Fact]
        public void AesEncryptThenDecryptGivesTheText()
        {
            var tools = new ZenteRa.CryptTools();
            // Sixteen bytes make an AES-128 key. Any values work, since the test only needs the
            // same key for encrypting and decrypting.
            string key = Convert.ToBase64String(new byte[16] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });
            string enc = tools.Encrypt("发票号码 00012345", key);
            Assert.Equal("发票号码 00012345", tools.Decrypt(enc, key));
            // A key built from an account with an empty password is reported as an error, as the other failures are.
            Assert.StartsWith("error:", tools.Encrypt("发票号码 00012345", "44030000000000101", ""));
            Assert.StartsWith("error:", tools.Decrypt(enc, "44030000000000101", ""));
        }

        [Fact]
        public void ModConfigChangesTheAppSettingValue()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"RemoteFile\" value=\"old\"/></appSettings></configuration>");
            BaseData.ConfigData.ModConfig(file, "RemoteFile", "new");
            Assert.Contains("value=\"new\"", File.ReadAllText(file));
            Assert.Throws<Exception>(() => BaseData.ConfigData.ModConfig(file + ".none", "RemoteFile", "x"));
        }
    }
}
