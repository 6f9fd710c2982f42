using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 二手车统一发票 (kind 55, used car): the stored invoice record printed as it is.
    /// </summary>
    public class InvoiceModelImp_escfp : InvoiceAbstract
    {
        public wlfp_fpk_escxsty Fpxx { get; set; }

        public override string Fpzlbm { get { return "55"; } }

        protected override void Layout()
        {
            wlfp_fpk_escxsty f = Fpxx;
            Text(25, 12, f.FPDM);
            Text(140, 12, f.FPHM);
            Text(25, 18, f.KPRQ.ToString("yyyy-MM-dd"));
            Text(90, 18, PrinterFactory.getHy(f.EXTPROP3));
            Text(140, 18, f.Skm);
            Text(25, 25, f.FKFMC);
            Text(110, 25, f.FKFZJHM);
            Text(25, 30, f.Fkdwdz);
            Text(150, 30, f.Fkdwdh);
            Text(25, 36, f.SKFMC);
            Text(110, 36, f.SKFZJHM);
            Text(25, 41, f.Skdwdz);
            Text(150, 41, f.Skdwdh);
            Text(25, 47, f.Cpzh);
            Text(80, 47, f.Djzh);
            Text(140, 47, f.Cllx);
            Text(25, 52, f.Clsbdm);
            Text(80, 52, f.Cpxh);
            Text(140, 52, f.Glsmc);
            Text(30, 58, f.HJDX);
            Text(150, 58, f.HJJE.ToString("0.00"));
            Text(25, 64, f.Pmdw);
            Text(110, 64, f.Pmdwsbh);
            Text(25, 69, f.Pmdwdz);
            Text(80, 69, f.Pmdwyhzh);
            Text(150, 69, f.Pmdwdh);
            Text(25, 75, f.Escsc);
            Text(110, 75, f.Escscsbh);
            Text(25, 80, f.Escscdz);
            Text(80, 80, f.Escscyhzh);
            Text(150, 80, f.Escscdh);
            Text(25, 86, 160, f.BZ);
            Text(25, 95, f.KPR);
            Text(110, 95, f.SWJGMC);
            Text(160, 95, Nsrbm);
        }
    }
}
