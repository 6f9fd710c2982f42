// Stand-in for the tax office's network-invoice server (see InvoiceServer.cs): red-reversing invoices.
//   11634 (issue's) with a negative total, 11633 the old-version screens' (real-estate sale 20,
//   construction 40) and 11639 a used-car invoice (55, its car and parties after the line's usual
//   columns): a reversal is a new invoice of the clerk's stock with negative total and lines whose
//   extprop1/extprop2 name the original's number and code. It is refused when its total passes
//   what the clerk may still reverse this month on the kind (kprycqx: hcfsje less ychze, which it
//   then raises), and, when the original's code is of the taxpayer's stock, unless that original is
//   an issued invoice (fpzt 1) not yet reversed and not smaller. An original outside the system
//   (UserControlKJGMFP's outside-system reversal) is checked against the allowance only.
//   11639 with a positive total stores a used-car invoice as issued. 90239 hands a used-car
//   invoice's line back with its car and parties at the positions they were sent in (UserControlChescfp's
//   own 11639 row puts them where UserControlZfescfp, UserControlBdescfp and UserControlChescfp read
//   them), blanks up to column 41 when none were.
using System;
using System.Collections.Generic;
using System.Globalization;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private void AddReversalHandlers()
        {
            Execute("CREATE TABLE IF NOT EXISTS fpmx_esc (fpdm TEXT, fphm TEXT, vals TEXT)");
            Handlers["11633"] = SaveRed;
            Handlers["11639"] = SaveRed;
            Func<BussStruct, BussStruct> fetch = Handlers["90239"];
            Handlers["90239"] = q => WithCarLine(fetch(q));
        }

        /// <summary>True when the request's head (as_fpxx) has a negative total: 11634 hands it to SaveRed.</summary>
        private static bool IsRed(BussStruct q)
        {
            decimal hjje;
            return decimal.TryParse(Field(q, null, "hjje"), NumberStyles.Number, CultureInfo.InvariantCulture, out hjje) && hjje < 0;
        }

        /// <summary>Stores a reversal (or, from 11639, a used-car invoice), its columns matched by datacol's names: [as_return, "ok"].</summary>
        private BussStruct SaveRed(BussStruct q)
        {
            string nsrbm = ClerkNsrbm(q), ccode = Arg(q, "as_userid");
            if (nsrbm == null) return Err("开票员不存在！");
            string[] head = null;
            List<string[]> lines = new List<string[]>();
            foreach (string[] row in q.data)
            {
                if (row[0] == "as_fpxx") head = row;
                else if (row[0] == "as_fpmx" && row.Length > 2) lines.Add(row);
            }
            if (head == null || lines.Count == 0) return Err("发票信息不完整！");
            string fpdm = Field(q, head, "fpdm"), fphm = Field(q, head, "fphm"), fpzlbm = Field(q, head, "fpzlbm");
            decimal hjje, yje;
            long hm;
            if (!decimal.TryParse(Field(q, head, "hjje"), NumberStyles.Number, CultureInfo.InvariantCulture, out hjje)) return Err("发票合计金额格式错误！");
            if (!long.TryParse(fphm, out hm)) return Err("发票号码格式错误：" + fphm);
            if (hjje < 0)
            {
                string yfpdm = Field(q, head, "extprop2"), yfphm = Field(q, head, "extprop1");
                if (Query("", "select 1 from fplg where nsrbm=@p0 and fpdm=@p1", nsrbm, yfpdm).Count > 0)
                {
                    List<string[]> y = Query("", "select fpzt, hjje from fpxx where fpdm=@p0 and fphm=@p1 and nsrbm=@p2", yfpdm, yfphm, nsrbm);
                    if (y.Count == 0) return Err("原发票" + yfpdm + "-" + yfphm + "不存在，不能冲红！");
                    decimal.TryParse(y[0][2], NumberStyles.Number, CultureInfo.InvariantCulture, out yje);
                    if (y[0][1] != "1" || yje <= 0) return Err("原发票" + yfpdm + "-" + yfphm + "已作废或为红字发票，不能冲红！");
                    if (Query("", "select 1 from fpxx where extprop2=@p0 and extprop1=@p1 and cast(hjje as real)<0", yfpdm, yfphm).Count > 0)
                        return Err("原发票" + yfpdm + "-" + yfphm + "已冲红，不能重复冲红！");
                    if (-hjje > yje) return Err("冲红金额不能超过原发票金额" + yje.ToString("0.00") + "！");
                }
                List<string[]> left = Query("", "select cast(hcfsje as real)-cast(ychze as real) from kprycqx where ccode=@p0 and fpzlbm=@p1 order by zmdm limit 1", ccode, fpzlbm);
                decimal kkfsje = left.Count == 0 ? 0 : decimal.Parse(left[0][1], NumberStyles.Float, CultureInfo.InvariantCulture);
                if (-hjje > kkfsje) return Err("冲红金额" + (-hjje).ToString("0.00") + "超过可开负数金额" + kkfsje.ToString("0.00") + "，不能冲红！");
            }
            if (Query("", "select 1 from fplg where nsrbm=@p0 and fpzlbm=@p1 and fpdm=@p2 and cast(qshm as integer)<=@p3 and cast(zzhm as integer)>=@p3", nsrbm, fpzlbm, fpdm, hm).Count == 0)
                return Err("发票" + fpdm + "-" + fphm + "不在本单位领购的号段内！");
            if (Query("", "select 1 from fpxx where fpdm=@p0 and fphm=@p1", fpdm, fphm).Count > 0)
                return Err("发票" + fpdm + "-" + fphm + "已开具，不能重复使用！");
            List<object> args = new List<object>();
            foreach (string c in FpxxColumns) args.Add(c == "nsrbm" ? nsrbm : Field(q, head, c));
            Execute("insert into fpxx (" + string.Join(", ", FpxxColumns) + ") values (" + Params(FpxxColumns.Length) + ")", args.ToArray());
            foreach (string[] line in lines)
            {
                args.Clear();
                foreach (string c in FpmxColumns)
                {
                    string v = c == "fpdm" ? fpdm : c == "fphm" ? fphm : Field(q, line, c);
                    decimal d;
                    if (hjje < 0 && (c == "je" || c == "cdeje") && decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                        v = (-Math.Abs(d)).ToString(CultureInfo.InvariantCulture);
                    args.Add(v);
                }
                Execute("insert into fpmx values (" + Params(FpmxColumns.Length) + ")", args.ToArray());
                if (line.Length > FpmxColumns.Length + 1)
                    Execute("insert into fpmx_esc values (@p0, @p1, @p2)", fpdm, fphm, string.Join("\u0001", line, FpmxColumns.Length + 1, line.Length - FpmxColumns.Length - 1));
            }
            Execute("update kprycqx set " + (hjje < 0 ? "ychze = cast(ychze as real) + @p0" : "ykpze = cast(ykpze as real) + @p0")
                + " where ccode=@p1 and fpzlbm=@p2 and zmdm=(select min(zmdm) from kprycqx where ccode=@p1 and fpzlbm=@p2)", (double)Math.Abs(hjje), ccode, fpzlbm);
            Execute("update fplg set dqhm=@p0 where nsrbm=@p1 and fpzlbm=@p2 and fpdm=@p3 and cast(qshm as integer)<=@p4 and cast(zzhm as integer)>=@p4"
                + " and cast(dqhm as integer)<=@p4", NextUnused(fpdm, hm, fphm.Length), nsrbm, fpzlbm, fpdm, hm);
            return Ok(new List<string[]> { new[] { "as_return", "ok" } });
        }

        /// <summary>
        /// 90239's reply with a used-car invoice's car and parties after its line's usual columns (20 on), where
        /// UserControlZfescfp, UserControlBdescfp and UserControlChescfp all read them: 21 jqbm, 22 skm, 23 cpzh,
        /// 24 djzh, 25 cllx, 26-30 the auction house, 31-35 the market, 36 bz, 37 fkdwdh, 38 skdwdh, 39 clsbdm,
        /// 40 cpxh, 41 glsmc (blank when not stored).
        /// </summary>
        private BussStruct WithCarLine(BussStruct r)
        {
            if (r.data == null || r.data.Length < 3 || r.data[1][0] != "as_fpxx" || r.data[2][0] != "as_fpmx") return r;
            List<string[]> esc = Query("", "select vals from fpmx_esc where fpdm=@p0 and fphm=@p1", r.data[1][1], r.data[1][2]);
            List<string> line = new List<string>(r.data[2]);
            if (esc.Count > 0) line.AddRange(esc[0][1].Split('\u0001'));
            while (r.data[1][3] == "55" && line.Count < 42) line.Add("");
            r.data[2] = line.ToArray();
            return r;
        }

        /// <summary>The value of column name in row (the request's as_fpxx row when row is null), by the names in datacol; "" when it has none.</summary>
        private static string Field(BussStruct q, string[] row, string name)
        {
            if (row == null)
                foreach (string[] r in q.data)
                    if (r[0] == "as_fpxx") row = r;
            if (row == null || q.datacol == null) return "";
            foreach (string[] cols in q.datacol)
                if (cols.Length > 0 && cols[0] == row[0])
                {
                    int i = Array.IndexOf(cols, name);
                    return i > 0 && i < row.Length ? row[i] : "";
                }
            return "";
        }
    }
}
