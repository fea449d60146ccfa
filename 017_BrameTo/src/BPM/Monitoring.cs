/*
 * Shows a paged grid of process tasks, one row per task, with one cell for each step reached along
 * the flow. Clicking a row fills the three stacked panels below it with the clicked task's flow
 * diagram, its step records and its related files. On load, InitPage counts every record to work
 * out the page count, and then Binding rebuilds the grid through threadStart and CreateTable. The
 * paging buttons and the page-size box change pageCurrent and pageSize, then call Binding again.
 * The picture-box tabs share SelectList to keep track of which tab is selected and which panel is
 * brought to the front.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;
using BrameTo.BPM;
using System.Drawing.Drawing2D;
using SQLServerDAL.DiskOperation;
using System.Security.Cryptography;
using BrameTo.Manage.ProcessDraw;
using System.Threading;
using Microsoft.VisualBasic;
namespace BrameTo.BPM
{
    /// <summary>
    /// 监控流程
    /// </summary>
    public partial class Monitoring : UserControl
    {
        #region 对象

        HG_oc_userLogic userLogic = new HG_oc_userLogic();

        HG_dms_CateMenuLogic catemenu = new HG_dms_CateMenuLogic();

        /// <summary>
        /// Used by BindFile to work out the icon shown for each related file from its full name.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// 流程模板逻辑
        /// </summary>
        HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        /// <summary>
        /// 待办流程逻辑
        /// </summary>
        HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        /// <summary>
        /// 流程节点逻辑
        /// </summary>
        HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        /// <summary>
        /// 流程连线逻辑
        /// </summary>
        HG_PR_PlateLineLogic plateLineLogic = new HG_PR_PlateLineLogic();
        /// <summary>
        /// 流程模板逻辑
        /// </summary>
        HG_PR_PlateLogic plateLogic = new HG_PR_PlateLogic();
        /// <summary>
        /// 待办流程逻辑
        /// </summary>
        HG_PR_ProRecordLogic recordsLogic = new HG_PR_ProRecordLogic();
        /// <summary>
        /// 办理轨迹逻辑
        /// </summary>
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        /// <summary>
        /// 流程指定人逻辑
        /// </summary>
        HG_PR_NodeUserLogic nodeuserLogic = new HG_PR_NodeUserLogic();
        /// <summary>
        /// 流程和正文关联逻辑
        /// </summary>
        HG_WF_PfileLogic PfileLogic = new HG_WF_PfileLogic();
        /// <summary>
        /// 文件关联逻辑
        /// </summary>
        HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
        #endregion
        #region 成员

        /// <summary>
        /// Name of the tab picture box that is currently selected. The mouse handlers compare it
        /// with the sender's Name. Its start value matches the tab that Monitoring_Load paints as
        /// selected, and pan_draw, which was added first to Panel's controls, is already in front.
        /// </summary>
        public string SelectList = "pic_draw";
        #endregion
        #region 函数方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public Monitoring()
        {
            // imList is only created inside InitializeComponent, so the images can only be
            // appended after this call. They are added in this order, which gives them indexes 0
            // to 4.
            InitializeComponent();
            imList.Images.Add(Properties.Resources.cmy);
            imList.Images.Add(Properties.Resources.add);
            imList.Images.Add(Properties.Resources.arrow_switch_bluegreen);
            imList.Images.Add(Properties.Resources.folder);
            imList.Images.Add(Properties.Resources.arrow_switch);
        }
        #endregion

        /// <summary>
        /// InitPage writes this value into txtPage, so the designer's "16" is replaced by 10 before
        /// the first query runs.
        /// </summary>
        private int pageSize = 10;  //每页记录数
        /// <summary>
        /// One-based page number. It is passed directly to AllZeroTrend as the page to fetch.
        /// </summary>
        private int pageCurrent = 1; //当前页
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// 监控控件加载事件
        /// </summary>
        private void Monitoring_Load(object sender, EventArgs e)
        {
            // Marks the draw tab as selected, to match the initial SelectList value.
            this.pic_draw.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // InitPage must run before Binding, because CreateTable reads the pageSize and
            // pageCurrent values that it sets up.
            InitPage();//初始化工具栏
            Binding();
        }
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // Only the three tab picture boxes are wired to this handler, so the cast holds.
            PictureBox imgbox = (PictureBox)sender;

            // The hover background is applied only to tabs that are not selected, so the selected
            // tab keeps its selected look while the pointer is over it.
            if (SelectList != imgbox.Name)
            {
                imgbox.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox imgbox = (PictureBox)sender;

            // Restores whichever background matches the tab's state when the pointer leaves it.
            if (SelectList.Equals(imgbox.Name))
            {
                imgbox.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                imgbox.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        /// <summary>
        /// Holds the tab that was clicked last.
        /// </summary>
        PictureBox p;
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
            // Repaints every child of pan_top: the clicked tab gets the selected background and
            // all the others get the plain one. This way only one tab ever looks selected.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }

            // The three content panels all fill the same area of Panel, so the one brought to the
            // front is the only one that can be seen. A tab name not listed here changes nothing.
            if (SelectList == "pic_draw")
            {
                this.pan_draw.BringToFront();
            }
            else if (SelectList == "pic_record")
            {
                this.pan_record.BringToFront();
            }
            else if (SelectList == "pic_file")
            {
                this.pan_file.BringToFront();
            }
        }
        /// <summary>
        /// Total number of records across all pages. It is set by InitPage.
        /// </summary>
        int nMax = 0;//总记录数
        /// <summary>
        /// Number of pages, rounded up. PageList_Click uses it as the upper bound.
        /// </summary>
        int pageCount = 0;
        /// <summary>
        /// Zero-based offset of the first record on the current page, worked out as pageSize *
        /// (pageCurrent - 1). For example, page 3 with 10 rows per page gives 20.
        /// </summary>
        int nCurrent = 0;
        #region 初始化工具栏

        /// <summary>
        /// Refreshes the paging labels and recomputes the page count. It does not reset
        /// pageCurrent, so after a page-size change the same page number is requested with the new
        /// size.
        /// </summary>
        private void InitPage() //初始化工具栏
        {
            txtPage.Text = pageSize.ToString();
            txtNum.Text = pageCurrent.ToString();
            // Fetches every record only to count them. CreateTable fetches the actual page
            // separately.
            DataTable Form = recordsLogic.AllZeroTrend(0);
            nMax = Form.Rows.Count; //获取总记录数
            // Integer division rounds down, and the check below adds one page for any remainder.
            // For example, 25 records at 10 per page gives 25 / 10 = 2, and since 20 < 25 the
            // count becomes 3. For 20 records the count stays at 2, and for 0 records it stays at
            // 0, which shows "/0".
            pageCount = nMax / pageSize;
            //总页数
            if (pageSize * pageCount < nMax)
            {
                pageCount++;
            }
            this.lblCount.Text = "/" + pageCount;
        }
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The new page size only takes effect when Enter is pressed, not on each keystroke.
            if (e.KeyChar == '\r')  //当按下回车键时
            {
                int size;
                // Text that is not a number, and values of zero or below, are ignored. The typed
                // text stays in the box until the next PageList_Click rewrites it.
                if (int.TryParse(txtPage.Text, out size) && size > 0)
                {
                    pageSize = size;
                    InitPage();
                    Binding();
                }
            }
        }
        private void PageList_Click(object sender, EventArgs e)
        {
            // All four paging buttons share this handler, so the button is identified by its Name.
            ToolStripButton pageList = (ToolStripButton)sender;
            if (pageList.Name == "btnFirst")
            {//首页
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1); //求数据集开始的位置
            }
            else if (pageList.Name == "btnPrevious")
            {//上一页
                // The page is decremented first and then undone if it drops below 1. In that case
                // the message is shown and no rebinding happens.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1); //求数据集开始的位置
            }
            else if (pageList.Name == "btnNext")
            {//下一页
                // If this step would go past pageCount, it is undone and the method returns
                // without rebinding. When there are no records, pageCount is 0, so Next always
                // stops here.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1); //求数据集开始的位置
            }
            else if (pageList.Name == "btnLast")
            {//末页
                // Jumps straight to pageCount. With no records this sets pageCurrent to 0.
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1); //求数据集开始的位置
            }
            // Resets the page-size box to the size that is actually in use, which discards any
            // text typed there without pressing Enter.
            txtPage.Text = pageSize.ToString();
            txtNum.Text = pageCurrent.ToString();
            Binding();
        }
        #endregion

        #region 绑定数据

        /// <summary>
        /// Fully rebuilds grd_disk for the current page. CreateTable adds the grid columns afresh
        /// on every call, so the old columns must be cleared first, or they would pile up on each
        /// page change. Any exception is caught and dropped, and the grid is left as far as it got.
        /// </summary>
        public void Binding()
        {
            try
            {

                DataTable dt = new DataTable();
                // Binds an empty table first, so the old rows are released before their columns
                // are removed.
                grd_disk.DataSource = dt;
                // The counter is never advanced. The loop removes column 0 until Count reaches 0.
                for (int i = 0; i < grd_disk.Columns.Count; )
                {
                    grd_disk.Columns.RemoveAt(0);
                }

                threadStart();

            }
            catch
            {
            }
        }

        Thread ThreadWorker;

        /// <summary>
        /// Runs on the calling thread. It builds the table and binds it straight away.
        /// </summary>
        private void threadStart()
        {
            try
            {
                DataTable dt = CreateTable();
                // Turned off so that only the columns CreateTable added to the grid are shown. The
                // helper data columns have no grid column of their own.
                grd_disk.AutoGenerateColumns = false;
                grd_disk.DataSource = dt;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        /// <summary>
        /// Builds the page's data table and the matching grid columns in the same pass, matched up
        /// through DataPropertyName. The grid columns are taskid and PlateGUID (hidden), then task
        /// code, topic and flow name at indexes 2 to 4. After those come one column per step, from
        /// index 5 on, and that split is what grd_disk_CellFormatting depends on.
        /// </summary>
        private DataTable CreateTable()
        {
            int nodecount = 0;
            int maxcount = 0;
            #region 数据获取
            DataTable dt1 = new DataTable();
            // Gets only the rows for the current page, using pageSize and pageCurrent.
            dt1 = recordsLogic.AllZeroTrend(0, pageSize, pageCurrent);
            // Sets how many step columns are created, both stuep0 to stuepN-1 in the table and
            // clstuep0 onwards in the grid.
            nodecount = recordsLogic.PlatenodeCount(0);
            maxcount = nodecount;
            #endregion

            #region 表格构造
            DataTable dt = new DataTable();
            DataColumn clm = null;

            clm = new DataColumn("taskid", Type.GetType("System.String"));
            dt.Columns.Add(clm);

            clm = new DataColumn("PlateGUID", Type.GetType("System.String"));
            dt.Columns.Add(clm);

            clm = new DataColumn("Plate_Name", Type.GetType("System.String"));
            dt.Columns.Add(clm);

            clm = new DataColumn("precords_taskid", Type.GetType("System.String"));
            dt.Columns.Add(clm);

            clm = new DataColumn("precords_topics", Type.GetType("System.String"));
            dt.Columns.Add(clm);

            // No grid column is bound to this data column, and no row fills it.
            clm = new DataColumn("user_realName", Type.GetType("System.String"));
            dt.Columns.Add(clm);

            DataGridViewTextBoxColumn tecol = null;

            tecol = new DataGridViewTextBoxColumn();
            tecol.HeaderText = "taskid";
            tecol.DataPropertyName = "taskid";
            tecol.Name = "cltaskid";
            tecol.Visible = false;
            grd_disk.Columns.Add(tecol);

            tecol = new DataGridViewTextBoxColumn();
            tecol.HeaderText = "PlateGUID";
            tecol.DataPropertyName = "PlateGUID";
            tecol.Name = "clPlateGUID";
            tecol.Visible = false;
            grd_disk.Columns.Add(tecol);

            tecol = new DataGridViewTextBoxColumn();
            tecol.HeaderText = "任务代号";
            tecol.DataPropertyName = "precords_taskid";
            tecol.Name = "clprecords_taskid";
            tecol.Width = 150;
            grd_disk.Columns.Add(tecol);

            tecol = new DataGridViewTextBoxColumn();
            tecol.HeaderText = "任务主题";
            tecol.DataPropertyName = "precords_topics";
            tecol.Name = "clprecords_topics";
            tecol.Width = 150;
            grd_disk.Columns.Add(tecol);

            tecol = new DataGridViewTextBoxColumn();
            tecol.HeaderText = "流程名称";
            tecol.DataPropertyName = "Plate_Name";
            tecol.Name = "clPlate_Name";
            tecol.Width = 150;
            grd_disk.Columns.Add(tecol);

            // Only the first step column has a header, so all the step columns read as a single
            // "任务步骤" group.
            for (int i = 0; i < maxcount; i++)
            {
                clm = new DataColumn("stuep"+i, Type.GetType("System.String"));
                dt.Columns.Add(clm);

                tecol = new DataGridViewTextBoxColumn();
                if (i == 0)
                {
                    tecol.HeaderText = "任务步骤";
                }
                else
                {
                    tecol.HeaderText = "";
                }
                tecol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                tecol.DataPropertyName = "stuep"+i;
                tecol.Name = "clstuep" +i;
                
                grd_disk.Columns.Add(tecol);
            }

            DataRow dr = null;
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                dr = dt.NewRow();
                // Finds the Start node of the row's flow template. The lines that leave it then
                // give the steps in the order that SelectAllLine returns them, and line j fills
                // cell stuep j. Each j needs a matching stuep column, so the number of lines must
                // not exceed nodecount. Otherwise the indexer throws and Binding's catch leaves
                // the grid empty.
                string beginid = platenodeLogic.GetPlatenodeID(dt1.Rows[i]["PlateGUID"].ToString(), "Start");
                DataTable linedt = plateLineLogic.SelectAllLine(beginid);
                dr["taskid"] = dt1.Rows[i]["taskid"].ToString();
                dr["PlateGUID"] = dt1.Rows[i]["PlateGUID"].ToString();
                dr["Plate_Name"] = dt1.Rows[i]["Plate_Name"].ToString();
                // The table column is named "precords_taskid". DataTable looks up column names
                // without regard to case when there is no exact match, so this capitalised name
                // still finds it.
                dr["Precords_taskid"] = dt1.Rows[i]["Precords_taskid"].ToString();
                dr["Precords_topics"] = dt1.Rows[i]["Precords_topics"].ToString();
                int last = 0;
                for (int j = 0; j < linedt.Rows.Count; j++)
                {
                    last = j;
                    DataTable gtdt = recordsLogic.PlateNodeInfo(dt1.Rows[i]["taskid"].ToString(), linedt.Rows[j]["StopNodeGUID"].ToString());
                    // If the step has a record with a status, the cell holds "Name|status", for
                    // example "Review|1". If it has a record with an empty status, the cell stays
                    // null. If it has no record, the cell holds just the node name, with no '|',
                    // which grd_disk_CellFormatting paints gray.
                    if (gtdt.Rows.Count > 0)
                    {
                        if (gtdt.Rows[0]["Trend_status"].ToString() != "")
                        {
                            dr["stuep" + j] = gtdt.Rows[0]["NodeName"].ToString() + "|" + gtdt.Rows[0]["Trend_status"].ToString();
                        }
                    }
                    else
                    {
                        dr["stuep" + j] = platenodeLogic.GetName(linedt.Rows[j]["StopNodeGUID"].ToString());
                    }
                }
                // Blanks the step cells after the last line. For example, 5 nodes and 3 lines give
                // last = 2, so stuep3 and stuep4 are set to "". When there are no lines, last
                // stays 0 and stuep0 is left null.
                for (int k = last + 1; k < nodecount; k++)
                {
                    dr["stuep" + k] = "";
                }
                dt.Rows.Add(dr);
            }
            #endregion
            return dt;
        }

        /// <summary>
        /// The grid selects its first row after binding. Clearing that selection means no task
        /// looks clicked until the user picks one.
        /// </summary>
        private void grd_disk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grd_disk.Rows.Count > 0)
            {
                grd_disk.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Applies only to the step columns (index 5 onwards) that hold a non-empty value. The
        /// value is split at '|': status "0" gives yellow, status "1" gives green, and a value
        /// without '|' gives gray. Only the name part before '|' is displayed. For example,
        /// "Review|1" shows "Review" on green, and "Review|2" shows "Review" with no colour change.
        /// </summary>
        private void grd_disk_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex > 4 && e.Value != null && e.Value.ToString() != "")
            {
                string[] rom = e.Value.ToString().Split('|');
                if (rom.Length > 1)
                {
                    if (rom[1] == "0")
                    {
                        e.CellStyle.BackColor = Color.Yellow;
                        // The selection colours are set per cell as well, so a selected row still
                        // shows the status colour instead of the usual highlight.
                        grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Yellow;
                        grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.Black;
                    }
                    else if (rom[1] == "1")
                    {
                        e.CellStyle.BackColor = Color.Green;
                        grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Green;
                        grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.Black;
                    }
                    e.Value = rom[0];
                }
                else
                {
                    e.CellStyle.BackColor = Color.Gray;
                    grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Gray;
                    grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.Black;
                }
            }
            else
            {
                // Cells that are not step cells, and empty step cells, keep the normal highlight
                // with white text when selected.
                grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = SystemColors.Highlight;
                grd_disk.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;
            }
        }
        /// <summary>
        /// A header click has RowIndex -1 and is ignored. Any other click reloads all three lower
        /// panels for the clicked task, whichever tab is in front.
        /// </summary>
        private void grd_disk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string taskid = grd_disk.Rows[e.RowIndex].Cells["cltaskid"].Value.ToString();
                string platenode = grd_disk.Rows[e.RowIndex].Cells["clPlateGUID"].Value.ToString();
                BindPaint(platenode, taskid);
                CreatStuepTable(taskid);
                BindFile(taskid);
            }
        }
        /// <summary>
        /// Groups the task's step records into grid rows. Records next to each other that share
        /// both steps_GUID and Precordsstatus become a single row: their handler names are joined
        /// with commas, and the last record's pass value and stop time win. This only merges
        /// records if records of the same step come one after another in GetPlateNodeInfo's result.
        /// For example, (S1, 0, A), (S1, 0, B), (S2, 1, C) produce two rows: "A,B" for S1 and "C"
        /// for S2.
        /// </summary>
        private void CreatStuepTable(string taskid)
        {
            try
            {
                DataTable a = new DataTable();
                a = recordsLogic.GetPlateNodeInfo(taskid);
                DataTable tage = new DataTable();
                DataColumn clm = null;
                clm = new DataColumn("PlateGUID", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Plate_name", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("PlateNodeGUID", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("NodeName", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("user_id", Type.GetType("System.Int32"));
                tage.Columns.Add(clm);
                clm = new DataColumn("user_realName", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Precords_starttime", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Precordsstoptime", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Precordsstatus", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Precordsthrough", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Precords_topics", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Precords_taskid", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("steps_GUID", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                clm = new DataColumn("Trend_ID", Type.GetType("System.String"));
                tage.Columns.Add(clm);
                DataRow dr = null;
                string StepsGUID = "";
                string precordsstatus = "";
                for (int i = 0; i < a.Rows.Count; i++)
                {
                    // StepsGUID starts as "", so the first record always opens a new row. After
                    // that, a new row starts whenever the step changes.
                    if (StepsGUID == "" || StepsGUID != a.Rows[i]["steps_GUID"].ToString())
                    {
                        // Before the new row is started, the row built so far is stored, so each
                        // group is added exactly once.
                        if (dr != null)
                        {
                            tage.Rows.Add(dr);
                        }
                        dr = tage.NewRow();
                        dr["PlateGUID"] = a.Rows[i]["PlateGUID"].ToString();
                        dr["Plate_name"] = a.Rows[i]["Plate_name"].ToString();
                        dr["PlateNodeGUID"] = a.Rows[i]["PlateNodeGUID"].ToString();
                        dr["NodeName"] = a.Rows[i]["NodeName"].ToString();
                        dr["user_id"] = a.Rows[i]["user_id"].ToString();
                        dr["user_realName"] = a.Rows[i]["user_realName"].ToString();
                        dr["Precords_starttime"] = a.Rows[i]["Precords_starttime"].ToString();
                        // Only a stop time whose text exactly matches this literal is skipped. The
                        // cell is then left empty instead.
                        if (a.Rows[i]["Precordsstoptime"].ToString() != "9999-12-30 23:59:59.555")
                        {
                            dr["Precordsstoptime"] = a.Rows[i]["Precordsstoptime"].ToString();
                        }
                        dr["Precordsstatus"] = a.Rows[i]["Precordsstatus"].ToString();
                        dr["Precordsthrough"] = a.Rows[i]["Precordsthrough"].ToString();
                        dr["Precords_topics"] = a.Rows[i]["Precords_topics"].ToString();
                        dr["Precords_taskid"] = a.Rows[i]["Precords_taskid"].ToString();
                        dr["steps_GUID"] = a.Rows[i]["steps_GUID"].ToString();
                        dr["Trend_ID"] = a.Rows[i]["Trend_ID"].ToString();
                        StepsGUID = a.Rows[i]["steps_GUID"].ToString();
                        precordsstatus = a.Rows[i]["Precordsstatus"].ToString();
                    }
                    else
                    {
                        // Same step and same status: the record is folded into the current row
                        // instead of starting a new one.
                        if (precordsstatus == a.Rows[i]["Precordsstatus"].ToString())
                        {
                            dr["user_realName"] += "," + a.Rows[i]["user_realName"].ToString();
                            dr["Precordsthrough"] = a.Rows[i]["Precordsthrough"].ToString();
                            if (a.Rows[i]["Precordsstoptime"].ToString() != "9999-12-30 23:59:59.555")
                            {
                                dr["Precordsstoptime"] = a.Rows[i]["Precordsstoptime"].ToString();
                            }
                        }
                        else
                        {
                            // Same step but a different status: a separate row is started.
                            if (dr != null)
                            {
                                tage.Rows.Add(dr);
                            }
                            dr = tage.NewRow();
                            dr["PlateGUID"] = a.Rows[i]["PlateGUID"].ToString();
                            dr["Plate_name"] = a.Rows[i]["Plate_name"].ToString();
                            dr["PlateNodeGUID"] = a.Rows[i]["PlateNodeGUID"].ToString();
                            dr["NodeName"] = a.Rows[i]["NodeName"].ToString();
                            dr["user_id"] = a.Rows[i]["user_id"].ToString();
                            dr["user_realName"] = a.Rows[i]["user_realName"].ToString();
                            dr["Precords_starttime"] = a.Rows[i]["Precords_starttime"].ToString();
                            if (a.Rows[i]["Precordsstoptime"].ToString() != "9999-12-30 23:59:59.555")
                            {
                                dr["Precordsstoptime"] = a.Rows[i]["Precordsstoptime"].ToString();
                            }
                            dr["Precordsstatus"] = a.Rows[i]["Precordsstatus"].ToString();
                            dr["Precordsthrough"] = a.Rows[i]["Precordsthrough"].ToString();
                            dr["Precords_topics"] = a.Rows[i]["Precords_topics"].ToString();
                            dr["Precords_taskid"] = a.Rows[i]["Precords_taskid"].ToString();
                            dr["steps_GUID"] = a.Rows[i]["steps_GUID"].ToString();
                            dr["Trend_ID"] = a.Rows[i]["Trend_ID"].ToString();
                            StepsGUID = a.Rows[i]["steps_GUID"].ToString();
                            precordsstatus = a.Rows[i]["Precordsstatus"].ToString();
                        }
                    }
                    #region 掺入最后一行记录
                    // The last group is never followed by a row that would store it, so it is
                    // added here. If there are no records, the loop does not run and the grid
                    // binds to an empty table.
                    if (i == a.Rows.Count - 1)
                    {
                        tage.Rows.Add(dr);
                    }
                    #endregion
                }

                GrdList.AutoGenerateColumns = false;
                GrdList.DataSource = tage;
                if (GrdList.Rows.Count > 0)
                {
                    GrdList.Rows[0].Selected = false;
                }
            }
            catch (Exception ex)
            {
                // Rethrows to grd_disk_CellClick, which does not catch it.
                throw ex;
            }
        }

        /// <summary>
        /// Custom-paints columns 0 to 2 (task code, topic and flow name), which hold the same value
        /// on every row of one task. A bottom line is drawn only where the next row differs or on
        /// the last row, and the text is drawn only on the middle row, so the rows look like a
        /// single merged cell. For example, 5 rows give 5/2 + 1 = 3, so the text goes on RowIndex
        /// 2, and 4 rows give 2 + 0 = 2, so it goes on RowIndex 1. Setting e.Handled stops the
        /// grid's own painting of these cells.
        /// </summary>
        private void GrdList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {

                if (e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 2)
                {
                    // The header row is left to the grid's default painting.
                    if (e.RowIndex == -1)
                        return;
                    using (Brush gridBrush = new SolidBrush(GrdList.GridColor),
                        backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                    {
                        using (Pen gridLinePen = new Pen(gridBrush))
                        {
                            // Erase the cell.
                            e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                            #region 画网格线
                            // Compares with the row below. Identical values get no dividing line,
                            // which is what joins the cells together visually.
                            if (e.RowIndex < GrdList.Rows.Count - 1)
                            {
                                if (GrdList.Rows[e.RowIndex + 1].Cells[e.ColumnIndex].Value.ToString()
                                    != e.Value.ToString())
                                {
                                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left+2,
                                        e.CellBounds.Bottom-1, e.CellBounds.Right-1,
                                        e.CellBounds.Bottom-1);
                                }
                            }
                            if (e.RowIndex == GrdList.Rows.Count - 1)
                            {
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 2,
                                        e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                                        e.CellBounds.Bottom - 1);
                            }
                            // The right and left borders are drawn on every row, so the merged
                            // block stays framed all the way down.
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                                    e.CellBounds.Top, e.CellBounds.Right - 1,
                                    e.CellBounds.Bottom);
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 2,
                                    e.CellBounds.Top, e.CellBounds.Left + 2,
                                    e.CellBounds.Bottom);
                            #endregion
                            if (e.Value != null
                                     && e.RowIndex > -1
                                     && (e.RowIndex + 1 == GrdList.Rows.Count / 2 + (GrdList.Rows.Count % 2)))
                            {
                                e.Graphics.DrawString((String)e.Value, e.CellStyle.Font,
                                    Brushes.Black, e.CellBounds.X + 10,
                                    e.CellBounds.Y + 5, StringFormat.GenericTypographic);
                            }

                            e.Handled = true;
                        }
                    }
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Rows with an empty steps_GUID get a plain empty text cell in place of the button cell,
        /// so no "查看" button appears for them.
        /// </summary>
        private void GrdList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < GrdList.Rows.Count; i++)
            {
                if (GrdList.Rows[i].Cells["clmsteps_GUID"].Value.ToString() == "")
                {
                    GrdList["chActive", i] = new DataGridViewTextBoxCell();
                    GrdList["chActive", i].Value = "";
                }
            }
        }
        private void GrdList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Index 9 is the chActive button column in GrdList's column order. The trend id
                // and user id are read from the row of the current cell and passed to LookView.
                if (e.ColumnIndex == 9)
                {
                    (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.LookView(GrdList.Rows[GrdList.CurrentCell.RowIndex].Cells["clmTrend_ID"].Value.ToString(),int.Parse( GrdList.Rows[GrdList.CurrentCell.RowIndex].Cells["clmuser_id"].Value.ToString()));
                }
            }
        }
        #endregion
        #region 关联图档
        /// <summary>
        /// Only the first file linked to the task is used. Its id and type, together with the
        /// current session's user id, select the files related to it. A task with no linked file
        /// clears the grid.
        /// </summary>
        private void BindFile(string taskid)
        {
            DataTable dts = PfileLogic.Selectfilefrontaskid(taskid);
            if (dts.Rows.Count > 0)
            {
                DataTable dt = fileRelevanceLogic.GetProcessFileById(
                     Session.GetUserValue.user_id,
                     int.Parse(dts.Rows[0]["file_id"].ToString()),
                     int.Parse(dts.Rows[0]["file_type"].ToString()));
                // Adds two display columns that the query does not return. "main" is text derived
                // from ifmain, and "imageicon" is bound to the icon column climageicon.
                DataColumn clm = new DataColumn("main", Type.GetType("System.String"));
                dt.Columns.Add(clm);
                clm = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                dt.Columns.Add(clm);
                System.Drawing.Icon ima = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // An ifmain value of "1" marks the main file. Any other value, including
                    // empty, is shown as a related file.
                    if (dt.Rows[i]["ifmain"].ToString() == "1")
                    {
                        dt.Rows[i]["main"] = "主文件";
                    }
                    else
                    {
                        dt.Rows[i]["main"] = "关联文件";
                    }
                    ima = disk.SetIcon(RelevanceGrd, dt.Rows[i]["fullname"].ToString());
                    dt.Rows[i]["imageicon"] = ima;
                }
                RelevanceGrd.AutoGenerateColumns = false;
                RelevanceGrd.DataSource = dt;
            }
            else
            {
                RelevanceGrd.DataSource = null;
            }
        }

        /// <summary>
        /// Clears the first-row selection that binding creates.
        /// </summary>
        private void RelevanceGrd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (RelevanceGrd.Rows.Count > 0)
            {
                RelevanceGrd.Rows[0].Selected = false;
            }
        }
        #endregion

        /// <summary>
        /// Switches the main window to the document view and finds the double-clicked file in its
        /// tree by full name. It does nothing when the grid is empty or there is no current row.
        /// </summary>
        private void RelevanceGrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (RelevanceGrd.Rows.Count > 0)
            {
                if (RelevanceGrd.CurrentCell.RowIndex == -1)
                {
                    return;
                }
                (this.Parent.FindForm() as HGMainInterface).SelectModel = "doc";
                (this.Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
                (this.Parent.FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
                (this.Parent.FindForm() as HGMainInterface).main.BringToFront();
                (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString());
            }
        }
        #region 画流程图
        /// <summary>
        /// Rebuilds the flow diagram of the clicked task. The nodeid argument receives the row's
        /// PlateGUID value, and that value is used to find the template, then its nodes and lines.
        /// Nodes are added before lines because each line finds its end points through getitem.
        /// Each node's colour code and handler names come from the task's trend records.
        /// </summary>
        private void BindPaint(string nodeid, string taskid)
        {
            #region 绘图要素查询

            string plateguid = "";
            // Clears the old diagram and repaints it right away, with DoEvents, so the empty panel
            // is shown before the new one is built.
            if (this.paintPanel.PaintItems.Count > 0)
            {
                this.paintPanel.PaintItems.Clear();
                this.paintPanel.Refresh();
                Application.DoEvents();
            }
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable pl = plateLogic.SelectCommand(nodeid);

            // If no template is found, dt and dt1 stay empty, and the panel ends up blank after
            // the final Refresh.
            if (pl.Rows.Count > 0)
            {
                plateguid = pl.Rows[0]["PlateGUID"].ToString();
                dt = platenodeLogic.SelectCommand(plateguid);
                dt1 = plateLineLogic.SelectLine(plateguid);
            }
            #endregion
            #region 节点绘制

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Image img = null;
                int Nodetype = 0;
                // Maps the node kind to a type code and an image: Start is 1, Stop is 2, User is 3
                // and Robot is 4. Any other name keeps type 0 and a null image.
                switch (dt.Rows[i]["NodeImgName"].ToString())
                {
                    case "Start":
                        Nodetype = 1;
                        img = ProcessDraw.Start;
                        break;
                    case "Stop":
                        Nodetype = 2;
                        img = ProcessDraw.Stop;
                        break;
                    case "User":
                        Nodetype = 3;
                        img = ProcessDraw.User;
                        break;
                    case "Robot":
                        Nodetype = 4;
                        img = ProcessDraw.Robot;
                        break;
                    default:
                        break;
                }
                // NodePoint must hold at least two comma-separated integers, x and y. Otherwise
                // int.Parse or the index below throws.
                string[] my = dt.Rows[i]["NodePoint"].ToString().Split(',');//得到外型的边框

                PaintUnit pu = new PaintUnit(dt.Rows[i]["NodeName"].ToString(), img, ItemStatus.Actived, new Point(int.Parse(my[0].ToString()), int.Parse(my[1].ToString())), new Pen(Color.Gray, 1), this.Font, Nodetype);
                if (pu.ItemType == 4)
                {
                    pu.RemID = dt.Rows[i]["RobotID"].ToString();
                }
                pu.ItemID = dt.Rows[i]["PlateNodeGUID"].ToString();
                pu.MinReplies = int.Parse(dt.Rows[i]["MinReplies"].ToString());
                pu.NodePage = dt.Rows[i]["NodePage"].ToString();
                // Sponsor is read as bit flags. It is converted to binary, padded to 10 digits and
                // reversed, so index 0 is the lowest bit. For example, 2 becomes "10", then
                // "0000000010", then "0100000000", giving sponsor = 0 and appoint = 2. A value of
                // 1 gives sponsor = 1 and appoint = 0.
                string sp = Convert.ToString(int.Parse(dt.Rows[i]["Sponsor"].ToString()), 2);
                sp = sp.PadLeft(10, '0');
                sp = Strings.StrReverse(sp);
                pu.sponsor = int.Parse(sp.Substring(0, 1));
                pu.appoint = int.Parse(sp.Substring(1, 1)) == 1 ? 2 : 0;

                DataTable wrd = TrendLogic.SelectTrend(taskid);
                // Status is checked in the order 1, then 0, then 2. A node with records of several
                // statuses takes the first one found. Status 1 also lists the handlers of that
                // step, joined with a full-width comma.
                DataRow[] wr = wrd.Select("PlateNodeGUID='" + pu.ItemID + "' and Trend_status='1'");

                if (wr.Length > 0)
                {
                    string user = "";
                    DataTable pdt = recordsLogic.UserList(taskid, wr[0]["steps_GUID"].ToString());
                    for (int j = 0; j < pdt.Rows.Count; j++)
                    {
                        if (user != "")
                        {
                            user += "，";
                        }
                        user += pdt.Rows[j]["user_realName"].ToString();
                    }

                    pu.username = user;
                    pu.fontcol = 1;
                }
                else
                {
                    DataRow[] sy = wrd.Select("PlateNodeGUID='" + pu.ItemID + "' and Trend_status='0'");
                    if (sy.Length > 0)
                    {
                        pu.fontcol = 0;
                    }
                    else
                    {
                        DataRow[] js = wrd.Select("PlateNodeGUID='" + pu.ItemID + "' and Trend_status='2'");
                        if (js.Length > 0)
                        {
                            pu.fontcol = 2;
                        }
                        else
                        {
                            // 99 is the code used for a node with no trend record at all.
                            pu.fontcol = 99;
                        }
                    }
                    string user = "";
                    // When the sponsor bit is 0, the node's assigned users are listed. Otherwise
                    // the first sponsor row is used, so ProcessSponsor must return at least one
                    // row.
                    if (pu.sponsor == 0)
                    {
                        DataTable twdt = nodeuserLogic.SelectUser(pu.ItemID);
                        for (int j = 0; j < twdt.Rows.Count; j++)
                        {
                            if (user != "")
                            {
                                user += "，";
                            }
                            user += twdt.Rows[j]["user_realName"].ToString();
                        }
                        pu.username = user;
                    }
                    else
                    {
                        pu.username = recordsLogic.ProcessSponsor(taskid, pu.ItemID).Rows[0]["user_realName"].ToString();
                    }
                }

                this.paintPanel.PaintItems.Add(pu);
            }
            #endregion
            #region 线条绘制
            for (int i = 0; i < dt1.Rows.Count; i++)
            {

                // Both ends are looked up among the units already added. If an id is not found,
                // the link gets a null end point.
                IPaintItem startMy = getitem(dt1.Rows[i]["StartNodeGUID"].ToString());

                IPaintItem stopMy = getitem(dt1.Rows[i]["StopNodeGUID"].ToString());

                PaintLink pl1 = new PaintLink(dt1.Rows[i]["PlateLineName"].ToString(),
                    ItemStatus.Actived, new Point(0, 0),
                    new Pen(Color.Gray), this.Font);

                // An IFBack value of "1" marks the line as a return link. Any other value makes it
                // a forward link.
                pl1.ifback = (dt1.Rows[i]["IFBack"].ToString() == "1" ? true : false);

                pl1.StartPoint = (PaintUnit)startMy;
                pl1.EndPoint = (PaintUnit)stopMy;
                pl1.ItemID = dt1.Rows[i]["PlateLineGUID"].ToString();
                this.paintPanel.PaintItems.Add(pl1);
            }
            #endregion

            // Repaints the panel with all the new nodes and lines.
            this.paintPanel.Refresh();
        }

        /// <summary>
        /// 根据节点ID得到步骤的具体内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private IPaintItem getitem(string id)
        {
            // Scans the items linearly and returns the first one whose ItemID matches, or null if
            // none does.
            foreach (IPaintItem item in paintPanel.PaintItems)
            {
                if (item.ItemID == id)
                    return item;
            }
            return null;
        }
        #endregion
    }
}
