namespace Mars.BusiForms
{
    partial class UserControlBdysydlfp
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
            this.lblPrint = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.panelKJJP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblskdwkhzh = new System.Windows.Forms.Label();
            this.lblskdwdh = new System.Windows.Forms.Label();
            this.lsvpm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblskr = new System.Windows.Forms.Label();
            this.lblkpr = new System.Windows.Forms.Label();
            this.lblfhr = new System.Windows.Forms.Label();
            this.lblskdwgz = new System.Windows.Forms.Label();
            this.lblskdwkhyh = new System.Windows.Forms.Label();
            this.lblbz = new System.Windows.Forms.Label();
            this.lblskdwdz = new System.Windows.Forms.Label();
            this.lblskfnsrsbm = new System.Windows.Forms.Label();
            this.lblskfdwmc = new System.Windows.Forms.Label();
            this.lblhjxx = new System.Windows.Forms.Label();
            this.lblhjdx = new System.Windows.Forms.Label();
            this.lblddfxj = new System.Windows.Forms.Label();
            this.lbltgyxj = new System.Windows.Forms.Label();
            this.lblfkfdwwtsh = new System.Windows.Forms.Label();
            this.lblfkfdwmc = new System.Windows.Forms.Label();
            this.lbllxrdh = new System.Windows.Forms.Label();
            this.lblnsrsbm = new System.Windows.Forms.Label();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.lbljddm = new System.Windows.Forms.Label();
            this.lblhy = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelKJJP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(91, 10);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(41, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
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
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJJP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 43;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(5, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(968, 2);
            this.label3.TabIndex = 1065;
            this.label3.Text = "label3";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Location = new System.Drawing.Point(3, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(389, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 186;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(131, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 185;
            this.label7.Text = "发票代码";
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(448, 4);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 182;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Image = global::UserControlBdysydlfp.Properties.Resources.print;
            this.pictureBoxPrint.Location = new System.Drawing.Point(65, 2);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrint.TabIndex = 5;
            this.pictureBoxPrint.TabStop = false;
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(188, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 181;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Image = global::UserControlBdysydlfp.Properties.Resources.bc;
            this.pictureBoxSave.Location = new System.Drawing.Point(1, 2);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(641, 4);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 183;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(541, 8);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 184;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelKJJP
            // 
            this.panelKJJP.BackgroundImage = global::UserControlBdysydlfp.Properties.Resources.运输业代理;
            this.panelKJJP.Controls.Add(this.lblzfczsm);
            this.panelKJJP.Controls.Add(this.lblskdwkhzh);
            this.panelKJJP.Controls.Add(this.lblskdwdh);
            this.panelKJJP.Controls.Add(this.lsvpm);
            this.panelKJJP.Controls.Add(this.lblskr);
            this.panelKJJP.Controls.Add(this.lblkpr);
            this.panelKJJP.Controls.Add(this.lblfhr);
            this.panelKJJP.Controls.Add(this.lblskdwgz);
            this.panelKJJP.Controls.Add(this.lblskdwkhyh);
            this.panelKJJP.Controls.Add(this.lblbz);
            this.panelKJJP.Controls.Add(this.lblskdwdz);
            this.panelKJJP.Controls.Add(this.lblskfnsrsbm);
            this.panelKJJP.Controls.Add(this.lblskfdwmc);
            this.panelKJJP.Controls.Add(this.lblhjxx);
            this.panelKJJP.Controls.Add(this.lblhjdx);
            this.panelKJJP.Controls.Add(this.lblddfxj);
            this.panelKJJP.Controls.Add(this.lbltgyxj);
            this.panelKJJP.Controls.Add(this.lblfkfdwwtsh);
            this.panelKJJP.Controls.Add(this.lblfkfdwmc);
            this.panelKJJP.Controls.Add(this.lbllxrdh);
            this.panelKJJP.Controls.Add(this.lblnsrsbm);
            this.panelKJJP.Controls.Add(this.lbljdhm);
            this.panelKJJP.Controls.Add(this.lbljddm);
            this.panelKJJP.Controls.Add(this.lblhy);
            this.panelKJJP.Controls.Add(this.lblkprq);
            this.panelKJJP.Controls.Add(this.lblfphm);
            this.panelKJJP.Controls.Add(this.lblfpdm);
            this.panelKJJP.Location = new System.Drawing.Point(4, 51);
            this.panelKJJP.Name = "panelKJJP";
            this.panelKJJP.Size = new System.Drawing.Size(811, 491);
            this.panelKJJP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(637, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 151;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblskdwkhzh
            // 
            this.lblskdwkhzh.AutoSize = true;
            this.lblskdwkhzh.BackColor = System.Drawing.Color.White;
            this.lblskdwkhzh.Location = new System.Drawing.Point(413, 437);
            this.lblskdwkhzh.Name = "lblskdwkhzh";
            this.lblskdwkhzh.Size = new System.Drawing.Size(11, 12);
            this.lblskdwkhzh.TabIndex = 25;
            this.lblskdwkhzh.Text = "*";
            // 
            // lblskdwdh
            // 
            this.lblskdwdh.AutoSize = true;
            this.lblskdwdh.BackColor = System.Drawing.Color.White;
            this.lblskdwdh.Location = new System.Drawing.Point(450, 417);
            this.lblskdwdh.Name = "lblskdwdh";
            this.lblskdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdh.TabIndex = 24;
            this.lblskdwdh.Text = "*";
            // 
            // lsvpm
            // 
            this.lsvpm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvpm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lsvpm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvpm.Location = new System.Drawing.Point(48, 202);
            this.lsvpm.Name = "lsvpm";
            this.lsvpm.Size = new System.Drawing.Size(542, 115);
            this.lsvpm.TabIndex = 23;
            this.lsvpm.UseCompatibleStateImageBehavior = false;
            this.lsvpm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 194;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 84;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 160;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 81;
            // 
            // lblskr
            // 
            this.lblskr.AutoSize = true;
            this.lblskr.BackColor = System.Drawing.Color.White;
            this.lblskr.Location = new System.Drawing.Point(527, 453);
            this.lblskr.Name = "lblskr";
            this.lblskr.Size = new System.Drawing.Size(11, 12);
            this.lblskr.TabIndex = 22;
            this.lblskr.Text = "*";
            // 
            // lblkpr
            // 
            this.lblkpr.AutoSize = true;
            this.lblkpr.BackColor = System.Drawing.Color.White;
            this.lblkpr.Location = new System.Drawing.Point(392, 454);
            this.lblkpr.Name = "lblkpr";
            this.lblkpr.Size = new System.Drawing.Size(11, 12);
            this.lblkpr.TabIndex = 21;
            this.lblkpr.Text = "*";
            // 
            // lblfhr
            // 
            this.lblfhr.AutoSize = true;
            this.lblfhr.BackColor = System.Drawing.Color.White;
            this.lblfhr.Location = new System.Drawing.Point(264, 453);
            this.lblfhr.Name = "lblfhr";
            this.lblfhr.Size = new System.Drawing.Size(11, 12);
            this.lblfhr.TabIndex = 20;
            this.lblfhr.Text = "*";
            // 
            // lblskdwgz
            // 
            this.lblskdwgz.AutoSize = true;
            this.lblskdwgz.BackColor = System.Drawing.Color.White;
            this.lblskdwgz.Location = new System.Drawing.Point(122, 453);
            this.lblskdwgz.Name = "lblskdwgz";
            this.lblskdwgz.Size = new System.Drawing.Size(11, 12);
            this.lblskdwgz.TabIndex = 19;
            this.lblskdwgz.Text = "*";
            // 
            // lblskdwkhyh
            // 
            this.lblskdwkhyh.AutoSize = true;
            this.lblskdwkhyh.BackColor = System.Drawing.Color.White;
            this.lblskdwkhyh.Location = new System.Drawing.Point(169, 437);
            this.lblskdwkhyh.Name = "lblskdwkhyh";
            this.lblskdwkhyh.Size = new System.Drawing.Size(11, 12);
            this.lblskdwkhyh.TabIndex = 18;
            this.lblskdwkhyh.Text = "*";
            // 
            // lblbz
            // 
            this.lblbz.BackColor = System.Drawing.Color.White;
            this.lblbz.Location = new System.Drawing.Point(385, 395);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(161, 44);
            this.lblbz.TabIndex = 17;
            this.lblbz.Text = "*";
            // 
            // lblskdwdz
            // 
            this.lblskdwdz.AutoSize = true;
            this.lblskdwdz.BackColor = System.Drawing.Color.White;
            this.lblskdwdz.Location = new System.Drawing.Point(154, 417);
            this.lblskdwdz.Name = "lblskdwdz";
            this.lblskdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdz.TabIndex = 16;
            this.lblskdwdz.Text = "*";
            // 
            // lblskfnsrsbm
            // 
            this.lblskfnsrsbm.AutoSize = true;
            this.lblskfnsrsbm.BackColor = System.Drawing.Color.White;
            this.lblskfnsrsbm.Location = new System.Drawing.Point(169, 395);
            this.lblskfnsrsbm.Name = "lblskfnsrsbm";
            this.lblskfnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblskfnsrsbm.TabIndex = 15;
            this.lblskfnsrsbm.Text = "*";
            // 
            // lblskfdwmc
            // 
            this.lblskfdwmc.AutoSize = true;
            this.lblskfdwmc.BackColor = System.Drawing.Color.White;
            this.lblskfdwmc.Location = new System.Drawing.Point(113, 376);
            this.lblskfdwmc.Name = "lblskfdwmc";
            this.lblskfdwmc.Size = new System.Drawing.Size(11, 12);
            this.lblskfdwmc.TabIndex = 14;
            this.lblskfdwmc.Text = "*";
            // 
            // lblhjxx
            // 
            this.lblhjxx.AutoSize = true;
            this.lblhjxx.BackColor = System.Drawing.Color.White;
            this.lblhjxx.Location = new System.Drawing.Point(391, 356);
            this.lblhjxx.Name = "lblhjxx";
            this.lblhjxx.Size = new System.Drawing.Size(11, 12);
            this.lblhjxx.TabIndex = 13;
            this.lblhjxx.Text = "*";
            // 
            // lblhjdx
            // 
            this.lblhjdx.AutoSize = true;
            this.lblhjdx.BackColor = System.Drawing.Color.White;
            this.lblhjdx.Location = new System.Drawing.Point(112, 356);
            this.lblhjdx.Name = "lblhjdx";
            this.lblhjdx.Size = new System.Drawing.Size(11, 12);
            this.lblhjdx.TabIndex = 12;
            this.lblhjdx.Text = "*";
            // 
            // lblddfxj
            // 
            this.lblddfxj.AutoSize = true;
            this.lblddfxj.BackColor = System.Drawing.Color.White;
            this.lblddfxj.Location = new System.Drawing.Point(402, 334);
            this.lblddfxj.Name = "lblddfxj";
            this.lblddfxj.Size = new System.Drawing.Size(11, 12);
            this.lblddfxj.TabIndex = 11;
            this.lblddfxj.Text = "*";
            // 
            // lbltgyxj
            // 
            this.lbltgyxj.AutoSize = true;
            this.lbltgyxj.BackColor = System.Drawing.Color.White;
            this.lbltgyxj.Location = new System.Drawing.Point(113, 334);
            this.lbltgyxj.Name = "lbltgyxj";
            this.lbltgyxj.Size = new System.Drawing.Size(11, 12);
            this.lbltgyxj.TabIndex = 10;
            this.lbltgyxj.Text = "*";
            // 
            // lblfkfdwwtsh
            // 
            this.lblfkfdwwtsh.AutoSize = true;
            this.lblfkfdwwtsh.BackColor = System.Drawing.Color.White;
            this.lblfkfdwwtsh.Location = new System.Drawing.Point(141, 166);
            this.lblfkfdwwtsh.Name = "lblfkfdwwtsh";
            this.lblfkfdwwtsh.Size = new System.Drawing.Size(11, 12);
            this.lblfkfdwwtsh.TabIndex = 9;
            this.lblfkfdwwtsh.Text = "*";
            // 
            // lblfkfdwmc
            // 
            this.lblfkfdwmc.AutoSize = true;
            this.lblfkfdwmc.BackColor = System.Drawing.Color.White;
            this.lblfkfdwmc.Location = new System.Drawing.Point(122, 146);
            this.lblfkfdwmc.Name = "lblfkfdwmc";
            this.lblfkfdwmc.Size = new System.Drawing.Size(11, 12);
            this.lblfkfdwmc.TabIndex = 8;
            this.lblfkfdwmc.Text = "*";
            // 
            // lbllxrdh
            // 
            this.lbllxrdh.AutoSize = true;
            this.lbllxrdh.BackColor = System.Drawing.Color.White;
            this.lbllxrdh.Location = new System.Drawing.Point(415, 127);
            this.lbllxrdh.Name = "lbllxrdh";
            this.lbllxrdh.Size = new System.Drawing.Size(11, 12);
            this.lbllxrdh.TabIndex = 7;
            this.lbllxrdh.Text = "*";
            // 
            // lblnsrsbm
            // 
            this.lblnsrsbm.AutoSize = true;
            this.lblnsrsbm.BackColor = System.Drawing.Color.White;
            this.lblnsrsbm.Location = new System.Drawing.Point(415, 105);
            this.lblnsrsbm.Name = "lblnsrsbm";
            this.lblnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsbm.TabIndex = 6;
            this.lblnsrsbm.Text = "*";
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = System.Drawing.Color.White;
            this.lbljdhm.Location = new System.Drawing.Point(102, 127);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 5;
            this.lbljdhm.Text = "*";
            // 
            // lbljddm
            // 
            this.lbljddm.AutoSize = true;
            this.lbljddm.BackColor = System.Drawing.Color.White;
            this.lbljddm.Location = new System.Drawing.Point(102, 105);
            this.lbljddm.Name = "lbljddm";
            this.lbljddm.Size = new System.Drawing.Size(11, 12);
            this.lbljddm.TabIndex = 4;
            this.lbljddm.Text = "*";
            // 
            // lblhy
            // 
            this.lblhy.AutoSize = true;
            this.lblhy.BackColor = System.Drawing.Color.White;
            this.lblhy.Location = new System.Drawing.Point(256, 73);
            this.lblhy.Name = "lblhy";
            this.lblhy.Size = new System.Drawing.Size(65, 12);
            this.lblhy.TabIndex = 3;
            this.lblhy.Text = "报关代理业";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(83, 71);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 2;
            this.lblkprq.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(527, 61);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(527, 40);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // UserControlBdysydlfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlBdysydlfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlBdysydlfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelKJJP.ResumeLayout(false);
            this.panelKJJP.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Panel panelKJJP;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.Label lblskr;
        private System.Windows.Forms.Label lblkpr;
        private System.Windows.Forms.Label lblfhr;
        private System.Windows.Forms.Label lblskdwgz;
        private System.Windows.Forms.Label lblskdwkhyh;
        private System.Windows.Forms.Label lblbz;
        private System.Windows.Forms.Label lblskdwdz;
        private System.Windows.Forms.Label lblskfnsrsbm;
        private System.Windows.Forms.Label lblskfdwmc;
        private System.Windows.Forms.Label lblhjxx;
        private System.Windows.Forms.Label lblhjdx;
        private System.Windows.Forms.Label lblddfxj;
        private System.Windows.Forms.Label lbltgyxj;
        private System.Windows.Forms.Label lblfkfdwwtsh;
        private System.Windows.Forms.Label lblfkfdwmc;
        private System.Windows.Forms.Label lbllxrdh;
        private System.Windows.Forms.Label lblnsrsbm;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label lbljddm;
        private System.Windows.Forms.Label lblhy;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.ListView lsvpm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label lblskdwdh;
        private System.Windows.Forms.Label lblskdwkhzh;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
