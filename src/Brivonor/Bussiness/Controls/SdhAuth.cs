using System;
using System.Collections.Generic;
using Brivonor.Entity;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>
    /// The clerk's invoicing quotas for this month, one entry per invoice kind and item (zmdm):
    /// what may still be issued (Id_kkje), red-reversed (Id_kkfsje), issued over the fixed quota
    /// (Id_cdeye), and the limit of one invoice per kind (Id_dzkpxe).
    /// </summary>
    public class SdhAuth
    {
        private ClassUserInfo selfInfo;

        public string[] Is_fpzlbm;
        public string[] Is_zmdm;
        public decimal[] Id_kkje;
        public decimal[] Id_kkfsje;
        public decimal[] Id_cdeye;
        public Dictionary<string, decimal> Id_dzkpxe = new Dictionary<string, decimal>();

        public SdhAuth(ClassUserInfo selfInfo)
        {
            this.selfInfo = selfInfo;
        }

        /// <summary>
        /// Takes the quotas from a reply of bussid 61751: a row "as_return" per kind, fpzlbm, zmdm,
        /// kkje, kkfsje, cdeye, dzkpxe. Returns "" or what went wrong.
        /// </summary>
        public string SetSdhAuths(BussStruct bs)
        {
            List<string[]> rows = new List<string[]>();
            if (bs != null && bs.data != null)
                foreach (string[] row in bs.data)
                    if (row.Length >= 7 && row[0] == "as_return" && row[1] != BussStruct.rowSeperator && row[1].Trim() != "") rows.Add(row);
            try
            {
                string[] fpzlbm = new string[rows.Count];
                string[] zmdm = new string[rows.Count];
                decimal[] kkje = new decimal[rows.Count];
                decimal[] kkfsje = new decimal[rows.Count];
                decimal[] cdeye = new decimal[rows.Count];
                Dictionary<string, decimal> dzkpxe = new Dictionary<string, decimal>();
                for (int i = 0; i < rows.Count; i++)
                {
                    fpzlbm[i] = rows[i][1];
                    zmdm[i] = rows[i][2];
                    kkje[i] = Amount(rows[i][3]);
                    kkfsje[i] = Amount(rows[i][4]);
                    cdeye[i] = Amount(rows[i][5]);
                    dzkpxe[rows[i][1]] = Amount(rows[i][6]);
                }
                Is_fpzlbm = fpzlbm;
                Is_zmdm = zmdm;
                Id_kkje = kkje;
                Id_kkfsje = kkfsje;
                Id_cdeye = cdeye;
                Id_dzkpxe = dzkpxe;
                return "";
            }
            catch (FormatException ex)
            {
                return "开票员权限信息格式错误：" + ex.Message;
            }
        }

        /// <summary>
        /// Books an invoice (its "as_fpxx" row, named by datacol) against the quota of its kind:
        /// as_lx "0" issued (less to issue), "1" red-reversed (less to reverse), "2" voided (the amount
        /// may be issued again). as_ly is where the invoice comes from ("0" the server, "2" the CA key).
        /// </summary>
        public string UpdateSdhAuths_From_Fpxx(BussStruct fpxx, string as_lx, string as_ly)
        {
            if (Is_fpzlbm == null || fpxx == null || fpxx.data == null || fpxx.datacol == null) return "";
            string[] cols = null;
            foreach (string[] c in fpxx.datacol)
                if (c.Length > 0 && c[0] == "as_fpxx") cols = c;
            string[] row = null;
            foreach (string[] r in fpxx.data)
                if (r.Length > 0 && r[0] == "as_fpxx") row = r;
            if (cols == null || row == null) return "发票信息中没有发票主表内容！";
            int izl = Array.IndexOf(cols, "fpzlbm");
            int ije = Array.IndexOf(cols, "hjje");
            if (izl < 0 || ije < 0 || izl >= row.Length || ije >= row.Length) return "发票信息中没有发票种类或合计金额！";
            int k = Array.IndexOf(Is_fpzlbm, row[izl]);
            if (k < 0) return "";
            decimal je;
            if (!decimal.TryParse(row[ije], out je)) return "发票合计金额格式错误：" + row[ije];
            if (as_lx == "0") Id_kkje[k] -= je;
            else if (as_lx == "1") Id_kkfsje[k] -= Math.Abs(je);
            else if (as_lx == "2") Id_kkje[k] += je;
            return "";
        }

        private static decimal Amount(string s)
        {
            return string.IsNullOrWhiteSpace(s) ? 0 : decimal.Parse(s.Trim(), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
