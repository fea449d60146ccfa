using System.Net;
using System.Net.Sockets;

namespace CALRIVAN.Comm
{
    /// <summary>
    /// 客户端接收文件Socket连接（UDP），也用来向服务器发送通知
    /// </summary>
    public class UdpReceiveFile
    {
        private UdpClient udp = new UdpClient(0);

        /// <summary>
        /// 向远程地址发送消息
        /// </summary>
        public void SendMsg(byte[] msg, IPEndPoint remote)
        {
            udp.Send(msg, msg.Length, remote);
        }
    }
}
