using System.Windows.Forms;

namespace BrameTo.Manage.Bottom
{
    /// <summary>
    /// 进程定义（系统管理 ManIndex 的标签页面板；调用处只创建、停靠并显示本面板）
    /// </summary>
    public class AddProcess : UserControl
    {
    }
}
