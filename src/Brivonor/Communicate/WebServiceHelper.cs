/*
 * Calls one operation of a SOAP 1.1 service without a generated proxy. The WSDL is fetched first
 * to learn the service namespace and the operation's parameter names. The arguments are then
 * wrapped in those element names, in order, and posted with a SOAPAction header. The reply's
 * <method>Result element is turned into a .NET value, and a SOAP fault becomes an Exception
 * carrying its faultstring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace Brivonor.Communicate
{
    /// <summary>
    /// Calls a method of a SOAP 1.1 web service (an ASMX service) by name: reads the parameters' names
    /// from its WSDL (url?WSDL), posts the call, and gives the result as the service typed it: a
    /// DataSet (a result carrying its schema), a bool, a string[] (ArrayOfString), or the text.
    /// </summary>
    public class WebServiceHelper
    {
        public static object InvokeWebService(string url, string methodname, object[] args)
        {
            XmlDocument wsdl = new XmlDocument();
            using (WebClient wc = new WebClient())
                wsdl.LoadXml(Encoding.UTF8.GetString(wc.DownloadData(url + "?WSDL")));
            // The targetNamespace of the WSDL root serves both as the namespace of the request
            // element and as the base of SOAPAction.
            string ns = wsdl.DocumentElement.GetAttribute("targetNamespace");
            XmlNamespaceManager nm = new XmlNamespaceManager(wsdl.NameTable);
            nm.AddNamespace("s", "http://www.w3.org/2001/XMLSchema");
            List<string> names = new List<string>();
            // Parameter names come from the schema element named after the method, in sequence
            // order, and arguments are matched to them by position, not by name.
            foreach (XmlElement e in wsdl.SelectNodes("//s:schema/s:element[@name='" + methodname + "']/s:complexType/s:sequence/s:element", nm))
                names.Add(e.GetAttribute("name"));
            // More arguments than parameters throws, while fewer is allowed and leaves the
            // trailing parameters out of the request.
            if (names.Count < args.Length) throw new Exception("Web服务没有方法" + methodname + "(" + args.Length + "个参数)");

            StringBuilder body = new StringBuilder();
            body.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>");
            body.Append("<" + methodname + " xmlns=\"" + ns + "\">");
            for (int i = 0; i < args.Length; i++)
                body.Append("<" + names[i] + ">" + SecurityElement.Escape(Convert.ToString(args[i])) + "</" + names[i] + ">");
            body.Append("</" + methodname + "></soap:Body></soap:Envelope>");

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "text/xml; charset=utf-8";
            // With ns "urn:inv/" and method "Add", TrimEnd and the added "/" give the quoted
            // header value "urn:inv/Add".
            req.Headers.Add("SOAPAction", "\"" + ns.TrimEnd('/') + "/" + methodname + "\"");
            byte[] data = Encoding.UTF8.GetBytes(body.ToString());
            using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
            XmlDocument reply = new XmlDocument();
            try
            {
                using (WebResponse resp = req.GetResponse())
                    reply.Load(resp.GetResponseStream());
            }
            catch (WebException ex)
            {
                // An error that has no response, such as a failed connection, is rethrown as it
                // is, while an HTTP error that has a body is read as a SOAP fault.
                if (ex.Response == null) throw;
                reply.Load(ex.Response.GetResponseStream());
                throw new Exception(reply.GetElementsByTagName("faultstring").Count > 0 ? reply.GetElementsByTagName("faultstring")[0].InnerText : ex.Message);
            }
            XmlNodeList results = reply.GetElementsByTagName(methodname + "Result", ns);
            if (results.Count == 0) return null;
            XmlElement result = (XmlElement)results[0];
            if (result.GetElementsByTagName("schema", "http://www.w3.org/2001/XMLSchema").Count > 0)
            {
                DataSet ds = new DataSet();
                XmlElement root = null;
                foreach (XmlNode n in result.ChildNodes)
                    if (n is XmlElement) { root = (XmlElement)n; break; }
                ds.ReadXml(new StringReader(root.OuterXml), XmlReadMode.ReadSchema);
                return ds;
            }
            XmlNodeList strings = result.GetElementsByTagName("string", ns);
            if (strings.Count > 0)
            {
                string[] list = new string[strings.Count];
                for (int i = 0; i < list.Length; i++) list[i] = strings[i].InnerText;
                return list;
            }
            // Only the exact lowercase text "true" or "false" becomes a bool, and any other text,
            // numbers included, is returned as a string.
            if (result.InnerText == "true" || result.InnerText == "false") return result.InnerText == "true";
            return result.InnerText;
        }
    }
}
