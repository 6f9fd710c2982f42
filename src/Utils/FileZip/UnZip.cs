/*
 * Extracts every entry of a downloaded zip archive under a target folder, keeping the entries'
 * folder paths and overwriting files already there; an entry whose path would land outside that
 * folder is skipped.
 */
using System.IO;
using System.IO.Compression;

namespace Utils.FileZip
{
    /// <summary>Unpacks the app centre's downloaded zip packages.</summary>
    public class UnZip
    {
        /// <summary>Unpacks zipFile into dir (its folders kept), replacing files already there.</summary>
        public static void UnZipDir(string zipFile, string dir)
        {
            zipFile = zipFile.Replace('\\', Path.DirectorySeparatorChar);
            // Backslashes become the platform separator so that Windows-style paths also work
            // elsewhere; the full path is the prefix every target must start with.
            string root = Path.GetFullPath(dir.Replace('\\', Path.DirectorySeparatorChar));
            using (ZipArchive zip = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string target = Path.GetFullPath(Path.Combine(root, entry.FullName.Replace('\\', '/')));
                    // An entry such as ../x.dll resolves above root and fails this test, so it is
                    // passed over silently.
                    if (!target.StartsWith(root + Path.DirectorySeparatorChar)) continue;
                    // An empty Name means the entry's path ends in a slash, which marks a folder,
                    // so only that folder is created.
                    if (entry.Name == "")
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    // The parent folders are made first; passing true to ExtractToFile overwrites
                    // an existing file.
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
        }
    }
}
