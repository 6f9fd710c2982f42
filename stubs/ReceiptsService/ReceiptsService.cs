// Stand-in for the receipts (收款单) web service of the taxpayer's own billing system, which can't be
// had: a SOAP 1.1 endpoint on 127.0.0.1 (http://127.0.0.1:PORT/SKDService.asmx, WSDL at ?WSDL) holding
// receipts loaded from a seed file (receipts.xml). Methods, as the client calls them:
//   GetSKDList(dbName)              the receipts of database dbName not issued yet: a DataSet, tables SKD and SKDMX;
//   SetSKDTaxNO(single, dbName)     single "receipt|fpdm|fphm|payer": the receipt was issued as that invoice;
//   DelSKD(single, dbName)          single "receipt|...": the receipt is withdrawn (its invoice voided);
//   RedSKD(single, dbName)          single "receipt|...": the receipt's invoice was red-reversed.
// The last three answer true when they found the receipt.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace ReceiptsService
{
    public class ReceiptsService
    {
        public const string Ns = "http://tempuri.org/";
        public readonly DataSet Data = new DataSet("Receipts");
        private readonly HttpListener listener = new HttpListener();

        public ReceiptsService(string seedFile)
        {
            Data.ReadXml(seedFile);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    try { Serve(ctx); }
                    catch (Exception ex) { Reply(ctx, 500, Fault(ex.Message)); }
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod == "GET")
            {
                Reply(ctx, 200, Wsdl());
                return;
            }
            XmlDocument req = new XmlDocument();
            req.Load(ctx.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(req.NameTable);
            ns.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            XmlElement call = (XmlElement)req.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            string method = call.LocalName;
            string Arg(int i) => call.ChildNodes.Count > i ? call.ChildNodes[i].InnerText : "";
            string result;
            lock (Data)
            {
                switch (method)
                {
                    case "GetSKDList": result = List(Arg(0)); break;
                    case "SetSKDTaxNO": result = Mark(Arg(0), Arg(1), "1").ToString().ToLower(); break;
                    case "DelSKD": result = Mark(Arg(0), Arg(1), "2").ToString().ToLower(); break;
                    case "RedSKD": result = Mark(Arg(0), Arg(1), "3").ToString().ToLower(); break;
                    default: Reply(ctx, 500, Fault("no method " + method)); return;
                }
            }
            Reply(ctx, 200, "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + method + "Response xmlns=\"" + Ns + "\"><" + method + "Result>" + result + "</" + method + "Result></" + method + "Response></soap:Body></soap:Envelope>");
        }

        /// <summary>The receipts of database db still to be issued (ZT 0), with their lines, as a DataSet with its schema.</summary>
        private string List(string db)
        {
            DataSet ds = new DataSet("SKDList");
            DataTable skd = Data.Tables["SKD"].Clone();
            DataTable mx = Data.Tables["SKDMX"].Clone();
            foreach (DataRow r in Data.Tables["SKD"].Select("DB = '" + db.Replace("'", "''") + "' and ZT = '0'"))
            {
                skd.ImportRow(r);
                foreach (DataRow m in Data.Tables["SKDMX"].Select("SKDBH = '" + r["SKDBH"].ToString().Replace("'", "''") + "'")) mx.ImportRow(m);
            }
            ds.Tables.Add(skd);
            ds.Tables.Add(mx);
            StringWriter sw = new StringWriter();
            ds.WriteXml(sw, XmlWriteMode.WriteSchema);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sw.ToString());
            // The rows are in no namespace, not in the reply element's.
            doc.DocumentElement.SetAttribute("xmlns", "");
            return doc.DocumentElement.OuterXml;
        }

        /// <summary>Marks the receipt named first in single ("receipt|fpdm|fphm|payer") with state zt; false when there is no such receipt.</summary>
        private bool Mark(string single, string db, string zt)
        {
            string[] f = single.Split('|');
            DataRow[] rows = Data.Tables["SKD"].Select("SKDBH = '" + f[0].Replace("'", "''") + "'" + (db == "" ? "" : " and DB = '" + db.Replace("'", "''") + "'"));
            if (rows.Length == 0) return false;
            rows[0]["ZT"] = zt;
            if (f.Length > 2) rows[0]["TAXNO"] = f[1] + "-" + f[2];
            return true;
        }

        private static string Fault(string message)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
                + "<faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
        }

        /// <summary>The service description: each method's parameters in order, its result type.</summary>
        private static string Wsdl()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?><wsdl:definitions xmlns:wsdl=\"http://schemas.xmlsoap.org/wsdl/\" xmlns:s=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"" + Ns + "\">");
            sb.Append("<wsdl:types><s:schema elementFormDefault=\"qualified\" targetNamespace=\"" + Ns + "\">");
            foreach (string[] m in new[] { new[] { "GetSKDList", "DataSet", "dbName" }, new[] { "SetSKDTaxNO", "boolean", "single", "dbName" },
                                           new[] { "DelSKD", "boolean", "single", "dbName" }, new[] { "RedSKD", "boolean", "single", "dbName" } })
            {
                sb.Append("<s:element name=\"" + m[0] + "\"><s:complexType><s:sequence>");
                for (int i = 2; i < m.Length; i++) sb.Append("<s:element minOccurs=\"0\" maxOccurs=\"1\" name=\"" + m[i] + "\" type=\"s:string\" />");
                sb.Append("</s:sequence></s:complexType></s:element>");
                sb.Append("<s:element name=\"" + m[0] + "Response\"><s:complexType><s:sequence><s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"" + m[0] + "Result\" type=\"" + (m[1] == "boolean" ? "s:boolean" : "s:anyType") + "\" /></s:sequence></s:complexType></s:element>");
            }
            sb.Append("</s:schema></wsdl:types></wsdl:definitions>");
            return sb.ToString();
        }

        private static void Reply(HttpListenerContext ctx, int status, string body)
        {
            byte[] b = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 12371;
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipts.xml");
            ReceiptsService s = new ReceiptsService(seed);
            s.Start(port);
            Console.WriteLine("ReceiptsService (stand-in) on http://127.0.0.1:" + port + "/SKDService.asmx, seed " + seed);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
