// Stand-in for the BSE.Windows.Forms library (XPanderPanel), written from how this program uses it.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// A panel with a caption bar across its top (the designer's Padding.Top leaves room for it).
    /// Clicking the caption expands the panel; inside an XPanderPanelList that collapses the others.
    /// </summary>
    public class XPanderPanel : Panel
    {
        internal const int CaptionHeight = 25;
        private bool expand;
        private bool showBorder = true;
        private Image image;
        private Font captionFont;
        private Color captionForeColor = SystemColors.ControlText;

        public XPanderPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// This stub only stores PanelStyle and ColorScheme: its OnPaint reads neither and always
        /// draws the same gradient caption, whereas in the library these settings choose how the
        /// panel is painted.
        /// </summary>
        public PanelStyle PanelStyle { get; set; }

        public ColorScheme ColorScheme { get; set; }

        public Color ColorCaptionGradientBegin { get; set; }

        public Color ColorCaptionGradientMiddle { get; set; }

        public Color ColorCaptionGradientEnd { get; set; }

        public Font CaptionFont
        {
            get { return captionFont ?? Font; }
            set
            {
                captionFont = value;
                Invalidate();
            }
        }

        public Color CaptionForeColor
        {
            get { return captionForeColor; }
            set
            {
                captionForeColor = value;
                Invalidate();
            }
        }

        /// <summary>Drawn at the left of the caption.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }

        public bool ShowBorder
        {
            get { return showBorder; }
            set
            {
                showBorder = value;
                Invalidate();
            }
        }

        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                XPanderPanelList list = Parent as XPanderPanelList;
                if (list != null)
                    list.PanelExpandChanged(this);
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || e.Y >= CaptionHeight)
                return;
            if (Parent is XPanderPanelList)
                Expand = true;
            else
                Expand = !Expand;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            if (caption.Width <= 0)
                return;
            Color begin = Either(ColorCaptionGradientBegin, SystemColors.GradientInactiveCaption);
            Color end = Either(ColorCaptionGradientEnd, begin);
            using (LinearGradientBrush brush = new LinearGradientBrush(caption, begin, end, LinearGradientMode.Vertical))
            {
                ColorBlend blend = new ColorBlend();
                blend.Colors = new[] { begin, Either(ColorCaptionGradientMiddle, begin), end };
                blend.Positions = new[] { 0f, 0.5f, 1f };
                brush.InterpolationColors = blend;
                g.FillRectangle(brush, caption);
            }
            int x = 4;
            if (image != null)
            {
                int size = Math.Min(16, CaptionHeight - 4);
                g.DrawImage(image, new Rectangle(x, (CaptionHeight - size) / 2, size, size));
                x += size + 4;
            }
            TextRenderer.DrawText(g, Text, CaptionFont, new Rectangle(x, 0, Width - x - 4, CaptionHeight), captionForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            if (showBorder)
                using (Pen pen = new Pen(SystemColors.ControlDark))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        private static Color Either(Color color, Color fallback)
        {
            return color.IsEmpty ? fallback : color;
        }
    }
}
