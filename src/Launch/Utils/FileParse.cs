/*
 * Offers three independent static helpers: removing or creating a folder, writing one key into an
 * ini file, and reading a value from a program's uninstall entry in the registry. The ini writer
 * loads every line, finds the section header, and either replaces the key inside that section or
 * inserts it before the next header. It then rewrites the whole file; no state is shared between
 * calls.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Launch.Utils.FileParse
{
    public class HandleFile
    {
        /// <summary>Deletes the folder with everything in it.</summary>
        public static void DelDirectoryFile(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }
    }

    /// <summary>An ini file: [section] lines, then key=value lines.</summary>
    public class IniFile
    {
        public static void IniWriteValue(string section, string key, string value, string filepath)
        {
            // A missing file starts as an empty list, so the first write creates it.
            List<string> lines = File.Exists(filepath) ? new List<string>(File.ReadAllLines(filepath, Encoding.Default)) : new List<string>();
            int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int i = start + 1;
                for (; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
                {
                    // The key is the trimmed text before the first '='; only the first matching
                    // line in the section is replaced.
                    if (lines[i].Split('=')[0].Trim() == key)
                    {
                        lines[i] = key + "=" + value;
                        break;
                    }
                }
                // Leaving the loop without a break puts i at the next header or the end, so a new
                // key lands last in its section: [A], x=1, [B] plus y gives [A], x=1, y=..., [B].
                if (i == lines.Count || lines[i].Trim().StartsWith("["))
                {
                    lines.Insert(i, key + "=" + value);
                }
            }
            File.WriteAllLines(filepath, lines.ToArray(), Encoding.Default);
        }
    }
}

namespace Launch.Utils.UnInstall
{
    public class UninstallInfo
    {
        /// <summary>A value of the program's entry in the system's list of installed programs.</summary>
        public static string GetUninstallDir(string name, string valueName)
        {
            // OpenSubKey returns null when no entry has that name, and the next line turns that
            // into an empty string.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + name))
            {
                return key == null ? string.Empty : (string)key.GetValue(valueName, string.Empty);
            }
        }
    }
}
