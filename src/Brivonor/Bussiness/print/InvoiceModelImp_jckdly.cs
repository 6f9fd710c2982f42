using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 进出口代理业发票 (kind 50, import-export agency): each item line prints its income
    /// (Pmmc, Je) and its outlay (Jsxm, EXTPROP1) side by side.
    /// </summary>
    public class InvoiceModelImp_jckdly : InvoiceAbstract
    {
        /// <summary>外贸合同号</summary>
        public string Wmhth { get; set; }
        public string Dhka { get; set; }
        public string Jgtk { get; set; }
        /// <summary>运输方式</summary>
        public string Ysfs { get; set; }
        public string Hjdx { get; set; }
        public string Hjxx { get; set; }
        /// <summary>收款单位</summary>
        public string Skdw { get; set; }
        /// <summary>经办人, 开票人</summary>
        public string Jbr { get; set; }
        public string Kpr { get; set; }
        /// <summary>The item lines, a List of Pmxx.</summary>
        public IList Pmxx { get; set; }

        public override string Fpzlbm { get { return "50"; } }

        protected override void Layout()
        {
            Text(25, 12, Fpdm);
            Text(140, 12, Fphm);
            Text(25, 18, Kprq);
            Text(90, 18, "进出口代理业");
            Text(25, 25, Fkfmc);
            Text(25, 31, Wmhth);
            Text(90, 31, Dhka);
            Text(140, 31, Jgtk);
            Text(25, 37, Ysfs);
            float y = 45;
            foreach (Pmxx p in Items(Pmxx))
            {
                Text(12, y, 50, p.Pmmc);
                Text(65, y, p.Je.ToString("0.00"));
                Text(100, y, 50, p.Jsxm);
                Text(155, y, p.EXTPROP1);
                y += 5;
            }
            Text(30, 72, Hjdx);
            Text(150, 72, Hjxx);
            Text(25, 79, 160, Bz);
            Text(25, 88, Skdw);
            Text(110, 88, Jbr);
            Text(160, 88, Kpr);
        }
    }
}
