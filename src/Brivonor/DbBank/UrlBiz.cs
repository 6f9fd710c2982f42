/*
 * Builds a remote file URL from Config.xml in the application base directory. GetAppStr streams
 * that file and returns the UPDATEURL of the Project whose PID equals the DEFAULTID on Projects,
 * or an empty string on a miss or error. GetRemoteUrl appends a file name to that value.
 * GetAppInfo treats the same value as DES ciphertext and splits the plaintext into fields. Each
 * call reads the file again.
 */
using System;
using System.Xml;
using log4net;

namespace Brivonor.DbBank
{
    /// <summary>
    /// 文件工具类
    /// </summary>
    public class UrlBiz
    {
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static string EncryKey = "CHANGEME";

        /// <summary>
        /// 获取远程文件路径 
        /// </summary>
        /// <param name="aFileName"></param>
        /// <returns></returns>
        public static string GetRemoteUrl(string aFileName)
        {
            _log.Error("文件名:" + aFileName);
            try
            {
                string remoteUrl = GetAppStr();//读取文件比较耗时
                _log.Error("remoteUrl:" + remoteUrl);

                _log.Error("allurl:" + remoteUrl + aFileName);
                // The name is appended with no separator, so for base "X/" and "a.zip" the result
                // is "X/a.zip", and an empty base yields just the name.
                return remoteUrl + aFileName;
            }
            catch (Exception ex)
            {

                _log.Error(ex);
                return String.Empty;
            }

        }
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <returns></returns>
        private static string[] GetAppInfo()
        {
            string FilePath = GetAppStr();//读取文件比较耗时

            // DesCode returns null when the value is not valid Base64 or does not decrypt under
            // EncryKey, of which only the first eight characters are used; that null falls through
            // to the null return below.
            string info = DesEncry.DesCode(FilePath, EncryKey);
            if (info == null)
            {
                return null;
            }
            else if (info.Length < 1)
            {
                return null;
            }
            else
            {
                try
                {
                    // A decrypted "a|b|c" gives three elements; a value with no '|' gives one.
                    return info.Split('|');
                }
                catch (Exception ex)
                {
                    _log.Error(ex);
                }
            }

            return null;
        }


        private static string GetAppStr()
        {
            string remoteUrl = String.Empty;
            string basedir = AppDomain.CurrentDomain.BaseDirectory;
            string proId = "";
            bool defId = false;
            try
            {
                XmlTextReader reader = new XmlTextReader(basedir + "Config.xml");
                // With no resolver, the reader does not fetch external resources that the document
                // refers to.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Projects")
                    {
                        if (reader.HasAttributes)
                        {//返回有节点名的属性
                            while (reader.MoveToNextAttribute())
                            {
                                switch (reader.Name)
                                {
                                    // DEFAULTID is captured as the reader streams forward, so the
                                    // Projects element must come before the Project elements it
                                    // selects.
                                    case "DEFAULTID":
                                        proId = reader.Value;
                                        break;

                                }
                            }
                        }
                    }

                    //读取元素的内容
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Project")
                    {
                        if (reader.HasAttributes)
                        {//返回有节点名的属性
                            while (reader.MoveToNextAttribute())
                            {
                                switch (reader.Name)
                                {
                                    case "PID":
                                        if (reader.Value == proId)
                                        {
                                            defId = true;
                                        }
                                        break;
                                    // UPDATEURL is taken only when PID matched earlier in the same
                                    // attribute pass, so PID must precede UPDATEURL within the
                                    // element; resetting defId stops later elements from reusing
                                    // the match. For DEFAULTID "2" with Projects PID "1" then PID
                                    // "2", the second one's UPDATEURL is returned.
                                    case "UPDATEURL":
                                        if (defId)
                                        {
                                            remoteUrl = reader.Value;
                                            defId = false;
                                        }
                                        break;
                                }

                            }
                        }

                    }

                }
                reader.Close();
                return remoteUrl;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

            return String.Empty;
        }

    }
}
