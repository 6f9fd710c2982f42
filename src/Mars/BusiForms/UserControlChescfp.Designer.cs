namespace Mars.BusiForms
{
    partial class UserControlChescfp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChescfp));
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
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
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.panelchtyjdfp = new System.Windows.Forms.Panel();
            this.lblescscdh = new System.Windows.Forms.Label();
            this.lblescscyhzh = new System.Windows.Forms.Label();
            this.lblescscdz = new System.Windows.Forms.Label();
            this.lblescscsbh = new System.Windows.Forms.Label();
            this.lblescsc = new System.Windows.Forms.Label();
            this.lblpmdwdh = new System.Windows.Forms.Label();
            this.lblpmdwyhzh = new System.Windows.Forms.Label();
            this.lblpmdwsbh = new System.Windows.Forms.Label();
            this.lblpmdwdz = new System.Windows.Forms.Label();
            this.lblpmdw = new System.Windows.Forms.Label();
            this.lblglsmc = new System.Windows.Forms.Label();
            this.lblcpxh = new System.Windows.Forms.Label();
            this.lblclsbdm = new System.Windows.Forms.Label();
            this.lblcllx = new System.Windows.Forms.Label();
            this.lbldjzh = new System.Windows.Forms.Label();
            this.lblcpzh = new System.Windows.Forms.Label();
            this.lblskdwdh = new System.Windows.Forms.Label();
            this.lblskdwdz = new System.Windows.Forms.Label();
            this.lblfkdwdh = new System.Windows.Forms.Label();
            this.lblfkdwdz = new System.Windows.Forms.Label();
            this.lblskm = new System.Windows.Forms.Label();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblskdw = new System.Windows.Forms.Label();
            this.lblfkdwsbh = new System.Windows.Forms.Label();
            this.lblnsrsbm = new System.Windows.Forms.Label();
            this.lblSWJGMC = new System.Windows.Forms.Label();
            this.lblfkdw = new System.Windows.Forms.Label();
            this.lblkpr = new System.Windows.Forms.Label();
            this.lbljedx = new System.Windows.Forms.Label();
            this.lbljexx = new System.Windows.Forms.Label();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.lbljddm = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelchtyjdfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelchtyjdfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1007, 686);
            this.panelMain.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(2, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1005, 1);
            this.label1.TabIndex = 193;
            this.label1.Text = "label1";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.cboFPDM);
            this.panelTMiddle.Controls.Add(this.txthm);
            this.panelTMiddle.Controls.Add(this.label4);
            this.panelTMiddle.Controls.Add(this.label14);
            this.panelTMiddle.Controls.Add(this.cboYFPHM);
            this.panelTMiddle.Controls.Add(this.label5);
            this.panelTMiddle.Controls.Add(this.cboYFPDM);
            this.panelTMiddle.Controls.Add(this.label6);
            this.panelTMiddle.Controls.Add(this.lblxtwpch);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.pictureBox2);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Location = new System.Drawing.Point(1, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(975, 36);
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
            this.cboYFPDM.Location = new System.Drawing.Point(142, 6);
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
            this.lblxtwpch.Location = new System.Drawing.Point(92, 10);
            this.lblxtwpch.Name = "lblxtwpch";
            this.lblxtwpch.Size = new System.Drawing.Size(77, 12);
            this.lblxtwpch.TabIndex = 195;
            this.lblxtwpch.Text = "冲红系统外票";
            this.lblxtwpch.Visible = false;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(25, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 194;
            this.lblSave.Text = "[冲红]";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlChescfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(67, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 196;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlChescfp.Properties.Resources.bc;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Location = new System.Drawing.Point(1, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(30, 30);
            this.picSave.TabIndex = 193;
            this.picSave.TabStop = false;
            // 
            // panelchtyjdfp
            // 
            this.panelchtyjdfp.BackColor = System.Drawing.Color.Transparent;
            this.panelchtyjdfp.BackgroundImage = global::UserControlChescfp.Properties.Resources.二手车统一发票1;
            this.panelchtyjdfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelchtyjdfp.Controls.Add(this.lblescscdh);
            this.panelchtyjdfp.Controls.Add(this.lblescscyhzh);
            this.panelchtyjdfp.Controls.Add(this.lblescscdz);
            this.panelchtyjdfp.Controls.Add(this.lblescscsbh);
            this.panelchtyjdfp.Controls.Add(this.lblescsc);
            this.panelchtyjdfp.Controls.Add(this.lblpmdwdh);
            this.panelchtyjdfp.Controls.Add(this.lblpmdwyhzh);
            this.panelchtyjdfp.Controls.Add(this.lblpmdwsbh);
            this.panelchtyjdfp.Controls.Add(this.lblpmdwdz);
            this.panelchtyjdfp.Controls.Add(this.lblpmdw);
            this.panelchtyjdfp.Controls.Add(this.lblglsmc);
            this.panelchtyjdfp.Controls.Add(this.lblcpxh);
            this.panelchtyjdfp.Controls.Add(this.lblclsbdm);
            this.panelchtyjdfp.Controls.Add(this.lblcllx);
            this.panelchtyjdfp.Controls.Add(this.lbldjzh);
            this.panelchtyjdfp.Controls.Add(this.lblcpzh);
            this.panelchtyjdfp.Controls.Add(this.lblskdwdh);
            this.panelchtyjdfp.Controls.Add(this.lblskdwdz);
            this.panelchtyjdfp.Controls.Add(this.lblfkdwdh);
            this.panelchtyjdfp.Controls.Add(this.lblfkdwdz);
            this.panelchtyjdfp.Controls.Add(this.lblskm);
            this.panelchtyjdfp.Controls.Add(this.lblzfczsm);
            this.panelchtyjdfp.Controls.Add(this.lblskdw);
            this.panelchtyjdfp.Controls.Add(this.lblfkdwsbh);
            this.panelchtyjdfp.Controls.Add(this.lblnsrsbm);
            this.panelchtyjdfp.Controls.Add(this.lblSWJGMC);
            this.panelchtyjdfp.Controls.Add(this.lblfkdw);
            this.panelchtyjdfp.Controls.Add(this.lblkpr);
            this.panelchtyjdfp.Controls.Add(this.lbljedx);
            this.panelchtyjdfp.Controls.Add(this.lbljexx);
            this.panelchtyjdfp.Controls.Add(this.lbljdhm);
            this.panelchtyjdfp.Controls.Add(this.lbljddm);
            this.panelchtyjdfp.Controls.Add(this.lblHY);
            this.panelchtyjdfp.Controls.Add(this.lblkprq);
            this.panelchtyjdfp.Controls.Add(this.txtBZ);
            this.panelchtyjdfp.Controls.Add(this.lblfphm);
            this.panelchtyjdfp.Controls.Add(this.lblfpdm);
            this.panelchtyjdfp.Location = new System.Drawing.Point(1, 50);
            this.panelchtyjdfp.Name = "panelchtyjdfp";
            this.panelchtyjdfp.Size = new System.Drawing.Size(1002, 622);
            this.panelchtyjdfp.TabIndex = 23;
            // 
            // lblescscdh
            // 
            this.lblescscdh.AutoSize = true;
            this.lblescscdh.Location = new System.Drawing.Point(669, 547);
            this.lblescscdh.Name = "lblescscdh";
            this.lblescscdh.Size = new System.Drawing.Size(11, 12);
            this.lblescscdh.TabIndex = 1038;
            this.lblescscdh.Text = "*";
            // 
            // lblescscyhzh
            // 
            this.lblescscyhzh.AutoSize = true;
            this.lblescscyhzh.Location = new System.Drawing.Point(191, 547);
            this.lblescscyhzh.Name = "lblescscyhzh";
            this.lblescscyhzh.Size = new System.Drawing.Size(11, 12);
            this.lblescscyhzh.TabIndex = 1037;
            this.lblescscyhzh.Text = "*";
            // 
            // lblescscdz
            // 
            this.lblescscdz.AutoSize = true;
            this.lblescscdz.Location = new System.Drawing.Point(493, 515);
            this.lblescscdz.Name = "lblescscdz";
            this.lblescscdz.Size = new System.Drawing.Size(11, 12);
            this.lblescscdz.TabIndex = 1036;
            this.lblescscdz.Text = "*";
            // 
            // lblescscsbh
            // 
            this.lblescscsbh.AutoSize = true;
            this.lblescscsbh.Location = new System.Drawing.Point(493, 488);
            this.lblescscsbh.Name = "lblescscsbh";
            this.lblescscsbh.Size = new System.Drawing.Size(11, 12);
            this.lblescscsbh.TabIndex = 1035;
            this.lblescscsbh.Text = "*";
            // 
            // lblescsc
            // 
            this.lblescsc.Location = new System.Drawing.Point(191, 488);
            this.lblescsc.Name = "lblescsc";
            this.lblescsc.Size = new System.Drawing.Size(223, 43);
            this.lblescsc.TabIndex = 1034;
            this.lblescsc.Text = "*";
            // 
            // lblpmdwdh
            // 
            this.lblpmdwdh.AutoSize = true;
            this.lblpmdwdh.Location = new System.Drawing.Point(669, 459);
            this.lblpmdwdh.Name = "lblpmdwdh";
            this.lblpmdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwdh.TabIndex = 1033;
            this.lblpmdwdh.Text = "*";
            // 
            // lblpmdwyhzh
            // 
            this.lblpmdwyhzh.AutoSize = true;
            this.lblpmdwyhzh.Location = new System.Drawing.Point(191, 459);
            this.lblpmdwyhzh.Name = "lblpmdwyhzh";
            this.lblpmdwyhzh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwyhzh.TabIndex = 1032;
            this.lblpmdwyhzh.Text = "*";
            // 
            // lblpmdwsbh
            // 
            this.lblpmdwsbh.AutoSize = true;
            this.lblpmdwsbh.Location = new System.Drawing.Point(578, 428);
            this.lblpmdwsbh.Name = "lblpmdwsbh";
            this.lblpmdwsbh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwsbh.TabIndex = 1031;
            this.lblpmdwsbh.Text = "*";
            // 
            // lblpmdwdz
            // 
            this.lblpmdwdz.AutoSize = true;
            this.lblpmdwdz.Location = new System.Drawing.Point(191, 428);
            this.lblpmdwdz.Name = "lblpmdwdz";
            this.lblpmdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwdz.TabIndex = 1030;
            this.lblpmdwdz.Text = "*";
            // 
            // lblpmdw
            // 
            this.lblpmdw.AutoSize = true;
            this.lblpmdw.Location = new System.Drawing.Point(191, 396);
            this.lblpmdw.Name = "lblpmdw";
            this.lblpmdw.Size = new System.Drawing.Size(11, 12);
            this.lblpmdw.TabIndex = 1029;
            this.lblpmdw.Text = "*";
            // 
            // lblglsmc
            // 
            this.lblglsmc.AutoSize = true;
            this.lblglsmc.Location = new System.Drawing.Point(620, 338);
            this.lblglsmc.Name = "lblglsmc";
            this.lblglsmc.Size = new System.Drawing.Size(11, 12);
            this.lblglsmc.TabIndex = 1028;
            this.lblglsmc.Text = "*";
            // 
            // lblcpxh
            // 
            this.lblcpxh.AutoSize = true;
            this.lblcpxh.Location = new System.Drawing.Point(389, 338);
            this.lblcpxh.Name = "lblcpxh";
            this.lblcpxh.Size = new System.Drawing.Size(11, 12);
            this.lblcpxh.TabIndex = 1027;
            this.lblcpxh.Text = "*";
            // 
            // lblclsbdm
            // 
            this.lblclsbdm.AutoSize = true;
            this.lblclsbdm.Location = new System.Drawing.Point(191, 338);
            this.lblclsbdm.Name = "lblclsbdm";
            this.lblclsbdm.Size = new System.Drawing.Size(11, 12);
            this.lblclsbdm.TabIndex = 1026;
            this.lblclsbdm.Text = "*";
            // 
            // lblcllx
            // 
            this.lblcllx.AutoSize = true;
            this.lblcllx.Location = new System.Drawing.Point(620, 309);
            this.lblcllx.Name = "lblcllx";
            this.lblcllx.Size = new System.Drawing.Size(11, 12);
            this.lblcllx.TabIndex = 1025;
            this.lblcllx.Text = "*";
            // 
            // lbldjzh
            // 
            this.lbldjzh.AutoSize = true;
            this.lbldjzh.Location = new System.Drawing.Point(389, 309);
            this.lbldjzh.Name = "lbldjzh";
            this.lbldjzh.Size = new System.Drawing.Size(11, 12);
            this.lbldjzh.TabIndex = 1024;
            this.lbldjzh.Text = "*";
            // 
            // lblcpzh
            // 
            this.lblcpzh.AutoSize = true;
            this.lblcpzh.Location = new System.Drawing.Point(191, 309);
            this.lblcpzh.Name = "lblcpzh";
            this.lblcpzh.Size = new System.Drawing.Size(11, 12);
            this.lblcpzh.TabIndex = 1023;
            this.lblcpzh.Text = "*";
            // 
            // lblskdwdh
            // 
            this.lblskdwdh.AutoSize = true;
            this.lblskdwdh.Location = new System.Drawing.Point(620, 278);
            this.lblskdwdh.Name = "lblskdwdh";
            this.lblskdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdh.TabIndex = 1022;
            this.lblskdwdh.Text = "*";
            // 
            // lblskdwdz
            // 
            this.lblskdwdz.AutoSize = true;
            this.lblskdwdz.Location = new System.Drawing.Point(191, 278);
            this.lblskdwdz.Name = "lblskdwdz";
            this.lblskdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdz.TabIndex = 1021;
            this.lblskdwdz.Text = "*";
            // 
            // lblfkdwdh
            // 
            this.lblfkdwdh.AutoSize = true;
            this.lblfkdwdh.Location = new System.Drawing.Point(620, 220);
            this.lblfkdwdh.Name = "lblfkdwdh";
            this.lblfkdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwdh.TabIndex = 1020;
            this.lblfkdwdh.Text = "*";
            // 
            // lblfkdwdz
            // 
            this.lblfkdwdz.AutoSize = true;
            this.lblfkdwdz.Location = new System.Drawing.Point(191, 220);
            this.lblfkdwdz.Name = "lblfkdwdz";
            this.lblfkdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwdz.TabIndex = 1019;
            this.lblfkdwdz.Text = "*";
            // 
            // lblskm
            // 
            this.lblskm.AutoSize = true;
            this.lblskm.Location = new System.Drawing.Point(417, 100);
            this.lblskm.Name = "lblskm";
            this.lblskm.Size = new System.Drawing.Size(11, 12);
            this.lblskm.TabIndex = 1018;
            this.lblskm.Text = "*";
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(819, 54);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1016;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblskdw
            // 
            this.lblskdw.AutoSize = true;
            this.lblskdw.Location = new System.Drawing.Point(191, 250);
            this.lblskdw.Name = "lblskdw";
            this.lblskdw.Size = new System.Drawing.Size(11, 12);
            this.lblskdw.TabIndex = 14;
            this.lblskdw.Text = "*";
            // 
            // lblfkdwsbh
            // 
            this.lblfkdwsbh.AutoSize = true;
            this.lblfkdwsbh.Location = new System.Drawing.Point(578, 187);
            this.lblfkdwsbh.Name = "lblfkdwsbh";
            this.lblfkdwsbh.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwsbh.TabIndex = 1017;
            this.lblfkdwsbh.Text = "*";
            // 
            // lblnsrsbm
            // 
            this.lblnsrsbm.AutoSize = true;
            this.lblnsrsbm.Location = new System.Drawing.Point(578, 250);
            this.lblnsrsbm.Name = "lblnsrsbm";
            this.lblnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsbm.TabIndex = 13;
            this.lblnsrsbm.Text = "*";
            // 
            // lblSWJGMC
            // 
            this.lblSWJGMC.AutoSize = true;
            this.lblSWJGMC.Location = new System.Drawing.Point(324, 72);
            this.lblSWJGMC.Name = "lblSWJGMC";
            this.lblSWJGMC.Size = new System.Drawing.Size(11, 12);
            this.lblSWJGMC.TabIndex = 12;
            this.lblSWJGMC.Text = "*";
            this.lblSWJGMC.Visible = false;
            // 
            // lblfkdw
            // 
            this.lblfkdw.AutoSize = true;
            this.lblfkdw.Location = new System.Drawing.Point(191, 187);
            this.lblfkdw.Name = "lblfkdw";
            this.lblfkdw.Size = new System.Drawing.Size(11, 12);
            this.lblfkdw.TabIndex = 11;
            this.lblfkdw.Text = "*";
            // 
            // lblkpr
            // 
            this.lblkpr.AutoSize = true;
            this.lblkpr.Location = new System.Drawing.Point(570, 602);
            this.lblkpr.Name = "lblkpr";
            this.lblkpr.Size = new System.Drawing.Size(11, 12);
            this.lblkpr.TabIndex = 10;
            this.lblkpr.Text = "*";
            // 
            // lbljedx
            // 
            this.lbljedx.AutoSize = true;
            this.lbljedx.Location = new System.Drawing.Point(191, 366);
            this.lbljedx.Name = "lbljedx";
            this.lbljedx.Size = new System.Drawing.Size(11, 12);
            this.lbljedx.TabIndex = 9;
            this.lbljedx.Text = "*";
            // 
            // lbljexx
            // 
            this.lbljexx.AutoSize = true;
            this.lbljexx.Location = new System.Drawing.Point(620, 366);
            this.lbljexx.Name = "lbljexx";
            this.lbljexx.Size = new System.Drawing.Size(11, 12);
            this.lbljexx.TabIndex = 8;
            this.lbljexx.Text = "*";
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.Location = new System.Drawing.Point(116, 128);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 7;
            this.lbljdhm.Text = "*";
            // 
            // lbljddm
            // 
            this.lbljddm.AutoSize = true;
            this.lbljddm.Location = new System.Drawing.Point(116, 100);
            this.lbljddm.Name = "lbljddm";
            this.lbljddm.Size = new System.Drawing.Size(11, 12);
            this.lbljddm.TabIndex = 6;
            this.lbljddm.Text = "*";
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.BackColor = System.Drawing.Color.White;
            this.lblHY.Location = new System.Drawing.Point(307, 72);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(11, 12);
            this.lblHY.TabIndex = 5;
            this.lblHY.Text = "*";
            this.lblHY.Visible = false;
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.Location = new System.Drawing.Point(102, 75);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 4;
            this.lblkprq.Text = "*";
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(101, 575);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(674, 14);
            this.txtBZ.TabIndex = 3;
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.Location = new System.Drawing.Point(655, 72);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.Location = new System.Drawing.Point(655, 50);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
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
            // UserControlChescfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlChescfp";
            this.Size = new System.Drawing.Size(1007, 686);
            this.Load += new System.EventHandler(this.UserControlChescfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelchtyjdfp.ResumeLayout(false);
            this.panelchtyjdfp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblskdw;
        private System.Windows.Forms.Label lblnsrsbm;
        private System.Windows.Forms.Label lblSWJGMC;
        private System.Windows.Forms.Label lblfkdw;
        private System.Windows.Forms.Label lblkpr;
        private System.Windows.Forms.Label lbljedx;
        private System.Windows.Forms.Label lbljexx;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label lbljddm;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblfpdm;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelchtyjdfp;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblxtwpch;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.TextBox txthm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboYFPHM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboYFPDM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label lblfkdwsbh;
        private System.Windows.Forms.Label lblskm;
        private System.Windows.Forms.Label lblescscdh;
        private System.Windows.Forms.Label lblescscyhzh;
        private System.Windows.Forms.Label lblescscdz;
        private System.Windows.Forms.Label lblescscsbh;
        private System.Windows.Forms.Label lblescsc;
        private System.Windows.Forms.Label lblpmdwdh;
        private System.Windows.Forms.Label lblpmdwyhzh;
        private System.Windows.Forms.Label lblpmdwsbh;
        private System.Windows.Forms.Label lblpmdwdz;
        private System.Windows.Forms.Label lblpmdw;
        private System.Windows.Forms.Label lblglsmc;
        private System.Windows.Forms.Label lblcpxh;
        private System.Windows.Forms.Label lblclsbdm;
        private System.Windows.Forms.Label lblcllx;
        private System.Windows.Forms.Label lbldjzh;
        private System.Windows.Forms.Label lblcpzh;
        private System.Windows.Forms.Label lblskdwdh;
        private System.Windows.Forms.Label lblskdwdz;
        private System.Windows.Forms.Label lblfkdwdh;
        private System.Windows.Forms.Label lblfkdwdz;
    }
}
