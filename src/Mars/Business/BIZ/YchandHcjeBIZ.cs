/*
 * Builds SQL strings by hand and runs them through one OleDbHelper that all the methods share:
 * text values go through Esc, numeric columns through Num. The query methods return a DataTable, a
 * string or an int. Most of them log a failure and return null, "" or 0, but SelectAllFpzm,
 * AddKpyHcqx and LoadServerData log and rethrow. AddKpyHcqx and LoadServerData both put one delete
 * and then the row inserts into a single list, which goes to RunTransaction only after every row
 * has been turned into SQL. AcceptFpzsAndFpje checks requested kprycqx values against the nsrhcqx
 * totals minus what is already in kprycqx.
 */
using System;
using System.Collections;
using Brivonor.Util;
using Brivonor.Communicate;
using System.Data;
using System.Globalization;

namespace Mars.Business.BIZ
{
    public class YchandHcjeBIZ
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// 程序共用数据库对象
        /// </summary>
        private OleDbHelper dao = new OleDbHelper();

        /// <summary>
        /// SQL 字符串字面量转义
        /// </summary>
        private static string Esc(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, e.g. O'Neil
            // becomes O''Neil. A null stays null, and string concatenation then turns it into an
            // empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 数值字面量格式化
        /// </summary>
        private static string Num(string value)
        {
            // Trims the text, parses it with the invariant culture and writes it back, so " 1e2 "
            // becomes 100. A comma such as "1,5" throws FormatException because thousands
            // separators are not allowed, and a null value throws on Trim.
            return decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        #region 初始化数据集

        /// <summary>
        /// 查询票种类的数据集
        /// </summary>
        public DataTable SelectAllFpzl(string nsrbm)
        {
            // Stays null when the query fails, because the exception is only logged here, so
            // callers must check for null.
            DataTable dt = null;
            try
            {
                // The join returns one row for each distinct fpjc/fpzlbm pair that has an nsrhcqx
                // row for this nsrbm.
                dt = dao.GetDataSet("SELECT distinct b.fpjc,n.fpzlbm FROM nsrhcqx n,bm_wlfp_fpzl b where n.fpzlbm=b.fpzlbm and n.nsrbm='" + Esc(nsrbm) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            return dt;
        }

        /// <summary>
        /// 根据票种查询纳税人有的税种数据集
        /// </summary>
        /// <param name="fpzlbm">票种类型编码</param>
        public DataTable SelectAllFpzm(string nsrbm, string fpzlbm)
        {
            DataTable dt = null;
            try
            {
                // Groups by zmdm and keeps max(zm_mc), so each zmdm appears once even when several
                // bm_pm rows carry different names.
                dt = dao.GetDataSet("SELECT zmdm,max(zm_mc) as zm_mc FROM bm_pm  where fpzlbm='" + Esc(fpzlbm) + "' and nsrbm='" + Esc(nsrbm) + "' group by zmdm").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
                // Unlike the other lookups, this rethrows after logging, so the caller sees the
                // failure instead of a null table.
                throw;
            }
            return dt;
        }
        
        /// <summary>
        /// 查询开票员数据集
        /// </summary>
        public DataTable SelectKPYXX(string nsrbm)
        {
            DataTable dt = null;
            try
            {
                // Keeps only rows with cflag '1' whose ccode both belongs to this nsrbm and begins
                // with it.
                dt = dao.GetDataSet("select ccode,cname from bm_wlfp_kpyxx where cflag='1' and nsrbm='" + Esc(nsrbm) + "' and ccode like '" + Esc(nsrbm) + "%' ").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("获取开票员数据：" + e);
            }
            return dt;
        }

        /// <summary>
        /// 查询开票员名称
        /// </summary>
        /// <param name="ccode">开票员编码</param>
        public string SelectCnameByCcode(string ccode)
        {
            // Returns "" when no row matches or the read fails. Only the first row is read, and
            // the finally block closes the reader in both cases.
            string cname = "";
            System.Data.OleDb.OleDbDataReader dr = null;
            string sqlString = string.Format("select cname from bm_wlfp_kpyxx where ccode='{0}'", Esc(ccode));
            try
            {
                dr = dao.ExecuteReader(sqlString);
                if (dr.Read())
                {
                    cname = dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
            return cname;
        }

        /// <summary>
        /// 根据票种查找票种简称
        /// </summary>
        /// <param name="fpzlbm">票种编码</param>
        public string SelectFpjcByFpzlbm(string fpzlbm)
        {
            // Same pattern as SelectCnameByCcode: "" on no match or error, otherwise the first
            // fpjc.
            string fpjc = "";
            System.Data.OleDb.OleDbDataReader dr = null;
            string sqlString = string.Format("select fpjc from bm_wlfp_fpzl where fpzlbm='{0}'", Esc(fpzlbm));
            try
            {
                dr = dao.ExecuteReader(sqlString);
                if (dr.Read())
                {
                    fpjc = dr[0].ToString();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
            return fpjc;
        }

        /// <summary>
        /// 查询纳税人的权限信息
        /// </summary>
        /// <param name="fpzlbm">票种编码</param>
        /// <param name="nsrbm">纳税人编码</param>
        public DataTable SelectNsrHcqxByFpzl(string fpzlbm, string nsrbm)
        {
            DataTable dt = null;
            // ccode is compared with nsrbm itself and must also start with nsrbm. top 1 with order
            // by zmdm returns at most the row with the lowest zmdm.
            string sqlString = string.Format("SELECT top 1 * FROM kprycqx k where k.fpzlbm='{0}' and k.ccode='{1}' and k.ccode like '" + Esc(nsrbm) + "%' order by k.zmdm", Esc(fpzlbm), Esc(nsrbm));
            try
            {
                dt = dao.GetDataSet(sqlString).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            return dt;
        }

        /// <summary>
        /// 查询开票员的权限信息
        /// </summary>
        /// <param name="fpzlbm">票种编码</param>
        /// <param name="nsrbm">纳税人编码</param>
        /// <param name="ccode">开票员编码</param>
        public DataTable SelectKpyHcqxByFpzl(string fpzlbm, string nsrbm, string ccode)
        {
            DataTable dt = null;
            // Same query as SelectNsrHcqxByFpzl, except ccode must equal the given ccode while
            // still starting with nsrbm.
            string sqlString = string.Format("SELECT top 1 * FROM kprycqx k where k.fpzlbm='{0}' and k.ccode='{1}' and k.ccode like '" + Esc(nsrbm) + "%' order by k.zmdm", Esc(fpzlbm), Esc(ccode));
            try
            {
                dt = dao.GetDataSet(sqlString).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            return dt;
        }

        /// <summary>
        /// 根据票种、开票员查询是否有权限，如果有权限返回1，没有权限返回0
        /// </summary>
        /// <param name="fpzlbm">票种</param>
        /// <param name="ccode">开票员</param>
        /// <param name="zmdm">税种</param>
        public int selectqx(string fpzlbm, string ccode, string zmdm)
        {
            int qx = 0;
            System.Data.OleDb.OleDbDataReader dr = null;
            string sqlString = string.Format("select count(*) from kprycqx k where k.fpzlbm='{0}' and k.ccode='{1}' and k.zmdm='{2}'", Esc(fpzlbm), Esc(ccode), Esc(zmdm));
            try
            {
                dr = dao.ExecuteReader(sqlString);
                if (dr.Read())
                {
                    // The value is the raw count of matching rows, so it can be above 1 when
                    // duplicate rows exist. It is 0 on error.
                    qx = Convert.ToInt32(dr[0].ToString());
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
            return qx;
        }
        #endregion

        /// <summary>
        /// 增加或修改开票员用户单元
        /// </summary>
        public int AddKpyHcqx(String[][] data, string nsrbm, string fpzlbm, string ccode1, string ccode2)
        {
            int result = -1;
            // The delete runs first in the transaction, so existing kprycqx rows of both ccode1
            // and ccode2 for this fpzlbm are replaced by the rows in data.
            string sql = "delete * from kprycqx where fpzlbm='" + Esc(fpzlbm) + "' and (ccode='" + Esc(ccode1) + "' or ccode='" + Esc(ccode2) + "')";
            ArrayList arrsql = new ArrayList();
            arrsql.Add(sql);
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // Marker rows are skipped: "as_return" in column 0, or "{[rowsep]}" or a
                    // single space in column 1. Every other row must have at least 12 columns.
                    if (data[i][0] != "as_return" && data[i][1] != "{[rowsep]}" && data[i][1] != " ")
                    {
                        string addsql = "";
                        // An empty column 9 leaves QXYF out of the insert. Otherwise column 9 is
                        // trimmed, passed through StringUtility.DateFormat and stored as QXYF.
                        if (data[i][9].ToString() == "")
                        {
                            addsql = "insert into kprycqx ( CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE " +
                                 ",CDEBSJE,ZMDM,YKPZE,YCHZE ) values ( '" + Esc(data[i][1]) + "', '" +
                                 Esc(data[i][2]) + "', " + Num(data[i][3]) + ", " + Num(data[i][4]) + ", " + Num(data[i][5]) + " ," +
                                 Num(data[i][6]) + "," + Num(data[i][7]) + " ,'" + Esc(data[i][8]) + "'," + Num(data[i][10]) + " ," + Num(data[i][11]) + ")";
                        }
                        else
                        {
                            addsql = "insert into kprycqx ( CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE " +
                                 ",CDEBSJE,ZMDM,QXYF,YKPZE,YCHZE ) values ( '" + Esc(data[i][1]) + "', '" +
                                 Esc(data[i][2]) + "', " + Num(data[i][3]) + ", " + Num(data[i][4]) + ", " + Num(data[i][5]) + " ," +
                                 Num(data[i][6]) + "," + Num(data[i][7]) + " ,'" + Esc(data[i][8]) + "','" + Esc(StringUtility.DateFormat(data[i][9].ToString().Trim())) + "'," + Num(data[i][10]) + " ," + Num(data[i][11]) + ")";
                        }
                        arrsql.Add(addsql);
                    }
                }
                // Because Num runs while the list is being built, a non-numeric value throws
                // before RunTransaction is called, and no statement is sent.
                result = dao.RunTransaction(arrsql);
            }
            catch (Exception e)
            {
                _log.Error(e);
                // Rethrown after logging, so result is returned only when RunTransaction itself
                // returns.
                throw;
            }
            return result;
        }

        /// <summary>
        /// 根据开票员、票种和税种删除相应权限
        /// </summary>
        /// <param name="ccode">开票员</param>
        /// <param name="fpzlbm">票种</param>
        /// <param name="zmdm">税种</param>
        public int DeleteKpyHcqx(string ccode, string fpzlbm, string zmdm, string ykpze, string ychze)
        {
            int result = 0;
            string deletesql = string.Format("delete * from kprycqx where ccode='{0}' and fpzlbm='{1}' and zmdm='{2}'", Esc(ccode), Esc(fpzlbm), Esc(zmdm));
            string updatesql = string.Format("update kprycqx k set k.hczs='0',k.hcje=k.ykpze,k.hcfsje=k.ychze where  ccode='{0}' and fpzlbm='{1}' and zmdm='{2}'", Esc(ccode), Esc(fpzlbm), Esc(zmdm));
            try
            {
                // The test is an exact string match, so "0.00" takes the update path. Only both
                // values being "0" deletes the row.
                if (ykpze == "0" && ychze == "0")
                {
                    result = dao.RunSQL(deletesql);
                }
                else
                {
                    // The update sets hczs to 0 and copies ykpze into hcje and ychze into hcfsje
                    // instead of removing the row.
                    result = dao.RunSQL(updatesql);
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            return result;
        }

        /// <summary>
        /// 分配发票张数和发票金额
        /// </summary>
        public int AcceptFpzsAndFpje(string fpzlbm,string zmdm, double hczs,double hcje,double hcfsje)
        {
            int result = -1;
            System.Data.OleDb.OleDbDataReader dr = null;
            // For each nsrbm whose kprycqx ccode prefix matches, it returns the nsrhcqx totals
            // minus the kprycqx sums for this fpzlbm and zmdm, as zs, je and fsje.
            string sqlString = string.Format("SELECT (n.hczs-sum(k.hczs)) as zs,(n.hcje-sum(k.hcje)) as je,(n.hcfsje-sum(k.hcfsje)) as fsje FROM kprycqx k,nsrhcqx n where k.fpzlbm=n.fpzlbm and k.ccode like n.nsrbm+'%' and k.fpzlbm='{0}' and k.zmdm='{1}' group by n.nsrbm,n.hczs,n.hcje,n.hcfsje",Esc(fpzlbm),Esc(zmdm));
            try
            {
                dr = dao.ExecuteReader(sqlString);
                double zs=0,je=0,fsje=0;
                // When no row comes back, zs, je and fsje stay 0, so any positive request counts
                // as exceeding them.
                if (dr.Read())
                {
                    zs = Convert.ToDouble(dr["zs"].ToString());
                    je = Convert.ToDouble(dr["je"].ToString());
                    fsje = Convert.ToDouble(dr["fsje"].ToString());
                    
                }
                // The case where all three are exceeded is checked first and returns 0. Otherwise
                // the first exceeded value in the order zs, je, fsje decides. For example,
                // remaining 10/500/50 against a request of 5/600/10 returns 2. Returning inside
                // try still runs the finally block that closes the reader.
                if (hczs > zs && hcje > je && hcfsje > fsje)
                {
                    return 0;
                }
                if (hczs > zs)
                {
                    return 1;
                }
                if(hcje > je)
                {
                    return 2;
                }
                if (hcfsje > fsje)
                {
                    return 3;
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                result = 0;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
            // -1 is returned when every requested value fits within what is left; when the
            // query or a conversion throws, 0 is returned so the allocation is not accepted.
            return result;
        }

        /// <summary>
        /// 取出开票员已有授权的总张数和总金额
        /// </summary>
        /// <param name="fpzlbm">票种</param>
        /// <param name="zmdm">税种</param>
        public DataTable SelectFpzsAndFpje(string fpzlbm,string nsrbm, string zmdm)
        {
            DataTable dt = null;
            // The three sums come back as unnamed columns, so callers read them by index. If no
            // rows match, the aggregates yield one row of nulls.
            string sqlString = string.Format("SELECT sum(k.hczs),sum(k.hcje),sum(k.hcfsje) FROM kprycqx k where k.fpzlbm='" + Esc(fpzlbm) + "' and k.ccode like '" + Esc(nsrbm) + "%' and k.zmdm='" + Esc(zmdm) + "'");
            try
            {
                dt = dao.GetDataSet(sqlString).Tables[0];
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
            return dt;
        }

        /// <summary>
        /// 加载服务器数据
        /// </summary>
        public int LoadServerData(String[][] data,string nsrbm)
        {
            int result = -1;
            // Every kprycqx row whose ccode starts with nsrbm is deleted before the rows from data
            // are inserted.
            string sAdd="delete * from kprycqx where ccode like '"+Esc(nsrbm)+"%'";
            ArrayList arrsql = new ArrayList();
            arrsql.Add(sAdd);
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // Unlike AddKpyHcqx, a single space in column 1 does not skip the row, so such
                    // a row is inserted.
                    if (data[i][0] != "as_return" && data[i][1] != "{[rowsep]}")
                    {
                        string addsql = "";
                        if (data[i][9].ToString() == "")
                        {
                            addsql = "insert into kprycqx ( CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE " +
                                 ",CDEBSJE,ZMDM,YKPZE,YCHZE ) values ( '" + Esc(data[i][1]) + "', '" +
                                 Esc(data[i][2]) + "', " + Num(data[i][3]) + ", " + Num(data[i][4]) + ", " + Num(data[i][5]) + " ," +
                                 Num(data[i][6]) + "," + Num(data[i][7]) + " ,'" + Esc(data[i][8]) + "'," + Num(data[i][10]) + " ," + Num(data[i][11]) + ")";
                        }
                        else
                        {
                            addsql = "insert into kprycqx ( CCODE,FPZLBM,HCZS,HCSJ,HCJE,HCFSJE " +
                                 ",CDEBSJE,ZMDM,QXYF,YKPZE,YCHZE ) values ( '" + Esc(data[i][1]) + "', '" +
                                 Esc(data[i][2]) + "', " + Num(data[i][3]) + ", " + Num(data[i][4]) + ", " + Num(data[i][5]) + " ," +
                                 Num(data[i][6]) + "," + Num(data[i][7]) + " ,'" + Esc(data[i][8]) + "','" + Esc(StringUtility.DateFormat(data[i][9].ToString().Trim())) + "'," + Num(data[i][10]) + " ," + Num(data[i][11]) + ")";
                        }
                        arrsql.Add(addsql);
                    }
                }
                // As in AddKpyHcqx, a bad numeric value throws before this call, so the delete is
                // never sent.
                result = dao.RunTransaction(arrsql);
            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return result;
        }
    }
}
