/*
 * A dialog that changes the password of the user held in the ClassUserInfo given to its
 * constructor. On load it fills the read-only code and name boxes from that object and may relabel
 * the fields. When status is 1, Confirm checks the typed old password against the stored one,
 * sends the change to the server through Server_PWD_Update, and only if the server accepts it
 * writes the DES-encrypted new password locally. Every other status skips the server and local
 * store and hands old and new values to CaUtility.Base_ModifyPin instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Util;
using Mars.Business.BIZ;
using PicResources;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Communicate;

namespace Mars.BusiForms
{
    public partial class frmUpdatePwd : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Shared by every handler and passed by ref to BussSend; its Kpy_pwd is overwritten after
        /// a successful change.
        /// </summary>
        private ClassUserInfo selfInfo;
        KpyxxBIZ bll = new KpyxxBIZ();
        #region 加载
        public frmUpdatePwd(ClassUserInfo f)
        {
            InitializeComponent();
            // Must be non-null, since the Load handler and Confirm read it without checks.
            selfInfo = f;
        }

        private void frmLoad()
        {
            PicFormMain.Image(btnConfirm, "f_login.Confirm.jpg", "Image");
            PicFormMain.Image(btnclose, "f_login.cancel.jpg", "Image");
        }

        #endregion
        #region 事件
        private void frmUpdatepwd_Load(object sender, EventArgs e)
        {
            frmLoad();
            this.txtCCODE.Location = new System.Drawing.Point(145, 17);
            this.txtCCODE.Text = selfInfo.Kpy_ccode;
            this.txtCNAME.Text = selfInfo.Kpy_cname;
            // Only these two statuses swap the password captions for PIN captions; for any other
            // status the labels keep their designer text.
            if (selfInfo.status== ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {
                this.txtCCODE.Enabled = false;
                this.txtCNAME.Enabled = false;
                this.lblOldpwd.Text = "原品码";
                this.lblNewpwd.Text = "新品码";
                this.label5.Text = "确认新品码";
            }

        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Server first, local second: a server rejection returns before the local store is
                // touched.
                if (selfInfo.status == 1)
                {
                    if (txtOldPWD.Text.Trim().Length < 3 || txtNewPWD.Text.Trim().Length < 3 || txtOldPWD.Text.Trim().Length > 25 || txtNewPWD.Text.Trim().Length > 25)
                    {
                        MessageBox.Show("密码请控制在3-20位！");
                        return;
                    }
                    // Compares the trimmed input with the plain value kept in memory, not with the
                    // encrypted stored copy.
                    if (!txtOldPWD.Text.Trim().Equals(selfInfo.Kpy_pwd))
                    {
                        MessageBox.Show("【原密码】输入错误！");
                        return;
                    }
                    if (!txtNewPWD.Text.Trim().Equals(txtOKPWD.Text.Trim()))
                    {
                        MessageBox.Show("【新密码】与【确认新密码】输入不一致！");
                        return;
                    }
                    if (Server_PWD_Update())
                    {
                        // Any result of -1 or lower counts as a local failure; 0 and above is
                        // success.
                        if (bll.UpdatePWD(txtCCODE.Text, StringUtility.ToDESCEncryption(txtNewPWD.Text.Trim())) > -1)
                        {
                            // Keeping the new value in memory lets a second change in the same
                            // dialog check against it.
                            selfInfo.Kpy_pwd = txtOKPWD.Text.Trim();
                            MessageBox.Show("密码修改成功！");
                            txtNewPWD.Text = "";
                            txtOKPWD.Text = "";
                            txtOldPWD.Text = "";
                            txtOldPWD.Focus();
                        }
                        else
                        {
                            MessageBox.Show("本地密码修改失败！");
                        }
                    }
                }
                else
                {
                    if (txtOldPWD.Text.Trim().Length <= 0 || txtNewPWD.Text.Trim().Length <= 0 || txtOKPWD.Text.Trim().Length <= 0)
                    {
                        MessageBox.Show("密码不能为空！");
                        return;
                    }
                    if (!txtNewPWD.Text.Trim().Equals(txtOKPWD.Text.Trim()))
                    {
                        MessageBox.Show("【新密码】与【确认新密码】输入不一致！");
                        return;
                    }
                    // An empty returned string means success; any other text is treated as
                    // failure.
                    string rtn = CaUtility.Base_ModifyPin( txtOldPWD.Text.Trim(), txtNewPWD.Text.Trim());
                    if (rtn=="")
                    {
                        MessageBox.Show("密码修改成功！");
                        txtNewPWD.Text = "";
                        txtOKPWD.Text = "";
                        txtOldPWD.Text = "";
                        txtOldPWD.Focus();
                    }
                    else
                    {
                        MessageBox.Show("本地密码修改失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, the server call or the PIN call all end here as a
                // message instead of escaping the handler.
                MessageBox.Show("操作失败！" + ex.Message);
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// 在线修改 金税发票开票员密码
        /// </summary>
        private bool Server_PWD_Update()
        {
            BussSend bs = new BussSend(ref selfInfo);
            BussStruct brivonor = new BussStruct();
            brivonor.bussid = "37013";   //金税在线发票 发票客户端密码修改 
            // datacol lists the column names, and data pairs each name with its value in the same
            // order.
            brivonor.datacol = new string[][] {
                 new string[]{"as_userid"},new string[]{"as_ccode"},
                 new string[]{"as_oldpwd"},new string[]{"as_newpwd"}
                };
            // Values are taken as typed, without the Trim used during validation.
            brivonor.data = new string[][] { new string[]{"as_userid",selfInfo.Nsrbm} ,
            new string[]{"as_ccode",this.txtCCODE.Text},
            new string[]{"as_oldpwd",this.txtOldPWD.Text},
            new string[]{"as_newpwd", this.txtNewPWD.Text}
            };
            BussStruct retbst = bs.MsgSend(ref brivonor, true);
            if (retbst.retmsg != "ok")
            {
                // For a separator one character long, the first four characters are compared with
                // "err" plus the separator and stripped before display, so only the remaining text
                // is shown.
                if (retbst.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
                    MessageBox.Show("密码修改失败：" + retbst.retmsg.Substring(3 + BussStruct.sep_col.Length));
                else
                    MessageBox.Show("密码修改失败：" + retbst.retmsg);

                // Returning false stops the caller before the local update.
                return false;
            }

            return true;
        }
    }
}
