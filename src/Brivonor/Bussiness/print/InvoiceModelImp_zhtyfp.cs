/*
 * Prints the general machine-printed invoice (kind 53): the head, the payer, the item lines from
 * Pmxxb, the totals, the payee, the note and the issuer's row. Unlike the other forms here, it
 * also prints the invoice number (Fphm) and the industry name in the head.
 */
using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 通用机打发票 (kind 53): the general machine-printed invoice.
    /// </summary>
    public class InvoiceModelImp_zhtyfp : InvoiceAbstract
    {
        /// <summary>开票日期</summary>
        public string Date_year { get; set; }
        /// <summary>付款方识别号</summary>
        public string Fkfsbh { get; set; }
        /// <summary>收款单位</summary>
        public string Skfdmmc { get; set; }
        /// <summary>收款单位识别号</summary>
        public string Skfdm { get; set; }
        /// <summary>行业分类, "[code]name" or the name</summary>
        public string Hy { get; set; }
        public string Swjgmc { get; set; }
        public string Kpyname { get; set; }
        /// <summary>合计金额大写</summary>
        public string Hjjedx { get; set; }
        /// <summary>合计金额小写</summary>
        public string Hjjexx { get; set; }
        /// <summary>The item lines, a List of Pmxx.</summary>
        public IList Pmxxb { get; set; }

        public override string Fpzlbm { get { return "53"; } }

        protected override void Layout()
        {
            Text(25, 12, Jddm);
            Text(140, 12, Jdhm);
            Text(25, 18, Date_year);
            // getHy strips a "[code]" prefix: "[190050]国际海运业" prints "国际海运业", a bare name prints
            // as it is, and null prints empty.
            Text(90, 18, PrinterFactory.getHy(Hy));
            Text(140, 18, Fphm);
            Text(25, 26, 160, Fkfmc);
            Text(140, 32, Fkfsbh);
            // Item rows begin at y 40 and step 5, so seven rows (40 to 70) fit above the totals at
            // y 72.
            float y = 40;
            foreach (Pmxx p in Items(Pmxxb))
            {
                Text(12, y, 70, p.Pmmc);
                // Quantity shows up to two decimals without trailing zeros, while price and amount
                // always show two.
                Text(90, y, p.Number.ToString("0.##"));
                Text(115, y, p.Price.ToString("0.00"));
                Text(150, y, p.Je.ToString("0.00"));
                y += 5;
            }
            Text(30, 72, Hjjedx);
            Text(150, 72, Hjjexx);
            Text(25, 79, Skfdmmc);
            Text(140, 79, Skfdm);
            Text(25, 85, 160, Bz);
            Text(25, 93, Kpyname);
            Text(110, 93, Swjgmc);
            Text(160, 93, Nsrbm);
        }
    }
}
