/*
 * Shows one borrowing request in a form and lets the operator approve it, reject it or close the
 * form. On load, FillData uses the record id in `id` to read the request, its archive and its
 * requesting user into labels and boxes. It then calls ReletionFill to fill two overlapping grids,
 * one for linked archives and one for linked files, and the two picture-box tabs swap which grid
 * is visible. The approve and reject handlers read their ids back from the labels FillData filled,
 * so they depend on the load having run with a nonzero `id`. Approving writes the record and, when
 * stock remains, raises the archive's lent count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// Built on BasicForm1, so it has ClientSize, DialogResult and Close, and its ButtonClose is
    /// hidden in InitializeComponent.
    /// </summary>
    public class ReadRequests : BasicForm1
    {
        /// <summary>
        /// Data-access objects, each created once per form and used by the load and button handlers
        /// below.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_Read_ReadRecordLogic readRecordLogic =
            new Calrivan.SQLServer.Logic.HG_Read_ReadRecordLogic();
        Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic readInfoLogic =
            new Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic();
        Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic =
            new Calrivan.SQLServer.Logic.HG_oc_userLogic();
        Calrivan.SQLServer.Logic.HG_Read_RelationLogic relationLogic =
            new Calrivan.SQLServer.Logic.HG_Read_RelationLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileLogic fileLogic =
            new Calrivan.SQLServer.Logic.HG_dms_fileLogic();
        /// <summary>
        /// Record id the caller sets before the form loads; with 0, FillData fills nothing and the
        /// labels keep their designer text.
        /// </summary>
        public int id = 0;
        private PictureBox p;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ReadRequests()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Amendmentrequests_Load(object sender, EventArgs e)
        {
            FillData();
            // Runs after FillData and marks the archive tab as selected, matching the archive grid
            // being the one in front at start.
            this.pic_LinkList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
        }
        public void FillData()
        {
            // A zero id skips all loading.
            if (id != 0)
            {
                try
                {
                    //获得记录表信息
                    Calrivan.SQLServer.Entity.HG_Read_ReadRecord recordEntity = new HG_Read_ReadRecord();
                    // The logic call fills the passed-in entity rather than returning a new one;
                    // the record's ReadInfoId and ReadUserId drive the next two lookups.
                    readRecordLogic.GetRecordById(recordEntity, id);
                    // The hidden label holds the record id that both button handlers parse back.
                    lblRecordID.Text = id.ToString();
                    //获得借阅档案信息
                    Calrivan.SQLServer.Entity.HG_Read_ReadInfo readEntity = new HG_Read_ReadInfo();
                    readInfoLogic.GetReadInfoById(readEntity, recordEntity.ReadInfoId);
                    //档案ID同时赋给档案名称文本框
                    this.lblReadInfoId.Text = readEntity.ReadName;
                    lblReadId.Text = recordEntity.ReadInfoId.ToString();
                    lblReadNo.Text = readEntity.ReadNo;
                    // The archive's own ID replaces the value set two lines above, and
                    // basicButton1_Click later parses this label to reload the archive.
                    lblReadId.Text = readEntity.ID.ToString();
                    //获得借阅用户
                    Calrivan.SQLServer.Entity.HG_oc_userEntity ocuserEntity = new HG_oc_userEntity();
                    userLogic.SelectCommandReader(ocuserEntity, recordEntity.ReadUserId);
                    //用户ID同时赋给用户文本框
                    lblReadUserId.Text = ocuserEntity.user_realName;
                    //借阅时间
                    lblReadBeginTime.Text = recordEntity.ReadBeginTime.ToString("yyyy-MM-dd HH:mm");
                    //截止时间
                    lblReadEndTime.Text = recordEntity.ReadEndTime.ToString("yyyy-MM-dd HH:mm");
                    // Available count is total minus scrapped minus lent; for example ReadSum 10,
                    // scrapped 2 and lent 3 show 5.
                    txtSySum.Texts = (readEntity.ReadSum - readEntity.ReadScrappedSum - readEntity.ReadLendSum).ToString();
                    // The requested count is put into an editable box, and approving uses whatever
                    // number is in it at that moment.
                    txtReadASum.Texts = recordEntity.RecordSum.ToString();
                    //操作用户
                    lblOperateUserId.Text = SQLServer.Session.Session.GetUserValue.user_realName;
                    txtRecordTitle.Texts = recordEntity.RecordTitle;
                    txtRecordDes.Texts = recordEntity.RecordDes;
                    //加载关联档案
                    ReletionFill(readEntity.ID);

                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
        }
        /// <summary>
        /// 加载关联档案
        /// </summary>
        /// <param name="rid"></param>
        private void ReletionFill(int rid)
        {
            // The second argument picks the relation kind: rows from the call with 0 are resolved
            // as archives through readInfoLogic, and rows from the call with 1 are resolved as
            // files through fileLogic below.
            DataTable dt = relationLogic.GetRelationByRId(rid, 0);
            // Every column is a string column, so the numeric values below are stored as their
            // text.
            DataTable fillData = new DataTable();
            fillData.Columns.Add("ID", Type.GetType("System.String"));
            fillData.Columns.Add("FileName", Type.GetType("System.String"));
            fillData.Columns.Add("RID", Type.GetType("System.String"));
            fillData.Columns.Add("ReadNo", Type.GetType("System.String"));
            fillData.Columns.Add("ReadType", Type.GetType("System.String"));
            fillData.Columns.Add("ReadSum", Type.GetType("System.String"));
            fillData.Columns.Add("ReadLendSum", Type.GetType("System.String"));
            fillData.Columns.Add("ReadScrappedSum", Type.GetType("System.String"));
            fillData.Columns.Add("ReadState", Type.GetType("System.String"));
            fillData.Columns.Add("InsertDatetime", Type.GetType("System.String"));
            foreach (DataRow dr in dt.Rows)
            {
                DataRow newRow = fillData.NewRow();
                //关系表内，与当前RID关联的ID
                int tempRid = Convert.ToInt32(dr["RID1"]) == rid
                    ? Convert.ToInt32(dr["RID2"]) : Convert.ToInt32(dr["RID1"]);
                HG_Read_ReadInfo entity = new HG_Read_ReadInfo();//关联ID的基础信息
                // Each linked archive costs one extra lookup per relation row.
                readInfoLogic.GetReadInfoById(entity, tempRid);
                // The hidden RID column holds the relation row's own ID, and the visible ID column
                // holds the linked archive's id.
                newRow["RID"] = dr["ID"].ToString();
                newRow["ID"] = tempRid.ToString();
                newRow["FileName"] = entity.ReadName;
                newRow["ReadNo"] = entity.ReadNo;
                newRow["ReadType"] = entity.ReadType;
                // This cell holds the remaining count, not the total: for example 10 minus lent 3
                // minus scrapped 2 stores 5.
                newRow["ReadSum"] = entity.ReadSum-entity.ReadLendSum-entity.ReadScrappedSum;
                newRow["ReadLendSum"] = entity.ReadLendSum;
                newRow["ReadScrappedSum"] = entity.ReadScrappedSum;
                // States 0, 1 and 2 map to three labels, and any other value shows the same label
                // as state 0.
                switch (entity.ReadState.ToString())
                {
                    case "0":
                        newRow["ReadState"] = "可借阅";
                        break;
                    case "1":
                        newRow["ReadState"] = "不可借阅";
                        break;
                    case "2":
                        newRow["ReadState"] = "特殊状态";
                        break;
                    default:
                        newRow["ReadState"] = "可借阅";
                        break;
                }
                newRow["InsertDatetime"] = dr["InsertDatetime"].ToString();
                fillData.Rows.Add(newRow);
            }
            // Clearing the selection after binding leaves no row highlighted at start.
            this.grvInfoPageReadInfo.DataSource = fillData;
            this.grvInfoPageReadInfo.ClearSelection();
            
            // Files are looked up with the same pick-the-other-id rule as archives, through
            // fileLogic.
            DataTable dt1 = relationLogic.GetRelationByRId(rid, 1);
            DataTable dt11 = new DataTable();
            dt11.Columns.Add("ID", Type.GetType("System.String"));
            dt11.Columns.Add("FileName", Type.GetType("System.String"));
            dt11.Columns.Add("file_path");
            dt11.Columns.Add("InsertDatetime", Type.GetType("System.String"));
            dt11.Columns.Add("FCTime", Type.GetType("System.String"));
            foreach (DataRow dr in dt1.Rows)
            {
                DataRow newRow = dt11.NewRow();
                //关系表内，与当前RID关联的ID
                int tempRid = Convert.ToInt32(dr["RID1"]) == rid
                    ? Convert.ToInt32(dr["RID2"]) : Convert.ToInt32(dr["RID1"]);
                HG_dms_fileEntity entity = new HG_dms_fileEntity();//关联ID的基础信息
                fileLogic.SelectCommandReader(entity, tempRid);
                newRow["ID"] = tempRid.ToString();
                newRow["FileName"] = entity.file_name;
                newRow["FCTime"] = entity.file_createTime;
                newRow["file_path"] = entity.file_path;
                newRow["InsertDatetime"] = dr["InsertDatetime"].ToString();
                dt11.Rows.Add(newRow);
            }
            // This grid sits at the same location and size as the archive grid, so only the tab
            // handlers' Visible switches decide which one is seen.
            this.grvInfoPageReadInfoFile.DataSource = dt11;
            this.grvInfoPageReadInfoFile.ClearSelection();
        }
        /// <summary>
        /// 点击关闭按钮，移除借阅详细信息界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClose_Click(object sender, EventArgs e)
        {
            // Requires the owning form to be an HGMainInterface. Removing the control detaches it
            // from the host panel but does not dispose it.
            ReadIndex RIndex = (Parent.FindForm() as HGMainInterface).readPanlform.WFindex;//获取借阅首页
            RIndex.pan_content.Controls.Remove(this);
        }
        /// <summary>
        /// 点击取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCancel_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 点击保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOK_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 通过
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void basicButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The ids come from the labels set by FillData, so a form whose load did not fill
                // them ends in the catch block below.
                int recordId = Convert.ToInt32(lblRecordID.Text);
                //更改借阅信息
                Calrivan.SQLServer.Entity.HG_Read_ReadInfo outReadEntity = new HG_Read_ReadInfo();
                // The archive is read again at click time, so the check uses current counts rather
                // than the number shown in txtSySum at load.
                readInfoLogic.GetReadInfoById(outReadEntity, Convert.ToInt32(lblReadId.Text));
                // Only an archive in state 0 goes on; any other state leaves the handler with no
                // message and no change.
                if (outReadEntity.ReadState == 0)
                {
                    //如果借阅的档案列表里的可借阅数量
                    //在关闭借阅页面后被清0则不能再执行借阅
                    int availableNumberOfBorrow =
                        outReadEntity.ReadSum - outReadEntity.ReadScrappedSum - outReadEntity.ReadLendSum;
                    //借阅数量
                    int ReadNum = 0;
                    try
                    {
                        // A non-numeric entry throws here and is answered with the prompt below.
                        ReadNum = Convert.ToInt32(this.txtReadASum.Texts);
                    }
                    catch
                    {
                        if (MsgBox.Show(this, "提示", "请正确填写借阅数量!",
                            System.Windows.Forms.MessageBoxButtons.OK) == DialogResult.OK)
                            return;
                    }
                    // Zero passes this check, so it is the only count accepted when availability
                    // is 0.
                    if (ReadNum < 0)
                    {
                        MsgBox.Show("提示", "请正确填写借阅数量!");
                        return;
                    }
                    // Asking for exactly the available count is allowed. Beyond a negative count,
                    // only a larger request is blocked.
                    if (ReadNum > availableNumberOfBorrow)
                    {
                        // For example, a request of 6 against 5 available stops here and nothing
                        // is written.
                        MsgBox.Show("提示", "借阅数量超过可借阅数量,请修改借阅数量或选择拒绝操作!");
                        return;
                    }
                    //更改记录表记录
                    Calrivan.SQLServer.Entity.HG_Read_ReadRecord recordEntity = new HG_Read_ReadRecord();
                    recordEntity.OperateUserId = Session.GetUserValue.user_id;//操作用户
                    recordEntity.OperateTime = DateTime.Now;//操作时间
                    recordEntity.RecordState = 1;//状态改为正在借阅状态
                    // The count is parsed from the box a second time and becomes the record's
                    // stored amount.
                    recordEntity.RecordSum = Convert.ToInt32(txtReadASum.Texts);//操作数量
                    // The description is replaced by the time, the operator's name and fixed text;
                    // what is typed in txtRecordDes is not read.
                    recordEntity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "同意申请";
                    recordEntity.ID = recordId;
                    // A nonzero return is treated as success; on zero the handler ends without a
                    // message and without touching the archive.
                    int bool_Record = readRecordLogic.UpdateRecordById(recordEntity);
                    if (bool_Record != 0)//如果档案借阅状态更改成功，则更改档案借阅数量
                    {
                        // When nothing is available (only reachable with a request of 0), the
                        // record is updated but the archive counts are left as they are.
                        if (availableNumberOfBorrow > 0)
                        {
                            Calrivan.SQLServer.Entity.HG_Read_ReadInfo readEntity = new HG_Read_ReadInfo();
                            // A fresh entity carries only the new lent total, ID and possibly the
                            // state; with lent 3 and a request of 5 the new total is 8.
                            readEntity.ReadLendSum = outReadEntity.ReadLendSum + recordEntity.RecordSum;
                            // Taking exactly the remaining stock, such as 5 of 5, also moves the
                            // archive to state 1.
                            if (availableNumberOfBorrow == recordEntity.RecordSum)
                            {
                                readEntity.ReadState = 1;
                            }
                            readEntity.ID = outReadEntity.ID;
                            readInfoLogic.UpdateReadInfoById(readEntity);
                        }
                        // DialogResult is set before the message, so a caller using ShowDialog
                        // sees OK even if the form closes later.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        if (MsgBox.Show(this, "提示", "操作成功!", System.Windows.Forms.MessageBoxButtons.OK) == DialogResult.OK)
                        {
                            this.Close();
                        }
                    }
                }

            }
            catch
            {
                // Any exception from parsing, lookups or updates lands here; Yes keeps the form
                // open for another try, No closes it.
                if (MsgBox.Show(this, "提示", "操作失败,是否重试!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// 拒绝
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void basicButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejecting needs only the record id; the archive's counts and the count box are
                // not used.
                int recordId = Convert.ToInt32(lblRecordID.Text);
                Calrivan.SQLServer.Entity.HG_Read_ReadRecord recordEntity = new HG_Read_ReadRecord();
                recordEntity.OperateUserId = Session.GetUserValue.user_id;//操作用户
                recordEntity.OperateTime = DateTime.Now;//操作时间
                // RecordSum is not assigned here, unlike the approve path.
                recordEntity.RecordState = 4;//拒绝
                recordEntity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "拒绝申请";
                recordEntity.ID = recordId;
                // Success and failure follow the approve path's rule: a nonzero result counts as
                // success.
                int bool_Record = readRecordLogic.UpdateRecordById(recordEntity);
                if (bool_Record != 0)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    if (MsgBox.Show(this, "提示", "操作成功!", MessageBoxButtons.OK) == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else
                {
                    // A zero result gives the same retry prompt as an exception.
                    if (MsgBox.Show(this, "提示", "操作失败,是否重试!", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.Close();
                    }
                }
            }
            catch
            {
                if (MsgBox.Show(this, "提示", "操作失败,是否重试!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void basicButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void pic_LinkList_Click(object sender, EventArgs e)
        {
            // The two tab images are swapped to mark the archive list as the selected tab.
            this.pic_LinkList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            this.pic_RelevanceList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            // Both grids share one position and size, so hiding one and showing the other switches
            // the list in place.
            grvInfoPageReadInfoFile.Visible = false;
            grvInfoPageReadInfo.Visible = true;
        }
        private void pic_RelevanceList_Click(object sender, EventArgs e)
        {
            // Mirrors pic_LinkList_Click for the file list.
            this.pic_RelevanceList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            this.pic_LinkList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            grvInfoPageReadInfo.Visible = false;
            grvInfoPageReadInfoFile.Visible = true;
        }
        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadRequests));
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btCancel = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.Contentpanel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.grvInfoPageReadInfo = new System.Windows.Forms.DataGridView();
            this.RID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadLendSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadScrappedSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grvInfoPageReadInfoFile = new System.Windows.Forms.DataGridView();
            this.RID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.file_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic_RelevanceList = new BasicPictureBox();
            this.pic_LinkList = new BasicPictureBox();
            this.lblReadNo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblReadId = new System.Windows.Forms.Label();
            this.lblRecordID = new System.Windows.Forms.Label();
            this.basicButton3 = new BasicButton();
            this.basicButton2 = new BasicButton();
            this.basicButton1 = new BasicButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblReadEndTime = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblReadBeginTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblOperateUserId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRecordDes = new BasicTextBox();
            this.txtRecordTitle = new BasicTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblReadInfoId = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblReadUserId = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.txtReadASum = new BasicTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSySum = new BasicTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.Headtool.SuspendLayout();
            this.Contentpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfoFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Visible = false;
            // 
            // Headtool
            // 
            this.Headtool.BackColor = System.Drawing.Color.Transparent;
            this.Headtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btOK,
            this.btCancel,
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.Size = new System.Drawing.Size(677, 25);
            this.Headtool.TabIndex = 5;
            this.Headtool.Text = "toolStrip1";
            this.Headtool.Visible = false;
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(52, 22);
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Image = global::BrameTo.Properties.Resources.cancel;
            this.btCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(52, 22);
            this.btCancel.Text = "拒绝";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btClose
            // 
            this.btClose.Image = global::BrameTo.Properties.Resources.delete;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(52, 22);
            this.btClose.Text = "关闭";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // Contentpanel
            // 
            this.Contentpanel.Controls.Add(this.txtSySum);
            this.Contentpanel.Controls.Add(this.label11);
            this.Contentpanel.Controls.Add(this.txtReadASum);
            this.Contentpanel.Controls.Add(this.label10);
            this.Contentpanel.Controls.Add(this.grvInfoPageReadInfo);
            this.Contentpanel.Controls.Add(this.grvInfoPageReadInfoFile);
            this.Contentpanel.Controls.Add(this.pic_RelevanceList);
            this.Contentpanel.Controls.Add(this.pic_LinkList);
            this.Contentpanel.Controls.Add(this.lblReadNo);
            this.Contentpanel.Controls.Add(this.label9);
            this.Contentpanel.Controls.Add(this.label7);
            this.Contentpanel.Controls.Add(this.label20);
            this.Contentpanel.Controls.Add(this.lblReadId);
            this.Contentpanel.Controls.Add(this.lblRecordID);
            this.Contentpanel.Controls.Add(this.basicButton3);
            this.Contentpanel.Controls.Add(this.basicButton2);
            this.Contentpanel.Controls.Add(this.basicButton1);
            this.Contentpanel.Controls.Add(this.label3);
            this.Contentpanel.Controls.Add(this.lblReadEndTime);
            this.Contentpanel.Controls.Add(this.label8);
            this.Contentpanel.Controls.Add(this.lblReadBeginTime);
            this.Contentpanel.Controls.Add(this.label5);
            this.Contentpanel.Controls.Add(this.lblOperateUserId);
            this.Contentpanel.Controls.Add(this.label1);
            this.Contentpanel.Controls.Add(this.label2);
            this.Contentpanel.Controls.Add(this.txtRecordDes);
            this.Contentpanel.Controls.Add(this.txtRecordTitle);
            this.Contentpanel.Controls.Add(this.label4);
            this.Contentpanel.Controls.Add(this.lblReadInfoId);
            this.Contentpanel.Controls.Add(this.label6);
            this.Contentpanel.Controls.Add(this.lblReadUserId);
            this.Contentpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Contentpanel.Location = new System.Drawing.Point(0, 0);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new System.Drawing.Size(677, 423);
            this.Contentpanel.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(432, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 67;
            this.label10.Text = "档案ID：";
            // 
            // grvInfoPageReadInfo
            // 
            this.grvInfoPageReadInfo.AllowUserToAddRows = false;
            this.grvInfoPageReadInfo.AllowUserToDeleteRows = false;
            this.grvInfoPageReadInfo.AllowUserToResizeRows = false;
            this.grvInfoPageReadInfo.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvInfoPageReadInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grvInfoPageReadInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RID1,
            this.RID,
            this.DID,
            this.FileName,
            this.ReadNo,
            this.ReadType,
            this.ReadSum,
            this.ReadLendSum,
            this.ReadScrappedSum,
            this.ReadState,
            this.InsertDatetime});
            this.grvInfoPageReadInfo.GridColor = System.Drawing.Color.White;
            this.grvInfoPageReadInfo.Location = new System.Drawing.Point(36, 253);
            this.grvInfoPageReadInfo.Name = "grvInfoPageReadInfo";
            this.grvInfoPageReadInfo.ReadOnly = true;
            this.grvInfoPageReadInfo.RowHeadersVisible = false;
            this.grvInfoPageReadInfo.RowTemplate.Height = 23;
            this.grvInfoPageReadInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvInfoPageReadInfo.Size = new System.Drawing.Size(605, 116);
            this.grvInfoPageReadInfo.TabIndex = 38;
            // 
            // RID1
            // 
            this.RID1.DataPropertyName = "RID1";
            this.RID1.HeaderText = "RID1";
            this.RID1.Name = "RID1";
            this.RID1.ReadOnly = true;
            this.RID1.Visible = false;
            // 
            // RID
            // 
            this.RID.DataPropertyName = "RID";
            this.RID.HeaderText = "RID";
            this.RID.Name = "RID";
            this.RID.ReadOnly = true;
            this.RID.Visible = false;
            // 
            // DID
            // 
            this.DID.DataPropertyName = "ID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DID.DefaultCellStyle = dataGridViewCellStyle2;
            this.DID.HeaderText = "ID";
            this.DID.Name = "DID";
            this.DID.ReadOnly = true;
            this.DID.Width = 50;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "档案名称";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 220;
            // 
            // ReadNo
            // 
            this.ReadNo.DataPropertyName = "ReadNo";
            this.ReadNo.HeaderText = "档案编号";
            this.ReadNo.Name = "ReadNo";
            this.ReadNo.ReadOnly = true;
            // 
            // ReadType
            // 
            this.ReadType.DataPropertyName = "ReadType";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadType.DefaultCellStyle = dataGridViewCellStyle3;
            this.ReadType.HeaderText = "档案类型";
            this.ReadType.Name = "ReadType";
            this.ReadType.ReadOnly = true;
            // 
            // ReadSum
            // 
            this.ReadSum.DataPropertyName = "ReadSum";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadSum.DefaultCellStyle = dataGridViewCellStyle4;
            this.ReadSum.HeaderText = "剩余数量";
            this.ReadSum.Name = "ReadSum";
            this.ReadSum.ReadOnly = true;
            // 
            // ReadLendSum
            // 
            this.ReadLendSum.DataPropertyName = "ReadLendSum";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadLendSum.DefaultCellStyle = dataGridViewCellStyle5;
            this.ReadLendSum.HeaderText = "借出数量";
            this.ReadLendSum.Name = "ReadLendSum";
            this.ReadLendSum.ReadOnly = true;
            // 
            // ReadScrappedSum
            // 
            this.ReadScrappedSum.DataPropertyName = "ReadScrappedSum";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadScrappedSum.DefaultCellStyle = dataGridViewCellStyle6;
            this.ReadScrappedSum.HeaderText = "销毁数量";
            this.ReadScrappedSum.Name = "ReadScrappedSum";
            this.ReadScrappedSum.ReadOnly = true;
            // 
            // ReadState
            // 
            this.ReadState.DataPropertyName = "ReadState";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadState.DefaultCellStyle = dataGridViewCellStyle7;
            this.ReadState.HeaderText = "档案状态";
            this.ReadState.Name = "ReadState";
            this.ReadState.ReadOnly = true;
            // 
            // InsertDatetime
            // 
            this.InsertDatetime.DataPropertyName = "InsertDatetime";
            this.InsertDatetime.HeaderText = "关联时间";
            this.InsertDatetime.Name = "InsertDatetime";
            this.InsertDatetime.ReadOnly = true;
            this.InsertDatetime.Width = 120;
            // 
            // grvInfoPageReadInfoFile
            // 
            this.grvInfoPageReadInfoFile.AllowUserToAddRows = false;
            this.grvInfoPageReadInfoFile.AllowUserToDeleteRows = false;
            this.grvInfoPageReadInfoFile.AllowUserToResizeRows = false;
            this.grvInfoPageReadInfoFile.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.Format = "g";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvInfoPageReadInfoFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grvInfoPageReadInfoFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RID2,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.FCTime,
            this.dataGridViewTextBoxColumn3,
            this.file_path});
            this.grvInfoPageReadInfoFile.GridColor = System.Drawing.Color.White;
            this.grvInfoPageReadInfoFile.Location = new System.Drawing.Point(36, 253);
            this.grvInfoPageReadInfoFile.Name = "grvInfoPageReadInfoFile";
            this.grvInfoPageReadInfoFile.ReadOnly = true;
            this.grvInfoPageReadInfoFile.RowHeadersVisible = false;
            this.grvInfoPageReadInfoFile.RowTemplate.Height = 23;
            this.grvInfoPageReadInfoFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvInfoPageReadInfoFile.Size = new System.Drawing.Size(605, 116);
            this.grvInfoPageReadInfoFile.TabIndex = 38;
            // 
            // RID2
            // 
            this.RID2.DataPropertyName = "RID2";
            this.RID2.HeaderText = "RID2";
            this.RID2.Name = "RID2";
            this.RID2.ReadOnly = true;
            this.RID2.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FileName";
            this.dataGridViewTextBoxColumn2.HeaderText = "图档名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 220;
            // 
            // FCTime
            // 
            this.FCTime.DataPropertyName = "FCTime";
            this.FCTime.HeaderText = "创建时间";
            this.FCTime.Name = "FCTime";
            this.FCTime.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "InsertDatetime";
            this.dataGridViewTextBoxColumn3.HeaderText = "关联时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // file_path
            // 
            this.file_path.DataPropertyName = "file_path";
            this.file_path.HeaderText = "file_path";
            this.file_path.Name = "file_path";
            this.file_path.ReadOnly = true;
            this.file_path.Visible = false;
            // 
            // pic_RelevanceList
            // 
            this.pic_RelevanceList.BackColor = System.Drawing.Color.Transparent;
            this.pic_RelevanceList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_RelevanceList.BackgroundImage")));
            this.pic_RelevanceList.IfClick = false;
            this.pic_RelevanceList.Location = new System.Drawing.Point(122, 227);
            this.pic_RelevanceList.Name = "pic_RelevanceList";
            this.pic_RelevanceList.Size = new System.Drawing.Size(86, 26);
            this.pic_RelevanceList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_RelevanceList.TabIndex = 66;
            this.pic_RelevanceList.TabStop = false;
            this.pic_RelevanceList.Texts = "关联图档";
            this.pic_RelevanceList.Click += new System.EventHandler(this.pic_RelevanceList_Click);
            // 
            // pic_LinkList
            // 
            this.pic_LinkList.BackColor = System.Drawing.Color.Transparent;
            this.pic_LinkList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_LinkList.BackgroundImage")));
            this.pic_LinkList.IfClick = false;
            this.pic_LinkList.Location = new System.Drawing.Point(36, 227);
            this.pic_LinkList.Name = "pic_LinkList";
            this.pic_LinkList.Size = new System.Drawing.Size(86, 26);
            this.pic_LinkList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_LinkList.TabIndex = 65;
            this.pic_LinkList.TabStop = false;
            this.pic_LinkList.Texts = "关联档案";
            this.pic_LinkList.Click += new System.EventHandler(this.pic_LinkList_Click);
            // 
            // lblReadNo
            // 
            this.lblReadNo.AutoSize = true;
            this.lblReadNo.Location = new System.Drawing.Point(485, 34);
            this.lblReadNo.Name = "lblReadNo";
            this.lblReadNo.Size = new System.Drawing.Size(11, 12);
            this.lblReadNo.TabIndex = 51;
            this.lblReadNo.Text = "|";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(420, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 50;
            this.label9.Text = "档案编号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "借阅数量：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(34, 118);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 47;
            this.label20.Text = "*";
            // 
            // lblReadId
            // 
            this.lblReadId.AutoSize = true;
            this.lblReadId.Location = new System.Drawing.Point(485, 15);
            this.lblReadId.Name = "lblReadId";
            this.lblReadId.Size = new System.Drawing.Size(11, 12);
            this.lblReadId.TabIndex = 13;
            this.lblReadId.Text = "|";
            // 
            // lblRecordID
            // 
            this.lblRecordID.AutoSize = true;
            this.lblRecordID.Location = new System.Drawing.Point(27, 175);
            this.lblRecordID.Name = "lblRecordID";
            this.lblRecordID.Size = new System.Drawing.Size(0, 12);
            this.lblRecordID.TabIndex = 12;
            this.lblRecordID.Visible = false;
            // 
            // basicButton3
            // 
            this.basicButton3.BackColor = System.Drawing.Color.Transparent;
            this.basicButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton3.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton3.Location = new System.Drawing.Point(572, 382);
            this.basicButton3.Name = "basicButton3";
            this.basicButton3.Size = new System.Drawing.Size(69, 21);
            this.basicButton3.TabIndex = 11;
            this.basicButton3.Texts = "关闭";
            this.basicButton3.Click += new System.EventHandler(this.basicButton3_Click);
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(497, 382);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 10;
            this.basicButton2.Texts = "拒绝";
            this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(422, 382);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 6;
            this.basicButton1.Texts = "通过";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "截止时间：";
            // 
            // lblReadEndTime
            // 
            this.lblReadEndTime.AutoSize = true;
            this.lblReadEndTime.Location = new System.Drawing.Point(112, 97);
            this.lblReadEndTime.Name = "lblReadEndTime";
            this.lblReadEndTime.Size = new System.Drawing.Size(11, 12);
            this.lblReadEndTime.TabIndex = 8;
            this.lblReadEndTime.Text = "|";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "请求时间：";
            // 
            // lblReadBeginTime
            // 
            this.lblReadBeginTime.AutoSize = true;
            this.lblReadBeginTime.Location = new System.Drawing.Point(111, 34);
            this.lblReadBeginTime.Name = "lblReadBeginTime";
            this.lblReadBeginTime.Size = new System.Drawing.Size(11, 12);
            this.lblReadBeginTime.TabIndex = 6;
            this.lblReadBeginTime.Text = "|";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(432, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "操作人：";
            // 
            // lblOperateUserId
            // 
            this.lblOperateUserId.AutoSize = true;
            this.lblOperateUserId.Location = new System.Drawing.Point(485, 54);
            this.lblOperateUserId.Name = "lblOperateUserId";
            this.lblOperateUserId.Size = new System.Drawing.Size(11, 12);
            this.lblOperateUserId.TabIndex = 4;
            this.lblOperateUserId.Text = "|";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "借阅用户：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "档案名：";
            // 
            // txtRecordDes
            // 
            this.txtRecordDes.BackColor = System.Drawing.Color.Transparent;
            this.txtRecordDes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRecordDes.IfWordWrap = false;
            this.txtRecordDes.IsPass = false;
            this.txtRecordDes.Location = new System.Drawing.Point(114, 148);
            this.txtRecordDes.Multi = true;
            this.txtRecordDes.Name = "txtRecordDes";
            this.txtRecordDes.ReadOn = false;
            this.txtRecordDes.Size = new System.Drawing.Size(527, 67);
            this.txtRecordDes.TabIndex = 2;
            this.txtRecordDes.Texts = "";
            // 
            // txtRecordTitle
            // 
            this.txtRecordTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtRecordTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRecordTitle.IfWordWrap = false;
            this.txtRecordTitle.IsPass = false;
            this.txtRecordTitle.Location = new System.Drawing.Point(114, 115);
            this.txtRecordTitle.Multi = false;
            this.txtRecordTitle.Name = "txtRecordTitle";
            this.txtRecordTitle.ReadOn = false;
            this.txtRecordTitle.Size = new System.Drawing.Size(527, 22);
            this.txtRecordTitle.TabIndex = 1;
            this.txtRecordTitle.Texts = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "任务主题：";
            // 
            // lblReadInfoId
            // 
            this.lblReadInfoId.AutoSize = true;
            this.lblReadInfoId.Location = new System.Drawing.Point(111, 15);
            this.lblReadInfoId.Name = "lblReadInfoId";
            this.lblReadInfoId.Size = new System.Drawing.Size(11, 12);
            this.lblReadInfoId.TabIndex = 0;
            this.lblReadInfoId.Text = "|";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "说明：";
            // 
            // lblReadUserId
            // 
            this.lblReadUserId.AutoSize = true;
            this.lblReadUserId.Location = new System.Drawing.Point(111, 54);
            this.lblReadUserId.Name = "lblReadUserId";
            this.lblReadUserId.Size = new System.Drawing.Size(11, 12);
            this.lblReadUserId.TabIndex = 0;
            this.lblReadUserId.Text = "|";
            // 
            // panel
            // 
            this.panel.Controls.Add(this.Contentpanel);
            this.panel.Controls.Add(this.Headtool);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(677, 417);
            this.panel.TabIndex = 2;
            // 
            // txtReadASum
            // 
            this.txtReadASum.BackColor = System.Drawing.Color.Transparent;
            this.txtReadASum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReadASum.IfWordWrap = false;
            this.txtReadASum.IsPass = false;
            this.txtReadASum.Location = new System.Drawing.Point(113, 70);
            this.txtReadASum.Multi = false;
            this.txtReadASum.Name = "txtReadASum";
            this.txtReadASum.ReadOn = false;
            this.txtReadASum.Size = new System.Drawing.Size(48, 22);
            this.txtReadASum.TabIndex = 68;
            this.txtReadASum.Texts = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(396, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 69;
            this.label11.Text = "档案剩余数量：";
            // 
            // txtSySum
            // 
            this.txtSySum.BackColor = System.Drawing.Color.Transparent;
            this.txtSySum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSySum.IfWordWrap = false;
            this.txtSySum.IsPass = false;
            this.txtSySum.Location = new System.Drawing.Point(487, 70);
            this.txtSySum.Multi = false;
            this.txtSySum.Name = "txtSySum";
            this.txtSySum.ReadOn = false;
            this.txtSySum.Size = new System.Drawing.Size(48, 22);
            this.txtSySum.TabIndex = 70;
            this.txtSySum.Texts = "";
            // 
            // ReadRequests
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(677, 417);
            this.Controls.Add(this.panel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadRequests";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "借阅信息";
            this.Load += new System.EventHandler(this.Amendmentrequests_Load);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.Contentpanel.ResumeLayout(false);
            this.Contentpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfoFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ToolStrip Headtool;
        private ToolStripButton btOK;
        private ToolStripButton btCancel;
        private ToolStripButton btClose;
        private Panel Contentpanel;
        private Label label3;
        private Label lblReadEndTime;
        private Label label8;
        private Label lblReadBeginTime;
        private Label label5;
        private Label lblOperateUserId;
        private Label label1;
        private Label label2;
        private BasicTextBox txtRecordDes;
        private BasicTextBox txtRecordTitle;
        private Label label4;
        private Label lblReadInfoId;
        private Label label6;
        private Label lblReadUserId;
        private Panel panel;
        private BasicButton basicButton3;
        /// <summary>
        /// Hidden label that carries the record id from FillData to both button handlers.
        /// </summary>
        private Label lblRecordID;
        /// <summary>
        /// Label whose final text, the archive ID, is parsed by basicButton1_Click to reload the
        /// archive.
        /// </summary>
        private Label lblReadId;
        private Label label20;
        /// <summary>
        /// The reject and approve buttons are public, so code outside the form can reach them.
        /// </summary>
        public BasicButton basicButton2;
        public BasicButton basicButton1;
        private Label label7;
        private Label lblReadNo;
        private Label label9;
        /// <summary>
        /// The two tab picture boxes are public, as are the buttons above.
        /// </summary>
        public BasicPictureBox pic_RelevanceList;
        public BasicPictureBox pic_LinkList;
        /// <summary>
        /// Archive relation grid, filled from the first table built in ReletionFill.
        /// </summary>
        private DataGridView grvInfoPageReadInfo;
        /// <summary>
        /// File relation grid, filled from the second table; its file_path column is bound but
        /// hidden.
        /// </summary>
        private DataGridView grvInfoPageReadInfoFile;
        private DataGridViewTextBoxColumn RID2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn FCTime;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn file_path;
        private DataGridViewTextBoxColumn RID1;
        private DataGridViewTextBoxColumn RID;
        private DataGridViewTextBoxColumn DID;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn ReadNo;
        private DataGridViewTextBoxColumn ReadType;
        private DataGridViewTextBoxColumn ReadSum;
        private DataGridViewTextBoxColumn ReadLendSum;
        private DataGridViewTextBoxColumn ReadScrappedSum;
        private DataGridViewTextBoxColumn ReadState;
        private DataGridViewTextBoxColumn InsertDatetime;
        private Label label10;
        /// <summary>
        /// Shows the available count computed at load; the approve check recomputes it instead of
        /// reading this box.
        /// </summary>
        private BasicTextBox txtSySum;
        private Label label11;
        /// <summary>
        /// Editable requested count, parsed by basicButton1_Click for both validation and the
        /// stored RecordSum.
        /// </summary>
        private BasicTextBox txtReadASum;
    }
}
