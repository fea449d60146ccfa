// “关于”窗体（主界面菜单、系统设置打开；按调用处所用成员编写）：软件名称与版本，可打开授权窗体 AboutLic。
namespace BrameTo.WindowPopup
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// About dialog on BasicForm1 showing the product name and a version read from
    /// Application.ProductVersion, plus a button that opens AboutLic.
    /// </summary>
    public class About : BasicForm1
    {
        private Label label1;
        private Label label_ver;
        private BasicButton btn_lic;

        public About()
        {
            this.InitializeComponent();
        }

        private void btn_lic_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until AboutLic closes; no reference is kept, so each click opens a
            // new instance.
            new AboutLic().ShowDialog();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label_ver = new Label();
            this.btn_lic = new BasicButton();
            base.SuspendLayout();
            this.ButtonClose.Location = new Point(0xdb, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x21, 0x2a);
            this.label1.Text = "企业级图文档管理软件";
            this.label_ver.AutoSize = true;
            this.label_ver.Location = new Point(0x21, 0x4e);
            this.label_ver.Text = "版本：" + Application.ProductVersion;
            this.btn_lic.Location = new Point(0x21, 0x74);
            this.btn_lic.Size = new Size(0x4b, 0x17);
            this.btn_lic.Texts = "授权";
            this.btn_lic.Click += new EventHandler(this.btn_lic_Click);
            base.ClientSize = new Size(0x113, 0xa8);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label_ver);
            base.Controls.Add(this.btn_lic);
            base.Name = "About";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
