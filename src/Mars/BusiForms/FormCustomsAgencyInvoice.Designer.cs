namespace Mars.BusiForms
{
    partial class FormCustomsAgencyInvoice
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKHYHZH = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.lblSKR = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblFHR = new System.Windows.Forms.Label();
            this.lblKHYH = new System.Windows.Forms.Label();
            this.lblSKFDZ = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lblSKFSBM = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblDDFXJ = new System.Windows.Forms.Label();
            this.lblTGFXJ = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblLXDH = new System.Windows.Forms.Label();
            this.lblLXR = new System.Windows.Forms.Label();
            this.lblNSRBM = new System.Windows.Forms.Label();
            this.lblFKFWTSH = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::UserControlCxtj.Properties.Resources.bx;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.lblKHYHZH);
            this.panel1.Controls.Add(this.lblHY);
            this.panel1.Controls.Add(this.lblKPRQ);
            this.panel1.Controls.Add(this.lblSKR);
            this.panel1.Controls.Add(this.lblKPR);
            this.panel1.Controls.Add(this.lblFHR);
            this.panel1.Controls.Add(this.lblKHYH);
            this.panel1.Controls.Add(this.lblSKFDZ);
            this.panel1.Controls.Add(this.txtBZ);
            this.panel1.Controls.Add(this.lblSKFSBM);
            this.panel1.Controls.Add(this.lblSKFMC);
            this.panel1.Controls.Add(this.lblHJXX);
            this.panel1.Controls.Add(this.lblHJDX);
            this.panel1.Controls.Add(this.lblDDFXJ);
            this.panel1.Controls.Add(this.lblTGFXJ);
            this.panel1.Controls.Add(this.listView2);
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Controls.Add(this.lblLXDH);
            this.panel1.Controls.Add(this.lblLXR);
            this.panel1.Controls.Add(this.lblNSRBM);
            this.panel1.Controls.Add(this.lblFKFWTSH);
            this.panel1.Controls.Add(this.lblFKFMC);
            this.panel1.Controls.Add(this.lblJDHM);
            this.panel1.Controls.Add(this.lblJDDM);
            this.panel1.Controls.Add(this.lblFPHM);
            this.panel1.Controls.Add(this.lblFPDM);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(765, 506);
            this.panel1.TabIndex = 0;
            // 
            // lblKHYHZH
            // 
            this.lblKHYHZH.AutoSize = true;
            this.lblKHYHZH.BackColor = System.Drawing.Color.White;
            this.lblKHYHZH.Location = new System.Drawing.Point(374, 441);
            this.lblKHYHZH.Name = "lblKHYHZH";
            this.lblKHYHZH.Size = new System.Drawing.Size(0, 12);
            this.lblKHYHZH.TabIndex = 51;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.BackColor = System.Drawing.Color.White;
            this.lblHY.Location = new System.Drawing.Point(312, 79);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(0, 12);
            this.lblHY.TabIndex = 50;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.White;
            this.lblKPRQ.Location = new System.Drawing.Point(150, 79);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 49;
            // 
            // lblSKR
            // 
            this.lblSKR.AutoSize = true;
            this.lblSKR.BackColor = System.Drawing.Color.White;
            this.lblSKR.Location = new System.Drawing.Point(605, 464);
            this.lblSKR.Name = "lblSKR";
            this.lblSKR.Size = new System.Drawing.Size(0, 12);
            this.lblSKR.TabIndex = 48;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(443, 463);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 47;
            // 
            // lblFHR
            // 
            this.lblFHR.AutoSize = true;
            this.lblFHR.BackColor = System.Drawing.Color.White;
            this.lblFHR.Location = new System.Drawing.Point(303, 463);
            this.lblFHR.Name = "lblFHR";
            this.lblFHR.Size = new System.Drawing.Size(0, 12);
            this.lblFHR.TabIndex = 46;
            // 
            // lblKHYH
            // 
            this.lblKHYH.AutoSize = true;
            this.lblKHYH.BackColor = System.Drawing.Color.White;
            this.lblKHYH.Location = new System.Drawing.Point(226, 442);
            this.lblKHYH.Name = "lblKHYH";
            this.lblKHYH.Size = new System.Drawing.Size(0, 12);
            this.lblKHYH.TabIndex = 45;
            // 
            // lblSKFDZ
            // 
            this.lblSKFDZ.AutoSize = true;
            this.lblSKFDZ.BackColor = System.Drawing.Color.White;
            this.lblSKFDZ.Location = new System.Drawing.Point(207, 424);
            this.lblSKFDZ.Name = "lblSKFDZ";
            this.lblSKFDZ.Size = new System.Drawing.Size(0, 12);
            this.lblSKFDZ.TabIndex = 44;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(426, 398);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(243, 55);
            this.txtBZ.TabIndex = 43;
            this.txtBZ.Visible = false;
            // 
            // lblSKFSBM
            // 
            this.lblSKFSBM.AutoSize = true;
            this.lblSKFSBM.BackColor = System.Drawing.Color.White;
            this.lblSKFSBM.Location = new System.Drawing.Point(216, 404);
            this.lblSKFSBM.Name = "lblSKFSBM";
            this.lblSKFSBM.Size = new System.Drawing.Size(0, 12);
            this.lblSKFSBM.TabIndex = 42;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(172, 383);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 41;
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(442, 364);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(0, 12);
            this.lblHJXX.TabIndex = 40;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(169, 363);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 39;
            // 
            // lblDDFXJ
            // 
            this.lblDDFXJ.AutoSize = true;
            this.lblDDFXJ.BackColor = System.Drawing.Color.White;
            this.lblDDFXJ.Location = new System.Drawing.Point(460, 343);
            this.lblDDFXJ.Name = "lblDDFXJ";
            this.lblDDFXJ.Size = new System.Drawing.Size(0, 12);
            this.lblDDFXJ.TabIndex = 38;
            // 
            // lblTGFXJ
            // 
            this.lblTGFXJ.AutoSize = true;
            this.lblTGFXJ.BackColor = System.Drawing.Color.White;
            this.lblTGFXJ.Location = new System.Drawing.Point(171, 344);
            this.lblTGFXJ.Name = "lblTGFXJ";
            this.lblTGFXJ.Size = new System.Drawing.Size(0, 12);
            this.lblTGFXJ.TabIndex = 37;
            // 
            // listView2
            // 
            this.listView2.BackColor = System.Drawing.Color.White;
            this.listView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView2.Location = new System.Drawing.Point(391, 209);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(260, 126);
            this.listView2.TabIndex = 36;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.Visible = false;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 188;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 66;
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.White;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(94, 210);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(264, 128);
            this.listView1.TabIndex = 35;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 175;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 83;
            // 
            // lblLXDH
            // 
            this.lblLXDH.AutoSize = true;
            this.lblLXDH.BackColor = System.Drawing.Color.White;
            this.lblLXDH.Location = new System.Drawing.Point(473, 151);
            this.lblLXDH.Name = "lblLXDH";
            this.lblLXDH.Size = new System.Drawing.Size(0, 12);
            this.lblLXDH.TabIndex = 34;
            // 
            // lblLXR
            // 
            this.lblLXR.AutoSize = true;
            this.lblLXR.BackColor = System.Drawing.Color.White;
            this.lblLXR.Location = new System.Drawing.Point(471, 133);
            this.lblLXR.Name = "lblLXR";
            this.lblLXR.Size = new System.Drawing.Size(0, 12);
            this.lblLXR.TabIndex = 33;
            // 
            // lblNSRBM
            // 
            this.lblNSRBM.AutoSize = true;
            this.lblNSRBM.BackColor = System.Drawing.Color.White;
            this.lblNSRBM.Location = new System.Drawing.Point(469, 112);
            this.lblNSRBM.Name = "lblNSRBM";
            this.lblNSRBM.Size = new System.Drawing.Size(0, 12);
            this.lblNSRBM.TabIndex = 32;
            // 
            // lblFKFWTSH
            // 
            this.lblFKFWTSH.AutoSize = true;
            this.lblFKFWTSH.BackColor = System.Drawing.Color.White;
            this.lblFKFWTSH.Location = new System.Drawing.Point(191, 177);
            this.lblFKFWTSH.Name = "lblFKFWTSH";
            this.lblFKFWTSH.Size = new System.Drawing.Size(0, 12);
            this.lblFKFWTSH.TabIndex = 31;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(165, 156);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 30;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(148, 134);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 29;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(145, 115);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 28;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(591, 65);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 27;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(589, 45);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 26;
            // 
            // FormCustomsAgencyInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 506);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBxyfp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报关代理业发票";
            this.Load += new System.EventHandler(this.FormCustomsAgencyInvoice_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblKHYHZH;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Label lblSKR;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblFHR;
        private System.Windows.Forms.Label lblKHYH;
        private System.Windows.Forms.Label lblSKFDZ;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label lblSKFSBM;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblDDFXJ;
        private System.Windows.Forms.Label lblTGFXJ;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label lblLXDH;
        private System.Windows.Forms.Label lblLXR;
        private System.Windows.Forms.Label lblNSRBM;
        private System.Windows.Forms.Label lblFKFWTSH;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
    }
}
