// Stand-in for the tax office's network-invoice server (and the user-centre server), which can't be had.
// mono InvoiceServer.exe [--port N] [--user-port N] [--biz-port N] [--http-port N] [--data file] [--seed file]
// The ports default to xml/data.xml's first server entry (12367 without it), xml/user_data.xml's
// UserlocalhostPort (12366 without it), port + 1 for .NET Remoting and 12370 for the user centre's web side.
using System;
using System.IO;
using System.Threading;
using System.Xml;

namespace InvoiceServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            int port = XmlPort("xml/data.xml", "server/*/@port", 12367);
            int userPort = XmlPort("xml/user_data.xml", "UserlocalhostPort", 12366);
            int bizPort = -1;
            int httpPort = 12370;
            string data = Path.Combine(dir, "InvoiceServer.db");
            string seed = Path.Combine(dir, "seed.sql");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = Convert.ToInt32(args[i + 1]); break;
                    case "--user-port": userPort = Convert.ToInt32(args[i + 1]); break;
                    case "--biz-port": bizPort = Convert.ToInt32(args[i + 1]); break;
                    case "--http-port": httpPort = Convert.ToInt32(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--seed": seed = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            if (bizPort < 0) bizPort = port + 1;
            InvoiceServer server = new InvoiceServer(data, seed);
            server.Listen(port);
            server.Listen(userPort);
            server.ListenRemoting(bizPort);
            server.ListenHttp(httpPort);
            Console.WriteLine("InvoiceServer (stand-in) on 127.0.0.1: network-invoice {0}, user centre {1}, remoting tcp://127.0.0.1:{2}/SZ.ServiceFactory, user-centre web http://127.0.0.1:{4}/, data {3}",
                port, userPort, bizPort, data, httpPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static int XmlPort(string file, string xpath, int fallback)
        {
            if (!File.Exists(file)) return fallback;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNode node = doc.DocumentElement.SelectSingleNode(xpath);
            return node == null ? fallback : Convert.ToInt32(node.InnerText);
        }
    }
}
