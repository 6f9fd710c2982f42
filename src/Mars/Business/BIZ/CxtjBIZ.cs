using System.Data;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.Business.BIZ
{
    /// <summary>The query screens' (查询统计) reads of the local copy of real-estate sale and construction invoices (wlfp_fpk_bdcja/wlfp_fpmx_bdcja).</summary>
    public class CxtjBIZ
    {
        /// <summary>The invoice fpdm-fphm the clerk ccode issued, whatever its state; null when the local copy has none.</summary>
        public wlfp_fpk_bdcja GetBdcjafp(string fpdm, string fphm, string ccode)
        {
            DataTable t = ZfChBIZ.ZfQuery("select * from wlfp_fpk_bdcja where FPDM = ? and FPHM = ? and USERID = ?", fpdm, fphm, ccode);
            return t.Rows.Count == 0 ? null : ZfChBIZ.ZfFill(new wlfp_fpk_bdcja(), t.Rows[0]);
        }

        /// <summary>Its lines, in order.</summary>
        public DataTable GetBdcjafpPmxx(string fpdm, string fphm)
        {
            return BdBIZ.GetPmxx_bdcja(fpdm, fphm);
        }
    }
}
