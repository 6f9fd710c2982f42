/*
 * Reads update-related settings from the running application's appSettings and rewrites setting
 * values in a config file on disk. The getters read configuration already loaded by
 * ConfigurationManager, which caches it, so a ModConfig edit to the application's own config file
 * is not seen by them until that section is refreshed.
 */
using System;
using System.IO;
using System.Xml;
using System.Configuration;

namespace BaseData
{
    public class ConfigData
    {
        /// <summary>
        /// Like the other getters, returns null when the key is absent.
        /// </summary>
        public static string RemoteUpdateDir()
        {
            return System.Configuration.ConfigurationManager.AppSettings["RemoteUpdateDir"];
        }
        public static string RemoteFile()
        {
            return System.Configuration.ConfigurationManager.AppSettings["RemoteFile"];
        }
        public static string Loacal_AutoUpdaeFile()
        {
            return System.Configuration.ConfigurationManager.AppSettings["Loacal_AutoUpdaeFile"];
        }
        /// <summary>
        /// 根据属性名修改字符串的属性值
        /// </summary>
        /// <param name="file">配置文件路径</param>
        /// <param name="attribute">指定名称的appSetting的属性</param>
        /// <param name="value">对应属性的值</param>
        public static void ModConfig(string file, string attribute, string value)
        {
            string sysConfigPath = file;
            FileInfo fileInfo = new FileInfo(sysConfigPath);
            if (!fileInfo.Exists)
            {
                throw new Exception("配置文件未找到!");
            }
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, the loader fetches no external DTDs or entities.
            xDoc.XmlResolver = null;
            xDoc.Load(fileInfo.FullName);
            try
            {
                //find node
                XmlNodeList xNodeLst = xDoc.SelectNodes("/configuration/appSettings/add");
                foreach (XmlNode xNode in xNodeLst)
                {
                    // Every add entry whose key matches is updated, not just the first. An entry
                    // without a key attribute throws NullReferenceException here. If no key
                    // matches, the file is still saved.
                    if (xNode.Attributes["key"].Value == attribute)
                    {
                        xNode.Attributes["value"].Value = value;
                    }
                }
                //save the configfile
                xDoc.Save(fileInfo.FullName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the raw string, so callers must interpret its meaning.
        /// </summary>
        public static string IsHaveF5()
        {
            return System.Configuration.ConfigurationManager.AppSettings["IsHaveF5"];
        }
    }
}
