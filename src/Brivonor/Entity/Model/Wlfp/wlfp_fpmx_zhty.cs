namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>One line of a general (综合通用) invoice, a row of the local table wlfp_fpmx_zhty.</summary>
    public class wlfp_fpmx_zhty
    {
        public string FPDM { get; set; }
        public string FPHM { get; set; }
        public int ISERIAL { get; set; }
        public string XMMC { get; set; }
        public string XMBH { get; set; }
        public string JSXM { get; set; }
        public string BDCLPH { get; set; }
        public decimal MJ { get; set; }
        public decimal DJ { get; set; }
        public string KXXZ { get; set; }
        public decimal JE { get; set; }
        public string WSPZH { get; set; }
        public decimal EXTPROP1 { get; set; }
        public decimal EXTPROP2 { get; set; }
        public string EXTPROP3 { get; set; }
        public string EXTPROP4 { get; set; }
        public string EXTPROP5 { get; set; }
        public string ZMDM { get; set; }
        public decimal CDEJE { get; set; }
    }
}
