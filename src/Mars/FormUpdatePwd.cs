/*
 * Lets an operator change a password for the account held in the ClassUserInfo passed to the
 * constructor. On load the account box is filled from that object. On confirm the taxpayer code,
 * the account and the old password are checked, the new password is run through two StringUtility
 * rules, and the entered values are written back into the object. Status 1 sends the change to the
 * server as business "37013" through BussSend; any other status changes a local PIN through
 * CaUtility.Base_ModifyPin. Exceptions from either branch are caught and shown in a message box.
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Entity;
using Brivonor.Util;
using DevComponents.DotNetBar;
using Brivonor.Bussiness.Controls;

namespace Mars
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public class FormUpdatePwd : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnConfirm;
        private DevComponents.DotNetBar.ButtonX btnclose;
        private System.Windows.Forms.TextBox txtOKPWD;
        private System.Windows.Forms.TextBox txtNewPWD;
        private System.Windows.Forms.TextBox txtOldPWD;
        private System.Windows.Forms.TextBox txtCNSRBM;
        private System.Windows.Forms.TextBox txtCCODE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblNewpwd;
        private System.Windows.Forms.Label lblOldpwd;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.Label lblMsgnsrbm;
        private System.Windows.Forms.Label lblMsgoldpwd;
        private System.Windows.Forms.Label lblMsgnewpwd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMsgCCode;

        /// <summary>
        /// 开票员信息
        /// 全局使用。因为在这届面里会加登录和退出相关的操作。
        /// 涉及到开票员信息的修改和更换。必须单独处理
        /// </summary>
        private ClassUserInfo selfInfo;

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not on the finalizer
            // path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (FormUpdatePwd));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.btnclose = new DevComponents.DotNetBar.ButtonX();
            this.txtOKPWD = new System.Windows.Forms.TextBox();
            this.txtNewPWD = new System.Windows.Forms.TextBox();
            this.txtOldPWD = new System.Windows.Forms.TextBox();
            this.txtCNSRBM = new System.Windows.Forms.TextBox();
            this.txtCCODE = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNewpwd = new System.Windows.Forms.Label();
            this.lblOldpwd = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblMsgnsrbm = new System.Windows.Forms.Label();
            this.lblMsgoldpwd = new System.Windows.Forms.Label();
            this.lblMsgnewpwd = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMsgCCode = new System.Windows.Forms.Label();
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
            this.panelEx1.Location = new System.Drawing.Point(0, 257);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(399, 30);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 57;
            //
            // btnConfirm
            //
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.Location = new System.Drawing.Point(250, 4);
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
            this.btnclose.Location = new System.Drawing.Point(326, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(71, 23);
            this.btnclose.TabIndex = 45;
            this.btnclose.Text = "取消";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            //
            // txtOKPWD
            //
            this.txtOKPWD.Location = new System.Drawing.Point(145, 220);
            this.txtOKPWD.MaxLength = 20;
            this.txtOKPWD.Name = "txtOKPWD";
            this.txtOKPWD.PasswordChar = '●';
            this.txtOKPWD.Size = new System.Drawing.Size(200, 21);
            this.txtOKPWD.TabIndex = 56;
            //
            // txtNewPWD
            //
            this.txtNewPWD.Location = new System.Drawing.Point(145, 179);
            this.txtNewPWD.MaxLength = 20;
            this.txtNewPWD.Name = "txtNewPWD";
            this.txtNewPWD.PasswordChar = '●';
            this.txtNewPWD.Size = new System.Drawing.Size(200, 21);
            this.txtNewPWD.TabIndex = 55;
            //
            // txtOldPWD
            //
            this.txtOldPWD.Location = new System.Drawing.Point(145, 138);
            this.txtOldPWD.MaxLength = 20;
            this.txtOldPWD.Name = "txtOldPWD";
            this.txtOldPWD.PasswordChar = '●';
            this.txtOldPWD.Size = new System.Drawing.Size(200, 21);
            this.txtOldPWD.TabIndex = 54;
            //
            // txtCNSRBM
            //
            this.txtCNSRBM.Location = new System.Drawing.Point(145, 50);
            this.txtCNSRBM.Name = "txtCNSRBM";
            this.txtCNSRBM.Size = new System.Drawing.Size(200, 21);
            this.txtCNSRBM.TabIndex = 53;
            this.txtCNSRBM.TextChanged += new System.EventHandler(this.txtCNSRBM_TextChanged);
            //
            // txtCCODE
            //
            this.txtCCODE.Location = new System.Drawing.Point(145, 95);
            this.txtCCODE.Name = "txtCCODE";
            this.txtCCODE.Size = new System.Drawing.Size(200, 21);
            this.txtCCODE.TabIndex = 52;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 225);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "确认新密码：";
            //
            // lblNewpwd
            //
            this.lblNewpwd.AutoSize = true;
            this.lblNewpwd.Location = new System.Drawing.Point(45, 183);
            this.lblNewpwd.Name = "lblNewpwd";
            this.lblNewpwd.Size = new System.Drawing.Size(77, 12);
            this.lblNewpwd.TabIndex = 50;
            this.lblNewpwd.Text = "新  密  码：";
            //
            // lblOldpwd
            //
            this.lblOldpwd.AutoSize = true;
            this.lblOldpwd.Location = new System.Drawing.Point(45, 142);
            this.lblOldpwd.Name = "lblOldpwd";
            this.lblOldpwd.Size = new System.Drawing.Size(77, 12);
            this.lblOldpwd.TabIndex = 49;
            this.lblOldpwd.Text = "原  密  码：";
            //
            // lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(45, 54);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(77, 12);
            this.lblName.TabIndex = 48;
            this.lblName.Text = "纳税人编码：";
            //
            // lblNum
            //
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(45, 99);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(77, 12);
            this.lblNum.TabIndex = 47;
            this.lblNum.Text = "开票员账号：";
            //
            // lblMsgnsrbm
            //
            this.lblMsgnsrbm.AutoSize = true;
            this.lblMsgnsrbm.ForeColor = System.Drawing.Color.Red;
            this.lblMsgnsrbm.Location = new System.Drawing.Point(146, 78);
            this.lblMsgnsrbm.Name = "lblMsgnsrbm";
            this.lblMsgnsrbm.Size = new System.Drawing.Size(0, 12);
            this.lblMsgnsrbm.TabIndex = 58;
            //
            // lblMsgoldpwd
            //
            this.lblMsgoldpwd.AutoSize = true;
            this.lblMsgoldpwd.ForeColor = System.Drawing.Color.Red;
            this.lblMsgoldpwd.Location = new System.Drawing.Point(145, 166);
            this.lblMsgoldpwd.Name = "lblMsgoldpwd";
            this.lblMsgoldpwd.Size = new System.Drawing.Size(0, 12);
            this.lblMsgoldpwd.TabIndex = 59;
            //
            // lblMsgnewpwd
            //
            this.lblMsgnewpwd.AutoSize = true;
            this.lblMsgnewpwd.ForeColor = System.Drawing.Color.Red;
            this.lblMsgnewpwd.Location = new System.Drawing.Point(145, 205);
            this.lblMsgnewpwd.Name = "lblMsgnewpwd";
            this.lblMsgnewpwd.Size = new System.Drawing.Size(0, 12);
            this.lblMsgnewpwd.TabIndex = 60;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(49, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 36);
            this.label1.TabIndex = 61;
            this.label1.Text = "提示:纳税人编码、纳税人顺序、管理员账号为同一号码,\r\n\r\n     切记不是纳税人识别号！";
            //
            // lblMsgCCode
            //
            this.lblMsgCCode.AutoSize = true;
            this.lblMsgCCode.ForeColor = System.Drawing.Color.Red;
            this.lblMsgCCode.Location = new System.Drawing.Point(148, 122);
            this.lblMsgCCode.Name = "lblMsgCCode";
            this.lblMsgCCode.Size = new System.Drawing.Size(0, 12);
            this.lblMsgCCode.TabIndex = 62;
            //
            // frmUpdatepwd
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 287);
            this.Controls.Add(this.lblMsgCCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMsgnewpwd);
            this.Controls.Add(this.lblMsgoldpwd);
            this.Controls.Add(this.lblMsgnsrbm);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.txtOKPWD);
            this.Controls.Add(this.txtNewPWD);
            this.Controls.Add(this.txtOldPWD);
            this.Controls.Add(this.txtCNSRBM);
            this.Controls.Add(this.txtCCODE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblNewpwd);
            this.Controls.Add(this.lblOldpwd);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNum);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(415, 325);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(415, 325);
            this.Name = "FormUpdatePwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改网票密码";
            this.Load += new System.EventHandler(this.FormUpdatePwd_Load);
            this.Click += new System.EventHandler(this.FormUpdatePwd_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="f"></param>
        public FormUpdatePwd(ClassUserInfo f)
        {
            InitializeComponent();
            // FormUpdatePwd_Load and every other handler read this object without a null check, so
            // callers must pass a non-null instance.
            selfInfo = f;
        }

        /// <summary>
        /// 初始化显示框体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormUpdatePwd_Load(object sender, EventArgs e)
        {
            //开票员账号。
            this.txtCCODE.Text = this.selfInfo.Kpy_ccode;

            // This also runs on each click on the form background, because Click is wired to this
            // handler, so txtCCODE is reset each time.
            if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                this.txtCCODE.Text = "开票员账号";
                this.lblOldpwd.Text = "原密码";
                this.lblNewpwd.Text = "新密码";
                this.label5.Text = "确认新密码";
            }
        }

        /// <summary>
        /// 确定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //验证纳税人编码：
            if (this.txtCNSRBM.Text.Trim().Length < 3)
            {
                // Each check stops at its first failure and clears its own label on success, so an
                // old error disappears once that field is corrected. Codes shorter than 3
                // characters after trimming are rejected here.
                this.lblMsgnsrbm.Text = "请输入正确的纳税人编码!";
                return;
            }
            else
            {
                this.lblMsgnsrbm.Text = "";
            }

            //开票员账号
            if (this.txtCCODE.Text.Trim().Length < 3)
            {
                this.lblMsgCCode.Text = "请输入正确的开票员账号!";
                return;
            }
            else
            {
                this.lblMsgCCode.Text = "";
            }

            //原密码
            if (this.txtOldPWD.Text.Trim().Length < 1)
            {
                // The old password only needs one non-space character; its value is checked by the
                // server or by Base_ModifyPin, not here.
                this.lblMsgoldpwd.Text = "请输入正确的原密码!";
                return;
            }
            else
            {
                this.lblMsgoldpwd.Text = "";
            }

            //验证新密码
            if (!StringUtility.isPswRulSpecialChar(this.txtNewPWD.Text.Trim()))
            {
                // Both rule checks use the trimmed new password, and the messages describe what
                // the helpers reject.
                MessageBox.Show(" 新密码不能含有'@','#','&','|','EOF'特殊字符,请重新设置密码!");
                return;
            }

            //验证新密码规则
            if (!StringUtility.isPswRule(this.txtNewPWD.Text.Trim()))
            {
                MessageBox.Show("密码长度不能小于8位，同时必须包含字母、数字、字符任意两种及以上,你的密码不符合该规则，请重新设置密码!");
                return;
            }

            //设置传值

            //把纳税人编码修改。
            this.selfInfo.Nsrbm = this.txtCNSRBM.Text.Trim();
            // These writes happen before the branch, so they stay in selfInfo even if the
            // confirmation check or the change itself fails. Once Kpy_ccode is set to a non-empty
            // value, txtCNSRBM_TextChanged stops copying the code.
            this.selfInfo.Kpy_ccode = this.txtCCODE.Text.Trim();
            this.selfInfo.Kpy_pwd = this.txtOldPWD.Text.Trim();
            try
            {
                //如果是服务端监控。则开票员数据已经从服务端取到。县直接修改
                if (this.selfInfo.status == 1)
                {
                    this.lblMsgnewpwd.Text = "";
                    // Here a mismatch is shown in lblMsgnewpwd, while the other branch uses a
                    // message box.
                    if (!this.txtNewPWD.Text.Trim().Equals(this.txtOKPWD.Text.Trim()))
                    {
                        this.lblMsgnewpwd.Text = "【新密码】与【确认新密码】输入不一致！";
                        return;
                    }

                    //服务端密码修改成功后
                    if (this.Server_PWD_Update())
                    {
                        // Kpy_pwd moves from the old to the new password only after the server
                        // accepts it, so later requests built from selfInfo use the current
                        // password. On failure Server_PWD_Update has already shown the reason, and
                        // control simply falls out of the method.
                        this.selfInfo.Kpy_pwd = this.txtOKPWD.Text.Trim();
                        MessageBox.Show("密码修改成功！");
                        this.txtNewPWD.Text = "";
                        this.txtOKPWD.Text = "";
                        this.txtOldPWD.Text = "";
                        this.txtOldPWD.Focus();
                        return;
                    }
                }
                else
                {
                    //如果三个里面有一个都为空
                    if (this.txtOldPWD.Text.Trim().Length <= 0 || this.txtNewPWD.Text.Trim().Length <= 0 ||
                        this.txtOKPWD.Text.Trim().Length <= 0)
                    {
                        // Any of the three boxes that is empty after trimming stops the local
                        // change.
                        MessageBox.Show("密码不能为空！");
                        return;
                    }

                    this.lblMsgnewpwd.Text = "";
                    if (!this.txtNewPWD.Text.Trim().Equals(this.txtOKPWD.Text.Trim()))
                    {
                        MessageBox.Show("【新密码】与【确认新密码】输入不一致！");
                        return;
                    }

                    //如果是三代修改密码，直接修改本地三代系统的密码就可以
                    string msg = CaUtility.Base_ModifyPin(this.txtOldPWD.Text.Trim(), this.txtNewPWD.Text.Trim());
                    // An empty string from Base_ModifyPin means success. Any other text is treated
                    // as failure, and that text is not shown. This branch leaves selfInfo.Kpy_pwd
                    // at the old password.
                    if (msg == "")
                    {
                        MessageBox.Show("密码修改成功！");
                        this.txtNewPWD.Text = "";
                        this.txtOKPWD.Text = "";
                        this.txtOldPWD.Text = "";
                        this.txtOldPWD.Focus();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("本地密码修改失败！");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures from the server send or from the PIN change. It does not
                // cover the validation steps above.
                MessageBox.Show("操作失败！" + ex.Message);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnclose_Click(object sender, EventArgs e)
        {
            // btnclose also has DialogResult Cancel, so a modal caller receives Cancel.
            this.Close();
        }

        #region 服务端密码监控

        /// <summary>
        /// 服务端 密码处理
        /// </summary>
        /// <returns></returns>
        private bool Server_PWD_Update()
        {
            // The request carries selfInfo, which at this point holds the taxpayer code, account
            // and old password just copied from the boxes.
            BussSend bussSend = new BussSend(ref this.selfInfo);
            BussStruct xmlSend = new BussStruct();
            xmlSend.bussid = "37013";
            // datacol lists the four parameter names. data pairs each name with its value in the
            // same order. The box values are sent untrimmed, although validation used trimmed
            // text.
            xmlSend.datacol = new string[4][]
                {
                    new string[] {"as_userid"},
                    new string[] {"as_ccode"},
                    new string[] {"as_oldpwd"},
                    new string[] {"as_newpwd"}
                };
            xmlSend.data = new string[4][]
                {
                    new string[] {"as_userid", selfInfo.Nsrbm},
                    new string[] {"as_ccode", this.txtCCODE.Text},
                    new string[] {"as_oldpwd", this.txtOldPWD.Text},
                    new string[] {"as_newpwd", this.txtNewPWD.Text}
                };

            BussStruct xmlRtn = bussSend.MsgSend(ref xmlSend, true);
            // Only the exact reply "ok" counts as success.
            if (xmlRtn.retmsg != "ok")
            {
                if (xmlRtn.retmsg.StartsWith("err" + BussStruct.sep_col))
                {
                    // For a reply of "err" + sep_col + "text", Substring skips the 3 characters of
                    // "err" plus the separator, so only "text" is shown.
                    MessageBox.Show("密码修改失败：" + xmlRtn.retmsg.Substring(3 + BussStruct.sep_col.Length));
                }
                else
                {
                    MessageBox.Show("密码修改失败：" + xmlRtn.retmsg);
                }
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 统一用纳税人编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCNSRBM_TextChanged(object sender, EventArgs e)
        {
            //开票员账号为空时，与纳税人编码一致
            if (this.txtCNSRBM.Text.Trim() != "" && this.selfInfo.Kpy_ccode == "")
            {
                // While selfInfo has no account, each edit to the taxpayer code copies it into the
                // account box, matching the hint that both are the same number.
                this.txtCCODE.Text = this.txtCNSRBM.Text;
            }
        }
    }
}
