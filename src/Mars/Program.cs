using System;
using System.IO;
using System.Windows.Forms;

namespace Mars
{
    static class Program
    {
        /// <summary>Runs the main window with the program's folder as working directory (its xml/ files are read by relative path).</summary>
        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo("log4net.config"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
