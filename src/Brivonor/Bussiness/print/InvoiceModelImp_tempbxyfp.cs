/*
 * Prints the insurance-agency invoice (kind 50): the payer, the reason for payment, the amount in
 * words and in figures, the payee's name, address and phone, and the tax number, each at a fixed
 * place on the pre-printed form.
 */
namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 自开保险代理业发票 (kind 50, insurance agency).
    /// </summary>
    public class InvoiceModelImp_tempbxyfp : InvoiceAbstract
    {
        public string Fkr { get; set; }
        public string Fksy { get; set; }
        /// <summary>付款金额 in words and in figures</summary>
        public string Fkjedx { get; set; }
        public string Fkjexx { get; set; }
        public string Skrmc { get; set; }
        public string Dz { get; set; }
        public string Dh { get; set; }
        public string Jsr { get; set; }
        public string Fz { get; set; }

        /// <summary>
        /// The kind code "50", which PrintService.printManager passes to XmlControl to get this
        /// form's print offsets.
        /// </summary>
        public override string Fpzlbm { get { return "50"; } }

        protected override void Layout()
        {
            Text(25, 12, Fpdm);
            Text(140, 12, Fphm);
            Text(25, 18, Kprq);
            Text(25, 26, Fkr);
            Text(25, 33, 160, Fksy);
            Text(30, 45, Fkjedx);
            Text(150, 45, Fkjexx);
            Text(25, 53, Skrmc);
            Text(140, 53, Nsrbm);
            Text(25, 60, Dz);
            Text(140, 60, Dh);
            Text(80, 68, Jsr);
            Text(140, 68, Fz);
        }
    }
}
