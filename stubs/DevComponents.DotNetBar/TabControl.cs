// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A row of tabs (drawn by a TabStrip along the top) over a stack of panels: only the selected
    /// tab's AttachedControl is visible. Hiding the selected tab selects the nearest visible one;
    /// showing a tab while no visible tab is selected selects it.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip;
        private TabItem selectedTab;
        private bool initializing;
        private int initialIndex = -1;
        private bool tabsVisible = true;
        private Font selectedTabFont;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            strip = new TabStrip(this);
            Controls.Add(strip);
            Tabs = new TabsCollection(this);
            ColorScheme = new TabColorScheme();
        }

        /// <summary>Raised when the close button of a tab is clicked; the tab is removed afterwards.</summary>
        public event TabStrip.UserActionEventHandler TabItemClose;

        public TabsCollection Tabs { get; private set; }

        public TabColorScheme ColorScheme { get; private set; }

        /// <summary>
        /// Only stored; dragging a tab never moves it in this stub, unlike DotNetBar, where true
        /// lets the user drag tabs into a new order.
        /// </summary>
        public bool CanReorderTabs { get; set; }

        public bool CloseButtonOnTabsVisible { get; set; }

        /// <summary>
        /// Only stored; CloseRect always puts each tab's close button at the tab's right end, so
        /// another position would change nothing here, unlike DotNetBar.
        /// </summary>
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }

        /// <summary>Shows one close button at the right end of the strip when the tabs have none.</summary>
        public bool CloseButtonVisible { get; set; }

        /// <summary>
        /// Only stored; TabStrip draws every tab the same flat way whatever this holds, unlike
        /// DotNetBar, where the strip style changes how the tabs are drawn.
        /// </summary>
        public eTabStripStyle Style { get; set; }

        /// <summary>
        /// Only stored; LayoutTabs always lays the visible tabs out in a single row with no
        /// navigation box, and tabs past the right edge are simply cut off, unlike DotNetBar, where
        /// the multiline layout wraps tabs onto more rows.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }

        public Font SelectedTabFont
        {
            get { return selectedTabFont ?? Font; }
            set
            {
                selectedTabFont = value;
                strip.Invalidate();
            }
        }

        public bool TabsVisible
        {
            get { return tabsVisible; }
            set
            {
                tabsVisible = value;
                strip.Visible = value;
                PerformLayout();
            }
        }

        public TabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                if (!initializing)
                    ShowSelectedPanel();
                strip.Invalidate();
            }
        }

        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : Tabs.IndexOf(selectedTab); }
            set
            {
                if (initializing)
                    initialIndex = value;
                else if (value >= 0 && value < Tabs.Count)
                    SelectedTab = Tabs[value];
            }
        }

        /// <summary>The area below the tabs, which the docked panels fill.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (tabsVisible)
                {
                    r.Y += TabStrip.StripHeight;
                    r.Height = Math.Max(0, r.Height - TabStrip.StripHeight);
                }
                return r;
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            if (initialIndex >= 0 && initialIndex < Tabs.Count)
                selectedTab = Tabs[initialIndex];
            if (selectedTab == null || !selectedTab.Visible)
                selectedTab = NearestVisible(null);
            ShowSelectedPanel();
            strip.Invalidate();
            PerformLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout asked for by EndInit while the designer still had layout suspended is lost.
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            strip.SetBounds(0, 0, ClientSize.Width, TabStrip.StripHeight);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != strip && !initializing)
                e.Control.Visible = selectedTab != null && selectedTab.AttachedControl == e.Control;
        }

        /// <summary>Raises TabItemClose for the tab, then removes it.</summary>
        internal void CloseTab(TabItem tab)
        {
            TabStrip.UserActionEventHandler handler = TabItemClose;
            if (handler != null)
                handler(this, new TabStripActionEventArgs());
            if (Tabs.IndexOf(tab) < 0)
                return;
            if (tab == selectedTab)
                SelectedTab = NearestVisible(tab);
            Tabs.Remove(tab);
        }

        internal void TabsChanged()
        {
            if (selectedTab != null && Tabs.IndexOf(selectedTab) < 0)
                selectedTab = null;
            if (!initializing && (selectedTab == null || !selectedTab.Visible))
                SelectedTab = NearestVisible(null);
            strip.Invalidate();
        }

        internal void TabChanged(TabItem tab)
        {
            if (tab == selectedTab && !initializing)
                ShowSelectedPanel();
            strip.Invalidate();
        }

        internal void TabVisibleChanged(TabItem tab)
        {
            if (!initializing)
            {
                if (!tab.Visible && tab == selectedTab)
                    SelectedTab = NearestVisible(tab);
                else if (tab.Visible && (selectedTab == null || !selectedTab.Visible))
                    SelectedTab = tab;
            }
            strip.Invalidate();
        }

        /// <summary>The first visible tab after tab, else the last one before it (from the start when tab is null).</summary>
        private TabItem NearestVisible(TabItem tab)
        {
            int index = tab == null ? -1 : Tabs.IndexOf(tab);
            for (int i = index + 1; i < Tabs.Count; i++)
                if (Tabs[i].Visible)
                    return Tabs[i];
            for (int i = index - 1; i >= 0; i--)
                if (Tabs[i].Visible)
                    return Tabs[i];
            return null;
        }

        private void ShowSelectedPanel()
        {
            Control shown = selectedTab == null ? null : selectedTab.AttachedControl;
            foreach (Control c in Controls)
                if (c != strip)
                    c.Visible = c == shown;
        }
    }

    /// <summary>The tabs of a TabControl.</summary>
    public class TabsCollection : CollectionBase
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public TabItem this[int index]
        {
            get { return (TabItem)List[index]; }
        }

        public int Add(TabItem tab)
        {
            return List.Add(tab);
        }

        internal int IndexOf(TabItem tab)
        {
            return List.IndexOf(tab);
        }

        internal void Remove(TabItem tab)
        {
            List.Remove(tab);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((TabItem)value).Parent = owner;
            owner.TabsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((TabItem)value).Parent = null;
            owner.TabsChanged();
        }

        protected override void OnClear()
        {
            foreach (TabItem tab in InnerList)
                tab.Parent = null;
        }

        protected override void OnClearComplete()
        {
            owner.TabsChanged();
        }
    }

    /// <summary>One tab; AttachedControl is the panel shown while the tab is selected.</summary>
    public class TabItem : Component
    {
        private Control attachedControl;
        private string text = "";
        private bool visible = true;

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        internal TabControl Parent { get; set; }

        public string Name { get; set; }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                if (Parent != null)
                    Parent.TabChanged(this);
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                if (Parent != null)
                    Parent.TabChanged(this);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Parent != null)
                    Parent.TabVisibleChanged(this);
            }
        }

        public Color TextColor { get; set; }

        public Color BorderColor { get; set; }

        public Color DarkBorderColor { get; set; }

        public Color LightBorderColor { get; set; }
    }

    /// <summary>The panel a TabItem shows, drawn from its Style.</summary>
    public class TabControlPanel : Panel
    {
        public TabControlPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Style = new ItemStyle(this);
        }

        public ItemStyle Style { get; private set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public TabItem TabItem { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackgroundImage != null || !Style.PaintGradient(e.Graphics, ClientRectangle))
                base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.PaintBorder(e.Graphics, ClientRectangle);
        }
    }

    public class TabStripActionEventArgs : EventArgs
    {
    }

    /// <summary>The strip of tabs along the top of a TabControl: a click selects a tab, its close button closes it.</summary>
    public class TabStrip : Control
    {
        public delegate void UserActionEventHandler(object sender, TabStripActionEventArgs e);

        internal const int StripHeight = 26;
        private const int CloseSize = 8;
        private readonly TabControl owner;
        private TabItem hotTab;

        internal TabStrip(TabControl owner)
        {
            this.owner = owner;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            TabColorScheme scheme = owner.ColorScheme;
            if (!scheme.TabBackground.IsEmpty)
                using (SolidBrush brush = new SolidBrush(scheme.TabBackground))
                    g.FillRectangle(brush, ClientRectangle);
            using (Pen pen = new Pen(Either(scheme.TabBorder, SystemColors.ControlDark)))
                g.DrawLine(pen, 0, Height - 1, Width, Height - 1);

            foreach (KeyValuePair<TabItem, Rectangle> pair in LayoutTabs())
            {
                TabItem tab = pair.Key;
                Rectangle r = pair.Value;
                bool selected = tab == owner.SelectedTab;
                Color back, border, text;
                if (selected)
                {
                    back = Either(scheme.TabItemSelectedBackground, SystemColors.Window);
                    border = Either(scheme.TabItemSelectedBorder, SystemColors.ControlDark);
                    text = Either(scheme.TabItemSelectedText, Either(tab.TextColor, SystemColors.ControlText));
                }
                else
                {
                    back = tab == hotTab ? Either(scheme.TabItemHotBackground, SystemColors.ControlLight)
                        : Either(scheme.TabItemBackground, SystemColors.Control);
                    border = Either(scheme.TabItemBorder, SystemColors.ControlDark);
                    text = tab == hotTab && !scheme.TabItemHotText.IsEmpty ? scheme.TabItemHotText
                        : Either(tab.TextColor, Either(scheme.TabItemText, SystemColors.ControlText));
                }
                using (SolidBrush brush = new SolidBrush(back))
                    g.FillRectangle(brush, r);
                using (Pen pen = new Pen(border))
                {
                    g.DrawLine(pen, r.Left, r.Bottom, r.Left, r.Top);
                    g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                }
                Rectangle textRect = new Rectangle(r.Left + 8, r.Top, r.Width - 16, r.Height);
                if (owner.CloseButtonOnTabsVisible)
                {
                    textRect.Width -= CloseSize + 6;
                    DrawClose(g, CloseRect(r), text);
                }
                TextRenderer.DrawText(g, tab.Text, selected ? owner.SelectedTabFont : Font, textRect, text,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
            if (HasStripCloseButton())
                DrawClose(g, StripCloseRect(), SystemColors.ControlText);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            TabItem tab = TabAt(e.Location);
            if (e.Button == MouseButtons.Left && tab != null)
                owner.SelectedTab = tab;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (owner.CloseButtonOnTabsVisible)
            {
                foreach (KeyValuePair<TabItem, Rectangle> pair in LayoutTabs())
                {
                    Rectangle close = CloseRect(pair.Value);
                    close.Inflate(3, 3);
                    if (close.Contains(e.Location))
                    {
                        owner.CloseTab(pair.Key);
                        return;
                    }
                }
            }
            else if (HasStripCloseButton())
            {
                Rectangle close = StripCloseRect();
                close.Inflate(3, 3);
                if (close.Contains(e.Location))
                    owner.CloseTab(owner.SelectedTab);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TabItem tab = TabAt(e.Location);
            if (tab != hotTab)
            {
                hotTab = tab;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hotTab = null;
            Invalidate();
        }

        /// <summary>The visible tabs with their bounds, left to right; widths use the selected tab's font so they do not move on selection.</summary>
        private List<KeyValuePair<TabItem, Rectangle>> LayoutTabs()
        {
            List<KeyValuePair<TabItem, Rectangle>> result = new List<KeyValuePair<TabItem, Rectangle>>();
            int x = 2;
            foreach (TabItem tab in owner.Tabs)
            {
                if (!tab.Visible)
                    continue;
                int width = TextRenderer.MeasureText(tab.Text, owner.SelectedTabFont).Width + 16;
                if (owner.CloseButtonOnTabsVisible)
                    width += CloseSize + 6;
                result.Add(new KeyValuePair<TabItem, Rectangle>(tab, new Rectangle(x, 3, width, StripHeight - 4)));
                x += width;
            }
            return result;
        }

        private TabItem TabAt(Point p)
        {
            foreach (KeyValuePair<TabItem, Rectangle> pair in LayoutTabs())
                if (pair.Value.Contains(p))
                    return pair.Key;
            return null;
        }

        private bool HasStripCloseButton()
        {
            return !owner.CloseButtonOnTabsVisible && owner.CloseButtonVisible && owner.SelectedTab != null;
        }

        private static Rectangle CloseRect(Rectangle tab)
        {
            return new Rectangle(tab.Right - CloseSize - 6, tab.Top + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        private Rectangle StripCloseRect()
        {
            return new Rectangle(Width - CloseSize - 8, (StripHeight - CloseSize) / 2, CloseSize, CloseSize);
        }

        private static void DrawClose(Graphics g, Rectangle r, Color color)
        {
            using (Pen pen = new Pen(color, 1.5f))
            {
                g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        private static Color Either(Color color, Color fallback)
        {
            return color.IsEmpty ? fallback : color;
        }
    }
}
