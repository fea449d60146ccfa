/*
 * Lets the user pick documents to link to the material record whose id is in sid, either by
 * checking nodes in a tree view or by searching and ticking rows in a paged grid. A search runs on
 * a background thread that asks fileLogic.SerchAllFile for 50 results at a time, keeps only rows
 * whose path still exists on disk, and moves each one into dtInfo on the UI thread. The paging
 * fields cut dtInfo into one-page slices that are bound to grd_disk. Selections build up in list
 * as "id;type" keys, where type 0 is a file and 1 is a folder. On OK, checked tree nodes are added
 * to list, then a bomfile row is inserted for each key not yet linked to sid.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using HG.Controls;
using HG.Controls.SelectTree;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using BrameTo.Properties;
using BrameTo.SelectTree;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;
using System.Collections;
using System.Data;
namespace BrameTo.BOM.WindowPopup
{
	public partial class FileRelevance : BasicForm1
	{
        /// <summary>
        /// Rows per page, as parsed from txtPage.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total number of rows in dtInfo.
        /// </summary>
        private int nMax;
        /// <summary>
        /// Number of pages, rounded up; it is 0 when dtInfo is empty.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Current page, counted from 1.
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// Index in dtInfo of the first row of the slice that LoadData builds next. LoadData moves
        /// it forward one step per row it copies.
        /// </summary>
        private int nCurrent;
        /// <summary>
        /// The current search worker, kept so a new search can stop it first.
        /// </summary>
        private System.Threading.Thread thread;
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
        RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        DiskDatatable diskdata = new DiskDatatable();
        DriveTreeCreate drivetree = new DriveTreeCreate();
        DriveCom drivecom = new DriveCom();
        SystemLogger log = new SystemLogger();
        /// <summary>
        /// Selected documents as "id;type" strings. The grid adds and removes keys with type 0;
        /// GetCheckd adds keys for files (0) and folders (1).
        /// </summary>
        List<string> list = new List<string>();
        /// <summary>
        /// Parsed as an int into Materials_id in BtnOK_Click, so it must hold a number before OK is
        /// pressed.
        /// </summary>
        public string sid = String.Empty;
        SelectTreeModule seModule = new SelectTreeModule();

		/// <summary>
		/// 构造函数
		/// </summary>
		public FileRelevance()
		{
			InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileRelevance_Load(object sender, EventArgs e)
        {
            // The tree view shows first; panel1, which holds the grid and the pager, stays hidden
            // until the list view is chosen or a search runs.
            this.tree_chkNodes.Visible = true;
            this.panel1.Visible = false;
            this.FolderBrowser();
        }
        /// <summary>
        /// 读取树
        /// </summary>
        public void FolderBrowser()
        {
            // Tooltips show each item's Name, except on the root item.
            this._name.ToolTipProvider = new ToolTipProvider();
            // All five flags are set before the model is built on the next lines, because
            // SortedTreeModel receives seModule.
            this.seModule.Draft = true;
            this.seModule.Release = true;
            this.seModule.Personal = true;
            this.seModule.IfFile = true;
            this.seModule.IfFolder = true;

            this.tree_chkNodes.Model = new SortedTreeModel(this.seModule);
            // Only the top-level nodes are expanded here; deeper levels load when opened, since
            // the designer sets LoadOnDemand.
            foreach (TreeNodeAdv tree in this.tree_chkNodes.Root.Nodes)
            {
                tree.IsExpanded = true;
            }
        }
        /// <summary>
        /// 初始化分页
        /// </summary>
        private void InitDataSet()
        {
            int pagesize;
            // Text that is not a number, or a number of zero or less, falls back to 20, and the
            // box is rewritten to match. For example, "abc" shows as 20.
            if (!int.TryParse(this.txtPage.Text, out pagesize) || pagesize <= 0)
            {
                pagesize = 20;
                this.txtPage.Text = pagesize.ToString();
            }
            this.pageSize = pagesize;

            nMax = dtInfo.Rows.Count;
            // Ceiling division: 47 rows at 15 per page gives 3 full pages plus 1 for the 2
            // leftover rows, so 4 pages.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
                pageCount++;
            // Paging starts again at page 1, offset 0, before the first slice is loaded.
            pageCurrent = 1;
            nCurrent = 0;

            LoadData();
        }
        /// <summary>
        /// 分页装载数据
        /// </summary>
        private void LoadData()
        {
            // end is an exclusive row index. For 47 rows at 15 per page, page 2 covers rows 15 to
            // 29 (end 30), and the last page ends at nMax, so it covers rows 45 and 46.
            int start = 0, end = 0;
            // Clone copies only the schema, so dt holds just this page's rows.
            DataTable dt = dtInfo.Clone();
            if (pageCurrent == pageCount)
                end = nMax;
            else
                end = pageSize * pageCurrent;
            start = nCurrent;
            txtNum.Text = Convert.ToString(pageCurrent);
            // Skips reading rows when the search has returned nothing.
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = start; i < end; i++)
                {
                    // Icons are looked up only for rows being shown. They are written back into
                    // dtInfo so that a page seen again does not load them a second time.
                    if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString() == "")
                    {
                        System.Drawing.Icon icon = null;
                        icon = diskdata.SetIcon(grd_disk, dtInfo.Rows[i]["fullname"].ToString());
                        dtInfo.Rows[i]["imageicon"] = icon;
                    }
                    dt.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;
                }
            }
            // Only the designer columns are shown; each one binds through its DataPropertyName.
            grd_disk.AutoGenerateColumns = false;
            grd_disk.DataSource = dt;
            if (grd_disk.Rows.Count > 0)
            {
                // Clears the selection the grid gives its first row by default.
                grd_disk.Rows[0].Selected = false;
            }
        }

        void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter. It rebuilds the paging with the new page size and goes back to
            // page 1.
            if (e.KeyChar == 13)
            {
                this.InitDataSet();
            }
        }

        private void PageList_Click(object sender, EventArgs e)
        {
            // All four pager buttons share this handler; the button's Name decides which move to
            // make.
            ToolStripButton bt = sender as ToolStripButton;
            if (bt.Name == "btnFirst")
            {

                pageCurrent = 1;
                // The offset is the first row of the page: page 1 gives 0, and page 3 at 15 rows
                // per page gives 30.
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (bt.Name == "btnPrevious")
            {

                pageCurrent--;
                // Below page 1 the move is undone and a message is shown, without reloading the
                // grid.
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }

                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (bt.Name == "btnNext")
            {
                pageCurrent++;
                // Past the last page the move is undone in the same way, and the grid is left as
                // it is.
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);

            }
            else if (bt.Name == "btnLast")
            {

                // With 3 pages of 15 rows each, the last page starts at row 30.
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }

        /// <summary>
        /// Number of the server-side result page the worker asks for next. Each new search resets
        /// it to 1.
        /// </summary>
        int readpage = 1;
        /// <summary>
        /// 查找数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            readpage = 1;
            // Search criteria: only the name comes from the text box, and the other filters stay
            // empty. Each request asks for 50 results, starting at page 1.
            Hashtable ht = new Hashtable();
            ht["name"] = this.txtSearch.Text;
            ht["parename"] = "";
            ht["code"] = "";
            ht["ext"] = "";
            ht["author"] = "";
            ht["page"] = readpage;//页数
            ht["count"] = 50;//条数

            if (this.txtSearch.Text.Trim() == "")
            {
                MsgBox.Show(this, "搜索词不能为空");
                return;
            }
            // The previous worker is stopped before dtInfo is cleared, so its rows do not mix with
            // the new search.
            if (thread != null)
            {
                thread.Abort();
                System.Threading.Thread.Sleep(500);
                System.GC.Collect();
            } 
            // Only the rows are cleared; the columns stay, so the worker's column setup runs just
            // once per form.
            if (dtInfo.Rows.Count > 0)
            {
                dtInfo.Rows.Clear();
            }
            
            // Starts the worker, then switches to the list view, which also empties list.
            this.InsertInfo(ht);
            this.FileList_Click(null, null);
            
        }

        /// <summary>
        /// 调用异步
        /// </summary>
        /// <param name="ht"></param>
        private void InsertInfo(Hashtable ht)
        {
            thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(DriveBind));
            // A background thread does not keep the process running after the form and the app
            // close.
            thread.IsBackground = true;
            thread.Start(ht);
        }

        /// <summary>
        /// Parses the page size the same way as InitDataSet but does not rewrite the text box. The
        /// worker's callbacks use it to compare against the row count.
        /// </summary>
        private int PageSizeText()
        {
            int size;
            if (!int.TryParse(this.txtPage.Text, out size) || size <= 0)
            {
                size = 20;
            }
            return size;
        }
       
        /// <summary>
        /// Holds every search row found so far. Its columns are copied by name from the first
        /// result, so they are string-typed, plus an imageicon column of type Icon.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// 异步绑定数据
        /// </summary>
        /// <param name="ht"></param>
        private void DriveBind(object ht)
        {
            Hashtable hash = ht as Hashtable;
            // Asks for one result page per pass and keeps going until a page comes back empty or
            // an error ends the loop.
            while (true)
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt = fileLogic.SerchAllFile(hash, 0);
                    if (dt.Rows.Count > 0)
                    {
                        // BeginInvoke shows the loading label without making the worker wait.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.lblmes.Visible = true;
                        }));
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // Rows whose fullname no longer exists as a directory or a file are
                            // left out.
                            if (System.IO.Directory.Exists(dt.Rows[j]["fullname"].ToString()) || System.IO.File.Exists(dt.Rows[j]["fullname"].ToString()))
                            {
                                // A login name of "0" or empty gets a placeholder text. Otherwise
                                // the real name becomes "RealName(login)", for example "A(a01)".
                                if (dt.Rows[j]["CreateLoginName"].ToString() == "0" || String.IsNullOrEmpty(dt.Rows[j]["CreateLoginName"].ToString()))
                                {
                                    dt.Rows[j]["CreateRealName"] = "创建人未登记";
                                }
                                else
                                {
                                    string rn=dt.Rows[j]["CreateRealName"] + "(" + dt.Rows[j]["CreateLoginName"] + ")";
                                    dt.Rows[j]["CreateRealName"] = rn;
                                }
                                if (dt.Rows[j]["ModifyLoginName"].ToString() == "0" || String.IsNullOrEmpty(dt.Rows[j]["ModifyLoginName"].ToString()))
                                {
                                    dt.Rows[j]["ModifyRealName"] = "修改人未登记";
                                }
                                else
                                {
                                    string rn=dt.Rows[j]["ModifyRealName"] + "(" + dt.Rows[j]["ModifyLoginName"] + ")";
                                    dt.Rows[j]["ModifyRealName"] = rn;
                                }
                                // Invoke is synchronous, so the row is imported on the UI thread
                                // before j moves on.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    if (dtInfo.Columns.Count == 0)
                                    {
                                        for (int i = 0; i < dt.Columns.Count; i++)
                                        {
                                            dtInfo.Columns.Add(dt.Columns[i].ColumnName);
                                        }
                                        DataColumn dca = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                                        dtInfo.Columns.Add(dca);
                                    }
                                    dtInfo.ImportRow(dt.Rows[j]);
                                    // The first page is shown once dtInfo holds exactly one page
                                    // of rows; for example, at a page size of 15 this happens on
                                    // the 15th row. Later rows only raise nMax and pageCount
                                    // below.
                                    if (dtInfo.Rows.Count == this.PageSizeText())
                                    {
                                        this.InitDataSet();
                                    }
                                }));
                            }
                        }
                        readpage++;
                        // The hashtable is reused, so the next pass asks for the following server
                        // page.
                        hash["page"] = readpage;//页数
                        // Updates the totals without resetting the current page, so Next and Last
                        // can reach rows that came in after the first page was shown.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            nMax = dtInfo.Rows.Count;
                            pageCount = nMax / this.PageSizeText();
                            if (nMax % this.PageSizeText() > 0)
                                pageCount++;
                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.lblmes.Visible = false;
                            // With fewer rows than one page, the check above never fired, so the
                            // rows found, or none, are shown here.
                            if (dtInfo.Rows.Count < this.PageSizeText())
                            {
                                this.InitDataSet();
                            }
                        }));
                        // Abort raises ThreadAbortException. The runtime raises it again at the
                        // end of the empty catch below, so the thread ends here.
                        thread.Abort();
                        System.GC.Collect();
                    }
                }
                catch (ThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    // Reporting may itself throw, for example if the form is already disposed, so
                    // that error is ignored. The break below ends the worker on any error other
                    // than an abort.
                    try
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.lblmes.Visible = false;
                            MsgBox.Show(this, ex.Message);
                        }));
                    }
                    catch
                    {
                    }
                    break;
                }
            }
        }

        private void grd_disk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The tick column is unbound, so every rebind clears it. The ticks are restored from
            // list here, which keeps selections across page changes.
            for (int i = 0; i < grd_disk.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                // A row with fileid 42 is ticked when list holds "42;0".
                if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                {
                    ch.Value = true;
                }
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.AdvancedSearch_Click(null, null);
            }
        }

        private void grd_disk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header of the tick column (row -1, column 0) ticks all rows or
            // unticks all of them.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // If no row is ticked, all rows are ticked; if any row is ticked, all rows are
                // unticked.
                bool isbool = true;
                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {
                    string isselect = grd_disk.Rows[i].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                    if (isselect == "True")
                    {
                        isbool = false;
                        break;
                    }
                }
                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {
                    if (isbool)
                    {
                        DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                        DataTable dt = new DataTable();
                        // Each row is checked against SelectUserFolder for the current user. A row
                        // that gives an empty result is left unticked and its key removed from
                        // list.
                        dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0,
                            int.Parse(grd_disk.Rows[i].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                        if (dt.Rows.Count == 0)
                        {
                            if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Remove(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            ch.Value = false;

                        }
                        else
                        {
                            if (!list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Add(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            ch.Value = true;
                        }
                    }
                    else
                    {
                        DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                        list.Remove(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                        ch.Value = false;
                    }
                }
            }
            // A click on any cell of a data row toggles that row's tick, after the same
            // SelectUserFolder check.
            if (e.RowIndex >= 0)
            {
                DataTable dt = new DataTable();
                dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0,
                    int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                // Rows with no result from SelectUserFolder are forced unticked and the click is
                // ignored.
                if (dt.Rows.Count == 0)
                {
                    ((DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"]).Value = false;
                    return;
                }
                // EditedFormattedValue of a check box cell is a bool, which reads "True" or
                // "False" as a string.
                string isselect = grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                if (isselect == "True")
                {
                    ((DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"]).Value = false;
                    if (list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Remove(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
                else
                {
                    ((DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"]).Value = true;
                    if (!list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Add(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
            }
        }
        /// <summary>
        /// 显示文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileTree_Click(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible = true;
            this.panel1.Visible = false;
            // Switching views empties list, so ticks made in the other view are not carried to OK.
            list.Clear();
        }
        /// <summary>
        /// 显示文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileList_Click(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible = false;
            this.panel1.Visible = true;
            // Emptying list here also drops grid ticks from before a search, because
            // AdvancedSearch_Click calls this handler.
            list.Clear();
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void BtnOK_Click(object sender, EventArgs e)
        {
            // Set when at least one key was already linked to sid, so the message can mention it.
            bool isbool = false;
            // Checked tree nodes are turned into keys only now, and added next to any keys ticked
            // in the grid.
            foreach (TreeNodeAdv tnode in this.tree_chkNodes.Root.Nodes)
            {
                this.GetCheckd(tnode);
            }
            for (int i = 0; i < list.Count; i++)
            {
                // Splits a key such as "42;1" into id "42" and type "1".
                string idstr = list[i].Split(';')[0].ToString(); string idtype = list[i].Split(';')[1].ToString();
               
                // When SelectIFBomFile returns true, the document is already linked to sid: it is
                // skipped and only flagged.
                if (!bomfileLogic.SelectIFBomFile(idstr, idtype, this.sid))
                {
                    RENTANEX_bomfileEntity bommodel = new RENTANEX_bomfileEntity();
                    bommodel.file_id = int.Parse(idstr);
                    bommodel.file_type = int.Parse(idtype);
                    bommodel.Materials_id = int.Parse(this.sid);
                    bomfileLogic.InsertCommand(bommodel);
                }
                else
                {
                    isbool = true;
                }
            }
            if (isbool)
            {
                MsgBox.Show(this, "提示", "添加成功（部分文档已关联，未重复关联）！");
            }
            else
            {
                MsgBox.Show(this, "提示", "添加成功！");
            }
            this.Close();
        }

        /// <summary>
        /// The node is checked here, then each of its loaded children, also under a collapsed
        /// branch. BtnOK starts from the top nodes of the tree.
        /// </summary>
        private void GetCheckd(TreeNodeAdv tnode)
        {
            // Each checked item's IpPath goes to InsertUPloadDocuments, which returns an id. The
            // third argument is 0 for a FileItem and 1 otherwise, and the same 0 or 1 becomes the
            // type part of the key.
            if (((BaseItem)tnode.Tag).CheckState == CheckState.Checked)
            {
                if ((BaseItem)tnode.Tag is FileItem)
                {
                    int fileid = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 0);
                    if (!list.Contains(fileid + ";0"))
                    {
                        list.Add(fileid + ";0");
                    }

                }
                else
                {
                    int folderid = drivecom.InsertUPloadDocuments(((BaseItem)tnode.Tag).IpPath, 0, 1);
                    if (!list.Contains(folderid + ";1"))
                    {
                        list.Add(folderid + ";1");
                    }

                }
            }
            foreach (TreeNodeAdv node in tnode.Nodes)
            {
                GetCheckd(node);
            }
        }

        /// <summary>
        /// Gives each node its item's Name as the tooltip. The root item gets none, because
        /// GetToolTip returns null for it.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                {
                    return null;
                }
                return ((BaseItem)node.Tag).Name;
            }
        }
    }
}
