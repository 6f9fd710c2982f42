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
    }
}
