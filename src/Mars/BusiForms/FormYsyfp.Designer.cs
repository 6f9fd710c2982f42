using System;
using DevComponents.DotNetBar;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;

namespace Mars.BusiForms
{
	public class FormYsyfp : Office2007Form
	{
		private ClassUserInfo selfInfo;
		private string dm;
		private string hm;
		private string fpzlbm = "50";
		//定义业务对象		
		private InvoiceBiz biz = new InvoiceBiz();		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListView lsvpm2;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ListView lsvpm1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label lblfh;
		private System.Windows.Forms.Label lblzd;
		private System.Windows.Forms.Label lblzh;
		private System.Windows.Forms.Label lblswdjh;
		private System.Windows.Forms.Label lblgsdjh;
		private System.Windows.Forms.Label lblkhyh;
		private System.Windows.Forms.Label lblbz;
		private System.Windows.Forms.Label lblhjjexx;
		private System.Windows.Forms.Label lblhjjedx;
		private System.Windows.Forms.Label lbljfd;
		private System.Windows.Forms.Label lblxhg;
		private System.Windows.Forms.Label lblzhg;
		private System.Windows.Forms.Label lblsh;
		private System.Windows.Forms.Label lblysgjmc;
		private System.Windows.Forms.Label lbltdh;
		private System.Windows.Forms.Label lblfkdw;
		private System.Windows.Forms.Label lblhy;
		private System.Windows.Forms.Label lblkprq;
		private System.Windows.Forms.Label lblfphm;
		private System.Windows.Forms.Label lblfpdm;

		public FormYsyfp(ClassUserInfo f,string fpdm,string fphm)
		{			
			selfInfo = f;
			dm = fpdm;
			hm = fphm;			
			InitializeComponent();
		}

		private void FormYsyfp_Load(object sender, System.EventArgs e)
		{
			Brivonor.Entity.Model.Wlfp.FreightInvoiceHeader entity = new Brivonor.Entity.Model.Wlfp.FreightInvoiceHeader();
			System.Collections.Generic.List<Brivonor.Entity.Model.Wlfp.FreightInvoiceLine> mxArray = new System.Collections.Generic.List<Brivonor.Entity.Model.Wlfp.FreightInvoiceLine>();
			entity = biz.select_ZHTY(dm, hm, entity, selfInfo, this.Name, fpzlbm, Convert.ToInt32("2"));
			//加载明细		
			mxArray = biz.select_ZHTYMX(dm, hm, mxArray, selfInfo, this.Name, fpzlbm, Convert.ToInt32("2"));
			if ((entity != null) && (mxArray != null))
			{
				lsvpm1.Items.Clear();
				lsvpm2.Items.Clear();
				lblfpdm.Text = entity.FPDM;
				lblfphm.Text = entity.FPHM;
				lblkprq.Text = entity.KPRQ.ToShortDateString();
				lblhy.Text = entity.EXTPROP3;
				lblfkdw.Text = entity.FKFMC;
				lbltdh.Text = entity.WSPZH;
				lblysgjmc.Text = entity.YSGJ;
				lblsh.Text = entity.SHKHSJ;
				lblzhg.Text = entity.ZHG;
				lblxhg.Text = entity.XHG;
				lbljfd.Text = entity.JFD;
				lblbz.Text = entity.BZ;
				lblhjjedx.Text = entity.HJDX;
				lblhjjexx.Text = entity.HBLX.Split('-')[0] + "  " + Convert.ToString(entity.HJJE);
				lblgsdjh.Text = entity.GSDJH;
				lblswdjh.Text = entity.SWDJH;
				lblkhyh.Text = entity.EXTPROP4;
				lblzh.Text = entity.EXTPROP5;
				lblzd.Text = entity.KPR;
				lblfh.Text = "";					
				//填充
				for (int i = 0; i < mxArray.Count; i++)
				{
					System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem();						
					item1.SubItems[0].Text = mxArray[i].XMMC.ToString();
					lsvpm1.Items.Add(item1);
					System.Windows.Forms.ListViewItem item2 = new System.Windows.Forms.ListViewItem();
					item2.SubItems[0].Text = mxArray[i].JE.ToString();
					lsvpm2.Items.Add(item2);						
				}					
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.lsvpm2 = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.lsvpm1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.lblfh = new System.Windows.Forms.Label();
			this.lblzd = new System.Windows.Forms.Label();
			this.lblzh = new System.Windows.Forms.Label();
			this.lblswdjh = new System.Windows.Forms.Label();
			this.lblgsdjh = new System.Windows.Forms.Label();
			this.lblkhyh = new System.Windows.Forms.Label();
			this.lblbz = new System.Windows.Forms.Label();
			this.lblhjjexx = new System.Windows.Forms.Label();
			this.lblhjjedx = new System.Windows.Forms.Label();
			this.lbljfd = new System.Windows.Forms.Label();
			this.lblxhg = new System.Windows.Forms.Label();
			this.lblzhg = new System.Windows.Forms.Label();
			this.lblsh = new System.Windows.Forms.Label();
			this.lblysgjmc = new System.Windows.Forms.Label();
			this.lbltdh = new System.Windows.Forms.Label();
			this.lblfkdw = new System.Windows.Forms.Label();
			this.lblhy = new System.Windows.Forms.Label();
			this.lblkprq = new System.Windows.Forms.Label();
			this.lblfphm = new System.Windows.Forms.Label();
			this.lblfpdm = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::UserControlCxtj.Properties.Resources.ys;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel1.Controls.Add(this.lsvpm2);
			this.panel1.Controls.Add(this.lsvpm1);
			this.panel1.Controls.Add(this.lblfh);
			this.panel1.Controls.Add(this.lblzd);
			this.panel1.Controls.Add(this.lblzh);
			this.panel1.Controls.Add(this.lblswdjh);
			this.panel1.Controls.Add(this.lblgsdjh);
			this.panel1.Controls.Add(this.lblkhyh);
			this.panel1.Controls.Add(this.lblbz);
			this.panel1.Controls.Add(this.lblhjjexx);
			this.panel1.Controls.Add(this.lblhjjedx);
			this.panel1.Controls.Add(this.lbljfd);
			this.panel1.Controls.Add(this.lblxhg);
			this.panel1.Controls.Add(this.lblzhg);
			this.panel1.Controls.Add(this.lblsh);
			this.panel1.Controls.Add(this.lblysgjmc);
			this.panel1.Controls.Add(this.lbltdh);
			this.panel1.Controls.Add(this.lblfkdw);
			this.panel1.Controls.Add(this.lblhy);
			this.panel1.Controls.Add(this.lblkprq);
			this.panel1.Controls.Add(this.lblfphm);
			this.panel1.Controls.Add(this.lblfpdm);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(765, 506);
			this.panel1.TabIndex = 0;
			// 
			// lsvpm2
			// 
			this.lsvpm2.BackColor = System.Drawing.Color.White;
			this.lsvpm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lsvpm2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.lsvpm2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lsvpm2.Location = new System.Drawing.Point(482, 259);
			this.lsvpm2.Name = "lsvpm2";
			this.lsvpm2.Size = new System.Drawing.Size(111, 111);
			this.lsvpm2.TabIndex = 43;
			this.lsvpm2.UseCompatibleStateImageBehavior = false;
			this.lsvpm2.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 63;
			// 
			// lsvpm1
			// 
			this.lsvpm1.BackColor = System.Drawing.Color.White;
			this.lsvpm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lsvpm1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.lsvpm1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lsvpm1.Location = new System.Drawing.Point(76, 261);
			this.lsvpm1.Name = "lsvpm1";
			this.lsvpm1.Size = new System.Drawing.Size(394, 109);
			this.lsvpm1.TabIndex = 42;
			this.lsvpm1.UseCompatibleStateImageBehavior = false;
			this.lsvpm1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 367;
			// 
			// lblfh
			// 
			this.lblfh.AutoSize = true;
			this.lblfh.BackColor = System.Drawing.Color.White;
			this.lblfh.Location = new System.Drawing.Point(628, 451);
			this.lblfh.Name = "lblfh";
			this.lblfh.Size = new System.Drawing.Size(0, 12);
			this.lblfh.TabIndex = 41;
			// 
			// lblzd
			// 
			this.lblzd.BackColor = System.Drawing.Color.White;
			this.lblzd.Location = new System.Drawing.Point(627, 413);
			this.lblzd.Name = "lblzd";
			this.lblzd.Size = new System.Drawing.Size(55, 25);
			this.lblzd.TabIndex = 40;
			// 
			// lblzh
			// 
			this.lblzh.AutoSize = true;
			this.lblzh.BackColor = System.Drawing.Color.White;
			this.lblzh.Location = new System.Drawing.Point(436, 437);
			this.lblzh.Name = "lblzh";
			this.lblzh.Size = new System.Drawing.Size(0, 12);
			this.lblzh.TabIndex = 39;
			// 
			// lblswdjh
			// 
			this.lblswdjh.AutoSize = true;
			this.lblswdjh.BackColor = System.Drawing.Color.White;
			this.lblswdjh.Location = new System.Drawing.Point(246, 455);
			this.lblswdjh.Name = "lblswdjh";
			this.lblswdjh.Size = new System.Drawing.Size(0, 12);
			this.lblswdjh.TabIndex = 38;
			// 
			// lblgsdjh
			// 
			this.lblgsdjh.AutoSize = true;
			this.lblgsdjh.BackColor = System.Drawing.Color.White;
			this.lblgsdjh.Location = new System.Drawing.Point(249, 421);
			this.lblgsdjh.Name = "lblgsdjh";
			this.lblgsdjh.Size = new System.Drawing.Size(0, 12);
			this.lblgsdjh.TabIndex = 37;
			// 
			// lblkhyh
			// 
			this.lblkhyh.BackColor = System.Drawing.Color.White;
			this.lblkhyh.Location = new System.Drawing.Point(426, 415);
			this.lblkhyh.Name = "lblkhyh";
			this.lblkhyh.Size = new System.Drawing.Size(126, 18);
			this.lblkhyh.TabIndex = 36;
			// 
			// lblbz
			// 
			this.lblbz.AutoSize = true;
			this.lblbz.BackColor = System.Drawing.Color.White;
			this.lblbz.Location = new System.Drawing.Point(614, 274);
			this.lblbz.Name = "lblbz";
			this.lblbz.Size = new System.Drawing.Size(0, 12);
			this.lblbz.TabIndex = 35;
			// 
			// lblhjjexx
			// 
			this.lblhjjexx.AutoSize = true;
			this.lblhjjexx.BackColor = System.Drawing.Color.White;
			this.lblhjjexx.Location = new System.Drawing.Point(546, 389);
			this.lblhjjexx.Name = "lblhjjexx";
			this.lblhjjexx.Size = new System.Drawing.Size(0, 12);
			this.lblhjjexx.TabIndex = 34;
			// 
			// lblhjjedx
			// 
			this.lblhjjedx.AutoSize = true;
			this.lblhjjedx.BackColor = System.Drawing.Color.White;
			this.lblhjjedx.Location = new System.Drawing.Point(172, 387);
			this.lblhjjedx.Name = "lblhjjedx";
			this.lblhjjedx.Size = new System.Drawing.Size(0, 12);
			this.lblhjjedx.TabIndex = 33;
			// 
			// lbljfd
			// 
			this.lbljfd.AutoSize = true;
			this.lbljfd.BackColor = System.Drawing.Color.White;
			this.lbljfd.Location = new System.Drawing.Point(566, 181);
			this.lbljfd.Name = "lbljfd";
			this.lbljfd.Size = new System.Drawing.Size(0, 12);
			this.lbljfd.TabIndex = 32;
			// 
			// lblxhg
			// 
			this.lblxhg.AutoSize = true;
			this.lblxhg.BackColor = System.Drawing.Color.White;
			this.lblxhg.Location = new System.Drawing.Point(366, 181);
			this.lblxhg.Name = "lblxhg";
			this.lblxhg.Size = new System.Drawing.Size(0, 12);
			this.lblxhg.TabIndex = 31;
			// 
			// lblzhg
			// 
			this.lblzhg.AutoSize = true;
			this.lblzhg.BackColor = System.Drawing.Color.White;
			this.lblzhg.Location = new System.Drawing.Point(163, 181);
			this.lblzhg.Name = "lblzhg";
			this.lblzhg.Size = new System.Drawing.Size(0, 12);
			this.lblzhg.TabIndex = 30;
			// 
			// lblsh
			// 
			this.lblsh.AutoSize = true;
			this.lblsh.BackColor = System.Drawing.Color.White;
			this.lblsh.Location = new System.Drawing.Point(562, 146);
			this.lblsh.Name = "lblsh";
			this.lblsh.Size = new System.Drawing.Size(0, 12);
			this.lblsh.TabIndex = 29;
			// 
			// lblysgjmc
			// 
			this.lblysgjmc.AutoSize = true;
			this.lblysgjmc.BackColor = System.Drawing.Color.White;
			this.lblysgjmc.Location = new System.Drawing.Point(268, 144);
			this.lblysgjmc.Name = "lblysgjmc";
			this.lblysgjmc.Size = new System.Drawing.Size(0, 12);
			this.lblysgjmc.TabIndex = 28;
			// 
			// lbltdh
			// 
			this.lbltdh.AutoSize = true;
			this.lbltdh.BackColor = System.Drawing.Color.White;
			this.lbltdh.Location = new System.Drawing.Point(551, 108);
			this.lbltdh.Name = "lbltdh";
			this.lbltdh.Size = new System.Drawing.Size(0, 12);
			this.lbltdh.TabIndex = 27;
			// 
			// lblfkdw
			// 
			this.lblfkdw.AutoSize = true;
			this.lblfkdw.BackColor = System.Drawing.Color.White;
			this.lblfkdw.Location = new System.Drawing.Point(140, 110);
			this.lblfkdw.Name = "lblfkdw";
			this.lblfkdw.Size = new System.Drawing.Size(0, 12);
			this.lblfkdw.TabIndex = 26;
			// 
			// lblhy
			// 
			this.lblhy.AutoSize = true;
			this.lblhy.BackColor = System.Drawing.Color.White;
			this.lblhy.Location = new System.Drawing.Point(310, 79);
			this.lblhy.Name = "lblhy";
			this.lblhy.Size = new System.Drawing.Size(137, 12);
			this.lblhy.TabIndex = 25;
			this.lblhy.Text = "国际货运海运船舶代理业";
			// 
			// lblkprq
			// 
			this.lblkprq.AutoSize = true;
			this.lblkprq.BackColor = System.Drawing.Color.White;
			this.lblkprq.Location = new System.Drawing.Point(140, 79);
			this.lblkprq.Name = "lblkprq";
			this.lblkprq.Size = new System.Drawing.Size(0, 12);
			this.lblkprq.TabIndex = 24;
			// 
			// lblfphm
			// 
			this.lblfphm.AutoSize = true;
			this.lblfphm.BackColor = System.Drawing.Color.White;
			this.lblfphm.Location = new System.Drawing.Point(593, 68);
			this.lblfphm.Name = "lblfphm";
			this.lblfphm.Size = new System.Drawing.Size(0, 12);
			this.lblfphm.TabIndex = 23;
			// 
			// lblfpdm
			// 
			this.lblfpdm.AutoSize = true;
			this.lblfpdm.BackColor = System.Drawing.Color.White;
			this.lblfpdm.Location = new System.Drawing.Point(593, 46);
			this.lblfpdm.Name = "lblfpdm";
			this.lblfpdm.Size = new System.Drawing.Size(0, 12);
			this.lblfpdm.TabIndex = 22;
			// 
			// FormYsyfp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(765, 506);
			this.Controls.Add(this.panel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormYsyfp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "国际货运海运船舶代理业发票";
			this.Load += new System.EventHandler(this.FormYsyfp_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
