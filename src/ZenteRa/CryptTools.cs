/*
 * Encrypts and decrypts text with AES (Rijndael with its default 128-bit block) in ECB mode with
 * PKCS7 padding, giving Base64 ciphertext or UTF-8 plaintext. The key is either a Base64 string or
 * 32 bytes built from a user name and password, and a decrypt matches an encrypt only with the
 * same kind of key. Errors come back as a string starting with "error:" followed by the exception
 * text, so callers must test for that prefix.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ZenteRa
{
    public class CryptTools
    {
        /// <summary>
        /// The key must decode from Base64 to 16, 24 or 32 bytes; any other length makes the Key
        /// setter throw, which the catch turns into an error string. Both conversions here sit
        /// outside the try, so an invalid Base64 key or a null text throws to the caller.
        /// </summary>
        public string Encrypt(string toEncrypt, string key)
        {
			string resultstr = "";
            byte[] keyArray = Convert.FromBase64String(key);
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);

            try
            {
                RijndaelManaged rDel = new RijndaelManaged();
                // ECB uses no IV, so the same key and text always give the same ciphertext; that
                // is why Decrypt needs only the key.
                rDel.Mode = CipherMode.ECB;
                rDel.Padding = PaddingMode.PKCS7;
                rDel.Key = keyArray;
                ICryptoTransform cTransform = rDel.CreateEncryptor();
                // PKCS7 pads up to the next multiple of 16 bytes: 5 bytes become 16 (24 Base64
                // characters), and 16 bytes become 32, because a full block of padding is added.
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                resultstr = Convert.ToBase64String(resultArray);
                return resultstr;
            }
            catch ( Exception e)
            {
                resultstr = "error:" + e.ToString();
				return resultstr;
            }
        }
        public string Encrypt(string toEncrypt, string username ,string password)
        {
			string resultstr = "";
            try
            {
                byte[] qkeyArray = Encoding.UTF8.GetBytes(username);
                byte[] hkeyArray = Encoding.UTF8.GetBytes(password);
                byte[] keyArray = new byte[32];
                for (int i = 0; i < 32; i++)
                {
                    // Since & binds tighter than ^, each byte is (user-name byte AND password
                    // byte) XOR i, with both byte arrays reused cyclically. For user name "ab" and
                    // password "c": i=0 gives 0x61&0x63=0x61, i=1 gives 0x62^1=0x63, i=2 gives
                    // 0x61^2=0x63. An empty user name or password makes i % 0 throw, and the catch
                    // returns that as an error string.
                    keyArray[i] = (byte)(qkeyArray[i % qkeyArray.Length] & hkeyArray[i % hkeyArray.Length] ^ i);//使用用户名和密码构建秘钥
                }
                byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);

                RijndaelManaged rDel = new RijndaelManaged();
                rDel.Mode = CipherMode.ECB;
                rDel.Padding = PaddingMode.PKCS7;
                rDel.Key = keyArray;
                ICryptoTransform cTransform = rDel.CreateEncryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                resultstr = Convert.ToBase64String(resultArray);
				return resultstr;
            }
            catch (Exception e)
            {
                resultstr = "error:" + e.ToString();
				return resultstr;
            }
        }
        public string Decrypt(string encryptedSource, string key)
        {
			string resultstr = "";
            try
            {
                byte[] keyArray = Convert.FromBase64String(key);
                RijndaelManaged rDel = new RijndaelManaged();
                rDel.Mode = CipherMode.ECB;
                rDel.Padding = PaddingMode.PKCS7;
                rDel.Key = keyArray;
                ICryptoTransform cTransform = rDel.CreateDecryptor();
                // Malformed Base64 throws here, and a wrong key normally fails the PKCS7 padding
                // check; both end as an "error:" string.
                byte[] toEncryptArray = Convert.FromBase64String(encryptedSource);
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                resultstr = Encoding.UTF8.GetString(resultArray);
                return resultstr;
            }
            catch (Exception e)
            {
                resultstr = "error:" + e.ToString();
				return resultstr;
            }
        }
        public string Decrypt(string encryptedSource, string username ,string password)
        {
			string resultstr = "";
            try
            {
                byte[] qkeyArray = Encoding.UTF8.GetBytes(username);
                byte[] hkeyArray = Encoding.UTF8.GetBytes(password);
                byte[] keyArray = new byte[32];
                for (int i = 0; i < 32; i++)
                {
                    // Rebuilds the same 32-byte key as the three-argument Encrypt, so only the
                    // same user name and password recover the text.
                    keyArray[i] = (byte)(qkeyArray[i % qkeyArray.Length] & hkeyArray[i % hkeyArray.Length] ^ i);//使用用户名和密码构建秘钥
                }
                RijndaelManaged rDel = new RijndaelManaged();
                rDel.Mode = CipherMode.ECB;
                rDel.Padding = PaddingMode.PKCS7;
                rDel.Key = keyArray;
                ICryptoTransform cTransform = rDel.CreateDecryptor();
                byte[] toEncryptArray = Convert.FromBase64String(encryptedSource);
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                resultstr = Encoding.UTF8.GetString(resultArray);
                return resultstr;
            }
            catch (Exception e)
            {
                resultstr = "error:" + e.ToString();
				return resultstr;
            }
        }
    }
}
