/*
 * Picks a digital-signature certificate from a USB key through EZCALib, then signs and verifies
 * data with it. GetCertificates must run first and return true, because it fills the aCertSign
 * field that every other method reads. Problems are shown to the user in message boxes and
 * reported as false, not as exceptions.
 */
using System;
using EZCALib;
using System.Windows.Forms;

namespace Brivonor.EZCAUse
{
    public class DigitalSignature
    {
        readonly BaseCA aBassCA = new BaseCAClass();
        Certificates aCert;
        Collection aCollection;
        CertFilter aCertFilter;
        CertOther aCertOther;
        Certificate aCertSign;
      
        /// <summary>
        /// 获取证书
        /// </summary>
        public bool GetCertificates()
        {
            aCert = aBassCA.MyCertificates;
            aCollection = aBassCA.MyCollection;
            aCertFilter = aBassCA.MyFilter;
            aCertOther = aBassCA.MyCertOther;
            aCertSign = aBassCA.MyCertificate;
            // The filter limits NewEnum to digital-signature certificates from the listed issuers.
            aCertFilter.CertType = "DIGITAL_SIGNATURE";
            aCertFilter.Issuer = "Chongqing  CA,East-Zhongxun CA";
            aCert.NewEnum(ref aCertFilter);
            // No match is read as a missing key or missing driver.
            if (aCert.Count == 0)
            {
                MessageBox.Show("请确认插入UDBKEY或安装了USBKEY驱动!");
                return false;
            }
            // Replaces the certificate taken from MyCertificate with the one the user chose; an
            // empty serial number means nothing was chosen.
            aCertSign=aCert.GetTheChooseCert();
            if (aCertSign.SerialNumber == "")
            {
                MessageBox.Show("没有选择CA证书!");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取序列号
        /// </summary>
        public string GetSerialNumber()
        {
            return aCertSign.SerialNumber;
        }
        /// <summary>
        /// 获取证书明文
        /// </summary>
        public string GetEncoded()
        {
            return aCertSign.Encoded;
        }
        /// <summary>
        /// 检查证书是否到期
        /// </summary>
        /// <param name="aDate">时间</param>
        public bool CompareDate(DateTime aDate)
        {
            string AA = aCertSign.NotAfter;
            // NotAfter is a string parsed with the current culture. ts.Days truncates toward zero,
            // so 12 hours past expiry gives 0: a warning is shown, but the method still returns
            // true.
            TimeSpan ts = Convert.ToDateTime(AA) - aDate;
            Int32 Days = ts.Days;
            if (Days < 0)
            {
                MessageBox.Show("证书已到期，请及时到东方中讯公司证书更新!");
                return false;
            }
            // If 10 days remain, the message shows 10 and the method still returns true.
            if (Days < 30)
            {
                MessageBox.Show("证书还有" + Days + "天到期，请及时到东方中讯公司证书更新!");
            }
            return true;
        }
        /// <summary>
        /// 明文签名
        /// </summary>
        public string SignData(string aInStr)
        {
            return aCertSign.SignData(aInStr);
        }
        /// <summary>
        /// 验证明文
        /// </summary>
        public string VerifySign(string aInStr, string aCertCoding, string aOutStr)
        {
            return aCertSign.VerifySign(aInStr, aCertCoding, aOutStr);
        }
        /// <summary>
        /// P7签名
        /// </summary>
        public string SignDataByP7(string aInStr, uint i)
        {
            // The method passes i to the library unchanged, and VerifySignByP7 does the same with
            // its own i.
            return aCertSign.SignDataByP7(aInStr, i);
        }
        /// <summary>
        /// 验证P7签名
        /// </summary>
        public string VerifySignByP7(string aInStr, string aCertCoding, string aOutStr, int i)
        {
            return aCertSign.VerifySignedDataByP7(aInStr, aCertCoding,aOutStr,i);
        }
        /// <summary>
        /// 签名信息查看
        /// </summary>
         public string GetP7SignDataInfo(string aStr, int i)
        {
            return aCertSign.GetP7SignDataInfo(aStr, i);
        }
    }
}
