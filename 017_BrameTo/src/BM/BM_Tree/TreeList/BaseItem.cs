using System.Drawing;

namespace BrameTo.BM.BM_Tree.TreeList
{
    /// <summary>
    /// 物料清单树的节点项基类（树的 Tag）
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
        /// 显示名称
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
        /// 节点唯一标识（结构ID或子件行ID）
        /// </summary>
        public string OnlyTag { get; set; }
        /// <summary>
        /// 存货编码
        /// </summary>
        public string StrCode { get; set; }
        /// <summary>
        /// 节点类别："1"分类，"2"BOM母件，"3"BOM子件
        /// </summary>
        public string Strbm { get; set; }
        /// <summary>
        /// 审核状态，未审核为 ""
        /// </summary>
        public string CCheck { get; set; }
        /// <summary>
        /// 子件行ID（ProductStructures.AutoID）
        /// </summary>
        public string AutoID { get; set; }
        /// <summary>
        /// 行数据：列名 → 值（Hashtable）
        /// </summary>
        public object tag { get; set; }
        /// <summary>
        /// 标准单价
        /// </summary>
        public string fbzdj { get; set; }
        /// <summary>
        /// 损耗率（%）
        /// </summary>
        public string iwasterate { get; set; }
        /// <summary>
        /// 物料成本价
        /// </summary>
        public string fbzwlcb { get; set; }
    }

    /// <summary>
    /// 根项（物料清单所属的分类或母件）
    /// </summary>
    public class RootItem : BaseItem
    {
    }

    /// <summary>
    /// 物料项（母件、子件）
    /// </summary>
    public class FolderItem : BaseItem
    {
    }
}
