namespace Mars.BusiForms
{
    partial class InvoiceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblFHR = new System.Windows.Forms.Label();
            this.lblLXDH = new System.Windows.Forms.Label();
            this.lblSKFDZ = new System.Windows.Forms.Label();
            this.lblNSRSBH = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblBXJEXX = new System.Windows.Forms.Label();
            this.lblBXFDX = new System.Windows.Forms.Label();
            this.lblZNJXX = new System.Windows.Forms.Label();
            this.lblDSCFSXX = new System.Windows.Forms.Label();
            this.lblPDH = new System.Windows.Forms.Label();
            this.lblBXDH = new System.Windows.Forms.Label();
            this.lblCBXZ = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::UserControlCxtj.Properties.Resources.bxzj;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(765, 506);
            this.panel1.TabIndex = 0;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.Location = new System.Drawing.Point(548, 443);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 41;
            // 
            // lblFHR
            // 
            this.lblFHR.AutoSize = true;
            this.lblFHR.Location = new System.Drawing.Point(342, 442);
            this.lblFHR.Name = "lblFHR";
            this.lblFHR.Size = new System.Drawing.Size(0, 12);
            this.lblFHR.TabIndex = 40;
            // 
            // lblLXDH
            // 
            this.lblLXDH.AutoSize = true;
            this.lblLXDH.Location = new System.Drawing.Point(430, 410);
            this.lblLXDH.Name = "lblLXDH";
            this.lblLXDH.Size = new System.Drawing.Size(0, 12);
            this.lblLXDH.TabIndex = 39;
            // 
            // lblSKFDZ
            // 
            this.lblSKFDZ.AutoSize = true;
            this.lblSKFDZ.Location = new System.Drawing.Point(103, 411);
            this.lblSKFDZ.Name = "lblSKFDZ";
            this.lblSKFDZ.Size = new System.Drawing.Size(0, 12);
            this.lblSKFDZ.TabIndex = 38;
            // 
            // lblNSRSBH
            // 
            this.lblNSRSBH.AutoSize = true;
            this.lblNSRSBH.BackColor = System.Drawing.Color.White;
            this.lblNSRSBH.Location = new System.Drawing.Point(477, 368);
            this.lblNSRSBH.Name = "lblNSRSBH";
            this.lblNSRSBH.Size = new System.Drawing.Size(0, 12);
            this.lblNSRSBH.TabIndex = 37;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.Location = new System.Drawing.Point(146, 374);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 36;
            // 
            // lblBZ
            // 
            this.lblBZ.AutoSize = true;
            this.lblBZ.Location = new System.Drawing.Point(103, 314);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(0, 12);
            this.lblBZ.TabIndex = 35;
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(511, 272);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(0, 12);
            this.lblHJXX.TabIndex = 34;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.Location = new System.Drawing.Point(147, 277);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 33;
            // 
            // lblBXJEXX
            // 
            this.lblBXJEXX.AutoSize = true;
            this.lblBXJEXX.BackColor = System.Drawing.Color.White;
            this.lblBXJEXX.Location = new System.Drawing.Point(509, 236);
            this.lblBXJEXX.Name = "lblBXJEXX";
            this.lblBXJEXX.Size = new System.Drawing.Size(0, 12);
            this.lblBXJEXX.TabIndex = 32;
            // 
            // lblBXFDX
            // 
            this.lblBXFDX.AutoSize = true;
            this.lblBXFDX.Location = new System.Drawing.Point(171, 240);
            this.lblBXFDX.Name = "lblBXFDX";
            this.lblBXFDX.Size = new System.Drawing.Size(0, 12);
            this.lblBXFDX.TabIndex = 31;
            // 
            // lblZNJXX
            // 
            this.lblZNJXX.AutoSize = true;
            this.lblZNJXX.BackColor = System.Drawing.Color.White;
            this.lblZNJXX.Location = new System.Drawing.Point(440, 201);
            this.lblZNJXX.Name = "lblZNJXX";
            this.lblZNJXX.Size = new System.Drawing.Size(0, 12);
            this.lblZNJXX.TabIndex = 30;
            // 
            // lblDSCFSXX
            // 
            this.lblDSCFSXX.AutoSize = true;
            this.lblDSCFSXX.Location = new System.Drawing.Point(458, 171);
            this.lblDSCFSXX.Name = "lblDSCFSXX";
            this.lblDSCFSXX.Size = new System.Drawing.Size(0, 12);
            this.lblDSCFSXX.TabIndex = 29;
            // 
            // lblPDH
            // 
            this.lblPDH.AutoSize = true;
            this.lblPDH.Location = new System.Drawing.Point(135, 209);
            this.lblPDH.Name = "lblPDH";
            this.lblPDH.Size = new System.Drawing.Size(0, 12);
            this.lblPDH.TabIndex = 28;
            // 
            // lblBXDH
            // 
            this.lblBXDH.AutoSize = true;
            this.lblBXDH.Location = new System.Drawing.Point(133, 175);
            this.lblBXDH.Name = "lblBXDH";
            this.lblBXDH.Size = new System.Drawing.Size(0, 12);
            this.lblBXDH.TabIndex = 27;
            // 
            // lblCBXZ
            // 
            this.lblCBXZ.AutoSize = true;
            this.lblCBXZ.Location = new System.Drawing.Point(185, 139);
            this.lblCBXZ.Name = "lblCBXZ";
            this.lblCBXZ.Size = new System.Drawing.Size(0, 12);
            this.lblCBXZ.TabIndex = 26;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.Location = new System.Drawing.Point(131, 106);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 25;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.Location = new System.Drawing.Point(546, 64);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 24;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.Location = new System.Drawing.Point(544, 43);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 23;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.Location = new System.Drawing.Point(269, 78);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(0, 12);
            this.lblHY.TabIndex = 22;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.Location = new System.Drawing.Point(103, 78);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 21;
            // 
            // InvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 506);
            this.Controls.Add(this.lblKPR);
            this.Controls.Add(this.lblFHR);
            this.Controls.Add(this.lblLXDH);
            this.Controls.Add(this.lblSKFDZ);
            this.Controls.Add(this.lblNSRSBH);
            this.Controls.Add(this.lblSKFMC);
            this.Controls.Add(this.lblBZ);
            this.Controls.Add(this.lblHJXX);
            this.Controls.Add(this.lblHJDX);
            this.Controls.Add(this.lblBXJEXX);
            this.Controls.Add(this.lblBXFDX);
            this.Controls.Add(this.lblZNJXX);
            this.Controls.Add(this.lblDSCFSXX);
            this.Controls.Add(this.lblPDH);
            this.Controls.Add(this.lblBXDH);
            this.Controls.Add(this.lblCBXZ);
            this.Controls.Add(this.lblFKFMC);
            this.Controls.Add(this.lblFPHM);
            this.Controls.Add(this.lblFPDM);
            this.Controls.Add(this.lblHY);
            this.Controls.Add(this.lblKPRQ);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoiceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保险中介服务业发票";
            this.Load += new System.EventHandler(this.InvoiceForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblFHR;
        private System.Windows.Forms.Label lblLXDH;
        private System.Windows.Forms.Label lblSKFDZ;
        private System.Windows.Forms.Label lblNSRSBH;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblBXJEXX;
        private System.Windows.Forms.Label lblBXFDX;
        private System.Windows.Forms.Label lblZNJXX;
        private System.Windows.Forms.Label lblDSCFSXX;
        private System.Windows.Forms.Label lblPDH;
        private System.Windows.Forms.Label lblBXDH;
        private System.Windows.Forms.Label lblCBXZ;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblKPRQ;
    }
}
