namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// The general machine-printed invoice as issued from the purchase screen: the same form
    /// and fields as InvoiceModelImp_zhtyfp.
    /// </summary>
    public class InvoiceModelImp_ptzhtyfp : InvoiceModelImp_zhtyfp
    {
    }
}
