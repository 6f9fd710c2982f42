using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Communicate;

namespace Brivonor.Bussiness.SystemMessage
{
    /// <summary>The notices (通知公告): the system messages kept for the clerk, newest first; a row shows its text below.</summary>
    public class UserControlXtxx : Form
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly DataGridView grid = new DataGridView();
        private readonly TextBox txt = new TextBox();

        public UserControlXtxx(string nsrbm, string ccode)
        {
            Text = "通知公告";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(600, 420);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.SelectionChanged += (s, e) =>
            {
                if (grid.CurrentRow != null) txt.Text = Convert.ToString(grid.CurrentRow.Cells["内容"].Value);
            };
            txt.Dock = DockStyle.Bottom;
            txt.Height = 150;
            txt.Multiline = true;
            txt.ReadOnly = true;
            txt.ScrollBars = ScrollBars.Vertical;
            Controls.Add(grid);
            Controls.Add(txt);
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("标题");
                dt.Columns.Add("日期");
                dt.Columns.Add("内容");
                using (OleDbConnection conn = DBClass.GetConnection())
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand("select xxbt, bcrq, xxnr from wlfp_xtxxb where nsrbm = ? and ccode = ? order by xtxxdm desc", conn);
                    cmd.Parameters.Add(new OleDbParameter("?", nsrbm ?? ""));
                    cmd.Parameters.Add(new OleDbParameter("?", ccode ?? ""));
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                        while (dr.Read()) dt.Rows.Add(Convert.ToString(dr[0]), Convert.ToString(dr[1]), Convert.ToString(dr[2]));
                }
                grid.DataSource = dt;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                txt.Text = "读取通知公告失败：" + ex.Message;
            }
        }
    }
}
