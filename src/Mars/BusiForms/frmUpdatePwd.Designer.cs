namespace Mars.BusiForms
{
    partial class frmUpdatePwd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdatePwd));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.btnclose = new DevComponents.DotNetBar.ButtonX();
            this.txtOKPWD = new System.Windows.Forms.TextBox();
            this.txtNewPWD = new System.Windows.Forms.TextBox();
            this.txtOldPWD = new System.Windows.Forms.TextBox();
            this.txtCNAME = new System.Windows.Forms.TextBox();
            this.txtCCODE = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNewpwd = new System.Windows.Forms.Label();
            this.lblOldpwd = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnConfirm);
            this.panelEx1.Controls.Add(this.btnclose);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 261);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(407, 30);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 57;
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.Location = new System.Drawing.Point(254, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(71, 23);
            this.btnConfirm.TabIndex = 44;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnclose
            // 
            this.btnclose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnclose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnclose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnclose.Location = new System.Drawing.Point(331, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(71, 23);
            this.btnclose.TabIndex = 45;
            this.btnclose.Text = "取消";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // txtOKPWD
            // 
            this.txtOKPWD.Location = new System.Drawing.Point(145, 217);
            this.txtOKPWD.MaxLength = 20;
            this.txtOKPWD.Name = "txtOKPWD";
            this.txtOKPWD.PasswordChar = '●';
            this.txtOKPWD.Size = new System.Drawing.Size(200, 21);
            this.txtOKPWD.TabIndex = 56;
            // 
            // txtNewPWD
            // 
            this.txtNewPWD.Location = new System.Drawing.Point(145, 167);
            this.txtNewPWD.MaxLength = 20;
            this.txtNewPWD.Name = "txtNewPWD";
            this.txtNewPWD.PasswordChar = '●';
            this.txtNewPWD.Size = new System.Drawing.Size(200, 21);
            this.txtNewPWD.TabIndex = 55;
            // 
            // txtOldPWD
            // 
            this.txtOldPWD.Location = new System.Drawing.Point(145, 117);
            this.txtOldPWD.MaxLength = 20;
            this.txtOldPWD.Name = "txtOldPWD";
            this.txtOldPWD.PasswordChar = '●';
            this.txtOldPWD.Size = new System.Drawing.Size(200, 21);
            this.txtOldPWD.TabIndex = 54;
            // 
            // txtCNAME
            // 
            this.txtCNAME.Enabled = false;
            this.txtCNAME.Location = new System.Drawing.Point(145, 67);
            this.txtCNAME.Name = "txtCNAME";
            this.txtCNAME.Size = new System.Drawing.Size(200, 21);
            this.txtCNAME.TabIndex = 53;
            // 
            // txtCCODE
            // 
            this.txtCCODE.Enabled = false;
            this.txtCCODE.Location = new System.Drawing.Point(145, 17);
            this.txtCCODE.Name = "txtCCODE";
            this.txtCCODE.Size = new System.Drawing.Size(200, 21);
            this.txtCCODE.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "确认新密码：";
            // 
            // lblNewpwd
            // 
            this.lblNewpwd.AutoSize = true;
            this.lblNewpwd.Location = new System.Drawing.Point(45, 172);
            this.lblNewpwd.Name = "lblNewpwd";
            this.lblNewpwd.Size = new System.Drawing.Size(77, 12);
            this.lblNewpwd.TabIndex = 50;
            this.lblNewpwd.Text = "新  密  码：";
            // 
            // lblOldpwd
            // 
            this.lblOldpwd.AutoSize = true;
            this.lblOldpwd.Location = new System.Drawing.Point(45, 122);
            this.lblOldpwd.Name = "lblOldpwd";
            this.lblOldpwd.Size = new System.Drawing.Size(77, 12);
            this.lblOldpwd.TabIndex = 49;
            this.lblOldpwd.Text = "原  密  码：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(45, 72);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(77, 12);
            this.lblName.TabIndex = 48;
            this.lblName.Text = "姓      名：";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(45, 22);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(77, 12);
            this.lblNum.TabIndex = 47;
            this.lblNum.Text = "编      号：";
            // 
            // frmUpdatePwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 291);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.txtOKPWD);
            this.Controls.Add(this.txtNewPWD);
            this.Controls.Add(this.txtOldPWD);
            this.Controls.Add(this.txtCNAME);
            this.Controls.Add(this.txtCCODE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblNewpwd);
            this.Controls.Add(this.lblOldpwd);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNum);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(415, 325);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(415, 325);
            this.Name = "frmUpdatePwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改网票密码";
            this.Load += new System.EventHandler(this.frmUpdatepwd_Load);
            this.Click += new System.EventHandler(this.frmUpdatepwd_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnConfirm;
        private DevComponents.DotNetBar.ButtonX btnclose;
        private System.Windows.Forms.TextBox txtOKPWD;
        private System.Windows.Forms.TextBox txtNewPWD;
        private System.Windows.Forms.TextBox txtOldPWD;
        private System.Windows.Forms.TextBox txtCNAME;
        private System.Windows.Forms.TextBox txtCCODE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblNewpwd;
        private System.Windows.Forms.Label lblOldpwd;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNum;
    }
}
