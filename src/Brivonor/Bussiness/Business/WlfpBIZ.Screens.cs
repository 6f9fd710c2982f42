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
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// The members of WlfpBIZ that the issuing screens (UserControlKJGMFP, UserControlKJJP,
    /// frmtyjdfp) use: invoice codes and numbers from the clerk's stock, the lookups, templates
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
                    if (r.Length > 6 && r[0] == "as_return")
                    {
                        rows.Add(r);
                        codeKinds[r[2]] = r[1];
                    }
            return rows;
        }

        /// <summary>The kind (fpzlbm) of each invoice code seen in the clerk's stock.</summary>
        private static readonly Dictionary<string, string> codeKinds = new Dictionary<string, string>();

        private static string KindOf(string fpdm)
        {
            string kind;
            if (!codeKinds.TryGetValue(fpdm, out kind)) Ranges("%", "%", fpdm);
            return codeKinds.TryGetValue(fpdm, out kind) ? kind : "";
        }

        /// <summary>True (the screen closes) when the clerk holds no invoicing right (61751) on the kind of code fpdm.</summary>
        public static bool IsQX(string fpdm, SdhAuth sdhAuth)
        {
            return sdhAuth == null || sdhAuth.Is_fpzlbm == null || Array.IndexOf(sdhAuth.Is_fpzlbm, KindOf(fpdm)) < 0;
        }

        /// <summary>
        /// Whether the invoice fpdm/fphm of amount hjje must not be issued (type 0) or red-reversed
        /// (type 1) under the clerk's rights: true, after saying why, when it is over the limit of one
        /// invoice, over what is left of the month's amount, or when there is no right on its kind.
        /// </summary>
        public static bool IsHDQXCHbyStatus(string fpdm, string fphm, decimal hjje, ClassUserInfo selfInfo, DateTime now, List<ZS_TEMPWLFPXX> zmlist, int type)
        {
            string kind = KindOf(fpdm);
            SdhAuth auth = selfInfo.sdhAuth;
            decimal left = 0;
            bool found = false;
            for (int i = 0; auth != null && auth.Is_fpzlbm != null && i < auth.Is_fpzlbm.Length; i++)
                if (auth.Is_fpzlbm[i] == kind)
                {
                    found = true;
                    left += type == 1 ? auth.Id_kkfsje[i] : auth.Id_kkje[i];
                }
            if (!found)
            {
                MessageBox.Show("您没有该种发票的开票权限，请联系主管税务机关！");
                return true;
            }
            decimal limit;
            if (type == 0 && auth.Id_dzkpxe.TryGetValue(kind, out limit) && limit > 0 && Math.Abs(hjje) > limit)
            {
                MessageBox.Show("发票金额超过单张发票开票限额" + limit.ToString("0.00") + "元！");
                return true;
            }
            if (Math.Abs(hjje) > left)
            {
                MessageBox.Show((type == 1 ? "冲红金额超过本月可冲红金额" : "发票金额超过本月可开票金额") + left.ToString("0.00") + "元！");
                return true;
            }
            return false;
        }

        /// <summary>
        /// For a fixed-quota taxpayer (sdhbz "1"): adds what is left on sub-item zmdm of kind fpzlbm
        /// (Syxkje within the quota, Sycdeje over it) to list, once per sub-item.
        /// </summary>
        public static List<ZS_TEMPWLFPXX> IGetZMXX(string fpzlbm, string zmdm, SdhAuth sdhAuth, string sdhbz, decimal je, List<ZS_TEMPWLFPXX> list)
        {
            foreach (ZS_TEMPWLFPXX z in list)
                if (z.Zmdm == zmdm) return list;
            ZS_TEMPWLFPXX item = new ZS_TEMPWLFPXX { Zmdm = zmdm };
            for (int i = 0; sdhAuth != null && sdhAuth.Is_fpzlbm != null && i < sdhAuth.Is_fpzlbm.Length; i++)
                if (sdhAuth.Is_fpzlbm[i] == fpzlbm && sdhAuth.Is_zmdm[i] == zmdm)
                {
                    item.Syxkje += sdhAuth.Id_kkje[i];
                    item.Sycdeje += sdhAuth.Id_cdeye[i];
                }
            list.Add(item);
            return list;
        }

        /// <summary>The industry as the invoice keeps it (EXTPROP3): "[code]name", e.g. "[5200]批发和零售业".</summary>
        public static string SelectHYByHYMC(string hymc, ClassUserInfo selfInfo)
        {
            DataTable dt = Table("select HY_DM from bm_pm where NSRBM = ? and HY_MC = ?", selfInfo.Nsrbm, hymc);
            return "[" + (dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "") + "]" + hymc;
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

        /// <summary>The invoice kind (fpzlbm) of the screen name in the menu xml/cd.xml ("" when it has none).</summary>
        private static string KindOfScreen(string name)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load("xml/cd.xml");
            foreach (System.Xml.XmlNode n in doc.DocumentElement.SelectNodes("row"))
                if (n.Attributes["name"] != null && n.Attributes["name"].Value == name && n.Attributes["fpzlbm"] != null)
                    return n.Attributes["fpzlbm"].Value;
            return "";
        }

        /// <summary>The clerk's ranges of the screen's kind with numbers left: columns id, fp_dm, fpqh, fpzh, zjsyh (the last number used).</summary>
        public static DataTable SelectFPInfo(string ccode, string name)
        {
            DataTable dt = new DataTable();
            foreach (string col in new[] { "id", "fp_dm", "fpqh", "fpzh", "zjsyh" }) dt.Columns.Add(col);
            int id = 0;
            foreach (string[] r in Ranges(ccode, KindOfScreen(name), "%"))
                dt.Rows.Add((++id).ToString(), r[2], r[4], r[5], SetFPHMLength(decimal.Parse(r[6]) - 1));
            return dt;
        }

        /// <summary>Opens the issuing screen of the invoice kind named fplx (in the menu) in place of screen name.</summary>
        public static void SelectUserControl(ClassUserInfo selfInfo, string name, string fplx, string type)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load("xml/cd.xml");
            foreach (System.Xml.XmlNode kind in doc.DocumentElement.SelectNodes("row[@text='" + fplx.Replace("'", "") + "']"))
                foreach (System.Xml.XmlNode n in doc.DocumentElement.SelectNodes("row[@fid='" + kind.Attributes["id"].Value + "' and @type='1']"))
                {
                    if (n.Attributes["name"].Value == name) return;
                    ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, name);
                    ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, n.Attributes["name"].Value, n.Attributes["text"].Value, type, "");
                    return;
                }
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

        /// <summary>The taxpayer's items of industry hymc approved for the kind of code fpdm: columns mc, zmdm, PM_BM.</summary>
        public static DataTable IGetPMXX(string nsrbm, string ccode, string fpdm, string hymc, int year, int month, string sdhbz)
        {
            return Table("select MC as mc, ZMDM as zmdm, PM_BM from bm_pm where NSRBM = ? and HY_MC = ? and FPZLBM = ? order by PM_BM", nsrbm, hymc, KindOf(fpdm));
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

        /// <summary>What clerk ccode issued this month on kind fpzlbm, sub-item zmdm (local kprycqx.YKPZE; F12).</summary>
        public static decimal Ykpze(string ccode, string fpzlbm, string zmdm)
        {
            object v = Table("select sum(YKPZE) from kprycqx where CCODE = ? and FPZLBM = ? and ZMDM = ?", ccode, fpzlbm, zmdm).Rows[0][0];
            return v is DBNull ? 0 : Convert.ToDecimal(v);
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
