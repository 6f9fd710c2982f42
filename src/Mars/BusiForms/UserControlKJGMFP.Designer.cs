// The layout piece of UserControlKJGMFP that the first commit lacks: InitializeComponent with
// the controls the screen's code uses, Dispose, the placeholder constants, and the handlers the
// layout wires (entry handlers as in UserControlKJJP, the template grid, printing, the QR
// title scan and the Excel bulk upload).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.print;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;

namespace Mars.BusiForms
{
    public partial class UserControlKJGMFP
    {
        /// <summary>The placeholder of an empty entry box.</summary>
        private static readonly string TI_SHI = "请输入";
        private static readonly string TI_SHI_NULL = "";
        private static readonly string TI_SHI_NUM = "0.00";
        private static readonly string TI_SHI_ONE_NULL = " ";
        private static readonly decimal TI_SHI_ONE_NUM = 0.00M;
        /// <summary>The characters of an item name one row holds.</summary>
        private static readonly int TEXT_LEN = 20;
        /// <summary>The titled invoice (冠名发票).</summary>
        private static readonly string fpzlbm = "5B";

        private Label lblHead;
        private Label lblHeadMX;
        private Label lblHeadDJ;
        private Label lblHeadSL;
        private Label lblHeadJE;
        private Label lblHJ;
        private Label lblHJXX;
        private Label lblBZ;
        private Label lblKPR;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.panelKJTYJDFP = new System.Windows.Forms.Panel();
            this.panel_KJGMFP = new System.Windows.Forms.Panel();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.button_import = new System.Windows.Forms.Button();
            this.button_upload = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBoxNEXT = new System.Windows.Forms.PictureBox();
            this.pictureBoxMyMB = new System.Windows.Forms.PictureBox();
            this.pictureBoxAllMB = new System.Windows.Forms.PictureBox();
            this.txtMBMC = new System.Windows.Forms.TextBox();
            this.pictureBoxSaveMB = new System.Windows.Forms.PictureBox();
            this.lblXTWFPDM = new System.Windows.Forms.Label();
            this.txtXTWFPDM = new System.Windows.Forms.TextBox();
            this.lblXTWFPHM = new System.Windows.Forms.Label();
            this.txtXTWFPHM = new System.Windows.Forms.TextBox();
            this.txtSWJGMC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboFPDM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.lblFH1 = new System.Windows.Forms.Label();
            this.txtJDDM = new System.Windows.Forms.TextBox();
            this.lblFH2 = new System.Windows.Forms.Label();
            this.txtJDHM = new System.Windows.Forms.TextBox();
            this.lblFH3 = new System.Windows.Forms.Label();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboHYFL = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFKDW = new System.Windows.Forms.TextBox();
            this.lblFH4 = new System.Windows.Forms.Label();
            this.txtEWM = new System.Windows.Forms.TextBox();
            this.lblFH5 = new System.Windows.Forms.Label();
            this.txtSKDW = new System.Windows.Forms.TextBox();
            this.txtSBH = new System.Windows.Forms.TextBox();
            this.lblHead = new System.Windows.Forms.Label();
            this.lblHeadMX = new System.Windows.Forms.Label();
            this.lblHeadDJ = new System.Windows.Forms.Label();
            this.lblHeadSL = new System.Windows.Forms.Label();
            this.lblHeadJE = new System.Windows.Forms.Label();
            this.txtPM1 = new System.Windows.Forms.TextBox();
            this.txMx1 = new UserControlToolLib.MyTextBox();
            this.txtDJ1 = new System.Windows.Forms.TextBox();
            this.txtSL1 = new System.Windows.Forms.TextBox();
            this.txtJE1 = new System.Windows.Forms.TextBox();
            this.txtZMDM1 = new System.Windows.Forms.TextBox();
            this.txtPMBM1 = new System.Windows.Forms.TextBox();
            this.txtPM2 = new System.Windows.Forms.TextBox();
            this.txMx2 = new UserControlToolLib.MyTextBox();
            this.txtDJ2 = new System.Windows.Forms.TextBox();
            this.txtSL2 = new System.Windows.Forms.TextBox();
            this.txtJE2 = new System.Windows.Forms.TextBox();
            this.txtZMDM2 = new System.Windows.Forms.TextBox();
            this.txtPMBM2 = new System.Windows.Forms.TextBox();
            this.txtPM3 = new System.Windows.Forms.TextBox();
            this.txMx3 = new UserControlToolLib.MyTextBox();
            this.txtDJ3 = new System.Windows.Forms.TextBox();
            this.txtSL3 = new System.Windows.Forms.TextBox();
            this.txtJE3 = new System.Windows.Forms.TextBox();
            this.txtZMDM3 = new System.Windows.Forms.TextBox();
            this.txtPMBM3 = new System.Windows.Forms.TextBox();
            this.txtPM4 = new System.Windows.Forms.TextBox();
            this.txMx4 = new UserControlToolLib.MyTextBox();
            this.txtDJ4 = new System.Windows.Forms.TextBox();
            this.txtSL4 = new System.Windows.Forms.TextBox();
            this.txtJE4 = new System.Windows.Forms.TextBox();
            this.txtZMDM4 = new System.Windows.Forms.TextBox();
            this.txtPMBM4 = new System.Windows.Forms.TextBox();
            this.txtPM5 = new System.Windows.Forms.TextBox();
            this.txMx5 = new UserControlToolLib.MyTextBox();
            this.txtDJ5 = new System.Windows.Forms.TextBox();
            this.txtSL5 = new System.Windows.Forms.TextBox();
            this.txtJE5 = new System.Windows.Forms.TextBox();
            this.txtZMDM5 = new System.Windows.Forms.TextBox();
            this.txtPMBM5 = new System.Windows.Forms.TextBox();
            this.lblHJ = new System.Windows.Forms.Label();
            this.lblFH6 = new System.Windows.Forms.Label();
            this.txtHJDX = new System.Windows.Forms.TextBox();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblFH7 = new System.Windows.Forms.Label();
            this.txtHJXX = new System.Windows.Forms.TextBox();
            this.lblBZ = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lblKPR = new System.Windows.Forms.Label();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lvShowWLDW = new System.Windows.Forms.ListView();
            this.lvShowPMXX = new System.Windows.Forms.ListView();
            this.dgvShowMB = new System.Windows.Forms.DataGridView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2.Text = "单位名称";
            this.columnHeader2.Width = 300;
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3.Text = "类型";
            this.columnHeader3.Width = 100;
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4.Text = "证件号码";
            this.columnHeader4.Width = 140;
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1.Text = "品目名称";
            this.columnHeader1.Width = 200;
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5.Text = "子目代码";
            this.columnHeader5.Width = 90;
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6.Text = "品目编码";
            this.columnHeader6.Width = 90;
            this.fpdm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fpdm.DataPropertyName = "FPDM";
            this.fpdm.HeaderText = "发票代码";
            this.fpdm.Width = 100;
            this.fphm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fphm.DataPropertyName = "FPHM";
            this.fphm.HeaderText = "发票号码";
            this.fphm.Width = 80;
            this.mbmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mbmc.DataPropertyName = "MBMC";
            this.mbmc.HeaderText = "模版名称";
            this.mbmc.Width = 117;
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CMSMBTool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            this.CMSMBTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.删除ToolStripMenuItem });
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            this.SuspendLayout();
            this.panelMain.Name = "panelMain";
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Size = new System.Drawing.Size(880, 560);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.AutoScroll = true;
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Location = new System.Drawing.Point(2, 4);
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelKJTYJDFP.Name = "panelKJTYJDFP";
            this.panelKJTYJDFP.Location = new System.Drawing.Point(3, 45);
            this.panelKJTYJDFP.Size = new System.Drawing.Size(860, 500);
            this.panelKJTYJDFP.BackColor = System.Drawing.Color.White;
            this.panel_KJGMFP.Name = "panel_KJGMFP";
            this.panel_KJGMFP.Location = new System.Drawing.Point(3, 550);
            this.panel_KJGMFP.Size = new System.Drawing.Size(860, 150);
            this.dgvList.Name = "dgvList";
            this.dgvList.Location = new System.Drawing.Point(0, 30);
            this.dgvList.Size = new System.Drawing.Size(860, 120);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.ReadOnly = true;
            this.button_import.Name = "button_import";
            this.button_import.Location = new System.Drawing.Point(0, 2);
            this.button_import.Size = new System.Drawing.Size(110, 25);
            this.button_import.Text = "导入Excel";
            this.button_import.Click += new System.EventHandler(this.button_import_Click);
            this.button_upload.Name = "button_upload";
            this.button_upload.Location = new System.Drawing.Point(115, 2);
            this.button_upload.Size = new System.Drawing.Size(110, 25);
            this.button_upload.Text = "批量开具上传";
            this.button_upload.Click += new System.EventHandler(this.button_upload_Click);
            this.button_clear.Name = "button_clear";
            this.button_clear.Location = new System.Drawing.Point(230, 2);
            this.button_clear.Size = new System.Drawing.Size(80, 25);
            this.button_clear.Text = "清空";
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Location = new System.Drawing.Point(1, 0);
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxSave.Click += new System.EventHandler(this.lblSave_Click);
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.Name = "lblSave";
            this.lblSave.Location = new System.Drawing.Point(32, 10);
            this.lblSave.Size = new System.Drawing.Size(80, 12);
            this.lblSave.Text = "保存开具";
            this.lblSave.AutoSize = true;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Name = "pictureBoxPrint";
            this.pictureBoxPrint.Location = new System.Drawing.Point(110, 0);
            this.pictureBoxPrint.Size = new System.Drawing.Size(29, 30);
            this.pictureBoxPrint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxPrint.Click += new System.EventHandler(this.lblPrint_Click);
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Location = new System.Drawing.Point(141, 10);
            this.lblPrint.Size = new System.Drawing.Size(70, 12);
            this.lblPrint.Text = "打印测试页";
            this.lblPrint.AutoSize = true;
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxNEXT.Name = "pictureBoxNEXT";
            this.pictureBoxNEXT.Location = new System.Drawing.Point(221, 4);
            this.pictureBoxNEXT.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxNEXT.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxNEXT.Click += new System.EventHandler(this.c_Click);
            this.pictureBoxNEXT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMyMB.Name = "pictureBoxMyMB";
            this.pictureBoxMyMB.Location = new System.Drawing.Point(321, 4);
            this.pictureBoxMyMB.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxMyMB.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxMyMB.Click += new System.EventHandler(this.c_Click);
            this.pictureBoxMyMB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAllMB.Name = "pictureBoxAllMB";
            this.pictureBoxAllMB.Location = new System.Drawing.Point(421, 4);
            this.pictureBoxAllMB.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxAllMB.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxAllMB.Click += new System.EventHandler(this.c_Click);
            this.pictureBoxAllMB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtMBMC.Name = "txtMBMC";
            this.txtMBMC.Location = new System.Drawing.Point(510, 4);
            this.txtMBMC.Size = new System.Drawing.Size(150, 21);
            this.pictureBoxSaveMB.Name = "pictureBoxSaveMB";
            this.pictureBoxSaveMB.Location = new System.Drawing.Point(667, 4);
            this.pictureBoxSaveMB.Size = new System.Drawing.Size(62, 20);
            this.pictureBoxSaveMB.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxSaveMB.Click += new System.EventHandler(this.c_Click);
            this.pictureBoxSaveMB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblXTWFPDM.Name = "lblXTWFPDM";
            this.lblXTWFPDM.Location = new System.Drawing.Point(141, 10);
            this.lblXTWFPDM.Size = new System.Drawing.Size(90, 12);
            this.lblXTWFPDM.Text = "系统外发票代码";
            this.lblXTWFPDM.AutoSize = true;
            this.lblXTWFPDM.Visible = false;
            this.txtXTWFPDM.Name = "txtXTWFPDM";
            this.txtXTWFPDM.Location = new System.Drawing.Point(234, 4);
            this.txtXTWFPDM.Size = new System.Drawing.Size(100, 21);
            this.txtXTWFPDM.MaxLength = 12;
            this.txtXTWFPDM.Visible = false;
            this.lblXTWFPHM.Name = "lblXTWFPHM";
            this.lblXTWFPHM.Location = new System.Drawing.Point(342, 9);
            this.lblXTWFPHM.Size = new System.Drawing.Size(90, 12);
            this.lblXTWFPHM.Text = "系统外发票号码";
            this.lblXTWFPHM.AutoSize = true;
            this.lblXTWFPHM.Visible = false;
            this.txtXTWFPHM.Name = "txtXTWFPHM";
            this.txtXTWFPHM.Location = new System.Drawing.Point(436, 4);
            this.txtXTWFPHM.Size = new System.Drawing.Size(80, 21);
            this.txtXTWFPHM.MaxLength = 8;
            this.txtXTWFPHM.Visible = false;
            this.txtSWJGMC.Name = "txtSWJGMC";
            this.txtSWJGMC.Location = new System.Drawing.Point(200, 12);
            this.txtSWJGMC.Size = new System.Drawing.Size(360, 21);
            this.txtSWJGMC.ReadOnly = true;
            this.txtSWJGMC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(200, 40);
            this.label1.Size = new System.Drawing.Size(360, 20);
            this.label1.Text = "冠 名 发 票";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(500, 74);
            this.label2.Size = new System.Drawing.Size(75, 12);
            this.label2.Text = "发票代码：";
            this.label2.AutoSize = true;
            this.cboFPDM.Name = "cboFPDM";
            this.cboFPDM.Location = new System.Drawing.Point(580, 71);
            this.cboFPDM.Size = new System.Drawing.Size(120, 20);
            this.cboFPDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(500, 98);
            this.label3.Size = new System.Drawing.Size(75, 12);
            this.label3.Text = "发票号码：";
            this.label3.AutoSize = true;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.Location = new System.Drawing.Point(580, 95);
            this.txtFPHM.Size = new System.Drawing.Size(120, 21);
            this.txtFPHM.MaxLength = 8;
            this.lblFH1.Name = "lblFH1";
            this.lblFH1.Location = new System.Drawing.Point(20, 74);
            this.lblFH1.Size = new System.Drawing.Size(75, 12);
            this.lblFH1.Text = "机打代码：";
            this.lblFH1.AutoSize = true;
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.Location = new System.Drawing.Point(100, 71);
            this.txtJDDM.Size = new System.Drawing.Size(120, 21);
            this.txtJDDM.ReadOnly = true;
            this.lblFH2.Name = "lblFH2";
            this.lblFH2.Location = new System.Drawing.Point(20, 98);
            this.lblFH2.Size = new System.Drawing.Size(75, 12);
            this.lblFH2.Text = "机打号码：";
            this.lblFH2.AutoSize = true;
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.Location = new System.Drawing.Point(100, 95);
            this.txtJDHM.Size = new System.Drawing.Size(120, 21);
            this.txtJDHM.ReadOnly = true;
            this.lblFH3.Name = "lblFH3";
            this.lblFH3.Location = new System.Drawing.Point(20, 122);
            this.lblFH3.Size = new System.Drawing.Size(75, 12);
            this.lblFH3.Text = "开票日期：";
            this.lblFH3.AutoSize = true;
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.Location = new System.Drawing.Point(100, 119);
            this.txtKPRQ.Size = new System.Drawing.Size(120, 21);
            this.txtKPRQ.ReadOnly = true;
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(240, 122);
            this.label4.Size = new System.Drawing.Size(75, 12);
            this.label4.Text = "行业分类：";
            this.label4.AutoSize = true;
            this.cboHYFL.Name = "cboHYFL";
            this.cboHYFL.Location = new System.Drawing.Point(320, 119);
            this.cboHYFL.Size = new System.Drawing.Size(160, 20);
            this.cboHYFL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(20, 150);
            this.label5.Size = new System.Drawing.Size(75, 12);
            this.label5.Text = "付款单位：";
            this.label5.AutoSize = true;
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.Location = new System.Drawing.Point(100, 147);
            this.txtFKDW.Size = new System.Drawing.Size(380, 21);
            this.lblFH4.Name = "lblFH4";
            this.lblFH4.Location = new System.Drawing.Point(500, 150);
            this.lblFH4.Size = new System.Drawing.Size(75, 12);
            this.lblFH4.Text = "扫码抬头：";
            this.lblFH4.AutoSize = true;
            this.txtEWM.Name = "txtEWM";
            this.txtEWM.Location = new System.Drawing.Point(580, 147);
            this.txtEWM.Size = new System.Drawing.Size(120, 21);
            this.txtEWM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFH5.Name = "lblFH5";
            this.lblFH5.Location = new System.Drawing.Point(20, 176);
            this.lblFH5.Size = new System.Drawing.Size(75, 12);
            this.lblFH5.Text = "收款单位：";
            this.lblFH5.AutoSize = true;
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.Location = new System.Drawing.Point(100, 173);
            this.txtSKDW.Size = new System.Drawing.Size(380, 21);
            this.txtSKDW.ReadOnly = true;
            this.txtSBH.Name = "txtSBH";
            this.txtSBH.Location = new System.Drawing.Point(500, 173);
            this.txtSBH.Size = new System.Drawing.Size(200, 21);
            this.txtSBH.ReadOnly = true;
            this.lblHead.Name = "lblHead";
            this.lblHead.Location = new System.Drawing.Point(20, 205);
            this.lblHead.Size = new System.Drawing.Size(690, 16);
            this.lblHead.Text = "项目名称";
            this.lblHead.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeadMX.SetBounds(265, 205, 180, 16);
            this.lblHeadMX.Text = "明细";
            this.lblHeadMX.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeadDJ.SetBounds(450, 205, 80, 16);
            this.lblHeadDJ.Text = "单价";
            this.lblHeadDJ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeadSL.SetBounds(535, 205, 70, 16);
            this.lblHeadSL.Text = "数量";
            this.lblHeadSL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeadJE.SetBounds(610, 205, 100, 16);
            this.lblHeadJE.Text = "金额";
            this.lblHeadJE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPM1.Name = "txtPM1";
            this.txtPM1.Location = new System.Drawing.Point(20, 225);
            this.txtPM1.Size = new System.Drawing.Size(240, 21);
            this.txMx1.Name = "txMx1";
            this.txMx1.Location = new System.Drawing.Point(265, 225);
            this.txMx1.Size = new System.Drawing.Size(180, 21);
            this.txtDJ1.Name = "txtDJ1";
            this.txtDJ1.Location = new System.Drawing.Point(450, 225);
            this.txtDJ1.Size = new System.Drawing.Size(80, 21);
            this.txtDJ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSL1.Name = "txtSL1";
            this.txtSL1.Location = new System.Drawing.Point(535, 225);
            this.txtSL1.Size = new System.Drawing.Size(70, 21);
            this.txtSL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.Location = new System.Drawing.Point(610, 225);
            this.txtJE1.Size = new System.Drawing.Size(100, 21);
            this.txtJE1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZMDM1.Name = "txtZMDM1";
            this.txtZMDM1.Location = new System.Drawing.Point(0, 225);
            this.txtZMDM1.Size = new System.Drawing.Size(10, 21);
            this.txtZMDM1.Visible = false;
            this.txtPMBM1.Name = "txtPMBM1";
            this.txtPMBM1.Location = new System.Drawing.Point(10, 225);
            this.txtPMBM1.Size = new System.Drawing.Size(10, 21);
            this.txtPMBM1.Visible = false;
            this.txtPM2.Name = "txtPM2";
            this.txtPM2.Location = new System.Drawing.Point(20, 251);
            this.txtPM2.Size = new System.Drawing.Size(240, 21);
            this.txMx2.Name = "txMx2";
            this.txMx2.Location = new System.Drawing.Point(265, 251);
            this.txMx2.Size = new System.Drawing.Size(180, 21);
            this.txtDJ2.Name = "txtDJ2";
            this.txtDJ2.Location = new System.Drawing.Point(450, 251);
            this.txtDJ2.Size = new System.Drawing.Size(80, 21);
            this.txtDJ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSL2.Name = "txtSL2";
            this.txtSL2.Location = new System.Drawing.Point(535, 251);
            this.txtSL2.Size = new System.Drawing.Size(70, 21);
            this.txtSL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.Location = new System.Drawing.Point(610, 251);
            this.txtJE2.Size = new System.Drawing.Size(100, 21);
            this.txtJE2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZMDM2.Name = "txtZMDM2";
            this.txtZMDM2.Location = new System.Drawing.Point(0, 251);
            this.txtZMDM2.Size = new System.Drawing.Size(10, 21);
            this.txtZMDM2.Visible = false;
            this.txtPMBM2.Name = "txtPMBM2";
            this.txtPMBM2.Location = new System.Drawing.Point(10, 251);
            this.txtPMBM2.Size = new System.Drawing.Size(10, 21);
            this.txtPMBM2.Visible = false;
            this.txtPM3.Name = "txtPM3";
            this.txtPM3.Location = new System.Drawing.Point(20, 277);
            this.txtPM3.Size = new System.Drawing.Size(240, 21);
            this.txMx3.Name = "txMx3";
            this.txMx3.Location = new System.Drawing.Point(265, 277);
            this.txMx3.Size = new System.Drawing.Size(180, 21);
            this.txtDJ3.Name = "txtDJ3";
            this.txtDJ3.Location = new System.Drawing.Point(450, 277);
            this.txtDJ3.Size = new System.Drawing.Size(80, 21);
            this.txtDJ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSL3.Name = "txtSL3";
            this.txtSL3.Location = new System.Drawing.Point(535, 277);
            this.txtSL3.Size = new System.Drawing.Size(70, 21);
            this.txtSL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.Location = new System.Drawing.Point(610, 277);
            this.txtJE3.Size = new System.Drawing.Size(100, 21);
            this.txtJE3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZMDM3.Name = "txtZMDM3";
            this.txtZMDM3.Location = new System.Drawing.Point(0, 277);
            this.txtZMDM3.Size = new System.Drawing.Size(10, 21);
            this.txtZMDM3.Visible = false;
            this.txtPMBM3.Name = "txtPMBM3";
            this.txtPMBM3.Location = new System.Drawing.Point(10, 277);
            this.txtPMBM3.Size = new System.Drawing.Size(10, 21);
            this.txtPMBM3.Visible = false;
            this.txtPM4.Name = "txtPM4";
            this.txtPM4.Location = new System.Drawing.Point(20, 303);
            this.txtPM4.Size = new System.Drawing.Size(240, 21);
            this.txMx4.Name = "txMx4";
            this.txMx4.Location = new System.Drawing.Point(265, 303);
            this.txMx4.Size = new System.Drawing.Size(180, 21);
            this.txtDJ4.Name = "txtDJ4";
            this.txtDJ4.Location = new System.Drawing.Point(450, 303);
            this.txtDJ4.Size = new System.Drawing.Size(80, 21);
            this.txtDJ4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSL4.Name = "txtSL4";
            this.txtSL4.Location = new System.Drawing.Point(535, 303);
            this.txtSL4.Size = new System.Drawing.Size(70, 21);
            this.txtSL4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJE4.Name = "txtJE4";
            this.txtJE4.Location = new System.Drawing.Point(610, 303);
            this.txtJE4.Size = new System.Drawing.Size(100, 21);
            this.txtJE4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZMDM4.Name = "txtZMDM4";
            this.txtZMDM4.Location = new System.Drawing.Point(0, 303);
            this.txtZMDM4.Size = new System.Drawing.Size(10, 21);
            this.txtZMDM4.Visible = false;
            this.txtPMBM4.Name = "txtPMBM4";
            this.txtPMBM4.Location = new System.Drawing.Point(10, 303);
            this.txtPMBM4.Size = new System.Drawing.Size(10, 21);
            this.txtPMBM4.Visible = false;
            this.txtPM5.Name = "txtPM5";
            this.txtPM5.Location = new System.Drawing.Point(20, 329);
            this.txtPM5.Size = new System.Drawing.Size(240, 21);
            this.txMx5.Name = "txMx5";
            this.txMx5.Location = new System.Drawing.Point(265, 329);
            this.txMx5.Size = new System.Drawing.Size(180, 21);
            this.txtDJ5.Name = "txtDJ5";
            this.txtDJ5.Location = new System.Drawing.Point(450, 329);
            this.txtDJ5.Size = new System.Drawing.Size(80, 21);
            this.txtDJ5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSL5.Name = "txtSL5";
            this.txtSL5.Location = new System.Drawing.Point(535, 329);
            this.txtSL5.Size = new System.Drawing.Size(70, 21);
            this.txtSL5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJE5.Name = "txtJE5";
            this.txtJE5.Location = new System.Drawing.Point(610, 329);
            this.txtJE5.Size = new System.Drawing.Size(100, 21);
            this.txtJE5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZMDM5.Name = "txtZMDM5";
            this.txtZMDM5.Location = new System.Drawing.Point(0, 329);
            this.txtZMDM5.Size = new System.Drawing.Size(10, 21);
            this.txtZMDM5.Visible = false;
            this.txtPMBM5.Name = "txtPMBM5";
            this.txtPMBM5.Location = new System.Drawing.Point(10, 329);
            this.txtPMBM5.Size = new System.Drawing.Size(10, 21);
            this.txtPMBM5.Visible = false;
            this.lblHJ.Name = "lblHJ";
            this.lblHJ.Location = new System.Drawing.Point(20, 362);
            this.lblHJ.Size = new System.Drawing.Size(75, 12);
            this.lblHJ.Text = "合计大写：";
            this.lblHJ.AutoSize = true;
            this.lblFH6.Name = "lblFH6";
            this.lblFH6.Location = new System.Drawing.Point(100, 362);
            this.lblFH6.Size = new System.Drawing.Size(20, 12);
            this.lblFH6.Text = "负";
            this.lblFH6.AutoSize = true;
            this.lblFH6.ForeColor = System.Drawing.Color.Red;
            this.lblFH6.Visible = false;
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.Location = new System.Drawing.Point(120, 359);
            this.txtHJDX.Size = new System.Drawing.Size(360, 21);
            this.txtHJDX.ReadOnly = true;
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Location = new System.Drawing.Point(500, 362);
            this.lblHJXX.Size = new System.Drawing.Size(75, 12);
            this.lblHJXX.Text = "小写：￥";
            this.lblHJXX.AutoSize = true;
            this.lblFH7.Name = "lblFH7";
            this.lblFH7.Location = new System.Drawing.Point(595, 362);
            this.lblFH7.Size = new System.Drawing.Size(12, 12);
            this.lblFH7.Text = "-";
            this.lblFH7.AutoSize = true;
            this.lblFH7.ForeColor = System.Drawing.Color.Red;
            this.lblFH7.Visible = false;
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.Location = new System.Drawing.Point(610, 359);
            this.txtHJXX.Size = new System.Drawing.Size(100, 21);
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Location = new System.Drawing.Point(20, 392);
            this.lblBZ.Size = new System.Drawing.Size(75, 12);
            this.lblBZ.Text = "备    注：";
            this.lblBZ.AutoSize = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Location = new System.Drawing.Point(100, 389);
            this.txtBZ.Size = new System.Drawing.Size(610, 40);
            this.txtBZ.Multiline = true;
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Location = new System.Drawing.Point(500, 442);
            this.lblKPR.Size = new System.Drawing.Size(75, 12);
            this.lblKPR.Text = "开票人：";
            this.lblKPR.AutoSize = true;
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.Location = new System.Drawing.Point(580, 439);
            this.txtKPR.Size = new System.Drawing.Size(130, 21);
            this.txtKPR.ReadOnly = true;
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.Location = new System.Drawing.Point(720, 10);
            this.lblzfczsm.Size = new System.Drawing.Size(135, 480);
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.WordWrap = true;
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lvShowWLDW.Name = "lvShowWLDW";
            this.lvShowWLDW.Location = new System.Drawing.Point(148, 222);
            this.lvShowWLDW.Size = new System.Drawing.Size(554, 263);
            this.lvShowWLDW.View = System.Windows.Forms.View.Details;
            this.lvShowWLDW.FullRowSelect = true;
            this.lvShowWLDW.HideSelection = false;
            this.lvShowWLDW.Visible = false;
            this.lvShowWLDW.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader2, this.columnHeader3, this.columnHeader4 });
            this.lvShowWLDW.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ctl_KeyUp);
            this.lvShowWLDW.Leave += new System.EventHandler(this.ctl_Leave);
            this.lvShowWLDW.DoubleClick += new System.EventHandler(this.lv_DoubleClick);
            this.lvShowPMXX.Name = "lvShowPMXX";
            this.lvShowPMXX.Location = new System.Drawing.Point(20, 246);
            this.lvShowPMXX.Size = new System.Drawing.Size(392, 183);
            this.lvShowPMXX.View = System.Windows.Forms.View.Details;
            this.lvShowPMXX.FullRowSelect = true;
            this.lvShowPMXX.HideSelection = false;
            this.lvShowPMXX.Visible = false;
            this.lvShowPMXX.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader5, this.columnHeader6 });
            this.lvShowPMXX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ctl_KeyUp);
            this.lvShowPMXX.Leave += new System.EventHandler(this.ctl_Leave);
            this.lvShowPMXX.DoubleClick += new System.EventHandler(this.lv_DoubleClick);
            this.dgvShowMB.Name = "dgvShowMB";
            this.dgvShowMB.Location = new System.Drawing.Point(310, 5);
            this.dgvShowMB.Size = new System.Drawing.Size(300, 400);
            this.dgvShowMB.AllowUserToAddRows = false;
            this.dgvShowMB.ReadOnly = true;
            this.dgvShowMB.AutoGenerateColumns = false;
            this.dgvShowMB.RowHeadersVisible = false;
            this.dgvShowMB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShowMB.Visible = false;
            this.dgvShowMB.ContextMenuStrip = this.CMSMBTool;
            this.dgvShowMB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.fpdm, this.fphm, this.mbmc });
            this.dgvShowMB.DoubleClick += new System.EventHandler(this.dgvShowMB_DoubleClick);
            this.panelMain.Controls.Add(this.dgvShowMB);
            this.panelKJTYJDFP.Controls.Add(this.lvShowPMXX);
            this.panelKJTYJDFP.Controls.Add(this.lvShowWLDW);
            this.panelKJTYJDFP.Controls.Add(this.lblzfczsm);
            this.panelKJTYJDFP.Controls.Add(this.txtKPR);
            this.panelKJTYJDFP.Controls.Add(this.lblKPR);
            this.panelKJTYJDFP.Controls.Add(this.txtBZ);
            this.panelKJTYJDFP.Controls.Add(this.lblBZ);
            this.panelKJTYJDFP.Controls.Add(this.txtHJXX);
            this.panelKJTYJDFP.Controls.Add(this.lblFH7);
            this.panelKJTYJDFP.Controls.Add(this.lblHJXX);
            this.panelKJTYJDFP.Controls.Add(this.txtHJDX);
            this.panelKJTYJDFP.Controls.Add(this.lblFH6);
            this.panelKJTYJDFP.Controls.Add(this.lblHJ);
            this.panelKJTYJDFP.Controls.Add(this.txtPMBM5);
            this.panelKJTYJDFP.Controls.Add(this.txtZMDM5);
            this.panelKJTYJDFP.Controls.Add(this.txtJE5);
            this.panelKJTYJDFP.Controls.Add(this.txtSL5);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ5);
            this.panelKJTYJDFP.Controls.Add(this.txMx5);
            this.panelKJTYJDFP.Controls.Add(this.txtPM5);
            this.panelKJTYJDFP.Controls.Add(this.txtPMBM4);
            this.panelKJTYJDFP.Controls.Add(this.txtZMDM4);
            this.panelKJTYJDFP.Controls.Add(this.txtJE4);
            this.panelKJTYJDFP.Controls.Add(this.txtSL4);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ4);
            this.panelKJTYJDFP.Controls.Add(this.txMx4);
            this.panelKJTYJDFP.Controls.Add(this.txtPM4);
            this.panelKJTYJDFP.Controls.Add(this.txtPMBM3);
            this.panelKJTYJDFP.Controls.Add(this.txtZMDM3);
            this.panelKJTYJDFP.Controls.Add(this.txtJE3);
            this.panelKJTYJDFP.Controls.Add(this.txtSL3);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ3);
            this.panelKJTYJDFP.Controls.Add(this.txMx3);
            this.panelKJTYJDFP.Controls.Add(this.txtPM3);
            this.panelKJTYJDFP.Controls.Add(this.txtPMBM2);
            this.panelKJTYJDFP.Controls.Add(this.txtZMDM2);
            this.panelKJTYJDFP.Controls.Add(this.txtJE2);
            this.panelKJTYJDFP.Controls.Add(this.txtSL2);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ2);
            this.panelKJTYJDFP.Controls.Add(this.txMx2);
            this.panelKJTYJDFP.Controls.Add(this.txtPM2);
            this.panelKJTYJDFP.Controls.Add(this.txtPMBM1);
            this.panelKJTYJDFP.Controls.Add(this.txtZMDM1);
            this.panelKJTYJDFP.Controls.Add(this.txtJE1);
            this.panelKJTYJDFP.Controls.Add(this.txtSL1);
            this.panelKJTYJDFP.Controls.Add(this.txtDJ1);
            this.panelKJTYJDFP.Controls.Add(this.txMx1);
            this.panelKJTYJDFP.Controls.Add(this.txtPM1);
            this.panelKJTYJDFP.Controls.Add(this.lblHeadJE);
            this.panelKJTYJDFP.Controls.Add(this.lblHeadSL);
            this.panelKJTYJDFP.Controls.Add(this.lblHeadDJ);
            this.panelKJTYJDFP.Controls.Add(this.lblHeadMX);
            this.panelKJTYJDFP.Controls.Add(this.lblHead);
            this.panelKJTYJDFP.Controls.Add(this.txtSBH);
            this.panelKJTYJDFP.Controls.Add(this.txtSKDW);
            this.panelKJTYJDFP.Controls.Add(this.lblFH5);
            this.panelKJTYJDFP.Controls.Add(this.txtEWM);
            this.panelKJTYJDFP.Controls.Add(this.lblFH4);
            this.panelKJTYJDFP.Controls.Add(this.txtFKDW);
            this.panelKJTYJDFP.Controls.Add(this.label5);
            this.panelKJTYJDFP.Controls.Add(this.cboHYFL);
            this.panelKJTYJDFP.Controls.Add(this.label4);
            this.panelKJTYJDFP.Controls.Add(this.txtKPRQ);
            this.panelKJTYJDFP.Controls.Add(this.lblFH3);
            this.panelKJTYJDFP.Controls.Add(this.txtJDHM);
            this.panelKJTYJDFP.Controls.Add(this.lblFH2);
            this.panelKJTYJDFP.Controls.Add(this.txtJDDM);
            this.panelKJTYJDFP.Controls.Add(this.lblFH1);
            this.panelKJTYJDFP.Controls.Add(this.txtFPHM);
            this.panelKJTYJDFP.Controls.Add(this.label3);
            this.panelKJTYJDFP.Controls.Add(this.cboFPDM);
            this.panelKJTYJDFP.Controls.Add(this.label2);
            this.panelKJTYJDFP.Controls.Add(this.label1);
            this.panelKJTYJDFP.Controls.Add(this.txtSWJGMC);
            this.panelTMiddle.Controls.Add(this.txtXTWFPHM);
            this.panelTMiddle.Controls.Add(this.lblXTWFPHM);
            this.panelTMiddle.Controls.Add(this.txtXTWFPDM);
            this.panelTMiddle.Controls.Add(this.lblXTWFPDM);
            this.panelTMiddle.Controls.Add(this.pictureBoxSaveMB);
            this.panelTMiddle.Controls.Add(this.txtMBMC);
            this.panelTMiddle.Controls.Add(this.pictureBoxAllMB);
            this.panelTMiddle.Controls.Add(this.pictureBoxMyMB);
            this.panelTMiddle.Controls.Add(this.pictureBoxNEXT);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panel_KJGMFP.Controls.Add(this.button_clear);
            this.panel_KJGMFP.Controls.Add(this.button_upload);
            this.panel_KJGMFP.Controls.Add(this.button_import);
            this.panel_KJGMFP.Controls.Add(this.dgvList);
            this.panelMain.Controls.Add(this.panel_KJGMFP);
            this.panelMain.Controls.Add(this.panelKJTYJDFP);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.Controls.Add(this.panelMain);
            this.toolTip1.SetToolTip(this.pictureBoxNEXT, "下一张");
            this.toolTip1.SetToolTip(this.pictureBoxMyMB, "我的模版");
            this.toolTip1.SetToolTip(this.pictureBoxAllMB, "全部模版");
            this.toolTip1.SetToolTip(this.pictureBoxSaveMB, "保存为模版");
            this.Name = "UserControlKJGMFP";
            this.Size = new System.Drawing.Size(880, 710);
            this.Load += new System.EventHandler(this.UserControlKJGMFP_Load);
            this.ResumeLayout(false);
            WireEntryBoxes();
        }

        /// <summary>The entry handlers of the invoice's boxes, for the manual-input screen that the menu opens.</summary>
        private void WireEntryBoxes()
        {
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
            }
            txtMBMC.TextChanged += new EventHandler(c_TextChanged);
        }

        private void ctl_Leave(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    if (txt.Name.Equals("txtFKDWSBH"))//付款单位纳税人识别号
                    {
                        SetTextContent(txt, 0);
                        if (txt.TextLength == 0 || txt.Text.Equals(TI_SHI))
                        {
                            txt.Text = TI_SHI;
                            txt.ForeColor = Color.LightGray;
                        }
                        return;
                    }
                    if (txt.Name.Equals("txtFKDW"))//付款单位
                    {
                        if (!lvShowWLDW.Focused)
                        {
                            lvShowWLDW.Visible = false;
                        }
                        SetTextContent(txt, 0);
                        if (txt.TextLength == 0 || txt.Text.Equals(TI_SHI))
                        {
                            txt.Text = TI_SHI;
                            txt.ForeColor = Color.LightGray;
                        }
                        return;
                    }
                    if (txt.Name.Length == 6)
                    {
                        if (txt.Name.Substring(0, 5).Equals("txtPM"))
                        {
                            TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0];
                            SetTextColorToLightGray(txt, txtdj, txtsl, txtje);
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtDJ"))
                        {
                            SetTextContent(txt, 2);
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtSL"))
                        {
                            SetTextContent(txt, 2);
                            return;
                        }
                        if (txt.Name.Substring(0, 5).Equals("txtJE"))
                        {
                            SetTextContent(txt, 2);
                            TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0];
                            TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0];
                            if ((decimal.Parse(txtdj.Text.Trim()) * decimal.Parse(txtsl.Text.Trim())) != decimal.Parse(txt.Text.Trim()))
                            {
                                string str = txt.Text;
                                txtdj.Text = "0.00";
                                txtsl.Text = "0.00";
                                txt.Text = str;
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
                if (sender.GetType().Name.Equals("ListView"))
                {
                    ListView lv = (ListView)sender;
                    if (lv.Name.Equals("lvShowWLDW"))
                    {
                        if (!txtFKDW.Focused)
                        {
                            lvShowWLDW.Visible = false;
                        }
                        return;
                    }
                    if (lv.Name.Equals("lvShowPMXX"))
                    {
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
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册失去焦点事件发生异常：" + ex.Message);
                }
            }
        }

        private void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (J_D == 1)
                {
                    J_D++;
                    TextBox txt = (TextBox)sender;
                    txt.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void ctl_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txt = (TextBox)sender;                
                if (txt.Name.Equals("txtFPHM"))
                {
                    if (Regex.IsMatch(txt.Text, @"^\d*$"))
                    { 
                        txtJDHM.Text = txt.Text;
                    }
                    else
                    {
                        txt.Text = "";
                    }
                }     
                if (txt.Name.Equals("txtFKDW"))
                {
                    SetlvShowWLDWData(txt.Text);
                    WlfpBIZ.InterceptionString(txt, 80);
                    return;
                }
                if (txt.Name.Length == 6)
                {
                    if (txt.Name.Substring(0, 5).Equals("txtPM"))
                    {
                        if (txt.Text.Trim() != TI_SHI && txt.Text.Trim().Length>0)
                        {
                            ((TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + txt.Name[5], false)[0]).ReadOnly = false;
                            ((TextBox)panelKJTYJDFP.Controls.Find("txtSL" + txt.Name[5], false)[0]).ReadOnly = false;
                        }
                        else
                        {
                            panelKJTYJDFP.Controls.Find("txtDJ" + txt.Name[5], false)[0].Text = "0.00";
                            panelKJTYJDFP.Controls.Find("txtSL" + txt.Name[5], false)[0].Text = "0.00";
                            panelKJTYJDFP.Controls.Find("txtJE" + txt.Name[5], false)[0].Text = "0.00";
                            ((TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + txt.Name[5], false)[0]).ReadOnly = true;
                            ((TextBox)panelKJTYJDFP.Controls.Find("txtSL" + txt.Name[5], false)[0]).ReadOnly = true;
                        }
                        WlfpBIZ.InterceptionString(txt, TEXT_LEN * (12 - PM_JD));
                        SetLvShowPMXXData(txt.Text);
                        TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0];
                        SetHJJE(txtje);
                        SetTextVisible(txt);
                        return;
                    }
                    if (txt.Name.Substring(0, 5).Equals("txtSL") || txt.Name.Substring(0, 5).Equals("txtDJ"))
                    {
                        TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + txt.Name.Substring(5, 1), false)[0];
                        TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + txt.Name.Substring(5, 1), false)[0];
                        TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + txt.Name.Substring(5, 1), false)[0];
                        if (WlfpBIZ.IsNumeric(txt.Text.Trim()) && txt.Text.Trim().Length>0)
                        {
                            txtje.Text = (decimal.Parse(txtsl.Text.Trim()) * decimal.Parse(txtdj.Text.Trim())).ToString("0.00");
                        }
                        else
                        {
                            txt.Text = TI_SHI_NUM;
                            txt.SelectAll();
                        }
                        return;
                    }
                    if (txt.Name.Substring(0, 5).Equals("txtJE"))
                    {
                        if (WlfpBIZ.IsNumeric(txt.Text) && txt.Text.Trim().Length > 0)
                        {
                            SetHJJE(txt);
                        }
                        else
                        {
                            txt.Text = TI_SHI_NUM;
                            txt.SelectAll();
                        }
                        return;
                    }
                }
                if (txt.Name.Equals("txtBZ"))
                {
                    WlfpBIZ.InterceptionString(txt, 100);
                    return;
                }
                if (txt.Name.Equals("txtFKDWSBH"))
                {
                    WlfpBIZ.InterceptionString(txt, 20);
                    return;
                }
                if (txt.Name.Equals("txtHJXX"))
                {
                    txtHJDX.Text = WlfpBIZ.ToChineseMoney(decimal.Parse(txtHJXX.Text));
                    if (txtHJDX.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("【合计人民币（大写）】转换大写汉字金额时失败！\n只支持【一万亿】以内的金额转换！");
                    }
                    return;
                }
                if (txt.Name.Equals("txtEWM"))
                {
                    var code = txt.Text;
                    if (!string.IsNullOrEmpty(code) && code.Length - sb.Length <= 1)
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append(code);
                    }
                    else
                    {
                        GetQRInfo(code);//获取二维码发票抬头
                        txt.Text = "";
                        sb.Remove(0, sb.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册文本改变事件失败："+ex.Message);
                }
            }
        }

        private void GetQRInfo(string result)
        {
            if (!string.IsNullOrEmpty(result) && result.Length > 4)
            {
                if (result.Substring(0, 3) == "$01" && result.Substring(result.Length - 1) == "$")
                {
                    string resultPart = result.Substring(3, result.Length - 4);
                    byte[] outputb = Convert.FromBase64String(resultPart);
                    resultPart = Encoding.UTF8.GetString(outputb);
                    string[] resultData = resultPart.Split(new string[] { "</>" }, StringSplitOptions.RemoveEmptyEntries);
                    InvoiceTitle iTitle = new InvoiceTitle(resultData);
                    FillInvoiceTitle(iTitle);

                }
                else
                {
                    MessageBox.Show("对不起,二维码未能识别,请使用微信小程序-“金税通发票小助手”生成的二维码用于开票扫描,谢谢!");
                }
            }
        }

        private void FillInvoiceTitle(InvoiceTitle it)
        {
            TextBox txtBox;
            Control[] ctl = this.Controls.Find("txtFKDW", true);
            if (ctl.Length != 0)
            {
                txtBox=(TextBox)ctl[0];
                txtBox.Text = it.CompanyName;
                txtBox.ForeColor = Color.Black;
            }
            ctl = this.Controls.Find("txtFKDWSBH", true);
            if (ctl.Length != 0)
            {
                txtBox=(TextBox)ctl[0];
                txtBox.Text = it.CompanyNumber;
                txtBox.ForeColor = Color.Black;
            }
        }

        private void ctl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("ComboBox"))
                {
                    ComboBox cbo = (ComboBox)sender;
                    if (cbo.Name.Equals("cboFPDM"))
                    {
                        WlfpBIZ.ILoadFPHM(selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), txtFPHM);
                        txtFPHM.Focus();
                        return;
                    }
                    if (cbo.Name.Equals("cboHYFL"))
                    {
                        for (int i = 1; i <= 5; i++)
                        {
                            TextBox txtpm = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + i, false)[0];
                            TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + i, false)[0];
                            TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + i, false)[0];
                            TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + i, false)[0];

                            txtpm.Text = TI_SHI;
                            txtdj.Text = TI_SHI_NUM;
                            txtsl.Text = TI_SHI_NUM;
                            txtje.Text = TI_SHI_NUM;

                            SetTextColorToLightGray(txtpm, txtdj, txtsl, txtje);
                            lvShowPMXX.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("注册选择事件失败："+ex.Message);
                }
            }
        }

        private void c_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Name.Equals("TextBox"))
                {
                    TextBox txt = (TextBox)sender;
                    if (txt.Name.Equals("txtMBMC"))
                    {
                        WlfpBIZ.InterceptionString(txtMBMC, 100);
                    }
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>A double click on a lookup list picks the entry, as Enter does.</summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count > 0) lv.FocusedItem = lv.SelectedItems[0];
            ctl_KeyUp(sender, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Fills the invoice from the picked template: payer, industry and items of the invoice it was made from.</summary>
        private void dgvShowMB_DoubleClick(object sender, EventArgs e)
        {
            object sender0 = sender;
            try
            {
                if (sender0.GetType().Name.Equals("DataGridView"))
                {
                    DataGridView dgv = (DataGridView)sender0;
                    if (dgv.Name.Equals("dgvShowMB"))
                    {
                        J_D = 0;
                        string fpdm = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[0].Value.ToString();
                        string fphm = dgvShowMB.Rows[dgvShowMB.CurrentRow.Index].Cells[1].Value.ToString();
                        
                        dt.Clear();
                        dt = WlfpBIZ.SelectMB(fpdm, fphm);
                        
                        if (dt.Rows.Count > 0)
                        {
                            txtFKDW.Text = dt.Rows[0]["FKFMC"].ToString();
                            txtFKDW.ForeColor = Color.Black;
                            
                            cboHYFL.SelectedItem = dt.Rows[0]["EXTPROP3"].ToString().Substring(dt.Rows[0]["EXTPROP3"].ToString().IndexOf(']') + 1);
                            lvShowWLDW.Visible = false;
                        }
                        else
                        {
                            MessageBox.Show("模版信息不存在，请选择其他模版！");
                            return;
                        }

                        DataTable dtmx = new DataTable();
                        dtmx = WlfpBIZ.SelectMBMX(fpdm, fphm);
                        int h = 1;
                        for (int i = 1; i <= dtmx.Rows.Count; i++)
                        {
                            TextBox txtpm = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + h, false)[0];
                            TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + h, false)[0];
                            TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + h, false)[0];
                            TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + h, false)[0];
                            TextBox txtzmdm = (TextBox)panelKJTYJDFP.Controls.Find("txtZMDM" + h, false)[0];
                            TextBox txtpmbm = (TextBox)panelKJTYJDFP.Controls.Find("txtPMBM" + h, false)[0];

                            txtpm.Text = dtmx.Rows[i - 1]["XMMC"].ToString();
                            txtdj.Text = dtmx.Rows[i - 1]["DJ"].ToString();
                            txtsl.Text = dtmx.Rows[i - 1]["MJ"].ToString();
                            txtje.Text = dtmx.Rows[i - 1]["JE"].ToString();
                            txtzmdm.Text = dtmx.Rows[i - 1]["ZMDM"].ToString();
                            txtpmbm.Text = dtmx.Rows[i - 1]["xmbh"].ToString();
                            SetTextColorToBlack(txtpm, txtdj, txtsl, txtje, i);
                            lvShowPMXX.Visible = false;
                            SetHJJE(txtje);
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
                            else if (txtpm.Text.Trim().Length >= TEXT_LEN * 4 + 1 && txtpm.Text.Trim().Length <= TEXT_LEN * 5)
                            {
                                h += 5;
                            }
                        }

                        for (int j = h; j <= 5; j++)
                        {
                            TextBox txtpm = (TextBox)panelKJTYJDFP.Controls.Find("txtPM" + j, false)[0];
                            TextBox txtdj = (TextBox)panelKJTYJDFP.Controls.Find("txtDJ" + j, false)[0];
                            TextBox txtsl = (TextBox)panelKJTYJDFP.Controls.Find("txtSL" + j, false)[0];
                            TextBox txtje = (TextBox)panelKJTYJDFP.Controls.Find("txtJE" + j, false)[0];

                            txtpm.Text = TI_SHI;
                            txtdj.Text = TI_SHI_NUM;
                            SetTextColorToLightGray(txtpm, txtdj, txtsl, txtje);
                            lvShowPMXX.Visible = false;
                        }
                        dgvShowMB.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves: the invoices of the imported sheet one by one when there is one, else the invoice on
        /// the screen (an outside invoice's reversal in mode 1).
        /// </summary>
        private void button_upload_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count == 0)
            {
                if (optype == 1) SaveXTWCH();
                else SaveKJ();
                return;
            }
            // Each row of the sheet is one invoice of one item, issued through the screen as typed.
            DataTable rows = (DataTable)dgvList.DataSource;
            for (int i = rows.Rows.Count - 1; i >= 0; i--)
            {
                DataRow r = rows.Rows[i];
                InitPage();
                LoadData();
                if (!pictureBoxSave.Enabled) return;
                if (cboHYFL.SelectedIndex < 0 && cboHYFL.Items.Count > 0)
                    cboHYFL.SelectedItem = r["行业分类"].ToString();
                txtFKDW.Text = r["付款单位"].ToString();
                txtFKDW.ForeColor = Color.Black;
                DataTable pm = WlfpBIZ.IGetPMXX(selfInfo.Nsrbm, selfInfo.Kpy_ccode, cboFPDM.SelectedItem.ToString(), cboHYFL.SelectedItem.ToString(), Brivonor.Util.Sys_Timer.CurTime.Year, Brivonor.Util.Sys_Timer.CurTime.Month, selfInfo.Sdhbz);
                DataRow[] hit = pm.Select("mc = '" + r["品目名称"].ToString().Replace("'", "''") + "'");
                if (hit.Length == 0)
                {
                    MessageBox.Show("第" + (i + 1) + "行的品目【" + r["品目名称"] + "】不在本单位的品目中！");
                    return;
                }
                txtPM1.Text = hit[0]["mc"].ToString();
                txtZMDM1.Text = hit[0]["zmdm"].ToString();
                txtPMBM1.Text = hit[0]["PM_BM"].ToString();
                txtPM1.ForeColor = txtDJ1.ForeColor = txtSL1.ForeColor = txtJE1.ForeColor = Color.Black;
                txtDJ1.Text = decimal.Parse(r["单价"].ToString()).ToString("0.00");
                txtSL1.Text = decimal.Parse(r["数量"].ToString()).ToString("0.00");
                txtJE1.Text = decimal.Parse(r["金额"].ToString()).ToString("0.00");
                SetHJJE(txtJE1);
                txtHJDX.Text = WlfpBIZ.ToChineseMoney(decimal.Parse(txtHJXX.Text));
                txtBZ.Text = r["备注"].ToString();
                txtBZ.ForeColor = Color.Black;
                SaveKJ();
                if (pictureBoxSave.Enabled) return;
                rows.Rows.RemoveAt(i);
            }
        }

        /// <summary>
        /// Reads the invoices to issue from the first sheet (Sheet1) of an Excel workbook made from the
        /// template: columns 付款单位, 行业分类, 品目名称, 单价, 数量, 金额, 备注. Offers the template first,
        /// downloaded from the address the setting GMFPMBURL (sysVar) names.
        /// </summary>
        private void button_import_Click(object sender, EventArgs e)
        {
            string url;
            if (selfInfo.sysVar.TryGetValue("GMFPMBURL", out url) && url.Trim().Length > 0
                && MessageBox.Show("是否先下载导入模版？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (SaveFileDialog save = new SaveFileDialog())
                {
                    save.Filter = "Excel文件(*.xlsx)|*.xlsx";
                    save.FileName = "moban.xlsx";
                    if (save.ShowDialog() != DialogResult.OK) return;
                    string err = downloadHelper.Download(url, save.FileName);
                    MessageBox.Show(err == "" ? "模版已保存到" + save.FileName : "下载模版失败：" + err);
                    return;
                }
            }
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
                if (open.ShowDialog() != DialogResult.OK) return;
                filename = open.FileName;
            }
            ImportExcel(filename);
        }

        /// <summary>Lists the invoices of the workbook's first sheet in dgvList, for the bulk upload.</summary>
        private void ImportExcel(string file)
        {
            filename = file;
            try
            {
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'"))
                {
                    sda = new System.Data.OleDb.OleDbDataAdapter("select * from " + defaultTable, conn);
                    ds = new DataSet();
                    sda.Fill(ds);
                }
                dgvList.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取Excel文件失败：" + ex.Message);
                System_Log.WriteLog(System_Log.LogType.Error, ex.ToString());
            }
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            dgvList.DataSource = null;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintService.printManager(invoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintService.printManager(invoice, PrinterFactory.getPrintName(printDocument2), e, printDocument2);
        }

        /// <summary>Prints a test page of the form on the invoice printer, to line the paper up.</summary>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                invoice = new InvoiceModelImp_ptzhtyfp();
                invoice.Date_year = txtKPRQ.Text;
                invoice.Swjgmc = txtSWJGMC.Text;
                invoice.Jddm = txtJDDM.Text;
                invoice.Jdhm = txtJDHM.Text;
                invoice.Fphm = txtFPHM.Text;
                invoice.Fkfmc = "测试页";
                invoice.Skfdmmc = txtSKDW.Text;
                invoice.Skfdm = txtSBH.Text;
                invoice.Hjjedx = "壹圆整";
                invoice.Hjjexx = "1.00";
                invoice.Kpyname = txtKPR.Text;
                invoice.Bz = "测试页";
                invoice.Hy = cboHYFL.SelectedIndex < 0 ? "" : cboHYFL.SelectedItem.ToString();
                invoice.Pmxxb = new List<Pmxx> { new Pmxx { Iserial = 1, Pmmc = "项目", Number = 1, Price = 1, Je = 1 } };
                printDocument2.PrinterSettings.PrinterName = selfInfo.printDocument1.PrinterSettings.PrinterName;
                printDocument2.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }
    }
}
