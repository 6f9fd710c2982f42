using System;

namespace Brivonor.Entity.Model
{
    /// <summary>
    /// A commonly used item (常用商品明细): one row of bm_wlfp_cyspmx.
    /// </summary>
    public class bm_wlfp_cyspmx
    {
        public string Code { get; set; }
        public string Nsrbm { get; set; }
        public string Spmc { get; set; }
        public string Ggxh { get; set; }
        public string Dw { get; set; }
        public decimal Dj { get; set; }
        public decimal Zk { get; set; }
        public string Cflag { get; set; }
        public string Bz { get; set; }
        public string Pyzj { get; set; }
    }
}
