/*
 * Drives a document browser with three parts: a folder tree on the left that loads on demand, a
 * strip of picture-box tabs on top, and pan_Vdm on the right, which hosts one child control per
 * tab, with tab and content matched by name. Selecting a node passes its path to
 * SessionDriverInfo, decodes permissions in SetPermValues and rebuilds the active tab in TabClick;
 * later steps read the selection from Session.Drive_Path, Drive_Type and Drive_id. Right-clicks
 * set the context-menu state through RightTreeMenu and DisplayMenu. Menu handlers open dialogs or
 * external programs, update records through the logic objects, send UDP messages built with
 * SendKey, and then reload the tree or locate a path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Drawing.Printing;
using System.Security.Principal;
using System.Security.AccessControl;
using Microsoft.VisualBasic;
using System.Xml;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DriverDocment;
using SQLServerDAL.DiskOperation;
using BrameTo.WindowPopup;
using HG.Controls;
using HG.Controls.Tree;

namespace BrameTo
{
    public partial class ReadIndex : UserControl
    {
        Graphics g;
        Bitmap Bmp;
        /// <summary>
        /// Last picture box that raised a tab mouse-down, double-click or per-tab hover event.
        /// ListBtn_MouseDown uses it to decide which tab gets the selected background.
        /// </summary>
        PictureBox p = null;
        /// <summary>
        /// Child controls for the right-hand tabs. TabClick creates most of them on first use and
        /// keeps them, so their state survives tab switches. The file-list browser is built again
        /// on every visit. The preview controls are created by SrcAutoView and SrcAutoViewNew.
        /// </summary>
        public BrameTo.VDM.User_Controls.PageAttribute PageAttribute;
        private BrameTo.VDM.User_Controls.FolderBrowser PageDiskInfo;
        private BrameTo.VDM.User_Controls.FilePermInfo FilePermInfo;
        private BrameTo.VDM.User_Controls.tbLinkList tbLinkList;
        private BrameTo.VDM.User_Controls.tabRelevanceList tabRelevanceList;
        private BrameTo.VDM.User_Controls.Version Version;
        private BrameTo.VDM.User_Controls.ProcessVersion ProcessVersion;
        private SearchWin Searchwin;
        private BrameTo.VDM.User_Controls.tbProcessList tbProcessList;
        public BrameTo.VDM.User_Controls.FilePreview FilePreview;
        public BrameTo.VDM.User_Controls.FilePreviewNew FilePreviewNew;
        public BrameTo.VDM.User_Controls.CAXAPreview CAXAPreview;
        public BrameTo.VDM.User_Controls.tbBOMLink tbBOMLink;
        /// <summary>
        /// Only tm_hide_Click uses it, calling show or hide on the StrPathDrive form of the session
        /// path.
        /// </summary>
        private Calrivan.SQLServer.DataBackUp.Databackup hide = new Calrivan.SQLServer.DataBackUp.Databackup();//文件磁盘隐藏的类
        /// <summary>
        /// Data-access logic objects created once with the control and shared by the handlers
        /// below. Some methods build their own local instances of the same classes instead.
        /// </summary>
        private Calrivan.SQLServer.Logic.HG_log_FileActionLogic FileActionLogic = new Calrivan.SQLServer.Logic.HG_log_FileActionLogic();
        private Calrivan.SQLServer.Logic.HG_KL_AttFileLogic AttFileLogic = new Calrivan.SQLServer.Logic.HG_KL_AttFileLogic();
        private Calrivan.SQLServer.Logic.RENTANEX_bomfileLogic bomfileLogic = new Calrivan.SQLServer.Logic.RENTANEX_bomfileLogic();
        private Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic NoticeUserLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic();
        private Calrivan.SQLServer.Logic.HG_OA_UserActionLogic UserActionLogic = new Calrivan.SQLServer.Logic.HG_OA_UserActionLogic();
        private Calrivan.SQLServer.Logic.HG_OA_NoticeActionLogic NoticeActionLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeActionLogic();
        Calrivan.SQLServer.Logic.HG_dms_folderLogic _Vdm_FolderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();
        SQLServerDAL.DiskOperation.DiskDatatable disktree = new SQLServerDAL.DiskOperation.DiskDatatable();
        Calrivan.SQLServer.Logic.HG_dms_fileLogic _Vdm_FileLogic = new Calrivan.SQLServer.Logic.HG_dms_fileLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileStateLogic _Vdm_StateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();
        Calrivan.SQLServer.Logic.HG_dms_versionLogic _Vdm_versionLogic = new Calrivan.SQLServer.Logic.HG_dms_versionLogic();
        Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic _Vdm_catemenu = new Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic _Vdm_FileRelevance = new Calrivan.SQLServer.Logic.HG_dms_fileRelevanceLogic();
        Calrivan.SQLServer.Logic.HG_PR_TrendLogic TrendLogic = new Calrivan.SQLServer.Logic.HG_PR_TrendLogic();
        /// <summary>
        /// Model behind _treeView, assigned in DISKBINDINT. FindNode starts its _worker after
        /// selecting a located node, unless the worker is already busy.
        /// </summary>
        FolderBrowserModel fbm = new FolderBrowserModel();
        /// <summary>
        /// Supplies SessionDriverInfo, called for every selection, and GetSonDirInfo, which returns
        /// the permission row that the menus and the move handlers read.
        /// </summary>
        DriveTreeCreate _Vdm_treeCreate = new DriveTreeCreate();
        DriveCom _Vdm_DriverCom = new DriveCom();
        /// <summary>
        /// Writes exception text from the tree mouse-up and download handlers to a log folder
        /// instead of showing it.
        /// </summary>
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        /// <summary>
        /// Shared helper. Its ShowChildrenForm result decides, in TabClick and the workflow tab
        /// code, whether a control is bound again and raised or newly added to pan_Vdm.
        /// DisplayMenu, tm_move_Click and tm_RapidRelease_Click each declare a local se of another
        /// type that hides this field.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        Calrivan.SQLServer.Logic.HG_dms_PermLogic _Vdm_Perm = new Calrivan.SQLServer.Logic.HG_dms_PermLogic();
        Calrivan.SQLServer.Logic.HG_MappingInfoLogic mappingInfo = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
        DriveDel drivedel = new DriveDel();
        /// <summary>
        /// Permission bits of the current selection as ten '0'/'1' characters, lowest bit of
        /// permSum first. SetPermValues writes it and RightTreeMenu reads it. The value 0000000000
        /// means no rights and selects the disabled menu layout.
        /// </summary>
        string strfPerm = "";
        /// <summary>
        /// Last row set fetched by GetSonDirInfo. SetPermValues fills it on each selection, and the
        /// move handlers overwrite it with a lookup for the node path. RightTreeMenu and
        /// tm_perm_Click read row 0 of whichever lookup came last.
        /// </summary>
        System.Data.DataTable PermTb = new System.Data.DataTable();
        Bitmap HeadBmp = ResClass.GetResObj<Bitmap>("MainPanel_MainHeadImage_paddingDraw");
        /// <summary>
        /// Name of the active right-hand tab. TabClick switches on it, and the hover handlers
        /// compare against it to choose a background. Workflow tabs added at run time store their
        /// node path here, which falls through to TabClick's default branch.
        /// </summary>
        public string SelectList = "pic_PageAttribute";
        /// <summary>
        /// Builds the MoveFile and 108 messages that the delete and release handlers send over the
        /// session's UDP socket.
        /// </summary>
        SQLServerDAL.DiskOperation.DiskDatatable diskdatatable = new SQLServerDAL.DiskOperation.DiskDatatable();
        /// <summary>
        /// Id of the drive mapping matched by the last file delete in tm_delete_Click; it starts at
        /// 1. DeleteFile and DeleteFolder copy it into any record they insert.
        /// </summary>
        int M_ID = 1;
        Calrivan.SQLServer.Logic.HG_Vue_setLogic setLogic = new Calrivan.SQLServer.Logic.HG_Vue_setLogic();//转PDF图纸查看实体类
        Calrivan.SQLServer.Logic.HG_MappingInfoLogic Flogic = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();//移动、目录的实体类
        Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();//文件移动实体类
        Calrivan.SQLServer.Entity.HG_dms_folderEntity _Vdm_FolderEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();//文件夹移动实体类
        /// <summary>
        /// Source and target path pairs gathered during one delete, all joined by ';'. For example,
        /// two items give a;a1;b;b1. The string is sent as one MoveFile message and then reset to
        /// the empty string.
        /// </summary>
        string str = "";
        /// <summary>
        /// Working copy of the path being deleted. The time stamp is inserted into it before the
        /// recycle and HG_M_Name targets are derived from it.
        /// </summary>
        string tl = "";
        /// <summary>
        /// filename, movepath and dirverPath are set by the delete handlers just before DeleteFile
        /// or DeleteFolder runs; those methods read the fields instead of taking parameters.
        /// </summary>
        string filename = "";//文件夹名
        string movepath = "";//回收站绝对路径
        string dirverPath = "";
        SQLServerDAL.DiskOperation.DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// The designer controls exist only after InitializeComponent, so it runs first. The styles
        /// that follow make the control paint itself through a back buffer.
        /// </summary>
        public ReadIndex()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true); //（使用用户的方式进行绘制）
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); //双向操作系统的Paint
            SetStyle(ControlStyles.DoubleBuffer, true); //双缓存（翻转缓存）（重置缓存）
        }

        private void HGIndex_Load(object sender, EventArgs e)
        {
            // The parent form must be an HGMainInterface: for any other form the as cast yields
            // null and reading the flag throws. ifhasbpm shows or hides the workflow release item
            // and the process-list tab together.
            if ((this.Parent.FindForm() as HGMainInterface).ifhasbpm)
            {
                tm_Official.Visible = true;
                pic_ProcessList.Visible = true;
            }
            else
            {
                tm_Official.Visible = false;
                pic_ProcessList.Visible = false;
            }

            // DISKBINDINT selects the first root node. TabClick then loads the tab named by
            // SelectList, initially the attribute tab, and that tab is painted as selected.
            DISKBINDINT();
            TabClick();//加载右侧文件属性面板
            pic_PageAttribute.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
        }

        void LoadImage()
        {
            pic_PageAttribute.Image = ResClass.GetResObj<Image>("tabPageAttribute");
            pic_PageAttribute.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_PageAttribute.BackgroundImageLayout = ImageLayout.Stretch;

            //磁盘操作系统
            pic_PageDisk.Image = ResClass.GetResObj<Image>("tabPageDisk");
            pic_PageDisk.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_PageDisk.BackgroundImageLayout = ImageLayout.Stretch;

            //引用记录
            pic_LinkList.Image = ResClass.GetResObj<Image>("tabLinkList");
            pic_LinkList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_LinkList.BackgroundImageLayout = ImageLayout.Stretch;

            //权限账户
            pic_PagePerm.Image = ResClass.GetResObj<Image>("tabPagePerm");
            pic_PagePerm.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_PagePerm.BackgroundImageLayout = ImageLayout.Stretch;

            //流程记录
            pic_ProcessList.Image = ResClass.GetResObj<Image>("tabProcessList");
            pic_ProcessList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_ProcessList.BackgroundImageLayout = ImageLayout.Stretch;

            //关联图档
            pic_RelevanceList.Image = ResClass.GetResObj<Image>("tabRelevanceList");
            pic_RelevanceList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_RelevanceList.BackgroundImageLayout = ImageLayout.Stretch;

            //文件版本
            pic_Version.Image = ResClass.GetResObj<Image>("tabVersion");
            pic_Version.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_Version.BackgroundImageLayout = ImageLayout.Stretch;

            //文件预览
            pic_Preview.Image = ResClass.GetResObj<Image>("tabPreview");
            pic_Preview.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            pic_Preview.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// 右侧窗体面板tab
        /// </summary>
        #region
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Shared mouse-down handler for every tab, including tabs added at run time. While the
            // selection is a folder (Drive_Type 1), the preview tab is refused with a message and
            // nothing changes. Otherwise SelectList takes the tab's name, the loop paints that tab
            // selected and every other tab plain, and TreeSelect reloads the session data and the
            // panel for the current node.
            p = (PictureBox)sender;
            if (p.Name=="pic_Preview"&&SQLServer.Session.Session.Drive_Type==1)
            {
                MsgBox.Show(this,"提示","只能预览文件");
                return;
            }
            SelectList = p.Name;
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                }
            }
            TreeSelect();//执行树型菜单事件
        }

        /// <summary>
        /// Highlights a tab under the mouse unless it is the active one, so the hover background
        /// never replaces the selected one.
        /// </summary>
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList!=p.Name)
            {
                p.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");
            }
            
        }

        /// <summary>
        /// Restores the background the tab had before the hover: selected for the active tab, plain
        /// for the rest.
        /// </summary>
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Attached only to the workflow tabs created at run time. A tab and its content share a
        /// name, the node path, so the first pan_Vdm child with that name is removed before the tab
        /// itself.
        /// </summary>
        public void ListBtn_DoubleClick(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            for (int i = 0; i < pan_Vdm.Controls.Count; i++)
            {
                if (pan_Vdm.Controls[i].Name == p.Name)
                {
                    pan_Vdm.Controls.Remove(pan_Vdm.Controls[i]);
                    break;
                }
            }
            pan_top.Controls.Remove(p);
        }

        #endregion


        /// <summary>
        /// Disk 磁盘列表操作
        /// </summary>
        #region

    public void DISKBINDINT()
        {
            // Attaches the name column's tooltip provider and edit guard and assigns the model. It
            // then expands every root node, passing each root's path to SessionDriverInfo with
            // type 1, and selects the first root. Any exception here, such as Nodes[0] failing on
            // an empty model, is swallowed and leaves nothing selected.
            try
            {
                _name.ToolTipProvider = new ToolTipProvider();
                // In this control DISKBINDINT is called only from HGIndex_Load, so the handler is
                // attached once; each further call would add another subscription.
                _name.EditorShowing += new CancelEventHandler(_name_EditorShowing);
                _treeView.Model = fbm;
                foreach (TreeNodeAdv item in _treeView.Root.Nodes)
                {
                    item.IsExpanded = true;
                    _Vdm_treeCreate.SessionDriverInfo(((BaseItem)item.Tag).IpPath, 1);
                }
                _treeView.Root.Nodes[0].IsSelected = true;//默认选定为第一个节点
            }
            catch { }
            if (_treeView.Root.Nodes==null)
            {
                MsgBox.Show("111");
            }
        }

        /// <summary>
        /// Cancels in-place name editing for root items; all other nodes can be edited.
        /// </summary>
        private void _name_EditorShowing(object sender, CancelEventArgs e)
        {
            if (_treeView.CurrentNode.Tag is RootItem)
                e.Cancel = true;
        }

        /// <summary>
        /// Acts on the node that is already selected. It opens that node when it is a leaf and the
        /// session marks it as a file (Drive_Type 0); folders and inner nodes do nothing. OutOpen
        /// catches its own errors, so this catch only sees failures before the call.
        /// </summary>
        private void _treeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);
            TreeNodeAdv thb = _treeView.GetNodeAtRight(p);
            if (_treeView.SelectedNode != null && _treeView.SelectedNode.IsLeaf)
            {
                try
                {
                    if (SQLServer.Session.Session.Drive_Type == 0)
                    { OutOpen(SQLServer.Session.Session.Drive_Path, 0); }
                }
                catch
                {
                    MsgBox.Show(this, "提示", "没有应用程序打开文件");
                }
            }
        }

        /// <summary>
        /// Sets the context menu only when the press lands on a node, so right-clicking empty space
        /// shows no menu. This runs before mouse-up, where the item states are set.
        /// </summary>
        public void _treeView_MouseDown(object sender, MouseEventArgs e)
        {
            System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);
            TreeNodeAdv node = _treeView.GetNodeAt(p);
            if (node != null)
            {
                _treeView.ContextMenuStrip = cm_tree;
            }
            else
            {
                _treeView.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Handles both buttons. With a node selected, a tag of "4" first switches the active tab
        /// to the file list, and then TreeSelect refreshes the session data, permissions and panel.
        /// On a right click, the node under the cursor becomes the selection and the menu item
        /// states are set. Root nodes go to DisplayMenu directly; the others go through
        /// RightTreeMenu. Exceptions, such as a Tag that is not a BaseItem, are logged, and the
        /// tree always regains focus.
        /// </summary>
        private void _treeView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (_treeView.SelectedNode!=null)
                {
                    if (((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).tag == "4")
                    {
                        this.SelectList = "pic_PageDisk";
                    }
                    this.TreeSelect();
                    if (e.Button == MouseButtons.Right)
                    {
                        System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);//e 为TreeView 的 MouseDown 的事件参数
                        TreeNodeAdv node = _treeView.GetNodeAtRight(p); //可以直接返回Node 并且获取 右键节点亦被选择
                        _treeView.SelectedNode = node;
                        if (node != null)
                        {
                            _treeView.ContextMenuStrip = cm_tree;
                            // How a tag maps to arguments: "null" gives ser 0 and type 1; "0" (a
                            // file) gives ser 0 and type 0; any other tag gives ser 1 and type 1,
                            // and the tag itself then names the folder kind. Example: tag "3"
                            // reaches DisplayMenu(4, …) through RightTreeMenu.
                            if (((HG.Controls.BaseItem)node.Tag).tag != "root")
                            {
                                if (((HG.Controls.BaseItem)node.Tag).tag == "null")
                                {
                                    RightTreeMenu(((HG.Controls.BaseItem)node.Tag).IpPath, ((HG.Controls.BaseItem)node.Tag).tag.ToString(), 0, 1);
                                }
                                else if (((HG.Controls.BaseItem)node.Tag).tag == "0")
                                {
                                    RightTreeMenu(((HG.Controls.BaseItem)node.Tag).IpPath, ((HG.Controls.BaseItem)node.Tag).tag.ToString(), 0, 0);
                                }
                                else
                                {
                                    RightTreeMenu(((HG.Controls.BaseItem)node.Tag).IpPath, ((HG.Controls.BaseItem)node.Tag).tag.ToString(), 1, 1);
                                }
                            }
                            else
                            {
                                // Root nodes use layout 4 with a nine-character all-ones string.
                                // It passes the no-rights test, and DisplayMenu reads position 9
                                // only for non-root nodes, so the shorter string is never indexed
                                // there.
                                this.DisplayMenu(4, "111111111", 0);//管理员
                            }
                            Application.DoEvents();
                        }
                        else
                        {
                            _treeView.ContextMenuStrip = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriterLog(@"C:\HGLogInfo\", "_treeView_MouseDown", ex.ToString());
            }
            this._treeView.Focus();
        }

        /// <summary>
        /// Arrow-key navigation changes the selection without mouse events, so Up and Down run
        /// TreeSelect again to keep the session data and the right panel in step. Other keys do
        /// nothing.
        /// </summary>
        private void _treeView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.TreeSelect();//执行树型菜单事件
                this._treeView.Focus();
            }
        }

        /// <summary>
        /// Refreshes everything that depends on the selection. File nodes (tag "0") pass type 0 to
        /// SessionDriverInfo and all other nodes pass type 1. SetPermValues and TabClick then run;
        /// both read Session.Drive_Path and Drive_Type after that call. Without a selection it only
        /// shows a prompt.
        /// </summary>
        private void TreeSelect()
        {
            if (_treeView.SelectedNode != null)
            {
                if (((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).tag == "0")
                {
                    _Vdm_treeCreate.SessionDriverInfo(((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).IpPath, 0);
                }
                else
                {
                    _Vdm_treeCreate.SessionDriverInfo(((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).IpPath, 1);
                }
                SetPermValues();//公用获取权限数据
                TabClick();//加载右侧文件属性面板
            }
            else
            {
                MsgBox.Show("请选择左侧目录");
            }
        }

        /// <summary>
        /// Reloads the selected node's children. Collapsing the node, clearing IsExpandedOnce and
        /// expanding it again makes the on-demand tree treat the expansion as a first one and read
        /// the children again. TreeSelect then refreshes the session data and the panel. With no
        /// selection it does nothing.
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
        /// Moves the selection to the parent and reloads it, the usual step after something has
        /// changed among the selected item's siblings. A parent whose Tag is null, such as the
        /// tree's invisible root above the top nodes, stops it, so a top-level selection stays as
        /// it is. A node must be selected.
        /// </summary>
        public void DiskTreeParReload()
        {
            if (_treeView.SelectedNode.Parent.Tag != null)
            {
                _treeView.SelectedNode = _treeView.SelectedNode.Parent;//父节点
                DiskTreeReload();//刷新树型菜单父节点
            }
        }

        /// <summary>
        /// Fetches the permission row for the session path and turns its permSum into a
        /// ten-character bit string, lowest bit first. Example: 37 is 100101, padded to 0000100101
        /// and reversed to 1010010000, so positions 0, 2 and 5 are set. No rows, or an empty
        /// permSum, give 0000000000. PadLeft never shortens, so 1024 or more gives more than ten
        /// characters. The result goes to strfPerm and Session.strPerm.
        /// </summary>
        private void SetPermValues()
        {
            PermTb = _Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 65536, -1, SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
            strfPerm = "0000000000";
            if (PermTb.Rows.Count > 0)
            {
                strfPerm = Convert.ToString(Convert.ToInt32(PermTb.Rows[0]["permSum"].ToString() == "" ? "0" : PermTb.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                strfPerm = Strings.StrReverse(strfPerm);
            }
            SQLServer.Session.Session.strPerm = strfPerm;
        }

        /// <summary>
        /// Chooses the DisplayMenu layout for a right-clicked node. With strfPerm at 0000000000 the
        /// layout is 8, which DisplayMenu's no-rights branch turns into the disabled item set. With
        /// ser 1 the tag is the folder kind: 1 gives 2, 2 gives 3, 3 gives 4 and 4 gives 5; any
        /// other tag leaves the items as they were.
        /// </summary>
        private void RightTreeMenu(string path, string flag, int ser, int type)
        {
            if (strfPerm != "0000000000")
            {
                if (ser == 1)
                {
                    switch (flag)
                    {
                        case "1"://权限文件夹
                            DisplayMenu(2, strfPerm, type);//基本文件夹
                            break;
                        case "2": //系统文件夹
                            DisplayMenu(3, strfPerm, type); //系统文件夹
                            break;
                        case "3": //回收站文件夹
                            DisplayMenu(4, strfPerm, type); //管理员
                            break;
                        case "4": //磁盘列表文件夹
                            DisplayMenu(5, strfPerm, type); //磁盘文件夹
                            break;
                    }
                }
                else
                {
                    // For ser 0 the kind comes from typeflag in row 0 of PermTb: 1 gives 1, 2
                    // gives 6, and 3 gives 7 when pflag is 3 and 1 otherwise. Other values change
                    // nothing. In the usual flow a row exists here, since SetPermValues moves
                    // strfPerm off 0000000000 only when PermTb has rows.
                    string typeflag = PermTb.Rows[0]["typeflag"].ToString();
                    switch (typeflag)
                    {
                        case "1": //文件夹
                            DisplayMenu(1, strfPerm, type);//文件夹和文件
                            break;
                        case "2":  //归档文件夹
                            DisplayMenu(6, strfPerm, type); //归档文件
                            break;
                        case "3": //自动备份文件夹
                            if (PermTb.Rows[0]["pflag"].ToString() == "3")
                            {
                                DisplayMenu(7, strfPerm, type);//自动备份文件
                            }
                            else
                            {
                                DisplayMenu(1, strfPerm, type);//自动备份文件
                            }
                            break;
                    }
                }
            }
            else
            {
                DisplayMenu(8, strfPerm, type);//显示没有任何权限的状态
            }
        }

        /// <summary>
        /// 菜单显示条件
        /// </summary>
        /// <param name="num">菜单类型</param>
        /// <param name="permNum">管理权限数量</param>
        /// <param name="type">判断是否目录</param>
        private void DisplayMenu(int num, string permNum, int type)
        {
            // Sets Enabled, Visible and Text of the context-menu items for one layout. It reads
            // the lifecycle state of Session.Drive_id and picks single permission bits. It then
            // sets the release items by state and the subscribe, notify and insert items, and
            // applies the per-layout switch. Finally, for every layout, it blocks opening and
            // moving when the path or an ancestor is hidden, and shows preview only for existing
            // files. Items a layout does not touch keep the state an earlier call left.
            Calrivan.SQLServer.Entity.HG_dms_fileStateEntity se = new Calrivan.SQLServer.Entity.HG_dms_fileStateEntity();
            if (SQLServer.Session.Session.Drive_id != 0)
            {
                // With Drive_id 0 the file has no database record, and se keeps the values of a
                // newly created entity.
                _Vdm_StateLogic.SelectCommandReaderbyId(se, SQLServer.Session.Session.Drive_id, 0);
            }
            if (permNum != "0000000000")
            {
                // Bit positions, counted from the lowest bit of permSum: 8 controls rename (perm),
                // 4 create and upload (perm_add), 3 delete and move (perm_del), and 5 download
                // (perm_down). Example: 0000110000 has positions 4 and 5 set, which enables create
                // and download but not delete.
                string perm = "0", perm_add = "0", perm_del = "0", perm_down = "0", perm_1;
                if (permNum != "")
                {
                    perm = permNum.Substring(8, 1);//权限分配
                    perm_add = permNum.Substring(4, 1);//权限添加
                    perm_del = permNum.Substring(3, 1);//权限删除
                    perm_1 = permNum.Substring(1, 1);//权限归档
                    perm_1 = permNum.Substring(0, 1);//权限发布状态
                    perm_down = permNum.Substring(5, 1);//权限下载
                }
                //当已经清晰了目录类型后，如果是文件类型的权限，那就将权限的菜单显示出来
                if (type == 0 && ((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).tag != "root")
                {
                    if (se.state_cycle == 0)
                    {

                        if (se.state_apply == 0)
                        {
                            //判断正在流程中的属性
                            if (TrendLogic.FileIfRecords(SQLServer.Session.Session.Drive_id, 0, 0).Rows.Count > 0)
                            {
                                // A workflow record for the file (rows from FileIfRecords) blocks
                                // both release items.
                                tm_RapidRelease.Text = "快速发布";
                                tm_RapidRelease.Enabled = false;
                                tm_Official.Text = "流程发布";
                                tm_Official.Enabled = false;
                            }
                            else
                            {
                                // state_reset 1 blocks workflow release and clears the delete bit
                                // for the rest of this call, which in layout 1 also disables
                                // delete and both move items.
                                if (se.state_reset == 1)
                                {
                                    perm_del = "0";
                                    tm_Official.Text = "流程发布";
                                    tm_Official.Enabled = false;
                                }
                                else
                                {
                                    tm_Official.Text = "流程发布";
                                    tm_Official.Enabled = true;
                                }

                                // The category key "RapidVersion " includes a trailing space.
                                // Every check in this control uses the same literal, so a change
                                // must be made to all of them.
                                if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "RapidVersion "))
                                {
                                    tm_RapidRelease.Text = "快速发布";
                                    tm_RapidRelease.Enabled = true;
                                }
                                else { tm_RapidRelease.Text = "快速发布"; tm_RapidRelease.Enabled = false; }
                            }
                        }
                        else
                        {
                            tm_RapidRelease.Text = "快速发布";
                            tm_RapidRelease.Enabled = false;
                            tm_Official.Text = "流程发布";
                            tm_Official.Enabled = false;
                        }
                        // Process-version release stays available for every cycle-0 file, whatever
                        // happened to the other two release items.
                        tm_process.Enabled = true;
                    }
                    else if (se.state_cycle == 2)
                    {
                        // For checked-out files (cycle 2) the quick item turns into check-out and
                        // the workflow item into upgrade. Each branch sets Text as well as
                        // Enabled, because a text changed here stays until another branch sets it
                        // back.
                        if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "RapidVersion "))
                        {
                            tm_RapidRelease.Text = "快速签出";
                            tm_RapidRelease.Enabled = true;
                            tm_process.Enabled = false;
                        }
                        else
                        {
                            tm_RapidRelease.Text = "快速发布";
                            tm_RapidRelease.Enabled = false;
                            tm_process.Enabled = false;
                        }
                        tm_Official.Text = "流程升级";
                        tm_Official.Enabled = true;

                    }
                    else
                    {
                        // Any other cycle, including a file under review, disables all three
                        // release items.
                        tm_RapidRelease.Text = "快速发布";
                        tm_RapidRelease.Enabled = false;
                        tm_Official.Enabled = false;
                        tm_Official.Text = "流程发布";
                        tm_process.Enabled = false;
                    }
                    // File nodes never offer folder publishing.
                    tm_folderpub.Enabled = false;
                    tool_folderpubmax.Enabled = false;
                    tm_filepub.Enabled = false;
                }
                else
                {
                    // Folder and root nodes can publish only with the RapidVersion category right;
                    // release items are always off for them.
                    if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "RapidVersion "))
                    { tm_folderpub.Enabled = true; tool_folderpubmax.Enabled = true; tm_filepub.Enabled = true; }
                    else
                    { tm_folderpub.Enabled = false; tool_folderpubmax.Enabled = false; tm_filepub.Enabled = false; }
                    tm_RapidRelease.Text = "快速发布";
                    tm_RapidRelease.Enabled = false;
                    tm_Official.Enabled = false;
                    tm_Official.Text = "流程发布";
                    tm_process.Enabled = false;
                }

                if (((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).tag != "root")
                {
                    // Notify needs positions 9 and 2, and subscribe needs position 0. Example:
                    // 1010000001 sets positions 0, 2 and 9, which enables both. Root nodes get
                    // neither.
                    if (permNum.Substring(9, 1) == "1" && permNum.Substring(2, 1) == "1")
                    {
                        tm_notice.Enabled = true;
                    }
                    else
                    {
                        tm_notice.Enabled = false;
                    }
                    if (permNum.Substring(0, 1) == "1")
                    {
                        tm_subscribe.Enabled = true;
                    }
                    else
                    {
                        tm_subscribe.Enabled = false;
                    }
                }
                else
                {
                    tm_subscribe.Enabled = false;
                    tm_notice.Enabled = false;
                }
                // Batch insert is shown only on folder layouts (type 1), and only to user id 1.
                if (type == 1 && SQLServer.Session.Session.GetUserValue.user_id == 1)
                {
                    tm_Insert.Visible = true;
                }
                else
                {
                    tm_Insert.Visible = false;
                }
                // Enabled here for all layouts; layouts 4 and 5 switch both off again below.
                tm_perm.Enabled = true;
                tm_preview.Enabled = true;

                // Layouts: 1 file or plain folder, 2 permission folder, 3 system folder, 4 recycle
                // bin and root, 5 disk-list folder, 6 archive folder, 7 auto-backup folder.
                switch (num)
                {
                    //文件夹和文件
                    case 1:
                        tm_open.Enabled = true;

                        // Create and upload need the add bit and a folder, since new items can
                        // only go into folders.
                        if (perm_add == "0")
                        {
                            tm_create.Enabled = false;
                            tm_upload.Enabled = false;
                        }
                        else if (type == 1)
                        {
                            tm_create.Enabled = true;
                            tm_upload.Enabled = true;
                        }
                        else
                        {
                            tm_create.Enabled = false;
                            tm_upload.Enabled = false;
                        }

                        if (perm == "0")
                        {
                            tm_rename.Enabled = false;
                        }
                        else
                        {
                            tm_rename.Enabled = true;
                        }

                        // Delete needs the delete bit and lifecycle state 0, so files that are
                        // checked out or in review cannot be deleted from the menu.
                        if (perm_del == "0")
                        {
                            tm_delete.Enabled = false;
                        }
                        else if (se.state_cycle == 0)
                        {
                            tm_delete.Enabled = true;
                        }
                        else
                        {
                            tm_delete.Enabled = false;
                        }

                        // Download follows position 5 alone.
                        if (perm_down == "0")
                        {
                            tm_Downfile.Enabled = false;
                        }
                        else
                        {
                            tm_Downfile.Enabled = true;
                        }

                        tm_quote.Enabled = true;
                        tm_relation.Enabled = true;
                        // Both move items follow the delete bit only; the hidden-path and
                        // check-out tests at the end of the method can still disable them.
                        if (perm_del == "0")
                        {
                            tm_move.Enabled = false;
                            tm_movefz.Enabled = false;
                        }
                        else
                        {
                            tm_move.Enabled = true;
                            tm_movefz.Enabled = true;
                        }

                        tm_reload.Enabled = true;
                        tsalldeleteItems.Enabled = false;
                        break;
                    //基本文件夹
                    case 2:
                        // Permission folder: create and upload follow the add bit whatever the
                        // type; rename, delete, download, reference, relate and cut-move are off.
                        tm_folderpub.Enabled = false;
                        tool_folderpubmax.Enabled = false;
                        tm_filepub.Enabled = false;

                        tm_open.Enabled = true;

                        if (perm_add == "0")
                        {
                            tm_create.Enabled = false;
                            tm_upload.Enabled = false;
                        }
                        else
                        {
                            tm_create.Enabled = true;
                            tm_upload.Enabled = true;
                        }

                        tm_rename.Enabled = false;

                        tm_delete.Enabled = false;
                        tm_Downfile.Enabled = false;

                        tm_quote.Enabled = false;
                        tm_relation.Enabled = false;
                        tm_move.Enabled = false;

                        tm_reload.Enabled = true;
                        tsalldeleteItems.Enabled = false;
                        break;
                    //系统文件夹
                    case 3:
                        // System folder: only new folders are allowed, according to the add bit;
                        // uploads and all item changes are off.
                        tm_folderpub.Enabled = false;
                        tool_folderpubmax.Enabled = false;
                        tm_filepub.Enabled = false;

                        tm_open.Enabled = true;

                        if (perm_add == "0")
                        {
                            tm_create.Enabled = false;
                        }
                        else
                        {
                            tm_create.Enabled = true;
                        }
                        tm_upload.Enabled = false;

                        tm_rename.Enabled = false;

                        tm_delete.Enabled = false;
                        tm_Downfile.Enabled = false;

                        tm_quote.Enabled = false;
                        tm_relation.Enabled = false;
                        tm_move.Enabled = false;
                        tm_reload.Enabled = true;
                        tsalldeleteItems.Enabled = false;
                        break;
                    //管理员
                    case 4:
                        // Recycle bin and root: only open and reload stay enabled. Permission and
                        // preview, enabled above, are turned off again.
                        tm_folderpub.Enabled = false;
                        tool_folderpubmax.Enabled = false;
                        tm_filepub.Enabled = false;

                        tm_open.Enabled = true;

                        tm_create.Enabled = false;
                        tm_upload.Enabled = false;

                        tm_rename.Enabled = false;

                        tm_delete.Enabled = false;
                        tm_Downfile.Enabled = false;

                        tm_quote.Enabled = false;
                        tm_relation.Enabled = false;
                        tm_move.Enabled = false;
                        tm_movefz.Enabled = false;

                        tm_reload.Enabled = true;

                        tm_RapidRelease.Enabled = false;

                        tsalldeleteItems.Enabled = false;

                        tm_perm.Enabled = false;
                        tm_hide.Enabled = false;
                        tm_preview.Enabled = false;

                        tm_subscribe.Enabled = false;
                        tm_notice.Enabled = false;

                        tm_perm.Enabled = false;
                        tm_preview.Enabled = false;

                        break;
                    //磁盘文件夹
                    case 5:
                        // Disk-list folder: everything is off except emptying the recycle bin.
                        tm_folderpub.Enabled = false;
                        tool_folderpubmax.Enabled = false;
                        tm_filepub.Enabled = false;

                        tm_open.Enabled = false;

                        tm_create.Enabled = false;
                        tm_upload.Enabled = false;

                        tm_rename.Enabled = false;

                        tm_delete.Enabled = false;
                        tm_Downfile.Enabled = false;

                        tm_quote.Enabled = false;
                        tm_relation.Enabled = false;
                        tm_move.Enabled = false;
                        tm_reload.Enabled = false;
                        tsalldeleteItems.Enabled = true;

                        tm_subscribe.Enabled = false;
                        tm_notice.Enabled = false;

                        tm_movefz.Enabled = false;
                        tm_perm.Enabled = false;
                        tm_preview.Enabled = false;
                        break;
                    //归档文件夹
                    case 6:
                        // Archive folder: no upload or delete; rename follows perm, download
                        // follows perm_down and cut-move follows the delete bit.
                        tm_folderpub.Enabled = false;
                        tool_folderpubmax.Enabled = false;
                        tm_filepub.Enabled = false;

                        tm_open.Enabled = true;

                        if (perm_add == "0")
                        {
                            tm_create.Enabled = false;
                        }
                        else if (type == 1)
                        {
                            tm_create.Enabled = true;
                        }
                        else
                        {
                            tm_create.Enabled = false;
                        }
                        tm_upload.Enabled = false;

                        if (perm == "0")
                        {
                            tm_rename.Enabled = false;
                        }
                        else
                        {
                            tm_rename.Enabled = true;
                        }

                        tm_delete.Enabled = false;

                        if (perm_down == "0")
                        {
                            tm_Downfile.Enabled = false;
                        }
                        else
                        {
                            tm_Downfile.Enabled = true;
                        }

                        tm_quote.Enabled = true;
                        tm_relation.Enabled = true;

                        if (perm_del == "0")
                        {
                            tm_move.Enabled = false;
                        }
                        else
                        {
                            tm_move.Enabled = true;
                        }
                        tm_reload.Enabled = true;
                        tsalldeleteItems.Enabled = false;
                        break;
                    //自动备份文件夹
                    case 7:
                        // Auto-backup folder: create and upload follow the add bit on folders
                        // only; rename, delete, relate and move are off.
                        tm_folderpub.Enabled = false;
                        tool_folderpubmax.Enabled = false;
                        tm_filepub.Enabled = false;

                        tm_open.Enabled = true;
                        if (perm_add == "0")
                        {
                            tm_create.Enabled = false;
                            tm_upload.Enabled = false;
                        }
                        else if (type == 1)
                        {
                            tm_create.Enabled = true;
                            tm_upload.Enabled = true;
                        }
                        else
                        {
                            tm_create.Enabled = false;
                            tm_upload.Enabled = false;
                        }

                        tm_rename.Enabled = false;

                        tm_delete.Enabled = false;

                        if (perm_down == "0")
                        {
                            tm_Downfile.Enabled = false;
                        }
                        else
                        {
                            tm_Downfile.Enabled = true;
                        }

                        tm_quote.Enabled = true;
                        tm_relation.Enabled = false;
                        tm_move.Enabled = false;
                        tm_reload.Enabled = true;
                        tsalldeleteItems.Enabled = false;
                        break;
                }
            }
            else
            {
                // No rights: the item changes, release items, permission and preview are disabled.
                // Subscribe, notify, batch insert and the folder-publish items keep their earlier
                // state.
                tm_open.Enabled = false;
                tm_create.Enabled = false;
                tm_upload.Enabled = false;
                tm_rename.Enabled = false;
                tm_delete.Enabled = false;
                tm_Downfile.Enabled = false;
                tm_quote.Enabled = false;
                tm_relation.Enabled = false;
                tm_move.Enabled = false;
                tm_movefz.Enabled = false;
                tm_reload.Enabled = false;
                tsalldeleteItems.Enabled = false;
                tm_RapidRelease.Enabled = false;
                tm_Official.Enabled = false;
                tm_process.Enabled = false;
                tm_perm.Enabled = false;
                tm_preview.Enabled = false;
            }
            // path is the StrPathDrive form of the session path. File.GetAttributes throws when it
            // does not exist; nothing here catches that, so it reaches the caller's handler.
            String path = _Vdm_FileLogic.StrPathDrive(SQLServer.Session.Session.Drive_Path);
            // The hide item becomes visible for user id 1 and is never hidden again by this
            // method.
            if (SQLServer.Session.Session.GetUserValue.user_id == 1)
            {
                tm_hide.Visible = true;
            }
            // The hide item's text shows which action applies, based on whether the Hidden
            // attribute is set. The local str hides the field that collects delete pairs.
            FileAttributes fileAttr = System.IO.File.GetAttributes(path);
            String str = fileAttr.ToString();
            if (str.LastIndexOf("Hidden") != -1)
            {
                tm_hide.Text = "磁盘显示";
            }
            else
            {
                tm_hide.Text = "磁盘不显示";
            }
           
            // Records the 1-based position of each backslash, then tests the prefixes that end
            // before the third and later ones. Example: D:\a\b\c.txt has backslashes at 3, 5 and
            // 7, so only D:\a\b, of length 6, is tested; the first two separators are skipped.
            string stri = path;
            List<int> n = new List<int>();
            int num10 = 0;
            foreach (char ch in path)
            {
                num10++;
                if (ch == '\\')
                {
                    n.Add(num10);
                }
            }
            if (n.Count > 2)
            {
                for (int i = 2; i < n.Count; i++)
                {
                    stri = path.Substring(0, n[i] - 1);
                    fileAttr = System.IO.File.GetAttributes(stri);
                    str = fileAttr.ToString();

                   
                    if (str.LastIndexOf("Hidden") != -1)
                    {
                        tm_open.Enabled = false;
                        tm_quote.Enabled = false;
                        tm_process.Enabled = false;
                        tm_move.Enabled = false;
                        tm_movefz.Enabled = false;
                    }
                }
            }

            // The full path itself is tested again, so a hidden file blocks open, reference,
            // process release and both moves.
            fileAttr = System.IO.File.GetAttributes(path);
            str = fileAttr.ToString();
            if (str.LastIndexOf("Hidden") != -1)
            {
                tm_open.Enabled = false;
                tm_quote.Enabled = false;
                tm_process.Enabled = false;
                tm_movefz.Enabled = false;
                tm_move.Enabled = false;
            }
            // Checked-out files can never be copy-moved, whatever their layout allowed.
            if (se.state_cycle == 2)
            {
                tm_movefz.Enabled = false;
            }
            // Preview is shown only when the node's own IpPath is an existing file.
            if (System.IO.File.Exists(((BaseItem)_treeView.SelectedNode.Tag).IpPath))
            {
                tm_preview.Visible = true;
            }
            else
            {
                tm_preview.Visible = false;
            }
        }

        private void tm_reload_Click(object sender, EventArgs e)
        {
            DiskTreeReload();
        }

        /// <summary>
        /// Cut-move of the selected node through the DriveMove dialog. It looks up the permission
        /// row for the node path to get typeflag, passes the one-row selection table with movetype
        /// 0, and sets filetype 1 for checked-out files. After the dialog closes it waits, reloads
        /// the parent and locates SessionList.dirpath, in that order.
        /// </summary>
        public void tm_move_Click(object sender, EventArgs e)
        {
            Calrivan.SQLServer.Entity.HG_dms_fileStateEntity se = new Calrivan.SQLServer.Entity.HG_dms_fileStateEntity();

            if (SQLServer.Session.Session.Drive_id != 0)
            {
                _Vdm_StateLogic.SelectCommandReaderbyId(se, SQLServer.Session.Session.Drive_id, 0);
            }

            int treetype = 0;
            if (((BaseItem)_treeView.SelectedNode.Tag).tag != "0") { treetype = 1; }
            // The tag chooses a file (0) or folder (1) lookup. Row 0 must exist, because typeflag
            // is read without a check.
            this.PermTb = this._Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 65536, -1, ((BaseItem)_treeView.SelectedNode.Tag).IpPath, treetype);
            string TreeFlag = PermTb.Rows[0]["typeflag"].ToString();

            DriveMove moveForm = new DriveMove();
            moveForm.MoveTb = this.GetSelLnkTreeTb();
            moveForm.movetype = 0;
            if (se.state_cycle == 2)
            {
                moveForm.filetype = 1;
            }
            moveForm.TreeType = int.Parse(TreeFlag);//树型菜单的类型
            moveForm.Text = "剪切移动";
            moveForm.ShowDialog();//剪切移动窗体显示
            // Blocks the UI thread for one second before the reload.
            Thread.Sleep(1000);
            DiskTreeParReload();//刷新树型菜单父节点
            // TreeLocation ignores a null or empty path, so nothing is located when the dialog
            // left none.
            TreeLocation(BrameTo.BPM.SessionList.dirpath);//数据库获取到的路径
        }

        /// <summary>
        /// Copy-move counterpart of tm_move_Click: the same lookup and dialog with movetype 1, but
        /// without the lifecycle check, so filetype keeps the dialog's default. DisplayMenu already
        /// disables this item for checked-out files.
        /// </summary>
        private void tm_movefz_Click(object sender, EventArgs e)
        {
            int treetype = 0;
            if (((BaseItem)_treeView.SelectedNode.Tag).tag != "0") { treetype = 1; }
            this.PermTb = this._Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 65536, -1, ((BaseItem)_treeView.SelectedNode.Tag).IpPath, treetype);
            string TreeFlag = PermTb.Rows[0]["typeflag"].ToString();

            DriveMove moveForm = new DriveMove();
            moveForm.MoveTb = this.GetSelLnkTreeTb();
            moveForm.movetype = 1;
            moveForm.TreeType = int.Parse(TreeFlag);//树型菜单的类型
            moveForm.Text = "复制移动";
            moveForm.ShowDialog();//复制移动窗体显示
            Thread.Sleep(1000);
            DiskTreeParReload();//刷新树型菜单父节点
            TreeLocation(BrameTo.BPM.SessionList.dirpath);//数据库获取到的路径
        }

        /// <summary>
        /// Shows the create-folder dialog, refreshes notices for the current user, and reloads the
        /// selected node so a new child appears.
        /// </summary>
        public void addfolderItems_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            BrameTo.VDM.User_Controls.CreateFolder createFolder = new BrameTo.VDM.User_Controls.CreateFolder();
            createFolder.ShowDialog();//新建文件夹窗体显示
            NoticeActionLogic.SelectNotices(SQLServer.Session.Session.GetUserValue.user_id, 0);
            DiskTreeReload();//刷新树型菜单节点
        }

        /// <summary>
        /// Hands the session path and type to the rename dialog through the static SessionUser
        /// fields, then reloads the parent so the entry appears under its new name.
        /// </summary>
        public void tm_rename_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            BrameTo.Project.SessionUser.Renamepath = SQLServer.Session.Session.Drive_Path;
            BrameTo.Project.SessionUser.RenameType = SQLServer.Session.Session.Drive_Type;
            BrameTo.VDM.User_Controls.Rename rename = new BrameTo.VDM.User_Controls.Rename();
            rename.ShowDialog();//重命名窗体显示
            string str = null;
            switch (SQLServer.Session.Session.Drive_Type)
            {
                case 1://当为目录选择
                    {
                        Calrivan.SQLServer.Entity.HG_dms_folderEntity foldEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                        _Vdm_FolderLogic.SelectCommandReader(foldEntity, SQLServer.Session.Session.Drive_id);
                        str = foldEntity.folder_path;
                        break;
                    }
                case 0://当为文件选择
                    {
                        Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                        _Vdm_FileLogic.SelectCommandReader(fileEntity, SQLServer.Session.Session.Drive_id);
                        str = fileEntity.file_path;
                        break;
                    }
            }
            DiskTreeParReload();//刷新树型菜单父节点
        }

        /// <summary>
        /// Soft delete after confirmation. For the selection row (GetSelLnkTreeTb always gives
        /// one), it finds the drive mapping whose HG_M_IP occurs in the path and inserts a time
        /// stamp before the name. It then derives the recycle path under HG_M_Mark + "recycle" and
        /// the HG_M_Name path. DeleteFile or DeleteFolder rewrites the record, and the original and
        /// recycle paths are appended to str as one pair for a MoveFile message.
        /// </summary>
        public void tm_delete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "系统提示", "确定删除此文件？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                string msg = "";
                DataTable tb = new DataTable();
                tb = GetSelLnkTreeTb();
                if (tb.Rows.Count > 0)
                {
                    foreach (DataRow row in tb.Rows)
                    {
                        string path = row["path"].ToString();
                        if (Convert.ToInt32(row["type"]) == 0)
                        {
                            tl = path;
                            bool ifdelete = true;
                            HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                            _Vdm_FileLogic.SelectCommandReader(fileEntity, path);
                            // Rows from GetMainFileSum mean other records use this file as their
                            // main file; such a file is skipped with a message.
                            if (_Vdm_FileLogic.GetMainFileSum(fileEntity.file_id).Rows.Count > 0)
                            {
                                MsgBox.Show(this, "系统提示", "此文件已被引用，请先删除引用");
                                ifdelete = false;
                            }
                            if (ifdelete)
                            {
                                string appath = path;

                                string sourcedir = "", newpath = "", newpath_1 = "", partition_path = "";
                                // The first mapping whose HG_M_IP occurs anywhere in the path
                                // wins. With no match sourcedir stays empty, and the Replace calls
                                // below then throw ArgumentException, which nothing here catches.
                                DataTable dt = Flogic.HG_DriveReturn();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (path.IndexOf(dt.Rows[i]["HG_M_IP"].ToString()) > -1)
                                    {
                                        sourcedir = dt.Rows[i]["HG_M_IP"].ToString();
                                        newpath = dt.Rows[i]["HG_M_Mark"].ToString();
                                        newpath_1 = newpath + "recycle";
                                        partition_path = dt.Rows[i]["HG_M_Name"].ToString();
                                        M_ID = Convert.ToInt32(dt.Rows[i]["HG_M_ID"]);
                                        break;
                                    }
                                }
                                // Like the backslash scan in DisplayMenu, also taking '/'. The last
                                // entry is the index just past the final separator, which is where
                                // the stamp goes. A path without any throws on the indexer below.
                                List<int> n = new List<int>();
                                int num10 = 0;
                                foreach (char ch in path)
                                {
                                    num10++;
                                    if (ch == '\\' || ch == '/')
                                    {
                                        n.Add(num10);
                                    }
                                }
                                // i1 is the index just past the last separator, which is where the
                                // stamp goes.
                                int i1 = n[n.Count - 1];
                                string str1 = "";
                                DateTime dt1 = new DateTime();
                                dt1 = DateTime.Now;//获取系统时间 
                                // The stamp has the form [YMMDD-HHmm], with each part below 10
                                // padded by hand. Example: month 3, day 5, hour 9 and minute 7
                                // give [Y0305-0907], where Y is the year.
                                str1 = "[" + dt1.Year.ToString();
                                if (dt1.Month > 9)
                                {
                                    str1 = str1 + dt1.Month.ToString();
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Month.ToString();
                                }
                                if (dt1.Day > 9)
                                {
                                    str1 = str1 + dt1.Day.ToString() + "-";
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Day.ToString() + "-";
                                }
                                if (dt1.Hour > 9)
                                {
                                    str1 = str1 + dt1.Hour.ToString();
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Hour.ToString();
                                }
                                if (dt1.Minute > 9)
                                {
                                    str1 = str1 + dt1.Minute.ToString() + "]";
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Minute.ToString() + "]";
                                }
                                // Example: with i1 = 5, D:\d\a.txt becomes D:\d\[stamp]a.txt, and
                                // filename is the stamped last segment, [stamp]a.txt.
                                tl = tl.Insert(i1, str1);
                                filename = tl.Substring(i1, tl.Length - i1);
                                // movepath and dirverPath are the stamped path with the mapping
                                // text replaced by the recycle root and by HG_M_Name.
                                // String.Replace changes every occurrence of that text, not just
                                // the leading one.
                                movepath = tl.Replace(sourcedir, newpath_1);
                                dirverPath = tl.Replace(sourcedir, partition_path);

                                // DeleteFile and DeleteFolder read filename, movepath, dirverPath
                                // and M_ID from fields, so these must be set before the call.
                                // A file it refuses (released, say) stays where it is: no pair.
                                if (DeleteFile(appath, out msg) != 0)
                                {
                                    MsgBox.Show(this, "系统提示", msg);
                                    continue;
                                }

                                if (str == "")
                                {
                                    // Pair format: the original path and the stamped path, with
                                    // the mapping text replaced by HG_M_Mark and by HG_M_Mark +
                                    // "recycle". Example: mapping A to M turns A\x.txt into
                                    // M\x.txt;Mrecycle\[stamp]x.txt.
                                    this.str = this.str + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                                }
                                else
                                {
                                    this.str = this.str + ";" + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                                }
                            }
                        }
                        else
                        {
                            // Folder rows follow the same steps but leave M_ID as it is and call
                            // DeleteFolder.
                            HG_dms_folderEntity folderEntity1 = new HG_dms_folderEntity();
                            string appath = path;
                            string sourcedir = "", newpath = "", newpath_1 = "", partition_path = "";
                            DataTable dt = Flogic.HG_DriveReturn();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (path.IndexOf(dt.Rows[i]["HG_M_IP"].ToString()) > -1)
                                {
                                    sourcedir = dt.Rows[i]["HG_M_IP"].ToString();
                                    newpath = dt.Rows[i]["HG_M_Mark"].ToString();
                                    newpath_1 = newpath + "recycle";
                                    partition_path = dt.Rows[i]["HG_M_Name"].ToString();
                                    break;
                                }
                            }
                            tl = path;
                            List<int> n = new List<int>();
                            int num10 = 0;
                            foreach (char ch in path)
                            {
                                num10++;
                                if (ch == '\\' || ch == '/')
                                {
                                    n.Add(num10);
                                }
                            }
                            int i1 = n[n.Count - 1];
                            string str1 = "";
                            DateTime dt1 = new DateTime();
                            dt1 = DateTime.Now;//获取系统时间 
                            str1 = "[" + dt1.Year.ToString();
                            if (dt1.Month > 9)
                            {
                                str1 = str1 + dt1.Month.ToString();
                            }
                            else
                            {
                                str1 = str1 + "0" + dt1.Month.ToString();
                            }
                            if (dt1.Day > 9)
                            {
                                str1 = str1 + dt1.Day.ToString() + "-";
                            }
                            else
                            {
                                str1 = str1 + "0" + dt1.Day.ToString() + "-";
                            }
                            if (dt1.Hour > 9)
                            {
                                str1 = str1 + dt1.Hour.ToString();
                            }
                            else
                            {
                                str1 = str1 + "0" + dt1.Hour.ToString();
                            }
                            if (dt1.Minute > 9)
                            {
                                str1 = str1 + dt1.Minute.ToString() + "]";
                            }
                            else
                            {
                                str1 = str1 + "0" + dt1.Minute.ToString() + "]";
                            }
                            tl = tl.Insert(i1, str1);
                            filename = tl.Substring(i1, tl.Length - i1);
                            movepath = tl.Replace(sourcedir, newpath_1);
                            dirverPath = tl.Replace(sourcedir, partition_path);
                            // Unlike the file branch, the pair below is appended whatever
                            // DeleteFolder returns.
                            DeleteFolder(appath, out msg);
                            if (str == "")
                            {
                                this.str = this.str + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                            }
                            else
                            {
                                this.str = this.str + ";" + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                            }
                        }
                    }
                }
                // Nothing is sent and no success message appears when no pair was collected, for
                // example when the only file was refused as referenced or by DeleteFile.
                if (str != "")
                {
                    // One message carries every collected pair; the success text appears only when
                    // something was sent.
                    SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, str), SQLServer.Session.Session.remoteIP);
                    MsgBox.Show("删除成功");
                }
                str = "";
            }
            // The parent reload runs even when the user cancels the confirmation.
            DiskTreeParReload();
        }

        /// <summary>
        /// Confirms, then shows DeleteMsg modally. Only after that dialog closes does a thread
        /// start DeleteFileOrFolder with type 1, and that method hands its work straight back to
        /// the UI thread.
        /// </summary>
        public void Delete_Click2()
        {
                if (MsgBox.Show(this, "系统提示", "确定删除此文件夹？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    DeleteDialog();//开启一个弹出窗口
                    Thread thTest1 = new Thread(new ParameterizedThreadStart(DeleteFileOrFolder));//开线程运行
                    thTest1.Start(1);      
                }
        }

        public void DeleteDialog()//实例化弹窗
        {
            DeleteMsg WinPopi = new DeleteMsg();//实例化一个弹出窗口，并开启
            WinPopi.ShowDialog();
        }

        public void tm_open_Click(object sender, EventArgs e)
        {
            OutOpen(SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
        }

        /// <summary>
        /// Opens the reference dialog with the one-row selection table, then reloads the active tab
        /// so new references show.
        /// </summary>
        public void tm_quote_Click(object sender, EventArgs e)
        {
            LinkRecord linkForm = new LinkRecord();
            linkForm.Text = "引用文件";
            linkForm.LnkTb = GetSelLnkTreeTb();
            linkForm.ShowDialog();
            TabClick();//加载右侧文件属性面板
        }

        /// <summary>
        /// 得到选中TreeView上的节点的 DataTable id,name,path
        /// </summary>
        /// <returns></returns>
        private DataTable GetSelLnkTreeTb()
        {
            // Builds a one-row table for the selected node with id, name, path, type (0 file, 1
            // folder, from the tag being "0") and storage. When the database has no record (id 0),
            // the row takes the node path, its last segment as name and storage 1. Otherwise it
            // takes the stored id, name and path with storage 0. A missing selection throws here.
            DataTable LnkTb = new DataTable();
            LnkTb.Columns.Add("id", typeof(int));
            LnkTb.Columns.Add("name", typeof(string));
            LnkTb.Columns.Add("path", typeof(string));
            LnkTb.Columns.Add("type", typeof(int));
            LnkTb.Columns.Add("storage", typeof(int));
            string flag = ((BaseItem)_treeView.SelectedNode.Tag).tag.ToString();
            string path = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
            if (flag == "0")
            {
                HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                _Vdm_FileLogic.SelectCommandReader(fileEntity, path);
                DataRow dr1 = LnkTb.NewRow();
                if (fileEntity.file_id == 0)
                {
                    dr1["id"] = "0";
                    DirectoryInfo dir = new DirectoryInfo(path);
                    dr1["name"] = dir.Name;
                    dr1["path"] = path;
                    dr1["type"] = 0;
                    dr1["storage"] = 1;
                }
                else
                {
                    dr1["id"] = fileEntity.file_id;
                    dr1["name"] = fileEntity.file_name;
                    dr1["path"] = fileEntity.file_path;
                    dr1["type"] = 0;
                    dr1["storage"] = 0;
                }
                LnkTb.Rows.Add(dr1);
            }
            else
            {
                HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                _Vdm_FolderLogic.SelectCommandReader(folderEntity, path);
                DataRow dr2 = LnkTb.NewRow();
                if (folderEntity.folder_id == 0)
                {
                    dr2["id"] = "0";
                    DirectoryInfo dir = new DirectoryInfo(path);
                    dr2["name"] = dir.Name;
                    dr2["path"] = path;
                    dr2["type"] = 1;
                    dr2["storage"] = 1;
                }
                else
                {
                    dr2["id"] = folderEntity.folder_id;
                    dr2["name"] = folderEntity.folder_name;
                    dr2["path"] = folderEntity.folder_path;
                    dr2["type"] = 1;
                    dr2["storage"] = 0;
                }
                LnkTb.Rows.Add(dr2);
            }
            return LnkTb;
        }

        /// <summary>
        /// Makes sure the selection has a database record before opening the relation dialog. A
        /// file is looked up by path (0 means none) and a folder by path ("0" means none); a
        /// missing record is inserted with InsertDocuments, passing the type. The active tab is
        /// refreshed afterwards.
        /// </summary>
        private void tm_relation_Click(object sender, EventArgs e)
        {
            if (SQLServer.Session.Session.Drive_Type == 0)
            {
                if (_Vdm_FileLogic.GetfileIdByPath(SQLServer.Session.Session.Drive_Path) == 0)
                {
                    _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
                }
            }
            else
            {
                if (_Vdm_FolderLogic.SelectFolderIdbyPath(SQLServer.Session.Session.Drive_Path) == "0")
                {
                    _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 1);
                }
            }
            FileRelevance fileForm = new FileRelevance();
            fileForm.ShowDialog();
            TabClick();//加载右侧文件属性面板
        }

        /// <summary>
        /// StrUpload handles the upload for the session path, and the node is reloaded afterwards
        /// so new children show.
        /// </summary>
        public void tm_upload_Click(object sender, EventArgs e)
        {
            disktree.StrUpload(SQLServer.Session.Session.Drive_Path);
            DiskTreeReload();//刷新树型菜单节点
        }

        public void tm_Downfile_Click(object sender, EventArgs e)
        {
            Download();
        }

        /// <summary>
        /// Downloads using the selected node's table. GetSelLnkTreeTb throws when nothing is
        /// selected; that failure, like any error in disktree.Download, is logged and reported as a
        /// download error.
        /// </summary>
        public void Download()
        {
            try
            {
                DataTable tb = new DataTable();
                if (this.GetSelLnkTreeTb().Rows.Count > 0)
                {
                    tb = this.GetSelLnkTreeTb();
                }
                else if (this.GetSelLnkTb().Rows.Count > 0)
                {
                    tb = this.GetSelLnkTb();
                }
                disktree.Download(tb);
            }
            catch (Exception ex)
            {
                log.WriterLog(@"C:\HGLogInfo\", "Download", ex.ToString());
                MsgBox.Show(this, "系统提示", "下载出错");
            }
        }

        /// <summary>
        /// Switches to the permission tab first, then checks rights. When the session path is set
        /// and PermTb has a row with bit 9 set, it opens PermGroup with the whole permission string
        /// and the node's typetag, and binds the permission grid again after the dialog closes.
        /// TabClick creates FilePermInfo only for a non-empty session path, the same condition
        /// tested next, so BindPermGrd has a target. Exceptions are swallowed.
        /// </summary>
        private void tm_perm_Click(object sender, EventArgs e)
        {
            SelectList = "pic_PagePerm";
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i].Name == SelectList)
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                }
            }
            TabClick();//加载右侧文件属性面板
            try
            {
                if (SQLServer.Session.Session.Drive_Path != "")
                {
                    string strPerm = "0000000000";
                    if (PermTb.Rows.Count > 0)
                    {
                        // Same decoding as SetPermValues, an empty permSum counting as 0. Position 9 is
                        // bit value 512: permSum 512 gives 1000000000, which reverses to
                        // 0000000001.
                        strPerm = Convert.ToString(Convert.ToInt32(PermTb.Rows[0]["permSum"].ToString() == "" ? "0" : PermTb.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                        strPerm = Strings.StrReverse(strPerm);
                    }
                    if (PermTb.Rows.Count > 0)
                    {
                        // Position 9 is also one of the two bits DisplayMenu requires for the
                        // notify item.
                        string permAdd = strPerm.Substring(9, 1);
                        if (permAdd == "1")
                        {
                            BrameTo.VDM.WindowPopup.PermGroup permForm = new BrameTo.VDM.WindowPopup.PermGroup();
                            permForm.strPerms = strPerm;
                            permForm.Text = "权限分配";
                            permForm.nodetypeflag = ((BaseItem)_treeView.SelectedNode.Tag).typetag;
                            permForm.ShowDialog();
                            FilePermInfo.BindPermGrd();
                        }
                        else
                        {
                            MsgBox.Show(this, "提示", "您没有添加权限的权限");
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "您没有添加权限的权限");
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Looks for an external viewer set for the user: the first row whose set_format contains
        /// the node's extension followed by a comma. Example: drawing.pdf matches "dwg,pdf," but
        /// not a list ending in "pdf" without a comma. With a match, the program at set_path starts
        /// with the quoted node path; otherwise the preview tab is painted selected and loaded in
        /// pan_Vdm.
        /// </summary>
        private void tm_preview_Click(object sender, EventArgs e)
        {
            this.SelectList = "pic_Preview";
            DataTable dt = setLogic.GetVuebyid(SQLServer.Session.Session.GetUserValue.user_id.ToString());
            int indexnum = -1;
            // A file without an extension gives an empty format, so the search text is just ","
            // and matches any row that contains a comma.
            string format = Path.GetExtension(((BaseItem)_treeView.SelectedNode.Tag).IpPath).Replace(".", "");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["set_format"].ToString().IndexOf(format + ",") > -1)
                {
                    indexnum = i;
                    break;
                }
            }
            if (indexnum == -1)
            {
                for (int i = 0; i < pan_top.Controls.Count; i++)
                {
                    if (pan_top.Controls[i].Name == SelectList)
                    {
                        pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                    }
                    else
                    {
                        pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                    }
                }
                TabClick();//加载右侧文件属性面板
                return;
            }
            string path = dt.Rows[indexnum]["set_path"].ToString();
            // Quoting keeps a path with spaces as one argument for the viewer.
            System.Diagnostics.Process.Start(path, "\"" + ((BaseItem)_treeView.SelectedNode.Tag).IpPath + "\"");
        }
       

        /// <summary>
        /// Registers the selection first when it has no record (Drive_id 0), then opens the
        /// subscription list. The id passed is read from Session.Drive_id after that possible
        /// insert.
        /// </summary>
        private void tm_subscribe_Click(object sender, EventArgs e)
        {
            BrameTo.VDM.SubscribeList subList = new BrameTo.VDM.SubscribeList();//实例化订阅窗口
            if (SQLServer.Session.Session.Drive_id == 0)
            {
                _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, SQLServer.Session.Session.Drive_Type);
            }
            subList.fileid = SQLServer.Session.Session.Drive_id;
            subList.filetype = SQLServer.Session.Session.Drive_Type;
            subList.ShowDialog();//加载订阅窗口
        }

        /// <summary>
        /// Same flow as subscribing, for the notice list.
        /// </summary>
        private void tm_notice_Click(object sender, EventArgs e)
        {
            BrameTo.VDM.NoticeList noticeList = new BrameTo.VDM.NoticeList();//实例化通知窗口
            if (SQLServer.Session.Session.Drive_id == 0)
            {
                _Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, SQLServer.Session.Session.Drive_Type);
            }
            noticeList.fileid = SQLServer.Session.Session.Drive_id;
            noticeList.filetype = SQLServer.Session.Session.Drive_Type;
            noticeList.ShowDialog();//加载通知窗口
        }

        /// <summary>
        /// Saves a process version by running SaveRed.exe from the program folder. The arguments
        /// are the quoted session path, 0, the configured type, the provider name (FB when none is
        /// set) and the quoted configured string. A file without a record is registered first.
        /// </summary>
        private void tm_process_Click(object sender, EventArgs e)
        {
            try
            {
                if (SQLServer.Session.Session.Drive_id == 0)
                {
                    _Vdm_DriverCom.InsertUPloadDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
                }
                string plname = "";
                // plname carries its own trailing space, so the command line has two spaces before
                // the last quoted argument. Repeated spaces only separate arguments and add no
                // empty one.
                if (SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                {
                    plname = SQLServer.Session.Session.GetcfgProviderName + " ";
                }
                else
                {
                    plname = "FB ";
                }
                
                Process p = Process.Start(Application.StartupPath + "\\SaveRed.exe", "\""+SQLServer.Session.Session.Drive_Path+"\" 0 " + SQLServer.Session.Session.GetcfgType + " " + plname + " \"" + SQLServer.Session.Session.GetcfgString + "\"");
                // Waits on the UI thread until SaveRed.exe exits, then notifies and reports
                // success only for a zero exit code.
                p.WaitForExit();
                int exitCode = p.ExitCode;
                p.Close();
                try {
                    // Notifies with code 98 and "id,type". A failed send is ignored and the result
                    // is still reported.
                    SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(98, SQLServer.Session.Session.Drive_id.ToString() + "," + SQLServer.Session.Session.Drive_Type), SQLServer.Session.Session.remoteIP); 
                }
                catch { }
                MsgBox.Show(this, exitCode == 0 ? "保存成功" : "保存失败");
            }
            catch (Exception ex)
            {
                // Failing to start the program, and any other error in this block, shows the
                // reason here.
                MsgBox.Show(this, "启动应用程序时出错！原因：" + ex.Message);
            }

        }
        #endregion


        /// <summary>
        /// version版本入库处理 
        /// </summary>
        private void tm_RapidRelease_Click(object sender, EventArgs e)
        {
            // Quick release of the selected file, or quick check-out when it is checked out. The
            // file record is created first when missing, and then its version row and lifecycle
            // state are read. Nothing happens unless version_flag is 1. In cycle 0 the path
            // depends on where the version came from; in cycle 2 the CheckOutType dialog takes
            // over.
            HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
            _Vdm_FileLogic.SelectCommandReader(fileEntity, ((BaseItem)_treeView.SelectedNode.Tag).IpPath);
            // A file without a record is inserted and read again by path, so fileEntity.file_id is
            // set before the version lookup.
            if (fileEntity.file_id == 0)
            {
                _Vdm_DriverCom.InsertDocuments(((BaseItem)_treeView.SelectedNode.Tag).IpPath, 0, 0);
                _Vdm_FileLogic.SelectCommandReader(fileEntity, ((BaseItem)_treeView.SelectedNode.Tag).IpPath);
            }
            Calrivan.SQLServer.Entity.HG_dms_versionEntity vFileVersion = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();//定义版本实体
            _Vdm_versionLogic.SelectCommandByFileId(vFileVersion, fileEntity.file_id);
            // The state is read for the version's file_id. This se is a local file-state entity
            // that hides the helper field.
            Calrivan.SQLServer.Entity.HG_dms_fileStateEntity se = new Calrivan.SQLServer.Entity.HG_dms_fileStateEntity();
            _Vdm_StateLogic.SelectCommandReaderbyId(se, vFileVersion.file_id, 0);
            if (vFileVersion.version_flag == 1)
            {
                if (se.state_cycle == 0)
                {
                    // Row 0 of fromver describes this version. A version_fromfile of "0" means it
                    // was not derived from another file, so the PublishedType dialog handles the
                    // release.
                    DataTable fromver = _Vdm_versionLogic.GetFromversionid(vFileVersion.version_id.ToString());
                    if (fromver.Rows[0]["version_fromfile"].ToString() == "0")
                    {
                        PublishedType pt = new PublishedType();
                        pt.versionid = vFileVersion.version_id.ToString();
                        pt.ShowDialog();
                        if (_treeView.SelectedNode.Parent != null)
                        {
                            DiskTreeParReload();//刷新树型菜单父节点
                        }
                        // A nonzero Pfileid from the dialog names a file whose path is located
                        // after the parent reload.
                        if (pt.Pfileid != 0)
                        {
                            TreeLocation(_Vdm_FileLogic.GetfilePathById(pt.Pfileid));//数据库获取到的路径
                        }
                    }
                    else
                    {
                        // For a derived version, the folders of the source file and of this file
                        // are compared. If they are the same, no file has to move.
                        int fileFolderid = _Vdm_FileLogic.GetFolderidByfileId(fromver.Rows[0]["version_fromfile"].ToString());
                        int folderid = _Vdm_FileLogic.GetFolderidByfileId(fromver.Rows[0]["file_id"].ToString());
                        if (fileFolderid == folderid)
                        {
                            // Same folder: every file that SelectProcess lists for appfile_id, and
                            // then this file itself, are marked Published. This file's reset state
                            // is cleared, actions are logged, and code 98 with "id,0" is sent.
                            DataTable Process = _Vdm_versionLogic.SelectProcess(int.Parse(fromver.Rows[0]["appfile_id"].ToString()));
                            for (int i = 0; i < Process.Rows.Count; i++)
                            {
                                _Vdm_StateLogic.UpdateFreeCycleState(int.Parse(Process.Rows[i]["file_id"].ToString()), 0, (int)fileState.Published);
                            }
                            _Vdm_StateLogic.UpdateFreeCycleState(int.Parse(fromver.Rows[0]["file_id"].ToString()), 0, (int)fileState.Published);//更新文件为归档状态
                            _Vdm_StateLogic.UpdateResetState(int.Parse(fromver.Rows[0]["file_id"].ToString()), 0, 0);//更新文件重置状态
                            FileActionLogic.InsertInfo(int.Parse(fromver.Rows[0]["file_id"].ToString()), 0, "Published");
                            NoticeActionLogic.InsertInfo(int.Parse(fromver.Rows[0]["file_id"].ToString()), 0, "Published");
                            try
                            {
                                SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(98, fromver.Rows[0]["file_id"].ToString() + ",0"), SQLServer.Session.Session.remoteIP);
                            }
                            catch { }
                            MsgBox.Show(this, "提示", "发布成功");
                            DiskTreeParReload();//刷新树型菜单父节点
                            return;
                        }
                        else
                        {
                            // Different folder: this file replaces the released file at pathto. On
                            // disk, the old file is renamed aside with a version tag and this file
                            // takes its path. In the database the two records swap paths, and this
                            // file takes over the old file's links.
                            HG_dms_versionEntity fromentity = new HG_dms_versionEntity();
                            HG_dms_versionEntity tover = new HG_dms_versionEntity();

                            _Vdm_versionLogic.SelectComman(fromentity, int.Parse(fromver.Rows[0]["version_fromfile"].ToString()));
                            _Vdm_versionLogic.SelectComman(tover, fromentity.appfile_id);
                            string[] FVersionNum = tover.version_num.ToString().Split('.');

                            string pathto = _Vdm_FileLogic.GetfilePathById(tover.appfile_id);
                            string fromto = _Vdm_FileLogic.GetfilePathById(int.Parse(fromver.Rows[0]["file_id"].ToString()));
                            // FVersionNum holds tover.version_num split at its dots, and
                            // verCodenum joins the first two parts with a hyphen, so 2.1 gives
                            // 2-1. A number without a dot makes FVersionNum[1] throw here, outside
                            // the try.
                            string verCodenum = FVersionNum[0] + "-" + FVersionNum[1];
                            // The new name keeps every dot-separated part except the last, then
                            // adds [HG][code] before the extension. Example: part.a.dwg with code
                            // 2-1 becomes part.a[HG][2-1].dwg in the same folder (path2). A name
                            // without a dot has one part, which serves as both base and extension.
                            string[] arr = pathto.Substring(pathto.LastIndexOf(@"\")+1).Split('.');
                            string path = arr[0];
                            if (arr.Length > 2)
                            {
                                for (int i=1;i< arr.Length - 1; i++)
                                {
                                    path = path + "." + arr[i];
                                }
                            }
                            path = path + "[HG]" + "[" + verCodenum + "]." + arr[arr.Length - 1];
                            string path2 = pathto.Substring(0, pathto.LastIndexOf(@"\") + 1) + path;
                            // The replaced file's version flag is cleared before any file is
                            // moved.
                            _Vdm_versionLogic.UpdateCommandFlag(tover.appfile_id, 0);//清空版本状态
                            try
                            {

                                // The mapping is matched against fromto. The same source text and
                                // mark then rewrite pathto, path2 and fromto in both messages.
                                string sourcedir = "", newpath = "";
                                DataTable dt = Flogic.HG_DriveReturn();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (fromto.IndexOf(dt.Rows[i]["HG_M_IP"].ToString()) > -1)
                                    {
                                        sourcedir = dt.Rows[i]["HG_M_IP"].ToString();
                                        newpath = dt.Rows[i]["HG_M_Mark"].ToString();
                                        break;
                                    }
                                }
                                // First message: move the old file from pathto to path2. The local
                                // str hides the delete field.
                                string str = pathto.Replace(sourcedir, newpath) + ";" + path2.Replace(sourcedir, newpath);
                                SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, str), SQLServer.Session.Session.remoteIP);

                                // The two messages are sent half a second apart, and the
                                // rename-aside message always goes first.
                                System.Threading.Thread.Sleep(500);

                                // Second message: move this file from fromto to pathto.
                                str = fromto.Replace(sourcedir, newpath) + ";" + pathto.Replace(sourcedir, newpath);
                                SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, str), SQLServer.Session.Session.remoteIP);

                                System.Threading.Thread.Sleep(500);



                                Calrivan.SQLServer.Logic.HG_dms_fileLogic flogic = new Calrivan.SQLServer.Logic.HG_dms_fileLogic();
                                // vFileVersion is reloaded for the record found at pathto. That is
                                // still the old file's record, because the database paths are only
                                // swapped further below.
                                int pathFile2Id = flogic.GetfileIdByPath(pathto);
                                vFileVersion = new HG_dms_versionEntity();
                                Calrivan.SQLServer.Logic.HG_dms_versionLogic vlogic = new HG_dms_versionLogic();
                                vlogic.SelectComman(vFileVersion, pathFile2Id);
                                int fromfileid = flogic.GetfileIdByPath(fromto);
                                // GetBigNum for this file supplies the process files that
                                // MoveProcess moves next to pathto.
                                DataTable data = vlogic.GetBigNum(fromfileid);
                                DataTable BomTable = flogic.GetMainFileSum(vFileVersion.appfile_id);//获取关联属性
                                // Each file that uses the old file as its main file, one per row
                                // of GetMainFileSum, gets this file's id as file_mainFile instead.
                                for (int i = 0; i < BomTable.Rows.Count; i++)
                                {
                                    fileEntity =new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                                    flogic.SelectCommandReader(fileEntity, fromto);
                                    Calrivan.SQLServer.Entity.HG_dms_fileEntity bF1 = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                                    flogic.SelectCommandReader(bF1, BomTable.Rows[i]["file_path"].ToString());//将更新后的图档添加到绑定的产品下，已取代前版本
                                    bF1.file_mainFile = fileEntity.file_id;
                                    flogic.UpdateCommand(bF1);
                                }

                                // The folder part of pathto keeps its trailing backslash, which
                                // MoveProcess requires. Any failure in this try ends the release
                                // with a message before the database swap below.
                                this.MoveProcess(data, pathto.Substring(0, pathto.LastIndexOf('\\') + 1), fromto);//移动流程档案相关文件
                            }
                            catch (Exception E)
                            {
                                MsgBox.Show(this, "启动应用程序时出错！原因：" + E.Message);
                                return;
                            }

                            // FileId is this new file; fromentity.appfile_id identifies the record
                            // being replaced.
                            int FileId = int.Parse(fromver.Rows[0]["file_id"].ToString());

                            Calrivan.SQLServer.Logic.HG_dms_MyFileLogic MyFile = new HG_dms_MyFileLogic();
                            MyFile.DeleteCommand(FileId, 0);//删除账户关联图档

                            // The replaced record takes the tagged name and path2 and loses its
                            // permission and main-file links. Its file_dirverPath is the
                            // StrPathDrive form with every doubled backslash collapsed, including
                            // a leading pair.
                            fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                            fileEntity.file_id = fromentity.appfile_id;
                            fileEntity.file_name = path;
                            fileEntity.file_path = path2;
                            fileEntity.file_perm = 0;
                            fileEntity.file_isshortcut = 0;
                            fileEntity.file_mainFile = 0;
                            fileEntity.file_dirverPath = _Vdm_FileLogic.StrPathDrive(path2).Replace(@"\\", @"\");
                            _Vdm_FileLogic.UpdateCommand(fileEntity);

                            // This file's record moves to pathto. Its folder_id is the result of
                            // InsertUPloadDocuments on pathto's folder, and its type flag is that
                            // folder's flag.
                            fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity();
                            fileEntity.file_id = FileId;
                            fileEntity.folder_id = _Vdm_DriverCom.InsertUPloadDocuments(pathto.Substring(0, pathto.LastIndexOf(@"\")), 0, 1);
                            fileEntity.file_name = pathto.Substring(pathto.LastIndexOf(@"\") + 1);
                            fileEntity.file_path = pathto;
                            fileEntity.file_perm = 1;
                            // It keeps itself as main file only while other files still reference
                            // it.
                            if (_Vdm_FileLogic.GetMainFileSum(FileId).Rows.Count > 0)
                            {
                                fileEntity.file_mainFile = FileId;
                            }
                            fileEntity.file_typeflag = _Vdm_FolderLogic.SelectCommandTypeFlag(pathto.Substring(0, pathto.LastIndexOf(@"\")));
                            fileEntity.file_dirverPath = _Vdm_FileLogic.StrPathDrive(pathto).Replace(@"\\", @"\");
                            _Vdm_FileLogic.UpdateCommand(fileEntity);

                            // Its own permission rows are deleted, then UpdateCommand is called
                            // with this id and the replaced id.
                            _Vdm_Perm.DeletePermByFileid(FileId, 0);//删除账户的权限
                            _Vdm_Perm.UpdateCommand(FileId, 0, fromentity.appfile_id, 0);//更新账户的权限

                            string UpFileId = FileId.ToString();

                            // From here on, each Update call gets the replaced id first and FileId
                            // second: versions, then relevance, attachments, notices,
                            // subscriptions and product links.
                            _Vdm_versionLogic.UpdateCommandApp(fromentity.appfile_id, FileId);  //更新被替换的文件属性

                            //更新文件状态
                            _Vdm_StateLogic.UpdateFreeCycleState(tover.appfile_id, 0, (int)fileState.Published);  //被替换的文件
                            // Both the replaced file and this file end up Published, and this
                            // file's reset state is cleared.
                            _Vdm_StateLogic.UpdateFreeCycleState(FileId, 0, (int)fileState.Published);//更新档案状态
                            _Vdm_StateLogic.UpdateResetState(FileId, 0, 0);//更新档案重置状态

                            //档案关系表
                            if (_Vdm_FileRelevance.UpdateRelevance(fromentity.appfile_id, 0, FileId, 0))
                            {
                                // The replaced file's relevance rows are deleted only when
                                // UpdateRelevance reports true.
                                _Vdm_FileRelevance.DeleteRelevance(fromentity.appfile_id, 0);
                            }

                            AttFileLogic.UpdateAttFile(fromentity.appfile_id, 0, FileId, 0);//附件更新至发布文件

                            NoticeUserLogic.UpdateFile(fromentity.appfile_id, 0, FileId, 0);//通知更新

                            UserActionLogic.UpdateFile(fromentity.appfile_id, 0, FileId, 0);//用户订阅更新

                            bomfileLogic.UpdateRelevance(fromentity.appfile_id, 0, FileId, 0);//产品相关更新

                            FileActionLogic.InsertInfo(FileId, 0, "Published");
                            NoticeActionLogic.InsertInfo(FileId, 0, "Published");

                            try
                            {
                                // The notice uses this file's id, and the final location uses
                                // pathto, where the file now sits.
                                SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(98, fromver.Rows[0]["file_id"].ToString() + ",0"), SQLServer.Session.Session.remoteIP);
                            }
                            catch { }
                            MsgBox.Show(this, "提示", "发布成功");
                            DiskTreeParReload();//刷新树型菜单节点
                            TreeLocation(pathto);//数据库获取到的路径
                            return;
                        }
                    }
                }
                else if (se.state_cycle == 2)
                {
                    // Checked-out file: CheckOutType receives the version id. isFolder2 is false
                    // only when the file's folder has typeflag 2, the archive kind in
                    // RightTreeMenu.
                    Calrivan.SQLServer.Entity.HG_dms_folderEntity FolderEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
                    _Vdm_FolderLogic.SelectCommandReader(FolderEntity, _Vdm_FileLogic.GetFolderidByfileId(vFileVersion.file_id.ToString()));
                    CheckOutType coType = new CheckOutType();
                    coType.versionid = vFileVersion.version_id.ToString();
                    if (FolderEntity.folder_typeflag == 2)
                    {
                        coType.isFolder2 = false;
                    }
                    else
                    {
                        coType.isFolder2 = true;
                    }
                    coType.ShowDialog();
                    if (_treeView.SelectedNode.Parent != null)
                    {
                        DiskTreeParReload();//刷新树型菜单父节点
                    }
                    if (coType.Pfileid != 0)
                    {
                        TreeLocation(_Vdm_FileLogic.GetfilePathById(coType.Pfileid));//数据库获取到的路径
                    }
                }
            }
        }

        /// <summary>
        /// 批量替换文件
        /// </summary>
        /// <param name="dt">源文件关键的流程文件</param>
        /// <param name="newpath">被替换文件的路径</param>
        /// <param name="oldPath">源文件文件的路径</param>
        private void MoveProcess(DataTable dt,string newpath,string oldPath)
        {
            // Moves the process files of a replaced release into its folder. For each row whose
            // file exists and is not oldPath, the file is copied to newpath plus file_name, its
            // record is pointed there and marked Published, and the source file is deleted.
            // newpath must end with a backslash, because the folder lookups strip its last
            // character.
            SQLServerDAL.DriverDocment.DriveCom work = new DriveCom();
            Calrivan.SQLServer.Logic.HG_dms_fileLogic flogic = new HG_dms_fileLogic();
            Calrivan.SQLServer.Logic.HG_dms_folderLogic foldLogic = new HG_dms_folderLogic();
            Calrivan.SQLServer.Logic.HG_dms_fileStateLogic StateLogic = new HG_dms_fileStateLogic();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (File.Exists(dt.Rows[i]["file_path"].ToString())&&dt.Rows[i]["file_path"].ToString() != oldPath)
                {

                    // The copy uses a 1 MiB buffer. A 2,621,440-byte file is written as 1,048,576,
                    // then 1,048,576, then 524,288 bytes. An empty file runs the body once,
                    // writing zero bytes.
                    FileStream FS1 = new FileStream(dt.Rows[i]["file_path"].ToString(), FileMode.Open, FileAccess.Read);
                    // FileMode.Create overwrites any file of the same name already in newpath.
                    FileStream fs = new FileStream(newpath + dt.Rows[i]["file_name"].ToString(), FileMode.Create);
                    int filebuffer = 1048576;
                    byte[] mybyte = new byte[1048576];
                    int len = FS1.Read(mybyte, 0, filebuffer);
                    do
                    {
                        // DoEvents lets the window process its messages between chunks, so other
                        // handlers can run while a large file is copied.
                        Application.DoEvents();
                        fs.Write(mybyte, 0, len);
                        len = FS1.Read(mybyte, 0, filebuffer);
                    } while (len > 0);
                    Application.DoEvents();
                    FS1.Close();
                    fs.Close();

                    Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new Calrivan.SQLServer.Entity.HG_dms_fileEntity(); 
                    fileEntity.file_id = int.Parse(dt.Rows[i]["file_id"].ToString());
                    // The folder record is found or created from newpath without its trailing
                    // backslash, and the result becomes the file's folder_id.
                    fileEntity.folder_id = work.InsertUPloadDocuments(newpath.Substring(0, newpath.Length - 1), 0, 1);
                    fileEntity.file_path = newpath + dt.Rows[i]["file_name"].ToString();
                    fileEntity.file_perm = 1;
                    fileEntity.file_typeflag = foldLogic.SelectCommandTypeFlag(newpath.Substring(0, newpath.Length - 1));
                    fileEntity.file_dirverPath = flogic.StrPathDrive(newpath + dt.Rows[i]["file_name"].ToString()).Replace(@"\\", @"\");
                    flogic.UpdateCommand(fileEntity);
                    StateLogic.UpdateFreeCycleState(int.Parse(dt.Rows[i]["file_id"].ToString()), 0,  (int)fileState.Published);//更新文件为归档状态
                    // The source is deleted only after the record points at the copy.
                    if (File.Exists(dt.Rows[i]["file_path"].ToString()))
                    {
                        File.Delete(dt.Rows[i]["file_path"].ToString());//删除目标目录下的文件
                    }
                }
            }
        }

        /// <summary>
        /// 打开流程
        /// </summary>
        private void tm_Official_Click(object sender, EventArgs e)
        {
            // Starts a workflow for the selected file, registering it first when it has no record.
            // Files under review (cycle 1), or with a workflow record already, are refused. Only
            // version_flag 1 continues. The feature key is FileCheckout for cycle 2 and
            // FilePublished for cycle 0, and the number of bound templates decides between a
            // chooser tab, a start page tab and a message.
            HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
            _Vdm_FileLogic.SelectCommandReader(fileEntity, ((BaseItem)_treeView.SelectedNode.Tag).IpPath);
            if (fileEntity.file_id == 0)
            {
                _Vdm_DriverCom.InsertDocuments(((BaseItem)_treeView.SelectedNode.Tag).IpPath, 0, 0);
                _Vdm_FileLogic.SelectCommandReader(fileEntity, ((BaseItem)_treeView.SelectedNode.Tag).IpPath);
            }
            string FileFeatures = null;
            Calrivan.SQLServer.Entity.HG_dms_fileStateEntity state = new Calrivan.SQLServer.Entity.HG_dms_fileStateEntity();
            _Vdm_StateLogic.SelectCommandReaderbyId(state, fileEntity.file_id, 0);

            if (state.state_cycle == 1)
            {
                MsgBox.Show(this, "提示", "所选文件已在审核中");
                return;
            }
            if (TrendLogic.FileIfRecords(fileEntity.file_id, 0, 0).Rows.Count > 0)
            {
                MsgBox.Show(this, "提示", "所选文件已在流程中");
                return;
            } 
            Calrivan.SQLServer.Entity.HG_dms_versionEntity vFileVersion = new Calrivan.SQLServer.Entity.HG_dms_versionEntity();//定义版本实体
            _Vdm_versionLogic.SelectCommandByFileId(vFileVersion, fileEntity.file_id);
            if (vFileVersion.version_flag == 1)
            {
                if (state.state_cycle == 2)
                {
                    FileFeatures = "FileCheckout";
                }
                else if (state.state_cycle == 0)
                {
                    FileFeatures = "FilePublished";
                }
                HG_PR_PlateLogic ppl = new HG_PR_PlateLogic();
                HG_PR_NodeUserLogic nUserLogic = new HG_PR_NodeUserLogic();
                HG_PR_PlateNodeLogic pln = new HG_PR_PlateNodeLogic();
                HG_PR_NodeLogic node = new HG_PR_NodeLogic();
                System.Data.DataTable dt = ppl.SelectPlate(FileFeatures, SQLServer.Session.Session.GetUserValue.user_id);//固定绑定模式
                // Several templates: a tab named by the node path opens a SelectProcess chooser
                // that carries the file id and feature. When ShowChildrenForm returns true, the
                // existing pan_Vdm child of that name is raised instead of adding a second tab.
                if (dt.Rows.Count > 1)
                {
                    BasicPictureBox linkL = new BasicPictureBox();
                    linkL.Name = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                    linkL.Texts = "发起流程";
                    if (!se.ShowChildrenForm(pan_Vdm, linkL))
                    {
                        pan_top.Controls.Add(linkL);
                        linkL.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
                        linkL.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
                        linkL.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
                        linkL.DoubleClick += new EventHandler(this.ListBtn_DoubleClick);
                        linkL.Dock = DockStyle.Left;
                        linkL.BringToFront();
                        // SelectList takes the node path, so a later TabClick raises this content
                        // by name in its default branch.
                        SelectList = linkL.Name;
                        SelectProcess pro = new SelectProcess();
                        pro.Name = linkL.Name;
                        pro.fileid = fileEntity.file_id.ToString();
                        pro.PFeatures = FileFeatures;
                        pro.Dock = DockStyle.Fill;
                        pro.Parent = pan_Vdm;
                        pro.BringToFront();
                    }
                    else
                    {
                        for (int i = 0; i < pan_Vdm.Controls.Count; i++)
                        {
                            if (pan_Vdm.Controls[i].Name == linkL.Name)
                            {
                                pan_Vdm.Controls[i].BringToFront();
                                break;
                            }
                        }
                    }
                    // Paints the workflow tab selected and every other tab plain, for a new tab
                    // and for an existing one alike.
                    for (int i = 0; i < pan_top.Controls.Count; i++)
                    {
                        if (pan_top.Controls[i].Name == linkL.Name)
                        {
                            pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                        }
                        else
                        {
                            pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                        }
                    }
                    return;
                }
                else if (dt.Rows.Count == 1)
                {
                    // One template: its Start node is looked up, GetRows checks that the user may
                    // act on that node, and the node's page decides which control is opened.
                    string personalflogid = pln.GetPlatenodeID(dt.Rows[0]["PlateGUID"].ToString(), "Start");
                    Calrivan.SQLServer.Entity.HG_PR_PlateNodeEntity plnEntity = new HG_PR_PlateNodeEntity();
                    pln.SelectCommandReader(plnEntity, personalflogid);
                    Calrivan.SQLServer.Entity.HG_PR_NodeEntity nodeEntity = new HG_PR_NodeEntity();
                    node.SelectCommandReader(nodeEntity, plnEntity.NodePage);
                    bool tabContent = nUserLogic.GetRows(personalflogid, SQLServer.Session.Session.GetUserValue.user_id);//查询本人权限
                    if (tabContent)
                    {
                        BasicPictureBox linkL = new BasicPictureBox();
                        linkL.Texts = "发起流程";
                        linkL.Name = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                        if (!se.ShowChildrenForm(pan_Vdm, linkL))
                        {
                            pan_top.Controls.Add(linkL);
                            linkL.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
                            linkL.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
                            linkL.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
                            linkL.DoubleClick += new EventHandler(this.ListBtn_DoubleClick);
                            linkL.Dock = DockStyle.Left;
                            linkL.BringToFront();
                            SelectList = linkL.Name;
                            // Only Filapply.aspx and Filepublished.aspx are handled. For any other
                            // page the tab is added with no content behind it.
                            switch (nodeEntity.Pnode_pagepath)
                            {
                                case "Filapply.aspx":
                                    BrameTo.BPM.Filapply fa = new BrameTo.BPM.Filapply();//流程中心
                                    fa.Name = linkL.Name;
                                    fa.fileid = fileEntity.file_id.ToString();
                                    fa.flag = "1";
                                    fa.plateid = dt.Rows[0]["PlateGUID"].ToString();
                                    fa.Dock = DockStyle.Fill;
                                    fa.Parent = pan_Vdm;
                                    fa.BringToFront();
                                    break;
                                case "Filepublished.aspx":
                                    BrameTo.BPM.Filepublished Filepu = new BrameTo.BPM.Filepublished();//流程中心
                                    Filepu.Name = linkL.Name;
                                    Filepu.fileid = fileEntity.file_id.ToString();
                                    Filepu.flag = "1";
                                    Filepu.plateid = dt.Rows[0]["PlateGUID"].ToString();
                                    Filepu.Dock = DockStyle.Fill;
                                    Filepu.Parent = pan_Vdm;
                                    Filepu.BringToFront();
                                    break;
                            }
                            // The start is logged as an action with the feature name only when a
                            // new tab was created.
                            FileActionLogic.InsertInfo(fileEntity.file_id, 0, FileFeatures);
                        }
                        else
                        {
                            for (int i = 0; i < pan_Vdm.Controls.Count; i++)
                            {
                                if (pan_Vdm.Controls[i].Name == linkL.Name)
                                {
                                    pan_Vdm.Controls[i].BringToFront();
                                    break;
                                }
                            }
                        }
                        for (int i = 0; i < pan_top.Controls.Count; i++)
                        {
                            if (pan_top.Controls[i].Name == linkL.Name)
                            {
                                pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                            }
                            else
                            {
                                pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                            }
                        }
                        return;
                    }
                    else
                    {
                        // Without the node right, the refusal names the template.
                        MsgBox.Show(this, "提示", "您没有[" + dt.Rows[0]["Plate_name"].ToString() + "]权限，请与管理员联系");
                    }
                }
                else
                {
                    // Reached when SelectPlate returns no template for the feature.
                    MsgBox.Show(this, "提示", "功能未绑定流程或流程未发布");
                }
            }
        }

       /// <summary>
        /// 右键流程升级
       /// </summary>
        public void tm_Official_1()
        {
            // Same tab flow as tm_Official_Click, for the selected node without a file:
            // FileFeatures stays null for SelectPlate, the pages receive no file id, and nothing
            // is logged.
            HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
            string FileFeatures = null;
            HG_PR_PlateLogic ppl = new HG_PR_PlateLogic();
            HG_PR_NodeUserLogic nUserLogic = new HG_PR_NodeUserLogic();
            HG_PR_PlateNodeLogic pln = new HG_PR_PlateNodeLogic();
            HG_PR_NodeLogic node = new HG_PR_NodeLogic();
            System.Data.DataTable dt = ppl.SelectPlate(FileFeatures, SQLServer.Session.Session.GetUserValue.user_id);//固定绑定模式
            if (dt.Rows.Count > 1)
            {
                BasicPictureBox linkL = new BasicPictureBox();
                linkL.Name = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                linkL.Texts = "发起流程";
                if (!se.ShowChildrenForm(pan_Vdm, linkL))
                {
                    pan_top.Controls.Add(linkL);
                    linkL.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
                    linkL.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
                    linkL.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
                    linkL.DoubleClick += new EventHandler(this.ListBtn_DoubleClick);
                    linkL.Dock = DockStyle.Left;
                    linkL.BringToFront();
                    SelectList = linkL.Name;
                    SelectProcess pro = new SelectProcess();
                    pro.Name = linkL.Name;
                    pro.Dock = DockStyle.Fill;
                    pro.Parent = pan_Vdm;
                    pro.BringToFront();
                }
                else
                {
                    for (int i = 0; i < pan_Vdm.Controls.Count; i++)
                    {
                        if (pan_Vdm.Controls[i].Name == linkL.Name)
                        {
                            pan_Vdm.Controls[i].BringToFront();
                            break;
                        }
                    }
                }
                for (int i = 0; i < pan_top.Controls.Count; i++)
                {
                    if (pan_top.Controls[i].Name == linkL.Name)
                    {
                        pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                    }
                    else
                    {
                        pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                    }
                }
                return;
            }
            else if (dt.Rows.Count == 1)
            {
                string personalflogid = pln.GetPlatenodeID(dt.Rows[0]["PlateGUID"].ToString(), "Start");
                Calrivan.SQLServer.Entity.HG_PR_PlateNodeEntity plnEntity = new HG_PR_PlateNodeEntity();
                pln.SelectCommandReader(plnEntity, personalflogid);
                Calrivan.SQLServer.Entity.HG_PR_NodeEntity nodeEntity = new HG_PR_NodeEntity();
                node.SelectCommandReader(nodeEntity, plnEntity.NodePage);
                bool tabContent = nUserLogic.GetRows(personalflogid, SQLServer.Session.Session.GetUserValue.user_id);//查询本人权限
                if (tabContent)
                {
                    BasicPictureBox linkL = new BasicPictureBox();
                    linkL.Texts = "发起流程";
                    linkL.Name = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                    if (!se.ShowChildrenForm(pan_Vdm, linkL))
                    {
                        pan_top.Controls.Add(linkL);
                        linkL.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
                        linkL.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
                        linkL.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
                        linkL.DoubleClick += new EventHandler(this.ListBtn_DoubleClick);
                        linkL.Dock = DockStyle.Left;
                        linkL.BringToFront();
                        SelectList = linkL.Name;
                        switch (nodeEntity.Pnode_pagepath)
                        {
                            case "Filapply.aspx":
                                BrameTo.BPM.Filapply fa = new BrameTo.BPM.Filapply();//流程中心
                                fa.Name = linkL.Name;
                                fa.flag = "1";
                                fa.plateid = dt.Rows[0]["PlateGUID"].ToString();
                                fa.Dock = DockStyle.Fill;
                                fa.Parent = pan_Vdm;
                                fa.BringToFront();
                                break;
                            case "Filepublished.aspx":
                                BrameTo.BPM.Filepublished Filepu = new BrameTo.BPM.Filepublished();//流程中心
                                Filepu.Name = linkL.Name;
                                Filepu.flag = "1";
                                Filepu.plateid = dt.Rows[0]["PlateGUID"].ToString();
                                Filepu.Dock = DockStyle.Fill;
                                Filepu.Parent = pan_Vdm;
                                Filepu.BringToFront();
                                break;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < pan_Vdm.Controls.Count; i++)
                        {
                            if (pan_Vdm.Controls[i].Name == linkL.Name)
                            {
                                pan_Vdm.Controls[i].BringToFront();
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < pan_top.Controls.Count; i++)
                    {
                        if (pan_top.Controls[i].Name == linkL.Name)
                        {
                            pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                        }
                        else
                        {
                            pan_top.Controls[i].BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                        }
                    }
                    return;
                }
                else
                {
                    MsgBox.Show(this, "提示", "您没有[" + dt.Rows[0]["Plate_name"].ToString() + "]权限，请与管理员联系");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "功能未绑定流程或流程未发布");
            }
        }

        /// <summary>
        /// 右键文件夹发布.文件夹路径下不分小写发布
        /// </summary>
        private void tm_folderpub_Click(object sender, EventArgs e)
        {
            // Small-batch folder publish. The folder record is found or created (type 1), and
            // GetPublishedPath receives one entry of the form "id;1;path", for example
            // "42;1;D:\docs". When the dialog returns a nonzero Pfileid, a thread runs
            // DeleteFileOrFolderByUpdate with type 0, which works on the selected node on the UI
            // thread. Exceptions are swallowed.
            try
            {
                List<string> path = new List<string>();//带判断是不是文件夹路径总文件发布
                int mainfileid1=this._Vdm_DriverCom.InsertUPloadDocuments(((BaseItem)_treeView.SelectedNode.Tag).IpPath, 0, 1);
                path.Add(mainfileid1+";1;" + ((BaseItem)_treeView.SelectedNode.Tag).IpPath);//保存文件夹类型和文件类型的

                GetPublishedPath GetPath = new GetPublishedPath();
                GetPath.publist=path;
                GetPath.ifDraft = true;//文件夹发布不用验证路径
                GetPath.pubtype = 0;//少量保存
                GetPath.type = "9";//文件夹发布
                GetPath.ShowDialog();
                if (GetPath.Pfileid != 0)
                {
                    System.Threading.Thread thTest1 = new Thread(new ParameterizedThreadStart(DeleteFileOrFolderByUpdate));
                    thTest1.Start(0);
                }
            }
            catch { }
        }

        /// <summary>
        /// 文件夹发布.文件夹路径下不分小写发布
        ///多量保存
        /// </summary>
        private void tool_folderpubmax_Click(object sender, EventArgs e)
        {
            // Large-batch folder publish: the dialog gets the folder path directly, with pubtype
            // 1. Afterwards, whatever the dialog did, the node's tag becomes "0", the file marker
            // that TreeSelect and GetSelLnkTreeTb test. After a one-second pause the parent is
            // reloaded and SessionList.dirpath is located.
            try
            {
                GetPublishedPath GetPath = new GetPublishedPath();
                GetPath.ifDraft = true;
                GetPath.pubtype = 1;//大批量保存
                GetPath.path = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                GetPath.type = "9";//文件夹发布
                GetPath.ShowDialog();
            }
            catch { }
            ((BaseItem)_treeView.SelectedNode.Tag).tag = "0";
            Thread.Sleep(1000);
            DiskTreeParReload();
            TreeLocation(BrameTo.BPM.SessionList.dirpath);//定位树型菜单
        }

        /// <summary>
        /// Public form of the same tag change and parent reload, without the pause or the location
        /// step.
        /// </summary>
        public void Reload()
        {
            ((BaseItem)_treeView.SelectedNode.Tag).tag = "0";
            DiskTreeParReload();
        }

        /// <summary>
        /// 文件批量发布
        /// </summary>
        private void tm_filepub_Click(object sender, EventArgs e)
        {
            // Batch publish rooted at the node path through BatchPublished. A nonzero Pfileid is
            // treated as a folder id and located. After a one-second pause SessionList.dirpath is
            // located as well; each TreeLocation call starts its own thread.
            try
            {
                List<string> path = new List<string>();//带判断是不是文件夹路径总文件发布
                BatchPublished batchPub = new BatchPublished();
                batchPub.rootpath= ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                batchPub.ShowDialog();
                if (batchPub.Pfileid!=0)
                {
                    TreeLocation(_Vdm_FolderLogic.SelectFolderPathbyId(batchPub.Pfileid));
                }
            }
            catch { }
            Thread.Sleep(1000);
            TreeLocation(BrameTo.BPM.SessionList.dirpath);//定位树型菜单
        }

        #region 磁盘左侧按钮事件

        /// <summary>
        /// Each fixed tab has its own enter and leave handlers. They test the sender's name against
        /// SelectList but repaint their own picture box; the designer wires each pair only to that
        /// box, so both are the same control. Unlike ListBtn_MouseEnter, they also store the sender
        /// in p.
        /// </summary>
        private void pic_PageAttribute_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_PageAttribute.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//标签属性列表标准不选中
            }
        }

        /// <summary>
        /// Undoes the enter highlight: selected background when this tab is active, plain
        /// otherwise.
        /// </summary>
        private void pic_PageAttribute_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_PageAttribute.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//标签属性列表标准选中
            }
            else
            {
                this.pic_PageAttribute.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//标签属性列表标准不选中
            }
        }

        private void pnlmiddle_btnadd_Click(object sender, EventArgs e)
        {
            PageAttribute.SelectRowInfo();
        }

        private void pic_PageDisk_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_PageDisk.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//标签磁盘列表标准不选中
            }
        }

        private void pic_PageDisk_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_PageDisk.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//标签磁盘列表标准选中
            }
            else
            {
                this.pic_PageDisk.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//标签磁盘列表标准不选中
            }
        }

        private void pic_PagePerm_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_PagePerm.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//文件权限账户标准不选中
            }
        }

        private void pic_PagePerm_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_PagePerm.BackgroundImage =ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//文件权限账户标准选中
            }
            else
            {
                this.pic_PagePerm.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//文件权限账户标准不选中
            }
        }

        private void pic_LinkList_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_LinkList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//标签联系子图标准不选中
            }
        }

        private void pic_LinkList_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_LinkList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//标签联系子图标准选中
            }
            else
            {
                this.pic_LinkList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//标签联系子图标准未选中
            }
        }

        private void pic_RelevanceList_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_RelevanceList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//标签关联图库标准不选中
            }
        }

        private void pic_RelevanceList_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_RelevanceList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//标签关联图库标准选中
            }
            else
            {
                this.pic_RelevanceList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//标签关联图库标准未选中
            }
        }

        private void pic_Version_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_Version.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//正式版本标签标准不选中
            }
        }

        private void pic_Version_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_Version.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//正式版本标签标准选中
            }
            else
            {
                this.pic_Version.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//正式版本标签标准未选中
            }
        }

        private void pic_ProcessList_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_ProcessList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//流程记录标签标准不选中
            }
        }

        private void pic_ProcessList_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_ProcessList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//流程记录标签标准选中
            }
            else
            {
                this.pic_ProcessList.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//流程记录标签标准未选中
            }
        }

        private void pic_Preview_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_Preview.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//图档预览标签标准不选中
            }
        }

        private void pic_Preview_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_Preview.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//图档预览标签标准选中
            }
            else
            {
                this.pic_Preview.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//图档预览标签标准未选中
            }
        }

        /// <summary>
        /// These handlers are wired to pic_bom and follow the same rule as the other fixed tabs.
        /// </summary>
        private void pic_BOM_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_bom.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");//BOM标签标准不选中
            }
        }

        private void pic_BOM_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_bom.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");//BOM标签标准选中
            }
            else
            {
                this.pic_bom.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");//BOM标签标准未选中
            }
        }

        #endregion

        #region 职能文件
        /// <summary>
        /// Vue文件切换
        /// </summary>
        #region

    /// <summary>
     /// 刷新前行右侧面板
     /// </summary>
        #region
        /// <summary>
        /// 切换窗口
        /// </summary>
        public void TabClick()
        {
            //加载右侧文件属性面板  
            try
            {
                // Shows the child control for the tab named by SelectList; nothing happens while
                // Session.Drive_Path is empty. Most tabs create their control on first use. When
                // ShowChildrenForm returns true the control is bound again to the selection; when
                // it returns false the control is added to fill pan_Vdm. Names outside the switch
                // raise the pan_Vdm child of that name. Exceptions are swallowed.
                if (SQLServer.Session.Session.Drive_Path != "")
                {
                    switch (this.SelectList)
                    {
                        case "pic_PageAttribute":
                            if (this.PageAttribute == null)
                            {
                                this.PageAttribute = new BrameTo.VDM.User_Controls.PageAttribute();
                            }
                            // For the attribute tab, a true result runs SelectRowInfo and
                            // cancelClick on the existing control; a false result only adds it.
                            if (se.ShowChildrenForm(pan_Vdm, PageAttribute))
                            {
                                PageAttribute.SelectRowInfo();
                                PageAttribute.cancelClick();
                            }
                            else
                            {
                                this.pan_Vdm.Controls.Add(this.PageAttribute);
                                this.PageAttribute.Dock = DockStyle.Fill;
                            }
                            this.PageAttribute.BringToFront();
                            this.PageAttribute.Dock = DockStyle.Fill;
                            break;

                        case "pic_PageDisk":
                            // The file-list browser is rebuilt on every visit from the node path
                            // and typetag, then set up with the same tag mapping as the
                            // right-click menu: "null" gives 0 and "1", "0" gives 0 and "0", and
                            // other tags give 1 and "1".
                            this.PageDiskInfo = new BrameTo.VDM.User_Controls.FolderBrowser(((BaseItem)_treeView.SelectedNode.Tag).IpPath, ((BaseItem)_treeView.SelectedNode.Tag).typetag);
                            if ((_treeView.SelectedNode != null) && (((BaseItem)_treeView.SelectedNode.Tag).tag != null))
                            {
                                if (((BaseItem)_treeView.SelectedNode.Tag).tag == "null")
                                {
                                    this.PageDiskInfo.TopGridMenu(((BaseItem)_treeView.SelectedNode.Tag).IpPath, ((BaseItem)_treeView.SelectedNode.Tag).tag.ToString(), 0, "1");
                                }
                                else if (((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).tag == "0")
                                {
                                    this.PageDiskInfo.TopGridMenu(((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).IpPath, ((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).tag.ToString(), 0, "0");
                                }
                                else
                                {
                                    this.PageDiskInfo.TopGridMenu(((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).IpPath, ((HG.Controls.BaseItem)_treeView.SelectedNode.Tag).tag.ToString(), 1, "1");
                                }
                            }
                            else
                            {
                                // A null tag gets the no-rights layout 8.
                                this.PageDiskInfo.DisplayTopMenu(8, "0000000000", 0);
                            }
                            this.pan_Vdm.Controls.Add(this.PageDiskInfo);
                            this.PageDiskInfo.Dock = DockStyle.Fill;
                            this.PageDiskInfo.BringToFront();
                            break;

                        case "pic_PagePerm":
                            if (this.FilePermInfo == null)
                            {
                                this.FilePermInfo = new BrameTo.VDM.User_Controls.FilePermInfo();
                            }
                            // The permission tab is bound to the current node on every visit,
                            // whether the control is new or already hosted.
                            if (!se.ShowChildrenForm(pan_Vdm, FilePermInfo))
                            {
                                this.FilePermInfo.Parent = pan_Vdm;
                                this.pan_Vdm.Controls.Add(this.FilePermInfo);
                                this.FilePermInfo.Dock = DockStyle.Fill;
                            }
                            this.FilePermInfo.node = this._treeView.SelectedNode;
                            this.FilePermInfo.BindPermGrd();
                            this.FilePermInfo.BringToFront();
                            break;

                        case "pic_LinkList":
                            if (this.tbLinkList == null)
                            {
                                this.tbLinkList = new BrameTo.VDM.User_Controls.tbLinkList();
                            }
                            if (se.ShowChildrenForm(pan_Vdm, tbLinkList))
                            {
                                tbLinkList.BindLinkFile();
                            }
                            else
                            {
                                this.pan_Vdm.Controls.Add(this.tbLinkList);
                                this.tbLinkList.Dock = DockStyle.Fill;
                            }
                            this.tbLinkList.BringToFront();
                            break;

                        case "pic_RelevanceList":
                            // The relevance tab is set up through BeginInvoke, so it runs after
                            // the current message finishes. Exceptions inside it are raised later
                            // on the UI thread, outside this try.
                            MethodInvoker method = null;
                            try
                            {
                                if (method == null)
                                {
                                    method = delegate
                                    {
                                        if (this.tabRelevanceList == null)
                                        {
                                            this.tabRelevanceList = new BrameTo.VDM.User_Controls.tabRelevanceList();
                                        }
                                        if (se.ShowChildrenForm(pan_Vdm, tabRelevanceList))
                                        {
                                            tabRelevanceList.BindRelevance();
                                        }
                                        else
                                        {
                                            this.pan_Vdm.Controls.Add(this.tabRelevanceList);
                                            this.tabRelevanceList.Dock = DockStyle.Fill;
                                        }
                                        this.tabRelevanceList.BringToFront();
                                    };
                                }
                                this.BeginInvoke(method);
                            }
                            catch (Exception exception)
                            {
                                System.Windows.Forms.MessageBox.Show(exception.ToString());
                            }
                            break;

                        case "pic_Version":
                            if (this.Version == null)
                            {
                                this.Version = new BrameTo.VDM.User_Controls.Version();
                            }
                            if (se.ShowChildrenForm(pan_Vdm, Version))
                            {
                                Version.VersionBind();
                            }
                            else
                            {
                                this.pan_Vdm.Controls.Add(this.Version);
                                this.Version.Dock = DockStyle.Fill;
                            }
                            this.Version.BringToFront();
                            break;

                        case "pic_bom":
                            if (this.tbBOMLink == null)
                            {
                                this.tbBOMLink = new BrameTo.VDM.User_Controls.tbBOMLink();
                            }
                            // The product-link list is bound in both branches, including when it
                            // is first shown.
                            if (se.ShowChildrenForm(pan_Vdm, tbBOMLink))
                            {
                                tbBOMLink.BindLinkFile();
                            }
                            else
                            {
                                this.pan_Vdm.Controls.Add(this.tbBOMLink);
                                this.tbBOMLink.Dock = DockStyle.Fill;
                                this.tbBOMLink.BindLinkFile();
                            }
                            this.tbBOMLink.BringToFront();
                            break;

                        case "pic_ProcessVersion":
                            if (this.ProcessVersion == null)
                            {
                                this.ProcessVersion = new BrameTo.VDM.User_Controls.ProcessVersion();
                            }
                            if (se.ShowChildrenForm(pan_Vdm, ProcessVersion))
                            {
                                ProcessVersion.VersionBind();
                            }
                            else
                            {
                                this.pan_Vdm.Controls.Add(this.ProcessVersion);
                                this.ProcessVersion.Dock = DockStyle.Fill;
                            }
                            this.ProcessVersion.BringToFront();
                            break;

                        case "pic_ProcessList":
                            if (this.tbProcessList == null)
                            {
                                this.tbProcessList = new BrameTo.VDM.User_Controls.tbProcessList();
                            }
                            if (se.ShowChildrenForm(pan_Vdm, tbProcessList))
                            {
                                this.tbProcessList.PrecordsBind();
                            }
                            else
                            {
                                this.pan_Vdm.Controls.Add(this.tbProcessList);
                                this.tbProcessList.Dock = DockStyle.Fill;
                            }
                            this.tbProcessList.BringToFront();
                            break;

                        case "pic_Preview":
                            // ShowPreview picks the viewer: "PreviewNew" uses FilePreviewNew,
                            // while "PreviewOld" and any other value use FilePreview. An existing
                            // viewer's markup bar is hidden before it loads.
                            string preview = ShowPreview();
                            if (preview == "PreviewOld")
                            {
                                if (FilePreview != null)
                                {
                                    FilePreview.ifmarkup = false;//修改对象预览条不显示
                                    FilePreview.ToolVis();
                                }
                                this.SrcAutoView(SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
                            }
                            else if (preview == "PreviewNew")
                            {
                                if (FilePreviewNew != null)
                                {
                                    FilePreviewNew.ifmarkup = false;//修改对象预览条不显示
                                    FilePreviewNew.ToolVis();
                                }
                                this.SrcAutoViewNew(SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
                            }
                            else
                            {
                                if (FilePreview != null)
                                {
                                    FilePreview.ifmarkup = false;//修改对象预览条不显示
                                    FilePreview.ToolVis();
                                }
                                this.SrcAutoView(SQLServer.Session.Session.Drive_Path, SQLServer.Session.Session.Drive_Type);
                            }
                            break;

                        case "pic_sw":
                            // The search window is shown as it was left; it is not bound again to
                            // the selection.
                            if (this.Searchwin == null)
                            {
                                this.Searchwin = new SearchWin();
                            }
                            if (!se.ShowChildrenForm(pan_Vdm, Searchwin))
                            {
                                this.pan_Vdm.Controls.Add(this.Searchwin);
                                this.Searchwin.Dock = DockStyle.Fill;
                            }
                            this.Searchwin.BringToFront();
                            break;

                        default:
                            // Other names, such as the node paths of workflow tabs, raise the
                            // pan_Vdm child with the same name, if there is one.
                            for (int i = 0; i < this.pan_Vdm.Controls.Count; i++)
                            {
                                if (this.pan_Vdm.Controls[i].Name == this.SelectList)
                                {
                                    this.pan_Vdm.Controls[i].BringToFront();
                                    break;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// 右键版本快捷入口窗体切换
        /// </summary>
        public void Trxin()
        {
            // Shows a new file-list browser for the location held in SessionUser (mpath, aflag,
            // aser) instead of the tree selection, always with type "1". SelectList and the tab
            // backgrounds stay unchanged.
            PageDiskInfo = new BrameTo.VDM.User_Controls.FolderBrowser(BrameTo.Project.SessionUser.mpath, BrameTo.Project.SessionUser.aflag);
            PageDiskInfo.TopGridMenu(BrameTo.Project.SessionUser.mpath, BrameTo.Project.SessionUser.aflag, BrameTo.Project.SessionUser.aser, "1");
            this.pan_Vdm.Controls.Add(this.PageDiskInfo);
            this.PageDiskInfo.Dock = DockStyle.Fill;
            this.PageDiskInfo.BringToFront();
        }
        #endregion

        /// <summary>
        /// 当文件格式为Exb的时候不进行
        /// 转换预览文件格式类型
        /// </summary>
        /// <param name="path">样文件的路径</param>
        public void SrcAutoView(string path, int type)
        {
            // Shows a preview of path in pan_Vdm. Names ending in .exb or .tpl, compared
            // case-sensitively, use the viewer for those formats; all others use FilePreview. Each
            // viewer is created once and reused. A path without a dot makes Substring throw, and
            // the empty catch swallows it, leaving the panel as it was.
            try
            {
                if (path.Substring(path.LastIndexOf('.')) == ".exb" || path.Substring(path.LastIndexOf('.')) == ".tpl")
                {
                    if (CAXAPreview == null)
                    {
                        CAXAPreview = new BrameTo.VDM.User_Controls.CAXAPreview();
                    }
                    if (!se.ShowChildrenForm(pan_Vdm, CAXAPreview))
                    {
                        CAXAPreview.Parent = pan_Vdm;
                        this.pan_Vdm.Controls.Add(this.CAXAPreview);
                        CAXAPreview.Dock = DockStyle.Fill;
                    }
                    // SetPreview runs only for files (type 0), so selecting a folder brings the
                    // viewer forward with its last content.
                    if (type == 0)
                    {
                        CAXAPreview.SetPreview(path);
                    }
                    CAXAPreview.BringToFront();
                }
                else
                {
                    if (FilePreview == null)
                    {
                        FilePreview = new BrameTo.VDM.User_Controls.FilePreview();
                        FilePreview.ifmarkup = false;//修改对象预览条不显示
                        FilePreview.ToolVis();
                    }
                    if (!se.ShowChildrenForm(pan_Vdm, FilePreview))
                    {
                        FilePreview.Parent = pan_Vdm;
                        this.pan_Vdm.Controls.Add(this.FilePreview);
                        FilePreview.Dock = DockStyle.Fill;
                    }
                    if (type == 0)
                    {
                        FilePreview.SetPreview(path);
                    }
                    FilePreview.BringToFront();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same as SrcAutoView, except that files other than .exb and .tpl go to FilePreviewNew.
        /// The viewer for those two formats is shared with SrcAutoView.
        /// </summary>
        public void SrcAutoViewNew(string path, int type)
        {
            try
            {
                if (path.Substring(path.LastIndexOf('.')) == ".exb" || path.Substring(path.LastIndexOf('.')) == ".tpl")
                {
                    if (CAXAPreview == null)
                    {
                        CAXAPreview = new BrameTo.VDM.User_Controls.CAXAPreview();
                    }
                    if (!se.ShowChildrenForm(pan_Vdm, CAXAPreview))
                    {
                        CAXAPreview.Parent = pan_Vdm;
                        this.pan_Vdm.Controls.Add(this.CAXAPreview);
                        CAXAPreview.Dock = DockStyle.Fill;
                    }
                    if (type == 0)
                    {
                        CAXAPreview.SetPreview(path);
                    }
                    CAXAPreview.BringToFront();
                }
                else
                {
                    if (FilePreviewNew == null)
                    {
                        FilePreviewNew = new BrameTo.VDM.User_Controls.FilePreviewNew();
                        FilePreviewNew.ifmarkup = false;//修改对象预览条不显示
                        FilePreviewNew.ToolVis();
                    }
                    if (!se.ShowChildrenForm(pan_Vdm, FilePreviewNew))
                    {
                        FilePreviewNew.Parent = pan_Vdm;
                        this.pan_Vdm.Controls.Add(this.FilePreviewNew);
                        FilePreviewNew.Dock = DockStyle.Fill;
                    }
                    if (type == 0)
                    {
                        FilePreviewNew.SetPreview(path);
                    }
                    FilePreviewNew.BringToFront();
                }
            }
            catch (Exception)
            { }
        }

        private string ShowPreview()
        {
            try
            {
                // Reads the Preview appSetting straight from ELLEVEL.exe.config next to the
                // executable. A missing file or key ends in the catch and yields "PreviewOld". An
                // empty value is returned as is.
                XmlDocument myXmlDoc = new XmlDocument();
                // A null XmlResolver stops the loader from fetching any external DTD or entity the
                // file refers to.
                myXmlDoc.XmlResolver = null;
                myXmlDoc.Load(Application.StartupPath + @"\ELLEVEL.exe.config");
                XmlElement nodexml0 = (XmlElement)myXmlDoc.SelectSingleNode("/configuration/appSettings/add[@key='Preview']");
                return nodexml0.GetAttribute("value");
            }
            catch
            {
                return "PreviewOld";
            }
        }


        #endregion


        /// <summary>
        /// 从磁盘阵列窗体打开文件
        /// </summary>
        #region
        /// <summary>
        /// 打开文件方式               path,type
        /// </summary>
        public void OutOpen(string path, int type)
        {
            // Opens the selection with the shell. It works on the StrPathDrive form of
            // Session.Drive_Path, not on the path argument; type chooses file (0) or folder (1)
            // handling. For an existing item it logs a FileOpen or DirectoryOpen action when a
            // record is found, then starts the item; a missing item gets a message. Any exception,
            // including an unreadable attribute, shows the no-application message.
            try
            {
                #region path路径隐藏
                string path1 = _Vdm_FileLogic.StrPathDrive(SQLServer.Session.Session.Drive_Path);
                // The hide item also becomes visible here for user id 1.
                if (SQLServer.Session.Session.GetUserValue.user_id == 1)
                {
                    tm_hide.Visible = true;
                }
                FileAttributes fileAttr1 = System.IO.File.GetAttributes(path1);
                String str1 = fileAttr1.ToString();
                string stri = path1;
                List<int> n = new List<int>();
                int num10 = 0;
                foreach (char ch in path1)
                {
                    num10++;
                    if (ch == '\\')
                    {
                        n.Add(num10);
                    }
                }
                int blocd = 0;
                // Same ancestor scan as in DisplayMenu: the prefixes ending before the third and
                // later backslashes, and then the full path, are tested for the Hidden attribute,
                // and any hit sets blocd.
                if (n.Count > 2)
                {
                    for (int i = 2; i < n.Count; i++)
                    {
                        stri = path1.Substring(0, n[i] - 1);
                        fileAttr1 = System.IO.File.GetAttributes(stri);
                        str1 = fileAttr1.ToString();
                        if (str1.LastIndexOf("Hidden") != -1)
                        {
                            blocd = 1;
                        }

                    }
                }
                fileAttr1 = System.IO.File.GetAttributes(path1);
                str1 = fileAttr1.ToString();
                if (str1.LastIndexOf("Hidden") != -1)
                {
                    blocd = 1;
                }
                #endregion

                // A hidden path or ancestor opens nothing and shows no message.
                if (blocd == 0)
                {
                    switch (type)
                    {
                        case 0:
                            if (File.Exists(path1))
                            {

                                // A file id of 0 means there is no record for the path, so the
                                // open is not logged but still happens.
                                int fileid = _Vdm_FileLogic.GetfileIdBydirverPath(path1);
                                if (fileid != 0)
                                {
                                    FileActionLogic.InsertInfo(fileid, type, "FileOpen");
                                }
                                System.Diagnostics.Process.Start(path1);
                            }
                            else { MsgBox.Show(this, "提示", "文件不存在"); }

                            break;
                        case 1:
                            if (Directory.Exists(path1))
                            {
                                // Folder ids come back as strings; an empty string skips the log
                                // entry.
                                string fileid1 = _Vdm_FolderLogic.SelectFolderIdbydirverPath(path1);
                                if (fileid1 != "")
                                {
                                    FileActionLogic.InsertInfo(int.Parse(fileid1), type, "DirectoryOpen");
                                }
                                System.Diagnostics.Process.Start(path1);
                            }
                            else { MsgBox.Show(this, "提示", "文件夹不存在"); }
                            break;
                    }
                }
            }
            catch
            {
                MsgBox.Show(this, "提示", "没有应用程序打开文件");
            }
        }
        #endregion


        #region TreeView with trees and nods

        /// <summary>
        /// 定位树型菜单路径 
        /// </summary>
        /// <param name="path"></param>
        public void TreeLocation(string path)
        {
            // Locates path without blocking the caller. A background thread runs threadStart,
            // which builds the tree path and posts the walk to the UI thread. A null or empty path
            // is ignored.
            try
            {
                if (path != null && path != "")
                {
                    ThreadWorker = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(threadStart));
                    ThreadWorker.IsBackground = true;//进程设置为后台进程
                    ThreadWorker.Start(path);
                }
            }
            catch
            {
                MsgBox.Show(this, "请刷新后定位！");
            }
        }

        /// <summary>
        /// Most recent locator thread; each TreeLocation call replaces the reference.
        /// </summary>
        System.Threading.Thread ThreadWorker;
        private void threadStart(object obj)
        {
            // Runs on the worker thread. FolderLocation only builds the path and posts the walk,
            // so exceptions from the walk occur later on the UI thread, not here. The Abort call
            // ends the worker, and the empty catch covers what remains.
            try
            {
                FolderLocation(obj.ToString());
                ThreadWorker.Abort();//终止线程   
            }
            catch { }
        }

        /// <summary>
        /// 定位树型菜单路径 
        /// </summary>
        /// <param name="strPath"></param>
        public void FolderLocation(string strPath)
        {
            // GetPath runs on the calling thread. The tree walk and the selection's handler are
            // posted to the UI thread because the nodes and panels belong to it.
            TreePath path = GetPath(strPath);
             this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
             {
                 // FindNode starts at the invisible root, so the first path segment must equal a
                 // top node's IpPath exactly. TreeSelect then loads the panel for whatever ended
                 // up selected.
                 FindNode(_treeView.Root, path, 0);
                 TreeSelect();//执行树型菜单事件
             }));
        }


        /// <summary>
        /// 实现当前节点以及左右键点击展开节点操作
        /// </summary>
        /// <param name="root">当前节点</param>
        /// <param name="treePath"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        private TreeNodeAdv FindNode(TreeNodeAdv root, TreePath treePath, int level)
        {
            // Recursive walk along treePath.FullPath. At each level it looks for a child whose
            // IpPath equals that segment, expands it and goes one level deeper; at the last level
            // it selects the node and returns it. Example: for C:\a\b the path is C:\, C:\a,
            // C:\a\b. C:\ expands at level 0, C:\a is the parent level at 1, and C:\a\b is
            // selected at level 2. It returns null when a segment has no match or an exception
            // occurs.
            try
            {
                foreach (TreeNodeAdv item in root.Nodes)
                {
                    if (((HG.Controls.BaseItem)item.Tag).IpPath == treePath.FullPath[level].ToString())
                    {
                        if (treePath.FullPath.Length >= 2)
                        {
                            if (level == treePath.FullPath.Length - 2)
                            {
                                // At the parent level, an expanded node that is not the current
                                // selection's parent loses the selection and is collapsed and
                                // expanded again with IsExpandedOnce cleared, so its children are
                                // read again. Other nodes are simply expanded.
                                if (item.IsExpanded && item != _treeView.SelectedNode.Parent)
                                {
                                    _treeView.SelectedNode = null;
                                    item.IsExpanded = false;
                                    item.IsExpandedOnce = false;
                                    item.IsExpanded = true;
                                   
                                }
                                else
                                {
                                    item.IsExpanded = true;
                                }
                            }
                            else if (level != treePath.FullPath.Length - 1)
                            {
                                item.IsExpanded = true;
                            }
                        }
                        else
                        {
                            item.IsExpanded = true;
                        }
                        if (level == treePath.FullPath.Length - 1)
                        {
                            _treeView.SelectedNode = item;//定位节点
                            // After a node is located, the model's worker is started if it is
                            // idle.
                            if (!this.fbm._worker.IsBusy)
                            {
                                this.fbm._worker.RunWorkerAsync();
                            }
                            return item;
                        }
                        else
                            return FindNode(item, treePath, level + 1);
                    }
                }
                return null;
            }
            catch { return null; }
        }

        /// <summary>
        /// 获取根路径到当前所选中的点的路径
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public TreePath GetPath(string strPath)
        {
            // Builds the chain of directory paths from the root of strPath down to strPath.
            // Example: C:\a\b gives C:\, C:\a, C:\a\b; Stack.ToArray returns them in that order,
            // last pushed first. A root path returns TreePath.Empty.
            DirectoryInfo info = new DirectoryInfo(strPath);
            if (strPath == info.Root.FullName)
            {
                return TreePath.Empty;
            }
            Stack<object> stack = new Stack<object>();
            // Climbs one parent at a time until the root's full name is reached; each pushed path
            // becomes one level of the tree path.
            while (strPath != info.Root.FullName)
            {
                stack.Push(strPath);
                strPath = info.Parent.FullName;
                info = new DirectoryInfo(strPath);
            }
            stack.Push(info.Root.FullName);
            return new TreePath(stack.ToArray());
        }





        #endregion
        #region 左侧8个按钮释放的事件

       /// <summary>
        /// 刷新当前路径
       /// </summary>
        private void VersionRefresh_Click(object sender, EventArgs e)
        {
            // Same as the context menu's reload: reads the selected node's children again and
            // refreshes the panel.
            DiskTreeReload();
        }

        /// <summary>
        /// 模拟文件批量发布
        /// </summary>
        private void btnRapidRelease_Click(object sender, EventArgs e)
        {
            // Toolbar batch publish, hidden in the designer. It needs the RapidVersion category
            // right, checked with the same key text as DisplayMenu, trailing space included.
            // BatchPublished gets no root path here, and a returned folder id is located.
            if (_Vdm_catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "RapidVersion "))
            {
                BatchPublished batchPub = new BatchPublished();
                batchPub.ShowDialog();
                if (batchPub.Pfileid != 0)
                {
                    TreeLocation(_Vdm_FolderLogic.SelectFolderPathbyId(batchPub.Pfileid));
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "没有快速升版权限");
            }
        }

        private DataTable GetSelLnkTb() 
        {
            DataTable LnkTb = new DataTable();
          
            return LnkTb;
        }
        #endregion

        /// <summary>
        /// 删除文件和文件夹-消息启用
        /// </summary>
        #region
        //===========================删除文件和文件夹-消息启用=====================================
        /// <summary>
        /// 真删
        /// type 0删除选中树型菜单的文件夹或者文件  1删除右边的列表的文件夹或者文件   3删除右侧列表文件夹或者文件
        /// </summary>
        public void DeleteFileOrFolderByUpdate(object type)
        {
            // Started on a worker thread, but the whole body is posted to the UI thread with
            // BeginInvoke, since it reads the tree selection and touches controls. Type 0 takes
            // the selected node; other values take GetSelLnkTb. Files without a record are
            // registered for the current user first, referenced files are skipped, and the rest go
            // through DeleteFile. Folders produce only message 108. Exceptions are swallowed, and
            // sum and msg are never shown.
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                try
                {
                    string msg = "";
                    int sum = 0;
                    DataTable tb = new DataTable();
                    if (int.Parse(type.ToString()) == 0)
                    {
                        tb = this.GetSelLnkTreeTb();
                    }
                    else
                    {
                        tb = this.GetSelLnkTb();
                    }
                    if (tb.Rows.Count > 0)
                    {
                        foreach (DataRow row in tb.Rows)
                        {
                            string path = row["path"].ToString();
                            if (Convert.ToInt32(row["type"]) == 0)
                            {
                                bool ifdelete = true;
                                HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                                // SelectCommandReader returns an entity whose file_id is tested
                                // directly; 0 means the file has no record yet.
                                if (_Vdm_FileLogic.SelectCommandReader(fileEntity, path).file_id == 0)//判断文件，文件和数据库的文件是否吸合
                                {
                                    _Vdm_DriverCom.InsertUPloadDocuments(path, SQLServer.Session.Session.GetUserValue.user_id, 0);
                                }
                                else if (_Vdm_FileLogic.GetMainFileSum(fileEntity.file_id).Rows.Count > 0)
                                {
                                    ifdelete = false;
                                    sum = 1;
                                }
                                if (ifdelete)
                                {
                                    sum += DeleteFile(path, out msg);
                                }
                            }
                            else
                            {

                                // Folder rows send message 108 with the path rewritten from the
                                // first matching HG_M_IP to its HG_M_Mark, plus a trailing ';'.
                                // Example: with mapping A to M, A\docs becomes "M\docs;".
                                Calrivan.SQLServer.Logic.HG_MappingInfoLogic mapLogic = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
                                string sourcedir = "", newpath = "";
                                DataTable dt = mapLogic.HG_DriveReturn();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (path.IndexOf(dt.Rows[i]["HG_M_IP"].ToString()) > -1)
                                    {
                                        sourcedir = dt.Rows[i]["HG_M_IP"].ToString();
                                        newpath = dt.Rows[i]["HG_M_Mark"].ToString();
                                        break;
                                    }
                                }
                                msg = path.Replace(sourcedir, newpath) + ";";
                                SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey(108, msg), SQLServer.Session.Session.remoteIP);
                            }
                        }
                    }
                    // The one-second pause runs on the UI thread, so the window does not respond
                    // during it.
                    System.Threading.Thread.Sleep(1000);
                    DiskTreeParReload();//刷新树型菜单父节点
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// type 0删除选中树型菜单的文件夹或者文件  1删除右边的列表的文件夹或者文件   3删除右侧列表文件夹或者文件-指定管理员
        /// </summary>
        /// <param name="type"></param>
        public void DeleteFileOrFolder(object type)
        {
            // Worker-thread counterpart of the tree delete, with its body posted to the UI thread.
            // Type 0 uses the selected node and other values use GetSelLnkTb; an empty table shows
            // a not-selected message. Each row follows the same mapping, stamp and pair steps as
            // tm_delete_Click. At the end one MoveFile message is sent, the node reloads, and the
            // main form's tab is refreshed. Any exception shows the in-use message.
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                try
                {
                    string msg = "";
                    int sum = 0;
                    DataTable tb = new DataTable();
                    if (int.Parse(type.ToString()) == 0)
                    {
                        tb = this.GetSelLnkTreeTb();
                    }
                    else
                    {
                        tb = this.GetSelLnkTb();
                    }
                    if (tb.Rows.Count > 0)
                    {
                        foreach (DataRow row in tb.Rows)
                        {
                            string path = row["path"].ToString();
                            if (Convert.ToInt32(row["type"]) == 0)
                            {
                                tl = path;
                                bool ifdelete = true;
                                HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                                _Vdm_FileLogic.SelectCommandReader(fileEntity, path);
                                // A referenced file is refused with a message and sets sum to 1;
                                // for other files DeleteFile's result is added to sum.
                                if (_Vdm_FileLogic.GetMainFileSum(fileEntity.file_id).Rows.Count > 0)
                                {
                                    MsgBox.Show(this, "系统提示", "此文件已被引用，请先删除引用");
                                    ifdelete = false;
                                    sum = 1;
                                }
                                if (ifdelete)
                                {
                                    sum += DeleteFile(path, out msg);
                                    // The recycle pair below is appended for every unreferenced
                                    // file, whatever DeleteFile returned.
                                    string sourcedir = "", newpath = "", newpath_1 = "", partition_path = "";
                                    DataTable dt = Flogic.HG_DriveReturn();
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        if (path.IndexOf(dt.Rows[i]["HG_M_IP"].ToString()) > -1)
                                        {
                                            sourcedir = dt.Rows[i]["HG_M_IP"].ToString();
                                            newpath = dt.Rows[i]["HG_M_Mark"].ToString();
                                            newpath_1 = newpath + "recycle";
                                            partition_path = dt.Rows[i]["HG_M_Name"].ToString();
                                            break;
                                        }
                                    }
                                    List<int> n = new List<int>();
                                    int num10 = 0;
                                    foreach (char ch in path)
                                    {
                                        num10++;
                                        if (ch == '\\' || ch == '/')
                                        {
                                            n.Add(num10);
                                        }
                                    }
                                    int i1 = n[n.Count - 1];
                                    string str1 = "";
                                    DateTime dt1 = new DateTime();
                                    dt1 = DateTime.Now;//获取系统时间 
                                    str1 = "[" + dt1.Year.ToString();
                                    if (dt1.Month > 9)
                                    {
                                        str1 = str1 + dt1.Month.ToString();
                                    }
                                    else
                                    {
                                        str1 = str1 + "0" + dt1.Month.ToString();
                                    }
                                    if (dt1.Day > 9)
                                    {
                                        str1 = str1 + dt1.Day.ToString() + "-";
                                    }
                                    else
                                    {
                                        str1 = str1 + "0" + dt1.Day.ToString() + "-";
                                    }
                                    if (dt1.Hour > 9)
                                    {
                                        str1 = str1 + dt1.Hour.ToString();
                                    }
                                    else
                                    {
                                        str1 = str1 + "0" + dt1.Hour.ToString();
                                    }
                                    if (dt1.Minute > 9)
                                    {
                                        str1 = str1 + dt1.Minute.ToString() + "]";
                                    }
                                    else
                                    {
                                        str1 = str1 + "0" + dt1.Minute.ToString() + "]";
                                    }
                                    tl = tl.Insert(i1, str1);
                                    filename = tl.Substring(i1, tl.Length - i1);
                                    movepath = tl.Replace(sourcedir, newpath_1);
                                    if (str == "")
                                    {
                                        this.str = this.str + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                                    }
                                    else
                                    {
                                        this.str = this.str + ";" + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                                    }
                                }
                            }
                            else
                            {
                                HG_dms_folderEntity folderEntity1 = new HG_dms_folderEntity();
                                // Folder rows set sum from DeleteFolder's result, replacing the
                                // running value, and always append a pair.
                                sum = DeleteFolder(path, out msg);
                                string sourcedir = "", newpath = "", newpath_1 = "";
                                DataTable dt = Flogic.HG_DriveReturn();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (path.IndexOf(dt.Rows[i]["HG_M_IP"].ToString()) > -1)
                                    {
                                        sourcedir = dt.Rows[i]["HG_M_IP"].ToString();
                                        newpath = dt.Rows[i]["HG_M_Mark"].ToString();
                                        newpath_1 = newpath + "recycle";
                                        break;
                                    }

                                }
                                tl = path;
                                List<int> n = new List<int>();
                                int num10 = 0;
                                foreach (char ch in path)
                                {
                                    num10++;
                                    if (ch == '\\' || ch == '/')
                                    {
                                        n.Add(num10);
                                    }
                                }
                                int i1 = n[n.Count - 1];
                                string str1 = "";
                                DateTime dt1 = new DateTime();
                                dt1 = DateTime.Now;//获取系统时间 
                                str1 = "[" + dt1.Year.ToString();
                                if (dt1.Month > 9)
                                {
                                    str1 = str1 + dt1.Month.ToString();
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Month.ToString();
                                }
                                if (dt1.Day > 9)
                                {
                                    str1 = str1 + dt1.Day.ToString() + "-";
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Day.ToString() + "-";
                                }
                                if (dt1.Hour > 9)
                                {
                                    str1 = str1 + dt1.Hour.ToString();
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Hour.ToString();
                                }
                                if (dt1.Minute > 9)
                                {
                                    str1 = str1 + dt1.Minute.ToString() + "]";
                                }
                                else
                                {
                                    str1 = str1 + "0" + dt1.Minute.ToString() + "]";
                                }


                                tl = tl.Insert(i1, str1);
                                filename = tl.Substring(i1, tl.Length - i1);
                                movepath = tl.Replace(sourcedir, newpath_1);
                                if (str == "")
                                {
                                    this.str = this.str + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                                }
                                else
                                {
                                    this.str = this.str + ";" + path.Replace(sourcedir, newpath) + ";" + tl.Replace(sourcedir, newpath_1);
                                }
                            }
                        }
                        // Only a non-empty msg is shown, and it is the one from the last row
                        // processed; a nonzero sum alone shows nothing.
                        if (sum != 0 || msg != "")
                        {
                            if (msg != "")
                            {
                                MsgBox.Show(this, "系统提示", msg);
                            }
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "系统提示", "未选中文件");
                    }
                    System.Threading.Thread.Sleep(1000);
                    // The MoveFile message is sent even when no pair was collected; str is then
                    // cleared for the next delete.
                    SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, str), SQLServer.Session.Session.remoteIP);
                    str = "";

                    DiskTreeReload();//刷新树型菜单节点

                    // Refreshes the tab through the main form's hgindex, which requires the parent
                    // form to be an HGMainInterface.
                    if (SQLServer.Session.Session.Drive_Path != "")
                    { ((HGMainInterface)this.Parent.FindForm()).hgindex.TabClick(); }
                }
                catch
                {
                    MsgBox.Show(this, "系统提示", "文件正在使用中或删除出错");
                }
            }));
        }

        /// <summary>
        /// 批量删除文件后做的出错判定
        /// </summary>
        /// <param name="count"></param>
        private void msgtitle(int count)
        {
            if (count != 0)
            {
                MsgBox.Show(this, "系统提示", "无权限删除此文件或文件夹");
            }
        }

        /// <summary>
        /// Soft-deletes one file record after the permission check. Returns 0 with an empty msg on
        /// success. A refusal returns 1 with the reason from cyclefile; an exception returns 1 with
        /// an empty msg, so callers that show only non-empty messages stay silent.
        /// </summary>
        public int DeleteFile(string IpPath, out string msg)
        {
            try
            {
                HG_dms_PermEntity permissionEntity = new HG_dms_PermEntity();

                int userid = SQLServer.Session.Session.GetUserValue.user_id;
                HG_dms_folderrecordEntity ER = new HG_dms_folderrecordEntity();
                string message = "";
                // cyclefile with mode 3 decides whether this user may delete the file and fills
                // message with the reason when not.
                if (_Vdm_Perm.cyclefile(userid, IpPath, 3, out message))
                {
                    if (_Vdm_FileLogic.GetfileIdByPath(IpPath) != 0)
                    {
                        // An existing record is loaded into the shared fileEntity field and
                        // rewritten in place: type flag 4, deleter name, a fixed one-character
                        // name, the stamped name from filename, movepath, dirverPath and the
                        // current time.
                        _Vdm_FileLogic.SelectCommandReader(fileEntity, IpPath);
                        fileEntity.file_typeflag = 4;
                        fileEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;
                        fileEntity.file_name = "厷";
                        fileEntity.delete_filename = filename;
                        fileEntity.file_path = movepath;
                        fileEntity.file_archiveTime = DateTime.Now;
                        fileEntity.file_dirverPath = dirverPath;
                        _Vdm_FileLogic.UpdateCommand(fileEntity);
                    }
                    else
                    {
                        // Without a record, one is inserted with the same deletion fields, fixed
                        // defaults and the mapping id from M_ID.
                        fileEntity.file_typeflag = 4;
                        fileEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;
                        fileEntity.file_name = "厷";
                        fileEntity.delete_filename = filename;
                        fileEntity.file_path = movepath;
                        fileEntity.file_dirverPath = dirverPath;
                        fileEntity.file_archiveTime = DateTime.Now;
                        fileEntity.file_curVerId = 1;
                        fileEntity.file_curVerNumStr = "1";
                        fileEntity.file_curSize = 0;
                        fileEntity.file_extName = ".txt";
                        fileEntity.file_contentType = ".txt";
                        fileEntity.file_totalSize = 0;
                        fileEntity.file_ownerId = 1;
                        fileEntity.file_state = 4;
                        fileEntity.file_M_ID = M_ID;
                        fileEntity.file_createType = 1;
                        fileEntity.file_createTime = DateTime.Now;
                        fileEntity.file_createOperator = 1;
                        fileEntity.file_modifyTime = DateTime.Now;
                        fileEntity.file_modifyOperator = 1;
                        _Vdm_FileLogic.InsertCommand(fileEntity);
                    }
                    msg = "";
                    return 0;
                }
                else
                {
                    msg = message;
                    return 1;
                }
            }
            catch (Exception)
            {
                msg = "";
                return 1;
            }
        }

        /// <summary>
        /// Folder counterpart of DeleteFile. The folder must exist on disk and StrPerm(user, dir,
        /// 1, 3) must parse to 1. A missing folder and a refused right each return 1 with their own
        /// message. A non-numeric StrPerm result, like any other exception, returns 1 with the
        /// general error message.
        /// </summary>
        public int DeleteFolder(string dir, out string msg)
        {

            try
            {
                string path = dir;
                int userid = SQLServer.Session.Session.GetUserValue.user_id;
                if (Directory.Exists(path))
                {
                    if (int.Parse(_Vdm_Perm.StrPerm(userid, dir, 1, 3)) == 1)
                    {
                        // The known-folder branch loads the existing record into the shared
                        // _Vdm_FolderEntity and rewrites it; the other branch adds a row with fixed
                        // placeholder values.
                        if (_Vdm_FolderLogic.GetfolderByName(dir) != 0)  //比较文件夹路径与数据库查询的路径结果一致=0 是查询结果不一致
                        {
                            _Vdm_FolderLogic.SelectCommandReader(_Vdm_FolderEntity, dir);  //用给定的 路径  充满实体
                            _Vdm_FolderEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;//记录删除文件的人
                            _Vdm_FolderEntity.folder_typeflag = 4;
                            _Vdm_FolderEntity.folder_name = "厹";
                            _Vdm_FolderEntity.delete_foldername = filename;//记录文件夹命名
                            _Vdm_FolderEntity.folder_path = movepath;//记录文件夹删除路径 
                            _Vdm_FolderEntity.folder_dirverPath = dirverPath;
                            _Vdm_FolderEntity.folder_archiveTime = DateTime.Now;//时间归档
                            _Vdm_FolderLogic.UpdateCommand(_Vdm_FolderEntity);

                        }
                        else
                        {
                            _Vdm_FolderEntity.area_id = 1;
                            _Vdm_FolderEntity.folder_parentID = 0;
                            _Vdm_FolderEntity.folder_parentFolderId = 100.ToString();
                            _Vdm_FolderEntity.folder_typeflag = 4;
                            _Vdm_FolderEntity.delete_name = SQLServer.Session.Session.GetUserValue.user_realName;
                            _Vdm_FolderEntity.folder_name = "厹";
                            _Vdm_FolderEntity.delete_foldername = filename;
                            _Vdm_FolderEntity.folder_path = movepath;
                            _Vdm_FolderEntity.folder_dirverPath = dirverPath;
                            _Vdm_FolderEntity.folder_archiveTime = DateTime.Now;
                            _Vdm_FolderEntity.folder_sortOrder = 0;
                            _Vdm_FolderEntity.folder_size = 1000.ToString();
                            _Vdm_FolderEntity.folder_maxFolderSize = 1000.ToString();
                            _Vdm_FolderEntity.folder_childFoldersCount = 0;
                            _Vdm_FolderEntity.folder_childFilesCount = 0;
                            _Vdm_FolderEntity.folder_maxFileSize = 1000.ToString();
                            _Vdm_FolderEntity.folder_ownerId = 1;
                            _Vdm_FolderEntity.folder_state = 4;
                            _Vdm_FolderEntity.folder_M_ID = M_ID;
                            _Vdm_FolderEntity.folder_createType = 1;
                            _Vdm_FolderEntity.folder_createTime = DateTime.Now;
                            _Vdm_FolderEntity.folder_createOperator = 1;
                            _Vdm_FolderEntity.folder_modifyTime = DateTime.Now;
                            _Vdm_FolderEntity.folder_modifyOperator = 1;
                            _Vdm_FolderLogic.InsertCommand(_Vdm_FolderEntity);

                        }

                        msg = "";
                        return 0;
                    }
                    else
                    {
                        msg = "文件无权限删除";
                        return 1;
                    }
                }
                else
                {
                    msg = "此文件不存在";
                    return 1;
                }

            }
            catch (Exception)
            {
                msg = "文件删除出错";
                return 1;
            }
        }

       

        /// <summary>
        /// 删除回收站里面的文件夹及文件 传给回收站
        /// </summary>
        public void delallfolderandfile()
        {
            // Asks the remote side to empty the recycle bin of the selected node with message 15
            // and "path;userId", for example "R;7" for path R and user 7. A missing selection or a
            // failed send shows the connection message.
            try
            {
                string path = ((BaseItem)this._treeView.SelectedNode.Tag).IpPath;
                SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(15, path + ";" + SQLServer.Session.Session.GetUserValue.user_id), SQLServer.Session.Session.remoteIP);
            }
            catch (System.Exception)
            {
                MsgBox.Show(this, "系统提示", "连接不上服务端，请重新链接!");
            }
        }
        //=====================================================================


        #endregion
        #endregion

        /// <summary>
        /// 清空回收站
        /// </summary>
        #region
        /// <summary>
        /// 清空回收站
        /// </summary>
        private void tsalldeleteItems_Click(object sender, EventArgs e)
        {
            // Runs only after the user confirms; DisplayMenu enables the item only for the
            // disk-list layout.
            if (MsgBox.Show(this, "系统提示", "是否清空回收站", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                delallfolderandfile();
            }
        }
        #endregion


        /// <summary>
        /// 文件出库功能函数
        /// </summary>
        #region
        //==============文件文件夹的上传和下载==============================          
        /// <summary>
        /// 批量入库
        /// </summary>
        private void tm_Insert_Click(object sender, EventArgs e)
        {
            // After confirmation, sends RefreshTree with "path;userId;0" for the selected node.
            // DisplayMenu shows this item only to user 1, and only on folder layouts.
            if (MsgBox.Show(this, "提醒", "是否批量入库？", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                string path = ((BaseItem)_treeView.SelectedNode.Tag).IpPath;
                SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey((byte)NetType.RefreshTree, path + ";" + SQLServer.Session.Session.GetUserValue.user_id+";0"), SQLServer.Session.Session.remoteIP);
            }
        }
        #endregion


        /// <summary>
        /// 界面隐藏功能函数
        /// </summary>
        #region

        private void tm_hide_Click(object sender, EventArgs e)
        {
            // Chooses show or hide from the text DisplayMenu last set: "磁盘显示", which appears when
            // the path is hidden, calls show, and any other text calls hide. Success is reported
            // afterwards.
            string path1 = this._Vdm_FileLogic.StrPathDrive(SQLServer.Session.Session.Drive_Path);
            if (this.tm_hide.Text == "磁盘显示")
            {
                hide.show(path1);
            }
            else
            {
                hide.hide(path1);
            }
            MsgBox.Show("操作成功");
        }
        #endregion


        /// <summary>
        /// 文件夹移动功能函数
        /// </summary>
            #region
            private void Move_JQ_Click(object sender, EventArgs e)
            {
                int treetype = 0;
                if (((BaseItem)_treeView.SelectedNode.Tag).tag != "0") { treetype = 1; }
                this.PermTb = this._Vdm_treeCreate.GetSonDirInfo(SQLServer.Session.Session.GetUserValue.user_id, 65536, -1, ((BaseItem)_treeView.SelectedNode.Tag).IpPath, treetype);
                string TreeFlag = PermTb.Rows[0]["typeflag"].ToString();

                DriveMove moveForm = new DriveMove();
                moveForm.MoveTb = this.GetSelLnkTreeTb();
                moveForm.TreeType = int.Parse(TreeFlag);//树型菜单的类型
                moveForm.Text = "移动文件";
                moveForm.ShowDialog();//剪切移动窗体显示
                DiskTreeParReload();//刷新树型菜单父节点
                TreeLocation(moveForm.Selectfolder);//移动后定位的窗口路径
            }

            private void Move_fz_Click(object sender, EventArgs e)
            {

            }
            #endregion

            private void _treeView_Click(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Hover handlers for the search tab, following the same rule as the other fixed tabs.
            /// </summary>
            private void pic_sw_MouseEnter(object sender, EventArgs e)
            {
                p = (PictureBox)sender;
                if (!SelectList.Equals(p.Name))
                {
                    this.pic_sw.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolEnterBackRound");
                }
            }

            private void pic_sw_MouseLeave(object sender, EventArgs e)
            {
                p = (PictureBox)sender;
                if (SelectList.Equals(p.Name))
                {
                    this.pic_sw.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolSelectBackRound");
                }
                else
                {
                    this.pic_sw.BackgroundImage = ResClass.GetResObj<Image>("tabcontrolBackRound");
                }
            }

        /// <summary>
        /// Supplies tooltips for the name column: none for root items, and the item's Name for
        /// every other node, whose Tag must be a BaseItem.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node)
            {
                if (node.Tag is RootItem)
                    return null;
                else
                    return ((BaseItem)node.Tag).Name;
            }
        }
    }
}
