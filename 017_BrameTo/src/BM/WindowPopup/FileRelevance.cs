//图档关联

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrameTo.SelectTree;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;

namespace BrameTo.BM.WindowPopup
{

    public partial class FileRelevance : BasicForm1
    {
        #region 窗体加载

        /// <summary>
        /// Lets the user pick documents to link to the item code in strMcode, either by checking
        /// nodes in a file tree or by searching into a paged grid. A search runs DriveBind on a
        /// background thread. It pulls batches of 50 from fileLogic.SerchAllFile, keeps rows whose
        /// path exists on disk, and hands each row to the UI thread, which appends it to dtInfo.
        /// InitDataSet and LoadData cut dtInfo into grid pages, and grid checks are kept in list as
        /// "id;type" strings. BtnOK_Click adds the checked tree nodes to list, then inserts a link
        /// record for each entry that is not already linked to strMcode.
        /// </summary>
        private HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        private HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
        private HG_BM_CorrelationFileLogic bmcfl = new HG_BM_CorrelationFileLogic();
        private DiskDatatable diskdata = new DiskDatatable();
        private DriveTreeCreate drivetree = new DriveTreeCreate();
        private DriveCom drivecom = new DriveCom();
        private SystemLogger log = new SystemLogger();
        /// <summary>
        /// Selection keys in the form "fileid;type". GetCheckd uses type 0 for files and 1 for
        /// folders, while the grid only ever adds ";0". Switching between tree and list view
        /// empties it.
        /// </summary>
        List<string> list = new List<String>();

        /// <summary>
        /// Written into cInvCode of every link record created in BtnOK_Click, so the caller must
        /// set it before OK is pressed.
        /// </summary>
        public string strMcode = string.Empty;
        private SelectTreeModule seModule = new SelectTreeModule();

        public FileRelevance()
        {
            InitializeComponent();
        }

        private void FileRelevance_Load(object sender, EventArgs e)
        {
            // The form opens in tree view, and the grid panel stays hidden until a search or the
            // list button shows it.
            this.tree_chkNodes.Visible = true;
            this.panel1.Visible = false;
            FolderBrowser();
        }


        // 生建树

        /// <summary>
        ///  文档浏览（树）
        /// </summary>
        public void FolderBrowser()
        {

            // Gives tree nodes a tooltip with their name; the root node gets none.
            _name.ToolTipProvider = new ToolTipProvider();
            // Every flag on seModule is switched on before it is handed to SortedTreeModel below.
            seModule.Draft = true;
            seModule.Release = true;
            seModule.Personal = true;

            seModule.IfFile = true;
            seModule.IfFolder = true;

            tree_chkNodes.Model = new HG.Controls.SelectTree.SortedTreeModel(seModule);
            // Only the top-level nodes are expanded here; the designer sets LoadOnDemand, so
            // deeper levels load when the user opens them.
            foreach (HG.Controls.SelectTree.TreeNodeAdv item in this.tree_chkNodes.Root.Nodes)
            {
                item.IsExpanded = true;
            }
        }

        #endregion

        #region 异步查询文件

        /// <summary>
        /// The single search thread; a new search aborts the previous one before dtInfo is reused.
        /// </summary>
        System.Threading.Thread thread;

        /// <summary>
        /// Holds every row of the current search, not just the visible page. Its columns are
        /// created from the first result row, and the imageicon column is added as an Icon cache.
        /// </summary>
        DataTable dtInfo = new DataTable();

        /// <summary>
        /// Paging state: pageSize is rows per page, nMax is rows loaded, pageCount is pages,
        /// pageCurrent is 1-based, and nCurrent is the 0-based index of the first row of the page
        /// being loaded.
        /// </summary>
        int pageSize = 0;
        int nMax = 0;
        int pageCount = 0;
        int pageCurrent = 0;
        int nCurrent = 0;
        /// <summary>
        /// Batch number sent to the server as "page"; DriveBind advances it after each non-empty
        /// batch.
        /// </summary>
        private int readpage = 1;




        /// <summary>
        /// Rebuilds paging from everything loaded so far and jumps to page 1. Text in the page-size
        /// box that is not a positive number falls back to 20. The page count rounds up: 47 rows at
        /// 15 per page gives 3 full pages plus 1, so 4.
        /// </summary>
        private void InitDataSet()
        {
            int page;
            if (!int.TryParse(txtPage.Text, out page) || page <= 0)
            {
                page = 20;
                txtPage.Text = page.ToString();
            }
            this.pageSize = page;
            this.nMax = dtInfo.Rows.Count;
            this.pageCount = nMax / pageSize;
            if (nMax % pageSize > 0) { this.pageCount += 1; }
            this.pageCurrent = 1;
            this.nCurrent = 0;
            LoadData();

        }

        /// <summary>
        /// Copies rows nCurrent up to nEnd of dtInfo into an empty copy of its schema and binds
        /// that copy to the grid. With 47 rows at 15 per page, page 2 copies rows 15 to 29, and
        /// page 4 (the last) copies rows 45 and 46 because nEnd becomes nMax. nCurrent is moved
        /// past each copied row, so callers must reset it before the next call, as InitDataSet and
        /// PageList_Click do.
        /// </summary>
        private void LoadData()
        {

            int nBegin;
            int nEnd;
            DataTable dt = dtInfo.Clone();
            if (pageCurrent == pageCount)
            {
                nEnd = this.nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }
            nBegin = nCurrent;
            txtNum.Text = Convert.ToString(pageCurrent);
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = nBegin; i < nEnd; i++)
                {
                    // Icons are built only for rows about to be shown, then stored back in dtInfo
                    // so a later visit to the page skips SetIcon.
                    if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString() == "")
                    {
                        Icon ic = null;
                        ic = diskdata.SetIcon(grd_disk, dtInfo.Rows[i]["fullname"].ToString());
                        dtInfo.Rows[i]["imageicon"] = ic;
                    }
                    dt.ImportRow(dtInfo.Rows[i]);

                    nCurrent += 1;
                }
            }

            // Only the designer columns appear; they pick values from the table by their
            // DataPropertyName.
            grd_disk.AutoGenerateColumns = false;
            grd_disk.DataSource = dt;
            if (this.grd_disk.Rows.Count > 0)
            {
                // Clears the default selection of the first row after binding.
                grd_disk.Rows[0].Selected = false;
            }
        }

        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter, so the new page size is applied and paging restarts at page 1.
            if ((int)e.KeyChar == 13)
            {
                InitDataSet();
            }
        }

        /// <summary>
        /// Tells the buttons apart by Name. Previous and Next keep pageCurrent within 1..pageCount,
        /// showing a message and returning before LoadData at either end. The first row of a page
        /// is pageSize*(pageCurrent-1), e.g. page 3 at 15 rows starts at row 30.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton t = (ToolStripButton)sender;

            if (t.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (t.Name == "btnPrevious")
            {
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent += 1;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (t.Name == "btnNext")
            {
                pageCurrent += 1;
                if (pageCurrent > pageCount)
                {
                    pageCurrent -= 1;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (t.Name == "btnLast")
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }

        /// <summary>
        /// Sends the search text as the name filter with the other filters empty, starting at batch
        /// 1 with 50 rows per batch. An empty search text is rejected before any running search is
        /// touched.
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            readpage = 1;
            Hashtable ht = new Hashtable();
            ht["name"] = this.txtSearch.Text;
            ht["parename"] = "";
            ht["code"] = "";
            ht["ext"] = "";
            ht["author"] = "";
            ht["page"] = readpage;
            ht["count"] = 50;
            if (txtSearch.Text.Trim() == "")
            {
                MsgBox.Show(this, "搜索词不能为空");
                return;
            }

            {
                // Stops a search still running so two threads never append to dtInfo at the same
                // time.
                if (thread != null)
                {
                    thread.Abort();
                    System.Threading.Thread.Sleep(500);
                    GC.Collect();
                }
                // Only the rows are cleared; the columns stay, so later searches reuse the schema
                // built from the first result.
                if (dtInfo.Rows.Count > 0)
                    dtInfo.Rows.Clear();

                InsertInfo(ht);
                // Switches to list view, which also empties list, so checks from an earlier search
                // or from the tree are dropped.
                FileList_Click(null, null);
            }

        }

        /// <summary>
        /// Runs the search off the UI thread. IsBackground means the thread does not keep the
        /// process alive once the form's thread ends.
        /// </summary>
        private void InsertInfo(Hashtable ht)
        {
            thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(DriveBind));
            thread.IsBackground = true;
            thread.Start(ht);
        }

        /// <summary>
        /// Loops over batches until the server returns an empty one. Rows are imported through
        /// Invoke, which waits for the UI thread, because dtInfo is read there by LoadData.
        /// Aborting the current thread at the end raises ThreadAbortException, which the catch logs
        /// before it leaves the loop.
        /// </summary>
        private void DriveBind(object ht)
        {
            Hashtable hashTable = ht as Hashtable;
            while (true)
            {
                try
                {
                    DataTable dataTable = new DataTable();
                    dataTable = fileLogic.SerchAllFile(hashTable, 0);
                    if (dataTable.Rows.Count > 0)
                    {
                        System.Windows.Forms.MethodInvoker mi = delegate
                        {
                            this.lblmes.Visible = true;
                        };
                        BeginInvoke(mi);
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            // Rows whose fullname is neither an existing directory nor an existing
                            // file are never added.
                            if (Directory.Exists(dataTable.Rows[i]["fullname"].ToString()) || File.Exists(dataTable.Rows[i]["fullname"].ToString()))
                            {
                                // A login of "0" or empty gets a placeholder text; otherwise real
                                // name A with login a becomes "A(a)". Modifier names below follow
                                // the same rule.
                                if (dataTable.Rows[i]["CreateLoginName"].ToString() == "0" || string.IsNullOrEmpty(dataTable.Rows[i]["CreateLoginName"].ToString()))
                                {
                                    dataTable.Rows[i]["CreateRealName"] = "创建人未登记";
                                }
                                else
                                {
                                    string str = dataTable.Rows[i]["CreateRealName"] + "(" + dataTable.Rows[i]["CreateLoginName"] + ")";
                                    dataTable.Rows[i]["CreateRealName"] = str;
                                }

                                if (dataTable.Rows[i]["ModifyLoginName"].ToString() == "0" || string.IsNullOrEmpty(dataTable.Rows[i]["ModifyLoginName"].ToString()))
                                {
                                    dataTable.Rows[i]["ModifyRealName"] = "修改人未登记";
                                }
                                else
                                {

                                    string str = dataTable.Rows[i]["ModifyRealName"] + "(" + dataTable.Rows[i]["ModifyLoginName"] + ")";
                                    dataTable.Rows[i]["ModifyRealName"] = str;
                                }

                                System.Windows.Forms.MethodInvoker addRow = delegate
                                {
                                    // On the first row, dtInfo takes the column names of the
                                    // result plus imageicon. ImportRow then copies values by
                                    // column name.
                                    if (dtInfo.Columns.Count == 0)
                                    {
                                        for (int k = 0; k < dataTable.Columns.Count; k++)
                                        {
                                            dtInfo.Columns.Add(dataTable.Columns[k].ColumnName);
                                        }

                                        DataColumn dc = new DataColumn("imageicon", typeof(Icon));
                                        dtInfo.Columns.Add(dc);

                                    }
                                    dtInfo.ImportRow(dataTable.Rows[i]);
                                };
                                Invoke(addRow);

                                // Matches exactly once, when the loaded count reaches one page
                                // (the 15th row at the default size). That first page is shown
                                // while loading goes on; later rows only update the totals, so the
                                // page being viewed is not reset.
                                if (dtInfo.Rows.Count == int.Parse(txtPage.Text))
                                {
                                    System.Windows.Forms.MethodInvoker mi1 = delegate
                                    {
                                        InitDataSet();
                                    };
                                    BeginInvoke(mi1);
                                }
                            }

                        }
                        // Moves on to the next server batch.
                        readpage += 1;
                        hashTable["page"] = readpage;
                        this.nMax = dtInfo.Rows.Count;
                        // Recounts pages after each batch with the current page size, e.g. 110
                        // rows at 15 per page gives 7 plus 1, so 8 pages.
                        this.pageCount = nMax / int.Parse(txtPage.Text);
                        if (nMax % int.Parse(txtPage.Text) > 0) { this.pageCount += 1; }
                    }
                    else
                    {
                        System.Windows.Forms.MethodInvoker mi = delegate
                        {
                            this.lblmes.Visible = false;
                            // A search that found less than one page never hit the early
                            // InitDataSet above, so it is shown here, including the case of no
                            // rows.
                            if (dtInfo.Rows.Count < int.Parse(txtPage.Text))
                            {
                                InitDataSet();
                            }
                        };
                        BeginInvoke(mi);
                        thread.Abort();
                        GC.Collect();
                    }

                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex);
                    break;
                }

            }
        }

        /// <summary>
        /// Each page binds a new table, so check marks are restored from list after every bind;
        /// that keeps grid checks across page changes.
        /// </summary>
        private void grd_disk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < grd_disk.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell check = ((DataGridViewCheckBoxCell)this.grd_disk.Rows[i].Cells[0]);

                if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                {
                    check.Value = true;
                }

            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13)
            {
                this.AdvancedSearch_Click(null, null);
            }
        }






        #endregion

        #region 切换文件浏览

        /// <summary>
        /// A click on the header of the check column toggles the whole page. If any row is checked,
        /// all are unchecked and removed from list. Otherwise each row is checked and added, unless
        /// SelectUserFolder returns no rows for the current user, in which case it is unchecked and
        /// removed. A click on a row toggles only that row, under the same SelectUserFolder test.
        /// </summary>
        private void grd_disk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool booltype = true;
                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {
                    // EditedFormattedValue of a check cell reads "True" or "False".
                    string str = grd_disk.Rows[i].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                    if (str == "True") { booltype = false; break; }
                }

                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {
                    if (booltype)
                    {
                        DataGridViewCheckBoxCell upCheck = ((DataGridViewCheckBoxCell)this.grd_disk.Rows[i].Cells[0]);

                        DataTable dt = new DataTable();
                        dt = drivetree.SelectUserFolder(SQLServer.Session.Session.GetUserValue.user_id, 65536, 0, int.Parse(grd_disk.Rows[i].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                        if (dt.Rows.Count == 0)
                        {
                            if (list.Contains(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Remove(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            upCheck.Value = false;
                        }
                        else
                        {

                            if (!list.Contains(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Add(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            upCheck.Value = true;
                        }

                    }
                    else
                    {
                        DataGridViewCheckBoxCell upCheck = ((DataGridViewCheckBoxCell)this.grd_disk.Rows[i].Cells[0]);
                        // List.Remove returns false for a key that is not present, so unchecked
                        // rows pass through without error.
                        list.Remove(int.Parse(this.grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                        upCheck.Value = false;
                    }
                }
            }

            // Any cell in a data row toggles that row; the header row has index -1.
            if (e.RowIndex >= 0)
            {

                DataTable dt = new DataTable();
                dt = drivetree.SelectUserFolder(SQLServer.Session.Session.GetUserValue.user_id, 65536, 0, int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                if (dt.Rows.Count == 0)
                {
                    ((DataGridViewCheckBoxCell)this.grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"]).Value = false;
                    return;
                }

                string state = grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                if (state == "True")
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

        private void FileTree_Click(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible = true;
            panel1.Visible = false;
            // Selections from the other view are dropped when switching views.
            list.Clear();
        }

        private void FileList_Click(object sender, EventArgs e)
        {
            this.tree_chkNodes.Visible = false;
            panel1.Visible = true;
            list.Clear();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Walks the tree first so that checked nodes join list, then splits each "id;type" entry
        /// and inserts a link for strMcode only when SelectIFBomFile reports none. Duplicate
        /// entries in list are prevented by the Contains checks, so each pair is tested once.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            foreach (HG.Controls.SelectTree.TreeNodeAdv tnode in this.tree_chkNodes.Root.Nodes)
            {
                GetCheckd(tnode);
            }
            for (int i = 0; i < list.Count; i++)
            {
                // For example, "12;0" gives id "12" and type "0".
                string fileid = list[i].Split(';')[0].ToString();
                string filetype = list[i].Split(';')[1].ToString();

                if (!bmcfl.SelectIFBomFile(fileid, filetype, strMcode))
                {
                    HG_BM_CorrelationFileEntity bmcf = new HG_BM_CorrelationFileEntity();
                    bmcf.CF_FileID = int.Parse(fileid);
                    bmcf.CF_Filetype = int.Parse(filetype);
                    bmcf.cInvCode = this.strMcode;

                    bmcfl.InsertCommand(bmcf);
                }

            }
            MsgBox.Show(this, "提示", "添加成功！");
            this.Close();


        }

        /// <summary>
        /// Only nodes that are checked are registered; their loaded children are walked too, also
        /// under a collapsed branch. InsertUPloadDocuments returns the id that is stored, and its
        /// last argument is 0 for a file and 1 for a folder, which matches the type suffix.
        /// </summary>
        private void GetCheckd(HG.Controls.SelectTree.TreeNodeAdv tnode)
        {
            if (((HG.Controls.BaseItem)tnode.Tag).CheckState == CheckState.Checked)
            {
                if (tnode.Tag is HG.Controls.FileItem)
                {

                    int fileid = drivecom.InsertUPloadDocuments(((HG.Controls.BaseItem)tnode.Tag).IpPath, 0, 0);
                    if (!list.Contains(fileid.ToString() + ";0"))
                    {
                        list.Add(fileid.ToString() + ";0");
                    }
                }
                else
                {
                    int fileid = drivecom.InsertUPloadDocuments(((HG.Controls.BaseItem)tnode.Tag).IpPath, 0, 1);
                    if (!list.Contains(fileid.ToString() + ";1"))
                    {
                        list.Add(fileid.ToString() + ";1");
                    }
                }

            }
            // Children are walked whether or not the parent is checked.
            foreach (HG.Controls.SelectTree.TreeNodeAdv node in tnode.Nodes)
            {
                GetCheckd(node);
            }
        }

        #endregion

        #region 组件设计

        private IContainer components = null;
        private ToolStrip toolStrip;
        private ToolStripButton BtnOK;
        private ToolStripButton BtnCancel;
        private ToolStripButton AdvancedSearch;
        private ToolStripTextBox txtSearch;
        private ToolStripButton FileList;
        private ToolStripButton FileTree;
        private DataGridView grd_disk;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txtNum;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblmes;
        private HG.Controls.SelectTree.NodeControls.NodeCheckBox chkNode;
        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
        private HG.Controls.SelectTree.TreeViewAdv tree_chkNodes;
        private DataGridViewCheckBoxColumn txt_checkbox;
        private DataGridViewTextBoxColumn txt_fileid;
        private DataGridViewTextBoxColumn txt_type;
        private DataGridViewTextBoxColumn txt_fullname;
        private DataGridViewImageColumn txt_ImageFile;
        private DataGridViewTextBoxColumn txt_name;
        private DataGridViewTextBoxColumn patch;
        private DataGridViewTextBoxColumn txt_ext;
        private DataGridViewTextBoxColumn txt_size;
        private DataGridViewTextBoxColumn txt_version;
        private DataGridViewTextBoxColumn txt_createTime;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Stops the search thread on dispose so it stops posting rows to this form.
            if (disposing && thread != null)
            {
                thread.Abort();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.FileList = new System.Windows.Forms.ToolStripButton();
            this.FileTree = new System.Windows.Forms.ToolStripButton();
            this.grd_disk = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.chkNode = new HG.Controls.SelectTree.NodeControls.NodeCheckBox();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.tree_chkNodes = new HG.Controls.SelectTree.TreeViewAdv();
            this.txt_checkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_fileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ImageFile = new System.Windows.Forms.DataGridViewImageColumn();
            this.txt_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_disk)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(660, -31);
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
            this.toolStrip.Location = new System.Drawing.Point(3, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(690, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = global::BrameTo.Properties.Resources.accept;
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(52, 22);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = global::BrameTo.Properties.Resources.delete;
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(52, 22);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_disk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd_disk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_disk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_checkbox,
            this.txt_fileid,
            this.txt_type,
            this.txt_fullname,
            this.txt_ImageFile,
            this.txt_name,
            this.patch,
            this.txt_ext,
            this.txt_size,
            this.txt_version,
            this.txt_createTime});
            this.grd_disk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_disk.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grd_disk.Location = new System.Drawing.Point(0, 0);
            this.grd_disk.Name = "grd_disk";
            this.grd_disk.ReadOnly = true;
            this.grd_disk.RowHeadersVisible = false;
            this.grd_disk.RowTemplate.Height = 23;
            this.grd_disk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_disk.Size = new System.Drawing.Size(693, 335);
            this.grd_disk.TabIndex = 5;
            this.grd_disk.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_disk_CellClick);
            this.grd_disk.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grd_disk_DataBindingComplete);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.grd_disk);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(3, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 360);
            this.panel1.TabIndex = 24;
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
            this.toolStrip2.Location = new System.Drawing.Point(0, 335);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(693, 25);
            this.toolStrip2.TabIndex = 25;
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
            this.toolStripLabel2.Size = new System.Drawing.Size(32, 22);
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
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // lblmes
            // 
            this.lblmes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new System.Drawing.Size(101, 22);
            this.lblmes.Text = "正在异步加载中...";
            this.lblmes.Visible = false;
            // 
            // chkNode
            // 
            this.chkNode.DataPropertyName = "CheckState";
            this.chkNode.EditEnabled = true;
            this.chkNode.LeftMargin = 1;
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
            this.tree_chkNodes.Location = new System.Drawing.Point(3, 26);
            this.tree_chkNodes.Model = null;
            this.tree_chkNodes.Name = "tree_chkNodes";
            this.tree_chkNodes.NodeControls.Add(this.chkNode);
            this.tree_chkNodes.NodeControls.Add(this._icon);
            this.tree_chkNodes.NodeControls.Add(this._name);
            this.tree_chkNodes.SelectedNode = null;
            this.tree_chkNodes.ShowNodeToolTips = true;
            this.tree_chkNodes.Size = new System.Drawing.Size(693, 335);
            this.tree_chkNodes.TabIndex = 27;
            this.tree_chkNodes.Text = "treeViewAdv1";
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
            // patch
            // 
            this.patch.DataPropertyName = "dirverPath";
            this.patch.HeaderText = "路径";
            this.patch.Name = "patch";
            this.patch.ReadOnly = true;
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
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.txt_createTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.txt_createTime.HeaderText = "修改时间";
            this.txt_createTime.Name = "txt_createTime";
            this.txt_createTime.ReadOnly = true;
            this.txt_createTime.Width = 180;
            // 
            // FileRelevance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 394);
            this.Controls.Add(this.tree_chkNodes);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(706, 422);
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
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #endregion
        /// <summary>
        /// tooltip的类
        /// </summary>
        private class ToolTipProvider : HG.Controls.SelectTree.IToolTipProvider
        {
            /// <summary>
            /// The root node shows no tooltip; every other node shows its item Name.
            /// </summary>
            public string GetToolTip(HG.Controls.SelectTree.TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                if ((node.Tag is HG.Controls.RootItem))
                {
                    return null;
                }

                return ((HG.Controls.BaseItem)node.Tag).Name;
            }

        }
    }

}
