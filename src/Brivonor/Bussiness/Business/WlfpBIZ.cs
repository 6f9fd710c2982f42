using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Brivonor.Bussiness.Controls;

namespace Brivonor.Bussiness.Business
{
    /// <summary>Session-wide helpers of the invoice screens.</summary>
    public partial class WlfpBIZ
    {
        /// <summary>The logged-in session, set by the main window.</summary>
        public static ClassUserInfo selfInfo;

        /// <summary>
        /// Reads the version file xml/bbh.xml (rows record name, bbh, rq): ai_type 1 gives the
        /// version number of as_name, any other type its date; as_default when there is no such row.
        /// </summary>
        public static string loadXMLBBH(string as_name, int ai_type, string as_default)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load("xml/bbh.xml");
            foreach (XmlNode n in doc.DocumentElement.SelectNodes("record"))
            {
                if (n.Attributes["name"] == null || n.Attributes["name"].Value != as_name) continue;
                XmlAttribute a = n.Attributes[ai_type == 1 ? "bbh" : "rq"];
                return a == null ? as_default : a.Value;
            }
            return as_default;
        }
        /// <summary>
        /// An amount in capital words as invoices print it: 1234.56 gives
        /// "壹仟贰佰叁拾肆圆伍角陆分", 100 gives "壹佰圆整", a negative amount starts with "负". An
        /// amount of a trillion (一万亿) or more cannot be written and gives "".
        /// </summary>
        public static string ToChineseMoney(decimal money)
        {
            if (money < 0)
            {
                string s = ToChineseMoney(-money);
                return s == "" ? "" : "负" + s;
            }
            money = Math.Round(money, 2, MidpointRounding.AwayFromZero);
            if (money >= 1000000000000m) return "";
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "", "拾", "佰", "仟" };
            string[] groups = { "", "万", "亿" };
            long yuan = (long)Math.Truncate(money);
            int cents = (int)((money - yuan) * 100);
            int jiao = cents / 10, fen = cents % 10;
            StringBuilder sb = new StringBuilder();
            string y = yuan.ToString();
            bool zero = false;
            for (int i = 0; i < y.Length; i++)
            {
                int pos = y.Length - 1 - i;
                int d = y[i] - '0';
                if (d == 0) zero = true;
                else
                {
                    if (zero && sb.Length > 0) sb.Append('零');
                    zero = false;
                    sb.Append(digits[d]).Append(units[pos % 4]);
                }
                if (pos % 4 == 0 && pos > 0 && (yuan / (long)Math.Pow(10, pos)) % 10000 > 0)
                    sb.Append(groups[pos / 4]);
            }
            if (yuan > 0) sb.Append('圆');
            if (cents == 0) return (yuan > 0 ? sb.ToString() : "零圆") + "整";
            if (jiao > 0) sb.Append(digits[jiao]).Append('角');
            else if (yuan > 0) sb.Append('零');
            if (fen > 0) sb.Append(digits[fen]).Append('分');
            else sb.Append('整');
            return sb.ToString();
        }

        /// <summary>
        /// Shows the version of screen as_name (loadXMLBBH(as_name, ai_type, as_default)) at the right
        /// of the screen's header panel.
        /// </summary>
        public static void IUserControlAddBBH(Control uc, Control panel, string as_name, int ai_type, string as_default)
        {
            Label bbh = new Label();
            bbh.Name = "lblBBH";
            bbh.AutoSize = true;
            bbh.BackColor = Color.Transparent;
            bbh.Text = loadXMLBBH(as_name, ai_type, as_default);
            bbh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bbh.Location = new Point(panel.Width - 100, 10);
            panel.Controls.Add(bbh);
        }
    }
}
