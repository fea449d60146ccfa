namespace BrameTo.BPM
{
    /// <summary>
    /// 发往消息服务器的 UDP 消息的命令字（首字节）
    /// </summary>
    public enum KeysDefault
    {
        /// <summary>
        /// BOM 数据已更新（与 BOM 发布、检出完成时所发的 12 相同）
        /// </summary>
        UpdateData = 12
    }
}
