using System.Windows.Forms;

namespace Brivonor.Bussiness.Business
{
    public partial class WlfpBIZ
    {
        /// <summary>Shows screen uc in a window of its own: modal when type is 1 (the reversal screens' outside-system reversal), else beside the main window.</summary>
        public static void IUserControlShow(UserControl uc, int type)
        {
            Form f = new Form();
            f.Text = uc.Text;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ClientSize = uc.Size;
            uc.Dock = DockStyle.Fill;
            f.Controls.Add(uc);
            if (type == 1)
            {
                f.ShowDialog();
                f.Dispose();
            }
            else f.Show();
        }
    }
}
