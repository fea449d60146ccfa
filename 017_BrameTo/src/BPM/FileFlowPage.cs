/*
 * Shared base control for the file-flow node pages, working in two modes. With TrendID set, it
 * loads the task's files and current step and enables the buttons from the user's record state.
 * With flag "1", the caller supplies fileid and plateid, and a one-row InfoTable is built in
 * memory at the flow's start node. OK writes a review record through AddRecord, whose result tells
 * whether the node is complete, and passes it to the subclass's Approve. Approve usually calls
 * NextNodes, which calls OpenNode to create next steps and grant file permissions. InfoTable row 0
 * carries the taskid and steps_GUID that every handler reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Log;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;

namespace BrameTo.BPM
{
    /// <summary>
    /// 文件流程节点页面（编制、审核、发布、校对、整改共用），BOM页面的文件版本
    /// </summary>
    public class FileFlowPage : UserControl
    {
        #region 变量
        protected HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        protected HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        protected HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        protected HG_oc_userLogic userLogic = new HG_oc_userLogic();
        protected HG_PR_ProRecordLogic recordLogic = new HG_PR_ProRecordLogic();
        protected HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        protected HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        protected HG_dms_fileStateLogic fileStateLogic = new HG_dms_fileStateLogic();
        private HG_WF_PfileLogic PfileLogic = new HG_WF_PfileLogic();
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        private SystemLogger Logger = new SystemLogger();
        private DiskDatatable disktada = new DiskDatatable();
        private PubMethod se = new PubMethod();
        /// <summary>
        /// 流程编码，为空时不加载任务
        /// </summary>
        public string TrendID = "";
        /// <summary>
        /// 实际操作人
        /// </summary>
        public int userid;
        /// <summary>
        /// The node this page acts on; set in Load from InfoTable or from the start node. btOK
        /// refuses to submit while it is empty.
        /// </summary>
        protected string platenodeid = "";
        //flag为"1"时由文件启动流程：fileid、plateid由调用者给出
        public string fileid = "";
        public string flag = "";
        public string plateid = "";
        /// <summary>
        /// Looked up by the login name "admin" in Load and passed to every permission grant in
        /// OpenNode.
        /// </summary>
        protected int adminid;                            //系统管理员
        public bool iffinished;                           //已完成
        public bool ifBystander;                          //查看留言
        /// <summary>
        /// 流程的文件，每个文件一行（Selectfileinfo）
        /// </summary>
        protected DataTable InfoTable = new DataTable();
        /// <summary>
        /// All step rows of the task. StepBack uses it, AddRecord searches it for the current
        /// step's row, and NextNodes reloads it before checking predecessor status.
        /// </summary>
        protected DataTable TrendTable = new DataTable();
        /// <summary>
        /// The tab picture box last pressed; set in ListBtn_MouseDown.
        /// </summary>
        private PictureBox p;
        public Message Message;                           //流程意见
        public Relation Relation;                         //关联附件
        /// <summary>
        /// Name of the selected tab, which TabClick switches on. It starts on the opinions tab, so
        /// the TabClick at the end of Load shows opinions.
        /// </summary>
        private string SelectList = "pic_mes";            //标题
        #endregion

        public FileFlowPage()
        {
            InitializeComponent();
        }

        #region 事件
        private void FileFlowPage_Load(object sender, EventArgs e)
        {
            pic_mes.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // The admin id is fetched on every load, in both modes, before any grant can need it.
            adminid = userLogic.CheckUserLogin("admin");
            if (TrendID != "")
            {
                // Row 0 of this table supplies the task id, step id, node and flow for the whole
                // page, so an empty result makes the Rows[0] reads below throw.
                InfoTable = TrendLogic.Selectfileinfo(TrendID);
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                // Whether this user's record for the current step is still actionable; it drives
                // the button states below and which branch BindMessage takes.
                iffinished = recordLogic.SelfFinished(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                platenodeid = InfoTable.Rows[0]["PlateNodeGUID"].ToString();
                plateid = InfoTable.Rows[0]["PlateGUID"].ToString();
                // 开始节点没有可退回的步骤
                btCancel.Visible = platenodeLogic.GetPlatenodeID(plateid, "Start") != platenodeid;
                txtTaskcode.ReadOnly = true;
                txttopics.ReadOnly = true;
                grdFile.AutoGenerateColumns = false;
                grdFile.DataSource = InfoTable;
                // There are three outcomes. When SelfFinished is false, the page is read-only and
                // the return button is hidden. When it is true and the session user is the one the
                // page was opened for, OK and return are enabled. Otherwise both are disabled.
                if (!iffinished)
                {
                    btCancel.Visible = false;
                    btOK.Enabled = false;
                    tfname.ReadOnly = true;
                }
                else if (Session.GetUserValue.user_id == userid)
                {
                    btCancel.Enabled = true;
                    btOK.Enabled = true;
                }
                else
                {
                    btCancel.Enabled = false;
                    btOK.Enabled = false;
                }
                // Only task mode shows a tab on load; the file-started mode waits for the user to
                // click one.
                TabClick();
            }
            else if (flag == "1")
            {
                // 由文件发起：在流程的开始节点记录，流程的文件即该文件
                platenodeid = platenodeLogic.GetPlatenodeID(plateid, "Start");
                // The file's path, name and version are read into an entity to fill the single
                // in-memory row.
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(file, int.Parse(fileid));
                // Columns are created as plain strings. file_type is "0" because SetFileCycle
                // parses it as an integer, and taskid and steps_GUID stay empty until btOK fills
                // them with new GUIDs.
                foreach (string column in new string[] { "file_id", "file_type", "file_path", "file_name", "file_curVerNumStr", "taskid", "steps_GUID" })
                {
                    InfoTable.Columns.Add(column);
                }
                InfoTable.Rows.Add(fileid, "0", file.file_path, file.file_name, file.file_curVerNumStr, "", "");
                grdFile.AutoGenerateColumns = false;
                grdFile.DataSource = InfoTable;
                lbname.Text = userLogic.GetUserName(Session.GetUserValue.user_id);
                lbtime.Text = DateTime.Now.ToString();
                btCancel.Visible = false;
            }
            // This runs last, so the bystander setting overrides every visibility set above:
            // bystanders see only the note button, and everyone else never sees it.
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

        private void grdFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row reports RowIndex -1, so locating becomes possible only after a real
            // file row is clicked.
            if (e.RowIndex >= 0)
            {
                btLocation.Enabled = true;
            }
        }

        private void grdFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects the first row by default; clearing the selection leaves no file
            // highlighted until the user picks one.
            if (grdFile.Rows.Count > 0)
            {
                grdFile.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 定位文件
        /// </summary>
        private void btLocation_Click(object sender, EventArgs e)
        {
            // Switches the main window to the document module and asks its tree to locate the path
            // held in the hidden clmfile_path column of the current grid row.
            HGMainInterface MainForm = this.Parent.FindForm() as HGMainInterface;
            MainForm.SelectModel = "doc";
            MainForm.pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as Image;
            MainForm.pic_docimg.BackgroundImage = null;
            MainForm.main.BringToFront();
            MainForm.hgindex.TreeLocation(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clmfile_path"].Value.ToString());
        }

        void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            // Only unselected tabs get the hover image; the selected tab keeps its own look.
            if (SelectList != box.Name)
            {
                box.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            // Leaving restores either the selected image or the normal one, undoing the hover.
            if (SelectList.Equals(box.Name))
            {
                box.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                box.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList already names the pressed tab when
            // ListBtn_Click calls TabClick. Every tab in pan_top is repainted to match.
            p = (PictureBox)sender;
            SelectList = p.Name;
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
        }

        void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }

        /// <summary>
        /// 点击切换页面
        /// </summary>
        private void TabClick()
        {
            try
            {
                switch (SelectList)
                {
                    // The opinions control is created once. BindMessage first refreshes the header
                    // fields and hands it the task id. If ShowChildrenForm returns true, it is
                    // only rebound; otherwise it is added to pan_main and docked to fill.
                    case "pic_mes":
                        if (this.Message == null)
                        {
                            Message = new Message();
                        }
                        BindMessage();//绑定流程意见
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
                        if (this.Relation == null)
                        {
                            Relation = new Relation();
                        }
                        // 关联附件跟随选中的文件，未选中时为第一个文件
                        DataRow row = grdFile.CurrentRow == null ? InfoTable.Rows[0] : ((DataRowView)grdFile.CurrentRow.DataBoundItem).Row;
                        // The attachments tab follows the file chosen in the grid, falling back to
                        // row 0. The file id and type are updated on every switch, whereas
                        // iffinished, TrendID and Trend_status are set only on the branch that
                        // first adds the control.
                        this.Relation.fileid = row["file_id"].ToString();
                        this.Relation.filety = row["file_type"].ToString();
                        if (se.ShowChildrenForm(pan_main, this.Relation))
                        {
                            this.Relation.SelectRelevanceFile();
                        }
                        else
                        {
                            this.Relation.iffinished = this.iffinished;
                            this.Relation.TrendID = TrendID;
                            this.Relation.Trend_status = InfoTable.Rows[0]["Trend_status"].ToString();
                            pan_main.Controls.Add(this.Relation);
                            this.Relation.Dock = DockStyle.Fill;
                        }
                        this.Relation.BringToFront();
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 绑定流程意见方法
        /// </summary>
        public void BindMessage()
        {
            // In file-started mode nothing is bound; the operator name and time were already set
            // in Load.
            if (TrendID != "")
            {
                // When SelfFinished was false, the saved opinion and its stop time are shown;
                // otherwise the current time is shown for a new opinion.
                if (!iffinished)
                {
                    DataTable dt = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                    tfname.Text = dt.Rows[0]["Precords_mess"].ToString();
                    lbtime.Text = dt.Rows[0]["Precords_stoptime"].ToString();
                }
                else
                {
                    lbtime.Text = System.DateTime.Now.ToString();
                }
                lbname.Text = userLogic.GetUserName(userid);
                if (this.Message != null)
                {
                    // The opinions control receives the task id only when it exists; TabClick
                    // creates it before calling here.
                    this.Message.taskid = InfoTable.Rows[0]["taskid"].ToString();
                }
                // The task code and topic shown in the header come from the first record of the
                // whole task, not of this step.
                DataTable infotable = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString());
                txtTaskcode.Text = infotable.Rows[0]["Precords_taskid"].ToString();
                txttopics.Text = infotable.Rows[0]["Precords_topics"].ToString();
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            // In file-started mode, the tab strip lives in a sibling of this page's container. The
            // first sibling holding a control with this page's Name has that control removed, and
            // then the page removes itself.
            if (TrendID == "")
            {
                // 由文件发起时，标签在本页容器旁的面板中（hgindex.pan_top，在pan_Vdm旁）
                foreach (Control c in this.Parent.Parent.Controls)
                {
                    if (c != this.Parent && c.Controls.ContainsKey(this.Name))
                    {
                        c.Controls.RemoveByKey(this.Name);
                        break;
                    }
                }
                this.Parent.Controls.Remove(this);
                return;
            }
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.RefreshTreeNode();
            // In task mode, the workflow tree is refreshed first, then the tab whose Name equals
            // this page's Name is removed, and finally the page itself is removed. The tab and the
            // page must therefore share one Name.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i].Name == this.Name)
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Remove((this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i]);
                    break;
                }
            }
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main.Controls.Remove(this);
        }

        /// <summary>
        /// 退回按钮
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Return is allowed only while the step's status is 0; any other status is reported as
            // completed or cancelled.
            if (TrendLogic.SelectStatus(TrendID) == 0)
            {
                // 0 没有可退回步骤，1 成功，2 错误
                int result = recordLogic.StepBack(TrendTable, InfoTable, Session.GetUserValue.user_id, plateid, platenodeid, txtTaskcode.Text, tfname.Text, txttopics.Text);
                // Only result 1 closes the page; 0 and 2 leave it open with a message.
                switch (result)
                {
                    case 0:
                        MsgBox.Show(this, "提示", "没有可退回步骤");
                        break;
                    case 1:
                        MsgBox.Show(this, "提示", "退回成功");
                        this.btClose_Click(null, null);
                        break;
                    case 2:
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
        /// 确定按钮：记录意见，由各页面的Approve完成本节点的工作
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // For a new application, the code and topic are required and the code must not
                // already exist, since QueryPrecordstaskid returns false for a taken code. New
                // task and step GUIDs are then written into row 0, and AddRecord and OpenNode read
                // them from there.
                if (TrendID == "")
                {
                    if (txtTaskcode.Text == "" || txttopics.Text == "")
                    {
                        MsgBox.Show(this, "提示", "编码或主题不能为空");
                        return;
                    }
                    if (!recordLogic.QueryPrecordstaskid(txtTaskcode.Text))
                    {
                        MsgBox.Show(this, "提示", "编码" + "已存在");
                        return;
                    }
                    InfoTable.Rows[0]["taskid"] = Guid.NewGuid().ToString("D");
                    InfoTable.Rows[0]["steps_GUID"] = Guid.NewGuid().ToString("D");
                }
                else if (TrendLogic.SelectStatus(TrendID) != 0)
                {
                    // In task mode, a step whose status is no longer 0 cannot be approved again.
                    MsgBox.Show(this, "提示", "此步骤已完成或废除");
                    return;
                }
                // An empty node id means Load found no start node or current node, so nothing is
                // written.
                if (platenodeid == "")
                {
                    MsgBox.Show(this, "提示", "提交错误");
                    return;
                }
                // AddRecord always writes the record first, and only its result tells Approve
                // whether the node's minimum reply count was reached.
                string msg = Approve(AddRecord());
                try
                {
                    // Peers are notified over UDP after the database writes; a send failure is
                    // ignored so the success message and close still happen.
                    Session.udpScocket.SendMsg(disktada.SendKey((byte)KeysDefault.UpdateData, "0"), Session.remoteIP);
                }
                catch
                {
                }
                MsgBox.Show(this, "提示", msg);
                this.btClose_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any failure above is logged to a fixed folder and shown as a review error, and
                // the page stays open.
                Logger.WriterLog(@"C:\HGLogInfo", "PublishedError", ex.ToString());
                MsgBox.Show(this, "提示", "审核错误");
            }
        }

        /// <summary>
        /// 本节点的工作，返回提示信息
        /// </summary>
        /// <param name="finished">本节点回复数已达到最少回复数</param>
        protected virtual string Approve(bool finished)
        {
            // The base page returns an empty message and opens no nodes; each node page overrides
            // this.
            return "";
        }

        /// <summary>
        /// 添加评审记录；达到最少回复数时本节点的阶段置为完成，返回true
        /// </summary>
        private bool AddRecord()
        {
            // The start and stop times are the same moment, because the record is written when the
            // opinion is submitted.
            HG_PR_ProRecordEntity recordinfo = new HG_PR_ProRecordEntity();
            recordinfo.Precords_taskid = txtTaskcode.Text;
            recordinfo.PlateNodeGUID = platenodeid;
            recordinfo.Precords_status = 1;
            recordinfo.user_id = Session.GetUserValue.user_id;
            recordinfo.Precords_mess = tfname.Text;
            recordinfo.Precords_starttime = DateTime.Now;
            recordinfo.Precords_stoptime = DateTime.Now;
            recordinfo.taskid = InfoTable.Rows[0]["taskid"].ToString();
            recordinfo.Precords_through = 0;
            recordinfo.Precords_topics = txttopics.Text;
            recordinfo.Precords_ifbox = 1;
            recordinfo.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
            recordLogic.InsertCommand(recordinfo);
            // A new application links the file to the new task as type 0, marks the flow's files
            // as in flow (1), and skips the reply count. An existing step continues only when the
            // reply count equals the node minimum. For example, with a minimum of 2, the first
            // reply (count 1) returns false, the second (count 2) goes on, and a third (count 3)
            // returns false again.
            if (TrendID == "")
            {
                // 新申请：文件关联到任务并置为流程中，开始节点不计回复数
                HG_WF_PfileEntity pfile = new HG_WF_PfileEntity();
                pfile.file_id = int.Parse(fileid);
                pfile.file_type = 0;
                pfile.taskid = recordinfo.taskid;
                PfileLogic.InsertCommand(pfile);
                SetFileCycle(1);
            }
            else if (recordLogic.ReplyCount(recordinfo.taskid, recordinfo.steps_GUID, platenodeid) != platenodeLogic.MinReplies(platenodeid))
            {
                return false;
            }
            // Reaching this point means the node is complete, so its step row is given status 1.
            HG_PR_TrendEntity trendinfos = new HG_PR_TrendEntity();
            trendinfos.PlateNodeGUID = platenodeid;
            trendinfos.Trend_status = 1;
            // 新申请还没有阶段：开始节点的阶段直接插入为完成
            DataRow[] rows = TrendID == "" ? new DataRow[0] : TrendTable.Select("PlateNodeGUID='" + platenodeid + "' and steps_GUID='" + recordinfo.steps_GUID + "'");
            if (rows.Length > 0)
            {
                trendinfos.Trend_ID = int.Parse(rows[0]["Trend_ID"].ToString());
                TrendLogic.UpdateCommand(trendinfos);
            }
            else
            {
                trendinfos.taskid = recordinfo.taskid;
                trendinfos.PlateGUID = plateid;
                trendinfos.steps_GUID = recordinfo.steps_GUID;
                trendinfos.Trend_starttime = DateTime.Now;
                TrendLogic.InsertCommand(trendinfos);
            }
            return true;
        }

        /// <summary>
        /// 产生下一节点的阶段，并给该节点的人员文件权限
        /// </summary>
        /// <param name="nodeid">下一节点编码</param>
        /// <param name="ifeditor">给编辑权限</param>
        protected void OpenNode(string nodeid, bool ifeditor)
        {
            // Each opened node gets a fresh step GUID under the same task, with status 0 meaning
            // open.
            HG_PR_TrendEntity trendinfo = new HG_PR_TrendEntity();
            trendinfo.PlateGUID = plateid;
            trendinfo.PlateNodeGUID = nodeid;
            trendinfo.Trend_status = 0;
            trendinfo.taskid = InfoTable.Rows[0]["taskid"].ToString();
            trendinfo.steps_GUID = Guid.NewGuid().ToString();
            trendinfo.Trend_starttime = DateTime.Now;
            // The new step row is inserted before handlers and bystander entries are created, so
            // they all refer to a step that already exists.
            TrendLogic.InsertCommand(trendinfo);
            // 本任务在该节点的处理人（我的待办、信息中心待办按任务号与节点读取）
            new HG_PR_WorkUserLogic().InsertNodeUsers(txtTaskcode.Text, nodeid);
            // Every robot node row returned for the new step gets a bystander entry with an empty
            // note; btnBystander later finds this entry by node, task and step.
            DataTable dt1 = platenodeLogic.SelectRobotNode(trendinfo.PlateGUID, trendinfo.PlateNodeGUID);//查找是否包含有机器人任务
            for (int i1 = 0; i1 < dt1.Rows.Count; i1++)
            {
                BystanderLogic.InsertInfo(dt1.Rows[i1]["PlateNodeGUID"].ToString(), trendinfo.taskid, trendinfo.steps_GUID, "");
            }
            // Permissions are granted on every file of the flow. ifeditor picks the edit grant,
            // called with true, or the plain grant, called with false.
            foreach (DataRow item in InfoTable.Rows)
            {
                if (ifeditor)
                {
                    recordLogic.InserPermEdit(nodeid, adminid, int.Parse(item["file_id"].ToString()), true, null, Session.GetUserValue.user_id);
                }
                else
                {
                    recordLogic.InserPerm(nodeid, adminid, int.Parse(item["file_id"].ToString()), false, null, Session.GetUserValue.user_id);
                }
            }
        }

        /// <summary>
        /// 按条件（同意）或流程连线产生下一节点（连线的前面节点都已完成才产生）
        /// </summary>
        /// <param name="ifeditor">下一节点人员得到编辑权限</param>
        protected void NextNodes(bool ifeditor)
        {
            // The first pass checks conditions only: every condition row with symbol "=" and value
            // "同意" opens its target node, and any match skips line routing entirely.
            bool iftrend = false;                                   //是否存在通过条件
            DataTable dt = ConditionLogic.SelectCondition(platenodeid);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["symbolname"].ToString() == "=" && dt.Rows[i]["requiredname"].ToString() == "同意")
                {
                    OpenNode(dt.Rows[i]["Cd_PlateNodeGUID"].ToString(), ifeditor);
                    iftrend = true;
                }
            }
            if (iftrend == false)
            {
                // TrendTable is reloaded so that the status 1 just written by AddRecord counts. An
                // outgoing return line never opens, because iftrends starts false for it. Any
                // other target opens only when every non-return line into it starts at a node with
                // a completed step. For example, if C is fed by A and B and A finishes while B has
                // none, C waits until B finishes.
                DataTable dt2 = PlateLineLogic.SelectTrend(platenodeid);
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                for (int lint = 0; lint < dt2.Rows.Count; lint++)
                {
                    bool iftrends = dt2.Rows[lint]["IFBack"].ToString() != "1";   //退回线只在退回时走
                    DataTable dt22 = PlateLineLogic.SelectBackLine(dt2.Rows[lint]["StopNodeGUID"].ToString());
                    for (int m = 0; m < dt22.Rows.Count; m++)
                    {
                        if (dt22.Rows[m]["IFBack"].ToString() != "1" && TrendTable.Select("PlateNodeGUID='" + dt22.Rows[m]["StartNodeGUID"].ToString() + "' and Trend_status='1'").Length <= 0)
                        {
                            iftrends = false;
                        }
                    }
                    if (iftrends)
                    {
                        OpenNode(dt2.Rows[lint]["StopNodeGUID"].ToString(), ifeditor);
                    }
                }
            }
        }

        /// <summary>
        /// 设置流程文件的生命周期状态（0 自由，1 流程中，2 发布）
        /// </summary>
        protected void SetFileCycle(int status)
        {
            // Every file row is updated, so file_type must be a numeric string in both modes.
            foreach (DataRow item in InfoTable.Rows)
            {
                fileStateLogic.UpdateFreeCycleState(int.Parse(item["file_id"].ToString()), int.Parse(item["file_type"].ToString()), status);
            }
        }

        /// <summary>
        /// 留言查看
        /// </summary>
        private void btnBystander_Click(object sender, EventArgs e)
        {
            // Reads PlateGUID and PlateNodeGUID from row 0, which only the task-mode query
            // supplies. Only the first robot node and its first bystander entry for this task and
            // step are used.
            DataTable dt1 = platenodeLogic.SelectRobotNode(InfoTable.Rows[0]["PlateGUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
            if (dt1.Rows.Count > 0)
            {
                DataTable bystander = BystanderLogic.Select(dt1.Rows[0]["PlateNodeGUID"].ToString(), InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString());
                if (bystander.Rows.Count > 0)
                {
                    BystanderMessage bm = new BystanderMessage();
                    bm.BysID = int.Parse(bystander.Rows[0]["Bys_ID"].ToString());
                    // After a saved note, TabClick rebinds whichever tab is selected so the note
                    // can show.
                    bm.ShowDialog();
                    if (bm.DialogResult == DialogResult.OK)
                    {
                        this.TabClick();
                    }
                }
            }
        }
        #endregion

        #region 组件设计器生成的代码
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label6;
        protected TextBox tfname;
        private TextBox txttopics;
        private TextBox txtTaskcode;
        private Label lbtime;
        private Label lbname;
        private Panel Contentpanel;
        private DataGridView grdFile;
        private DataGridViewTextBoxColumn clmfile_id;
        private DataGridViewTextBoxColumn clmfile_path;
        private DataGridViewTextBoxColumn clmfile_name;
        private DataGridViewTextBoxColumn clmfile_curVerNumStr;
        private DataGridViewTextBoxColumn clmfile_modifyTime;
        private ToolStrip Filetool;
        private ToolStripLabel title;
        private ToolStripButton btLocation;
        private ToolStrip Headtool;
        protected ToolStripButton btOK;
        protected ToolStripButton btCancel;
        private ToolStripButton btClose;
        private ToolStripButton btnBystander;
        private Panel panel;
        private Panel pan_top;
        private Panel pan_main;
        private BasicPictureBox pic_mes;
        private BasicPictureBox pic_rel;

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing; the base call releases the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows the reverse of the order controls were added to panel. Headtool, added
        /// last, takes the top edge, followed by Contentpanel and Filetool. pan_main then takes the
        /// bottom edge, with pan_top just above it, and the grid fills the rest. For the same
        /// reason, pic_mes is added after pic_rel and ends up leftmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label6 = new Label();
            this.tfname = new TextBox();
            this.txttopics = new TextBox();
            this.txtTaskcode = new TextBox();
            this.lbtime = new Label();
            this.lbname = new Label();
            this.Contentpanel = new Panel();
            this.grdFile = new DataGridView();
            this.clmfile_id = new DataGridViewTextBoxColumn();
            this.clmfile_path = new DataGridViewTextBoxColumn();
            this.clmfile_name = new DataGridViewTextBoxColumn();
            this.clmfile_curVerNumStr = new DataGridViewTextBoxColumn();
            this.clmfile_modifyTime = new DataGridViewTextBoxColumn();
            this.Filetool = new ToolStrip();
            this.title = new ToolStripLabel();
            this.btLocation = new ToolStripButton();
            this.Headtool = new ToolStrip();
            this.btOK = new ToolStripButton();
            this.btCancel = new ToolStripButton();
            this.btClose = new ToolStripButton();
            this.btnBystander = new ToolStripButton();
            this.panel = new Panel();
            this.pan_top = new Panel();
            this.pan_main = new Panel();
            this.pic_mes = new BasicPictureBox();
            this.pic_rel = new BasicPictureBox();
            ((ISupportInitialize)(this.grdFile)).BeginInit();
            ((ISupportInitialize)(this.pic_mes)).BeginInit();
            ((ISupportInitialize)(this.pic_rel)).BeginInit();
            this.SuspendLayout();
            // 
            // Contentpanel
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(55, 18);
            this.label1.Text = "操作人：";
            this.lbname.AutoSize = true;
            this.lbname.Location = new Point(112, 18);
            this.lbname.Text = "操作人";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(43, 46);
            this.label2.Text = "操作时间：";
            this.lbtime.AutoSize = true;
            this.lbtime.Location = new Point(112, 46);
            this.lbtime.Text = "操作时间";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(43, 78);
            this.label3.Text = "任务代号：";
            this.txtTaskcode.Location = new Point(114, 75);
            this.txtTaskcode.Size = new Size(495, 21);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(43, 114);
            this.label4.Text = "任务主题：";
            this.txttopics.Location = new Point(114, 111);
            this.txttopics.Size = new Size(495, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(67, 148);
            this.label6.Text = "说明：";
            this.tfname.Location = new Point(114, 148);
            this.tfname.Multiline = true;
            this.tfname.Size = new Size(592, 60);
            this.Contentpanel.Controls.AddRange(new Control[] { this.label1, this.lbname, this.label2, this.lbtime, this.label3, this.txtTaskcode, this.label4, this.txttopics, this.label6, this.tfname });
            this.Contentpanel.Dock = DockStyle.Top;
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new Size(969, 223);
            // 
            // Headtool
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.Name = "btOK";
            this.btOK.Text = "确定";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btCancel.Image = global::BrameTo.Properties.Resources.cancel;
            this.btCancel.Name = "btCancel";
            this.btCancel.Text = "退回";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.btClose.Image = global::BrameTo.Properties.Resources.delete;
            this.btClose.Name = "btClose";
            this.btClose.Text = "关闭";
            this.btClose.Click += new EventHandler(this.btClose_Click);
            this.btnBystander.Image = global::BrameTo.Properties.Resources.accept;
            this.btnBystander.Name = "btnBystander";
            this.btnBystander.Text = "留言";
            this.btnBystander.Click += new EventHandler(this.btnBystander_Click);
            this.Headtool.GripStyle = ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new ToolStripItem[] { this.btOK, this.btCancel, this.btClose, this.btnBystander });
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = ToolStripRenderMode.System;
            // 
            // Filetool
            // 
            this.title.Name = "title";
            this.title.Text = "文件信息:";
            this.btLocation.Enabled = false;
            this.btLocation.Name = "btLocation";
            this.btLocation.Text = "定位文件";
            this.btLocation.Click += new EventHandler(this.btLocation_Click);
            this.Filetool.GripStyle = ToolStripGripStyle.Hidden;
            this.Filetool.Items.AddRange(new ToolStripItem[] { this.title, this.btLocation });
            this.Filetool.Name = "Filetool";
            this.Filetool.RenderMode = ToolStripRenderMode.System;
            // 
            // grdFile
            // 
            this.clmfile_id.DataPropertyName = "file_id";
            this.clmfile_id.Name = "clmfile_id";
            this.clmfile_id.Visible = false;
            this.clmfile_path.DataPropertyName = "file_path";
            this.clmfile_path.Name = "clmfile_path";
            this.clmfile_path.Visible = false;
            this.clmfile_name.DataPropertyName = "file_name";
            this.clmfile_name.HeaderText = "文件名称";
            this.clmfile_name.Name = "clmfile_name";
            this.clmfile_name.Width = 300;
            this.clmfile_curVerNumStr.DataPropertyName = "file_curVerNumStr";
            this.clmfile_curVerNumStr.HeaderText = "版本号";
            this.clmfile_curVerNumStr.Name = "clmfile_curVerNumStr";
            this.clmfile_modifyTime.DataPropertyName = "file_modifyTime";
            this.clmfile_modifyTime.HeaderText = "修改时间";
            this.clmfile_modifyTime.Name = "clmfile_modifyTime";
            this.clmfile_modifyTime.Width = 150;
            this.grdFile.AllowUserToAddRows = false;
            this.grdFile.AllowUserToDeleteRows = false;
            this.grdFile.BackgroundColor = Color.White;
            this.grdFile.Columns.AddRange(new DataGridViewColumn[] { this.clmfile_id, this.clmfile_path, this.clmfile_name, this.clmfile_curVerNumStr, this.clmfile_modifyTime });
            this.grdFile.Dock = DockStyle.Fill;
            this.grdFile.Name = "grdFile";
            this.grdFile.ReadOnly = true;
            this.grdFile.RowHeadersVisible = false;
            this.grdFile.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdFile.CellClick += new DataGridViewCellEventHandler(this.grdFile_CellClick);
            this.grdFile.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdFile_DataBindingComplete);
            // 
            // pan_top
            // 
            this.pic_rel.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            this.pic_rel.Dock = DockStyle.Left;
            this.pic_rel.IfClick = false;
            this.pic_rel.Name = "pic_rel";
            this.pic_rel.Size = new Size(86, 26);
            this.pic_rel.Texts = "关联图档";
            this.pic_rel.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
            this.pic_rel.Click += new EventHandler(this.ListBtn_Click);
            this.pic_rel.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_rel.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
            this.pic_mes.Dock = DockStyle.Left;
            this.pic_mes.IfClick = false;
            this.pic_mes.Name = "pic_mes";
            this.pic_mes.Size = new Size(86, 26);
            this.pic_mes.Texts = "流程意见";
            this.pic_mes.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
            this.pic_mes.Click += new EventHandler(this.ListBtn_Click);
            this.pic_mes.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_mes.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
            this.pan_top.Controls.Add(this.pic_rel);
            this.pan_top.Controls.Add(this.pic_mes);
            this.pan_top.Dock = DockStyle.Bottom;
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new Size(969, 26);
            this.pan_main.Dock = DockStyle.Bottom;
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new Size(969, 183);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.grdFile);
            this.panel.Controls.Add(this.pan_top);
            this.panel.Controls.Add(this.pan_main);
            this.panel.Controls.Add(this.Filetool);
            this.panel.Controls.Add(this.Contentpanel);
            this.panel.Controls.Add(this.Headtool);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Name = "panel";
            // 
            // FileFlowPage
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.panel);
            this.Size = new Size(969, 605);
            this.Load += new EventHandler(this.FileFlowPage_Load);
            ((ISupportInitialize)(this.grdFile)).EndInit();
            ((ISupportInitialize)(this.pic_mes)).EndInit();
            ((ISupportInitialize)(this.pic_rel)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
