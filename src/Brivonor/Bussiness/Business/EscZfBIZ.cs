using System.Collections.Generic;
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.Business
{
    /// <summary>The used-car (二手车, kind 55) void screen's local record: the screen keeps no lines, so the head's amount stands for them.</summary>
    public class EscZfBIZ
    {
        /// <summary>ZfChBIZ.InsertTyjdfp with one line of the invoice's amount (on the kind's first sub-item).</summary>
        public int InsertTyjdfp(wlfp_fpk_zhty zhty, int type, string fpdm, string fphm, string fpzh, string sdhbz)
        {
            return new ZfChBIZ().InsertTyjdfp(zhty, new List<wlfp_fpmx_zhty> { new wlfp_fpmx_zhty { JE = zhty.HJJE, ZMDM = "" } }, type, fpdm, fphm, fpzh, sdhbz);
        }
    }
}
