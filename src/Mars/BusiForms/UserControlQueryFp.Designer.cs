namespace Mars.BusiForms
{
    partial class UserControlQueryFp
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.palmain = new System.Windows.Forms.Panel();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFKFMC = new System.Windows.Forms.TextBox();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.lblJSRQ = new System.Windows.Forms.Label();
            this.lblQSRQ = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFPZH = new System.Windows.Forms.TextBox();
            this.lblFPZH = new System.Windows.Forms.Label();
            this.txtFPQH = new System.Windows.Forms.TextBox();
            this.lblFPQH = new System.Windows.Forms.Label();
            this.txtFPDM = new System.Windows.Forms.TextBox();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblResultCount = new System.Windows.Forms.Label();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.lblKPR = new System.Windows.Forms.Label();
            this.cboFPZT = new System.Windows.Forms.ComboBox();
            this.lblFPZT = new System.Windows.Forms.Label();
            this.lblFPZL = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.dgvList_data = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFKFZJHM = new System.Windows.Forms.TextBox();
            this.lblFKFZJHM = new System.Windows.Forms.Label();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnExcel = new DevComponents.DotNetBar.ButtonX();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnPre = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.lblCurrPage = new System.Windows.Forms.Label();
            this.txtJump = new System.Windows.Forms.TextBox();
            this.btnJumpFP = new DevComponents.DotNetBar.ButtonX();
            this.palmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList_data)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // palmain
            // 
            this.palmain.AutoScroll = true;
            this.palmain.Controls.Add(this.dgvList);
            this.palmain.Controls.Add(this.panel4);
            this.palmain.Controls.Add(this.panel3);
            this.palmain.Controls.Add(this.panel2);
            this.palmain.Controls.Add(this.panel1);
            this.palmain.Controls.Add(this.dgvList_data);
            this.palmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palmain.Location = new System.Drawing.Point(0, 0);
            this.palmain.Name = "palmain";
            this.palmain.Size = new System.Drawing.Size(1006, 556);
            this.palmain.TabIndex = 0;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeight = 25;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 120);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 40;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1006, 436);
            this.dgvList.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMsg);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtFKFMC);
            this.panel3.Controls.Add(this.lblFKFMC);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.dateTimePicker2);
            this.panel3.Controls.Add(this.lblJSRQ);
            this.panel3.Controls.Add(this.lblQSRQ);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1006, 30);
            this.panel3.TabIndex = 212;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(0, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1006, 2);
            this.label3.TabIndex = 235;
            this.label3.Text = "label3";
            // 
            // txtFKFMC
            // 
            this.txtFKFMC.Location = new System.Drawing.Point(468, 5);
            this.txtFKFMC.Name = "txtFKFMC";
            this.txtFKFMC.Size = new System.Drawing.Size(105, 21);
            this.txtFKFMC.TabIndex = 229;
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.Location = new System.Drawing.Point(397, 9);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(77, 12);
            this.lblFKFMC.TabIndex = 227;
            this.lblFKFMC.Text = "付款方名称：";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(77, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(105, 21);
            this.dateTimePicker1.TabIndex = 225;
            this.dateTimePicker1.Value = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(269, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(105, 21);
            this.dateTimePicker2.TabIndex = 226;
            this.dateTimePicker2.Value = new System.DateTime(2013, 4, 24, 0, 0, 0, 0);
            // 
            // lblJSRQ
            // 
            this.lblJSRQ.AutoSize = true;
            this.lblJSRQ.Location = new System.Drawing.Point(209, 9);
            this.lblJSRQ.Name = "lblJSRQ";
            this.lblJSRQ.Size = new System.Drawing.Size(65, 12);
            this.lblJSRQ.TabIndex = 224;
            this.lblJSRQ.Text = "结束日期：";
            // 
            // lblQSRQ
            // 
            this.lblQSRQ.AutoSize = true;
            this.lblQSRQ.Location = new System.Drawing.Point(18, 9);
            this.lblQSRQ.Name = "lblQSRQ";
            this.lblQSRQ.Size = new System.Drawing.Size(65, 12);
            this.lblQSRQ.TabIndex = 223;
            this.lblQSRQ.Text = "起始日期：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnExcel);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtFPZH);
            this.panel2.Controls.Add(this.lblFPZH);
            this.panel2.Controls.Add(this.txtFPQH);
            this.panel2.Controls.Add(this.lblFPQH);
            this.panel2.Controls.Add(this.txtFPDM);
            this.panel2.Controls.Add(this.lblFPDM);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1006, 30);
            this.panel2.TabIndex = 212;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1006, 2);
            this.label2.TabIndex = 223;
            this.label2.Text = "label2";
            // 
            // txtFPZH
            // 
            this.txtFPZH.Location = new System.Drawing.Point(468, 5);
            this.txtFPZH.Name = "txtFPZH";
            this.txtFPZH.Size = new System.Drawing.Size(105, 21);
            this.txtFPZH.TabIndex = 221;
            // 
            // lblFPZH
            // 
            this.lblFPZH.AutoSize = true;
            this.lblFPZH.Location = new System.Drawing.Point(408, 9);
            this.lblFPZH.Name = "lblFPZH";
            this.lblFPZH.Size = new System.Drawing.Size(65, 12);
            this.lblFPZH.TabIndex = 220;
            this.lblFPZH.Text = "发票止号：";
            // 
            // txtFPQH
            // 
            this.txtFPQH.Location = new System.Drawing.Point(268, 5);
            this.txtFPQH.Name = "txtFPQH";
            this.txtFPQH.Size = new System.Drawing.Size(105, 21);
            this.txtFPQH.TabIndex = 219;
            // 
            // lblFPQH
            // 
            this.lblFPQH.AutoSize = true;
            this.lblFPQH.Location = new System.Drawing.Point(208, 9);
            this.lblFPQH.Name = "lblFPQH";
            this.lblFPQH.Size = new System.Drawing.Size(65, 12);
            this.lblFPQH.TabIndex = 218;
            this.lblFPQH.Text = "发票起号：";
            // 
            // txtFPDM
            // 
            this.txtFPDM.Location = new System.Drawing.Point(77, 5);
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.Size = new System.Drawing.Size(105, 21);
            this.txtFPDM.TabIndex = 217;
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.Location = new System.Drawing.Point(18, 9);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(65, 12);
            this.lblFPDM.TabIndex = 216;
            this.lblFPDM.Text = "发票代码：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblResultCount);
            this.panel1.Controls.Add(this.txtKPR);
            this.panel1.Controls.Add(this.lblKPR);
            this.panel1.Controls.Add(this.cboFPZT);
            this.panel1.Controls.Add(this.lblFPZT);
            this.panel1.Controls.Add(this.lblFPZL);
            this.panel1.Controls.Add(this.cboFPLX);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1006, 30);
            this.panel1.TabIndex = 212;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1006, 2);
            this.label1.TabIndex = 236;
            this.label1.Text = "label1";
            // 
            // lblResultCount
            // 
            this.lblResultCount.AutoSize = true;
            this.lblResultCount.Location = new System.Drawing.Point(682, 8);
            this.lblResultCount.Name = "lblResultCount";
            this.lblResultCount.Size = new System.Drawing.Size(83, 12);
            this.lblResultCount.TabIndex = 235;
            this.lblResultCount.Text = "查询结果共0条";
            // 
            // txtKPR
            // 
            this.txtKPR.Location = new System.Drawing.Point(485, 5);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.Size = new System.Drawing.Size(88, 21);
            this.txtKPR.TabIndex = 215;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.Location = new System.Drawing.Point(437, 9);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(53, 12);
            this.lblKPR.TabIndex = 214;
            this.lblKPR.Text = "开票人：";
            // 
            // cboFPZT
            // 
            this.cboFPZT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPZT.FormattingEnabled = true;
            this.cboFPZT.Items.AddRange(new object[] {
            "所有",
            "正常",
            "作废",
            "空白作废",
            "冲红"});
            this.cboFPZT.Location = new System.Drawing.Point(343, 5);
            this.cboFPZT.Name = "cboFPZT";
            this.cboFPZT.Size = new System.Drawing.Size(77, 20);
            this.cboFPZT.TabIndex = 213;
            // 
            // lblFPZT
            // 
            this.lblFPZT.AutoSize = true;
            this.lblFPZT.Location = new System.Drawing.Point(250, 9);
            this.lblFPZT.Name = "lblFPZT";
            this.lblFPZT.Size = new System.Drawing.Size(89, 12);
            this.lblFPZT.TabIndex = 212;
            this.lblFPZT.Text = "选择发票状态：";
            // 
            // lblFPZL
            // 
            this.lblFPZL.AutoSize = true;
            this.lblFPZL.Location = new System.Drawing.Point(18, 11);
            this.lblFPZL.Name = "lblFPZL";
            this.lblFPZL.Size = new System.Drawing.Size(89, 12);
            this.lblFPZL.TabIndex = 211;
            this.lblFPZL.Text = "选择发票种类：";
            // 
            // cboFPLX
            // 
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(109, 5);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(126, 20);
            this.cboFPLX.TabIndex = 1;
            this.cboFPLX.SelectedIndexChanged += new System.EventHandler(this.cboFPLX_SelectedIndexChanged);
            // 
            // dgvList_data
            // 
            this.dgvList_data.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvList_data.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList_data.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList_data.ColumnHeadersHeight = 25;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList_data.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList_data.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList_data.Location = new System.Drawing.Point(0, 223);
            this.dgvList_data.Name = "dgvList_data";
            this.dgvList_data.ReadOnly = true;
            this.dgvList_data.RowHeadersVisible = false;
            this.dgvList_data.RowHeadersWidth = 40;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList_data.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvList_data.RowTemplate.Height = 23;
            this.dgvList_data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList_data.Size = new System.Drawing.Size(360, 333);
            this.dgvList_data.TabIndex = 223;
            this.dgvList_data.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnJumpFP);
            this.panel4.Controls.Add(this.txtJump);
            this.panel4.Controls.Add(this.lblCurrPage);
            this.panel4.Controls.Add(this.btnNext);
            this.panel4.Controls.Add(this.btnPre);
            this.panel4.Controls.Add(this.txtFKFZJHM);
            this.panel4.Controls.Add(this.lblFKFZJHM);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1006, 30);
            this.panel4.TabIndex = 224;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Location = new System.Drawing.Point(0, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1006, 2);
            this.label4.TabIndex = 223;
            this.label4.Text = "label4";
            // 
            // txtFKFZJHM
            // 
            this.txtFKFZJHM.Location = new System.Drawing.Point(115, 5);
            this.txtFKFZJHM.Name = "txtFKFZJHM";
            this.txtFKFZJHM.Size = new System.Drawing.Size(105, 21);
            this.txtFKFZJHM.TabIndex = 238;
            // 
            // lblFKFZJHM
            // 
            this.lblFKFZJHM.AutoSize = true;
            this.lblFKFZJHM.Location = new System.Drawing.Point(18, 9);
            this.lblFKFZJHM.Name = "lblFKFZJHM";
            this.lblFKFZJHM.Size = new System.Drawing.Size(101, 12);
            this.lblFKFZJHM.TabIndex = 237;
            this.lblFKFZJHM.Text = "付款方证件号码：";
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(591, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 241;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Location = new System.Drawing.Point(688, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 243;
            this.btnPrint.Text = "打 印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExcel.Location = new System.Drawing.Point(591, 3);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 242;
            this.btnExcel.Text = "导出Excel表";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(589, 9);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(11, 12);
            this.lblMsg.TabIndex = 243;
            this.lblMsg.Text = "*";
            // 
            // btnPre
            // 
            this.btnPre.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPre.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPre.Enabled = false;
            this.btnPre.Location = new System.Drawing.Point(250, 5);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(50, 20);
            this.btnPre.TabIndex = 248;
            this.btnPre.Text = "上一页";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(384, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(50, 20);
            this.btnNext.TabIndex = 249;
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblCurrPage
            // 
            this.lblCurrPage.AutoSize = true;
            this.lblCurrPage.Location = new System.Drawing.Point(340, 8);
            this.lblCurrPage.Name = "lblCurrPage";
            this.lblCurrPage.Size = new System.Drawing.Size(29, 12);
            this.lblCurrPage.TabIndex = 250;
            this.lblCurrPage.Text = "/1页";
            // 
            // txtJump
            // 
            this.txtJump.Location = new System.Drawing.Point(309, 5);
            this.txtJump.Name = "txtJump";
            this.txtJump.Size = new System.Drawing.Size(30, 21);
            this.txtJump.TabIndex = 251;
            this.txtJump.Text = "0";
            this.txtJump.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnJumpFP
            // 
            this.btnJumpFP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJumpFP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnJumpFP.Enabled = false;
            this.btnJumpFP.Location = new System.Drawing.Point(452, 5);
            this.btnJumpFP.Name = "btnJumpFP";
            this.btnJumpFP.Size = new System.Drawing.Size(50, 20);
            this.btnJumpFP.TabIndex = 252;
            this.btnJumpFP.Text = "跳 转";
            this.btnJumpFP.Click += new System.EventHandler(this.btnJumpFP_Click);
            // 
            // UserControlQueryFp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.palmain);
            this.Name = "UserControlQueryFp";
            this.Size = new System.Drawing.Size(1006, 556);
            this.Load += new System.EventHandler(this.UserControlQueryFp_Load);
            this.palmain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList_data)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel palmain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblFPZL;
        private System.Windows.Forms.ComboBox cboFPLX;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.ComboBox cboFPZT;
        private System.Windows.Forms.Label lblFPZT;
        private System.Windows.Forms.TextBox txtFPDM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.TextBox txtFPZH;
        private System.Windows.Forms.Label lblFPZH;
        private System.Windows.Forms.TextBox txtFPQH;
        private System.Windows.Forms.Label lblFPQH;
        private System.Windows.Forms.Label lblJSRQ;
        private System.Windows.Forms.Label lblQSRQ;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox txtFKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblResultCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList_data;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtFKFZJHM;
        private System.Windows.Forms.Label lblFKFZJHM;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnExcel;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private System.Windows.Forms.Label lblCurrPage;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnPre;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.TextBox txtJump;
        private DevComponents.DotNetBar.ButtonX btnJumpFP;
    }
}
