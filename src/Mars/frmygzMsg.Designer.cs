namespace Mars
{
    partial class frmygzMsg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.labelMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(420, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // labelMsg
            // 
            this.labelMsg.Location = new System.Drawing.Point(20, 40);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(380, 80);
            this.labelMsg.TabIndex = 1;
            this.labelMsg.Text = "CA KEY中还有未上传的发票，请联网等待发票上传完成后再进行营改增升级。";
            // 
            // frmygzMsg
            // 
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.toolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmygzMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "营改增升级";
            this.Load += new System.EventHandler(this.frmygzMsg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.Label labelMsg;
    }
}
