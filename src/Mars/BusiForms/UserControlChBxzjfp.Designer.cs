namespace Mars.BusiForms
{
    partial class UserControlChBxzjfp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChBxzjfp));
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblDTop = new System.Windows.Forms.Label();
            this.lblMTop = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cboYFPHM = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboYFPDM = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblxtwpch = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.txthm = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panelchbxyfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblBZ = new System.Windows.Forms.TextBox();
            this.lblSKFDZ = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblLXDH = new System.Windows.Forms.Label();
            this.lblNSRSBH = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblBXJEXX = new System.Windows.Forms.Label();
            this.lblBXFDX = new System.Windows.Forms.Label();
            this.lblPDH = new System.Windows.Forms.Label();
            this.lblBXDH = new System.Windows.Forms.Label();
            this.lblZNJXX = new System.Windows.Forms.Label();
            this.lblDSCFSXX = new System.Windows.Forms.Label();
            this.lblCBXZ = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.CMSMBTool.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelchbxyfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // CMSMBTool
            // 
            this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.CMSMBTool.Name = "CMSMBTool";
            this.CMSMBTool.Size = new System.Drawing.Size(95, 26);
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
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.lblDTop);
            this.panelMain.Controls.Add(this.lblMTop);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelchbxyfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 37;
            // 
            // lblDTop
            // 
            this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDTop.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            this.lblDTop.Location = new System.Drawing.Point(2, 40);
            this.lblDTop.Name = "lblDTop";
            this.lblDTop.Size = new System.Drawing.Size(898, 2);
            this.lblDTop.TabIndex = 1087;
            this.lblDTop.Text = "label2";
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(0, -3);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(901, 1);
            this.lblMTop.TabIndex = 26;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.label20);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label23);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label24);
            this.panelTMiddle.Controls.Add(this.lblxtwpch);
            this.panelTMiddle.Controls.Add(this.pictureBox2);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label16);
            this.panelTMiddle.Location = new System.Drawing.Point(4, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 29);
            this.panelTMiddle.TabIndex = 24;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(494, 5);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 141;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(434, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 138;
            this.label20.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(324, 6);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 137;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(252, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 136;
            this.label23.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(141, 5);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 135;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(73, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 134;
            this.label24.Text = "原发票代码";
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
            this.lblxtwpch.TabIndex = 204;
            this.lblxtwpch.Text = "冲红系统外票";
            this.lblxtwpch.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlChBxzjfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(71, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 205;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(21, 9);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 203;
            this.lblSave.Text = "[冲红]";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChBxzjfp.Properties.Resources.bc;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Location = new System.Drawing.Point(-1, -1);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 202;
            this.picSave.TabStop = false;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.txthm.Location = new System.Drawing.Point(664, 4);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 140;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(607, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 139;
            this.label16.Text = "发票号码";
            // 
            // panelchbxyfp
            // 
            this.panelchbxyfp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelchbxyfp.BackgroundImage")));
            this.panelchbxyfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelchbxyfp.Controls.Add(this.lblzfczsm);
            this.panelchbxyfp.Controls.Add(this.lblBZ);
            this.panelchbxyfp.Controls.Add(this.lblSKFDZ);
            this.panelchbxyfp.Controls.Add(this.lblKPR);
            this.panelchbxyfp.Controls.Add(this.lblLXDH);
            this.panelchbxyfp.Controls.Add(this.lblNSRSBH);
            this.panelchbxyfp.Controls.Add(this.lblSKFMC);
            this.panelchbxyfp.Controls.Add(this.lblHJDX);
            this.panelchbxyfp.Controls.Add(this.lblHJXX);
            this.panelchbxyfp.Controls.Add(this.lblBXJEXX);
            this.panelchbxyfp.Controls.Add(this.lblBXFDX);
            this.panelchbxyfp.Controls.Add(this.lblPDH);
            this.panelchbxyfp.Controls.Add(this.lblBXDH);
            this.panelchbxyfp.Controls.Add(this.lblZNJXX);
            this.panelchbxyfp.Controls.Add(this.lblDSCFSXX);
            this.panelchbxyfp.Controls.Add(this.lblCBXZ);
            this.panelchbxyfp.Controls.Add(this.lblFKFMC);
            this.panelchbxyfp.Controls.Add(this.lblJDHM);
            this.panelchbxyfp.Controls.Add(this.lblJDDM);
            this.panelchbxyfp.Controls.Add(this.lblKPRQ);
            this.panelchbxyfp.Controls.Add(this.lblFPHM);
            this.panelchbxyfp.Controls.Add(this.lblFPDM);
            this.panelchbxyfp.Controls.Add(this.lblHY);
            this.panelchbxyfp.Location = new System.Drawing.Point(3, 46);
            this.panelchbxyfp.Name = "panelchbxyfp";
            this.panelchbxyfp.Size = new System.Drawing.Size(840, 493);
            this.panelchbxyfp.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(666, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1091;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblBZ.Location = new System.Drawing.Point(95, 310);
            this.lblBZ.Multiline = true;
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(483, 29);
            this.lblBZ.TabIndex = 1090;
            // 
            // lblSKFDZ
            // 
            this.lblSKFDZ.AutoSize = true;
            this.lblSKFDZ.Location = new System.Drawing.Point(107, 408);
            this.lblSKFDZ.Name = "lblSKFDZ";
            this.lblSKFDZ.Size = new System.Drawing.Size(11, 12);
            this.lblSKFDZ.TabIndex = 1089;
            this.lblSKFDZ.Text = "*";
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.Location = new System.Drawing.Point(528, 440);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(11, 12);
            this.lblKPR.TabIndex = 1088;
            this.lblKPR.Text = "*";
            // 
            // lblLXDH
            // 
            this.lblLXDH.AutoSize = true;
            this.lblLXDH.Location = new System.Drawing.Point(424, 408);
            this.lblLXDH.Name = "lblLXDH";
            this.lblLXDH.Size = new System.Drawing.Size(11, 12);
            this.lblLXDH.TabIndex = 1087;
            this.lblLXDH.Text = "*";
            // 
            // lblNSRSBH
            // 
            this.lblNSRSBH.AutoSize = true;
            this.lblNSRSBH.Location = new System.Drawing.Point(464, 367);
            this.lblNSRSBH.Name = "lblNSRSBH";
            this.lblNSRSBH.Size = new System.Drawing.Size(11, 12);
            this.lblNSRSBH.TabIndex = 1086;
            this.lblNSRSBH.Text = "*";
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.Location = new System.Drawing.Point(167, 370);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblSKFMC.TabIndex = 1085;
            this.lblSKFMC.Text = "*";
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.Location = new System.Drawing.Point(187, 288);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(11, 12);
            this.lblHJDX.TabIndex = 1084;
            this.lblHJDX.Text = "*";
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.Location = new System.Drawing.Point(539, 278);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(11, 12);
            this.lblHJXX.TabIndex = 1083;
            this.lblHJXX.Text = "*";
            // 
            // lblBXJEXX
            // 
            this.lblBXJEXX.AutoSize = true;
            this.lblBXJEXX.Location = new System.Drawing.Point(539, 240);
            this.lblBXJEXX.Name = "lblBXJEXX";
            this.lblBXJEXX.Size = new System.Drawing.Size(11, 12);
            this.lblBXJEXX.TabIndex = 1082;
            this.lblBXJEXX.Text = "*";
            // 
            // lblBXFDX
            // 
            this.lblBXFDX.AutoSize = true;
            this.lblBXFDX.Location = new System.Drawing.Point(187, 240);
            this.lblBXFDX.Name = "lblBXFDX";
            this.lblBXFDX.Size = new System.Drawing.Size(11, 12);
            this.lblBXFDX.TabIndex = 1081;
            this.lblBXFDX.Text = "*";
            // 
            // lblPDH
            // 
            this.lblPDH.AutoSize = true;
            this.lblPDH.Location = new System.Drawing.Point(107, 207);
            this.lblPDH.Name = "lblPDH";
            this.lblPDH.Size = new System.Drawing.Size(11, 12);
            this.lblPDH.TabIndex = 1080;
            this.lblPDH.Text = "*";
            // 
            // lblBXDH
            // 
            this.lblBXDH.AutoSize = true;
            this.lblBXDH.Location = new System.Drawing.Point(107, 170);
            this.lblBXDH.Name = "lblBXDH";
            this.lblBXDH.Size = new System.Drawing.Size(11, 12);
            this.lblBXDH.TabIndex = 1079;
            this.lblBXDH.Text = "*";
            // 
            // lblZNJXX
            // 
            this.lblZNJXX.AutoSize = true;
            this.lblZNJXX.Location = new System.Drawing.Point(539, 207);
            this.lblZNJXX.Name = "lblZNJXX";
            this.lblZNJXX.Size = new System.Drawing.Size(11, 12);
            this.lblZNJXX.TabIndex = 1078;
            this.lblZNJXX.Text = "*";
            // 
            // lblDSCFSXX
            // 
            this.lblDSCFSXX.AutoSize = true;
            this.lblDSCFSXX.Location = new System.Drawing.Point(539, 180);
            this.lblDSCFSXX.Name = "lblDSCFSXX";
            this.lblDSCFSXX.Size = new System.Drawing.Size(11, 12);
            this.lblDSCFSXX.TabIndex = 1077;
            this.lblDSCFSXX.Text = "*";
            // 
            // lblCBXZ
            // 
            this.lblCBXZ.AutoSize = true;
            this.lblCBXZ.Location = new System.Drawing.Point(397, 137);
            this.lblCBXZ.Name = "lblCBXZ";
            this.lblCBXZ.Size = new System.Drawing.Size(11, 12);
            this.lblCBXZ.TabIndex = 1076;
            this.lblCBXZ.Text = "*";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.Location = new System.Drawing.Point(333, 104);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblFKFMC.TabIndex = 1075;
            this.lblFKFMC.Text = "*";
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.Location = new System.Drawing.Point(107, 141);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 1074;
            this.lblJDHM.Text = "*";
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.Location = new System.Drawing.Point(107, 109);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(11, 12);
            this.lblJDDM.TabIndex = 1073;
            this.lblJDDM.Text = "*";
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.Location = new System.Drawing.Point(90, 72);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(11, 12);
            this.lblKPRQ.TabIndex = 1072;
            this.lblKPRQ.Text = "*";
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.Location = new System.Drawing.Point(539, 60);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(0, 12);
            this.lblFPHM.TabIndex = 1071;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.Location = new System.Drawing.Point(539, 40);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(0, 12);
            this.lblFPDM.TabIndex = 1070;
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.BackColor = System.Drawing.Color.White;
            this.lblHY.Location = new System.Drawing.Point(251, 71);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(0, 12);
            this.lblHY.TabIndex = 1069;
            // 
            // UserControlChBxzjfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlChBxzjfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlChBxzjfp_Load);
            this.CMSMBTool.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelchbxyfp.ResumeLayout(false);
            this.panelchbxyfp.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panelchbxyfp;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Panel panelMain;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblKPRQ;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblHJXX;
        private System.Windows.Forms.Label lblBXJEXX;
        private System.Windows.Forms.Label lblBXFDX;
        private System.Windows.Forms.Label lblPDH;
        private System.Windows.Forms.Label lblBXDH;
        private System.Windows.Forms.Label lblZNJXX;
        private System.Windows.Forms.Label lblDSCFSXX;
        private System.Windows.Forms.Label lblCBXZ;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label lblSKFDZ;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblLXDH;
        private System.Windows.Forms.Label lblNSRSBH;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.TextBox lblBZ;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.Label lblDTop;
    }
}
