namespace Mars.BusiForms
{
    partial class UserControlChYsyfp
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelYsyfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLX = new System.Windows.Forms.Label();
            this.lblZD = new System.Windows.Forms.Label();
            this.lsvPM = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lblSWDJH = new System.Windows.Forms.Label();
            this.lblKHYHZH = new System.Windows.Forms.Label();
            this.lblKHYHMC = new System.Windows.Forms.Label();
            this.lblGSDJH = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblJFD = new System.Windows.Forms.Label();
            this.lblXHG = new System.Windows.Forms.Label();
            this.lblZHG = new System.Windows.Forms.Label();
            this.lblKHSJ = new System.Windows.Forms.Label();
            this.lblYSGJ = new System.Windows.Forms.Label();
            this.lblTDH = new System.Windows.Forms.Label();
            this.lblFKDW = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelYsyfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackColor = System.Drawing.Color.Transparent;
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
            this.panelTMiddle.Location = new System.Drawing.Point(2, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(495, 5);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 133;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.txthm.Location = new System.Drawing.Point(657, 4);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 132;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(600, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 131;
            this.label4.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(435, 10);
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
            this.cboYFPHM.Location = new System.Drawing.Point(325, 6);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 129;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(253, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 128;
            this.label5.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(142, 5);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 127;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(70, 11);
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
            this.lblxtwpch.Location = new System.Drawing.Point(94, 10);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 193;
            this.lblxtwpch.Text = "冲红系统外票";
            this.lblxtwpch.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlChYsyfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(70, -1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 194;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(27, 9);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "[冲红]";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChYsyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(2, -1);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelYsyfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(4, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(968, 2);
            this.label3.TabIndex = 1067;
            this.label3.Text = "label3";
            // 
            // panelYsyfp
            // 
            this.panelYsyfp.BackColor = System.Drawing.Color.Transparent;
            this.panelYsyfp.BackgroundImage = global::UserControlChYsyfp.Properties.Resources.运输业发票;
            this.panelYsyfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelYsyfp.Controls.Add(this.lblzfczsm);
            this.panelYsyfp.Controls.Add(this.lblJDHM);
            this.panelYsyfp.Controls.Add(this.label2);
            this.panelYsyfp.Controls.Add(this.lblLX);
            this.panelYsyfp.Controls.Add(this.lblZD);
            this.panelYsyfp.Controls.Add(this.lsvPM);
            this.panelYsyfp.Controls.Add(this.txtBZ);
            this.panelYsyfp.Controls.Add(this.lblSWDJH);
            this.panelYsyfp.Controls.Add(this.lblKHYHZH);
            this.panelYsyfp.Controls.Add(this.lblKHYHMC);
            this.panelYsyfp.Controls.Add(this.lblGSDJH);
            this.panelYsyfp.Controls.Add(this.lblHJXX);
            this.panelYsyfp.Controls.Add(this.lblHJDX);
            this.panelYsyfp.Controls.Add(this.lblJFD);
            this.panelYsyfp.Controls.Add(this.lblXHG);
            this.panelYsyfp.Controls.Add(this.lblZHG);
            this.panelYsyfp.Controls.Add(this.lblKHSJ);
            this.panelYsyfp.Controls.Add(this.lblYSGJ);
            this.panelYsyfp.Controls.Add(this.lblTDH);
            this.panelYsyfp.Controls.Add(this.lblFKDW);
            this.panelYsyfp.Controls.Add(this.lblFPHM);
            this.panelYsyfp.Controls.Add(this.lblFPDM);
            this.panelYsyfp.Controls.Add(this.lblHY);
            this.panelYsyfp.Controls.Add(this.lblKPRQ);
            this.panelYsyfp.Location = new System.Drawing.Point(2, 51);
            this.panelYsyfp.Name = "panelYsyfp";
            this.panelYsyfp.Size = new System.Drawing.Size(860, 510);
            this.panelYsyfp.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(674, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1016;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.Location = new System.Drawing.Point(564, 75);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 1015;
            this.lblJDHM.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(496, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1014;
            this.label2.Text = "机打号码";
            // 
            // lblLX
            // 
            this.lblLX.AutoSize = true;
            this.lblLX.Location = new System.Drawing.Point(483, 376);
            this.lblLX.Name = "lblLX";
            this.lblLX.Size = new System.Drawing.Size(0, 12);
            this.lblLX.TabIndex = 20;
            // 
            // lblZD
            // 
            this.lblZD.AutoSize = true;
            this.lblZD.Location = new System.Drawing.Point(568, 411);
            this.lblZD.Name = "lblZD";
            this.lblZD.Size = new System.Drawing.Size(0, 12);
            this.lblZD.TabIndex = 19;
            // 
            // lsvPM
            // 
            this.lsvPM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lsvPM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPM.Location = new System.Drawing.Point(38, 254);
            this.lsvPM.Name = "lsvPM";
            this.lsvPM.Size = new System.Drawing.Size(522, 112);
            this.lsvPM.TabIndex = 18;
            this.lsvPM.UseCompatibleStateImageBehavior = false;
            this.lsvPM.View = System.Windows.Forms.View.Details;
            this.lsvPM.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 401;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 110;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(564, 254);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(87, 112);
            this.txtBZ.TabIndex = 17;
            // 
            // lblSWDJH
            // 
            this.lblSWDJH.AutoSize = true;
            this.lblSWDJH.Location = new System.Drawing.Point(208, 448);
            this.lblSWDJH.Name = "lblSWDJH";
            this.lblSWDJH.Size = new System.Drawing.Size(0, 12);
            this.lblSWDJH.TabIndex = 16;
            // 
            // lblKHYHZH
            // 
            this.lblKHYHZH.AutoSize = true;
            this.lblKHYHZH.Location = new System.Drawing.Point(393, 430);
            this.lblKHYHZH.Name = "lblKHYHZH";
            this.lblKHYHZH.Size = new System.Drawing.Size(0, 12);
            this.lblKHYHZH.TabIndex = 15;
            // 
            // lblKHYHMC
            // 
            this.lblKHYHMC.AutoSize = true;
            this.lblKHYHMC.Location = new System.Drawing.Point(392, 411);
            this.lblKHYHMC.Name = "lblKHYHMC";
            this.lblKHYHMC.Size = new System.Drawing.Size(0, 12);
            this.lblKHYHMC.TabIndex = 14;
            // 
            // lblGSDJH
            // 
            this.lblGSDJH.AutoSize = true;
            this.lblGSDJH.Location = new System.Drawing.Point(206, 414);
            this.lblGSDJH.Name = "lblGSDJH";
            this.lblGSDJH.Size = new System.Drawing.Size(0, 12);
            this.lblGSDJH.TabIndex = 13;
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.Location = new System.Drawing.Point(535, 376);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(0, 12);
            this.lblHJXX.TabIndex = 12;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.Location = new System.Drawing.Point(128, 388);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 11;
            // 
            // lblJFD
            // 
            this.lblJFD.AutoSize = true;
            this.lblJFD.Location = new System.Drawing.Point(528, 180);
            this.lblJFD.Name = "lblJFD";
            this.lblJFD.Size = new System.Drawing.Size(0, 12);
            this.lblJFD.TabIndex = 10;
            // 
            // lblXHG
            // 
            this.lblXHG.AutoSize = true;
            this.lblXHG.Location = new System.Drawing.Point(326, 182);
            this.lblXHG.Name = "lblXHG";
            this.lblXHG.Size = new System.Drawing.Size(0, 12);
            this.lblXHG.TabIndex = 9;
            // 
            // lblZHG
            // 
            this.lblZHG.AutoSize = true;
            this.lblZHG.Location = new System.Drawing.Point(125, 180);
            this.lblZHG.Name = "lblZHG";
            this.lblZHG.Size = new System.Drawing.Size(0, 12);
            this.lblZHG.TabIndex = 8;
            // 
            // lblKHSJ
            // 
            this.lblKHSJ.AutoSize = true;
            this.lblKHSJ.Location = new System.Drawing.Point(523, 145);
            this.lblKHSJ.Name = "lblKHSJ";
            this.lblKHSJ.Size = new System.Drawing.Size(0, 12);
            this.lblKHSJ.TabIndex = 7;
            // 
            // lblYSGJ
            // 
            this.lblYSGJ.AutoSize = true;
            this.lblYSGJ.Location = new System.Drawing.Point(230, 143);
            this.lblYSGJ.Name = "lblYSGJ";
            this.lblYSGJ.Size = new System.Drawing.Size(0, 12);
            this.lblYSGJ.TabIndex = 6;
            // 
            // lblTDH
            // 
            this.lblTDH.AutoSize = true;
            this.lblTDH.Location = new System.Drawing.Point(514, 108);
            this.lblTDH.Name = "lblTDH";
            this.lblTDH.Size = new System.Drawing.Size(0, 12);
            this.lblTDH.TabIndex = 5;
            // 
            // lblFKDW
            // 
            this.lblFKDW.AutoSize = true;
            this.lblFKDW.Location = new System.Drawing.Point(81, 108);
            this.lblFKDW.Name = "lblFKDW";
            this.lblFKDW.Size = new System.Drawing.Size(0, 12);
            this.lblFKDW.TabIndex = 4;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.Location = new System.Drawing.Point(565, 57);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 3;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.Location = new System.Drawing.Point(562, 37);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 2;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.Location = new System.Drawing.Point(265, 74);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(0, 12);
            this.lblHY.TabIndex = 1;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.Location = new System.Drawing.Point(94, 73);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 0;
            // 
            // UserControlChYsyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlChYsyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlChYsyfp_Load);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelYsyfp.ResumeLayout(false);
            this.panelYsyfp.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelYsyfp;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblJFD;
        private System.Windows.Forms.Label lblXHG;
        private System.Windows.Forms.Label lblZHG;
        private System.Windows.Forms.Label lblKHSJ;
        private System.Windows.Forms.Label lblYSGJ;
        private System.Windows.Forms.Label lblTDH;
        private System.Windows.Forms.Label lblFKDW;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label lblSWDJH;
        private System.Windows.Forms.Label lblKHYHZH;
        private System.Windows.Forms.Label lblKHYHMC;
        private System.Windows.Forms.Label lblGSDJH;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.ListView lsvPM;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label lblZD;
        private System.Windows.Forms.Label lblLX;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
