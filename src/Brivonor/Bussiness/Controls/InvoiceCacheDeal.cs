using System.Threading;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>
    /// The thread of the CA logins that uploads invoices issued on the CA key while the server was
    /// out of reach. It runs until ib_stop; the uploading itself comes with the CA key issue (this
    /// build has no key, so nothing is ever cached).
    /// </summary>
    public class InvoiceCacheDeal
    {
        public static volatile bool ib_stop = false;
        /// <summary>The cached invoices still to upload, which the 营改增 switch waits for (-1: the key could not be read).</summary>
        public static long YGZCASumCount;
        private ClassUserInfo selfInfo;

        public InvoiceCacheDeal(ClassUserInfo selfInfo)
        {
            this.selfInfo = selfInfo;
        }

        public void Run()
        {
            ib_stop = false;
            while (!ib_stop) Thread.Sleep(1000);
        }
    }
}
