using System.Drawing.Printing;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;

namespace Brivonor.Bussiness.print
{
    /// <summary>Printing of invoices on pre-printed forms.</summary>
    public class PrintService
    {
        /// <summary>
        /// Prints the invoice on the page of e (a PrintPage handler's page): its fields at the
        /// places of its form, moved by the offsets the system settings keep for its invoice kind.
        /// printName is the printer the page goes to; the offsets are the same on any printer.
        /// </summary>
        public static void printManager(InvoiceAbstract invoice, string printName, PrintPageEventArgs e, PrintDocument pd)
        {
            XmlControl settings = new XmlControl(invoice.Fpzlbm);
            invoice.Draw(e.Graphics, settings.getWidth(), settings.getHeight());
            e.HasMorePages = false;
        }

        /// <summary>Prints an invoice of an old form version, the same way as printManager.</summary>
        public static void printOldManager(InvoiceAbstract invoice, string printName, PrintPageEventArgs e, PrintDocument pd)
        {
            printManager(invoice, printName, e, pd);
        }

        /// <summary>Lets the user set up the paper for invoice kind fpzlbm; returns the page settings chosen (pd's own when cancelled).</summary>
        public static PageSettings ShowPageSetupDialog(PrintDocument pd, string fpzlbm)
        {
            using (PageSetupDialog dlg = new PageSetupDialog())
            {
                dlg.Document = pd;
                PageSettings ps = (PageSettings)pd.DefaultPageSettings.Clone();
                dlg.PageSettings = ps;
                return dlg.ShowDialog() == DialogResult.OK ? ps : pd.DefaultPageSettings;
            }
        }
    }
}
