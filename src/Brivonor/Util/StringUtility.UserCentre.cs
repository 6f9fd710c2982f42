using Brivonor.DbBank;

namespace Brivonor.Util
{
    public partial class StringUtility
    {
        /// <summary>The text without the characters the user centre's messages use as separators (# @ & and the colons : ：).</summary>
        public static string ReplaceString(string value)
        {
            return value.Replace("#", "").Replace("@", "").Replace("&", "").Replace(":", "").Replace("：", "");
        }

        /// <summary>The text DES-encrypted with key (its first 8 characters), Base64, as the user centre's web pages take it.</summary>
        public static string EncryptString(string value, string key)
        {
            return DesEncry.Encode(value, key);
        }
    }
}
