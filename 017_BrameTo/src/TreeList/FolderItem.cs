/*
 * Folder tree item; the name argument is stored as ItemPath, and because it is not a FileItem the
 * model treats it as expandable.
 */
namespace HG.Controls
{
    /// <summary>
    /// 文件夹项
    /// </summary>
    public class FolderItem : BaseItem
    {
        public FolderItem(string name, BaseItem parent)
        {
            ItemPath = name;
            Parent = parent;
        }
    }
}
