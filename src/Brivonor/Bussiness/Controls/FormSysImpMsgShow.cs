/*
 * Queues system messages and, when the window is shown, joins their titles and texts into one
 * read-only text box. Closing the window, by its button or any other way, reports each queued
 * message to Mars.ClientSysMsgDeal.SetSysMsgXscs with the session's taxpayer and clerk codes, then
 * empties the queue. The text is built only once, in OnShown, so messages must be queued before
 * the window is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Entity;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>
    /// The forced system messages (kind 02): they are queued (AddShowMsg) and shown together; the
    /// window closes only after they have been read, and each one shown counts once against XSCS.
    /// </summary>
    public class FormSysImpMsgShow : Form
    {
        private readonly ClassUserInfo selfInfo;
        private readonly List<TB_WLFP_XTXXB> msgs = new List<TB_WLFP_XTXXB>();
        private readonly TextBox txt = new TextBox();

        public FormSysImpMsgShow(ClassUserInfo selfInfo)
        {
            this.selfInfo = selfInfo;
            Text = "重要通知";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 320);
            MinimizeBox = false;
            txt.Multiline = true;
            txt.ReadOnly = true;
            txt.ScrollBars = ScrollBars.Vertical;
            txt.Dock = DockStyle.Fill;
            Button btn = new Button();
            btn.Text = "已阅读";
            btn.Dock = DockStyle.Bottom;
            btn.Click += (s, e) => Close();
            Controls.Add(txt);
            Controls.Add(btn);
        }

        public void AddShowMsg(TB_WLFP_XTXXB xtxxb)
        {
            lock (msgs) msgs.Add(xtxxb);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            string text = "";
            // The queue is locked because AddShowMsg may be called from another thread. Each
            // message becomes "【title】", then its text, then a blank line.
            lock (msgs)
                foreach (TB_WLFP_XTXXB m in msgs)
                    text += "【" + m.XXBT + "】\r\n" + m.XXNR + "\r\n\r\n";
            txt.Text = text;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            lock (msgs)
            {
                foreach (TB_WLFP_XTXXB m in msgs)
                    Mars.ClientSysMsgDeal.SetSysMsgXscs(m.XTXXDM, selfInfo.Nsrbm, selfInfo.Kpy_ccode);
                // The queue is cleared inside the same lock, so this window reports each queued
                // message only once.
                msgs.Clear();
            }
            base.OnFormClosed(e);
        }
    }
}
