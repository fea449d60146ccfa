/*
 * A framed panel that draws its own skinned background into a cached bitmap and shows close,
 * property and refresh image buttons at its top-right corner. The constructor loads the normal
 * button images and builds the background once, Resize re-places the buttons and rebuilds it, and
 * Paint only copies the cached bitmap to the screen. Each button's mouse handlers swap that
 * button's image field and invalidate it, and its Paint handler draws the image with the colour
 * key made in updateimg. Clicking close can delete a record by the Tag's id, refresh the owning
 * Page, and remove this control from its parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Calrivan.SQLServer.Logic;
namespace BrameTo.OA.User_Controls
{
    public partial class BasicControl : UserControl
    {
        #region 属性
        /// <summary>
        /// 文本
        /// </summary>
        [Description("文本")]
        [Category("Appearance")]
        public string  Text {
            // The title is kept in m_buttonText and drawn by updateimg; the setter does not
            // rebuild the background, so a new value appears only on the next rebuild, such as a
            // resize.
            get { return m_buttonText; }
            set { m_buttonText = value; }
        }
        /// <summary>
        /// Used only by the close click, to delete the record whose id is in Tag.
        /// </summary>
        HG_OA_FlowModuleLogic FlowModuleLogic = new HG_OA_FlowModuleLogic();
        #endregion
       
      
      
        /// <summary>
        /// Current image for each button, replaced by the mouse handlers and drawn by the matching
        /// Paint handler.
        /// </summary>
        Image closeBmp,PropertyBmp,RefreshBmp;
        /// <summary>
        /// Bmp is the skin source; BgBmp is the finished background that BasicControl_Paint copies
        /// and that both painting methods lock.
        /// </summary>
        Bitmap Bmp, BgBmp;//背景图片
        /// <summary>
        /// Built in updateimg and shared by all three button Paint handlers, so updateimg must run
        /// before any button paints.
        /// </summary>
        ImageAttributes imageAttr;//颜色属性
        Graphics g;

        Brush titleColor = Brushes.Black;
        private string m_buttonText="";

        public BasicControl()
        {
            InitializeComponent();

            // The whole surface is repainted from BgBmp, so user painting, painting only in
            // WM_PAINT and double buffering together avoid flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);  

            closeBmp = ResClass.GetPNG("btn_close_normal");
            PropertyBmp = ResClass.GetPNG("btn_property_normal");
            RefreshBmp = ResClass.GetPNG("btn_refresh_normal");

            // Runs after InitializeComponent so Width and Height hold the designer size and
            // imageAttr exists before the buttons first paint.
            updateimg();


           
        }
    
      
      
        #region 窗体
        private void BasicControl_Paint(object sender, PaintEventArgs e)
        {
            lock (BgBmp)//锁定绘图
            {
                e.Graphics.DrawImage(BgBmp, new Point(0, 0));
            }
        }
        void updateimg()
        {

            // The Bitmap constructor throws if Width or Height is zero.
            BgBmp = new Bitmap(this.Width, this.Height);//新建一个图片，主要作用是存储画面，显示功能效果

            lock (BgBmp)
            {
                using (Graphics gg = Graphics.FromImage(BgBmp))
                {
                    //上边
                    Bmp = ResClass.GetResObj("All_window_windowRan");

                    Bmp = (Bitmap)Util.ProcMainImage(Bmp, 0,0,0);

                    imageAttr = new System.Drawing.Imaging.ImageAttributes();
                    // The skin's pixel at (1,1) becomes transparent wherever imageAttr is passed,
                    // which is the corners here and the button images.
                    imageAttr.SetColorKey(Bmp.GetPixel(1, 1), Bmp.GetPixel(1, 1));
                    //左上角
                    gg.DrawImage(Bmp, new Rectangle(0, 0, 5, 20), 0, 0, 5, 20, GraphicsUnit.Pixel, imageAttr);
                    //上面
                    gg.DrawImage(Bmp, new Rectangle(1, 0, this.Width - 2, 20), 1, 0, Bmp.Width - 10, 20, GraphicsUnit.Pixel);
                    //右上角
                    gg.DrawImage(Bmp, new Rectangle(this.Width - 5, 0, 5, 20), Bmp.Width - 5, 0, 5, 20, GraphicsUnit.Pixel, imageAttr);
                    //左边
                    gg.DrawImage(Bmp, new Rectangle(0, 20, 5, 20), 0, 20, 5, 20, GraphicsUnit.Pixel);
                    //中间
                    gg.DrawImage(Bmp, new Rectangle(5, 20, this.Width - 10, 20), 5, 20, 5, 20, GraphicsUnit.Pixel);
                    //右边
                    gg.DrawImage(Bmp, new Rectangle(this.Width - 5, 20, 5, 20), Bmp.Width - 5, 20, 5, 20, GraphicsUnit.Pixel);

                    //左边
                    gg.DrawImage(Bmp, new Rectangle(0, 40, 5, this.Height - 99), 0, 40, 5, 10, GraphicsUnit.Pixel);
                    //中间
                    gg.DrawImage(Bmp, new Rectangle(5, 40, this.Width - 10, this.Height - 99), 5, 40, 5, 10, GraphicsUnit.Pixel);
                    //右边
                    gg.DrawImage(Bmp, new Rectangle(this.Width - 5, 40, 5, this.Height - 99), Bmp.Width - 5, 40, 5, 10, GraphicsUnit.Pixel);

                    //左边
                    gg.DrawImage(Bmp, new Rectangle(0, this.Height - 99, 5, 65), 0, 61, 5, 65, GraphicsUnit.Pixel);
                    //中间
                    gg.DrawImage(Bmp, new Rectangle(5, this.Height - 99, this.Width - 10, 65), 5, 61, 5, 65, GraphicsUnit.Pixel);
                    //右边
                    gg.DrawImage(Bmp, new Rectangle(this.Width - 5, this.Height - 99, 5, 65), Bmp.Width - 5, 61, 5, 65, GraphicsUnit.Pixel);

                    //底边

                    gg.DrawImage(Bmp, new Rectangle(0, this.Height - 34, 5, 34), 0, Bmp.Height - 34, 5, 34, GraphicsUnit.Pixel, imageAttr);
                    //中间
                    gg.DrawImage(Bmp, new Rectangle(1, this.Height - 34, this.Width - 2, 34), 1, Bmp.Height - 34, Bmp.Width - 10, 34, GraphicsUnit.Pixel);
                    //右下角
                    gg.DrawImage(Bmp, new Rectangle(this.Width - 5, this.Height - 34, 5, 34), Bmp.Width - 5, Bmp.Height - 34, 5, 34, GraphicsUnit.Pixel, imageAttr);
                    
                    // The strips above stack as follows at the default 571x442 size. Rows 0–39
                    // copy the skin's first 40 rows. From y 40, skin rows 40–49 are stretched over
                    // Height-99 = 343 rows. A 65-row band from skin row 61 starts at y 343. The
                    // last 34 rows, 408–441, copy the skin's bottom edge.
                    gg.DrawString(Text, new Font("宋体", 9.0F, FontStyle.Regular), titleColor, 13.0F, 4);

                }
                // Invalidate makes Paint show the rebuilt bitmap.
                this.Invalidate();
            }
        }
        #endregion

        #region 关闭
        private void ButtonClose_Paint(object sender, PaintEventArgs e)
        {
            g = e.Graphics;
            g.DrawImage(closeBmp, new Rectangle(0, 0, closeBmp.Width, closeBmp.Height), 0, 0, closeBmp.Width, closeBmp.Height, GraphicsUnit.Pixel, imageAttr);
        }
        private void ButtonClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Acts only on a left click, and only when the third ancestor, cast to Page, has
            // ifcompany set; if that ancestor is not a Page the cast gives null and the access
            // throws.
            if (e.Button == MouseButtons.Left && (this.Parent.Parent.Parent as Page).ifcompany)
            {
                if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Tag must hold an FLTag. The Page is refreshed before Remove because Remove
                    // clears Parent, which the ancestor chain needs.
                    FlowModuleLogic.DeleteCommand(((FLTag)Tag).id);//删除ID
                    (this.Parent.Parent.Parent as Page).UpdateIndex();//刷新缓存
                    Parent.Controls.Remove(this);
                }

            }
        }
        private void ButtonClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the pressed image until MouseUp or MouseLeave restores the normal one.
            closeBmp = ResClass.GetResObj("btn_close_down");
            ButtonClose.Invalidate();
        }

        private void ButtonClose_MouseUp(object sender, MouseEventArgs e)
        {
            // Skips the redraw if the button has been disposed by the time the button is released.
            if (!ButtonClose.IsDisposed)
            {
                closeBmp = ResClass.GetResObj("btn_close_normal");
                ButtonClose.Invalidate();
            }
        }
        private void ButtonClose_MouseLeave(object sender, EventArgs e)
        {
            closeBmp = ResClass.GetResObj("btn_close_normal");
            ButtonClose.Invalidate();
        }

        private void ButtonClose_MouseEnter(object sender, EventArgs e)
        {
            closeBmp = ResClass.GetResObj("btn_close_highlight");
            toolTip1.SetToolTip(ButtonClose, "关闭");
            ButtonClose.Invalidate();
        }


        #endregion

        private void BasicControl_Resize(object sender, EventArgs e)
        {
            // With the designer widths (control 571, close 38, property 25, refresh 25), the
            // buttons land at x 531, 506 and 481, each 2 pixels left of the next. AutoSize can
            // change the widths to match the images.
            ButtonClose.Left = this.Width - ButtonClose.Width-2;

            ButtonProperty.Left = this.Width - ButtonClose.Width-ButtonProperty.Width - 2;

            ButtonRefresh.Left = this.Width - ButtonClose.Width - ButtonProperty.Width - ButtonRefresh.Width -2;

            ButtonProperty.Top = 2;
            ButtonRefresh.Top = 2;


            BgBmp = new Bitmap(this.Width, this.Height);//新建一个图片，主要作用是存储画面，显示功能效果
            // Rebuilds the skin and title at the new size.
            updateimg();
        }

        private void ButtonProperty_MouseEnter(object sender, EventArgs e)
        {
            // Hover image, reverted by MouseLeave.
            PropertyBmp = ResClass.GetResObj("btn_property_bkg");
            toolTip2.SetToolTip(ButtonProperty, "设置");
            ButtonProperty.Invalidate();
        }

        private void ButtonProperty_MouseLeave(object sender, EventArgs e)
        {
            PropertyBmp = ResClass.GetResObj("btn_property_normal");
            ButtonProperty.Invalidate();
        }

        private void ButtonProperty_Paint(object sender, PaintEventArgs e)
        {
            // Draws the current image at its natural size with the shared colour key.
            g = e.Graphics;
            g.DrawImage(PropertyBmp, new Rectangle(0, 0, PropertyBmp.Width, PropertyBmp.Height), 0, 0, PropertyBmp.Width, PropertyBmp.Height, GraphicsUnit.Pixel, imageAttr);
        }

        private void ButtonRefresh_MouseEnter(object sender, EventArgs e)
        {
            RefreshBmp = ResClass.GetResObj("btn_refresh_bkg");
            toolTip3.SetToolTip(ButtonRefresh, "刷新");
            ButtonRefresh.Invalidate();
        }

        private void ButtonRefresh_MouseLeave(object sender, EventArgs e)
        {
            RefreshBmp = ResClass.GetResObj("btn_refresh_normal");
            ButtonRefresh.Invalidate();
        }

        private void ButtonRefresh_Paint(object sender, PaintEventArgs e)
        {
            g = e.Graphics;
            g.DrawImage(RefreshBmp, new Rectangle(0, 0, RefreshBmp.Width, RefreshBmp.Height), 0, 0, RefreshBmp.Width, RefreshBmp.Height, GraphicsUnit.Pixel, imageAttr);
        }
    }
}
