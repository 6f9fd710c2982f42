// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A masked text box; ButtonClear.Visible shows a small button over its right end that empties it.
    /// The button is a sibling placed over the box, since Mono does not draw a text box's child controls.
    /// </summary>
    public class MaskedTextBoxAdv : MaskedTextBox
    {
        private readonly Button clearButton = new Button();

        public MaskedTextBoxAdv()
        {
            BackgroundStyle = new ElementStyle(this);
            ButtonClear = new InputButtonSettings(PlaceClearButton);
            clearButton.FlatStyle = FlatStyle.Flat;
            clearButton.FlatAppearance.BorderSize = 0;
            clearButton.TabStop = false;
            clearButton.Cursor = Cursors.Default;
            clearButton.Click += ClearButtonClick;
            clearButton.Paint += ClearButtonPaint;
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonClear { get; private set; }

        public Color FocusHighlightColor { get; set; }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            PlaceClearButton();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            PlaceClearButton();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceClearButton();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PlaceClearButton();
        }

        private void PlaceClearButton()
        {
            Control parent = ButtonClear != null && ButtonClear.Visible ? Parent : null;
            if (clearButton.Parent != parent)
            {
                if (clearButton.Parent != null)
                    clearButton.Parent.Controls.Remove(clearButton);
                if (parent != null)
                    parent.Controls.Add(clearButton);
            }
            if (parent == null)
                return;
            int size = Math.Max(0, Height - 4);
            clearButton.SetBounds(Right - size - 2, Top + 2, size, size);
            clearButton.BackColor = BackColor;
            // While the parent is hidden, Visible reads false whatever this box's own setting is.
            if (parent.Visible)
                clearButton.Visible = Visible;
            clearButton.BringToFront();
        }

        private void ClearButtonPaint(object sender, PaintEventArgs e)
        {
            Rectangle r = clearButton.ClientRectangle;
            r.Inflate(-r.Width / 4, -r.Height / 4);
            using (Pen pen = new Pen(ForeColor, 1.5f))
            {
                e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                e.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        private void ClearButtonClick(object sender, EventArgs e)
        {
            Text = "";
            Focus();
        }
    }
}
