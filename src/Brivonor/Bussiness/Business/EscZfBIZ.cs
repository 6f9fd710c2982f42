using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.Business
{
    /// <summary>The used-car (二手车, kind 55) void screen's local record: the head alone, as the screen keeps no lines.</summary>
    public class EscZfBIZ
    {
        /// <summary>ZfChBIZ.InsertTyjdfp without lines.</summary>
        public int InsertTyjdfp(wlfp_fpk_zhty zhty, int type, string fpdm, string fphm, string fpzh, string sdhbz)
        {
            return new ZfChBIZ().InsertTyjdfp(zhty, null, type, fpdm, fphm, fpzh, sdhbz);
        }
    }
}
