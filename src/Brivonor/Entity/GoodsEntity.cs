namespace Brivonor.Entity
{
    /// <summary>One line of the goods list (清单) of a general machine-printed invoice.</summary>
    public class GoodsEntity
    {
        /// <summary>商品名称, 规格型号, 单位</summary>
        public string Spmc { get; set; }
        public string Ggxh { get; set; }
        public string Dw { get; set; }
        /// <summary>数量, 单价, 折扣 (a factor in (0, 1]), 金额</summary>
        public decimal Sl { get; set; }
        public decimal Dj { get; set; }
        public decimal Zk { get; set; }
        public decimal Je { get; set; }
    }
}
