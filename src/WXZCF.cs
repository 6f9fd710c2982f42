/*
 * Holds a numeric category enum and a helper for invoice grid rows. ColumnsWxzfpjs recalculates
 * tax, rate and total for every row of the given grid, not only rowIndex, and then confirms with a
 * message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;

using Brivonor.Entity;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
/// <summary>
/// WXZCF 的摘要说明
/// </summary>
public enum WXZCF
{
    /// <summary>
    /// Values are explicit and not contiguous, so stored codes map by number, not by member order.
    /// </summary>
    贸易 = 1,
    餐饮=6,
    住宿=7,
    加工业=8
}
public class HjxsWxz
{
    #region
    /// <summary>
    /// 计算单行合计数.2011.02.24
    /// </summary>
    /// <param name="cGridView"></param>
    /// <param name="rowIndex"></param>
    public static void ColumnsWxzfpjs(Brivonor.Bussiness.Controls.ClassUserInfo userInfo, BaseDGV.BDGV cGridView,int rowIndex)
    {
        // Returns early on an empty grid or when the je cell of rowIndex is null; otherwise all
        // rows are recalculated. rowIndex must be a valid row, or the indexer throws.
        if (cGridView.RowCount == 0)
            return;
        if (cGridView.Rows[rowIndex].Cells["je"].Value == null)
            return;
        for (int i = 0; i < cGridView.RowCount; i++)
        {
            decimal ldbl_rate, ldbl_je, ldbl_hj, ldbl_sl, ldb_se;
            // Both branches apply the same rule. With a zero rate the division leaves je
            // unchanged, so tax is je × 0.03 rounded to 2 decimals, and the rate column becomes 3.
            // A zero or null je keeps the existing se instead. Example: je 150.40 gives se 4.512,
            // rounded to 4.51, and hj 154.91.
            if (Convert.ToString(cGridView.Rows[i].Cells["fplxdm"].Value)== "10")//卷式发票无法计算正确的数额和金额谨慎使用.2011.02.28
            {
                ldbl_je = Convert.ToDecimal(cGridView.Rows[i].Cells["je"].Value);
                if (ldbl_je != 0) ldb_se = decimal.Round(((ldbl_je / (1 + 0)) * 0.03m), 2);
                else
                    ldb_se = Convert.ToDecimal(cGridView.Rows[i].Cells["se"].Value);
                ldbl_sl = 3m;
            }
            else
            {
                ldbl_rate = 0;//税率
                ldbl_je = Convert.ToDecimal(cGridView.Rows[i].Cells["je"].Value);

                if (ldbl_je != 0) ldb_se = decimal.Round(((ldbl_je / (1 + ldbl_rate)) * 0.03m), 2);
                else
                    ldb_se = Convert.ToDecimal(cGridView.Rows[i].Cells["se"].Value);
                ldbl_sl = 3m;
            }
                // hj is je plus the tax chosen above, and it is written back together with sl and
                // se for each row.
                ldbl_hj = ldbl_je + ldb_se;
                cGridView.Rows[i].Cells["hj"].Value = ldbl_hj;
                cGridView.Rows[i].Cells["sl"].Value = ldbl_sl;
                cGridView.Rows[i].Cells["se"].Value = ldb_se;
            
        }
        // Shown once after all rows, on every call that gets past the early returns.
        MessageBox.Show("单行计算金额结束！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

    }
    #endregion
    #region
    public static void ErrCF(XmlDocument xmlbuss)
    {
        DataTable cds = Xmltable.TransXmltable(xmlbuss);
        DataView dv = new DataView(cds);
    }
    #endregion
}
