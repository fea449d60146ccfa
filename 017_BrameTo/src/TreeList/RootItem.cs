/*
 * Top-level area item whose display name is the full path rather than its last segment.
 */
namespace HG.Controls
{
    /// <summary>
    /// 根项：树的顶层区域，名称为完整路径
    /// </summary>
    public class RootItem : BaseItem
    {
        public RootItem(string name)
        {
            ItemPath = name;
            Name = name;
        }
    }
}
