using System.Drawing;
using System.Windows.Forms;

namespace Brivonor.Util
{
    /// <summary>
    /// The reminder shown before an invoice is printed (the smallest version the issuing screens
    /// need until the start issue's own is merged): kind 0 to load the paper, 4 that the red
    /// invoice was issued and needs no paper.
    /// </summary>
    public class frmTips : Form
    {
        public frmTips() : this(0)
        {
        }

        public frmTips(int kind)
        {
            Text = "提示";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 120);
            Label l = new Label();
            l.SetBounds(15, 15, 290, 50);
            l.Text = kind == 4 ? "红字发票已开具，无需打印纸质发票。" : "请在打印机中放入与发票号码一致的纸质发票，然后点【确定】打印。";
            Button ok = new Button();
            ok.SetBounds(120, 78, 80, 26);
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            AcceptButton = ok;
            Controls.Add(l);
            Controls.Add(ok);
        }
    }
}
