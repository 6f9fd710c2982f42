namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// One item line (品目) of an invoice as printed.
    /// </summary>
    public class Pmxx
    {
        /// <summary>序号</summary>
        public int Iserial { get; set; }
        /// <summary>品目代码</summary>
        public string Pmdm { get; set; }
        /// <summary>品目名称</summary>
        public string Pmmc { get; set; }
        /// <summary>子目代码</summary>
        public string Zmdm { get; set; }
        /// <summary>计税项目</summary>
        public string Jsxm { get; set; }
        public decimal Number { get; set; }
        public decimal Price { get; set; }
        /// <summary>金额</summary>
        public decimal Je { get; set; }
        /// <summary>超定额金额</summary>
        public decimal Cdeje { get; set; }
        /// <summary>Columns of the shipping-agency and agency forms.</summary>
        public string Bdclph { get; set; }
        public string Kxxz { get; set; }
        public string EXTPROP1 { get; set; }
    }

    /// <summary>
    /// One property (不动产) line of a real-estate sale invoice.
    /// </summary>
    public class Bdcxx
    {
        /// <summary>不动产楼牌号</summary>
        public string Bdclph { get; set; }
        /// <summary>面积</summary>
        public string Mj { get; set; }
        /// <summary>单价</summary>
        public string Dj { get; set; }
        /// <summary>金额</summary>
        public string Je { get; set; }
        /// <summary>款项性质</summary>
        public string Kxxz { get; set; }
    }

    /// <summary>
    /// One project line (工程项目) of a construction invoice.
    /// </summary>
    public class Gcxmxx
    {
        public string Xmmc { get; set; }
        public string Xmbh { get; set; }
        public string Jsxm { get; set; }
        public decimal Je { get; set; }
        /// <summary>完税凭证号</summary>
        public string Wspzh { get; set; }
    }
}
