/*
 * Builds the home tab once, in its constructor, from the session. It holds a label with the
 * taxpayer, the clerk and the tax office, and a list with one row for each entry of
 * selfInfo.kpyhd.
 */
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Entity.Model.Wlfp;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>The home tab: who is logged in, and the invoice number ranges the clerk holds.</summary>
    public class UCMain : UserControl
    {
        public UCMain(ClassUserInfo selfInfo)
        {
            Label lbl = new Label();
            lbl.Dock = DockStyle.Top;
            lbl.Height = 70;
            lbl.Padding = new Padding(10);
            lbl.Font = new Font(Font.FontFamily, 10.5f);
            lbl.Text = "纳税人：[" + selfInfo.Nsrbm + "]" + selfInfo.Nsr_nsrmc + "\r\n开票员：[" + selfInfo.Kpy_ccode + "]" + selfInfo.Kpy_cname
                + "\r\n主管税务机关：" + selfInfo.Nsr_swjgmc;
            ListView lv = new ListView();
            lv.Dock = DockStyle.Fill;
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.Columns.Add("发票种类", 120);
            lv.Columns.Add("发票代码", 140);
            lv.Columns.Add("发票起号", 100);
            lv.Columns.Add("发票止号", 100);
            lv.Columns.Add("最近使用号", 100);
            foreach (wlfp_kpyhd hd in selfInfo.kpyhd)
            {
                string fpzl;
                // A kind code with no name in selfInfo.fpzl is shown as the code itself.
                if (!selfInfo.fpzl.TryGetValue(hd.FPZLBM, out fpzl)) fpzl = hd.FPZLBM;
                lv.Items.Add(new ListViewItem(new string[] { fpzl, hd.FP_DM, hd.FPQH, hd.FPZH, hd.ZJSYH }));
            }
            // The list is added before the label, so that docking puts the label at the top and
            // lets the list fill the space left below it.
            Controls.Add(lv);
            Controls.Add(lbl);
        }
    }
}
