using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>
    /// The wait form shown while the client talks to the server: a line of text and a progress bar.
    /// It is often shown (ShowDialog) on a thread of its own while another thread calls its methods,
    /// so each method runs on the form's own thread once its window exists.
    /// </summary>
    public class fm_waiting : Form
    {
        private readonly Label lblText = new Label();
        private readonly ProgressBar progress = new ProgressBar();
        private volatile bool closing;
        private readonly ManualResetEvent down = new ManualResetEvent(true);

        public fm_waiting()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 80);
            Text = "请稍候";
            lblText.SetBounds(12, 12, 356, 24);
            progress.SetBounds(12, 44, 356, 20);
            progress.Maximum = 1;
            Controls.Add(lblText);
            Controls.Add(progress);
        }

        private void OnOwnThread(Action action)
        {
            if (IsHandleCreated && InvokeRequired) Invoke(action);
            else action();
        }

        public void SetShowText(string text)
        {
            OnOwnThread(() => lblText.Text = text);
        }

        public void SetMaxProgress(int max)
        {
            OnOwnThread(() => { progress.Maximum = max; progress.Value = 0; });
        }

        public void IncreaseProgress()
        {
            OnOwnThread(() => { if (progress.Value < progress.Maximum) progress.Value++; });
        }

        /// <summary>Shows text over the form; returns when it is acknowledged.</summary>
        public void ShowMessageBox(string text)
        {
            if (IsHandleCreated && Visible) OnOwnThread(() => MessageBox.Show(this, text));
            else MessageBox.Show(text);
        }

        /// <summary>
        /// Shown on a thread of its own, the form takes its window down on that thread when it closes,
        /// so that the caller's later Dispose leaves X11 alone (Mono crashes when two threads touch one window).
        /// </summary>
        public new DialogResult ShowDialog()
        {
            down.Reset();
            try { return base.ShowDialog(); }
            finally
            {
                if (IsHandleCreated) DestroyHandle();
                down.Set();
            }
        }

        /// <summary>Closes the form, also when its window is not up yet (it then closes as soon as it is shown).</summary>
        public void CloseWindow()
        {
            closing = true;
            // Waits until the form is down: under Mono a window another thread creates meanwhile can
            // deadlock with the form's own thread taking its window down.
            if (IsHandleCreated) Invoke(new Action(Close));
            down.WaitOne(10000);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (closing) Close();
        }
    }
}
