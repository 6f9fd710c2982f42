namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>One invoice number range allotted to a clerk (table wlfp_kpyhd, bussid 41161).</summary>
    public class wlfp_kpyhd
    {
        public string NSRBM;
        public string CCODE;
        public string FPZLBM;
        public string FP_DM;
        public string FPQH;
        public string FPZH;
        public string ZJSYH;
        public string BJBZ;
    }
}
