using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DownLoadFile
{
    /// <summary>Starts the updater (AutoUpdate.exe beside the program) when the server says an update is due.</summary>
    public class ManageAutoUpdate
    {
        public static void AutoUpdate(bool ab_update)
        {
            if (!ab_update) return;
            string exe = Path.Combine(Application.StartupPath, "AutoUpdate.exe");
            if (!File.Exists(exe)) return;
            Process p = new Process();
            p.StartInfo.FileName = exe;
            p.StartInfo.Arguments = "autoUpdate=true";
            p.Start();
        }
    }
}
