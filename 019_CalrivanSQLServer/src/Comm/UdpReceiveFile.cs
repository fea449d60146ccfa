/*
 * A single UDP socket on a system-chosen port both sends messages through SendMsg and receives on
 * a background thread started by Start. Replies therefore arrive on the same port the messages
 * left from. Each received datagram is passed to the caller's handler on that thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CALRIVAN.Comm
{
    /// <summary>
    /// 客户端接收文件Socket连接（UDP），也用来向服务器发送通知
    /// </summary>
    public class UdpReceiveFile
    {
        /// <summary>
        /// Port 0 lets the system pick a free local port.
        /// </summary>
        private UdpClient udp = new UdpClient(0);

        /// <summary>
        /// 向远程地址发送消息
        /// </summary>
        public void SendMsg(byte[] msg, IPEndPoint remote)
        {
            udp.Send(msg, msg.Length, remote);
        }

        /// <summary>
        /// 在发送用的同一Socket上接收服务器发来的消息（后台线程），每条交给 handler
        /// </summary>
        public void Start(Action<byte[]> handler)
        {
            Thread receiver = new Thread(delegate()
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] msg;
                    try
                    {
                        msg = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        // 对方端口未打开时的回报，继续接收
                        continue;
                    }
                    catch (ObjectDisposedException)
                    {
                        // Disposing the UdpClient ends the loop and the thread.
                        return;
                    }
                    try
                    {
                        // Handler exceptions are caught so that one bad message does not stop
                        // receiving; the handler runs on this thread, not the UI thread.
                        handler(msg);
                    }
                    catch (Exception)
                    {
                    }
                }
            });
            // As a background thread it does not keep the process alive at exit.
            receiver.IsBackground = true;
            receiver.Start();
        }
    }
}
