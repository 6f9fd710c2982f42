namespace Mars.BusiForms
{
    partial class UserControlZfJP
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panelTMiddle = new System.Windows.Forms.Panel();
            btn_CXFP = new System.Windows.Forms.Button();
            txtZFFPZH = new System.Windows.Forms.TextBox();
            lblSave = new System.Windows.Forms.Label();
            lblfpzh = new System.Windows.Forms.Label();
            picSave = new System.Windows.Forms.PictureBox();
            cboZFFPHM = new System.Windows.Forms.ComboBox();
            cboZFFPDM = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            chbZFLX = new System.Windows.Forms.CheckBox();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            panelMain = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            panelZFjp = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            lblFKDWSBH = new System.Windows.Forms.Label();
            lblzfczsm = new DevComponents.DotNetBar.LabelX();
            lblHJDX = new System.Windows.Forms.Label();
            lblHJXX = new System.Windows.Forms.Label();
            lblFKFMC = new System.Windows.Forms.Label();
            lblKPR = new System.Windows.Forms.Label();
            lblKPRQ = new System.Windows.Forms.Label();
            lblNSRBM = new System.Windows.Forms.Label();
            lblSKFMC = new System.Windows.Forms.Label();
            lblHY = new System.Windows.Forms.Label();
            lblJQBM = new System.Windows.Forms.Label();
            lblJDM = new System.Windows.Forms.Label();
            lblFPHM = new System.Windows.Forms.Label();
            lblFPDM = new System.Windows.Forms.Label();
            lsvPM = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picSave).BeginInit();
            panelMain.SuspendLayout();
            panelZFjp.SuspendLayout();
            SuspendLayout();
            // 
            // panelTMiddle
            // 
            panelTMiddle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelTMiddle.Controls.Add(btn_CXFP);
            panelTMiddle.Controls.Add(txtZFFPZH);
            panelTMiddle.Controls.Add(lblSave);
            panelTMiddle.Controls.Add(lblfpzh);
            panelTMiddle.Controls.Add(picSave);
            panelTMiddle.Controls.Add(cboZFFPHM);
            panelTMiddle.Controls.Add(cboZFFPDM);
            panelTMiddle.Controls.Add(label1);
            panelTMiddle.Controls.Add(label2);
            panelTMiddle.Controls.Add(chbZFLX);
            panelTMiddle.Location = new System.Drawing.Point(1, 4);
            panelTMiddle.Name = "panelTMiddle";
            panelTMiddle.Size = new System.Drawing.Size(869, 36);
            panelTMiddle.TabIndex = 24;
            // 
            // btn_CXFP
            // 
            btn_CXFP.Location = new System.Drawing.Point(692, 4);
            btn_CXFP.Name = "btn_CXFP";
            btn_CXFP.Size = new System.Drawing.Size(75, 23);
            btn_CXFP.TabIndex = 188;
            btn_CXFP.Text = "查询发票";
            btn_CXFP.UseVisualStyleBackColor = true;
            // 
            // txtZFFPZH
            // 
            txtZFFPZH.Location = new System.Drawing.Point(580, 5);
            txtZFFPZH.MaxLength = 8;
            txtZFFPZH.Name = "txtZFFPZH";
            txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            txtZFFPZH.TabIndex = 62;
            // 
            // lblSave
            // 
            lblSave.AutoSize = true;
            lblSave.BackColor = System.Drawing.Color.Transparent;
            lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSave.ForeColor = System.Drawing.Color.Black;
            lblSave.Location = new System.Drawing.Point(30, 9);
            lblSave.Name = "lblSave";
            lblSave.Size = new System.Drawing.Size(41, 12);
            lblSave.TabIndex = 187;
            lblSave.Text = "[作废]";
            // 
            // lblfpzh
            // 
            lblfpzh.AutoSize = true;
            lblfpzh.BackColor = System.Drawing.Color.Transparent;
            lblfpzh.Location = new System.Drawing.Point(520, 9);
            lblfpzh.Name = "lblfpzh";
            lblfpzh.Size = new System.Drawing.Size(53, 12);
            lblfpzh.TabIndex = 61;
            lblfpzh.Text = "发票止号";
            // 
            // picSave
            // 
            picSave.BackColor = System.Drawing.Color.Transparent;
            picSave.BackgroundImage = global::UserControlZfJP.Properties.Resources.bc;
            picSave.Location = new System.Drawing.Point(6, 0);
            picSave.Name = "picSave";
            picSave.Size = new System.Drawing.Size(27, 28);
            picSave.TabIndex = 186;
            picSave.TabStop = false;
            // 
            // cboZFFPHM
            // 
            cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboZFFPHM.FormattingEnabled = true;
            cboZFFPHM.Location = new System.Drawing.Point(417, 5);
            cboZFFPHM.MaxLength = 8;
            cboZFFPHM.Name = "cboZFFPHM";
            cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            cboZFFPHM.TabIndex = 60;
            // 
            // cboZFFPDM
            // 
            cboZFFPDM.AllowDrop = true;
            cboZFFPDM.BackColor = System.Drawing.Color.White;
            cboZFFPDM.FormattingEnabled = true;
            cboZFFPDM.Location = new System.Drawing.Point(230, 5);
            cboZFFPDM.MaxLength = 12;
            cboZFFPDM.Name = "cboZFFPDM";
            cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            cboZFFPDM.TabIndex = 59;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(357, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 58;
            label1.Text = "发票号码";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(171, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 57;
            label2.Text = "发票代码";
            // 
            // chbZFLX
            // 
            chbZFLX.AutoSize = true;
            chbZFLX.BackColor = System.Drawing.Color.Transparent;
            chbZFLX.Location = new System.Drawing.Point(84, 8);
            chbZFLX.Name = "chbZFLX";
            chbZFLX.Size = new System.Drawing.Size(72, 16);
            chbZFLX.TabIndex = 56;
            chbZFLX.Text = "空白发票";
            chbZFLX.UseVisualStyleBackColor = false;
            // 
            // panelMain
            // 
            panelMain.AutoScroll = true;
            panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            panelMain.Controls.Add(label3);
            panelMain.Controls.Add(panelZFjp);
            panelMain.Controls.Add(panelTMiddle);
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(901, 623);
            panelMain.TabIndex = 32;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label3.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            label3.Location = new System.Drawing.Point(0, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(965, 1);
            label3.TabIndex = 1066;
            label3.Text = "label3";
            // 
            // panelZFjp
            // 
            panelZFjp.BackgroundImage = global::UserControlZfJP.Properties.Resources.卷票;
            panelZFjp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            panelZFjp.Controls.Add(label4);
            panelZFjp.Controls.Add(lblFKDWSBH);
            panelZFjp.Controls.Add(lblzfczsm);
            panelZFjp.Controls.Add(lblHJDX);
            panelZFjp.Controls.Add(lblHJXX);
            panelZFjp.Controls.Add(lblFKFMC);
            panelZFjp.Controls.Add(lblKPR);
            panelZFjp.Controls.Add(lblKPRQ);
            panelZFjp.Controls.Add(lblNSRBM);
            panelZFjp.Controls.Add(lblSKFMC);
            panelZFjp.Controls.Add(lblHY);
            panelZFjp.Controls.Add(lblJQBM);
            panelZFjp.Controls.Add(lblJDM);
            panelZFjp.Controls.Add(lblFPHM);
            panelZFjp.Controls.Add(lblFPDM);
            panelZFjp.Controls.Add(lsvPM);
            panelZFjp.Location = new System.Drawing.Point(3, 50);
            panelZFjp.Name = "panelZFjp";
            panelZFjp.Size = new System.Drawing.Size(439, 491);
            panelZFjp.TabIndex = 35;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(265, 352);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(77, 12);
            label4.TabIndex = 14;
            label4.Text = "付款方识别号";
            // 
            // lblFKDWSBH
            // 
            lblFKDWSBH.AutoSize = true;
            lblFKDWSBH.BackColor = System.Drawing.Color.Transparent;
            lblFKDWSBH.Location = new System.Drawing.Point(265, 375);
            lblFKDWSBH.Name = "lblFKDWSBH";
            lblFKDWSBH.Size = new System.Drawing.Size(0, 12);
            lblFKDWSBH.TabIndex = 15;
            // 
            // lblzfczsm
            // 
            lblzfczsm.BackColor = System.Drawing.Color.White;
            lblzfczsm.ForeColor = System.Drawing.Color.Black;
            lblzfczsm.Location = new System.Drawing.Point(267, 47);
            lblzfczsm.Name = "lblzfczsm";
            lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            lblzfczsm.Size = new System.Drawing.Size(169, 419);
            lblzfczsm.TabIndex = 13;
            lblzfczsm.Text = "*";
            lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            lblzfczsm.WordWrap = true;
            // 
            // lblHJDX
            // 
            lblHJDX.AutoSize = true;
            lblHJDX.BackColor = System.Drawing.Color.White;
            lblHJDX.Location = new System.Drawing.Point(76, 452);
            lblHJDX.Name = "lblHJDX";
            lblHJDX.Size = new System.Drawing.Size(0, 12);
            lblHJDX.TabIndex = 12;
            // 
            // lblHJXX
            // 
            lblHJXX.AutoSize = true;
            lblHJXX.BackColor = System.Drawing.Color.White;
            lblHJXX.Location = new System.Drawing.Point(74, 436);
            lblHJXX.Name = "lblHJXX";
            lblHJXX.Size = new System.Drawing.Size(0, 12);
            lblHJXX.TabIndex = 11;
            // 
            // lblFKFMC
            // 
            lblFKFMC.AutoSize = true;
            lblFKFMC.BackColor = System.Drawing.Color.White;
            lblFKFMC.Location = new System.Drawing.Point(112, 229);
            lblFKFMC.Name = "lblFKFMC";
            lblFKFMC.Size = new System.Drawing.Size(0, 12);
            lblFKFMC.TabIndex = 10;
            // 
            // lblKPR
            // 
            lblKPR.AutoSize = true;
            lblKPR.BackColor = System.Drawing.Color.White;
            lblKPR.Location = new System.Drawing.Point(201, 212);
            lblKPR.Name = "lblKPR";
            lblKPR.Size = new System.Drawing.Size(0, 12);
            lblKPR.TabIndex = 9;
            // 
            // lblKPRQ
            // 
            lblKPRQ.AutoSize = true;
            lblKPRQ.BackColor = System.Drawing.Color.White;
            lblKPRQ.Location = new System.Drawing.Point(85, 212);
            lblKPRQ.Name = "lblKPRQ";
            lblKPRQ.Size = new System.Drawing.Size(0, 12);
            lblKPRQ.TabIndex = 8;
            // 
            // lblNSRBM
            // 
            lblNSRBM.AutoSize = true;
            lblNSRBM.BackColor = System.Drawing.Color.White;
            lblNSRBM.Location = new System.Drawing.Point(99, 192);
            lblNSRBM.Name = "lblNSRBM";
            lblNSRBM.Size = new System.Drawing.Size(0, 12);
            lblNSRBM.TabIndex = 7;
            // 
            // lblSKFMC
            // 
            lblSKFMC.AutoSize = true;
            lblSKFMC.BackColor = System.Drawing.Color.White;
            lblSKFMC.Location = new System.Drawing.Point(71, 156);
            lblSKFMC.Name = "lblSKFMC";
            lblSKFMC.Size = new System.Drawing.Size(0, 12);
            lblSKFMC.TabIndex = 6;
            // 
            // lblHY
            // 
            lblHY.AutoSize = true;
            lblHY.BackColor = System.Drawing.Color.White;
            lblHY.Location = new System.Drawing.Point(71, 140);
            lblHY.Name = "lblHY";
            lblHY.Size = new System.Drawing.Size(0, 12);
            lblHY.TabIndex = 5;
            // 
            // lblJQBM
            // 
            lblJQBM.AutoSize = true;
            lblJQBM.BackColor = System.Drawing.Color.White;
            lblJQBM.Location = new System.Drawing.Point(71, 122);
            lblJQBM.Name = "lblJQBM";
            lblJQBM.Size = new System.Drawing.Size(0, 12);
            lblJQBM.TabIndex = 4;
            // 
            // lblJDM
            // 
            lblJDM.AutoSize = true;
            lblJDM.BackColor = System.Drawing.Color.White;
            lblJDM.Location = new System.Drawing.Point(71, 104);
            lblJDM.Name = "lblJDM";
            lblJDM.Size = new System.Drawing.Size(0, 12);
            lblJDM.TabIndex = 3;
            // 
            // lblFPHM
            // 
            lblFPHM.AutoSize = true;
            lblFPHM.BackColor = System.Drawing.Color.White;
            lblFPHM.Location = new System.Drawing.Point(71, 92);
            lblFPHM.Name = "lblFPHM";
            lblFPHM.Size = new System.Drawing.Size(0, 12);
            lblFPHM.TabIndex = 2;
            // 
            // lblFPDM
            // 
            lblFPDM.AutoSize = true;
            lblFPDM.BackColor = System.Drawing.Color.White;
            lblFPDM.Location = new System.Drawing.Point(71, 72);
            lblFPDM.Name = "lblFPDM";
            lblFPDM.Size = new System.Drawing.Size(0, 12);
            lblFPDM.TabIndex = 1;
            // 
            // lsvPM
            // 
            lsvPM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lsvPM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4 });
            lsvPM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lsvPM.Location = new System.Drawing.Point(25, 284);
            lsvPM.Name = "lsvPM";
            lsvPM.Size = new System.Drawing.Size(222, 135);
            lsvPM.TabIndex = 0;
            lsvPM.UseCompatibleStateImageBehavior = false;
            lsvPM.View = System.Windows.Forms.View.Details;
            lsvPM.Visible = false;
            // 
            // columnHeader1
            // 
            columnHeader1.Width = 64;
            // 
            // columnHeader2
            // 
            columnHeader2.Width = 44;
            // 
            // columnHeader3
            // 
            columnHeader3.Width = 46;
            // 
            // columnHeader4
            // 
            columnHeader4.Width = 61;
            // 
            // UserControlZfJP
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(panelMain);
            Name = "UserControlZfJP";
            Size = new System.Drawing.Size(901, 623);
            Load += new System.EventHandler(UserControlZfJP_Load);
            panelTMiddle.ResumeLayout(false);
            panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picSave).EndInit();
            panelMain.ResumeLayout(false);
            panelZFjp.ResumeLayout(false);
            panelZFjp.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TextBox txtZFFPZH;
        private System.Windows.Forms.Label lblfpzh;
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chbZFLX;
        private System.Windows.Forms.Panel panelZFjp;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Label lblNSRBM;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblJQBM;
        private System.Windows.Forms.Label lblJDM;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.ListView lsvPM;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFKDWSBH;
        private System.Windows.Forms.Button btn_CXFP;
    }
}
