/*
 * Shows one record, read-only, looked up by two key strings passed to the constructor. On load, it
 * fetches a header record and a DataTable of item rows from CxtjBIZ, copies header fields into
 * labels, turns two flags into 否/是 and adds one list row per table row. Any load failure is logged
 * and rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Brivonor.Bussiness.Controls;

using Mars.Business.BIZ; using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    public class FormJzyfp : DevComponents.DotNetBar.Office2007Form
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger((MethodBase.GetCurrentMethod().DeclaringType));

        private CxtjBIZ biz = new CxtjBIZ();

        string dm = string.Empty;

        string hm = string.Empty;

        /// <summary>
        /// Supplies the code passed to the header lookup and the two values shown in lblMC and
        /// lbldm, so it must not be null when the form loads.
        /// </summary>
        private ClassUserInfo selfInfo;

        public FormJzyfp(ClassUserInfo f,string fpdm,string fphm)
        {

            this.selfInfo = f;
            dm = fpdm;
            hm = fphm;
            // The fields are set before the controls are built. The Load handler wired up here
            // reads them only later, when the form is shown.
            InitializeComponent();
        }

        #region 4.10

        private void FormJzyfp_Load(object sender, EventArgs e)
        {
            try
            {
                // The header lookup also takes the user's Kpy_ccode, while the item lookup uses
                // only the two keys. A null header makes the next line throw, and the catch below
                // logs and rethrows that exception.
                wlfp_fpk_bdcja jbxx = biz.GetBdcjafp(dm, hm, selfInfo.Kpy_ccode);
                DataTable pmxx = biz.GetBdcjafpPmxx(dm, hm);
                this.lblfprq.Text = jbxx.KPRQ.ToString();
                this.lblFPDM.Text = jbxx.FPDM;
                this.lblFPHM.Text = jbxx.FPHM;
                // lblJDDM and lblJDHM repeat the values shown in lblFPDM and lblFPHM.
                this.lblJDDM.Text = jbxx.FPDM;
                this.lblJDHM.Text = jbxx.FPHM;
                this.lblFKFMC.Text = jbxx.FKFMC;
                this.lblSKFMC.Text = jbxx.SKFMC;
                this.lblFPFZJLX.Text = jbxx.FKFZJLX;
                this.lblSKFZJLX.Text =jbxx.SKFZJLX;
                this.lblFKFHM.Text = jbxx.FKFZJHM;
                this.lblSKFHM.Text = jbxx.SKFZJHM;
                this.lblHJDX.Text = jbxx.HJDX.ToString();
                this.lblHJJE.Text = jbxx.HJJE.ToString();
                this.lblBZ.Text = jbxx.BZ;
                this.lblKPR.Text = jbxx.KPR;
                // Only the exact string "0" shows 否. Any other value, including null or empty,
                // shows 是.
                if (jbxx.ZBRBZ=="0")
                    this.lblZBRBZ.Text = "否";
                else
                    this.lblZBRBZ.Text = "是"; 
                if (jbxx.FBRBZ == "0")
                    this.lblFBRBZ.Text = "否";
                else
                    this.lblFBRBZ.Text = "是"; 
                this.lblMC.Text = selfInfo.Nsr_swjgmc;
                this.lbldm.Text = selfInfo.Nsr_swjgdm;

                lsvPm.Items.Clear();
                for (int i = 0; i < pmxx.Rows.Count; i++)
                {
                    ListViewItem Lvit = new ListViewItem();
                    // SubItems[0] is the item's own text. The four Adds that follow must stay in
                    // the order of columnHeader2 to columnHeader5. For example, a row with xmmc
                    // "A" and JE "10" shows "A" in the first column and "10" in the fourth.
                    Lvit.SubItems[0].Text = pmxx.Rows[i]["xmmc"].ToString();
                    Lvit.SubItems.Add(pmxx.Rows[i]["xmbh"].ToString());
                    Lvit.SubItems.Add(pmxx.Rows[i]["JSXM"].ToString());
                    Lvit.SubItems.Add(pmxx.Rows[i]["JE"].ToString());
                    Lvit.SubItems.Add(pmxx.Rows[i]["wspzh"].ToString());
                    lsvPm.Items.Add(Lvit);
                }

            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // The exception still reaches whatever raised Load after it is logged.
                throw;
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lsvPm hides its header, so the white labels one or two pixels wide over it act as column
        /// dividers. lblSKM and lblJQHM are never given text, so they keep "*".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJzyfp));
            this.panelJZYTYFP = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.lbldm = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblMC = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblFBRBZ = new System.Windows.Forms.Label();
            this.lblZBRBZ = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblSKFHM = new System.Windows.Forms.Label();
            this.lblSKFZJLX = new System.Windows.Forms.Label();
            this.lblFKFHM = new System.Windows.Forms.Label();
            this.lblFPFZJLX = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblfprq = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblSKM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.panelJZYTYFP.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelJZYTYFP
            // 
            this.panelJZYTYFP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelJZYTYFP.BackgroundImage")));
            this.panelJZYTYFP.Controls.Add(this.label9);
            this.panelJZYTYFP.Controls.Add(this.label5);
            this.panelJZYTYFP.Controls.Add(this.label3);
            this.panelJZYTYFP.Controls.Add(this.label4);
            this.panelJZYTYFP.Controls.Add(this.lsvPm);
            this.panelJZYTYFP.Controls.Add(this.lbldm);
            this.panelJZYTYFP.Controls.Add(this.lblKPR);
            this.panelJZYTYFP.Controls.Add(this.lblMC);
            this.panelJZYTYFP.Controls.Add(this.lblBZ);
            this.panelJZYTYFP.Controls.Add(this.lblFBRBZ);
            this.panelJZYTYFP.Controls.Add(this.lblZBRBZ);
            this.panelJZYTYFP.Controls.Add(this.lblHJJE);
            this.panelJZYTYFP.Controls.Add(this.lblHJDX);
            this.panelJZYTYFP.Controls.Add(this.lblSKFHM);
            this.panelJZYTYFP.Controls.Add(this.lblSKFZJLX);
            this.panelJZYTYFP.Controls.Add(this.lblFKFHM);
            this.panelJZYTYFP.Controls.Add(this.lblFPFZJLX);
            this.panelJZYTYFP.Controls.Add(this.lblSKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblFKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblfprq);
            this.panelJZYTYFP.Controls.Add(this.lblFPHM);
            this.panelJZYTYFP.Controls.Add(this.lblFPDM);
            this.panelJZYTYFP.Controls.Add(this.lblSKM);
            this.panelJZYTYFP.Controls.Add(this.lblJQHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDDM);
            this.panelJZYTYFP.Location = new System.Drawing.Point(3, 3);
            this.panelJZYTYFP.Name = "panelJZYTYFP";
            this.panelJZYTYFP.Size = new System.Drawing.Size(770, 496);
            this.panelJZYTYFP.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(133, 267);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 65;
            this.label9.Text = "label9";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(600, 263);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 111);
            this.label5.TabIndex = 64;
            this.label5.Text = "label5";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(433, 267);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 111);
            this.label3.TabIndex = 63;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(308, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 111);
            this.label4.TabIndex = 62;
            this.label4.Text = "label4";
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
            this.columnHeader5});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(63, 274);
            this.lsvPm.MultiSelect = false;
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(642, 94);
            this.lsvPm.TabIndex = 61;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 179;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 51;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 157;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 153;
            // 
            // columnHeader5
            // 
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 100;
            // 
            // lbldm
            // 
            this.lbldm.AutoSize = true;
            this.lbldm.BackColor = System.Drawing.Color.White;
            this.lbldm.Location = new System.Drawing.Point(511, 441);
            this.lbldm.Name = "lbldm";
            this.lbldm.Size = new System.Drawing.Size(11, 12);
            this.lbldm.TabIndex = 45;
            this.lbldm.Text = "*";
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(108, 470);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(11, 12);
            this.lblKPR.TabIndex = 44;
            this.lblKPR.Text = "*";
            // 
            // lblMC
            // 
            this.lblMC.AutoSize = true;
            this.lblMC.BackColor = System.Drawing.Color.White;
            this.lblMC.Location = new System.Drawing.Point(510, 414);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(11, 12);
            this.lblMC.TabIndex = 43;
            this.lblMC.Text = "*";
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(103, 404);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(327, 57);
            this.lblBZ.TabIndex = 42;
            this.lblBZ.Text = "*";
            // 
            // lblFBRBZ
            // 
            this.lblFBRBZ.AutoSize = true;
            this.lblFBRBZ.BackColor = System.Drawing.Color.White;
            this.lblFBRBZ.Location = new System.Drawing.Point(671, 205);
            this.lblFBRBZ.Name = "lblFBRBZ";
            this.lblFBRBZ.Size = new System.Drawing.Size(11, 12);
            this.lblFBRBZ.TabIndex = 41;
            this.lblFBRBZ.Text = "*";
            // 
            // lblZBRBZ
            // 
            this.lblZBRBZ.AutoSize = true;
            this.lblZBRBZ.BackColor = System.Drawing.Color.White;
            this.lblZBRBZ.Location = new System.Drawing.Point(672, 150);
            this.lblZBRBZ.Name = "lblZBRBZ";
            this.lblZBRBZ.Size = new System.Drawing.Size(11, 12);
            this.lblZBRBZ.TabIndex = 40;
            this.lblZBRBZ.Text = "*";
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(524, 383);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(11, 12);
            this.lblHJJE.TabIndex = 39;
            this.lblHJJE.Text = "*";
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(169, 381);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(11, 12);
            this.lblHJDX.TabIndex = 38;
            this.lblHJDX.Text = "*";
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.White;
            this.lblSKFHM.Location = new System.Drawing.Point(451, 213);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblSKFHM.TabIndex = 32;
            this.lblSKFHM.Text = "*";
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblSKFZJLX.Location = new System.Drawing.Point(451, 189);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblSKFZJLX.TabIndex = 31;
            this.lblSKFZJLX.Text = "*";
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.White;
            this.lblFKFHM.Location = new System.Drawing.Point(451, 158);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblFKFHM.TabIndex = 30;
            this.lblFKFHM.Text = "*";
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.White;
            this.lblFPFZJLX.Location = new System.Drawing.Point(451, 129);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblFPFZJLX.TabIndex = 29;
            this.lblFPFZJLX.Text = "*";
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(152, 206);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblSKFMC.TabIndex = 28;
            this.lblSKFMC.Text = "*";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(153, 150);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblFKFMC.TabIndex = 27;
            this.lblFKFMC.Text = "*";
            // 
            // lblfprq
            // 
            this.lblfprq.AutoSize = true;
            this.lblfprq.BackColor = System.Drawing.Color.White;
            this.lblfprq.Location = new System.Drawing.Point(118, 59);
            this.lblfprq.Name = "lblfprq";
            this.lblfprq.Size = new System.Drawing.Size(11, 12);
            this.lblfprq.TabIndex = 26;
            this.lblfprq.Text = "*";
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(619, 59);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(11, 12);
            this.lblFPHM.TabIndex = 9;
            this.lblFPHM.Text = "*";
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(619, 40);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(11, 12);
            this.lblFPDM.TabIndex = 8;
            this.lblFPDM.Text = "*";
            // 
            // lblSKM
            // 
            this.lblSKM.BackColor = System.Drawing.Color.White;
            this.lblSKM.Location = new System.Drawing.Point(378, 82);
            this.lblSKM.Name = "lblSKM";
            this.lblSKM.Size = new System.Drawing.Size(326, 35);
            this.lblSKM.TabIndex = 6;
            this.lblSKM.Text = "*";
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.White;
            this.lblJQHM.Location = new System.Drawing.Point(157, 107);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(11, 12);
            this.lblJQHM.TabIndex = 5;
            this.lblJQHM.Text = "*";
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(157, 93);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 4;
            this.lblJDHM.Text = "*";
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(157, 80);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(11, 12);
            this.lblJDDM.TabIndex = 3;
            this.lblJDDM.Text = "*";
            // 
            // FormJzyfp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 503);
            this.Controls.Add(this.panelJZYTYFP);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormJzyfp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "建筑业发票";
            this.Load += new System.EventHandler(this.FormJzyfp_Load);
            this.panelJZYTYFP.ResumeLayout(false);
            this.panelJZYTYFP.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblZBRBZ;
        private System.Windows.Forms.Label lblHJJE;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblSKFHM;
        private System.Windows.Forms.Label lblSKFZJLX;
        private System.Windows.Forms.Label lblFKFHM;
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblfprq;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblSKM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        /// <summary>
        /// Holds every label and the list view, and draws the background image from the form's
        /// resources.
        /// </summary>
        private System.Windows.Forms.Panel panelJZYTYFP;
        private System.Windows.Forms.Label lbldm;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblMC;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblFBRBZ;
    }
}
