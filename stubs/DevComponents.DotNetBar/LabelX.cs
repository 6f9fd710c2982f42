// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A label; its text is vertically centred unless TextLineAlignment says otherwise.</summary>
    public class LabelX : Label
    {
        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            BackgroundStyle = new ElementStyle(this);
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public Color SingleLineColor { get; set; }

        public bool WordWrap { get; set; }

        /// <summary>Vertical placement of the text (Near = top, Center, Far = bottom).</summary>
        public StringAlignment TextLineAlignment
        {
            get
            {
                switch (TextAlign)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.TopRight:
                        return StringAlignment.Near;
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomCenter:
                    case ContentAlignment.BottomRight:
                        return StringAlignment.Far;
                    default:
                        return StringAlignment.Center;
                }
            }
            set
            {
                int column;
                switch (TextAlign)
                {
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        column = 1;
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        column = 2;
                        break;
                    default:
                        column = 0;
                        break;
                }
                // ContentAlignment has one bit per cell, four bits per row: TopLeft 0x1, MiddleLeft 0x10, BottomLeft 0x100.
                int row = value == StringAlignment.Near ? 0 : value == StringAlignment.Center ? 1 : 2;
                TextAlign = (ContentAlignment)((1 << column) << (4 * row));
            }
        }
    }
}
