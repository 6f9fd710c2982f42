// Stand-in for EZCALib, the CA vendor's COM component, which can't be had: the certificates on the
// plugged-in USB key (stubs/UsbKey), with RSA signatures (SHA1withRSA, base64) and PKCS#7 signed data
// (base64) made with the key's private key. Only the members Brivonor.EZCAUse.DigitalSignature uses.
// The Verify members return "" when the signature holds, else the reason.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Brivonor.Bussiness.CA.sb5;

namespace EZCALib
{
    public interface BaseCA
    {
        Certificates MyCertificates { get; }
        Collection MyCollection { get; }
        CertFilter MyFilter { get; }
        CertOther MyCertOther { get; }
        Certificate MyCertificate { get; }
    }

    public class BaseCAClass : BaseCA
    {
        public Certificates MyCertificates { get { return new Certificates(); } }
        public Collection MyCollection { get { return new Collection(); } }
        public CertFilter MyFilter { get { return new CertFilter(); } }
        public CertOther MyCertOther { get { return new CertOther(); } }
        public Certificate MyCertificate { get { return new Certificate(null); } }
    }

    public class Collection
    {
    }

    public class CertOther
    {
    }

    /// <summary>CertType "DIGITAL_SIGNATURE": certificates for signing; Issuer: issuer names (CN) separated by ",".</summary>
    public class CertFilter
    {
        public string CertType = "";
        public string Issuer = "";
    }

    public class Certificates
    {
        private readonly List<X509Certificate2> found = new List<X509Certificate2>();

        public int Count { get { return found.Count; } }

        /// <summary>Takes the certificates on the plugged-in key that pass filter.</summary>
        public void NewEnum(ref CertFilter filter)
        {
            found.Clear();
            UsbKey key = UsbKey.Find();
            if (key == null) return;
            List<string> issuers = new List<string>();
            foreach (string s in filter.Issuer.Split(',')) issuers.Add(s.Trim());
            foreach (X509Certificate2 c in key.Certificates())
            {
                if (filter.Issuer != "" && !issuers.Contains(c.GetNameInfo(X509NameType.SimpleName, true))) continue;
                if (filter.CertType == "DIGITAL_SIGNATURE")
                {
                    X509KeyUsageExtension ku = c.Extensions["2.5.29.15"] as X509KeyUsageExtension;
                    if (ku != null && (ku.KeyUsages & X509KeyUsageFlags.DigitalSignature) == 0) continue;
                }
                found.Add(c);
            }
        }

        /// <summary>The certificate to use: the key holds one, so the first found (none: SerialNumber "").</summary>
        public Certificate GetTheChooseCert()
        {
            return new Certificate(found.Count == 0 ? null : found[0]);
        }
    }

    public class Certificate
    {
        private readonly X509Certificate2 cert;

        public Certificate(X509Certificate2 cert)
        {
            this.cert = cert;
        }

        public string SerialNumber { get { return cert == null ? "" : cert.SerialNumber; } }

        /// <summary>The certificate, DER in base64.</summary>
        public string Encoded { get { return cert == null ? "" : Convert.ToBase64String(cert.RawData); } }

        public string NotAfter { get { return cert == null ? "" : cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss"); } }

        public string SignData(string aInStr)
        {
            return Convert.ToBase64String(((RSA)cert.PrivateKey).SignData(Encoding.UTF8.GetBytes(aInStr), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
        }

        /// <summary>Checks aOutStr (from SignData) against aInStr with the certificate aCertCoding (Encoded).</summary>
        public string VerifySign(string aInStr, string aCertCoding, string aOutStr)
        {
            try
            {
                X509Certificate2 signer = new X509Certificate2(Convert.FromBase64String(aCertCoding));
                bool ok = ((RSA)signer.PublicKey.Key).VerifyData(Encoding.UTF8.GetBytes(aInStr), Convert.FromBase64String(aOutStr), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                return ok ? "" : "签名验证失败！";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>PKCS#7 signed data of aInStr; i = 1 leaves the text out (detached), else it is carried inside.</summary>
        public string SignDataByP7(string aInStr, uint i)
        {
            SignedCms cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(aInStr)), i == 1);
            cms.ComputeSignature(new CmsSigner(cert));
            return Convert.ToBase64String(cms.Encode());
        }

        /// <summary>
        /// Checks the PKCS#7 aOutStr: signed over aInStr (i = 1, detached) or carrying aInStr, and, when
        /// aCertCoding is given, signed by that certificate.
        /// </summary>
        public string VerifySignedDataByP7(string aInStr, string aCertCoding, string aOutStr, int i)
        {
            try
            {
                SignedCms cms = i == 1 ? new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(aInStr)), true) : new SignedCms();
                cms.Decode(Convert.FromBase64String(aOutStr));
                cms.CheckSignature(true);
                if (i != 1 && Encoding.UTF8.GetString(cms.ContentInfo.Content) != aInStr) return "签名原文不符！";
                if (!string.IsNullOrEmpty(aCertCoding) && Convert.ToBase64String(cms.SignerInfos[0].Certificate.RawData) != aCertCoding) return "签名证书不符！";
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>From the PKCS#7 aStr: i = 1 the text carried, 2 the signer's certificate (Encoded), 3 its serial number.</summary>
        public string GetP7SignDataInfo(string aStr, int i)
        {
            SignedCms cms = new SignedCms();
            cms.Decode(Convert.FromBase64String(aStr));
            if (i == 1) return Encoding.UTF8.GetString(cms.ContentInfo.Content);
            X509Certificate2 signer = cms.SignerInfos[0].Certificate;
            if (i == 2) return Convert.ToBase64String(signer.RawData);
            if (i == 3) return signer.SerialNumber;
            return "";
        }
    }
}
