// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A check box carrying a value: CheckValue is CheckValueChecked while checked, null otherwise.</summary>
    public class CheckBoxX : CheckBox
    {
        public object CheckValueChecked { get; set; }

        /// <summary>Setting a value checks the box; setting null unchecks it.</summary>
        public object CheckValue
        {
            get { return Checked ? CheckValueChecked : null; }
            set { Checked = value != null; }
        }
    }
}
