using System.Windows.Forms;

namespace Mars.BusiForms
{
    partial class frmtyjdfp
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.lblNowBH = new DevComponents.DotNetBar.LabelX();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBoxNEXT = new System.Windows.Forms.PictureBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelKJTYJDFP = new System.Windows.Forms.Panel();
            this.txtSL5 = new System.Windows.Forms.TextBox();
            this.txtSL4 = new System.Windows.Forms.TextBox();
            this.txtSL3 = new System.Windows.Forms.TextBox();
            this.txtSL2 = new System.Windows.Forms.TextBox();
            this.txtSL1 = new System.Windows.Forms.TextBox();
            this.txtDJ5 = new System.Windows.Forms.TextBox();
            this.txtDJ4 = new System.Windows.Forms.TextBox();
            this.txtDJ3 = new System.Windows.Forms.TextBox();
            this.txtDJ2 = new System.Windows.Forms.TextBox();
            this.txtDJ1 = new System.Windows.Forms.TextBox();
            this.cboHYFL = new System.Windows.Forms.ComboBox();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.txtJE5 = new System.Windows.Forms.TextBox();
            this.txtPM5 = new System.Windows.Forms.TextBox();
            this.txtJE4 = new System.Windows.Forms.TextBox();
            this.txtPM4 = new System.Windows.Forms.TextBox();
            this.txtJE3 = new System.Windows.Forms.TextBox();
            this.txtPM3 = new System.Windows.Forms.TextBox();
            this.txtJE2 = new System.Windows.Forms.TextBox();
            this.txtPM2 = new System.Windows.Forms.TextBox();
            this.txtJE1 = new System.Windows.Forms.TextBox();
            this.txtPM1 = new System.Windows.Forms.TextBox();
            this.txtSKDW = new System.Windows.Forms.TextBox();
            this.txtSBH = new System.Windows.Forms.TextBox();
            this.txtSWJGMC = new System.Windows.Forms.TextBox();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.CMSMBTool.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNEXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelKJTYJDFP.SuspendLayout();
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
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.lblNowBH);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.pictureBoxNEXT);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Location = new System.Drawing.Point(0, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(775, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // lblNowBH
            // 
            this.lblNowBH.Location = new System.Drawing.Point(506, 4);
            this.lblNowBH.Name = "lblNowBH";
            this.lblNowBH.Size = new System.Drawing.Size(266, 26);
            this.lblNowBH.TabIndex = 13;
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(124, 10);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(77, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印测试页]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBoxNEXT
            // 
            this.pictureBoxNEXT.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxNEXT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxNEXT.Image = global::UserControlUploadData.Properties.Resources.xyz;
            this.pictureBoxNEXT.Location = new System.Drawing.Point(209, 4);
            this.pictureBoxNEXT.Name = "pictureBoxNEXT";
            this.pictureBoxNEXT.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxNEXT.TabIndex = 12;
            this.pictureBoxNEXT.TabStop = false;
            this.pictureBoxNEXT.Click += new System.EventHandler(this.pictureBoxNEXT_Click);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Image = global::UserControlUploadData.Properties.Resources.print;
            this.pictureBoxPrint.Location = new System.Drawing.Point(97, 0);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrint.TabIndex = 5;
            this.pictureBoxPrint.TabStop = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(23, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(77, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[开具并打印]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Image = global::UserControlUploadData.Properties.Resources.bc;
            this.pictureBoxSave.Location = new System.Drawing.Point(3, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJTYJDFP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(794, 548);
            this.panelMain.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(0, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 2);
            this.label3.TabIndex = 194;
            this.label3.Text = "label3";
            // 
            // panelKJTYJDFP
            // 
            this.panelKJTYJDFP.BackgroundImage = global::UserControlUploadData.Properties.Resources.ty;
            this.panelKJTYJDFP.Controls.Add(this.txtSL5);
            this.panelKJTYJDFP.Controls.Add(this.txtSL4);
            this.panelKJTYJDFP.Controls.Add(this.txtSL3);
            this.panelKJTYJDFP.Controls.Add(this.txtSL2);
            this.panelKJTYJDFP.Controls.Add(this.txtSL1);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ5);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ4);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ3);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ2);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ1);
            this.panelKJTYJDFP.Controls.Add(this.cboHYFL);
            this.panelKJTYJDFP.Controls.Add(this.txtKPR);
            this.panelKJTYJDFP.Controls.Add(this.txtHJXX);
            this.panelKJTYJDFP.Controls.Add(this.txtHJDX);
            this.panelKJTYJDFP.Controls.Add(this.txtBZ);
            this.panelKJTYJDFP.Controls.Add(this.txtJE5);
            this.panelKJTYJDFP.Controls.Add(this.txtPM5);
            this.panelKJTYJDFP.Controls.Add(this.txtJE4);
            this.panelKJTYJDFP.Controls.Add(this.txtPM4);
            this.panelKJTYJDFP.Controls.Add(this.txtJE3);
            this.panelKJTYJDFP.Controls.Add(this.txtPM3);
            this.panelKJTYJDFP.Controls.Add(this.txtJE2);
            this.panelKJTYJDFP.Controls.Add(this.txtPM2);
            this.panelKJTYJDFP.Controls.Add(this.txtJE1);
            this.panelKJTYJDFP.Controls.Add(this.txtPM1);
            this.panelKJTYJDFP.Controls.Add(this.txtSKDW);
            this.panelKJTYJDFP.Controls.Add(this.txtSBH);
            this.panelKJTYJDFP.Controls.Add(this.txtSWJGMC);
            this.panelKJTYJDFP.Controls.Add(this.txtFKDW);
            this.panelKJTYJDFP.Controls.Add(this.txtJDHM);
            this.panelKJTYJDFP.Controls.Add(this.txtJDDM);
            this.panelKJTYJDFP.Controls.Add(this.txtKPRQ);
            this.panelKJTYJDFP.Controls.Add(this.txtFPHM);
            this.panelKJTYJDFP.Controls.Add(this.cboFPDM);
            this.panelKJTYJDFP.Location = new System.Drawing.Point(2, 50);
            this.panelKJTYJDFP.Name = "panelKJTYJDFP";
            this.panelKJTYJDFP.Size = new System.Drawing.Size(773, 496);
            this.panelKJTYJDFP.TabIndex = 23;
            // 
            // txtSL5
            // 
            this.txtSL5.BackColor = System.Drawing.Color.White;
            this.txtSL5.Location = new System.Drawing.Point(355, 357);
            this.txtSL5.MaxLength = 12;
            this.txtSL5.Name = "txtSL5";
            this.txtSL5.Size = new System.Drawing.Size(100, 21);
            this.txtSL5.TabIndex = 30;
            // 
            // txtSL4
            // 
            this.txtSL4.BackColor = System.Drawing.Color.White;
            this.txtSL4.Location = new System.Drawing.Point(355, 327);
            this.txtSL4.MaxLength = 12;
            this.txtSL4.Name = "txtSL4";
            this.txtSL4.Size = new System.Drawing.Size(100, 21);
            this.txtSL4.TabIndex = 26;
            // 
            // txtSL3
            // 
            this.txtSL3.BackColor = System.Drawing.Color.White;
            this.txtSL3.Location = new System.Drawing.Point(355, 297);
            this.txtSL3.MaxLength = 12;
            this.txtSL3.Name = "txtSL3";
            this.txtSL3.Size = new System.Drawing.Size(100, 21);
            this.txtSL3.TabIndex = 22;
            // 
            // txtSL2
            // 
            this.txtSL2.BackColor = System.Drawing.Color.White;
            this.txtSL2.Location = new System.Drawing.Point(355, 267);
            this.txtSL2.MaxLength = 12;
            this.txtSL2.Name = "txtSL2";
            this.txtSL2.Size = new System.Drawing.Size(100, 21);
            this.txtSL2.TabIndex = 18;
            // 
            // txtSL1
            // 
            this.txtSL1.BackColor = System.Drawing.Color.White;
            this.txtSL1.Location = new System.Drawing.Point(355, 237);
            this.txtSL1.MaxLength = 12;
            this.txtSL1.Name = "txtSL1";
            this.txtSL1.Size = new System.Drawing.Size(100, 21);
            this.txtSL1.TabIndex = 13;
            // 
            // txtDJ5
            // 
            this.txtDJ5.BackColor = System.Drawing.Color.White;
            this.txtDJ5.Location = new System.Drawing.Point(254, 357);
            this.txtDJ5.MaxLength = 12;
            this.txtDJ5.Name = "txtDJ5";
            this.txtDJ5.Size = new System.Drawing.Size(100, 21);
            this.txtDJ5.TabIndex = 29;
            // 
            // txtDJ4
            // 
            this.txtDJ4.BackColor = System.Drawing.Color.White;
            this.txtDJ4.Location = new System.Drawing.Point(254, 327);
            this.txtDJ4.MaxLength = 12;
            this.txtDJ4.Name = "txtDJ4";
            this.txtDJ4.Size = new System.Drawing.Size(100, 21);
            this.txtDJ4.TabIndex = 25;
            // 
            // txtDJ3
            // 
            this.txtDJ3.BackColor = System.Drawing.Color.White;
            this.txtDJ3.Location = new System.Drawing.Point(254, 297);
            this.txtDJ3.MaxLength = 12;
            this.txtDJ3.Name = "txtDJ3";
            this.txtDJ3.Size = new System.Drawing.Size(100, 21);
            this.txtDJ3.TabIndex = 21;
            // 
            // txtDJ2
            // 
            this.txtDJ2.BackColor = System.Drawing.Color.White;
            this.txtDJ2.Location = new System.Drawing.Point(254, 267);
            this.txtDJ2.MaxLength = 12;
            this.txtDJ2.Name = "txtDJ2";
            this.txtDJ2.Size = new System.Drawing.Size(100, 21);
            this.txtDJ2.TabIndex = 17;
            // 
            // txtDJ1
            // 
            this.txtDJ1.BackColor = System.Drawing.Color.White;
            this.txtDJ1.Location = new System.Drawing.Point(254, 237);
            this.txtDJ1.MaxLength = 12;
            this.txtDJ1.Name = "txtDJ1";
            this.txtDJ1.Size = new System.Drawing.Size(100, 21);
            this.txtDJ1.TabIndex = 12;
            // 
            // cboHYFL
            // 
            this.cboHYFL.BackColor = System.Drawing.Color.White;
            this.cboHYFL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHYFL.FormattingEnabled = true;
            this.cboHYFL.Location = new System.Drawing.Point(396, 85);
            this.cboHYFL.Name = "cboHYFL";
            this.cboHYFL.Size = new System.Drawing.Size(140, 20);
            this.cboHYFL.TabIndex = 5;
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(627, 444);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new System.Drawing.Size(100, 21);
            this.txtKPR.TabIndex = 94;
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(643, 419);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new System.Drawing.Size(100, 21);
            this.txtHJXX.TabIndex = 93;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(209, 419);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(350, 21);
            this.txtHJDX.TabIndex = 32;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.Location = new System.Drawing.Point(576, 237);
            this.txtBZ.MaxLength = 100;
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(140, 141);
            this.txtBZ.TabIndex = 15;
            // 
            // txtJE5
            // 
            this.txtJE5.BackColor = System.Drawing.Color.White;
            this.txtJE5.Location = new System.Drawing.Point(470, 357);
            this.txtJE5.MaxLength = 12;
            this.txtJE5.Name = "txtJE5";
            this.txtJE5.Size = new System.Drawing.Size(100, 21);
            this.txtJE5.TabIndex = 31;
            // 
            // txtPM5
            // 
            this.txtPM5.BackColor = System.Drawing.Color.White;
            this.txtPM5.Location = new System.Drawing.Point(54, 357);
            this.txtPM5.Name = "txtPM5";
            this.txtPM5.ReadOnly = true;
            this.txtPM5.Size = new System.Drawing.Size(200, 21);
            this.txtPM5.TabIndex = 28;
            // 
            // txtJE4
            // 
            this.txtJE4.BackColor = System.Drawing.Color.White;
            this.txtJE4.Location = new System.Drawing.Point(470, 327);
            this.txtJE4.MaxLength = 12;
            this.txtJE4.Name = "txtJE4";
            this.txtJE4.Size = new System.Drawing.Size(100, 21);
            this.txtJE4.TabIndex = 27;
            // 
            // txtPM4
            // 
            this.txtPM4.BackColor = System.Drawing.Color.White;
            this.txtPM4.Location = new System.Drawing.Point(54, 327);
            this.txtPM4.Name = "txtPM4";
            this.txtPM4.ReadOnly = true;
            this.txtPM4.Size = new System.Drawing.Size(200, 21);
            this.txtPM4.TabIndex = 24;
            // 
            // txtJE3
            // 
            this.txtJE3.BackColor = System.Drawing.Color.White;
            this.txtJE3.Location = new System.Drawing.Point(470, 297);
            this.txtJE3.MaxLength = 12;
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.Size = new System.Drawing.Size(100, 21);
            this.txtJE3.TabIndex = 23;
            // 
            // txtPM3
            // 
            this.txtPM3.BackColor = System.Drawing.Color.White;
            this.txtPM3.Location = new System.Drawing.Point(54, 297);
            this.txtPM3.Name = "txtPM3";
            this.txtPM3.ReadOnly = true;
            this.txtPM3.Size = new System.Drawing.Size(200, 21);
            this.txtPM3.TabIndex = 20;
            // 
            // txtJE2
            // 
            this.txtJE2.BackColor = System.Drawing.Color.White;
            this.txtJE2.Location = new System.Drawing.Point(470, 267);
            this.txtJE2.MaxLength = 12;
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.Size = new System.Drawing.Size(100, 21);
            this.txtJE2.TabIndex = 19;
            // 
            // txtPM2
            // 
            this.txtPM2.BackColor = System.Drawing.Color.White;
            this.txtPM2.Location = new System.Drawing.Point(54, 267);
            this.txtPM2.Name = "txtPM2";
            this.txtPM2.ReadOnly = true;
            this.txtPM2.Size = new System.Drawing.Size(200, 21);
            this.txtPM2.TabIndex = 16;
            // 
            // txtJE1
            // 
            this.txtJE1.BackColor = System.Drawing.Color.White;
            this.txtJE1.Location = new System.Drawing.Point(470, 237);
            this.txtJE1.MaxLength = 12;
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.Size = new System.Drawing.Size(100, 21);
            this.txtJE1.TabIndex = 14;
            // 
            // txtPM1
            // 
            this.txtPM1.BackColor = System.Drawing.Color.White;
            this.txtPM1.Location = new System.Drawing.Point(54, 237);
            this.txtPM1.Name = "txtPM1";
            this.txtPM1.ReadOnly = true;
            this.txtPM1.Size = new System.Drawing.Size(200, 21);
            this.txtPM1.TabIndex = 11;
            // 
            // txtSKDW
            // 
            this.txtSKDW.BackColor = System.Drawing.Color.White;
            this.txtSKDW.Location = new System.Drawing.Point(489, 167);
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.ReadOnly = true;
            this.txtSKDW.Size = new System.Drawing.Size(245, 21);
            this.txtSKDW.TabIndex = 10;
            // 
            // txtSBH
            // 
            this.txtSBH.BackColor = System.Drawing.Color.White;
            this.txtSBH.Location = new System.Drawing.Point(544, 142);
            this.txtSBH.Name = "txtSBH";
            this.txtSBH.ReadOnly = true;
            this.txtSBH.Size = new System.Drawing.Size(190, 21);
            this.txtSBH.TabIndex = 8;
            // 
            // txtSWJGMC
            // 
            this.txtSWJGMC.BackColor = System.Drawing.Color.White;
            this.txtSWJGMC.Location = new System.Drawing.Point(544, 117);
            this.txtSWJGMC.Name = "txtSWJGMC";
            this.txtSWJGMC.ReadOnly = true;
            this.txtSWJGMC.Size = new System.Drawing.Size(190, 21);
            this.txtSWJGMC.TabIndex = 6;
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(123, 167);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.Size = new System.Drawing.Size(280, 21);
            this.txtFKDW.TabIndex = 9;
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(124, 142);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(140, 21);
            this.txtJDHM.TabIndex = 7;
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = System.Drawing.Color.White;
            this.txtJDDM.Location = new System.Drawing.Point(124, 117);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new System.Drawing.Size(140, 21);
            this.txtJDDM.TabIndex = 6;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(112, 85);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(140, 21);
            this.txtKPRQ.TabIndex = 4;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(596, 70);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.Size = new System.Drawing.Size(140, 21);
            this.txtFPHM.TabIndex = 3;
            this.txtFPHM.TextChanged += new System.EventHandler(this.txtFPHM_TextChanged);
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.White;
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(596, 40);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(140, 20);
            this.cboFPDM.TabIndex = 2;
            this.cboFPDM.SelectedIndexChanged += new System.EventHandler(this.cboFPDM_SelectedIndexChanged);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // frmtyjdfp
            // 
            this.ClientSize = new System.Drawing.Size(794, 548);
            this.Controls.Add(this.panelMain);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(802, 582);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(802, 582);
            this.Name = "frmtyjdfp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "通用机打发票";
            this.Load += new System.EventHandler(this.frmtyjdfp_Load);
            this.CMSMBTool.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNEXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelKJTYJDFP.ResumeLayout(false);
            this.panelKJTYJDFP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panelKJTYJDFP;
        private TextBox txtSL5;
        private TextBox txtSL4;
        private TextBox txtSL3;
        private TextBox txtSL2;
        private TextBox txtSL1;
        private TextBox txtDJ5;
        private TextBox txtDJ4;
        private TextBox txtDJ3;
        private TextBox txtDJ2;
        private TextBox txtDJ1;
        private ComboBox cboHYFL;
        private TextBox txtKPR;
        private TextBox txtHJXX;
        private TextBox txtHJDX;
        private TextBox txtBZ;
        private TextBox txtJE5;
        private TextBox txtPM5;
        private TextBox txtJE4;
        private TextBox txtPM4;
        private TextBox txtJE3;
        private TextBox txtPM3;
        private TextBox txtJE2;
        private TextBox txtPM2;
        private TextBox txtJE1;
        private TextBox txtPM1;
        private TextBox txtSKDW;
        private TextBox txtSBH;
        private TextBox txtSWJGMC;
        private TextBox txtFKDW;
        private TextBox txtJDHM;
        private TextBox txtJDDM;
        private TextBox txtKPRQ;
        private TextBox txtFPHM;
        private ComboBox cboFPDM;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxNEXT;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label3;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private DevComponents.DotNetBar.LabelX lblNowBH;
    }
}
