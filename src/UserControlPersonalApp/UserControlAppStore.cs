/*
 * Builds the app store page: a row of category buttons across the top, a scrolling list of
 * purchasable items below, and a buy picture that opens the payment page. The constructor fills
 * the top row through AddBtns, fills the list for the user's member grade through AddControls, and
 * checks the matching button. Later clicks on category buttons reload the list and record the
 * selected level in memlevel. TurnToBuy is reached either from a per-item buy button or from the
 * top buy picture, and a function record decides whether it opens an external browser or an in-app
 * tab.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness;
using DevComponents.DotNetBar;
using Brivonor.Bussiness.Controls;
using UserControlPersonalApp.Properties;

using Brivonor.Entity;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Users;
using Brivonor.Util;


namespace UserControlPersonalApp
{
    /// <summary>
    /// 应用商店类
    /// </summary>
    public partial class UserControlAppStore : UserControl
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Every listing request in this control goes through this one instance: AddBtns,
        /// AddControls and TurnToBuy all use it.
        /// </summary>
        AppProcedure ap = new AppProcedure();
        /// <summary>
        /// Reused for every icon download; DownloadFile runs synchronously, so building the list
        /// waits for each missing icon in turn.
        /// </summary>
        System.Net.WebClient myWebClient = new System.Net.WebClient();
        ClassUserInfo selfInfo;
        /// <summary>
        /// Level last chosen on the top bar, which pbxBuy_Click passes to TurnToBuy. It starts as
        /// the member grade, but stays unset when the grade is "0". A category click sets it to the
        /// button name without its prefix, and the value-added services button sets it to empty.
        /// </summary>
        string memlevel;

        /// <summary>
        /// 应用商店
        /// </summary>
        /// <param name="f">父窗体</param>
        public UserControlAppStore(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            this.Dock = DockStyle.Fill;
            // AddBtns must run before the loop below, because that loop looks for the button
            // AddBtns created for the user's grade.
            AddBtns();
            // A grade of "0" skips the initial listing, so the main panel stays empty until a
            // category is clicked.
            if (selfInfo.memberGrade != "0")
            {
                AddControls(selfInfo.memberGrade, "", "3");
                memlevel = selfInfo.memberGrade;
            }

            foreach (Control cl in panelTopUp.Controls)
            {
                // Only the button named "btnx" plus the grade is checked, so clicking it again is
                // ignored by the Checked guard in btnx_Click; if no such button exists, none is
                // checked.
                if (cl.GetType().ToString() == "DevComponents.DotNetBar.ButtonX" && cl.Name == "btnx" + selfInfo.memberGrade)
                {
                    ButtonX btnx = (ButtonX)cl;
                    btnx.Checked = true;
                }
            }
        }

        /// <summary>
        /// 栏目
        /// </summary>
        /// <param name="level">栏目是基础版/商务版/企业版</param>
        /// <param name="bm">唯一标识Nsrbm</param>
        /// <param name="type">Type：获取功能的类型，1：软件功能。2：增值服务。3：有那些功能可以购买。4有那些增值服务可以购买</param>
        private void AddControls(string level, string bm, string type)
        {
            try
            {
                // Old items are cleared first so that switching categories replaces the list
                // instead of appending to it. If an exception occurs later, the items added so far
                // stay and the error is only logged.
                panelMainUp.Controls.Clear();
                BussStruct dt = ap.Brivonor_PersonalApp(level, bm, type, selfInfo);
                if (dt.retmsg == "ok")
                {
                    // Row 0 carries the item count in column 1, and items sit on odd rows only;
                    // with a count of 3 the loop visits rows 1, 3 and 5 (bound 7).
                    for (var i = 1; i < Convert.ToInt32(dt.data[0][1]) * 2 + 1; i += 2)
                    {
                        ucAppStore ucas = new ucAppStore();
                        // The item id from column 1 is kept in the control name behind the "ucas"
                        // prefix; ucas_BtnClick strips the prefix to get it back.
                        ucas.Name = "ucas" + dt.data[i][1];
                        ucas.PName = dt.data[i][2];
                        // Column 6 is an icon path relative to the startup folder and column 5 is
                        // the icon's download address; once downloaded, the icon is read from that
                        // path on later listings.
                        string icoPath = Path.Combine(Application.StartupPath, dt.data[i][6]);
                        // A path that resolves outside the startup folder is neither read nor
                        // written; the error icon is shown instead.
                        if (!IsUnderStartupPath(icoPath))
                        {
                            ucas.PImage = Resources.icoerr;
                        }
                        else if (File.Exists(icoPath) == false)
                        {
                            // The download is tried only if IsExist accepts the address; otherwise
                            // the error icon is used.
                            if (ap.IsExist(dt.data[i][5]))
                            {
                                myWebClient.DownloadFile(dt.data[i][5], icoPath);
                                ucas.PImage = new Bitmap(Application.StartupPath + "\\" + dt.data[i][6]);
                            }
                            else
                            {
                                ucas.PImage = Resources.icoerr;
                            }
                        }
                        else
                        {
                            ucas.PImage = new Bitmap(Application.StartupPath + "\\" + dt.data[i][6]);
                        }
                        ucas.PIntroduceLength = 40;
                        ucas.PIntroduce = dt.data[i][10];
                        ucas.FuncPrice = dt.data[i][14];
                        ucas.Top = (i - 1) * 87;
                        ucas.Dock = DockStyle.Top;
                        // An empty level means the value-added services list (type "4"). Those
                        // items get their own buy button wired to ucas_BtnClick, while level
                        // listings hide it and rely on the top buy picture.
                        if (level == "")//判断是否显示增值服务或是购买按钮
                        {
                            ucas.PbtnVisible = true;
                            ucas.BtnClick += new EventHandler(ucas_BtnClick);
                        }
                        else
                        {
                            ucas.PbtnVisible = false;
                        }
                        this.panelMainUp.Controls.Add(ucas);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private static bool IsUnderStartupPath(string path)
        {
            // The startup folder is normalized and exactly one separator is appended, so a sibling
            // folder whose name merely begins with the same text does not match; for example, base
            // C:\App\ rejects C:\AppData\x.png. The comparison ignores case.
            string basePath = Path.GetFullPath(Application.StartupPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private void ucas_BtnClick(object sender, EventArgs e)
        {
            ucAppStore ucas = (ucAppStore)sender;
            // Passes an empty level so TurnToBuy builds the per-item URL with the item's id, name
            // and price.
            TurnToBuy("", ucas.Name.Replace("ucas", ""), ucas.PName, ucas.FuncPrice);
        }


        #region 栏目菜单。

        /// <summary>
        /// 添加在应用商店顶部的按钮。
        /// </summary>
        private void AddBtns()
        {
            try
            {
                // Type "2" with an empty level returns the category list, laid out on odd rows
                // with the count in row 0, as in AddControls.
                BussStruct dt = ap.Brivonor_PersonalApp("", "", "2", selfInfo);
                if (dt.retmsg == "ok")
                {
                    for (var i = 1; i < Convert.ToInt32(dt.data[0][1]) * 2 + 1; i += 2)
                    {
                        ButtonX btnx = new ButtonX();
                        btnx.Name = "btnx" + dt.data[i][1];
                        btnx.ForeColor = Color.FromArgb(61, 110, 126);
                        btnx.Text = dt.data[i][2];
                        btnx.Size = new Size(75, 20);
                        btnx.Top = 32;
                        btnx.Click += new EventHandler(btnx_Click);
                        // Buttons sit 87 pixels apart starting at x = 102: rows 1, 3 and 5 give
                        // 102, 189 and 276.
                        btnx.Left = 102 + (87 * ((i - 1) / 2));
                        btnx.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
                        btnx.Cursor = Cursors.Hand;
                        this.panelTopUp.Controls.Add(btnx);
                    }

                    ButtonX btnxsp = new ButtonX();
                    btnxsp.Name = "btnxsp";
                    btnxsp.ForeColor = Color.FromArgb(61, 110, 126);
                    btnxsp.Text = "增值服务";
                    btnxsp.Size = new Size(75, 20);
                    btnxsp.Top = 32;
                    // Placed one slot after the last category: with 3 categories it lands at 102 +
                    // 87 * 3 = 363. It is added only when the listing came back ok.
                    btnxsp.Left = 102 + (87 * (Convert.ToInt32(dt.data[0][1])));
                    btnxsp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
                    btnxsp.Cursor = Cursors.Hand;
                    btnxsp.Click += new EventHandler(btnxsp_Click);
                    this.panelTopUp.Controls.Add(btnxsp);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// 增值服务按钮
        /// </summary>
        private void btnxsp_Click(object sender, EventArgs e)
        {
            ButtonX btnx = (ButtonX)sender;
            // Ignored while already checked, so repeated clicks do not reload the list. The buy
            // picture is disabled in this mode, because purchases go through each item's own
            // button.
            if (btnx.Checked == false)
            {
                pbxBuy.Enabled = false;//刷新购买按钮
                AddControls("", "", "4");
                SetBtnStyle(sender);
                memlevel = "";
            }
        }

        /// <summary>
        /// 按钮顶部栏目按钮
        /// </summary>
        private void btnx_Click(object sender, EventArgs e)
        {
            ButtonX btnx = (ButtonX)sender;
            if (btnx.Checked == false)
            {
                pbxBuy.Enabled = true;//刷新购买按钮
                // The level is the button name without its "btnx" prefix, which is the id AddBtns
                // put there.
                AddControls(btnx.Name.Replace("btnx", ""), "", "3");
                SetBtnStyle(sender);
                memlevel = btnx.Name.Replace("btnx", "");
            }
        }
        /// <summary>
        /// 改变栏目按钮的选择样式
        /// </summary>
        /// <param name="sender"></param>
        private void SetBtnStyle(object sender)
        {
            try
            {
                  // Walks every ButtonX on the top bar, including the services button, so that
                  // only the clicked one ends up checked; the buy picture is a PictureBox and is
                  // skipped.
                  foreach (Control cl in panelTopUp.Controls)
                {
                    if (cl.GetType().ToString() == "DevComponents.DotNetBar.ButtonX")
                    {
                        ButtonX btnx = (ButtonX)cl;
                        if (cl == ((ButtonX)sender))
                        {
                            btnx.Checked = true;
                        }
                        else
                        {
                            btnx.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        #endregion    

        private void UserControlAppStore_SizeChanged(object sender, EventArgs e)
        {
            // Centers the fixed-size inner panel: a 1000 by 700 control with the 772 by 550 panel
            // gives Left 114 and Top 75. A control smaller than the panel gives negative offsets.
            panel1.Left = (this.Width - panel1.Width) / 2;
            panel1.Top = (this.Height - panel1.Height) / 2;
        }

        /// <summary>
        /// 购买服务页面打开
        /// </summary>
        /// <param name="level">会计等级</param>
        /// <param name="fnum">功能编号</param>
        /// <param name="fname">功能名字</param>
        /// <param name="fprice">功能价格</param>
        private void TurnToBuy(string level, string fnum, string fname, string fprice)
        {
            try
            {
                ZfChBIZ br = new ZfChBIZ();
                // Function "25" decides how the payment page opens through its Is_enable and
                // Open_Style values; any combination other than the two handled below does
                // nothing.
                Function sfunc = br.GetFunction(selfInfo,"25");
                string sShoowUrl="";    
                // Type "7" returns payment addresses: row 1 column 1 for a level purchase and row
                // 3 column 1 for a single item. If the reply is not ok, the user's PayHttp is used
                // in both cases.
                BussStruct dt = ap.Brivonor_PersonalApp("", "", "7", selfInfo);
                if (dt.retmsg == "ok")
                {
                    if (level != "")
                    { sShoowUrl = dt.data[1][1]; }
                    else
                    { sShoowUrl = dt.data[3][1]; }
                }
                else
                {
                    sShoowUrl = selfInfo.PayHttp;
                }
                if (sfunc.Is_enable == "1" && sfunc.Open_Style == "1")        //调用默认的浏览器
                {
                    // Every query value is encrypted with the user's PayKey before it goes into
                    // the URL.
                    string CurrentNsrbm = StringUtility.EncryptString(selfInfo.Nsrbm, selfInfo.PayKey);
                    string CurrentNsrmc = StringUtility.EncryptString(selfInfo.Nsr_nsrmc, selfInfo.PayKey);
                    string CurrentNsrdzt = StringUtility.EncryptString(selfInfo.Nsr_dz, selfInfo.PayKey);
                    string CurrentKey = StringUtility.EncryptString(selfInfo.PublicKey, selfInfo.PayKey);
                    string CurrentFnum = StringUtility.EncryptString(fnum, selfInfo.PayKey);
                    string CurrentFname = StringUtility.EncryptString(fname, selfInfo.PayKey);
                    string CurrentFprice = StringUtility.EncryptString(fprice, selfInfo.PayKey);
                    string ccblevel = StringUtility.EncryptString(level, selfInfo.PayKey);

                    string ShowUrl;
                    if (level == "")
                    {
                        ShowUrl = sShoowUrl + "?bm=" + CurrentNsrbm + "&username=" + CurrentNsrmc + "&dz="
                        + CurrentNsrdzt + "&key=" + CurrentKey + "&fnum=" + CurrentFnum + "&fname=" + CurrentFname + "&fprice=" + CurrentFprice;
                    }
                    else
                    {
                        ShowUrl = string.Concat(new string[] { sShoowUrl, "?bm=", CurrentNsrbm, "&username=", CurrentNsrmc, "&dz=", CurrentNsrdzt, "&key=", CurrentKey, "&level=", ccblevel });
                    }
                    // A standard query decoder would read a '+' in an encrypted value as a space,
                    // so each '+' is written as %2B; no other character is escaped here.
                    ShowUrl = ShowUrl.Replace("+", "%2B");

                    Process.Start("IExplore.exe", ShowUrl);
                }
                else if (sfunc.Is_enable == "1" && sfunc.Open_Style == "2")     //以Tab的形式打开
                {
                    // In tab mode only the base address is passed, and none of the encrypted
                    // parameters are built.
                    ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, "hyfw", sfunc.Function_Name, "2",sShoowUrl);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one in the listing or function lookups, ends here with a
                // message to the user and a log entry.
                MessageBox.Show("网页加载失败，请稍后再试!");
                _log.Error("购买服务页面打开失败"+ex);
            }
        }


        /// <summary>
        /// 开通全服务
        /// </summary>
        private void pbxBuy_Click(object sender, EventArgs e)
        {
            // Buys the currently selected level. After the services button memlevel is empty, but
            // the picture is disabled then and raises no click.
            TurnToBuy(memlevel, "", "","");
        }

        private void pbxBuy_MouseEnter(object sender, EventArgs e)
        {
            // Swaps to the hover image; MouseLeave restores the normal one.
            pbxBuy.Image = Resources.submit21;
        }

        private void pbxBuy_MouseLeave(object sender, EventArgs e)
        {
            pbxBuy.Image = Resources.submit2;
        }
    }
}
