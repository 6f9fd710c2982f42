namespace Mars.BusiForms
{
    partial class UserControlZfescfp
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

        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTMiddle = new System.Windows.Forms.Panel();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtZFFPZH = new System.Windows.Forms.TextBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.cboZFFPDM = new System.Windows.Forms.ComboBox();
            this.lblfpzh = new System.Windows.Forms.Label();
            this.chbZFLX = new System.Windows.Forms.CheckBox();
            this.cboZFFPHM = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelTyjdfp = new System.Windows.Forms.Panel();
            this.lblescscdh = new System.Windows.Forms.Label();
            this.lblescscyhzh = new System.Windows.Forms.Label();
            this.lblescscdz = new System.Windows.Forms.Label();
            this.lblescscsbh = new System.Windows.Forms.Label();
            this.lblescsc = new System.Windows.Forms.Label();
            this.lblpmdwdh = new System.Windows.Forms.Label();
            this.lblpmdwyhzh = new System.Windows.Forms.Label();
            this.lblpmdwsbh = new System.Windows.Forms.Label();
            this.lblpmdwdz = new System.Windows.Forms.Label();
            this.lblpmdw = new System.Windows.Forms.Label();
            this.lblglsmc = new System.Windows.Forms.Label();
            this.lblcpxh = new System.Windows.Forms.Label();
            this.lblclsbdm = new System.Windows.Forms.Label();
            this.lblcllx = new System.Windows.Forms.Label();
            this.lbldjzh = new System.Windows.Forms.Label();
            this.lblcpzh = new System.Windows.Forms.Label();
            this.lblskdwdh = new System.Windows.Forms.Label();
            this.lblskdwdz = new System.Windows.Forms.Label();
            this.lblfkdwdh = new System.Windows.Forms.Label();
            this.lblfkdwdz = new System.Windows.Forms.Label();
            this.lblskm = new System.Windows.Forms.Label();
            this.lblzfczsm = new DevComponents.DotNetBar.LabelX();
            this.lblSWJGMC = new System.Windows.Forms.Label();
            this.lblskdw = new System.Windows.Forms.Label();
            this.lblfkdwsbh = new System.Windows.Forms.Label();
            this.lblnsrsbm = new System.Windows.Forms.Label();
            this.lblfkdw = new System.Windows.Forms.Label();
            this.lblkpr = new System.Windows.Forms.Label();
            this.lbljedx = new System.Windows.Forms.Label();
            this.lbljexx = new System.Windows.Forms.Label();
            this.lbljdhm = new System.Windows.Forms.Label();
            this.lbljddm = new System.Windows.Forms.Label();
            this.lblHY = new System.Windows.Forms.Label();
            this.lblkprq = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.lblfphm = new System.Windows.Forms.Label();
            this.lblfpdm = new System.Windows.Forms.Label();
            this.btn_CXFP = new System.Windows.Forms.Button();
            this.panelMain.SuspendLayout();
            this.panelTMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panelTyjdfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelTMiddle);
            this.panelMain.Controls.Add(this.panelTyjdfp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1007, 686);
            this.panelMain.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(236)))), ((int)(((byte)(251)))));
            this.label3.Location = new System.Drawing.Point(1, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1005, 2);
            this.label3.TabIndex = 193;
            this.label3.Text = "label3";
            // 
            // panelTMiddle
            // 
            this.panelTMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMiddle.Controls.Add(this.btn_CXFP);
            this.panelTMiddle.Controls.Add(this.lblSave);
            this.panelTMiddle.Controls.Add(this.txtZFFPZH);
            this.panelTMiddle.Controls.Add(this.picSave);
            this.panelTMiddle.Controls.Add(this.cboZFFPDM);
            this.panelTMiddle.Controls.Add(this.lblfpzh);
            this.panelTMiddle.Controls.Add(this.chbZFLX);
            this.panelTMiddle.Controls.Add(this.cboZFFPHM);
            this.panelTMiddle.Controls.Add(this.label2);
            this.panelTMiddle.Controls.Add(this.label1);
            this.panelTMiddle.Location = new System.Drawing.Point(3, 3);
            this.panelTMiddle.Name = "panelTMiddle";
            this.panelTMiddle.Size = new System.Drawing.Size(975, 36);
            this.panelTMiddle.TabIndex = 24;
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.BackColor = System.Drawing.Color.Transparent;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ForeColor = System.Drawing.Color.Black;
            this.lblSave.Location = new System.Drawing.Point(23, 10);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(41, 12);
            this.lblSave.TabIndex = 191;
            this.lblSave.Text = "[作废]";
            // 
            // txtZFFPZH
            // 
            this.txtZFFPZH.Location = new System.Drawing.Point(582, 5);
            this.txtZFFPZH.MaxLength = 8;
            this.txtZFFPZH.Name = "txtZFFPZH";
            this.txtZFFPZH.Size = new System.Drawing.Size(100, 21);
            this.txtZFFPZH.TabIndex = 69;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.BackgroundImage = global::UserControlZfescfp.Properties.Resources.bc;
            this.picSave.Location = new System.Drawing.Point(1, 0);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(27, 28);
            this.picSave.TabIndex = 190;
            this.picSave.TabStop = false;
            // 
            // cboZFFPDM
            // 
            this.cboZFFPDM.AllowDrop = true;
            this.cboZFFPDM.BackColor = System.Drawing.Color.White;
            this.cboZFFPDM.FormattingEnabled = true;
            this.cboZFFPDM.Location = new System.Drawing.Point(214, 5);
            this.cboZFFPDM.MaxLength = 12;
            this.cboZFFPDM.Name = "cboZFFPDM";
            this.cboZFFPDM.Size = new System.Drawing.Size(114, 20);
            this.cboZFFPDM.TabIndex = 66;
            // 
            // lblfpzh
            // 
            this.lblfpzh.AutoSize = true;
            this.lblfpzh.BackColor = System.Drawing.Color.Transparent;
            this.lblfpzh.Location = new System.Drawing.Point(522, 9);
            this.lblfpzh.Name = "lblfpzh";
            this.lblfpzh.Size = new System.Drawing.Size(53, 12);
            this.lblfpzh.TabIndex = 68;
            this.lblfpzh.Text = "发票止号";
            // 
            // chbZFLX
            // 
            this.chbZFLX.AutoSize = true;
            this.chbZFLX.BackColor = System.Drawing.Color.Transparent;
            this.chbZFLX.Location = new System.Drawing.Point(68, 8);
            this.chbZFLX.Name = "chbZFLX";
            this.chbZFLX.Size = new System.Drawing.Size(72, 16);
            this.chbZFLX.TabIndex = 63;
            this.chbZFLX.Text = "空白发票";
            this.chbZFLX.UseVisualStyleBackColor = false;
            // 
            // cboZFFPHM
            // 
            this.cboZFFPHM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZFFPHM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboZFFPHM.FormattingEnabled = true;
            this.cboZFFPHM.Location = new System.Drawing.Point(401, 5);
            this.cboZFFPHM.MaxLength = 8;
            this.cboZFFPHM.Name = "cboZFFPHM";
            this.cboZFFPHM.Size = new System.Drawing.Size(92, 20);
            this.cboZFFPHM.TabIndex = 67;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(155, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 64;
            this.label2.Text = "发票代码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(341, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "发票号码";
            // 
            // panelTyjdfp
            // 
            this.panelTyjdfp.AutoScroll = true;
            this.panelTyjdfp.BackgroundImage = global::UserControlZfescfp.Properties.Resources.二手车统一发票1;
            this.panelTyjdfp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTyjdfp.Controls.Add(this.lblescscdh);
            this.panelTyjdfp.Controls.Add(this.lblescscyhzh);
            this.panelTyjdfp.Controls.Add(this.lblescscdz);
            this.panelTyjdfp.Controls.Add(this.lblescscsbh);
            this.panelTyjdfp.Controls.Add(this.lblescsc);
            this.panelTyjdfp.Controls.Add(this.lblpmdwdh);
            this.panelTyjdfp.Controls.Add(this.lblpmdwyhzh);
            this.panelTyjdfp.Controls.Add(this.lblpmdwsbh);
            this.panelTyjdfp.Controls.Add(this.lblpmdwdz);
            this.panelTyjdfp.Controls.Add(this.lblpmdw);
            this.panelTyjdfp.Controls.Add(this.lblglsmc);
            this.panelTyjdfp.Controls.Add(this.lblcpxh);
            this.panelTyjdfp.Controls.Add(this.lblclsbdm);
            this.panelTyjdfp.Controls.Add(this.lblcllx);
            this.panelTyjdfp.Controls.Add(this.lbldjzh);
            this.panelTyjdfp.Controls.Add(this.lblcpzh);
            this.panelTyjdfp.Controls.Add(this.lblskdwdh);
            this.panelTyjdfp.Controls.Add(this.lblskdwdz);
            this.panelTyjdfp.Controls.Add(this.lblfkdwdh);
            this.panelTyjdfp.Controls.Add(this.lblfkdwdz);
            this.panelTyjdfp.Controls.Add(this.lblskm);
            this.panelTyjdfp.Controls.Add(this.lblzfczsm);
            this.panelTyjdfp.Controls.Add(this.lblSWJGMC);
            this.panelTyjdfp.Controls.Add(this.lblskdw);
            this.panelTyjdfp.Controls.Add(this.lblfkdwsbh);
            this.panelTyjdfp.Controls.Add(this.lblnsrsbm);
            this.panelTyjdfp.Controls.Add(this.lblfkdw);
            this.panelTyjdfp.Controls.Add(this.lblkpr);
            this.panelTyjdfp.Controls.Add(this.lbljedx);
            this.panelTyjdfp.Controls.Add(this.lbljexx);
            this.panelTyjdfp.Controls.Add(this.lbljdhm);
            this.panelTyjdfp.Controls.Add(this.lbljddm);
            this.panelTyjdfp.Controls.Add(this.lblHY);
            this.panelTyjdfp.Controls.Add(this.lblkprq);
            this.panelTyjdfp.Controls.Add(this.txtBZ);
            this.panelTyjdfp.Controls.Add(this.lblfphm);
            this.panelTyjdfp.Controls.Add(this.lblfpdm);
            this.panelTyjdfp.Location = new System.Drawing.Point(2, 50);
            this.panelTyjdfp.Name = "panelTyjdfp";
            this.panelTyjdfp.Size = new System.Drawing.Size(1002, 622);
            this.panelTyjdfp.TabIndex = 23;
            // 
            // lblescscdh
            // 
            this.lblescscdh.AutoSize = true;
            this.lblescscdh.BackColor = System.Drawing.Color.White;
            this.lblescscdh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblescscdh.Location = new System.Drawing.Point(672, 545);
            this.lblescscdh.Name = "lblescscdh";
            this.lblescscdh.Size = new System.Drawing.Size(11, 12);
            this.lblescscdh.TabIndex = 38;
            this.lblescscdh.Text = "*";
            // 
            // lblescscyhzh
            // 
            this.lblescscyhzh.AutoSize = true;
            this.lblescscyhzh.BackColor = System.Drawing.Color.White;
            this.lblescscyhzh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblescscyhzh.Location = new System.Drawing.Point(193, 545);
            this.lblescscyhzh.Name = "lblescscyhzh";
            this.lblescscyhzh.Size = new System.Drawing.Size(11, 12);
            this.lblescscyhzh.TabIndex = 37;
            this.lblescscyhzh.Text = "*";
            // 
            // lblescscdz
            // 
            this.lblescscdz.AutoSize = true;
            this.lblescscdz.BackColor = System.Drawing.Color.White;
            this.lblescscdz.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblescscdz.Location = new System.Drawing.Point(493, 518);
            this.lblescscdz.Name = "lblescscdz";
            this.lblescscdz.Size = new System.Drawing.Size(11, 12);
            this.lblescscdz.TabIndex = 36;
            this.lblescscdz.Text = "*";
            // 
            // lblescscsbh
            // 
            this.lblescscsbh.AutoSize = true;
            this.lblescscsbh.BackColor = System.Drawing.Color.White;
            this.lblescscsbh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblescscsbh.Location = new System.Drawing.Point(493, 488);
            this.lblescscsbh.Name = "lblescscsbh";
            this.lblescscsbh.Size = new System.Drawing.Size(11, 12);
            this.lblescscsbh.TabIndex = 35;
            this.lblescscsbh.Text = "*";
            // 
            // lblescsc
            // 
            this.lblescsc.BackColor = System.Drawing.Color.White;
            this.lblescsc.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblescsc.Location = new System.Drawing.Point(193, 483);
            this.lblescsc.Name = "lblescsc";
            this.lblescsc.Size = new System.Drawing.Size(220, 47);
            this.lblescsc.TabIndex = 34;
            this.lblescsc.Text = "*";
            // 
            // lblpmdwdh
            // 
            this.lblpmdwdh.AutoSize = true;
            this.lblpmdwdh.BackColor = System.Drawing.Color.White;
            this.lblpmdwdh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmdwdh.Location = new System.Drawing.Point(672, 458);
            this.lblpmdwdh.Name = "lblpmdwdh";
            this.lblpmdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwdh.TabIndex = 33;
            this.lblpmdwdh.Text = "*";
            // 
            // lblpmdwyhzh
            // 
            this.lblpmdwyhzh.AutoSize = true;
            this.lblpmdwyhzh.BackColor = System.Drawing.Color.White;
            this.lblpmdwyhzh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmdwyhzh.Location = new System.Drawing.Point(193, 458);
            this.lblpmdwyhzh.Name = "lblpmdwyhzh";
            this.lblpmdwyhzh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwyhzh.TabIndex = 32;
            this.lblpmdwyhzh.Text = "*";
            // 
            // lblpmdwsbh
            // 
            this.lblpmdwsbh.AutoSize = true;
            this.lblpmdwsbh.BackColor = System.Drawing.Color.White;
            this.lblpmdwsbh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmdwsbh.Location = new System.Drawing.Point(578, 430);
            this.lblpmdwsbh.Name = "lblpmdwsbh";
            this.lblpmdwsbh.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwsbh.TabIndex = 31;
            this.lblpmdwsbh.Text = "*";
            // 
            // lblpmdwdz
            // 
            this.lblpmdwdz.AutoSize = true;
            this.lblpmdwdz.BackColor = System.Drawing.Color.White;
            this.lblpmdwdz.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmdwdz.Location = new System.Drawing.Point(193, 430);
            this.lblpmdwdz.Name = "lblpmdwdz";
            this.lblpmdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblpmdwdz.TabIndex = 30;
            this.lblpmdwdz.Text = "*";
            // 
            // lblpmdw
            // 
            this.lblpmdw.AutoSize = true;
            this.lblpmdw.BackColor = System.Drawing.Color.White;
            this.lblpmdw.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmdw.Location = new System.Drawing.Point(193, 397);
            this.lblpmdw.Name = "lblpmdw";
            this.lblpmdw.Size = new System.Drawing.Size(11, 12);
            this.lblpmdw.TabIndex = 29;
            this.lblpmdw.Text = "*";
            // 
            // lblglsmc
            // 
            this.lblglsmc.AutoSize = true;
            this.lblglsmc.BackColor = System.Drawing.Color.White;
            this.lblglsmc.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblglsmc.Location = new System.Drawing.Point(623, 338);
            this.lblglsmc.Name = "lblglsmc";
            this.lblglsmc.Size = new System.Drawing.Size(11, 12);
            this.lblglsmc.TabIndex = 28;
            this.lblglsmc.Text = "*";
            // 
            // lblcpxh
            // 
            this.lblcpxh.AutoSize = true;
            this.lblcpxh.BackColor = System.Drawing.Color.White;
            this.lblcpxh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcpxh.Location = new System.Drawing.Point(388, 338);
            this.lblcpxh.Name = "lblcpxh";
            this.lblcpxh.Size = new System.Drawing.Size(11, 12);
            this.lblcpxh.TabIndex = 27;
            this.lblcpxh.Text = "*";
            // 
            // lblclsbdm
            // 
            this.lblclsbdm.AutoSize = true;
            this.lblclsbdm.BackColor = System.Drawing.Color.White;
            this.lblclsbdm.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblclsbdm.Location = new System.Drawing.Point(193, 338);
            this.lblclsbdm.Name = "lblclsbdm";
            this.lblclsbdm.Size = new System.Drawing.Size(11, 12);
            this.lblclsbdm.TabIndex = 26;
            this.lblclsbdm.Text = "*";
            // 
            // lblcllx
            // 
            this.lblcllx.AutoSize = true;
            this.lblcllx.BackColor = System.Drawing.Color.White;
            this.lblcllx.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcllx.Location = new System.Drawing.Point(623, 309);
            this.lblcllx.Name = "lblcllx";
            this.lblcllx.Size = new System.Drawing.Size(11, 12);
            this.lblcllx.TabIndex = 25;
            this.lblcllx.Text = "*";
            // 
            // lbldjzh
            // 
            this.lbldjzh.AutoSize = true;
            this.lbldjzh.BackColor = System.Drawing.Color.White;
            this.lbldjzh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbldjzh.Location = new System.Drawing.Point(388, 309);
            this.lbldjzh.Name = "lbldjzh";
            this.lbldjzh.Size = new System.Drawing.Size(11, 12);
            this.lbldjzh.TabIndex = 24;
            this.lbldjzh.Text = "*";
            // 
            // lblcpzh
            // 
            this.lblcpzh.AutoSize = true;
            this.lblcpzh.BackColor = System.Drawing.Color.White;
            this.lblcpzh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcpzh.Location = new System.Drawing.Point(193, 309);
            this.lblcpzh.Name = "lblcpzh";
            this.lblcpzh.Size = new System.Drawing.Size(11, 12);
            this.lblcpzh.TabIndex = 23;
            this.lblcpzh.Text = "*";
            // 
            // lblskdwdh
            // 
            this.lblskdwdh.AutoSize = true;
            this.lblskdwdh.BackColor = System.Drawing.Color.White;
            this.lblskdwdh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblskdwdh.Location = new System.Drawing.Point(623, 277);
            this.lblskdwdh.Name = "lblskdwdh";
            this.lblskdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdh.TabIndex = 22;
            this.lblskdwdh.Text = "*";
            // 
            // lblskdwdz
            // 
            this.lblskdwdz.AutoSize = true;
            this.lblskdwdz.BackColor = System.Drawing.Color.White;
            this.lblskdwdz.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblskdwdz.Location = new System.Drawing.Point(193, 277);
            this.lblskdwdz.Name = "lblskdwdz";
            this.lblskdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblskdwdz.TabIndex = 21;
            this.lblskdwdz.Text = "*";
            // 
            // lblfkdwdh
            // 
            this.lblfkdwdh.AutoSize = true;
            this.lblfkdwdh.BackColor = System.Drawing.Color.White;
            this.lblfkdwdh.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfkdwdh.Location = new System.Drawing.Point(623, 217);
            this.lblfkdwdh.Name = "lblfkdwdh";
            this.lblfkdwdh.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwdh.TabIndex = 20;
            this.lblfkdwdh.Text = "*";
            // 
            // lblfkdwdz
            // 
            this.lblfkdwdz.AutoSize = true;
            this.lblfkdwdz.BackColor = System.Drawing.Color.White;
            this.lblfkdwdz.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfkdwdz.Location = new System.Drawing.Point(193, 217);
            this.lblfkdwdz.Name = "lblfkdwdz";
            this.lblfkdwdz.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwdz.TabIndex = 19;
            this.lblfkdwdz.Text = "*";
            // 
            // lblskm
            // 
            this.lblskm.AutoSize = true;
            this.lblskm.BackColor = System.Drawing.Color.White;
            this.lblskm.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblskm.Location = new System.Drawing.Point(416, 99);
            this.lblskm.Name = "lblskm";
            this.lblskm.Size = new System.Drawing.Size(11, 12);
            this.lblskm.TabIndex = 18;
            this.lblskm.Text = "*";
            // 
            // lblzfczsm
            // 
            this.lblzfczsm.BackColor = System.Drawing.Color.White;
            this.lblzfczsm.ForeColor = System.Drawing.Color.Black;
            this.lblzfczsm.Location = new System.Drawing.Point(818, 51);
            this.lblzfczsm.Name = "lblzfczsm";
            this.lblzfczsm.SingleLineColor = System.Drawing.Color.Black;
            this.lblzfczsm.Size = new System.Drawing.Size(169, 419);
            this.lblzfczsm.TabIndex = 16;
            this.lblzfczsm.Text = "*";
            this.lblzfczsm.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblzfczsm.WordWrap = true;
            // 
            // lblSWJGMC
            // 
            this.lblSWJGMC.AutoSize = true;
            this.lblSWJGMC.BackColor = System.Drawing.Color.White;
            this.lblSWJGMC.Location = new System.Drawing.Point(300, 74);
            this.lblSWJGMC.Name = "lblSWJGMC";
            this.lblSWJGMC.Size = new System.Drawing.Size(11, 12);
            this.lblSWJGMC.TabIndex = 15;
            this.lblSWJGMC.Text = "*";
            this.lblSWJGMC.Visible = false;
            // 
            // lblskdw
            // 
            this.lblskdw.AutoSize = true;
            this.lblskdw.BackColor = System.Drawing.Color.White;
            this.lblskdw.Location = new System.Drawing.Point(193, 250);
            this.lblskdw.Name = "lblskdw";
            this.lblskdw.Size = new System.Drawing.Size(11, 12);
            this.lblskdw.TabIndex = 14;
            this.lblskdw.Text = "*";
            // 
            // lblfkdwsbh
            // 
            this.lblfkdwsbh.AutoSize = true;
            this.lblfkdwsbh.BackColor = System.Drawing.Color.Transparent;
            this.lblfkdwsbh.Location = new System.Drawing.Point(578, 189);
            this.lblfkdwsbh.Name = "lblfkdwsbh";
            this.lblfkdwsbh.Size = new System.Drawing.Size(11, 12);
            this.lblfkdwsbh.TabIndex = 17;
            this.lblfkdwsbh.Text = "*";
            // 
            // lblnsrsbm
            // 
            this.lblnsrsbm.AutoSize = true;
            this.lblnsrsbm.BackColor = System.Drawing.Color.White;
            this.lblnsrsbm.Location = new System.Drawing.Point(578, 250);
            this.lblnsrsbm.Name = "lblnsrsbm";
            this.lblnsrsbm.Size = new System.Drawing.Size(11, 12);
            this.lblnsrsbm.TabIndex = 13;
            this.lblnsrsbm.Text = "*";
            // 
            // lblfkdw
            // 
            this.lblfkdw.AutoSize = true;
            this.lblfkdw.BackColor = System.Drawing.Color.White;
            this.lblfkdw.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfkdw.Location = new System.Drawing.Point(193, 189);
            this.lblfkdw.Name = "lblfkdw";
            this.lblfkdw.Size = new System.Drawing.Size(11, 12);
            this.lblfkdw.TabIndex = 11;
            this.lblfkdw.Text = "*";
            // 
            // lblkpr
            // 
            this.lblkpr.AutoSize = true;
            this.lblkpr.BackColor = System.Drawing.Color.White;
            this.lblkpr.Location = new System.Drawing.Point(576, 603);
            this.lblkpr.Name = "lblkpr";
            this.lblkpr.Size = new System.Drawing.Size(11, 12);
            this.lblkpr.TabIndex = 10;
            this.lblkpr.Text = "*";
            // 
            // lbljedx
            // 
            this.lbljedx.AutoSize = true;
            this.lbljedx.BackColor = System.Drawing.Color.White;
            this.lbljedx.Location = new System.Drawing.Point(193, 367);
            this.lbljedx.Name = "lbljedx";
            this.lbljedx.Size = new System.Drawing.Size(11, 12);
            this.lbljedx.TabIndex = 9;
            this.lbljedx.Text = "*";
            // 
            // lbljexx
            // 
            this.lbljexx.AutoSize = true;
            this.lbljexx.BackColor = System.Drawing.Color.White;
            this.lbljexx.Location = new System.Drawing.Point(623, 367);
            this.lbljexx.Name = "lbljexx";
            this.lbljexx.Size = new System.Drawing.Size(11, 12);
            this.lbljexx.TabIndex = 8;
            this.lbljexx.Text = "*";
            // 
            // lbljdhm
            // 
            this.lbljdhm.AutoSize = true;
            this.lbljdhm.BackColor = System.Drawing.Color.White;
            this.lbljdhm.Location = new System.Drawing.Point(117, 128);
            this.lbljdhm.Name = "lbljdhm";
            this.lbljdhm.Size = new System.Drawing.Size(11, 12);
            this.lbljdhm.TabIndex = 7;
            this.lbljdhm.Text = "*";
            // 
            // lbljddm
            // 
            this.lbljddm.AutoSize = true;
            this.lbljddm.BackColor = System.Drawing.Color.White;
            this.lbljddm.Location = new System.Drawing.Point(117, 99);
            this.lbljddm.Name = "lbljddm";
            this.lbljddm.Size = new System.Drawing.Size(11, 12);
            this.lbljddm.TabIndex = 6;
            this.lbljddm.Text = "*";
            // 
            // lblHY
            // 
            this.lblHY.AutoSize = true;
            this.lblHY.BackColor = System.Drawing.Color.White;
            this.lblHY.Location = new System.Drawing.Point(267, 74);
            this.lblHY.Name = "lblHY";
            this.lblHY.Size = new System.Drawing.Size(11, 12);
            this.lblHY.TabIndex = 5;
            this.lblHY.Text = "*";
            this.lblHY.Visible = false;
            // 
            // lblkprq
            // 
            this.lblkprq.AutoSize = true;
            this.lblkprq.BackColor = System.Drawing.Color.White;
            this.lblkprq.Location = new System.Drawing.Point(105, 74);
            this.lblkprq.Name = "lblkprq";
            this.lblkprq.Size = new System.Drawing.Size(11, 12);
            this.lblkprq.TabIndex = 4;
            this.lblkprq.Text = "*";
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = System.Drawing.Color.White;
            this.txtBZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZ.Location = new System.Drawing.Point(95, 574);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(680, 14);
            this.txtBZ.TabIndex = 3;
            // 
            // lblfphm
            // 
            this.lblfphm.AutoSize = true;
            this.lblfphm.BackColor = System.Drawing.Color.White;
            this.lblfphm.Location = new System.Drawing.Point(658, 71);
            this.lblfphm.Name = "lblfphm";
            this.lblfphm.Size = new System.Drawing.Size(11, 12);
            this.lblfphm.TabIndex = 1;
            this.lblfphm.Text = "*";
            // 
            // lblfpdm
            // 
            this.lblfpdm.AutoSize = true;
            this.lblfpdm.BackColor = System.Drawing.Color.White;
            this.lblfpdm.Location = new System.Drawing.Point(658, 51);
            this.lblfpdm.Name = "lblfpdm";
            this.lblfpdm.Size = new System.Drawing.Size(11, 12);
            this.lblfpdm.TabIndex = 0;
            this.lblfpdm.Text = "*";
            // 
            // btn_CXFP
            // 
            this.btn_CXFP.Location = new System.Drawing.Point(698, 4);
            this.btn_CXFP.Name = "btn_CXFP";
            this.btn_CXFP.Size = new System.Drawing.Size(75, 23);
            this.btn_CXFP.TabIndex = 192;
            this.btn_CXFP.Text = "查询发票";
            this.btn_CXFP.UseVisualStyleBackColor = true;
            // 
            // UserControlZfescfp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Location = new System.Drawing.Point(0, 3);
            this.Name = "UserControlZfescfp";
            this.Size = new System.Drawing.Size(1007, 686);
            this.Load += new System.EventHandler(this.UserControlZfescfp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelTMiddle.ResumeLayout(false);
            this.panelTMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panelTyjdfp.ResumeLayout(false);
            this.panelTyjdfp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTMiddle;
        private System.Windows.Forms.Panel panelTyjdfp;
        private System.Windows.Forms.Label lblfphm;
        private System.Windows.Forms.Label lblfpdm;
        private System.Windows.Forms.Label lbljdhm;
        private System.Windows.Forms.Label lbljddm;
        private System.Windows.Forms.Label lblHY;
        private System.Windows.Forms.Label lblkprq;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label lbljexx;
        private System.Windows.Forms.Label lblskdw;
        private System.Windows.Forms.Label lblnsrsbm;
        private System.Windows.Forms.Label lblfkdw;
        private System.Windows.Forms.Label lblkpr;
        private System.Windows.Forms.Label lbljedx;
        private System.Windows.Forms.Label lblSWJGMC;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.TextBox txtZFFPZH;
        private System.Windows.Forms.ComboBox cboZFFPDM;
        private System.Windows.Forms.Label lblfpzh;
        private System.Windows.Forms.CheckBox chbZFLX;
        private System.Windows.Forms.ComboBox cboZFFPHM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.LabelX lblzfczsm;
        private System.Windows.Forms.Label lblfkdwsbh;
        private System.Windows.Forms.Label lblescscdh;
        private System.Windows.Forms.Label lblescscyhzh;
        private System.Windows.Forms.Label lblescscdz;
        private System.Windows.Forms.Label lblescscsbh;
        private System.Windows.Forms.Label lblescsc;
        private System.Windows.Forms.Label lblpmdwdh;
        private System.Windows.Forms.Label lblpmdwyhzh;
        private System.Windows.Forms.Label lblpmdwsbh;
        private System.Windows.Forms.Label lblpmdwdz;
        private System.Windows.Forms.Label lblpmdw;
        private System.Windows.Forms.Label lblglsmc;
        private System.Windows.Forms.Label lblcpxh;
        private System.Windows.Forms.Label lblclsbdm;
        private System.Windows.Forms.Label lblcllx;
        private System.Windows.Forms.Label lbldjzh;
        private System.Windows.Forms.Label lblcpzh;
        private System.Windows.Forms.Label lblskdwdh;
        private System.Windows.Forms.Label lblskdwdz;
        private System.Windows.Forms.Label lblfkdwdh;
        private System.Windows.Forms.Label lblfkdwdz;
        private System.Windows.Forms.Label lblskm;
        private System.Windows.Forms.Button btn_CXFP;
    }
}
