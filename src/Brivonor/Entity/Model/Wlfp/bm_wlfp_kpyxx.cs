/*
 * Holds one clerk row of bm_wlfp_kpyxx. Every column is a string, even BIRTHDAY, HEIGHT, IN_TIME
 * and OUT_TIME, so any parsing is left to the code that reads them.
 */
using System;

namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>
    /// A clerk (开票员) of the taxpayer: one row of bm_wlfp_kpyxx.
    /// </summary>
    public class bm_wlfp_kpyxx
    {
        /// <summary>
        /// kprycqx rows carry a column with the same name, CCODE.
        /// </summary>
        public string CCODE { get; set; }
        public string NSRBM { get; set; }
        public string CNAME { get; set; }
        public string CFLAG { get; set; }
        public string PWD { get; set; }
        public string IDCODE { get; set; }
        public string SEX { get; set; }
        public string HEIGHT { get; set; }
        public string NATION { get; set; }
        public string BIRTHDAY { get; set; }
        public string DEPARTMENT { get; set; }
        public string DUTY { get; set; }
        public string REL_PHONE { get; set; }
        public string ADDRESS { get; set; }
        public string DEGREE { get; set; }
        public string IN_TIME { get; set; }
        public string OUT_TIME { get; set; }
        public string STRONG_SUIT { get; set; }
        public string REMARK { get; set; }
    }
}
