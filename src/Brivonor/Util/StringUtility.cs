using System;
using System.Globalization;
using System.Net;
using Brivonor.DbBank;

namespace Brivonor.Util
{
    public class StringUtility
    {
        private const string DesKey = "CHANGEME";

        /// <summary>
        /// A date from the server ("20240501", "202405", "2024-05-01 00:00:00", ...) as
        /// yyyy-MM-dd, the form the local database keeps dates in; text that is no date is
        /// returned as it is.
        /// </summary>
        public static string DateFormat(string value)
        {
            DateTime date;
            if (DateTime.TryParseExact(value, new[] { "yyyyMMdd", "yyyyMM", "yyyyMMddHHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// The text DES-encrypted (Base64), as a password is kept in the local database.
        /// </summary>
        public static string ToDESCEncryption(string value)
        {
            return DesEncry.Encode(value, DesKey);
        }

        /// <summary>The text DES-encrypted with key (its first 8 characters), Base64, as the member pages take their parameters; null when it cannot be.</summary>
        public static string EncryptString(string value, string key)
        {
            return DesEncry.Encode(value ?? "", key);
        }

        /// <summary>The text DES-encrypted with the program's own key.</summary>
        public static string EncryptString(string value)
        {
            return DesEncry.Encode(value ?? "", DesKey);
        }

        /// <summary>Whether the web address answers (HTTP HEAD without an error).</summary>
        public static bool IsExist(string url)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "HEAD";
                req.Timeout = 5000;
                using (req.GetResponse()) return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The text with the characters that could break into SQL or markup taken out (quotes, semicolons,
        /// percent, angle brackets, backslash) and those the server's messages reserve (#, @, &amp;, colons);
        /// callers use it on entered codes, numbers and the survey's free text.
        /// </summary>
        public static string ReplaceString(string value)
        {
            if (value == null) return "";
            foreach (string c in new[] { "'", "\"", ";", "%", "<", ">", "\\", "--", "#", "@", "&", ":", "：" })
                value = value.Replace(c, "");
            return value;
        }

        /// <summary>False when a name holds a character the server's messages reserve: @, & or #.</summary>
        public static bool forString(string value)
        {
            return value.IndexOfAny(new char[] { '@', '&', '#' }) < 0;
        }

        /// <summary>False when a password holds what the server's messages reserve: @, #, &, | or "EOF".</summary>
        public static bool isPswRulSpecialChar(string value)
        {
            return value.IndexOfAny(new char[] { '@', '#', '&', '|' }) < 0 && value.IndexOf("EOF", StringComparison.Ordinal) < 0;
        }

        /// <summary>True when a password is at least 8 long and mixes at least two of letters, digits and other characters.</summary>
        public static bool isPswRule(string value)
        {
            if (value.Length < 8) return false;
            bool letter = false, digit = false, other = false;
            foreach (char c in value)
            {
                if (char.IsDigit(c)) digit = true;
                else if (char.IsLetter(c)) letter = true;
                else other = true;
            }
            return (letter ? 1 : 0) + (digit ? 1 : 0) + (other ? 1 : 0) >= 2;
        }
    }
}
