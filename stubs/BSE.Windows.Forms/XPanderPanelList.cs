// Stand-in for the BSE.Windows.Forms library (XPanderPanel), written from how this program uses it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// A column of XPanderPanels in the order they were added: each visible panel shows its caption,
    /// and the expanded one also gets the remaining height. Expanding one collapses the others.
    /// </summary>
    public class XPanderPanelList : Panel
    {
        public PanelStyle PanelStyle { get; set; }

        public ColorScheme ColorScheme { get; set; }

        /// <summary>Fills the area around the panels unless Empty.</summary>
        public Color GradientBackground { get; set; }

        internal void PanelExpandChanged(XPanderPanel panel)
        {
            if (panel.Expand)
                foreach (Control c in Controls)
                {
                    XPanderPanel other = c as XPanderPanel;
                    if (other != null && other != panel && other.Expand)
                        other.Expand = false;
                }
            PerformLayout();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                PerformLayout();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!GradientBackground.IsEmpty)
                using (SolidBrush brush = new SolidBrush(GradientBackground))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // A child's Visible reads false while this list is hidden, so wait until it is shown.
            if (!Visible)
                return;
            Rectangle area = DisplayRectangle;
            int shown = 0;
            foreach (Control c in Controls)
                if (c is XPanderPanel && c.Visible)
                    shown++;
            int top = area.Top;
            foreach (Control c in Controls)
            {
                XPanderPanel panel = c as XPanderPanel;
                if (panel == null || !panel.Visible)
                    continue;
                int height = XPanderPanel.CaptionHeight;
                if (panel.Expand)
                    height = Math.Max(height, area.Height - (shown - 1) * XPanderPanel.CaptionHeight);
                panel.SetBounds(area.Left, top, area.Width, height);
                top += height;
            }
        }
    }
}
