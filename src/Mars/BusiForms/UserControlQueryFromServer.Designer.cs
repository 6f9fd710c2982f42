namespace Mars.BusiForms
{
    partial class UserControlQueryFromServer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtKpr = new System.Windows.Forms.TextBox();
            this.lblKpr = new System.Windows.Forms.Label();
            this.cboFpzt = new System.Windows.Forms.ComboBox();
            this.lblFpzt = new System.Windows.Forms.Label();
            this.cboFplx = new System.Windows.Forms.ComboBox();
            this.lblFplx = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.cboDkfp = new System.Windows.Forms.ComboBox();
            this.lblDkfp = new System.Windows.Forms.Label();
            this.txtFphm = new System.Windows.Forms.TextBox();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.lblFphm = new System.Windows.Forms.Label();
            this.txtFpdm = new System.Windows.Forms.TextBox();
            this.lblFpdm = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnJump = new DevComponents.DotNetBar.ButtonX();
            this.txtJump = new System.Windows.Forms.TextBox();
            this.lblCurrPage = new System.Windows.Forms.Label();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPre = new DevComponents.DotNetBar.ButtonX();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.lblJzsj = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblKssj = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTHjje = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtJEGJ = new System.Windows.Forms.TextBox();
            this.lblJEGJ = new System.Windows.Forms.Label();
            this.lblFkfmc = new System.Windows.Forms.Label();
            this.txtFkfmc = new System.Windows.Forms.TextBox();
            this.xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colfpzl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colfpdm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colfphm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colfkfmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colfpje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colzfrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coldkfp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colkpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colfpzt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtFkfmc);
            this.panel1.Controls.Add(this.lblFkfmc);
            this.panel1.Controls.Add(this.txtKpr);
            this.panel1.Controls.Add(this.lblKpr);
            this.panel1.Controls.Add(this.cboFpzt);
            this.panel1.Controls.Add(this.lblFpzt);
            this.panel1.Controls.Add(this.cboFplx);
            this.panel1.Controls.Add(this.lblFplx);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1006, 28);
            this.panel1.TabIndex = 0;
            // 
            // txtKpr
            // 
            this.txtKpr.Location = new System.Drawing.Point(536, 3);
            this.txtKpr.Name = "txtKpr";
            this.txtKpr.Size = new System.Drawing.Size(100, 21);
            this.txtKpr.TabIndex = 5;
            // 
            // lblKpr
            // 
            this.lblKpr.AutoSize = true;
            this.lblKpr.Location = new System.Drawing.Point(464, 8);
            this.lblKpr.Name = "lblKpr";
            this.lblKpr.Size = new System.Drawing.Size(65, 12);
            this.lblKpr.TabIndex = 4;
            this.lblKpr.Text = "开票人员：";
            // 
            // cboFpzt
            // 
            this.cboFpzt.FormattingEnabled = true;
            this.cboFpzt.Items.AddRange(new object[] {
            "所有",
            "正常",
            "作废",
            "空白作废",
            "冲红"});
            this.cboFpzt.Location = new System.Drawing.Point(319, 4);
            this.cboFpzt.Name = "cboFpzt";
            this.cboFpzt.Size = new System.Drawing.Size(121, 20);
            this.cboFpzt.TabIndex = 3;
            // 
            // lblFpzt
            // 
            this.lblFpzt.AutoSize = true;
            this.lblFpzt.Location = new System.Drawing.Point(250, 8);
            this.lblFpzt.Name = "lblFpzt";
            this.lblFpzt.Size = new System.Drawing.Size(65, 12);
            this.lblFpzt.TabIndex = 2;
            this.lblFpzt.Text = "发票状态：";
            // 
            // cboFplx
            // 
            this.cboFplx.FormattingEnabled = true;
            this.cboFplx.Location = new System.Drawing.Point(88, 4);
            this.cboFplx.Name = "cboFplx";
            this.cboFplx.Size = new System.Drawing.Size(141, 20);
            this.cboFplx.TabIndex = 1;
            // 
            // lblFplx
            // 
            this.lblFplx.AutoSize = true;
            this.lblFplx.Location = new System.Drawing.Point(16, 8);
            this.lblFplx.Name = "lblFplx";
            this.lblFplx.Size = new System.Drawing.Size(65, 12);
            this.lblFplx.TabIndex = 0;
            this.lblFplx.Text = "发票类型：";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(-57, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1120, 2);
            this.label1.TabIndex = 217;
            this.label1.Text = "label2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblMsg);
            this.panel2.Controls.Add(this.cboDkfp);
            this.panel2.Controls.Add(this.lblDkfp);
            this.panel2.Controls.Add(this.txtFphm);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Controls.Add(this.lblFphm);
            this.panel2.Controls.Add(this.txtFpdm);
            this.panel2.Controls.Add(this.lblFpdm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1006, 30);
            this.panel2.TabIndex = 218;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(559, 9);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(11, 12);
            this.lblMsg.TabIndex = 11;
            this.lblMsg.Text = "*";
            // 
            // cboDkfp
            // 
            this.cboDkfp.FormattingEnabled = true;
            this.cboDkfp.Items.AddRange(new object[] {
            "非代开",
            "代开",
            "所有"});
            this.cboDkfp.Location = new System.Drawing.Point(802, 5);
            this.cboDkfp.Name = "cboDkfp";
            this.cboDkfp.Size = new System.Drawing.Size(73, 20);
            this.cboDkfp.TabIndex = 10;
            this.cboDkfp.Visible = false;
            // 
            // lblDkfp
            // 
            this.lblDkfp.AutoSize = true;
            this.lblDkfp.Location = new System.Drawing.Point(731, 8);
            this.lblDkfp.Name = "lblDkfp";
            this.lblDkfp.Size = new System.Drawing.Size(65, 12);
            this.lblDkfp.TabIndex = 9;
            this.lblDkfp.Text = "代开发票：";
            this.lblDkfp.Visible = false;
            // 
            // txtFphm
            // 
            this.txtFphm.Location = new System.Drawing.Point(319, 5);
            this.txtFphm.Name = "txtFphm";
            this.txtFphm.Size = new System.Drawing.Size(121, 21);
            this.txtFphm.TabIndex = 8;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(466, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 217;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblFphm
            // 
            this.lblFphm.AutoSize = true;
            this.lblFphm.Location = new System.Drawing.Point(250, 9);
            this.lblFphm.Name = "lblFphm";
            this.lblFphm.Size = new System.Drawing.Size(65, 12);
            this.lblFphm.TabIndex = 7;
            this.lblFphm.Text = "发票号码：";
            // 
            // txtFpdm
            // 
            this.txtFpdm.Location = new System.Drawing.Point(88, 5);
            this.txtFpdm.Name = "txtFpdm";
            this.txtFpdm.Size = new System.Drawing.Size(141, 21);
            this.txtFpdm.TabIndex = 6;
            // 
            // lblFpdm
            // 
            this.lblFpdm.AutoSize = true;
            this.lblFpdm.Location = new System.Drawing.Point(16, 9);
            this.lblFpdm.Name = "lblFpdm";
            this.lblFpdm.Size = new System.Drawing.Size(65, 12);
            this.lblFpdm.TabIndex = 0;
            this.lblFpdm.Text = "发票代码：";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label2.Location = new System.Drawing.Point(-57, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1120, 2);
            this.label2.TabIndex = 219;
            this.label2.Text = "label2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnJump);
            this.panel3.Controls.Add(this.txtJump);
            this.panel3.Controls.Add(this.lblCurrPage);
            this.panel3.Controls.Add(this.btnNext);
            this.panel3.Controls.Add(this.btnPre);
            this.panel3.Controls.Add(this.dateTimePicker2);
            this.panel3.Controls.Add(this.lblJzsj);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.lblKssj);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 58);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1006, 30);
            this.panel3.TabIndex = 220;
            // 
            // btnJump
            // 
            this.btnJump.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJump.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnJump.Enabled = false;
            this.btnJump.Location = new System.Drawing.Point(674, 5);
            this.btnJump.Name = "btnJump";
            this.btnJump.Size = new System.Drawing.Size(50, 20);
            this.btnJump.TabIndex = 239;
            this.btnJump.Text = "跳 转";
            this.btnJump.Click += new System.EventHandler(this.btnJump_Click);
            // 
            // txtJump
            // 
            this.txtJump.Location = new System.Drawing.Point(532, 5);
            this.txtJump.Name = "txtJump";
            this.txtJump.Size = new System.Drawing.Size(30, 21);
            this.txtJump.TabIndex = 238;
            this.txtJump.Text = "0";
            this.txtJump.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrPage
            // 
            this.lblCurrPage.AutoSize = true;
            this.lblCurrPage.Location = new System.Drawing.Point(567, 8);
            this.lblCurrPage.Name = "lblCurrPage";
            this.lblCurrPage.Size = new System.Drawing.Size(29, 12);
            this.lblCurrPage.TabIndex = 237;
            this.lblCurrPage.Text = "/1页";
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(611, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(50, 20);
            this.btnNext.TabIndex = 236;
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPre.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPre.Enabled = false;
            this.btnPre.Location = new System.Drawing.Point(465, 5);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(50, 20);
            this.btnPre.TabIndex = 235;
            this.btnPre.Text = "上一页";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(320, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(103, 21);
            this.dateTimePicker2.TabIndex = 3;
            this.dateTimePicker2.Value = new System.DateTime(2013, 5, 14, 0, 0, 0, 0);
            // 
            // lblJzsj
            // 
            this.lblJzsj.AutoSize = true;
            this.lblJzsj.Location = new System.Drawing.Point(250, 9);
            this.lblJzsj.Name = "lblJzsj";
            this.lblJzsj.Size = new System.Drawing.Size(65, 12);
            this.lblJzsj.TabIndex = 2;
            this.lblJzsj.Text = "截止时间：";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(88, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(103, 21);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.Value = new System.DateTime(2013, 5, 14, 0, 0, 0, 0);
            // 
            // lblKssj
            // 
            this.lblKssj.AutoSize = true;
            this.lblKssj.Location = new System.Drawing.Point(16, 9);
            this.lblKssj.Name = "lblKssj";
            this.lblKssj.Size = new System.Drawing.Size(65, 12);
            this.lblKssj.TabIndex = 0;
            this.lblKssj.Text = "开始时间：";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(-38, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1120, 2);
            this.label3.TabIndex = 221;
            this.label3.Text = "label2";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xh,
            this.colfpzl,
            this.colfpdm,
            this.colfphm,
            this.colhy,
            this.colfkfmc,
            this.colfpje,
            this.colrq,
            this.colzfrq,
            this.coldkfp,
            this.colkpr,
            this.colfpzt});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 88);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(1006, 443);
            this.dgvList.TabIndex = 222;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtTHjje);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.txtJEGJ);
            this.panel4.Controls.Add(this.lblJEGJ);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 531);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1006, 25);
            this.panel4.TabIndex = 225;
            // 
            // txtTHjje
            // 
            this.txtTHjje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.txtTHjje.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTHjje.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTHjje.Location = new System.Drawing.Point(317, 5);
            this.txtTHjje.Name = "txtTHjje";
            this.txtTHjje.ReadOnly = true;
            this.txtTHjje.Size = new System.Drawing.Size(109, 16);
            this.txtTHjje.TabIndex = 228;
            this.txtTHjje.Text = "0.00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(210, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 14);
            this.label4.TabIndex = 227;
            this.label4.Text = "发票合计金额：";
            // 
            // txtJEGJ
            // 
            this.txtJEGJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.txtJEGJ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJEGJ.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJEGJ.Location = new System.Drawing.Point(120, 5);
            this.txtJEGJ.Name = "txtJEGJ";
            this.txtJEGJ.ReadOnly = true;
            this.txtJEGJ.Size = new System.Drawing.Size(109, 16);
            this.txtJEGJ.TabIndex = 226;
            this.txtJEGJ.Text = "0.00";
            // 
            // lblJEGJ
            // 
            this.lblJEGJ.AutoSize = true;
            this.lblJEGJ.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJEGJ.Location = new System.Drawing.Point(15, 5);
            this.lblJEGJ.Name = "lblJEGJ";
            this.lblJEGJ.Size = new System.Drawing.Size(112, 14);
            this.lblJEGJ.TabIndex = 225;
            this.lblJEGJ.Text = "本页金额共计：";
            // 
            // lblFkfmc
            // 
            this.lblFkfmc.AutoSize = true;
            this.lblFkfmc.Location = new System.Drawing.Point(657, 8);
            this.lblFkfmc.Name = "lblFkfmc";
            this.lblFkfmc.Size = new System.Drawing.Size(77, 12);
            this.lblFkfmc.TabIndex = 6;
            this.lblFkfmc.Text = "付款方名称：";
            // 
            // txtFkfmc
            // 
            this.txtFkfmc.Location = new System.Drawing.Point(740, 3);
            this.txtFkfmc.Name = "txtFkfmc";
            this.txtFkfmc.Size = new System.Drawing.Size(249, 21);
            this.txtFkfmc.TabIndex = 7;
            // 
            // xh
            // 
            this.xh.FillWeight = 40F;
            this.xh.HeaderText = "序号";
            this.xh.Name = "xh";
            // 
            // colfpzl
            // 
            this.colfpzl.FillWeight = 103.7733F;
            this.colfpzl.HeaderText = "发票种类名称";
            this.colfpzl.Name = "colfpzl";
            // 
            // colfpdm
            // 
            this.colfpdm.FillWeight = 95.94682F;
            this.colfpdm.HeaderText = "发票代码";
            this.colfpdm.Name = "colfpdm";
            // 
            // colfphm
            // 
            this.colfphm.FillWeight = 84.90986F;
            this.colfphm.HeaderText = "发票号码";
            this.colfphm.Name = "colfphm";
            // 
            // colhy
            // 
            this.colhy.FillWeight = 138.3848F;
            this.colhy.HeaderText = "行业";
            this.colhy.Name = "colhy";
            // 
            // colfkfmc
            // 
            this.colfkfmc.HeaderText = "付款方名称";
            this.colfkfmc.Name = "colfkfmc";
            this.colfkfmc.ReadOnly = true;
            // 
            // colfpje
            // 
            this.colfpje.FillWeight = 88.49789F;
            this.colfpje.HeaderText = "发票金额";
            this.colfpje.Name = "colfpje";
            // 
            // colrq
            // 
            this.colrq.FillWeight = 130F;
            this.colrq.HeaderText = "开票日期";
            this.colrq.Name = "colrq";
            // 
            // colzfrq
            // 
            this.colzfrq.FillWeight = 130F;
            this.colzfrq.HeaderText = "作废日期";
            this.colzfrq.Name = "colzfrq";
            this.colzfrq.ReadOnly = true;
            // 
            // coldkfp
            // 
            this.coldkfp.FillWeight = 70.31672F;
            this.coldkfp.HeaderText = "代开发票";
            this.coldkfp.Name = "coldkfp";
            // 
            // colkpr
            // 
            this.colkpr.FillWeight = 69.80331F;
            this.colkpr.HeaderText = "开票员";
            this.colkpr.Name = "colkpr";
            // 
            // colfpzt
            // 
            this.colfpzt.FillWeight = 69.28934F;
            this.colfpzt.HeaderText = "发票状态";
            this.colfpzt.Name = "colfpzt";
            // 
            // UserControlQueryFromServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "UserControlQueryFromServer";
            this.Size = new System.Drawing.Size(1006, 556);
            this.Load += new System.EventHandler(this.UserControlQueryFromServer_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFplx;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblFpdm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblKssj;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboFplx;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label lblJzsj;
        private System.Windows.Forms.ComboBox cboFpzt;
        private System.Windows.Forms.Label lblFpzt;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private System.Windows.Forms.Label lblKpr;
        private System.Windows.Forms.TextBox txtKpr;
        private System.Windows.Forms.TextBox txtFphm;
        private System.Windows.Forms.Label lblFphm;
        private System.Windows.Forms.TextBox txtFpdm;
        private System.Windows.Forms.ComboBox cboDkfp;
        private System.Windows.Forms.Label lblDkfp;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Label lblCurrPage;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnPre;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtJEGJ;
        private System.Windows.Forms.Label lblJEGJ;
        private System.Windows.Forms.TextBox txtTHjje;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtJump;
        private DevComponents.DotNetBar.ButtonX btnJump;
        private System.Windows.Forms.TextBox txtFkfmc;
        private System.Windows.Forms.Label lblFkfmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colfpzl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colfpdm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colfphm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colfkfmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colfpje;
        private System.Windows.Forms.DataGridViewTextBoxColumn colrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colzfrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn coldkfp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colkpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colfpzt;
    }
}
