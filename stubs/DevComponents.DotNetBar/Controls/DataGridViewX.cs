// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>The program uses only DataGridView members.</summary>
    public class DataGridViewX : DataGridView
    {
    }
}
