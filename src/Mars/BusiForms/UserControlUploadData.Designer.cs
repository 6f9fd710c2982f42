namespace Mars.BusiForms
{
    partial class UserControlUploadData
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
            this.panelTitle = new DevComponents.DotNetBar.PanelEx();
            this.btnUpload = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.btnDeSelect = new DevComponents.DotNetBar.ButtonX();
            this.btnZffp = new DevComponents.DotNetBar.ButtonX();
            this.btnChfp = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnUpDataName = new DevComponents.DotNetBar.ButtonX();
            this.txtDataXml = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelMain = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnSynWebData = new DevComponents.DotNetBar.ButtonX();
            this.panelTitle.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTitle.Controls.Add(this.btnSynWebData);
            this.panelTitle.Controls.Add(this.txtDataXml);
            this.panelTitle.Controls.Add(this.btnUpDataName);
            this.panelTitle.Controls.Add(this.btnDelete);
            this.panelTitle.Controls.Add(this.btnChfp);
            this.panelTitle.Controls.Add(this.btnZffp);
            this.panelTitle.Controls.Add(this.btnDeSelect);
            this.panelTitle.Controls.Add(this.btnSelectAll);
            this.panelTitle.Controls.Add(this.btnUpload);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(920, 30);
            this.panelTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTitle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTitle.Style.GradientAngle = 90;
            this.panelTitle.TabIndex = 0;
            // 
            // btnUpload
            // 
            this.btnUpload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpload.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUpload.Location = new System.Drawing.Point(229, 3);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(92, 23);
            this.btnUpload.TabIndex = 215;
            this.btnUpload.Text = "开具发票";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectAll.Location = new System.Drawing.Point(16, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(39, 23);
            this.btnSelectAll.TabIndex = 217;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelctAll_Click);
            // 
            // btnDeSelect
            // 
            this.btnDeSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDeSelect.Location = new System.Drawing.Point(54, 3);
            this.btnDeSelect.Name = "btnDeSelect";
            this.btnDeSelect.Size = new System.Drawing.Size(38, 23);
            this.btnDeSelect.TabIndex = 219;
            this.btnDeSelect.Text = "反选";
            this.btnDeSelect.Click += new System.EventHandler(this.btnDeSelect_Click);
            // 
            // btnZffp
            // 
            this.btnZffp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZffp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnZffp.Location = new System.Drawing.Point(322, 3);
            this.btnZffp.Name = "btnZffp";
            this.btnZffp.Size = new System.Drawing.Size(92, 23);
            this.btnZffp.TabIndex = 221;
            this.btnZffp.Text = "作废发票";
            this.btnZffp.Click += new System.EventHandler(this.btnZffp_Click);
            // 
            // btnChfp
            // 
            this.btnChfp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChfp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnChfp.Location = new System.Drawing.Point(526, 3);
            this.btnChfp.Name = "btnChfp";
            this.btnChfp.Size = new System.Drawing.Size(92, 23);
            this.btnChfp.TabIndex = 222;
            this.btnChfp.Text = "冲红发票";
            this.btnChfp.Visible = false;
            this.btnChfp.Click += new System.EventHandler(this.btnChfp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(428, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(92, 23);
            this.btnDelete.TabIndex = 223;
            this.btnDelete.Text = "删除错误数据";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpDataName
            // 
            this.btnUpDataName.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpDataName.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUpDataName.Location = new System.Drawing.Point(786, 4);
            this.btnUpDataName.Name = "btnUpDataName";
            this.btnUpDataName.Size = new System.Drawing.Size(119, 23);
            this.btnUpDataName.TabIndex = 224;
            this.btnUpDataName.Text = "修改配置数据库名称";
            this.btnUpDataName.Click += new System.EventHandler(this.btnUpDataName_Click);
            // 
            // txtDataXml
            // 
            this.txtDataXml.Border.Class = "TextBoxBorder";
            this.txtDataXml.Location = new System.Drawing.Point(655, 4);
            this.txtDataXml.Name = "txtDataXml";
            this.txtDataXml.Size = new System.Drawing.Size(124, 21);
            this.txtDataXml.TabIndex = 225;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMain.Controls.Add(this.panelEx1);
            this.panelMain.Controls.Add(this.panelTitle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(920, 560);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.dataGridViewX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 37);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(920, 523);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.Size = new System.Drawing.Size(920, 523);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.DoubleClick += new System.EventHandler(this.dataGridViewX1_DoubleClick);
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // btnSynWebData
            // 
            this.btnSynWebData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSynWebData.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSynWebData.Location = new System.Drawing.Point(113, 3);
            this.btnSynWebData.Name = "btnSynWebData";
            this.btnSynWebData.Size = new System.Drawing.Size(115, 23);
            this.btnSynWebData.TabIndex = 226;
            this.btnSynWebData.Text = "同步Web服务器数据";
            this.btnSynWebData.Click += new System.EventHandler(this.btnSynWebData_Click);
            // 
            // UserControlUploadData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Name = "UserControlUploadData";
            this.Size = new System.Drawing.Size(920, 560);
            this.Load += new System.EventHandler(this.UserControlUploadData_Load);
            this.panelTitle.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelTitle;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDataXml;
        private DevComponents.DotNetBar.ButtonX btnUpDataName;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnChfp;
        private DevComponents.DotNetBar.ButtonX btnZffp;
        private DevComponents.DotNetBar.ButtonX btnDeSelect;
        private DevComponents.DotNetBar.ButtonX btnSelectAll;
        private DevComponents.DotNetBar.ButtonX btnUpload;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX btnSynWebData;
    }
}
