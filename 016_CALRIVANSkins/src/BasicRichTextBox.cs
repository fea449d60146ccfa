/*
 * Text box that paints a stretched background image itself by intercepting window messages: a
 * paint message draws BgImage over a white fill through a Graphics it creates, and the box is made
 * multiline.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace CALRIVAN.Skins
{
    public class BasicRichTextBox : TextBox
    {
        public BasicRichTextBox()
        {
            InitializeComponent();
            // Multiline lets the box keep the designer's 300 by 150 height instead of a
            // single-line height tied to the font.
            this.Multiline = true;
        }
        Image _BgImage;
        [
            Category("Appearance"),
            Description("背景")
            ]
        public Image BgImage
        {
            get { return _BgImage; }
            set
            {
                _BgImage = value;
                this.Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Message 15 is WM_PAINT and 20 is WM_ERASEBKGND; every message, these two included,
            // still reaches base.WndProc afterwards, so the background goes down before the
            // standard paint.
            switch (m.Msg)
            {
                case 15:
                    OnPaint(this.CreateGraphics());
                    m.Result = new IntPtr(1);
                    break;
                case 20: break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Disposes the Graphics it is given, which suits the one WndProc creates; a copy of the
        /// image is stretched over the whole control, e.g. 600 by 300 onto 300 by 150, then
        /// disposed.
        /// </summary>
        protected void OnPaint(Graphics e)
        {
            Graphics g = e;
            if (BgImage != null)
            {
                Bitmap bg = new Bitmap(BgImage);
                g.Clear(Color.White);
                g.DrawImage(bg, new Rectangle(0, 0, this.Width, this.Height), 0, 0, bg.Width, bg.Height, GraphicsUnit.Pixel);
                bg.Dispose();
            }
            g.Dispose();
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BasicRichTextBox
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "BasicRichTextBox";
            this.Size = new System.Drawing.Size(300, 150);
            this.ResumeLayout(false);

        }
        #endregion 组件设计器生成的代码
    }
}
