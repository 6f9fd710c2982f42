using System.Drawing.Printing;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Small helpers the invoice screens use around printing.
    /// </summary>
    public class PrinterFactory
    {
        /// <summary>The printer the document prints on.</summary>
        public static string getPrintName(PrintDocument pd)
        {
            return pd.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// The industry name of an industry as stored with an invoice ("[190050]国际海运业"
        /// gives "国际海运业"); a bare name is returned as it is.
        /// </summary>
        public static string getHy(string hy)
        {
            if (hy == null) return "";
            return hy.Substring(hy.IndexOf(']') + 1);
        }

        /// <summary>
        /// The width of a text in printed columns: a Chinese (or any non-ASCII) character takes
        /// two, any other one.
        /// </summary>
        public static int getChar(string s)
        {
            int n = 0;
            foreach (char c in s) n += c > 127 ? 2 : 1;
            return n;
        }
    }
}
