// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>The program uses only DataGridView members.</summary>
    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Mono's DataGridView draws no text in a cell whose style has a top and bottom padding (as
        /// UserControlQueryFp's rows have, 3 at a row height of 23), so cells are drawn without it.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            e.CellStyle.Padding = Padding.Empty;
        }
    }
}
