namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>The buyer's title read from a scanned QR code: its fields in the order name, tax number.</summary>
    public class InvoiceTitle
    {
        public string CompanyName;
        public string CompanyNumber;

        public InvoiceTitle(string[] fields)
        {
            CompanyName = fields.Length > 0 ? fields[0] : "";
            CompanyNumber = fields.Length > 1 ? fields[1] : "";
        }
    }
}
