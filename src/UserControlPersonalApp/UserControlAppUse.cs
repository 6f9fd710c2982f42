/*
 * Builds the workbench's app center: a grid of app buttons for the current user, followed by a
 * button that opens the app store in a tab. Each app button raises OpenApp, and ucab_OpenApp
 * dispatches on the button's open style. The targets are a browser, an in-app tab, a local program
 * that may first need unzipping or downloading, or one of several external starters that report
 * back through a status string. Local programs live in versioned folders under the startup folder
 * plus fileUrl. OpenExe, DownFile and OpenFlogin are the shared steps those branches call.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using DevComponents.DotNetBar;
using Brivonor.Bussiness;
using UserControlPersonalApp.Properties;
using Brivonor.Bussiness.Controls;
using Utils.FileZip;

using Brivonor.Entity;
using Brivonor.Entity.Model.Users;
using Brivonor.Bussiness.Business;
using PicResources;
using Brivonor.Util;

namespace UserControlPersonalApp
{
    /// <summary>
    /// 工作台中的应用中心类
    /// </summary>
    public partial class UserControlAppUse : UserControl
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Relative folder appended to the startup path for every local program, zip file and
        /// versioned folder used below.
        /// </summary>
        private string fileUrl = "\\tp\\othersoft";
        /// <summary>
        /// Last status string returned by an external starter. "1" means an account must be bound
        /// first, and in cases 7 to 10 "2" means the program must be downloaded. In cases 5 and 6,
        /// any value other than "1" is launched as a path.
        /// </summary>
        private string flag = "";

        ClassUserInfo selfInfo;
        System.Net.WebClient myWebClient = new System.Net.WebClient();
        AppProcedure ap = new AppProcedure();
        /// <summary>
        /// 类构造函数
        /// </summary>
        public UserControlAppUse(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            // The grid is built once here; nothing in this control rebuilds it.
            AddAppBtn();
        }
        /// <summary>
        /// 添加功能按钮。
        /// </summary>
        private void AddAppBtn()
        {
            try
            {
                // Type "1" with the user's grade and id returns the user's functions; items sit on
                // odd rows, and row 0 column 1 holds the count.
                BussStruct dt = ap.Brivonor_PersonalApp(selfInfo.memberGrade, selfInfo.Nsrbm, "1", selfInfo);

                // Stays 0 if the listing is not ok, so the store button then takes the first grid
                // slot.
                int i = 0;
                if (dt.retmsg == "ok")
                {
                    for (var j = 1; j < Convert.ToInt32(dt.data[0][1]) * 2 + 1; j += 2)
                    {
                        ucAppBtn ucab = new ucAppBtn();
                        // The display name doubles as the control name, and case 2 passes it as
                        // the tab key.
                        ucab.Name = dt.data[j][2];
                        ucab.UText = dt.data[j][2];
                        ucab.HttpFileName = dt.data[j][3]; //下载使用
                        ucab.LocalFileName = dt.data[j][4];
                        string icoPath = Path.Combine(Application.StartupPath, dt.data[j][6]);
                        // As in the store control, an icon path outside the startup folder gets
                        // the error icon and is neither read nor downloaded.
                        if (!IsUnderStartupPath(icoPath))
                        {
                            ucab.UImage = Resources.icoerr;
                        }
                        else if (File.Exists(icoPath) == false)
                        {
                            //判断是否能够链接
                            if (ap.IsExist(dt.data[j][5]))
                            {
                                myWebClient.DownloadFile(dt.data[j][5], icoPath);
                                ucab.UImage = new Bitmap(Application.StartupPath + "\\" + dt.data[j][6]);
                            }
                            else
                            {
                                ucab.UImage = Resources.icoerr;
                            }
                        }
                        else
                        {
                            ucab.UImage = new Bitmap(Application.StartupPath + "\\" + dt.data[j][6]);
                        }
                        // Column 7 holds the open style that ucab_OpenApp switches on. A
                        // non-numeric value throws and aborts the rest of the grid, including the
                        // store button.
                        ucab.UOpenStyle = Convert.ToInt32(dt.data[j][7]);
                        ucab.HtmlUrl = dt.data[j][9];
                        ucab.ExeName = dt.data[j][11];
                        ucab.Beta = dt.data[j][12];
                        ucab.BetaDel = dt.data[j][13];
                        ucab.SetupName = dt.data[j][15];
                        ucab.IsCheckSetup = dt.data[j][16];
                        // Six buttons per row, spaced 128 pixels apart from x = 27 and 95 pixels
                        // apart from y = 40. Row 15 gives index 7, which is grid row 1, column 1:
                        // Top 135, Left 155.
                        ucab.Top = 40 + Convert.ToInt32(Math.Floor(((j - 1) / 2) / 6.0000)) * 95;
                        ucab.Left = 27 + (((j - 1) / 2) % 6) * 128;
                        // Every app button shares this one handler, which reads all of its
                        // settings back from the sender.
                        ucab.OpenApp += new EventHandler(ucab_OpenApp);
                        this.Controls.Add(ucab);
                    }
                    i = Convert.ToInt32(dt.data[0][1]);
                }
                ButtonX btnxAddNew = new ButtonX();
                btnxAddNew.Name = "btnxAddNew";
                btnxAddNew.Text = "应用中心";
                btnxAddNew.Size = new Size(80, 80);
                btnxAddNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
                btnxAddNew.Cursor = Cursors.Hand;
                PicResources.PicFormMain.Image(btnxAddNew, "add.png", "Image");        //加载资源图片文件
                btnxAddNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                // The store button takes the slot right after the last app: with 12 apps it uses
                // index 12, which is grid row 2, column 0, so Top 230 and Left 27.
                btnxAddNew.Top = 40 + Convert.ToInt32(Math.Floor((i) / 6.000000)) * 95;
                btnxAddNew.Left = 27 + ((i) % 6) * 128;
                btnxAddNew.Click += new EventHandler(btnx_Click);
                this.Controls.Add(btnxAddNew);

            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 打开应用以及下载应用
        /// </summary>
        void ucab_OpenApp(object sender, EventArgs e)
        {
            try
            {
                ucAppBtn ucab = (ucAppBtn)sender;
                int style = ucab.UOpenStyle;
                // Styles 1 and 2 show the web address in the default browser or in a tab. Style 3
                // runs a local program, style 4 opens a tab keyed by the address, and styles 5 to
                // 10 hand off to external starters. Any other value does nothing.
                switch (style)
                {
                    case 1:         //调用默认的浏览器
                        try
                        {
                            // Process.Start with an address hands it to the shell's default
                            // handler.
                            Process.Start(ucab.HtmlUrl);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("网页加载失败，请稍后再试!");
                            _log.Error(ex);
                        }
                        break;
                    case 2:         //以tab页的形式打开
                        try
                        {
                            ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, ucab.Name, ucab.UText, ucab.UOpenStyle.ToString(), ucab.HtmlUrl);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("网页加载失败，请稍后再试!");
                            _log.Error(ex);
                        }
                        break;
                    case 3://调用本地的应用（需要下载或是更新应用）
                        // The expected program path is the startup folder, then fileUrl, then
                        // LocalFileName_Beta, then ExeName.exe. For example, LocalFileName "tool"
                        // with Beta "2" gives ...\tp\othersoft\tool_2\ExeName.exe.
                        if (File.Exists(Application.StartupPath + fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.Beta + "\\" + ucab.ExeName + ".exe") == false)//判断是否存在软件
                        {
                            //1.存在ZIP包，就下载下来
                            if (File.Exists(Application.StartupPath + fileUrl + "\\" + ucab.ExeName + ".zip"))
                            {
                                //存在压缩包
                                if (ap.FileSize(Application.StartupPath + fileUrl + "\\" + ucab.ExeName + ".zip") == ap.HttpFileSize(ucab.HttpFileName))
                                {
                                    // A leftover zip is used only when its local size equals the
                                    // size reported for HttpFileName, so a partial download falls
                                    // through to DownFile. The zip is unpacked into fileUrl, and
                                    // the versioned folder must come out of it.
                                    UnZip.UnZipDir(Application.StartupPath + fileUrl + "\\" + ucab.ExeName + ".zip", Application.StartupPath + fileUrl);
                                    // A short pause after unpacking, before the program is
                                    // launched from the new folder.
                                    System.Threading.Thread.Sleep(500);
                                    OpenExe(sender);
                                    // After launching, the zip and the folder for the BetaDel
                                    // version are removed, and the method returns without
                                    // downloading.
                                    File.Delete(Application.StartupPath + fileUrl + "\\" + ucab.ExeName + ".zip");
                                    ap.DeleteDirectory(Application.StartupPath + fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.BetaDel);
                                    return;
                                }

                            }
                            // Reached when no zip exists or when its size differs from the remote
                            // one.
                            DownFile(sender);
                        }
                        else
                        {
                            OpenExe(sender);
                        }
                        break;
                    case 4://以Tab的形式调用网站
                        // Passes the address where the other calls pass a key, with style "0" and
                        // no URL.
                        ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, ucab.HtmlUrl, ucab.Name, "0", "");
                        break;
                    case 5:              //重点税源
                        // Argument "8" selects this starter; a "1" result opens the binding form
                        // with function number "7".
                        flag = DownLoadFile.ThreeSoftBiz.StartZDSYandSSZLDC("8");
                        if (flag == "1")
                        {
                            MessageBox.Show("请先绑定好帐号!");
                            OpenFlogin("7", "[重点税源]帐号绑定");
                        }
                        else
                        {
                            Process.Start(flag);
                        }
                        break;
                    case 6:              //税收资料调查
                        // Same flow as case 5 with argument "9".
                        flag = DownLoadFile.ThreeSoftBiz.StartZDSYandSSZLDC("9");
                        if (flag == "1")
                        {
                            MessageBox.Show("请先绑定好帐号!");
                            OpenFlogin("7", "[税收资料调查]帐号绑定");
                        }
                        else
                        {
                            Process.Start(flag);
                        }
                        break;
                    case 7:              //地税电子税务局
                        // The starter receives the setup name, the versioned folder's relative
                        // path, the exe name and the download name. A "1" result opens binding
                        // form "4", "2" offers the download, and any other value needs nothing
                        // more here.
                        flag = DownLoadFile.ThreeSoftBiz.StartFams(ucab.SetupName, fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.Beta,
                            ucab.ExeName, ucab.HttpFileName);
                        if (flag == "1")
                        {
                            MessageBox.Show("请绑定好您的帐号和密码!");
                            OpenFlogin("4", "[地税电子纳税申报助手]帐号绑定");
                        }
                        else if (flag == "2")
                        {
                            DownFile(sender);
                        }
                        break;
                    case 8:              //个人所得税代扣代缴
                        // Same protocol as case 7; a "1" result opens binding form "3".
                        flag = DownLoadFile.ThreeSoftBiz.StartEPPortal(ucab.SetupName, fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.Beta,
                            ucab.ExeName, ucab.HttpFileName);
                        if (flag == "1")
                        {
                            MessageBox.Show("请绑定好您的帐号和密码!");
                            OpenFlogin("3", "[个人所得税代扣代缴系统]帐号绑定");
                        }
                        else if (flag == "2")
                        {
                            DownFile(sender);
                        }
                        break;
                    case 9:              //公路、内河货物运输业统一发票开票软件
                        // Same protocol as case 7; a "1" result opens binding form "5".
                        flag = DownLoadFile.ThreeSoftBiz.StartFpdyhyzk(ucab.SetupName, fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.Beta,
                            ucab.ExeName, ucab.HttpFileName);
                        if (flag == "1")
                        {
                            MessageBox.Show("请绑定好您的帐号和密码!");
                            OpenFlogin("5", "[公路、内河货物运输业统一发票开票软件]帐号绑定");
                        }
                        else if (flag == "2")
                        {
                            DownFile(sender);
                        }
                        break;
                    case 10:              //涉税通·企业版 
                        // Same protocol as case 7; a "1" result opens binding form "2".
                        flag = DownLoadFile.ThreeSoftBiz.StartTonsinsoft(ucab.SetupName, fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.Beta,
                            ucab.ExeName, ucab.HttpFileName);
                        if (flag == "1")
                        {
                            MessageBox.Show("请先绑定好帐号!");
                            OpenFlogin("2", "[涉税通·企业版]帐号绑定");
                        }
                        else if (flag == "2")
                        {
                            DownFile(sender);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from the unzip, file checks, starters and reflection are logged without a
                // message to the user; only cases 1 and 2 show their own message.
                _log.Error(ex);
            }
        }

        private static bool IsUnderStartupPath(string path)
        {
            string basePath = Path.GetFullPath(Application.StartupPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private void btnx_Click(object sender, EventArgs e)
        {
            // A null or empty grade blocks the store; a grade of "0" still opens it, even though
            // the store then shows no initial listing.
            if (selfInfo.memberGrade != null && selfInfo.memberGrade != "")
            {
                // A new store control is built on every click, which repeats its listing requests,
                // before the tab helper is called.
                UserControlAppStore ucap = new UserControlAppStore(selfInfo);
                ClassTreeActive.ActivateOrCreateTabItem(selfInfo.TabControlMain, ucap, "ucas", "应用中心");
            }
            else
            {
                MessageBox.Show("未找到您的会员信息或您使用的是CA离线登录！");
            }
        }
        /// <summary>
        /// 执行EXE文件
        /// </summary>
        private void OpenExe(object sender)
        {
            ucAppBtn ucab = (ucAppBtn)sender;
            string path = Application.StartupPath + fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.Beta + "\\" + ucab.ExeName + ".exe";
            ProcessStartInfo proc = new ProcessStartInfo();
            proc.FileName = path;//要一个完整的路径
            // The working folder is set to the versioned folder so the program resolves its
            // relative files from there.
            proc.WorkingDirectory = Application.StartupPath + fileUrl + "\\" + ucab.LocalFileName + "_" + ucab.Beta;
            Process.Start(proc);
        }
        /// <summary>
        /// 打开登录页面
        /// </summary>
        /// <param name="fNum">功能编号</param>
        /// <param name="fName">功能标题</param>
        private void OpenFlogin(string fNum, string fName)
        {
            // The binding form comes from an assembly file in the startup folder, loaded by
            // reflection. A missing file or type throws to the caller's catch.
            string WurPath = Application.StartupPath + "\\Mars.dll";                    //找到控件路径
            Assembly assm = System.Reflection.Assembly.LoadFrom(WurPath);               //加载程序集
            string type1 = "Mars.F_Login";
            Type type = assm.GetType(type1);                                            //取得类型
            object[] args = new object[] { fNum, fName };                               //参数准备      
            // The type needs a constructor that takes the function number and the title as two
            // strings.
            Form myObj = (Form)Activator.CreateInstance(type, args);                    //反射为对象

            // The form is shown modally, so the click handler waits until it closes.
            myObj.ShowDialog();
        }
        /// <summary>
        /// 下载绿色软件
        /// </summary>
        private void DownFile(object sender)
        {
            ucAppBtn ucab = (ucAppBtn)sender;
            // The download starts only on OK; Cancel leaves the button unchanged.
            DialogResult result = MessageBox.Show("当前软件还未下载，是否立即下载？", @"提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                // The button switches to its loading state only if StartDownLoad reports success.
                if (ucab.StartDownLoad())
                {
                    ucab.UText = "读取中...";
                    ucab.pbxDownVisible = false;
                    ucab.btnCancelVisible = true;
                }
            }
        }
    }
}
