/*
 * Drives the user-centre screens (registration, survey and app store) against an InvoiceServer
 * listening on the user-centre address inside the test process. The constructor sets only
 * ClassUserInfo.ServerIP_user and ServerPort_user, keeps the text of user.xml and recordid.xml,
 * and fills one session for the test. Dispose stops the server and writes the kept text back.
 * Private handlers are called through Call and controls read through Field. AnsweringMessageBoxes
 * closes the message boxes an action shows and records their text in messages for the asserts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Users;
using ClassLibrarySurveys;
using DevComponents.DotNetBar;
using UserControlPersonalApp;
using Xunit;

namespace Mars.Tests
{
    /// <summary>The user centre's screens against the InvoiceServer stand-in's user-centre listener, run in this process.</summary>
    public class UserCentreTests : IDisposable
    {
        private readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly InvoiceServer.InvoiceServer server;
        /// <summary>
        /// Maps each xml file the screens may rewrite to its original text; filled before any test
        /// code runs.
        /// </summary>
        private readonly Dictionary<string, string> kept = new Dictionary<string, string>();
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh session and an empty
        /// messages list.
        /// </summary>
        private readonly ClassUserInfo selfInfo = new ClassUserInfo();

        public UserCentreTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Read after the working directory is set, so the relative paths are in the output
            // folder.
            foreach (string f in new[] { "xml/user.xml", "xml/recordid.xml" }) kept[f] = File.ReadAllText(f);
            server = new InvoiceServer.InvoiceServer(dataFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql"));
            ClassUserInfo.ServerIP_user = IPAddress.Loopback;
            ClassUserInfo.ServerPort_user = FreePort();
            server.Listen(ClassUserInfo.ServerPort_user);
            // Nsrbm and Kpy_ccode share one value; the survey and order rows are later looked up
            // by it in nsrbm.
            selfInfo.Nsrbm = selfInfo.Kpy_ccode = "440300000000001";
            selfInfo.Kpy_pwd = "123456";
            selfInfo.Nsr_sxh = "1000001";
            selfInfo.Nsr_nsrmc = "深圳市示例商贸有限公司";
            selfInfo.Nsr_dz = "深圳市南山区示例路1号";
        }

        public void Dispose()
        {
            server.Stop();
            File.Delete(dataFile);
            foreach (KeyValuePair<string, string> f in kept) File.WriteAllText(f.Key, f.Value);
        }

        /// <summary>
        /// Binds port 0 so the system picks a free port, reads that port and releases it for the
        /// caller to listen on.
        /// </summary>
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Looks up only non-public instance fields of the object's runtime type. A private field
        /// declared on a base class is not found, and GetValue on the null result then throws
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Uses the same lookup for methods; more than one overload of the name makes GetMethod
        /// throw AmbiguousMatchException.
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Runs action with the message boxes it shows answered (closed) and their texts kept in messages.</summary>
        private void AnsweringMessageBoxes(Action action)
        {
            // Ticks come only while action pumps messages, as a shown message box does. Each tick
            // closes every open form whose type name is MessageBoxForm and keeps its private
            // msgbox_text.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
            };
            t.Start();
            // The timer is stopped even if action throws, so no later tick closes another test's
            // boxes.
            try { action(); }
            finally { t.Stop(); }
        }

        [Fact]
        public void RegistrationStoresTheAccountAndBindsIt()
        {
            Mars.BusiForms.UserControlZcyh form = new Mars.BusiForms.UserControlZcyh(selfInfo);
            // ServerIPs reports the loopback address the constructor set.
            Assert.Equal("127.0.0.1", Mars.BusiForms.UserControlZcyh.ServerIPs);
            Field<Control>(form, "txtMC").Text = "张三";
            Field<Control>(form, "txtPwd").Text = "abc123";
            Field<Control>(form, "txtQPwd").Text = "abc123";
            Field<Control>(form, "txtEmail").Text = "zs@example.com";
            Field<Control>(form, "txtMobile").Text = "13800000000";
            Field<Control>(form, "txtPwd_Question").Text = "你的小学班主任名字是？";
            Field<Control>(form, "txtPwd_answer").Text = "李老师";
            AnsweringMessageBoxes(() => Call(form, "btnzc_Click", form, EventArgs.Empty));

            // An empty messages list means the registration showed no message box.
            Assert.Empty(messages);
            // Query rows have one leading element before the selected columns, so [1] is bstid and
            // [2] nickname; the record file must keep the same bstid.
            List<string[]> rows = server.Query("", "select cast(bstid as text), nickname, email from uc_user where nsrbm='440300000000001'");
            Assert.Single(rows);
            Assert.Equal("张三", rows[0][2]);
            XmlDocument user = new XmlDocument();
            user.Load("xml/user.xml");
            Assert.Equal("yes", user.DocumentElement.SelectSingleNode("user1").Attributes["bind"].Value);
            XmlDocument record = new XmlDocument();
            record.Load("xml/recordid.xml");
            Assert.Equal(rows[0][1], record.DocumentElement.SelectSingleNode("bstid").Attributes["id"].Value);
            // After registering, the register button stays disabled.
            Assert.False(Field<ButtonX>(form, "btnzc").Enabled);
        }

        [Fact]
        public void RegistrationWithMismatchedPasswordsStoresNothing()
        {
            Mars.BusiForms.UserControlZcyh form = new Mars.BusiForms.UserControlZcyh(selfInfo);
            Field<Control>(form, "txtMC").Text = "张三";
            Field<Control>(form, "txtPwd").Text = "abc123";
            Field<Control>(form, "txtQPwd").Text = "abc124";
            Field<Control>(form, "txtEmail").Text = "zs@example.com";
            Call(form, "btnzc_Click", form, EventArgs.Empty);

            // A balloon says so and the confirm box is cleared for retyping.
            Balloon said = Application.OpenForms.OfType<Balloon>().Single();
            Assert.Equal("二次密码不相符!", said.Text);
            said.Close();
            Assert.Equal("", Field<Control>(form, "txtQPwd").Text);
            // No uc_user row on the server and the button still enabled show that nothing was
            // registered.
            Assert.Empty(server.Query("", "select 1 from uc_user"));
            Assert.True(Field<ButtonX>(form, "btnzc").Enabled);
        }

        /// <summary>
        /// Checks only the first RadioButton in the group's Controls order other than
        /// radioButton82. A group with no other radio button stays unchecked.
        /// </summary>
        private static void Check(GroupBox gb)
        {
            foreach (Control c in gb.Controls)
                if (c is RadioButton && c.Name != "radioButton82")
                {
                    ((RadioButton)c).Checked = true;
                    return;
                }
        }

        [Fact]
        public void SurveySubmitStoresTheAnswersAndRemovesTheLocalFile()
        {
            FormSurvey form = new FormSurvey(selfInfo);
            foreach (string gb in new[] { "gb1_1", "gb1_2", "gb21", "gb22", "gb23", "gb24", "gb25", "gb26", "gb31", "gb32", "gb33", "gb34" })
                Check(Field<GroupBox>(form, gb));
            Field<TextBox>(form, "txtSuggest").Text = "希望简化流程";
            // The local copy goes to the program's folder's xml/ (here the test host's folder).
            string xmlDir = Path.Combine(Application.StartupPath, "xml");
            // Set when this test creates the folder, so finally deletes it, with its contents,
            // only in that case.
            bool made = !Directory.Exists(xmlDir);
            Directory.CreateDirectory(xmlDir);
            try { AnsweringMessageBoxes(() => Call(form, "btnSubmit_Click", form, EventArgs.Empty)); }
            finally { if (made) Directory.Delete(xmlDir, true); }

            Assert.Contains("您成功提交调查信息，谢谢。", messages);
            // With the leading element, [1] is taxinfo, [2] fields and [3] answers. Ten answers
            // joined by '@' split into ten parts.
            List<string[]> rows = server.Query("", "select taxinfo, fields, answers from uc_survey where nsrbm='440300000000001'");
            Assert.Single(rows);
            Assert.EndsWith("@希望简化流程", rows[0][1]);
            Assert.Equal("2013年纳税服务情况调查问卷", rows[0][2]);
            Assert.Equal(10, rows[0][3].Split('@').Length);
            Assert.False(File.Exists(Application.StartupPath + @"\xml\survey440300000000001.xml"));
        }

        [Fact]
        public void AppCentrePurchaseIsAnsweredUnpaidUntilPaid()
        {
            // The pages are served over HTTP on a second free port, and the stored system
            // variables that name port 12370 are rewritten to this one.
            int http = FreePort();
            server.ListenHttp(http);
            server.Execute("update uc_sysvar set value=replace(value, ':12370/', @p0)", ":" + http + "/");
            string browser = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "browser");
            // The browser folder goes first on PATH and its IExplore.exe is made executable, so
            // the program's browser launch runs that file. MARS_BROWSER_LOG names the log that the
            // asserts read.
            Process.Start("chmod", "+x " + Path.Combine(browser, "IExplore.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", browser + ":" + Environment.GetEnvironmentVariable("PATH"));
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            Environment.SetEnvironmentVariable("MARS_BROWSER_LOG", log);
            // What the user centre's login (10017) gives the session: the keys and the member-service function.
            selfInfo.PayKey = "PAYKEY01";
            selfInfo.PublicKey = "PUBKEY01";
            selfInfo.memberGrade = "1";
            Function fun = new Function();
            fun.Function_id = "25";
            fun.Function_Name = "会员服务";
            fun.Is_enable = "1";
            fun.Open_Style = "1";
            selfInfo.function.Add(fun);

            UserControlAppStore store = new UserControlAppStore(selfInfo);
            Panel list = Field<Panel>(store, "panelMainUp");
            Assert.NotNull(list.Controls["ucas101"]);
            // btnxsp switches the list so that ucas103 is shown.
            Call(store, "btnxsp_Click", Field<Panel>(store, "panelTopUp").Controls["btnxsp"], EventArgs.Empty);
            ucAppStore service = (ucAppStore)list.Controls["ucas103"];
            Assert.Equal("100", service.FuncPrice);
            // Buying ucas103 shows no message box; the page opens in the browser instead.
            AnsweringMessageBoxes(() => Call(store, "ucas_BtnClick", service, EventArgs.Empty));
            Assert.Empty(messages);
            // Waits up to 100 × 100 ms, about ten seconds, for the page to be complete in the log;
            // if it never is, the next assert fails.
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains("</html>")); i++) Thread.Sleep(100);

            Assert.Contains("未支付", File.ReadAllText(log));
            List<string[]> orders = server.Query("", "select fnum, price, paid from uc_order where nsrbm='440300000000001'");
            Assert.Single(orders);
            // The leading element comes back empty; the order has fnum 103, price 100 and paid 0.
            Assert.Equal(new[] { "", "103", "100", "0" }, orders[0]);
            Assert.Null(new UserControlAppUse(selfInfo).Controls["涉税通·企业版"]);
            // Only after the server marks the order paid is the app listed under its name in the
            // app-use panel.
            server.SetPaid("440300000000001", "103");
            Assert.NotNull(new UserControlAppUse(selfInfo).Controls["涉税通·企业版"]);
            File.Delete(log);
        }
    }
}
