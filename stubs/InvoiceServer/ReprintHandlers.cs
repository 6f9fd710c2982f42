// Stand-in for the tax office's network-invoice server (see InvoiceServer.cs): reprinting.
//   90239 an issued invoice as stored by 11634 (fpxx/fpmx), for a reprint screen to store and print;
//   11630 the goods list (清单) of an invoice, in pages of ten (fpqd).
using System;
using System.Collections.Generic;
using System.Globalization;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private void AddReprintHandlers()
        {
            Execute("CREATE TABLE IF NOT EXISTS fpqd (fpdm TEXT, fphm TEXT, xh INTEGER, spmc TEXT, ggxh TEXT, dw TEXT, sl TEXT, dj TEXT, je TEXT, zk TEXT)");
            Handlers["90239"] = GetInvoice;
            Handlers["11630"] = GoodsList;
        }

        /// <summary>
        /// 90239 (as_userid, as_fpdm, as_fphm, as_getinfo): the invoice of the clerk's taxpayer,
        /// [as_return, "1"], [as_fpxx, the head in 11634's column order, dates as yyyy-MM-dd HH:mm:ss],
        /// then an [as_fpmx, ...] row per line; [as_return, "0", message] when there is none, and
        /// [as_return, "2", message] when it is void or blank void (fpzt 2, 3).
        /// </summary>
        private BussStruct GetInvoice(BussStruct q)
        {
            string nsrbm = ClerkNsrbm(q);
            if (nsrbm == null) return Err("开票员不存在！");
            string fpdm = Arg(q, "as_fpdm"), fphm = Arg(q, "as_fphm");
            List<string[]> head = Query("as_fpxx", "select " + string.Join(", ", FpxxColumns) + " from fpxx where fpdm=@p0 and fphm=@p1 and nsrbm=@p2", fpdm, fphm, nsrbm);
            if (head.Count == 0)
                return Ok(new List<string[]> { new[] { "as_return", "0", "服务器上没有找到发票" + fpdm + "-" + fphm + "！" } });
            if (head[0][7] == "2" || head[0][7] == "3")
                return Ok(new List<string[]> { new[] { "as_return", "2", "该发票已作废,不能补打!" } });
            head[0][24] = Time(head[0][24]);
            head[0][25] = Time(head[0][25]);
            List<string[]> rows = new List<string[]> { new[] { "as_return", "1" }, head[0] };
            rows.AddRange(Query("as_fpmx", "select " + string.Join(", ", FpmxColumns) + " from fpmx where fpdm=@p0 and fphm=@p1 order by cast(iserial as integer)", fpdm, fphm));
            return Ok(rows);
        }

        /// <summary>
        /// 11630 (as_fpdm, as_fphm, as_nsrbm, as_xh): the goods lines after serial as_xh, at most ten,
        /// [as_return, how many lines there are after as_xh], then [as_qdmx, xh, fpdm, fphm, spmc, ggxh,
        /// dw, sl, dj, je, zk] per line; the client asks again from the last serial while the count is above ten.
        /// </summary>
        private BussStruct GoodsList(BussStruct q)
        {
            string fpdm = Arg(q, "as_fpdm"), fphm = Arg(q, "as_fphm");
            long xh;
            long.TryParse(Arg(q, "as_xh"), out xh);
            if (Query("", "select 1 from fpxx where fpdm=@p0 and fphm=@p1 and nsrbm=@p2", fpdm, fphm, Arg(q, "as_nsrbm")).Count == 0)
                return Ok(new List<string[]> { new[] { "as_return", "0" } });
            List<string[]> left = Query("as_return", "select count(*) from fpqd where fpdm=@p0 and fphm=@p1 and xh>@p2", fpdm, fphm, xh);
            List<string[]> rows = new List<string[]> { left[0] };
            rows.AddRange(Query("as_qdmx", "select xh, fpdm, fphm, spmc, ggxh, dw, sl, dj, je, zk from fpqd where fpdm=@p0 and fphm=@p1 and xh>@p2 order by xh limit 10", fpdm, fphm, xh));
            return Ok(rows);
        }

        /// <summary>A stored time (yyyyMMddHHmmss, or already readable) as yyyy-MM-dd HH:mm:ss.</summary>
        private static string Time(string value)
        {
            DateTime t;
            if (DateTime.TryParseExact(value, new[] { "yyyyMMddHHmmss", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out t)
                || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                return t.ToString("yyyy-MM-dd HH:mm:ss");
            return value;
        }
    }
}
