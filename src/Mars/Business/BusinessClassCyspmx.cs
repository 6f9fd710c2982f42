/*
 * Stores, reads and changes rows of the bm_wlfp_cyspmx table through one OleDbHelper instance, by
 * building SQL text from entity fields or arguments. Text values pass through Sql, which doubles
 * single quotes before they go inside quoted literals. Most methods log a failure and rethrow it,
 * but GetCODE, SelectCyspmxByName and GetCyspmxByCname only log it and return an empty string, -1
 * or null. GetCODE works out the next six-digit code from the highest existing CODE. RE_STR and
 * ReplaceString only clean text and use no database.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Collections;

using log4net;
using Brivonor.Entity.Model;
using Brivonor.Communicate;


namespace Mars.Business
{
	///<summary>
	///常用商品明细业务逻辑类。
	///</summary>
	public class BusinessClassCyspmx
    {
        #region 变量
        /// <summary>
        /// Every query method of this instance sends one complete SQL string, or a list of them,
        /// through this helper.
        /// </summary>
        private OleDbHelper dao = new OleDbHelper();
        #endregion
        #region 方法
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);//日志记录

        //转义SQL字符串中的单引号
        private static string Sql(string value)
        {
            // Null becomes an empty string, so a null field is written as an empty literal instead
            // of failing; a'b becomes a''b.
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        public int AddCyspmx(bm_wlfp_cyspmx w)
        {

            try
            {
                // No column list is given, so the ten values must match the table's column order;
                // Dj and Zk are numbers placed into quoted literals without Sql.
                string strSql = string.Format(@"insert into bm_wlfp_cyspmx values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}')", Sql(w.Code), Sql(w.Nsrbm), Sql(w.Spmc), Sql(w.Ggxh), Sql(w.Dw), w.Dj, w.Zk, Sql(w.Cflag), Sql(w.Bz), Sql(w.Pyzj));
                return dao.RunSQL(strSql);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
        }


        public int UpdateCyspmx(bm_wlfp_cyspmx w)
        {


            try
            {
                // CODE picks the row, and every other column is overwritten with the entity's
                // values.
                string strSql = string.Format(@"update bm_wlfp_cyspmx set NSRBM='{0}',SPMC='{1}',GGXH ='{2}', DW ='{3}',DJ ='{4}',ZK ='{5}',CFLAG='{6}',BZ ='{7}',PYZJ = '{8}' where CODE='{9}'", Sql(w.Nsrbm), Sql(w.Spmc), Sql(w.Ggxh), Sql(w.Dw), w.Dj, w.Zk, Sql(w.Cflag), Sql(w.Bz), Sql(w.Pyzj), Sql(w.Code));
                return dao.RunSQL(strSql);
            
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
        }

        public DataSet SelectAll(string nsr)
        {
            try
            {
                // Only rows whose cflag is '0' or '1' are returned, while SelectAllCyspmx returns
                // rows with any flag.
                string strSql = string.Format(@"select * from bm_wlfp_cyspmx where nsrbm='{0}' and cflag in ('0','1')", Sql(nsr));
                return dao.GetDataSet(strSql);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }

        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <param name="nsr">nsrbm</param>
        public DataTable SelectAllCyspmx(string nsr)
        {
            
            try
            {
                string strSql = string.Format(@"select code,nsrbm,spmc,ggxh,dw,dj,zk,cflag,bz,pyzj from bm_wlfp_cyspmx where nsrbm='{0}'", Sql(nsr));
                // The statement is a single select, so its rows are in Tables[0].
                return dao.GetDataSet(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;

            }
        }

        //停用常用商品明细
        public int TingYong(bm_wlfp_cyspmx w)
        {
            
            try
            {
                string strSql = "";
                // A Cflag of '2' removes the row, and any other value is stored as the row's new
                // flag.
                if (w.Cflag == "2")
                {
                    strSql = string.Format(@"delete * from bm_wlfp_cyspmx where CODE='{0}'", Sql(w.Code));
                }
                else
                {
                    strSql = string.Format(@"update bm_wlfp_cyspmx set CFLAG='{0}' where CODE='{1}'", Sql(w.Cflag), Sql(w.Code));
                }
                
                return dao.RunSQL(strSql);

            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;

            }
        }

        //根据ID查询常用商品详细信息
        public bm_wlfp_cyspmx SelectByCode(string code)
        {
            
            OleDbDataReader sdr = null;
            try
            {
                bm_wlfp_cyspmx mcc = null;
                string strSql = string.Format(@"select * from bm_wlfp_cyspmx where  CODE='{0}'", Sql(code));
                sdr = dao.ExecuteReader(strSql);
                // Only the first matching row is read, and with no match mcc stays null, so null
                // is returned.
                if (sdr.Read())
                {
                    if (mcc == null) mcc = new bm_wlfp_cyspmx();
                    mcc.Code = sdr["CODE"].ToString();
                    mcc.Nsrbm = sdr["NSRBM"].ToString();
                    mcc.Spmc = sdr["SPMC"].ToString();
                    mcc.Ggxh = sdr["GGXH"].ToString();
                    mcc.Dw = sdr["DW"].ToString();
                    // Dj and Zk are parsed from their text form, so a value that is not a number
                    // throws, and the error is logged and rethrown.
                    mcc.Dj = Decimal.Parse(sdr["DJ"].ToString());
                    mcc.Zk = Decimal.Parse(sdr["ZK"].ToString());
                    mcc.Cflag = sdr["CFLAG"].ToString();
                    mcc.Bz = sdr["BZ"].ToString();
                    mcc.Pyzj = sdr["PYZJ"].ToString();
                }
                return mcc;
            
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw ex;
            }
            finally
            {
                // The reader is closed in finally, so it is released on the return path and on the
                // exception path alike.
                if (sdr != null)
                    sdr.Close();
                
                
            }
        }

        //获取编码
        public String GetCODE()
        {
            System.Text.StringBuilder strbuilder = new System.Text.StringBuilder();
            try
            {
                DataTable dt = null;
                // The single top row of this ordering is taken as the highest existing code.
                dt = dao.GetDataSet("SELECT top 1 CODE FROM bm_wlfp_cyspmx ORDER BY (CODE+0) DESC").Tables[0];
                if (dt.Rows.Count == 0)
                {
                    // The first code for an empty table is a fixed six-character value.
                    return "000001";
                }
                // The highest code 000041 parses to 41, and adding one gives 42, which is padded
                // to 000042; seven-digit results are left as they are.
                int getCodeInt = int.Parse(dt.Rows[0][0].ToString()) + 1;
                strbuilder.Append(getCodeInt.ToString());
                // Zeros are added in front while the text is shorter than six characters.
                while (strbuilder.ToString().Length < 6)
                {
                    strbuilder.Insert(0, "0");

                }

            }
            catch (Exception ex)
            {
                // The error is only logged, and the builder is returned, which is empty when the
                // lookup or the parse failed.
                _log.Error("获取自动增长号：" + ex);

            }
            return strbuilder.ToString();
        }

        //执行同步到本地的商品明细语句
        public int LoadServerData(ArrayList list, string nsrbm)
        {
            int x = -1;
            try
            {
                // RunTransaction runs the whole list of statements as one transaction; nsrbm is
                // not used.
                x = dao.RunTransaction(list);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
            return x;


        }
        /// <summary>
        /// 停用常用商品明细
        /// </summary>
        public int DeleteCyspmx(bm_wlfp_cyspmx w)
        {
            try
            {
                // Unlike TingYong, this never deletes a row and only sets CFLAG for the given
                // CODE.
                string strSql =  string.Format(@"update bm_wlfp_cyspmx set CFLAG='{0}' where CODE='{1}'", Sql(w.Cflag), Sql(w.Code));
                return dao.RunSQL(strSql);

            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;

            }
        }

        /// <summary>
        /// 根据常用商品名称/规格型号查找商品
        /// </summary>
        /// <param name="spmc"></param>
        public int SelectCyspmxByName(string spmc, string ggxh)
        {
            // -1 stays the result when the count cannot be read, because errors here are logged
            // and not rethrown.
            int count = -1;
            OleDbDataReader odr = null;
            // Both spmc and ggxh must match exactly, and rows of every nsrbm are counted.
            string getsql = "select count(*) from bm_wlfp_cyspmx where spmc='" + Sql(spmc) + "' and ggxh = '" + Sql(ggxh) + "'";
            try
            {
                odr = dao.ExecuteReader(getsql);
                if (odr.Read())
                {
                    count = Convert.ToInt32(odr[0].ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            finally
            {
                if (odr != null)
                    odr.Close();
            }
            return count;
        }

        /// <summary>
        /// 根据常用商品名称/纳税人编码查找商品
        /// </summary>
        /// <param name="spmc"></param>
        public DataTable GetCyspmxByCname(string spmc, string nsrbm)
        {
            DataTable dt = null;
            try
            {
                // This finds spmc by substring within one nsrbm, limited to rows whose cflag is
                // '1'.
                string getsql = "select * from bm_wlfp_cyspmx where spmc like '%" + Sql(spmc) + "%' and nsrbm='" + Sql(nsrbm) + "' and cflag = '1'";
                dt = dao.GetDataSet(getsql).Tables[0];
                
             }
            catch (Exception ex)
            {
                _log.Error(ex);

            }
            return dt;
        }

        public string RE_STR(string str)
        {
            try
            {
                // Each listed sign is swapped for a look-alike character, and then control
                // characters are blanked by ReplaceString.
                str = str.Replace("\"", "”"); // 双引号
                str = str.Replace("\\", "＼"); // 右斜扛
                str = str.Replace("&", "＆"); // &符号
                str = str.Replace("'", "’");    //单引号
                str = str.Replace("<", "《");    //小于号
                str = str.Replace(">", "》");    //大于号
                return ReplaceString(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string ReplaceString(string input)
        {
            char[] temp = input.ToCharArray();
            for (int i = 0; i < temp.Length; i++)
            {
                int ascii = temp[i];
                // Codes 0 to 31 and 127 become spaces, so the length stays the same; a tab or a
                // line break turns into one space.
                if ((ascii >= 0 && ascii <= (31)) || (ascii == 127))
                {
                    temp[i] = ' '; //去掉这些控制字符
                }
            }
            return new string(temp);
        }
        #endregion
    }
}
