namespace UserControlKJTYJDFP
{
    partial class PrintList
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox_cancel = new System.Windows.Forms.PictureBox();
            this.pictureBox_save = new System.Windows.Forms.PictureBox();
            this.dataGridViewList = new System.Windows.Forms.DataGridView();
            this.spmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ggxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opt = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_hjdx = new System.Windows.Forms.Label();
            this.lbl_hjxx = new System.Windows.Forms.Label();
            this.lvSPMX = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_cancel
            // 
            this.pictureBox_cancel.BackgroundImage = global::UserControlKJTYJDFP.Properties.Resources.jy;
            this.pictureBox_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_cancel.Location = new System.Drawing.Point(107, 13);
            this.pictureBox_cancel.Name = "pictureBox_cancel";
            this.pictureBox_cancel.Size = new System.Drawing.Size(28, 28);
            this.pictureBox_cancel.TabIndex = 1;
            this.pictureBox_cancel.TabStop = false;
            this.pictureBox_cancel.Click += new System.EventHandler(this.CancelClick);
            // 
            // pictureBox_save
            // 
            this.pictureBox_save.BackgroundImage = global::UserControlKJTYJDFP.Properties.Resources.bc;
            this.pictureBox_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_save.Location = new System.Drawing.Point(15, 13);
            this.pictureBox_save.Name = "pictureBox_save";
            this.pictureBox_save.Size = new System.Drawing.Size(28, 28);
            this.pictureBox_save.TabIndex = 0;
            this.pictureBox_save.TabStop = false;
            this.pictureBox_save.Click += new System.EventHandler(this.SaveClick);
            // 
            // dataGridViewList
            // 
            this.dataGridViewList.AllowUserToResizeRows = false;
            this.dataGridViewList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spmc,
            this.ggxh,
            this.dw,
            this.sl,
            this.dj,
            this.zk,
            this.je,
            this.opt});
            this.dataGridViewList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewList.Location = new System.Drawing.Point(12, 51);
            this.dataGridViewList.Name = "dataGridViewList";
            this.dataGridViewList.RowHeadersVisible = false;
            this.dataGridViewList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewList.RowTemplate.Height = 23;
            this.dataGridViewList.Size = new System.Drawing.Size(796, 389);
            this.dataGridViewList.TabIndex = 2;
            this.dataGridViewList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewList_CellContentClick);
            this.dataGridViewList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewList_CellEnter);
            this.dataGridViewList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewList_EditingControlShowing);
            this.dataGridViewList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewList_RowsAdded);
            // 
            // spmc
            // 
            this.spmc.HeaderText = "商品名称";
            this.spmc.Name = "spmc";
            this.spmc.Width = 190;
            // 
            // ggxh
            // 
            this.ggxh.HeaderText = "规格型号";
            this.ggxh.Name = "ggxh";
            this.ggxh.Width = 110;
            // 
            // dw
            // 
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.Width = 60;
            // 
            // sl
            // 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = "0.00";
            this.sl.DefaultCellStyle = dataGridViewCellStyle1;
            this.sl.HeaderText = "数量";
            this.sl.Name = "sl";
            this.sl.Width = 80;
            // 
            // dj
            // 
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0.00";
            this.dj.DefaultCellStyle = dataGridViewCellStyle2;
            this.dj.HeaderText = "单价";
            this.dj.Name = "dj";
            // 
            // zk
            // 
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "1.00";
            this.zk.DefaultCellStyle = dataGridViewCellStyle3;
            this.zk.HeaderText = "折扣";
            this.zk.Name = "zk";
            this.zk.Width = 60;
            // 
            // je
            // 
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0.00";
            this.je.DefaultCellStyle = dataGridViewCellStyle4;
            this.je.HeaderText = "金额";
            this.je.Name = "je";
            this.je.ReadOnly = true;
            // 
            // opt
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "删除";
            this.opt.DefaultCellStyle = dataGridViewCellStyle5;
            this.opt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.opt.HeaderText = "操作";
            this.opt.Name = "opt";
            this.opt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.opt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.opt.Text = "删除";
            this.opt.Width = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 458);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "合计大写:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(514, 458);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "合计小写:";
            // 
            // lbl_hjdx
            // 
            this.lbl_hjdx.AutoSize = true;
            this.lbl_hjdx.Location = new System.Drawing.Point(75, 458);
            this.lbl_hjdx.Name = "lbl_hjdx";
            this.lbl_hjdx.Size = new System.Drawing.Size(41, 12);
            this.lbl_hjdx.TabIndex = 5;
            this.lbl_hjdx.Text = "零元整";
            // 
            // lbl_hjxx
            // 
            this.lbl_hjxx.AutoSize = true;
            this.lbl_hjxx.Location = new System.Drawing.Point(575, 458);
            this.lbl_hjxx.Name = "lbl_hjxx";
            this.lbl_hjxx.Size = new System.Drawing.Size(29, 12);
            this.lbl_hjxx.TabIndex = 6;
            this.lbl_hjxx.Text = "0.00";
            // 
            // lvSPMX
            // 
            this.lvSPMX.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvSPMX.FullRowSelect = true;
            this.lvSPMX.GridLines = true;
            this.lvSPMX.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSPMX.Location = new System.Drawing.Point(205, 169);
            this.lvSPMX.MultiSelect = false;
            this.lvSPMX.Name = "lvSPMX";
            this.lvSPMX.OwnerDraw = true;
            this.lvSPMX.Size = new System.Drawing.Size(571, 233);
            this.lvSPMX.TabIndex = 7;
            this.lvSPMX.UseCompatibleStateImageBehavior = false;
            this.lvSPMX.View = System.Windows.Forms.View.Details;
            this.lvSPMX.Visible = false;
            this.lvSPMX.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvSPMX_DrawColumnHeader);
            this.lvSPMX.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvSPMX_DrawItem);
            this.lvSPMX.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvSPMX_DrawSubItem);
            this.lvSPMX.DoubleClick += new System.EventHandler(this.lvSPMX_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "商品名称";
            this.columnHeader1.Width = 210;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "规格型号";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "单位";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "单价";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "折扣";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Location = new System.Drawing.Point(41, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "保存清单";
            this.label3.Click += new System.EventHandler(this.SaveClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Location = new System.Drawing.Point(134, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "取消清单";
            this.label4.Click += new System.EventHandler(this.CancelClick);
            // 
            // PrintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 483);
            this.Controls.Add(this.lvSPMX);
            this.Controls.Add(this.lbl_hjxx);
            this.Controls.Add(this.lbl_hjdx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox_save);
            this.Controls.Add(this.pictureBox_cancel);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品清单录入";
            this.Load += new System.EventHandler(this.PrintList_Load);
            this.Shown += new System.EventHandler(this.PrintList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox_save;
        private System.Windows.Forms.PictureBox pictureBox_cancel;
        private System.Windows.Forms.DataGridView dataGridViewList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_hjdx;
        private System.Windows.Forms.Label lbl_hjxx;
        private System.Windows.Forms.ListView lvSPMX;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ggxh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn zk;
        private System.Windows.Forms.DataGridViewTextBoxColumn je;
        private System.Windows.Forms.DataGridViewButtonColumn opt;
    }
}
