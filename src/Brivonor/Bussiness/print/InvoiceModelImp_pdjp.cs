/*
 * Lays out the roll ticket (kind 51) for printing. Layout writes the code, number, industry, date,
 * payee, taxpayer and payer down one column at x = 22, then the item lines from y = 70, then both
 * totals and the clerk's name.
 */
using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 卷票 (kind 51): the roll ticket, a narrow form printed top to bottom.
    /// </summary>
    public class InvoiceModelImp_pdjp : InvoiceAbstract
    {
        public string Date_year { get; set; }
        public string Fkfsbh { get; set; }
        public string Skfdmmc { get; set; }
        public string Skfdm { get; set; }
        public string Hy { get; set; }
        public string Kpyname { get; set; }
        public string Hjjedx { get; set; }
        public string Hjjexx { get; set; }
        /// <summary>The item lines, a List of Pmxx.</summary>
        public IList Pmxxb { get; set; }

        public override string Fpzlbm { get { return "51"; } }

        protected override void Layout()
        {
            Text(22, 16, Jddm);
            Text(22, 21, Jdhm);
            // getHy drops a leading "[code]" part, so "[190050]国际海运业" prints as 国际海运业; a null Hy
            // prints as empty.
            Text(22, 26, PrinterFactory.getHy(Hy));
            Text(22, 31, Date_year);
            Text(22, 36, 50, Skfdmmc);
            Text(22, 45, Nsrbm);
            Text(22, 50, 50, Fkfmc);
            Text(22, 59, Fkfsbh);
            // Each item line prints 5 below the one before it: the first at 70, the third at 80.
            float y = 70;
            foreach (Pmxx p in Items(Pmxxb))
            {
                Text(4, y, 28, p.Pmmc);
                // The quantity format 0.## drops trailing zeros, so 2.50 prints as 2.5 and 3 as 3,
                // while price and amount keep two places.
                Text(34, y, p.Number.ToString("0.##"));
                Text(46, y, p.Price.ToString("0.00"));
                Text(60, y, p.Je.ToString("0.00"));
                y += 5;
            }
            Text(22, 100, Hjjexx);
            Text(22, 105, 50, Hjjedx);
            Text(22, 114, Kpyname);
        }
    }
}
