/*
 * Enables or disables the browser's toolbar and context-menu items from a permission string and a
 * menu type. It also builds one-row DataTables (id, name, path, type, storage) describing either
 * the selected list node or the current folder, and refreshes the views. A selected-node row comes
 * from the node's BaseItem tag through AddLnkRow, and a current-folder row comes from a folder
 * lookup on StrPath; both use the column layout from NewLnkTb. Tree reloads are handed to the
 * hosting main form. The refresh button rebuilds the list model from StrPath, StrType and the
 * paging text boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using HG.Controls;
using HG.Controls.TreeList;
using BrameTo.TreeList;
using Calrivan.SQLServer.Entity;

namespace BrameTo.VDM.User_Controls
{
    public partial class FolderBrowser
    {
        /// <summary>
        /// 菜单显示条件
        /// </summary>
        /// <param name="num">菜单类型：1 文件夹和文件，2 权限文件夹，3 系统文件夹，4 回收站，5 磁盘列表，6 归档，7 自动备份，8 无权限</param>
        /// <param name="permNum">反转后的权限字符串，第 n 位为权限位 n</param>
        /// <param name="type">0 文件，1 目录</param>
        public void DisplayTopMenu(int num, string permNum, int type)
        {
            // 位置与 ReadIndex.DisplayMenu 相同：8 重命名，4 新建和上传，3 删除和移动，5 下载
            bool perm = permNum.Substring(8, 1) == "1";
            // Add is granted only for directories (type 1), and is withheld for menu types 4, 6
            // and 8 even when bit 4 is set; e.g. num 6, bit 4 "1", type 1 still gives false.
            bool perm_add = permNum.Substring(4, 1) == "1" && type == 1 && num != 4 && num != 6 && num != 8;
            // Delete ignores the file/folder type and is withheld only for menu types 4 and 8.
            bool perm_del = permNum.Substring(3, 1) == "1" && num != 4 && num != 8;
            // Download is withheld only for menu type 8.
            bool perm_down = permNum.Substring(5, 1) == "1" && num != 8;
            // Each flag drives a toolbar button and its menu item together, so the two stay in
            // step.
            tsbtnNewfile.Enabled = addfileItems2.Enabled = perm_add;
            tsbtnNewfolder.Enabled = addfolderItems2.Enabled = perm_add;
            tsbtnDownload.Enabled = DownfileItems.Enabled = perm_down;
            // Rename uses bit 8 but applies the same menu-type 4 and 8 exclusions as delete.
            editItems2.Enabled = perm && num != 4 && num != 8;
            // One delete flag also gates the move items, so move is never enabled where delete is
            // not.
            deleteItems2.Enabled = tsbtnMove.Enabled = tm_move.Enabled = tm_movefz.Enabled = toolStripMenuItem13.Enabled = perm_del;
            //回收站
            huanyuan.Visible = Delete_over.Visible = Alldelete.Visible = num == 4;
        }

        /// <summary>
        /// Overload for callers that hold the type as text; non-numeric text makes int.Parse throw
        /// before any item changes.
        /// </summary>
        public void DisplayTopMenu(int num, string permNum, string type)
        {
            DisplayTopMenu(num, permNum, int.Parse(type));
        }

        /// <summary>
        /// 得到列表中选中的节点的 DataTable id,name,path,type,storage
        /// </summary>
        private DataTable GetSelLnkTb()
        {
            // With no selection the table is still returned, but with zero rows.
            DataTable LnkTb = NewLnkTb();
            if (_treeView.SelectedNode != null)
            {
                // The node's Tag must be a BaseItem, or the cast throws.
                AddLnkRow(LnkTb, (BaseItem)_treeView.SelectedNode.Tag);
            }
            return LnkTb;
        }

        /// <summary>
        /// 得到当前目录的 DataTable id,name,path,type,storage
        /// </summary>
        private DataTable GetSelLnkTreeTb()
        {
            DataTable LnkTb = NewLnkTb();
            HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
            _Vdm_FolderLogic.SelectCommandReader(folderEntity, StrPath);
            DataRow dr = LnkTb.NewRow();
            dr["id"] = folderEntity.folder_id;
            // Name is the last path segment, e.g. "D:\Docs\Reports" gives "Reports".
            dr["name"] = new DirectoryInfo(StrPath).Name;
            dr["path"] = StrPath;
            // The current folder is always recorded as a directory.
            dr["type"] = 1;
            // Same storage rule as AddLnkRow: a folder_id of 0 gives storage 1.
            dr["storage"] = folderEntity.folder_id == 0 ? 1 : 0;
            LnkTb.Rows.Add(dr);
            return LnkTb;
        }

        /// <summary>
        /// Both row builders rely on this column order and these types.
        /// </summary>
        private DataTable NewLnkTb()
        {
            DataTable LnkTb = new DataTable();
            LnkTb.Columns.Add("id", typeof(int));
            LnkTb.Columns.Add("name", typeof(string));
            LnkTb.Columns.Add("path", typeof(string));
            LnkTb.Columns.Add("type", typeof(int));
            LnkTb.Columns.Add("storage", typeof(int));
            return LnkTb;
        }

        private void AddLnkRow(DataTable LnkTb, BaseItem item)
        {
            DataRow dr = LnkTb.NewRow();
            int id;
            // If TryParse fails, id stays 0, which then sets storage 1; e.g. FileId "abc" gives id
            // 0 and storage 1.
            int.TryParse(item.FileId, out id);
            dr["id"] = id;
            dr["name"] = item.Name;
            dr["path"] = item.IpPath;
            // Only the tag "0" counts as a file; any other value, null included, gives type 1.
            dr["type"] = item.tag == "0" ? 0 : 1;
            dr["storage"] = id == 0 ? 1 : 0;
            LnkTb.Rows.Add(dr);
        }

        /// <summary>
        /// 刷新左侧树型菜单当前节点
        /// </summary>
        public void DiskTreeReload()
        {
            (Parent.FindForm() as HGMainInterface).main.HGIndex.DiskTreeReload();
        }

        /// <summary>
        /// 刷新左侧树型菜单父节点
        /// </summary>
        public void DiskTreeParReload()
        {
            (Parent.FindForm() as HGMainInterface).main.HGIndex.DiskTreeParReload();
        }

        /// <summary>
        /// 上一级
        /// </summary>
        private void tsbtnParent_Click(object sender, EventArgs e)
        {
            // The host form must be an HGMainInterface; otherwise the as-cast yields null and the
            // call throws.
            DiskTreeParReload();
        }

        /// <summary>
        /// 刷新当前页
        /// </summary>
        private void tsbtnRefreshDriver_Click(object sender, EventArgs e)
        {
            // txtNum and txtPage must hold integers; otherwise the parse throws and the old model
            // stays.
            _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, int.Parse(txtNum.Text), int.Parse(txtPage.Text)));
            // Only the root's direct children are expanded, one level deep.
            foreach (TreeNodeAdv node in _treeView.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }
    }

    /// <summary>
    /// 取文件的系统图标
    /// </summary>
    public static class GetSystemIcon
    {
        public static Icon GetIconByFileName(string fileName)
        {
            // ExtractAssociatedIcon throws for a file that does not exist.
            return Icon.ExtractAssociatedIcon(fileName);
        }
    }
}
