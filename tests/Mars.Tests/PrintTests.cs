/*
 * Checks two printing paths by rendering them onto in-memory preview pages instead of a printer.
 * The first writes offsets for invoice kind 53 into xml/print.xml, prints an invoice whose total
 * in words is set, and compares every pixel with a page drawn directly by PageText at the form
 * position plus those offsets, restoring the settings file afterwards. The second prints a 100-row
 * grid twice through one PrintDocument and expects both runs to give the same page count above
 * one, so the printer must start over at the first row on each run.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Mars.BusiForms;
using Xunit;

namespace Mars.Tests
{
    /// <summary>
    /// Invoices printed through PrintService onto a preview page (PreviewPrintController), the
    /// way a reprint screen's PrintPage handler prints them.
    /// </summary>
    public class PrintTests
    {
        [Fact]
        public void TotalInWordsIsPrintedAtItsPlaceOnTheFormMovedByTheOffsetsOfTheInvoiceKind()
        {
            // The relative path xml/print.xml resolves against the current directory, so it is
            // pinned to the test binaries folder for both the read and the restore.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The whole file is kept so the finally block can undo the offsets written below even
            // when an assertion fails; otherwise later prints would come out shifted.
            string settings = File.ReadAllText("xml/print.xml");
            try
            {
                // What the system settings dialog keeps for kind 53: 10 mm right, 5 mm down.
                new XmlControl("53").setLM(10, 5);
                // The words are pinned first, so a later pixel mismatch points to placement or
                // size rather than to the conversion of 1234.56.
                string words = WlfpBIZ.ToChineseMoney(1234.56m);
                Assert.Equal("壹仟贰佰叁拾肆圆伍角陆分", words);

                Bitmap page = Preview(new InvoiceModelImp_zhtyfp { Hjjedx = words });

                // The general invoice form has its total in words at (30 mm, 72 mm).
                Bitmap expected = new Bitmap(page.Width, page.Height);
                using (Graphics g = Graphics.FromImage(expected))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Millimeter;
                    // The page unit is millimetres, so 9 points become 9 × 25.4 / 72 ≈ 3.175 mm,
                    // and the position adds the kind's offsets: (30 + 10, 72 + 5) = (40, 77).
                    PageText.Draw(g, words, 9f * 25.4f / 72f, new PointF(30 + 10, 72 + 5));
                }
                int ink = 0;
                for (int x = 0; x < page.Width; x++)
                {
                    for (int y = 0; y < page.Height; y++)
                    {
                        // Exact ARGB equality over the whole page means that any other ink, a
                        // different size or a different origin fails the test.
                        Assert.Equal(expected.GetPixel(x, y).ToArgb(), page.GetPixel(x, y).ToArgb());
                        // Counting dark pixels guards against two blank pages, which would pass
                        // the equality loop trivially.
                        if (page.GetPixel(x, y).R < 128) ink++;
                    }
                }
                Assert.True(ink > 100);
            }
            finally
            {
                File.WriteAllText("xml/print.xml", settings);
            }
        }

        [Fact]
        public void QueryResultsRunOnToFurtherPagesAndTheNextPrintStartsAgainAtTheFirstRow()
        {
            // With AllowUserToAddRows off, the grid has no trailing new-row entry, so exactly 100
            // data rows are printed.
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("fpdm", "发票代码");
            grid.Columns.Add("fphm", "发票号码");
            for (int i = 0; i < 100; i++) grid.Rows.Add("253001320135", i.ToString("00000000"));
            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Landscape = true;
            // As the query screen's handler: it leaves e.HasMorePages to the printer.
            pd.PrintPage += (s, e) => QueryResultPrinter.Print(grid, new[] { "fpdm", "fphm" }, e, 50);
            int[] pages = new int[2];
            // The same document and handler print twice; a row index kept from the first run would
            // make the second run start past the end and yield fewer pages.
            for (int run = 0; run < 2; run++)
            {
                PreviewPrintController preview = new PreviewPrintController();
                pd.PrintController = preview;
                pd.Print();
                pages[run] = preview.GetPreviewPageInfo().Length;
            }
            // 100 rows of 22 hundredths of an inch do not fit on one A4 page.
            Assert.True(pages[0] > 1);
            Assert.Equal(pages[0], pages[1]);
        }

        /// <summary>
        /// Prints one invoice through PrintService into a preview and returns only the first page
        /// image; any further pages are ignored.
        /// </summary>
        private static Bitmap Preview(InvoiceAbstract invoice)
        {
            PrintDocument pd = new PrintDocument();
            PreviewPrintController preview = new PreviewPrintController();
            pd.PrintController = preview;
            pd.PrintPage += (s, e) => PrintService.printManager(invoice, PrinterFactory.getPrintName(pd), e, pd);
            pd.Print();
            return (Bitmap)preview.GetPreviewPageInfo()[0].Image;
        }
    }
}
