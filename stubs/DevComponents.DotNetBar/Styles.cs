// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
// Style objects set by the designer files. A colour given explicitly (Color) is used; a colour
// given only as a part of the colour scheme (ColorSchemePart) is kept but not looked up.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour of an ItemStyle.</summary>
    public class ColorEx
    {
        private readonly Action changed;
        private Color color = Color.Empty;

        internal ColorEx(Action changed)
        {
            this.changed = changed;
        }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                changed();
            }
        }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// The look of a PanelEx or TabControlPanel: BackColor1 and ForeColor become the control's
    /// BackColor and ForeColor, BackColor2 gives a gradient, Border draws a line round it.
    /// </summary>
    public class ItemStyle
    {
        private readonly Control owner;
        private StringAlignment alignment = StringAlignment.Near;
        private eBorderType? border;
        private eBorderSide? borderSide;
        private int gradientAngle;

        internal ItemStyle(Control owner)
        {
            this.owner = owner;
            BackColor1 = new ColorEx(Changed);
            BackColor2 = new ColorEx(Changed);
            BorderColor = new ColorEx(Changed);
            ForeColor = new ColorEx(Changed);
        }

        public ColorEx BackColor1 { get; private set; }

        public ColorEx BackColor2 { get; private set; }

        public ColorEx BorderColor { get; private set; }

        public ColorEx ForeColor { get; private set; }

        public eBackgroundImagePosition BackgroundImagePosition { get; set; }

        public StringAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                Changed();
            }
        }

        /// <summary>No border is drawn until this is set.</summary>
        public eBorderType Border
        {
            get { return border.GetValueOrDefault(); }
            set
            {
                border = value;
                Changed();
            }
        }

        /// <summary>The sides the border is drawn on; until set, all four (top included).</summary>
        public eBorderSide BorderSide
        {
            get { return borderSide.GetValueOrDefault(); }
            set
            {
                borderSide = value;
                Changed();
            }
        }

        public int GradientAngle
        {
            get { return gradientAngle; }
            set
            {
                gradientAngle = value;
                Changed();
            }
        }

        private void Changed()
        {
            if (owner == null)
                return;
            if (!BackColor1.Color.IsEmpty)
                owner.BackColor = BackColor1.Color;
            if (!ForeColor.Color.IsEmpty)
                owner.ForeColor = ForeColor.Color;
            owner.Invalidate();
        }

        /// <summary>Fills r with the BackColor1 to BackColor2 gradient; false when there is none.</summary>
        internal bool PaintGradient(Graphics g, Rectangle r)
        {
            if (BackColor1.Color.IsEmpty || BackColor2.Color.IsEmpty || r.Width <= 0 || r.Height <= 0)
                return false;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, BackColor1.Color, BackColor2.Color, gradientAngle))
                g.FillRectangle(brush, r);
            return true;
        }

        internal void PaintBorder(Graphics g, Rectangle r)
        {
            if (border == null || r.Width <= 0 || r.Height <= 0)
                return;
            Color color = BorderColor.Color.IsEmpty ? SystemColors.ControlDark : BorderColor.Color;
            eBorderSide sides = borderSide ?? (eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom);
            int right = r.Right - 1;
            int bottom = r.Bottom - 1;
            using (Pen pen = new Pen(color))
            {
                if (borderSide == null)
                    g.DrawLine(pen, r.Left, r.Top, right, r.Top);
                if ((sides & eBorderSide.Left) != 0)
                    g.DrawLine(pen, r.Left, r.Top, r.Left, bottom);
                if ((sides & eBorderSide.Right) != 0)
                    g.DrawLine(pen, right, r.Top, right, bottom);
                if ((sides & eBorderSide.Bottom) != 0)
                    g.DrawLine(pen, r.Left, bottom, right, bottom);
            }
        }
    }

    /// <summary>The BackgroundStyle / Border of labels and input boxes.</summary>
    public class ElementStyle
    {
        private readonly Control owner;

        internal ElementStyle(Control owner)
        {
            this.owner = owner;
        }

        public string Class { get; set; }

        public Color BackColor
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }
    }

    /// <summary>One stop of a tab background gradient.</summary>
    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }

        internal Color Color { get; private set; }

        internal float Position { get; private set; }
    }

    /// <summary>The colours a TabControl draws its tabs with; the second gradient colours and the colour blends are only kept.</summary>
    public class TabColorScheme
    {
        internal TabColorScheme()
        {
            TabItemBackgroundColorBlend = new List<BackgroundColorBlend>();
            TabItemHotBackgroundColorBlend = new List<BackgroundColorBlend>();
            TabItemSelectedBackgroundColorBlend = new List<BackgroundColorBlend>();
        }

        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public Color TabBorder { get; set; }
        public Color TabItemBackground { get; set; }
        public Color TabItemBackground2 { get; set; }
        public List<BackgroundColorBlend> TabItemBackgroundColorBlend { get; private set; }
        public Color TabItemBorder { get; set; }
        public Color TabItemBorderDark { get; set; }
        public Color TabItemBorderLight { get; set; }
        public Color TabItemHotBackground { get; set; }
        public Color TabItemHotBackground2 { get; set; }
        public List<BackgroundColorBlend> TabItemHotBackgroundColorBlend { get; private set; }
        public Color TabItemHotBorder { get; set; }
        public Color TabItemHotBorderDark { get; set; }
        public Color TabItemHotBorderLight { get; set; }
        public Color TabItemHotText { get; set; }
        public Color TabItemSelectedBackground { get; set; }
        public Color TabItemSelectedBackground2 { get; set; }
        public List<BackgroundColorBlend> TabItemSelectedBackgroundColorBlend { get; private set; }
        public Color TabItemSelectedBorder { get; set; }
        public Color TabItemSelectedBorderDark { get; set; }
        public Color TabItemSelectedBorderLight { get; set; }
        public Color TabItemSelectedText { get; set; }
        public Color TabItemSeparator { get; set; }
        public Color TabItemText { get; set; }
        public Color TabPanelBackground { get; set; }
        public Color TabPanelBackground2 { get; set; }
        public int TabPanelBackgroundGradientAngle { get; set; }
        public Color TabPanelBorder { get; set; }
    }
}
