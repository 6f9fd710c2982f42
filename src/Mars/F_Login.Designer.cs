namespace Mars
{
    partial class F_Login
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Login));
            this.comboItemBusy = new DevComponents.Editors.ComboItem();
            this.comboItemHide = new DevComponents.Editors.ComboItem();
            this.comboItemOffLine = new DevComponents.Editors.ComboItem();
            this.comboItemLeav = new DevComponents.Editors.ComboItem();
            this.comboItemOnline = new DevComponents.Editors.ComboItem();
            this.pe5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_5 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_5 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_5 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.pe4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_4 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_4 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_4 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.pe3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_3 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_3 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_3 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.pe2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_2 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.pe6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_6 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_6 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.rad_wb_zx = new System.Windows.Forms.RadioButton();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.rad_wb_ca = new System.Windows.Forms.RadioButton();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_6 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.pe1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_1 = new DevComponents.DotNetBar.ButtonX();
            this.cboFS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rb_normal = new System.Windows.Forms.RadioButton();
            this.tb_pin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_pin = new DevComponents.DotNetBar.LabelX();
            this.rb_ca_offline = new System.Windows.Forms.RadioButton();
            this.labelXStatus = new DevComponents.DotNetBar.LabelX();
            this.rb_ca_online = new System.Windows.Forms.RadioButton();
            this.labelPwd = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_1 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelUserName = new DevComponents.DotNetBar.LabelX();
            this.tab_Ctl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem7 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pe7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_7 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_7 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lbl7pwd = new DevComponents.DotNetBar.LabelX();
            this.lbl7 = new DevComponents.DotNetBar.LabelX();
            this.cbo_xz_7 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_7 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_7 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.pe8 = new DevComponents.DotNetBar.PanelEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.btn_login_8 = new DevComponents.DotNetBar.ButtonX();
            this.btn_exit_8 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txt_pwd_8 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txt_uname_8 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.pe5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pe4.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pe3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pe2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.pe6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.pe1.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Ctl)).BeginInit();
            this.tab_Ctl.SuspendLayout();
            this.pe7.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pe8.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // comboItemBusy
            // 
            this.comboItemBusy.Text = "忙碌";
            // 
            // comboItemHide
            // 
            this.comboItemHide.Text = "隐身";
            // 
            // comboItemOffLine
            // 
            this.comboItemOffLine.Text = "离线";
            // 
            // comboItemLeav
            // 
            this.comboItemLeav.Text = "离开";
            // 
            // comboItemOnline
            // 
            this.comboItemOnline.Text = "在线";
            // 
            // pe5
            // 
            this.pe5.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe5.Controls.Add(this.panelEx3);
            this.pe5.Controls.Add(this.pictureBox3);
            this.pe5.Controls.Add(this.labelX29);
            this.pe5.Controls.Add(this.labelX20);
            this.pe5.Controls.Add(this.labelX8);
            this.pe5.Controls.Add(this.txt_pwd_5);
            this.pe5.Controls.Add(this.txt_uname_5);
            this.pe5.Controls.Add(this.labelX9);
            this.pe5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe5.Location = new System.Drawing.Point(219, 85);
            this.pe5.Name = "pe5";
            this.pe5.Size = new System.Drawing.Size(84, 45);
            this.pe5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe5.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe5.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe5.Style.GradientAngle = 90;
            this.pe5.TabIndex = 22;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.btn_login_5);
            this.panelEx3.Controls.Add(this.btn_exit_5);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 15);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(84, 30);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 48;
            // 
            // btn_login_5
            // 
            this.btn_login_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_5.Location = new System.Drawing.Point(136, 4);
            this.btn_login_5.Name = "btn_login_5";
            this.btn_login_5.Size = new System.Drawing.Size(75, 23);
            this.btn_login_5.TabIndex = 42;
            this.btn_login_5.Text = "绑定";
            this.btn_login_5.Click += new System.EventHandler(this.btn_login_5_Click);
            // 
            // btn_exit_5
            // 
            this.btn_exit_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_5.Location = new System.Drawing.Point(216, 4);
            this.btn_exit_5.Name = "btn_exit_5";
            this.btn_exit_5.Size = new System.Drawing.Size(75, 23);
            this.btn_exit_5.TabIndex = 43;
            this.btn_exit_5.Text = "取消";
            this.btn_exit_5.Click += new System.EventHandler(this.btn_exit_5_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(15, 72);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(271, 3);
            this.pictureBox3.TabIndex = 47;
            this.pictureBox3.TabStop = false;
            // 
            // labelX29
            // 
            this.labelX29.ForeColor = System.Drawing.Color.Black;
            this.labelX29.Location = new System.Drawing.Point(21, 85);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(180, 23);
            this.labelX29.TabIndex = 45;
            this.labelX29.Text = "请输入您的货运发票密码";
            // 
            // labelX20
            // 
            this.labelX20.ForeColor = System.Drawing.Color.Black;
            this.labelX20.Location = new System.Drawing.Point(21, 7);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(180, 23);
            this.labelX20.TabIndex = 44;
            this.labelX20.Text = "请输入您的货运发票帐号";
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(21, 114);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(58, 19);
            this.labelX8.TabIndex = 39;
            this.labelX8.Text = "密  码：";
            // 
            // txt_pwd_5
            // 
            this.txt_pwd_5.BackColor = System.Drawing.Color.White;
            this.txt_pwd_5.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_5.ButtonClear.Visible = true;
            this.txt_pwd_5.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_5.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_5.Location = new System.Drawing.Point(95, 111);
            this.txt_pwd_5.Name = "txt_pwd_5";
            this.txt_pwd_5.PasswordChar = '*';
            this.txt_pwd_5.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_5.TabIndex = 37;
            this.txt_pwd_5.Text = "";
            // 
            // txt_uname_5
            // 
            this.txt_uname_5.DisplayMember = "Text";
            this.txt_uname_5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_5.FormattingEnabled = true;
            this.txt_uname_5.ItemHeight = 15;
            this.txt_uname_5.Location = new System.Drawing.Point(95, 41);
            this.txt_uname_5.Name = "txt_uname_5";
            this.txt_uname_5.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_5.TabIndex = 36;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(21, 43);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(58, 19);
            this.labelX9.TabIndex = 38;
            this.labelX9.Text = "帐  号：";
            // 
            // pe4
            // 
            this.pe4.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe4.Controls.Add(this.panelEx2);
            this.pe4.Controls.Add(this.pictureBox2);
            this.pe4.Controls.Add(this.labelX27);
            this.pe4.Controls.Add(this.labelX19);
            this.pe4.Controls.Add(this.labelX6);
            this.pe4.Controls.Add(this.txt_pwd_4);
            this.pe4.Controls.Add(this.txt_uname_4);
            this.pe4.Controls.Add(this.labelX7);
            this.pe4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe4.Location = new System.Drawing.Point(179, 42);
            this.pe4.Name = "pe4";
            this.pe4.Size = new System.Drawing.Size(124, 42);
            this.pe4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe4.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe4.Style.GradientAngle = 90;
            this.pe4.TabIndex = 21;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.btn_login_4);
            this.panelEx2.Controls.Add(this.btn_exit_4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(124, 30);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 47;
            // 
            // btn_login_4
            // 
            this.btn_login_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_4.Location = new System.Drawing.Point(143, 4);
            this.btn_login_4.Name = "btn_login_4";
            this.btn_login_4.Size = new System.Drawing.Size(71, 23);
            this.btn_login_4.TabIndex = 42;
            this.btn_login_4.Text = "绑定";
            this.btn_login_4.Click += new System.EventHandler(this.btn_login_4_Click);
            // 
            // btn_exit_4
            // 
            this.btn_exit_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_exit_4.Location = new System.Drawing.Point(221, 3);
            this.btn_exit_4.Name = "btn_exit_4";
            this.btn_exit_4.Size = new System.Drawing.Size(71, 23);
            this.btn_exit_4.TabIndex = 43;
            this.btn_exit_4.Text = "取消";
            this.btn_exit_4.Click += new System.EventHandler(this.btn_exit_4_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(18, 68);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(271, 3);
            this.pictureBox2.TabIndex = 46;
            this.pictureBox2.TabStop = false;
            // 
            // labelX27
            // 
            this.labelX27.ForeColor = System.Drawing.Color.Black;
            this.labelX27.Location = new System.Drawing.Point(18, 82);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(195, 23);
            this.labelX27.TabIndex = 45;
            this.labelX27.Text = "请输入您的电子纳税申报助手密码";
            // 
            // labelX19
            // 
            this.labelX19.ForeColor = System.Drawing.Color.Black;
            this.labelX19.Location = new System.Drawing.Point(18, 5);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(195, 23);
            this.labelX19.TabIndex = 44;
            this.labelX19.Text = "请输入您的电子纳税申报助手帐号";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(18, 114);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(58, 19);
            this.labelX6.TabIndex = 39;
            this.labelX6.Text = "密  码：";
            // 
            // txt_pwd_4
            // 
            this.txt_pwd_4.BackColor = System.Drawing.Color.White;
            this.txt_pwd_4.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_4.ButtonClear.Visible = true;
            this.txt_pwd_4.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_4.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_4.Location = new System.Drawing.Point(84, 110);
            this.txt_pwd_4.Name = "txt_pwd_4";
            this.txt_pwd_4.PasswordChar = '*';
            this.txt_pwd_4.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_4.TabIndex = 37;
            this.txt_pwd_4.Text = "";
            // 
            // txt_uname_4
            // 
            this.txt_uname_4.DisplayMember = "Text";
            this.txt_uname_4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_4.FormattingEnabled = true;
            this.txt_uname_4.ItemHeight = 15;
            this.txt_uname_4.Location = new System.Drawing.Point(84, 35);
            this.txt_uname_4.Name = "txt_uname_4";
            this.txt_uname_4.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_4.TabIndex = 36;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(18, 34);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(58, 19);
            this.labelX7.TabIndex = 38;
            this.labelX7.Text = "帐  号：";
            // 
            // pe3
            // 
            this.pe3.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe3.Controls.Add(this.panelEx1);
            this.pe3.Controls.Add(this.pictureBox1);
            this.pe3.Controls.Add(this.labelX28);
            this.pe3.Controls.Add(this.labelX18);
            this.pe3.Controls.Add(this.labelX4);
            this.pe3.Controls.Add(this.txt_pwd_3);
            this.pe3.Controls.Add(this.txt_uname_3);
            this.pe3.Controls.Add(this.labelX5);
            this.pe3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe3.Location = new System.Drawing.Point(164, 6);
            this.pe3.Name = "pe3";
            this.pe3.Size = new System.Drawing.Size(91, 35);
            this.pe3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe3.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe3.Style.GradientAngle = 90;
            this.pe3.TabIndex = 20;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btn_login_3);
            this.panelEx1.Controls.Add(this.btn_exit_3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(91, 30);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 41;
            // 
            // btn_login_3
            // 
            this.btn_login_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_3.Location = new System.Drawing.Point(145, 3);
            this.btn_login_3.Name = "btn_login_3";
            this.btn_login_3.Size = new System.Drawing.Size(71, 23);
            this.btn_login_3.TabIndex = 36;
            this.btn_login_3.Text = "绑定";
            this.btn_login_3.Click += new System.EventHandler(this.btn_login_3_Click);
            // 
            // btn_exit_3
            // 
            this.btn_exit_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_3.Location = new System.Drawing.Point(221, 3);
            this.btn_exit_3.Name = "btn_exit_3";
            this.btn_exit_3.Size = new System.Drawing.Size(71, 23);
            this.btn_exit_3.TabIndex = 37;
            this.btn_exit_3.Text = "取消";
            this.btn_exit_3.Click += new System.EventHandler(this.btn_exit_3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(25, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(271, 3);
            this.pictureBox1.TabIndex = 40;
            this.pictureBox1.TabStop = false;
            // 
            // labelX28
            // 
            this.labelX28.ForeColor = System.Drawing.Color.Black;
            this.labelX28.Location = new System.Drawing.Point(25, 80);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(206, 23);
            this.labelX28.TabIndex = 39;
            this.labelX28.Text = "请输入您的个人所得税代扣代缴密码";
            // 
            // labelX18
            // 
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(25, 7);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(206, 23);
            this.labelX18.TabIndex = 38;
            this.labelX18.Text = "请输入您的个人所得税代扣代缴帐号";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(25, 109);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(58, 19);
            this.labelX4.TabIndex = 33;
            this.labelX4.Text = "密  码：";
            // 
            // txt_pwd_3
            // 
            this.txt_pwd_3.BackColor = System.Drawing.Color.White;
            this.txt_pwd_3.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_3.ButtonClear.Visible = true;
            this.txt_pwd_3.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_3.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_3.Location = new System.Drawing.Point(89, 107);
            this.txt_pwd_3.Name = "txt_pwd_3";
            this.txt_pwd_3.PasswordChar = '*';
            this.txt_pwd_3.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_3.TabIndex = 31;
            this.txt_pwd_3.Text = "";
            // 
            // txt_uname_3
            // 
            this.txt_uname_3.DisplayMember = "Text";
            this.txt_uname_3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_3.FormattingEnabled = true;
            this.txt_uname_3.ItemHeight = 15;
            this.txt_uname_3.Location = new System.Drawing.Point(89, 36);
            this.txt_uname_3.Name = "txt_uname_3";
            this.txt_uname_3.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_3.TabIndex = 30;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(25, 39);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(58, 19);
            this.labelX5.TabIndex = 32;
            this.labelX5.Text = "帐  号：";
            // 
            // pe2
            // 
            this.pe2.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe2.Controls.Add(this.panelEx6);
            this.pe2.Controls.Add(this.labelX26);
            this.pe2.Controls.Add(this.labelX22);
            this.pe2.Controls.Add(this.pictureBox7);
            this.pe2.Controls.Add(this.labelX2);
            this.pe2.Controls.Add(this.txt_pwd_2);
            this.pe2.Controls.Add(this.txt_uname_2);
            this.pe2.Controls.Add(this.labelX3);
            this.pe2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe2.Location = new System.Drawing.Point(15, 103);
            this.pe2.Name = "pe2";
            this.pe2.Size = new System.Drawing.Size(120, 65);
            this.pe2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe2.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe2.Style.GradientAngle = 90;
            this.pe2.TabIndex = 19;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.btn_login_2);
            this.panelEx6.Controls.Add(this.btn_exit_2);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx6.Location = new System.Drawing.Point(0, 35);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(120, 30);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 55;
            // 
            // btn_login_2
            // 
            this.btn_login_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_2.Location = new System.Drawing.Point(134, 4);
            this.btn_login_2.Name = "btn_login_2";
            this.btn_login_2.Size = new System.Drawing.Size(75, 23);
            this.btn_login_2.TabIndex = 32;
            this.btn_login_2.Text = "绑定";
            this.btn_login_2.Click += new System.EventHandler(this.btn_login_2_Click);
            // 
            // btn_exit_2
            // 
            this.btn_exit_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_2.Location = new System.Drawing.Point(215, 4);
            this.btn_exit_2.Name = "btn_exit_2";
            this.btn_exit_2.Size = new System.Drawing.Size(75, 23);
            this.btn_exit_2.TabIndex = 33;
            this.btn_exit_2.Text = "取消";
            this.btn_exit_2.Click += new System.EventHandler(this.btn_exit_2_Click);
            // 
            // labelX26
            // 
            this.labelX26.ForeColor = System.Drawing.Color.Black;
            this.labelX26.Location = new System.Drawing.Point(25, 76);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(180, 23);
            this.labelX26.TabIndex = 54;
            this.labelX26.Text = "请输入您的涉税通密码";
            // 
            // labelX22
            // 
            this.labelX22.ForeColor = System.Drawing.Color.Black;
            this.labelX22.Location = new System.Drawing.Point(25, 7);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(180, 23);
            this.labelX22.TabIndex = 53;
            this.labelX22.Text = "请输入您的涉税通帐号";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(15, 65);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(271, 3);
            this.pictureBox7.TabIndex = 52;
            this.pictureBox7.TabStop = false;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(25, 106);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(58, 19);
            this.labelX2.TabIndex = 29;
            this.labelX2.Text = "密  码：";
            // 
            // txt_pwd_2
            // 
            this.txt_pwd_2.BackColor = System.Drawing.Color.White;
            this.txt_pwd_2.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_2.ButtonClear.Visible = true;
            this.txt_pwd_2.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_2.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_2.Location = new System.Drawing.Point(99, 103);
            this.txt_pwd_2.Name = "txt_pwd_2";
            this.txt_pwd_2.PasswordChar = '*';
            this.txt_pwd_2.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_2.TabIndex = 27;
            this.txt_pwd_2.Text = "";
            // 
            // txt_uname_2
            // 
            this.txt_uname_2.DisplayMember = "Text";
            this.txt_uname_2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_2.FormattingEnabled = true;
            this.txt_uname_2.ItemHeight = 15;
            this.txt_uname_2.Location = new System.Drawing.Point(99, 34);
            this.txt_uname_2.Name = "txt_uname_2";
            this.txt_uname_2.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_2.TabIndex = 26;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(25, 36);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 19);
            this.labelX3.TabIndex = 28;
            this.labelX3.Text = "帐  号：";
            // 
            // pe6
            // 
            this.pe6.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe6.Controls.Add(this.panelEx7);
            this.pe6.Controls.Add(this.pictureBox9);
            this.pe6.Controls.Add(this.labelX25);
            this.pe6.Controls.Add(this.labelX23);
            this.pe6.Controls.Add(this.pictureBox8);
            this.pe6.Controls.Add(this.rad_wb_zx);
            this.pe6.Controls.Add(this.labelX12);
            this.pe6.Controls.Add(this.rad_wb_ca);
            this.pe6.Controls.Add(this.labelX13);
            this.pe6.Controls.Add(this.txt_pwd_6);
            this.pe6.Controls.Add(this.txt_uname_6);
            this.pe6.Controls.Add(this.labelX14);
            this.pe6.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe6.Location = new System.Drawing.Point(15, 51);
            this.pe6.Name = "pe6";
            this.pe6.Size = new System.Drawing.Size(111, 46);
            this.pe6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe6.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe6.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe6.Style.GradientAngle = 90;
            this.pe6.TabIndex = 18;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.btn_login_6);
            this.panelEx7.Controls.Add(this.btn_exit_6);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx7.Location = new System.Drawing.Point(0, 16);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(111, 30);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 57;
            // 
            // btn_login_6
            // 
            this.btn_login_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_6.Location = new System.Drawing.Point(137, 4);
            this.btn_login_6.Name = "btn_login_6";
            this.btn_login_6.Size = new System.Drawing.Size(75, 23);
            this.btn_login_6.TabIndex = 8;
            this.btn_login_6.Text = "绑定";
            this.btn_login_6.Click += new System.EventHandler(this.btn_login_6_Click);
            // 
            // btn_exit_6
            // 
            this.btn_exit_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_6.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_6.Location = new System.Drawing.Point(218, 4);
            this.btn_exit_6.Name = "btn_exit_6";
            this.btn_exit_6.Size = new System.Drawing.Size(75, 23);
            this.btn_exit_6.TabIndex = 9;
            this.btn_exit_6.Text = "取消";
            this.btn_exit_6.Click += new System.EventHandler(this.btn_exit_6_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(15, 27);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(271, 3);
            this.pictureBox9.TabIndex = 56;
            this.pictureBox9.TabStop = false;
            // 
            // labelX25
            // 
            this.labelX25.ForeColor = System.Drawing.Color.Black;
            this.labelX25.Location = new System.Drawing.Point(28, 92);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(180, 23);
            this.labelX25.TabIndex = 55;
            this.labelX25.Text = "请输入您的网络报税密码";
            // 
            // labelX23
            // 
            this.labelX23.ForeColor = System.Drawing.Color.Black;
            this.labelX23.Location = new System.Drawing.Point(28, 34);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(180, 23);
            this.labelX23.TabIndex = 54;
            this.labelX23.Text = "请输入您的网络报税帐号";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(14, 86);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(271, 3);
            this.pictureBox8.TabIndex = 53;
            this.pictureBox8.TabStop = false;
            // 
            // rad_wb_zx
            // 
            this.rad_wb_zx.AutoSize = true;
            this.rad_wb_zx.Checked = true;
            this.rad_wb_zx.Location = new System.Drawing.Point(169, 6);
            this.rad_wb_zx.Name = "rad_wb_zx";
            this.rad_wb_zx.Size = new System.Drawing.Size(71, 16);
            this.rad_wb_zx.TabIndex = 30;
            this.rad_wb_zx.TabStop = true;
            this.rad_wb_zx.Text = "在线登录";
            this.rad_wb_zx.UseVisualStyleBackColor = true;
            this.rad_wb_zx.CheckedChanged += new System.EventHandler(this.rad_wb_zx_CheckedChanged);
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(28, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(58, 23);
            this.labelX12.TabIndex = 29;
            this.labelX12.Text = "状  态：";
            // 
            // rad_wb_ca
            // 
            this.rad_wb_ca.AutoSize = true;
            this.rad_wb_ca.Location = new System.Drawing.Point(106, 6);
            this.rad_wb_ca.Name = "rad_wb_ca";
            this.rad_wb_ca.Size = new System.Drawing.Size(59, 16);
            this.rad_wb_ca.TabIndex = 31;
            this.rad_wb_ca.Text = "CA登录";
            this.rad_wb_ca.UseVisualStyleBackColor = true;
            this.rad_wb_ca.CheckedChanged += new System.EventHandler(this.rad_wb_ca_CheckedChanged);
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(28, 118);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(58, 19);
            this.labelX13.TabIndex = 25;
            this.labelX13.Text = "密  码：";
            // 
            // txt_pwd_6
            // 
            this.txt_pwd_6.BackColor = System.Drawing.Color.White;
            this.txt_pwd_6.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_6.ButtonClear.Visible = true;
            this.txt_pwd_6.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_6.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_6.Location = new System.Drawing.Point(106, 116);
            this.txt_pwd_6.Name = "txt_pwd_6";
            this.txt_pwd_6.PasswordChar = '*';
            this.txt_pwd_6.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_6.TabIndex = 1;
            this.txt_pwd_6.Text = "";
            // 
            // txt_uname_6
            // 
            this.txt_uname_6.DisplayMember = "Text";
            this.txt_uname_6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_6.FormattingEnabled = true;
            this.txt_uname_6.ItemHeight = 15;
            this.txt_uname_6.Location = new System.Drawing.Point(109, 61);
            this.txt_uname_6.Name = "txt_uname_6";
            this.txt_uname_6.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_6.TabIndex = 0;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(31, 63);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(58, 19);
            this.labelX14.TabIndex = 18;
            this.labelX14.Text = "帐  号：";
            // 
            // pe1
            // 
            this.pe1.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe1.Controls.Add(this.panelEx8);
            this.pe1.Controls.Add(this.cboFS);
            this.pe1.Controls.Add(this.labelX1);
            this.pe1.Controls.Add(this.rb_normal);
            this.pe1.Controls.Add(this.tb_pin);
            this.pe1.Controls.Add(this.lb_pin);
            this.pe1.Controls.Add(this.rb_ca_offline);
            this.pe1.Controls.Add(this.labelXStatus);
            this.pe1.Controls.Add(this.rb_ca_online);
            this.pe1.Controls.Add(this.labelPwd);
            this.pe1.Controls.Add(this.txt_pwd_1);
            this.pe1.Controls.Add(this.txt_uname_1);
            this.pe1.Controls.Add(this.labelUserName);
            this.pe1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe1.Location = new System.Drawing.Point(0, 0);
            this.pe1.Name = "pe1";
            this.pe1.Size = new System.Drawing.Size(126, 48);
            this.pe1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe1.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe1.Style.GradientAngle = 90;
            this.pe1.TabIndex = 17;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.btn_login_1);
            this.panelEx8.Controls.Add(this.btn_exit_1);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx8.Location = new System.Drawing.Point(0, 18);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(126, 30);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 37;
            // 
            // btn_login_1
            // 
            this.btn_login_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_1.Location = new System.Drawing.Point(135, 3);
            this.btn_login_1.Name = "btn_login_1";
            this.btn_login_1.Size = new System.Drawing.Size(75, 23);
            this.btn_login_1.TabIndex = 8;
            this.btn_login_1.Text = "绑定";
            this.btn_login_1.Click += new System.EventHandler(this.btn_login_1_Click);
            // 
            // btn_exit_1
            // 
            this.btn_exit_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_1.Location = new System.Drawing.Point(216, 3);
            this.btn_exit_1.Name = "btn_exit_1";
            this.btn_exit_1.Size = new System.Drawing.Size(75, 23);
            this.btn_exit_1.TabIndex = 9;
            this.btn_exit_1.Text = "取消";
            this.btn_exit_1.Click += new System.EventHandler(this.btn_exit_1_Click);
            // 
            // cboFS
            // 
            this.cboFS.DisplayMember = "Text";
            this.cboFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFS.FormattingEnabled = true;
            this.cboFS.IntegralHeight = false;
            this.cboFS.ItemHeight = 15;
            this.cboFS.Location = new System.Drawing.Point(124, 34);
            this.cboFS.Name = "cboFS";
            this.cboFS.Size = new System.Drawing.Size(132, 21);
            this.cboFS.TabIndex = 36;
            this.cboFS.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(42, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(58, 19);
            this.labelX1.TabIndex = 35;
            this.labelX1.Text = "网  络：";
            this.labelX1.Visible = false;
            // 
            // rb_normal
            // 
            this.rb_normal.AutoSize = true;
            this.rb_normal.Checked = true;
            this.rb_normal.Location = new System.Drawing.Point(190, 21);
            this.rb_normal.Name = "rb_normal";
            this.rb_normal.Size = new System.Drawing.Size(71, 16);
            this.rb_normal.TabIndex = 30;
            this.rb_normal.TabStop = true;
            this.rb_normal.Text = "在线登录";
            this.rb_normal.UseVisualStyleBackColor = true;
            this.rb_normal.CheckedChanged += new System.EventHandler(this.rb_normal_CheckedChanged);
            // 
            // tb_pin
            // 
            this.tb_pin.Border.Class = "TextBoxBorder";
            this.tb_pin.Location = new System.Drawing.Point(124, 81);
            this.tb_pin.Name = "tb_pin";
            this.tb_pin.PasswordChar = '*';
            this.tb_pin.Size = new System.Drawing.Size(132, 21);
            this.tb_pin.TabIndex = 34;
            this.tb_pin.Visible = false;
            // 
            // lb_pin
            // 
            this.lb_pin.Location = new System.Drawing.Point(42, 81);
            this.lb_pin.Name = "lb_pin";
            this.lb_pin.Size = new System.Drawing.Size(58, 19);
            this.lb_pin.TabIndex = 33;
            this.lb_pin.Text = "PIN码：";
            this.lb_pin.Visible = false;
            // 
            // rb_ca_offline
            // 
            this.rb_ca_offline.AutoSize = true;
            this.rb_ca_offline.Location = new System.Drawing.Point(172, 9);
            this.rb_ca_offline.Name = "rb_ca_offline";
            this.rb_ca_offline.Size = new System.Drawing.Size(59, 16);
            this.rb_ca_offline.TabIndex = 32;
            this.rb_ca_offline.Text = "CA离线";
            this.rb_ca_offline.UseVisualStyleBackColor = true;
            this.rb_ca_offline.Visible = false;
            // 
            // labelXStatus
            // 
            this.labelXStatus.Location = new System.Drawing.Point(42, 18);
            this.labelXStatus.Name = "labelXStatus";
            this.labelXStatus.Size = new System.Drawing.Size(58, 23);
            this.labelXStatus.TabIndex = 29;
            this.labelXStatus.Text = "状  态：";
            // 
            // rb_ca_online
            // 
            this.rb_ca_online.AutoSize = true;
            this.rb_ca_online.Location = new System.Drawing.Point(127, 21);
            this.rb_ca_online.Name = "rb_ca_online";
            this.rb_ca_online.Size = new System.Drawing.Size(59, 16);
            this.rb_ca_online.TabIndex = 31;
            this.rb_ca_online.Text = "CA登录";
            this.rb_ca_online.UseVisualStyleBackColor = true;
            this.rb_ca_online.CheckedChanged += new System.EventHandler(this.rb_ca_online_CheckedChanged);
            // 
            // labelPwd
            // 
            this.labelPwd.Location = new System.Drawing.Point(42, 100);
            this.labelPwd.Name = "labelPwd";
            this.labelPwd.Size = new System.Drawing.Size(58, 19);
            this.labelPwd.TabIndex = 25;
            this.labelPwd.Text = "密  码：";
            // 
            // txt_pwd_1
            // 
            this.txt_pwd_1.BackColor = System.Drawing.Color.White;
            this.txt_pwd_1.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_1.ButtonClear.Visible = true;
            this.txt_pwd_1.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_1.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_1.Location = new System.Drawing.Point(124, 96);
            this.txt_pwd_1.Name = "txt_pwd_1";
            this.txt_pwd_1.PasswordChar = '*';
            this.txt_pwd_1.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_1.TabIndex = 1;
            this.txt_pwd_1.Text = "";
            // 
            // txt_uname_1
            // 
            this.txt_uname_1.DisplayMember = "Text";
            this.txt_uname_1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_1.FormattingEnabled = true;
            this.txt_uname_1.ItemHeight = 15;
            this.txt_uname_1.Location = new System.Drawing.Point(124, 57);
            this.txt_uname_1.Name = "txt_uname_1";
            this.txt_uname_1.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_1.TabIndex = 0;
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new System.Drawing.Point(42, 61);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(58, 19);
            this.labelUserName.TabIndex = 18;
            this.labelUserName.Text = "帐  号：";
            // 
            // tab_Ctl
            // 
            this.tab_Ctl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tab_Ctl.CanReorderTabs = true;
            this.tab_Ctl.Controls.Add(this.tabControlPanel1);
            this.tab_Ctl.Controls.Add(this.tabControlPanel2);
            this.tab_Ctl.Controls.Add(this.tabControlPanel4);
            this.tab_Ctl.Controls.Add(this.tabControlPanel5);
            this.tab_Ctl.Controls.Add(this.tabControlPanel3);
            this.tab_Ctl.Controls.Add(this.tabControlPanel6);
            this.tab_Ctl.Controls.Add(this.tabControlPanel7);
            this.tab_Ctl.Location = new System.Drawing.Point(5, 176);
            this.tab_Ctl.Name = "tab_Ctl";
            this.tab_Ctl.SelectedTabFont = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.tab_Ctl.SelectedTabIndex = 0;
            this.tab_Ctl.Size = new System.Drawing.Size(163, 48);
            this.tab_Ctl.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab_Ctl.TabIndex = 23;
            this.tab_Ctl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineNoNavigationBox;
            this.tab_Ctl.Tabs.Add(this.tabItem1);
            this.tab_Ctl.Tabs.Add(this.tabItem6);
            this.tab_Ctl.Tabs.Add(this.tabItem2);
            this.tab_Ctl.Tabs.Add(this.tabItem3);
            this.tab_Ctl.Tabs.Add(this.tabItem4);
            this.tab_Ctl.Tabs.Add(this.tabItem5);
            this.tab_Ctl.Tabs.Add(this.tabItem7);
            this.tab_Ctl.Visible = false;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 135);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(163, 0);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "新版网络发票";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 135);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(163, 0);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 3;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "涉税通";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 135);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(163, 0);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 5;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "地税电子纳税申报助手";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 135);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(163, 0);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 6;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "公路、内河货物运输业统一发票开票软件";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 135);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(163, 0);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 4;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "个人所得税代扣代缴";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 135);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(163, 0);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 2;
            this.tabControlPanel6.TabItem = this.tabItem6;
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel6;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "网络报税";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 135);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(163, 0);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.tabItem7;
            // 
            // tabItem7
            // 
            this.tabItem7.AttachedControl = this.tabControlPanel7;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "重点税源财务报表";
            // 
            // pe7
            // 
            this.pe7.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe7.Controls.Add(this.panelEx5);
            this.pe7.Controls.Add(this.pictureBox6);
            this.pe7.Controls.Add(this.pictureBox5);
            this.pe7.Controls.Add(this.lbl7pwd);
            this.pe7.Controls.Add(this.lbl7);
            this.pe7.Controls.Add(this.cbo_xz_7);
            this.pe7.Controls.Add(this.labelX15);
            this.pe7.Controls.Add(this.labelX10);
            this.pe7.Controls.Add(this.txt_pwd_7);
            this.pe7.Controls.Add(this.txt_uname_7);
            this.pe7.Controls.Add(this.labelX11);
            this.pe7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pe7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe7.Location = new System.Drawing.Point(0, 0);
            this.pe7.Name = "pe7";
            this.pe7.Size = new System.Drawing.Size(298, 175);
            this.pe7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe7.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe7.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe7.Style.GradientAngle = 90;
            this.pe7.TabIndex = 24;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.btn_login_7);
            this.panelEx5.Controls.Add(this.btn_exit_7);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(0, 145);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(298, 30);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 53;
            // 
            // btn_login_7
            // 
            this.btn_login_7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_7.Location = new System.Drawing.Point(133, 4);
            this.btn_login_7.Name = "btn_login_7";
            this.btn_login_7.Size = new System.Drawing.Size(75, 23);
            this.btn_login_7.TabIndex = 42;
            this.btn_login_7.Text = "绑定";
            this.btn_login_7.Click += new System.EventHandler(this.btn_login_7_Click);
            // 
            // btn_exit_7
            // 
            this.btn_exit_7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_7.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_7.Location = new System.Drawing.Point(215, 4);
            this.btn_exit_7.Name = "btn_exit_7";
            this.btn_exit_7.Size = new System.Drawing.Size(75, 23);
            this.btn_exit_7.TabIndex = 43;
            this.btn_exit_7.Text = "取消";
            this.btn_exit_7.Click += new System.EventHandler(this.btn_exit_7_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(18, 34);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(271, 3);
            this.pictureBox6.TabIndex = 52;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(14, 90);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(271, 3);
            this.pictureBox5.TabIndex = 51;
            this.pictureBox5.TabStop = false;
            // 
            // lbl7pwd
            // 
            this.lbl7pwd.ForeColor = System.Drawing.Color.Black;
            this.lbl7pwd.Location = new System.Drawing.Point(18, 95);
            this.lbl7pwd.Name = "lbl7pwd";
            this.lbl7pwd.Size = new System.Drawing.Size(180, 18);
            this.lbl7pwd.TabIndex = 50;
            this.lbl7pwd.Text = "请输入您的重点税源密码";
            // 
            // lbl7
            // 
            this.lbl7.ForeColor = System.Drawing.Color.Black;
            this.lbl7.Location = new System.Drawing.Point(18, 42);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(180, 23);
            this.lbl7.TabIndex = 49;
            this.lbl7.Text = "请输入您的重点税源帐号";
            // 
            // cbo_xz_7
            // 
            this.cbo_xz_7.DisplayMember = "Text";
            this.cbo_xz_7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_xz_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_xz_7.FormattingEnabled = true;
            this.cbo_xz_7.IntegralHeight = false;
            this.cbo_xz_7.ItemHeight = 15;
            this.cbo_xz_7.Location = new System.Drawing.Point(85, 9);
            this.cbo_xz_7.Name = "cbo_xz_7";
            this.cbo_xz_7.Size = new System.Drawing.Size(132, 21);
            this.cbo_xz_7.TabIndex = 43;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(18, 8);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(58, 19);
            this.labelX15.TabIndex = 42;
            this.labelX15.Text = "任务组：";
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(18, 122);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(58, 19);
            this.labelX10.TabIndex = 39;
            this.labelX10.Text = "密  码：";
            // 
            // txt_pwd_7
            // 
            this.txt_pwd_7.BackColor = System.Drawing.Color.White;
            this.txt_pwd_7.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_7.ButtonClear.Visible = true;
            this.txt_pwd_7.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_7.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_7.Location = new System.Drawing.Point(85, 119);
            this.txt_pwd_7.Name = "txt_pwd_7";
            this.txt_pwd_7.PasswordChar = '*';
            this.txt_pwd_7.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_7.TabIndex = 37;
            this.txt_pwd_7.Text = "";
            // 
            // txt_uname_7
            // 
            this.txt_uname_7.DisplayMember = "Text";
            this.txt_uname_7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_7.FormattingEnabled = true;
            this.txt_uname_7.ItemHeight = 15;
            this.txt_uname_7.Location = new System.Drawing.Point(85, 64);
            this.txt_uname_7.Name = "txt_uname_7";
            this.txt_uname_7.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_7.TabIndex = 36;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(18, 65);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(58, 19);
            this.labelX11.TabIndex = 38;
            this.labelX11.Text = "帐  号：";
            // 
            // pe8
            // 
            this.pe8.CanvasColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pe8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pe8.Controls.Add(this.labelX21);
            this.pe8.Controls.Add(this.panelEx4);
            this.pe8.Controls.Add(this.pictureBox4);
            this.pe8.Controls.Add(this.labelX24);
            this.pe8.Controls.Add(this.labelX16);
            this.pe8.Controls.Add(this.txt_pwd_8);
            this.pe8.Controls.Add(this.txt_uname_8);
            this.pe8.Controls.Add(this.labelX17);
            this.pe8.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pe8.Location = new System.Drawing.Point(225, 133);
            this.pe8.Name = "pe8";
            this.pe8.Size = new System.Drawing.Size(166, 41);
            this.pe8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pe8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pe8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pe8.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.pe8.Style.BorderColor.Color = System.Drawing.Color.Azure;
            this.pe8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pe8.Style.GradientAngle = 90;
            this.pe8.TabIndex = 25;
            // 
            // labelX21
            // 
            this.labelX21.ForeColor = System.Drawing.Color.Black;
            this.labelX21.Location = new System.Drawing.Point(25, 6);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(180, 23);
            this.labelX21.TabIndex = 48;
            this.labelX21.Text = "请输入您的网络发票管理员帐号";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.btn_login_8);
            this.panelEx4.Controls.Add(this.btn_exit_8);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 11);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(166, 30);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 51;
            // 
            // btn_login_8
            // 
            this.btn_login_8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_login_8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_login_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login_8.Location = new System.Drawing.Point(138, 4);
            this.btn_login_8.Name = "btn_login_8";
            this.btn_login_8.Size = new System.Drawing.Size(75, 23);
            this.btn_login_8.TabIndex = 36;
            this.btn_login_8.Text = "绑定";
            this.btn_login_8.Click += new System.EventHandler(this.btn_login_8_Click);
            // 
            // btn_exit_8
            // 
            this.btn_exit_8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit_8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_exit_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit_8.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit_8.Location = new System.Drawing.Point(218, 4);
            this.btn_exit_8.Name = "btn_exit_8";
            this.btn_exit_8.Size = new System.Drawing.Size(75, 23);
            this.btn_exit_8.TabIndex = 37;
            this.btn_exit_8.Text = "取消";
            this.btn_exit_8.Click += new System.EventHandler(this.btn_exit_8_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(15, 72);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(271, 3);
            this.pictureBox4.TabIndex = 50;
            this.pictureBox4.TabStop = false;
            // 
            // labelX24
            // 
            this.labelX24.ForeColor = System.Drawing.Color.Black;
            this.labelX24.Location = new System.Drawing.Point(25, 82);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(180, 23);
            this.labelX24.TabIndex = 49;
            this.labelX24.Text = "请输入您的网络发票管理员密码";
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(25, 112);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(58, 19);
            this.labelX16.TabIndex = 33;
            this.labelX16.Text = "密  码：";
            // 
            // txt_pwd_8
            // 
            this.txt_pwd_8.BackColor = System.Drawing.Color.White;
            this.txt_pwd_8.BackgroundStyle.Class = "TextBoxBorder";
            this.txt_pwd_8.ButtonClear.Visible = true;
            this.txt_pwd_8.Culture = new System.Globalization.CultureInfo("");
            this.txt_pwd_8.FocusHighlightColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_pwd_8.Location = new System.Drawing.Point(89, 109);
            this.txt_pwd_8.Name = "txt_pwd_8";
            this.txt_pwd_8.PasswordChar = '*';
            this.txt_pwd_8.Size = new System.Drawing.Size(132, 21);
            this.txt_pwd_8.TabIndex = 31;
            this.txt_pwd_8.Text = "";
            // 
            // txt_uname_8
            // 
            this.txt_uname_8.DisplayMember = "Text";
            this.txt_uname_8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_uname_8.FormattingEnabled = true;
            this.txt_uname_8.ItemHeight = 15;
            this.txt_uname_8.Location = new System.Drawing.Point(89, 34);
            this.txt_uname_8.Name = "txt_uname_8";
            this.txt_uname_8.Size = new System.Drawing.Size(132, 21);
            this.txt_uname_8.TabIndex = 30;
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(25, 36);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(58, 19);
            this.labelX17.TabIndex = 32;
            this.labelX17.Text = "帐  号：";
            // 
            // F_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 175);
            this.Controls.Add(this.pe1);
            this.Controls.Add(this.pe7);
            this.Controls.Add(this.pe6);
            this.Controls.Add(this.pe2);
            this.Controls.Add(this.pe8);
            this.Controls.Add(this.pe5);
            this.Controls.Add(this.pe4);
            this.Controls.Add(this.pe3);
            this.Controls.Add(this.tab_Ctl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[涉税软件]账号绑定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Login_FormClosing);
            this.Load += new System.EventHandler(this.F_Login_Load);
            this.pe5.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pe4.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pe3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pe2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.pe6.ResumeLayout(false);
            this.pe6.PerformLayout();
            this.panelEx7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.pe1.ResumeLayout(false);
            this.pe1.PerformLayout();
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Ctl)).EndInit();
            this.tab_Ctl.ResumeLayout(false);
            this.pe7.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pe8.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Editors.ComboItem comboItemBusy;
        private DevComponents.Editors.ComboItem comboItemHide;
        private DevComponents.Editors.ComboItem comboItemOffLine;
        private DevComponents.Editors.ComboItem comboItemLeav;
        private DevComponents.Editors.ComboItem comboItemOnline;
        private DevComponents.DotNetBar.PanelEx pe5;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.PanelEx pe4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_4;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.PanelEx pe3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx pe2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.PanelEx pe6;
        public System.Windows.Forms.RadioButton rad_wb_zx;
        private DevComponents.DotNetBar.LabelX labelX12;
        public System.Windows.Forms.RadioButton rad_wb_ca;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_6;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.PanelEx pe1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboFS;
        private DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.RadioButton rb_normal;
        public DevComponents.DotNetBar.Controls.TextBoxX tb_pin;
        private DevComponents.DotNetBar.LabelX lb_pin;
        public System.Windows.Forms.RadioButton rb_ca_offline;
        private DevComponents.DotNetBar.LabelX labelXStatus;
        public System.Windows.Forms.RadioButton rb_ca_online;
        private DevComponents.DotNetBar.LabelX labelPwd;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_1;
        private DevComponents.DotNetBar.LabelX labelUserName;
        private DevComponents.DotNetBar.TabControl tab_Ctl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.PanelEx pe7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbo_xz_7;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_7;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.PanelEx pe8;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txt_pwd_8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txt_uname_8;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX18;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX19;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX20;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX21;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevComponents.DotNetBar.LabelX lbl7pwd;
        private DevComponents.DotNetBar.LabelX lbl7;
        private DevComponents.DotNetBar.LabelX labelX22;
        private System.Windows.Forms.PictureBox pictureBox7;
        private DevComponents.DotNetBar.LabelX labelX26;
        private System.Windows.Forms.PictureBox pictureBox9;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.PictureBox pictureBox8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_login_3;
        private DevComponents.DotNetBar.ButtonX btn_exit_3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btn_login_4;
        private DevComponents.DotNetBar.ButtonX btn_exit_4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btn_login_5;
        private DevComponents.DotNetBar.ButtonX btn_exit_5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btn_login_8;
        private DevComponents.DotNetBar.ButtonX btn_exit_8;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ButtonX btn_login_7;
        private DevComponents.DotNetBar.ButtonX btn_exit_7;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.ButtonX btn_login_2;
        private DevComponents.DotNetBar.ButtonX btn_exit_2;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.ButtonX btn_login_6;
        private DevComponents.DotNetBar.ButtonX btn_exit_6;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX btn_login_1;
        private DevComponents.DotNetBar.ButtonX btn_exit_1;
    }
}
