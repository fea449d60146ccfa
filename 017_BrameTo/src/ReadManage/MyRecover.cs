/*
 * Lists destruction requests for archive records in a paged grid and lets the user view, approve,
 * reject, delete or restore them. BindTree builds the left tree on load. Selecting a node runs
 * BindGrd, which sets the shared state and uid filter fields and enables the toolbar buttons that
 * fit that node, then calls FillReadListInfoByGrv_readInfolist. That method first recomputes
 * paging in InitDataSet from a count query, then fetches one page, fills in display columns row by
 * row and binds the table to grdMyFile. The approve, reject and restore handlers walk the ticked
 * rows of the current page and write the request's new state; approve and restore also adjust the
 * record's scrapped count, and the handlers then reload the grid with the same filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using BrameTo.ReadManage.User_Controls;
using SQLServer.Session;

namespace BrameTo.ReadManage
{
    /// <summary>
    /// 文件恢复处理类
    /// </summary>
    public partial class MyRecover : UserControl
    {
        HG_Read_ReadRecordLogic recordLogic = new HG_Read_ReadRecordLogic();
        HG_OA_NoticeUserLogic NoticeUserLogic = new HG_OA_NoticeUserLogic();
        SQLServerDAL.DiskOperation.DiskDatatable diskdata = new SQLServerDAL.DiskOperation.DiskDatatable();
        SQLServer.Session.PubMethod se = new PubMethod();
        HG_Read_DeleteReadLogic deleteReadLogic = new HG_Read_DeleteReadLogic();
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        /// <summary>
        /// State filter sent to both the count query and the page query. BindGrd sets it for each
        /// node, either to a single code or to a comma-separated list such as "1,2".
        /// </summary>
        public string state = string.Empty;
        /// <summary>
        /// User filter sent with state. The personal nodes set it to the session user's id, and the
        /// management nodes M03, M04, M07 and M10 set it to an empty string.
        /// </summary>
        public string uid = "";

        /// <summary>
        /// Rows per page, read from txtPage by InitDataSet on every reload.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total number of rows that match the current state and uid filter, as returned by the
        /// count query.
        /// </summary>
        private int nMax;
        private int pageCount;
        /// <summary>
        /// One-based page index. It is sent as "page" to the page query and shown in txtNum.
        /// </summary>
        private int pageCurrent = 1;
        /// <summary>
        /// Advanced-search control. It is created the first time any node is selected and then
        /// reused, so its own state survives tree switches.
        /// </summary>
        private ReadcordSearch recordPage;

        /// <summary>
        /// Sets up the designer controls, turns on double buffering to reduce flicker, and gives
        /// the image list the page icon.
        /// </summary>
        public MyRecover()
        {
            InitializeComponent();
            this.Name = "MyRecover";
            this.SetStyle(ControlStyles.UserPaint, true);

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // This image becomes index 0, which every tree node in BindTree uses for both
            // ImageIndex and SelectedImageIndex.
            img.Images.Add(BrameTo.Properties.Resources.page);
        }

        /// <summary>
        /// 初始化分页控件和grd
        /// </summary>
        private void InitDataSet()
        {
            // A non-numeric or non-positive page size falls back to 15 and is written back to
            // txtPage, so the box always shows the size actually used.
            if (!int.TryParse(txtPage.Text, out pageSize) || pageSize <= 0)
            {
                pageSize = 15;
                txtPage.Text = pageSize.ToString();
            }


            // Uses the same state and id keys as the page query, so the page count matches the
            // rows that query can return.
            Hashtable ht = new Hashtable();
            ht["state"] = state;
            ht["id"] = uid;

            nMax = Convert.ToInt32(deleteReadLogic.GetReadRecordSumByUserIdAndRecordState(ht));


            // Integer division rounded up. For example, nMax 45 and pageSize 20 give 45 / 20 = 2
            // with a remainder of 5, so pageCount becomes 3. With nMax 0, pageCount is 0.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Pulls the current page back to the last page when the result set shrank. For
            // example, if pageCurrent is 5 and pageCount is 3, pageCurrent becomes 3. When
            // pageCount is 0 the value is left as it is.
            if (pageCount > 0 && pageCurrent > pageCount) pageCurrent = pageCount;
            lblSumPage.Text = "共" + pageCount + "页";
            // pageCurrent is not reset here, so the shown page number carries over when the filter
            // changes, kept within the page count.
            txtNum.Text = Convert.ToString(pageCurrent);

        }

        /// <summary>
        /// Enter in the page-size box reloads the grid. The reload re-reads txtPage in InitDataSet,
        /// so a newly typed size takes effect.
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.FillReadListInfoByGrv_readInfolist();
            }
        }

        /// <summary>
        /// Shared paging handler that tells the four navigation buttons apart by each button's Name
        /// string.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton bt = (ToolStripButton)sender;

            if (bt.Name == "btnFirst")
            {
                pageCurrent = 1;
            }
            else if (bt.Name == "btnPrevious")
            {
                // A step below page 1 is undone and the handler returns without reloading.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent += 1;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (bt.Name == "btnNext")
            {
                // For example, with pageCount 3 and pageCurrent 3, the step gives 4, which is
                // undone back to 3, and the user is told this is the last page.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
            }
            else if (bt.Name == "btnLast")
            {
                // When there are no rows, pageCount is 0, so pageCurrent becomes 0 and goes to the
                // page query unchanged.
                pageCurrent = pageCount;
            }
            // Reloading recounts the rows first, so the chosen page is checked again against the
            // fresh page count.
            this.FillReadListInfoByGrv_readInfolist();
        }
        /// <summary>
        /// 构造的GRD
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            // Must run before the query below, because it refreshes pageSize, pageCount and the
            // clamped pageCurrent that the query uses.
            this.InitDataSet();

            Hashtable ht = new Hashtable();
            ht["count"] = pageSize;
            ht["page"] = pageCurrent;
            ht["state"] = state;
            ht["id"] = uid;
            // Returns only the rows of page pageCurrent, at pageSize rows per page, for the
            // current filter.
            DataTable dt = deleteReadLogic.GetReadRecordByUserIdAndRecordState(ht);
            // A null table leaves the grid showing whatever it was bound to before.
            if (dt != null)
            {
                // These columns are added to the fetched table so that the designer columns with
                // the same DataPropertyName can show names instead of ids.
                dt.Columns.Add("ReadName");
                dt.Columns.Add("Apply");
                dt.Columns.Add("Opear");
                dt.Columns.Add("OStateTxt");
                // Each row costs three extra lookups (one record and two users). A full page of 20
                // rows therefore issues 60 queries on top of the page query.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_Read_ReadInfo rf = new HG_Read_ReadInfo();
                    readInfoLogic.GetReadInfoById(rf, Convert.ToInt32(dt.Rows[i]["ReadId"]));
                    dt.Rows[i]["ReadName"] = rf.ReadName;

                    HG_oc_userEntity userapply = new HG_oc_userEntity();
                    userLogic.SelectCommandReader(userapply, Convert.ToInt32(dt.Rows[i]["ApplyId"]));
                    dt.Rows[i]["Apply"] = userapply.user_realName;

                    // Turns the numeric state into display text. Any code other than "1" or "2",
                    // including "3", gets the same text as "0".
                    string ostate = dt.Rows[i]["OState"].ToString();
                    switch (ostate)
                    {
                        case "0": dt.Rows[i]["OStateTxt"] = "申请"; break;
                        case "1": dt.Rows[i]["OStateTxt"] = "失败"; break;
                        case "2": dt.Rows[i]["OStateTxt"] = "完成"; break;
                        default: dt.Rows[i]["OStateTxt"] = "申请"; break;
                    }
                    HG_oc_userEntity useropear = new HG_oc_userEntity();
                    userLogic.SelectCommandReader(useropear, Convert.ToInt32(dt.Rows[i]["OpearId"]));
                    dt.Rows[i]["Opear"] = useropear.user_realName;

                }
                // Binding an externally built table can reorder the columns, so the display order
                // is set again after every bind.
                grdMyFile.DataSource = dt;
                // Puts the checkbox column first and the visible data columns after it, in a fixed
                // order.
                grdMyFile.Columns["Column1"].DisplayIndex = 0;
                grdMyFile.Columns["ID"].DisplayIndex = 1;
                grdMyFile.Columns["ReadName"].DisplayIndex = 2;
                grdMyFile.Columns["ApplyTitle"].DisplayIndex = 3;
                grdMyFile.Columns["Apply"].DisplayIndex = 4;
                grdMyFile.Columns["DeleteSum"].DisplayIndex = 5;
                grdMyFile.Columns["Opear"].DisplayIndex = 6;
                grdMyFile.Columns["OpearTime"].DisplayIndex = 7;
                grdMyFile.Columns["OStateTxt"].DisplayIndex = 8;
                grdMyFile.Columns["InsertTime"].DisplayIndex = 9;
                // Clears the selection so that no row looks chosen after a reload.
                grdMyFile.ClearSelection();
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyFile_Load(object sender, EventArgs e)
        {
            // Only the tree is built on load. The grid stays empty until a node is selected.
            this.BindTree();
        }

        /// <summary>
        /// 构造的tree
        /// </summary>
        private void BindTree()
        {
            // Node Name values are the keys that BindGrd switches on; Text is only the caption.
            // The root M0 has no case there.
            TreeNode nodeFile = new TreeNode();
            nodeFile.Text = "个人销毁管理";
            nodeFile.Name = "M0";
            nodeFile.ImageIndex = 0;
            nodeFile.SelectedImageIndex = 0;
            this.tree.Nodes.Add(nodeFile);

            TreeNode nodeFileApply = new TreeNode();
            nodeFileApply.Text = "我的销毁申请";
            nodeFileApply.Name = "M01";
            nodeFileApply.ImageIndex = 0;
            nodeFileApply.SelectedImageIndex = 0;
            nodeFile.Nodes.Add(nodeFileApply);

            TreeNode nodeFileSucceed = new TreeNode();
            nodeFileSucceed.Text = "我成功的销毁";
            nodeFileSucceed.Name = "M02";
            nodeFileSucceed.ImageIndex = 0;
            nodeFileSucceed.SelectedImageIndex = 0;
            nodeFile.Nodes.Add(nodeFileSucceed);

            TreeNode nodeFileError = new TreeNode();
            nodeFileError.Text = "我失败的申请";
            nodeFileError.Name = "M09";
            nodeFileError.ImageIndex = 0;
            nodeFileError.SelectedImageIndex = 0;
            nodeFile.Nodes.Add(nodeFileError);

            TreeNode nodeFileSelf = new TreeNode();
            nodeFileSelf.Text = "我所有的销毁";
            nodeFileSelf.Name = "M06";
            nodeFileSelf.ImageIndex = 0;
            nodeFileSelf.SelectedImageIndex = 0;
            nodeFile.Nodes.Add(nodeFileSelf);

            nodeFile.Expand();
            // The management branch (M08 and its children, which can approve, reject and restore)
            // is added only when ReadPerm.SysTab("RMDelete") returns true.
            if (ReadPerm.SysTab("RMDelete"))
            {
                TreeNode nodeMana = new TreeNode();
                nodeMana.Text = "我的操作";
                nodeMana.Name = "M08";
                nodeMana.ImageIndex = 0;
                nodeMana.SelectedImageIndex = 0;
                this.tree.Nodes.Add(nodeMana);

                TreeNode nodeManaApply = new TreeNode();
                nodeManaApply.Text = "销毁申请";
                nodeManaApply.Name = "M03";
                nodeManaApply.ImageIndex = 0;
                nodeManaApply.SelectedImageIndex = 0;
                nodeMana.Nodes.Add(nodeManaApply);

                TreeNode nodeManaSucceed = new TreeNode();
                nodeManaSucceed.Text = "成功的销毁";
                nodeManaSucceed.Name = "M04";
                nodeManaSucceed.ImageIndex = 0;
                nodeManaSucceed.SelectedImageIndex = 0;
                nodeMana.Nodes.Add(nodeManaSucceed);

                TreeNode nodeManaError = new TreeNode();
                nodeManaError.Text = "失败的销毁";
                nodeManaError.Name = "M07";
                nodeManaError.ImageIndex = 0;
                nodeManaError.SelectedImageIndex = 0;
                nodeMana.Nodes.Add(nodeManaError);

                TreeNode nodeManaRecover = new TreeNode();
                nodeManaRecover.Text = "已恢复的销毁请求";
                nodeManaRecover.Name = "M10";
                nodeManaRecover.ImageIndex = 0;
                nodeManaRecover.SelectedImageIndex = 0;
                nodeMana.Nodes.Add(nodeManaRecover);
                //高级查询
                TreeNode nodeManaSelect = new TreeNode();
                nodeManaSelect.Text = "销毁高级查询";
                nodeManaSelect.Name = "M05";
                nodeManaSelect.ImageIndex = 0;
                nodeManaSelect.SelectedImageIndex = 0;
                nodeMana.Nodes.Add(nodeManaSelect);

                nodeMana.Expand();
            }
        }

        /// <summary>
        /// Clears the custom colours of the node being left, so that only the newly selected node
        /// keeps the highlight set in tree_AfterSelect.
        /// </summary>
        private void tree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (this.tree.SelectedNode != null)
            {
                tree.SelectedNode.BackColor = Color.Empty;
                tree.SelectedNode.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Paints the new selection by hand, then loads the grid for that node.
        /// </summary>
        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tree.SelectedNode.BackColor = SystemColors.Highlight;
            tree.SelectedNode.ForeColor = Color.White;
            this.BindGrd();
        }
        /// <summary>
        /// grd数据刷新
        /// </summary>
        private void BindGrd()
        {
            // Any exception thrown while loading is swallowed, so a failed query leaves the grid
            // and buttons as they were before.
            try
            {
                //状态 0 未处理 1不接受 2接受 3已恢复
                if (!this.tree.SelectedNode.Name.Equals("M05"))
                {
                    // For every node except M05, the search control is created if needed and
                    // pushed behind, so the grid panel in panel1 is visible.
                    if (recordPage == null)
                    {
                        recordPage = new ReadcordSearch();
                    }
                    recordPage.SendToBack();
                }
                switch (this.tree.SelectedNode.Name)
                {
                    case "M01":
                        {
                            state = "0";
                            // Personal nodes filter by the logged-in user's id taken from the
                            // session.
                            uid = Session.GetUserValue.user_id.ToString();
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = false;
                            this.toolStripButton1.Enabled = false;
                            this.btOK.Enabled = false;
                            this.btnDelete.Enabled = true;
                        }
                        break;
                    case "M02":
                        {
                            state = "2";
                            uid = Session.GetUserValue.user_id.ToString();
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = false;
                            this.toolStripButton1.Enabled = false;
                            this.btOK.Enabled = false;
                            this.btnDelete.Enabled = false;
                        }
                        break;
                    case "M09":
                        {
                            state = "1";
                            uid = Session.GetUserValue.user_id.ToString();
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = false;
                            this.toolStripButton1.Enabled = false;
                            this.btOK.Enabled = false;
                            this.btnDelete.Enabled = true;
                        }
                        break;
                    case "M06":
                        {
                            // This node asks for two states at once by passing a comma-separated
                            // list in the state filter.
                            state = "1,2";
                            uid = Session.GetUserValue.user_id.ToString();
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = false;
                            this.toolStripButton1.Enabled = false;
                            this.btOK.Enabled = false;
                            this.btnDelete.Enabled = false;
                        }
                        break;

                    // The management nodes do not touch btnDelete, so it keeps whatever enabled
                    // state the last personal node gave it.
                    case "M03":
                        {
                            state = "0";
                            uid = "";
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = true;
                            this.toolStripButton1.Enabled = true;
                            this.btOK.Enabled = false;
                        }
                        break;
                    case "M04":
                        {
                            state = "2";
                            uid = "";
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = false;
                            this.toolStripButton1.Enabled = false;
                            // Restore is enabled only here, where the listed requests have state
                            // 2, which is the only state btOK_Click acts on.
                            this.btOK.Enabled = true;
                        }
                        break;
                    case "M07":
                        {
                            state = "1";
                            uid = "";
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = false;
                            this.toolStripButton1.Enabled = false;
                            this.btOK.Enabled = false;
                        }
                        break;
                    case "M10":
                        {
                            state = "3";
                            uid = "";
                            this.FillReadListInfoByGrv_readInfolist();
                            this.toolStripButton2.Enabled = false;
                            this.toolStripButton1.Enabled = false;
                            this.btOK.Enabled = false;
                        }
                        break;
                    case "M05":
                        {
                            if (recordPage == null)
                            {
                                recordPage = new ReadcordSearch();
                            }
                            // When se.ShowChildrenForm returns true, the search control's own list
                            // is reloaded. Otherwise the control is added to panel1 and docked to
                            // fill it.
                            if (se.ShowChildrenForm(panel1, recordPage))
                            {
                                recordPage.FillReadListInfoByGrv_readInfolist();
                            }
                            else
                            {
                                panel1.Controls.Add(recordPage);
                                recordPage.Dock = DockStyle.Fill;
                            }
                            // Brings the search control in front of the grid panel that shares
                            // panel1 with it.
                            recordPage.BringToFront();
                        }
                        break;
                }

            }
            catch { }
        }
        /// <summary>
        /// Deselects the first row once binding finishes.
        /// </summary>
        private void grdMyFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdMyFile.Rows.Count > 0)
            {
                this.grdMyFile.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Opens the detail dialog for the row that holds the current cell. If no cell is current,
        /// nothing happens.
        /// </summary>
        private void btnOutOpen_Click(object sender, EventArgs e)
        {
            if (grdMyFile.CurrentCell != null)
            {
                string ID = grdMyFile.Rows[grdMyFile.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                if (!string.IsNullOrEmpty(ID))
                {
                    ReadDeleteRequests reaFileApp = new ReadDeleteRequests();
                    reaFileApp.id = Convert.ToInt32(ID);
                    // In the M03 node the dialog is opened with opearType "up"; in every other
                    // node that field is left unset.
                    if (tree.SelectedNode.Name.Equals("M03")) reaFileApp.opearType = "up";
                    reaFileApp.ShowDialog();
                    // The grid is reloaded only when the dialog closes with OK.
                    if (reaFileApp.DialogResult == DialogResult.OK)
                    {
                        this.FillReadListInfoByGrv_readInfolist();
                    }
                }

            }
        }

        /// <summary>
        /// Runs BindGrd again for the selected node, which also resets the filter fields and the
        /// toolbar buttons.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.BindGrd();
        }

        #region 工具栏================================
        /// <summary>
        /// Approves every ticked request on the current page. Each row is handled in its own try
        /// block, so a failure on one row shows a message and the loop moves on to the next row.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            int result = 0;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                // EditedFormattedValue is used so that a tick still being edited counts. The check
                // compares the string "True".
                string ischeck = grdMyFile.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ischeck == "True")
                {
                    try
                    {
                        int didd = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        int readiddd = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadId"].EditedFormattedValue);
                        HG_Read_DeleteRead upread = new HG_Read_DeleteRead();
                        // Reads the request fresh from the database instead of trusting the grid,
                        // so its current state and DeleteSum are used.
                        deleteReadLogic.GetDeleteReadById(upread, didd);
                        // Only requests already in state 3 are refused here.
                        if (upread.OState!=3)
                        {
                            HG_Read_ReadInfo readinfo = new HG_Read_ReadInfo();
                            readInfoLogic.GetReadInfoById(readinfo, readiddd);
                            // Copies that can still be destroyed. For example, ReadSum 10,
                            // ReadLendSum 2 and ReadScrappedSum 3 give 5.
                            int read = readinfo.ReadSum - readinfo.ReadLendSum - readinfo.ReadScrappedSum;

                            HG_Read_DeleteRead fileApp = new HG_Read_DeleteRead();
                            // The approval note is appended to the existing content with no
                            // separator. The reject handler inserts a newline instead.
                            fileApp.ApplyContent = grdMyFile.Rows[i].Cells["ApplyContent"].EditedFormattedValue.ToString()
                                + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "通过了您的申请";
                            fileApp.OpearId = Session.GetUserValue.user_id;
                            fileApp.OpearTime = DateTime.Now;
                            fileApp.OState = 2;
                            fileApp.ID = didd;

                            HG_Read_ReadInfo readinfoup = new HG_Read_ReadInfo();
                            // With 5 available and a request for 7, answering Yes destroys 5, sets
                            // ReadState to 3 and raises ReadScrappedSum from 3 to 8. Answering No
                            // returns from the whole handler, so the remaining ticked rows and the
                            // reload are skipped.
                            if (upread.DeleteSum > read)
                            {
                                if (MsgBox.Show(this, "提示", "对不起,请求销毁数量多于可销毁数量,是否销毁剩余数量?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    fileApp.DeleteSum = read;
                                    readinfoup.ReadState = 3;
                                    readinfoup.ReadScrappedSum = readinfo.ReadScrappedSum + fileApp.DeleteSum;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else if (upread.DeleteSum == read)
                            {
                                fileApp.DeleteSum = upread.DeleteSum;
                                readinfoup.ReadState = 3;
                                readinfoup.ReadScrappedSum = readinfo.ReadScrappedSum + fileApp.DeleteSum;
                            }
                            else if (upread.DeleteSum < read)
                            {
                                fileApp.DeleteSum = upread.DeleteSum;
                                readinfoup.ReadScrappedSum = readinfo.ReadScrappedSum + upread.DeleteSum;
                            }
                            // The request is updated first. The record's counts are written only
                            // when that update returns nonzero.
                            result = deleteReadLogic.UpdateReadInfoById(fileApp);
                            if (result != 0)
                            {
                                readinfoup.ID = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadId"].EditedFormattedValue);
                                readInfoLogic.UpdateReadInfoById(readinfoup);
                            }
                        }
                        else
                        {
                            MsgBox.Show("提示", "对不起," + grdMyFile.Rows[i].Cells["ReadName"].EditedFormattedValue.ToString() + "请求已处理!请勿重复操作!");
                        }
                    }
                    catch
                    {
                        MsgBox.Show("提示", "对不起,操作:" + grdMyFile.Rows[i].Cells["ReadName"].EditedFormattedValue.ToString() + "失败,请重试!");
                    }

                }
            }
            // Reloads the grid even when no row was ticked.
            this.FillReadListInfoByGrv_readInfolist();
        }

        /// <summary>
        /// Rejects every ticked request on the current page, setting state 1 and recording the
        /// operator and the time.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int result = 0;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string ischeck = grdMyFile.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ischeck == "True")
                {
                    try
                    {
                        int did = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        HG_Read_DeleteRead fileApp = new HG_Read_DeleteRead();
                        // Appends a newline, then the time and the operator's name, to the
                        // existing request content.
                        fileApp.ApplyContent = grdMyFile.Rows[i].Cells["ApplyContent"].EditedFormattedValue.ToString()
                            + "\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "拒绝了您的申请";
                        fileApp.OpearId = Session.GetUserValue.user_id;
                        fileApp.OpearTime = DateTime.Now;
                        fileApp.OState = 1;
                        fileApp.ID = did;
                        // result is overwritten on each row, so after the loop it holds the value
                        // of the last update that ran.
                        result = deleteReadLogic.UpdateReadInfoById(fileApp);
                    }
                    catch { }
                }
            }
            // The reload depends only on that last result. A row that threw leaves the previous
            // value in place.
            if (result != 0)
            {
                this.FillReadListInfoByGrv_readInfolist();
            }
        }

        /// <summary>
        /// Deletes the ticked requests in one call that takes a comma-separated id list. With
        /// nothing ticked, the user is asked to choose rows first.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string ids = string.Empty;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string ischeck = grdMyFile.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ischeck == "True")
                {
                    // The id comes from the cell's Value here, while the other handlers read
                    // EditedFormattedValue.
                    string Did = grdMyFile.Rows[i].Cells["ID"].Value.ToString();
                    ids += Did + ",";
                }
            }
            if (!string.IsNullOrEmpty(ids))
            {
                if (MsgBox.Show(this, "操作提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Trims the trailing comma, so "12,15," becomes "12,15" before it is sent.
                    int result = deleteReadLogic.DeleteReadInfoByIds(ids.Substring(0, ids.Length - 1));
                    if (result != 0)
                    {
                        this.FillReadListInfoByGrv_readInfolist();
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

        /// <summary>
        /// Reverses approved destructions for the ticked rows: it returns the destroyed copies to
        /// the record and marks the request as state 3.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            int result = 0;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string ischeck = grdMyFile.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ischeck == "True")
                {
                    try
                    {
                        int did = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        int readID = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadId"].EditedFormattedValue);
                        HG_Read_DeleteRead update = new HG_Read_DeleteRead();
                        deleteReadLogic.GetDeleteReadById(update, did);
                        // Only requests in state 2 are restored. Any other state shows a message
                        // naming the record.
                        if (update.OState == 2)
                        {
                            HG_Read_ReadInfo reinfo = new HG_Read_ReadInfo();
                            readInfoLogic.GetReadInfoById(reinfo, readID);
                            // Copies still available before restoring, worked out the same way as
                            // in the approve handler.
                            int re = reinfo.ReadSum - reinfo.ReadScrappedSum - reinfo.ReadLendSum;
                            HG_Read_ReadInfo readin = new HG_Read_ReadInfo();
                            // For example, ReadScrappedSum 8 and DeleteSum 5 give a new scrapped
                            // count of 3.
                            readin.ReadScrappedSum = reinfo.ReadScrappedSum - update.DeleteSum;
                            // ReadState is reset to 0 when this request accounts for all scrapped
                            // copies, or when nothing was available before the restore. Otherwise
                            // ReadState keeps the default value of the new entity.
                            if (reinfo.ReadScrappedSum == update.DeleteSum)
                            {
                                readin.ReadState = 0;
                            }
                            else if (re == 0)
                            {
                                readin.ReadState = 0;
                            }
                            HG_Read_DeleteRead fileApp = new HG_Read_DeleteRead();
                            fileApp.OState = 3;
                            fileApp.ID = update.ID;
                            fileApp.OpearId = Session.GetUserValue.user_id;
                            fileApp.OpearTime = DateTime.Now;
                            // This note uses DateTime.Now.ToString() with the default format,
                            // unlike the fixed "yyyy-MM-dd HH:mm" format the approve and reject
                            // notes use.
                            fileApp.ApplyContent = update.ApplyContent + DateTime.Now.ToString() + Session.GetUserValue.user_realName + " 恢复了销毁请求!";
                            // As in the approve handler, the record is updated only after the
                            // request update reports a change.
                            result = deleteReadLogic.UpdateReadInfoById(fileApp);
                            if (result != 0)
                            {
                                readin.ID = readID;
                                readInfoLogic.UpdateReadInfoById(readin);
                            }
                        }
                        else
                        {
                            MsgBox.Show("提示", "对不起,请求" + grdMyFile.Rows[i].Cells["ReadName"].EditedFormattedValue.ToString() + "已处理过!");
                        }

                    }
                    catch
                    {
                        
                    }
                }
            }
            // Reloads only when the last update that ran reported a change. Exceptions inside the
            // loop are swallowed without any message.
            if (result != 0)
            {
                this.FillReadListInfoByGrv_readInfolist();
            }
        }

        /// <summary>
        /// Wired to CellClick. The grid and Column1 are both read-only, so a click cannot tick the
        /// box itself; this handler flips the checkbox in column 0 by setting its Value.
        /// </summary>
        private void grdMyFile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    string ischeck = grdMyFile.Rows[e.RowIndex].Cells["Column1"].EditedFormattedValue.ToString();
                    if (ischeck == "True")
                    {
                        ((DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["Column1"]).Value = false;
                        return;
                    }
                    else
                    {
                        ((DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["Column1"]).Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// A double click on any cell of a data row flips that row's checkbox, in the same way as a
        /// click in column 0.
        /// </summary>
        private void grdMyFile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string ischeck = grdMyFile.Rows[e.RowIndex].Cells["Column1"].EditedFormattedValue.ToString();
                if (ischeck == "True")
                {
                    ((DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["Column1"]).Value = false;
                    return;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["Column1"]).Value = true;
                }
            }
        }
    }
}
