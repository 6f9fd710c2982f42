namespace Mars.BusiForms
{
    partial class UserControlChBxyfp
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblxtwpch = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.panelYSYDLfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblSKFDH = new System.Windows.Forms.Label();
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
            this.lsvPM2 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lsvPM1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblLXR = new System.Windows.Forms.Label();
            this.lblNSRBM = new System.Windows.Forms.Label();
            this.lblFKFWTSH = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelYSYDLfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelYSYDLfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(-1, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(968, 2);
            this.label1.TabIndex = 1066;
            this.label1.Text = "label1";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackColor = System.Drawing.Color.Transparent;
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label13);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Controls.Add(this.pictureBox2);
            this.panelTMiddle.Controls.Add(this.lblxtwpch);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(481, 3);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 133;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.txthm.Location = new System.Drawing.Point(643, 3);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 132;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(586, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 131;
            this.label13.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(421, 8);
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
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(311, 4);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 129;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(241, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 128;
            this.label3.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(132, 5);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 127;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(64, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 126;
            this.label4.Text = "原发票代码";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::UserControlChBxyfp.Properties.Resources.bc;
            this.pictureBox2.Location = new System.Drawing.Point(64, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(27, 28);
            this.pictureBox2.TabIndex = 191;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // lblxtwpch
            // 
            this.lblxtwpch.AutoSize = true;
            this.lblxtwpch.BackColor = System.Drawing.Color.Transparent;
            this.lblxtwpch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxtwpch.ForeColor = System.Drawing.Color.Black;
            this.lblxtwpch.Location = new System.Drawing.Point(87, 10);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 190;
            this.lblxtwpch.Text = "冲红系统外票";
            this.lblxtwpch.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(23, 9);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "[冲红]";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Image = global::UserControlChBxyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(0, -1);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // panelYSYDLfp
            // 
            this.panelYSYDLfp.BackColor = System.Drawing.Color.Transparent;
            this.panelYSYDLfp.BackgroundImage = global::UserControlChBxyfp.Properties.Resources.运输业代理;
            this.panelYSYDLfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelYSYDLfp.Controls.Add(this.lblzfczsm);
            this.panelYSYDLfp.Controls.Add(this.lblSKFDH);
            this.panelYSYDLfp.Controls.Add(this.lblKHYHZH);
            this.panelYSYDLfp.Controls.Add(this.lblHY);
            this.panelYSYDLfp.Controls.Add(this.lblKPRQ);
            this.panelYSYDLfp.Controls.Add(this.lblSKR);
            this.panelYSYDLfp.Controls.Add(this.lblKPR);
            this.panelYSYDLfp.Controls.Add(this.lblFHR);
            this.panelYSYDLfp.Controls.Add(this.lblKHYH);
            this.panelYSYDLfp.Controls.Add(this.lblSKFDZ);
            this.panelYSYDLfp.Controls.Add(this.txtBZ);
            this.panelYSYDLfp.Controls.Add(this.lblSKFSBM);
            this.panelYSYDLfp.Controls.Add(this.lblSKFMC);
            this.panelYSYDLfp.Controls.Add(this.lblHJXX);
            this.panelYSYDLfp.Controls.Add(this.lblHJDX);
            this.panelYSYDLfp.Controls.Add(this.lblDDFXJ);
            this.panelYSYDLfp.Controls.Add(this.lblTGFXJ);
            this.panelYSYDLfp.Controls.Add(this.lsvPM2);
            this.panelYSYDLfp.Controls.Add(this.lsvPM1);
            this.panelYSYDLfp.Controls.Add(this.lblLXR);
            this.panelYSYDLfp.Controls.Add(this.lblNSRBM);
            this.panelYSYDLfp.Controls.Add(this.lblFKFWTSH);
            this.panelYSYDLfp.Controls.Add(this.lblFKFMC);
            this.panelYSYDLfp.Controls.Add(this.lblJDHM);
            this.panelYSYDLfp.Controls.Add(this.lblJDDM);
            this.panelYSYDLfp.Controls.Add(this.lblFPHM);
            this.panelYSYDLfp.Controls.Add(this.lblFPDM);
            this.panelYSYDLfp.Location = new System.Drawing.Point(6, 53);
            this.panelYSYDLfp.Name = "panelYSYDLfp";
            this.panelYSYDLfp.Size = new System.Drawing.Size(812, 496);
            this.panelYSYDLfp.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(634, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1016;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblSKFDH
            // 
            this.lblSKFDH.AutoSize = true;
            this.lblSKFDH.Location = new System.Drawing.Point(344, 419);
            this.lblSKFDH.Name = "lblSKFDH";
            this.lblSKFDH.Size = new System.Drawing.Size(0, 12);
            this.lblSKFDH.TabIndex = 26;
            // 
            // lblKHYHZH
            // 
            this.lblKHYHZH.AutoSize = true;
            this.lblKHYHZH.Location = new System.Drawing.Point(313, 435);
            this.lblKHYHZH.Name = "lblKHYHZH";
            this.lblKHYHZH.Size = new System.Drawing.Size(0, 12);
            this.lblKHYHZH.TabIndex = 25;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.Location = new System.Drawing.Point(246, 72);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(65, 12);
            this.lblHY.TabIndex = 24;
            this.lblHY.Text = "报关代理业";
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.Location = new System.Drawing.Point(80, 73);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 23;
            // 
            // lblSKR
            // 
            this.lblSKR.AutoSize = true;
            this.lblSKR.Location = new System.Drawing.Point(533, 457);
            this.lblSKR.Name = "lblSKR";
            this.lblSKR.Size = new System.Drawing.Size(0, 12);
            this.lblSKR.TabIndex = 22;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.Location = new System.Drawing.Point(391, 456);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 21;
            // 
            // lblFHR
            // 
            this.lblFHR.AutoSize = true;
            this.lblFHR.Location = new System.Drawing.Point(262, 456);
            this.lblFHR.Name = "lblFHR";
            this.lblFHR.Size = new System.Drawing.Size(0, 12);
            this.lblFHR.TabIndex = 20;
            // 
            // lblKHYH
            // 
            this.lblKHYH.AutoSize = true;
            this.lblKHYH.Location = new System.Drawing.Point(170, 435);
            this.lblKHYH.Name = "lblKHYH";
            this.lblKHYH.Size = new System.Drawing.Size(0, 12);
            this.lblKHYH.TabIndex = 19;
            // 
            // lblSKFDZ
            // 
            this.lblSKFDZ.AutoSize = true;
            this.lblSKFDZ.Location = new System.Drawing.Point(151, 417);
            this.lblSKFDZ.Name = "lblSKFDZ";
            this.lblSKFDZ.Size = new System.Drawing.Size(0, 12);
            this.lblSKFDZ.TabIndex = 18;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(373, 395);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(240, 14);
            this.txtBZ.TabIndex = 17;
            // 
            // lblSKFSBM
            // 
            this.lblSKFSBM.AutoSize = true;
            this.lblSKFSBM.Location = new System.Drawing.Point(160, 397);
            this.lblSKFSBM.Name = "lblSKFSBM";
            this.lblSKFSBM.Size = new System.Drawing.Size(0, 12);
            this.lblSKFSBM.TabIndex = 16;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.Location = new System.Drawing.Point(116, 376);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 15;
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.Location = new System.Drawing.Point(385, 356);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(0, 12);
            this.lblHJXX.TabIndex = 14;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.Location = new System.Drawing.Point(113, 356);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 13;
            // 
            // lblDDFXJ
            // 
            this.lblDDFXJ.AutoSize = true;
            this.lblDDFXJ.Location = new System.Drawing.Point(403, 335);
            this.lblDDFXJ.Name = "lblDDFXJ";
            this.lblDDFXJ.Size = new System.Drawing.Size(0, 12);
            this.lblDDFXJ.TabIndex = 12;
            // 
            // lblTGFXJ
            // 
            this.lblTGFXJ.AutoSize = true;
            this.lblTGFXJ.Location = new System.Drawing.Point(115, 337);
            this.lblTGFXJ.Name = "lblTGFXJ";
            this.lblTGFXJ.Size = new System.Drawing.Size(0, 12);
            this.lblTGFXJ.TabIndex = 11;
            // 
            // lsvPM2
            // 
            this.lsvPM2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPM2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lsvPM2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPM2.Location = new System.Drawing.Point(334, 199);
            this.lsvPM2.Name = "lsvPM2";
            this.lsvPM2.Size = new System.Drawing.Size(279, 135);
            this.lsvPM2.TabIndex = 10;
            this.lsvPM2.UseCompatibleStateImageBehavior = false;
            this.lsvPM2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 201;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 67;
            // 
            // lsvPM1
            // 
            this.lsvPM1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPM1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lsvPM1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPM1.Location = new System.Drawing.Point(38, 199);
            this.lsvPM1.Name = "lsvPM1";
            this.lsvPM1.Size = new System.Drawing.Size(271, 135);
            this.lsvPM1.TabIndex = 9;
            this.lsvPM1.UseCompatibleStateImageBehavior = false;
            this.lsvPM1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 172;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 82;
            // 
            // lblLXR
            // 
            this.lblLXR.AutoSize = true;
            this.lblLXR.Location = new System.Drawing.Point(414, 126);
            this.lblLXR.Name = "lblLXR";
            this.lblLXR.Size = new System.Drawing.Size(0, 12);
            this.lblLXR.TabIndex = 7;
            // 
            // lblNSRBM
            // 
            this.lblNSRBM.AutoSize = true;
            this.lblNSRBM.Location = new System.Drawing.Point(412, 105);
            this.lblNSRBM.Name = "lblNSRBM";
            this.lblNSRBM.Size = new System.Drawing.Size(0, 12);
            this.lblNSRBM.TabIndex = 6;
            // 
            // lblFKFWTSH
            // 
            this.lblFKFWTSH.AutoSize = true;
            this.lblFKFWTSH.Location = new System.Drawing.Point(135, 166);
            this.lblFKFWTSH.Name = "lblFKFWTSH";
            this.lblFKFWTSH.Size = new System.Drawing.Size(0, 12);
            this.lblFKFWTSH.TabIndex = 5;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.Location = new System.Drawing.Point(112, 146);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 4;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.Location = new System.Drawing.Point(95, 124);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 3;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.Location = new System.Drawing.Point(92, 105);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 2;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.Location = new System.Drawing.Point(528, 59);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 1;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.Location = new System.Drawing.Point(526, 39);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 0;
            // 
            // UserControlChBxyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlChBxyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlChBxyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelYSYDLfp.ResumeLayout(false);
            this.panelYSYDLfp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Label lblSKR;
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
        private System.Windows.Forms.ListView lsvPM2;
        private System.Windows.Forms.ListView lsvPM1;
        private System.Windows.Forms.Label lblLXR;
        private System.Windows.Forms.Label lblNSRBM;
        private System.Windows.Forms.Label lblFKFWTSH;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelYSYDLfp;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Label lblKHYHZH;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblSKFDH;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
