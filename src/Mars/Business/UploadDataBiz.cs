using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;
using Mars.Business.BIZ;

namespace Mars.Business
{
    /// <summary>
    /// The receipts (收款单) taken from the receipts web service, kept locally until each is issued as a
    /// general machine-printed invoice (53) and reported back: sdk_fpk_zhty (a receipt: BM its number,
    /// SCBZ 0 new, 1 issued, 2 reported back, 3 void and 4 reversal reported) and sdk_fpmx_zhty (its lines).
    /// </summary>
    public class UploadDataBiz
    {
        /// <summary>Creates the receipt tables when the local database lacks them: " " when done, else what went wrong.</summary>
        public string AddTable()
        {
            try
            {
                Create("sdk_fpk_zhty", "create table sdk_fpk_zhty (BM varchar(50), NSRBM varchar(50), CCODE varchar(50), FKFMC varchar(200), SKRQ varchar(20), KPR varchar(50), BZ varchar(255), HJJE double, SCBZ varchar(1), FPDM varchar(20), FPHM varchar(20), HJDX varchar(100))");
                Create("sdk_fpmx_zhty", "create table sdk_fpmx_zhty (BM varchar(50), NSRBM varchar(50), ISERIAL long, XMMC varchar(100), DJ double, SL double, JE double)");
                return " ";
            }
            catch (Exception ex)
            {
                return "创建收款单表失败：" + ex.Message;
            }
        }

        private static void Create(string table, string sql)
        {
            try
            {
                Table("select count(*) from " + table);
            }
            catch (Exception)
            {
                Run(sql);
            }
        }

        /// <summary>Keeps the receipts of the web service's reply (tables SKD, SKDMX) that are not kept yet, for the clerk.</summary>
        public void InsertSDK_FPK_ZHTY(DataSet ds, ClassUserInfo selfInfo)
        {
            if (ds == null || ds.Tables.Count == 0) return;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                string bm = r["SKDBH"].ToString();
                if (Table("select BM from sdk_fpk_zhty where BM = ? and NSRBM = ?", bm, selfInfo.Nsrbm).Rows.Count > 0) continue;
                decimal hjje = 0;
                int i = 0;
                if (ds.Tables.Count > 1)
                    foreach (DataRow m in ds.Tables[1].Select("SKDBH = '" + bm.Replace("'", "''") + "'"))
                    {
                        hjje += decimal.Parse(m["JE"].ToString());
                        Run("insert into sdk_fpmx_zhty (BM, NSRBM, ISERIAL, XMMC, DJ, SL, JE) values (?, ?, ?, ?, ?, ?, ?)",
                            bm, selfInfo.Nsrbm, ++i, m["XMMC"].ToString(), decimal.Parse(m["DJ"].ToString()), decimal.Parse(m["SL"].ToString()), decimal.Parse(m["JE"].ToString()));
                    }
                Run("insert into sdk_fpk_zhty (BM, NSRBM, CCODE, FKFMC, SKRQ, KPR, BZ, HJJE, SCBZ, FPDM, FPHM, HJDX) values (?, ?, ?, ?, ?, ?, ?, ?, '0', '', '', ?)",
                    bm, selfInfo.Nsrbm, selfInfo.Kpy_ccode, r["FKFMC"].ToString(), r["SKRQ"].ToString(), r["KPR"].ToString(), r["BZ"].ToString(), hjje, WlfpBIZ.ToChineseMoney(hjje));
            }
        }

        /// <summary>The clerk's receipts for the list: number, payer, amount, date, remark, and the invoice once issued.</summary>
        public DataTable GetSDK_FPK_ZHTY(string nsrbm, string ccode)
        {
            return Table("select BM as 收款单编号, FKFMC as 付款单位, HJJE as 金额, SKRQ as 收款日期, BZ as 备注,"
                + " IIF(SCBZ = '0', '未开票', IIF(SCBZ = '1', '已开票', IIF(SCBZ = '2', '已回传', IIF(SCBZ = '3', '已作废', '已冲红')))) as 状态, FPDM as 发票代码, FPHM as 发票号码"
                + " from sdk_fpk_zhty where NSRBM = ? and CCODE = ? order by SCBZ, BM", nsrbm, ccode);
        }

        /// <summary>Whether the receipt has been issued already.</summary>
        public bool IsUpload(string bm, string nsrbm, string ccode)
        {
            return Table("select BM from sdk_fpk_zhty where BM = ? and NSRBM = ? and SCBZ <> '0'", bm, nsrbm).Rows.Count > 0;
        }

        /// <summary>Deletes a receipt not issued yet, with its lines; false when there is none such.</summary>
        public bool DeleteData(string bm, string nsrbm, string ccode)
        {
            if (Run("delete from sdk_fpk_zhty where BM = ? and NSRBM = ? and SCBZ = '0'", bm, nsrbm) == 0) return false;
            Run("delete from sdk_fpmx_zhty where BM = ? and NSRBM = ?", bm, nsrbm);
            return true;
        }

        /// <summary>The receipt as the head of its invoice (payer, remark, total) for the clerk.</summary>
        public wlfp_fpk_zhty ByBmGetSdk_fpk_zhty(string bm, string nsrbm, string ccode)
        {
            DataTable dt = Table("select * from sdk_fpk_zhty where BM = ? and NSRBM = ?", bm, nsrbm);
            if (dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            wlfp_fpk_zhty fpk = new wlfp_fpk_zhty();
            fpk.NSRBM = nsrbm;
            fpk.USERID = ccode;
            fpk.FKFMC = r["FKFMC"].ToString();
            fpk.BZ = r["BZ"].ToString();
            fpk.KPR = r["KPR"].ToString();
            fpk.HJJE = Convert.ToDecimal(r["HJJE"]);
            fpk.HJDX = WlfpBIZ.ToChineseMoney(fpk.HJJE);
            return fpk;
        }

        /// <summary>The receipt's lines as invoice lines, with the item codes of the taxpayer's items; fpk's total from them.</summary>
        public List<Pmxx> ByBmGetSdk_fpmx_zhty(string bm, ref wlfp_fpk_zhty fpk)
        {
            List<Pmxx> list = new List<Pmxx>();
            decimal total = 0;
            foreach (DataRow r in Table("select * from sdk_fpmx_zhty where BM = ? and NSRBM = ? order by ISERIAL", bm, fpk.NSRBM).Rows)
            {
                Pmxx p = new Pmxx();
                p.Iserial = Convert.ToInt32(r["ISERIAL"]);
                p.Pmmc = r["XMMC"].ToString();
                p.Price = Convert.ToDecimal(r["DJ"]);
                p.Number = Convert.ToDecimal(r["SL"]);
                p.Je = Convert.ToDecimal(r["JE"]);
                p.Pmdm = GetPMBM(fpk.NSRBM, p.Pmmc, "53", 1);
                p.Zmdm = GetPMBM(fpk.NSRBM, p.Pmmc, "53", 2);
                total += p.Je;
                list.Add(p);
            }
            fpk.HJJE = total;
            fpk.HJDX = WlfpBIZ.ToChineseMoney(total);
            return list;
        }

        /// <summary>Whether pmmc is one of the taxpayer's items on invoice kind fpzlbm.</summary>
        public bool IsPmmc(string nsrbm, string pmmc, string fpzlbm)
        {
            return Table("select PM_BM from bm_pm where NSRBM = ? and MC = ? and FPZLBM = ?", nsrbm, pmmc, fpzlbm).Rows.Count > 0;
        }

        /// <summary>The item's code (type 1) or sub-item code (otherwise); "" when it is not one of the taxpayer's items on kind fpzlbm.</summary>
        public string GetPMBM(string nsrbm, string pmmc, string fpzlbm, int type)
        {
            DataTable dt = Table("select PM_BM, ZMDM from bm_pm where NSRBM = ? and MC = ? and FPZLBM = ?", nsrbm, pmmc, fpzlbm);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][type == 1 ? 0 : 1].ToString();
        }

        /// <summary>The local copy of the issued invoice (see KJtyjdfpBIZ.InsertTyjdfp).</summary>
        public int InsertTyjdfp(wlfp_fpk_zhty item, List<Pmxx> lst, string ccode, string fpzlbm, string sdhbz, int year, int month)
        {
            return new KJtyjdfpBIZ().InsertTyjdfp(item, lst, ccode, fpzlbm, sdhbz, year, month, 0);
        }

        /// <summary>
        /// Marks the receipt: flag 1 issued as invoice fpdm/fphm (with payer, amount and capital words),
        /// flag 2 reported back to the web service, 3 its void and 4 its reversal reported. False when there is no such receipt.
        /// </summary>
        public bool Update_Sdk_UploadSign(string bm, string nsrbm, string ccode, string fpdm, string fphm, string fkfmc, string hjje, string hjdx, int flag)
        {
            if (flag == 1)
                return Run("update sdk_fpk_zhty set SCBZ = '1', FPDM = ?, FPHM = ?, FKFMC = ?, HJJE = ?, HJDX = ? where BM = ? and NSRBM = ?",
                    fpdm, fphm, fkfmc, decimal.Parse(hjje), hjdx, bm, nsrbm) > 0;
            return Run("update sdk_fpk_zhty set SCBZ = ? where BM = ? and NSRBM = ? and FPDM = ? and FPHM = ?", flag.ToString(), bm, nsrbm, fpdm, fphm) > 0;
        }

        /// <summary>
        /// Reports back to the web service at url: the issued receipts not reported yet (SCBZ 1, SetSKDTaxNO; then 2),
        /// then those reported whose invoice was voided since (DelSKD; then 3) or red-reversed (RedSKD; then 4).
        /// </summary>
        public void GetWebData(ClassUserInfo selfInfo, string url)
        {
            if (string.IsNullOrEmpty(url)) return;
            UploadDataBusiness web = new UploadDataBusiness();
            string[] found = {
                "select s.BM, s.FPDM, s.FPHM, s.FKFMC from sdk_fpk_zhty s where s.NSRBM = ? and s.SCBZ = '1'",
                "select s.BM, s.FPDM, s.FPHM, s.FKFMC from sdk_fpk_zhty s, wlfp_fpk_zhty f where s.NSRBM = ? and s.SCBZ = '2' and f.FPDM = s.FPDM and f.FPHM = s.FPHM and f.FPZT = '2'",
                "select s.BM, s.FPDM, s.FPHM, s.FKFMC from sdk_fpk_zhty s, wlfp_fpk_zhty f where s.NSRBM = ? and s.SCBZ = '2' and f.EXTPROP2 = s.FPDM and f.EXTPROP1 = s.FPHM and f.HJJE < 0" };
            for (int type = 1; type <= 3; type++)
                foreach (DataRow r in Table(found[type - 1], selfInfo.Nsrbm).Rows)
                {
                    string single = r["BM"] + "|" + r["FPDM"] + "|" + r["FPHM"] + "|" + r["FKFMC"];
                    try
                    {
                        if (web.IS_ReturnSuccess(type, url, single))
                            Update_Sdk_UploadSign(r["BM"].ToString(), selfInfo.Nsrbm, selfInfo.Kpy_ccode, r["FPDM"].ToString(), r["FPHM"].ToString(), "", "", "", type + 1);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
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
