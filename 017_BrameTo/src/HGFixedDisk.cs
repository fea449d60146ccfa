// 本地盘页面（主界面“FDisk”、文档首页的个人盘放进内容面板）：列出用户的盘（HG_dms_disk 的 disk_path，
// 没有则固定盘记录 HG_dms_FixedDisk 的 path）下的文件夹和文件，展开文件夹时读出其中的文件夹和文件。
namespace BrameTo
{
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;
    using SQLServer.Session;
    using SQLServerDAL.DiskOperation;
    using System;
    using System.Windows.Forms;

    public partial class HGFixedDisk : UserControl
    {
        /// <summary>
        /// DiskDatatable does the icon setting, first fill and child loading for every node here.
        /// </summary>
        private DiskDatatable disktree = new DiskDatatable();
        private HG_dms_diskLogic disklogic = new HG_dms_diskLogic();
        private HG_dms_FixedDiskLogic fixedDiskLogic = new HG_dms_FixedDiskLogic();

        public HGFixedDisk()
        {
            InitializeComponent();
        }

        private void HGFixedDisk_Load(object sender, EventArgs e)
        {
            DISKBINDINT();
        }

        /// <summary>
        /// 绑定用户的盘为根节点
        /// </summary>
        private void DISKBINDINT()
        {
            // Looks up the disk record by the logged-in user's id.
            HG_dms_diskEntity disk = disklogic.SelectCommandReader(new HG_dms_diskEntity(), Session.GetUserValue.user_id.ToString());
            string path = disk.disk_path;
            // Falls back to the fixed-disk path when disk_path is null or empty.
            if (string.IsNullOrEmpty(path))
            {
                path = fixedDiskLogic.GetPath(Session.GetUserValue.user_id);
            }
            // Clearing comes before the empty check, so with no path the tree is left empty rather
            // than stale.
            folderTree.Nodes.Clear();
            if (path == "")
            {
                return;
            }
            TreeNode node = new TreeNode(path);
            // Name holds the full path; AfterSelect tests it with Directory.Exists.
            node.Name = path;
            disktree.SetIcon(folderTree, node);
            folderTree.Nodes.Add(node);
            // The root is filled before Expand so it opens with children.
            disktree.Populate(folderTree, node);
            node.Expand();
        }

        /// <summary>
        /// 节点打开事件：读出文件夹中的文件夹和文件
        /// </summary>
        private void folderTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                disktree.GetSubDirs(folderTree, e.Node, e);
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, ex.Message);
                // Cancelling stops the node from expanding after a failed read, so it does not
                // open half-filled.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 选中文件夹即打开：只有文件的文件夹没有展开标记，在这里读出并展开
        /// </summary>
        private void folderTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only nodes whose Name is an existing directory are handled; file nodes fall through.
            if (System.IO.Directory.Exists(e.Node.Name))
            {
                // A null event argument is passed because nothing can be cancelled here.
                disktree.GetSubDirs(folderTree, e.Node, null);
                e.Node.Expand();
            }
        }
    }
}
