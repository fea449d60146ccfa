/*
 * Wraps one TCP socket that connects at construction and then sends raw byte arrays, either
 * blocking or in the background; nothing is read from the socket.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Client
{
    /// <summary>
    /// 客户端与服务器的数据Socket连接（TCP）
    /// </summary>
    public class AsySocket
    {
        private Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        /// <summary>
        /// 连接服务器（地址取自 Session.remoteIP 等设置）
        /// </summary>
        public AsySocket(IPEndPoint remote)
        {
            // Connect blocks and throws if the server cannot be reached, so constructing the
            // object can fail.
            socket.Connect(remote);
        }

        /// <summary>
        /// 同步发送
        /// </summary>
        public void Send(byte[] data)
        {
            socket.Send(data);
        }

        /// <summary>
        /// 异步发送
        /// </summary>
        public void ASend(byte[] data)
        {
            // A SocketException raised when the background send completes is swallowed, so the
            // caller never learns of it.
            socket.BeginSend(data, 0, data.Length, SocketFlags.None, delegate(IAsyncResult ar) { try { socket.EndSend(ar); } catch (SocketException) { } }, null);
        }
    }
}
