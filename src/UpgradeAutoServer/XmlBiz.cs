/*
 * Turns a VersionInfo.xml manifest into CustomerFileInfo entries and decides what an update run
 * downloads. GetFileList reads a manifest into a list, building remote and local paths from the
 * shared base values and checking each local path with CheckLocalPath. isDownLoadAll reads the
 * full-download marker from the first server entry. GetDownLoadFileList compares the shared server
 * and local lists and fills the shared download list.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;

namespace UpgradeAutoServer
{
    public class XmlBiz
    {
        /// <summary>
        /// 把远程服务器的描述文件的文件列表放入文件列表     
        /// </summary>
        /// <param name="aXmlDir"></param>
        /// <param name="aList"></param>
        public static void GetFileList(String aXmlDir,ArrayList aList)
        {
            // GetFileList appends to aList without clearing it. Each file element needs name,
            // version and relpath attributes; if one is missing, the exception is rethrown.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(aXmlDir);
                XmlNodeList xnl = xmlDoc.DocumentElement.SelectNodes("/filesinfo/file");
                foreach (XmlNode xn in xnl)
                {
                    CustomerFileInfo cFileInfo = new CustomerFileInfo();
                    cFileInfo.FileName = xn.Attributes["name"].Value.Trim();
                    String aVersion = xn.Attributes["version"].Value.Trim();
                    cFileInfo.FileVersionStr = aVersion;
                    String aRelapth = xn.Attributes["relpath"].Value.Trim();
                    // With an empty relpath the file sits directly under the base values, which
                    // are joined by plain concatenation and so need a trailing separator.
                    if(aRelapth.Trim().Length < 1)
                    {
                        
                        if(cFileInfo.FileVersionStr == "1" || cFileInfo.FileVersionStr == "0")
                        {
                            //后两种版本为属性文件和删除文件
                            cFileInfo.FileLocalDir = String.Empty;
                            aList.Add(cFileInfo);
                            continue;
                        }
                        // A rejected path throws out of the loop, so the parse stops and
                        // StratUpdate returns false.
                        CheckLocalPath(cFileInfo.FileName);
                        cFileInfo.FileNameRemoteDir = CommonValue.GRemoteDir +
                                                      cFileInfo.FileName;
                        cFileInfo.FileNameLocalDir = CommonValue.GLocalDir +
                                                    cFileInfo.FileName;
                        cFileInfo.FileLocalDir = String.Empty;

                    }
                    else
                    {
                        // For example, relpath plugins\ with name a.dll gives remote base plus
                        // plugins\a.dll, local base plus plugins\a.dll, and the directory local
                        // base plus plugins\ for CreateListDirectory.
                        CheckLocalPath(aRelapth + cFileInfo.FileName);
                        cFileInfo.FileNameRemoteDir = CommonValue.GRemoteDir +
                                                      aRelapth + cFileInfo.FileName;
                        cFileInfo.FileNameLocalDir = CommonValue.GLocalDir +
                                                    aRelapth + cFileInfo.FileName;
                        cFileInfo.FileLocalDir = CommonValue.GLocalDir +
                                                 aRelapth;

                    }

                    aList.Add(cFileInfo);

                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Throws ArgumentException when a segment consists only of two or more dots, or when the
        /// path resolves outside the local base directory.
        /// </summary>
        private static void CheckLocalPath(String aRelative)
        {
            foreach (String part in aRelative.Split('\\', '/'))
            {
                // For example, .. or ... trims to nothing and has a length above 1, so it is
                // rejected; a single . and the empty segments from doubled separators pass.
                if (part.Trim().Trim('.').Length == 0 && part.Trim().Length > 1)
                {
                    throw new ArgumentException("Invalid file path: " + aRelative);
                }
            }
            String baseFull = Path.GetFullPath(String.IsNullOrEmpty(CommonValue.GLocalDir) ? "." : CommonValue.GLocalDir);
            // The trailing separator stops a base such as C:\app from also matching C:\app2\x in
            // the prefix test below.
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            // With base C:\app\ and a.dll the result is C:\app\a.dll, which passes; with base
            // C:\app the result is C:\appa.dll, which is rejected.
            String full = Path.GetFullPath(CommonValue.GLocalDir + aRelative);
            if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid file path: " + aRelative);
            }
        }

        /// <summary>
        /// 判断远程列表的属性文件的版本号是否为全部下载
        /// </summary>
        /// <param name="aList"></param>
        /// <returns></returns>
        public static bool isDownLoadAll(ArrayList aList)
        {
            try
            {
                // Only the first entry is checked, so the marker must be the first file element.
                // An empty list throws, which makes StratUpdate return false.
                CustomerFileInfo cFileInf = (CustomerFileInfo)aList[0];
                if (cFileInf.FileVersionStr.Equals("1"))
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取要下载的文件列表
        /// </summary>
        public static void GetDownLoadFileList()
        {
            // New entries are matched to local entries by remote address. An entry is queued when
            // no local entry has that address, or when the first match has a different version
            // string.
            foreach (Object objNew in CommonValue.GFileListNew)
            {
                bool exist = false;
                CustomerFileInfo cFileInfNew = (CustomerFileInfo)objNew;
                if (cFileInfNew.FileVersionStr.Equals("1") ||
                    cFileInfNew.FileVersionStr.Equals("0"))
                {
                    continue;
                }
                foreach (Object objOld in CommonValue.GFileListOld)
                {
                    CustomerFileInfo cFileInfOld = (CustomerFileInfo)objOld;
                    if (cFileInfNew.FileNameRemoteDir.Equals(cFileInfOld.FileNameRemoteDir))
                    {
                        exist = true;
                        if (cFileInfNew.FileVersionStr.Equals(cFileInfOld.FileVersionStr))
                        {
                            break;
                        }
                        else
                        {
                            CommonValue.GDownLoadFileList.Add(cFileInfNew);
                            break;
                        }

                    }

                }
                if (!exist)
                {
                    CommonValue.GDownLoadFileList.Add(cFileInfNew);
                }

            }

        }

        /// <summary>
        /// 判断本地文件版本和远程文件版本是否一致
        /// </summary>
        /// <param name="OldList"></param>
        /// <param name="NewList"></param>
        /// <returns></returns>
        public static bool IsSameFileVersion(ArrayList OldList, ArrayList NewList)
        {
            // Returns true as soon as a new entry has no local entry with the same file name, or
            // has one whose version differs. Returns false when all entries match or NewList is
            // empty.
            foreach (Object objNew in NewList)
            {
                bool exist = false;
                CustomerFileInfo cFileInfNew = (CustomerFileInfo)objNew;
                foreach (Object objOld in OldList)
                {
                    CustomerFileInfo cFileInfOld = (CustomerFileInfo)objOld;
                    if (cFileInfNew.FileName.Equals(cFileInfOld.FileName))
                    {
                        exist = true;
                        if (!cFileInfNew.FileVersionStr.Equals(cFileInfOld.FileVersionStr))
                        {
                            return true;
                        }

                    }

                }
                if (!exist)
                {
                    return true;
                }


            }
            return false;
        }
    }
}
