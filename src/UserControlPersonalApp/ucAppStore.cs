/*
 * A fixed 700×87 row built in code: a 64×64 stretched picture on the left, the bold name and the
 * introduction in the middle, and the price and a buy button on the right. The properties write
 * straight into these child controls, and the buy button's click is forwarded as BtnClick with the
 * row as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace UserControlPersonalApp
{
    /// <summary>One row of the app centre: picture, name, introduction, price and (for what can be bought alone) the buy button (BtnClick).</summary>
    public class ucAppStore : UserControl
    {
        private PictureBox pbx = new PictureBox();
        private Label lblName = new Label();
        private Label lblIntroduce = new Label();
        private Label lblPrice = new Label();
        private ButtonX btnBuy = new ButtonX();
        private string introduce = "";
        private string funcPrice = "";

        /// <summary>
        /// Read each time PIntroduce is set, so change it before setting the text; changing it
        /// later does not re-cut the label.
        /// </summary>
        public int PIntroduceLength = 40;

        public event EventHandler BtnClick;

        public ucAppStore()
        {
            Size = new Size(700, 87);
            pbx.Size = new Size(64, 64);
            pbx.Location = new Point(10, 11);
            pbx.SizeMode = PictureBoxSizeMode.StretchImage;
            lblName.Location = new Point(90, 12);
            lblName.AutoSize = true;
            lblName.Font = new Font(Font, FontStyle.Bold);
            lblIntroduce.Location = new Point(90, 40);
            lblIntroduce.Size = new Size(450, 36);
            lblPrice.Location = new Point(560, 12);
            lblPrice.AutoSize = true;
            btnBuy.Text = "购买";
            btnBuy.Size = new Size(60, 24);
            btnBuy.Location = new Point(560, 40);
            btnBuy.ColorTable = eButtonColor.OrangeWithBackground;
            btnBuy.Cursor = Cursors.Hand;
            btnBuy.Click += delegate { if (BtnClick != null) BtnClick(this, EventArgs.Empty); };
            Controls.AddRange(new Control[] { pbx, lblName, lblIntroduce, lblPrice, btnBuy });
        }

        public Image PImage
        {
            get { return pbx.Image; }
            set { pbx.Image = value; }
        }

        public string PName
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        /// <summary>The introduction, shown cut to PIntroduceLength characters.</summary>
        public string PIntroduce
        {
            get { return introduce; }
            set
            {
                introduce = value ?? "";
                // Null becomes empty. For example, with the limit 40, a 45-character text shows
                // its first 40 characters plus "...", while the getter still returns all 45.
                lblIntroduce.Text = introduce.Length > PIntroduceLength ? introduce.Substring(0, PIntroduceLength) + "..." : introduce;
            }
        }

        public string FuncPrice
        {
            get { return funcPrice; }
            // The label wraps the value as 价格：value元, so pass the number alone: "99" shows 价格：99元.
            set { funcPrice = value; lblPrice.Text = "价格：" + value + "元"; }
        }

        public bool PbtnVisible
        {
            get { return btnBuy.Visible; }
            set { btnBuy.Visible = value; }
        }
    }
}
