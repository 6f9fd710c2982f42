// Stand-in for the tax office's network-invoice server: the bussids of the quota screens
// (UserControlFpYxkje, UserControlFpYchAndHcje) and of the over-quota tax form (F_cde), working on
// the stored quotas (kprycqx), the over-quota rate table (cdesl) and the applications (cdesq).
using System;
using System.Collections.Generic;
using System.Globalization;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private const string QuotaColumns = "ccode, fpzlbm, hczs, hcsj, hcje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze";

        private void AddQuotaHandlers()
        {
            Handlers["72201"] = KprhcqxAll;
            Handlers["74401"] = MoveHcje;
            Handlers["73301"] = MoveHcfsje;
            Handlers["-88"] = CdeSl;
            Handlers["60889"] = CdeSq;
            Handlers["63073"] = CdeKkzt;
        }

        private static decimal Dec(string s)
        {
            decimal d;
            return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        private static string Txt(decimal d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 72201 every quota row of the taxpayer and its clerks (as_nsrbm): [as_return, "ok"], then one row per
        /// clerk, kind and item, [as_kprhcqx, 1 ccode, 2 fpzlbm, 3 hczs, 4 hcsj, 5 hcje, 6 hcfsje, 7 cdebsje, 8 zmdm,
        /// 9 qxyf, 10 ykpze, 11 ychze].
        /// </summary>
        private BussStruct KprhcqxAll(BussStruct q)
        {
            List<string[]> rows = Query("as_kprhcqx", "select " + QuotaColumns + " from kprycqx"
                + " where ccode=@p0 or ccode in (select ccode from kpy where nsrbm=@p0) order by ccode, fpzlbm, zmdm", Arg(q, "as_nsrbm"));
            rows.Insert(0, new[] { "as_return", "ok" });
            return Ok(rows);
        }

        /// <summary>The quota row of ccode for kind and item, when ccode belongs to nsrbm; null otherwise.</summary>
        private string[] QuotaRow(string nsrbm, string ccode, string fpzlbm, string zmdm)
        {
            List<string[]> rows = Query("", "select " + QuotaColumns + ", dzkpxe from kprycqx where ccode=@p0 and fpzlbm=@p1 and zmdm=@p2"
                + " and (ccode=@p3 or ccode in (select ccode from kpy where nsrbm=@p3))", ccode, fpzlbm, zmdm, nsrbm);
            return rows.Count == 0 ? null : rows[0];
        }

        /// <summary>Adds the amounts to the target's row of kind and item, making the row (of the source's month) when it has none.</summary>
        private void AddToQuota(string[] source, string nsrbm, string ccode, string fpzlbm, string zmdm, decimal hcje, decimal hcfsje, decimal cdebsje)
        {
            string[] target = QuotaRow(nsrbm, ccode, fpzlbm, zmdm);
            if (target == null)
            {
                List<string[]> clerk = Query("", "select ccode from kpy where ccode=@p0 and nsrbm=@p1", ccode, nsrbm);
                if (clerk.Count == 0) throw new Exception("开票员" + ccode + "不属于本纳税人！");
                Execute("insert into kprycqx (" + QuotaColumns + ", dzkpxe) values (@p0, @p1, '0', @p2, '0', '0', '0', @p3, @p4, '0', '0', @p5)",
                    ccode, fpzlbm, source[4], zmdm, source[9], source[12]);
                target = QuotaRow(nsrbm, ccode, fpzlbm, zmdm);
            }
            Execute("update kprycqx set hcje=@p3, hcfsje=@p4, cdebsje=@p5 where ccode=@p0 and fpzlbm=@p1 and zmdm=@p2", ccode, fpzlbm, zmdm,
                Txt(Dec(target[5]) + hcje), Txt(Dec(target[6]) + hcfsje), Txt(Dec(target[7]) + cdebsje));
        }

        /// <summary>The rows of both clerks for the kinds, [as_hcqx, then the columns of 72201].</summary>
        private BussStruct QuotaReply(string ccode1, string ccode2, List<string> kinds)
        {
            List<string[]> rows = new List<string[]> { new[] { "as_return", "ok" } };
            foreach (string[] row in Query("as_hcqx", "select " + QuotaColumns + " from kprycqx where ccode in (@p0, @p1) order by ccode, fpzlbm, zmdm", ccode1, ccode2))
                if (kinds.Contains(row[2])) rows.Add(row);
            return Ok(rows);
        }

        /// <summary>
        /// 74401 moves as_hcje of the monthly invoicing limit from as_ccode1's row (kind as_fpzlbm) to as_ccode2's
        /// (kind as_fpzlbm1), item as_zmdm, both of taxpayer as_nsrbm; refused past what the source has left
        /// (hcje - ykpze). Reply: both clerks' rows of the kinds (51 and 53 go together).
        /// </summary>
        private BussStruct MoveHcje(BussStruct q)
        {
            string nsrbm = Arg(q, "as_nsrbm"), ccode1 = Arg(q, "as_ccode1"), ccode2 = Arg(q, "as_ccode2");
            string fpzlbm = Arg(q, "as_fpzlbm"), fpzlbm1 = Arg(q, "as_fpzlbm1"), zmdm = Arg(q, "as_zmdm");
            decimal hcje = Dec(Arg(q, "as_hcje"));
            string[] source = QuotaRow(nsrbm, ccode1, fpzlbm, zmdm);
            if (source == null) return Err("划出方没有此发票种类的月限开金额！");
            if (hcje < 0) return Err("月限开金额不能小于零！");
            if (ccode1 == ccode2 && fpzlbm == fpzlbm1) return Err("划出方与划入方相同！");
            decimal left = Dec(source[5]) - Dec(source[10]);
            if (hcje > left) return Err("超出可分配的月限开金额，剩余" + Txt(left) + "元！");
            AddToQuota(source, nsrbm, ccode2, fpzlbm1, zmdm, hcje, 0m, 0m);
            Execute("update kprycqx set hcje=@p3 where ccode=@p0 and fpzlbm=@p1 and zmdm=@p2", ccode1, fpzlbm, zmdm, Txt(Dec(source[5]) - hcje));
            List<string> kinds = new List<string> { fpzlbm, fpzlbm1 };
            if (kinds.Contains("51") || kinds.Contains("53"))
                kinds.AddRange(new[] { "51", "53" });
            return QuotaReply(ccode1, ccode2, kinds);
        }

        /// <summary>
        /// 73301 moves as_hcfsje of the monthly red-reversal amount and as_cdebsje of the cache amount from
        /// as_ccode1 to as_ccode2 (kind as_fpzlbm, item as_zmdm, taxpayer as_nsrbm); refused past what the source
        /// has left (hcfsje - ychze, cdebsje). Reply: both clerks' rows of the kind.
        /// </summary>
        private BussStruct MoveHcfsje(BussStruct q)
        {
            string nsrbm = Arg(q, "as_nsrbm"), ccode1 = Arg(q, "as_ccode1"), ccode2 = Arg(q, "as_ccode2");
            string fpzlbm = Arg(q, "as_fpzlbm"), zmdm = Arg(q, "as_zmdm");
            decimal hcfsje = Dec(Arg(q, "as_hcfsje")), cdebsje = Dec(Arg(q, "as_cdebsje"));
            string[] source = QuotaRow(nsrbm, ccode1, fpzlbm, zmdm);
            if (source == null) return Err("划出方没有此发票种类的冲红权限！");
            if (hcfsje < 0 || cdebsje < 0) return Err("金额不能小于零！");
            if (ccode1 == ccode2) return Err("划出方与划入方相同！");
            decimal left = Dec(source[6]) - Dec(source[11]);
            if (hcfsje > left) return Err("超出可分配的月冲红金额，剩余" + Txt(left) + "元！");
            if (cdebsje > Dec(source[7])) return Err("超出可分配的缓存金额，剩余" + source[7] + "元！");
            AddToQuota(source, nsrbm, ccode2, fpzlbm, zmdm, 0m, hcfsje, cdebsje);
            Execute("update kprycqx set hcfsje=@p3, cdebsje=@p4 where ccode=@p0 and fpzlbm=@p1 and zmdm=@p2", ccode1, fpzlbm, zmdm,
                Txt(Dec(source[6]) - hcfsje), Txt(Dec(source[7]) - cdebsje));
            return QuotaReply(ccode1, ccode2, new List<string> { fpzlbm });
        }

        /// <summary>The over-quota rate (percent) of item fppm for amount fpje: the row of cdesl with the highest qsje not above fpje.</summary>
        private string CdeRate(BussStruct q, out string[] bsmx, out string nsrbm, out string error)
        {
            bsmx = null;
            error = null;
            nsrbm = ClerkNsrbm(q);
            foreach (string[] row in q.data)
                if (row != null && row.Length > 3 && row[0] == "as_bsmx") bsmx = row;
            if (nsrbm == null) error = "开票员信息未找到！";
            else if (bsmx == null || Dec(bsmx[3]) <= 0) error = "超定额金额无效！";
            else
            {
                List<string[]> rows = Query("", "select sl from cdesl where zsxm=@p0 and zmdm=@p1 and cast(qsje as real)<=@p2 order by cast(qsje as real) desc limit 1",
                    bsmx[1], bsmx[2], (double)Dec(bsmx[3]));
                if (rows.Count > 0) return rows[0][1];
                error = "此发票子目没有超定额税率！";
            }
            return null;
        }

        /// <summary>-88 the over-quota rate (as_userid, as_bsmx [zsxm, fppm, fpje]): [as_return, rate in percent].</summary>
        private BussStruct CdeSl(BussStruct q)
        {
            string[] bsmx;
            string nsrbm, error;
            string sl = CdeRate(q, out bsmx, out nsrbm, out error);
            if (sl == null) return Err(error);
            return Ok(new List<string[]> { new[] { "as_return", sl } });
        }

        /// <summary>
        /// 60889 an over-quota application (as in -88): stores it with its tax (fpje * rate / 100), not yet
        /// deducted; [as_return, the message with the voucher number].
        /// </summary>
        private BussStruct CdeSq(BussStruct q)
        {
            string[] bsmx;
            string nsrbm, error;
            string sl = CdeRate(q, out bsmx, out nsrbm, out error);
            if (sl == null) return Err(error);
            decimal se = Math.Round(Dec(bsmx[3]) * Dec(sl) / 100m, 2);
            Execute("insert into cdesq (nsrbm, ccode, zsxm, zmdm, fpje, sl, se, sqsj, kkzt) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, '0')",
                nsrbm, Arg(q, "as_userid"), bsmx[1], bsmx[2], Txt(Dec(bsmx[3])), sl, se.ToString("0.00", CultureInfo.InvariantCulture),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            string bsid = Query("", "select last_insert_rowid()")[0][1].PadLeft(8, '0');
            return Ok(new List<string[]> { new[] { "as_return", "申请已受理，凭证号：" + bsid + "，应补税额：" + se.ToString("0.00", CultureInfo.InvariantCulture) + "元。" } });
        }

        /// <summary>63073 the deduction of an application (as_userid, as_bsid the voucher number): [as_return, the state as text].</summary>
        private BussStruct CdeKkzt(BussStruct q)
        {
            List<string[]> rows = Query("", "select bsid, fpje, se, kkzt, kksj from cdesq where bsid=cast(@p0 as integer) and nsrbm=@p1",
                Arg(q, "as_bsid"), ClerkNsrbm(q) ?? "");
            if (rows.Count == 0) return Err("凭证号不存在！");
            string[] r = rows[0];
            return Ok(new List<string[]> { new[] { "as_return", "凭证号" + r[1].PadLeft(8, '0') + "：超定额金额" + r[2] + "元，应补税额" + r[3] + "元，"
                + (r[4] == "1" ? "已扣款（" + r[5] + "）" : "未扣款") } });
        }
    }
}
