/*
 * Shows the current user's processed workflow tasks in a paged grid. Under it sit three switchable
 * views for the selected task: its step records, its process diagram and its related files. Each
 * query result is stored whole in dtInfo. InitDataSet resets the paging fields and LoadData copies
 * one page of rows into a fresh table for tabgrdOrganized, and the paging buttons only move those
 * fields before calling LoadData again. Clicking a task row fills all three lower views from that
 * row's hidden columns. The cancel and delete buttons change the task in the database and then
 * reload the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HG.Controls;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.Manage.ProcessDraw;
using Microsoft.VisualBasic;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;

namespace BrameTo.BPM
{
    public partial class tabDone : UserControl
    {
        #region //页面操作

        /// <summary>
        /// Reads the page size from txtPage and resets paging to page 1. It must run after every
        /// change to dtInfo, because pageCount and nMax are only recomputed here.
        /// </summary>
        private void InitDataSet()
        {
            int i = 0;
            try
            {
                // A non-numeric entry makes Convert throw, and the catch falls back to 20 rows.
                // The fallback is written back so the box shows the size actually used.
                i = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                i = 20;
                txtPage.Text = i.ToString();
            }
            // Zero or a negative size also falls back to 20, which keeps the division and modulo
            // below from receiving a zero divisor.
            if (i <= 0)
            {
                i = 20;
                txtPage.Text = i.ToString();
            }
            // 每页大小
            pageSize = i;
            // 数据源大小
            nMax = dtInfo.Rows.Count;
            // 页面总数
            pageCount = nMax / pageSize;
            // Rounds the page count up. For example, 30 rows at 14 per page gives 30/14 = 2 with
            // remainder 2, so pageCount becomes 3. An empty table gives pageCount 0, so the label
            // reads "/0".
            if ((nMax % pageSize) > 0) pageCount++;
            // 当前页面
            pageCurrent = 1;
            // 下一次开始位置
            nCurrent = 0;
            // nCurrent is 0 and pageCurrent is 1 at this point, so the first page is shown.
            LoadData();
        }

        /// <summary>
        /// 加载数据

        /// </summary>
        private void LoadData()
        {
            // Copies rows [nCurrent, nend) of dtInfo into a clone with the same schema, and binds
            // that clone to the grid.
            int nstart = 0;
            int nend = 0;
            // 创建DataTable
            DataTable dtTest = this.dtInfo.Clone();
            // 判断是否为最后一页
            if (this.pageCurrent == this.pageCount)
            {
                // The last page ends at the true row count instead of a full page multiple. With
                // 30 rows and 14 per page, page 3 copies rows 28 and 29 only.
                nend = this.nMax;
            }
            else
            {
                // Any other page ends at pageSize × pageCurrent, for example row 28 on page 2 at
                // 14 per page.
                nend = this.pageSize * this.pageCurrent;
            }
            // The start comes from nCurrent, so callers must set nCurrent to pageSize ×
            // (pageCurrent − 1) before calling this, or the slice will not match the page number
            // shown.
            nstart = this.nCurrent;

            // 绑定页面信息

            lblCount.Text = "/" + pageCount.ToString();
            txtNum.Text = Convert.ToString(pageCurrent);
            // 绑定数据
            if (this.dtInfo.Rows.Count > 0)
            {
                // Skipped when dtInfo is empty. In that case pageCount is 0, so the else branch
                // above would otherwise set nend to a full page past the end of the table.
                for (int i = nstart; i < nend; i++)
                {
                    dtTest.ImportRow(dtInfo.Rows[i]);
                    // nCurrent ends one past the last copied row. Every caller shown overwrites it
                    // again before the next LoadData.
                    nCurrent++;
                }
            }
            // Columns come only from the designer, matched by DataPropertyName. Extra result
            // columns such as Trend_ID stay hidden unless a designer column maps them.
            tabgrdOrganized.AutoGenerateColumns = false;
            tabgrdOrganized.DataSource = dtTest;

        }
        /// <summary>
        /// Enter (char 13) applies a new page size and restarts at page 1.
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                InitDataSet();
            }
        }

        /// <summary>
        /// One handler serves all four paging buttons and tells them apart by the control Name, so
        /// renaming a button in the designer breaks its branch.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton TSB = (ToolStripButton)sender;
            if (TSB.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (TSB.Name == "btnPrevious")
            {
                // Decrements first and undoes the step when it drops below 1. The message is shown
                // and LoadData is skipped, so the current page stays as it is.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (TSB.Name == "btnNext")
            {
                // Same guard at the upper end. For example, on page 3 of 3 the increment gives 4,
                // which is undone, and the grid is not reloaded.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (TSB.Name == "btnLast")
            {
                // Jumps to the last page, whose end LoadData clamps to nMax.
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }

            LoadData();
        }
        #endregion

        #region//变量
        /// <summary>
        /// The tab picture box last clicked in pan_top, set by ListBtn_MouseDown.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// Paging state shared by InitDataSet, LoadData and PageList_Click: rows per page, total
        /// rows in dtInfo, page count, the 1-based current page, and the index of the first row to
        /// copy.
        /// </summary>
        int pageSize;
        int nMax;
        int pageCount;
        int pageCurrent;
        int nCurrent;
        HG_dms_CateMenuLogic catemenu = new HG_dms_CateMenuLogic();
        HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        HG_PR_NodeUserLogic nodeuserLogic = new HG_PR_NodeUserLogic();
        HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        HG_PR_PlateNodeLogic PlateNodeLogic = new HG_PR_PlateNodeLogic();
        HG_WF_PfileLogic PfileLogic = new HG_WF_PfileLogic();
        HG_dms_fileRelevanceLogic fileRelevanceLogic = new HG_dms_fileRelevanceLogic();
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Names the tab picture box currently marked as selected. The mouse handlers compare it
        /// with the sender's Name to choose the background image.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// 标注已选择的选项名称
        /// </summary>
        public string SelectList = "pic_file";
        RENTANEX_versionrecordLogic versionrecordLogic = new RENTANEX_versionrecordLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        HG_dms_PermLogic PermLogic = new HG_dms_PermLogic();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        HG_PR_PlateSpecifyLogic PlateSpecifyLogic = new HG_PR_PlateSpecifyLogic();
        HgDrive hd = new HgDrive();
        /// <summary>
        /// The full, unpaged result of the last list or search query. It is replaced wholesale
        /// before each InitDataSet.
        /// </summary>
        DataTable dtInfo = new DataTable();
        HG_WF_PBOMLogic PBOMLogic = new HG_WF_PBOMLogic();

        #endregion

        #region //workflow

        public tabDone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks the record tab as selected visually and loads the task list. The list load reads
        /// the main form, so the control must already be placed on an HGMainInterface form when
        /// Load fires.
        /// </summary>
        private void tabOrganized_Load(object sender, EventArgs e)
        {
            pic_record.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
            BindOrganizedRecord();
        }

        #region//MouseEvent

        /// <summary>
        /// Shows the hover background, except on the selected tab, which keeps its selected image.
        /// </summary>
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
                p.BackgroundImage = ResClass.GetResObj("tabcontrolEnterBackRound") as Image;
        }

        /// <summary>
        /// Restores either the selected or the plain background, depending on whether this box is
        /// the one named in SelectList.
        /// </summary>
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
                p.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
            else
                p.BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
        }

        /// <summary>
        /// Marks the clicked tab as selected, resets every other control in pan_top to the plain
        /// background, and brings the matching view to the front. grdSProcess, paintPanel and
        /// pan_file all fill the same Panel, so z-order alone decides which one is visible.
        /// </summary>
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name; // 将已选择的选项名称写入字段SelectList
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
                }
            }
            // Maps tab names to views. A tab whose Name matches none of these three only changes
            // backgrounds.
            if (SelectList == "pic_draw")
            {
                this.paintPanel.BringToFront();
            }
            else if (SelectList == "pic_record")
            {
                this.grdSProcess.BringToFront();
            }
            else if (SelectList == "pic_file")
            {
                this.pan_file.BringToFront();
            }
        }

        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindOrganizedRecord();
        }
        /// <summary>
        /// 绑定已办任务列表

        /// </summary>
        public void BindOrganizedRecord()
        {
            DataTable dt = new DataTable();
            // The main form's workflow tree selection chooses the query. A BOMID that starts with
            // "S" lists every task the user has initiated. This assumes a node is selected and its
            // Tag is a BaseItem.
            if ((((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(0, 1) == "S")
            {
                dt = ProRecordLogic.SelectRecordAllfq(Session.GetUserValue.user_id, 1, "");
            }
            else
            {
                // Drops the one-character prefix of BOMID, so a BOMID of "X42" gives the id "42".
                string id = (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(1, (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Length - 1);
                // A tag of "0" gathers records recursively through child plates, and "1" queries
                // the given plate only. Any other tag leaves dt as an empty table, so the grid
                // shows no rows.
                if ((((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag as BaseItem).tag.ToString() == "0")
                {
                    dt = TableUnionOrg(Session.GetUserValue.user_id, 1, id);
                }
                else if ((((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag as BaseItem).tag.ToString() == "1")
                {
                    dt = ProRecordLogic.SelectRecordOrganized(Session.GetUserValue.user_id, 1, id);
                }
            }

            // Adds the display-only columns bound by orimage and orstatus. They are filled per row
            // below and are not part of the query result.
            DataColumn dc = new DataColumn("image", typeof(Image));
            dt.Columns.Add(dc);
            DataColumn dc2 = new DataColumn("status", typeof(string));
            dt.Columns.Add(dc2);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row gets its own image loaded from the application's Resources folder, and
                // every row gets the same icon.
                Image imgd = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                dt.Rows[i]["image"] = imgd;
                // Resolves the row's Trend_ID to a task and then loads every node trend of that
                // task. Only the first match is used, and at least one match is assumed.
                DataTable ptrend = ProRecordLogic.GetGUID(dt.Rows[i]["Trend_ID"].ToString());
                //获取该任务所有的节点属性

                DataTable node = ProRecordLogic.GetXX(ptrend.Rows[0]["taskid"].ToString());

                int k = 0;//执行中
                int t = 0;//完成
                int w = 0;//废弃
                for (int s = 0; s < node.Rows.Count; s++)
                {
                    if (node.Rows[s]["Trend_status"].ToString() == "0")
                       k++;
                    if (node.Rows[s]["Trend_status"].ToString() == "1")
                       t++;
                     if (node.Rows[s]["Trend_status"].ToString() == "2")
                        w++;
                }
                // Status is derived by priority: any node still at 0 gives "执行中", otherwise any
                // node at 2 gives "废弃", otherwise "完成". For example, node statuses {1,2,1} give
                // "废弃". A task with no nodes counts as "完成".
                if (k > 0)
                    dt.Rows[i]["status"] = "执行中";
                else if (w > 0)
                    dt.Rows[i]["status"] = "废弃";
                else
                    dt.Rows[i]["status"] = "完成";
             
            }
            // The grid is emptied first, and dtInfo and the paging state are replaced by the new
            // result, even when it is empty.
            tabgrdOrganized.DataSource = null;
            dtInfo = dt;
            InitDataSet();
        }

        /// <summary>
        /// Clears the automatic selection of the first row after each rebind, so no task appears
        /// chosen until the user clicks one.
        /// </summary>
        private void grdOrganized_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (tabgrdOrganized.Rows.Count > 0)
            {
                tabgrdOrganized.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Searches processed records by the text in orSearchtxt and shows the result through the
        /// same dtInfo and paging path as the normal list.
        /// </summary>
        private void orSearch_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = ProRecordLogic.SelectRecordAllOrgan(1, orSearchtxt.Text);
            DataColumn dc = new DataColumn("image", typeof(Image));
            dt.Columns.Add(dc);
            DataColumn dc2 = new DataColumn("status", typeof(string));
            dt.Columns.Add(dc2);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Image imgd = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                dt.Rows[i]["image"] = imgd;
                // Unlike the list load, the search sets status from the record's own
                // Precords_status alone. "1" means "完成" and every other value means "执行中", so "废弃"
                // never appears here and the delete button stays disabled for these rows.
                if (dt.Rows[i]["Precords_status"].ToString() == "1")
                {
                    dt.Rows[i]["status"] = "完成";
                }
                else
                {
                    dt.Rows[i]["status"] = "执行中";
                }
            }
            tabgrdOrganized.DataSource = null;
            dtInfo = dt;
            InitDataSet();

        }

        /// <summary>
        /// Enter in the search box runs the search. Null arguments are passed because
        /// orSearch_Click reads neither of them.
        /// </summary>
        private void orSearchtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                orSearch_Click(null,null);
            }
        }

        /// <summary>
        /// Creates a ReadIndex and calls its tm_Official_1. The button that triggers this is hidden
        /// and disabled in the designer.
        /// </summary>
        public void btnView_Click(object sender, EventArgs e)
        {
            ReadIndex tmp = new ReadIndex();
            tmp.tm_Official_1();
        }
        /// <summary>
        /// 执行流程

        /// </summary>
        private void grdOrganized_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnView_Click(null, null);
        }

        #endregion

        #region //已办任务列表

        /// <summary>
        /// 点击流程显示工作记录

        /// </summary>
        private void grdOrganized_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Button state follows the clicked row's derived status. Cancel is enabled only for
            // "执行中" rows, and delete only for "废弃" rows.
            if (tabgrdOrganized.Rows.Count > 0)
            {
                // Uses CurrentCell's row, not e.RowIndex. Clicking a column header still refreshes
                // the lower views for whichever row is current.
                if (tabgrdOrganized.Rows[tabgrdOrganized.CurrentCell.RowIndex].Cells["orstatus"].Value.ToString() == "执行中")
                {
                    btnCancelProcess.Enabled = true;
                }
                else
                { btnCancelProcess.Enabled = false; }
                if (tabgrdOrganized.Rows[tabgrdOrganized.CurrentCell.RowIndex].Cells["orstatus"].Value.ToString() == "废弃")
                {
                    btndelprogress.Enabled = true;
                }
                else
                { btndelprogress.Enabled = false; }
                // Fills the step record grid first, outside the try, so its exceptions are not
                // caught here.
                BindList();
                // The diagram and file views need the trend's plate and taskid. Any exception
                // while looking them up or binding them is discarded, and the step records stay
                // visible.
                try
                {


                    string strid = tabgrdOrganized.Rows[tabgrdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString();
                    DataTable dt = TrendLogic.SelectPlateNode(strid);
                    BindPaint(dt.Rows[0]["PlateGUID"].ToString(), dt.Rows[0]["taskid"].ToString());
                    BindFile(dt.Rows[0]["taskid"].ToString());
                }
                catch { }
            }
        }

        /// <summary>
        /// 绑定列表

        /// </summary>
        private void BindList()
        {
            DataTable dt = new DataTable();
            // Loads every step record of the selected row's task, keyed by the hidden ortaskid
            // column.
            dt = ProRecordLogic.RecordList(tabgrdOrganized.Rows[tabgrdOrganized.CurrentCell.RowIndex].Cells["ortaskid"].Value.ToString());
            DataColumn dc = new DataColumn("image", typeof(Image));
            dt.Columns.Add(dc);
            DataColumn dc2 = new DataColumn("status", typeof(string));
            dt.Columns.Add(dc2);
            DataColumn dc3 = new DataColumn("through", typeof(string));
            dt.Columns.Add(dc3);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Image img = null;
                // Precords_status selects both the icon and the label: "1" gives accept and "完成",
                // "2" gives cancel and "废除", and any other value gives the edit icon and "执行中".
                if (dt.Rows[i]["Precords_status"].ToString() == "1")
                {
                    img = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                }
                else if (dt.Rows[i]["Precords_status"].ToString() == "2")
                {
                    img = Image.FromFile(Application.StartupPath + "\\Resources\\cancel.png");
                }
                else
                {
                    img = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_edit.png");
                }
                dt.Rows[i]["image"] = img;
                if (dt.Rows[i]["Precords_status"].ToString() == "1")
                {
                    dt.Rows[i]["status"] = "完成";
                }
                else if (dt.Rows[i]["Precords_status"].ToString() == "2")
                {
                    dt.Rows[i]["status"] = "废除";
                }
                else
                {
                    dt.Rows[i]["status"] = "执行中";
                }

                // Precords_through maps 0, 1 and 2 to "通过", "退回" and "停止". Any other value leaves
                // the through cell as DBNull, so it shows empty.
                if (dt.Rows[i]["Precords_through"].ToString() == "0")
                {
                    dt.Rows[i]["through"] = "通过";
                }
                else if (dt.Rows[i]["Precords_through"].ToString() == "1")
                {
                    dt.Rows[i]["through"] = "退回";
                }
                else if (dt.Rows[i]["Precords_through"].ToString() == "2")
                {
                    dt.Rows[i]["through"] = "停止";
                }
            }
            // Binds the designer columns only, then clears the initial row selection. Unlike the
            // task grid, this grid has no DataBindingComplete handler wired for that.
            grdSProcess.AutoGenerateColumns = false;
            grdSProcess.DataSource = dt;

            if (grdSProcess.Rows.Count > 0)
            {
                grdSProcess.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 组织结构递归

        /// </summary>
        /// <param name="userid"></param>
        /// <param name="status"></param>
        /// <param name="plateid"></param>
        /// <returns></returns>
        private DataTable TableUnionOrg(int userid, int status, string plateid)
        {
            DataTable dt = new DataTable();
            DataTable dtt = new DataTable();
            // The parent plate's own records form the base table, and every child's rows are
            // appended to it.
            dt = ProRecordLogic.SelectRecordOrganized(userid, status, plateid);
            DataTable dtplate = PlateLogic.SelectSon(plateid.ToString());
            for (int i = 0; i < dtplate.Rows.Count; ++i)
            {
                if (dtplate.Rows[i]["plate_type"].ToString() == "1")
                {
                   dtt = ProRecordLogic.SelectRecordOrganized(userid, status , dtplate.Rows[i]["PlateGUID"].ToString());
                }
                else
                {
                    dtt = TableUnionOrg(userid , status , dtplate.Rows[i]["PlateGUID"].ToString());
                }

                // Rows are copied positionally through ItemArray. This relies on each child result
                // having the same column order and count as dt, because Rows.Add maps values by
                // index.
                Object[] objArray = new Object[dtt.Columns.Count];
                for (int j = 0; j < dtt.Rows.Count; ++j)
                {
                    dtt.Rows[j].ItemArray.CopyTo(objArray, 0);
                    dt.Rows.Add(objArray);
                }
            }
            return dt;
        }

        #endregion

        #region //流程图

        /// <summary>
        ///绘图
        /// </summary>
        /// <param name="nodeid">流程ID</param>
        /// <param name="taskid">任务ID</param>
        private void BindPaint(string nodeid, string taskid)
        {
            string PlateGUID = "";
            // Clears the old diagram and forces a repaint, pumping messages so the blank panel is
            // drawn before the database queries below.
            if (this.paintPanel.PaintItems.Count > 0)
            {
                this.paintPanel.PaintItems.Clear();
                this.paintPanel.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }
            DataTable dtnode = new DataTable();
            DataTable dtlineRe = new DataTable();
            // If the plate is not found, dtnode and dtlineRe stay empty and the panel is left
            // blank.
            DataTable Plate = PlateLogic.SelectCommand(nodeid);
            if (Plate.Rows.Count > 0)
            {
                PlateGUID = Plate.Rows[0]["PlateGUID"].ToString();
                dtnode = PlateNodeLogic.SelectCommand(PlateGUID);
                dtlineRe = PlateLineLogic.SelectLine(PlateGUID);
            }
            for (int i = 0; i < dtnode.Rows.Count; ++i)
            {
                Image nodeImg = null;
                int nodetype = 0;
                // NodeImgName picks the node type code and image: Start 1, Stop 2, User 3, Robot
                // 4. An unknown name keeps type 0 and a null image.
                switch (dtnode.Rows[i]["NodeImgName"].ToString())
                {
                    case "Start":
                        nodetype = 1;
                        nodeImg = ProcessDraw.Start;
                        break;

                    case "Stop":
                        nodetype = 2;
                        nodeImg = ProcessDraw.Stop;
                        break;

                    case "User":
                        nodetype = 3;
                        nodeImg = ProcessDraw.User;
                        break;

                    case "Robot":
                        nodetype = 4;
                        nodeImg = ProcessDraw.Robot;
                        break;
                }

                string[] po;
                // NodePoint holds "x,y" as text. Only the first two parts are parsed, and a
                // malformed value throws, which the caller's catch discards.
                po = dtnode.Rows[i]["NodePoint"].ToString().Split(new char[] { ',' });
                //创建 节点
                PaintUnit item = new PaintUnit(dtnode.Rows[i]["NodeName"].ToString(), nodeImg, ItemStatus.Actived, new Point(int.Parse(po[0].ToString()), int.Parse(po[1].ToString())), new Pen(Color.Gray), this.Font, nodetype);
                // Only robot nodes carry a RobotID.
                if (item.ItemType == 4)
                    item.RemID = dtnode.Rows[i]["RobotID"].ToString();
                item.ItemID = dtnode.Rows[i]["PlateNodeGUID"].ToString();
                item.MinReplies = Convert.ToInt32(dtnode.Rows[i]["MinReplies"].ToString());
                item.NodePage = dtnode.Rows[i]["NodePage"].ToString();
                // Sponsor is turned into a 10-digit binary string and reversed, so index 0 is the
                // lowest bit. For example, 3 becomes "0000000011", reversed "1100000000", which
                // gives sponsor 1 and, because bit 1 is set, appoint 2. Bit 1 clear gives appoint
                // 0.
                string Sponsor = Convert.ToString(int.Parse(dtnode.Rows[i]["Sponsor"].ToString()), 2).PadLeft(10, '0');
                Sponsor = Strings.StrReverse(Sponsor);
                item.sponsor = int.Parse(Sponsor.Substring(0, 1));
                item.appoint = int.Parse(Sponsor.Substring(1, 1)) == 1 ? 2 : 0;
                // The task's trends are re-queried once per node. Each node's colour state comes
                // from its trend rows filtered by PlateNodeGUID and status.
                DataTable dttrend = TrendLogic.SelectTrend(taskid);
                DataRow[] dr = dttrend.Select("PlateNodeGUID='" + item.ItemID + "' and Trend_status='1'");
                // A node with a finished trend (status 1) gets fontcol 1 and lists, comma-joined,
                // the users who handled that step.
                if (dr.Length > 0)
                {
                    string name = "";
                    DataTable dtsteps = ProRecordLogic.UserList(taskid, dr[0]["steps_GUID"].ToString());
                    for (int j = 0; j < dtsteps.Rows.Count; ++j)
                    {
                        if (name != "")
                            name += "，";

                        name += dtsteps.Rows[j]["user_realName"].ToString();

                    }
                    item.username = name;
                    item.fontcol = 1;
                }
                else
                {
                    // Otherwise fontcol is 0 for an active trend, 2 for a status 2 trend, and 99
                    // when the node has no trend yet.
                    DataRow[] dr1 = dttrend.Select("PlateNodeGUID='" + item.ItemID + "' and Trend_status='0'");
                    if (dr1.Length > 0)
                    {
                        item.fontcol = 0;
                    }
                    else
                    {
                        DataRow[] dr2 = dttrend.Select("PlateNodeGUID='" + item.ItemID + "' and Trend_status='2'");
                        if (dr2.Length > 0)
                            item.fontcol = 2;
                        else
                            item.fontcol = 99;
                    }

                    string name = "";
                    // With sponsor bit 0, the node's configured users are listed. Otherwise the
                    // task's sponsor is shown, taken from the first row of ProcessSponsor.
                    if (item.sponsor == 0)
                    {
                        DataTable dtsteps = nodeuserLogic.SelectUser(item.ItemID);

                        for (int j = 0; j < dtsteps.Rows.Count; ++j)
                        {
                            if (name != "")
                                name += "，";

                            name += dtsteps.Rows[j]["user_realName"].ToString();

                        }

                        item.username = name;

                    }
                    else
                    {
                        item.username = ProRecordLogic.ProcessSponsor(taskid, item.ItemID).Rows[0]["user_realName"].ToString();
                    }
                }
                paintPanel.PaintItems.Add(item);
            }
            // Each link joins two nodes found by GUID through getitem. An unmatched GUID gives
            // null, and the cast then leaves that end of the link null.
            for (int i = 0; i < dtlineRe.Rows.Count; ++i)
            {
                IPaintItem itemrs = getitem(dtlineRe.Rows[i]["StartNodeGUID"].ToString());
                IPaintItem itempe = getitem(dtlineRe.Rows[i]["StopNodeGUID"].ToString());
                PaintLink line = new PaintLink(dtlineRe.Rows[i]["PlateLineName"].ToString(), ItemStatus.Actived, new Point(0, 0), new Pen(Color.Gray), this.Font);
                // IFBack "1" marks the link as a return path.
                line.ifback = dtlineRe.Rows[i]["IFBack"].ToString() == "1" ? true : false;
                line.StartPoint = (PaintUnit)itemrs;
                line.EndPoint = (PaintUnit)itempe;
                line.ItemID = dtlineRe.Rows[i]["PlateLineGUID"].ToString();
                paintPanel.PaintItems.Add(line);
            }
            paintPanel.Refresh();
        }

        /// <summary>
        /// Linear search over the panel's items by ItemID. It returns the first match, or null when
        /// none matches.
        /// </summary>
        private IPaintItem getitem(string id)
        {
            foreach (IPaintItem item in paintPanel.PaintItems)
            {
                if (item.ItemID == id)
                    return item;
            }
            return null;
        }

        #endregion

        #region//文档关联

        /// <summary>
        /// Fills the related-file grid from the first file attached to the task. Further attached
        /// files are not read here, and a task with no file clears the grid.
        /// </summary>
        private void BindFile(string taskid)
        {
            DataTable dt = PfileLogic.Selectfilefrontaskid(taskid);
            if (dt.Rows.Count > 0)
            {
                // Relations are fetched for the current user, using that file's id and type.
                DataTable dtrelevance = fileRelevanceLogic.GetProcessFileById(Session.GetUserValue.user_id, int.Parse(dt.Rows[0]["file_id"].ToString()), int.Parse(dt.Rows[0]["file_type"].ToString()));
                DataColumn dc = new DataColumn("main", typeof(string));
                dtrelevance.Columns.Add(dc);
                dc = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                dtrelevance.Columns.Add(dc);
                System.Drawing.Icon i = null;
                for (int j = 0; j < dtrelevance.Rows.Count; j++)
                {
                    // ifmain "1" labels the row as "主文件" and any other value as "关联文件".
                    if (dtrelevance.Rows[j]["ifmain"].ToString() == "1")
                    {
                        dtrelevance.Rows[j]["main"] = "主文件";
                    }
                    else
                    {
                        dtrelevance.Rows[j]["main"] = "关联文件";
                    }

                    // The icon is looked up from the full path of each related file.
                    i = disk.SetIcon(RelevanceGrd, dtrelevance.Rows[j]["fullname"].ToString());
                    dtrelevance.Rows[j]["imageicon"] = i;
                }
                RelevanceGrd.AutoGenerateColumns = false;
                RelevanceGrd.DataSource = dtrelevance;
            }
            else
            {
                RelevanceGrd.DataSource = null;
            }
        }
        private void RelevanceGrd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (RelevanceGrd.Rows.Count > 0)
            {
                RelevanceGrd.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// Switches the main form to document mode and has its document tree locate the
        /// double-clicked file by its hidden full path.
        /// </summary>
        private void RelevanceGrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (RelevanceGrd.Rows.Count > 0)
            {
                // A row index of -1 means the header row, which has no file.
                if (RelevanceGrd.CurrentCell.RowIndex == -1)
                    return;
                ((HGMainInterface)this.Parent.FindForm()).SelectModel = "doc";
                ((HGMainInterface)this.Parent.FindForm()).pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as Image;
                ((HGMainInterface)this.Parent.FindForm()).pic_docimg.BackgroundImage = null;
                ((HGMainInterface)this.Parent.FindForm()).main.BringToFront();
                ((HGMainInterface)this.Parent.FindForm()).hgindex.TreeLocation(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 取消流程

        /// </summary>
        private void btnCancelProcess_Click(object sender, EventArgs e)
        {
            if (tabgrdOrganized.Rows.Count > 0 && tabgrdOrganized.CurrentCell != null && tabgrdOrganized.CurrentCell.RowIndex >= 0)
            {
                if (MsgBox.Show(this, "提示", "确定要取消吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    HG_PR_TrendEntity trend = new HG_PR_TrendEntity();
                    // Loads the trend of the selected row. Its taskid finds both attached files
                    // and attached BOM records. When the task has files, the BOM branch is not
                    // taken.
                    TrendLogic.SelectCommandReader(trend, tabgrdOrganized.Rows[tabgrdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString());
                    DataTable dt = PfileLogic.Selectfilefrontaskid(trend.taskid);
                    DataTable dtdaq = PBOMLogic.SelectBomfromtaskid(trend.taskid);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The first version row of each file tells whether it is a new file
                            // ("0") or a working copy of another file (that file's id).
                            DataTable dtversion = versionLogic.GetFromfile(dt.Rows[i]["file_id"].ToString());
                            HG_dms_fileEntity f = new HG_dms_fileEntity();
                            fileLogic.SelectCommandReader(f, int.Parse(dt.Rows[i]["file_id"].ToString()));
                            // Marks the task as repealed once per file, using the taskid from each
                            // file row.
                            TrendLogic.UpdateRepeal(dt.Rows[i]["taskid"].ToString());
                            if (dtversion.Rows[0]["version_fromfile"].ToString() == "0")//说明是新增文件
                            {
                                // A new file with file_flag 2 goes back to Published, and any
                                // other new file goes back to state 0. Then its permissions are
                                // dropped and re-derived from the parent folder.
                                if (f.file_flag == 2)
                                {
                                    fileStateLogic.UpdateFreeCycleState(int.Parse(dt.Rows[i]["file_id"].ToString()), 0, (int)fileState.Published);
                                }
                                else
                                {
                                    fileStateLogic.UpdateFreeCycleState(int.Parse(dt.Rows[i]["file_id"].ToString()), 0, 0);
                                }
                                PermLogic.DeletePermByFileid(int.Parse(dt.Rows[i]["file_id"].ToString()), 0);
                                HG_dms_folderEntity entity = new HG_dms_folderEntity();
                                folderLogic.SelectCommandReader(entity, int.Parse(dt.Rows[i]["file_id"].ToString()));
                                hd.SetUploadPerm(f.folder_id, entity, int.Parse(dt.Rows[i]["file_id"].ToString()), 0);//压上父类的权限

                            }
                            else//说明是对副本进行修改
                            {
                                HG_dms_fileStateEntity fsentity = new HG_dms_fileStateEntity();
                                fileStateLogic.SelectCommandReaderbyId(fsentity, int.Parse(dt.Rows[i]["file_id"].ToString()), 0);
                                // state_reset 1 means the copy replaces its source. The source is
                                // set back to Published and the working file on disk is deleted
                                // before any records change.
                                if (fsentity.state_reset == 1)
                                {
                                    HG_dms_versionEntity va = new HG_dms_versionEntity();
                                    versionLogic.SelectCommandByFileId(va, int.Parse(dtversion.Rows[0]["version_fromfile"].ToString()));
                                    fileStateLogic.UpdateFreeCycleState(va.appfile_id, 0, (int)fileState.Published);
                                    System.IO.File.Delete(f.file_path);
                                    HG_dms_fileEntity fa = new HG_dms_fileEntity();
                                    fileLogic.SelectCommandReader(fa, int.Parse(dtversion.Rows[0]["version_fromfile"].ToString()));
                                    // Only when both files share a folder are the copy's records
                                    // deleted and the source restored in place.
                                    if (f.folder_id == fa.folder_id)
                                    {
                                        fileLogic.DeleteFileAll(f.file_id.ToString());
                                        try
                                        {
                                            string Customer = "";
                                            if (Session.GetcfgProviderName.Length > 0)
                                                Customer = Session.GetcfgProviderName + " ";
                                            else
                                                Customer = "FB ";
                                            // Runs MOVE.exe with source path, target path and the
                                            // session's configuration values. When the provider
                                            // name is empty, the customer argument is "FB". This
                                            // blocks the UI thread until the process exits.
                                            System.Diagnostics.Process p = System.Diagnostics.Process.Start("MOVE.exe", "\"" + fa.file_path + "\" \"" + f.file_path + "\" 0 " + Session.GetcfgType + " " + Customer + " \"" + Session.GetcfgString + "\" 1");
                                            p.WaitForExit();
                                            p.Close();
                                        }
                                        catch (Exception ce)
                                        {
                                            MsgBox.Show(this, "启动应用程序时出错！原因：" + ce.Message);
                                        }
                                        // After the move, the source is Published again, its
                                        // version flag is set to 1, records pointing at the copy
                                        // are pointed at the source, and the task's file link is
                                        // switched from the copy's id to the source's id.
                                        fileStateLogic.UpdateFreeCycleState(fa.file_id, 0, (int)fileState.Published);
                                        versionLogic.UpdateCommandFlag(fa.file_id, 1);
                                        versionLogic.UpdateCommandApp(f.file_id, fa.file_id);

                                        PfileLogic.UpdateFileid(fa.file_id, 0, trend.taskid, f.file_id);
                                    }

                                    // Reloads the version rows for the source file, so the
                                    // permission and notice steps below act on the source instead
                                    // of on the copy.
                                    dtversion = versionLogic.GetFromfile(dtversion.Rows[0]["version_fromfile"].ToString());
                                }
                                else
                                {
                                    // Without state_reset, only the source file's Published state
                                    // is restored.
                                    HG_dms_versionEntity v = new HG_dms_versionEntity();
                                    versionLogic.SelectCommandReader(v, int.Parse(dtversion.Rows[0]["version_fromfile"].ToString()));
                                    fileStateLogic.UpdateFreeCycleState(v.appfile_id, 0, (int)fileState.Published);
                                }
                                // version_flag "1" re-derives the file's permissions from the
                                // parent folder. Any other value drops the permissions without
                                // re-adding them.
                                if (dtversion.Rows[0]["version_flag"].ToString() == "1")//说明是新创建的副本文件
                                {
                                    PermLogic.DeletePermByFileid(int.Parse(dtversion.Rows[0]["file_id"].ToString()), 0);
                                    HG_dms_folderEntity entity = new HG_dms_folderEntity();
                                    folderLogic.SelectCommandReader(entity, int.Parse(dtversion.Rows[0]["file_id"].ToString()));
                                    hd.SetUploadPerm(f.folder_id, entity, int.Parse(dtversion.Rows[0]["file_id"].ToString()), 0);//压上父类的权限
                                }
                                else//非新创建的副本文件
                                {
                                    HG_oc_departmentLogic dep = new HG_oc_departmentLogic();
                                    HG_dms_PermEntity permementity = new HG_dms_PermEntity();
                                    HG_dms_PermEntity permemdep = new HG_dms_PermEntity();
                                    dep.SelectDepartmentByParid(0);
                                    PermLogic.SelectReaderPerm(permemdep, int.Parse(dtversion.Rows[0]["file_id"].ToString()), 0);
                                    PermLogic.DeletePermByFileid(int.Parse(dtversion.Rows[0]["file_id"].ToString()), 0);
                                }

                            }
                            try
                            {
                                // Sends message code 98 with "file_id,0" over UDP to the session's
                                // remote address. Send failures are ignored, so the cancel still
                                // completes.
                                Session.udpScocket.SendMsg(disk.SendKey(98, dtversion.Rows[0]["file_id"].ToString() + ",0"), Session.remoteIP);
                            }
                            catch
                            { }
                        }
                    }
                    else if (dtdaq.Rows.Count > 0)
                    {
                        // BOM tasks roll back the first attached product. Nothing below runs if
                        // the plate has no specified name.
                        RENTANEX_ProductEntity Productentity = new RENTANEX_ProductEntity();
                        ProductLogic.SelectCommandReader(Productentity, dtdaq.Rows[0]["Product_id"].ToString());
                        string plateid = trend.PlateGUID;
                        DataTable specname = PlateSpecifyLogic.Getplatespecifiedname(plateid);
                        if (specname.Rows.Count > 0)
                        {
                            // The product status is reset according to the plate's specified
                            // English name. Any other name leaves the product status unchanged.
                            if (specname.Rows[0]["specified_ename"].ToString() == "BOMPublished")
                            {
                                ProRecordLogic.UpdateProduceStatus(Productentity.Product_id.ToString(), 0);//1流程中2已下放0已发布
                            }
                            else if (specname.Rows[0]["specified_ename"].ToString() == "BOMCheckout")
                            {
                                ProRecordLogic.UpdateProduceStatus(Productentity.Product_id.ToString(), 2);//1流程中2已下放0已发布
                            }
                            //delete新创建的记录
                            DataTable dtrecord = versionrecordLogic.GetNewRecord(dtdaq.Rows[0]["Product_id"].ToString(), ProductLogic.SelectVersion(dtdaq.Rows[0]["Product_id"].ToString()) + 1);
                            // Removes the version record created for the next version, one above
                            // the product's current version, if it exists.
                            if (dtrecord.Rows.Count > 0)
                            {
                                versionrecordLogic.DeleteCommand(dtrecord.Rows[0]["versionrecord_id"].ToString());
                            }
                            // 清除关联视图
                            DataTable BOMViewrecord = versionrecordLogic.SelectAllBOMView(dtdaq.Rows[0]["Product_id"].ToString());
                            // Deletes every BOM view record of the product.
                            for (int j = 0; j < BOMViewrecord.Rows.Count; j++)
                            {
                                versionrecordLogic.DeleteCommand(BOMViewrecord.Rows[j]["versionrecord_id"].ToString());
                            }
                            // In this branch the task is repealed only when the plate has a
                            // specified name.
                            TrendLogic.UpdateRepeal(dtdaq.Rows[0]["taskid"].ToString());//修改trend表的状态
                        }

                    }

                    // The button is disabled again until another "执行中" row is clicked.
                    btnCancelProcess.Enabled = false;
                    MsgBox.Show(this, "提示", "取消成功");

                }
            }
            else
            {
                MsgBox.Show(this, "提示", "未选中要取消的流程");
            }
            // Reloads even after a "No" answer or a missing selection, so the paging state always
            // resets to page 1.
            BindOrganizedRecord();
        }

        /// <summary>
        /// 删除流程
        /// </summary>
        private void btndelprogress_Click(object sender, EventArgs e)
        {
            // Despite the variable name, this reads the hidden ortaskid column, and both deletes
            // are keyed by that value.
            string Productid = tabgrdOrganized.Rows[tabgrdOrganized.CurrentCell.RowIndex].Cells["ortaskid"].Value.ToString();
            // An empty task id skips the deletes, but the list is still reloaded.
            if (Productid != "")
            {
                //删除流程记录表

                ProRecordLogic.DeleteProrecord(Productid);
                //删除trend表

                ProRecordLogic.DeleteTrend(Productid);
                MsgBox.Show("删除成功");
            }
            // Reloading resets paging and clears the selection, and the button is disabled until
            // another "废弃" row is clicked.
            BindOrganizedRecord();
            btndelprogress.Enabled = false;
        }
        
    }
}
