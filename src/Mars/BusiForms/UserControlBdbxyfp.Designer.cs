namespace Mars.BusiForms
{
    partial class UserControlBdbxyfp
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel panelKJTYJDFP;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.Label lblhyfl;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblfkr;
        private System.Windows.Forms.Label lblfksycbxz;
        private System.Windows.Forms.Label lblbxgsqz;
        private System.Windows.Forms.Label lblfh;
        private System.Windows.Forms.Label lbljsr;
        private System.Windows.Forms.Label lbldh;
        private System.Windows.Forms.Label lbldz;
        private System.Windows.Forms.Label lblnsrsbm;
        private System.Windows.Forms.Label lblbxgsmc;
        private System.Windows.Forms.Label lblfz;
        private System.Windows.Forms.Label lblhjxx;
        private System.Windows.Forms.Label lblhjdx;
        private System.Windows.Forms.Label lblbxfjexx;
        private System.Windows.Forms.Label lblbxfjedx;
        private System.Windows.Forms.Label lblznj;
        private System.Windows.Forms.Label lblpdh;
        private System.Windows.Forms.Label lbldsccs;
        private System.Windows.Forms.Label lblbxdh;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblJdhm;
        private System.Windows.Forms.Label lblJddm;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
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
            this.lblPrint = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblMTop = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelKJTYJDFP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblJdhm = new System.Windows.Forms.Label();
            this.lblJddm = new System.Windows.Forms.Label();
            this.lblbxgsqz = new System.Windows.Forms.Label();
            this.lblfh = new System.Windows.Forms.Label();
            this.lbljsr = new System.Windows.Forms.Label();
            this.lbldh = new System.Windows.Forms.Label();
            this.lbldz = new System.Windows.Forms.Label();
            this.lblnsrsbm = new System.Windows.Forms.Label();
            this.lblbxgsmc = new System.Windows.Forms.Label();
            this.lblfz = new System.Windows.Forms.Label();
            this.lblhjxx = new System.Windows.Forms.Label();
            this.lblhjdx = new System.Windows.Forms.Label();
            this.lblbxfjexx = new System.Windows.Forms.Label();
            this.lblbxfjedx = new System.Windows.Forms.Label();
            this.lblznj = new System.Windows.Forms.Label();
            this.lblpdh = new System.Windows.Forms.Label();
            this.lbldsccs = new System.Windows.Forms.Label();
            this.lblbxdh = new System.Windows.Forms.Label();
            this.lblfksycbxz = new System.Windows.Forms.Label();
            this.lblfkr = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelKJTYJDFP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(95, 10);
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
            this.lblSave.Location = new System.Drawing.Point(28, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMTop.Location = new System.Drawing.Point(0, -3);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(908, 1);
            this.lblMTop.TabIndex = 26;
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.label20);
            this.panelTMiddle.Controls.Add(this.label16);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(866, 28);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(421, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 190;
            this.label20.Text = "发票号码";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(153, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 189;
            this.label16.Text = "发票代码";
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(754, 4);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 187;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(654, 8);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 188;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Image = global::UserControlBdbxyfp.Properties.Resources.print;
            this.pictureBoxPrint.Location = new System.Drawing.Point(69, 0);
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrint.TabIndex = 5;
            this.pictureBoxPrint.TabStop = false;
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(481, 5);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 186;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(213, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 185;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Image = global::UserControlBdbxyfp.Properties.Resources.bc;
            this.pictureBoxSave.Location = new System.Drawing.Point(4, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.lblMTop);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJTYJDFP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(908, 671);
            this.panelMain.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(-1, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(928, 2);
            this.label1.TabIndex = 188;
            this.label1.Text = "label1";
            // 
            // panelKJTYJDFP
            // 
            this.panelKJTYJDFP.AutoSize = true;
            this.panelKJTYJDFP.BackgroundImage = global::UserControlBdbxyfp.Properties.Resources.自开保险业发票1;
            this.panelKJTYJDFP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelKJTYJDFP.Controls.Add(this.lblzfczsm);
            this.panelKJTYJDFP.Controls.Add(this.lblJdhm);
            this.panelKJTYJDFP.Controls.Add(this.lblJddm);
            this.panelKJTYJDFP.Controls.Add(this.lblbxgsqz);
            this.panelKJTYJDFP.Controls.Add(this.lblfh);
            this.panelKJTYJDFP.Controls.Add(this.lbljsr);
            this.panelKJTYJDFP.Controls.Add(this.lbldh);
            this.panelKJTYJDFP.Controls.Add(this.lbldz);
            this.panelKJTYJDFP.Controls.Add(this.lblnsrsbm);
            this.panelKJTYJDFP.Controls.Add(this.lblbxgsmc);
            this.panelKJTYJDFP.Controls.Add(this.lblfz);
            this.panelKJTYJDFP.Controls.Add(this.lblhjxx);
            this.panelKJTYJDFP.Controls.Add(this.lblhjdx);
            this.panelKJTYJDFP.Controls.Add(this.lblbxfjexx);
            this.panelKJTYJDFP.Controls.Add(this.lblbxfjedx);
            this.panelKJTYJDFP.Controls.Add(this.lblznj);
            this.panelKJTYJDFP.Controls.Add(this.lblpdh);
            this.panelKJTYJDFP.Controls.Add(this.lbldsccs);
            this.panelKJTYJDFP.Controls.Add(this.lblbxdh);
            this.panelKJTYJDFP.Controls.Add(this.lblfksycbxz);
            this.panelKJTYJDFP.Controls.Add(this.lblfkr);
            this.panelKJTYJDFP.Controls.Add(this.lblhyfl);
            this.panelKJTYJDFP.Controls.Add(this.lblkprq);
            this.panelKJTYJDFP.Controls.Add(this.lblfphm);
            this.panelKJTYJDFP.Controls.Add(this.lblfpdm);
            this.panelKJTYJDFP.Location = new System.Drawing.Point(4, 45);
            this.panelKJTYJDFP.Name = "panelKJTYJDFP";
            this.panelKJTYJDFP.Size = new System.Drawing.Size(840, 493);
            this.panelKJTYJDFP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(668, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 150;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblJdhm
            // 
            this.lblJdhm.AutoSize = true;
            this.lblJdhm.Location = new System.Drawing.Point(139, 139);
            this.lblJdhm.Name = "lblJdhm";
            this.lblJdhm.Size = new System.Drawing.Size(11, 12);
            this.lblJdhm.TabIndex = 149;
            this.lblJdhm.Text = "*";
            // 
            // lblJddm
            // 
            this.lblJddm.AutoSize = true;
            this.lblJddm.Location = new System.Drawing.Point(140, 105);
            this.lblJddm.Name = "lblJddm";
            this.lblJddm.Size = new System.Drawing.Size(11, 12);
            this.lblJddm.TabIndex = 147;
            this.lblJddm.Text = "*";
            // 
            // lblbxgsqz
            // 
            this.lblbxgsqz.AutoSize = true;
            this.lblbxgsqz.BackColor = System.Drawing.Color.White;
            this.lblbxgsqz.Location = new System.Drawing.Point(160, 440);
            this.lblbxgsqz.Name = "lblbxgsqz";
            this.lblbxgsqz.Size = new System.Drawing.Size(11, 12);
            this.lblbxgsqz.TabIndex = 145;
            this.lblbxgsqz.Text = "*";
            // 
            // lblfh
            // 
            this.lblfh.AutoSize = true;
            this.lblfh.BackColor = System.Drawing.Color.White;
            this.lblfh.Location = new System.Drawing.Point(351, 440);
            this.lblfh.Name = "lblfh";
            this.lblfh.Size = new System.Drawing.Size(11, 12);
            this.lblfh.TabIndex = 144;
            this.lblfh.Text = "*";
            // 
            // lbljsr
            // 
            this.lbljsr.AutoSize = true;
            this.lbljsr.BackColor = System.Drawing.Color.White;
            this.lbljsr.Location = new System.Drawing.Point(536, 440);
            this.lbljsr.Name = "lbljsr";
            this.lbljsr.Size = new System.Drawing.Size(11, 12);
            this.lbljsr.TabIndex = 143;
            this.lbljsr.Text = "*";
            // 
            // lbldh
            // 
            this.lbldh.AutoSize = true;
            this.lbldh.BackColor = System.Drawing.Color.White;
            this.lbldh.Location = new System.Drawing.Point(429, 405);
            this.lbldh.Name = "lbldh";
            this.lbldh.Size = new System.Drawing.Size(11, 12);
            this.lbldh.TabIndex = 142;
            this.lbldh.Text = "*";
            // 
            // lbldz
            // 
            this.lbldz.AutoSize = true;
            this.lbldz.BackColor = System.Drawing.Color.White;
            this.lbldz.Location = new System.Drawing.Point(99, 405);
            this.lbldz.Name = "lbldz";
            this.lbldz.Size = new System.Drawing.Size(11, 12);
            this.lbldz.TabIndex = 141;
            this.lbldz.Text = "*";
            // 
            // lblnsrsbm
            // 
            this.lblnsrsbm.AutoSize = true;
            this.lblnsrsbm.BackColor = System.Drawing.Color.White;
            this.lblnsrsbm.Location = new System.Drawing.Point(469, 364);
            this.lblnsrsbm.Name = "lblnsrsbm";
            this.lblnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsbm.TabIndex = 140;
            this.lblnsrsbm.Text = "*";
            // 
            // lblbxgsmc
            // 
            this.lblbxgsmc.AutoSize = true;
            this.lblbxgsmc.BackColor = System.Drawing.Color.White;
            this.lblbxgsmc.Location = new System.Drawing.Point(158, 364);
            this.lblbxgsmc.Name = "lblbxgsmc";
            this.lblbxgsmc.Size = new System.Drawing.Size(11, 12);
            this.lblbxgsmc.TabIndex = 139;
            this.lblbxgsmc.Text = "*";
            // 
            // lblfz
            // 
            this.lblfz.AutoSize = true;
            this.lblfz.BackColor = System.Drawing.Color.White;
            this.lblfz.Location = new System.Drawing.Point(116, 318);
            this.lblfz.Name = "lblfz";
            this.lblfz.Size = new System.Drawing.Size(11, 12);
            this.lblfz.TabIndex = 138;
            this.lblfz.Text = "*";
            // 
            // lblhjxx
            // 
            this.lblhjxx.AutoSize = true;
            this.lblhjxx.BackColor = System.Drawing.Color.White;
            this.lblhjxx.Location = new System.Drawing.Point(516, 281);
            this.lblhjxx.Name = "lblhjxx";
            this.lblhjxx.Size = new System.Drawing.Size(11, 12);
            this.lblhjxx.TabIndex = 137;
            this.lblhjxx.Text = "*";
            // 
            // lblhjdx
            // 
            this.lblhjdx.AutoSize = true;
            this.lblhjdx.BackColor = System.Drawing.Color.White;
            this.lblhjdx.Location = new System.Drawing.Point(160, 281);
            this.lblhjdx.Name = "lblhjdx";
            this.lblhjdx.Size = new System.Drawing.Size(11, 12);
            this.lblhjdx.TabIndex = 136;
            this.lblhjdx.Text = "*";
            // 
            // lblbxfjexx
            // 
            this.lblbxfjexx.AutoSize = true;
            this.lblbxfjexx.BackColor = System.Drawing.Color.White;
            this.lblbxfjexx.Location = new System.Drawing.Point(516, 247);
            this.lblbxfjexx.Name = "lblbxfjexx";
            this.lblbxfjexx.Size = new System.Drawing.Size(11, 12);
            this.lblbxfjexx.TabIndex = 135;
            this.lblbxfjexx.Text = "*";
            // 
            // lblbxfjedx
            // 
            this.lblbxfjedx.AutoSize = true;
            this.lblbxfjedx.BackColor = System.Drawing.Color.White;
            this.lblbxfjedx.Location = new System.Drawing.Point(203, 247);
            this.lblbxfjedx.Name = "lblbxfjedx";
            this.lblbxfjedx.Size = new System.Drawing.Size(11, 12);
            this.lblbxfjedx.TabIndex = 134;
            this.lblbxfjedx.Text = "*";
            // 
            // lblznj
            // 
            this.lblznj.AutoSize = true;
            this.lblznj.BackColor = System.Drawing.Color.White;
            this.lblznj.Location = new System.Drawing.Point(449, 205);
            this.lblznj.Name = "lblznj";
            this.lblznj.Size = new System.Drawing.Size(11, 12);
            this.lblznj.TabIndex = 133;
            this.lblznj.Text = "*";
            // 
            // lblpdh
            // 
            this.lblpdh.AutoSize = true;
            this.lblpdh.BackColor = System.Drawing.Color.White;
            this.lblpdh.Location = new System.Drawing.Point(104, 210);
            this.lblpdh.Name = "lblpdh";
            this.lblpdh.Size = new System.Drawing.Size(11, 12);
            this.lblpdh.TabIndex = 132;
            this.lblpdh.Text = "*";
            // 
            // lbldsccs
            // 
            this.lbldsccs.AutoSize = true;
            this.lbldsccs.BackColor = System.Drawing.Color.White;
            this.lbldsccs.Location = new System.Drawing.Point(449, 170);
            this.lbldsccs.Name = "lbldsccs";
            this.lbldsccs.Size = new System.Drawing.Size(11, 12);
            this.lbldsccs.TabIndex = 131;
            this.lbldsccs.Text = "*";
            // 
            // lblbxdh
            // 
            this.lblbxdh.AutoSize = true;
            this.lblbxdh.BackColor = System.Drawing.Color.White;
            this.lblbxdh.Location = new System.Drawing.Point(116, 173);
            this.lblbxdh.Name = "lblbxdh";
            this.lblbxdh.Size = new System.Drawing.Size(11, 12);
            this.lblbxdh.TabIndex = 130;
            this.lblbxdh.Text = "*";
            // 
            // lblfksycbxz
            // 
            this.lblfksycbxz.AutoSize = true;
            this.lblfksycbxz.BackColor = System.Drawing.Color.White;
            this.lblfksycbxz.Location = new System.Drawing.Point(450, 137);
            this.lblfksycbxz.Name = "lblfksycbxz";
            this.lblfksycbxz.Size = new System.Drawing.Size(11, 12);
            this.lblfksycbxz.TabIndex = 129;
            this.lblfksycbxz.Text = "*";
            // 
            // lblfkr
            // 
            this.lblfkr.AutoSize = true;
            this.lblfkr.BackColor = System.Drawing.Color.White;
            this.lblfkr.Location = new System.Drawing.Point(355, 103);
            this.lblfkr.Name = "lblfkr";
            this.lblfkr.Size = new System.Drawing.Size(11, 12);
            this.lblfkr.TabIndex = 128;
            this.lblfkr.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.AutoSize = true;
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(250, 73);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(11, 12);
            this.lblhyfl.TabIndex = 127;
            this.lblhyfl.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(84, 73);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 126;
            this.lblkprq.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(526, 61);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 125;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(526, 40);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 124;
            this.lblfpdm.Text = "*";
            // 
            // UserControlBdbxyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlBdbxyfp";
            this.Size = new System.Drawing.Size(908, 671);
            this.Load += new System.EventHandler(this.UserControlBdbxyfp_Load);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelKJTYJDFP.ResumeLayout(false);
            this.panelKJTYJDFP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
