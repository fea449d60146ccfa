namespace BrameTo.VDM
{
    /// <summary>
    /// 发给服务端的消息类型（SendKey 的首字节）
    /// </summary>
    public static class DiskStaticValue
    {
        public enum MessageType : byte
        {
            /// <summary>
            /// 覆盖子级权限："路径;用户ID;0"
            /// </summary>
            UpdatePerm = 110,
            /// <summary>
            /// 权限更新通知："ID,类型"
            /// </summary>
            PermUpdate = 111
        }
    }
}
