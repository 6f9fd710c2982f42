using System.Windows.Forms;

namespace Brivonor.Bussiness.Menu
{
    /// <summary>A node of a menu tree: Name is the screen's class name, MenuName its readable name.</summary>
    public class TreeNodeLxs : TreeNode
    {
        public string MenuID;
        public string FatherMenuID;
        public string MenuName;
        public string MenuType;
        public string Url;
    }
}
