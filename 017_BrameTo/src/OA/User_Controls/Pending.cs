/*
 * Shows the signed-in user's pending workflow records in a read-only grid and pages through them
 * in memory. BindInfo queries all records once, adds an icon column and a status text column, and
 * stores the result in dtInfo. InitDataSet works out the page count and shows page one, and
 * LoadData copies one page's rows into a fresh table that is bound to the grid. The pager buttons
 * move pageCurrent and nCurrent and then call LoadData again. The property dialog can change page
 * size and height and saves them through FlowModuleLogic. pageSize must be set on Load before any
 * binding happens.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

using BrameTo.Properties;

using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServer.Session;

namespace BrameTo.OA.User_Controls
{
    /// <summary>
    /// 我的待办事项控件。
    /// </summary>
    public partial class Pending : BasicControl
    {
        /// <summary>
        /// ProRecordLogic supplies the pending records, and FlowModuleLogic saves this tile's page
        /// size and height.
        /// </summary>
        HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        HG_OA_FlowModuleLogic FlowModuleLogic = new HG_OA_FlowModuleLogic();
        /// <summary>
        /// Holds the full query result; the grid only ever gets a per-page copy, so moving between
        /// pages never queries the database again.
        /// </summary>
        DataTable dtInfo = new DataTable();
        //单页显示的记录数，表格最大的行数 
        private int pageSize ;  
        //记录总数 
        private int nMax = 0;  
        //总页数 
        private int pageCount = 0;  
        //当前页数 
        private int pageCurrent = 0;  
        //当前数据再结果集的位置 
        private int nCurrent = 0; 

        /// <summary>
        /// 构造函数。
        /// </summary>
        public Pending()
        {
            // Must run first, because grdPending, whose LostFocus is wired below, is created
            // there.
            InitializeComponent();

            // Owner drawing with double buffering keeps the tile from flickering when it repaints.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            Text = "我的待办";
            grdPending.LostFocus += new EventHandler(grdPending_LostFocus);
        }

        /// <summary> 
        /// 初始化分页所需参数 
        /// </summary> 
        private void InitDataSet()
        {
            //记录总数
            nMax = dtInfo.Rows.Count;
            //计算总页数
			pageCount = nMax / pageSize;
            // This is ceiling division: 12 rows at pageSize 5 gives 12/5 = 2, plus 1 for the 2
            // leftover rows, so 3 pages; zero rows gives 0 pages.
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }  
            //当前页
            pageCurrent = 1;  
            //当前指向的记录数 
            nCurrent = 0;  

            LoadData();
        }

        /// <summary> 
        /// 定义分页函数 
        /// </summary> 
        private void LoadData()
        { 
            int n1 = 0;  
            int n2 = 0;

            //需要初始化一个新的DataTable，用于界面显 
            DataTable dt1 = dtInfo.Clone();
            //处理末页情况，当前页数等于总页数 
            if (pageCurrent == pageCount) 
            { 
                // The last page stops at nMax, so page 3 of 12 rows at size 5 reads only rows 10
                // and 11.
                n2 = nMax;  
            } 
            else //非末页情况 
            { 
                // Other pages end just before pageSize * pageCurrent; for example, page 2 at size
                // 5 stops before row 10.
                n2 = pageSize * pageCurrent;  
            } 

            //定义第一条读取记录位置 
            n1 = nCurrent;  

            //设置当前页与总页数显示 
            lblCount.Text = ("/" + pageCount.ToString()); 
            txtNum.Text = Convert.ToString(pageCurrent);

            //按页读取记录 
            if (dtInfo.Rows.Count > 0)
            {
                // Copies rows from nCurrent up to n2. With no rows the guard skips the loop, since
                // pageCount 0 never equals pageCurrent 1 and n2 would otherwise be pageSize.
                for (int i = n1; i < n2; i++)
                {
                    dt1.ImportRow(dtInfo.Rows[i]);
                    // After the loop nCurrent points at the next page's first row, although
                    // PageList_Click recomputes it before each reload anyway.
                    nCurrent++;
                }
            }  

            // Only the predefined columns show, matched by DataPropertyName, so any other columns
            // in the result stay hidden.
            grdPending.AutoGenerateColumns = false;
            grdPending.DataSource = dt1;
        }

        /// <summary>
        /// 设置待办列表隔行背景色。
        /// </summary>
        private void grdPending_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells arrive with RowIndex -1, for which the Rows indexer throws; the empty
            // catch absorbs that.
            try
            {
                // Row parity picks the colour: even rows are white and odd rows are azure.
                int num1 = e.RowIndex % 2;
                if (num1 == 0)
                {
                    grdPending.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    grdPending.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
                }
            }
            catch { }
        }

        /// <summary> 
        /// 加载页面数据
        /// </summary> 
        private void PageList_Click(object sender, EventArgs e) 
        { 
            ToolStripButton btn = (ToolStripButton)sender;  
            // Dispatch is on the button's Name, so a name not listed here falls through and just
            // reloads the current page.
            switch (btn.Name) 
            { 
                case "btnFirst":  
                    pageCurrent = 1;  
                    // nCurrent is the zero-based first row of the page: page 3 at size 5 starts at
                    // row 10.
                    nCurrent = pageSize * (pageCurrent - 1);  
                    break;  
                case "btnPrevious":  
                    pageCurrent--;  
                    // Stepping back before page 1 is undone, and the method returns without
                    // reloading.
                    if (pageCurrent <= 0) { pageCurrent++; return; }  
                    nCurrent = pageSize * (pageCurrent - 1);  
                    break;  
                case "btnNext":  
                    pageCurrent++;  
                    // Stepping past pageCount is undone the same way.
                    if (pageCurrent > pageCount) { pageCurrent--; return; }  
                    nCurrent = pageSize * (pageCurrent - 1);  
                    break;  
                case "btnLast":  
                    pageCurrent = pageCount;  
                    nCurrent = pageSize * (pageCurrent - 1);  
                    break;  
            }  
            LoadData(); 
        }

        #region 事件
        private void Pending_Load(object sender, EventArgs e)
        {
            // Tag must be an FLTag; a stored page count of zero or less falls back to 5 rows per
            // page.
            if (((FLTag)Tag).pagecount > 0)
            {
                pageSize = ((FLTag)Tag).pagecount;
            }
            else
            {
                pageSize = 5;
            }
            // pageSize is set before binding because InitDataSet divides by it.
            BindInfo();
        }

        /// <summary>
        /// 绑定信息。
        /// </summary>
        private void BindInfo()
        {
            DataTable dt = new DataTable();
            // Fetches all pending records for the session user in one call.
            dt = ProRecordLogic.SelectRecord(Session.GetUserValue.user_id, 0, "");

            DataColumn image = new DataColumn("image", typeof(System.Drawing.Image));
            dt.Columns.Add(image);
            DataColumn status = new DataColumn("status", typeof(string));
            dt.Columns.Add(status);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row gets its icon loaded from the Resources folder next to the executable.
                Image img = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_edit.png");
                dt.Rows[i]["image"] = img;
                // Trend_status "1" shows 完成; any other value, including DBNull, which converts to
                // an empty string, shows 执行中.
                if (dt.Rows[i]["Trend_status"].ToString() == "1")
                {
                    dt.Rows[i]["status"] = "完成";
                }
                else
                {
                    dt.Rows[i]["status"] = "执行中";
                }
            }
            grdPending.DataSource = null;
            // dtInfo and the paging state are replaced by the new result, even when it is empty.
            dtInfo = dt;
            // Resets to page one using the new row count.
            InitDataSet();
        }

        /// <summary>
        /// 属性修改。
        /// </summary>
        private void ButtonProperty_Click(object sender, EventArgs e)
        {
            // Settings can be edited only when the third ancestor is a Page whose ifcompany is
            // true.
            if ((this.Parent.Parent.Parent as Page).ifcompany)
            {
                DialogForm form = new DialogForm();
                form.fltag = (FLTag)Tag;
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    // Only changed values are set on the model, but the update below is sent on
                    // every OK, even when nothing changed.
                    HG_OA_FlowModuleEntity model = new HG_OA_FlowModuleEntity();
                    model.FlowModuleGuid = ((FLTag)Tag).id;

                    // A changed page size is stored on the tag and the model, and the cached data
                    // is re-paged from page one without a new query.
                    if (form.pagecount != pageSize)
                    {
                        ((FLTag)Tag).pagecount = form.pagecount;
                        pageSize = form.pagecount;
                        model.FlowModule_pagecount = form.pagecount;
                        InitDataSet();
                    }
                    // A changed height likewise updates the tag, the control's own height and the
                    // model.
                    if (form.formheight != ((FLTag)Tag).formheight)
                    {
                        ((FLTag)Tag).formheight = form.formheight;
                        Height = form.formheight;
                        model.FlowModule_height = form.formheight;
                    }
                    //修改用户模块参数
                    FlowModuleLogic.UpdateCommandGuid(model);
                }
            }
        }

        /// <summary>
        /// 取消默认选中第一行。
        /// </summary>
        private void grdPending_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects row 0 by default; clearing it means no row is highlighted after each
            // page load.
            if (grdPending.Rows.Count > 0)
            {
                grdPending.Rows[0].Selected = false;
            }
        }

        private void grdPending_LostFocus(object sender, EventArgs e)
        {
            // Skips an empty grid or one with no current cell before clearing the current row's
            // highlight.
            if (grdPending.Rows.Count > 0 && grdPending.CurrentCell != null && grdPending.CurrentCell.RowIndex >= 0)
            {
                grdPending.Rows[grdPending.CurrentCell.RowIndex].Selected = false;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            BindInfo();
        }

        /// <summary>
        /// 双击切换到流程页。
        /// </summary>
        private void grdPending_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any double-click switches the main window to the tab named pic_BPM, whichever row
            // was clicked.
            HGSignin.main.SwitchingTab("pic_BPM");
        }
        #endregion
    }
}
