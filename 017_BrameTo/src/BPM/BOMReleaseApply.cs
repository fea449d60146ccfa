/*
 * Drives one step of a BOM release application in a workflow, shown as a tab inside the main
 * interface. Before Load runs, the host sets either TrendID for an existing step or flag "1" with
 * plateid and Productid for a new application. Load then reads the step's info row, decides which
 * buttons can be used, binds the material grid and opens the opinion tab. Submitting writes a
 * process record, closes the current trend row and opens pending trend rows for the next nodes,
 * found either by matching node conditions or by following the flow's lines with a join check.
 * Withdrawing hands off to BOMStepBack, and both actions close the tab through btClose_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Log;
using BrameTo.Properties;

namespace BrameTo.BPM
{
    /// <summary>
    /// 发布申请
    /// </summary>
    public partial class BOMReleaseApply : System.Windows.Forms.UserControl
    {

        #region 声明

        /// <summary>
        /// Each page instance holds its own data-access objects; the methods below read and write
        /// workflow data only through calls on these and on the few objects created inline.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_PR_PlateLineLogic PlateLineLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLineLogic();
        Calrivan.SQLServer.Logic.HG_PR_TrendLogic TrendLogic = new Calrivan.SQLServer.Logic.HG_PR_TrendLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic platenodeLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic();
        Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic = new Calrivan.SQLServer.Logic.HG_oc_userLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductLogic ProductLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateSpecifyLogic PlateSpecifyLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateSpecifyLogic();
        HG_PR_ProRecordLogic recordLogic = new HG_PR_ProRecordLogic();
        HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        HG_PR_BystanderLogic BystanderLogic = new HG_PR_BystanderLogic();
        private HG_WF_PBOMLogic PBOMLogic = new HG_WF_PBOMLogic();
        SystemLogger Logger = new SystemLogger();
        DiskDatatable disktada = new DiskDatatable();

        /// <summary>
        /// User whose record this step shows. Load compares it with the session user to decide
        /// whether OK and Cancel are enabled, and BindMessage shows this user's name and saved
        /// opinion.
        /// </summary>
        public int userid;                             
        private int adminid;
        /// <summary>
        /// Product whose materials fill the grid. For an existing step Load overwrites it from the
        /// info row, and btOK_Click parses it with int.Parse when flag is "1", so a new application
        /// needs an integer string here.
        /// </summary>
        public string Productid = "";                
        PubMethod se = new PubMethod();
        /// <summary>
        /// Set by Load from SelfFinished for an existing step. When false the page is made
        /// read-only and BindMessage shows the saved opinion; when true the owning user can use OK.
        /// TabClick also passes it on to BOMRelation.
        /// </summary>
        public bool iffinished;
        /// <summary>
        /// When true, Load hides OK and Cancel so only the message button remains; when false, Load
        /// hides the message button instead.
        /// </summary>
        public bool ifBystander;

        /// <summary>
        /// Flow the task runs in. For an existing step Load reads it from the info row before it
        /// looks up the flow's specification, and that lookup needs it to be set.
        /// </summary>
        public string plateid = "";
        /// <summary>
        /// A non-empty value selects the existing-step path in every method; an empty value means a
        /// new application.
        /// </summary>
        public string TrendID = "";
        /// <summary>
        /// "1" marks a new application opened from the product page. Load then starts at the flow's
        /// Start node, OK links the product to the new task, and Close removes the tab from the
        /// product page.
        /// </summary>
        public string flag = "";
        /// <summary>
        /// Current flow node. It stays empty when neither TrendID nor flag "1" is set, and in that
        /// case btOK_Click only reports a submit error.
        /// </summary>
        private string platenodeid = "";
        /// <summary>
        /// Info row of the existing step. Every read takes Rows[0] and assumes a row exists, so
        /// most reads sit behind a TrendID check.
        /// </summary>
        private DataTable InfoTable = new DataTable();
        /// <summary>
        /// All trend rows of the task. It stays empty for a new application, and that keeps
        /// btOK_Click from reaching into InfoTable while it looks for the current trend row.
        /// </summary>
        private DataTable TrendTable = new DataTable();

        /// <summary>
        /// Specification name of the flow, read at the end of Load. "BOMPublished" opens BOMView in
        /// published mode, and the value is also passed to BOMStepBack.
        /// </summary>
        private string specifiy = "";

        /// <summary>
        /// Child pages for the two tabs. TabClick creates them on first use and later clicks reuse
        /// them.
        /// </summary>
        public Message Message;
        public BOMRelation BOMRelation;

        #endregion

        public BOMReleaseApply()
        {
            InitializeComponent();
        }


        private void BOMReleaseApply_Load(object sender, EventArgs e)
        {
            // Gives the opinion tab its selected look, which matches SelectList's starting value
            // "pic_mes".
            pic_mes.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");

            #region 初始化

            // Existing step: the info row's task id loads every trend row of the task, and both
            // tables are used later by submit and withdraw.
            if (TrendID != "")
            {
                InfoTable = TrendLogic.SelectBominfo(TrendID);
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                
                iffinished = recordLogic.SelfFinished(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                plateid = InfoTable.Rows[0]["PlateGUID"].ToString();
                platenodeid = InfoTable.Rows[0]["PlateNodeGUID"].ToString();
                // Id of the flow's Start node. When the current node is the Start node, Cancel is
                // hidden rather than only disabled.
                string platestartguid = platenodeLogic.GetPlatenodeID(InfoTable.Rows[0]["PlateGUID"].ToString(), "Start");
                adminid = userLogic.CheckUserLogin("admin");
                // Cancel starts visible, and the branches below hide it at the Start node or
                // disable it. It stays enabled only when iffinished is true and the session user
                // is userid.
                btCancel.Visible = true;
                if (!iffinished)//未完成
                {
                    if (platestartguid == platenodeid)
                    {
                        btCancel.Visible = false;
                    }
                    else
                    {
                        btCancel.Enabled = false;
                    }
                    // In this read-only view the opinion, task code and topic filled by
                    // BindMessage cannot be edited or submitted again.
                    btOK.Enabled = false;
                    txtTaskcode.ReadOnly = true;
                    txttopics.ReadOnly = true;
                    tfname.ReadOnly = true;
                    btnTaskcode.Visible = false;
                }
                else//已完成
                {
                    // Only the owning user may act here; any other user sees OK and Cancel
                    // disabled.
                    if (Session.GetUserValue.user_id == userid)//本人
                    {
                        if (platestartguid == platenodeid)
                        {
                            btCancel.Visible = false;
                        }
                        else
                        {
                            btCancel.Enabled = true;
                        }
                        btOK.Enabled = true;
                    }
                    else
                    {
                        btCancel.Enabled = false;
                        btOK.Enabled = false;
                    }

                }
                // The task code comes from the existing task, so the code picker stays hidden on
                // this path whatever the finished state.
                btnTaskcode.Visible = false;

                // Feeds BindBOMInfo and BOMRelation.
                Productid = InfoTable.Rows[0]["Product_id"].ToString();
            }
            else if (flag == "1")
            {
                // New application: work starts at the Start node of the chosen flow, the session
                // user and the current time are shown as operator, and Cancel is hidden.
                platenodeid = platenodeLogic.GetPlatenodeID(plateid, "Start");
                lbname.Text = userLogic.GetUserName(Session.GetUserValue.user_id);
                lbtime.Text = DateTime.Now.ToString();
                btCancel.Visible = false;
            }

            // This call must follow the table loads above. It shows the opinion tab, and its
            // BindMessage call reads InfoTable.
            TabClick();

            BindBOMInfo();

            #endregion

            // Rows[0] assumes the flow has a specification row, and plateid must already be set by
            // one of the branches above.
            System.Data.DataTable dtb = PlateSpecifyLogic.Getplatespecifiedname(plateid);
            specifiy = dtb.Rows[0]["specified_ename"].ToString();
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
        /// 绑定已选择的BOM信息
        /// </summary>
        private void BindBOMInfo()
        {
            // Both branches load materials for the same product, because Load has already copied
            // the info row's Product_id into Productid. With AutoGenerateColumns off, only the
            // designer's columns appear, filled by matching DataPropertyName.
            if (TrendID != "")
            {
                DataTable dtstr = new DataTable();
                dtstr = ProductLogic.SelectMaterials(InfoTable.Rows[0]["Product_id"].ToString());
                grdStructure.AutoGenerateColumns = false;
                grdStructure.DataSource = dtstr;
            }
            else
            {
                DataTable dtPs = new DataTable();
                grdStructure.AutoGenerateColumns = false;
                dtPs = ProductLogic.SelectMaterials(Productid);
                grdStructure.DataSource = dtPs;
            }
        }

        private void grdStructure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has RowIndex -1, so clicking a header does not enable BOM viewing.
            if (e.RowIndex >= 0)
            {
                btLocation.Enabled = true;
            }
        }

        private void grdStructure_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection the grid puts on row 0 after binding, so no row looks chosen
            // until the user clicks one, which is also what enables btLocation.
            if (grdStructure.Rows.Count > 0)
            {
                grdStructure.Rows[0].Selected = false;
            }
        }

        private void btLocation_Click(object sender, EventArgs e)
        {
            BOMView BOMView = new BOMView();
            // Reads the hidden Product_id column of the row that holds the current cell.
            // btLocation is enabled only after a row has been clicked, so a current cell is
            // expected to exist.
            BOMView.nodeid = grdStructure.Rows[grdStructure.CurrentCell.RowIndex].Cells["clmProduct_id"].Value.ToString();
            if (specifiy == "BOMPublished")
            {
                BOMView.ifpublished = true;
            }
            BOMView.ShowDialog();
        }

        private void btnTaskcode_Click(object sender, EventArgs e)
        {
            // Opens the code picker for type "2" and copies the chosen code only when the dialog
            // reports FileRefresh "1"; otherwise the box keeps its text.
            BrameTo.Manage.CodeCustom.CreateCode Code = new BrameTo.Manage.CodeCustom.CreateCode();
            Code.Text = "选择编码";
            Code.CodeType = "2";
            Code.ShowDialog();
            if (Code.FileRefresh == "1")
            {
                txtTaskcode.Text = Code.NewCode;
            }
        }

        #region 按钮事件

        /// <summary>
        /// Name of the selected tab picture box. TabClick switches on it, and the hover handlers
        /// check it so the selected tab keeps its selected image.
        /// </summary>
        string SelectList = "pic_mes";		// 当前菜单
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over a tab that is not selected shows the hover image; the selected tab
            // keeps its look.
            PictureBox Tpic = (PictureBox)sender;
            if (SelectList != Tpic.Name)
            {
                Tpic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox Tpic = (PictureBox)sender;
            // On leave, the tab goes back to the selected or plain image, depending on whether it
            // is the one in SelectList.
            if (SelectList.Equals(Tpic.Name))
            {
                Tpic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                Tpic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Last tab that was pressed.
        /// </summary>
        PictureBox p;
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {

            // MouseDown fires before Click, so SelectList already names the new tab when
            // ListBtn_Click calls TabClick. Every child of pan_top is repainted: the pressed one
            // gets the selected image and all others the plain one.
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

        /// <summary>
        /// Shows the child page for SelectList in pan_main. When ShowChildrenForm returns true the
        /// page is only refreshed; otherwise it is set up, added to pan_main and docked to fill it.
        /// Any exception, such as an empty result table inside BindMessage, is swallowed, which can
        /// leave the page partly filled.
        /// </summary>
        private void TabClick()
        {
            try
            {
                switch (SelectList)
                {
                    case "pic_mes":
                        if (Message == null)
                            Message = new Message();
                        // Fills this page's header fields and sets Message.taskid, so Message is
                        // created just before this call.
                        BindMessage();
                        if (se.ShowChildrenForm(pan_main, Message))
                            Message.BindMessage();
                        else
                        {
                            pan_main.Controls.Add(Message);
                            Message.Dock = DockStyle.Fill;
                        }
                        Message.BringToFront();
                        break;

                    case "pic_rel":
                        if (BOMRelation == null)
                            BOMRelation = new BOMRelation();
                        if (se.ShowChildrenForm(pan_main, BOMRelation))
                            BOMRelation.SelectRelevanceFile();
                        else
                        {
                            // These inputs are set only on the adding path; when ShowChildrenForm
                            // returns true, BOMRelation keeps the values it got the first time.
                            BOMRelation.iffinished = iffinished;
                            BOMRelation.Product_id = Productid;
                            BOMRelation.TrendID = TrendID;
                            if (TrendID != "")
                            {
                                BOMRelation.Trend_status = InfoTable.Rows[0]["Trend_status"].ToString();
                            }
                            
                            pan_main.Controls.Add(BOMRelation);
                            BOMRelation.Dock = DockStyle.Fill;
                        }
                        BOMRelation.BringToFront();
                        break;

                    default:        //工作流/默认    
                        break;
                }
            }
            catch { ;}

        }

        #endregion 


        /// <summary>
        /// 绑定留言信息
        /// </summary>
        public void BindMessage()
        {
            // Nothing is filled for a new application. For an existing step with iffinished false,
            // the per-user record supplies the saved opinion and its stop time; otherwise the
            // current time is shown. Each Rows[0] read throws if its query returns no row.
            if (TrendID != "")
            {
                if (!iffinished)
                {
                    DataTable dtbys = new DataTable();
                    dtbys = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                    tfname.Text = dtbys.Rows[0]["Precords_mess"].ToString();
                    lbtime.Text = dtbys.Rows[0]["Precords_stoptime"].ToString();
                }
                else
                {
                    lbtime.Text = DateTime.Now.ToString();
                }
                // Shows the name of userid, not of the session user.
                lbname.Text = userLogic.GetUserName(userid);

                if (Message != null)
                {
                    Message.taskid = InfoTable.Rows[0]["taskid"].ToString();
                }

                DataTable dtp = new DataTable();
                // The overload that takes only the task id supplies the task code and topic, read
                // from its first row.
                dtp = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString());
                txtTaskcode.Text = dtp.Rows[0]["Precords_taskid"].ToString();
                txttopics.Text = dtp.Rows[0]["Precords_topics"].ToString();
            }
        }


        /// <summary>
        /// 关闭标签页
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            // Closes the tab by removing the host page's header in pan_top whose Name equals this
            // control's Name, and then the control itself. The host is reached through the parent
            // form cast to HGMainInterface, so the control must sit inside that form. For a new
            // application this happens on the product page only when flag is "1"; for an existing
            // step it happens on the workflow page after its tree is refreshed.
            if (TrendID == "")
            {
                if (flag == "1")
                {
                    // The break stops the loop after the first header with a matching name.
                    for (int j = 0; j < (this.Parent.FindForm() as HGMainInterface).BomIndex.ProductPage.pan_top.Controls.Count; j++)
                    {
                        if ((this.Parent.FindForm() as HGMainInterface).BomIndex.ProductPage.pan_top.Controls[j].Name == this.Name)
                        {
                            (this.Parent.FindForm() as HGMainInterface).BomIndex.ProductPage.pan_top.Controls.Remove((this.Parent.FindForm() as HGMainInterface).BomIndex.ProductPage.pan_top.Controls[j]);
                            break;
                        }
                    }
                    (this.Parent.FindForm() as HGMainInterface).BomIndex.ProductPage.pan_main.Controls.Remove(this);
                }
            }
            else
            {
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.RefreshTreeNode();
                // Same header search as on the product page, here on the workflow page.
                for (int j = 0; j < (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls.Count; j++)
                {
                    if ((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls[j].Name == this.Name)
                    {
                        (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls.Remove((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls[j]);
                        break;
                    }
                }
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main.Controls.Remove(this);
            }
        }


        /// <summary>
        /// 工作流退回－回签字
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Withdrawal proceeds only while the step's trend status is 0. BOMStepBack returns 0
            // when there is no step to go back to, 1 on success (the tab then closes) and 2 on
            // error; any other value shows nothing.
            if (TrendLogic.SelectStatus(TrendID) == 0)
            {
                int i = recordLogic.BOMStepBack(TrendTable, InfoTable, Session.GetUserValue.user_id, plateid, platenodeid, txtTaskcode.Text, tfname.Text, txttopics.Text, specifiy);
                switch (i)
                {
                    case 0:
                        MsgBox.Show(this, "提示", "没有可退回步骤");
                        break;
                    case 1:
                        MsgBox.Show(this, "提示", "退回成功");
                        btClose_Click(null, null);
                        break;
                    case 2:
                        MsgBox.Show(this, "提示", "退回错误");
                        break;
                    default:
                        break;
                }

            }
            else
            {
                MsgBox.Show(this, "提示", "此步骤已完成或废除");
            }
        }


        /// <summary>
        /// 工作流-提交
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Submits the step. For a new application, both code and topic are required, and
            // QueryPrecordstaskid returning false means the code is already taken. For an existing
            // step, the reply count is checked against the node's minimum and the trend status
            // must be 0. Nothing is written until these checks pass.
            try
            {
                bool iftrue = false;
                bool ifright = true;
                bool ifpartial = false;
                string name = "同意";

                if (TrendID == "")
                {
                    if (txtTaskcode.Text != "" && txttopics.Text != "")
                    {
                        bool ifbool = recordLogic.QueryPrecordstaskid(txtTaskcode.Text);
                        if (ifbool == false)
                        {
                            MsgBox.Show(this, "提示", "编码" + "已存在");
                            return;
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "编码或主题不能为空");
                        return;
                    }
                }
                else
                {
                    // The count is taken before this submission's record is inserted, which is why
                    // the check below adds 1.
                    int Replies = recordLogic.ReplyCount(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                    int min = platenodeLogic.MinReplies(InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                    // The flow moves on only when this reply brings the count to exactly the
                    // node's minimum. For example, with a minimum of 3 and 2 earlier replies, 2 +
                    // 1 = 3 and the flow moves on. With fewer earlier replies, the reply is
                    // recorded and the flow waits for the remaining replies.
                    if (Replies + 1 < min)
                    {
                        // The record is written but no trend row changes. For example, with a
                        // minimum of 3 and no earlier replies, 1 < 3.
                        ifpartial = true;
                    }
                    else if (Replies + 1 != min)
                    {
                        // The count overshoots. For example, with a minimum of 2 and 2 earlier
                        // replies, 3 ≠ 2, so only the error message is shown.
                        ifright = false;
                    }

                    // This check comes after the reply count but still before any write.
                    int status = TrendLogic.SelectStatus(TrendID);
                    if (status != 0)
                    {
                        MsgBox.Show(this, "提示", "此步骤已完成或废除");
                        return;
                    }
                }

                #region 插入工作项

                HG_PR_ProRecordEntity recordEntity = new HG_PR_ProRecordEntity();

                // With no current node or a reply count above the minimum, only the error message
                // is shown.
                if (platenodeid != "" && ifright != false)
                {
                    #region 工作项

                    // Status 1, through 0 and ifbox 1 are fixed for every submission from this
                    // page, and the start and stop times are both the moment of submitting.
                    recordEntity.Precords_taskid = txtTaskcode.Text;
                    recordEntity.PlateNodeGUID = platenodeid;
                    recordEntity.Precords_status = 1;
                    recordEntity.user_id = Session.GetUserValue.user_id;
                    recordEntity.Precords_mess = tfname.Text;
                    recordEntity.Precords_starttime = DateTime.Now;
                    recordEntity.Precords_stoptime = DateTime.Now;

                    if (TrendID == "")
                    {
                        // A new application gets fresh task and step GUIDs in "D" format
                        // (hyphenated, 36 characters). An existing step reuses the ones in its
                        // info row, so the record joins the same task and step.
                        recordEntity.taskid = System.Guid.NewGuid().ToString("D");
                    }
                    else
                    {
                        recordEntity.taskid = InfoTable.Rows[0]["taskid"].ToString();
                    }
                    recordEntity.Precords_through = 0;
                    recordEntity.Precords_topics = txttopics.Text;
                    recordEntity.Precords_ifbox = 1;

                    if (TrendID == "")
                    {
                        recordEntity.steps_GUID = System.Guid.NewGuid().ToString("D");
                    }
                    else
                    {
                        recordEntity.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                    }

                    // Both writes happen before the partial check, so they happen even when the
                    // flow does not move on.
                    recordLogic.InsertCommand(recordEntity);
                    recordLogic.UpdateProduceStatus(Productid, 1);

                    // For a partial reply the tab closes here and trend rows stay as they were.
                    if (ifpartial)
                    {
                        MsgBox.Show(this, "提示", "提交成功");
                        btClose_Click(null, null);
                        return;
                    }

                    // Only a new application opened from the product page links the product to the
                    // new task id.
                    if (flag != "" && flag.ToString() == "1")
                    {
                        Calrivan.SQLServer.Entity.HG_WF_PBOMEntity PBOMEntity = new HG_WF_PBOMEntity();
                        // int.Parse throws on a non-integer Productid, and the outer catch logs
                        // that and reports a submit error.
                        PBOMEntity.Product_id = int.Parse(Productid);
                        PBOMEntity.taskid = recordEntity.taskid;
                        PBOMLogic.InsertCommand(PBOMEntity);
                    }

                    #endregion

                    #region 趋势


                    // Conditions of the current node, read before any trend changes.
                    DataTable dtcon = ConditionLogic.SelectCondition(platenodeid);
                    
                    // Status 1 marks the current node's trend as done, either by updating its row
                    // or by inserting one.
                    HG_PR_TrendEntity fluxEntity = new HG_PR_TrendEntity();
                    fluxEntity.PlateNodeGUID = platenodeid;
                    fluxEntity.Trend_status = 1;

                    //结束当前趋势节点
                    int Trend_ID = 0;
                    // For a new application TrendTable has no rows, so InfoTable, which is empty
                    // then, is not read here. The lookup matches both node and step GUID.
                    if (TrendTable.Rows.Count > 0)
                    {
                        DataRow[] dr = TrendTable.Select("PlateNodeGUID='" + platenodeid + "' and steps_GUID='" + InfoTable.Rows[0]["steps_GUID"].ToString() + "'");
                        if (dr.Length > 0)
                        {
                            Trend_ID = int.Parse(dr[0]["Trend_ID"].ToString());
                        }
                    }
                    // Trend_ID 0 means no row was found. A new row is then inserted with the
                    // record's task, flow and step, which for a new application is the Start
                    // node's trend row.
                    if (Trend_ID > 0)
                    {
                        fluxEntity.Trend_ID = Trend_ID;
                        TrendLogic.UpdateCommand(fluxEntity);
                    }
                    else
                    {
                        fluxEntity.taskid = recordEntity.taskid;
                        fluxEntity.PlateGUID = plateid;
                        if (TrendID == "")
                        {
                            fluxEntity.steps_GUID = recordEntity.steps_GUID;
                        }
                        else
                        {
                            fluxEntity.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                        }
                        fluxEntity.Trend_starttime = DateTime.Now;
                        TrendLogic.InsertCommand(fluxEntity);
                    }

                    #region 具有特殊条件

                    // Conditional routing: only conditions with symbol "=" whose required name
                    // equals name ("同意") are kept, and all other symbols are ignored.
                    if (dtcon.Rows.Count > 0)//下面流转
                    {
                        // Collects the matched conditions. Rows are copied in by position through
                        // ItemArray, so its columns must line up with dtcon's.
                        DataTable Tfluxtable = ConditionLogic.SelectCondition("");
                        for (int i = 0; i < dtcon.Rows.Count; i++)
                        {
                            switch (dtcon.Rows[i]["symbolname"].ToString())
                            {
                                case "=":
                                    if (dtcon.Rows[i]["requiredname"].ToString() == name)
                                    {
                                        object[] ob = new object[dtcon.Columns.Count];
                                        dtcon.Rows[i].ItemArray.CopyTo(ob, 0);
                                        Tfluxtable.Rows.Add(ob);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (Tfluxtable.Rows.Count > 0)
                        {
                            for (int i = 0; i < Tfluxtable.Rows.Count; i++)
                            {
                                // Each matched condition opens its target node (Cd_PlateNodeGUID)
                                // as a pending trend row with status 0 and a new step GUID. It
                                // also adds a bystander entry for every row SelectRobotNode
                                // returns for that node.
                                HG_PR_TrendEntity fluxEntity2 = new HG_PR_TrendEntity();
                                if (TrendID == "")
                                {
                                    fluxEntity2.PlateGUID = plateid;
                                }
                                else
                                {
                                    fluxEntity2.PlateGUID = InfoTable.Rows[0]["PlateGUID"].ToString();
                                }
                                fluxEntity2.PlateNodeGUID = Tfluxtable.Rows[i]["Cd_PlateNodeGUID"].ToString();
                                fluxEntity2.Trend_status = 0;
                                fluxEntity2.taskid = recordEntity.taskid;
                                fluxEntity2.steps_GUID = System.Guid.NewGuid().ToString();
                                fluxEntity2.Trend_starttime = System.DateTime.Now;
                                TrendLogic.InsertCommand(fluxEntity2);
                                new HG_PR_WorkUserLogic().InsertNodeUsers(txtTaskcode.Text, fluxEntity2.PlateNodeGUID);//本任务在该节点的处理人（我的待办按任务号与节点读取）



                                DataTable nodetable = platenodeLogic.SelectRobotNode(fluxEntity2.PlateGUID, fluxEntity2.PlateNodeGUID);
                                for (int nod = 0; nod < nodetable.Rows.Count; nod++)
                                {
                                    BystanderLogic.InsertInfo(nodetable.Rows[nod]["PlateNodeGUID"].ToString(), fluxEntity2.taskid, fluxEntity2.steps_GUID, "");
                                }


                            }
                            // Set once at least one condition matched, which skips the line
                            // routing below.
                            iftrue = true;
                        }
                    }

                    #endregion

                    // With no matching condition, the flow follows each line that leaves the
                    // current node.
                    if (iftrue == false)
                    {
                        DataTable PlineTable = PlateLineLogic.SelectTrend(platenodeid);
                        if (PlineTable.Rows.Count > 0)
                        {
                            // Reloaded so it includes the status-1 row just written for the
                            // current node, which the join check below relies on.
                            if (TrendID != "")
                            {
                                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                            }

                            for (int jj = 0; jj < PlineTable.Rows.Count; jj++)//下一流向
                            {
                                // Join check for existing tasks: the next node opens only if every
                                // line entering it starts at a node whose trend row has status 1.
                                // For example, if node C is fed by A and B, C is skipped when A
                                // submits while B is still 0, and opened once B submits too. New
                                // applications skip this check.
                                bool ifnode = true;
                                if (TrendID != "")
                                {
                                    DataTable dtline = PlateLineLogic.SelectBackLine(PlineTable.Rows[jj]["StopNodeGUID"].ToString());

                                    for (int dd = 0; dd < dtline.Rows.Count; dd++)
                                    {
                                        DataRow[] dr2 = TrendTable.Select("PlateNodeGUID='" + dtline.Rows[dd]["StartNodeGUID"].ToString() + "' and Trend_status='1'");
                                        if (dr2.Length <= 0)
                                        {
                                            ifnode = false;
                                        }
                                    }
                                }

                                if (ifnode)
                                {
                                    // Same pending-row setup as in conditional routing, but the
                                    // flow id comes from plateid.
                                    HG_PR_TrendEntity fluxEntity2 = new HG_PR_TrendEntity();
                                    fluxEntity2.PlateGUID = plateid;
                                    fluxEntity2.PlateNodeGUID = PlineTable.Rows[jj]["StopNodeGUID"].ToString();
                                    fluxEntity2.Trend_status = 0;
                                    fluxEntity2.taskid = recordEntity.taskid;
                                    fluxEntity2.steps_GUID = System.Guid.NewGuid().ToString();
                                    fluxEntity2.Trend_starttime = System.DateTime.Now;
                                    TrendLogic.InsertCommand(fluxEntity2);
                                    new HG_PR_WorkUserLogic().InsertNodeUsers(txtTaskcode.Text, fluxEntity2.PlateNodeGUID);//本任务在该节点的处理人（我的待办按任务号与节点读取）


                                    DataTable nodetable = platenodeLogic.SelectRobotNode(fluxEntity2.PlateGUID, fluxEntity2.PlateNodeGUID);
                                    for (int node = 0; node < nodetable.Rows.Count; node++)
                                    {
                                        BystanderLogic.InsertInfo(nodetable.Rows[node]["PlateNodeGUID"].ToString(), fluxEntity2.taskid, fluxEntity2.steps_GUID, "");
                                    }
                                }

                            }
                        }
                    }

                    #endregion

                    #endregion

                    try
                    {
                        // Sends an update notice over the session's UDP socket to the remote
                        // address. A send failure is ignored, so it does not turn a written
                        // submission into an error.
                        Session.udpScocket.SendMsg(disktada.SendKey((byte)KeysDefault.UpdateData, "0"), Session.remoteIP);
                    }
                    catch { }
                    MsgBox.Show(this, "提示", "提交成功");
                    btClose_Click(null, null);
                }
                else
                {
                    // Reached when platenodeid is empty or ifright is false.
                    MsgBox.Show(this, "提示", "提交错误");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the data calls or parsing is logged under PublishedError and
                // reported as a submit error.
                Logger.WriterLog("C:\\VelneNor", "PublishedError", ex.ToString());
                MsgBox.Show(this, "提示", "提交错误");
            }
        }

        /// <summary>
        /// 留言
        /// </summary>
        private void btnBystander_Click(object sender, EventArgs e)
        {
            // Finds the robot nodes for the current flow and node, then the bystander entry of the
            // first one for this task and step. The dialog opens only when both queries return
            // rows, and OK re-runs TabClick so the selected tab shows the new message.
            DataTable nodetable = platenodeLogic.SelectRobotNode(InfoTable.Rows[0]["PlateGUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
            if (nodetable.Rows.Count > 0)
            {
                DataTable bystandertable = BystanderLogic.Select(nodetable.Rows[0]["PlateNodeGUID"].ToString(), InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString());
                if (bystandertable.Rows.Count > 0)
                {
                    BystanderMessage BystanderMessage = new BystanderMessage();
                    BystanderMessage.BysID = int.Parse(bystandertable.Rows[0]["Bys_ID"].ToString());
                    BystanderMessage.ShowDialog();
                    if (BystanderMessage.DialogResult == DialogResult.OK)
                    {
                        TabClick();
                    }
                }
            }
        }




    }
}
