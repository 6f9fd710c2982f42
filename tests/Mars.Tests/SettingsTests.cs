/*
 * Drives the password-change forms, the system-settings form and the main window's idle lock
 * through their private handlers, with ServerTest giving each test a fresh server and local
 * database. The constructor puts the screen-saver file where the forms read it (under
 * Application.StartupPath) and keeps .keep copies of three xml files in the working directory.
 * Dispose restores those files and removes what the constructor added, so each test starts from
 * the same files. Session builds a signed-in clerk and Login checks a password against the server.
 * For the lock tests, ScreenSaver rewrites the one screen entry, and IdleLockThenTry types
 * passwords into the lock screen from a timer while the idle check runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Util;
using Brivonor.Util.LockSys;
using Mars.BusiForms;
using Xunit;

namespace Mars.Tests
{
    /// <summary>
    /// Password change, system settings and the lock screen against the InvoiceServer stand-in (in this
    /// process) and a local database of their own. The screen-saver settings live in xml/Screensavers.xml
    /// beside the program (Application.StartupPath, here the test host's folder), so these tests put
    /// a copy there and take it away again.
    /// </summary>
    public class SettingsTests : ServerTest
    {
        /// <summary>
        /// The clerk code is Nsr followed by two more digits. Both go into Session and the seeded
        /// rows. The saved screen-saver entries carry Clerk in their attribute named nsrbm.
        /// </summary>
        private const string Nsr = "440300000000001", Clerk = "44030000000000101";
        /// <summary>
        /// This is the copy the forms read and write. The relative xml/Screensavers.xml is the one
        /// in the working directory that ServerTest sets, and the constructor copies it here.
        /// </summary>
        private readonly string screensavers = Path.Combine(Application.StartupPath, "xml/Screensavers.xml");
        /// <summary>
        /// True only when the constructor had to create the xml folder, so Dispose removes a folder
        /// it made and leaves an existing one alone.
        /// </summary>
        private readonly bool madeXmlFolder;

        public SettingsTests()
        {
            // Tested before CreateDirectory, which leaves the folder existing either way.
            madeXmlFolder = !Directory.Exists(Path.GetDirectoryName(screensavers));
            Directory.CreateDirectory(Path.GetDirectoryName(screensavers));
            // Overwrite is on, so a file left from an earlier run does not make File.Copy throw.
            File.Copy("xml/Screensavers.xml", screensavers, true);
            // The base constructor has already run, so these relative paths are in the output
            // folder. Dispose copies each .keep back over its file, undoing whatever the settings
            // form saved.
            File.Copy("xml/Screensavers.xml", "xml/Screensavers.xml.keep", true);
            File.Copy("xml/print.xml", "xml/print.xml.keep", true);
            File.Copy("xml/recordid.xml", "xml/recordid.xml.keep", true);
        }

        /// <summary>
        /// First stops the server and deletes its data file. Then it removes the StartupPath copy
        /// and the xml folder, if this instance made it and it is empty. Last, it restores the
        /// three working-directory files from their .keep copies and deletes those copies.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            File.Delete(screensavers);
            // Any() keeps a folder that holds other entries, even one this instance created.
            if (madeXmlFolder && !Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(screensavers)).Any())
                Directory.Delete(Path.GetDirectoryName(screensavers));
            foreach (string f in new[] { "xml/Screensavers.xml", "xml/print.xml", "xml/recordid.xml" })
            {
                File.Copy(f + ".keep", f, true);
                File.Delete(f + ".keep");
            }
        }

        /// <summary>
        /// A session for the seeded clerk. Its password 111111 is the one the server holds for
        /// Clerk at the start, and status is passed through unchanged.
        /// </summary>
        private static ClassUserInfo Session(int status)
        {
            return new ClassUserInfo { Nsrbm = Nsr, Kpy_ccode = Clerk, Kpy_cname = "张三", Kpy_pwd = "111111", status = status };
        }

        /// <summary>
        /// Sends request 55103 with the clerk's code and pwd and returns the server's retmsg. The
        /// password test reads "ok" as accepted and a reply starting "err" as refused. datacol
        /// names the two fields, and data pairs each name with its value.
        /// </summary>
        private static string Login(string pwd)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = "55103";
            bs.datacol = new[] { new[] { "as_userid" }, new[] { "as_pwd" } };
            bs.data = new[] { new[] { "as_userid", Clerk }, new[] { "as_pwd", pwd } };
            return new BussSend(Session(1)).MsgSend(ref bs, true).retmsg;
        }

        private static void Set(Control form, string box, string text)
        {
            ScreenHost.Field<Control>(form, box).Text = text;
        }

        [Fact]
        public void PasswordChangeFromTheMenuChangesItOnTheServerAndLocally()
        {
            // The local database is new for each test, so the clerk's row is inserted here for the
            // form to update. Afterwards its pwd must be the DES-encrypted new password.
            new OleDbHelper().RunSQL("insert into bm_wlfp_kpyxx (ccode, nsrbm, cname, cflag, pwd) values ('" + Clerk + "', '" + Nsr + "', '张三', '1', '111111')");
            ClassUserInfo session = Session(1);
            session.TabControlMain = new DevComponents.DotNetBar.TabControl();
            OpenFromTheMenu(session);
            // Single also checks that opening from the menu registered exactly one form in the
            // session.
            frmUpdatePwd form = (frmUpdatePwd)session.forms.Single();
            using (ScreenHost host = new ScreenHost(form))
            {
                // A wrong old password goes first: the form must refuse it, and the server's kpy
                // row must keep 111111.
                Set(form, "txtOldPWD", "999999");
                Set(form, "txtNewPWD", "abc12345");
                Set(form, "txtOKPWD", "abc12345");
                ScreenHost.Click(form, "btnConfirm_Click");
                Assert.Contains(host.Shown, s => s.Contains("【原密码】输入错误！"));
                // Query rows put one leading element before the selected columns, so [0][1] is the
                // first column of the first row.
                Assert.Equal("111111", server.Query("", "select pwd from kpy where ccode=@p0", Clerk)[0][1]);
                Set(form, "txtOldPWD", "111111");
                Set(form, "txtNewPWD", "abc12345");
                Set(form, "txtOKPWD", "abc12345");
                ScreenHost.Click(form, "btnConfirm_Click");
                Assert.Contains(host.Shown, s => s.Contains("密码修改成功！"));
            }

            // Success also updates the session's password, the local row (stored DES-encrypted)
            // and the server. There the old password is now refused and the new one accepted.
            Assert.Equal("abc12345", session.Kpy_pwd);
            Assert.Equal(StringUtility.ToDESCEncryption("abc12345"), new OleDbHelper().GetDataSet("select pwd from bm_wlfp_kpyxx where ccode='" + Clerk + "'").Tables[0].Rows[0][0]);
            Assert.StartsWith("err", Login("111111"));
            Assert.Equal("ok", Login("abc12345"));
        }

        /// <summary>
        /// Finds the menu row by its text and dlyh='1' and passes its name, text, type and url to
        /// LoadOrActiveControlOrForm, as a menu click would. Without such a row in xml/cd.xml, row
        /// is null and GetAttribute throws NullReferenceException.
        /// </summary>
        private static void OpenFromTheMenu(ClassUserInfo session)
        {
            // The menu row 系统维护/修改密码 of xml/cd.xml names the form; the menu opens it in a window of its own.
            XmlDocument cd = new XmlDocument();
            cd.Load("xml/cd.xml");
            XmlElement row = (XmlElement)cd.SelectSingleNode("//row[@text='修改密码' and @dlyh='1']");
            Brivonor.Bussiness.ClassTreeActive.LoadOrActiveControlOrForm(session, row.GetAttribute("name"), row.GetAttribute("text"), row.GetAttribute("type"), row.GetAttribute("url"));
        }

        [Fact]
        public void ServerRefusesAWrongOldPassword()
        {
            ClassUserInfo session = Session(1);
            // FormUpdatePwd also takes the code in txtCNSRBM, and its refusal text differs from
            // the menu form's.
            FormUpdatePwd form = new FormUpdatePwd(session);
            using (ScreenHost host = new ScreenHost(form))
            {
                Set(form, "txtCNSRBM", Nsr);
                Set(form, "txtOldPWD", "999999");
                Set(form, "txtNewPWD", "abc12345");
                Set(form, "txtOKPWD", "abc12345");
                ScreenHost.Click(form, "btnConfirm_Click");
                Assert.Contains(host.Shown, s => s.Contains("密码修改失败：原密码错误！"));
            }
            Assert.Equal("111111", server.Query("", "select pwd from kpy where ccode=@p0", Clerk)[0][1]);
        }

        private static frmSysSet Settings(ClassUserInfo session)
        {
            return new frmSysSet(session, null, new PrintDocument());
        }

        [Fact]
        public void ScreenSaverAndPrintSettingsAreSavedAndReadBack()
        {
            OleDbHelper dao = new OleDbHelper();
            // Invoice kind 53 and the clerk's assignment to it are seeded locally, so the form has
            // that kind to save print settings for. XmlControl("53") reads them back after saving.
            dao.RunSQL("insert into bm_wlfp_fpzl (fpzlbm, fpjc) values ('53', '通用机打发票')");
            dao.RunSQL("insert into wlfp_kpyhd (nsrbm, ccode, fpzlbm, bjbz, cflag) values ('" + Nsr + "', '" + Clerk + "', '53', '0', '0')");
            ClassUserInfo session = Session(1);
            frmSysSet form = Settings(session);
            using (ScreenHost host = new ScreenHost(form))
            {
                // input1 and input2 come back through getWidth and getHeight, so a negative value
                // (-1) must survive the round trip.
                Set(form, "input1", "2");
                Set(form, "input2", "-1");
                ScreenHost.Field<CheckBox>(form, "ckbScreen").Checked = true;
                Set(form, "txtSetTime", "5");
                // No screen password yet: the old one is the login password.
                Set(form, "txtoldpwd", "111111");
                Set(form, "txtSetPwd", "lock123");
                ScreenHost.Field<RadioButton>(form, "rdo1").Checked = true;
                ScreenHost.Click(form, "btnOK_Click");
                Assert.Contains(host.Shown, s => s.Contains("设置成功"));
            }

            XmlDocument saved = new XmlDocument();
            saved.Load(screensavers);
            // The entry is looked up by Clerk in its nsrbm attribute, and the four attribute
            // values are compared in the order of the names.
            XmlElement screen = (XmlElement)saved.SelectSingleNode("//Screensaves/screen[@nsrbm='" + Clerk + "']");
            Assert.Equal(new[] { "5", "lock123", "0", "1" }, new[] { "time", "pwd", "now", "isScreenUsed" }.Select(screen.GetAttribute));
            Assert.Equal(2, new XmlControl("53").getWidth());
            Assert.Equal(-1, new XmlControl("53").getHeight());

            // A new form reads the saved values: the old-password box now shows the screen
            // password, not the login one.
            form = Settings(session);
            using (new ScreenHost(form))
            {
                Assert.Equal("5", ScreenHost.Field<Control>(form, "txtSetTime").Text);
                Assert.Equal("lock123", ScreenHost.Field<Control>(form, "txtoldpwd").Text);
                Assert.True(ScreenHost.Field<CheckBox>(form, "ckbScreen").Checked);
                Assert.True(ScreenHost.Field<RadioButton>(form, "rdo1").Checked);
                Assert.Equal("2", ScreenHost.Field<Control>(form, "input1").Text);
            }
        }
            /// <summary>Sets the clerk's screen saver: on, locking after time idle minutes, with this password.</summary>
        private void ScreenSaver(string pwd, string time = "0")
        {
            XmlDocument x = new XmlDocument();
            x.Load(screensavers);
            XmlElement screen = x.CreateElement("screen");
            foreach (string[] a in new[] { new[] { "nsrbm", Clerk }, new[] { "time", time }, new[] { "pwd", pwd }, new[] { "now", "0" }, new[] { "isScreenUsed", "1" } })
                screen.SetAttribute(a[0], a[1]);
            // RemoveAll clears all children and attributes of Screensaves, so afterwards the file
            // holds just this clerk's entry. now is always 0 and isScreenUsed 1.
            x.SelectSingleNode("//Screensaves").RemoveAll();
            x.SelectSingleNode("//Screensaves").AppendChild(screen);
            x.Save(screensavers);
        }

        /// <summary>Lets the main window's idle check lock the screen and tries the passwords on the lock screen in turn: what each did.</summary>
        private static List<string> IdleLockThenTry(FormMain fm, params string[] passwords)
        {
            // said gets one line per password typed, in order; left holds the ones not tried yet.
            List<string> said = new List<string>();
            Queue<string> left = new Queue<string>(passwords);
            // A Windows Forms timer, so its ticks run on this thread and only while messages are
            // pumped.
            Timer typist = new Timer { Interval = 100 };
            typist.Tick += delegate
            {
                // Only a visible lock screen is answered; with none, or no passwords left, the
                // tick does nothing.
                frmLock lockScreen = Application.OpenForms.OfType<frmLock>().FirstOrDefault(f => f.Visible);
                if (lockScreen == null || left.Count == 0) return;
                string pwd = left.Dequeue();
                Func<Control, IEnumerable<Control>> all = null;
                // all is declared null first so the lambda can call itself. It lists each
                // descendant depth-first in Controls order, so First picks the first TextBox in
                // that order.
                all = c => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(all(k)));
                all(lockScreen).OfType<TextBox>().First().Text = pwd;
                ((Button)lockScreen.AcceptButton).PerformClick();
                // DialogResult, read right after the click, tells an unlock (OK) from a refusal.
                said.Add((lockScreen.DialogResult == DialogResult.OK ? "unlocked by " : "refused ") + pwd);
            };
            typist.Start();
            // The idle check is called directly, and the typist's ticks happen while that call
            // pumps messages for the lock screen. The call returns after an unlock, or at once
            // when no lock is due, leaving said empty.
            typeof(FormMain).GetMethod("appTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fm, new object[] { null, EventArgs.Empty });
            typist.Stop();
            return said;
        }

        /// <summary>A main window logged in (status 1, PIN 8888 in its login dialog) whose idle check can lock it.</summary>
        private static FormMain Lockable()
        {
            FormMain fm = new FormMain();
            GC.SuppressFinalize(fm);
            fm.Show();
            ((Timer)typeof(FormMain).GetField("timerstart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fm)).Stop();
            fm.selfInfo.Kpy_ccode = Clerk;
            fm.selfInfo.Kpy_pwd = "111111";
            fm.selfInfo.status = 1;
            FormLogin login = new FormLogin(fm.selfInfo);
            // The login dialog stored in the private field f carries PIN 8888, which the unlock
            // test expects to be the last fallback.
            login.pincode = "8888";
            typeof(FormMain).GetField("f", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fm, login);
            ScreenHost.Field<Label>(fm, "labelStatus").Text = "公司名称:深圳市示例商贸有限公司";
            LastInputTime.GetLastInputTime();
            System.Threading.Thread.Sleep(20);
            return fm;
        }

        [Fact]
        public void UnlockTakesTheScreenPasswordElseTheLoginPasswordElseThePin()
        {
            // Three rounds on one window. With a screen password, the login password is refused
            // and the screen password unlocks. With an empty one, the PIN is refused and the login
            // password unlocks. With status ZxFp, the login password is refused and the PIN
            // unlocks. ScreenSaver's default time 0 lets each round lock without waiting.
            FormMain fm = Lockable();
            ScreenSaver("lock123");
            Assert.Equal(new[] { "refused 111111", "unlocked by lock123" }, IdleLockThenTry(fm, "111111", "lock123"));
            Assert.True(fm.Visible);

            ScreenSaver("");
            Assert.Equal(new[] { "refused 8888", "unlocked by 111111" }, IdleLockThenTry(fm, "8888", "111111"));

            fm.selfInfo.status = ClassNumber.inFoStatus.ZxFp;
            Assert.Equal(new[] { "refused 111111", "unlocked by 8888" }, IdleLockThenTry(fm, "111111", "8888"));
        }

        [Fact]
        public void IdleLockComesAfterTheSavedMinutesAndAfterTenOnlyWhenNoneAreSaved()
        {
            FormMain fm = Lockable();
            // Eleven minutes without input: the idle clock put back.
            Stopwatch idle = (Stopwatch)typeof(LastInputTime).GetField("idle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Writes the Stopwatch's private elapsed ticks directly. 11 * 60 * Frequency raw ticks
            // is 660 seconds, eleven minutes, whatever the timer's resolution.
            typeof(Stopwatch).GetField("elapsed", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(idle, 11 * 60 * Stopwatch.Frequency);
            try
            {
                ScreenSaver("lock123", "30");
                // A saved 30 minutes is more than the 11 idle, so no lock comes and nothing is
                // typed. At 10 it locks, and with no time saved it locks as at 10. Only the first
                // password is used each time.
                Assert.Empty(IdleLockThenTry(fm, "lock123", "lock123"));
                ScreenSaver("lock123", "10");
                Assert.Equal(new[] { "unlocked by lock123" }, IdleLockThenTry(fm, "lock123", "lock123"));
                ScreenSaver("lock123", "");
                Assert.Equal(new[] { "unlocked by lock123" }, IdleLockThenTry(fm, "lock123", "lock123"));
            }
            finally
            {
                // idle is static and shared, so it is restarted even when an assertion fails;
                // otherwise later tests would see eleven idle minutes.
                idle.Restart();
            }
        }
            [Fact]
        public void BindingTabOpensTheServicesLoginPanelWhichKeepsTheAccountInUserXml()
        {
            // user.xml is restored in finally because the binding writes the account into it.
            File.Copy("xml/user.xml", "xml/user.xml.keep", true);
            try
            {
                frmSysSet form = Settings(Session(1));
                List<string> seen = new List<string>();
                Timer answer = new Timer { Interval = 100 };
                answer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        F_Login login = f as F_Login;
                        seen.Add(f.Text);
                        // Modal forms other than the login panel are closed with OK. seen grows on
                        // every tick, so the login panel is filled and clicked only on a first
                        // tick that finds it before any other form.
                        if (login == null) { f.DialogResult = DialogResult.OK; continue; }
                        if (seen.Count > 1) continue;
                        ScreenHost.Field<Control>(login, "txt_uname_6").Text = "wlbs-user";
                        ScreenHost.Field<Control>(login, "txt_pwd_6").Text = "wlbs-pwd";
                        // Clicked after the tick: Mono runs no tick of a timer while its last one is still running.
                        login.BeginInvoke(new Action(() => ScreenHost.Click(login, "btn_login_6_Click")));
                    }
                };
                answer.Start();
                // bd_click is given the btnwlbs button as sender and returns once the dialogs it
                // opens have closed.
                typeof(frmSysSet).GetMethod("bd_click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { ScreenHost.Field<Control>(form, "btnwlbs"), EventArgs.Empty });
                answer.Stop();

                Assert.Equal("帐号绑定", seen.First());
                XmlDocument user = new XmlDocument();
                user.Load("xml/user.xml");
                XmlElement wlbs = (XmlElement)user.SelectSingleNode("//user6");
                // The account typed into the panel is saved under user6, with dlfs 0.
                Assert.Equal(new[] { "0", "wlbs-user", "wlbs-pwd" }, new[] { "dlfs", "uname", "pword" }.Select(wlbs.GetAttribute));
            }
            finally
            {
                File.Copy("xml/user.xml.keep", "xml/user.xml", true);
                File.Delete("xml/user.xml.keep");
            }
        }

        [Fact]
        public void ReportHelperBindingKeepsTheAccountTheHelperStartsWith()
        {
            File.Copy("xml/user.xml", "xml/user.xml.keep", true);
            try
            {
                // Opened directly with "4", the panel writes the account into user4 of
                // xml/user.xml.
                F_Login login = new F_Login("4", "帐号绑定");
                using (ScreenHost host = new ScreenHost(login))
                {
                    ScreenHost.Field<Control>(login, "txt_uname_4").Text = "dzbb-user";
                    ScreenHost.Field<Control>(login, "txt_pwd_4").Text = "dzbb-pwd";
                    ScreenHost.Click(login, "btn_login_4_Click");
                    Assert.Contains(host.Shown, s => s.Contains("绑定成功!"));
                }
                XmlDocument user = new XmlDocument();
                user.Load("xml/user.xml");
                XmlElement dzbb = (XmlElement)user.SelectSingleNode("//user4");
                Assert.Equal(new[] { "dzbb-user", "dzbb-pwd" }, new[] { "uname", "pword" }.Select(dzbb.GetAttribute));
                // Bound: the helper is looked for ("2", not installed here) rather than refused as unbound ("1").
                Assert.Equal("2", DownLoadFile.ThreeSoftBiz.StartFams("", @"\dzbb", "fams", ""));
            }
            finally
            {
                File.Copy("xml/user.xml.keep", "xml/user.xml", true);
                File.Delete("xml/user.xml.keep");
            }
        }
    }
}
