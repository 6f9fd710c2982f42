/*
 * Shows one stored invoice of kind "53" read-only. The constructor keeps the user info, code and
 * number, and the Load handler reads the header and its lines through InvoiceBiz. It fills the
 * labels and the remarks box, then lists every line in a four-column ListView. Any exception
 * during loading is logged and reported in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using log4net;
using DevComponents.DotNetBar;

namespace Mars.BusiForms
{
    public partial class FormZhtyfp:Office2007Form
    {
        /// <summary>
        /// 日志记录
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ClassUserInfo selfInfo;
        string fpzlbm = "53";
        InvoiceBiz biz = new InvoiceBiz();
        private string dm;
        private string hm;

        /// <summary>
        /// Only stores the arguments; they are read later in the Load handler, so setting them
        /// before InitializeComponent does not change the result.
        /// </summary>
        public FormZhtyfp(ClassUserInfo f,string fpdm,string fphm)
        {
            this.selfInfo = f;
            this.dm = fpdm;
            this.hm = fphm;
            InitializeComponent();
        }

        /// <summary>
        /// 画票面
        /// </summary>
        private void FormZhtyfp_Load(object sender, EventArgs e)
        {
            //获得发票主体对象
            try
            {
                FreightInvoiceHeader zhty = new FreightInvoiceHeader();
                List<FreightInvoiceLine> lstty = new List<FreightInvoiceLine>();
                zhty = biz.select_ZHTY(dm, hm, zhty, selfInfo, this.Name, this.fpzlbm, 2);
                lstty = biz.select_ZHTYMX(dm, hm, lstty, selfInfo, this.Name, this.fpzlbm, 2);
                // If either query returns null, the list and remarks box stay hidden as set in the
                // designer, and only the background image shows.
                if (zhty != null && lstty != null)
                {
                    this.lsvPM.Visible = true;
                    // Clearing first keeps rows from piling up if the handler runs again.
                    this.lsvPM.Items.Clear();
                    // Both code labels and both number labels show the constructor arguments, not
                    // fields read from the header.
                    this.lblFPDM.Text = dm;
                    this.lblFPHM.Text = hm;
                    this.lblJDDM.Text = dm;
                    this.lblJDHM.Text = hm;
                    this.lblNSRBM.Text = zhty.NSRBM;
                    this.lblSWJGMC.Text = zhty.SWJGMC;
                    this.lblFKFMC.Text = zhty.FKFMC;
                    this.lblSKFMC.Text = zhty.SKFMC;
                    this.txtBZ.Text = zhty.BZ;
                    this.lblHJDX.Text = zhty.HJDX;
                    this.lblHJXX.Text = zhty.HJJE.ToString();
                    this.lblKPR.Text = zhty.KPR;
                    this.lblKPRQ.Text = zhty.KPRQ.ToShortDateString();
                    this.lblHY.Text = zhty.EXTPROP3;
                    lsvPM.Visible = true;
                    txtBZ.Visible = true;
                    // Unlike the three fixed rows of the medical invoice form, every returned line
                    // gets its own row here.
                    for (int i = 0; i < lstty.Count; i++)
                    {
                        // A new ListViewItem already has one subitem, so XMMC goes into
                        // SubItems[0] and the three adds fill the second to fourth columns with
                        // DJ, MJ and JE in that order.
                        ListViewItem item = new ListViewItem();
                        item.SubItems[0].Text = lstty[i].XMMC.ToString();
                        item.SubItems.Add(lstty[i].DJ.ToString());
                        item.SubItems.Add(lstty[i].MJ.ToString());
                        item.SubItems.Add(lstty[i].JE.ToString());
                        lsvPM.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception goes to the class logger and the user sees a fixed message; fields
                // filled before the failure stay on the open form.
                _log.Error(ex);
                MessageBox.Show("加载票面时发生异常！");
            }
        }

    }
}
