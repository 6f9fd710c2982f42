using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using Brivonor.Bussiness.print;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using Brivonor.Bussiness.Util;

namespace Mars.BusiForms
{
   partial class UserControlBdjp
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelKJJP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private ComboBox cboKphm;
        private ComboBox cboKpdm;
        private Label lbljqbh;
        private Label lbljdh;
        private Label lblfphm;
        private Label lblfpdm;
        private Label lbldxhj;
        private Label lblxxhj;
        private Label lblskr;
        private Label lblkprq;
        private Label lblnsrsm;
        private Label lblskdw;
        private Label lblhyfl;
        private Label lblfkdw;
        private string fpzlbm = "51";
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
        private TextBox txtJE5;
        private TextBox txtPM5;
        private TextBox txtJE4;
        private TextBox txtPM4;
        private TextBox txtJE3;
        private TextBox txtPM3;
        private TextBox txtJE2;
        private TextBox txtPM2;
        private TextBox txtJE1;
        private TextBox txtPM1;
        private Label label3;
        private DevComponents.DotNetBar.LabelX lblzfczsm;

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
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPrint = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.panelKJJP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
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
            this.lblfkdw = new System.Windows.Forms.Label();
            this.lbldxhj = new System.Windows.Forms.Label();
            this.lblxxhj = new System.Windows.Forms.Label();
            this.lblskr = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblnsrsm = new System.Windows.Forms.Label();
            this.lblskdw = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lbljqbh = new System.Windows.Forms.Label();
            this.lbljdh = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.panelKJJP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Location = new System.Drawing.Point(884, 50);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 37;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Location = new System.Drawing.Point(11, 50);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 35;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelKJJP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 38;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(3, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(897, 2);
            this.label3.TabIndex = 1066;
            this.label3.Text = "label3";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Location = new System.Drawing.Point(3, 5);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(429, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 186;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(164, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 185;
            this.label7.Text = "发票代码";
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(119, 11);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(41, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(485, 6);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 182;
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Location = new System.Drawing.Point(92, 1);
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
            this.lblSave.Location = new System.Drawing.Point(33, 11);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(223, 7);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 181;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(3, 1);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(628, 5);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 183;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(528, 9);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 184;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelKJJP
            // 
            this.panelKJJP.BackgroundImage = global::UserControlBdjp.Properties.Resources.卷票_1_;
            this.panelKJJP.Controls.Add(this.lblzfczsm);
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
            this.panelKJJP.Controls.Add(this.lblfkdw);
            this.panelKJJP.Controls.Add(this.lbldxhj);
            this.panelKJJP.Controls.Add(this.lblxxhj);
            this.panelKJJP.Controls.Add(this.lblskr);
            this.panelKJJP.Controls.Add(this.lblkprq);
            this.panelKJJP.Controls.Add(this.lblnsrsm);
            this.panelKJJP.Controls.Add(this.lblskdw);
            this.panelKJJP.Controls.Add(this.lblhyfl);
            this.panelKJJP.Controls.Add(this.lbljqbh);
            this.panelKJJP.Controls.Add(this.lbljdh);
            this.panelKJJP.Controls.Add(this.lblfphm);
            this.panelKJJP.Controls.Add(this.lblfpdm);
            this.panelKJJP.Location = new System.Drawing.Point(3, 48);
            this.panelKJJP.Name = "panelKJJP";
            this.panelKJJP.Size = new System.Drawing.Size(439, 492);
            this.panelKJJP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            // 
            this.lblzfczsm.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(265, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 151;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // txtSL5
            // 
            this.txtSL5.BackColor = System.Drawing.Color.White;
            this.txtSL5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSL5.Location = new System.Drawing.Point(143, 397);
            this.txtSL5.MaxLength = 12;
            this.txtSL5.Name = "txtSL5";
            this.txtSL5.Size = new System.Drawing.Size(35, 14);
            this.txtSL5.TabIndex = 124;
            // 
            // txtSL4
            // 
            this.txtSL4.BackColor = System.Drawing.Color.White;
            this.txtSL4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSL4.Location = new System.Drawing.Point(143, 368);
            this.txtSL4.MaxLength = 12;
            this.txtSL4.Name = "txtSL4";
            this.txtSL4.Size = new System.Drawing.Size(35, 14);
            this.txtSL4.TabIndex = 123;
            // 
            // txtSL3
            // 
            this.txtSL3.BackColor = System.Drawing.Color.White;
            this.txtSL3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSL3.Location = new System.Drawing.Point(143, 339);
            this.txtSL3.MaxLength = 12;
            this.txtSL3.Name = "txtSL3";
            this.txtSL3.Size = new System.Drawing.Size(35, 14);
            this.txtSL3.TabIndex = 122;
            // 
            // txtSL2
            // 
            this.txtSL2.BackColor = System.Drawing.Color.White;
            this.txtSL2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSL2.Location = new System.Drawing.Point(143, 310);
            this.txtSL2.MaxLength = 12;
            this.txtSL2.Name = "txtSL2";
            this.txtSL2.Size = new System.Drawing.Size(35, 14);
            this.txtSL2.TabIndex = 121;
            // 
            // txtSL1
            // 
            this.txtSL1.BackColor = System.Drawing.Color.White;
            this.txtSL1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSL1.Location = new System.Drawing.Point(143, 281);
            this.txtSL1.MaxLength = 12;
            this.txtSL1.Name = "txtSL1";
            this.txtSL1.Size = new System.Drawing.Size(35, 14);
            this.txtSL1.TabIndex = 120;
            // 
            // txtDJ5
            // 
            this.txtDJ5.BackColor = System.Drawing.Color.White;
            this.txtDJ5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDJ5.Location = new System.Drawing.Point(105, 397);
            this.txtDJ5.MaxLength = 12;
            this.txtDJ5.Name = "txtDJ5";
            this.txtDJ5.Size = new System.Drawing.Size(42, 14);
            this.txtDJ5.TabIndex = 119;
            // 
            // txtDJ4
            // 
            this.txtDJ4.BackColor = System.Drawing.Color.White;
            this.txtDJ4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDJ4.Location = new System.Drawing.Point(105, 368);
            this.txtDJ4.MaxLength = 12;
            this.txtDJ4.Name = "txtDJ4";
            this.txtDJ4.Size = new System.Drawing.Size(42, 14);
            this.txtDJ4.TabIndex = 118;
            // 
            // txtDJ3
            // 
            this.txtDJ3.BackColor = System.Drawing.Color.White;
            this.txtDJ3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDJ3.Location = new System.Drawing.Point(105, 339);
            this.txtDJ3.MaxLength = 12;
            this.txtDJ3.Name = "txtDJ3";
            this.txtDJ3.Size = new System.Drawing.Size(42, 14);
            this.txtDJ3.TabIndex = 117;
            // 
            // txtDJ2
            // 
            this.txtDJ2.BackColor = System.Drawing.Color.White;
            this.txtDJ2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDJ2.Location = new System.Drawing.Point(105, 310);
            this.txtDJ2.MaxLength = 12;
            this.txtDJ2.Name = "txtDJ2";
            this.txtDJ2.Size = new System.Drawing.Size(42, 14);
            this.txtDJ2.TabIndex = 116;
            // 
            // txtDJ1
            // 
            this.txtDJ1.BackColor = System.Drawing.Color.White;
            this.txtDJ1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDJ1.Location = new System.Drawing.Point(105, 281);
            this.txtDJ1.MaxLength = 12;
            this.txtDJ1.Name = "txtDJ1";
            this.txtDJ1.Size = new System.Drawing.Size(42, 14);
            this.txtDJ1.TabIndex = 115;
            // 
            // txtJE5
            // 
            this.txtJE5.BackColor = System.Drawing.Color.White;
            this.txtJE5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJE5.Location = new System.Drawing.Point(178, 397);
            this.txtJE5.MaxLength = 12;
            this.txtJE5.Name = "txtJE5";
            this.txtJE5.Size = new System.Drawing.Size(70, 14);
            this.txtJE5.TabIndex = 114;
            // 
            // txtPM5
            // 
            this.txtPM5.BackColor = System.Drawing.Color.White;
            this.txtPM5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPM5.Location = new System.Drawing.Point(20, 397);
            this.txtPM5.Multiline = true;
            this.txtPM5.Name = "txtPM5";
            this.txtPM5.Size = new System.Drawing.Size(84, 30);
            this.txtPM5.TabIndex = 113;
            // 
            // txtJE4
            // 
            this.txtJE4.BackColor = System.Drawing.Color.White;
            this.txtJE4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJE4.Location = new System.Drawing.Point(178, 368);
            this.txtJE4.MaxLength = 12;
            this.txtJE4.Name = "txtJE4";
            this.txtJE4.Size = new System.Drawing.Size(70, 14);
            this.txtJE4.TabIndex = 112;
            // 
            // txtPM4
            // 
            this.txtPM4.BackColor = System.Drawing.Color.White;
            this.txtPM4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPM4.Location = new System.Drawing.Point(20, 368);
            this.txtPM4.Multiline = true;
            this.txtPM4.Name = "txtPM4";
            this.txtPM4.Size = new System.Drawing.Size(84, 30);
            this.txtPM4.TabIndex = 111;
            // 
            // txtJE3
            // 
            this.txtJE3.BackColor = System.Drawing.Color.White;
            this.txtJE3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJE3.Location = new System.Drawing.Point(178, 339);
            this.txtJE3.MaxLength = 12;
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.Size = new System.Drawing.Size(70, 14);
            this.txtJE3.TabIndex = 110;
            // 
            // txtPM3
            // 
            this.txtPM3.BackColor = System.Drawing.Color.White;
            this.txtPM3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPM3.Location = new System.Drawing.Point(20, 339);
            this.txtPM3.Multiline = true;
            this.txtPM3.Name = "txtPM3";
            this.txtPM3.Size = new System.Drawing.Size(84, 30);
            this.txtPM3.TabIndex = 109;
            // 
            // txtJE2
            // 
            this.txtJE2.BackColor = System.Drawing.Color.White;
            this.txtJE2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJE2.Location = new System.Drawing.Point(178, 310);
            this.txtJE2.MaxLength = 12;
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.Size = new System.Drawing.Size(70, 14);
            this.txtJE2.TabIndex = 108;
            // 
            // txtPM2
            // 
            this.txtPM2.BackColor = System.Drawing.Color.White;
            this.txtPM2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPM2.Location = new System.Drawing.Point(20, 310);
            this.txtPM2.Multiline = true;
            this.txtPM2.Name = "txtPM2";
            this.txtPM2.Size = new System.Drawing.Size(84, 30);
            this.txtPM2.TabIndex = 107;
            // 
            // txtJE1
            // 
            this.txtJE1.BackColor = System.Drawing.Color.White;
            this.txtJE1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJE1.Location = new System.Drawing.Point(178, 281);
            this.txtJE1.MaxLength = 12;
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.Size = new System.Drawing.Size(70, 14);
            this.txtJE1.TabIndex = 106;
            // 
            // txtPM1
            // 
            this.txtPM1.BackColor = System.Drawing.Color.White;
            this.txtPM1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPM1.Location = new System.Drawing.Point(20, 281);
            this.txtPM1.Multiline = true;
            this.txtPM1.Name = "txtPM1";
            this.txtPM1.Size = new System.Drawing.Size(84, 30);
            this.txtPM1.TabIndex = 105;
            // 
            // lblfkdw
            // 
            this.lblfkdw.BackColor = System.Drawing.Color.White;
            this.lblfkdw.Location = new System.Drawing.Point(108, 228);
            this.lblfkdw.Name = "lblfkdw";
            this.lblfkdw.Size = new System.Drawing.Size(125, 36);
            this.lblfkdw.TabIndex = 44;
            this.lblfkdw.Text = "*";
            // 
            // lbldxhj
            // 
            this.lbldxhj.AutoSize = true;
            this.lbldxhj.BackColor = System.Drawing.Color.White;
            this.lbldxhj.Location = new System.Drawing.Point(78, 451);
            this.lbldxhj.Name = "lbldxhj";
            this.lbldxhj.Size = new System.Drawing.Size(11, 12);
            this.lbldxhj.TabIndex = 43;
            this.lbldxhj.Text = "*";
            // 
            // lblxxhj
            // 
            this.lblxxhj.AutoSize = true;
            this.lblxxhj.BackColor = System.Drawing.Color.White;
            this.lblxxhj.Location = new System.Drawing.Point(78, 433);
            this.lblxxhj.Name = "lblxxhj";
            this.lblxxhj.Size = new System.Drawing.Size(11, 12);
            this.lblxxhj.TabIndex = 42;
            this.lblxxhj.Text = "*";
            // 
            // lblskr
            // 
            this.lblskr.AutoSize = true;
            this.lblskr.BackColor = System.Drawing.Color.White;
            this.lblskr.Location = new System.Drawing.Point(196, 210);
            this.lblskr.Name = "lblskr";
            this.lblskr.Size = new System.Drawing.Size(11, 12);
            this.lblskr.TabIndex = 41;
            this.lblskr.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(71, 210);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 40;
            this.lblkprq.Text = "*";
            // 
            // lblnsrsm
            // 
            this.lblnsrsm.AutoSize = true;
            this.lblnsrsm.BackColor = System.Drawing.Color.White;
            this.lblnsrsm.Location = new System.Drawing.Point(95, 193);
            this.lblnsrsm.Name = "lblnsrsm";
            this.lblnsrsm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsm.TabIndex = 39;
            this.lblnsrsm.Text = "*";
            // 
            // lblskdw
            // 
            this.lblskdw.BackColor = System.Drawing.Color.White;
            this.lblskdw.Location = new System.Drawing.Point(80, 155);
            this.lblskdw.Name = "lblskdw";
            this.lblskdw.Size = new System.Drawing.Size(168, 38);
            this.lblskdw.TabIndex = 5;
            this.lblskdw.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.AutoSize = true;
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(80, 138);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(11, 12);
            this.lblhyfl.TabIndex = 4;
            this.lblhyfl.Text = "*";
            // 
            // lbljqbh
            // 
            this.lbljqbh.AutoSize = true;
            this.lbljqbh.BackColor = System.Drawing.Color.White;
            this.lbljqbh.Location = new System.Drawing.Point(80, 121);
            this.lbljqbh.Name = "lbljqbh";
            this.lbljqbh.Size = new System.Drawing.Size(11, 12);
            this.lbljqbh.TabIndex = 3;
            this.lbljqbh.Text = "*";
            // 
            // lbljdh
            // 
            this.lbljdh.AutoSize = true;
            this.lbljdh.BackColor = System.Drawing.Color.White;
            this.lbljdh.Location = new System.Drawing.Point(80, 103);
            this.lbljdh.Name = "lbljdh";
            this.lbljdh.Size = new System.Drawing.Size(11, 12);
            this.lbljdh.TabIndex = 2;
            this.lbljdh.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(80, 85);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(79, 68);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // UserControlBdjp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblTRight);
            this.Controls.Add(this.lblTLeft);
            this.Name = "UserControlBdjp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlBdjp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.panelKJJP.ResumeLayout(false);
            this.panelKJJP.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }


}
