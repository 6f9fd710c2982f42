/*
 * Lays out the transport-agency invoice on its form. Layout prints the head with the industry name
 * cut from Hyfl, then the payer's fields, then one row per item line, with name and amount on the
 * left and Jsxm and EXTPROP1 on the right. After the rows it prints Tgfyxj and Ddfxj, the totals
 * in words and figures, the payee's six fields in pairs and the remark.
 */
using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 运输业代理发票 (kind 50, transport agency).
    /// </summary>
    public class InvoiceModelImp_sysdlfp : InvoiceAbstract
    {
        public string Hyfl { get; set; }
        public string Nsrsbm { get; set; }
        public string Lxrjdh { get; set; }
        public string Fkdwmc { get; set; }
        public string Fkdwwtsh { get; set; }
        public string Tgfyxj { get; set; }
        public string Ddfxj { get; set; }
        public string Hjdx { get; set; }
        public string Hjxx { get; set; }
        public string Skdwmc { get; set; }
        public string Skdwnsrsbh { get; set; }
        public string Skdwkhyh { get; set; }
        public string Skdwzh { get; set; }
        public string Skdwdz { get; set; }
        public string Skdwdh { get; set; }
        /// <summary>The item lines, a List of Pmxx.</summary>
        public IList Pmxx { get; set; }

        /// <summary>
        /// This class shares code 50 with InvoiceModelImp_jckdly, so PrintService reads the same
        /// offsets from the settings for both forms.
        /// </summary>
        public override string Fpzlbm { get { return "50"; } }

        protected override void Layout()
        {
            Text(25, 12, Jddm);
            Text(140, 12, Jdhm);
            Text(25, 18, Kprq);
            Text(90, 18, PrinterFactory.getHy(Hyfl));
            Text(25, 25, Fkdwmc);
            Text(110, 25, Fkdwwtsh);
            Text(25, 31, Nsrsbm);
            Text(110, 31, Lxrjdh);
            // Rows step down by 5: the first at 38, the fifth at 58.
            float y = 38;
            foreach (Pmxx p in Items(Pmxx))
            {
                Text(12, y, 60, p.Pmmc);
                // The amount prints with two places: 1200 prints as 1200.00 and 12.5 as 12.50.
                Text(75, y, p.Je.ToString("0.00"));
                Text(100, y, 50, p.Jsxm);
                Text(155, y, p.EXTPROP1);
                y += 5;
            }
            Text(25, 64, Tgfyxj);
            Text(110, 64, Ddfxj);
            Text(30, 70, Hjdx);
            Text(150, 70, Hjxx);
            Text(25, 77, Skdwmc);
            Text(110, 77, Skdwnsrsbh);
            Text(25, 83, Skdwkhyh);
            Text(110, 83, Skdwzh);
            Text(25, 89, Skdwdz);
            Text(110, 89, Skdwdh);
            Text(25, 95, 160, Bz);
        }
    }
}
