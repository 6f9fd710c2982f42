using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
using Brivonor.Entity.Model.Users;
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>
    /// The logged-in session: the clerk, the taxpayer, the server's settings, and what the login chain fetched.
    /// </summary>
    public class ClassUserInfo
    {
        public static IPAddress ServerIP;
        public static string ServerIPs;
        public static int ServerPort;
        public static IPAddress ServerIP_user;
        public static string ServerIPs_user;
        public static int ServerPort_user;
        public static string Sys_Version;
        /// <summary>Settings the server sends as system messages of kind 03xx: second-level menu name to third-level menu name.</summary>
        public static Dictionary<string, string> SysFuncDict = new Dictionary<string, string>();

        public static void SetSysFuncDict(string secMenuName, string trdMenuName)
        {
            lock (SysFuncDict) SysFuncDict[secMenuName] = trdMenuName;
        }

        public ClassUserInfo()
        {
        }

        /// <summary>The session of the main window: its invoice printer and the tab control the screens open in.</summary>
        public ClassUserInfo(PrintDocument printDocument, DevComponents.DotNetBar.TabControl tabControlMain)
        {
            printDocument1 = printDocument;
            TabControlMain = tabControlMain;
        }

        /// <summary>1 normal, 2 CA online, 3 CA offline.</summary>
        public int status;
        /// <summary>Shows the debug tool bars.</summary>
        public bool Debug;
        public string ID;
        public string UserName;
        public string UserPwd;
        public string NickName;
        public string NewUser;
        public string memberGrade;
        public string bstsvr_login;
        public bool is_brivonor;
        public string[] is_localinfo;
        public string[][] is_pmxx;

        public string Kpy_ccode;
        public string Kpy_cname;
        public string Kpy_pwd;
        public string Nsr_sxh;
        public string Nsrbm;
        public string Nsr_nsrmc;
        public string Nsr_swjgdm;
        public string Nsr_swjgmc;
        public string Nsr_sbh;
        public string Nsr_lxdh;
        public string Nsr_dz;
        public string Hy_dm;
        public string Hy_mc;
        public string Yhzh;
        public string Yhmc;
        public string Gsdjzh;
        public string Sdhbz;
        public string Swdjlx;

        public string update_statu;
        public string VersionDetails;
        public string PayKey;
        public string PublicKey;
        public string PayHttp;
        public string WjdcHttp;
        public string fun_tree;
        /// <summary>The wait form of the login chain.</summary>
        public fm_waiting iw_waiting;
        public Brivonor.Bussiness.BussPackage.BussReceive busrecv;

        public Dictionary<string, string> fpdm = new Dictionary<string, string>();
        public Dictionary<string, string> fpzl = new Dictionary<string, string>();
        public Dictionary<string, string> zmdm = new Dictionary<string, string>();
        public Dictionary<string, string> sysVar = new Dictionary<string, string>();
        public Dictionary<string, string> sys_brivonor_Var = new Dictionary<string, string>();

        public PrintDocument printDocument1 = new PrintDocument();
        public DevComponents.DotNetBar.TabControl TabControlMain;
        /// <summary>The clerk's invoice quotas (bussid 61751).</summary>
        public SdhAuth sdhAuth;
        /// <summary>The functions the user centre enables (as_re_gnlb rows).</summary>
        public List<Function> function = new List<Function>();
        /// <summary>The clerk's invoice number ranges (bussid 41161).</summary>
        public List<wlfp_kpyhd> kpyhd = new List<wlfp_kpyhd>();
        /// <summary>The forms the main window keeps open beside the tabs.</summary>
        public List<Form> forms = new List<Form>();
    }
}
