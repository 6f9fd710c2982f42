using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Brivonor.Bussiness.SystemMessage
{
    /// <summary>A notice that pops up at the bottom right of the screen and goes away by itself.</summary>
    public class NoticeCom
    {
        private readonly string nsrbm;
        private readonly string ccode;

        public NoticeCom(string nsrbm, string ccode)
        {
            this.nsrbm = nsrbm;
            this.ccode = ccode;
        }

        /// <summary>Shows title and content for seconds; a click on a notice with a url opens it.</summary>
        public void ShowNotifyIcon(int seconds, string title, string content, string url)
        {
            Form f = new Form();
            f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            f.ShowInTaskbar = false;
            f.TopMost = true;
            f.StartPosition = FormStartPosition.Manual;
            f.Size = new Size(300, 180);
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(wa.Right - f.Width, wa.Bottom - f.Height);
            f.Text = title;
            Label lbl = new Label();
            lbl.Dock = DockStyle.Fill;
            lbl.Padding = new Padding(8);
            lbl.Text = content;
            if (!string.IsNullOrEmpty(url) && url.Trim() != "")
            {
                lbl.Cursor = Cursors.Hand;
                lbl.Click += (s, e) => { try { Process.Start(url); } catch (Exception) { } };
            }
            f.Controls.Add(lbl);
            Timer t = new Timer();
            t.Interval = Math.Max(1, seconds) * 1000;
            t.Tick += (s, e) => { t.Stop(); t.Dispose(); f.Close(); };
            f.Show();
            t.Start();
        }
    }
}
