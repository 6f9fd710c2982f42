/*
 * Reads and writes, through OleDb, the local copies of issued invoices that the reprint screens
 * use. The model loaders call Head for the one issued row matching code, number, taxpayer and
 * kind, and return null when there is none. Otherwise they copy the shared fields through Fill,
 * map that kind's own columns and, for most kinds, attach the lines read by Lines. GetFpxx_bdcja
 * instead reads its own table and maps it by reflection. KjZhtyfp and KjBdcjafp store a fetched
 * invoice through Store, which deletes any earlier copy and inserts the new one inside one
 * transaction. Query manages a connection per call, while Exec runs on one the caller opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// Reprint (补打): the local copies of issued invoices (wlfp_fpk_zhty/wlfp_fpmx_zhty, and
    /// wlfp_fpk_bdcja/wlfp_fpmx_bdcja for real-estate sale and construction) that the reprint screens
    /// list, load into their print models, store when fetched from the CA key or the server, and count
    /// reprints of. Only issued invoices (FPZT 1) can be reprinted; void and red ones are not listed.
    /// The kind's own fields are read from the head's columns that the kind's invoice viewer and reversal
    /// screen use: EXTPROP3 the industry, the others the form's further boxes.
    /// </summary>
    public class BdBIZ
    {
        /// <summary>The codes of the clerk's issued real-estate/construction invoices of kind fpzlbm.</summary>
        public static DataTable GetAllFpdmByFpzlbm(string fpzlbm, string ccode)
        {
            // Lists the codes for the bdcja reprint screen. Unlike GetAllFphm, it filters by kind
            // and clerk rather than by taxpayer, and distinct keeps each code once however many
            // invoices carry it.
            return Query("select distinct FPDM from wlfp_fpk_bdcja where FPZLBM = ? and USERID = ? and FPZT = '1' order by FPDM", fpzlbm, ccode);
        }

        /// <summary>The numbers of code fpdm the clerk ccode of taxpayer nsrbm issued (column 0).</summary>
        public static DataTable GetAllFphm(string fpdm, string ccode, string nsrbm)
        {
            // Only issued rows (FPZT '1') of this clerk are returned, so void and red invoices and
            // other clerks' invoices never show.
            return Query("select FPHM from wlfp_fpk_zhty where FPDM = ? and USERID = ? and NSRBM = ? and FPZT = '1' order by FPHM", fpdm, ccode, nsrbm);
        }

        /// <summary>GetAllFphm over the real-estate/construction invoices.</summary>
        public static DataTable GetAllFphm_bdcja(string fpdm, string ccode, string nsrbm)
        {
            return Query("select FPHM from wlfp_fpk_bdcja where FPDM = ? and USERID = ? and NSRBM = ? and FPZT = '1' order by FPHM", fpdm, ccode, nsrbm);
        }

        /// <summary>
        /// Loads issued invoice fpdm-fphm into the pdjp print model, or returns null when Head
        /// finds none. Date_year copies the date Fill formatted, so it must come after Fill. Hjjexx
        /// is the total in two decimals, e.g. 1234.5 gives "1234.50".
        /// </summary>
        public static InvoiceModelImp_pdjp GetFpxx_pdjp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_pdjp m = Fill(new InvoiceModelImp_pdjp(), r);
            m.Date_year = m.Kprq;
            m.Fkfsbh = S(r, "FKFZJHM");
            m.Skfdmmc = S(r, "SKFMC");
            m.Skfdm = S(r, "SKFZJHM");
            m.Hy = S(r, "EXTPROP3");
            m.Kpyname = S(r, "KPR");
            m.Hjjedx = S(r, "HJDX");
            m.Hjjexx = Je(r, "HJJE");
            m.Pmxxb = Lines(fpdm, fphm);
            return m;
        }

        /// <summary>
        /// Uses the same mapping as GetFpxx_pdjp plus the tax office name (SWJGMC). The lines come
        /// from wlfp_fpmx_zhty in ISERIAL order.
        /// </summary>
        public static InvoiceModelImp_zhtyfp GetFpxx_zhtyfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_zhtyfp m = Fill(new InvoiceModelImp_zhtyfp(), r);
            m.Date_year = m.Kprq;
            m.Fkfsbh = S(r, "FKFZJHM");
            m.Skfdmmc = S(r, "SKFMC");
            m.Skfdm = S(r, "SKFZJHM");
            m.Hy = S(r, "EXTPROP3");
            m.Swjgmc = S(r, "SWJGMC");
            m.Kpyname = S(r, "KPR");
            m.Hjjedx = S(r, "HJDX");
            m.Hjjexx = Je(r, "HJJE");
            m.Pmxxb = Lines(fpdm, fphm);
            return m;
        }

        /// <summary>
        /// Here the payer's identity number goes to Fkfdm and its identity type (FKFZJLX) to
        /// Fkfdmmc, instead of the payee fields the other forms fill.
        /// </summary>
        public static InvoiceModelImp_ylfp GetFpxx_ylfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_ylfp m = Fill(new InvoiceModelImp_ylfp(), r);
            m.Date_year = m.Kprq;
            m.Fkfdm = S(r, "FKFZJHM");
            m.Fkfdmmc = S(r, "FKFZJLX");
            m.Kpyname = S(r, "KPR");
            m.Hjjedx = S(r, "HJDX");
            m.Hjjexx = Je(r, "HJJE");
            m.Pmxxb = Lines(fpdm, fphm);
            return m;
        }

        /// <summary>
        /// This form takes no lines: its amounts come only from the head's HJDX and HJJE.
        /// </summary>
        public static InvoiceModelImp_tempbxyfp GetFpxx_tempbxyfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_tempbxyfp m = Fill(new InvoiceModelImp_tempbxyfp(), r);
            m.Fkr = S(r, "FKFMC");
            m.Fksy = S(r, "WSPZH");
            m.Fkjedx = S(r, "HJDX");
            m.Fkjexx = Je(r, "HJJE");
            m.Skrmc = S(r, "SKFMC");
            m.Dz = S(r, "SKDWDZ");
            m.Dh = S(r, "SKFLXDH");
            m.Jsr = S(r, "KPR");
            m.Fz = S(r, "EXTPROP2");
            return m;
        }

        public static InvoiceModelImp_bxyfp GetFpxx_bxyfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_bxyfp m = Fill(new InvoiceModelImp_bxyfp(), r);
            m.Fkr = S(r, "FKFMC");
            m.Bxdh = S(r, "ZHG");
            m.Pdh = S(r, "XHG");
            m.Sksycbyz = S(r, "WSPZH");
            // The head's SL and SE columns are read as amounts here, each formatted with two
            // decimals, with NULL giving "0.00".
            m.Dsccsxx = Je(r, "SL");
            m.Znj = Je(r, "SE");
            // Chained assignments put one column into two model fields, so HJDX, HJJE and SKFMC
            // each fill two fields of this form.
            m.Bxfjedx = m.Hjdx = S(r, "HJDX");
            m.Bxfjexx = m.Hjxx = Je(r, "HJJE");
            m.Bxgsmc = m.Bxgsqz = S(r, "SKFMC");
            m.Nsrsbm = S(r, "SKFZJHM");
            m.Dz = S(r, "SKDWDZ");
            m.Dh = S(r, "SKFLXDH");
            m.Fh = S(r, "GSDJH");
            m.Jsr = S(r, "KPR");
            m.Fz = S(r, "SWDJH");
            return m;
        }

        /// <summary>
        /// The lines go into Pmxx rather than Pmxxb, the field the pdjp, zhtyfp and ylfp models
        /// use.
        /// </summary>
        public static InvoiceModelImp_gjhyycbdlfp GetFpxx_gjhyycbdl(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_gjhyycbdlfp m = Fill(new InvoiceModelImp_gjhyycbdlfp(), r);
            m.Fkdw = S(r, "FKFMC");
            m.Khyh = S(r, "EXTPROP4");
            m.Zh = S(r, "EXTPROP5");
            m.Cchc = S(r, "YSGJ");
            m.Dlgrq = S(r, "SHKHSJ");
            m.Qyd = S(r, "WSPZH");
            m.Zcg = S(r, "ZHG");
            m.Xcg = S(r, "XHG");
            m.Mdd = S(r, "JFD");
            m.Hblxxx = S(r, "HBLX");
            m.Hjdx = S(r, "HJDX");
            m.Hjxx = Je(r, "HJJE");
            m.Yyzzh = S(r, "GSDJH");
            m.Temp1 = S(r, "SWDJH");
            m.Jsr = S(r, "KPR");
            m.Dz = S(r, "SKDWDZ");
            m.Dh = S(r, "SKFLXDH");
            m.Pmxx = Lines(fpdm, fphm);
            return m;
        }

        public static InvoiceModelImp_gjhyyfp GetFpxx_gjhyyfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_gjhyyfp m = Fill(new InvoiceModelImp_gjhyyfp(), r);
            m.Hyfl = S(r, "EXTPROP3");
            m.Fkdw = S(r, "FKFMC");
            m.Ysgjmc = S(r, "YSGJ");
            m.Tdh = S(r, "WSPZH");
            m.Zhg = S(r, "ZHG");
            m.Xhg = S(r, "XHG");
            m.Zd = S(r, "KPR");
            m.Shkhsj = S(r, "SHKHSJ");
            m.Jfd = S(r, "JFD");
            m.Lx = S(r, "HBLX");
            m.Hjdx = S(r, "HJDX");
            m.Hjxx = Je(r, "HJJE");
            m.Gsdjh = S(r, "GSDJH");
            m.Swdjh = S(r, "SWDJH");
            m.Khyh = S(r, "EXTPROP4");
            m.Zh = S(r, "EXTPROP5");
            m.Pmxx = Lines(fpdm, fphm);
            return m;
        }

        /// <summary>
        /// Several fields are read from general head columns (EXTPROP4, EXTPROP5, JFD, WSPZH,
        /// YSGJ), so the values shown are whatever was stored in those same columns.
        /// </summary>
        public static InvoiceModelImp_jckdly GetFpxx_jckdly(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_jckdly m = Fill(new InvoiceModelImp_jckdly(), r);
            m.Wmhth = S(r, "EXTPROP4");
            m.Dhka = S(r, "JFD");
            m.Jgtk = S(r, "WSPZH");
            m.Ysfs = S(r, "YSGJ");
            m.Hjdx = S(r, "HJDX");
            m.Hjxx = Je(r, "HJJE");
            m.Skdw = S(r, "SKFMC");
            m.Jbr = S(r, "EXTPROP5");
            m.Kpr = S(r, "KPR");
            m.Pmxx = Lines(fpdm, fphm);
            return m;
        }

        public static InvoiceModelImp_sysdlfp GetFpxx_sysdlfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Head(fpdm, fphm, nsrbm, fpzlbm);
            if (r == null) return null;
            InvoiceModelImp_sysdlfp m = Fill(new InvoiceModelImp_sysdlfp(), r);
            m.Hyfl = S(r, "EXTPROP3");
            m.Nsrsbm = S(r, "FKFZJHM");
            m.Lxrjdh = S(r, "FKDWDZ");
            m.Fkdwmc = S(r, "FKFMC");
            m.Fkdwwtsh = S(r, "WSPZH");
            m.Tgfyxj = Je(r, "SL");
            m.Ddfxj = Je(r, "SE");
            m.Hjdx = S(r, "HJDX");
            m.Hjxx = Je(r, "HJJE");
            m.Skdwmc = S(r, "SKFMC");
            m.Skdwnsrsbh = S(r, "SKFZJHM");
            m.Skdwkhyh = S(r, "EXTPROP4");
            m.Skdwzh = S(r, "EXTPROP5");
            m.Skdwdz = S(r, "SKFLXDH");
            m.Skdwdh = S(r, "SKDWDZ");
            m.Pmxx = Lines(fpdm, fphm);
            return m;
        }

        /// <summary>The issued real-estate/construction invoice fpdm-fphm of taxpayer nsrbm, null when there is none.</summary>
        public static wlfp_fpk_bdcja GetFpxx_bdcja(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            // Reads the bdcja head directly instead of going through Head, and uses the first
            // matching row.
            DataTable t = Query("select * from wlfp_fpk_bdcja where FPDM = ? and FPHM = ? and NSRBM = ? and FPZLBM = ? and FPZT = '1'", fpdm, fphm, nsrbm, fpzlbm);
            if (t.Rows.Count == 0) return null;
            DataRow r = t.Rows[0];
            wlfp_fpk_bdcja f = new wlfp_fpk_bdcja();
            // Every public property of wlfp_fpk_bdcja is read from the column of the same name, so
            // a property without a matching column makes r[p.Name] throw.
            foreach (System.Reflection.PropertyInfo p in typeof(wlfp_fpk_bdcja).GetProperties())
            {
                object v = r[p.Name];
                // A NULL column gives "" to a string property. Any other property stays at its
                // default, because a null value is skipped below.
                if (v == DBNull.Value) v = p.PropertyType == typeof(string) ? "" : null;
                // ChangeType with the invariant culture turns the column's value into the
                // property's type, e.g. a numeric column into a decimal property.
                if (v != null) p.SetValue(f, Convert.ChangeType(v, p.PropertyType, CultureInfo.InvariantCulture), null);
            }
            return f;
        }

        /// <summary>The lines of a real-estate/construction invoice, in order.</summary>
        public static DataTable GetPmxx_bdcja(string fpdm, string fphm)
        {
            // Returns the raw line rows, matched by code and number only.
            return Query("select * from wlfp_fpmx_bdcja where FPDM = ? and FPHM = ? order by ISERIAL", fpdm, fphm);
        }

        /// <summary>
        /// Stores a fetched invoice (from the CA key or the server) as the local copy, in place of any
        /// earlier copy of it: the rows written, -1 when it could not be stored.
        /// </summary>
        public static int KjZhtyfp(wlfp_fpk_zhty fp, List<Pmxx> pmxx, string ccode)
        {
            try
            {
                // "zhty" makes Store clear wlfp_fpmx_zhty and wlfp_fpk_zhty before this insert
                // runs in the same transaction. The result counts the head row plus each line,
                // e.g. 4 for a head with three lines.
                return Store("zhty", fp.FPDM, fp.FPHM, (conn, tx) =>
                {
                    // The values follow the column list one to one, because OleDb binds by
                    // position. The two dates are sent as text in yyyy-MM-dd HH:mm:ss, and Exec
                    // turns null values into NULL.
                    int n = Exec(conn, tx, "insert into wlfp_fpk_zhty (FPDM, FPHM, FPZLBM, FPZT, SWJGDM, SWJGMC, NSRBM, FKFMC, FKFZJLX, FKFZJHM, ZBRBZ, SKFMC, SKFZJLX, SKFZJHM, SKFLXDH, FBRBZ, SL, SE, HJJE, HJDX, WSPZH, BZ, KPR, KPRQ, BCRQ, DRCS, USERID, USERNAME, MJLX, EXTPROP1, EXTPROP2, EXTPROP3, EXTPROP4, EXTPROP5, SBM, GSDJH, SWDJH, ZHG, XHG, JFD, YSGJ, SHKHSJ, HBLX, SKDWDZ, FKDWDZ, CDEJE)"
                        + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        fp.FPDM, fp.FPHM, fp.FPZLBM, fp.FPZT, fp.SWJGDM, fp.SWJGMC, fp.NSRBM, fp.FKFMC, fp.FKFZJLX, fp.FKFZJHM, fp.ZBRBZ,
                        fp.SKFMC, fp.SKFZJLX, fp.SKFZJHM, fp.SKFLXDH, fp.FBRBZ, fp.SL, fp.SE, fp.HJJE, fp.HJDX, fp.WSPZH, fp.BZ, fp.KPR,
                        fp.KPRQ.ToString("yyyy-MM-dd HH:mm:ss"), fp.BCRQ.ToString("yyyy-MM-dd HH:mm:ss"), fp.DRCS, fp.USERID, fp.USERNAME, fp.MJLX,
                        fp.EXTPROP1, fp.EXTPROP2, fp.EXTPROP3, fp.EXTPROP4, fp.EXTPROP5, fp.SBM, fp.GSDJH, fp.SWDJH, fp.ZHG, fp.XHG,
                        fp.JFD, fp.YSGJ, fp.SHKHSJ, fp.HBLX, fp.SKDWDZ, fp.FKDWDZ, fp.CDEJE);
                    // Each line is stored under the head's FPDM and FPHM, with Pmmc to XMMC, Pmdm
                    // to XMBH, Number to MJ and Price to DJ, the reverse of what Lines reads.
                    foreach (Pmxx p in pmxx)
                        n += Exec(conn, tx, "insert into wlfp_fpmx_zhty (FPDM, FPHM, ISERIAL, XMMC, XMBH, JSXM, BDCLPH, MJ, DJ, KXXZ, JE, EXTPROP1, ZMDM, CDEJE) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                            fp.FPDM, fp.FPHM, p.Iserial, p.Pmmc, p.Pmdm, p.Jsxm, p.Bdclph, p.Number, p.Price, p.Kxxz, p.Je, p.EXTPROP1, p.Zmdm, p.Cdeje);
                    return n;
                });
            }
            catch (Exception)
            {
                // Any failure, including one that Store has rolled back, is reported only as -1;
                // the exception itself does not reach the caller.
                return -1;
            }
        }

        /// <summary>KjZhtyfp for a real-estate/construction invoice and its lines.</summary>
        public static int KjBdcjafp(wlfp_fpk_bdcja fp, List<wlfp_fpmx_bdcja> fpmx, string ccode)
        {
            try
            {
                // Performs the same store as KjZhtyfp on the bdcja tables. Here the lines keep
                // their own WSPZH and EXTPROP1 to EXTPROP5 columns.
                return Store("bdcja", fp.FPDM, fp.FPHM, (conn, tx) =>
                {
                    int n = Exec(conn, tx, "insert into wlfp_fpk_bdcja (FPDM, FPHM, FPZLBM, FPZT, SWJGDM, SWJGMC, NSRBM, FKFMC, FKFZJLX, FKFZJHM, ZBRBZ, SKFMC, SKFZJLX, SKFZJHM, SKFLXDH, FBRBZ, SL, SE, HJJE, HJDX, WSPZH, BZ, KPR, KPRQ, BCRQ, DRCS, USERID, USERNAME, MJLX, EXTPROP1, EXTPROP2, EXTPROP3, EXTPROP4, EXTPROP5, SBM)"
                        + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        fp.FPDM, fp.FPHM, fp.FPZLBM, fp.FPZT, fp.SWJGDM, fp.SWJGMC, fp.NSRBM, fp.FKFMC, fp.FKFZJLX, fp.FKFZJHM, fp.ZBRBZ,
                        fp.SKFMC, fp.SKFZJLX, fp.SKFZJHM, fp.SKFLXDH, fp.FBRBZ, fp.SL, fp.SE, fp.HJJE, fp.HJDX, fp.WSPZH, fp.BZ, fp.KPR,
                        fp.KPRQ.ToString("yyyy-MM-dd HH:mm:ss"), fp.BCRQ.ToString("yyyy-MM-dd HH:mm:ss"), fp.DRCS, fp.USERID, fp.USERNAME, fp.MJLX,
                        fp.EXTPROP1, fp.EXTPROP2, fp.EXTPROP3, fp.EXTPROP4, fp.EXTPROP5, fp.Sbm);
                    foreach (wlfp_fpmx_bdcja p in fpmx)
                        n += Exec(conn, tx, "insert into wlfp_fpmx_bdcja (FPDM, FPHM, ISERIAL, XMMC, XMBH, JSXM, BDCLPH, MJ, DJ, KXXZ, JE, WSPZH, EXTPROP1, EXTPROP2, EXTPROP3, EXTPROP4, EXTPROP5) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                            fp.FPDM, fp.FPHM, p.ISERIAL, p.XMMC, p.XMBH, p.JSXM, p.BDCLPH, p.MJ, p.DJ, p.KXXZ, p.JE, p.WSPZH, p.EXTPROP1, p.EXTPROP2, p.EXTPROP3, p.EXTPROP4, p.EXTPROP5);
                    return n;
                });
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Records a reprint of the invoice: its print count (DRCS) goes up by one.</summary>
        public static int ModifyFpbdByFpdmAndFphm(DateTime time, InvoiceAbstract invoice, string nsrbm, string ccode, string cname)
        {
            // Opens its own connection and runs a single update without a transaction. The result
            // is the number of rows changed, 0 when no wlfp_fpk_zhty row matches.
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                // IIF turns a NULL count into 0 before adding one, so a copy never reprinted goes
                // to 1. The keys come from Jddm and Jdhm, which Fill sets to the code and number.
                return Exec(conn, null, "update wlfp_fpk_zhty set DRCS = IIF(DRCS IS NULL, 0, DRCS) + 1 where FPDM = ? and FPHM = ? and NSRBM = ?",
                    invoice.Jddm, invoice.Jdhm, nsrbm);
            }
        }

        private static DataRow Head(string fpdm, string fphm, string nsrbm, string fpzlbm)
        {
            // Only issued rows count, and when several rows match, the first one returned is used.
            DataTable t = Query("select * from wlfp_fpk_zhty where FPDM = ? and FPHM = ? and NSRBM = ? and FPZLBM = ? and FPZT = '1'", fpdm, fphm, nsrbm, fpzlbm);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The fields every form shares.</summary>
        private static T Fill<T>(T m, DataRow r) where T : InvoiceAbstract
        {
            // Code and number each fill two fields. The Jd pair is what ModifyFpbdByFpdmAndFphm
            // reads back when the reprint is counted.
            m.Fpdm = m.Jddm = S(r, "FPDM");
            m.Fphm = m.Jdhm = S(r, "FPHM");
            // The time is dropped so only yyyy-MM-dd is shown; a NULL issue date gives an empty
            // string.
            m.Kprq = r["KPRQ"] == DBNull.Value ? "" : Convert.ToDateTime(r["KPRQ"]).ToString("yyyy-MM-dd");
            m.Fkfmc = S(r, "FKFMC");
            m.Nsrbm = S(r, "NSRBM");
            m.Bz = S(r, "BZ");
            return m;
        }

        private static List<Pmxx> Lines(string fpdm, string fphm)
        {
            List<Pmxx> list = new List<Pmxx>();
            // Reads only wlfp_fpmx_zhty, in ISERIAL order. A NULL ISERIAL becomes 0 through D, and
            // MJ and DJ become Number and Price.
            foreach (DataRow r in Query("select * from wlfp_fpmx_zhty where FPDM = ? and FPHM = ? order by ISERIAL", fpdm, fphm).Rows)
                list.Add(new Pmxx
                {
                    Iserial = Convert.ToInt32(D(r, "ISERIAL")),
                    Pmmc = S(r, "XMMC"),
                    Pmdm = S(r, "XMBH"),
                    Jsxm = S(r, "JSXM"),
                    Bdclph = S(r, "BDCLPH"),
                    Kxxz = S(r, "KXXZ"),
                    Number = D(r, "MJ"),
                    Price = D(r, "DJ"),
                    Je = D(r, "JE"),
                    EXTPROP1 = S(r, "EXTPROP1"),
                    Zmdm = S(r, "ZMDM"),
                    Cdeje = D(r, "CDEJE")
                });
            return list;
        }

        private static string S(DataRow r, string col)
        {
            // NULL reads as ""; any other value goes through ToString, so numbers and dates take
            // the current culture's format.
            return r[col] == DBNull.Value ? "" : r[col].ToString();
        }

        private static decimal D(DataRow r, string col)
        {
            // NULL reads as 0. Text values are parsed with the invariant culture, so "12.5" gives
            // 12.5 whatever the system's decimal mark.
            return r[col] == DBNull.Value ? 0m : Convert.ToDecimal(r[col], CultureInfo.InvariantCulture);
        }

        private static string Je(DataRow r, string col)
        {
            // Formats with two decimals, rounding the rest: 1234.5 gives "1234.50", 2.345 gives
            // "2.35", and NULL gives "0.00".
            return D(r, col).ToString("0.00");
        }

        /// <summary>
        /// The table argument is spliced into the SQL as the suffix of both table names, so only
        /// the fixed "zhty" and "bdcja" passed in this class go there. insert runs on the same
        /// connection and transaction. Any exception also rolls back the deletes and is rethrown.
        /// </summary>
        private static int Store(string table, string fpdm, string fphm, Func<OleDbConnection, OleDbTransaction, int> insert)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                OleDbTransaction tx = conn.BeginTransaction();
                try
                {
                    // Lines are deleted before the head. Both deletes match code and number only,
                    // so any earlier copy of that invoice is replaced whatever its taxpayer or
                    // state.
                    Exec(conn, tx, "delete from wlfp_fpmx_" + table + " where FPDM = ? and FPHM = ?", fpdm, fphm);
                    Exec(conn, tx, "delete from wlfp_fpk_" + table + " where FPDM = ? and FPHM = ?", fpdm, fphm);
                    int n = insert(conn, tx);
                    tx.Commit();
                    return n;
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }

        private static DataTable Query(string sql, params object[] args)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // Parameters are filled in order, and a null argument is sent as DBNull so the
                // column receives NULL.
                foreach (object a in args) cmd.Parameters.Add(new OleDbParameter("?", a ?? DBNull.Value));
                DataTable t = new DataTable();
                // The connection is never opened here: Fill opens and closes a closed connection
                // itself.
                new OleDbDataAdapter(cmd).Fill(t);
                return t;
            }
        }

        private static int Exec(OleDbConnection conn, OleDbTransaction tx, string sql, params object[] args)
        {
            // A command on a connection with a pending transaction must carry that transaction.
            // Store's steps therefore pass tx, while ModifyFpbdByFpdmAndFphm passes null because
            // it opens none.
            OleDbCommand cmd = tx == null ? new OleDbCommand(sql, conn) : new OleDbCommand(sql, conn, tx);
            foreach (object a in args) cmd.Parameters.Add(new OleDbParameter("?", a ?? DBNull.Value));
            return cmd.ExecuteNonQuery();
        }
    }
}
