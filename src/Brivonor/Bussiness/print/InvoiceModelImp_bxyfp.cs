namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 自开保险业发票 (kind 50, insurance).
    /// </summary>
    public class InvoiceModelImp_bxyfp : InvoiceAbstract
    {
        public string Bxgsmc { get; set; }
        public string Bxgsqz { get; set; }
        public string Nsrsbm { get; set; }
        public string Fkr { get; set; }
        public string Bxdh { get; set; }
        public string Pdh { get; set; }
        public string Bxfjedx { get; set; }
        public string Bxfjexx { get; set; }
        public string Dsccsxx { get; set; }
        public string Sksycbyz { get; set; }
        public string Znj { get; set; }
        public string Hjdx { get; set; }
        public string Hjxx { get; set; }
        public string Dz { get; set; }
        public string Dh { get; set; }
        public string Jsr { get; set; }
        public string Fh { get; set; }
        public string Fz { get; set; }

        public override string Fpzlbm { get { return "50"; } }

        protected override void Layout()
        {
            Text(25, 12, Fpdm);
            Text(140, 12, Fphm);
            Text(25, 18, Kprq);
            Text(25, 25, Fkr);
            Text(25, 31, Bxdh);
            Text(110, 31, Pdh);
            Text(30, 38, Bxfjedx);
            Text(150, 38, Bxfjexx);
            Text(25, 45, 160, Dsccsxx);
            Text(25, 55, Sksycbyz);
            Text(110, 55, Znj);
            Text(30, 62, Hjdx);
            Text(150, 62, Hjxx);
            Text(25, 70, Bxgsmc);
            Text(140, 70, Nsrsbm);
            Text(25, 76, Dz);
            Text(140, 76, Dh);
            Text(25, 84, Bxgsqz);
            Text(80, 84, Fh);
            Text(120, 84, Jsr);
            Text(160, 84, Fz);
        }
    }
}
