// Stand-in for the tax office's network-invoice server (see InvoiceServer.cs): voiding invoices.
//   76129   voids one invoice (as_fpzt "2" an issued one, "3" a blank one);
//   72109   voids a range of blank invoices;
//   1200004 the titled-invoice (冠名发票) screen's void, issued ("2") or blank ("3"), single or range.
// An issued invoice (fpxx, fpzt 1) turns void (fpzt 2) and its lines leave the clerk's month amount;
// a blank number of the taxpayer's stock (fplg) is stored in fpxx as blank-void (fpzt 3); when it is the
// range's next number (dqhm), that moves on to the lowest unused number, as issuing does.
using System.Collections.Generic;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private void AddVoidHandlers()
        {
            Handlers["76129"] = VoidOne;
            Handlers["72109"] = VoidBlankRange;
            Handlers["1200004"] = VoidTitled;
        }

        /// <summary>76129 (as_userid clerk, as_fpdm, as_fphm, as_fpzt, as_kpr, as_zfrq): [as_return, "ok"].</summary>
        private BussStruct VoidOne(BussStruct q)
        {
            string nsrbm = ClerkNsrbm(q);
            if (nsrbm == null) return Err("开票员不存在！");
            string fphm = Arg(q, "as_fphm");
            return Void(nsrbm, Arg(q, "as_userid"), Arg(q, "as_fpdm"), fphm, fphm, Arg(q, "as_fpzt"), Arg(q, "as_kpr"), Arg(q, "as_zfrq"));
        }

        /// <summary>72109 (as_userid clerk, as_fpdm, as_fpqh, as_fpzh, as_kpr, as_zfrq): [as_return, "ok"].</summary>
        private BussStruct VoidBlankRange(BussStruct q)
        {
            string nsrbm = ClerkNsrbm(q);
            if (nsrbm == null) return Err("开票员不存在！");
            return Void(nsrbm, Arg(q, "as_userid"), Arg(q, "as_fpdm"), Arg(q, "as_fpqh"), Arg(q, "as_fpzh"), "3", Arg(q, "as_kpr"), Arg(q, "as_zfrq"));
        }

        /// <summary>1200004 (as_userid the taxpayer, as_pwd a password of its clerks, as_fpdm, as_fpqh, as_fpzh, as_fpzt, as_zfrq): [as_return, "ok"].</summary>
        private BussStruct VoidTitled(BussStruct q)
        {
            string nsrbm = Arg(q, "as_userid");
            if (Query("", "select 1 from kpy where nsrbm=@p0 and pwd=@p1", nsrbm, Arg(q, "as_pwd")).Count == 0)
                return Err("纳税人编码或密码错误！");
            return Void(nsrbm, nsrbm, Arg(q, "as_fpdm"), Arg(q, "as_fpqh"), Arg(q, "as_fpzh"), Arg(q, "as_fpzt"), "", Arg(q, "as_zfrq"));
        }

        /// <summary>Voids fpdm numbers qh to zh of taxpayer nsrbm: all of them or none (an issued one not red and not reversed: no negative invoice names it in extprop2/extprop1).</summary>
        private BussStruct Void(string nsrbm, string userid, string fpdm, string qh, string zh, string fpzt, string kpr, string zfrq)
        {
            long from, to;
            if (!long.TryParse(qh, out from) || !long.TryParse(zh, out to) || to < from) return Err("发票号码段错误：" + qh + "-" + zh);
            if (fpzt == "2")
            {
                List<string[]> found = new List<string[]>();
                for (long hm = from; hm <= to; hm++)
                {
                    string fphm = hm.ToString().PadLeft(qh.Length, '0');
                    List<string[]> head = Query("", "select fpzt, fpzlbm, cast(hjje as real) from fpxx where fpdm=@p0 and fphm=@p1 and nsrbm=@p2", fpdm, fphm, nsrbm);
                    if (head.Count == 0) return Err("服务器上没有找到发票" + fpdm + "-" + fphm + "！");
                    if (head[0][1] == "2" || head[0][1] == "3") return Err("发票" + fpdm + "-" + fphm + "已作废，不能重复作废！");
                    if (head[0][1] != "1" || double.Parse(head[0][3]) < 0) return Err("发票" + fpdm + "-" + fphm + "为红字发票或已冲红，不能作废！");
                    if (Query("", "select 1 from fpxx where extprop2=@p0 and extprop1=@p1 and cast(hjje as real)<0", fpdm, fphm).Count > 0) return Err("发票" + fpdm + "-" + fphm + "已冲红，不能作废！");
                    found.Add(new[] { fphm, head[0][2] });
                }
                foreach (string[] f in found)
                {
                    Execute("update fpxx set fpzt='2', bcrq=@p0, zfrq=@p0 where fpdm=@p1 and fphm=@p2", zfrq, fpdm, f[0]);
                    // The lines leave the issuing clerk's month amount, as 11634 counted them.
                    foreach (string[] line in Query("", "select je, zmdm from fpmx where fpdm=@p0 and fphm=@p1", fpdm, f[0]))
                        Execute("update kprycqx set ykpze = cast(ykpze as real) - abs(cast(@p0 as real)) where ccode=(select userid from fpxx where fpdm=@p3 and fphm=@p4) and fpzlbm=@p1"
                            + " and zmdm = case when trim(@p2)='' then (select min(zmdm) from kprycqx where ccode=(select userid from fpxx where fpdm=@p3 and fphm=@p4) and fpzlbm=@p1) else @p2 end",
                            line[1], f[1], line[2], fpdm, f[0]);
                }
                return Ok(new List<string[]> { new[] { "as_return", "ok" } });
            }
            if (fpzt != "3") return Err("发票状态错误：" + fpzt);
            List<string[]> range = Query("", "select fpzlbm from fplg where nsrbm=@p0 and fpdm=@p1 and cast(qshm as integer)<=@p2 and cast(zzhm as integer)>=@p3", nsrbm, fpdm, from, to);
            if (range.Count == 0) return Err("发票" + fpdm + "-" + qh + (to > from ? "至" + zh : "") + "不在本单位领购的号段内！");
            List<string[]> used = Query("", "select fphm, fpzt from fpxx where fpdm=@p0 and cast(fphm as integer) between @p1 and @p2 order by fphm", fpdm, from, to);
            if (used.Count > 0)
                return Err("发票" + fpdm + "-" + used[0][1] + (used[0][2] == "1" ? "已开具，不能空白作废！" : "已作废，不能重复作废！"));
            for (long hm = from; hm <= to; hm++)
            {
                List<object> args = new List<object>();
                foreach (string c in FpxxColumns) args.Add("");
                args[0] = fpdm;
                args[1] = hm.ToString().PadLeft(qh.Length, '0');
                args[2] = range[0][1];
                args[5] = nsrbm;
                args[6] = "3";
                args[16] = "0";
                args[22] = kpr;
                args[23] = args[24] = zfrq;
                args[25] = "0";
                args[26] = userid;
                args[45] = "0";
                args.Add(zfrq);
                Execute("insert into fpxx (" + string.Join(", ", FpxxColumns) + ", zfrq) values (" + Params(FpxxColumns.Length + 1) + ")", args.ToArray());
            }
            Execute("update fplg set dqhm=@p0 where nsrbm=@p1 and fpdm=@p2 and cast(qshm as integer)<=@p3 and cast(zzhm as integer)>=@p3 and cast(dqhm as integer) between @p4 and @p3",
                NextUnused(fpdm, to, zh.Length), nsrbm, fpdm, to, from);
            return Ok(new List<string[]> { new[] { "as_return", "ok" } });
        }

        /// <summary>The lowest number of fpdm above hm that no stored invoice uses, len digits.</summary>
        private string NextUnused(string fpdm, long hm, int len)
        {
            while (Query("", "select 1 from fpxx where fpdm=@p0 and cast(fphm as integer)=@p1", fpdm, ++hm).Count > 0) { }
            return hm.ToString().PadLeft(len, '0');
        }
    }
}
