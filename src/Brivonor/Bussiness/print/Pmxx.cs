namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// One item line (品目) of an invoice as printed. (The smallest version the issuing screens
    /// need until the print layer's own is merged.)
    /// </summary>
    public class Pmxx
    {
        public int Iserial { get; set; }
        public string Pmdm { get; set; }
        public string Pmmc { get; set; }
        public string Zmdm { get; set; }
        public string Jsxm { get; set; }
        public decimal Number { get; set; }
        public decimal Price { get; set; }
        public decimal Je { get; set; }
        public decimal Cdeje { get; set; }
    }
}
