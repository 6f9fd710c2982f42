namespace Mars.BusiForms
{
    partial class UserControlBdTempBxyfp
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPrint = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.panelKJTYJDFP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblnsrbm = new System.Windows.Forms.Label();
            this.lblfkjexx = new System.Windows.Forms.Label();
            this.lbljsr = new System.Windows.Forms.Label();
            this.lblfhr = new System.Windows.Forms.Label();
            this.lbldz = new System.Windows.Forms.Label();
            this.lblskrmc = new System.Windows.Forms.Label();
            this.lblfz = new System.Windows.Forms.Label();
            this.lblfkjedx = new System.Windows.Forms.Label();
            this.lblfksy = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfkr = new System.Windows.Forms.Label();
            this.lbldh = new System.Windows.Forms.Label();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.lbljddm = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelKJTYJDFP.SuspendLayout();
            this.SuspendLayout();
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
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            this.label1.Location = new System.Drawing.Point(-2, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(928, 2);
            this.label1.TabIndex = 191;
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lblPrint);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.pictureBoxPrint);
            this.panel1.Controls.Add(this.lblSave);
            this.panel1.Controls.Add(this.cboFPLX);
            this.panel1.Controls.Add(this.pictureBoxSave);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblFPLX);
            this.panel1.Controls.Add(this.cboKphm);
            this.panel1.Controls.Add(this.cboKpdm);
            this.panel1.Location = new System.Drawing.Point(1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(869, 30);
            this.panel1.TabIndex = 24;
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(92, 10);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(41, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(414, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 180;
            this.label8.Text = "发票号码";
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.print;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Location = new System.Drawing.Point(69, 0);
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
            this.lblSave.Location = new System.Drawing.Point(29, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(753, 5);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 177;
            this.cboFPLX.Visible = false;
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.bc;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(6, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(154, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 179;
            this.label7.Text = "发票代码";
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(653, 9);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 178;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(473, 4);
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
            this.cboKpdm.Location = new System.Drawing.Point(213, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 175;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // panelKJTYJDFP
            // 
            this.panelKJTYJDFP.BackColor = System.Drawing.Color.White;
            this.panelKJTYJDFP.BackgroundImage = global::UserControlBdTempBxyfp.Properties.Resources.自开保险代理业发票;
            this.panelKJTYJDFP.Controls.Add(this.lblzfczsm);
            this.panelKJTYJDFP.Controls.Add(this.lblnsrbm);
            this.panelKJTYJDFP.Controls.Add(this.lblfkjexx);
            this.panelKJTYJDFP.Controls.Add(this.lbljsr);
            this.panelKJTYJDFP.Controls.Add(this.lblfhr);
            this.panelKJTYJDFP.Controls.Add(this.lbldz);
            this.panelKJTYJDFP.Controls.Add(this.lblskrmc);
            this.panelKJTYJDFP.Controls.Add(this.lblfz);
            this.panelKJTYJDFP.Controls.Add(this.lblfkjedx);
            this.panelKJTYJDFP.Controls.Add(this.lblfksy);
            this.panelKJTYJDFP.Controls.Add(this.lblhyfl);
            this.panelKJTYJDFP.Controls.Add(this.lblkprq);
            this.panelKJTYJDFP.Controls.Add(this.lblfkr);
            this.panelKJTYJDFP.Controls.Add(this.lbldh);
            this.panelKJTYJDFP.Controls.Add(this.lbljdhm);
            this.panelKJTYJDFP.Controls.Add(this.lbljddm);
            this.panelKJTYJDFP.Controls.Add(this.lblfphm);
            this.panelKJTYJDFP.Controls.Add(this.lblfpdm);
            this.panelKJTYJDFP.Location = new System.Drawing.Point(3, 40);
            this.panelKJTYJDFP.Name = "panelKJTYJDFP";
            this.panelKJTYJDFP.Size = new System.Drawing.Size(840, 493);
            this.panelKJTYJDFP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(667, 49);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1092;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblnsrbm
            // 
            this.lblnsrbm.AutoSize = true;
            this.lblnsrbm.BackColor = System.Drawing.Color.White;
            this.lblnsrbm.Location = new System.Drawing.Point(487, 326);
            this.lblnsrbm.Name = "lblnsrbm";
            this.lblnsrbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrbm.TabIndex = 1091;
            this.lblnsrbm.Text = "*";
            // 
            // lblfkjexx
            // 
            this.lblfkjexx.AutoSize = true;
            this.lblfkjexx.BackColor = System.Drawing.Color.White;
            this.lblfkjexx.Location = new System.Drawing.Point(504, 209);
            this.lblfkjexx.Name = "lblfkjexx";
            this.lblfkjexx.Size = new System.Drawing.Size(11, 12);
            this.lblfkjexx.TabIndex = 1090;
            this.lblfkjexx.Text = "*";
            // 
            // lbljsr
            // 
            this.lbljsr.AutoSize = true;
            this.lbljsr.BackColor = System.Drawing.Color.White;
            this.lbljsr.Location = new System.Drawing.Point(500, 440);
            this.lbljsr.Name = "lbljsr";
            this.lbljsr.Size = new System.Drawing.Size(11, 12);
            this.lbljsr.TabIndex = 1089;
            this.lbljsr.Text = "*";
            // 
            // lblfhr
            // 
            this.lblfhr.AutoSize = true;
            this.lblfhr.BackColor = System.Drawing.Color.White;
            this.lblfhr.Location = new System.Drawing.Point(338, 439);
            this.lblfhr.Name = "lblfhr";
            this.lblfhr.Size = new System.Drawing.Size(11, 12);
            this.lblfhr.TabIndex = 1088;
            this.lblfhr.Text = "*";
            // 
            // lbldz
            // 
            this.lbldz.AutoSize = true;
            this.lbldz.BackColor = System.Drawing.Color.White;
            this.lbldz.Location = new System.Drawing.Point(110, 385);
            this.lbldz.Name = "lbldz";
            this.lbldz.Size = new System.Drawing.Size(11, 12);
            this.lbldz.TabIndex = 1087;
            this.lbldz.Text = "*";
            // 
            // lblskrmc
            // 
            this.lblskrmc.AutoSize = true;
            this.lblskrmc.BackColor = System.Drawing.Color.White;
            this.lblskrmc.Location = new System.Drawing.Point(137, 329);
            this.lblskrmc.Name = "lblskrmc";
            this.lblskrmc.Size = new System.Drawing.Size(11, 12);
            this.lblskrmc.TabIndex = 1086;
            this.lblskrmc.Text = "*";
            // 
            // lblfz
            // 
            this.lblfz.AutoSize = true;
            this.lblfz.BackColor = System.Drawing.Color.White;
            this.lblfz.Location = new System.Drawing.Point(105, 267);
            this.lblfz.Name = "lblfz";
            this.lblfz.Size = new System.Drawing.Size(11, 12);
            this.lblfz.TabIndex = 1085;
            this.lblfz.Text = "*";
            // 
            // lblfkjedx
            // 
            this.lblfkjedx.AutoSize = true;
            this.lblfkjedx.BackColor = System.Drawing.Color.White;
            this.lblfkjedx.Location = new System.Drawing.Point(168, 211);
            this.lblfkjedx.Name = "lblfkjedx";
            this.lblfkjedx.Size = new System.Drawing.Size(11, 12);
            this.lblfkjedx.TabIndex = 1084;
            this.lblfkjedx.Text = "*";
            // 
            // lblfksy
            // 
            this.lblfksy.AutoSize = true;
            this.lblfksy.BackColor = System.Drawing.Color.White;
            this.lblfksy.Location = new System.Drawing.Point(133, 162);
            this.lblfksy.Name = "lblfksy";
            this.lblfksy.Size = new System.Drawing.Size(11, 12);
            this.lblfksy.TabIndex = 1083;
            this.lblfksy.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.AutoSize = true;
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(256, 73);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(11, 12);
            this.lblhyfl.TabIndex = 1082;
            this.lblhyfl.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(90, 71);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 1081;
            this.lblkprq.Text = "*";
            // 
            // lblfkr
            // 
            this.lblfkr.AutoSize = true;
            this.lblfkr.BackColor = System.Drawing.Color.White;
            this.lblfkr.Location = new System.Drawing.Point(116, 114);
            this.lblfkr.Name = "lblfkr";
            this.lblfkr.Size = new System.Drawing.Size(11, 12);
            this.lblfkr.TabIndex = 1080;
            this.lblfkr.Text = "*";
            // 
            // lbldh
            // 
            this.lbldh.AutoSize = true;
            this.lbldh.BackColor = System.Drawing.Color.White;
            this.lbldh.Location = new System.Drawing.Point(452, 381);
            this.lbldh.Name = "lbldh";
            this.lbldh.Size = new System.Drawing.Size(11, 12);
            this.lbldh.TabIndex = 1079;
            this.lbldh.Text = "*";
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = System.Drawing.Color.White;
            this.lbljdhm.Location = new System.Drawing.Point(476, 162);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 1078;
            this.lbljdhm.Text = "*";
            // 
            // lbljddm
            // 
            this.lbljddm.AutoSize = true;
            this.lbljddm.BackColor = System.Drawing.Color.White;
            this.lbljddm.Location = new System.Drawing.Point(476, 115);
            this.lbljddm.Name = "lbljddm";
            this.lbljddm.Size = new System.Drawing.Size(11, 12);
            this.lbljddm.TabIndex = 1077;
            this.lbljddm.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(526, 60);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1076;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(526, 39);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 1075;
            this.lblfpdm.Text = "*";
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(104, 179, 236);
            this.lblMTop.Location = new System.Drawing.Point(0, 41);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(898, 1);
            this.lblMTop.TabIndex = 39;
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Location = new System.Drawing.Point(883, 51);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 40;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Location = new System.Drawing.Point(10, 51);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 38;
            // 
            // UserControlBdTempBxyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblMTop);
            this.Controls.Add(this.lblTRight);
            this.Controls.Add(this.lblTLeft);
            this.Name = "UserControlBdTempBxyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlBdTempBxyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelKJTYJDFP.ResumeLayout(false);
            this.panelKJTYJDFP.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelKJTYJDFP;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.Label lbldh;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label lbljddm;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblnsrbm;
        private System.Windows.Forms.Label lblfkjexx;
        private System.Windows.Forms.Label lbljsr;
        private System.Windows.Forms.Label lblfhr;
        private System.Windows.Forms.Label lbldz;
        private System.Windows.Forms.Label lblskrmc;
        private System.Windows.Forms.Label lblfz;
        private System.Windows.Forms.Label lblfkjedx;
        private System.Windows.Forms.Label lblfksy;
        private System.Windows.Forms.Label lblhyfl;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfkr;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
    }
}
