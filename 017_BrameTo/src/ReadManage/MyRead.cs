/*
 * Lists archive borrowing records in a paged grid and lets the user act on them. BindTree builds a
 * navigation tree on load. Selecting a node makes BindGrd set the shared state and uid filters,
 * enable the toolbar buttons that fit that view, and refill the grid through
 * FillReadListInfoByGrv_readInfolist. That method first calls InitDataSet to work out page size
 * and page count, then fetches one page and adds display text for each row. Two nodes instead
 * bring a reused child page (ReadRenewPage or ReadSearch) in front inside panl_right. The action
 * buttons go through the rows whose check box is ticked, update each record's state and, when
 * stock changes, the archive's lent count, then reload the current page.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BrameTo.ReadManage.User_Controls;
using System.Data.SqlClient;

namespace BrameTo.ReadManage
{
    public partial class MyRead : UserControl
    {
        Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic NoticeUserLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeUserLogic();
        private SQLServerDAL.DiskOperation.DiskDatatable diskdata = new SQLServerDAL.DiskOperation.DiskDatatable();
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();

        /// <summary>
        /// Runs the record queries used here: count, page fetch, update by id and delete by an id
        /// list.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_Read_ReadRecordLogic recordLogic = new Calrivan.SQLServer.Logic.HG_Read_ReadRecordLogic();
        /// <summary>
        /// Loads an archive's details by id for display and stock checks, and writes back its lent
        /// count and state.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic readInfoLogic = new Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic();
        /// <summary>
        /// Resolves user ids to real names for the requesting-user and operating-user columns.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic = new Calrivan.SQLServer.Logic.HG_oc_userLogic();

        /// <summary>
        /// 状态
        /// </summary>
        public string state = "0";
        /// <summary>
        /// 用户Id
        /// </summary>
        public string uid = "";

        /// <summary>
        /// Rows per page, taken from txtPage on every InitDataSet call.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total number of records that match the current state and uid filter, as reported by the
        /// count query.
        /// </summary>
        private int nMax;
        /// <summary>
        /// Number of pages, rounded up from nMax and pageSize; it is 0 when there are no records.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// One-based index of the page on screen. It is kept across node changes and only pulled
        /// back when it goes past pageCount.
        /// </summary>
        private int pageCurrent = 1;
        /// <summary>
        /// Statistics page, created on the first visit to node M16 and reused after that.
        /// </summary>
        private ReadSearch readSearch;
        /// <summary>
        /// Renewal page shared by nodes M06 and M12. Each visit resets its uid, state and delete
        /// button before refilling it.
        /// </summary>
        private ReadRenewPage renewPage;

        /// <summary>
        /// InitializeComponent has to run first, because the lines below touch img, which it
        /// creates.
        /// </summary>
        public MyRead()
        {
            InitializeComponent();

            this.Name = "MyRead";
            // UserPaint, AllPaintingInWmPaint and DoubleBuffer are enabled together so the control
            // is drawn off-screen before it is shown.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // This image becomes index 0 in img. Every tree node uses ImageIndex 0, so the tree
            // depends on this line running before BindTree.
            img.Images.Add(global::BrameTo.Properties.Resources.page);
        }

        #region InitDataSet初始化表格信息【分页】
        /// <summary>
        /// 初始化表格信息【分页】
        /// </summary>
        private void InitDataSet()
        {
            // Works out the page size and page count, and updates the pager labels, before each
            // page fetch.
            int result = 0;
            try
            {
                // The page size typed into the toolbar box. The box starts at 25.
                result = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                // Text that is not a number (for example "abc") makes Convert throw, so the size
                // falls back to 15 and the box shows it.
                result = 15;
                txtPage.Text = result.ToString();
            }
            // Zero or negative sizes also fall back to 15, so the division below never divides by
            // zero.
            if (result <= 0)
            {
                result = 15;
                txtPage.Text = result.ToString();
            }

            pageSize = result;
            //获取总的数据量
            Hashtable hash = new Hashtable();
            hash["state"] = state;
            hash["id"] = uid;

            // The same state and id filters as the page query are used here, so the count and the
            // page agree.
            nMax = Convert.ToInt32(recordLogic.GetReadRecordSumByUserIdAndRecordState(hash));

            //总页数
            pageCount = nMax / pageSize;
            // Rounds up. For example, nMax = 51 and pageSize = 25 gives 51 / 25 = 2, remainder 1,
            // so pageCount = 3.
            if (nMax % pageSize > 0)
                pageCount++;
            // Keeps the current page inside range after a filter or page-size change. For example,
            // page 5 with pageCount 3 becomes 3. When pageCount is 0 the page is left as it is.
            if (pageCount > 0 && pageCurrent > pageCount) pageCurrent = pageCount;
            // Shows the total, for example "共3页", and puts the current page number in the
            // read-only box.
            lblSumPage.Text = "共" + pageCount + "页";
            txtNum.Text = Convert.ToString(pageCurrent);
        }
        #endregion

        #region 每页行数事件
        /// <summary>
        /// 每页行数事件
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Pressing it in the page-size box reloads the grid with the
            // new size.
            if (e.KeyChar == 13) //是否是回车键
            {
                FillReadListInfoByGrv_readInfolist();
            }
        }
        #endregion

        #region 首页 上页 下页 末页单击事件
        private void PageList_Click(object sender, EventArgs e)
        {
            // The four pager buttons share this handler and are told apart by their Name.
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "btnFirst")
            {
                pageCurrent = 1;
            }
            else if (btn.Name == "btnPrevious")
            {
                // On page 1 the decrement gives 0, so it is undone and a message is shown. The
                // return then skips the reload.
                pageCurrent--;

                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnNext")
            {
                // Going past pageCount is undone the same way. For example, on page 3 of 3, Next
                // shows a message and keeps page 3.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnLast")
            {
                // Jumps to the last page. The refill below then calls InitDataSet, which
                // recomputes pageCount first.
                pageCurrent = pageCount;
            }
            FillReadListInfoByGrv_readInfolist();
        } 
        #endregion

        #region 查询信息FillReadListInfoByGrv_readInfolist
        /// <summary>
        /// 查询信息FillReadListInfoByGrv_readInfolist
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            // InitDataSet must run first so that pageSize, pageCount and a clamped pageCurrent are
            // ready before the hash is built.
            InitDataSet();
            Hashtable hash = new Hashtable();
            //每页行数
            hash["count"] = pageSize;
            //页数
            hash["page"] = pageCurrent;
            hash["state"] = state;
            hash["id"] = uid;

            // Returns one page of records filtered by the comma-separated state list and uid. A
            // null result leaves the grid as it was.
            DataTable dt = recordLogic.GetReadRecordByUserIdAndRecordState(hash);

            if (dt != null)
            {
                // These columns do not come from the query. They match the DataPropertyName of the
                // designer's display columns and are filled row by row below.
                dt.Columns.Add("ReadInfo");
                dt.Columns.Add("ReadUser");
                dt.Columns.Add("RecordStateTxt");
                dt.Columns.Add("OperateUser");
                dt.Columns.Add("ReadNo");

                // Each row makes three lookups: the archive, the requesting user and the operating
                // user. The work grows with the page size.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //获取档案信息
                    Calrivan.SQLServer.Entity.HG_Read_ReadInfo readEntity = new Calrivan.SQLServer.Entity.HG_Read_ReadInfo();
                    // Copies the archive's name and number into the row. The row's ReadInfoId must
                    // convert to an int, or Convert throws.
                    readInfoLogic.GetReadInfoById(readEntity, Convert.ToInt32(dt.Rows[i]["ReadInfoId"]));
                    dt.Rows[i]["ReadInfo"] = readEntity.ReadName;
                    dt.Rows[i]["ReadNo"] = readEntity.ReadNo;

                    //获取请求人信息
                    Calrivan.SQLServer.Entity.HG_oc_userEntity readUser = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                    // The requester's real name, looked up from the row's ReadUserId.
                    userLogic.SelectCommandReader(readUser, Convert.ToInt32(dt.Rows[i]["ReadUserId"]));
                    dt.Rows[i]["ReadUser"] = readUser.user_realName;

                    //记录状态
                    string recordState = dt.Rows[i]["RecordState"].ToString();
                    // Turns the numeric RecordState into text: 0 request, 1 borrowing, 2 reminded,
                    // 3 renewed, 4 failed, 5 finished.
                    switch (recordState)
                    {
                        case "0":
                            dt.Rows[i]["RecordStateTxt"] = "借阅申请";
                            break;
                        case "1":
                            dt.Rows[i]["RecordStateTxt"] = "正在借阅";
                            break;
                        case "2":
                            dt.Rows[i]["RecordStateTxt"] = "催还";
                            break;
                        case "3":
                            dt.Rows[i]["RecordStateTxt"] = "续借";
                            break;
                        case "4":
                            dt.Rows[i]["RecordStateTxt"] = "失败";
                            break;
                        case "5":
                            dt.Rows[i]["RecordStateTxt"] = "结束";
                            break;
                        // Any value outside 0 to 5 is shown with the same text as state 0.
                        default:
                            dt.Rows[i]["RecordStateTxt"] = "借阅申请";
                            break;
                    }
                    //操作人信息
                    Calrivan.SQLServer.Entity.HG_oc_userEntity operateUser = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                    // The operator's real name, looked up from OperateUserId in the same way as
                    // the requester's.
                    userLogic.SelectCommandReader(operateUser, Convert.ToInt32(dt.Rows[i]["OperateUserId"]));
                    dt.Rows[i]["OperateUser"] = operateUser.user_realName;
                }

                //将新搜集到的数据添加到DataGridView里面.
                grdMyFile.DataSource = dt;
                // After binding, the thirteen designer columns are given fixed display positions 0
                // to 12. Any columns bound or generated later come after them.
                grdMyFile.Columns["ID"].DisplayIndex = 0;
                grdMyFile.Columns["ckbId"].DisplayIndex = 1;
                grdMyFile.Columns["RecordTitle"].DisplayIndex = 2;
                grdMyFile.Columns["ReadNo"].DisplayIndex = 3;
                grdMyFile.Columns["ReadInfo"].DisplayIndex = 4;
                grdMyFile.Columns["RecordSum"].DisplayIndex = 5;
                grdMyFile.Columns["RecordStateTxt"].DisplayIndex = 6;
                grdMyFile.Columns["ReadUser"].DisplayIndex = 7;
                grdMyFile.Columns["ReadBeginTime"].DisplayIndex = 8;
                grdMyFile.Columns["ReadEndTime"].DisplayIndex = 9;
                grdMyFile.Columns["OperateUser"].DisplayIndex = 10;
                grdMyFile.Columns["OperateTime"].DisplayIndex = 11;
                grdMyFile.Columns["InsertTime"].DisplayIndex = 12;

                // No row starts out highlighted, so the action buttons only see what the user
                // clicks or ticks.
                grdMyFile.ClearSelection();

            }
        }
        #endregion

        #region MyFile_Load加载事件 【加载树】
        private void MyFile_Load(object sender, EventArgs e)
        {
            // The tree is built once when the control loads. Nothing is selected yet, so the grid
            // stays empty until a node is clicked.
            BindTree();
        } 
        #endregion

        #region 加载树
        /// <summary>
        /// 加载树
        /// </summary>
        public void BindTree()
        {
            // The node Name values (M0, M01 and so on) are the keys that BindGrd switches on.
            // Renaming one here means changing the matching case there.
            TreeNode root = new TreeNode();//定义树节点
            root.Text = "我的档案";
            root.Name = "M0";
            root.ImageIndex = 0;
            root.SelectedImageIndex = 0;
            tree.Nodes.Add(root);
            TreeNode tn = new TreeNode();
            tn.Text = "我的当前借阅";
            tn.Name = "M01";
            tn.ImageIndex = 0;
            tn.SelectedImageIndex = 0;
            root.Nodes.Add(tn);

            TreeNode tn2 = new TreeNode();
            tn2.Text = "我的当前续借";
            tn2.Name = "M02";
            tn2.ImageIndex = 0;
            tn2.SelectedImageIndex = 0;
            root.Nodes.Add(tn2);

            TreeNode tn3 = new TreeNode();
            tn3.Text = "我的借阅申请";
            tn3.Name = "M03";
            tn3.ImageIndex = 0;
            tn3.SelectedImageIndex = 0;
            root.Nodes.Add(tn3);

            // The renewal-request node is named M06 but is added before M04 and M05, so the order
            // of the names does not match the order on screen.
            TreeNode tn7 = new TreeNode();
            tn7.Text = "我的续借申请";
            tn7.Name = "M06";
            tn7.ImageIndex = 0;
            tn7.SelectedImageIndex = 0;
            root.Nodes.Add(tn7);

            TreeNode tn4 = new TreeNode();
            tn4.Text = "我的当前催还";
            tn4.Name = "M04";
            tn4.ImageIndex = 0;
            tn4.SelectedImageIndex = 0;
            root.Nodes.Add(tn4);

            TreeNode tn5 = new TreeNode();
            tn5.Text = "我的历史借阅";
            tn5.Name = "M05";
            tn5.ImageIndex = 0;
            tn5.SelectedImageIndex = 0;
            root.Nodes.Add(tn5);

            root.Expand();

            // The operator branch rooted at M1, with the review, reminder and statistics views, is
            // added only when ReadPerm.SysTab grants "RMRecord".
            if (User_Controls.ReadPerm.SysTab("RMRecord"))
            {

                TreeNode root1 = new TreeNode();//定义树节点
                root1.Text = "我的操作";
                root1.Name = "M1";
                root1.ImageIndex = 0;
                root1.SelectedImageIndex = 0;
                tree.Nodes.Add(root1);
                TreeNode tn11 = new TreeNode();
                tn11.Text = "借阅审核";
                tn11.Name = "M11";
                tn11.ImageIndex = 0;
                tn11.SelectedImageIndex = 0;
                root1.Nodes.Add(tn11);

                TreeNode tn22 = new TreeNode();
                tn22.Text = "续借审核";
                tn22.Name = "M12";
                tn22.ImageIndex = 0;
                tn22.SelectedImageIndex = 0;
                root1.Nodes.Add(tn22);

                TreeNode tn33 = new TreeNode();
                tn33.Text = "当前借阅";
                tn33.Name = "M13";
                tn33.ImageIndex = 0;
                tn33.SelectedImageIndex = 0;
                root1.Nodes.Add(tn33);

                TreeNode tn44 = new TreeNode();
                tn44.Text = "近期归还";
                tn44.Name = "M14";
                tn44.ImageIndex = 0;
                tn44.SelectedImageIndex = 0;
                root1.Nodes.Add(tn44);

                TreeNode tn55 = new TreeNode();
                tn55.Text = "历史借阅";
                tn55.Name = "M15";
                tn55.ImageIndex = 0;
                tn55.SelectedImageIndex = 0;
                root1.Nodes.Add(tn55);

                TreeNode tn66 = new TreeNode();
                tn66.Text = "借阅统计";
                tn66.Name = "M16";
                tn66.ImageIndex = 0;
                tn66.SelectedImageIndex = 0;
                root1.Nodes.Add(tn66);


                // Both roots start expanded, so every view can be seen without clicking.
                root1.Expand();

            }
        } 
        #endregion

        #region tree_BeforeSelect树节点改变前事件
        /// <summary>
        /// 树节点改变前事件
        /// </summary>
        private void tree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Highlighting is painted by hand, so the node that is about to lose selection gets
            // its default colours back first.
            if (tree.SelectedNode != null)
            {
                tree.SelectedNode.BackColor = System.Drawing.Color.Empty;
                tree.SelectedNode.ForeColor = System.Drawing.Color.Black;
            } 
        } 
        #endregion

        #region  树节点改变后事件
        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Paints the newly selected node in the highlight colour, then loads the view that
            // belongs to it.
            tree.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
            tree.SelectedNode.ForeColor = System.Drawing.Color.White;
            //绑定查询
            BindGrd();
        }  
        #endregion

        #region 绑定查询信息
        /// <summary>
        /// 绑定查询信息
        /// </summary>
        public void BindGrd()
        {
            try
            {
                // Leaving the statistics node puts the statistics page behind pan_main so the grid
                // can be seen again.
                if (tree.SelectedNode.Name.Equals("M16") == false)
                {
                    if (readSearch != null)
                        readSearch.SendToBack();
                }
                // The renewal page is likewise sent back unless the new node is one of its two
                // users, M06 or M12.
                if ((tree.SelectedNode.Name.Equals("M06") == false) && (tree.SelectedNode.Name.Equals("M12") == false))
                {
                    if (renewPage != null)
                        renewPage.SendToBack();
                }
                DataTable dt = new DataTable();
                switch (tree.SelectedNode.Name)
                {
                    // Each grid case sets state (a comma-separated list of RecordState codes) and
                    // uid, refills from the current pageCurrent, and then enables only the buttons
                    // that make sense: toolStripButton1 rejects, toolStripButton2 approves,
                    // toolStripButton3 requests renewal, toolStripButton4 sends a reminder,
                    // toolStripButton5 returns.
                    case "M0":
                        state = "1,2,3";
                        uid = SQLServer.Session.Session.GetUserValue.user_id.ToString();
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = true;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = true;
                        btnDelete.Enabled = false;
                        break;
                    case "M01":
                        state = "1,2,3";
                        uid = SQLServer.Session.Session.GetUserValue.user_id.ToString();
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = true;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = true;
                        btnDelete.Enabled = false;
                        break;
                    case "M02":
                        state = "3";
                        uid = SQLServer.Session.Session.GetUserValue.user_id.ToString();
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = true;
                        btnDelete.Enabled = false;
                        break;
                    case "M03":
                        state = "0";
                        uid = SQLServer.Session.Session.GetUserValue.user_id.ToString();
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = false;
                        btnDelete.Enabled = true;
                        break;
                    case "M04":
                        state = "2";
                        uid = SQLServer.Session.Session.GetUserValue.user_id.ToString();
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = true;
                        btnDelete.Enabled = false;
                        break;
                    case "M05":
                        // History shows the current user's failed (4) and finished (5) records.
                        // Every action button is turned off.
                        state = "4,5";
                        uid = SQLServer.Session.Session.GetUserValue.user_id.ToString();
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = false;
                        btnDelete.Enabled = false;
                        break;

                    case "M06":
                        // The renewal page is created once and kept. Its uid and state are reset
                        // on every visit so it shows the current user's renewals in states 0, 1
                        // and 2.
                        if (renewPage == null)
                        {
                            renewPage = new ReadRenewPage();
                        }
                        renewPage.uid = SQLServer.Session.Session.GetUserValue.user_id.ToString();
                        renewPage.state = "0,1,2";

                        renewPage.btnDelete.Enabled = true;
                        // When ShowChildrenForm returns true the existing page only needs a
                        // refill. Otherwise it is added to panl_right, filled and docked to fill
                        // the panel.
                        if (se.ShowChildrenForm(panl_right, renewPage))
                        {
                            renewPage.FillReadListInfoByGrv_readInfolist();
                        }
                        else
                        {
                            panl_right.Controls.Add(renewPage);
                            renewPage.FillReadListInfoByGrv_readInfolist();
                            renewPage.Dock = DockStyle.Fill;
                        }
                        renewPage.BringToFront();
                        break;
                    // Operator views pass an empty uid in place of the session user id. M1 and M11
                    // both list state 0 requests and enable approve, reject and delete.
                    case "M1":
                        state = "0";
                        uid = "";
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = true;
                        toolStripButton2.Enabled = true;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = false;
                        btnDelete.Enabled = true;
                        break;
                    case "M11":
                        state = "0";
                        uid = "";
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = true;
                        toolStripButton2.Enabled = true;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = false;
                        btnDelete.Enabled = true;
                        break;
                    case "M12":
                        if (renewPage == null)
                        {
                            renewPage = new ReadRenewPage();
                        }
                        // For renewal review the page is given an empty uid and state "0", unlike
                        // the M06 settings above.
                        renewPage.uid = "";
                        renewPage.state = "0";
                        renewPage.btnDelete.Enabled = true;
                        if (se.ShowChildrenForm(panl_right, renewPage))
                        {
                            renewPage.FillReadListInfoByGrv_readInfolist();
                        }
                        else
                        {
                            panl_right.Controls.Add(renewPage);
                            renewPage.FillReadListInfoByGrv_readInfolist();
                            renewPage.Dock = DockStyle.Fill;
                        }
                        renewPage.BringToFront();
                        break;
                    // Current borrowing for operators covers states 1, 2 and 3 and enables the
                    // reminder and return buttons.
                    case "M13":
                        state = "1,2,3";
                        uid = "";
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = true;
                        toolStripButton5.Enabled = true;
                        btnDelete.Enabled = false;
                        break;
                    // M14 and M15 both use state "5" with the same buttons, so the two nodes fill
                    // the grid the same way.
                    case "M14":
                        state = "5";
                        uid = "";
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = false;
                        btnDelete.Enabled = true;
                        break;
                    case "M15":
                        state = "5";
                        uid = "";
                        FillReadListInfoByGrv_readInfolist();
                        toolStripButton1.Enabled = false;
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        toolStripButton4.Enabled = false;
                        toolStripButton5.Enabled = false;
                        btnDelete.Enabled = true;
                        break;
                    case "M16":
                        // On its first visit the statistics page is only added and docked. Its
                        // fill call runs only when ShowChildrenForm returns true.
                        if (readSearch == null)
                        {
                            readSearch = new ReadSearch();
                        }
                        if (se.ShowChildrenForm(panl_right, readSearch))
                        {
                            readSearch.FillReadListInfoByGrv_readInfolist();
                        }
                        else
                        {
                            panl_right.Controls.Add(readSearch);
                            readSearch.Dock = DockStyle.Fill;
                        }
                        readSearch.BringToFront();
                        break;
                    default:
                        break;
                }
            }

            catch (Exception ex)
            {
                // Any exception from the branches above is caught and only turned into a string,
                // so the user sees no message.
                ex.ToString();
            }
        } 
        #endregion

        #region grdMyFile_DataBindingComplete 使表格第一行失去焦点
        /// <summary>
        /// 使表格第一行失去焦点
        /// </summary>
        private void grdMyFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind and removes the selection the grid puts on the first row.
            if (grdMyFile.Rows.Count > 0)
                grdMyFile.Rows[0].Selected = false;
        } 
        #endregion

        #region 查看详细
        /// <summary>
        /// 查看详细
        /// </summary>
        private ReadRequests rpage;
        private void btnOutOpen_Click(object sender, EventArgs e)
        {
            // Opens the detail dialog for the row that holds the current cell. The hidden ID
            // column supplies the record id.
            if (grdMyFile.CurrentCell != null)
            {
                //获取要修改的ID
                string id = grdMyFile.Rows[this.grdMyFile.CurrentCell.RowIndex].Cells["ID"].EditedFormattedValue.ToString();
                //显示修改
                rpage = new ReadRequests();
                rpage.id = Convert.ToInt32(id);
                // The dialog's two action buttons are enabled only when the selected node is M1,
                // M11 or M12. Every other view opens it read-only.
                if ((tree.SelectedNode.Name.Equals("M1")) || (tree.SelectedNode.Name.Equals("M11")) || (tree.SelectedNode.Name.Equals("M12")))
                {
                    rpage.basicButton1.Enabled = true;
                    rpage.basicButton2.Enabled = true;
                }
                else
                {
                    rpage.basicButton1.Enabled = false;
                    rpage.basicButton2.Enabled = false;
                }
                // The grid reloads only when the dialog closes with OK.
                rpage.ShowDialog();
                if (rpage.DialogResult == DialogResult.OK)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        } 
        #endregion

        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindGrd();
        } 
        #endregion

        #region 删除信息
        /// <summary>
        /// 删除信息
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string ids = string.Empty;
            // Builds a comma-ended id list from the ticked rows. For example, rows 12 and 15 give
            // "12,15,".
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string check = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    string id = grdMyFile.Rows[i].Cells["ID"].Value.ToString();
                    ids += id + ",";
                }
            }
            if (!string.IsNullOrEmpty(ids))
            {
                if (MsgBox.Show(this, "操作提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Substring removes the last comma, so "12,15," becomes "12,15" before it is
                    // passed to the delete call.
                    int result = recordLogic.DeleteRecordByIds(ids.Substring(0, ids.Length - 1));
                    // A zero result is treated as a failure: the grid is not reloaded and a retry
                    // message is shown.
                    if (result != 0)
                    {
                        FillReadListInfoByGrv_readInfolist();
                    }
                    else
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            else
            {
                MsgBox.Show(this, "操作提示", "请选择您要删除的数据!");
            }
        } 
        #endregion

        #region 同意档案请求
        /// <summary>
        /// 同意档案请求
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // b stays true only when no row is ticked. That case shows a prompt and returns before
            // the reload.
            bool b = true;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string check = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    b = false;
                    try
                    {
                        // Each ticked row is handled on its own inside try. A bad id or a failed
                        // lookup shows a message and the loop moves on to the next row.
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        int reaInfoId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadInfoId"].EditedFormattedValue);
                        //获取可借阅档案数量
                        Calrivan.SQLServer.Entity.HG_Read_ReadInfo infoEntity = new Calrivan.SQLServer.Entity.HG_Read_ReadInfo();
                        readInfoLogic.GetReadInfoById(infoEntity, reaInfoId);
                        // Stock still available to lend = total - scrapped - already lent. For
                        // example, 10 - 1 - 4 = 5.
                        int kjyshu = infoEntity.ReadSum - infoEntity.ReadScrappedSum - infoEntity.ReadLendSum;
                        int jyshu = Convert.ToInt32(grdMyFile.Rows[i].Cells["RecordSum"].Value);

                        //判断是否是有效档案以及借阅数量是否正确
                        if (infoEntity.ReadState == 0 && jyshu <= kjyshu)
                        {
                            // Approval needs the archive to have ReadState 0 and the requested
                            // RecordSum not to exceed the available stock. With 5 available, a
                            // request for 3 passes and a request for 6 goes to the else branch.
                            Calrivan.SQLServer.Entity.HG_Read_ReadRecord entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRecord();
                            entity.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                            entity.OperateTime = DateTime.Now;
                            entity.RecordState = 1;
                            entity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "同意申请";
                            entity.ID = id;
                            // The record moves to state 1 (borrowing), with the operator, the time
                            // and a stamped note. The stock is adjusted only if this update
                            // reports a change.
                            int updateFlag = recordLogic.UpdateRecordById(entity);
                            if (updateFlag != 0)
                            {
                                // Stock is updated only while some is still available, so
                                // ReadLendSum grows by the requested count. For example, 4 + 3 =
                                // 7.
                                if (kjyshu > 0)
                                {
                                    Calrivan.SQLServer.Entity.HG_Read_ReadInfo updateInfoEntity = new Calrivan.SQLServer.Entity.HG_Read_ReadInfo();
                                    updateInfoEntity.ReadLendSum = infoEntity.ReadLendSum + jyshu;
                                    // When the request takes exactly the rest of the stock (5 of 5
                                    // available), ReadState becomes 1, and later approvals fail
                                    // the ReadState == 0 check.
                                    if (kjyshu == jyshu)
                                        updateInfoEntity.ReadState = 1;
                                    updateInfoEntity.ID = infoEntity.ID;
                                    readInfoLogic.UpdateReadInfoById(updateInfoEntity);
                                }
                            }
                        }
                        else
                        {
                            // A failed row shows its archive name. Once the OK dialog closes, the
                            // loop continues with the next row.
                            if (MsgBox.Show(this, "提示", "档案:" + infoEntity.ReadName + " 借阅失败,请查看档案状态与借阅数量是否正常!", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                continue;
                            }
                        }
                    }
                    catch
                    {
                        // The same generic failure message is used for a conversion error or a
                        // data-layer error on this row.
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            // Any row that was ticked gets a final success message here, including rows whose
            // approval was refused above.
            if (b)
            {
                MsgBox.Show(this, "操作提示", "请您选择数据后再进行操作!!");
                return;
            }
            else
            {
                MsgBox.Show(this, "操作提示", "操作成功!!");
            }
            // Reloads the current page so that approved records leave or update in the filtered
            // view.
            FillReadListInfoByGrv_readInfolist();
        } 
        #endregion

        #region  拒绝档案请求
        /// <summary>
        /// 拒绝档案请求
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // As with approval, b marks whether any row was ticked. Each row updates on its own
            // inside try.
            bool b = true;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string check = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    try
                    {
                        b = false;
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);
                        Calrivan.SQLServer.Entity.HG_Read_ReadRecord entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRecord();
                        entity.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.OperateTime = DateTime.Now;
                        // Rejecting from M12 puts the record back in state 1 (borrowing).
                        // Rejecting from any other node marks it 4 (failed).
                        if (tree.SelectedNode.Name.Equals("M12"))
                        {
                            entity.RecordState = 1;
                        }
                        else
                        {
                            entity.RecordState = 4;
                        }
                        entity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "拒绝申请";
                        entity.ID = id;
                        int result = recordLogic.UpdateRecordById(entity);
                        // A success message is shown for each row processed, and the final one
                        // below is shown as well.
                        MsgBox.Show(this, "操作提示", "操作成功!!");
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            if (b)
            {
                MsgBox.Show(this, "操作提示", "请您选择数据后再进行操作!!");
                return;
            }
            else
            {
                MsgBox.Show(this, "操作提示", "操作成功!!");
            }
            FillReadListInfoByGrv_readInfolist();
        } 
        #endregion

        #region 全选与勾选
        /// <summary>
        /// 单击表头全选或取消全选，单击行切换勾选
        /// </summary>
        private void grdMyFile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the check-box column's header (row -1, column 1) checks every row only if
            // none is checked yet. If any row is checked, the click clears them all.
            if (e.RowIndex == -1 && e.ColumnIndex == 1)
            {
                bool selectAll = true;
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    string check = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                    if (check == "True")
                    {
                        selectAll = false;
                        break;
                    }
                }
                // Sets Value directly. The column is read-only, so clicking a cell does not toggle
                // it by itself.
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)grdMyFile.Rows[i].Cells["ckbId"];
                    cell.Value = selectAll;
                }
            }
            // A click on a data row in column index 0 (the ID column in designer order) flips that
            // row's check box, reading the displayed value as the current state.
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["ckbId"];
                string ckc = cell.EditedFormattedValue.ToString();
                cell.Value = ckc != "True";
            }
        }
        #endregion

        #region  申请续借申请
        /// <summary>
        /// 申请续借申请
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Renewal works on the single row with the current cell, not on ticked rows, and
            // passes its hidden ID to the renewal form.
            if (grdMyFile.CurrentCell != null)
            {
                //获取要申请续借的ID
                string id = grdMyFile.Rows[this.grdMyFile.CurrentCell.RowIndex].Cells["ID"].EditedFormattedValue.ToString();
                //显示续借单
                ReadTRequests rt = new ReadTRequests();
                rt.id = Convert.ToInt32(id);

                // The grid reloads only when the renewal form closes with OK.
                rt.ShowDialog();
                if (rt.DialogResult == DialogResult.OK)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        } 
        #endregion

        #region  归还档案
        /// <summary>
        /// 归还档案
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Counts the rows processed before any exception. The finally block reloads the grid
            // if at least one row got through.
            int flag = 0;
            try
            {
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    string check = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                    if (check == "True")
                    {
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        int reaInfoId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadInfoId"].EditedFormattedValue);
                        //获取可借阅档案数量
                        Calrivan.SQLServer.Entity.HG_Read_ReadInfo infoEntity = new Calrivan.SQLServer.Entity.HG_Read_ReadInfo();
                        readInfoLogic.GetReadInfoById(infoEntity, reaInfoId);

                        Calrivan.SQLServer.Entity.HG_Read_ReadRecord entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRecord();
                        entity.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.OperateTime = DateTime.Now;
                        // A return sets the record to state 5 (finished) and stamps ReadEndTime
                        // with the current time.
                        entity.RecordState = 5;
                        entity.ReadEndTime = DateTime.Now;
                        entity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "归还档案";
                        entity.ID = id;
                        int result = recordLogic.UpdateRecordById(entity);
                        if (result != 0)
                        {
                            Calrivan.SQLServer.Entity.HG_Read_ReadInfo updateInfoEntity = new Calrivan.SQLServer.Entity.HG_Read_ReadInfo();
                            // The lent count drops by the row's RecordSum. For example, 9 lent - 3
                            // returned = 6.
                            updateInfoEntity.ReadLendSum = infoEntity.ReadLendSum - Convert.ToInt32(grdMyFile.Rows[i].Cells["RecordSum"].Value);
                            // ot is worked out from the lent count before the subtraction. For
                            // example, with 10 total, 1 scrapped and 9 lent, ot = 0.
                            int ot = infoEntity.ReadSum - infoEntity.ReadScrappedSum - infoEntity.ReadLendSum;

                            // When no stock was left before this return, ReadState goes back to 0,
                            // so approvals can lend this archive again.
                            if (ot <= 0)
                            {
                                updateInfoEntity.ReadState = 0;
                            }
                            updateInfoEntity.ID = infoEntity.ID;
                            readInfoLogic.UpdateReadInfoById(updateInfoEntity);
                        }
                        // One exception ends the whole loop, because try wraps the loop and not
                        // each row. Later ticked rows are skipped.
                        flag++;
                    }
                }
            }
            catch
            {
                MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
            }
            finally
            {
                // The grid reloads only if at least one row was processed.
                if (flag != 0)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        } 
        #endregion

        #region  催还 档案
        /// <summary>
        /// 催还 档案
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            bool b = true;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string check = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    try
                    {
                        b = false;
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        Calrivan.SQLServer.Entity.HG_Read_ReadRecord entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRecord();
                        entity.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.OperateTime = DateTime.Now;
                        // A reminder sets the record to state 2. It changes no archive stock
                        // counts.
                        entity.RecordState = 2;
                        entity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "催还档案";
                        entity.ID = id;
                        int result = recordLogic.UpdateRecordById(entity);
                        MsgBox.Show(this, "操作提示", "操作成功!!");
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            // Unlike approval and rejection, the reload here runs only in the branch where rows
            // were ticked.
            if (b)
            {
                MsgBox.Show(this, "操作提示", "请您选择数据后再进行操作!!");
            }
            else
            {
                MsgBox.Show(this, "操作提示", "操作成功!!");
                FillReadListInfoByGrv_readInfolist();
            }
        } 
        #endregion

        #region 双击表格行事件
        /// <summary>
        /// 双击表格行事件
        /// </summary>
        private void grdMyFile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data row flips its check box. Header double-clicks (row -1) are
            // ignored.
            if (e.RowIndex >= 0)
            {
                string ckc = grdMyFile.Rows[e.RowIndex].Cells["ckbId"].EditedFormattedValue.ToString();
                if (ckc == "True")
                {
                    ((DataGridViewCheckBoxCell)this.grdMyFile.Rows[e.RowIndex].Cells["ckbId"]).Value = false;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)this.grdMyFile.Rows[e.RowIndex].Cells["ckbId"]).Value = true;
                }
            }
        } 
        #endregion
    }
}
