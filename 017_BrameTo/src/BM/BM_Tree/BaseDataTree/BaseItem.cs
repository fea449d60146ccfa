using System.Drawing;

namespace BrameTo.BM.BM_Tree.BaseDataTree
{
    /// <summary>
    /// 物料档案树的节点项基类（树的 Tag）
    /// </summary>
    public abstract class BaseItem
    {
        private string _name;

        /// <summary>
        /// 路径
        /// </summary>
        public string ItemPath { get; set; }
        /// <summary>
        /// 上级项
        /// </summary>
        public BaseItem Parent { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get { return _name ?? System.IO.Path.GetFileName(ItemPath); }
            set { _name = value; }
        }
        /// <summary>
        /// 节点显示文字
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 节点图标
        /// </summary>
        public Image Icon { get; set; }
        /// <summary>
        /// 节点唯一标识（分类编码、结构ID或子件ID）
        /// </summary>
        public string OnlyTag { get; set; }
        /// <summary>
        /// 编码（分类编码或存货编码）
        /// </summary>
        public string StrCode { get; set; }
        /// <summary>
        /// 分类级数，物料/BOM节点为 "-1"
        /// </summary>
        public string iInvCGrade { get; set; }
        /// <summary>
        /// 审核状态，未审核为 ""
        /// </summary>
        public string CCheck { get; set; }
        /// <summary>
        /// 节点类别："0"分类，"1"末级分类，"2"BOM母件，"3"BOM子件
        /// </summary>
        public string Strbm { get; set; }
        /// <summary>
        /// 销售订单号
        /// </summary>
        public string StrCsocode { get; set; }
        /// <summary>
        /// 子件行ID
        /// </summary>
        public string AutoId { get; set; }
        /// <summary>
        /// 子件自身结构的ID
        /// </summary>
        public string ChildGUID { get; set; }
    }

    /// <summary>
    /// 一级分类项
    /// </summary>
    public class RootItem : BaseItem
    {
    }

    /// <summary>
    /// 分类项
    /// </summary>
    public class FolderItem : BaseItem
    {
    }

    /// <summary>
    /// 物料（BOM母件、子件）项
    /// </summary>
    public class MaterialItem : BaseItem
    {
    }
}
