/*
 * Prints the old construction invoice (kind 40): the head, the payer and payee with their ID kind
 * and number, the 总包/分包 answers, the project lines from Gcxx, the totals and the note, and last
 * the issuer with the invoice code and number on the bottom row.
 */
using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 建筑业统一发票(自开) (kind 40, construction), the old form.
    /// </summary>
    public class InvoiceModelImp_zkjzytyfp : InvoiceAbstract
    {
        public string Zgswjgdm { get; set; }
        public string Zgswjgmc { get; set; }
        public string Fkfzjlx { get; set; }
        public string Fkfzjh { get; set; }
        public string Skfmc { get; set; }
        public string Skfzjlx { get; set; }
        public string Skfzjh { get; set; }
        /// <summary>是否总包人, 是否分包人: "是" or "否"</summary>
        public string Sfzbr { get; set; }
        public string Sffbr { get; set; }
        public string Hjjedx { get; set; }
        public string Hjjexx { get; set; }
        public string Kpr { get; set; }
        /// <summary>The project lines, a List of Gcxmxx.</summary>
        public IList Gcxx { get; set; }

        /// <summary>
        /// The kind code "40" picks this form's print offsets through PrintService.
        /// </summary>
        public override string Fpzlbm { get { return "40"; } }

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
            Text(60, 37, Sfzbr);
            Text(140, 37, Sffbr);
            // Project rows start at y 45 with a step of 5, so six rows (45 to 70) fit above the
            // totals at y 72.
            float y = 45;
            foreach (Gcxmxx x in Items(Gcxx))
            {
                Text(12, y, 55, x.Xmmc);
                Text(70, y, x.Xmbh);
                Text(100, y, 30, x.Jsxm);
                // The amount is the only decimal column on the line and always prints with two
                // places, so 1500 prints as "1500.00".
                Text(132, y, x.Je.ToString("0.00"));
                Text(155, y, x.Wspzh);
                y += 5;
            }
            Text(30, 72, Hjjedx);
            Text(150, 72, Hjjexx);
            Text(25, 79, 160, Bz);
            Text(25, 88, Kpr);
            Text(110, 88, Fpdm);
            Text(150, 88, Fphm);
        }
    }
}
