/*
 * Runs the main window of a desktop invoicing client. On load the form hides itself, and a
 * one-shot timer opens the login dialog. New_login and Login then resolve the server and
 * authenticate by password or by CA key, online or offline. They run a fixed series of numbered
 * transactions whose replies fill the shared ClassUserInfo session object and the local database.
 * loginSucced then builds the menu trees from XML menu files, shows the window and starts a
 * background thread that loads member data, feature switches and images from a second server.
 * Timers poll for system messages, refresh the clock label and lock every open form after idle
 * time, and every failed login step re-enters ReadLogin, so the dialog loops until success, cancel
 * or exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing.Printing;
using PicResources;
using Brivonor.Entity;
using Brivonor.Entity.Model.Users;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.SystemMessage;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Communicate;
using Brivonor.ErrMsg;
using Brivonor.Bussiness.print;
using Brivonor.Bussiness.Menu;
using DownLoadFile;
using Microsoft.Win32;
using System.Management;
using System.Diagnostics;

using log4net;
using BaseData;
using Brivonor.Util.LockSys;
using System.Timers;
using System.Text.RegularExpressions;

namespace Mars
{
    /// <summary>
    /// Main window; its fields hold the session object, the reusable login dialog, the worker
    /// threads and the timers that the login chain and the event handlers below share.
    /// </summary>
    public class FormMain : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Class-wide log4net logger; login steps, thread starts and every exception swallowed by
        /// the handlers in this class report through it.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Static, so one flag serves the whole process; appTimer_Tick and NowLock set it before
        /// showing the lock dialog and clear it after, and both refuse to lock while it is true, so
        /// lock dialogs are never stacked.
        /// </summary>
        internal static bool SLockState = false;  //锁屏状态  false 未锁   true锁定
        /// <summary>
        /// Survey checker created once member variables have arrived; GetSysVarBRIVONOR stops and
        /// replaces it when another login happens in the same run.
        /// </summary>
        private Brivonor.Bussiness.SystemMessage.Survey survey;
        /// <summary>
        /// Gate read by timerWarning_Tick; while it is true each tick calls ShowSdhWarning.
        /// </summary>
        private bool sdhWarning = true;

        /// <summary>
        /// P/Invoke declaration of user32 AnimateWindow, taking a window handle, a duration in
        /// milliseconds and animation flags.
        /// </summary>
        [DllImport("user32", EntryPoint = "AnimateWindow")]
        private static extern long AnimateWindow(long hwnd, long dwTime, long dwFlags);


        /// <summary>
        /// P/Invoke declaration of winmm PlaySound, which plays a sound named by lpszSoundName
        /// according to dwFlags.
        /// </summary>
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        static private extern int PlaySound(string lpszSoundName, int hModule, int dwFlags);

        /// <summary>
        /// Session object shared with CaUtility, WlfpBIZ, the login helpers and the child forms.
        /// The constructor creates it; Login fills taxpayer, clerk, permission and variable data;
        /// the handlers read it back.
        /// </summary>
        public ClassUserInfo selfInfo;
        /// <summary>
        /// Cache worker created after a CA login and run on invoiceCacheDealTimer.
        /// </summary>
        private InvoiceCacheDeal invoiceCacheDeal = null;
        /// <summary>
        /// Worker threads are kept as fields so ExitTax can abort and join any that are still
        /// alive. GenerateSysTimer runs the local clock in offline mode, invoiceCacheDealTimer runs
        /// the cache worker, and bstsvr runs the member-server download.
        /// </summary>
        public Thread GenerateSysTimer;
        public Thread invoiceCacheDealTimer;
        public Thread ithread_ShowSysMsg;
        public Thread bstsvr;
        public Thread Loadface;
        public Thread thredTree;
        public F_print print = null;
        /// <summary>
        /// Login dialog, created once and reused on every retry. New_login, the lock code and
        /// btn_zxlt_Click later read its server string, credentials, PIN, radio buttons and text
        /// boxes, so it must exist before any of them run.
        /// </summary>
        private FormLogin f = null;
        /// <summary>
        /// Looks up Function records by code in selfInfo.function; the results enable or caption
        /// the top-bar labels and the left panels.
        /// </summary>
        ZfChBIZ biz = new ZfChBIZ();
        System.Timers.Timer LoadTimer = new System.Timers.Timer();
        System.Timers.Timer TreeTimer = new System.Timers.Timer();
        /// <summary>
        /// Static WinForms timer, so one idle-lock timer serves the process; RegisterAppLockProcess
        /// sets its interval and attaches appTimer_Tick.
        /// </summary>
        private static readonly System.Windows.Forms.Timer appTimer = new System.Windows.Forms.Timer();
        private static readonly System.Windows.Forms.Timer treeTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Hover popup for the banner label, created on demand in lblBrivonorQQ_MouseEnter and
        /// recreated once it has been disposed.
        /// </summary>
        private frmBrivonorQQ frmbstqq = null;

        #region 时间校准变量
        /// <summary>
        /// Thread-pool timer that calls SynchronisedTime every two minutes in online mode; ExitTax
        /// disposes it.
        /// </summary>
        private System.Threading.Timer synTimer;
        #endregion


        #region 启动时加载界面和树控件变量

        public System.Threading.Thread ithread_pr = null;
        /// <summary>
        /// Set to true by the matching background loop when it ends, whichever exit path it took.
        /// </summary>
        private bool face_is_stop = false;
        private bool tree_is_stop = false;
        private bool bstsvr_is_stop = false;
        #endregion

        /// <summary>
        /// Set to true by BRIVONORSvr when the member server reports the fixed member marker in row
        /// 0.
        /// </summary>
        bool isLogin = false;
        DateTime inputPrevious;

        /// <summary>
        /// Local OleDb access; GetDataTable_WP uses it to read the invoice kinds the clerk may use.
        /// </summary>
        private readonly OleDbHelper dao = new OleDbHelper();

        /// <summary>
        /// Cleared at the start of every ReadLogin and set once the first login transaction
        /// succeeds; ShowNsrKpqk does nothing until it is true.
        /// </summary>
        bool ib_remote_logonsucc = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerCheckOnlinState;
        private System.Windows.Forms.NotifyIcon NotifyIcon;
        private System.Windows.Forms.Timer timerState;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.Timer timerstart;
        /// <summary>
        /// Print document passed into ClassUserInfo and frmSysSet; the constructor points it at the
        /// configured invoice printer when that printer is installed.
        /// </summary>
        public System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Created in setup_sys; ShowSysImpMsgRun shows it modally unless it is already visible.
        /// </summary>
        public FormSysImpMsgShow iw_sysimpmsgshow = null;

        #region 条码扫描枪变量
        private System.Text.StringBuilder inputBarCode = new System.Text.StringBuilder();//用于拼接扫码枪的多次返回的字符串值
        #endregion

        #region 委托

        /// <summary>
        /// Delegate types used with Control.Invoke, so login completion, tree building, the home
        /// page and popups run on the UI thread when they are called from worker threads.
        /// </summary>
        private delegate void delegateloginSucced(ClassMsg msg);
        private delegate void AddTree();
        private delegate void addUcMian();

        private delegate void delegatePopMsg(TB_WLFP_XTXXB xtxxb);
        private delegate void delegateShowSysImpMsgRun();
        #endregion

        private BSE.Windows.Forms.XPanderPanel xPanderPanel2;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label lblVersion;
        private BSE.Windows.Forms.XPanderPanelList xPanderPanelList1;
        public System.Windows.Forms.Panel panelMain;
        private DevComponents.DotNetBar.TabControl tabControlMain;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelMain;
        private DevComponents.DotNetBar.TabItem tabItemMain;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panel_TZ;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelMiddle;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private System.Windows.Forms.Label lbltc;
        private System.Windows.Forms.Label lblpb;
        private System.Windows.Forms.Label lblbz;
        private System.Windows.Forms.Label lblsz;
        private System.Windows.Forms.Label lblfg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblgmff;
        private System.Windows.Forms.PictureBox pic_3;
        private System.Windows.Forms.PictureBox pic_1;
        private System.Windows.Forms.Label lbltzgg;
        private System.Windows.Forms.Panel panelfooter;
        private System.Windows.Forms.Panel panelbannerbg;
        private System.Windows.Forms.Panel panelmenutit;
        /// <summary>
        /// Empty until loginSucced writes the company name into it. FormMain_FormClosing,
        /// appTimer_Tick and NowLock treat non-empty text as "a user is logged in".
        /// </summary>
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelKpymc;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.Label lblqhyh;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Footer label for the membership expiry notice; FmainImage blanks it and loginSucced
        /// fills it when the end date is near.
        /// </summary>
        private System.Windows.Forms.Label lblendTime;
        private System.Windows.Forms.Label lblBrivonorQQ;
        /// <summary>
        /// The designer enables this timer at 500 ms; its Tick handler disables it again, and
        /// loginSucced may restart it.
        /// </summary>
        private System.Windows.Forms.Timer timerEndTime;
        private System.Windows.Forms.Timer timerWarning;
        private BSE.Windows.Forms.XPanderPanel xpp1;
        /// <summary>
        /// Invoicing menu tree, cleared and rebuilt by getQxTree_WP from xml/cd.xml after every
        /// login.
        /// </summary>
        public System.Windows.Forms.TreeView treeViewMain;
        private BSE.Windows.Forms.XPanderPanel xpp2;
        /// <summary>
        /// Tree in panel xpp2, built from xml/cd_wlbx.xml; its leaf clicks prepend the bound
        /// account data from user.xml to the page URL.
        /// </summary>
        public System.Windows.Forms.TreeView treeView_wb;
        private BSE.Windows.Forms.XPanderPanel xpp3;
        /// <summary>
        /// Tree in panel xpp3, built from xml/cd_cx.xml; its leaf clicks open query pages for Nsrbm
        /// after a binding check.
        /// </summary>
        public System.Windows.Forms.TreeView treeView_cx;
        private BSE.Windows.Forms.XPanderPanel xpp4;
        /// <summary>
        /// Tree in panel xpp4, built from xml/cd_brivonor.xml; its leaf clicks either open a
        /// binding dialog or a page with Nsrbm appended.
        /// </summary>
        public System.Windows.Forms.TreeView treeView_brivonor;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Builds the controls, resolves the invoice printer and collects machine identifiers into
        /// selfInfo.is_localinfo; the session stays empty until login.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // Loads the two top-bar icons and blanks the expiry label before anything else uses
            // the controls.
            FmainImage();


            // Turns off WinForms cross-thread checks for the whole application, so LoadFunEvent
            // and BRIVONORSvr can set label text and Enabled directly from their threads without
            // Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;

            // ClassUserInfo needs printDocument1 and tabControlMain, so it can only be created
            // after InitializeComponent.
            selfInfo = new ClassUserInfo(printDocument1, tabControlMain);
            //发票打印机
            XmlControl x = new XmlControl();

            // Printer name saved earlier through XmlControl; it is empty when none has been chosen
            // yet.
            string fpPrinterName = x.getPrintName();
            bool f = false;
            // Exact, case-sensitive match of the saved name against every installed printer.
            foreach (string pfname in PrinterSettings.InstalledPrinters)
            {
                if (pfname == fpPrinterName)
                {
                    f = true;
                }
            }
            // Four outcomes. With no printer installed the user is only warned. With no saved
            // name, the system default is saved. A saved name that is not installed triggers a
            // warning, and the default is saved in its place. Otherwise printDocument1 uses the
            // saved printer. Example: saved "A", only "B" installed and default → message, then
            // "B" is saved.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("未检测到打印设备,请先安装打印机." + "再进入[系统设置]中设置默认发票打印机.");
            }
            else if (fpPrinterName == "")
            {

                x.setPrintName(printDocument1.PrinterSettings.PrinterName);
            }
            else if (!f)
            {
                MessageBox.Show("未检测到名称为 " + fpPrinterName + " 的打印机,将设置当前系统默认打印机为发票打印机." + "如需更改请进入[系统设置]中重新设置默认发票打印机.");
                x.setPrintName(printDocument1.PrinterSettings.PrinterName);
            }
            else
            {
                printDocument1.PrinterSettings.PrinterName = fpPrinterName;
            }
            #region 获取本机mac pc等信息
            // Failures in this block are only logged, so login still goes ahead with whatever
            // identifiers were gathered.
            try
            {
                // Slot 0 holds the host name, 1 the IP addresses, 2 the processor ids, 3 the disk
                // device ids and 4 the MAC addresses, each list ending in "|".
                selfInfo.is_localinfo = new string[6];

                selfInfo.is_localinfo[0] = Dns.GetHostName();
                foreach (IPAddress ipa in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    // += on a null slot starts from an empty string, so the first address produces
                    // "addr|" and later ones are appended.
                    selfInfo.is_localinfo[1] += string.Format("{0}|", ipa);
                }
                // Capped at 50 characters. Example: three addresses of 20 characters each give 63
                // characters with separators and are cut to the first 50, part-way through the
                // third address.
                selfInfo.is_localinfo[1] = selfInfo.is_localinfo[1].Length > 50 ? selfInfo.is_localinfo[1].Substring(0, 50) : selfInfo.is_localinfo[1];

                // The processor query has its own catch, so a WMI failure here only puts a fixed
                // text in slot 2 and the disk and MAC queries still run.
                try
                {
                    ManagementClass mc = new ManagementClass("Win32_Processor");
                    
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        selfInfo.is_localinfo[2] += mo["ProcessorId"].ToString() + "|";
                    }
                }
                catch (Exception)
                {
                    selfInfo.is_localinfo[2] = "CUP号未找到";
                }



                //获取硬盘ID 
                ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
                foreach (ManagementObject mo in cimobject.GetInstances())
                {
                    string HDid = mo["PNPDeviceID"].ToString();
                    // Appends each disk's PNP id once: a null slot takes the first id, and later
                    // ids are added only when "id|" is not already in the list.
                    if (selfInfo.is_localinfo[3] == null || (selfInfo.is_localinfo[3].Length > 0 && selfInfo.is_localinfo[3].IndexOf(HDid + "|") < 0))
                    {
                        selfInfo.is_localinfo[3] += HDid + "|";
                    }
                }




                //获得物理网卡的MAC地址

                ManagementClass mc2 = new ManagementClass("Win32_NetworkAdapterConfiguration");

                foreach (ManagementObject moo in mc2.GetInstances())
                {
                    // Only adapters with IP enabled contribute their MAC address, each followed by
                    // "|".
                    if ((bool)moo["IPEnabled"] == true)
                    {
                        selfInfo.is_localinfo[4] += moo["MacAddress"] + "|";
                    }
                }

            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            #endregion
        }
        #region 二维码绑定

        /// <summary>
        /// Handles data from a serial-port scanner. The frame is "$01" followed by Base64 text and
        /// a closing "$". The payload is decoded as UTF-8, split on "&lt;/&gt;" and written into
        /// the buyer fields of the open invoice tab. SerialPort raises this event on a worker
        /// thread, and any other frame shows an error message.
        /// </summary>
        void SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            ///串口对象
            System.IO.Ports.SerialPort _SerialPort = (System.IO.Ports.SerialPort)sender;

            ///创建一个byte类型数组，用来存放从串口缓冲区中读取出来的所有byte类型的数据
            Byte[] ReceivedData = new Byte[_SerialPort.ReadBufferSize];

            ///将缓冲区中的所有数据读取到ReceivedData数组中
            int count = _SerialPort.Read(ReceivedData, 0, ReceivedData.Length);

            ///将ReceivedData数组中的所有有效字符转换为string类型数据
            string recstr = System.Text.Encoding.UTF8.GetString(ReceivedData, 0, count);

            // More than four characters are needed: the three-character header, the trailing "$"
            // and at least one payload character.
            if (!string.IsNullOrEmpty(recstr) && recstr.Length > 4)
            {

                if (recstr.Substring(0, 3) == "$01" && recstr.Substring(recstr.Length - 1) == "$")
                {
                    // The payload starts at index 3 and is Length-4 characters long, which drops
                    // both markers; example: "$01XXXX$" (8 characters) gives Substring(3, 4) =
                    // "XXXX". Text that is not valid Base64 throws FormatException here.
                    string base64Str = recstr.Substring(3, recstr.Length - 4);
                    byte[] outputb = Convert.FromBase64String(base64Str);
                    base64Str = Encoding.UTF8.GetString(outputb);

                    // Empty entries are dropped, so two separators in a row do not create a blank
                    // field.
                    string[] s1 = base64Str.Split(new string[] { "</>" }, StringSplitOptions.RemoveEmptyEntries);

                    // InvoiceTitle maps the split fields; FillInvoiceTitle then writes its
                    // CompanyName and CompanyNumber into the selected tab.
                    InvoiceTitle it = new InvoiceTitle(s1);
                    FillInvoiceTitle(it);


                }
                else
                {
                    MessageBox.Show("对不起,二维码未能识别,请使用微信小程序-“金税通发票小助手”生成的二维码用于开票扫描,谢谢!");
                }
            }

        }
        #endregion
        /// <summary>
        /// One-time session setup called from FormMain_Load. It wires selfInfo into CaUtility and
        /// creates the message receiver, the important-message dialog and the permission holder.
        /// Then it starts timerstart, whose first tick opens the login dialog.
        /// </summary>
        private void setup_sys()
        {
            //初始化部件和变量（变量只在运行期间有效）
            CaUtility.selfInfo = selfInfo;//为了初始化CA工具类内部selfInfo变量
            selfInfo.busrecv = new BussReceive();
            iw_sysimpmsgshow = new FormSysImpMsgShow(selfInfo);
            selfInfo.sdhAuth = new SdhAuth(selfInfo);
            ////设置定时器（后台程序）
            timerstart.Start();
            ////开始构建树形菜单
            treeViewMain.Nodes.Clear();
        }

        /// <summary>
        /// Called at the start of Login. It replaces the per-login collections, so a user switch
        /// keeps none of the previous clerk's ranges, functions, invoice kinds, codes, variables or
        /// item rows.
        /// </summary>
        private void clear_sys()
        {
            selfInfo.sdhAuth = new SdhAuth(selfInfo);
            selfInfo.kpyhd = new List<wlfp_kpyhd>();
            selfInfo.function = new List<Function>();
            selfInfo.fpzl = new Dictionary<string, string>();
            selfInfo.fpdm = new Dictionary<string, string>();
            selfInfo.zmdm = new Dictionary<string, string>();
            selfInfo.sysVar = new Dictionary<string, string>();
            selfInfo.is_pmxx = null;
        }


        #region 图片加载
        /// <summary>
        /// Loads the two top-bar icons from PicFormMain resources and clears the expiry notice.
        /// </summary>
        public void FmainImage()
        {
            PicFormMain.Image(pic_1, "pic_1.png", "Image");
            PicFormMain.Image(pic_3, "pic_3.png", "Image");
            lblendTime.Text = "";
        }
        #endregion

        #region 开启加载界面线程
        /// <summary>
        /// Starts LoadFunEvent as a background thread, so it does not keep the process alive at
        /// exit; the 1 ms sleep yields before the log line.
        /// </summary>
        private void LoadInterface()
        {
            Loadface = new Thread(LoadFunEvent);
            Loadface.IsBackground = true;
            Loadface.Priority = ThreadPriority.Normal;
            Loadface.Start();
            Thread.Sleep(1);
            _log.Debug("FormMain界面线程打开");
        }
        #endregion

        #region 加载功能列表
        /// <summary>
        /// Polls every second until selfInfo.bstsvr_login is set. On "1" it rebuilds the home page
        /// and trees on the UI thread and applies the feature switches to the top-bar labels. On
        /// "0" or on any exception it stops. A null or other value keeps it waiting.
        /// </summary>
        public void LoadFunEvent()
        {

            while (true)
            {
                try
                {
                    if (selfInfo.bstsvr_login == "1")
                    {

                        addUcMian openUc = new addUcMian(AddUcMain);
                        // Invoke runs AddUcMain and LoadTree on the UI thread and waits for them,
                        // so the function checks below run after the trees exist.
                        tabControlPanelMain.Invoke(openUc);
                        AddTree Atree = new AddTree(LoadTree);
                        this.Invoke(Atree);
                        // Functions 18–22 and 24–27 each give the caption of one top-bar label.
                        // Is_enable "0" keeps the caption but disables the label, and also its
                        // icon for 24 and 25. For 27 only lblVersion is disabled.
                        if (selfInfo.function.Count > 0)
                        {
                            //退出；设置；关于 是否可用
                            Function fun = new Function();
                            fun = biz.GetFunction(selfInfo, "18");
                            if (fun.Is_enable == "0") { lblsz.Text = fun.Function_Name; lblsz.Enabled = false; } else { lblsz.Text = fun.Function_Name; }

                            fun = biz.GetFunction(selfInfo, "19");
                            if (fun.Is_enable == "0") { lblbz.Text = fun.Function_Name; lblbz.Enabled = false; } else { lblbz.Text = fun.Function_Name; }

                            fun = biz.GetFunction(selfInfo, "20");
                            if (fun.Is_enable == "0") { lblpb.Text = fun.Function_Name; lblpb.Enabled = false; } else { lblpb.Text = fun.Function_Name; }

                            fun = biz.GetFunction(selfInfo, "21");
                            if (fun.Is_enable == "0") { lblqhyh.Text = fun.Function_Name; lblqhyh.Enabled = false; } else { lblqhyh.Text = fun.Function_Name; }

                            fun = biz.GetFunction(selfInfo, "22");
                            if (fun.Is_enable == "0") { lbltc.Text = fun.Function_Name; lbltc.Enabled = false; } else { lbltc.Text = fun.Function_Name; }


                            //公告消息 是否可用
                            fun = biz.GetFunction(selfInfo, "24");
                            if (fun.Is_enable == "0") { lbltzgg.Text = fun.Function_Name; pic_3.Enabled = false; lbltzgg.Enabled = false; } else { lbltzgg.Text = fun.Function_Name; }

                            //会员服务 是否可用
                            fun = biz.GetFunction(selfInfo, "25");
                            if (fun.Is_enable == "0") { lblgmff.Text = fun.Function_Name; pic_1.Enabled = false; lblgmff.Enabled = false; } else { lblgmff.Text = fun.Function_Name; }

                            //宝税通QQ群 是否可用
                            fun = biz.GetFunction(selfInfo, "26");
                            if (fun.Is_enable == "0") { lblBrivonorQQ.Text = fun.Function_Name; lblBrivonorQQ.Enabled = false; } else { lblBrivonorQQ.Text = fun.Function_Name; }


                            //关于 是否可用
                            fun = biz.GetFunction(selfInfo, "27");
                            if (fun.Is_enable == "0") { lblVersion.Enabled = false; }


                        }
                        face_is_stop = true;
                        Thread.Sleep(1);
                        _log.Debug("FormMain界面线程关闭");
                        break;
                    }
                    else
                    {
                        // A null flag means BRIVONORSvr has not reported yet, so the loop sleeps
                        // and checks again.
                        if (selfInfo.bstsvr_login != null)
                        {
                            if (selfInfo.bstsvr_login == "0")
                            {
                                face_is_stop = true;
                                Thread.Sleep(1);
                                _log.Debug("FormMain界面线程关闭0" + selfInfo.bstsvr_login);
                                break;

                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    face_is_stop = true;
                    Thread.Sleep(1);
                    _log.Error("FormMain界面线程关闭加载功能列表发生异常：" + ex);
                    break;
                }

                Thread.Sleep(1000);
            }
        }

        #endregion

        #region 处理从服务器返回信息
        /// <summary>
        /// Keeps the window hidden until loginSucced shows it, sets up the session and restores the
        /// member-server address from user_data.xml; any exception here, such as an unparsable IP
        /// or port, is only logged.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {

            this.Hide();
            try
            {

                // Sys_Version is read from the version XML, while the label shows the assembly
                // version; Login later compares Sys_Version with a fixed version to pick the
                // update URL.
                Brivonor.Bussiness.Controls.ClassUserInfo.Sys_Version = WlfpBIZ.loadXMLBBH("Mars", 1, " ");
                lblVersion.Text = "当前版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
                //初始化部件和变量
                setup_sys();
                //参数赋值
                Brivonor.Bussiness.Business.WlfpBIZ.selfInfo = selfInfo;
                // Tree clicks open their pages as tabs in tabControlMain, so ClassTreeActive needs
                // it before any tree is built.
                ClassTreeActive.tabctl = this.tabControlMain;

                tabControlPanelMain.TabItem = this.tabItemMain;


                ///给IP设置,还原之前写入xml的值
                Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP_user = IPAddress.Parse(Brivonor.Communicate.DBClass.getXmlNodeValue("xml\\user_data.xml", "UserlocalhostIP"));
                Brivonor.Bussiness.Controls.ClassUserInfo.ServerIPs_user = Brivonor.Communicate.DBClass.getXmlNodeValue("xml\\user_data.xml", "UserlocalhostIP");
                Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort_user = Convert.ToInt32(Brivonor.Communicate.DBClass.getXmlNodeValue("xml\\user_data.xml", "UserlocalhostPort"));

            }
            catch (System.Exception ex)
            {
                _log.Error(ex);
            }
        }
        #endregion

        #region 加载树菜单

        /// <summary>
        /// Builds the three secondary trees. fun_tree is a "|"-separated list of panel codes 2, 3
        /// and 4, and each code's Function record decides whether its panel shows and what its
        /// caption is. Example: "2|4" with function 2 enabled and 4 disabled shows xpp2 under its
        /// function name and disables xpp4, while xpp3 keeps its current visibility.
        /// </summary>
        void LoadTree()
        {

            if (selfInfo.function.Count > 0)
            {
                Function f = new Function();
                string[] s = selfInfo.fun_tree.Split('|');
                if (s.Length > 0)
                {
                    for (int i = 0; i < s.Length; i++)
                    {
                        if (s[i] == "2")
                        {
                            f = biz.GetFunction(selfInfo, "2");
                            if (f.Is_enable == "0") { xpp2.Visible = false; } else { xpp2.Visible = true; xpp2.Text = f.Function_Name; }
                        }
                        if (s[i] == "3")
                        {
                            f = biz.GetFunction(selfInfo, "3");
                            if (f.Is_enable == "0") { xpp3.Visible = false; } else { xpp3.Visible = true; xpp3.Text = f.Function_Name; }
                        }
                        if (s[i] == "4")
                        {
                            f = biz.GetFunction(selfInfo, "4");
                            if (f.Is_enable == "0") { xpp4.Enabled = false; } else { xpp4.Visible = true; xpp4.Text = f.Function_Name; }
                        }
                    }
                }
                else
                {
                    xpp2.Visible = false;
                    xpp3.Visible = false;
                    xpp4.Visible = false;
                }


            }

            // Each tree is cleared before being rebuilt, so repeated calls do not duplicate nodes;
            // the trees are rebuilt even when the function list is empty.
            treeView_wb.Nodes.Clear();
            getQxTree_WB(treeView_wb, "网报树");
            ClassTreeActive.GetNode(treeView_wb.Nodes);
            treeView_cx.Nodes.Clear();
            getQxTree_CX(treeView_cx, "查询树");
            ClassTreeActive.GetNode(treeView_cx.Nodes);
            treeView_brivonor.Nodes.Clear();
            getQxTree_BRIVONOR(treeView_brivonor, "宝稅通");
            ClassTreeActive.GetNode(treeView_brivonor.Nodes);
            _log.Debug("加载树形菜单完成");
        }

        #endregion

        #region 加载树菜单数据源
        /// <summary>
        /// Checks whether an invoice-kind code from the menu XML is allowed. A blank code always
        /// passes; otherwise it must equal column 0 of some row. Example: rows "01" and "03" accept
        /// "03" but not "05". Any exception shows a message box and returns false.
        /// </summary>
        public Boolean YZ_SJ(DataTable dt, string fpzlbm)
        {
            try
            {
                if (fpzlbm.Trim().Length == 0) return true;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[0].ToString().Equals(fpzlbm))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("菜单加载错误,有可能缺少菜单项!");
                return false;
            }

        }
        /// <summary>
        /// Builds the invoicing menu table from xml/cd.xml. An entry is kept when its dlyh matches
        /// the login type, its fpzlbm is allowed for the clerk and, for kind 50, its hy matches the
        /// session. Each XML attribute becomes a column.
        /// </summary>
        public DataTable GetDataTable_WP()
        {
            // Single quotes are doubled before the code is spliced into the SQL text; example: O'B
            // becomes O''B. A null clerk code becomes an empty string.
            string ccode = (selfInfo.Kpy_ccode ?? "").Replace("'", "''");
         // Union of the invoice kinds in the clerk's ranges and in the clerk's permission table;
         // UNION also removes duplicates.
         DataTable   dt = dao.GetDataSet("select distinct w.fpzlbm from wlfp_kpyhd w where w.ccode='" + ccode + "' union select distinct k.fpzlbm from kprycqx k where k.ccode='" + ccode + "'").Tables[0];
            string dlh;
            // dlh is "0" when the clerk code equals Nsrbm and "1" otherwise; it is compared with
            // each entry's dlyh attribute.
            if (selfInfo.Nsrbm.Equals(selfInfo.Kpy_ccode))
            {
                dlh = "0";
            }
            else
            {
                dlh = "1";
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("xml/cd.xml");
            XmlNodeList rootList = xmlDoc.DocumentElement.ChildNodes;

            DataTable dt2 = new DataTable();
            DataRow r;

            for (int i = 0; i < rootList.Count; i++)
            {
                XmlElement root = (XmlElement)rootList.Item(i);
                // Sdhbz "0" and "1" apply the same filter, except that "0" also drops kind 51 when
                // NewUser is "1". Any other Sdhbz value adds no rows.
                if (root.Attributes["dlyh"].Value.Equals(dlh) && YZ_SJ(dt, root.Attributes["fpzlbm"].Value) && selfInfo.Sdhbz == "0")
                {
                    if (!root.Attributes["fpzlbm"].Value.Equals("50"))
                    {
                        if (root.Attributes["fpzlbm"].Value.Equals("51") && selfInfo.NewUser.Equals("1")) continue;
                        r = dt2.NewRow();
                        // Columns are created lazily the first time an attribute name appears, so
                        // an entry without some attribute gets DBNull in that column.
                        for (int j = 0; j < root.Attributes.Count; j++)
                        {
                            if (!dt2.Columns.Contains(root.Attributes[j].Name))
                                dt2.Columns.Add(root.Attributes[j].Name);
                            r[root.Attributes[j].Name] = root.Attributes[j].Value;
                        }
                        dt2.Rows.Add(r);
                    }
                    else if (root.Attributes["fpzlbm"].Value.Equals("50") && root.Attributes["hy"].Value.Equals(selfInfo.Hy_dm))
                    {
                        // Kind 50 entries are copied only when their hy attribute equals
                        // selfInfo.Hy_dm.
                        r = dt2.NewRow();
                        for (int j = 0; j < root.Attributes.Count; j++)
                        {
                            if (!dt2.Columns.Contains(root.Attributes[j].Name))
                                dt2.Columns.Add(root.Attributes[j].Name);
                            r[root.Attributes[j].Name] = root.Attributes[j].Value;
                        }
                        dt2.Rows.Add(r);
                    }
                }
                else if (root.Attributes["dlyh"].Value.Equals(dlh) && YZ_SJ(dt, root.Attributes["fpzlbm"].Value) && selfInfo.Sdhbz == "1")
                {
                    if (!root.Attributes["fpzlbm"].Value.Equals("50"))
                    {
                        r = dt2.NewRow();
                        for (int j = 0; j < root.Attributes.Count; j++)
                        {
                            if (!dt2.Columns.Contains(root.Attributes[j].Name))
                                dt2.Columns.Add(root.Attributes[j].Name);
                            r[root.Attributes[j].Name] = root.Attributes[j].Value;
                        }
                        dt2.Rows.Add(r);
                    }
                    else if (root.Attributes["fpzlbm"].Value.Equals("50") && root.Attributes["hy"].Value.Equals(selfInfo.Hy_dm))
                    {
                        r = dt2.NewRow();
                        for (int j = 0; j < root.Attributes.Count; j++)
                        {
                            if (!dt2.Columns.Contains(root.Attributes[j].Name))
                                dt2.Columns.Add(root.Attributes[j].Name);
                            r[root.Attributes[j].Name] = root.Attributes[j].Value;
                        }
                        dt2.Rows.Add(r);
                    }
                }

            }
            return dt2;
        }
        /// <summary>
        /// Copies every child element of xml/cd_wlbx.xml into a row without filtering, one column
        /// per attribute name, created when first seen.
        /// </summary>
        public DataTable GetDataTable_WB()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("xml/cd_wlbx.xml");
            XmlNodeList rootList = xmlDoc.DocumentElement.ChildNodes;
            DataTable dt2 = new DataTable();
            DataRow r;
            for (int i = 0; i < rootList.Count; i++)
            {
                XmlElement root = (XmlElement)rootList.Item(i);
                r = dt2.NewRow();
                for (int j = 0; j < root.Attributes.Count; j++)
                {
                    if (!dt2.Columns.Contains(root.Attributes[j].Name))
                        dt2.Columns.Add(root.Attributes[j].Name);
                    r[root.Attributes[j].Name] = root.Attributes[j].Value;
                }
                dt2.Rows.Add(r);
            }
            return dt2;
        }
        /// <summary>
        /// Same unfiltered copy for xml/cd_cx.xml; the file must exist or XmlDocument.Load throws
        /// to the caller's catch.
        /// </summary>
        public DataTable GetDataTable_CX()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("xml/cd_cx.xml");
            XmlNodeList rootList = xmlDoc.DocumentElement.ChildNodes;
            DataTable dt2 = new DataTable();
            DataRow r;
            for (int i = 0; i < rootList.Count; i++)
            {
                XmlElement root = (XmlElement)rootList.Item(i);
                r = dt2.NewRow();
                for (int j = 0; j < root.Attributes.Count; j++)
                {
                    if (!dt2.Columns.Contains(root.Attributes[j].Name))
                        dt2.Columns.Add(root.Attributes[j].Name);
                    r[root.Attributes[j].Name] = root.Attributes[j].Value;
                }
                dt2.Rows.Add(r);
            }
            return dt2;
        }
        /// <summary>
        /// Same unfiltered copy for xml/cd_brivonor.xml.
        /// </summary>
        public DataTable GetDataTable_BRIVONOR()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("xml/cd_brivonor.xml");
            XmlNodeList rootList = xmlDoc.DocumentElement.ChildNodes;
            DataTable dt2 = new DataTable();
            DataRow r;
            for (int i = 0; i < rootList.Count; i++)
            {
                XmlElement root = (XmlElement)rootList.Item(i);
                r = dt2.NewRow();
                for (int j = 0; j < root.Attributes.Count; j++)
                {
                    if (!dt2.Columns.Contains(root.Attributes[j].Name))
                        dt2.Columns.Add(root.Attributes[j].Name);
                    r[root.Attributes[j].Name] = root.Attributes[j].Value;
                }
                dt2.Rows.Add(r);
            }
            return dt2;
        }
        #endregion

        #region 加载权限树

        /// <summary>
        /// 获得网票功能权限树
        /// </summary>
        /// <param name="treeview">树控件</param>
        public void getQxTree_WP(TreeView treeview, string kpyid)
        {
            // Always builds into treeViewMain, under a root with MenuID "0" captioned with the
            // clerk name; exceptions are only logged at debug level.
            try
            {
                DataTable dt = GetDataTable_WP();
                List<MenuNode> menuList = new List<MenuNode>();
                CreateTree createTree = new CreateTree();
                TreeNodeLxs root = new TreeNodeLxs();
                root.MenuID = "0";
                root.Name = selfInfo.UserName;
                root.Text = selfInfo.Kpy_cname;
                root.FatherMenuID = null;
                root.MenuType = "0";
                // DataTable2List turns the rows into MenuNode items, and buildTreeNode1 attaches
                // them under the root in the target tree.
                createTree.DataTable2List(dt, menuList);
                createTree.buildTreeNode1(this.treeViewMain, root, menuList);
                root.Expand();
            }
            catch (Exception exp)
            {
                if (exp.Message != null)
                    _log.Debug(exp);
            }

        }
        /// <summary>
        /// Builds treeView_wb under a root captioned with NickName, using DataTable3List;
        /// exceptions are logged at debug level.
        /// </summary>
        public void getQxTree_WB(TreeView treeview, string kpyid)
        {
            try
            {
                DataTable dt = GetDataTable_WB();
                List<MenuNode> menuList = new List<MenuNode>();
                CreateTree createTree = new CreateTree();
                TreeNodeLxs root = new TreeNodeLxs();
                root.MenuID = "0";
                root.Name = selfInfo.NickName;
                root.Text = selfInfo.NickName;
                root.FatherMenuID = null;
                root.MenuType = "0";
                createTree.DataTable3List(dt, menuList);
                createTree.buildTreeNode1(this.treeView_wb, root, menuList);
                root.Expand();
            }
            catch (Exception exp)
            {
                _log.Debug(exp);
            }
        }

        /// <summary>
        /// Builds treeView_cx under a root captioned with NickName, using DataTable4List;
        /// exceptions are logged as errors.
        /// </summary>
        public void getQxTree_CX(TreeView treeview, string kpyid)
        {
            try
            {
                DataTable dt = GetDataTable_CX();
                List<MenuNode> menuList = new List<MenuNode>();
                CreateTree createTree = new CreateTree();
                TreeNodeLxs root = new TreeNodeLxs();
                root.MenuID = "0";
                root.Name = selfInfo.NickName;
                root.Text = selfInfo.NickName;
                root.FatherMenuID = null;
                root.MenuType = "0";
                createTree.DataTable4List(dt, menuList);
                createTree.buildTreeNode1(this.treeView_cx, root, menuList);
                root.Expand();
            }
            catch (Exception exp)
            {
                _log.Error(exp);
            }
        }

        /// <summary>
        /// Builds treeView_brivonor with DataTable2List, as the invoicing tree does, but from the
        /// cd_brivonor.xml rows.
        /// </summary>
        public void getQxTree_BRIVONOR(TreeView treeview, string kpyid)
        {
            try
            {
                DataTable dt = GetDataTable_BRIVONOR();
                List<MenuNode> menuList = new List<MenuNode>();
                CreateTree createTree = new CreateTree();
                TreeNodeLxs root = new TreeNodeLxs();
                root.MenuID = "0";
                root.Name = selfInfo.NickName;
                root.Text = selfInfo.NickName;
                root.FatherMenuID = null;
                root.MenuType = "0";
                createTree.DataTable2List(dt, menuList);
                createTree.buildTreeNode1(this.treeView_brivonor, root, menuList);
                root.Expand();
            }
            catch (Exception exp)
            {
                _log.Error(exp);

            }
        }
        #endregion

        #region 程序退出处理

        /// <summary>
        /// Sets the static ib_stop flags of Sys_Timer and InvoiceCacheDeal, then asks WinForms to
        /// exit; the 1 ms sleeps yield to other threads between steps.
        /// </summary>
        private static void AppExit()
        {
            Sys_Timer.ib_stop = true;
            Thread.Sleep(1);
            InvoiceCacheDeal.ib_stop = true;
            Thread.Sleep(1);
            Application.Exit();

        }

        #endregion



        #region 登录处理

        /// <summary>
        /// Entry point of the login loop, re-entered by every failed step of New_login and Login.
        /// With cg_flag false it only shows the account-binding dialog. With ab_autologin false it
        /// shows the login dialog and logs in with what was typed. With ab_autologin true it reuses
        /// the values still held by f without showing anything. Exceptions are logged and end the
        /// application.
        /// </summary>
        public void ReadLogin(bool ab_autologin, bool cg_flag)
        {
            ib_remote_logonsucc = false;
            string fs = "";
            string username = "";
            string pwd = "";
            string pincode = "";
            try
            {
                if (cg_flag)
                {
                    if (!ab_autologin)
                    {
                        // An offline choice is not carried into a new dialog: status is reset to
                        // CA online and the dialog's online option is preselected.
                        if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                        {
                            selfInfo.status = ClassNumber.inFoStatus.ZxFp;
                            if (f != null)
                                f.rb_ca_online.Checked = true;
                        }
                        // The first call creates the dialog with status 1; later calls reuse it
                        // with the values the user typed last.
                        if (f == null)
                        {
                            selfInfo.status = 1;
                            f = new FormLogin(selfInfo);
                        }
                        f.ShowDialog();
                        // A cancel_type of 0 ends the application.
                        if (f.cancel_type == 0)
                        {
                            Application.Exit();
                            selfInfo.status = 1;
                            return;
                        }
                        // Status is 1 when the dialog's normal option is checked and 2 otherwise;
                        // New_login branches on this value.
                        selfInfo.status = f.rb_normal.Checked ? 1 : 2;
                        fs = f.fs;
                        _log.Error("fs:" + fs);
                        username = f.username;

                        pwd = f.pwd;

                        pincode = f.pincode;


                        New_login(fs, username, pwd, pincode, true);
                        // The trees are reloaded after the whole login chain has returned.
                        LoadTree();

                        
                    }
                    else
                    {
                        // Automatic path, used by Login's retry and go-offline choices. It needs f
                        // from an earlier dialog and switches to offline status when the dialog's
                        // offline option is checked.
                        selfInfo.status = f.rb_normal.Checked ? 1 : 2;
                        fs = f.fs;
                        username = f.username;
                        pwd = f.pwd;
                        pincode = f.pincode;
                        if (f.rb_ca_offline.Checked) selfInfo.status = ClassNumber.inFoStatus.NET_DZFP;

                        New_login(fs, username, pwd, pincode, true);
                    }

                }
                else
                {
                    // Without cg_flag only the account-binding dialog for type "1" is shown.
                    F_Login fl = new F_Login("1", "新版网络发票客户端帐号绑定");
                    fl.ShowDialog();
                }

            }
            catch (System.Exception ex)
            {
                _log.Error(ex);
                AppExit();

            }
        }
        #endregion
        #region 登录处理

        /// <summary>
        /// Resolves the server from fs and saves the server and account to XML. It then sets the
        /// clerk credentials for the chosen status and calls Login. For the CA statuses the
        /// credentials come from the key's auth data instead of the dialog. Each CA failure shows
        /// its reason and re-enters ReadLogin.
        /// </summary>
        void New_login(string fs, string uname, string pword, string pin, bool cg_flag)
        {
            if (selfInfo == null) selfInfo = new ClassUserInfo(printDocument1, tabControlMain);
            // An empty or test server name falls back to a built-in address and port, and fs is
            // rewritten in the same "name-host-port" form so the XML save below can split it.
            if (fs == "测试服务器" || fs == "")
            {
                ClassUserInfo.ServerIPs = "203.0.113.10";
                ClassUserInfo.ServerPort = Convert.ToInt32("12367");
                fs = "电信服务器-203.0.113.10-12367";
            }
            else
            {
                // fs has the form "name-host-port"; the host is resolved by DNS and its first
                // address is used. Example: "Main-hostA-12367" gives host "hostA" and port 12367.
                // A name containing another "-" shifts every later part.
                IPAddress[] ipArray = Dns.GetHostAddresses(fs.Split(new char[] { '-' })[1]);
                ClassUserInfo.ServerIPs = ipArray[0].ToString();
                ClassUserInfo.ServerIP = IPAddress.Parse(ClassUserInfo.ServerIPs);
                ClassUserInfo.ServerPort = Convert.ToInt32(fs.Split(new char[] { '-' })[2]);
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("xml/data.xml");
            // Replaces the first <record> with the new one, so data.xml keeps the last server
            // used; the file must already hold a record, or [0] throws.
            xmlDoc.DocumentElement.RemoveChild(xmlDoc.DocumentElement.SelectNodes("record")[0]);
            XmlElement xe = xmlDoc.CreateElement("record");
            xe.SetAttribute("name", fs.Split(new char[] { '-' })[0]);
            xe.SetAttribute("ip", fs.Split(new char[] { '-' })[1]);
            xe.SetAttribute("port", fs.Split(new char[] { '-' })[2]);
            xmlDoc.DocumentElement.AppendChild(xe);
            xmlDoc.Save("xml/data.xml");

            XmlDocument xmlDoc1 = new XmlDocument();
            xmlDoc1.Load("xml/recordid.xml");
            // recordid.xml keeps the account id together with the password for status 1 or the PIN
            // otherwise, with the other attribute left empty.
            xmlDoc1.DocumentElement.RemoveChild(xmlDoc1.DocumentElement.SelectNodes("recordid")[0]);
            XmlElement xe1 = xmlDoc1.CreateElement("recordid");
            xe1.SetAttribute("id", uname);
            if (selfInfo.status == 1) { xe1.SetAttribute("wlfppwd", pword); xe1.SetAttribute("pin", ""); } else { xe1.SetAttribute("wlfppwd", ""); xe1.SetAttribute("pin", pin); }
            xmlDoc1.DocumentElement.AppendChild(xe1);
            xmlDoc1.Save("xml/recordid.xml");


            if (selfInfo.status == 1)
            {
                selfInfo.Kpy_ccode = uname;
                selfInfo.Kpy_pwd = pword;
                selfInfo.ID = uname;
                selfInfo.UserPwd = pword;
                Login(cg_flag);
            }
            else if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
            {
                // CA online: the key must open and accept the PIN before its auth data for id
                // 87223 can be read.
                if (CaUtility.OpenDevice() != 0) { MessageBox.Show("CA KEY设备打开失败！"); ReadLogin(false, cg_flag); return; }
                string r = CaUtility.Base_PinVerify(pin);
                if (r != "") { MessageBox.Show(r); ReadLogin(false, cg_flag); return; }
                CaUtility.CA_Pin = pin;
                string outContent = "";
                int bind_num = 0;
                // Reads the auth data in a loop. An error starting with "[10020]" makes BindKpy
                // bind the clerk to the key, and the read is tried again. bind_num++ > 4 compares
                // before incrementing, so the sixth bind ends with an error. Other errors, or a
                // failed bind, go back to the dialog; a BindKpy result of a single space does so
                // without a message.
                while (true)
                {
                    r = CaUtility.Base_GetAuthData(Convert.ToUInt32("87223"), ref outContent);
                    if (r == "") break;
                    if (r.Substring(0, "[10020]".Length) != "[10020]") { MessageBox.Show(r); ReadLogin(false, cg_flag); return; }
                    r = CaUtility.BindKpy(selfInfo);
                    if (r != "")
                    {
                        if (r != " ") MessageBox.Show(r);
                        ReadLogin(false, cg_flag); return;
                    }
                    if (bind_num++ > 4) { MessageBox.Show("权限文件写入CA KEY有误4！"); ReadLogin(false, cg_flag); return; }
                }
                // Drops the leading "as_return:ok|@|" marker when present, leaving fields
                // separated by BussStruct.sep_col.
                if ((outContent.Length > "as_return:ok|@|".Length)
                    && (outContent.Substring(0, "as_return:ok|@|".Length) == "as_return:ok|@|")) outContent = outContent.Substring("as_return:ok|@|".Length);
                string[] hddata = outContent.Split(new string[] { BussStruct.sep_col }, StringSplitOptions.None);
                // At least three fields are required; fields 0 and 1 become the clerk code and
                // password used by every later transaction.
                if (hddata.Length < 3) { MessageBox.Show("账号权限文件格式错误！"); ReadLogin(false, cg_flag); return; }
                selfInfo.Kpy_ccode = hddata[0];
                selfInfo.Kpy_pwd = hddata[1];
                selfInfo.ID = hddata[0];
                selfInfo.UserPwd = hddata[1];
                Login(cg_flag);
            }
            else if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
            {//CA离线登录

                // CA offline: the same device and PIN checks, using the PIN on the login dialog.
                // No binding is tried, and a "[10020]" reply is reported as a key without a bound
                // clerk.
                if (CaUtility.OpenDevice() != 0) { MessageBox.Show("CA KEY设备打开失败！"); ReadLogin(false, cg_flag); return; }
                string r = CaUtility.Base_PinVerify(f.pincode);
                if (r != "") { MessageBox.Show(r); ReadLogin(false, cg_flag); return; }
                string outContent = "";
                r = CaUtility.Base_GetAuthData(Convert.ToUInt32("87223"), ref outContent);
                if (r != "")
                {
                    if (r.Substring(0, "[10020]".Length) == "[10020]")
                    { MessageBox.Show("CA离线登录失败：当前CA KEY还没有绑定开票员账号，请先进行CA在线登录！"); ReadLogin(false, cg_flag); return; }
                    MessageBox.Show(r); ReadLogin(false, cg_flag); return;
                }
                if ((outContent.Length > "as_return:ok|@|".Length)
                    && (outContent.Substring(0, "as_return:ok|@|".Length) == "as_return:ok|@|")) outContent = outContent.Substring("as_return:ok|@|".Length);
                string[] hddata = outContent.Split(new string[] { BussStruct.sep_col }, StringSplitOptions.None);
                if (hddata.Length < 3) { MessageBox.Show("CA离线登录失败：账号权限文件格式错误！"); ReadLogin(false, cg_flag); return; }
                selfInfo.Kpy_ccode = hddata[0];
                selfInfo.Kpy_pwd = hddata[1];
                selfInfo.ID = hddata[0];
                selfInfo.UserPwd = hddata[1];

                Login(cg_flag);
            }
            // Reached only after Login returns without an early exit; registers a settings form in
            // selfInfo.forms.
            frmSysSet fsys = new frmSysSet(selfInfo, f, printDocument1);
            selfInfo.forms.Add(fsys);
        }
        #endregion

        #region 登录交易
        /// <summary>
        /// Sends one transaction. While the reply contains the no-reply or connection-failed text
        /// after its first character, the user is asked Retry/Cancel over the waiting dialog. Retry
        /// resends the same bs; Cancel hands the failing reply back to the caller.
        /// </summary>
        private BussStruct Login_Send(BussSend bussend, string as_show, ref BussStruct bs, bool ab_cache, fm_waiting w_waiting)
        {
            BussStruct ls_rt = bussend.MsgSend(as_show, ref bs, ab_cache, w_waiting);
            while ((ls_rt.retmsg.IndexOf("未收到服务器返回") > 0) || (ls_rt.retmsg.IndexOf("服务器连接失败") > 0))
            {
                DialogResult result = MessageBox.Show(w_waiting, BussSend.GetErrorMsgTxt(ls_rt.retmsg) + "是否重试？", "提示", MessageBoxButtons.RetryCancel);
                if (result == DialogResult.Retry) { _log.Debug("重发数据："); ls_rt = bussend.MsgSend(as_show, ref bs, ab_cache, w_waiting); }
                else break;
            }
            return ls_rt;
        }
        /// <summary>
        /// Runs the login transactions in a fixed order: 55103, 1099939, 57149, 41161, 51413,
        /// 87037, 30001 (online only), 61751 and 72161. Then come the CA record check, the update
        /// check and the worker start. Offline each id is read from the CA key instead of the
        /// server, and CA online writes each reply back to the key under its id. Any failing step
        /// closes the waiting form and re-enters ReadLogin.
        /// </summary>
        private void Login(bool cg_flag)
        {
            try
            {
                // The progress dialog runs modally on its own thread through ShowWaitFormRun while
                // this thread drives it; CloseWaitForm ends it.
                selfInfo.iw_waiting = new fm_waiting();//实例化登录过程进度界面
                selfInfo.iw_waiting.SetMaxProgress(8);
                if (selfInfo.status == 1) selfInfo.iw_waiting.SetMaxProgress(8);
                BussSend bussend = new BussSend(selfInfo);//实例化交易类
                Thread openWait = new Thread(new ThreadStart(ShowWaitFormRun));
                openWait.Start();
                // LogonDBDeal receives the dialog field by ref, so its database steps update the
                // same progress dialog.
                LogonDBDeal logondb = new LogonDBDeal(selfInfo, ref selfInfo.iw_waiting);//实例化登录过程数据库处理
                BussStruct bs = new BussStruct();
                // The session collections are reset before the first reply fills them.
                clear_sys();
                selfInfo.iw_waiting.SetShowText("正在获取纳税人信息，请稍后……");
                bs.bussid = "55103";
                BussStruct bs_ret;
                // Offline reads the stored 55103 reply from the key; online sends the clerk code
                // and password to the server.
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_pwd" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_pwd", selfInfo.Kpy_pwd } };
                    bs_ret = Login_Send(bussend, "正在获取纳税人信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }
                if (bs_ret.retmsg != "ok")//返回失败
                {
                    CloseWaitForm(openWait);
                    // A wrong-credentials reply on a CA online login is handled by refreshing the
                    // key. 87223 is fetched for the clerk and written to the key; if the reply
                    // names an illegal CA user, the clerk is bound again instead. Either way the
                    // user must log in again.
                    if ((bs_ret.retmsg.IndexOf("用户名或密码错") > 0) && (selfInfo.status == ClassNumber.inFoStatus.ZxFp))//升级了权限文件才会出现
                    {

                        bs.bussid = "87223";
                        bs.datacol = new string[][] { new string[] { "as_userid" } };
                        bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                        bs_ret = Login_Send(bussend, "正在更新纳税人信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                        if (bs_ret.retmsg != "ok")
                        {
                            if (bs_ret.retmsg.IndexOf("非法CA用户") > 0)
                            {
                                string r = CaUtility.BindKpy(selfInfo);
                                if (r != "") { MessageBox.Show(r); ReadLogin(false, cg_flag); return; }
                                MessageBox.Show("纳税人信息更新成功,请重新登录!");
                                ReadLogin(false, cg_flag);
                            }
                            else
                            {
                                MessageBox.Show(bs_ret.retmsg);
                                ReadLogin(false, cg_flag);
                            }
                            return;
                        }
                        string w_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("87223"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                        if (w_ret != "")
                        {
                            CloseWaitForm(openWait);
                            MessageBox.Show("更新CA KEY上的权限信息失败：" + w_ret);
                            ReadLogin(false, cg_flag);
                            return;
                        }
                        MessageBox.Show("纳税人信息更新成功,请重新登录!");
                        ReadLogin(false, cg_flag);
                        return;
                    }
                    else if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                        && ((BussSend.GetErrorMsgTxt(bs_ret.retmsg) == "服务器连接失败！")
                        || (BussSend.GetErrorMsgTxt(bs_ret.retmsg) == "未收到服务器返回信息！|EOF|")))
                    {
                        // A connection failure on a CA online login offers three ways on. Yes
                        // retries with the same credentials; No switches to offline and uses the
                        // key's stored data; Cancel returns to the dialog.
                        DialogResult yn = MessageBox.Show("    登录到服务器失败，CA用户可不用登录到服务器直接进入系统进行开票处理（发票号段及开票权限数据必须要登录到服务器才能更新），也可继续尝试登录到服务器\r\n\r\n〖是〗：继续尝试登录到服务器\r\n〖否〗：不登录到服务器，直接进系统开票\r\n〖取消〗：取消登录，返回登录界面", "登录方式选择", MessageBoxButtons.YesNoCancel);
                        if (yn == DialogResult.Yes) { ReadLogin(true, cg_flag); return; }
                        else if (yn == DialogResult.No) { selfInfo.status = ClassNumber.inFoStatus.NET_DZFP; f.rb_ca_offline.Checked = true; ReadLogin(true, cg_flag); return; }
                        else { ReadLogin(false, cg_flag); return; }
                    }
                    else
                    {
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                // From here the first transaction has succeeded, and the F12 summary is allowed.
                ib_remote_logonsucc = true;
                selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                selfInfo.iw_waiting.SetShowText("获取纳税人信息成功，更新本地数据库");
                // Row 0 columns 1–8 fill Nsr_sxh, Nsrbm, Nsr_nsrmc, Nsr_swjgdm, Nsr_swjgmc,
                // Nsr_sbh, Nsr_lxdh and Kpy_cname in that order; NewUser is always reset to "0".
                selfInfo.Nsr_sxh = bs_ret.data[0][1];
                selfInfo.Nsrbm = bs_ret.data[0][2];
                selfInfo.Nsr_nsrmc = bs_ret.data[0][3];
                selfInfo.Nsr_swjgdm = bs_ret.data[0][4];
                selfInfo.Nsr_swjgmc = bs_ret.data[0][5];
                selfInfo.Nsr_sbh = bs_ret.data[0][6];
                selfInfo.Nsr_lxdh = bs_ret.data[0][7];
                selfInfo.Kpy_cname = bs_ret.data[0][8];
                selfInfo.NewUser = "0";
                // Offline uses a fixed Swdjlx of "1" instead of row 0 column 20.
                if (selfInfo.status != ClassNumber.inFoStatus.NET_DZFP)
                {
                    selfInfo.Swdjlx = bs_ret.data[0][20];

                }
                else
                {
                    selfInfo.Swdjlx = "1";
                }


                // The clock source depends on the mode. Offline starts a Sys_Timer thread seeded
                // from the local clock. Online starts synTimer at once and then every 120000 ms
                // (two minutes) to set Sys_Timer from the server.
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                {
                    GenerateSysTimer = new Thread(new Sys_Timer(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Run);
                    GenerateSysTimer.Start();
                    Thread.Sleep(1);

                }
                else
                {
                    synTimer = new System.Threading.Timer(new TimerCallback(SynchronisedTime), null, 0, 120000);
                }
                // Local schema steps run before any reply is written to the database; each returns
                // "" on success and a message otherwise.
                string r_ret = logondb.AddCYSPMXTable();
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                r_ret = logondb.AlterJCSXTable();
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                r_ret = logondb.AlterFPMXTable();
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }

                // Fifteen values in the order SetKpyxx expects: the sixth is empty, and reply
                // columns 9, 11 and 12 fill their own positions between the session fields.
                r_ret = logondb.SetKpyxx(new string[] {selfInfo.Nsr_swjgdm,
                       selfInfo.Nsr_swjgmc,
                       selfInfo.Nsrbm,
                       selfInfo.Nsr_sxh,
                       selfInfo.Nsr_nsrmc,
                       "",
                       selfInfo.Nsr_sbh,
                       selfInfo.Nsr_lxdh,
                       bs_ret.data[0][9],
                       selfInfo.Kpy_ccode,
                       selfInfo.Kpy_cname,
                       selfInfo.Kpy_pwd,
                       bs_ret.data[0][11],
                       bs_ret.data[0][12], selfInfo.Swdjlx

                });
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                // Columns 13–19 fill Hy_dm, Hy_mc, Yhzh, Yhmc, Gsdjzh, Nsr_dz and Sdhbz; Sdhbz
                // later picks the menu filter and the F12 layout.
                selfInfo.Hy_dm = bs_ret.data[0][13];
                selfInfo.Hy_mc = bs_ret.data[0][14];
                selfInfo.Yhzh = bs_ret.data[0][15];
                selfInfo.Yhmc = bs_ret.data[0][16];
                selfInfo.Gsdjzh = bs_ret.data[0][17];
                selfInfo.Nsr_dz = bs_ret.data[0][18];
                selfInfo.Sdhbz = bs_ret.data[0][19];
                // CA online writes each reply to the key under its transaction id, the same ids
                // that offline mode reads back through GetAuthFileDataFromCA.
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                {
                    r_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("55103"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                    if (r_ret != "")
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + r_ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }

                // AnError returns a single space when it finds nothing. Any other text is shown,
                // and the application exits instead of going back to the dialog.
                ErrMsg errmsg = new ErrMsg();
                string errlist = errmsg.AnError(selfInfo);
                if (errlist != " ")
                {
                    //登录结束，关闭界面
                    CloseWaitForm(openWait);
                    //显示错误
                    errmsg.Mbox_Show(errlist);
                    Application.Exit();
                    return;
                }
                selfInfo.iw_waiting.SetShowText("正在获取纳税人认证信息，请稍后……");
                bs.bussid = "1099939";
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_nsrbm" } };
                    bs.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm } };
                    bs_ret = Login_Send(bussend, "正在获取纳税人认证信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }
                if (bs_ret.retmsg != "ok")//返回失败
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("获取认证信息失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                    ReadLogin(false, cg_flag);
                    return;
                }
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp) CaUtility.Base_UpdateAuthData(Convert.ToUInt32("1099939"), bs_ret.Init_retmsg, bs_ret.Init_casign);//离线登录时从CA KEY读取
                // Column 1 equal to "2" blocks the login and shows the text from column 3.
                string rz_sfjq = bs_ret.data[0][1];
                if (rz_sfjq == "2")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show(bs_ret.data[0][3]);
                    ReadLogin(false, cg_flag);
                    return;
                }
                selfInfo.iw_waiting.SetShowText("正在获取发票种类、发票代码信息，请稍后……");
                bs = new BussStruct();
                bs.bussid = "57149";
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    bs_ret = Login_Send(bussend, "正在获取发票种类、发票代码信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }
                if (bs_ret.retmsg != "ok")//返回失败
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                    ReadLogin(false, cg_flag);
                    return;
                }
                selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                selfInfo.iw_waiting.SetShowText("获取发票种类、发票代码信息成功，更新本地数据库");
                // Stores the invoice kinds and codes locally; a non-empty result aborts the login.
                r_ret = logondb.SetFpzldm(bs_ret);
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                {
                    r_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("57149"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                    if (r_ret != "")
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + r_ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                selfInfo.iw_waiting.SetShowText("正在获取发票领购相关信息，请稍后……");
                bs = new BussStruct();
                bs.bussid = "41161";//领购发票查询
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpzldm" }, new string[] { "as_fpdm" }, new string[] { "as_bjbz" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_fpzldm", "%" }, new string[] { "as_fpdm", "%" }, new string[] { "as_bjbz", "0" } };
                    bs_ret = Login_Send(bussend, "正在获取发票领购相关信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                    _log.Error("bs_ret.retmsg:" + bs_ret.retmsg);
                    _log.Error("selfInfo.Kpy_ccode:" + selfInfo.Kpy_ccode);
                }
                if (bs_ret.retmsg != "ok")//返回失败
                {
                    // This exact "purchase records not found" reply is not fatal. The user is told
                    // to obtain invoices first, and login continues without range data, skipping
                    // the record save and the login log below.
                    if (bs_ret.retmsg == "err|@|发票领购信息未找到！\r\nas_fptp:\r\nas_hdfp:\r\n\r\n")
                    {
                        selfInfo.iw_waiting.ShowMessageBox("未找到发票领购信息，请先到主管税务机关领购发票！");
                        selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                        selfInfo.iw_waiting.SetShowText("获取发票领购相关信息完成");
                    }
                    else
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                        ReadLogin(false, cg_flag);
                        return;

                    }

                }
                else
                {
                    selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                    selfInfo.iw_waiting.SetShowText("获取发票领购相关信息成功，更新本地数据库");
                    r_ret = logondb.SetFplgxx(bs_ret);
                    if (r_ret != "")
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("登录处理失败：" + r_ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                    {
                        r_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("41161"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                        if (r_ret != "")
                        {
                            CloseWaitForm(openWait);
                            MessageBox.Show("更新CA KEY上的权限信息失败：" + r_ret);
                            ReadLogin(false, cg_flag);
                            return;
                        }
                    }

                    // Online modes also record the login with the assembly version through 12111;
                    // a failure there is only logged.
                    if (selfInfo.status != ClassNumber.inFoStatus.NET_DZFP)//非离线
                    {
                        #region 登录日志
                        bs = new BussStruct();
                        bs.bussid = "12111";
                        bs.datacol = new string[][] { new string[] { "as_nsrbm" }, new string[] { "as_version" } };
                        bs.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm }, new string[] { "as_version", Assembly.GetExecutingAssembly().GetName().Version.ToString() } };
                        bs_ret = Login_Send(bussend, "正在添加登录信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                        if (bs_ret.retmsg != "ok")//返回失败
                        {
                            _log.Error("添加登录信息失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                        }
                        #endregion
                    }
                    selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                }


                selfInfo.iw_waiting.SetShowText("正在获取纳税人缓存权限设置信息，请稍后……");
                bs = new BussStruct();
                bs.bussid = "51413";
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    bs_ret = Login_Send(bussend, "正在获取纳税人缓存权限设置信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }
                if (bs_ret.retmsg != "ok")//返回失败
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                    ReadLogin(false, cg_flag);
                    return;
                }
                selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                selfInfo.iw_waiting.SetShowText("获取纳税人缓存权限设置信息成功，更新本地数据库");
                // Stores the cache permission reply locally using the session data.
                r_ret = logondb.SetHcqx(bs_ret, selfInfo);
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                {
                    r_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("51413"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                    if (r_ret != "")
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + r_ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                //增加品目数据的加载
                selfInfo.iw_waiting.SetShowText("正在获取获取纳税人品目信息，请稍后……");
                bs = new BussStruct();
                bs.bussid = "87037";
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    // 87037 is sent with Nsrbm in the as_userid field, unlike the clerk-code
                    // requests around it.
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Nsrbm } };
                    bs_ret = Login_Send(bussend, "正在获取纳税人品目信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }
                if (bs_ret.retmsg != "ok")//返回失败
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                    ReadLogin(false, cg_flag);
                    return;
                }
                selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                selfInfo.iw_waiting.SetShowText("获取纳税人品目信息，更新本地数据库");
                // The raw rows are kept in is_pmxx as well as being saved locally.
                selfInfo.is_pmxx = bs_ret.data;
                r_ret = logondb.SetPmxx(bs_ret, selfInfo);
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                {
                    r_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("87037"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                    if (r_ret != "")
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + r_ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                r_ret = logondb.AddBDCJAXMTable();
                if (r_ret != "")
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + r_ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                // 30001 is skipped offline; online, its reply is saved only when row 0 column 1 is
                // exactly two characters long.
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                {
                }
                else
                {



                    selfInfo.iw_waiting.SetShowText("正在获取获取纳税人项目信息，请稍后……");
                    bs = new BussStruct();
                    bs.bussid = "30001";
                    bs.datacol = new string[][] { new string[] { "as_nsrbm" } };
                    bs.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm } };
                    bs_ret = Login_Send(bussend, "正在获取纳税人项目信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                    if (bs_ret.retmsg != "ok")//返回失败
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                        ReadLogin(false, cg_flag);
                        return;
                    }
                    selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                    selfInfo.iw_waiting.SetShowText("获取纳税人项目信息，更新本地数据库");


                    if (bs_ret.data[0][1].Length == 2)//成功
                    {
                        r_ret = logondb.SetXmxx(bs_ret,selfInfo);
                        if (r_ret != "")
                        {
                            CloseWaitForm(openWait);
                            MessageBox.Show("登录处理失败：" + r_ret);
                            ReadLogin(false, cg_flag);
                            return;
                        }



                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取开票员权限信息，请稍后……");
                bs = new BussStruct();
                bs.bussid = "61751";
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    bs_ret = Login_Send(bussend, "正在获取开票员权限信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }
                if (bs_ret.retmsg != "ok")//返回失败
                {
                    CloseWaitForm(openWait);
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                    ReadLogin(false, cg_flag);
                    return;
                }

                selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                // Loads the clerk permission reply into sdhAuth, which the CA record check below
                // and the F12 summary read.
                selfInfo.sdhAuth.SetSdhAuths(bs_ret);
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                {
                    r_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("61751"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                    if (r_ret != "")
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + r_ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取系统变量列表，请稍后……");
                bs = new BussStruct();
                bs.bussid = "72161";
                // Offline tolerates a "[10020]" error for 72161 and goes on with whatever rows
                // bs_ret holds.
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)//离线状态
                {
                    bs_ret = CaUtility.GetAuthFileDataFromCA(bs.bussid);
                    if ((bs_ret.retmsg != "ok") && (BussSend.GetErrorMsgTxt(bs_ret.retmsg).Substring(0, "[10020]".Length) != "[10020]"))//返回失败
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_bllb" } };
                    bs.data = new string[][] { new string[] { "as_bllb", "00" } };
                    bs_ret = Login_Send(bussend, "正在获取系统变量列表，请稍后……", ref bs, true, selfInfo.iw_waiting);
                    if (bs_ret.retmsg != "ok")//返回失败
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(bs_ret.retmsg));
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                // Collects name/value rows. It stops at the first non-empty row whose tag is not
                // "as_return", skips rows shorter than three and stores column 1 → column 2, later
                // duplicates overwriting earlier ones. Example: ["as_return", "GetSysMsgInterval",
                // "60"] sets that key to "60".
                for (int i = 0; i < bs_ret.data.Length; i++)
                {
                    if ((bs_ret.data[i].Length != 0) && (bs_ret.data[i][0] != "as_return")) break;
                    if (bs_ret.data[i].Length < 3) continue;
                    selfInfo.sysVar[bs_ret.data[i][1]] = bs_ret.data[i][2];
                }

                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp)
                {
                    r_ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("72161"), bs_ret.Init_retmsg, bs_ret.Init_casign);
                    if (r_ret != "")
                    {
                        CloseWaitForm(openWait);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + r_ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                // Timeouts arrive in seconds and are stored in milliseconds; example: "30" →
                // 30000. A non-numeric value throws into the outer catch.
                if (selfInfo.sysVar.TryGetValue("SocketSendTimeOut", out r_ret)) SocketBIZ.il_SendTimeOut = Convert.ToInt32(r_ret) * 1000;
                if (selfInfo.sysVar.TryGetValue("SocketReceiveTimerOut", out r_ret)) SocketBIZ.il_ReceiveTimeOut = Convert.ToInt32(r_ret) * 1000;
                // All of these keys are required. A missing key leaves its variable null, and the
                // Split below throws into the outer catch, which shows the message and exits.
                selfInfo.sysVar.TryGetValue("BSTupdateTax", out r_ret);
                string update_baodan;
                string update_baodan_new;
                string update_brivonor_new;
                string ip;
                string port;
                string BRIVONORAutoUpdateTime;

                selfInfo.sysVar.TryGetValue("New_BSTupdateTax", out update_baodan_new);
                selfInfo.sysVar.TryGetValue("New_BSTupdateBrivonor", out update_brivonor_new);
                selfInfo.sysVar.TryGetValue("New_BRIVONORServerIP", out ip);
                selfInfo.sysVar.TryGetValue("New_BRIVONORServerPort", out port);
                selfInfo.sysVar.TryGetValue("BRIVONORAutoUpdateTime", out BRIVONORAutoUpdateTime);
                string[] arrList1 = r_ret.Split(','); ;
                string[] arrList2 = update_baodan_new.Split(','); ;
                string[] arrList3 = update_brivonor_new.Split(','); ;

                // One entry is picked at random from each comma-separated list; example:
                // "u1,u2,u3" gives each entry about one chance in three.
                Random random = new Random();
                int i3 = random.Next(arrList2.Length);
                update_baodan_new = arrList2[i3];

                Random random2 = new Random();
                int i5 = random2.Next(arrList3.Length);
                update_brivonor_new = arrList3[i5];


                Random random1 = new Random();
                int i16 = random1.Next(arrList1.Length);
                update_baodan = arrList1[i16];

                // IP and port share one random index, so the two lists must line up entry for
                // entry. Example: ip "a,b" and port "1,2" with index 1 give "b" and "2".
                string[] arrList10 = ip.Split(','); ;
                string[] arrList12 = port.Split(',');
                Random random4 = new Random();
                int i17 = random4.Next(arrList10.Length);
                ip = arrList10[i17];
                port = arrList12[i17];


                string rootPath = Application.StartupPath;
                XmlDocument docConfig = new XmlDocument();//从中读取
                if (File.Exists(rootPath + "\\Config.xml"))
                {
                    string s1 = "2.2.4.16";
                    Version vA = new Version(Brivonor.Bussiness.Controls.ClassUserInfo.Sys_Version);
                    Version vB = new Version(s1);
                    docConfig.Load(rootPath + "\\Config.xml");
                    if (vA > vB)
                    {
                        docConfig.DocumentElement.FirstChild.Attributes["UPDATEURL"].Value = update_baodan;

                    }
                    else
                    {
                        docConfig.DocumentElement.FirstChild.Attributes["UPDATEURL"].Value = update_baodan_new;

                    }
                    docConfig.Save(rootPath + "\\Config.xml");
                    if (vA > vB)
                    {
                        ConfigData.ModConfig("Tax.exe.config", "RemoteUpdateDir", update_baodan);
                    }
                    else
                    {
                        ConfigData.ModConfig("Tax.exe.config", "RemoteUpdateDir", update_baodan_new);

                    }

                }
                else
                {
                    MessageBox.Show("系统缺少配置文件[Config.xml],请及时更新或重新安装!");
                }

                // The chosen member-server address and port go into user_data.xml, which
                // FormMain_Load reads on the next start.
                XmlDocument docBrivonor = new XmlDocument();//从中读取
                docBrivonor.Load("xml\\user_data.xml");
                docBrivonor.DocumentElement.SelectNodes("UserlocalhostIP")[0].InnerText = ip;
                docBrivonor.DocumentElement.SelectNodes("UserlocalhostPort")[0].InnerText = port;

                docBrivonor.Save("xml\\user_data.xml");



                #region 验算开票权限数据，顺便更新发票权限里的上传标志
                // For both CA modes every invoice record stored on the key is fed into sdhAuth.
                // Read errors other than "[10020]" send the user back to the dialog, and
                // exceptions inside this block are only logged.
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                {
                    selfInfo.iw_waiting.SetShowText("正在验算开票权限数据，请稍后……");
                    string data0 = "";
                    string data1 = "";
                    long rowno = 0;
                    try
                    {
                        // Query 1 must succeed. Query 4 returns the record count in rowno and the
                        // first lookup value in data1; a "[10020]" reply skips the walk.
                        r_ret = CaUtility.Base_GetCAData(1, ref rowno, ref data0, ref data1);
                        if (r_ret != "")
                        {
                            CloseWaitForm(openWait);
                            MessageBox.Show("读取CA KEY上的统计信息失败：" + r_ret);
                            ReadLogin(false, cg_flag);
                            return;
                        }
                        r_ret = CaUtility.Base_GetCAData(4, ref rowno, ref data0, ref data1);
                        if (r_ret != "")
                        {
                            if (BussSend.GetErrorMsgTxt(r_ret).Substring(0, "[10020]".Length) != "[10020]")
                            {
                                CloseWaitForm(openWait);
                                MessageBox.Show("读取CA KEY上的统计信息失败1：" + r_ret);
                                ReadLogin(false, cg_flag);
                                return;
                            }
                        }
                        else
                        {
                            CaUtility.Hckp_wscfp_zzsj = data0;
                            BussStruct cabs;
                            // Walks rowno records: each step looks up the record at data1 and then
                            // moves data1 to that record's Fp_Kpsj.
                            for (long m = 0; m < rowno; m++)
                            {
                                r_ret = "";
                                cabs = CaUtility.FindFPDATA_IN_CA(4, data1);
                                _log.Error("读取CA:" + cabs.Init_retmsg);
                                if (cabs.retmsg != "ok")
                                {
                                    CloseWaitForm(openWait);
                                    MessageBox.Show(string.Format("读取CA KEY上的发票信息失败：[{0}]{1}", m, BussSend.GetErrorMsgTxt(cabs.retmsg)));
                                    ReadLogin(false, cg_flag);
                                    return;
                                }
                                // The flag is the tail of Fp_NO from index 29. "0" and "1" update
                                // the counters with their own type. "2" looks up the related
                                // record built by FPNoJoin with "1" and counts it as type "2" only
                                // when its upload flag is "N". Any other tail changes nothing.
                                string fpbs = cabs.CaFpxx.Fp_NO.Substring(29);
                                if ("0" == fpbs)//开票
                                {
                                    r_ret = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(cabs, "0", "2");
                                }
                                else if ("1" == fpbs)
                                {
                                    r_ret = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(cabs, "1", "2");
                                }
                                else if ("2" == fpbs)//缓存
                                {
                                    BussStruct cabs1 = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cabs.data[1][1], cabs.data[2][1], "1"));//对应的发票种类发票张开
                                    if (cabs1.retmsg != "ok")
                                    {
                                        if (BussSend.GetErrorMsgTxt(cabs1.retmsg).Substring(0, "[10020]".Length) != "[10020]")
                                        {
                                            CloseWaitForm(openWait);
                                            MessageBox.Show("读取CA KEY上的发票信息失败：" + BussSend.GetErrorMsgTxt(cabs1.retmsg));
                                            ReadLogin(false, cg_flag);
                                            return;
                                        }
                                    }
                                    else if (cabs1.CaFpxx.Fp_Upload_Flag == "N")//确保该发票是没有上传过故障机的zjsyh
                                        r_ret = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(cabs1, "2", "2");
                                }
                                if (r_ret != "")
                                {
                                    CloseWaitForm(openWait);
                                    MessageBox.Show(string.Format("缓存发票权限检查失败：[{0}]{1}", m, r_ret));
                                    ReadLogin(false, cg_flag);
                                    return;
                                }
                                data1 = cabs.CaFpxx.Fp_Kpsj;
                            }
                        }
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                    selfInfo.iw_waiting.IncreaseProgress();//加载进度条
                }
                #endregion


                #region 自动升级
                // The update check runs online only. Row 1 column 1 equal to "1" in the 30004
                // reply turns auto update on, and any failure leaves it off. MsgSend is called
                // directly, so there is no retry prompt.
                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)//离线登录情况下没有权限查询自动升级
                {
                }
                else
                {
                    //初始值对应不升级
                    bool is_autoupdate = false;
                    selfInfo.iw_waiting.SetShowText("正在获取纳税人升级信息，请稍后……");
                    bs = new BussStruct();
                    bs.bussid = "30004";
                    bs.datacol = new string[][] { new string[] { "as_nsrbm" } };
                    bs.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm } };
                    bs_ret = bussend.MsgSend("正在获取纳税人升级信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                    if (bs_ret.retmsg == "ok")//成功
                    {
                        if (bs_ret.data[1][1] == "1")
                        {
                            is_autoupdate = true;
                        }
                    }

                    DownLoadFile.ManageAutoUpdate.AutoUpdate(is_autoupdate);
                }


                #endregion

                #region 启动发票缓存开票服务线程
                // The waiting form closes before the workers start and the main window appears.
                CloseWaitForm(openWait);


                // The cache worker runs in both CA modes on a thread that is not marked as
                // background.
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                {
                    _log.Debug("缓存开票线程启动");
                    invoiceCacheDeal = new InvoiceCacheDeal(selfInfo);
                    invoiceCacheDealTimer = new Thread(new ThreadStart(invoiceCacheDeal.Run));
                    invoiceCacheDealTimer.Start();
                    Thread.Sleep(1);
                    _log.Debug("缓存开票线程启动完成");
                }
                // With msg null, loginSucced runs directly on the current thread unless Invoke is
                // required.
                loginSucced(null);

                #endregion
            }
            catch (Exception ex)
            {
                // Unexpected exceptions anywhere in the chain are logged, shown and end the
                // application instead of returning to the dialog.
                _log.Error(ex);
                MessageBox.Show(ex.Message);
                Application.Exit();
            }
        }
        #endregion

        #region 时间同步

        /// <summary>
        /// 服务器时间校准
        /// </summary>
        /// <param name="obj"></param>
        private void SynchronisedTime(object obj)
        {
            // Timer callback on a thread-pool thread. Offline mode or an unknown clerk skips it.
            // Otherwise it resends 55103 without caching and sets Sys_Timer from row 0 column 10;
            // a failed reply keeps the current time.
            if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) return;
            if (!string.IsNullOrEmpty(selfInfo.Kpy_ccode))
            {
                BussSend b = new BussSend(selfInfo);

                BussStruct bs = new BussStruct();
                bs.bussid = "55103";
                bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_pwd" } };
                bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_pwd", selfInfo.Kpy_pwd } };
                BussStruct result = b.MsgSend(ref bs, false);

                if (result.retmsg != "ok")
                {
                    return;
                }

                else
                {
                    Sys_Timer.Set_CurTime(result.data[0][10]);
                    Console.WriteLine("校准时间为:" + result.data[0][10]);
                }
            }
            return;
        }

        #endregion

        #region 5发送Version版本信息

        /// <summary>
        /// Reports an action to the member server through 11111 with a fresh GUID, the first
        /// processor id from is_localinfo, the clerk code, company name, action type and
        /// Sys_Version. Returns "" on success or the error text without its "err|@|" prefix;
        /// offline it returns "" without sending.
        /// </summary>
        private string SendVersion(string type)
        {
            if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) return "";
            BussSend_user bussend = new BussSend_user(selfInfo);
            BussStruct bs = new BussStruct();
            bs.bussid = "11111";
            bs.datacol = new string[][] { new string[] { "as_guid" }, new string[] { "as_computer_mac" }, new string[] { "as_tax_number" }, new string[] { "as_tax_name" }, new string[] { "as_action_type" }, new string[] { "as_application_version" } };
            bs.data = new string[][] { new string[] { "as_guid", System.Guid.NewGuid().ToString() }, new string[] { "as_computer_mac", selfInfo.is_localinfo[2].Split(new char[] { '|' })[0] }, new string[] { "as_tax_number", selfInfo.Kpy_ccode }, new string[] { "as_tax_name", selfInfo.Nsr_nsrmc }, new string[] { "as_action_type", type }, new string[] { "as_application_version", ClassUserInfo.Sys_Version } };
            ClassMsg msg = new ClassMsg(4, selfInfo.ID, null);
            msg.Obj = bs;
            BussStruct bs_ret = bussend.SendMsgToServerConvert(msg, false);

            if (bs_ret.retmsg != "ok")
                return bs_ret.retmsg.Replace("err|@|", "");
            else
                return "";
        }
        #endregion
        /// <summary>
        /// Finishes login on the UI thread. It builds the invoicing tree, fills the banner labels,
        /// loads member variables and the expiry notice, and shows the window. Then it starts the
        /// idle-lock timer and restarts the member-server thread.
        /// </summary>
        public void loginSucced(ClassMsg msg)
        {
            this.WindowState = FormWindowState.Maximized;//设置启动界面为最大化

            // When called off the UI thread it invokes itself there and this pass does nothing
            // more; the window-state line above runs on both passes.
            if (this.InvokeRequired)
            {
                delegateloginSucced loginSucced = new delegateloginSucced(this.loginSucced);
                this.Invoke(loginSucced, new object[] { msg });
            }
            else
            {
                treeViewMain.Nodes.Clear();
                getQxTree_WP(this.treeViewMain, selfInfo.Kpy_ccode.Trim());
                ClassTreeActive.GetNode(treeViewMain.Nodes);
                treeViewMain.ExpandAll();
                this.labelStatus.Text = "公司名称:" + selfInfo.Nsr_nsrmc;
                this.labelKpymc.Text = "   开票员名称:" + selfInfo.Kpy_cname + "   ";
                GetSysVarBRIVONOR();
                try
                {
                    if (selfInfo.is_brivonor == true)
                    {
                        string end_data;
                        selfInfo.sys_brivonor_Var.TryGetValue("enddate", out end_data);
                        string BSTHYTS_TIME;
                        selfInfo.sys_brivonor_Var.TryGetValue("BSTHYTS_TIME", out BSTHYTS_TIME);
                        string BSTHYTS;
                        selfInfo.sys_brivonor_Var.TryGetValue("BSTHYTS", out BSTHYTS);

                        // Days left: both dates are cut to the day and subtracted, and a negative
                        // result means the end date is still ahead. Example: end seven days ahead
                        // and BSTHYTS_TIME "10" give tian -7; since 7 ≤ 10 the text is ts[0] + "7"
                        // + ts[1] from BSTHYTS split at "|". Without a "|" the text is shown as it
                        // is.
                        DateTime nowTime = DateTime.Parse(Sys_Timer.CurTime.ToString("yyyy-MM-dd"));
                        DateTime endTime = DateTime.Parse((DateTime.Parse(end_data)).ToString("yyyy-MM-dd"));


                        TimeSpan spanNew = nowTime - endTime;
                        int tian = spanNew.Days;
                        if (tian < 0)
                        {
                            if (Convert.ToInt32(Decimal.Negate(tian)) <= Convert.ToInt32(BSTHYTS_TIME))
                            {
                                string[] ts = BSTHYTS.Split('|');
                                if (ts.Length == 1)
                                {
                                    lblendTime.Text = BSTHYTS;
                                }
                                else
                                {
                                    lblendTime.Text = ts[0] + Convert.ToString(Decimal.Negate(tian)) + ts[1];
                                }
                            }
                            // While the end date is ahead, timerEndTime restarts, with
                            // End_interval in milliseconds as its interval when that key exists.
                            // On or after the end date the label is cleared. Missing or unparsable
                            // values are only logged by the catch.
                            string Endtimer;
                            if (selfInfo.sys_brivonor_Var.TryGetValue("End_interval", out Endtimer))
                                timerEndTime.Interval = Convert.ToInt32(Endtimer);
                            timerEndTime.Enabled = true;
                            timerEndTime.Start();
                        }
                        else
                        {
                            lblendTime.Text = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    _log.Error(ex);
                }

                this.xpp1.PanelStyle = BSE.Windows.Forms.PanelStyle.Aqua;
                this.xpp1.ShowBorder = false;
                this.Show();

                // The idle-lock timer starts only after the window is shown, so the lock never
                // hides a half-built form.
                RegisterAppLockProcess();

                // The flag is reset to "0" before the new thread starts, so the banner hover popup
                // stays off until BRIVONORSvr sets "1".
                selfInfo.bstsvr_login = "0";
                AddUcMain();
                // Any thread from an earlier login is aborted and joined before a new one starts.
                CloseBrivonorThread();
                bstsvr = new Thread(FunInvo);
                bstsvr.Start();

            }
        }
        /// <summary>
        /// Loads member system variables from 10013 into sys_brivonor_Var with the same row rules
        /// as sysVar, then starts a survey check. An error reply is only logged, and no survey
        /// starts. Offline it returns at once.
        /// </summary>
        public void GetSysVarBRIVONOR()
        {
            if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) return;
            BussSend_user bussend = new BussSend_user(selfInfo);
            BussStruct bs = new BussStruct();
            bs.bussid = "10013";
            bs.datacol = new string[][] { new string[] { "as_bllb" }, new string[] { "as_nsrbm" } };
            bs.data = new string[][] { new string[] { "as_bllb", "00" }, new string[] { "as_nsrbm", selfInfo.Nsrbm } };

            BussSend_user bussend_user = new BussSend_user(selfInfo);
            ClassMsg msg = new ClassMsg(4, selfInfo.ID, null);
            msg.Obj = bs;
            BussStruct bs_ret = bussend_user.SendMsgToServerConvert(msg, false);


            if (bs_ret.retmsg != "ok")//返回失败
            {
                _log.Error("DEVUSER:10013" + bs_ret.retmsg);
            }
            else
            {

                for (int i = 0; i < bs_ret.data.Length; i++)
                {
                    if ((bs_ret.data[i].Length != 0) && (bs_ret.data[i][0] != "as_return")) break;
                    if (bs_ret.data[i].Length < 3) continue;
                    selfInfo.sys_brivonor_Var[bs_ret.data[i][1]] = bs_ret.data[i][2];

                }
                if (survey == null)
                {
                    _log.Error("开始调查......");
                    survey = new Brivonor.Bussiness.SystemMessage.Survey(selfInfo);
                    survey.CheckSurvey();
                }
                else
                {
                    _log.Error("切换用户后开始调查......");
                    survey.StopTimer();
                    survey = null;
                    survey = new Brivonor.Bussiness.SystemMessage.Survey(selfInfo);
                    survey.CheckSurvey();
                }
            }

        }

        /// <summary>
        /// Replaces the home tab's content with a new UCMain docked to fill the panel.
        /// </summary>
        private void AddUcMain()
        {
            tabControlPanelMain.Controls.Clear();
            UCMain uc = new UCMain(selfInfo);
            uc.Dock = DockStyle.Fill;
            tabControlPanelMain.Controls.Add(uc);

        }
        /// <summary>
        /// Thread entry for bstsvr; it only forwards to BRIVONORSvr.
        /// </summary>
        void FunInvo()
        {
            BRIVONORSvr();

        }
        private void CloseBrivonorThread()
        {
            if (bstsvr != null)
                if (bstsvr.IsAlive)
                {
                    bstsvr.Abort();
                    bstsvr.Join();
                }
        }
        /// <summary>
        /// Logs in to the member server through 10017 and walks the reply's tagged rows.
        /// "as_return" rows apply member status and keys from row 0, "as_re_xtbl" rows add
        /// variables, "as_re_gnlb" loads the function list, and "as_mess" rows fetch images.
        /// Reaching the last row sets bstsvr_login to "1" and returns, so that row is not
        /// processed. Offline it just sets "0".
        /// </summary>
        void BRIVONORSvr()
        {
            try
            {

                if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                {
                    selfInfo.bstsvr_login = "0";
                    return;
                }
                _log.Debug("宝税通服务器启动开始");
                LogonDBDeal logondb = new LogonDBDeal(selfInfo, ref selfInfo.iw_waiting);//实例化登录过程数据库处理
                if (selfInfo.status != ClassNumber.inFoStatus.NET_DZFP)
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.Load("xml/recordid.xml");
                    // recordid.xml must contain a bstid element; a bound member id is written into
                    // its id attribute below.
                    XmlNode bstid = xdoc.DocumentElement.SelectNodes("bstid")[0];
                    BussStruct bs = new BussStruct();
                    bs.bussid = "10017";
                    bs.datacol = new string[][] { new string[] { "as_id" }, new string[] { "as_pw" }, new string[] { "as_nsrbm" }, new string[] { "as_bllb" }, new string[] { "as_type" }, new string[] { "as_member_type" }, new string[] { "as_member_num" } };
                    bs.data = new string[][] { new string[] { "as_id", "hx" }, new string[] { "as_pw", selfInfo.Kpy_pwd }, new string[] { "as_nsrbm", selfInfo.Kpy_ccode }, new string[] { "as_bllb", "00" }, new string[] { "as_type", "6" }, new string[] { "as_member_type", "" }, new string[] { "as_member_num", "" } };
                    BussSend_user bussend = new BussSend_user(selfInfo);
                    ClassMsg msg = new ClassMsg(4, selfInfo.ID, null);
                    msg.Obj = bs;
                    BussStruct bs_ret = bussend.SendMsgToServerConvert(msg, false);
                    if (bs_ret.retmsg != "ok")
                    {
                        selfInfo.bstsvr_login = "0";
                        MessageBox.Show("宝税通服务器：" + bs_ret.retmsg.Replace("err|@|", ""));
                        _log.Error("宝税通服务器：" + bs_ret.retmsg.Replace("err|@|", ""));
                        return;
                    }
                    for (int i = 0; i < bs_ret.data.Length; i++)
                    {
                        if (i == bs_ret.data.Length - 1)
                        {
                            selfInfo.bstsvr_login = "1";
                            _log.Error("宝税通服务器下载完成1:" + selfInfo.bstsvr_login);
                            return;
                        }
                        // Values of "{[rowsep]}" or a single space are skipped in every tag group.
                        if (bs_ret.data[i][0] == "as_return" && bs_ret.data[i][1] != "{[rowsep]}" && bs_ret.data[i][1] != " ")
                        {
                            XmlDocument xdoc2 = new XmlDocument();
                            xdoc2.Load("xml/user.xml");
                            XmlNode bstid2 = xdoc2.DocumentElement.SelectNodes("user1")[0];
                            // Row 0 column 1 decides the binding. A single space means no
                            // membership and no binding; the fixed marker string means membership
                            // without binding; anything else is the bound member id, saved to
                            // recordid.xml. Columns 2–7 always fill PayKey, PublicKey, PayHttp,
                            // WjdcHttp, VersionDetails and update_statu.
                            if (bs_ret.data[0][1] == " ")
                            {
                                selfInfo.is_brivonor = false;
                                bstid2.Attributes["bind"].Value = "no";
                            }
                            else if (bs_ret.data[0][1] == "brivonor")
                            {
                                //是会员无需绑定
                                bstid2.Attributes["bind"].Value = "no";
                                selfInfo.is_brivonor = true;
                                isLogin = true;
                            }
                            else
                            {
                                selfInfo.is_brivonor = true;
                                bstid2.Attributes["bind"].Value = "yes";
                                bstid.Attributes["id"].Value = bs_ret.data[0][1];
                                xdoc.Save("xml/recordid.xml");
                            }
                            selfInfo.PayKey = bs_ret.data[0][2];
                            selfInfo.PublicKey = bs_ret.data[0][3];
                            selfInfo.PayHttp = bs_ret.data[0][4];
                            selfInfo.WjdcHttp = bs_ret.data[0][5];
                            selfInfo.VersionDetails = bs_ret.data[0][6];
                            selfInfo.update_statu = bs_ret.data[0][7];
                            xdoc2.Save("xml/user.xml");
                        }
                        if (bs_ret.data[i][0] == "as_re_xtbl" && bs_ret.data[i][1] != "{[rowsep]}" && bs_ret.data[i][1] != " ")
                        {
                            if (bs_ret.data[i].Length < 3) continue;
                            selfInfo.sys_brivonor_Var[bs_ret.data[i][1]] = bs_ret.data[i][2];
                        }
                        // The function list is loaded only while it is empty; clear_sys empties it
                        // at each login, so within one login only the first such row loads it. A
                        // SetFunction failure stops the thread with bstsvr_login "0".
                        if (bs_ret.data[i][0] == "as_re_gnlb" && bs_ret.data[i][1] != "{[rowsep]}" && bs_ret.data[i][1] != " " && selfInfo.function.Count == 0)
                        {
                            if (logondb.SetFunction(bs_ret) != "")//登录结束，关闭界面
                            {
                                bstsvr_is_stop = true;
                                selfInfo.bstsvr_login = "0";
                                // SetFunction is called a second time here to get its error text
                                // for the log.
                                _log.Debug("获取系统功能列表信息失败" + logondb.SetFunction(bs_ret));
                                return;
                            }
                        }
                        if (bs_ret.data[i][0] == "as_mess" && bs_ret.data[i][1] != "{[rowsep]}" && bs_ret.data[i][1] != "")
                        {
                            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Application.StartupPath + "\\tp\\othersoft\\images");
                            if (!di.Exists)
                            {
                                di.Create();
                            }
                            // Column 2 is a path resolved under the startup folder, and column 1
                            // is the download source. The file is fetched only when it is missing
                            // locally and StringUtility.IsExist accepts the source.
                            string localFile = ResolveUnderStartupPath(bs_ret.data[i][2]);
                            if (localFile == null)
                            {
                                _log.Error("宝税通服务器返回的文件路径无效：" + bs_ret.data[i][2]);
                            }
                            else if (!File.Exists(localFile))
                            {
                                if (StringUtility.IsExist(bs_ret.data[i][1]))
                                {
                                    WebClient webClient = new WebClient();
                                    webClient.DownloadFile(bs_ret.data[i][1], localFile);
                                }
                            }

                        }
                    }


                }


            }
            catch (Exception ex)
            {
                selfInfo.bstsvr_login = "0";
                bstsvr.Abort();
                bstsvr.Join();
                _log.Error("宝税通服务器下载数据失败：" + ex);
            }
            _log.Debug("宝税通服务器线程结束");


        }
        /// <summary>
        /// Turns a relative path from the server into a full path inside the startup folder, or
        /// null when it is empty or resolves elsewhere. The added separator stops a sibling such as
        /// "App2" from passing a prefix test for "App". Example: startup C:\App with "tp\a.png"
        /// gives C:\App\tp\a.png, while "..\x.png" becomes C:\x.png and returns null. A rooted
        /// input also fails the test.
        /// </summary>
        private static string ResolveUnderStartupPath(string relativePath)
        {
            if (string.IsNullOrEmpty(relativePath)) return null;
            string baseDir = Path.GetFullPath(Application.StartupPath);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, relativePath));
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
        }

        #region 启动自动更新客户端
        /// <summary>
        /// Starts the auto-update server with the update_statu sent by the member server, then runs
        /// one message poll.
        /// </summary>
        private void startserver()
        {
            DownLoadFile.DownLoadBiz.StartAutoUpdateServer(selfInfo.update_statu);
            CheckOnlineState();
        }


        private void timerCheckOnlinState_Tick(object sender, EventArgs e)
        {
            CheckOnlineState();
        }

        /// <summary>
        /// Polls the message server through 77777 with the highest message id stored for this
        /// clerk; an empty row 1 column 1 means nothing new. Otherwise row 0 columns 1–20, without
        /// column 8, become a message record that is saved locally and shown.
        /// </summary>
        private void CheckOnlineState()
        {
            string onemaxid = ClientSysMsgDeal.GetUserMaxId(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
            BussStruct bs = new BussStruct();
            bs.bussid = "77777";
            bs.datacol = new string[][]{
                                     new string[]{"as_userid"},
                                     new string[]{"as_xtxxdm"},
                                     new string[]{ "as_dmpre" },
                                     new string[]{"as_onlygetmaxid"}
                                 };
            bs.data = new string[][]{
                                  new string[] { "as_userid", selfInfo.Kpy_ccode }, 
                                  new string[] { "as_xtxxdm", onemaxid },                             
                                  new string[] { "as_dmpre", "1"},
                                   new string[]{"as_onlygetmaxid","0"}
                              };
            BussSend bussend = new BussSend(selfInfo);
            ClassMsg msg = new ClassMsg(4, selfInfo.ID, null);
            msg.Obj = bs;
            BussStruct bs_ret = bussend.SendMsgToServerConvert(msg, false);
            _log.Debug(string.Format("获取系统消息:{0}", Sys_Timer.CurTime));
            if (bs_ret.retmsg != "ok")
            {
                // Strips a leading "err" + sep_col from the reply before logging it.
                _log.Debug("获取系统消息失败：" + ((bs_ret.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col) ? bs_ret.retmsg.Substring(3 + BussStruct.sep_col.Length) : bs_ret.retmsg));
                return;
            }
            else
            {
                if (bs_ret.data[1][1].Trim() == "") return;

                TB_WLFP_XTXXB XTXXB = new TB_WLFP_XTXXB();
                XTXXB.XTXXDM = bs_ret.data[0][1];
                XTXXB.XXFQF = bs_ret.data[0][2];
                XTXXB.XXXSLX = bs_ret.data[0][3];
                XTXXB.XXFSLX = bs_ret.data[0][4];
                XTXXB.XXZT = bs_ret.data[0][5];
                XTXXB.XXBT = bs_ret.data[0][6];
                XTXXB.XXNR = bs_ret.data[0][7];
                XTXXB.XSCS = bs_ret.data[0][9];
                XTXXB.XXYXQQ = bs_ret.data[0][10];
                XTXXB.XXYXQZ = bs_ret.data[0][11];
                XTXXB.XXURL = bs_ret.data[0][12];
                XTXXB.CZRY = bs_ret.data[0][13];
                XTXXB.BCRQ = bs_ret.data[0][14];
                XTXXB.BZ = bs_ret.data[0][15];
                XTXXB.EXTEND1 = bs_ret.data[0][16];
                XTXXB.EXTEND2 = bs_ret.data[0][17];
                XTXXB.EXTEND3 = bs_ret.data[0][18];
                XTXXB.EXTEND4 = bs_ret.data[0][19];
                XTXXB.EXTEND5 = bs_ret.data[0][20];

                ClientSysMsgDeal.SaveSysMsg(XTXXB, selfInfo.Nsrbm, selfInfo.Kpy_ccode);
                ClientSysMsgDeal.ShowSysMsg(XTXXB, this);
            }
        }


        /// <summary>
        /// Each timerState tick (2000 ms) shows Sys_Timer's time, not the PC clock, as
        /// year-month-day, weekday, hour and minute.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string sTime = Sys_Timer.CurTime.ToString("yyyy年MM月dd日 dddd HH时mm分");
            labelPosition.Text = sTime;
        }

        /// <summary>
        /// Runs from the first timerstart tick on the UI thread. ReadLogin blocks in the modal
        /// dialog and the whole login chain before the polling setup below runs. Offline logins
        /// skip polling. Online, GetSysMsgInterval seconds become the poll interval, for example
        /// "60" → 60000 ms; otherwise the designer's 100000 ms stays.
        /// </summary>
        private void BeginListen()
        {
            System.Threading.Thread.Sleep(500);
            ReadLogin(false, true);//为了防止登录用户为0时需要自动弹出登录窗口

            if (selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) return;
            string time;
            if (selfInfo.sysVar.TryGetValue("GetSysMsgInterval", out time))
                timerCheckOnlinState.Interval = Convert.ToInt32(time) * 1000;
            CheckOnlineState();
            timerCheckOnlinState.Start();

        }

        /// <summary>
        /// Shows a tray notification with the message title, text and URL; it marshals itself to
        /// the UI thread first, and a null message shows nothing.
        /// </summary>
        public void PopMsg(TB_WLFP_XTXXB xtxxb)
        {
            NoticeCom iAd;
            if (this.InvokeRequired)
            {
                delegatePopMsg deal = new delegatePopMsg(PopMsg);
                this.Invoke(deal, new object[] { xtxxb });
            }
            else
            {
                iAd = new NoticeCom(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
                if (xtxxb == null)
                    return;

                iAd.ShowNotifyIcon(3, xtxxb.XXBT, xtxxb.XXNR, xtxxb.XXURL);
            }
        }


        #endregion


        /// <summary>
        /// Nodes with children switch to the open-folder icon; leaves keep their own icon.
        /// </summary>
        private void treeViewMain_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_open.png";
                e.Node.SelectedImageKey = "treeview_open.png";
            }
        }

        private void treeViewMain_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }
        private void treeViewMain_AfterSelect(object sender, TreeViewEventArgs e)//在节点被选中时发生
        {
        }

        /// <summary>
        /// Only leaf nodes, which have a parent and no children, open pages; the node named
        /// "fwqcxtj" gets Nsrbm appended to its URL.
        /// </summary>
        private void treeViewMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNodeLxs tl = (TreeNodeLxs)e.Node;
            try
            {
                if (tl.Parent != null && tl.Nodes.Count == 0)
                {
                    if (tl.Name == "fwqcxtj")
                    {
                        ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, tl.Name, tl.Text, tl.MenuType, tl.Url + selfInfo.Nsrbm);
                    }
                    else
                    {
                        ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, tl.Name, tl.Text, tl.MenuType, tl.Url);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        private void treeView_wb_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }

        private void treeView_wb_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_open.png";
                e.Node.SelectedImageKey = "treeview_open.png";
            }
        }

        /// <summary>
        /// For a leaf, reads the "user6" entry of user.xml. When its id is "6" and dlfs is "0", the
        /// bound name and password must be set, or the binding dialog opens. The prefix is then
        /// built from the http, userid, uname, password, pword, caxlh and gndm attributes joined
        /// with "&amp;" where shown. The CA option only shows a message.
        /// </summary>
        private void treeView_wb_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load("xml/user.xml");
                XmlNode usernode = xdoc.DocumentElement.SelectNodes("user6")[0];

                string cpid = "";
                TreeNodeLxs tl = (TreeNodeLxs)e.Node;
                if (tl.Parent != null && tl.Nodes.Count == 0)
                {
                    if (usernode.Attributes["id"].Value == "6")
                    {
                        if (usernode.Attributes["dlfs"].Value == "0")
                        {
                            if (usernode.Attributes["uname"].Value.Trim() == "" && usernode.Attributes["pword"].Value.Trim() == "")
                            {
                                MessageBox.Show("请先绑定好您的帐号和密码!");
                                F_Login fl = new F_Login("6", "[网络报税]帐号绑定");
                                fl.ShowDialog();
                                return;
                            }
                            cpid = usernode.Attributes["http"].Value + usernode.Attributes["userid"].Value + usernode.Attributes["uname"].Value + "&" + usernode.Attributes["password"].Value + usernode.Attributes["pword"].Value + "&" + usernode.Attributes["caxlh"].Value + "&" + usernode.Attributes["gndm"].Value;

                        }
                        else//CA登录
                        {
                            MessageBox.Show("暂不支持CA登录");
                        }
                    }
                    // The prefix is written into the node's Url before the page opens.
                    tl.Url = cpid + tl.Url;
                    ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, tl.Name, tl.Text, tl.MenuType, tl.Url);

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        private void treeView_wb_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// For a leaf, Nsrbm must be set, or the binding dialog opens. The query page URL is built
        /// from the node's Url and Nsrbm.
        /// </summary>
        private void treeView_cx_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load("xml/user.xml");
            XmlNode usernode = xdoc.DocumentElement.SelectNodes("user7")[0];

            TreeNodeLxs tl = (TreeNodeLxs)e.Node;
            try
            {
                if (tl.Parent != null && tl.Nodes.Count == 0)
                {

                    if (selfInfo.Nsrbm == null || selfInfo.Nsrbm == "")
                    {
                        MessageBox.Show("请先绑定好您的帐号和密码!");
                        F_Login fl = new F_Login("1", "[网络发票]帐号绑定");
                        fl.ShowDialog();
                        return;
                    }
                    // When the clerk code differs from Nsrbm, the "user7" binding is checked
                    // against the server with 55103, using Nsrbm and the stored password. A failed
                    // check, or a stored name other than Nsrbm, asks for a new binding.
                    if (selfInfo.Nsrbm != selfInfo.Kpy_ccode)
                    {
                        if (usernode.Attributes["id"].Value == "7")
                        {
                            if (usernode.Attributes["uname"].Value == "" || usernode.Attributes["pword"].Value == "")
                            {
                                MessageBox.Show("请先绑定好您的帐号和密码!");
                                F_Login fl = new F_Login("8", "[网络发票]帐号绑定");
                                fl.ShowDialog();
                                return;
                            }
                            BussSend bussend = new BussSend(selfInfo);//实例化交易类
                            BussStruct bs = new BussStruct();
                            bs.bussid = "55103";
                            bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_pwd" } };
                            bs.data = new string[][] { new string[] { "as_userid", selfInfo.Nsrbm }, new string[] { "as_pwd", usernode.Attributes["pword"].Value } };
                            BussStruct bs_ret = bussend.MsgSend(ref bs, true);
                            if (bs_ret.retmsg != "ok" || usernode.Attributes["uname"].Value != selfInfo.Nsrbm)
                            {
                                MessageBox.Show("绑定的网络发票帐号或密码错误，请重新绑定！");
                                F_Login fl = new F_Login("8", "[网络发票]帐号绑定");
                                fl.ShowDialog();
                                return;
                            }


                        }
                    }
                    string url = "http://tax.cq-l-tax.gov.cn/cqdscx/search/query_operate_proxy.jsp?queryid=" + tl.Url + "&autoquery=y&nsrbm=" + selfInfo.Nsrbm ?? "";
                    ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, tl.Name, tl.Text, tl.MenuType, url);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }


        }

        private void treeView_cx_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }

        private void treeView_brivonor_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// A leaf whose Url is "UserControlBD" opens a binding dialog of its MenuType; any other
        /// leaf opens its page with Nsrbm appended.
        /// </summary>
        private void treeView_brivonor_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNodeLxs tl = (TreeNodeLxs)e.Node;
            try
            {
                if (tl.Parent != null && tl.Nodes.Count == 0)
                {
                    if (tl.Url == "UserControlBD")
                    {
                        F_Login fl = new F_Login(tl.MenuType, "[" + tl.MenuName + "]帐号绑定");
                        fl.ShowDialog();
                        return;
                    }
                    // Any open form with this node's name is closed first, so the page opens again
                    // with the new URL.
                    ClassTreeActive.CloseForm(selfInfo.forms, tl.Name);
                    tl.Url = tl.Url + selfInfo.Nsrbm;
                    ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, tl.Name, tl.Text, tl.MenuType, tl.Url);

                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        private void treeView_brivonor_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_close.png";
                e.Node.SelectedImageKey = "treeview_close.png";
            }
        }

        private void treeView_brivonor_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                e.Node.ImageKey = "treeview_open.png";
                e.Node.SelectedImageKey = "treeview_open.png";
            }
        }

        private void btn_1_Click(object sender, EventArgs e)//通知公告
        {
            UserControlXtxx uc = new UserControlXtxx(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
            uc.ShowDialog();
        }

        /// <summary>
        /// Membership page for function 25. Open style "1" launches the browser and "2" opens a
        /// tab; both build the same URL from values encrypted with PayKey. Only bm, username, dz
        /// and key are placed in the URL.
        /// </summary>
        private void lblgmff_Click(object sender, EventArgs e)//会员服务
        {
            try
            {

                Function fun = biz.GetFunction(selfInfo, "25");
                //说明：打开方式 1浏览器打开 2标签内打开 3弹出窗口内打开
                if (fun.Is_enable == "1" && fun.Open_Style == "1")
                {

                    string as_nsrbm = StringUtility.EncryptString(selfInfo.Nsrbm, selfInfo.PayKey);
                    string as_username = StringUtility.EncryptString(selfInfo.Nsr_nsrmc, selfInfo.PayKey);
                    string as_cname = StringUtility.EncryptString(selfInfo.Kpy_cname, selfInfo.PayKey);
                    string as_dzlxdh = StringUtility.EncryptString(selfInfo.Nsr_dz, selfInfo.PayKey);
                    string as_dh = StringUtility.EncryptString(selfInfo.Nsr_lxdh, selfInfo.PayKey);
                    string as_hy = StringUtility.EncryptString(selfInfo.Hy_mc, selfInfo.PayKey);
                    string key = StringUtility.EncryptString(selfInfo.PublicKey, selfInfo.PayKey);

                    string purl = fun.Function_url;

                    string url = purl + "?bm=" + as_nsrbm + "&username=" + as_username + "&dz=" + as_dzlxdh + "&key=" + key;
                    // Any "+" in the encrypted values is escaped as %2B, because a raw "+" in a
                    // query string is read as a space.
                    url = url.Replace("+", "%2B");

                    System.Diagnostics.Process.Start("IExplore.exe", url);
                }

                if (fun.Is_enable == "1" && fun.Open_Style == "2")
                {
                    string as_nsrbm = StringUtility.EncryptString(selfInfo.Nsrbm, selfInfo.PayKey);
                    string as_username = StringUtility.EncryptString(selfInfo.Nsr_nsrmc, selfInfo.PayKey);
                    string as_cname = StringUtility.EncryptString(selfInfo.Kpy_cname, selfInfo.PayKey);
                    string as_dzlxdh = StringUtility.EncryptString(selfInfo.Nsr_dz, selfInfo.PayKey);
                    string as_dh = StringUtility.EncryptString(selfInfo.Nsr_lxdh, selfInfo.PayKey);
                    string as_hy = StringUtility.EncryptString(selfInfo.Hy_mc, selfInfo.PayKey);
                    string key = StringUtility.EncryptString(selfInfo.PublicKey, selfInfo.PayKey);

                    string purl = fun.Function_url;
                    string url = purl + "?bm=" + as_nsrbm + "&username=" + as_username + "&dz=" + as_dzlxdh + "&key=" + key;
                    url = url.Replace("+", "%2B");


                    ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, "hyfw", fun.Function_Name, "2", url);
                }

            }
            catch (Exception ex)
            {
                _log.Error("会员服务" + ex);
            }

        }

        /// <summary>
        /// Settings need a logged-in clerk; otherwise only a login prompt is shown.
        /// </summary>
        private void btn_3_Click(object sender, EventArgs e)//系统设置
        {
            if (selfInfo.Kpy_ccode == null || selfInfo.Kpy_ccode == "")
            {
                MessageBox.Show("请先登录!");
            }
            else
            {
                frmSysSet fsys = new frmSysSet(selfInfo, f, printDocument1);
                fsys.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the local help file with its associated program when it exists in the startup
        /// folder.
        /// </summary>
        private void btn_4_Click(object sender, EventArgs e)//帮助
        {
            if (File.Exists(Application.StartupPath + "\\bsthelp.chm"))
                System.Diagnostics.Process.Start(Application.StartupPath + "\\bsthelp.chm");
            else
                MessageBox.Show("本地未找到帮助文档！");
        }

        private void btn_5_Click(object sender, EventArgs e)//退出
        {
            this.Close();
        }

        /// <summary>
        /// Immediate lock. The clerk's entry in Screensavers.xml must have a password; its now flag
        /// is set to "1" and saved before NowLock runs. A missing entry or empty password opens the
        /// settings dialog instead.
        /// </summary>
        private void btnNowLock_Click(object sender, EventArgs e)
        {
            try
            {
                frmSysSet fsys = null;
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(System.IO.Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
                XmlNode root = xdoc.DocumentElement.SelectNodes("Screensaves")[0];
                XmlNodeList xnl = root.SelectNodes("screen");
                if (xnl.Count > 0)
                {
                    foreach (XmlNode xn in xnl)
                    {
                        if (xn.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                        {
                            if ((xn.Attributes["pwd"].Value == "") || (xn.Attributes["pwd"].Value == null))
                            {
                                MessageBox.Show("请到系统设置里面设置您的屏保时间，登录密码!");
                                fsys = new frmSysSet(selfInfo, f, printDocument1);
                                fsys.ShowDialog();
                                return;
                            }
                            xn.Attributes["now"].Value = "1";
                            xdoc.Save(System.IO.Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
                            _log.Debug("立即屏保开始");
                            NowLock();
                            _log.Debug("立即屏保结束");
                            return;
                        }
                    }
                }
                MessageBox.Show("请到系统设置里面设置您的屏保时间，登录密码!");
                fsys = new frmSysSet(selfInfo, f, printDocument1);
                fsys.ShowDialog();
            }
            catch (Exception es)
            {
                _log.Error(es);
            }
        }

        /// <summary>
        /// Opens PayHttp in the default handler with Nsrbm, the clerk name and PublicKey encrypted
        /// with PayKey; any failure asks the user to log in again.
        /// </summary>
        private void btnxf_Click(object sender, EventArgs e)
        {
            try
            {
                string as_nsrbm = StringUtility.EncryptString(selfInfo.Nsrbm, selfInfo.PayKey);
                string as_username = StringUtility.EncryptString(selfInfo.Kpy_cname, selfInfo.PayKey);
                string key = StringUtility.EncryptString(selfInfo.PublicKey, selfInfo.PayKey);

                string purl = selfInfo.PayHttp;
                string url_num = "bm=";
                string url_username = "username=";
                string url_key = "key=";
                System.Diagnostics.Process.Start(purl + "?" + url_num + as_nsrbm + "&" + url_username + as_username + "&" + url_key + key);
            }
            catch (Exception ex)
            {
                MessageBox.Show("网页加载失败，请重新登录后再试！");
                _log.Error(ex);
            }

        }

        /// <summary>
        /// Opens WjdcHttp with six session fields encrypted by the one-argument EncryptString
        /// overload and "+" escaped.
        /// </summary>
        private void btnwjdc_Click(object sender, EventArgs e)
        {
            try
            {
                string as_nsrbm = StringUtility.EncryptString(selfInfo.Nsrbm);
                string as_username = StringUtility.EncryptString(selfInfo.Nsr_nsrmc);
                string as_cname = StringUtility.EncryptString(selfInfo.Kpy_cname);
                string as_dzlxdh = StringUtility.EncryptString(selfInfo.Nsr_dz);
                string as_dh = StringUtility.EncryptString(selfInfo.Nsr_lxdh);
                string as_hy = StringUtility.EncryptString(selfInfo.Hy_mc);
                string purl = selfInfo.WjdcHttp;
                string url = purl + "?nsrbm=" + as_nsrbm + "&nsrmc=" + as_username + "&dz=" + as_dzlxdh + "&lxdh=" + as_dh + "&cname=" + as_cname + "&hymc=" + as_hy;

                url = url.Replace("+", "%2B");
                System.Diagnostics.Process.Start("IExplore.exe", url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("网页加载失败，请重新登录后再试！");
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Opens function 27's URL when the function is enabled with open style "1".
        /// </summary>
        private void lblVersion_Click(object sender, EventArgs e)
        {
            try
            {
                Function fun = biz.GetFunction(selfInfo, "27");
                //说明：打开方式 1浏览器打开 2标签内打开 3弹出窗口内打开
                if (fun.Is_enable == "1" && fun.Open_Style == "1")
                {
                    Process.Start(fun.Function_url);
                }
            }
            catch (Exception exp)
            {
                _log.Error(exp);
            }
        }

        /// <summary>
        /// Switch user. The binding dialog runs first; the mode comes from user1's dlfs ("1" is CA
        /// online, otherwise password) and the server string from wlfs. A name and password, or a
        /// PIN, is required. New_login then runs with cg_flag false, and the tab strip is rebuilt
        /// with a new home tab; the extra panels stay hidden until LoadTree shows them.
        /// </summary>
        private void lblqhyh_Click(object sender, EventArgs e)//切换用户
        {
            try
            {
                F_Login fl = new F_Login("1", "重庆市税务局");
                fl.ShowDialog().ToString();
                XmlDocument xd = new XmlDocument();
                xd.Load("xml/user.xml");
                XmlNode xn = xd.DocumentElement.SelectNodes("user1")[0];
                if (xn.Attributes["dlfs"].Value == "1") selfInfo.status = ClassNumber.inFoStatus.ZxFp; else selfInfo.status = 1;

                string wlfs = xn.Attributes["wlfs"].Value;
                string username = xn.Attributes["uname"].Value;
                string uPWD = fl.txt_pwd_1.Text.ToString();
                string pin_num = fl.tb_pin.Text.ToString();
                if (((username != "") && (uPWD != "")) || (pin_num != ""))
                {
                    New_login(wlfs, username, uPWD, pin_num, false);
                    ((System.Collections.CollectionBase)(this.tabControlMain.Tabs)).Clear();
                    DevComponents.DotNetBar.TabItem TI = new DevComponents.DotNetBar.TabItem();
                    TI.Text = "首页";
                    this.tabControlPanelMain.TabItem = TI;
                    TI.AttachedControl = this.tabControlPanelMain;
                    this.tabControlMain.Controls.Add(this.tabControlPanelMain);
                    tabControlMain.Tabs.Add(TI);
                    xpp2.Visible = false;
                    xpp3.Visible = false;
                    xpp4.Visible = false;
                    tabControlMain.SelectedTab = TI;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }


        }

        /// <summary>
        /// One-shot: the timer stops itself first, so the login dialog opens only once; the clock
        /// timer starts after login returns.
        /// </summary>
        private void timerstart_Tick(object sender, EventArgs e)
        {

            timerstart.Stop();


            BeginListen();

            timerState.Start();
        }






        #region 服务器可占用百分比
        /// <summary>
        /// Blocks the caller until the waiting dialog closes, because Join waits for its thread.
        /// </summary>
        public void ShowWaitForm()
        {
            if (selfInfo.iw_waiting == null) selfInfo.iw_waiting = new fm_waiting();
            Thread openWait = new Thread(new ThreadStart(ShowWaitFormRun));
            openWait.Start();
            openWait.Join();
        }
        /// <summary>
        /// ShowDialog on a separate thread gives the dialog its own message loop; after an
        /// exception it tries once more.
        /// </summary>
        private void ShowWaitFormRun()
        {
            try
            {
                if (selfInfo.iw_waiting == null) selfInfo.iw_waiting = new fm_waiting();
                selfInfo.iw_waiting.ShowDialog();
            }
            catch (Exception ex)
            {

                if (selfInfo.iw_waiting == null) selfInfo.iw_waiting = new fm_waiting();
                selfInfo.iw_waiting.ShowDialog();
            }
        }
        /// <summary>
        /// Closes and disposes the shared waiting dialog and clears the field, so the next Login
        /// creates a new one; errors are only logged.
        /// </summary>
        private void CloseWaitForm(Thread openWait)
        {
            try
            {
                if (openWait == null)
                {
                    selfInfo.iw_waiting.CloseWindow();
                }
                else
                {
                    selfInfo.iw_waiting.CloseWindow();
                }
                selfInfo.iw_waiting.Dispose();
                selfInfo.iw_waiting = null;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        #endregion



        /// <summary>
        /// Shows the important-message dialog modally, returning at once if it is already visible.
        /// </summary>
        public void ShowSysImpMsgRun()
        {
            if (this.iw_sysimpmsgshow.Visible)
                return;
            this.iw_sysimpmsgshow.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation only after login, when labelStatus is non-empty. OK stops the
        /// workers through ExitTax; Cancel keeps the window open. Before login the form closes
        /// without asking.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (labelStatus.Text.Trim() != "")
            {
                string message = "你确定要退出该系统吗?";
                DialogResult result = MessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    ExitTax();
                }
            }
        }

        /// <summary>
        /// Aborts and joins each worker thread that is alive, then disposes synTimer.
        /// InvoiceCacheDeal's stop flag is set first when the clock thread is running. Exceptions
        /// are logged, so closing continues.
        /// </summary>
        private void ExitTax()
        {
            try
            {
                if (GenerateSysTimer != null)
                    if (GenerateSysTimer.IsAlive)
                    {
                        InvoiceCacheDeal.ib_stop = true;
                        GenerateSysTimer.Abort();
                        GenerateSysTimer.Join();
                    }
                if (invoiceCacheDealTimer != null)
                    if (invoiceCacheDealTimer.IsAlive)
                    {
                        invoiceCacheDealTimer.Abort();
                        invoiceCacheDealTimer.Join();
                    }
                if (ithread_ShowSysMsg != null)
                    if (ithread_ShowSysMsg.IsAlive)
                    {
                        ithread_ShowSysMsg.Abort();
                        ithread_ShowSysMsg.Join();

                    }



                if (bstsvr != null)
                    if (bstsvr.IsAlive)
                    {
                        bstsvr.Abort();
                        bstsvr.Join();

                    }

                if (Loadface != null)
                    if (Loadface.IsAlive)
                    {
                        Loadface.Abort();
                        Loadface.Join();

                    }

                if (thredTree != null)
                    if (thredTree.IsAlive)
                    {
                        thredTree.Abort();
                        thredTree.Join();

                    }
                if (synTimer != null)
                {
                    synTimer.Dispose();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }



        /// <summary>
        /// Keeps the banner hover label centred in the banner whenever the home panel is resized.
        /// </summary>
        private void tabControlPanelMain_SizeChanged(object sender, EventArgs e)
        {
            lblBrivonorQQ.Left = (panelbannerbg.Width - lblBrivonorQQ.Width) / 2;
            lblBrivonorQQ.Top = (panelbannerbg.Height - lblBrivonorQQ.Height) / 2;
        }

        /// <summary>
        /// F12 summary of the clerk's permissions, cache state and invoice ranges in a message box.
        /// Nothing is shown before a successful remote login.
        /// </summary>
        private void ShowNsrKpqk()//F12_显示开票权限信息
        {
            if (selfInfo == null) return;
            if (!ib_remote_logonsucc)
            {
                return;
            }
            try
            {
                string infomation = "纳税人：[" + selfInfo.Nsrbm + "]" + selfInfo.Nsr_nsrmc 
                                             + "\r\n开票员：[" + selfInfo.Kpy_ccode + "]" + selfInfo.Kpy_cname;
                infomation += "\r\n";
                // Sdhbz "1" lists balances from sdhAuth for each kind. Any other value lists the
                // amount issued this month, computed by WlfpBIZ.Ykpze, with the red-ink balance
                // and limit.
                if (selfInfo.Sdhbz == "1")
                {
                    infomation += "\r\n开票权限：\r\n[发票种类][ 子目 ]<本月可开票余额><本月可冲红余额><  超定额余额  >< 单张开票限额 >\r\n";
                    if (selfInfo.sdhAuth.Is_fpzlbm != null)
                        for (int i = 0; i < selfInfo.sdhAuth.Is_fpzlbm.Length; i++)
                        {
                            decimal dec;
                            // The single-invoice limit comes from Id_dzkpxe and is 0 when the kind
                            // has no entry. Amounts use "N" format with group separators and are
                            // padded to 14 characters to form columns.
                            if (!selfInfo.sdhAuth.Id_dzkpxe.TryGetValue(selfInfo.sdhAuth.Is_fpzlbm[i], out dec)) dec = 0;
                            infomation += "[   " + selfInfo.sdhAuth.Is_fpzlbm[i] + "   ][" + selfInfo.sdhAuth.Is_zmdm[i].PadRight(6) + "]<"
                                    + selfInfo.sdhAuth.Id_kkje[i].ToString("N").PadLeft(14) + "><"
                                    + selfInfo.sdhAuth.Id_kkfsje[i].ToString("N").PadLeft(14) + "><"
                                    + selfInfo.sdhAuth.Id_cdeye[i].ToString("N").PadLeft(14) + "><"
                                    + dec.ToString("N").PadLeft(14) + ">\r\n";
                        }
                }
                else
                {
                    infomation += "\r\n开票情况：\r\n[发票种类]<本月已开票金额><本月可冲红余额>< 单张开票限额 >\r\n";
                    if (selfInfo.sdhAuth.Is_fpzlbm != null)
                        for (int i = 0; i < selfInfo.sdhAuth.Is_fpzlbm.Length; i++)
                        {
                            decimal dec;
                            if (!selfInfo.sdhAuth.Id_dzkpxe.TryGetValue(selfInfo.sdhAuth.Is_fpzlbm[i], out dec)) dec = 0;
                            infomation += "[   " + selfInfo.sdhAuth.Is_fpzlbm[i] + "   ]<"
                                    + WlfpBIZ.Ykpze(selfInfo.Kpy_ccode, selfInfo.sdhAuth.Is_fpzlbm[i], selfInfo.sdhAuth.Is_zmdm[i]).ToString("N").PadLeft(14) + "><"
                                    + selfInfo.sdhAuth.Id_kkfsje[i].ToString("N").PadLeft(14) + "><"
                                    + dec.ToString("N").PadLeft(14) + ">\r\n";
                        }
                }
                // Both CA modes add the last issue time read from the key and a line per kind for
                // cached count and amount.
                if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                {
                    infomation += "\r\n缓存情况：最后开票时间：";
                    long rowno = 0;
                    string data0 = "";
                    string data1 = "";
                    // A failed key read leaves the last issue time blank.
                    if (CaUtility.Base_GetCAData(2, ref rowno, ref data0, ref data1) != "")
                        data0 = "";
                    infomation += data0 + "\r\n";
                    infomation += "[发票种类]<缓存张数>{  已缓存金额  /  可缓存金额  }\r\n";
                    // One line per key of Hckp_hcje; a missing count or cached amount prints as 0.
                    foreach (string k in CaUtility.Hckp_hcje.Keys)
                    {
                        int i;
                        decimal dc;
                        infomation += "[   " + k
                            + "   ]<" + (CaUtility.Hckp_had_hczs.TryGetValue(k, out i) ? i.ToString().PadLeft(8) : "0".PadLeft(8))
                            + ">{" + (CaUtility.Hckp_had_hcje.TryGetValue(k, out dc) ? dc.ToString("N").PadLeft(14) : "0".PadLeft(14))
                            + "/" + (CaUtility.Hckp_hcje.TryGetValue(k, out dc) ? dc.ToString().PadLeft(14) : "0".PadLeft(14)) + "}\r\n";
                    }
                }
                infomation += "\r\n发票号段分配情况：\r\n[发票种类][  发票代码  ]{发票起号-发票止号}[最近使用号]\r\n";
                // One line per assigned range: kind, code padded to 12, start-end numbers, and the
                // last number used padded to 8.
                for (int i = 0; i < selfInfo.kpyhd.Count; i++)
                {
                    infomation += "[   " + selfInfo.kpyhd[i].FPZLBM + "   ][" + selfInfo.kpyhd[i].FP_DM.PadRight(12) + "]{"
                            + selfInfo.kpyhd[i].FPQH + "-" + selfInfo.kpyhd[i].FPZH + "}[" + selfInfo.kpyhd[i].ZJSYH.PadRight(8) + "]\r\n";
                }
                MessageBox.Show(this, infomation, "当前开票员开票权限信息统计");
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Called from timerWarning_Tick while sdhWarning is true; the body is empty.
        /// </summary>
        private void ShowSdhWarning()//F10_敏感数提醒对话框
        {
        }
        /// <summary>
        /// Each timerWarning tick calls ShowSdhWarning while sdhWarning is true.
        /// </summary>
        private void timerWarning_Tick(object sender, EventArgs e)
        {
            if (sdhWarning) ShowSdhWarning();
        }

        /// <summary>
        /// Fetches an analysis text for Nsrbm through 30002 and shows row 0 column 0 on success;
        /// other replies show nothing.
        /// </summary>
        private void ShowNsrProblem()//纳税人问题提醒
        {
            MessageBox.Show("ShowNsrProblem");
            string as_nsrproble = string.Empty;

            BussSend_user bussend = new BussSend_user(ref selfInfo);
            BussStruct bs = new BussStruct();
            bs.bussid = "30002";
            bs.datacol = new string[][] { new string[] { "as_nsrbm" } };
            bs.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm } };
            BussStruct bs_ret = bussend.MsgSend(ref bs, true);
            if (bs_ret.retmsg == "ok")//成功，覆盖原首次加载的纳税人问题
            {
                as_nsrproble = bs_ret.data[0][0].ToString();
                MessageBox.Show(this, as_nsrproble, "纳税人问题分析");
            }
        }
        /// <summary>
        /// After confirmation, requests a base-data sync for Nsrbm through 30003 and reports
        /// success; a failed reply shows nothing.
        /// </summary>
        private void ShowNsrSynchronous()//纳税人进行时进行基础数据的同步
        {
            MessageBox.Show("ShowNsrSynchronous");
            string ab_bjjc = string.Empty;
            DialogResult result = MessageBox.Show("是否同步纳税人基础信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                BussSend_user bussend = new BussSend_user(ref selfInfo);
                BussStruct bs = new BussStruct();
                bs.bussid = "30003";
                bs.datacol = new string[][] { new string[] { "as_nsrbm" } };
                bs.data = new string[][] { new string[] { "as_nsrbm", selfInfo.Nsrbm } };
                BussStruct bs_ret = bussend.MsgSend(ref bs, true);
                if (bs_ret.retmsg == "ok")
                {
                    ab_bjjc = bs_ret.data[0][0].ToString();
                    MessageBox.Show("同步纳税人基础信息成功！");
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a child control has focus. F12
        /// shows the permission summary, F11 locks at once or opens F_print when there is no lock
        /// entry or password, and F1 opens the help file.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                ShowNsrKpqk();
            }

            if (e.KeyCode == Keys.F11)
            {
                try
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.Load(System.IO.Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
                    XmlNode root = xdoc.DocumentElement.SelectNodes("Screensaves")[0];
                    XmlNodeList xnl = root.SelectNodes("screen");
                    if (xnl.Count > 0)
                    {
                        foreach (XmlNode xn in xnl)
                        {
                            if (xn.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                            {
                                if ((xn.Attributes["pwd"].Value == "") || (xn.Attributes["pwd"].Value == null))
                                {
                                    F_print print = new F_print(selfInfo.Kpy_ccode);
                                    print.ShowDialog();
                                    return;
                                }
                                xn.Attributes["now"].Value = "1";
                                xdoc.Save(System.IO.Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
                                _log.Debug("立即屏保开始");
                                NowLock();
                                _log.Debug("立即屏保结束");
                                return;
                            }
                        }
                    }
                    F_print print1 = new F_print(selfInfo.Kpy_ccode);
                    print1.ShowDialog();
                }
                catch (Exception ex)
                {
                    _log.Error(ex);
                }
            }
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    Process.Start(Application.StartupPath + "\\bsthelp.chm");
                }
                catch (Exception ex)
                {
                    _log.Error(ex);
                }
            }

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        #region 启动宝税通QQ
        /// <summary>
        /// Starts a helper program through ThreeSoftBiz with Nsrbm and the login dialog's txt1 and
        /// txt2 values; a status of "2" shows an "under construction" message. f must already
        /// exist.
        /// </summary>
        private void btn_zxlt_Click(object sender, EventArgs e)
        {
            string status = DownLoadFile.ThreeSoftBiz.StartBrivonorQQ(selfInfo.Nsrbm, f.txt1.Text.Trim(), f.txt2.Text.Trim());
            if (status == "2")
            {
                MessageBox.Show("正在建设中,敬请期待...!");
            }
        }

        #endregion

        private void xpp1_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 注册一个锁屏进程
        /// </summary>
        private void RegisterAppLockProcess()
        {

            // Checks idle time every 3000 ms (three seconds).
            appTimer.Interval = 3000;

            appTimer.Tick += new EventHandler(this.appTimer_Tick);

            appTimer.Start();

        }
        /// <summary>
        /// Idle lock. It reads the clerk's time, password and isScreenUsed from Screensavers.xml.
        /// When the idle time is past the limit, it hides all forms, waits for the password, and
        /// shows them again.
        /// </summary>
        private void appTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                string pwd;
                string nullTime = "";
                string nullPwd = "";
                string isScreen = "";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(System.IO.Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
                XmlNode root = xdoc.DocumentElement.SelectNodes("Screensaves")[0];
                XmlNodeList xnl = root.SelectNodes("screen");
                if (xnl.Count > 0)
                {
                    foreach (XmlNode xn in xnl)
                    {
                        if (xn.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                        {
                            nullTime = xn.Attributes["time"].Value;
                            nullPwd = xn.Attributes["pwd"].Value;
                            isScreen = xn.Attributes["isScreenUsed"].Value;
                        }
                    }
                }
                // Locks only when no lock is active, a user is logged in, and isScreenUsed is "1".
                if ((SLockState == false) && (labelStatus.Text.Trim().Length > 0) && isScreen == "1")
                {
                    long time = LastInputTime.GetLastInputTime();
                    // The time attribute is in minutes of idle input. Example: "5" locks once
                    // LastInputTime exceeds 5 × 1000 × 60 = 300000 ms. A blank or non-digit value
                    // falls back to 600000 ms, ten minutes.
                    if ((nullTime != "") && System.Text.RegularExpressions.Regex.IsMatch(nullTime, "^[0-9]*$"))
                    {
                        int a = Convert.ToInt32(nullTime);
                        if (time > a * 1000 * 60)
                        {
                            SLockState = true;
                            LockProcess();
                            string inputTitle;
                            // The unlock password is the screensaver password when set; otherwise
                            // it is the login password for status 1 or the dialog's PIN.
                            if (nullPwd != "")
                            {
                                pwd = nullPwd;
                                inputTitle = "请输入您的屏保密码";
                            }
                            else
                            {
                                pwd = selfInfo.status == 1 ? selfInfo.Kpy_pwd : f.pincode;
                                inputTitle = "请输入您的登录密码";
                            }
                            frmLock FL = new frmLock(pwd, selfInfo.Kpy_ccode, inputTitle);
                            // ShowDialog keeps pumping messages, so further ticks arrive while the
                            // lock dialog is open; SLockState turns them away until it is cleared.
                            FL.ShowDialog();
                            SLockState = false;
                            UnlockProcess();
                        }
                    }
                    else if (time > 600000)
                    {
                        SLockState = true;
                        LockProcess();
                        string inputTitle;
                        if (nullPwd != "")
                        {
                            pwd = nullPwd;
                            inputTitle = "请输入您的屏保密码";
                        }
                        else
                        {
                            pwd = selfInfo.status == 1 ? selfInfo.Kpy_pwd : f.pincode;
                            inputTitle = "请输入您的登录密码";
                        }
                        frmLock FL = new frmLock(pwd, selfInfo.Kpy_ccode, inputTitle);
                        FL.ShowDialog();
                        SLockState = false;
                        UnlockProcess();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            
        }
        /// <summary>
        /// Immediate lock started by the lock label or F11. When the clerk's now flag is "1", it
        /// hides all forms, asks for the password, and shows them again. This method does not clear
        /// the flag.
        /// </summary>
        public void NowLock()
        {
            string pwd;
            string nullPwd = "";
            string now = "";
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(System.IO.Path.Combine(Application.StartupPath, "xml/Screensavers.xml"));
            XmlNode root = xdoc.DocumentElement.SelectNodes("Screensaves")[0];
            XmlNodeList xnl = root.SelectNodes("screen");
            if (xnl.Count > 0)
            {
                foreach (XmlNode xn in xnl)
                {
                    if (xn.Attributes["nsrbm"].Value == selfInfo.Kpy_ccode)
                    {
                        nullPwd = xn.Attributes["pwd"].Value;
                        now = xn.Attributes["now"].Value;
                    }
                }
            }
            if ((SLockState == false) && (labelStatus.Text.Trim().Length > 0))
            {
                if (now != null && now == "1")
                {
                    SLockState = true;
                    LockProcess();
                    string inputTitle;
                    if (nullPwd != "")
                    {
                        pwd = nullPwd;
                        inputTitle = "请输入您的屏保密码";
                    }
                    else
                    {
                        pwd = selfInfo.status == 1 ? selfInfo.Kpy_pwd : f.pincode;
                        inputTitle = "请输入您的登录密码";
                    }
                    frmLock FL = new frmLock(pwd, selfInfo.Kpy_ccode, inputTitle);
                    FL.ShowDialog();
                    SLockState = false;
                    UnlockProcess();
                }
            }
        }
        ///<summary>
        ///锁屏进程
        ///</summary>
        public static void LockProcess()
        {

            // Hides every open form, last opened first; the lock dialog opened after this is the
            // only visible window.
            for (int i = Application.OpenForms.Count - 1; i >= 0; --i)//倒序
            {
                Application.OpenForms[i].Hide();

            }

        }

        private void FormMain_KeyPress(object sender, KeyPressEventArgs e)
        {

        }



        /// <summary>
        /// Writes the buyer name and number into the selected tab by searching its controls
        /// recursively for txtFKDW and txtFKDWSBH. A tab without them is left unchanged, and a
        /// match that is not a TextBox throws on the cast.
        /// </summary>
        private void FillInvoiceTitle(InvoiceTitle it)
        {
            DevComponents.DotNetBar.TabItem ti = tabControlMain.SelectedTab;
            Control ct = ti.AttachedControl;
            TextBox txtBox;

            #region 填充购方单位,购方税号
            Control[] ctls0 = ct.Controls.Find("txtFKDW", true);
            if (ctls0.Length != 0)
            {
                txtBox = (TextBox)ctls0[0];
                txtBox.Text = it.CompanyName;
                txtBox.ForeColor = Color.Black;
            }
            ctls0 = ct.Controls.Find("txtFKDWSBH", true);

            if (ctls0.Length != 0)
            {
                txtBox = (TextBox)ctls0[0];
                txtBox.Text = it.CompanyNumber;
                txtBox.ForeColor = Color.Black;
            }
            #endregion
        }
        #region 解锁进程
        /// <summary>
        /// 解锁进程
        /// </summary>
        public static void UnlockProcess()
        {
            // Shows every open form again, whether or not it was visible before the lock.
            for (int i = Application.OpenForms.Count - 1; i >= 0; --i)
            {
                Application.OpenForms[i].Show();
            }
        }
        #endregion
        /// <summary>
        /// The home tab cannot be closed; for any other tab, the selected tab's panel is removed
        /// from tabControlMain.
        /// </summary>
        private void tabControlMain_TabItemClose(object sender, DevComponents.DotNetBar.TabStripActionEventArgs e)
        {
            if (tabControlMain.SelectedTab.Text == "首页") return;
            this.tabControlMain.Controls.Remove(tabControlMain.SelectedTab.AttachedControl);
        }
        #region 公告倒计时
        /// <summary>
        /// Disables the timer on its first tick, so each start yields a single tick.
        /// </summary>
        private void timerEndTime_Tick(object sender, EventArgs e)
        {
            try
            {
                timerEndTime.Enabled = false;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }
        #endregion
        #region 宝税通QQ

        /// <summary>
        /// Clears the popup's isView flag when the pointer leaves the label; errors are only
        /// logged.
        /// </summary>
        private void lblBrivonorQQ_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                frmbstqq.isView = false;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        private void lblBrivonorQQ_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The popup appears only after BRIVONORSvr has set "1"; "0" or null means the
                // member login has not completed.
                if (selfInfo.bstsvr_login == "0" || selfInfo.bstsvr_login == null)
                {
                    return;
                }
                if (frmbstqq == null || (frmbstqq.IsDisposed == true))
                {
                    frmbstqq = new frmBrivonorQQ(selfInfo);
                    frmbstqq.isView = true;
                    frmbstqq.StartPosition = FormStartPosition.Manual;
                    frmbstqq.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                    frmbstqq.Show();
                }
                else
                {
                    frmbstqq.isView = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("加载宝税通会员QQ群失败" + ex);
            }
        }
        #endregion

        /// <summary>
        /// Stops the workers through AppExit before disposing, then calls Environment.Exit(0), so
        /// the process ends even while foreground threads are still running.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                AppExit();
            }
            catch (Exception exp)
            {
                _log.Error(exp);
            }



            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Designer layout. It contains the top banner with command labels, the left panels each
        /// holding one tree, the tab area with the home tab, and the footer with clock and expiry
        /// label. The timers are set here: message poll 100000 ms, clock 2000 ms, one-shot start
        /// and expiry 500 ms. KeyPreview and the event handlers above are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.timerCheckOnlinState = new System.Windows.Forms.Timer(this.components);
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.timerState = new System.Windows.Forms.Timer(this.components);
            this.timerstart = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblVersion = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tabControlMain = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelMain = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItemMain = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelbannerbg = new System.Windows.Forms.Panel();
            this.lblBrivonorQQ = new System.Windows.Forms.Label();
            this.labelKpymc = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.xPanderPanelList1 = new BSE.Windows.Forms.XPanderPanelList();
            this.xpp1 = new BSE.Windows.Forms.XPanderPanel();
            this.treeViewMain = new System.Windows.Forms.TreeView();
            this.xpp2 = new BSE.Windows.Forms.XPanderPanel();
            this.treeView_wb = new System.Windows.Forms.TreeView();
            this.xpp3 = new BSE.Windows.Forms.XPanderPanel();
            this.treeView_cx = new System.Windows.Forms.TreeView();
            this.xpp4 = new BSE.Windows.Forms.XPanderPanel();
            this.treeView_brivonor = new System.Windows.Forms.TreeView();
            this.panelmenutit = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pic_3 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblqhyh = new System.Windows.Forms.Label();
            this.lbltzgg = new System.Windows.Forms.Label();
            this.lblgmff = new System.Windows.Forms.Label();
            this.pic_1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbltc = new System.Windows.Forms.Label();
            this.lblpb = new System.Windows.Forms.Label();
            this.lblbz = new System.Windows.Forms.Label();
            this.lblfg = new System.Windows.Forms.Label();
            this.lblsz = new System.Windows.Forms.Label();
            this.panel_TZ = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.panelfooter = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblendTime = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.timerEndTime = new System.Windows.Forms.Timer(this.components);
            this.timerWarning = new System.Windows.Forms.Timer(this.components);
            this.xPanderPanel2 = new BSE.Windows.Forms.XPanderPanel();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.panelbannerbg.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.xPanderPanelList1.SuspendLayout();
            this.xpp1.SuspendLayout();
            this.xpp2.SuspendLayout();
            this.xpp3.SuspendLayout();
            this.xpp4.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_1)).BeginInit();
            this.panelMiddle.SuspendLayout();
            this.panelfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerCheckOnlinState
            // 
            this.timerCheckOnlinState.Interval = 100000;
            this.timerCheckOnlinState.Tick += new System.EventHandler(this.timerCheckOnlinState_Tick);
            // 
            // NotifyIcon
            // 
            this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
            this.NotifyIcon.Text = "重庆国税普通网络发票系统";
            this.NotifyIcon.Visible = true;
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "treeview_reaf.png");
            this.imageListTreeView.Images.SetKeyName(1, "treeview_close.png");
            this.imageListTreeView.Images.SetKeyName(2, "treeview_open.png");
            // 
            // timerState
            // 
            this.timerState.Interval = 2000;
            this.timerState.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerstart
            // 
            this.timerstart.Tick += new System.EventHandler(this.timerstart_Tick);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVersion.AutoSize = true;
            this.lblVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVersion.ForeColor = System.Drawing.Color.Gray;
            this.lblVersion.Location = new System.Drawing.Point(577, 12);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(11, 12);
            this.lblVersion.TabIndex = 8;
            this.lblVersion.Text = "*";
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Controls.Add(this.tabControlMain);
            this.panelMain.Controls.Add(this.panelbannerbg);
            this.panelMain.Controls.Add(this.expandableSplitter2);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(236, 2);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(780, 554);
            this.panelMain.TabIndex = 16;
            // 
            // tabControlMain
            // 
            this.tabControlMain.BackColor = System.Drawing.Color.White;
            this.tabControlMain.CanReorderTabs = true;
            this.tabControlMain.CloseButtonOnTabsVisible = true;
            this.tabControlMain.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabControlMain.CloseButtonVisible = true;
            this.tabControlMain.ColorScheme.TabBackground = System.Drawing.Color.White;
            this.tabControlMain.ColorScheme.TabBackground2 = System.Drawing.Color.White;
            this.tabControlMain.ColorScheme.TabBorder = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.tabControlMain.ColorScheme.TabItemBackground = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.tabControlMain.ColorScheme.TabItemBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.tabControlMain.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(220)))), ((int)(((byte)(248))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(245))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247))))), 1F)});
            this.tabControlMain.ColorScheme.TabItemBorder = System.Drawing.Color.White;
            this.tabControlMain.ColorScheme.TabItemBorderDark = System.Drawing.Color.White;
            this.tabControlMain.ColorScheme.TabItemBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(160)))), ((int)(((byte)(36)))));
            this.tabControlMain.ColorScheme.TabItemHotBackground = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tabControlMain.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tabControlMain.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(235))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(168))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(218)))), ((int)(((byte)(89))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(141))))), 1F)});
            this.tabControlMain.ColorScheme.TabItemHotBorder = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tabControlMain.ColorScheme.TabItemHotBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tabControlMain.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tabControlMain.ColorScheme.TabItemHotText = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(104)))), ((int)(((byte)(138)))));
            this.tabControlMain.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.White;
            this.tabControlMain.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.White;
            this.tabControlMain.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 1F)});
            this.tabControlMain.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlMain.ColorScheme.TabItemSelectedBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlMain.ColorScheme.TabItemSelectedBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlMain.ColorScheme.TabItemSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(104)))), ((int)(((byte)(138)))));
            this.tabControlMain.ColorScheme.TabItemSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabControlMain.ColorScheme.TabItemText = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlMain.ColorScheme.TabPanelBackground = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlMain.ColorScheme.TabPanelBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlMain.ColorScheme.TabPanelBackgroundGradientAngle = 300;
            this.tabControlMain.ColorScheme.TabPanelBorder = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tabControlMain.Controls.Add(this.tabControlPanelMain);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(4, 35);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabFont = new System.Drawing.Font("SimSun", 10F);
            this.tabControlMain.SelectedTabIndex = 1;
            this.tabControlMain.Size = new System.Drawing.Size(776, 519);
            this.tabControlMain.Style = DevComponents.DotNetBar.eTabStripStyle.Flat;
            this.tabControlMain.TabIndex = 14;
            this.tabControlMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlMain.Tabs.Add(this.tabItemMain);
            this.tabControlMain.TabItemClose += new DevComponents.DotNetBar.TabStrip.UserActionEventHandler(this.tabControlMain_TabItemClose);
            // 
            // tabControlPanelMain
            // 
            this.tabControlPanelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabControlPanelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelMain.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlPanelMain.Name = "tabControlPanelMain";
            this.tabControlPanelMain.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelMain.Size = new System.Drawing.Size(776, 493);
            this.tabControlPanelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlPanelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.tabControlPanelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tabControlPanelMain.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelMain.Style.ForeColor.Color = System.Drawing.Color.White;
            this.tabControlPanelMain.Style.GradientAngle = 300;
            this.tabControlPanelMain.TabIndex = 1;
            this.tabControlPanelMain.TabItem = this.tabItemMain;
            this.tabControlPanelMain.Text = "11";
            this.tabControlPanelMain.SizeChanged += new System.EventHandler(this.tabControlPanelMain_SizeChanged);
            // 
            // tabItemMain
            // 
            this.tabItemMain.AttachedControl = this.tabControlPanelMain;
            this.tabItemMain.BorderColor = System.Drawing.Color.White;
            this.tabItemMain.DarkBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(160)))), ((int)(((byte)(36)))));
            this.tabItemMain.LightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(160)))), ((int)(((byte)(36)))));
            this.tabItemMain.Name = "tabItemMain";
            this.tabItemMain.Text = "首页";
            this.tabItemMain.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            // 
            // panelbannerbg
            // 
            this.panelbannerbg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelbannerbg.Controls.Add(this.lblBrivonorQQ);
            this.panelbannerbg.Controls.Add(this.labelKpymc);
            this.panelbannerbg.Controls.Add(this.labelStatus);
            this.panelbannerbg.Controls.Add(this.lblVersion);
            this.panelbannerbg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelbannerbg.Location = new System.Drawing.Point(4, 0);
            this.panelbannerbg.Name = "panelbannerbg";
            this.panelbannerbg.Size = new System.Drawing.Size(776, 35);
            this.panelbannerbg.TabIndex = 16;
            // 
            // lblBrivonorQQ
            // 
            this.lblBrivonorQQ.AutoSize = true;
            this.lblBrivonorQQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBrivonorQQ.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBrivonorQQ.ForeColor = System.Drawing.Color.Gray;
            this.lblBrivonorQQ.Location = new System.Drawing.Point(476, 12);
            this.lblBrivonorQQ.Name = "lblBrivonorQQ";
            this.lblBrivonorQQ.Size = new System.Drawing.Size(89, 12);
            this.lblBrivonorQQ.TabIndex = 12;
            this.lblBrivonorQQ.Text = "宝税通QQ服务群";
            this.lblBrivonorQQ.Visible = false;
            this.lblBrivonorQQ.MouseEnter += new System.EventHandler(this.lblBrivonorQQ_MouseEnter);
            this.lblBrivonorQQ.MouseLeave += new System.EventHandler(this.lblBrivonorQQ_MouseLeave);
            // 
            // labelKpymc
            // 
            this.labelKpymc.AutoSize = true;
            this.labelKpymc.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelKpymc.ForeColor = System.Drawing.Color.Gray;
            this.labelKpymc.Location = new System.Drawing.Point(342, 12);
            this.labelKpymc.Name = "labelKpymc";
            this.labelKpymc.Size = new System.Drawing.Size(41, 12);
            this.labelKpymc.TabIndex = 11;
            this.labelKpymc.Text = "开票员";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(121)))), ((int)(((byte)(115)))));
            this.labelStatus.Location = new System.Drawing.Point(22, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 12);
            this.labelStatus.TabIndex = 10;
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.ExpandableControl = this.panelLeft;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 0);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(4, 554);
            this.expandableSplitter2.TabIndex = 15;
            this.expandableSplitter2.TabStop = false;
            this.expandableSplitter2.Visible = false;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.panelLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelLeft.Controls.Add(this.xPanderPanelList1);
            this.panelLeft.Controls.Add(this.panelmenutit);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 2);
            this.panelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(236, 554);
            this.panelLeft.TabIndex = 4;
            // 
            // xPanderPanelList1
            // 
            this.xPanderPanelList1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xPanderPanelList1.Controls.Add(this.xpp1);
            this.xPanderPanelList1.Controls.Add(this.xpp2);
            this.xPanderPanelList1.Controls.Add(this.xpp3);
            this.xPanderPanelList1.Controls.Add(this.xpp4);
            this.xPanderPanelList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPanderPanelList1.GradientBackground = System.Drawing.Color.Empty;
            this.xPanderPanelList1.Location = new System.Drawing.Point(0, 35);
            this.xPanderPanelList1.Margin = new System.Windows.Forms.Padding(0);
            this.xPanderPanelList1.Name = "xPanderPanelList1";
            this.xPanderPanelList1.Padding = new System.Windows.Forms.Padding(3);
            this.xPanderPanelList1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xPanderPanelList1.Size = new System.Drawing.Size(236, 519);
            this.xPanderPanelList1.TabIndex = 7;
            this.xPanderPanelList1.Text = "xPanderPanelList1";
            // 
            // xpp1
            // 
            this.xpp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(155)))), ((int)(((byte)(205)))));
            this.xpp1.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp1.CaptionForeColor = System.Drawing.Color.White;
            this.xpp1.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(155)))), ((int)(((byte)(205)))));
            this.xpp1.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(155)))), ((int)(((byte)(205)))));
            this.xpp1.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(155)))), ((int)(((byte)(205)))));
            this.xpp1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp1.Controls.Add(this.treeViewMain);
            this.xpp1.Expand = true;
            this.xpp1.Font = new System.Drawing.Font("SimSun", 12F);
            this.xpp1.ForeColor = System.Drawing.Color.White;
            this.xpp1.Image = null;
            this.xpp1.Margin = new System.Windows.Forms.Padding(0);
            this.xpp1.Name = "xpp1";
            this.xpp1.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.xpp1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xpp1.TabIndex = 0;
            this.xpp1.Text = "                       网络发票";
            this.xpp1.DoubleClick += new System.EventHandler(this.xpp1_DoubleClick);
            // 
            // treeViewMain
            // 
            this.treeViewMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(238)))));
            this.treeViewMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeViewMain.ForeColor = System.Drawing.Color.White;
            this.treeViewMain.ImageIndex = 1;
            this.treeViewMain.ImageList = this.imageListTreeView;
            this.treeViewMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeViewMain.ItemHeight = 20;
            this.treeViewMain.Location = new System.Drawing.Point(0, 26);
            this.treeViewMain.Name = "treeViewMain";
            this.treeViewMain.SelectedImageIndex = 0;
            this.treeViewMain.ShowLines = false;
            this.treeViewMain.ShowPlusMinus = false;
            this.treeViewMain.ShowRootLines = false;
            this.treeViewMain.Size = new System.Drawing.Size(230, 412);
            this.treeViewMain.StateImageList = this.imageListTreeView;
            this.treeViewMain.TabIndex = 1;
            this.treeViewMain.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterCollapse);
            this.treeViewMain.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterExpand);
            this.treeViewMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterSelect);
            this.treeViewMain.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewMain_NodeMouseClick);
            // 
            // xpp2
            // 
            this.xpp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp2.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp2.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp2.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp2.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp2.Controls.Add(this.treeView_wb);
            this.xpp2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp2.Image = null;
            this.xpp2.Name = "xpp2";
            this.xpp2.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xpp2.TabIndex = 1;
            this.xpp2.Text = "网络报税";
            this.xpp2.Visible = false;
            // 
            // treeView_wb
            // 
            this.treeView_wb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.treeView_wb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_wb.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_wb.ImageIndex = 1;
            this.treeView_wb.ImageList = this.imageListTreeView;
            this.treeView_wb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView_wb.ItemHeight = 20;
            this.treeView_wb.Location = new System.Drawing.Point(0, 25);
            this.treeView_wb.Name = "treeView_wb";
            this.treeView_wb.SelectedImageIndex = 1;
            this.treeView_wb.ShowLines = false;
            this.treeView_wb.ShowPlusMinus = false;
            this.treeView_wb.ShowRootLines = false;
            this.treeView_wb.Size = new System.Drawing.Size(230, 0);
            this.treeView_wb.TabIndex = 9;
            this.treeView_wb.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_wb_AfterCollapse);
            this.treeView_wb.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_wb_AfterExpand);
            this.treeView_wb.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_wb_AfterSelect);
            this.treeView_wb.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_wb_NodeMouseClick);
            // 
            // xpp3
            // 
            this.xpp3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp3.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp3.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp3.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp3.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp3.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp3.Controls.Add(this.treeView_cx);
            this.xpp3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp3.Image = null;
            this.xpp3.Name = "xpp3";
            this.xpp3.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xpp3.TabIndex = 2;
            this.xpp3.Text = "涉税查询";
            this.xpp3.Visible = false;
            // 
            // treeView_cx
            // 
            this.treeView_cx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.treeView_cx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_cx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_cx.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_cx.ImageIndex = 1;
            this.treeView_cx.ImageList = this.imageListTreeView;
            this.treeView_cx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView_cx.ItemHeight = 20;
            this.treeView_cx.Location = new System.Drawing.Point(0, 25);
            this.treeView_cx.Name = "treeView_cx";
            this.treeView_cx.SelectedImageIndex = 1;
            this.treeView_cx.ShowLines = false;
            this.treeView_cx.ShowPlusMinus = false;
            this.treeView_cx.ShowRootLines = false;
            this.treeView_cx.Size = new System.Drawing.Size(230, 0);
            this.treeView_cx.TabIndex = 9;
            this.treeView_cx.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_cx_AfterCollapse);
            this.treeView_cx.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_cx_NodeMouseClick);
            // 
            // xpp4
            // 
            this.xpp4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp4.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpp4.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp4.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp4.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp4.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.xpp4.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xpp4.Controls.Add(this.treeView_brivonor);
            this.xpp4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpp4.Image = null;
            this.xpp4.Name = "xpp4";
            this.xpp4.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xpp4.TabIndex = 3;
            this.xpp4.Text = "用户中心";
            this.xpp4.Visible = false;
            // 
            // treeView_brivonor
            // 
            this.treeView_brivonor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(181)))), ((int)(((byte)(239)))));
            this.treeView_brivonor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_brivonor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_brivonor.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_brivonor.ImageIndex = 1;
            this.treeView_brivonor.ImageList = this.imageListTreeView;
            this.treeView_brivonor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView_brivonor.ItemHeight = 20;
            this.treeView_brivonor.Location = new System.Drawing.Point(0, 25);
            this.treeView_brivonor.Name = "treeView_brivonor";
            this.treeView_brivonor.SelectedImageIndex = 1;
            this.treeView_brivonor.ShowLines = false;
            this.treeView_brivonor.ShowPlusMinus = false;
            this.treeView_brivonor.ShowRootLines = false;
            this.treeView_brivonor.Size = new System.Drawing.Size(230, 0);
            this.treeView_brivonor.TabIndex = 10;
            this.treeView_brivonor.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_brivonor_AfterCollapse);
            this.treeView_brivonor.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_brivonor_AfterExpand);
            this.treeView_brivonor.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_brivonor_AfterSelect);
            this.treeView_brivonor.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_brivonor_NodeMouseClick);
            // 
            // panelmenutit
            // 
            this.panelmenutit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelmenutit.BackgroundImage")));
            this.panelmenutit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelmenutit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelmenutit.Location = new System.Drawing.Point(0, 0);
            this.panelmenutit.Margin = new System.Windows.Forms.Padding(0);
            this.panelmenutit.Name = "panelmenutit";
            this.panelmenutit.Size = new System.Drawing.Size(236, 35);
            this.panelmenutit.TabIndex = 8;
            // 
            // panelTop
            // 
            this.panelTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTop.BackgroundImage")));
            this.panelTop.Controls.Add(this.pic_3);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.lblqhyh);
            this.panelTop.Controls.Add(this.lbltzgg);
            this.panelTop.Controls.Add(this.lblgmff);
            this.panelTop.Controls.Add(this.pic_1);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.lbltc);
            this.panelTop.Controls.Add(this.lblpb);
            this.panelTop.Controls.Add(this.lblbz);
            this.panelTop.Controls.Add(this.lblfg);
            this.panelTop.Controls.Add(this.lblsz);
            this.panelTop.Controls.Add(this.panel_TZ);
            this.panelTop.Controls.Add(this.panel3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1016, 95);
            this.panelTop.TabIndex = 17;
            // 
            // pic_3
            // 
            this.pic_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pic_3.BackColor = System.Drawing.Color.Transparent;
            this.pic_3.Location = new System.Drawing.Point(936, 72);
            this.pic_3.Name = "pic_3";
            this.pic_3.Size = new System.Drawing.Size(16, 16);
            this.pic_3.TabIndex = 24;
            this.pic_3.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(899, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "|";
            // 
            // lblqhyh
            // 
            this.lblqhyh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblqhyh.AutoSize = true;
            this.lblqhyh.BackColor = System.Drawing.Color.Transparent;
            this.lblqhyh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblqhyh.ForeColor = System.Drawing.Color.White;
            this.lblqhyh.Location = new System.Drawing.Point(912, 7);
            this.lblqhyh.Name = "lblqhyh";
            this.lblqhyh.Size = new System.Drawing.Size(53, 12);
            this.lblqhyh.TabIndex = 26;
            this.lblqhyh.Text = "切换用户";
            this.lblqhyh.Click += new System.EventHandler(this.lblqhyh_Click);
            // 
            // lbltzgg
            // 
            this.lbltzgg.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbltzgg.AutoSize = true;
            this.lbltzgg.BackColor = System.Drawing.Color.Transparent;
            this.lbltzgg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbltzgg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbltzgg.Location = new System.Drawing.Point(958, 76);
            this.lbltzgg.Name = "lbltzgg";
            this.lbltzgg.Size = new System.Drawing.Size(53, 12);
            this.lbltzgg.TabIndex = 21;
            this.lbltzgg.Text = "通知公告";
            this.lbltzgg.Click += new System.EventHandler(this.btn_1_Click);
            // 
            // lblgmff
            // 
            this.lblgmff.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblgmff.AutoSize = true;
            this.lblgmff.BackColor = System.Drawing.Color.Transparent;
            this.lblgmff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblgmff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblgmff.Location = new System.Drawing.Point(875, 75);
            this.lblgmff.Name = "lblgmff";
            this.lblgmff.Size = new System.Drawing.Size(53, 12);
            this.lblgmff.TabIndex = 19;
            this.lblgmff.Text = "会员服务";
            this.lblgmff.Visible = false;
            this.lblgmff.Click += new System.EventHandler(this.lblgmff_Click);
            // 
            // pic_1
            // 
            this.pic_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pic_1.BackColor = System.Drawing.Color.Transparent;
            this.pic_1.Location = new System.Drawing.Point(853, 71);
            this.pic_1.Name = "pic_1";
            this.pic_1.Size = new System.Drawing.Size(16, 16);
            this.pic_1.TabIndex = 22;
            this.pic_1.TabStop = false;
            this.pic_1.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(968, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "|";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(851, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "|";
            // 
            // lbltc
            // 
            this.lbltc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltc.AutoSize = true;
            this.lbltc.BackColor = System.Drawing.Color.Transparent;
            this.lbltc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbltc.ForeColor = System.Drawing.Color.White;
            this.lbltc.Location = new System.Drawing.Point(981, 7);
            this.lbltc.Name = "lbltc";
            this.lbltc.Size = new System.Drawing.Size(29, 12);
            this.lbltc.TabIndex = 13;
            this.lbltc.Text = "退出";
            this.lbltc.Click += new System.EventHandler(this.btn_5_Click);
            // 
            // lblpb
            // 
            this.lblpb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblpb.AutoSize = true;
            this.lblpb.BackColor = System.Drawing.Color.Transparent;
            this.lblpb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblpb.ForeColor = System.Drawing.Color.White;
            this.lblpb.Location = new System.Drawing.Point(867, 7);
            this.lblpb.Name = "lblpb";
            this.lblpb.Size = new System.Drawing.Size(29, 12);
            this.lblpb.TabIndex = 12;
            this.lblpb.Text = "屏保";
            this.lblpb.Click += new System.EventHandler(this.btnNowLock_Click);
            // 
            // lblbz
            // 
            this.lblbz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblbz.AutoSize = true;
            this.lblbz.BackColor = System.Drawing.Color.Transparent;
            this.lblbz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblbz.ForeColor = System.Drawing.Color.White;
            this.lblbz.Location = new System.Drawing.Point(819, 7);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(29, 12);
            this.lblbz.TabIndex = 11;
            this.lblbz.Text = "帮助";
            this.lblbz.Click += new System.EventHandler(this.btn_4_Click);
            // 
            // lblfg
            // 
            this.lblfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblfg.AutoSize = true;
            this.lblfg.BackColor = System.Drawing.Color.Transparent;
            this.lblfg.ForeColor = System.Drawing.Color.White;
            this.lblfg.Location = new System.Drawing.Point(803, 7);
            this.lblfg.Name = "lblfg";
            this.lblfg.Size = new System.Drawing.Size(11, 12);
            this.lblfg.TabIndex = 18;
            this.lblfg.Text = "|";
            // 
            // lblsz
            // 
            this.lblsz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblsz.AutoSize = true;
            this.lblsz.BackColor = System.Drawing.Color.Transparent;
            this.lblsz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblsz.ForeColor = System.Drawing.Color.White;
            this.lblsz.Location = new System.Drawing.Point(749, 7);
            this.lblsz.Name = "lblsz";
            this.lblsz.Size = new System.Drawing.Size(53, 12);
            this.lblsz.TabIndex = 10;
            this.lblsz.Text = "系统设置";
            this.lblsz.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // panel_TZ
            // 
            this.panel_TZ.BackColor = System.Drawing.Color.Transparent;
            this.panel_TZ.BackgroundImage = global::Mars.Properties.Resources.panel_TZ_BackgroundImage;
            this.panel_TZ.Location = new System.Drawing.Point(3, 5);
            this.panel_TZ.Name = "panel_TZ";
            this.panel_TZ.Size = new System.Drawing.Size(607, 84);
            this.panel_TZ.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(22, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 10);
            this.panel3.TabIndex = 9;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.panelMain);
            this.panelMiddle.Controls.Add(this.panelLeft);
            this.panelMiddle.Controls.Add(this.panelfooter);
            this.panelMiddle.Controls.Add(this.expandableSplitter1);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 95);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(1016, 584);
            this.panelMiddle.TabIndex = 18;
            // 
            // panelfooter
            // 
            this.panelfooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(72)))), ((int)(((byte)(93)))));
            this.panelfooter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelfooter.Controls.Add(this.pictureBox1);
            this.panelfooter.Controls.Add(this.lblendTime);
            this.panelfooter.Controls.Add(this.labelPosition);
            this.panelfooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelfooter.Location = new System.Drawing.Point(0, 556);
            this.panelfooter.Name = "panelfooter";
            this.panelfooter.Size = new System.Drawing.Size(1016, 28);
            this.panelfooter.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, -8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(612, 33);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // lblendTime
            // 
            this.lblendTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblendTime.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblendTime.ForeColor = System.Drawing.Color.White;
            this.lblendTime.Location = new System.Drawing.Point(488, 5);
            this.lblendTime.Name = "lblendTime";
            this.lblendTime.Size = new System.Drawing.Size(282, 20);
            this.lblendTime.TabIndex = 14;
            this.lblendTime.Text = "会员到期提醒";
            // 
            // labelPosition
            // 
            this.labelPosition.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPosition.AutoSize = true;
            this.labelPosition.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPosition.ForeColor = System.Drawing.Color.White;
            this.labelPosition.Location = new System.Drawing.Point(796, 8);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(29, 12);
            this.labelPosition.TabIndex = 13;
            this.labelPosition.Text = "时间";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandableControl = this.panelTop;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1016, 2);
            this.expandableSplitter1.TabIndex = 17;
            this.expandableSplitter1.TabStop = false;
            this.expandableSplitter1.Visible = false;
            // 
            // timerEndTime
            // 
            this.timerEndTime.Enabled = true;
            this.timerEndTime.Interval = 500;
            this.timerEndTime.Tick += new System.EventHandler(this.timerEndTime_Tick);
            // 
            // timerWarning
            // 
            this.timerWarning.Tick += new System.EventHandler(this.timerWarning_Tick);
            // 
            // xPanderPanel2
            // 
            this.xPanderPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel2.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPanderPanel2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel2.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.xPanderPanel2.ColorCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.xPanderPanel2.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.xPanderPanel2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xPanderPanel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel2.Image = ((System.Drawing.Image)(resources.GetObject("xPanderPanel2.Image")));
            this.xPanderPanel2.Name = "xPanderPanel2";
            this.xPanderPanel2.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel2.TabIndex = 13;
            this.xPanderPanel2.Text = "网络报税";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 679);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.xPanderPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "重庆市税务局普通网络发票系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMain_KeyPress);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.panelbannerbg.ResumeLayout(false);
            this.panelbannerbg.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.xPanderPanelList1.ResumeLayout(false);
            this.xpp1.ResumeLayout(false);
            this.xpp2.ResumeLayout(false);
            this.xpp3.ResumeLayout(false);
            this.xpp4.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_1)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelfooter.ResumeLayout(false);
            this.panelfooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Exposes the home tab panel to other forms; assigning a new panel does not attach it to
        /// tabControlMain.
        /// </summary>
        public DevComponents.DotNetBar.TabControlPanel TabControlPanelMain
        {
            get { return this.tabControlPanelMain; }
            set { this.tabControlPanelMain = value; }
        }
        /// <summary>
        /// Exposes the home tab item; lblqhyh_Click builds its own replacement tab instead of using
        /// this one.
        /// </summary>
        public DevComponents.DotNetBar.TabItem TabTtemMain
        {
            get { return this.tabItemMain; }
            set { this.tabItemMain = value; }
        }
        /// <summary>
        /// Tree icon list whose keys "treeview_close.png" and "treeview_open.png" are the ones the
        /// expand and collapse handlers assign.
        /// </summary>
        public System.Windows.Forms.ImageList ImageListTreeView
        {
            get { return imageListTreeView; }
            set { imageListTreeView = value; }
        }
    }
}
