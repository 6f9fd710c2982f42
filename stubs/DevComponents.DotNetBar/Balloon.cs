// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Balloons shown on focus. The program creates one, disables it and shows a Balloon itself,
    /// so its settings are only kept.
    /// </summary>
    public class BalloonTip : Component
    {
        public int AutoCloseTimeOut { get; set; }

        public bool Enabled { get; set; }

        public bool ShowBalloonOnFocus { get; set; }
    }

    /// <summary>
    /// A small borderless window with a bold caption and a message, shown just below a control
    /// and closed by a click or, with AutoClose, after AutoCloseTimeOut seconds.
    /// </summary>
    public class Balloon : Form
    {
        private const int Gap = 8;
        private readonly Font captionFont;
        private readonly Timer closeTimer = new Timer();
        private bool activate;

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info;
            ForeColor = SystemColors.InfoText;
            captionFont = new Font(Font, FontStyle.Bold);
            closeTimer.Tick += delegate { Close(); };
        }

        public eBallonStyle Style { get; set; }

        public eAlertAnimation AlertAnimation { get; set; }

        public string CaptionText { get; set; }

        public bool AutoClose { get; set; }

        /// <summary>Seconds before the balloon closes itself when AutoClose is set; 0 keeps it open.</summary>
        public int AutoCloseTimeOut { get; set; }

        /// <summary>Sizes the balloon to its caption and text.</summary>
        public void AutoResize()
        {
            Size caption = TextRenderer.MeasureText(CaptionText ?? "", captionFont);
            Size text = TextRenderer.MeasureText(Text ?? "", Font);
            ClientSize = new Size(Math.Max(caption.Width, text.Width) + 2 * Gap,
                caption.Height + text.Height + 3 * Gap);
        }

        /// <summary>Shows the balloon under referenceControl; balloonFocus gives it the focus.</summary>
        public void Show(Control referenceControl, bool balloonFocus)
        {
            activate = balloonFocus;
            Location = referenceControl.PointToScreen(new Point(0, referenceControl.Height));
            if (AutoClose && AutoCloseTimeOut > 0)
            {
                closeTimer.Interval = AutoCloseTimeOut * 1000;
                closeTimer.Start();
            }
            Show();
        }

        protected override bool ShowWithoutActivation
        {
            get { return !activate; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            closeTimer.Stop();
            base.OnFormClosed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            using (Pen pen = new Pen(SystemColors.InfoText))
                e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            int captionHeight = TextRenderer.MeasureText(CaptionText ?? "", captionFont).Height;
            TextRenderer.DrawText(e.Graphics, CaptionText, captionFont, new Point(Gap, Gap), ForeColor);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(Gap, 2 * Gap + captionHeight), ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                closeTimer.Dispose();
                captionFont.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
