/*
 * Lets an operator fill in, issue and print a receipt of kind "51". The constructor runs InitPage
 * to reset the form, then wires event handlers that dispatch on control names; the Load event then
 * runs LoadData to fill receipt codes and the next number. As the operator works, focus, key and
 * text handlers keep up to five item rows (name, price, quantity, amount) and the totals in step.
 * They share PM_JD (active row), J_D (a focus and click counter) and sb (the scan buffer). Saving
 * runs SaveKJ: validate, build the item list and print model, send to the server, insert locally,
 * then print. That order matters, because printing reads the invoice model set just before the
 * server save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Mars.Business.BIZ;
using System.Text.RegularExpressions;
using System.Text;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    /// <summary>
    /// 卷票
    /// </summary>
    public class UserControlKJJP : UserControl
    {
        #region 全局变量声明区

        //默认输入提示
        private static readonly string TI_SHI = "请输入";
        //默认输入显示为空
        private static readonly string TI_SHI_NULL = "";
        //默认输入数字提示
        private static readonly string TI_SHI_NUM = "0.00";
        //默认输入显示字段1个空格
        private static readonly string TI_SHI_ONE_NULL = " ";
        //默认输入显示字段为数字提示 为0
        private static readonly decimal TI_SHI_ONE_NUM = 0.00M;
        //明细每行可用字符长度
        private static readonly int TEXT_LEN = 4;
        //发票种类编码 51卷式发票 
        private static readonly string fpzlbm = "51";
        //使用者全部信息
        private ClassUserInfo selfInfo = null;
        //打印发票信息
        private Brivonor.Bussiness.print.InvoiceModelImp_pdjp invoice = null;
        
        //全局变量定义
        private DataTable dt = new DataTable();//模版信息
        /// <summary>
        /// Payer rows from the last IGetWLDW lookup; SetlvShowWLDWData clears and replaces this
        /// table on every payer keystroke.
        /// </summary>
        private DataTable wldwdt = new DataTable();//往来单位信息
        /// <summary>
        /// Item rows from the last IGetPMXX call; it stays cleared when no industry is selected, so
        /// the item list then shows nothing.
        /// </summary>
        private DataTable pmxxdt = new DataTable();//品目名称
        /// <summary>
        /// Receipt range rows behind lvFPHD, refilled each time btnFP opens the list.
        /// </summary>
        private DataTable fphddt=new DataTable();//发票号段表
        /// <summary>
        /// Business object used only by SaveKJ for the local insert that follows a successful
        /// server save.
        /// </summary>
        private KJJpBIZ biz = new KJJpBIZ();
        //判断li,显示对应品目信息
        private int PM_JD = 0;
        //判断是否来自于选择
        private int J_D = 0;
        //扫描枪内容
        private StringBuilder sb = new StringBuilder();
         

        #endregion

        #region 初始化+加载+获取注册控件事件区

        /// <summary>
        /// 卷票初始化方法
        /// </summary>
        /// <param name="f">用户信息</param>
        public UserControlKJJP(ClassUserInfo f)
        {
            // InitializeComponent creates and names every control. The wiring below finds controls
            // by Name, so it must run first.
            InitializeComponent();
            // selfInfo carries operator and taxpayer codes, the printer document and the tab
            // control. Almost every lookup, the save and printing read it.
            selfInfo = f;
            // InitPage runs before the handlers below are attached, so the placeholder and 0.00
            // texts it writes do not fire them. It needs selfInfo, so it must stay after the
            // assignment.
            InitPage();

            #region 获取注册控件事件

            // The toolbar panel holds the template name box, the type combo and the picture
            // buttons; their handlers are the c_ methods.
            foreach (Control c in panelTMiddle.Controls)//注册panelTMiddle的事件控件
            {
                // Among toolbar text boxes, c_TextChanged only acts for txtMBMC.
                if (c is TextBox)
                {
                    c.TextChanged += new EventHandler(c_TextChanged);
                }
                // c_SelectedIndexChanged only acts for cboFPLX.
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                }
                if (c is PictureBox)
                {
                    // Picture boxes serve as buttons. c_Click acts on the next, my-templates,
                    // all-templates and save-template pictures; other pictures pass through it
                    // without effect.
                    c.Click += new EventHandler(c_Click);
                }
            }
            // Every handler below dispatches on control Name strings. Row controls must be named
            // prefix plus one digit 1–5 (txtPM1, txtDJ3 and so on); renaming a control drops its
            // behaviour without any error.
            foreach (Control c in panelKJJP.Controls)//注册panelKJJP的事件控件
            {
                // Each text box on the receipt panel gets six handlers. These include the amount
                // and name boxes, the payer boxes, the scan box and the read-only display boxes.
                if (c is TextBox)
                {
                    // KeyPress only restricts the price, quantity and amount boxes, by handing the
                    // key event to SetXX.
                    c.KeyPress += new KeyPressEventHandler(ctl_KeyPress);
                    // KeyUp drives Enter navigation, the popup lists on down arrow, and clearing a
                    // name with Backspace or Delete.
                    c.KeyUp += new KeyEventHandler(ctl_KeyUp);
                    // Enter and Leave pair up through SetTextContent, which raises J_D on entry
                    // and resets it on exit.
                    c.Enter += new EventHandler(ctl_Enter);
                    c.Leave += new EventHandler(ctl_Leave);
                    c.MouseDown += new MouseEventHandler(ctl_MouseDown);
                    // TextChanged keeps amounts, totals, the number mirror, list contents and the
                    // scan buffer in step as text changes.
                    c.TextChanged += new EventHandler(ctl_TextChanged);
                }
                else if (c is ComboBox)
                {
                    // On combo boxes, Enter moves focus onward, and a selection change reloads the
                    // number or clears the rows.
                    c.KeyUp += new KeyEventHandler(ctl_KeyUp);
                    ((ComboBox)c).SelectedIndexChanged += new EventHandler(ctl_SelectedIndexChanged);
                }
                else if (c is ListView)
                {
                    // The payer and item lists can be picked from by double-click or Enter. Up
                    // arrow on the top entry returns to the text box, and leaving hides the list.
                    c.DoubleClick += new EventHandler(ctl_DoubleClick);
                    c.KeyUp += new KeyEventHandler(ctl_KeyUp);
                    c.PreviewKeyDown += new PreviewKeyDownEventHandler(ctl_PreviewKeyDown);
                    c.Leave += new EventHandler(ctl_Leave);
                }
                else
                {
                    // Double-clicking a row in the template grid loads that template into the
                    // form.
                    if (c is DataGridView)
                    {
                        c.DoubleClick += new EventHandler(ctl_DoubleClick);
                    }
                    // The only button, btnFP, toggles the receipt range list.
                    if (c is Button)
                    {
                        c.Click += new EventHandler(ctl_Click);
                    }
                }
            }
            // Panels are searched recursively and every leaf control gets con_KeyUp, whose body is
            // empty.
            foreach (Control c in this.Controls)
            {
                // Nested panels are searched by KeyFN so that controls at any depth receive
                // con_KeyUp.
                if (c is Panel)
                {
                    // panelMain is the only top-level panel, so all receipt and toolbar controls
                    // are reached through here.
                    KeyFN(c);
                }
                else
                {
                    // Non-panel children of the control itself get the same empty handler.
                    c.KeyUp += new KeyEventHandler(con_KeyUp);
                }
            }
            #endregion
        }
        /// <summary>
        /// 控制事件处理(遍历子集控制快捷键为发票面板, 键盘向上事件)
        /// </summary>
        /// <param name="con">控制对象</param>
        private void KeyFN(Control con)
        {
            // KeyFN recurses into panels and nested user controls alike and attaches con_KeyUp to
            // every other control it meets.
            try
            {                
                // Controls already wired in the constructor get con_KeyUp as an extra KeyUp
                // handler; their earlier handlers stay attached.
                foreach (Control c in con.Controls)
                 {
                     if (c is UserControl || c is Panel)
                     {
                         KeyFN(c);
                     }
                     else
                     {
                         // con_KeyUp is attached once per leaf control each time KeyFN visits it.
                         c.KeyUp += new KeyEventHandler(con_KeyUp);
                     }
                 }                
            }
            catch (Exception ex)
            {
                // WlfpBIZ.AAA gates the error boxes throughout this control. When it is false, the
                // exception is swallowed and nothing is shown.
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {              
                    MessageBox.Show("注册快捷键事件发生异常：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 控制事件处理(键盘向上事件)
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void con_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void UserControlKJJP_Load(object sender, EventArgs e)
        {
            // Overrides the designer position (78, 63) once the control loads.
            cboFPDM.Location = new Point(78, 65);//发票代码
            // LoadData runs after the constructor's InitPage, and at that point every handler is
            // attached. Its writes to the code box and the number box therefore fire the normal
            // handlers.
            LoadData();
        }


        #endregion //初始化+加载+获取注册控件事件

        #region ctl事件区

        /// <summary>
        /// 控制按键按下
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress is registered only on text boxes. The type-name test still matters, because
            // GetType().Name compares the exact runtime type, so a TextBox subclass would not
            // match.
            try
            {
                // Comparing the runtime type name is the pattern used by every handler here; a
                // control derived from TextBox would be skipped.
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    // A name length of 6 limits this to one-digit row boxes and keeps out longer
                    // names such as txtPMBM1 or txtZMDM1. Character 6 is the row number.
                    if (txt.Name.Length == 6)
                    {
                        // The first five characters select the figure columns; name boxes and the
                        // payer fields get no character filtering here.
                        if (txt.Name.Substring(0, 5).Equals("txtSL") || txt.Name.Substring(0, 5).Equals("txtDJ") || txt.Name.Substring(0, 5).Equals("txtJE"))
                        {
                            // SetXX receives the box and the key arguments; what it allows is
                            // decided there.
                            Brivonor.Bussiness.Business.WlfpBIZ.SetXX(txt, e);//注册输入小数事件
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册输入小数事件发生异常：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 按键控制
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_KeyUp(object sender, KeyEventArgs e)
        {
            //echo 测试快捷键功能
            try
            {
                // Control plus key value 119 or 120 writes a fixed sample payer name and turns it
                // black. Neither test returns, so the handling below still runs for the same key.
                if (e.Control && e.KeyValue == 119)//ctrl+w
                {
                    txtFKDW.Text = "示例甲单位";
                    txtFKDW.ForeColor = Color.Black;
                }
                if (e.Control && e.KeyValue == 120)//ctrl+x
                {
                    txtFKDW.Text = "示例乙单位";
                    txtFKDW.ForeColor = Color.Black;
                }
            //end 测试快捷键功能

            if (e.KeyValue == 13)//回车
            {
                // Enter moves through the fields in order: number, industry, payer, row 1 name,
                // then across each row.
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    // After the receipt number, Enter moves to the industry combo.
                    if (txt.Name.Equals("txtFPHM"))
                    {
                        cboHYFL.Focus();
                        return;
                    }
                    if (txt.Name.Equals("txtFKDW"))
                    {
                        // After the payer name, Enter always goes to row 1, even when row 1
                        // already holds an item.
                        txtPM1.Focus();
                        return;
                    }
                    // The name-length test keeps these branches to row boxes such as txtPM3 and
                    // the six-letter scan box txtEWM.
                    if (txt.Name.Length == 6)
                    {
                        // Enter moves through one row in the order name, price, quantity, amount;
                        // the row digit is carried over unchanged.
                        if (txt.Name.Substring(0, 5).Equals("txtPM") && txt.Name.Substring(5, 1).Equals("1"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            // Each of the five digit branches below does the same move; a digit
                            // outside 1–5 matches none of them and falls through.
                            return;
                        }
                        // Row 2 name to row 2 price; the row digit is copied straight into the
                        // target name.
                        if (txt.Name.Substring(0, 5).Equals("txtPM") && txt.Name.Substring(5, 1).Equals("2"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtPM") && txt.Name.Substring(5, 1).Equals("3"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtPM") && txt.Name.Substring(5, 1).Equals("4"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtPM") && txt.Name.Substring(5, 1).Equals("5"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }

                        // From a price box, Enter moves to the quantity box of the same row.
                        if (txt.Name.Substring(0, 5).Equals("txtDJ") && txt.Name.Substring(5, 1).Equals("1"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtDJ") && txt.Name.Substring(5, 1).Equals("2"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtDJ") && txt.Name.Substring(5, 1).Equals("3"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtDJ") && txt.Name.Substring(5, 1).Equals("4"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtDJ") && txt.Name.Substring(5, 1).Equals("5"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }

                        // From a quantity box, Enter moves to the amount box of the same row.
                        if (txt.Name.Substring(0, 5).Equals("txtSL") && txt.Name.Substring(5, 1).Equals("1"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtSL") && txt.Name.Substring(5, 1).Equals("2"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtSL") && txt.Name.Substring(5, 1).Equals("3"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtSL") && txt.Name.Substring(5, 1).Equals("4"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtSL") && txt.Name.Substring(5, 1).Equals("5"))
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0]).Focus();
                            return;
                        }

                        // The amount box is the last in a row, so Enter leaves the row here.
                        if (txt.Name.Substring(0, 5).Equals("txtJE"))
                        {                            
                            // Enter on an amount moves to the first visible name box in a later
                            // row. Rows hidden under a long name above are skipped, and row 5
                            // stays where it is.
                            for (int i = 1; i <= 5; i++)
                            {
                                // Find with searchAllChildren false looks only at direct children
                                // of panelKJJP; every row box lives there.
                                TextBox ti = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                                // Example from txtJE2 with row 3 hidden under a long name: rows 1
                                // and 2 are not later, row 3 is not visible, so row 4's name box
                                // gets focus.
                                if (ti.Visible && int.Parse(ti.Name.Substring(5, 1)) > int.Parse(txt.Name.Substring(5, 1)))
                                {
                                    ti.Focus();
                                    return;
                                }
                                // For row 5 the loop returns on its first pass, after checking row
                                // 1, which cannot be later than 5.
                                if (int.Parse(txt.Name.Substring(5, 1)) == 5)
                                {
                                    return;
                                }
                            }
                        }
                        // txtEWM also has 6 characters, so it is handled inside this block. Enter
                        // decodes whatever is in the box, then clears both the box and the scan
                        // buffer.
                        if (txt.Name.Equals("txtEWM"))
                        {  
                            // The scan box usually decodes through ctl_TextChanged; Enter handles
                            // text that is still sitting in the buffer, such as a short scan.
                            string code = txt.Text;
                            if (!string.IsNullOrEmpty(code)) 
                            {
                                // GetQRInfo fills the payer name and id when the code has the
                                // expected shape, and otherwise shows a message.
                                GetQRInfo(code);//获取二维码发票抬头
                                // Clearing the box re-enters ctl_TextChanged with empty text. That
                                // takes its decode branch, where GetQRInfo ignores the empty
                                // input.
                                txt.Text = "";
                                // sb must be empty for the next scan, because ctl_TextChanged
                                // compares new text length against it.
                                sb.Remove(0, sb.Length);
                            }
                            return;
                        }
                    }
                }
                // Combo boxes also take Enter; KeyUp is attached to both combos in panelKJJP.
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    // After the receipt code, Enter goes to the number box.
                    if (cbo.Name.Equals("cboFPDM"))
                    {
                        txtFPHM.Focus();
                        return;
                    }
                    // After the industry, Enter goes to the payer name.
                    if (cbo.Name.Equals("cboHYFL"))
                    {
                        txtFKDW.Focus();
                        return;
                    }
                }
                // Enter inside a popup list picks its focused entry.
                if (sender.GetType().Name.Equals("ListView"))
                {
                    ListView lv = (ListView)sender;
                    // An empty list returns at once, before FocusedItem is read.
                    if (lv.Items.Count == 0)
                    {
                        return;
                    }
                    if (lv.Name.Equals("lvShowWLDW"))
                    {
                        // Subitem 0 is the name and subitem 2 the number, following the column
                        // order built in SetlvShowWLDWData.
                        ListViewItem lvi = lvShowWLDW.FocusedItem;
                        // Writing the payer name fires ctl_TextChanged, which reruns the payer
                        // lookup with the chosen name before the list is hidden two lines later.
                        txtFKDW.Text = lvi.SubItems[0].Text;
                        txtFKDW.ForeColor = Color.Black;
                        // The id box takes the number column; writing it triggers the 20-character
                        // limit in ctl_TextChanged.
                        txtFKDWSBH.Text = lvi.SubItems[2].Text;
                        txtFKDWSBH.ForeColor = Color.Black;
                        // Focus moves to row 1 before the list is hidden.
                        txtPM1.Focus();
                        lv.Visible = false;
                        return;
                    }
                    if (lv.Name.Equals("lvShowPMXX"))
                    {
                        // PM_JD is the row last activated by SetTextColorToBlack. Subitems 0, 1
                        // and 2 are name, subitem code and item code, as built in
                        // SetLvShowPMXXData.
                        TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + PM_JD, false)[0];
                        TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + PM_JD, false)[0];
                        TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + PM_JD, false)[0];
                        TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + PM_JD, false)[0];
                        TextBox txtzmdm = (TextBox)panelKJJP.Controls.Find("txtZMDM" + PM_JD, false)[0];
                        TextBox txtpmbm = (TextBox)panelKJJP.Controls.Find("txtPMBM" + PM_JD, false)[0];

                        // The code boxes are written first and the name last. Writing the name
                        // fires ctl_TextChanged, which rebuilds this list, so the chosen entry
                        // must be read before that.
                        txtpmbm.Text = lv.FocusedItem.SubItems[2].Text;
                        txtzmdm.Text = lv.FocusedItem.SubItems[1].Text;
                        txtpm.Text = lv.FocusedItem.SubItems[0].Text;
                        // SetTextColorToBlack marks the row active again, turns its figures black
                        // and moves the list above the name box.
                        SetTextColorToBlack(txtpm, txtdj, txtsl, txtje, PM_JD);
                        // With a name in place, ctl_TextChanged has unlocked price and quantity,
                        // so focus goes straight to the price.
                        txtdj.Focus();
                        lv.Visible = false;
                        return;
                    }
                }
            }
            // Left arrow inside a popup list hides it and returns focus to the box it belongs to.
            if (e.KeyValue == 37)//left
            {
                // Left arrow is handled only in the two popup lists.
                if (sender.GetType().Name.Equals("ListView"))
                {
                    ListView lv = (ListView)sender;
                    if (lv.Name.Equals("lvShowWLDW"))
                    {
                        lvShowWLDW.Visible = false;
                        txtFKDW.Focus();
                        return;
                    }
                    if (lv.Name.Equals("lvShowPMXX"))
                    {
                        // The item list returns to the row stored in PM_JD, the row that opened
                        // it.
                        TextBox txtpm1 = (TextBox)panelKJJP.Controls.Find("txtPM" + PM_JD, false)[0];
                        txtpm1.Focus();
                        lv.Visible = false;
                        return;
                    }
                }
            }
            // Down arrow opens the matching popup list and moves focus into it, so the arrow keys
            // then browse the list.
            if (e.KeyValue == 40)//down-arrow
            {
                // Down arrow opens a list only from the payer box or a row name box.
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    if (txt.Name.Equals("txtFKDW"))
                    {
                        // The payer list shows whatever the last lookup in SetlvShowWLDWData put
                        // in it.
                        lvShowWLDW.Visible = true;
                        lvShowWLDW.Focus();
                        lvShowWLDW.Select();
                        return;
                    }
                    // The length check limits this to txtPM1 through txtPM5 and keeps out txtPMBM
                    // boxes.
                    if (txt.Name.Length == 6 && txt.Name.Substring(0, 5).Equals("txtPM"))
                    {
                        // The item list keeps the position set by SetTextColorToBlack or
                        // SetTextVisible for the active row.
                        lvShowPMXX.Visible = true;
                        lvShowPMXX.Focus();
                        lvShowPMXX.Select();
                        return;
                    }
                }
            }
            // The name boxes are read-only, so Backspace or Delete clears the whole name instead
            // of one character. Names can only be set by picking from the list or by a template.
            if (e.KeyValue == 8 || e.KeyValue == 46)//BackSpace || Delete
            {
                TextBox txt = (TextBox)sender;
                // The first five characters select the name boxes; Backspace or Delete in other
                // boxes does normal editing.
                if (txt.Name.Substring(0, 5).Equals("txtPM"))
                {
                    // Writing the empty text fires ctl_TextChanged, which zeroes and locks the
                    // row's price, quantity and amount.
                    txt.Text = TI_SHI_NULL;
                }
            }

            }
            catch (Exception ex)
            {
                // Any exception in the key handling ends up here; it is shown only when AAA is
                // true.
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册释放按键事件失败："+ex.Message);
                }
            }
        }

        /// <summary>
        /// 控制获得焦点事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_Enter(object sender, EventArgs e)
        {
            try
            {
                // Only text boxes have Enter wired, so this test always passes for the handlers
                // registered here.
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    // Entering the payer id clears the placeholder through SetTextContent mode 1
                    // and shows the text in black.
                    if (txt.Name.Equals("txtFKDWSBH"))
                    {
                        SetTextContent(txt, 1);
                        txt.ForeColor = Color.Black;
                        return;
                    }
                    // Entering the payer name shows its list at once, filled by the last lookup.
                    if (txt.Name.Equals("txtFKDW"))
                    {
                        // The payer list opens at a fixed position as soon as the payer box is
                        // entered.
                        lvShowWLDW.Visible = true;
                        // This fixed position overrides the designer's location for the list.
                        lvShowWLDW.Location = new Point(130, 246);
                        SetTextContent(txt, 1);
                        txt.ForeColor = Color.Black;
                        return;
                    }
                    // Row boxes are recognised by a six-character name whose last character is the
                    // row digit.
                    if (txt.Name.Length == 6)
                    {
                        if (txt.Name.Substring(0, 5).Equals("txtPM"))
                        {
                            // The partner boxes of the same row are looked up by swapping the
                            // prefix and keeping the digit.
                            TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0];
                            // Entering a name box marks its row as active (PM_JD) and opens the
                            // item list above it.
                            SetTextColorToBlack(txt, txtdj, txtsl, txtje, int.Parse(txt.Name.Substring(5, 1)));
                            return;
                        }
                        // Entering a price box selects its text on the first entry after a leave,
                        // via mode 3.
                        if (txt.Name.Substring(0, 5).Equals("txtDJ"))
                        {
                            // Price and amount also recalculate the total on entry; quantity does
                            // not need to.
                            SetTextContent(txt, 3);
                            // The price box itself is passed so that a parse failure in SetHJJE
                            // resets this box to 0.00.
                            SetHJJE(txt);
                            return;
                        }
                        // Entering a quantity box only counts the entry and selects its text.
                        if (txt.Name.Substring(0, 5).Equals("txtSL"))
                        {
                            SetTextContent(txt, 3);
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtJE"))
                        {
                            // Mode 3 raises J_D; SetTextContent selects all text only when J_D
                            // reaches 1.
                            SetTextContent(txt, 3);
                            SetHJJE(txt);
                            return;
                        }
                    }
                    if (txt.Name.Equals("txtBZ"))
                    {
                        SetTextContent(txt, 1);
                        txt.ForeColor = Color.Black;
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册获得焦点事件发生异常："+ex.Message);
                }
            }
        }

        /// <summary>
        /// 控制失去焦点事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leave is wired on text boxes and list views; each kind is handled in its own
                // block.
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    if (txt.Name.Equals("txtFKDWSBH"))//付款单位纳税人识别号
                    {
                        // Mode 0 resets J_D and puts the placeholder back into an empty box, which
                        // is then shown gray.
                        SetTextContent(txt, 0);
                        // Mode 0 has already written the placeholder into an empty box, so this
                        // test catches that case and grays it.
                        if (txt.TextLength == 0 || txt.Text.Equals(TI_SHI))
                        {
                            txt.Text = TI_SHI;
                            txt.ForeColor = Color.LightGray;
                        }
                        return;
                    }
                    if (txt.Name.Equals("txtFKDW"))//付款单位
                    {
                        // The list stays visible when focus has moved into it, so arrow-down
                        // browsing works.
                        if (!lvShowWLDW.Focused)
                        {
                            lvShowWLDW.Visible = false;
                        }
                        // Mode 0 is applied after the visibility check so the list decision uses
                        // the focus state of the moment.
                        SetTextContent(txt, 0);
                        if (txt.TextLength == 0 || txt.Text.Equals(TI_SHI))
                        {
                            txt.Text = TI_SHI;
                            txt.ForeColor = Color.LightGray;
                        }
                        return;
                    }
                    // The row branches below rely on the six-character name with a digit at
                    // position 5.
                    if (txt.Name.Length == 6)
                    {
                        // Leaving a name box grays the row only when its name is empty or the
                        // placeholder, and hides the list unless the list took focus.
                        if (txt.Name.Substring(0, 5).Equals("txtPM"))
                        {
                            TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0];
                            SetTextColorToLightGray(txt, txtdj, txtsl, txtje);
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtDJ"))
                        {
                            // Mode 2 normalises to two decimals, e.g. "3" becomes "3.00".
                            // Non-numeric text throws inside SetTextContent and is reported there.
                            SetTextContent(txt, 2);
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtSL"))
                        {
                            // Quantity is normalised like price; writing the formatted text fires
                            // ctl_TextChanged, which recomputes the amount.
                            SetTextContent(txt, 2);
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtJE"))
                        {
                            // The amount is formatted first, so the comparison below parses a
                            // clean value.
                            SetTextContent(txt, 2);
                            // Price and quantity of the same row are needed to check whether the
                            // amount was typed by hand.
                            TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0];
                            // If the amount no longer equals price × quantity, the operator typed
                            // the amount directly. Price and quantity are then dropped to 0.00 and
                            // the typed amount is kept. Example: price 2.50 and quantity 4 give
                            // 10.00; a typed 12.00 differs, so price and quantity become 0.00 and
                            // the amount stays 12.00.
                            if ((decimal.Parse(txtdj.Text.Trim()) * decimal.Parse(txtsl.Text.Trim())) != decimal.Parse(txt.Text.Trim()))
                            {
                                // Writing 0.00 into price or quantity fires ctl_TextChanged, which
                                // recomputes this amount as 0.00 × 0.00. The typed amount is saved
                                // first and written back afterwards, which also refreshes the
                                // total.
                                string str = txt.Text;
                                txtdj.Text = "0.00";
                                txtsl.Text = "0.00";
                                txt.Text = str;
                                // Returning here skips the remaining Leave branches for this box.
                                return;
                            }
                        }
                    }
                    if (txt.Name.Equals("txtBZ"))
                    {
                        SetTextContent(txt, 0);
                        if (txt.TextLength == 0 || txt.Text.Equals(TI_SHI))
                        {
                            txt.ForeColor = Color.LightGray;
                        }
                        return;
                    }
                }
                // List views get Leave too, so a list is hidden when focus moves anywhere but its
                // own text box.
                if (sender.GetType().Name.Equals("ListView"))
                {
                    ListView lv = (ListView)sender;
                    if (lv.Name.Equals("lvShowWLDW"))
                    {
                        // While the payer box has focus the payer list stays open, which covers
                        // moving from the list back to the box.
                        if (!txtFKDW.Focused)
                        {
                            lvShowWLDW.Visible = false;
                        }
                        return;
                    }
                    if (lv.Name.Equals("lvShowPMXX"))
                    {
                        // The item list closes only when no name box holds focus.
                        if (!txtPM1.Focused && !txtPM2.Focused && !txtPM3.Focused && !txtPM4.Focused && !txtPM5.Focused)
                        {
                            lvShowPMXX.Visible = false;
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册失去焦点事件发生异常：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 控制鼠标按下
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown is wired only on text boxes, so the cast below holds for every registered
            // sender.
            try
            {
                // J_D is 1 right after a box has been entered. The first click then selects the
                // whole text and moves J_D past 1, so later clicks place the caret normally.
                if (J_D == 1)
                {
                    // Raising J_D past 1 makes later clicks in the same box skip the select-all.
                    J_D++;
                    TextBox txt = (TextBox)sender;
                    txt.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 控制文本改变
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only text boxes in panelKJJP register this handler, so the cast holds.
                TextBox txt = (TextBox)sender;                
                // The receipt number accepts digits only; any other text empties the box. The
                // accepted value is mirrored into the read-only txtJDHM.
                if (txt.Name.Equals("txtFPHM"))
                {
                    // The pattern also matches an empty string, so clearing the number mirrors an
                    // empty value.
                    if (Regex.IsMatch(txt.Text, @"^\d*$"))
                    { 
                        // txtJDHM is read-only and only ever takes its text from here.
                        txtJDHM.Text = txt.Text;
                    }
                    else
                    {
                        // The empty text re-enters this handler, matches the pattern and mirrors
                        // an empty value.
                        txt.Text = "";
                    }
                }     
                // The payer name is looked up on every change, including changes made by code such
                // as template loading and scans.
                if (txt.Name.Equals("txtFKDW"))
                {
                    // The placeholder text is ignored by SetlvShowWLDWData, so resetting the box
                    // does not query.
                    SetlvShowWLDWData(txt.Text);
                    // InterceptionString is given the box and a limit of 80; how it trims is
                    // decided there.
                    Brivonor.Bussiness.Business.WlfpBIZ.InterceptionString(txt, 80);
                    return;
                }
                // Row handling depends on the six-character names; longer names such as txtPMBM1
                // skip this block.
                if (txt.Name.Length == 6)
                {
                    if (txt.Name.Substring(0, 5).Equals("txtPM"))
                    {
                        // A real name unlocks price and quantity. Clearing the name zeroes the
                        // row's figures and locks them again.
                        if (txt.Text.Trim() != TI_SHI && txt.Text.Trim().Length>0)
                        {
                            ((TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name[5], false)[0]).ReadOnly = false;
                            ((TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name[5], false)[0]).ReadOnly = false;
                        }
                        else
                        {
                            // These writes fire this handler for the price and quantity boxes,
                            // which recompute the amount, and then the amount is set to 0.00
                            // directly.
                            panelKJJP.Controls.Find("txtDJ" + txt.Name[5], false)[0].Text = "0.00";
                            panelKJJP.Controls.Find("txtSL" + txt.Name[5], false)[0].Text = "0.00";
                            panelKJJP.Controls.Find("txtJE" + txt.Name[5], false)[0].Text = "0.00";
                            ((TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name[5], false)[0]).ReadOnly = true;
                            ((TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name[5], false)[0]).ReadOnly = true;
                        }
                        // The limit passed shrinks by 4 for each step of PM_JD: PM_JD 1 gives 4 ×
                        // 11 = 44, PM_JD 5 gives 4 × 7 = 28.
                        Brivonor.Bussiness.Business.WlfpBIZ.InterceptionString(txt, TEXT_LEN * (12 - PM_JD));
                        // The name is passed only so the placeholder can be skipped; IGetPMXX does
                        // not take it, so the list is the whole set for the industry.
                        SetLvShowPMXXData(txt.Text);
                        TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0];
                        // The total is recalculated from the row's amount box, so a parse failure
                        // resets that amount.
                        SetHJJE(txtje);
                        // SetTextVisible hides or shows the rows below according to the new name
                        // length.
                        SetTextVisible(txt);
                        return;
                    }
                    // Price and quantity share one branch because either change alters the amount
                    // the same way.
                    if (txt.Name.Substring(0, 5).Equals("txtSL") || txt.Name.Substring(0, 5).Equals("txtDJ"))
                    {
                        TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0];
                        TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0];
                        TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0];
                        // Price or quantity changes recompute amount = quantity × price, e.g. 3 ×
                        // 2.50 gives "7.50". Writing the amount fires the amount branch, which
                        // refreshes the total.
                        if (Brivonor.Bussiness.Business.WlfpBIZ.IsNumeric(txt.Text.Trim()) && txt.Text.Trim().Length>0)
                        {
                            // Both boxes are parsed as they stand; a non-numeric partner throws
                            // and the catch below handles it.
                            txtje.Text = (decimal.Parse(txtsl.Text.Trim()) * decimal.Parse(txtdj.Text.Trim())).ToString("0.00");
                        }
                        else
                        {
                            // Non-numeric or empty input falls back to 0.00 and is selected, so
                            // the next keystroke replaces it. The reset re-enters this handler and
                            // recomputes the amount.
                            txt.Text = TI_SHI_NUM;
                            // The 0.00 write re-enters this handler, which then takes the numeric
                            // branch and recomputes the amount.
                            txt.SelectAll();
                        }
                        return;
                    }
                    // A changed amount only needs the total refreshed; price and quantity are not
                    // touched here.
                    if (txt.Name.Substring(0, 5).Equals("txtJE"))
                    {
                        // IsNumeric is given the untrimmed text here, unlike the price and
                        // quantity branch.
                        if (Brivonor.Bussiness.Business.WlfpBIZ.IsNumeric(txt.Text) && txt.Text.Trim().Length > 0)
                        {
                            // SetHJJE sums every active row again, not just this one.
                            SetHJJE(txt);
                        }
                        else
                        {
                            // A non-numeric amount falls back to 0.00, selected for overtyping;
                            // the rewrite re-enters this branch and refreshes the total.
                            txt.Text = TI_SHI_NUM;
                            txt.SelectAll();
                        }
                        return;
                    }
                }
                if (txt.Name.Equals("txtBZ"))
                {
                    Brivonor.Bussiness.Business.WlfpBIZ.InterceptionString(txt, 100);
                    return;
                }
                // The payer id box is passed to InterceptionString with a limit of 20.
                if (txt.Name.Equals("txtFKDWSBH"))
                {
                    Brivonor.Bussiness.Business.WlfpBIZ.InterceptionString(txt, 20);
                    return;
                }
                // The total box is read-only, so it changes only when SetHJJE, InitPage or
                // CloseControl writes it.
                if (txt.Name.Equals("txtHJXX"))
                {
                    // An empty result from ToChineseMoney counts as a failed conversion. SaveKJ
                    // refuses to save while this box is empty.
                    txtHJDX.Text = Brivonor.Bussiness.Business.WlfpBIZ.ToChineseMoney(decimal.Parse(txtHJXX.Text));
                    if (txtHJDX.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("【合计人民币（大写）】转换大写汉字金额时失败！\n只支持【一万亿】以内的金额转换！");
                    }
                    return;
                }
                // The scan box is the six-character txtEWM, but it is handled here because its
                // row-prefix tests above do not match it.
                if (txt.Name.Equals("txtEWM"))
                {
                    // The current text is compared against the buffer length to tell scanner
                    // typing from a pasted or completed code.
                    var code = txt.Text;
                    // A scanner types into this box one character at a time, so while each change
                    // grows the text by at most one character over the buffer, it is only
                    // buffered. A jump of more than one character decodes at once. Example: the
                    // buffer holds 10 characters and the text now has 11, so it keeps buffering;
                    // if the text jumps to 40, it decodes now.
                    if (!string.IsNullOrEmpty(code) && code.Length - sb.Length <= 1)
                    {
                        // The buffer mirrors the whole box text, not just the newest character.
                        sb.Remove(0, sb.Length);
                        sb.Append(code);
                    }
                    else
                    {
                        // The decode branch also runs when the box becomes empty; GetQRInfo then
                        // does nothing.
                        GetQRInfo(code);//获取二维码发票抬头
                        // Clearing re-enters this handler with empty text, which takes this branch
                        // again harmlessly.
                        txt.Text = "";
                        sb.Remove(0, sb.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册文本改变事件失败："+ex.Message);
                }
            }
        }
        /// <summary>
        /// 获取二维码
        /// </summary>
        /// <param name="result">扫描内容</param>
        private void GetQRInfo(string result)
        {
            // The expected form is "$01" + Base64 of UTF-8 text + "$". The length check makes sure
            // at least one payload character remains after dropping the 3-character head and the
            // 1-character tail.
            if (!string.IsNullOrEmpty(result) && result.Length > 4)
            {
                // Both ends are checked before any decoding, so other text only produces the
                // message below.
                if (result.Substring(0, 3) == "$01" && result.Substring(result.Length - 1) == "$")
                {
                    // Example: a 10-character input keeps the 6 characters from index 3, dropping
                    // "$01" and the final "$".
                    string resultPart = result.Substring(3, result.Length - 4);
                    // A payload that is not valid Base64 throws here and is reported by the
                    // calling handler's catch.
                    byte[] outputb = Convert.FromBase64String(resultPart);
                    // The decoded bytes are read as UTF-8 text.
                    resultPart = Encoding.UTF8.GetString(outputb);
                    // Fields are separated by "</>". Empty fields are dropped, not kept as blanks.
                    string[] resultData = resultPart.Split(new string[] { "</>" }, StringSplitOptions.RemoveEmptyEntries);
                    // InvoiceTitle receives the split fields and exposes CompanyName and
                    // CompanyNumber.
                    InvoiceTitle iTitle = new InvoiceTitle(resultData);
                    // FillInvoiceTitle writes those two values into the payer boxes.
                    FillInvoiceTitle(iTitle);

                }
                else
                {
                    // The message is shown for any input longer than 4 characters without the
                    // expected head and tail.
                    MessageBox.Show("对不起,二维码未能识别,请使用微信小程序-“金税通发票小助手”生成的二维码用于开票扫描,谢谢!");
                }
            }
        }
        /// <summary>
        /// 给相关文本框赋值
        /// </summary>
        /// <param name="it"></param>
        private void FillInvoiceTitle(InvoiceTitle it)
        {
            // Boxes are found by name, not through the fields, so this works wherever the boxes
            // sit in the control tree.
            TextBox txtBox;
            // The search is recursive, so the boxes are found in any panel; a box that is not
            // found is skipped.
            Control[] ctl = this.Controls.Find("txtFKDW", true);
            if (ctl.Length != 0)
            {
                txtBox=(TextBox)ctl[0];
                // Writing the payer name fires ctl_TextChanged and reruns the payer lookup with
                // the scanned name.
                txtBox.Text = it.CompanyName;
                txtBox.ForeColor = Color.Black;
            }
            ctl = this.Controls.Find("txtFKDWSBH", true);
            if (ctl.Length != 0)
            {
                txtBox=(TextBox)ctl[0];
                // Writing the id fires the 20-character limit in ctl_TextChanged.
                txtBox.Text = it.CompanyNumber;
                txtBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 控制双击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The runtime type name selects between the list branches and the template grid
                // branch.
                if (sender.GetType().Name.Equals("ListView"))
                {
                    ListView lv = (ListView)sender;
                    // Double-click on the payer list does the same as Enter in ctl_KeyUp, but
                    // hides the list before moving focus.
                    if (lv.Name.Equals("lvShowWLDW"))
                    {
                        ListViewItem lvi = lvShowWLDW.FocusedItem;
                        txtFKDW.Text = lvi.SubItems[0].Text;
                        txtFKDW.ForeColor = Color.Black;
                        txtFKDWSBH.Text = lvi.SubItems[2].Text;
                        txtFKDWSBH.ForeColor = Color.Black;
                        lv.Visible = false;
                        txtPM1.Focus();
                        return;
                    }
                    // Double-click on the item list mirrors the Enter handling; the name is
                    // written last because that write rebuilds the list.
                    if (lv.Name.Equals("lvShowPMXX"))
                    {
                        TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + PM_JD, false)[0];
                        TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + PM_JD, false)[0];
                        TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + PM_JD, false)[0];
                        TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + PM_JD, false)[0];
                        TextBox txtzmdm = (TextBox)panelKJJP.Controls.Find("txtZMDM" + PM_JD, false)[0];
                        TextBox txtpmbm = (TextBox)panelKJJP.Controls.Find("txtPMBM" + PM_JD, false)[0];

                        txtpmbm.Text = lv.FocusedItem.SubItems[2].Text;
                        txtzmdm.Text = lv.FocusedItem.SubItems[1].Text;
                        txtpm.Text = lv.FocusedItem.SubItems[0].Text;
                        SetTextColorToBlack(txtpm, txtdj, txtsl, txtje, PM_JD);
                        txtdj.Focus();
                        lv.Visible = false;
                        return;
                    }
                    // The range list offers ranges loaded by SetLvShowFPHDData for this operator.
                    if (lv.Name.Equals("lvFPHD"))
                    {
                        // Subitems 1–4 are code, start number, end number and last used number,
                        // matching SetLvShowFPHDData.
                        string fpdm = lv.SelectedItems[0].SubItems[1].Text;
                        string fphm = lv.SelectedItems[0].SubItems[2].Text;
                        string fpzh = lv.SelectedItems[0].SubItems[3].Text;
                        string zshm = lv.SelectedItems[0].SubItems[4].Text;
                        // A last used number that is not 8 characters long means the range has not
                        // been used yet, so issuing starts at its start number.
                        if (zshm.Trim().Length != 8)
                        {
                            // A changed code fires ctl_SelectedIndexChanged, which loads a number
                            // through ILoadFPHM; the next line then overwrites it with the range
                            // start.
                            cboFPDM.SelectedItem = fpdm;
                            txtFPHM.Text = fphm;
                            lv.Visible = false;
                        }
                        else
                        {
                            // The last used number equals the end number, so the range has nothing
                            // left.
                            if (fpzh == zshm)
                            {
                                  MessageBox.Show("该票段已经开完！", "提示");
                                  return;
                            }
                            // The code is selected before the number is written, so the number
                            // from ILoadFPHM is replaced by the computed one.
                            cboFPDM.SelectedItem = fpdm;
                            // The next number is last used + 1: for "00000123", 124 is passed on
                            // for formatting.
                            txtFPHM.Text = Brivonor.Bussiness.Business.WlfpBIZ.SetFPHMLength(Convert.ToDecimal(zshm) + 1M);
                            lv.Visible = false;
                        }

                    }
                }

                // The template grid is the only DataGridView, and its double-click loads a saved
                // receipt as a template.
                if (sender.GetType().Name.Equals("DataGridView"))
                {
                    DataGridView dgv = (DataGridView)sender;
                    // The grid's data comes from the my-templates or all-templates picture in
                    // c_Click.
                    if (dgv.Name.Equals("dgvShowMB"))
                    {
                        // Loading a template resets J_D so the focus handlers start fresh.
                        J_D = 0;
                        // Columns 1 and 2 are the hidden code and number columns; a template is
                        // identified by the receipt it was saved from.
                        string fpdm = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[1].Value.ToString();
                        string fphm = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[2].Value.ToString();
                        
                        dt.Clear();
                        // SelectMB returns the template header rows; only the first row is used.
                        dt = Brivonor.Bussiness.Business.WlfpBIZ.SelectMB(fpdm, fphm);
                        
                        if (dt.Rows.Count > 0)
                        {
                            // Writing the payer name fires the payer lookup; the list is hidden a
                            // few lines later.
                            txtFKDW.Text = dt.Rows[0]["FKFMC"].ToString();
                            txtFKDW.ForeColor = Color.Black;
                            // The id is written only when the template has one; otherwise the box
                            // keeps its current text.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["FKFZJHM"].ToString().Trim()))
                            {
                                txtFKDWSBH.Text = dt.Rows[0]["FKFZJHM"].ToString();
                                txtFKDWSBH.ForeColor = Color.Black;
                            }
                            // The industry name is the text after the first ']' in EXTPROP3, e.g.
                            // "[01]name" gives "name". Without a ']', IndexOf returns −1 and the
                            // whole string is used.
                            cboHYFL.SelectedItem = dt.Rows[0]["EXTPROP3"].ToString().Substring(dt.Rows[0]["EXTPROP3"].ToString().IndexOf(']') + 1);
                            // The payer list opened by the name write is hidden again.
                            lvShowWLDW.Visible = false;
                        }
                        else
                        {
                            // With no header row, loading stops before any item row is touched.
                            MessageBox.Show("模版信息不存在，请选择其他模版！");
                            return;
                        }

                        DataTable dtmx = new DataTable();
                        // SelectMBMX returns the template's item rows in the order they fill the
                        // screen.
                        dtmx = Brivonor.Bussiness.Business.WlfpBIZ.SelectMBMX(fpdm, fphm);
                        // h is the next free screen row. A template item whose name is longer than
                        // TEXT_LEN takes several rows, so h advances by the number of rows the
                        // name spans.
                        int h = 1;
                        // i walks template items from 1, while h is the screen row each item lands
                        // on.
                        for (int i = 1; i <= dtmx.Rows.Count; i++)
                        {
                            // When h passes 5, Find returns an empty array and indexing it throws;
                            // the catch then ends loading.
                            TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + h, false)[0];
                            TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + h, false)[0];
                            TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + h, false)[0];
                            TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + h, false)[0];
                            TextBox txtzmdm = (TextBox)panelKJJP.Controls.Find("txtZMDM" + h, false)[0];
                            TextBox txtpmbm = (TextBox)panelKJJP.Controls.Find("txtPMBM" + h, false)[0];

                            // Writing the name fires ctl_TextChanged, which unlocks the row and
                            // hides rows below a long name.
                            txtpm.Text = dtmx.Rows[i - 1]["XMMC"].ToString();
                            // Writing price and quantity recomputes the amount in ctl_TextChanged;
                            // the template amount is written afterwards and wins.
                            txtdj.Text = dtmx.Rows[i - 1]["DJ"].ToString();
                            txtsl.Text = dtmx.Rows[i - 1]["MJ"].ToString();
                            txtje.Text = dtmx.Rows[i - 1]["JE"].ToString();
                            // The hidden code boxes carry the item's codes to GetALLPMXX and
                            // SaveKJ.
                            txtzmdm.Text = dtmx.Rows[i - 1]["ZMDM"].ToString();
                            txtpmbm.Text = dtmx.Rows[i - 1]["xmbh"].ToString();
                            // The row is turned black so that SetHJJE and SaveKJ count it.
                            SetTextColorToBlack(txtpm, txtdj, txtsl, txtje, i);
                            lvShowPMXX.Visible = false;
                            // The total is refreshed after each item, so it is complete once the
                            // loop ends.
                            SetHJJE(txtje);
                            // With TEXT_LEN 4: 1–4 characters take one row, 5–8 take two, and so
                            // on; 17 or more take five. Example: names of 3 and 6
                            // characters fill row 1 and rows 2–3, leaving h = 4.
                            if (txtpm.Text.Trim().Length <= TEXT_LEN)
                            {
                                h += 1;
                            }
                            else if (txtpm.Text.Trim().Length >= TEXT_LEN + 1 && txtpm.Text.Trim().Length <= TEXT_LEN * 2)
                            {
                                h += 2;
                            }
                            else if (txtpm.Text.Trim().Length >= TEXT_LEN * 2 + 1 && txtpm.Text.Trim().Length <= TEXT_LEN * 3)
                            {
                                h += 3;
                            }
                            else if (txtpm.Text.Trim().Length >= TEXT_LEN * 3 + 1 && txtpm.Text.Trim().Length <= TEXT_LEN * 4)
                            {
                                h += 4;
                            }
                            else if (txtpm.Text.Trim().Length >= TEXT_LEN * 4 + 1)
                            {
                                h += 5;
                            }
                        }

                        // Rows after the last template item go back to the gray placeholder, so
                        // leftovers from the previous receipt are not counted or saved.
                        for (int j = h; j <= 5; j++)
                        {
                            // Rows from h to 5 are looked up by screen number, matching the next
                            // free row after the last item.
                            TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + j, false)[0];
                            TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + j, false)[0];
                            TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + j, false)[0];
                            TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + j, false)[0];

                            // Writing the placeholder fires ctl_TextChanged, which zeroes and
                            // locks the row's figures.
                            txtpm.Text = TI_SHI;
                            txtdj.Text = TI_SHI_NUM;
                            // Graying keeps these rows out of SetHJJE and out of the save.
                            SetTextColorToLightGray(txtpm, txtdj, txtsl, txtje);
                            lvShowPMXX.Visible = false;
                        }
                        // The grid is hidden only after a full load; an early return leaves it
                        // open.
                        dgvShowMB.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册双击事件失败："+ex.Message);
                }
            }
        }

        /// <summary>
        /// 控制按键按下
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Only list views register PreviewKeyDown.
                if (sender.GetType().Name.Equals("ListView"))
                {
                    ListView lv = (ListView)sender;
                    // The name length test before the comparison keeps Substring from throwing on
                    // shorter names.
                    if (lv.Name.Length == 10 && lv.Name.Substring(0, 10).Equals("lvShowWLDW"))
                    {
                        // Up arrow on the first item, or in an empty list, hands focus back to the
                        // text box.
                        if (e.KeyValue == 38 && (lv.Items.Count == 0 || lv.SelectedIndices[0] == 0))
                        {
                            txtFKDW.Focus();
                        }
                        return;
                    }
                    if (lv.Name.Length == 10 && lv.Name.Substring(0, 10).Equals("lvShowPMXX"))
                    {
                        // Key value 38 is Up. SelectedIndices[0] is read only when the list has
                        // items, thanks to the short-circuit.
                        if (e.KeyValue == 38 && (lv.Items.Count == 0 || lv.SelectedIndices[0] == 0))
                        {
                            // Focus returns to the name box of the row that opened the list.
                            if (PM_JD == 1)
                            {
                                txtPM1.Focus();
                                return;
                            }
                            if (PM_JD == 2)
                            {
                                txtPM2.Focus();
                                return;
                            }
                            if (PM_JD == 3)
                            {
                                txtPM3.Focus();
                                return;
                            }
                            if (PM_JD == 4)
                            {
                                txtPM4.Focus();
                                return;
                            }
                            if (PM_JD == 5)
                            {
                                txtPM5.Focus();
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册按键事件失败："+ex.Message);
                }
            }
        }

        /// <summary>
        /// 控件选择改变
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    // Changing the receipt code reloads the next number for that code.
                    if (cbo.Name.Equals("cboFPDM"))
                    {
                        // A new receipt code reloads the next receipt number for it.
                        Brivonor.Bussiness.Business.WlfpBIZ.ILoadFPHM(selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), txtFPHM);
                        // Focus goes to the number box after the reload.
                        txtFPHM.Focus();
                        return;
                    }
                    // The industry combo is also set by InitPage. During construction the handler
                    // is not yet attached, so rows are cleared only on later changes.
                    if (cbo.Name.Equals("cboHYFL"))
                    {
                        // The item list depends on the chosen industry, so changing it clears all
                        // five rows.
                        for (int i = 1; i <= 5; i++)
                        {
                            // Each row's four boxes are reset whether or not the row was in use.
                            TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                            TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0];
                            TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0];
                            TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];

                            // Writing the placeholder fires the name branch of ctl_TextChanged,
                            // which zeroes and locks price and quantity.
                            txtpm.Text = TI_SHI;
                            txtdj.Text = TI_SHI_NUM;
                            txtsl.Text = TI_SHI_NUM;
                            txtje.Text = TI_SHI_NUM;

                            // Gray rows are left out of the total and the save.
                            SetTextColorToLightGray(txtpm, txtdj, txtsl, txtje);
                            lvShowPMXX.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册选择事件失败："+ex.Message);
                }
            }
        }

        /// <summary>
        /// 控件选择
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ctl_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("Button"))
                {
                    Button btn = (Button)sender;
                    // btnFP opens the range list if it is hidden and closes it if it is shown.
                    if (btn.Name.Equals("btnFP"))
                    {
                        if (!lvFPHD.Visible)
                        {
                            // The button toggles the range list and reloads it each time it opens.
                            lvFPHD.Visible = true;
                            SetLvShowFPHDData();
                        }
                        else
                        {
                            // Closing does not clear the list; it is refilled on the next open.
                            lvFPHD.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {              
            }
        }

        #endregion

        #region c事件区

        /// <summary>
        /// 控制文本改变
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void c_TextChanged(object sender, EventArgs e)
        {
            // Toolbar text boxes share this handler; only the template name box is acted on.
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    if (txt.Name.Equals("txtMBMC"))
                    {
                        // The template name is passed to InterceptionString with a limit of 100.
                        Brivonor.Bussiness.Business.WlfpBIZ.InterceptionString(txtMBMC, 100);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 判断控件的选择是否改变
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void c_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    // cboFPLX and its label are hidden by the designer, so this runs only if code
                    // makes them visible and selects an item.
                    if (cbo.Name.Equals("cboFPLX"))//发票类型显示隐藏
                    {
                        // SelectUserControl receives the user info, this control's name, the
                        // chosen type and "0".
                        Brivonor.Bussiness.Business.WlfpBIZ.SelectUserControl(selfInfo, this.Name, cboFPLX.SelectedItem.ToString(), "0");
                    }                    
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 判断控件有无点击
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void c_Click(object sender, EventArgs e)
        {
            try
            {             
                if (sender.GetType().Name.Equals("PictureBox"))
                {
                    PictureBox b = (PictureBox)sender;
                    // The next picture is made visible only after a successful save, and InitPage
                    // hides it again.
                    if (b.Name.Equals("pictureBoxNEXT"))
                    {
                        // After a receipt is issued, this resets the form and reloads codes and
                        // numbers for the next one.
                        InitPage();
                        // LoadData reloads the codes cleared by InitPage and the next number for
                        // the selected code.
                        LoadData();
                    }                 
                    // J_D is the same counter the focus handlers raise and reset, so the odd/even
                    // test depends on it as well.
                    if (b.Name.Equals("pictureBoxMyMB"))
                    {
                        J_D++;
                        // Odd counts show the template grid and even counts hide it, so the same
                        // picture opens and closes it.
                        if ((J_D % 2) == 1)
                        {
                            // "My" templates are looked up by operator code, "all" templates by
                            // taxpayer code, both for the selected receipt code.
                            dgvShowMB.DataSource = Brivonor.Bussiness.Business.WlfpBIZ.SelectMyMBByCodeAndZlbm(selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString());
                            // The grid is resized and moved each time it opens; my templates open
                            // at x 310, all templates at x 410.
                            dgvShowMB.Size = new Size(300, 400);
                            dgvShowMB.Location = new Point(310, 5);
                            dgvShowMB.Visible = true;
                        }
                        else
                        {
                            dgvShowMB.Visible = false;
                            cboFPDM.Focus();
                        }                        
                    }
                    if (b.Name.Equals("pictureBoxAllMB"))
                    {
                        J_D++;
                        if ((J_D % 2) == 1)
                        {
                            dgvShowMB.DataSource = Brivonor.Bussiness.Business.WlfpBIZ.SelectAllMBByCodeAndZlbm(selfInfo.Nsrbm, cboFPDM.SelectedItem.ToString());
                            dgvShowMB.Size = new Size(300, 400);
                            dgvShowMB.Location = new Point(410, 5);
                            dgvShowMB.Visible = true;
                        }
                        else
                        {
                            dgvShowMB.Visible = false;
                            cboFPDM.Focus();
                        }                               
                    }
                    // Saving a template uses the code and number of the receipt just issued as the
                    // template key.
                    if (b.Name.Equals("pictureBoxSaveMB"))
                    {
                        // An empty or blank name is refused before the confirmation.
                        if (txtMBMC.Text.Trim().Length < 1)
                        {
                            MessageBox.Show("模版名称不能为空！");
                            txtMBMC.Focus();
                            return;
                        }
                        // Only Yes saves; any other answer leaves everything as it was.
                        DialogResult dr = MessageBox.Show("您确定把本发票增加为【" + txtMBMC.Text + "】模版？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {                            
                            // The template is keyed by the code and number of the receipt just
                            // issued; this picture is shown only after a successful save.
                            if (Brivonor.Bussiness.Business.WlfpBIZ.InsertMB(cboFPDM.SelectedItem.ToString(), txtFPHM.Text, txtMBMC.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm) > 0)
                            {
                                // On success the name box and this picture are disabled until
                                // InitPage runs for the next receipt.
                                MessageBox.Show("增加成功！");
                                // Disabled after success so the same receipt is not added as a
                                // template twice.
                                txtMBMC.Enabled = false;
                                pictureBoxSaveMB.Enabled = false;
                            }
                            else
                            {
                                // A result of 0 or less from InsertMB counts as failure; the
                                // controls stay enabled for another try.
                                MessageBox.Show("增加失败，请重试！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        #region 自定义的方法

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            try
            {
                // Save is re-enabled because a successful save or CloseControl disables it.
                pictureBoxSave.Enabled = true;//保存
                lblSave.Enabled = true;//保存

                // Post-save controls are hidden and the template pickers shown again.
                pictureBoxNEXT.Visible = false;//下一页
                pictureBoxMyMB.Visible = true;//取我的模版
                pictureBoxAllMB.Visible = true;//取所有模版
                txtMBMC.Visible = false;//模板名称
                txtMBMC.Text = TI_SHI_NULL;//模板名称
                txtMBMC.Enabled = true;//模板名称
                pictureBoxSaveMB.Visible = false;//保存模版
                pictureBoxSaveMB.Enabled = true;//保存模版

                // The code list is emptied here; LoadData fills it again.
                cboFPDM.Items.Clear();//发票代码
                txtFPHM.Text = TI_SHI_NULL;//发票号码
                txtFKDW.Text = TI_SHI_NULL;//付款单位
                txtFKDWSBH.Text = TI_SHI_NULL;//付款单位纳税人识别号
                radioButton_dw.Checked = true;//付款单位类型   
                txtHJDX.Text = TI_SHI_NULL;//合计大写金额
                // Writing the total fires ctl_TextChanged once handlers are attached, which also
                // refreshes the capital-words box.
                txtHJXX.Text = TI_SHI_NUM;//合计小写金额
                panelKJJP.Enabled = true;

                // Getczsm writes into lblzfczsm, the tall label beside the receipt.
                Brivonor.Bussiness.Business.ZfChBIZ bz = new Brivonor.Bussiness.Business.ZfChBIZ();
                bz.Getczsm(lblzfczsm,0);

                // Every TextBox in panelKJJP needs a name of at least 5 characters. A shorter name
                // makes Substring throw and stops the rest of InitPage.
                foreach (Control c in panelKJJP.Controls)//TextBox
                {
                    // The loop looks only at direct text-box children of panelKJJP.
                    if (c is TextBox)
                    {
                        // The payer id box is skipped entirely and keeps its border and the empty
                        // text set above.
                        if (c.Name == txtFKDWSBH.Name)
                        {
                            continue;
                        }
                        // Borders are removed so the fields sit on the receipt background image;
                        // the scan box keeps its border.
                        if (!c.Name.Equals("txtEWM"))
                        {
                            ((TextBox)c).BorderStyle = BorderStyle.None;
                        }                        
                        // Figure boxes start at 0.00 in gray.
                        if (c.Name.Substring(0, 5).Equals("txtDJ") || c.Name.Substring(0, 5).Equals("txtSL") || c.Name.Substring(0, 5).Equals("txtJE"))
                        {
                            c.Text = TI_SHI_NUM;
                            c.ForeColor = Color.LightGray;
                        }
                        else if (c.Name.Substring(0, 5).Equals("txtPM") || c.Name.Equals("txtFKDW") || c.Name.Equals("txtFKDWSBH"))
                        {
                            c.Text = TI_SHI;
                            c.ForeColor = Color.LightGray;
                        }
                    }
                }
                // ILoadHYFL fills the industry combo for the taxpayer and receipt kind 51.
                Brivonor.Bussiness.Business.WlfpBIZ.ILoadHYFL(selfInfo.Nsrbm, fpzlbm, cboHYFL);
                // A single industry is selected and locked. With several, none is selected, so the
                // operator has to choose before items can be listed.
                if (cboHYFL.Items.Count == 1)
                {
                    // On calls after construction, a changed selection here fires
                    // ctl_SelectedIndexChanged, which clears the five rows again.
                    cboHYFL.SelectedIndex = 0;
                    cboHYFL.Enabled = false;
                }
                else
                {
                    cboHYFL.SelectedIndex = -1;
                    cboHYFL.Enabled = true;
                }
                
                // The date comes from Sys_Timer.CurTime, the same clock SaveKJ checks it against.
                txtKPRQ.Text = Brivonor.Util.Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                // Seller id, seller name and operator name come from selfInfo and are read-only on
                // screen.
                txtSBH.Text = selfInfo.Nsr_sbh;
                txtSKDW.Text = selfInfo.Nsr_nsrmc;
                txtSKDW.ForeColor = Color.Black;
                txtKPR.Text = selfInfo.Kpy_cname;

                // Price, quantity and amount start read-only at 0.00. Price and quantity unlock
                // only when a name is filled in.
                for (int i = 1; i <= 5; i++)
                {
                    // Every row is reset, including rows hidden under a long name earlier.
                    TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                    TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0];
                    TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0];
                    TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];

                    // Name boxes are enabled here; they are still read-only and are filled from
                    // the list or a template.
                    txtpm.Enabled = true;
                    // Price, quantity and amount are reset to 0.00 and locked; a name later
                    // unlocks price and quantity only.
                    txtdj.Text = "0.00";
                    txtdj.ReadOnly = true;
                    txtsl.Text = "0.00";
                    txtsl.ReadOnly = true;
                    txtje.Text = "0.00";
                    txtje.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载数据失败！"+ex.Message);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Fills the receipt code list for receipt kind 51.
                Brivonor.Bussiness.Business.WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboFPDM, this.Name);
                // LoadData continues only when ILoadFPDM has put at least one code in the list.
                if (cboFPDM.Items.Count > 0)
                {                    
                    // ILoadFPHM writes the next number for the selected code into txtFPHM.
                    Brivonor.Bussiness.Business.WlfpBIZ.ILoadFPHM(selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), txtFPHM);
                    // A number shorter than 8 characters causes the code list to be loaded again.
                    if (txtFPHM.Text.Length < 8)
                    {
                        Brivonor.Bussiness.Business.WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboFPDM, this.Name);
                    }
                    // The caret is moved to the end of the number so the full value is in view.
                    txtFPHM.Select(txtFPHM.Text.Length, 0);//光标定位到文本末尾
                    txtFPHM.ScrollToCaret();
                    // Focus goes to the scan box so scanner input lands there.
                    txtEWM.Focus();
                }
                // Without any receipt code the form is locked through CloseControl.
                if (cboFPDM.Items.Count == 0)
                {
                    // CloseControl disables the panel and the save buttons, so nothing can be
                    // issued.
                    CloseControl();
                    MessageBox.Show("没有可用的发票！请先分配号段！");
                    return;
                }
                // A true result from IsQX locks the form in the same way.
                if (Brivonor.Bussiness.Business.WlfpBIZ.IsQX(cboFPDM.SelectedItem.ToString(), selfInfo.sdhAuth))
                {
                    // After CloseControl the form stays locked until InitPage and LoadData run
                    // again.
                    CloseControl();
                    return;
                }
            }
            catch (Exception ex)
            {
               // Errors here are always shown, whatever AAA says.
               MessageBox.Show("加载数据失败！"+ex.Message);
            }
        }

        /// <summary>
        /// 关闭本页面控件
        /// </summary>
        private void CloseControl()
        {
            // Save controls are disabled and every post-save or template control is hidden.
            pictureBoxSave.Enabled = false;//保存
            lblSave.Enabled = false;//保存
            pictureBoxNEXT.Visible = false;//下一页
            pictureBoxMyMB.Visible = false;//我的模版
            pictureBoxAllMB.Visible = false;//所有模版
            txtMBMC.Visible = false;//保存模版
            pictureBoxSaveMB.Visible = false;//保存模版            
            // The number is cleared and the totals reset; writing the total refreshes the
            // capital-words box.
            txtFPHM.Text = TI_SHI_NULL;//发票号码
            txtHJDX.Text = TI_SHI_NULL;//合计大写金额
            txtHJXX.Text = TI_SHI_NUM;//合计小写金额
            // Disabling the receipt panel blocks all row and payer editing.
            panelKJJP.Enabled = false;
        }

        /// <summary>
        /// 设置往来单位弹出框
        /// </summary>
        /// <param name="text">输入文本</param>
        private void SetlvShowWLDWData(string text)
        {
            try
            {
                // The placeholder text never triggers a lookup.
                if (!text.Equals(TI_SHI))
                {
                    // The list is cleared before the query so stale payers are not shown.
                    lvShowWLDW.Items.Clear();
                    if (wldwdt != null) wldwdt.Clear();
                    // IGetWLDW receives the taxpayer code and the typed text and returns the
                    // matching payers.
                    wldwdt = Brivonor.Bussiness.Business.WlfpBIZ.IGetWLDW(selfInfo.Nsrbm, text);
                    // Each payer row becomes one list entry with three subitems.
                    foreach (DataRow dr in wldwdt.Rows)
                    {
                        // Subitem order name, type, number is relied on by the Enter and
                        // double-click handlers.
                        ListViewItem item = new ListViewItem();//创建项
                        item.SubItems[0].Text = dr["cname"].ToString();//名称 子项的第一项为 项的text
                        item.SubItems.Add(dr["type"].ToString());//类型
                        item.SubItems.Add(dr["lc_no"].ToString());//号码
                        lvShowWLDW.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置品目信息弹出框
        /// </summary>
        /// <param name="text">输入文本</param>
        private void SetLvShowPMXXData(string text)
        {
            try
            {
                if (!text.Equals(TI_SHI))
                {
                    // Items are cleared first, so a failed lookup leaves the list empty.
                    lvShowPMXX.Items.Clear();
                    if (pmxxdt != null) pmxxdt.Clear();
                    // An index of -1 means no industry is selected.
                    if (cboHYFL.SelectedIndex > -1)
                    {
                        // Items are listed per industry and for the current year and month.
                        pmxxdt = Brivonor.Bussiness.Business.WlfpBIZ.IGetPMXX(selfInfo.Nsrbm, selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), cboHYFL.SelectedItem.ToString(), Brivonor.Util.Sys_Timer.CurTime.Year, Brivonor.Util.Sys_Timer.CurTime.Month, selfInfo.Sdhbz);
                    }
                    else
                    {
                        // With no industry chosen, pmxxdt stays cleared, so the list is left empty
                        // and the industry drop-down opens instead.
                        MessageBox.Show("请先选择行业分类！\n否则无法加载可开具品目明细！");
                        // The list is hidden and the industry drop-down opened, so the operator
                        // picks an industry first.
                        lvShowPMXX.Visible = false;
                        cboHYFL.DroppedDown = true;
                    }
                    // With no industry, pmxxdt is the table cleared above and the loop adds
                    // nothing.
                    foreach (DataRow dr in pmxxdt.Rows)
                    {
                        ListViewItem item = new ListViewItem();

                        // Subitem order is name, subitem code, item code; the Enter and
                        // double-click handlers read them by position.
                        item.SubItems[0].Text = dr["mc"].ToString();
                        item.SubItems.Add(dr["zmdm"].ToString());
                        item.SubItems.Add(dr["PM_BM"].ToString());

                        lvShowPMXX.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置发票号段弹出框
        /// </summary>
        private void SetLvShowFPHDData()
        {
            try
            {
                lvFPHD.Items.Clear();
                if (fphddt != null) fphddt.Clear();
                // SelectFPInfo receives the operator code and this control's name.
                fphddt = Brivonor.Bussiness.Business.WlfpBIZ.SelectFPInfo(selfInfo.Kpy_ccode,this.Name);
                // With no rows, or a null result, the list stays empty.
                if (fphddt != null && fphddt.Rows.Count > 0)
                {
                    // Subitem order id, code, start, end, last used is relied on by
                    // ctl_DoubleClick.
                    foreach (DataRow dr in fphddt.Rows)
                    {
                        ListViewItem item = new ListViewItem();

                        item.SubItems[0].Text = dr["id"].ToString();
                        item.SubItems.Add(dr["fp_dm"].ToString());
                        item.SubItems.Add(dr["fpqh"].ToString());
                        item.SubItems.Add(dr["fpzh"].ToString());
                        item.SubItems.Add(dr["zjsyh"].ToString());

                        lvFPHD.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置合计金额
        /// </summary>
        /// <param name="input">传入文本框</param>
        private void SetHJJE(TextBox input)
        {
            try
            {
                // The total is rebuilt from all five rows on every call, not adjusted by a
                // difference.
                decimal hjje = 0.0M;

                // A row counts toward the total only if its amount is above 0, it is black
                // (active), and its name is neither the placeholder nor empty. Gray rows,
                // including rows hidden under a long name, are left out even when they hold an
                // amount. Example: 7.50 + 12.00 gives "19.50".
                if (decimal.Parse(txtJE1.Text.Trim()) > 0 && txtJE1.ForeColor == Color.Black && !txtPM1.Text.Trim().Equals(TI_SHI) && txtPM1.Text.Trim().Length > 0)
                {
                    // Row 1's amount is parsed twice, once for the test and once for the sum.
                    hjje = hjje + decimal.Parse(txtJE1.Text.Trim());
                }
                if (decimal.Parse(txtJE2.Text.Trim()) > 0 && txtJE2.ForeColor == Color.Black && !txtPM2.Text.Trim().Equals(TI_SHI) && txtPM2.Text.Trim().Length > 0)
                {
                    hjje = hjje + decimal.Parse(txtJE2.Text.Trim());
                }
                if (decimal.Parse(txtJE3.Text.Trim()) > 0 && txtJE3.ForeColor == Color.Black && !txtPM3.Text.Trim().Equals(TI_SHI) && txtPM3.Text.Trim().Length > 0)
                {
                    hjje = hjje + decimal.Parse(txtJE3.Text.Trim());
                }
                if (decimal.Parse(txtJE4.Text.Trim()) > 0 && txtJE4.ForeColor == Color.Black && !txtPM4.Text.Trim().Equals(TI_SHI) && txtPM4.Text.Trim().Length > 0)
                {
                    hjje = hjje + decimal.Parse(txtJE4.Text.Trim());
                }
                if (decimal.Parse(txtJE5.Text.Trim()) > 0 && txtJE5.ForeColor == Color.Black && !txtPM5.Text.Trim().Equals(TI_SHI) && txtPM5.Text.Trim().Length > 0)
                {
                    hjje = hjje + decimal.Parse(txtJE5.Text.Trim());
                }

                // The total is written in two-decimal form, which fires ctl_TextChanged and
                // refreshes the capital-words box.
                txtHJXX.Text = (hjje).ToString("0.00");
            }
            catch (Exception ex)
            {
                // A box that cannot be parsed resets both the total and the box that triggered the
                // recalculation to 0.00.
                txtHJXX.Text = "0.00";
                // The box that started the recalculation is reset and selected for overtyping; the
                // write fires its own TextChanged handling.
                input.Text = "0.00";
                input.SelectAll();
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("合计小写发生异常：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置文本样式为正规状态并呈现列表
        /// </summary>
        /// <param name="pm">品目</param>
        /// <param name="dj">单价</param>
        /// <param name="sl">数量</param>
        /// <param name="je">金额</param>
        /// <param name="num">第num个文本框</param>
        private void SetTextColorToBlack(TextBox pm, TextBox dj, TextBox sl, TextBox je, int num)
        {
            try
            {
                // The active row number is kept in PM_JD for the list handlers.
                PM_JD = num;
                // J_D is raised on each activation; the focus call below runs only when this makes
                // it 1.
                J_D++;
                // The list is placed directly above the name box, its bottom edge at the box's
                // top.
                lvShowPMXX.Location = new Point(pm.Location.X, pm.Location.Y - lvShowPMXX.Height);//明细列表位置
                // The list is refilled for the current industry before it is shown.
                SetLvShowPMXXData(pm.Text);
                lvShowPMXX.Visible = true;
                // The placeholder is cleared so the operator can pick a name.
                if (pm.Text.Trim().Equals(TI_SHI))
                {
                    // This write fires ctl_TextChanged with empty text, which zeroes and locks the
                    // row's figures.
                    pm.Text = TI_SHI_NULL;
                }
                // Black rows are the ones SetHJJE totals and SaveKJ checks.
                pm.ForeColor = Color.Black;
                dj.ForeColor = Color.Black;
                sl.ForeColor = Color.Black;
                je.ForeColor = Color.Black;

                // Focus is set only on the first activation (J_D == 1), which keeps repeated focus
                // events from recursing.
                if (pm.TextLength > 0 && J_D == 1)
                {
                    pm.Focus();
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }              
            }
        }

        /// <summary>
        /// 设置明细文本样式为灰色
        /// </summary>
        /// <param name="pm">品目</param>
        /// <param name="dj">单价</param>
        /// <param name="sl">数量</param>
        /// <param name="je">金额</param>
        private void SetTextColorToLightGray(TextBox pm, TextBox dj, TextBox sl, TextBox je)
        {
            try
            {
                // J_D is reset so the next entry selects its text again.
                J_D = 0;
                // The list stays open only while it has focus, so moving from a name box into the
                // list keeps it (Mono raises Leave before the list holds focus, when it is already the ActiveControl).
                if (!(lvShowPMXX.Focused || ActiveControl == lvShowPMXX) || (!(lvShowPMXX.Focused || ActiveControl == lvShowPMXX) && !pm.Focused))
                {
                    lvShowPMXX.Visible = false;
                }
                // Only an empty or placeholder name turns the row gray; a gray row is left out of
                // the total and the save.
                if (pm.TextLength == 0 || pm.Text.Trim().Equals(TI_SHI))
                {
                    // Writing the placeholder fires the name branch of ctl_TextChanged, which
                    // zeroes and locks the row's figures.
                    pm.Text = TI_SHI;
                    pm.ForeColor = Color.LightGray;
                    dj.ForeColor = Color.LightGray;
                    sl.ForeColor = Color.LightGray;
                    je.ForeColor = Color.LightGray;
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置文本内容
        /// </summary>
        /// <param name="input">输入文本</param>
        /// <param name="num">参数 0 失去文本框 1 进入文本框 2 失去单价,数量,金额 3 进入单价,数量,金额</param>
        private void SetTextContent(TextBox input, int num)
        {
            try
            {
                // Modes 0 and 2 are leaving a box, modes 1 and 3 entering one; entering raises J_D
                // and leaving resets it to 0.
                if (num == 0)//失去文本框
                {
                    // Leaving a box resets the counter so the next entry is treated as a first
                    // entry.
                    J_D = 0;
                    // An empty box gets the placeholder back and returns before the select-all
                    // check.
                    if (input.TextLength == 0 )
                    {
                        input.Text = TI_SHI;
                        return;
                    }
                }
                if (num == 1)//进入文本框
                {
                    J_D++;
                    // Only the exact placeholder is cleared; real text is kept and then selected
                    // below.
                    if (input.Text.Trim().Equals(TI_SHI) && input != null)
                    {
                        input.Text = TI_SHI_NULL;
                        return;
                    }
                }
                if (num == 2)//针对单价,数量,金额
                {
                    J_D = 0;
                    // Example: "12" becomes "12.00". A non-number throws here and the catch
                    // reports it. The write fires ctl_TextChanged for this box.
                    input.Text = (decimal.Parse(input.Text.Trim())).ToString("0.00");
                }
                if (num == 3)//针对单价,数量,金额
                {
                    // Entering a figure box counts the entry without changing its text.
                    J_D++;
                }
                // Select-all happens only on the first entry after a leave, so quick repeated
                // focus changes do not reselect.
                if (J_D == 1)//频繁操作后产生双击事件
                {
                    // Focus is set again before selecting so the selection applies to this box.
                    input.Focus();
                    input.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置文本可见性
        /// </summary>
        /// <param name="input">传入文本控件</param>
        private void SetTextVisible(TextBox input)
        {
            try
            {
                // i is the row under test, counted from the row just below the name box.
                int i = 0;
                // A long name spills over the rows below it, TEXT_LEN (4) characters per row.
                // Example for a 9-character name in row 2: row 3 is hidden (9 > 4), row 4 is
                // hidden (9 > 8), row 5 is shown (9 ≤ 12). The height then ends at 14 × (9 / 4 +
                // 1) = 42.
                for (i = int.Parse(input.Name.Substring(5, 1)) + 1; i <= 5; i++)
                {
                    // Row i is hidden when the name needs more than 4 characters per row between
                    // the name's row and row i. Example: a 5-character name in row 1 hides row 2
                    // (5 > 4) but not row 3 (5 ≤ 8).
                    if (input.TextLength > (TEXT_LEN * (i - int.Parse(input.Name.Substring(5, 1)))))
                    {
                        TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                        TextBox txtdj = (TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0];
                        TextBox txtsl = (TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0];
                        TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];
                        // All four boxes of the covered row are hidden, leaving the space to the
                        // name box.
                        txtpm.Visible = false;
                        txtdj.Visible = false;
                        txtsl.Visible = false;
                        txtje.Visible = false;

                        // A hidden row gets the placeholder text, which through ctl_TextChanged
                        // zeroes its figures and locks them. The gray colour then keeps it out of
                        // SetHJJE, and Visible keeps it out of SaveKJ and GetALLPMXX.
                        txtpm.Text = TI_SHI;
                        txtpm.ForeColor = Color.LightGray;
                        txtdj.ForeColor = Color.LightGray;
                        txtsl.ForeColor = Color.LightGray;
                        txtje.ForeColor = Color.LightGray;

                        // Multiline lets the taller name box wrap its text over the covered rows.
                        input.Multiline = true;
                        // While rows keep being hidden the height is 14 × i; a later shown row
                        // resets it. Example: 17 characters in row 1 hide rows 2–5, leaving the
                        // height at 70.
                        input.Size = new Size(input.Size.Width,14 * i);
                    }
                    else
                    {
                        ((TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0]).Visible = true;
                        ((TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0]).Visible = true;
                        ((TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0]).Visible = true;
                        ((TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0]).Visible = true;
                        // Integer division: 14 pixels per started row of 4 characters. For
                        // example, 5 characters give 14 × 2 = 28.
                        input.Size = new Size(input.Size.Width, 14 * (input.TextLength / TEXT_LEN + 1));
                    }
                }
                // The item list is moved above the resized name box.
                lvShowPMXX.Location = new Point(input.Location.X, input.Location.Y - lvShowPMXX.Height);//明细列表位置
            }
            catch (Exception ex)
            {
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show("设置文本样式时发生异常：" + ex.Message);
                }
            }
        }
        
        #endregion

        #region 保存+打印发票开具信息
        /// <summary>
        /// 单击保存按键
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void lblSave_Click(object sender, EventArgs e)
        {
            // Moving focus first raises Leave on the box being edited, so its last value is
            // formatted and checked before saving.
            txtFPHM.Focus();
            // SaveKJ runs after the Leave handling of the box that had focus.
            SaveKJ();
        }

        /// <summary>
        /// 保存方法
        /// </summary>
        private void SaveKJ()
        {
            try
            {
                // No code selected stops the save and focuses the code box.
                if (cboFPDM.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【发票代码】！");
                    cboFPDM.Focus();
                    return;
                }
                // No industry selected opens its drop-down.
                if (cboHYFL.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择【行业分类】！");
                    cboHYFL.Focus();
                    cboHYFL.DroppedDown = true;
                    return;
                }   
                // The number must be exactly eight characters; txtFPHM's MaxLength is also 8.
                if (txtFPHM.Text.Trim().Length != 8)
                {
                    MessageBox.Show("【发票号码】位数为8位，请重新输入！");
                    txtFPHM.Focus();
                    return;
                }
                // The character count equals the byte count in the system ANSI code page only when
                // every character is single-byte. The \d check in ctl_TextChanged also accepts
                // Unicode digits such as full-width ones, and under a double-byte code page those
                // take two bytes each and are caught here.
                if (txtFPHM.Text.Trim().Length != Encoding.Default.GetByteCount(txtFPHM.Text.Trim()))
                {
                    // This message covers numbers that are 8 characters long but not 8 single-byte
                    // digits.
                    MessageBox.Show("【发票号码】格式错误！为8位半角数字！");
                    txtFPHM.Focus();
                    return;
                }
                // A placeholder or empty payer id asks for confirmation; OK continues without an
                // id.
                if (txtFKDWSBH.Text == TI_SHI || txtFKDWSBH.Text == "")
                {
                    if (MessageBox.Show("付款方纳税人识别号未填写！根据税务机关规定，付款方为企业的，应当在发票上打印付款方纳税人识别号，否则不得作为税收凭证。\n\n点击“确定”继续开票，点击“取消”返回重新输入。", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        txtFKDWSBH.Focus();
                        return;
                    }
                }
                else
                {
                    // 9 to 20 letters, digits or hyphens; a value that passes is stored
                    // uppercased.
                    string pattern = @"^[A-Za-z0-9\-]{9,20}$";
                    // Example: "91ABC-12345" (11 characters) passes; "ABC 123" fails because of
                    // the space and its length.
                    if (!Regex.IsMatch(txtFKDWSBH.Text.Trim(), pattern))
                    {

                        MessageBox.Show("付款方识别号输入错误，请重新输入.", "提示");
                        this.txtFKDWSBH.Focus();
                        this.txtFKDWSBH.Select(this.txtFKDWSBH.Text.Length, 0);//光标定位到文本末尾
                        this.txtFKDWSBH.ScrollToCaret();
                        return;
                    }
                    // Writing the uppercased id fires the 20-character limit in ctl_TextChanged.
                    txtFKDWSBH.Text=txtFKDWSBH.Text.ToUpper();
                }
                // An empty or placeholder payer name asks whether to use '个人'.
                if (txtFKDW.Text.Trim().Length == 0 || txtFKDW.Text.Trim().Equals(TI_SHI))
                {
                    // Yes fills in '个人' and saving continues; No returns to the name box.
                    if (MessageBox.Show("【名称】为空！\n点【是】系统自动填写为‘个人’！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        txtFKDW.Text = "个人";
                        txtFKDW.ForeColor = Color.Black;                        
                    }
                    else
                    {
                        txtFKDW.Focus();
                        return;
                    }
                    
                }                
                // A false result from StringUtility.forString stops the save with a message naming
                // @, & and #.
                if (!Brivonor.Util.StringUtility.forString(txtFKDW.Text.Trim()))
                {
                    MessageBox.Show("【名称】不能包含特殊字符@、&、#");
                    txtFKDW.Focus();
                    return;
                }

                //开票
                List<ZS_TEMPWLFPXX> lst = new List<ZS_TEMPWLFPXX>();                
                // b counts empty rows; if all five are empty the receipt has no items.
                int b = 0;
                // Each screen row is checked in order 1 to 5, including hidden rows for the empty
                // count.
                for (int i = 1; i <= 5; i++)
                {
                    TextBox txtpm = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                    TextBox txtje = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];
                    TextBox txtzmdm = (TextBox)panelKJJP.Controls.Find("txtZMDM" + i, false)[0];
                    // Hidden rows hold the placeholder, so they count as empty here.
                    if (txtpm.Text.Trim().Equals(TI_SHI) || txtpm.Text.Trim().Length == 0)
                    {
                        b++;
                    }
                    // Only active (black) and visible rows are checked; each must have an amount
                    // above 0.
                    if (txtpm.ForeColor == Color.Black && txtpm.Visible)
                    {
                        if (!txtpm.Text.Trim().Equals(TI_SHI) && txtpm.Text.Trim().Length > 0)
                        {
                            // The first active row with an amount of 0 or less stops the save and
                            // takes focus.
                            if (decimal.Parse(txtje.Text.Trim()) <= 0.0M)
                            {
                                MessageBox.Show("【金额】必须大于0！");
                                txtje.Focus();
                                return;
                            }
                            // lst is passed in and replaced by the returned list, so each row's
                            // call builds on the earlier rows. GetALLPMXX later draws the amounts
                            // from it.
                            if (lst != null && selfInfo.Sdhbz.Equals("1"))
                            {
                                lst = Brivonor.Bussiness.Business.WlfpBIZ.IGetZMXX(fpzlbm, txtzmdm.Text, selfInfo.sdhAuth, selfInfo.Sdhbz, decimal.Parse(txtje.Text.Trim()), lst);
                            }
                        }
                    }
                }
                // Five empty rows means nothing to issue.
                if (b == 5)
                {
                    MessageBox.Show("【经营项目】不能为空！");
                    return;
                }
                // Only a negative total stops the save here.
                if (decimal.Parse(txtHJXX.Text.Trim()) < 0.0M)
                {
                    MessageBox.Show("【合计】金额必须大于0");
                    return;
                }
                // An empty capital-words total means the conversion failed, so saving stops.
                if (txtHJDX.Text.Trim().Length == 0)
                {
                    MessageBox.Show("大写转换错误，本系统暂时只支持一万亿以内的发票！");
                    return;
                }

                /*发票合点*/
                if (Brivonor.Bussiness.Business.WlfpBIZ.IsHDQXCHbyStatus(cboFPDM.SelectedItem.ToString(), txtFPHM.Text, decimal.Parse(txtHJXX.Text), selfInfo, Brivonor.Util.Sys_Timer.CurTime, lst, 0))
                {
                    return;
                }
                /*发票合点*/


                if (txtKPRQ.Text!= Brivonor.Util.Sys_Timer.CurTime.ToString("yyyy-MM-dd"))
                {
                    MessageBox.Show("当前开票时间已自动更正为系统服务器时间:" + Brivonor.Util.Sys_Timer.CurTime.ToString("yyyy-MM-dd"));
                    txtKPRQ.Text = Brivonor.Util.Sys_Timer.CurTime.ToString("yyyy-MM-dd");
                }


                #region 保存对象赋值
                // The header record is filled from the screen, selfInfo and fixed blanks, then
                // sent to the server and inserted locally.
                wlfp_fpk_zhty zt = new wlfp_fpk_zhty();
                zt.FPDM = cboFPDM.SelectedItem.ToString();
                zt.FPHM = txtFPHM.Text.Trim();
                zt.FPZLBM = fpzlbm;
                zt.SWJGMC = selfInfo.Nsr_swjgmc;
                zt.SWJGDM = selfInfo.Nsr_swjgdm;
                zt.NSRBM = selfInfo.Nsrbm;
                // Status "1" is set on every receipt issued here.
                zt.FPZT = "1";//发票状态
                zt.FKFMC = txtFKDW.Text.Trim();
                // Fields this form does not collect are sent as a single space; numeric ones are
                // sent as 0.00.
                zt.FKFZJLX = TI_SHI_ONE_NULL;
                // The placeholder in the payer id box is saved as a single space.
                zt.FKFZJHM = txtFKDWSBH.Text.Trim() == TI_SHI ? TI_SHI_ONE_NULL : txtFKDWSBH.Text.Trim();
                zt.SKFMC = txtSKDW.Text.ToString();
                // The seller id type comes from WlfpBIZ.SBH.
                zt.SKFZJLX = Brivonor.Bussiness.Business.WlfpBIZ.SBH;
                zt.SKFZJHM = selfInfo.Nsr_sbh;
                zt.SKFLXDH = selfInfo.Nsr_lxdh;
                // The total is parsed from the total box, the same value the capital-words box was
                // built from.
                zt.HJJE = decimal.Parse(txtHJXX.Text);
                zt.HJDX = txtHJDX.Text;
                zt.KPR = txtKPR.Text;
                // BCRQ is the current clock time, while KPRQ is the date box parsed to midnight of
                // that day.
                zt.BCRQ = Brivonor.Util.Sys_Timer.CurTime;
                zt.KPRQ = DateTime.Parse(txtKPRQ.Text);
                zt.DRCS = 0;
                zt.USERID = selfInfo.Kpy_ccode;
                zt.USERNAME = selfInfo.Kpy_cname;
                zt.ZBRBZ = TI_SHI_ONE_NULL;
                zt.FBRBZ = TI_SHI_ONE_NULL;
                zt.SL = TI_SHI_ONE_NUM;
                zt.SE = TI_SHI_ONE_NUM;
                zt.WSPZH = TI_SHI_ONE_NULL;
                zt.MJLX = TI_SHI_ONE_NULL;
                zt.EXTPROP1 = TI_SHI_ONE_NULL;
                zt.EXTPROP2 = TI_SHI_ONE_NULL;
                // EXTPROP3 holds the industry value from SelectHYByHYMC; the template loader reads
                // the industry name after the first ']' of this column.
                zt.EXTPROP3 = Brivonor.Bussiness.Business.WlfpBIZ.SelectHYByHYMC(cboHYFL.SelectedItem.ToString(), selfInfo);
                zt.EXTPROP4 = TI_SHI_ONE_NULL;
                // EXTPROP5 records the name of the printer in selfInfo's print document.
                zt.EXTPROP5 = selfInfo.printDocument1.PrinterSettings.PrinterName;
                zt.SBM = TI_SHI_ONE_NULL;
                zt.GSDJH = TI_SHI_ONE_NULL;
                zt.SWDJH = TI_SHI_ONE_NULL;
                zt.ZHG = TI_SHI_ONE_NULL;
                zt.XHG = TI_SHI_ONE_NULL;
                zt.JFD = TI_SHI_ONE_NULL;
                zt.YSGJ = TI_SHI_ONE_NULL;
                zt.SHKHSJ = TI_SHI_ONE_NULL;
                zt.HBLX = TI_SHI_ONE_NULL;
                zt.SKDWDZ = TI_SHI_ONE_NULL;
                zt.FKDWDZ = TI_SHI_ONE_NULL;
                zt.CDEJE = TI_SHI_ONE_NUM;
                #endregion

                // The item list and the print data are built before saving, so print data exists
                // once both saves succeed.
                List<Brivonor.Bussiness.print.Pmxx> model = GetALLPMXX(lst);//获取发票所有品目信息
                // SetPrintData reads the same boxes as the header, so the printout matches what is
                // saved.
                SetPrintData(model);//设置打印数据

                // SaveToServer returns true when saving must stop (empty item list, a server error
                // or an exception) and false on success. The local insert and printing below
                // therefore run only after the server has accepted the receipt.
                if (SaveToServer(model, zt))//保存至服务器
                {
                    // A failed server save returns here, before the local insert and printing.
                    return;
                }   
                // The local insert runs after the server save. If it fails, the server already
                // holds the receipt, which is why the message sends the operator to the reprint
                // function instead of issuing the receipt again.
                if (biz.InsertJP(zt, model, selfInfo.Kpy_ccode, zt.FPZLBM, selfInfo.Sdhbz, Brivonor.Util.Sys_Timer.CurTime.Year, Brivonor.Util.Sys_Timer.CurTime.Month) > 0)
                {           
                    // After the local insert, save is disabled, template saving is offered, and
                    // the next picture appears.
                    pictureBoxSave.Enabled = false;//保存
                    lblSave.Enabled = false;//保存
                    pictureBoxNEXT.Visible = true;//下一页
                    pictureBoxMyMB.Visible = false;//我的模版
                    pictureBoxAllMB.Visible = false;//所有模版
                    txtMBMC.Visible = true;//保存模版
                    pictureBoxSaveMB.Visible = true;//保存模版
                    // The receipt panel is disabled so the issued receipt cannot be edited.
                    panelKJJP.Enabled = false;
                    // PrintPage prints the invoice model set before the server save.
                    PrintPage();
                    // Focus goes to the next picture, ready for the following receipt.
                    pictureBoxNEXT.Focus();
                }
                else
                {
                    // This runs when InsertJP returns 0 or less after the server save succeeded.
                    MessageBox.Show("错误：发票开具成功，信息本地保存失败，请用补打功能打印发票信息！\n问题解决办法：在电脑“”控制面板“”里“”区域和时间“”里把系统时间修改为短时间格式【YYYY/MM/DD H:MM】。", "提示");
                }
            }
            catch (Exception ex)
            {
                // Errors anywhere in the save are shown, whatever AAA says.
                MessageBox.Show("保存发票时发生异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 发票保存至服务器
        /// </summary>
        /// <param name="lst">品目信息</param>
        /// <param name="item">票头信息</param>
        /// <returns></returns>
        private bool SaveToServer(List<Brivonor.Bussiness.print.Pmxx> lst, wlfp_fpk_zhty item)
        {
            try
            {
                // Nothing is sent without items, and true stops the caller.
                if (lst == null || lst.Count < 1) 
                {
                    MessageBox.Show("获取发票明细信息失败，请确认发票明细信息输入正确！");
                    return true;
                }
                // BussSend receives selfInfo by reference.
                global::Brivonor.Bussiness.BussPackage.BussSend send = new Brivonor.Bussiness.BussPackage.BussSend(ref selfInfo);
                global::Brivonor.Entity.BussStruct bussstruct = new Brivonor.Entity.BussStruct();
                bussstruct.bussid = "11634";//11634 保存开票信息 新
                // Each data row starts with its group name and then lists values in exactly the
                // column order declared here. Adding, removing or moving a column means changing
                // the matching value array below in the same position.
                bussstruct.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt", "fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" }, new string[] { "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" } };
                // Detail rows are interleaved with separator rows, so data holds 2 fixed rows plus
                // n items plus n − 1 separators. With 3 items that is 2 + 3 + 2 = 7 rows: user id,
                // header, item, separator, item, separator, item.
                bussstruct.data = new string[lst.Count * 2 - 1 + 2][];
                // Row 0 carries the operator code under as_userid.
                bussstruct.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
                // Values follow the as_fpxx column order above; both time columns are written from
                // BCRQ as yyyyMMddHHmmss. HJJE uses default formatting, while sl, se and cdeje use
                // two decimals.
                bussstruct.data[1] = new string[] { "as_fpxx", item.FPDM, item.FPHM, item.FPZLBM, item.SWJGDM, item.SWJGMC, item.NSRBM, item.FPZT, item.FKFMC, item.FKFZJLX, item.FKFZJHM, item.ZBRBZ, item.SKFMC, item.SKFZJLX, item.SKFZJHM, item.SKFLXDH, item.FBRBZ, item.HJJE.ToString(), item.HJDX, item.SL.ToString("0.00"), item.SE.ToString("0.00"), item.WSPZH, item.BZ, item.KPR, item.BCRQ.ToString("yyyyMMddHHmmss"), item.BCRQ.ToString("yyyyMMddHHmmss"), item.DRCS.ToString(), item.USERID, item.USERNAME, item.MJLX, item.EXTPROP1, item.EXTPROP2, item.EXTPROP3, item.EXTPROP4, item.EXTPROP5, item.SBM, item.GSDJH, item.SWDJH, item.ZHG, item.XHG, item.JFD, item.YSGJ, item.SHKHSJ, item.HBLX, item.SKDWDZ, item.FKDWDZ, item.CDEJE.ToString("0.00") };
                // lp starts at 2, after the user row and the header row.
                for (int i = 0, lp = 2; i < lst.Count; i++)
                {
                    // A separator goes before every item except the first, so lp ends exactly at
                    // the array length computed above.
                    if (i > 0) bussstruct.data[lp++] = new string[] { "as_fpmx", Brivonor.Entity.BussStruct.rowSeperator };
                    // Each detail row sends serial, code, number, name, item code, price,
                    // quantity, amount, subitem code and over-quota amount; the other columns get
                    // a space or 0.00.
                    bussstruct.data[lp++] = new string[] { "as_fpmx", lst[i].Iserial.ToString(), item.FPDM, item.FPHM, lst[i].Pmmc, lst[i].Pmdm, " ", " ", lst[i].Number.ToString(), lst[i].Price.ToString(), " ", lst[i].Je.ToString(), " ", TI_SHI_NUM, TI_SHI_NUM, " ", " ", " ", lst[i].Zmdm, lst[i].Cdeje.ToString("0.00") };
                }
                // MsgSend sends to the shared server address and port with the taxpayer code and a
                // waiting message, and fills bussrec with the reply.
                Brivonor.Entity.BussStruct bussrec = send.MsgSend(global::Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, global::Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, selfInfo.Nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bussstruct);
                // Only the exact reply "ok" counts as success. A reply that starts with "err" plus
                // the column separator has that prefix cut off before it is shown.
                if (bussrec.retmsg != "ok")
                {
                    if (bussrec.retmsg.Substring(0, 3 + Brivonor.Entity.BussStruct.sep_col.Length) == "err" + Brivonor.Entity.BussStruct.sep_col)
                    {
                        MessageBox.Show("发票保存失败：" + bussrec.retmsg.Substring(3 + Brivonor.Entity.BussStruct.sep_col.Length));
                    }
                    else
                    {
                        MessageBox.Show("发票保存失败：" + bussrec.retmsg);
                    }
                    // Any reply other than "ok" returns true, which stops SaveKJ.
                    return true;
                }
                // false means success, so SaveKJ goes on with the local insert.
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存至服务器时发生异常!"+ex.Message);
                // A send exception also returns true, so nothing is inserted locally.
                return true;
            }
        }

        /// <summary>
        /// 打印格式调用
        /// </summary>
        private void PrintPage()
        {
            try
            {
                // frmTips is created for each print.
                Brivonor.Util.frmTips tips = new Brivonor.Util.frmTips();
                // The tip dialog is modal, so printing starts only after it is closed.
                tips.ShowDialog();
                //调用打印机服务
                this.selfInfo.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
                // The handler is attached to selfInfo's document only for this call and removed in
                // finally, so handlers do not build up across receipts.
                try
                {
                    // Print raises PrintPage, which draws the invoice model through
                    // printDocument1_PrintPage.
                    this.selfInfo.printDocument1.Print();
                }
                finally
                {
                    this.selfInfo.printDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
                }
            }
            catch (InvalidPrinterException invalidPrinterException)
            {

                // An InvalidPrinterException gets its own message; the receipt is already saved by
                // then.
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + invalidPrinterException.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }

        #endregion

        #region 关闭建删除模版

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // CloseTabItem closes the tab for this control by its Name in selfInfo's tab control.
            Brivonor.Bussiness.ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }

        /// <summary>
        /// 删除模版
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Cells 1 and 2 are the hidden code and number columns; cell 0 is the template
                // name shown in the prompt.
                string CCODEColumn1 = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[1].Value.ToString();//发票代码
                string CCODEColumn2 = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[2].Value.ToString();//发票号码
                string CCODEColumn3 = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[0].Value.ToString();//发票模版
                DialogResult dr = MessageBox.Show("您确定删除【" + CCODEColumn3 + "】模版？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // DeleteMB receives code, number and operator code; a result of 0 or less
                    // counts as failure.
                    if (Brivonor.Bussiness.Business.WlfpBIZ.DeleteMB(CCODEColumn1, CCODEColumn2, selfInfo.Kpy_ccode) > 0)
                    {
                        // The row is removed from the grid only after DeleteMB reports a deleted
                        // row; DeleteMB is given the operator code.
                        dgvShowMB.Rows.RemoveAt(dgvShowMB.CurrentRow.Index);
                        // The grid row is removed only after a successful delete, so the grid
                        // matches the stored templates.
                        MessageBox.Show("删除成功！");
                        return;
                    }
                    else
                    {
                        MessageBox.Show("删除失败！\n有可能该模版是其他人创建，您没权限删除！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除模版时发生错误：" + ex.Message);
            }
        }
        #endregion

        #region 设置打印数据
        /// <summary>
        /// 获取全部品目信息
        /// </summary>
        /// <returns>返回品目信息集合</returns>
        private List<Brivonor.Bussiness.print.Pmxx> GetALLPMXX(List<ZS_TEMPWLFPXX> fpmx) 
        {
            // The list is created before the try so that it can be returned emptied after an
            // error.
            List<Brivonor.Bussiness.print.Pmxx> lst = new List<Brivonor.Bussiness.print.Pmxx>();
            try
            {
                Brivonor.Bussiness.print.Pmxx p = null;
                // Rows are read in screen order, so the list and serial numbers follow the screen.
                for (int i = 1; i <= 5; i++)
                {
                    TextBox txtpm1 = (TextBox)panelKJJP.Controls.Find("txtPM" + i, false)[0];
                    TextBox txtdj1 = (TextBox)panelKJJP.Controls.Find("txtDJ" + i, false)[0];
                    TextBox txtsl1 = (TextBox)panelKJJP.Controls.Find("txtSL" + i, false)[0];
                    TextBox txtje1 = (TextBox)panelKJJP.Controls.Find("txtJE" + i, false)[0];
                    TextBox txtzmdm = (TextBox)panelKJJP.Controls.Find("txtZMDM" + i, false)[0];
                    TextBox txtpmbm = (TextBox)panelKJJP.Controls.Find("txtPMBM" + i, false)[0];
                    // Unlike SaveKJ, colour is not tested; any visible row with a real name is
                    // included.
                    if (txtpm1.Text.Trim().Length > 0 && !txtpm1.Text.Trim().Equals(TI_SHI) && txtpm1.Visible)
                    {
                        p = new Brivonor.Bussiness.print.Pmxx();
                        p.Pmmc = txtpm1.Text.Trim();
                        // Price, quantity and amount are parsed from the boxes; a parse failure
                        // empties the whole list in the catch.
                        p.Price = decimal.Parse(txtdj1.Text.Trim());
                        p.Number = decimal.Parse(txtsl1.Text.Trim());
                        p.Je = decimal.Parse(txtje1.Text.Trim());
                        p.Zmdm = txtzmdm.Text;
                        p.Pmdm = txtpmbm.Text;

                        // Over-quota amounts are worked out only when Sdhbz is "1"; otherwise
                        // every row gets 0.
                        if (selfInfo.Sdhbz.Equals("1"))
                        {
                            // Runs only when Sdhbz is "1". Each row draws its amount from the
                            // matching entry's Syxkje; entries are shared, so earlier rows with
                            // the same Zmdm draw first. Example: remaining 100 and row 30 leave 70
                            // and Cdeje 0. Remaining 20 and row 50 give Cdeje 30, lower Sycdeje by
                            // 30 and set the remainder to 0.
                            foreach (ZS_TEMPWLFPXX item in fpmx)
                            {
                                if (item.Zmdm.Equals(p.Zmdm))
                                {
                                    if (item.Syxkje > p.Je)
                                    {
                                        item.Syxkje = item.Syxkje - p.Je;
                                        p.Cdeje = TI_SHI_ONE_NUM;
                                    }
                                    else
                                    {
                                        p.Cdeje = p.Je - item.Syxkje;
                                        item.Sycdeje = item.Sycdeje + item.Syxkje - p.Je;
                                        item.Syxkje = TI_SHI_ONE_NUM;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without the "1" flag, Cdeje is 0 for every row.
                            p.Cdeje = TI_SHI_ONE_NUM;
                        }
                         // Iserial is the screen row 1–5, not a running count. After hidden or
                         // empty rows the numbers can skip, for example 1 and 4.
                         p.Iserial=i;
                        // Only rows that pass the test above are added.
                        lst.Add(p);
                    }
                }
            }
            catch (Exception ex)
            {
                // An empty list makes SaveToServer refuse the save.
                lst.Clear();
                if (Brivonor.Bussiness.Business.WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return lst;
        }

        /// <summary>
        /// 设置打印数据
        /// </summary>
        /// <param name="list">品目信息</param>
        private void SetPrintData(List<Brivonor.Bussiness.print.Pmxx> list)
        {
            try
            {
                // A new model is built for each save, replacing the previous receipt's data.
                invoice = new Brivonor.Bussiness.print.InvoiceModelImp_pdjp();

                // The date string is taken from the date box as shown.
                invoice.Date_year = txtKPRQ.Text.Trim();
                invoice.Jddm = cboFPDM.SelectedItem.ToString();
                invoice.Jdhm = txtFPHM.Text.Trim();
                invoice.Fkfmc = txtFKDW.Text.Trim();
                // The placeholder id prints as a single space, matching the saved FKFZJHM.
                invoice.Fkfsbh = txtFKDWSBH.Text.Trim() == TI_SHI ? TI_SHI_ONE_NULL : txtFKDWSBH.Text.Trim();
                // Both seller fields take the seller name box's text.
                invoice.Skfdmmc = txtSKDW.Text.ToString();
                invoice.Skfdm = txtSKDW.Text.Trim();
                invoice.Hjjedx = txtHJDX.Text.Trim();
                invoice.Hjjexx = (txtHJXX.Text.Trim());
                invoice.Kpyname = txtKPR.Text.Trim();
                invoice.Hy = cboHYFL.SelectedItem.ToString();      
                invoice.Nsrbm = txtSBH.Text.Trim();
                // The item list is the same one sent to the server.
                invoice.Pmxxb = list;
            }
            catch (Exception ex)
            {
                MessageBox.Show("设置打印数据时发生错误！" + ex.Message);
            }
        }

        /// <summary>
        /// 设置打印测试数据
        /// </summary>
        private void SetPrintDataTest()
        {
            try
            {
                // The test page model is fixed sample data, dated from the local clock.
                invoice = new Brivonor.Bussiness.print.InvoiceModelImp_pdjp();
                invoice.Date_year = System.DateTime.Now.ToShortDateString();
                invoice.Jddm = "150001320135";
                invoice.Jdhm = "00000001";
                invoice.Fkfmc = "张三";
                invoice.Skfdmmc = "李四";
                invoice.Skfdm = "李四";
                invoice.Hjjedx = "壹圆";
                invoice.Hjjexx = "1.00";
                invoice.Kpyname = "张三";
                invoice.Hy = "卷票业";
                invoice.Nsrbm = "68789765464";
                List<Brivonor.Bussiness.print.Pmxx> lst = new List<Brivonor.Bussiness.print.Pmxx>();
                Brivonor.Bussiness.print.Pmxx p = new Brivonor.Bussiness.print.Pmxx();
                p.Pmmc = "项目1";
                p.Je = 100.0M;
                p.Number = 10;
                p.Price = 10;
                lst.Add(p);
                invoice.Pmxxb = lst;
            }
            catch (Exception ex)
            {
               MessageBox.Show("设置打印数据时发生错误！" + ex.Message);
            }
        }

        /// <summary>
        /// 补打测试页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPrintPage_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (InvalidPrinterException invalidPrinterException)
            {

                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + invalidPrinterException.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 打印测试页
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The test page uses this control's own printDocument2 with fixed sample data, not
                // selfInfo's document.
                SetPrintDataTest();
                // Print raises printDocument2_PrintPage, which draws the sample model.
                printDocument2.Print();
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex2)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex2.Message);
            }

        }

        /// <summary>
        /// Handles PrintPage for the designer's printDocument1 and, while PrintPage runs, for
        /// selfInfo's document. It always draws with selfInfo.printDocument1.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Prints from the invoice set by SetPrintData, so that must run before Print is
            // called.
            Brivonor.Bussiness.print.PrintService.printManager(invoice,Brivonor.Bussiness.print.PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        /// <summary>
        /// Draws the test page model with this control's printDocument2, whatever the sender.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            Brivonor.Bussiness.print.PrintService.printManager(invoice, Brivonor.Bussiness.print.PrinterFactory.getPrintName(printDocument2), e, printDocument2);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true and it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also releases child controls added to this control.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.pictureBoxNEXT = new System.Windows.Forms.PictureBox();
            this.pictureBoxSaveMB = new System.Windows.Forms.PictureBox();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBoxAllMB = new System.Windows.Forms.PictureBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBoxMyMB = new System.Windows.Forms.PictureBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.txtMBMC = new System.Windows.Forms.TextBox();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.panelKJJP = new System.Windows.Forms.Panel();
            this.lvShowWLDW = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lvShowPMXX = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_gr = new System.Windows.Forms.RadioButton();
            this.radioButton_dw = new System.Windows.Forms.RadioButton();
            this.txtFKDWSBH = new System.Windows.Forms.TextBox();
            this.lvFPHD = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.txtPMBM2 = new System.Windows.Forms.TextBox();
            this.txtPMBM3 = new System.Windows.Forms.TextBox();
            this.txtPMBM4 = new System.Windows.Forms.TextBox();
            this.txtPMBM5 = new System.Windows.Forms.TextBox();
            this.txtPMBM1 = new System.Windows.Forms.TextBox();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.txtZMDM5 = new System.Windows.Forms.TextBox();
            this.txtZMDM4 = new System.Windows.Forms.TextBox();
            this.txtZMDM3 = new System.Windows.Forms.TextBox();
            this.txtZMDM2 = new System.Windows.Forms.TextBox();
            this.txtZMDM1 = new System.Windows.Forms.TextBox();
            this.btnFP = new System.Windows.Forms.Button();
            this.dgvShowMB = new System.Windows.Forms.DataGridView();
            this.mbmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fpdm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fphm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtEWM = new System.Windows.Forms.TextBox();
            this.txtSL5 = new System.Windows.Forms.TextBox();
            this.txtSL4 = new System.Windows.Forms.TextBox();
            this.txtSL3 = new System.Windows.Forms.TextBox();
            this.txtSL2 = new System.Windows.Forms.TextBox();
            this.txtSL1 = new System.Windows.Forms.TextBox();
            this.txtDJ5 = new System.Windows.Forms.TextBox();
            this.txtDJ4 = new System.Windows.Forms.TextBox();
            this.txtDJ3 = new System.Windows.Forms.TextBox();
            this.txtDJ2 = new System.Windows.Forms.TextBox();
            this.txtDJ1 = new System.Windows.Forms.TextBox();
            this.cboHYFL = new System.Windows.Forms.ComboBox();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.txtJE5 = new System.Windows.Forms.TextBox();
            this.txtPM5 = new System.Windows.Forms.TextBox();
            this.txtJE4 = new System.Windows.Forms.TextBox();
            this.txtPM4 = new System.Windows.Forms.TextBox();
            this.txtJE3 = new System.Windows.Forms.TextBox();
            this.txtPM3 = new System.Windows.Forms.TextBox();
            this.txtJE2 = new System.Windows.Forms.TextBox();
            this.txtPM2 = new System.Windows.Forms.TextBox();
            this.txtJE1 = new System.Windows.Forms.TextBox();
            this.txtPM1 = new System.Windows.Forms.TextBox();
            this.txtSKDW = new System.Windows.Forms.TextBox();
            this.txtSBH = new System.Windows.Forms.TextBox();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNEXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAllMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMyMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelKJJP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowMB)).BeginInit();
            this.CMSMBTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJJP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
            this.label6.Location = new System.Drawing.Point(0, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(965, 1);
            this.label6.TabIndex = 1069;
            this.label6.Text = "label6";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.pictureBoxNEXT);
            this.panelTMiddle.Controls.Add(this.pictureBoxSaveMB);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.pictureBoxAllMB);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.pictureBoxMyMB);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.txtMBMC);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Location = new System.Drawing.Point(2, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // pictureBoxNEXT
            // 
            this.pictureBoxNEXT.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxNEXT.BackgroundImage = global::UserControlKJJP.Properties.Resources.xyz;
            this.pictureBoxNEXT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxNEXT.Location = new System.Drawing.Point(221, 4);
            this.pictureBoxNEXT.Name = "pictureBoxNEXT";
            this.pictureBoxNEXT.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxNEXT.TabIndex = 12;
            this.pictureBoxNEXT.TabStop = false;
            // 
            // pictureBoxSaveMB
            // 
            this.pictureBoxSaveMB.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSaveMB.BackgroundImage = global::UserControlKJJP.Properties.Resources.baocunmoban;
            this.pictureBoxSaveMB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSaveMB.Location = new System.Drawing.Point(667, 4);
            this.pictureBoxSaveMB.Name = "pictureBoxSaveMB";
            this.pictureBoxSaveMB.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxSaveMB.TabIndex = 11;
            this.pictureBoxSaveMB.TabStop = false;
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(129, 10);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(77, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印测试页]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBoxAllMB
            // 
            this.pictureBoxAllMB.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAllMB.BackgroundImage = global::UserControlKJJP.Properties.Resources.suoyoumoban;
            this.pictureBoxAllMB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAllMB.Location = new System.Drawing.Point(421, 4);
            this.pictureBoxAllMB.Name = "pictureBoxAllMB";
            this.pictureBoxAllMB.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxAllMB.TabIndex = 10;
            this.pictureBoxAllMB.TabStop = false;
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.BackgroundImage = global::UserControlKJJP.Properties.Resources.print;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Location = new System.Drawing.Point(103, 0);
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
            this.lblSave.Location = new System.Drawing.Point(22, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(77, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[开具并打印]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // pictureBoxMyMB
            // 
            this.pictureBoxMyMB.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMyMB.BackgroundImage = global::UserControlKJJP.Properties.Resources.wodemoban;
            this.pictureBoxMyMB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMyMB.Location = new System.Drawing.Point(321, 4);
            this.pictureBoxMyMB.Name = "pictureBoxMyMB";
            this.pictureBoxMyMB.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxMyMB.TabIndex = 9;
            this.pictureBoxMyMB.TabStop = false;
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlKJJP.Properties.Resources.bc;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(1, 0);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // txtMBMC
            // 
            this.txtMBMC.Location = new System.Drawing.Point(510, 4);
            this.txtMBMC.Name = "txtMBMC";
            this.txtMBMC.Size = new System.Drawing.Size(150, 21);
            this.txtMBMC.TabIndex = 0;
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(675, 4);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(150, 20);
            this.cboFPLX.TabIndex = 1;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(575, 7);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 1;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelKJJP
            // 
            this.panelKJJP.BackgroundImage = global::UserControlKJJP.Properties.Resources.卷票;
            this.panelKJJP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelKJJP.Controls.Add(this.lvShowWLDW);
            this.panelKJJP.Controls.Add(this.lvShowPMXX);
            this.panelKJJP.Controls.Add(this.label1);
            this.panelKJJP.Controls.Add(this.label2);
            this.panelKJJP.Controls.Add(this.radioButton_gr);
            this.panelKJJP.Controls.Add(this.radioButton_dw);
            this.panelKJJP.Controls.Add(this.txtFKDWSBH);
            this.panelKJJP.Controls.Add(this.lvFPHD);
            this.panelKJJP.Controls.Add(this.txtPMBM2);
            this.panelKJJP.Controls.Add(this.txtPMBM3);
            this.panelKJJP.Controls.Add(this.txtPMBM4);
            this.panelKJJP.Controls.Add(this.txtPMBM5);
            this.panelKJJP.Controls.Add(this.txtPMBM1);
            this.panelKJJP.Controls.Add(this.txtJDHM);
            this.panelKJJP.Controls.Add(this.txtZMDM5);
            this.panelKJJP.Controls.Add(this.txtZMDM4);
            this.panelKJJP.Controls.Add(this.txtZMDM3);
            this.panelKJJP.Controls.Add(this.txtZMDM2);
            this.panelKJJP.Controls.Add(this.txtZMDM1);
            this.panelKJJP.Controls.Add(this.btnFP);
            this.panelKJJP.Controls.Add(this.dgvShowMB);
            this.panelKJJP.Controls.Add(this.label3);
            this.panelKJJP.Controls.Add(this.txtEWM);
            this.panelKJJP.Controls.Add(this.txtSL5);
            this.panelKJJP.Controls.Add(this.txtSL4);
            this.panelKJJP.Controls.Add(this.txtSL3);
            this.panelKJJP.Controls.Add(this.txtSL2);
            this.panelKJJP.Controls.Add(this.txtSL1);
            this.panelKJJP.Controls.Add(this.txtDJ5);
            this.panelKJJP.Controls.Add(this.txtDJ4);
            this.panelKJJP.Controls.Add(this.txtDJ3);
            this.panelKJJP.Controls.Add(this.txtDJ2);
            this.panelKJJP.Controls.Add(this.txtDJ1);
            this.panelKJJP.Controls.Add(this.cboHYFL);
            this.panelKJJP.Controls.Add(this.txtKPR);
            this.panelKJJP.Controls.Add(this.txtHJXX);
            this.panelKJJP.Controls.Add(this.txtHJDX);
            this.panelKJJP.Controls.Add(this.txtJE5);
            this.panelKJJP.Controls.Add(this.txtPM5);
            this.panelKJJP.Controls.Add(this.txtJE4);
            this.panelKJJP.Controls.Add(this.txtPM4);
            this.panelKJJP.Controls.Add(this.txtJE3);
            this.panelKJJP.Controls.Add(this.txtPM3);
            this.panelKJJP.Controls.Add(this.txtJE2);
            this.panelKJJP.Controls.Add(this.txtPM2);
            this.panelKJJP.Controls.Add(this.txtJE1);
            this.panelKJJP.Controls.Add(this.txtPM1);
            this.panelKJJP.Controls.Add(this.txtSKDW);
            this.panelKJJP.Controls.Add(this.txtSBH);
            this.panelKJJP.Controls.Add(this.txtFKDW);
            this.panelKJJP.Controls.Add(this.txtKPRQ);
            this.panelKJJP.Controls.Add(this.txtFPHM);
            this.panelKJJP.Controls.Add(this.cboFPDM);
            this.panelKJJP.Controls.Add(this.lblzfczsm);
            this.panelKJJP.Location = new System.Drawing.Point(3, 50);
            this.panelKJJP.Name = "panelKJJP";
            this.panelKJJP.Size = new System.Drawing.Size(770, 496);
            this.panelKJJP.TabIndex = 23;
            // 
            // lvShowWLDW
            // 
            this.lvShowWLDW.BackColor = System.Drawing.Color.White;
            this.lvShowWLDW.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvShowWLDW.FullRowSelect = true;
            this.lvShowWLDW.Location = new System.Drawing.Point(484, 94);
            this.lvShowWLDW.Name = "lvShowWLDW";
            this.lvShowWLDW.Size = new System.Drawing.Size(554, 263);
            this.lvShowWLDW.TabIndex = 68;
            this.lvShowWLDW.UseCompatibleStateImageBehavior = false;
            this.lvShowWLDW.View = System.Windows.Forms.View.Details;
            this.lvShowWLDW.Visible = false;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "名称";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "类型";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "号码";
            this.columnHeader4.Width = 150;
            // 
            // lvShowPMXX
            // 
            this.lvShowPMXX.BackColor = System.Drawing.Color.White;
            this.lvShowPMXX.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader10,
            this.columnHeader11});
            this.lvShowPMXX.FullRowSelect = true;
            this.lvShowPMXX.Location = new System.Drawing.Point(484, 284);
            this.lvShowPMXX.Name = "lvShowPMXX";
            this.lvShowPMXX.Size = new System.Drawing.Size(392, 183);
            this.lvShowPMXX.TabIndex = 69;
            this.lvShowPMXX.UseCompatibleStateImageBehavior = false;
            this.lvShowPMXX.View = System.Windows.Forms.View.Details;
            this.lvShowPMXX.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "品目名称";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "子目代码";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "品目代码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(275, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1095;
            this.label1.Text = "付款方类型";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(275, 371);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1098;
            this.label2.Text = "付款方识别号";
            // 
            // radioButton_gr
            // 
            this.radioButton_gr.AutoSize = true;
            this.radioButton_gr.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_gr.Location = new System.Drawing.Point(346, 317);
            this.radioButton_gr.Name = "radioButton_gr";
            this.radioButton_gr.Size = new System.Drawing.Size(47, 16);
            this.radioButton_gr.TabIndex = 1097;
            this.radioButton_gr.Text = "个人";
            this.radioButton_gr.UseVisualStyleBackColor = false;
            this.radioButton_gr.Visible = false;
            // 
            // radioButton_dw
            // 
            this.radioButton_dw.AutoSize = true;
            this.radioButton_dw.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_dw.Checked = true;
            this.radioButton_dw.Location = new System.Drawing.Point(346, 294);
            this.radioButton_dw.Name = "radioButton_dw";
            this.radioButton_dw.Size = new System.Drawing.Size(47, 16);
            this.radioButton_dw.TabIndex = 1096;
            this.radioButton_dw.TabStop = true;
            this.radioButton_dw.Text = "企业";
            this.radioButton_dw.UseVisualStyleBackColor = false;
            this.radioButton_dw.Visible = false;
            // 
            // txtFKDWSBH
            // 
            this.txtFKDWSBH.Location = new System.Drawing.Point(275, 392);
            this.txtFKDWSBH.Name = "txtFKDWSBH";
            this.txtFKDWSBH.Size = new System.Drawing.Size(138, 21);
            this.txtFKDWSBH.TabIndex = 1094;
            // 
            // lvFPHD
            // 
            this.lvFPHD.BackColor = System.Drawing.Color.White;
            this.lvFPHD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lvFPHD.FullRowSelect = true;
            this.lvFPHD.Location = new System.Drawing.Point(228, 84);
            this.lvFPHD.Name = "lvFPHD";
            this.lvFPHD.Size = new System.Drawing.Size(406, 183);
            this.lvFPHD.TabIndex = 106;
            this.lvFPHD.UseCompatibleStateImageBehavior = false;
            this.lvFPHD.View = System.Windows.Forms.View.Details;
            this.lvFPHD.Visible = false;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ID";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "发票代码";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "发票起号";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "发票止号";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "最近使用号";
            this.columnHeader9.Width = 100;
            // 
            // txtPMBM2
            // 
            this.txtPMBM2.Location = new System.Drawing.Point(132, 242);
            this.txtPMBM2.Name = "txtPMBM2";
            this.txtPMBM2.Size = new System.Drawing.Size(53, 21);
            this.txtPMBM2.TabIndex = 1022;
            this.txtPMBM2.Visible = false;
            // 
            // txtPMBM3
            // 
            this.txtPMBM3.Location = new System.Drawing.Point(249, 242);
            this.txtPMBM3.Name = "txtPMBM3";
            this.txtPMBM3.Size = new System.Drawing.Size(53, 21);
            this.txtPMBM3.TabIndex = 1021;
            this.txtPMBM3.Visible = false;
            // 
            // txtPMBM4
            // 
            this.txtPMBM4.Location = new System.Drawing.Point(370, 242);
            this.txtPMBM4.Name = "txtPMBM4";
            this.txtPMBM4.Size = new System.Drawing.Size(53, 21);
            this.txtPMBM4.TabIndex = 1020;
            this.txtPMBM4.Visible = false;
            // 
            // txtPMBM5
            // 
            this.txtPMBM5.Location = new System.Drawing.Point(507, 242);
            this.txtPMBM5.Name = "txtPMBM5";
            this.txtPMBM5.Size = new System.Drawing.Size(53, 21);
            this.txtPMBM5.TabIndex = 1019;
            this.txtPMBM5.Visible = false;
            // 
            // txtPMBM1
            // 
            this.txtPMBM1.Location = new System.Drawing.Point(17, 242);
            this.txtPMBM1.Name = "txtPMBM1";
            this.txtPMBM1.Size = new System.Drawing.Size(53, 21);
            this.txtPMBM1.TabIndex = 1018;
            this.txtPMBM1.Visible = false;
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = System.Drawing.Color.White;
            this.txtJDHM.Location = new System.Drawing.Point(78, 107);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new System.Drawing.Size(102, 21);
            this.txtJDHM.TabIndex = 112;
            // 
            // txtZMDM5
            // 
            this.txtZMDM5.BackColor = System.Drawing.Color.White;
            this.txtZMDM5.Location = new System.Drawing.Point(-35, 393);
            this.txtZMDM5.Multiline = true;
            this.txtZMDM5.Name = "txtZMDM5";
            this.txtZMDM5.ReadOnly = true;
            this.txtZMDM5.Size = new System.Drawing.Size(55, 21);
            this.txtZMDM5.TabIndex = 111;
            this.txtZMDM5.Visible = false;
            // 
            // txtZMDM4
            // 
            this.txtZMDM4.BackColor = System.Drawing.Color.White;
            this.txtZMDM4.Location = new System.Drawing.Point(-35, 364);
            this.txtZMDM4.Multiline = true;
            this.txtZMDM4.Name = "txtZMDM4";
            this.txtZMDM4.ReadOnly = true;
            this.txtZMDM4.Size = new System.Drawing.Size(55, 21);
            this.txtZMDM4.TabIndex = 110;
            this.txtZMDM4.Visible = false;
            // 
            // txtZMDM3
            // 
            this.txtZMDM3.BackColor = System.Drawing.Color.White;
            this.txtZMDM3.Location = new System.Drawing.Point(-35, 335);
            this.txtZMDM3.Multiline = true;
            this.txtZMDM3.Name = "txtZMDM3";
            this.txtZMDM3.ReadOnly = true;
            this.txtZMDM3.Size = new System.Drawing.Size(55, 21);
            this.txtZMDM3.TabIndex = 109;
            this.txtZMDM3.Visible = false;
            // 
            // txtZMDM2
            // 
            this.txtZMDM2.BackColor = System.Drawing.Color.White;
            this.txtZMDM2.Location = new System.Drawing.Point(-35, 306);
            this.txtZMDM2.Multiline = true;
            this.txtZMDM2.Name = "txtZMDM2";
            this.txtZMDM2.ReadOnly = true;
            this.txtZMDM2.Size = new System.Drawing.Size(55, 21);
            this.txtZMDM2.TabIndex = 108;
            this.txtZMDM2.Visible = false;
            // 
            // txtZMDM1
            // 
            this.txtZMDM1.BackColor = System.Drawing.Color.White;
            this.txtZMDM1.Location = new System.Drawing.Point(-35, 278);
            this.txtZMDM1.Multiline = true;
            this.txtZMDM1.Name = "txtZMDM1";
            this.txtZMDM1.ReadOnly = true;
            this.txtZMDM1.Size = new System.Drawing.Size(55, 21);
            this.txtZMDM1.TabIndex = 107;
            this.txtZMDM1.Visible = false;
            // 
            // btnFP
            // 
            this.btnFP.Location = new System.Drawing.Point(144, 85);
            this.btnFP.Name = "btnFP";
            this.btnFP.Size = new System.Drawing.Size(75, 23);
            this.btnFP.TabIndex = 4;
            this.btnFP.Text = "选择发票号段";
            this.btnFP.UseVisualStyleBackColor = true;
            // 
            // dgvShowMB
            // 
            this.dgvShowMB.AllowUserToAddRows = false;
            this.dgvShowMB.AllowUserToOrderColumns = true;
            this.dgvShowMB.BackgroundColor = System.Drawing.Color.White;
            this.dgvShowMB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowMB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mbmc,
            this.fpdm,
            this.fphm});
            this.dgvShowMB.ContextMenuStrip = this.CMSMBTool;
            this.dgvShowMB.Location = new System.Drawing.Point(484, 3);
            this.dgvShowMB.MultiSelect = false;
            this.dgvShowMB.Name = "dgvShowMB";
            this.dgvShowMB.ReadOnly = true;
            this.dgvShowMB.RowHeadersVisible = false;
            this.dgvShowMB.RowTemplate.Height = 23;
            this.dgvShowMB.Size = new System.Drawing.Size(283, 50);
            this.dgvShowMB.TabIndex = 70;
            this.dgvShowMB.Visible = false;
            // 
            // mbmc
            // 
            this.mbmc.DataPropertyName = "mbmc";
            this.mbmc.HeaderText = "模版名称";
            this.mbmc.Name = "mbmc";
            this.mbmc.ReadOnly = true;
            this.mbmc.Width = 300;
            // 
            // fpdm
            // 
            this.fpdm.DataPropertyName = "fpdm";
            this.fpdm.HeaderText = "发票代码";
            this.fpdm.Name = "fpdm";
            this.fpdm.ReadOnly = true;
            this.fpdm.Visible = false;
            // 
            // fphm
            // 
            this.fphm.DataPropertyName = "fphm";
            this.fphm.HeaderText = "发票号码";
            this.fphm.Name = "fphm";
            this.fphm.ReadOnly = true;
            this.fphm.Visible = false;
            // 
            // CMSMBTool
            // 
            this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.CMSMBTool.Name = "CMSMBTool";
            this.CMSMBTool.Size = new System.Drawing.Size(101, 26);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(273, 317);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 1100;
            this.label3.Text = "扫描码";
            // 
            // txtEWM
            // 
            this.txtEWM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEWM.Location = new System.Drawing.Point(275, 339);
            this.txtEWM.Name = "txtEWM";
            this.txtEWM.Size = new System.Drawing.Size(138, 21);
            this.txtEWM.TabIndex = 1;
            // 
            // txtSL5
            // 
            this.txtSL5.BackColor = System.Drawing.Color.White;
            this.txtSL5.Location = new System.Drawing.Point(129, 394);
            this.txtSL5.MaxLength = 5;
            this.txtSL5.Name = "txtSL5";
            this.txtSL5.Size = new System.Drawing.Size(50, 21);
            this.txtSL5.TabIndex = 29;
            this.txtSL5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSL4
            // 
            this.txtSL4.BackColor = System.Drawing.Color.White;
            this.txtSL4.Location = new System.Drawing.Point(129, 365);
            this.txtSL4.MaxLength = 5;
            this.txtSL4.Name = "txtSL4";
            this.txtSL4.Size = new System.Drawing.Size(50, 21);
            this.txtSL4.TabIndex = 25;
            this.txtSL4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSL3
            // 
            this.txtSL3.BackColor = System.Drawing.Color.White;
            this.txtSL3.Location = new System.Drawing.Point(129, 336);
            this.txtSL3.MaxLength = 5;
            this.txtSL3.Name = "txtSL3";
            this.txtSL3.Size = new System.Drawing.Size(50, 21);
            this.txtSL3.TabIndex = 21;
            this.txtSL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSL2
            // 
            this.txtSL2.BackColor = System.Drawing.Color.White;
            this.txtSL2.Location = new System.Drawing.Point(129, 307);
            this.txtSL2.MaxLength = 5;
            this.txtSL2.Name = "txtSL2";
            this.txtSL2.Size = new System.Drawing.Size(50, 21);
            this.txtSL2.TabIndex = 17;
            this.txtSL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSL1
            // 
            this.txtSL1.BackColor = System.Drawing.Color.White;
            this.txtSL1.Location = new System.Drawing.Point(129, 279);
            this.txtSL1.MaxLength = 5;
            this.txtSL1.Name = "txtSL1";
            this.txtSL1.Size = new System.Drawing.Size(50, 21);
            this.txtSL1.TabIndex = 13;
            this.txtSL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDJ5
            // 
            this.txtDJ5.BackColor = System.Drawing.Color.White;
            this.txtDJ5.Location = new System.Drawing.Point(74, 394);
            this.txtDJ5.MaxLength = 6;
            this.txtDJ5.Name = "txtDJ5";
            this.txtDJ5.Size = new System.Drawing.Size(55, 21);
            this.txtDJ5.TabIndex = 28;
            this.txtDJ5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDJ4
            // 
            this.txtDJ4.BackColor = System.Drawing.Color.White;
            this.txtDJ4.Location = new System.Drawing.Point(74, 365);
            this.txtDJ4.MaxLength = 6;
            this.txtDJ4.Name = "txtDJ4";
            this.txtDJ4.Size = new System.Drawing.Size(55, 21);
            this.txtDJ4.TabIndex = 24;
            this.txtDJ4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDJ3
            // 
            this.txtDJ3.BackColor = System.Drawing.Color.White;
            this.txtDJ3.Location = new System.Drawing.Point(74, 336);
            this.txtDJ3.MaxLength = 6;
            this.txtDJ3.Name = "txtDJ3";
            this.txtDJ3.Size = new System.Drawing.Size(55, 21);
            this.txtDJ3.TabIndex = 20;
            this.txtDJ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDJ2
            // 
            this.txtDJ2.BackColor = System.Drawing.Color.White;
            this.txtDJ2.Location = new System.Drawing.Point(74, 307);
            this.txtDJ2.MaxLength = 6;
            this.txtDJ2.Name = "txtDJ2";
            this.txtDJ2.Size = new System.Drawing.Size(55, 21);
            this.txtDJ2.TabIndex = 16;
            this.txtDJ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDJ1
            // 
            this.txtDJ1.BackColor = System.Drawing.Color.White;
            this.txtDJ1.Location = new System.Drawing.Point(74, 279);
            this.txtDJ1.MaxLength = 6;
            this.txtDJ1.Name = "txtDJ1";
            this.txtDJ1.Size = new System.Drawing.Size(55, 21);
            this.txtDJ1.TabIndex = 12;
            this.txtDJ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboHYFL
            // 
            this.cboHYFL.BackColor = System.Drawing.Color.White;
            this.cboHYFL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHYFL.FormattingEnabled = true;
            this.cboHYFL.Location = new System.Drawing.Point(78, 131);
            this.cboHYFL.Name = "cboHYFL";
            this.cboHYFL.Size = new System.Drawing.Size(140, 20);
            this.cboHYFL.TabIndex = 5;
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.White;
            this.txtKPR.Location = new System.Drawing.Point(201, 206);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new System.Drawing.Size(46, 21);
            this.txtKPR.TabIndex = 9;
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = System.Drawing.Color.White;
            this.txtHJXX.Location = new System.Drawing.Point(70, 426);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new System.Drawing.Size(160, 21);
            this.txtHJXX.TabIndex = 31;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = System.Drawing.Color.White;
            this.txtHJDX.Location = new System.Drawing.Point(70, 446);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new System.Drawing.Size(160, 21);
            this.txtHJDX.TabIndex = 32;
            // 
            // txtJE5
            // 
            this.txtJE5.BackColor = System.Drawing.Color.White;
            this.txtJE5.Location = new System.Drawing.Point(179, 394);
            this.txtJE5.MaxLength = 10;
            this.txtJE5.Name = "txtJE5";
            this.txtJE5.Size = new System.Drawing.Size(70, 21);
            this.txtJE5.TabIndex = 30;
            this.txtJE5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPM5
            // 
            this.txtPM5.BackColor = System.Drawing.Color.White;
            this.txtPM5.Location = new System.Drawing.Point(20, 394);
            this.txtPM5.Multiline = true;
            this.txtPM5.Name = "txtPM5";
            this.txtPM5.ReadOnly = true;
            this.txtPM5.Size = new System.Drawing.Size(55, 32);
            this.txtPM5.TabIndex = 27;
            // 
            // txtJE4
            // 
            this.txtJE4.BackColor = System.Drawing.Color.White;
            this.txtJE4.Location = new System.Drawing.Point(179, 365);
            this.txtJE4.MaxLength = 10;
            this.txtJE4.Name = "txtJE4";
            this.txtJE4.Size = new System.Drawing.Size(70, 21);
            this.txtJE4.TabIndex = 26;
            this.txtJE4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPM4
            // 
            this.txtPM4.BackColor = System.Drawing.Color.White;
            this.txtPM4.Location = new System.Drawing.Point(20, 365);
            this.txtPM4.Multiline = true;
            this.txtPM4.Name = "txtPM4";
            this.txtPM4.ReadOnly = true;
            this.txtPM4.Size = new System.Drawing.Size(55, 21);
            this.txtPM4.TabIndex = 23;
            // 
            // txtJE3
            // 
            this.txtJE3.BackColor = System.Drawing.Color.White;
            this.txtJE3.Location = new System.Drawing.Point(179, 336);
            this.txtJE3.MaxLength = 10;
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.Size = new System.Drawing.Size(70, 21);
            this.txtJE3.TabIndex = 22;
            this.txtJE3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPM3
            // 
            this.txtPM3.BackColor = System.Drawing.Color.White;
            this.txtPM3.Location = new System.Drawing.Point(20, 336);
            this.txtPM3.Multiline = true;
            this.txtPM3.Name = "txtPM3";
            this.txtPM3.ReadOnly = true;
            this.txtPM3.Size = new System.Drawing.Size(55, 21);
            this.txtPM3.TabIndex = 19;
            // 
            // txtJE2
            // 
            this.txtJE2.BackColor = System.Drawing.Color.White;
            this.txtJE2.Location = new System.Drawing.Point(179, 307);
            this.txtJE2.MaxLength = 10;
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.Size = new System.Drawing.Size(70, 21);
            this.txtJE2.TabIndex = 18;
            this.txtJE2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPM2
            // 
            this.txtPM2.BackColor = System.Drawing.Color.White;
            this.txtPM2.Location = new System.Drawing.Point(20, 307);
            this.txtPM2.Multiline = true;
            this.txtPM2.Name = "txtPM2";
            this.txtPM2.ReadOnly = true;
            this.txtPM2.Size = new System.Drawing.Size(55, 21);
            this.txtPM2.TabIndex = 15;
            // 
            // txtJE1
            // 
            this.txtJE1.BackColor = System.Drawing.Color.White;
            this.txtJE1.Location = new System.Drawing.Point(179, 279);
            this.txtJE1.MaxLength = 10;
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.Size = new System.Drawing.Size(70, 21);
            this.txtJE1.TabIndex = 14;
            this.txtJE1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPM1
            // 
            this.txtPM1.BackColor = System.Drawing.Color.White;
            this.txtPM1.Location = new System.Drawing.Point(20, 279);
            this.txtPM1.Multiline = true;
            this.txtPM1.Name = "txtPM1";
            this.txtPM1.ReadOnly = true;
            this.txtPM1.Size = new System.Drawing.Size(55, 21);
            this.txtPM1.TabIndex = 11;
            // 
            // txtSKDW
            // 
            this.txtSKDW.BackColor = System.Drawing.Color.White;
            this.txtSKDW.Location = new System.Drawing.Point(78, 151);
            this.txtSKDW.Multiline = true;
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.ReadOnly = true;
            this.txtSKDW.Size = new System.Drawing.Size(169, 35);
            this.txtSKDW.TabIndex = 6;
            // 
            // txtSBH
            // 
            this.txtSBH.BackColor = System.Drawing.Color.White;
            this.txtSBH.Location = new System.Drawing.Point(93, 186);
            this.txtSBH.Name = "txtSBH";
            this.txtSBH.ReadOnly = true;
            this.txtSBH.Size = new System.Drawing.Size(154, 21);
            this.txtSBH.TabIndex = 7;
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = System.Drawing.Color.White;
            this.txtFKDW.Location = new System.Drawing.Point(105, 227);
            this.txtFKDW.Multiline = true;
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.Size = new System.Drawing.Size(143, 35);
            this.txtFKDW.TabIndex = 10;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.White;
            this.txtKPRQ.Location = new System.Drawing.Point(68, 206);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new System.Drawing.Size(86, 21);
            this.txtKPRQ.TabIndex = 8;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.White;
            this.txtFPHM.Location = new System.Drawing.Point(78, 85);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.ReadOnly = true;
            this.txtFPHM.Size = new System.Drawing.Size(62, 21);
            this.txtFPHM.TabIndex = 3;
            this.txtFPHM.Text = "11111111";
            // 
            // cboFPDM
            // 
            this.cboFPDM.BackColor = System.Drawing.Color.White;
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPDM.FormattingEnabled = true;
            this.cboFPDM.Location = new System.Drawing.Point(78, 63);
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Size = new System.Drawing.Size(140, 20);
            this.cboFPDM.TabIndex = 2;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.Transparent;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(273, 47);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(159, 419);
            this.lblzfczsm.TabIndex = 1093;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // UserControlKJJP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlKJJP";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlKJJP_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNEXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAllMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMyMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelKJJP.ResumeLayout(false);
            this.panelKJJP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowMB)).EndInit();
            this.CMSMBTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Label that prints the fixed test page.
        /// </summary>
        private System.Windows.Forms.Label lblPrint;
        /// <summary>
        /// Save picture, enabled by InitPage and disabled after a save or by CloseControl.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxSave;
        /// <summary>
        /// Amount box for row 5; read-only, with a 10-character limit set by the designer.
        /// </summary>
        private System.Windows.Forms.TextBox txtJE5;
        /// <summary>
        /// Name box for row 5; read-only and multiline, filled from the item list or a template.
        /// </summary>
        private System.Windows.Forms.TextBox txtPM5;
        private System.Windows.Forms.TextBox txtJE4;
        private System.Windows.Forms.TextBox txtPM4;
        private System.Windows.Forms.TextBox txtJE3;
        private System.Windows.Forms.TextBox txtPM3;
        private System.Windows.Forms.TextBox txtJE2;
        private System.Windows.Forms.TextBox txtPM2;
        private System.Windows.Forms.TextBox txtJE1;
        /// <summary>
        /// Payer name box; every change reruns the payer lookup.
        /// </summary>
        private System.Windows.Forms.TextBox txtFKDW;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        /// <summary>
        /// Name box for row 1; row navigation and the payer shortcuts lead here.
        /// </summary>
        private System.Windows.Forms.TextBox txtPM1;
        /// <summary>
        /// Seller name box, read-only, filled from selfInfo.
        /// </summary>
        private System.Windows.Forms.TextBox txtSKDW;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.TextBox txtSBH;
        private System.Windows.Forms.TextBox txtKPRQ;
        /// <summary>
        /// Receipt number box, read-only, 8 characters, digits only; its value is mirrored into
        /// txtJDHM.
        /// </summary>
        private System.Windows.Forms.TextBox txtFPHM;
        /// <summary>
        /// Receipt code combo; a selection change reloads the number.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFPDM;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.PictureBox pictureBoxNEXT;
        private System.Windows.Forms.PictureBox pictureBoxSaveMB;
        private System.Windows.Forms.PictureBox pictureBoxAllMB;
        /// <summary>
        /// Opens and closes the grid of templates owned by this operator.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxMyMB;
        private System.Windows.Forms.ComboBox cboFPLX;
        /// <summary>
        /// Template name box, shown after a save and disabled after a template is saved.
        /// </summary>
        private System.Windows.Forms.TextBox txtMBMC;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        /// <summary>
        /// Popup item list, placed above the active row's name box.
        /// </summary>
        private System.Windows.Forms.ListView lvShowPMXX;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelKJJP;
        /// <summary>
        /// Template grid; double-click loads a template, and its context menu deletes one.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvShowMB;
        private System.Windows.Forms.DataGridViewTextBoxColumn mbmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fpdm;
        private System.Windows.Forms.DataGridViewTextBoxColumn fphm;
        private System.Windows.Forms.ContextMenuStrip CMSMBTool;
        /// <summary>
        /// Popup payer list, filled by SetlvShowWLDWData.
        /// </summary>
        private System.Windows.Forms.ListView lvShowWLDW;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        /// <summary>
        /// Industry combo; the item list depends on its selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cboHYFL;
        private System.Windows.Forms.TextBox txtKPR;
        /// <summary>
        /// Total amount box, read-only, written by SetHJJE.
        /// </summary>
        private System.Windows.Forms.TextBox txtHJXX;
        /// <summary>
        /// Capital-words total box; empty text means the conversion failed and blocks saving.
        /// </summary>
        private System.Windows.Forms.TextBox txtHJDX;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.TextBox txtSL5;
        private System.Windows.Forms.TextBox txtSL4;
        private System.Windows.Forms.TextBox txtSL3;
        private System.Windows.Forms.TextBox txtSL2;
        private System.Windows.Forms.TextBox txtSL1;
        private System.Windows.Forms.TextBox txtDJ5;
        private System.Windows.Forms.TextBox txtDJ4;
        private System.Windows.Forms.TextBox txtDJ3;
        private System.Windows.Forms.TextBox txtDJ2;
        private System.Windows.Forms.TextBox txtDJ1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Button btnFP;
        /// <summary>
        /// Receipt range list, toggled by btnFP.
        /// </summary>
        private System.Windows.Forms.ListView lvFPHD;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        /// <summary>
        /// Hidden subitem-code box for row 5, written when an item is picked or a template is
        /// loaded.
        /// </summary>
        private System.Windows.Forms.TextBox txtZMDM5;
        private System.Windows.Forms.TextBox txtZMDM4;
        private System.Windows.Forms.TextBox txtZMDM3;
        private System.Windows.Forms.TextBox txtZMDM2;
        private System.Windows.Forms.TextBox txtZMDM1;
        /// <summary>
        /// Read-only mirror of the receipt number.
        /// </summary>
        private System.Windows.Forms.TextBox txtJDHM;
        /// <summary>
        /// Hidden item-code box for row 2, read by GetALLPMXX as Pmdm.
        /// </summary>
        private System.Windows.Forms.TextBox txtPMBM2;
        private System.Windows.Forms.TextBox txtPMBM3;
        private System.Windows.Forms.TextBox txtPMBM4;
        private System.Windows.Forms.TextBox txtPMBM5;
        private System.Windows.Forms.TextBox txtPMBM1;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_gr;
        private System.Windows.Forms.RadioButton radioButton_dw;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Payer id box, limited to 20 characters and checked against the 9–20 character pattern on
        /// save.
        /// </summary>
        private System.Windows.Forms.TextBox txtFKDWSBH;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Scan box; it keeps its border and is the initial focus so scanner input lands in it.
        /// </summary>
        private System.Windows.Forms.TextBox txtEWM;

        #endregion

    }
}
