/*
 * Displays one sales real-estate invoice by placing labels and a detail list over a background
 * image of the printed form. The constructor stores the user info, invoice code and invoice
 * number. InitializeComponent builds the controls and hooks up Load. When the form loads, it
 * fetches the invoice header and its line items through biz, copies the header fields into the
 * labels, and adds one lsvPm row for each item row. Any exception during loading is logged and
 * then rethrown to whoever shows the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Brivonor.Util.Client;
using log4net;
using System.Reflection;
using Mars.Business.BIZ;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    /// <summary>
    /// 不动产发票显示
    /// </summary>
    public class SalesRealEstateInvoiceForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Each form creates its own business object, and only Load uses it, for the two lookups.
        /// </summary>
        private CxtjBIZ biz = new CxtjBIZ();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblSwjg;
        private System.Windows.Forms.Label lblSwjgmc;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblHJJE;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblSKFHM;
        private System.Windows.Forms.Label lblSKFZJLX;
        private System.Windows.Forms.Label lblFKFHM;
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblMM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel lblMC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblfprq;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblTN;
        private System.Windows.Forms.Label lblJZ;
        /// <summary>
        /// Supplies Kpy_ccode for the header lookup, and also the tax office name and code that are
        /// displayed on the form.
        /// </summary>
        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        /// <summary>
        /// dm and hm hold the fpdm and fphm constructor arguments and are passed unchanged to both
        /// lookups in Load.
        /// </summary>
        private string dm;
        private string hm;

        /// <summary>
        /// Disposes components only on explicit disposal, when disposing is true; the base Form
        /// then releases the child controls, including lblMC and everything inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
         
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSwjg = new System.Windows.Forms.Label();
            this.lblSwjgmc = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblSKFHM = new System.Windows.Forms.Label();
            this.lblSKFZJLX = new System.Windows.Forms.Label();
            this.lblFKFHM = new System.Windows.Forms.Label();
            this.lblFPFZJLX = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblMM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblMC = new System.Windows.Forms.Panel();
            this.lblTN = new System.Windows.Forms.Label();
            this.lblJZ = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblfprq = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblMC.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSwjg
            // 
            this.lblSwjg.AutoSize = true;
            this.lblSwjg.BackColor = System.Drawing.Color.White;
            this.lblSwjg.Location = new System.Drawing.Point(526, 447);
            this.lblSwjg.Name = "lblSwjg";
            this.lblSwjg.Size = new System.Drawing.Size(11, 12);
            this.lblSwjg.TabIndex = 23;
            this.lblSwjg.Text = "*";
            // 
            // lblSwjgmc
            // 
            this.lblSwjgmc.AutoSize = true;
            this.lblSwjgmc.BackColor = System.Drawing.Color.White;
            this.lblSwjgmc.Location = new System.Drawing.Point(526, 415);
            this.lblSwjgmc.Name = "lblSwjgmc";
            this.lblSwjgmc.Size = new System.Drawing.Size(11, 12);
            this.lblSwjgmc.TabIndex = 22;
            this.lblSwjgmc.Text = "*";
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(102, 414);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(324, 53);
            this.lblBZ.TabIndex = 21;
            this.lblBZ.Text = "*";
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(517, 387);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(11, 12);
            this.lblHJJE.TabIndex = 20;
            this.lblHJJE.Text = "*";
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(176, 388);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(11, 12);
            this.lblHJDX.TabIndex = 19;
            this.lblHJDX.Text = "*";
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.White;
            this.lblSKFHM.Location = new System.Drawing.Point(467, 206);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblSKFHM.TabIndex = 11;
            this.lblSKFHM.Text = "*";
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblSKFZJLX.Location = new System.Drawing.Point(467, 189);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblSKFZJLX.TabIndex = 10;
            this.lblSKFZJLX.Text = "*";
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.White;
            this.lblFKFHM.Location = new System.Drawing.Point(467, 158);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblFKFHM.TabIndex = 9;
            this.lblFKFHM.Text = "*";
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.White;
            this.lblFPFZJLX.Location = new System.Drawing.Point(467, 142);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblFPFZJLX.TabIndex = 8;
            this.lblFPFZJLX.Text = "*";
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(583, 56);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(11, 12);
            this.lblFPHM.TabIndex = 7;
            this.lblFPHM.Text = "*";
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(583, 37);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(11, 12);
            this.lblFPDM.TabIndex = 6;
            this.lblFPDM.Text = "*";
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(164, 197);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblSKFMC.TabIndex = 5;
            this.lblSKFMC.Text = "*";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(164, 153);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblFKFMC.TabIndex = 4;
            this.lblFKFMC.Text = "*";
            // 
            // lblMM
            // 
            this.lblMM.BackColor = System.Drawing.Color.White;
            this.lblMM.Location = new System.Drawing.Point(383, 79);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new System.Drawing.Size(324, 43);
            this.lblMM.TabIndex = 3;
            this.lblMM.Text = "*";
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.White;
            this.lblJQHM.Location = new System.Drawing.Point(163, 112);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(11, 12);
            this.lblJQHM.TabIndex = 2;
            this.lblJQHM.Text = "*";
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(163, 97);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 1;
            this.lblJDHM.Text = "*";
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(163, 80);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(11, 12);
            this.lblJDDM.TabIndex = 0;
            this.lblJDDM.Text = "*";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(352, 270);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 111);
            this.label4.TabIndex = 35;
            this.label4.Text = "label4";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(267, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 111);
            this.label3.TabIndex = 34;
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(134, 270);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 111);
            this.label2.TabIndex = 33;
            this.label2.Text = "label2";
            // 
            // lsvPm
            // 
            this.lsvPm.BackColor = System.Drawing.Color.White;
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(65, 282);
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(642, 96);
            this.lsvPm.TabIndex = 60;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 133;
            // 
            // columnHeader2
            // 
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 94;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 92;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 66;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 74;
            // 
            // columnHeader7
            // 
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 105;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(489, 270);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 36;
            this.label9.Text = "label9";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(448, 271);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 111);
            this.label11.TabIndex = 38;
            this.label11.Text = "label11";
            // 
            // lblMC
            // 
            this.lblMC.BackgroundImage = global::UserControlCxtj.Properties.Resources.销售不动产统一发票自开g;
            this.lblMC.Controls.Add(this.lblTN);
            this.lblMC.Controls.Add(this.lblJZ);
            this.lblMC.Controls.Add(this.label11);
            this.lblMC.Controls.Add(this.label10);
            this.lblMC.Controls.Add(this.label9);
            this.lblMC.Controls.Add(this.label4);
            this.lblMC.Controls.Add(this.label3);
            this.lblMC.Controls.Add(this.label2);
            this.lblMC.Controls.Add(this.lsvPm);
            this.lblMC.Controls.Add(this.lblfprq);
            this.lblMC.Controls.Add(this.lblKPR);
            this.lblMC.Controls.Add(this.lblSwjg);
            this.lblMC.Controls.Add(this.lblSwjgmc);
            this.lblMC.Controls.Add(this.lblBZ);
            this.lblMC.Controls.Add(this.lblHJJE);
            this.lblMC.Controls.Add(this.lblHJDX);
            this.lblMC.Controls.Add(this.lblSKFHM);
            this.lblMC.Controls.Add(this.lblSKFZJLX);
            this.lblMC.Controls.Add(this.lblFKFHM);
            this.lblMC.Controls.Add(this.lblFPFZJLX);
            this.lblMC.Controls.Add(this.lblFPHM);
            this.lblMC.Controls.Add(this.lblFPDM);
            this.lblMC.Controls.Add(this.lblSKFMC);
            this.lblMC.Controls.Add(this.lblFKFMC);
            this.lblMC.Controls.Add(this.lblMM);
            this.lblMC.Controls.Add(this.lblJQHM);
            this.lblMC.Controls.Add(this.lblJDHM);
            this.lblMC.Controls.Add(this.lblJDDM);
            this.lblMC.Location = new System.Drawing.Point(-3, 5);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(770, 496);
            this.lblMC.TabIndex = 36;
            // 
            // lblTN
            // 
            this.lblTN.AutoSize = true;
            this.lblTN.BackColor = System.Drawing.Color.White;
            this.lblTN.Location = new System.Drawing.Point(423, 243);
            this.lblTN.Name = "lblTN";
            this.lblTN.Size = new System.Drawing.Size(0, 12);
            this.lblTN.TabIndex = 62;
            // 
            // lblJZ
            // 
            this.lblJZ.AutoSize = true;
            this.lblJZ.BackColor = System.Drawing.Color.White;
            this.lblJZ.Location = new System.Drawing.Point(421, 227);
            this.lblJZ.Name = "lblJZ";
            this.lblJZ.Size = new System.Drawing.Size(0, 12);
            this.lblJZ.TabIndex = 61;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(571, 271);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 111);
            this.label10.TabIndex = 37;
            this.label10.Text = "label10";
            // 
            // lblfprq
            // 
            this.lblfprq.AutoSize = true;
            this.lblfprq.BackColor = System.Drawing.Color.White;
            this.lblfprq.Location = new System.Drawing.Point(121, 54);
            this.lblfprq.Name = "lblfprq";
            this.lblfprq.Size = new System.Drawing.Size(11, 12);
            this.lblfprq.TabIndex = 25;
            this.lblfprq.Text = "*";
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(110, 476);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(11, 12);
            this.lblKPR.TabIndex = 24;
            this.lblKPR.Text = "*";
            // 
            // SalesRealEstateInvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 506);
            this.Controls.Add(this.lblMC);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormXsbdcfp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售不动产发票";
            this.Load += new System.EventHandler(this.SalesRealEstateInvoiceForm_Load);
            this.lblMC.ResumeLayout(false);
            this.lblMC.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The logger is static, so every instance of this form shares it; reflection on the
        /// current method supplies the declaring type as its name.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="f"></param>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        public SalesRealEstateInvoiceForm(Brivonor.Bussiness.Controls.ClassUserInfo f, string fpdm, string fphm)
        {
            
            // Load reads these three fields, so they must be set before the form is shown.
            selfInfo = f;
            dm = fpdm;
            hm = fphm;
            // Builds the controls and attaches the Load handler; Load runs only later, when the
            // form is first shown, so the stored fields are ready by then.
            InitializeComponent();
        }

        /// <summary>
        /// The header lookup uses the operator's Kpy_ccode together with dm and hm; the item table
        /// comes from a separate call, so header and items are not read in one step.
        /// </summary>
        private void SalesRealEstateInvoiceForm_Load(object sender, EventArgs e)
        {
            // The try covers both lookups and all label updates, so a failure partway through
            // leaves any labels already set with their new text.
            try
            {
                //获取发票明细列表
                wlfp_fpk_bdcja Dir_fp = biz.GetBdcjafp(dm,hm,selfInfo.Kpy_ccode);
                // Line items are looked up by code and number only, without the operator code used
                // for the header.
                DataTable _dt = biz.GetBdcjafpPmxx(dm,hm);
 
                // When no invoice is found, every label keeps its designer text "*" and the item
                // list stays empty.
                if (Dir_fp != null)
                {
                    //设置界面
                    lblfprq.Text=Dir_fp.KPRQ.ToString();
                    // The invoice-code and invoice-number labels sit at the top right of the
                    // image, at x 583.
                    lblFPDM.Text=Dir_fp.FPDM;
                    lblFPHM.Text=Dir_fp.FPHM;
                    // Code and number are shown twice because the printed image has two places for
                    // them.
                    lblJDDM.Text=Dir_fp.FPDM;
                    lblJDHM.Text=Dir_fp.FPHM;
                    lblFKFMC.Text=Dir_fp.FKFMC;
                    lblSKFMC.Text=Dir_fp.SKFMC;
                    lblFPFZJLX.Text=Dir_fp.FKFZJLX;
                    lblSKFZJLX.Text=Dir_fp.SKFZJLX;
                    lblFKFHM.Text=Dir_fp.FKFZJHM;
                    lblSKFHM.Text=Dir_fp.SKFZJHM;
                    // One local variable is reused for both totals; each label simply shows its
                    // value's ToString text with no extra formatting.
                    string _fpje = Dir_fp.HJDX.ToString();  
                    lblHJDX.Text = _fpje;

                    _fpje = Dir_fp.HJJE.ToString();
                    lblHJJE.Text = _fpje;

                    lblBZ.Text = Dir_fp.BZ;
                    lblKPR.Text = Dir_fp.KPR;
                    // Tax office name and code come from the operator's user info, not from the
                    // invoice record.
                    lblSwjgmc.Text = selfInfo.Nsr_swjgmc;
                    lblSwjg.Text = selfInfo.Nsr_swjgdm;
                    // Only "1" marks lblTN; any other value marks lblJZ, so exactly one of the two
                    // marks is set.
                    if (Dir_fp.MJLX.Equals("1"))
                    {
                        lblTN.Text = "●";
                    }
                    else
                    {
                        lblJZ.Text = "●";
                    }
                    // Clearing first keeps the list to this invoice's items if Load runs again.
                    lsvPm.Items.Clear();
                    // If the table has zero rows, the list stays empty after the Clear above,
                    // while the header labels still show the invoice.
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        // Sub-item order must match columnHeader1 to columnHeader7; the list has
                        // no visible headers, so position is the only link between a value and its
                        // column. A new item already holds sub-item 0, so the first value is set
                        // rather than added.
                        ListViewItem lvi = new ListViewItem();
                        // Columns are read by name, and a DataRow throws ArgumentException for a
                        // name the table lacks, which the catch then logs and rethrows; a DBNull
                        // cell turns into an empty string through ToString.
                        lvi.SubItems[0].Text = _dt.Rows[i]["xmmc"].ToString();
                        lvi.SubItems.Add(_dt.Rows[i]["xmbh"].ToString());
                        lvi.SubItems.Add(_dt.Rows[i]["BDCLPH"].ToString());
                        lvi.SubItems.Add(_dt.Rows[i]["MJ"].ToString());
                        lvi.SubItems.Add(_dt.Rows[i]["DJ"].ToString());
                        lvi.SubItems.Add(_dt.Rows[i]["JE"].ToString());
                        lvi.SubItems.Add(_dt.Rows[i]["KXXZ"].ToString());
 
                        // Each item is added only after its seven values are set, so every row
                        // fills all seven columns.
                        lsvPm.Items.Add(lvi);
                    }
                }

            }
            catch (Exception ex)
            {
                // The bare throw keeps the original stack trace after logging.
                _log.Error(ex);
                throw;
            }
        }
    }
}
