using System;
using System.Xml;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>
    /// The print settings in xml/print.xml: the invoice printer (root attribute printName) and, per
    /// invoice kind, how far the print is moved right (width) and down (height), in millimetres.
    /// </summary>
    public class XmlControl
    {
        private const string File = "xml/print.xml";
        private readonly string fpzlbm;

        public XmlControl()
        {
        }

        public XmlControl(string fpzlbm)
        {
            this.fpzlbm = fpzlbm;
        }

        public string getPrintName()
        {
            return Load().DocumentElement.GetAttribute("printName");
        }

        public void setPrintName(string name)
        {
            XmlDocument doc = Load();
            doc.DocumentElement.SetAttribute("printName", name);
            doc.Save(File);
        }

        public int getWidth()
        {
            XmlElement fp = Fp(Load(), false);
            return fp == null ? 0 : Convert.ToInt32(fp.GetAttribute("width"));
        }

        public int getHeight()
        {
            XmlElement fp = Fp(Load(), false);
            return fp == null ? 0 : Convert.ToInt32(fp.GetAttribute("height"));
        }

        /// <summary>Keeps the offsets of this invoice kind: right and down, in millimetres.</summary>
        public void setLM(int right, int down)
        {
            XmlDocument doc = Load();
            XmlElement fp = Fp(doc, true);
            fp.SetAttribute("width", right.ToString());
            fp.SetAttribute("height", down.ToString());
            doc.Save(File);
        }

        private static XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(File);
            return doc;
        }

        private XmlElement Fp(XmlDocument doc, bool create)
        {
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("fp"))
                if (e.GetAttribute("fpzlbm") == fpzlbm) return e;
            if (!create) return null;
            XmlElement n = doc.CreateElement("fp");
            n.SetAttribute("fpzlbm", fpzlbm);
            doc.DocumentElement.AppendChild(n);
            return n;
        }
    }
}
