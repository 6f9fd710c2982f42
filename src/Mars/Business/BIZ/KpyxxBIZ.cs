// 文件功能描述：开票员设置数据库交互逻辑层

using System;
using System.Data;
using log4net;
using System.Reflection;
using System.Data.OleDb;
using System.Collections;
using System.Globalization;
using Brivonor.Communicate;


namespace Mars.Business.BIZ
{
    /// <summary>
    /// Every query method assigns a fresh table to the shared dt field and returns it, so a table
    /// handed out earlier is left intact by later calls on the same instance.
    /// </summary>
    public partial class KpyxxBIZ
    {

        OleDbHelper dao = new OleDbHelper();
        DataTable dt = new DataTable();
        private readonly static ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubling each single quote keeps a value inside its '...' literal when it is
            // concatenated into SQL text, e.g. O'Neil becomes O''Neil. Null becomes the empty
            // string, so a missing field is written as ''.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 校验数值型SQL字面量
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            // Used for values placed into SQL without quotes. The text is only checked, not
            // normalised: " 12.5 " comes back as "12.5", and with NumberStyles.Float an exponent
            // form such as "1e3" passes and is returned as written. Null, empty or non-numeric
            // text throws, which stops the whole batch in DownServerData_HCQX.
            if (value == null || !decimal.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException("数值格式不正确：" + value);
            }
            return value.Trim();
        }

        /// <summary>
        /// 获取用户编码
        /// </summary>
        /// <param name="sxh"></param>
        /// <returns></returns>
        public string GetCCODE(string sxh)
        {
            // The result always starts with sxh. On any failure below, including a query error,
            // only sxh is returned, without a suffix.
            System.Text.StringBuilder ccode = new System.Text.StringBuilder();
            ccode.Append(sxh);
            try
            {
                dt = new DataTable();
                // Finds the existing code under this taxpayer with the largest three-character
                // suffix after the sxh prefix. The suffix is compared as a number (+0), not as
                // text. Codes no longer than nsrbm are excluded.
                dt = dao.GetDataSet("SELECT TOP  1  CCODE FROM bm_wlfp_kpyxx WHERE nsrbm = '" + SqlValue(sxh) + "' AND LEN(ccode) > LEN(nsrbm) ORDER BY (MID(CCODE,LEN('" + SqlValue(sxh) + "')+1,3)+0) DESC").Tables[0];
                //数据库中无数据
                if (dt.Rows.Count == 0)
                {
                    ccode.Append("001");
                }
                else //数据库中有数据
                {
                    // Takes the last three characters of the top code and adds one. Example: sxh
                    // "A1" and top code "A1007" give 7 + 1 = 8, which has one digit, so the result
                    // is "A1008". "A1042" gives 43 and "A1043".
                    int a = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3)) + 1;
                    // Pads the number to three digits. If the top suffix is 999, the next number
                    // is 1000, which has four digits. No case matches, so only sxh is returned. A
                    // non-numeric suffix makes int.Parse throw, with the same sxh-only result.
                    switch (a.ToString().Length)
                    {
                        case 1: ccode.Append("00"); ccode.Append(a); break;//只有一位数加两个零
                        case 2: ccode.Append("0"); ccode.Append(a); break;//只有两位数加一个零
                        case 3: ccode.Append(a); break;
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error("获取自动增长号：" + e);
            }
            return ccode.ToString();
        }

        /// <summary>
        /// 获取开票员数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectKPYXX(string sxh)
        {
            try
            {
                dt = new DataTable();
                // Prefix match: returns every code beginning with sxh, including codes GetCCODE
                // builds from that prefix. On failure the freshly created empty table is returned.
                dt = dao.GetDataSet("SELECT CCODE,PWD,CNAME,IN_TIME,CFLAG FROM bm_wlfp_kpyxx where ccode like '" + SqlValue(sxh) + "%'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("获取开票员数据：" + e);
            }
            return dt;
        }

        /// <summary>
        /// 根据开票员编号，获取开票员数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectKpyxxByCCODE(string ccode)
        {
            try
            {
                dt = new DataTable();
                // On error a new empty table is returned, so callers see an empty result
                // rather than an exception.
                dt = dao.GetDataSet("select * from bm_wlfp_kpyxx where ccode='" + SqlValue(ccode) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("根据开票员编号，获取开票员数据：" + e);
            }
            return dt;
        }

        /// <summary>
        /// 根据开票员编号，获取开票人员回传权限
        /// </summary>
        /// <returns></returns>
        public DataTable SelectHCQXByCCODE(string ccode)
        {
            try
            {
                dt = new DataTable();
                // Inner join on FPZLBM, so rights rows whose invoice type code has no entry in
                // bm_wlfp_fpzl are left out. FPQC is taken from that type table.
                dt = dao.GetDataSet("SELECT k.CCODE,b.FPQC,k.HCZS,k.HCJE,k.HCFSJE,k.cdebsje FROM kprycqx AS k,bm_wlfp_fpzl AS b WHERE k.FPZLBM = b.FPZLBM AND k.CCODE = '" + SqlValue(ccode) + "'").Tables[0];
            }
            catch (Exception e)
            {
                _log.Error("根据开票员编号，获取开票员数据：" + e);
            }
            return dt;
        }

        /// <summary>
        /// 新增开票员信息
        /// </summary>
        public int InsertKpyxx(Brivonor.Entity.Model.Wlfp.bm_wlfp_kpyxx item)
        {
            // Stays -1 when building or running the insert throws. Otherwise it holds whatever
            // RunSQL returns.
            int result = -1;
            try
            {
                string sql = "insert into bm_wlfp_kpyxx(ccode,nsrbm,cname,cflag,pwd,rel_phone,address,remark) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}')";
                // The argument order must match placeholders {0}-{7} and the column list above.
                // Columns not listed are left to their table defaults.
                sql=string.Format(sql,SqlValue(item.CCODE),SqlValue(item.NSRBM),SqlValue(item.CNAME),SqlValue(item.CFLAG),SqlValue(item.PWD),SqlValue(item.REL_PHONE),SqlValue(item.ADDRESS),SqlValue(item.REMARK));
                result = dao.RunSQL(sql);
            }
            catch (Exception e)
            {
                _log.Error("新增开票员信息：" + e);
            }
            return result;
        }

        /// <summary>
        /// 设置开票员初始权限
        /// </summary>
        public int SetKpyxxQX(string ccode)
        {
            int result = -1;
            try
            {
                // There is no column list, so the two values fill the table's columns in their
                // declared order: the fixed '-1' first, then the code.
                result = dao.RunSQL("insert into wlfp_dm_yhjs values('-1','" + SqlValue(ccode) + "')");
            }
            catch (Exception e)
            {
                _log.Error("设置开票员初始化权限：" + e);
            }
            return result;
        }
        /// <summary>
        /// 根据ccode查找对应的cname
        /// </summary>
        public string SelectCnameByCcode(string ccode)
        {
            string cname = "";
            string sql = string.Format("select cname from bm_wlfp_kpyxx where ccode='{0}'", SqlValue(ccode));
            OleDbDataReader dr = null;
            try
            {
                dr = dao.ExecuteReader(sql);
                // Only the first matching row is read. With no match, or on error, the empty
                // string is returned.
                if (dr.Read())
                {
                    cname = dr[0].ToString();
                }
            }
            catch (Exception ex)
            {

                _log.Error(ex);
            }
            finally
            {
                // The reader is closed in finally, so it is released whether the read succeeds or
                // throws. dr stays null if ExecuteReader itself threw.
                if (dr!=null)
                {
                    dr.Close();
                }
            }
            return cname;
        }

        /// <summary>
        /// 根据fpzlbm查找对应的fpjc
        /// </summary>
        public string SelectFpjcByFpzlbm(string fpzlbm)
        {

            string fpjc = "";
            OleDbDataReader dr = null;
            string sql = string.Format("select fpjc from bm_wlfp_fpzl where fpzlbm='{0}'", SqlValue(fpzlbm));
            try
            {
                dr = dao.ExecuteReader(sql);
                if (dr.Read())
                {
                    fpjc = dr[0].ToString();
                }
            }
            catch (Exception ex)
            {

                _log.Error(ex);
            }
            finally
            {
                if (dr!=null)
                {
                    dr.Close();
                }
            }
            return fpjc;
        }
        //查询发票领购情况
        public DataTable SeleteFplgqk(string nsrbm, string ccode)
        {
            // This local table hides the shared dt field, so this query leaves that field
            // untouched. Errors here are logged and rethrown, so callers get an exception instead
            // of an empty table.
            DataTable dt = null;
            // Returns only rows with bjbz '0' for this taxpayer and code.
            string sql = string.Format("select * from wlfp_kpyhd w where w.nsrbm='{0}' and w.ccode = '{1}' and w.bjbz='0'", SqlValue(nsrbm), SqlValue(ccode));
            try
            {
                dt = dao.GetDataSet(sql).Tables[0];
            }
            catch (Exception ex)
            {

                _log.Error(ex);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// 修改开票员信息
        /// </summary>
        public int UpdateKpyxx(Brivonor.Entity.Model.Wlfp.bm_wlfp_kpyxx item)
        {
            int result = -1;
            try
            {
                // {0} is the code and is used only in the WHERE clause. The numbered placeholders
                // must line up with the argument list below. nsrbm and cflag are not changed here;
                // cflag is written by SetStartKpyxx and SetStopKpyxx.
                string sql="update bm_wlfp_kpyxx set cname='{1}',pwd='{2}',idcode='{3}',sex='{4}',height='{5}',nation='{6}',birthday='{7}',department='{8}',duty='{9}',rel_phone='{10}',address='{11}',degree='{12}',in_time='{13}',out_time='{14}',strong_suit='{15}',remark='{16}' where ccode='{0}'";
                sql=string.Format(sql,SqlValue(item.CCODE),SqlValue(item.CNAME),SqlValue(item.PWD),SqlValue(item.IDCODE),SqlValue(item.SEX),SqlValue(item.HEIGHT),SqlValue(item.NATION),SqlValue(item.BIRTHDAY),SqlValue(item.DEPARTMENT),SqlValue(item.DUTY),SqlValue(item.REL_PHONE),SqlValue(item.ADDRESS),SqlValue(item.DEGREE),SqlValue(item.IN_TIME),SqlValue(item.OUT_TIME),SqlValue(item.STRONG_SUIT),SqlValue(item.REMARK));
                result = dao.RunSQL(sql);              
            }
            catch (Exception e)
            {
                _log.Error("修改开票员信息：" + e);
            }
            return result;
        }

        /// <summary>
        /// 启用开票员
        /// </summary>
        public int SetStartKpyxx(string ccode)
        {
            int result = -1;
            try
            {
                // Sets the status flag to '1'. SetStopKpyxx writes '0' to the same column.
                result = dao.RunSQL("update bm_wlfp_kpyxx set cflag = '1' where ccode='" + SqlValue(ccode) + "'");
            }
            catch (Exception e)
            {
                _log.Error("启用开票员：" + e);
            }
            return result;
        }

        /// <summary>
        /// 停用开票员
        /// </summary>
        public int SetStopKpyxx(string ccode)
        {
            int result = -1;
            try
            {
                result = dao.RunSQL("update bm_wlfp_kpyxx set cflag = '0' where ccode='" + SqlValue(ccode) + "'");
            }
            catch (Exception e)
            {
                _log.Error("停用开票员：" + e);
            }
            return result;
        }

        /// <summary>
        /// 下载开票员（可执行分公司内部：插入分公司管理员）
        /// </summary>
        /// <param name="data">数据源</param>
        /// <param name="nsrbm">纳税人编码</param>
        /// <returns></returns>
        public int DownServerData_KPYXX(string[][] data, string nsrbm)
        {
            int ret = -1;
            // The delete is first in the list, so all of this taxpayer's local operators are
            // removed before the downloaded rows are inserted. Every statement goes through a
            // single RunTransaction call.
            string sql1 = string.Format("delete * from bm_wlfp_kpyxx where nsrbm='{0}'",SqlValue(nsrbm));
            ArrayList list = new ArrayList();
            list.Add(sql1);
            try
            {

                _log.Error((data.Length));
                for (int i = 0; i < data.Length; i++)
                {

                    // A row is kept only when its first cell is not "as_return" and its second
                    // cell is not "{[rowsep]}". Cell 0 is never stored; cells 1-8 map in order to
                    // the columns ccode through remark.
                    if (data[i][0] != "as_return" && data[i][1] != "{[rowsep]}")
                    {
                        _log.Error(data[i].Length + "--------------" + i);
                        // The password cell (index 5) is passed through ToDESCEncryption before it
                        // is stored. The other cells are stored as received, after their quotes
                        // are doubled.
                        string temp = string.Format(@"insert into bm_wlfp_kpyxx(ccode,nsrbm,cname,cflag,pwd,rel_phone,address,remark) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}')", SqlValue(data[i][1]), SqlValue(data[i][2]), SqlValue(data[i][3]), SqlValue(data[i][4]),
                                          SqlValue(Brivonor.Util.StringUtility.ToDESCEncryption(data[i][5].ToString())), SqlValue(data[i][6]), SqlValue(data[i][7]), SqlValue(data[i][8]));//1代表启动
                        _log.Error((data[i].Length)+"temp"+i);
                        list.Add(temp);
                    }

                }
                // Reached only when every row was built. A row with fewer than nine cells throws
                // IndexOutOfRangeException, which is logged and rethrown, so no statement in the
                // list runs.
                ret = dao.RunTransaction(list);

            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return ret;
        }

        /// <summary>
        /// 下载开票人员回传权限
        /// </summary>
        /// <param name="data">数据源</param>
        /// <param name="nsrbm">纳税人编码</param>
        /// <returns></returns>
        public int DownServerData_HCQX(string[][] data, string nsrbm)
        {
            int ret = -1;
            // Rights rows are deleted by code prefix, not by an nsrbm column. Every code that
            // starts with nsrbm is removed, such as the codes GetCCODE builds from that value.
            string sql1 = string.Format("delete from kprycqx where ccode like'{0}%'", SqlValue(nsrbm));
            ArrayList list = new ArrayList();
            list.Add(sql1);
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i][0] != "as_return" && data[i][1] != "{[rowsep]}")
                    {

                        // Cells 3-7, 10 and 11 are written without quotes, so they pass through
                        // SqlNumber first. Cell 9 is reformatted by DateFormat and stored in qxyf.
                        // Any bad number throws FormatException before RunTransaction runs, so the
                        // existing rights rows stay in place.
                        string temp = string.Format(@"insert into kprycqx(ccode,fpzlbm,hczs,hcsj,hcje,hcfsje,cdebsje,zmdm,qxyf,ykpze,ychze) values ('{0}','{1}',{2},{3},{4},{5},{6},'{7}','{8}',{9},{10})", SqlValue(data[i][1]), SqlValue(data[i][2]), SqlNumber(data[i][3]), SqlNumber(data[i][4]), SqlNumber(data[i][5]), SqlNumber(data[i][6]),
                                          SqlNumber(data[i][7]), SqlValue(data[i][8]), SqlValue(Brivonor.Util.StringUtility.DateFormat(data[i][9].ToString().Trim())), SqlNumber(data[i][10]), SqlNumber(data[i][11]));
                        list.Add(temp);
                    }
                }
                ret = dao.RunTransaction(list);

            }
            catch (Exception e)
            {
                _log.Error(e);
                throw;
            }
            return ret;
        }
    }
}
