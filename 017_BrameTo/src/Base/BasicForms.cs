// 客户端公共窗体基类：弹出窗体 BasicForm1、HGForm 与主窗体基类 HGMForm。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo
{
    /// <summary>
    /// 基础弹出窗体：右上角关闭按钮
    /// </summary>
    public class BasicForm1 : Form
    {
        /// <summary>
        /// Gets no image or location here, so derived forms must place it and give it a picture.
        /// </summary>
        protected PictureBox ButtonClose;

        public BasicForm1()
        {
            this.ButtonClose = new PictureBox();
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new Size(38, 18);
            this.ButtonClose.Cursor = Cursors.Hand;
            // Any click closes the form with no confirmation.
            this.ButtonClose.Click += delegate { this.Close(); };
            this.Controls.Add(this.ButtonClose);
        }
    }

    /// <summary>
    /// 弹出窗体（权限设置等）
    /// </summary>
    public class HGForm : BasicForm1
    {
    }

    /// <summary>
    /// 主窗体基类：标题栏按钮、标志与底部文字
    /// </summary>
    public class HGMForm : Form
    {
        /// <summary>
        /// Title bar pieces shared by main forms; only close and maximize get behavior here, and
        /// the rest are left for derived forms to wire up.
        /// </summary>
        protected PictureBox ButtonMin = new PictureBox();
        protected PictureBox ButtonDro = new PictureBox();
        protected PictureBox ButtonLogin = new PictureBox();
        protected PictureBox ButtonClose = new PictureBox();
        protected PictureBox ButtonMax = new PictureBox();
        protected PictureBox pic_logo = new PictureBox();
        protected PictureBox pic_qq = new PictureBox();
        protected Label lbl_txt = new Label();

        public HGMForm()
        {
            // With no border the form has no system caption, so these picture boxes serve as its
            // title bar buttons.
            this.FormBorderStyle = FormBorderStyle.None;
            foreach (PictureBox p in new PictureBox[] { ButtonMin, ButtonDro, ButtonLogin, ButtonClose, ButtonMax })
            {
                p.Size = new Size(25, 20);
                p.Cursor = Cursors.Hand;
                // Anchored top-right so they stay at the right edge when the form resizes; their
                // positions are not set here.
                p.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            lbl_txt.AutoSize = true;
            lbl_txt.BackColor = Color.Transparent;
            ButtonClose.Click += delegate { this.Close(); };
            // Toggles between maximized and normal; a minimized window goes to maximized.
            ButtonMax.Click += delegate { this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized; };
            this.Controls.AddRange(new Control[] { ButtonMin, ButtonDro, ButtonLogin, ButtonClose, ButtonMax, pic_logo, pic_qq, lbl_txt });
        }
    }
}
