// Stand-in for the user-centre server (ClassUserInfo.ServerIP_user, xml/user_data.xml) and its web
// side, which can't be had: accounts (10001), the user centre's login of the taxpayer (10017), its
// settings (10013), version reports (11111), surveys (10015), taxpayer problems (30002/30003), the
// app centre's lists (10019), and over HTTP the app files and packages and the billing page, which records each
// purchase as an unpaid order (only SetPaid, a test's own call, marks one paid).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using Brivonor.DbBank;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private HttpListener http;

        /// <summary>The folder the HTTP side serves files from (icons, app zips).</summary>
        public string FilesDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "userfiles");

        private void AddUserCentreHandlers()
        {
            Handlers["10001"] = Zcyh;
            Handlers["10013"] = BrivonorVar;
            Handlers["10015"] = Dcwj;
            Handlers["10017"] = BrivonorLogin;
            Handlers["11111"] = Bbxx;
            Handlers["30002"] = NsrProblem;
            Handlers["30003"] = NsrSync;
            Handlers["10019"] = PersonalApp;
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>10001 new account (nickname, pw, email, mobile, pw_q, pw_a, cr_d, cr_id, as_nsrbm, as_nsrpwd): [as_return, account id]; one account per taxpayer.</summary>
        private BussStruct Zcyh(BussStruct q)
        {
            if (Arg(q, "nickname").Trim() == "" || Arg(q, "pw") == "") return Err("昵称和密码不能为空");
            if (Query("", "select 1 from kpy where ccode=@p0 and pwd=@p1", Arg(q, "as_nsrbm"), Arg(q, "as_nsrpwd")).Count == 0)
                return Err("纳税人编码或密码错误");
            if (Query("", "select 1 from uc_user where nsrbm=@p0", Arg(q, "as_nsrbm")).Count > 0)
                return Err("该纳税人已注册宝税通帐号");
            Execute("insert into uc_user (nickname, pw, email, mobile, pw_q, pw_a, cr_d, cr_id, nsrbm) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                Arg(q, "nickname"), Arg(q, "pw"), Arg(q, "email"), Arg(q, "mobile"), Arg(q, "pw_q"), Arg(q, "pw_a"), Arg(q, "cr_d"), Arg(q, "cr_id"), Arg(q, "as_nsrbm"));
            return Ok(Query("as_return", "select cast(bstid as text) from uc_user where nsrbm=@p0", Arg(q, "as_nsrbm")));
        }

        /// <summary>
        /// 10013 settings (as_bllb, as_nsrbm): rows [as_return, name, value]; "survey" is "1" while the
        /// taxpayer has a survey to answer (none of its answers stored yet).
        /// </summary>
        private BussStruct BrivonorVar(BussStruct q)
        {
            List<string[]> rows = Query("as_return", "select name, value from uc_sysvar where bllb=@p0", Arg(q, "as_bllb"));
            bool answered = Query("", "select 1 from uc_survey where nsrbm=@p0", Arg(q, "as_nsrbm")).Count > 0;
            rows.Add(new string[] { "as_return", "survey", answered ? "0" : "1" });
            return Ok(rows);
        }

        /// <summary>10015 survey answers (as_TaxNo, as_TaxInfo, as_Fields, as_Titles, as_Answers, as_Suggests): stored, a later one replacing the earlier.</summary>
        private BussStruct Dcwj(BussStruct q)
        {
            if (Query("", "select 1 from nsr where nsrbm=@p0", Arg(q, "as_TaxNo")).Count == 0) return Err("纳税人不存在");
            if (Arg(q, "as_Answers") == "") return Err("调查问卷答案为空");
            Execute("delete from uc_survey where nsrbm=@p0 and fields=@p1", Arg(q, "as_TaxNo"), Arg(q, "as_Fields"));
            Execute("insert into uc_survey values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", Arg(q, "as_TaxNo"), Arg(q, "as_TaxInfo"),
                Arg(q, "as_Fields"), Arg(q, "as_Titles"), Arg(q, "as_Answers"), Arg(q, "as_Suggests"), Now());
            return Ok(new List<string[]> { new string[] { "as_return", "ok" } });
        }

        /// <summary>
        /// 10017 the user centre's login of the taxpayer (as_nsrbm, as_pw): [as_return, account id
        /// (" " none), PayKey, PublicKey, PayHttp, WjdcHttp, VersionDetails, update_statu], the
        /// as_re_xtbl settings [name, value], the as_re_gnlb functions [id, name, url, is_enable,
        /// open_style], the as_mess pictures [url, local path], then an end row.
        /// </summary>
        private BussStruct BrivonorLogin(BussStruct q)
        {
            string nsrbm = Arg(q, "as_nsrbm");
            if (Query("", "select 1 from kpy where ccode=@p0 and pwd=@p1", nsrbm, Arg(q, "as_pw")).Count == 0) return Err("纳税人编码或密码错误");
            List<string[]> user = Query("", "select cast(bstid as text) from uc_user where nsrbm=@p0", nsrbm);
            Dictionary<string, string> v = new Dictionary<string, string>();
            foreach (string[] r in Query("", "select name, value from uc_sysvar where bllb='01'")) v[r[1]] = r[2];
            List<string[]> rows = new List<string[]>();
            rows.Add(new string[] { "as_return", user.Count == 0 ? " " : user[0][1], v["PayKey"], v["PublicKey"], v["PayHttp"], v["WjdcHttp"], v["VersionDetails"], v["update_statu"] });
            rows.AddRange(Query("as_re_xtbl", "select name, value from uc_sysvar where bllb='00'"));
            rows.AddRange(Query("as_re_gnlb", "select id, name, url, is_enable, open_style from uc_func order by id"));
            rows.AddRange(Query("as_mess", "select ico_url, ico_path from uc_app"));
            rows.Add(new string[] { "as_return", BussStruct.rowSeperator });
            return Ok(rows);
        }

        /// <summary>11111 version report (as_guid, as_computer_mac, as_tax_number, as_tax_name, as_action_type, as_application_version): stored.</summary>
        private BussStruct Bbxx(BussStruct q)
        {
            Execute("insert into uc_version values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", Arg(q, "as_guid"), Arg(q, "as_computer_mac"),
                Arg(q, "as_tax_number"), Arg(q, "as_tax_name"), Arg(q, "as_action_type"), Arg(q, "as_application_version"), Now());
            return Ok(new List<string[]> { new string[] { "as_return", "ok" } });
        }

        /// <summary>30002 the taxpayer's problems (as_nsrbm): one row whose first field is the text shown.</summary>
        private BussStruct NsrProblem(BussStruct q)
        {
            List<string> text = new List<string>();
            foreach (string[] r in Query("", "select problem from uc_problem where nsrbm=@p0", Arg(q, "as_nsrbm"))) text.Add(r[1]);
            return Ok(new List<string[]> { new string[] { text.Count == 0 ? "暂无问题" : string.Join("\r\n", text.ToArray()) } });
        }

        /// <summary>30003 copies the taxpayer's base data (nsr) into its user-centre account; the first field is its name.</summary>
        private BussStruct NsrSync(BussStruct q)
        {
            List<string[]> nsr = Query("", "select nsrmc, dz, lxdh from nsr where nsrbm=@p0", Arg(q, "as_nsrbm"));
            if (nsr.Count == 0) return Err("纳税人不存在");
            Execute("update uc_user set nsrmc=@p1, dz=@p2, lxdh=@p3 where nsrbm=@p0", Arg(q, "as_nsrbm"), nsr[0][1], nsr[0][2], nsr[0][3]);
            return Ok(new List<string[]> { new string[] { nsr[0][1] } });
        }

        private const string AppColumns = "id, name, http_file, local_file, ico_url, ico_path, open_style, grade, html_url, introduce, exe_name, beta, beta_del, price, setup_name, check_setup";

        /// <summary>
        /// 10019 the app centre (as_level, as_nsrbm, as_type): [as_return, count], then the rows, each
        /// followed by a row separator. as_type 1 the taxpayer's apps (free or paid for), 2 the member
        /// grades [grade, name], 3 the functions of a grade, 4 the value-added services, 7 the
        /// purchase pages (grade, then function). App rows: [id, name, zip url, local folder, icon
        /// url, icon path, open style, grade, web url, introduction, exe name, version, old version,
        /// price, setup name, check setup].
        /// </summary>
        private BussStruct PersonalApp(BussStruct q)
        {
            List<string[]> items;
            switch (Arg(q, "as_type"))
            {
                case "1":
                    items = Query("as_return", "select " + AppColumns + " from uc_app a where a.price in ('', '0') or exists"
                        + " (select 1 from uc_order o where o.nsrbm=@p0 and o.paid='1' and (o.fnum=a.id or (o.level<>'' and o.level=a.grade))) order by id", Arg(q, "as_nsrbm"));
                    break;
                case "2": items = Query("as_return", "select grade, name from uc_grade order by grade"); break;
                case "3": items = Query("as_return", "select " + AppColumns + " from uc_app where grade=@p0 order by id", Arg(q, "as_level")); break;
                case "4": items = Query("as_return", "select " + AppColumns + " from uc_app where grade='' order by id"); break;
                case "7": items = Query("as_return", "select value from uc_sysvar where bllb='07' order by name"); break;
                default: return Err("未知的类型：" + Arg(q, "as_type"));
            }
            List<string[]> rows = new List<string[]> { new string[] { "as_return", items.Count.ToString() } };
            foreach (string[] r in items)
            {
                rows.Add(r);
                rows.Add(new string[] { "as_return", BussStruct.rowSeperator });
            }
            return Ok(rows);
        }

        /// <summary>Marks the taxpayer's orders of fnum (a function id, or a grade) paid: a test's own call; the billing page never does.</summary>
        public void SetPaid(string nsrbm, string fnum)
        {
            lock (db) Execute("update uc_order set paid='1' where nsrbm=@p0 and (fnum=@p1 or level=@p1)", nsrbm, fnum);
        }

        /// <summary>
        /// Serves http://127.0.0.1:port/: /pay (the billing page: bm, fnum, fprice or level, DES-encrypted
        /// with the PayKey, as the app centre sends them; records an unpaid order and says so), and the
        /// files of FilesDir (/images/..., /apps/...).
        /// </summary>
        public void ListenHttp(int port)
        {
            http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            Thread t = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = http.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => ServeHttp(c));
                    }
                }
                catch (Exception)
                {
                    // the listener was stopped
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void ServeHttp(HttpListenerContext c)
        {
            byte[] body;
            try
            {
                string path = c.Request.Url.AbsolutePath;
                if (path.StartsWith("/pay"))
                {
                    body = Encoding.UTF8.GetBytes(Pay(c.Request.QueryString));
                    c.Response.ContentType = "text/html; charset=utf-8";
                }
                else if (path.StartsWith("/apps/") && path.EndsWith(".zip"))
                {
                    body = AppPackage(path.Substring(6, path.Length - 10));
                    if (body == null) c.Response.StatusCode = 404;
                    body = body ?? new byte[0];
                }
                else
                {
                    string file = Path.GetFullPath(Path.Combine(FilesDir, path.TrimStart('/')));
                    if (!file.StartsWith(Path.GetFullPath(FilesDir)) || !File.Exists(file)) c.Response.StatusCode = 404;
                    body = c.Response.StatusCode == 404 ? new byte[0] : File.ReadAllBytes(file);
                }
            }
            catch (Exception ex)
            {
                c.Response.StatusCode = 500;
                body = Encoding.UTF8.GetBytes(ex.Message);
            }
            c.Response.ContentLength64 = body.Length;
            if (c.Request.HttpMethod != "HEAD") c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }

        /// <summary>
        /// The package of the app whose exe_name is exe: a zip holding local_file_beta/exe.exe, the
        /// stand-in program (ThirdPartyApp.exe beside this server); null when there is no such app.
        /// </summary>
        private byte[] AppPackage(string exe)
        {
            List<string[]> app;
            lock (db) app = Query("", "select local_file, beta from uc_app where exe_name=@p0 and exe_name<>''", exe);
            if (app.Count == 0) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    zip.CreateEntryFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ThirdPartyApp.exe"), app[0][1] + "_" + app[0][2] + "/" + exe + ".exe");
                return ms.ToArray();
            }
        }

        private string Pay(System.Collections.Specialized.NameValueCollection qs)
        {
            string key = Query("", "select value from uc_sysvar where bllb='01' and name='PayKey'")[0][1];
            Func<string, string> arg = n => qs[n] == null ? "" : DesEncry.DesCode(qs[n], key);
            string nsrbm = arg("bm");
            if (nsrbm == "" || Query("", "select 1 from nsr where nsrbm=@p0", nsrbm).Count == 0) return "<html><body>纳税人不存在</body></html>";
            lock (db)
                Execute("insert into uc_order values (@p0, @p1, @p2, @p3, '0', @p4)", nsrbm, arg("fnum"), arg("level"), arg("fprice"), Now());
            return "<html><body>订单已提交，未支付</body></html>";
        }

        private void StopHttp()
        {
            if (http != null) http.Close();
        }
    }
}
