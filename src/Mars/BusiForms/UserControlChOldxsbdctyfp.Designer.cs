namespace Mars.BusiForms
{
    partial class UserControlChOldxsbdctyfp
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

        private void InitializeComponent()
        {
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.txthm = new System.Windows.Forms.TextBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelXSBDCTYFP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblTN = new System.Windows.Forms.Label();
            this.lblJZ = new System.Windows.Forms.Label();
            this.lblSKFHM = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lblSWJGDM = new System.Windows.Forms.Label();
            this.lblSWJGMC = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblSKFZJLX = new System.Windows.Forms.Label();
            this.lblFKFHM = new System.Windows.Forms.Label();
            this.lblFPFZJLX = new System.Windows.Forms.Label();
            this.lblMM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelXSBDCTYFP.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.label13);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Location = new System.Drawing.Point(0, 5);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(938, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(503, 4);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 109;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(34, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "[冲红]";
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.txthm.Location = new System.Drawing.Point(665, 3);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 108;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChOldxsbdctyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(7, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(608, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 107;
            this.label13.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(443, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 106;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(333, 5);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 105;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(261, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 104;
            this.label3.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(150, 5);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 103;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(78, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 102;
            this.label4.Text = "原发票代码";
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelXSBDCTYFP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(970, 623);
            this.panelMain.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(0, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(968, 2);
            this.label1.TabIndex = 195;
            this.label1.Text = "label1";
            // 
            // panelXSBDCTYFP
            // 
            this.panelXSBDCTYFP.BackColor = System.Drawing.Color.Transparent;
            this.panelXSBDCTYFP.BackgroundImage = global::UserControlChOldxsbdctyfp.Properties.Resources.销售不动产统一发票_自开_;
            this.panelXSBDCTYFP.Controls.Add(this.lblzfczsm);
            this.panelXSBDCTYFP.Controls.Add(this.lblTN);
            this.panelXSBDCTYFP.Controls.Add(this.lblJZ);
            this.panelXSBDCTYFP.Controls.Add(this.lblSKFHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblHJDX);
            this.panelXSBDCTYFP.Controls.Add(this.lblKPRQ);
            this.panelXSBDCTYFP.Controls.Add(this.label11);
            this.panelXSBDCTYFP.Controls.Add(this.label10);
            this.panelXSBDCTYFP.Controls.Add(this.label9);
            this.panelXSBDCTYFP.Controls.Add(this.label2);
            this.panelXSBDCTYFP.Controls.Add(this.label6);
            this.panelXSBDCTYFP.Controls.Add(this.label7);
            this.panelXSBDCTYFP.Controls.Add(this.lsvPm);
            this.panelXSBDCTYFP.Controls.Add(this.lblSWJGDM);
            this.panelXSBDCTYFP.Controls.Add(this.lblSWJGMC);
            this.panelXSBDCTYFP.Controls.Add(this.lblBZ);
            this.panelXSBDCTYFP.Controls.Add(this.lblHJJE);
            this.panelXSBDCTYFP.Controls.Add(this.lblSKFMC);
            this.panelXSBDCTYFP.Controls.Add(this.lblFKFMC);
            this.panelXSBDCTYFP.Controls.Add(this.lblSKFZJLX);
            this.panelXSBDCTYFP.Controls.Add(this.lblFKFHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblFPFZJLX);
            this.panelXSBDCTYFP.Controls.Add(this.lblMM);
            this.panelXSBDCTYFP.Controls.Add(this.lblJQHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblJDHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblJDDM);
            this.panelXSBDCTYFP.Controls.Add(this.lblKPR);
            this.panelXSBDCTYFP.Controls.Add(this.lblFPHM);
            this.panelXSBDCTYFP.Controls.Add(this.lblFPDM);
            this.panelXSBDCTYFP.Location = new System.Drawing.Point(2, 54);
            this.panelXSBDCTYFP.Name = "panelXSBDCTYFP";
            this.panelXSBDCTYFP.Size = new System.Drawing.Size(966, 496);
            this.panelXSBDCTYFP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(791, 47);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1016;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblTN
            // 
            this.lblTN.AutoSize = true;
            this.lblTN.Location = new System.Drawing.Point(440, 243);
            this.lblTN.Name = "lblTN";
            this.lblTN.Size = new System.Drawing.Size(0, 12);
            this.lblTN.TabIndex = 72;
            // 
            // lblJZ
            // 
            this.lblJZ.AutoSize = true;
            this.lblJZ.Location = new System.Drawing.Point(439, 230);
            this.lblJZ.Name = "lblJZ";
            this.lblJZ.Size = new System.Drawing.Size(0, 12);
            this.lblJZ.TabIndex = 71;
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.Transparent;
            this.lblSKFHM.Location = new System.Drawing.Point(484, 206);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblSKFHM.TabIndex = 70;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.Location = new System.Drawing.Point(185, 388);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 69;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.Location = new System.Drawing.Point(132, 55);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 68;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label11.Location = new System.Drawing.Point(465, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 111);
            this.label11.TabIndex = 66;
            this.label11.Text = "label11";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label10.Location = new System.Drawing.Point(587, 266);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 111);
            this.label10.TabIndex = 65;
            this.label10.Text = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label9.Location = new System.Drawing.Point(506, 265);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 64;
            this.label9.Text = "label9";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(188)))), ((int)(((byte)(186)))));
            this.label2.Location = new System.Drawing.Point(369, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2, 111);
            this.label2.TabIndex = 63;
            this.label2.Text = "label2";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label6.Location = new System.Drawing.Point(284, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 111);
            this.label6.TabIndex = 62;
            this.label6.Text = "label6";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label7.Location = new System.Drawing.Point(151, 265);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1, 111);
            this.label7.TabIndex = 61;
            this.label7.Text = "label7";
            // 
            // lsvPm
            // 
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(85, 277);
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(642, 96);
            this.lsvPm.TabIndex = 67;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 68;
            // 
            // columnHeader2
            // 
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 133;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 87;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 95;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 40;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 84;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 128;
            // 
            // lblSWJGDM
            // 
            this.lblSWJGDM.AutoSize = true;
            this.lblSWJGDM.Location = new System.Drawing.Point(535, 449);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new System.Drawing.Size(0, 12);
            this.lblSWJGDM.TabIndex = 49;
            // 
            // lblSWJGMC
            // 
            this.lblSWJGMC.AutoSize = true;
            this.lblSWJGMC.Location = new System.Drawing.Point(535, 423);
            this.lblSWJGMC.Name = "lblSWJGMC";
            this.lblSWJGMC.Size = new System.Drawing.Size(0, 12);
            this.lblSWJGMC.TabIndex = 48;
            // 
            // lblBZ
            // 
            this.lblBZ.Location = new System.Drawing.Point(114, 412);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(330, 56);
            this.lblBZ.TabIndex = 47;
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.Location = new System.Drawing.Point(536, 389);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(0, 12);
            this.lblHJJE.TabIndex = 46;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.Transparent;
            this.lblSKFMC.Location = new System.Drawing.Point(162, 197);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 37;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.Transparent;
            this.lblFKFMC.Location = new System.Drawing.Point(163, 152);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 36;
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.Transparent;
            this.lblSKFZJLX.Location = new System.Drawing.Point(482, 190);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblSKFZJLX.TabIndex = 34;
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.Transparent;
            this.lblFKFHM.Location = new System.Drawing.Point(482, 158);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblFKFHM.TabIndex = 33;
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPFZJLX.Location = new System.Drawing.Point(482, 142);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblFPFZJLX.TabIndex = 32;
            // 
            // lblMM
            // 
            this.lblMM.BackColor = System.Drawing.Color.Transparent;
            this.lblMM.Location = new System.Drawing.Point(406, 77);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new System.Drawing.Size(310, 46);
            this.lblMM.TabIndex = 31;
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.Transparent;
            this.lblJQHM.Location = new System.Drawing.Point(163, 115);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(0, 12);
            this.lblJQHM.TabIndex = 30;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.Transparent;
            this.lblJDHM.Location = new System.Drawing.Point(162, 98);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 29;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.Transparent;
            this.lblJDDM.Location = new System.Drawing.Point(162, 81);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 28;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.Location = new System.Drawing.Point(121, 476);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 27;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.Location = new System.Drawing.Point(592, 55);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 26;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.Location = new System.Drawing.Point(593, 37);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 25;
            // 
            // UserControlChOldxsbdctyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlChOldxsbdctyfp";
            this.Size = new System.Drawing.Size(970, 623);
            this.Load += new System.EventHandler(this.UserControlChOldxsbdctyfp_Load);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelXSBDCTYFP.ResumeLayout(false);
            this.panelXSBDCTYFP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelXSBDCTYFP;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblMM;
        private System.Windows.Forms.Label lblSKFZJLX;
        private System.Windows.Forms.Label lblFKFHM;
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblSWJGDM;
        private System.Windows.Forms.Label lblSWJGMC;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblHJJE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblSKFHM;
        private System.Windows.Forms.Label lblTN;
        private System.Windows.Forms.Label lblJZ;
        private System.Windows.Forms.Label label1;

        private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        private Brivonor.Bussiness.Business.ZfChBIZ chbiz = new Brivonor.Bussiness.Business.ZfChBIZ();
        private Brivonor.Entity.Model.Wlfp.wlfp_fpk_bdcja bdcja;
        private System.Collections.Generic.List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_bdcja> list = new System.Collections.Generic.List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_bdcja>();
        private string fpzlbm = "20";//票种类型编码 固定20
        private decimal fsje = decimal.Parse("0.00");
        private string nsrbm;
        private string ccode;
        private string time;
        private string yfpdm;
        private string yfphm;
        private string fpdm;
        private string fphm;
        private static readonly string TI_SHI_ONE_NULL = " ";
        private int CH_BZ;//有数据，没数据验证。
        private static readonly int TEXT_LEN = 20;
        private static readonly string TI_SHI_NULL = "";
        private DevComponents.DotNetBar.LabelX lblzfczsm;

    }
}
