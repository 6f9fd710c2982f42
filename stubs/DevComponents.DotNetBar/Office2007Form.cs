// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The program's base form; a plain WinForms form here.</summary>
    public class Office2007Form : Form
    {
        /// <summary>The text in the title bar.</summary>
        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
