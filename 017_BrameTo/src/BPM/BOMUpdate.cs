/*
 * Shows one workflow step of a product BOM change and lets the assigned user confirm it. On load
 * it reads the step's info row for TrendID into InfoTable, binds the product's materials into the
 * grid, chooses which buttons are usable from SelfFinished and the session user, and shows a tab
 * (messages or related drawings) inside pan_main. Nearly every method reads InfoTable.Rows[0], so
 * the caller must set TrendID, userid and ifBystander before the control loads. Confirming writes
 * a process record, and when the reply count for the node equals the node's required count,
 * UpdateProduceStatus applies the pending version records to the product tree through InsertToData
 * and the recursive AddSonProduct, copying permissions onto every node it creates.
 */
using System;
using System.Collections.Generic;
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
    public partial class BOMUpdate : UserControl
    {
        public BOMUpdate()
        {
            InitializeComponent();
        }

        #region 变量
        /// <summary>
        /// Each logic object is created once per control instance and reused by every handler
        /// below.
        /// </summary>
        RENTANEX_versionrecordLogic versionrecordLogic = new RENTANEX_versionrecordLogic();
        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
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

        /// <summary>
        /// Builds the key packet that btOK_Click sends over UDP after a successful confirm.
        /// </summary>
        DiskDatatable disktada = new DiskDatatable();
        /// <summary>
        /// Set by the caller before Load. An empty string means no step is attached: Load then
        /// skips all data loading, and BindBOMInfo and BindMessage do nothing.
        /// </summary>
        public string TrendID = "";
        /// <summary>
        /// Filled from InfoTable in Load; btOK_Click writes a record only when this is not empty.
        /// </summary>
        string platenodeid = "";
        string plateid = "";
        /// <summary>
        /// Starts empty and is compared with "BOMPublished" when the BOM view is opened.
        /// </summary>
        string specifiy = "";
        /// <summary>
        /// Row 0 holds the step's info (taskid, steps_GUID, PlateNodeGUID, PlateGUID, Product_id,
        /// Trend_status). Later reads of Rows[0] do not check the row count, so they need Load to
        /// have filled it.
        /// </summary>
        DataTable InfoTable = new DataTable();
        DataTable TrendTable = new DataTable();
        /// <summary>
        /// TabClick uses it to ask whether a child control is already hosted in pan_main.
        /// </summary>
        PubMethod se = new PubMethod();

        /// <summary>
        /// Set by the caller. It identifies the user whose step record is read, and it is compared
        /// with the session user to decide whether the buttons are enabled.
        /// </summary>
        public int userid = 0;
        int adminid = 0;//当前导入管理员

        /// <summary>
        /// Result of SelfFinished for this user's step. Load and BindMessage branch on it, and it
        /// is passed on to BOMRelation.
        /// </summary>
        public bool iffinished = false;
        /// <summary>
        /// Set by the caller before Load. True hides confirm and return; false hides the message
        /// button.
        /// </summary>
        public bool ifBystander = false;            //是否旁观
        #endregion

        private void BOMUpdate_Load(object sender, EventArgs e)
        {
            // Matches the initial SelectList value "pic_mes", so the messages tab looks selected
            // from the start.
            pic_mes.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
            // InfoTable must be loaded first, because every following call reads its row 0.
            if (TrendID != "")
            {
                InfoTable = TrendLogic.SelectBominfo(TrendID);
                TrendTable = TrendLogic.SelectAllTrend(InfoTable.Rows[0]["taskid"].ToString());
                // Looked up by taskid, steps_GUID and userid; the rest of Load and BindMessage
                // branch on this value.
                iffinished = recordLogic.SelfFinished(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(),userid);
                platenodeid = InfoTable.Rows[0]["PlateNodeGUID"].ToString();
                plateid = InfoTable.Rows[0]["PlateGUID"].ToString();
                adminid = userLogic.CheckUserLogin("admin");
                // Visible by default, then hidden again in the read-only branch below.
                btCancel.Visible = true;
                BindBOMInfo();
                // When SelfFinished returns false the step is shown read-only: no return button,
                // confirm disabled and the note box locked.
                if (iffinished == false)
                {
                    btCancel.Visible = false;
                    btOK.Enabled = false;
                    tfname.ReadOnly = true;
                }
                else
                {
                    // Only the user the step belongs to gets enabled buttons; anyone else viewing
                    // it sees them disabled.
                    if (Session.GetUserValue.user_id == userid)
                    {
                        btCancel.Enabled = true;
                        btOK.Enabled = true;
                    }
                    else
                    {
                        btCancel.Enabled = false;
                        btOK.Enabled = false;
                    }
                }
                // Shows the tab named by SelectList, which is the messages tab on first load.
                TabClick();
            }

            // Runs after the step logic, and also when TrendID is empty, so bystander visibility
            // overrides what was set above.
            if (ifBystander)            //旁观
            {
                btCancel.Visible = false;
                btOK.Visible = false;
            }
            else                        //非旁观
            {
                btnBystander.Visible = false;
            }
        }

        #region BOM结构
        /// <summary>
        /// The grid's columns come from the designer and bind by DataPropertyName to the material
        /// table of the step's Product_id.
        /// </summary>
        private void BindBOMInfo()
        {
            if (TrendID != "")
            {
                DataTable Structable = new DataTable();
                Structable = ProductLogic.SelectMaterials(InfoTable.Rows[0]["Product_id"].ToString());
                // Turning off auto-generation keeps extra result columns from being appended to
                // the designed ones.
                grdStructure.AutoGenerateColumns = false;
                grdStructure.DataSource = Structable;
            }
        }

        /// <summary>
        /// Any data-row click enables the BOM view button. A header click has RowIndex -1 and
        /// leaves it disabled.
        /// </summary>
        private void grdStructure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btLocation.Enabled = true;
            }
        }

        /// <summary>
        /// Together with btLocation starting disabled, this keeps any row from looking chosen until
        /// the user clicks one.
        /// </summary>
        private void grdStructure_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //当数据绑定完成后，判断DataGridView控件是否存在数据。
            if (grdStructure.Rows.Count > 0)
            {
                //如果存在，让其取消第一行的选择
                grdStructure.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Opens a modal BOMView for the hidden Product_id of the row holding CurrentCell, which is
        /// the row the user clicked to enable this button.
        /// </summary>
        private void btLocation_Click(object sender, EventArgs e)
        {
            BOMView BV = new BOMView();
            BV.nodeid = grdStructure.Rows[grdStructure.CurrentCell.RowIndex].Cells["clmProduct_id"].Value.ToString();
            // The view is put in published mode only when specifiy equals "BOMPublished".
            if (specifiy == "BOMPublished")
            {
                BV.ifpublished = true;
            }
            BV.ShowDialog();
        }
        #endregion

        #region Tabpanel  页面切换
        /// <summary>
        /// Hover art is applied only to tabs that are not selected, so the selected tab keeps its
        /// selected background.
        /// </summary>
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            if (SelectList != pic.Name)
            {
                pic.BackgroundImage = ResClass.GetResObj("tabcontrolEnterBackRound") as Image;
            }
        }

        /// <summary>
        /// On leave, the tab gets the selected or the normal background, depending on whether its
        /// Name equals SelectList.
        /// </summary>
        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            if (SelectList.Equals(pic.Name))
            {
                pic.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
            }
            else
            {
                pic.BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
            }
        }

        /// <summary>
        /// Holds the Name of the selected tab PictureBox. TabClick switches on this string, so it
        /// must match a control's Name exactly.
        /// </summary>
        string SelectList = "pic_mes";
        /// <summary>
        /// The tab most recently pressed.
        /// </summary>
        PictureBox p;

        /// <summary>
        /// MouseDown fires before Click, so SelectList already holds the new tab when ListBtn_Click
        /// calls TabClick. The loop repaints every control in pan_top, marking only the pressed one
        /// as selected.
        /// </summary>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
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
        }

        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }

        /// <summary>
        /// Each child control is created on first use. When ShowChildrenForm returns false the
        /// child is added to pan_main and docked to fill; otherwise the existing child is
        /// refreshed. The child is then brought to the front. Any exception ends the switch without
        /// a message.
        /// </summary>
        private void TabClick()
        {
            try
            {
                switch (SelectList)
                {
                    case "pic_mes":
                        // Created once and reused on later switches.
                        if (Message == null)
                            Message = new Message();
                        // Runs after Message exists, so BindMessage can give it the taskid before
                        // the control is first added.
                        BindMessage();
                        if (!se.ShowChildrenForm(pan_main, this.Message))
                        {
                            pan_main.Controls.Add(Message);
                            Message.Dock = DockStyle.Fill;
                        }
                        else
                            Message.BindMessage();
                        Message.BringToFront();
                        break;
                    case "pic_rel":
                        // Its properties are set only the first time it is added; later selections
                        // only call SelectRelevanceFile.
                        if (BOMRelation == null)
                            BOMRelation = new BOMRelation();
                        if (!se.ShowChildrenForm(pan_main, this.BOMRelation))
                        {
                            BOMRelation.iffinished = iffinished;
                            BOMRelation.TrendID = TrendID;
                            // Product_id and Trend_status come from InfoTable only when a step is
                            // attached.
                            if (TrendID != "")
                            {
                                BOMRelation.Product_id = InfoTable.Rows[0]["Product_id"].ToString();
                                BOMRelation.Trend_status = InfoTable.Rows[0]["Trend_status"].ToString();
                            }
                            pan_main.Controls.Add(BOMRelation);
                            BOMRelation.Dock = DockStyle.Fill;
                        }
                        else
                            BOMRelation.SelectRelevanceFile();
                        BOMRelation.BringToFront();
                        break;
                }
            }
            catch
            {
                ;
            }
        }
        #endregion


        #region 窗体内对象
        /// <summary>
        /// Created on first selection of their tab in TabClick and kept for later switches.
        /// </summary>
        public BOMRelation BOMRelation;
        public Message Message;
        #endregion

        /// <summary>
        /// Fills the header fields. In the read-only case, row 0 of the user's own step record
        /// supplies the note and the stop time; otherwise the time field shows the current time.
        /// Task code and topic always come from row 0 of the task-level record, so both queries
        /// must return at least one row.
        /// </summary>
        public void BindMessage()
        {
            if (TrendID != "")
            {
                DataTable Record = new DataTable();
                if (iffinished == false)
                {
                    Record = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), userid);
                    tfname.Text = Record.Rows[0]["Precords_mess"].ToString();
                    lbtime.Text = Record.Rows[0]["Precords_stoptime"].ToString();
                }
                else
                {
                    lbtime.Text = System.DateTime.Now.ToString();
                }
                lbname.Text = userLogic.GetUserName(userid);
                // Message is null until the messages tab is first built, so taskid is handed over
                // only once it exists.
                if (Message != null)
                {
                    Message.taskid = InfoTable.Rows[0]["taskid"].ToString();
                }
                DataTable record = new DataTable();
                record = recordLogic.RecordMessage(InfoTable.Rows[0]["taskid"].ToString());
                txtTaskcode.Text = record.Rows[0]["Precords_taskid"].ToString();
                txttopics.Text = record.Rows[0]["Precords_topics"].ToString();
            }
        }

        #region 按钮操作
        /// <summary>
        /// Finds the hosting main form, refreshes its workflow tree, removes the first tab header
        /// in WFindex.pan_top whose Name equals this control's Name, then removes this control from
        /// WFindex.pan_main. It requires a Parent whose form is an HGMainInterface.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.RefreshTreeNode();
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

        private void btCancel_Click(object sender, EventArgs e)
        {
            ;
        }

        /// <summary>
        /// Works only when SelectStatus returns 0 for the trend; any other value shows the
        /// "completed or cancelled" notice. Exceptions are written to the log and reported as a
        /// publish error.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (TrendLogic.SelectStatus(TrendID) == 0)
                {
                    HG_PR_ProRecordEntity recordent = new HG_PR_ProRecordEntity();
                    // With an empty platenodeid nothing is written and no message is shown.
                    if (platenodeid != "")
                    {
                        recordent.Precords_taskid = txtTaskcode.Text;
                        recordent.PlateNodeGUID = platenodeid;
                        recordent.Precords_status = 1;
                        recordent.user_id = Session.GetUserValue.user_id;
                        recordent.Precords_mess = tfname.Text;
                        recordent.Precords_starttime = System.DateTime.Now;
                        recordent.Precords_stoptime = System.DateTime.Now;
                        // Without a trend, fresh GUIDs are used for taskid and steps_GUID;
                        // otherwise the step's own ids are reused, so the record joins the
                        // existing task.
                        if (TrendID == "")
                        {
                            recordent.taskid = System.Guid.NewGuid().ToString("D");
                        }
                        else
                        {
                            recordent.taskid = InfoTable.Rows[0]["taskid"].ToString();
                        }
                        recordent.Precords_through = 0;
                        recordent.Precords_topics = txttopics.Text;
                        recordent.Precords_ifbox = 1;
                        if (TrendID == "")
                        {
                            recordent.steps_GUID = System.Guid.NewGuid().ToString("D");
                        }
                        else
                        {
                            recordent.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                        }
                        // The record is inserted before replies are counted, so the count includes
                        // this confirm.
                        recordLogic.InsertCommand(recordent);
                        ConditionLogic.SelectCondition(platenodeid);
                        int dependnum = recordLogic.ReplyCount(InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                        int maxdependnum = platenodeLogic.MinReplies(InfoTable.Rows[0]["PlateNodeGUID"].ToString());
                        // Publishing happens only on exact equality. For example, with a required
                        // count of 3, two earlier replies plus this one give 3 and trigger
                        // UpdateProduceStatus, while a later fourth reply (4 ≠ 3) does not trigger
                        // it again.
                        if (dependnum == maxdependnum)
                        {
                            UpdateProduceStatus(InfoTable.Rows[0]["Product_id"].ToString());
                        }
                        // A failed UDP notification is ignored, so the confirm still reports
                        // success.
                        try
                        {
                            Session.udpScocket.SendMsg(disktada.SendKey((byte)KeysDefault.UpdateData,"0"), Session.remoteIP);
                        }
                        catch
                        {
                            ;
                        }
                        MsgBox.Show(this, "提示", "发布成功");
                        // Closes this control through the same path as the close button.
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
                Logger.WriterLog("C:\\HGLogInfo", "PublishedError", ex.ToString());
                MsgBox.Show(this, "提示", "发布错误");
            }
        }

        #region 发布产品BOM
        /// <summary>
        /// Applies a pending BOM version to product id. It records the main item (type 2) and each
        /// direct child (type 1) under one shared version GUID, promotes the borrowed material
        /// record, then replays and deletes each pending change row from SelectAllBOMView.
        /// </summary>
        private void UpdateProduceStatus(string id)
        {
            RENTANEX_ProductEntity ent = new RENTANEX_ProductEntity();
            //主件
            ProductLogic.SelectCommandReader(ent, id);
            // One GUID shared by every version record written in this call.
            string version = System.Guid.NewGuid().ToString("D");//版本GUID
            versionrecordLogic.InsertToBase(ent.Product_id, 2, ent.Product_parentid, ent.Materials_num, ent.Pversion_num, 0, 1, version);
            DataTable dt = ProductLogic.SelectSonProduct(id);
            int i = 0;
            //子件
            for (i = 0; i < dt.Rows.Count; i++)
            {
                versionrecordLogic.InsertToBase(int.Parse(dt.Rows[i]["Product_id"].ToString()), 1, int.Parse(dt.Rows[i]["Product_parentid"].ToString()), int.Parse(dt.Rows[i]["Materials_num"].ToString()), int.Parse(dt.Rows[i]["Pversion_num"].ToString()), 0, 1, version);
            }
            //获取与主件id及版本号都相同的借用物料id
            DataTable dtborrow = versionrecordLogic.GetNewRecord(id, ProductLogic.SelectVersion(id) + 1);
            //将临时物料表的物料升级
            ProductLogic.UpdateCommand(ProductLogic.SelectMaterialsID(id), int.Parse(dtborrow.Rows[0]["Materials_num"].ToString()), 2, int.Parse(dtborrow.Rows[0]["Pversion_num"].ToString()));
            // dtborrow is the version record for id at SelectVersion(id)+1; for example, current
            // version 3 looks up version 4. Its row 0 has already set the product's count and
            // version, and here it overwrites the descriptive fields of the material keyed by
            // Materials_sonid.
            RENTANEX_MaterialsEntity ment = new RENTANEX_MaterialsEntity();
            ment.Materials_id = int.Parse(dtborrow.Rows[0]["Materials_sonid"].ToString());//图针id
            ment.Materials_name = dtborrow.Rows[0]["Materials_name"].ToString();//名称
            ment.Materials_specification = dtborrow.Rows[0]["Materials_specification"].ToString();//规格型号
            ment.MaterialsType_id = int.Parse(dtborrow.Rows[0]["MaterialsType_id"].ToString());//类型
            ment.Materials_stage = int.Parse(dtborrow.Rows[0]["Materials_stage"].ToString());//阶段
            ment.Materials_color = dtborrow.Rows[0]["Materials_color"].ToString();//颜色
            ment.Materials_texture = dtborrow.Rows[0]["Materials_texture"].ToString();//质地
            ment.Materials_weight = dtborrow.Rows[0]["Materials_weight"].ToString();//重量
            ment.Materials_units = dtborrow.Rows[0]["Materials_units"].ToString();//单位
            ment.Materials_remarks = dtborrow.Rows[0]["Materials_remarks"].ToString();//备注
            MaterialsLogic.UpdateCommand(ment, "");
            // The applied record is removed once its values are written.
            versionrecordLogic.DeleteCommand(dtborrow.Rows[0]["versionrecord_id"].ToString());

            //修改临时开始
            DataTable dt2 = versionrecordLogic.SelectAllBOMView(id);
            // A Product_id other than "0" marks an existing node, which is deleted when
            // node_status is "1" and otherwise gets a new quantity. A Product_id of "0" with
            // node_status "0" is a new node. Every row's version record is deleted after it is
            // handled, whichever branch ran.
            int i2 = 0;
            for (i2 = 0; i2 < dt2.Rows.Count; i2++)
            {
                //修改
                if (dt2.Rows[i2]["Product_id"].ToString() != "0")
                {
                    if (dt2.Rows[i2]["node_status"].ToString() == "1")//删除节点
                    {
                        // Removes the node through CycleDelete.
                        ProductLogic.CycleDelete(dt2.Rows[i2]["Product_id"].ToString());
                    }
                    else//数量修改
                    {
                        RENTANEX_ProductEntity ent2 = new RENTANEX_ProductEntity();
                        ent2.Product_id = int.Parse(dt2.Rows[i2]["Product_id"].ToString());
                        ent2.Product_status = 2;
                        ent2.Materials_num = int.Parse(dt2.Rows[i2]["Materials_num"].ToString());
                        ProductLogic.UpdateCommand(ent2);
                        // mid is this node's material; dt3 lists every product row using that
                        // material, including this one.
                        int mid = ProductLogic.SelectMaterialsID(dt2.Rows[i2]["Product_id"].ToString());
                        DataTable dt3 = ProductLogic.SelectMaterialsBorrow(mid);
                        for (int i3 = 0; i3 < dt3.Rows.Count; i3++)
                        {
                            // Every other use of the material gets status 2. The quantity is
                            // copied only when its parent has the same material as this node's
                            // parent. For example, if material M sits under parents of material A
                            // and of material B and the A copy changes to 5, the other A-parent
                            // copy also gets 5, while the B-parent copy only has its status set.
                            if (int.Parse(dt3.Rows[i3]["Product_id"].ToString()) != int.Parse(dt2.Rows[i2]["Product_id"].ToString()))
                            {
                                int PID = int.Parse(dt3.Rows[i3]["Product_id"].ToString());
                                RENTANEX_ProductEntity ent3 = new RENTANEX_ProductEntity();
                                ent3.Product_id = PID;
                                int ms = ProductLogic.SelectMaterialsID(dt3.Rows[i3]["Product_parentid"].ToString());
                                int ms2 = ProductLogic.SelectMaterialsID(dt2.Rows[i2]["Product_parentid"].ToString());
                                if (ms == ms2)
                                {
                                    ent3.Materials_num = int.Parse(dt2.Rows[i2]["Materials_num"].ToString());
                                }
                                ent3.Product_status = 2;
                                ProductLogic.UpdateCommand(ent3);
                            }
                        }
                    }
                }
                //增加
                else if (dt2.Rows[i2]["node_status"].ToString() == "0")
                {
                    // Adds the material under its recorded parent with the recorded quantity.
                    InsertToData(int.Parse(dt2.Rows[i2]["versionrecord_parentid"].ToString()), dt2.Rows[i2]["Materials_sonid"].ToString(), int.Parse(dt2.Rows[i2]["Materials_num"].ToString()));
                }
                versionrecordLogic.DeleteCommand(dt2.Rows[i2]["versionrecord_id"].ToString());
            }
            //修改临时结束
        }

        /// <summary>
        /// 插入新材料
        /// </summary>
        /// <param name="parentid">父产品id</param>
        /// <param name="Selectid">选择的物料id</param>
        /// <param name="num">数量</param>
        public void InsertToData(int parentid, string Selectid, int num)
        {
            // Adds material Selectid under parent product parentid with quantity num. It then
            // repeats the addition under every other product that shares the parent's material,
            // copies the parent's permissions onto each new node, and copies an existing
            // substructure of the material under each new node.
            int nd = 0;

            int t;
            int t1;
            DataTable dtveid = new DataTable();
            // Existing uses of the material. The first one's version is reused for the new nodes;
            // with none, version 1 is used.
            dtveid = ProductLogic.SelectMaterialsBorrow(int.Parse(Selectid));
            RENTANEX_MaterialsEntity ment = new RENTANEX_MaterialsEntity();
            t1 = 1;
            nd = parentid;
            // If the parent already has this material as a child, nothing is inserted.
            if (ProductLogic.SelectIdentical(nd, int.Parse(Selectid)).Rows.Count > 0)
            {
                return;
            }
            RENTANEX_ProductEntity ent = new RENTANEX_ProductEntity();
            ent.Materials_sonid = int.Parse(Selectid);
            ent.Product_parentid = nd;
            ent.Materials_num = num;
            // Depth is the parent's level plus one; for example, a parent at level 2 gives a child
            // at level 3.
            ent.Materials_level = ProductLogic.SelectLevel(nd.ToString()) + 1;
            if (dtveid.Rows.Count > 0)
            {
                ent.Pversion_num = int.Parse(dtveid.Rows[0]["Pversion_num"].ToString());
            }
            else
            {
                ent.Pversion_num = 1;
            }
            ent.Product_status = 2;
            // t is the id of the node inserted under the given parent; later steps attach
            // permissions and substructure to it.
            t = ProductLogic.InsertCommand(ent);
            #region 增加权限信息
            //插入权限信息开始
            int mateid = ProductLogic.SelectMaterialsID(nd.ToString());//获取主件得 materialsid
            // Every product row whose material equals the parent's material; each one other than
            // the parent itself gets its own copy of the new child.
            DataTable dtve = ProductLogic.SelectMaterialsBorrow(mateid);//获取与主件 materialsid 相同得每个主件的 productid
            int i0;
            for (i0 = 0; i0 < dtve.Rows.Count; i0++)
            {
                if (int.Parse(dtve.Rows[i0]["Product_id"].ToString()) != nd)
                {
                    int PN = int.Parse(dtve.Rows[i0]["Product_id"].ToString());
                    RENTANEX_ProductEntity ent1 = new RENTANEX_ProductEntity();
                    ent1.Materials_sonid = int.Parse(Selectid);
                    ent1.Product_parentid = PN;
                    ent1.Materials_num = num;
                    ent1.Materials_level = ProductLogic.SelectLevel(PN.ToString()) + 1;
                    if (dtveid.Rows.Count > 0)
                    {
                        ent1.Pversion_num = int.Parse(dtveid.Rows[0]["Pversion_num"].ToString());
                    }
                    else
                    {
                        ent1.Pversion_num = 1;
                    }
                    ent1.Product_status = 2;
                    int PNID = ProductLogic.InsertCommand(ent1);
                    // Permissions from SelectRepeat on the original parent are copied onto the new
                    // copy PNID, each marked as a starting entry (ifinherit 1).
                    if (t.ToString() != "" & t1.ToString() != "")
                    {
                        DataTable dtp = PermLogic.SelectRepeat(nd, t1);
                        for (int ip = 0; ip < dtp.Rows.Count; ip++)
                        {
                            RENTANEX_PermissionsEntity ent2 = new RENTANEX_PermissionsEntity();
                            ent2.Permissions_memberid = int.Parse(dtp.Rows[ip]["Permissions_memberid"].ToString());//成员
                            ent2.Permissions_membertype = int.Parse(dtp.Rows[ip]["Permissions_membertype"].ToString());//关系
                            ent2.MP_id = PNID;//对应产品
                            ent2.MP_type = 1;//对应方式，产品
                            ent2.Permissions_authorId = int.Parse(dtp.Rows[ip]["Permissions_authorId"].ToString());//授权成员
                            ent2.Permissions_All = int.Parse(dtp.Rows[ip]["Permissions_All"].ToString());//全部权限码
                            ent2.Permissions_bottom = int.Parse(dtp.Rows[ip]["Permissions_bottom"].ToString());//向下
                            ent2.Permissions_code = dtp.Rows[ip]["Permissions_code"].ToString();//权限码
                            ent2.Permissions_ifinherit = 1;//起始
                            ent2.Permissions_inherit = int.Parse(dtp.Rows[ip]["Permissions_inherit"].ToString());//可继承  0 为不可继承 
                            PermLogic.InsertCommand(ent2);
                        }
                    }
                    // Queried after the inserts, so the list includes the new nodes. With more
                    // than one use, the children of an earlier use are copied under PNID. The
                    // second row is the source when the first row is the node t, otherwise the
                    // first row.
                    DataTable dt5 = ProductLogic.SelectMaterialsBorrow(int.Parse(Selectid));
                    if (dt5.Rows.Count > 1)
                    {
                        if (dt5.Rows[0]["Product_id"].ToString() == t.ToString())
                        {
                            AddSonProduct(int.Parse(dt5.Rows[1]["Product_id"].ToString()), PNID, int.Parse(dt5.Rows[1]["Product_status"].ToString()), int.Parse(dt5.Rows[1]["Pversion_num"].ToString()));
                        }
                        else
                        {
                            AddSonProduct(int.Parse(dt5.Rows[0]["Product_id"].ToString()), PNID, int.Parse(dt5.Rows[0]["Product_status"].ToString()), int.Parse(dt5.Rows[0]["Pversion_num"].ToString()));
                        }
                    }
                }
            }
            // The same permission copy, this time for the node t under the given parent.
            if (t.ToString() != "" & t1.ToString() != "")
            {
                DataTable dtp2 = PermLogic.SelectRepeat(nd, t1);
                for (int ip2 = 0; ip2 < dtp2.Rows.Count; ip2++)
                {
                    RENTANEX_PermissionsEntity ent2 = new RENTANEX_PermissionsEntity();
                    ent2.Permissions_memberid = int.Parse(dtp2.Rows[ip2]["Permissions_memberid"].ToString());//成员
                    ent2.Permissions_membertype = int.Parse(dtp2.Rows[ip2]["Permissions_membertype"].ToString());//关系
                    ent2.MP_id = t;//对应产品
                    ent2.MP_type = 1;//对应方式，产品
                    ent2.Permissions_authorId = int.Parse(dtp2.Rows[ip2]["Permissions_authorId"].ToString());//授权成员
                    ent2.Permissions_All = int.Parse(dtp2.Rows[ip2]["Permissions_All"].ToString());//全部权限码
                    ent2.Permissions_bottom = int.Parse(dtp2.Rows[ip2]["Permissions_bottom"].ToString());//向下
                    ent2.Permissions_code = dtp2.Rows[ip2]["Permissions_code"].ToString();//权限码
                    ent2.Permissions_ifinherit = 1;//起始
                    ent2.Permissions_inherit = int.Parse(dtp2.Rows[ip2]["Permissions_inherit"].ToString());//可继承  0 为不可继承 
                    PermLogic.InsertCommand(ent2);
                }
            }
            // The same substructure copy, this time under t, using the same first-or-second-row
            // choice.
            DataTable dt6 = ProductLogic.SelectMaterialsBorrow(int.Parse(Selectid));
            if (dt6.Rows.Count > 1)
            {
                if (dt6.Rows[0]["Product_id"].ToString() == t.ToString())
                {
                    AddSonProduct(int.Parse(dt6.Rows[1]["Product_id"].ToString()), t, int.Parse(dt6.Rows[1]["Product_status"].ToString()), int.Parse(dt6.Rows[1]["Pversion_num"].ToString()));
                }
                else
                {
                    AddSonProduct(int.Parse(dt6.Rows[0]["Product_id"].ToString()), t, int.Parse(dt6.Rows[0]["Product_status"].ToString()), int.Parse(dt6.Rows[0]["Pversion_num"].ToString()));
                }
            }
            //插入权限信息结束
            #endregion
        }

        #region 按照结构增加下层节点
        /// <summary>
        /// 按照结构增加下层节点
        /// </summary>
        /// <param name="id">主件</param>
        /// <param name="parentid">执行插入后返回当前新节点id</param>
        private void AddSonProduct(int id, int parentid, int status, int vernum)
        {
            // Recursively copies the children of product id under parentid. Each child is inserted
            // with the status and version passed to this call, which are those of the source
            // node's parent, and it gets the permissions of id. The call then recurses with the
            // child's own id, its new copy and its own status and version. For example, source A
            // with child B, where B has child C, produces B' under the target and then C' under
            // B'. Recursion stops when SelectSonProduct returns no rows.
            int productid = 0;
            DataTable dtnode = ProductLogic.SelectSonProduct(id.ToString());
            for (int i = 0; i < dtnode.Rows.Count; i++)
            {
                RENTANEX_ProductEntity ent = new RENTANEX_ProductEntity();
                ent.Materials_sonid = int.Parse(dtnode.Rows[i]["Materials_sonid"].ToString());
                ent.Product_parentid = parentid;
                ent.Materials_num = int.Parse(dtnode.Rows[i]["Materials_num"].ToString());
                // The level is one below the new parent parentid.
                ent.Materials_level = ProductLogic.SelectLevel(parentid.ToString()) + 1;
                ent.Product_status = status;
                ent.Pversion_num = vernum;
                productid = ProductLogic.InsertCommand(ent);
                if (productid.ToString() != "")
                {
                    // The permissions are taken from the source node id and attached to the new
                    // copy.
                    DataTable dtp = PermLogic.SelectRepeat(id, 1);
                    for (int i4 = 0; i4 < dtp.Rows.Count; i4++)
                    {
                        RENTANEX_PermissionsEntity ent2 = new RENTANEX_PermissionsEntity();
                        ent2.Permissions_memberid = int.Parse(dtp.Rows[i4]["Permissions_memberid"].ToString());//成员
                        ent2.Permissions_membertype = int.Parse(dtp.Rows[i4]["Permissions_membertype"].ToString());//关系
                        ent2.MP_id = productid;//对应产品
                        ent2.MP_type = 1;//对应方式，产品
                        ent2.Permissions_authorId = int.Parse(dtp.Rows[i4]["Permissions_authorId"].ToString());//授权成员
                        ent2.Permissions_All = int.Parse(dtp.Rows[i4]["Permissions_All"].ToString());//全部权限码
                        ent2.Permissions_bottom = int.Parse(dtp.Rows[i4]["Permissions_bottom"].ToString());//向下
                        ent2.Permissions_code = dtp.Rows[i4]["Permissions_code"].ToString();//权限码
                        ent2.Permissions_ifinherit = 1;//起始
                        ent2.Permissions_inherit = int.Parse(dtp.Rows[i4]["Permissions_inherit"].ToString());//可继承  0 为不可继承 
                        PermLogic.InsertCommand(ent2);
                    }
                }
                AddSonProduct(int.Parse(dtnode.Rows[i]["Product_id"].ToString()), productid, int.Parse(dtnode.Rows[i]["Product_status"].ToString()), int.Parse(dtnode.Rows[i]["Pversion_num"].ToString()));
            }
        }
        #endregion
        #endregion
        #endregion

        #region 旁观
        /// <summary>
        /// Looks up the node related to this step's plate node through SelectRobotNode, then the
        /// bystander entry for that node, task and step. The first entry's Bys_ID opens the message
        /// dialog. If either query is empty nothing happens. When the dialog returns OK the current
        /// tab is refreshed.
        /// </summary>
        private void btnBystander_Click(object sender, EventArgs e)
        {
            DataTable dt = platenodeLogic.SelectRobotNode(InfoTable.Rows[0]["PlateGUID"].ToString(), InfoTable.Rows[0]["PlateNodeGUID"].ToString());
            if (dt.Rows.Count > 0)
            {
                DataTable dtb = BystanderLogic.Select(dt.Rows[0]["PlateNodeGUID"].ToString(), InfoTable.Rows[0]["taskid"].ToString(), InfoTable.Rows[0]["steps_GUID"].ToString());
                if (dtb.Rows.Count > 0)
                {
                    BystanderMessage ByMessForm = new BystanderMessage();
                    ByMessForm.BysID = int.Parse(dtb.Rows[0]["Bys_ID"].ToString());
                    ByMessForm.ShowDialog();
                    if (ByMessForm.DialogResult == DialogResult.OK)
                    {
                        TabClick();//保存成功刷新
                    }
                }
            }
        }
        #endregion
    }
}
