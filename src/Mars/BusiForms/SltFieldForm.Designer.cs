namespace Mars.BusiForms {
    partial class SltFieldForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetupCheckBox(DevComponents.DotNetBar.Controls.CheckBoxX box, string name, string value, bool isChecked,
            int x, int y, int width, int tabIndex, string text) {
            box.AutoSize = true;
            if (isChecked) {
                box.Checked = true;
                box.CheckState = System.Windows.Forms.CheckState.Checked;
                box.CheckValue = value;
            }
            box.CheckValueChecked = value;
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.Size = new System.Drawing.Size(width, 18);
            box.TabIndex = tabIndex;
            box.Text = text;
        }

        private void InitializeComponent() {
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.pnlCheckField = new System.Windows.Forms.Panel();
            this.chbJe5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkJsxm5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkXmmc5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkXmmc3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbJe2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkJsxm2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkXmmc2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbJe1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkJsxm1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbJe4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkJsxm4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkXmmc4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbJe3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkJsxm3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkXmmc1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFkfzjhm = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFkfzjlx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkField = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlCheckField.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(119, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 50;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(441, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlCheckField
            // 
            this.pnlCheckField.Controls.Add(this.chkField);
            this.pnlCheckField.Controls.Add(this.checkBoxX1);
            this.pnlCheckField.Controls.Add(this.checkBoxX2);
            this.pnlCheckField.Controls.Add(this.checkBoxX3);
            this.pnlCheckField.Controls.Add(this.checkBoxX4);
            this.pnlCheckField.Controls.Add(this.checkBoxX5);
            this.pnlCheckField.Controls.Add(this.checkBoxX11);
            this.pnlCheckField.Controls.Add(this.chkFkfzjlx);
            this.pnlCheckField.Controls.Add(this.chkFkfzjhm);
            this.pnlCheckField.Controls.Add(this.checkBoxX8);
            this.pnlCheckField.Controls.Add(this.checkBoxX7);
            this.pnlCheckField.Controls.Add(this.chkXmmc1);
            this.pnlCheckField.Controls.Add(this.chkJsxm1);
            this.pnlCheckField.Controls.Add(this.chbJe1);
            this.pnlCheckField.Controls.Add(this.chkXmmc2);
            this.pnlCheckField.Controls.Add(this.chkJsxm2);
            this.pnlCheckField.Controls.Add(this.chbJe2);
            this.pnlCheckField.Controls.Add(this.chkXmmc3);
            this.pnlCheckField.Controls.Add(this.chkJsxm3);
            this.pnlCheckField.Controls.Add(this.chbJe3);
            this.pnlCheckField.Controls.Add(this.chkXmmc4);
            this.pnlCheckField.Controls.Add(this.chkJsxm4);
            this.pnlCheckField.Controls.Add(this.chbJe4);
            this.pnlCheckField.Controls.Add(this.chkXmmc5);
            this.pnlCheckField.Controls.Add(this.chkJsxm5);
            this.pnlCheckField.Controls.Add(this.chbJe5);
            this.pnlCheckField.Location = new System.Drawing.Point(18, 13);
            this.pnlCheckField.Name = "pnlCheckField";
            this.pnlCheckField.Size = new System.Drawing.Size(582, 152);
            this.pnlCheckField.TabIndex = 49;
            // 
            // check boxes
            // 
            SetupCheckBox(this.chbJe5, "chbJe5", "je5", false, 221, 121, 56, 37, "金额5");
            SetupCheckBox(this.chkJsxm5, "chkJsxm5", "jsxm5", false, 109, 121, 81, 36, "结算项目5");
            SetupCheckBox(this.chkXmmc5, "chkXmmc5", "xmmc5", false, 14, 121, 81, 35, "项目名称5");
            SetupCheckBox(this.chkXmmc3, "chkXmmc3", "xmmc3", false, 14, 95, 81, 29, "项目名称3");
            SetupCheckBox(this.chbJe2, "chbJe2", "je2", false, 496, 68, 56, 28, "金额2");
            SetupCheckBox(this.chkJsxm2, "chkJsxm2", "jsxm2", false, 408, 68, 81, 27, "结算项目2");
            SetupCheckBox(this.chkXmmc2, "chkXmmc2", "xmmc2", false, 321, 68, 81, 26, "项目名称2");
            SetupCheckBox(this.chbJe1, "chbJe1", "je1", true, 221, 68, 56, 25, "金额1");
            SetupCheckBox(this.chkJsxm1, "chkJsxm1", "jsxm1", true, 109, 68, 81, 24, "结算项目1");
            SetupCheckBox(this.chbJe4, "chbJe4", "je4", false, 496, 95, 56, 34, "金额4");
            SetupCheckBox(this.chkJsxm4, "chkJsxm4", "jsxm4", false, 408, 95, 81, 33, "结算项目4");
            SetupCheckBox(this.chkXmmc4, "chkXmmc4", "xmmc4", false, 321, 95, 81, 32, "项目名称4");
            SetupCheckBox(this.chbJe3, "chbJe3", "je3", false, 221, 95, 56, 31, "金额3");
            SetupCheckBox(this.chkJsxm3, "chkJsxm3", "jsxm3", false, 109, 95, 81, 30, "结算项目3");
            SetupCheckBox(this.chkXmmc1, "chkXmmc1", "xmmc1", true, 14, 68, 81, 23, "项目名称1");
            SetupCheckBox(this.checkBoxX7, "checkBoxX7", "bz", true, 408, 41, 50, 11, "备注");
            SetupCheckBox(this.checkBoxX8, "checkBoxX8", "kpr", true, 321, 41, 63, 10, "开票人");
            SetupCheckBox(this.chkFkfzjhm, "chkFkfzjhm", "fkfzjhm", true, 221, 41, 100, 9, "付款方证件号");
            SetupCheckBox(this.chkFkfzjlx, "chkFkfzjlx", "fkfzjlx", true, 109, 41, 112, 8, "付款方证件类型");
            SetupCheckBox(this.checkBoxX11, "checkBoxX11", "fkfmc", true, 14, 41, 87, 7, "付款方名称");
            SetupCheckBox(this.checkBoxX5, "checkBoxX5", "kjrq", true, 496, 14, 75, 6, "开票日期");
            SetupCheckBox(this.checkBoxX4, "checkBoxX4", "fpzt", true, 408, 14, 75, 5, "发票状态");
            SetupCheckBox(this.checkBoxX3, "checkBoxX3", "kpje", true, 321, 14, 75, 4, "开票金额");
            SetupCheckBox(this.checkBoxX2, "checkBoxX2", "fpzl", false, 221, 14, 75, 3, "发票种类");
            SetupCheckBox(this.checkBoxX1, "checkBoxX1", "fphm", true, 109, 14, 75, 2, "发票号码");
            SetupCheckBox(this.chkField, "chkField", "fpdm", true, 14, 14, 75, 1, "发票代码");
            // 
            // SltFieldForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.ClientSize = new System.Drawing.Size(618, 216);
            this.Controls.Add(this.pnlCheckField);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SltFieldForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择需要打印的字段";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SltFieldForm_FormClosing);
            this.pnlCheckField.ResumeLayout(false);
            this.pnlCheckField.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.Panel pnlCheckField;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkXmmc3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbJe2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkJsxm2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkXmmc2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbJe1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkJsxm1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbJe4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkJsxm4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkXmmc4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbJe3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkJsxm3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkXmmc1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFkfzjhm;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFkfzjlx;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkField;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbJe5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkJsxm5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkXmmc5;
    }
}
