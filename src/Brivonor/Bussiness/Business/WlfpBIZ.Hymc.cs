namespace Brivonor.Bussiness.Business
{
    public partial class WlfpBIZ
    {
        /// <summary>The industry name of an invoice's EXTPROP3 ("[code]name", as SelectHYByHYMC writes it): "[5200]批发和零售业" gives "批发和零售业".</summary>
        public static string JQ_HYMC(string hy)
        {
            int i = hy.IndexOf(']');
            return hy.StartsWith("[") && i > 0 ? hy.Substring(i + 1) : hy;
        }
    }
}
