// Stand-in for the tax office's network-invoice server: the bussids of the client's login chain
// (FormMain.Login), each reply row laid out index by index as the client reads it.
using System;
using System.Collections.Generic;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private void AddLoginHandlers()
        {
            Handlers["55103"] = Nsrxx;
            Handlers["87223"] = CaAuthFile;
            Handlers["1099939"] = Rzxx;
            Handlers["57149"] = Fpzldm;
            Handlers["41161"] = Fplgxx;
            Handlers["12111"] = Dlrz;
            Handlers["51413"] = Hcqx;
            Handlers["87037"] = Pmxx;
            Handlers["30001"] = Xmxx;
            Handlers["61751"] = Kpyqx;
            Handlers["72161"] = SysVar;
            Handlers["30004"] = Sjxx;
            Handlers["77777"] = Xtxx;
        }

        /// <summary>The nsrbm of the clerk as_userid, or null when there is no such clerk.</summary>
        private string ClerkNsrbm(BussStruct q)
        {
            List<string[]> rows = Query("", "select nsrbm from kpy where ccode=@p0", Arg(q, "as_userid"));
            return rows.Count == 0 ? null : rows[0][1];
        }

        /// <summary>
        /// 55103 login (as_userid, as_pwd): [as_return, 1 nsr_sxh, 2 nsrbm, 3 nsrmc, 4 swjgdm, 5 swjgmc,
        /// 6 nsrsbh, 7 lxdh, 8 clerk name, 9 nsrzt, 10 server time, 11 clerk sfzh, 12 clerk lxdh, 13 hy_dm,
        /// 14 hy_mc, 15 yhzh, 16 yhmc, 17 gsdjzh, 18 dz, 19 sdhbz, 20 swdjlx].
        /// </summary>
        private BussStruct Nsrxx(BussStruct q)
        {
            List<string[]> rows = Query("as_return",
                "select n.nsr_sxh, n.nsrbm, n.nsrmc, n.swjgdm, n.swjgmc, n.nsrsbh, n.lxdh, k.cname, n.nsrzt, @p2, k.sfzh, k.lxdh,"
                + " n.hy_dm, n.hy_mc, n.yhzh, n.yhmc, n.gsdjzh, n.dz, n.sdhbz, n.swdjlx"
                + " from kpy k join nsr n on n.nsrbm=k.nsrbm where k.ccode=@p0 and k.pwd=@p1",
                Arg(q, "as_userid"), Arg(q, "as_pwd"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (rows.Count == 0) return Err("用户名或密码错误！");
            return Ok(rows);
        }

        /// <summary>87223 the CA key's permission file (as_userid): [as_return, ccode, pwd, nsrbm]; only for CA clerks.</summary>
        private BussStruct CaAuthFile(BussStruct q)
        {
            List<string[]> rows = Query("as_return", "select ccode, pwd, nsrbm from kpy where ccode=@p0 and ca='1'", Arg(q, "as_userid"));
            if (rows.Count == 0) return Err("非法CA用户！");
            return Ok(rows);
        }

        /// <summary>1099939 certification (as_nsrbm): [as_return, rz_sfjq ("2" = refused), rz_yxq, rz_xx (the text shown when refused)].</summary>
        private BussStruct Rzxx(BussStruct q)
        {
            List<string[]> rows = Query("as_return", "select rz_sfjq, rz_yxq, rz_xx from nsr where nsrbm=@p0", Arg(q, "as_nsrbm"));
            if (rows.Count == 0) return Err("纳税人信息未找到！");
            return Ok(rows);
        }

        /// <summary>57149 invoice kinds and codes of the clerk's taxpayer (as_userid): one row per code, [as_return, fpzlbm, fpzlmc, fpdm, zmdm].</summary>
        private BussStruct Fpzldm(BussStruct q)
        {
            List<string[]> rows = Query("as_return",
                "select distinct g.fpzlbm, z.fpzlmc, g.fpdm, g.zmdm from fplg g join fpzl z on z.fpzlbm=g.fpzlbm"
                + " where g.nsrbm=@p0 order by g.fpzlbm, g.fpdm", ClerkNsrbm(q));
            if (rows.Count == 0) return Err("发票种类信息未找到！");
            return Ok(rows);
        }

        /// <summary>
        /// 41161 invoice stock (as_userid, as_fpzldm and as_fpdm as LIKE patterns, as_bjbz "0" = only ranges
        /// not used up): one row per range, [as_return, fpzlbm, fpdm, zmdm, qshm, zzhm, dqhm (next number), lgrq].
        /// </summary>
        private BussStruct Fplgxx(BussStruct q)
        {
            List<string[]> rows = Query("as_return",
                "select fpzlbm, fpdm, zmdm, qshm, zzhm, dqhm, lgrq from fplg where nsrbm=@p0 and fpzlbm like @p1 and fpdm like @p2"
                + " and (@p3<>'0' or cast(dqhm as integer)<=cast(zzhm as integer)) order by fpzlbm, fpdm, qshm",
                ClerkNsrbm(q), Arg(q, "as_fpzldm"), Arg(q, "as_fpdm"), Arg(q, "as_bjbz"));
            if (rows.Count == 0) return Err("发票领购信息未找到！\r\nas_fptp:\r\nas_hdfp:\r\n\r\n");
            return Ok(rows);
        }

        /// <summary>12111 login record (as_nsrbm, as_version): [as_return, "ok"].</summary>
        private BussStruct Dlrz(BussStruct q)
        {
            Execute("insert into dlrz (nsrbm, version, dlsj) values (@p0, @p1, @p2)",
                Arg(q, "as_nsrbm"), Arg(q, "as_version"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return Ok(new List<string[]> { new[] { "as_return", "ok" } });
        }

        /// <summary>
        /// 51413 cache quotas (as_userid; the taxpayer's own account gets all its clerks', a clerk its own and
        /// its taxpayer's, which the client keeps as nsrhcqx, the kinds the query screens list): one row per
        /// clerk and kind, [as_return, ccode, fpzlbm, hczs, hcsj, hcje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze].
        /// </summary>
        private BussStruct Hcqx(BussStruct q)
        {
            string userid = Arg(q, "as_userid");
            List<string[]> rows = Query("as_return",
                "select ccode, fpzlbm, hczs, hcsj, hcje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze from kprycqx"
                + " where ccode=@p0 or ccode in (select ccode from kpy where nsrbm=@p0) or ccode in (select nsrbm from kpy where ccode=@p0)"
                + " order by ccode, fpzlbm", userid);
            if (rows.Count == 0) rows.Add(new[] { "as_return", " " });
            return Ok(rows);
        }

        /// <summary>87037 items (as_userid carries the nsrbm): one row per item, [as_return, pmbm, pmmc, ggxh, dw, dj, sl, fpzlbm, zmdm, zm_mc (the kind and sub-item it is invoiced under)].</summary>
        private BussStruct Pmxx(BussStruct q)
        {
            List<string[]> rows = Query("as_return", "select pmbm, pmmc, ggxh, dw, dj, sl, fpzlbm, zmdm, zm_mc from pmxx where nsrbm=@p0 order by pmbm", Arg(q, "as_userid"));
            if (rows.Count == 0) rows.Add(new[] { "as_return", " " });
            return Ok(rows);
        }

        /// <summary>
        /// 30001 projects (as_nsrbm): [as_return, "ok"] then one row per project, [as_xmxx, xmbm, xmmc, xmdz];
        /// with no project the first row is [as_return, "无项目信息"].
        /// </summary>
        private BussStruct Xmxx(BussStruct q)
        {
            List<string[]> rows = Query("as_xmxx", "select xmbm, xmmc, xmdz from xmxx where nsrbm=@p0 order by xmbm", Arg(q, "as_nsrbm"));
            rows.Insert(0, new[] { "as_return", rows.Count == 0 ? "无项目信息" : "ok" });
            return Ok(rows);
        }

        /// <summary>
        /// 61751 the clerk's invoicing rights (as_userid), as SdhAuth.SetSdhAuths reads them: one row per kind
        /// and item, [as_return, fpzlbm, zmdm, kkje (left to issue: hcje - ykpze), kkfsje (left to red-reverse:
        /// hcfsje - ychze), cdeye (cdebsje), dzkpxe (limit of one invoice)].
        /// </summary>
        private BussStruct Kpyqx(BussStruct q)
        {
            List<string[]> rows = Query("as_return",
                "select fpzlbm, zmdm, cast(cast(hcje as real)-cast(ykpze as real) as text), cast(cast(hcfsje as real)-cast(ychze as real) as text),"
                + " cdebsje, dzkpxe from kprycqx where ccode=@p0 order by fpzlbm, zmdm", Arg(q, "as_userid"));
            if (rows.Count == 0) return Err("开票员权限信息未找到！");
            return Ok(rows);
        }

        /// <summary>72161 system variables of class as_bllb: one row per variable, [as_return, name, value].</summary>
        private BussStruct SysVar(BussStruct q)
        {
            List<string[]> rows = Query("as_return", "select name, value from sysvar where bllb=@p0 order by name", Arg(q, "as_bllb"));
            if (rows.Count == 0) return Err("[10020]系统变量未找到！");
            return Ok(rows);
        }

        /// <summary>30004 upgrade (as_nsrbm): [as_return, nsrbm], [as_sfsj, "1" = upgrade automatically, else "0"].</summary>
        private BussStruct Sjxx(BussStruct q)
        {
            List<string[]> rows = Query("as_sfsj", "select sfsj from nsr where nsrbm=@p0", Arg(q, "as_nsrbm"));
            if (rows.Count == 0) return Err("纳税人信息未找到！");
            rows.Insert(0, new[] { "as_return", Arg(q, "as_nsrbm") });
            return Ok(rows);
        }

        /// <summary>
        /// 77777 system message (as_userid, as_xtxxdm, as_dmpre, as_onlygetmaxid): the newest message in
        /// force after as_xtxxdm, [as_return, 1 xtxxdm, 2 xxfqf, 3 xxxslx, 4 xxfslx, 5 xxzt, 6 xxbt, 7 xxnr, 8 jsdx,
        /// 9 xscs, 10 xxyxqq, 11 xxyxqz, 12 xxurl, 13 czry, 14 bcrq, 15 bz, 16-20 extend1-5], then [as_maxid, xtxxdm]
        /// ("" when there is none).
        /// </summary>
        private BussStruct Xtxx(BussStruct q)
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            List<string[]> rows = Query("as_return",
                "select xtxxdm, xxfqf, xxxslx, xxfslx, xxzt, xxbt, xxnr, jsdx, xscs, xxyxqq, xxyxqz, xxurl, czry, bcrq, bz,"
                + " extend1, extend2, extend3, extend4, extend5 from xtxx where xtxxdm>cast(@p0 as integer) and xxyxqq<=@p1 and xxyxqz>=@p1"
                + " order by xtxxdm desc limit 1", Arg(q, "as_xtxxdm") == "" ? "0" : Arg(q, "as_xtxxdm"), now);
            if (rows.Count == 0) rows.Add(new[] { "as_return", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            rows.Add(new[] { "as_maxid", rows[0][1] });
            return Ok(rows);
        }
    }
}
