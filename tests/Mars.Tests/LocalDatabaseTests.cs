/*
 * Tests the Mars business classes end to end on a real local database. Each test seeds rows in one
 * of two ways: through the classes' own insert and download methods, or with raw SQL through dao.
 * It then reads the results back through the classes' select methods or direct queries. Server
 * replies are passed as string arrays built with Row, each row starting with a tag. Every test
 * gets a fresh data file, because xUnit creates a new instance per test and the constructor sets a
 * new path.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Brivonor.Communicate;
using Brivonor.Entity.Model;
using Brivonor.Entity.Model.Wlfp;
using Mars.Business;
using Mars.Business.BIZ;
using Xunit;

namespace Mars.Tests
{
    /// <summary>
    /// The BIZ classes on a local database file of their own (each test a new one, made from
    /// xml/wlfp.sql on first open). DBClass.DataSource is shared, so these tests run one by one.
    /// </summary>
    public class LocalDatabaseTests
    {
        /// <summary>
        /// Runs raw SQL for rows no business method inserts here, and reads back data or schema
        /// directly.
        /// </summary>
        private readonly OleDbHelper dao = new OleDbHelper();

        public LocalDatabaseTests()
        {
            // Relative paths the program opens, such as the xml folder, then resolve against the
            // test output folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The "N" format gives 32 hex digits without dashes, so each file name is unique and
            // no test sees another's rows.
            DBClass.DataSource = Path.Combine(Path.GetTempPath(), "mars-" + Guid.NewGuid().ToString("N") + ".mdb");
        }

        /// <summary>
        /// The params array comes back unchanged, so each reply row can be written as a flat
        /// argument list.
        /// </summary>
        private static string[] Row(params string[] values)
        {
            return values;
        }

        [Fact]
        public void NewClerkCodeFollowsTheHighestNumericSuffix()
        {
            KpyxxBIZ biz = new KpyxxBIZ();
            // With no clerks yet, the first code is the prefix plus "001".
            Assert.Equal("N1001", biz.GetCCODE("N1"));
            foreach (string code in new[] { "N1", "N199", "N1100", "N2300" })
            {
                // NSRBM is the code's first two characters, so N2300 belongs to taxpayer N2. That
                // leaves three N1 clerks, the highest suffix being 100.
                biz.InsertKpyxx(new bm_wlfp_kpyxx { CCODE = code, NSRBM = code.Substring(0, 2), CNAME = "张三", CFLAG = "1" });
            }
            // "99" sorts above "100" as text; MID(...)+0 orders them as numbers.
            Assert.Equal("N1101", biz.GetCCODE("N1"));
            Assert.Equal(3, biz.SelectKPYXX("N1").Rows.Count);
        }

        [Fact]
        public void DownloadedClerksReplaceTheTaxpayersOnesAndPasswordsAreKeptEncrypted()
        {
            KpyxxBIZ biz = new KpyxxBIZ();
            biz.InsertKpyxx(new bm_wlfp_kpyxx { CCODE = "N1009", NSRBM = "N1", CNAME = "old", CFLAG = "1" });
            string[][] data =
            {
                Row("as_return", "1"),
                Row("kpy", "N1001", "N1", "李四", "1", "secret", "123", "addr", "remark"),
                Row("kpy", "{[rowsep]}")
            };
            // The clerk N1009 inserted beforehand is gone afterwards, so the download replaces
            // rather than adds.
            Assert.Equal(2, biz.DownServerData_KPYXX(data, "N1"));
            Assert.Equal("", biz.SelectCnameByCcode("N1009"));
            Assert.Equal("李四", biz.SelectCnameByCcode("N1001"));
            // The downloaded password is stored DES-encrypted by StringUtility, not as sent.
            Assert.Equal(Brivonor.Util.StringUtility.ToDESCEncryption("secret"), biz.SelectKpyxxByCCODE("N1001").Rows[0]["PWD"]);

            // UpdatePWD's value reads back exactly as given, and the quote in it survives the SQL.
            Assert.Equal(1, biz.UpdatePWD("N1001", "x'y"));
            biz.SetStopKpyxx("N1001");
            DataRow row = biz.SelectKPYXX("N1").Rows[0];
            Assert.Equal("x'y", row["PWD"]);
            // SetStopKpyxx marks the clerk stopped by setting CFLAG to "0".
            Assert.Equal("0", row["CFLAG"]);
        }

        [Fact]
        public void OperatorQuotaIsReplacedForBothClerksAndResetOrDeleted()
        {
            InvoiceQuotaBiz biz = new InvoiceQuotaBiz();
            string[][] server =
            {
                Row("q", "N1", "51", "100", "24", "1000", "500", "0", "Z1", "20240501", "0", "0"),
                Row("q", "N1001", "53", "10", "24", "300", "100", "0", "Z1", "", "40", "10"),
                Row("q", "N1002", "40", "5", "24", "50", "0", "0", "Z1", "202405", "0", "0")
            };
            Assert.Equal(3, biz.LoadServerData(server, "N1"));
            DataTable own = biz.SelectTaxpayerQuotaByInvoiceType("51", "N1", "Z1");
            // The server's "20240501" text is stored as a real date.
            Assert.Equal(new DateTime(2024, 5, 1), (DateTime)own.Rows[0]["qxyf"]);

            // Types 51 and 53 go together: N1001's 53 row goes, the new rows come in, N1002 stays.
            string[][] reply =
            {
                Row("q", "N1", "51", "80", "24", "800", "500", "0", "Z1", "2024-05-01", "0", "0"),
                Row("q", "N1001", "51", "20", "24", "200", "0", "0", "Z1", "2024-05-01", "40", "10"),
                Row("q", " ", "51", "0", "0", "0", "0", "0", "Z1", "", "0", "0")
            };
            Assert.Equal(4, biz.ReplaceOperatorQuota(reply, "N1", "51", "N1", "N1001"));
            Assert.Equal(0, biz.selectqx("53", "N1001", "Z1"));
            Assert.Equal(1, biz.selectqx("51", "N1001", "Z1"));
            Assert.Equal(1, biz.selectqx("40", "N1002", "Z1"));
            Assert.Equal(100.0, Convert.ToDouble(biz.SelectQuotaTotals("51", "N1", "Z1").Rows[0][0]));

            // Not both zero: the row stays with its count 0 and its amounts set back.
            Assert.Equal(1, biz.DeleteKpyHcqx("N1001", "51", "Z1", "40", "10"));
            DataRow reset = biz.SelectOperatorQuotaByInvoiceType("51", "N1", "Z1", "N1001").Rows[0];
            // Joining the three columns checks them in one assert: the count is zeroed, and hcje
            // and hcfsje are 40 and 10 from the call's arguments.
            Assert.Equal("0 40 10", reset["hczs"] + " " + reset["hcje"] + " " + reset["hcfsje"]);
            // With both amounts zero the row is deleted rather than reset.
            Assert.Equal(1, biz.DeleteKpyHcqx("N1001", "51", "Z1", "0", "0"));
            Assert.Equal(0, biz.selectqx("51", "N1001", "Z1"));
        }

        [Fact]
        public void ClerkQuotaTopRowAndWhatIsLeftComeFromTheTables()
        {
            // The taxpayer's own limit for kind 40 (100 invoices, 1000 and 500), which
            // AcceptFpzsAndFpje subtracts the clerk's row from.
            dao.RunSQL("insert into nsrhcqx (nsrbm,fpzlbm,hczs,hcje,hcfsje) values ('N1','40',100,1000,500)");
            dao.RunSQL("insert into bm_wlfp_fpzl (fpzlbm,fpjc,fpqc) values ('40','建筑','建筑业发票')");
            YchandHcjeBIZ biz = new YchandHcjeBIZ();
            string[][] data =
            {
                Row("q", "N1001", "40", "30", "24", "300", "100", "0", "Z2", "", "0", "0"),
                Row("q", "N1001", "40", "20", "24", "200", "100", "0", "Z1", "20240601", "0", "0")
            };
            biz.LoadServerData(data, "N1");
            Assert.Equal("Z1", biz.SelectKpyHcqxByFpzl("40", "N1", "N1001").Rows[0]["zmdm"]);
            // Left for Z1: 100-20 invoices, 1000-200 and 500-100; 81 invoices are too many.
            Assert.Equal(1, biz.AcceptFpzsAndFpje("40", "Z1", 81, 800, 400));
            // 80 invoices, 800 and 400 exactly match what is left and are accepted (-1), so the
            // limits are inclusive.
            Assert.Equal(-1, biz.AcceptFpzsAndFpje("40", "Z1", 80, 800, 400));
            // GetFPZL lists the kind from nsrhcqx with the short name from bm_wlfp_fpzl.
            Assert.Equal("建筑", new Mars.BusiForms.QueryFpBIZ().GetFPZL("N1").Tables[0].Rows[0]["fpjc"]);
        }

        [Fact]
        public void CommonItemIsAddedFoundDisabledAndRemoved()
        {
            BusinessClassCyspmx biz = new BusinessClassCyspmx();
            // An empty table gives the first code, zero-padded to six digits.
            Assert.Equal("000001", biz.GetCODE());
            bm_wlfp_cyspmx item = new bm_wlfp_cyspmx { Code = "9", Nsrbm = "N1", Spmc = "钢管", Ggxh = "DN50", Dw = "米", Dj = 12.5M, Zk = 0M, Cflag = "1", Bz = " ", Pyzj = "GG" };
            biz.AddCyspmx(item);
            item.Code = "10";
            item.Spmc = "钢管弯头";
            biz.AddCyspmx(item);
            // CODE+0 orders as numbers, so "10" is the highest.
            Assert.Equal("000011", biz.GetCODE());
            Assert.Equal(12.5M, biz.SelectByCode("9").Dj);
            // Both rows match "钢管", so the name search also finds names that contain the text.
            Assert.Equal(2, biz.GetCyspmxByCname("钢管", "N1").Rows.Count);

            // Cflag "0" disables the item, hiding it from the name search while the row stays.
            biz.TingYong(new bm_wlfp_cyspmx { Code = "10", Cflag = "0" });
            Assert.Equal(1, biz.GetCyspmxByCname("钢管", "N1").Rows.Count);
            // Cflag "2" removes the row, so SelectByCode then returns null.
            biz.TingYong(new bm_wlfp_cyspmx { Code = "10", Cflag = "2" });
            Assert.Null(biz.SelectByCode("10"));
            Assert.Equal(1, biz.SelectAllCyspmx("N1").Rows.Count);
        }

        [Fact]
        public void ASyncWithAFailingStatementChangesNothing()
        {
            ArrayList sync = new ArrayList
            {
                "insert into bm_wlfp_cyspmx (code,nsrbm,spmc) values ('1','N1','a')",
                "insert into no_such_table values ('x')"
            };
            Assert.ThrowsAny<Exception>(() => new BusinessClassCyspmx().LoadServerData(sync, "N1"));
            // The first insert is gone too, so the whole list runs as one unit and is rolled back
            // on failure.
            Assert.Equal(0, new BusinessClassCyspmx().SelectAllCyspmx("N1").Rows.Count);
        }

        [Fact]
        public void AnErrorWidensTheTaxOfficeAndItemNameColumnsKeepingTheRows()
        {
            dao.RunSQL("insert into wlfp_fpmx_bdcja (fpdm,fphm,iserial,xmmc) values ('1','2',1,'项目')");
            string answer = new Brivonor.ErrMsg.ErrMsg().AnError(new Brivonor.Bussiness.Controls.ClassUserInfo { Gsdjzh = "91110000" });
            Assert.Equal(" ", answer);
            // Reading sqlite_master shows the local file is SQLite, despite its .mdb name.
            DataTable schema = dao.GetDataSet("select name, sql from sqlite_master where type='table' and name like 'wlfp_f%'").Tables[0];
            Assert.Equal(4, schema.Rows.Count);
            foreach (DataRow t in schema.Rows)
            {
                string sql = t["sql"].ToString();
                // Four tables match, and every one except wlfp_fpmx_zhty must carry a widened
                // column.
                Assert.True(t["name"].ToString() == "wlfp_fpmx_zhty" || sql.Contains("SWJGMC] varchar(200)") || sql.Contains("XMMC] varchar(150)"), sql);
            }
            // The row inserted before AnError is still there after the columns are widened.
            Assert.Equal("项目", dao.GetDataSet("select xmmc from wlfp_fpmx_bdcja where iserial=1").Tables[0].Rows[0][0]);
        }
    }
}
