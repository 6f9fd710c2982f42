// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>A whole-number box with up/down buttons, taking any int until MinValue / MaxValue narrow it.</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            BackgroundStyle = new ElementStyle(this);
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }

        /// <summary>The up/down buttons are always shown; the program only ever sets this to true.</summary>
        public bool ShowUpDown { get; set; }
    }
}
