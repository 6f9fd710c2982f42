/*
 * A modal form for editing a goods list in a grid. The list-taking constructor loads the caller's
 * GoodsEntity list into the grid and computes totals. While a cell is edited, handlers on the
 * grid's editing TextBox read the shared colindex and rowindex fields to decide what each column
 * allows, and SetHJJE recomputes each row's amount and the two totals. Typing in the name column
 * fills and shows the lvSPMX suggestion list; double-clicking a suggestion copies it into the
 * current row. Saving validates the rows, refills the caller's list in place and closes with OK;
 * cancelling after confirmation empties that list and closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Entity;
using Mars.Business;
using Brivonor.Bussiness.Controls;

namespace UserControlKJTYJDFP
{
    public partial class PrintList : Form
    {
        /// <summary>
        /// Only runs the designer setup; glist and selfInfo stay null here.
        /// </summary>
        public PrintList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller's list, edited in place: Save and Cancel clear and refill it, so the caller
        /// reads the result from the same object.
        /// </summary>
        List<GoodsEntity> glist = null;
        /// <summary>
        /// Counts focus and click events on a number cell so that select-all happens only on entry
        /// and on the first click after it: SetTextContent mode 3 raises it to 1, the first
        /// MouseDown raises it to 2, and leaving the cell resets it to 0.
        /// </summary>
        int J_D = 0;
        /// <summary>
        /// Row and column of the cell last entered, set in dataGridViewList_CellEnter and read by
        /// the TextBox handlers, which get no cell arguments of their own.
        /// </summary>
        int rowindex = 0;
        int colindex = 0;
        /// <summary>
        /// Set once the editing TextBox has its handlers attached, so they are added only one time
        /// and do not stack on later edits.
        /// </summary>
        bool isBind = false;
        /// <summary>
        /// Supplies the suggestion rows queried in SetLvSPMXData.
        /// </summary>
        BusinessClassCyspmx bcc = new BusinessClassCyspmx();
        /// <summary>
        /// Its Nsrbm is passed with each suggestion query.
        /// </summary>
        ClassUserInfo selfInfo = null;

        public PrintList(List<GoodsEntity> list, ClassUserInfo info)
        {
            InitializeComponent();
            selfInfo = info;
            glist = list;
            // With an empty list, the grid keeps only its blank new row and the totals keep their
            // designer defaults.
            if (glist.Count > 0)
            {
                for (int i = 0; i < glist.Count; i++)
                {
                    // Rows.Add inserts before the grid's blank new row, so the added row sits at
                    // index i; RowsAdded fires first, and the lines below then overwrite its
                    // defaults.
                    dataGridViewList.Rows.Add();
                    dataGridViewList.Rows[i].Cells["spmc"].Value = glist[i].Spmc;
                    dataGridViewList.Rows[i].Cells["ggxh"].Value = glist[i].Ggxh;
                    dataGridViewList.Rows[i].Cells["dw"].Value = glist[i].Dw;
                    dataGridViewList.Rows[i].Cells["sl"].Value = glist[i].Sl.ToString("0.00");
                    // The quantity column's default style is red to flag a missing quantity, so
                    // only a nonzero loaded quantity is switched to black.
                    if(glist[i].Sl != 0)
                    {
                        dataGridViewList.Rows[i].Cells["sl"].Style.ForeColor = System.Drawing.Color.Black;
                    }
                    
                    dataGridViewList.Rows[i].Cells["dj"].Value = glist[i].Dj.ToString("0.00");
                    dataGridViewList.Rows[i].Cells["zk"].Value = glist[i].Zk.ToString("0.00");
                    dataGridViewList.Rows[i].Cells["je"].Value = glist[i].Je.ToString("0.00");
                }
                // Recomputes every amount from quantity, price and discount, so the loaded Je
                // values are replaced by the computed ones.
                SetHJJE();
            }
        }

        /// <summary>
        /// 保存清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveClick(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value is read below.
            dataGridViewList.EndEdit();
            for (int i = 0; i < dataGridViewList.RowCount; i++)
            {
                // Rows whose name is empty, including the blank new row, are skipped by both loops
                // and never reach the list.
                if (dataGridViewList.Rows[i].Cells["spmc"].Value == null ||
                    String.IsNullOrEmpty(dataGridViewList.Rows[i].Cells["spmc"].Value.ToString()) ||
                    String.IsNullOrEmpty(dataGridViewList.Rows[i].Cells["spmc"].EditedFormattedValue.ToString()))
                {
                    continue;
                }

                decimal sl = decimal.Parse(dataGridViewList.Rows[i].Cells["sl"].EditedFormattedValue.ToString());
                // Stops at the first row with a quantity of zero or less, puts that cell into edit
                // mode and leaves the dialog open.
                if (sl <= 0)
                {
                    MessageBox.Show("请输入数量");
                    dataGridViewList.CurrentCell = dataGridViewList.Rows[i].Cells["sl"];
                    dataGridViewList.BeginEdit(true);
                    return;
                }

                decimal zk = decimal.Parse(dataGridViewList.Rows[i].Cells["zk"].EditedFormattedValue.ToString());
                // A discount is a factor in (0, 1]: 0.9 passes, while 0 or 1.5 stops the save at
                // that row.
                if (zk <= 0 || zk > 1)
                {
                    MessageBox.Show("折扣设置必须大于0或者小于等于1");
                    dataGridViewList.CurrentCell = dataGridViewList.Rows[i].Cells["zk"];
                    dataGridViewList.BeginEdit(true);
                    return;
                }
            }
            SetHJJE();
            // Even with every row valid, a total of 0.00 (for example, all prices zero) is
            // refused.
            if (decimal.Parse(lbl_hjxx.Text) == 0)
            {
                MessageBox.Show("【合计】金额必须大于0");
                return;
            }
            // Cleared before the rebuild; if a parse below throws, the method returns with glist
            // holding only the rows added before the failure.
            glist.Clear();
            try
            {
                for (int j = 0; j < dataGridViewList.RowCount; j++)
                {
                    GoodsEntity gEntity = new GoodsEntity();
                    if (dataGridViewList.Rows[j].Cells["spmc"].Value == null ||
                     String.IsNullOrEmpty(dataGridViewList.Rows[j].Cells["spmc"].Value.ToString()) ||
                     String.IsNullOrEmpty(dataGridViewList.Rows[j].Cells["spmc"].EditedFormattedValue.ToString()))
                    {
                        continue;
                    }

                    gEntity.Spmc = dataGridViewList.Rows[j].Cells["spmc"].EditedFormattedValue.ToString();
                    gEntity.Ggxh = dataGridViewList.Rows[j].Cells["ggxh"].EditedFormattedValue.ToString();
                    gEntity.Dw = dataGridViewList.Rows[j].Cells["dw"].EditedFormattedValue.ToString();
                    gEntity.Sl = decimal.Parse(dataGridViewList.Rows[j].Cells["sl"].EditedFormattedValue.ToString());
                    gEntity.Dj = decimal.Parse(dataGridViewList.Rows[j].Cells["dj"].EditedFormattedValue.ToString());
                    gEntity.Zk = decimal.Parse(dataGridViewList.Rows[j].Cells["zk"].EditedFormattedValue.ToString());
                    gEntity.Je = decimal.Parse(dataGridViewList.Rows[j].Cells["je"].EditedFormattedValue.ToString());
                    glist.Add(gEntity);
                }
            }
            catch (System.Exception eeeeee)
            {
                MessageBox.Show(eeeeee.Message);
                return;
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelClick(object sender, EventArgs e)
        {
            // Answering No leaves the list and the grid untouched.
            if (MessageBox.Show("取消清单将删除所有已编辑的清单项,是否取消", "警告",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            // Empties the caller's list, so the caller sees no goods after Cancel.
            glist.Clear();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 设置文本框绑定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tB = null;
            //判断控件类型；
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                if (!isBind)
                {
                    isBind = true;
                    // DataGridViewTextBoxEditingControl derives from TextBox, which the base type
                    // name check above matches; the grid reuses this one control across text
                    // cells, so these handlers serve every column and branch on colindex.
                    tB = (TextBox)e.Control;
                    tB.KeyPress += new KeyPressEventHandler(Tb_KeyPress);
                    tB.MouseDown += new MouseEventHandler(Tb_MouseDown);
                    tB.Enter += new EventHandler(Tb_Enter);
                    tB.Leave += new EventHandler(Tb_Leave);
                    tB.TextChanged += new EventHandler(Tb_TextChanged);
                }
            }
        }

        /// <summary>
        /// 文本框文本改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Name column: moves the suggestion list beside the cell, refills it from the typed
            // text, shows it only when it has matches, and passes 30 to
            // WlfpBIZ.InterceptionString.
            if (colindex == 0)
            {
                Rectangle displayRectangle = this.dataGridViewList.GetCellDisplayRectangle(dataGridViewList.CurrentCell.ColumnIndex, dataGridViewList.CurrentCell.RowIndex, false);
                lvSPMX.Left = dataGridViewList.Left + displayRectangle.X + displayRectangle.Width;
                lvSPMX.Top = dataGridViewList.Left + dataGridViewList.ColumnHeadersHeight + displayRectangle.Y + displayRectangle.Height + 20;
                SetLvSPMXData(txt.Text.Trim());
                if (lvSPMX.Items.Count > 0)
                {
                    lvSPMX.Visible = true;
                }
                WlfpBIZ.InterceptionString(txt, 30);
            }
            else if (colindex == 1)
            {
                // Model and unit columns pass 14 and 6 to the same call.
                WlfpBIZ.InterceptionString(txt, 14);
            }
            else if (colindex == 2)
            {
                WlfpBIZ.InterceptionString(txt, 6);
            }
            else if (colindex == 4)
            {
                // Price column: an empty or non-numeric entry is replaced by 0.00 and selected, so
                // the next keystroke types over it.
                if (!(WlfpBIZ.IsNumeric(txt.Text.Trim()) && txt.Text.Trim().Length > 0))
                {
                    txt.Text = "0.00";
                    txt.SelectAll();
                    return;
                }
            }
            else if (colindex == 5)
            {
                // Discount column: the fallback is 1.00, meaning no discount.
                if (!(WlfpBIZ.IsNumeric(txt.Text.Trim()) && txt.Text.Trim().Length > 0))
                {
                    txt.Text = "1.00";
                    txt.SelectAll();
                    return;
                }
            }

            else if (colindex == 3)
            {
                // Quantity column: after the same fallback to 0.00, the cell turns red for 0.00
                // and black otherwise, matching the constructor's coloring.
                if (!(WlfpBIZ.IsNumeric(txt.Text.Trim()) && txt.Text.Trim().Length > 0))
                {
                    txt.Text = "0.00";
                    txt.SelectAll();
                }

                if (txt.Text.Equals("0.00"))
                {
                    dataGridViewList.Rows[rowindex].Cells[colindex].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    dataGridViewList.Rows[rowindex].Cells[colindex].Style.ForeColor = System.Drawing.Color.Black;
                }

            }
        }

        /// <summary>
        /// 文本框失去光标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_Leave(object sender, EventArgs e)
        {
            // Commits the edit before the number is reformatted and the totals are recomputed.
            dataGridViewList.EndEdit();
            TextBox tb = (TextBox)sender;
            if (colindex == 3 || colindex == 4 || colindex == 5)
            {
                // Mode 2 reformats the text to two decimals (for example, 3 becomes 3.00) and
                // resets J_D.
                SetTextContent(tb, 2);
                SetHJJE();//重算金额
            }
        }

        /// <summary>
        /// 文本框获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_Enter(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (colindex == 0)
            {
                // Entering a name cell shows suggestions for the text already there; entering any
                // other column hides the list.
                SetLvSPMXData(tb.Text.Trim());
                if (lvSPMX.Items.Count > 0)
                {
                    lvSPMX.Visible = true;
                }
            }
            else
            {
                lvSPMX.Visible = false;
            }

            if (colindex == 3 || colindex == 4 || colindex == 5)
            {
                // Mode 3 raises J_D; on the first entry it reaches 1 and the whole text is
                // selected.
                SetTextContent(tb, 3);
            }
        }

        private void SetLvSPMXData(String text)
        {
            // Places the list at the cell's left edge, above the cell when the cell lies below
            // half the grid's height and below it otherwise, so it stays on screen.
            Rectangle displayRectangle = this.dataGridViewList.GetCellDisplayRectangle(dataGridViewList.CurrentCell.ColumnIndex, dataGridViewList.CurrentCell.RowIndex, false);
            lvSPMX.Left = dataGridViewList.Left + displayRectangle.X;
            if ((dataGridViewList.Left + dataGridViewList.ColumnHeadersHeight + displayRectangle.Y) > dataGridViewList.Height / 2)
            {
                lvSPMX.Top = dataGridViewList.Left + dataGridViewList.ColumnHeadersHeight + displayRectangle.Y + 20 - lvSPMX.Height;
            }
            else
            {
                lvSPMX.Top = dataGridViewList.Left + dataGridViewList.ColumnHeadersHeight + displayRectangle.Y + displayRectangle.Height + 20;
            }

            // Old suggestions are dropped before each query, so the list shows only matches for
            // the current text.
            lvSPMX.Items.Clear();
            DataTable dt = bcc.GetCyspmxByCname(text, selfInfo.Nsrbm);
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems[0].Text = dr["spmc"].ToString();
                lvi.SubItems.Add(dr["ggxh"].ToString());
                lvi.SubItems.Add(dr["dw"].ToString());
                // Price and discount are parsed as decimals and shown with two places; a value
                // that does not parse throws out of this method.
                lvi.SubItems.Add(decimal.Parse(dr["dj"].ToString()).ToString("0.00"));
                lvi.SubItems.Add(decimal.Parse(dr["zk"].ToString()).ToString("0.00"));
                lvSPMX.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_MouseDown(object sender, MouseEventArgs e)
        {
            if (colindex == 3 || colindex == 4 || colindex == 5)
            {
                try
                {
                    // Only the first click after entering selects all, moving J_D from 1 to 2;
                    // later clicks place the cursor normally.
                    if (J_D == 1)
                    {
                        J_D++;
                        TextBox tb = (TextBox)sender;
                        tb.SelectAll();
                    }
                }
                catch (System.Exception exit_ex)
                {
                    // Errors here are shown only when WlfpBIZ.AAA is true; otherwise they are
                    // swallowed.
                    if (WlfpBIZ.AAA)
                    {
                        MessageBox.Show(exit_ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Keystrokes in the quantity, price and discount columns go to WlfpBIZ.SetXX, which
            // receives the event arguments.
            if (colindex == 3 || colindex == 4 || colindex == 5)
            {
                WlfpBIZ.SetXX(tb, e);
            }
        }

        /// <summary>
        /// 计算合计金额
        /// </summary>
        private void SetHJJE()
        {
            try
            {
                decimal hjje = 0;
                if (dataGridViewList.Rows.Count > 0)
                {
                    // Stops one short of Rows.Count so the blank new row is left out.
                    for (int num = 0; num < dataGridViewList.Rows.Count - 1; num++)
                    {
                        decimal d_dj = decimal.Parse(dataGridViewList.Rows[num].Cells[3].EditedFormattedValue.ToString());
                        decimal d_sl = decimal.Parse(dataGridViewList.Rows[num].Cells[4].EditedFormattedValue.ToString());
                        decimal d_zk = decimal.Parse(dataGridViewList.Rows[num].Cells[5].EditedFormattedValue.ToString());
                        // Amount is the product of columns 3, 4 and 5 (quantity, price, discount):
                        // 2 × 10.00 × 0.90 gives 18.00 in column 6.
                        dataGridViewList.Rows[num].Cells[6].Value = d_dj * d_sl * d_zk;
                        hjje = hjje + d_dj * d_sl * d_zk;
                    }
                    lbl_hjxx.Text = hjje.ToString("0.00");
                    // The upper-case total is built from the rounded lower-case text, so both
                    // labels show the same amount.
                    lbl_hjdx.Text = WlfpBIZ.ToChineseMoney(decimal.Parse(lbl_hjxx.Text));
                }
            }
            catch (Exception throw_ex)
            {
                //重置
                lbl_hjxx.Text = "0.00";
                // A parse failure resets only the lower-case total; the upper-case label keeps its
                // last text.
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show("合计小写发生异常：" + throw_ex.Message);
                }
            }
        }

        /// <summary>
        /// 针对DataGridView文本框设置
        /// </summary>
        /// <param name="input">文本框</param>
        /// <param name="num">0:灭掉J_D 1:右键菜单调用 2:DataGridView中失去焦点 3:DataGridView中获取焦点</param>
        private void SetTextContent(TextBox input, int num)
        {
            try
            {
                // Modes 0 and 1 reset or raise J_D and clear blank text; modes 2 and 3 are the
                // ones used by Tb_Leave and Tb_Enter.
                if (num == 0)
                {
                    J_D = 0;
                    if (input.TextLength == 0)
                    {
                        input.Text = "";
                        return;
                    }
                }
                if (num == 1)
                {
                    J_D++;
                    if (input.Text.Trim().Equals("") && input != null)
                    {
                        input.Text = "";
                        return;
                    }
                }
                if (num == 2)
                {
                    J_D = 0;
                    // Throws on non-numeric text; the catch below shows the message only when
                    // WlfpBIZ.AAA is true.
                    input.Text = decimal.Parse(input.Text.Trim()).ToString("0.00");
                }
                if (num == 3)
                {
                    J_D += 1;
                }
                // Focus and select-all run only when the counter is exactly 1, that is, on the
                // first entry after a reset.
                if (J_D == 1)
                {
                    input.Focus();
                    input.SelectAll();
                }
            }
            catch (Exception throw_ex)
            {
                if (WlfpBIZ.AAA)
                {
                    MessageBox.Show(throw_ex.Message);
                }
            }
        }

        /// <summary>
        /// 添加行事件设置初始值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Defaults for every new row: quantity 0, price 0, discount 1 and amount 0, so SetHJJE
            // can parse each cell.
            dataGridViewList.Rows[e.RowIndex].Cells[3].Value = 0;
            dataGridViewList.Rows[e.RowIndex].Cells[4].Value = 0;
            dataGridViewList.Rows[e.RowIndex].Cells[5].Value = 1;
            dataGridViewList.Rows[e.RowIndex].Cells[6].Value = 0;
        }

        private void dataGridViewList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            // Column 7 is the delete button. The grid's uncommitted new row cannot be removed, so
            // the last row is excluded.
            if (e.ColumnIndex == 7 && e.RowIndex != dataGridViewList.Rows.Count - 1)
            {
                dataGridViewList.Rows.RemoveAt(e.RowIndex);
            }
        }

        /// <summary>
        /// 单元格进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The only place both fields are set from the grid; the TextBox handlers depend on it
            // firing before editing starts.
            colindex = e.ColumnIndex;
            rowindex = e.RowIndex;
        }

        /// <summary>
        /// 双击输入列表项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvSPMX_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // When the current row is the blank new row, or past it, a real row is added and
                // its index is used instead.
                if (rowindex >= dataGridViewList.Rows.Count - 1)
                {
                    rowindex = dataGridViewList.Rows.Add();
                }
                dataGridViewList.Rows[rowindex].Cells[0].Value = lvSPMX.FocusedItem.SubItems[0].Text;
                dataGridViewList.Rows[rowindex].Cells[1].Value = lvSPMX.FocusedItem.SubItems[1].Text;
                dataGridViewList.Rows[rowindex].Cells[2].Value = lvSPMX.FocusedItem.SubItems[2].Text;
                // Suggestion columns 3 and 4 (price, discount) go to grid columns 4 and 5;
                // quantity is left for the user.
                dataGridViewList.Rows[rowindex].Cells[4].Value = lvSPMX.FocusedItem.SubItems[3].Text;
                dataGridViewList.Rows[rowindex].Cells[5].Value = lvSPMX.FocusedItem.SubItems[4].Text;
            }
            catch (Exception vv)
            {
                MessageBox.Show(vv.Message);
            }
            finally
            {
                lvSPMX.Visible = false;
                // Clearing the current cell ends editing so the copied values are not overwritten
                // by the open editor's text.
                dataGridViewList.CurrentCell = null;
            }
        }

        private void PrintList_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn column in dataGridViewList.Columns)
            {
                // Turns off sorting for every column, including the one the designer set to
                // Automatic.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void PrintList_Shown(object sender, EventArgs e)
        {
            // With EditOnEnter, the first cell would open its editor and suggestion list on
            // display; clearing the current cell prevents this.
            dataGridViewList.CurrentCell = null;
            lvSPMX.Visible = false;
        }

        private void lvSPMX_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The list is owner-drawn, so the headers get an AliceBlue fill with their text
            // centred vertically.
            e.Graphics.FillRectangle(Brushes.AliceBlue, e.Bounds);
            e.DrawText(TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter);
        }

        private void lvSPMX_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // With OwnerDraw on, items and subitems would not be drawn unless DrawDefault is set,
            // as here.
            e.DrawDefault = true;
        }

        private void lvSPMX_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }
    }
}
