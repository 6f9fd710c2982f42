// Stand-in for the tax office's network-invoice server: the clerk's password change (frmUpdatePwd,
// FormUpdatePwd), on the clerks' table that the login (55103) checks.
using System.Collections.Generic;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private void AddSettingsHandlers()
        {
            Handlers["37013"] = UpdatePwd;
        }

        /// <summary>
        /// 37013 changes the password of clerk as_ccode of taxpayer as_userid from as_oldpwd to as_newpwd:
        /// [as_return, "1"]; refused when there is no such clerk or the old password is wrong.
        /// </summary>
        private BussStruct UpdatePwd(BussStruct q)
        {
            if (Query("", "select ccode from kpy where ccode=@p0 and nsrbm=@p1", Arg(q, "as_ccode"), Arg(q, "as_userid")).Count == 0)
                return Err("开票员信息未找到！");
            if (Arg(q, "as_newpwd") == "") return Err("新密码不能为空！");
            if (Execute("update kpy set pwd=@p2 where ccode=@p0 and nsrbm=@p1 and pwd=@p3",
                    Arg(q, "as_ccode"), Arg(q, "as_userid"), Arg(q, "as_newpwd"), Arg(q, "as_oldpwd")) == 0)
                return Err("原密码错误！");
            return Ok(new List<string[]> { new[] { "as_return", "1" } });
        }
    }
}
