using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;

namespace UserControlChescfp
{
    /// <summary>The used-car (二手车, kind 55) reversal screen's local record: the head alone, as the screen keeps no lines.</summary>
    public class EscChBIZ
    {
        /// <summary>ZfChBIZ.InsertTyjdfp without lines (type 0: the reversal the server accepted).</summary>
        public int InsertTyjdfp(wlfp_fpk_zhty zhty, int type, string fpdm, string fphm, string fpzh, string sdhbz)
        {
            return new ZfChBIZ().InsertTyjdfp(zhty, null, type, fpdm, fphm, fpzh, sdhbz);
        }
    }
}
