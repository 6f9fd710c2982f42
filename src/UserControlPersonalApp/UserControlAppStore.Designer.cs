namespace UserControlPersonalApp
{
    partial class UserControlAppStore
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelMainUp = new System.Windows.Forms.Panel();
            this.panelTopLow = new System.Windows.Forms.Panel();
            this.panelTopUp = new System.Windows.Forms.Panel();
            this.pbxBuy = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelTopLow.SuspendLayout();
            this.panelTopUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBuy)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panelMain);
            this.panel1.Controls.Add(this.panelTopLow);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 550);
            this.panel1.TabIndex = 0;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.BackgroundImage = global::UserControlPersonalApp.Properties.Resources.appli_frame3;
            this.panelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMain.Controls.Add(this.panelMainUp);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 118);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(772, 432);
            this.panelMain.TabIndex = 2;
            // 
            // panelMainUp
            // 
            this.panelMainUp.AutoScroll = true;
            this.panelMainUp.BackColor = System.Drawing.Color.White;
            this.panelMainUp.Location = new System.Drawing.Point(4, 4);
            this.panelMainUp.Name = "panelMainUp";
            this.panelMainUp.Size = new System.Drawing.Size(763, 408);
            this.panelMainUp.TabIndex = 0;
            // 
            // panelTopLow
            // 
            this.panelTopLow.BackColor = System.Drawing.Color.Transparent;
            this.panelTopLow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTopLow.Controls.Add(this.panelTopUp);
            this.panelTopLow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopLow.Location = new System.Drawing.Point(0, 0);
            this.panelTopLow.Name = "panelTopLow";
            this.panelTopLow.Size = new System.Drawing.Size(772, 118);
            this.panelTopLow.TabIndex = 1;
            // 
            // panelTopUp
            // 
            this.panelTopUp.BackgroundImage = global::UserControlPersonalApp.Properties.Resources.appli37;
            this.panelTopUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelTopUp.Controls.Add(this.pbxBuy);
            this.panelTopUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTopUp.Location = new System.Drawing.Point(0, 0);
            this.panelTopUp.Name = "panelTopUp";
            this.panelTopUp.Size = new System.Drawing.Size(772, 118);
            this.panelTopUp.TabIndex = 0;
            // 
            // pbxBuy
            // 
            this.pbxBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxBuy.Image = global::UserControlPersonalApp.Properties.Resources.submit2;
            this.pbxBuy.Location = new System.Drawing.Point(541, 30);
            this.pbxBuy.Name = "pbxBuy";
            this.pbxBuy.Size = new System.Drawing.Size(87, 21);
            this.pbxBuy.TabIndex = 0;
            this.pbxBuy.TabStop = false;
            this.pbxBuy.MouseLeave += new System.EventHandler(this.pbxBuy_MouseLeave);
            this.pbxBuy.Click += new System.EventHandler(this.pbxBuy_Click);
            this.pbxBuy.MouseEnter += new System.EventHandler(this.pbxBuy_MouseEnter);
            // 
            // UserControlAppStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::UserControlPersonalApp.Properties.Resources.appli24;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.panel1);
            this.Name = "UserControlAppStore";
            this.Size = new System.Drawing.Size(774, 552);
            this.SizeChanged += new System.EventHandler(this.UserControlAppStore_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelTopLow.ResumeLayout(false);
            this.panelTopUp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxBuy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTopLow;
        private System.Windows.Forms.Panel panelTopUp;
        private System.Windows.Forms.Panel panelMainUp;
        private System.Windows.Forms.PictureBox pbxBuy;
    }
}
