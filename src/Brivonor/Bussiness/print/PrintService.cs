using System.Drawing.Printing;
using System.Windows.Forms;

namespace Brivonor.Bussiness.print
{
    /// <summary>Printing of invoices on pre-printed forms (the rest comes with the printing issue).</summary>
    public class PrintService
    {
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
