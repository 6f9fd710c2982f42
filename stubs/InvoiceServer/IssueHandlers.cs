// Stand-in for the tax office's network-invoice server (see InvoiceServer.cs): issuing invoices.
//   11634   stores an issued invoice against the taxpayer's stock (fplg);
//   1200001 the titled-invoice (冠名发票) right of a taxpayer.
// Issued invoices are kept in fpxx (head, the "as_fpxx" columns, fpzt 1 issued / 2 void / 3 red)
// and fpmx (lines, the "as_fpmx" columns), for the void, reversal, reprint and query handlers.
using System;
using System.Collections.Generic;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private static readonly string[] FpxxColumns = { "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" };
        private static readonly string[] FpmxColumns = { "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" };

        private void AddIssueHandlers()
        {
            // zfrq (the void date) and dkbz ("1" issued for the taxpayer by the tax office) are read by the queries 21223/21227.
            Execute("CREATE TABLE IF NOT EXISTS fpxx (" + string.Join(" TEXT, ", FpxxColumns) + " TEXT, zfrq TEXT, dkbz TEXT DEFAULT '0', PRIMARY KEY (fpdm, fphm))");
            Execute("CREATE TABLE IF NOT EXISTS fpmx (" + string.Join(" TEXT, ", FpmxColumns) + " TEXT)");
            Execute("CREATE TABLE IF NOT EXISTS gmfpqx (nsrbm TEXT PRIMARY KEY, yxqz TEXT)");
            Handlers["11634"] = SaveInvoice;
            Handlers["1200001"] = Gmfpqx;
        }

        /// <summary>
        /// 11634 (as_userid; as_fpxx the head; as_fpmx a row per line, separator rows between): the number
        /// must lie in one of the taxpayer's ranges of that code and kind and not be used yet. Stores
        /// head and lines, moves the range's next number (dqhm) past it and counts the lines into the clerk's
        /// month amounts (kprycqx.ykpze issued, ychze red-reversed): [as_return, "ok"].
        /// </summary>
        private BussStruct SaveInvoice(BussStruct q)
        {
            if (IsRed(q)) return SaveRed(q);
            string nsrbm = ClerkNsrbm(q);
            if (nsrbm == null) return Err("开票员不存在！");
            string[] head = null;
            List<string[]> lines = new List<string[]>();
            foreach (string[] row in q.data)
            {
                if (row[0] == "as_fpxx") head = row;
                else if (row[0] == "as_fpmx" && row.Length > FpmxColumns.Length) lines.Add(row);
            }
            if (head == null || head.Length <= FpxxColumns.Length || lines.Count == 0) return Err("发票信息不完整！");
            string fpdm = head[1], fphm = head[2], fpzlbm = head[3];
            long hm;
            if (!long.TryParse(fphm, out hm)) return Err("发票号码格式错误：" + fphm);
            List<string[]> range = Query("", "select qshm, dqhm from fplg where nsrbm=@p0 and fpzlbm=@p1 and fpdm=@p2"
                + " and cast(qshm as integer)<=@p3 and cast(zzhm as integer)>=@p3", nsrbm, fpzlbm, fpdm, hm);
            if (range.Count == 0) return Err("发票" + fpdm + "-" + fphm + "不在本单位领购的号段内！");
            if (Query("", "select 1 from fpxx where fpdm=@p0 and fphm=@p1", fpdm, fphm).Count > 0)
                return Err("发票" + fpdm + "-" + fphm + "已开具，不能重复使用！");
            List<object> args = new List<object>();
            for (int i = 0; i < FpxxColumns.Length; i++) args.Add(head[i + 1]);
            args[5] = nsrbm;
            Execute("insert into fpxx (" + string.Join(", ", FpxxColumns) + ") values (" + Params(FpxxColumns.Length) + ")", args.ToArray());
            foreach (string[] line in lines)
            {
                args.Clear();
                for (int i = 0; i < FpmxColumns.Length; i++) args.Add(line[i + 1]);
                args[1] = fpdm;
                args[2] = fphm;
                Execute("insert into fpmx values (" + Params(FpmxColumns.Length) + ")", args.ToArray());
                // The line counts against the clerk's month amount of its kind and sub-item.
                // A line without sub-item counts against the kind's first one; a red (negative) line
                // against the amount red-reversed.
                string column = line[11].Trim().StartsWith("-") ? "ychze" : "ykpze";
                Execute("update kprycqx set " + column + " = cast(" + column + " as real) + abs(cast(@p0 as real)) where ccode=@p1 and fpzlbm=@p2"
                    + " and zmdm = case when trim(@p3)='' then (select min(zmdm) from kprycqx where ccode=@p1 and fpzlbm=@p2) else @p3 end",
                    line[11], Arg(q, "as_userid"), fpzlbm, line[18]);
            }
            Execute("update fplg set dqhm=@p0 where nsrbm=@p1 and fpzlbm=@p2 and fpdm=@p3 and cast(qshm as integer)<=@p4 and cast(zzhm as integer)>=@p4"
                + " and cast(dqhm as integer)<=@p4", NextUnused(fpdm, hm, fphm.Length), nsrbm, fpzlbm, fpdm, hm);
            return Ok(new List<string[]> { new[] { "as_return", "ok" } });
        }

        /// <summary>1200001 (as_nsrbm, as_pwd): "ok" while the taxpayer holds the titled-invoice right, else an err reply.</summary>
        private BussStruct Gmfpqx(BussStruct q)
        {
            List<string[]> rows = Query("", "select yxqz from gmfpqx where nsrbm=@p0", Arg(q, "as_nsrbm"));
            if (rows.Count == 0) return Err("本单位未开通冠名发票业务，请联系主管税务机关！");
            if (string.CompareOrdinal(rows[0][1], DateTime.Now.ToString("yyyy-MM-dd")) < 0) return Err("本单位冠名发票业务已于" + rows[0][1] + "到期！");
            BussStruct ok = new BussStruct();
            ok.retmsg = "ok";
            return ok;
        }

        private static string Params(int n)
        {
            string[] p = new string[n];
            for (int i = 0; i < n; i++) p[i] = "@p" + i;
            return string.Join(", ", p);
        }
    }
}
