/*
 * A WinForms control that shows one BOM review step and lets the assigned user approve it or send
 * it back. Load reads the step row, the task's stage rows and the user's finished flag, fills the
 * materials grid, and sets which buttons work. Two picture-box tabs place a shared Message or
 * BOMRelation control into pan_main. Approving writes a record and, once the node has enough
 * replies, closes the current stage and opens the next ones through matching conditions or plate
 * lines. InfoTable, TrendTable, platenodeid, plateid and specifiy are filled in Load and read by
 * the later handlers, so TrendID, userid and ifBystander must be set before the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServerDAL.DiskOperation;
using BrameTo.Properties;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Log;
using SQLServer.Session;

namespace BrameTo.BPM
{
    /// <summary>
    /// 通用审核
    /// </summary>
    public class BOMCheckOut : UserControl
    {        
        /// <summary>
        /// Key passed to SelectBominfo. While it is empty, Load, BindBOMInfo and BindMessage load
        /// nothing, and btOK_Click makes fresh GUIDs for the task and step instead of reading
        /// InfoTable.
        /// </summary>
        public string TrendID = "";                        //流程编码
        /// <summary>
        /// Current node GUID, copied from InfoTable in Load. btOK_Click writes a record only when
        /// this is non-empty.
        /// </summary>
        private string platenodeid = "";
        private string plateid = "";
        /// <summary>
        /// The specified_ename of the plate, read in Load. btLocation_Click compares it with
        /// "BOMPublished" and "BOMCheckout" to pick the BOMView mode.
        /// </summary>
        private string specifiy = "";
        private HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        private HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        private HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        private HG_oc_userLogic userLogic = new HG_oc_userLogic();
        private RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        private HG_PR_PlateSpecifyLogic PlateSpecifyLogic = new HG_PR_PlateSpecifyLogic();
        private HG_PR_ProRecordLogic recordLogic = new HG_PR_ProRecordLogic();
        private HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        private HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        private HG_WF_PBOMLogic PBOMLogic = new HG_WF_PBOMLogic();
        private SystemLogger Logger = new SystemLogger();
        private DiskDatatable disktada = new DiskDatatable();
        private PubMethod se = new PubMethod();
        /// <summary>
        /// User whose record, opinion and name are shown. Load compares it with the session user to
        /// decide whether the buttons are enabled.
        /// </summary>
        public int userid;                                 //实际操作人
        private int adminid;                              //系统管理员
        /// <summary>
        /// Set in Load from SelfFinished for the task, step and userid. It chooses between showing
        /// a stored opinion and an editable one, and it is passed on to BOMRelation.
        /// </summary>
        public bool iffinished;                           //已完成
        /// <summary>
        /// When true, Load hides OK and return; when false, it hides the message button instead.
        /// </summary>
        public bool ifBystander;                          //查看留言
        /// <summary>
        /// Step info from SelectBominfo. Most methods read Rows[0] (taskid, steps_GUID,
        /// PlateNodeGUID, PlateGUID, Product_id), so it needs at least one row whenever TrendID is
        /// set.
        /// </summary>
        private DataTable InfoTable = new DataTable();
        /// <summary>
        /// Every stage row of the task. btOK_Click searches it for the current stage's Trend_ID and
        /// reloads it before checking predecessor nodes.
        /// </summary>
        private DataTable TrendTable = new DataTable();
        private PictureBox p;
        /// <summary>
        /// Created on first use in TabClick and then reused, so its bound state survives tab
        /// switches.
        /// </summary>
        public Message Message;                           //流程意见
        public BOMRelation BOMRelation;                   //关联附件
        /// <summary>
        /// Name of the selected tab box. It starts at "pic_mes" so the first TabClick shows the
        /// opinions tab, and the hover handlers use it to keep the selected tab's image.
        /// </summary>
        private string SelectList = "pic_mes";            //标题
        /// <summary>
        /// 页面初始化
        /// </summary>
        public BOMCheckOut()
        {
            // This only builds the controls. Data loading waits for Load, so the caller can set
            // TrendID, userid and ifBystander after construction.
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void BOMCheckOut_Load(object sender, EventArgs e)
        {
            // Paints the opinions tab as selected to match the starting value of SelectList.
            pic_mes.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            if (TrendID != "")
            {
                // The taskid and steps_GUID from the first info row key both the list of stages
                // and the finished check for this user.
                InfoTable = TrendLogic.SelectBominfo(TrendID);
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                iffinished = recordLogic.SelfFinished(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                platenodeid = InfoTable.Rows[0]["PlateNodeGUID"].ToString();
                plateid = InfoTable.Rows[0]["PlateGUID"].ToString();
                // Looks up the id for the "admin" login.
                adminid = userLogic.CheckUserLogin("admin");
                btCancel.Visible = true;
                // The grid is bound before the buttons are adjusted. BindBOMInfo needs Product_id
                // from InfoTable, which was loaded just above.
                BindBOMInfo();
                // If SelfFinished returned false, the opinion box becomes read-only, return is
                // hidden and OK is disabled, whoever is logged in.
                if (!iffinished)
                {
                    btCancel.Visible = false;
                    btOK.Enabled = false;
                    tfname.ReadOnly = true;
                }
                else if (Session.GetUserValue.user_id == userid)
                {
                    // SelfFinished returned true and the session user is the assigned userid, so
                    // both actions are available.
                    btCancel.Enabled = true;
                    btOK.Enabled = true;
                }
                else
                {
                    // Another user is viewing this step, so the buttons stay visible but cannot be
                    // used.
                    btCancel.Enabled = false;
                    btOK.Enabled = false;
                }
                // Shows the tab named in SelectList. This must follow the InfoTable load, because
                // BindMessage reads its first row.
                TabClick();
                // Assumes the plate has a specify row. Rows[0] would throw on an empty result, and
                // Load has no handler for that.
                DataTable str = PlateSpecifyLogic.Getplatespecifiedname(plateid);
                specifiy = str.Rows[0]["specified_ename"].ToString();
            }
            // Bystander mode runs even when TrendID is empty. It hides the workflow actions and
            // keeps the message viewer.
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

        /// <summary>
        /// 绑定BOM信息
        /// </summary>
        private void BindBOMInfo()
        {
            if (TrendID != "")
            {
                DataTable dt = new DataTable();
                // Materials of the step's product. The grid columns pick their fields by
                // DataPropertyName from this table.
                dt = ProductLogic.SelectMaterials(InfoTable.Rows[0]["Product_id"].ToString());
                // With auto-generation off, only the designer's columns appear. Result columns
                // with no matching DataPropertyName are not shown.
                grdStructure.AutoGenerateColumns = false;
                grdStructure.DataSource = dt;
              
            }
        }

        /// <summary>
        /// 点击单元格
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void grdStructure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which leaves btLocation disabled until a real row
            // is clicked.
            if (e.RowIndex >= 0)
            {
                btLocation.Enabled = true;
            }
        }

        /// <summary>
        /// 绑定节点信息
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void grdStructure_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdStructure.Rows.Count > 0)
            {
                // Binding selects the first row by default. Clearing it means no row looks chosen
                // before the user clicks one.
                grdStructure.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 启动BOM结构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btLocation_Click(object sender, EventArgs e)
        {
            BOMView f = new BOMView();
            // The product id comes from the hidden clmProduct_id column of the row holding the
            // current cell.
            f.nodeid = grdStructure.Rows[grdStructure.CurrentCell.RowIndex].Cells["clmProduct_id"].Value.ToString();
            // Any other specifiy value sets neither flag, and BOMView opens in its default mode.
            if (specifiy == "BOMPublished")
            {
                f.ifpublished = true;
            }
            else if (specifiy == "BOMCheckout")
            {
                f.ifupdate = true;
            }
            // Modal, so this control waits until BOMView closes.
            f.ShowDialog();
        }

        /// <summary>
        /// 鼠标悬停
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            // The selected tab keeps its selected image, and other tabs show the hover image.
            if (SelectList != box.Name)
            {
                box.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            if (SelectList.Equals(box.Name))
            {
                // On leave, the selected tab goes back to the selected image and any other tab to
                // the plain one.
                box.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                box.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        /// <summary>
        /// 鼠标点击选中状态
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click. So SelectList already names the new tab when
            // ListBtn_Click calls TabClick.
            p = (PictureBox)sender;
            SelectList = p.Name;
            // Repaints every control in pan_top, leaving just the pressed box with the selected
            // image.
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
        /// <summary>
        /// 点击时切换tab
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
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
                #region 切换控件
                // Only the two tab names are handled. Any other value leaves pan_main as it is.
                switch (SelectList)
                {
                    case "pic_mes":
                        if (this.Message == null)
                        {
                            Message = new Message();
                        }
                        // Fills the header fields and sets Message.taskid before the child is
                        // shown or re-bound, so Message reads the current task.
                        BindMessage();//绑定流程意见
                        // If ShowChildrenForm returns true, the existing child is re-bound.
                        // Otherwise it is added to pan_main and docked to fill it.
                        if (se.ShowChildrenForm(pan_main, this.Message))
                        {
                            this.Message.BindMessage();
                        }
                        else
                        {
                            pan_main.Controls.Add(this.Message);
                            this.Message.Dock = DockStyle.Fill;
                        }
                        // Both tabs share pan_main, so bringing this child to the front hides the
                        // other tab's control.
                        this.Message.BringToFront();
                        break;
                    case "pic_rel":
                        if (this.BOMRelation == null)
                        {
                            BOMRelation = new BOMRelation();
                        }
                        //添加UserControl
                        if (se.ShowChildrenForm(pan_main, this.BOMRelation))
                        {
                            // When already hosted, only the related files are re-queried. The
                            // properties set in the else branch stay as they were.
                            this.BOMRelation.SelectRelevanceFile();
                        }
                        else
                        {
                            // These values are handed over just before the first add. Later
                            // changes to iffinished or TrendID do not reach an already hosted
                            // BOMRelation.
                            this.BOMRelation.iffinished = this.iffinished;//是否完成
                            this.BOMRelation.TrendID = TrendID;
                            // Product_id and Trend_status come from InfoTable, so they are set
                            // only when a step was loaded.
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
                #endregion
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
            if (TrendID != "")
            {
                // If SelfFinished returned false, the stored opinion and stop time for this user's
                // step are shown. If it returned true, the current time is shown and the opinion
                // box is left as is.
                if (!iffinished)
                {
                    // This three-argument query is assumed to return a row. Rows[0] is read
                    // without checking the row count.
                    DataTable dt = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                    tfname.Text = dt.Rows[0]["Precords_mess"].ToString();
                    lbtime.Text = dt.Rows[0]["Precords_stoptime"].ToString();
                }
                else
                {
                    lbtime.Text = System.DateTime.Now.ToString();
                }
                lbname.Text = userLogic.GetUserName(userid);
                // BindMessage is public, so Message can still be null here. Then only the header
                // fields are filled.
                if (this.Message != null)
                {
                    this.Message.taskid = InfoTable.Rows[0]["taskid"].ToString();
                }
                DataTable infotable = new DataTable();
                // The one-argument overload returns task-level data. It supplies the task code and
                // topic that btOK_Click and btCancel_Click later send from the text boxes.
                infotable = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString());
                txtTaskcode.Text = infotable.Rows[0]["Precords_taskid"].ToString();
                txttopics.Text = infotable.Rows[0]["Precords_topics"].ToString();
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btClose_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.RefreshTreeNode();
            // Needs the parent form to be HGMainInterface. The loop removes the header entry in
            // WFindex.pan_top whose Name equals this control's Name, then this control is removed
            // from WFindex.pan_main.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i].Name == this.Name)
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Remove((this.Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i]);
                    // Stops after the first match, so a duplicate name leaves any later entry in
                    // place.
                    break;
                }
            }
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main.Controls.Remove(this);
        }

        /// <summary>
        /// 退回按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Status 0 means the step is still open. Any other status shows the completed or
            // cancelled message and does nothing else.
            if (TrendLogic.SelectStatus(TrendID) == 0)
            {
                // BOMStepBack returns 0 when there is no step to return to, 1 on success and 2 on
                // failure. Only 1 closes the control.
                int result = recordLogic.BOMStepBack(TrendTable, InfoTable, Session.GetUserValue.user_id, plateid, platenodeid, txtTaskcode.Text, tfname.Text, txttopics.Text, specifiy);
                switch (result)
                {
                    case 0:
                        //消息框,您没有需要退回的步骤
                        MsgBox.Show(this, "提示", "没有可退回步骤");
                        break;
                    case 1:
                        //消息框,退回任务成功
                        MsgBox.Show(this, "提示", "退回成功");
                        this.btClose_Click(null, null);
                        break;
                    case 2:
                        //消息框,退回任务失败。
                        MsgBox.Show(this, "提示", "退回错误");
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //消息框,此步骤已完成或废除。
                MsgBox.Show(this, "提示", "此步骤已完成或废除");
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Same open-status check as return. Approving a step that is already completed or
                // cancelled only shows a message.
                if (TrendLogic.SelectStatus(TrendID) == 0)
                {
                    // Becomes true once any condition-matched stage is created. While it stays
                    // false, routing falls back to the plate lines.
                    bool iftrend = false;                                                  //是否存在通过条件
                    // For "=" conditions, requiredname is compared with this value.
                    string trend_status = "同意";                                          //通过条件
                    HG_PR_ProRecordEntity recordinfo = new HG_PR_ProRecordEntity();        //添加记录信息
                    // With no current node, nothing is saved, no message appears and the control
                    // stays open.
                    if (platenodeid != "")                                                 //当前节点编码
                    {
                        recordinfo.Precords_taskid = txtTaskcode.Text;                     //一个流程的每个阶段审批任务代号不一定相同（admin修复）
                        recordinfo.PlateNodeGUID = platenodeid;                            //当前节点编码
                        recordinfo.Precords_status = 1;                                    //1：操作；2：回退
                        recordinfo.user_id = Session.GetUserValue.user_id;                 //当前用户编码
                        recordinfo.Precords_mess = tfname.Text;                            //操作意见
                        recordinfo.Precords_starttime = DateTime.Now;                      //开始时间
                        recordinfo.Precords_stoptime = DateTime.Now;                       //完成时间
                        // An empty TrendID means no step was loaded, so new GUIDs stand in for the
                        // task and the step.
                        if (TrendID == "")
                        {
                            recordinfo.taskid = Guid.NewGuid().ToString("D");              //任务编码
                        }
                        else
                        {
                            recordinfo.taskid = InfoTable.Rows[0]["taskid"].ToString();    //任务编码
                        }
                        recordinfo.Precords_through = 0;                                   //总阶段
                        recordinfo.Precords_topics = txttopics.Text;                       //审批主题
                        recordinfo.Precords_ifbox = 1;                                     //是否收件箱数据
                        if (TrendID == "")
                        {
                            recordinfo.steps_GUID = Guid.NewGuid().ToString("D");          //当前阶段任务编码
                        }
                        else
                        {
                            recordinfo.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();      //当前阶段任务编码
                        }
                        // The record is inserted before ReplyCount runs, so this approval is
                        // counted.
                        recordLogic.InsertCommand(recordinfo);
                        DataTable dt = ConditionLogic.SelectCondition(platenodeid);
                        // Example: with MinReplies 2, the first approver sees reply 1 and no stage
                        // change. The second sees 2 and closes the stage. A third would see 3,
                        // which does not equal 2, so no stages open again.
                        int reply = recordLogic.ReplyCount(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                        int min = platenodeLogic.MinReplies(InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                        if (reply == min)
                        {
                            HG_PR_TrendEntity trendinfos = new HG_PR_TrendEntity();                    //添加阶段信息
                            trendinfos.PlateNodeGUID = platenodeid;                                    //当前节点编码
                            trendinfos.Trend_status = 1;                                               //当前阶段状态,1为完成，0为进行中
                            int trendid = 0;                                                           //流程编码TrendID
                            // Looks for an existing stage row for this node and step. If found,
                            // only its status is updated to 1; otherwise a completed stage row is
                            // inserted.
                            if (TrendTable.Rows.Count > 0)
                            {
                                DataRow[] rows = TrendTable.Select("PlateNodeGUID='" + platenodeid + "' and steps_GUID='" + InfoTable.Rows[0]["steps_GUID"].ToString() + "'");
                                if (rows.Length > 0)
                                {
                                    trendid = int.Parse(rows[0]["Trend_ID"].ToString());
                                }
                            }
                            if (trendid > 0)
                            {
                                trendinfos.Trend_ID = trendid;                                                                   //流程编码TrendID
                                TrendLogic.UpdateCommand(trendinfos);
                            }
                            else
                            {
                                trendinfos.taskid = recordinfo.taskid;
                                trendinfos.PlateGUID = plateid;                                                                  //模板编码
                                if (TrendID == "")
                                {
                                    trendinfos.steps_GUID = recordinfo.steps_GUID;      //当前阶段任务编码
                                }
                                else
                                {
                                    trendinfos.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                                }
                                trendinfos.Trend_starttime = System.DateTime.Now;                                               //开始时间
                                TrendLogic.InsertCommand(trendinfos);
                            }
                            // Rows in dt are the current node's outgoing conditions. Having no
                            // conditions skips straight to line-based routing.
                            if (dt.Rows.Count > 0)//当前节点包含条件
                            {
                                // Matching condition rows are copied into this table by value
                                // through ItemArray. This works because both tables come from the
                                // same SelectCondition call shape.
                                DataTable dttrend = ConditionLogic.SelectCondition("");    //用来存放满足条件的节点信息
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    string symbolname = dt.Rows[i]["symbolname"].ToString();    //符号类型
                                    // Only "=" is evaluated. Rows with any other symbolname are
                                    // ignored, so they never open a stage.
                                    switch (symbolname)
                                    {
                                        case "=":
                                            if (dt.Rows[i]["requiredname"].ToString() == trend_status)
                                            {
                                                object[] objs = new object[dt.Columns.Count];
                                                dt.Rows[i].ItemArray.CopyTo(objs, 0);
                                                dttrend.Rows.Add(objs);
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                if (dttrend.Rows.Count > 0)     //有满足条件的节点
                                {
                                    // Each matched row opens an in-progress stage for its
                                    // Cd_PlateNodeGUID under the same taskid with a new step GUID.
                                    // It registers the task's handlers for that node and adds a
                                    // bystander row per robot node found.
                                    for (int tend = 0; tend < dttrend.Rows.Count; tend++)
                                    {
                                        HG_PR_TrendEntity trendinfo = new HG_PR_TrendEntity();
                                        if (TrendID == "")
                                        {
                                            trendinfo.PlateGUID = plateid;                                   //模板编码
                                        }
                                        else
                                        {
                                            trendinfo.PlateGUID = InfoTable.Rows[0]["PlateGUID"].ToString();   //模板编码
                                        }
                                        trendinfo.PlateNodeGUID = dttrend.Rows[tend]["Cd_PlateNodeGUID"].ToString();   //当前节点编码
                                        trendinfo.Trend_status = 0;                                           //当前阶段状态,1为完成，0为进行中
                                        trendinfo.taskid = recordinfo.taskid;        //任务编码,同一生命周期内一个任务的任务编码不变
                                        trendinfo.steps_GUID = Guid.NewGuid().ToString();//当前阶段任务编码,每个阶段不同
                                        trendinfo.Trend_starttime = System.DateTime.Now;                               //开始时间
                                        TrendLogic.InsertCommand(trendinfo);//添加阶段信息
                                        new HG_PR_WorkUserLogic().InsertNodeUsers(txtTaskcode.Text, trendinfo.PlateNodeGUID);//本任务在该节点的处理人（我的待办按任务号与节点读取）
                                        DataTable dt1 = platenodeLogic.SelectRobotNode(trendinfo.PlateGUID, trendinfo.PlateNodeGUID);//查找是否包含有机器人任务
                                        for (int i1 = 0; i1 < dt1.Rows.Count; i1++)
                                        {
                                            BystanderLogic.InsertInfo(dt1.Rows[i1]["PlateNodeGUID"].ToString(), trendinfo.taskid, trendinfo.steps_GUID, "");
                                        }
                                    }
                                    // Set after the loop, and only when at least one condition
                                    // matched. With no matches, the code continues to the
                                    // plate-line branch below.
                                    iftrend = true;
                                }
                            }
                            if (iftrend == false)
                            {
                                // The outgoing lines of the current node. Each StopNodeGUID is a
                                // candidate next stage.
                                DataTable dt2 = PlateLineLogic.SelectTrend(platenodeid);//当前节点没有包含的条件
                                if (dt2.Rows.Count > 0)
                                {
                                    // Reloaded so the stage just marked complete counts when
                                    // predecessor nodes are checked.
                                    TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                                    for (int lint = 0; lint < dt2.Rows.Count; lint++)
                                    {
                                        bool iftrends = true;
                                        //检查上一个节点是否已完成或废除(多个结束节点，检测不了)
                                        DataTable dt22 = PlateLineLogic.SelectBackLine(dt2.Rows[lint]["StopNodeGUID"].ToString());//检查上一个节点是否已完成
                                        for (int m = 0; m < dt22.Rows.Count; m++)
                                        {
                                            // Example: target C has incoming lines from A and B.
                                            // If only A has a stage with status 1, C is not
                                            // created now. When B's stage later completes, both
                                            // are found and C opens.
                                            DataRow[] row5 = TrendTable.Select("PlateNodeGUID='" + dt22.Rows[m]["StartNodeGUID"].ToString() +"' and Trend_status='1'");
                                            if (row5.Length <= 0)//上一个节点未完成，不产生下一个节点
                                            {
                                                iftrends = false;
                                            }
                                        }
                                        if (iftrends == true)
                                        {
                                            HG_PR_TrendEntity trendinfo = new HG_PR_TrendEntity();
                                            trendinfo.PlateGUID = plateid;                        //模板编码
                                            trendinfo.PlateNodeGUID = dt2.Rows[lint]["StopNodeGUID"].ToString();            //当前节点编码
                                            trendinfo.Trend_status = 0;                                       //当前阶段状态,1为完成，0为进行中
                                            trendinfo.taskid = recordinfo.taskid;                             //任务编码
                                            trendinfo.steps_GUID = Guid.NewGuid().ToString();                 //当前阶段任务编码
                                            trendinfo.Trend_starttime = System.DateTime.Now;                  //开始时间
                                            TrendLogic.InsertCommand(trendinfo);//添加阶段信息
                                            new HG_PR_WorkUserLogic().InsertNodeUsers(txtTaskcode.Text, trendinfo.PlateNodeGUID);//本任务在该节点的处理人（我的待办按任务号与节点读取）
                                            DataTable dt1 = platenodeLogic.SelectRobotNode(trendinfo.PlateGUID, trendinfo.PlateNodeGUID);//查找是否包含有机器人任务
                                            for (int i1 = 0; i1 < dt1.Rows.Count; i1++)
                                            {
                                                BystanderLogic.InsertInfo(dt1.Rows[i1]["PlateNodeGUID"].ToString(), trendinfo.taskid, trendinfo.steps_GUID, "");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Any exception from the update broadcast is ignored, so the success
                        // message and close still follow.
                        try
                        {
                            // Sends the UpdateData key over the session's UDP socket to remoteIP.
                            SQLServer.Session.Session.udpScocket.SendMsg(disktada.SendKey((byte)KeysDefault.UpdateData, "0"), SQLServer.Session.Session.remoteIP);
                        }
                        catch
                        {
                        }
                        // Shown after a successful save whether or not the stage closed. When the
                        // reply count was below the minimum, only the record was written.
                        MsgBox.Show(this, "提示", "修改成功");
                        // Reuses the close handler with null arguments. It does not read sender or
                        // e.
                        this.btClose_Click(null, null);
                    }
                }
                else
                {//消息框,此步骤已完成或废除。
                    MsgBox.Show(this, "提示", "此步骤已完成或废除");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the approval path is written to a log under C:\HGLogInfo and
                // reported to the user as a review error.
                Logger.WriterLog(@"C:\HGLogInfo", "PublishedError", ex.ToString());
                MsgBox.Show(this, "提示", "审核错误");
            }
        }

        /// <summary>
        /// 留言查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBystander_Click(object sender, EventArgs e)
        {
            // Uses the step loaded in Load, so this handler reads InfoTable.Rows[0] and needs a
            // loaded step.
            DataTable dt1 = platenodeLogic.SelectRobotNode(InfoTable.Rows[0]["PlateGUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());//查找是否包含有机器人任务
            if (dt1.Rows.Count > 0)
            {
                // Only the first robot node is used to find the message record for this task and
                // step.
                DataTable bystander = BystanderLogic.Select(dt1.Rows[0]["PlateNodeGUID"].ToString(), InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString());//根据机器人节点、流程编码、阶段编码查找留言记录
                if (bystander.Rows.Count > 0)
                {
                    BystanderMessage bm = new BystanderMessage();//留言查看
                    // Bys_ID of the first message record tells the dialog which message to open.
                    bm.BysID = int.Parse(bystander.Rows[0]["Bys_ID"].ToString());
                    bm.ShowDialog();
                    // Confirming the dialog re-runs TabClick so the current tab shows the new
                    // state.
                    if (bm.DialogResult == DialogResult.OK)
                    {
                        this.TabClick();
                    }
                }
            }
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Container for designer components. Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private Label label2;
        private TextBox tfname;
        private Label label3;
        private DataGridView grdStructure;
        private ToolStrip Filetool;
        private ToolStripLabel title;
        private ToolStripButton btLocation;
        private TextBox txttopics;
        private Panel Contentpanel;
        private Label label1;
        private Label label4;
        private TextBox txtTaskcode;
        private Label lbtime;
        private Label label6;
        private Label lbname;
        private ToolStrip Headtool;
        private ToolStripButton btOK;
        private ToolStripButton btCancel;
        private ToolStripButton btClose;
        /// <summary>
        /// Shared host that TabClick fills with the Message or BOMRelation child.
        /// </summary>
        private Panel pan_main;
        /// <summary>
        /// Its Name "pic_rel" is the value TabClick switches on to show related files.
        /// </summary>
        private BasicPictureBox pic_rel;
        /// <summary>
        /// Its Name "pic_mes" matches the starting value of SelectList.
        /// </summary>
        private BasicPictureBox pic_mes;
        private Panel panel;
        private Panel pan_top;
        /// <summary>
        /// Hidden, but btLocation_Click reads its value to pick the product for BOMView.
        /// </summary>
        private DataGridViewTextBoxColumn clmProduct_id;
        private DataGridViewTextBoxColumn clmMaterials_id;
        private DataGridViewImageColumn clmimageicon;
        private DataGridViewTextBoxColumn clmMaterials_code;
        private DataGridViewTextBoxColumn clmMaterials_name;
        private DataGridViewTextBoxColumn clmPversion_num;
        private DataGridViewTextBoxColumn clmMaterialsType_name;
        private DataGridViewTextBoxColumn clmMaterials_num;
        private DataGridViewTextBoxColumn clmMaterials_units;
        private DataGridViewTextBoxColumn clmMaterials_specification;
        private DataGridViewTextBoxColumn clmuser_realName;
        private DataGridViewTextBoxColumn clmMaterials_starttime;
        private DataGridViewTextBoxColumn clmMaterials_stoptime;
        private ToolStripButton btnBystander;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when disposing from user code, then lets the base class
            // release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inside panel, docking is laid out from the last added control first. Headtool,
        /// Contentpanel and Filetool stack at the top, pan_main and then pan_top sit at the bottom,
        /// and grdStructure fills the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BOMCheckOut));
            this.label2 = new Label();
            this.tfname = new TextBox();
            this.label3 = new Label();
            this.grdStructure = new DataGridView();
            this.clmProduct_id = new DataGridViewTextBoxColumn();
            this.clmMaterials_id = new DataGridViewTextBoxColumn();
            this.clmimageicon = new DataGridViewImageColumn();
            this.clmMaterials_code = new DataGridViewTextBoxColumn();
            this.clmMaterials_name = new DataGridViewTextBoxColumn();
            this.clmPversion_num = new DataGridViewTextBoxColumn();
            this.clmMaterialsType_name = new DataGridViewTextBoxColumn();
            this.clmMaterials_num = new DataGridViewTextBoxColumn();
            this.clmMaterials_units = new DataGridViewTextBoxColumn();
            this.clmMaterials_specification = new DataGridViewTextBoxColumn();
            this.clmuser_realName = new DataGridViewTextBoxColumn();
            this.clmMaterials_starttime = new DataGridViewTextBoxColumn();
            this.clmMaterials_stoptime = new DataGridViewTextBoxColumn();
            this.Filetool = new ToolStrip();
            this.title = new ToolStripLabel();
            this.btLocation = new ToolStripButton();
            this.txttopics = new TextBox();
            this.Contentpanel = new Panel();
            this.label1 = new Label();
            this.label4 = new Label();
            this.txtTaskcode = new TextBox();
            this.lbtime = new Label();
            this.label6 = new Label();
            this.lbname = new Label();
            this.Headtool = new ToolStrip();
            this.btOK = new ToolStripButton();
            this.btCancel = new ToolStripButton();
            this.btClose = new ToolStripButton();
            this.pan_main = new Panel();
            this.panel = new Panel();
            this.pan_top = new Panel();
            this.pic_rel = new BasicPictureBox();
            this.pic_mes = new BasicPictureBox();
            this.btnBystander = new ToolStripButton();
            ((ISupportInitialize)(this.grdStructure)).BeginInit();
            this.Filetool.SuspendLayout();
            this.Contentpanel.SuspendLayout();
            this.Headtool.SuspendLayout();
            this.panel.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((ISupportInitialize)(this.pic_rel)).BeginInit();
            ((ISupportInitialize)(this.pic_mes)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(43, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "操作时间：";
            // 
            // tfname
            // 
            this.tfname.BorderStyle = BorderStyle.FixedSingle;
            this.tfname.Location = new Point(114, 148);
            this.tfname.Multiline = true;
            this.tfname.Name = "tfname";
            this.tfname.Size = new Size(592, 60);
            this.tfname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(43, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "任务代号：";
            // 
            // grdStructure
            // 
            this.grdStructure.AllowUserToAddRows = false;
            this.grdStructure.AllowUserToDeleteRows = false;
            this.grdStructure.AllowUserToResizeRows = false;
            this.grdStructure.BackgroundColor = Color.White;
            this.grdStructure.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            this.grdStructure.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdStructure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdStructure.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStructure.Columns.AddRange(new DataGridViewColumn[] {
            this.clmProduct_id,
            this.clmMaterials_id,
            this.clmimageicon,
            this.clmMaterials_code,
            this.clmMaterials_name,
            this.clmPversion_num,
            this.clmMaterialsType_name,
            this.clmMaterials_num,
            this.clmMaterials_units,
            this.clmMaterials_specification,
            this.clmuser_realName,
            this.clmMaterials_starttime,
            this.clmMaterials_stoptime});
            this.grdStructure.Dock = DockStyle.Fill;
            this.grdStructure.GridColor = Color.WhiteSmoke;
            this.grdStructure.Location = new Point(0, 273);
            this.grdStructure.Name = "grdStructure";
            this.grdStructure.ReadOnly = true;
            this.grdStructure.RowHeadersVisible = false;
            this.grdStructure.RowTemplate.Height = 23;
            this.grdStructure.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdStructure.Size = new Size(954, 129);
            this.grdStructure.TabIndex = 9;
            this.grdStructure.CellClick += new DataGridViewCellEventHandler(this.grdStructure_CellClick);
            this.grdStructure.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdStructure_DataBindingComplete);
            // 
            // clmProduct_id
            // 
            this.clmProduct_id.DataPropertyName = "Product_id";
            this.clmProduct_id.HeaderText = "Product_id";
            this.clmProduct_id.Name = "clmProduct_id";
            this.clmProduct_id.ReadOnly = true;
            this.clmProduct_id.Visible = false;
            // 
            // clmMaterials_id
            // 
            this.clmMaterials_id.DataPropertyName = "Materials_id";
            this.clmMaterials_id.HeaderText = "Materials_id";
            this.clmMaterials_id.Name = "clmMaterials_id";
            this.clmMaterials_id.ReadOnly = true;
            this.clmMaterials_id.Visible = false;
            // 
            // clmimageicon
            // 
            this.clmimageicon.DataPropertyName = "imageicon";
            this.clmimageicon.HeaderText = "";
            this.clmimageicon.Name = "clmimageicon";
            this.clmimageicon.ReadOnly = true;
            this.clmimageicon.Resizable = DataGridViewTriState.True;
            this.clmimageicon.SortMode = DataGridViewColumnSortMode.Automatic;
            this.clmimageicon.Width = 30;
            // 
            // clmMaterials_code
            // 
            this.clmMaterials_code.DataPropertyName = "Materials_code";
            this.clmMaterials_code.HeaderText = "编码";
            this.clmMaterials_code.Name = "clmMaterials_code";
            this.clmMaterials_code.ReadOnly = true;
            // 
            // clmMaterials_name
            // 
            this.clmMaterials_name.DataPropertyName = "Materials_name";
            this.clmMaterials_name.HeaderText = "物料名称";
            this.clmMaterials_name.Name = "clmMaterials_name";
            this.clmMaterials_name.ReadOnly = true;
            // 
            // clmPversion_num
            // 
            this.clmPversion_num.DataPropertyName = "Pversion_num";
            this.clmPversion_num.HeaderText = "版本号";
            this.clmPversion_num.Name = "clmPversion_num";
            this.clmPversion_num.ReadOnly = true;
            // 
            // clmMaterialsType_name
            // 
            this.clmMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.clmMaterialsType_name.HeaderText = "物料类型";
            this.clmMaterialsType_name.Name = "clmMaterialsType_name";
            this.clmMaterialsType_name.ReadOnly = true;
            // 
            // clmMaterials_num
            // 
            this.clmMaterials_num.DataPropertyName = "Materials_num";
            this.clmMaterials_num.HeaderText = "BOM数量";
            this.clmMaterials_num.Name = "clmMaterials_num";
            this.clmMaterials_num.ReadOnly = true;
            // 
            // clmMaterials_units
            // 
            this.clmMaterials_units.DataPropertyName = "Materials_units";
            this.clmMaterials_units.HeaderText = "单位";
            this.clmMaterials_units.Name = "clmMaterials_units";
            this.clmMaterials_units.ReadOnly = true;
            // 
            // clmMaterials_specification
            // 
            this.clmMaterials_specification.DataPropertyName = "Materials_specification";
            this.clmMaterials_specification.HeaderText = "规格型号";
            this.clmMaterials_specification.Name = "clmMaterials_specification";
            this.clmMaterials_specification.ReadOnly = true;
            // 
            // clmuser_realName
            // 
            this.clmuser_realName.DataPropertyName = "user_realName";
            this.clmuser_realName.HeaderText = "生成人";
            this.clmuser_realName.Name = "clmuser_realName";
            this.clmuser_realName.ReadOnly = true;
            // 
            // clmMaterials_starttime
            // 
            this.clmMaterials_starttime.DataPropertyName = "Materials_starttime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clmMaterials_starttime.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmMaterials_starttime.HeaderText = "生效时间";
            this.clmMaterials_starttime.Name = "clmMaterials_starttime";
            this.clmMaterials_starttime.ReadOnly = true;
            // 
            // clmMaterials_stoptime
            // 
            this.clmMaterials_stoptime.DataPropertyName = "Materials_stoptime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clmMaterials_stoptime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmMaterials_stoptime.HeaderText = "失效时间";
            this.clmMaterials_stoptime.Name = "clmMaterials_stoptime";
            this.clmMaterials_stoptime.ReadOnly = true;
            // 
            // Filetool
            // 
            this.Filetool.BackColor = Color.Transparent;
            this.Filetool.GripStyle = ToolStripGripStyle.Hidden;
            this.Filetool.Items.AddRange(new ToolStripItem[] {
            this.title,
            this.btLocation});
            this.Filetool.Location = new Point(0, 248);
            this.Filetool.Name = "Filetool";
            this.Filetool.RenderMode = ToolStripRenderMode.System;
            this.Filetool.Size = new Size(954, 25);
            this.Filetool.TabIndex = 6;
            this.Filetool.Text = "toolStrip1";
            // 
            // title
            // 
            this.title.Name = "title";
            this.title.Size = new Size(53, 22);
            this.title.Text = "BOM信息:";
            // 
            // btLocation
            // 
            this.btLocation.Enabled = false;
            this.btLocation.ImageTransparentColor = Color.Magenta;
            this.btLocation.Name = "btLocation";
            this.btLocation.Size = new Size(75, 22);
            this.btLocation.Text = "查看BOM结构";
            this.btLocation.Click += new EventHandler(this.btLocation_Click);
            // 
            // txttopics
            // 
            this.txttopics.BorderStyle = BorderStyle.FixedSingle;
            this.txttopics.Location = new Point(114, 111);
            this.txttopics.Name = "txttopics";
            this.txttopics.Size = new Size(495, 21);
            this.txttopics.TabIndex = 1;
            // 
            // Contentpanel
            // 
            this.Contentpanel.Controls.Add(this.label1);
            this.Contentpanel.Controls.Add(this.label2);
            this.Contentpanel.Controls.Add(this.tfname);
            this.Contentpanel.Controls.Add(this.label3);
            this.Contentpanel.Controls.Add(this.txttopics);
            this.Contentpanel.Controls.Add(this.label4);
            this.Contentpanel.Controls.Add(this.txtTaskcode);
            this.Contentpanel.Controls.Add(this.lbtime);
            this.Contentpanel.Controls.Add(this.label6);
            this.Contentpanel.Controls.Add(this.lbname);
            this.Contentpanel.Dock = DockStyle.Top;
            this.Contentpanel.Location = new Point(0, 25);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new Size(954, 223);
            this.Contentpanel.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(55, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作人：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(43, 114);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "任务主题：";
            // 
            // txtTaskcode
            // 
            this.txtTaskcode.BorderStyle = BorderStyle.FixedSingle;
            this.txtTaskcode.Location = new Point(114, 75);
            this.txtTaskcode.Name = "txtTaskcode";
            this.txtTaskcode.Size = new Size(495, 21);
            this.txtTaskcode.TabIndex = 1;
            // 
            // lbtime
            // 
            this.lbtime.AutoSize = true;
            this.lbtime.Location = new Point(112, 46);
            this.lbtime.Name = "lbtime";
            this.lbtime.Size = new Size(53, 12);
            this.lbtime.TabIndex = 0;
            this.lbtime.Text = "操作时间";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(67, 148);
            this.label6.Name = "label6";
            this.label6.Size = new Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "说明：";
            // 
            // lbname
            // 
            this.lbname.AutoSize = true;
            this.lbname.Location = new Point(112, 18);
            this.lbname.Name = "lbname";
            this.lbname.Size = new Size(41, 12);
            this.lbname.TabIndex = 0;
            this.lbname.Text = "操作人";
            // 
            // Headtool
            // 
            this.Headtool.BackColor = Color.Transparent;
            this.Headtool.GripStyle = ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new ToolStripItem[] {
            this.btOK,
            this.btCancel,
            this.btnBystander,
            this.btClose});
            this.Headtool.Location = new Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = ToolStripRenderMode.System;
            this.Headtool.Size = new Size(954, 25);
            this.Headtool.TabIndex = 5;
            this.Headtool.Text = "toolStrip1";
            // 
            // btOK
            // 
            this.btOK.Image = Resources.accept;
            this.btOK.ImageTransparentColor = Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(49, 22);
            this.btOK.Text = "确定";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Image = Resources.cancel;
            this.btCancel.ImageTransparentColor = Color.Magenta;
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(49, 22);
            this.btCancel.Text = "退回";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            // 
            // btClose
            // 
            this.btClose.Image = Resources.delete;
            this.btClose.ImageTransparentColor = Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(49, 22);
            this.btClose.Text = "关闭";
            this.btClose.Click += new EventHandler(this.btClose_Click);
            // 
            // pan_main
            // 
            this.pan_main.Dock = DockStyle.Bottom;
            this.pan_main.Location = new Point(0, 428);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new Size(954, 183);
            this.pan_main.TabIndex = 13;
            // 
            // panel
            // 
            this.panel.BackColor = Color.White;
            this.panel.Controls.Add(this.grdStructure);
            this.panel.Controls.Add(this.pan_top);
            this.panel.Controls.Add(this.pan_main);
            this.panel.Controls.Add(this.Filetool);
            this.panel.Controls.Add(this.Contentpanel);
            this.panel.Controls.Add(this.Headtool);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Location = new Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new Size(954, 611);
            this.panel.TabIndex = 4;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_rel);
            this.pan_top.Controls.Add(this.pic_mes);
            this.pan_top.Dock = DockStyle.Bottom;
            this.pan_top.Location = new Point(0, 402);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new Size(954, 26);
            this.pan_top.TabIndex = 14;
            // 
            // pic_rel
            // 
            this.pic_rel.BackgroundImage = ((Image)(resources.GetObject("pic_rel.BackgroundImage")));
            this.pic_rel.Dock = DockStyle.Left;
            this.pic_rel.IfClick = false;
            this.pic_rel.Location = new Point(86, 0);
            this.pic_rel.Name = "pic_rel";
            this.pic_rel.Size = new Size(86, 26);
            this.pic_rel.TabIndex = 1;
            this.pic_rel.TabStop = false;
            this.pic_rel.Texts = "关联图档";
            this.pic_rel.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
            this.pic_rel.Click += new EventHandler(this.ListBtn_Click);
            this.pic_rel.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_rel.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_mes
            // 
            this.pic_mes.BackgroundImage = ((Image)(resources.GetObject("pic_mes.BackgroundImage")));
            this.pic_mes.Dock = DockStyle.Left;
            this.pic_mes.IfClick = false;
            this.pic_mes.Location = new Point(0, 0);
            this.pic_mes.Name = "pic_mes";
            this.pic_mes.Size = new Size(86, 26);
            this.pic_mes.TabIndex = 0;
            this.pic_mes.TabStop = false;
            this.pic_mes.Texts = "流程意见";
            this.pic_mes.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
            this.pic_mes.Click += new EventHandler(this.ListBtn_Click);
            this.pic_mes.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_mes.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
            // 
            // btnBystander
            // 
            this.btnBystander.Image = Resources.accept;
            this.btnBystander.ImageTransparentColor = Color.Magenta;
            this.btnBystander.Name = "btnBystander";
            this.btnBystander.Size = new Size(49, 22);
            this.btnBystander.Text = "留言";
            this.btnBystander.Click += new EventHandler(this.btnBystander_Click);
            // 
            // BOMCheckOut
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "BOMCheckOut";
            this.Size = new Size(954, 611);
            this.Load += new EventHandler(this.BOMCheckOut_Load);
            ((ISupportInitialize)(this.grdStructure)).EndInit();
            this.Filetool.ResumeLayout(false);
            this.Filetool.PerformLayout();
            this.Contentpanel.ResumeLayout(false);
            this.Contentpanel.PerformLayout();
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.pan_top.ResumeLayout(false);
            ((ISupportInitialize)(this.pic_rel)).EndInit();
            ((ISupportInitialize)(this.pic_mes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
