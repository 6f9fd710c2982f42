using System.Drawing;
using System.Drawing.Drawing2D;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// Writes text on a printed page as filled glyph outlines. A printer's Graphics under Mono
    /// puts DrawString text at wrong places (and a boxed text nowhere), while shapes land where
    /// the page unit says. Mono also edges every filled shape with a line one unit wide, so the
    /// outlines are drawn K times larger under a 1/K scale, which leaves that line K times thinner.
    /// </summary>
    public static class PageText
    {
        private const float K = 100f;

        /// <summary>The 宋体 face the forms are printed in.</summary>
        public static readonly FontFamily Family = new Font("宋体", 9f).FontFamily;

        /// <summary>Text at (x, y); size is the em height in the page's unit.</summary>
        public static void Draw(Graphics g, string text, float size, PointF at)
        {
            Fill(g, p => p.AddString(text, Family, (int)FontStyle.Regular, size * K, new PointF(at.X * K, at.Y * K), StringFormat.GenericDefault));
        }

        /// <summary>Text wrapped and placed in a box as format says.</summary>
        public static void Draw(Graphics g, string text, float size, RectangleF box, StringFormat format)
        {
            RectangleF big = new RectangleF(box.X * K, box.Y * K, box.Width * K, box.Height * K);
            Fill(g, p => p.AddString(text, Family, (int)FontStyle.Regular, size * K, big, format));
        }

        private static void Fill(Graphics g, System.Action<GraphicsPath> add)
        {
            GraphicsState state = g.Save();
            g.ScaleTransform(1 / K, 1 / K);
            using (GraphicsPath p = new GraphicsPath())
            {
                add(p);
                g.FillPath(Brushes.Black, p);
            }
            g.Restore(state);
        }
    }
}
