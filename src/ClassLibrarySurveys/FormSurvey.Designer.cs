namespace ClassLibrarySurveys
{
    partial class FormSurvey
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSurvey));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblPage = new DevComponents.DotNetBar.LabelX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPrev = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gb1_1 = new System.Windows.Forms.GroupBox();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gb1_2 = new System.Windows.Forms.GroupBox();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.gb26 = new System.Windows.Forms.GroupBox();
            this.radioButton74 = new System.Windows.Forms.RadioButton();
            this.radioButton75 = new System.Windows.Forms.RadioButton();
            this.radioButton83 = new System.Windows.Forms.RadioButton();
            this.radioButton84 = new System.Windows.Forms.RadioButton();
            this.radioButton85 = new System.Windows.Forms.RadioButton();
            this.gb25 = new System.Windows.Forms.GroupBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtComplain = new System.Windows.Forms.TextBox();
            this.radioButton81 = new System.Windows.Forms.RadioButton();
            this.radioButton82 = new System.Windows.Forms.RadioButton();
            this.gb24 = new System.Windows.Forms.GroupBox();
            this.radioButton51 = new System.Windows.Forms.RadioButton();
            this.radioButton52 = new System.Windows.Forms.RadioButton();
            this.radioButton53 = new System.Windows.Forms.RadioButton();
            this.radioButton54 = new System.Windows.Forms.RadioButton();
            this.radioButton55 = new System.Windows.Forms.RadioButton();
            this.gb23 = new System.Windows.Forms.GroupBox();
            this.radioButton46 = new System.Windows.Forms.RadioButton();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.radioButton49 = new System.Windows.Forms.RadioButton();
            this.radioButton50 = new System.Windows.Forms.RadioButton();
            this.gb22 = new System.Windows.Forms.GroupBox();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.radioButton39 = new System.Windows.Forms.RadioButton();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.gb21 = new System.Windows.Forms.GroupBox();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.gb34 = new System.Windows.Forms.GroupBox();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.radioButton42 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.gb31 = new System.Windows.Forms.GroupBox();
            this.radioButton116 = new System.Windows.Forms.RadioButton();
            this.radioButton117 = new System.Windows.Forms.RadioButton();
            this.radioButton118 = new System.Windows.Forms.RadioButton();
            this.radioButton119 = new System.Windows.Forms.RadioButton();
            this.radioButton120 = new System.Windows.Forms.RadioButton();
            this.gb32 = new System.Windows.Forms.GroupBox();
            this.radioButton66 = new System.Windows.Forms.RadioButton();
            this.radioButton67 = new System.Windows.Forms.RadioButton();
            this.radioButton68 = new System.Windows.Forms.RadioButton();
            this.radioButton69 = new System.Windows.Forms.RadioButton();
            this.radioButton70 = new System.Windows.Forms.RadioButton();
            this.gb33 = new System.Windows.Forms.GroupBox();
            this.radioButton124 = new System.Windows.Forms.RadioButton();
            this.radioButton127 = new System.Windows.Forms.RadioButton();
            this.radioButton128 = new System.Windows.Forms.RadioButton();
            this.gb7_1 = new System.Windows.Forms.GroupBox();
            this.txtSuggest = new System.Windows.Forms.TextBox();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lblTISHI = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gb1_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gb1_2.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.gb26.SuspendLayout();
            this.gb25.SuspendLayout();
            this.gb24.SuspendLayout();
            this.gb23.SuspendLayout();
            this.gb22.SuspendLayout();
            this.gb21.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.gb34.SuspendLayout();
            this.gb31.SuspendLayout();
            this.gb32.SuspendLayout();
            this.gb33.SuspendLayout();
            this.gb7_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.lblPage);
            this.panelEx1.Controls.Add(this.btnSubmit);
            this.panelEx1.Controls.Add(this.btnNext);
            this.panelEx1.Controls.Add(this.btnPrev);
            this.panelEx1.Controls.Add(this.tabControl1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(925, 672);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.SystemColors.Window;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // lblPage
            // 
            this.lblPage.ForeColor = System.Drawing.Color.Black;
            this.lblPage.Location = new System.Drawing.Point(421, 638);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(117, 22);
            this.lblPage.TabIndex = 4;
            this.lblPage.Text = "共有3页";
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSubmit.Location = new System.Drawing.Point(778, 634);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(119, 26);
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.Text = "提  交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Location = new System.Drawing.Point(627, 634);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(119, 26);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrev.Location = new System.Drawing.Point(180, 634);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(119, 26);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "上一页";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Location = new System.Drawing.Point(11, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(904, 614);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.TabsVisible = false;
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panel1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(904, 588);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTISHI);
            this.panel1.Controls.Add(this.gb1_1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.gb1_2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(902, 586);
            this.panel1.TabIndex = 0;
            // 
            // gb1_1
            // 
            this.gb1_1.Controls.Add(this.radioButton23);
            this.gb1_1.Controls.Add(this.radioButton24);
            this.gb1_1.Controls.Add(this.radioButton25);
            this.gb1_1.Controls.Add(this.radioButton26);
            this.gb1_1.Location = new System.Drawing.Point(10, 338);
            this.gb1_1.Name = "gb1_1";
            this.gb1_1.Size = new System.Drawing.Size(882, 57);
            this.gb1_1.TabIndex = 18;
            this.gb1_1.TabStop = false;
            this.gb1_1.Text = "您所属的税务所";
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton23.Location = new System.Drawing.Point(752, 24);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(95, 16);
            this.radioButton23.TabIndex = 3;
            this.radioButton23.TabStop = true;
            this.radioButton23.Text = "科一所——04";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton24.Location = new System.Drawing.Point(511, 24);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(119, 16);
            this.radioButton24.TabIndex = 2;
            this.radioButton24.TabStop = true;
            this.radioButton24.Text = "二郎所————03";
            this.radioButton24.UseVisualStyleBackColor = true;
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton25.Location = new System.Drawing.Point(308, 25);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(119, 16);
            this.radioButton25.TabIndex = 1;
            this.radioButton25.TabStop = true;
            this.radioButton25.Text = "白市所————02";
            this.radioButton25.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton26.Location = new System.Drawing.Point(88, 26);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(119, 16);
            this.radioButton26.TabIndex = 0;
            this.radioButton26.TabStop = true;
            this.radioButton26.Text = "奥体所————01";
            this.radioButton26.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ClassLibrarySurveys.Properties.Resources.title2013;
            this.pictureBox1.Location = new System.Drawing.Point(5, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(896, 189);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // gb1_2
            // 
            this.gb1_2.Controls.Add(this.radioButton30);
            this.gb1_2.Controls.Add(this.radioButton29);
            this.gb1_2.Controls.Add(this.radioButton28);
            this.gb1_2.Controls.Add(this.radioButton27);
            this.gb1_2.Location = new System.Drawing.Point(10, 450);
            this.gb1_2.Name = "gb1_2";
            this.gb1_2.Size = new System.Drawing.Size(882, 57);
            this.gb1_2.TabIndex = 15;
            this.gb1_2.TabStop = false;
            this.gb1_2.Text = "请问，您符合以下哪一类条件";
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton30.Location = new System.Drawing.Point(732, 25);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(119, 16);
            this.radioButton30.TabIndex = 3;
            this.radioButton30.TabStop = true;
            this.radioButton30.Text = "以上都不是——04";
            this.radioButton30.UseVisualStyleBackColor = true;
            this.radioButton30.CheckedChanged += new System.EventHandler(this.radioButton30_CheckedChanged);
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton29.Location = new System.Drawing.Point(441, 24);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(191, 16);
            this.radioButton29.TabIndex = 2;
            this.radioButton29.TabStop = true;
            this.radioButton29.Text = "经常办理税务相关业务的人—03";
            this.radioButton29.UseVisualStyleBackColor = true;
            this.radioButton29.CheckedChanged += new System.EventHandler(this.radioButton29_CheckedChanged);
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton28.Location = new System.Drawing.Point(299, 24);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(131, 16);
            this.radioButton28.TabIndex = 1;
            this.radioButton28.TabStop = true;
            this.radioButton28.Text = "财务主管————02";
            this.radioButton28.UseVisualStyleBackColor = true;
            this.radioButton28.CheckedChanged += new System.EventHandler(this.radioButton28_CheckedChanged);
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton27.Location = new System.Drawing.Point(69, 24);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(143, 16);
            this.radioButton27.TabIndex = 0;
            this.radioButton27.TabStop = true;
            this.radioButton27.Text = "企业负责人————01";
            this.radioButton27.UseVisualStyleBackColor = true;
            this.radioButton27.CheckedChanged += new System.EventHandler(this.radioButton27_CheckedChanged);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(904, 588);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.gb26);
            this.panelEx2.Controls.Add(this.gb25);
            this.panelEx2.Controls.Add(this.gb24);
            this.panelEx2.Controls.Add(this.gb23);
            this.panelEx2.Controls.Add(this.gb22);
            this.panelEx2.Controls.Add(this.gb21);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(902, 586);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Text = "panelEx2";
            // 
            // gb26
            // 
            this.gb26.Controls.Add(this.radioButton74);
            this.gb26.Controls.Add(this.radioButton75);
            this.gb26.Controls.Add(this.radioButton83);
            this.gb26.Controls.Add(this.radioButton84);
            this.gb26.Controls.Add(this.radioButton85);
            this.gb26.Enabled = false;
            this.gb26.Location = new System.Drawing.Point(11, 520);
            this.gb26.Name = "gb26";
            this.gb26.Size = new System.Drawing.Size(880, 59);
            this.gb26.TabIndex = 8;
            this.gb26.TabStop = false;
            this.gb26.Text = "6、您对税务机关在处理纳税人争议时态度和结果";
            // 
            // radioButton74
            // 
            this.radioButton74.AutoSize = true;
            this.radioButton74.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton74.Enabled = false;
            this.radioButton74.Location = new System.Drawing.Point(665, 27);
            this.radioButton74.Name = "radioButton74";
            this.radioButton74.Size = new System.Drawing.Size(59, 16);
            this.radioButton74.TabIndex = 5;
            this.radioButton74.TabStop = true;
            this.radioButton74.Text = "不了解";
            this.radioButton74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton74.UseVisualStyleBackColor = true;
            // 
            // radioButton75
            // 
            this.radioButton75.AutoSize = true;
            this.radioButton75.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton75.Enabled = false;
            this.radioButton75.Location = new System.Drawing.Point(541, 27);
            this.radioButton75.Name = "radioButton75";
            this.radioButton75.Size = new System.Drawing.Size(59, 16);
            this.radioButton75.TabIndex = 4;
            this.radioButton75.TabStop = true;
            this.radioButton75.Text = "不满意";
            this.radioButton75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton75.UseVisualStyleBackColor = true;
            // 
            // radioButton83
            // 
            this.radioButton83.AutoSize = true;
            this.radioButton83.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton83.Enabled = false;
            this.radioButton83.Location = new System.Drawing.Point(405, 27);
            this.radioButton83.Name = "radioButton83";
            this.radioButton83.Size = new System.Drawing.Size(71, 16);
            this.radioButton83.TabIndex = 3;
            this.radioButton83.TabStop = true;
            this.radioButton83.Text = "不太满意";
            this.radioButton83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton83.UseVisualStyleBackColor = true;
            // 
            // radioButton84
            // 
            this.radioButton84.AutoSize = true;
            this.radioButton84.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton84.Enabled = false;
            this.radioButton84.Location = new System.Drawing.Point(269, 27);
            this.radioButton84.Name = "radioButton84";
            this.radioButton84.Size = new System.Drawing.Size(71, 16);
            this.radioButton84.TabIndex = 2;
            this.radioButton84.TabStop = true;
            this.radioButton84.Text = "比较满意";
            this.radioButton84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton84.UseVisualStyleBackColor = true;
            // 
            // radioButton85
            // 
            this.radioButton85.AutoSize = true;
            this.radioButton85.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton85.Enabled = false;
            this.radioButton85.Location = new System.Drawing.Point(157, 27);
            this.radioButton85.Name = "radioButton85";
            this.radioButton85.Size = new System.Drawing.Size(47, 16);
            this.radioButton85.TabIndex = 1;
            this.radioButton85.TabStop = true;
            this.radioButton85.Text = "满意";
            this.radioButton85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton85.UseVisualStyleBackColor = true;
            // 
            // gb25
            // 
            this.gb25.Controls.Add(this.labelX3);
            this.gb25.Controls.Add(this.labelX4);
            this.gb25.Controls.Add(this.txtComplain);
            this.gb25.Controls.Add(this.radioButton81);
            this.gb25.Controls.Add(this.radioButton82);
            this.gb25.Location = new System.Drawing.Point(12, 426);
            this.gb25.Name = "gb25";
            this.gb25.Size = new System.Drawing.Size(880, 64);
            this.gb25.TabIndex = 7;
            this.gb25.TabStop = false;
            this.gb25.Text = "5、您是否因纳税争议或其他方面而进行过投诉";
            // 
            // labelX3
            // 
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(428, 24);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(24, 22);
            this.labelX3.TabIndex = 17;
            this.labelX3.Text = "）";
            // 
            // labelX4
            // 
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(256, 24);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(58, 22);
            this.labelX4.TabIndex = 16;
            this.labelX4.Text = "（请注明";
            // 
            // txtComplain
            // 
            this.txtComplain.Enabled = false;
            this.txtComplain.Location = new System.Drawing.Point(317, 25);
            this.txtComplain.MaxLength = 20;
            this.txtComplain.Name = "txtComplain";
            this.txtComplain.Size = new System.Drawing.Size(111, 21);
            this.txtComplain.TabIndex = 15;
            // 
            // radioButton81
            // 
            this.radioButton81.AutoSize = true;
            this.radioButton81.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton81.Location = new System.Drawing.Point(626, 27);
            this.radioButton81.Name = "radioButton81";
            this.radioButton81.Size = new System.Drawing.Size(47, 16);
            this.radioButton81.TabIndex = 5;
            this.radioButton81.TabStop = true;
            this.radioButton81.Text = "没有";
            this.radioButton81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton81.UseVisualStyleBackColor = true;
            // 
            // radioButton82
            // 
            this.radioButton82.AutoSize = true;
            this.radioButton82.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton82.Location = new System.Drawing.Point(207, 27);
            this.radioButton82.Name = "radioButton82";
            this.radioButton82.Size = new System.Drawing.Size(35, 16);
            this.radioButton82.TabIndex = 4;
            this.radioButton82.TabStop = true;
            this.radioButton82.Text = "有";
            this.radioButton82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton82.UseVisualStyleBackColor = true;
            this.radioButton82.CheckedChanged += new System.EventHandler(this.radioButton82_CheckedChanged);
            // 
            // gb24
            // 
            this.gb24.Controls.Add(this.radioButton51);
            this.gb24.Controls.Add(this.radioButton52);
            this.gb24.Controls.Add(this.radioButton53);
            this.gb24.Controls.Add(this.radioButton54);
            this.gb24.Controls.Add(this.radioButton55);
            this.gb24.Location = new System.Drawing.Point(12, 336);
            this.gb24.Name = "gb24";
            this.gb24.Size = new System.Drawing.Size(880, 60);
            this.gb24.TabIndex = 6;
            this.gb24.TabStop = false;
            this.gb24.Text = "4、您对税务人员业务熟练程度的评价";
            // 
            // radioButton51
            // 
            this.radioButton51.AutoSize = true;
            this.radioButton51.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton51.Location = new System.Drawing.Point(664, 27);
            this.radioButton51.Name = "radioButton51";
            this.radioButton51.Size = new System.Drawing.Size(59, 16);
            this.radioButton51.TabIndex = 5;
            this.radioButton51.TabStop = true;
            this.radioButton51.Text = "不了解";
            this.radioButton51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton51.UseVisualStyleBackColor = true;
            // 
            // radioButton52
            // 
            this.radioButton52.AutoSize = true;
            this.radioButton52.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton52.Location = new System.Drawing.Point(540, 27);
            this.radioButton52.Name = "radioButton52";
            this.radioButton52.Size = new System.Drawing.Size(59, 16);
            this.radioButton52.TabIndex = 4;
            this.radioButton52.TabStop = true;
            this.radioButton52.Text = "不满意";
            this.radioButton52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton52.UseVisualStyleBackColor = true;
            // 
            // radioButton53
            // 
            this.radioButton53.AutoSize = true;
            this.radioButton53.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton53.Location = new System.Drawing.Point(404, 27);
            this.radioButton53.Name = "radioButton53";
            this.radioButton53.Size = new System.Drawing.Size(71, 16);
            this.radioButton53.TabIndex = 3;
            this.radioButton53.TabStop = true;
            this.radioButton53.Text = "不太满意";
            this.radioButton53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton53.UseVisualStyleBackColor = true;
            // 
            // radioButton54
            // 
            this.radioButton54.AutoSize = true;
            this.radioButton54.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton54.Location = new System.Drawing.Point(266, 27);
            this.radioButton54.Name = "radioButton54";
            this.radioButton54.Size = new System.Drawing.Size(71, 16);
            this.radioButton54.TabIndex = 2;
            this.radioButton54.TabStop = true;
            this.radioButton54.Text = "比较满意";
            this.radioButton54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton54.UseVisualStyleBackColor = true;
            // 
            // radioButton55
            // 
            this.radioButton55.AutoSize = true;
            this.radioButton55.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton55.Location = new System.Drawing.Point(153, 27);
            this.radioButton55.Name = "radioButton55";
            this.radioButton55.Size = new System.Drawing.Size(47, 16);
            this.radioButton55.TabIndex = 1;
            this.radioButton55.TabStop = true;
            this.radioButton55.Text = "满意";
            this.radioButton55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton55.UseVisualStyleBackColor = true;
            // 
            // gb23
            // 
            this.gb23.Controls.Add(this.radioButton46);
            this.gb23.Controls.Add(this.radioButton47);
            this.gb23.Controls.Add(this.radioButton48);
            this.gb23.Controls.Add(this.radioButton49);
            this.gb23.Controls.Add(this.radioButton50);
            this.gb23.Location = new System.Drawing.Point(12, 247);
            this.gb23.Name = "gb23";
            this.gb23.Size = new System.Drawing.Size(880, 59);
            this.gb23.TabIndex = 5;
            this.gb23.TabStop = false;
            this.gb23.Text = "3、您对税务人员的规范办税程序（如发票的审批、涉税资料的报送）的评价";
            // 
            // radioButton46
            // 
            this.radioButton46.AutoSize = true;
            this.radioButton46.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton46.Location = new System.Drawing.Point(666, 27);
            this.radioButton46.Name = "radioButton46";
            this.radioButton46.Size = new System.Drawing.Size(59, 16);
            this.radioButton46.TabIndex = 5;
            this.radioButton46.TabStop = true;
            this.radioButton46.Text = "不了解";
            this.radioButton46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton46.UseVisualStyleBackColor = true;
            // 
            // radioButton47
            // 
            this.radioButton47.AutoSize = true;
            this.radioButton47.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton47.Location = new System.Drawing.Point(541, 27);
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.Size = new System.Drawing.Size(59, 16);
            this.radioButton47.TabIndex = 4;
            this.radioButton47.TabStop = true;
            this.radioButton47.Text = "不满意";
            this.radioButton47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton47.UseVisualStyleBackColor = true;
            // 
            // radioButton48
            // 
            this.radioButton48.AutoSize = true;
            this.radioButton48.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton48.Location = new System.Drawing.Point(404, 27);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(71, 16);
            this.radioButton48.TabIndex = 3;
            this.radioButton48.TabStop = true;
            this.radioButton48.Text = "不太满意";
            this.radioButton48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton48.UseVisualStyleBackColor = true;
            // 
            // radioButton49
            // 
            this.radioButton49.AutoSize = true;
            this.radioButton49.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton49.Location = new System.Drawing.Point(267, 27);
            this.radioButton49.Name = "radioButton49";
            this.radioButton49.Size = new System.Drawing.Size(71, 16);
            this.radioButton49.TabIndex = 2;
            this.radioButton49.TabStop = true;
            this.radioButton49.Text = "比较满意";
            this.radioButton49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton49.UseVisualStyleBackColor = true;
            // 
            // radioButton50
            // 
            this.radioButton50.AutoSize = true;
            this.radioButton50.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton50.Location = new System.Drawing.Point(154, 27);
            this.radioButton50.Name = "radioButton50";
            this.radioButton50.Size = new System.Drawing.Size(47, 16);
            this.radioButton50.TabIndex = 1;
            this.radioButton50.TabStop = true;
            this.radioButton50.Text = "满意";
            this.radioButton50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton50.UseVisualStyleBackColor = true;
            // 
            // gb22
            // 
            this.gb22.Controls.Add(this.radioButton36);
            this.gb22.Controls.Add(this.radioButton37);
            this.gb22.Controls.Add(this.radioButton38);
            this.gb22.Controls.Add(this.radioButton39);
            this.gb22.Controls.Add(this.radioButton40);
            this.gb22.Location = new System.Drawing.Point(10, 154);
            this.gb22.Name = "gb22";
            this.gb22.Size = new System.Drawing.Size(880, 63);
            this.gb22.TabIndex = 3;
            this.gb22.TabStop = false;
            this.gb22.Text = "2、您对税务人员的工作服务态度的评价";
            // 
            // radioButton36
            // 
            this.radioButton36.AutoSize = true;
            this.radioButton36.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton36.Location = new System.Drawing.Point(667, 27);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Size = new System.Drawing.Size(59, 16);
            this.radioButton36.TabIndex = 5;
            this.radioButton36.TabStop = true;
            this.radioButton36.Text = "不了解";
            this.radioButton36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton36.UseVisualStyleBackColor = true;
            // 
            // radioButton37
            // 
            this.radioButton37.AutoSize = true;
            this.radioButton37.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton37.Location = new System.Drawing.Point(542, 28);
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Size = new System.Drawing.Size(59, 16);
            this.radioButton37.TabIndex = 4;
            this.radioButton37.TabStop = true;
            this.radioButton37.Text = "不满意";
            this.radioButton37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton37.UseVisualStyleBackColor = true;
            // 
            // radioButton38
            // 
            this.radioButton38.AutoSize = true;
            this.radioButton38.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton38.Location = new System.Drawing.Point(405, 28);
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Size = new System.Drawing.Size(71, 16);
            this.radioButton38.TabIndex = 3;
            this.radioButton38.TabStop = true;
            this.radioButton38.Text = "不太满意";
            this.radioButton38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton38.UseVisualStyleBackColor = true;
            // 
            // radioButton39
            // 
            this.radioButton39.AutoSize = true;
            this.radioButton39.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton39.Location = new System.Drawing.Point(268, 28);
            this.radioButton39.Name = "radioButton39";
            this.radioButton39.Size = new System.Drawing.Size(71, 16);
            this.radioButton39.TabIndex = 2;
            this.radioButton39.TabStop = true;
            this.radioButton39.Text = "比较满意";
            this.radioButton39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton39.UseVisualStyleBackColor = true;
            // 
            // radioButton40
            // 
            this.radioButton40.AutoSize = true;
            this.radioButton40.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton40.Location = new System.Drawing.Point(155, 28);
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.Size = new System.Drawing.Size(47, 16);
            this.radioButton40.TabIndex = 1;
            this.radioButton40.TabStop = true;
            this.radioButton40.Text = "满意";
            this.radioButton40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton40.UseVisualStyleBackColor = true;
            // 
            // gb21
            // 
            this.gb21.Controls.Add(this.radioButton31);
            this.gb21.Controls.Add(this.radioButton32);
            this.gb21.Controls.Add(this.radioButton33);
            this.gb21.Controls.Add(this.radioButton34);
            this.gb21.Controls.Add(this.radioButton35);
            this.gb21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb21.Location = new System.Drawing.Point(12, 64);
            this.gb21.Name = "gb21";
            this.gb21.Size = new System.Drawing.Size(880, 60);
            this.gb21.TabIndex = 2;
            this.gb21.TabStop = false;
            this.gb21.Text = "1、你对在办税过程中，税务人员就贵单位（个人）涉税事项进行的税收政策宣传讲解的满意度评价";
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton31.Location = new System.Drawing.Point(669, 27);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(59, 16);
            this.radioButton31.TabIndex = 5;
            this.radioButton31.TabStop = true;
            this.radioButton31.Text = "不了解";
            this.radioButton31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton31.UseVisualStyleBackColor = true;
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton32.Location = new System.Drawing.Point(543, 27);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(59, 16);
            this.radioButton32.TabIndex = 4;
            this.radioButton32.TabStop = true;
            this.radioButton32.Text = "不满意";
            this.radioButton32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton32.UseVisualStyleBackColor = true;
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton33.Location = new System.Drawing.Point(405, 27);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(71, 16);
            this.radioButton33.TabIndex = 3;
            this.radioButton33.TabStop = true;
            this.radioButton33.Text = "不太满意";
            this.radioButton33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton33.UseVisualStyleBackColor = true;
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton34.Location = new System.Drawing.Point(267, 27);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(71, 16);
            this.radioButton34.TabIndex = 2;
            this.radioButton34.TabStop = true;
            this.radioButton34.Text = "比较满意";
            this.radioButton34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton34.UseVisualStyleBackColor = true;
            // 
            // radioButton35
            // 
            this.radioButton35.AutoSize = true;
            this.radioButton35.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton35.Location = new System.Drawing.Point(153, 27);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(47, 16);
            this.radioButton35.TabIndex = 1;
            this.radioButton35.TabStop = true;
            this.radioButton35.Text = "满意";
            this.radioButton35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton35.UseVisualStyleBackColor = true;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "tabItem2";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx3);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(904, 588);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 5;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.Controls.Add(this.gb34);
            this.panelEx3.Controls.Add(this.gb31);
            this.panelEx3.Controls.Add(this.gb32);
            this.panelEx3.Controls.Add(this.gb33);
            this.panelEx3.Controls.Add(this.gb7_1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(902, 586);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 2;
            this.panelEx3.Text = "panelEx5";
            // 
            // gb34
            // 
            this.gb34.Controls.Add(this.radioButton21);
            this.gb34.Controls.Add(this.radioButton22);
            this.gb34.Controls.Add(this.radioButton41);
            this.gb34.Controls.Add(this.radioButton42);
            this.gb34.Controls.Add(this.radioButton43);
            this.gb34.Location = new System.Drawing.Point(11, 341);
            this.gb34.Name = "gb34";
            this.gb34.Size = new System.Drawing.Size(880, 70);
            this.gb34.TabIndex = 19;
            this.gb34.TabStop = false;
            this.gb34.Text = "10、您对高新区地税局税务人员的总体满意度";
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton21.Location = new System.Drawing.Point(661, 27);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(59, 16);
            this.radioButton21.TabIndex = 5;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "不了解";
            this.radioButton21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton22.Location = new System.Drawing.Point(539, 27);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(59, 16);
            this.radioButton22.TabIndex = 4;
            this.radioButton22.TabStop = true;
            this.radioButton22.Text = "不满意";
            this.radioButton22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton22.UseVisualStyleBackColor = true;
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton41.Location = new System.Drawing.Point(405, 27);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Size = new System.Drawing.Size(71, 16);
            this.radioButton41.TabIndex = 3;
            this.radioButton41.TabStop = true;
            this.radioButton41.Text = "不太满意";
            this.radioButton41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton41.UseVisualStyleBackColor = true;
            // 
            // radioButton42
            // 
            this.radioButton42.AutoSize = true;
            this.radioButton42.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton42.Location = new System.Drawing.Point(271, 27);
            this.radioButton42.Name = "radioButton42";
            this.radioButton42.Size = new System.Drawing.Size(71, 16);
            this.radioButton42.TabIndex = 2;
            this.radioButton42.TabStop = true;
            this.radioButton42.Text = "比较满意";
            this.radioButton42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton42.UseVisualStyleBackColor = true;
            // 
            // radioButton43
            // 
            this.radioButton43.AutoSize = true;
            this.radioButton43.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton43.Location = new System.Drawing.Point(161, 27);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Size = new System.Drawing.Size(47, 16);
            this.radioButton43.TabIndex = 1;
            this.radioButton43.TabStop = true;
            this.radioButton43.Text = "满意";
            this.radioButton43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton43.UseVisualStyleBackColor = true;
            // 
            // gb31
            // 
            this.gb31.Controls.Add(this.radioButton116);
            this.gb31.Controls.Add(this.radioButton117);
            this.gb31.Controls.Add(this.radioButton118);
            this.gb31.Controls.Add(this.radioButton119);
            this.gb31.Controls.Add(this.radioButton120);
            this.gb31.Location = new System.Drawing.Point(11, 17);
            this.gb31.Name = "gb31";
            this.gb31.Size = new System.Drawing.Size(880, 70);
            this.gb31.TabIndex = 18;
            this.gb31.TabStop = false;
            this.gb31.Text = "7、请您对办税服务厅工作人员的服务态度和工作效率的评价";
            // 
            // radioButton116
            // 
            this.radioButton116.AutoSize = true;
            this.radioButton116.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton116.Location = new System.Drawing.Point(660, 27);
            this.radioButton116.Name = "radioButton116";
            this.radioButton116.Size = new System.Drawing.Size(59, 16);
            this.radioButton116.TabIndex = 5;
            this.radioButton116.TabStop = true;
            this.radioButton116.Text = "不了解";
            this.radioButton116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton116.UseVisualStyleBackColor = true;
            // 
            // radioButton117
            // 
            this.radioButton117.AutoSize = true;
            this.radioButton117.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton117.Location = new System.Drawing.Point(538, 27);
            this.radioButton117.Name = "radioButton117";
            this.radioButton117.Size = new System.Drawing.Size(59, 16);
            this.radioButton117.TabIndex = 4;
            this.radioButton117.TabStop = true;
            this.radioButton117.Text = "不满意";
            this.radioButton117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton117.UseVisualStyleBackColor = true;
            // 
            // radioButton118
            // 
            this.radioButton118.AutoSize = true;
            this.radioButton118.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton118.Location = new System.Drawing.Point(404, 27);
            this.radioButton118.Name = "radioButton118";
            this.radioButton118.Size = new System.Drawing.Size(71, 16);
            this.radioButton118.TabIndex = 3;
            this.radioButton118.TabStop = true;
            this.radioButton118.Text = "不太满意";
            this.radioButton118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton118.UseVisualStyleBackColor = true;
            // 
            // radioButton119
            // 
            this.radioButton119.AutoSize = true;
            this.radioButton119.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton119.Location = new System.Drawing.Point(270, 27);
            this.radioButton119.Name = "radioButton119";
            this.radioButton119.Size = new System.Drawing.Size(71, 16);
            this.radioButton119.TabIndex = 2;
            this.radioButton119.TabStop = true;
            this.radioButton119.Text = "比较满意";
            this.radioButton119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton119.UseVisualStyleBackColor = true;
            // 
            // radioButton120
            // 
            this.radioButton120.AutoSize = true;
            this.radioButton120.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton120.Location = new System.Drawing.Point(160, 27);
            this.radioButton120.Name = "radioButton120";
            this.radioButton120.Size = new System.Drawing.Size(47, 16);
            this.radioButton120.TabIndex = 1;
            this.radioButton120.TabStop = true;
            this.radioButton120.Text = "满意";
            this.radioButton120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton120.UseVisualStyleBackColor = true;
            // 
            // gb32
            // 
            this.gb32.Controls.Add(this.radioButton66);
            this.gb32.Controls.Add(this.radioButton67);
            this.gb32.Controls.Add(this.radioButton68);
            this.gb32.Controls.Add(this.radioButton69);
            this.gb32.Controls.Add(this.radioButton70);
            this.gb32.Location = new System.Drawing.Point(11, 125);
            this.gb32.Name = "gb32";
            this.gb32.Size = new System.Drawing.Size(880, 70);
            this.gb32.TabIndex = 17;
            this.gb32.TabStop = false;
            this.gb32.Text = "8、您对税务机关稽查局工作的评价";
            // 
            // radioButton66
            // 
            this.radioButton66.AutoSize = true;
            this.radioButton66.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton66.Location = new System.Drawing.Point(661, 27);
            this.radioButton66.Name = "radioButton66";
            this.radioButton66.Size = new System.Drawing.Size(59, 16);
            this.radioButton66.TabIndex = 5;
            this.radioButton66.TabStop = true;
            this.radioButton66.Text = "不了解";
            this.radioButton66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton66.UseVisualStyleBackColor = true;
            // 
            // radioButton67
            // 
            this.radioButton67.AutoSize = true;
            this.radioButton67.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton67.Location = new System.Drawing.Point(539, 27);
            this.radioButton67.Name = "radioButton67";
            this.radioButton67.Size = new System.Drawing.Size(59, 16);
            this.radioButton67.TabIndex = 4;
            this.radioButton67.TabStop = true;
            this.radioButton67.Text = "不满意";
            this.radioButton67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton67.UseVisualStyleBackColor = true;
            // 
            // radioButton68
            // 
            this.radioButton68.AutoSize = true;
            this.radioButton68.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton68.Location = new System.Drawing.Point(405, 27);
            this.radioButton68.Name = "radioButton68";
            this.radioButton68.Size = new System.Drawing.Size(71, 16);
            this.radioButton68.TabIndex = 3;
            this.radioButton68.TabStop = true;
            this.radioButton68.Text = "不太满意";
            this.radioButton68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton68.UseVisualStyleBackColor = true;
            // 
            // radioButton69
            // 
            this.radioButton69.AutoSize = true;
            this.radioButton69.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton69.Location = new System.Drawing.Point(271, 27);
            this.radioButton69.Name = "radioButton69";
            this.radioButton69.Size = new System.Drawing.Size(71, 16);
            this.radioButton69.TabIndex = 2;
            this.radioButton69.TabStop = true;
            this.radioButton69.Text = "比较满意";
            this.radioButton69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton69.UseVisualStyleBackColor = true;
            // 
            // radioButton70
            // 
            this.radioButton70.AutoSize = true;
            this.radioButton70.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton70.Location = new System.Drawing.Point(161, 27);
            this.radioButton70.Name = "radioButton70";
            this.radioButton70.Size = new System.Drawing.Size(47, 16);
            this.radioButton70.TabIndex = 1;
            this.radioButton70.TabStop = true;
            this.radioButton70.Text = "满意";
            this.radioButton70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton70.UseVisualStyleBackColor = true;
            // 
            // gb33
            // 
            this.gb33.Controls.Add(this.radioButton124);
            this.gb33.Controls.Add(this.radioButton127);
            this.gb33.Controls.Add(this.radioButton128);
            this.gb33.Location = new System.Drawing.Point(11, 233);
            this.gb33.Name = "gb33";
            this.gb33.Size = new System.Drawing.Size(880, 70);
            this.gb33.TabIndex = 16;
            this.gb33.TabStop = false;
            this.gb33.Text = "9、税务人员有无吃、拿、卡、要、报等情况";
            // 
            // radioButton124
            // 
            this.radioButton124.AutoSize = true;
            this.radioButton124.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton124.Location = new System.Drawing.Point(646, 27);
            this.radioButton124.Name = "radioButton124";
            this.radioButton124.Size = new System.Drawing.Size(59, 16);
            this.radioButton124.TabIndex = 5;
            this.radioButton124.TabStop = true;
            this.radioButton124.Text = "不了解";
            this.radioButton124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton124.UseVisualStyleBackColor = true;
            // 
            // radioButton127
            // 
            this.radioButton127.AutoSize = true;
            this.radioButton127.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton127.Location = new System.Drawing.Point(411, 27);
            this.radioButton127.Name = "radioButton127";
            this.radioButton127.Size = new System.Drawing.Size(35, 16);
            this.radioButton127.TabIndex = 2;
            this.radioButton127.TabStop = true;
            this.radioButton127.Text = "无";
            this.radioButton127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton127.UseVisualStyleBackColor = true;
            // 
            // radioButton128
            // 
            this.radioButton128.AutoSize = true;
            this.radioButton128.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton128.Location = new System.Drawing.Point(176, 27);
            this.radioButton128.Name = "radioButton128";
            this.radioButton128.Size = new System.Drawing.Size(35, 16);
            this.radioButton128.TabIndex = 1;
            this.radioButton128.TabStop = true;
            this.radioButton128.Text = "有";
            this.radioButton128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton128.UseVisualStyleBackColor = true;
            // 
            // gb7_1
            // 
            this.gb7_1.Controls.Add(this.txtSuggest);
            this.gb7_1.Location = new System.Drawing.Point(11, 449);
            this.gb7_1.Name = "gb7_1";
            this.gb7_1.Size = new System.Drawing.Size(874, 121);
            this.gb7_1.TabIndex = 5;
            this.gb7_1.TabStop = false;
            this.gb7_1.Text = "11、您对他们的工作还有哪些建议或意见";
            // 
            // txtSuggest
            // 
            this.txtSuggest.Location = new System.Drawing.Point(29, 19);
            this.txtSuggest.MaxLength = 1000;
            this.txtSuggest.Multiline = true;
            this.txtSuggest.Name = "txtSuggest";
            this.txtSuggest.Size = new System.Drawing.Size(816, 89);
            this.txtSuggest.TabIndex = 0;
            this.txtSuggest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuggest_KeyPress);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem3";
            // 
            // lblTISHI
            // 
            this.lblTISHI.AutoSize = true;
            this.lblTISHI.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTISHI.Location = new System.Drawing.Point(352, 273);
            this.lblTISHI.Name = "lblTISHI";
            this.lblTISHI.Size = new System.Drawing.Size(199, 21);
            this.lblTISHI.TabIndex = 19;
            this.lblTISHI.Text = "第一部分：甄别问题";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(352, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 21);
            this.label1.TabIndex = 20;
            this.label1.Text = "第二部分：主体问题";
            // 
            // FormSurvey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ClassLibrarySurveys.Properties.Resources.cont;
            this.ClientSize = new System.Drawing.Size(925, 672);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSurvey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调查问卷";
            this.Load += new System.EventHandler(this.FormSurvey_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gb1_1.ResumeLayout(false);
            this.gb1_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gb1_2.ResumeLayout(false);
            this.gb1_2.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.gb26.ResumeLayout(false);
            this.gb26.PerformLayout();
            this.gb25.ResumeLayout(false);
            this.gb25.PerformLayout();
            this.gb24.ResumeLayout(false);
            this.gb24.PerformLayout();
            this.gb23.ResumeLayout(false);
            this.gb23.PerformLayout();
            this.gb22.ResumeLayout(false);
            this.gb22.PerformLayout();
            this.gb21.ResumeLayout(false);
            this.gb21.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.gb34.ResumeLayout(false);
            this.gb34.PerformLayout();
            this.gb31.ResumeLayout(false);
            this.gb31.PerformLayout();
            this.gb32.ResumeLayout(false);
            this.gb32.PerformLayout();
            this.gb33.ResumeLayout(false);
            this.gb33.PerformLayout();
            this.gb7_1.ResumeLayout(false);
            this.gb7_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gb1_2;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.RadioButton radioButton27;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.GroupBox gb24;
        private System.Windows.Forms.RadioButton radioButton51;
        private System.Windows.Forms.RadioButton radioButton52;
        private System.Windows.Forms.RadioButton radioButton53;
        private System.Windows.Forms.RadioButton radioButton54;
        private System.Windows.Forms.RadioButton radioButton55;
        private System.Windows.Forms.GroupBox gb23;
        private System.Windows.Forms.RadioButton radioButton46;
        private System.Windows.Forms.RadioButton radioButton47;
        private System.Windows.Forms.RadioButton radioButton48;
        private System.Windows.Forms.RadioButton radioButton49;
        private System.Windows.Forms.RadioButton radioButton50;
        private System.Windows.Forms.GroupBox gb22;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.RadioButton radioButton37;
        private System.Windows.Forms.RadioButton radioButton38;
        private System.Windows.Forms.RadioButton radioButton39;
        private System.Windows.Forms.RadioButton radioButton40;
        private System.Windows.Forms.GroupBox gb21;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.RadioButton radioButton35;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.GroupBox gb7_1;
        private System.Windows.Forms.TextBox txtSuggest;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gb25;
        private System.Windows.Forms.RadioButton radioButton81;
        private System.Windows.Forms.RadioButton radioButton82;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private System.Windows.Forms.GroupBox gb33;
        private System.Windows.Forms.RadioButton radioButton124;
        private System.Windows.Forms.RadioButton radioButton127;
        private System.Windows.Forms.RadioButton radioButton128;
        private DevComponents.DotNetBar.LabelX lblPage;
        private System.Windows.Forms.GroupBox gb31;
        private System.Windows.Forms.RadioButton radioButton116;
        private System.Windows.Forms.RadioButton radioButton117;
        private System.Windows.Forms.RadioButton radioButton118;
        private System.Windows.Forms.RadioButton radioButton119;
        private System.Windows.Forms.RadioButton radioButton120;
        private System.Windows.Forms.GroupBox gb32;
        private System.Windows.Forms.RadioButton radioButton66;
        private System.Windows.Forms.RadioButton radioButton67;
        private System.Windows.Forms.RadioButton radioButton68;
        private System.Windows.Forms.RadioButton radioButton69;
        private System.Windows.Forms.RadioButton radioButton70;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.TextBox txtComplain;
        private System.Windows.Forms.GroupBox gb26;
        private System.Windows.Forms.RadioButton radioButton74;
        private System.Windows.Forms.RadioButton radioButton75;
        private System.Windows.Forms.RadioButton radioButton83;
        private System.Windows.Forms.RadioButton radioButton84;
        private System.Windows.Forms.RadioButton radioButton85;
        private System.Windows.Forms.GroupBox gb34;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton41;
        private System.Windows.Forms.RadioButton radioButton42;
        private System.Windows.Forms.RadioButton radioButton43;
        private System.Windows.Forms.GroupBox gb1_1;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTISHI;
    }
}
