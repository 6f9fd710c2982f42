using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    public partial class FormYlfp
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblJE3 = new System.Windows.Forms.Label();
            this.lblJE2 = new System.Windows.Forms.Label();
            this.lblJE1 = new System.Windows.Forms.Label();
            this.lblPM3 = new System.Windows.Forms.Label();
            this.lblPM2 = new System.Windows.Forms.Label();
            this.lblPM1 = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblNL = new System.Windows.Forms.Label();
            this.lblXB = new System.Windows.Forms.Label();
            this.lblXM = new System.Windows.Forms.Label();
            this.lblJDH = new System.Windows.Forms.Label();
            this.lblNSRBM = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::UserControlCxtj.Properties.Resources.ylfp;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.lblJE3);
            this.panel1.Controls.Add(this.lblJE2);
            this.panel1.Controls.Add(this.lblJE1);
            this.panel1.Controls.Add(this.lblPM3);
            this.panel1.Controls.Add(this.lblPM2);
            this.panel1.Controls.Add(this.lblPM1);
            this.panel1.Controls.Add(this.lblKPR);
            this.panel1.Controls.Add(this.lblKPRQ);
            this.panel1.Controls.Add(this.lblHJDX);
            this.panel1.Controls.Add(this.lblHJJE);
            this.panel1.Controls.Add(this.lblFPHM);
            this.panel1.Controls.Add(this.lblFPDM);
            this.panel1.Controls.Add(this.lblNL);
            this.panel1.Controls.Add(this.lblXB);
            this.panel1.Controls.Add(this.lblXM);
            this.panel1.Controls.Add(this.lblJDH);
            this.panel1.Controls.Add(this.lblNSRBM);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 513);
            this.panel1.TabIndex = 0;
            // 
            // lblJE3
            // 
            this.lblJE3.AutoSize = true;
            this.lblJE3.BackColor = System.Drawing.Color.White;
            this.lblJE3.Location = new System.Drawing.Point(382, 361);
            this.lblJE3.Name = "lblJE3";
            this.lblJE3.Size = new System.Drawing.Size(0, 12);
            this.lblJE3.TabIndex = 16;
            // 
            // lblJE2
            // 
            this.lblJE2.AutoSize = true;
            this.lblJE2.BackColor = System.Drawing.Color.White;
            this.lblJE2.Location = new System.Drawing.Point(380, 323);
            this.lblJE2.Name = "lblJE2";
            this.lblJE2.Size = new System.Drawing.Size(0, 12);
            this.lblJE2.TabIndex = 15;
            // 
            // lblJE1
            // 
            this.lblJE1.AutoSize = true;
            this.lblJE1.BackColor = System.Drawing.Color.White;
            this.lblJE1.Location = new System.Drawing.Point(380, 281);
            this.lblJE1.Name = "lblJE1";
            this.lblJE1.Size = new System.Drawing.Size(0, 12);
            this.lblJE1.TabIndex = 14;
            // 
            // lblPM3
            // 
            this.lblPM3.AutoSize = true;
            this.lblPM3.Location = new System.Drawing.Point(236, 361);
            this.lblPM3.Name = "lblPM3";
            this.lblPM3.Size = new System.Drawing.Size(0, 12);
            this.lblPM3.TabIndex = 13;
            // 
            // lblPM2
            // 
            this.lblPM2.AutoSize = true;
            this.lblPM2.Location = new System.Drawing.Point(234, 323);
            this.lblPM2.Name = "lblPM2";
            this.lblPM2.Size = new System.Drawing.Size(0, 12);
            this.lblPM2.TabIndex = 12;
            // 
            // lblPM1
            // 
            this.lblPM1.AutoSize = true;
            this.lblPM1.Location = new System.Drawing.Point(232, 281);
            this.lblPM1.Name = "lblPM1";
            this.lblPM1.Size = new System.Drawing.Size(0, 12);
            this.lblPM1.TabIndex = 11;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(431, 479);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 10;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.White;
            this.lblKPRQ.Location = new System.Drawing.Point(278, 479);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 9;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(299, 444);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 8;
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(378, 398);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(0, 12);
            this.lblHJJE.TabIndex = 7;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(443, 119);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 6;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(443, 95);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 5;
            // 
            // lblNL
            // 
            this.lblNL.AutoSize = true;
            this.lblNL.BackColor = System.Drawing.Color.White;
            this.lblNL.Location = new System.Drawing.Point(418, 217);
            this.lblNL.Name = "lblNL";
            this.lblNL.Size = new System.Drawing.Size(0, 12);
            this.lblNL.TabIndex = 4;
            // 
            // lblXB
            // 
            this.lblXB.AutoSize = true;
            this.lblXB.BackColor = System.Drawing.Color.White;
            this.lblXB.Location = new System.Drawing.Point(287, 217);
            this.lblXB.Name = "lblXB";
            this.lblXB.Size = new System.Drawing.Size(0, 12);
            this.lblXB.TabIndex = 3;
            // 
            // lblXM
            // 
            this.lblXM.AutoSize = true;
            this.lblXM.BackColor = System.Drawing.Color.White;
            this.lblXM.Location = new System.Drawing.Point(287, 192);
            this.lblXM.Name = "lblXM";
            this.lblXM.Size = new System.Drawing.Size(0, 12);
            this.lblXM.TabIndex = 2;
            // 
            // lblJDH
            // 
            this.lblJDH.AutoSize = true;
            this.lblJDH.BackColor = System.Drawing.Color.White;
            this.lblJDH.Location = new System.Drawing.Point(285, 167);
            this.lblJDH.Name = "lblJDH";
            this.lblJDH.Size = new System.Drawing.Size(0, 12);
            this.lblJDH.TabIndex = 1;
            // 
            // lblNSRBM
            // 
            this.lblNSRBM.AutoSize = true;
            this.lblNSRBM.BackColor = System.Drawing.Color.White;
            this.lblNSRBM.Location = new System.Drawing.Point(337, 142);
            this.lblNSRBM.Name = "lblNSRBM";
            this.lblNSRBM.Size = new System.Drawing.Size(0, 12);
            this.lblNSRBM.TabIndex = 0;
            // 
            // FormYlfp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 513);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormYlfp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医疗发票";
            this.Load += new System.EventHandler(this.FormYlfp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private Label lblNSRBM;
        private Label lblJE3;
        private Label lblJE2;
        private Label lblJE1;
        private Label lblPM3;
        private Label lblPM2;
        private Label lblPM1;
        private Label lblKPR;
        private Label lblKPRQ;
        private Label lblHJDX;
        private Label lblHJJE;
        private Label lblFPHM;
        private Label lblFPDM;
        private Label lblNL;
        private Label lblXB;
        private Label lblXM;
        private Label lblJDH;
    }
}
