namespace Mars
{
    /// <summary>
    /// The thread that uploads the invoices cached on the CA key. Smallest version for YgzUpdate: the
    /// count of cached invoices still to upload (-1 when the key could not be read).
    /// </summary>
    public class InvoiceCacheDeal
    {
        public static long YGZCASumCount;
    }
}
