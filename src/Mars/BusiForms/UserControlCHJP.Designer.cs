namespace Mars.BusiForms
{
    partial class UserControlCHJP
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelChjp = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFKDWSBH = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.lblNSRBM = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblJQBM = new System.Windows.Forms.Label();
            this.lblJDM = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lsvPM = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblxtwpch = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblDTop = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelChjp.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.panelChjp);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 34;
            // 
            // panelChjp
            // 
            this.panelChjp.BackgroundImage = global::UserControlChJP.Properties.Resources.卷票;
            this.panelChjp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelChjp.Controls.Add(this.label2);
            this.panelChjp.Controls.Add(this.lblFKDWSBH);
            this.panelChjp.Controls.Add(this.lblzfczsm);
            this.panelChjp.Controls.Add(this.lblHJDX);
            this.panelChjp.Controls.Add(this.lblHJXX);
            this.panelChjp.Controls.Add(this.lblFKFMC);
            this.panelChjp.Controls.Add(this.lblKPR);
            this.panelChjp.Controls.Add(this.lblKPRQ);
            this.panelChjp.Controls.Add(this.lblNSRBM);
            this.panelChjp.Controls.Add(this.lblSKFMC);
            this.panelChjp.Controls.Add(this.lblHY);
            this.panelChjp.Controls.Add(this.lblJQBM);
            this.panelChjp.Controls.Add(this.lblJDM);
            this.panelChjp.Controls.Add(this.lblFPHM);
            this.panelChjp.Controls.Add(this.lblFPDM);
            this.panelChjp.Controls.Add(this.lsvPM);
            this.panelChjp.Location = new System.Drawing.Point(3, 55);
            this.panelChjp.Name = "panelChjp";
            this.panelChjp.Size = new System.Drawing.Size(439, 491);
            this.panelChjp.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(262, 358);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1016;
            this.label2.Text = "付款方识别号";
            // 
            // lblFKDWSBH
            // 
            this.lblFKDWSBH.AutoSize = true;
            this.lblFKDWSBH.BackColor = System.Drawing.Color.Transparent;
            this.lblFKDWSBH.Location = new System.Drawing.Point(262, 383);
            this.lblFKDWSBH.Name = "lblFKDWSBH";
            this.lblFKDWSBH.Size = new System.Drawing.Size(0, 12);
            this.lblFKDWSBH.TabIndex = 1017;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.Location = new System.Drawing.Point(79, 452);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 12;
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.Location = new System.Drawing.Point(77, 436);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(0, 12);
            this.lblHJXX.TabIndex = 11;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.Transparent;
            this.lblFKFMC.Location = new System.Drawing.Point(117, 227);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 10;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.Transparent;
            this.lblKPR.Location = new System.Drawing.Point(254, 210);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 9;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.Location = new System.Drawing.Point(82, 210);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 8;
            // 
            // lblNSRBM
            // 
            this.lblNSRBM.AutoSize = true;
            this.lblNSRBM.BackColor = System.Drawing.Color.Transparent;
            this.lblNSRBM.Location = new System.Drawing.Point(92, 192);
            this.lblNSRBM.Name = "lblNSRBM";
            this.lblNSRBM.Size = new System.Drawing.Size(0, 12);
            this.lblNSRBM.TabIndex = 7;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.Location = new System.Drawing.Point(73, 155);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 6;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.Location = new System.Drawing.Point(73, 139);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(0, 12);
            this.lblHY.TabIndex = 5;
            // 
            // lblJQBM
            // 
            this.lblJQBM.AutoSize = true;
            this.lblJQBM.Location = new System.Drawing.Point(73, 121);
            this.lblJQBM.Name = "lblJQBM";
            this.lblJQBM.Size = new System.Drawing.Size(0, 12);
            this.lblJQBM.TabIndex = 4;
            // 
            // lblJDM
            // 
            this.lblJDM.AutoSize = true;
            this.lblJDM.Location = new System.Drawing.Point(73, 105);
            this.lblJDM.Name = "lblJDM";
            this.lblJDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDM.TabIndex = 3;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.Location = new System.Drawing.Point(71, 87);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 2;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.Transparent;
            this.lblFPDM.Location = new System.Drawing.Point(71, 67);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 1;
            // 
            // lsvPM
            // 
            this.lsvPM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lsvPM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPM.Location = new System.Drawing.Point(24, 285);
            this.lsvPM.Name = "lsvPM";
            this.lsvPM.Size = new System.Drawing.Size(218, 135);
            this.lsvPM.TabIndex = 0;
            this.lsvPM.UseCompatibleStateImageBehavior = false;
            this.lsvPM.View = System.Windows.Forms.View.Details;
            this.lsvPM.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 66;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 43;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 44;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 58;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label5);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label6);
            this.panelTMiddle.Controls.Add(this.lblxtwpch);
            this.panelTMiddle.Controls.Add(this.pictureBox2);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 6);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 38);
            this.panelTMiddle.TabIndex = 24;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(491, 4);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 133;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.txthm.Location = new System.Drawing.Point(653, 3);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 132;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(596, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 131;
            this.label4.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(431, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 130;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(321, 5);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 129;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(249, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 128;
            this.label5.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(138, 5);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 127;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(66, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 126;
            this.label6.Text = "原发票代码";
            // 
            // lblxtwpch
            // 
            this.lblxtwpch.AutoSize = true;
            this.lblxtwpch.BackColor = System.Drawing.Color.Transparent;
            this.lblxtwpch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxtwpch.ForeColor = System.Drawing.Color.Black;
            this.lblxtwpch.Location = new System.Drawing.Point(92, 10);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 195;
            this.lblxtwpch.Text = "冲红系统外票";
            this.lblxtwpch.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlChJP.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(70, -1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 196;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(24, 9);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 194;
            this.lblSave.Text = "[冲红]";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChJP.Properties.Resources.bc;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Location = new System.Drawing.Point(1, -1);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 193;
            this.picSave.TabStop = false;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(264, 47);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1015;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            this.lblDTop.Location = new System.Drawing.Point(2, 47);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(904, 1);
            this.lblDTop.TabIndex = 1088;
            this.lblDTop.Text = "label2";
            // 
            // UserControlCHJP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlCHJP";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlCHJP_Load);
            this.panelMain.ResumeLayout(false);
            this.panelChjp.ResumeLayout(false);
            this.panelChjp.PerformLayout();
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelChjp;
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
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Panel panelTMiddle;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFKDWSBH;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
