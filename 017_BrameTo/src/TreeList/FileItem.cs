/*
 * Tree leaf item; the name argument is stored as ItemPath and Name is derived from it.
 */
namespace HG.Controls
{
    /// <summary>
    /// 文件项
    /// </summary>
    public class FileItem : BaseItem
    {
        public FileItem(string name, BaseItem parent)
        {
            ItemPath = name;
            Parent = parent;
        }
    }
}
