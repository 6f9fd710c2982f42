using System;

namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>
    /// A clerk's quota (开票员划出权限) of one invoice kind and item: one row of kprycqx.
    /// </summary>
    public class kprycqx
    {
        public string CCODE { get; set; }
        public string FPZLBM { get; set; }
        /// <summary>每月可开金额</summary>
        public decimal? HCJE { get; set; }
        /// <summary>每月可冲红金额</summary>
        public decimal Hcfsje { get; set; }
        /// <summary>每月可缓存金额</summary>
        public decimal Cdebsje { get; set; }
        public string Zmdm { get; set; }
        /// <summary>权限年月</summary>
        public string Qxyf { get; set; }
    }
}
