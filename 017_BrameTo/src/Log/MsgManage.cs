// 即时通讯日志页（日志模块“即时通讯日志”节点放进 pan_talk；按调用处所用成员编写）。
namespace BrameTo.Log
{
    using System.Windows.Forms;

    public class MsgManage : Form
    {
        public MsgManage()
        {
            this.Name = "MsgManage";
            this.Text = "即时通讯日志";
        }
    }
}
