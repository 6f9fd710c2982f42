/*
 * Modal form that UpdateApp's pending-data check opens, with the current user's info, when invoice
 * data still awaits upload; its load handler is empty.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Reflection;

using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using System.Transactions;
using Brivonor.Util;
namespace Mars
{
    /// <summary>
    /// 发票开具窗口
    /// </summary>
    public partial class frmygzMsg : DevComponents.DotNetBar.Office2007Form
    {
        public frmygzMsg() { }
        private ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ClassUserInfo userInfo;
        #region 系统自用成员
         
        /// <summary>
        /// toolStrip2 is visible only when userInfo.Debug is true, and a null selfInfo throws here.
        /// </summary>
        public frmygzMsg(ClassUserInfo selfInfo)
        {
            userInfo = selfInfo;
            InitializeComponent();
            this.toolStrip2.Visible = userInfo.Debug;
        }

        #endregion

      
        
        /// <summary>
        /// 加载时窗体初始化
        /// </summary>
        private void frmygzMsg_Load(object sender, EventArgs e)
        {
        }

    }
}
