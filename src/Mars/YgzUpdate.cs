/*
 * Decides from a server result row and the current time whether to force, offer or skip a move of
 * the client to a new update source, then carries it out. YGZ saves the caller's user info in a
 * static field that every later step reads. It then routes by the mode in column 5 either to a
 * notice followed by UpdateApp, or to StartYgz/StartYgz2, which ask twice before calling
 * UpdateApp. UpdateApp runs a fixed sequence: an optional pending-data check, a server flag
 * update, a Config.xml rewrite, a desktop shortcut, launching AutoUpdate.exe on a background
 * thread, and then process exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Management;
using System.Xml;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Util;
using log4net;
using System.Web;

namespace Mars
{
    class YgzUpdate
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region ygz
        /// <summary>
        /// Set only by YGZ. UpdateApp, UpdateYgz and CheckUpLoadCaData all dereference it, so
        /// calling them before YGZ has run throws a NullReferenceException.
        /// </summary>
        private static ClassUserInfo selfInfo;
           /// <summary>
        /// 营改增升级
        /// </summary>
        /// <param name="bs_ret">返回结果集</param>
        public static void YGZ(BussStruct bs_ret, ClassUserInfo selfInfo)
        {
            YgzUpdate.selfInfo = selfInfo;
            bool IsCaYg = false; //ca是否已更换
            string CaKzhan = ""; //ca开票多种终端验证 
            // Only the first row of bs_ret.data is read, and it must have at least six columns or
            // the indexing throws. Column 2 is kept in sysVar so UpdateApp can later write it into
            // Config.xml as UPDATEURL.
            string sCaCom = bs_ret.data[0][1];
            // Only the exact string "1" in column 3 counts as true; anything else, including null,
            // is false.
            IsCaYg = (bs_ret.data[0][3] == "1");
            string sYGZisRen = bs_ret.data[0][4];
            CaKzhan = bs_ret.data[0][5];
            selfInfo.sysVar["BSTupdateTax"] = bs_ret.data[0][2];

            // Both settings must be present and parse as dates, or an exception is thrown before
            // any branch runs.
            DateTime start = DateTime.Parse(selfInfo.sysVar["YGZStartTime"]);
            DateTime end = DateTime.Parse(selfInfo.sysVar["YGZEndTime"]);
            
            //是否多终端
            if (CaKzhan.Equals("1"))
            {
                #region
                // Mode "1": past the configured end time the upgrade is forced after a notice.
                // Before that time, column 3 equal to "1" also forces it; otherwise the user is
                // asked and may decline. Any mode other than "1" or "2" does nothing.
                if (Sys_Timer.CurTime > end)
                {
                    NoticeDate();
                    UpdateApp();
                }
                else
                {
                    if (IsCaYg)
                    {
                        Noticedkpy();
                        UpdateApp();
                    }
                    else
                    {
                        StartYgz();
                    }
                }
                #endregion
            }//迭代多终端
            else if (CaKzhan.Equals("2"))
            {
                // Mode "2" follows the same pattern, but it compares against a cutoff fixed in
                // code instead of YGZEndTime and prompts through StartYgz2.
                if (Sys_Timer.CurTime > new DateTime(2014, 3, 31, 23, 59, 59))
                {
                    NoticeDate2();
                    UpdateApp();
                   
                }else
                {
                    #region
                    if (IsCaYg)
                    {
                        Noticedkpy();
                        UpdateApp();
                    }
                    else
                    {
                        StartYgz2();
                    }
                    #endregion
                }

            }
        }
        /// <summary>
        /// 启动营改增升级
        /// </summary>
        public static void StartYgz()
        {
            // Two OK/Cancel dialogs are shown in sequence. Cancel on either one returns with
            // nothing changed, so UpdateApp runs only after OK on both.
            string Messy2 = "尊敬的纳税人:\n\r\n\r    您好! 根据国家政策，您属于“营改增”范围内的纳税人。从2013年8月1    \n\r\n\r日起您可以选择对现有软件进行升级，进行国税发票开具，升级后软件操作方    \n\r\n\r法保持不变。由此带来的不便，敬请谅解！\n\r\n\r    升级之前您可以继续正常开具地税发票。当您已领用了国税发票，并办    \n\r\n\r理了原有地税发票的缴销等手续后，点击【确认】，软件将自动升级，点击    \n\r\n\r【取消】，选择暂不升级。升级完成后，您可以正常开具国税发票。如果在    \n\r\n\r升级过程中出现异常，请致电000-00000000，我们将及时协助解决。    \n\r\n\r     2013年12月31日以后软件将强制进行升级，届时您只能开具国税发票，    \n\r\n\r不能再继续使用地税网络发票系统和开具地税发票，未使用完的地税发票请及   \n\r\n\r时前往地税部门进行缴销。";
            DialogResult rulesBox2 = MessageBox.Show(Messy2, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (rulesBox2 == DialogResult.Cancel)
            {
                return;
            }

            string Messy = "    您是否确认升级？升级后将只能开具国税发票，不能再继续使用地税网络    \n\r\n\r发票系统和开具地税发票。点击【确认】进行升级，升级过程中请勿断电或关    \n\r\n\r机，否则可能导致升级不成功。点击【取消】，选择暂不升级。\n\r\n\r    对于有多个开票终端的纳税人，只要其中一个开票终端选择了升级，则视    \n\r\n\r为该纳税人选择升级，其他开票终端必须同步进行升级，或在下次登录时自动    \n\r\n\r接受软件强制升级。";
            DialogResult rulesBox = MessageBox.Show(Messy, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (rulesBox == DialogResult.Cancel)
            {
                return;
            }

            UpdateApp();
        }
        /// <summary>
        /// yzg2
        /// </summary>
        public static void StartYgz2()
        {
            // Same two-step confirmation as StartYgz, with different notice texts.
            string Messy2 = "尊敬的纳税人, 您好!\n\r\n\r    根据国家政策，您属于“营改增”范围内的纳税人。从2014年1月\n\r\n\r1日起,您可以选择对现有软件进行升级，开具国税发票，升级后软件操\n\r\n\r作方法保持不变。升级之前您可以继续正常开具地税发票。2014年3月\n\r\n\r31日以后软件将强制进行升级，未使用完的地税发票请及时前往地税部\n\r\n\r门进行缴销。由此带来的不便，敬请谅解！\n\r\n\r    当您已领用了国税发票，并办理了原有地税发票的缴销等手续后当您\n\r\n\r已领用了国税发票，并办理了原有地税发票的缴销等手续后，点击【确\n\r\n\r认】，软件将自动升级。点击【取消】，选择暂不升级。\n\r\n\r";
            DialogResult rulesBox2 = MessageBox.Show(Messy2, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (rulesBox2 == DialogResult.Cancel)
            {
                return;
            }

            string Messy = "    您是否确认升级？升级后将只能开具国税发票，不能再继续使用地税\n\r\n\r网络发票系统和开具地税发票。点击【确认】进行升级，升级过程中请\n\r\n\r勿断电或关机，否则可能导致升级不成功。点击【取消】，选择暂不\n\r\n\r升级。\n\r\n\r    如果在升级过程中出现异常，请致电000-00000000，我们将及时协\n\r\n\r助解决，保障您正常开具发票。或者登录www.invoice-help.example下载国税版\n\r\n\r网票客户端。";
            DialogResult rulesBox = MessageBox.Show(Messy, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (rulesBox == DialogResult.Cancel)
            {
                return;
            }
           UpdateApp();
        }
        

        /// <summary>
        /// 执行AutoUpdate.exe来更新此应用程序
        /// </summary>
        public static void StartUpdate()
        {
            // AutoUpdate.exe is looked up relative to the current working directory, not
            // Application.StartupPath. If it is not found nothing is launched, while UpdateApp
            // still goes on to exit.
            Process myP = new Process();
            if (File.Exists("AutoUpdate.exe"))
            {
                _log.Error("开始启动营改增升级......");
                myP.StartInfo.FileName = "AutoUpdate.exe";
                myP.StartInfo.Arguments = "autoUpdate=true";
                myP.Start();
            }
        }

        /// <summary>
        /// 升级通知
        /// </summary>
        public static void NoticeDate()
        {
            // Informational only: the single OK dialog blocks until closed, and then the caller
            // goes straight to UpdateApp.
            string Messy = "尊敬的纳税人：\n\r\n\r    您好！根据国家政策，您属于“营改增”范围内的纳税人。从2013\n\r\n\r年12月31日起，系统将强制升级，切换到重庆市国税局网络发票管理平\n\r\n\r台,软件升级后您只能开具国税发票，操作方法保持不变。\n\r\n\r    由此带来的不便，敬请谅解！";
            MessageBox.Show(Messy, "通 知", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// 升级通知2
        /// </summary>
        public static void NoticeDate2()
        {
            string Messy = "尊敬的纳税人：\n\r\n\r    您好！根据国家政策，您属于“营改增”范围内的纳税人。从2014\n\r\n\r年3月31日起，系统将强制升级，切换到重庆市国税局网络发票管理平\n\r\n\r台，软件升级后您只能开具国税发票，操作方法保持不变。\n\r\n\r    由此带来的不便，敬请谅解！";
             MessageBox.Show(Messy, "通 知", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 开票员升级通知
        /// </summary>
        public static void Noticedkpy()
        {
            // Shown when column 3 reports the change as already made, right before a forced
            // UpdateApp.
            string Messy = "尊敬的纳税人：\n\r\n\r    您好！根据国家政策，您属于“营改增”范围内的纳税人。您公司已\n\r\n\r有开票员进行了系统升级，因此系统将对所有开票终端进行强制升级，\n\r\n\r切换到重庆市国税局网络发票管理平台。软件升级后您只能开具国税发\n\r\n\r票，操作方法保持不变，并且无法再开具地税发票。\n\r\n\r    如是误操作导致升级，请联系税管员，由税管员联系网票运维人员进\n\r\n\r行重置，然后登录http://www.invoice-help.example下载专区下载【重庆地税网\n\r\n\r络发票客户端】。\n\r\n\r    如需要同时开具国、地税网络发票，请联系税管员，在地税ITSM系\n\r\n\r统中向网票运维提请申请，申请通过后，登录http://www.invoice-help.example\n\r\n\r下载专区下载【重庆地税网络发票客户端】。\n\r\n\r    由此带来的不便，敬请谅解！";
            MessageBox.Show(Messy, "通 知", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 修改ygz标记 
        /// </summary>
        public static void UpdateYgz()
        {
            BussStruct sr = new BussStruct();
            BussSend bussSend = new BussSend(selfInfo);
            // Request 12113 declares one column, and the data row holds that column's name
            // followed by selfInfo.Nsrbm.
            sr.bussid = "12113";
            sr.datacol = new string[1][] { new string[1] { "as_nsrbm" } };
            sr.data = new string[1][] { new string[2] { "as_nsrbm", selfInfo.Nsrbm } };

            BussStruct bs_ret = bussSend.MsgSend(ref sr, true);
            // A reply other than "ok" is only logged, and UpdateApp continues with the config
            // rewrite and exit regardless.
            if (bs_ret.retmsg != "ok")
            {
                _log.Error("更新YGZ失败！"+BussSend.GetErrorMsgTxt(bs_ret.retmsg));
            }   
        }
        /// <summary>
        /// 启动更新程序并退出应用程序
        /// </summary>
        public static void UpdateApp()
        {
            // For status 2 the pending invoice data is checked first. Whatever that check finds or
            // shows, the sequence continues afterwards.
            if (selfInfo.status.Equals(2))//gm
            { CheckUpLoadCaData(); }

            // The server flag is sent before Config.xml is checked, so it is updated even when the
            // missing-file branch below stops the upgrade.
            UpdateYgz();


            string sAppPath = Application.StartupPath;
            XmlDocument m_configUtil = new XmlDocument();
            if (File.Exists(sAppPath + @"\Config.xml"))
            {
                string ver = "2.2.4.16";
                Version verMune = new Version(ClassUserInfo.Sys_Version);
                Version verCmp = new Version(ver);

                m_configUtil.Load(sAppPath + @"\Config.xml");
                // Overwrites the UPDATEURL attribute of the root element's first child with column
                // 2 of the YGZ result. That attribute must exist, or assigning Value throws.
                m_configUtil.DocumentElement.FirstChild.Attributes["UPDATEURL"].Value = selfInfo.sysVar["BSTupdateTax"];
                m_configUtil.Save(sAppPath + @"\Config.xml");
            }
            else
            {            //直接退出
                // Returns without starting the updater or exiting, which leaves the application
                // running.
                MessageBox.Show("停止营改增升级，系统缺少配置文件[Config.xml],请及时更新或重新安装!");
                return;
            }

            CreateDesktopLnk();//生成快捷方式 
            Thread.Sleep(500);
            // The updater is started on a background thread, which Environment.Exit would end. The
            // two-second pause in ExitApp gives it time to call Process.Start, and the launched
            // process itself runs on after this one exits.
            Thread th = new Thread(StartUpdate);
            th.IsBackground = true;
            th.Priority = ThreadPriority.Normal; 
            th.Start(); 
            ExitApp();
        }
        /// <summary>
        /// 检查ca侧是否有发票未上传
        /// </summary>
        public static void CheckUpLoadCaData()
        {
            // A count of 0 means nothing to upload and -1 means the key could not be read; both
            // return without blocking the upgrade. Any other count shows frmygzMsg modally, which
            // holds UpdateApp until the form is closed.
            long sum = InvoiceCacheDeal.YGZCASumCount;//上传ca数据

            if (sum == 0)
            {
                _log.Debug("ca中上传发票为0");
                return;
            }
            else if (sum == -1)
            {
                MessageBox.Show("读取CA KEY中的发票数据失败,请联系营改增升级专线电话：000-00000000");
                return;
            }
            frmygzMsg frmygz = new frmygzMsg(selfInfo);
            frmygz.ShowDialog();
        }
        /// <summary>
        /// 退出当前应用程序
        /// </summary>
        public static void ExitApp()
        {
            Thread.Sleep(2000);

            // Ends the whole process, foreground threads included, with the current exit code.
            Environment.Exit(Environment.ExitCode);
        }
        /// <summary>
        /// 生成快捷方式
        /// </summary>
        public static void CreateDesktopLnk()
        {
            _log.Error("创建国税网票快捷方式");
            string sAppPath = Application.StartupPath;
            string DesktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
            // Created through the Windows Script Host COM interop. The .lnk is written to the
            // current user's desktop and points at tax.exe in the startup folder.
            IWshRuntimeLibrary.IWshShortcut shortCut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(DesktopPath + "\\重庆市国税网票客户端.lnk");
            string aTargetDir = sAppPath + @"\tax.exe";
            _log.Error("aTargetDir:"+aTargetDir);
            shortCut.TargetPath = aTargetDir;//TargetPath属性表示的是快捷方式链接的对象的完整路径 
            shortCut.Arguments = "";
            shortCut.Description = "重庆市国税网票客户端";
            shortCut.WorkingDirectory = sAppPath + @"\";
            // The ",0" suffix selects the first icon in the file.
            string aTargetIcon = sAppPath + @"\tubiao.ico" + ",0";
            _log.Error("aTargetIcon:" + aTargetIcon);
            shortCut.IconLocation = aTargetIcon;
         
            // Style 1 opens the target in a normal window.
            shortCut.WindowStyle = 1;
            shortCut.Save();

        }
        #endregion

     
    }
}
