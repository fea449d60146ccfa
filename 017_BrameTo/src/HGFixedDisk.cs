// 本地盘页面（主界面、文档首页放进内容面板；按调用处所用成员编写）。
namespace BrameTo
{
    using System.Windows.Forms;

    public class HGFixedDisk : UserControl
    {
    }
}
