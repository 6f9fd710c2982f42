using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivonor.Util;
using Brivonor.Entity;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.print;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Entity.Model.CA;
using Brivonor.Bussiness.CA;

namespace Mars.BusiForms
{
    partial class UserControlBdtyjdfp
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblTRight = new System.Windows.Forms.Label();
            this.lblTLeft = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.panelKJTYJDFP = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lsvBM = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblkpr = new System.Windows.Forms.Label();
            this.lbljexx = new System.Windows.Forms.Label();
            this.lbljedx = new System.Windows.Forms.Label();
            this.lblbz = new System.Windows.Forms.Label();
            this.lblskdw = new System.Windows.Forms.Label();
            this.lblfkdw = new System.Windows.Forms.Label();
            this.lblfkdwsbh = new System.Windows.Forms.Label();
            this.lblnsrsbm = new System.Windows.Forms.Label();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.lblzgswjgmc = new System.Windows.Forms.Label();
            this.lbljddm = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelKJTYJDFP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMTop.Location = new System.Drawing.Point(1, 41);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(967, 1);
            this.lblMTop.TabIndex = 34;
            // 
            // lblTRight
            // 
            this.lblTRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTRight.Location = new System.Drawing.Point(953, 51);
            this.lblTRight.Name = "lblTRight";
            this.lblTRight.Size = new System.Drawing.Size(7, 36);
            this.lblTRight.TabIndex = 35;
            // 
            // lblTLeft
            // 
            this.lblTLeft.Location = new System.Drawing.Point(11, 51);
            this.lblTLeft.Name = "lblTLeft";
            this.lblTLeft.Size = new System.Drawing.Size(7, 36);
            this.lblTLeft.TabIndex = 33;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Controls.Add(this.panelKJTYJDFP);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(970, 623);
            this.panelMain.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(2, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(968, 1);
            this.label1.TabIndex = 192;
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cboKphm);
            this.panel1.Controls.Add(this.cboKpdm);
            this.panel1.Controls.Add(this.cboFPLX);
            this.panel1.Controls.Add(this.lblFPLX);
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 36);
            this.panel1.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(196, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 186;
            this.label2.Text = "[打印清单]";
            this.label2.Visible = false;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControlBdtyjdfp.Properties.Resources.print;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(169, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 30);
            this.pictureBox1.TabIndex = 185;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(99, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 184;
            this.label4.Text = "[打印发票]";
            this.label4.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlBdtyjdfp.Properties.Resources.print;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Location = new System.Drawing.Point(74, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(29, 30);
            this.pictureBox2.TabIndex = 183;
            this.pictureBox2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(33, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 182;
            this.label5.Text = "[查看]";
            this.label5.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = global::UserControlBdtyjdfp.Properties.Resources.bc;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(8, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 181;
            this.pictureBox3.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(534, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 180;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(274, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 179;
            this.label7.Text = "发票代码";
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(593, 5);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 176;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(333, 6);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 175;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(620, 6);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 177;
            this.cboFPLX.Visible = false;
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(511, 10);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 178;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // panelKJTYJDFP
            // 
            this.panelKJTYJDFP.BackColor = System.Drawing.Color.White;
            this.panelKJTYJDFP.BackgroundImage = global::UserControlBdtyjdfp.Properties.Resources.通用机打发票1;
            this.panelKJTYJDFP.Controls.Add(this.lblzfczsm);
            this.panelKJTYJDFP.Controls.Add(this.lsvBM);
            this.panelKJTYJDFP.Controls.Add(this.lblkpr);
            this.panelKJTYJDFP.Controls.Add(this.lbljexx);
            this.panelKJTYJDFP.Controls.Add(this.lbljedx);
            this.panelKJTYJDFP.Controls.Add(this.lblbz);
            this.panelKJTYJDFP.Controls.Add(this.lblskdw);
            this.panelKJTYJDFP.Controls.Add(this.lblfkdw);
            this.panelKJTYJDFP.Controls.Add(this.lblfkdwsbh);
            this.panelKJTYJDFP.Controls.Add(this.lblnsrsbm);
            this.panelKJTYJDFP.Controls.Add(this.lbljdhm);
            this.panelKJTYJDFP.Controls.Add(this.lblzgswjgmc);
            this.panelKJTYJDFP.Controls.Add(this.lbljddm);
            this.panelKJTYJDFP.Controls.Add(this.lblhyfl);
            this.panelKJTYJDFP.Controls.Add(this.lblkprq);
            this.panelKJTYJDFP.Controls.Add(this.lblfphm);
            this.panelKJTYJDFP.Controls.Add(this.lblfpdm);
            this.panelKJTYJDFP.Location = new System.Drawing.Point(1, 50);
            this.panelKJTYJDFP.Name = "panelKJTYJDFP";
            this.panelKJTYJDFP.Size = new System.Drawing.Size(966, 496);
            this.panelKJTYJDFP.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(792, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 151;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lsvBM
            // 
            this.lsvBM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvBM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader2});
            this.lsvBM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvBM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvBM.Location = new System.Drawing.Point(54, 256);
            this.lsvBM.Name = "lsvBM";
            this.lsvBM.Size = new System.Drawing.Size(514, 125);
            this.lsvBM.TabIndex = 14;
            this.lsvBM.UseCompatibleStateImageBehavior = false;
            this.lsvBM.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 199;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 106;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 103;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 95;
            // 
            // lblkpr
            // 
            this.lblkpr.AutoSize = true;
            this.lblkpr.BackColor = System.Drawing.Color.White;
            this.lblkpr.Location = new System.Drawing.Point(638, 442);
            this.lblkpr.Name = "lblkpr";
            this.lblkpr.Size = new System.Drawing.Size(11, 12);
            this.lblkpr.TabIndex = 13;
            this.lblkpr.Text = "*";
            // 
            // lbljexx
            // 
            this.lbljexx.AutoSize = true;
            this.lbljexx.BackColor = System.Drawing.Color.White;
            this.lbljexx.Location = new System.Drawing.Point(638, 420);
            this.lbljexx.Name = "lbljexx";
            this.lbljexx.Size = new System.Drawing.Size(11, 12);
            this.lbljexx.TabIndex = 12;
            this.lbljexx.Text = "*";
            // 
            // lbljedx
            // 
            this.lbljedx.AutoSize = true;
            this.lbljedx.BackColor = System.Drawing.Color.White;
            this.lbljedx.Location = new System.Drawing.Point(202, 420);
            this.lbljedx.Name = "lbljedx";
            this.lbljedx.Size = new System.Drawing.Size(11, 12);
            this.lbljedx.TabIndex = 11;
            this.lbljedx.Text = "*";
            // 
            // lblbz
            // 
            this.lblbz.BackColor = System.Drawing.Color.White;
            this.lblbz.Location = new System.Drawing.Point(575, 245);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(131, 136);
            this.lblbz.TabIndex = 10;
            this.lblbz.Text = "*";
            // 
            // lblskdw
            // 
            this.lblskdw.AutoSize = true;
            this.lblskdw.BackColor = System.Drawing.Color.White;
            this.lblskdw.Location = new System.Drawing.Point(488, 193);
            this.lblskdw.Name = "lblskdw";
            this.lblskdw.Size = new System.Drawing.Size(11, 12);
            this.lblskdw.TabIndex = 9;
            this.lblskdw.Text = "*";
            // 
            // lblfkdw
            // 
            this.lblfkdw.AutoSize = true;
            this.lblfkdw.BackColor = System.Drawing.Color.White;
            this.lblfkdw.Location = new System.Drawing.Point(128, 193);
            this.lblfkdw.Name = "lblfkdw";
            this.lblfkdw.Size = new System.Drawing.Size(11, 12);
            this.lblfkdw.TabIndex = 8;
            this.lblfkdw.Text = "*";
            // 
            // lblfkdwsbh
            // 
            this.lblfkdwsbh.AutoSize = true;
            this.lblfkdwsbh.Location = new System.Drawing.Point(162, 169);
            this.lblfkdwsbh.Name = "lblfkdwsbh";
            this.lblfkdwsbh.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwsbh.TabIndex = 152;
            this.lblfkdwsbh.Text = "*";
            // 
            // lblnsrsbm
            // 
            this.lblnsrsbm.AutoSize = true;
            this.lblnsrsbm.BackColor = System.Drawing.Color.White;
            this.lblnsrsbm.Location = new System.Drawing.Point(521, 169);
            this.lblnsrsbm.Name = "lblnsrsbm";
            this.lblnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsbm.TabIndex = 7;
            this.lblnsrsbm.Text = "*";
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = System.Drawing.Color.White;
            this.lbljdhm.Location = new System.Drawing.Point(128, 146);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 6;
            this.lbljdhm.Text = "*";
            // 
            // lblzgswjgmc
            // 
            this.lblzgswjgmc.AutoSize = true;
            this.lblzgswjgmc.BackColor = System.Drawing.Color.White;
            this.lblzgswjgmc.Location = new System.Drawing.Point(541, 120);
            this.lblzgswjgmc.Name = "lblzgswjgmc";
            this.lblzgswjgmc.Size = new System.Drawing.Size(11, 12);
            this.lblzgswjgmc.TabIndex = 5;
            this.lblzgswjgmc.Text = "*";
            // 
            // lbljddm
            // 
            this.lbljddm.AutoSize = true;
            this.lbljddm.BackColor = System.Drawing.Color.White;
            this.lbljddm.Location = new System.Drawing.Point(128, 120);
            this.lbljddm.Name = "lbljddm";
            this.lbljddm.Size = new System.Drawing.Size(11, 12);
            this.lbljddm.TabIndex = 4;
            this.lbljddm.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.AutoSize = true;
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(402, 89);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(11, 12);
            this.lblhyfl.TabIndex = 3;
            this.lblhyfl.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(113, 88);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 2;
            this.lblkprq.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(597, 74);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(597, 42);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // UserControlBdtyjdfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblMTop);
            this.Controls.Add(this.lblTRight);
            this.Controls.Add(this.lblTLeft);
            this.Name = "UserControlBdtyjdfp";
            this.Size = new System.Drawing.Size(970, 623);
            this.Load += new System.EventHandler(this.UserControlBdtyjdfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelKJTYJDFP.ResumeLayout(false);
            this.panelKJTYJDFP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Label lblTRight;
        private System.Windows.Forms.Label lblTLeft;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelKJTYJDFP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblnsrsbm;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label lblzgswjgmc;
        private System.Windows.Forms.Label lbljddm;
        private System.Windows.Forms.Label lblhyfl;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.ListView lsvBM;
        private System.Windows.Forms.Label lblkpr;
        private System.Windows.Forms.Label lbljexx;
        private System.Windows.Forms.Label lbljedx;
        private System.Windows.Forms.Label lblbz;
        private System.Windows.Forms.Label lblskdw;
        private System.Windows.Forms.Label lblfkdw;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label lblfkdwsbh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;

        #region 自定义变量
        ClassUserInfo selfInfo = null;

        //发票
        InvoiceModelImp_zhtyfp invoce = null;

        string fpzlbm="53";

        //作废出参说明
        ZfChBIZ zfbiz = new ZfChBIZ();

        //清单打印
        List<GoodsEntity> goodslist = new List<GoodsEntity>();

        InvoiceModelImp_goodslist goodsinvoice = null;
        #endregion
    }
}
