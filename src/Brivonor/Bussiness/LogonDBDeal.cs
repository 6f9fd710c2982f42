using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Entity.Model.Users;
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness
{
    /// <summary>
    /// Keeps what the login chain fetched in the local tables the screens read, and in the session.
    /// Each method returns "" or what went wrong. A reply's records are its rows "as_return" (or as
    /// named below), the values after the name; rows whose first value is BussStruct.rowSeperator or
    /// blank carry none.
    /// </summary>
    public class LogonDBDeal
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly OleDbHelper dao = new OleDbHelper();
        private ClassUserInfo selfInfo;
        private fm_waiting w_waiting;

        public LogonDBDeal(ClassUserInfo selfInfo, ref fm_waiting w_waiting)
        {
            this.selfInfo = selfInfo;
            this.w_waiting = w_waiting;
        }

        /// <summary>
        /// The clerk (bussid 55103) into bm_wlfp_kpyxx. kpyxx: swjgdm, swjgmc, nsrbm, nsr_sxh, nsrmc,
        /// "", nsr_sbh, lxdh, nsrzt, ccode, cname, pwd, the clerk's idcode and phone, swdjlx.
        /// </summary>
        public string SetKpyxx(string[] kpyxx)
        {
            return Run("保存开票员信息失败：", (conn, tran) =>
            {
                Exec(conn, tran, "delete from bm_wlfp_kpyxx where ccode = ?", kpyxx[9]);
                Exec(conn, tran, "insert into bm_wlfp_kpyxx (ccode, nsrbm, cname, cflag, pwd, idcode, rel_phone) values (?, ?, ?, '1', ?, ?, ?)",
                    kpyxx[9], kpyxx[2], kpyxx[10], kpyxx[11], kpyxx[12], kpyxx[13]);
            });
        }

        /// <summary>Invoice kinds and codes (bussid 57149): a row per code, fpzlbm, fpzlmc, fpdm, zmdm.</summary>
        public string SetFpzldm(BussStruct bs)
        {
            List<string[]> fp = Rows(bs, "as_return", 4);
            string ret = Run("保存发票种类信息失败：", (conn, tran) =>
            {
                HashSet<string> done = new HashSet<string>();
                foreach (string[] r in fp)
                {
                    if (!done.Add(r[1])) continue;
                    Exec(conn, tran, "delete from bm_wlfp_fpzl where fpzlbm = ?", r[1]);
                    Exec(conn, tran, "insert into bm_wlfp_fpzl (fpzlbm, fpjc, fpqc) values (?, ?, ?)", r[1], r[2], r[2]);
                }
            });
            if (ret != "") return ret;
            foreach (string[] r in fp)
            {
                selfInfo.fpzl[r[1]] = r[2];
                selfInfo.fpdm[r[3]] = r[1];
            }
            return "";
        }

        /// <summary>
        /// The invoice ranges the clerk may use (bussid 41161): a row per range, fpzlbm, fpdm, zmdm,
        /// qshm, zzhm, dqhm (the next number), lgrq. The kinds go to wlfp_kpyhd, the ranges to
        /// selfInfo.kpyhd (ZJSYH the last number used).
        /// </summary>
        public string SetFplgxx(BussStruct bs)
        {
            List<string[]> hd = Rows(bs, "as_return", 6);
            string ret = Run("保存发票领购信息失败：", (conn, tran) =>
            {
                Exec(conn, tran, "delete from wlfp_kpyhd where ccode = ?", selfInfo.Kpy_ccode);
                HashSet<string> done = new HashSet<string>();
                foreach (string[] r in hd)
                    if (done.Add(r[1]))
                        Exec(conn, tran, "insert into wlfp_kpyhd (nsrbm, ccode, fpzlbm, bjbz, cflag) values (?, ?, ?, '0', '0')",
                            selfInfo.Nsrbm, selfInfo.Kpy_ccode, r[1]);
            });
            if (ret != "") return ret;
            selfInfo.kpyhd = new List<wlfp_kpyhd>();
            foreach (string[] r in hd)
            {
                wlfp_kpyhd k = new wlfp_kpyhd();
                k.NSRBM = selfInfo.Nsrbm;
                k.CCODE = selfInfo.Kpy_ccode;
                k.FPZLBM = r[1];
                k.FP_DM = r[2];
                k.FPQH = r[4];
                k.FPZH = r[5];
                long next;
                k.ZJSYH = long.TryParse(r[6], out next) && next > 1 ? (next - 1).ToString().PadLeft(r[6].Length, '0') : "";
                k.BJBZ = "0";
                selfInfo.kpyhd.Add(k);
            }
            return "";
        }

        /// <summary>
        /// Cache and monthly quotas (bussid 51413): a row per clerk and kind, ccode, fpzlbm, hczs, hcsj,
        /// hcje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze, into kprycqx; the taxpayer's own account's
        /// rows are the taxpayer's quotas (nsrhcqx).
        /// </summary>
        public string SetHcqx(BussStruct bs, ClassUserInfo selfInfo)
        {
            List<string[]> kpy = Rows(bs, "as_return", 11);
            return Run("保存缓存权限信息失败：", (conn, tran) =>
            {
                Exec(conn, tran, "delete from nsrhcqx where nsrbm = ?", selfInfo.Nsrbm);
                Exec(conn, tran, "delete from kprycqx where ccode like ?", selfInfo.Nsrbm + "%");
                foreach (string[] r in kpy)
                {
                    Exec(conn, tran, "insert into kprycqx (ccode, fpzlbm, hczs, hcsj, hcje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        r[1], r[2], Num(r[3]), Num(r[4]), Num(r[5]), Num(r[6]), Num(r[7]), r[8], Date(r[9]), Num(r[10]), Num(r[11]));
                    if (r[1] == selfInfo.Nsrbm)
                        Exec(conn, tran, "insert into nsrhcqx (nsrbm, fpzlbm, hczs, hcje, hcfsje) values (?, ?, ?, ?, ?)",
                            selfInfo.Nsrbm, r[2], Num(r[3]), Num(r[5]), Num(r[6]));
                }
            });
        }

        /// <summary>The taxpayer's items (bussid 87037): a row per item, pmbm, pmmc, ggxh, dw, dj, sl, fpzlbm, zmdm, zm_mc, into bm_pm under the taxpayer's industry.</summary>
        public string SetPmxx(BussStruct bs, ClassUserInfo selfInfo)
        {
            List<string[]> pm = Rows(bs, "as_return", 2);
            return Run("保存品目信息失败：", (conn, tran) =>
            {
                Exec(conn, tran, "delete from bm_pm where nsrbm = ?", selfInfo.Nsrbm);
                foreach (string[] r in pm)
                    Exec(conn, tran, "insert into bm_pm (nsrbm, pm_bm, mc, hy_dm, hy_mc, fpzlbm, zmdm, zm_mc) values (?, ?, ?, ?, ?, ?, ?, ?)",
                        selfInfo.Nsrbm, r[1], r[2], selfInfo.Hy_dm, selfInfo.Hy_mc, r.Length > 9 ? r[7] : null, r.Length > 9 ? r[8] : null, r.Length > 9 ? r[9] : null);
            });
        }

        /// <summary>The taxpayer's real-estate projects (bussid 30001): rows "as_xmxx" xmbh, xmmc, xmdz into bm_bdcja_xm.</summary>
        public string SetXmxx(BussStruct bs, ClassUserInfo selfInfo)
        {
            List<string[]> xm = Rows(bs, "as_xmxx", 3);
            return Run("保存项目信息失败：", (conn, tran) =>
            {
                Exec(conn, tran, "delete from bm_bdcja_xm where nsrbm = ?", selfInfo.Nsrbm);
                foreach (string[] r in xm)
                    Exec(conn, tran, "insert into bm_bdcja_xm (nsrbm, xmbh, xmmc, xmdz) values (?, ?, ?, ?)", selfInfo.Nsrbm, r[1], r[2], r[3]);
            });
        }

        /// <summary>
        /// The functions the user centre enables (bussid 10017): rows "as_re_gnlb" function_id, name,
        /// url, is_enable, open_style; fun_tree lists their ids.
        /// </summary>
        public string SetFunction(BussStruct bs)
        {
            List<Function> list = new List<Function>();
            List<string> ids = new List<string>();
            foreach (string[] r in Rows(bs, "as_re_gnlb", 5))
            {
                Function f = new Function();
                f.Function_id = r[1];
                f.Function_Name = r[2];
                f.Function_url = r[3];
                f.Is_enable = r[4];
                f.Open_Style = r[5];
                list.Add(f);
                ids.Add(r[1]);
            }
            selfInfo.function = list;
            selfInfo.fun_tree = string.Join("|", ids.ToArray());
            return "";
        }

        /// <summary>Makes the table of common goods (bm_wlfp_cyspmx) when the local database lacks it.</summary>
        public string AddCYSPMXTable()
        {
            return AddTable("bm_wlfp_cyspmx", "create table bm_wlfp_cyspmx (CODE varchar(50), NSRBM varchar(50), SPMC varchar(100), GGXH varchar(50), DW varchar(20), DJ double, ZK double, CFLAG varchar(1), BZ varchar(200), PYZJ varchar(50))");
        }

        /// <summary>Makes the table of real-estate projects (bm_bdcja_xm) when the local database lacks it.</summary>
        public string AddBDCJAXMTable()
        {
            return AddTable("bm_bdcja_xm", "create table bm_bdcja_xm (NSRBM varchar(50), XMBH varchar(50), XMMC varchar(150), XMDZ varchar(200))");
        }

        /// <summary>Gives the clerks' quota table (kprycqx) the columns later versions added.</summary>
        public string AlterJCSXTable()
        {
            return AddColumns("kprycqx", new string[] { "CDEBSJE double", "ZMDM varchar(20)", "QXYF datetime", "YKPZE double", "YCHZE double" });
        }

        /// <summary>Gives the invoice line table (wlfp_fpmx_zhty) the item and over-quota columns later versions added.</summary>
        public string AlterFPMXTable()
        {
            return AddColumns("wlfp_fpmx_zhty", new string[] { "ZMDM varchar(20)", "CDEJE double" });
        }

        private string AddTable(string table, string createSql)
        {
            try
            {
                if (Columns(table) == null) dao.RunSQL(createSql);
                return "";
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return "建表" + table + "失败：" + ex.Message;
            }
        }

        private string AddColumns(string table, string[] columns)
        {
            try
            {
                DataColumnCollection have = Columns(table);
                if (have == null) return "本地数据库缺少表" + table;
                foreach (string c in columns)
                    if (!have.Contains(c.Split(' ')[0])) dao.RunSQL("alter table " + table + " add column " + c);
                return "";
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return "修改表" + table + "失败：" + ex.Message;
            }
        }

        /// <summary>The columns of table, or null when there is no such table.</summary>
        private DataColumnCollection Columns(string table)
        {
            try
            {
                return dao.GetDataSet("select * from " + table + " where 1 = 0").Tables[0].Columns;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The records named name with at least n values.</summary>
        private static List<string[]> Rows(BussStruct bs, string name, int n)
        {
            List<string[]> rows = new List<string[]>();
            if (bs != null && bs.data != null)
                foreach (string[] r in bs.data)
                    if (r.Length > n && r[0] == name && r[1] != BussStruct.rowSeperator && r[1].Trim() != "") rows.Add(r);
            return rows;
        }

        private static object Num(string s)
        {
            return string.IsNullOrWhiteSpace(s) ? (object)0 : decimal.Parse(s.Trim(), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>A date column's value: null when blank.</summary>
        private static object Date(string s)
        {
            return string.IsNullOrWhiteSpace(s) ? (object)DBNull.Value : s.Trim();
        }

        private string Run(string what, Action<OleDbConnection, OleDbTransaction> work)
        {
            try
            {
                using (OleDbConnection conn = DBClass.GetConnection())
                {
                    conn.Open();
                    OleDbTransaction tran = conn.BeginTransaction();
                    try
                    {
                        work(conn, tran);
                        tran.Commit();
                        return "";
                    }
                    catch
                    {
                        tran.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return what + ex.Message;
            }
        }

        private static void Exec(OleDbConnection conn, OleDbTransaction tran, string sql, params object[] values)
        {
            using (OleDbCommand cmd = new OleDbCommand(sql, conn, tran))
            {
                foreach (object v in values) cmd.Parameters.Add(new OleDbParameter("?", v ?? ""));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
