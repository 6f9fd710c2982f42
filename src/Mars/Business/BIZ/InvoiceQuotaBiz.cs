/*
 * Reads and rewrites invoice quota data through OLE DB: taxpayer quotas in nsrhcqx, operator
 * allocations in kprycqx, and lookups of invoice types, tax items and operators. Read methods
 * build a SQL string with each value passed through EscapeSql and return a DataTable, a string or
 * a count. Write methods queue a delete followed by inserts and run them as one transaction, so
 * new allocation rows replace old ones. All methods share the instance's single OleDbHelper and
 * log failures. Some rethrow, and others return a default such as null, "", 0 or -1.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Brivonor.Entity;
using Brivonor.Communicate;
using log4net;
using Brivonor.Util;



namespace Mars.Business.BIZ
{
    public class InvoiceQuotaBiz
    {
        /// <summary>
        /// The one helper that every method of this instance sends its SQL through; the class keeps
        /// no other per-instance state.
        /// </summary>
        OleDbHelper dao = new OleDbHelper();
        /// <summary>
        /// Static logger named after the declaring type, shared by all instances.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and string concatenation then puts nothing between the
        /// quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询所有发票种类
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllFpzl(string nsrbm)
        {
            DataTable dt = null;
            try
            {
               
                // Distinct collapses repeats when the taxpayer has several quota rows with the
                // same invoice type; only the first table of the returned DataSet is used.
                dt = dao.GetDataSet("SELECT distinct b.fpjc,n.fpzlbm FROM nsrhcqx n,bm_wlfp_fpzl b where n.fpzlbm=b.fpzlbm and n.nsrbm='"+EscapeSql(nsrbm)+"'").Tables[0];
            }
             catch (Exception ex)
            {
                _log.Error(ex);
                // Rethrows after logging, so callers see the failure rather than a null table.
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 查询发票种类下的所有品目
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllFpzm(string nsrbm,string fpzlbm)
        {
            DataTable dt = null;
            try
            {
                // Lists each tax item code and name once for this invoice type and taxpayer.
                dt = dao.GetDataSet("SELECT distinct zmdm,zm_mc FROM bm_pm  where fpzlbm='" + EscapeSql(fpzlbm) + "' and nsrbm='" + EscapeSql(nsrbm) + "'").Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 获取开票员数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectKPYXX(string nsrbm)
        {
            DataTable dt = null;
            try
            {
                // Keeps only operators with cflag '1' whose code both belongs to this taxpayer and
                // starts with the taxpayer code. On failure this logs and returns null without
                // rethrowing, so callers must check for null.
                dt = dao.GetDataSet("select ccode,cname from bm_wlfp_kpyxx where cflag='1' and nsrbm='" + EscapeSql(nsrbm) + "' and ccode like '" + EscapeSql(nsrbm) + "%' ").Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error("获取开票员数据：" + ex);
            }
            return dt;
        }
        /// <summary>
        /// 根据开票员编码获取姓名
        /// </summary>
        /// <param name="ccode"></param>
        /// <returns></returns>
        public string SelectCnameByCcode(string ccode)
        {
            string cname = "";
            OleDbDataReader reader = null;
            string sqlcmd = string.Format("select cname from bm_wlfp_kpyxx where ccode='{0}'", EscapeSql(ccode));
            try
            {
                reader = dao.ExecuteReader(sqlcmd);
                // Only the first matching row is read; with no match or on error the result stays
                // "".
                if (reader.Read())
                {
                    cname = reader[0].ToString();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            finally
            {
                // The reader is closed in finally so the connection's reader is released on both
                // success and failure.
                if (reader != null)
                    reader.Close();
            }
            return cname;
        }
        /// <summary>
        /// 根据发票种类编码获取发票简称
        /// </summary>
        /// <param name="fpzlbm"></param>
        /// <returns></returns>
        public string SelectInvoiceTypeNameByCode(string fpzlbm)
        {
            string fpjc = "";
            OleDbDataReader reader = null;
            string sqlcmd = string.Format("select fpjc from bm_wlfp_fpzl where fpzlbm='{0}'", EscapeSql(fpzlbm));
            try
            {
                reader = dao.ExecuteReader(sqlcmd);
                // Only the first row is used; an unknown code or a failed query returns "".
                if (reader.Read())
                {
                    fpjc = reader[0].ToString();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return fpjc;
        }
        /// <summary>
        /// 根据发票种类查询划出信息
        /// </summary>
        /// <param name="fpzlbm"></param>
        /// <returns></returns>
        public DataTable SelectTaxpayerQuotaByInvoiceType(string fpzlbm,string nsrbm,string zmdm)
        {
            DataTable dt = null;
            string sqlcmd = "";
            // Types 51 and 53 are handled as one group, so passing "53" also returns rows stored
            // under "51" and the reverse.
            if (fpzlbm == "51" || fpzlbm == "53")
            {
                // Here the operator code is compared with the taxpayer code itself, so only
                // allocation rows held under the taxpayer's own code match.
                sqlcmd = string.Format("SELECT * FROM kprycqx k where (k.fpzlbm='51' or k.fpzlbm='53') and k.zmdm='{0}' and k.ccode='{1}' and k.ccode like '" + EscapeSql(nsrbm) + "%'", EscapeSql(zmdm),EscapeSql(nsrbm));
            }
            else
            {
                sqlcmd = string.Format("SELECT * FROM kprycqx k where k.fpzlbm='{0}' and k.zmdm='{1}' and k.ccode='{2}' and k.ccode like '" + EscapeSql(nsrbm) + "%'", EscapeSql(fpzlbm),EscapeSql(zmdm),EscapeSql(nsrbm));
            }
            try
            {
                // A failed query is logged and null is returned rather than an exception.
                dt = dao.GetDataSet(sqlcmd).Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            return dt;
        }

        /// <summary>
        /// 根据发票种类查询划出信息
        /// </summary>
        /// <param name="fpzlbm"></param>
        /// <returns></returns>
        public DataTable SelectOperatorQuotaByInvoiceType(string fpzlbm, string nsrbm, string zmdm,string ccode)
        {
            DataTable dt = null;
            string sqlcmd = "";
            if (fpzlbm == "51" || fpzlbm == "53")
            {
                // Same 51/53 grouping as the taxpayer query, but matching the given operator code;
                // the LIKE clause also requires that code to start with the taxpayer code.
                sqlcmd = string.Format("SELECT * FROM kprycqx k where (k.fpzlbm='51' or k.fpzlbm='53') and k.zmdm='{0}' and k.ccode='{1}' and k.ccode like '" + EscapeSql(nsrbm) + "%'", EscapeSql(zmdm),EscapeSql(ccode));
            }
            else
            {
                sqlcmd = string.Format("SELECT * FROM kprycqx k where k.fpzlbm='{0}' and k.zmdm='{1}' and k.ccode='{2}' and k.ccode like '" + EscapeSql(nsrbm) + "%'", EscapeSql(fpzlbm), EscapeSql(zmdm), EscapeSql(ccode));
            }
            try
            {
                dt = dao.GetDataSet(sqlcmd).Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            return dt;
        }

        /// <summary>
        /// 判断是否配置此权限
        /// </summary>
        /// <param name="fpzlbm"></param>
        /// <param name="ccode"></param>
        /// <param name="zmdm"></param>
        /// <returns></returns>
        public int selectqx(string fpzlbm, string ccode, string zmdm)
        {
            int count = 0;
            OleDbDataReader reader = null;
            // Matches the exact invoice type with no 51/53 grouping, so a row stored under "51" is
            // not counted when "53" is passed.
            string sqlcmd = string.Format("select count(*) from kprycqx k where k.fpzlbm='{0}' and k.ccode='{1}' and k.zmdm='{2}'", EscapeSql(fpzlbm), EscapeSql(ccode), EscapeSql(zmdm));
            try
            {
                reader = dao.ExecuteReader(sqlcmd);
                if (reader.Read())
                {
                    // The result stays 0 on no row or on error, so 0 does not tell a failure apart
                    // from a missing permission.
                    count = Convert.ToInt32(reader[0].ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return count;
        }
        /// <summary>
        /// 添加开票员划出权限
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int ReplaceOperatorQuota(string[][] data, string nsrbm, string fpzlbm,string ccode1,string ccode2)
        {
            // Stays -1 only until the transaction runs; every failure is rethrown instead of
            // returned.
            int a = -1;
            string deletecmd="";
             if (fpzlbm == "51" || fpzlbm == "53")
            {
                // The delete covers every tax item of both operators within the type group, not
                // just the items in data, so any item left out of data is dropped for those
                // operators.
                deletecmd = "delete * from kprycqx where ccode like '"+EscapeSql(nsrbm)+"%' and (fpzlbm='51' or fpzlbm='53') and (ccode='"+EscapeSql(ccode1)+"' or ccode='"+EscapeSql(ccode2)+"')";
            }
            else
             {
                deletecmd = "delete * from kprycqx where ccode like '" + EscapeSql(nsrbm) + "%' and fpzlbm='" + EscapeSql(fpzlbm) + "' and (ccode='" + EscapeSql(ccode1) + "' or ccode='" + EscapeSql(ccode2) + "')";
             }
           
            ArrayList sql = new ArrayList();
            // The delete is queued first so it runs before the inserts in the same transaction and
            // the new rows replace the old ones.
            sql.Add(deletecmd);
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // Skips marker rows whose first cell is "as_return", separator rows whose
                    // second cell is "{[rowsep]}", and rows whose second cell is a single space.
                    // Each kept row needs at least 12 cells; a shorter one throws, is logged and
                    // is rethrown, and nothing is written.
                    if (data[i][0] != "as_return" && data[i][1] != "{[rowsep]}" && data[i][1] != " ")
                    {
                        string sqlcmd = "";
                        // Cells 1 to 8 map to CCODE through ZMDM, cell 10 to YKPZE and cell 11 to
                        // YCHZE, while cell 0 is never stored. An empty cell 9 leaves QXYF out of
                        // the insert entirely.
                        if (data[i][9].ToString() == "")
                        {
                            sqlcmd = "insert into kprycqx ( "
                              + "CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE "
                              + ",CDEBSJE,ZMDM,YKPZE,YCHZE "
                              + ") values ( '"
                              + EscapeSql(data[i][1]) + "', '"
                              + EscapeSql(data[i][2]) + "', '"
                              + EscapeSql(data[i][3]) + "', '"
                              + EscapeSql(data[i][4]) + "', '"
                              + EscapeSql(data[i][5]) + "' ,'"
                              + EscapeSql(data[i][6]) + "','"
                              + EscapeSql(data[i][7]) + "' ,'"
                              + EscapeSql(data[i][8]) + "','"
                              + EscapeSql(data[i][10]) + "' ,'"
                              + EscapeSql(data[i][11]) + "')";
                        }
                        else
                        {
                            // A non-empty cell 9 is passed through StringUtility.DateFormat and
                            // stored as QXYF.
                            sqlcmd = "insert into kprycqx ( "
                            + "CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE "
                            + ",CDEBSJE,ZMDM,QXYF,YKPZE,YCHZE "
                            + ") values ( '"
                            + EscapeSql(data[i][1]) + "', '"
                            + EscapeSql(data[i][2]) + "', '"
                            + EscapeSql(data[i][3]) + "', '"
                            + EscapeSql(data[i][4]) + "', '"
                            + EscapeSql(data[i][5]) + "' ,'"
                            + EscapeSql(data[i][6]) + "','"
                            + EscapeSql(data[i][7]) + "' ,'"
                            + EscapeSql(data[i][8]) + "','"
                            + EscapeSql(StringUtility.DateFormat(data[i][9])) + "','"
                            + EscapeSql(data[i][10]) + "' ,'"
                            + EscapeSql(data[i][11]) + "')";
                            
                        }
                        //开票员划出权限
                        sql.Add(sqlcmd);
                    }
                }
                // If no row passes the filter, the transaction runs only the delete.
                a=dao.RunTransaction(sql);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
            return a;

        }
        /// <summary>
        /// 删除开票员划出权限
        /// </summary>
        /// <param name="ccode"></param>
        /// <param name="fpzlbm"></param>
        /// <param name="zmdm"></param>
        /// <returns></returns>
        public int DeleteKpyHcqx(string ccode,string fpzlbm,string zmdm,string ykpze,string ychze)
        {
            int a = 0;
            // Both statements are built up front; only one runs, depending on the prior totals.
            string deletecmd = string.Format("delete * from kprycqx where ccode='{0}' and fpzlbm='{1}' and zmdm='{2}'", EscapeSql(ccode), EscapeSql(fpzlbm), EscapeSql(zmdm));
            string updatecmd = string.Format("update kprycqx k set k.hczs='0',k.hcje=k.ykpze,k.hcfsje=k.ychze where  ccode='{0}' and fpzlbm='{1}' and zmdm='{2}'", EscapeSql(ccode), EscapeSql(fpzlbm), EscapeSql(zmdm));
            try
            {
                // The test is on exact strings, so "0.00" or "" go to the update branch. Example:
                // ykpze "0" and ychze "0" delete the row, while ykpze "500" and ychze "0" keep it
                // with hczs '0', hcje set from the row's ykpze column and hcfsje from its ychze
                // column.
                if (ykpze == "0" && ychze == "0")
                {
                    a = dao.RunSQL(deletecmd);
                   
                }
                else
                {
                    a = dao.RunSQL(updatecmd);
                   
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and 0 is returned, the same value as a statement that changed
                // no rows.
                _log.Error(ex);
            }
            return a;
        }

        /// <summary>
        /// 接受发票张数和发票金额-划入
        /// </summary>
        /// <returns></returns>
        public int CheckQuotaNotExceeded(string fpzlbm, string zmdm, double hczs, double hcje, double hcfsje)
        {
            // Stays -1 and is returned when none of the three limits is exceeded.
            int a = -1;
            OleDbDataReader reader = null;
            // What is left is the taxpayer total minus the sum already given to operators for this
            // invoice type and tax item. Each allocation is paired with the taxpayer whose code
            // starts its operator code.
            string sqlcmd = string.Format("SELECT (n.hczs-sum(k.hczs)) as zs,(n.hcje-sum(k.hcje)) as je,(n.hcfsje-sum(k.hcfsje)) as fsje FROM kprycqx k,nsrhcqx n where k.fpzlbm=n.fpzlbm and k.ccode like n.nsrbm+'%' and k.fpzlbm='{0}' and k.zmdm='{1}' group by n.nsrbm,n.hczs,n.hcje,n.hcfsje",EscapeSql(fpzlbm),EscapeSql(zmdm));
            try
            {

                #region 判断划入数量是否大于划入权限的总量
                double zs = 0;
                double je=0;
                double fsje=0;
                reader = dao.ExecuteReader(sqlcmd);
                // Only the first group is read. When there are no allocation rows yet, all three
                // limits stay 0, so any positive request exceeds them: 3, 1000 and 50 then return
                // 0.
                if (reader.Read())
                {
                    zs = Convert.ToDouble(reader["zs"].ToString());
                    je = Convert.ToDouble(reader["je"].ToString());
                    fsje = Convert.ToDouble(reader["fsje"].ToString());
                }
                // Return codes: 0 when the count and both amounts all exceed what is left, 1 when
                // the count exceeds, 2 when the amount exceeds, 3 when the other amount exceeds,
                // -1 when none exceed, and 0 when the query failed. For example, 10 left and 12 requested,
                // with both amounts within their limits, returns 1.
                if (hczs > zs && hcje > je && hcfsje > fsje)
                {
                    return 0;
                }
                else if (hczs > zs)
                {
                    return 1;
                }
                else if (hcje > je)
                {
                    return 2;
                }else if(hcfsje>fsje)
                {
                    return 3;
               }
                #endregion
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                a = 0;

            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return a;
        }

        /// <summary>
        /// 接受发票张数和发票金额-划出
        /// </summary>
        /// <returns></returns>
        public DataTable SelectQuotaTotals(string fpzlbm,string nsrbm,string zmdm)
        {
            DataTable dt = null;
            // Sums the count and both amounts over every operator of this taxpayer for one invoice
            // type and tax item, with no 51/53 grouping. The result is a single row of three
            // unnamed columns whose cells are DBNull when nothing matches.
            string sqlcmd = string.Format("SELECT sum(k.hczs),sum(k.hcje),sum(k.hcfsje) FROM kprycqx k where k.fpzlbm='"
                                           +EscapeSql(fpzlbm)+"' and k.ccode like '"+EscapeSql(nsrbm)+"%' and k.zmdm='"+EscapeSql(zmdm)+"'");

            try
            {
                // A failure is logged and null is returned instead of a table.
                dt = dao.GetDataSet(sqlcmd).Tables[0];

            }
            catch (Exception ex)
            {
                _log.Error(ex);

            }
            return dt;
        }

           /// <summary>
        /// 服务端加载数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int LoadServerData(string[][] data, string nsrbm)
        {
            // Stays -1 only until the transaction runs, since failures are rethrown.
            int a = -1;
            // Removes every allocation of every operator under this taxpayer, so the rows in data
            // become the complete new set.
            string deletecmd = "delete * from kprycqx where ccode like '" + EscapeSql(nsrbm) + "%' ";
            ArrayList sql = new ArrayList();
            sql.Add(deletecmd);
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // The same marker and separator rows are skipped, but unlike
                    // ReplaceOperatorQuota a row whose second cell is a single space is still
                    // inserted.
                    if (data[i][0] != "as_return" && data[i][1] != "{[rowsep]}")
                    {
                        string sqlcmd = "";
                        // Uses the same cell-to-column mapping as ReplaceOperatorQuota, including
                        // leaving QXYF out when cell 9 is empty.
                        if (data[i][9].ToString() == "")
                        {
                            sqlcmd = "insert into kprycqx ( "
                              + "CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE "
                              + ",CDEBSJE,ZMDM,YKPZE,YCHZE "
                              + ") values ( '"
                              + EscapeSql(data[i][1]) + "', '"
                              + EscapeSql(data[i][2]) + "', '"
                              + EscapeSql(data[i][3]) + "', '"
                              + EscapeSql(data[i][4]) + "', '"
                              + EscapeSql(data[i][5]) + "' ,'"
                              + EscapeSql(data[i][6]) + "','"
                              + EscapeSql(data[i][7]) + "' ,'"
                              + EscapeSql(data[i][8]) + "','"
                              + EscapeSql(data[i][10]) + "' ,'"
                              + EscapeSql(data[i][11]) + "')";
                        }
                        else
                        {
                            sqlcmd = "insert into kprycqx ( "
                            + "CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE "
                            + ",CDEBSJE,ZMDM,QXYF,YKPZE,YCHZE "
                            + ") values ( '"
                            + EscapeSql(data[i][1]) + "', '"
                            + EscapeSql(data[i][2]) + "', '"
                            + EscapeSql(data[i][3]) + "', '"
                            + EscapeSql(data[i][4]) + "', '"
                            + EscapeSql(data[i][5]) + "' ,'"
                            + EscapeSql(data[i][6]) + "','"
                            + EscapeSql(data[i][7]) + "' ,'"
                            + EscapeSql(data[i][8]) + "','"
                            + EscapeSql(StringUtility.DateFormat(data[i][9])) + "','"
                            + EscapeSql(data[i][10]) + "' ,'"
                            + EscapeSql(data[i][11]) + "')";
                            
                        }
                        //开票员划出权限
                        sql.Add(sqlcmd);
                    }
                }
                // The delete and all inserts run in one transaction, so if any statement fails the
                // old allocations are not replaced.
                a = dao.RunTransaction(sql);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
            return a;
        }

    }
}
