/*
 * Lets the user pick which fields to print while keeping the summed column widths of the chosen
 * fields within a fixed limit. The constructor must be followed by InitDgvWidth, which stores the
 * width table, enables boxes by invoice kind, sums the starting width and attaches the change
 * handler. After that, each toggle adjusts the running total, and OK copies the checked, enabled
 * field keys into ShowFields. On closing, IsPrint ends true only if OK was pressed.
 */
using System;
using System.Collections.Generic;
using Brivonor.Entity;
using System.Windows.Forms;

namespace Mars.BusiForms {
    public partial class SltFieldForm : Form {
        /// <summary>
        /// Filled only by the OK handler, one key per checked, enabled box, in panel order.
        /// </summary>
        List<String> showFields = null;
        Dictionary<String, int> dgvHeaderWidth = null;
        int currDgvWidth = 0;
        /// <summary>
        /// Upper limit for the running width total; a check that would exceed it is undone.
        /// </summary>
        int dgvWidth = 1150;
        String fpzl = "";
        bool isPrint = true;
        bool bl_ok = false;

        /// <summary>
        /// The code is only compared against "20" and "40" in InitDgvWidth.
        /// </summary>
        public SltFieldForm(String fpzl) {
            InitializeComponent();
            this.fpzl = fpzl;
            showFields = new List<String>();
        }

        public void InitDgvWidth(Dictionary<String, int> dgvHeaderWidth) {
            this.dgvHeaderWidth = dgvHeaderWidth;
            // For these two codes the payer ID boxes and all settlement boxes are usable; for any
            // other code they are disabled and unchecked, and the name boxes are relabeled.
            if (fpzl.Equals("20") || fpzl.Equals("40")) {
                this.chkFkfzjlx.Checked = true; chkFkfzjlx.Enabled = true;
                this.chkFkfzjhm.Checked = true; chkFkfzjhm.Enabled = true;
                chkJsxm1.Checked = true;
                for (int i = 1; i < 6; i++) {
                    this.pnlCheckField.Controls["chkJsxm" + i].Enabled = true;
                    this.pnlCheckField.Controls["chkXmmc" + i].Text = "项目名称" + i;
                }
            } else {
                chkFkfzjlx.Enabled = false; chkFkfzjlx.Checked = false;
                chkFkfzjhm.Enabled = false; chkFkfzjhm.Checked = false;
                chkJsxm1.Checked = false;
                for (int i = 1; i < 6; i++) {
                    this.pnlCheckField.Controls["chkJsxm" + i].Enabled = false;
                    this.pnlCheckField.Controls["chkXmmc" + i].Text = "品目" + i;
                }
            }
            // Every panel control is cast to CheckBoxX, so the panel must hold only these boxes.
            // Every enabled, checked box's key must exist in the width table, or the lookup
            // throws.
            foreach (Control c in this.pnlCheckField.Controls) {
                DevComponents.DotNetBar.Controls.CheckBoxX chkBox = (DevComponents.DotNetBar.Controls.CheckBoxX)c;
                if (chkBox.Enabled && chkBox.Checked)
                    this.currDgvWidth += this.dgvHeaderWidth[chkBox.CheckValue.ToString()];
                chkBox.CheckedChanged += new EventHandler(checkBoxX_CheckedChanged);
            }
        }

        public List<String> ShowFields {
            get { return showFields; }
            set { showFields = value; }
        }

        public Dictionary<String, int> DgvHeaderWidth {
            get { return dgvHeaderWidth; }
            set { dgvHeaderWidth = value; }
        }

        public bool IsPrint {
            get { return isPrint; }
            set { this.isPrint = value; }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            this.bl_ok = true;
            foreach (Control control in this.pnlCheckField.Controls) {
                DevComponents.DotNetBar.Controls.CheckBoxX checkBox = (DevComponents.DotNetBar.Controls.CheckBoxX)control;
                // Disabled boxes are skipped even if checked, matching how they are left out of
                // the width total.
                if (checkBox.Checked && checkBox.Enabled)
                    showFields.Add(checkBox.CheckValue.ToString());
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.bl_ok = false;
            this.Close();
        }

        private void checkBoxX_CheckedChanged(object sender, EventArgs e) {
            DevComponents.DotNetBar.Controls.CheckBoxX chkBox = (DevComponents.DotNetBar.Controls.CheckBoxX)sender;
            // A disabled box never changes the width total.
            if (!chkBox.Enabled) return;
            int fieldWidth = dgvHeaderWidth[chkBox.CheckValueChecked.ToString()];
            if (chkBox.Checked) {
                this.currDgvWidth += fieldWidth;
                if (this.currDgvWidth > dgvWidth) {
                    this.currDgvWidth -= fieldWidth;
                    // Detaching the handler stops the forced uncheck from re-entering it and
                    // subtracting the width a second time. Example: total 1100 plus a field of 80
                    // gives 1180, which is over 1150, so the total goes back to 1100 and the box
                    // is unchecked.
                    chkBox.CheckedChanged -= new EventHandler(checkBoxX_CheckedChanged);
                    chkBox.Checked = false;
                    chkBox.CheckedChanged += new EventHandler(checkBoxX_CheckedChanged);
                    MessageBox.Show("所选字段已超出页面,请慎重选择!");
                    return;
                }
            } else {
                this.currDgvWidth -= fieldWidth;
            }
        }

        private void SltFieldForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing by the title bar leaves bl_ok false, so it counts as a cancel.
            if (this.bl_ok)
                this.isPrint = true;
            else
                this.isPrint = false;
        }
    }
}
