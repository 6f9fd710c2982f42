/*
 * Edits the settings for printing, screen saver, login memory and updates, and opens
 * account-binding dialogs. On load it queries the invoice types bound to the user's code and loads
 * each type's print offsets through XmlControl. It lists the installed printers and reads saved
 * values from Screensavers.xml and recordid.xml. The left-hand buttons switch tabs that are
 * otherwise hidden. btnOK_Click saves according to the selected tab index. The fields mc, ccode,
 * selinfo and f carry state from load and combo-box changes into that save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using DevComponents.DotNetBar;
using Mars;

using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;

namespace Brivonor.Bussiness.print
{
    public partial class frmSysSet : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Errors caught by the handlers are mostly written here rather than shown, so a failed
        /// load or save can look like a no-op to the user.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Replaced with a fresh component on every BalloonTip call.
        /// </summary>
        private BalloonTip balloonTipFocus = null;
        private string flag = "";
        private ClassUserInfo selinfo = null;
        /// <summary>
        /// Bound to the selected invoice type code. Load and cboFplx_SelectedIndexChanged create
        /// it; btnOK_Click uses it to save the printer name and offsets.
        /// </summary>
        private XmlControl mc = null;
        /// <summary>
        /// Filters the SQL on load and matches the nsrbm attribute of screen nodes in
        /// Screensavers.xml. It stays "" with the parameterless constructor.
        /// </summary>
        private string ccode = "";
        /// <summary>
        /// Supplies pincode as the expected screen-saver password when selinfo.status is not 1.
        /// </summary>
        private FormLogin f = null;

        /// <summary>
        /// Only the three-argument constructor sets this; btnPageSet_Click applies page setup to
        /// it.
        /// </summary>
        private PrintDocument pd = null;
        private XmlControl xml = new XmlControl();
        /// <summary>
        /// Holds "1" or "0", read from and written back to the isScreenUsed attribute.
        /// </summary>
        private string isScreenUsed = "";

        /// <summary>
        /// 系统设置窗口
        /// </summary>
        public frmSysSet(ClassUserInfo selfInfo, FormLogin f_log)
        {
            // Must run first, because every later line touches controls it creates.
            InitializeComponent();

            // Starts on the general-settings tab, which holds the print, screen-saver and login
            // controls.
            this.tabControl1.SelectedTab = tabItem1;

            this.selinfo = selfInfo;
            this.f = f_log;
            // Reading Kpy_ccode dereferences selfInfo, so a null argument throws here.
            this.ccode = selfInfo.Kpy_ccode;

            // Loads button images and panel backgrounds from resources.
            frmImageLoad();
            // Hooks bd_click to each ButtonX on the account-binding panel. The designer gives
            // these buttons no Click handler of their own.
            foreach (Control bd in palzhbd.Controls)
            {
                if (bd is ButtonX)
                {
                    ((ButtonX)bd).Click += new System.EventHandler(this.bd_click);
                }
            }
        }

        /// <summary>
        /// 系统设置窗口
        /// </summary>
        public frmSysSet(ClassUserInfo selfInfo, FormLogin f_log, PrintDocument print)
        {
            // Same setup as the two-argument constructor, but it also keeps the print document
            // that the page-setup button needs.
            InitializeComponent();

            this.tabControl1.SelectedTab = tabItem1;

            this.selinfo = selfInfo;
            this.f = f_log;
            this.pd = print;
            this.ccode = selfInfo.Kpy_ccode;

            frmImageLoad();
            foreach (Control bd in palzhbd.Controls)
            {
                if (bd is ButtonX)
                {
                    ((ButtonX)bd).Click += new System.EventHandler(this.bd_click);
                }
            }
        }

        /// <summary>
        /// 系统设置窗口
        /// </summary>
        public frmSysSet()
        {
            // No user info and no images are loaded here, so ccode stays "" and selinfo and f stay
            // null.
            InitializeComponent();

            foreach (Control bd in palzhbd.Controls)
            {
                if (bd is ButtonX)
                {
                    ((ButtonX)bd).Click += new System.EventHandler(this.bd_click);
                }

                // bd_click acts only on senders whose type name is ButtonX, so clicks routed here
                // from a PictureBox do nothing.
                if (bd is PictureBox)
                {
                    ((PictureBox)bd).Click += new System.EventHandler(this.bd_click);
                }
            }
        }

        /// <summary>
        /// 窗体图片加载
        /// </summary>
        private void frmImageLoad()
        {
            // Each call names a control, an embedded resource and the property to fill, either
            // Image or BackgroundImage.
            PicResources.PicFormMain.Image(this.btnCgsz, "f_login.set.png", "Image");
            PicResources.PicFormMain.Image(this.btnSjsz, "f_login.upgrad.png", "Image");
            PicResources.PicFormMain.Image(this.btnZhbd, "f_login.user.png", "Image");
            PicResources.PicFormMain.Image(this.btnPageSet, "f_login.pageset1.jpg", "Image");

            PicResources.PicFormMain.Image(this.paltab1, "f_login.setbg11.jpg", "BackgroundImage");
            PicResources.PicFormMain.Image(this.panel1, "f_login.setbg2.jpg", "BackgroundImage");
            PicResources.PicFormMain.Image(this.palzhbd, "f_login.setbg31.jpg", "BackgroundImage");
            PicResources.PicFormMain.Image(this.btnUpdate, "f_login.upgrade.png", "Image");

            PicResources.PicFormMain.Image(this.btnOK, "f_login.Confirm.jpg", "Image");
            PicResources.PicFormMain.Image(this.btnClose, "f_login.cancel.jpg", "Image");
            PicResources.PicFormMain.Image(this.panelEx1, "f_login.footer.jpg", "BackgroundImage");
            PicResources.PicFormMain.Image(this.btnwlfp, "f_login.ico001.png", "Image");
            PicResources.PicFormMain.Image(this.btnwlbs, "f_login.ico002.png", "Image");
            PicResources.PicFormMain.Image(this.btnsst, "f_login.ico003.png", "Image");
            PicResources.PicFormMain.Image(this.btndkdj, "f_login.ico004.png", "Image");
            PicResources.PicFormMain.Image(this.btndzbb, "f_login.ico005.png", "Image");
            PicResources.PicFormMain.Image(this.btnhyfp, "f_login.ico006.png", "Image");
            PicResources.PicFormMain.Image(this.btnzdsy, "f_login.ico007.png", "Image");
            PicResources.PicFormMain.Image(this.btncwbb, "f_login.ico008.png", "Image");
            PicResources.PicFormMain.Image(this.btnsszl, "f_login.ico009.png", "Image");
        }

        private void frmSysSet_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer's size (client 475x417, bounds fixed at 491x456) with a
                // shorter fixed 491x426 window.
                this.ClientSize = new System.Drawing.Size(485, 392);
                this.MaximumSize = new Size(491,426);
                this.MinimumSize = new Size(491, 426);

                OleDbHelper OleDbHelper = new OleDbHelper();
                // Doubles single quotes so the code can sit inside a SQL string literal; for
                // example, O'K becomes O''K.
                string safeCcode = (ccode ?? "").Replace("'", "''");
                // The subquery picks invoice type codes bound to ccode with bjbz and cflag both
                // '0'. The outer query returns each type's short name and code.
                DataTable dt = OleDbHelper.GetDataSet("SELECT b.fpjc as fpjc,b.fpzlbm as fpzlbm  FROM bm_wlfp_fpzl as b where b.fpzlbm in (" + "SELECT w.fpzlbm FROM wlfp_kpyhd as w where w.ccode = '" + safeCcode + "' and w.bjbz = '0' and w.cflag = '0'" + ")").Tables[0];

                // With no rows, cboFplx stays empty, mc stays null and the offset boxes keep their
                // defaults.
                if (dt.Rows.Count > 0)
                {
                    this.cboFplx.DataSource = dt;
                    this.cboFplx.DisplayMember = "fpjc";
                    this.cboFplx.ValueMember = "fpzlbm";
                    // After binding, the first row is selected, so its code decides which offsets
                    // are shown first.
                    mc = new XmlControl(this.cboFplx.SelectedValue.ToString());
                    input1.Text = mc.getWidth().ToString();
                    input2.Text = mc.getHeight().ToString();

                }

                // Without an invoice type, the saved printer name comes from a default XmlControl.
                string printName = mc != null ? mc.getPrintName() : new XmlControl().getPrintName();

                #region   打印机类型加载
                // Filling only when the list is empty keeps a repeated load from adding each
                // printer twice.
                if (!(cboPrintlx.Items.Count > 0))
                {
                    foreach (string pkInstalledPrinters in PrinterSettings.InstalledPrinters)
                    {
                        cboPrintlx.Items.Add(pkInstalledPrinters);
                        if (pkInstalledPrinters == printName)
                        {
                            // Only an exact name match selects the saved printer.
                            cboPrintlx.SelectedIndex = cboPrintlx.Items.IndexOf(pkInstalledPrinters);
                        }
                    }
                }
                #endregion

                // Falls back to the first installed printer. With no printers, this assignment
                // throws, and the catch below skips the rest of load.
                if (cboPrintlx.SelectedIndex < 0)
                {
                    cboPrintlx.SelectedIndex = 0;
                }

                System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
                // This path is built from the executable's folder, unlike recordid.xml below,
                // which resolves against the current working directory.
                xdoc.Load(Path.Combine(Application.StartupPath, @"xml/Screensavers.xml"));
                // Takes the first Screensaves element under the root. The Auto element read later
                // is a sibling in the same document.
                System.Xml.XmlNode node = xdoc.DocumentElement.SelectNodes("Screensaves")[0];
                System.Xml.XmlNodeList node1 = node.SelectNodes("screen");
                if (node1.Count > 0)
                {
                    foreach (System.Xml.XmlNode n in node1)
                    {
                        // Every screen node is visited, so if several match ccode the last one's
                        // values remain.
                        if (n.Attributes["nsrbm"].Value == ccode)
                        {
                            // An empty time keeps the input's designer value of 1 (range 1 to
                            // 2000).
                            if (n.Attributes["time"].Value != "")
                            {
                                this.txtSetTime.Text = n.Attributes["time"].Value;
                            }
                            // The stored password fills both boxes, so saving without edits passes
                            // the old-password check in btnOK_Click.
                            this.txtoldpwd.Text = n.Attributes["pwd"].Value;
                            this.txtSetPwd.Text = n.Attributes["pwd"].Value;

                            isScreenUsed = n.Attributes["isScreenUsed"].Value;
                            if (isScreenUsed == "1")
                            {
                                ckbScreen.Checked = true;
                            }
                            else
                            {
                                ckbScreen.Checked = false;
                            }
                        }
                    }
                }

                System.Xml.XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load("xml/recordid.xml");
                System.Xml.XmlNode xmlnode = xmldoc.DocumentElement.SelectNodes("loginS")[0];
                // "1" selects rdo1; any other value selects rdo2.
                string saveid = xmlnode.Attributes["id"].Value;
                if (saveid == "1")
                {
                    rdo1.Checked = true;
                }
                else
                {
                    rdo2.Checked = true;
                }

                System.Xml.XmlNode xUpdate = xdoc.DocumentElement.SelectNodes("Auto")[0];
                // "1" checks rabAuto; anything else checks rabno.
                string AutoUpdate = xUpdate.Attributes["Auto"].Value;
                if (AutoUpdate == "1") rabAuto.Checked = true;
                else rabno.Checked = true;
            }
            catch (Exception Err)
            {
                // A missing file, element or attribute lands here. Every step after the failure is
                // skipped, and its controls keep designer defaults.
                _log.Error(Err);
            }
        }


        /// <summary>
        /// 常规设置
        /// </summary>
        private void btnCgsz_Click(object sender, EventArgs e)
        {
            // The tab strip is hidden (TabsVisible false), so these three buttons are the only way
            // to switch: index 0 general, 1 upgrade, 2 account binding.
            tabControl1.SelectedTabIndex = 0;
        }


        /// <summary>
        /// 升级设置
        /// </summary>
        private void btnSjsz_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTabIndex = 1;
        }

        /// <summary>
        /// 帐号绑定
        /// </summary>
        private void btnZhbd_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTabIndex = 2;
        }

        /// <summary>
        /// 纸张维护
        /// </summary>
        private void btnPageSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows page setup for the selected invoice type code. The returned settings
                // replace pd's default page settings.
                pd.DefaultPageSettings = PrintService.ShowPageSetupDialog(pd, this.cboFplx.SelectedValue.ToString());
                string strPrinterName = pd.PrinterSettings.PrinterName;
                // WMI lists every printer so that the one picked in page setup can be found by
                // name.
                string queryStr = "SELECT * FROM Win32_Printer";
                ManagementObjectSearcher mosPr = new ManagementObjectSearcher(queryStr);
                ManagementObjectCollection mocPr = mosPr.Get();
                foreach (ManagementObject mocP in mocPr)
                {
                    // The name comparison ignores case; after the first match the loop stops.
                    if (string.Compare(mocP["Name"].ToString(), strPrinterName, true) == 0)
                    {
                        // Makes that printer the Windows default printer, not just this document's
                        // printer.
                        mocP.InvokeMethod("SetDefaultPrinter", null);
                        break;
                    }
                }
            }
            catch (InvalidPrinterException Err)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + Err.Message);
            }
            catch (Exception Err)
            {
                _log.Error(Err.Message);
                _log.Error(Err.Source);
                _log.Error(Err.StackTrace);
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + Err.Message);
            }
        }

        private void cboFplx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding mc for the new code makes a later OK save to this invoice type, and
                // refreshes the two offset boxes.
                mc = new XmlControl(this.cboFplx.SelectedValue.ToString());
                input1.Text = mc.getWidth().ToString();
                input2.Text = mc.getHeight().ToString();
            }
            catch (InvalidPrinterException Err)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + Err.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();

                // The updater path is relative to the working directory. If the file is absent,
                // nothing happens and the form stays open.
                if (File.Exists("AutoUpdate.exe"))
                {
                    p.StartInfo.FileName = "AutoUpdate.exe";
                    p.StartInfo.Arguments = "autoUpdate=true";

                    // The form closes before the updater starts; the already configured Process
                    // object is unaffected.
                    this.Close();
                    p.Start();
                }
            }
            catch (Exception Err)
            {
                _log.Error(Err);
            }
        }


        /// <summary>
        /// 绑定帐号窗口打开
        /// </summary>
        private void bd_click(object sender, EventArgs e)
        {
            try
            {
                // Compares the exact runtime type name, so a subclass of ButtonX would not match.
                if (sender.GetType().Name.Equals("ButtonX"))
                {
                    ButtonX bd = (ButtonX)sender;
                    // Each button opens a modal F_Login with its own code and caption. btnzdsy,
                    // btncwbb and btnsszl all pass "7", and only btnzdsy uses a different caption.
                    // Button names are unique, so at most one branch runs.
                    if (bd.Name.Equals("btnwlfp"))
                    {
                        F_Login login = new F_Login("1", "帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btnwlbs"))
                    {
                        F_Login login = new F_Login("6", "帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btnsst"))
                    {
                        F_Login login = new F_Login("2", "帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btndkdj"))
                    {
                        F_Login login = new F_Login("3", "帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btndzbb"))
                    {
                        F_Login login = new F_Login("4", "帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btnhyfp"))
                    {
                        F_Login login = new F_Login("5", "帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btnzdsy"))
                    {
                        F_Login login = new F_Login("7", "[重点税源]帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btncwbb"))
                    {
                        F_Login login = new F_Login("7", "帐号绑定");
                        login.ShowDialog();
                    }

                    if (bd.Name.Equals("btnsszl"))
                    {
                        F_Login login = new F_Login("7", "帐号绑定");
                        login.ShowDialog();
                    }
                }
            }
            catch (Exception Err)
            {
                _log.Error(Err);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Tab 0 ends in Close or an early return. The tab index is unchanged after that,
                // so the tab 1 and 2 blocks below do not also run.
                if (this.tabControl1.SelectedTabIndex == 0)
                {
                    // The printer name is stored before the offsets are validated, so it persists
                    // even if an offset is rejected below.
                    mc.setPrintName(cboPrintlx.Text);
                    selinfo.printDocument1.PrinterSettings.PrinterName = cboPrintlx.Text;

                    int moveRight = 0;
                        int moveDown = 0;
                        // If parsing fails, an error is shown and nothing further is saved.
                        try
                        {
                            // For example, "-3" gives -3, which labelX1 says means a move left.
                            // Empty text or "1.5" throws, so the box is cleared and focused, and
                            // nothing after this is saved.
                            moveRight = Convert.ToInt32(input1.Text.Trim());
                        }
                        catch 
                        {
                            MessageBox.Show("你输入的数据格式不正确！");
                            input1.Text = "";
                            input1.Focus();
                            return;
                        }


                        try
                        {
                            moveDown = Convert.ToInt32(input2.Text.Trim());
                        }
                        catch 
                        {
                            MessageBox.Show("你输入的数据格式不正确！");
                            input2.Text = "";
                            input2.Focus();
                            return;
                        }
					
	                    // Both offsets are written only after both parse.
	                    mc.setLM(moveRight, moveDown);
                    _log.Debug("打印设置成功!");

                    // The login-memory choice is saved here, before screen-saver validation, so it
                    // persists even when that validation returns early.
                    System.Xml.XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load("xml/recordid.xml");
                    System.Xml.XmlNode xmlnode = xmldoc.DocumentElement.SelectNodes("loginS")[0];

                    if (rdo1.Checked)
                    {
                        xmlnode.Attributes["id"].Value = "1";
                    }
                    if (rdo2.Checked)
                    {
                        xmlnode.Attributes["id"].Value = "0";
                    }

                    xmldoc.Save("xml/recordid.xml");

                    // Digits only. The pattern also matches empty text, so an empty time is
                    // accepted.
                    bool flag1 = Regex.IsMatch(this.txtSetTime.Text, @"^[0-9]*$");
                    if (flag1 == false && this.txtSetTime.Text != "")
                    {
                        MessageBox.Show("时间只能输入数字！");
                        this.txtSetTime.Focus();
                        return;
                    }

                    string pwd1 = "";
                    if (ckbScreen.Checked == true)
                    {
                        isScreenUsed = "1";
                    }
                    else
                    {
                        isScreenUsed = "0";
                    }

                    System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
                    xdoc.Load(Path.Combine(Application.StartupPath, @"xml/Screensavers.xml"));
                    System.Xml.XmlNode node = xdoc.DocumentElement.SelectNodes("Screensaves")[0];
                    System.Xml.XmlNodeList node1 = node.SelectNodes("screen");
                    if (node1.Count > 0)
                    {
                        foreach (System.Xml.XmlNode n in node1)
                        {
                            if (n.Attributes["nsrbm"].Value == ccode)
                            {
                                pwd1 = n.Attributes["pwd"].Value;
                                // With no stored password and the screen saver enabled, the
                                // expected old password becomes the login password: Kpy_pwd when
                                // status is 1, otherwise f.pincode.
                                if (pwd1 == "" && ckbScreen.Checked == true)
                                {
                                    if (selinfo.status == 1)
                                    {
                                        pwd1 = selinfo.Kpy_pwd;
                                    }
                                    else
                                    {
                                        pwd1 = f.pincode;
                                    }
                                }
                                // The trimmed old-password box must equal pwd1. An empty pwd1,
                                // which happens when the screen saver is off and nothing is
                                // stored, skips the check.
                                if (pwd1 != this.txtoldpwd.Text.ToString().Trim() && pwd1 != "")
                                {
                                    this.tabControl1.SelectedTabIndex = 0;
                                    BalloonTip("---温馨提示---", "原密码错误，请重新填写!", this.txtoldpwd);
                                    this.txtoldpwd.Text = "";
                                    this.txtoldpwd.Focus();
                                    return;
                                }

                                // First character a letter or digit, then up to 17 word
                                // characters, for 1 to 18 in all. For example, "ab_1" passes and
                                // "_ab" fails. This is enforced only when the screen saver is
                                // enabled.
                                bool flag = Regex.IsMatch(this.txtSetPwd.Text, @"^[A-Za-z0-9]\w{0,17}$");
                                if (flag == false && ckbScreen.Checked == true)
                                {
                                    this.tabControl1.SelectedTabIndex = 0;
                                    BalloonTip("---温馨提示---", "密码只能包含字母和数字,长度为1-18之间！", this.txtSetPwd);
                                    this.txtSetPwd.Text = "";
                                    this.txtSetPwd.Focus();
                                    return;
                                }

                                // For an existing node the time is saved even when the screen
                                // saver is off. A new node, by contrast, gets an empty time in
                                // that case.
                                n.Attributes["time"].Value = this.txtSetTime.Text.ToString();
                                n.Attributes["pwd"].Value = this.txtSetPwd.Text.ToString();
                                n.Attributes["now"].Value = "0";
                                n.Attributes["isScreenUsed"].Value = isScreenUsed;

                                // The early return after saving keeps the code below from
                                // appending a second node for the same code.
                                xdoc.Save(Path.Combine(Application.StartupPath, @"xml/Screensavers.xml"));
                                _log.Debug("屏保时间、密码设置成功");
                                MessageBox.Show("设置成功");
                                this.Close();
                                return;
                            }
                        }
                    }

                    // Reached only when no screen node matches ccode. Here the old password must
                    // equal the login password exactly, with no empty-value exemption.
                    if (ckbScreen.Checked == true)
                    {
                        if (selinfo.status == 1)
                        {
                            pwd1 = selinfo.Kpy_pwd;
                        }
                        else
                        {
                            pwd1 = f.pincode;
                        }

                        if (pwd1 != this.txtoldpwd.Text.ToString().Trim())
                        {
                            this.tabControl1.SelectedTabIndex = 0;
                            BalloonTip("---温馨提示---", "原密码为您的登录密码,请输入！", this.txtoldpwd);
                            this.txtoldpwd.Text = "";
                            this.txtoldpwd.Focus();
                            return;
                        }

                        bool flag = Regex.IsMatch(this.txtSetPwd.Text, @"^[A-Za-z0-9]\w{0,17}$");
                        if (flag == false)
                        {
                            this.tabControl1.SelectedTabIndex = 0;
                            BalloonTip("---温馨提示---", "密码只能包含字母和数字,长度为1-18之间！", this.txtSetPwd);
                            this.txtSetPwd.Text = "";
                            this.txtSetPwd.Focus();
                            return;
                        }
                    }

                    // Creates the user's first screen node, keyed by Kpy_ccode, with now reset to
                    // "0" as in the update path.
                    XmlElement ele1 = xdoc.CreateElement("screen");
                    ele1.SetAttribute("nsrbm", selinfo.Kpy_ccode);
                    if (ckbScreen.Checked == true)
                    {
                        ele1.SetAttribute("time", this.txtSetTime.Text.ToString());
                    }
                    else
                    {
                        ele1.SetAttribute("time", "");
                    }
                    ele1.SetAttribute("pwd", this.txtSetPwd.Text.ToString());
                    ele1.SetAttribute("now", "0");
                    ele1.SetAttribute("isScreenUsed", isScreenUsed);
                    node.AppendChild(ele1);

                    xdoc.Save(Path.Combine(Application.StartupPath, @"xml/Screensavers.xml"));
                    _log.Debug("屏保时间、密码设置成功");
                    MessageBox.Show("设置成功");
                    this.Close();
                }

                if (this.tabControl1.SelectedTabIndex == 1)
                {
                    // Writes the same Auto attribute that load reads: "1" for background update,
                    // otherwise "0".
                    System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
                    xdoc.Load(Path.Combine(Application.StartupPath, @"xml/Screensavers.xml"));
                    System.Xml.XmlNode xUpdate = xdoc.DocumentElement.SelectNodes("Auto")[0];
                    if (rabAuto.Checked) xUpdate.Attributes["Auto"].Value = "1";
                    else xUpdate.Attributes["Auto"].Value = "0";

                    xdoc.Save(Path.Combine(Application.StartupPath, @"xml/Screensavers.xml"));
                    MessageBox.Show("设置成功");
                    this.Close();
                }

                // Account bindings are saved inside the F_Login dialogs, so this tab only closes
                // the form.
                if (this.tabControl1.SelectedTabIndex == 2)
                {
                    this.Close();
                }
            }
            catch (Exception Err)
            {
                // Failures are only logged and the form stays open, so a partial save, such as
                // recordid.xml written but Screensavers.xml not, is possible.
                _log.Error(Err);
            }
        }


        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 气泡提示
        /// </summary>
        /// <param name="title"></param>
        /// <param name="Content"></param>
        public void BalloonTip(string title, string Content, Control ctl)
        {
            // The BalloonTip component is disabled and never attached to a control; what the user
            // sees comes from Balloon1 below.
            balloonTipFocus = new BalloonTip();

            #region balloonTipNew 属性设置
            balloonTipFocus.AutoCloseTimeOut = 3;

            balloonTipFocus.Enabled = false;

            balloonTipFocus.ShowBalloonOnFocus = true;
            #endregion

            DevComponents.DotNetBar.Balloon Balloon1 = new DevComponents.DotNetBar.Balloon();

            #region Balloon 属性设置
            // Overwritten further down. The effective timeout is 4 with AutoClose on.
            Balloon1.AutoCloseTimeOut = 0;

            Balloon1.Style = eBallonStyle.Balloon;

            Balloon1.CaptionText = title;

            Balloon1.Text = Content;

            Balloon1.AlertAnimation = eAlertAnimation.TopToBottom;

            // Called after the caption and text are set, so the balloon is sized to fit them.
            Balloon1.AutoResize();

            Balloon1.AutoClose = true;

            Balloon1.AutoCloseTimeOut = 4;

            Balloon1.Owner = this;
            #endregion

            // Anchors the balloon to the control that failed validation.
            Balloon1.Show(ctl, false);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the link's fixed target through the shell. The clicked link in e is not read,
            // and there is no exception handling here.
            System.Diagnostics.Process.Start(@"www.vendor-site.example");
        }
    }
}
