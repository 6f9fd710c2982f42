namespace Mars.BusiForms
{
    partial class UserControlZfBxyfp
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panleYsydlfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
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
            this.lblLXDH = new System.Windows.Forms.Label();
            this.lblLXR = new System.Windows.Forms.Label();
            this.lblNSRBM = new System.Windows.Forms.Label();
            this.lblFKFWTSH = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panleYsydlfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panleYsydlfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(0, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(968, 2);
            this.label3.TabIndex = 1067;
            this.label3.Text = "label3";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackColor = System.Drawing.Color.Transparent;
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.label2);
            this.panelTMiddle.Controls.Add(this.label1);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 5);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(586, 5);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 83;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(30, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "[作废]";
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(218, 5);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 80;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlZfBxyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(4, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(526, 9);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 82;
            this.lblfpzh.Text = "发票止号";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(72, 8);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 77;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(405, 5);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 81;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(159, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 78;
            this.label2.Text = "发票代码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(345, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "发票号码";
            // 
            // panleYsydlfp
            // 
            this.panleYsydlfp.BackColor = System.Drawing.Color.Transparent;
            this.panleYsydlfp.BackgroundImage = global::UserControlZfBxyfp.Properties.Resources.运输业代理;
            this.panleYsydlfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panleYsydlfp.Controls.Add(this.lblzfczsm);
            this.panleYsydlfp.Controls.Add(this.lblKHYHZH);
            this.panleYsydlfp.Controls.Add(this.lblHY);
            this.panleYsydlfp.Controls.Add(this.lblKPRQ);
            this.panleYsydlfp.Controls.Add(this.lblSKR);
            this.panleYsydlfp.Controls.Add(this.lblKPR);
            this.panleYsydlfp.Controls.Add(this.lblFHR);
            this.panleYsydlfp.Controls.Add(this.lblKHYH);
            this.panleYsydlfp.Controls.Add(this.lblSKFDZ);
            this.panleYsydlfp.Controls.Add(this.txtBZ);
            this.panleYsydlfp.Controls.Add(this.lblSKFSBM);
            this.panleYsydlfp.Controls.Add(this.lblSKFMC);
            this.panleYsydlfp.Controls.Add(this.lblHJXX);
            this.panleYsydlfp.Controls.Add(this.lblHJDX);
            this.panleYsydlfp.Controls.Add(this.lblDDFXJ);
            this.panleYsydlfp.Controls.Add(this.lblTGFXJ);
            this.panleYsydlfp.Controls.Add(this.lsvPM2);
            this.panleYsydlfp.Controls.Add(this.lsvPM1);
            this.panleYsydlfp.Controls.Add(this.lblLXDH);
            this.panleYsydlfp.Controls.Add(this.lblLXR);
            this.panleYsydlfp.Controls.Add(this.lblNSRBM);
            this.panleYsydlfp.Controls.Add(this.lblFKFWTSH);
            this.panleYsydlfp.Controls.Add(this.lblFKFMC);
            this.panleYsydlfp.Controls.Add(this.lblJDHM);
            this.panleYsydlfp.Controls.Add(this.lblJDDM);
            this.panleYsydlfp.Controls.Add(this.lblFPHM);
            this.panleYsydlfp.Controls.Add(this.lblFPDM);
            this.panleYsydlfp.Location = new System.Drawing.Point(4, 58);
            this.panleYsydlfp.Name = "panleYsydlfp";
            this.panleYsydlfp.Size = new System.Drawing.Size(811, 496);
            this.panleYsydlfp.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(632, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
            this.lblzfczsm.TabIndex = 26;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblKHYHZH
            // 
            this.lblKHYHZH.AutoSize = true;
            this.lblKHYHZH.BackColor = System.Drawing.Color.White;
            this.lblKHYHZH.Location = new System.Drawing.Point(320, 434);
            this.lblKHYHZH.Name = "lblKHYHZH";
            this.lblKHYHZH.Size = new System.Drawing.Size(0, 12);
            this.lblKHYHZH.TabIndex = 25;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.BackColor = System.Drawing.Color.White;
            this.lblHY.Location = new System.Drawing.Point(296, 72);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(0, 12);
            this.lblHY.TabIndex = 24;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.White;
            this.lblKPRQ.Location = new System.Drawing.Point(96, 72);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 23;
            // 
            // lblSKR
            // 
            this.lblSKR.AutoSize = true;
            this.lblSKR.BackColor = System.Drawing.Color.White;
            this.lblSKR.Location = new System.Drawing.Point(551, 457);
            this.lblSKR.Name = "lblSKR";
            this.lblSKR.Size = new System.Drawing.Size(0, 12);
            this.lblSKR.TabIndex = 22;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(389, 456);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 21;
            // 
            // lblFHR
            // 
            this.lblFHR.AutoSize = true;
            this.lblFHR.BackColor = System.Drawing.Color.White;
            this.lblFHR.Location = new System.Drawing.Point(249, 456);
            this.lblFHR.Name = "lblFHR";
            this.lblFHR.Size = new System.Drawing.Size(0, 12);
            this.lblFHR.TabIndex = 20;
            // 
            // lblKHYH
            // 
            this.lblKHYH.AutoSize = true;
            this.lblKHYH.BackColor = System.Drawing.Color.White;
            this.lblKHYH.Location = new System.Drawing.Point(172, 435);
            this.lblKHYH.Name = "lblKHYH";
            this.lblKHYH.Size = new System.Drawing.Size(0, 12);
            this.lblKHYH.TabIndex = 19;
            // 
            // lblSKFDZ
            // 
            this.lblSKFDZ.AutoSize = true;
            this.lblSKFDZ.BackColor = System.Drawing.Color.White;
            this.lblSKFDZ.Location = new System.Drawing.Point(153, 417);
            this.lblSKFDZ.Name = "lblSKFDZ";
            this.lblSKFDZ.Size = new System.Drawing.Size(0, 12);
            this.lblSKFDZ.TabIndex = 18;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(369, 393);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(243, 14);
            this.txtBZ.TabIndex = 17;
            // 
            // lblSKFSBM
            // 
            this.lblSKFSBM.AutoSize = true;
            this.lblSKFSBM.BackColor = System.Drawing.Color.White;
            this.lblSKFSBM.Location = new System.Drawing.Point(162, 397);
            this.lblSKFSBM.Name = "lblSKFSBM";
            this.lblSKFSBM.Size = new System.Drawing.Size(0, 12);
            this.lblSKFSBM.TabIndex = 16;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(118, 376);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 15;
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(391, 357);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(0, 12);
            this.lblHJXX.TabIndex = 14;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(115, 356);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 13;
            // 
            // lblDDFXJ
            // 
            this.lblDDFXJ.AutoSize = true;
            this.lblDDFXJ.BackColor = System.Drawing.Color.White;
            this.lblDDFXJ.Location = new System.Drawing.Point(409, 336);
            this.lblDDFXJ.Name = "lblDDFXJ";
            this.lblDDFXJ.Size = new System.Drawing.Size(0, 12);
            this.lblDDFXJ.TabIndex = 12;
            // 
            // lblTGFXJ
            // 
            this.lblTGFXJ.AutoSize = true;
            this.lblTGFXJ.BackColor = System.Drawing.Color.White;
            this.lblTGFXJ.Location = new System.Drawing.Point(117, 337);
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
            this.lsvPM2.Location = new System.Drawing.Point(337, 199);
            this.lsvPM2.Name = "lsvPM2";
            this.lsvPM2.Size = new System.Drawing.Size(260, 135);
            this.lsvPM2.TabIndex = 10;
            this.lsvPM2.UseCompatibleStateImageBehavior = false;
            this.lsvPM2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 188;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 66;
            // 
            // lsvPM1
            // 
            this.lsvPM1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPM1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lsvPM1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPM1.Location = new System.Drawing.Point(40, 200);
            this.lsvPM1.Name = "lsvPM1";
            this.lsvPM1.Size = new System.Drawing.Size(264, 135);
            this.lsvPM1.TabIndex = 9;
            this.lsvPM1.UseCompatibleStateImageBehavior = false;
            this.lsvPM1.View = System.Windows.Forms.View.Details;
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
            this.lblLXDH.Location = new System.Drawing.Point(419, 144);
            this.lblLXDH.Name = "lblLXDH";
            this.lblLXDH.Size = new System.Drawing.Size(0, 12);
            this.lblLXDH.TabIndex = 8;
            // 
            // lblLXR
            // 
            this.lblLXR.AutoSize = true;
            this.lblLXR.BackColor = System.Drawing.Color.White;
            this.lblLXR.Location = new System.Drawing.Point(417, 120);
            this.lblLXR.Name = "lblLXR";
            this.lblLXR.Size = new System.Drawing.Size(0, 12);
            this.lblLXR.TabIndex = 7;
            // 
            // lblNSRBM
            // 
            this.lblNSRBM.AutoSize = true;
            this.lblNSRBM.BackColor = System.Drawing.Color.White;
            this.lblNSRBM.Location = new System.Drawing.Point(415, 105);
            this.lblNSRBM.Name = "lblNSRBM";
            this.lblNSRBM.Size = new System.Drawing.Size(0, 12);
            this.lblNSRBM.TabIndex = 6;
            // 
            // lblFKFWTSH
            // 
            this.lblFKFWTSH.AutoSize = true;
            this.lblFKFWTSH.BackColor = System.Drawing.Color.White;
            this.lblFKFWTSH.Location = new System.Drawing.Point(137, 170);
            this.lblFKFWTSH.Name = "lblFKFWTSH";
            this.lblFKFWTSH.Size = new System.Drawing.Size(0, 12);
            this.lblFKFWTSH.TabIndex = 5;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(111, 149);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 4;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(94, 127);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 3;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(91, 108);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 2;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(537, 58);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 1;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(535, 38);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 0;
            // 
            // UserControlZfBxyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlZfBxyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlZfBxyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panleYsydlfp.ResumeLayout(false);
            this.panleYsydlfp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panleYsydlfp;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblTGFXJ;
        private System.Windows.Forms.ListView lsvPM2;
        private System.Windows.Forms.ListView lsvPM1;
        private System.Windows.Forms.Label lblLXDH;
        private System.Windows.Forms.Label lblLXR;
        private System.Windows.Forms.Label lblNSRBM;
        private System.Windows.Forms.Label lblFKFWTSH;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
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
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblKHYHZH;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox txtZFFPZH;
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label lblfpzh;
        private System.Windows.Forms.CheckBox chbZFLX;
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
