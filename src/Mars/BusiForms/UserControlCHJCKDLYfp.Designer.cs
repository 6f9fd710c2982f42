namespace Mars.BusiForms
{
    partial class UserControlCHJCKDLYfp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCHJCKDLYfp));
            this.panelMain = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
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
            this.panelChJCKDLYfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.txtSKDW = new System.Windows.Forms.TextBox();
            this.txtHYFL = new System.Windows.Forms.TextBox();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.txtZCJE5 = new System.Windows.Forms.TextBox();
            this.txtZCJE4 = new System.Windows.Forms.TextBox();
            this.txtZCJE3 = new System.Windows.Forms.TextBox();
            this.txtZCJE2 = new System.Windows.Forms.TextBox();
            this.txtZCJE1 = new System.Windows.Forms.TextBox();
            this.txtZCXM5 = new System.Windows.Forms.TextBox();
            this.txtZCXM4 = new System.Windows.Forms.TextBox();
            this.txtZCXM3 = new System.Windows.Forms.TextBox();
            this.txtZCXM2 = new System.Windows.Forms.TextBox();
            this.txtZCXM1 = new System.Windows.Forms.TextBox();
            this.txtSRJE5 = new System.Windows.Forms.TextBox();
            this.txtSRJE4 = new System.Windows.Forms.TextBox();
            this.txtSRJE3 = new System.Windows.Forms.TextBox();
            this.txtSRJE2 = new System.Windows.Forms.TextBox();
            this.txtSRJE1 = new System.Windows.Forms.TextBox();
            this.txtSRXM5 = new System.Windows.Forms.TextBox();
            this.txtSRXM4 = new System.Windows.Forms.TextBox();
            this.txtSRXM3 = new System.Windows.Forms.TextBox();
            this.txtSRXM2 = new System.Windows.Forms.TextBox();
            this.txtSRXM1 = new System.Windows.Forms.TextBox();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.txtJBR = new System.Windows.Forms.TextBox();
            this.txtYSFS = new System.Windows.Forms.TextBox();
            this.txtJGTK = new System.Windows.Forms.TextBox();
            this.txtDHKA = new System.Windows.Forms.TextBox();
            this.txtWMHTH = new System.Windows.Forms.TextBox();
            this.txtFKFMC = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelChJCKDLYfp.SuspendLayout();
            this.CMSMBTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.label7);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelChJCKDLYfp);
            this.panelMain.Controls.Add(this.label25);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(969, 671);
            this.panelMain.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            this.label7.Location = new System.Drawing.Point(3, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(965, 2);
            this.label7.TabIndex = 1066;
            this.label7.Text = "label7";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panelTMiddle.Location = new System.Drawing.Point(3, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(937, 27);
            this.panelTMiddle.TabIndex = 1064;
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(497, 4);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(99, 20);
            this.cboFPDM.TabIndex = 117;
            // 
            // txthm
            // 
            this.txthm.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.txthm.Location = new System.Drawing.Point(659, 3);
            this.txthm.MaxLength = 8;
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(78, 21);
            this.txthm.TabIndex = 116;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(602, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 115;
            this.label13.Text = "发票号码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(437, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 114;
            this.label14.Text = "发票代码";
            // 
            // cboYFPHM
            // 
            this.cboYFPHM.AllowDrop = true;
            this.cboYFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPHM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPHM.FormattingEnabled = true;
            this.cboYFPHM.Location = new System.Drawing.Point(327, 5);
            this.cboYFPHM.MaxLength = 8;
            this.cboYFPHM.Name = "cboYFPHM";
            this.cboYFPHM.Size = new System.Drawing.Size(103, 20);
            this.cboYFPHM.TabIndex = 113;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(255, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 112;
            this.label3.Text = "原发票号码";
            // 
            // cboYFPDM
            // 
            this.cboYFPDM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboYFPDM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYFPDM.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.cboYFPDM.FormattingEnabled = true;
            this.cboYFPDM.Location = new System.Drawing.Point(144, 4);
            this.cboYFPDM.MaxLength = 12;
            this.cboYFPDM.Name = "cboYFPDM";
            this.cboYFPDM.Size = new System.Drawing.Size(97, 20);
            this.cboYFPDM.TabIndex = 111;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(72, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 110;
            this.label4.Text = "原发票代码";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlCHJCKDLYfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(70, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 198;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // lblxtwpch
            // 
            this.lblxtwpch.AutoSize = true;
            this.lblxtwpch.BackColor = System.Drawing.Color.Transparent;
            this.lblxtwpch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxtwpch.ForeColor = System.Drawing.Color.Black;
            this.lblxtwpch.Location = new System.Drawing.Point(96, 10);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 197;
            this.lblxtwpch.Text = "冲红系统外票";
            this.lblxtwpch.Visible = false;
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
            this.lblSave.TabIndex = 17;
            this.lblSave.Text = "[冲红]";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Image = global::UserControlCHJCKDLYfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(3, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 16;
            this.picSave.TabStop = false;
            // 
            // panelChJCKDLYfp
            // 
            this.panelChJCKDLYfp.BackgroundImage = global::UserControlCHJCKDLYfp.Properties.Resources.进出口代理业发票1;
            this.panelChJCKDLYfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelChJCKDLYfp.Controls.Add(this.lblzfczsm);
            this.panelChJCKDLYfp.Controls.Add(this.label1);
            this.panelChJCKDLYfp.Controls.Add(this.label6);
            this.panelChJCKDLYfp.Controls.Add(this.txtJDHM);
            this.panelChJCKDLYfp.Controls.Add(this.txtJDDM);
            this.panelChJCKDLYfp.Controls.Add(this.txtSKDW);
            this.panelChJCKDLYfp.Controls.Add(this.txtHYFL);
            this.panelChJCKDLYfp.Controls.Add(this.txtFPDM);
            this.panelChJCKDLYfp.Controls.Add(this.txtBZ);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE5);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE4);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE3);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE2);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCJE1);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM5);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM4);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM3);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM2);
            this.panelChJCKDLYfp.Controls.Add(this.txtZCXM1);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE5);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE4);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE3);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE2);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRJE1);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM5);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM4);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM3);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM2);
            this.panelChJCKDLYfp.Controls.Add(this.txtSRXM1);
            this.panelChJCKDLYfp.Controls.Add(this.txtKPR);
            this.panelChJCKDLYfp.Controls.Add(this.txtJBR);
            this.panelChJCKDLYfp.Controls.Add(this.txtYSFS);
            this.panelChJCKDLYfp.Controls.Add(this.txtJGTK);
            this.panelChJCKDLYfp.Controls.Add(this.txtDHKA);
            this.panelChJCKDLYfp.Controls.Add(this.txtWMHTH);
            this.panelChJCKDLYfp.Controls.Add(this.txtFKFMC);
            this.panelChJCKDLYfp.Controls.Add(this.txtHJDX);
            this.panelChJCKDLYfp.Controls.Add(this.txtHJXX);
            this.panelChJCKDLYfp.Controls.Add(this.txtKPRQ);
            this.panelChJCKDLYfp.Controls.Add(this.txtFPHM);
            this.panelChJCKDLYfp.Location = new System.Drawing.Point(2, 43);
            this.panelChJCKDLYfp.Name = "panelChJCKDLYfp";
            this.panelChJCKDLYfp.Size = new System.Drawing.Size(966, 493);
            this.panelChJCKDLYfp.TabIndex = 1013;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(792, 49);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1146;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(122, 409);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 20);
            this.label1.TabIndex = 1145;
            this.label1.Text = "人民币";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(550, 409);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 20);
            this.label6.TabIndex = 1144;
            this.label6.Text = "￥";
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(419, 127);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(216, 21);
            this.txtJDHM.TabIndex = 1140;
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = System.Drawing.Color.White;
            this.txtJDDM.Location = new System.Drawing.Point(136, 127);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new System.Drawing.Size(202, 21);
            this.txtJDDM.TabIndex = 1139;
            // 
            // txtSKDW
            // 
            this.txtSKDW.BackColor = System.Drawing.Color.White;
            this.txtSKDW.Location = new System.Drawing.Point(124, 440);
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.ReadOnly = true;
            this.txtSKDW.Size = new System.Drawing.Size(208, 21);
            this.txtSKDW.TabIndex = 1138;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = System.Drawing.Color.White;
            this.txtHYFL.Location = new System.Drawing.Point(387, 92);
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new System.Drawing.Size(137, 21);
            this.txtHYFL.TabIndex = 1137;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = System.Drawing.Color.White;
            this.txtFPDM.Location = new System.Drawing.Point(581, 40);
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new System.Drawing.Size(130, 21);
            this.txtFPDM.TabIndex = 1136;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.Location = new System.Drawing.Point(607, 264);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(126, 130);
            this.txtBZ.TabIndex = 1135;
            // 
            // txtZCJE5
            // 
            this.txtZCJE5.BackColor = System.Drawing.Color.White;
            this.txtZCJE5.Location = new System.Drawing.Point(515, 370);
            this.txtZCJE5.Name = "txtZCJE5";
            this.txtZCJE5.ReadOnly = true;
            this.txtZCJE5.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE5.TabIndex = 1130;
            // 
            // txtZCJE4
            // 
            this.txtZCJE4.BackColor = System.Drawing.Color.White;
            this.txtZCJE4.Location = new System.Drawing.Point(515, 346);
            this.txtZCJE4.Name = "txtZCJE4";
            this.txtZCJE4.ReadOnly = true;
            this.txtZCJE4.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE4.TabIndex = 1129;
            // 
            // txtZCJE3
            // 
            this.txtZCJE3.BackColor = System.Drawing.Color.White;
            this.txtZCJE3.Location = new System.Drawing.Point(515, 319);
            this.txtZCJE3.Name = "txtZCJE3";
            this.txtZCJE3.ReadOnly = true;
            this.txtZCJE3.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE3.TabIndex = 1128;
            // 
            // txtZCJE2
            // 
            this.txtZCJE2.BackColor = System.Drawing.Color.White;
            this.txtZCJE2.Location = new System.Drawing.Point(515, 289);
            this.txtZCJE2.Name = "txtZCJE2";
            this.txtZCJE2.ReadOnly = true;
            this.txtZCJE2.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE2.TabIndex = 1127;
            // 
            // txtZCJE1
            // 
            this.txtZCJE1.BackColor = System.Drawing.Color.White;
            this.txtZCJE1.Location = new System.Drawing.Point(515, 262);
            this.txtZCJE1.Name = "txtZCJE1";
            this.txtZCJE1.ReadOnly = true;
            this.txtZCJE1.Size = new System.Drawing.Size(85, 21);
            this.txtZCJE1.TabIndex = 1126;
            // 
            // txtZCXM5
            // 
            this.txtZCXM5.BackColor = System.Drawing.Color.White;
            this.txtZCXM5.Location = new System.Drawing.Point(370, 370);
            this.txtZCXM5.Name = "txtZCXM5";
            this.txtZCXM5.ReadOnly = true;
            this.txtZCXM5.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM5.TabIndex = 1125;
            // 
            // txtZCXM4
            // 
            this.txtZCXM4.BackColor = System.Drawing.Color.White;
            this.txtZCXM4.Location = new System.Drawing.Point(370, 344);
            this.txtZCXM4.Name = "txtZCXM4";
            this.txtZCXM4.ReadOnly = true;
            this.txtZCXM4.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM4.TabIndex = 1124;
            // 
            // txtZCXM3
            // 
            this.txtZCXM3.BackColor = System.Drawing.Color.White;
            this.txtZCXM3.Location = new System.Drawing.Point(370, 319);
            this.txtZCXM3.Name = "txtZCXM3";
            this.txtZCXM3.ReadOnly = true;
            this.txtZCXM3.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM3.TabIndex = 1123;
            // 
            // txtZCXM2
            // 
            this.txtZCXM2.BackColor = System.Drawing.Color.White;
            this.txtZCXM2.Location = new System.Drawing.Point(370, 293);
            this.txtZCXM2.Name = "txtZCXM2";
            this.txtZCXM2.ReadOnly = true;
            this.txtZCXM2.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM2.TabIndex = 1122;
            // 
            // txtZCXM1
            // 
            this.txtZCXM1.BackColor = System.Drawing.Color.White;
            this.txtZCXM1.Location = new System.Drawing.Point(370, 266);
            this.txtZCXM1.Name = "txtZCXM1";
            this.txtZCXM1.ReadOnly = true;
            this.txtZCXM1.Size = new System.Drawing.Size(131, 21);
            this.txtZCXM1.TabIndex = 1121;
            // 
            // txtSRJE5
            // 
            this.txtSRJE5.BackColor = System.Drawing.Color.White;
            this.txtSRJE5.Location = new System.Drawing.Point(226, 370);
            this.txtSRJE5.Name = "txtSRJE5";
            this.txtSRJE5.ReadOnly = true;
            this.txtSRJE5.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE5.TabIndex = 1119;
            // 
            // txtSRJE4
            // 
            this.txtSRJE4.BackColor = System.Drawing.Color.White;
            this.txtSRJE4.Location = new System.Drawing.Point(226, 346);
            this.txtSRJE4.Name = "txtSRJE4";
            this.txtSRJE4.ReadOnly = true;
            this.txtSRJE4.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE4.TabIndex = 1118;
            // 
            // txtSRJE3
            // 
            this.txtSRJE3.BackColor = System.Drawing.Color.White;
            this.txtSRJE3.Location = new System.Drawing.Point(226, 319);
            this.txtSRJE3.Name = "txtSRJE3";
            this.txtSRJE3.ReadOnly = true;
            this.txtSRJE3.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE3.TabIndex = 1117;
            // 
            // txtSRJE2
            // 
            this.txtSRJE2.BackColor = System.Drawing.Color.White;
            this.txtSRJE2.Location = new System.Drawing.Point(226, 292);
            this.txtSRJE2.Name = "txtSRJE2";
            this.txtSRJE2.ReadOnly = true;
            this.txtSRJE2.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE2.TabIndex = 1116;
            // 
            // txtSRJE1
            // 
            this.txtSRJE1.BackColor = System.Drawing.Color.White;
            this.txtSRJE1.Location = new System.Drawing.Point(226, 266);
            this.txtSRJE1.Name = "txtSRJE1";
            this.txtSRJE1.ReadOnly = true;
            this.txtSRJE1.Size = new System.Drawing.Size(83, 21);
            this.txtSRJE1.TabIndex = 1115;
            // 
            // txtSRXM5
            // 
            this.txtSRXM5.BackColor = System.Drawing.Color.White;
            this.txtSRXM5.Location = new System.Drawing.Point(84, 370);
            this.txtSRXM5.Name = "txtSRXM5";
            this.txtSRXM5.ReadOnly = true;
            this.txtSRXM5.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM5.TabIndex = 1114;
            // 
            // txtSRXM4
            // 
            this.txtSRXM4.BackColor = System.Drawing.Color.White;
            this.txtSRXM4.Location = new System.Drawing.Point(84, 346);
            this.txtSRXM4.Name = "txtSRXM4";
            this.txtSRXM4.ReadOnly = true;
            this.txtSRXM4.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM4.TabIndex = 1113;
            // 
            // txtSRXM3
            // 
            this.txtSRXM3.BackColor = System.Drawing.Color.White;
            this.txtSRXM3.Location = new System.Drawing.Point(84, 317);
            this.txtSRXM3.Name = "txtSRXM3";
            this.txtSRXM3.ReadOnly = true;
            this.txtSRXM3.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM3.TabIndex = 1112;
            // 
            // txtSRXM2
            // 
            this.txtSRXM2.BackColor = System.Drawing.Color.White;
            this.txtSRXM2.Location = new System.Drawing.Point(84, 289);
            this.txtSRXM2.Name = "txtSRXM2";
            this.txtSRXM2.ReadOnly = true;
            this.txtSRXM2.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM2.TabIndex = 1111;
            // 
            // txtSRXM1
            // 
            this.txtSRXM1.BackColor = System.Drawing.Color.White;
            this.txtSRXM1.Location = new System.Drawing.Point(84, 265);
            this.txtSRXM1.Name = "txtSRXM1";
            this.txtSRXM1.ReadOnly = true;
            this.txtSRXM1.Size = new System.Drawing.Size(131, 21);
            this.txtSRXM1.TabIndex = 1110;
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(603, 439);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new System.Drawing.Size(129, 21);
            this.txtKPR.TabIndex = 1108;
            // 
            // txtJBR
            // 
            this.txtJBR.BackColor = System.Drawing.Color.White;
            this.txtJBR.Location = new System.Drawing.Point(401, 440);
            this.txtJBR.Name = "txtJBR";
            this.txtJBR.ReadOnly = true;
            this.txtJBR.Size = new System.Drawing.Size(139, 21);
            this.txtJBR.TabIndex = 1106;
            // 
            // txtYSFS
            // 
            this.txtYSFS.BackColor = System.Drawing.Color.White;
            this.txtYSFS.Location = new System.Drawing.Point(421, 211);
            this.txtYSFS.Name = "txtYSFS";
            this.txtYSFS.ReadOnly = true;
            this.txtYSFS.Size = new System.Drawing.Size(308, 21);
            this.txtYSFS.TabIndex = 1102;
            // 
            // txtJGTK
            // 
            this.txtJGTK.BackColor = System.Drawing.Color.White;
            this.txtJGTK.Location = new System.Drawing.Point(137, 213);
            this.txtJGTK.Name = "txtJGTK";
            this.txtJGTK.ReadOnly = true;
            this.txtJGTK.Size = new System.Drawing.Size(210, 21);
            this.txtJGTK.TabIndex = 1100;
            // 
            // txtDHKA
            // 
            this.txtDHKA.BackColor = System.Drawing.Color.White;
            this.txtDHKA.Location = new System.Drawing.Point(421, 185);
            this.txtDHKA.Name = "txtDHKA";
            this.txtDHKA.ReadOnly = true;
            this.txtDHKA.Size = new System.Drawing.Size(310, 21);
            this.txtDHKA.TabIndex = 1098;
            // 
            // txtWMHTH
            // 
            this.txtWMHTH.BackColor = System.Drawing.Color.White;
            this.txtWMHTH.Location = new System.Drawing.Point(137, 186);
            this.txtWMHTH.Name = "txtWMHTH";
            this.txtWMHTH.ReadOnly = true;
            this.txtWMHTH.Size = new System.Drawing.Size(210, 21);
            this.txtWMHTH.TabIndex = 1096;
            // 
            // txtFKFMC
            // 
            this.txtFKFMC.BackColor = System.Drawing.Color.White;
            this.txtFKFMC.Location = new System.Drawing.Point(137, 154);
            this.txtFKFMC.Name = "txtFKFMC";
            this.txtFKFMC.ReadOnly = true;
            this.txtFKFMC.Size = new System.Drawing.Size(498, 21);
            this.txtFKFMC.TabIndex = 1093;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(166, 405);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(148, 21);
            this.txtHJDX.TabIndex = 1089;
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(567, 405);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new System.Drawing.Size(165, 21);
            this.txtHJXX.TabIndex = 1090;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(102, 92);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(118, 21);
            this.txtKPRQ.TabIndex = 1087;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(581, 69);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.ReadOnly = true;
            this.txtFPHM.Size = new System.Drawing.Size(130, 21);
            this.txtFPHM.TabIndex = 1088;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.label25.Location = new System.Drawing.Point(0, -3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(969, 1);
            this.label25.TabIndex = 26;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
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
            // UserControlCHJCKDLYfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlCHJCKDLYfp";
            this.Size = new System.Drawing.Size(969, 671);
            this.Load += new System.EventHandler(this.UserControlCHJCKDLYfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelChJCKDLYfp.ResumeLayout(false);
            this.panelChJCKDLYfp.PerformLayout();
            this.CMSMBTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelChJCKDLYfp;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtJDHM;
        private System.Windows.Forms.TextBox txtJDDM;
        private System.Windows.Forms.TextBox txtSKDW;
        private System.Windows.Forms.TextBox txtHYFL;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.TextBox txtZCJE5;
        private System.Windows.Forms.TextBox txtZCJE4;
        private System.Windows.Forms.TextBox txtZCJE3;
        private System.Windows.Forms.TextBox txtZCJE2;
        private System.Windows.Forms.TextBox txtZCJE1;
        private System.Windows.Forms.TextBox txtZCXM5;
        private System.Windows.Forms.TextBox txtZCXM4;
        private System.Windows.Forms.TextBox txtZCXM3;
        private System.Windows.Forms.TextBox txtZCXM2;
        private System.Windows.Forms.TextBox txtZCXM1;
        private System.Windows.Forms.TextBox txtSRJE5;
        private System.Windows.Forms.TextBox txtSRJE4;
        private System.Windows.Forms.TextBox txtSRJE3;
        private System.Windows.Forms.TextBox txtSRJE2;
        private System.Windows.Forms.TextBox txtSRJE1;
        private System.Windows.Forms.TextBox txtSRXM5;
        private System.Windows.Forms.TextBox txtSRXM4;
        private System.Windows.Forms.TextBox txtSRXM3;
        private System.Windows.Forms.TextBox txtSRXM2;
        private System.Windows.Forms.TextBox txtSRXM1;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.TextBox txtJBR;
        private System.Windows.Forms.TextBox txtYSFS;
        private System.Windows.Forms.TextBox txtJGTK;
        private System.Windows.Forms.TextBox txtDHKA;
        private System.Windows.Forms.TextBox txtWMHTH;
        private System.Windows.Forms.TextBox txtFKFMC;
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Windows.Forms.TextBox txtHJXX;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
