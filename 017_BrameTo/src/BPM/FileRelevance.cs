/*
 * Lets the user pick target files or folders, either by ticking them in a tree or by searching by
 * name and ticking rows in a paged grid, then stores a link from one source document to each pick.
 * A search runs on a worker thread in DriveBind, which fills the shared table dtInfo one server
 * page at a time. Meanwhile the UI thread pages through that table with InitDataSet and LoadData;
 * both sides lock dtInfo and share the paging counters. Picks are kept in list as "id;type"
 * strings, written by the grid handlers and GetCheckd and read by BtnOK_Click. Switching views
 * clears list, so only the picks made in the view shown when OK is pressed are saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrameTo.SelectTree;
using HG.Controls.SelectTree.NodeControls;
using HG.Controls.SelectTree;
using HG.Controls;
using System.IO;
using System.Threading;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using SQLServer.Session;
using SQLServerDAL.DriverDocment;


namespace BrameTo.BPM
{
    /// <summary>
    /// 图档关联
    /// </summary>
    public partial class FileRelevance : BasicForm1
    {
        //文件操作日志
        private HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        //磁盘详细信息
        private DiskDatatable disktree = new DiskDatatable();

        //文件夹
        private HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        //文件
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        //文件关联
        private HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();

        /// <summary>
        /// Used in LoadData to look up the icon for a row's fullname.
        /// </summary>
        private DiskDatatable diskdata = new DiskDatatable();
        /// <summary>
        /// Used by both grid click paths to ask whether the current user has a matching entry for a
        /// row before it may be ticked.
        /// </summary>
        private DriveTreeCreate drivetree = new DriveTreeCreate();
        /// <summary>
        /// GetCheckd calls this to turn a ticked tree node's path into the numeric id that is
        /// stored as a link target.
        /// </summary>
        private DriveCom drivecom = new DriveCom();
        //日志信息
        private SystemLogger log = new SystemLogger();

        /// <summary>
        /// Selected link targets as "id;type" strings. Grid rows always use type 0, while tree
        /// folders use type 1. BtnOK_Click splits each entry on ';' and parses both halves with
        /// int.Parse.
        /// </summary>
        List<String> list = new List<string>();

        //关联关系
        private HG_Read_RelationLogic relationLogic = new HG_Read_RelationLogic();

        //fileid为关联源文件id
        public string fileid = "";
        //filetype为关联源文件类型
        public string filetype = "";
        /// <summary>
        /// Public field that callers can set like fileid and filetype.
        /// </summary>
        public string opearType="";

        //树状选择模块
        private SelectTreeModule seModule = new SelectTreeModule();

        /// <summary>
        /// Only builds the controls; the tree model is loaded later in the Load handler.
        /// </summary>
        public FileRelevance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens in tree view. The grid panel shares the tree's location and size, so only one of
        /// them is visible at a time.
        /// </summary>
        private void FileRelevance_Load(object sender, EventArgs e)
        {
            tree_chkNodes.Visible = true;
            panel1.Visible = false;
            FolderBrowser();

        }

        //选择树状结构
        public void FolderBrowser()
        {
            // The provider gives each node's Name as its tooltip, and none for the root item.
            _name.ToolTipProvider = new ToolTipProvider();

            //只需要草稿-所有、私有-所有、发布-所有层的数据
            seModule.Draft = true;
            seModule.Release = true;
            seModule.Personal = true;
            seModule.IfFile = true;
            seModule.IfFolder = true;

            // The tree reads its nodes through this sorted model over seModule, so the flags above
            // must be set before it is assigned.
            tree_chkNodes.Model = new SortedTreeModel(seModule);

            // Only the top-level nodes are expanded; deeper levels stay closed until the user
            // opens them.
            foreach (TreeNodeAdv n in tree_chkNodes.Root.Nodes)
            {
                n.IsExpanded = true;
            }

        }

        //查询页码
        int readpage = 1;

        /// <summary>
        /// Holds every search hit kept so far. DriveBind imports rows into it from the worker
        /// thread while the UI thread reads it, so row access and the paging counters are guarded
        /// by lock(dtInfo).
        /// </summary>
        private System.Data.DataTable dtInfo = new System.Data.DataTable();

        /// <summary>
        /// 初始化视图数组
        /// </summary>
        private void InitDataSet()
        {
            // Reads the page size from the text box. A non-numeric or non-positive value falls
            // back to 20, and that value is written back so the box shows the size in use.
            int psize = 0;
            try
            {
                psize = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                psize = 20;
                txtPage.Text = psize.ToString();
            }
            if (psize <= 0)
            {
                psize = 20;
                txtPage.Text = psize.ToString();
            }
            // Resets paging to the first page. The page count is rounded up, so 37 rows at 15 per
            // page gives 37/15 = 2 plus 1 for the remainder of 7, which makes 3 pages.
            lock (dtInfo)
            {
                pageSize = psize;
                nMax = dtInfo.Rows.Count;
                //分页集合
                pageCount = nMax / pageSize;
                if (nMax % pageSize > 0) pageCount++;
                //当前页
                pageCurrent = 1;
                //行数
                nCurrent = 0;
            }

            // Shows page 1 at once with the new counters.
            LoadData();
        }

        /// <summary>
        /// Gives the same fallback of 20 as InitDataSet but never writes to the text box. DriveBind
        /// uses it to decide when enough rows exist to show a first page.
        /// </summary>
        private int ReadPageSize()
        {
            int psize;
            if (!int.TryParse(txtPage.Text, out psize) || psize <= 0)
            {
                psize = 20;
            }
            return psize;
        }

        //一页数
        int pageSize;
        //总数
        int nMax;
        //分页数
        int pageCount;
        //当前页码
        int pageCurrent;
        //当前数
        int nCurrent;

        /// <summary>
        /// 分页显示
        /// </summary>
        private void LoadData()
        {
            //起始
            int start = 0;
            //结束
            int end = 0;
            //克隆视图数组
            DataTable dtnew = dtInfo.Clone();
            // The page runs from nCurrent up to pageSize*pageCurrent, or up to nMax on the last
            // page. With 37 rows at 15 per page, page 2 copies rows 15 to 29 and page 3 copies
            // rows 30 to 36. nCurrent ends at the end index, so callers must set it again before a
            // page jump.
            lock (dtInfo)
            {
                if (pageCurrent == pageCount)
                {
                    end = nMax;
                }
                else
                {
                    end = pageSize * (pageCurrent);
                }
                start = nCurrent;
                //当前页码显示
                txtNum.Text = Convert.ToString(pageCurrent);
                // With no rows the loop is skipped and an empty copy of the schema is bound, which
                // clears the grid.
                if (dtInfo.Rows.Count > 0)
                {
                    for (int i = start; i < end; i++)  //盛放从第几条到第几条的列
                    {
                        // Icons are looked up lazily, only for rows that are being shown. The icon
                        // is stored back into dtInfo, so a later visit to the same page reuses it.
                        if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString()=="")
                        {
                            //获取文件夹图标
                            Icon icon = null;
                            icon = diskdata.SetIcon(grd_disk, dtInfo.Rows[i]["fullname"].ToString());
                            dtInfo.Rows[i]["imageicon"] = icon;
                        }
                        // ImportRow copies the row into the page table, leaving dtInfo itself
                        // unchanged.
                        dtnew.ImportRow(dtInfo.Rows[i]);
                        nCurrent++;
                    }
                }
            }
            //绑定数据源到控件
            grd_disk.AutoGenerateColumns = false;
            // AutoGenerateColumns is off, so only the designer columns whose DataPropertyName
            // matches a table column show data. Each bind raises DataBindingComplete, which
            // re-ticks rows already in list.
            grd_disk.DataSource = dtnew;

            //修复能定位行的问题
            if (grd_disk.Rows.Count > 0)
            {
                // Clears the automatic selection of the first row after binding.
                grd_disk.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form is torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 页数
        /// <summary>
        /// Pressing Enter (char 13) re-reads the page size and restarts paging at page 1.
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                InitDataSet();
            }
        }

        //页码切换
        private void PageList_Click(object sender, EventArgs e)
        {
            // The four pager buttons share this handler and are told apart by their control Name.
            ToolStripItem tsmi = (ToolStripItem)sender;
            switch (tsmi.Name)
            {
                case "btnFirst":
                    pageCurrent = 1;
                    nCurrent = pageSize * (pageCurrent - 1);
                    break;
                case "btnPrevious":
                    // At page 1 the decrement is undone and the handler returns after the message,
                    // so the grid is not reloaded.
                    pageCurrent--;
                    if (pageCurrent <= 0)
                    {
                        pageCurrent++;
                        MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                        return;
                    }
                    nCurrent = pageSize * (pageCurrent - 1);
                    break;
                case "btnNext":
                    // The same undo and early return applies when stepping past pageCount.
                    pageCurrent++;
                    if (pageCurrent > pageCount)
                    {
                        pageCurrent--;
                        MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                        return;
                    }
                    nCurrent = pageSize * (pageCurrent - 1);
                    break;
                case "btnLast":
                    pageCurrent = pageCount;
                    nCurrent = pageSize * (pageCurrent - 1);
                    break;
            }
            // Rebuilds the grid from the nCurrent offset set above, for example page 3 at 15 per
            // page starts at row 30.
            LoadData();
        }

        /// <summary>
        /// The worker that runs DriveBind. A new search aborts it before dtInfo is cleared.
        /// </summary>
        Thread thread;

        //搜索按钮
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            // The server page counter restarts at 1; DriveBind advances it together with the
            // "page" key.
            readpage = 1;
            Hashtable ht = new Hashtable();
            ht["name"] = txtSearch.Text;
            ht["parename"] = "";
            ht["code"] = "";
            ht["ext"] = "";
            ht["author"] = "";
            //readpage是默认第一页
            ht["page"] = readpage;
            // The number of rows asked from the server per request, separate from the grid's page
            // size.
            ht["count"] = 50;
            // The check runs after the criteria are built, so an empty or blank term only shows a
            // message and leaves the current results in place.
            if (txtSearch.Text.Trim() == "")
            {
                MsgBox.Show(this, "搜索词不能为空");
                return;
            }
            if (thread != null)
            {
                // Stops the previous worker and waits briefly so that it does not go on importing
                // rows into dtInfo after the clear below.
                thread.Abort();
                Thread.Sleep(500);
                GC.Collect();
            }
            //清除视图数组数据
            if (dtInfo.Rows.Count > 0)
            {
                // Only the rows are cleared. The columns built on the first search stay, so later
                // searches must return the same column set.
                dtInfo.Rows.Clear();
            }
            InsertInfo(ht);
            // Switches to the list view, which also empties list, so picks from the tree or from
            // an earlier search are dropped.
            FileList_Click(null, null);
        }

        //启动异步查询
        private void InsertInfo(Hashtable ht)
        {
            // The criteria table is passed to the thread and then changed by it as it moves
            // through the pages.
            thread = new Thread(new ParameterizedThreadStart(DriveBind));
            thread.Start(ht);
        }

        /// <summary>
        /// 根据查询条件分页加载数据
        /// </summary>
        /// <param name="ht">查询条件</param>
        private void DriveBind(object ht)
        {
            // Runs on a worker thread and keeps asking for the next result page until an empty
            // page comes back. A row is kept only if its fullname exists on disk as a folder or a
            // file. Any exception ends the loading.
            Hashtable obht = ht as Hashtable;
            while (true)
            {
                try
                {
                    DataTable dt = new DataTable();
                    // Each call fetches the server page named by obht["page"]; an empty result
                    // marks the end.
                    dt = fileLogic.SerchAllFile(obht, 0);
                    if (dt.Rows.Count > 0)
                    {
                        // UI changes are sent to the form's thread with BeginInvoke; the worker
                        // does not wait for them.
                        this.BeginInvoke((MethodInvoker)(() => { lblmes.Visible = true; }));
                        for (int i = 0; i < dt.Rows.Count; ++i)
                        {
                            if ((Directory.Exists(dt.Rows[i]["fullname"].ToString()) || File.Exists(dt.Rows[i]["fullname"].ToString())))
                            {
                                // A login name of "0" or empty is replaced by a placeholder text.
                                // Otherwise the real name gets the login name in brackets, so a
                                // real name R with login L becomes "R(L)".
                                if (dt.Rows[i]["CreateLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["CreateLoginName"].ToString()))
                                {
                                    dt.Rows[i]["CreateRealName"] = "创建人未登记";
                                }
                                else
                                {
                                    string createrealname = dt.Rows[i]["CreateRealName"] + "(" + dt.Rows[i]["CreateLoginName"] + ")";
                                    dt.Rows[i]["CreateRealName"] = createrealname;
                                }
                                if (dt.Rows[i]["ModifyLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["ModifyLoginName"].ToString()))
                                {
                                    dt.Rows[i]["ModifyRealName"] = "修改人未登记";
                                }
                                else
                                {
                                    string modifyrealname = dt.Rows[i]["ModifyRealName"] + "(" + dt.Rows[i]["ModifyLoginName"] + ")";
                                    dt.Rows[i]["ModifyRealName"] = modifyrealname;
                                }
                                // The columns of dtInfo are built once from the first kept row's
                                // table, as plain columns added by name, plus an imageicon column
                                // of type Icon that LoadData fills.
                                if (dtInfo.Columns.Count == 0)
                                {
                                    for (int p = 0; p < dt.Columns.Count; p++)
                                    {
                                        dtInfo.Columns.Add(dt.Columns[p].ColumnName);
                                    }
                                    DataColumn dc = new DataColumn("imageicon", typeof(Icon));
                                    dtInfo.Columns.Add(dc);
                                }
                                lock (dtInfo)
                                {
                                    dtInfo.ImportRow(dt.Rows[i]);
                                }
                                // When the kept rows first reach one page, page 1 is shown while
                                // loading goes on. Later rows only raise nMax and pageCount, so
                                // the pager grows without rebinding.
                                if (dtInfo.Rows.Count == ReadPageSize())
                                {
                                    this.BeginInvoke((MethodInvoker)(() => {
                                        InitDataSet();
                                    }));
                                }
                            }
                        }
                        // Moves the query to the next server page and recounts pageCount against
                        // the page size in use. Example: 37 rows at 15 per page gives 37/15 =
                        // 2, and the remainder 7 adds one page, so pageCount is 3.
                        readpage++;
                        obht["page"] = readpage;
                        lock (dtInfo)
                        {
                            // Falls back to the text box value when no page has been shown yet and
                            // pageSize is still 0, which keeps the division from failing.
                            int size = pageSize > 0 ? pageSize : ReadPageSize();
                            nMax = dtInfo.Rows.Count;
                            //分页集合
                            pageCount = nMax / size;
                            if (nMax % size > 0)
                                pageCount++;
                        }
                    }
                    else
                    {
                        // An empty server page ends the load. If fewer rows than one page were
                        // kept, the early display above never fired, so they are shown here.
                        this.BeginInvoke((MethodInvoker)(() => {
                            lblmes.Visible = false;
                            if (dtInfo.Rows.Count < ReadPageSize())
                            {
                                InitDataSet();
                            }
                        }));
                        // The worker aborts its own thread, and the catch below then leaves the
                        // loop.
                        thread.Abort();
                        GC.Collect();
                    }
                }
                catch
                {
                    break;
                }
            }
        }
        #endregion

        //全选中选中列表的数据
        private void grd_disk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Since each page is bound as a new table, ticks would be lost on every page change;
            // this puts them back for rows whose "id;0" key is in list.
            for (int i = 0; i < grd_disk.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                {
                    checkcell.Value = true;
                }
            }
        }

        /// <summary>
        /// 搜索框回车键，自动搜索
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)//回车键搜索
            {
                AdvancedSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 选择按钮
        /// </summary>
        private void grd_disk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header of the tick column toggles all rows on the page. If any row is
            // ticked, all rows are unticked; otherwise all rows are ticked.
            if (e.RowIndex == -1)
            {
                //判断是不是全选按钮
                if (e.ColumnIndex == 0)
                {
                    bool b = true;
                    for (int i = 0; i < grd_disk.Rows.Count; i++)
                    {
                        string check = grd_disk.Rows[i].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                        if (check == "True")
                        {
                            b = false;
                            break;
                        }
                    }
                    for (int i = 0; i < grd_disk.Rows.Count; i++)
                    {
                        if (b)
                        {
                            // Each row is checked with SelectUserFolder for the current user. Rows
                            // that give no result are left unticked and taken out of list, even in
                            // a tick-all.
                            DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                            DataTable dt1 = new DataTable();
                            dt1 = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 0x10000, 0, int.Parse(grd_disk.Rows[i].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                            if (dt1.Rows.Count == 0)
                            {
                                if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                                {
                                    list.Remove(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                                }
                                checkcell.Value = false;
                                continue;
                            }
                            if (!list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Add(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            checkcell.Value = true;
                        }
                        else
                        {
                            DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                            checkcell.Value = false;
                            list.Remove(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                        }
                    }
                }
            }
            // The tick column is read-only, so ticking a single row goes only through this
            // handler. It runs the same per-row check and then flips the tick and the list entry
            // together.
            if (e.RowIndex >= 0)
            {
                DataTable dt1 = new DataTable();
                dt1 = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 0x10000, 0, int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                if (dt1.Rows.Count == 0)
                {
                    DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"];
                    checkcell.Value = false;
                    return;
                }
                string check = grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"];
                    checkcell.Value = false;
                    if (list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Remove(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
                else
                {
                    DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"];
                    checkcell.Value = true;
                    if (!list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Add(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
            }
        }
        /// <summary>
        /// 切换到树状视图
        /// </summary>
        private void FileTree_Click(object sender, EventArgs e)
        {

            // Clearing list drops any grid picks, so only ticks in the tree count when OK is
            // pressed from this view.
            tree_chkNodes.Visible = true;
            panel1.Visible = false;
            list.Clear();
        }

        /// <summary>
        /// 切换到列表视图
        /// </summary>
        private void FileList_Click(object sender, EventArgs e)
        {
            // Clearing list drops earlier grid picks; tree ticks are read only while the tree is
            // visible.
            tree_chkNodes.Visible = false;
            panel1.Visible = true;
            list.Clear();
        }

        /// <summary>
        /// Closes without saving any links.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 添加文件关联
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // When the tree is shown, its ticked nodes, also those under a collapsed branch, are
            // added to list. Each pair is then inserted only when GetRelevanceIdByFilesId returns
            // null or blank, so existing links are not duplicated.
            if (tree_chkNodes.Visible)
            foreach (TreeNodeAdv tnode in tree_chkNodes.Root.Nodes)
            {
                // Fills list from every ticked node in the tree.
                GetCheckd(tnode);
            }
            int result = 0;
            for (int i = 0; i < list.Count; i++)
            {
                HG_dms_fileRelevanceEntity fileentity = new HG_dms_fileRelevanceEntity();
                // Each entry splits into the target id and type.
                string[] file = list[i].Split(';');
                // The link source is the fileid/filetype pair set by the caller when both are
                // non-empty, otherwise the session's current document.
                if (fileid != "" && filetype != "")
                {
                    fileentity.firstFile_id = int.Parse(fileid);
                    fileentity.firstFile_type = int.Parse(filetype);
                }
                else
                {
                    fileentity.firstFile_id = Session.Drive_id;
                    fileentity.firstFile_type = Session.Drive_Type;
                }
                fileentity.secondFile_id = int.Parse(file[0]);
                fileentity.secondFile_type = int.Parse(file[1]);
                string relevanceid = fileRelevanceLogic.GetRelevanceIdByFilesId(fileentity.firstFile_id, fileentity.firstFile_type, fileentity.secondFile_id, fileentity.secondFile_type);
                if (relevanceid == null || relevanceid.Trim() == "")
                {
                    result = fileRelevanceLogic.InsertCommand(fileentity);
                }
            }
            MsgBox.Show(this, "提示", "添加成功！");
            this.Close();
        }

        /// <summary>
        /// 获取选中文件列表
        /// </summary>
        /// <param name="tnode"></param>
        private void GetCheckd(TreeNodeAdv tnode)
        {
            // Checks every node, also those under an unticked parent. A ticked file is stored as
            // "id;0" and a ticked folder as "id;1".
            if (((BaseItem)tnode.Tag).CheckState == CheckState.Checked)
            {
                if ((BaseItem)tnode.Tag is FileItem)
                {
                    // The id comes from InsertUPloadDocuments for the node's IpPath, called with
                    // the last argument 0 for files and 1 for folders.
                    int id = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 0);
                    // A node whose id equals the session document is skipped, so no document is
                    // linked to itself.
                    if (!list.Contains(id + ";0") && id != Session.Drive_id)
                    {
                        list.Add(id + ";0");
                    }
                }
                else
                {
                    int id = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 1);
                    if (!list.Contains(id + ";1") && id != Session.Drive_id)
                    {
                        list.Add(id + ";1");
                    }
                }
            }
            foreach (TreeNodeAdv node in tnode.Nodes)
            {
                GetCheckd(node);
            }
        }

        /// <summary>
        /// Supplies the tree's node tooltips from the item's Name, with none for the root item.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                {
                    return null;
                }
                else
                    return ((BaseItem)node.Tag).Name;
            }

        }
    }
}
