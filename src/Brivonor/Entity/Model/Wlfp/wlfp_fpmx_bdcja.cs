namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>One line of a real-estate sale or construction invoice (local table wlfp_fpmx_bdcja, the "as_fpmx" rows).</summary>
    public class wlfp_fpmx_bdcja
    {
        public string FPDM { get; set; }
        public string FPHM { get; set; }
        public decimal ISERIAL { get; set; }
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
    }
}
