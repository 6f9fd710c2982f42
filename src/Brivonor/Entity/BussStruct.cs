using System;
using Brivonor.Entity.Model.CA;

namespace Brivonor.Entity
{
    /// <summary>
    /// One business message to or from the network-invoice server: a business id, the names of
    /// the rows (datacol) and the rows themselves (data: each row is its name, then its values).
    /// A reply's retmsg is "ok", or "err" + sep_col + the message.
    /// </summary>
    [Serializable]
    public class BussStruct
    {
        public static string sep_col = "|@|";
        public static string rowSeperator = "{[rowsep]}";

        public string bussid;
        public string[][] datacol;
        public string[][] data;
        public string retmsg;
        /// <summary>The reply as it came from the server, kept so that it can be stored on the CA key.</summary>
        public string Init_retmsg;
        /// <summary>The server's signature of Init_retmsg.</summary>
        public string Init_casign;
        /// <summary>The head of an invoice record read from the CA key.</summary>
        public CaFpxx CaFpxx;
    }
}
