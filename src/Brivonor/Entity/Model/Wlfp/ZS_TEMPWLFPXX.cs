namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>
    /// What is left of a sub-item's (子目) quota while an invoice is put together: Syxkje the amount
    /// still within the quota, Sycdeje the amount that may still go over it.
    /// </summary>
    public class ZS_TEMPWLFPXX
    {
        public string Zmdm { get; set; }
        public decimal Syxkje { get; set; }
        public decimal Sycdeje { get; set; }
    }
}
