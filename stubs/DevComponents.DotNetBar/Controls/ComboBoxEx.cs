// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A combo box that draws its own items when DrawMode is owner-draw.</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
