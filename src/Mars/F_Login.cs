/*
 * Shows an account-binding panel for one of several tax applications and writes the entered
 * credentials into attributes of a userN element in xml/user.xml. The fg string given to the
 * constructor picks the panel. The constructor docks that pe panel and hides the others, or, for
 * fg "0", moves the panels into the tab control. Load fills the first panel's account list and
 * server list from xml/recordid.xml and xml/data.xml. Each bind handler checks its fields, loads
 * user.xml, changes its node only when that node's id attribute matches, then saves and closes.
 * For fg "1", frmwlfp records whether binding happened, and FormClosing clears the user1 node when
 * it did not.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Xml;
using Brivonor.Bussiness.CA;
using Brivonor.Entity;

namespace Mars
{
    public partial class F_Login : Office2007Form
    {
        /// <summary>
        /// Replaced with a new instance on every call to the BalloonTip method; it is never shown
        /// itself.
        /// </summary>
        BalloonTip balloonTipFocus;
        /// <summary>
        /// Set to 1 only by btn_login_1_Click after a successful save. FormClosing reads it to
        /// decide whether to clear the user1 node.
        /// </summary>
        private int frmwlfp = 0;
        /// <summary>
        /// Holds the constructor's fg value. FormClosing compares it with "1" to decide whether an
        /// unfinished first-panel binding must be cleared.
        /// </summary>
        string frmtype;

        /// <summary>
        /// fg is either "0" for the tabbed view of all panels or the number N of the panel named
        /// "peN" to show alone. text becomes the window caption in single-panel mode, and for panel
        /// 7 it also picks the task group.
        /// </summary>
        public F_Login(string fg,string text)
        {
            InitializeComponent();
            frmtype = fg;
            // Runs after InitializeComponent because it restyles buttons and picture boxes that
            // must already exist.
            foginload();
            // Any exception in this block is swallowed, and the form keeps whatever layout was
            // reached. For example, Find returns an empty array when no panel named "pe" + fg
            // exists, so indexing [0] throws.
            try
            {
                if (fg == "1")
                {

                    // Only the first panel gets a different button caption when it is opened
                    // alone.
                    btn_login_1.Text = "切换登陆";
                }

                // Index 0 maps to "ZDSY" in getTaskGroup and index 1 to "SSZLDC", so the order of
                // these two items decides which user node btn_login_7_Click writes.
                cbo_xz_7.Items.Add("重点税源");
                cbo_xz_7.Items.Add("税收资料调查");

                if (fg != "0")
                {
                    // Find with false searches only the form's direct children. The pe panels are
                    // added straight to the form, so they are found here.
                    Panel pe = (Panel)this.Controls.Find("pe" + fg, false)[0];
                    // Every Panel child other than the chosen one is hidden. tab_Ctl is not a
                    // Panel, so this loop leaves it as the designer set it, which is hidden.
                    foreach (Control uc in this.Controls)
                    {
                        if (uc is Panel)
                        {
                            if (uc.Name == pe.Name)
                            {
                                uc.Dock = DockStyle.Fill;
                                this.Text = text;
                                if (fg == "7")
                                {
                                    // A caption containing 重点税源 selects index 0 and its labels;
                                    // any other caption selects index 1 with the financial-report
                                    // labels. Either way the combo is locked, so the caption fixes
                                    // the task group.
                                    if (text.IndexOf("重点税源") >= 0)
                                    {
                                        cbo_xz_7.SelectedIndex = 0;
                                        lbl7.Text = "请输入您的重点税源帐号";
                                        lbl7pwd.Text = "请输入您的重点税源密码";
                                        cbo_xz_7.Enabled = false;
                                    }
                                    else
                                    {
                                        cbo_xz_7.SelectedIndex = 1;
                                        lbl7.Text = "请输入您的财务报表帐号";
                                        lbl7pwd.Text = "请输入您的财务报表密码";
                                        cbo_xz_7.Enabled = false;
                                    }
                                }

                            }
                            else
                            {
                                uc.Visible = false;
                            }
                        }
                    }

                }
                else
                {
                    tab_Ctl.Dock = DockStyle.Fill;
                    // The bound is Count - 1, so the number of panels moved is one less than
                    // tab_Ctl's child control count. Each pass pairs tabControlPanel(i+1) with
                    // pe(i+1) by number. For i = 5 that is tabControlPanel6, the 网络报税 tab, and
                    // pe6, whose labels ask for the 网络报税 account, so the numbering matches even
                    // though the tab order differs.
                    for (int i = 0; i < tab_Ctl.Controls.Count - 1; i++)
                    {
                        Panel pninner = (Panel)tab_Ctl.Controls.Find("tabControlPanel" + (i + 1), false)[0];
                        Panel pn = (Panel)this.Controls.Find("pe" + (i + 1), false)[0];
                        // Docking is set before the move so that each panel fills its tab page
                        // once it is reparented.
                        pn.Dock = DockStyle.Fill;
                        pninner.Controls.Add(pn);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            
        }

        private void foginload()
        {
            // Only button 1 gets a new size without an image. The other bind and cancel buttons
            // get an image from PicResources and the same 71×23 size.
            btn_login_1.Size = new System.Drawing.Size(71, 23);

                // The third argument names the property to fill. Buttons receive "Image", while
                // the separator picture boxes below receive "BackgroundImage".
                PicResources.PicFormMain.Image(this.btn_login_2, "f_login.binding.jpg", "Image");
                this.btn_login_2.Size = new System.Drawing.Size(71, 23);

                PicResources.PicFormMain.Image(this.btn_login_3, "f_login.binding.jpg", "Image");
                this.btn_login_3.Size = new System.Drawing.Size(71, 23);

                PicResources.PicFormMain.Image(this.btn_login_4, "f_login.binding.jpg", "Image");
                this.btn_login_4.Size = new System.Drawing.Size(71, 23);

                PicResources.PicFormMain.Image(this.btn_login_5, "f_login.binding.jpg", "Image");
                this.btn_login_5.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_login_6, "f_login.binding.jpg", "Image");
                this.btn_login_6.Size = new System.Drawing.Size(71, 23);

                PicResources.PicFormMain.Image(this.btn_login_7, "f_login.binding.jpg", "Image");
                this.btn_login_7.Size = new System.Drawing.Size(71, 23);

                PicResources.PicFormMain.Image(this.btn_login_8, "f_login.binding.jpg", "Image");
                this.btn_login_8.Size = new System.Drawing.Size(71, 23);

                PicResources.PicFormMain.Image(this.btn_exit_1, "f_login.cancel.jpg", "Image");
                this.btn_exit_1.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_exit_2, "f_login.cancel.jpg", "Image");
                this.btn_exit_2.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_exit_3, "f_login.cancel.jpg", "Image");
                this.btn_exit_3.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_exit_4, "f_login.cancel.jpg", "Image");
                this.btn_exit_4.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_exit_5, "f_login.cancel.jpg", "Image");
                this.btn_exit_5.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_exit_6, "f_login.cancel.jpg", "Image");
                this.btn_exit_6.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_exit_7, "f_login.cancel.jpg", "Image");
                this.btn_exit_7.Size = new System.Drawing.Size(71, 23);
                PicResources.PicFormMain.Image(this.btn_exit_8, "f_login.cancel.jpg", "Image");
                this.btn_exit_8.Size = new System.Drawing.Size(71, 23);
            
        

                // These nine picture boxes are the 3-pixel-high separators drawn between the
                // account and password sections of the panels.
                PicResources.PicFormMain.Image(this.pictureBox1, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox2, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox3, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox4, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox5, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox6, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox7, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox8, "f_login.dt.jpg", "BackgroundImage");
                PicResources.PicFormMain.Image(this.pictureBox9, "f_login.dt.jpg", "BackgroundImage");
            
        }

        /// <summary>
        /// 从xml文档里读出服务器IP与端口
        /// </summary>
        private void F_Login_Load(object sender, EventArgs e)
        {
            // Any missing file, element or attribute throws, and the empty catch ends loading.
            // Items added before the failure stay in the lists.
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.Load("xml/recordid.xml");
                // Only the first recordid element is read, and its id becomes the single suggested
                // account in the first panel's combo.
                XmlNode xnData = xd.DocumentElement.SelectNodes("recordid")[0];
                txt_uname_1.Items.Add(xnData.Attributes["id"].Value);

                XmlDocument xddata = new XmlDocument();
                xddata.Load("xml/data.xml");
                XmlNode xntest = xddata.DocumentElement.SelectNodes("server")[0];
                // With no server children, only a placeholder item is added and nothing is
                // selected.
                if (xntest.ChildNodes.Count == 0)
                    cboFS.Items.Add("测试服务器");
                foreach (XmlNode xn in xntest.ChildNodes)
                {
                    cboFS.Items.Add(xn.Attributes["name"].Value + "-" + xn.Attributes["ip"].Value + "-" + xn.Attributes["port"].Value);
                    if (xddata.DocumentElement.SelectNodes("record") != null)
                    {
                        // The server whose name equals the first record element's name becomes the
                        // selected item, so the previously used server is preselected.
                        if (xddata.DocumentElement.SelectNodes("record")[0].Attributes["name"].Value == xn.Attributes["name"].Value)
                        {
                            this.cboFS.SelectedItem = xn.Attributes["name"].Value + "-" + xn.Attributes["ip"].Value + "-" + xn.Attributes["port"].Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void rb_ca_online_CheckedChanged(object sender, EventArgs e)
        {
            // The handler also runs when this button is unchecked; the Checked test makes that
            // case do nothing.
            if (rb_ca_online.Checked == true)
            {
                // A non-zero return from CheckKey is treated as no usable key. Checking rb_normal
                // then unchecks this button and restores the account and password fields through
                // rb_normal_CheckedChanged.
                uint ret = CaUtility.CheckKey();
                if (ret != 0)
                {
                    MessageBox.Show("没有检查到有效的USBKey！");
                    rb_normal.Checked = true;
                    return;
                }
                txt_uname_1.Visible = false;
                txt_pwd_1.Visible = false;
                labelUserName.Visible = false;
                labelPwd.Visible = false;
                lb_pin.Visible = true;
                tb_pin.Visible = true;
                tb_pin.Focus();
            }
        }

        /// <summary>
        /// Runs on both check and uncheck and does not test Checked. It always shows the account
        /// and password fields and hides the PIN fields.
        /// </summary>
        private void rb_normal_CheckedChanged(object sender, EventArgs e)
        {
            txt_uname_1.Visible = true;
            txt_pwd_1.Visible = true;
            labelUserName.Visible = true;
            labelPwd.Visible = true;
            lb_pin.Visible = false;
            tb_pin.Visible = false;
            txt_uname_1.Focus();
        }

        private void btn_login_1_Click(object sender, EventArgs e)
        {
            // Account and password are required only in normal mode, and the PIN only in CA mode.
            // Each check stops at the first empty field and points a balloon at it.
            if (txt_uname_1.Text.Equals("") && rb_normal.Checked == true)
            {
                BalloonTip("---温馨提示---", "网票帐号不能为空", txt_uname_1);
                return;
            }
            if (txt_pwd_1.Text.Equals("") && rb_normal.Checked == true)
            {
                BalloonTip("---温馨提示---", "网票密码不能为空", txt_pwd_1);
                return;
            }

            if (tb_pin.Text.Equals("") && rb_ca_online.Checked == true)
            {
                BalloonTip("---温馨提示---", "PIN码不能为空", tb_pin);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            XmlNode xnData = xd.DocumentElement.SelectNodes("user1")[0];
            // The node is changed only when its id attribute is "1". Otherwise the file is saved
            // back unchanged, but frmwlfp is still set and the form closes.
            if (xnData.Attributes["id"].Value == "1")
            {
                // dlfs records the login mode: "1" for CA login, "0" otherwise.
                xnData.Attributes["dlfs"].Value = rb_ca_online.Checked == true ? "1" : "0";
                // cboFS is hidden in the designer. If nothing is selected, Convert.ToString(null)
                // gives an empty string, so wlfs is written as "".
                xnData.Attributes["wlfs"].Value = Convert.ToString(this.cboFS.SelectedItem);
                xnData.Attributes["uname"].Value = txt_uname_1.Text.Trim();
                // The literal "0" is written for pword and pin, not the typed password or PIN.
                xnData.Attributes["pword"].Value = "0";
                xnData.Attributes["pin"].Value = "0";
            }
            xd.Save("xml/user.xml");
            // Set before Close so that F_Login_FormClosing sees a completed binding and keeps the
            // node it just saved.
            frmwlfp = 1;
            this.Close();
        }

        /// <summary>
        /// Cancelling empties every binding attribute of user1. When frmtype is "1", FormClosing
        /// then clears the same attributes a second time with the same result.
        /// </summary>
        private void btn_exit_1_Click(object sender, EventArgs e)
        {
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            XmlNode xnData = xd.DocumentElement.SelectNodes("user1")[0];
            if (xnData.Attributes["id"].Value == "1")
            {
                xnData.Attributes["dlfs"].Value = "";
                xnData.Attributes["wlfs"].Value = "";
                xnData.Attributes["uname"].Value = "";
                xnData.Attributes["pword"].Value = "";
                xnData.Attributes["pin"].Value = "";
            }
            xd.Save("xml/user.xml");
            this.Close();
        }

        /// <summary>
        /// Panels 2 to 5 all follow the same pattern: both fields are required, then userN gets the
        /// trimmed uname and pword if its id attribute equals N, a success message is shown, and
        /// the form closes.
        /// </summary>
        private void btn_login_2_Click(object sender, EventArgs e)
        {
            if (txt_uname_2.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "涉税通帐号不能为空", txt_uname_2);
                return;
            }
            if (txt_pwd_2.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "涉税通密码不能为空", txt_pwd_2);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            // Only the first user2 element is used. If none exists, xnData is null and the next
            // line throws, because this handler has no try block.
            XmlNode xnData = xd.DocumentElement.SelectNodes("user2")[0];
            if (xnData.Attributes["id"].Value == "2")
            {
                xnData.Attributes["uname"].Value = txt_uname_2.Text.Trim();
                xnData.Attributes["pword"].Value = txt_pwd_2.Text.Trim();
            }
            xd.Save("xml/user.xml");
            MessageBox.Show("绑定成功!");

            this.Close();

        }

        private void btn_exit_2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_login_3_Click(object sender, EventArgs e)
        {
            if (txt_uname_3.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "个人所得税代扣代缴帐号不能为空", txt_uname_3);
                return;
            }
            if (txt_pwd_3.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "个人所得税代扣代缴密码不能为空", txt_pwd_3);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            XmlNode xnData = xd.DocumentElement.SelectNodes("user3")[0];
            if (xnData.Attributes["id"].Value == "3")
            {
                xnData.Attributes["uname"].Value = txt_uname_3.Text.Trim();
                xnData.Attributes["pword"].Value = txt_pwd_3.Text.Trim();
            }
            xd.Save("xml/user.xml");
            MessageBox.Show("绑定成功!");

            this.Close();
        }

        private void btn_exit_3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same sequence as btn_login_2_Click, but it writes node user4.
        /// </summary>
        private void btn_login_4_Click(object sender, EventArgs e)
        {
            if (txt_uname_4.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "电子申报助手帐号不能为空", txt_uname_4);
                return;
            }
            if (txt_pwd_4.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "电子申报助手密码不能为空", txt_pwd_4);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            XmlNode xnData = xd.DocumentElement.SelectNodes("user4")[0];
            if (xnData.Attributes["id"].Value == "4")
            {
                xnData.Attributes["uname"].Value = txt_uname_4.Text.Trim();
                xnData.Attributes["pword"].Value = txt_pwd_4.Text.Trim();
            }
            xd.Save("xml/user.xml");
            MessageBox.Show("绑定成功!");
            this.Close();
        }

        private void btn_exit_4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same sequence as btn_login_2_Click, but it writes node user5.
        /// </summary>
        private void btn_login_5_Click(object sender, EventArgs e)
        {
            if (txt_uname_5.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "货运发票帐号不能为空", txt_uname_5);
                return;
            }
            if (txt_pwd_5.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "货运发票密码不能为空", txt_pwd_5);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            XmlNode xnData = xd.DocumentElement.SelectNodes("user5")[0];
            if (xnData.Attributes["id"].Value == "5")
            {
                xnData.Attributes["uname"].Value = txt_uname_5.Text.Trim();
                xnData.Attributes["pword"].Value = txt_pwd_5.Text.Trim();
            }
            xd.Save("xml/user.xml");
            MessageBox.Show("绑定成功!");

            this.Close();
        }

        private void btn_exit_5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The account and password fields are checked in both login modes, even though
        /// rad_wb_ca_CheckedChanged hides them.
        /// </summary>
        private void btn_login_6_Click(object sender, EventArgs e)
        {
            if (txt_uname_6.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "网络报税帐号不能为空", txt_uname_6);
                return;
            }
            if (txt_pwd_6.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "网络报税密码不能为空", txt_pwd_6);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            XmlNode xnData = xd.DocumentElement.SelectNodes("user6")[0];
            if (xnData.Attributes["id"].Value == "6")
            {
                // In CA mode only dlfs becomes "1", and the stored uname and pword are kept. In
                // online mode the typed values are saved with dlfs "0".
                if (rad_wb_ca.Checked)
                {
                    xnData.Attributes["dlfs"].Value = "1";
                }
                else
                {
                    xnData.Attributes["uname"].Value = txt_uname_6.Text.Trim();
                    xnData.Attributes["pword"].Value = txt_pwd_6.Text.Trim();
                    xnData.Attributes["dlfs"].Value = "0";
                }

            }
            xd.Save("xml/user.xml");
            MessageBox.Show("绑定成功!");

            this.Close();
        }

        private void btn_exit_6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_login_7_Click(object sender, EventArgs e)
        {
            if (txt_uname_7.Text.Equals(""))
            {
                // The selected task-group text is put in front of the message, giving for example
                // "重点税源帐号不能为空".
                BalloonTip("---温馨提示---", Convert.ToString(cbo_xz_7.SelectedItem) + "帐号不能为空", txt_uname_7);
                return;
            }
            if (txt_pwd_7.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", Convert.ToString(cbo_xz_7.SelectedItem) + "密码不能为空", txt_pwd_7);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            // For example, "税收资料调查" maps to "SSZLDC", so b stays "9" and node user9 is written.
            // Only "重点税源" maps to "ZDSY" and selects user8, and an empty selection also falls
            // through to user9.
            string cfid = getTaskGroup(Convert.ToString(cbo_xz_7.SelectedItem).Trim());
            string b = "9";
            if (cfid == "ZDSY")
                b = "8";

            XmlNode xnData = xd.DocumentElement.SelectNodes("user" + b)[0];
            if (xnData.Attributes["id"].Value == b)
            {
                // This panel stores its values in the attributes ids and pw, not uname and pword
                // as the other panels do.
                xnData.Attributes["ids"].Value = txt_uname_7.Text.Trim();
                xnData.Attributes["pw"].Value = txt_pwd_7.Text.Trim();
            }
            xd.Save("xml/user.xml");
            MessageBox.Show("绑定成功!");

            this.Close();
        }


        /// <summary>
        /// Maps a combo caption to its task code. Any text outside the two cases returns an empty
        /// string.
        /// </summary>
        private string getTaskGroup(string task)
        {
            string txt_taskType = "";
            switch (task)
            {
                case "重点税源":
                    txt_taskType = "ZDSY";
                    break;
                case "税收资料调查":
                    txt_taskType = "SSZLDC";
                    break;
            }
            return txt_taskType;
        }

        private void btn_exit_7_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hides the account and password inputs, their labels and the two prompt labels of panel 6
        /// without testing Checked. The designer also wires rad_wb_zx_CheckedChanged, which shows
        /// the same controls.
        /// </summary>
        private void rad_wb_ca_CheckedChanged(object sender, EventArgs e)
        {
            labelX13.Visible = false;
            labelX14.Visible = false;
            txt_pwd_6.Visible = false;

            labelX23.Visible = false;
            labelX25.Visible = false;
            txt_uname_6.Visible = false;
        }

        /// <summary>
        /// This does the reverse of rad_wb_ca_CheckedChanged for the same six controls of panel 6.
        /// </summary>
        private void rad_wb_zx_CheckedChanged(object sender, EventArgs e)
        {

            labelX13.Visible = true;
            labelX14.Visible = true;
            txt_pwd_6.Visible = true;

            labelX23.Visible = true;
            labelX25.Visible = true;
            txt_uname_6.Visible = true;
        }

        /// <summary>
        /// This is the 网络发票管理员 panel, pe8, but it writes node user7 with id "7".
        /// </summary>
        private void btn_login_8_Click(object sender, EventArgs e)
        {
            if (txt_uname_8.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "网络发票管理员帐号不能为空", txt_uname_8);
                return;
            }
            if (txt_pwd_8.Text.Equals(""))
            {
                BalloonTip("---温馨提示---", "网络发票管理员密码不能为空", txt_pwd_8);
                return;
            }

            //将数据存储到xml文档
            XmlDocument xd = new XmlDocument();
            xd.Load("xml/user.xml");
            XmlNode xnData = xd.DocumentElement.SelectNodes("user7")[0];
            if (xnData.Attributes["id"].Value == "7")
            {
                xnData.Attributes["uname"].Value = txt_uname_8.Text.Trim();
                xnData.Attributes["pword"].Value = txt_pwd_8.Text.Trim();
                // The login mode is read from rad_wb_ca on panel pe6, not from a control on this
                // panel.
                if (rad_wb_ca.Checked)
                {
                    xnData.Attributes["dlfs"].Value = "1";
                }
                else
                {
                    xnData.Attributes["dlfs"].Value = "0";
                }

            }
            xd.Save("xml/user.xml");
            // Unlike panels 2 to 7, this panel closes without showing a success message.
            this.Close();
        }

        private void btn_exit_8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 添加气泡样式
        /// <summary>
        /// 添加气泡样式
        /// </summary>
        public void BalloonTip(string title, string Content, Control ctl)
        {
            // The new BalloonTip component is disabled and only replaces the field. What the user
            // sees is the separate Balloon built below.
            balloonTipFocus = new BalloonTip();
            balloonTipFocus.AutoCloseTimeOut = 3;
            balloonTipFocus.Enabled = false;
            balloonTipFocus.ShowBalloonOnFocus = true;

            Balloon balloon = new Balloon();
            // The later assignment of 4 overrides this 0, so the balloon closes on its own after
            // four seconds.
            balloon.AutoCloseTimeOut = 0;
            balloon.Style = eBallonStyle.Balloon;
            balloon.CaptionText = title;
            balloon.Text = Content;
            balloon.AlertAnimation = eAlertAnimation.TopToBottom;
            balloon.AutoResize();
            balloon.AutoClose = true;
            balloon.AutoCloseTimeOut = 4;
            balloon.Owner = this;
            // The balloon is shown next to the field that failed the check. Owner is this form, so
            // the balloon belongs to the login window.
            balloon.Show(ctl, false);
        }
        #endregion

        /// <summary>
        /// Closing the first-panel view without a completed binding clears user1. This covers the
        /// title-bar close as well as the cancel button, so no half-set binding stays in user.xml.
        /// </summary>
        private void F_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmtype == "1" && frmwlfp == 0)
            {
                XmlDocument xd = new XmlDocument();
                xd.Load("xml/user.xml");
                XmlNode xnData = xd.DocumentElement.SelectNodes("user1")[0];
                if (xnData.Attributes["id"].Value == "1")
                {
                    xnData.Attributes["dlfs"].Value = "";
                    xnData.Attributes["wlfs"].Value = "";
                    xnData.Attributes["uname"].Value = "";
                    xnData.Attributes["pword"].Value = "";
                    xnData.Attributes["pin"].Value = "";
                }
                xd.Save("xml/user.xml");
            }
        }
    }
}
