/*
 * Empty folder-settings dialog that only sets its caption and centres itself on the screen.
 */
using System.Windows.Forms;

namespace BrameTo.VDM.WindowPopup
{
    /// <summary>
    /// 文件夹高级配置
    /// </summary>
    public class PermFloder : Form
    {
        public PermFloder()
        {
            this.Text = "文件夹高级配置";
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
