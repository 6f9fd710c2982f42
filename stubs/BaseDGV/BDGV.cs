// Stand-in for the BaseDGV grid control library, which cannot be had here: the grid the program
// names as BaseDGV.BDGV, on the WinForms DataGridView (the program uses only its rows).
namespace BaseDGV
{
    public class BDGV : System.Windows.Forms.DataGridView
    {
    }
}
