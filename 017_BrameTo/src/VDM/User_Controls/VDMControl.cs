/*
 * Draws a collapsible section panel from a skin bitmap and toggles between a 20-pixel title bar
 * and a full expanded height on click. The constructor sets the starting height from the open
 * flag. Each paint reloads and slices the skin: fixed 5-pixel caps at both edges, with a stretched
 * middle. Corner caps are color-keyed transparent. The click handler flips the flag, resizes and
 * calls Refresh, so the next paint picks the icon and decides whether the body rows are drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.VDM.User_Controls
{
    public class VDMControl : Panel
    {
        Graphics g;
        Bitmap Bmp;
        Brush titleColor = Brushes.Black;
        Bitmap BgBmp = null;
        private System.Drawing.Imaging.ImageAttributes imageAttr;//设置透明背景;
        private System.ComponentModel.IContainer components = null;



        //显示名称
        private string m_buttonText = "";
        /// <summary>
        /// Setting the text does not repaint; the new title appears on the next paint.
        /// </summary>
        [Category("Appearance"), Browsable(true), Description("文本")]
        public String Texts
        {
            get { return m_buttonText; }
            set
            {
                this.m_buttonText = value;
            }
        }
        //上扩大小
        private int _exheight = 120;
        /// <summary>
        /// Only read when the panel opens, in the constructor or on a click, so setting it while
        /// the panel is open changes nothing until it is collapsed and reopened.
        /// </summary>
        [Description("展开大小"), Browsable(true), Category("Appearance")]
        public int ExHeight
        {
            get { return _exheight; }
            set
            {
                _exheight = value;
            }
        }
        #region 初始
        //是否打开
        private bool _ifexpend = true;
        Image expandImage;
        Image collapsImage;
        //构造方法
        public VDMControl()
        {

            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //不让控件自己重绘背景
            this.SetStyle(ControlStyles.DoubleBuffer, true);//双缓冲

            expandImage = BrameTo.Properties.Resources.section_expanded;
            collapsImage = BrameTo.Properties.Resources.section_collapsed;
            // Starts open at the default 120, since no caller can have set ExHeight before the
            // constructor runs.
            if (_ifexpend) this.Height = ExHeight;
            else
                this.Height = 20;
        }
        #endregion
        private void BasicControl_Paint(object sender, PaintEventArgs e)
        {
            g = e.Graphics;
            Bmp = ResClass.GetResObj("All_window_windowRan");
            Bmp = (Bitmap)Util.ProcMainImage(Bmp, 0, 0, 0);
            imageAttr = new System.Drawing.Imaging.ImageAttributes();
            // The color of skin pixel (1,1) becomes transparent in every draw that passes
            // imageAttr, which here is only the left and right corner caps.
            imageAttr.SetColorKey(
                  Bmp.GetPixel(1, 1),
                  Bmp.GetPixel(1, 1));
            #region Title 
            g.DrawImage(Bmp, new Rectangle(0, 0, 5, 20), 0, 0, 5, 20, GraphicsUnit.Pixel, imageAttr);
            // The source middle skips 1 pixel on the left and 9 in total, and is stretched across
            // the whole title; at Width 711 it covers x 1 to 710, and the right cap then overdraws
            // x 706 to 710.
            g.DrawImage(Bmp, new Rectangle(1, 0, this.Width - 2, 20), 1, 0, Bmp.Width - 10, 20, GraphicsUnit.Pixel);
            g.DrawImage(Bmp, new Rectangle(this.Width - 5, 0, 5, 20), Bmp.Width - 5, 0, 5, 20, GraphicsUnit.Pixel, imageAttr);

            if (_ifexpend)
            {

                #region 呢
                g.DrawImage(Bmp, new Rectangle(0, 20, 5, 20), 0, 20, 5, 20, GraphicsUnit.Pixel);
                g.DrawImage(Bmp, new Rectangle(5, 20, this.Width - 10, 20), 5, 20, 5, 20, GraphicsUnit.Pixel);
                g.DrawImage(Bmp, new Rectangle(this.Width - 5, 20, 5, 20), Bmp.Width - 5, 20, 5, 20, GraphicsUnit.Pixel);

                // Source rows 40 to 49 are stretched down the body height, Height - 40; at Height
                // 120 that is 80 pixels.
                g.DrawImage(Bmp, new Rectangle(0, 40, 5, this.Height - 40), 0, 40, 5, 10, GraphicsUnit.Pixel);
                g.DrawImage(Bmp, new Rectangle(5, 40, this.Width - 10, this.Height - 40), 5, 40, 5, 10, GraphicsUnit.Pixel);
                g.DrawImage(Bmp, new Rectangle(this.Width - 5, 40, 5, this.Height - 40), Bmp.Width - 5, 40, 5, 10, GraphicsUnit.Pixel);

                // A 4-pixel band taken from source row 61 sits just above the 2-pixel bottom edge.
                g.DrawImage(Bmp, new Rectangle(0, this.Height - 6, 5, 4), 0, 61, 5, 4, GraphicsUnit.Pixel);
                g.DrawImage(Bmp, new Rectangle(5, this.Height - 6, this.Width - 10, 4), 5, 61, 5, 4, GraphicsUnit.Pixel);
                g.DrawImage(Bmp, new Rectangle(this.Width - 5, this.Height - 6, 5, 4), Bmp.Width - 5, 61, 5, 4, GraphicsUnit.Pixel);
                #endregion
            }
            //底部
            g.DrawImage(Bmp, new Rectangle(0, this.Height - 2, 5, 3), 0, Bmp.Height - 2, 5, 2, GraphicsUnit.Pixel,imageAttr);
            g.DrawImage(Bmp, new Rectangle(1, this.Height - 2, this.Width - 2, 2), 1, Bmp.Height - 2, Bmp.Width - 10, 2, GraphicsUnit.Pixel);
            g.DrawImage(Bmp, new Rectangle(this.Width - 5, this.Height - 2, 5, 2), Bmp.Width - 5, Bmp.Height - 2, 5, 2, GraphicsUnit.Pixel,imageAttr);

            #endregion
            if (_ifexpend)
            {
                g.DrawImage(expandImage, new Rectangle(3, 2, 16, 16));
            }
            else
            {
                g.DrawImage(collapsImage, new Rectangle(3, 2, 16, 16));
            }
            g.DrawString(Texts, new Font("宋体", 9, FontStyle.Regular), titleColor, 22, 4);



        }
        public void BasicControl_Click(object sender, EventArgs e)
        {
            // Each click flips the state. The collapsed height of 20 equals the title-bar height,
            // so only the title strip stays visible.
            if (!_ifexpend)
            {
                _ifexpend = true;
                this.Height = ExHeight;
            }
            else
            {
                _ifexpend = false;
                this.Height = 20;
            }

            // Refresh repaints at once, so the icon and body match the new flag and height.
            this.Refresh();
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
            this.SuspendLayout();
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "VDMControl";
            this.Size = new System.Drawing.Size(711, 120);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BasicControl_Paint);
            this.Click += new System.EventHandler(this.BasicControl_Click);
            this.ResumeLayout(false);
        }
    }
}
