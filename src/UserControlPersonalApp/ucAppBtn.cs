/*
 * A 100×90 tile that shows an app's picture and name and raises OpenApp when clicked, and can
 * fetch the app's zip in the background. StartDownLoad checks the URL with a HEAD request, then
 * starts an async WebClient download whose progress rewrites the button text. The completion
 * handler either cleans up after a cancel or error, or unpacks the zip into tp\othersoft, deletes
 * it and removes the earlier version's folder. The client field links the cancel button, the
 * running download and its completion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Utils.FileZip;

namespace UserControlPersonalApp
{
    /// <summary>
    /// One app tile of "我的应用": its picture and name as a button (OpenApp on click), and for a local
    /// program its download: the zip (HttpFileName) into tp\othersoft, unpacked there, the old
    /// version's folder removed.
    /// </summary>
    public class ucAppBtn : UserControl
    {
        private ButtonX btnApp = new ButtonX();
        private PictureBox pbxDown = new PictureBox();
        private ButtonX btnCancel = new ButtonX();
        /// <summary>
        /// Non-null only while a download runs; the cancel button uses it, and Downloaded disposes
        /// and clears it.
        /// </summary>
        private WebClient client;
        private string uText = "";

        public string HttpFileName;
        public string LocalFileName;
        public int UOpenStyle;
        public string HtmlUrl;
        public string ExeName;
        public string Beta;
        public string BetaDel;
        public string SetupName;
        public string IsCheckSetup;

        public event EventHandler OpenApp;

        public ucAppBtn()
        {
            Size = new Size(100, 90);
            btnApp.Size = new Size(80, 80);
            btnApp.Location = new Point(10, 0);
            btnApp.ColorTable = eButtonColor.Flat;
            btnApp.ImagePosition = eImagePosition.Top;
            btnApp.Cursor = Cursors.Hand;
            btnApp.Click += delegate { if (OpenApp != null) OpenApp(this, EventArgs.Empty); };
            pbxDown.Size = new Size(16, 16);
            pbxDown.Location = new Point(74, 2);
            pbxDown.Visible = false;
            btnCancel.Size = new Size(40, 18);
            btnCancel.Location = new Point(30, 70);
            btnCancel.Text = "取消";
            btnCancel.Visible = false;
            btnCancel.Click += delegate { if (client != null) client.CancelAsync(); };
            Controls.Add(btnCancel);
            Controls.Add(pbxDown);
            Controls.Add(btnApp);
        }

        public Image UImage
        {
            get { return btnApp.Image; }
            set { btnApp.Image = value; }
        }

        public string UText
        {
            get { return uText; }
            set { uText = value; btnApp.Text = value; }
        }

        public bool pbxDownVisible
        {
            get { return pbxDown.Visible; }
            set { pbxDown.Visible = value; }
        }

        public bool btnCancelVisible
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        private string OtherSoft
        {
            get { return Path.Combine(Path.Combine(Application.StartupPath, "tp"), "othersoft"); }
        }

        /// <summary>Starts downloading the app's zip; false when there is nothing to download.</summary>
        public bool StartDownLoad()
        {
            // IsExist sends a HEAD request with a 5-second timeout, so this call can wait that
            // long before returning.
            if (string.IsNullOrEmpty(HttpFileName) || !new AppProcedure().IsExist(HttpFileName)) return false;
            // The tile's Name is captured now so the completion handler can restore the button
            // text after the progress text has replaced it.
            string name = Name;
            // For example, ExeName "abc" downloads to <startup>\tp\othersoft\abc.zip;
            // CreateDirectory makes both folders and does nothing if they already exist.
            string zip = Path.Combine(OtherSoft, ExeName + ".zip");
            Directory.CreateDirectory(OtherSoft);
            client = new WebClient();
            client.DownloadProgressChanged += (s, e) => btnApp.Text = "读取中..." + e.ProgressPercentage + "%";
            client.DownloadFileCompleted += (s, e) => Downloaded(e, zip, name);
            client.DownloadFileAsync(new Uri(HttpFileName), zip);
            return true;
        }

        private void Downloaded(AsyncCompletedEventArgs e, string zip, string name)
        {
            client.Dispose();
            client = null;
            btnCancelVisible = false;
            if (e.Cancelled || e.Error != null)
            {
                if (File.Exists(zip)) File.Delete(zip);
                pbxDownVisible = true;
                UText = name;
                if (e.Error != null) MessageBox.Show("下载失败：" + e.Error.Message);
                return;
            }
            // Reached only on success: the zip is unpacked into othersoft and then removed. With
            // BetaDel "1" and LocalFileName "app", the folder othersoft\app_1 is deleted.
            UnZip.UnZipDir(zip, OtherSoft);
            File.Delete(zip);
            if (!string.IsNullOrEmpty(BetaDel)) new AppProcedure().DeleteDirectory(Path.Combine(OtherSoft, LocalFileName + "_" + BetaDel));
            UText = name;
        }
    }
}
