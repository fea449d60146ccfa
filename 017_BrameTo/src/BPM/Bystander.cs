/*
 * Loads the current user's side-handled (旁办) workflow items into a paged grid, draws the selected
 * item's flow chart below it and opens the matching step page as a tab in the main window. BindGrd
 * runs on load and on refresh: it queries the rows, adds icon and status columns, stores the full
 * table in dtInfo and calls InitDataSet. InitDataSet works out the page count, and LoadData copies
 * one page of dtInfo into the grid; the paging buttons only move pageCurrent and nCurrent before
 * calling LoadData again. A single click calls BindPaint to draw the flow chart. A double click or
 * the 查看 button calls Executive, which reuses a tab of the same name or builds a new tab and page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.Manage.ProcessDraw;
using Microsoft.VisualBasic;

namespace BrameTo.BPM
{
    public partial class Bystander : UserControl
    {
        /// <summary>
        /// 承载常规流程执行操作表单公用类
        /// </summary>
        HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        /// <summary>
        /// 流程实例
        /// </summary>
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        /// <summary>
        /// 旁办业务逻辑层
        /// </summary>
        HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        /// <summary>
        /// 模板逻辑层
        /// </summary>
        HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        /// <summary>
        /// 步骤应用人员逻辑层
        /// </summary>
        HG_PR_NodeUserLogic nodeuserLogic = new HG_PR_NodeUserLogic();
        /// <summary>
        /// 步骤连线逻辑层
        /// </summary>
        HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        /// <summary>
        /// 模板步骤逻辑层
        /// </summary>
        HG_PR_PlateNodeLogic PlateNodeLogic = new HG_PR_PlateNodeLogic();
        /// <summary>
        /// Used only in Executive, where its ShowChildrenForm result picks between building a new
        /// tab and reusing one already in the top panel.
        /// </summary>
        SQLServer.Session.PubMethod se = new PubMethod();

        #region  当前界面上部载入窗体调用
        //define
        /// <summary>
        /// 表示每页的有几条记录
        /// </summary>
        private int pageSize;
        /// <summary>
        /// 总共有多少条记录
        /// </summary>
        private int nMax;
        /// <summary>
        /// 总页数
        /// </summary>
        private int pageCount;
        /// <summary>
        /// 当前页数
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// 查询记录条数
        /// </summary>
        private int nCurrent;
        /// <summary>
        /// Holds the full, unpaged result of the last BindGrd; LoadData copies one page of it into
        /// the grid, so paging never queries the database again.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// 初始化数据集
        /// </summary>
        private void InitDataSet()
        {
            // Page size comes from the txtPage box, whose designer text is "16"; text that will
            // not parse falls back to 20 and is written back to the box.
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
            // Zero or negative sizes also fall back to 20, which keeps the divisions below from
            // dividing by zero.
            if (pagesize <= 0)
            {
                pagesize = 20;
                txtPage.Text = pagesize.ToString();
            }
            pageSize = pagesize;
            this.nMax = dtInfo.Rows.Count;
            // Page count rounds up: 35 rows at 16 per page gives 35 / 16 = 2 with remainder 3, so
            // pageCount becomes 3. With no rows, pageCount stays 0.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Any change of data or page size goes back to page 1, with the read position at row
            // 0.
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // The page table is cloned from dtInfo so it has the same columns, including the added
            // image and status, before rows are imported.
            DataTable dt = new DataTable(); //存放查询后返回的记录集
            //获取要查询的相关参数
            int startIndex = 0;
            int endIndex = 0;
            //copy框架结构
            dt = dtInfo.Clone();
            //初始化要查询参数
            if (pageCurrent == pageCount)
            {

                // On the last page the end is the total row count, not a full page. In the 35-row
                // example, page 3 runs from nCurrent 32 to endIndex 35, which is rows 32 to 34.
                endIndex = nMax;
            }
            else
            {
                // Any other page ends at pageSize * pageCurrent, so page 2 of 16 ends before row
                // 32.
                endIndex = pageSize * pageCurrent;
            }
            // startIndex is taken from nCurrent, so callers must set nCurrent to the first row of
            // the wanted page before calling; PageList_Click does this for every button.
            startIndex = nCurrent;
            lblCount.Text = "/" + pageCount.ToString();
            txtNum.Text = Convert.ToString(pageCurrent);
            // With no rows, pageCount is 0 and pageCurrent is 1, so endIndex would be pageSize.
            // This guard skips the copy, and an empty table is bound.
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = startIndex; i < endIndex; i++)
                {
                    dt.ImportRow(dtInfo.Rows[i]);
                    // After the loop nCurrent equals endIndex, the start of the next page.
                    nCurrent++; //nCurrent记下已经遍历的记录
                }
            }
            // Column generation is off so only the designer's columns show; they match table
            // fields through their DataPropertyName.
            grdBystander.AutoGenerateColumns = false;
            grdBystander.DataSource = dt;//绑定数据
        }
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter; pressing it applies the new page size to the rows already held in
            // dtInfo and returns to page 1 without a new query.
            if (e.KeyChar == (char)(13))
            {
                this.InitDataSet();
            }
        }

        #region new 132
        /// <summary>
        /// Shared click handler for the four paging buttons; it tells them apart by the button's
        /// Name, so renaming a button in the designer breaks its branch.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripButton btnTemp = (System.Windows.Forms.ToolStripButton)sender;
            if (btnTemp.Name == "btnFirst")  //第一页
            {
                this.pageCurrent = 1;
                // The read position is always (pageCurrent - 1) * pageSize. For page 1 that is 0.
                this.nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btnTemp.Name == "btnPrevious") //前一页
            {
                // The page is stepped first and undone if it falls below 1; the early return then
                // skips LoadData, so the grid stays as it was.
                this.pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                this.nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btnTemp.Name == "btnNext")   //后一页
            {
                // As with the previous-page case, the step is undone and LoadData skipped when it
                // passes pageCount.
                this.pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                this.nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btnTemp.Name == "btnLast") //最后一页
            {
                // With pageSize 16 and pageCount 3, this sets nCurrent to 32.
                this.pageCurrent = this.pageCount;
                this.nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }
        #endregion
        #endregion

        public Bystander()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体载入-绑定旁办的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bystander_Load(object sender, EventArgs e)
        {
            // The grid is filled as soon as the control loads.
            BindGrd();
        }

        /// <summary>
        /// 绑定列表栏
        /// </summary>
        public void BindGrd()
        {
            // The query is keyed on the logged-in user's id from the session.
            DataTable dtBystander = new DataTable();
            dtBystander = BystanderLogic.SelectInfo(Session.GetUserValue.user_id);
            // The image and status columns do not come from the query; they are added here for the
            // grid's climage and clstatus columns to bind to.
            DataColumn dcimage = new DataColumn("image", typeof(System.Drawing.Image));
            dtBystander.Columns.Add(dcimage);
            DataColumn dcflow = new DataColumn("status", typeof(string));
            dtBystander.Columns.Add(dcflow);
            Image img = null;
            for (int i = 0; i < dtBystander.Rows.Count; i++)
            {
                // Trend_status "1" is shown as 完成 with the accept icon; any other value is shown
                // as 执行中 with the edit icon.
                if (dtBystander.Rows[i]["Trend_status"].ToString() == "1")
                {
                    dtBystander.Rows[i]["status"] = "完成";
                    // Icons are read from the Resources folder beside the executable, one file
                    // load per row, so a missing file throws here.
                    img = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                }
                else
                {
                    dtBystander.Rows[i]["status"] = "执行中";
                    img = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_edit.png");
                }
                dtBystander.Rows[i]["image"] = img;
            }
            // The grid is unbound first, then rebound from the new result, even when it is empty.
            grdBystander.DataSource = null;
            // dtInfo is replaced before InitDataSet, which works out the paging from it.
            dtInfo = dtBystander;
            this.InitDataSet();
            // The view button stays disabled until a row is clicked, since the new binding leaves
            // no row selected.
            btnExecutive.Enabled = false;
        }

        /// <summary>
        /// 单元格点击事件-显示旁办流程图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdBystander_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which neither enables the button nor redraws the
            // chart.
            if (e.RowIndex >= 0)
            {
                btnExecutive.Enabled = true;
                try
                {
                    // Reads the hidden Trend_ID column, which is bound to the row even though it
                    // is not shown.
                    string strTrendID = grdBystander.Rows[e.RowIndex].Cells["clTrendID"].Value.ToString();  //实例ID
                    //获取当前的nodeid
                    DataTable dtNode = TrendLogic.SelectPlateNode(strTrendID);
                    // Any failure here, such as an empty node result or an error raised inside
                    // BindPaint, is swallowed by the empty catch, and the chart is left however
                    // the failed call left it.
                    BindPaint(dtNode.Rows[0]["PlateGUID"].ToString(), dtNode.Rows[0]["taskid"].ToString());
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs after every rebinding, including each page change.
        /// </summary>
        private void grdBystander_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdBystander.Rows.Count > 0)
            {
                // Clears the automatic selection of the first row, so no row appears chosen until
                // the user clicks one.
                grdBystander.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 刷新点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Re-queries the database and returns to page 1.
            BindGrd();
        }

        /// <summary>
        /// 流程执行按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExecutive_Click(object sender, EventArgs e)
        {
            // The selected row comes from CurrentCell, so a row stays chosen after a page change
            // only if the grid keeps a current cell.
            if (grdBystander.Rows.Count > 0 && grdBystander.CurrentCell != null && grdBystander.CurrentCell.RowIndex >= 0)  //数据集中已经存在待执行的工作
            {
                string strTrendID = grdBystander.Rows[grdBystander.CurrentCell.RowIndex].Cells["clTrendID"].Value.ToString();
                // Both this handler and the double-click handler pass a user id of 0 to Executive.
                int intuserID = 0;
                string strnodeName = grdBystander.Rows[grdBystander.CurrentCell.RowIndex].Cells["clNodeName"].Value.ToString();

                Executive(strTrendID, intuserID, strnodeName);   //窗体执行函数
                return;
            }
            MsgBox.Show(this, "提示", "未选中待执行的流程");
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="strginfo"></param>
        private void Executive(string TrendID, int userid, string nodename)
        {
            //1、添加执行按钮
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pic_Bystander.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");

            // The first row of the node query gives taskid, steps_GUID and Pnode_pagepath; an
            // empty result throws at the Rows[0] reads below.
            DataTable dtNode = TrendLogic.SelectPlateNode(TrendID);
            // The tab's Name is "P" or "O" plus the trend id. This name ties the tab to its page
            // in pan_main, and the reuse branch below looks both up by it.
            BasicPictureBox pic = new BasicPictureBox();

            //流程实例存在一个关联步骤（旁办、加办 父实例）  如果子步骤未能完成  如果父实例完成该关联步骤迁入子步骤
            if (ProRecordLogic.SelfFinished(dtNode.Rows[0]["taskid"].ToString(), dtNode.Rows[0]["steps_GUID"].ToString(), userid))////
                pic.Name = "P" + TrendID;
            else
                pic.Name = "O" + TrendID;

            // Texts holds the step name taken from the grid row.
            pic.Texts = nodename;
            // When ShowChildrenForm returns false, a new tab and page are built. Otherwise the
            // else branch highlights the tab already named pic.Name and brings its page to the
            // front.
            if (!se.ShowChildrenForm((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top, pic))
            {
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls.Add(pic);
                // The new tab's mouse and double-click events go to the main window's list
                // handlers, like the window's other tabs.
                pic.MouseDown += new MouseEventHandler((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.ListBtn_MouseDown);
                pic.MouseEnter += new EventHandler((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.ListBtn_MouseEnter);
                pic.MouseLeave += new EventHandler((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.ListBtn_MouseLeave);
                pic.DoubleClick += new EventHandler((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.ListBtn_DoubleClick);
                pic.Dock = DockStyle.Left;
                pic.BringToFront();
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.SelectList = pic.Name;
                // The new tab gets the selected background, and the pending tab's background is
                // reset to the normal one.
                pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");

                ///2、添加循环操作页面
                switch (dtNode.Rows[0]["Pnode_pagepath"].ToString())
                {
                    // Each case picks the page control from the step's Pnode_pagepath value. It
                    // gives the control the tab's name, the trend id and the user id, fills
                    // pan_main with it and brings it to the front.
                    case "Filapply.aspx":////归档
                        Filapply ProFilapply = new Filapply();
                        ProFilapply.Name = pic.Name;
                        ProFilapply.TrendID = TrendID;
                        ProFilapply.userid = userid;
                        ProFilapply.Dock = DockStyle.Fill;
                        ProFilapply.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProFilapply.BringToFront();
                        break;
                    case "Filepublished.aspx":////归档盖章
                        Filepublished ProFilepublished = new Filepublished();
                        ProFilepublished.Name = pic.Name;
                        ProFilepublished.TrendID = TrendID;
                        ProFilepublished.userid = userid;
                        ProFilepublished.Dock = DockStyle.Fill;
                        ProFilepublished.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProFilepublished.BringToFront();
                        break;
                    case "Audit.aspx":////评审
                        Audit ProAudit = new Audit();
                        ProAudit.Name = pic.Name;
                        ProAudit.TrendID = TrendID;
                        ProAudit.userid = userid;

                        // Only the review page is marked as opened from the bystander list.
                        ProAudit.ifBystander = true;
                        ProAudit.Dock = DockStyle.Fill;
                        ProAudit.Parent = pic;
                        // The second Parent assignment moves the page from the tab into pan_main,
                        // so pan_main is where it ends up.
                        ProAudit.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProAudit.BringToFront();
                        break;
                    case "Published.aspx":///盖章
                        Published ProPublished = new Published();
                        ProPublished.Name = pic.Name;
                        ProPublished.TrendID = TrendID;
                        ProPublished.userid = userid;
                        ProPublished.Dock = DockStyle.Fill;
                        ProPublished.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProPublished.BringToFront();
                        break;
                    case "CheckoutC.aspx":////设计
                        CheckoutC ProCheckout = new CheckoutC();
                        ProCheckout.Name = pic.Name;
                        ProCheckout.TrendID = TrendID;
                        ProCheckout.userid = userid;
                        ProCheckout.Dock = DockStyle.Fill;
                        ProCheckout.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProCheckout.BringToFront();
                        break;
                    case "Amendmentrequests.aspx":///整改
                        Amendmentrequests ProAmendmentreques = new Amendmentrequests();
                        ProAmendmentreques.Name = pic.Name;
                        ProAmendmentreques.TrendID = TrendID;
                        ProAmendmentreques.userid = userid;
                        ProAmendmentreques.Dock = DockStyle.Fill;
                        ProAmendmentreques.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProAmendmentreques.BringToFront();
                        break;
                    case "BOMAudit.aspx":////BOM评审
                        BOMAudit ProBOMAudit = new BOMAudit();
                        ProBOMAudit.Name = pic.Name;
                        ProBOMAudit.TrendID = TrendID;
                        ProBOMAudit.userid = userid;
                        ProBOMAudit.Dock = DockStyle.Fill;
                        ProBOMAudit.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProBOMAudit.BringToFront();
                        break;
                    case "BOMCheckOut.aspx":////BOM校对
                        BOMCheckOut ProBOMCheckOut = new BOMCheckOut();
                        ProBOMCheckOut.Name = pic.Name;
                        ProBOMCheckOut.TrendID = TrendID;
                        ProBOMCheckOut.userid = userid;
                        ProBOMCheckOut.Dock = DockStyle.Fill;
                        ProBOMCheckOut.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProBOMCheckOut.BringToFront();
                        break;
                    case "BOMPublished.aspx":////BOM盖章
                        BOMPublished ProBOMPublished = new BOMPublished();
                        ProBOMPublished.Name = pic.Name;
                        ProBOMPublished.TrendID = TrendID;
                        ProBOMPublished.userid = userid;
                        ProBOMPublished.Dock = DockStyle.Fill;
                        ProBOMPublished.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProBOMPublished.BringToFront();
                        break;
                    case "BOMReleaseApply.aspx":////BOM发放
                        BOMReleaseApply ProBOMRelease = new BOMReleaseApply();
                        ProBOMRelease.Name = pic.Name;
                        ProBOMRelease.TrendID = TrendID;
                        ProBOMRelease.userid = userid;
                        ProBOMRelease.Dock = DockStyle.Fill;
                        ProBOMRelease.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProBOMRelease.BringToFront();
                        break;
                    case "BOMUpdate.aspx":////BOM更改
                        BOMUpdate ProBOMUpdate = new BOMUpdate();
                        ProBOMUpdate.Name = pic.Name;
                        ProBOMUpdate.TrendID = TrendID;
                        ProBOMUpdate.userid = userid;
                        ProBOMUpdate.Dock = DockStyle.Fill;
                        ProBOMUpdate.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        ProBOMUpdate.BringToFront();
                        break;
                    // A page path not listed here still gets a tab but no page.
                    default:
                        break;
                }
            }
            else
            {
                // Reuse branch: scans pan_top for the tab with the same name and gives it the
                // selected background.
                for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Count; i++)
                {
                    if ((this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i].Name == pic.Name)
                    {
                        (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                        break;
                    }
                }
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                //显示页面
                for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_main.Controls.Count; i++)
                {
                    // Then brings the page with the same name in pan_main to the front.
                    if ((this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_main.Controls[i].Name == pic.Name)
                    {
                        (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_main.Controls[i].BringToFront();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 单元格双击事件-流程执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdBystander_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the button, this takes the row from the event's RowIndex, so the row that was
            // double-clicked is opened; a header double click shows the prompt.
            if (grdBystander.Rows.Count > 0 && grdBystander.CurrentCell != null && e.RowIndex >= 0)  //数据集中已经存在待执行的工作
            {
                string strTrendID = grdBystander.Rows[e.RowIndex].Cells["clTrendID"].Value.ToString();
                int intuserID = 0;
                string strnodeName = grdBystander.Rows[e.RowIndex].Cells["clNodeName"].Value.ToString();

                Executive(strTrendID, intuserID, strnodeName);   //窗体执行函数
                return;
            }
            MsgBox.Show(this, "提示", "未选中待执行的流程");
        }


        #region 绘制流程图
        /// <summary>
        /// 绘制流程图
        /// </summary>
        private void BindPaint(string nodeid, string taskid)
        {

            // The nodeid argument is the PlateGUID from the trend's node row; it is looked up
            // again through PlateLogic, and that lookup's PlateGUID drives the node and line
            // queries.
            string PlateGUID = "";
            if (paintPanel.PaintItems.Count > 0)
            {
                // Old items are cleared and the panel repainted. DoEvents lets the empty panel
                // show before the queries below run.
                paintPanel.PaintItems.Clear();
                paintPanel.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }


            DataTable dtV_PlateNode = new DataTable();
            DataTable dtPlateLine = new DataTable();

            //获取PlateGUID
            DataTable dtPlate = PlateLogic.SelectCommand(nodeid);
            // If the template is not found, both tables stay empty and the panel is left blank.
            if (dtPlate.Rows.Count > 0)
            {
                PlateGUID = dtPlate.Rows[0]["PlateGUID"].ToString();

                //获取流程步骤
                dtV_PlateNode = PlateNodeLogic.SelectCommand(PlateGUID);
                //获取步骤连接线
                dtPlateLine = PlateLineLogic.SelectLine(PlateGUID);

            }


            // All nodes are added before any link, because each link finds its end nodes through
            // getitem in PaintItems.
            for (int i = 0; i < dtV_PlateNode.Rows.Count; i++)
            {
                Image img = null;
                int type = 0;
                // NodeImgName picks the icon and type code: Start 1, Stop 2, User 3, Robot 4. Any
                // other name leaves type 0 and no icon.
                switch (dtV_PlateNode.Rows[i]["NodeImgName"].ToString())
                {
                    case "Start":
                        type = 1;
                        img = ProcessDraw.Start;
                        break;
                    case "Stop":
                        type = 2;
                        img = ProcessDraw.Stop;
                        break;
                    case "User":
                        type = 3;
                        img = ProcessDraw.User;
                        break;
                    case "Robot":
                        type = 4;
                        img = ProcessDraw.Robot;
                        break;
                }
                // NodePoint is stored as "x,y"; a value without a comma, or with non-numeric
                // parts, throws in int.Parse.
                string[] point = dtV_PlateNode.Rows[i]["NodePoint"].ToString().Split(',');
                PaintUnit unit = new PaintUnit(dtV_PlateNode.Rows[i]["NodeName"].ToString(), img, ItemStatus.Actived, new Point(int.Parse(point[0].ToString()), int.Parse(point[1].ToString())), new Pen(Color.Gray), this.Font, type);

                // Only robot nodes (type 4) carry a RobotID.
                if (unit.ItemType == 4)
                    unit.RemID = dtV_PlateNode.Rows[i]["RobotID"].ToString();

                unit.ItemID = dtV_PlateNode.Rows[i]["PlateNodeGUID"].ToString();
                unit.MinReplies = int.Parse(dtV_PlateNode.Rows[i]["MinReplies"].ToString());
                unit.NodePage = dtV_PlateNode.Rows[i]["NodePage"].ToString();
                // Sponsor is a bit field. It is written in binary, padded to 10 digits and
                // reversed, so character 0 is the lowest bit. For Sponsor 3 the string is
                // "1100000000", which gives sponsor 1 and appoint 2. For Sponsor 2 it is
                // "0100000000", which gives sponsor 0 and appoint 2.
                string strBin = Convert.ToString(int.Parse(dtV_PlateNode.Rows[i]["Sponsor"].ToString()), 2).PadLeft(10, '0');
                strBin = Strings.StrReverse(strBin);
                unit.sponsor = int.Parse(strBin.Substring(0, 1));
                unit.appoint = int.Parse(strBin.Substring(1, 1)) == 1 ? 2 : 0;//会签

                #region 这个地方写的有点不规整
                // The trend rows for the task are queried again for every node in the loop.
                DataTable dtTrend = TrendLogic.SelectTrend(taskid);
                //get activity complete 获取步骤活动已经完成  如果是一路处理的话找到第一个处理完成的
                DataRow[] activity = dtTrend.Select("PlateNodeGUID='" + unit.ItemID + "' and Trend_status='1'");
                if (activity.Length > 0)
                {
                    string username = "";
                    DataTable userlist = ProRecordLogic.UserList(taskid, activity[0]["steps_GUID"].ToString());
                    for (int j = 0; j < userlist.Rows.Count; j++)
                    {
                        if (username != "")
                            username += "，";
                        username += userlist.Rows[j]["user_realName"].ToString();
                    }
                    unit.username = username;
                    // fontcol records which branch chose the node's state: 1 for a finished node,
                    // 0 for a node with a status '0' row, 2 for one with only status '2' rows, and
                    // 99 for a node with no trend rows at all.
                    unit.fontcol = 1;
                }
                else//没有处理过
                {
                    //get activity Current 活动当前步骤
                    DataRow[] activityCurrent = dtTrend.Select("PlateNodeGUID='" + unit.ItemID + "' and Trend_status='0'");
                    if (activityCurrent.Length > 0)
                    {
                        unit.fontcol = 0;
                    }
                    else//get activity others 活动其他步骤
                    {
                        //获取该步骤的出现实例次数
                        DataRow[] activitylist = dtTrend.Select("PlateNodeGUID='" + unit.ItemID + "' and Trend_status='2'");
                        if (activitylist.Length > 0)
                        {
                            unit.fontcol = 2;
                        }
                        else//不在执行路径中
                        {
                            unit.fontcol = 99;
                        }

                    }

                    string partPLD = "";//参与人id
                    // For a node that is not finished, names come from the step's assigned users
                    // when the lowest Sponsor bit is 0. Otherwise they come from the first row of
                    // the process sponsor query, and an empty result throws there.
                    if (unit.sponsor == 0)
                    {
                        DataTable UserParts = nodeuserLogic.SelectUser(unit.ItemID);
                        for (int j = 0; j < UserParts.Rows.Count; j++)
                        {
                            if (partPLD != "")
                                partPLD += "，";
                            partPLD += UserParts.Rows[j]["user_realName"].ToString();
                        }
                        unit.username = partPLD;
                    }
                    else//查找步骤提交人
                    {
                        unit.username = ProRecordLogic.ProcessSponsor(taskid, unit.ItemID).Rows[0]["user_realName"].ToString();
                    }
                }
                #endregion


                paintPanel.PaintItems.Add(unit);
            }

            for (int i = 0; i < dtPlateLine.Rows.Count; i++)
            {
                // getitem returns null for an unknown node id, and that null is stored as the
                // link's end point.
                IPaintItem Pitem1 = getitem(dtPlateLine.Rows[i]["StartNodeGUID"].ToString());
                IPaintItem Pitem2 = getitem(dtPlateLine.Rows[i]["StopNodeGUID"].ToString());
                PaintLink unit1 = new PaintLink(dtPlateLine.Rows[i]["PlateLineName"].ToString(),
                ItemStatus.Actived, new Point(0, 0), new Pen(Color.Gray), this.Font);
                // IFBack "1" sets the link's ifback flag.
                unit1.ifback = dtPlateLine.Rows[i]["IFBack"].ToString() == "1" ? true : false;

                unit1.StartPoint = (PaintUnit)Pitem1;
                unit1.EndPoint = (PaintUnit)Pitem2;
                unit1.ItemID = dtPlateLine.Rows[i]["PlateLineGUID"].ToString();
                paintPanel.PaintItems.Add(unit1);
            }
            // One repaint after all nodes and links are added.
            paintPanel.Refresh();

        }
        /// <summary>
        /// Linear search over PaintItems that returns the first item whose ItemID matches, or null
        /// when none does.
        /// </summary>
        IPaintItem getitem(string id)
        {
            foreach (IPaintItem item in paintPanel.PaintItems)
            {
                if (item.ItemID == id)
                {
                    return item;
                }
            }
            return null;
        }

        #endregion
    }
}
