using System.Collections.Generic;
using System.Data;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// The invoice viewers' reads of the local copy (wlfp_fpk_zhty/wlfp_fpmx_zhty): an invoice of the
    /// taxpayer of kind fpzlbm, whatever its state (issued, void or red), as the query screens list them.
    /// </summary>
    public class InvoiceBiz
    {
        /// <summary>The head of fpdm-fphm, null when the local copy has none.</summary>
        public FreightInvoiceHeader select_ZHTY(string fpdm, string fphm, FreightInvoiceHeader zhty, ClassUserInfo selfInfo, string name, string fpzlbm, int type)
        {
            DataTable t = ZfChBIZ.ZfQuery("select * from wlfp_fpk_zhty where FPDM = ? and FPHM = ? and NSRBM = ? and FPZLBM = ?", fpdm, fphm, selfInfo.Nsrbm, fpzlbm);
            return t.Rows.Count == 0 ? null : ZfChBIZ.ZfFill(zhty ?? new FreightInvoiceHeader(), t.Rows[0]);
        }

        /// <summary>The lines of fpdm-fphm in order, in a new list.</summary>
        public List<FreightInvoiceLine> select_ZHTYMX(string fpdm, string fphm, List<FreightInvoiceLine> list, ClassUserInfo selfInfo, string name, string fpzlbm, int type)
        {
            list = new List<FreightInvoiceLine>();
            foreach (DataRow r in ZfChBIZ.ZfQuery("select * from wlfp_fpmx_zhty where FPDM = ? and FPHM = ? order by ISERIAL", fpdm, fphm).Rows)
                list.Add(ZfChBIZ.ZfFill(new FreightInvoiceLine(), r));
            return list;
        }
    }
}
