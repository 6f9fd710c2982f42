/**
 * 功能：国际海运船舶代理业
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;

namespace Mars.BusiForms
{
    /// <summary>
    /// Shows one stored international shipping agency invoice as read-only text laid over a picture
    /// of the paper form. The constructor keeps the user info and the invoice code and number,
    /// builds the controls and blanks every text box. The Load handler then writes the footer
    /// company fields from the user info. It fetches the header and charge lines through InvoiceBiz
    /// and fills the header fields. It then places the charge lines into three named row slots and
    /// blanks any slots left over. Any exception during Load is logged and reported in a warning
    /// box, and fields already filled stay on screen.
    /// </summary>
    public class InternationalShippingInvoiceForm : Office2007Form
    {
        //日志对象
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The only data source. Both queries go through it with the stored code, number and kind
        /// code.
        /// </summary>
        private readonly InvoiceBiz biz = new InvoiceBiz();

        /// <summary>
        /// Text written to every cleared text box, both in the constructor and in the slot-blanking
        /// loop at the end of Load.
        /// </summary>
        private static readonly string TI_SHI_NULL = "";
        /// <summary>
        /// Number of bill-of-lading characters counted as fitting in one charge-line slot.
        /// </summary>
        private static readonly int TEXT_LEN = 20;
        /// <summary>
        /// Supplies the handler name and the company address, phone, licence and tax numbers shown
        /// in the footer.
        /// </summary>
        private readonly ClassUserInfo selfInfo;
        /**
         *  发票代码
         *  
         */
        private readonly string dm;
        /**
         *  发票号码
         */
        private readonly string hm;
        /**
         *  发票种类编码
         */
        private readonly string fpzlbm = "50";

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Parent of every label and text box on the form. The constructor's clearing loop and the
        /// slot lookups in Load search only its direct children. A text box moved into another
        /// container is neither cleared nor found.
        /// </summary>
        private Panel panelGjhyysdl;
        private TextBox txtHblxdx;
        private TextBox txtHblxxx;
        private TextBox txtJDHM;
        private Label label5;
        private TextBox txtJDDM;
        private Label label4;
        private Label lblQYQZ;
        private TextBox txtYYZZH;
        private Label lblYYZZH;
        private TextBox txtJSR;
        private TextBox txtHJDX;
        private TextBox txtDH;
        private TextBox txtDZ;
        private TextBox txtSWDJH;
        private Label lblDH;
        private Label lblFH;
        private Label label15;
        private Label lblJSR;
        private Label lblHJXX;
        private Label label9;
        private Label label3;
        private TextBox txtHJXX;
        private TextBox txtDGRQ;
        private TextBox txtYHZH;
        private Label txtZH;
        private TextBox txtKHYH;
        private Label lblKHYH;
        private TextBox txtZCG;
        private Label lblZCG;
        private TextBox txtCMHC;
        private Label label2;
        private TextBox txtMDD;
        private Label lblMDD;
        private Label label25;
        private TextBox txtQYD;
        private Label lblQYD;
        private TextBox txtXCG;
        private Label lblXCG;
        private Label lblFKDW;
        private TextBox txtFKDW;
        private TextBox txtHYFL;
        private TextBox txtKPRQ;
        private TextBox txtFPDM;
        private TextBox txtBZ;
        /// <summary>
        /// The txtTDH, txtFYMX, txtSL, txtFL and txtJE boxes numbered 1 to 3 are found in Load by
        /// name, built from a prefix plus the slot digit. Renaming them breaks that lookup.
        /// </summary>
        private TextBox txtJE3;
        private TextBox txtFL3;
        private TextBox txtSL3;
        private TextBox txtFYMX3;
        private TextBox txtTDH3;
        private TextBox txtJE2;
        private TextBox txtFL2;
        private TextBox txtSL2;
        private TextBox txtFYMX2;
        private TextBox txtTDH2;
        private TextBox txtJE1;
        private TextBox txtFL1;
        private TextBox txtSL1;
        private TextBox txtFYMX1;
        private TextBox txtTDH1;
        private Label label21;
        private Label label20;
        private Label label16;
        private Label label13;
        private Label label12;
        private Label label11;
        private TextBox txtFPHM;

        //初始化界面
        public InternationalShippingInvoiceForm(ClassUserInfo f, string fpdm, string fphm)
        {
            // Only stored here. Nothing is queried until the Load event fires.
            this.selfInfo = f;
            this.dm = fpdm;
            this.hm = fphm;
            // Must run before the loop below, because the panel and its text boxes are created
            // there.
            InitializeComponent();
            // Only direct children of the panel are visited. Every text box on the form is added
            // to the panel, so all of them lose their borders and are cleared to blend into the
            // scanned form.
            foreach (Control control in this.panelGjhyysdl.Controls)
            {
                // Labels are skipped so they keep their printed captions.
                if (control is TextBox)
                {
                    ((TextBox)control).BorderStyle = System.Windows.Forms.BorderStyle.None;
                    control.Text = InternationalShippingInvoiceForm.TI_SHI_NULL;
                }
            }
        }

        /// <summary>
        /// Fills the form from the stored invoice on Load, after the controls exist and have been
        /// cleared.
        /// </summary>
        private void InternationalShippingInvoiceForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the object returned by select_ZHTY is used afterwards. The instance created
                // here is just the argument passed in, and the same holds for the list below.
                FreightInvoiceHeader zhty = new FreightInvoiceHeader();
                List<FreightInvoiceLine> mxBean = new List<FreightInvoiceLine>();
                // this.Name is "FormGjhyycbdlfp", set in InitializeComponent, and is passed to
                // both queries. Changing the form name changes what they receive.
                zhty = biz.select_ZHTY(dm, hm, zhty, selfInfo, this.Name, fpzlbm, 2);//增值税发票综合体
                mxBean = biz.select_ZHTYMX(dm, hm, mxBean, selfInfo, this.Name, fpzlbm, 2);//增值税发票综合体的明细

                // Handler and company details come from the logged-in user info, not from the
                // invoice record.
                this.txtJSR.Text = this.selfInfo.Kpy_cname; //经手人

                this.txtDZ.Text = this.selfInfo.Nsr_dz; //地址
                this.txtDH.Text = this.selfInfo.Nsr_lxdh; //电话
                this.txtYYZZH.Text = this.selfInfo.Gsdjzh; //营业执照号
                // The tax registry number keeps this value, unlike the business licence number,
                // which is overwritten below.
                this.txtSWDJH.Text = this.selfInfo.Nsr_sbh;
                // If either query returns null, only the handler and company fields are shown.
                // Everything else keeps the blank text set in the constructor.
                if (zhty != null && mxBean != null)
                {
                    this.txtFPDM.Text = zhty.FPDM;
                    this.txtFPHM.Text = zhty.FPHM;
                    // The machine-printed code and number repeat the invoice code and number.
                    this.txtJDDM.Text = zhty.FPDM;
                    this.txtJDHM.Text = zhty.FPHM;

                    // A null EXTPROP3 throws here, and the rest of the header is then left blank.
                    this.txtHYFL.Text = WlfpBIZ.JQ_HYMC(zhty.EXTPROP3.ToString());
                    // Shows the date only, in year-month-day form.
                    this.txtKPRQ.Text = zhty.KPRQ.ToString("yyyy-MM-dd"); //开票日期
                    this.txtFKDW.Text = zhty.FKFMC; //付款单位
                    this.txtKHYH.Text = zhty.EXTPROP4; //开户银行
                    this.txtYHZH.Text = zhty.EXTPROP5; //银行账户
                    this.txtCMHC.Text = zhty.YSGJ; //船名航次
                    this.txtDGRQ.Text = zhty.SHKHSJ; //到（离）港日期
                    this.txtQYD.Text = zhty.WSPZH; //起运地
                    this.txtZCG.Text = zhty.ZHG;  //装船港
                    this.txtXCG.Text = zhty.XHG;  //卸船港
                    this.txtMDD.Text = zhty.JFD;  //目的地
                    this.txtHJDX.Text = zhty.HJDX; //合计大写
                    // No format string is given, so the total uses the current culture's default
                    // number formatting.
                    this.txtHJXX.Text = zhty.HJJE.ToString();//合计小写
                    // Keeps the text before the first '-'. If there is no '-', the whole value is
                    // kept. A null HBLX throws.
                    this.txtHblxxx.Text = zhty.HBLX.Split('-')[0];

                    // Replaces the number set from selfInfo.Gsdjzh above with the invoice's own
                    // registration number, so this must run after that line.
                    this.txtYYZZH.Text = zhty.GSDJH;//公司登记号
                    this.txtBZ.Text = zhty.BZ;//备注
                    // Next free slot, from 1 to 3. j walks the charge lines while row walks the
                    // slots, so the two can drift apart.
                    int row = 1;
                    // Example: for lines whose bill-of-lading numbers are 10, 25 and 8 characters
                    // long, the first goes into slot 1 and row becomes 2. The second goes into
                    // slot 2 and row becomes 4. The third then asks for txtTDH4, which does not
                    // exist, so Find throws. With no lines, row stays 1 and all three slots are
                    // blanked below.
                    for (int j = 0; j < mxBean.Count; j++)
                    {
                        // Only slots 1 to 3 exist. Once row passes 3, Find returns an empty array
                        // and [0] throws, which the catch below logs and reports. Slots already filled stay on
                        // screen and the blanking loop is skipped.
                        TextBox txtTDH = (TextBox)this.panelGjhyysdl.Controls.Find("txtTDH" + row, false)[0]; //提单号
                        // The false argument limits each search to the panel's direct children.
                        TextBox txtFYMX = (TextBox)this.panelGjhyysdl.Controls.Find("txtFYMX" + row, false)[0]; //费用明细
                        TextBox txtSL = (TextBox)this.panelGjhyysdl.Controls.Find("txtSL" + row, false)[0]; //数量
                        TextBox txtFL = (TextBox)this.panelGjhyysdl.Controls.Find("txtFL" + row, false)[0]; //费率
                        TextBox txtJE = (TextBox)this.panelGjhyysdl.Controls.Find("txtJE" + row, false)[0]; //金额
                        txtTDH.Text = mxBean[j].XMMC; //提单号
                        txtFYMX.Text = mxBean[j].JSXM; //费用明细
                        txtSL.Text = mxBean[j].BDCLPH; //数量
                        txtFL.Text = mxBean[j].KXXZ; //费率
                        // The amount is formatted with the current culture's defaults, as the
                        // total is.
                        txtJE.Text = mxBean[j].JE.ToString();//金额
                        // Each charge line takes one slot per started block of TEXT_LEN characters
                        // in its trimmed bill-of-lading number, so the next line starts below it.
                        // With TEXT_LEN 20, a 25-character number advances row by 2. Numbers
                        // longer than 100 characters don't advance row, so the next line is
                        // written into the same slot.
                        if (txtTDH.Text.Trim().Length <= InternationalShippingInvoiceForm.TEXT_LEN)
                        {
                            row = row + 1;
                        }
                        else if (txtTDH.Text.Trim().Length >= InternationalShippingInvoiceForm.TEXT_LEN + 1 && txtTDH.Text.Trim().Length <= InternationalShippingInvoiceForm.TEXT_LEN * 2)
                        {
                            row = row + 2;
                        }
                        else if (txtTDH.Text.Trim().Length >= InternationalShippingInvoiceForm.TEXT_LEN * 2 + 1 && txtTDH.Text.Trim().Length <= InternationalShippingInvoiceForm.TEXT_LEN * 3)
                        {
                            row = row + 3;
                        }
                        else if (txtTDH.Text.Trim().Length >= InternationalShippingInvoiceForm.TEXT_LEN * 3 + 1 && txtTDH.Text.Trim().Length <= InternationalShippingInvoiceForm.TEXT_LEN * 4)
                        {
                            row = row + 4;
                        }
                        else if (txtTDH.Text.Trim().Length >= InternationalShippingInvoiceForm.TEXT_LEN * 4 + 1 && txtTDH.Text.Trim().Length <= InternationalShippingInvoiceForm.TEXT_LEN * 5)
                        {
                            row = row + 5;
                        }
                    }
                    // Clears the slots after the last one used. When row is already past 3, this
                    // loop does not run.
                    for (int k = row; k <= 3; k++)
                    {
                        TextBox txtTDH = (TextBox)this.panelGjhyysdl.Controls.Find("txtTDH" + k, false)[0]; //提单号
                        TextBox txtFYMX = (TextBox)this.panelGjhyysdl.Controls.Find("txtFYMX" + k, false)[0]; //费用明细
                        TextBox txtSL = (TextBox)this.panelGjhyysdl.Controls.Find("txtSL" + k, false)[0]; //数量
                        TextBox txtFL = (TextBox)this.panelGjhyysdl.Controls.Find("txtFL" + k, false)[0]; //费率
                        TextBox txtJE = (TextBox)this.panelGjhyysdl.Controls.Find("txtJE" + k, false)[0]; //金额
                        txtTDH.Text = InternationalShippingInvoiceForm.TI_SHI_NULL;
                        txtFYMX.Text = InternationalShippingInvoiceForm.TI_SHI_NULL;
                        txtSL.Text = InternationalShippingInvoiceForm.TI_SHI_NULL;
                        txtFL.Text = InternationalShippingInvoiceForm.TI_SHI_NULL;
                        txtJE.Text = InternationalShippingInvoiceForm.TI_SHI_NULL;
                    }
                }
            }
            catch (Exception ee)
            {
                // The full exception is logged, while the warning box below shows only its
                // message.
                _log.Error(ee);
                // The box is owned by this form and uses the form's title as its caption.
                MessageBox.Show(this, "发票信息未能完整显示：" + ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The base form disposes its own controls, and components is released only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, adds them all to the panel and fixes their positions in pixels.
        /// The panel fills the 653 by 498 client area and draws its background image at the
        /// top-left without scaling, so each text box lands on the matching printed field. Every
        /// text box is ReadOnly with a white background. The form Name set near the end is the
        /// value that Load passes to both queries. The Load handler is attached here, so it runs
        /// only on forms built through this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGjhyysdl = new Panel();
            this.txtHblxdx = new TextBox();
            this.txtHblxxx = new TextBox();
            this.txtJDHM = new TextBox();
            this.label5 = new Label();
            this.txtJDDM = new TextBox();
            this.label4 = new Label();
            this.lblQYQZ = new Label();
            this.txtYYZZH = new TextBox();
            this.lblYYZZH = new Label();
            this.txtJSR = new TextBox();
            this.txtHJDX = new TextBox();
            this.txtDH = new TextBox();
            this.txtDZ = new TextBox();
            this.txtSWDJH = new TextBox();
            this.lblDH = new Label();
            this.lblFH = new Label();
            this.label15 = new Label();
            this.lblJSR = new Label();
            this.lblHJXX = new Label();
            this.label9 = new Label();
            this.label3 = new Label();
            this.txtHJXX = new TextBox();
            this.txtDGRQ = new TextBox();
            this.txtYHZH = new TextBox();
            this.txtZH = new Label();
            this.txtKHYH = new TextBox();
            this.lblKHYH = new Label();
            this.txtZCG = new TextBox();
            this.lblZCG = new Label();
            this.txtCMHC = new TextBox();
            this.label2 = new Label();
            this.txtMDD = new TextBox();
            this.lblMDD = new Label();
            this.label25 = new Label();
            this.txtQYD = new TextBox();
            this.lblQYD = new Label();
            this.txtXCG = new TextBox();
            this.lblXCG = new Label();
            this.lblFKDW = new Label();
            this.txtFKDW = new TextBox();
            this.txtHYFL = new TextBox();
            this.txtKPRQ = new TextBox();
            this.txtFPDM = new TextBox();
            this.txtBZ = new TextBox();
            this.txtJE3 = new TextBox();
            this.txtFL3 = new TextBox();
            this.txtSL3 = new TextBox();
            this.txtFYMX3 = new TextBox();
            this.txtTDH3 = new TextBox();
            this.txtJE2 = new TextBox();
            this.txtFL2 = new TextBox();
            this.txtSL2 = new TextBox();
            this.txtFYMX2 = new TextBox();
            this.txtTDH2 = new TextBox();
            this.txtJE1 = new TextBox();
            this.txtFL1 = new TextBox();
            this.txtSL1 = new TextBox();
            this.txtFYMX1 = new TextBox();
            this.txtTDH1 = new TextBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label16 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.txtFPHM = new TextBox();
            this.panelGjhyysdl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGjhyysdl
            // 
            this.panelGjhyysdl.BackgroundImage = global::UserControlCxtj.Properties.Resources.四联票;
            this.panelGjhyysdl.BackgroundImageLayout = ImageLayout.None;
            this.panelGjhyysdl.Controls.Add(this.txtHblxdx);
            this.panelGjhyysdl.Controls.Add(this.txtHblxxx);
            this.panelGjhyysdl.Controls.Add(this.txtJDHM);
            this.panelGjhyysdl.Controls.Add(this.label5);
            this.panelGjhyysdl.Controls.Add(this.txtJDDM);
            this.panelGjhyysdl.Controls.Add(this.label4);
            this.panelGjhyysdl.Controls.Add(this.lblQYQZ);
            this.panelGjhyysdl.Controls.Add(this.txtYYZZH);
            this.panelGjhyysdl.Controls.Add(this.lblYYZZH);
            this.panelGjhyysdl.Controls.Add(this.txtJSR);
            this.panelGjhyysdl.Controls.Add(this.txtHJDX);
            this.panelGjhyysdl.Controls.Add(this.txtDH);
            this.panelGjhyysdl.Controls.Add(this.txtDZ);
            this.panelGjhyysdl.Controls.Add(this.txtSWDJH);
            this.panelGjhyysdl.Controls.Add(this.lblDH);
            this.panelGjhyysdl.Controls.Add(this.lblFH);
            this.panelGjhyysdl.Controls.Add(this.label15);
            this.panelGjhyysdl.Controls.Add(this.lblJSR);
            this.panelGjhyysdl.Controls.Add(this.lblHJXX);
            this.panelGjhyysdl.Controls.Add(this.label9);
            this.panelGjhyysdl.Controls.Add(this.label3);
            this.panelGjhyysdl.Controls.Add(this.txtHJXX);
            this.panelGjhyysdl.Controls.Add(this.txtDGRQ);
            this.panelGjhyysdl.Controls.Add(this.txtYHZH);
            this.panelGjhyysdl.Controls.Add(this.txtZH);
            this.panelGjhyysdl.Controls.Add(this.txtKHYH);
            this.panelGjhyysdl.Controls.Add(this.lblKHYH);
            this.panelGjhyysdl.Controls.Add(this.txtZCG);
            this.panelGjhyysdl.Controls.Add(this.lblZCG);
            this.panelGjhyysdl.Controls.Add(this.txtCMHC);
            this.panelGjhyysdl.Controls.Add(this.label2);
            this.panelGjhyysdl.Controls.Add(this.txtMDD);
            this.panelGjhyysdl.Controls.Add(this.lblMDD);
            this.panelGjhyysdl.Controls.Add(this.label25);
            this.panelGjhyysdl.Controls.Add(this.txtQYD);
            this.panelGjhyysdl.Controls.Add(this.lblQYD);
            this.panelGjhyysdl.Controls.Add(this.txtXCG);
            this.panelGjhyysdl.Controls.Add(this.lblXCG);
            this.panelGjhyysdl.Controls.Add(this.lblFKDW);
            this.panelGjhyysdl.Controls.Add(this.txtFKDW);
            this.panelGjhyysdl.Controls.Add(this.txtHYFL);
            this.panelGjhyysdl.Controls.Add(this.txtKPRQ);
            this.panelGjhyysdl.Controls.Add(this.txtFPDM);
            this.panelGjhyysdl.Controls.Add(this.txtBZ);
            this.panelGjhyysdl.Controls.Add(this.txtJE3);
            this.panelGjhyysdl.Controls.Add(this.txtFL3);
            this.panelGjhyysdl.Controls.Add(this.txtSL3);
            this.panelGjhyysdl.Controls.Add(this.txtFYMX3);
            this.panelGjhyysdl.Controls.Add(this.txtTDH3);
            this.panelGjhyysdl.Controls.Add(this.txtJE2);
            this.panelGjhyysdl.Controls.Add(this.txtFL2);
            this.panelGjhyysdl.Controls.Add(this.txtSL2);
            this.panelGjhyysdl.Controls.Add(this.txtFYMX2);
            this.panelGjhyysdl.Controls.Add(this.txtTDH2);
            this.panelGjhyysdl.Controls.Add(this.txtJE1);
            this.panelGjhyysdl.Controls.Add(this.txtFL1);
            this.panelGjhyysdl.Controls.Add(this.txtSL1);
            this.panelGjhyysdl.Controls.Add(this.txtFYMX1);
            this.panelGjhyysdl.Controls.Add(this.txtTDH1);
            this.panelGjhyysdl.Controls.Add(this.label21);
            this.panelGjhyysdl.Controls.Add(this.label20);
            this.panelGjhyysdl.Controls.Add(this.label16);
            this.panelGjhyysdl.Controls.Add(this.label13);
            this.panelGjhyysdl.Controls.Add(this.label12);
            this.panelGjhyysdl.Controls.Add(this.label11);
            this.panelGjhyysdl.Controls.Add(this.txtFPHM);
            this.panelGjhyysdl.Dock = DockStyle.Fill;
            this.panelGjhyysdl.Location = new Point(0, 0);
            this.panelGjhyysdl.Name = "panelGjhyysdl";
            this.panelGjhyysdl.Size = new Size(653, 498);
            this.panelGjhyysdl.TabIndex = 39;
            // 
            // txtHblxdx
            // 
            this.txtHblxdx.BackColor = Color.White;
            this.txtHblxdx.Location = new Point(377, 357);
            this.txtHblxdx.Name = "txtHblxdx";
            this.txtHblxdx.ReadOnly = true;
            this.txtHblxdx.Size = new Size(51, 21);
            this.txtHblxdx.TabIndex = 1120;
            // 
            // txtHblxxx
            // 
            this.txtHblxxx.BackColor = Color.White;
            this.txtHblxxx.Location = new Point(107, 359);
            this.txtHblxxx.Name = "txtHblxxx";
            this.txtHblxxx.ReadOnly = true;
            this.txtHblxxx.Size = new Size(38, 21);
            this.txtHblxxx.TabIndex = 1119;
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = Color.White;
            this.txtJDHM.Location = new Point(402, 97);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new Size(100, 21);
            this.txtJDHM.TabIndex = 1118;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.White;
            this.label5.Location = new Point(337, 102);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 1117;
            this.label5.Text = "机打号码";
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = Color.White;
            this.txtJDDM.Location = new Point(121, 96);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new Size(100, 21);
            this.txtJDDM.TabIndex = 1116;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.White;
            this.label4.Location = new Point(37, 100);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 1115;
            this.label4.Text = "机打代码";
            // 
            // lblQYQZ
            // 
            this.lblQYQZ.BackColor = Color.White;
            this.lblQYQZ.Location = new Point(40, 443);
            this.lblQYQZ.Name = "lblQYQZ";
            this.lblQYQZ.Size = new Size(92, 31);
            this.lblQYQZ.TabIndex = 1114;
            this.lblQYQZ.Text = "企业签章\r\nBUSINESS SEAL";
            // 
            // txtYYZZH
            // 
            this.txtYYZZH.BackColor = Color.White;
            this.txtYYZZH.Location = new Point(169, 385);
            this.txtYYZZH.Name = "txtYYZZH";
            this.txtYYZZH.ReadOnly = true;
            this.txtYYZZH.Size = new Size(141, 21);
            this.txtYYZZH.TabIndex = 1101;
            // 
            // lblYYZZH
            // 
            this.lblYYZZH.BackColor = Color.White;
            this.lblYYZZH.Location = new Point(38, 391);
            this.lblYYZZH.Name = "lblYYZZH";
            this.lblYYZZH.Size = new Size(125, 24);
            this.lblYYZZH.TabIndex = 1113;
            this.lblYYZZH.Text = "营业执照号\r\nBUSSINESS LICENSE NO";
            // 
            // txtJSR
            // 
            this.txtJSR.BackColor = Color.White;
            this.txtJSR.Location = new Point(470, 446);
            this.txtJSR.Name = "txtJSR";
            this.txtJSR.ReadOnly = true;
            this.txtJSR.Size = new Size(136, 21);
            this.txtJSR.TabIndex = 1102;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = Color.White;
            this.txtHJDX.Location = new Point(436, 357);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new Size(175, 21);
            this.txtHJDX.TabIndex = 1099;
            // 
            // txtDH
            // 
            this.txtDH.BackColor = Color.White;
            this.txtDH.Location = new Point(399, 385);
            this.txtDH.Name = "txtDH";
            this.txtDH.ReadOnly = true;
            this.txtDH.Size = new Size(134, 21);
            this.txtDH.TabIndex = 1105;
            // 
            // txtDZ
            // 
            this.txtDZ.BackColor = Color.White;
            this.txtDZ.Location = new Point(399, 414);
            this.txtDZ.Name = "txtDZ";
            this.txtDZ.ReadOnly = true;
            this.txtDZ.Size = new Size(212, 21);
            this.txtDZ.TabIndex = 1103;
            // 
            // txtSWDJH
            // 
            this.txtSWDJH.BackColor = Color.White;
            this.txtSWDJH.Location = new Point(134, 416);
            this.txtSWDJH.Name = "txtSWDJH";
            this.txtSWDJH.ReadOnly = true;
            this.txtSWDJH.Size = new Size(176, 21);
            this.txtSWDJH.TabIndex = 1104;
            // 
            // lblDH
            // 
            this.lblDH.BackColor = Color.White;
            this.lblDH.Location = new Point(337, 389);
            this.lblDH.Name = "lblDH";
            this.lblDH.Size = new Size(38, 25);
            this.lblDH.TabIndex = 1112;
            this.lblDH.Text = "电话\r\nTel";
            // 
            // lblFH
            // 
            this.lblFH.BackColor = Color.White;
            this.lblFH.Location = new Point(248, 447);
            this.lblFH.Name = "lblFH";
            this.lblFH.Size = new Size(70, 25);
            this.lblFH.TabIndex = 1111;
            this.lblFH.Text = "复核\r\nChecked by";
            // 
            // label15
            // 
            this.label15.BackColor = Color.White;
            this.label15.Location = new Point(336, 417);
            this.label15.Name = "label15";
            this.label15.Size = new Size(70, 25);
            this.label15.TabIndex = 1110;
            this.label15.Text = "地址\r\nADDRESS";
            // 
            // lblJSR
            // 
            this.lblJSR.BackColor = Color.White;
            this.lblJSR.Location = new Point(397, 449);
            this.lblJSR.Name = "lblJSR";
            this.lblJSR.Size = new Size(70, 25);
            this.lblJSR.TabIndex = 1109;
            this.lblJSR.Text = "经手人\r\nHandler";
            // 
            // lblHJXX
            // 
            this.lblHJXX.BackColor = Color.White;
            this.lblHJXX.Location = new Point(37, 364);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new Size(81, 25);
            this.lblHJXX.TabIndex = 1108;
            this.lblHJXX.Text = "合计(小写)\r\nLUMP SUM";
            // 
            // label9
            // 
            this.label9.BackColor = Color.White;
            this.label9.Location = new Point(263, 357);
            this.label9.Name = "label9";
            this.label9.Size = new Size(112, 25);
            this.label9.TabIndex = 1107;
            this.label9.Text = "金额合计(大写)\r\nTOTAL IN CHAPITAL";
            // 
            // label3
            // 
            this.label3.BackColor = Color.White;
            this.label3.Location = new Point(37, 417);
            this.label3.Name = "label3";
            this.label3.Size = new Size(123, 25);
            this.label3.TabIndex = 1106;
            this.label3.Text = "税务登记号\r\nTAX REGISTRY NO";
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = Color.White;
            this.txtHJXX.Location = new Point(151, 359);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new Size(96, 21);
            this.txtHJXX.TabIndex = 1100;
            // 
            // txtDGRQ
            // 
            this.txtDGRQ.BackColor = Color.White;
            this.txtDGRQ.Location = new Point(458, 147);
            this.txtDGRQ.MaxLength = 8;
            this.txtDGRQ.Name = "txtDGRQ";
            this.txtDGRQ.ReadOnly = true;
            this.txtDGRQ.Size = new Size(154, 21);
            this.txtDGRQ.TabIndex = 1098;
            // 
            // txtYHZH
            // 
            this.txtYHZH.BackColor = Color.White;
            this.txtYHZH.Location = new Point(115, 175);
            this.txtYHZH.Name = "txtYHZH";
            this.txtYHZH.ReadOnly = true;
            this.txtYHZH.Size = new Size(204, 21);
            this.txtYHZH.TabIndex = 1084;
            this.txtYHZH.Tag = "";
            // 
            // txtZH
            // 
            this.txtZH.BackColor = Color.White;
            this.txtZH.Location = new Point(38, 171);
            this.txtZH.Name = "txtZH";
            this.txtZH.Size = new Size(77, 24);
            this.txtZH.TabIndex = 1097;
            this.txtZH.Text = "账号\r\nBANK ACCOUNT";
            // 
            // txtKHYH
            // 
            this.txtKHYH.BackColor = Color.White;
            this.txtKHYH.Location = new Point(117, 149);
            this.txtKHYH.Name = "txtKHYH";
            this.txtKHYH.ReadOnly = true;
            this.txtKHYH.Size = new Size(204, 21);
            this.txtKHYH.TabIndex = 1082;
            // 
            // lblKHYH
            // 
            this.lblKHYH.BackColor = Color.White;
            this.lblKHYH.Location = new Point(40, 147);
            this.lblKHYH.Name = "lblKHYH";
            this.lblKHYH.Size = new Size(71, 24);
            this.lblKHYH.TabIndex = 1095;
            this.lblKHYH.Text = "开户银行\r\nBANK";
            // 
            // txtZCG
            // 
            this.txtZCG.BackColor = Color.White;
            this.txtZCG.Location = new Point(413, 198);
            this.txtZCG.Name = "txtZCG";
            this.txtZCG.ReadOnly = true;
            this.txtZCG.Size = new Size(204, 21);
            this.txtZCG.TabIndex = 1086;
            // 
            // lblZCG
            // 
            this.lblZCG.BackColor = Color.White;
            this.lblZCG.Location = new Point(336, 197);
            this.lblZCG.Name = "lblZCG";
            this.lblZCG.Size = new Size(56, 25);
            this.lblZCG.TabIndex = 1093;
            this.lblZCG.Text = "装船港\r\nLOAD PORT";
            // 
            // txtCMHC
            // 
            this.txtCMHC.BackColor = Color.White;
            this.txtCMHC.Location = new Point(415, 173);
            this.txtCMHC.Name = "txtCMHC";
            this.txtCMHC.ReadOnly = true;
            this.txtCMHC.Size = new Size(204, 21);
            this.txtCMHC.TabIndex = 1083;
            // 
            // label2
            // 
            this.label2.BackColor = Color.White;
            this.label2.Location = new Point(336, 170);
            this.label2.Name = "label2";
            this.label2.Size = new Size(92, 25);
            this.label2.TabIndex = 1090;
            this.label2.Text = "船名/航次\r\nVESSEL/VOY\r\n";
            // 
            // txtMDD
            // 
            this.txtMDD.BackColor = Color.White;
            this.txtMDD.Location = new Point(114, 225);
            this.txtMDD.Name = "txtMDD";
            this.txtMDD.ReadOnly = true;
            this.txtMDD.Size = new Size(204, 21);
            this.txtMDD.TabIndex = 1088;
            // 
            // lblMDD
            // 
            this.lblMDD.BackColor = Color.White;
            this.lblMDD.Location = new Point(37, 224);
            this.lblMDD.Name = "lblMDD";
            this.lblMDD.Size = new Size(86, 27);
            this.lblMDD.TabIndex = 1092;
            this.lblMDD.Text = "目的地\r\nDESTINATION";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.White;
            this.label25.Location = new Point(337, 143);
            this.label25.Name = "label25";
            this.label25.Size = new Size(125, 24);
            this.label25.TabIndex = 1096;
            this.label25.Text = "到（离）港日期\r\nDATE ARRIVAL(SALLED)";
            // 
            // txtQYD
            // 
            this.txtQYD.BackColor = Color.White;
            this.txtQYD.Location = new Point(114, 200);
            this.txtQYD.Name = "txtQYD";
            this.txtQYD.ReadOnly = true;
            this.txtQYD.Size = new Size(204, 21);
            this.txtQYD.TabIndex = 1085;
            // 
            // lblQYD
            // 
            this.lblQYD.BackColor = Color.White;
            this.lblQYD.Location = new Point(38, 197);
            this.lblQYD.Name = "lblQYD";
            this.lblQYD.Size = new Size(52, 25);
            this.lblQYD.TabIndex = 1091;
            this.lblQYD.Text = "起运地\r\nORIGIN";
            // 
            // txtXCG
            // 
            this.txtXCG.BackColor = Color.White;
            this.txtXCG.Location = new Point(413, 222);
            this.txtXCG.Name = "txtXCG";
            this.txtXCG.ReadOnly = true;
            this.txtXCG.Size = new Size(204, 21);
            this.txtXCG.TabIndex = 1087;
            // 
            // lblXCG
            // 
            this.lblXCG.BackColor = Color.White;
            this.lblXCG.Location = new Point(337, 222);
            this.lblXCG.Name = "lblXCG";
            this.lblXCG.Size = new Size(117, 27);
            this.lblXCG.TabIndex = 1094;
            this.lblXCG.Text = "卸船港\r\nDIS.PORT";
            // 
            // lblFKDW
            // 
            this.lblFKDW.BackColor = Color.White;
            this.lblFKDW.Location = new Point(40, 116);
            this.lblFKDW.Name = "lblFKDW";
            this.lblFKDW.Size = new Size(58, 25);
            this.lblFKDW.TabIndex = 1089;
            this.lblFKDW.Text = "付款单位\r\nPAYER\r\n";
            // 
            // txtFKDW
            // 
            this.txtFKDW.BackColor = Color.White;
            this.txtFKDW.Location = new Point(120, 120);
            this.txtFKDW.Name = "txtFKDW";
            this.txtFKDW.ReadOnly = true;
            this.txtFKDW.Size = new Size(491, 21);
            this.txtFKDW.TabIndex = 1081;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = Color.White;
            this.txtHYFL.Location = new Point(246, 66);
            this.txtHYFL.MaxLength = 8;
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new Size(140, 21);
            this.txtHYFL.TabIndex = 1061;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = Color.White;
            this.txtKPRQ.Location = new Point(77, 67);
            this.txtKPRQ.MaxLength = 8;
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new Size(115, 21);
            this.txtKPRQ.TabIndex = 1060;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = Color.White;
            this.txtFPDM.Location = new Point(526, 32);
            this.txtFPDM.MaxLength = 8;
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new Size(122, 21);
            this.txtFPDM.TabIndex = 1059;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = Color.White;
            this.txtBZ.Location = new Point(510, 280);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new Size(102, 69);
            this.txtBZ.TabIndex = 29;
            // 
            // txtJE3
            // 
            this.txtJE3.BackColor = Color.White;
            this.txtJE3.Location = new Point(420, 328);
            this.txtJE3.Name = "txtJE3";
            this.txtJE3.ReadOnly = true;
            this.txtJE3.Size = new Size(83, 21);
            this.txtJE3.TabIndex = 28;
            // 
            // txtFL3
            // 
            this.txtFL3.BackColor = Color.White;
            this.txtFL3.Location = new Point(327, 328);
            this.txtFL3.Name = "txtFL3";
            this.txtFL3.ReadOnly = true;
            this.txtFL3.Size = new Size(83, 21);
            this.txtFL3.TabIndex = 27;
            // 
            // txtSL3
            // 
            this.txtSL3.BackColor = Color.White;
            this.txtSL3.Location = new Point(227, 328);
            this.txtSL3.Name = "txtSL3";
            this.txtSL3.ReadOnly = true;
            this.txtSL3.Size = new Size(83, 21);
            this.txtSL3.TabIndex = 26;
            // 
            // txtFYMX3
            // 
            this.txtFYMX3.BackColor = Color.White;
            this.txtFYMX3.Location = new Point(134, 328);
            this.txtFYMX3.Name = "txtFYMX3";
            this.txtFYMX3.ReadOnly = true;
            this.txtFYMX3.Size = new Size(83, 21);
            this.txtFYMX3.TabIndex = 25;
            // 
            // txtTDH3
            // 
            this.txtTDH3.BackColor = Color.White;
            this.txtTDH3.Location = new Point(36, 328);
            this.txtTDH3.Name = "txtTDH3";
            this.txtTDH3.ReadOnly = true;
            this.txtTDH3.Size = new Size(83, 21);
            this.txtTDH3.TabIndex = 24;
            // 
            // txtJE2
            // 
            this.txtJE2.BackColor = Color.White;
            this.txtJE2.Location = new Point(421, 304);
            this.txtJE2.Name = "txtJE2";
            this.txtJE2.ReadOnly = true;
            this.txtJE2.Size = new Size(83, 21);
            this.txtJE2.TabIndex = 23;
            // 
            // txtFL2
            // 
            this.txtFL2.BackColor = Color.White;
            this.txtFL2.Location = new Point(327, 304);
            this.txtFL2.Name = "txtFL2";
            this.txtFL2.ReadOnly = true;
            this.txtFL2.Size = new Size(83, 21);
            this.txtFL2.TabIndex = 22;
            // 
            // txtSL2
            // 
            this.txtSL2.BackColor = Color.White;
            this.txtSL2.Location = new Point(229, 304);
            this.txtSL2.Name = "txtSL2";
            this.txtSL2.ReadOnly = true;
            this.txtSL2.Size = new Size(83, 21);
            this.txtSL2.TabIndex = 21;
            // 
            // txtFYMX2
            // 
            this.txtFYMX2.BackColor = Color.White;
            this.txtFYMX2.Location = new Point(134, 304);
            this.txtFYMX2.Name = "txtFYMX2";
            this.txtFYMX2.ReadOnly = true;
            this.txtFYMX2.Size = new Size(83, 21);
            this.txtFYMX2.TabIndex = 20;
            // 
            // txtTDH2
            // 
            this.txtTDH2.BackColor = Color.White;
            this.txtTDH2.Location = new Point(36, 305);
            this.txtTDH2.Name = "txtTDH2";
            this.txtTDH2.ReadOnly = true;
            this.txtTDH2.Size = new Size(83, 21);
            this.txtTDH2.TabIndex = 19;
            // 
            // txtJE1
            // 
            this.txtJE1.BackColor = Color.White;
            this.txtJE1.Location = new Point(421, 280);
            this.txtJE1.Name = "txtJE1";
            this.txtJE1.ReadOnly = true;
            this.txtJE1.Size = new Size(83, 21);
            this.txtJE1.TabIndex = 18;
            // 
            // txtFL1
            // 
            this.txtFL1.BackColor = Color.White;
            this.txtFL1.ForeColor = SystemColors.WindowText;
            this.txtFL1.Location = new Point(328, 280);
            this.txtFL1.Name = "txtFL1";
            this.txtFL1.ReadOnly = true;
            this.txtFL1.Size = new Size(83, 21);
            this.txtFL1.TabIndex = 17;
            // 
            // txtSL1
            // 
            this.txtSL1.BackColor = Color.White;
            this.txtSL1.Location = new Point(229, 280);
            this.txtSL1.Name = "txtSL1";
            this.txtSL1.ReadOnly = true;
            this.txtSL1.Size = new Size(83, 21);
            this.txtSL1.TabIndex = 16;
            // 
            // txtFYMX1
            // 
            this.txtFYMX1.BackColor = Color.White;
            this.txtFYMX1.Location = new Point(134, 281);
            this.txtFYMX1.Name = "txtFYMX1";
            this.txtFYMX1.ReadOnly = true;
            this.txtFYMX1.Size = new Size(83, 21);
            this.txtFYMX1.TabIndex = 15;
            // 
            // txtTDH1
            // 
            this.txtTDH1.BackColor = Color.White;
            this.txtTDH1.Location = new Point(36, 282);
            this.txtTDH1.Name = "txtTDH1";
            this.txtTDH1.ReadOnly = true;
            this.txtTDH1.Size = new Size(83, 21);
            this.txtTDH1.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.BackColor = Color.White;
            this.label21.Location = new Point(524, 253);
            this.label21.Name = "label21";
            this.label21.Size = new Size(58, 25);
            this.label21.TabIndex = 1023;
            this.label21.Text = "备注\r\nREMARKS";
            // 
            // label20
            // 
            this.label20.BackColor = Color.White;
            this.label20.Location = new Point(411, 254);
            this.label20.Name = "label20";
            this.label20.Size = new Size(92, 25);
            this.label20.TabIndex = 1022;
            this.label20.Text = "金 额\r\nAMOUNT CHARGED";
            // 
            // label16
            // 
            this.label16.BackColor = Color.White;
            this.label16.Location = new Point(326, 254);
            this.label16.Name = "label16";
            this.label16.Size = new Size(58, 25);
            this.label16.TabIndex = 1021;
            this.label16.Text = "费率\r\nRATE";
            // 
            // label13
            // 
            this.label13.BackColor = Color.White;
            this.label13.Location = new Point(227, 254);
            this.label13.Name = "label13";
            this.label13.Size = new Size(58, 25);
            this.label13.TabIndex = 1020;
            this.label13.Text = " 数 量\r\nQUANTITY";
            // 
            // label12
            // 
            this.label12.BackColor = Color.White;
            this.label12.Location = new Point(134, 254);
            this.label12.Name = "label12";
            this.label12.Size = new Size(58, 25);
            this.label12.TabIndex = 1019;
            this.label12.Text = "费用明细\r\nDETAILS OF CHARGE";
            // 
            // label11
            // 
            this.label11.BackColor = Color.White;
            this.label11.Location = new Point(37, 254);
            this.label11.Name = "label11";
            this.label11.Size = new Size(58, 25);
            this.label11.TabIndex = 1018;
            this.label11.Text = "提单号\r\nB/L NO.";
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = Color.White;
            this.txtFPHM.Location = new Point(526, 59);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.ReadOnly = true;
            this.txtFPHM.Size = new Size(122, 21);
            this.txtFPHM.TabIndex = 2;
            // 
            // InternationalShippingInvoiceForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(653, 498);
            this.Controls.Add(this.panelGjhyysdl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGjhyycbdlfp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "国际海运船舶代理业";
            this.Load += new EventHandler(this.InternationalShippingInvoiceForm_Load);
            this.panelGjhyysdl.ResumeLayout(false);
            this.panelGjhyysdl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
