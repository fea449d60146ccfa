using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.Manage.ProcessDraw;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BrameTo.BPM
{
    public partial class tabPending : UserControl
    {
        #region 定义变量

        /// <summary>
        /// These logic objects are created once per control instance and reused by all the handlers
        /// below; each query or update goes through one of them.
        /// </summary>
        RENTANEX_versionrecordLogic versionrecordLogic = new RENTANEX_versionrecordLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        HG_WF_PfileLogic PfileLogic = new HG_WF_PfileLogic();
        HG_WF_PBOMLogic PBOMLogic = new HG_WF_PBOMLogic();
        HG_dms_CateMenuLogic catemenu = new HG_dms_CateMenuLogic();//菜单权限
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        HG_dms_PermLogic PermLogic = new HG_dms_PermLogic();
        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
        HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        HG_PR_NodeUserLogic nodeuserLogic = new HG_PR_NodeUserLogic();
        HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        HG_PR_PlateNodeLogic PlateNodeLogic = new HG_PR_PlateNodeLogic();
        HG_PR_PlateSpecifyLogic PlateSpecifyLogic = new HG_PR_PlateSpecifyLogic();
        DiskDatatable disk = new DiskDatatable();
        HgDrive hd = new HgDrive();
        PubMethod se = new PubMethod();

        /// <summary>
        /// Set only by InitDataSet, which forces it to a positive value, so the divisions and
        /// products in the paging code never use zero once data is bound.
        /// </summary>
        private int pageSize = 0; //每页面显示数据数量
        /// <summary>
        /// Row count of dtInfo, taken when InitDataSet runs; LoadData uses it as the end index of
        /// the last page.
        /// </summary>
        private int nMax = 0; //数据总数
        /// <summary>
        /// Ceiling of nMax / pageSize; it is 0 when dtInfo has no rows.
        /// </summary>
        private int pageCount;  //总页数
        /// <summary>
        /// One-based page number; the page buttons keep it within 1..pageCount except when
        /// pageCount is 0.
        /// </summary>
        private int pageCurrent;  //当前页
        /// <summary>
        /// Index in dtInfo of the first row the next LoadData copies; LoadData advances it past
        /// every row it copies, so the page buttons recompute it before each reload.
        /// </summary>
        private int nCurrent;  //当前索引

        //保存表数据
        System.Data.DataTable dtInfo = new DataTable();
		#endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public tabPending()
        {
            // Builds the grid, both toolbars and the paint panel and wires every event handler
            // used below, so it must run before any of them can fire.
            InitializeComponent();
        }

        #endregion

        #region 绑定待签批的数据
        /// <summary>
        /// Tab控件页面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPending_Load(object sender, EventArgs e)
        {
            // The first bind happens on Load, when Parent is already set, because
            // BindPendingRecord needs the host form.
            BindPendingRecord();
        }

        /// <summary>
        /// Re-queries the database and, through InitDataSet, returns the grid to page 1.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindPendingRecord();
           
        }

        /// <summary>
        /// 绑定用户待签批流程
        /// </summary>
        public void BindPendingRecord()
        {
            // Stays an empty table if the node tag is neither "0" nor "1"; it still gets the two
            // display columns and binds as zero rows.
            DataTable dt = new DataTable();
            // With no tree node selected nothing is rebound and the grid keeps whatever it showed
            // before.
            if (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode != null)
            {
                // A BOMID starting with "S" loads every pending record of the user, passing an
                // empty string as the third argument instead of a plate id.
                if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "S")
                {
                    dt = ProRecordLogic.SelectRecord(Session.GetUserValue.user_id, 0, "");
                }
                else
                {
                    // The plate id is BOMID without its first character, e.g. a BOMID of "Pabc"
                    // gives "abc".
                    string pid = ((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).BOMID.Substring(1, ((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).BOMID.Length - 1);
                    // Tag "0" merges the plate's records with those of its child plates through
                    // TableUnion; tag "1" queries only that plate.
                    if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).tag.ToString() == "0")
                    {
                        dt = TableUnion(Session.GetUserValue.user_id, 0, pid);
                    }
                    else if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).tag.ToString() == "1")
                    {
                            dt = ProRecordLogic.SelectRecordPending(Session.GetUserValue.user_id, 0, pid);
                    }
                }
                // The image and status columns are added after the query because the grid columns
                // climage and clstatus bind to them by DataPropertyName; Columns.Add throws if the
                // query already returned a column with either name.
                DataColumn colImage = new DataColumn("image", typeof(Image));
                dt.Columns.Add(colImage);
                DataColumn colStatus = new DataColumn("status", typeof(string));
                dt.Columns.Add(colStatus);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row gets its own Image read from bullet_edit.png under the
                    // application's startup folder; Image.FromFile throws if that file is absent.
                    System.Drawing.Image imgSel = Image.FromFile(Application.StartupPath + @"\Resources\bullet_edit.png");
                    dt.Rows[i]["image"] = imgSel;
                    // Only a Trend_status of "1" is shown as 完成; any other value, including an
                    // empty one, is shown as 执行中.
                    if (dt.Rows[i]["Trend_status"].ToString() == "1")
                    {
                        dt.Rows[i]["status"] = "完成";
                    }
                    else
                    {
                        dt.Rows[i]["status"] = "执行中";
                    }

                }
                // The old binding is dropped before dtInfo is replaced, so the grid does not keep
                // showing the previous table.
                grdPending.DataSource = null;

                // Replacing dtInfo alone changes nothing on screen; InitDataSet recomputes the
                // paging and goes back to page 1.
                dtInfo = dt;
                InitDataSet();
            }
        }

        /// <summary>
        /// 数据绑定
        /// 数据绑定到控件上
        /// </summary>
        private void InitDataSet()
        {
            // The page size comes from txtPage: text that does not convert, or a value of 0 or
            // less, becomes 20 and is written back, e.g. "abc" or "-5" gives 20 and the default
            // "16" gives 16.
            int intpagesize = 0;
            try
            {
                intpagesize = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                intpagesize = 20;
                txtPage.Text = intpagesize.ToString();
            }
            if (intpagesize <= 0)
            {
                intpagesize = 20;
                txtPage.Text = intpagesize.ToString();
            }
            pageSize = intpagesize;
            nMax = dtInfo.Rows.Count;
            //计算总页数
            pageCount = nMax / pageSize;
            // Rounds the page count up: 35 rows at 16 per page give 35 / 16 = 2 with remainder 3,
            // so 3 pages; 32 rows give exactly 2; 0 rows give 0.
            if ((nMax % pageSize) > 0) //如果有余数，总页数+1
            {
                pageCount++;
            }
            //初始化页面中数据
            pageCurrent = 1;//当前页
            // Paging always restarts at the first row of page 1 after a rebind or a page-size
            // change.
            nCurrent = 0;//当前索引
            //加载数据
            LoadData();
        }

        /// <summary>
        /// 加载记录
        /// 加载当前页的数据
        /// </summary>
        private void LoadData()
        {
            // LoadData copies the rows with indexes n1 up to but not including n2 into a new table
            // and binds that to the grid.
            int n1 = 0; //起始值
            int n2 = 0; //终止值
            // Clone copies only the schema, so the grid is bound to a table holding just the
            // current page's rows while dtInfo keeps all of them.
            DataTable dtSource = dtInfo.Clone();

            // The last page runs to nMax, other pages end at pageSize * pageCurrent; with 35 rows
            // and 16 per page, page 2 covers 16..32 and page 3 covers 32..35.
            if (pageCurrent == pageCount) //如果是最后一页，则加载剩余的所有记录
                n2 = nMax;
            else //总页数-1，加载i*pageSize个记录
                n2 = pageSize * pageCurrent;
            // nCurrent was set to pageSize * (pageCurrent - 1) by a page button, or to 0 by
            // InitDataSet, so it matches the start of the requested page.
            n1 = nCurrent; //起始值
            //设置状态
            lblCount.Text = "/" + pageCount.ToString();
            // The pager shows the page as "3" next to "/3" for page 3 of 3.
            txtNum.Text = Convert.ToString(pageCurrent);
            //加载数据
            if (dtInfo.Rows.Count > 0)
            {
                // The guard matters when dtInfo is empty: pageCount is then 0, pageCurrent 1 takes
                // the non-last branch and n2 becomes pageSize, which would index past the end.
                for (int i = n1; i < n2; i++)
                {
                    // ImportRow copies the row's values, including the Image object, into the page
                    // table.
                    dtSource.ImportRow(dtInfo.Rows[i]);
                    // After the loop nCurrent equals n2; the next page button overwrites it, so it
                    // is not relied on between loads.
                    nCurrent++;
                }
            }
            //设置数据源
            grdPending.AutoGenerateColumns = false;
            // AutoGenerateColumns is switched off so only the designer's columns appear, each
            // filled from the field named in its DataPropertyName.
            grdPending.DataSource = dtSource;
        }

        /// <summary>
        /// TextBox文本改变事件，重新设置datapager
        /// 每页显示的条数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            //判断是否回车键，重新设置datapager
            if (e.KeyChar == 13)
            {
                // Pressing Enter (key char 13) re-reads the page size and goes back to page 1;
                // other keys only edit the text.
                InitDataSet();
            }
        }

        /// <summary>
        /// 上下页
        /// 首页,尾页,上一页,下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageList_Click(object sender, EventArgs e)
        {
            // The four pager buttons share this handler and are told apart by Name; the cast
            // throws if it is raised by anything other than a ToolStripButton.
            System.Windows.Forms.ToolStripButton btn = (System.Windows.Forms.ToolStripButton)sender;
            if (btn.Name == "btnFirst")
            {
                
                // The first page always starts at index 0.
                pageCurrent = 1;//当前页
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnPrevious")
            {
                // Stepping below page 1 is undone and a message is shown; returning skips LoadData
                // so the grid keeps its rows.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                // For page 2 at 16 rows per page the start index is 16.
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnNext")
            {
                // Stepping past pageCount is undone with a message; with no rows pageCount is 0,
                // so this branch always shows the message.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnLast")
            {
                // With no rows pageCount is 0, so this sets pageCurrent to 0 and nCurrent to
                // -pageSize; LoadData then takes the last-page branch with n2 = 0 and copies
                // nothing because the table is empty.
                pageCurrent = pageCount;//当前页
                nCurrent = pageSize * (pageCurrent - 1);
            }
            // Reached only by First, Last, and Previous or Next steps that stayed in range.
            LoadData();
        }
        #endregion

        #region 单元格数据绑定完成时间处理事件

        /// <summary>
        /// DataGridView绑定数据后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPending_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Removes the highlight the grid puts on the first row after binding; only the row's
            // Selected flag changes, not CurrentCell.
            if (grdPending.Rows.Count > 0)
            {
                grdPending.Rows[0].Selected = false;
            }
        }
        #endregion

        #region 行单击选择事件

        /// <summary>
        /// 单元格单击事件
        /// 根据不同的状态，按钮显示不同按钮
        /// 并根据不同权限显示按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPending_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have RowIndex -1 and change nothing.
            if (e.RowIndex >= 0)
            {
                // Cancelling is enabled only for users holding the "Monitoring" menu permission,
                // whoever owns the row.
                if (catemenu.Selectperm(Session.GetUserValue.user_id.ToString(), "Monitoring"))
                {
                    btnCancelProcess.Enabled = true;
                }
                else
                {
                    btnCancelProcess.Enabled = false;
                }
                // Execute is enabled only when the row's hidden user_id equals the session user's
                // id, compared as strings.
                if (this.grdPending.Rows[e.RowIndex].Cells["cluserid"].Value.ToString() == Session.GetUserValue.user_id.ToString())
                {
                    btnExecutive.Enabled = true;
                }
                else
                {
                    btnExecutive.Enabled = false;
                }
               

                // Draws the clicked step's process; any exception, such as an empty
                // SelectPlateNode result or a malformed node row in BindPaint, is swallowed and
                // the panel keeps what it had drawn up to that point.
                try
                {
                    string TrendID = this.grdPending.Rows[this.grdPending.CurrentCell.RowIndex].Cells["clTrendID"].Value.ToString();
                    DataTable dt = TrendLogic.SelectPlateNode(TrendID);
                    // The first row of SelectPlateNode supplies the plate GUID passed as
                    // BindPaint's nodeid and the task id used to colour the nodes.
                    this.BindPaint(dt.Rows[0]["PlateGUID"].ToString(), dt.Rows[0]["taskid"].ToString());
                }
                catch
                {
                }

             

            }
        }

        /// <summary>
        /// 单元格双击事件
        /// 双击待办记录时候能链接到具体操作界面上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPending_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // The double-clicked row is already CurrentCell, so execute acts on it; this path goes
            // straight to the handler and does not consult btnExecutive.Enabled.
            btnExecutive_Click(null, null);
        }

        #endregion

        #region 执行待执行流程
        /// <summary>
        /// 按钮执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnExecutive_Click(object sender, EventArgs e)
        {
            // An empty grid, a null CurrentCell or a negative row index each end in the same 未选中
            // message.
            if (this.grdPending.Rows.Count > 0)
            {
                if (this.grdPending.CurrentCell != null)
                {
                    if (this.grdPending.CurrentCell.RowIndex >= 0)
                    {
                        //保存提交当前tabcontrol选项
                        string TrendID = this.grdPending.Rows[this.grdPending.CurrentCell.RowIndex].Cells["clTrendID"].Value.ToString();
                        // int.Parse throws FormatException if the hidden user_id cell does not
                        // hold an integer.
                        int userid = int.Parse(this.grdPending.Rows[this.grdPending.CurrentCell.RowIndex].Cells["cluserid"].Value.ToString());
                        string nodename = this.grdPending.Rows[this.grdPending.CurrentCell.RowIndex].Cells["clNodeName"].Value.ToString();
                        // The row's Trend_ID, user id and step name are all Executive needs to
                        // open or reselect the step's page.
                        Executive(TrendID, userid, nodename);
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "未选中待执行的流程");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "未选中待执行的流程");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "未选中待执行的流程");
            }
        }

        /// <summary>
        /// 接菜单执行
        /// 链接到具体页面
        /// </summary>
        /// <param name="TrendID"></param>
        /// <param name="userid"></param>
        /// <param name="nodename"></param>
        private void Executive(string TrendID, int userid, string nodename)
        {
            // The first row supplies taskid, steps_GUID and Pnode_pagepath, the last of which
            // picks the page type below.
            DataTable dt = TrendLogic.SelectPlateNode(TrendID);
            //设置页面顶部按钮

            BasicPictureBox item = new BasicPictureBox();
            // The tab name is "P" + TrendID when SelfFinished returns true and "O" + TrendID
            // otherwise; the same name is given to the page, so tab and page can be matched by
            // name later.
            if (ProRecordLogic.SelfFinished(dt.Rows[0]["taskid"].ToString(), dt.Rows[0]["steps_GUID"].ToString(), userid))
            {
                item.Name = "P" + TrendID;
            }
            else
            {
                item.Name = "O" + TrendID;
            }
            // Texts carries the step name shown on the tab item.
            item.Texts = nodename;

            // When ShowChildrenForm returns false a new tab item and page are built; when it
            // returns true, the existing tab and page with the same name are reselected in the
            // else branch.
            if (!se.ShowChildrenForm(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top, item))
            {
                ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Add(item);

                //添加事件
                item.MouseDown += new MouseEventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseDown);
                // The tab's mouse and double-click events go to handlers on the WFindex object,
                // which own switching and closing tabs.
                item.MouseEnter += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseEnter);
                item.MouseLeave += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseLeave);
                item.DoubleClick += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_DoubleClick);//添加双击关闭事件


                // The new tab is docked left and brought to the front, and SelectList records its
                // name as the active tab.
                item.Dock = DockStyle.Left;
                item.BringToFront();
                ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.SelectList = item.Name;
                // The new tab gets the selected background and the pending-list tab's picture gets
                // the unselected one.
                item.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                //tabcontrol 背景图片改变
                ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                // The step's page path chooses which page control is created; a path matching no
                // case leaves a tab item with no page behind it.
                switch (dt.Rows[0]["Pnode_pagepath"].ToString())
                {
                    // Each case follows one pattern: the page takes the tab's name so the reselect
                    // branch can find it in pan_main, receives TrendID and userid, fills pan_main
                    // and is brought to the front.
                    case "Filapply.aspx"://编制
                        Filapply submission = new Filapply();
                        submission.Name = item.Name;
                        submission.TrendID = TrendID;
                        submission.userid = userid;
                        submission.Dock = DockStyle.Fill;
                        submission.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        submission.BringToFront();
                        break;
                    case "Filepublished.aspx":
                        Filepublished Fpublished = new Filepublished();

                        Fpublished.Name = item.Name;
                        Fpublished.TrendID = TrendID;
                        Fpublished.userid = userid;
                        Fpublished.Dock = DockStyle.Fill;
                        Fpublished.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        Fpublished.BringToFront();

                        break;
                    case "Audit.aspx":
                        Audit audit = new Audit();
                        audit.Name = item.Name;
                        audit.TrendID = TrendID;
                        audit.userid = userid;
                        audit.Dock = DockStyle.Fill;
                        // Setting Parent to the tab item and then to pan_main leaves pan_main as
                        // the final parent.
                        audit.Parent = item;//添加到顶层容器
                        audit.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;//添加到底层容器
                        audit.BringToFront();
                        break;
                    case "AuditEDG.aspx":

                        AuditEDG audit1 = new AuditEDG();
                        audit1.Name = item.Name;
                        audit1.TrendID = TrendID;
                        audit1.userid = userid;
                        audit1.Dock = DockStyle.Fill;
                        audit1.Parent = item;//添加到顶层容器
                        audit1.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;//添加到底层容器
                        audit1.BringToFront();

                        break;
                    case "Published.aspx"://发布
                        Published Published = new Published();
                        Published.Name = item.Name;
                        Published.TrendID = TrendID;
                        Published.userid = userid;
                        Published.Dock = DockStyle.Fill;
                        Published.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        Published.BringToFront();
                        break;
                    case "CheckoutC.aspx":
                        CheckoutC Checkout = new CheckoutC();
                        Checkout.Name = item.Name;
                        Checkout.TrendID = TrendID;
                        Checkout.userid = userid;
                        Checkout.Dock = DockStyle.Fill;
                        Checkout.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        Checkout.BringToFront();
                        break;
                    case "Amendmentrequests.aspx":
                        Amendmentrequests Amendment = new Amendmentrequests();
                        Amendment.Name = item.Name;
                        Amendment.TrendID = TrendID;
                        Amendment.userid = userid;
                        Amendment.Dock = DockStyle.Fill;
                        Amendment.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        Amendment.BringToFront();

                        break;
                    case "BOMAudit.aspx":
                        BOMAudit BOMdit = new BOMAudit();
                        BOMdit.Name = item.Name;
                        BOMdit.TrendID = TrendID;
                        BOMdit.userid = userid;
                        BOMdit.Dock = DockStyle.Fill;
                        BOMdit.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        BOMdit.BringToFront();
                        break;
                    case "BOMCheckOut.aspx":
                        BOMCheckOut BOMCheckOut = new BOMCheckOut();
                        BOMCheckOut.Name = item.Name;
                        BOMCheckOut.TrendID = TrendID;
                        BOMCheckOut.userid = userid;
                        BOMCheckOut.Dock = DockStyle.Fill;
                        BOMCheckOut.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        BOMCheckOut.BringToFront();
                        break;
                    case "BOMPublished.aspx":
                        BOMPublished BOMPublished = new BOMPublished();
                        BOMPublished.Name = item.Name;
                        BOMPublished.TrendID = TrendID;
                        BOMPublished.userid = userid;
                        BOMPublished.Dock = DockStyle.Fill;
                        BOMPublished.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        BOMPublished.BringToFront();
                        break;
                    case "BOMReleaseApply.aspx":

                        BOMReleaseApply BOMReleaseApply = new BOMReleaseApply();
                        BOMReleaseApply.Name = item.Name;
                        BOMReleaseApply.TrendID = TrendID;
                        BOMReleaseApply.userid = userid;
                        BOMReleaseApply.Dock = DockStyle.Fill;
                        BOMReleaseApply.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        BOMReleaseApply.BringToFront();
                        break;

                    case "BOMUpdate.aspx":

                        BOMUpdate BOMUpdate = new BOMUpdate();
                        BOMUpdate.Name = item.Name;
                        BOMUpdate.TrendID = TrendID;
                        BOMUpdate.userid = userid;
                        BOMUpdate.Dock = DockStyle.Fill;
                        BOMUpdate.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                        BOMUpdate.BringToFront();
                        break;


                }
            }
            else
            {
                // Only the first top-panel control whose name matches is given the selected
                // background.
                for (int j = 0; j < ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Count; j++)
                {
                    if (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[j].Name == item.Name)
                    {
                        ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                        break;
                    }
                }
                //tabcontrol 背景图片改变
                ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                // The page with the tab's name is brought to the front of pan_main, so it becomes
                // the visible one.
                for (int j = 0; j < ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls.Count; j++)
                {
                    if (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls[j].Name == item.Name)
                    {
                        ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls[j].BringToFront();
                        break;
                    }
                }

            }
        }
        #endregion



        #region 取消产品流程
        /// <summary>
        /// 取消产品流程(结点类型为编制Filapply.aspx)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnCancelProcess_Click(object sender, EventArgs e)
        {
            // Cancelling runs only after a confirmed Yes on a valid current row; every failed
            // check shows the same 未选中 message.
            if (this.grdPending.Rows.Count > 0)
            {
                if (this.grdPending.CurrentCell != null)
                {
                    if (this.grdPending.CurrentCell.RowIndex >= 0)
                    {
                        if (MsgBox.Show(this, "提示", "确定要取消吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            

                            //删除产品流程
                            HG_PR_TrendEntity entity = new HG_PR_TrendEntity();
                            // Loads the trend record of the row's hidden Trend_ID into entity; its
                            // taskid drives both the file and the BOM lookups.
                            TrendLogic.SelectCommandReader(entity, this.grdPending.Rows[this.grdPending.CurrentCell.RowIndex].Cells["clTrendID"].Value.ToString());
                            #region 文件解锁
                            // Both tables are queried, but the BOM branch below is an else-if, so
                            // it runs only when the task has no file rows.
                            DataTable dtfile = PfileLogic.Selectfilefrontaskid(entity.taskid);
                            DataTable dtbom = PBOMLogic.SelectBomfromtaskid(entity.taskid);
                            if (dtfile.Rows.Count > 0)
                            {
                                // Each file row is restored on its own, and UpdateRepeal runs once
                                // per file row, so a task with three files is repealed three
                                // times.
                                for (int i = 0; i < dtfile.Rows.Count; i++)
                                {
                                    // Row 0 of this table decides the path: a version_fromfile of
                                    // "0" takes the authoring branch, any other value the revision
                                    // branch, as the inline comments label them.
                                    DataTable dtfromfileverion = versionLogic.GetFromfile(dtfile.Rows[i]["file_id"].ToString());
                                    HG_dms_fileEntity fileentity = new HG_dms_fileEntity();
                                    fileLogic.SelectCommandReader(fileentity, int.Parse(dtfile.Rows[i]["file_id"].ToString()));
                                    TrendLogic.UpdateRepeal(dtfile.Rows[i]["taskid"].ToString());
                                    if (dtfromfileverion.Rows[0]["version_fromfile"].ToString() == "0")//编制文件
                                    {
                                        // A file_flag of 2 sets the file's state to
                                        // fileState.Published, any other flag sets it to 0.
                                        if (fileentity.file_flag == 2)
                                        {
                                            fileStateLogic.UpdateFreeCycleState(int.Parse(dtfile.Rows[i]["file_id"].ToString()), 0, (int)fileState.Published);
                                        }
                                        else
                                        {
                                            fileStateLogic.UpdateFreeCycleState(int.Parse(dtfile.Rows[i]["file_id"].ToString()), 0, 0);
                                        }
                                        // The file's permissions are removed, its folder is read,
                                        // and hd.SetUploadPerm is called with that folder and the
                                        // file id.
                                        PermLogic.DeletePermByFileid(int.Parse(dtfile.Rows[i]["file_id"].ToString()), 0);
                                        HG_dms_folderEntity folderentity = new HG_dms_folderEntity();
                                        folderLogic.SelectCommandReader(folderentity, int.Parse(dtfile.Rows[i]["file_id"].ToString()));

                                        //设置文件下载权限
                                        hd.SetUploadPerm(fileentity.folder_id, folderentity, int.Parse(dtfile.Rows[i]["file_id"].ToString()), 0);

                                    }
                                    else//变更,文件撤回
                                    {
                                        // state_reset is read from the file's state record; 1
                                        // takes the branch that deletes the new file's disk copy
                                        // and may move the source file back.
                                        HG_dms_fileStateEntity stateentity = new HG_dms_fileStateEntity();
                                        fileStateLogic.SelectCommandReaderbyId(stateentity, int.Parse(dtfile.Rows[i]["file_id"].ToString()), 0);
                                        if (stateentity.state_reset == 1)
                                        {
                                            HG_dms_versionEntity enity = new HG_dms_versionEntity();
                                            versionLogic.SelectCommandByFileId(enity, int.Parse(dtfromfileverion.Rows[0]["version_fromfile"].ToString()));
                                            fileStateLogic.UpdateFreeCycleState(enity.appfile_id, 0, (int)fileState.Published);
                                            // File.Delete removes the revised copy from disk
                                            // before any database records are changed; it raises
                                            // no error if the file is already gone.
                                            File.Delete(fileentity.file_path);
                                            HG_dms_fileEntity allfile = new HG_dms_fileEntity();
                                            fileLogic.SelectCommandReader(allfile, int.Parse(dtfromfileverion.Rows[0]["version_fromfile"].ToString()));
                                            // Only when the revised file lives in the same folder
                                            // as its source is the revised record deleted, the
                                            // source moved over its path and the version and
                                            // process-file links pointed back at the source.
                                            if (fileentity.folder_id == allfile.folder_id)//变更相同目录  更改文件
                                            {
                                                fileLogic.DeleteFileAll(fileentity.file_id.ToString());

                                                ///移动文件到底层文件夹

                                                try
                                                {
                                                    // The provider argument is the configured provider
                                                    // name followed by a space, or "FB " when none is
                                                    // configured.
                                                    string type = "";
                                                    if (Session.GetcfgProviderName.Length > 0)
                                                    {
                                                        type = Session.GetcfgProviderName + " ";
                                                    }
                                                    else
                                                    {
                                                        type = "FB ";
                                                    }
                                                    // MOVE.exe gets the quoted source and target paths,
                                                    // 0, the config type, the provider, the quoted
                                                    // connection string and 1; WaitForExit blocks the UI
                                                    // until it finishes, and a start failure only shows
                                                    // a message before the database updates below still
                                                    // run.
                                                    Process mv = System.Diagnostics.Process.Start("MOVE.exe", "\"" + allfile.file_path + "\" \"" + fileentity.file_path + "\" " + 0 + " " + Session.GetcfgType + " " + type + " \"" + Session.GetcfgString + "\" " + 1);
                                                    mv.WaitForExit();
                                                    mv.Close();
                                                }
                                                catch (Exception ex)
                                                {
                                                    MsgBox.Show(this, "启动应用程序时出错！原因：" + ex.Message);
                                                }

                                                fileStateLogic.UpdateFreeCycleState(allfile.file_id, 0, (int)fileState.Published);
                                                versionLogic.UpdateCommandFlag(allfile.file_id, 1);
                                                versionLogic.UpdateCommandApp(fileentity.file_id, allfile.file_id);
                                                PfileLogic.UpdateFileid(allfile.file_id, 0, entity.taskid, fileentity.file_id);
                                            }
                                            // Re-reads the version table for the source file id,
                                            // so the version_flag check and the UDP message below
                                            // use the source file's row rather than the revised
                                            // one.
                                            dtfromfileverion = versionLogic.GetFromfile(dtfromfileverion.Rows[0]["version_fromfile"].ToString());

                                        }
                                        else
                                        {
                                            // Without state_reset only the source file's app file
                                            // is set back to Published.
                                            HG_dms_versionEntity enity = new HG_dms_versionEntity();
                                            versionLogic.SelectCommandReader(enity, int.Parse(dtfromfileverion.Rows[0]["version_fromfile"].ToString()));
                                            fileStateLogic.UpdateFreeCycleState(enity.appfile_id, 0, (int)fileState.Published);
                                        }






                                        // A version_flag of "1" removes the permissions of the
                                        // file named in row 0 and calls hd.SetUploadPerm for it;
                                        // any other flag takes the branch below.
                                        if (dtfromfileverion.Rows[0]["version_flag"].ToString() == "1")
                                        {
                                            //解锁解除工作区锁定
                                            PermLogic.DeletePermByFileid(int.Parse(dtfromfileverion.Rows[0]["file_id"].ToString()), 0);
                                            HG_dms_folderEntity folderentity = new HG_dms_folderEntity();
                                            folderLogic.SelectCommandReader(folderentity, int.Parse(dtfromfileverion.Rows[0]["file_id"].ToString()));

                                            //设置文件下载权限
                                            hd.SetUploadPerm(fileentity.folder_id, folderentity, int.Parse(dtfromfileverion.Rows[0]["file_id"].ToString()), 0);

                                        }
                                        else
                                        {
                                            // In this branch the file's stored permission is read
                                            // into subperm and then its permissions are deleted;
                                            // hd.SetUploadPerm is not called.
                                            HG_oc_departmentLogic department = new HG_oc_departmentLogic();
                                            HG_dms_PermEntity perm = new HG_dms_PermEntity();
                                            HG_dms_PermEntity subperm = new HG_dms_PermEntity();
                                            department.SelectDepartmentByParid(0);
                                            PermLogic.SelectReaderPerm(subperm, int.Parse(dtfromfileverion.Rows[0]["file_id"].ToString()), 0);
                                            PermLogic.DeletePermByFileid(int.Parse(dtfromfileverion.Rows[0]["file_id"].ToString()), 0);
                                        }
                                    }
                                    try
                                    {
                                        // Sends the message that disk.SendKey builds from byte 98
                                        // and "file_id,0" to Session.remoteIP; any exception is
                                        // swallowed so one failed send does not stop the remaining
                                        // files.
                                        Session.udpScocket.SendMsg(disk.SendKey((byte)98, dtfromfileverion.Rows[0]["file_id"].ToString() + ",0"), Session.remoteIP);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            #endregion
                            else if (dtbom.Rows.Count > 0)
                            {
                                #region BOM解锁
                                // The product is taken from the first BOM row only, as are the
                                // product id and taskid used below.
                                RENTANEX_ProductEntity ProductEntity = new RENTANEX_ProductEntity();
                                ProductLogic.SelectCommandReader(ProductEntity, dtbom.Rows[0]["Product_id"].ToString());
                                string PlateNodeGUID = entity.PlateNodeGUID;
                                string PlateGUID = entity.PlateGUID;
                                // The plate's specified_ename sets the product status:
                                // "BOMPublished" gives 0 and "BOMCheckout" gives 2; any other name
                                // leaves the status as it is.
                                DataTable dtplatespecify = PlateSpecifyLogic.Getplatespecifiedname(PlateGUID);
                                //2013.2.28 将原编制按钮以及审编制确认按钮判断方法修改为查询配置中定义的按钮名称
                                if (dtplatespecify.Rows.Count > 0)
                                {
                                    if (dtplatespecify.Rows[0]["specified_ename"].ToString() == "BOMPublished")//发布
                                    {
                                        ProRecordLogic.UpdateProduceStatus(ProductEntity.Product_id.ToString(), 0);

                                    }
                                    else if (dtplatespecify.Rows[0]["specified_ename"].ToString() == "BOMCheckout")//工作区
                                    {
                                        ProRecordLogic.UpdateProduceStatus(ProductEntity.Product_id.ToString(), 2);
                                    }
                                    //删除变更流程主记录

                                    DataTable datatable = versionrecordLogic.GetNewRecord(dtbom.Rows[0]["Product_id"].ToString(), ProductLogic.SelectVersion(dtbom.Rows[0]["Product_id"].ToString()) + 1);
                                    if (datatable.Rows.Count > 0)
                                    {
                                        versionrecordLogic.DeleteCommand(datatable.Rows[0]["versionrecord_id"].ToString());
                                    }
                                    //删除变更流程视图记录
                                    DataTable dtview = versionrecordLogic.SelectAllBOMView(dtbom.Rows[0]["Product_id"].ToString());
                                    // Every BOM view record of the product is deleted as well.
                                    for (int j = 0; j < dtview.Rows.Count; j++)
                                    {
                                        versionrecordLogic.DeleteCommand(dtview.Rows[j]["versionrecord_id"].ToString());//删除视图记录，为变更使用
                                    }
                                    // The task is repealed only when the plate has a specified
                                    // row; with none, this branch changes nothing.
                                    TrendLogic.UpdateRepeal(dtbom.Rows[0]["taskid"].ToString());
                                }
                                #endregion
                            }
                            ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.RefreshTreeNode();
                            // Runs whether the file branch, the BOM branch or neither ran; the
                            // grid itself is not rebound here, only the host's tree is refreshed.
                            btnCancelProcess.Enabled = false;
                            MsgBox.Show(this, "提示", "取消成功");
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "未选中要取消的流程");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "未选中要取消的流程");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "未选中要取消的流程");
            }
        }
        #endregion

        #region 搜索文档文件夹

        /// <summary>
        /// 文本框搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void trigSerch_Click(object sender, EventArgs e)
        {
            //判断待办数据是否为空
            if (ProRecordLogic.SelectRecord(Session.GetUserValue.user_id, 0, "").Rows.Count > 0)
            {
                // The search runs only when the user's unfiltered pending list has rows; otherwise
                // the grid is left as it is.
                DataTable dt = new DataTable();
                //判断是否管理流程权限
                if (catemenu.Selectperm(Session.GetUserValue.user_id.ToString(), "Monitoring"))
                {

                    // Monitoring users search all records with the two-argument overload; everyone
                    // else searches only their own records.
                    dt = ProRecordLogic.SelectRecord(0, this.txttrigSerch.Text);

                }
                else
                {

                    dt = ProRecordLogic.SelectRecord(Session.GetUserValue.user_id, 0, this.txttrigSerch.Text);

                }

                // A null result leaves dtInfo and the grid untouched.
                if (dt != null)
                {
                    DataColumn colImage = new DataColumn("image", typeof(Image));
                    dt.Columns.Add(colImage);
                    DataColumn colStatus = new DataColumn("status", typeof(string));
                    dt.Columns.Add(colStatus);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        System.Drawing.Image imgSel = Image.FromFile(Application.StartupPath + @"\Resources\bullet_edit.png");
                        dt.Rows[i]["image"] = imgSel;
                        // Every search result is shown as 执行中, unlike BindPendingRecord, which
                        // checks Trend_status.
                        dt.Rows[i]["status"] = "执行中";
                    }
                    //设置数据源
                    grdPending.DataSource = null;

                    // Search results replace dtInfo and paging restarts at page 1, just as after a
                    // normal bind.
                    dtInfo = dt;
                    InitDataSet();
                }
            }
        }
        /// <summary>
        /// 回车触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txttrigSerch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (key char 13) in the search box runs the same search as the magnifier button.
            if (e.KeyChar == 13)
            {
                trigSerch_Click(null, null);
            }
        }

        #endregion

        #region 表格合并函数
        /// <summary>
        /// 表格合并函数
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        private DataTable TableUnion(int userid, int status, string plateid)
        {

            // Starts from the plate's own pending records and appends those of each child plate:
            // plate_type "1" is queried directly, any other type is recursed into, so for A with
            // children B of type 1 and C of another type, and D of type 1 under C, the result is
            // A, B, C and D.
            DataTable dtresult = new DataTable();
            DataTable dttemp = new DataTable();
            dtresult = ProRecordLogic.SelectRecordPending(userid, status, plateid);
            DataTable dtplate = PlateLogic.SelectSon(plateid.ToString());
            for (int i = 0; i < dtplate.Rows.Count; i++)
            {
                if (dtplate.Rows[i]["plate_type"].ToString() == "1")
                {
                    dttemp = ProRecordLogic.SelectRecordPending(userid, status, dtplate.Rows[i]["PlateGUID"].ToString());
                }
                else
                {
                    dttemp = TableUnion(userid, status, dtplate.Rows[i]["PlateGUID"].ToString());
                }
                // Rows are appended by value, which assumes every query returns the same column
                // layout; the buffer can be reused because Rows.Add copies the values into a new
                // row.
                object[] actors = new object[dttemp.Columns.Count];
                for (int n = 0; n < dttemp.Rows.Count; n++)
                {
                    dttemp.Rows[n].ItemArray.CopyTo(actors, 0);
                    dtresult.Rows.Add(actors);
                }
            }
            // The merged table has no image or status columns yet; BindPendingRecord adds them
            // after this returns.
            return dtresult;
        }


        #endregion

        #region 显示点击待执行流程图
        /// <summary>
        /// 绘图函数
        /// 绘制流程和节点
        /// 链接到具体流程页面
        /// </summary>
        /// <param name="nodeid"></param>
        /// <param name="taskid"></param>
        private void BindPaint(string nodeid, string taskid)
        {
            // nodeid receives the PlateGUID taken from SelectPlateNode in the cell-click handler.
            string pid = "";
            // The old diagram is cleared and repainted, with DoEvents letting the empty panel show
            // before the new items are built.
            if (paintPanel.PaintItems.Count > 0)
            {
                    paintPanel.PaintItems.Clear();
                    paintPanel.Refresh();
                    System.Windows.Forms.Application.DoEvents();

            }

            DataTable dtPlateNode = new DataTable();
            DataTable dtPlateLine = new DataTable();
            // If no plate is found, the node and line tables stay empty and the panel is simply
            // refreshed blank.
            DataTable dtPlate = PlateLogic.SelectCommand(nodeid);
            if (dtPlate.Rows.Count > 0)
            {

                pid = dtPlate.Rows[0]["PlateGUID"].ToString();
                dtPlateNode = PlateNodeLogic.SelectCommand(pid);
                dtPlateLine = PlateLineLogic.SelectLine(pid);

            }

            //创建节点
            for (int i = 0; i < dtPlateNode.Rows.Count; i++)
            {
                System.Drawing.Image img = null;
                int intimg = 0;
                // NodeImgName picks the icon and type code: Start 1, Stop 2, User 3, Robot 4; any
                // other name leaves a null image and type 0.
                switch (dtPlateNode.Rows[i]["NodeImgName"].ToString())
                {
                    case "Start":
                        intimg = 1;
                        img = ProcessDraw.Start;
                        break;
                    case "Stop":
                        intimg = 2;
                        img = ProcessDraw.Stop;
                        break;
                    case "User":
                        intimg = 3;
                        img = ProcessDraw.User;
                        break;
                    case "Robot":
                        intimg = 4;
                        img = ProcessDraw.Robot;
                        break;
                }
                // NodePoint is "x,y", e.g. "120,80" becomes Point(120, 80); a malformed value
                // throws, leaving the nodes added so far on the panel, and the caller swallows the
                // exception.
                string[] p=dtPlateNode.Rows[i]["NodePoint"].ToString().Split(',');

                PaintUnit unit = new PaintUnit(dtPlateNode.Rows[i]["NodeName"].ToString(), img, ItemStatus.Actived, new System.Drawing.Point(int.Parse(p[0].ToString()), int.Parse(p[1].ToString())),
                new System.Drawing.Pen(System.Drawing.Color.Gray), this.Font, intimg);
                // The robot id is copied only for type 4 nodes.
                if (unit.ItemType == 4)
                {
                    unit.RemID = dtPlateNode.Rows[i]["RobotID"].ToString();
                }
                unit.ItemID = dtPlateNode.Rows[i]["PlateNodeGUID"].ToString();
                unit.MinReplies = int.Parse(dtPlateNode.Rows[i]["MinReplies"].ToString());
                //增加结点执行页面属性
                unit.NodePage = dtPlateNode.Rows[i]["NodePage"].ToString();

                // Sponsor is written in binary, padded to ten digits and reversed so index 0 is
                // the lowest bit: 6 gives "110", then "0000000110", then "0110000000", so sponsor
                // is 0 and appoint is 2.
                string sponsor = Convert.ToString(Convert.ToInt32(dtPlateNode.Rows[i]["Sponsor"].ToString()), 2).PadLeft(10, '0');
                sponsor = Strings.StrReverse(sponsor);
                unit.sponsor = Convert.ToInt32(sponsor.Substring(0, 1));
                unit.appoint = Convert.ToInt32(sponsor.Substring(1, 1)) == 1 ? 2 : 0;
                // The trend rows of the task are queried again for each node and filtered by node
                // GUID and status.
                DataTable dtrec = TrendLogic.SelectTrend(taskid);
                DataRow[] dt1 = dtrec.Select("PlateNodeGUID='" + unit.ItemID + "' and Trend_status='1'");
                //找到结点正在执行
                if (dt1.Length > 0)
                {
                    // A node with a Trend_status '1' row gets fontcol 1 and the names of that
                    // step's users joined with "，".
                    string user = "";
                    DataTable dtuser = ProRecordLogic.UserList(taskid, dt1[0]["steps_GUID"].ToString());
                    for (int j = 0; j < dtuser.Rows.Count; j++)
                    {
                        if (user != "")
                        {
                            user += "，";
                        }
                        user += dtuser.Rows[j]["user_realName"];
                    }
                    unit.username = user;
                    unit.fontcol = 1;
                }
                else
                {
                    // Otherwise fontcol is 0 for a status '0' row, 2 for a status '2' row, and 99
                    // when the node has no trend row at all.
                    DataRow[] dt2 = dtrec.Select("PlateNodeGUID='" + unit.ItemID + "' and Trend_status='0'");
                    if (dt2.Length > 0)
                    {
                        unit.fontcol = 0;
                    }
                    else
                    {
                        DataRow[] dt3 = dtrec.Select("PlateNodeGUID='" + unit.ItemID + "' and Trend_status='2'");
                        if (dt3.Length > 0)
                        {
                            unit.fontcol = 2;
                        }
                        else
                        {
                            unit.fontcol = 99;
                        }

                    }
                    string user = "";
                    // With sponsor 0 the names come from the node's configured users; otherwise
                    // from the first row of ProcessSponsor, which throws when it returns no rows.
                    if (unit.sponsor == 0)
                    {
                        DataTable dtuser = nodeuserLogic.SelectUser(unit.ItemID);
                        for (int j = 0; j < dtuser.Rows.Count; j++)
                        {
                            if (user != "")
                            {
                                user += "，";
                            }
                            user += dtuser.Rows[j]["user_realName"];
                        }
                        //结点使用人
                        unit.username = user;

                    }
                    else
                    {

                        unit.username = ProRecordLogic.ProcessSponsor(taskid, unit.ItemID).Rows[0]["user_realName"].ToString();

                    }
                }
                // Nodes are added before any line, so getitem can find them by GUID when the lines
                // are built.
                paintPanel.PaintItems.Add(unit);
            }

            //创建线段
            for (int i = 0; i < dtPlateLine.Rows.Count; i++)
            {
                // Both ends are looked up by node GUID; an unmatched GUID gives null, and the cast
                // leaves that end of the link null.
                BrameTo.Manage.ProcessDraw.IPaintItem StartPoint = getitem(dtPlateLine.Rows[i]["StartNodeGUID"].ToString());
                BrameTo.Manage.ProcessDraw.IPaintItem StopPoint = getitem(dtPlateLine.Rows[i]["StopNodeGUID"].ToString());
                PaintLink link = new PaintLink(dtPlateLine.Rows[i]["PlateLineName"].ToString(), ItemStatus.Actived, new System.Drawing.Point(0, 0), new System.Drawing.Pen(System.Drawing.Color.Gray), this.Font);
                // IFBack "1" marks the link as a back link; any other value leaves it false.
                link.ifback = dtPlateLine.Rows[i]["IFBack"].ToString() == "1" ? true : false;
                link.StartPoint = (PaintUnit)StartPoint;
                link.EndPoint = (PaintUnit)StopPoint;
                link.ItemID = dtPlateLine.Rows[i]["PlateLineGUID"].ToString();
                paintPanel.PaintItems.Add(link);
            }
            // One repaint after all nodes and lines are in place.
            paintPanel.Refresh();

        }

        /// <summary>
        /// 根据ID查找绘图项
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private BrameTo.Manage.ProcessDraw.IPaintItem getitem(String id)
        {
            // Linear search returning the first item whose ItemID matches, or null when none does.
            foreach (BrameTo.Manage.ProcessDraw.IPaintItem item in paintPanel.PaintItems)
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
