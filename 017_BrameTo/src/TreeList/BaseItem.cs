/*
 * Holds the data shared by every node of the document tree: a path, a parent link, a display name,
 * an icon, a check state and a set of file attributes that the tree-building code fills in.
 * FileItem, FolderItem and RootItem differ only in their constructors. The tree model tells leaves
 * from folders by runtime type (FileItem), while the permission list goes by the tag string
 * instead. ToString returns Name, so controls that show an item as text show its display name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HG.Controls
{
    /// <summary>
    /// 树节点项的基类：文件系统中的一个文件或文件夹（树的 Tag）
    /// </summary>
    public abstract class BaseItem
    {
        /// <summary>
        /// Explicit display name; while it is null, Name is derived from ItemPath instead.
        /// </summary>
        private string _name;

        /// <summary>
        /// 物理路径
        /// </summary>
        public string ItemPath { get; set; }
        /// <summary>
        /// 上级项
        /// </summary>
        public BaseItem Parent { get; set; }

        /// <summary>
        /// 显示名称，未设置时为路径的最后一段
        /// </summary>
        public virtual string Name
        {
            // With no explicit name, "C:\docs\a.txt" gives "a.txt". A path ending in a separator
            // gives an empty string, and a null ItemPath gives null.
            get { return _name ?? Path.GetFileName(ItemPath); }
            set { _name = value; }
        }

        /// <summary>
        /// 节点图标
        /// </summary>
        public Image Icon { get; set; }
        /// <summary>
        /// 勾选状态
        /// </summary>
        public CheckState CheckState { get; set; }

        #region 文件属性
        public string IpPath { get; set; }
        public string FileId { get; set; }
        public string FileType { get; set; }
        public string FileCode { get; set; }
        public string FileContent { get; set; }
        public string FileCreate { get; set; }
        public int FileInsert { get; set; }
        public DateTime Date { get; set; }
        public long Size { get; set; }
        public string Filesize { get; set; }
        public string Version { get; set; }
        public string reset { get; set; }
        public string apply { get; set; }
        public string cycle { get; set; }
        /// <summary>
        /// "null":根或文件夹；"0":文件；"1":文件夹
        /// </summary>
        public string tag { get; set; }
        /// <summary>
        /// 所在区域的类型
        /// </summary>
        public string typetag { get; set; }
        /// <summary>
        /// 产品/流程树节点标识
        /// </summary>
        public string BOMID { get; set; }
        /// <summary>
        /// 产品树节点对应的物料ID
        /// </summary>
        public string Materials_id { get; set; }
        #endregion

        /// <summary>
        /// Returns Name, so list and text controls show the same text as the Name column.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
