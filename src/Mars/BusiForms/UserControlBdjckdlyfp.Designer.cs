using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.LogicFunction;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using Brivonor.Bussiness.CA;

namespace Mars.BusiForms
{
    partial class UserControlBdjckdlyfp
    {
        /// <summary>
        /// 设计器变量。

        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.panelMain = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelKJJckdlfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblJdhm = new System.Windows.Forms.Label();
            this.lblJddm = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lsvzc = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lsvsr = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblkpr = new System.Windows.Forms.Label();
            this.lbljbr = new System.Windows.Forms.Label();
            this.lblskdw = new System.Windows.Forms.Label();
            this.lblbz = new System.Windows.Forms.Label();
            this.lblxxhj = new System.Windows.Forms.Label();
            this.lbldxhj = new System.Windows.Forms.Label();
            this.lbljgtk = new System.Windows.Forms.Label();
            this.lblysfs = new System.Windows.Forms.Label();
            this.lbldhka = new System.Windows.Forms.Label();
            this.lblwmhth = new System.Windows.Forms.Label();
            this.lblfkfmc = new System.Windows.Forms.Label();
            this.lblhyfl = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.lblfphm = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPrint = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.pictureBoxPrint = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelKJJckdlfp.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain

            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.panelKJJckdlfp);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.label25);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(969, 671);
            this.panelMain.TabIndex = 40;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label6.Location = new System.Drawing.Point(3, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(965, 2);
            this.label6.TabIndex = 1067;
            this.label6.Text = "label6";
            // 
            // panelKJJckdlfp
            // 
            this.panelKJJckdlfp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelKJJckdlfp.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.进出口代理业发票1;
            this.panelKJJckdlfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelKJJckdlfp.Controls.Add(this.lblzfczsm);
            this.panelKJJckdlfp.Controls.Add(this.lblJdhm);
            this.panelKJJckdlfp.Controls.Add(this.lblJddm);
            this.panelKJJckdlfp.Controls.Add(this.label5);
            this.panelKJJckdlfp.Controls.Add(this.label4);
            this.panelKJJckdlfp.Controls.Add(this.lsvzc);
            this.panelKJJckdlfp.Controls.Add(this.lsvsr);
            this.panelKJJckdlfp.Controls.Add(this.lblkpr);
            this.panelKJJckdlfp.Controls.Add(this.lbljbr);
            this.panelKJJckdlfp.Controls.Add(this.lblskdw);
            this.panelKJJckdlfp.Controls.Add(this.lblbz);
            this.panelKJJckdlfp.Controls.Add(this.lblxxhj);
            this.panelKJJckdlfp.Controls.Add(this.lbldxhj);
            this.panelKJJckdlfp.Controls.Add(this.lbljgtk);
            this.panelKJJckdlfp.Controls.Add(this.lblysfs);
            this.panelKJJckdlfp.Controls.Add(this.lbldhka);
            this.panelKJJckdlfp.Controls.Add(this.lblwmhth);
            this.panelKJJckdlfp.Controls.Add(this.lblfkfmc);
            this.panelKJJckdlfp.Controls.Add(this.lblhyfl);
            this.panelKJJckdlfp.Controls.Add(this.lblkprq);
            this.panelKJJckdlfp.Controls.Add(this.lblfpdm);
            this.panelKJJckdlfp.Controls.Add(this.lblfphm);
            this.panelKJJckdlfp.Location = new System.Drawing.Point(3, 44);
            this.panelKJJckdlfp.Name = "panelKJJckdlfp";
            this.panelKJJckdlfp.Size = new System.Drawing.Size(963, 493);
            this.panelKJJckdlfp.TabIndex = 1013;
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(790, 48);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 431);
            this.lblzfczsm.TabIndex = 1087;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblJdhm
            // 
            this.lblJdhm.BackColor = System.Drawing.Color.White;
            this.lblJdhm.Location = new System.Drawing.Point(421, 130);
            this.lblJdhm.Name = "lblJdhm";
            this.lblJdhm.Size = new System.Drawing.Size(92, 20);
            this.lblJdhm.TabIndex = 1086;
            this.lblJdhm.Text = "*";
            // 
            // lblJddm
            // 
            this.lblJddm.BackColor = System.Drawing.Color.White;
            this.lblJddm.Location = new System.Drawing.Point(145, 130);
            this.lblJddm.Name = "lblJddm";
            this.lblJddm.Size = new System.Drawing.Size(92, 20);
            this.lblJddm.TabIndex = 1085;
            this.lblJddm.Text = "*";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(543, 409);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 20);
            this.label5.TabIndex = 1081;
            this.label5.Text = "￥";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(132, 411);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 20);
            this.label4.TabIndex = 1080;
            this.label4.Text = "人民币";
            // 
            // lsvzc
            // 
            this.lsvzc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvzc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lsvzc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvzc.Location = new System.Drawing.Point(382, 273);
            this.lsvzc.Name = "lsvzc";
            this.lsvzc.Size = new System.Drawing.Size(208, 101);
            this.lsvzc.TabIndex = 1079;
            this.lsvzc.UseCompatibleStateImageBehavior = false;
            this.lsvzc.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "名称";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "金额";
            this.columnHeader4.Width = 80;
            // 
            // lsvsr
            // 
            this.lsvsr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvsr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lsvsr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvsr.Location = new System.Drawing.Point(92, 270);
            this.lsvsr.Name = "lsvsr";
            this.lsvsr.Size = new System.Drawing.Size(220, 105);
            this.lsvsr.TabIndex = 1078;
            this.lsvsr.UseCompatibleStateImageBehavior = false;
            this.lsvsr.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "金额";
            this.columnHeader2.Width = 70;
            // 
            // lblkpr
            // 
            this.lblkpr.BackColor = System.Drawing.Color.White;
            this.lblkpr.Location = new System.Drawing.Point(613, 441);
            this.lblkpr.Name = "lblkpr";
            this.lblkpr.Size = new System.Drawing.Size(105, 20);
            this.lblkpr.TabIndex = 1077;
            this.lblkpr.Text = "*";
            // 
            // lbljbr
            // 
            this.lbljbr.BackColor = System.Drawing.Color.White;
            this.lbljbr.Location = new System.Drawing.Point(395, 443);
            this.lbljbr.Name = "lbljbr";
            this.lbljbr.Size = new System.Drawing.Size(66, 20);
            this.lbljbr.TabIndex = 1076;
            this.lbljbr.Text = "*";
            // 
            // lblskdw
            // 
            this.lblskdw.BackColor = System.Drawing.Color.White;
            this.lblskdw.Location = new System.Drawing.Point(140, 442);
            this.lblskdw.Name = "lblskdw";
            this.lblskdw.Size = new System.Drawing.Size(128, 20);
            this.lblskdw.TabIndex = 1075;
            this.lblskdw.Text = "*";
            // 
            // lblbz
            // 
            this.lblbz.BackColor = System.Drawing.Color.White;
            this.lblbz.Location = new System.Drawing.Point(611, 270);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(120, 104);
            this.lblbz.TabIndex = 1074;
            this.lblbz.Text = "*";
            // 
            // lblxxhj
            // 
            this.lblxxhj.BackColor = System.Drawing.Color.White;
            this.lblxxhj.Location = new System.Drawing.Point(572, 406);
            this.lblxxhj.Name = "lblxxhj";
            this.lblxxhj.Size = new System.Drawing.Size(113, 20);
            this.lblxxhj.TabIndex = 1073;
            this.lblxxhj.Text = "*";
            // 
            // lbldxhj
            // 
            this.lbldxhj.BackColor = System.Drawing.Color.White;
            this.lbldxhj.Location = new System.Drawing.Point(181, 410);
            this.lbldxhj.Name = "lbldxhj";
            this.lbldxhj.Size = new System.Drawing.Size(218, 20);
            this.lbldxhj.TabIndex = 1072;
            this.lbldxhj.Text = "*";
            // 
            // lbljgtk
            // 
            this.lbljgtk.BackColor = System.Drawing.Color.White;
            this.lbljgtk.Location = new System.Drawing.Point(145, 217);
            this.lbljgtk.Name = "lbljgtk";
            this.lbljgtk.Size = new System.Drawing.Size(198, 20);
            this.lbljgtk.TabIndex = 1071;
            this.lbljgtk.Text = "*";
            // 
            // lblysfs
            // 
            this.lblysfs.BackColor = System.Drawing.Color.White;
            this.lblysfs.Location = new System.Drawing.Point(421, 216);
            this.lblysfs.Name = "lblysfs";
            this.lblysfs.Size = new System.Drawing.Size(204, 20);
            this.lblysfs.TabIndex = 1070;
            this.lblysfs.Text = "*";
            // 
            // lbldhka
            // 
            this.lbldhka.BackColor = System.Drawing.Color.White;
            this.lbldhka.Location = new System.Drawing.Point(421, 189);
            this.lbldhka.Name = "lbldhka";
            this.lbldhka.Size = new System.Drawing.Size(204, 20);
            this.lbldhka.TabIndex = 1069;
            this.lbldhka.Text = "*";
            // 
            // lblwmhth
            // 
            this.lblwmhth.BackColor = System.Drawing.Color.White;
            this.lblwmhth.Location = new System.Drawing.Point(145, 190);
            this.lblwmhth.Name = "lblwmhth";
            this.lblwmhth.Size = new System.Drawing.Size(196, 20);
            this.lblwmhth.TabIndex = 1068;
            this.lblwmhth.Text = "*";
            // 
            // lblfkfmc
            // 
            this.lblfkfmc.BackColor = System.Drawing.Color.White;
            this.lblfkfmc.Location = new System.Drawing.Point(145, 155);
            this.lblfkfmc.Name = "lblfkfmc";
            this.lblfkfmc.Size = new System.Drawing.Size(485, 20);
            this.lblfkfmc.TabIndex = 1067;
            this.lblfkfmc.Text = "*";
            // 
            // lblhyfl
            // 
            this.lblhyfl.BackColor = System.Drawing.Color.White;
            this.lblhyfl.Location = new System.Drawing.Point(393, 93);
            this.lblhyfl.Name = "lblhyfl";
            this.lblhyfl.Size = new System.Drawing.Size(204, 20);
            this.lblhyfl.TabIndex = 1066;
            this.lblhyfl.Text = "*";
            // 
            // lblkprq
            // 
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(113, 93);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(99, 20);
            this.lblkprq.TabIndex = 1065;
            this.lblkprq.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(593, 42);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(92, 20);
            this.lblfpdm.TabIndex = 1064;
            this.lblfpdm.Text = "*";
            // 
            // lblfphm
            // 
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(593, 73);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(92, 20);
            this.lblfphm.TabIndex = 1063;
            this.lblfphm.Text = "*";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.label1);
            this.panelTMiddle.Controls.Add(this.label2);
            this.panelTMiddle.Controls.Add(this.lblPrint);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.pictureBoxPrint);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Location = new System.Drawing.Point(3, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(937, 27);
            this.panelTMiddle.TabIndex = 1066;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(404, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 190;
            this.label1.Text = "发票号码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(139, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 189;
            this.label2.Text = "发票代码";
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(83, 8);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(41, 12);
            this.lblPrint.TabIndex = 6;
            this.lblPrint.Text = "[打印]";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(755, 3);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 187;
            this.cboFPLX.Visible = false;
            // 
            // pictureBoxPrint
            // 
            this.pictureBoxPrint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPrint.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.print;
            this.pictureBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrint.Enabled = false;
            this.pictureBoxPrint.Location = new System.Drawing.Point(58, -2);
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
            this.lblSave.Location = new System.Drawing.Point(21, 8);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(655, 7);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 188;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlBdjckdlyfp.Properties.Resources.bc;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(0, -2);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(464, 4);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(158, 20);
            this.cboKphm.TabIndex = 186;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(199, 4);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 185;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.label25.Location = new System.Drawing.Point(0, -3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(969, 1);
            this.label25.TabIndex = 26;
            // 
            // UserControlBdjckdlyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlBdjckdlyfp";
            this.Size = new System.Drawing.Size(969, 671);
            this.Load += new System.EventHandler(this.UserControlBdjckdlyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelKJJckdlfp.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.PictureBox pictureBoxPrint;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelKJJckdlfp;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblkpr;
        private System.Windows.Forms.Label lbljbr;
        private System.Windows.Forms.Label lblskdw;
        private System.Windows.Forms.Label lblbz;
        private System.Windows.Forms.Label lblxxhj;
        private System.Windows.Forms.Label lbldxhj;
        private System.Windows.Forms.Label lbljgtk;
        private System.Windows.Forms.Label lblysfs;
        private System.Windows.Forms.Label lbldhka;
        private System.Windows.Forms.Label lblwmhth;
        private System.Windows.Forms.Label lblfkfmc;
        private System.Windows.Forms.Label lblhyfl;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.Label lblfpdm;
        private ListView lsvzc;
        private ListView lsvsr;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label4;
        private Label label5;
        private Label lblJdhm;
        private Label lblJddm;
        private Label label6;
        private LabelX lblzfczsm;
    }
}
