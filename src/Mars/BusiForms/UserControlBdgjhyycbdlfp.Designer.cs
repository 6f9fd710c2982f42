namespace Mars.BusiForms
{
    partial class UserControlBdgjhyycbdlfp
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBdgjhyycbdlfp));
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelMain = new System.Windows.Forms.Panel();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.lblMRight = new System.Windows.Forms.Label();
            this.panelKJJP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.txtHblxdx = new System.Windows.Forms.Label();
            this.txtHblxxx = new System.Windows.Forms.Label();
            this.txtJdhm = new System.Windows.Forms.Label();
            this.txtJddm = new System.Windows.Forms.Label();
            this.txtswdjh = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.txthjdx = new System.Windows.Forms.Label();
            this.txthjxx = new System.Windows.Forms.Label();
            this.txtyyzzh = new System.Windows.Forms.Label();
            this.txtjsr = new System.Windows.Forms.Label();
            this.txtdz = new System.Windows.Forms.Label();
            this.txtdh = new System.Windows.Forms.Label();
            this.txtfh = new System.Windows.Forms.Label();
            this.txtcchc = new System.Windows.Forms.Label();
            this.txtdlgrq = new System.Windows.Forms.Label();
            this.txtzh = new System.Windows.Forms.Label();
            this.txtqyd = new System.Windows.Forms.Label();
            this.txtzcg = new System.Windows.Forms.Label();
            this.txtxcg = new System.Windows.Forms.Label();
            this.txtmdd = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.Label();
            this.txtqyqz = new System.Windows.Forms.Label();
            this.txtkhyh = new System.Windows.Forms.Label();
            this.txtfkdw = new System.Windows.Forms.Label();
            this.lblhy = new System.Windows.Forms.Label();
            this.txtkprq = new System.Windows.Forms.Label();
            this.txtfphm = new System.Windows.Forms.Label();
            this.txtfpdm = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            this.panelKJJP.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.pictureBoxSave);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.cboKpdm);
            this.panelMain.Controls.Add(this.cboKphm);
            this.panelMain.Controls.Add(this.label7);
            this.panelMain.Controls.Add(this.label8);
            this.panelMain.Controls.Add(this.lblPrint);
            this.panelMain.Controls.Add(this.pictureBoxPrint);
            this.panelMain.Controls.Add(this.lblSave);
            this.panelMain.Controls.Add(this.cboFPLX);
            this.panelMain.Controls.Add(this.lblFPLX);
            this.panelMain.Controls.Add(this.lblMRight);
            this.panelMain.Controls.Add(this.panelKJJP);
            this.panelMain.Location = new System.Drawing.Point(3, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(905, 668);
            this.panelMain.TabIndex = 46;
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxSave.Location = new System.Drawing.Point(3, 8);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(-3, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(928, 2);
            this.label1.TabIndex = 187;
            this.label1.Text = "label1";
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(235, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 181;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(511, 6);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 182;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(171, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 185;
            this.label7.Text = "发票代码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(446, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 186;
            this.label8.Text = "发票号码";
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrint.Location = new System.Drawing.Point(124, 12);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(41, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Location = new System.Drawing.Point(95, 8);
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
            this.lblSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSave.Location = new System.Drawing.Point(33, 12);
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
            this.cboFPLX.Location = new System.Drawing.Point(689, 21);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 183;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(699, 4);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 184;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // lblMRight
            // 
            this.lblMRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMRight.Location = new System.Drawing.Point(919, -3);
            this.lblMRight.Name = "lblMRight";
            this.lblMRight.Size = new System.Drawing.Size(1, 685);
            this.lblMRight.TabIndex = 29;
            // 
            // panelKJJP
            // 
            this.panelKJJP.BackgroundImage = global::UserControlBdgjhyycbdlfp.Properties.Resources.国际海运业发票;
            this.panelKJJP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelKJJP.Controls.Add(this.lblzfczsm);
            this.panelKJJP.Controls.Add(this.txtHblxdx);
            this.panelKJJP.Controls.Add(this.txtHblxxx);
            this.panelKJJP.Controls.Add(this.txtJdhm);
            this.panelKJJP.Controls.Add(this.txtJddm);
            this.panelKJJP.Controls.Add(this.txtswdjh);
            this.panelKJJP.Controls.Add(this.lsvPm);
            this.panelKJJP.Controls.Add(this.txthjdx);
            this.panelKJJP.Controls.Add(this.txthjxx);
            this.panelKJJP.Controls.Add(this.txtyyzzh);
            this.panelKJJP.Controls.Add(this.txtjsr);
            this.panelKJJP.Controls.Add(this.txtdz);
            this.panelKJJP.Controls.Add(this.txtdh);
            this.panelKJJP.Controls.Add(this.txtfh);
            this.panelKJJP.Controls.Add(this.txtcchc);
            this.panelKJJP.Controls.Add(this.txtdlgrq);
            this.panelKJJP.Controls.Add(this.txtzh);
            this.panelKJJP.Controls.Add(this.txtqyd);
            this.panelKJJP.Controls.Add(this.txtzcg);
            this.panelKJJP.Controls.Add(this.txtxcg);
            this.panelKJJP.Controls.Add(this.txtmdd);
            this.panelKJJP.Controls.Add(this.txtbz);
            this.panelKJJP.Controls.Add(this.txtqyqz);
            this.panelKJJP.Controls.Add(this.txtkhyh);
            this.panelKJJP.Controls.Add(this.txtfkdw);
            this.panelKJJP.Controls.Add(this.lblhy);
            this.panelKJJP.Controls.Add(this.txtkprq);
            this.panelKJJP.Controls.Add(this.txtfphm);
            this.panelKJJP.Controls.Add(this.txtfpdm);
            this.panelKJJP.Location = new System.Drawing.Point(4, 39);
            this.panelKJJP.Name = "panelKJJP";
            this.panelKJJP.Size = new System.Drawing.Size(840, 493);
            this.panelKJJP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(668, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            // 
            // 
            // 
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1144;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // txtHblxdx
            // 
            this.txtHblxdx.AutoSize = true;
            this.txtHblxdx.BackColor = System.Drawing.Color.White;
            this.txtHblxdx.Location = new System.Drawing.Point(367, 358);
            this.txtHblxdx.Name = "txtHblxdx";
            this.txtHblxdx.Size = new System.Drawing.Size(11, 12);
            this.txtHblxdx.TabIndex = 1143;
            this.txtHblxdx.Text = "*";
            // 
            // txtHblxxx
            // 
            this.txtHblxxx.AutoSize = true;
            this.txtHblxxx.BackColor = System.Drawing.Color.White;
            this.txtHblxxx.Location = new System.Drawing.Point(119, 359);
            this.txtHblxxx.Name = "txtHblxxx";
            this.txtHblxxx.Size = new System.Drawing.Size(11, 12);
            this.txtHblxxx.TabIndex = 1142;
            this.txtHblxxx.Text = "*";
            // 
            // txtJdhm
            // 
            this.txtJdhm.AutoSize = true;
            this.txtJdhm.BackColor = System.Drawing.Color.White;
            this.txtJdhm.Location = new System.Drawing.Point(406, 97);
            this.txtJdhm.Name = "txtJdhm";
            this.txtJdhm.Size = new System.Drawing.Size(11, 12);
            this.txtJdhm.TabIndex = 1141;
            this.txtJdhm.Text = "*";
            // 
            // txtJddm
            // 
            this.txtJddm.AutoSize = true;
            this.txtJddm.BackColor = System.Drawing.Color.White;
            this.txtJddm.Location = new System.Drawing.Point(127, 97);
            this.txtJddm.Name = "txtJddm";
            this.txtJddm.Size = new System.Drawing.Size(11, 12);
            this.txtJddm.TabIndex = 1140;
            this.txtJddm.Text = "*";
            // 
            // txtswdjh
            // 
            this.txtswdjh.AutoSize = true;
            this.txtswdjh.BackColor = System.Drawing.Color.White;
            this.txtswdjh.Location = new System.Drawing.Point(146, 415);
            this.txtswdjh.Name = "txtswdjh";
            this.txtswdjh.Size = new System.Drawing.Size(11, 12);
            this.txtswdjh.TabIndex = 1137;
            this.txtswdjh.Text = "*";
            // 
            // lsvPm
            // 
            this.lsvPm.BackColor = System.Drawing.Color.White;
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(44, 295);
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(470, 59);
            this.lsvPm.TabIndex = 1135;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "提单号";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "费用明细";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "费率";
            this.columnHeader4.Width = 90;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "金额";
            this.columnHeader5.Width = 90;
            // 
            // txthjdx
            // 
            this.txthjdx.AutoSize = true;
            this.txthjdx.BackColor = System.Drawing.Color.White;
            this.txthjdx.Location = new System.Drawing.Point(384, 358);
            this.txthjdx.Name = "txthjdx";
            this.txthjdx.Size = new System.Drawing.Size(11, 12);
            this.txthjdx.TabIndex = 1134;
            this.txthjdx.Text = "*";
            // 
            // txthjxx
            // 
            this.txthjxx.AutoSize = true;
            this.txthjxx.BackColor = System.Drawing.Color.White;
            this.txthjxx.Location = new System.Drawing.Point(159, 359);
            this.txthjxx.Name = "txthjxx";
            this.txthjxx.Size = new System.Drawing.Size(11, 12);
            this.txthjxx.TabIndex = 1133;
            this.txthjxx.Text = "*";
            // 
            // txtyyzzh
            // 
            this.txtyyzzh.AutoSize = true;
            this.txtyyzzh.BackColor = System.Drawing.Color.White;
            this.txtyyzzh.Location = new System.Drawing.Point(153, 386);
            this.txtyyzzh.Name = "txtyyzzh";
            this.txtyyzzh.Size = new System.Drawing.Size(11, 12);
            this.txtyyzzh.TabIndex = 1132;
            this.txtyyzzh.Text = "*";
            // 
            // txtjsr
            // 
            this.txtjsr.AutoSize = true;
            this.txtjsr.BackColor = System.Drawing.Color.White;
            this.txtjsr.Location = new System.Drawing.Point(491, 444);
            this.txtjsr.Name = "txtjsr";
            this.txtjsr.Size = new System.Drawing.Size(11, 12);
            this.txtjsr.TabIndex = 1131;
            this.txtjsr.Text = "*";
            // 
            // txtdz
            // 
            this.txtdz.AutoSize = true;
            this.txtdz.BackColor = System.Drawing.Color.White;
            this.txtdz.Location = new System.Drawing.Point(397, 413);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(11, 12);
            this.txtdz.TabIndex = 1130;
            this.txtdz.Text = "*";
            // 
            // txtdh
            // 
            this.txtdh.AutoSize = true;
            this.txtdh.BackColor = System.Drawing.Color.White;
            this.txtdh.Location = new System.Drawing.Point(391, 387);
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(11, 12);
            this.txtdh.TabIndex = 1129;
            this.txtdh.Text = "*";
            // 
            // txtfh
            // 
            this.txtfh.AutoSize = true;
            this.txtfh.BackColor = System.Drawing.Color.White;
            this.txtfh.Location = new System.Drawing.Point(296, 442);
            this.txtfh.Name = "txtfh";
            this.txtfh.Size = new System.Drawing.Size(11, 12);
            this.txtfh.TabIndex = 1128;
            this.txtfh.Text = "*";
            // 
            // txtcchc
            // 
            this.txtcchc.AutoSize = true;
            this.txtcchc.BackColor = System.Drawing.Color.White;
            this.txtcchc.Location = new System.Drawing.Point(412, 185);
            this.txtcchc.Name = "txtcchc";
            this.txtcchc.Size = new System.Drawing.Size(11, 12);
            this.txtcchc.TabIndex = 1127;
            this.txtcchc.Text = "*";
            // 
            // txtdlgrq
            // 
            this.txtdlgrq.AutoSize = true;
            this.txtdlgrq.BackColor = System.Drawing.Color.White;
            this.txtdlgrq.Location = new System.Drawing.Point(450, 151);
            this.txtdlgrq.Name = "txtdlgrq";
            this.txtdlgrq.Size = new System.Drawing.Size(11, 12);
            this.txtdlgrq.TabIndex = 1126;
            this.txtdlgrq.Text = "*";
            // 
            // txtzh
            // 
            this.txtzh.AutoSize = true;
            this.txtzh.BackColor = System.Drawing.Color.White;
            this.txtzh.Location = new System.Drawing.Point(118, 183);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(11, 12);
            this.txtzh.TabIndex = 1125;
            this.txtzh.Text = "*";
            // 
            // txtqyd
            // 
            this.txtqyd.AutoSize = true;
            this.txtqyd.BackColor = System.Drawing.Color.White;
            this.txtqyd.Location = new System.Drawing.Point(118, 212);
            this.txtqyd.Name = "txtqyd";
            this.txtqyd.Size = new System.Drawing.Size(11, 12);
            this.txtqyd.TabIndex = 1124;
            this.txtqyd.Text = "*";
            // 
            // txtzcg
            // 
            this.txtzcg.AutoSize = true;
            this.txtzcg.BackColor = System.Drawing.Color.White;
            this.txtzcg.Location = new System.Drawing.Point(393, 212);
            this.txtzcg.Name = "txtzcg";
            this.txtzcg.Size = new System.Drawing.Size(11, 12);
            this.txtzcg.TabIndex = 1123;
            this.txtzcg.Text = "*";
            // 
            // txtxcg
            // 
            this.txtxcg.AutoSize = true;
            this.txtxcg.BackColor = System.Drawing.Color.White;
            this.txtxcg.Location = new System.Drawing.Point(391, 241);
            this.txtxcg.Name = "txtxcg";
            this.txtxcg.Size = new System.Drawing.Size(11, 12);
            this.txtxcg.TabIndex = 1122;
            this.txtxcg.Text = "*";
            // 
            // txtmdd
            // 
            this.txtmdd.AutoSize = true;
            this.txtmdd.BackColor = System.Drawing.Color.White;
            this.txtmdd.Location = new System.Drawing.Point(116, 241);
            this.txtmdd.Name = "txtmdd";
            this.txtmdd.Size = new System.Drawing.Size(11, 12);
            this.txtmdd.TabIndex = 1121;
            this.txtmdd.Text = "*";
            // 
            // txtbz
            // 
            this.txtbz.BackColor = System.Drawing.Color.White;
            this.txtbz.Location = new System.Drawing.Point(524, 296);
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(85, 59);
            this.txtbz.TabIndex = 1120;
            this.txtbz.Text = "*";
            // 
            // txtqyqz
            // 
            this.txtqyqz.AutoSize = true;
            this.txtqyqz.BackColor = System.Drawing.Color.White;
            this.txtqyqz.Location = new System.Drawing.Point(137, 443);
            this.txtqyqz.Name = "txtqyqz";
            this.txtqyqz.Size = new System.Drawing.Size(11, 12);
            this.txtqyqz.TabIndex = 1119;
            this.txtqyqz.Text = "*";
            // 
            // txtkhyh
            // 
            this.txtkhyh.AutoSize = true;
            this.txtkhyh.BackColor = System.Drawing.Color.White;
            this.txtkhyh.Location = new System.Drawing.Point(118, 154);
            this.txtkhyh.Name = "txtkhyh";
            this.txtkhyh.Size = new System.Drawing.Size(11, 12);
            this.txtkhyh.TabIndex = 1118;
            this.txtkhyh.Text = "*";
            // 
            // txtfkdw
            // 
            this.txtfkdw.AutoSize = true;
            this.txtfkdw.BackColor = System.Drawing.Color.White;
            this.txtfkdw.Location = new System.Drawing.Point(118, 129);
            this.txtfkdw.Name = "txtfkdw";
            this.txtfkdw.Size = new System.Drawing.Size(11, 12);
            this.txtfkdw.TabIndex = 1117;
            this.txtfkdw.Text = "*";
            // 
            // lblhy
            // 
            this.lblhy.AutoSize = true;
            this.lblhy.BackColor = System.Drawing.Color.White;
            this.lblhy.Location = new System.Drawing.Point(250, 72);
            this.lblhy.Name = "lblhy";
            this.lblhy.Size = new System.Drawing.Size(65, 12);
            this.lblhy.TabIndex = 3;
            this.lblhy.Text = "国际海运业";
            // 
            // txtkprq
            // 
            this.txtkprq.AutoSize = true;
            this.txtkprq.BackColor = System.Drawing.Color.White;
            this.txtkprq.Location = new System.Drawing.Point(80, 72);
            this.txtkprq.Name = "txtkprq";
            this.txtkprq.Size = new System.Drawing.Size(11, 12);
            this.txtkprq.TabIndex = 2;
            this.txtkprq.Text = "*";
            // 
            // txtfphm
            // 
            this.txtfphm.AutoSize = true;
            this.txtfphm.BackColor = System.Drawing.Color.White;
            this.txtfphm.Location = new System.Drawing.Point(533, 61);
            this.txtfphm.Name = "txtfphm";
            this.txtfphm.Size = new System.Drawing.Size(11, 12);
            this.txtfphm.TabIndex = 1;
            this.txtfphm.Text = "*";
            // 
            // txtfpdm
            // 
            this.txtfpdm.AutoSize = true;
            this.txtfpdm.BackColor = System.Drawing.Color.White;
            this.txtfpdm.Location = new System.Drawing.Point(533, 39);
            this.txtfpdm.Name = "txtfpdm";
            this.txtfpdm.Size = new System.Drawing.Size(11, 12);
            this.txtfpdm.TabIndex = 0;
            this.txtfpdm.Text = "*";
            // 
            // UserControlBdgjhyycbdlfp
            // 
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlBdgjhyycbdlfp";
            this.Size = new System.Drawing.Size(908, 671);
            this.Load += new System.EventHandler(this.UserControlBdgjhyycbdlfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            this.panelKJJP.ResumeLayout(false);
            this.panelKJJP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private string fpzlbm = "50";
        private Brivonor.Bussiness.Business.ZfChBIZ zfbiz = new Brivonor.Bussiness.Business.ZfChBIZ();

        #region 成员
        private System.Windows.Forms.Panel panelKJJP;
        private System.Windows.Forms.Label txtHblxdx;
        private System.Windows.Forms.Label txtHblxxx;
        private System.Windows.Forms.Label txtJdhm;
        private System.Windows.Forms.Label txtJddm;
        private System.Windows.Forms.Label txtswdjh;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label txthjdx;
        private System.Windows.Forms.Label txthjxx;
        private System.Windows.Forms.Label txtyyzzh;
        private System.Windows.Forms.Label txtjsr;
        private System.Windows.Forms.Label txtdz;
        private System.Windows.Forms.Label txtdh;
        private System.Windows.Forms.Label txtfh;
        private System.Windows.Forms.Label txtcchc;
        private System.Windows.Forms.Label txtdlgrq;
        private System.Windows.Forms.Label txtzh;
        private System.Windows.Forms.Label txtqyd;
        private System.Windows.Forms.Label txtzcg;
        private System.Windows.Forms.Label txtxcg;
        private System.Windows.Forms.Label txtmdd;
        private System.Windows.Forms.Label txtbz;
        private System.Windows.Forms.Label txtqyqz;
        private System.Windows.Forms.Label txtkhyh;
        private System.Windows.Forms.Label txtfkdw;
        private System.Windows.Forms.Label lblhy;
        private System.Windows.Forms.Label txtkprq;
        private System.Windows.Forms.Label txtfphm;
        private System.Windows.Forms.Label txtfpdm;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblMRight;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        #endregion
        #region 字段
        Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
        Brivonor.Bussiness.print.InvoiceModelImp_gjhyycbdlfp invoice;
        #endregion
    }
}
