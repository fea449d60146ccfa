/*
 * A dialog for picking files and folders, from a checkable folder tree or from a paged grid of
 * search results, and then acting on the picks according to opearType. A search runs DriveBind on
 * a background thread that fetches result batches, keeps rows whose path exists on disk, and
 * appends them to dtInfo through Invoke; InitDataSet and LoadData then cut dtInfo into pages for
 * grd_disk. Grid picks and tree picks meet in list as "id;type" strings, and switching views
 * clears that list. BtnOK_Click reads the tree (and, for relevance, list) to fill a table on
 * ReadInfoPage, insert read-library relations, or insert file relevance records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using HG.Comm;
using BrameTo.ReadManage.User_Controls;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using HG.Controls;
using HG.Controls.SelectTree;
using HG.Controls.SelectTree.NodeControls;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;

namespace BrameTo
{
    /// <summary>
    /// 关联图档
    /// </summary>
    public class FileRelevance : BasicForm1
    {
        /// <summary>
        /// The designer code builds the tree and the grid panel on top of each other; the Load
        /// handler decides which one is visible.
        /// </summary>
        public FileRelevance()
        {
            InitializeComponent();
        }

        #region 变量
        /// <summary>
        /// Number of rows per grid page, taken from txtPage by InitDataSet.
        /// </summary>
        int pageSize;
        /// <summary>
        /// Total number of rows loaded into dtInfo so far.
        /// </summary>
        int nMax;
        /// <summary>
        /// Number of pages: nMax divided by pageSize, rounded up.
        /// </summary>
        int pageCount;
        /// <summary>
        /// Current page number, starting at 1.
        /// </summary>
        int pageCurrent;
        /// <summary>
        /// Index of the first dtInfo row of the page to show. LoadData advances it as it copies
        /// rows, so it must be reset before each LoadData call.
        /// </summary>
        int nCurrent;
        /// <summary>
        /// Background search loader; kept so a new search can stop the previous one.
        /// </summary>
        Thread thread;
        /// <summary>
        /// 逻辑层
        /// </summary>
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        DiskDatatable disktree = new DiskDatatable();
        DataTable dt = null;
        /// <summary>
        /// 文件夹
        /// </summary>
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
        DiskDatatable diskdata = new DiskDatatable();
        DriveTreeCreate drivetree = new DriveTreeCreate();
        DriveCom drivecom = new DriveCom();
        SystemLogger log = new SystemLogger();
        /// <summary>
        /// Picked items as "id;type" strings, where type 0 is a file and 1 is a folder. Grid checks
        /// and GetCheckd add entries, and the OK handler in relevance mode reads them.
        /// </summary>
        List<string> list = new List<string>(); 
        BrameTo.SelectTree.SelectTreeModule seModule = new SelectTree.SelectTreeModule();
        /// <summary>
        /// 读库逻辑
        /// </summary>
        HG_Read_RelationLogic relationLogic = new HG_Read_RelationLogic();
        /// <summary>
        /// 来源图档ID
        /// </summary>
        public string fileid = "";
        public string filetype = "";
        public string opearType = "";
        /// <summary>
        /// Every search result row loaded so far, across all pages. DriveBind builds its columns
        /// from the first result set plus an Icon column "imageicon".
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// 开始页码
        /// </summary>
        int readpage = 1;
        #endregion

        /// <summary>
        /// The tree view is shown first and the grid panel stays hidden until a search or the list
        /// button switches to it.
        /// </summary>
        private void FileRelevance_Load(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible = true;
            this.panel1.Visible = false;
            this.FolderBrowser();
        }


        #region 树

        /// <summary>
        /// Configures the tree module to show draft, released and personal items, both files and
        /// folders. It then binds it through a SortedTreeModel and expands the top-level nodes.
        /// </summary>
        public void FolderBrowser()
        {
            this._name.ToolTipProvider = new ToolTipProvider();
            //1 显示草稿
            seModule.Draft = true;
            //2 显示发布的
            seModule.Release = true;
            //3 显示个人的
            seModule.Personal = true;
            seModule.IfFile = true;
            seModule.IfFolder = true;
            this.tree_chkNodes.Model = new SortedTreeModel(seModule);
            foreach (TreeNodeAdv node in this.tree_chkNodes.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// Supplies node tooltips: none for the root, otherwise the item's Name.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                {
                    return null;
                }
                return ((BaseItem)node.Tag).Name;
            }
        }
        #endregion
        #region 列表初始化

        /// <summary>
        /// 初始化分页并加载图档数据
        /// </summary>
        void InitDataSet()
        {
            // A page size that fails to convert or is not positive falls back to 20, and the box
            // is corrected to match.
            int n;
            // The same fallback as ReadPageSize, but here the text box is also rewritten. Example:
            // "abc" or "-5" becomes 20 and the box shows 20.
            if (!int.TryParse(txtPage.Text, out n) || n <= 0)
            {
                n = 20;
                txtPage.Text = n.ToString();
            }
            pageSize = n;
            nMax = dtInfo.Rows.Count;
            // Ceiling division. Example: 47 rows at 20 per page gives 47/20 = 2, remainder 7, so
            // pageCount becomes 3.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }
        /// <summary>
        /// Copies one page of dtInfo into a fresh table with the same columns and binds it to the
        /// grid. The page runs from nCurrent up to _x, the page's end index.
        /// </summary>
        void LoadData()
        {
            int _x, _y;
            DataTable dtPageInfo = dtInfo.Clone();
            // The last page ends at the total row count, and other pages end at
            // pageSize*pageCurrent. Example: 47 rows, size 20, page 3 gives rows 40..46; page 2
            // gives rows 20..39.
            if (pageCurrent == pageCount)
            {
                _x = nMax;
            }
            else
            {
                _x = pageSize * pageCurrent;
            }
            _y = nCurrent;
            txtNum.Text = Convert.ToString(pageCurrent);
            // With no rows, pageCount is 0, so the last-page test fails and _x would be pageSize.
            // This check keeps such an empty table from being indexed.
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = _y; i < _x; i++)
                {
                    // Icons are worked out only for rows being shown and are stored back into
                    // dtInfo, so a page revisited later reuses them.
                    if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString() == "")
                    {
                        Icon _icon = null;
                        _icon = diskdata.SetIcon(this.grd_disk, dtInfo.Rows[i]["fullname"].ToString());
                        dtInfo.Rows[i]["imageicon"] = _icon;
                    }
                    dtPageInfo.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;
                }
            }
            this.grd_disk.AutoGenerateColumns = false;
            this.grd_disk.DataSource = dtPageInfo;
            // Clears the grid's default selection of the first row.
            if (this.grd_disk.Rows.Count > 0) this.grd_disk.Rows[0].Selected = false;
        }

        /// <summary>
        /// Page size for code that must not touch the text box, such as the background loader's
        /// callbacks. Invalid or non-positive input gives 20.
        /// </summary>
        int ReadPageSize()
        {
            int n;
            if (!int.TryParse(txtPage.Text, out n) || n <= 0)
            {
                n = 20;
            }
            return n;
        }

        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) applies a new page size and goes back to page 1.
            if (e.KeyChar == 13)
            {
                this.InitDataSet();
            }
        }

        /// <summary>
        /// All four paging buttons share this handler and are told apart by name. Each branch sets
        /// pageCurrent and sets nCurrent to that page's first row index before LoadData runs.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton _btn = (ToolStripButton)sender;
            if (_btn.Name == btnFirst.Name)
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (_btn.Name == btnPrevious.Name)
            {
                // Moving before page 1 is undone and reported, and the grid is not reloaded.
                pageCurrent = pageCurrent - 1;
                if (pageCurrent <= 0)
                {
                    pageCurrent = pageCurrent + 1;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (_btn.Name == btnNext.Name)
            {
                // Moving past pageCount is undone the same way.
                pageCurrent = pageCurrent + 1;
                if (pageCurrent > pageCount)
                {
                    pageCurrent = pageCurrent - 1;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (_btn.Name == btnLast.Name)
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            this.LoadData();
        }

        #endregion

        #region 搜索

        /// <summary>
        /// Starts a new search for the text in txtSearch. It asks for batches of 50 starting at
        /// page 1, and other criteria are left empty.
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            this.readpage = 1;
            Hashtable ht = new Hashtable();
            ht["name"] =this.txtSearch.Text;
            ht["parename"] = "";
            ht["code"] = "";
            ht["ext"] = "";
            ht["author"] = "";
            ht["page"] = this.readpage;
            ht["count"] = 50;
            // An empty or whitespace-only search term is rejected before any loader is stopped or
            // data cleared.
            if (txtSearch.Text.Trim() == "")
            {
                MsgBox.Show(this, "搜索词不能为空");
                return;
            }
           //关闭线程
            if (thread != null)
            {
                // Stops the previous loader before dtInfo is cleared, so its rows are not mixed
                // into the new results.
                thread.Abort();
                //等待退出线程
                Thread.Sleep(500);
                //释放资源 
                GC.Collect(); 
            }
            //移除所有数据
            if (dtInfo.Rows.Count > 0)
            {
                // Only rows are removed. The columns built by the previous search stay and are
                // reused.
                dtInfo.Rows.Clear();
            }
            //设置查询参数
             InsertInfo(ht);
            //转换为列表
            this.FileList_Click(null, null);
        }

        /// <summary>
        /// Runs DriveBind on a background thread with the search parameters. The thread is stored
        /// in the thread field so later searches can stop it.
        /// </summary>
        void InsertInfo(Hashtable ht)
        {
            //多线程绑定数据
            thread = new Thread(new ParameterizedThreadStart(DriveBind));
            thread.IsBackground = true;
            thread.Start(ht);
        }

        /// <summary>
        /// 分页搜索图档并加载到列表
        /// </summary>
        /// <param name="ht">搜索参数</param>
        void DriveBind(object ht)
        {
            Hashtable _searchHs = ht as Hashtable;
            while (true)
            {
                try
                {
                    DataTable _Info = new DataTable();
                    // Fetches one batch for the current "page" value in the parameters. The loop
                    // keeps fetching until a batch returns no rows.
                    _Info = this.fileLogic.SerchAllFile(_searchHs, 0);
                    if (_Info.Rows.Count > 0)
                    {
                        MethodInvoker methodVisi = () =>
                        {
                            lblmes.Visible = true;
                        };
                        BeginInvoke(methodVisi);
                        #region 赋值给当前数据表
                        for (int i = 0; i < _Info.Rows.Count; i++)
                        {
                            #region 图档循环读取

                            // Only results whose fullname still exists on disk, as a file or a
                            // folder, are added.
                            if (Directory.Exists(_Info.Rows[i]["fullname"].ToString()) || File.Exists(_Info.Rows[i]["fullname"].ToString()))
                            {
                                #region 人员权限判断
                                // A login name of "0" or empty gets a placeholder. Otherwise the
                                // display becomes "RealName(LoginName)", and the modify columns
                                // are handled the same way.
                                if (_Info.Rows[i]["CreateLoginName"].ToString() == "0" || _Info.Rows[i]["CreateLoginName"].ToString()==string.Empty)
                                {
                                    _Info.Rows[i]["CreateRealName"] = "创建人未登记";
                                }
                                else
                                {
                                     string displayname = _Info.Rows[i]["CreateRealName"] + "(" + _Info.Rows[i]["CreateLoginName"] + ")";
                                        _Info.Rows[i]["CreateRealName"] = displayname;
                                }
                                if (_Info.Rows[i]["ModifyLoginName"].ToString() == "0" || _Info.Rows[i]["ModifyLoginName"].ToString() == string.Empty)
                                {
                                    _Info.Rows[i]["ModifyRealName"] = "修改人未登记";
                                }
                                else
                                {
                                     string displayname = _Info.Rows[i]["ModifyRealName"] + "(" + _Info.Rows[i]["ModifyLoginName"] + ")";
                                        _Info.Rows[i]["ModifyRealName"] = displayname;
                                }
                                #endregion
                                #region 添加图档信息
                                // Invoke waits until the delegate has run, so row i is imported on
                                // the UI thread before the loop moves to the next index.
                                Invoke((MethodInvoker)delegate
                                {
                                // The first imported row defines dtInfo's columns from the result
                                // set and adds the Icon column that LoadData fills.
                                if (dtInfo.Columns.Count == 0)
                                {
                                    //添加列
                                    for (int j = 0; j < _Info.Columns.Count; j++)
                                    {
                                        dtInfo.Columns.Add(_Info.Columns[j].ColumnName);
                                    }
                                    DataColumn dc = new DataColumn("imageicon", typeof(Icon));
                                    dtInfo.Columns.Add(dc);
                                }
                                dtInfo.ImportRow(_Info.Rows[i]);
                                //页面赋值
                                if (dtInfo.Rows.Count == ReadPageSize())
                                {
                                    MethodInvoker methodInvoker = () =>
                                    {
                                        this.InitDataSet();
                                    };
                                    //线程开始
                                    BeginInvoke(methodInvoker);

                                }
                                });
                                #endregion
                            }
                            #endregion
                        }
                        #endregion
                        //增加页数
                        readpage+=1;
                        //重置下一页参数
                        _searchHs["page"] = this.readpage;
                        // After each batch the page count is recomputed for the rows loaded so
                        // far, so Next and Last can reach pages that arrived after the first
                        // display. Example: 50 rows at size 15 gives 4 pages.
                        Invoke((MethodInvoker)delegate
                        {
                        // Falls back to ReadPageSize while pageSize is still 0, that is, before
                        // InitDataSet has run, which prevents dividing by zero.
                        int size = pageSize > 0 ? pageSize : ReadPageSize();
                        nMax = dtInfo.Rows.Count;
                        pageCount = nMax / size;
                        if (nMax % size > 0)
                        {
                            pageCount++;
                        }
                        });
                      
                    }
                    else
                    {
                        MethodInvoker methodInvoker = () =>
                        {
                            this.lblmes.Visible = false;
                            // If fewer rows than one page arrived, the page-size trigger above
                            // never ran, so the grid is filled here. This also covers a search
                            // that finds nothing.
                            if (dtInfo.Rows.Count < ReadPageSize())
                            {
                                this.InitDataSet();
                            }
                        };
                        BeginInvoke(methodInvoker);
                        // The loader ends by aborting its own thread when a page returns no rows;
                        // an error also ends it.
                        thread.Abort();
                        //释放资源 
                        GC.Collect(); 
                    }
                }
                catch { return; }
            }
        }
        #endregion

        /// <summary>
        /// Each page is a new bound table, so check marks are restored from list after every bind.
        /// That keeps grid picks across page changes.
        /// </summary>
        private void grd_disk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int aa = 0; aa < this.grd_disk.Rows.Count; aa++)
            {
                DataGridViewCheckBoxCell dgvckb = (DataGridViewCheckBoxCell)this.grd_disk.Rows[aa].Cells[0];
                // Grid entries are matched with the ";0" suffix, whatever the row's type column
                // holds.
                if (list.Contains(int.Parse(this.grd_disk.Rows[aa].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                {
                    dgvckb.Value = true;
                }
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AdvancedSearch_Click(null, null);
            }
        }

        /// <summary>
        /// A click on the header of the checkbox column (row -1, column 0) toggles every row. A
        /// click on a row toggles that row, provided SelectUserFolder returns rows for it.
        /// </summary>
        private void grd_disk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // tag stays true only when no row on the page is checked. Then the header click
                // checks all allowed rows; otherwise it unchecks all rows.
                bool tag = true;
                for (int i = 0; i < this.grd_disk.Rows.Count; i++)
                {
                    string row = this.grd_disk.Rows[i].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                    if (row == "True")
                    {
                        tag = false;
                        break;
                    }

                }
                for (int i = 0; i < this.grd_disk.Rows.Count; i++)
                {
                    if (tag)
                    {
                        DataGridViewCheckBoxCell dgvckb = (DataGridViewCheckBoxCell)this.grd_disk.Rows[i].Cells[0];
                        DataTable dtmod = new DataTable();
                        dtmod = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(this.grd_disk.Rows[i].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                        // A row for which SelectUserFolder returns nothing is unchecked and
                        // dropped from list, even during a select-all.
                        if (dtmod.Rows.Count == 0)
                        {
                            if (list.Contains(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                // The other branch clears the check marks and also removes the
                                // entries from list.
                                list.Remove(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            dgvckb.Value = false;
                        }
                        else
                        {
                            if (!list.Contains(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Add(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            dgvckb.Value = true;
                        }
                    }
                    else
                    {
                        DataGridViewCheckBoxCell dgvckb = (DataGridViewCheckBoxCell)this.grd_disk.Rows[i].Cells[0];
                        dgvckb.Value = false;
                        list.Remove(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }

                }
            }
            if (e.RowIndex >= 0)
            {
                DataTable dtmod = new DataTable();
                dtmod = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(this.grd_disk.Rows[e.RowIndex].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(this.grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                // If SelectUserFolder returns no rows for the clicked item, its box is forced off
                // and list is left unchanged.
                if (dtmod.Rows.Count == 0)
                {
                    ((DataGridViewCheckBoxCell)this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"]).Value = false;
                    return;
                }
                // The box is read through EditedFormattedValue as the text "True", and the click
                // flips both the box and the matching list entry.
                string row = this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                if (row == "True")
                {
                    ((DataGridViewCheckBoxCell)this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"]).Value = false;
                    if (list.Contains(int.Parse(this.grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Remove(int.Parse(this.grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
                else
                {
                    ((DataGridViewCheckBoxCell)this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"]).Value = true;
                    if (!list.Contains(int.Parse(this.grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Add(int.Parse(this.grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
            }



        }

        #region 树和列表
        /// <summary>
        /// Shows the tree and hides the grid panel, and clears list so that grid picks do not carry
        /// over into the tree view.
        /// </summary>
        private void FileTree_Click(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible=true;
            this.panel1.Visible=false;
            list.Clear();
           
        }

        /// <summary>
        /// Shows the grid panel and clears list. A new search also comes through here, so picks are
        /// cleared on every search.
        /// </summary>
        private void FileList_Click(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible=false;
            this.panel1.Visible=true;
            list.Clear();
        }

        #endregion

        #region 按钮事件

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// opearType selects the action: "select" and "read" use only checked file nodes in the
        /// tree, while any other value builds relevance records from the tree and from list.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            #region 工作流选择图档
            if (opearType.Equals("select"))
            {
                // Each checked file node is registered through InsertUPloadDocuments, which
                // returns its file id. Folders are skipped in this branch.
                foreach (TreeNodeAdv VARIABLE in this.tree_chkNodes.RowMap)
                {
                    if (((BaseItem)VARIABLE.Tag).CheckState == CheckState.Checked && ((BaseItem)VARIABLE.Tag) is FileItem)
                    {
                        //添加图档
                        int fileid=this.drivecom.InsertUPloadDocuments(((BaseItem)VARIABLE.Tag).IpPath, 0, 0);
                        
                        #region 添加图档到主页面列表
                        // A file whose ID is already in ReadInfoPage.dt2 is not added again. New
                        // rows are filled from the file entity loaded by SelectCommandReader.
                        if (BrameTo.ReadManage.User_Controls.ReadInfoPage.dt2.Select("ID=" + fileid).Length == 0)
                        {
                            HG_dms_fileEntity _fileEntity = new HG_dms_fileEntity();
                            this.fileLogic.SelectCommandReader(_fileEntity, fileid);
                            //添加图档
                            DataRow _newDr = BrameTo.ReadManage.User_Controls.ReadInfoPage.dt2.NewRow();
                            _newDr["RID2"] = "";
                            _newDr["ID"] = _fileEntity.file_id;
                            _newDr["FileName"] = _fileEntity.file_name;
                            _newDr["FCTime"] = _fileEntity.file_createTime;
                            _newDr["file_path"] = _fileEntity.file_path;
                            _newDr["InsertDatetime"] = DateTime.Now.ToString();
                            ReadInfoPage.dt2.Rows.Add(_newDr);
                        }

                        #endregion
                    }
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            #endregion
            #region 关联读库图档
            // Creates one relation of type 1 between the session's read-library id and each
            // checked file.
            if (opearType.Equals("read"))
            {
                try
                {
                    foreach (TreeNodeAdv VARIABLE in this.tree_chkNodes.RowMap)
                    {

                        if (((BaseItem)VARIABLE.Tag).CheckState == CheckState.Checked && ((BaseItem)VARIABLE.Tag) is FileItem)
                        {
                            //添加图档并取得图档ID
                            int nRet = this.drivecom.InsertUPloadDocuments(((BaseItem)VARIABLE.Tag).IpPath, 0, 0);
                            //读库图档实体
                            HG_Read_Relation _ReadRelationEntity = new HG_Read_Relation();
                            _ReadRelationEntity.RID1 = Convert.ToInt32(Session.ReadId);//读库ID
                            _ReadRelationEntity.RID2 = nRet; //图档ID
                            _ReadRelationEntity.RType = 1; //类型是图档
                            _ReadRelationEntity.RUID = SQLServer.Session.Session.GetUserValue.user_id; //登陆用户ID
                            _ReadRelationEntity.InsertDatetime = DateTime.Now;
                            int isins = this.relationLogic.InsertCommand(_ReadRelationEntity);
                            // An insert result of 0 is reported for that file id and the loop goes
                            // on with the rest. Any successful insert sets DialogResult to OK.
                            if (isins == 0)
                            {
                                MsgBox.Show("提示", "图档ID为" + nRet + "关联失败,请完成后重新添加!");
                            }
                            else
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                }
                catch
                {
                    MsgBox.Show("提示", "操作失败!请重试!");
                    this.DialogResult = DialogResult.None;
                }
            }
            #endregion
            #region 关联图档
            else
            {
                //关联图档
                foreach (TreeNodeAdv treeRow in this.tree_chkNodes.RowMap)
                {
                    // Adds each checked tree node's id and type to list, on top of any grid picks
                    // already there.
                    this.GetCheckd(treeRow);
                }
                int rows = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    HG_dms_fileRelevanceEntity _FileRelevanceEntity = new HG_dms_fileRelevanceEntity();
                    string[] table = list[i].Split(';');
                    // The first side of each relevance is the fileid/filetype given by the caller
                    // when both are set, otherwise the session's current drive item.
                    if (this.fileid != "" && this.filetype != "")
                    {
                        _FileRelevanceEntity.firstFile_id = int.Parse(fileid);
                        _FileRelevanceEntity.firstFile_type = int.Parse(filetype);
                    }
                    else
                    {
                        _FileRelevanceEntity.firstFile_id = Session.Drive_id;
                        _FileRelevanceEntity.firstFile_type = Session.Drive_Type;
                    }
                    _FileRelevanceEntity.secondFile_id = int.Parse(table[0].ToString());
                    _FileRelevanceEntity.secondFile_type = int.Parse(table[1].ToString());
                    string fileRelevanceID = this.fileRelevanceLogic.GetRelevanceIdByFilesId(_FileRelevanceEntity.firstFile_id, _FileRelevanceEntity.firstFile_type, _FileRelevanceEntity.secondFile_id, _FileRelevanceEntity.secondFile_type);
                    //添加记录
                    if (fileRelevanceID == null || fileRelevanceID.Trim() == "")
                    {
                        rows = this.fileRelevanceLogic.InsertCommand(_FileRelevanceEntity);
                    }
                }
                // rows holds the result of the last insert that was run. When it is non-zero, a
                // file action is logged under a name chosen by Session.Drive_Type (0 or 1; any
                // other type logs an empty name).
                if (rows != 0)
                {
                    string modName="";
                    if (Session.Drive_Type == 0)
                    {
                        modName = "FileRelevance";
                    }
                    else if (Session.Drive_Type == 1)
                    {
                        modName = "DirectoryRelevance";
                    }
                    FileActionLogic.InsertInfo(Session.Drive_id, Session.Drive_Type, modName);
                }
                // The success message and closing happen whether or not any insert ran.
                MsgBox.Show(this, "提示", "添加成功！");
                this.Close();
            }
            #endregion
        }

        /// <summary>
        /// Looks only at the node passed in, not its children. A checked file is registered as type
        /// 0 and a checked folder as type 1. An item whose id equals Session.Drive_id is not added,
        /// and an entry already in list is not added twice.
        /// </summary>
        private void GetCheckd(TreeNodeAdv tnode)
        {
            if (((BaseItem)tnode.Tag).CheckState == CheckState.Checked)
            {
                if (((BaseItem)tnode.Tag) is FileItem)
                {
                    int file_id = this.drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 0);
                    if (!list.Contains(file_id.ToString() + ";0") && file_id != Session.Drive_id)
                    {
                        list.Add(file_id.ToString() + ";0");
                    }
                    return;
                }
                else
                {
                    int folder_id = this.drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 1);
                    if (!list.Contains(folder_id.ToString() + ";1") && folder_id != Session.Drive_id)
                    {
                        list.Add(folder_id.ToString() + ";1");
                    }
                    return;
                }

            }

        }
        #endregion

        #region 窗体设计

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the paging strip, the grid and the checkable tree. Grid columns are
        /// bound by DataPropertyName to dtInfo columns such as "id", "type", "fullname" and
        /// "imageicon". The tree and panel1 share the same location and size.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle createTimeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.FileList = new System.Windows.Forms.ToolStripButton();
            this.FileTree = new System.Windows.Forms.ToolStripButton();
            this.grd_disk = new System.Windows.Forms.DataGridView();
            this.txt_checkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_fileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ImageFile = new System.Windows.Forms.DataGridViewImageColumn();
            this.txt_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblmes = new System.Windows.Forms.ToolStripLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tree_chkNodes = new HG.Controls.SelectTree.TreeViewAdv();
            this.chkNode = new HG.Controls.SelectTree.NodeControls.NodeCheckBox();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_disk)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(660, -15);
            // 
            // toolStrip
            // 
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOK,
            this.BtnCancel,
            this.AdvancedSearch,
            this.txtSearch,
            this.FileList,
            this.FileTree});
            this.toolStrip.Location = new System.Drawing.Point(3, 3);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(693, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = global::BrameTo.Properties.Resources.accept;
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(49, 22);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = global::BrameTo.Properties.Resources.delete;
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(49, 22);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 22);
            this.AdvancedSearch.Text = "toolStripButton3";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(120, 25);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // FileList
            // 
            this.FileList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FileList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FileList.Image = global::BrameTo.Properties.Resources.application_view_list;
            this.FileList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FileList.Name = "FileList";
            this.FileList.Size = new System.Drawing.Size(23, 22);
            this.FileList.Text = "列表";
            this.FileList.Click += new System.EventHandler(this.FileList_Click);
            // 
            // FileTree
            // 
            this.FileTree.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FileTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FileTree.Image = global::BrameTo.Properties.Resources.text_align_justify;
            this.FileTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FileTree.Name = "FileTree";
            this.FileTree.Size = new System.Drawing.Size(23, 22);
            this.FileTree.Text = "树";
            this.FileTree.Click += new System.EventHandler(this.FileTree_Click);
            // 
            // grd_disk
            // 
            this.grd_disk.AllowUserToAddRows = false;
            this.grd_disk.AllowUserToDeleteRows = false;
            this.grd_disk.AllowUserToResizeRows = false;
            this.grd_disk.BackgroundColor = System.Drawing.SystemColors.Window;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.White;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_disk.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grd_disk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_disk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_checkbox,
            this.txt_fileid,
            this.txt_type,
            this.txt_fullname,
            this.txt_ImageFile,
            this.txt_name,
            this.txt_ext,
            this.txt_size,
            this.txt_version,
            this.txt_createTime});
            this.grd_disk.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grd_disk.Location = new System.Drawing.Point(0, 0);
            this.grd_disk.Name = "grd_disk";
            this.grd_disk.ReadOnly = true;
            this.grd_disk.RowHeadersVisible = false;
            this.grd_disk.RowTemplate.Height = 23;
            this.grd_disk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_disk.Size = new System.Drawing.Size(693, 399);
            this.grd_disk.TabIndex = 5;
            this.grd_disk.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_disk_CellClick);
            this.grd_disk.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grd_disk_DataBindingComplete);
            // 
            // txt_checkbox
            // 
            this.txt_checkbox.HeaderText = "全选";
            this.txt_checkbox.Name = "txt_checkbox";
            this.txt_checkbox.ReadOnly = true;
            this.txt_checkbox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txt_checkbox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.txt_checkbox.Width = 60;
            // 
            // txt_fileid
            // 
            this.txt_fileid.DataPropertyName = "id";
            this.txt_fileid.HeaderText = "fileid";
            this.txt_fileid.Name = "txt_fileid";
            this.txt_fileid.ReadOnly = true;
            this.txt_fileid.Visible = false;
            // 
            // txt_type
            // 
            this.txt_type.DataPropertyName = "type";
            this.txt_type.HeaderText = "type";
            this.txt_type.Name = "txt_type";
            this.txt_type.ReadOnly = true;
            this.txt_type.Visible = false;
            // 
            // txt_fullname
            // 
            this.txt_fullname.DataPropertyName = "fullname";
            this.txt_fullname.HeaderText = "fullname";
            this.txt_fullname.Name = "txt_fullname";
            this.txt_fullname.ReadOnly = true;
            this.txt_fullname.Visible = false;
            // 
            // txt_ImageFile
            // 
            this.txt_ImageFile.DataPropertyName = "imageicon";
            this.txt_ImageFile.HeaderText = "";
            this.txt_ImageFile.MinimumWidth = 20;
            this.txt_ImageFile.Name = "txt_ImageFile";
            this.txt_ImageFile.ReadOnly = true;
            this.txt_ImageFile.Width = 20;
            // 
            // txt_name
            // 
            this.txt_name.DataPropertyName = "name";
            this.txt_name.HeaderText = "名称";
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = true;
            this.txt_name.Width = 300;
            // 
            // txt_ext
            // 
            this.txt_ext.DataPropertyName = "ext";
            this.txt_ext.HeaderText = "类型";
            this.txt_ext.Name = "txt_ext";
            this.txt_ext.ReadOnly = true;
            // 
            // txt_size
            // 
            this.txt_size.DataPropertyName = "size";
            this.txt_size.HeaderText = "大小";
            this.txt_size.Name = "txt_size";
            this.txt_size.ReadOnly = true;
            // 
            // txt_version
            // 
            this.txt_version.DataPropertyName = "version";
            this.txt_version.HeaderText = "版本";
            this.txt_version.Name = "txt_version";
            this.txt_version.ReadOnly = true;
            // 
            // txt_createTime
            // 
            this.txt_createTime.DataPropertyName = "createTime";
            createTimeStyle.Format = "G";
            createTimeStyle.NullValue = null;
            this.txt_createTime.DefaultCellStyle = createTimeStyle;
            this.txt_createTime.HeaderText = "修改时间";
            this.txt_createTime.Name = "txt_createTime";
            this.txt_createTime.ReadOnly = true;
            this.txt_createTime.Width = 180;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3,
            this.lblmes});
            this.toolStrip2.Location = new System.Drawing.Point(0, 402);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(693, 25);
            this.toolStrip2.TabIndex = 24;
            this.toolStrip2.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new System.Drawing.Size(30, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.White;
            this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.Text = "1";
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "15";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // lblmes
            // 
            this.lblmes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new System.Drawing.Size(107, 22);
            this.lblmes.Text = "正在异步加载中...";
            this.lblmes.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.grd_disk);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(3, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 427);
            this.panel1.TabIndex = 25;
            // 
            // tree_chkNodes
            // 
            this.tree_chkNodes.AllowColumnReorder = true;
            this.tree_chkNodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_chkNodes.AutoRowHeight = true;
            this.tree_chkNodes.BackColor = System.Drawing.SystemColors.Window;
            this.tree_chkNodes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_chkNodes.DefaultToolTipProvider = null;
            this.tree_chkNodes.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_chkNodes.FullRowSelect = true;
            this.tree_chkNodes.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_chkNodes.LoadOnDemand = true;
            this.tree_chkNodes.Location = new System.Drawing.Point(3, 29);
            this.tree_chkNodes.Model = null;
            this.tree_chkNodes.Name = "tree_chkNodes";
            this.tree_chkNodes.NodeControls.Add(this.chkNode);
            this.tree_chkNodes.NodeControls.Add(this._icon);
            this.tree_chkNodes.NodeControls.Add(this._name);
            this.tree_chkNodes.SelectedNode = null;
            this.tree_chkNodes.ShowNodeToolTips = true;
            this.tree_chkNodes.Size = new System.Drawing.Size(693, 427);
            this.tree_chkNodes.TabIndex = 25;
            this.tree_chkNodes.Text = "treeViewAdv1";
            // 
            // chkNode
            // 
            this.chkNode.DataPropertyName = "CheckState";
            this.chkNode.EditEnabled = true;
            this.chkNode.LeftMargin = 0;
            this.chkNode.ParentColumn = null;
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.SelectTree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // FileRelevance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 456);
            this.Controls.Add(this.tree_chkNodes);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "FileRelevance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关联图档";
            this.Load += new System.EventHandler(this.FileRelevance_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.tree_chkNodes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_disk)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton FileList;
        private System.Windows.Forms.ToolStripButton FileTree;
        /// <summary>
        /// The grid stays read-only; check marks are set in code by the CellClick and
        /// DataBindingComplete handlers.
        /// </summary>
        private System.Windows.Forms.DataGridView grd_disk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn txt_checkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_fileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_fullname;
        private System.Windows.Forms.DataGridViewImageColumn txt_ImageFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_ext;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_size;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_version;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_createTime;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripLabel lblmes;
        /// <summary>
        /// The checkbox, icon and name node controls bind to the items' CheckState, Icon and Name
        /// properties, which BtnOK_Click and GetCheckd read back.
        /// </summary>
        private HG.Controls.SelectTree.TreeViewAdv tree_chkNodes;
        private HG.Controls.SelectTree.NodeControls.NodeCheckBox chkNode;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;

        #endregion
    }
}
