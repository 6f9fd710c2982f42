/*
 * Shows one stored invoice of kind "52" read-only over a background image. The constructor keeps
 * the user info, invoice code and number, and the Load handler reads the header and its lines
 * through InvoiceBiz and copies their fields into fixed labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using DevComponents.DotNetBar;

namespace Mars.BusiForms
{
    /// <summary>
    /// 医疗发票信息
    /// </summary>
    public partial class FormYlfp:Office2007Form
    {
        private ClassUserInfo selfInfo;//报税人信息
        private string dm;//发票代码
        private string hm;//发票号码
        InvoiceBiz biz = new InvoiceBiz();//作废冲红
        string fpzlbm = "52";//发票种类
        /// <summary>
        /// Only stores the arguments; no data is read until the form's Load event fires.
        /// </summary>
        public FormYlfp(ClassUserInfo f, string fpdm, string fphm)
        {
            InitializeComponent();
            this.selfInfo = f;
            this.dm = fpdm;
            this.hm = fphm;
        }

        /// <summary>
        /// 画票面
        /// </summary>
        private void FormYlfp_Load(object sender, EventArgs e)
        {
            //获得发票主体对象
            FreightInvoiceHeader zhty = new FreightInvoiceHeader();
            List<FreightInvoiceLine> lstty = new List<FreightInvoiceLine>();
            // Both queries get the same code, number, user, form name and kind; the empty objects
            // passed in are replaced by whatever the calls return.
            zhty = biz.select_ZHTY(dm, hm, zhty, selfInfo, this.Name, this.fpzlbm, 2);
            lstty = biz.select_ZHTYMX(dm, hm, lstty, selfInfo, this.Name, this.fpzlbm, 2);
            // The labels stay empty unless both the header and the line list come back non-null.
            if (zhty != null && lstty != null)
            {
                this.lblFPDM.Text = zhty.FPDM;
                this.lblFPHM.Text = zhty.FPHM;
                this.lblHJJE.Text = Convert.ToString(zhty.HJJE);
                this.lblHJDX.Text = zhty.HJDX;
                this.lblXB.Text = zhty.FKFZJLX;
                this.lblNL.Text = zhty.FKFZJHM;
                this.lblXM.Text = zhty.FKFMC;
                this.lblKPRQ.Text = zhty.KPRQ.ToShortDateString();
                this.lblKPR.Text = zhty.KPR;
                // At most three lines are shown and any further lines are dropped; for i = 0 the
                // labels looked up are "lblPM1" and "lblJE1".
                for (int i = 0; i < lstty.Count && i < 3; i++)
                {
                    // Find searches only panel1's direct children, so these labels must keep their
                    // names and stay in panel1, or indexing [0] on the empty result throws.
                    Label lblPM = (Label)panel1.Controls.Find("lblPM" + (i + 1), false)[0];
                    lblPM.Text = lstty[i].XMMC.ToString();
                    Label lblJE = (Label)panel1.Controls.Find("lblJE" + (i + 1), false)[0];
                    lblJE.Text = lstty[i].JE.ToString();
                }
            }
        }
    }
}
