using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using DevComponents.DotNetBar;

namespace Mars.BusiForms
{
    /// <summary>
    /// The receipts screen's void dialog (UserControlUploadData.btnZffp_Click): the void screen
    /// UserControlZfGMFP, which carries the general-invoice background, set to the general
    /// machine-printed invoice (53) the receipts become.
    /// </summary>
    public class frmzftyjdfp : Office2007Form
    {
        public frmzftyjdfp(ClassUserInfo f, int optype)
        {
            UserControlZfGMFP c = new UserControlZfGMFP(f, optype);
            typeof(UserControlZfGMFP).GetField("fpzlbm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(c, "53");
            TitleText = "发票作废";
            MinimumSize = MaximumSize = new Size(c.Size.Width + 20, c.Size.Height);
            ShowIcon = ShowInTaskbar = MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            Controls.Add(c);
        }
    }
}
