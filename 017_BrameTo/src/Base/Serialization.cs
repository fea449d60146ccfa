// 发往服务端的 UDP 消息：首字节为消息类型，其后为 UTF-8 文本（与 DiskDatatable.SendKey 同格式）。
using System.Text;

namespace HG.Comm.SocketTable
{
    /// <summary>
    /// 消息序列化
    /// </summary>
    public class Serialization
    {
        public byte[] SendKey(byte key, string msg)
        {
            byte[] Msg = Encoding.UTF8.GetBytes(msg);
            byte[] t = new byte[Msg.Length + 1];
            t[0] = key;
            Msg.CopyTo(t, 1);
            return t;
        }
    }
}
