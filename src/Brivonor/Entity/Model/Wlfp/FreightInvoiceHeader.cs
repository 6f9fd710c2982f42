namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>The head of an invoice as the invoice viewers show it: a row of wlfp_fpk_zhty.</summary>
    public class FreightInvoiceHeader : wlfp_fpk_zhty
    {
    }

    /// <summary>One line of an invoice as the invoice viewers show it: a row of wlfp_fpmx_zhty.</summary>
    public class FreightInvoiceLine : wlfp_fpmx_zhty
    {
    }
}
