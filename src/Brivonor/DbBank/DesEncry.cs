/*
 * Encrypts and decrypts strings with DES, mapping UTF-8 text to Base64 ciphertext and back. Both
 * methods use the first eight characters of the key as both the UTF-8 key bytes and the IV.
 * Decoding therefore needs a key with the same first eight characters.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using log4net;

namespace Brivonor.DbBank
{
    public class DesEncry
    {
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public static string Encode(string str, string key)
        {
            try
            {
                DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();
                // Substring throws if the key is shorter than eight characters, and DES needs
                // exactly eight key bytes, so non-ASCII characters in that prefix make the setter
                // throw; the catch then returns null.
                desProvider.Key = Encoding.UTF8.GetBytes(key.Substring(0, 8));
                desProvider.IV = Encoding.UTF8.GetBytes(key.Substring(0, 8));
                byte[] inputByteArray = Encoding.UTF8.GetBytes(str);

                MemoryStream ms = new MemoryStream();

                CryptoStream cs = new CryptoStream(ms, desProvider.CreateEncryptor(), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock pads and writes the last block: with the default PKCS7 padding,
                // a three-byte input becomes one eight-byte block, which Base64 renders as twelve
                // characters.
                cs.FlushFinalBlock();
                string s = Convert.ToBase64String(ms.ToArray());
                return s;
            }
            catch (System.Exception ex)
            {
                _log.Error(ex);
                return null;
            }
        }

        public static string DesCode(string decryptString, string aKey)
        {
            try
            {
                _log.Error("加密字符:" + decryptString);
                byte[] keys = Encoding.UTF8.GetBytes(aKey.Substring(0, 8));
                byte[] Iv = keys;
                // Malformed Base64, or ciphertext that does not unpad under this key, throws here
                // or at FlushFinalBlock, and the method returns null.
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider dp = new DESCryptoServiceProvider();
                MemoryStream memStreamMD = new MemoryStream();
                CryptoStream cryStream = new CryptoStream(memStreamMD, dp.CreateDecryptor(keys, Iv), CryptoStreamMode.Write);
                cryStream.Write(inputByteArray, 0, inputByteArray.Length);
                cryStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(memStreamMD.ToArray());
            }
            catch (System.Exception ex)
            {
                _log.Error(ex);
                return null;
            }
        }



    }
}
