/*
 * A borderless popup that shows text entries on a background image and closes itself unless the
 * pointer is over it. On load it fetches function "26" for the current user, splits its URL field
 * on '|' and adds one label per piece in a three-column grid. A two-second timer closes the form
 * whenever isView is false; mouse-enter handlers set it and mouse-leave handlers clear it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Users;
using DevComponents.DotNetBar;
using log4net;
using PicResources;

namespace Mars
{
    public class frmBrivonorQQ : Office2007Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ClassUserInfo selfInfo;
        private Timer timer1;
        private Panel palbstqq;
        private double i = 2;
        private ZfChBIZ biz = new ZfChBIZ();
        /// <summary>
        /// n is the current grid row and m the current column, kept across iterations of the load
        /// loop; top is the left margin in pixels.
        /// </summary>
        private int n = 0;
        private int m = 0, top = 6;

        public bool isView = false;


        private IContainer components = null;
        public frmBrivonorQQ(ClassUserInfo f)
        {
            InitializeComponent();
            this.selfInfo = f;
            PicFormMain.Image(this.palbstqq, "bstqq群.jpg", "BackgroundImage");
        }

        private void frmBrivonorQQ_Load(object sender, EventArgs e)
        {
            timer1.Start();
            try
            {
                // Any exception here, such as a failed lookup, is only logged, and labels already
                // added stay on the panel.
                Function fun = biz.GetFunction(selfInfo, "26");
                string[] strs = fun.Function_url.Split('|');
                Label[] labs = new Label[strs.Length];

                for (int j = 0; j < strs.Length; j++)
                {
                    labs[j] = new Label();
                    // The labels sit on top of the panel, so hovering them must also set isView to
                    // keep the form open.
                    labs[j].MouseEnter += new EventHandler(frmBrivonorQQ_MouseEnter);

                    // Indexes 0, 24 and 48 restart at row 0, column 0, so each block of 24 entries
                    // (eight rows of three) starts again at the panel's top-left.
                    if (j == 0 || j == 24 || j == 48)
                    {
                        labs[j].Location = new Point(top, 20);
                        m = 0; n = 0;
                    }
                    else
                    {
                        // Each multiple of three starts a new row 42 pixels lower, and other
                        // indexes move 110 pixels right: j=3 lands at (6, 62) and j=4 at (116,
                        // 62).
                        if (j % 3 == 0)
                        {
                            n++;
                            m = 0;
                            labs[j].Location = new Point(top + m * 110, 20 + n * 42);
                        }
                        else
                        {
                            m++;
                            labs[j].Location = new Point(top + m * 110, 20 + n * 42);
                        }
                    }

                    labs[j].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    labs[j].AutoSize = true;
                    labs[j].BackColor = System.Drawing.Color.Transparent;
                    labs[j].ForeColor = System.Drawing.Color.FromArgb(24, 115, 179);                    
                    labs[j].TabIndex = j + 5;
                    labs[j].Text = strs[j].ToString();

                    palbstqq.Controls.Add(labs[j]);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Runs every 2000 ms and closes the form on the first tick where isView is false.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!isView)
            {
                this.Close();
            }
        }

        private void frmBrivonorQQ_MouseEnter(object sender, EventArgs e)
        {
            isView = true;
        }

        private void frmBrivonorQQ_MouseLeave(object sender, EventArgs e)
        {
            isView = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.palbstqq = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // palbstqq
            // 
            this.palbstqq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palbstqq.Location = new System.Drawing.Point(0, 0);
            this.palbstqq.Name = "palbstqq";
            this.palbstqq.Size = new System.Drawing.Size(331, 199);
            this.palbstqq.TabIndex = 0;
            this.palbstqq.MouseLeave += new System.EventHandler(this.frmBrivonorQQ_MouseLeave);
            this.palbstqq.MouseEnter += new System.EventHandler(this.frmBrivonorQQ_MouseEnter);
            // 
            // frmBrivonorQQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 199);
            this.Controls.Add(this.palbstqq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrivonorQQ";
            this.ShowInTaskbar = false;
            this.Text = "宝税通服务QQ群";
            this.Load += new System.EventHandler(this.frmBrivonorQQ_Load);
            this.MouseEnter += new System.EventHandler(this.frmBrivonorQQ_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.frmBrivonorQQ_MouseLeave);
            this.ResumeLayout(false);

        }

    }
}
