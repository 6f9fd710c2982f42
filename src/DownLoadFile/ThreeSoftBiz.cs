using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DownLoadFile
{
    /// <summary>
    /// Third-party programs the client starts with the accounts bound in xml/user.xml (user2..user5,
    /// user8, user9). Each Start* answers "1" when the account is not bound yet, "2" when the program
    /// is not there (to be downloaded), else starts it and answers "0" (or, for the web ones, the address to open).
    /// </summary>
    public class ThreeSoftBiz
    {
        /// <summary>The member QQ client. Returns "2" (not available: 正在建设中) as no such client comes with this program.</summary>
        public static string StartBrivonorQQ(string nsrbm, string uname, string pwd)
        {
            return "2";
        }

        /// <summary>重点税源 ("8", user8) and 税收资料调查 ("9", user9): the web address with the bound account.</summary>
        public static string StartZDSYandSSZLDC(string id)
        {
            XmlNode user = User(id);
            if (user == null || Attr(user, "ids") == "") return "1";
            return Attr(user, "http") + "ids=" + Attr(user, "ids") + "&pw=" + Attr(user, "pw");
        }

        /// <summary>地税电子纳税申报助手 (user4).</summary>
        public static string StartFams(string setupName, string dir, string exeName, string httpFileName)
        {
            return StartLocal("4", dir, exeName);
        }

        /// <summary>个人所得税代扣代缴系统 (user3).</summary>
        public static string StartEPPortal(string setupName, string dir, string exeName, string httpFileName)
        {
            return StartLocal("3", dir, exeName);
        }

        /// <summary>公路、内河货物运输业统一发票开票软件 (user5).</summary>
        public static string StartFpdyhyzk(string setupName, string dir, string exeName, string httpFileName)
        {
            return StartLocal("5", dir, exeName);
        }

        /// <summary>涉税通·企业版 (user2).</summary>
        public static string StartTonsinsoft(string setupName, string dir, string exeName, string httpFileName)
        {
            return StartLocal("2", dir, exeName);
        }

        /// <summary>Starts dir\exeName.exe (dir under the program's folder) with the account of user id as its arguments.</summary>
        private static string StartLocal(string id, string dir, string exeName)
        {
            XmlNode user = User(id);
            if (user == null || Attr(user, "uname") == "") return "1";
            string folder = (Application.StartupPath + dir).Replace('\\', Path.DirectorySeparatorChar);
            string exe = Path.Combine(folder, exeName + ".exe");
            if (!File.Exists(exe)) return "2";
            ProcessStartInfo psi = new ProcessStartInfo(exe, "\"" + Attr(user, "uname") + "\" \"" + Attr(user, "pword") + "\"");
            psi.WorkingDirectory = folder;
            psi.UseShellExecute = false;
            Process.Start(psi);
            return "0";
        }

        private static XmlNode User(string id)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load("xml/user.xml");
            return doc.DocumentElement.SelectSingleNode("user" + id);
        }

        private static string Attr(XmlNode node, string name)
        {
            return node.Attributes[name] == null ? "" : node.Attributes[name].Value;
        }
    }
}
