using System.Collections.Generic;
using Brivonor.Bussiness.print;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.Business.BIZ
{
    /// <summary>The local copy of an issued roll ticket (卷票, fpzlbm 51), kept like the general invoices.</summary>
    public class KJJpBIZ
    {
        /// <summary>Writes the ticket's head and lines (see KJtyjdfpBIZ.InsertTyjdfp); the rows written.</summary>
        public int InsertJP(wlfp_fpk_zhty item, List<Pmxx> lst, string ccode, string fpzlbm, string sdhbz, int year, int month)
        {
            return new KJtyjdfpBIZ().InsertTyjdfp(item, lst, ccode, fpzlbm, sdhbz, year, month, 0);
        }
    }
}
