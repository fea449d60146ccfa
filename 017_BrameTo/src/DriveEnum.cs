namespace BrameTo
{
    /// <summary>
    /// 发给服务端的消息类型（SendKey 的首字节），与其余调用处写成数字的同类消息相同
    /// </summary>
    public enum NetType : byte
    {
        /// <summary>
        /// 移动（改名）："原路径;新路径"
        /// </summary>
        MoveFile = 106,
        /// <summary>
        /// 刷新树："路径;用户ID;0"
        /// </summary>
        RefreshTree = 88,
        /// <summary>
        /// 复制："原路径;目标路径"
        /// </summary>
        CopyFile = 109
    }

    /// <summary>
    /// GetSonDirInfo 的权限上限
    /// </summary>
    public enum TreeNodeType
    {
        HgMaiferDoa = 0x10000
    }

    /// <summary>
    /// GetSonDirInfo 的权限上限
    /// </summary>
    public enum ROLE_OBJECT
    {
        FOLDER = 0x10000
    }

    /// <summary>
    /// GetSonDirInfo 的权限上限
    /// </summary>
    public enum PowerType
    {
        ptUpload = 0x10000
    }

    /// <summary>
    /// InsertUPloadDocuments 的类型：0 文件，1 文件夹
    /// </summary>
    public enum TypeFile
    {
        单机模式 = 0,
        在线磁盘 = 1
    }

    /// <summary>
    /// 文件状态 state_cycle
    /// </summary>
    public enum fileState
    {
        decyclePath = 0,
        Published = 2
    }
}
