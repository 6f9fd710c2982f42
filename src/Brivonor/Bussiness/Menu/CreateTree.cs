using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Brivonor.Bussiness.Menu
{
    /// <summary>Builds a menu tree from the rows of a menu file.</summary>
    public class CreateTree
    {
        /// <summary>The rows of xml/cd.xml and xml/cd_brivonor.xml.</summary>
        public void DataTable2List(DataTable dt, List<MenuNode> menuList)
        {
            ToList(dt, menuList);
        }

        /// <summary>The rows of xml/cd_wlbx.xml.</summary>
        public void DataTable3List(DataTable dt, List<MenuNode> menuList)
        {
            ToList(dt, menuList);
        }

        /// <summary>The rows of xml/cd_cx.xml.</summary>
        public void DataTable4List(DataTable dt, List<MenuNode> menuList)
        {
            ToList(dt, menuList);
        }

        private static void ToList(DataTable dt, List<MenuNode> menuList)
        {
            foreach (DataRow dr in dt.Rows)
            {
                MenuNode m = new MenuNode();
                m.MenuID = Column(dr, "id");
                m.FatherMenuID = Column(dr, "fid");
                m.MenuName = Column(dr, "name");
                m.MenuText = Column(dr, "text");
                m.MenuType = Column(dr, "type");
                m.Url = Column(dr, "url");
                menuList.Add(m);
            }
        }

        private static string Column(DataRow dr, string name)
        {
            return dr.Table.Columns.Contains(name) ? dr[name].ToString() : "";
        }

        /// <summary>Puts root in treeView with the rows under it; a folder (type "0") left without rows is dropped.</summary>
        public void buildTreeNode1(TreeView treeView, TreeNodeLxs root, List<MenuNode> menuList)
        {
            AddChildren(root, menuList);
            treeView.Nodes.Add(root);
        }

        private static void AddChildren(TreeNodeLxs parent, List<MenuNode> menuList)
        {
            foreach (MenuNode m in menuList)
            {
                if (m.FatherMenuID != parent.MenuID) continue;
                TreeNodeLxs node = new TreeNodeLxs();
                node.MenuID = m.MenuID;
                node.FatherMenuID = m.FatherMenuID;
                node.Name = m.MenuName;
                node.MenuName = m.MenuText;
                node.Text = m.MenuText;
                node.MenuType = m.MenuType;
                node.Url = m.Url;
                AddChildren(node, menuList);
                if (m.MenuType == "0" && node.Nodes.Count == 0) continue;
                parent.Nodes.Add(node);
            }
        }
    }
}
