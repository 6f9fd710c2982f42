using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using DevComponents.DotNetBar;

namespace Brivonor.Bussiness
{
    /// <summary>
    /// Opens the screens of the menu: a UserControl in a tab of the main window's tab control, a Form
    /// in a window of its own, a web page (menu type "2") in a tab. A screen is found by its class
    /// name in this assembly and made with its (ClassUserInfo) constructor.
    /// </summary>
    public class ClassTreeActive
    {
        /// <summary>The main window's tab control.</summary>
        public static DevComponents.DotNetBar.TabControl tabctl;

        /// <summary>Opens the screen name under the tab text, or brings it forward when it is open already.</summary>
        public static void LoadOrActiveControlOrForm(ClassUserInfo selfInfo, string name, string text, string menuType, string url)
        {
            DevComponents.DotNetBar.TabControl tc = selfInfo.TabControlMain ?? tabctl;
            TabItem open = FindTab(tc, name);
            if (open != null)
            {
                tc.SelectedTab = open;
                return;
            }
            if (menuType == "2")
            {
                WebBrowser wb = new WebBrowser();
                wb.Name = name;
                ActivateOrCreateTabItem(tc, wb, name, text);
                wb.Navigate(url);
                return;
            }
            Type type = FindScreen(name);
            if (type == null)
            {
                MessageBox.Show("[" + text + "]功能暂未开放！", "提示");
                return;
            }
            if (typeof(Form).IsAssignableFrom(type))
            {
                foreach (Form f in selfInfo.forms)
                {
                    if (f.Name == name && !f.IsDisposed && f.Visible)
                    {
                        f.Activate();
                        return;
                    }
                }
                Form form = (Form)Create(type, selfInfo);
                form.Name = name;
                form.Text = text;
                selfInfo.forms.Add(form);
                form.Show();
                return;
            }
            ActivateOrCreateTabItem(tc, (Control)Create(type, selfInfo), name, text);
        }

        /// <summary>Shows uc in a tab named name: the existing one, or a new one.</summary>
        public static void ActivateOrCreateTabItem(DevComponents.DotNetBar.TabControl tc, Control uc, string name, string text)
        {
            TabItem ti = FindTab(tc, name);
            if (ti == null)
            {
                ti = new TabItem();
                ti.Name = name;
                ti.Text = text;
                TabControlPanel panel = new TabControlPanel();
                panel.Dock = DockStyle.Fill;
                panel.TabItem = ti;
                uc.Dock = DockStyle.Fill;
                panel.Controls.Add(uc);
                ti.AttachedControl = panel;
                tc.Controls.Add(panel);
                tc.Tabs.Add(ti);
            }
            tc.SelectedTab = ti;
        }

        /// <summary>Closes the tab named name and disposes of its screen.</summary>
        public static void CloseTabItem(DevComponents.DotNetBar.TabControl tc, string name)
        {
            TabItem ti = FindTab(tc, name);
            if (ti == null) return;
            ((IList)tc.Tabs).Remove(ti);
            if (ti.AttachedControl != null)
            {
                tc.Controls.Remove(ti.AttachedControl);
                ti.AttachedControl.Dispose();
            }
        }

        /// <summary>Closes the open forms named name.</summary>
        public static void CloseForm(List<Form> forms, string name)
        {
            for (int i = forms.Count - 1; i >= 0; i--)
            {
                if (forms[i].Name != name) continue;
                if (!forms[i].IsDisposed) forms[i].Close();
                forms.RemoveAt(i);
            }
        }

        /// <summary>Gives the folders of a menu tree their closed-folder picture, the expanded ones the open one.</summary>
        public static void GetNode(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count == 0) continue;
                node.ImageKey = node.SelectedImageKey = node.IsExpanded ? "treeview_open.png" : "treeview_close.png";
                GetNode(node.Nodes);
            }
        }

        private static TabItem FindTab(DevComponents.DotNetBar.TabControl tc, string name)
        {
            foreach (TabItem ti in tc.Tabs)
                if (ti.Name == name) return ti;
            return null;
        }

        private static Type FindScreen(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            foreach (Type t in Assembly.GetExecutingAssembly().GetTypes())
                if (t.Name == name && typeof(Control).IsAssignableFrom(t) && !t.IsAbstract) return t;
            return null;
        }

        private static object Create(Type type, ClassUserInfo selfInfo)
        {
            if (type.GetConstructor(new Type[] { typeof(ClassUserInfo) }) != null)
                return Activator.CreateInstance(type, selfInfo);
            return Activator.CreateInstance(type);
        }
    }
}
