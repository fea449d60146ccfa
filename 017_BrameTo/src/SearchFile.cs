/*
 * Runs a file search on a background thread and shows the results in the grid one page at a time.
 * DriveBind resets the state and starts BindInfo through InsertInfo. BindInfo keeps calling
 * fileLogic.SearchFiles with a rising "page" key and adds each returned row whose path exists on
 * disk to dtInfo. It sends control changes back to the UI thread with BeginInvoke. InitDataSet
 * works out the paging from txtPage, and LoadData binds one slice of dtInfo to the grid. The cell
 * and toolbar handlers read the hidden clfullname, cltype and clid cells, check the path and
 * SelectUserFolder, then locate or open the entry.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SQLServerDAL.DriverDocment;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Log;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo
{
    public partial class SearchFile : UserControl
    {
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        DriveTreeCreate drivetree = new DriveTreeCreate();
        DiskDatatable diskdata = new DiskDatatable();
        SystemLogger Logger = new SystemLogger();
        PubMethod se = new PubMethod();
        public int timeint = 2;//线程下边获取时间
        /// <summary>
        /// Search text that DriveBind puts under the "name" key, so it must be set before DriveBind
        /// is called.
        /// </summary>
        public string word;
        /// <summary>
        /// Holds every kept row across all fetched batches. The worker thread and the UI thread
        /// share it, and both lock it while importing rows or reading a page. Its columns are built
        /// once, from the first kept row.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Batch number sent to SearchFiles. It is reset to 1 for each search and goes up by one
        /// after each non-empty batch.
        /// </summary>
        private int readpage = 1;
        //分页
        private int pageSize;
        /// <summary>
        /// Set only by InitDataSet, so pageSize is zero until the first page is shown, and BindInfo
        /// skips the page count until then.
        /// </summary>
        private int nMax;
        private int pageCount;//多少页
        private int pageCurrent;//当前页
        /// <summary>
        /// Index in dtInfo of the next row LoadData copies. Callers set it to the first row of the
        /// wanted page, and LoadData moves it forward as it copies.
        /// </summary>
        private int nCurrent;//记录数
        /// <summary>
        /// The running search worker, which DriveBind aborts before starting a new search.
        /// </summary>
        private Thread thread = null;

        public SearchFile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 查找绑定
        /// </summary>
        public void DriveBind()
        {
            readpage = 1;
            Hashtable ht = new Hashtable();
            ht["name"] = word;
            ht["page"] = readpage;
            // Asks for up to 50 records per batch, whatever the page size shown.
            ht["count"] = 50;

            if (SerchFileGrd.Rows.Count > 0)
            {
                // Unbinds the previous page table before dtInfo is emptied below.
                SerchFileGrd.DataSource = null;
            }

            //当重新查找时关闭线程
            if (thread != null)
            {
                // Stops the previous worker so it cannot keep adding rows to dtInfo after the
                // clear below. The sleep gives it time to end.
                thread.Abort();
                Thread.Sleep(500);
                GC.Collect();
            }

            if (dtInfo.Rows.Count > 0)
            {
                // Only the rows are cleared; the columns stay, so BindInfo skips building columns
                // on later searches.
                dtInfo.Rows.Clear();
            }
            this.InsertInfo(ht);
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="ht"></param>
        private void InsertInfo(Hashtable ht)
        {
            //线程绑定
            thread = new Thread(new ParameterizedThreadStart(BindInfo));
            // A background thread does not keep the process alive when the application closes.
            thread.IsBackground = true;
            thread.Start(ht); //启动线程并传参数

        }

        /// <summary>
        /// Loops over batches until a fetch returns no rows, where the thread aborts itself, or
        /// until any exception reaches the catch and breaks the loop.
        /// </summary>
        private void BindInfo(object ht)
        {
            Hashtable htable = ht as Hashtable;
            while (true)
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt = fileLogic.SearchFiles(htable);
                    if (dt.Rows.Count > 0)
                    {
                        // Controls belong to the UI thread, so the loading label is shown through
                        // BeginInvoke.
                        MethodInvoker ms = () =>
                        {
                            lblmes.Visible = true;
                        };
                        this.BeginInvoke(ms);

                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // Rows whose path is neither an existing directory nor an existing
                            // file are dropped, so dtInfo can hold fewer rows than were fetched.
                            if (System.IO.Directory.Exists(dt.Rows[j]["dirverPath"].ToString()) || System.IO.File.Exists(dt.Rows[j]["dirverPath"].ToString()))
                            {
                                // A login of "0" or empty gets the placeholder text. Otherwise the
                                // value becomes "RealName(LoginName)"; for example, "Name" with
                                // login "u1" gives "Name(u1)".
                                if (dt.Rows[j]["CreateLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[j]["CreateLoginName"].ToString()))
                                {
                                    dt.Rows[j]["CreateRealName"] = "创建人未登记";
                                }
                                else
                                {
                                    string createname = dt.Rows[j]["CreateRealName"] + "(" + dt.Rows[j]["CreateLoginName"] + ")";
                                    dt.Rows[j]["CreateRealName"] = createname;
                                }
                                // Same rule for the modifier, applied to ModifyRealName.
                                if (dt.Rows[j]["ModifyLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[j]["ModifyLoginName"].ToString()))
                                {
                                    dt.Rows[j]["ModifyRealName"] = "修改人未登记";
                                }
                                else
                                {
                                    string modifyname = dt.Rows[j]["ModifyRealName"] + "(" + dt.Rows[j]["ModifyLoginName"] + ")";
                                    dt.Rows[j]["ModifyRealName"] = modifyname;
                                }

                                // Copies only the column names, so every copied column gets the
                                // default string type. It then adds an imageicon column of type
                                // Icon, which LoadData fills in later.
                                if (dtInfo.Columns.Count == 0)
                                {
                                    for (int i = 0; i < dt.Columns.Count; i++)
                                    {
                                        dtInfo.Columns.Add(dt.Columns[i].ColumnName);
                                    }
                                    DataColumn dtcl = new DataColumn("imageicon", typeof(Icon));
                                    dtInfo.Columns.Add(dtcl);
                                }

                                // Locked so that LoadData on the UI thread does not read dtInfo
                                // while a row is being added.
                                lock (dtInfo)
                                    dtInfo.ImportRow(dt.Rows[j]);

                                // Shows the first page as soon as exactly one page's worth of rows
                                // has come in, while fetching goes on. The count passes that value
                                // only once, so this fires at most once per search.
                                if (dtInfo.Rows.Count == int.Parse(txtPage.Text))
                                {
                                    MethodInvoker me = () =>
                                    {
                                        this.InitDataSet();
                                        
                                    };
                                    this.BeginInvoke(me);
                                }
                            }                           
                        }
                        // Moves the query on to the next batch.
                        readpage++;
                        htable["page"] = readpage;
                        // Recomputes the page count as rows arrive, so Next can reach pages filled
                        // after the first display. This is ceiling division: 53 rows with pageSize
                        // 25 gives 2 pages plus a remainder of 3, so 3 pages.
                        nMax = dtInfo.Rows.Count;
                        if (pageSize > 0)
                        {
                            pageCount = nMax / pageSize;
                            if (nMax % pageSize > 0)
                            {
                                pageCount++;
                            }
                        }
                    }
                    else
                    {
                        // An empty batch means the search has ended. If fewer rows than one page
                        // arrived, the check above never fired, so the first page is shown here. A
                        // message appears if nothing was found.
                        MethodInvoker mn = () =>
                            {
                                lblmes.Visible = false;
                                if (dtInfo.Rows.Count < int.Parse(txtPage.Text))
                                {
                                    this.InitDataSet();
                                }
                                if (dtInfo.Rows.Count == 0)
                                {
                                    MsgBox.Show(this, "提示", "没有符合要求的记录或文件未入库", MessageBoxIcon.Information);
                                }
                            };
                        this.BeginInvoke(mn);
                        // Aborting its own thread ends the loop.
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
        #region 分页
        /// <summary>
        /// 加载数据序列到控件
        /// </summary>
        private void InitDataSet()
        {
            // The page size comes from txtPage. Text that is not a number, or a value of zero or
            // less, falls back to 20, and that value is written back into the box.
            int pagesize = 0;
            try
            {
                pagesize = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                pagesize = 20;
                txtPage.Text = pagesize.ToString();
            }
            if (pagesize <= 0)
            {
                pagesize = 20;
                txtPage.Text = pagesize.ToString();
            }
            this.pageSize = pagesize;//页面大小
            nMax = dtInfo.Rows.Count;
            // Ceiling division of rows by page size; for example, 0 rows gives 0 pages.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Always restarts at page 1, row 0.
            pageCurrent = 1;
            nCurrent = 0;
            this.LoadData();
        }

        /// <summary>
        /// Copies dtInfo rows from nCurrent up to max into a new table and binds it. max is nMax on
        /// the last page and pageSize*pageCurrent otherwise. With pageSize 25 and nMax 53, page 2
        /// copies rows 25 to 49 and page 3 copies rows 50 to 52.
        /// </summary>
        private void LoadData()
        {
            int min = 0;//最小值
            int max = 0;//最大值
            // Clone copies only the schema, so the grid gets a table holding just this page.
            DataTable dt = dtInfo.Clone();
            if (pageCurrent == pageCount)
            {
                max = nMax;
            }
            else
            {
                max = pageSize * pageCurrent;
            }
            min = nCurrent;
            txtNum.Text = Convert.ToString(pageCurrent);
            lock (dtInfo)
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = min; i < max; i++)
                {
                    // Icons are fetched only for rows being shown. They are stored back into
                    // dtInfo, so returning to the page reuses them.
                    if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString() == "")
                    {
                        Icon icons = null;
                        icons = diskdata.SetIcon(SerchFileGrd, dtInfo.Rows[i]["fullname"].ToString());
                        dtInfo.Rows[i]["imageicon"] = icons;
                    }
                    dt.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;
                }
            }
            // Only the designer columns appear, each matched to its table column by
            // DataPropertyName.
            SerchFileGrd.AutoGenerateColumns = false;
            SerchFileGrd.DataSource = dt;
            if (SerchFileGrd.Rows.Count > 0)
            {
                // Clears the grid's default selection of the first row.
                SerchFileGrd.Rows[0].Selected = false;
            }
        }
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the page-size box re-paginates from page 1.
            if (e.KeyChar == '\r')
            {
                this.InitDataSet();
            }
        }

        /// <summary>
        /// All four paging buttons share this handler, which tells them apart by Name. Each branch
        /// sets nCurrent to the first row of the target page before calling LoadData.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;
            if (tsb.Name == "btnFirst")//首页
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (tsb.Name == "btnPrevious")//前一页
            {
                // Steps back, and undoes the step if it would go below page 1.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }

                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (tsb.Name == "btnNext")//下一页
            {
                // Steps forward, and undoes the step if it would pass the last page counted so
                // far.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }

                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (tsb.Name == "btnLast")//最后一页
            {
                // Jumps to the last page counted so far; nCurrent becomes that page's first row.
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            this.LoadData();
        }
        #endregion//分页

        private void SerchFileGrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on clicks in the icon column (index 0) and only on data rows, not the
            // header.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {

                if (System.IO.Directory.Exists(SerchFileGrd.Rows[e.RowIndex].Cells["clfullname"].Value.ToString()) || System.IO.File.Exists(SerchFileGrd.Rows[e.RowIndex].Cells["clfullname"].Value.ToString()))
                {
                    DataTable dt = new DataTable();
                    // The entry is treated as viewable only if this query, run with the current
                    // user id and the row's hidden type and id, returns at least one row.
                    dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(SerchFileGrd.Rows[e.RowIndex].Cells["cltype"].Value.ToString()), int.Parse(SerchFileGrd.Rows[e.RowIndex].Cells["clid"].Value.ToString()));

                    if (dt.Rows.Count > 0)
                    {
                        // Tree location goes through the parent form, which is cast to
                        // HGMainInterface.
                        HGMainInterface frm = this.Parent.FindForm() as HGMainInterface;
                        frm.hgindex.TreeLocation(SerchFileGrd.Rows[e.RowIndex].Cells["clfullname"].Value.ToString());
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "没有权限查看文件");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "文件不存在或没有权限查看文件");
                }
            }
        }

        private void SerchFileGrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell of a data row opens the entry with se.OutOpen, passing
            // its full path and type, after the same existence and permission checks.
            if (e.RowIndex >= 0)
            {

                if (System.IO.Directory.Exists(SerchFileGrd.Rows[e.RowIndex].Cells["clfullname"].Value.ToString()) || System.IO.File.Exists(SerchFileGrd.Rows[e.RowIndex].Cells["clfullname"].Value.ToString()))
                {
                    DataTable dt = new DataTable();
                    dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(SerchFileGrd.Rows[e.RowIndex].Cells["cltype"].Value.ToString()), int.Parse(SerchFileGrd.Rows[e.RowIndex].Cells["clid"].Value.ToString()));

                    if (dt.Rows.Count > 0)
                    {
                        se.OutOpen(SerchFileGrd.Rows[e.RowIndex].Cells["clfullname"].Value.ToString(), int.Parse(SerchFileGrd.Rows[e.RowIndex].Cells["cltype"].Value.ToString()));
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "没有权限查看文件");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "文件不存在或没有权限查看文件");
                }
            }
        }

        private void btnLocation_Click(object sender, EventArgs e)
        {
            // Acts on the row of the current cell, which must exist.
            if (SerchFileGrd.CurrentCell != null && SerchFileGrd.CurrentCell.RowIndex >= 0)
            {
                if (System.IO.Directory.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()) || System.IO.File.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()))
                {
                    DataTable dt = new DataTable();
                    dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()), int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clid"].Value.ToString()));

                    if (dt.Rows.Count > 0)
                    {
                        HGMainInterface frm = this.Parent.FindForm() as HGMainInterface;
                        // Locates through frm.main.HGIndex, whereas the icon-cell click uses
                        // frm.hgindex.
                        frm.main.HGIndex.TreeLocation(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString());
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "没有权限查看文件");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "文件不存在或没有权限查看文件");
                }
            }
        }

        private void btnOutOpen_Click(object sender, EventArgs e)
        {
            // Same checks and open call as the double-click, but for the row of the current cell.
            if (SerchFileGrd.CurrentCell != null && SerchFileGrd.CurrentCell.RowIndex >= 0)
            {

                if (System.IO.Directory.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()) || System.IO.File.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()))
                {
                    DataTable dt = new DataTable();
                    dt = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0, int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()), int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clid"].Value.ToString()));

                    if (dt.Rows.Count > 0)
                    {
                        se.OutOpen(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString(), int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()));
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "没有权限查看文件");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "文件不存在或没有权限查看文件");
                }
            }
        }
    }
}
