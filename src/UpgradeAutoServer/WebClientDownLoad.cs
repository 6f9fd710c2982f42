/*
 * Fetches remote files to local paths with WebClient, one at a time and synchronously, either a
 * single address or each downloadable entry of a CustomerFileInfo list. Failures propagate to the
 * caller.
 */
using System;
using System.Net;
using System.Collections;
using System.Reflection;
using log4net;

namespace UpgradeAutoServer
{
    public class WebClientDownLoad
    {
        private static readonly ILog _log =
            LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 下载指定文件相对路径
        /// </summary>
        /// <param name="aRemoteDir">远程文件相对路径</param>
        /// <param name="aLocalDir">本地文件相对路径</param>
        public static void DownLoadSingleFile(String aRemoteDir,String aLocalDir)
        {
            try
            {
                _log.Debug("远程路径：" + aRemoteDir);
                _log.Debug("本地路径:" + aLocalDir);

                // Each call creates a new client, and DownloadFile blocks until the transfer ends
                // and overwrites an existing local file.
                WebClient wc = new WebClient();
                wc.DownloadFile(aRemoteDir, aLocalDir);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 下载所指文件列表
        /// </summary>
        /// <param name="aList"></param>
        internal static void DownLoadFile(ArrayList aList)
        {
            try
            {
                foreach (Object obj in aList)
                {
                    CustomerFileInfo cFileInfo = (CustomerFileInfo)obj;
                    // Entries with version "1" or "0" that have an empty relpath carry no download
                    // paths, and these versions are skipped in every case.
                    if ((cFileInfo.FileVersionStr == "1")
                        || (cFileInfo.FileVersionStr == "0"))
                        continue;
                    // The first failed download ends the loop, so later entries are not fetched.
                    DownLoadSingleFile(cFileInfo.FileNameRemoteDir, cFileInfo.FileNameLocalDir);

                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

    }
}
