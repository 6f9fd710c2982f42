/*
 * Keeps the explanation text for each invoice operation, indexed by operation type, and puts the
 * chosen one into a DotNetBar label.
 */
using DevComponents.DotNetBar;

namespace Brivonor.Bussiness.Business
{
    public partial class ZfChBIZ
    {
        /// <summary>
        /// The index is Getczsm's type, so inserting a text shifts every later operation's
        /// explanation.
        /// </summary>
        private static readonly string[] czsm =
        {
            "开具说明：\n1.选择发票代码，核对发票号码与纸质发票一致；\n2.选择行业分类，填写付款单位（可扫码带出抬头）；\n3.逐行选择品目，填写单价、数量，金额自动计算；\n4.点【保存开具】，保存成功后打印发票。",
            "冲红说明：\n1.填写需冲红的系统外发票代码（12位）与号码（8位）；\n2.按原票填写付款单位与品目金额；\n3.点【系统外票冲红】开具红字发票。",
            "作废说明：\n1.只能作废本月开具且未冲红的发票；\n2.作废后纸质发票须收回全部联次。",
            "冲红说明：\n1.只能冲红已开具且未作废的发票；\n2.冲红金额不能超过原发票金额。",
            "补打说明：\n1.查询出需补打的发票；\n2.放入与原票号码一致的纸质发票后打印。",
        };

        /// <summary>The explanation of the operation (0 issue, 1 reverse an outside invoice, 2 void, 3 red-reverse, 4 reprint) into lbl.</summary>
        public void Getczsm(LabelX lbl, int type)
        {
            // A type outside 0 to 4, such as -1 or 5, clears the label instead of throwing.
            lbl.Text = type >= 0 && type < czsm.Length ? czsm[type] : "";
        }
    }
}
