using System;
using System.Data.OleDb;
using System.IO;
using System.Xml;

namespace Brivonor.Communicate
{
    /// <summary>
    /// The local database and the settings files: the database file is named by DataSource in
    /// xml/DataBase.xml, relative to the program folder; an empty or missing file gets the tables
    /// of xml/wlfp.sql when it is first opened.
    /// </summary>
    public class DBClass
    {
        private static string dataSource;

        public static string DataSource
        {
            get { return dataSource ?? (dataSource = getXmlNodeValue("xml/DataBase.xml", "DataSource")); }
            set { dataSource = value; }
        }

        public static OleDbConnection GetConnection()
        {
            string file = DataSource.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(file) || new FileInfo(file).Length == 0)
            {
                CreateDatabase(file);
            }
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
        }

        private static void CreateDatabase(string file)
        {
            File.WriteAllBytes(file, new byte[0]);
            string[] statements = File.ReadAllText("xml/wlfp.sql").Split(';');
            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file))
            {
                conn.Open();
                foreach (string sql in statements)
                {
                    if (sql.Trim().Length > 0)
                    {
                        new OleDbCommand(sql, conn).ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// The text of the first element called nodeName in the XML file, or null when there is none.
        /// </summary>
        public static string getXmlNodeValue(string file, string nodeName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file.Replace('\\', Path.DirectorySeparatorChar));
            XmlNodeList nodes = doc.GetElementsByTagName(nodeName);
            return nodes.Count > 0 ? nodes[0].InnerText : null;
        }
    }
}
