namespace CALRIVAN.Comm
{
    /// <summary>
    /// 发送通知消息、图片消息的Socket连接（Session 只保存其实例）
    /// </summary>
    public class UdpBakSendFile
    {
    }
}
