using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using log4net;
using DevComponents.DotNetBar;

namespace Mars.BusiForms
{
    partial class UserControlZfYsyfp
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
            this.lblSave = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.panelysyfp = new System.Windows.Forms.Panel();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lsvPM = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKHYHMC = new System.Windows.Forms.Label();
            this.lblZD = new System.Windows.Forms.Label();
            this.lblKHYHZH = new System.Windows.Forms.Label();
            this.lblSWDJH = new System.Windows.Forms.Label();
            this.lblGSDJH = new System.Windows.Forms.Label();
            this.lblHJXX = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblJFD = new System.Windows.Forms.Label();
            this.lblXHG = new System.Windows.Forms.Label();
            this.lblZHG = new System.Windows.Forms.Label();
            this.lblKHSJ = new System.Windows.Forms.Label();
            this.lblYSGJ = new System.Windows.Forms.Label();
            this.lblTDH = new System.Windows.Forms.Label();
            this.lblFKDW = new System.Windows.Forms.Label();
            this.lblKPRQ = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelysyfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(32, 11);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 187;
            this.lblSave.Text = "[作废]";
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelysyfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(901, 623);
            this.panelMain.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label4.Location = new System.Drawing.Point(1, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(968, 2);
            this.label4.TabIndex = 1069;
            this.label4.Text = "label4";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.BackColor = System.Drawing.Color.Transparent;
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.label1);
            this.panelTMiddle.Controls.Add(this.label2);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Location = new System.Drawing.Point(4, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(869, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(595, 5);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 55;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(535, 9);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 54;
            this.lblfpzh.Text = "发票止号";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Image = global::UserControlZfYsyfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(5, 1);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 186;
            this.picSave.TabStop = false;
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(414, 5);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 53;
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(227, 5);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(354, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "发票号码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(168, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "发票代码";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(81, 8);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 49;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // panelysyfp
            // 
            this.panelysyfp.BackColor = System.Drawing.Color.Transparent;
            this.panelysyfp.BackgroundImage = global::UserControlZfYsyfp.Properties.Resources.运输业发票;
            this.panelysyfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelysyfp.Controls.Add(this.lblzfczsm);
            this.panelysyfp.Controls.Add(this.txtBZ);
            this.panelysyfp.Controls.Add(this.lsvPM);
            this.panelysyfp.Controls.Add(this.lblJDHM);
            this.panelysyfp.Controls.Add(this.label3);
            this.panelysyfp.Controls.Add(this.lblKHYHMC);
            this.panelysyfp.Controls.Add(this.lblZD);
            this.panelysyfp.Controls.Add(this.lblKHYHZH);
            this.panelysyfp.Controls.Add(this.lblSWDJH);
            this.panelysyfp.Controls.Add(this.lblGSDJH);
            this.panelysyfp.Controls.Add(this.lblHJXX);
            this.panelysyfp.Controls.Add(this.lblHJDX);
            this.panelysyfp.Controls.Add(this.lblJFD);
            this.panelysyfp.Controls.Add(this.lblXHG);
            this.panelysyfp.Controls.Add(this.lblZHG);
            this.panelysyfp.Controls.Add(this.lblKHSJ);
            this.panelysyfp.Controls.Add(this.lblYSGJ);
            this.panelysyfp.Controls.Add(this.lblTDH);
            this.panelysyfp.Controls.Add(this.lblFKDW);
            this.panelysyfp.Controls.Add(this.lblKPRQ);
            this.panelysyfp.Controls.Add(this.lblHY);
            this.panelysyfp.Controls.Add(this.lblFPHM);
            this.panelysyfp.Controls.Add(this.lblFPDM);
            this.panelysyfp.Location = new System.Drawing.Point(5, 52);
            this.panelysyfp.Name = "panelysyfp";
            this.panelysyfp.Size = new System.Drawing.Size(858, 515);
            this.panelysyfp.TabIndex = 23;
            // 
            // lblzfczsm
            // 
            ((System.Windows.Forms.Control)(this.lblzfczsm)).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)(this.lblzfczsm)).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.lblzfczsm)).Location = new System.Drawing.Point(674, 50);
            ((System.Windows.Forms.Control)(this.lblzfczsm)).Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.lblzfczsm)).Size = new System.Drawing.Size(169, 419);
            ((System.Windows.Forms.Control)(this.lblzfczsm)).TabIndex = 1019;
            ((System.Windows.Forms.Control)(this.lblzfczsm)).Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(565, 252);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(87, 112);
            this.txtBZ.TabIndex = 50;
            // 
            // lsvPM
            // 
            this.lsvPM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lsvPM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPM.Location = new System.Drawing.Point(41, 250);
            this.lsvPM.Name = "lsvPM";
            this.lsvPM.Size = new System.Drawing.Size(521, 114);
            this.lsvPM.TabIndex = 51;
            this.lsvPM.UseCompatibleStateImageBehavior = false;
            this.lsvPM.View = System.Windows.Forms.View.Details;
            this.lsvPM.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 401;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 110;
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.Transparent;
            this.lblJDHM.Location = new System.Drawing.Point(561, 77);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 1018;
            this.lblJDHM.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(494, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1016;
            this.label3.Text = "机打号码";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // lblKHYHMC
            // 
            this.lblKHYHMC.AutoSize = true;
            this.lblKHYHMC.BackColor = System.Drawing.Color.White;
            this.lblKHYHMC.Location = new System.Drawing.Point(385, 411);
            this.lblKHYHMC.Name = "lblKHYHMC";
            this.lblKHYHMC.Size = new System.Drawing.Size(11, 12);
            this.lblKHYHMC.TabIndex = 61;
            this.lblKHYHMC.Text = "*";
            // 
            // lblZD
            // 
            this.lblZD.AutoSize = true;
            this.lblZD.BackColor = System.Drawing.Color.White;
            this.lblZD.Location = new System.Drawing.Point(572, 411);
            this.lblZD.Name = "lblZD";
            this.lblZD.Size = new System.Drawing.Size(11, 12);
            this.lblZD.TabIndex = 60;
            this.lblZD.Text = "*";
            // 
            // lblKHYHZH
            // 
            this.lblKHYHZH.AutoSize = true;
            this.lblKHYHZH.BackColor = System.Drawing.Color.White;
            this.lblKHYHZH.Location = new System.Drawing.Point(385, 430);
            this.lblKHYHZH.Name = "lblKHYHZH";
            this.lblKHYHZH.Size = new System.Drawing.Size(11, 12);
            this.lblKHYHZH.TabIndex = 59;
            this.lblKHYHZH.Text = "*";
            // 
            // lblSWDJH
            // 
            this.lblSWDJH.AutoSize = true;
            this.lblSWDJH.BackColor = System.Drawing.Color.White;
            this.lblSWDJH.Location = new System.Drawing.Point(201, 447);
            this.lblSWDJH.Name = "lblSWDJH";
            this.lblSWDJH.Size = new System.Drawing.Size(11, 12);
            this.lblSWDJH.TabIndex = 58;
            this.lblSWDJH.Text = "*";
            // 
            // lblGSDJH
            // 
            this.lblGSDJH.AutoSize = true;
            this.lblGSDJH.BackColor = System.Drawing.Color.White;
            this.lblGSDJH.Location = new System.Drawing.Point(201, 411);
            this.lblGSDJH.Name = "lblGSDJH";
            this.lblGSDJH.Size = new System.Drawing.Size(11, 12);
            this.lblGSDJH.TabIndex = 57;
            this.lblGSDJH.Text = "*";
            // 
            // lblHJXX
            // 
            this.lblHJXX.AutoSize = true;
            this.lblHJXX.BackColor = System.Drawing.Color.White;
            this.lblHJXX.Location = new System.Drawing.Point(499, 379);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new System.Drawing.Size(11, 12);
            this.lblHJXX.TabIndex = 56;
            this.lblHJXX.Text = "*";
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(121, 379);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(11, 12);
            this.lblHJDX.TabIndex = 55;
            this.lblHJDX.Text = "*";
            // 
            // lblJFD
            // 
            this.lblJFD.AutoSize = true;
            this.lblJFD.BackColor = System.Drawing.Color.White;
            this.lblJFD.Location = new System.Drawing.Point(527, 177);
            this.lblJFD.Name = "lblJFD";
            this.lblJFD.Size = new System.Drawing.Size(11, 12);
            this.lblJFD.TabIndex = 54;
            this.lblJFD.Text = "*";
            // 
            // lblXHG
            // 
            this.lblXHG.AutoSize = true;
            this.lblXHG.BackColor = System.Drawing.Color.White;
            this.lblXHG.Location = new System.Drawing.Point(329, 176);
            this.lblXHG.Name = "lblXHG";
            this.lblXHG.Size = new System.Drawing.Size(11, 12);
            this.lblXHG.TabIndex = 53;
            this.lblXHG.Text = "*";
            // 
            // lblZHG
            // 
            this.lblZHG.AutoSize = true;
            this.lblZHG.BackColor = System.Drawing.Color.White;
            this.lblZHG.Location = new System.Drawing.Point(125, 177);
            this.lblZHG.Name = "lblZHG";
            this.lblZHG.Size = new System.Drawing.Size(11, 12);
            this.lblZHG.TabIndex = 44;
            this.lblZHG.Text = "*";
            // 
            // lblKHSJ
            // 
            this.lblKHSJ.AutoSize = true;
            this.lblKHSJ.BackColor = System.Drawing.Color.White;
            this.lblKHSJ.Location = new System.Drawing.Point(527, 143);
            this.lblKHSJ.Name = "lblKHSJ";
            this.lblKHSJ.Size = new System.Drawing.Size(11, 12);
            this.lblKHSJ.TabIndex = 43;
            this.lblKHSJ.Text = "*";
            // 
            // lblYSGJ
            // 
            this.lblYSGJ.AutoSize = true;
            this.lblYSGJ.BackColor = System.Drawing.Color.White;
            this.lblYSGJ.Location = new System.Drawing.Point(243, 143);
            this.lblYSGJ.Name = "lblYSGJ";
            this.lblYSGJ.Size = new System.Drawing.Size(11, 12);
            this.lblYSGJ.TabIndex = 42;
            this.lblYSGJ.Text = "*";
            // 
            // lblTDH
            // 
            this.lblTDH.AutoSize = true;
            this.lblTDH.BackColor = System.Drawing.Color.White;
            this.lblTDH.Location = new System.Drawing.Point(527, 103);
            this.lblTDH.Name = "lblTDH";
            this.lblTDH.Size = new System.Drawing.Size(11, 12);
            this.lblTDH.TabIndex = 41;
            this.lblTDH.Text = "*";
            // 
            // lblFKDW
            // 
            this.lblFKDW.AutoSize = true;
            this.lblFKDW.BackColor = System.Drawing.Color.White;
            this.lblFKDW.Location = new System.Drawing.Point(92, 103);
            this.lblFKDW.Name = "lblFKDW";
            this.lblFKDW.Size = new System.Drawing.Size(11, 12);
            this.lblFKDW.TabIndex = 40;
            this.lblFKDW.Text = "*";
            // 
            // lblKPRQ
            // 
            this.lblKPRQ.AutoSize = true;
            this.lblKPRQ.BackColor = System.Drawing.Color.White;
            this.lblKPRQ.Location = new System.Drawing.Point(92, 74);
            this.lblKPRQ.Name = "lblKPRQ";
            this.lblKPRQ.Size = new System.Drawing.Size(11, 12);
            this.lblKPRQ.TabIndex = 39;
            this.lblKPRQ.Text = "*";
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.BackColor = System.Drawing.Color.White;
            this.lblHY.Location = new System.Drawing.Point(266, 74);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(11, 12);
            this.lblHY.TabIndex = 38;
            this.lblHY.Text = "*";
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(561, 59);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(11, 12);
            this.lblFPHM.TabIndex = 37;
            this.lblFPHM.Text = "*";
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(561, 34);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(11, 12);
            this.lblFPDM.TabIndex = 36;
            this.lblFPDM.Text = "*";
            // 
            // UserControlZfYsyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlZfYsyfp";
            this.Size = new System.Drawing.Size(901, 623);
            this.Load += new System.EventHandler(this.UserControlZfYsyfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelysyfp.ResumeLayout(false);
            this.panelysyfp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Label lblSave;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Panel panelMain;
        private Panel panelTMiddle;
        private ListView lsvPM;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private TextBox txtBZ;
        private Panel panelysyfp;
        private TextBox txtZFFPZH;
        private Label lblfpzh;
        private ComboBox cboZFFPHM;
        private ComboBox cboZFFPDM;
        private Label label1;
        private Label label2;
        private CheckBox chbZFLX;
        private Label lblFPHM;
        private Label lblFPDM;
        private Label lblKPRQ;
        private Label lblHY;
        private Label lblFKDW;
        private Label lblXHG;
        private Label lblZHG;
        private Label lblKHSJ;
        private Label lblYSGJ;
        private Label lblTDH;
        private Label lblJFD;
        private Label lblHJXX;
        private Label lblHJDX;
        private Label lblGSDJH;
        private Label lblKHYHZH;
        private Label lblSWDJH;
        private Label lblZD;
        private Label lblKHYHMC;
        private Label label3;
        private Label lblJDHM;
        private Label label4;
        private LabelX lblzfczsm;
        private PictureBox picSave;


        private ClassUserInfo selfInfo;
        private ZfChBIZ zfbiz = new ZfChBIZ();
        private wlfp_fpk_zhty zhty = new wlfp_fpk_zhty();
        private List<wlfp_fpmx_zhty> list;
        private int ZF_BZ;
        private string time = Sys_Timer.CurTime.ToShortDateString();
        private string nsrbm;
        private string ccode;
        private string fpzlbm = "50";//发票种类编码
        private string hymc = "国际货运海运船舶代理业";//行业名称
        private string fpzh = "";
        private string fpdm = "";
        private string fphm = "";

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly string TI_SHI_NULL = "";
        private static readonly int TEXT_LEN = 20;
    }
}
