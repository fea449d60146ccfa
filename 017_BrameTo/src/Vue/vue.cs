// 预览设置窗体（主界面“预览设置”菜单打开）。
namespace BrameTo.Vue
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Preview settings dialog with no controls beyond those from BasicForm1; its constructor only
    /// sizes the form and moves the inherited close button.
    /// </summary>
    public class vue : BasicForm1
    {
        public vue()
        {
            this.ButtonClose.Location = new Point(0xdb, 0);
            base.ClientSize = new Size(0x113, 0x70);
            base.Name = "vue";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "预览设置";
        }
    }
}
