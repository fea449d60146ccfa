/*
 * Provides a file search panel. The search button gathers name, folder, code, type and author
 * criteria into a Hashtable and starts a background thread (DriveBind). That thread fetches
 * results from fileLogic 50 rows at a time, narrows them by the optional ht_defined and ht_erp
 * filters, keeps rows whose path exists on disk and appends them to the shared dtInfo table. The
 * UI thread pages dtInfo into SerchFileGrd through InitDataSet and LoadData, using pageSize,
 * pageCount, pageCurrent and nCurrent as shared state. Locate, open and print each recheck that
 * the path exists and that drivetree.SelectUserFolder returns rows for the current user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.Project;
using SQLServerDAL.DiskOperation;
using System.Threading;
using System.Drawing.Imaging;
using SQLServerDAL.DriverDocment;
using Calrivan.SQLServer.Log;
using System.IO;
using BrameTo.VDM.WindowPopup;
using BrameTo.VDM.User_Controls;

namespace BrameTo
{
    /// <summary>
    /// Holds the criteria controls, the result grid and the paging state. ht_defined and ht_erp are
    /// public and are read again on every loader pass, so whatever they hold when a page is fetched
    /// decides how that page is filtered.
    /// </summary>
    public class SearchWin : UserControl
    {
        /// <summary>
        /// Runs the file query; DriveBind calls SerchAllFile once per backend page with the
        /// criteria Hashtable.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_dms_fileLogic fileLogic = new Calrivan.SQLServer.Logic.HG_dms_fileLogic();
        /// <summary>
        /// Supplies the default folder name when the parent folder box is empty.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_MappingInfoLogic mappServer = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
        /// <summary>
        /// SelectUserFolder on this object is the access check: a result with rows lets the locate,
        /// open and print actions go ahead, an empty one shows the no-permission message.
        /// </summary>
        DriveTreeCreate drivetree = new DriveTreeCreate();
        /// <summary>
        /// SetIcon on this object produces the icon that LoadData caches in the imageicon column.
        /// </summary>
        DiskDatatable diskdata = new DiskDatatable();
        Calrivan.SQLServer.Log.SystemLogger Logger = new Calrivan.SQLServer.Log.SystemLogger();
        PubMethod se = new PubMethod();
        Calrivan.SQLServer.Logic.HG_dms_fileDefinedLogic _fileDefinedLogic = new Calrivan.SQLServer.Logic.HG_dms_fileDefinedLogic();
        Calrivan.SQLServer.Logic.HG_BM_CorrelationFileLogic _CorrelationFileLogic = new Calrivan.SQLServer.Logic.HG_BM_CorrelationFileLogic();
        /// <summary>
        /// Accumulates every kept row across all backend pages. The loader thread appends to it and
        /// the UI thread copies slices of it, so both sides lock it while touching rows.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// Backend page number sent as "page" in the criteria; reset to 1 per search and
        /// incremented after each non-empty pass.
        /// </summary>
        private int readpage=1;
        public string ParentPatch = string.Empty;
        /// <summary>
        /// Attribute criteria for GetFileByDefined; null or empty means no attribute filter. Its
        /// entry count is the number of attribute matches a file needs.
        /// </summary>
        public Hashtable ht_defined;
        /// <summary>
        /// Material and department criteria read by GetFileByErp under the keys "txt_-1" and
        /// "txt_-2"; null or empty skips that filter.
        /// </summary>
        public Hashtable ht_erp;
        /// <summary>
        /// The attribute window opened by btn_addDefined_Click; while this holds a window, the
        /// button opens no new one.
        /// </summary>
        public SearchByDefined defined;
        #region 分页
        /// <summary>
        /// Stays 0 until InitDataSet first runs, which is why DriveBind checks it before dividing.
        /// </summary>
        int pageSize ;     //页大小
        int nMax ;          //总记录数
        int pageCount ;     //总页数
        int pageCurrent ;   //当前页
        /// <summary>
        /// Index in dtInfo of the next row LoadData copies; LoadData advances it, and paging
        /// handlers reset it to the page's first row.
        /// </summary>
        int nCurrent;       //当前记录
        /// <summary>
        /// The loader thread of the latest search; kept so a new search can abort it first.
        /// </summary>
        private Thread thread;
        #endregion 分页

        public SearchWin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both pickers start at today's date but with a custom format of spaces, so they look
        /// blank until the user picks a value.
        /// </summary>
        private void SearchWin_Load(object sender, EventArgs e)
        {
            DtCreatDate1.Value = System.DateTime.Now;
            DtCreatDate1.Format = DateTimePickerFormat.Custom;
            DtCreatDate1.CustomFormat = "   ";
            DtCreatDate2.Value = System.DateTime.Now;
            DtCreatDate2.Format = DateTimePickerFormat.Custom;
            DtCreatDate2.CustomFormat = "   ";

        }
        /// <summary>
        /// 日期选值后鼠标点击事件
        /// </summary>
        #region 日期选择器清空
        private void DtCreatDate1_ValueChanged(object sender, EventArgs e)
        {
            DtCreatDate1.Format = DateTimePickerFormat.Short;
            DtCreatDate1.CustomFormat = null;
        }

        private void DtCreatDate2_ValueChanged(object sender, EventArgs e)
        {
            DtCreatDate2.Format = DateTimePickerFormat.Short;
            DtCreatDate2.CustomFormat = null;
        }
        #endregion 日期选择器清空

        /// <summary>
        /// Blanks both pickers again using the same spaces format as the Load handler; their Value
        /// is not changed.
        /// </summary>
        private void lbtnClearDate_Click(object sender, EventArgs e)
        {
            DtCreatDate1.Format = DateTimePickerFormat.Custom;
            DtCreatDate1.CustomFormat = "   ";

            DtCreatDate2.Format = DateTimePickerFormat.Custom;
            DtCreatDate2.CustomFormat = "   ";
        }
        #region 添加路径
        /// <summary>
        /// Opens GetPublishedPath modally and, once it closes, copies the shared SessionUser.path
        /// into the folder box. The path is then cleared so a later open doesn't pick up an old
        /// value.
        /// </summary>
        private void lbtnAddPath_Click(object sender, EventArgs e)
        {
            GetPublishedPath pa = new GetPublishedPath();
            pa.ifDraft = true;
            pa.pubtype = 2;
            pa.type = "9";
            pa.ShowDialog();
            txtParenFolder.Texts = SessionUser.path;
            SessionUser.path = "";
        }
        #endregion 

        private void LinkButtonSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts from backend page 1.
            readpage = 1;
            Hashtable hashtable_UserInfo = new Hashtable();
            hashtable_UserInfo["name"] = txtFileName.Texts;
            //没有设置路径时 默认为企业驱动
            if (txtParenFolder.Texts != "")
                hashtable_UserInfo["parename"] = txtParenFolder.Texts;
            else
            {
                // With no folder chosen, the first row's HG_M_Name from SelectAcceptDrive(1)
                // becomes the folder criterion. If that query returns no rows, "parename" is
                // simply left out.
                DataTable dt = mappServer.SelectAcceptDrive(1);
                if (dt.Rows.Count > 0)
                    hashtable_UserInfo["parename"] = dt.Rows[0]["HG_M_Name"].ToString();
            }
            hashtable_UserInfo["code"] = txtFileCode.Texts;
            hashtable_UserInfo["ext"] = txtFileType.Texts;
            hashtable_UserInfo["author"] = txtAuthor.Texts;
            hashtable_UserInfo["page"] = readpage;
            // Rows per backend fetch; this is separate from the grid page size typed into txtPage.
            hashtable_UserInfo["count"] = 50;

            // A running loader from the previous search is aborted before dtInfo is cleared, then
            // given 500 ms to stop.
            if (thread != null)
            {
                thread.Abort();
                Thread.Sleep(500);
                GC.Collect();
            }
            //增加了异步读取数据

            if (dtInfo.Rows.Count > 0){
                //加载前清空数据表
                dtInfo.Rows.Clear();
            }
            // The loader starts on the same dtInfo, so its columns stay as they were built by the
            // first search.
            InsertInfo(hashtable_UserInfo);
        }

        /// <summary>
        /// Starts DriveBind as a background thread, so it won't keep the process alive on exit, and
        /// passes the criteria table as its start argument.
        /// </summary>
        private void InsertInfo(Hashtable ht)
        {
            thread = new Thread(new ParameterizedThreadStart(DriveBind));
            thread.IsBackground = true;
            thread.Start(ht);
        }

        /// <summary>
        /// Runs on the loader thread. Each pass fetches one page of 50 rows, filters it, adds the
        /// rows that exist on disk to dtInfo and then asks for the next page. The loop ends when a
        /// fetch comes back empty after filtering and the thread aborts itself, or on an error. A
        /// ThreadAbortException is raised again at the end of the catch, so the catch does not keep
        /// the loop alive.
        /// </summary>
        private void DriveBind(Object ht)
        {
            // The same Hashtable is changed in place ("page", "ifread") and sent again on the next
            // pass.
            Hashtable paratable = ht as Hashtable;
            while (true)
            {
                try
                {
                    #region 前处理
                    DataTable dt = new DataTable();
                    // SerchAllFile gets mode 0 when a file type is typed and mode 2 when the type
                    // box is empty.
                    if (!string.IsNullOrEmpty(paratable["ext"] as string))
                    {
                        dt = fileLogic.SerchAllFile(paratable, 0);
                    }
                    else
                    {
                        dt = fileLogic.SerchAllFile(paratable, 2);
                    }
                    #region 判断自定义属性
                    //自定义属性的筛选
                    string strFilter = GetFileByDefined();
                    // An empty filter means no attribute criteria. " 1=2 " selects no rows, so the
                    // table becomes empty and the loop takes the end branch on this pass.
                    if (strFilter != "")
                    {
                        DataRow[] dr = dt.Select(strFilter);
                        // Copy then Clear gives an empty table with the same columns, so ImportRow
                        // can add just the matching rows.
                        DataTable dtClone = dt.Copy();
                        dtClone.Clear();
                        foreach (DataRow r in dr)
                        {
                            dtClone.ImportRow(r);
                        }
                        dt = dtClone;//修好返回dt为空时，报错
                    }
                    #endregion
                    //BOM检索后筛选
                    #region 根据erp数据序选择文件
                    if(ht_erp!=null&& ht_erp.Count>0)
                    {
                        // Select() returns a separate array of rows, so rows can be removed from
                        // dt while looping over it.
                        foreach (DataRow dr in dt.Select())
                        {
                            if (!GetFileByErp(dr["id"].ToString(), dr["type"].ToString()))
                                dt.Rows.Remove(dr);
                        }
                    }
                    #endregion
                    #endregion 前处理
                    #region 后处理
                    if (dt.Rows.Count > 0)
                    {
                        MethodInvoker inv1 = new
                          MethodInvoker(
                                       delegate()
                                       {
                                           lblmes.Visible = true;
                                       }
                        );
                        // Controls belong to the UI thread, so the loading label is shown through
                        // BeginInvoke instead of being set from this thread.
                        this.BeginInvoke(inv1);
                        //添加用户名 问题编号：200920070219
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rows whose fullname is neither an existing directory nor an existing
                            // file are skipped and never reach dtInfo.
                            if (Directory.Exists(dt.Rows[i]["fullname"].ToString()) ||
                                            File.Exists(dt.Rows[i]["fullname"].ToString()))
                            {
                                // A login of "0" or empty shows the not-registered text. Otherwise
                                // the display name gets the login in brackets, e.g. "Admin" with
                                // login "admin" becomes "Admin(admin)".
                                if (dt.Rows[i]["CreateLoginName"].ToString() == "0"
                                    || string.IsNullOrEmpty(dt.Rows[i]["CreateLoginName"].ToString()))
                                {
                                    dt.Rows[i]["CreateRealName"] = "创建人未登记";
                                }
                                else
                                {
                                    string str = dt.Rows[i]["CreateRealName"] + "(" + dt.Rows[i]["CreateLoginName"] + ")";
                                    dt.Rows[i]["CreateRealName"] = str;
                                }
                                if (dt.Rows[i]["ModifyLoginName"].ToString() == "0"
                                    || string.IsNullOrEmpty(dt.Rows[i]["ModifyLoginName"].ToString()))
                                {
                                    dt.Rows[i]["ModifyRealName"] = "修改人未登记";
                                }
                                else
                                {
                                    string str = dt.Rows[i]["ModifyRealName"] + "(" + dt.Rows[i]["ModifyLoginName"] + ")";
                                    dt.Rows[i]["ModifyRealName"] = str;
                                }
                                //这里应该是用了表的副本所以和数据库不影响
                                dt.Rows[i]["dirverPath"] = dt.Rows[i]["dirverPath"].ToString().Replace("\\\\", "\\");
                                // dtInfo's columns are built once, from the first kept row's
                                // table. Columns.Add(name) makes each one a string column, and an
                                // Icon-typed imageicon column is added for LoadData to fill.
                                if (dtInfo.Columns.Count == 0)
                                {
                                    for (int j = 0; j < dt.Columns.Count; j++)
                                    {
                                        dtInfo.Columns.Add(dt.Columns[j].ColumnName);
                                    }
                                    DataColumn c = new DataColumn("imageicon", typeof(Icon));
                                    dtInfo.Columns.Add(c);
                                }
                                lock (dtInfo) dtInfo.ImportRow(dt.Rows[i]);
                                // When the row count first equals the page size typed in txtPage,
                                // the first page is shown at once while loading goes on.
                                if (dtInfo.Rows.Count == int.Parse(txtPage.Text))
                                {
                                    MethodInvoker inv = new
                                        MethodInvoker(
                                                     delegate
                                                     {
                                                         InitDataSet();
                                                     }
                                    );
                                    this.BeginInvoke(inv);
                                }
                                // Written back into the criteria table that the next SerchAllFile
                                // call receives.
                                paratable["ifread"] = "0";
                            }
                        }

                        // Moves on to the next backend page for the following loop pass.
                        readpage++;
                        paratable["page"] = readpage;
                        // Page count is recomputed as rows arrive so Next and Last can reach them,
                        // e.g. 45 rows at 20 per page gives 45/20 = 2 plus 1 for the remainder 5 =
                        // 3 pages.
                        nMax = dtInfo.Rows.Count;
                        if (pageSize > 0)
                        {
                            pageCount = nMax / pageSize;
                            if ((nMax % pageSize) > 0)
                            {
                                pageCount++;
                            }
                        }
                    }
                    else
                    {
                        //此处表示数据源全部加载完毕
                        MethodInvoker inv = new
                          MethodInvoker(
                                       delegate()
                                       {
                                           lblmes.Visible = false;
                                           if (dtInfo.Rows.Count < int.Parse(txtPage.Text))
                                           {
                                               InitDataSet();
                                           }
                                           if (dtInfo.Rows.Count == 0)
                                           {
                                               MsgBox.Show(this, "提示", "没有符号要求的记录或文件未入库", MessageBoxIcon.Asterisk);
                                           }
                                       }
                        );
                        this.BeginInvoke(inv);
                        // The thread ends itself here, which leads into the catch below and out of
                        // the loop.
                        thread.Abort();
                        GC.Collect();
                    }
                    #endregion 后处理
                }
                catch (Exception ex)
                {
                    // Any error, including the self-abort, leaves the loop, so loading stops at
                    // whatever dtInfo already holds.
                    ex.ToString();
                    break;
                }
            }
        }
        /*依据自定义属性查找文件目录*/
        #region 查询自定义属性文件
        private string GetFileByDefined()
        {
            // Returns "" when there are no attribute criteria, which DriveBind treats as no
            // filter.
            if (ht_defined != null && ht_defined.Count != 0)
            {
                // Each returned row pairs a fileId with one matched attribute, and the loop below
                // counts rows per fileId.
                DataTable dt = _fileDefinedLogic.Search(ht_defined);
                //去除不能满足所有的属性的目录
                foreach (DataRow r in dt.Select())
                {
                    // A file is kept only if its fileId appears at least as often as there are
                    // criteria. With 2 criteria, a fileId on 2 rows stays and one on 1 row is
                    // removed; the same count holds for each of that file's rows in turn.
                    DataRow[] drs = dt.Select("fileId='" + r["fileId"] + "'");
                    if (drs.Length < ht_defined.Count)
                    {
                        dt.Rows.Remove(r);
                        if (dt.Rows.Count == 0)
                            break;
                    }
                }
                string str =  "";
                if (dt.Rows.Count > 0)
                {
                    // The number after the first '_' in each fileId goes into an id list, e.g.
                    // fileIds "f_7" and "f_9" give " id in (7,9)". A fileId kept with several rows
                    // appears several times, which the IN test allows.
                    str = " id in (" + dt.Rows[0]["fileId"].ToString().Split('_')[1];
                    for (int j = 1; j < dt.Rows.Count; j++)
                    {
                        str += "," + dt.Rows[j]["fileId"].ToString().Split('_')[1];
                    }
                    str += ")";
                }
                else
                {
                    // No file meets every criterion; this always-false condition empties the page
                    // in DriveBind.
                    str =  " 1=2 ";
                }
                return str;
            }
            return "";
        }
        #endregion

        #region 查询erp筛选文件
        /// <summary>
        /// Returns true when the file passes both the material and the department test. Each test
        /// counts as passed when its key is missing or its value is empty.
        /// </summary>
        private bool GetFileByErp(string fileId,string type)
        {
            // Builds the BomInfo for this id and type; its BPurchase, BSelf and CDepName values
            // decide both tests below.
            PageAttribute.BomInfo bominfo = new PageAttribute.BomInfo(fileId, type);
            
            //获取文件是否满足选件和部门条件（默认为满足条件）
            bool bPart = true, bDep = true;
            //选件的判断
            try
            {
                // A missing key gives null from the Hashtable, so ToString throws and the catch
                // treats it as no criterion.
                if (ht_erp["txt_-1"].ToString() != "")//判断材料属性是否为空
                {
                    switch (ht_erp["txt_-1"].ToString())
                    {
                        case "外购":
                            // Purchased material ("外购") requires BPurchase.
                            bPart = bominfo.BPurchase == true ? true : false;
                            break;
                        case "自制":
                            // Self-made material ("自制") requires BSelf.
                            bPart = bominfo.BSelf == true ? true : false;
                            break;
                        case "自制或外购":
                            // The self-made-or-purchased value ("自制或外购") passes only when
                            // BPurchase and BSelf are both true.
                            bPart = (bominfo.BPurchase == true && bominfo.BSelf == true) ? true : false;
                            break;
                        default://包括选择其他和选择全部
                            bPart = true;
                            break;
                    }
                }
            }
            catch
            {//现出错说明ht_erp["txt_-1"]为null，即没有这进阶查询内容
                bPart = true;
            }
            
            //部门的判断
            try
            {
                if (ht_erp["txt_-2"].ToString() != "")
                {
                    // The department must equal CDepName exactly, with no trimming or case
                    // folding.
                    if (ht_erp["txt_-2"].ToString() == bominfo.CDepName)
                    {
                        bDep = true;
                    }
                    else
                    {
                        bDep = false;
                    }
                }
            }
            catch
            {
                bDep =  true;
            }
            // Same result as bPart && bDep.
            if (bPart)
                return bDep;
            else return false;
        }
        #endregion

        /// <summary>
        /// Only the icon column (index 0) acts on a single click. It takes the grid's current row
        /// rather than e.RowIndex, then opens the main form's tree at the file's path if the access
        /// check returns rows.
        /// </summary>
        private void SerchFileGrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                //存在权限后在跳转到服务器中定位文件位置
                if (Directory.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()) ||
                    File.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()))
                {
                    DataTable table = new DataTable();

                    // The hidden cltype and clid cells must parse as integers, and they identify
                    // the item for the access check.
                    table = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0,

                           int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()),
                           int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clid"].Value.ToString()));
                    if (table.Rows.Count > 0)
                    {
                        (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString());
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
        /// <summary>
        /// Double-clicking any data row runs the same existence and access checks as the icon
        /// click, but passes the path and type to se.OutOpen instead of locating it in the tree.
        /// </summary>
        private void SerchFileGrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                //存在权限后在跳转到服务器中定位文件位置
                if (Directory.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()) ||
                    File.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()))
                {
                    DataTable table = new DataTable();

                    table = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0,

                           int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()),
                           int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clid"].Value.ToString()));
                    if (table.Rows.Count > 0)
                    {
                        se.OutOpen(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString(),
                            int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()));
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
        //设置单元格提示内容
        private void SerchFileGrd_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // The tip for the icon column is the ToolTip's title text, used as the cell tooltip.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                e.ToolTipText = toolTip1.ToolTipTitle;
        }
        /// <summary>
        /// Same locate action as clicking the icon cell, driven by the current cell; nothing
        /// happens when no cell is current.
        /// </summary>
        private void btnLocation_Click(object sender, EventArgs e)
        {
            if (SerchFileGrd.CurrentCell != null && SerchFileGrd.CurrentCell.RowIndex >= 0)
            {
               
                //存在权限后在跳转到服务器中定位文件位置
                if (Directory.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()) ||
                    File.Exists(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString()))
                {
                    DataTable table = new DataTable();
                    table = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0,
                        int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()),
                        int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clid"].Value.ToString()));
                    if (table.Rows.Count > 0)
                    {
                        (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString());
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

        /// <summary>
        /// Same checks as the double-click, driven by the current cell, then the path and type go
        /// to se.OutOpen.
        /// </summary>
        private void btnOutOpen_Click(object sender, EventArgs e)
        {
            if (SerchFileGrd.CurrentCell != null && SerchFileGrd.CurrentCell.RowIndex >= 0)
            {
                string movefullName = SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clfullname"].Value.ToString();

                if (Directory.Exists(movefullName) || File.Exists(movefullName))
                {

                    DataTable table = new DataTable();

                    table = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0,

                           int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()),
                           int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["clid"].Value.ToString()));
                    if (table.Rows.Count > 0)
                    {
                        se.OutOpen(movefullName,
                            int.Parse(SerchFileGrd.Rows[SerchFileGrd.CurrentCell.RowIndex].Cells["cltype"].Value.ToString()));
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
        /// <summary>
        /// Sends every selected row that exists and passes the access check to the batch print
        /// connection as one ';'-terminated path list. Rejected rows are named in one warning, and
        /// Print is still called with whatever paths remain, even none. Any exception ends the
        /// handler without a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string remessage = "";
            try
            {
                BatchPrint.ConnectBatchPrint con = new BatchPrint.ConnectBatchPrint();
                // When CkeckBatchPrint returns false, nothing is collected and only the failure
                // message is shown.
                if (con.CkeckBatchPrint())
                {
                    StringBuilder fullpath = new StringBuilder();
                    if (SerchFileGrd.SelectedRows.Count > 0)
                    {
                        foreach (DataGridViewRow dr in SerchFileGrd.SelectedRows)
                        {
                            if (Directory.Exists(dr.Cells["clfullname"].Value.ToString()) ||
                                File.Exists(dr.Cells["clfullname"].Value.ToString()))
                            {
                                DataTable table = new DataTable();
                                table = drivetree.SelectUserFolder(Session.GetUserValue.user_id, 65536, 0,
                                    int.Parse(dr.Cells["cltype"].Value.ToString()),
                                    int.Parse(dr.Cells["clid"].Value.ToString()));
                                if (table.Rows.Count > 0)
                                {
                                    fullpath.Append(dr.Cells["clfullname"].Value.ToString());
                                    fullpath.Append(";");
                                }
                                else
                                {
                                    remessage += dr.Cells["clname"].Value.ToString() + " ,";
                                }
                            }
                            else
                            {
                                remessage += dr.Cells["clname"].Value.ToString() + " ,";
                            }
                        }
                        if (remessage!="")
                        {
                            remessage += "\r\n以上文件未添加成功（文件不存在或没有权限查看文件）";
                            MsgBox.Show(this,"提示", remessage);

                        }
                        con.Print("", fullpath);
                    }
                }
                else
                {
                    MsgBox.Show(this,"提示", "\"尧创拼图打印中心企业版\"出现故障");
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// 分页相关事件处理
        /// </summary>
        #region 列表数据按页加载
        private void InitDataSet()
        {
            // Reads the page size from txtPage; text that won't convert falls back to 20 and is
            // written back into the box.
            int n = 0;
            try
            {
                n = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                n = 20;
                txtPage.Text = n.ToString();
            }
            pageSize = n;
            nMax = dtInfo.Rows.Count;
            // Rounds up, e.g. 45 rows at 20 per page gives 3 pages. Always starts again at page 1,
            // row 0.
            pageCount = nMax / pageSize;
            if ((nMax % pageSize) > 0)
            {
                pageCount++;
            }
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }

        /// <summary>
        /// Copies rows nCurrent to the page end from dtInfo into a new table with the same columns
        /// and binds it to the grid. Callers must set pageCurrent and nCurrent first.
        /// </summary>
        private void LoadData()
        {
            int i = 0, j = 0;
            DataTable table = dtInfo.Clone();
            // The last page ends at nMax, and earlier pages end at pageSize * pageCurrent, e.g.
            // page 2 of 20-row pages copies rows 20 to 39.
            if (pageCurrent == pageCount)
            {
                j = nMax;
            }
            else
            {
                j = pageSize * pageCurrent;
            }
            i = nCurrent;
            txtNum.Text = Convert.ToString(pageCurrent);

            lock (dtInfo)
            if (dtInfo.Rows.Count > 0)
            {
                for (int k = i; k < j; k++)
                {
                    //表格翻页时 已经转换过的文件不再转换以免造成系统资源占用过大
                    //问题编号201012310001
                    if (dtInfo.Rows[k]["imageicon"] == null || dtInfo.Rows[k]["imageicon"].ToString() == "")
                    {
                        Icon ic = null;
                        ic = diskdata.SetIcon(SerchFileGrd, dtInfo.Rows[k]["fullname"].ToString());
                        dtInfo.Rows[k]["imageicon"] = ic;
                    }
                    table.ImportRow(dtInfo.Rows[k]);
                    nCurrent++;
                }
            }
            // The grid's columns are bound to the table's columns by DataPropertyName, so dtInfo's
            // column names must match them.
            SerchFileGrd.AutoGenerateColumns = false;
            SerchFileGrd.DataSource = table;

            if (SerchFileGrd.Rows.Count > 0)
            {
                //第一次加载时取消选中行;
                SerchFileGrd.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Pressing Enter in the page-size box repages everything already loaded from page 1.
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                InitDataSet();
            }
        }

        /// <summary>
        /// One handler serves all four paging buttons, told apart by button Name. Each case sets
        /// pageCurrent and computes nCurrent = pageSize * (pageCurrent - 1), e.g. page 3 at 20 per
        /// page starts at row 40.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)(sender);
            if (tsb.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = (pageSize * (pageCurrent - 1));
            }
            else if (tsb.Name == "btnPrevious")
            {
                // Stepping before page 1 is undone and reported, and the grid is not reloaded.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = (pageSize * (pageCurrent - 1));
            }
            else if (tsb.Name == "btnNext")
            {
                // Stepping past pageCount is undone the same way; pageCount grows while the loader
                // is still adding rows.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = (pageSize * (pageCurrent - 1));
            }
            else if (tsb.Name == "btnLast")
            {
                pageCurrent = pageCount;
                nCurrent = (pageSize * (pageCurrent - 1));
            }
            LoadData();
        }
        #endregion 列表数据按页加载

        #region 自定义属性
        /// <summary>
        /// Opens the attribute window without blocking, owned by this control and placed 100 pixels
        /// in from this control's width and 100 down.
        /// </summary>
        private void btn_addDefined_Click(object sender, EventArgs e)
        {
            if (defined == null)
            {
                defined = new SearchByDefined(this);
                defined.StartPosition = FormStartPosition.Manual;
                defined.Location = new Point(this.Width - 100, 100);
                defined.Show(this);
            }
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which holds toolTip1, before the base class cleans up
        /// the child controls.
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
        /// Builds the criteria panel, action toolbar, grid and paging toolbar. The grid columns
        /// bind to the result columns by name, and the id, type and fullname columns are hidden but
        /// read by the action handlers. The date pickers, their clear button, the keyword box and
        /// the attribute button are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel = new System.Windows.Forms.Panel();
            this.SerchFileGrd = new System.Windows.Forms.DataGridView();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clcreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCreateRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModifyRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmodifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLocation = new System.Windows.Forms.ToolStripButton();
            this.btnOutOpen = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.Conditionpanel = new System.Windows.Forms.Panel();
            this.btn_addDefined = new BasicIconButton();
            this.lbtnClearDate = new BasicIconButton();
            this.lbtnAddPath = new BasicIconButton();
            this.LinkButtonSearch = new BasicButton();
            this.txtAuthor = new BasicTextBox();
            this.DtCreatDate2 = new System.Windows.Forms.DateTimePicker();
            this.txtFileType = new BasicTextBox();
            this.DtCreatDate1 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFileCode = new BasicTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtParenFolder = new BasicTextBox();
            this.txtKeywords = new BasicTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFileName = new BasicTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.lblmes = new System.Windows.Forms.ToolStripLabel();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerchFileGrd)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.Conditionpanel.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.SerchFileGrd);
            this.panel.Controls.Add(this.toolStrip1);
            this.panel.Controls.Add(this.Conditionpanel);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(864, 593);
            this.panel.TabIndex = 0;
            // 
            // SerchFileGrd
            // 
            this.SerchFileGrd.AllowUserToAddRows = false;
            this.SerchFileGrd.AllowUserToDeleteRows = false;
            this.SerchFileGrd.AllowUserToResizeRows = false;
            this.SerchFileGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SerchFileGrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SerchFileGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SerchFileGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climageicon,
            this.clname,
            this.clcode,
            this.clversion,
            this.cldirverPath,
            this.clcreateTime,
            this.clSize,
            this.clCreateRealName,
            this.clModifyRealName,
            this.clmodifyTime,
            this.clid,
            this.cltype,
            this.clfullname});
            this.SerchFileGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SerchFileGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.SerchFileGrd.Location = new System.Drawing.Point(0, 162);
            this.SerchFileGrd.Name = "SerchFileGrd";
            this.SerchFileGrd.ReadOnly = true;
            this.SerchFileGrd.RowHeadersVisible = false;
            this.SerchFileGrd.RowTemplate.Height = 23;
            this.SerchFileGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SerchFileGrd.Size = new System.Drawing.Size(864, 431);
            this.SerchFileGrd.TabIndex = 2;
            this.SerchFileGrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SerchFileGrd_CellDoubleClick);
            this.SerchFileGrd.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.SerchFileGrd_CellToolTipTextNeeded);
            this.SerchFileGrd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SerchFileGrd_CellContentClick);
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.MinimumWidth = 20;
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.climageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.climageicon.Width = 20;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "文件";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            this.clname.Width = 200;
            // 
            // clcode
            // 
            this.clcode.DataPropertyName = "code";
            this.clcode.HeaderText = "编码";
            this.clcode.Name = "clcode";
            this.clcode.ReadOnly = true;
            // 
            // clversion
            // 
            this.clversion.DataPropertyName = "version";
            this.clversion.HeaderText = "版本";
            this.clversion.Name = "clversion";
            this.clversion.ReadOnly = true;
            // 
            // cldirverPath
            // 
            this.cldirverPath.DataPropertyName = "dirverPath";
            this.cldirverPath.HeaderText = "路径";
            this.cldirverPath.Name = "cldirverPath";
            this.cldirverPath.ReadOnly = true;
            this.cldirverPath.Width = 200;
            // 
            // clcreateTime
            // 
            this.clcreateTime.DataPropertyName = "createTime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clcreateTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.clcreateTime.HeaderText = "创建时间";
            this.clcreateTime.Name = "clcreateTime";
            this.clcreateTime.ReadOnly = true;
            // 
            // clSize
            // 
            this.clSize.DataPropertyName = "Size";
            this.clSize.HeaderText = "大小";
            this.clSize.Name = "clSize";
            this.clSize.ReadOnly = true;
            // 
            // clCreateRealName
            // 
            this.clCreateRealName.DataPropertyName = "CreateRealName";
            this.clCreateRealName.HeaderText = "创建人";
            this.clCreateRealName.Name = "clCreateRealName";
            this.clCreateRealName.ReadOnly = true;
            // 
            // clModifyRealName
            // 
            this.clModifyRealName.DataPropertyName = "ModifyRealName";
            this.clModifyRealName.HeaderText = "修改人";
            this.clModifyRealName.Name = "clModifyRealName";
            this.clModifyRealName.ReadOnly = true;
            // 
            // clmodifyTime
            // 
            this.clmodifyTime.DataPropertyName = "modifyTime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clmodifyTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmodifyTime.HeaderText = "修改时间";
            this.clmodifyTime.Name = "clmodifyTime";
            this.clmodifyTime.ReadOnly = true;
            this.clmodifyTime.Width = 120;
            // 
            // clid
            // 
            this.clid.DataPropertyName = "id";
            this.clid.HeaderText = "id";
            this.clid.Name = "clid";
            this.clid.ReadOnly = true;
            this.clid.Visible = false;
            // 
            // cltype
            // 
            this.cltype.DataPropertyName = "type";
            this.cltype.HeaderText = "type";
            this.cltype.Name = "cltype";
            this.cltype.ReadOnly = true;
            this.cltype.Visible = false;
            // 
            // clfullname
            // 
            this.clfullname.DataPropertyName = "fullname";
            this.clfullname.HeaderText = "fullname";
            this.clfullname.Name = "clfullname";
            this.clfullname.ReadOnly = true;
            this.clfullname.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLocation,
            this.btnOutOpen,
            this.btnPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 137);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(864, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnLocation
            // 
            this.btnLocation.Image = BrameTo.Properties.Resources.application_get;
            this.btnLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(52, 22);
            this.btnLocation.Text = "定位";
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // btnOutOpen
            // 
            this.btnOutOpen.Image = BrameTo.Properties.Resources.application_get;
            this.btnOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutOpen.Name = "btnOutOpen";
            this.btnOutOpen.Size = new System.Drawing.Size(52, 22);
            this.btnOutOpen.Text = "打开";
            this.btnOutOpen.Click += new System.EventHandler(this.btnOutOpen_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = BrameTo.Properties.Resources.printer_add;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 22);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // Conditionpanel
            // 
            this.Conditionpanel.Controls.Add(this.btn_addDefined);
            this.Conditionpanel.Controls.Add(this.lbtnClearDate);
            this.Conditionpanel.Controls.Add(this.lbtnAddPath);
            this.Conditionpanel.Controls.Add(this.LinkButtonSearch);
            this.Conditionpanel.Controls.Add(this.txtAuthor);
            this.Conditionpanel.Controls.Add(this.DtCreatDate2);
            this.Conditionpanel.Controls.Add(this.txtFileType);
            this.Conditionpanel.Controls.Add(this.DtCreatDate1);
            this.Conditionpanel.Controls.Add(this.label6);
            this.Conditionpanel.Controls.Add(this.label7);
            this.Conditionpanel.Controls.Add(this.label3);
            this.Conditionpanel.Controls.Add(this.label8);
            this.Conditionpanel.Controls.Add(this.txtFileCode);
            this.Conditionpanel.Controls.Add(this.label5);
            this.Conditionpanel.Controls.Add(this.txtParenFolder);
            this.Conditionpanel.Controls.Add(this.txtKeywords);
            this.Conditionpanel.Controls.Add(this.label2);
            this.Conditionpanel.Controls.Add(this.label4);
            this.Conditionpanel.Controls.Add(this.txtFileName);
            this.Conditionpanel.Controls.Add(this.label1);
            this.Conditionpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Conditionpanel.Location = new System.Drawing.Point(0, 0);
            this.Conditionpanel.MaximumSize = new System.Drawing.Size(864, 137);
            this.Conditionpanel.MinimumSize = new System.Drawing.Size(864, 137);
            this.Conditionpanel.Name = "Conditionpanel";
            this.Conditionpanel.Size = new System.Drawing.Size(864, 137);
            this.Conditionpanel.TabIndex = 0;
            // 
            // btn_addDefined
            // 
            this.btn_addDefined.BackColor = System.Drawing.Color.Transparent;
            this.btn_addDefined.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_addDefined.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_addDefined.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_addDefined.Icon = BrameTo.Properties.Resources.add;
            this.btn_addDefined.Location = new System.Drawing.Point(606, 90);
            this.btn_addDefined.MinimumSize = new System.Drawing.Size(55, 23);
            this.btn_addDefined.Name = "btn_addDefined";
            this.btn_addDefined.Size = new System.Drawing.Size(99, 23);
            this.btn_addDefined.TabIndex = 4;
            this.btn_addDefined.Texts = "自定义属性";
            this.btn_addDefined.Visible = false;
            this.btn_addDefined.Click += new System.EventHandler(this.btn_addDefined_Click);
            // 
            // lbtnClearDate
            // 
            this.lbtnClearDate.BackColor = System.Drawing.Color.Transparent;
            this.lbtnClearDate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lbtnClearDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtnClearDate.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbtnClearDate.Icon = BrameTo.Properties.Resources.delete;
            this.lbtnClearDate.Location = new System.Drawing.Point(370, 114);
            this.lbtnClearDate.MaximumSize = new System.Drawing.Size(55, 23);
            this.lbtnClearDate.MinimumSize = new System.Drawing.Size(55, 23);
            this.lbtnClearDate.Name = "lbtnClearDate";
            this.lbtnClearDate.Size = new System.Drawing.Size(55, 23);
            this.lbtnClearDate.TabIndex = 3;
            this.lbtnClearDate.Texts = "清空";
            this.lbtnClearDate.Visible = false;
            this.lbtnClearDate.Click += new System.EventHandler(this.lbtnClearDate_Click);
            // 
            // lbtnAddPath
            // 
            this.lbtnAddPath.BackColor = System.Drawing.Color.Transparent;
            this.lbtnAddPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lbtnAddPath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtnAddPath.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbtnAddPath.Icon = BrameTo.Properties.Resources.add;
            this.lbtnAddPath.Location = new System.Drawing.Point(370, 48);
            this.lbtnAddPath.MaximumSize = new System.Drawing.Size(55, 23);
            this.lbtnAddPath.MinimumSize = new System.Drawing.Size(55, 23);
            this.lbtnAddPath.Name = "lbtnAddPath";
            this.lbtnAddPath.Size = new System.Drawing.Size(55, 23);
            this.lbtnAddPath.TabIndex = 3;
            this.lbtnAddPath.Texts = "添加";
            this.lbtnAddPath.Click += new System.EventHandler(this.lbtnAddPath_Click);
            // 
            // LinkButtonSearch
            // 
            this.LinkButtonSearch.BackColor = System.Drawing.Color.Transparent;
            this.LinkButtonSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LinkButtonSearch.ForeColor = System.Drawing.Color.DarkBlue;
            this.LinkButtonSearch.Location = new System.Drawing.Point(447, 89);
            this.LinkButtonSearch.Name = "LinkButtonSearch";
            this.LinkButtonSearch.Size = new System.Drawing.Size(143, 23);
            this.LinkButtonSearch.TabIndex = 3;
            this.LinkButtonSearch.Texts = "搜索";
            this.LinkButtonSearch.Click += new System.EventHandler(this.LinkButtonSearch_Click);
            // 
            // txtAuthor
            // 
            this.txtAuthor.BackColor = System.Drawing.Color.Transparent;
            this.txtAuthor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAuthor.IfWordWrap = false;
            this.txtAuthor.IsPass = false;
            this.txtAuthor.Location = new System.Drawing.Point(516, 49);
            this.txtAuthor.Multi = false;
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.ReadOn = false;
            this.txtAuthor.Size = new System.Drawing.Size(230, 22);
            this.txtAuthor.TabIndex = 1;
            this.txtAuthor.Texts = "";
            // 
            // DtCreatDate2
            // 
            this.DtCreatDate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtCreatDate2.Location = new System.Drawing.Point(260, 115);
            this.DtCreatDate2.Name = "DtCreatDate2";
            this.DtCreatDate2.Size = new System.Drawing.Size(100, 21);
            this.DtCreatDate2.TabIndex = 2;
            this.DtCreatDate2.Value = new System.DateTime(2011, 9, 19, 0, 0, 0, 0);
            this.DtCreatDate2.Visible = false;
            this.DtCreatDate2.ValueChanged += new System.EventHandler(this.DtCreatDate2_ValueChanged);
            // 
            // txtFileType
            // 
            this.txtFileType.BackColor = System.Drawing.Color.Transparent;
            this.txtFileType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFileType.IfWordWrap = false;
            this.txtFileType.IsPass = false;
            this.txtFileType.Location = new System.Drawing.Point(130, 86);
            this.txtFileType.Multi = false;
            this.txtFileType.Name = "txtFileType";
            this.txtFileType.ReadOn = false;
            this.txtFileType.Size = new System.Drawing.Size(230, 22);
            this.txtFileType.TabIndex = 1;
            this.txtFileType.Texts = "";
            // 
            // DtCreatDate1
            // 
            this.DtCreatDate1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtCreatDate1.Location = new System.Drawing.Point(129, 115);
            this.DtCreatDate1.Name = "DtCreatDate1";
            this.DtCreatDate1.Size = new System.Drawing.Size(100, 21);
            this.DtCreatDate1.TabIndex = 2;
            this.DtCreatDate1.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DtCreatDate1.Visible = false;
            this.DtCreatDate1.ValueChanged += new System.EventHandler(this.DtCreatDate1_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(457, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "关系人：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "文件创建日期：";
            this.label7.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "文件类型：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(236, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "到";
            this.label8.Visible = false;
            // 
            // txtFileCode
            // 
            this.txtFileCode.BackColor = System.Drawing.Color.Transparent;
            this.txtFileCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFileCode.IfWordWrap = false;
            this.txtFileCode.IsPass = false;
            this.txtFileCode.Location = new System.Drawing.Point(516, 12);
            this.txtFileCode.Multi = false;
            this.txtFileCode.Name = "txtFileCode";
            this.txtFileCode.ReadOn = false;
            this.txtFileCode.Size = new System.Drawing.Size(230, 22);
            this.txtFileCode.TabIndex = 1;
            this.txtFileCode.Texts = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(445, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "文件编码：";
            // 
            // txtParenFolder
            // 
            this.txtParenFolder.BackColor = System.Drawing.Color.Transparent;
            this.txtParenFolder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtParenFolder.IfWordWrap = false;
            this.txtParenFolder.IsPass = false;
            this.txtParenFolder.Location = new System.Drawing.Point(130, 49);
            this.txtParenFolder.Multi = false;
            this.txtParenFolder.Name = "txtParenFolder";
            this.txtParenFolder.ReadOn = true;
            this.txtParenFolder.Size = new System.Drawing.Size(230, 22);
            this.txtParenFolder.TabIndex = 1;
            this.txtParenFolder.Texts = "";
            // 
            // txtKeywords
            // 
            this.txtKeywords.BackColor = System.Drawing.Color.Transparent;
            this.txtKeywords.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeywords.IfWordWrap = false;
            this.txtKeywords.IsPass = false;
            this.txtKeywords.Location = new System.Drawing.Point(431, 119);
            this.txtKeywords.Multi = false;
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.ReadOn = false;
            this.txtKeywords.Size = new System.Drawing.Size(230, 22);
            this.txtKeywords.TabIndex = 1;
            this.txtKeywords.Texts = "";
            this.txtKeywords.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "父文件夹：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(537, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "关键词：";
            this.label4.Visible = false;
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.Transparent;
            this.txtFileName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFileName.IfWordWrap = false;
            this.txtFileName.IsPass = false;
            this.txtFileName.Location = new System.Drawing.Point(130, 12);
            this.txtFileName.Multi = false;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOn = false;
            this.txtFileName.Size = new System.Drawing.Size(230, 22);
            this.txtFileName.TabIndex = 1;
            this.txtFileName.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件名：";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "点击定位";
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
            this.txtPage.Text = "20";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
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
            this.toolStrip2.Location = new System.Drawing.Point(0, 593);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(864, 25);
            this.toolStrip2.TabIndex = 17;
            this.toolStrip2.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = BrameTo.Properties.Resources.resultset_first;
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
            this.btnPrevious.Image = BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new System.Drawing.Size(30, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = BrameTo.Properties.Resources.resultset_next;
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
            this.btnLast.Image = BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // lblmes
            // 
            this.lblmes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new System.Drawing.Size(101, 22);
            this.lblmes.Text = "正在异步加载中...";
            this.lblmes.Visible = false;
            // 
            // SearchWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip2);
            this.Name = "SearchWin";
            this.Size = new System.Drawing.Size(864, 618);
            this.Load += new System.EventHandler(this.SearchWin_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerchFileGrd)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Conditionpanel.ResumeLayout(false);
            this.Conditionpanel.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel Conditionpanel;
        /// <summary>
        /// Bound to a fresh one-page table on each LoadData call, never to dtInfo itself.
        /// </summary>
        private System.Windows.Forms.DataGridView SerchFileGrd;
        private BasicTextBox txtAuthor;
        private BasicTextBox txtFileType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private BasicTextBox txtFileCode;
        private System.Windows.Forms.Label label5;
        private BasicTextBox txtParenFolder;
        private BasicTextBox txtKeywords;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private BasicTextBox txtFileName;
        private System.Windows.Forms.Label label1;
        private BasicButton LinkButtonSearch;
        private System.Windows.Forms.DateTimePicker DtCreatDate2;
        private System.Windows.Forms.DateTimePicker DtCreatDate1;
        private System.Windows.Forms.Label label8;
        private BasicIconButton lbtnAddPath;
        private BasicIconButton lbtnClearDate;
        private System.Windows.Forms.DataGridViewImageColumn climageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn cldirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clcreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCreateRealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clModifyRealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmodifyTime;
        /// <summary>
        /// Hidden id column; handlers parse it as an int for the access check.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clid;
        /// <summary>
        /// Hidden type column; parsed as an int for the access check and for opening.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cltype;
        /// <summary>
        /// Hidden full path column; every action checks that it exists on disk first.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clfullname;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnLocation;
        private System.Windows.Forms.ToolStripButton btnOutOpen;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Read-only display of the current page number, set by LoadData.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Page-size box, starting at 20; the loader also reads it to decide when the first page is
        /// full.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// Loading indicator, shown while pages still arrive and hidden when a pass returns
        /// nothing.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel lblmes;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private BasicIconButton btn_addDefined;
        #endregion
    }
}
