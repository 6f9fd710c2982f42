/*
 * Runs one update against a server manifest. It downloads the server's VersionInfo.xml to a
 * temporary copy, parses both manifests into the shared lists, and downloads either every listed
 * file or only the new and changed ones. After any download it copies the launch folder into the
 * application directory. It then makes the temporary manifest the new local one, so the next run
 * compares against it.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using log4net;
using Utils.FileParse;
using System.IO;
using System.Threading;

namespace UpgradeAutoServer
{
    public class UpdateBiz
    {
        private static readonly ILog _log = 
            LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns true when the run completes and false on any exception; isUpdate reports whether
        /// files were downloaded.
        /// </summary>
        public static bool StratUpdate(String aLocalDir,out bool isUpdate)
        {
            isUpdate = false;

            // The base values must be set and the lists reset before any XmlBiz call, because
            // GetFileList builds paths from these values and appends to the lists.
            CommonValue.GRemoteDir = Brivonor.DbBank.UrlBiz.GetRemoteUrl(String.Empty);
            CommonValue.GLocalDir = aLocalDir;

            CommonValue.InitDownLoadFileList();
            CommonValue.InitFileListOld();
            CommonValue.InitGFileListNew();

            try
            {
                FileDirectory.CreateDirectory(CommonValue.GLocalDir + "\\tp\\launch\\");
                String RemoteXmlDir =CommonValue.GRemoteDir +"tp/launch/"+ "VersionInfo.xml";
                // The server manifest goes to a separate file so that the local one still
                // describes the installed versions while the two are compared.
                String LocalTempXmlDir = CommonValue.GLocalDir + "\\tp\\launch\\" + "VersionInfo1.xml";
                String LocalXmlDir = CommonValue.GLocalDir + "\\tp\\launch\\" + "VersionInfo.xml";
                

                WebClientDownLoad.DownLoadSingleFile(RemoteXmlDir, LocalTempXmlDir);

                XmlBiz.GetFileList(LocalTempXmlDir, CommonValue.GFileListNew);
                //创建本地目录
                FileDirectory.CreateListDirectory(CommonValue.GFileListNew);

                bool isExit = FileDirectory.IsExitFile(LocalXmlDir);
                //如果程序目录里没有此配置文件则进行全部下载
                if (!isExit)
                {
                    isUpdate = true;
                    WebClientDownLoad.DownLoadFile(CommonValue.GFileListNew);
                }
                else
                {
                    XmlBiz.GetFileList(LocalXmlDir, CommonValue.GFileListOld);
                    //判断新文件列表的属性文件的版本号是否为整体下载
                    bool isAll = XmlBiz.isDownLoadAll(CommonValue.GFileListNew);
                    if (isAll)
                    {
                        isUpdate = true;
                        WebClientDownLoad.DownLoadFile(CommonValue.GFileListNew);

                    }
                    else
                    {
                        XmlBiz.GetDownLoadFileList();
                        if(CommonValue.GDownLoadFileList.Count <1)
                        {
                            isUpdate = false; 
                        }
                        else
                        {
                            WebClientDownLoad.DownLoadFile(CommonValue.GDownLoadFileList);
                            isUpdate = true;
                        }                      
                    }
                }

                if (isUpdate)
                {
                    _log.Error("拷贝launch文件夹下的文件到工作目录");
                    Thread.Sleep(300);
                    // The copy source is under the application's startup path, which need not be
                    // the same as aLocalDir.
                    string dir = Application.StartupPath;
                    if (Directory.Exists(dir + "\\tp\\launch\\"))
                    {
                        HandleFile.CopyFolder(dir + "\\tp\\launch\\", dir);
                    }
                }

                // This is reached only when every step above succeeds; after an error the old
                // local manifest stays, so the next run compares against it again.
                FileDirectory.CopyFile(LocalTempXmlDir, LocalXmlDir);
                FileDirectory.DelFile(LocalTempXmlDir);

                
                return true;
            }
            catch (System.Exception ex)
            {
                _log.Error(ex);
                return false;
            }

        }
    }
}
