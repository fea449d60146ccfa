/*
 * A workflow review panel for one BOM step: given a TrendID, it loads the step's info row, lists
 * the product's materials in grdStructure, fills the task code, topic and message fields, and lets
 * the current user publish or return the step. Load fills InfoTable and TrendTable first, and
 * BindBOMInfo, BindMessage, btOK_Click, btCancel_Click and btnBystander_Click then use the first
 * row of InfoTable, so they depend on Load having run with a non-empty TrendID. The two picture
 * boxes in pan_top act as tabs: SelectList holds the selected tab's name, the mouse handlers
 * repaint them, and TabClick shows either the Message or the BOMRelation child in pan_main.
 * Publishing writes a review record, advances the trend and product status once the node's minimum
 * reply count is reached, notifies peers over UDP and closes the panel through btClose_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using Calrivan.SQLServer.Entity;
using System.Data;
using SQLServerDAL.DiskOperation;

namespace BrameTo.BPM
{
    /// <summary>
    /// BOM审核类
    /// </summary>
    public partial class BOMPublished : UserControl
    {
        /// <summary>
        /// 流程连线业务类
        /// </summary>
        private HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        /// <summary>
        /// 趋势信息业务类
        /// </summary>
        private HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic();
        /// <summary>
        /// 节点信息业务类
        /// </summary>
        private HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        /// <summary>
        /// 用户信息业务类
        /// </summary>
        private HG_oc_userLogic userLogic = new HG_oc_userLogic();
        /// <summary>
        ///产品结构业务类 
        /// </summary>
        private RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        /// <summary>
        /// 评审流程具体化业务类
        /// </summary>
        private HG_PR_PlateSpecifyLogic PlateSpecifyLogic = new HG_PR_PlateSpecifyLogic();
        /// <summary>
        /// 评审记录业务类
        /// </summary>
        private HG_PR_ProRecordLogic recordLogic = new HG_PR_ProRecordLogic();

        /// <summary>
        ///条件业务类 
        /// </summary>
        private HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        /// <summary>
        ///旁观者业务类 
        /// </summary>
        private HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        /// <summary>
        /// 锁定BOM结构业务类 
        /// </summary>
        private HG_WF_PBOMLogic PBOMLogic = new HG_WF_PBOMLogic();
        /// <summary>
        /// 日志
        /// </summary>
        private SystemLogger Logger = new SystemLogger();
        /// <summary>
        /// 数据操作类
        /// </summary>
        private DiskDatatable disktada = new DiskDatatable();

        /// <summary>
        /// 公共方法
        /// </summary>
        private SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// 用户ID
        /// </summary>
        public int userid;
        /// <summary>
        /// 趋势ID
        /// </summary>
        public string TrendID = "";
        /// <summary>
        /// Node and plate GUIDs of the current step, copied from the info row in Load; btOK_Click
        /// does no work at all when platenodeid is empty.
        /// </summary>
        private string platenodeid = "";
        private string plateid = "";
        private int adminid;
        /// <summary>
        /// Result of recordLogic.SelfFinished for this user and step. Load uses it to choose which
        /// buttons are enabled, BindMessage uses it to choose between the stored record and the
        /// current time, and TabClick passes it on to BOMRelation.
        /// </summary>
        public bool iffinished;
        /// <summary>
        /// Passed to BOMStepBack, and compared with "BOMPublished" in btLocation_Click to set
        /// BOMView.ifpublished.
        /// </summary>
        private string specifiy = "";
        /// <summary>
        /// InfoTable holds the step's info row (taskid, steps_GUID, PlateNodeGUID, PlateGUID,
        /// Product_id, Trend_status); TrendTable holds the rows SelectAllTrend returns for the
        /// task, which btOK_Click searches for the Trend_ID to update and btCancel_Click hands to
        /// BOMStepBack.
        /// </summary>
        private DataTable InfoTable = new DataTable();
        private DataTable TrendTable = new DataTable();
        /// <summary>
        /// Name of the selected tab control. It starts as "pic_mes", so Load highlights that tab
        /// and TabClick opens Message first. The value must match both a case in TabClick and the
        /// Name of a pan_top child.
        /// </summary>
        private string SelectList = "pic_mes";
        PictureBox p;
        /// <summary>
        /// Child panels hosted in pan_main, created lazily by TabClick and reused on later tab
        /// switches.
        /// </summary>
        public Message Message;
        public BOMRelation BOMRelation;
        /// <summary>
        /// Set by the caller before Load. When true the OK and return buttons are hidden and the
        /// message button remains; when false the message button is hidden.
        /// </summary>
        public bool ifBystander;

        public BOMPublished()
        {
            InitializeComponent();
        }

        private void BOMPublished_Load(object sender, EventArgs e)
        {
            pic_mes.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            if (TrendID != "")
            {
                // SelectBominfo must return at least one row, because every line below reads
                // Rows[0].
                InfoTable = TrendLogic.SelectBominfo(TrendID);
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                iffinished = recordLogic.SelfFinished(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                platenodeid = InfoTable.Rows[0]["PlateNodeGUID"].ToString();
                plateid = InfoTable.Rows[0]["PlateGUID"].ToString();
                adminid = userLogic.CheckUserLogin("admin");
                btCancel.Visible = true;

                BindBOMInfo();

                // Three cases: iffinished false gives a read-only view with no return button;
                // iffinished true with the session user equal to userid enables both actions;
                // iffinished true for any other user leaves the buttons visible but disabled.
                if (!iffinished)
                {
                    btCancel.Visible = false;
                    btOK.Enabled = false;
                    tfname.ReadOnly = true;
                }
                else if (SQLServer.Session.Session.GetUserValue.user_id == userid)
                {
                    btCancel.Enabled = true;
                    btOK.Enabled = true;
                }
                else
                {
                    btCancel.Enabled = false;
                    btOK.Enabled = false;
                }
                // Opens the default pic_mes tab, which also fills the header fields through
                // BindMessage.
                TabClick();
            }
            // This check runs whether or not TrendID is set, so the bystander setting overrides
            // the button states chosen above.
            if (ifBystander)
            {
                btCancel.Visible = false;
                btOK.Visible = false;
            }
            else
                btnBystander.Visible = false;
        }
        /// <summary>
        /// 绑定BOM信息
        /// </summary>
        private void BindBOMInfo()
        {
            if (TrendID != "")
            {
                // This local TrendTable shadows the field, so the trend rows loaded in Load are
                // left untouched.
                DataTable TrendTable = new DataTable();
                TrendTable = ProductLogic.SelectMaterials(InfoTable.Rows[0]["Product_id"].ToString());
                // With AutoGenerateColumns off, only the designer columns appear, and each binds
                // to the SelectMaterials result through its DataPropertyName.
                grdStructure.AutoGenerateColumns = false;
                grdStructure.DataSource = TrendTable;
            }
        }
        private void grdStructure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1, so only a click on a data row enables the
            // view button, which the designer creates disabled.
            if (e.RowIndex >= 0)
            {
                btLocation.Enabled = true;
            }
        }

        private void grdStructure_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the default selection of the first row after binding, so no row appears
            // chosen until the user clicks one, which is also the click that enables btLocation.
            if (grdStructure.Rows.Count > 0)
            {
                grdStructure.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 显示BOM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btLocation_Click(object sender, EventArgs e)
        {
            BOMView BOMView = new BOMView();
            // Opens the product of the row that holds the current cell, read from the hidden
            // clmProduct_id column.
            BOMView.nodeid = grdStructure.Rows[grdStructure.CurrentCell.RowIndex].Cells["clmProduct_id"].Value.ToString();
            if (specifiy == "BOMPublished")
            {
                BOMView.ifpublished = true;
            }
            BOMView.ShowDialog();
        }
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // Hover art goes only on tabs other than the selected one, so the selected tab keeps
            // its selected background.
            PictureBox p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // On leave, the selected tab gets its selected image back and any other tab gets the
            // plain one.
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                return;
            }
            p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
        }
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList is already updated when ListBtn_Click
            // calls TabClick. Every pan_top child is then repainted: the pressed one as selected,
            // the rest as plain.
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
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }
        private void TabClick()
        {
            // Any exception from the logic calls or the child controls is caught and dropped
            // without a message.
            try
            {
                // A SelectList value that matches no case does nothing.
                switch (SelectList)
                {
                    case "pic_mes":
                        {
                            if (Message == null)
                            {
                                Message = new Message();
                            }
                            // Runs before the child is shown, so the header fields are filled;
                            // Message already exists here, so its taskid is set as well.
                            BindMessage();

                            // When ShowChildrenForm returns true, the existing Message is
                            // refreshed through its own BindMessage; otherwise it is added to
                            // pan_main and docked to fill it.
                            if (se.ShowChildrenForm(pan_main, Message))
                            {
                                Message.BindMessage();
                            }
                            else
                            {
                                pan_main.Controls.Add(Message);
                                Message.Dock = DockStyle.Fill;
                            }
                            // pan_main can hold both children, and BringToFront puts the chosen
                            // one on top.
                            Message.BringToFront();
                            break;
                        }
                    case "pic_rel":
                        {
                            if (BOMRelation == null)
                            {
                                BOMRelation = new BOMRelation();
                            }

                            // When ShowChildrenForm returns true, BOMRelation only reloads its
                            // files; its properties are set in the else branch before it is added.
                            if (se.ShowChildrenForm(pan_main, BOMRelation))
                            {
                                BOMRelation.SelectRelevanceFile();
                            }
                            else
                            {
                                BOMRelation.iffinished = iffinished;
                                BOMRelation.TrendID = TrendID;
                                // Product_id and Trend_status come from the info row, which exists
                                // only when a TrendID was given.
                                if (TrendID != "")
                                {
                                    BOMRelation.Product_id = InfoTable.Rows[0]["Product_id"].ToString();
                                    BOMRelation.Trend_status = InfoTable.Rows[0]["Trend_status"].ToString();
                                }
                                pan_main.Controls.Add(BOMRelation);
                                BOMRelation.Dock = DockStyle.Fill;
                            }
                            BOMRelation.BringToFront();
                            break;
                        }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 表格绑定信息
        /// </summary>
        public void BindMessage()
        {
            if (TrendID != "")
            {
                // When iffinished is false, the user's stored record for this task and step
                // supplies the message and the stop time, and that query must return a row.
                // Otherwise the time label shows the current clock and the message box keeps what
                // the user types.
                if (!iffinished)
                {
                    DataTable RecordTable = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                    tfname.Text = RecordTable.Rows[0]["Precords_mess"].ToString();
                    lbtime.Text = RecordTable.Rows[0]["Precords_stoptime"].ToString();
                }
                else
                {
                    lbtime.Text = System.DateTime.Now.ToString();
                }
                lbname.Text = userLogic.GetUserName(userid);

                // This method is public and Message is created only in TabClick, so the null check
                // covers calls made before the first tab is opened.
                if (Message != null)
                {
                    Message.taskid = InfoTable.Rows[0]["taskid"].ToString();
                }
                DataTable table = new DataTable();
                // This overload looks up the records by taskid alone; its first row supplies the
                // task code and topic shown in the header.
                table = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString());
                txtTaskcode.Text = table.Rows[0]["Precords_taskid"].ToString();
                txttopics.Text = table.Rows[0]["Precords_topics"].ToString();
            }

            
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClose_Click(object sender, EventArgs e)
        {
            ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.RefreshTreeNode();
            // This removes the first tab header whose Name equals this control's Name, then
            // removes the control itself. The parent form must be an HGMainInterface.
            for (int i = 0; i < ((BrameTo.HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Count; i++)
            {
                if (((BrameTo.HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[i].Name == this.Name)
                {
                    ((BrameTo.HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Remove(((BrameTo.HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[i]);
                    // Stops after the first match, so at most one tab header is removed.
                    break;
                }
            }
            ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls.Remove(this);
        }
        /// <summary>
        /// 退回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // SelectStatus must return 0 for the step to still be open; any other value only shows
            // the completed-or-cancelled notice.
            if (TrendLogic.SelectStatus(TrendID) == 0)
            {
                // The session user, not the userid field, is recorded as the actor, together with
                // the edited code, message and topic.
                int result = recordLogic.BOMStepBack(TrendTable, InfoTable, SQLServer.Session.Session.GetUserValue.user_id, plateid, platenodeid, txtTaskcode.Text, tfname.Text, txttopics.Text, specifiy);
                // 0 means there is no earlier step, 1 means success, after which the panel closes
                // itself through btClose_Click with null arguments, and 2 means failure; any other
                // value shows nothing.
                switch (result)
                {
                    case 0:
                        {
                            MsgBox.Show(this, "提示", "没有可退回步骤");
                            break;
                        }
                    case 1:
                        {
                            MsgBox.Show(this, "提示", "退回成功");
                            btClose_Click(null, null);
                            break;
                        }
                    case 2:
                        {
                            MsgBox.Show(this, "提示", "退回错误");
                            break;
                        }
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "此步骤已完成或废除");
            }
        }
        /// <summary>
        /// 发布产品结构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The same open-step check as the return button: only status 0 may be published.
                if (TrendLogic.SelectStatus(TrendID) == 0)
                {
                    //添加评审记录
                    HG_PR_ProRecordEntity entity = new HG_PR_ProRecordEntity();
                    // With an empty platenodeid, no record is written and no message appears.
                    if (platenodeid != "")
                    {
                        entity.Precords_taskid = txtTaskcode.Text;
                        entity.PlateNodeGUID = platenodeid;
                        // The new record is stored with status 1, through 0 and ifbox 1, and its
                        // start and stop times are both read from the clock.
                        entity.Precords_status = 1;
                        entity.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.Precords_mess = tfname.Text;
                        entity.Precords_starttime = System.DateTime.Now;
                        entity.Precords_stoptime = System.DateTime.Now;
                        // Without a TrendID, new GUIDs in the "D" format (hyphenated, no braces)
                        // become the task and step ids; otherwise both come from the info row.
                        if (TrendID == "")
                        {
                            entity.taskid = System.Guid.NewGuid().ToString("D");
                        }
                        else
                        {
                            entity.taskid = InfoTable.Rows[0]["taskid"].ToString();
                        }
                        entity.Precords_through = 0;
                        entity.Precords_topics = txttopics.Text;
                        entity.Precords_ifbox = 1;
                        if (TrendID == "")
                        {
                            entity.steps_GUID = System.Guid.NewGuid().ToString("D");
                        }
                        else
                        {
                            entity.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                        }
                        recordLogic.InsertCommand(entity);
                        ConditionLogic.SelectCondition(platenodeid);

                        // The count is taken after the insert above. Because the test is equality
                        // rather than >=, the step advances exactly once: with MinReplies 2, the
                        // first approval gives 1 and nothing happens, the second gives 2 and the
                        // step advances, and a third gives 3 and is skipped.
                        int nodeecount = recordLogic.ReplyCount(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                        int replymin = platenodeLogic.MinReplies(InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                        if (nodeecount == replymin)
                        {
                            HG_PR_TrendEntity tentity = new HG_PR_TrendEntity();
                            tentity.PlateNodeGUID = platenodeid;
                            tentity.Trend_status = 1;
                            int trendid = 0;
                            // Looks up the trend row for this node and step. trendid stays 0 when
                            // TrendTable is empty or nothing matches, and the code then inserts a
                            // new trend row instead of updating one.
                            if (TrendTable.Rows.Count > 0)
                            {
                                DataRow[] foundRows;
                                foundRows = TrendTable.Select("PlateNodeGUID='" + platenodeid + "' and steps_GUID='" + InfoTable.Rows[0]["steps_GUID"].ToString() + "'");
                                if (foundRows.Length > 0)
                                {
                                    trendid = int.Parse(foundRows[0]["Trend_ID"].ToString());
                                }
                            }
                            if (trendid > 0)
                            {
                                tentity.Trend_ID = trendid;
                                TrendLogic.UpdateCommand(tentity);
                            }
                            else
                            {
                                tentity.taskid = entity.taskid;
                                tentity.PlateGUID = plateid;
                                if (TrendID == "")
                                {
                                    tentity.steps_GUID = entity.steps_GUID;
                                }
                                else
                                {
                                    tentity.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                                }
                                tentity.Trend_starttime = System.DateTime.Now;
                                TrendLogic.InsertCommand(tentity);
                            }
                            // Sets the product's status to 2 once the node's replies reach the
                            // minimum.
                            recordLogic.UpdateProduceStatus(InfoTable.Rows[0]["Product_id"].ToString(), 2);

                        }
                        try
                        {
                            // Sends an UpdateData key over the session UDP socket. A send failure
                            // is swallowed, so a successful publish is still reported.
                            SQLServer.Session.Session.udpScocket.SendMsg(disktada.SendKey((byte)KeysDefault.UpdateData, "0"), SQLServer.Session.Session.remoteIP);
                        }
                        catch
                        {
                        }
                        MsgBox.Show(this, "提示", "发布成功");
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
                // 记录日志
                Logger.WriterLog(@"C:\HGLogInfo", "PublishedError", ex.ToString());
                // Any failure above is written to the log first and then reported as a review
                // error, and the panel stays open.
                MsgBox.Show(this,"提示", "审核错误");               
            }
        }
        /// <summary>
        /// 旁观者
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBystander_Click(object sender, EventArgs e)
        {
            // SelectRobotNode is queried with this plate and node, and the node of its first row
            // is used to find the bystander entry for this task and step; if either query returns
            // no rows, the click does nothing.
            DataTable table = platenodeLogic.SelectRobotNode(InfoTable.Rows[0]["PlateGUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
            if (table.Rows.Count > 0)
            {
                DataTable ByTable = BystanderLogic.Select(table.Rows[0]["PlateNodeGUID"].ToString(), InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString());
                if (ByTable.Rows.Count > 0)
                {
                    BystanderMessage BystanderMessage = new BrameTo.BPM.BystanderMessage();
                    BystanderMessage.BysID = int.Parse(ByTable.Rows[0]["Bys_ID"].ToString());
                    BystanderMessage.ShowDialog();
                    // An OK result reruns TabClick to refresh the selected tab.
                    if (BystanderMessage.DialogResult == DialogResult.OK)
                    {
                        TabClick();
                    }
                }
            }
        }
    }
}
