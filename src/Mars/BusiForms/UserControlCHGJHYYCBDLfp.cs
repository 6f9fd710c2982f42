/*
 * Drives a red-reversal (冲红) of an invoice of type "50". The user first picks an original invoice
 * code and number, and the business layer checks it and loads its header (fpk) and detail rows
 * (list) into the read-only form. The user then picks a new invoice code, whose next number is
 * filled in, or types an 8-character number. Clicking [冲红] re-runs both checks, asks for
 * confirmation, and rewrites fpk as the reversing invoice with a negative total. It sends fpk and
 * list to the server through BussSend, and on "ok" also saves them locally. The shared state is
 * fpk, list, CH_BZ and fsje, and every step ends with InitPage resetting the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Business;
using Brivonor.Entity;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using System.Drawing;
using System.Drawing.Printing;
using Application = System.Windows.Forms.Application;

namespace Mars.BusiForms
{
	public partial class UserControlCHGJHYYCBDLfp : UserControl
	{
		private ClassUserInfo selfInfo;
		private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Bytes of 费用明细 text one form row holds; BindData uses this to decide how many of the
		/// three rows a long item name takes.
		/// </summary>
		private static readonly int TEXT_LEN = 20;//设置每行打印的字节数
		private static readonly string TI_SHI_NULL = "";//null时置为空
		private ZfChBIZ chbiz = new ZfChBIZ();
		private List<wlfp_fpmx_zhty> list = new List<wlfp_fpmx_zhty>();
		private wlfp_fpk_zhty fpk;
		/// <summary>
		/// Invoice type code, passed to every business check and load in this control.
		/// </summary>
		private string fpzlbm = "50";//发票种类
		private string nsrbm;//纳税人编码
		private string ccode;//操作员编码
		/// <summary>
		/// Set in Load to a LIKE pattern "year-month%", which limits the original numbers offered
		/// in cboYFPHM to the current month.
		/// </summary>
		private string time;//时间段
		private string yfpdm;//原发票代码
		private string yfphm;//原发票号码
		private string fpdm;//发票代码
		private string fphm;//发票号码
		/// <summary>
		/// Set to 1 only after BindData fills the form, and reset to 0 by InitPage and by failed
		/// checks; the save path requires it to be 1.
		/// </summary>
		private int CH_BZ;//冲红标志别
		/// <summary>
		/// Remaining negative amount allowed for type "50", read in Load and checked against fpk by
		/// YZ_KCHFSJE before sending.
		/// </summary>
		decimal fsje = 0.00m;//可开负数金额
		string hymc = "国际海运船舶代理业";

		public UserControlCHGJHYYCBDLfp(ClassUserInfo f)
		{
			InitializeComponent();
			this.selfInfo = f;
			this.nsrbm = selfInfo.Nsrbm;
			this.ccode = selfInfo.Kpy_ccode;
			// Only direct children of panelMain are wired, so the text boxes inside
			// panelCHGjhyysdl get no TextChanged handler; txthm and the combo boxes do.
			foreach (Control c in panelMain.Controls)
			{
				if (c is Label)
				{
					((Label)c).Click += new EventHandler(c_click);
				}
				if (c is PictureBox)
				{
					((PictureBox)c).Click += new EventHandler(ct_click);
				}
				if (c is ComboBox)
				{
					((ComboBox)c).SelectedIndexChanged += new EventHandler(c_SelectedIndexChanged);
					c.TextChanged += new EventHandler(c_TextChanged);
				}
				if (c is TextBox)
				{
					c.TextChanged += new EventHandler(c_TextChanged);
				}
			}
		}

		void c_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				yfpdm = cboYFPDM.Text.Trim().ToString();
				yfphm = cboYFPHM.Text.Trim().ToString();
				if (sender.GetType().Name.Equals("ComboBox"))
				{
					ComboBox c = (ComboBox)sender;
					// Choosing an original code replaces the number list with the numbers from
					// select_CHZHTYFPHM for that code and operator in the current month.
					if (c.Name.Equals("cboYFPDM") && yfpdm.Length > 0)
					{
						cboYFPHM.Items.Clear();
						DataTable dt = chbiz.select_CHZHTYFPHM(yfpdm, nsrbm, ccode, this.time);
						foreach (DataRow dr in dt.Rows)
						{
							cboYFPHM.Items.Add(dr["fphm"].ToString());
						}
					}
					// Choosing a new code asks the business layer for its next number and mirrors
					// it into the preview; txthm's TextChanged then runs the new-number check.
					if (c.Name.Equals("cboFPDM"))
					{
						fpdm = cboFPDM.Text.Trim().ToString();
						fphm = "";
						if (fpdm.Length > 0)
						{
							fphm = chbiz.select_CHFPHM(ccode, fpdm);
							txthm.Text = fphm;
							txtFPDM.Text = fpdm;
							txtFPHM.Text = fphm;
						}
					}
				}
			}
			catch (Exception ex)
			{
				_log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}
		void c_click(object sender, EventArgs e)
		{
			try
			{
				if (sender.GetType().Name.Equals("Label"))
				{
					Label label = (Label)sender;
					if (label.Name.Equals("lblxtwpch"))
					{
						WlfpBIZ.IUserControlShow(new UserControlKJGMFP(selfInfo, 1), 1);
					}
					// Both checks are repeated at save time because the selections may have
					// changed after the form was bound; get_yfpstate also reloads fpk and list.
					if (label.Name.Equals("lblSave"))
					{
						bool flag = get_yfpstate();
						if (!flag)
						{
							return;
						}
						bool fg = get_fpstate();
						if (!fg)
						{
							return;
						}
						if ((this.CH_BZ == 1) && (fpk != null) && (list != null))
						{
							DialogResult result = MessageBox.Show("确定要冲红该发票吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (DialogResult.Yes == result)
							{
								// A return of 0 means the amount exceeds what fsje allows, and
								// nothing is sent.
								if (chbiz.YZ_KCHFSJE(fpk, fsje) == 0)
								{
									return;
								}
								// Must run before the payload is built, because the payload is
								// read from the rewritten fpk.
								GetCHFPXX();
								BussSend bs = new BussSend(ref selfInfo);
								BussStruct bb = new BussStruct();
								bb.bussid = "11634";
								//基本数据
								bb.datacol = new string[3][];
								bb.datacol[0] = new string[] { "as_userid" };
								bb.datacol[1] = new string[] { "as_fpxx", "fpdm", "fphm", "fpzlbm", "swjgdm", "swjgmc", "nsrbm", "fpzt","fkfmc", "fkfzjlx", "fkfzjhm", "zbrbz", "skfmc", "skfzjlx", "skfzjhm", "skflxdh", "fbrbz", "hjje", "hjdx", "sl", "se", "wspzh", "bz", "kpr", "bcrq", "kprq", "drcs", "userid", "username", "mjlx", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "sbm", "gsdjh", "swdjh", "zhg", "xhg", "jfd", "ysgj", "shkhsj", "hblx", "skdwdz", "fkdwdz", "cdeje" };
								bb.datacol[2] = new string[] { "as_fpmx", "iserial", "fpdm", "fphm", "xmmc", "xmbh", "jsxm", "bdclph", "mj", "dj", "kxxz", "je", "wspzh", "extprop1", "extprop2", "extprop3", "extprop4", "extprop5", "zmdm", "cdeje" };
								//数据内容
								string CPM = "";
								// CPM replaces fpk.EXTPROP3 in the header payload; any other Hy_dm
								// leaves it empty.
								if (selfInfo.Hy_dm == "190050")
								{
									CPM = "国际海运业";
								}
								if (selfInfo.Hy_dm == "190070")
								{
									CPM = "国际海运船舶代理业";
								}
								// Two header rows plus one row per detail line plus a separator
								// row between lines; for 3 detail lines that is 2 + 3 + 2 = 7
								// rows.
								bb.data = new string[list.Count * 2 - 1 + 2][];
								bb.data[0] = new string[] { "as_userid", selfInfo.Kpy_ccode };
								bb.data[1] = new string[] { "as_fpxx", 
								fpk.FPDM,
								fpk.FPHM,
								fpk.FPZLBM, 
								fpk.SWJGDM, 
								fpk.SWJGMC,
								fpk.NSRBM,
								fpk.FPZT,
								fpk.FKFMC,
								fpk.FKFZJLX,
								fpk.FKFZJHM,
								fpk.ZBRBZ,
								fpk.SKFMC,
								fpk.SKFZJLX, 
								fpk.SKFZJHM,
								fpk.SKFLXDH,
								fpk.FBRBZ,
								fpk.HJJE.ToString(),
								fpk.HJDX,
								fpk.SL.ToString(),
								fpk.SE.ToString(),
								fpk.WSPZH,
								fpk.BZ,
								fpk.KPR,
								fpk.BCRQ.ToString("yyyyMMddHHmmss"),
								fpk.BCRQ.ToString("yyyyMMddHHmmss"),
								fpk.DRCS.ToString(),
								fpk.USERID,
								fpk.USERNAME,
								fpk.MJLX,
								fpk.EXTPROP1,
								fpk.EXTPROP2,
								CPM,
								fpk.EXTPROP4,
								fpk.EXTPROP5,
								fpk.SBM,
								fpk.GSDJH,
								fpk.SWDJH,
								fpk.ZHG,
								fpk.XHG,
								fpk.JFD,
								fpk.YSGJ,
								fpk.SHKHSJ,
								fpk.HBLX,
								fpk.SKDWDZ,
								fpk.FKDWDZ,
								fpk.CDEJE.ToString() 	   
							};
								// j starts after the as_userid and as_fpxx rows; the separator is
								// written before every detail line except the first.
								int j = 2;
								for (int i = 0; i < list.Count; i++)
								{
									if (i > 0)
									{
										bb.data[j++] = new string[] { "as_fpmx", BussStruct.rowSeperator };
									}
									// mj and dj go out as "0.00", and xmbh, wspzh and the five
									// extprops as a single space; the values come from the item
									// name, detail, quantity, rate and amount shown in BindData.
									bb.data[j++] = new string[] { 
									"as_fpmx",
									list[i].ISERIAL.ToString(),
									fpk.FPDM,
									fpk.FPHM,
									list[i].XMMC,
									" ",
									list[i].JSXM, 
									list[i].BDCLPH.ToString(),
									"0.00",
									"0.00",
									list[i].KXXZ.ToString(),
									list[i].JE.ToString(),
									" ", 
									" ",
									" ",
									" ",
									" ",
									" ",
									list[i].ZMDM,
									list[i].CDEJE.ToString() 
								};
								}
								BussStruct outbbjs;
								outbbjs = bs.MsgSend(nsrbm, "正在将发票数据保存到服务器，请稍后……", ref bb);
								if (outbbjs.retmsg != "ok")
								{
									// Server errors look like "err" + sep_col + message; the
									// prefix is stripped, so with a one-character sep_col the text
									// from index 4 is shown.
									if (outbbjs.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == "err" + BussStruct.sep_col)
									{
										MessageBox.Show("发票冲红失败：" + outbbjs.retmsg.Substring(3 + BussStruct.sep_col.Length));
									}
									else
									{
										MessageBox.Show("发票冲红失败：" + outbbjs.retmsg);
									}
									return;
								}
								else
								{
									// Local save runs only after the server accepted the reversal,
									// so a local failure still removes the original number from
									// the list, as the server already holds it.
									int m = chbiz.InsertTyjdfp(fpk, list, 0, "", "", "", "");
									if (m > -1)
									{
										MessageBox.Show("冲红成功！");
										cboYFPHM.Items.Remove(this.yfphm);
										InitPage();
									}
									else
									{
										MessageBox.Show("服务器已冲红，但本地保存失败！");
										cboYFPHM.Items.Remove(this.yfphm);
										InitPage();
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				_log.Error(ex);
			}
		}
		void ct_click(object sender, EventArgs e)
		{
			try
			{
				if (sender.GetType().Name.Equals("PictureBox"))
				{
					PictureBox p = (PictureBox)sender;
					// Closes the hosting tab only for a PictureBox named "pictureBoxClose"; clicks
					// on other picture boxes do nothing.
					if (p.Name.Equals("pictureBoxClose"))
					{
						ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				_log.Error(ex);
			}
		}
		void c_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (sender.GetType().Name.Equals("TextBox"))
				{
					TextBox t = (TextBox)sender;
					// Keeps the preview number fields in step with typing; the status check fires
					// only once the text reaches exactly 8 characters, and a rejected number is
					// cleared.
					if (t.Name.Equals("txthm"))
					{
						fpdm = cboFPDM.Text.Trim().ToString();
						fphm = txthm.Text.ToString();
						txtFPHM.Text = txthm.Text.ToString();
						txtJDDM.Text = fpdm;
						txtJDHM.Text = fphm;
						txthm.Focus();
						if (txthm.Text.Length == 8)
						{
							bool fg = get_fpstate();
							if (!fg)
							{
								txthm.Text = "";
							}
						}
					}
				}
				if (sender.GetType().Name.Equals("ComboBox"))
				{
					ComboBox combo = (ComboBox)sender;
					// An 8-character original number triggers get_yfpstate, which on success loads
					// and shows the invoice being reversed.
					if (combo.Name.Equals("cboYFPHM") && combo.Text.Length == 8)
					{
						if (combo.Name.Equals("cboYFPHM"))
						{
							bool flag = get_yfpstate();
							if (!flag)
							{
								return;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("冲红发票号码发生改变时发生异常：" + ex.Message);
				_log.Error(ex);
			}

		}
		/// <summary>
		/// 初始化页面
		/// </summary>
		private void InitPage()
		{
			try
			{
				this.CH_BZ = 0;
				this.fpk = null;
				// Nulling fpk and list, together with CH_BZ = 0, blocks the save path until a new
				// original invoice is bound.
				this.list = null;
				this.picSave.Enabled = true;
				lblSave.Enabled = true;
				cboYFPHM.Text = TI_SHI_NULL;
				txthm.Text = TI_SHI_NULL;
				foreach (Control c in panelCHGjhyysdl.Controls)
				{
					if (c is TextBox)
					{
						((TextBox)c).BorderStyle = BorderStyle.None;
						c.Text = TI_SHI_NULL;
					}
				}
				// Refills the explanation label from the business layer each time the form is
				// reset.
				new ZfChBIZ().Getczsm(lblzfczsm, 3);
			}
			catch (Exception ex)
			{
				MessageBox.Show("初始化页面发生异常：" + ex.Message);
				_log.Error(ex);
			}
		}
		/// <summary>
		/// 封装冲红时发票信息
		/// </summary>
		private void GetCHFPXX()
		{

			fpk.FPZLBM = this.fpzlbm;
			fpk.FPZT = "1";
			fpk.BCRQ = Sys_Timer.CurTime;
			fpk.KPRQ = Sys_Timer.CurTime;
			String dm = cboYFPDM.Text.ToString().Trim();
			String hm = cboYFPHM.Text.ToString().Trim();
			// The original number and code are carried in EXTPROP1 and EXTPROP2 so the new invoice
			// references what it reverses.
			fpk.EXTPROP1 = hm;
			fpk.EXTPROP2 = dm;
			fpk.EXTPROP4 = txtKHYH.Text.Trim().ToString();
			fpk.EXTPROP5 = txtYHZH.Text.Trim().ToString();
			fpk.HJDX = txtHJDX.Text.Trim().ToString();
			// txtHJXX holds "-" plus the original total from BindData, so a total of 150.00
			// becomes -150.00 here; an empty box makes Parse throw, which c_click catches and
			// shows.
			fpk.HJJE = Decimal.Parse(txtHJXX.Text.Trim().ToString());
			fpk.BCRQ = Sys_Timer.CurTime;
			// The new code and number come from the selector controls, not the preview boxes,
			// overwriting the original's FPDM and FPHM.
			fpk.FPHM = txthm.Text.Trim().ToString();
			fpk.FPDM = cboFPDM.Text.Trim().ToString();
		}
		/// <summary>
		/// 绑定数据
		/// </summary>
		/// <param name="fpk"></param>
		/// <param name="list"></param>
		private void BindData(wlfp_fpk_zhty fpk, List<wlfp_fpmx_zhty> list)
		{
			try
			{
				if ((fpk != null) && (list != null))
				{
					this.txtJSR.Text = this.selfInfo.Kpy_cname;
					this.txtDZ.Text = this.selfInfo.Nsr_dz;
					this.txtDH.Text = this.selfInfo.Nsr_lxdh;
					this.txtYYZZH.Text = this.selfInfo.Gsdjzh;
					this.txtSWDJH.Text = this.selfInfo.Nsr_sbh;

					this.txtFPDM.Text = fpk.FPDM;
					// EXTPROP3 is converted to its display name by JQ_HYMC, and a null EXTPROP3
					// throws into the catch, which resets the form.
					this.txtHYFL.Text = WlfpBIZ.JQ_HYMC(fpk.EXTPROP3.ToString());
					this.txtKPRQ.Text = Sys_Timer.CurTime.ToString("yyyy-MM-dd");
					this.txtFKDW.Text = fpk.FKFMC;
					this.txtKHYH.Text = fpk.EXTPROP4;
					this.txtYHZH.Text = fpk.EXTPROP5;
					this.txtCMHC.Text = fpk.YSGJ;
					this.txtDGRQ.Text = fpk.SHKHSJ;
					this.txtQYD.Text = fpk.WSPZH;
					this.txtZCG.Text = fpk.ZHG;
					this.txtXCG.Text = fpk.XHG;
					this.txtMDD.Text = fpk.JFD;
					// Totals are shown negated with a 负 or "-" prefix because this form displays
					// the reversing invoice.
					this.txtHJDX.Text = "负" + fpk.HJDX;
					this.txtHJXX.Text = "-" + fpk.HJJE.ToString();
					this.txtYYZZH.Text = fpk.GSDJH;
					this.txtBZ.Text = fpk.BZ;
					// l is the next free form row, 1 to 3, found by name as txtTDH1..3 and so on.
					var l = 1;
					for (var i = 0; i < list.Count; i++)
					{
						var txtTDH = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtTDH" + l, false)[0];
						var txtFYMX = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtFYMX" + l, false)[0];
						var txtSL = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtSL" + l, false)[0];
						var txtFL = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtFL" + l, false)[0];
						var txtJE = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtJE" + l, false)[0];
						txtTDH.Text = list[i].XMMC;
						txtFYMX.Text = (list[i].JSXM == " " ? "无" : list[i].JSXM);
						txtSL.Text = list[i].BDCLPH.ToString();
						txtFL.Text = list[i].KXXZ.ToString();
						txtJE.Text = list[i].JE.ToString();
						// Long names take more rows: up to 20 characters advances one row, 21–40
						// two, up to 100 five; a 25-character first name puts the second item on
						// row 3.
						if (txtTDH.Text.Trim().Length <= TEXT_LEN)
						{
							l = l + 1;
						}
						else if (txtTDH.Text.Trim().Length >= TEXT_LEN + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 2)
						{
							l = l + 2;
						}
						else if (txtTDH.Text.Trim().Length >= TEXT_LEN * 2 + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 3)
						{
							l = l + 3;
						}
						else if (txtTDH.Text.Trim().Length >= TEXT_LEN * 3 + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 4)
						{
							l = l + 4;
						}
						else if (txtTDH.Text.Trim().Length >= TEXT_LEN * 4 + 1 && txtTDH.Text.Trim().Length <= TEXT_LEN * 5)
						{
							l = l + 5;
						}
					}
					// Blanks the rows after the last one used, up to row 3.
					for (var k = l; k <= 3; k++)
					{
						var txtTDH = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtTDH" + k, false)[0];
						var txtFYMX = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtFYMX" + k, false)[0];
						var txtSL = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtSL" + k, false)[0];
						var txtFL = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtFL" + k, false)[0];
						var txtJE = (TextBox)this.panelCHGjhyysdl.Controls.Find("txtJE" + k, false)[0];
						txtTDH.Text = TI_SHI_NULL;
						txtFYMX.Text = TI_SHI_NULL;
						txtSL.Text = TI_SHI_NULL;
						txtFL.Text = TI_SHI_NULL;
						txtJE.Text = TI_SHI_NULL;

					}
					this.CH_BZ = 1;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("绑定数据发生异常：" + ex.Message);
				_log.Error(ex);
				InitPage();
			}
		}
		/// <summary>
		/// 冲红原发票状态
		/// </summary>
		/// <returns></returns>
		private bool get_yfpstate()
		{
			bool flag = false;
			yfpdm = cboYFPDM.Text.Trim().ToString();
			yfphm = cboYFPHM.Text.Trim().ToString();
			// A result of 0 from the first check resets the page; YZ_CH_TISHI must then return 1
			// before the invoice is loaded.
			if (chbiz.YZ_FPGS(yfpdm, yfphm, this.Name, fpzlbm, 0) == 0)
			{
				InitPage();
				return false;
			}
			int y = chbiz.YZ_CH_TISHI("", "", yfpdm, yfphm, this.selfInfo, this.Name, fpzlbm, 0, (int)BizOperation.ChongHongFaPiao);
			if (y == 1)
			{
				// fpk and list are replaced with fresh copies from the business layer, and
				// BindData sets CH_BZ to 1 only if both are non-null.
				fpk = chbiz.select_ZHTY(yfpdm, yfphm, fpk, selfInfo, this.Name, fpzlbm, 0);
				list = chbiz.select_ZHTYMX(yfpdm, yfphm, list, selfInfo, this.Name, fpzlbm, 0);
				BindData(fpk, list);
				flag = true;
			}
			else
			{
				InitPage();
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// 检测冲红发票状态
		/// </summary>
		/// <returns></returns>
		private bool get_fpstate()
		{
			bool flag = false;
			fpdm = cboFPDM.Text.Trim().ToString();
			fphm = txthm.Text.ToString();

			// The new number passes only when YZ_CHFPGS returns 1 and YZ_CH_FPHMTISHI returns 0;
			// on the first failing, the number boxes are cleared.
			int y = chbiz.YZ_CHFPGS(fpdm, fphm, this.Name, fpzlbm, 0);
			if (y == 1)
			{
				int x = chbiz.YZ_CH_FPHMTISHI(fpdm, fphm, this.selfInfo, this.Name, fpzlbm, (int)BizOperation.ChongHongFaPiao);
				if (x == 0)
				{
					flag = true;
				}
				else
				{
					this.CH_BZ = 0;
					flag = false;
				}
			}
			else
			{
				txthm.Text = "";
				txtFPHM.Text = "";
				this.CH_BZ = 0;
				flag = false;
			}
			return flag;
		}

		private void UserControlCHGJHYYCBDLfp_Load(object sender, EventArgs e)
		{
			try
			{
				cboYFPDM.Location = new Point(143, 8);
				InitPage();
				int year;
				int month;
				year = Sys_Timer.CurTime.Year;

				month = Sys_Timer.CurTime.Month;
				// Month is not zero-padded, so May gives a pattern ending in "-5%".
				this.time = year + "-" + month + "%";
				// Each guard below disables the whole panel and stops loading, so the user sees
				// the form but cannot act.
				if (selfInfo.Sdhbz.Equals("1"))
				{
					MessageBox.Show("您是双定户，没有发票冲红的权限！");
					this.panelMain.Enabled = false;
					return;
				}
				if (selfInfo.sdhAuth.Id_kkfsje == null)
				{
					MessageBox.Show("您当前没有可用可开负数金额！");
					this.panelMain.Enabled = false;
					return;
				}
				for (int i = 0; i < selfInfo.sdhAuth.Id_kkfsje.Length; i++)
				{
					// Takes the allowance whose invoice type matches "50"; if none matches, fsje
					// stays 0.00 and no message is shown here.
					if (selfInfo.sdhAuth.Is_fpzlbm[i] == this.fpzlbm)
					{
						fsje = selfInfo.sdhAuth.Id_kkfsje[i];
						if (fsje <= 0)
						{
							MessageBox.Show("您当前没有可用可开负数金额！");
							this.panelMain.Enabled = false;
							return;
						}
					}
				}
				// Fills both code combo boxes; a false result disables the panel.
				if (!chbiz.LoadFPDM(this.fpzlbm, this.nsrbm, this.ccode, cboYFPDM, cboFPDM, 0))
				{
					this.panelMain.Enabled = false;
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("初始化页面发生异常：" + ex.Message);
				_log.Error(ex);
			}
		}
	}
}
