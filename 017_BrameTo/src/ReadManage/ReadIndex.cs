/*
 * Hosts the read-management screen: a roll-type tree on the left and a ReadAttribute list docked
 * in the right-hand content panel. Selecting a node, by a mouse release or an Up/Down key, goes
 * through TreeSelect. TreeSelect writes the node's roll-type ID and name into the static
 * Session.ReadRollTypeId and ReadInfoPage.RollTypeName, then calls TabClick to reload the list.
 * tm_move_Click reads the roll type to move from that shared state, not from the clicked node.
 * Context-menu handlers open dialogs to add, rename, move or delete roll types and to add a read
 * record, then reload a tree level by collapsing and re-expanding it. GetPath, FolderLocation and
 * FindNode locate a node from a file-system path, while DeleteFile and GetSelLnkTreeTb work on
 * document records through the logic helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System.IO;
using HG.Controls;
using HG.Controls.Tree;
using HG.Controls.Tree.NodeControls;
using System.Threading;
using File = System.IO.File;
using BrameTo.ReadManage.User_Controls;

namespace BrameTo.ReadManage
{
    public partial class ReadIndex : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Logic and data-access helpers, each built once per ReadIndex instance. Among those used
        /// here: _Vdm_Perm, _Vdm_DriverCom, _Vdm_FileLogic, mappingInfo, disktree, FileActionLogic
        /// and NoticeActionLogic serve DeleteFile, and _Vdm_FileLogic and _Vdm_FolderLogic serve
        /// GetSelLnkTreeTb.
        /// </summary>
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        HG_KL_AttFileLogic AttFileLogic = new HG_KL_AttFileLogic();
        RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        HG_OA_NoticeUserLogic NoticeUserLogic = new HG_OA_NoticeUserLogic();
        HG_OA_UserActionLogic UserActionLogic = new HG_OA_UserActionLogic();
        HG_OA_NoticeActionLogic NoticeActionLogic = new HG_OA_NoticeActionLogic();
        HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        SQLServerDAL.DriverDocment.DriveDel drivedel = new SQLServerDAL.DriverDocment.DriveDel();
        SQLServerDAL.DiskOperation.DiskDatatable disktree = new SQLServerDAL.DiskOperation.DiskDatatable();
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        HG_dms_fileStateLogic _Vdm_StateLogic = new HG_dms_fileStateLogic();
        HG_dms_versionLogic _Vdm_versionLogic = new HG_dms_versionLogic();
        HG_dms_CateMenuLogic _Vdm_catemenu = new HG_dms_CateMenuLogic();
        HG_dms_fileRelevanceLogic _Vdm_FileRelevance = new HG_dms_fileRelevanceLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        SQLServerDAL.DriverDocment.DriveTreeCreate _Vdm_treeCreate = new SQLServerDAL.DriverDocment.DriveTreeCreate();
        SQLServerDAL.DriverDocment.DriveCom _Vdm_DriverCom = new SQLServerDAL.DriverDocment.DriveCom();
        /// <summary>
        /// Every caught exception in the tree handlers and TabClick is written through this logger
        /// to the same fixed log folder, tagged with a handler name.
        /// </summary>
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        /// <summary>
        /// Its ShowChildrenForm result decides in TabClick whether the ReadAttribute list still has
        /// to be added to pan_content.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        HG_dms_PermLogic _Vdm_Perm = new HG_dms_PermLogic();
        HG_MappingInfoLogic mappingInfo = new HG_MappingInfoLogic();

        /// <summary>
        /// Tree model bound to _treeView in DISKBINDINT; FindNode starts its _worker background
        /// worker after selecting a located node.
        /// </summary>
        ReadTreeModel fbm = new ReadTreeModel();
        DataTable PermTb = new DataTable();//主控权限表+外部共享权限表联集
        Graphics g;
        Bitmap Bmp;
        PictureBox p;
        /// <summary>
        /// Static, so one ReadTypeTreePage dialog is shared by every ReadIndex instance;
        /// tm_move_Click creates it on first use and reuses it afterwards.
        /// </summary>
        public static User_Controls.ReadTypeTreePage readTypeTree;
        public Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic rollTypeLogic = new Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic();
        public Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic readInfoLogic = new Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic();
        /// <summary>
        /// Replaced with a fresh dialog on every rename, unlike readTypeTree and drt, which are
        /// created once and reused.
        /// </summary>
        User_Controls.RollTypeRename rollTypeRename;
        User_Controls.ReadInfoPage infoPage;

        public VDM.User_Controls.PageAttribute PageAttribute;
        public VDM.User_Controls.FilePreview FilePreview;
        User_Controls.ReadAttribute readAttribute;
        /// <summary>
        /// TabClick switches on this value and only acts for "pic_PageAttribute"; any other value
        /// leaves the content panel unchanged.
        /// </summary>
        public string SelectList = "pic_PageAttribute";//当前模块标识
        private System.Drawing.Bitmap HeadBmp = ResClass.GetResObj("MainPanel_MainHeadImage_paddingDraw");//工作区背景
        private Thread ThreadWorker;
        /// <summary>
        /// Comma-joined result of GetIdsByParId, written as the recursion unwinds.
        /// </summary>
        private string list_ids = string.Empty;
        /// <summary>
        /// Delete dialog created lazily in DeleteFileOrFolder and reused on later deletes.
        /// </summary>
        User_Controls.DeleteRollType drt;
        #region  实体区域
        private System.ComponentModel.IContainer components;
        private BasicPanel pan_left;
        public TreeViewAdv _treeView;
        private NodeTextBox _name;
        private NodeStateIcon _icon;
        private BasicPanel pan_fill;
        public BasicPanel pan_content;
        private BrameTo.SelfSpliter selfSpliter1;
        private ContextMenuStrip cm_tree;//树右键菜单
        private ToolStripMenuItem tm_create;//菜单
        private ToolStripMenuItem tm_upload;
        private ToolStripMenuItem tm_rename;
        private ToolStripMenuItem tm_delete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tm_move;//移动卷分类
        private ToolStripMenuItem tm_reload;
        private ToolStrip Documenttool;
        private ToolStripButton btnRapidRelease;
        private ToolStripButton VersionRefresh;
        private ToolStripSeparator toolStripSeparator5;
        #endregion

        /// <summary>
        /// Builds the designer controls first, because the permission checks below switch off menu
        /// items that only exist after InitializeComponent.
        /// </summary>
        public ReadIndex()
        {
            InitializeComponent();
            //界面双缓冲
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // Without the "RMRTModify" permission, all roll-type editing items (create, delete,
            // move, rename) are disabled; refresh stays available.
            if (!User_Controls.ReadPerm.SysTab("RMRTModify"))
            {
                tm_create.Enabled = false;
                tm_delete.Enabled = false;
                tm_move.Enabled = false;
                tm_rename.Enabled = false;
            }

            // Without the "RMReadCreate" permission, only the new-record item is disabled.
            if (!User_Controls.ReadPerm.SysTab("RMReadCreate"))
            {
                tm_upload.Enabled = false;
            }
        }

        /// <summary>
        /// The parent form is cast to HGMainInterface and dereferenced, so this control must be
        /// hosted inside that form type or Load throws. The tree is bound before TabClick so the
        /// list has a tree to work with on first show.
        /// </summary>
        private void HGIndex_Load(object sender, EventArgs e)
        {
            bool use = (this.Parent.FindForm() as HGMainInterface).ifhasbpm;

            DISKBINDINT();
            TabClick();
        }

        #region 列表树
        /// <summary>
        /// Binds the tree to fbm and expands the first two levels: each top-level node and each of
        /// its direct children. The tooltip provider and the editor-cancel handler are attached
        /// here rather than in InitializeComponent. Any exception is shown to the user in a message
        /// box instead of being logged.
        /// </summary>
        public void DISKBINDINT()
        {
            try
            {
                this._name.ToolTipProvider = new ToolTipProvider();
                this._name.EditorShowing += new CancelEventHandler(_name_EditorShowing);
                _treeView.Model = fbm;
                foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                {
                    node.IsExpanded = true;
                    foreach (TreeNodeAdv sono in node.Children)
                    {
                        sono.IsExpanded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Cancels inline label editing whenever the current node is a RootItem, so only non-root
        /// items can be edited in place.
        /// </summary>
        private void _name_EditorShowing(object sender, CancelEventArgs e)
        {
            if (this._treeView.CurrentNode.Tag is RootItem)
                e.Cancel = true;
        }

        /// <summary>
        /// 树节点双击事件
        /// </summary>
        private void _treeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            TreeNodeAdv tn = _treeView.GetNodeAtRight(p);
            if (_treeView.SelectedNode != null && _treeView.SelectedNode.IsLeaf)
            {
            }
        }

        /// <summary>
        /// The context menu is attached only when the press lands on a node; pressing on empty
        /// space detaches it, so no menu opens there.
        /// </summary>
        private void _treeView_MouseDown(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            TreeNodeAdv tn = _treeView.GetNodeAt(p);
            if (tn != null)
            {
                this._treeView.ContextMenuStrip = cm_tree;
            }
            else
            {
                this._treeView.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Any button release with a selection refreshes the list through TreeSelect. TreeSelect
        /// runs before the right-button branch reassigns SelectedNode to the node under the
        /// pointer, so it uses the selection as it stood when the button was released. Focus
        /// returns to the tree even after a logged exception.
        /// </summary>
        private void _treeView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (_treeView.SelectedNode != null)
                {
                    TreeSelect();
                    if (e.Button == MouseButtons.Right)
                    {

                        Point p = new Point(e.X, e.Y);
                        TreeNodeAdv tn = _treeView.GetNodeAtRight(p);
                        _treeView.SelectedNode = tn;
                        if (tn != null)
                        {
                            this._treeView.ContextMenuStrip = cm_tree;
                            // Processes pending window messages after the selection change before
                            // the context menu is shown.
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else
                        {
                            this._treeView.ContextMenuStrip = null;
                        }

                    }
                }
                else
                {
                    this._treeView.ContextMenuStrip = null;
                }
            }
            catch (Exception ee)
            {
                log.WriterLog(@"C:\HGLogInfo\VDMRMLog", "_treeView_MouseDown", ee.ToString());
            }
            this._treeView.Focus();
        }

        private void _treeView_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Up and Down arrow keys re-run TreeSelect; other keys do not change the
            // listed roll type.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                TreeSelect();
                this._treeView.Focus();
            }
        }

        /// <summary>
        /// Requires a selected node whose Tag is a BaseItem; otherwise the exception is logged and
        /// the session state stays as it was. Example: BOMID "12" sets ReadRollTypeId to "12" and
        /// RollTypeName to the node's Name. A null or empty BOMID becomes "0", which clears
        /// RollTypeName, as for category and root nodes. The list is reloaded in both cases.
        /// </summary>
        private void TreeSelect()
        {
            try
            {
                string RollTypeID = (_treeView.SelectedNode.Tag as BaseItem).BOMID;
                if (string.IsNullOrEmpty(RollTypeID))
                {
                    RollTypeID = "0";
                }
                if (!RollTypeID.Equals("0"))//选择卷分类
                {
                    BrameTo.ReadManage.User_Controls.ReadInfoPage.RollTypeName = (_treeView.SelectedNode.Tag as BaseItem).Name;
                    SQLServer.Session.Session.ReadRollTypeId = RollTypeID;
                }
                else//选择分类及根节点
                {
                    SQLServer.Session.Session.ReadRollTypeId = "0";
                    BrameTo.ReadManage.User_Controls.ReadInfoPage.RollTypeName = "";
                }
                TabClick();
            }
            catch (Exception ex)
            {
                log.WriterLog(@"C:\HGLogInfo\VDMRMLog", "read_tree_click", ex.ToString());
            }
        }
        /// <summary>
        /// 刷新当前树节点
        /// </summary>
        public void DiskTreeReload()
        {
            if (_treeView.SelectedNode != null)
            {
                _treeView.SelectedNode.IsExpanded = false;
                _treeView.SelectedNode.IsExpandedOnce = false;
                _treeView.SelectedNode.IsExpanded = true;
                TreeSelect();
            }
        }
        /// <summary>
        /// 刷新当前树节点父节点
        /// </summary>
        public void DiskTreeParReload()
        {
            // Moves the selection one level up and reloads there, but only when the parent carries
            // a Tag; a selection under a Tag-less parent is left alone and nothing reloads. A
            // selected node is required.
            if (_treeView.SelectedNode.Parent.Tag != null)
            {
                _treeView.SelectedNode = _treeView.SelectedNode.Parent;
                DiskTreeReload();
            }
        }

        private void tm_reload_Click(object sender, EventArgs e)
        {
            DiskTreeReload();
        }

        #endregion

        /// <summary>
        /// 移动卷分类
        /// </summary>
        public void tm_move_Click(object sender, EventArgs e)
        {
            // The dialog is shared and reused, so opearType is set again before each show. On
            // DialogResult.Yes, the roll type named by Session.ReadRollTypeId, the one TreeSelect
            // last stored, gets the chosen folder id as its ParentId. The parent level is reloaded
            // only when UpdateCommand returns a nonzero value.
            if (readTypeTree == null)
            {
                readTypeTree = new User_Controls.ReadTypeTreePage();
            }
            readTypeTree.opearType = "up";
            readTypeTree.ShowDialog();
            if (readTypeTree.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                int folderID = readTypeTree.id;
                string rollTypeId = SQLServer.Session.Session.ReadRollTypeId;
                if (!string.IsNullOrEmpty(rollTypeId))
                {
                    Calrivan.SQLServer.Entity.HG_Read_RollType rollType = new Calrivan.SQLServer.Entity.HG_Read_RollType();
                    rollType.ID = Convert.ToInt32(rollTypeId);
                    rollType.ParentId = folderID;
                    int result=rollTypeLogic.UpdateCommand(rollType);
                    if (result != 0)
                    {
                        DiskTreeParReload();
                    }
                }
            }
        }

        #region 菜单权限
        /// <summary>
        /// 新建卷分类
        /// </summary>
        public void addfolderItems_Click(object sender, EventArgs e)
        {
            // Lets pending messages, such as the closing context menu, be handled before the modal
            // dialog opens. The selected node's Tag must be a RootItem, or reading its Name
            // throws. The tree level is reloaded whatever the dialog result.
            System.Windows.Forms.Application.DoEvents();
            User_Controls.AddRollTypePage add_rollTypePage = new User_Controls.AddRollTypePage();
            add_rollTypePage.label3.Text = (_treeView.SelectedNode.Tag as RootItem).Name;
            add_rollTypePage.ShowDialog();
            DiskTreeReload();
        }

        public void tm_rename_Click(object sender, EventArgs e)
        {
            // The dialog is prefilled with the selected RootItem's BOMID and Name. On Yes, the
            // parent level is reloaded, because the renamed node is one of the parent's loaded
            // children.
            System.Windows.Forms.Application.DoEvents();
            rollTypeRename = new User_Controls.RollTypeRename();
            rollTypeRename.lblID.Text=(_treeView.SelectedNode.Tag as RootItem).BOMID;
            rollTypeRename.textBox1.Text = (_treeView.SelectedNode.Tag as RootItem).Name;
            rollTypeRename.ShowDialog();
            if (rollTypeRename.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                DiskTreeParReload();
            }
        }

        /// <summary>
        /// 删除卷分类
        /// </summary>
        public void tm_delete_Click(object sender, EventArgs e)
        {
            // Runs DeleteFileOrFolder on a new thread with argument 0; that method only queues the
            // dialog back onto the UI thread with BeginInvoke, so this handler returns at once and
            // the tree is not reloaded here.
            Thread deleteThread = new Thread(new ParameterizedThreadStart(DeleteFileOrFolder));
            deleteThread.Start(0);
        }

        /// <summary>
        /// 新建档案
        /// </summary>
        public void tm_upload_Click(object sender, EventArgs e)
        {
            // operateType is a static on ReadInfoPage and is set to "add" before the dialog shows.
            // The list is refreshed only after a Yes result and only once TabClick has created
            // readAttribute.
            infoPage = new User_Controls.ReadInfoPage();
            BrameTo.ReadManage.User_Controls.ReadInfoPage.operateType = "add";
            infoPage.ShowDialog();
            if (infoPage.DialogResult == System.Windows.Forms.DialogResult.Yes && readAttribute!=null)
            {
                readAttribute.FillReadListInfoByGrv_readInfolist();
            }
        }

        #endregion

        /// <summary>
        /// Creates the ReadAttribute list on first use. When ShowChildrenForm returns true, the
        /// grid is just reloaded. When it returns false, the grid is reloaded, the control is added
        /// to pan_content, docked to fill and its grid selection cleared. Either way it is brought
        /// to the front.
        /// </summary>
        public void TabClick()
        {
            try
            {
                switch (SelectList)
                {
                    case "pic_PageAttribute":
                        if (readAttribute == null)
                        {
                            readAttribute = new User_Controls.ReadAttribute();
                        }
                        if (se.ShowChildrenForm(this.pan_content, readAttribute))
                        {
                            readAttribute.FillReadListInfoByGrv_readInfolist();
                        }
                        else
                        {
                            readAttribute.FillReadListInfoByGrv_readInfolist();
                            this.pan_content.Controls.Add(readAttribute);
                            readAttribute.Dock = DockStyle.Fill;
                            readAttribute.grv_readInfolist.ClearSelection();
                        }
                        readAttribute.BringToFront();
                        break;
                }
            }
            catch (Exception ee)
            {
                log.WriterLog(@"C:\HGLogInfo\VDMRMLog", "_ReadTree", ee.ToString());
            }
        }

        #region 工具条

        /// <summary>
        /// Runs FolderLocation for obj's string form and then calls Abort on ThreadWorker; any
        /// exception from either step is swallowed.
        /// </summary>
        private void threadStart(Object obj)
        {
            try
            {
                FolderLocation(obj.ToString());
                ThreadWorker.Abort();
            }
            catch
            { }
        }

        /// <summary>
        /// BeginInvoke only queues FindNode on the UI thread. TreeSelect below therefore runs
        /// against whatever node is selected at that moment, possibly before FindNode has changed
        /// the selection.
        /// </summary>
        public void FolderLocation(string strPath)
        {
            TreePath tPath = GetPath(strPath);
            this.BeginInvoke((MethodInvoker)(() =>
            {
                FindNode(_treeView.Root, tPath, 0);
            }));
            TreeSelect();
        }

        /// <summary>
        /// 在节点寻找对应的文件夹节点
        /// </summary>
        /// <param name="root">根节点</param>
        /// <param name="treePath">路径</param>
        /// <param name="level">查询的层数</param>
        /// <returns></returns>        
        private TreeNodeAdv FindNode(TreeNodeAdv root, TreePath treePath, int level)
        {
            // Walks one tree level per call, matching each child's IpPath to FullPath[level] and
            // recursing into the first match. Any exception, including an empty path or a null
            // SelectedNode, returns null.
            try
            {
                foreach (TreeNodeAdv tNode in root.Nodes)
                {
                    if ((tNode.Tag as BaseItem).IpPath == treePath.FullPath[level].ToString())
                    {
                        if (treePath.FullPath.Length >= 2) //展开树节点：为了展开最外层树节点，所以判断大于2
                        {
                            // Trace for FullPath ["C:\", "C:\a", "C:\a\b"] (length 3): level 0
                            // "C:\" is expanded; level 1 "C:\a" is the parent of the target and,
                            // if already expanded and not the parent of the current selection, is
                            // collapsed and re-expanded with selection cleared so its children
                            // reload; level 2 "C:\a\b" is selected without being expanded.
                            if (level == treePath.FullPath.Length - 2)
                            {
                                if (tNode.IsExpanded && tNode != _treeView.SelectedNode.Parent)//_treeView.SelectedNode中层记录的上级节点，（因为操作后从文件层定位到节点，此处SelectedNode并未发生变化）
                                {
                                    _treeView.SelectedNode = null;
                                    tNode.IsExpanded = false;
                                    tNode.IsExpandedOnce = false;
                                    tNode.IsExpanded = true;
                                }
                                else
                                {
                                    tNode.IsExpanded = true;
                                }
                            }
                            else
                            {
                                if (level != treePath.FullPath.Length - 1)
                                {
                                    tNode.IsExpanded = true;
                                }
                            }
                        }
                        else
                        {
                            tNode.IsExpanded = true;
                        }

                        // The last path element becomes the selected node, and the model's worker
                        // starts only if it is idle, since starting a busy BackgroundWorker
                        // throws.
                        if (level == treePath.FullPath.Length - 1)//选中节点
                        {
                            _treeView.SelectedNode = tNode;
                            if (!this.fbm._worker.IsBusy)
                                this.fbm._worker.RunWorkerAsync();
                            return tNode;
                        }
                        else
                        {
                            return FindNode(tNode, treePath, ++level);
                        }
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取路径
        /// </summary>
        /// <param name="strPath">文件夹地址</param>
        /// <returns></returns>
        public TreePath GetPath(string strPath)
        {
            // Trace for "C:\a\b": pushes "C:\a\b", then "C:\a", stops when the parent equals the
            // root "C:\" and pushes it last. Stack.ToArray returns pop order, giving ["C:\",
            // "C:\a", "C:\a\b"] for FindNode. The root check compares strings exactly.
            DirectoryInfo dirInfo = new DirectoryInfo(strPath);

            //trace to top
            if (strPath == dirInfo.Root.FullName)
            {
                // A drive root alone yields an empty path, on which FindNode's first FullPath[0]
                // lookup fails and returns null.
                return TreePath.Empty;
            }
            Stack<object> stack = new Stack<object>();
            for (; strPath != dirInfo.Root.FullName; strPath = dirInfo.Parent.FullName, dirInfo = new DirectoryInfo(strPath))
            {
                stack.Push(strPath);
            }
            stack.Push(dirInfo.Root.FullName);

            return new TreePath(stack.ToArray());
        }

        #endregion

        private void VersionRefresh_Click(object sender, EventArgs e)
        {
            DiskTreeReload();
        }

        private DataTable GetSelLnkTb()
        {
            return new DataTable();
        }

        /// <summary>
        /// 显示删除卷分类窗口
        /// </summary>
        public void DeleteFileOrFolder(object type)
        {
            // Called from the thread started in tm_delete_Click, so the dialog is shown through
            // BeginInvoke on the UI thread. The dialog is created once and shown modally on every
            // call.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                if (drt == null)
                {
                    drt = new User_Controls.DeleteRollType();
                }
                drt.ShowDialog();
                return;
            }));
        }

        /// <summary>
        /// 错误信息提示
        /// </summary>
        /// <param name="count"></param>
        private void msgtitle(int count)
        {
            // A nonzero count shows the no-permission-to-delete message; zero shows nothing.
            if (count != 0)
            {
                MsgBox.Show(this, "系统提示", "无权限删除此文件或文件夹");
            }
        }

        /// <summary>
        /// 根据节点ID得到该节点下面所有子节点ID
        /// </summary>
        /// <param name="list">存储子节点的数组，由外部传入</param>
        /// <param name="count">存储子节点的集合数量</param>
        private void GetIdsByParId(List<string> list, int count)
        {
            //获取文件夹下一级子节点列表
            string listPar = String.Join(",", list.ToArray());//list转化成"1,2,3"形式
            // Collects every descendant roll-type ID of the IDs in list, one level per call.
            // Example: list ["5"], count 0 → children 7 and 8 give [5,7,8]; recurse with 3 → the
            // query for "5,7,8" adds 9; recurse with 4 → nothing new, so the recursion stops;
            // unwinding sets list_ids to "5,7,8,9". Contains skips duplicates, so recursion ends
            // once a level adds no new ID, even if parent links loop.
            DataTable parentTable = rollTypeLogic.GetRollTypeByParentId(listPar);
            if (parentTable.Rows.Count != 0)
            {
                //两种节点的合集
                string ids;
                foreach (DataRow dr in parentTable.Rows)
                {
                    ids = dr["ID"].ToString();
                    if (!list.Contains(ids))
                    {
                        list.Add(ids);
                    }
                }
                if (count < list.Count)
                {
                    GetIdsByParId(list, list.Count);
                    list_ids = String.Join(",", list.ToArray());;
                }
            }
            else
            {
                // With no children at all, list_ids is just the IDs that were passed in.
                list_ids = listPar;
            }
        }

        /// <summary>
        /// 删除主文件夹文件
        /// </summary>
        /// <param name="IpPath">文件路径</param>
        /// <param name="msg">错误信息</param>
        /// <returns>是否删除成功</returns>
        public int DeleteFile(string IpPath, out string msg)
        {
            // Returns 0 on success with empty msg, or 1 with msg set to the permission message, or
            // empty after an exception. The permission check (mode 3) must pass first. When it
            // reports "null", the path is first registered as a document and given upload
            // permissions, then the file record is reloaded by path. Deletion goes ahead only if
            // GetFileByMainFile returns at most one row.
            try
            {
                //登录人ID
                int logUserId = SQLServer.Session.Session.GetUserValue.user_id;
                HG_dms_fileEntity _fileEntity = new HG_dms_fileEntity();
                HG_dms_PermEntity pm = new HG_dms_PermEntity();
                HG_dms_folderrecordEntity fe = new HG_dms_folderrecordEntity();
                //设置返回错误信息
                string errmsg = "";
                if (_Vdm_Perm.cyclefile(logUserId, IpPath, 3, out errmsg))
                {
                    //是否是主文件
                    if (errmsg == "null")
                    {
                        int id = _Vdm_DriverCom.InsertDocuments(IpPath, logUserId);
                        _Vdm_FileLogic.SelectCommandReader(_fileEntity, id);// 主文件实体
                        _Vdm_DriverCom.SetUploadPerm(_fileEntity.folder_id, null, id, 0);
                    }

                    _Vdm_FileLogic.SelectCommandReader(_fileEntity, IpPath);
                    var act = _Vdm_FileLogic.GetFileByMainFile(_fileEntity.file_id);
                    int count = act.Rows.Count;
                    //权限控制
                    if (count <= 1)
                    {
                        //将文件转换成磁盘形式路径
                        string strDrivePath = _Vdm_FileLogic.StrPathDrive(IpPath);
                        int result = 0;
                        if (result == 0)
                        {
                            // Splits the drive path at the first "\\" and swaps the part before it
                            // for the mapping mark: "X\\srv\a.txt" becomes mark + "\\srv\a.txt". A
                            // path without "\\" makes Substring throw, which the outer catch turns
                            // into a return of 1.
                            string str = strDrivePath.Substring(strDrivePath.IndexOf(@"\\"));
                            string str1 = strDrivePath.Substring(0, strDrivePath.Length - str.Length);
                            string str2 = mappingInfo.GetMarkByName(str1);
                            strDrivePath = str2 + str;
                            if (result == 0)
                            {
                                System.IO.FileInfo fileinfo = new FileInfo(IpPath);
                                string guid = Guid.NewGuid().ToString();
                                // Builds a name in the same directory: "\\srv\docs\a.pdf" becomes
                                // "\\srv\docs\[HGDel]<new guid>.pdf", keeping the extension.
                                string newFile = IpPath.Substring(0, IpPath.LastIndexOf("\\") + 1) + "[HGDel]" + guid + fileinfo.Extension;
                                try
                                {
                                    // Send failures are swallowed, so the Delete action entries
                                    // below are written and 0 is returned even when the message
                                    // could not be sent.
                                    SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(((byte)5), "0;" + IpPath + ";" + newFile + ";" + logUserId), SQLServer.Session.Session.remoteIP);

                                }
                                catch
                                {
                                }
                                FileActionLogic.InsertInfo(_fileEntity.file_id, 0, "Delete");
                                NoticeActionLogic.InsertInfo(_fileEntity.file_id, 0, "Delete");
                            }
                        }
                     
                            msg = "";
                            return result;
                    }
                    else
                    {
                        msg = errmsg;
                        return 1;
                    }
                }
                else
                {
                    msg = errmsg;
                    return 1;
                }

            }
            catch (Exception e1)
            {
                msg = "";
                return 1;
            }
        }

        #region 获取节点数据
        /// <summary>
        /// 获取选中的节点数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetSelLnkTreeTb()
        {
            // Describes the selected node as one row. Tag "0" looks up a file record and any other
            // tag a folder record (type 0 or 1). When no record exists (id 0), the name comes from
            // the path's last segment and storage is 1; otherwise id, name and path come from the
            // record and storage is 0.
            DataTable tb = new DataTable();
            tb.Columns.Add("id", typeof(int));//当选择的节点为树节点是标志转换为文件夹
            tb.Columns.Add("name", typeof(string));
            tb.Columns.Add("path", typeof(string));
            tb.Columns.Add("type", typeof(int));
            tb.Columns.Add("storage", typeof(int));//路径带有服务器（具备穿透效果）
            string tag = (_treeView.SelectedNode.Tag as BaseItem).tag.ToString();
            string path = (_treeView.SelectedNode.Tag as BaseItem).IpPath;
            if (tag == "0")
            {
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                _Vdm_FileLogic.SelectCommandReader(file, path);
                DataRow r = tb.NewRow();
                //file是否为空，有两种情况一种实体文件存在，一种实体文件不存在
                if (file.file_id == 0)
                {
                    r["id"] = "0";
                    System.IO.DirectoryInfo dirinfo = new System.IO.DirectoryInfo(path);
                    r["name"] = dirinfo.Name;
                    r["path"] = path;
                    r["type"] = 0;
                    r["storage"] = 1;
                }
                else
                {
                    r["id"] = file.file_id;
                    r["name"] = file.file_name;
                    r["path"] = file.file_path;
                    r["type"] = 0;
                    r["storage"] = 0;
                }
                tb.Rows.Add(r);
            }
            else
            {
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                _Vdm_FolderLogic.SelectCommandReader(folder, path);
                DataRow r = tb.NewRow();
                //folder是否为空，有两种情况一种实体文件夹存在，一种实体文件夹不存在
                if (folder.folder_id == 0)
                {
                    r["id"] = "0";
                    System.IO.DirectoryInfo dirinfo = new System.IO.DirectoryInfo(path);
                    r["name"] = dirinfo.Name;
                    r["path"] = path;
                    r["type"] = 1;
                    r["storage"] = 1;
                }
                else
                {
                    r["id"] = folder.folder_id;
                    r["name"] = folder.folder_name;
                    r["path"] = folder.folder_path;
                    r["type"] = 1;
                    r["storage"] = 0;
                }
                tb.Rows.Add(r);
            }
            return tb;
        }
        #endregion

        #region 节点提示文字

        /// <summary>
        /// Root items get no tooltip; every other node shows its BaseItem Name, so a node whose Tag
        /// is not a BaseItem throws here.
        /// </summary>
        class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node)
            {
                if (node.Tag is RootItem)
                    return null;
                return (node.Tag as BaseItem).Name;
            }
        }
        #endregion

        #region 实体析构
        /// <summary>
        /// 重写析构
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the helper objects and dialogs held in
            // fields are not.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout: the menu items and tree mouse and key events are wired to the handlers
        /// above. LoadOnDemand on the tree is what makes the IsExpandedOnce reset in DiskTreeReload
        /// and FindNode reload children.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            HG.Controls.Tree.TreeColumn treeColumn1 = new HG.Controls.Tree.TreeColumn();
            this.cm_tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tm_create = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_upload = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_rename = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_move = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_reload = new System.Windows.Forms.ToolStripMenuItem();
            this._icon = new HG.Controls.Tree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.Tree.NodeControls.NodeTextBox();
            this.pan_fill = new BrameTo.BasicPanel();
            this.pan_content = new BrameTo.BasicPanel();
            this.selfSpliter1 = new BrameTo.SelfSpliter();
            this.pan_left = new BrameTo.BasicPanel();
            this._treeView = new HG.Controls.Tree.TreeViewAdv();
            this.Documenttool = new System.Windows.Forms.ToolStrip();
            this.btnRapidRelease = new System.Windows.Forms.ToolStripButton();
            this.VersionRefresh = new System.Windows.Forms.ToolStripButton();
            this.cm_tree.SuspendLayout();
            this.pan_fill.SuspendLayout();
            this.pan_left.SuspendLayout();
            this.Documenttool.SuspendLayout();
            this.SuspendLayout();
            // 
            // cm_tree
            // 
            this.cm_tree.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cm_tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_create,
            this.tm_upload,
            this.tm_rename,
            this.tm_delete,
            this.toolStripSeparator2,
            this.tm_move,
            this.toolStripSeparator5,
            this.tm_reload});
            this.cm_tree.Name = "cm_tree";
            this.cm_tree.Size = new System.Drawing.Size(154, 148);
            // 
            // tm_create
            // 
            this.tm_create.Image = global::BrameTo.Properties.Resources.folder_add;
            this.tm_create.Name = "tm_create";
            this.tm_create.Size = new System.Drawing.Size(153, 22);
            this.tm_create.Text = "新建卷分类(&C)";
            this.tm_create.Click += new System.EventHandler(this.addfolderItems_Click);
            // 
            // tm_upload
            // 
            this.tm_upload.Image = global::BrameTo.Properties.Resources.disk_upload;
            this.tm_upload.Name = "tm_upload";
            this.tm_upload.Size = new System.Drawing.Size(153, 22);
            this.tm_upload.Text = "新建档案(&U)";
            this.tm_upload.Click += new System.EventHandler(this.tm_upload_Click);
            // 
            // tm_rename
            // 
            this.tm_rename.Image = global::BrameTo.Properties.Resources.add;
            this.tm_rename.Name = "tm_rename";
            this.tm_rename.Size = new System.Drawing.Size(153, 22);
            this.tm_rename.Text = "重命名(&R)";
            this.tm_rename.Click += new System.EventHandler(this.tm_rename_Click);
            // 
            // tm_delete
            // 
            this.tm_delete.Image = global::BrameTo.Properties.Resources.delete;
            this.tm_delete.Name = "tm_delete";
            this.tm_delete.Size = new System.Drawing.Size(153, 22);
            this.tm_delete.Text = "删除卷分类(&D)";
            this.tm_delete.Click += new System.EventHandler(this.tm_delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // tm_move
            // 
            this.tm_move.Image = global::BrameTo.Properties.Resources.folder_go;
            this.tm_move.Name = "tm_move";
            this.tm_move.Size = new System.Drawing.Size(153, 22);
            this.tm_move.Text = "移动卷分类";
            this.tm_move.Click += new System.EventHandler(this.tm_move_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(150, 6);
            // 
            // tm_reload
            // 
            this.tm_reload.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.tm_reload.Name = "tm_reload";
            this.tm_reload.Size = new System.Drawing.Size(153, 22);
            this.tm_reload.Text = "刷新";
            this.tm_reload.Click += new System.EventHandler(this.tm_reload_Click);
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            // 
            // pan_fill
            // 
            this.pan_fill.BackColor = System.Drawing.Color.Transparent;
            this.pan_fill.Controls.Add(this.pan_content);
            this.pan_fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_fill.Location = new System.Drawing.Point(227, 0);
            this.pan_fill.Name = "pan_fill";
            this.pan_fill.Size = new System.Drawing.Size(739, 575);
            this.pan_fill.TabIndex = 1;
            // 
            // pan_content
            // 
            this.pan_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_content.Location = new System.Drawing.Point(0, 0);
            this.pan_content.Name = "pan_content";
            this.pan_content.Size = new System.Drawing.Size(739, 575);
            this.pan_content.TabIndex = 1;
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.Azure;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.pan_left;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(219, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 12;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // pan_left
            // 
            this.pan_left.BackColor = System.Drawing.Color.Transparent;
            this.pan_left.Controls.Add(this._treeView);
            this.pan_left.Controls.Add(this.Documenttool);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(219, 575);
            this.pan_left.TabIndex = 0;
            // 
            // _treeView
            // 
            this._treeView.BackColor = System.Drawing.Color.White;
            this._treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            treeColumn1.Header = "Name";
            treeColumn1.Width = 250;
            this._treeView.Columns.Add(treeColumn1);
            this._treeView.Cursor = System.Windows.Forms.Cursors.Default;
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.DragDropMarkColor = System.Drawing.Color.Black;
            this._treeView.FullRowSelect = true;
            this._treeView.LineColor = System.Drawing.SystemColors.ControlDark;
            this._treeView.LoadOnDemand = true;
            this._treeView.Location = new System.Drawing.Point(0, 25);
            this._treeView.Model = null;
            this._treeView.Name = "_treeView";
            this._treeView.NodeControls.Add(this._icon);
            this._treeView.NodeControls.Add(this._name);
            this._treeView.SelectedNode = null;
            this._treeView.ShowNodeToolTips = true;
            this._treeView.Size = new System.Drawing.Size(219, 550);
            this._treeView.TabIndex = 4;
            this._treeView.Text = "treeViewAdv1";
            this._treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseDown);
            this._treeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseDoubleClick);
            this._treeView.KeyUp += new System.Windows.Forms.KeyEventHandler(this._treeView_KeyUp);
            this._treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseUp);
            // 
            // Documenttool
            // 
            this.Documenttool.BackColor = System.Drawing.Color.Transparent;
            this.Documenttool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Documenttool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRapidRelease,
            this.VersionRefresh});
            this.Documenttool.Location = new System.Drawing.Point(0, 0);
            this.Documenttool.Name = "Documenttool";
            this.Documenttool.Size = new System.Drawing.Size(219, 25);
            this.Documenttool.TabIndex = 5;
            this.Documenttool.Text = "toolStrip1";
            // 
            // btnRapidRelease
            // 
            this.btnRapidRelease.Name = "btnRapidRelease";
            this.btnRapidRelease.Size = new System.Drawing.Size(23, 22);
            // 
            // VersionRefresh
            // 
            this.VersionRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.VersionRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VersionRefresh.Name = "VersionRefresh";
            this.VersionRefresh.Size = new System.Drawing.Size(52, 22);
            this.VersionRefresh.Text = "刷新";
            this.VersionRefresh.Click += new System.EventHandler(this.VersionRefresh_Click);
            // 
            // ReadIndex
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_fill);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.pan_left);
            this.DoubleBuffered = true;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "ReadIndex";
            this.Size = new System.Drawing.Size(966, 575);
            this.Load += new System.EventHandler(this.HGIndex_Load);
            this.cm_tree.ResumeLayout(false);
            this.pan_fill.ResumeLayout(false);
            this.pan_left.ResumeLayout(false);
            this.pan_left.PerformLayout();
            this.Documenttool.ResumeLayout(false);
            this.Documenttool.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
