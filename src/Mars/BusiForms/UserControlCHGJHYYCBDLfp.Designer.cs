namespace Mars.BusiForms
{
    partial class UserControlCHGJHYYCBDLfp
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCHGJHYYCBDLfp));
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblxtwpch = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.lblDTop = new System.Windows.Forms.Label();
            this.panelCHGjhyysdl = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.txtDGRQ = new System.Windows.Forms.TextBox();
            this.txtYHZH = new System.Windows.Forms.TextBox();
            this.txtKHYH = new System.Windows.Forms.TextBox();
            this.txtZCG = new System.Windows.Forms.TextBox();
            this.txtCMHC = new System.Windows.Forms.TextBox();
            this.txtMDD = new System.Windows.Forms.TextBox();
            this.txtQYD = new System.Windows.Forms.TextBox();
            this.txtXCG = new System.Windows.Forms.TextBox();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.txtHYFL = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.txtYYZZH = new System.Windows.Forms.TextBox();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.txtJE3 = new System.Windows.Forms.TextBox();
            this.txtFL3 = new System.Windows.Forms.TextBox();
            this.txtSL3 = new System.Windows.Forms.TextBox();
            this.txtFYMX3 = new System.Windows.Forms.TextBox();
            this.txtTDH3 = new System.Windows.Forms.TextBox();
            this.txtJE2 = new System.Windows.Forms.TextBox();
            this.txtFL2 = new System.Windows.Forms.TextBox();
            this.txtSL2 = new System.Windows.Forms.TextBox();
            this.txtFYMX2 = new System.Windows.Forms.TextBox();
            this.txtTDH2 = new System.Windows.Forms.TextBox();
            this.txtJE1 = new System.Windows.Forms.TextBox();
            this.txtFL1 = new System.Windows.Forms.TextBox();
            this.txtSL1 = new System.Windows.Forms.TextBox();
            this.txtFYMX1 = new System.Windows.Forms.TextBox();
            this.txtTDH1 = new System.Windows.Forms.TextBox();
            this.txtJSR = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtDH = new System.Windows.Forms.TextBox();
            this.txtDZ = new System.Windows.Forms.TextBox();
            this.txtSWDJH = new System.Windows.Forms.TextBox();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelCHGjhyysdl.SuspendLayout();
            this.CMSMBTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.AutoSize = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.cboFPDM);
            this.panelMain.Controls.Add(this.txthm);
            this.panelMain.Controls.Add(this.label14);
            this.panelMain.Controls.Add(this.cboYFPHM);
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.cboYFPDM);
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.pictureBox2);
            this.panelMain.Controls.Add(this.lblxtwpch);
            this.panelMain.Controls.Add(this.lblSave);
            this.panelMain.Controls.Add(this.picSave);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.panelCHGjhyysdl);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(908, 668);
            this.panelMain.TabIndex = 108;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(496, 8);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 1093;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.txthm.Location = new System.Drawing.Point(658, 7);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 1092;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(436, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 1091;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(326, 9);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 1090;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(254, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 1089;
            this.label5.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(143, 8);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 1088;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(71, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 1087;
            this.label6.Text = "原发票代码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(599, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1086;
            this.label4.Text = "发票号码";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(72, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 1097;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // lblxtwpch
            // 
            this.lblxtwpch.AutoSize = true;
            this.lblxtwpch.BackColor = System.Drawing.Color.White;
            this.lblxtwpch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxtwpch.ForeColor = System.Drawing.Color.Black;
            this.lblxtwpch.Location = new System.Drawing.Point(105, 14);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 1096;
            this.lblxtwpch.Text = "冲红系统外票";
            this.lblxtwpch.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSave.Location = new System.Drawing.Point(35, 13);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 1095;
            this.lblSave.Text = "[冲红]";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.bc;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Location = new System.Drawing.Point(3, 3);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 1094;
            this.picSave.TabStop = false;
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.lblDTop.Location = new System.Drawing.Point(4, 35);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(906, 2);
            this.lblDTop.TabIndex = 1085;
            this.lblDTop.Text = "label2";
            // 
            // panelCHGjhyysdl
            // 
            this.panelCHGjhyysdl.BackgroundImage = global::UserControlCHGJHYYCBDLfp.Properties.Resources.国际海运业发票;
            this.panelCHGjhyysdl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelCHGjhyysdl.Controls.Add(this.lblzfczsm);
            this.panelCHGjhyysdl.Controls.Add(this.txtJDHM);
            this.panelCHGjhyysdl.Controls.Add(this.txtJDDM);
            this.panelCHGjhyysdl.Controls.Add(this.txtDGRQ);
            this.panelCHGjhyysdl.Controls.Add(this.txtYHZH);
            this.panelCHGjhyysdl.Controls.Add(this.txtKHYH);
            this.panelCHGjhyysdl.Controls.Add(this.txtZCG);
            this.panelCHGjhyysdl.Controls.Add(this.txtCMHC);
            this.panelCHGjhyysdl.Controls.Add(this.txtMDD);
            this.panelCHGjhyysdl.Controls.Add(this.txtQYD);
            this.panelCHGjhyysdl.Controls.Add(this.txtXCG);
            this.panelCHGjhyysdl.Controls.Add(this.txtFKDW);
            this.panelCHGjhyysdl.Controls.Add(this.txtHYFL);
            this.panelCHGjhyysdl.Controls.Add(this.txtKPRQ);
            this.panelCHGjhyysdl.Controls.Add(this.txtFPDM);
            this.panelCHGjhyysdl.Controls.Add(this.txtYYZZH);
            this.panelCHGjhyysdl.Controls.Add(this.txtBZ);
            this.panelCHGjhyysdl.Controls.Add(this.txtJE3);
            this.panelCHGjhyysdl.Controls.Add(this.txtFL3);
            this.panelCHGjhyysdl.Controls.Add(this.txtSL3);
            this.panelCHGjhyysdl.Controls.Add(this.txtFYMX3);
            this.panelCHGjhyysdl.Controls.Add(this.txtTDH3);
            this.panelCHGjhyysdl.Controls.Add(this.txtJE2);
            this.panelCHGjhyysdl.Controls.Add(this.txtFL2);
            this.panelCHGjhyysdl.Controls.Add(this.txtSL2);
            this.panelCHGjhyysdl.Controls.Add(this.txtFYMX2);
            this.panelCHGjhyysdl.Controls.Add(this.txtTDH2);
            this.panelCHGjhyysdl.Controls.Add(this.txtJE1);
            this.panelCHGjhyysdl.Controls.Add(this.txtFL1);
            this.panelCHGjhyysdl.Controls.Add(this.txtSL1);
            this.panelCHGjhyysdl.Controls.Add(this.txtFYMX1);
            this.panelCHGjhyysdl.Controls.Add(this.txtTDH1);
            this.panelCHGjhyysdl.Controls.Add(this.txtJSR);
            this.panelCHGjhyysdl.Controls.Add(this.txtHJDX);
            this.panelCHGjhyysdl.Controls.Add(this.txtDH);
            this.panelCHGjhyysdl.Controls.Add(this.txtDZ);
            this.panelCHGjhyysdl.Controls.Add(this.txtSWDJH);
            this.panelCHGjhyysdl.Controls.Add(this.txtHJXX);
            this.panelCHGjhyysdl.Controls.Add(this.txtFPHM);
            this.panelCHGjhyysdl.Location = new System.Drawing.Point(2, 42);
            this.panelCHGjhyysdl.Name = "panelCHGjhyysdl";
            this.panelCHGjhyysdl.Size = new System.Drawing.Size(840, 493);
            this.panelCHGjhyysdl.TabIndex = 38;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(666, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1085;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(412, 96);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(100, 21);
            this.txtJDHM.TabIndex = 1084;
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = System.Drawing.Color.White;
            this.txtJDDM.Location = new System.Drawing.Point(120, 96);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new System.Drawing.Size(100, 21);
            this.txtJDDM.TabIndex = 1082;
            // 
            // txtDGRQ
            // 
            this.txtDGRQ.BackColor = System.Drawing.Color.White;
            this.txtDGRQ.Location = new System.Drawing.Point(457, 156);
            this.txtDGRQ.MaxLength = 8;
            this.txtDGRQ.Name = "txtDGRQ";
            this.txtDGRQ.ReadOnly = true;
            this.txtDGRQ.Size = new System.Drawing.Size(154, 21);
            this.txtDGRQ.TabIndex = 1080;
            // 
            // txtYHZH
            // 
            this.txtYHZH.BackColor = System.Drawing.Color.White;
            this.txtYHZH.Location = new System.Drawing.Point(119, 176);
            this.txtYHZH.Name = "txtYHZH";
            this.txtYHZH.ReadOnly = true;
            this.txtYHZH.Size = new System.Drawing.Size(204, 21);
            this.txtYHZH.TabIndex = 1066;
            this.txtYHZH.Tag = "";
            // 
            // txtKHYH
            // 
            this.txtKHYH.BackColor = System.Drawing.Color.White;
            this.txtKHYH.Location = new System.Drawing.Point(119, 151);
            this.txtKHYH.Name = "txtKHYH";
            this.txtKHYH.ReadOnly = true;
            this.txtKHYH.Size = new System.Drawing.Size(204, 21);
            this.txtKHYH.TabIndex = 1063;
            // 
            // txtZCG
            // 
            this.txtZCG.BackColor = System.Drawing.Color.White;
            this.txtZCG.Location = new System.Drawing.Point(412, 208);
            this.txtZCG.Name = "txtZCG";
            this.txtZCG.ReadOnly = true;
            this.txtZCG.Size = new System.Drawing.Size(204, 21);
            this.txtZCG.TabIndex = 1068;
            // 
            // txtCMHC
            // 
            this.txtCMHC.BackColor = System.Drawing.Color.White;
            this.txtCMHC.Location = new System.Drawing.Point(412, 183);
            this.txtCMHC.Name = "txtCMHC";
            this.txtCMHC.ReadOnly = true;
            this.txtCMHC.Size = new System.Drawing.Size(204, 21);
            this.txtCMHC.TabIndex = 1064;
            // 
            // txtMDD
            // 
            this.txtMDD.BackColor = System.Drawing.Color.White;
            this.txtMDD.Location = new System.Drawing.Point(120, 224);
            this.txtMDD.Name = "txtMDD";
            this.txtMDD.ReadOnly = true;
            this.txtMDD.Size = new System.Drawing.Size(204, 21);
            this.txtMDD.TabIndex = 1070;
            // 
            // txtQYD
            // 
            this.txtQYD.BackColor = System.Drawing.Color.White;
            this.txtQYD.Location = new System.Drawing.Point(120, 201);
            this.txtQYD.Name = "txtQYD";
            this.txtQYD.ReadOnly = true;
            this.txtQYD.Size = new System.Drawing.Size(204, 21);
            this.txtQYD.TabIndex = 1067;
            // 
            // txtXCG
            // 
            this.txtXCG.BackColor = System.Drawing.Color.White;
            this.txtXCG.Location = new System.Drawing.Point(412, 231);
            this.txtXCG.Name = "txtXCG";
            this.txtXCG.ReadOnly = true;
            this.txtXCG.Size = new System.Drawing.Size(204, 21);
            this.txtXCG.TabIndex = 1069;
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(119, 125);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.ReadOnly = true;
            this.txtFKDW.Size = new System.Drawing.Size(491, 21);
            this.txtFKDW.TabIndex = 1062;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = System.Drawing.Color.White;
            this.txtHYFL.Location = new System.Drawing.Point(246, 66);
            this.txtHYFL.MaxLength = 8;
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new System.Drawing.Size(140, 21);
            this.txtHYFL.TabIndex = 1061;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(77, 67);
            this.txtKPRQ.MaxLength = 8;
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(115, 21);
            this.txtKPRQ.TabIndex = 1060;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(526, 32);
            this.txtFPDM.MaxLength = 8;
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new System.Drawing.Size(122, 21);
            this.txtFPDM.TabIndex = 1059;
            // 
            // txtYYZZH
            // 
            this.txtYYZZH.BackColor = System.Drawing.Color.White;
            this.txtYYZZH.Location = new System.Drawing.Point(157, 385);
            this.txtYYZZH.Name = "txtYYZZH";
            this.txtYYZZH.ReadOnly = true;
            this.txtYYZZH.Size = new System.Drawing.Size(166, 21);
            this.txtYYZZH.TabIndex = 32;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.Location = new System.Drawing.Point(510, 293);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(102, 62);
            this.txtBZ.TabIndex = 29;
            // 
            // txtJE3
            // 
            this.txtJE3.BackColor = System.Drawing.Color.White;
            this.txtJE3.Location = new System.Drawing.Point(421, 335);
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.ReadOnly = true;
            this.txtJE3.Size = new System.Drawing.Size(83, 21);
            this.txtJE3.TabIndex = 28;
            // 
            // txtFL3
            // 
            this.txtFL3.BackColor = System.Drawing.Color.White;
            this.txtFL3.Location = new System.Drawing.Point(328, 335);
            this.txtFL3.Name = "txtFL3";
            this.txtFL3.ReadOnly = true;
            this.txtFL3.Size = new System.Drawing.Size(83, 21);
            this.txtFL3.TabIndex = 27;
            // 
            // txtSL3
            // 
            this.txtSL3.BackColor = System.Drawing.Color.White;
            this.txtSL3.Location = new System.Drawing.Point(223, 335);
            this.txtSL3.Name = "txtSL3";
            this.txtSL3.ReadOnly = true;
            this.txtSL3.Size = new System.Drawing.Size(83, 21);
            this.txtSL3.TabIndex = 26;
            // 
            // txtFYMX3
            // 
            this.txtFYMX3.BackColor = System.Drawing.Color.White;
            this.txtFYMX3.Location = new System.Drawing.Point(134, 335);
            this.txtFYMX3.Name = "txtFYMX3";
            this.txtFYMX3.ReadOnly = true;
            this.txtFYMX3.Size = new System.Drawing.Size(83, 21);
            this.txtFYMX3.TabIndex = 25;
            // 
            // txtTDH3
            // 
            this.txtTDH3.BackColor = System.Drawing.Color.White;
            this.txtTDH3.Location = new System.Drawing.Point(36, 335);
            this.txtTDH3.Name = "txtTDH3";
            this.txtTDH3.ReadOnly = true;
            this.txtTDH3.Size = new System.Drawing.Size(83, 21);
            this.txtTDH3.TabIndex = 24;
            // 
            // txtJE2
            // 
            this.txtJE2.BackColor = System.Drawing.Color.White;
            this.txtJE2.Location = new System.Drawing.Point(421, 313);
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.ReadOnly = true;
            this.txtJE2.Size = new System.Drawing.Size(83, 21);
            this.txtJE2.TabIndex = 23;
            // 
            // txtFL2
            // 
            this.txtFL2.BackColor = System.Drawing.Color.White;
            this.txtFL2.Location = new System.Drawing.Point(328, 313);
            this.txtFL2.Name = "txtFL2";
            this.txtFL2.ReadOnly = true;
            this.txtFL2.Size = new System.Drawing.Size(83, 21);
            this.txtFL2.TabIndex = 22;
            // 
            // txtSL2
            // 
            this.txtSL2.BackColor = System.Drawing.Color.White;
            this.txtSL2.Location = new System.Drawing.Point(223, 313);
            this.txtSL2.Name = "txtSL2";
            this.txtSL2.ReadOnly = true;
            this.txtSL2.Size = new System.Drawing.Size(83, 21);
            this.txtSL2.TabIndex = 21;
            // 
            // txtFYMX2
            // 
            this.txtFYMX2.BackColor = System.Drawing.Color.White;
            this.txtFYMX2.Location = new System.Drawing.Point(134, 313);
            this.txtFYMX2.Name = "txtFYMX2";
            this.txtFYMX2.ReadOnly = true;
            this.txtFYMX2.Size = new System.Drawing.Size(83, 21);
            this.txtFYMX2.TabIndex = 20;
            // 
            // txtTDH2
            // 
            this.txtTDH2.BackColor = System.Drawing.Color.White;
            this.txtTDH2.Location = new System.Drawing.Point(36, 313);
            this.txtTDH2.Name = "txtTDH2";
            this.txtTDH2.ReadOnly = true;
            this.txtTDH2.Size = new System.Drawing.Size(83, 21);
            this.txtTDH2.TabIndex = 19;
            // 
            // txtJE1
            // 
            this.txtJE1.BackColor = System.Drawing.Color.White;
            this.txtJE1.Location = new System.Drawing.Point(421, 291);
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.ReadOnly = true;
            this.txtJE1.Size = new System.Drawing.Size(83, 21);
            this.txtJE1.TabIndex = 18;
            // 
            // txtFL1
            // 
            this.txtFL1.BackColor = System.Drawing.Color.White;
            this.txtFL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFL1.Location = new System.Drawing.Point(328, 291);
            this.txtFL1.Name = "txtFL1";
            this.txtFL1.ReadOnly = true;
            this.txtFL1.Size = new System.Drawing.Size(83, 21);
            this.txtFL1.TabIndex = 17;
            // 
            // txtSL1
            // 
            this.txtSL1.BackColor = System.Drawing.Color.White;
            this.txtSL1.Location = new System.Drawing.Point(223, 291);
            this.txtSL1.Name = "txtSL1";
            this.txtSL1.ReadOnly = true;
            this.txtSL1.Size = new System.Drawing.Size(83, 21);
            this.txtSL1.TabIndex = 16;
            // 
            // txtFYMX1
            // 
            this.txtFYMX1.BackColor = System.Drawing.Color.White;
            this.txtFYMX1.Location = new System.Drawing.Point(134, 291);
            this.txtFYMX1.Name = "txtFYMX1";
            this.txtFYMX1.ReadOnly = true;
            this.txtFYMX1.Size = new System.Drawing.Size(83, 21);
            this.txtFYMX1.TabIndex = 15;
            // 
            // txtTDH1
            // 
            this.txtTDH1.BackColor = System.Drawing.Color.White;
            this.txtTDH1.Location = new System.Drawing.Point(36, 291);
            this.txtTDH1.Name = "txtTDH1";
            this.txtTDH1.ReadOnly = true;
            this.txtTDH1.Size = new System.Drawing.Size(83, 21);
            this.txtTDH1.TabIndex = 14;
            // 
            // txtJSR
            // 
            this.txtJSR.BackColor = System.Drawing.Color.White;
            this.txtJSR.Location = new System.Drawing.Point(468, 445);
            this.txtJSR.Name = "txtJSR";
            this.txtJSR.ReadOnly = true;
            this.txtJSR.Size = new System.Drawing.Size(142, 21);
            this.txtJSR.TabIndex = 33;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(338, 359);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(272, 21);
            this.txtHJDX.TabIndex = 30;
            // 
            // txtDH
            // 
            this.txtDH.BackColor = System.Drawing.Color.White;
            this.txtDH.Location = new System.Drawing.Point(382, 387);
            this.txtDH.Name = "txtDH";
            this.txtDH.ReadOnly = true;
            this.txtDH.Size = new System.Drawing.Size(135, 21);
            this.txtDH.TabIndex = 36;
            // 
            // txtDZ
            // 
            this.txtDZ.BackColor = System.Drawing.Color.White;
            this.txtDZ.Location = new System.Drawing.Point(382, 415);
            this.txtDZ.Name = "txtDZ";
            this.txtDZ.ReadOnly = true;
            this.txtDZ.Size = new System.Drawing.Size(214, 21);
            this.txtDZ.TabIndex = 34;
            // 
            // txtSWDJH
            // 
            this.txtSWDJH.BackColor = System.Drawing.Color.White;
            this.txtSWDJH.Location = new System.Drawing.Point(136, 420);
            this.txtSWDJH.Name = "txtSWDJH";
            this.txtSWDJH.ReadOnly = true;
            this.txtSWDJH.Size = new System.Drawing.Size(188, 21);
            this.txtSWDJH.TabIndex = 35;
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(132, 360);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new System.Drawing.Size(99, 21);
            this.txtHJXX.TabIndex = 31;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(526, 59);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.ReadOnly = true;
            this.txtFPHM.Size = new System.Drawing.Size(122, 21);
            this.txtFPHM.TabIndex = 2;
            // 
            // CMSMBTool
            // 
            this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.CMSMBTool.Name = "CMSMBTool";
            this.CMSMBTool.Size = new System.Drawing.Size(95, 26);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // UserControlCHGJHYYCBDLfp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlCHGJHYYCBDLfp";
            this.Size = new System.Drawing.Size(908, 668);
            this.Load += new System.EventHandler(this.UserControlCHGJHYYCBDLfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelCHGjhyysdl.ResumeLayout(false);
            this.panelCHGjhyysdl.PerformLayout();
            this.CMSMBTool.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelCHGjhyysdl;
        private System.Windows.Forms.TextBox txtHYFL;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.TextBox txtYYZZH;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.TextBox txtJE3;
        private System.Windows.Forms.TextBox txtFL3;
        private System.Windows.Forms.TextBox txtSL3;
        private System.Windows.Forms.TextBox txtFYMX3;
        private System.Windows.Forms.TextBox txtTDH3;
        private System.Windows.Forms.TextBox txtJE2;
        private System.Windows.Forms.TextBox txtFL2;
        private System.Windows.Forms.TextBox txtSL2;
        private System.Windows.Forms.TextBox txtFYMX2;
        private System.Windows.Forms.TextBox txtTDH2;
        private System.Windows.Forms.TextBox txtJE1;
        private System.Windows.Forms.TextBox txtFL1;
        private System.Windows.Forms.TextBox txtSL1;
        private System.Windows.Forms.TextBox txtFYMX1;
        private System.Windows.Forms.TextBox txtTDH1;
        private System.Windows.Forms.TextBox txtJSR;
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Windows.Forms.TextBox txtDH;
        private System.Windows.Forms.TextBox txtDZ;
        private System.Windows.Forms.TextBox txtSWDJH;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.TextBox txtYHZH;
        private System.Windows.Forms.TextBox txtKHYH;
        private System.Windows.Forms.TextBox txtZCG;
        private System.Windows.Forms.TextBox txtCMHC;
        private System.Windows.Forms.TextBox txtMDD;
        private System.Windows.Forms.TextBox txtQYD;
        private System.Windows.Forms.TextBox txtXCG;
        private System.Windows.Forms.TextBox txtFKDW;
        private System.Windows.Forms.TextBox txtDGRQ;
        private System.Windows.Forms.TextBox txtJDHM;
        private System.Windows.Forms.TextBox txtJDDM;
        private System.Windows.Forms.Label lblDTop;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
