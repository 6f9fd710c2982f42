using System;
using System.Collections;
using System.Drawing;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// An invoice as it is printed on its pre-printed form: the header fields most forms share,
    /// and the drawing. Each model adds its own fields and writes them at the places of its form
    /// (Layout, in millimetres from the form's top left corner).
    /// </summary>
    public abstract class InvoiceAbstract
    {
        /// <summary>发票代码</summary>
        public string Fpdm { get; set; }
        /// <summary>发票号码</summary>
        public string Fphm { get; set; }
        /// <summary>监制代码 (the code printed on the form)</summary>
        public string Jddm { get; set; }
        /// <summary>监制号码 (the number printed on the form)</summary>
        public string Jdhm { get; set; }
        /// <summary>开票日期</summary>
        public string Kprq { get; set; }
        /// <summary>付款方名称</summary>
        public string Fkfmc { get; set; }
        /// <summary>纳税人识别号 of the issuer</summary>
        public string Nsrbm { get; set; }
        /// <summary>备注</summary>
        public string Bz { get; set; }

        /// <summary>
        /// The invoice kind (fpzlbm) of the form; the offsets set for this kind in the system
        /// settings move the whole print.
        /// </summary>
        public abstract string Fpzlbm { get; }

        /// <summary>Writes the fields at their places on the form.</summary>
        protected abstract void Layout();

        /// <summary>9 pt, in millimetres.</summary>
        private const float Size = 9f * 25.4f / 72f;
        private Graphics g;
        private float right;
        private float down;

        /// <summary>
        /// Draws the invoice, the whole print moved by right/down millimetres (negative values
        /// move it left or up).
        /// </summary>
        public void Draw(Graphics graphics, float right, float down)
        {
            this.g = graphics;
            this.right = right;
            this.down = down;
            g.PageUnit = GraphicsUnit.Millimeter;
            Layout();
        }

        /// <summary>One value at (x, y); null prints nothing.</summary>
        protected void Text(float x, float y, object value)
        {
            if (value == null) return;
            PageText.Draw(g, value.ToString(), Size, new PointF(x + right, y + down));
        }

        /// <summary>One value wrapped into a box width millimetres wide.</summary>
        protected void Text(float x, float y, float width, object value)
        {
            if (value == null) return;
            PageText.Draw(g, value.ToString(), Size, new RectangleF(x + right, y + down, width, 20f), StringFormat.GenericDefault);
        }

        /// <summary>The items of a list field, none when it is not set.</summary>
        protected static IList Items(IList list)
        {
            return list ?? new object[0];
        }
    }
}
