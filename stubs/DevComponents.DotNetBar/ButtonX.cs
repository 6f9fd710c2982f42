// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A button; ColorTable Flat gives a flat button, ImagePosition Top puts the image above the
    /// text, and a Checked button is framed in the highlight colour.
    /// </summary>
    public class ButtonX : Button
    {
        private eButtonColor colorTable;
        private eImagePosition imagePosition;
        private bool isChecked;

        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set
            {
                colorTable = value;
                FlatStyle = value == eButtonColor.Flat ? FlatStyle.Flat : FlatStyle.Standard;
            }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                TextImageRelation = TextImageRelation.ImageAboveText;
            }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (isChecked)
                using (Pen pen = new Pen(SystemColors.Highlight, 2))
                    pevent.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
        }
    }
}
