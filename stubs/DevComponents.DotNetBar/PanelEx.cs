// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A panel drawn from its Style (colours, gradient, border), showing its Text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Style = new ItemStyle(this);
            StyleMouseDown = new ItemStyle(null);
        }

        public ItemStyle Style { get; private set; }

        public ItemStyle StyleMouseDown { get; private set; }

        /// <summary>
        /// Never read when painting in this stub, unlike DotNetBar, where the canvas colour is used
        /// in painting the panel's background.
        /// </summary>
        public Color CanvasColor { get; set; }

        /// <summary>
        /// Never read when painting in this stub, unlike DotNetBar, which takes the panel's colour
        /// scheme from this style.
        /// </summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackgroundImage != null || !Style.PaintGradient(e.Graphics, ClientRectangle))
                base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.PaintBorder(e.Graphics, ClientRectangle);
            if (string.IsNullOrEmpty(Text))
                return;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            if (Style.Alignment == StringAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            else if (Style.Alignment == StringAlignment.Far)
                flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }
}
