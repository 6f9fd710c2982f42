/*
 * Lets a user void kind "50" invoices on a remote server and then record each void locally. The
 * constructor attaches the handlers. Load fills the code dropdown and builds the month pattern,
 * and choosing a code fills the number dropdown. Selecting a number, pressing Enter on an
 * 8-character number, or clicking the void label runs Getfpstate, which checks the input through
 * ZfChBIZ and either binds an issued invoice through BindData or sets a blank-void mode. ZF_BZ,
 * the loaded record and its detail list are shared state that zf_click reads and that InitPage
 * clears on every reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Entity;
using Brivonor.Util;
using log4net;

/// <summary>
/// Voids invoices of kind "50" in three modes held in ZF_BZ: 1 for an issued invoice that has been
/// looked up and bound, 2 for a range of blank invoices, 3 for a single blank invoice. 0 means
/// nothing is ready to void. Each void goes to the server first and is recorded locally only after
/// the server replies "ok".
/// </summary>
public class InternationalShippingVoidControl : UserControl {

    //日志记录
    private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Written into every text box that InitPage clears and into the unused grid rows that BindData
    /// clears.
    /// </summary>
    private static readonly string TI_SHI_NULL = "";

    /// <summary>
    /// BindData compares trimmed item names against one to five times this value to decide how many
    /// grid rows each item uses.
    /// </summary>
    private static readonly int TEXT_LEN = 20;

    /// <summary>
    /// Designer container that owns the context menu. Dispose releases it.
    /// </summary>
    private IContainer components;
    private PageSetupDialog pageSetupDialog1;
    private PrintPreviewDialog printPreviewDialog1;
    private PrintDocument printDocument1;
    private PrintDocument printDocument2;
    private ToolStripMenuItem 删除ToolStripMenuItem;
    private ContextMenuStrip CMSMBTool;
    /// <summary>
    /// Holds the invoice image and its read-only fields. InitPage and BindData walk its Controls.
    /// BindData finds row boxes by name without searching deeper, so those boxes must stay direct
    /// children of this panel.
    /// </summary>
    private Panel panelZFGjhyysdl;
    private TextBox txtHblxdx;
    private TextBox txtHblxxx;
    private TextBox txtJDHM;
    private TextBox txtJDDM;
    private TextBox txtYYZZH;
    private TextBox txtJSR;
    private TextBox txtHJDX;
    private TextBox txtDH;
    private TextBox txtDZ;
    private TextBox txtSWDJH;
    private TextBox txtHJXX;
    private TextBox txtDGRQ;
    private TextBox txtYHZH;
    private TextBox txtKHYH;
    private TextBox txtZCG;
    private TextBox txtCMHC;
    private TextBox txtMDD;
    private TextBox txtQYD;
    private TextBox txtXCG;
    private TextBox txtFKDW;
    private TextBox txtHYFL;
    private TextBox txtKPRQ;
    private TextBox txtFPDM;
    private TextBox txtBZ;
    /// <summary>
    /// The three grid rows. The digit 1 to 3 at the end of each name is the key BindData builds
    /// with "txtTDH" + k and similar names, so renaming a box breaks the lookup.
    /// </summary>
    private TextBox txtJE3;
    private TextBox txtFL3;
    private TextBox txtSL3;
    private TextBox txtFYMX3;
    private TextBox txtTDH3;
    private TextBox txtJE2;
    private TextBox txtFL2;
    private TextBox txtSL2;
    private TextBox txtFYMX2;
    private TextBox txtTDH2;
    private TextBox txtJE1;
    private TextBox txtFL1;
    private TextBox txtSL1;
    private TextBox txtFYMX1;
    private TextBox txtTDH1;
    private TextBox txtFPHM;
    private Label lblDTop;
    /// <summary>
    /// Getfpstate reads this box to choose between a single blank void (mode 3) and rejecting an
    /// unissued number.
    /// </summary>
    private CheckBox chbZFLX;
    private Label lblfpdm;
    private Label lblfphm;
    /// <summary>
    /// Filled in Load by LoadFPDM. Selecting a code reloads the number dropdown.
    /// </summary>
    private ComboBox cboZFFPDM;
    /// <summary>
    /// MaxLength 8 matches the exact length ct_KeyUp requires before Enter triggers a lookup.
    /// </summary>
    private ComboBox cboZFFPHM;
    private Label lblfpzh;
    /// <summary>
    /// End number for a range void. It is only visible while the blank-invoice box is checked.
    /// </summary>
    private TextBox txtZFFPZH;
    /// <summary>
    /// The void label. Its Click runs zf_click, which acts only for a control with this name.
    /// </summary>
    private Label lblSave;
    private PictureBox picSave;
    private Panel panelMain;
    private DevComponents.DotNetBar.LabelX lblzfczsm;

    //当前用户信息
    private ClassUserInfo selfInfo;

    //发票明细
    private List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> list;

    //作废标志 1 已开发票 2 空白发票段 3 单张空白发票
    private int ZF_BZ;

    //纳税人编码
    private string nsrbm;

    //开票员代码
    private string ccode;

    //调用业务逻辑
    ZfChBIZ zfbiz = new ZfChBIZ();

    //未离线作废储存类
    Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty zhty = new Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty();

    //当前时间
    string time = Brivonor.Util.Sys_Timer.CurTime.ToShortDateString();

    //发票种类代码
    string fpzlbm = "50";

    //行业名称
    string hymc = "国际海运船舶代理业";

    //发票种号
    string fpzh = "";

    //发票代码
    string fpdm = "";

    //发票号码
    string fphm = "";

    /// <summary>
    /// Disposes the designer container, then lets the base class release the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components is null only if InitializeComponent never ran.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary>
    /// Designer layout. Only the Load handler is attached here, and the constructor attaches every
    /// other handler. The Name set near the end is the string Getfpstate passes to the ZfChBIZ
    /// checks and pb_click passes to CloseTabItem.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternationalShippingVoidControl));
        this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
        this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
        this.printDocument1 = new System.Drawing.Printing.PrintDocument();
        this.printDocument2 = new System.Drawing.Printing.PrintDocument();
        this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.panelZFGjhyysdl = new System.Windows.Forms.Panel();
        this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
        this.txtHblxdx = new System.Windows.Forms.TextBox();
        this.txtHblxxx = new System.Windows.Forms.TextBox();
        this.txtJDHM = new System.Windows.Forms.TextBox();
        this.txtJDDM = new System.Windows.Forms.TextBox();
        this.txtYYZZH = new System.Windows.Forms.TextBox();
        this.txtJSR = new System.Windows.Forms.TextBox();
        this.txtHJDX = new System.Windows.Forms.TextBox();
        this.txtDH = new System.Windows.Forms.TextBox();
        this.txtDZ = new System.Windows.Forms.TextBox();
        this.txtSWDJH = new System.Windows.Forms.TextBox();
        this.txtHJXX = new System.Windows.Forms.TextBox();
        this.txtDGRQ = new System.Windows.Forms.TextBox();
        this.txtYHZH = new System.Windows.Forms.TextBox();
        this.txtKHYH = new System.Windows.Forms.TextBox();
        this.txtZCG = new System.Windows.Forms.TextBox();
        this.txtCMHC = new System.Windows.Forms.TextBox();
        this.txtMDD = new System.Windows.Forms.TextBox();
        this.txtQYD = new System.Windows.Forms.TextBox();
        this.txtXCG = new System.Windows.Forms.TextBox();
        this.txtFKDW = new System.Windows.Forms.TextBox();
        this.txtHYFL = new System.Windows.Forms.TextBox();
        this.txtKPRQ = new System.Windows.Forms.TextBox();
        this.txtFPDM = new System.Windows.Forms.TextBox();
        this.txtBZ = new System.Windows.Forms.TextBox();
        this.txtJE3 = new System.Windows.Forms.TextBox();
        this.txtFL3 = new System.Windows.Forms.TextBox();
        this.txtSL3 = new System.Windows.Forms.TextBox();
        this.txtFYMX3 = new System.Windows.Forms.TextBox();
        this.txtTDH3 = new System.Windows.Forms.TextBox();
        this.txtJE2 = new System.Windows.Forms.TextBox();
        this.txtFL2 = new System.Windows.Forms.TextBox();
        this.txtSL2 = new System.Windows.Forms.TextBox();
        this.txtFYMX2 = new System.Windows.Forms.TextBox();
        this.txtTDH2 = new System.Windows.Forms.TextBox();
        this.txtJE1 = new System.Windows.Forms.TextBox();
        this.txtFL1 = new System.Windows.Forms.TextBox();
        this.txtSL1 = new System.Windows.Forms.TextBox();
        this.txtFYMX1 = new System.Windows.Forms.TextBox();
        this.txtTDH1 = new System.Windows.Forms.TextBox();
        this.txtFPHM = new System.Windows.Forms.TextBox();
        this.lblDTop = new System.Windows.Forms.Label();
        this.chbZFLX = new System.Windows.Forms.CheckBox();
        this.lblfpdm = new System.Windows.Forms.Label();
        this.lblfphm = new System.Windows.Forms.Label();
        this.cboZFFPDM = new System.Windows.Forms.ComboBox();
        this.cboZFFPHM = new System.Windows.Forms.ComboBox();
        this.lblfpzh = new System.Windows.Forms.Label();
        this.txtZFFPZH = new System.Windows.Forms.TextBox();
        this.lblSave = new System.Windows.Forms.Label();
        this.picSave = new System.Windows.Forms.PictureBox();
        this.panelMain = new System.Windows.Forms.Panel();
        this.CMSMBTool.SuspendLayout();
        this.panelZFGjhyysdl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
        this.panelMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // printPreviewDialog1
        // 
        this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
        this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
        this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
        this.printPreviewDialog1.Document = this.printDocument1;
        this.printPreviewDialog1.Enabled = true;
        this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
        this.printPreviewDialog1.Name = "printPreviewDialog1";
        this.printPreviewDialog1.Visible = false;
        // 
        // 删除ToolStripMenuItem
        // 
        this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
        this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
        this.删除ToolStripMenuItem.Text = "删除";
        // 
        // CMSMBTool
        // 
        this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.删除ToolStripMenuItem});
        this.CMSMBTool.Name = "CMSMBTool";
        this.CMSMBTool.Size = new System.Drawing.Size(95, 26);
        // 
        // panelZFGjhyysdl
        // 
        this.panelZFGjhyysdl.BackColor = System.Drawing.Color.Transparent;
        this.panelZFGjhyysdl.BackgroundImage = global::UserControlZFGJHYYCBDLfp.Properties.Resources.国际海运业发票;
        this.panelZFGjhyysdl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.panelZFGjhyysdl.Controls.Add(this.lblzfczsm);
        this.panelZFGjhyysdl.Controls.Add(this.txtHblxdx);
        this.panelZFGjhyysdl.Controls.Add(this.txtHblxxx);
        this.panelZFGjhyysdl.Controls.Add(this.txtJDHM);
        this.panelZFGjhyysdl.Controls.Add(this.txtJDDM);
        this.panelZFGjhyysdl.Controls.Add(this.txtYYZZH);
        this.panelZFGjhyysdl.Controls.Add(this.txtJSR);
        this.panelZFGjhyysdl.Controls.Add(this.txtHJDX);
        this.panelZFGjhyysdl.Controls.Add(this.txtDH);
        this.panelZFGjhyysdl.Controls.Add(this.txtDZ);
        this.panelZFGjhyysdl.Controls.Add(this.txtSWDJH);
        this.panelZFGjhyysdl.Controls.Add(this.txtHJXX);
        this.panelZFGjhyysdl.Controls.Add(this.txtDGRQ);
        this.panelZFGjhyysdl.Controls.Add(this.txtYHZH);
        this.panelZFGjhyysdl.Controls.Add(this.txtKHYH);
        this.panelZFGjhyysdl.Controls.Add(this.txtZCG);
        this.panelZFGjhyysdl.Controls.Add(this.txtCMHC);
        this.panelZFGjhyysdl.Controls.Add(this.txtMDD);
        this.panelZFGjhyysdl.Controls.Add(this.txtQYD);
        this.panelZFGjhyysdl.Controls.Add(this.txtXCG);
        this.panelZFGjhyysdl.Controls.Add(this.txtFKDW);
        this.panelZFGjhyysdl.Controls.Add(this.txtHYFL);
        this.panelZFGjhyysdl.Controls.Add(this.txtKPRQ);
        this.panelZFGjhyysdl.Controls.Add(this.txtFPDM);
        this.panelZFGjhyysdl.Controls.Add(this.txtBZ);
        this.panelZFGjhyysdl.Controls.Add(this.txtJE3);
        this.panelZFGjhyysdl.Controls.Add(this.txtFL3);
        this.panelZFGjhyysdl.Controls.Add(this.txtSL3);
        this.panelZFGjhyysdl.Controls.Add(this.txtFYMX3);
        this.panelZFGjhyysdl.Controls.Add(this.txtTDH3);
        this.panelZFGjhyysdl.Controls.Add(this.txtJE2);
        this.panelZFGjhyysdl.Controls.Add(this.txtFL2);
        this.panelZFGjhyysdl.Controls.Add(this.txtSL2);
        this.panelZFGjhyysdl.Controls.Add(this.txtFYMX2);
        this.panelZFGjhyysdl.Controls.Add(this.txtTDH2);
        this.panelZFGjhyysdl.Controls.Add(this.txtJE1);
        this.panelZFGjhyysdl.Controls.Add(this.txtFL1);
        this.panelZFGjhyysdl.Controls.Add(this.txtSL1);
        this.panelZFGjhyysdl.Controls.Add(this.txtFYMX1);
        this.panelZFGjhyysdl.Controls.Add(this.txtTDH1);
        this.panelZFGjhyysdl.Controls.Add(this.txtFPHM);
        this.panelZFGjhyysdl.Location = new System.Drawing.Point(19, 37);
        this.panelZFGjhyysdl.Name = "panelZFGjhyysdl";
        this.panelZFGjhyysdl.Size = new System.Drawing.Size(840, 493);
        this.panelZFGjhyysdl.TabIndex = 38;
        // 
        // lblzfczsm
        // 
        this.lblzfczsm.BackColor = System.Drawing.Color.White;
        this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
        this.lblzfczsm.Location = new System.Drawing.Point(666, 49);
        this.lblzfczsm.Name = "lblzfczsm";
        this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
        this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
        this.lblzfczsm.TabIndex = 1121;
        this.lblzfczsm.Text = "*";
        this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
        this.lblzfczsm.WordWrap = true;
        // 
        // txtHblxdx
        // 
        this.txtHblxdx.BackColor = System.Drawing.Color.White;
        this.txtHblxdx.Location = new System.Drawing.Point(377, 359);
        this.txtHblxdx.Name = "txtHblxdx";
        this.txtHblxdx.ReadOnly = true;
        this.txtHblxdx.Size = new System.Drawing.Size(51, 21);
        this.txtHblxdx.TabIndex = 1120;
        // 
        // txtHblxxx
        // 
        this.txtHblxxx.BackColor = System.Drawing.Color.White;
        this.txtHblxxx.Location = new System.Drawing.Point(107, 359);
        this.txtHblxxx.Name = "txtHblxxx";
        this.txtHblxxx.ReadOnly = true;
        this.txtHblxxx.Size = new System.Drawing.Size(38, 21);
        this.txtHblxxx.TabIndex = 1119;
        // 
        // txtJDHM
        // 
        this.txtJDHM.BackColor = System.Drawing.Color.White;
        this.txtJDHM.Location = new System.Drawing.Point(402, 97);
        this.txtJDHM.Name = "txtJDHM";
        this.txtJDHM.ReadOnly = true;
        this.txtJDHM.Size = new System.Drawing.Size(100, 21);
        this.txtJDHM.TabIndex = 1118;
        // 
        // txtJDDM
        // 
        this.txtJDDM.BackColor = System.Drawing.Color.White;
        this.txtJDDM.Location = new System.Drawing.Point(121, 96);
        this.txtJDDM.Name = "txtJDDM";
        this.txtJDDM.ReadOnly = true;
        this.txtJDDM.Size = new System.Drawing.Size(100, 21);
        this.txtJDDM.TabIndex = 1116;
        // 
        // txtYYZZH
        // 
        this.txtYYZZH.BackColor = System.Drawing.Color.White;
        this.txtYYZZH.Location = new System.Drawing.Point(169, 385);
        this.txtYYZZH.Name = "txtYYZZH";
        this.txtYYZZH.ReadOnly = true;
        this.txtYYZZH.Size = new System.Drawing.Size(141, 21);
        this.txtYYZZH.TabIndex = 1101;
        // 
        // txtJSR
        // 
        this.txtJSR.BackColor = System.Drawing.Color.White;
        this.txtJSR.Location = new System.Drawing.Point(470, 446);
        this.txtJSR.Name = "txtJSR";
        this.txtJSR.ReadOnly = true;
        this.txtJSR.Size = new System.Drawing.Size(136, 21);
        this.txtJSR.TabIndex = 1102;
        // 
        // txtHJDX
        // 
        this.txtHJDX.BackColor = System.Drawing.Color.White;
        this.txtHJDX.Location = new System.Drawing.Point(436, 359);
        this.txtHJDX.Name = "txtHJDX";
        this.txtHJDX.ReadOnly = true;
        this.txtHJDX.Size = new System.Drawing.Size(175, 21);
        this.txtHJDX.TabIndex = 1099;
        // 
        // txtDH
        // 
        this.txtDH.BackColor = System.Drawing.Color.White;
        this.txtDH.Location = new System.Drawing.Point(399, 385);
        this.txtDH.Name = "txtDH";
        this.txtDH.ReadOnly = true;
        this.txtDH.Size = new System.Drawing.Size(134, 21);
        this.txtDH.TabIndex = 1105;
        // 
        // txtDZ
        // 
        this.txtDZ.BackColor = System.Drawing.Color.White;
        this.txtDZ.Location = new System.Drawing.Point(399, 414);
        this.txtDZ.Name = "txtDZ";
        this.txtDZ.ReadOnly = true;
        this.txtDZ.Size = new System.Drawing.Size(212, 21);
        this.txtDZ.TabIndex = 1103;
        // 
        // txtSWDJH
        // 
        this.txtSWDJH.BackColor = System.Drawing.Color.White;
        this.txtSWDJH.Location = new System.Drawing.Point(134, 416);
        this.txtSWDJH.Name = "txtSWDJH";
        this.txtSWDJH.ReadOnly = true;
        this.txtSWDJH.Size = new System.Drawing.Size(176, 21);
        this.txtSWDJH.TabIndex = 1104;
        // 
        // txtHJXX
        // 
        this.txtHJXX.BackColor = System.Drawing.Color.White;
        this.txtHJXX.Location = new System.Drawing.Point(150, 359);
        this.txtHJXX.Name = "txtHJXX";
        this.txtHJXX.ReadOnly = true;
        this.txtHJXX.Size = new System.Drawing.Size(86, 21);
        this.txtHJXX.TabIndex = 1100;
        // 
        // txtDGRQ
        // 
        this.txtDGRQ.BackColor = System.Drawing.Color.White;
        this.txtDGRQ.Location = new System.Drawing.Point(458, 149);
        this.txtDGRQ.MaxLength = 8;
        this.txtDGRQ.Name = "txtDGRQ";
        this.txtDGRQ.ReadOnly = true;
        this.txtDGRQ.Size = new System.Drawing.Size(154, 21);
        this.txtDGRQ.TabIndex = 1098;
        // 
        // txtYHZH
        // 
        this.txtYHZH.BackColor = System.Drawing.Color.White;
        this.txtYHZH.Location = new System.Drawing.Point(115, 175);
        this.txtYHZH.Name = "txtYHZH";
        this.txtYHZH.ReadOnly = true;
        this.txtYHZH.Size = new System.Drawing.Size(204, 21);
        this.txtYHZH.TabIndex = 1084;
        this.txtYHZH.Tag = "";
        // 
        // txtKHYH
        // 
        this.txtKHYH.BackColor = System.Drawing.Color.White;
        this.txtKHYH.Location = new System.Drawing.Point(117, 150);
        this.txtKHYH.Name = "txtKHYH";
        this.txtKHYH.ReadOnly = true;
        this.txtKHYH.Size = new System.Drawing.Size(204, 21);
        this.txtKHYH.TabIndex = 1082;
        // 
        // txtZCG
        // 
        this.txtZCG.BackColor = System.Drawing.Color.White;
        this.txtZCG.Location = new System.Drawing.Point(413, 206);
        this.txtZCG.Name = "txtZCG";
        this.txtZCG.ReadOnly = true;
        this.txtZCG.Size = new System.Drawing.Size(204, 21);
        this.txtZCG.TabIndex = 1086;
        // 
        // txtCMHC
        // 
        this.txtCMHC.BackColor = System.Drawing.Color.White;
        this.txtCMHC.Location = new System.Drawing.Point(415, 180);
        this.txtCMHC.Name = "txtCMHC";
        this.txtCMHC.ReadOnly = true;
        this.txtCMHC.Size = new System.Drawing.Size(204, 21);
        this.txtCMHC.TabIndex = 1083;
        // 
        // txtMDD
        // 
        this.txtMDD.BackColor = System.Drawing.Color.White;
        this.txtMDD.Location = new System.Drawing.Point(114, 226);
        this.txtMDD.Name = "txtMDD";
        this.txtMDD.ReadOnly = true;
        this.txtMDD.Size = new System.Drawing.Size(204, 21);
        this.txtMDD.TabIndex = 1088;
        // 
        // txtQYD
        // 
        this.txtQYD.BackColor = System.Drawing.Color.White;
        this.txtQYD.Location = new System.Drawing.Point(114, 200);
        this.txtQYD.Name = "txtQYD";
        this.txtQYD.ReadOnly = true;
        this.txtQYD.Size = new System.Drawing.Size(204, 21);
        this.txtQYD.TabIndex = 1085;
        // 
        // txtXCG
        // 
        this.txtXCG.BackColor = System.Drawing.Color.White;
        this.txtXCG.Location = new System.Drawing.Point(413, 232);
        this.txtXCG.Name = "txtXCG";
        this.txtXCG.ReadOnly = true;
        this.txtXCG.Size = new System.Drawing.Size(204, 21);
        this.txtXCG.TabIndex = 1087;
        // 
        // txtFKDW
        // 
        this.txtFKDW.BackColor = System.Drawing.Color.White;
        this.txtFKDW.Location = new System.Drawing.Point(120, 125);
        this.txtFKDW.Name = "txtFKDW";
        this.txtFKDW.ReadOnly = true;
        this.txtFKDW.Size = new System.Drawing.Size(491, 21);
        this.txtFKDW.TabIndex = 1081;
        // 
        // txtHYFL
        // 
        this.txtHYFL.BackColor = System.Drawing.Color.White;
        this.txtHYFL.Location = new System.Drawing.Point(246, 66);
        this.txtHYFL.MaxLength = 8;
        this.txtHYFL.Name = "txtHYFL";
        this.txtHYFL.ReadOnly = true;
        this.txtHYFL.Size = new System.Drawing.Size(140, 21);
        this.txtHYFL.TabIndex = 1061;
        // 
        // txtKPRQ
        // 
        this.txtKPRQ.BackColor = System.Drawing.Color.White;
        this.txtKPRQ.Location = new System.Drawing.Point(77, 67);
        this.txtKPRQ.MaxLength = 8;
        this.txtKPRQ.Name = "txtKPRQ";
        this.txtKPRQ.ReadOnly = true;
        this.txtKPRQ.Size = new System.Drawing.Size(115, 21);
        this.txtKPRQ.TabIndex = 1060;
        // 
        // txtFPDM
        // 
        this.txtFPDM.BackColor = System.Drawing.Color.White;
        this.txtFPDM.Location = new System.Drawing.Point(526, 32);
        this.txtFPDM.MaxLength = 8;
        this.txtFPDM.Name = "txtFPDM";
        this.txtFPDM.ReadOnly = true;
        this.txtFPDM.Size = new System.Drawing.Size(122, 21);
        this.txtFPDM.TabIndex = 1059;
        // 
        // txtBZ
        // 
        this.txtBZ.BackColor = System.Drawing.Color.White;
        this.txtBZ.Location = new System.Drawing.Point(510, 291);
        this.txtBZ.Multiline = true;
        this.txtBZ.Name = "txtBZ";
        this.txtBZ.ReadOnly = true;
        this.txtBZ.Size = new System.Drawing.Size(102, 64);
        this.txtBZ.TabIndex = 29;
        // 
        // txtJE3
        // 
        this.txtJE3.BackColor = System.Drawing.Color.White;
        this.txtJE3.Location = new System.Drawing.Point(421, 334);
        this.txtJE3.Name = "txtJE3";
        this.txtJE3.ReadOnly = true;
        this.txtJE3.Size = new System.Drawing.Size(83, 21);
        this.txtJE3.TabIndex = 28;
        // 
        // txtFL3
        // 
        this.txtFL3.BackColor = System.Drawing.Color.White;
        this.txtFL3.Location = new System.Drawing.Point(327, 333);
        this.txtFL3.Name = "txtFL3";
        this.txtFL3.ReadOnly = true;
        this.txtFL3.Size = new System.Drawing.Size(83, 21);
        this.txtFL3.TabIndex = 27;
        // 
        // txtSL3
        // 
        this.txtSL3.BackColor = System.Drawing.Color.White;
        this.txtSL3.Location = new System.Drawing.Point(229, 334);
        this.txtSL3.Name = "txtSL3";
        this.txtSL3.ReadOnly = true;
        this.txtSL3.Size = new System.Drawing.Size(83, 21);
        this.txtSL3.TabIndex = 26;
        // 
        // txtFYMX3
        // 
        this.txtFYMX3.BackColor = System.Drawing.Color.White;
        this.txtFYMX3.Location = new System.Drawing.Point(134, 333);
        this.txtFYMX3.Name = "txtFYMX3";
        this.txtFYMX3.ReadOnly = true;
        this.txtFYMX3.Size = new System.Drawing.Size(83, 21);
        this.txtFYMX3.TabIndex = 25;
        // 
        // txtTDH3
        // 
        this.txtTDH3.BackColor = System.Drawing.Color.White;
        this.txtTDH3.Location = new System.Drawing.Point(36, 336);
        this.txtTDH3.Name = "txtTDH3";
        this.txtTDH3.ReadOnly = true;
        this.txtTDH3.Size = new System.Drawing.Size(83, 21);
        this.txtTDH3.TabIndex = 24;
        // 
        // txtJE2
        // 
        this.txtJE2.BackColor = System.Drawing.Color.White;
        this.txtJE2.Location = new System.Drawing.Point(421, 313);
        this.txtJE2.Name = "txtJE2";
        this.txtJE2.ReadOnly = true;
        this.txtJE2.Size = new System.Drawing.Size(83, 21);
        this.txtJE2.TabIndex = 23;
        // 
        // txtFL2
        // 
        this.txtFL2.BackColor = System.Drawing.Color.White;
        this.txtFL2.Location = new System.Drawing.Point(327, 313);
        this.txtFL2.Name = "txtFL2";
        this.txtFL2.ReadOnly = true;
        this.txtFL2.Size = new System.Drawing.Size(83, 21);
        this.txtFL2.TabIndex = 22;
        // 
        // txtSL2
        // 
        this.txtSL2.BackColor = System.Drawing.Color.White;
        this.txtSL2.Location = new System.Drawing.Point(229, 313);
        this.txtSL2.Name = "txtSL2";
        this.txtSL2.ReadOnly = true;
        this.txtSL2.Size = new System.Drawing.Size(83, 21);
        this.txtSL2.TabIndex = 21;
        // 
        // txtFYMX2
        // 
        this.txtFYMX2.BackColor = System.Drawing.Color.White;
        this.txtFYMX2.Location = new System.Drawing.Point(134, 312);
        this.txtFYMX2.Name = "txtFYMX2";
        this.txtFYMX2.ReadOnly = true;
        this.txtFYMX2.Size = new System.Drawing.Size(83, 21);
        this.txtFYMX2.TabIndex = 20;
        // 
        // txtTDH2
        // 
        this.txtTDH2.BackColor = System.Drawing.Color.White;
        this.txtTDH2.Location = new System.Drawing.Point(36, 315);
        this.txtTDH2.Name = "txtTDH2";
        this.txtTDH2.ReadOnly = true;
        this.txtTDH2.Size = new System.Drawing.Size(83, 21);
        this.txtTDH2.TabIndex = 19;
        // 
        // txtJE1
        // 
        this.txtJE1.BackColor = System.Drawing.Color.White;
        this.txtJE1.Location = new System.Drawing.Point(421, 291);
        this.txtJE1.Name = "txtJE1";
        this.txtJE1.ReadOnly = true;
        this.txtJE1.Size = new System.Drawing.Size(83, 21);
        this.txtJE1.TabIndex = 18;
        // 
        // txtFL1
        // 
        this.txtFL1.BackColor = System.Drawing.Color.White;
        this.txtFL1.ForeColor = System.Drawing.SystemColors.WindowText;
        this.txtFL1.Location = new System.Drawing.Point(328, 291);
        this.txtFL1.Name = "txtFL1";
        this.txtFL1.ReadOnly = true;
        this.txtFL1.Size = new System.Drawing.Size(83, 21);
        this.txtFL1.TabIndex = 17;
        // 
        // txtSL1
        // 
        this.txtSL1.BackColor = System.Drawing.Color.White;
        this.txtSL1.Location = new System.Drawing.Point(229, 291);
        this.txtSL1.Name = "txtSL1";
        this.txtSL1.ReadOnly = true;
        this.txtSL1.Size = new System.Drawing.Size(83, 21);
        this.txtSL1.TabIndex = 16;
        // 
        // txtFYMX1
        // 
        this.txtFYMX1.BackColor = System.Drawing.Color.White;
        this.txtFYMX1.Location = new System.Drawing.Point(134, 292);
        this.txtFYMX1.Name = "txtFYMX1";
        this.txtFYMX1.ReadOnly = true;
        this.txtFYMX1.Size = new System.Drawing.Size(83, 21);
        this.txtFYMX1.TabIndex = 15;
        // 
        // txtTDH1
        // 
        this.txtTDH1.BackColor = System.Drawing.Color.White;
        this.txtTDH1.Location = new System.Drawing.Point(36, 293);
        this.txtTDH1.Name = "txtTDH1";
        this.txtTDH1.ReadOnly = true;
        this.txtTDH1.Size = new System.Drawing.Size(83, 21);
        this.txtTDH1.TabIndex = 14;
        // 
        // txtFPHM
        // 
        this.txtFPHM.BackColor = System.Drawing.Color.White;
        this.txtFPHM.Location = new System.Drawing.Point(526, 59);
        this.txtFPHM.MaxLength = 8;
        this.txtFPHM.Name = "txtFPHM";
        this.txtFPHM.ReadOnly = true;
        this.txtFPHM.Size = new System.Drawing.Size(122, 21);
        this.txtFPHM.TabIndex = 2;
        // 
        // lblDTop
        // 
        this.lblDTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDTop.BackColor = System.Drawing.Color.FromArgb(197, 236, 251);
        this.lblDTop.Location = new System.Drawing.Point(24, 33);
        this.lblDTop.Name = "lblDTop";
        this.lblDTop.Size = new System.Drawing.Size(882, 2);
        this.lblDTop.TabIndex = 39;
        this.lblDTop.Text = "label2";
        // 
        // chbZFLX
        // 
        this.chbZFLX.AutoSize = true;
        this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
        this.chbZFLX.Location = new System.Drawing.Point(113, 11);
        this.chbZFLX.Name = "chbZFLX";
        this.chbZFLX.Size = new System.Drawing.Size(72, 16);
        this.chbZFLX.TabIndex = 58;
        this.chbZFLX.Text = "空白发票";
        this.chbZFLX.UseVisualStyleBackColor = false;
        // 
        // lblfpdm
        // 
        this.lblfpdm.AutoSize = true;
        this.lblfpdm.BackColor = System.Drawing.Color.Transparent;
        this.lblfpdm.Location = new System.Drawing.Point(196, 13);
        this.lblfpdm.Name = "lblfpdm";
        this.lblfpdm.Size = new System.Drawing.Size(53, 12);
        this.lblfpdm.TabIndex = 59;
        this.lblfpdm.Text = "发票代码";
        // 
        // lblfphm
        // 
        this.lblfphm.AutoSize = true;
        this.lblfphm.BackColor = System.Drawing.Color.Transparent;
        this.lblfphm.Location = new System.Drawing.Point(385, 11);
        this.lblfphm.Name = "lblfphm";
        this.lblfphm.Size = new System.Drawing.Size(53, 12);
        this.lblfphm.TabIndex = 60;
        this.lblfphm.Text = "发票号码";
        // 
        // cboZFFPDM
        // 
        this.cboZFFPDM.AllowDrop = true;
        this.cboZFFPDM.BackColor = System.Drawing.Color.White;
        this.cboZFFPDM.FormattingEnabled = true;
        this.cboZFFPDM.Location = new System.Drawing.Point(260, 7);
        this.cboZFFPDM.MaxLength = 12;
        this.cboZFFPDM.Name = "cboZFFPDM";
        this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
        this.cboZFFPDM.TabIndex = 61;
        // 
        // cboZFFPHM
        // 
        this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboZFFPHM.FormattingEnabled = true;
        this.cboZFFPHM.Location = new System.Drawing.Point(449, 7);
        this.cboZFFPHM.MaxLength = 8;
        this.cboZFFPHM.Name = "cboZFFPHM";
        this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
        this.cboZFFPHM.TabIndex = 62;
        // 
        // lblfpzh
        // 
        this.lblfpzh.AutoSize = true;
        this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
        this.lblfpzh.Location = new System.Drawing.Point(552, 11);
        this.lblfpzh.Name = "lblfpzh";
        this.lblfpzh.Size = new System.Drawing.Size(53, 12);
        this.lblfpzh.TabIndex = 63;
        this.lblfpzh.Text = "发票止号";
        // 
        // txtZFFPZH
        // 
        this.txtZFFPZH.Location = new System.Drawing.Point(616, 6);
        this.txtZFFPZH.MaxLength = 8;
        this.txtZFFPZH.Name = "txtZFFPZH";
        this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
        this.txtZFFPZH.TabIndex = 64;
        // 
        // lblSave
        // 
        this.lblSave.AutoSize = true;
        this.lblSave.BackColor = System.Drawing.Color.Transparent;
        this.lblSave.Location = new System.Drawing.Point(60, 12);
        this.lblSave.Name = "lblSave";
        this.lblSave.Size = new System.Drawing.Size(41, 12);
        this.lblSave.TabIndex = 65;
        this.lblSave.Text = "[作废]";
        // 
        // picSave
        // 
        this.picSave.BackColor = System.Drawing.Color.Transparent;
        this.picSave.Image = global::UserControlZFGJHYYCBDLfp.Properties.Resources.bc;
        this.picSave.Location = new System.Drawing.Point(28, 4);
        this.picSave.Name = "picSave";
        this.picSave.Size = new System.Drawing.Size(30, 26);
        this.picSave.TabIndex = 66;
        this.picSave.TabStop = false;
        // 
        // panelMain
        // 
        this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.panelMain.AutoScroll = true;
        this.panelMain.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
        this.panelMain.Controls.Add(this.picSave);
        this.panelMain.Controls.Add(this.lblSave);
        this.panelMain.Controls.Add(this.txtZFFPZH);
        this.panelMain.Controls.Add(this.lblfpzh);
        this.panelMain.Controls.Add(this.cboZFFPHM);
        this.panelMain.Controls.Add(this.cboZFFPDM);
        this.panelMain.Controls.Add(this.lblfphm);
        this.panelMain.Controls.Add(this.lblfpdm);
        this.panelMain.Controls.Add(this.chbZFLX);
        this.panelMain.Controls.Add(this.lblDTop);
        this.panelMain.Controls.Add(this.panelZFGjhyysdl);
        this.panelMain.Location = new System.Drawing.Point(0, 0);
        this.panelMain.Name = "panelMain";
        this.panelMain.Size = new System.Drawing.Size(908, 668);
        this.panelMain.TabIndex = 106;
        // 
        // InternationalShippingVoidControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.panelMain);
        this.Name = "UserControlZFGJHYYCBDLfp";
        this.Size = new System.Drawing.Size(908, 668);
        this.Load += new System.EventHandler(this.InternationalShippingVoidControl_Load);
        this.CMSMBTool.ResumeLayout(false);
        this.panelZFGjhyysdl.ResumeLayout(false);
        this.panelZFGjhyysdl.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
        this.panelMain.ResumeLayout(false);
        this.panelMain.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Takes the signed-in user's session object, which every server call and local insert below
    /// reads. Handlers go only on direct children of panelMain, so the read-only invoice fields
    /// inside panelZFGjhyysdl raise no events here.
    /// </summary>
    public InternationalShippingVoidControl(ClassUserInfo f)
    {
        selfInfo = f;
        // Controls must exist before InitPage runs. selfInfo must be set before that, because
        // InitPage copies issuer fields from it.
        InitializeComponent();
        // These are kept for Load and for the number lookup when a code is selected.
        nsrbm = selfInfo.Nsrbm;
        ccode = selfInfo.Kpy_ccode;
        InitPage();

        // zf_click is attached to every label in panelMain, including captions and the separator
        // line, but it acts only for lblSave. Picture boxes get pb_click, which acts only on a
        // control named pictureBoxClose.
        foreach (Control control in panelMain.Controls)
        {
            if (control is Label)
            {
                ((Label)control).Click += new EventHandler(zf_click);
            }

            if(control is PictureBox){
                ((PictureBox)control).Click += new EventHandler(pb_click);
            }
        }

        // Labels get a second Click handler here. zf_click runs first, then c_click, which only
        // acts on the checkbox.
        foreach (Control control in panelMain.Controls)
        {
            if (control is Label)
            {
                ((Label)control).Click += new EventHandler(c_click);
            }
            else if (control is ComboBox)
            {
                // KeyUp and TextChanged are attached to both dropdowns. Typing in the code
                // dropdown therefore also zeroes ZF_BZ and blocks a void of an invoice that is
                // already bound.
                control.KeyUp += new KeyEventHandler(ct_KeyUp);
                ((ComboBox)control).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
                control.TextChanged += new EventHandler(c_TextChanged);
            }
            else if (control is CheckBox)
            {
                ((CheckBox)control).Click += new EventHandler(c_click);
            }
        }
    }

    //复选框点击事件
    private void c_click(object sender, EventArgs e)
    {
        // Runs for every label click as well as for the checkbox. For labels it only refreshes
        // fpdm and fphm from the dropdowns.
        try
        {
            fpdm = cboZFFPDM.Text.ToString().Trim();
            fphm = cboZFFPHM.Text.ToString().Trim();

            // The runtime type name must equal "CheckBox" exactly. Labels routed here fail this
            // test and skip the block.
            if (sender.GetType().Name.Equals("CheckBox"))
            {
                CheckBox chb = (CheckBox)sender;

                if (chb.Name.Equals("chbZFLX"))
                {
                    if (chbZFLX.Checked == true)
                    {
                        // Showing the end-number box is what lets a range void be entered.
                        // Getfpstate treats any non-empty end number that differs from the start
                        // number as a range.
                        lblfpzh.Visible = true;
                        txtZFFPZH.Visible = true;
                        // Checking the box switches to blank voids. ZF_BZ is cleared so the next
                        // void works out its mode again, and the number list is emptied.
                        ZF_BZ = 0;
                        cboZFFPHM.Items.Clear();
                    }
                    else
                    {
                        lblfpzh.Visible = false;
                        txtZFFPZH.Visible = false;
                        ZF_BZ = 0;
                        // Unchecking clears the end number so a hidden value cannot start a range
                        // void.
                        txtZFFPZH.Text = "";
                    }
                }
            }
        }
        catch (Exception ex) 
        {
            // A failure is shown and logged, and the checkbox keeps whatever state the user gave
            // it.
            MessageBox.Show(ex.Message);
            _log.Error(ex);
        }
    }

    //作废发票号码改变事件
    private void c_TextChanged(object sender, EventArgs e)
    {
        try {
            // Any text change in either dropdown drops the current mode, so a void always needs a
            // fresh check first.
            ZF_BZ = 0;
         } catch(Exception ex) {
            MessageBox.Show("作废发票号码发生改变时发生异常："+ex.Message);
            _log.Error(ex);
         }
    }

    //下拉事件
    private void c_SelectedIndexChanged(object sender, EventArgs e)
    {
        try {
            // Picking a number checks it at once through Getfpstate. That call may bind an issued
            // invoice, set a blank mode or reset the page.
            if (sender.GetType().Name.Equals("ComboBox"))
            {
                ComboBox cbo = (ComboBox)sender;

                if (cbo.Name.Equals("cboZFFPHM"))
                {
                    Getfpstate();
                }

                if (cbo.Name.Equals("cboZFFPDM"))
                {
                    // Changing the code clears the number list. It then reloads numbers for that
                    // code, the taxpayer, the issuer and the month string set in Load.
                    cboZFFPHM.Items.Clear();
                    fpdm = cboZFFPDM.Text.ToString().Trim();
                    if (fpdm.Length > 0)
                    {
                        // The first argument is the pattern ending in '%' that Load builds from
                        // the current year and month. Taxpayer, clerk code and invoice code narrow
                        // the query.
                        DataTable dt =  zfbiz.select_ZFZHTYFPHM(time, nsrbm, ccode, fpdm);
                        // An empty result leaves the number dropdown empty, and the user can still
                        // type a number.
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                cboZFFPHM.Items.Add(row["fphm"].ToString());
                            }

                        }
                    }

                }
            }
        } catch(Exception ex) 
        {
            MessageBox.Show(ex.Message);
            _log.Error(ex);
        }
    }

    /// <summary>
    /// Attached to both dropdowns. It refreshes fpdm and fphm on every key release.
    /// </summary>
    private void ct_KeyUp(object sender, KeyEventArgs e)
    {
        try {
            fpdm = cboZFFPDM.Text.ToString().Trim();
            fphm = cboZFFPHM.Text.ToString().Trim();

            // Enter starts a lookup only once the number is exactly 8 characters, the box's
            // MaxLength.
            if (cboZFFPHM.Text.Length == 8 &&
                e.KeyValue == (int)Keys.Enter && sender.GetType().Name.Equals("ComboBox"))
            {
                ComboBox cbo = (ComboBox)sender;
                // Enter in the code dropdown passes the length test only when the number box
                // already holds 8 characters, and even then this name check stops the lookup.
                if (cbo.Name.Equals("cboZFFPHM"))
                {
                    Getfpstate();
                }
            }
        } catch(Exception ex) 
        {
            MessageBox.Show("释放按键时发生异常！");
            _log.Error(ex);
        }
    }

    /// <summary>
    /// Runs for every picture box in panelMain.
    /// </summary>
    private void pb_click(object sender, EventArgs e)
    {
        try
        {
            if (sender.GetType().Name.Equals("PictureBox"))
            {
                PictureBox pb = (PictureBox)sender;

                if (pb.Name.Equals("pictureBoxClose"))
                {
                    // Closes this screen's tab in the main tab control, passing the Name set in
                    // InitializeComponent.
                    ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, Name);
                }
            }

        } catch(Exception ex) 
        {
            MessageBox.Show(ex.Message);
            _log.Error(ex);
        }

    }

    /// <summary>
    /// Handles the void label. It checks the inputs again, asks for confirmation and sends the void
    /// to the server. On "ok" it records the void locally and resets the page.
    /// </summary>
    private void zf_click(object sender, EventArgs e)
    {
        try
        {
            // Together with the lblSave name check below, this keeps every other label that
            // carries this handler from starting a void.
            if (sender.GetType().Name.Equals("Label"))
            {
                Label lbl = (Label)sender;
                //作废发票
                if (lbl.Name.Equals("lblSave"))
                {

                    // The inputs are captured before Getfpstate runs. The blank-void branches use
                    // these local values in the request and in the confirmation text.
                    fpdm = cboZFFPDM.Text.ToString().Trim();
                    fphm = cboZFFPHM.Text.ToString().Trim();
                    string zffpzh = txtZFFPZH.Text.ToString().Trim();
                    DialogResult dr = DialogResult.No;
                    // The mode is worked out again from the current inputs before acting, because
                    // any text change in the dropdowns sets ZF_BZ back to 0. When the check resets
                    // the page, ZF_BZ is 0 and none of the branches below run.
                    Getfpstate();

                    //作废已开发票
                    if (ZF_BZ.Equals(1) && zhty != null && list != null)
                    {
                        // Mode 1 also needs the record and detail list loaded by Getfpstate.
                        // InitPage nulls both, so after a reset this branch cannot run.
                        dr = MessageBox.Show("确定要作废该发票吗？", "提示", MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            // The status "2" is written to the loaded record once confirmed. It is
                            // the value sent as as_fpzt and later stored locally.
                            zhty.FPZT = "2";
                            // The issued-invoice void takes its timestamp from Getzfrq, while the
                            // blank voids below format the current time directly. All three send
                            // 14 digits in yyyyMMddHHmmss form.
                            string zfrq = String.Format("{0:yyyyMMddHHmmss}", zfbiz.Getzfrq(Sys_Timer.CurTime));
                            // BussSend takes the session by reference. A new sender and request
                            // are built for each void.
                            BussSend bs = new BussSend(ref selfInfo);
                            BussStruct b = new BussStruct();
                            // Service 76129 takes the six named parameters below. Each data row
                            // starts with the same name as the datacol row in the same position,
                            // so the two arrays must be changed together.
                            b.bussid = "76129";//设置当前业务核心服务ID
                            b.datacol = new string[6][] {
                                new string[]{"as_userid"},
                                new string[]{"as_fpdm"},
                                new string[]{"as_fphm"},
                                new string[]{"as_fpzt"},
                                new string[]{"as_kpr"},
                                new string[]{"as_zfrq"}
                            };
                            b.data = new string[6][] {
                                new string[]{"as_userid",selfInfo.Kpy_ccode},
                                new string[]{"as_fpdm",zhty.FPDM},
                                new string[]{"as_fphm", zhty.FPHM},
                                new string[]{"as_fpzt", zhty.FPZT},
                                new string[]{"as_kpr", selfInfo.Kpy_cname},
                                new string[]{"as_zfrq", zfrq}
                            };

                            // Sends to the server address and port held on ClassUserInfo, with the
                            // taxpayer sequence number and a wait message. The reply's retmsg
                            // decides everything that follows.
                            BussStruct retVal = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref b);
                            // Success requires retmsg to equal "ok" exactly. Any other reply,
                            // including one that merely contains ok, is treated as a failure.
                            if (retVal.retmsg != "ok")//收到的字符中如果不包含ok字符串
                            {
                                // Server errors arrive as "err", then the column separator, then
                                // the text. The Substring skips the 3 letters of "err" plus the
                                // separator, so only the text is shown.
                                if (retVal.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                {
                                    MessageBox.Show("发票作废失败：" + retVal.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                }
                                else
                                {
                                    MessageBox.Show("发票作废失败：" + retVal.retmsg);
                                }
                                // Returns without resetting, so the bound invoice stays on screen
                                // and the user can try again.
                                return;
                            }


                            // This second structure is handed to
                            // selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx below rather than to
                            // MsgSend.
                            if (list.Count > 0)
                            {
                                // Three column entries: the user id, 46 header column names and 19
                                // detail column names. Each data row starts with the entry name it
                                // fills.
                                BussStruct gfpxx = new BussStruct();
                                gfpxx.datacol = new string[3][] {
                                new string[]{"as_userid"},
                                new string[]{"as_fpxx",//发票数据数组的第1行：主表内容（存储表头的发票数据常量）
                                    "fpdm",
                                    "fphm",
                                    "fpzlbm",
                                    "swjgdm",
                                    "swjgmc",
                                    "nsrbm",
                                    "fpzt",
                                    "fkfmc",
                                    "fkfzjlx",
                                    "fkfzjhm",
                                    "zbrbz",
                                    "skfmc",
                                    "skfzjlx",
                                    "skfzjhm",
                                    "skflxdh",
                                    "fbrbz",
                                    "hjje",
                                    "hjdx",
                                    "sl",
                                    "se",
                                    "wspzh",
                                    "bz",
                                    "kpr",
                                    "bcrq",
                                    "kprq",
                                    "drcs",
                                    "userid",
                                    "username",
                                    "mjlx",
                                    "extprop1",
                                    "extprop2",
                                    "extprop3",
                                    "extprop4",
                                    "extprop5",
                                    "sbm",
                                    "gsdjh",
                                    "swdjh",
                                    "zhg",
                                    "xhg",
                                    "jfd",
                                    "ysgj",
                                    "shkhsj",
                                    "hblx",
                                    "skdwdz",
                                    "fkdwdz",
                                    "cdeje"
                                },
                                new string[]{"as_fpmx",//发票数据数组的第二行及以后行:明细内容（存储表体的发票数据常量）
                                    "iserial",
                                    "fpdm",
                                    "fphm",
                                    "xmmc",
                                    "xmbh",
                                    "jsxm",
                                    "bdclph",
                                    "mj",
                                    "dj",
                                    "kxxz",
                                    "je",
                                    "wspzh",
                                    "extprop1",
                                    "extprop2",
                                    "extprop3",
                                    "extprop4",
                                    "extprop5",
                                    "zmdm",
                                    "cdeje"
                                }
                            };
                                // Two leading rows (user id and header), one row per detail line,
                                // and a separator row between each pair of detail lines. With 3
                                // detail lines: 3*2-1+2 = 7 rows, laid out as userid, fpxx, mx,
                                // separator, mx, separator, mx. The guard above keeps list.Count
                                // at least 1, so the size is never below 3.
                                gfpxx.data = new string[list.Count * 2 - 1 + 2][];
                                // Row 0 carries the clerk code, the same value sent as as_userid
                                // in the void request.
                                gfpxx.data[0] = new string[] { "as_userid",  selfInfo.Kpy_ccode };
                                // Values must stay in the same order as the as_fpxx column names
                                // above, one for one. Both bcrq and kprq carry BCRQ, which at this
                                // point still holds the value loaded with the invoice.
                                gfpxx.data[1] = new string[]{
                                "as_fpxx",//对应发票数组第1行，即主表内容
                                zhty.FPDM,
                                zhty.FPHM,
                                zhty.FPZLBM,
                                selfInfo.Nsr_swjgdm,
                                selfInfo.Nsr_swjgmc,
                                zhty.NSRBM,
                                zhty.FPZT,
                                zhty.FKFMC,
                                zhty.FKFZJLX,
                                zhty.FKFZJHM,
                                zhty.ZBRBZ,
                                zhty.SKFMC,
                                zhty.SKFZJLX,
                                zhty.SKFZJHM,
                                zhty.SKFLXDH,
                                zhty.FBRBZ,
                                zhty.HJJE.ToString(),
                                zhty.HJDX,
                                zhty.SL.ToString(),
                                zhty.SE.ToString(),
                                zhty.WSPZH,
                                zhty.BZ,
                                zhty.KPR,
                                zhty.BCRQ.ToString("yyyyMMddHHmmss"),
                                zhty.BCRQ.ToString("yyyyMMddHHmmss"),
                                zhty.DRCS.ToString(),
                                zhty.USERID,
                                zhty.USERNAME,
                                zhty.MJLX,
                                zhty.EXTPROP1,zhty.EXTPROP2,zhty.EXTPROP3,zhty.EXTPROP4,zhty.EXTPROP5
                                ,zhty.SBM,zhty.GSDJH,zhty.SWDJH,zhty.ZHG,zhty.XHG,zhty.JFD,zhty.YSGJ,zhty.SHKHSJ,zhty.HBLX,zhty.SKDWDZ,
                                zhty.FKDWDZ,zhty.CDEJE.ToString()
                            };
                                // idx starts after the two fixed rows and finishes exactly at the
                                // array length. With 2 detail lines it writes rows 2, 3 and 4 of a
                                // 5-row array.
                                int idx = 2;
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (i > 0)
                                    {
                                        // A separator row goes before every detail row except the
                                        // first. The array size above counts on this.
                                        gfpxx.data[idx++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
                                    }
                                    // Nineteen values matching the nineteen as_fpmx column names.
                                    // Columns with no data on this screen are sent as a single
                                    // space.
                                    gfpxx.data[idx++] = new string[]{"as_fpmx",//对应发票数组第2行及以后，即明细内容
                                    list[i].ISERIAL.ToString(),
                                    zhty.FPDM,
                                    zhty.FPHM,
                                    list[i].XMMC,
                                    " ",
                                    " ",
                                    " ",
                                    list[i].MJ.ToString(),
                                    list[i].DJ.ToString(),
                                    " ",
                                    list[i].JE.ToString(),
                                    " ",
                                    " ",
                                    " ",
                                    " ",
                                    " ",
                                    " ",
                                    list[i].ZMDM,
                                    list[i].CDEJE.ToString()
                                        };
                                }
                                // Runs only after the server has accepted the void, and only when
                                // the invoice has detail lines.
                                selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(gfpxx, "2", "0");
                            }
                            //更新发票相关信息
                            this.zhty.BCRQ = Sys_Timer.CurTime;
                            // BCRQ was set to the current time just above, after the server call
                            // and the update from the invoice data. Only this local insert
                            // receives the new value.
                            int i_size = zfbiz.InsertTyjdfp(
                                          this.zhty
                                       , this.list
                                       , 2
                                       , this.zhty.FPDM
                                       , this.zhty.FPHM
                                       , null, selfInfo.Sdhbz);
                            // A negative result leaves the page as it is and shows no message.
                            if (i_size > -1)
                            {
                                // Success is reported only when InsertTyjdfp returns zero or more.
                                // InitPage then clears the screen and removes the voided number
                                // from the dropdown.
                                MessageBox.Show("发票作废成功！");
                                InitPage();
                            }
                        }
                    }

                    //作废空白发票
                    else if (ZF_BZ.Equals(2))
                    {
                        // A blank void builds its record from the code and start number rather
                        // than from a looked-up invoice. It clears list, so the local insert gets
                        // no detail lines.
                        zhty = zfbiz.Bind_zhty_kbfpxx(fpdm,fphm, fpzlbm, selfInfo);
                        list = null;
                        // Blank voids stamp the current time directly. The confirmation below
                        // names both the start and end numbers.
                        string zfrq = String.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                        dr = MessageBox.Show("确定要作废" + fphm + "—" + zffpzh + "空白发票段吗？", "提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            BussSend bs = new BussSend(ref selfInfo);
                            BussStruct b = new BussStruct();
                            // The range void uses a different service from the single voids. It
                            // sends the start number as as_fpqh and the end number as as_fpzh.
                            b.bussid = "72109";//设置当前业务核心服务ID
                            b.datacol = new string[6][] {
                                new string[]{"as_userid"},
                                new string[]{"as_fpdm"},
                                new string[]{"as_fpqh"},
                                new string[]{"as_fpzh"},
                                new string[]{"as_kpr"},
                                new string[]{"as_zfrq"}
                            };
                            b.data = new string[6][] {
                                new string[]{"as_userid",selfInfo.Kpy_ccode},
                                new string[]{"as_fpdm",fpdm},
                                new string[]{"as_fpqh", fphm},
                                new string[]{"as_fpzh", zffpzh},
                                new string[]{"as_kpr", selfInfo.Kpy_cname},
                                new string[]{"as_zfrq", zfrq}
                            };

                            BussStruct retVal = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref b);
                            if (retVal.retmsg != "ok")//收到的字符中如果不包含ok字符串
                            {
                                if (retVal.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                {
                                    MessageBox.Show("发票作废失败：" + retVal.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                }
                                else
                                {
                                    MessageBox.Show("发票作废失败：" + retVal.retmsg);
                                }
                                // Unlike the other two branches, a failed range void resets the
                                // page before returning.
                                InitPage();
                                return;
                            }
                            //更新发票相关信息
                            int i_size = zfbiz.InsertTyjdfp(
                                          this.zhty
                                       , this.list
                                       , 3
                                       , this.zhty.FPDM
                                       , this.zhty.FPHM
                                       , zffpzh, selfInfo.Sdhbz);
                            if (i_size > -1)
                            {
                                // The message repeats the start and end numbers that were sent to
                                // the server.
                                MessageBox.Show(fphm + "—" + zffpzh + "空白发票作废成功！");
                                InitPage();
                            }
                        }
                    }

                    else if (ZF_BZ.Equals(3))
                    {
                        // Uses the same record builder as the range void, with this invoice's
                        // number only.
                        zhty = zfbiz.Bind_zhty_kbfpxx(fpdm, fphm, fpzlbm, selfInfo);
                        list = null;
                        string zfrq = String.Format("{0:yyyyMMddHHmmss}", Sys_Timer.CurTime);
                        dr = MessageBox.Show("确定要空白作废该发票吗？", "提示", MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            BussSend bs = new BussSend(ref selfInfo);
                            BussStruct b = new BussStruct();
                            // A single blank invoice goes through the same service as an issued
                            // void. The status sent is whatever Bind_zhty_kbfpxx put in FPZT.
                            b.bussid = "76129";//设置当前业务核心服务ID
                            // Same six parameters as the issued void, paired by position with the
                            // data rows below.
                            b.datacol = new string[6][] {
                                new string[]{"as_userid"},
                                new string[]{"as_fpdm"},
                                new string[]{"as_fphm"},
                                new string[]{"as_fpzt"},
                                new string[]{"as_kpr"},
                                new string[]{"as_zfrq"}
                            };
                            b.data = new string[6][] {
                                new string[]{"as_userid",selfInfo.Kpy_ccode},
                                new string[]{"as_fpdm",zhty.FPDM},
                                new string[]{"as_fphm", zhty.FPHM},
                                new string[]{"as_fpzt", zhty.FPZT},
                                new string[]{"as_kpr", selfInfo.Kpy_cname},
                                new string[]{"as_zfrq", zfrq}
                            };

                            BussStruct retVal = bs.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在保存到服务器，请稍后……", ref b);
                            if (retVal.retmsg != "ok")//收到的字符中如果不包含ok字符串
                            {
                                if (retVal.retmsg.StartsWith("err" + BussStruct.sep_col, StringComparison.Ordinal))
                                {
                                    MessageBox.Show("发票作废失败：" + retVal.retmsg.Substring(3 + BussStruct.sep_col.Length));
                                }
                                else
                                {
                                    MessageBox.Show("发票作废失败：" + retVal.retmsg);
                                }
                                // A failed single blank void returns without resetting, so the
                                // code and number stay in the dropdowns for another try.
                                return;
                            }

                            // Read again from the box. For this mode it is empty or equal to the
                            // start number, since a different end number would have led to the
                            // range mode.
                            zffpzh = txtZFFPZH.Text.ToString().Trim();
                            //更新发票相关信息
                            int i_size = zfbiz.InsertTyjdfp(
                                          this.zhty
                                       , this.list
                                       , 3
                                       , this.zhty.FPDM
                                       , this.zhty.FPHM
                                       , zffpzh, selfInfo.Sdhbz);
                            // Both blank modes pass type 3 to InsertTyjdfp, while the issued void
                            // passes 2.
                            if (i_size > -1)
                            {
                                MessageBox.Show("发票作废成功！");
                                InitPage();
                            }
                        }
                    }
                }
            }
        } catch(Exception ex) {
            // ex.ToString() puts the exception type and stack trace in the message box. No other
            // handler here shows more than Message or a fixed text.
            MessageBox.Show("作废发票失败！" + ex.ToString());
            _log.Error(ex);
         }
    }
    #region
    /// <summary>
    /// 查询作废发票的状态
    /// </summary>
    private void Getfpstate()
    {
        // Sets the mode from the code, number and end number. It sets ZF_BZ to 2 or 3, binds an
        // issued invoice (which sets 1), or resets the page.
        try
        {
            // All three inputs are read fresh on each call, so the dropdown event, the Enter key
            // and the void label all see the same current values.
            fpdm = cboZFFPDM.Text.ToString().Trim();
            fphm = cboZFFPHM.Text.ToString().Trim();

            fpzh = txtZFFPZH.Text.ToString().Trim();
            //用于判断发票是否允许开具未开具 1 可以开具 0 不能开具
            if (zfbiz.YZ_FPGS(fpdm,fphm,Name,fpzlbm,2) == 0)
            {
                // When the first check fails, the page resets and this method shows no message.
                InitPage();
                return;
            }

            //判断是否求对作废发票号段的合法性,是否为作废发票的连续性
            if (fpzh.Length > 0 && fphm != fpzh)
            {
                // YZ_FPZH receives the end number first and the start number second. A true result
                // makes the range ready, and false clears the page.
                if (zfbiz.YZ_FPZH(fpzh,fphm))
                {
                    ZF_BZ = 2;
                }
                else
                {
                    ZF_BZ = 0;
                    InitPage();
                }
                // The range path returns here in both outcomes, so the per-invoice check below
                // never runs for a range.
                return;
            }

            //作废发票校验
            int zffp = zfbiz.YZ_ZF_TISHI(fpdm, fphm, selfInfo, 
                Name, fpzlbm, 2, 0);

            //该张发票已开具
            if (zffp == 1 && chbZFLX.Checked == true)
            {
                // An issued invoice cannot be blank-voided. The box must be unchecked to void it
                // as issued.
                MessageBox.Show("该张发票已开具,不能空白作废!");
                InitPage();
                return;
            }

            if (zffp == 1)//该张发票已开具 只能做开具发票的作废
            {
                // Fresh objects go to select_ZHTY and select_ZHTYMX, and the fields are then
                // reassigned from their return values. zf_click later reads these same fields to
                // build the request.
                zhty = new wlfp_fpk_zhty();
                list = new List<wlfp_fpmx_zhty>();
                // ZF_BZ is not set here. BindData sets it to 1 once the invoice is shown.
                zhty = zfbiz.select_ZHTY(fpdm,fphm,zhty,selfInfo,Name,fpzlbm,2);
                list = zfbiz.select_ZHTYMX(fpdm, fphm, list, selfInfo, Name, fpzlbm, 2);
                BindData(zhty, list);
                return;

            }
            else if (zffp == 0 && chbZFLX.Checked == true)//该张发票未开具 做空白发票作废
            {
                // Mode 3 needs no lookup, because zf_click builds the record when the void is
                // confirmed.
                ZF_BZ = 3;
                return;
            }
            else if (zffp == 0 && chbZFLX.Checked == false)
            {
                // A number that was never issued, with the box unchecked, has no issued invoice to
                // void.
                MessageBox.Show("该发票未开具！");
                InitPage();
                return;

            }
            // Any result from YZ_ZF_TISHI other than 0 or 1 resets the page.
            InitPage();
        }catch(Exception ex){
            // Errors here are only logged, with no message to the user. ZF_BZ is reset to 0 so
            // nothing is ready to void.
            ZF_BZ = 0;
            _log.Error(ex);
        }
    }
    #endregion
    
    /// <summary>
    /// 初始化页面
    /// </summary>
    private void InitPage()
    {
        // Returns the screen to its empty state: mode 0, no loaded invoice, checkbox off and end
        // number hidden.
        try
        {
            // zhty and list are nulled along with ZF_BZ, so the issued-void branch in zf_click,
            // which needs all three, cannot run after a reset.
            ZF_BZ = 0;
            zhty = null;
            list = null;
            // Setting Checked in code does not raise Click, so c_click does not run. The
            // end-number label and box are hidden and cleared directly in the next lines instead.
            chbZFLX.Checked = false;
            lblfpzh.Visible = false;
            txtZFFPZH.Visible = false;
            txtZFFPZH.Text = TI_SHI_NULL;
            // Both void controls are enabled again on every reset.
            picSave.Enabled = true;
            lblSave.Enabled = true;

            // Each reset drops the number in the box from the dropdown list, including resets
            // after a failed check.
            if (cboZFFPHM.Text.Trim().ToString() != "")
            {
                cboZFFPHM.Items.Remove(cboZFFPHM.Text.Trim().ToString());
            }

            // All invoice text boxes are cleared first, so the issuer fields filled below are not
            // wiped.
            foreach (Control ctl in panelZFGjhyysdl.Controls)
            {
                // Only TextBox children of the invoice panel are touched, and their borders are
                // removed each time. The label lblzfczsm is refilled by Getczsm instead.
                if (ctl is TextBox)
                {
                    ((TextBox)ctl).BorderStyle = BorderStyle.None;
                    ctl.Text = TI_SHI_NULL;
                }
            }

            // Passes 2, the same number this screen gives to YZ_FPGS, YZ_ZF_TISHI, select_ZHTY,
            // select_ZHTYMX and LoadFPDM.
            zfbiz.Getczsm(lblzfczsm,  2);
            // These issuer fields come from the session, not the invoice. BindData later
            // overwrites txtYYZZH with the invoice's own GSDJH.
            txtJSR.Text = selfInfo.Kpy_cname;
            txtDZ.Text = selfInfo.Nsr_dz;
            txtDH.Text = selfInfo.Nsr_lxdh;
            txtYYZZH.Text = selfInfo.Gsdjzh;
            txtSWDJH.Text = selfInfo.Nsr_sbh;
        }
        catch (Exception ex) 
        {
            MessageBox.Show("初始化页面发生异常："+ex.Message);
            _log.Error(ex);
        }
    }
    #region
    /// <summary>
    /// 数据绑定
    /// </summary>
    private void BindData(Brivonor.Entity.Model.Wlfp.wlfp_fpk_zhty zhty, List<Brivonor.Entity.Model.Wlfp.wlfp_fpmx_zhty> list)
    {
        try
        {
            // Nothing is bound, and ZF_BZ keeps its value, when either argument is null.
            if (zhty != null && list != null)
            {
                // Invoice code and number appear twice, in the header boxes and again in txtJDDM
                // and txtJDHM.
                this.txtFPDM.Text = zhty.FPDM;
                this.txtFPHM.Text = zhty.FPHM;
                this.txtJDDM.Text = zhty.FPDM;
                this.txtJDHM.Text = zhty.FPHM;
                // EXTPROP3 goes through WlfpBIZ.JQ_HYMC, and the text it returns is what txtHYFL
                // shows.
                this.txtHYFL.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());
                // KPRQ is shown as yyyy-MM-dd, while the request in zf_click formats BCRQ as
                // yyyyMMddHHmmss.
                this.txtKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd");
                this.txtFKDW.Text = zhty.FKFMC;
                this.txtKHYH.Text = zhty.EXTPROP4;
                this.txtYHZH.Text = zhty.EXTPROP5;
                this.txtCMHC.Text = zhty.YSGJ;
                this.txtDGRQ.Text = zhty.SHKHSJ;
                this.txtQYD.Text = zhty.WSPZH;
                this.txtZCG.Text = zhty.ZHG;
                this.txtXCG.Text = zhty.XHG;
                this.txtMDD.Text = zhty.JFD;
                this.txtHJDX.Text = zhty.HJDX;
                this.txtHJXX.Text = zhty.HJJE.ToString();
                // Only the part of HBLX before the first '-' is shown. A value without '-' is
                // shown whole.
                this.txtHblxxx.Text = zhty.HBLX.Split('-')[0];
                // Replaces the session value InitPage put in this box with the registration number
                // stored on the invoice.
                this.txtYYZZH.Text = zhty.GSDJH;
                this.txtBZ.Text = zhty.BZ;
                // k is the number of the next grid row to fill, starting at the first of the
                // three.
                int k = 1;
                //根据货物项目长度决定行数
                for (int j = 0; j < list.Count; j++)
                {
                    // Find returns an empty array once k passes 3. Items that need more than the
                    // three grid rows therefore raise an exception here, and the catch below
                    // resets the page and shows the error.
                    TextBox txtTDH = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtTDH" + k, false)[0];
                    TextBox txtFYMX = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtFYMX" + k, false)[0];
                    TextBox txtSL = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtSL" + k, false)[0];
                    TextBox txtFL = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtFL" + k, false)[0];
                    TextBox txtJE = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtJE" + k, false)[0];

                    // Each row's five boxes take the item name, JSXM, BDCLPH, KXXZ and amount, in
                    // that order.
                    txtTDH.Text = list[j].XMMC;
                    // A JSXM of a single space is shown as "无".
                    txtFYMX.Text = list[j].JSXM == " " ? "无" : list[j].JSXM;
                    txtSL.Text = list[j].BDCLPH;
                    txtFL.Text = list[j].KXXZ;
                    txtJE.Text = list[j].JE.ToString();

                    // Each item takes one display row for every started block of TEXT_LEN (20)
                    // trimmed characters, up to five blocks. A 35-character item moves k by 2, and
                    // a 61-character one moves it by 4.
                    if (txtTDH.Text.Trim().Length <= TEXT_LEN)
                    {
                        // With three short names, k goes 1, 2, 3 and ends at 4, so the clearing
                        // loop below runs zero times.
                        k++;
                    }
                    else if (txtTDH.Text.Trim().Length >= TEXT_LEN + 1
                        && txtTDH.Text.Trim().Length <= TEXT_LEN * 2)
                    {
                        k += 2;
                    }
                    else if (txtTDH.Text.Trim().Length >= TEXT_LEN * 2 + 1
                        && txtTDH.Text.Trim().Length <= TEXT_LEN * 3)
                    {
                        k += 3;
                    }
                    else if (txtTDH.Text.Trim().Length >= TEXT_LEN * 3 + 1
                        && txtTDH.Text.Trim().Length <= TEXT_LEN * 4)
                    {
                        k += 4;
                    }
                    else if (txtTDH.Text.Trim().Length >= TEXT_LEN * 4 + 1
                        && txtTDH.Text.Trim().Length <= TEXT_LEN * 5)
                    {
                        k += 5;
                    }
                }

                // Clears the rows after the last one used. When k is already past 3, the loop does
                // not run.
                for (int i = k; i <= 3; i++)//填充空行数
                {
                    // With one short item, k ends at 2, so this loop clears rows 2 and 3 of any
                    // text left from an earlier invoice.
                    TextBox txtTDH = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtTDH" + i, false)[0];
                    TextBox txtFYMX = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtFYMX" + i, false)[0];
                    TextBox txtSL = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtSL" + i, false)[0];
                    TextBox txtFL = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtFL" + i, false)[0];
                    TextBox txtJE = (TextBox)this.panelZFGjhyysdl.Controls.Find("txtJE" + i, false)[0];

                    txtTDH.Text = TI_SHI_NULL;
                    txtFYMX.Text = TI_SHI_NULL;
                    txtSL.Text = TI_SHI_NULL;
                    txtFL.Text = TI_SHI_NULL;
                    txtJE.Text = TI_SHI_NULL;
                }
                // ZF_BZ becomes 1 only after every field and row is bound without an exception.
                // The void handler needs this flag for the issued-invoice branch.
                this.ZF_BZ = 1;
            }
        }
        catch (Exception ex)
        {
            // Resetting before the message leaves ZF_BZ at 0 and clears any partly bound fields,
            // so nothing half-loaded can be voided.
            InitPage();
            MessageBox.Show("绑定数据发生异常："+ex.Message);
            _log.Error(ex);
        }
    }
    #endregion
    /// <summary>
    /// Runs when the control first loads, after the constructor's InitPage. It sets the month
    /// pattern used by the number lookup and fills the code dropdown.
    /// </summary>
    private void InternationalShippingVoidControl_Load(object sender, EventArgs e)
    {
        try {
            // Puts the code dropdown back at the position the designer gave it.
            cboZFFPDM.Location = new Point(260,7);
            //获取当前时间的查询月份
            int year = Sys_Timer.CurTime.Year;
            int month = Sys_Timer.CurTime.Month;
            // Builds the year-month string passed to select_ZFZHTYFPHM, replacing the short date
            // set at construction. Months below 10 get a leading zero, so March gives "-03%" after
            // the year and November gives "-11%".
            this.time = month >= 10 ? year + "-" + month + "%" : year + "-0" + month + "%";

            //加载发票代码
            if (!zfbiz.LoadFPDM(this.fpzlbm, this.nsrbm, this.ccode, this.cboZFFPDM, this.cboZFFPDM,2))
            {
                // If the invoice codes cannot be loaded, the whole screen is disabled.
                this.panelMain.Enabled = false;
                return;
            }
         } catch(Exception ex) {
            // A failure is shown and logged, and the panel stays enabled.
            MessageBox.Show(ex.Message);
            _log.Error(ex);
         }
    }
}
