using System;
using System.Windows.Forms;
using UpgradeAutoServer;

namespace AutoUpdate
{
    static class Program
    {
        /// <summary>
        /// Updates the program folder (the one holding AutoUpdate.exe) from the address in its Config.xml
        /// (UPDATEURL): fetches tp/launch/VersionInfo.xml, downloads the files whose version changed into
        /// tp\launch\ and copies them in. The callers pass "autoUpdate=true". Exit code 0 when the run
        /// went through, 1 when it failed.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            log4net.Config.BasicConfigurator.Configure();
            bool isUpdate;
            bool ok = UpdateBiz.StratUpdate(Application.StartupPath + "\\", out isUpdate);
            Console.WriteLine(!ok ? "升级失败" : isUpdate ? "升级完成" : "已是最新版本");
            return ok ? 0 : 1;
        }
    }
}
