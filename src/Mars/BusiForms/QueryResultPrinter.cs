using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Brivonor.Bussiness.print;

namespace Mars.BusiForms
{
    /// <summary>
    /// Prints the rows of the invoice query grid (UserControlQueryFp) as a table, page after
    /// page: the chosen columns, as wide as they are on screen (the column chooser keeps them
    /// within a landscape page), headed by their header texts, centred on the page.
    /// </summary>
    public class QueryResultPrinter
    {
        private const int RowHeight = 22;
        /// <summary>9 pt in the page's unit (hundredths of an inch).</summary>
        private const float Size = 12.5f;
        /// <summary>The first row of the next page; back to 0 once the last page is printed.</summary>
        private static int nextRow = 0;

        /// <summary>
        /// Prints one page of dgv's rows in columns cols (column names), from startY down; tells
        /// through e.HasMorePages (and returns) whether rows are left for another page.
        /// </summary>
        public static bool Print(DataGridView dgv, string[] cols, PrintPageEventArgs e, int startY)
        {
            Graphics g = e.Graphics;
            int width = 0;
            foreach (string name in cols) if (dgv.Columns[name] != null) width += dgv.Columns[name].Width;
            int left = (e.PageBounds.Width - width) / 2, bottom = e.PageBounds.Bottom - startY;
            int y = startY;
            Line(g, dgv, cols, -1, left, y);
            y += RowHeight;
            while (nextRow < dgv.Rows.Count && y + RowHeight <= bottom)
            {
                if (!dgv.Rows[nextRow].IsNewRow) { Line(g, dgv, cols, nextRow, left, y); y += RowHeight; }
                nextRow++;
            }
            e.HasMorePages = nextRow < dgv.Rows.Count;
            if (!e.HasMorePages) nextRow = 0;
            return e.HasMorePages;
        }

        /// <summary>One row in boxes; row -1 is the header.</summary>
        private static void Line(Graphics g, DataGridView dgv, string[] cols, int row, int x, int y)
        {
            StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.Character, FormatFlags = StringFormatFlags.NoWrap };
            foreach (string name in cols)
            {
                DataGridViewColumn c = dgv.Columns[name];
                if (c == null) continue;
                Rectangle r = new Rectangle(x, y, c.Width, RowHeight);
                object v = row < 0 ? c.HeaderText : dgv.Rows[row].Cells[c.Index].FormattedValue;
                g.DrawRectangle(Pens.Black, r);
                // The outlines are not cut at the box as DrawString would cut its text: the clip does.
                g.SetClip(r);
                PageText.Draw(g, v == null ? "" : v.ToString(), Size, r, sf);
                g.ResetClip();
                x += c.Width;
            }
        }
    }
}
