using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 国际海运业发票 (kind 50, international shipping).
    /// </summary>
    public class InvoiceModelImp_gjhyyfp : InvoiceAbstract
    {
        public string Hyfl { get; set; }
        public string Fkdw { get; set; }
        public string Ysgjmc { get; set; }
        public string Tdh { get; set; }
        public string Zhg { get; set; }
        public string Xhg { get; set; }
        public string Zd { get; set; }
        public string Shkhsj { get; set; }
        public string Jfd { get; set; }
        /// <summary>Its part before the first '-' is printed before the figure total.</summary>
        public string Lx { get; set; }
        public string Hjdx { get; set; }
        public string Hjxx { get; set; }
        public string Gsdjh { get; set; }
        public string Swdjh { get; set; }
        public string Khyh { get; set; }
        public string Zh { get; set; }
        /// <summary>The item lines, a List of Pmxx.</summary>
        public IList Pmxx { get; set; }

        public override string Fpzlbm { get { return "50"; } }

        protected override void Layout()
        {
            Text(25, 12, Fpdm);
            Text(140, 12, Fphm);
            Text(25, 18, Kprq);
            Text(90, 18, PrinterFactory.getHy(Hyfl));
            Text(25, 25, Fkdw);
            Text(25, 31, Ysgjmc);
            Text(110, 31, Tdh);
            Text(25, 37, Zhg);
            Text(80, 37, Xhg);
            Text(130, 37, Zd);
            Text(25, 43, Shkhsj);
            Text(130, 43, Jfd);
            float y = 50;
            foreach (Pmxx p in Items(Pmxx))
            {
                Text(12, y, 90, p.Pmmc);
                Text(150, y, p.Je.ToString("0.00"));
                y += 5;
            }
            Text(30, 76, Hjdx);
            Text(140, 76, (Lx ?? "").Split('-')[0] + "  " + Hjxx);
            Text(25, 83, Gsdjh);
            Text(110, 83, Swdjh);
            Text(25, 89, Khyh);
            Text(110, 89, Zh);
            Text(25, 95, 160, Bz);
        }
    }
}
