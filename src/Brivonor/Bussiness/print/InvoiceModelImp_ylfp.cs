/*
 * Prints the medical invoice (kind 52): the head with the year field and the patient's code and
 * name, the item lines from Pmxxb, the totals, the issuer and the tax number.
 */
using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 医疗发票 (kind 52): the medical invoice.
    /// </summary>
    public class InvoiceModelImp_ylfp : InvoiceAbstract
    {
        public string Date_year { get; set; }
        /// <summary>付款方 (patient) code and name</summary>
        public string Fkfdm { get; set; }
        public string Fkfdmmc { get; set; }
        public string Kpyname { get; set; }
        public string Hjjedx { get; set; }
        public string Hjjexx { get; set; }
        /// <summary>The item lines, a List of Pmxx.</summary>
        public IList Pmxxb { get; set; }

        public override string Fpzlbm { get { return "52"; } }

        protected override void Layout()
        {
            Text(25, 12, Jddm);
            Text(140, 12, Jdhm);
            Text(25, 18, Date_year);
            Text(25, 25, Fkfmc);
            Text(100, 25, Fkfdm);
            Text(140, 25, Fkfdmmc);
            // Item rows start at y 34 and step 5, so rows from 34 through 69 stay above the totals
            // at y 72.
            float y = 34;
            foreach (Pmxx p in Items(Pmxxb))
            {
                Text(12, y, 70, p.Pmmc);
                // Quantity drops trailing zeros (2.50 prints "2.5", 3 prints "3"), while price and
                // amount always keep two decimals (12.5 prints "12.50").
                Text(90, y, p.Number.ToString("0.##"));
                Text(115, y, p.Price.ToString("0.00"));
                Text(150, y, p.Je.ToString("0.00"));
                y += 5;
            }
            Text(30, 72, Hjjedx);
            Text(150, 72, Hjjexx);
            Text(25, 80, Kpyname);
            Text(140, 80, Nsrbm);
        }
    }
}
