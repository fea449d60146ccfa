/*
 * Lets the user pick files and folders, either from a checkbox tree or from a paged grid of search
 * results. On confirm, each pick is either recorded against the project in sid or added by id to
 * SessionUser.List. A search starts a background worker that fetches result pages one after
 * another, keeps the rows whose path exists on disk, and appends them to dtInfo on the UI thread.
 * InitDataSet sizes the pages from txtPage, and LoadData binds one slice of dtInfo to the grid;
 * PageList_Click moves between slices. Grid picks live in list as "id;type" strings, and checked
 * tree nodes join that list only when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SQLServerDAL.DiskOperation;
using SQLServer.Session;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DriverDocment;
using System.Data;
using BrameTo.SelectTree;
using System.Threading;
using System.Collections;
using BrameTo;
using System.Drawing;
using HG.Controls.SelectTree;
using HG.Controls.SelectTree.NodeControls;

namespace BrameTo.Project
{
    public partial class FileRelevance : BasicForm1
    {
        #region 变量初始化
        /// <summary>
        /// A single entity reused for every insert in BtnOK_Click; its three fields are overwritten
        /// on each pass before InsertCommand.
        /// </summary>
        HG_PJ_FileEntity PJfileEitity = new HG_PJ_FileEntity();
        HG_PJ_FileLogic PJfileLogic = new HG_PJ_FileLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
        RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        DiskDatatable diskdata = new DiskDatatable();
        DriveTreeCreate drivetree = new DriveTreeCreate();
        DriveCom drivecom = new DriveCom();
        private Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        /// <summary>
        /// Current selection as "id;type" strings, where type 0 is a file and 1 is a folder. Grid
        /// clicks only ever add ";0" entries, and switching views empties the list.
        /// </summary>
        List<string> list = new List<string>();
        /// <summary>
        /// When not empty, it is parsed as an int project id in BtnOK_Click. When empty, the picked
        /// ids go into SessionUser.List instead.
        /// </summary>
        public string sid = string.Empty;
        SelectTreeModule seModule = new SelectTreeModule();
        /// <summary>
        /// All search results gathered so far. Its columns are copied by name from the first result
        /// table, plus an Icon-typed "imageicon" column. The grid only ever shows a slice of it.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// The latest search worker. A new search aborts it before emptying dtInfo.
        /// </summary>
        Thread thread;

        int pageSize;       // 每页条数
        int nMax;           // 总共条数
        int pageCount;      // 总共页数
        int pageCurrent;    // 当前页数
        /// <summary>
        /// Index in dtInfo of the next row LoadData copies. It must equal pageSize * (pageCurrent -
        /// 1) before LoadData runs, e.g. 30 for page 3 at 15 rows per page.
        /// </summary>
        int nCurrent;       // 当前条数
        /// <summary>
        /// Result page number sent to the search as "page". It starts at 1 for each search and
        /// rises by one after every non-empty fetch.
        /// </summary>
        int readpage = 1;   //读取页数
        #endregion

        #region 窗体事件
        /// <summary>
        /// 加载事件
        /// </summary>
        public FileRelevance()
        {
            InitializeComponent();
        }
        private void FileRelevance_Load(object sender, EventArgs e)
        {
            // The tree view is shown first; the grid panel stays hidden until a search or the list
            // button shows it.
            tree_chkNodes.Visible = true;
            panel1.Visible = false;
            
            FolderBrowser();
            
        }

        /// <summary>
        /// 文件树加载
        /// </summary>
        public void FolderBrowser()
        {
            //工具提示
            _name.ToolTipProvider = new ToolTipProvider();
           
            seModule.Draft = true; //草稿箱
            seModule.Release = true; //密级库
            seModule.Personal = true; //个人库
            seModule.IfFile = true; //文件
            seModule.IfFolder = true; //文件夹
            // The flags on seModule are set before the model is built from it.
            tree_chkNodes.Model = new SortedTreeModel(seModule);
            // 一开始就展开Root节点.
            foreach (TreeNodeAdv item in tree_chkNodes.Root.Nodes)
            {
                // Only the first level under the root is expanded.
                item.IsExpanded = true;
            }
        }
        #endregion

        #region 列表
        /// <summary>
        /// 初始化加载数据
        /// </summary>
        private void InitDataSet()
        {
            int pageSize=0;
            try
            {
                // Non-numeric page-size text fails the conversion; the catch then uses 20 and
                // writes it back into the box.
                pageSize = System.Convert.ToInt32(txtPage.Text);
            }
            catch {
                pageSize = 20;
                txtPage.Text = pageSize.ToString();
            }
            this.pageSize = pageSize;
            
            nMax = dtInfo.Rows.Count;   // 源数据总条数
            // Rounds the page count up. For example, 37 rows at 15 per page gives 37 / 15 = 2 with
            // remainder 7, so 3 pages; no rows gives 0 pages.
            pageCount = nMax / this.pageSize;
            if (nMax % this.pageSize > 0)
            {
                pageCount = pageCount + 1;
            }
            // Re-paging always restarts at page 1 with row 0.
            pageCurrent = 1;            // 当前页
            nCurrent = 0;
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            int nStart = 0;     //起始
            int nEnd = 0;       //结束
            // Clone copies only the columns, so dtTmp starts empty and receives just this page's
            // rows.
            DataTable dtTmp = dtInfo.Clone();
            // Only the last page may be short, so it ends at nMax. Other pages end at pageSize *
            // pageCurrent, e.g. rows 15 to 29 for page 2 at 15 rows per page.
            if (pageCurrent == pageCount)   // 最后一页
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }
            nStart = nCurrent;

            txtNum.Text = Convert.ToString(pageCurrent);
            // With no rows, pageCount is 0, so page 1 is not treated as the last page and nEnd
            // becomes pageSize. This guard keeps the loop from indexing an empty table.
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = nStart; i < nEnd; i++)
                {
                    // Icons are resolved the first time a row is shown and stored back into
                    // dtInfo, so revisiting a page reuses them.
                    if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString() == "")
                    {
                        Icon Ic = null;
                         Ic = diskdata.SetIcon(grd_disk, dtInfo.Rows[i]["fullname"].ToString());
                        dtInfo.Rows[i]["imageicon"] = Ic;
                    }
                    dtTmp.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;
                }
            }
            // Keeps the designer columns, which bind through their DataPropertyName, instead of
            // generating one column per table field.
            grd_disk.AutoGenerateColumns = false;
            grd_disk.DataSource = dtTmp;          
            // Clears the highlight on the first row after binding, so no row starts out selected.
            if (grd_disk.Rows.Count > 0)
                grd_disk.Rows[0].Selected = false;
        }

        /// <summary>
        /// 文本框键盘事件
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the new page size and goes back to page 1.
            if (e.KeyChar == (char)Keys.Enter)
            {
                InitDataSet();   // 再加载数据
            }
        }
        
        /// <summary>
        /// 分页单击事件
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;

            // The four paging buttons share this handler and are told apart by their Name.
            if (btn.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnPrevious")
            {
                // Stepping back from page 1 gives 0; it is restored and the method returns without
                // reloading the grid.
                pageCurrent = pageCurrent - 1;
                if (pageCurrent <= 0)
                {
                    pageCurrent = pageCurrent + 1;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnNext")
            {
                pageCurrent = pageCurrent + 1;
                // Stepping past pageCount is undone in the same way, so the grid keeps its current
                // page.
                if (pageCurrent > pageCount)
                {
                    pageCurrent = pageCurrent - 1;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnLast")
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            // Each search restarts at result page 1.
            readpage = 1;
            Hashtable ht = new Hashtable();
            // Only the name criterion is filled; the other criteria are sent empty, and "count" is
            // passed as 50.
            ht[("name")] = txtSearch.Text;
            ht[("parename")] = "";
            ht[("code")] = "";
            ht[("ext")] = "";
            ht[("author")] = "";
            ht[("page")] = readpage;
            ht[("count")] = 50;
            // Whitespace-only text is rejected before the worker or dtInfo is touched, so earlier
            // results stay in place.
            if (txtSearch.Text.Trim() == "")
            {
                MsgBox.Show(this, "搜索词不能为空");
                return;
            }
            // The previous worker is stopped before dtInfo is emptied, so its remaining rows don't
            // land in the new result set.
            if (thread != null)
            {
                thread.Abort();
                Thread.Sleep(500);
                GC.Collect();
            }
            // Only the rows are cleared. The columns built by the first search stay, so later
            // searches reuse that schema.
            if (dtInfo.Rows.Count > 0)
            {
                dtInfo.Rows.Clear();
            }
            InsertInfo(ht);

            // Switches to the grid view, which also clears list. FileList_Click does not use its
            // arguments.
            FileList_Click(null, null);
        }

        /// <summary>
        ///     插入     
        /// </summary>
        private void InsertInfo(Hashtable ht)
        {
            thread = new Thread(DriveBind);
            // As a background thread, the worker does not keep the process running after the
            // form's thread ends.
            thread.IsBackground = true;
            // The search runs on a background thread. Every change to a control or to dtInfo from
            // that thread goes through Invoke or BeginInvoke.
            thread.Start(ht);
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void DriveBind(object ht)
        {
            // The three label and paging delegates are created once, on first use, and reused on
            // every pass.
            Hashtable HT = ht as Hashtable;
            MethodInvoker ShowLabel = null;
            MethodInvoker InitShowLabel = null;
            MethodInvoker HideLabel = null;
            // This loop fetches one result page per pass and bumps the "page" key. It ends
            // through the Abort in the empty branch, or when any error, including a failed parse
            // of txtPage, reaches the catch.
            while (true)
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt = fileLogic.SerchAllFile(HT, 0);
                    // Each call returns one result page for the current "page" value. An empty
                    // table means the results are used up.
                    if (dt.Rows.Count > 0)
                    {
                        //异步传值
                        if (ShowLabel == null)
                            ShowLabel = new MethodInvoker(delegate()
                            {
                                lblmes.Visible = true;
                            });
                        this.BeginInvoke(ShowLabel);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                                // Rows whose fullname is neither an existing directory nor an
                                // existing file are dropped and never reach dtInfo.
                                if (System.IO.Directory.Exists(dt.Rows[i]["fullname"].ToString()) ||
                                    System.IO.File.Exists(dt.Rows[i]["fullname"].ToString()))
                                {
                                    // A login of "0" or empty gets a placeholder name; otherwise
                                    // the display becomes "name(login)". Both edits change only
                                    // the worker's copy in dt.
                                    if (dt.Rows[i]["CreateLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["CreateLoginName"].ToString()))
                                    {
                                        dt.Rows[i]["CreateRealName"] = "创建人未登记";
                                    }
                                    else
                                    {
                                        string CreateRealName = dt.Rows[i]["CreateRealName"] + "(" + dt.Rows[i]["CreateLoginName"] + ")";
                                        dt.Rows[i]["CreateRealName"] = CreateRealName;
                                    }

                                    if (dt.Rows[i]["ModifyLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["ModifyLoginName"].ToString()))
                                    {
                                        dt.Rows[i]["ModifyRealName"] = "修改人未登记";
                                    }
                                    else
                                    {
                                        string ModifyRealName = dt.Rows[i]["ModifyRealName"] + "(" + dt.Rows[i]["ModifyLoginName"] + ")";
                                        dt.Rows[i]["ModifyRealName"] = ModifyRealName;
                                    }

                                    //信息整合到dtInfo中,异步传送到窗体
                                    this.Invoke(new MethodInvoker(delegate()
                                    {
                                    // This runs on the UI thread through Invoke, which blocks the
                                    // worker until it returns, so i and dt.Rows[i] still refer to
                                    // the current row. Columns added by name alone are
                                    // string-typed, so every value from the search arrives as
                                    // text.
                                    if (dtInfo.Columns.Count == 0)
                                    {
                                        for (int j = 0; j < dt.Columns.Count; j++)
                                        {
                                            dtInfo.Columns.Add(dt.Columns[j].ColumnName);
                                        }
                                        DataColumn dc = new DataColumn("imageicon", typeof(Icon));
                                        dtInfo.Columns.Add(dc);
                                    }

                                    dtInfo.ImportRow(dt.Rows[i]);

                                    // The first page is bound as soon as exactly one page of rows
                                    // exists, e.g. at the 15th row when txtPage is 15. Later rows
                                    // are only counted, not rebound.
                                    if (dtInfo.Rows.Count == int.Parse(txtPage.Text))
                                    {

                                        //绑定数据，显示加载数据
                                        if (InitShowLabel == null)
                                            InitShowLabel = new MethodInvoker(delegate()
                                            {
                                                InitDataSet();
                                            });
                                        this.BeginInvoke(InitShowLabel);
                                    }
                                    }));
                                }
                        }
                        // The next pass fetches the following result page.
                        readpage++;
                        HT[("page")] = readpage;
                        this.Invoke(new MethodInvoker(delegate()
                        {
                        // Refreshes the totals while the worker runs, so Next and Last can reach
                        // rows that arrive after the first bind.
                        nMax = dtInfo.Rows.Count;
                        pageCount = nMax / int.Parse(txtPage.Text);
                        if (nMax % int.Parse(txtPage.Text) > 0)
                        {
                            pageCount = pageCount + 1;
                        }
                        }));
                    }
                    else
                    {                       
                        // When the results run out with fewer rows than one page, the threshold
                        // above was never reached. In that case the rows are bound here, e.g. 7
                        // rows at 15 per page.
                        if (HideLabel == null)
                            HideLabel = new MethodInvoker(delegate()
                            {
                                lblmes.Visible = false;
                                if (dtInfo.Rows.Count < int.Parse(txtPage.Text))
                                {
                                    InitDataSet();
                                }
                            });
                        this.BeginInvoke(HideLabel);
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

        /// <summary>
        /// 数据绑定完成
        /// </summary>
        private void grd_disk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // After each bind, rows already in list are ticked again, so picks survive paging and
            // rebinding. The check column is unbound and starts unticked.
            for (int i = 0; i < grd_disk.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cell = grd_disk.Rows[i].Cells[0] as DataGridViewCheckBoxCell;
                // Keys are rebuilt as int.Parse(id) + ";0", the same form used when they were
                // added.
                if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                {
                    cell.Value = true;
                }
            }
        }

        /// <summary>
        /// 搜索单击事件
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                AdvancedSearch_Click(null, null);//调用
            }
        }

        /// <summary>
        /// 列表单击事件
        /// </summary>
        private void grd_disk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header of the check column toggles the whole visible page. If no row
            // is ticked, all are ticked; otherwise all are unticked.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)//全选
            {
                bool no = true;
                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {
                    string s = grd_disk.Rows[i].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                    if (s == "True")
                    {
                        no = false;
                        break;
                    }
                }

                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {
                    // Only rows for which SelectUserFolder returns data for the current user, row
                    // type and id can be ticked. Rows with an empty result are unticked and
                    // removed from list.
                    if (no.Equals(true))
                    {
                        DataGridViewCheckBoxCell cell = grd_disk.Rows[i].Cells[0] as DataGridViewCheckBoxCell;
                        DataTable dt = new DataTable();
                        dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(grd_disk.Rows[i].Cells["txt_type"].EditedFormattedValue.ToString()),
                                int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                        if (dt.Rows.Count == 0)
                        {
                            if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Remove(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            cell.Value = false;
                        }
                        else
                        {
                            if (!list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Add(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            cell.Value = true;
                        }
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cell = grd_disk.Rows[i].Cells[0] as DataGridViewCheckBoxCell;
                        cell.Value = false;
                    }
                }
            }
            //单选
            if (e.RowIndex >= 0)
            {
                // Any cell of a data row toggles its tick, because the grid is read-only and this
                // handler is what flips the box. Rows with no result from SelectUserFolder are
                // forced unticked and left out of list.
                DataTable dt = new DataTable();
                dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_type"].EditedFormattedValue.ToString()),
                        int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                if (dt.Rows.Count == 0)
                {
                    (this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"] as DataGridViewCheckBoxCell).Value = false;
                    return;
                }
                // The formatted value reads "True" when ticked, so ticking and unticking swap on
                // each click.
                string s = grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                if (s == "True")
                {
                    (this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"] as DataGridViewCheckBoxCell).Value = false;
                    if (list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Remove(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
                else
                {
                    (this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"] as DataGridViewCheckBoxCell).Value = true;
                    if (!list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Add(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
            }
        }
        #endregion

        #region 切换
        /// <summary>
        /// 树视图
        /// </summary>
        private void FileTree_Click(object sender, EventArgs e)
        {
            tree_chkNodes.Visible = true;
            panel1.Visible = false;
            // Clearing list does not untick tree nodes. BtnOK_Click reads the tree's checks again
            // whichever view is showing.
            list.Clear();
        }

        /// <summary>
        /// 列表视图
        /// </summary>
        private void FileList_Click(object sender, EventArgs e)
        {
            tree_chkNodes.Visible = false;
            panel1.Visible = true;
            // Picks made in the other view are dropped from list when switching.
            list.Clear();
        }
        #endregion

        #region 取消和确认
        /// <summary>
        /// 取消
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without recording anything in list.
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            SessionUser SessionUserList = new SessionUser();
            // Checked tree nodes are merged into the list at confirm time. Folders get the ";1"
            // suffix and files get ";0". GetCheckd walks down through the loaded children, also
            // under a collapsed branch.
            foreach (TreeNodeAdv node in tree_chkNodes.Root.Nodes)
            {
                this.GetCheckd(node);
            }
            if (list.Count > 0)
            {
                // With a project id, each entry is inserted as one project-file record.
                if (sid != "")
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        PJfileEitity.ProjectID = int.Parse(sid);
                        // For example, "1234;1" gives file_id 1234 from the text before ';' and
                        // file_type 1 from the last character.
                        PJfileEitity.file_id = int.Parse(list[i].ToString().Remove(list[i].ToString().IndexOf(";")));
                        PJfileEitity.file_type = int.Parse(list[i].Substring(list[i].Length - 1, 1));
                        PJfileLogic.InsertCommand(PJfileEitity);
                    }
                    MsgBox.Show("添加成功");
                }
                else
                {
                    // Without a project id, only the id part is kept. "1234;0" and "1234;1" both
                    // reduce to "1234" and are added once.
                    for (int i = 0; i < list.Count; i++)
                    {
                        int str = 0;             
                        for (int j = 0; j < SessionUser.List.Count; j++)
                        {
                            if (SessionUser.List[j].ToString() == list[i].ToString().Remove(list[i].ToString().IndexOf(";")))
                            {
                                str++;
                            }

                        }

                        if (str == 0)
                        {
                            SessionUser.List.Add(list[i].ToString().Remove(list[i].ToString().IndexOf(";")));
                        }
                    }
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "未选择任何文件或文件夹");
            }
            // The form closes in every branch, including when nothing was picked.
            this.Close();
        }

        /// <summary>
        /// 选中判断
        /// </summary>
        private void GetCheckd(TreeNodeAdv tnode)
        {
            // The node's Tag must be a BaseItem, or the cast throws.
            HG.Controls.BaseItem item = (HG.Controls.BaseItem)tnode.Tag;
            // Only fully checked nodes count; any other check state is skipped, though its
            // children are still visited.
            if (item.CheckState == CheckState.Checked)
            {
                if (item is HG.Controls.FileItem)
                {
                    // The id stored for a tree pick is the one InsertUPloadDocuments returns for
                    // the item's path; files pass 0 as the last argument and anything else passes
                    // 1.
                    int Filebfileid = drivecom.InsertUPloadDocuments(item.IpPath, 0, 0);
                    if (!list.Contains(Filebfileid + ";0"))
                    {
                        list.Add(Filebfileid + ";0");
                    }
                }
                else
                {
                    int Folderfileid = drivecom.InsertUPloadDocuments(item.IpPath, 0, 1);
                    if (!list.Contains(Folderfileid + ";1"))
                    {
                        list.Add(Folderfileid + ";1");
                    }
                }
            }
            // Children are visited even under a checked parent, so both a folder and its checked
            // contents can be added.
            foreach (TreeNodeAdv node in tnode.Nodes)
            {
                GetCheckd(node);
            }
        }
        #endregion

        #region 工具提示
        /// <summary>
        /// 节点工具提示
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            /// <summary>
            /// Gives the root item no tooltip; every other node shows its item's Name.
            /// </summary>
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is HG.Controls.RootItem)
                {
                    return null;
                }
                return ((HG.Controls.BaseItem)node.Tag).Name;
            }
        }
        #endregion
    }
}
