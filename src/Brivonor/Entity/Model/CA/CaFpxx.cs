using System;

namespace Brivonor.Entity.Model.CA
{
    /// <summary>
    /// The head of an invoice record on the CA key. Fp_NO is CaUtility.FPNoJoin(fpdm, fphm, status): 29
    /// characters of invoice code and number, then the status suffix (Fp_NO.Substring(29)).
    /// Fp_Kpsj is when the key stored it (yyyyMMddHHmmssfff, unique on the key); Fp_Upload_Flag is "Y"
    /// when the server has had it, "N" for one kept while offline.
    /// </summary>
    [Serializable]
    public class CaFpxx
    {
        public string Fp_NO;
        public string Fp_Kpsj;
        public string Fp_Upload_Flag;
    }
}
