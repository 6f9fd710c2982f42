using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// The members of WlfpBIZ that the issuing screens (047 UserControlKJGMFP, 048 UserControlKJJP,
    /// 013 frmtyjdfp) use: invoice codes and numbers from the clerk's stock, the lookups, templates
    /// and the input rules.
    /// </summary>
    public partial class WlfpBIZ
    {
        /// <summary>When true the screens show the messages of the exceptions they catch.</summary>
        public static bool AAA = false;

        /// <summary>The longest item detail a row takes.</summary>
        public static int PM_MaxLength = 40;

        /// <summary>The payee's identity type written into SKFZJLX: the taxpayer identification number.</summary>
        public static string SBH = "纳税人识别号";

        /// <summary>
        /// The clerk's ranges with numbers left (bussid 41161): rows as_return, fpzlbm, fpdm, zmdm,
        /// qshm, zzhm, dqhm (the next number), lgrq.
        /// </summary>
        private static List<string[]> Ranges(string ccode, string fpzlbm, string fpdm)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = "41161";
            bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpzldm" }, new string[] { "as_fpdm" }, new string[] { "as_bjbz" } };
            bs.data = new string[][] { new string[] { "as_userid", ccode }, new string[] { "as_fpzldm", fpzlbm }, new string[] { "as_fpdm", fpdm }, new string[] { "as_bjbz", "0" } };
            BussStruct ret = new BussSend(new ClassUserInfo()).MsgSend(ref bs, false);
            List<string[]> rows = new List<string[]>();
            if (ret.retmsg == "ok" && ret.data != null)
                foreach (string[] r in ret.data)
                    if (r.Length > 6 && r[0] == "as_return") rows.Add(r);
            return rows;
        }

        /// <summary>Fills cb with the codes of kind fpzlbm that have numbers left, the first selected; list gets the same codes.</summary>
        public static void ILoadFPDM(ArrayList list, string ccode, string fpzlbm, ComboBox cb, string name)
        {
            cb.Items.Clear();
            foreach (string[] r in Ranges(ccode, fpzlbm, "%"))
                if (!cb.Items.Contains(r[2]))
                {
                    cb.Items.Add(r[2]);
                    list.Add(r[2]);
                }
            if (cb.Items.Count > 0) cb.SelectedIndex = 0;
        }

        /// <summary>The next number of code fpdm into txt ("" when its ranges are used up).</summary>
        public static void ILoadFPHM(string ccode, string fpdm, TextBox txt)
        {
            List<string[]> rows = Ranges(ccode, "%", fpdm);
            txt.Text = rows.Count == 0 ? "" : rows[0][6];
        }

        /// <summary>An invoice number of eight digits: 12 gives "00000012".</summary>
        public static string SetFPHMLength(decimal fphm)
        {
            return decimal.Truncate(fphm).ToString().PadLeft(8, '0');
        }

        /// <summary>Lets through digits, one point with at most two decimals after it, and backspace.</summary>
        public static void SetXX(TextBox txt, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) { e.Handled = false; return; }
            if (e.KeyChar == '.')
            {
                e.Handled = txt.Text.Contains(".") && !txt.SelectedText.Contains(".");
                return;
            }
            if (e.KeyChar < '0' || e.KeyChar > '9') { e.Handled = true; return; }
            int point = txt.Text.IndexOf('.');
            e.Handled = point >= 0 && txt.SelectionLength == 0 && txt.SelectionStart > point && txt.Text.Length - point > 2;
        }

        public static bool IsNumeric(string s)
        {
            decimal d;
            return decimal.TryParse(s, out d);
        }

        /// <summary>Cuts the box's text to len bytes of the system code page (a Chinese character two).</summary>
        public static void InterceptionString(TextBox txt, int len)
        {
            Encoding gbk = Encoding.Default;
            string s = txt.Text;
            if (gbk.GetByteCount(s) <= len) return;
            while (s.Length > 0 && gbk.GetByteCount(s) > len) s = s.Substring(0, s.Length - 1);
            txt.Text = s;
            txt.SelectionStart = s.Length;
        }

        /// <summary>A remark fit for the message and the local SQL: no quotes, no column separator, no line breaks.</summary>
        public static string GSZFC(string s)
        {
            if (s == null) return "";
            return s.Replace(BussStruct.sep_col, " ").Replace("'", "’").Replace("\r", "").Replace("\n", " ");
        }

        /// <summary>
        /// The amount in capital words as the invoices print it: 1234.5 gives 壹仟贰佰叁拾肆圆伍角,
        /// 100 gives 壹佰圆整; "" for amounts of a trillion (一万亿) or more.
        /// </summary>
        public static string ToChineseMoney(decimal money)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "", "拾", "佰", "仟" };
            string[] groups = { "", "万", "亿" };
            string sign = money < 0 ? "负" : "";
            money = Math.Abs(Math.Round(money, 2));
            if (money >= 1000000000000M) return "";
            long yuan = (long)decimal.Truncate(money);
            int cents = (int)((money - yuan) * 100);
            StringBuilder sb = new StringBuilder();
            bool zero = false;   // a zero is owed before the next digit written
            for (int g = 2; g >= 0; g--)
            {
                long part = yuan / (long)Math.Pow(10000, g) % 10000;
                if (part == 0) { if (sb.Length > 0) zero = true; continue; }
                for (int u = 3; u >= 0; u--)
                {
                    int d = (int)(part / (long)Math.Pow(10, u) % 10);
                    if (d == 0) { if (sb.Length > 0) zero = true; continue; }
                    if (zero) sb.Append('零');
                    zero = false;
                    sb.Append(digits[d]).Append(units[u]);
                }
                sb.Append(groups[g]);
            }
            string s = sb.Length > 0 ? sb + "圆" : "";
            int jiao = cents / 10, fen = cents % 10;
            if (jiao == 0 && fen == 0) return sign + (s.Length == 0 ? "零圆" : s) + "整";
            if (jiao > 0) s += digits[jiao] + "角";
            else if (s.Length > 0) s += "零";
            if (fen > 0) s += digits[fen] + "分";
            return sign + s;
        }

        /// <summary>The industries (HY_MC) of the taxpayer's items into cb.</summary>
        public static void ILoadHYFL(string nsrbm, string fpzlbm, ComboBox cb)
        {
            cb.Items.Clear();
            foreach (DataRow r in Table("select distinct HY_MC from bm_pm where NSRBM = ? order by HY_MC", nsrbm).Rows)
                if (r[0].ToString().Trim() != "") cb.Items.Add(r[0].ToString());
        }

        /// <summary>The payers invoiced before whose name holds text: columns cname, type, lc_no.</summary>
        public static DataTable IGetWLDW(string nsrbm, string text)
        {
            return Table("select distinct FKFMC as cname, FKFZJLX as type, FKFZJHM as lc_no from wlfp_fpk_zhty where NSRBM = ? and FKFMC like ? order by FKFMC",
                nsrbm, "%" + text.Trim() + "%");
        }

        /// <summary>The taxpayer's items of industry hymc: columns mc, zmdm, PM_BM.</summary>
        public static DataTable IGetPMXX(string nsrbm, string ccode, string fpdm, string hymc, int year, int month, string sdhbz)
        {
            return Table("select MC as mc, ZMDM as zmdm, PM_BM from bm_pm where NSRBM = ? and HY_MC = ? order by PM_BM", nsrbm, hymc);
        }

        /// <summary>The templates the clerk made on code fpdm: columns FPDM, FPHM, MBMC.</summary>
        public static DataTable SelectMyMBByCodeAndZlbm(string ccode, string fpdm)
        {
            return Table("select FPDM, FPHM, MBMC from wlfp_mb where CCODE = ? and FPDM = ? order by MBMC", ccode, fpdm);
        }

        /// <summary>The templates anyone of the taxpayer made on code fpdm: columns FPDM, FPHM, MBMC.</summary>
        public static DataTable SelectAllMBByCodeAndZlbm(string nsrbm, string fpdm)
        {
            return Table("select FPDM, FPHM, MBMC from wlfp_mb where NSRBM = ? and FPDM = ? order by MBMC", nsrbm, fpdm);
        }

        /// <summary>Makes the issued invoice fpdm/fphm a template named mbmc; the rows written.</summary>
        public static int InsertMB(string fpdm, string fphm, string mbmc, string ccode, string nsrbm)
        {
            return Run("insert into wlfp_mb (FPDM, FPHM, MBMC, CCODE, NSRBM) values (?, ?, ?, ?, ?)", fpdm, fphm, mbmc, ccode, nsrbm);
        }

        /// <summary>Deletes the clerk's own template on invoice fpdm/fphm; the rows deleted (0 when it is someone else's).</summary>
        public static int DeleteMB(string fpdm, string fphm, string ccode)
        {
            return Run("delete from wlfp_mb where FPDM = ? and FPHM = ? and CCODE = ?", fpdm, fphm, ccode);
        }

        /// <summary>The head of the template's invoice (the local wlfp_fpk_zhty row).</summary>
        public static DataTable SelectMB(string fpdm, string fphm)
        {
            return Table("select * from wlfp_fpk_zhty where FPDM = ? and FPHM = ?", fpdm, fphm);
        }

        /// <summary>The items of the template's invoice, in row order.</summary>
        public static DataTable SelectMBMX(string fpdm, string fphm)
        {
            return Table("select * from wlfp_fpmx_zhty where FPDM = ? and FPHM = ? order by ISERIAL", fpdm, fphm);
        }

        private static DataTable Table(string sql, params object[] args)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection conn = DBClass.GetConnection())
            using (OleDbDataAdapter sda = new OleDbDataAdapter(Command(sql, conn, args)))
                sda.Fill(dt);
            return dt;
        }

        private static int Run(string sql, params object[] args)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                using (OleDbCommand cmd = Command(sql, conn, args)) return cmd.ExecuteNonQuery();
            }
        }

        private static OleDbCommand Command(string sql, OleDbConnection conn, object[] args)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            foreach (object a in args) cmd.Parameters.Add(new OleDbParameter("?", a ?? DBNull.Value));
            return cmd;
        }
    }
}
