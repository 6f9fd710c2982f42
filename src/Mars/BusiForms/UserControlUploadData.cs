/*
 * Fetches invoice records from a web service into a local table, then lists them in a grid with a
 * checkbox column for choosing rows. On load a waiting dialog runs on a separate thread while the
 * UI thread fetches a DataSet, hands it to upbiz for insertion and calls InitPage, which adds the
 * checkbox column, binds the grid and calls upbusiness.UploadData. The buttons act on checked
 * rows, or the double-clicked row, by reading the invoice code from grid column 1. Codes that
 * upbiz.IsUpload reports as not uploaded go to the frmtyjdfp dialog, and the grid is rebound
 * afterwards. The alst list and the single newColumn instance are shared across calls, and the
 * sync button simply reruns the load handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Brivonor.Bussiness.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.Common;
using System.Reflection;
using System.Xml;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Communicate;
using System.Drawing;
using Mars.Business;
using log4net;

namespace Mars.BusiForms
{
    public partial class UserControlUploadData : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ClassUserInfo selfInfo;
        /// <summary>
        /// Set in the constructor by TryGetValue; if the key is absent it stays null and is passed
        /// to Web_DataSet as is.
        /// </summary>
        private readonly string ls_WebServiceUrl;
        private readonly UploadDataBiz upbiz = new UploadDataBiz();
        private UploadDataBusiness upbusiness = new UploadDataBusiness();
        /// <summary>
        /// w_waiting and iw_waiting refer to the same form: the background thread shows it and the
        /// UI thread closes it through CloseWindow.
        /// </summary>
        fm_waiting w_waiting;
        /// <summary>
        /// Holds the invoice codes passed to frmtyjdfp; both users clear it before filling it.
        /// </summary>
        ArrayList alst = new ArrayList();
        private fm_waiting iw_waiting;
        /// <summary>
        /// One column instance kept for the life of the control, so InitPage can tell by its header
        /// text whether it is already in the grid.
        /// </summary>
        DataGridViewCheckBoxColumn newColumn = new DataGridViewCheckBoxColumn();
        public UserControlUploadData(ClassUserInfo f)
        {
            InitializeComponent();
            selfInfo = f;
            selfInfo.sys_brivonor_Var.TryGetValue("WebServiceUrl", out ls_WebServiceUrl);
        }
        /// <summary>
        /// Runs on the background thread; ShowDialog blocks that thread until the form is closed,
        /// and any error is only logged.
        /// </summary>
        private void ShowWaitFormRun()
        {
            try
            {
                iw_waiting.ShowDialog();
            }
            catch (Exception ex1)
            {
                _log.Error(ex1);
            }

        }
        private void UserControlUploadData_Load(object sender, EventArgs e)
        {
            Thread thread = null;
            try
            {
                // A result other than a single space is treated as a message and shown to the
                // user.
                if (upbiz.AddTable() != " ")
                {
                    MessageBox.Show(upbiz.AddTable());
                }
                w_waiting = new fm_waiting();
                w_waiting.SetShowText("正在从WebService获取发票数据,请稍候...");
                iw_waiting = w_waiting;
                // The short sleep gives the waiting dialog a moment to appear before the blocking
                // web call below runs on the UI thread.
                thread = new Thread(new ThreadStart(ShowWaitFormRun));
                thread.Start();
                Thread.Sleep(20);

                // The database name comes from the same file that btnUpDataName_Click rewrites, so
                // a changed name takes effect on the next load or sync.
                String ls_DataBaseName = DBClass.getXmlNodeValue("xml/Web_Service.xml", "DataBaseName");
                _log.Debug("传入Web参数："+ls_WebServiceUrl+"2:"+ls_DataBaseName);
                _log.Debug("Web接收开始：" + DateTime.Now);
                System.Data.DataSet ds = upbusiness.Web_DataSet(ls_WebServiceUrl, ls_DataBaseName);
                _log.Debug("Web接收完成：" + DateTime.Now);
                upbiz.InsertSDK_FPK_ZHTY(ds, selfInfo);
                _log.Debug("插入数据完成：" + DateTime.Now);
                // Used only to log the row count; a DataSet with no tables throws here and ends in
                // the catch block.
                System.Data.DataTable dt = ds.Tables[0];
                _log.Debug("行数" + dt.Rows.Count);
                InitPage();
            }
            catch (Exception ex)
            {
                if (thread != null)
                {
                    try
                    {
                        w_waiting.CloseWindow();
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }
                _log.Error(ex);
                MessageBox.Show("加载页面失败：错误原因" + ex);
            }
            finally
            {
                // Closes the waiting dialog on both success and failure, which ends the background
                // ShowDialog; thread is null only when the failure came before it was created.
                if (thread != null)
                {
                    try
                    {
                        w_waiting.CloseWindow();
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }
            }
        }
        //初始化页面
        private void InitPage()
        {
            dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewX1.ReadOnly = true;
            // Guards against inserting the same column twice when the load handler is rerun by the
            // sync button.
            if (newColumn.HeaderText != "选择")
            {
                newColumn.HeaderText = "选择";
                newColumn.Name = "cb_check";
                // Inserting at index 0 makes the checkbox Cells[0] and shifts every bound column
                // right, so the first column of the bound table is Cells[1], which the handlers
                // read as the invoice code. Example: table columns A, B become grid columns
                // cb_check, A, B.
                dataGridViewX1.Columns.Insert(0, newColumn);
            }
            _log.Debug("初始化页面：" + DateTime.Now);
            if (dataGridViewX1.IsCurrentCellDirty)
            {
                dataGridViewX1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            // Binding happens before UploadData so the grid shows the rows inserted by the load
            // step.
            BindDgv();
            _log.Debug("绑定dgv完成：" + DateTime.Now);
            this.upbusiness.UploadData(this.selfInfo);
            _log.Debug("启动线程完成：" + DateTime.Now);
        }
        private void BindDgv()
        {
            // Rows are filtered by the user's Nsrbm and Kpy_ccode, so each user sees only their
            // own records.
            DataTable dt = upbiz.GetSDK_FPK_ZHTY(selfInfo.Nsrbm, selfInfo.Kpy_ccode);
            // Replacing the data source rebuilds the rows, so any ticks in the unbound checkbox
            // column are cleared.
            dataGridViewX1.DataSource = dt;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit so the last click is reflected in Value before
                // the loop reads it.
                if (dataGridViewX1.IsCurrentCellDirty)
                {
                    dataGridViewX1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                int rows = Convert.ToInt32(dataGridViewX1.Rows.Count.ToString());
                alst.Clear();
                for (int i = 0; i < rows; i++)
                {
                    dataGridViewX1.EndEdit();
                    DataGridViewCheckBoxCell check = dataGridViewX1.Rows[i].Cells["cb_check"] as DataGridViewCheckBoxCell;
                    // A cell never ticked has a null Value, which Convert.ToBoolean turns into
                    // false, so such rows count as unchecked.
                    bool booChecked = Convert.ToBoolean(check.Value);
                    if (booChecked == true)
                    {
                        String fpbm = dataGridViewX1.Rows[i].Cells[1].Value.ToString().Trim();
                        // Checked rows that are already uploaded are skipped without a message.
                        // Example: three rows checked, one already uploaded, so alst ends with two
                        // codes.
                        if(  !upbiz.IsUpload(fpbm,selfInfo.Nsrbm,selfInfo.Kpy_ccode))
                             alst.Add(fpbm);
                    }
                }
                // Also reached when every checked row was already uploaded.
                if (alst.Count <= 0 || alst == null)
                {
                    MessageBox.Show("请选择需要上传的数据!");
                    return;
                }
                if (alst.Count > 0 && alst != null)
                {
                    frmtyjdfp f = new frmtyjdfp(selfInfo, alst);
                    f.StartPosition = FormStartPosition.CenterParent;
                    // The dialog is modal, so the rebind below runs only after it closes.
                    f.ShowDialog();//发票界面
                    BindDgv();//这里有可能作废了，所以需要重新绑定一次
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

       
        private void btnSelctAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    // Cells[0] is the checkbox column inserted by InitPage.
                    dataGridViewX1.Rows[i].Cells[0].Value = true;
                }
            }
            catch (System.Exception ex1)
            {
                _log.Error(ex1);
            }
        }

        private void btnDeSelect_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    // EditedFormattedValue includes an uncommitted edit, so the toggle inverts
                    // what the user currently sees.
                    if ((Boolean)dataGridViewX1.Rows[i].Cells[0].EditedFormattedValue == true)
                    {
                        dataGridViewX1.Rows[i].Cells[0].Value = false;
                    }
                    else
                    {
                        dataGridViewX1.Rows[i].Cells[0].Value = true;
                    }
                }
            }
            catch (System.Exception ex1)
            {
                _log.Error(ex1);
            }
        }

        /// <summary>
        /// The grid is read-only, so a click anywhere in a row is how its checkbox gets toggled. A
        /// header click gives RowIndex -1, which throws and is only logged.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((Boolean)dataGridViewX1.Rows[e.RowIndex].Cells[0].EditedFormattedValue == true)
                {
                    dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = false;
                }
                else
                {
                    dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = true;
                }
            }
            catch (System.Exception ex1)
            {
                _log.Error(ex1);
            }
        }

        private void dataGridViewX1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Works on the current row alone; with no current row this throws and the error is
                // only logged.
                String fpbm = dataGridViewX1.CurrentRow.Cells[1].Value.ToString();
                alst.Clear();
                if(!upbiz.IsUpload(fpbm,selfInfo.Nsrbm,selfInfo.Kpy_ccode))
                {
                    alst.Add(fpbm);
                }
              
                if (alst.Count > 0 && alst != null)
                {
                    frmtyjdfp f = new frmtyjdfp(selfInfo, alst);
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.ShowDialog();//发票界面
                    BindDgv();//这里有可能作废了，所以需要重新绑定一次
                }
                else
                {
                    // The row is rebound here too, so a record already handled elsewhere drops out
                    // or refreshes.
                    MessageBox.Show("当前发票已经上传到服务器，发票编号"+fpbm);
                    BindDgv();//这里有可能作废了，所以需要重新绑定一次
                    return;
                }
            }
            catch (System.Exception ex1)
            {
                _log.Error(ex1);
            }
        }

        private void btnZffp_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is disposed after it closes, and the grid is not rebound on this
                // path.
                frmzftyjdfp f = new frmzftyjdfp(selfInfo,1);
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
                f.Dispose();
            }
            catch (System.Exception ex1)
            {
                _log.Error(ex1);
            }
        }
        private void btnChfp_Click(object sender, EventArgs e)
        {
            try
            {
                UserControlChTyjdfp f = new UserControlChTyjdfp(selfInfo);
                Office2007Form form = new Office2007Form();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.TitleText = "发票冲红";
                // Equal minimum and maximum sizes fix the window at the hosted control's size plus
                // 20 pixels of width.
                form.MinimumSize = new Size(f.Size.Width + 20, f.Size.Height);
                form.MaximumSize = new Size(f.Size.Width + 20, f.Size.Height);
                form.ShowIcon = false; form.ShowInTaskbar = false;
                form.MinimizeBox = false; form.MaximizeBox = false;
                form.AutoSize = true;
                form.Controls.Add(f);
                form.ShowDialog();
                form.Dispose();
            }
            catch (System.Exception ex1)
            {
                _log.Error(ex1);
            }
        }

        //删除错误的发票数据
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the pending checkbox edit so the loop sees the latest tick.
                if (dataGridViewX1.IsCurrentCellDirty)
                {
                    dataGridViewX1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                int rows = Convert.ToInt32(dataGridViewX1.Rows.Count.ToString());
                for (int i = 0; i < rows; i++)
                {
                    dataGridViewX1.EndEdit();
                    DataGridViewCheckBoxCell check = dataGridViewX1.Rows[i].Cells["cb_check"] as DataGridViewCheckBoxCell;
                    bool booChecked = Convert.ToBoolean(check.Value);
                    if (booChecked == true)
                    {
                        String fpbm = dataGridViewX1.Rows[i].Cells[1].Value.ToString().Trim();
                        // A failed delete shows a message for that code and the loop goes on with
                        // the remaining checked rows; the grid is rebound once at the end.
                        if (!upbiz.DeleteData(fpbm, selfInfo.Nsrbm, selfInfo.Kpy_ccode))
                            MessageBox.Show("删除编号为：" + fpbm + "的数据失败");
                      
                    }
                }
                this.BindDgv();
            }
            catch (System.Exception ex1)
            {
                MessageBox.Show("删除失败");
                _log.Error(ex1);
            }
        }

        private void btnUpDataName_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtDataXml.Text))
                {
                    MessageBox.Show("数据名称不能为空");
                    return;
                }
                XmlDocument xmldoc = new XmlDocument();
                // The path is relative, so it resolves against the process's current directory,
                // the same file the load handler reads.
                xmldoc.Load("xml/Web_Service.xml");
                // Only the first DataBaseName child of the root is changed; if there is none the
                // indexer returns null and the error is reported by the catch block.
                xmldoc.DocumentElement.SelectNodes("DataBaseName")[0].InnerText = this.txtDataXml.Text;
                xmldoc.Save("xml/Web_Service.xml");
                MessageBox.Show("修改成功!");
                this.txtDataXml.Text = "";
                this.txtDataXml.Focus();
            }
            catch(Exception ex1)
            {
                _log.Error("修改Web服务(xml)数据库名称失败" + ex1);
                MessageBox.Show("修改失败：错误原因" + ex1);
            }
        }
        //重新调用获取Web服务
        private void btnSynWebData_Click(object sender, EventArgs e)
        {
            try
            {
                // Rerunning the load handler fetches and inserts again, rebinds the grid and calls
                // UploadData again; InitPage's header check keeps the checkbox column single.
                UserControlUploadData_Load(sender,e);
            }
            catch(Exception ex1)
            {
                _log.Error("同步Web服务数据出错："+ex1);
                MessageBox.Show("同步Web服务数据出错：" + ex1);
            }
        }
    }
}
