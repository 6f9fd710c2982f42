// Stand-in for IWshRuntimeLibrary (the Windows Script Host COM library), which Mono can't load: a
// shortcut is saved as a small desktop-entry text file at the path asked for (e.g. "x.lnk").
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string Description { get; set; }
        string WorkingDirectory { get; set; }
        string IconLocation { get; set; }
        int WindowStyle { get; set; }
        void Save();
    }

    public class WshShell
    {
        /// <summary>A shortcut to be saved at path; nothing is written until Save.</summary>
        public object CreateShortcut(string path)
        {
            return new WshShortcut(path);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string path;

        public WshShortcut(string path)
        {
            this.path = path;
        }

        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string WorkingDirectory { get; set; }
        public string IconLocation { get; set; }
        public int WindowStyle { get; set; }

        /// <summary>Writes (or overwrites) the shortcut file, making its folder (a Windows desktop always exists).</summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
            File.WriteAllText(path, "[Desktop Entry]\nType=Application\nName=" + Description
                + "\nExec=\"" + TargetPath + "\" " + Arguments + "\nPath=" + WorkingDirectory
                + "\nIcon=" + IconLocation + "\nX-WindowStyle=" + WindowStyle + "\n", new UTF8Encoding(false));
        }
    }
}
