// Stand-in for the tax office's network-invoice server: signs each "ok" reply's Init_retmsg with the
// tax office's RSA key (table casign; SHA1withRSA, base64), which USB CA keys (stubs/UsbKey) check
// before they keep a reply.
using System;
using System.Security.Cryptography;
using System.Text;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private string CaSign(BussStruct reply)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(Query("", "select rsakey from casign")[0][1]);
                return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(reply.Init_retmsg), "SHA1"));
            }
        }
    }
}
