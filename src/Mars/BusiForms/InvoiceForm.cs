/*
 * Shows one invoice read-only. The constructor stores the user info and the code/number pair, and
 * the Load handler then fetches the invoice header and its lines through InvoiceBiz and copies
 * their fields into the labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using DevComponents.DotNetBar;

namespace Mars.BusiForms
{
    public partial class InvoiceForm : DevComponents.DotNetBar.Office2007Form
    {
        ClassUserInfo selfInfo;
        string dm;
        string hm;
        string fpzlbm = "50";
        InvoiceBiz biz = new InvoiceBiz();
        public InvoiceForm(ClassUserInfo f,string fpdm,string fphm)
        {
            selfInfo = f; 
            dm = fpdm;
            hm = fphm;
            // The Load handler wired in here runs only when the form is shown, so dm, hm and
            // selfInfo are already set by then.
            InitializeComponent();  
        }

        private void InvoiceForm_Load(object sender, EventArgs e)
        {
            FreightInvoiceHeader wlfpk = new FreightInvoiceHeader();
            List<FreightInvoiceLine> fpmx = new List<FreightInvoiceLine>();
            // The empty objects passed in are replaced by whatever the lookups return.
            wlfpk = biz.select_ZHTY(dm, hm, wlfpk, selfInfo, this.Name, fpzlbm, 0);
            fpmx = biz.select_ZHTYMX(dm, hm, fpmx, selfInfo, this.Name, fpzlbm, 0);
            {
                // If either lookup returns null, every label keeps its empty text.
                if (wlfpk != null && fpmx != null)
                {
                    lblKPRQ.Text = wlfpk.KPRQ.ToShortDateString();
                    lblHY.Text = wlfpk.EXTPROP3;
                    lblKPR.Text = wlfpk.KPR;
                    lblFPHM.Text = wlfpk.FPHM;
                    lblFPDM.Text = wlfpk.FPDM;
                    lblSKFDZ.Text = wlfpk.SKDWDZ;
                    lblLXDH.Text = wlfpk.SKFLXDH;
                    // The taxpayer number comes from the user info, not from the invoice header.
                    lblNSRSBH.Text = selfInfo.Nsr_sbh;
                    lblSKFMC.Text = wlfpk.SKFMC;
                    lblBXDH.Text = wlfpk.ZHG;
                    lblPDH.Text = wlfpk.XHG;
                    lblDSCFSXX.Text = wlfpk.SL.ToString();
                    lblZNJXX.Text = wlfpk.SE.ToString();
                    lblHJDX.Text = wlfpk.HJDX;
                    lblHJXX.Text = wlfpk.HJJE.ToString();
                    lblCBXZ.Text = wlfpk.WSPZH;
                    lblFKFMC.Text = wlfpk.FKFMC;

                    // Each pass overwrites the same two labels, so only the last line's values
                    // stay, and an empty list leaves them blank.
                    for (int i = 0; i < fpmx.Count; i++)
                    {
                        lblBXFDX.Text = fpmx[i].XMMC.ToString();
                        lblBXJEXX.Text = fpmx[i].DJ.ToString();
                    }
                }
            }
    }
    
    }
}
