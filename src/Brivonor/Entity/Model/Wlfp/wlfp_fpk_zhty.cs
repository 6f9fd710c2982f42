using System;

namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>
    /// The head of a general (综合通用) invoice, one row of the local table wlfp_fpk_zhty and the
    /// "as_fpxx" row of bussid 11634. FPZT: 1 issued (red when HJJE < 0), 2 void, 3 blank void.
    /// </summary>
    public class wlfp_fpk_zhty
    {
        public string FPDM { get; set; }
        public string FPHM { get; set; }
        public string FPZLBM { get; set; }
        public string FPZT { get; set; }
        public string SWJGDM { get; set; }
        public string SWJGMC { get; set; }
        public string NSRBM { get; set; }
        public string FKFMC { get; set; }
        public string FKFZJLX { get; set; }
        public string FKFZJHM { get; set; }
        public string ZBRBZ { get; set; }
        public string SKFMC { get; set; }
        public string SKFZJLX { get; set; }
        public string SKFZJHM { get; set; }
        public string SKFLXDH { get; set; }
        public string FBRBZ { get; set; }
        public decimal SL { get; set; }
        public decimal SE { get; set; }
        public decimal HJJE { get; set; }
        public string HJDX { get; set; }
        public string WSPZH { get; set; }
        public string BZ { get; set; }
        public string KPR { get; set; }
        public DateTime KPRQ { get; set; }
        public DateTime BCRQ { get; set; }
        public decimal DRCS { get; set; }
        public string USERID { get; set; }
        public string USERNAME { get; set; }
        public string MJLX { get; set; }
        public string EXTPROP1 { get; set; }
        public string EXTPROP2 { get; set; }
        public string EXTPROP3 { get; set; }
        public string EXTPROP4 { get; set; }
        public string EXTPROP5 { get; set; }
        public string SBM { get; set; }
        public string GSDJH { get; set; }
        public string SWDJH { get; set; }
        public string ZHG { get; set; }
        public string XHG { get; set; }
        public string JFD { get; set; }
        public string YSGJ { get; set; }
        public string SHKHSJ { get; set; }
        public string HBLX { get; set; }
        public string SKDWDZ { get; set; }
        public string FKDWDZ { get; set; }
        public decimal CDEJE { get; set; }
    }
}
