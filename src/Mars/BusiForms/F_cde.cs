/*
 * Looks up an operator's over-quota tax for invoices and files the request with a remote server.
 * The form load fills the invoice-type list, and each type change refills the sub-item list from
 * biz for the same taxpayer code. Three clickable labels build a two-row BussStruct, send it
 * through BussSend.MsgSend to the shared server address and show the reply text. The rate and
 * application actions check the amount with checkJe and need a selected sub-item. The status query
 * needs only the eight-digit number. All three actions share selfInfo, which supplies the operator
 * code and taxpayer code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness.BLL;
using Brivonor.Entity;
using Mars.Business.BIZ;
using UserControlCdebs.Properties;

namespace Mars.BusiForms
{
	/// <summary>
	/// Tax form for invoices over the quota. Every server call sends the operator code in one row
	/// and the request fields in a second row.
	/// </summary>
	public class F_cde : Form
	{
		/// <summary>
		/// Only the two combo-loading handlers write to this logger; the click handlers show errors
		/// in message boxes only.
		/// </summary>
		private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Passed by ref to each BussSend, so the value read after a send is whatever that call
		/// leaves in the field.
		/// </summary>
		private Brivonor.Bussiness.Controls.ClassUserInfo selfInfo;
		private IContainer components;
		private Label label8;
		private MaskedTextBox maskedTextBox1;
		private Label label7;
		private PictureBox pictureBox4;
		private Label label5;
		private PictureBox pictureBox3;
		private Label label4;
		private PictureBox pictureBox2;
		private MaskedTextBox txtCdebsje;
		private Label label3;
		private ComboBox cbofpzm;
		private Label label2;
		private ComboBox cboFpzl;
		private Label label6;
		/// <summary>
		/// Returns the DataTables for the type and sub-item lists, both keyed by selfInfo.Nsrbm.
		/// </summary>
		private CdebsBIZ biz = new CdebsBIZ();
		public F_cde(Brivonor.Bussiness.Controls.ClassUserInfo f)
		{
			// Load and every click read selfInfo, so it must be non-null.
			this.selfInfo = f;
			this.InitializeComponent();
		}
		private void F_cde_Load(object sender, EventArgs e)
		{
			this.LoadFpzl();
		}
		/// <summary>
		/// Checks the amount, then the sub-item, before building the request, so nothing is sent
		/// when either is missing; the reply gives the rate for the typed amount.
		/// </summary>
		private void label4_Click(object sender, EventArgs e)
		{
			if (this.checkJe())
			{
				if (this.cbofpzm.SelectedValue == null)
				{
					MessageBox.Show("请选择发票子目！");
				}
				else
				{
					// The three actions differ in bussid and in the second row; the rate and
					// application requests carry the same fields.
					BussStruct bussStruct = new BussStruct();
					bussStruct.bussid = "-88";
					// Each datacol row names the fields of the matching data row, and that data
					// row's first cell repeats the row name. Keep both arrays in the same order.
					bussStruct.datacol = new string[][]
					{
						new string[]
						{
							"as_userid"
						},
						new string[]
						{
							"as_bsmx",
							"zsxm",
							"fppm",
							"fpje"
						}
					};
					// The amount is sent as typed text, not as the parsed double.
					bussStruct.data = new string[][]
					{
						new string[]
						{
							"as_userid",
							this.selfInfo.Kpy_ccode
						},
						new string[]
						{
							"as_bsmx",
							"02",
							this.cbofpzm.SelectedValue.ToString(),
							this.txtCdebsje.Text
						}
					};
					// MsgSend sits outside the try, so only the reading of the reply below is
					// guarded by the catch.
					Brivonor.Bussiness.BussPackage.BussSend bussSend = new Brivonor.Bussiness.BussPackage.BussSend(ref this.selfInfo);
					BussStruct bussStruct2 = bussSend.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, this.selfInfo.Nsrbm, "服务器正在税率计算操作，请稍后……", ref bussStruct);
					try
					{
						// Any reply starting with "ok" counts as success. On failure the first six
						// characters are dropped, and a reply shorter than six lands in the catch.
						if (bussStruct2.retmsg.Substring(0, 2).Equals("ok"))
						{
							// The rate arrives as text in data[0][1], so "3" shows as "3.00".
							MessageBox.Show(double.Parse(bussStruct2.data[0][1]).ToString("0.00"), "此超定额的税率为：");
						}
						else
						{
							MessageBox.Show(bussStruct2.retmsg.Substring(6), "操作失败：");
							this.txtCdebsje.Focus();
						}
					}
					catch (Exception)
					{
						// Also reached when the reply has no data row or data[0][1] is not a
						// number, e.g. an "ok" reply with an empty data array.
						MessageBox.Show("解析返回信息失败！");
					}
				}
			}
			else
			{
				MessageBox.Show("输入的数值无效，请重新输入！");
				this.txtCdebsje.Focus();
			}
		}
		/// <summary>
		/// Returns true only for a non-empty amount that parses to more than zero. Unparsable text
		/// also selects the box so it can be retyped.
		/// </summary>
		public bool checkJe()
		{
			// Worked cases: "12.5" gives true; "-3" or "0" gives false through the comparison and
			// leaves the text as typed; "abc" makes double.Parse throw, so the text is selected.
			// Empty text is caught by the first test and never reaches Parse.
			bool  result;
			try
			{
				result = true;
				// double.Parse follows the current culture, so the decimal separator depends on
				// the machine.
				if (this.txtCdebsje.Text == "" || double.Parse(this.txtCdebsje.Text) <= 0.0)
				{
					result = false;
				}
			}
			catch
			{
				this.txtCdebsje.SelectAll();
				this.txtCdebsje.Focus();
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Runs the same checks and builds the same rows as label4_Click, then asks for
		/// confirmation before sending.
		/// </summary>
		private void label5_Click(object sender, EventArgs e)
		{
			if (this.checkJe())
			{
				if (this.cbofpzm.SelectedValue == null)
				{
					MessageBox.Show("请选择发票子目！");
				}
				else
				{
					DialogResult dialogResult = MessageBox.Show("确定要申请超定额吗？", "申请超定额", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
					// Cancel returns without sending anything.
					if (dialogResult.Equals(DialogResult.OK))
					{
						BussStruct bussStruct = new BussStruct();
						bussStruct.bussid = "60889";
						bussStruct.datacol = new string[][]
						{
							new string[]
							{
								"as_userid"
							},
							new string[]
							{
								"as_bsmx",
								"zsxm",
								"fppm",
								"fpje"
							}
						};
						bussStruct.data = new string[][]
						{
							new string[]
							{
								"as_userid",
								this.selfInfo.Kpy_ccode
							},
							new string[]
							{
								"as_bsmx",
								"02",
								this.cbofpzm.SelectedValue.ToString(),
								this.txtCdebsje.Text
							}
						};
						Brivonor.Bussiness.BussPackage.BussSend bussSend = new Brivonor.Bussiness.BussPackage.BussSend(ref this.selfInfo);
						BussStruct bussStruct2 = bussSend.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, this.selfInfo.Nsrbm, "服务器正在进口扣款操作，请稍后……", ref bussStruct);
						try
						{
							// Unlike the rate and status calls, only an exact "ok" counts as
							// success here.
							if (bussStruct2.retmsg.Equals("ok"))
							{
								// A reply of exactly "ok" with no data row throws here, so the
								// amount is not cleared.
								MessageBox.Show(bussStruct2.data[0][1], "操作成功：");
								// The amount is cleared only on success, so a repeat submission
								// needs the amount typed again.
								this.txtCdebsje.Text = "";
							}
							else
							{
								MessageBox.Show(bussStruct2.retmsg.Substring(6), "操作失败：");
								this.txtCdebsje.Focus();
							}
						}
						catch (Exception)
						{
							MessageBox.Show("解析返回信息失败！");
						}
					}
				}
			}
			else
			{
				MessageBox.Show("输入的数值无效，请重新输入！");
				this.txtCdebsje.Focus();
			}
		}
		/// <summary>
		/// Sends only the typed number in the second row, so it works with no type, sub-item or
		/// amount selected.
		/// </summary>
		private void label7_Click(object sender, EventArgs e)
		{
			// The mask limits input to eight digits, and an empty box is never sent.
			if (!this.maskedTextBox1.Text.Equals(""))
			{
				BussStruct bussStruct = new BussStruct();
				bussStruct.bussid = "63073";
				bussStruct.datacol = new string[][]
				{
					new string[]
					{
						"as_userid"
					},
					new string[]
					{
						"as_bsid"
					}
				};
				bussStruct.data = new string[][]
				{
					new string[]
					{
						"as_userid",
						this.selfInfo.Kpy_ccode
					},
					new string[]
					{
						"as_bsid",
						this.maskedTextBox1.Text
					}
				};
				Brivonor.Bussiness.BussPackage.BussSend bussSend = new Brivonor.Bussiness.BussPackage.BussSend(ref this.selfInfo);
				BussStruct bussStruct2 = bussSend.MsgSend(Brivonor.Bussiness.Controls.ClassUserInfo.ServerIP, Brivonor.Bussiness.Controls.ClassUserInfo.ServerPort, this.selfInfo.Nsrbm, "正在查询，请稍后……", ref bussStruct);
				try
				{
					// A reply shorter than two characters throws in Substring and is handled by
					// the catch below.
					if (bussStruct2.retmsg.Substring(0, 2).Equals("ok"))
					{
						MessageBox.Show(bussStruct2.data[0][1], "查询结果：");
					}
					else
					{
						MessageBox.Show(bussStruct2.retmsg.Substring(6), "查询结果：");
					}
				}
				catch (Exception ex)
				{
					// Unlike the other two actions, this one adds the exception text to the
					// message.
					MessageBox.Show("解析返回信息失败！失败的原因可能为：" + ex.Message);
				}
			}
			else
			{
				MessageBox.Show("输入的数值无效，请重新输入！");
				this.maskedTextBox1.Focus();
			}
		}
		/// <summary>
		/// The exception is logged and shown, so a failed sub-item load leaves the form open.
		/// </summary>
		private void cboFpzl_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				this.LoadFpzm();
			}
			catch (Exception ex)
			{
				_log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Called once from Load, with no catch, so any exception from the query or from the
		/// selection goes to the Load event.
		/// </summary>
		private void LoadFpzl()
		{
			var dataTable = this.biz.SelectAllFpzl1(this.selfInfo.Nsrbm);
			// The members go first: Mono raises SelectedIndexChanged (which loads the sub-items) only
			// when DataSource is set, not again when ValueMember is.
			this.cboFpzl.ValueMember = "fpzlbm";
			this.cboFpzl.DisplayMember = "fpjc";
			this.cboFpzl.DataSource = dataTable;
			// An empty type table makes this throw, so the load fails.
			this.cboFpzl.SelectedIndex = 0;
		}
		private void LoadFpzm()
		{
			try
			{
				// SelectedValue holds the fpzlbm column only once ValueMember is set. Without it,
				// SelectedValue is the row object itself, and its text, not a type code, would be
				// passed to the query.
				var dataTable = this.biz.SelectAllFpzm1(this.selfInfo.Nsrbm, this.cboFpzl.SelectedValue.ToString());
				// With no sub-items the previous list stays bound, still showing the sub-items of
				// the earlier type.
				if (dataTable.Rows.Count > 0)
				{
					// Here DataSource is set before the members. This list has no change handler,
					// so nothing reads SelectedValue in between.
					this.cbofpzm.DataSource = dataTable;
					this.cbofpzm.ValueMember = "zmdm";
					this.cbofpzm.DisplayMember = "zm_mc";
				}
			}
			catch (Exception ex)
			{
				_log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Disposes the components container only when disposing, then lets the base form dispose
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Only the three text labels get Click handlers. cboFpzl gets SelectedIndexChanged and the
		/// form gets Load. The picture boxes show a hand cursor but have no handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.label8 = new Label();
			this.maskedTextBox1 = new MaskedTextBox();
			this.label7 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.pictureBox4 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.txtCdebsje = new MaskedTextBox();
			this.label3 = new Label();
			this.cbofpzm = new ComboBox();
			this.label2 = new Label();
			this.cboFpzl = new ComboBox();
			this.label6 = new Label();
			((ISupportInitialize)this.pictureBox4).BeginInit();
			((ISupportInitialize)this.pictureBox3).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			this.SuspendLayout();
			this.label8.AutoSize = true;
			this.label8.BackColor = Color.Transparent;
			this.label8.Location = new Point(460, 23);
			this.label8.Name = "label8";
			this.label8.Size = new Size(101, 12);
			this.label8.TabIndex = 57;
			this.label8.Text = "(凭证号或申报号)";
			this.maskedTextBox1.Location = new Point(366, 14);
			this.maskedTextBox1.Mask = "99999999";
			this.maskedTextBox1.Name = "maskedTextBox1";
			this.maskedTextBox1.Size = new Size(79, 21);
			this.maskedTextBox1.TabIndex = 56;
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Cursor = Cursors.Hand;
			this.label7.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label7.ForeColor = SystemColors.ControlText;
			this.label7.Location = new Point(270, 23);
			this.label7.Name = "label7";
			this.label7.Size = new Size(77, 12);
			this.label7.TabIndex = 55;
			this.label7.Text = "扣款状态查询";
			this.label7.Click += new EventHandler(this.label7_Click);
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Cursor = Cursors.Hand;
			this.label5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label5.ForeColor = SystemColors.ControlText;
			this.label5.Location = new Point(163, 22);
			this.label5.Name = "label5";
			this.label5.Size = new Size(65, 12);
			this.label5.TabIndex = 53;
			this.label5.Text = "超定额申请";
			this.label5.Click += new EventHandler(this.label5_Click);
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Cursor = Cursors.Hand;
			this.label4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.ForeColor = SystemColors.ControlText;
			this.label4.Location = new Point(66, 22);
			this.label4.Name = "label4";
			this.label4.Size = new Size(53, 12);
			this.label4.TabIndex = 51;
			this.label4.Text = "计算税额";
			this.label4.Click += new EventHandler(this.label4_Click);
			this.pictureBox4.BackColor = Color.Transparent;
			this.pictureBox4.Cursor = Cursors.Hand;
			this.pictureBox4.Image = global::UserControlCdebs.Properties.Resources.ss;
			this.pictureBox4.Location = new Point(243, 13);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(30, 30);
			this.pictureBox4.TabIndex = 54;
			this.pictureBox4.TabStop = false;
			this.pictureBox3.BackColor = Color.Transparent;
			this.pictureBox3.Cursor = Cursors.Hand;
			this.pictureBox3.Image = global::UserControlCdebs.Properties.Resources.xzpj;
			this.pictureBox3.Location = new Point(136, 12);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(30, 30);
			this.pictureBox3.TabIndex = 52;
			this.pictureBox3.TabStop = false;
			this.pictureBox2.BackColor = Color.Transparent;
			this.pictureBox2.Cursor = Cursors.Hand;
			this.pictureBox2.Image = global::UserControlCdebs.Properties.Resources.zt;
			this.pictureBox2.Location = new Point(39, 12);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(30, 30);
			this.pictureBox2.TabIndex = 50;
			this.pictureBox2.TabStop = false;
			this.txtCdebsje.Location = new Point(434, 103);
			this.txtCdebsje.Name = "txtCdebsje";
			this.txtCdebsje.Size = new Size(101, 21);
			this.txtCdebsje.TabIndex = 63;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(435, 73);
			this.label3.Name = "label3";
			this.label3.Size = new Size(89, 12);
			this.label3.TabIndex = 62;
			this.label3.Text = "超定额补税金额";
			this.cbofpzm.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbofpzm.FormattingEnabled = true;
			this.cbofpzm.Location = new Point(260, 104);
			this.cbofpzm.Name = "cbofpzm";
			this.cbofpzm.Size = new Size(126, 20);
			this.cbofpzm.TabIndex = 60;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(262, 73);
			this.label2.Name = "label2";
			this.label2.Size = new Size(89, 12);
			this.label2.TabIndex = 61;
			this.label2.Text = "请选择发票子目";
			this.cboFpzl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboFpzl.FormattingEnabled = true;
			this.cboFpzl.Location = new Point(39, 106);
			this.cboFpzl.Name = "cboFpzl";
			this.cboFpzl.Size = new Size(169, 20);
			this.cboFpzl.TabIndex = 58;
			this.cboFpzl.SelectedIndexChanged += new EventHandler(this.cboFpzl_SelectedIndexChanged);
			this.label6.AutoSize = true;
			this.label6.Location = new Point(41, 73);
			this.label6.Name = "label6";
			this.label6.Size = new Size(89, 12);
			this.label6.TabIndex = 59;
			this.label6.Text = "请选择发票种类";
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(584, 193);
			this.Controls.Add(this.txtCdebsje);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cbofpzm);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cboFpzl);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.maskedTextBox1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.pictureBox2);
			this.Name = "F_cde";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "超定额补税";
			this.Load += new EventHandler(this.F_cde_Load);
			((ISupportInitialize)this.pictureBox4).EndInit();
			((ISupportInitialize)this.pictureBox3).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
