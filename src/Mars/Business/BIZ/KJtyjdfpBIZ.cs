/*
 * Saves an issued invoice locally and charges its lines against the clerk's month quota, all on
 * one OleDb connection and transaction. InsertTyjdfp opens both, writes the head and then each
 * line, and commits only after the last quota update. Exec runs every statement inside that same
 * transaction, so a single failure can roll back everything.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.Business.BIZ
{
    /// <summary>The local copy of an issued general (综合通用) invoice: UserControlKJGMFP's titled invoice, UserControlUploadData's receipts.</summary>
    public class KJtyjdfpBIZ
    {
        /// <summary>
        /// Writes the head into wlfp_fpk_zhty and each line into wlfp_fpmx_zhty in one transaction,
        /// and counts the lines' amounts into the clerk's month quota (kprycqx: YKPZE issued, YCHZE
        /// red-reversed when optype is 1). The rows written; an exception undoes them all.
        /// </summary>
        public int InsertTyjdfp(wlfp_fpk_zhty item, List<Pmxx> lst, string ccode, string fpzlbm, string sdhbz, int year, int month, int optype)
        {
            int n = 0;
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                OleDbTransaction tx = conn.BeginTransaction();
                try
                {
                    // Parameters bind by position, not by name, so this value list must stay in
                    // the same order as the column list; the two dates go in as text in a fixed
                    // 24-hour format.
                    n += Exec(conn, tx, "insert into wlfp_fpk_zhty (FPDM, FPHM, FPZLBM, FPZT, SWJGDM, SWJGMC, NSRBM, FKFMC, FKFZJLX, FKFZJHM, ZBRBZ, SKFMC, SKFZJLX, SKFZJHM, SKFLXDH, FBRBZ, SL, SE, HJJE, HJDX, WSPZH, BZ, KPR, KPRQ, BCRQ, DRCS, USERID, USERNAME, MJLX, EXTPROP1, EXTPROP2, EXTPROP3, EXTPROP4, EXTPROP5, SBM, GSDJH, SWDJH, ZHG, XHG, JFD, YSGJ, SHKHSJ, HBLX, SKDWDZ, FKDWDZ, CDEJE)"
                        + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        item.FPDM, item.FPHM, item.FPZLBM, item.FPZT, item.SWJGDM, item.SWJGMC, item.NSRBM, item.FKFMC, item.FKFZJLX, item.FKFZJHM, item.ZBRBZ,
                        item.SKFMC, item.SKFZJLX, item.SKFZJHM, item.SKFLXDH, item.FBRBZ, item.SL, item.SE, item.HJJE, item.HJDX, item.WSPZH, item.BZ, item.KPR,
                        item.KPRQ.ToString("yyyy-MM-dd HH:mm:ss"), item.BCRQ.ToString("yyyy-MM-dd HH:mm:ss"), item.DRCS, item.USERID, item.USERNAME, item.MJLX,
                        item.EXTPROP1, item.EXTPROP2, item.EXTPROP3, item.EXTPROP4, item.EXTPROP5, item.SBM, item.GSDJH, item.SWDJH, item.ZHG, item.XHG,
                        item.JFD, item.YSGJ, item.SHKHSJ, item.HBLX, item.SKDWDZ, item.FKDWDZ, item.CDEJE);
                    // For each line the row is inserted before its quota charge; Math.Abs means a
                    // line of -50 still adds 50 to the total.
                    foreach (Pmxx p in lst)
                    {
                        // EXTPROP1 and EXTPROP2 are written as a constant 0 for every line.
                        n += Exec(conn, tx, "insert into wlfp_fpmx_zhty (FPDM, FPHM, ISERIAL, XMMC, XMBH, JSXM, MJ, DJ, JE, EXTPROP1, EXTPROP2, ZMDM, CDEJE) values (?, ?, ?, ?, ?, ?, ?, ?, ?, 0, 0, ?, ?)",
                            item.FPDM, item.FPHM, p.Iserial, p.Pmmc, p.Pmdm, p.Jsxm, p.Number, p.Price, p.Je, p.Zmdm, p.Cdeje);
                        // A line without sub-item counts against the kind's first one.
                        Exec(conn, tx, (optype == 1 ? "update kprycqx set YCHZE = YCHZE + ?" : "update kprycqx set YKPZE = YKPZE + ?")
                                + " where CCODE = ? and FPZLBM = ? and ZMDM = IIF(? = '', (select min(ZMDM) from kprycqx where CCODE = ? and FPZLBM = ?), ?)",
                            Math.Abs(p.Je), ccode, fpzlbm, (p.Zmdm ?? "").Trim(), ccode, fpzlbm, (p.Zmdm ?? "").Trim());
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    // The rollback discards the head, the lines and every quota change, and the
                    // rethrow lets the caller see the failure.
                    throw;
                }
            }
            // Only inserted rows are counted, not quota updates: a head with three lines returns
            // 4.
            return n;
        }

        private static int Exec(OleDbConnection conn, OleDbTransaction tx, string sql, params object[] args)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn, tx);
            // A null value is sent as DBNull so the column is stored as NULL.
            foreach (object a in args) cmd.Parameters.Add(new OleDbParameter("?", a ?? DBNull.Value));
            return cmd.ExecuteNonQuery();
        }
    }
}
