namespace Mars.BusiForms
{
    partial class UserControlZfxsbdctyfp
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
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.panelxsbdcfp = new System.Windows.Forms.Panel();
            this.lblXMBH = new System.Windows.Forms.Label();
            this.lblXMMC = new System.Windows.Forms.Label();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblTN = new System.Windows.Forms.Label();
            this.lblJZ = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblSWJGDM = new System.Windows.Forms.Label();
            this.lblSWJGMC = new System.Windows.Forms.Label();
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
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelxsbdcfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelxsbdcfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(970, 623);
            this.panelMain.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(1, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(968, 2);
            this.label1.TabIndex = 196;
            this.label1.Text = "label1";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Location = new System.Drawing.Point(1, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(938, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(608, 4);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 76;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(33, 8);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "[作废]";
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(548, 8);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 75;
            this.lblfpzh.Text = "发票止号";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Image = global::UserControlZfxsbdctyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(6, -2);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(427, 4);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 74;
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(240, 4);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 73;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(367, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 72;
            this.label3.Text = "发票号码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(181, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "发票代码";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(94, 7);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 70;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // panelxsbdcfp
            // 
            this.panelxsbdcfp.BackgroundImage = global::UserControlZfxsbdctyfp.Properties.Resources.销售不动产统一发票_自开_;
            this.panelxsbdcfp.Controls.Add(this.lblXMBH);
            this.panelxsbdcfp.Controls.Add(this.lblXMMC);
            this.panelxsbdcfp.Controls.Add(this.lblzfczsm);
            this.panelxsbdcfp.Controls.Add(this.lblTN);
            this.panelxsbdcfp.Controls.Add(this.lblJZ);
            this.panelxsbdcfp.Controls.Add(this.label11);
            this.panelxsbdcfp.Controls.Add(this.label10);
            this.panelxsbdcfp.Controls.Add(this.label9);
            this.panelxsbdcfp.Controls.Add(this.label5);
            this.panelxsbdcfp.Controls.Add(this.label6);
            this.panelxsbdcfp.Controls.Add(this.label7);
            this.panelxsbdcfp.Controls.Add(this.lsvPm);
            this.panelxsbdcfp.Controls.Add(this.lblKPRQ);
            this.panelxsbdcfp.Controls.Add(this.lblKPR);
            this.panelxsbdcfp.Controls.Add(this.lblSWJGDM);
            this.panelxsbdcfp.Controls.Add(this.lblSWJGMC);
            this.panelxsbdcfp.Controls.Add(this.lblBZ);
            this.panelxsbdcfp.Controls.Add(this.lblHJJE);
            this.panelxsbdcfp.Controls.Add(this.lblHJDX);
            this.panelxsbdcfp.Controls.Add(this.lblSKFHM);
            this.panelxsbdcfp.Controls.Add(this.lblSKFZJLX);
            this.panelxsbdcfp.Controls.Add(this.lblFKFHM);
            this.panelxsbdcfp.Controls.Add(this.lblFPFZJLX);
            this.panelxsbdcfp.Controls.Add(this.lblFPHM);
            this.panelxsbdcfp.Controls.Add(this.lblFPDM);
            this.panelxsbdcfp.Controls.Add(this.lblSKFMC);
            this.panelxsbdcfp.Controls.Add(this.lblFKFMC);
            this.panelxsbdcfp.Controls.Add(this.lblMM);
            this.panelxsbdcfp.Controls.Add(this.lblJQHM);
            this.panelxsbdcfp.Controls.Add(this.lblJDHM);
            this.panelxsbdcfp.Controls.Add(this.lblJDDM);
            this.panelxsbdcfp.Location = new System.Drawing.Point(2, 50);
            this.panelxsbdcfp.Name = "panelxsbdcfp";
            this.panelxsbdcfp.Size = new System.Drawing.Size(966, 496);
            this.panelxsbdcfp.TabIndex = 23;
            // 
            // lblXMBH
            // 
            this.lblXMBH.BackColor = System.Drawing.SystemColors.Window;
            this.lblXMBH.Location = new System.Drawing.Point(199, 277);
            this.lblXMBH.Name = "lblXMBH";
            this.lblXMBH.Size = new System.Drawing.Size(82, 96);
            this.lblXMBH.TabIndex = 79;
            // 
            // lblXMMC
            // 
            this.lblXMMC.BackColor = System.Drawing.SystemColors.Window;
            this.lblXMMC.Location = new System.Drawing.Point(79, 277);
            this.lblXMMC.Name = "lblXMMC";
            this.lblXMMC.Size = new System.Drawing.Size(118, 96);
            this.lblXMMC.TabIndex = 78;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(792, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
            this.lblzfczsm.TabIndex = 77;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblTN
            // 
            this.lblTN.AutoSize = true;
            this.lblTN.BackColor = System.Drawing.Color.Transparent;
            this.lblTN.Location = new System.Drawing.Point(440, 242);
            this.lblTN.Name = "lblTN";
            this.lblTN.Size = new System.Drawing.Size(0, 12);
            this.lblTN.TabIndex = 76;
            // 
            // lblJZ
            // 
            this.lblJZ.AutoSize = true;
            this.lblJZ.BackColor = System.Drawing.Color.Transparent;
            this.lblJZ.Location = new System.Drawing.Point(439, 220);
            this.lblJZ.Name = "lblJZ";
            this.lblJZ.Size = new System.Drawing.Size(0, 12);
            this.lblJZ.TabIndex = 75;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label11.Location = new System.Drawing.Point(465, 264);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 111);
            this.label11.TabIndex = 73;
            this.label11.Text = "label11";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label10.Location = new System.Drawing.Point(587, 267);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 111);
            this.label10.TabIndex = 72;
            this.label10.Text = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label9.Location = new System.Drawing.Point(506, 265);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 71;
            this.label9.Text = "label9";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(188)))), ((int)(((byte)(186)))));
            this.label5.Location = new System.Drawing.Point(369, 263);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 111);
            this.label5.TabIndex = 70;
            this.label5.Text = "label5";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label6.Location = new System.Drawing.Point(284, 264);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 111);
            this.label6.TabIndex = 69;
            this.label6.Text = "label6";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label7.Location = new System.Drawing.Point(151, 263);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1, 111);
            this.label7.TabIndex = 68;
            this.label7.Text = "label7";
            // 
            // lsvPm
            // 
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(286, 277);
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(443, 96);
            this.lsvPm.TabIndex = 74;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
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
            this.columnHeader7.Width = 105;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.White;
            this.lblKPRQ.Location = new System.Drawing.Point(129, 57);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 25;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.Transparent;
            this.lblKPR.Location = new System.Drawing.Point(120, 475);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 24;
            // 
            // lblSWJGDM
            // 
            this.lblSWJGDM.AutoSize = true;
            this.lblSWJGDM.BackColor = System.Drawing.Color.White;
            this.lblSWJGDM.Location = new System.Drawing.Point(525, 439);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new System.Drawing.Size(0, 12);
            this.lblSWJGDM.TabIndex = 23;
            // 
            // lblSWJGMC
            // 
            this.lblSWJGMC.AutoSize = true;
            this.lblSWJGMC.BackColor = System.Drawing.Color.White;
            this.lblSWJGMC.Location = new System.Drawing.Point(524, 418);
            this.lblSWJGMC.Name = "lblSWJGMC";
            this.lblSWJGMC.Size = new System.Drawing.Size(0, 12);
            this.lblSWJGMC.TabIndex = 22;
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(117, 414);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(324, 53);
            this.lblBZ.TabIndex = 21;
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(532, 390);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(0, 12);
            this.lblHJJE.TabIndex = 20;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(188, 389);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 19;
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.White;
            this.lblSKFHM.Location = new System.Drawing.Point(475, 204);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblSKFHM.TabIndex = 11;
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblSKFZJLX.Location = new System.Drawing.Point(475, 188);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblSKFZJLX.TabIndex = 10;
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.White;
            this.lblFKFHM.Location = new System.Drawing.Point(475, 159);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblFKFHM.TabIndex = 9;
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.White;
            this.lblFPFZJLX.Location = new System.Drawing.Point(475, 143);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblFPFZJLX.TabIndex = 8;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(591, 57);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 7;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(591, 37);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 6;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(172, 193);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 5;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(172, 147);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 4;
            // 
            // lblMM
            // 
            this.lblMM.BackColor = System.Drawing.Color.White;
            this.lblMM.Location = new System.Drawing.Point(408, 80);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new System.Drawing.Size(316, 42);
            this.lblMM.TabIndex = 3;
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.White;
            this.lblJQHM.Location = new System.Drawing.Point(173, 116);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(0, 12);
            this.lblJQHM.TabIndex = 2;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(172, 98);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 1;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(172, 76);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 0;
            // 
            // UserControlZfxsbdctyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlZfxsbdctyfp";
            this.Size = new System.Drawing.Size(970, 623);
            this.Load += new System.EventHandler(this.UserControlZfxsbdctyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelxsbdcfp.ResumeLayout(false);
            this.panelxsbdcfp.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelxsbdcfp;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblMM;
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblFKFHM;
        private System.Windows.Forms.Label lblSKFHM;
        private System.Windows.Forms.Label lblSKFZJLX;
        private System.Windows.Forms.Label lblHJJE;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblSWJGMC;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblSWJGDM;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblJZ;
        private System.Windows.Forms.Label lblTN;
        private System.Windows.Forms.TextBox txtZFFPZH;
        private System.Windows.Forms.Label lblfpzh;
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chbZFLX;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label lblXMMC;
        private System.Windows.Forms.Label lblXMBH;
    }
}
