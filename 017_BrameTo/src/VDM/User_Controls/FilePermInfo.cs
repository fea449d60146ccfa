/*
 * Read-only grid listing the permissions of the tree item held in node. It never refreshes by
 * itself, so the grid shows whatever the last BindPermGrd call loaded.
 */
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.Tree;

namespace BrameTo.VDM.User_Controls
{
    /// <summary>
    /// 文件/文件夹权限列表：调用方设node后调用BindPermGrd
    /// </summary>
    public class FilePermInfo : UserControl
    {
        HG_dms_PermLogic _Vdm_Perm = new HG_dms_PermLogic();
        private DataGridView permGrd;
        /// <summary>
        /// 当前选中的树节点，Tag为BaseItem（tag "0"为文件，其余为文件夹）
        /// </summary>
        public TreeNodeAdv node;

        public FilePermInfo()
        {
            // The grid is built in code: it fills the control, is read-only, and has no new-row
            // line or row headers.
            this.permGrd = new DataGridView();
            this.permGrd.Dock = DockStyle.Fill;
            this.permGrd.ReadOnly = true;
            this.permGrd.AllowUserToAddRows = false;
            this.permGrd.BackgroundColor = System.Drawing.Color.White;
            this.permGrd.RowHeadersVisible = false;
            this.Controls.Add(this.permGrd);
        }

        /// <summary>
        /// 绑定权限
        /// </summary>
        public void BindPermGrd()
        {
            if (node == null || !(node.Tag is BaseItem))
            {
                permGrd.DataSource = new DataTable();
                return;
            }
            BaseItem item = (BaseItem)node.Tag;
            // The query keys on IpPath, with 0 for a file (tag "0") and 1 for anything else,
            // including a null tag.
            permGrd.DataSource = _Vdm_Perm.SelectfilePerm_test(item.IpPath, item.tag == "0" ? 0 : 1, null);
        }
    }
}
