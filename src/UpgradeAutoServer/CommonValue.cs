/*
 * Holds the shared state of one update run: the remote base address, the local base directory, and
 * three lists of CustomerFileInfo entries. The lists are the server manifest, the local manifest
 * and the files to fetch; StratUpdate resets them, and XmlBiz and WebClientDownLoad fill and read
 * them.
 */
using System;
using System.Collections;

namespace UpgradeAutoServer
{
    class CommonValue
    {
        internal static String GRemoteDir = String.Empty;
        internal static String GLocalDir = String.Empty;
        internal static ArrayList GDownLoadFileList;
        internal static ArrayList GFileListNew;
        internal static ArrayList GFileListOld;

        /// <summary>
        /// 初始化需要下载的文件
        /// </summary>
        public static void InitDownLoadFileList()
        {
            CommonValue.GDownLoadFileList = new ArrayList();
        }

        /// <summary>
        /// 初始化服务器文件列表
        /// </summary>
        public static void InitGFileListNew()
        {
            CommonValue.GFileListNew = new ArrayList();
        }

        /// <summary>
        /// 初始化本地文件列表
        /// </summary>
        public static void InitFileListOld()
        {
            CommonValue.GFileListOld = new ArrayList();
        }

    }
}
