/*
 * Shows one invoice, picked by the code and number given to the constructor, as a read-only form.
 * On load it fetches the invoice header and its lines through InvoiceBiz, fills the labels from
 * the header, and adds each line to two list views. The lists start hidden and are shown only when
 * both queries return non-null; otherwise every field stays empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.Controls;


namespace Mars.BusiForms
{
    public partial class FormCustomsAgencyInvoice : Office2007Form
    {
        private ClassUserInfo selfInfo = null;

        private String dm = "";
        private String hm = "";

        /// <summary>
        /// Invoice type code passed to both queries, so header and lines are looked up for the same
        /// kind of invoice.
        /// </summary>
        String fpzlbm = "50";

        InvoiceBiz biz = new InvoiceBiz();

        public FormCustomsAgencyInvoice(ClassUserInfo f, String fpdm,String fphm)
        {
            this.selfInfo = f;
            this.dm = fpdm;
            this.hm = fphm;
            InitializeComponent();
        }

        private void FormCustomsAgencyInvoice_Load(object sender, EventArgs e)
        {
            FreightInvoiceHeader zhty = new FreightInvoiceHeader();
            List<FreightInvoiceLine> zhtymxs = new List<FreightInvoiceLine>();
            // Both queries get the same code, number, user, form name, type and trailing 2. The
            // returned header replaces the empty object created above.
            zhty = biz.select_ZHTY(dm, hm, zhty, selfInfo, this.Name, fpzlbm, 2);
            zhtymxs = biz.select_ZHTYMX(dm, hm, zhtymxs, selfInfo, this.Name, fpzlbm, 2);
            // If either query returns null, nothing is filled and the lists stay hidden.
            if (zhty != null && zhtymxs!=null)
            {
                this.listView1.Visible = true;
                this.listView1.Items.Clear();
                this.listView2.Visible = true;
                this.listView2.Items.Clear();
                this.lblFPDM.Text = zhty.FPDM;
                this.lblFPHM.Text = zhty.FPHM;
                this.lblKPRQ.Text = zhty.KPRQ.ToShortDateString();
                this.lblHY.Text = zhty.EXTPROP3.ToString();
                // These labels repeat the invoice code and number rather than separate values.
                this.lblJDDM.Text = zhty.FPDM;
                this.lblJDHM.Text = zhty.FPHM;
                this.lblNSRBM.Text = zhty.NSRBM;
                this.lblLXDH.Text = zhty.SKFLXDH;
                this.lblSKFMC.Text = zhty.SKFMC;

                this.lblSKFDZ.Text = zhty.SKFZJHM;
                // This label is always blanked.
                this.lblSKFSBM.Text = "";
                this.lblKHYH.Text = zhty.EXTPROP4;
                this.lblKHYHZH.Text = zhty.EXTPROP5;                
                this.lblFKFWTSH.Text = zhty.WSPZH.ToString();
                this.lblTGFXJ.Text = Convert.ToString(zhty.SL);
                this.lblDDFXJ.Text = Convert.ToString(zhty.SE);
                this.lblHJDX.Text = zhty.HJDX;
                this.lblHJXX.Text = Convert.ToString(zhty.HJJE);
                // The remark box stays hidden when BZ is null or only whitespace.
                if (zhty.BZ != null && zhty.BZ.ToString().Trim().Length > 0)
                {
                    this.txtBZ.Visible = true;
                    this.txtBZ.Text = zhty.BZ;
                }
                // Each line adds one row to listView1 (XMMC, JE) and one to listView2 (JSXM, DJ),
                // so both lists end up with the same row count.
                for (int i = 0; i < zhtymxs.Count; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    // Only a value of exactly one space becomes "无"; an empty string is shown as
                    // is.
                    if (zhtymxs[i].XMMC == " ")
                    {
                        lvi.SubItems[0].Text = "无";
                    }
                    else {
                        lvi.SubItems[0].Text = zhtymxs[i].XMMC;
                    }
                    lvi.SubItems.Add(zhtymxs[i].JE.ToString());
                    this.listView1.Items.Add(lvi);

                    ListViewItem lvi1 = new ListViewItem();
                    if (zhtymxs[i].JSXM == " ")
                    {
                        lvi1.SubItems[0].Text = "无";
                    }
                    else {
                        lvi1.SubItems[0].Text = zhtymxs[i].JSXM.ToString();
                    }
                    lvi1.SubItems.Add(zhtymxs[i].DJ.ToString());
                    this.listView2.Items.Add(lvi1);
                }
            }
        }

    }
}
