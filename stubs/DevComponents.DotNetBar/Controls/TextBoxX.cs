// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new ElementStyle(this);
        }

        public ElementStyle Border { get; private set; }
    }
}
