namespace Mars.BusiForms
{
    partial class UserControlBdOldjzytyfp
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
            this.lblSWJGDM = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.labelSave = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.panelJZYTYFP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.lbldm = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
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
            this.lblFPFZJLX = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblfprq = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblSKM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblSWJGDM.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelJZYTYFP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSWJGDM
            // 
            this.lblSWJGDM.AutoScroll = true;
            this.lblSWJGDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.lblSWJGDM.Controls.Add(this.label6);
            this.lblSWJGDM.Controls.Add(this.panelTMiddle);
            this.lblSWJGDM.Controls.Add(this.panelJZYTYFP);
            this.lblSWJGDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWJGDM.Location = new System.Drawing.Point(0, 0);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new System.Drawing.Size(969, 671);
            this.lblSWJGDM.TabIndex = 31;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label6.Location = new System.Drawing.Point(1, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(965, 2);
            this.label6.TabIndex = 1068;
            this.label6.Text = "label6";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.pictureBox2);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Controls.Add(this.labelSave);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 7);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(937, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(436, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 174;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(176, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 173;
            this.label7.Text = "发票代码";
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(29, 11);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 17;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(495, 4);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 170;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlBdOldjzytyfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(4, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(235, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 169;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // labelSave
            // 
            this.labelSave.AutoSize = true;
            this.labelSave.BackColor = System.Drawing.Color.Transparent;
            this.labelSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSave.ForeColor = System.Drawing.Color.Black;
            this.labelSave.Location = new System.Drawing.Point(106, 11);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(41, 12);
            this.labelSave.TabIndex = 4;
            this.labelSave.Text = "[补打]";
            this.labelSave.Click += new System.EventHandler(this.labelSave_Click);
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(619, 5);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 171;
            this.cboFPLX.Visible = false;
            this.cboFPLX.SelectedIndexChanged += new System.EventHandler(this.cboFPLX_SelectedIndexChanged);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlBdOldjzytyfp.Properties.Resources.print;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(78, 2);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            this.pictureBoxSave.Click += new System.EventHandler(this.pictureBoxSave_Click);
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(519, 9);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 172;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelJZYTYFP
            // 
            this.panelJZYTYFP.BackgroundImage = global::UserControlBdOldjzytyfp.Properties.Resources.建筑业统一发票_自开_;
            this.panelJZYTYFP.Controls.Add(this.lblzfczsm);
            this.panelJZYTYFP.Controls.Add(this.label9);
            this.panelJZYTYFP.Controls.Add(this.label5);
            this.panelJZYTYFP.Controls.Add(this.label3);
            this.panelJZYTYFP.Controls.Add(this.label4);
            this.panelJZYTYFP.Controls.Add(this.lsvPm);
            this.panelJZYTYFP.Controls.Add(this.lbldm);
            this.panelJZYTYFP.Controls.Add(this.lblFPDM);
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
            this.panelJZYTYFP.Controls.Add(this.lblFPFZJLX);
            this.panelJZYTYFP.Controls.Add(this.lblSKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblFKFMC);
            this.panelJZYTYFP.Controls.Add(this.lblfprq);
            this.panelJZYTYFP.Controls.Add(this.lblFPHM);
            this.panelJZYTYFP.Controls.Add(this.lblSKM);
            this.panelJZYTYFP.Controls.Add(this.lblJQHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDHM);
            this.panelJZYTYFP.Controls.Add(this.lblJDDM);
            this.panelJZYTYFP.Location = new System.Drawing.Point(4, 57);
            this.panelJZYTYFP.Name = "panelJZYTYFP";
            this.panelJZYTYFP.Size = new System.Drawing.Size(947, 502);
            this.panelJZYTYFP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(774, 47);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 151;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label9.Location = new System.Drawing.Point(133, 267);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 65;
            this.label9.Text = "label9";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label5.Location = new System.Drawing.Point(600, 263);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 111);
            this.label5.TabIndex = 64;
            this.label5.Text = "label5";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(188)))), ((int)(((byte)(186)))));
            this.label3.Location = new System.Drawing.Point(433, 267);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 111);
            this.label3.TabIndex = 63;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(188)))), ((int)(((byte)(186)))));
            this.label4.Location = new System.Drawing.Point(308, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 111);
            this.label4.TabIndex = 62;
            this.label4.Text = "label4";
            // 
            // lsvPm
            // 
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(63, 280);
            this.lsvPm.MultiSelect = false;
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(642, 94);
            this.lsvPm.TabIndex = 61;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 160;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 51;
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
            // lbldm
            // 
            this.lbldm.AutoSize = true;
            this.lbldm.BackColor = System.Drawing.Color.White;
            this.lbldm.Location = new System.Drawing.Point(511, 441);
            this.lbldm.Name = "lbldm";
            this.lbldm.Size = new System.Drawing.Size(11, 12);
            this.lbldm.TabIndex = 45;
            this.lbldm.Text = "*";
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(619, 42);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(11, 12);
            this.lblFPDM.TabIndex = 8;
            this.lblFPDM.Text = "*";
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(108, 470);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(11, 12);
            this.lblKPR.TabIndex = 44;
            this.lblKPR.Text = "*";
            // 
            // lblMC
            // 
            this.lblMC.AutoSize = true;
            this.lblMC.BackColor = System.Drawing.Color.White;
            this.lblMC.Location = new System.Drawing.Point(510, 414);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(11, 12);
            this.lblMC.TabIndex = 43;
            this.lblMC.Text = "*";
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(103, 404);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(327, 57);
            this.lblBZ.TabIndex = 42;
            this.lblBZ.Text = "*";
            // 
            // lblFBRBZ
            // 
            this.lblFBRBZ.AutoSize = true;
            this.lblFBRBZ.BackColor = System.Drawing.Color.White;
            this.lblFBRBZ.Location = new System.Drawing.Point(660, 205);
            this.lblFBRBZ.Name = "lblFBRBZ";
            this.lblFBRBZ.Size = new System.Drawing.Size(11, 12);
            this.lblFBRBZ.TabIndex = 41;
            this.lblFBRBZ.Text = "*";
            // 
            // lblZBRBZ
            // 
            this.lblZBRBZ.AutoSize = true;
            this.lblZBRBZ.BackColor = System.Drawing.Color.White;
            this.lblZBRBZ.Location = new System.Drawing.Point(659, 145);
            this.lblZBRBZ.Name = "lblZBRBZ";
            this.lblZBRBZ.Size = new System.Drawing.Size(11, 12);
            this.lblZBRBZ.TabIndex = 40;
            this.lblZBRBZ.Text = "*";
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(524, 383);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(11, 12);
            this.lblHJJE.TabIndex = 39;
            this.lblHJJE.Text = "*";
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(169, 381);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(11, 12);
            this.lblHJDX.TabIndex = 38;
            this.lblHJDX.Text = "*";
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.White;
            this.lblSKFHM.Location = new System.Drawing.Point(451, 214);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblSKFHM.TabIndex = 32;
            this.lblSKFHM.Text = "*";
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblSKFZJLX.Location = new System.Drawing.Point(451, 190);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblSKFZJLX.TabIndex = 31;
            this.lblSKFZJLX.Text = "*";
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.White;
            this.lblFKFHM.Location = new System.Drawing.Point(451, 159);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblFKFHM.TabIndex = 30;
            this.lblFKFHM.Text = "*";
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.White;
            this.lblFPFZJLX.Location = new System.Drawing.Point(451, 130);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblFPFZJLX.TabIndex = 29;
            this.lblFPFZJLX.Text = "*";
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(148, 201);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblSKFMC.TabIndex = 28;
            this.lblSKFMC.Text = "*";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(148, 149);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblFKFMC.TabIndex = 27;
            this.lblFKFMC.Text = "*";
            // 
            // lblfprq
            // 
            this.lblfprq.AutoSize = true;
            this.lblfprq.BackColor = System.Drawing.Color.White;
            this.lblfprq.Location = new System.Drawing.Point(118, 58);
            this.lblfprq.Name = "lblfprq";
            this.lblfprq.Size = new System.Drawing.Size(11, 12);
            this.lblfprq.TabIndex = 26;
            this.lblfprq.Text = "*";
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(619, 57);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(11, 12);
            this.lblFPHM.TabIndex = 9;
            this.lblFPHM.Text = "*";
            // 
            // lblSKM
            // 
            this.lblSKM.BackColor = System.Drawing.Color.White;
            this.lblSKM.Location = new System.Drawing.Point(378, 82);
            this.lblSKM.Name = "lblSKM";
            this.lblSKM.Size = new System.Drawing.Size(326, 35);
            this.lblSKM.TabIndex = 6;
            this.lblSKM.Text = "*";
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.White;
            this.lblJQHM.Location = new System.Drawing.Point(159, 106);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(11, 12);
            this.lblJQHM.TabIndex = 5;
            this.lblJQHM.Text = "*";
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(159, 92);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 4;
            this.lblJDHM.Text = "*";
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(159, 79);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(11, 12);
            this.lblJDDM.TabIndex = 3;
            this.lblJDDM.Text = "*";
            // 
            // UserControlBdjzytyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblSWJGDM);
            this.Name = "UserControlBdjzytyfp";
            this.Size = new System.Drawing.Size(969, 671);
            this.Load += new System.EventHandler(this.UserControlBdOldjzytyfp_Load);
            this.lblSWJGDM.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelJZYTYFP.ResumeLayout(false);
            this.panelJZYTYFP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Label labelSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel lblSWJGDM;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelJZYTYFP;
        private System.Windows.Forms.Label lbldm;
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
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblfprq;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblSKM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
