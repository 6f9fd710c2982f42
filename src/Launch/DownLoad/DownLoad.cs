/*
 * Copies a folder tree into a destination, logs and converts most failures into empty or false
 * results, and wraps a few launcher steps. DownLoadFile chains the steps: it copies the source
 * folder under the target, calls DelDirectoryFile on the source, then creates its xml and soft
 * subfolders. The other helpers read an install location, write "0" into an ini entry, and start
 * an executable with the argument "Tax".
 */
using System;
using System.IO;

using log4net;
using System.Reflection;
using Launch.Utils.UnInstall;
using Launch.Utils.FileParse;
using System.Diagnostics;



namespace Launch.DownLoad
{
    public class HandleFile
    {
        ////复制文件夹下的所有内容
        public static void CopyFolder(string strFromPath, string strToPath)
        {
            // The folder name is the text after the last backslash, so "C:\a\pkg" gives "pkg" and
            // the copy lands in strToPath\pkg; a path with no backslash is used whole.
            string strFolderName = strFromPath.Substring(strFromPath.LastIndexOf("\\") + 1, strFromPath.Length - strFromPath.LastIndexOf("\\") - 1);
            if (!Directory.Exists(strToPath + "\\" + strFolderName))
            {
                Directory.CreateDirectory(strToPath + "\\" + strFolderName);
            }
            //获取某文件夹第一级中的文件
            string[] fileList = Directory.GetFiles(strFromPath);
            for (int i = 0; i < fileList.Length; i++)
            {
                string File = fileList[i];
                string fileNam = File.Substring(File.LastIndexOf("\\") + 1, File.Length - File.LastIndexOf("\\") - 1);
                // Overwrite is true, so files already at the destination are replaced.
                System.IO.File.Copy(fileList[i], strToPath + "\\" + strFolderName + "\\" + fileNam, true);
            }
            //获取某第一级文件夹中的所有下级文件
            DirectoryInfo theFolder = new DirectoryInfo(strFromPath);
            DirectoryInfo[] dirInfo = theFolder.GetDirectories();
            for (int i = 0; i < dirInfo.Length; i++)
            {
                string SourcePath = strFromPath + "\\" + dirInfo[i].ToString();
                // Passing the newly created folder as the destination nests each subfolder inside
                // it, preserving the tree shape.
                CopyFolder(SourcePath, strToPath + "\\" + strFolderName);
            }
        }
    }


    public class DownLoadBiz
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 用于获取安装地址
        /// </summary>
        public static string GetUninstallDir(string filename)
        {
            try
            {
                return UninstallInfo.GetUninstallDir(filename, "InstallLocation");
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // An empty string signals that the lookup threw.
                return string.Empty;
            }
        }
        /// <summary>
        /// 修改version
        /// </summary>
        public static bool SetVersion(string node, string attr, string filepath)
        {
            try
            {
                _log.Error("修改文件属性");
                // The value is always "0", whatever the caller's version.
                IniFile.IniWriteValue(node, attr, "0", filepath);
                return true;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// 文下载文件
        /// </summary>
        public static bool DownLoadFile(string path, string srcpath)
        {
            try
            {
                _log.Error(path);
                _log.Error(srcpath);
                // Copying runs before DelDirectoryFile, so if the copy throws, nothing further
                // runs and false is returned.
                HandleFile.CopyFolder(path, srcpath);
                Utils.FileParse.HandleFile.DelDirectoryFile(path);
                Utils.FileParse.HandleFile.CreateDirectory(path + "\\xml");
                Utils.FileParse.HandleFile.CreateDirectory(path + "\\soft");
                return true;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// 启动exe并传入Tax参数
        /// </summary>
        public static void StartProcessTax(string exe)
        {
            try
            {
                Process po = new Process();
                po.StartInfo.FileName = exe;
                po.StartInfo.Arguments = "Tax";
                po.StartInfo.UseShellExecute = false;
                // The relative working directory resolves against this process's current
                // directory.
                po.StartInfo.WorkingDirectory = @".\";
                po.Start();

            }
            catch (Exception ex)
            {
                // Launch failures are only logged; the caller gets no signal.
                _log.Error(ex);
            }
        }

    }
}
