using System.Collections;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 国际海运船舶代理业发票 (kind 50, ship agency). Bz holds the currency (币种) here.
    /// </summary>
    public class InvoiceModelImp_gjhyycbdlfp : InvoiceAbstract
    {
        public string Fkdw { get; set; }
        public string Khyh { get; set; }
        public string Zh { get; set; }
        /// <summary>船舶航次</summary>
        public string Cchc { get; set; }
        public string Dlgrq { get; set; }
        /// <summary>启运地, 装船港, 卸船港, 目的地</summary>
        public string Qyd { get; set; }
        public string Zcg { get; set; }
        public string Xcg { get; set; }
        public string Mdd { get; set; }
        public string Hblxxx { get; set; }
        public string Hjdx { get; set; }
        public string Hjxx { get; set; }
        /// <summary>营业执照号</summary>
        public string Yyzzh { get; set; }
        /// <summary>税务登记号</summary>
        public string Temp1 { get; set; }
        public string Jsr { get; set; }
        public string Dz { get; set; }
        public string Dh { get; set; }
        /// <summary>The item lines, a List of Pmxx.</summary>
        public IList Pmxx { get; set; }

        public override string Fpzlbm { get { return "50"; } }

        protected override void Layout()
        {
            Text(25, 12, Fpdm);
            Text(140, 12, Fphm);
            Text(25, 18, Kprq);
            Text(25, 25, Fkdw);
            Text(110, 25, Khyh);
            Text(150, 25, Zh);
            Text(25, 31, Cchc);
            Text(110, 31, Dlgrq);
            Text(25, 37, Qyd);
            Text(70, 37, Zcg);
            Text(110, 37, Xcg);
            Text(150, 37, Mdd);
            float y = 45;
            foreach (Pmxx p in Items(Pmxx))
            {
                Text(12, y, 50, p.Pmmc);
                Text(65, y, 40, p.Jsxm);
                Text(110, y, p.Bdclph);
                Text(130, y, p.Kxxz);
                Text(155, y, p.Je.ToString("0.00"));
                y += 5;
            }
            Text(25, 72, Bz);
            Text(25, 78, Hjdx);
            Text(150, 78, Hjxx);
            Text(25, 84, 160, Hblxxx);
            Text(25, 90, Yyzzh);
            Text(110, 90, Temp1);
            Text(25, 96, Dz);
            Text(110, 96, Dh);
            Text(160, 96, Jsr);
        }
    }
}
