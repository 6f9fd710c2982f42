namespace Mars.BusiForms
{
	partial class UserControlZfjzytyfp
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
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.panelJZYTYFP = new System.Windows.Forms.Panel();
            this.lblXMBH = new System.Windows.Forms.Label();
            this.lblXMMC = new System.Windows.Forms.Label();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblSWJGDM = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblMC = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblFBRBZ = new System.Windows.Forms.Label();
            this.lblZBRBZ = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblSKFHM = new System.Windows.Forms.Label();
            this.lblSKFZJLX = new System.Windows.Forms.Label();
            this.lblFKFHM = new System.Windows.Forms.Label();
            this.lblFKFZJLX = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblSKM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelJZYTYFP.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelJZYTYFP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(969, 671);
            this.panelMain.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label6.Location = new System.Drawing.Point(1, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(965, 2);
            this.label6.TabIndex = 1069;
            this.label6.Text = "label6";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.label3);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Location = new System.Drawing.Point(1, 5);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(937, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(30, 11);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[作废]";
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(621, 5);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 69;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Image = global::UserControlZfjzytyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(6, 2);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 3;
            this.picSave.TabStop = false;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(561, 9);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 68;
            this.lblfpzh.Text = "发票止号";
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(440, 5);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 67;
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(254, 5);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 66;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(380, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 65;
            this.label3.Text = "发票号码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(190, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 64;
            this.label4.Text = "发票代码";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(107, 8);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 63;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // panelJZYTYFP
            // 
            this.panelJZYTYFP.BackgroundImage = global::UserControlZfjzytyfp.Properties.Resources.建筑业统一发票_自开_;
            this.panelJZYTYFP.Controls.Add(this.lblXMBH);
            this.panelJZYTYFP.Controls.Add(this.lblXMMC);
            this.panelJZYTYFP.Controls.Add(this.lblzfczsm);
            this.panelJZYTYFP.Controls.Add(this.lblFPDM);
            this.panelJZYTYFP.Controls.Add(this.lblSWJGDM);
            this.panelJZYTYFP.Controls.Add(this.label9);
            this.panelJZYTYFP.Controls.Add(this.label5);
            this.panelJZYTYFP.Controls.Add(this.label1);
            this.panelJZYTYFP.Controls.Add(this.label2);
            this.panelJZYTYFP.Controls.Add(this.lsvPm);
            this.panelJZYTYFP.Controls.Add(this.lblKPR);
            this.panelJZYTYFP.Controls.Add(this.lblMC);
            this.panelJZYTYFP.Controls.Add(this.lblBZ);
            this.panelJZYTYFP.Controls.Add(this.lblFBRBZ);
            this.panelJZYTYFP.Controls.Add(this.lblZBRBZ);
            this.panelJZYTYFP.Controls.Add(this.lblHJJE);
            this.panelJZYTYFP.Controls.Add(this.lblHJDX);
            this.panelJZYTYFP.Controls.Add(this.lblSKFHM);
            this.panelJZYTYFP.Controls.Add(this.lblSKFZJLX);
            this.panelJZYTYFP.Controls.Add(this.lblFKFHM);
            this.panelJZYTYFP.Controls.Add(this.lblFKFZJLX);
            this.panelJZYTYFP.Controls.Add(this.lblSKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblFKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblKPRQ);
            this.panelJZYTYFP.Controls.Add(this.lblFPHM);
            this.panelJZYTYFP.Controls.Add(this.lblSKM);
            this.panelJZYTYFP.Controls.Add(this.lblJQHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDDM);
            this.panelJZYTYFP.Location = new System.Drawing.Point(2, 54);
            this.panelJZYTYFP.Name = "panelJZYTYFP";
            this.panelJZYTYFP.Size = new System.Drawing.Size(946, 505);
            this.panelJZYTYFP.TabIndex = 23;
            // 
            // lblXMBH
            // 
            this.lblXMBH.BackColor = System.Drawing.SystemColors.Window;
            this.lblXMBH.Location = new System.Drawing.Point(183, 274);
            this.lblXMBH.Name = "lblXMBH";
            this.lblXMBH.Size = new System.Drawing.Size(108, 94);
            this.lblXMBH.TabIndex = 75;
            // 
            // lblXMMC
            // 
            this.lblXMMC.BackColor = System.Drawing.SystemColors.Window;
            this.lblXMMC.Location = new System.Drawing.Point(63, 274);
            this.lblXMMC.Name = "lblXMMC";
            this.lblXMMC.Size = new System.Drawing.Size(118, 94);
            this.lblXMMC.TabIndex = 74;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(771, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
            this.lblzfczsm.TabIndex = 73;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(618, 40);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 72;
            // 
            // lblSWJGDM
            // 
            this.lblSWJGDM.AutoSize = true;
            this.lblSWJGDM.BackColor = System.Drawing.Color.White;
            this.lblSWJGDM.Location = new System.Drawing.Point(508, 441);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new System.Drawing.Size(0, 12);
            this.lblSWJGDM.TabIndex = 71;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label9.Location = new System.Drawing.Point(133, 260);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 70;
            this.label9.Text = "label9";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label5.Location = new System.Drawing.Point(600, 256);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 111);
            this.label5.TabIndex = 69;
            this.label5.Text = "label5";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(188)))), ((int)(((byte)(186)))));
            this.label1.Location = new System.Drawing.Point(433, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(2, 111);
            this.label1.TabIndex = 68;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(188)))), ((int)(((byte)(186)))));
            this.label2.Location = new System.Drawing.Point(308, 262);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2, 111);
            this.label2.TabIndex = 67;
            this.label2.Text = "label2";
            // 
            // lsvPm
            // 
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(293, 274);
            this.lsvPm.MultiSelect = false;
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(412, 94);
            this.lsvPm.TabIndex = 66;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 157;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 153;
            // 
            // columnHeader5
            // 
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 100;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.Transparent;
            this.lblKPR.Location = new System.Drawing.Point(108, 472);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(0, 12);
            this.lblKPR.TabIndex = 44;
            // 
            // lblMC
            // 
            this.lblMC.AutoSize = true;
            this.lblMC.BackColor = System.Drawing.Color.White;
            this.lblMC.Location = new System.Drawing.Point(508, 417);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(0, 12);
            this.lblMC.TabIndex = 43;
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(103, 404);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(327, 57);
            this.lblBZ.TabIndex = 42;
            // 
            // lblFBRBZ
            // 
            this.lblFBRBZ.AutoSize = true;
            this.lblFBRBZ.BackColor = System.Drawing.Color.White;
            this.lblFBRBZ.Location = new System.Drawing.Point(666, 207);
            this.lblFBRBZ.Name = "lblFBRBZ";
            this.lblFBRBZ.Size = new System.Drawing.Size(0, 12);
            this.lblFBRBZ.TabIndex = 41;
            // 
            // lblZBRBZ
            // 
            this.lblZBRBZ.AutoSize = true;
            this.lblZBRBZ.BackColor = System.Drawing.Color.White;
            this.lblZBRBZ.Location = new System.Drawing.Point(667, 147);
            this.lblZBRBZ.Name = "lblZBRBZ";
            this.lblZBRBZ.Size = new System.Drawing.Size(0, 12);
            this.lblZBRBZ.TabIndex = 40;
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(524, 383);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(0, 12);
            this.lblHJJE.TabIndex = 39;
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(169, 383);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(0, 12);
            this.lblHJDX.TabIndex = 38;
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.White;
            this.lblSKFHM.Location = new System.Drawing.Point(451, 213);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblSKFHM.TabIndex = 32;
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblSKFZJLX.Location = new System.Drawing.Point(451, 194);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblSKFZJLX.TabIndex = 31;
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.White;
            this.lblFKFHM.Location = new System.Drawing.Point(451, 156);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(0, 12);
            this.lblFKFHM.TabIndex = 30;
            // 
            // lblFKFZJLX
            // 
            this.lblFKFZJLX.AutoSize = true;
            this.lblFKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblFKFZJLX.Location = new System.Drawing.Point(451, 134);
            this.lblFKFZJLX.Name = "lblFKFZJLX";
            this.lblFKFZJLX.Size = new System.Drawing.Size(0, 12);
            this.lblFKFZJLX.TabIndex = 29;
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(146, 203);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblSKFMC.TabIndex = 28;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(148, 150);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(0, 12);
            this.lblFKFMC.TabIndex = 27;
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.White;
            this.lblKPRQ.Location = new System.Drawing.Point(114, 60);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(0, 12);
            this.lblKPRQ.TabIndex = 26;
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(619, 57);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 8;
            // 
            // lblSKM
            // 
            this.lblSKM.BackColor = System.Drawing.Color.White;
            this.lblSKM.Location = new System.Drawing.Point(378, 82);
            this.lblSKM.Name = "lblSKM";
            this.lblSKM.Size = new System.Drawing.Size(326, 36);
            this.lblSKM.TabIndex = 6;
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.White;
            this.lblJQHM.Location = new System.Drawing.Point(144, 111);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(0, 12);
            this.lblJQHM.TabIndex = 5;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(144, 98);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(0, 12);
            this.lblJDHM.TabIndex = 4;
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(144, 82);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(0, 12);
            this.lblJDDM.TabIndex = 3;
            // 
            // UserControlZfjzytyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlZfjzytyfp";
            this.Size = new System.Drawing.Size(969, 671);
            this.Load += new System.EventHandler(this.UserControlZfjzytyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelJZYTYFP.ResumeLayout(false);
            this.panelJZYTYFP.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Label lblSave;
		private System.Windows.Forms.PictureBox picSave;				
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.Panel panelTMiddle;	
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Panel panelJZYTYFP;
		private System.Windows.Forms.Label lblKPR;
		private System.Windows.Forms.Label lblMC;
		private System.Windows.Forms.Label lblBZ;
		private System.Windows.Forms.Label lblFBRBZ;
		private System.Windows.Forms.Label lblZBRBZ;
		private System.Windows.Forms.Label lblHJJE;
		private System.Windows.Forms.Label lblHJDX;		
		private System.Windows.Forms.Label lblSKFHM;
		private System.Windows.Forms.Label lblSKFZJLX;
		private System.Windows.Forms.Label lblFKFHM;
		private System.Windows.Forms.Label lblFKFZJLX;
		private System.Windows.Forms.Label lblSKFMC;
		private System.Windows.Forms.Label lblFKFMC;
		private System.Windows.Forms.Label lblKPRQ;
		private System.Windows.Forms.Label lblFPHM;	
			
		private System.Windows.Forms.Label lblSKM;
		private System.Windows.Forms.Label lblJQHM;
		private System.Windows.Forms.Label lblJDHM;
		private System.Windows.Forms.Label lblJDDM;		
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;	
		private System.Windows.Forms.ListView lsvPm;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;							
		private System.Windows.Forms.Label lblSWJGDM;
		private System.Windows.Forms.Label lblFPDM;
		private System.Windows.Forms.TextBox txtZFFPZH;
		private System.Windows.Forms.Label lblfpzh;
		private System.Windows.Forms.ComboBox cboZFFPHM;
		private System.Windows.Forms.ComboBox cboZFFPDM;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chbZFLX;
		private System.Windows.Forms.Label label6;
		private DevComponents.DotNetBar.LabelX lblzfczsm;
		private System.Windows.Forms.Label lblXMMC;
		private System.Windows.Forms.Label lblXMBH;
	}
}
