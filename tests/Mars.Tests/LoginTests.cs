using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity;
using Xunit;

namespace Mars.Tests
{
    /// <summary>
    /// FormMain's login chain against the InvoiceServer stand-in (in this process, on a free port)
    /// and a local database file of its own. A watcher thread answers the dialogs the chain opens and
    /// keeps what they said: a message box is closed, the login dialog gets retryPassword, the CA key's
    /// binding dialog bindAccount.
    /// </summary>
    public class LoginTests : IDisposable
    {
        private readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly InvoiceServer.InvoiceServer server;
        private readonly int port;
        private readonly List<string> dialogs = new List<string>();
        private volatile bool watching = true;
        private volatile string retryPassword;
        private volatile string bindAccount;
        private readonly Thread watcher;
        private readonly string servers;

        public LoginTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            DBClass.DataSource = Path.Combine(Path.GetTempPath(), "mars-" + Guid.NewGuid().ToString("N") + ".mdb");
            server = new InvoiceServer.InvoiceServer(dataFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql"));
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server.Listen(port);
            servers = File.ReadAllText("xml/data.xml");
            // The login dialog offers the servers of xml/data.xml: this test's server in place of the seeded port.
            File.WriteAllText("xml/data.xml", System.Text.RegularExpressions.Regex.Replace(servers, "port=\"\\d+\"", "port=\"" + port + "\""));
            watcher = new Thread(CloseDialogs) { IsBackground = true };
            watcher.Start();
        }

        public void Dispose()
        {
            watching = false;
            foreach (FormMain fm in Application.OpenForms.OfType<FormMain>().ToList())
            {
                if (fm.bstsvr != null) fm.bstsvr.Join();
                Brivonor.Bussiness.SystemMessage.Survey survey = (Brivonor.Bussiness.SystemMessage.Survey)typeof(FormMain).GetField("survey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fm);
                if (survey != null) survey.StopTimer();
            }
            server.Stop();
            File.Delete(dataFile);
            File.WriteAllText("xml/data.xml", servers);
        }

        private void CloseDialogs()
        {
            Type msgBox = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            while (watching)
            {
                Thread.Sleep(200);
                Form[] open;
                try { open = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { continue; }
                foreach (Form f in open)
                {
                    if (!f.Visible || !(f.GetType() == msgBox || f is FormLogin || f.Text == "绑定开票员")) continue;
                    lock (dialogs)
                        dialogs.Add(f.GetType() == msgBox ? (string)msgBox.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) : f is FormLogin ? "FormLogin" : f.Text);
                    FormLogin login = f as FormLogin;
                    if (f.Text == "绑定开票员") f.Invoke(new Action(() => { f.Controls.OfType<TextBox>().Single().Text = bindAccount; f.AcceptButton.PerformClick(); }));
                    else if (login == null) f.Invoke(new Action(f.Close));
                    else f.Invoke(new Action(() => { login.txt2.Text = retryPassword; login.AcceptButton.PerformClick(); }));
                }
            }
        }

        /// <summary>The main window as the program has it before the login: loaded (Load runs on the first Show), its start timer, which would open the login dialog, stopped.</summary>
        private FormMain Loaded()
        {
            FormMain fm = Unfinalized();
            fm.Show();
            ((System.Windows.Forms.Timer)typeof(FormMain).GetField("timerstart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fm)).Stop();
            // The user centre (FormMain_Load read xml/user_data.xml): this test's server too.
            ClassUserInfo.ServerIP_user = IPAddress.Loopback;
            ClassUserInfo.ServerPort_user = port;
            return fm;
        }

        /// <summary>A main window the finalizer leaves alone: its Dispose ends the process (Environment.Exit), as closing the program's main window does.</summary>
        private static FormMain Unfinalized()
        {
            FormMain fm = new FormMain();
            GC.SuppressFinalize(fm);
            return fm;
        }

        private void NewLogin(FormMain fm, string user, string pwd, int status = 1, string pin = "")
        {
            fm.selfInfo.status = status;
            typeof(FormMain).GetMethod("New_login", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(fm, new object[] { "本机-127.0.0.1-" + port, user, pwd, pin, true });
        }

        private static void Run(FormMain fm, string handler)
        {
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fm, new object[] { null, EventArgs.Empty });
        }

        private static void SetLoginDialog(FormMain fm, FormLogin login)
        {
            typeof(FormMain).GetField("f", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fm, login);
        }

        private void Publish(int id)
        {
            server.Execute("insert into xtxx (xtxxdm, xxxslx, xxbt, xxnr, xscs, xxyxqq, xxyxqz) values (@p0, '01', '通知', '消息', '1', '2000-01-01 00:00:00', '2099-12-31 23:59:59')", id);
        }

        [Fact]
        public void EachSystemMessageIsStoredOnceAndANewOneComesWithTheTimer()
        {
            Publish(9);
            FormMain fm = Loaded();
            FormLogin login = new FormLogin(fm.selfInfo);
            login.txt1.Text = "44030000000000101";
            SetLoginDialog(fm, login);
            retryPassword = "111111";
            // The start timer's tick: the login dialog, answered, then the system messages.
            Run(fm, "timerstart_Tick");
            System.Windows.Forms.Timer check = (System.Windows.Forms.Timer)typeof(FormMain).GetField("timerCheckOnlinState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fm);
            Assert.True(check.Enabled);
            Assert.Equal(600000, check.Interval);
            check.Stop();

            Run(fm, "timerCheckOnlinState_Tick");
            Publish(10);
            Run(fm, "timerCheckOnlinState_Tick");
            DataTable stored = new OleDbHelper().GetDataSet("select xtxxdm from wlfp_xtxxb order by xtxxdm").Tables[0];
            Assert.Equal(new[] { "9", "10" }, stored.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            // The id 77777 asks after: the highest stored one, not the greatest as text.
            Assert.Equal("10", ClientSysMsgDeal.GetUserMaxId(fm.selfInfo.Nsrbm, fm.selfInfo.Kpy_ccode));
        }

        /// <summary>A copy of the key stand-in's files (PIN 123456) that MARS_USBKEY points at.</summary>
        private static string KeyCopy()
        {
            string keyDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(keyDir);
            foreach (string k in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UsbKey")))
                File.Copy(k, Path.Combine(keyDir, Path.GetFileName(k)));
            Environment.SetEnvironmentVariable("MARS_USBKEY", keyDir);
            return keyDir;
        }

        /// <summary>Binds the open key to the clerk ccode: its permission file (87223) written on the key.</summary>
        private void BindKey(FormMain fm, string ccode)
        {
            ClassUserInfo.ServerIP = IPAddress.Loopback;
            ClassUserInfo.ServerPort = port;
            CaUtility.OpenDevice();
            CaUtility.Base_PinVerify("123456");
            BussStruct bs = new BussStruct { bussid = "87223", datacol = new[] { new[] { "as_userid" } }, data = new[] { new[] { "as_userid", ccode } } };
            BussStruct bound = new BussSend(fm.selfInfo).MsgSend(ref bs, true);
            Assert.Equal("", CaUtility.Base_UpdateAuthData(87223, bound.Init_retmsg, bound.Init_casign));
        }

        [Fact]
        public void YesInTheLoginWayChoiceLogsInOnlineAgain()
        {
            string keyDir = KeyCopy();
            try
            {
                FormMain fm = Loaded();
                // The key bound to the taxpayer's own clerk; a CA login online stores the login replies on it,
                // so an offline login would succeed too.
                BindKey(fm, "440300000000001");
                FormLogin login = new FormLogin(fm.selfInfo);
                login.rb_ca_online.Checked = true;
                login.fs = "本机-127.0.0.1-" + port;
                login.pincode = "123456";
                SetLoginDialog(fm, login);
                NewLogin(fm, "", "", 2, "123456");

                // 〖是〗 in 登录方式选择 (a CA online login that found no server) tries again with the dialog's choice.
                fm.ReadLogin(true, true);
                Assert.Equal(2, fm.selfInfo.status);
                Assert.Equal("深圳市示例商贸有限公司", fm.selfInfo.Nsr_nsrmc);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MARS_USBKEY", null);
                Directory.Delete(keyDir, true);
            }
        }

        [Fact]
        public void AKeyWhoseClerkIsNoLongerACaUserIsBoundAnewAndTheLoginAskedOnce()
        {
            string keyDir = KeyCopy();
            try
            {
                FormMain fm = Loaded();
                BindKey(fm, "44030000000000101");
                // The server changed the clerk's password and took his CA right: 55103 refuses the key's
                // password, 87223 answers 非法CA用户, and the user binds the taxpayer's own clerk instead.
                server.Execute("update kpy set pwd='999999', ca='0' where ccode='44030000000000101'");
                bindAccount = "440300000000001";
                FormLogin login = new FormLogin(fm.selfInfo);
                login.txt1.Text = "440300000000001";
                retryPassword = "123456";
                SetLoginDialog(fm, login);
                NewLogin(fm, "", "", 2, "123456");

                Assert.Equal(new[] { "绑定开票员", "纳税人信息更新成功,请重新登录!", "FormLogin" }, dialogs.Where(d => !d.StartsWith("系统缺少配置文件")).ToArray());
                Assert.Equal("管理员", fm.selfInfo.Kpy_cname);
                string auth = "";
                Assert.Equal("", CaUtility.Base_GetAuthData(87223, ref auth));
                Assert.Contains("440300000000001" + BussStruct.sep_col + "123456", auth);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MARS_USBKEY", null);
                Directory.Delete(keyDir, true);
            }
        }

        [Fact]
        public void SeededClerkLogsInFillsTheSessionAndTheMenuTree()
        {
            FormMain fm = Loaded();
            NewLogin(fm, "44030000000000101", "111111");

            // Only the message that Config.xml is missing beside the test host (Application.StartupPath).
            Assert.Equal(new[] { "系统缺少配置文件[Config.xml],请及时更新或重新安装!" }, dialogs);
            Assert.Equal("深圳市示例商贸有限公司", fm.selfInfo.Nsr_nsrmc);
            Assert.Equal("张三", fm.selfInfo.Kpy_cname);
            string[] held = fm.selfInfo.kpyhd.Select(k => k.FPZLBM).Distinct().OrderBy(k => k).ToArray();
            Assert.Contains("53", held);
            Assert.Contains("53", fm.selfInfo.sdhAuth.Is_fpzlbm);
            DataTable kinds = new OleDbHelper().GetDataSet("select fpzlbm from wlfp_kpyhd where ccode = '44030000000000101' order by fpzlbm").Tables[0];
            Assert.Equal(held, kinds.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            // The query screens list the taxpayer's kinds (nsrhcqx) to its clerk.
            DataTable listed = new Mars.BusiForms.QueryFpBIZ().GetFPZL(fm.selfInfo.Nsrbm).Tables[0];
            Assert.Equal(new[] { "51", "53", "5B" }, listed.Rows.Cast<DataRow>().Select(r => r["fpzlbm"].ToString()).OrderBy(k => k).ToArray());

            TreeNode root = fm.treeViewMain.Nodes[0];
            Assert.Equal("张三", root.Text);
            TreeNode tyjd = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "通用机打发票");
            Assert.Equal(new[] { "UserControlChTyjdfp", "UserControlBdtyjdfp" }, tyjd.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray());
            Assert.DoesNotContain(root.Nodes.Cast<TreeNode>(), n => n.Text == "开票权限分配");

            // The user centre's settings (10013) schedule the survey; its login (10017) gives the functions (the keys only to an account holder).
            Assert.Equal("1", fm.selfInfo.sys_brivonor_Var["survey"]);
            fm.bstsvr.Join();
            Assert.Equal("1", fm.selfInfo.bstsvr_login);
            Assert.Equal("25", fm.selfInfo.fun_tree);
        }

        [Fact]
        public void WrongPasswordSaysSoAndAsksAgain()
        {
            FormMain fm = Loaded();
            retryPassword = "111111";
            NewLogin(fm, "44030000000000101", "wrong");

            Assert.Equal(new[] { "登录处理失败：用户名或密码错误！", "FormLogin" }, dialogs.Take(2));
            Assert.Equal("张三", fm.selfInfo.Kpy_cname);
        }

        [Fact]
        public void MenuRowsFollowLoginKindInvoiceKindsIndustryAndFixedQuota()
        {
            FormMain fm = Unfinalized();
            ClassUserInfo s = fm.selfInfo;
            s.Nsrbm = "440300000000001";
            s.Kpy_ccode = "44030000000000101";
            s.Hy_dm = "190030";
            s.NewUser = "1";
            new OleDbHelper().RunSQL("insert into wlfp_kpyhd (nsrbm, ccode, fpzlbm, bjbz, cflag) values ('440300000000001', '44030000000000101', '50', '0', '0')");
            new OleDbHelper().RunSQL("insert into kprycqx (ccode, fpzlbm, hczs, hcsj, hcje, hcfsje, cdebsje, zmdm, ykpze, ychze) values ('44030000000000101', '51', 0, 0, 0, 0, 0, '01', 0, 0)");

            s.Sdhbz = "0";
            string[] rows = fm.GetDataTable_WP().Rows.Cast<DataRow>().Select(r => r["text"].ToString()).ToArray();
            // A clerk's rows only; of kind 50 only those of its industry; a new user's 51 rows are left out.
            Assert.Contains("保险业发票", rows);
            Assert.DoesNotContain("国际货运业发票", rows);
            Assert.DoesNotContain("卷式发票", rows);
            Assert.DoesNotContain("通用机打发票", rows);
            Assert.DoesNotContain("开票权限分配", rows);
            Assert.Contains("发票查询", rows);

            s.Sdhbz = "1";
            rows = fm.GetDataTable_WP().Rows.Cast<DataRow>().Select(r => r["text"].ToString()).ToArray();
            Assert.Contains("卷式发票", rows);
            Assert.Contains("保险业发票", rows);
        }
    }
}
