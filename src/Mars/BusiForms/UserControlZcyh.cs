/*
 * Registers a new user account with a remote service from a fixed-size, borderless dialog. The
 * form opens on the overview panel, and clicking lblNowReg swaps in the entry panel, whose text
 * boxes cap their length as the user types. On the register button, yzsj checks the fields in
 * order and flags the first bad one with a balloon. If all pass, the field values, a creation time
 * and two credentials from the ClassUserInfo given to the constructor are sent in a BussStruct. An
 * "ok" reply updates two local XML files and shows the new account id; any other reply is shown in
 * a message box.
 */
namespace Mars.BusiForms
{
    using Brivonor.Bussiness.BussPackage;
    using Brivonor.Bussiness.Controls;
    using Brivonor.Entity;
    using Brivonor.Util;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using log4net;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Net;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Sign-up form with two panels stacked at the origin: the service overview (palbst) shows
    /// first, and the entry form (panelMain) replaces it once lblNowReg is clicked.
    /// </summary>
    public class UserControlZcyh : Office2007Form
    {
        private IContainer components;
        private Panel panelMain;
        /// <summary>
        /// Instance initializers run after static ones, so ServerIPs is already set when this
        /// parses it. A later change to ServerIPs affects only forms created afterwards.
        /// </summary>
        private IPAddress ServerIP = IPAddress.Parse(ServerIPs);
        private string txgs = "";
        /// <summary>
        /// The logger is named after the declaring type, so entries from every instance of this
        /// form share one logger.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Read once, when the class is first used, from a path relative to the current working
        /// directory.
        /// </summary>
        public static string ServerIPs = Brivonor.Communicate.DBClass.getXmlNodeValue("xml/user_data.xml", "UserlocalhostIP");
        /// <summary>
        /// Convert.ToInt32 returns 0 for a null string and throws FormatException for non-numeric
        /// text; a throw here surfaces as a TypeInitializationException on first use of the class.
        /// </summary>
        public static int ServerPort = Convert.ToInt32(Brivonor.Communicate.DBClass.getXmlNodeValue("xml/user_data.xml", "UserlocalhostPort"));
        private Label label3;
        private Label lbl8;
        private Label lbl7;
        private Label lbl6;
        private Label lbl5;
        private Label lblPwd_Answer;
        private Label lblPwd_Question;
        private Label lblPhone;
        private Label lbl4;
        private Label lbl3;
        private Label lbl2;
        private Label lblDZYX;
        private Label lblQRPwd;
        private Label lblMM;
        private Label lblNC;
        private Label lblDDOWN;
        private Label lblMRight;
        private Label lblMLeft;
        private Label lblMTop;
        private Label lblMDown;

        /// <summary>
        /// Passed by ref to BussSend_user, so that constructor may replace the reference held here.
        /// It also supplies Kpy_ccode, Kpy_pwd and Nsr_sxh for the registration request.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Replaced with a new object on every BalloonTip call, so it only ever holds the most
        /// recent one.
        /// </summary>
        private BalloonTip balloonTipFocus;
        private MaskedTextBoxAdv txtMC;
        private MaskedTextBoxAdv txtPwd_answer;
        private MaskedTextBoxAdv txtMobile;
        private MaskedTextBoxAdv txtEmail;
        private MaskedTextBoxAdv txtQPwd;
        private MaskedTextBoxAdv txtPwd;
        private ComboBoxEx txtPwd_Question;
        private ComboItem comboItem1;
        private Label lblUserZh;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private Panel palbst;
        private LabelX lblNowReg;
        private ButtonX btnzc;
        private ButtonX btnclose;
        private LabelX labelX1;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX6;
        private LabelX labelX5;
        private LabelX labelX7;
        private LabelX labelX8;
        private ButtonX btnBrivonorLogin;

        /// <summary>
        /// The designer container is disposed only when disposing from code; the base call then
        /// disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds both panels and gives the form a client size of 616 by 345 (0x268 by 0x159). Both
        /// panels are placed at (0, 0), and UserControlZcyh_Load and lblNowReg_Click decide which
        /// one is visible. The hint texts on lbl2 to lbl8 are later overwritten by the messages in
        /// ctl_Leave and cb_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UserControlZcyh));
            this.panelMain = new Panel();
            this.btnBrivonorLogin = new ButtonX();
            this.btnclose = new ButtonX();
            this.btnzc = new ButtonX();
            this.lblUserZh = new Label();
            this.txtPwd_Question = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.comboItem3 = new ComboItem();
            this.comboItem4 = new ComboItem();
            this.comboItem5 = new ComboItem();
            this.txtPwd_answer = new MaskedTextBoxAdv();
            this.txtMobile = new MaskedTextBoxAdv();
            this.txtEmail = new MaskedTextBoxAdv();
            this.txtQPwd = new MaskedTextBoxAdv();
            this.txtPwd = new MaskedTextBoxAdv();
            this.txtMC = new MaskedTextBoxAdv();
            this.label3 = new Label();
            this.lbl8 = new Label();
            this.lbl7 = new Label();
            this.lbl6 = new Label();
            this.lbl5 = new Label();
            this.lblPwd_Answer = new Label();
            this.lblPwd_Question = new Label();
            this.lblPhone = new Label();
            this.lbl4 = new Label();
            this.lbl3 = new Label();
            this.lbl2 = new Label();
            this.lblDZYX = new Label();
            this.lblQRPwd = new Label();
            this.lblMM = new Label();
            this.lblNC = new Label();
            this.lblDDOWN = new Label();
            this.lblMRight = new Label();
            this.lblMLeft = new Label();
            this.lblMTop = new Label();
            this.lblMDown = new Label();
            this.palbst = new Panel();
            this.labelX8 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.lblNowReg = new LabelX();
            this.panelMain.SuspendLayout();
            this.palbst.SuspendLayout();
            base.SuspendLayout();
            this.panelMain.BackColor = Color.Transparent;
            this.panelMain.BackgroundImage = global::UserControlZcyh.Properties.Resources.zcbg;
            this.panelMain.Controls.Add(this.btnBrivonorLogin);
            this.panelMain.Controls.Add(this.btnclose);
            this.panelMain.Controls.Add(this.btnzc);
            this.panelMain.Controls.Add(this.lblUserZh);
            this.panelMain.Controls.Add(this.txtPwd_Question);
            this.panelMain.Controls.Add(this.txtPwd_answer);
            this.panelMain.Controls.Add(this.txtMobile);
            this.panelMain.Controls.Add(this.txtEmail);
            this.panelMain.Controls.Add(this.txtQPwd);
            this.panelMain.Controls.Add(this.txtPwd);
            this.panelMain.Controls.Add(this.txtMC);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.lbl8);
            this.panelMain.Controls.Add(this.lbl7);
            this.panelMain.Controls.Add(this.lbl6);
            this.panelMain.Controls.Add(this.lbl5);
            this.panelMain.Controls.Add(this.lblPwd_Answer);
            this.panelMain.Controls.Add(this.lblPwd_Question);
            this.panelMain.Controls.Add(this.lblPhone);
            this.panelMain.Controls.Add(this.lbl4);
            this.panelMain.Controls.Add(this.lbl3);
            this.panelMain.Controls.Add(this.lbl2);
            this.panelMain.Controls.Add(this.lblDZYX);
            this.panelMain.Controls.Add(this.lblQRPwd);
            this.panelMain.Controls.Add(this.lblMM);
            this.panelMain.Controls.Add(this.lblNC);
            this.panelMain.Controls.Add(this.lblDDOWN);
            this.panelMain.Controls.Add(this.lblMRight);
            this.panelMain.Controls.Add(this.lblMLeft);
            this.panelMain.Controls.Add(this.lblMTop);
            this.panelMain.Controls.Add(this.lblMDown);
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(604, 0x159);
            this.panelMain.TabIndex = 0x23;
            this.btnBrivonorLogin.AccessibleRole = AccessibleRole.PageTabList;
            this.btnBrivonorLogin.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnBrivonorLogin.Cursor = Cursors.Hand;
            this.btnBrivonorLogin.ForeColor = SystemColors.ActiveCaption;
            this.btnBrivonorLogin.Location = new Point(0x148, 0x112);
            this.btnBrivonorLogin.Name = "btnBrivonorLogin";
            this.btnBrivonorLogin.Size = new Size(0x86, 0x16);
            this.btnBrivonorLogin.TabIndex = 0xc9;
            this.btnBrivonorLogin.Text = "立即用宝税通帐号登录";
            this.btnBrivonorLogin.Click += new EventHandler(this.btnBrivonorLogin_Click);
            this.btnclose.AccessibleRole = AccessibleRole.PushButton;
            this.btnclose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnclose.Cursor = Cursors.Hand;
            this.btnclose.Image = global::UserControlZcyh.Properties.Resources.tc;
            this.btnclose.ImagePosition = eImagePosition.Top;
            this.btnclose.Location = new Point(0xfb, 0x10f);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(0x42, 0x1d);
            this.btnclose.TabIndex = 200;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            this.btnzc.AccessibleRole = AccessibleRole.PushButton;
            this.btnzc.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnzc.Cursor = Cursors.Hand;
            this.btnzc.Image = global::UserControlZcyh.Properties.Resources.zc;
            this.btnzc.ImagePosition = eImagePosition.Top;
            this.btnzc.Location = new Point(170, 0x10f);
            this.btnzc.Name = "btnzc";
            this.btnzc.Size = new Size(0x42, 0x1d);
            this.btnzc.TabIndex = 0xc7;
            this.btnzc.Click += new EventHandler(this.btnzc_Click);
            this.lblUserZh.AutoSize = true;
            this.lblUserZh.ForeColor = Color.Red;
            this.lblUserZh.Location = new Point(11, 0x13a);
            this.lblUserZh.Name = "lblUserZh";
            this.lblUserZh.Size = new Size(0x2f, 12);
            this.lblUserZh.TabIndex = 0xc5;
            this.lblUserZh.Text = "label10";
            this.txtPwd_Question.DisplayMember = "Text";
            this.txtPwd_Question.DrawMode = DrawMode.OwnerDrawFixed;
            this.txtPwd_Question.FormattingEnabled = true;
            this.txtPwd_Question.IntegralHeight = false;
            this.txtPwd_Question.ItemHeight = 15;
            this.txtPwd_Question.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3, this.comboItem4, this.comboItem5 });
            this.txtPwd_Question.Location = new Point(0x65, 0xc4);
            this.txtPwd_Question.MaxLength = 0x13;
            this.txtPwd_Question.Name = "txtPwd_Question";
            this.txtPwd_Question.Size = new Size(200, 0x15);
            this.txtPwd_Question.TabIndex = 0xc3;
            this.comboItem1.Text = "你的小学班主任名字是？";
            this.comboItem2.Text = "你的初中班主任名字是？";
            this.comboItem3.Text = "你的高中班主任名字是？";
            this.comboItem4.Text = "你的父亲生日是？";
            this.comboItem5.Text = "你的母亲生日是？";
            this.txtPwd_answer.BackColor = Color.White;
            this.txtPwd_answer.BackgroundStyle.Class = "TextBoxBorder";
            this.txtPwd_answer.ButtonClear.Visible = true;
            this.txtPwd_answer.Culture = new CultureInfo("");
            this.txtPwd_answer.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txtPwd_answer.FocusHighlightColor = SystemColors.ActiveCaptionText;
            this.txtPwd_answer.InsertKeyMode = InsertKeyMode.Default;
            this.txtPwd_answer.Location = new Point(0x65, 0xe8);
            this.txtPwd_answer.Name = "txtPwd_answer";
            this.txtPwd_answer.Size = new Size(200, 0x15);
            this.txtPwd_answer.TabIndex = 0xc4;
            this.txtPwd_answer.Text = "";
            this.txtPwd_answer.TextAlign = HorizontalAlignment.Left;
            this.txtPwd_answer.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txtMobile.BackColor = Color.White;
            this.txtMobile.BackgroundStyle.Class = "TextBoxBorder";
            this.txtMobile.ButtonClear.Visible = true;
            this.txtMobile.Culture = new CultureInfo("");
            this.txtMobile.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txtMobile.FocusHighlightColor = SystemColors.ActiveCaptionText;
            this.txtMobile.InsertKeyMode = InsertKeyMode.Default;
            this.txtMobile.Location = new Point(0x65, 160);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(200, 0x15);
            this.txtMobile.TabIndex = 0xc2;
            this.txtMobile.Text = "";
            this.txtMobile.TextAlign = HorizontalAlignment.Left;
            this.txtMobile.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txtEmail.BackColor = Color.White;
            this.txtEmail.BackgroundStyle.Class = "TextBoxBorder";
            this.txtEmail.ButtonClear.Visible = true;
            this.txtEmail.Culture = new CultureInfo("");
            this.txtEmail.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txtEmail.FocusHighlightColor = SystemColors.ActiveCaptionText;
            this.txtEmail.InsertKeyMode = InsertKeyMode.Default;
            this.txtEmail.Location = new Point(0x65, 0x7c);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(200, 0x15);
            this.txtEmail.TabIndex = 0xc1;
            this.txtEmail.Text = "";
            this.txtEmail.TextAlign = HorizontalAlignment.Left;
            this.txtEmail.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txtQPwd.BackColor = Color.White;
            this.txtQPwd.BackgroundStyle.Class = "TextBoxBorder";
            this.txtQPwd.ButtonClear.Visible = true;
            this.txtQPwd.Culture = new CultureInfo("");
            this.txtQPwd.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txtQPwd.FocusHighlightColor = SystemColors.ActiveCaptionText;
            this.txtQPwd.InsertKeyMode = InsertKeyMode.Default;
            this.txtQPwd.Location = new Point(0x65, 0x58);
            this.txtQPwd.Name = "txtQPwd";
            this.txtQPwd.PasswordChar = '*';
            this.txtQPwd.Size = new Size(200, 0x15);
            this.txtQPwd.TabIndex = 0xc0;
            this.txtQPwd.Text = "";
            this.txtQPwd.TextAlign = HorizontalAlignment.Left;
            this.txtQPwd.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txtPwd.BackColor = Color.White;
            this.txtPwd.BackgroundStyle.Class = "TextBoxBorder";
            this.txtPwd.ButtonClear.Visible = true;
            this.txtPwd.Culture = new CultureInfo("");
            this.txtPwd.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txtPwd.FocusHighlightColor = SystemColors.ActiveCaptionText;
            this.txtPwd.InsertKeyMode = InsertKeyMode.Default;
            this.txtPwd.Location = new Point(0x65, 0x34);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new Size(200, 0x15);
            this.txtPwd.TabIndex = 0xbf;
            this.txtPwd.Text = "";
            this.txtPwd.TextAlign = HorizontalAlignment.Left;
            this.txtPwd.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txtMC.BackColor = Color.WhiteSmoke;
            this.txtMC.BackgroundStyle.Class = "TextBoxBorder";
            this.txtMC.ButtonClear.Visible = true;
            this.txtMC.Culture = new CultureInfo("");
            this.txtMC.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txtMC.FocusHighlightColor = SystemColors.ActiveCaptionText;
            this.txtMC.InsertKeyMode = InsertKeyMode.Default;
            this.txtMC.Location = new Point(0x65, 0x10);
            this.txtMC.Name = "txtMC";
            this.txtMC.Size = new Size(200, 0x15);
            this.txtMC.TabIndex = 190;
            this.txtMC.Text = "";
            this.txtMC.TextAlign = HorizontalAlignment.Left;
            this.txtMC.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.label3.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.label3.BackColor = Color.FromArgb(0x68, 0xb3, 0xec);
            this.label3.Location = new Point(1, 0x153);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x25a, 1);
            this.label3.TabIndex = 60;
            this.lbl8.AutoSize = true;
            this.lbl8.BackColor = Color.Transparent;
            this.lbl8.ForeColor = Color.White;
            this.lbl8.Location = new Point(0x13a, 0xed);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new Size(0xe9, 12);
            this.lbl8.TabIndex = 0x3b;
            this.lbl8.Text = "(用于用户丢失密码想找回时使用！如：猫)";
            this.lbl7.AutoSize = true;
            this.lbl7.BackColor = Color.Transparent;
            this.lbl7.ForeColor = Color.White;
            this.lbl7.Location = new Point(0x13a, 0xc9);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new Size(0xfb, 12);
            this.lbl7.TabIndex = 0x3a;
            this.lbl7.Text = "(用户丢失密码找回时使用！ 如：喜欢的动物)";
            this.lbl6.AutoSize = true;
            this.lbl6.BackColor = Color.Transparent;
            this.lbl6.ForeColor = Color.White;
            this.lbl6.Location = new Point(0x13a, 0xa5);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new Size(0xd1, 12);
            this.lbl6.TabIndex = 0x39;
            this.lbl6.Text = "(此为选填项目并不影响您的正常注册)";
            this.lbl5.AutoSize = true;
            this.lbl5.BackColor = Color.Transparent;
            this.lbl5.ForeColor = Color.White;
            this.lbl5.Location = new Point(0x13a, 0x81);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new Size(0xc5, 12);
            this.lbl5.TabIndex = 0x38;
            this.lbl5.Text = "(请输入您的E-mail地址，必填项目)";
            this.lblPwd_Answer.AutoSize = true;
            this.lblPwd_Answer.ForeColor = Color.White;
            this.lblPwd_Answer.Location = new Point(30, 0xf1);
            this.lblPwd_Answer.Name = "lblPwd_Answer";
            this.lblPwd_Answer.Size = new Size(0x41, 12);
            this.lblPwd_Answer.TabIndex = 0x36;
            this.lblPwd_Answer.Text = "密码答案：";
            this.lblPwd_Question.AutoSize = true;
            this.lblPwd_Question.ForeColor = Color.White;
            this.lblPwd_Question.Location = new Point(30, 0xcd);
            this.lblPwd_Question.Name = "lblPwd_Question";
            this.lblPwd_Question.Size = new Size(0x41, 12);
            this.lblPwd_Question.TabIndex = 0x34;
            this.lblPwd_Question.Text = "密码问题：";
            this.lblPhone.AutoSize = true;
            this.lblPhone.ForeColor = Color.White;
            this.lblPhone.Location = new Point(30, 0xa9);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(0x41, 12);
            this.lblPhone.TabIndex = 50;
            this.lblPhone.Text = "手机号码：";
            this.lbl4.AutoSize = true;
            this.lbl4.BackColor = Color.Transparent;
            this.lbl4.ForeColor = Color.White;
            this.lbl4.Location = new Point(0x13a, 0x5d);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new Size(0x7d, 12);
            this.lbl4.TabIndex = 0x31;
            this.lbl4.Text = "(两次密码需保持一致)";
            this.lbl3.AutoSize = true;
            this.lbl3.BackColor = Color.Transparent;
            this.lbl3.ForeColor = Color.White;
            this.lbl3.Location = new Point(0x13a, 0x39);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new Size(0xdd, 12);
            this.lbl3.TabIndex = 0x30;
            this.lbl3.Text = "(只能包含字母和数字，长度为6-18之间)";
            this.lbl2.AutoSize = true;
            this.lbl2.BackColor = Color.Transparent;
            this.lbl2.ForeColor = Color.White;
            this.lbl2.Location = new Point(0x139, 0x15);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new Size(0x95, 12);
            this.lbl2.TabIndex = 0x2f;
            this.lbl2.Text = "(可用任意字符，必填项目)";
            this.lblDZYX.AutoSize = true;
            this.lblDZYX.ForeColor = Color.White;
            this.lblDZYX.Location = new Point(30, 0x85);
            this.lblDZYX.Name = "lblDZYX";
            this.lblDZYX.Size = new Size(0x41, 12);
            this.lblDZYX.TabIndex = 0x27;
            this.lblDZYX.Text = "电子邮箱：";
            this.lblQRPwd.AutoSize = true;
            this.lblQRPwd.ForeColor = Color.White;
            this.lblQRPwd.Location = new Point(30, 0x61);
            this.lblQRPwd.Name = "lblQRPwd";
            this.lblQRPwd.Size = new Size(0x41, 12);
            this.lblQRPwd.TabIndex = 0x26;
            this.lblQRPwd.Text = "确认密码：";
            this.lblMM.AutoSize = true;
            this.lblMM.ForeColor = Color.White;
            this.lblMM.Location = new Point(30, 0x3d);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new Size(0x41, 12);
            this.lblMM.TabIndex = 0x25;
            this.lblMM.Text = "密    码：";
            this.lblNC.AutoSize = true;
            this.lblNC.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblNC.ForeColor = Color.White;
            this.lblNC.Location = new Point(30, 0x13);
            this.lblNC.Name = "lblNC";
            this.lblNC.Size = new Size(0x3c, 0x11);
            this.lblNC.TabIndex = 0x24;
            this.lblNC.Text = "昵    称：";
            this.lblDDOWN.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.lblDDOWN.BackColor = Color.FromArgb(0x68, 0xb3, 0xec);
            this.lblDDOWN.Location = new Point(10, 0x364);
            this.lblDDOWN.Name = "lblDDOWN";
            this.lblDDOWN.Size = new Size(0x24a, 1);
            this.lblDDOWN.TabIndex = 0x21;
            this.lblDDOWN.Text = "label3";
            this.lblMRight.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right) | AnchorStyles.Top);
            this.lblMRight.BackColor = Color.FromArgb(0x68, 0xb3, 0xec);
            this.lblMRight.Location = new Point(0x25b, 0);
            this.lblMRight.Name = "lblMRight";
            this.lblMRight.Size = new Size(1, 0x153);
            this.lblMRight.TabIndex = 0x1d;
            this.lblMLeft.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Top);
            this.lblMLeft.BackColor = Color.FromArgb(0x68, 0xb3, 0xec);
            this.lblMLeft.Location = new Point(0, 0);
            this.lblMLeft.Name = "lblMLeft";
            this.lblMLeft.Size = new Size(1, 0x153);
            this.lblMLeft.TabIndex = 0x1c;
            this.lblMTop.Anchor = ((AnchorStyles.Left | AnchorStyles.Right) | AnchorStyles.Top);
            this.lblMTop.BackColor = Color.FromArgb(0x68, 0xb3, 0xec);
            this.lblMTop.Location = new Point(0, 0);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new Size(0x25c, 1);
            this.lblMTop.TabIndex = 0x1a;
            this.lblMDown.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.lblMDown.BackColor = Color.FromArgb(0x68, 0xb3, 0xec);
            this.lblMDown.Location = new Point(0, 0x390);
            this.lblMDown.Name = "lblMDown";
            this.lblMDown.Size = new Size(0x25c, 1);
            this.lblMDown.TabIndex = 0x1b;
            this.palbst.BackgroundImage = global::UserControlZcyh.Properties.Resources.brivonor11;
            this.palbst.Controls.Add(this.labelX8);
            this.palbst.Controls.Add(this.labelX5);
            this.palbst.Controls.Add(this.labelX7);
            this.palbst.Controls.Add(this.labelX6);
            this.palbst.Controls.Add(this.labelX4);
            this.palbst.Controls.Add(this.labelX3);
            this.palbst.Controls.Add(this.labelX2);
            this.palbst.Controls.Add(this.labelX1);
            this.palbst.Controls.Add(this.lblNowReg);
            this.palbst.Location = new Point(0, 0);
            this.palbst.Name = "palbst";
            this.palbst.Size = new Size(0x123, 0x159);
            this.palbst.TabIndex = 0x24;
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.Cursor = Cursors.Hand;
            this.labelX8.ForeColor = SystemColors.ActiveCaption;
            this.labelX8.Location = new Point(0x1af, 0x139);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x39, 0x11);
            this.labelX8.TabIndex = 9;
            this.labelX8.Text = "我知道了";
            this.labelX8.Click += new EventHandler(this.labelX8_Click);
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.ForeColor = Color.White;
            this.labelX5.Location = new Point(0x4a, 0x127);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x12d, 0x19);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "二手房评价、个税计算器等非常方便实用的涉税工具。\r\n";
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.ForeColor = Color.White;
            this.labelX7.Location = new Point(0x3d, 0x10c);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x1d5, 0x19);
            this.labelX7.TabIndex = 7;
            this.labelX7.Text = "5.\t涉税工具：包含（在线交流，为您在线解决您在开票过程中遇到的各类问题。）";
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.ForeColor = Color.White;
            this.labelX6.Location = new Point(0x4a, 0xf1);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x1d5, 0x19);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "件；您只需绑定账户第三方涉税软件的帐号和密码系统将自动登录您绑定的涉税软件";
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.ForeColor = Color.White;
            this.labelX4.Location = new Point(0x3d, 0xd6);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x1f4, 0x19);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "4.\t涉税软件：包含重点税源、税收资料调查、申报助手、个税系统、货运发票、涉税通等软";
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.ForeColor = Color.White;
            this.labelX3.Location = new Point(0x3d, 0xbd);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x1f4, 0x17);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "3.\t用户中心：及时查询自己的公司信息，享有的服务内容以及消费详情以及参加培训的信息";
            this.labelX3.WordWrap = true;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.ForeColor = Color.White;
            this.labelX2.Location = new Point(0x3d, 0xa4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x13f, 0x17);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "2.\t涉税查询：为您提供自身涉税信息查询服务";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.ForeColor = Color.White;
            this.labelX1.Location = new Point(0x3d, 0x8b);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x176, 0x17);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "1.\t网络报税：以网上方式完成申报纳税的一种新型的申报纳税方式";
            this.lblNowReg.BackColor = Color.Transparent;
            this.lblNowReg.Cursor = Cursors.Hand;
            this.lblNowReg.Location = new Point(0x1f6, 0x130);
            this.lblNowReg.Name = "lblNowReg";
            this.lblNowReg.Size = new Size(0x66, 0x1c);
            this.lblNowReg.TabIndex = 0;
            this.lblNowReg.Click += new EventHandler(this.lblNowReg_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = false; // Mono keeps a Dock=Fill panel at its own size in an AutoSize form; Minimum/MaximumSize fix the size anyway
            base.ClientSize = new Size(0x268, 0x159);
            base.Controls.Add(this.panelMain);
            base.Controls.Add(this.palbst);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(0x268, 0x159);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x268, 0x159);
            base.Name = "UserControlZcyh";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户注册";
            base.Load += new EventHandler(this.UserControlZcyh_Load);
            this.panelMain.ResumeLayout( false );
            this.panelMain.PerformLayout();
            this.palbst.ResumeLayout( false );
            base.ResumeLayout( false );
        }
        /// <summary>
        /// f is stored before InitPage runs and is later read when the registration request is
        /// built.
        /// </summary>
        public UserControlZcyh(ClassUserInfo f)
        {
            // InitializeComponent must run first because InitPage and the loop below touch the
            // controls it creates.
            InitializeComponent();
            this.selfInfo = f;
            this.InitPage();
            // Only MaskedTextBoxAdv controls placed directly in panelMain get the length limiter.
            // Controls inside nested containers would not be reached.
            foreach (Control control in this.panelMain.Controls)
            {
                if (control is MaskedTextBoxAdv)
                {
                    // All such boxes share one handler, which tells them apart by Name.
                    control.TextChanged += new EventHandler(this.ctl_TextChanged);
                }
            }
        }

        /// <summary>
        /// Dispatches on the type name and the control Name as strings, so these must match the
        /// Name values set in InitializeComponent exactly.
        /// </summary>
        private void ctl_Leave(object sender, EventArgs e)
        {
            if (sender.GetType().Name.Equals("MaskedTextBoxAdv"))
            {
                MaskedTextBoxAdv advv = (MaskedTextBoxAdv)sender;
                if (advv.Name.Equals("txtMC"))
                {
                    // Trim makes a nickname of spaces alone count as empty.
                    if (advv.Text.Trim() == "")
                    {
                        this.lbl2.Visible = true;
                        this.lbl2.Text = "昵称不能为空";
                    }
                    else
                    {
                        this.lbl2.Visible = true;
                        this.lbl2.Text = "输入正确";
                    }
                }
                // Example: "abc123" passes with 6 characters, "abc12" fails with 5, and "_abc123"
                // fails because its first character must be an ASCII letter or digit.
                if (advv.Name.Equals("txtPwd"))
                {
                    // A total length of 6 to 18: one leading ASCII letter or digit plus 5 to 17 \w
                    // characters. In .NET, \w also matches underscore and non-ASCII letters.
                    if (!Regex.IsMatch(advv.Text, @"^[A-Za-z0-9]\w{5,17}$"))
                    {
                        this.lbl3.Visible = true;
                        this.lbl3.Text = "只能包含字母和数字,长度为6-18之间";
                    }
                    else
                    {
                        this.lbl3.Visible = true;
                        this.lbl3.Text = "输入正确";
                    }
                }
                if (advv.Name.Equals("txtQPwd"))
                {
                    // Exact, case-sensitive comparison; an empty confirm box matches an empty
                    // password box.
                    if (advv.Text != this.txtPwd.Text)
                    {
                        this.lbl4.Visible = true;
                        this.lbl4.Text = "二次密码不一致";
                    }
                    else
                    {
                        this.lbl4.Visible = true;
                        this.lbl4.Text = "输入正确";
                    }
                }
                if (advv.Name.Equals("txtEmail"))
                {
                    // Example: "a.b@c-d.com" passes. "a@b" fails because the part after @ needs at
                    // least one dot followed by word characters.
                    if (!Regex.IsMatch(advv.Text, @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$"))
                    {
                        this.lbl5.Visible = true;
                        this.lbl5.Text = "请输入正确的邮箱地址";
                    }
                    else
                    {
                        this.lbl5.Visible = true;
                        this.lbl5.Text = "输入正确";
                    }
                }
                if (advv.Name.Equals("txtMobile"))
                {
                    // Exactly 11 digits: "13800000000" passes, while "1380000000" (10 digits) or
                    // anything with a space fails.
                    if (!Regex.IsMatch(advv.Text, @"^\d{11}$"))
                    {
                        this.lbl6.Visible = true;
                        this.lbl6.Text = "请输入正确的手机号码";
                    }
                    else
                    {
                        this.lbl6.Visible = true;
                        this.lbl6.Text = "输入正确";
                    }
                }
                // As with the nickname, an answer made only of spaces counts as empty.
                if (advv.Name.Equals("txtPwd_answer"))
                {
                    if (advv.Text.Trim() == "")
                    {
                        this.lbl8.Visible = true;
                        this.lbl8.Text = "问题答案不能为空";
                    }
                    else
                    {
                        this.lbl8.Visible = true;
                        this.lbl8.Text = "输入正确";
                    }
                }
            }
        }

        /// <summary>
        /// Text holds typed text as well as a chosen item, so any non-blank text passes this check.
        /// </summary>
        private void cb_Leave(object sender, EventArgs e)
        {
            if (sender.GetType().Name.Equals("ComboBoxEx"))
            {
                ComboBoxEx mex = (ComboBoxEx)sender;
                if (mex.Name.Equals("txtPwd_Question"))
                {
                    if (mex.Text.Trim() == "")
                    {
                        this.lbl7.Visible = true;
                        this.lbl7.Text = "密码问题不能为空";
                    }
                    else
                    {
                        this.lbl7.Visible = true;
                        this.lbl7.Text = "输入正确";
                    }
                }
            }
        }

        /// <summary>
        /// Truncates each field to its limit and moves focus on as soon as that length is reached.
        /// Typing the 20th nickname character jumps to the password box. The limits are nickname
        /// 20, both passwords 18, e-mail 50, mobile 13, and answer 19; the answer box refocuses
        /// itself.
        /// </summary>
        private void ctl_TextChanged(object sender, EventArgs e)
        {
            // Because the test is >=, reaching exactly the limit already moves focus, and the
            // Substring then leaves the text unchanged. Example: the 18th password character moves
            // focus to the confirm box.
            if (sender.GetType().Name.Equals("MaskedTextBoxAdv"))
            {
                MaskedTextBoxAdv advv = (MaskedTextBoxAdv)sender;
                if (advv.Name.Equals("txtMC") && (advv.Text.Length >= 20))
                {
                    advv.Text = advv.Text.Substring(0, 20);
                    this.txtPwd.Focus();
                }
                if (advv.Name.Equals("txtPwd") && (advv.Text.Length >= 0x12))
                {
                    advv.Text = advv.Text.Substring(0, 0x12);
                    this.txtQPwd.Focus();
                }
                if (advv.Name.Equals("txtQPwd") && (advv.Text.Length >= 0x12))
                {
                    advv.Text = advv.Text.Substring(0, 0x12);
                    this.txtEmail.Focus();
                }
                if (advv.Name.Equals("txtEmail") && (advv.Text.Length >= 50))
                {
                    advv.Text = advv.Text.Substring(0, 50);
                    this.txtMobile.Focus();
                }
                // The mobile box accepts up to 13 characters here, so 12 or 13 characters reach
                // yzsj and are rejected there by its 11-character check.
                if (advv.Name.Equals("txtMobile") && (advv.Text.Length >= 13))
                {
                    advv.Text = advv.Text.Substring(0, 13);
                    this.txtPwd_Question.Focus();
                }
                if (advv.Name.Equals("txtPwd_answer") && (advv.Text.Length >= 0x13))
                {
                    advv.Text = advv.Text.Substring(0, 0x13);
                    this.txtPwd_answer.Focus();
                }
            }
        }
        /// <summary>
        /// Checks fields top to bottom and stops at the first failure, which gets the balloon and
        /// the focus. Returns true only when every check passes.
        /// </summary>
        private bool yzsj()
        {
            // Trim makes a nickname of spaces alone count as empty.
            if (this.txtMC.Text.Trim() == "")
            {
                this.BalloonTip("---温馨提示---", "昵称不能为空!", this.txtMC);
                return false;
            }
            // Length is measured on the untrimmed text, so leading and trailing spaces count
            // toward the 20.
            if (this.txtMC.Text.Length > 20)
            {
                this.BalloonTip("---温馨提示---", "昵称最大长度不能超过20位!", this.txtMC);
                return false;
            }
            // Same pattern as in ctl_Leave. Example: "abc123" passes, while "abc12" and "_abc123"
            // fail.
            if (!Regex.IsMatch(this.txtPwd.Text, @"^[A-Za-z0-9]\w{5,17}$"))
            {
                this.BalloonTip("---温馨提示---", "密码只能包含字母和数字,长度为6-18之间!", this.txtPwd);
                return false;
            }
            // On a mismatch the confirm box is cleared so the user retypes it rather than editing
            // it.
            if (this.txtQPwd.Text != this.txtPwd.Text)
            {
                this.BalloonTip("---温馨提示---", "二次密码不相符!", this.txtQPwd);
                this.txtQPwd.Text = "";
                return false;
            }
            // Same pattern as in ctl_Leave. Example: "a.b@c-d.com" passes, while "a@b" fails
            // because it lacks a dotted part after @.
            if (!Regex.IsMatch(this.txtEmail.Text, @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$"))
            {
                this.BalloonTip("---温馨提示---", "邮箱地址格式填写不正确!", this.txtEmail);
                return false;
            }
            // Only the upper bound is checked here, so an empty mobile number is accepted, in line
            // with the field being optional.
            if (this.txtMobile.Text.Length > 11)
            {
                this.BalloonTip("---温馨提示---", "手机号码不能超过11位!", this.txtMobile);
                return false;
            }
            // The combo box accepts typed text as well as the five listed questions, up to 19
            // characters.
            if (this.txtPwd_Question.Text.Trim() == "")
            {
                this.BalloonTip("---温馨提示---", "密码问题不能为空!", this.txtPwd_Question);
                return false;
            }
            // An answer made only of spaces is rejected, as with the question above.
            if (this.txtPwd_answer.Text.Trim() == "")
            {
                this.BalloonTip("---温馨提示---", "密码答案不能为空!", this.txtPwd_answer);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The success message and the login button stay hidden until a registration succeeds.
        /// </summary>
        private void InitPage()
        {
            // Resets the register button and labels to their starting state. Called once from the
            // constructor after InitializeComponent.
            this.btnzc.Enabled = true;
            this.btnBrivonorLogin.Visible = false;
            this.lblUserZh.Visible = false;
            // The hint labels are shown from the start, so their designer text is visible until a
            // Leave handler replaces it.
            this.lbl2.Visible = true;
            this.lbl4.Visible = true;
            this.lbl5.Visible = true;
            this.lbl6.Visible = true;
            this.lbl7.Visible = true;
            this.lbl8.Visible = true;
            this.lbl3.Visible = true;
            this.lblUserZh.ForeColor = Color.Red;
        }

        /// <summary>
        /// Returns 32 lowercase hex characters. Encoding.Default is the machine's ANSI code page,
        /// so non-ASCII input can hash differently on machines with different locales.
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            MD5 provider = MD5.Create();
            byte[] buffer = provider.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                // "x2" pads each byte to two lowercase hex digits, so a byte of 10 becomes "0a"
                // and the output length stays fixed.
                builder.Append(buffer[i].ToString("x2"));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Validates the form, sends the registration, and on success records the bind flag and the
        /// returned id locally. Any exception from these steps is caught below.
        /// </summary>
        private void btnzc_Click(object sender, EventArgs e)
        {
            try
            {
                // Focus moves to the first field before validation. yzsj then moves it again to
                // whichever field fails.
                this.txtMC.Focus();
                if (this.yzsj())
                {
                    // The sender receives selfInfo by reference, so selfInfo may point to a
                    // different object after this call.
                    BussSend_user send_user = new BussSend_user(ref this.selfInfo);
                    BussStruct bussdata = new BussStruct();
                    BussStruct struct3;
                    // 14 digits, from the four-digit year down to seconds.
                    string str = string.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                    bussdata.bussid = "10001";
                    // datacol names the columns in the same order as the rows of data below.
                    // Adding or reordering a field means changing both arrays together.
                    bussdata.datacol = new string[][] { new string[] { "nickname" }, new string[] { "pw" }, new string[] { "email" }, new string[] { "mobile" }, new string[] { "pw_q" }, new string[] { "pw_a" }, new string[] { "cr_d" }, new string[] { "cr_id" }, new string[] { "as_nsrbm" }, new string[] { "as_nsrpwd" } };
                    // Each row pairs a column name with its value. cr_id repeats the nickname, and
                    // the last two rows come from selfInfo rather than the form.
                    bussdata.data = new string[][] { 
                        new string[] { "nickname", this.txtMC.Text.ToString() }, 
                        new string[] { "pw", this.txtPwd.Text.ToString() }, 
                        new string[] { "email", this.txtEmail.Text.ToString() }, 
                        new string[] { "mobile", this.txtMobile.Text.ToString() }, 
                        new string[] { "pw_q", this.txtPwd_Question.Text.ToString() }, 
                        new string[] { "pw_a", this.txtPwd_answer.Text.ToString() }, 
                        new string[] { "cr_d", str }, 
                        new string[] { "cr_id", this.txtMC.Text.ToString() }, 
                        new string[] { "as_nsrbm", this.selfInfo.Kpy_ccode }, 
                        new string[] { "as_nsrpwd", this.selfInfo.Kpy_pwd }
                     };

                    // The server address and port come from ClassUserInfo's static members, and
                    // bussdata is passed by ref. The text argument is the progress message shown
                    // while saving.
                    struct3 = send_user.MsgSend( ClassUserInfo.ServerIP_user, ClassUserInfo.ServerPort_user , this.selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref  bussdata);

                    // Any reply other than "ok" is a failure. A reply starting with "err" plus the
                    // column separator has that prefix stripped before display.
                    if ( struct3.retmsg != "ok" )
                    {
                        if ( struct3.retmsg.Substring( 0, 3 + BussStruct.sep_col.Length ) == "err" + BussStruct.sep_col )
                        {
                            MessageBox.Show( "注册失败：" + struct3.retmsg.Substring( 3 + BussStruct.sep_col.Length ) );
                        }
                        else
                        {
                            MessageBox.Show( "注册失败：" + struct3.retmsg );
                        }
                    }
                    else
                    {
                        // The server has already created the account at this point. If the local
                        // XML files below are missing or lack the expected element or attribute,
                        // the exception is only reported by the catch, and the account still
                        // exists on the server. The paths are relative to the current working
                        // directory.
                        XmlDocument document = new XmlDocument();
                        document.Load( "xml/user.xml" );
                        // SelectNodes("user1") matches only direct children of the root element,
                        // and [0] takes the first of them.
                        XmlNode node = document.DocumentElement.SelectNodes( "user1" )[0];
                        // Only the first user1 element is considered, and its bind flag is set
                        // only when its id is "1". The file is saved either way.
                        if ( node.Attributes["id"].Value == "1" )
                        {
                            node.Attributes["bind"].Value = "yes";
                        }
                        document.Save( "xml/user.xml" );
                        XmlDocument document2 = new XmlDocument();
                        document2.Load( "xml/recordid.xml" );
                        XmlNode node2 = document2.DocumentElement.SelectNodes( "bstid" )[0];
                        // The new account id is taken from the second column of the first row of
                        // the reply data.
                        node2.Attributes["id"].Value = struct3.data[0][1].ToString();
                        document2.Save( "xml/recordid.xml" );
                        // Disabling the button keeps a second click from registering the same
                        // details again.
                        this.btnzc.Enabled = false;
                        // The success text shows the new account id and the password as typed.
                        this.lblUserZh.Visible = true;
                        Label label = this.lblUserZh;
                        string[] textArray1 = new string[] { "注册成功！您的账号为:", struct3.data[0][1], "密码为:", this.txtPwd.Text, "！请牢记您的账号密码" };
                        label.Text = string.Concat( textArray1 );
                        this.btnBrivonorLogin.Visible = true;
                    }
                }
                else
                {
                    // Clears a success message left from an earlier attempt so it is not shown
                    // beside a validation failure.
                    this.lblUserZh.Text = "";
                    // A failed validation has already shown a balloon, so only the label is reset
                    // here.
                    this.lblUserZh.Visible = false;
                }
            }
            catch (Exception exception)
            {
                // Shows the full exception text, stack trace included, before logging it.
                MessageBox.Show(exception.ToString());
                // Logged after the message box closes, because MessageBox.Show blocks until it is
                // dismissed.
                _log.Error(exception);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving anything; no prompt is shown.
            base.Close();
        }

        /// <summary>
        /// The overview panel fills the form at start, and the entry form stays hidden until
        /// lblNowReg is clicked.
        /// </summary>
        private void UserControlZcyh_Load(object sender, EventArgs e)
        {
            try
            {
                // Hiding panelMain matters because both panels sit at (0, 0) and would otherwise
                // overlap.
                this.panelMain.Visible = false;
                this.palbst.Visible = true;
                // Docking stretches palbst from its designed width of 291 (0x123) to the full
                // client width of 616.
                this.palbst.Dock = DockStyle.Fill;
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        private void lblNowReg_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the overview before showing the entry form, so only one panel is visible
                // at a time.
                this.palbst.Visible = false;
                this.panelMain.Visible = true;
                // Docking makes panelMain fill the form's client area.
                this.panelMain.Dock = DockStyle.Fill;
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        private void labelX8_Click(object sender, EventArgs e)
        {
            // The "我知道了" label on the overview panel closes the form without opening the entry
            // panel.
            base.Close();
        }

        private void btnBrivonorLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Made visible only after a successful registration. In this class it just closes
                // the form.
                base.Close();
            }
            catch (Exception exception)
            {
                _log.Error(exception);
            }
        }

        /// <summary>
        /// Creates a new BalloonTip object on every call and shows the balloon directly against
        /// ctl. Focus is moved first so the balloon points at the field being flagged.
        /// </summary>
        public void BalloonTip(string title, string Content, Control ctl)
        {
            // Set up with a 3-second timeout and focus-triggered display, but the balloon shown to
            // the user is the Balloon created below.
            this.balloonTipFocus = new BalloonTip();
            this.balloonTipFocus.AutoCloseTimeOut = 3;
            this.balloonTipFocus.Enabled = false;
            this.balloonTipFocus.ShowBalloonOnFocus = true;
            Balloon balloon = new Balloon();
            balloon.AutoCloseTimeOut = 0;
            balloon.Style = eBallonStyle.Balloon;
            balloon.CaptionText = title;
            balloon.Text = Content;
            balloon.AlertAnimation = eAlertAnimation.TopToBottom;
            // AutoResize sizes the balloon from its current caption and text, so it must come
            // after those assignments.
            balloon.AutoResize();
            balloon.AutoClose = true;
            // This later assignment overrides the 0 set above, so the balloon closes itself.
            balloon.AutoCloseTimeOut = 4;
            // Owner ties the balloon to this form.
            balloon.Owner = this;
            ctl.Focus();
            // Shown pointing at ctl after ctl has taken focus.
            balloon.Show(ctl, false);
        }
    }

}
