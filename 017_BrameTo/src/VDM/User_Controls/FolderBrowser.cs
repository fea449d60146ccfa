/*
 * Shows a folder's contents in a sortable tree-list grid. When built with type "4", it becomes a
 * paged list of the current user's deleted files and folders, searchable by name or by deleter.
 * The constructor keeps the path and type in StrPath and StrType. Every paging handler reuses
 * them, together with the page number in txtNum, the page size in txtPage and the search text in
 * txt_Serch, to rebuild the tree model. maxpage recounts the matching deleted rows to bound the
 * Next and Last buttons, and the TopGridMenu overloads turn a folder's permission sum into a bit
 * string that selects a DisplayTopMenu mode.
 */
using HG.Controls.TreeList;
using HG.Controls.TreeList.NodeControls;
using BrameTo.Project;
using BrameTo.TreeList;
using Calrivan.SQLServer.DataBackUp;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BrameTo.VDM.User_Controls
{
    public partial class FolderBrowser : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private HG.Controls.TreeList.TreeColumn tcl_filename;
        private HG.Controls.TreeList.TreeColumn tcl_filetype;
        private HG.Controls.TreeList.TreeColumn tcl_filesize;
        private HG.Controls.TreeList.TreeColumn tcl_filehis;
        private HG.Controls.TreeList.TreeColumn tcl_filetime;
        private HG.Controls.TreeList.NodeControls.NodeStateIcon _icon;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _name;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _size;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _date;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _Filesize;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _fileType;
        private ToolStrip toolBarDisk;
        private ToolStripButton tsbtnParent;
        private ToolStripButton tsbtnRefreshDriver;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbtnNewfile;
        private ToolStripButton tsbtnDownload;
        private ToolStripButton tsbtnNewfolder;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbtnMove;
        private ToolStripButton tsbtnlnk;
        private System.Windows.Forms.ContextMenuStrip cm_dgv;
        private System.Windows.Forms.ToolStripMenuItem OutOpenItems;
        private System.Windows.Forms.ToolStripMenuItem InOpenItems;
        private DataTable PermTb;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem addfolderItems2;
        private ToolStripMenuItem addfileItems2;
        private ToolStripMenuItem DownfileItems;
        private ToolStripMenuItem editItems2;
        private ToolStripMenuItem deleteItems2;
        private ToolStripSeparator toolStripSeparator6;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _Version;
        private HG.Controls.TreeList.TreeColumn tcl_code;
        private HG.Controls.TreeList.TreeColumn tcl_content;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _FileCode;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _FileContent;
        private HG.Controls.TreeList.TreeColumn tcl_createuser;
        private NodeTextBox _FileCreate;
        private Databackup hide = new Databackup();
        private HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        private HG_OA_NoticeUserLogic NoticeUserLogic = new HG_OA_NoticeUserLogic();
        private ToolStrip toolStrip2;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txtNum;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator toolStripSeparator3;
        private HG_dms_folderEntity _Vdm_FolderEntity = new HG_dms_folderEntity();
        private Calrivan.SQLServer.Logic.HG_dms_folderLogic _Vdm_FolderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();
        private HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        private DiskDatatable disktree = new DiskDatatable();
        private HG_dms_folderrecordLogic folderrecord = new HG_dms_folderrecordLogic();
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtPage;
        private ToolStripLabel toolStripLabel3;
        private DriveTreeCreate _Vdm_treeCreate = new DriveTreeCreate();
        private HG_dms_versionLogic _Vdm_versionLogic = new HG_dms_versionLogic();
        private HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        private HG_dms_fileEntity _Vdm_fileEntity = new HG_dms_fileEntity();
        private HG_dms_fileStateLogic _Vdm_StateLogic = new HG_dms_fileStateLogic();
        private DriveCom _Vdm_DriverCom = new DriveCom();
        private HG_dms_CateMenuLogic _Vdm_catemenu = new HG_dms_CateMenuLogic();
        private HG_dms_PermLogic _Vdm_Perm = new HG_dms_PermLogic();
        private PubMethod se = new PubMethod();
        private HG_OA_NoticeActionLogic NoticeActionLogic = new HG_OA_NoticeActionLogic();
        private HG_MappingInfoLogic mappingInfo = new HG_MappingInfoLogic();
        /// <summary>
        /// Path and type given to the constructor. maxpage and every paging handler read them
        /// again, and the double-click reload leaves them unchanged, so paging stays on the
        /// constructor's folder.
        /// </summary>
        private string StrPath = string.Empty;
        private string StrType = string.Empty;
        private string currentPath = "";
        private string str = "";//接收修改前的文本
        private HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
        private HG_MappingInfoLogic Flogic = new HG_MappingInfoLogic();
        private HG_Vue_setLogic setLogic = new HG_Vue_setLogic();
        private ToolStripLabel lblmes;
        private ToolStripButton toolStripButton1;
        private HG.Controls.TreeList.TreeViewAdv _treeView;
        private ToolStripButton HS_day;
        private System.Windows.Forms.TextBox txt_Serch;
        private System.Windows.Forms.PictureBox pic_SerBtn;
        private System.Windows.Forms.ComboBox cbb_s;
        private DiskDatatable diskdatatable = new DiskDatatable(); 
        private string tl = "";//新建图纸时保存标题栏类型
        private string filename = "";//当前文件名
        private string movepath = "";//移动目标地址
        /// <summary>
        /// 本地磁盘目录
        /// </summary>
        private string dirver_path = "";
        /// <summary>
        /// “默认目录”或“感光文件”唯一识别码
        /// </summary>
        private int M_ID = 1;
        private ToolStripButton model;
        private ToolStripButton moshi;
        private ImageList imageList1;
        private ImageList imageList2;
        private ImageList imageList3;
        private HG_dms_fileRelevanceLogic _Vdm_FileRelevance = new HG_dms_fileRelevanceLogic();
        private HG_KL_AttFileLogic AttFileLogic = new HG_KL_AttFileLogic();
        private HG_OA_UserActionLogic UserActionLogic = new HG_OA_UserActionLogic();
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel toolStripLabel4;
        private ToolStripLabel txt_max;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripButton treemodel;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem10;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;

        private ToolStripMenuItem tm_movefz;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem tm_move;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem tm_quote;
        private ToolStripMenuItem tm_relation;
        private ToolStripMenuItem tm_subscribe;
        private ToolStripMenuItem tm_notice;
        private ToolStripMenuItem tm_Insert;
        private ToolStripMenuItem tm_hide;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem tm_process;
        private ToolStripMenuItem tm_RapidRelease;
        private ToolStripMenuItem tm_Official;
        private ToolStripSeparator toolStripSeparator14;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem tm_folderpub;
        private ToolStripMenuItem tool_folderpubmax;
        private ToolStripMenuItem tm_filepub;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem huanyuan;
        private ToolStripMenuItem Delete_over;
        private ToolStripMenuItem Alldelete;
        private ToolStripMenuItem LinktoRealItems;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strpath"></param>
        /// <param name="strtype"></param>
        public FolderBrowser(string strpath, string strtype)
        {
            StrPath = strpath;
            StrType = strtype;
            // InitializeComponent creates the columns, tool strips and text boxes that everything
            // below indexes or parses, so it has to run before them.
            InitializeComponent();
            // Type "4" is the deleted-items view: column 1 becomes the file path, columns 5 and 6
            // the deletion time and deleter, column 3 is hidden, and the paging strip and search
            // controls are shown. Combo index 0 searches by file name and index 1 by deleter,
            // matching the SelectedIndex checks in maxpage.
            if (strtype == "4")
            {
                _treeView.Columns[1].Header = "文件路径";
                _treeView.Columns[1].Width = 250;
                _treeView.Columns[5].Header = "删除时间";
                _treeView.Columns[6].Header = "删除人";
                _treeView.Columns[3].IsVisible = false;
                this.toolStrip2.Visible = true;
                this.HS_day.Visible = true;
                this.cbb_s.Visible = true;
                this.txt_Serch.Visible = true;
                this.pic_SerBtn.Visible = true;
                this.cbb_s.Items.Add("按文件名");
                this.cbb_s.Items.Add("按删除人");
                this.cbb_s.SelectedIndex = 0;
            }
            else
            {
                // Any other type shows column 3 and hides the paging and search controls, but the
                // model below is still built with the page values read from txtNum and txtPage.
                _treeView.Columns[3].IsVisible = true;
                this.HS_day.Visible = false;
                this.toolStrip2.Visible = false;
                this.cbb_s.Visible = false;
                this.txt_Serch.Visible = false;
                this.pic_SerBtn.Visible = false;
            }
            // int.Parse throws FormatException unless txtNum and txtPage hold whole numbers after
            // InitializeComponent; they give the page to load, counted from 1, and the rows per
            // page.
            int startIndex = int.Parse(this.txtNum.Text);
            int Pagesize = int.Parse(this.txtPage.Text);
            // maxpage runs its count even when the type is not "4"; here its result only fills the
            // txt_max label.
            txt_max.Text = maxpage().ToString();
            // Wrapping the list in SortedTreeModel is what lets _treeView_ColumnClicked cast the
            // model and set a Comparer on it; every model assignment in this control does the
            // same.
            _treeView.Model = new SortedTreeModel(new FolderBrowserList(strpath, strtype, startIndex, Pagesize));
            // Only the top-level nodes are expanded. Each handler that replaces the model repeats
            // this loop, because the new model brings new node objects that start collapsed.
            foreach (TreeNodeAdv node in _treeView.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// Counts the pages of the deleted-items list for the current user. Deleted folders and
        /// deleted files sharing the folder_M_ID of StrPath are merged into one table, filtered by
        /// the search box, and divided by the page size. It never returns less than 1, so an empty
        /// list still reports one page.
        /// </summary>
        private int maxpage()
        {
            int page;
            HG_dms_folderEntity _Entity = new HG_dms_folderEntity();
            // _Entity starts empty and is handed to SelectCommandReader with StrPath; the two
            // queries after it read _Entity.folder_M_ID from that same object.
            _Vdm_FolderLogic.SelectCommandReader(_Entity, StrPath);
            DataTable dtFolder = folderrecord.SelectDeleteFolder1(Session.GetUserValue.user_id, _Entity.folder_M_ID);
            DataTable dt = folderrecord.SelectDeleteFile1(Session.GetUserValue.user_id, _Entity.folder_M_ID);
            // Each folder row is copied column by column into a new row of the file table, so dt
            // must contain sourcefilename, newfilename, username, createTime, id and type; any
            // other file columns stay DBNull on folder rows.
            for (int i = 0; i < dtFolder.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["sourcefilename"] = dtFolder.Rows[i]["sourcefilename"];
                dr["newfilename"] = dtFolder.Rows[i]["newfilename"];
                dr["username"] = dtFolder.Rows[i]["username"];
                dr["createTime"] = dtFolder.Rows[i]["createTime"];
                dr["id"] = dtFolder.Rows[i]["id"];
                dr["type"] = dtFolder.Rows[i]["type"];
                dt.Rows.Add(dr);
            }
            // Sorting by newest deletion does not change the count. ToTable returns a separate
            // copy, so rows can be deleted from it without touching dt.
            dt.DefaultView.Sort = "createTime DESC";
            DataTable tempdt = dt.DefaultView.ToTable();
            // The placeholder text "<模糊搜索>" is treated like an empty box, so only real text
            // filters the rows.
            if (txt_Serch.Text != "" && txt_Serch.Text != "<模糊搜索>")
            {
                if (cbb_s.SelectedIndex == 1)
                {
                    // Rows are walked from the end because Delete on a row added by ToTable
                    // removes it from the collection at once, shifting later indexes; going
                    // backwards keeps i valid. A row survives only if username contains the
                    // trimmed search text, matched case-sensitively as a substring.
                    for (int i = tempdt.Rows.Count - 1; i >= 0; i--)
                    {
                        string userName = tempdt.Rows[i]["username"].ToString();
                        if (userName.IndexOf(txt_Serch.Text.ToString().Trim()) < 0)
                        {
                            tempdt.Rows[i].Delete();
                        }
                    }
                }
                // Index 0 filters on sourcefilename the same way; any other index leaves every row
                // counted.
                if (cbb_s.SelectedIndex == 0)
                {
                    for (int i = tempdt.Rows.Count - 1; i >= 0; i--)
                    {
                        if (tempdt.Rows[i]["sourcefilename"].ToString().IndexOf(txt_Serch.Text.ToString().Trim()) < 0)
                        {
                            tempdt.Rows[i].Delete();
                        }
                    }
                }
            }
            // Ceiling division: 45 rows at a page size of 20 gives (45 + 19) / 20 = 3 pages, while
            // 20 rows or fewer, including none, give 1. txtPage is parsed again at each use, so
            // non-numeric text throws FormatException here.
            if (tempdt.Rows.Count <= int.Parse(txtPage.Text))
                page = 1;
            else
                page = (tempdt.Rows.Count + int.Parse(txtPage.Text) - 1) / int.Parse(txtPage.Text);

            return page;
        }

        /// <summary>
        /// 回到第一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // txtNum holds the page shown now. On page 1 the button only shows a message and keeps
            // the current model; txt_max is not refreshed by this handler.
            if (int.Parse(txtNum.Text) == 1)
            {
                MsgBox.Show("已经是第一页，请点击“下一页”查看！");
                return;
            }
            
            int startIndex = 1;
            txtNum.Text = startIndex.ToString();
            int Pagesize = int.Parse(this.txtPage.Text);
            // With active search text, the filter mode from cbb_s and the trimmed text go to
            // FolderBrowserList, the same inputs maxpage filters on, so the page count and the
            // loaded page use one filter. Otherwise the unfiltered constructor is used.
            if (txt_Serch.Text != "" && txt_Serch.Text != "<模糊搜索>")
            {
                _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize, cbb_s.SelectedIndex, txt_Serch.Text.ToString().Trim()));
            }
            else
            {
                _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize));
            }
            foreach (TreeNodeAdv node in _treeView.Root.Nodes)
            {
                node.IsExpanded = true;
            }

        }

        /// <summary>
        /// 转到上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Going back from page 1 is refused with the same message as the First button.
            if (int.Parse(txtNum.Text) == 1)
            {
                MsgBox.Show("已经是第一页，请点击“下一页”查看！");
                return;
            }
            // The new page number is written to txtNum first and then read back, so the box and
            // startIndex hold the same value; from page 4 this loads page 3.
            int startIndex = int.Parse(txtNum.Text) - 1;
            txtNum.Text = startIndex.ToString();
            startIndex = int.Parse(txtNum.Text);
            int Pagesize = int.Parse(this.txtPage.Text);
            if (txt_Serch.Text != "" && txt_Serch.Text != "<模糊搜索>")
            {
                _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize, cbb_s.SelectedIndex, txt_Serch.Text.ToString().Trim()));
            }
            else
            {
                _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize));
            }
            foreach (TreeNodeAdv node in _treeView.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// 转到下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The page count is recomputed on each click using the current search text, so changes
            // since the last load are counted. With txtNum at 3 and maxpage returning 3, the
            // button only shows the last-page message.
            int page = maxpage();
            if (int.Parse(txtNum.Text) < page)
            {
                int startIndex = int.Parse(txtNum.Text) + 1;
                txtNum.Text = startIndex.ToString();
                startIndex = int.Parse(txtNum.Text);
                int Pagesize = int.Parse(this.txtPage.Text);
                if (txt_Serch.Text != "" && txt_Serch.Text != "<模糊搜索>")
                {
                    _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize, cbb_s.SelectedIndex, txt_Serch.Text.ToString().Trim()));
                }
                else
                {
                    _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize));
                }
                foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                {
                    node.IsExpanded = true;
                }
            }
            else
            {
                MsgBox.Show("已经是最后一页，请点击“上一页”查看！");
            }
        }

        /// <summary>
        /// 最后一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            // Jumps straight to the page count from maxpage; if txtNum is already at or past it,
            // nothing is reloaded. txt_max is not refreshed here, only in the constructor and
            // after Enter in txtPage.
            int page = maxpage();
            if (int.Parse(txtNum.Text) < page)
            {
                txtNum.Text = page.ToString();
                int Pagesize = int.Parse(this.txtPage.Text);
                if (txt_Serch.Text != "" && txt_Serch.Text != "<模糊搜索>")
                {
                    _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, page, Pagesize, cbb_s.SelectedIndex, txt_Serch.Text.ToString().Trim()));
                }
                else
                {
                    _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, page, Pagesize));
                }
                foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                {
                    node.IsExpanded = true;
                }
            }
            else
            {
                MsgBox.Show("已经是最后一页，请点击“上一页”查看！");
            }
        }

        /// <summary>
        /// 文本框回车触发，刷新树目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 13 is the Enter key; other keys fall through, so typing in the box works
            // normally.
            if (e.KeyChar == 13)//判断是不是回车键
            {
                int Pagesize;
                // A size that is not a positive whole number is ignored and nothing is reloaded.
                // The text stays in the box, though, and the other paging handlers parse it
                // directly.
                if (!int.TryParse(this.txtPage.Text, out Pagesize) || Pagesize <= 0)
                {
                    return;
                }
                // A new page size sends the view back to page 1, since the old page number may
                // exceed the new page count.
                int startIndex = 1;
                txtNum.Text = startIndex.ToString();
                if (txt_Serch.Text != "" && txt_Serch.Text != "<模糊搜索>")
                {
                    _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize, cbb_s.SelectedIndex, txt_Serch.Text.ToString().Trim()));
                }
                else
                {
                    _treeView.Model = new SortedTreeModel(new FolderBrowserList(StrPath, StrType, startIndex, Pagesize));
                }
                foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                {
                    node.IsExpanded = true;
                }
                // The page count is refreshed after the model so txt_max matches the new size; for
                // example, 45 rows at size 10 now show 5 pages.
                txt_max.Text = maxpage().ToString();
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_ColumnClicked(object sender, TreeColumnEventArgs e)
        {
            TreeColumn clickedColumn = e.Column;
            // Any order other than Ascending, including the initial unsorted state, becomes
            // Ascending, so the first click on a column sorts up and the next click sorts down.
            if (clickedColumn.SortOrder == SortOrder.Ascending)
                clickedColumn.SortOrder = SortOrder.Descending;
            else
                clickedColumn.SortOrder = SortOrder.Ascending;
            ((SortedTreeModel)_treeView.Model).Comparer = new FolderItemSorter(clickedColumn.Header, clickedColumn.SortOrder);
        }

        private void _treeView_MouseClick(object sender, MouseEventArgs e)
        {
            // Right clicks only write the bounds of the node control under the pointer to the
            // console; no menu is opened here.
            if (e.Button == MouseButtons.Right)
            {
                NodeControlInfo info = _treeView.GetNodeControlInfoAt(e.Location);
                if (info.Control != null)
                    Console.WriteLine(info.Bounds);
            }
        }
        /// <summary>
        /// 点击上一级菜单双击进入此目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_NodeMouseDoubleClick(object sender, TreeNodeAdvMouseEventArgs e)
        {
            // The clicked node is not used: the tree is reloaded from Session.Drive_Path and
            // Session.Drive_Type, with the arguments 0, 0 and 2 in place of the page values.
            // StrPath, StrType and txtNum are left as they were, so a later paging click returns
            // to the constructor's folder.
            _treeView.Model = new SortedTreeModel(new FolderBrowserList(Session.Drive_Path, Session.Drive_Type.ToString(), 0, 0, 2));
            foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                node.IsExpanded = true;
        }

        /// <summary>
        /// 当前文件夹右键菜单
        /// </summary>
        /// <param name="path"></param>
        /// <param name="flag"></param>
        public void TopGridMenu(string path, string flag, int ser, string type)
        {
            // Path, flag and ser are stored in the static SessionUser fields first, so they are
            // kept even when the permission lookup below finds nothing.
            SessionUser.mpath = path;
            SessionUser.aflag = flag;
            SessionUser.aser = ser;
            // Flag "4" disables the moshi, model and treemodel buttons and brings _treeView to the
            // front; no other flag re-enables them here.
            if (flag == "4")
            {
                this.moshi.Enabled = false;
                this.model.Enabled = false;
                this.treemodel.Enabled = false;
                this._treeView.BringToFront();
            }

            // type must parse as an integer, or int.Parse throws FormatException; it is parsed
            // again for each DisplayTopMenu call below.
            DataTable dt = _Vdm_treeCreate.GetSonDirInfo(Session.GetUserValue.user_id, 65536, -1, path, int.Parse(type));
            string strperm = "0000000000";
            if (dt.Rows.Count > 0)
            {
                //确认修改权限单式转换为二进制字符串
                strperm = Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                strperm = Strings.StrReverse(strperm);
            }
            // Only an all-zero string leads to mode 8, and this is also the result when no row
            // comes back. Row 0 is read further down only when a row exists.
            if (strperm != "0000000000")
            {
                // With ser equal to 1, the mode comes from the caller's flag, where "1" to "4" map
                // to modes 2 to 5; otherwise it comes from the row's typeflag. A value matching no
                // case does not call DisplayTopMenu and leaves the menu as it was.
                if (ser == 1)
                {
                    switch (flag)
                    {
                        case "1":
                            DisplayTopMenu(2, strperm, int.Parse(type));
                            break;
                        case "2":
                            DisplayTopMenu(3, strperm, int.Parse(type));
                            break;
                        case "3":
                            DisplayTopMenu(4, strperm, int.Parse(type));
                            break;
                        case "4":
                            DisplayTopMenu(5, strperm, int.Parse(type));
                            break;
                    }
                }
                else
                {
                    switch (dt.Rows[0]["typeflag"].ToString())
                    {
                        case "1":
                            DisplayTopMenu(1, strperm,int.Parse(type));
                            break;
                        case "2":
                            DisplayTopMenu(6, strperm, int.Parse(type));
                            break;
                        case "3":
                            // A typeflag of "3" gets mode 7 only when pflag is also "3"; otherwise
                            // it gets mode 1, the same as typeflag "1".
                            if (dt.Rows[0]["pflag"].ToString() == "3")
                            {
                                DisplayTopMenu(7, strperm, int.Parse(type));
                            }
                            else
                            {
                                DisplayTopMenu(1, strperm,int.Parse(type));
                            }
                            break;
                    }
                }
            }
            else//权限为无
            {
                DisplayTopMenu(8, strperm, int.Parse(type));
            }
        }
        /// <summary>
        /// Decodes permissions the same way as the public overload, but takes the mode from the
        /// row's own flag column instead of a caller flag, and passes type to DisplayTopMenu as a
        /// string.
        /// </summary>
        private void TopGridMenu(string path,string type)
        {
            DataTable dt = _Vdm_treeCreate.GetSonDirInfo(Session.GetUserValue.user_id, 65536, -1, path, int.Parse(type));
            string strperm = "0000000000";
            if (dt.Rows.Count > 0)
            {
                //确认修改权限单式转换为二进制字符串
                strperm = Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                strperm = Strings.StrReverse(strperm);
            }
            if (strperm != "0000000000")
            {
                // With any permission, the huanyuan, Delete_over and Alldelete items are hidden;
                // with none, they keep whatever visibility they had before.
                huanyuan.Visible = false;
                Delete_over.Visible = false;
                Alldelete.Visible = false;
                string s = dt.Rows[0]["flag"].ToString();
                // A flag of "999" defers to typeflag, while flags "1" to "4" map to modes 2 to 5,
                // as ser 1 does in the public overload.
                if (s != "999")
                {
                    switch (s)
                    {
                        case "1":
                            DisplayTopMenu(2, strperm, type);
                            break;
                        case "2":
                            DisplayTopMenu(3, strperm, type);
                            break;
                        case "3":
                            DisplayTopMenu(4, strperm, type);
                            break;
                        case "4":
                            DisplayTopMenu(5, strperm, type);
                            break;
                    }
                }
                else
                {
                    switch (dt.Rows[0]["typeflag"].ToString())
                    {
                        case "1":
                            DisplayTopMenu(1, strperm, type);
                            break;
                        case "2":
                            DisplayTopMenu(6, strperm, type);
                            break;
                        case "3":
                            if (dt.Rows[0]["pflag"].ToString() == "3")
                            {
                                DisplayTopMenu(7, strperm, type);
                            }
                            else
                            {
                                DisplayTopMenu(1, strperm, type);
                            }
                            break;
                        // Unlike the public overload, typeflag "4" is handled here and gives mode
                        // 8, the same mode as having no permission.
                        case "4":
                            DisplayTopMenu(8, strperm, type);
                            break;
                    }
                }

            }
            else//权限为无
            {
                DisplayTopMenu(8, strperm, type);
            }
        }
    }
}
