// Stand-in for the Jet OLE DB provider over SQLite: the code only declares a field of this type.
namespace System.Data.OleDb
{
    public sealed class OleDbCommandBuilder
    {
    }
}
