using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Mars.BusiForms
{
    /// <summary>
    /// Prints a query result grid (UserControlQueryFp): a header line and one line per row, in the
    /// columns named, each as wide as on screen. A grid longer than the page goes on over the next
    /// pages of the same print job.
    /// </summary>
    public static class QueryResultPrinter
    {
        /// <summary>The first row of the next page; back to 0 once the last row is printed.</summary>
        private static int nextRow;

        /// <summary>Prints the next page of dgv from startY down; true (and e.HasMorePages) while rows are left.</summary>
        public static bool Print(DataGridView dgv, string[] cols, PrintPageEventArgs e, int startY)
        {
            using (Font font = new Font("宋体", 9f))
            {
                int lineHeight = (int)font.GetHeight(e.Graphics) + 8;
                int y = startY;
                PrintLine(dgv, cols, -1, e.Graphics, font, y, lineHeight);
                for (y += lineHeight; nextRow < dgv.Rows.Count && y + lineHeight <= e.PageBounds.Height - startY; y += lineHeight)
                    PrintLine(dgv, cols, nextRow++, e.Graphics, font, y, lineHeight);
            }
            e.HasMorePages = nextRow < dgv.Rows.Count;
            if (!e.HasMorePages) nextRow = 0;
            return e.HasMorePages;
        }

        /// <summary>One line of boxed cells: the header texts when row is -1, else that row's values.</summary>
        private static void PrintLine(DataGridView dgv, string[] cols, int row, Graphics g, Font font, int y, int height)
        {
            int x = 10;
            foreach (string col in cols)
            {
                DataGridViewColumn column = dgv.Columns[col];
                object value = row < 0 ? column.HeaderText : dgv.Rows[row].Cells[col].Value;
                Rectangle box = new Rectangle(x, y, column.Width, height);
                g.DrawRectangle(Pens.Black, box);
                // Mono's printing draws no text laid out in a rectangle or clipped, so the text goes at a
                // point, cut to the width of its box.
                string text = value == null ? "" : value.ToString();
                while (text.Length > 0 && g.MeasureString(text, font).Width > column.Width - 2) text = text.Substring(0, text.Length - 1);
                g.DrawString(text, font, Brushes.Black, x + 2, y + 4);
                x += column.Width;
            }
        }
    }
}
