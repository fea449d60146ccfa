using System.Windows.Forms;

namespace BrameTo.Manage.Settings
{
    /// <summary>
    /// 备份设置（系统管理 ManIndex 的标签页面板；调用处只创建、停靠并显示本面板）
    /// </summary>
    public class DataBackupSetting : UserControl
    {
    }
}
