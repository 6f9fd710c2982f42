/*
 * Runs an InvoiceServer inside the test process on a loopback port, giving each test class its own
 * server, server data file and local database. Start binds port 0 to get a port the system reports
 * free, writes it into ClassUserInfo's static address fields, releases it and has the server
 * listen there. ServerTest's constructor calls Start after fixing the working directory. Dispose
 * stops the server and deletes its data file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;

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

    /// <summary>A test class on its own server stand-in and its own local database file.</summary>
    public abstract class ServerTest : IDisposable
    {
        protected readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        protected readonly InvoiceServer.InvoiceServer server;

        protected ServerTest()
        {
            // From here on, relative xml/ paths used by the program and the tests resolve against
            // the output folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            DBClass.DataSource = Path.Combine(Path.GetTempPath(), "mars-" + Guid.NewGuid().ToString("N") + ".mdb");
            server = TestServer.Start(dataFile);
        }

        public virtual void Dispose()
        {
            server.Stop();
            File.Delete(dataFile);
        }
    }
}
