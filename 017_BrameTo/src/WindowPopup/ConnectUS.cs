/*
 * A contact dialog with fixed labels and one link label; clicking the link passes the site text to
 * Process.Start.
 */
namespace BrameTo.WindowPopup
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class ConnectUS : BasicForm1
    {
        private Container components = null;
        private Label label1;
        private Label label2;
        private Label label_phone;
        private Label label_qq;
        private Label label_web;
        private LinkLabel linkLabel1;

        public ConnectUS()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaximumSize and MinimumSize are equal, so the window cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_web = new Label();
            this.label_phone = new Label();
            this.label_qq = new Label();
            this.linkLabel1 = new LinkLabel();
            this.label1 = new Label();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).BeginInit();
            base.SuspendLayout();
            this.label_web.AutoSize = true;
            this.label_web.Location = new Point(0x39, 0x2a);
            this.label_web.Name = "label_web";
            this.label_web.Size = new Size(0x29, 12);
            this.label_web.TabIndex = 0x1b;
            this.label_web.Text = "网站：";
            this.label_phone.AutoSize = true;
            this.label_phone.Location = new Point(0x21, 0x4e);
            this.label_phone.Name = "label_phone";
            this.label_phone.Size = new Size(0x41, 12);
            this.label_phone.TabIndex = 0x1c;
            this.label_phone.Text = "联系电话：";
            this.label_qq.AutoSize = true;
            this.label_qq.Location = new Point(0x45, 0x74);
            this.label_qq.Name = "label_qq";
            this.label_qq.Size = new Size(0x1d, 12);
            this.label_qq.TabIndex = 0x1d;
            this.label_qq.Text = "QQ：";
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(0xa6, 0x2a);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0x4f, 0x13);
            this.linkLabel1.TabIndex = 0x29;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0xa6, 0x4f);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x47, 12);
            this.label1.TabIndex = 0x2a;
            this.label1.Text = "400-0000000";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xa6, 0x74);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 0x2b;
            this.label2.Text = "4000000000";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x18f, 0xb9);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.label_qq);
            base.Controls.Add(this.label_phone);
            base.Controls.Add(this.label_web);
            base.MaximumSize = new Size(0x195, 0xd5);
            base.MinimumSize = new Size(0x195, 0xd5);
            base.Name = "ConnectUS";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "联系我们";
            base.Controls.SetChildIndex(this.label_web, 0);
            base.Controls.SetChildIndex(this.label_phone, 0);
            base.Controls.SetChildIndex(this.label_qq, 0);
            base.Controls.SetChildIndex(this.ButtonClose, 0);
            base.Controls.SetChildIndex(this.linkLabel1, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The bare host text is handed to Process.Start, so the shell decides which program
            // opens it.
            Process.Start("www.vendor.example");
        }
    }
}
