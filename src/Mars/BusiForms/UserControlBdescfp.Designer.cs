namespace Mars.BusiForms
{
    partial class UserControlBdescfp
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
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.panelKJTYJDFP = new System.Windows.Forms.Panel();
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
            this.lblkpr = new System.Windows.Forms.Label();
            this.lbljexx = new System.Windows.Forms.Label();
            this.lbljedx = new System.Windows.Forms.Label();
            this.lblbz = new System.Windows.Forms.Label();
            this.lblskdw = new System.Windows.Forms.Label();
            this.lblfkdw = new System.Windows.Forms.Label();
            this.lblfkdwsbh = new System.Windows.Forms.Label();
            this.lblnsrsbm = new System.Windows.Forms.Label();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.lblzgswjgmc = new System.Windows.Forms.Label();
            this.lbljddm = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelKJTYJDFP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(1, 41);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(1002, 1);
            this.lblMTop.TabIndex = 34;
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Location = new System.Drawing.Point(988, 51);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 35;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Location = new System.Drawing.Point(11, 51);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 33;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Controls.Add(this.panelKJTYJDFP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1005, 690);
            this.panelMain.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            this.label1.Location = new System.Drawing.Point(2, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1003, 2);
            this.label1.TabIndex = 192;
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cboKphm);
            this.panel1.Controls.Add(this.cboKpdm);
            this.panel1.Controls.Add(this.cboFPLX);
            this.panel1.Controls.Add(this.lblFPLX);
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(973, 36);
            this.panel1.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(99, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 184;
            this.label4.Text = "[打印]";
            this.label4.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlBdescfp.Properties.Resources.print;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Location = new System.Drawing.Point(74, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(29, 30);
            this.pictureBox2.TabIndex = 183;
            this.pictureBox2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(33, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 182;
            this.label5.Text = "[查看]";
            this.label5.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = global::UserControlBdescfp.Properties.Resources.bc;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(8, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 181;
            this.pictureBox3.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(423, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 180;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(163, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 179;
            this.label7.Text = "发票代码";
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(482, 5);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 176;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(222, 6);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 175;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(620, 6);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 177;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(511, 10);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 178;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelKJTYJDFP
            // 
            this.panelKJTYJDFP.BackColor = System.Drawing.Color.White;
            this.panelKJTYJDFP.BackgroundImage = global::UserControlBdescfp.Properties.Resources.二手车统一发票1;
            this.panelKJTYJDFP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelKJTYJDFP.Controls.Add(this.lblescscdh);
            this.panelKJTYJDFP.Controls.Add(this.lblescscyhzh);
            this.panelKJTYJDFP.Controls.Add(this.lblescscdz);
            this.panelKJTYJDFP.Controls.Add(this.lblescscsbh);
            this.panelKJTYJDFP.Controls.Add(this.lblescsc);
            this.panelKJTYJDFP.Controls.Add(this.lblpmdwdh);
            this.panelKJTYJDFP.Controls.Add(this.lblpmdwyhzh);
            this.panelKJTYJDFP.Controls.Add(this.lblpmdwsbh);
            this.panelKJTYJDFP.Controls.Add(this.lblpmdwdz);
            this.panelKJTYJDFP.Controls.Add(this.lblpmdw);
            this.panelKJTYJDFP.Controls.Add(this.lblglsmc);
            this.panelKJTYJDFP.Controls.Add(this.lblcpxh);
            this.panelKJTYJDFP.Controls.Add(this.lblclsbdm);
            this.panelKJTYJDFP.Controls.Add(this.lblcllx);
            this.panelKJTYJDFP.Controls.Add(this.lbldjzh);
            this.panelKJTYJDFP.Controls.Add(this.lblcpzh);
            this.panelKJTYJDFP.Controls.Add(this.lblskdwdh);
            this.panelKJTYJDFP.Controls.Add(this.lblskdwdz);
            this.panelKJTYJDFP.Controls.Add(this.lblfkdwdh);
            this.panelKJTYJDFP.Controls.Add(this.lblfkdwdz);
            this.panelKJTYJDFP.Controls.Add(this.lblskm);
            this.panelKJTYJDFP.Controls.Add(this.lblzfczsm);
            this.panelKJTYJDFP.Controls.Add(this.lblkpr);
            this.panelKJTYJDFP.Controls.Add(this.lbljexx);
            this.panelKJTYJDFP.Controls.Add(this.lbljedx);
            this.panelKJTYJDFP.Controls.Add(this.lblbz);
            this.panelKJTYJDFP.Controls.Add(this.lblskdw);
            this.panelKJTYJDFP.Controls.Add(this.lblfkdw);
            this.panelKJTYJDFP.Controls.Add(this.lblfkdwsbh);
            this.panelKJTYJDFP.Controls.Add(this.lblnsrsbm);
            this.panelKJTYJDFP.Controls.Add(this.lbljdhm);
            this.panelKJTYJDFP.Controls.Add(this.lblzgswjgmc);
            this.panelKJTYJDFP.Controls.Add(this.lbljddm);
            this.panelKJTYJDFP.Controls.Add(this.lblhyfl);
            this.panelKJTYJDFP.Controls.Add(this.lblkprq);
            this.panelKJTYJDFP.Controls.Add(this.lblfphm);
            this.panelKJTYJDFP.Controls.Add(this.lblfpdm);
            this.panelKJTYJDFP.Location = new System.Drawing.Point(1, 50);
            this.panelKJTYJDFP.Name = "panelKJTYJDFP";
            this.panelKJTYJDFP.Size = new System.Drawing.Size(1002, 622);
            this.panelKJTYJDFP.TabIndex = 23;
            // 
            // lblescscdh
            // 
            this.lblescscdh.AutoSize = true;
            this.lblescscdh.BackColor = System.Drawing.Color.White;
            this.lblescscdh.Location = new System.Drawing.Point(670, 546);
            this.lblescscdh.Name = "lblescscdh";
            this.lblescscdh.Size = new System.Drawing.Size(11, 12);
            this.lblescscdh.TabIndex = 173;
            this.lblescscdh.Text = "*";
            // 
            // lblescscyhzh
            // 
            this.lblescscyhzh.AutoSize = true;
            this.lblescscyhzh.BackColor = System.Drawing.Color.White;
            this.lblescscyhzh.Location = new System.Drawing.Point(190, 546);
            this.lblescscyhzh.Name = "lblescscyhzh";
            this.lblescscyhzh.Size = new System.Drawing.Size(11, 12);
            this.lblescscyhzh.TabIndex = 172;
            this.lblescscyhzh.Text = "*";
            // 
            // lblescscdz
            // 
            this.lblescscdz.AutoSize = true;
            this.lblescscdz.BackColor = System.Drawing.Color.White;
            this.lblescscdz.Location = new System.Drawing.Point(490, 516);
            this.lblescscdz.Name = "lblescscdz";
            this.lblescscdz.Size = new System.Drawing.Size(11, 12);
            this.lblescscdz.TabIndex = 171;
            this.lblescscdz.Text = "*";
            // 
            // lblescscsbh
            // 
            this.lblescscsbh.AutoSize = true;
            this.lblescscsbh.BackColor = System.Drawing.Color.White;
            this.lblescscsbh.Location = new System.Drawing.Point(490, 486);
            this.lblescscsbh.Name = "lblescscsbh";
            this.lblescscsbh.Size = new System.Drawing.Size(11, 12);
            this.lblescscsbh.TabIndex = 170;
            this.lblescscsbh.Text = "*";
            // 
            // lblescsc
            // 
            this.lblescsc.BackColor = System.Drawing.Color.White;
            this.lblescsc.Location = new System.Drawing.Point(190, 485);
            this.lblescsc.Name = "lblescsc";
            this.lblescsc.Size = new System.Drawing.Size(222, 47);
            this.lblescsc.TabIndex = 169;
            this.lblescsc.Text = "*";
            // 
            // lblpmdwdh
            // 
            this.lblpmdwdh.AutoSize = true;
            this.lblpmdwdh.BackColor = System.Drawing.Color.White;
            this.lblpmdwdh.Location = new System.Drawing.Point(670, 459);
            this.lblpmdwdh.Name = "lblpmdwdh";
            this.lblpmdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwdh.TabIndex = 168;
            this.lblpmdwdh.Text = "*";
            // 
            // lblpmdwyhzh
            // 
            this.lblpmdwyhzh.AutoSize = true;
            this.lblpmdwyhzh.BackColor = System.Drawing.Color.White;
            this.lblpmdwyhzh.Location = new System.Drawing.Point(190, 459);
            this.lblpmdwyhzh.Name = "lblpmdwyhzh";
            this.lblpmdwyhzh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwyhzh.TabIndex = 167;
            this.lblpmdwyhzh.Text = "*";
            // 
            // lblpmdwsbh
            // 
            this.lblpmdwsbh.AutoSize = true;
            this.lblpmdwsbh.BackColor = System.Drawing.Color.White;
            this.lblpmdwsbh.Location = new System.Drawing.Point(580, 429);
            this.lblpmdwsbh.Name = "lblpmdwsbh";
            this.lblpmdwsbh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwsbh.TabIndex = 166;
            this.lblpmdwsbh.Text = "*";
            // 
            // lblpmdwdz
            // 
            this.lblpmdwdz.AutoSize = true;
            this.lblpmdwdz.BackColor = System.Drawing.Color.White;
            this.lblpmdwdz.Location = new System.Drawing.Point(190, 429);
            this.lblpmdwdz.Name = "lblpmdwdz";
            this.lblpmdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwdz.TabIndex = 165;
            this.lblpmdwdz.Text = "*";
            // 
            // lblpmdw
            // 
            this.lblpmdw.AutoSize = true;
            this.lblpmdw.BackColor = System.Drawing.Color.White;
            this.lblpmdw.Location = new System.Drawing.Point(190, 399);
            this.lblpmdw.Name = "lblpmdw";
            this.lblpmdw.Size = new System.Drawing.Size(11, 12);
            this.lblpmdw.TabIndex = 164;
            this.lblpmdw.Text = "*";
            // 
            // lblglsmc
            // 
            this.lblglsmc.AutoSize = true;
            this.lblglsmc.BackColor = System.Drawing.Color.White;
            this.lblglsmc.Location = new System.Drawing.Point(620, 338);
            this.lblglsmc.Name = "lblglsmc";
            this.lblglsmc.Size = new System.Drawing.Size(11, 12);
            this.lblglsmc.TabIndex = 163;
            this.lblglsmc.Text = "*";
            // 
            // lblcpxh
            // 
            this.lblcpxh.AutoSize = true;
            this.lblcpxh.BackColor = System.Drawing.Color.White;
            this.lblcpxh.Location = new System.Drawing.Point(391, 338);
            this.lblcpxh.Name = "lblcpxh";
            this.lblcpxh.Size = new System.Drawing.Size(11, 12);
            this.lblcpxh.TabIndex = 162;
            this.lblcpxh.Text = "*";
            // 
            // lblclsbdm
            // 
            this.lblclsbdm.AutoSize = true;
            this.lblclsbdm.BackColor = System.Drawing.Color.White;
            this.lblclsbdm.Location = new System.Drawing.Point(190, 338);
            this.lblclsbdm.Name = "lblclsbdm";
            this.lblclsbdm.Size = new System.Drawing.Size(11, 12);
            this.lblclsbdm.TabIndex = 161;
            this.lblclsbdm.Text = "*";
            // 
            // lblcllx
            // 
            this.lblcllx.AutoSize = true;
            this.lblcllx.BackColor = System.Drawing.Color.White;
            this.lblcllx.Location = new System.Drawing.Point(620, 309);
            this.lblcllx.Name = "lblcllx";
            this.lblcllx.Size = new System.Drawing.Size(11, 12);
            this.lblcllx.TabIndex = 160;
            this.lblcllx.Text = "*";
            // 
            // lbldjzh
            // 
            this.lbldjzh.AutoSize = true;
            this.lbldjzh.BackColor = System.Drawing.Color.White;
            this.lbldjzh.Location = new System.Drawing.Point(391, 309);
            this.lbldjzh.Name = "lbldjzh";
            this.lbldjzh.Size = new System.Drawing.Size(11, 12);
            this.lbldjzh.TabIndex = 159;
            this.lbldjzh.Text = "*";
            // 
            // lblcpzh
            // 
            this.lblcpzh.AutoSize = true;
            this.lblcpzh.BackColor = System.Drawing.Color.White;
            this.lblcpzh.Location = new System.Drawing.Point(190, 309);
            this.lblcpzh.Name = "lblcpzh";
            this.lblcpzh.Size = new System.Drawing.Size(11, 12);
            this.lblcpzh.TabIndex = 158;
            this.lblcpzh.Text = "*";
            // 
            // lblskdwdh
            // 
            this.lblskdwdh.AutoSize = true;
            this.lblskdwdh.BackColor = System.Drawing.Color.White;
            this.lblskdwdh.Location = new System.Drawing.Point(620, 277);
            this.lblskdwdh.Name = "lblskdwdh";
            this.lblskdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdh.TabIndex = 157;
            this.lblskdwdh.Text = "*";
            // 
            // lblskdwdz
            // 
            this.lblskdwdz.AutoSize = true;
            this.lblskdwdz.BackColor = System.Drawing.Color.White;
            this.lblskdwdz.Location = new System.Drawing.Point(190, 277);
            this.lblskdwdz.Name = "lblskdwdz";
            this.lblskdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdz.TabIndex = 156;
            this.lblskdwdz.Text = "*";
            // 
            // lblfkdwdh
            // 
            this.lblfkdwdh.AutoSize = true;
            this.lblfkdwdh.BackColor = System.Drawing.Color.White;
            this.lblfkdwdh.Location = new System.Drawing.Point(620, 216);
            this.lblfkdwdh.Name = "lblfkdwdh";
            this.lblfkdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwdh.TabIndex = 155;
            this.lblfkdwdh.Text = "*";
            // 
            // lblfkdwdz
            // 
            this.lblfkdwdz.AutoSize = true;
            this.lblfkdwdz.BackColor = System.Drawing.Color.White;
            this.lblfkdwdz.Location = new System.Drawing.Point(190, 216);
            this.lblfkdwdz.Name = "lblfkdwdz";
            this.lblfkdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwdz.TabIndex = 154;
            this.lblfkdwdz.Text = "*";
            // 
            // lblskm
            // 
            this.lblskm.AutoSize = true;
            this.lblskm.BackColor = System.Drawing.Color.White;
            this.lblskm.Location = new System.Drawing.Point(416, 98);
            this.lblskm.Name = "lblskm";
            this.lblskm.Size = new System.Drawing.Size(11, 12);
            this.lblskm.TabIndex = 153;
            this.lblskm.Text = "*";
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(817, 50);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 151;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblkpr
            // 
            this.lblkpr.AutoSize = true;
            this.lblkpr.BackColor = System.Drawing.Color.White;
            this.lblkpr.Location = new System.Drawing.Point(573, 602);
            this.lblkpr.Name = "lblkpr";
            this.lblkpr.Size = new System.Drawing.Size(11, 12);
            this.lblkpr.TabIndex = 13;
            this.lblkpr.Text = "*";
            // 
            // lbljexx
            // 
            this.lbljexx.AutoSize = true;
            this.lbljexx.BackColor = System.Drawing.Color.White;
            this.lbljexx.Location = new System.Drawing.Point(620, 367);
            this.lbljexx.Name = "lbljexx";
            this.lbljexx.Size = new System.Drawing.Size(11, 12);
            this.lbljexx.TabIndex = 12;
            this.lbljexx.Text = "*";
            // 
            // lbljedx
            // 
            this.lbljedx.AutoSize = true;
            this.lbljedx.BackColor = System.Drawing.Color.White;
            this.lbljedx.Location = new System.Drawing.Point(190, 367);
            this.lbljedx.Name = "lbljedx";
            this.lbljedx.Size = new System.Drawing.Size(11, 12);
            this.lbljedx.TabIndex = 11;
            this.lbljedx.Text = "*";
            // 
            // lblbz
            // 
            this.lblbz.AutoSize = true;
            this.lblbz.BackColor = System.Drawing.Color.White;
            this.lblbz.Location = new System.Drawing.Point(99, 576);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(11, 12);
            this.lblbz.TabIndex = 10;
            this.lblbz.Text = "*";
            // 
            // lblskdw
            // 
            this.lblskdw.AutoSize = true;
            this.lblskdw.BackColor = System.Drawing.Color.White;
            this.lblskdw.Location = new System.Drawing.Point(190, 247);
            this.lblskdw.Name = "lblskdw";
            this.lblskdw.Size = new System.Drawing.Size(11, 12);
            this.lblskdw.TabIndex = 9;
            this.lblskdw.Text = "*";
            // 
            // lblfkdw
            // 
            this.lblfkdw.AutoSize = true;
            this.lblfkdw.BackColor = System.Drawing.Color.White;
            this.lblfkdw.Location = new System.Drawing.Point(190, 188);
            this.lblfkdw.Name = "lblfkdw";
            this.lblfkdw.Size = new System.Drawing.Size(11, 12);
            this.lblfkdw.TabIndex = 8;
            this.lblfkdw.Text = "*";
            // 
            // lblfkdwsbh
            // 
            this.lblfkdwsbh.AutoSize = true;
            this.lblfkdwsbh.Location = new System.Drawing.Point(575, 187);
            this.lblfkdwsbh.Name = "lblfkdwsbh";
            this.lblfkdwsbh.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwsbh.TabIndex = 152;
            this.lblfkdwsbh.Text = "*";
            // 
            // lblnsrsbm
            // 
            this.lblnsrsbm.AutoSize = true;
            this.lblnsrsbm.BackColor = System.Drawing.Color.White;
            this.lblnsrsbm.Location = new System.Drawing.Point(575, 247);
            this.lblnsrsbm.Name = "lblnsrsbm";
            this.lblnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsbm.TabIndex = 7;
            this.lblnsrsbm.Text = "*";
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = System.Drawing.Color.White;
            this.lbljdhm.Location = new System.Drawing.Point(114, 127);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 6;
            this.lbljdhm.Text = "*";
            // 
            // lblzgswjgmc
            // 
            this.lblzgswjgmc.AutoSize = true;
            this.lblzgswjgmc.BackColor = System.Drawing.Color.White;
            this.lblzgswjgmc.Location = new System.Drawing.Point(380, 75);
            this.lblzgswjgmc.Name = "lblzgswjgmc";
            this.lblzgswjgmc.Size = new System.Drawing.Size(11, 12);
            this.lblzgswjgmc.TabIndex = 5;
            this.lblzgswjgmc.Text = "*";
            this.lblzgswjgmc.Visible = false;
            // 
            // lbljddm
            // 
            this.lbljddm.AutoSize = true;
            this.lbljddm.BackColor = System.Drawing.Color.White;
            this.lbljddm.Location = new System.Drawing.Point(114, 100);
            this.lbljddm.Name = "lbljddm";
            this.lbljddm.Size = new System.Drawing.Size(11, 12);
            this.lbljddm.TabIndex = 4;
            this.lbljddm.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.AutoSize = true;
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(329, 75);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(11, 12);
            this.lblhyfl.TabIndex = 3;
            this.lblhyfl.Text = "*";
            this.lblhyfl.Visible = false;
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(101, 75);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 2;
            this.lblkprq.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(656, 71);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(656, 52);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // UserControlBdescfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblMTop);
            this.Controls.Add(this.lblTRight);
            this.Controls.Add(this.lblTLeft);
            this.Name = "UserControlBdescfp";
            this.Size = new System.Drawing.Size(1005, 690);
            this.Load += new System.EventHandler(this.UserControlBdescfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelKJTYJDFP.ResumeLayout(false);
            this.panelKJTYJDFP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelKJTYJDFP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblnsrsbm;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label lblzgswjgmc;
        private System.Windows.Forms.Label lbljddm;
        private System.Windows.Forms.Label lblhyfl;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.Label lblkpr;
        private System.Windows.Forms.Label lbljexx;
        private System.Windows.Forms.Label lbljedx;
        private System.Windows.Forms.Label lblbz;
        private System.Windows.Forms.Label lblskdw;
        private System.Windows.Forms.Label lblfkdw;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label lblfkdwsbh;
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
        private System.Windows.Forms.Label lblskm;
    }
}
