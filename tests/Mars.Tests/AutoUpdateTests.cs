/*
 * Runs AutoUpdate.exe under mono as a separate process and checks which files end up in its
 * program folder. The updater talks to an HttpListener on a free loopback port that serves files
 * from a temporary www folder. The constructor builds the layout: prog holds copies of
 * AutoUpdate.exe and log4net.dll and a Config.xml whose default project points at the listener's
 * /update/ path, and served is the folder for requests under /update/tp/launch/. Each test writes
 * a local and a served version list through VersionInfo, runs the updater, then reads the results
 * from disk. Dispose closes the listener, which ends ServeFiles, and removes the whole temporary
 * tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Mars.Tests
{
    /// <summary>AutoUpdate.exe run in a program folder of its own against a static file server on 127.0.0.1.</summary>
    public class AutoUpdateTests : IDisposable
    {
        /// <summary>
        /// A new GUID folder for each test instance, so no two tests share a program folder or a
        /// served folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string prog;
        private readonly string served;
        private readonly HttpListener http = new HttpListener();
        private readonly int port;

        public AutoUpdateTests()
        {
            prog = Path.Combine(root, "prog");
            // ServeFiles maps a request path onto the www folder, so files written here answer
            // requests for /update/tp/launch/<name>.
            served = Path.Combine(root, "www", "update", "tp", "launch");
            // tp/launch is created up front because three of the tests write the local
            // VersionInfo.xml into it; the fourth runs without one.
            Directory.CreateDirectory(Path.Combine(prog, "tp", "launch"));
            Directory.CreateDirectory(served);
            // The updater and log4net.dll are copied from the test output folder, so the updater
            // runs from prog rather than from the test binaries.
            foreach (string f in new[] { "AutoUpdate.exe", "log4net.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(prog, f));
            // Binding port 0 makes the system choose a free loopback port, and the listener is
            // stopped at once so HttpListener can take the same port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Points the default project, PID 1, at the local listener on the chosen port.
            File.WriteAllText(Path.Combine(prog, "Config.xml"),
                "<Projects DEFAULTID=\"1\"><Project PID=\"1\" UPDATEURL=\"http://127.0.0.1:" + port + "/update/\" /></Projects>");
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            // ServeFiles blocks in GetContext, so it runs on a background thread, which does not
            // keep the test process alive.
            new Thread(ServeFiles) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Closing the listener makes the blocked GetContext throw, which ends the ServeFiles
            // loop through its catch.
            http.Close();
            Directory.Delete(root, true);
        }

        /// <summary>Answers each GET with the file under www, or 404.</summary>
        private void ServeFiles()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext c = http.GetContext();
                    // The URL path is combined with the www folder after its leading slash is
                    // removed: /update/tp/launch/a.txt reads www/update/tp/launch/a.txt. A file
                    // that is not there gets status 404, which the last test uses to make a
                    // download fail.
                    string file = Path.Combine(root, "www", c.Request.Url.AbsolutePath.TrimStart('/'));
                    if (File.Exists(file))
                    {
                        byte[] body = File.ReadAllBytes(file);
                        c.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else c.Response.StatusCode = 404;
                    // Closing the response sends it, with an empty body for a 404.
                    c.Response.Close();
                }
            }
            catch (Exception)
            {
                // the listener was closed
            }
        }

        /// <summary>
        /// Builds a version list of a.txt and b.txt, both with relpath tp/launch/. Some tests
        /// compare this exact text with the file the updater leaves behind, so both sides must be
        /// built through this method.
        /// </summary>
        private static string VersionInfo(string aVersion, string bVersion)
        {
            return "<filesinfo><file name=\"a.txt\" version=\"" + aVersion + "\" relpath=\"tp/launch/\" />"
                + "<file name=\"b.txt\" version=\"" + bVersion + "\" relpath=\"tp/launch/\" /></filesinfo>";
        }

        private int RunAutoUpdate()
        {
            // The argument autoUpdate=true is passed to the updater, and its working folder is
            // prog, which holds Config.xml and the local files.
            ProcessStartInfo si = new ProcessStartInfo("mono", "AutoUpdate.exe autoUpdate=true");
            si.WorkingDirectory = prog;
            si.UseShellExecute = false;
            si.RedirectStandardOutput = true;
            // MONO_IOMAP=all makes mono match file paths without regard to case or separator
            // style.
            si.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(si))
            {
                // Standard output is drained before WaitForExit, because waiting first can hang
                // once the child fills the pipe buffer.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void OnlyTheFileWhoseVersionChangedIsDownloadedAndCopiedIn()
        {
            // The local and served lists differ only in a.txt's version (1.0 locally, 2.0 on the
            // server). The served b.txt has different content, so a b.txt still reading "b 1.0"
            // proves it was not fetched.
            File.WriteAllText(Path.Combine(prog, "tp", "launch", "VersionInfo.xml"), VersionInfo("1.0", "1.0"));
            File.WriteAllText(Path.Combine(prog, "a.txt"), "a 1.0");
            File.WriteAllText(Path.Combine(prog, "b.txt"), "b 1.0");
            File.WriteAllText(Path.Combine(served, "VersionInfo.xml"), VersionInfo("2.0", "1.0"));
            File.WriteAllText(Path.Combine(served, "a.txt"), "a 2.0");
            File.WriteAllText(Path.Combine(served, "b.txt"), "b from the server");

            // Exit code 0, a.txt replaced, b.txt untouched, and the local list now equal to the
            // served one.
            Assert.Equal(0, RunAutoUpdate());
            Assert.Equal("a 2.0", File.ReadAllText(Path.Combine(prog, "a.txt")));
            Assert.Equal("b 1.0", File.ReadAllText(Path.Combine(prog, "b.txt")));
            Assert.Equal(VersionInfo("2.0", "1.0"), File.ReadAllText(Path.Combine(prog, "tp", "launch", "VersionInfo.xml")));
        }

        [Fact]
        public void WithoutALocalListEveryFileIsDownloaded()
        {
            // There is no local VersionInfo.xml, so both served files are expected to be fetched
            // even though both are at version 1.0.
            File.WriteAllText(Path.Combine(served, "VersionInfo.xml"), VersionInfo("1.0", "1.0"));
            File.WriteAllText(Path.Combine(served, "a.txt"), "a 1.0");
            File.WriteAllText(Path.Combine(served, "b.txt"), "b 1.0");

            Assert.Equal(0, RunAutoUpdate());
            Assert.Equal("a 1.0", File.ReadAllText(Path.Combine(prog, "a.txt")));
            Assert.Equal("b 1.0", File.ReadAllText(Path.Combine(prog, "b.txt")));
        }

        [Fact]
        public void AnAttributeFileOfVersionOneFirstInTheServersListDownloadsEveryFile()
        {
            File.WriteAllText(Path.Combine(prog, "tp", "launch", "VersionInfo.xml"), VersionInfo("1.0", "1.0"));
            File.WriteAllText(Path.Combine(prog, "a.txt"), "a 1.0");
            File.WriteAllText(Path.Combine(prog, "b.txt"), "b 1.0");
            // An attr.xml entry of version 1 with an empty relpath is put first in the served
            // list. a.txt and b.txt keep version 1.0 on both sides, yet both are expected to come
            // back with the rebuilt content.
            File.WriteAllText(Path.Combine(served, "VersionInfo.xml"),
                VersionInfo("1.0", "1.0").Replace("<filesinfo>", "<filesinfo><file name=\"attr.xml\" version=\"1\" relpath=\"\" />"));
            File.WriteAllText(Path.Combine(served, "a.txt"), "a rebuilt");
            File.WriteAllText(Path.Combine(served, "b.txt"), "b rebuilt");

            Assert.Equal(0, RunAutoUpdate());
            Assert.Equal("a rebuilt", File.ReadAllText(Path.Combine(prog, "a.txt")));
            Assert.Equal("b rebuilt", File.ReadAllText(Path.Combine(prog, "b.txt")));
        }

        [Fact]
        public void AFileMissingOnTheServerFailsTheRunAndLeavesTheProgramFolder()
        {
            File.WriteAllText(Path.Combine(prog, "tp", "launch", "VersionInfo.xml"), VersionInfo("1.0", "1.0"));
            File.WriteAllText(Path.Combine(prog, "a.txt"), "a 1.0");
            // The served list raises a.txt to 2.0, but no a.txt is written to the served folder,
            // so its request gets 404.
            File.WriteAllText(Path.Combine(served, "VersionInfo.xml"), VersionInfo("2.0", "1.0"));

            // Exit code 1 marks the failed run. a.txt and the local list both keep their old
            // content.
            Assert.Equal(1, RunAutoUpdate());
            Assert.Equal("a 1.0", File.ReadAllText(Path.Combine(prog, "a.txt")));
            Assert.Equal(VersionInfo("1.0", "1.0"), File.ReadAllText(Path.Combine(prog, "tp", "launch", "VersionInfo.xml")));
        }
    }
}
