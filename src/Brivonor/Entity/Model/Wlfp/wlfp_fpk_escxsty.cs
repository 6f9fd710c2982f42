/*
 * Carries a used-car sale invoice (kind 55). Its main record comes first and, from Jqbm on, its
 * vehicle record. The members are plain public fields, not properties, so data binding that looks
 * only at properties sees none of them.
 */
using System;

namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>A used-car sale invoice (二手车销售统一发票, kind 55): its main record and its vehicle record.</summary>
    public class wlfp_fpk_escxsty
    {
        public string FPDM;
        public string FPHM;
        public string SWJGDM;
        public string SWJGMC;
        public string FPZLBM;
        public string NSRBM;
        public string FPZT;
        public string FKFMC;
        public string FKFZJLX;
        public string FKFZJHM;
        public string ZBRBZ;
        public string SKFMC;
        public string SKFZJLX;
        public string SKFZJHM;
        public string SKFLXDH;
        public string FBRBZ;
        /// <summary>
        /// HJJE, SL, SE, CDEJE and DRCS are decimal fields, so an unset one reads 0, not null.
        /// </summary>
        public decimal HJJE;
        public string HJDX;
        public decimal SL;
        public decimal SE;
        public string WSPZH;
        public string BZ;
        public string KPR;
        public decimal CDEJE;
        /// <summary>
        /// BCRQ and KPRQ are DateTime fields, so an unset one holds DateTime.MinValue, never null.
        /// </summary>
        public DateTime BCRQ;
        public DateTime KPRQ;
        public decimal DRCS;
        public string USERID;
        public string USERNAME;
        public string MJLX;
        public string EXTPROP1;
        public string EXTPROP2;
        public string EXTPROP3;
        public string EXTPROP4;
        public string EXTPROP5;
        /// <summary>
        /// SBM is upper case here, while wlfp_fpk_bdcja spells it Sbm.
        /// </summary>
        public string SBM;
        public string Skdwdz;
        public string Fkdwdz;
        public string Skdwdh;
        public string Fkdwdh;
        // The vehicle record.
        public string Jqbm;
        public string Skm;
        public string Cpzh;
        public string Djzh;
        public string Cllx;
        public string Clsbdm;
        public string Cpxh;
        public string Glsmc;
        public string Pmdw;
        public string Pmdwdz;
        public string Pmdwsbh;
        public string Pmdwyhzh;
        public string Pmdwdh;
        public string Escsc;
        public string Escscsbh;
        public string Escscdz;
        public string Escscyhzh;
        public string Escscdh;
    }
}
