namespace BrameTo.BM.BM_Tree.BaseDataTree.BMindex_U8
{
    /// <summary>
    /// U8物料档案树的节点项基类
    /// </summary>
    public abstract class BaseItem : BrameTo.BM.BM_Tree.BaseDataTree.BaseItem
    {
        /// <summary>
        /// 所属的树模型
        /// </summary>
        public BMFolderBrowserModel Owner { get; set; }
        /// <summary>
        /// 子件行ID（bom_opcomponent.OpComponentId）
        /// </summary>
        public string OpComponentId { get; set; }
    }

    /// <summary>
    /// 存货分类项
    /// </summary>
    public class FolderItem : BaseItem
    {
    }

    /// <summary>
    /// BOM母件项
    /// </summary>
    public class BomItem : BaseItem
    {
        /// <summary>
        /// BOM ID
        /// </summary>
        public string BomId { get; set; }
    }
}
