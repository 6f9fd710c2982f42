#pragma warning disable CS1591
namespace Mars.BusiForms
{
    public partial class UserControlBdxsbdctyfp
    {
        private Brivonor.Bussiness.Business.ZfChBIZ zfbiz = new Brivonor.Bussiness.Business.ZfChBIZ();

        #region 组件设计器生成代码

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

        private void InitializeComponent()
        {
            this.lblMTop = new System.Windows.Forms.Label();
            this.lblSWJGDM = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMC = new System.Windows.Forms.Panel();
            this.lblXMBH = new System.Windows.Forms.Label();
            this.lblXMMC = new System.Windows.Forms.Label();
            this.lsvPm = new System.Windows.Forms.ListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lbltnmj = new System.Windows.Forms.Label();
            this.lbljzmj = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblfprq = new System.Windows.Forms.Label();
            this.lblKPR = new System.Windows.Forms.Label();
            this.lblSwjg = new System.Windows.Forms.Label();
            this.lblSwjgmc = new System.Windows.Forms.Label();
            this.lblBZ = new System.Windows.Forms.Label();
            this.lblHJJE = new System.Windows.Forms.Label();
            this.lblHJDX = new System.Windows.Forms.Label();
            this.lblSKFHM = new System.Windows.Forms.Label();
            this.lblSKFZJLX = new System.Windows.Forms.Label();
            this.lblFKFHM = new System.Windows.Forms.Label();
            this.lblFPFZJLX = new System.Windows.Forms.Label();
            this.lblFPHM = new System.Windows.Forms.Label();
            this.lblFPDM = new System.Windows.Forms.Label();
            this.lblSKFMC = new System.Windows.Forms.Label();
            this.lblFKFMC = new System.Windows.Forms.Label();
            this.lblMM = new System.Windows.Forms.Label();
            this.lblJQHM = new System.Windows.Forms.Label();
            this.lblJDHM = new System.Windows.Forms.Label();
            this.lblJDDM = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.cboKphm = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cboKpdm = new System.Windows.Forms.ComboBox();
            this.labelSave = new System.Windows.Forms.Label();
            this.cboFPLX = new System.Windows.Forms.ComboBox();
            this.pictureBoxSave = new System.Windows.Forms.PictureBox();
            this.lblFPLX = new System.Windows.Forms.Label();
            this.lblSWJGDM.SuspendLayout();
            this.lblMC.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMTop
            // 
            this.lblMTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(179)))), ((int)(((byte)(236)))));
            this.lblMTop.Location = new System.Drawing.Point(0, -3);
            this.lblMTop.Name = "lblMTop";
            this.lblMTop.Size = new System.Drawing.Size(970, 1);
            this.lblMTop.TabIndex = 26;
            // 
            // lblSWJGDM
            // 
            this.lblSWJGDM.AutoScroll = true;
            this.lblSWJGDM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.lblSWJGDM.Controls.Add(this.label1);
            this.lblSWJGDM.Controls.Add(this.lblMC);
            this.lblSWJGDM.Controls.Add(this.lblMTop);
            this.lblSWJGDM.Controls.Add(this.panelTMiddle);
            this.lblSWJGDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWJGDM.Location = new System.Drawing.Point(0, 0);
            this.lblSWJGDM.Name = "lblSWJGDM";
            this.lblSWJGDM.Size = new System.Drawing.Size(970, 623);
            this.lblSWJGDM.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(2, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(968, 2);
            this.label1.TabIndex = 194;
            this.label1.Text = "label1";
            // 
            // lblMC
            // 
            this.lblMC.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.销售不动产统一发票_自开_;
            this.lblMC.Controls.Add(this.lblXMBH);
            this.lblMC.Controls.Add(this.lblXMMC);
            this.lblMC.Controls.Add(this.lsvPm);
            this.lblMC.Controls.Add(this.lblzfczsm);
            this.lblMC.Controls.Add(this.lbltnmj);
            this.lblMC.Controls.Add(this.lbljzmj);
            this.lblMC.Controls.Add(this.label11);
            this.lblMC.Controls.Add(this.label10);
            this.lblMC.Controls.Add(this.label9);
            this.lblMC.Controls.Add(this.label4);
            this.lblMC.Controls.Add(this.label3);
            this.lblMC.Controls.Add(this.label2);
            this.lblMC.Controls.Add(this.lblfprq);
            this.lblMC.Controls.Add(this.lblKPR);
            this.lblMC.Controls.Add(this.lblSwjg);
            this.lblMC.Controls.Add(this.lblSwjgmc);
            this.lblMC.Controls.Add(this.lblBZ);
            this.lblMC.Controls.Add(this.lblHJJE);
            this.lblMC.Controls.Add(this.lblHJDX);
            this.lblMC.Controls.Add(this.lblSKFHM);
            this.lblMC.Controls.Add(this.lblSKFZJLX);
            this.lblMC.Controls.Add(this.lblFKFHM);
            this.lblMC.Controls.Add(this.lblFPFZJLX);
            this.lblMC.Controls.Add(this.lblFPHM);
            this.lblMC.Controls.Add(this.lblFPDM);
            this.lblMC.Controls.Add(this.lblSKFMC);
            this.lblMC.Controls.Add(this.lblFKFMC);
            this.lblMC.Controls.Add(this.lblMM);
            this.lblMC.Controls.Add(this.lblJQHM);
            this.lblMC.Controls.Add(this.lblJDHM);
            this.lblMC.Controls.Add(this.lblJDDM);
            this.lblMC.Location = new System.Drawing.Point(3, 50);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(966, 496);
            this.lblMC.TabIndex = 34;
            // 
            // lblXMBH
            // 
            this.lblXMBH.BackColor = System.Drawing.SystemColors.Window;
            this.lblXMBH.Location = new System.Drawing.Point(199, 278);
            this.lblXMBH.Name = "lblXMBH";
            this.lblXMBH.Size = new System.Drawing.Size(82, 96);
            this.lblXMBH.TabIndex = 1022;
            // 
            // lblXMMC
            // 
            this.lblXMMC.BackColor = System.Drawing.SystemColors.Window;
            this.lblXMMC.Location = new System.Drawing.Point(79, 278);
            this.lblXMMC.Name = "lblXMMC";
            this.lblXMMC.Size = new System.Drawing.Size(118, 96);
            this.lblXMMC.TabIndex = 1021;
            // 
            // lsvPm
            // 
            this.lsvPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvPm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lsvPm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvPm.Location = new System.Drawing.Point(286, 278);
            this.lsvPm.Name = "lsvPm";
            this.lsvPm.Size = new System.Drawing.Size(443, 96);
            this.lsvPm.TabIndex = 1020;
            this.lsvPm.UseCompatibleStateImageBehavior = false;
            this.lsvPm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 94;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 92;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 66;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 74;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 105;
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
            // lbltnmj
            // 
            this.lbltnmj.AutoSize = true;
            this.lbltnmj.BackColor = System.Drawing.Color.White;
            this.lbltnmj.Location = new System.Drawing.Point(431, 241);
            this.lbltnmj.Name = "lbltnmj";
            this.lbltnmj.Size = new System.Drawing.Size(17, 12);
            this.lbltnmj.TabIndex = 62;
            this.lbltnmj.Text = "●";
            // 
            // lbljzmj
            // 
            this.lbljzmj.AutoSize = true;
            this.lbljzmj.BackColor = System.Drawing.Color.White;
            this.lbljzmj.Location = new System.Drawing.Point(431, 229);
            this.lbljzmj.Name = "lbljzmj";
            this.lbljzmj.Size = new System.Drawing.Size(17, 12);
            this.lbljzmj.TabIndex = 61;
            this.lbljzmj.Text = "●";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label11.Location = new System.Drawing.Point(465, 271);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 111);
            this.label11.TabIndex = 38;
            this.label11.Text = "label11";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label10.Location = new System.Drawing.Point(588, 271);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 111);
            this.label10.TabIndex = 37;
            this.label10.Text = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(142)))), ((int)(((byte)(134)))));
            this.label9.Location = new System.Drawing.Point(506, 270);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 111);
            this.label9.TabIndex = 36;
            this.label9.Text = "label9";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(188)))), ((int)(((byte)(186)))));
            this.label4.Location = new System.Drawing.Point(369, 270);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 111);
            this.label4.TabIndex = 35;
            this.label4.Text = "label4";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label3.Location = new System.Drawing.Point(284, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 111);
            this.label3.TabIndex = 34;
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(104)))), ((int)(((byte)(101)))));
            this.label2.Location = new System.Drawing.Point(151, 270);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 111);
            this.label2.TabIndex = 33;
            this.label2.Text = "label2";
            // 
            // lblfprq
            // 
            this.lblfprq.AutoSize = true;
            this.lblfprq.BackColor = System.Drawing.Color.White;
            this.lblfprq.Location = new System.Drawing.Point(124, 54);
            this.lblfprq.Name = "lblfprq";
            this.lblfprq.Size = new System.Drawing.Size(11, 12);
            this.lblfprq.TabIndex = 25;
            this.lblfprq.Text = "*";
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = System.Drawing.Color.White;
            this.lblKPR.Location = new System.Drawing.Point(119, 476);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new System.Drawing.Size(11, 12);
            this.lblKPR.TabIndex = 24;
            this.lblKPR.Text = "*";
            // 
            // lblSwjg
            // 
            this.lblSwjg.AutoSize = true;
            this.lblSwjg.BackColor = System.Drawing.Color.White;
            this.lblSwjg.Location = new System.Drawing.Point(526, 447);
            this.lblSwjg.Name = "lblSwjg";
            this.lblSwjg.Size = new System.Drawing.Size(11, 12);
            this.lblSwjg.TabIndex = 23;
            this.lblSwjg.Text = "*";
            // 
            // lblSwjgmc
            // 
            this.lblSwjgmc.AutoSize = true;
            this.lblSwjgmc.BackColor = System.Drawing.Color.White;
            this.lblSwjgmc.Location = new System.Drawing.Point(526, 415);
            this.lblSwjgmc.Name = "lblSwjgmc";
            this.lblSwjgmc.Size = new System.Drawing.Size(11, 12);
            this.lblSwjgmc.TabIndex = 22;
            this.lblSwjgmc.Text = "*";
            // 
            // lblBZ
            // 
            this.lblBZ.BackColor = System.Drawing.Color.White;
            this.lblBZ.Location = new System.Drawing.Point(102, 414);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(324, 53);
            this.lblBZ.TabIndex = 21;
            this.lblBZ.Text = "*";
            // 
            // lblHJJE
            // 
            this.lblHJJE.AutoSize = true;
            this.lblHJJE.BackColor = System.Drawing.Color.White;
            this.lblHJJE.Location = new System.Drawing.Point(517, 387);
            this.lblHJJE.Name = "lblHJJE";
            this.lblHJJE.Size = new System.Drawing.Size(11, 12);
            this.lblHJJE.TabIndex = 20;
            this.lblHJJE.Text = "*";
            // 
            // lblHJDX
            // 
            this.lblHJDX.AutoSize = true;
            this.lblHJDX.BackColor = System.Drawing.Color.White;
            this.lblHJDX.Location = new System.Drawing.Point(180, 387);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new System.Drawing.Size(11, 12);
            this.lblHJDX.TabIndex = 19;
            this.lblHJDX.Text = "*";
            // 
            // lblSKFHM
            // 
            this.lblSKFHM.AutoSize = true;
            this.lblSKFHM.BackColor = System.Drawing.Color.White;
            this.lblSKFHM.Location = new System.Drawing.Point(467, 206);
            this.lblSKFHM.Name = "lblSKFHM";
            this.lblSKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblSKFHM.TabIndex = 11;
            this.lblSKFHM.Text = "*";
            // 
            // lblSKFZJLX
            // 
            this.lblSKFZJLX.AutoSize = true;
            this.lblSKFZJLX.BackColor = System.Drawing.Color.White;
            this.lblSKFZJLX.Location = new System.Drawing.Point(467, 189);
            this.lblSKFZJLX.Name = "lblSKFZJLX";
            this.lblSKFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblSKFZJLX.TabIndex = 10;
            this.lblSKFZJLX.Text = "*";
            // 
            // lblFKFHM
            // 
            this.lblFKFHM.AutoSize = true;
            this.lblFKFHM.BackColor = System.Drawing.Color.White;
            this.lblFKFHM.Location = new System.Drawing.Point(467, 158);
            this.lblFKFHM.Name = "lblFKFHM";
            this.lblFKFHM.Size = new System.Drawing.Size(11, 12);
            this.lblFKFHM.TabIndex = 9;
            this.lblFKFHM.Text = "*";
            // 
            // lblFPFZJLX
            // 
            this.lblFPFZJLX.AutoSize = true;
            this.lblFPFZJLX.BackColor = System.Drawing.Color.White;
            this.lblFPFZJLX.Location = new System.Drawing.Point(467, 142);
            this.lblFPFZJLX.Name = "lblFPFZJLX";
            this.lblFPFZJLX.Size = new System.Drawing.Size(11, 12);
            this.lblFPFZJLX.TabIndex = 8;
            this.lblFPFZJLX.Text = "*";
            // 
            // lblFPHM
            // 
            this.lblFPHM.AutoSize = true;
            this.lblFPHM.BackColor = System.Drawing.Color.White;
            this.lblFPHM.Location = new System.Drawing.Point(590, 53);
            this.lblFPHM.Name = "lblFPHM";
            this.lblFPHM.Size = new System.Drawing.Size(11, 12);
            this.lblFPHM.TabIndex = 7;
            this.lblFPHM.Text = "*";
            // 
            // lblFPDM
            // 
            this.lblFPDM.AutoSize = true;
            this.lblFPDM.BackColor = System.Drawing.Color.White;
            this.lblFPDM.Location = new System.Drawing.Point(591, 36);
            this.lblFPDM.Name = "lblFPDM";
            this.lblFPDM.Size = new System.Drawing.Size(11, 12);
            this.lblFPDM.TabIndex = 6;
            this.lblFPDM.Text = "*";
            // 
            // lblSKFMC
            // 
            this.lblSKFMC.AutoSize = true;
            this.lblSKFMC.BackColor = System.Drawing.Color.White;
            this.lblSKFMC.Location = new System.Drawing.Point(164, 197);
            this.lblSKFMC.Name = "lblSKFMC";
            this.lblSKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblSKFMC.TabIndex = 5;
            this.lblSKFMC.Text = "*";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.AutoSize = true;
            this.lblFKFMC.BackColor = System.Drawing.Color.White;
            this.lblFKFMC.Location = new System.Drawing.Point(164, 153);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new System.Drawing.Size(11, 12);
            this.lblFKFMC.TabIndex = 4;
            this.lblFKFMC.Text = "*";
            // 
            // lblMM
            // 
            this.lblMM.BackColor = System.Drawing.Color.White;
            this.lblMM.Location = new System.Drawing.Point(399, 79);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new System.Drawing.Size(324, 43);
            this.lblMM.TabIndex = 3;
            this.lblMM.Text = "*";
            // 
            // lblJQHM
            // 
            this.lblJQHM.AutoSize = true;
            this.lblJQHM.BackColor = System.Drawing.Color.White;
            this.lblJQHM.Location = new System.Drawing.Point(163, 112);
            this.lblJQHM.Name = "lblJQHM";
            this.lblJQHM.Size = new System.Drawing.Size(11, 12);
            this.lblJQHM.TabIndex = 2;
            this.lblJQHM.Text = "*";
            // 
            // lblJDHM
            // 
            this.lblJDHM.AutoSize = true;
            this.lblJDHM.BackColor = System.Drawing.Color.White;
            this.lblJDHM.Location = new System.Drawing.Point(163, 97);
            this.lblJDHM.Name = "lblJDHM";
            this.lblJDHM.Size = new System.Drawing.Size(11, 12);
            this.lblJDHM.TabIndex = 1;
            this.lblJDHM.Text = "*";
            // 
            // lblJDDM
            // 
            this.lblJDDM.AutoSize = true;
            this.lblJDDM.BackColor = System.Drawing.Color.White;
            this.lblJDDM.Location = new System.Drawing.Point(163, 80);
            this.lblJDDM.Name = "lblJDDM";
            this.lblJDDM.Size = new System.Drawing.Size(11, 12);
            this.lblJDDM.TabIndex = 0;
            this.lblJDDM.Text = "*";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.label8);
            this.panelTMiddle.Controls.Add(this.label7);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.cboKphm);
            this.panelTMiddle.Controls.Add(this.pictureBox2);
            this.panelTMiddle.Controls.Add(this.cboKpdm);
            this.panelTMiddle.Controls.Add(this.labelSave);
            this.panelTMiddle.Controls.Add(this.cboFPLX);
            this.panelTMiddle.Controls.Add(this.pictureBoxSave);
            this.panelTMiddle.Controls.Add(this.lblFPLX);
            this.panelTMiddle.Location = new System.Drawing.Point(3, 4);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(938, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(406, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 174;
            this.label8.Text = "发票号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(146, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 173;
            this.label7.Text = "发票代码";
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(28, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 21;
            this.lblSave.Text = "[查看]";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // cboKphm
            // 
            this.cboKphm.FormattingEnabled = true;
            this.cboKphm.Location = new System.Drawing.Point(465, 5);
            this.cboKphm.MaxDropDownItems = 10;
            this.cboKphm.MaxLength = 8;
            this.cboKphm.Name = "cboKphm";
            this.cboKphm.Size = new System.Drawing.Size(157, 20);
            this.cboKphm.TabIndex = 170;
            this.cboKphm.SelectedIndexChanged += new System.EventHandler(this.cboKphm_SelectedIndexChanged);
            this.cboKphm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKphm_KeyUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.bc;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(3, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // cboKpdm
            // 
            this.cboKpdm.FormattingEnabled = true;
            this.cboKpdm.Location = new System.Drawing.Point(205, 5);
            this.cboKpdm.MaxLength = 12;
            this.cboKpdm.Name = "cboKpdm";
            this.cboKpdm.Size = new System.Drawing.Size(195, 20);
            this.cboKpdm.TabIndex = 169;
            this.cboKpdm.Text = "请输入开票代码";
            this.cboKpdm.SelectedIndexChanged += new System.EventHandler(this.cboKpdm_SelectedIndexChanged);
            this.cboKpdm.Enter += new System.EventHandler(this.cboKpdm_Enter);
            this.cboKpdm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboKpdm_KeyUp);
            // 
            // labelSave
            // 
            this.labelSave.AutoSize = true;
            this.labelSave.BackColor = System.Drawing.Color.Transparent;
            this.labelSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSave.ForeColor = System.Drawing.Color.Black;
            this.labelSave.Location = new System.Drawing.Point(93, 10);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(41, 12);
            this.labelSave.TabIndex = 4;
            this.labelSave.Text = "[补打]";
            this.labelSave.Click += new System.EventHandler(this.labelSave_Click);
            // 
            // cboFPLX
            // 
            this.cboFPLX.BackColor = System.Drawing.Color.White;
            this.cboFPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPLX.FormattingEnabled = true;
            this.cboFPLX.Location = new System.Drawing.Point(618, 5);
            this.cboFPLX.Name = "cboFPLX";
            this.cboFPLX.Size = new System.Drawing.Size(171, 20);
            this.cboFPLX.TabIndex = 171;
            this.cboFPLX.Visible = false;
            this.cboFPLX.SelectedIndexChanged += new System.EventHandler(this.cboFPLX_SelectedIndexChanged);
            // 
            // pictureBoxSave
            // 
            this.pictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSave.BackgroundImage = global::UserControlBdxsbdctyfp.Properties.Resources.print;
            this.pictureBoxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSave.Location = new System.Drawing.Point(69, 2);
            this.pictureBoxSave.Name = "pictureBoxSave";
            this.pictureBoxSave.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSave.TabIndex = 3;
            this.pictureBoxSave.TabStop = false;
            this.pictureBoxSave.Click += new System.EventHandler(this.pictureBoxSave_Click);
            // 
            // lblFPLX
            // 
            this.lblFPLX.AutoSize = true;
            this.lblFPLX.BackColor = System.Drawing.Color.Transparent;
            this.lblFPLX.Location = new System.Drawing.Point(518, 9);
            this.lblFPLX.Name = "lblFPLX";
            this.lblFPLX.Size = new System.Drawing.Size(89, 12);
            this.lblFPLX.TabIndex = 172;
            this.lblFPLX.Text = "请选择发票类型";
            this.lblFPLX.Visible = false;
            // 
            // UserControlBdxsbdctyfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblSWJGDM);
            this.Name = "UserControlBdxsbdctyfp";
            this.Size = new System.Drawing.Size(970, 623);
            this.Load += new System.EventHandler(this.UserControlBdxsbdctyfp_Load);
            this.lblSWJGDM.ResumeLayout(false);
            this.lblMC.ResumeLayout(false);
            this.lblMC.PerformLayout();
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSave)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblMTop;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Label labelSave;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Panel lblSWJGDM;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFPLX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFPLX;
        private System.Windows.Forms.ComboBox cboKphm;
        private System.Windows.Forms.ComboBox cboKpdm;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel lblMC;
        private System.Windows.Forms.Label lbltnmj;
        private System.Windows.Forms.Label lbljzmj;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblfprq;
        private System.Windows.Forms.Label lblKPR;
        private System.Windows.Forms.Label lblSwjg;
        private System.Windows.Forms.Label lblSwjgmc;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.Label lblHJJE;
        private System.Windows.Forms.Label lblHJDX;
        private System.Windows.Forms.Label lblSKFHM;
        private System.Windows.Forms.Label lblSKFZJLX;
        private System.Windows.Forms.Label lblFKFHM;
        private System.Windows.Forms.Label lblFPFZJLX;
        private System.Windows.Forms.Label lblFPHM;
        private System.Windows.Forms.Label lblFPDM;
        private System.Windows.Forms.Label lblSKFMC;
        private System.Windows.Forms.Label lblFKFMC;
        private System.Windows.Forms.Label lblMM;
        private System.Windows.Forms.Label lblJQHM;
        private System.Windows.Forms.Label lblJDHM;
        private System.Windows.Forms.Label lblJDDM;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label lblXMBH;
        private System.Windows.Forms.Label lblXMMC;
        private System.Windows.Forms.ListView lsvPm;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
	  }
}
#pragma warning restore CS1591
