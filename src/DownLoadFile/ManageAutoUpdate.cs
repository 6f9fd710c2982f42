using System.Diagnostics;
using System.IO;

namespace DownLoadFile
{
    public class ManageAutoUpdate
    {
        /// <summary>
        /// Starts AutoUpdate.exe (beside Mars.exe, the working directory) when the taxpayer is updated
        /// automatically (bussid 30004 answers "1"); it reads the update address from Config.xml.
        /// </summary>
        public static void AutoUpdate(bool isAutoUpdate)
        {
            if (!isAutoUpdate || !File.Exists("AutoUpdate.exe")) return;
            Process p = new Process();
            p.StartInfo.FileName = "AutoUpdate.exe";
            p.StartInfo.Arguments = "autoUpdate=true";
            p.Start();
        }
    }

    public class DownLoadBiz
    {
        /// <summary>启动自动更新客户端: the user centre's update status ("1" = update) starts AutoUpdate.exe.</summary>
        public static void StartAutoUpdateServer(string updateStatu)
        {
            ManageAutoUpdate.AutoUpdate(updateStatu == "1");
        }
    }
}
