// 发往消息服务器的 UDP 消息的命令字（首字节；主界面注销、退出与在线刷新所用）。
namespace BrameTo.VDM.Message
{
    public class ChatMessageBody
    {
        /// <summary>
        /// First-byte command values: ExitLogin is 0 and TalkUpdataonline is 1, by declaration
        /// order.
        /// </summary>
        public enum Command
        {
            ExitLogin,
            TalkUpdataonline
        }
    }
}
