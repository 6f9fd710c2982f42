/*
 * Extends TextBox to draw a 2-pixel line along its bottom edge through the window device context,
 * after the base window procedure has handled either of two specific messages. The same pass
 * reapplies the stored background color and removes the border. Mouse presses are forwarded to
 * subscribers of a public event through a handler wired in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
namespace UserControlToolLib
{
    /// <summary>
    /// 自定义文本输入框
    /// </summary>
    public class MyTextBox : TextBox
    {
        #region API函数样例
        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        #endregion

        public MyTextBox()
        {
            //订阅控件的MouseDown事件
            this.MouseDown += new MouseEventHandler(MyTextBox_MouseDown);
        }
        //处理MouseDown事件,提醒外部程序此控件被点击
        private void MyTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The original sender and arguments are forwarded only when a subscriber is attached,
            // so a press with no subscribers does nothing.
            if (_Tx_MouseDown != null)
                _Tx_MouseDown(sender, e);//触发处理外部应用提供的事件处理器
        }
        private System.Drawing.Color _backColor = System.Drawing.Color.Black;
        /// <summary>
        /// Setting this stores the color and applies it at once; WndProc also reapplies the stored
        /// value on each matching message.
        /// </summary>
        public System.Drawing.Color _BackColor
        {
            get { return _backColor; }
            set
            {
                this._backColor = value;
                this.BackColor = _backColor;
            }
        }
        //委托对象:承载外部处理方法的引用
        public delegate void tx_MouseDown(object sender, MouseEventArgs e);
        [DescriptionAttribute("金额发生变化时触法"),
        CategoryAttribute("自定义事件")]//事件消息是按类别排序的:CategoryAttribute("自定义事件")
        public event tx_MouseDown _Tx_MouseDown;
        private Color _lineColor = Color.Black;
        /// <summary>
        /// Setting this only stores the color; it shows the next time WndProc draws the bottom
        /// line.
        /// </summary>
        public System.Drawing.Color _LineColor
        {
            get { return _lineColor; }
            set
            {
                this._lineColor = value;
            }
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Base handling runs first so the custom line is drawn on top of the control's normal
            // painting.
            base.WndProc(ref m);
            try
            {
                if ((m.Msg == 0xF) || (m.Msg == 0x133))
                {
                    IntPtr hDC = GetWindowDC(m.HWnd);
                    // A zero handle means no device context was obtained, so drawing is skipped.
                    if (hDC.ToInt32() != 0)
                    {
                        //在此部分写上自己的绘制代码即可
                        Pen p = new Pen(this._LineColor, 2);
                        Graphics g = Graphics.FromHdc(hDC);
                        // The line spans the full width at y equal to Height.
                        g.DrawLine(p, 0, this.Height, this.Width, this.Height);
                        g.Dispose();
                        p.Dispose();
                        m.Result = IntPtr.Zero;
                        // The device context is released only after the Graphics and Pen that used
                        // it are disposed.
                        ReleaseDC(m.HWnd, hDC);
                        this.BackColor = _backColor;
                        this.BorderStyle = BorderStyle.None;
                    }

                }
            }
            catch (Exception e)
            {

            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }
    }
}
