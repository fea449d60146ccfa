namespace BrameTo.OA
{
    /// <summary>
    /// 门户页面、栏目、模块控件的 Tag
    /// </summary>
    public class FLTag
    {
        /// <summary>
        /// 主键Guid
        /// </summary>
        public string id;
        /// <summary>
        /// 页面类型（0 公共，1 个人）
        /// </summary>
        public string type;
        /// <summary>
        /// 排序
        /// </summary>
        public int index;
        /// <summary>
        /// 页面列表行数
        /// </summary>
        public int pagecount;
        /// <summary>
        /// 模块高
        /// </summary>
        public int formheight;
    }
}
