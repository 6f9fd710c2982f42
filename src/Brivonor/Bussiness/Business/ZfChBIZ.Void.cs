using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Communicate;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// The void (作废) screens' helpers. Local copies: wlfp_fpk_bdcja/wlfp_fpmx_bdcja for real-estate
    /// sale (20) and construction (40), wlfp_fpk_zhty/wlfp_fpmx_zhty for the other kinds. FPZT: 1 issued,
    /// 2 void, 3 blank void (as the query screens read it). type is 2 (void) on every call.
    /// </summary>
    public partial class ZfChBIZ
    {
        /// <summary>
        /// Fills cbo (and cbo2, the same box on every screen) with the codes of the clerk's stock of kind
        /// fpzlbm (bussid 41161, used-up ranges too, as an issued invoice of one may still be voided), the
        /// first selected. False, with a message, when there is none.
        /// </summary>
        public bool LoadFPDM(string fpzlbm, string nsrbm, string ccode, ComboBox cbo, ComboBox cbo2, int type)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = "41161";
            bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpzldm" }, new string[] { "as_fpdm" }, new string[] { "as_bjbz" } };
            bs.data = new string[][] { new string[] { "as_userid", ccode }, new string[] { "as_fpzldm", fpzlbm }, new string[] { "as_fpdm", "%" }, new string[] { "as_bjbz", "1" } };
            BussStruct ret = new BussSend(new ClassUserInfo()).MsgSend(ref bs, false);
            cbo.Items.Clear();
            if (cbo2 != cbo) cbo2.Items.Clear();
            if (ret.retmsg == "ok" && ret.data != null)
                foreach (string[] r in ret.data)
                    if (r.Length > 2 && r[0] == "as_return" && !cbo.Items.Contains(r[2]))
                    {
                        cbo.Items.Add(r[2]);
                        if (cbo2 != cbo) cbo2.Items.Add(r[2]);
                    }
            if (cbo.Items.Count == 0)
            {
                MessageBox.Show("没有可作废的发票代码，请先领购发票！");
                return false;
            }
            cbo.SelectedIndex = 0;
            return true;
        }

        /// <summary>The numbers (column fphm) of code fpdm that clerk ccode issued in the month time ("yyyy-MM%") and may still void.</summary>
        public DataTable select_ZFZHTYFPHM(string time, string nsrbm, string ccode, string fpdm)
        {
            return ZfQuery("select FPHM as fphm from wlfp_fpk_zhty where FPDM = ? and NSRBM = ? and USERID = ? and FPZT = '1' and HJJE >= 0 and KPRQ like ? order by FPHM", fpdm, nsrbm, ccode, time);
        }

        /// <summary>select_ZFZHTYFPHM for real-estate sale and construction invoices.</summary>
        public DataTable select_ZFBDCJAFPHM(string time, string nsrbm, string ccode, string fpdm)
        {
            return ZfQuery("select FPHM as fphm from wlfp_fpk_bdcja where FPDM = ? and NSRBM = ? and USERID = ? and FPZT = '1' and HJJE >= 0 and KPRQ like ? order by FPHM", fpdm, nsrbm, ccode, time);
        }

        /// <summary>
        /// 1 when a code is chosen and the number has eight digits, else 0: silently while code or number
        /// is still empty (as when a voided number leaves the list), after saying what is wrong otherwise.
        /// </summary>
        public int YZ_FPGS(string fpdm, string fphm, string name, string fpzlbm, int type)
        {
            if (fpdm.Trim() == "" || fphm.Trim() == "") return 0;
            if (!ZfDigits(fphm))
            {
                MessageBox.Show("发票号码必须为8位数字！");
                return 0;
            }
            return 1;
        }

        /// <summary>True when the end number fpzh of a blank range has eight digits and is not below the start fphm.</summary>
        public bool YZ_FPZH(string fpzh, string fphm)
        {
            if (!ZfDigits(fpzh))
            {
                MessageBox.Show("发票止号必须为8位数字！");
                return false;
            }
            if (string.CompareOrdinal(fpzh, fphm) < 0)
            {
                MessageBox.Show("发票止号不能小于发票起号！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The local state of fpdm-fphm: 1 issued this month and voidable, 0 not issued (blank). Else,
        /// after saying why: 2 already void, 3 a red invoice, 4 issued in an earlier month.
        /// </summary>
        public int YZ_ZF_TISHI(string fpdm, string fphm, ClassUserInfo selfInfo, string name, string fpzlbm, int type, int ly)
        {
            DataTable t = ZfQuery("select FPZT, HJJE, KPRQ from " + ZfHead(fpzlbm) + " where FPDM = ? and FPHM = ? and NSRBM = ?", fpdm, fphm, selfInfo.Nsrbm);
            if (t.Rows.Count == 0) return 0;
            DataRow r = t.Rows[0];
            string fpzt = r["FPZT"].ToString();
            if (fpzt == "2" || fpzt == "3")
            {
                MessageBox.Show("该发票已作废！");
                return 2;
            }
            if (r["HJJE"] != DBNull.Value && Convert.ToDecimal(r["HJJE"]) < 0)
            {
                MessageBox.Show("该发票为红字发票，不能作废！");
                return 3;
            }
            DateTime kprq = r["KPRQ"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["KPRQ"], CultureInfo.InvariantCulture);
            if (kprq.Year != Sys_Timer.CurTime.Year || kprq.Month != Sys_Timer.CurTime.Month)
            {
                MessageBox.Show("只能作废本月开具的发票！");
                return 4;
            }
            return 1;
        }

        /// <summary>The issued invoice fpdm-fphm of the taxpayer from the local copy, null when there is none.</summary>
        public wlfp_fpk_zhty select_ZHTY(string fpdm, string fphm, wlfp_fpk_zhty zhty, ClassUserInfo selfInfo, string name, string fpzlbm, int type)
        {
            DataTable t = ZfQuery("select * from wlfp_fpk_zhty where FPDM = ? and FPHM = ? and NSRBM = ? and FPZT = '1'", fpdm, fphm, selfInfo.Nsrbm);
            return t.Rows.Count == 0 ? null : ZfFill(zhty ?? new wlfp_fpk_zhty(), t.Rows[0]);
        }

        /// <summary>The lines of fpdm-fphm in order, in a new list (the reversal screens ask again for the invoice they show).</summary>
        public List<wlfp_fpmx_zhty> select_ZHTYMX(string fpdm, string fphm, List<wlfp_fpmx_zhty> list, ClassUserInfo selfInfo, string name, string fpzlbm, int type)
        {
            list = new List<wlfp_fpmx_zhty>();
            foreach (DataRow r in ZfQuery("select * from wlfp_fpmx_zhty where FPDM = ? and FPHM = ? order by ISERIAL", fpdm, fphm).Rows)
                list.Add(ZfFill(new wlfp_fpmx_zhty(), r));
            return list;
        }

        /// <summary>select_ZHTY for real-estate sale and construction invoices.</summary>
        public wlfp_fpk_bdcja select_BDCJA(string fpdm, string fphm, wlfp_fpk_bdcja bdcja, ClassUserInfo selfInfo, string name, string fpzlbm, int type)
        {
            DataTable t = ZfQuery("select * from wlfp_fpk_bdcja where FPDM = ? and FPHM = ? and NSRBM = ? and FPZT = '1'", fpdm, fphm, selfInfo.Nsrbm);
            if (t.Rows.Count == 0) return null;
            bdcja = ZfFill(bdcja ?? new wlfp_fpk_bdcja(), t.Rows[0]);
            bdcja.Sbm = t.Rows[0]["SBM"] == DBNull.Value ? "" : t.Rows[0]["SBM"].ToString();
            return bdcja;
        }

        /// <summary>select_ZHTYMX for real-estate sale and construction invoices.</summary>
        public List<wlfp_fpmx_bdcja> select_BDCJAMX(string fpdm, string fphm, List<wlfp_fpmx_bdcja> list, ClassUserInfo selfInfo, string name, string fpzlbm, int type)
        {
            list = new List<wlfp_fpmx_bdcja>();
            foreach (DataRow r in ZfQuery("select * from wlfp_fpmx_bdcja where FPDM = ? and FPHM = ? order by ISERIAL", fpdm, fphm).Rows)
                list.Add(ZfFill(new wlfp_fpmx_bdcja(), r));
            return list;
        }

        /// <summary>The head of a blank-voided invoice (FPZT 3): code, number and kind, the clerk and the time, nothing else.</summary>
        public wlfp_fpk_zhty Bind_zhty_kbfpxx(string fpdm, string fphm, string fpzlbm, ClassUserInfo selfInfo)
        {
            wlfp_fpk_zhty z = ZfBlank(new wlfp_fpk_zhty());
            z.FPDM = fpdm;
            z.FPHM = fphm;
            z.FPZLBM = fpzlbm;
            z.FPZT = "3";
            z.SWJGDM = selfInfo.Nsr_swjgdm;
            z.SWJGMC = selfInfo.Nsr_swjgmc;
            z.NSRBM = selfInfo.Nsrbm;
            z.KPR = z.USERNAME = selfInfo.Kpy_cname;
            z.USERID = selfInfo.Kpy_ccode;
            z.KPRQ = z.BCRQ = Sys_Timer.CurTime;
            return z;
        }

        /// <summary>Bind_zhty_kbfpxx for real-estate sale and construction invoices.</summary>
        public wlfp_fpk_bdcja Bind_bdcja_kbfpxx(string fpdm, string fphm, string fpzlbm, ClassUserInfo selfInfo)
        {
            wlfp_fpk_bdcja b = ZfBlank(new wlfp_fpk_bdcja());
            b.FPDM = fpdm;
            b.FPHM = fphm;
            b.FPZLBM = fpzlbm;
            b.FPZT = "3";
            b.SWJGDM = selfInfo.Nsr_swjgdm;
            b.SWJGMC = selfInfo.Nsr_swjgmc;
            b.NSRBM = selfInfo.Nsrbm;
            b.KPR = b.USERNAME = selfInfo.Kpy_cname;
            b.USERID = selfInfo.Kpy_ccode;
            b.KPRQ = b.BCRQ = Sys_Timer.CurTime;
            return b;
        }

        /// <summary>
        /// Records a void the server accepted. type 2: the issued invoice zhty turns void (stored from zhty
        /// when there is no local copy yet), its lines' amounts go back to the issuer's month quota, and in
        /// the CA modes the key keeps a void record. type 3: the blank numbers fphm to fpzh (fphm alone when
        /// fpzh is empty) are stored as zhty with that number. The rows written, -1 when nothing could be.
        /// </summary>
        public int InsertTyjdfp(wlfp_fpk_zhty zhty, List<wlfp_fpmx_zhty> list, int type, string fpdm, string fphm, string fpzh, string sdhbz)
        {
            if (type == 0) return ChInsertTyjdfp(zhty, list);
            if (type == 3) return ZfBlanks(fphm, fpzh, hm => { zhty.FPHM = hm; return BdBIZ.KjZhtyfp(zhty, new List<Pmxx>(), zhty.USERID); });
            int n = ZfRun("update wlfp_fpk_zhty set FPZT = ?, BCRQ = ? where FPDM = ? and FPHM = ?", zhty.FPZT, zhty.BCRQ.ToString("yyyy-MM-dd HH:mm:ss"), fpdm, fphm);
            if (n == 0) n = BdBIZ.KjZhtyfp(zhty, new List<Pmxx>(), zhty.USERID);
            if (n < 0) return n;
            foreach (wlfp_fpmx_zhty m in list ?? new List<wlfp_fpmx_zhty>())
                ZfRun("update kprycqx set YKPZE = YKPZE - ? where CCODE = ? and FPZLBM = ? and ZMDM = IIF(? = '', (select min(ZMDM) from kprycqx where CCODE = ? and FPZLBM = ?), ?)",
                    Math.Abs(m.JE), zhty.USERID, zhty.FPZLBM, (m.ZMDM ?? "").Trim(), zhty.USERID, zhty.FPZLBM, (m.ZMDM ?? "").Trim());
            ZfKeyRecord(fpdm, fphm);
            return n;
        }

        /// <summary>InsertTyjdfp for real-estate sale and construction invoices (their lines carry no sub-item).</summary>
        public int InsertBdcjafp(wlfp_fpk_bdcja bdcja, List<wlfp_fpmx_bdcja> list, int type, string fpdm, string fphm, string fpzh)
        {
            if (type == 0) return ChInsertBdcjafp(bdcja, list);
            if (type == 3) return ZfBlanks(fphm, fpzh, hm => { bdcja.FPHM = hm; return BdBIZ.KjBdcjafp(bdcja, new List<wlfp_fpmx_bdcja>(), bdcja.USERID); });
            int n = ZfRun("update wlfp_fpk_bdcja set FPZT = ?, BCRQ = ? where FPDM = ? and FPHM = ?", bdcja.FPZT, bdcja.BCRQ.ToString("yyyy-MM-dd HH:mm:ss"), fpdm, fphm);
            if (n == 0) n = BdBIZ.KjBdcjafp(bdcja, list ?? new List<wlfp_fpmx_bdcja>(), bdcja.USERID);
            if (n < 0) return n;
            decimal je = 0;
            foreach (wlfp_fpmx_bdcja m in list ?? new List<wlfp_fpmx_bdcja>()) je += Math.Abs(m.JE);
            ZfRun("update kprycqx set YKPZE = YKPZE - ? where CCODE = ? and FPZLBM = ? and ZMDM = (select min(ZMDM) from kprycqx where CCODE = ? and FPZLBM = ?)",
                je, bdcja.USERID, bdcja.FPZLBM, bdcja.USERID, bdcja.FPZLBM);
            ZfKeyRecord(fpdm, fphm);
            return n;
        }

        /// <summary>The date a void is sent with: the moment it is made.</summary>
        public DateTime Getzfrq(DateTime now)
        {
            return now;
        }

        /// <summary>In the CA modes (status 2 online, 3 offline) the key keeps a void record of fpdm-fphm, read back at an offline login.</summary>
        private static void ZfKeyRecord(string fpdm, string fphm)
        {
            ClassUserInfo s = CaUtility.selfInfo;
            if (s == null || (s.status != ClassNumber.inFoStatus.ZxFp && s.status != ClassNumber.inFoStatus.NET_DZFP)) return;
            BussStruct zf = new BussStruct();
            zf.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpdm" }, new string[] { "as_fphm" } };
            zf.data = new string[][] { new string[] { "as_userid", s.Kpy_ccode }, new string[] { "as_fpdm", fpdm }, new string[] { "as_fphm", fphm } };
            string ret = CaUtility.WriteFPDATA_IN_CA(fpdm, fphm, "2", zf);
            if (ret != "") MessageBox.Show("作废记录写入CA KEY失败：" + ret);
        }

        private static int ZfBlanks(string fphm, string fpzh, Func<string, int> store)
        {
            long qh = long.Parse(fphm), zh = string.IsNullOrEmpty(fpzh) ? qh : long.Parse(fpzh);
            int n = 0;
            for (long hm = qh; hm <= zh; hm++)
            {
                int k = store(hm.ToString().PadLeft(fphm.Length, '0'));
                if (k < 0) return -1;
                n += k;
            }
            return n;
        }

        private static bool ZfDigits(string s)
        {
            if (s == null || s.Length != 8) return false;
            foreach (char c in s) if (c < '0' || c > '9') return false;
            return true;
        }

        private static string ZfHead(string fpzlbm)
        {
            return fpzlbm == "20" || fpzlbm == "40" ? "wlfp_fpk_bdcja" : "wlfp_fpk_zhty";
        }

        /// <summary>Every string member "" (the blank invoice's columns are empty, not null).</summary>
        private static T ZfBlank<T>(T o)
        {
            foreach (System.Reflection.PropertyInfo p in typeof(T).GetProperties())
                if (p.PropertyType == typeof(string)) p.SetValue(o, "", null);
            return o;
        }

        /// <summary>The entity's properties from the row's columns of the same name ("" and 0 for nulls).</summary>
        internal static T ZfFill<T>(T o, DataRow r)
        {
            foreach (System.Reflection.PropertyInfo p in typeof(T).GetProperties())
            {
                if (!r.Table.Columns.Contains(p.Name)) continue;
                object v = r[p.Name];
                if (v == DBNull.Value) v = p.PropertyType == typeof(string) ? "" : p.PropertyType == typeof(DateTime) ? (object)DateTime.MinValue : 0;
                p.SetValue(o, Convert.ChangeType(v, p.PropertyType, CultureInfo.InvariantCulture), null);
            }
            return o;
        }

        internal static DataTable ZfQuery(string sql, params object[] args)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                foreach (object a in args) cmd.Parameters.Add(new OleDbParameter("?", a ?? DBNull.Value));
                DataTable t = new DataTable();
                new OleDbDataAdapter(cmd).Fill(t);
                return t;
            }
        }

        private static int ZfRun(string sql, params object[] args)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                foreach (object a in args) cmd.Parameters.Add(new OleDbParameter("?", a ?? DBNull.Value));
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
