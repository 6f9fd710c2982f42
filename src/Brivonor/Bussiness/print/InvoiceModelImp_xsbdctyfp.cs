/*
 * Prints the real-estate sale invoice (kind 20): the head fields, one line per property from
 * Bdcxx, then the total, the note and the issuer. Property values are already strings, so they
 * print as given, with no number formatting.
 */
using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 销售不动产统一发票(自开) (kind 20, real-estate sale).
    /// </summary>
    public class InvoiceModelImp_xsbdctyfp : InvoiceAbstract
    {
        public string Zgswjgdm { get; set; }
        public string Zgswjgmc { get; set; }
        /// <summary>付款方 and 收款方 with their ID kind and number</summary>
        public string Fkfzjlx { get; set; }
        public string Fkfzjh { get; set; }
        public string Skfmc { get; set; }
        public string Skfzjlx { get; set; }
        public string Skfzjh { get; set; }
        public string Xmbh { get; set; }
        public string Xmmc { get; set; }
        /// <summary>面积类型</summary>
        public string Mjlx { get; set; }
        public string Hjjedx { get; set; }
        public string Hjjexx { get; set; }
        public string Kpr { get; set; }
        /// <summary>The property lines, a List of Bdcxx.</summary>
        public IList Bdcxx { get; set; }

        /// <summary>
        /// The kind code "20" selects this form's offsets in the settings through PrintService.
        /// </summary>
        public override string Fpzlbm { get { return "20"; } }

        protected override void Layout()
        {
            Text(25, 12, Jddm);
            Text(140, 12, Jdhm);
            Text(25, 18, Kprq);
            Text(90, 18, Zgswjgmc);
            Text(150, 18, Zgswjgdm);
            Text(25, 25, Fkfmc);
            Text(110, 25, Fkfzjlx);
            Text(140, 25, Fkfzjh);
            Text(25, 31, Skfmc);
            Text(110, 31, Skfzjlx);
            Text(140, 31, Skfzjh);
            Text(25, 37, Xmmc);
            Text(110, 37, Xmbh);
            Text(150, 37, Mjlx);
            // Property lines start at y 45 and step 5, so rows at 45, 50, ... 70 sit above the
            // totals at y 72.
            float y = 45;
            // Every element of Bdcxx must be a Bdcxx, because an element of any other type makes
            // the cast in foreach throw.
            foreach (Bdcxx b in Items(Bdcxx))
            {
                Text(12, y, 60, b.Bdclph);
                Text(75, y, b.Mj);
                Text(100, y, b.Dj);
                Text(125, y, b.Je);
                Text(155, y, b.Kxxz);
                y += 5;
            }
            Text(30, 72, Hjjedx);
            Text(150, 72, Hjjexx);
            Text(25, 79, 160, Bz);
            Text(25, 88, Kpr);
        }
    }
}
