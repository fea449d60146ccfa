namespace SQLServerDAL.FixedDisk
{
    /// <summary>
    /// 共享目录 (FixedDisk 建立固定盘共享时创建)
    /// </summary>
    public class Share
    {
    }
}
