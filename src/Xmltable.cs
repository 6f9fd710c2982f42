using System.Data;
using System.IO;
using System.Xml;

/// <summary>A business reply held as XML, read as a table.</summary>
public class Xmltable
{
    /// <summary>The first table the document holds (its repeated elements as rows), or an empty table.</summary>
    public static DataTable TransXmltable(XmlDocument doc)
    {
        DataSet ds = new DataSet();
        ds.ReadXml(new StringReader(doc.OuterXml));
        return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
    }
}
