// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx, shown by its Text (the combo boxes set DisplayMember "Text").</summary>
    public class ComboItem
    {
        public string Text { get; set; }
    }
}
