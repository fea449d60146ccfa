/*
 * Adapts the selection-tree module to the document tree's ITreeModel. Children for a path come
 * from one SelectTreeModule set to show the draft, release and personal areas with both folders
 * and files. A node is a leaf only when its last item is a FileItem.
 */
using System;
using System.Collections;
using System.ComponentModel;
using BrameTo.SelectTree;

namespace HG.Controls.Tree
{
    /// <summary>
    /// 文档树的模型：顶层为草稿箱、发布区和我的文档的根目录，其下为文件夹和文件(与选择树同源)
    /// </summary>
    public class FolderBrowserModel : ITreeModel
    {
        public BackgroundWorker _worker = new BackgroundWorker();

        SelectTreeModule items = new SelectTreeModule { Draft = true, Release = true, Personal = true, IfFolder = true, IfFile = true };

        public IEnumerable GetChildren(TreePath treePath)
        {
            // The path is rebuilt as the selection tree's own TreePath from the same FullPath, so
            // both trees resolve the same node sequence.
            return items.GetChildren(new HG.Controls.SelectTree.TreePath(treePath.FullPath));
        }

        public bool IsLeaf(TreePath treePath)
        {
            return treePath.LastNode is FileItem;
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;
    }
}
