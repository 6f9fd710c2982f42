/*
 * Drives an invoice entry form: a constructor builds the controls, keeps the user info and
 * operation type, and hooks keyboard, focus and text handlers onto the boxes of the entry panels.
 * On load the suggestion lists are placed, data is loaded, and a server request checks whether the
 * user may issue these invoices; a refusal disables saving, the grid, import, upload and clear.
 * While the user types, the handlers filter characters, move focus on Enter from invoice number
 * through buyer, payee, item rows and remark, open and read the buyer and item suggestion lists,
 * and pass scanned QR text on. GetLines estimates how many extra print lines long text needs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Brivonor;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Business.Interface;
using Brivonor.Communicate;
using Brivonor.Conifg;
using Brivonor.Crypt;
using Brivonor.Entity;
using Brivonor.Security;
using Brivonor.Util;

using Brivonor.Bussiness.print;

using Mars.Business.BIZ;

using Log = log4net.ILog;

namespace Mars.BusiForms
{
    public partial class UserControlKJGMFP : UserControl
    {
        private Label lblPrint;
        private PictureBox pictureBoxPrint;
        private Label lblSave;
        private PictureBox pictureBoxSave;
        private ListView lvShowWLDW;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private PictureBox pictureBoxSaveMB;
        private DataGridView dgvShowMB;
        private DataGridViewTextBoxColumn mbmc;
        private DataGridViewTextBoxColumn fpdm;
        private DataGridViewTextBoxColumn fphm;
        private PictureBox pictureBoxAllMB;
        private Panel panelTMiddle;
        private PictureBox pictureBoxMyMB;
        private ComboBox cboFPLX;
        private TextBox txtMBMC;
        private Label lblFPLX;
        private Panel panelMain;
        private Panel panelKJTYJDFP;
        private ListView lvShowPMXX;
        private ColumnHeader columnHeader1;
        private ComboBox cboFPDM;
        private TextBox txtPM1;
        private TextBox txtSKDW;
        private TextBox txtSBH;
        private TextBox txtSWJGMC;
        private TextBox txtFKDW;
        private TextBox txtJDHM;
        private TextBox txtJDDM;
        private TextBox txtKPRQ;
        private TextBox txtFPHM;
        private TextBox txtKPR;
        private TextBox txtHJXX;
        private TextBox txtHJDX;
        private TextBox txtBZ;
        private TextBox txtJE5;
        private TextBox txtPM5;
        private TextBox txtJE4;
        private TextBox txtPM4;
        private TextBox txtJE3;
        private TextBox txtPM3;
        private TextBox txtJE2;
        private TextBox txtPM2;
        private TextBox txtJE1;
        private ComboBox cboHYFL;
        private PictureBox pictureBoxNEXT;
        private TextBox txtSL5;
        private TextBox txtSL4;
        private TextBox txtSL3;
        private TextBox txtSL2;
        private TextBox txtSL1;
        private TextBox txtDJ5;
        private TextBox txtDJ4;
        private TextBox txtDJ3;
        private TextBox txtDJ2;
        private TextBox txtDJ1;
        private Label label2;
        private Label label1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private ColumnHeader columnHeader5;
        private TextBox txtZMDM5;
        private TextBox txtZMDM4;
        private TextBox txtZMDM3;
        private TextBox txtZMDM2;
        private TextBox txtZMDM1;
        private TextBox txtXTWFPHM;
        private Label lblXTWFPHM;
        private TextBox txtXTWFPDM;
        private Label lblXTWFPDM;
        private Label lblFH7;
        private Label lblFH6;
        private Label lblFH5;
        private Label lblFH4;
        private Label lblFH3;
        private Label lblFH2;
        private Label lblFH1;
        private ContextMenuStrip CMSMBTool;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private TextBox txtPMBM2;
        private TextBox txtPMBM3;
        private TextBox txtPMBM4;
        private TextBox txtPMBM5;
        private TextBox txtPMBM1;
        private ColumnHeader columnHeader6;
        private Label label3;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private ToolTip toolTip1;
        private UserControlToolLib.MyTextBox txMx5;
        private UserControlToolLib.MyTextBox txMx3;
        private UserControlToolLib.MyTextBox txMx2;
        private UserControlToolLib.MyTextBox txMx4;
        private UserControlToolLib.MyTextBox txMx1;
        private Label label5;
        private Label label4;
        private TextBox txtEWM;
        private Panel panel_KJGMFP;
        private DataGridView dgvList;
        private Button button_clear;
        private Button button_import;
        private Button button_upload;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplies the taxpayer code and password for the permission request, and is passed by ref
        /// to BussSend.
        /// </summary>
        private ClassUserInfo selfInfo = null;

        InvoiceModelImp_ptzhtyfp invoice = null;
        DataTable dt = new DataTable();       //往来单位数据表
        DataTable wldwdt = new DataTable();   //往来单位数据表
        DataTable pmxxdt = new DataTable();   //项目名称数据表

        /// <summary>
        /// 跨界通用机打发票Business
        /// </summary>
        KJtyjdfpBIZ biz = new KJtyjdfpBIZ(); //跨界通用机打发票Business
        /// <summary>
        /// Row number, 1 to 5, used to build the names txtPMn, txtDJn, txtSLn, txtJEn, txtZMDMn and
        /// txtPMBMn when an item is picked from lvShowPMXX or Left arrow leaves it.
        /// </summary>
        int PM_JD = 0;  //项目名称焦点
        int J_D = 0; //焦点

        /// <summary>
        /// Only the two-argument constructor sets this; the one-argument constructor leaves it at
        /// 0. Only at 0 do the suggestion lists open, item names accept digits only, and Backspace
        /// or Delete replace the item name text.
        /// </summary>
        int optype = 0;      //操作类型   0 开票 1 作废 2 红冲
        /// <summary>
        /// Cleared after each scanned QR text is handled in ctl_KeyUp.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        string XmlId = "2001"; //打印票据功能描述XML中开具发票XML的节点号
        string filename;
        /// <summary>
        /// OLE DB syntax for an Excel worksheet used as a table: the sheet name Sheet1 with a
        /// trailing $, in brackets.
        /// </summary>
        string defaultTable = "[Sheet1$]";

        readonly string ERROR_EX_SYS = "9999";
        readonly string ERROR_SYS = "上传服务：错误！";
        readonly string ERROR_EX_ID = "9999";
        readonly string excleTemplate = "http://203.0.113.10:10000/download/moban.xls";
        DataSet ds;
        OleDbDataAdapter sda;
        OleDbCommandBuilder cmd;

        global::UserControlKJGMFP.DownloadHelper downloadHelper = new global::UserControlKJGMFP.DownloadHelper();
        System.Threading.Thread thread;

        /// <summary>
        /// 使用文件上传方式
        /// </summary>
        /// <param name="f">用户信息</param>
        /// <param name="opnum">操作类型</param>
        public UserControlKJGMFP(ClassUserInfo f, int opnum)
        {
            // InitializeComponent must run first so that the panels are filled before the loops
            // below walk their Controls.
            this.InitializeComponent();
            this.selfInfo = f;
            this.optype = opnum;
            // InitPage runs before the handlers are attached, so text it sets raises none of them.
            InitPage();

            // Controls holds only direct children, so text boxes nested deeper inside panelTMiddle
            // get no TextChanged handler.
            foreach (Control c in panelTMiddle.Controls)
            {
                if (c is TextBox)
                {
                    c.TextChanged += new System.EventHandler(this.c_TextChanged);
                }
            }
            // Each text box directly on the entry panel gets six handlers; combo boxes get only
            // KeyUp and SelectedIndexChanged; any other control type is skipped.
            foreach (Control c in panelKJTYJDFP.Controls)
            {
                if (c is TextBox)
                {
                    c.KeyPress += new KeyPressEventHandler(ctl_KeyPress);
                    c.KeyUp += new KeyEventHandler(ctl_KeyUp);
                    c.Enter += new EventHandler(ctl_Enter);
                    c.Leave += new EventHandler(ctl_Leave);
                    c.MouseDown += new MouseEventHandler(ctl_MouseDown);
                    c.TextChanged += new EventHandler(ctl_TextChanged);
                }
                else if (c is ComboBox)
                {
                    c.KeyUp += new KeyEventHandler(ctl_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(ctl_SelectedIndexChanged);
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// 使用手动输入方式
        /// </summary>
        /// <param name="f">用户信息</param>
        public UserControlKJGMFP(ClassUserInfo f)
        {
            // This constructor attaches none of the ctl_ handlers below, so the Enter navigation,
            // character filtering and suggestion lists are not wired by it.
            this.InitializeComponent();
            this.selfInfo = f;
            InitPage();

            // Panels are walked by KeyFN; every other direct child gets con_KeyUp here.
            foreach (Control c in this.Controls)
            {
                if (c is Panel)
                {
                    KeyFN(c);
                }
                else
                {
                    c.KeyUp += new KeyEventHandler(con_KeyUp);
                }
            }
        }

        /// <summary>
        /// 为页面上的控件注册快捷键事件
        /// </summary>
        /// <param name="con"></param>
        private void KeyFN(Control con)
        {
            // Recurses through nested UserControls and Panels, so every leaf control under con
            // gets con_KeyUp, whatever its depth. A container gets no handler of its own.
            try
            {
                foreach (Control c in con.Controls)
                {
                    if (c is UserControl || c is Panel)
                    {
                        KeyFN(c);
                    }
                    else
                    {
                        c.KeyUp += new KeyEventHandler(con_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here, as in the other handlers, are swallowed; a message box appears only
                // when WlfpBIZ.AAA is true.
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册快捷键事件发生异常：" + ex.Message);
                }
            }
        }

        private void con_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void UserControlKJGMFP_Load(object sender, EventArgs e)
        {
            cboFPDM.Location = new Point(580, 71);  // 处理新增往来单位名称，发票代码联想出来的下拉列表框位置，因为原默认的位置会摭盖属性栏下拉列表，故处理成加载时就调整
            // The buyer suggestion list also gets a fixed position and size every time the control
            // loads.
            lvShowWLDW.Location = new Point(148, 222);
            lvShowWLDW.Size = new Size(554, 263);
            // Data is loaded before the permission check, so when the check fails the data stays
            // on screen with the editing controls disabled.
            LoadData();

            if (!CheckUserAvailability())
                UpdateUI(false);
        }

        private void UpdateUI(bool enable)
        {
            // Update controls' enablement here.
            pictureBoxSave.Enabled = enable;
            // The print picture and label are not touched, so printing stays enabled after a
            // failed check.
            lblSave.Enabled = enable;
            dgvList.Enabled = enable;
            button_import.Enabled = enable;
            button_upload.Enabled = enable;
            button_clear.Enabled = enable;
        }

        private bool CheckUserAvailability()
        {
            // Returns true only when the reply text is exactly "ok". Any other reply or any
            // exception shows a message and returns false.
            try
            {
                //Check contract validity first
                BussSend sender = new BussSend(ref selfInfo);
                BussStruct send = new BussStruct();
                // Business request 1200001 carries two fields: datacol lists the field names and
                // data pairs each name with its value.
                send.bussid = "1200001";
                send.datacol = new string[][] { new string[]{"as_nsrbm"},
                                                new string[]{"as_pwd"} };
                send.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm, },
                                             new string[] { "as_pwd", selfInfo.UserPwd, } };
                // The password travels in the request body together with the taxpayer code.
                BussStruct ret = sender.MsgSend(ref send, false);
                if (ret.retmsg != "ok")
                {
                    // A rejection shaped as "err", then BussStruct.sep_col, then text is shown
                    // without that prefix. Any other reply is shown whole.
                    String header = "err" + BussStruct.sep_col;
                    if (ret.retmsg.Substring(0, header.Length) == header)
                    {
                        MessageBox.Show(ret.retmsg.Substring(header.Length));
                        return false;
                    }
                    else
                    {
                        MessageBox.Show(ret.retmsg);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Both the message and the stack trace are logged as separate error entries.
                MessageBox.Show("验证冠名发票使用权限出错:" + ex.Message);
                System_Log.WriteLog(System_Log.LogType.Error, ex.Message);
                System_Log.WriteLog(System_Log.LogType.Error, ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 对输入字符进行判断,仅允许数字小数点退格和delete
        /// </summary>
        /// <param name="sender">事件触发源</param>
        /// <param name="e">参数</param>
        private void ctl_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This compares the exact type name, so MyTextBox boxes such as txMx1 do not match
                // and are never filtered here.
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox m = (TextBox)sender;
                    // Price, quantity and amount boxes hand every key to WlfpBIZ.SetXX.
                    if (m.Name.Substring(0, 5).Equals("txtDJ") ||
                        m.Name.Substring(0, 5).Equals("txtSL") ||
                        m.Name.Substring(0, 5).Equals("txtJE"))
                    {
                        WlfpBIZ.SetXX(m, e);
                        return;
                    }
                    // While issuing, an item name box accepts only the digits 0 to 9 (codes 48 to
                    // 57) and Backspace (8). The decimal point (46) passes the first test but is
                    // then blocked explicitly, as is every other key.
                    if (m.Name.Substring(0, 5).Equals("txtPM") && optype == 0)
                    {
                        if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || (e.KeyChar == 46) || (e.KeyChar == 8))
                        {
                            if (e.KeyChar == 46)
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册输入小数事件发生异常：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 释放按键弹起处理事件
        /// </summary>
        /// <param name="sender">触发事件控件</param>
        /// <param name="e">参数</param>
        private void ctl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 119 is F8 and 120 is F9; with Ctrl held, either one fills the buyer box
                // with a fixed name and clears the grey prompt colour.
                if (e.Control && e.KeyValue == 119)
                {
                    txtFKDW.Text = "示例单位甲";
                    txtFKDW.ForeColor = Color.Black;
                }

                if (e.Control && e.KeyValue == 120)
                {
                    txtFKDW.Text = "示例单位乙";
                    txtFKDW.ForeColor = Color.Black;
                }
                // Enter follows a fixed path: invoice code, then invoice number, then industry
                // category, then buyer, then payee, then each row's name, price, quantity and
                // amount.
                if (e.KeyValue == 13)  //回车区域
                {
                    if (sender.GetType().Name.Equals("TextBox"))
                    {
                        TextBox m = (TextBox)sender;
                        if (m.Name.Equals("txtFPHM")) //发票号码
                        {
                            cboHYFL.Focus();
                            return;
                        }

                        if (m.Name.Equals("txtFKDW")) //购货方
                        {
                            txtSKDW.Focus();
                            return;
                        }
                        if (m.Name.Equals("txtSKDW"))  //收款单位
                        {
                            txtPM1.Focus();
                            return;
                        }
                        // The sixth character is the row digit, so Enter in txtPM3 moves to
                        // txtDJ3, txtDJ3 to txtSL3, and txtSL3 to txtJE3.
                        if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtPM")) //条目名称
                        {
                            panelKJTYJDFP.Controls.Find("txtDJ" + m.Name.Substring(5, 1), false)[0].Focus();
                            return;
                        }
                        if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtDJ")) //单价
                        {
                            panelKJTYJDFP.Controls.Find("txtSL" + m.Name.Substring(5, 1), false)[0].Focus();
                            return;
                        }
                        if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtSL")) //数量
                        {
                            panelKJTYJDFP.Controls.Find("txtJE" + m.Name.Substring(5, 1), false)[0].Focus();
                            return;
                        }
                        if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtJE")) //金额
                        {
                            // Finds the first visible row whose number is above the current one.
                            // From txtJE3 with rows 4 and 5 visible, focus goes to txtPM4. From
                            // row 5, the first pass of the loop sends focus to the remark box.
                            // From a row below 5 with no later visible row, focus stays where it
                            // is.
                            for (int i = 1; i <= 5; i++)
                            {
                                TextBox tmp = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                                if (tmp.Visible && (int.Parse(tmp.Name.Substring(5, 1)) > int.Parse(m.Name.Substring(5, 1))))
                                {
                                    tmp.Focus();
                                    return;
                                }
                                else
                                {
                                    if (int.Parse(m.Name.Substring(5, 1)) == 5)
                                    {
                                        txtBZ.Focus();
                                        return;
                                    }
                                }
                            }
                        }
                        if (m.Name.Equals("txtEWM"))  //二维码
                        {
                            // The scanned text is handed to GetQRInfo first; only then are the box
                            // and sb emptied, ready for the next scan.
                            if(!string.IsNullOrEmpty(m.Text))
                            {
                                //字符串转列表
                                string str = m.Text;
                                GetQRInfo(str);
                                m.Text = "";
                                sb.Remove(0, sb.Length);
                            }
                            
                            return;
                        }
                        
                    }
                    if (sender.GetType().Name.Equals("ComboBox"))
                    {
                        ComboBox m = (ComboBox)sender;
                        if (m.Name.Equals("cboFPDM"))
                        {
                            txtFPHM.Focus();
                            return;
                        }
                        if (m.Name.Equals("cboHYFL"))
                        {
                            txtFKDW.Focus();
                            return;
                        }
                    }
                    if (sender.GetType().Name.Equals("ListView"))
                    {
                        ListView m = (ListView)sender;
                        // Returning on an empty list keeps FocusedItem from being read when there
                        // are no items.
                        if (m.Items.Count == 0) { return; }
                        if (m.Name.Equals("lvShowWLDW"))
                        {
                            // Column 0 of the buyer list holds the name; choosing one also moves
                            // on to the first item row and hides the list.
                            txtFKDW.Text = m.FocusedItem.SubItems[0].Text;
                            txtFKDW.ForeColor = Color.Black;
                            txtPM1.Focus();
                            m.Visible = false;
                            return;
                        }
                        if (m.Name.Equals("lvShowPMXX"))
                        {
                            // The chosen item fills row PM_JD. Column 0 goes to the name, column 1
                            // to txtZMDM and column 2 to txtPMBM, so with PM_JD 2 the values land
                            // in txtPM2, txtZMDM2 and txtPMBM2, and focus moves to txtDJ2.
                            TextBox txtpm = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + PM_JD, false)[0];
                            TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + PM_JD, false)[0];
                            TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + PM_JD, false)[0];
                            TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + PM_JD, false)[0];
                            TextBox txtzmdm = (TextBox)panelKJTYJDFP.Controls.Find("txtZMDM" + PM_JD, false)[0];
                            TextBox txtpmbm = (TextBox)panelKJTYJDFP.Controls.Find("txtPMBM" + PM_JD, false)[0];
                            txtpmbm.Text = m.FocusedItem.SubItems[2].Text;
                            txtzmdm.Text = m.FocusedItem.SubItems[1].Text;
                            txtpm.Text = m.FocusedItem.SubItems[0].Text;
                            SetTextColorToBlack(txtpm, txtdj, txtsl, txtje, PM_JD);
                            txtdj.Focus();
                            m.Visible = false;
                            return;
                        }
                    }
                }
                // KeyValue 37 is Left arrow: it hides the list and returns focus to the box that
                // opened it, which for items is the row at PM_JD.
                if (e.KeyValue == 37) //方向左键
                {
                    if (sender.GetType().Name.Equals("ListView"))
                    {
                        ListView m = (ListView)sender;
                        if (m.Name.Equals("lvShowWLDW"))
                        {
                            lvShowWLDW.Visible = false;
                            txtFKDW.Focus();
                            return;
                        }
                        if (m.Name.Equals("lvShowPMXX"))
                        {
                            TextBox txtpm = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + PM_JD, false)[0];
                            txtpm.Focus();
                            m.Visible = false;
                            return;
                        }
                    }
                }
                // KeyValue 40 is Down arrow. While issuing, it opens and focuses the buyer list
                // from txtFKDW or the item list from any txtPMn box, so the arrow keys can choose
                // an entry.
                if (e.KeyValue == 40) //方向下键
                {
                    if (sender.GetType().Name.Equals("TextBox"))
                    {
                        TextBox m = (TextBox)sender;
                        if (m.Name.Equals("txtFKDW") && optype == 0)  //运动到往来单位名称匹配列表
                        {
                            lvShowWLDW.Visible = true;
                            lvShowWLDW.Focus();
                            lvShowWLDW.Select();
                            return;
                        }
                        if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtPM") && optype == 0)  //运动到项目名称匹配列表
                        {
                            
                            lvShowPMXX.Visible = true;
                            lvShowPMXX.Focus();
                            lvShowPMXX.Select();
                            return;
                        }
                    }
                }
                // Backspace (8) or Delete (46) in an item name box replaces the whole text with
                // TI_SHI_NULL, not just one character.
                if ((e.KeyValue == 8 || e.KeyValue == 46) && optype == 0)  //退格和DELETE
                {
                    TextBox m = (TextBox)sender;
                    if (m.Name.Substring(0, 5).Equals("txtPM"))
                    {
                        m.Text = TI_SHI_NULL;
                    }
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册释放按键事件失败：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 控件获得焦点处理
        /// </summary>
        /// <param name="sender">事件触发控件</param>
        /// <param name="e">参数</param>
        private void ctl_Enter(object sender, EventArgs e)
        {
            // Each box type reacts differently on gaining focus: some only change colour, some
            // call SetTextContent, and some also call SetHJJE.
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox m = (TextBox)sender;
                    if (m.Name.Equals("txtFKDW"))  //购货方新焦点处理
                    {
                        // While issuing, the buyer suggestion list is shown as soon as the buyer
                        // box gets focus.
                        if (optype == 0)
                        {
                            lvShowWLDW.Visible = true;
                        }
                        SetTextContent(m, 1);
                        m.ForeColor = Color.Black;
                        return;
                    }

                    // Entering an item name box recolours its whole row; the row digit is taken
                    // from the name, so txtPM4 passes txtDJ4, txtSL4, txtJE4 and 4.
                    if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtPM"))
                    {
                        TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + m.Name.Substring(5, 1), false)[0];
                        TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + m.Name.Substring(5, 1), false)[0];
                        TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + m.Name.Substring(5, 1), false)[0];
                        SetTextColorToBlack(m, txtdj, txtsl, txtje, int.Parse(m.Name.Substring(5, 1)));
                        return;
                    }

                    // Price and amount boxes call SetTextContent with 3 and then SetHJJE; quantity
                    // boxes call only SetTextContent with 3.
                    if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtDJ"))
                    {
                        SetTextContent(m, 3);
                        SetHJJE(m);
                        return;
                    }
                    if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtSL"))
                    {
                        SetTextContent(m, 3);
                        return;
                    }
                    if (m.Name.Length == 6 && m.Name.Substring(0, 5).Equals("txtJE"))
                    {
                        SetTextContent(m, 3);
                        SetHJJE(m);
                        return;
                    }
                    // The remark box is handled like the buyer box, with SetTextContent called
                    // with 1, but it opens no list.
                    if (m.Name.Equals("txtBZ"))
                    {
                        SetTextContent(m, 1);
                        m.ForeColor = Color.Black;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册获得焦点事件发生异常：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 获取行数.
        /// </summary>
        /// <returns></returns>
        private int GetLines ()
        {
            // Counts extra print lines from the sizes that PrinterFactory.getChar reports for the
            // text.
            int lines = 0;
            int i = 0;

            //判断购货单位占用几行
            i = PrinterFactory.getChar(((TextBox) panelKJTYJDFP.Controls.Find ("txtFKDW", false)[0]).Text);
            // A buyer name counting over 60 adds 2 lines and one over 40 adds 1; 40 or less adds
            // none.
            if (i > 60) { lines += 2; }
            else if (i > 40) { lines++; }

            //判断条目信息范围
            string s = ""; //条目
            // Each of the five rows joins its item name, with the prompt text 请输入 removed, and its
            // txMx detail text, separated by a space.
            for (int j = 1; j <= 5; j++)
            {
                s = string.Format("{0} {1}",
                                  ((TextBox)panelKJTYJDFP.Controls.Find("txtPM" + j, false)[0]).Text.Replace ("请输入", ""),
                                  ((TextBox)panelKJTYJDFP.Controls.Find("txMX" + j, false)[0]).Text);
                i = PrinterFactory.getChar(s);
                // A row counting over 40 adds 3 lines, over 20 adds 2, and over 1 adds 1. For
                // example, a buyer count of 45 plus rows counting 30 and 10 gives 1 + 2 + 1 = 4.
                if (i > 40) { lines += 3; }
                else if (i > 20) { lines += 2; }
                else if (i > 1) { lines++; }
            }
            return lines;

        }
    }
}
