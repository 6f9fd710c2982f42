using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Brivonor.Bussiness.Controls;

namespace Mars.Tests
{
    /// <summary>The InvoiceServer stand-in in this process, on a free port that ClassUserInfo points at.</summary>
    public static class TestServer
    {
        public static InvoiceServer.InvoiceServer Start(string dataFile)
        {
            InvoiceServer.InvoiceServer server = new InvoiceServer.InvoiceServer(dataFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql"));
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            ClassUserInfo.ServerIP = IPAddress.Loopback;
            ClassUserInfo.ServerPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server.Listen(ClassUserInfo.ServerPort);
            return server;
        }
    }
}
