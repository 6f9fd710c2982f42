namespace Mars.BusiForms
{
    partial class UserControlFpYxkje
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBoxDown = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.labelDelete = new System.Windows.Forms.Label();
            this.pictureBoxDelete = new System.Windows.Forms.PictureBox();
            this.labelInsert = new System.Windows.Forms.Label();
            this.pictureBoxInsert = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFpzl = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbozm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboKpy = new System.Windows.Forms.ComboBox();
            this.txtHcje = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lsvNsrhc = new System.Windows.Forms.ListView();
            this.nsrbm = new System.Windows.Forms.ColumnHeader();
            this.fpzlbm1 = new System.Windows.Forms.ColumnHeader();
            this.fpmc = new System.Windows.Forms.ColumnHeader();
            this.cname = new System.Windows.Forms.ColumnHeader();
            this.ccode1 = new System.Windows.Forms.ColumnHeader();
            this.hcje1 = new System.Windows.Forms.ColumnHeader();
            this.ykpze1 = new System.Windows.Forms.ColumnHeader();
            this.qxrq = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lsvKpyhc = new System.Windows.Forms.ListView();
            this.fpzlbm2 = new System.Windows.Forms.ColumnHeader();
            this.ccode2 = new System.Windows.Forms.ColumnHeader();
            this.fpmc2 = new System.Windows.Forms.ColumnHeader();
            this.cname2 = new System.Windows.Forms.ColumnHeader();
            this.hcje2 = new System.Windows.Forms.ColumnHeader();
            this.ykpze2 = new System.Windows.Forms.ColumnHeader();
            this.qxrq2 = new System.Windows.Forms.ColumnHeader();
            this.cmsMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.分配ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.cmsMenu1.SuspendLayout();
            this.cmsMenu2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImage = global::UserControlFpYxkje.Properties.Resources.bg_dhl;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBoxDown);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.labelDelete);
            this.panel1.Controls.Add(this.pictureBoxDelete);
            this.panel1.Controls.Add(this.labelInsert);
            this.panel1.Controls.Add(this.pictureBoxInsert);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 31);
            this.panel1.TabIndex = 19;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::UserControlFpYxkje.Properties.Resources.down;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(422, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 18);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(447, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "刷新";
            this.label7.Visible = false;
            this.label7.Click += new System.EventHandler(this.label7_Click_1);
            // 
            // pictureBoxDown
            // 
            this.pictureBoxDown.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDown.BackgroundImage = global::UserControlFpYxkje.Properties.Resources.down;
            this.pictureBoxDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDown.Location = new System.Drawing.Point(115, 6);
            this.pictureBoxDown.Name = "pictureBoxDown";
            this.pictureBoxDown.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxDown.TabIndex = 20;
            this.pictureBoxDown.TabStop = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(138, 10);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(101, 12);
            this.label40.TabIndex = 19;
            this.label40.Text = "下载服务器端数据";
            this.label40.Click += new System.EventHandler(this.label40_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.BackgroundImage = global::UserControlFpYxkje.Properties.Resources.jy;
            this.pictureBox6.Location = new System.Drawing.Point(682, 1);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 30);
            this.pictureBox6.TabIndex = 14;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // labelDelete
            // 
            this.labelDelete.AutoSize = true;
            this.labelDelete.BackColor = System.Drawing.Color.Transparent;
            this.labelDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDelete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDelete.Location = new System.Drawing.Point(378, 10);
            this.labelDelete.Name = "labelDelete";
            this.labelDelete.Size = new System.Drawing.Size(29, 12);
            this.labelDelete.TabIndex = 7;
            this.labelDelete.Text = "回退";
            this.labelDelete.Visible = false;
            this.labelDelete.Click += new System.EventHandler(this.labelDelete_Click);
            // 
            // pictureBoxDelete
            // 
            this.pictureBoxDelete.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDelete.BackgroundImage = global::UserControlFpYxkje.Properties.Resources.kpy_sc;
            this.pictureBoxDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDelete.Location = new System.Drawing.Point(351, 0);
            this.pictureBoxDelete.Name = "pictureBoxDelete";
            this.pictureBoxDelete.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDelete.TabIndex = 6;
            this.pictureBoxDelete.TabStop = false;
            this.pictureBoxDelete.Visible = false;
            // 
            // labelInsert
            // 
            this.labelInsert.AutoSize = true;
            this.labelInsert.BackColor = System.Drawing.Color.Transparent;
            this.labelInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInsert.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelInsert.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelInsert.Location = new System.Drawing.Point(67, 10);
            this.labelInsert.Name = "labelInsert";
            this.labelInsert.Size = new System.Drawing.Size(29, 12);
            this.labelInsert.TabIndex = 2;
            this.labelInsert.Text = "分配";
            this.labelInsert.Click += new System.EventHandler(this.labelInsert_Click);
            // 
            // pictureBoxInsert
            // 
            this.pictureBoxInsert.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInsert.BackgroundImage = global::UserControlFpYxkje.Properties.Resources.kpy_xz;
            this.pictureBoxInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxInsert.Location = new System.Drawing.Point(40, 0);
            this.pictureBoxInsert.Name = "pictureBoxInsert";
            this.pictureBoxInsert.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxInsert.TabIndex = 1;
            this.pictureBoxInsert.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::UserControlFpYxkje.Properties.Resources.zt;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "请选择发票种类";
            // 
            // cboFpzl
            // 
            this.cboFpzl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFpzl.FormattingEnabled = true;
            this.cboFpzl.Location = new System.Drawing.Point(41, 68);
            this.cboFpzl.Name = "cboFpzl";
            this.cboFpzl.Size = new System.Drawing.Size(161, 20);
            this.cboFpzl.TabIndex = 37;
            this.cboFpzl.SelectedIndexChanged += new System.EventHandler(this.cboFpzl_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(228, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 44;
            this.label6.Text = "请选择子目";
            // 
            // cbozm
            // 
            this.cbozm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbozm.FormattingEnabled = true;
            this.cbozm.Location = new System.Drawing.Point(219, 68);
            this.cbozm.Name = "cbozm";
            this.cbozm.Size = new System.Drawing.Size(152, 20);
            this.cbozm.TabIndex = 43;
            this.cbozm.SelectedIndexChanged += new System.EventHandler(this.cbozm_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(525, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = "月可开金额(元)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(397, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "请选择开票员";
            // 
            // cboKpy
            // 
            this.cboKpy.FormattingEnabled = true;
            this.cboKpy.Location = new System.Drawing.Point(396, 68);
            this.cboKpy.Name = "cboKpy";
            this.cboKpy.Size = new System.Drawing.Size(111, 20);
            this.cboKpy.TabIndex = 39;
            this.cboKpy.SelectionChangeCommitted += new System.EventHandler(this.cboKpy_SelectedIndexChanged);
            this.cboKpy.Click += new System.EventHandler(this.cboKpy_Click);
            // 
            // txtHcje
            // 
            this.txtHcje.Location = new System.Drawing.Point(524, 67);
            this.txtHcje.Name = "txtHcje";
            this.txtHcje.Size = new System.Drawing.Size(102, 21);
            this.txtHcje.TabIndex = 41;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lsvNsrhc);
            this.groupBox1.Location = new System.Drawing.Point(28, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(655, 147);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可供分配的权限";
            // 
            // lsvNsrhc
            // 
            this.lsvNsrhc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nsrbm,
            this.fpzlbm1,
            this.fpmc,
            this.cname,
            this.ccode1,
            this.hcje1,
            this.ykpze1,
            this.qxrq});
            this.lsvNsrhc.FullRowSelect = true;
            this.lsvNsrhc.GridLines = true;
            this.lsvNsrhc.Location = new System.Drawing.Point(9, 16);
            this.lsvNsrhc.MultiSelect = false;
            this.lsvNsrhc.Name = "lsvNsrhc";
            this.lsvNsrhc.Size = new System.Drawing.Size(635, 123);
            this.lsvNsrhc.TabIndex = 21;
            this.lsvNsrhc.UseCompatibleStateImageBehavior = false;
            this.lsvNsrhc.View = System.Windows.Forms.View.Details;
            this.lsvNsrhc.SelectedIndexChanged += new System.EventHandler(this.lsvNsrhc_SelectedIndexChanged);
            // 
            // nsrbm
            // 
            this.nsrbm.Text = "纳税人编码";
            this.nsrbm.Width = 0;
            // 
            // fpzlbm1
            // 
            this.fpzlbm1.Text = "发票种类编码";
            this.fpzlbm1.Width = 0;
            // 
            // fpmc
            // 
            this.fpmc.Text = "发票名称";
            this.fpmc.Width = 160;
            // 
            // cname
            // 
            this.cname.Text = "开票员名称";
            this.cname.Width = 110;
            // 
            // ccode1
            // 
            this.ccode1.Text = "开票员编码";
            this.ccode1.Width = 0;
            // 
            // hcje1
            // 
            this.hcje1.Text = "月限开金额(元)";
            this.hcje1.Width = 120;
            // 
            // ykpze1
            // 
            this.ykpze1.Text = "月已开金额(元)";
            this.ykpze1.Width = 110;
            // 
            // qxrq
            // 
            this.qxrq.Text = "权限日期";
            this.qxrq.Width = 100;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lsvKpyhc);
            this.groupBox2.Location = new System.Drawing.Point(28, 262);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(655, 152);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "开票员拥有的权限";
            // 
            // lsvKpyhc
            // 
            this.lsvKpyhc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fpzlbm2,
            this.ccode2,
            this.fpmc2,
            this.cname2,
            this.hcje2,
            this.ykpze2,
            this.qxrq2});
            this.lsvKpyhc.FullRowSelect = true;
            this.lsvKpyhc.GridLines = true;
            this.lsvKpyhc.Location = new System.Drawing.Point(12, 17);
            this.lsvKpyhc.MultiSelect = false;
            this.lsvKpyhc.Name = "lsvKpyhc";
            this.lsvKpyhc.Size = new System.Drawing.Size(632, 124);
            this.lsvKpyhc.TabIndex = 22;
            this.lsvKpyhc.UseCompatibleStateImageBehavior = false;
            this.lsvKpyhc.View = System.Windows.Forms.View.Details;
            this.lsvKpyhc.SelectedIndexChanged += new System.EventHandler(this.lsvKpyhc_SelectedIndexChanged);
            // 
            // fpzlbm2
            // 
            this.fpzlbm2.Text = "发票种类编码";
            this.fpzlbm2.Width = 0;
            // 
            // ccode2
            // 
            this.ccode2.Text = "开票员编码";
            this.ccode2.Width = 0;
            // 
            // fpmc2
            // 
            this.fpmc2.Text = "发票名称";
            this.fpmc2.Width = 160;
            // 
            // cname2
            // 
            this.cname2.Text = "开票员名称";
            this.cname2.Width = 110;
            // 
            // hcje2
            // 
            this.hcje2.Text = "月限开金额(元)";
            this.hcje2.Width = 120;
            // 
            // ykpze2
            // 
            this.ykpze2.Text = "月已开金额(元)";
            this.ykpze2.Width = 110;
            // 
            // qxrq2
            // 
            this.qxrq2.Text = "权限日期";
            this.qxrq2.Width = 100;
            // 
            // cmsMenu1
            // 
            this.cmsMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.分配ToolStripMenuItem});
            this.cmsMenu1.Name = "cmsMenu1";
            this.cmsMenu1.Size = new System.Drawing.Size(95, 26);
            // 
            // 分配ToolStripMenuItem
            // 
            this.分配ToolStripMenuItem.Name = "分配ToolStripMenuItem";
            this.分配ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.分配ToolStripMenuItem.Text = "分配";
            this.分配ToolStripMenuItem.Click += new System.EventHandler(this.分配ToolStripMenuItem_Click);
            // 
            // cmsMenu2
            // 
            this.cmsMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.cmsMenu2.Name = "cmsMenu2";
            this.cmsMenu2.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "回退";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // UserControlFpYxkje
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(233)))), ((int)(((byte)(253)))));
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFpzl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbozm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboKpy);
            this.Controls.Add(this.txtHcje);
            this.Controls.Add(this.panel1);
            this.Name = "UserControlFpYxkje";
            this.Size = new System.Drawing.Size(714, 434);
            this.Load += new System.EventHandler(this.UserControlFpYxkje_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.cmsMenu1.ResumeLayout(false);
            this.cmsMenu2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBoxDown;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label labelDelete;
        private System.Windows.Forms.PictureBox pictureBoxDelete;
        private System.Windows.Forms.Label labelInsert;
        private System.Windows.Forms.PictureBox pictureBoxInsert;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFpzl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbozm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboKpy;
        private System.Windows.Forms.TextBox txtHcje;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lsvNsrhc;
        private System.Windows.Forms.ColumnHeader nsrbm;
        private System.Windows.Forms.ColumnHeader fpzlbm1;
        private System.Windows.Forms.ColumnHeader fpmc;
        private System.Windows.Forms.ColumnHeader cname;
        private System.Windows.Forms.ColumnHeader ccode1;
        private System.Windows.Forms.ColumnHeader hcje1;
        private System.Windows.Forms.ColumnHeader ykpze1;
        private System.Windows.Forms.ColumnHeader qxrq;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView lsvKpyhc;
        private System.Windows.Forms.ColumnHeader fpzlbm2;
        private System.Windows.Forms.ColumnHeader ccode2;
        private System.Windows.Forms.ColumnHeader fpmc2;
        private System.Windows.Forms.ColumnHeader cname2;
        private System.Windows.Forms.ColumnHeader hcje2;
        private System.Windows.Forms.ColumnHeader ykpze2;
        private System.Windows.Forms.ColumnHeader qxrq2;
        private System.Windows.Forms.ContextMenuStrip cmsMenu1;
        private System.Windows.Forms.ToolStripMenuItem 分配ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsMenu2;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
    }
}
