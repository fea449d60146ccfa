/*
 * Loads one BOM workflow step by TrendID and lets the user approve it, return it or leave a
 * bystander message. On load it reads the step's instance row and every trend row of its task,
 * binds the product's materials to a read-only grid, and fills the operator, time, task code and
 * topic fields. Two tab pictures share the SelectList name, which decides both their highlighting
 * and whether the bottom panel shows the message view or the related-files view. Approving writes
 * a process record; when the reply count reaches the node minimum it closes the step and opens
 * next steps, first by matching branch conditions and otherwise by plate lines whose incoming
 * nodes are all finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using Calrivan.SQLServer.Log;
using BrameTo.BPM;
using SQLServerDAL.DiskOperation;

namespace BrameTo.BPM
{
    /// <summary>
    /// BOM审核
    /// </summary>
    public partial class BOMAudit : UserControl
    {
        /// <summary>
        /// Id of the user whose step is shown; compared with the session user to enable the approve
        /// and return buttons, and used for the saved record lookup and the displayed operator
        /// name.
        /// </summary>
        public int userid;
        private int adminid;
        /// <summary>
        /// Set by the caller before Load; an empty string makes Load, BindBOMInfo and BindMessage
        /// skip all data work, and makes btOK_Click generate new task and step GUIDs.
        /// </summary>
        public string TrendID = "";
        /// <summary>
        /// Both ids are copied from InfoTable row 0 on load; btOK_Click does nothing at all while
        /// platenodeid is empty.
        /// </summary>
        private string platenodeid = "";
        private string plateid = "";
        /// <summary>
        /// The plate's specified_ename, read at the end of Load; the value "BOMPublished" opens
        /// BOMView in published mode, and it is also passed to BOMStepBack.
        /// </summary>
        private string specifiy = "";
        /// <summary>
        /// Result of SelfFinished for this task, step and user; false makes the form read-only and
        /// shows the saved message and stop time, true leaves it editable and stamps the current
        /// time.
        /// </summary>
        public bool iffinished;
        /// <summary>
        /// The tab picture last pressed, set in ListBtn_MouseDown.
        /// </summary>
        private PictureBox p;
        /// <summary>
        /// True hides approve and return; false hides the bystander message button. This is applied
        /// in Load whether or not TrendID is set.
        /// </summary>
        public bool ifBystander = false;

        /// <summary>
        /// Every read uses row 0 only, which carries taskid, steps_GUID, PlateNodeGUID, PlateGUID,
        /// Product_id and Trend_status of the instance.
        /// </summary>
        private DataTable InfoTable = new DataTable();
        /// <summary>
        /// All trend rows of the task; used to find the current step's Trend_ID and, once reloaded
        /// after approval, to check which nodes have status 1.
        /// </summary>
        private DataTable TrendTable = new DataTable();

        HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        HG_PR_PlateSpecifyLogic PlateSpecifyLogic = new HG_PR_PlateSpecifyLogic();
        HG_PR_ProRecordLogic recordLogic = new HG_PR_ProRecordLogic();
        HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        HG_WF_PBOMLogic PBOMLogic = new HG_WF_PBOMLogic();
        SystemLogger Logger = new SystemLogger();
        DiskDatatable disktada = new DiskDatatable();
        PubMethod se = new PubMethod();

        public Message Message;
        public BOMRelation BOMRelation;
        /// <summary>
        /// TabClick switches on this value, so it must equal a picture's Name; it starts on pic_mes
        /// to match the selected background that Load paints on that picture.
        /// </summary>
        private string SelectList = "pic_mes";//标识当前菜单

        public BOMAudit()
        {
            InitializeComponent();
        }
        private void BOMAudit_Load(object sender, EventArgs e)
        {
            // 初始化菜单按钮背景
            pic_mes.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // InfoTable must be read first, because every later step in this block reads its row
            // 0.
            if (TrendID != "")
            {
                InfoTable = TrendLogic.SelectBominfo(TrendID);//查找对应的流程实例
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                //步骤完成状态
                iffinished = recordLogic.SelfFinished(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                platenodeid = InfoTable.Rows[0]["PlateNodeGUID"].ToString();
                plateid = InfoTable.Rows[0]["PlateGUID"].ToString();
                adminid = userLogic.CheckUserLogin("admin");
                // Made visible before the branches below, so only the iffinished false branch
                // hides it again.
                btCancel.Visible = true;

                BindBOMInfo();
                if (iffinished == false)
                {
                    btCancel.Visible = false;
                    btOK.Enabled = false;
                    tfname.ReadOnly = true;
                }
                else if (Session.GetUserValue.user_id == userid)
                {
                    // With iffinished true, only the step's own user gets active buttons; any
                    // other signed-in user viewing the same step sees both disabled.
                    btCancel.Enabled = true;
                    btOK.Enabled = true;
                }
                else
                {
                    btCancel.Enabled = false;
                    btOK.Enabled = false;
                }
                // Runs after iffinished and the button states are settled, so the default message
                // tab's BindMessage fills the fields for the correct mode.
                TabClick();

                // specifiy is only set when TrendID is non-empty; otherwise it stays "" and
                // BOMView never opens in published mode.
                DataTable PlateTable = PlateSpecifyLogic.Getplatespecifiedname(plateid);
                specifiy = PlateTable.Rows[0]["specified_ename"].ToString();
            }
            if (ifBystander)
            {
                btCancel.Visible = false;
                btOK.Visible = false;
            }
            else
            {
                btnBystander.Visible = false;
            }
        }

        /// 绑定产品物料明细
        private void BindBOMInfo()
        {
            if (TrendID != "")
            {
                // AutoGenerateColumns is turned off so only the designer's columns appear, each
                // filled through its DataPropertyName; any extra columns in the materials table
                // are not shown.
                DataTable dt = new DataTable();
                dt = ProductLogic.SelectMaterials(InfoTable.Rows[0]["Product_id"].ToString());
                grdStructure.AutoGenerateColumns = false;
                grdStructure.DataSource = dt;
            }
        }

        private void grdStructure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored; once enabled by a row click,
            // the button stays enabled.
            if (e.RowIndex >= 0)
            {
                btLocation.Enabled = true;
            }
        }

        private void grdStructure_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection the grid puts on row 0 after binding, so no row looks chosen
            // until the user clicks one.
            if (grdStructure.Rows.Count > 0)
            {
                grdStructure.Rows[0].Selected = false;
            }
        }

        private void btLocation_Click(object sender, EventArgs e)
        {
            BOMView bomView = new BOMView();
            // Reads the hidden Product_id cell of the row holding the current cell and hands it to
            // BOMView as nodeid before the modal dialog opens.
            bomView.nodeid = grdStructure.Rows[grdStructure.CurrentCell.RowIndex].Cells["clmProduct_id"].Value.ToString();
            if (specifiy == "BOMPublished")
            {
                bomView.ifpublished = true;
            }
            bomView.ShowDialog();
        }
        /// <summary>
        /// 菜单鼠标移上事件
        /// </summary>
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // The hover image is only applied to a picture that is not the selected tab, so the
            // selected one keeps its selected background.
            PictureBox theBtn = (PictureBox)sender;
            //改变按钮颜色
            if (SelectList != theBtn.Name)
            {
                theBtn.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        /// <summary>
        /// 菜单鼠标离开事件
        /// </summary>
        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox theBtn = (PictureBox)sender;
            // On leave the picture goes back to the selected or plain background, depending on
            // whether it is the current tab.
            if (SelectList.Equals(theBtn.Name))
            {
                theBtn.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                theBtn.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }

        }
        /// <summary>
        /// 菜单鼠标按下事件
        /// </summary>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList is already updated when ListBtn_Click
            // calls TabClick. For example, pressing pic_rel gives pic_rel the selected image and
            // pic_mes the plain one.
            p = (PictureBox)sender;
            SelectList = p.Name;

            //设置图片
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == (Control)p)
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }

        }
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }

        private void TabClick()
        {
            try
            {
                // Child views are created once and kept in fields. When ShowChildrenForm returns
                // true the existing child is only refreshed; otherwise it is set up, added to
                // pan_main and docked to fill it.
                switch (SelectList)
                {
                    case "pic_mes":
                        if (this.Message == null)
                        {
                            this.Message = new Message();
                        }
                        // Called after Message exists, so BindMessage can hand it the taskid
                        // before the view is refreshed or added.
                        BindMessage();
                        if (se.ShowChildrenForm(pan_main, this.Message))
                        {
                            this.Message.BindMessage();
                        }
                        else
                        {
                            pan_main.Controls.Add(this.Message);
                            this.Message.Dock = DockStyle.Fill;
                        }
                        this.Message.BringToFront();
                        break;
                    case "pic_rel":
                        if (this.BOMRelation == null)
                        {
                            this.BOMRelation = new BOMRelation();
                        }
                        if (se.ShowChildrenForm(pan_main, this.BOMRelation))
                        {
                            this.BOMRelation.SelectRelevanceFile();
                        }
                        else
                        {
                            // These properties are set only on the add path, so later visits to
                            // this tab just call SelectRelevanceFile with the values given the
                            // first time.
                            this.BOMRelation.iffinished = iffinished;
                            this.BOMRelation.TrendID = TrendID;
                            if (TrendID != "")
                            {
                                this.BOMRelation.Product_id = InfoTable.Rows[0]["Product_id"].ToString();
                                this.BOMRelation.Trend_status = InfoTable.Rows[0]["Trend_status"].ToString();
                            }
                            pan_main.Controls.Add(this.BOMRelation);
                            this.BOMRelation.Dock = DockStyle.Fill;
                        }
                        this.BOMRelation.BringToFront();
                        break;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 绑定日志
        /// </summary>
        public void BindMessage()
        {
            if (TrendID != "")
            {
                DataTable dt;
                // iffinished false shows the saved message and stop time of this user's record for
                // the step; true shows the current time instead and leaves the text box for new
                // input.
                if (iffinished == false)
                {
                    dt = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString(),
                        InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                    tfname.Text = dt.Rows[0]["Precords_mess"].ToString();
                    lbtime.Text = dt.Rows[0]["Precords_stoptime"].ToString();
                }
                else
                {
                    lbtime.Text = DateTime.Now.ToString();
                }
                // The name comes from userid, not from the session user.
                lbname.Text = userLogic.GetUserName(userid);
                if (Message != null)
                {
                    Message.taskid = InfoTable.Rows[0]["taskid"].ToString();
                }

                DataTable dataTable = new DataTable();
                // Task code and topic always come from the first record of the whole task,
                // whichever step is shown.
                dataTable = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString());
                txtTaskcode.Text = dataTable.Rows[0]["Precords_taskid"].ToString();
                txttopics.Text = dataTable.Rows[0]["Precords_topics"].ToString();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.RefreshTreeNode();
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i].Name == this.Name)
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Remove(
                        (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i]);
                    break;
                }
            }
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main.Controls.Remove(this);
        }
        /// <summary>
        /// 步骤退回
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // A status of 0 is treated as still open; any other value only shows the message
            // below.
            if (TrendLogic.SelectStatus(TrendID) == 0)
            {
                int result = recordLogic.BOMStepBack(TrendTable, InfoTable, Session.GetUserValue.user_id, plateid, platenodeid, txtTaskcode.Text,
                    tfname.Text, txttopics.Text, specifiy);
                // BOMStepBack returns 0 when there is no earlier step, 1 on success, which also
                // closes the control, and 2 on error; any other value shows nothing.
                switch (result)
                {
                    case 0://当前步骤已为计始步骤
                        MsgBox.Show(this, "提示", "没有可退回步骤");
                        break;
                    case 1://退回成功
                        MsgBox.Show(this, "提示", "退回成功");
                        btClose_Click(null, null);
                        break;
                    case 2://退回错误
                        MsgBox.Show(this, "提示", "退回错误");
                        break;
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "此步骤已完成或废除");
            }
        }
        /// <summary>
        /// 步骤完成
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception in the whole approval path is logged and shown as an audit error.
                if (TrendLogic.SelectStatus(TrendID) == 0)
                {
                    // m records whether branch conditions opened next steps; while it stays false,
                    // the plate-line path below runs instead.
                    bool m = false;
                    // The fixed answer given by approval; each "=" condition whose requiredname
                    // equals it is treated as met.
                    string prinont = "同意";
                    HG_PR_ProRecordEntity btinfoEntity = new HG_PR_ProRecordEntity();
                    // With no plate node id nothing is written and no message is shown.
                    if (platenodeid != "")
                    {
                        btinfoEntity.Precords_taskid = txtTaskcode.Text;
                        btinfoEntity.PlateNodeGUID = platenodeid;
                        btinfoEntity.Precords_status = 1;
                        btinfoEntity.user_id = Session.GetUserValue.user_id;
                        btinfoEntity.Precords_mess = tfname.Text;
                        btinfoEntity.Precords_starttime = DateTime.Now;
                        btinfoEntity.Precords_stoptime = DateTime.Now;
                        if (TrendID == "")//启动单进入
                        {
                            btinfoEntity.taskid = Guid.NewGuid().ToString("D");
                        }
                        else
                        {
                            btinfoEntity.taskid = InfoTable.Rows[0]["taskid"].ToString();
                        }
                        
                        btinfoEntity.Precords_through = 0;
                        btinfoEntity.Precords_topics = txttopics.Text;
                        btinfoEntity.Precords_ifbox = 1;
                        if (TrendID == "")
                        {
                            btinfoEntity.steps_GUID = Guid.NewGuid().ToString("D");
                        }
                        else
                        {
                            btinfoEntity.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                        }
                        // The record is written before replies are counted, so the count already
                        // includes this approval.
                        recordLogic.InsertCommand(btinfoEntity);

                        #region 判断是否可过分支条件
                        DataTable dt = ConditionLogic.SelectCondition(platenodeid);
                        int count = recordLogic.ReplyCount(InfoTable.Rows[0]["taskid"].ToString(),
                            InfoTable.Rows[0]["steps_GUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                        int mincount = platenodeLogic.MinReplies(InfoTable.Rows[0]["PlateNodeGUID"].ToString());

                        // Only an exact match advances the step. With a minimum of 2, the first
                        // approver gets a count of 1 and nothing moves; the second gets 2, so the
                        // step closes and next steps open; a third would get 3 and open nothing
                        // again.
                        if (count == mincount)
                        {
                            HG_PR_TrendEntity mntrend = new HG_PR_TrendEntity();
                            mntrend.PlateNodeGUID = platenodeid;
                            mntrend.Trend_status = 1;
                            int trendnum = 0;    //当前步骤序号
                            // Finds the current step's Trend_ID by node and step GUID; when no row
                            // matches, trendnum stays 0.
                            if (TrendTable.Rows.Count > 0)
                            {
                                DataRow[] rowsnt = TrendTable.Select("PlateNodeGUID='" + platenodeid + "' and steps_GUID='" + InfoTable.Rows[0]["steps_GUID"].ToString() + "'");
                                if (rowsnt.Length > 0)
                                {
                                    trendnum = int.Parse(rowsnt[0]["Trend_ID"].ToString());
                                }
                            }
                            // An existing trend row is updated to status 1; when none exists, a
                            // new row is inserted with status 1, as set above.
                            if (trendnum > 0)//更新当前步骤状态
                            {
                                mntrend.Trend_ID = trendnum;
                                TrendLogic.UpdateCommand(mntrend);
                            }
                            else
                            {
                                mntrend.taskid = btinfoEntity.taskid;
                                mntrend.PlateGUID = plateid;
                                if (TrendID == "")
                                {
                                    mntrend.steps_GUID = btinfoEntity.steps_GUID;
                                }
                                else
                                {
                                    mntrend.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                                }
                                mntrend.Trend_starttime = DateTime.Now;
                                TrendLogic.InsertCommand(mntrend);
                            }
                            if (dt.Rows.Count > 0)
                            {
                                // pdt receives copies of the matched condition rows; copying
                                // through ItemArray relies on pdt having dt's column order.
                                DataTable pdt = ConditionLogic.SelectCondition("");
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Only the "=" symbol is evaluated; rows with any other symbol
                                    // never match.
                                    switch (dt.Rows[i]["symbolname"].ToString())
                                    {
                                        case "=":
                                            if (dt.Rows[i]["requiredname"].ToString() == prinont)
                                            {
                                                object[] values = new object[dt.Columns.Count];
                                                dt.Rows[i].ItemArray.CopyTo(values, 0);
                                                pdt.Rows.Add(values);
                                            }
                                            break;
                                    }
                                }

                                if (pdt.Rows.Count > 0)
                                {
                                    // Each matched condition opens a pending trend with status 0
                                    // on its Cd_PlateNodeGUID with a fresh step GUID, registers
                                    // that node's users for the task, and adds one bystander entry
                                    // per robot node.
                                    for (int i = 0; i < pdt.Rows.Count; i++)
                                    {
                                        HG_PR_TrendEntity mtrend = new HG_PR_TrendEntity();
                                        if (TrendID == "")
                                        {
                                            mtrend.PlateGUID = plateid;
                                        }
                                        else
                                        {
                                            mtrend.PlateGUID = InfoTable.Rows[0]["PlateGUID"].ToString();
                                        }
                                        mtrend.PlateNodeGUID = pdt.Rows[i]["Cd_PlateNodeGUID"].ToString();
                                        mtrend.Trend_status = 0;
                                        mtrend.taskid = btinfoEntity.taskid;
                                        mtrend.steps_GUID = System.Guid.NewGuid().ToString();
                                        mtrend.Trend_starttime = DateTime.Now;
                                        TrendLogic.InsertCommand(mtrend);
                                        new HG_PR_WorkUserLogic().InsertNodeUsers(txtTaskcode.Text, mtrend.PlateNodeGUID);//本任务在该节点的处理人（我的待办按任务号与节点读取）
                                        DataTable chStop = platenodeLogic.SelectRobotNode(mtrend.PlateGUID, mtrend.PlateNodeGUID);
                                        for (int j = 0; j < chStop.Rows.Count; j++)
                                        {
                                            BystanderLogic.InsertInfo(chStop.Rows[j]["PlateNodeGUID"].ToString(), mtrend.taskid, mtrend.steps_GUID, "");
                                        }
                                    }
                                    m = true;
                                }
                            }
                            // Runs when no condition matched, including nodes with no conditions
                            // at all, and follows the plate lines leaving this node instead.
                            if (m == false)
                            {
                                DataTable mdt = PlateLineLogic.SelectTrend(platenodeid);
                                if (mdt.Rows.Count > 0)
                                {
                                    // Reloaded so the status-1 row written above is visible to the
                                    // join check below.
                                    TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                                    for (int i = 0; i < mdt.Rows.Count; i++)
                                    {
                                        // A next node starts only if each line into it comes from
                                        // a node with a trend of status 1. For example, if C has
                                        // lines from A and B, approving A while B is open leaves C
                                        // closed; approving B afterwards opens C.
                                        bool flag = true;
                                        DataTable sdt = PlateLineLogic.SelectBackLine(mdt.Rows[i]["StopNodeGUID"].ToString());
                                        for (int j = 0; j < sdt.Rows.Count; j++)
                                        {
                                            DataRow[] rows = TrendTable.Select("PlateNodeGUID='" + sdt.Rows[j]["StartNodeGUID"].ToString() + "' and Trend_status='1'");
                                            if (rows.Length <= 0)
                                            {
                                                flag = false;
                                            }
                                        }
                                        if (flag)
                                        {
                                            HG_PR_TrendEntity trend = new HG_PR_TrendEntity();
                                            trend.PlateGUID = plateid;
                                            trend.PlateNodeGUID = mdt.Rows[i]["StopNodeGUID"].ToString();
                                            trend.Trend_status = 0;
                                            trend.taskid = btinfoEntity.taskid;
                                            trend.steps_GUID = System.Guid.NewGuid().ToString();
                                            trend.Trend_starttime = DateTime.Now;
                                            TrendLogic.InsertCommand(trend);
                                            new HG_PR_WorkUserLogic().InsertNodeUsers(txtTaskcode.Text, trend.PlateNodeGUID);//本任务在该节点的处理人（我的待办按任务号与节点读取）
                                            DataTable rbStop = platenodeLogic.SelectRobotNode(trend.PlateGUID, trend.PlateNodeGUID);
                                            for (int j = 0; j < rbStop.Rows.Count; j++)
                                            {
                                                BystanderLogic.InsertInfo(rbStop.Rows[j]["PlateNodeGUID"].ToString(), trend.taskid, trend.steps_GUID, "");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        //通知客户端刷新
                        try
                        {
                            // Notifies other clients to refresh; a send failure is ignored so it
                            // cannot block the success message.
                            Session.udpScocket.SendMsg(disktada.SendKey((byte)KeysDefault.UpdateData, "0"), Session.remoteIP);
                        }
                        catch
                        {

                        }
                        MsgBox.Show(this, "提示", "审核成功");
                        // Closing reuses the close-button handler, so this control must still be
                        // hosted inside an HGMainInterface.
                        btClose_Click(null, null);

                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "此步骤已完成或废除");
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the log under C:\HGLogInfo before a generic error is
                // shown.
                Logger.WriterLog("C:\\HGLogInfo", "PublishedError", ex.ToString());
                MsgBox.Show(this, "提示", "审核错误");
            }
        }
        /// <summary>
        /// 旁观者留言
        /// </summary>
        private void btnBystander_Click(object sender, EventArgs e)
        {
            // Uses the first robot node of the current plate node and the first bystander record
            // for this task and step; no dialog opens when either lookup returns nothing.
            DataTable stop = platenodeLogic.SelectRobotNode(InfoTable.Rows[0]["PlateGUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
            if (stop.Rows.Count > 0)
            {
                DataTable dt = BystanderLogic.Select(stop.Rows[0]["PlateNodeGUID"].ToString(), InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString());
                if (dt.Rows.Count > 0)
                {
                    BystanderMessage bystanderMessage = new BystanderMessage();
                    bystanderMessage.BysID = int.Parse(dt.Rows[0]["Bys_ID"].ToString());
                    bystanderMessage.ShowDialog();
                    // On OK the current tab is rebuilt so the new message shows.
                    if (bystanderMessage.DialogResult == DialogResult.OK)
                    {
                        TabClick();
                    }
                }
            }
        }
    }
}
