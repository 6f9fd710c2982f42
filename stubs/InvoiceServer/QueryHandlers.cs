// Stand-in for the tax office's network-invoice server: the invoice queries, over the invoices 11634
// stores (tables fpxx and fpmx, dates as text yyyyMMddHHmmss), each reply row laid out index by index
// as the client reads it; dates go out as yyyy-MM-dd HH:mm:ss.
using System;
using System.Collections.Generic;
using System.Globalization;
using Brivonor.Entity;
using Mono.Data.Sqlite;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        /// <summary>to_date goes in before the constructor opens the data file: SQLite takes functions on open.</summary>
        private readonly bool toDateRegistered = RegisterToDate();
        private static bool toDateDone;

        private static bool RegisterToDate()
        {
            if (!toDateDone) SqliteFunction.RegisterFunction(typeof(ToDate));
            return toDateDone = true;
        }

        private void AddQueryHandlers()
        {
            Handlers["21223"] = QueryFp;
            Handlers["21227"] = QueryFromServer;
        }

        /// <summary>
        /// 21223 invoices of the taxpayer as_nsrbm and kind as_fpzlbm that match as_param (a WHERE fragment the
        /// client builds, " and ..." in Oracle SQL), rows as_begin to as_end in issue order:
        /// [as_return, count], then per invoice [as_fpxx, 1 fpdm, 2 fphm, 3 fpzlbm, 4 hjje, 5 fpzt, 6 kprq,
        /// 7 fkfmc, 8 fkfzjlx, 9 fkfzjhm, 10 kpr, 11 bz, 12 nsrbm, 13 hjdx, 14 bcrq, 15 zfrq, 16-35 the first
        /// five items' xmmc, jsxm, bdclph, je, 36 row number] and a separator row; none gives [as_fpxx, ""].
        /// </summary>
        private BussStruct QueryFp(BussStruct q)
        {
            string from = " from fpxx where nsrbm=@p0 and fpzlbm=@p1" + Arg(q, "as_param");
            int begin = Convert.ToInt32(Arg(q, "as_begin"));
            List<string[]> rows, heads;
            try
            {
                rows = Query("as_return", "select count(*)" + from, Arg(q, "as_nsrbm"), Arg(q, "as_fpzlbm"));
                heads = Query("as_fpxx", "select fpdm, fphm, fpzlbm, hjje, fpzt, kprq, fkfmc, fkfzjlx, fkfzjhm, kpr, bz, nsrbm, hjdx, bcrq, zfrq"
                    + from + " order by kprq, fpdm, fphm limit @p2 offset @p3",
                    Arg(q, "as_nsrbm"), Arg(q, "as_fpzlbm"), Convert.ToInt32(Arg(q, "as_end")) - begin, begin);
            }
            catch (SqliteException ex)
            {
                return Err("查询条件有误：" + ex.Message + "\r\n");
            }
            foreach (string[] head in heads)
            {
                head[6] = ShowDate(head[6]);
                head[14] = ShowDate(head[14]);
                head[15] = ShowDate(head[15]);
                List<string> row = new List<string>(head);
                List<string[]> items = Query("", "select xmmc, jsxm, bdclph, je from fpmx where fpdm=@p0 and fphm=@p1 order by cast(iserial as integer) limit 5", head[1], head[2]);
                for (int n = 0; n < 5; n++)
                    row.AddRange(n < items.Count ? new List<string>(items[n]).GetRange(1, 4) : new List<string> { "", "", "", "" });
                row.Add((begin + rows.Count / 2 + 1).ToString());
                rows.Add(row.ToArray());
                rows.Add(new[] { "as_fpxx", BussStruct.rowSeperator });
            }
            if (heads.Count == 0) rows.Add(new[] { "as_fpxx", "" });
            return Ok(rows);
        }

        /// <summary>
        /// 21227 invoices of as_nsrbm and kind as_fpzlbm, filtered by as_fpzt ("" all, "1" normal, "2" void,
        /// "3" blank void, "4" red-reversed: normal with a negative amount), as_kpy, as_fkfmc (its start), as_fpdm,
        /// as_fphm, and the issue date (the void date for "2"/"3", either for "") from as_kssj up to before as_jssj;
        /// rows as_begin to as_end: [as_return, count, total amount], then per invoice [as_fpxx, 1 fpdm, 2 fphm,
        /// 3 fpzlbm, 4 hy_mc, 5 hjje, 6 kprq, 7 zfrq, 8 dkbz, 9 kpr, 10 fpzt, 11 fkfmc, 12 row number] and a
        /// separator row; none gives [as_fpxx, ""].
        /// </summary>
        private BussStruct QueryFromServer(BussStruct q)
        {
            string from = " from fpxx f join nsr n on n.nsrbm=f.nsrbm where f.nsrbm=@p0 and f.fpzlbm=@p1"
                + " and (@p2='' or (@p2='1' and f.fpzt='1' and cast(f.hjje as real)>0) or (@p2='4' and f.fpzt='1' and cast(f.hjje as real)<0) or (@p2 in ('2','3') and f.fpzt=@p2))"
                + " and (@p3='' or f.kpr=@p3) and (@p4='' or f.fkfmc like @p4||'%') and (@p5='' or f.fpdm=@p5) and (@p6='' or f.fphm=@p6)"
                + " and ((@p2 not in ('2','3') and f.kprq>=to_date(@p7, 'yyyy-mm-dd') and f.kprq<to_date(@p8, 'yyyy-mm-dd'))"
                + " or (@p2 in ('','2','3') and f.zfrq>=to_date(@p7, 'yyyy-mm-dd') and f.zfrq<to_date(@p8, 'yyyy-mm-dd')))";
            int begin = Convert.ToInt32(Arg(q, "as_begin"));
            object[] args = { Arg(q, "as_nsrbm"), Arg(q, "as_fpzlbm"), Arg(q, "as_fpzt"), Arg(q, "as_kpy"), Arg(q, "as_fkfmc"), Arg(q, "as_fpdm"),
                Arg(q, "as_fphm"), Arg(q, "as_kssj"), Arg(q, "as_jssj"), Convert.ToInt32(Arg(q, "as_end")) - begin, begin };
            List<string[]> rows = Query("as_return", "select count(*), total(f.hjje)" + from, args);
            List<string[]> found = Query("as_fpxx", "select f.fpdm, f.fphm, f.fpzlbm, n.hy_mc, f.hjje, f.kprq, f.zfrq, ifnull(f.dkbz, '0'), f.kpr, f.fpzt, f.fkfmc"
                + from + " order by f.kprq, f.fpdm, f.fphm limit @p9 offset @p10", args);
            foreach (string[] row in found)
            {
                row[6] = ShowDate(row[6]);
                row[7] = ShowDate(row[7]);
                List<string> r = new List<string>(row);
                r.Add((begin + rows.Count / 2 + 1).ToString());
                rows.Add(r.ToArray());
                rows.Add(new[] { "as_fpxx", BussStruct.rowSeperator });
            }
            if (found.Count == 0) rows.Add(new[] { "as_fpxx", "" });
            return Ok(rows);
        }

        /// <summary>A stored date as the replies give it, yyyy-MM-dd HH:mm:ss ("" stays "").</summary>
        private static string ShowDate(string stored)
        {
            DateTime date;
            return DateTime.TryParseExact(stored, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : stored;
        }

        /// <summary>
        /// Oracle's to_date(text, mask), for the fragments of 21223: the date as yyyyMMddHHmmss, the form fpxx
        /// keeps. A text shorter than its mask is read by the mask's head, as Oracle does; a text that does
        /// not fit gives null.
        /// </summary>
        [SqliteFunction(Name = "TO_DATE", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class ToDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                string value = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                string mask = Convert.ToString(args[1]).ToLowerInvariant().Replace("hh24", "HH").Replace("mi", "%").Replace("mm", "MM").Replace("%", "mm");
                if (value.Length < mask.Length) mask = mask.Substring(0, value.Length);
                DateTime date;
                if (!DateTime.TryParseExact(value, mask, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return null;
                return date.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            }
        }
    }
}
