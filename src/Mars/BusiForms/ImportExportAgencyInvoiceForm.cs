/*
 * Displays one import/export agency invoice in read-only, borderless text boxes laid over a
 * background image of the paper form. The constructor keeps the user, the invoice code and the
 * invoice number, builds the controls, then blanks every box. The Load handler fetches the header
 * and its line list through InvoiceBiz and copies the fields in. Lines go into five fixed rows,
 * each line taking one or more rows by the length of its income name, and unused rows are blanked.
 * Any exception during loading is logged and shown as a warning, leaving whatever was already
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Entity.Model.Wlfp;
using System.Reflection;
using log4net;
using Brivonor.Bussiness.Controls;

namespace Mars.BusiForms
{
    public class ImportExportAgencyInvoiceForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Logger named after this form's type.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// One business object per form; both lookups in the Load handler go through it.
        /// </summary>
        InvoiceBiz biz = new InvoiceBiz();
        private ClassUserInfo selfInfo;
        /// <summary>
        /// Passed unchanged as the same argument to both queries.
        /// </summary>
        private string fpzlbm = "50";
        /// <summary>
        /// The invoice code and number, set once by the constructor and used as the keys of both
        /// queries.
        /// </summary>
        private string dm;
        private string hm;
        private static readonly string TI_SHI_NULL = "";
        /// <summary>
        /// Characters of an income name that fit in one row; the Load handler counts rows in steps
        /// of this size.
        /// </summary>
        private static readonly int TEXT_LEN = 20;

        private System.ComponentModel.IContainer components = null;
        private Panel panelJckdlfp;
        private Label label5;
        private Label label4;
        private TextBox txtJDHM;
        private Label label1;
        private TextBox txtJDDM;
        private Label label2;
        private TextBox txtSKDW;
        private TextBox txtHYFL;
        private TextBox txtFPDM;
        private TextBox txtBZ;
        private Label lblSRXMJE;
        private Label lblZCXMJE;
        private Label lblZCXMMC;
        private Label lblSRXMMC;
        private TextBox txtZCJE5;
        private TextBox txtZCJE4;
        private TextBox txtZCJE3;
        private TextBox txtZCJE2;
        private TextBox txtZCJE1;
        private TextBox txtZCXM5;
        private TextBox txtZCXM4;
        private TextBox txtZCXM3;
        private TextBox txtZCXM2;
        private TextBox txtZCXM1;
        private Label lblDLZC;
        private TextBox txtSRJE5;
        private TextBox txtSRJE4;
        private TextBox txtSRJE3;
        private TextBox txtSRJE2;
        private TextBox txtSRJE1;
        private TextBox txtSRXM5;
        private TextBox txtSRXM4;
        private TextBox txtSRXM3;
        private TextBox txtSRXM2;
        private TextBox txtSRXM1;
        private Label lblDLSR;
        private TextBox txtKPR;
        private Label lblKPR;
        private TextBox txtJBR;
        private Label lblJBR;
        private Label lblSKDW;
        private Label lblBZ;
        private TextBox txtYSFS;
        private Label lblYSFS;
        private TextBox txtJGTK;
        private Label lblJGTK;
        private TextBox txtDHKA;
        private Label lblDHKA;
        private TextBox txtWMHTH;
        private Label lblWMHTH;
        private Label lblFKFMC;
        private TextBox txtFKFMC;
        private TextBox txtHJDX;
        private Label lblHJXX;
        private Label lblHJDX;
        private TextBox txtHJXX;
        private TextBox txtKPRQ;
        private TextBox txtFPHM;

        /// <summary>
        /// f, fpdm and fphm are only stored here; nothing is fetched until the form loads.
        /// </summary>
        public ImportExportAgencyInvoiceForm(ClassUserInfo f, string fpdm, string fphm)
        {
            selfInfo = f;
            dm = fpdm;
            hm = fphm;
            // Must run before the loop below, since panelJckdlfp and its boxes do not exist until
            // it does.
            InitializeComponent();
            // Borderless boxes let the values sit directly on the panel's background image. Texts
            // are cleared so that nothing set at design time shows when the lookup fills nothing.
            foreach(Control c in panelJckdlfp.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).BorderStyle = BorderStyle.None;
                    c.Text = TI_SHI_NULL;
                }
            }
        }

        private void ImportExportAgencyInvoiceForm_Load(object sender, EventArgs e)
        {
            try
            {
                // These empty objects are passed to the queries and then replaced by what the
                // queries return.
                FreightInvoiceHeader wlfp_fpk_entity = new FreightInvoiceHeader();
                List<FreightInvoiceLine> wlfp_fpmx_entity = new List<FreightInvoiceLine>();
                // Both queries receive this.Name, which InitializeComponent sets to "FormJckdlfp",
                // so renaming the form changes what the business layer receives.
                wlfp_fpk_entity = biz.select_ZHTY(dm, hm, wlfp_fpk_entity, selfInfo, this.Name, fpzlbm, 2);
                wlfp_fpmx_entity = biz.select_ZHTYMX(dm, hm, wlfp_fpmx_entity, selfInfo, this.Name, fpzlbm, 2);
                // The screen is filled only when both the header and the line list come back;
                // otherwise every box keeps the empty text set in the constructor.
                if (wlfp_fpk_entity != null && wlfp_fpmx_entity != null)
                {
                    txtFPDM.Text = wlfp_fpk_entity.FPDM;
                    txtFPHM.Text = wlfp_fpk_entity.FPHM;
                    txtHYFL.Text = wlfp_fpk_entity.EXTPROP3;
                    // The issue date is shown as year-month-day regardless of the user's culture
                    // settings.
                    txtKPRQ.Text = wlfp_fpk_entity.KPRQ.ToString("yyyy-MM-dd");
                    txtFKFMC.Text = wlfp_fpk_entity.FKFMC;
                    txtWMHTH.Text = wlfp_fpk_entity.EXTPROP4;
                    txtDHKA.Text = wlfp_fpk_entity.JFD;
                    txtJGTK.Text = wlfp_fpk_entity.WSPZH;
                    txtYSFS.Text = wlfp_fpk_entity.YSGJ;
                    txtHJDX.Text = wlfp_fpk_entity.HJDX;
                    // The total and the line amounts below use ToString with no format, unlike the
                    // date.
                    txtHJXX.Text = wlfp_fpk_entity.HJJE.ToString();
                    txtBZ.Text = wlfp_fpk_entity.BZ;
                    txtSKDW.Text = wlfp_fpk_entity.SKFMC;
                    txtJBR.Text = wlfp_fpk_entity.EXTPROP5;
                    txtKPR.Text = wlfp_fpk_entity.KPR;
                    // The machine-printed code and number fields repeat the header's FPDM and
                    // FPHM.
                    txtJDDM.Text = wlfp_fpk_entity.FPDM;// 机打发票代码
                    txtJDHM.Text = wlfp_fpk_entity.FPHM; // 机打发票号码
                    // num is the next free row, 1-based to match the suffixes 1 to 5 in the row
                    // boxes' names.
                    int num = 1;
                    // Example: income names of 10 and 30 characters put the first line in row 1
                    // (num becomes 2) and the second in row 2 (num becomes 4); row 3 keeps the
                    // empty text from the constructor, and rows 4 and 5 are cleared after the
                    // loop.
                    for (int i = 0; i < wlfp_fpmx_entity.Count; i++)
                    {
                        // Row boxes are found by name as direct children of the panel
                        // (searchAllChildren is false), so txtSRXM1..5, txtSRJE1..5, txtZCXM1..5
                        // and txtZCJE1..5 must keep these names and stay directly on panelJckdlfp.
                        // If num goes past 5, Find returns an empty array, indexing it throws, and
                        // the catch below logs and reports the error, leaving the rows filled so far.
                        TextBox tbSRXM = (TextBox)panelJckdlfp.Controls.Find("txtSRXM" + num, false)[0];
                        TextBox tbSRJE = (TextBox)panelJckdlfp.Controls.Find("txtSRJE" + num, false)[0];
                        // A single space, not an empty string, marks a line with no income item,
                        // and 无 is shown instead.
                        if (wlfp_fpmx_entity[i].XMMC == " ")
                        {
                            tbSRXM.Text = "无";
                        }
                        else
                        {
                            tbSRXM.Text = wlfp_fpmx_entity[i].XMMC;
                        }
                        tbSRJE.Text = wlfp_fpmx_entity[i].JE.ToString();

                        TextBox tbZCXM = (TextBox)panelJckdlfp.Controls.Find("txtZCXM" + num, false)[0];
                        TextBox tbZCJE = (TextBox)panelJckdlfp.Controls.Find("txtZCJE" + num, false)[0];
                        // The expense item is tested the same way, independently of the income
                        // item.
                        if (wlfp_fpmx_entity[i].JSXM == " ")
                        {
                            tbZCXM.Text = "无";
                        }
                        else
                        {
                            tbZCXM.Text = wlfp_fpmx_entity[i].JSXM;
                        }
                        // The expense amount is read from EXTPROP1 of the same line.
                        tbZCJE.Text = wlfp_fpmx_entity[i].EXTPROP1.ToString();

                        // Only the income name's trimmed length decides how many rows this line
                        // takes, in steps of TEXT_LEN characters, and the expense side is advanced
                        // by the same amount. For example, a 25-character name adds 2 and a
                        // 60-character name adds 3, so the next line starts that many rows lower.
                        if (tbSRXM.Text.Trim().Length <= TEXT_LEN)
                        {
                            num = num + 1;
                        }
                        else if (tbSRXM.Text.Trim().Length >= TEXT_LEN + 1 && tbSRXM.Text.Trim().Length <= TEXT_LEN * 2)
                        {
                            num = num + 2;
                        }
                        else if (tbSRXM.Text.Trim().Length >= TEXT_LEN * 2 + 1 && tbSRXM.Text.Trim().Length <= TEXT_LEN * 3)
                        {
                            num = num + 3;
                        }
                        else if (tbSRXM.Text.Trim().Length >= TEXT_LEN * 3 + 1 && tbSRXM.Text.Trim().Length <= TEXT_LEN * 4)
                        {
                            num = num + 4;
                        }
                        else if (tbSRXM.Text.Trim().Length >= TEXT_LEN * 4 + 1 && tbSRXM.Text.Trim().Length <= TEXT_LEN * 5)
                        {
                            num = num + 5;
                        }
                    }
                    // Clears every row from the first unused one through row 5. When all rows are
                    // used, num is 6 and nothing is cleared.
                    for (int j = num; j <= 5; j++)
                    {
                        // Looked up by name as in the fill loop, so the same naming rule applies.
                        TextBox tbSRXM = (TextBox)panelJckdlfp.Controls.Find("txtSRXM" + j, false)[0];
                        TextBox tbSRJE = (TextBox)panelJckdlfp.Controls.Find("txtSRJE" + j, false)[0];
                        TextBox tbZCXM = (TextBox)panelJckdlfp.Controls.Find("txtZCXM" + j, false)[0];
                        TextBox tbZCJE = (TextBox)panelJckdlfp.Controls.Find("txtZCJE" + j, false)[0];
                        tbSRXM.Text = TI_SHI_NULL;
                        tbSRJE.Text = TI_SHI_NULL;
                        tbZCXM.Text = TI_SHI_NULL;
                        tbZCJE.Text = TI_SHI_NULL;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log receives the full exception; the user sees only its message.
                _log.Error(ex);
                // The message box is owned by this form and titled with its caption, and the form
                // stays open afterwards.
                MessageBox.Show(this, "发票信息未能完整显示：" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// runs, which also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every box sits directly on panelJckdlfp, which fills the 765x499 client area and shows
        /// its background image unscaled from the top-left corner, so box positions must line up
        /// with that image. It also sets the form's Name, its title and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelJckdlfp = new Panel();
            this.label5 = new Label();
            this.label4 = new Label();
            this.txtJDHM = new TextBox();
            this.label1 = new Label();
            this.txtJDDM = new TextBox();
            this.label2 = new Label();
            this.txtSKDW = new TextBox();
            this.txtHYFL = new TextBox();
            this.txtFPDM = new TextBox();
            this.txtBZ = new TextBox();
            this.lblSRXMJE = new Label();
            this.lblZCXMJE = new Label();
            this.lblZCXMMC = new Label();
            this.lblSRXMMC = new Label();
            this.txtZCJE5 = new TextBox();
            this.txtZCJE4 = new TextBox();
            this.txtZCJE3 = new TextBox();
            this.txtZCJE2 = new TextBox();
            this.txtZCJE1 = new TextBox();
            this.txtZCXM5 = new TextBox();
            this.txtZCXM4 = new TextBox();
            this.txtZCXM3 = new TextBox();
            this.txtZCXM2 = new TextBox();
            this.txtZCXM1 = new TextBox();
            this.lblDLZC = new Label();
            this.txtSRJE5 = new TextBox();
            this.txtSRJE4 = new TextBox();
            this.txtSRJE3 = new TextBox();
            this.txtSRJE2 = new TextBox();
            this.txtSRJE1 = new TextBox();
            this.txtSRXM5 = new TextBox();
            this.txtSRXM4 = new TextBox();
            this.txtSRXM3 = new TextBox();
            this.txtSRXM2 = new TextBox();
            this.txtSRXM1 = new TextBox();
            this.lblDLSR = new Label();
            this.txtKPR = new TextBox();
            this.lblKPR = new Label();
            this.txtJBR = new TextBox();
            this.lblJBR = new Label();
            this.lblSKDW = new Label();
            this.lblBZ = new Label();
            this.txtYSFS = new TextBox();
            this.lblYSFS = new Label();
            this.txtJGTK = new TextBox();
            this.lblJGTK = new Label();
            this.txtDHKA = new TextBox();
            this.lblDHKA = new Label();
            this.txtWMHTH = new TextBox();
            this.lblWMHTH = new Label();
            this.lblFKFMC = new Label();
            this.txtFKFMC = new TextBox();
            this.txtHJDX = new TextBox();
            this.lblHJXX = new Label();
            this.lblHJDX = new Label();
            this.txtHJXX = new TextBox();
            this.txtKPRQ = new TextBox();
            this.txtFPHM = new TextBox();
            this.panelJckdlfp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelJckdlfp
            // 
            this.panelJckdlfp.BackgroundImage = global::UserControlCxtj.Properties.Resources.进出口代理业;
            this.panelJckdlfp.BackgroundImageLayout = ImageLayout.None;
            this.panelJckdlfp.Controls.Add(this.label5);
            this.panelJckdlfp.Controls.Add(this.label4);
            this.panelJckdlfp.Controls.Add(this.txtJDHM);
            this.panelJckdlfp.Controls.Add(this.label1);
            this.panelJckdlfp.Controls.Add(this.txtJDDM);
            this.panelJckdlfp.Controls.Add(this.label2);
            this.panelJckdlfp.Controls.Add(this.txtSKDW);
            this.panelJckdlfp.Controls.Add(this.txtHYFL);
            this.panelJckdlfp.Controls.Add(this.txtFPDM);
            this.panelJckdlfp.Controls.Add(this.txtBZ);
            this.panelJckdlfp.Controls.Add(this.lblSRXMJE);
            this.panelJckdlfp.Controls.Add(this.lblZCXMJE);
            this.panelJckdlfp.Controls.Add(this.lblZCXMMC);
            this.panelJckdlfp.Controls.Add(this.lblSRXMMC);
            this.panelJckdlfp.Controls.Add(this.txtZCJE5);
            this.panelJckdlfp.Controls.Add(this.txtZCJE4);
            this.panelJckdlfp.Controls.Add(this.txtZCJE3);
            this.panelJckdlfp.Controls.Add(this.txtZCJE2);
            this.panelJckdlfp.Controls.Add(this.txtZCJE1);
            this.panelJckdlfp.Controls.Add(this.txtZCXM5);
            this.panelJckdlfp.Controls.Add(this.txtZCXM4);
            this.panelJckdlfp.Controls.Add(this.txtZCXM3);
            this.panelJckdlfp.Controls.Add(this.txtZCXM2);
            this.panelJckdlfp.Controls.Add(this.txtZCXM1);
            this.panelJckdlfp.Controls.Add(this.lblDLZC);
            this.panelJckdlfp.Controls.Add(this.txtSRJE5);
            this.panelJckdlfp.Controls.Add(this.txtSRJE4);
            this.panelJckdlfp.Controls.Add(this.txtSRJE3);
            this.panelJckdlfp.Controls.Add(this.txtSRJE2);
            this.panelJckdlfp.Controls.Add(this.txtSRJE1);
            this.panelJckdlfp.Controls.Add(this.txtSRXM5);
            this.panelJckdlfp.Controls.Add(this.txtSRXM4);
            this.panelJckdlfp.Controls.Add(this.txtSRXM3);
            this.panelJckdlfp.Controls.Add(this.txtSRXM2);
            this.panelJckdlfp.Controls.Add(this.txtSRXM1);
            this.panelJckdlfp.Controls.Add(this.lblDLSR);
            this.panelJckdlfp.Controls.Add(this.txtKPR);
            this.panelJckdlfp.Controls.Add(this.lblKPR);
            this.panelJckdlfp.Controls.Add(this.txtJBR);
            this.panelJckdlfp.Controls.Add(this.lblJBR);
            this.panelJckdlfp.Controls.Add(this.lblSKDW);
            this.panelJckdlfp.Controls.Add(this.lblBZ);
            this.panelJckdlfp.Controls.Add(this.txtYSFS);
            this.panelJckdlfp.Controls.Add(this.lblYSFS);
            this.panelJckdlfp.Controls.Add(this.txtJGTK);
            this.panelJckdlfp.Controls.Add(this.lblJGTK);
            this.panelJckdlfp.Controls.Add(this.txtDHKA);
            this.panelJckdlfp.Controls.Add(this.lblDHKA);
            this.panelJckdlfp.Controls.Add(this.txtWMHTH);
            this.panelJckdlfp.Controls.Add(this.lblWMHTH);
            this.panelJckdlfp.Controls.Add(this.lblFKFMC);
            this.panelJckdlfp.Controls.Add(this.txtFKFMC);
            this.panelJckdlfp.Controls.Add(this.txtHJDX);
            this.panelJckdlfp.Controls.Add(this.lblHJXX);
            this.panelJckdlfp.Controls.Add(this.lblHJDX);
            this.panelJckdlfp.Controls.Add(this.txtHJXX);
            this.panelJckdlfp.Controls.Add(this.txtKPRQ);
            this.panelJckdlfp.Controls.Add(this.txtFPHM);
            this.panelJckdlfp.Dock = DockStyle.Fill;
            this.panelJckdlfp.Location = new Point(0, 0);
            this.panelJckdlfp.Name = "panelJckdlfp";
            this.panelJckdlfp.Size = new Size(765, 499);
            this.panelJckdlfp.TabIndex = 1014;
            // 
            // label5
            // 
            this.label5.BackColor = Color.White;
            this.label5.Location = new Point(401, 407);
            this.label5.Name = "label5";
            this.label5.Size = new Size(21, 20);
            this.label5.TabIndex = 1088;
            this.label5.Text = "￥";
            // 
            // label4
            // 
            this.label4.BackColor = Color.White;
            this.label4.Location = new Point(94, 407);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 20);
            this.label4.TabIndex = 1087;
            this.label4.Text = "人民币：";
            // 
            // txtJDHM
            // 
            this.txtJDHM.BackColor = Color.White;
            this.txtJDHM.Location = new Point(401, 120);
            this.txtJDHM.Name = "txtJDHM";
            this.txtJDHM.ReadOnly = true;
            this.txtJDHM.Size = new Size(216, 21);
            this.txtJDHM.TabIndex = 1084;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Location = new Point(340, 123);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 1086;
            this.label1.Text = "机打号码";
            // 
            // txtJDDM
            // 
            this.txtJDDM.BackColor = Color.White;
            this.txtJDDM.Location = new Point(124, 123);
            this.txtJDDM.Name = "txtJDDM";
            this.txtJDDM.ReadOnly = true;
            this.txtJDDM.Size = new Size(210, 21);
            this.txtJDDM.TabIndex = 1083;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Location = new Point(53, 128);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 1085;
            this.label2.Text = "机打代码";
            // 
            // txtSKDW
            // 
            this.txtSKDW.BackColor = Color.White;
            this.txtSKDW.Location = new Point(98, 439);
            this.txtSKDW.Name = "txtSKDW";
            this.txtSKDW.ReadOnly = true;
            this.txtSKDW.Size = new Size(208, 21);
            this.txtSKDW.TabIndex = 1067;
            // 
            // txtHYFL
            // 
            this.txtHYFL.BackColor = Color.White;
            this.txtHYFL.Location = new Point(379, 88);
            this.txtHYFL.Name = "txtHYFL";
            this.txtHYFL.ReadOnly = true;
            this.txtHYFL.Size = new Size(137, 21);
            this.txtHYFL.TabIndex = 1066;
            // 
            // txtFPDM
            // 
            this.txtFPDM.BackColor = Color.White;
            this.txtFPDM.Location = new Point(580, 40);
            this.txtFPDM.Name = "txtFPDM";
            this.txtFPDM.ReadOnly = true;
            this.txtFPDM.Size = new Size(130, 21);
            this.txtFPDM.TabIndex = 1065;
            // 
            // txtBZ
            // 
            this.txtBZ.BackColor = Color.White;
            this.txtBZ.Location = new Point(605, 260);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.ReadOnly = true;
            this.txtBZ.Size = new Size(126, 130);
            this.txtBZ.TabIndex = 1064;
            // 
            // lblSRXMJE
            // 
            this.lblSRXMJE.AutoSize = true;
            this.lblSRXMJE.BackColor = Color.White;
            this.lblSRXMJE.Location = new Point(226, 244);
            this.lblSRXMJE.Name = "lblSRXMJE";
            this.lblSRXMJE.Size = new Size(77, 12);
            this.lblSRXMJE.TabIndex = 1062;
            this.lblSRXMJE.Text = "输入项目金额";
            // 
            // lblZCXMJE
            // 
            this.lblZCXMJE.AutoSize = true;
            this.lblZCXMJE.BackColor = Color.White;
            this.lblZCXMJE.Location = new Point(512, 242);
            this.lblZCXMJE.Name = "lblZCXMJE";
            this.lblZCXMJE.Size = new Size(77, 12);
            this.lblZCXMJE.TabIndex = 1061;
            this.lblZCXMJE.Text = "输入项目金额";
            // 
            // lblZCXMMC
            // 
            this.lblZCXMMC.AutoSize = true;
            this.lblZCXMMC.BackColor = Color.White;
            this.lblZCXMMC.Location = new Point(367, 245);
            this.lblZCXMMC.Name = "lblZCXMMC";
            this.lblZCXMMC.Size = new Size(77, 12);
            this.lblZCXMMC.TabIndex = 1060;
            this.lblZCXMMC.Text = "输入项目名称";
            // 
            // lblSRXMMC
            // 
            this.lblSRXMMC.AutoSize = true;
            this.lblSRXMMC.BackColor = Color.White;
            this.lblSRXMMC.Location = new Point(83, 245);
            this.lblSRXMMC.Name = "lblSRXMMC";
            this.lblSRXMMC.Size = new Size(77, 12);
            this.lblSRXMMC.TabIndex = 1058;
            this.lblSRXMMC.Text = "输入项目名称";
            // 
            // txtZCJE5
            // 
            this.txtZCJE5.BackColor = Color.White;
            this.txtZCJE5.Location = new Point(513, 369);
            this.txtZCJE5.Name = "txtZCJE5";
            this.txtZCJE5.ReadOnly = true;
            this.txtZCJE5.Size = new Size(85, 21);
            this.txtZCJE5.TabIndex = 1057;
            // 
            // txtZCJE4
            // 
            this.txtZCJE4.BackColor = Color.White;
            this.txtZCJE4.Location = new Point(514, 345);
            this.txtZCJE4.Name = "txtZCJE4";
            this.txtZCJE4.ReadOnly = true;
            this.txtZCJE4.Size = new Size(85, 21);
            this.txtZCJE4.TabIndex = 1056;
            // 
            // txtZCJE3
            // 
            this.txtZCJE3.BackColor = Color.White;
            this.txtZCJE3.Location = new Point(514, 318);
            this.txtZCJE3.Name = "txtZCJE3";
            this.txtZCJE3.ReadOnly = true;
            this.txtZCJE3.Size = new Size(85, 21);
            this.txtZCJE3.TabIndex = 1055;
            // 
            // txtZCJE2
            // 
            this.txtZCJE2.BackColor = Color.White;
            this.txtZCJE2.Location = new Point(514, 291);
            this.txtZCJE2.Name = "txtZCJE2";
            this.txtZCJE2.ReadOnly = true;
            this.txtZCJE2.Size = new Size(85, 21);
            this.txtZCJE2.TabIndex = 1054;
            // 
            // txtZCJE1
            // 
            this.txtZCJE1.BackColor = Color.White;
            this.txtZCJE1.Location = new Point(514, 264);
            this.txtZCJE1.Name = "txtZCJE1";
            this.txtZCJE1.ReadOnly = true;
            this.txtZCJE1.Size = new Size(85, 21);
            this.txtZCJE1.TabIndex = 1053;
            // 
            // txtZCXM5
            // 
            this.txtZCXM5.BackColor = Color.White;
            this.txtZCXM5.Location = new Point(369, 369);
            this.txtZCXM5.Name = "txtZCXM5";
            this.txtZCXM5.ReadOnly = true;
            this.txtZCXM5.Size = new Size(131, 21);
            this.txtZCXM5.TabIndex = 1051;
            // 
            // txtZCXM4
            // 
            this.txtZCXM4.BackColor = Color.White;
            this.txtZCXM4.Location = new Point(369, 343);
            this.txtZCXM4.Name = "txtZCXM4";
            this.txtZCXM4.ReadOnly = true;
            this.txtZCXM4.Size = new Size(131, 21);
            this.txtZCXM4.TabIndex = 1050;
            // 
            // txtZCXM3
            // 
            this.txtZCXM3.BackColor = Color.White;
            this.txtZCXM3.Location = new Point(369, 318);
            this.txtZCXM3.Name = "txtZCXM3";
            this.txtZCXM3.ReadOnly = true;
            this.txtZCXM3.Size = new Size(131, 21);
            this.txtZCXM3.TabIndex = 1049;
            // 
            // txtZCXM2
            // 
            this.txtZCXM2.BackColor = Color.White;
            this.txtZCXM2.Location = new Point(369, 292);
            this.txtZCXM2.Name = "txtZCXM2";
            this.txtZCXM2.ReadOnly = true;
            this.txtZCXM2.Size = new Size(131, 21);
            this.txtZCXM2.TabIndex = 1048;
            // 
            // txtZCXM1
            // 
            this.txtZCXM1.BackColor = Color.White;
            this.txtZCXM1.Location = new Point(369, 265);
            this.txtZCXM1.Name = "txtZCXM1";
            this.txtZCXM1.ReadOnly = true;
            this.txtZCXM1.Size = new Size(131, 21);
            this.txtZCXM1.TabIndex = 1047;
            // 
            // lblDLZC
            // 
            this.lblDLZC.AutoSize = true;
            this.lblDLZC.BackColor = Color.White;
            this.lblDLZC.Location = new Point(340, 246);
            this.lblDLZC.Name = "lblDLZC";
            this.lblDLZC.Size = new Size(17, 108);
            this.lblDLZC.TabIndex = 1045;
            this.lblDLZC.Text = "代\r\n理\r\n支\r\n出\r\n项\r\n目\r\n及\r\n金\r\n额";
            // 
            // txtSRJE5
            // 
            this.txtSRJE5.BackColor = Color.White;
            this.txtSRJE5.Location = new Point(225, 369);
            this.txtSRJE5.Name = "txtSRJE5";
            this.txtSRJE5.ReadOnly = true;
            this.txtSRJE5.Size = new Size(83, 21);
            this.txtSRJE5.TabIndex = 1044;
            // 
            // txtSRJE4
            // 
            this.txtSRJE4.BackColor = Color.White;
            this.txtSRJE4.Location = new Point(225, 345);
            this.txtSRJE4.Name = "txtSRJE4";
            this.txtSRJE4.ReadOnly = true;
            this.txtSRJE4.Size = new Size(83, 21);
            this.txtSRJE4.TabIndex = 1043;
            // 
            // txtSRJE3
            // 
            this.txtSRJE3.BackColor = Color.White;
            this.txtSRJE3.Location = new Point(225, 318);
            this.txtSRJE3.Name = "txtSRJE3";
            this.txtSRJE3.ReadOnly = true;
            this.txtSRJE3.Size = new Size(83, 21);
            this.txtSRJE3.TabIndex = 1042;
            // 
            // txtSRJE2
            // 
            this.txtSRJE2.BackColor = Color.White;
            this.txtSRJE2.Location = new Point(225, 291);
            this.txtSRJE2.Name = "txtSRJE2";
            this.txtSRJE2.ReadOnly = true;
            this.txtSRJE2.Size = new Size(83, 21);
            this.txtSRJE2.TabIndex = 1041;
            // 
            // txtSRJE1
            // 
            this.txtSRJE1.BackColor = Color.White;
            this.txtSRJE1.Location = new Point(228, 264);
            this.txtSRJE1.Name = "txtSRJE1";
            this.txtSRJE1.ReadOnly = true;
            this.txtSRJE1.Size = new Size(83, 21);
            this.txtSRJE1.TabIndex = 1040;
            // 
            // txtSRXM5
            // 
            this.txtSRXM5.BackColor = Color.White;
            this.txtSRXM5.Location = new Point(83, 369);
            this.txtSRXM5.Name = "txtSRXM5";
            this.txtSRXM5.ReadOnly = true;
            this.txtSRXM5.Size = new Size(131, 21);
            this.txtSRXM5.TabIndex = 1038;
            // 
            // txtSRXM4
            // 
            this.txtSRXM4.BackColor = Color.White;
            this.txtSRXM4.Location = new Point(83, 345);
            this.txtSRXM4.Name = "txtSRXM4";
            this.txtSRXM4.ReadOnly = true;
            this.txtSRXM4.Size = new Size(131, 21);
            this.txtSRXM4.TabIndex = 1037;
            // 
            // txtSRXM3
            // 
            this.txtSRXM3.BackColor = Color.White;
            this.txtSRXM3.Location = new Point(83, 316);
            this.txtSRXM3.Name = "txtSRXM3";
            this.txtSRXM3.ReadOnly = true;
            this.txtSRXM3.Size = new Size(131, 21);
            this.txtSRXM3.TabIndex = 1036;
            // 
            // txtSRXM2
            // 
            this.txtSRXM2.BackColor = Color.White;
            this.txtSRXM2.Location = new Point(83, 288);
            this.txtSRXM2.Name = "txtSRXM2";
            this.txtSRXM2.ReadOnly = true;
            this.txtSRXM2.Size = new Size(131, 21);
            this.txtSRXM2.TabIndex = 1035;
            // 
            // txtSRXM1
            // 
            this.txtSRXM1.BackColor = Color.White;
            this.txtSRXM1.Location = new Point(83, 264);
            this.txtSRXM1.Name = "txtSRXM1";
            this.txtSRXM1.ReadOnly = true;
            this.txtSRXM1.Size = new Size(131, 21);
            this.txtSRXM1.TabIndex = 1034;
            // 
            // lblDLSR
            // 
            this.lblDLSR.AutoSize = true;
            this.lblDLSR.BackColor = Color.White;
            this.lblDLSR.Location = new Point(53, 249);
            this.lblDLSR.Name = "lblDLSR";
            this.lblDLSR.Size = new Size(17, 108);
            this.lblDLSR.TabIndex = 1032;
            this.lblDLSR.Text = "代\r\n理\r\n收\r\n入\r\n项\r\n目\r\n及\r\n金\r\n额";
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = Color.White;
            this.txtKPR.Location = new Point(603, 438);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.ReadOnly = true;
            this.txtKPR.Size = new Size(129, 21);
            this.txtKPR.TabIndex = 1031;
            // 
            // lblKPR
            // 
            this.lblKPR.AutoSize = true;
            this.lblKPR.BackColor = Color.White;
            this.lblKPR.Location = new Point(549, 440);
            this.lblKPR.Name = "lblKPR";
            this.lblKPR.Size = new Size(53, 12);
            this.lblKPR.TabIndex = 1030;
            this.lblKPR.Text = "开票人：";
            // 
            // txtJBR
            // 
            this.txtJBR.BackColor = Color.White;
            this.txtJBR.Location = new Point(400, 440);
            this.txtJBR.Name = "txtJBR";
            this.txtJBR.ReadOnly = true;
            this.txtJBR.Size = new Size(139, 21);
            this.txtJBR.TabIndex = 1029;
            // 
            // lblJBR
            // 
            this.lblJBR.AutoSize = true;
            this.lblJBR.BackColor = Color.White;
            this.lblJBR.Location = new Point(344, 441);
            this.lblJBR.Name = "lblJBR";
            this.lblJBR.Size = new Size(53, 12);
            this.lblJBR.TabIndex = 1028;
            this.lblJBR.Text = "经办人：";
            // 
            // lblSKDW
            // 
            this.lblSKDW.AutoSize = true;
            this.lblSKDW.BackColor = Color.White;
            this.lblSKDW.Location = new Point(37, 442);
            this.lblSKDW.Name = "lblSKDW";
            this.lblSKDW.Size = new Size(65, 12);
            this.lblSKDW.TabIndex = 1026;
            this.lblSKDW.Text = "收款单位：";
            // 
            // lblBZ
            // 
            this.lblBZ.AutoSize = true;
            this.lblBZ.BackColor = Color.White;
            this.lblBZ.Location = new Point(629, 240);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new Size(29, 12);
            this.lblBZ.TabIndex = 1024;
            this.lblBZ.Text = "备注";
            // 
            // txtYSFS
            // 
            this.txtYSFS.BackColor = Color.White;
            this.txtYSFS.Location = new Point(400, 219);
            this.txtYSFS.Name = "txtYSFS";
            this.txtYSFS.ReadOnly = true;
            this.txtYSFS.Size = new Size(308, 21);
            this.txtYSFS.TabIndex = 1023;
            // 
            // lblYSFS
            // 
            this.lblYSFS.AutoSize = true;
            this.lblYSFS.BackColor = Color.White;
            this.lblYSFS.Location = new Point(340, 221);
            this.lblYSFS.Name = "lblYSFS";
            this.lblYSFS.Size = new Size(53, 12);
            this.lblYSFS.TabIndex = 1022;
            this.lblYSFS.Text = "运输方式";
            // 
            // txtJGTK
            // 
            this.txtJGTK.BackColor = Color.White;
            this.txtJGTK.Location = new Point(124, 216);
            this.txtJGTK.Name = "txtJGTK";
            this.txtJGTK.ReadOnly = true;
            this.txtJGTK.Size = new Size(210, 21);
            this.txtJGTK.TabIndex = 1021;
            // 
            // lblJGTK
            // 
            this.lblJGTK.AutoSize = true;
            this.lblJGTK.BackColor = Color.White;
            this.lblJGTK.Location = new Point(53, 221);
            this.lblJGTK.Name = "lblJGTK";
            this.lblJGTK.Size = new Size(53, 12);
            this.lblJGTK.TabIndex = 1020;
            this.lblJGTK.Text = "价格条款";
            // 
            // txtDHKA
            // 
            this.txtDHKA.BackColor = Color.White;
            this.txtDHKA.Location = new Point(400, 193);
            this.txtDHKA.Name = "txtDHKA";
            this.txtDHKA.ReadOnly = true;
            this.txtDHKA.Size = new Size(310, 21);
            this.txtDHKA.TabIndex = 1019;
            // 
            // lblDHKA
            // 
            this.lblDHKA.AutoSize = true;
            this.lblDHKA.BackColor = Color.White;
            this.lblDHKA.Location = new Point(340, 198);
            this.lblDHKA.Name = "lblDHKA";
            this.lblDHKA.Size = new Size(53, 12);
            this.lblDHKA.TabIndex = 1018;
            this.lblDHKA.Text = "到货口岸";
            // 
            // txtWMHTH
            // 
            this.txtWMHTH.BackColor = Color.White;
            this.txtWMHTH.Location = new Point(124, 189);
            this.txtWMHTH.Name = "txtWMHTH";
            this.txtWMHTH.ReadOnly = true;
            this.txtWMHTH.Size = new Size(210, 21);
            this.txtWMHTH.TabIndex = 1017;
            // 
            // lblWMHTH
            // 
            this.lblWMHTH.AutoSize = true;
            this.lblWMHTH.BackColor = Color.White;
            this.lblWMHTH.Location = new Point(53, 192);
            this.lblWMHTH.Name = "lblWMHTH";
            this.lblWMHTH.Size = new Size(65, 12);
            this.lblWMHTH.TabIndex = 1016;
            this.lblWMHTH.Text = "外贸合同号";
            // 
            // lblFKFMC
            // 
            this.lblFKFMC.BackColor = Color.White;
            this.lblFKFMC.Location = new Point(53, 157);
            this.lblFKFMC.Name = "lblFKFMC";
            this.lblFKFMC.Size = new Size(69, 20);
            this.lblFKFMC.TabIndex = 1015;
            this.lblFKFMC.Text = "付款方名称";
            // 
            // txtFKFMC
            // 
            this.txtFKFMC.BackColor = Color.White;
            this.txtFKFMC.Location = new Point(125, 155);
            this.txtFKFMC.Name = "txtFKFMC";
            this.txtFKFMC.ReadOnly = true;
            this.txtFKFMC.Size = new Size(498, 21);
            this.txtFKFMC.TabIndex = 1014;
            // 
            // txtHJDX
            // 
            this.txtHJDX.BackColor = Color.White;
            this.txtHJDX.Location = new Point(158, 404);
            this.txtHJDX.Name = "txtHJDX";
            this.txtHJDX.ReadOnly = true;
            this.txtHJDX.Size = new Size(153, 21);
            this.txtHJDX.TabIndex = 15;
            // 
            // lblHJXX
            // 
            this.lblHJXX.BackColor = Color.White;
            this.lblHJXX.Location = new Point(343, 408);
            this.lblHJXX.Name = "lblHJXX";
            this.lblHJXX.Size = new Size(58, 18);
            this.lblHJXX.TabIndex = 104;
            this.lblHJXX.Text = "小写合计";
            // 
            // lblHJDX
            // 
            this.lblHJDX.BackColor = Color.White;
            this.lblHJDX.Location = new Point(39, 407);
            this.lblHJDX.Name = "lblHJDX";
            this.lblHJDX.Size = new Size(58, 18);
            this.lblHJDX.TabIndex = 103;
            this.lblHJDX.Text = "大写合计";
            // 
            // txtHJXX
            // 
            this.txtHJXX.BackColor = Color.White;
            this.txtHJXX.Location = new Point(436, 406);
            this.txtHJXX.Name = "txtHJXX";
            this.txtHJXX.ReadOnly = true;
            this.txtHJXX.Size = new Size(295, 21);
            this.txtHJXX.TabIndex = 16;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = Color.White;
            this.txtKPRQ.Location = new Point(96, 88);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.ReadOnly = true;
            this.txtKPRQ.Size = new Size(118, 21);
            this.txtKPRQ.TabIndex = 4;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = Color.White;
            this.txtFPHM.Location = new Point(580, 68);
            this.txtFPHM.MaxLength = 8;
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.ReadOnly = true;
            this.txtFPHM.Size = new Size(130, 21);
            this.txtFPHM.TabIndex = 6;
            // 
            // ImportExportAgencyInvoiceForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(765, 499);
            this.Controls.Add(this.panelJckdlfp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormJckdlfp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "进出口代理业";
            this.Load += new EventHandler(this.ImportExportAgencyInvoiceForm_Load);
            this.panelJckdlfp.ResumeLayout(false);
            this.panelJckdlfp.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
