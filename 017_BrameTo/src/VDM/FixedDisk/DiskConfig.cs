// 本地盘设置窗体（主界面“本地盘”菜单打开；按调用处所用成员编写）。
namespace BrameTo.VDM.FixedDisk
{
    using System.Drawing;
    using System.Windows.Forms;

    public class DiskConfig : BasicForm1
    {
        public DiskConfig()
        {
            this.ButtonClose.Location = new Point(0xdb, 0);
            base.ClientSize = new Size(0x113, 0x70);
            base.Name = "DiskConfig";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "本地盘";
        }
    }
}
