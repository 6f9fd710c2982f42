using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// The red-reverse (冲红) screens' helpers. A reversal is a new invoice (FPZT 1) of negative total whose
    /// EXTPROP1/EXTPROP2 name the original's number and code; an original is reversed once one exists.
    /// </summary>
    public partial class ZfChBIZ
    {
        private const string NotReversed = " and HJJE > 0 and not exists (select 1 from {0} r where r.EXTPROP2 = {0}.FPDM and r.EXTPROP1 = {0}.FPHM and r.HJJE < 0)";

        /// <summary>The numbers (column fphm) of code fpdm that clerk ccode issued in the month time ("yyyy-M%") and has not reversed.</summary>
        public DataTable select_CHZHTYFPHM(string fpdm, string nsrbm, string ccode, string time)
        {
            return ZfQuery("select FPHM as fphm from wlfp_fpk_zhty where FPDM = ? and NSRBM = ? and USERID = ? and FPZT = '1' and KPRQ like ?"
                + string.Format(NotReversed, "wlfp_fpk_zhty") + " order by FPHM", fpdm, nsrbm, ccode, ChMonth(time));
        }

        /// <summary>select_CHZHTYFPHM of the industry hymc ("[code]name", as EXTPROP3 keeps it) only.</summary>
        public DataTable select_CHZHTYFPHM(string fpdm, string nsrbm, string ccode, string time, string hymc)
        {
            return ZfQuery("select FPHM as fphm from wlfp_fpk_zhty where FPDM = ? and NSRBM = ? and USERID = ? and FPZT = '1' and KPRQ like ? and EXTPROP3 = ?"
                + string.Format(NotReversed, "wlfp_fpk_zhty") + " order by FPHM", fpdm, nsrbm, ccode, ChMonth(time), hymc);
        }

        /// <summary>select_CHZHTYFPHM for real-estate sale and construction invoices.</summary>
        public DataTable select_CHBDCJAFPHM(string fpdm, string nsrbm, string ccode, string time)
        {
            return ZfQuery("select FPHM as fphm from wlfp_fpk_bdcja where FPDM = ? and NSRBM = ? and USERID = ? and FPZT = '1' and KPRQ like ?"
                + string.Format(NotReversed, "wlfp_fpk_bdcja") + " order by FPHM", fpdm, nsrbm, ccode, ChMonth(time));
        }

        /// <summary>The next unused number of code fpdm in the clerk's stock (bussid 41161), "" when it is used up.</summary>
        public string select_CHFPHM(string ccode, string fpdm)
        {
            List<string[]> r = ChRanges(ccode, fpdm);
            return r.Count == 0 ? "" : r[0][6];
        }

        /// <summary>
        /// Whether the original fpdm-fphm may be reversed: 1 when it is an invoice issued this month, not void,
        /// not red and not yet reversed. Else, after saying why: 0 no local record, 2 void, 3 a red invoice,
        /// 4 already reversed, 5 of an earlier month.
        /// </summary>
        public int YZ_CH_TISHI(string a, string b, string fpdm, string fphm, ClassUserInfo selfInfo, string name, string fpzlbm, int type, int op)
        {
            string t = ZfHead(fpzlbm);
            DataTable d = ZfQuery("select FPZT, HJJE, KPRQ, (select count(*) from " + t + " r where r.EXTPROP2 = " + t + ".FPDM and r.EXTPROP1 = " + t + ".FPHM and r.HJJE < 0) as CHS from "
                + t + " where FPDM = ? and FPHM = ? and NSRBM = ?", fpdm, fphm, selfInfo.Nsrbm);
            if (d.Rows.Count == 0)
            {
                MessageBox.Show("本地没有发票" + fpdm + "-" + fphm + "的开具记录，不能冲红！");
                return 0;
            }
            DataRow r = d.Rows[0];
            if (r["FPZT"].ToString() != "1")
            {
                MessageBox.Show("该发票已作废，不能冲红！");
                return 2;
            }
            if (r["HJJE"] != DBNull.Value && Convert.ToDecimal(r["HJJE"]) < 0)
            {
                MessageBox.Show("该发票为红字发票，不能冲红！");
                return 3;
            }
            if (Convert.ToInt32(r["CHS"]) > 0)
            {
                MessageBox.Show("该发票已冲红，不能重复冲红！");
                return 4;
            }
            DateTime kprq = r["KPRQ"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["KPRQ"], CultureInfo.InvariantCulture);
            if (kprq.Year != Sys_Timer.CurTime.Year || kprq.Month != Sys_Timer.CurTime.Month)
            {
                MessageBox.Show("只能冲红本月开具的发票！");
                return 5;
            }
            return 1;
        }

        /// <summary>1 when the new invoice's code is chosen and its number has eight digits, else 0 after saying what is wrong.</summary>
        public int YZ_CHFPGS(string fpdm, string fphm, string name, string fpzlbm, int type)
        {
            return YZ_FPGS(fpdm, fphm, name, fpzlbm, type);
        }

        /// <summary>
        /// 0 when the new number fpdm-fphm is unused and in the clerk's stock and the clerk confirms that the
        /// paper invoice in the printer carries it; else, after saying why, 1 used already, 2 not in stock,
        /// 3 not confirmed.
        /// </summary>
        public int YZ_CH_FPHMTISHI(string fpdm, string fphm, ClassUserInfo selfInfo, string name, string fpzlbm, int op)
        {
            string t = ZfHead(fpzlbm);
            if (ZfQuery("select 1 from " + t + " where FPDM = ? and FPHM = ?", fpdm, fphm).Rows.Count > 0)
            {
                MessageBox.Show("发票" + fpdm + "-" + fphm + "已使用，请重新输入发票号码！");
                return 1;
            }
            long hm = long.Parse(fphm);
            bool inStock = false;
            foreach (string[] r in ChRanges(selfInfo.Kpy_ccode, fpdm))
                if (long.Parse(r[6]) <= hm && hm <= long.Parse(r[5])) inStock = true;
            if (!inStock)
            {
                MessageBox.Show("发票" + fpdm + "-" + fphm + "不在您可用的发票号段内！");
                return 2;
            }
            if (MessageBox.Show("请确认打印机中的纸质发票代码为" + fpdm + "、号码为" + fphm + "！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return 3;
            return 0;
        }

        /// <summary>1 when the original's total fits the negative amount fsje still allowed on its kind, else 0 after saying so.</summary>
        public int YZ_KCHFSJE(wlfp_fpk_zhty fpk, decimal fsje)
        {
            return ChAllowance(fpk.HJJE, fsje);
        }

        /// <summary>YZ_KCHFSJE for real-estate sale and construction invoices.</summary>
        public int YZ_KCHFSJE_Bdcja(wlfp_fpk_bdcja bdcja, decimal fsje)
        {
            return ChAllowance(bdcja.HJJE, fsje);
        }

        private static int ChAllowance(decimal hjje, decimal fsje)
        {
            if (Math.Abs(hjje) > fsje)
            {
                MessageBox.Show("冲红金额" + Math.Abs(hjje).ToString("0.00") + "超过可开负数金额" + fsje.ToString("0.00") + "，不能冲红！");
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Stores the reversal the server accepted (InsertTyjdfp type 0): the head as it was sent, its lines
        /// with negative amounts, and its total in the clerk's month reversed amount (YCHZE).
        /// </summary>
        private int ChInsertTyjdfp(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
        {
            List<Pmxx> lines = new List<Pmxx>();
            foreach (wlfp_fpmx_zhty m in list ?? new List<wlfp_fpmx_zhty>())
                lines.Add(new Pmxx { Iserial = m.ISERIAL, Pmmc = m.XMMC, Pmdm = m.XMBH, Jsxm = m.JSXM, Bdclph = m.BDCLPH, Number = m.MJ, Price = m.DJ,
                    Kxxz = m.KXXZ, Je = -Math.Abs(m.JE), EXTPROP1 = m.EXTPROP1.ToString(CultureInfo.InvariantCulture), Zmdm = m.ZMDM, Cdeje = -Math.Abs(m.CDEJE) });
            int n = BdBIZ.KjZhtyfp(fpk, lines, fpk.USERID);
            if (n > -1) ChBook(fpk.USERID, fpk.FPZLBM, fpk.HJJE);
            return n;
        }

        /// <summary>ChInsertTyjdfp for real-estate sale and construction invoices.</summary>
        private int ChInsertBdcjafp(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list)
        {
            List<wlfp_fpmx_bdcja> lines = new List<wlfp_fpmx_bdcja>();
            foreach (wlfp_fpmx_bdcja m in list ?? new List<wlfp_fpmx_bdcja>())
            {
                m.JE = -Math.Abs(m.JE);
                lines.Add(m);
            }
            int n = BdBIZ.KjBdcjafp(bdcja, lines, bdcja.USERID);
            if (n > -1) ChBook(bdcja.USERID, bdcja.FPZLBM, bdcja.HJJE);
            return n;
        }

        private static void ChBook(string ccode, string fpzlbm, decimal hjje)
        {
            ZfRun("update kprycqx set YCHZE = YCHZE + ? where CCODE = ? and FPZLBM = ? and ZMDM = (select min(ZMDM) from kprycqx where CCODE = ? and FPZLBM = ?)",
                Math.Abs(hjje), ccode, fpzlbm, ccode, fpzlbm);
        }

        /// <summary>The screens' month "yyyy-M%" as the local copy writes dates, "yyyy-MM%".</summary>
        private static string ChMonth(string time)
        {
            string[] p = time.TrimEnd('%').Split('-');
            int m;
            return p.Length == 2 && int.TryParse(p[1], out m) ? p[0] + "-" + m.ToString("00") + "%" : time;
        }

        /// <summary>The clerk's ranges of code fpdm with numbers left (41161): [as_return, fpzlbm, fpdm, zmdm, qshm, zzhm, dqhm, ...].</summary>
        private static List<string[]> ChRanges(string ccode, string fpdm)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = "41161";
            bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpzldm" }, new string[] { "as_fpdm" }, new string[] { "as_bjbz" } };
            bs.data = new string[][] { new string[] { "as_userid", ccode }, new string[] { "as_fpzldm", "%" }, new string[] { "as_fpdm", fpdm }, new string[] { "as_bjbz", "0" } };
            BussStruct ret = new BussSend(new ClassUserInfo()).MsgSend(ref bs, false);
            List<string[]> rows = new List<string[]>();
            if (ret.retmsg == "ok" && ret.data != null)
                foreach (string[] r in ret.data)
                    if (r.Length > 6 && r[0] == "as_return") rows.Add(r);
            return rows;
        }
    }
}
