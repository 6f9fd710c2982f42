/*
 * Handles the file-system steps of an update run: creating target directories for manifest entries
 * before download, testing whether the local manifest exists, and replacing and removing the
 * temporary manifest afterwards. Exceptions from directory creation reach StratUpdate, which logs
 * them and returns false.
 */
using System;
using System.IO;
using System.Collections;

namespace UpgradeAutoServer
{
    class FileDirectory
    {
        /// <summary>
        /// 创建本地文件目录
        /// </summary>
        /// <param name="aDirectoryPath"></param>
        internal static void CreateDirectory(String aDirectoryPath)
        {
            try
            {
                // An existing directory is left as it is; Directory.CreateDirectory also creates
                // any missing parent directories.
                if (Directory.Exists(aDirectoryPath))
                {
                    return;
                }
                Directory.CreateDirectory(aDirectoryPath);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
 

        }

        /// <summary>
        ///判断本地文件是否存在 
        /// </summary>
        /// <param name="aFilePath"></param>
        /// <returns></returns>
        internal static bool IsExitFile(String aFilePath)
        {
            if (File.Exists(aFilePath))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="aList"></param>
        internal static void CreateListDirectory(ArrayList aList)
        {
            try
            {
                foreach (Object obj in aList)
                {
                    CustomerFileInfo cFileInfp = (CustomerFileInfo)obj;
                    // Only entries with a relpath get a non-empty FileLocalDir; files placed
                    // directly under the base directory rely on the base already existing.
                    if(cFileInfp.FileLocalDir.Length > 0)
                    {
                        CreateDirectory(cFileInfp.FileLocalDir);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="aFilePath"></param>
        internal static void DelFile(String aFilePath)
        {
            // A missing file is not treated as an error here.
            if (File.Exists(aFilePath))
            {
                File.Delete(aFilePath);
            }  
        }

        /// <summary>
        /// 拷贝文件
        /// </summary>
        /// <param name="aSourcePath"></param>
        /// <param name="aDestionPath"></param>
        public static void CopyFile(string aSourcePath, string aDestionPath)
        {
            // The true argument lets the copy overwrite an existing destination file.
            File.Copy(aSourcePath, aDestionPath, true);
        }
    }
}
