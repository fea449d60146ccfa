/*
 * Files a renewal request against a borrowing record, or lets a reviewer approve or reject an
 * existing request. The caller sets opearType and id before the form loads. Load calls FillData,
 * which fetches the record, info and user entities through the logic objects and writes them into
 * labels and text boxes. Hidden labels keep the record ID for the button handlers, and lblXTime
 * carries the new due date between FillReadDay, FillData and the save. basicButton1 either inserts
 * a request or, in review mode, updates the request and then the record; basicButton3 either
 * closes the form or marks the request rejected.
 */
using System;
using System.Windows.Forms;

namespace BrameTo.ReadManage.User_Controls
{
    public partial class ReadTRequests : BasicForm1
    {
        /// <summary>
        /// In "add" mode this is the ID of a borrowing record; in any other mode it is the ID of a
        /// renewal request. Leaving it at 0 skips all loading, so the fields keep their designer
        /// text.
        /// </summary>
        public int id = 0;
        Calrivan.SQLServer.Logic.HG_Read_ReadRecordLogic readRecordLogic = new Calrivan.SQLServer.Logic.HG_Read_ReadRecordLogic();
        Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic readInfoLogic = new Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic();
        Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic = new Calrivan.SQLServer.Logic.HG_oc_userLogic();
        Calrivan.SQLServer.Logic.HG_Read_ReadRenewLogic renewLogic = new Calrivan.SQLServer.Logic.HG_Read_ReadRenewLogic();
        public ReadTRequests()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the exact string "add" selects filing mode; any other value selects review mode, in
        /// FillData and in both button handlers alike.
        /// </summary>
        public string opearType = "add";
        /// <summary>
        /// Wired to Load in the designer, so opearType and id must be assigned before the form is
        /// shown.
        /// </summary>
        private void Amendmentrequests_Load(object sender, EventArgs e)
        {
            FillData();
        }
        public void FillData()
        {
            if (opearType.Equals("add"))
            {
                if (id != 0)
                {
                    Calrivan.SQLServer.Entity.HG_Read_ReadRecord entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRecord();
                    // The lookup fills the passed entity in place; its ReadInfoId and ReadUserId
                    // then drive the next two lookups.
                    readRecordLogic.GetRecordById(entity, id);
                    lblRecordID.Text = id.ToString();
                    Calrivan.SQLServer.Entity.HG_Read_ReadInfo readEntity = new Calrivan.SQLServer.Entity.HG_Read_ReadInfo();
                    readInfoLogic.GetReadInfoById(readEntity, entity.ReadInfoId);
                    lblReadInfoId.Text = readEntity.ReadName;
                    lblReadId.Text = entity.ReadInfoId.ToString();
                    Calrivan.SQLServer.Entity.HG_oc_userEntity userEntity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                    userLogic.SelectCommandReader(userEntity, entity.ReadUserId);
                    lblReadUserId.Text = userEntity.user_realName;
                    lblReadBeginTime.Text = entity.ReadBeginTime.ToString("yyyy-MM-dd HH:mm");
                    lblReadEndTime.Text = entity.ReadEndTime.ToString("yyyy-MM-dd HH:mm");
                    // The operator shown is the signed-in session user, not anyone stored on the
                    // record.
                    lblOperateUserId.Text = SQLServer.Session.Session.GetUserValue.user_realName;
                    txtRecordTitle.Texts = "申请续借";
                    // Joins the record's existing description, the current time, the user's name
                    // and a fixed suffix with no separators between them.
                    txtRecordDes.Texts = entity.RecordDes + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "申请续借";
                }
            }
            else
            {
                if (id != 0)
                {
                    Calrivan.SQLServer.Entity.HG_Read_ReadRenew entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRenew();
                    // Review mode reads the request first, then follows its RecordId to the
                    // borrowing record for the original times and the info name.
                    renewLogic.GetRecordById(entity, id);
                    Calrivan.SQLServer.Entity.HG_Read_ReadRecord record = new Calrivan.SQLServer.Entity.HG_Read_ReadRecord();
                    readRecordLogic.GetRecordById(record, entity.RecordId);
                    lblRecordID.Text = entity.RecordId.ToString();
                    lblReadBeginTime.Text = record.ReadBeginTime.ToString("yyyy-MM-dd HH:mm");
                    lblReadEndTime.Text = record.ReadEndTime.ToString("yyyy-MM-dd HH:mm");
                    Calrivan.SQLServer.Entity.HG_Read_ReadInfo readInfo = new Calrivan.SQLServer.Entity.HG_Read_ReadInfo();
                    readInfoLogic.GetReadInfoById(readInfo, record.ReadInfoId);
                    lblReadInfoId.Text = readInfo.ReadName;
                    Calrivan.SQLServer.Entity.HG_oc_userEntity userEntity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                    // The borrower shown is the applicant stored on the request, and the operator
                    // is the user who last operated on it.
                    userLogic.SelectCommandReader(userEntity, entity.RenewReadUserId);
                    lblReadUserId.Text = userEntity.user_realName;
                    Calrivan.SQLServer.Entity.HG_oc_userEntity userEntity2 = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
                    userLogic.SelectCommandReader(userEntity2, entity.OperateUserId);
                    lblOperateUserId.Text = userEntity2.user_realName;
                    // Days between the stored new due date and the request's insert time, rounded
                    // to the nearest whole day; e.g. inserted 2024-05-01 10:00 with due
                    // 2024-05-08 09:59 gives 7.
                    TimeSpan ts = entity.RenewReadEndTime - entity.InsertTime ;
                    txtReadDay.Texts = ((int)Math.Round(ts.TotalDays)).ToString();
                    lblXTime.Text = entity.RenewReadEndTime.ToString("yyyy-MM-dd HH:mm");
                    txtRecordTitle.Texts = entity.RenewTitle;
                    txtRecordDes.Texts = entity.RenewContent + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "续借审核";
                    // Recaptioning lets the same two handlers act as approve and reject in review
                    // mode.
                    basicButton1.Texts = "通过";
                    basicButton3.Texts = "拒绝";
                }
            }
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty title, the click does nothing and shows no message.
                if (!string.IsNullOrEmpty(this.txtRecordTitle.Texts))
                {
                    if (opearType.Equals("add"))
                    {
                        // Reads the record ID back from the hidden label that FillData filled; an
                        // empty label makes the conversion throw into the catch below.
                        int recordId = Convert.ToInt32(lblRecordID.Text);
                        Calrivan.SQLServer.Entity.HG_Read_ReadRenew entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRenew();
                        entity.RenewTitle = txtRecordTitle.Texts;
                        entity.RenewContent = txtRecordDes.Texts;
                        entity.RecordId = recordId;
                        // Recomputes lblXTime from the current time, so the requested due date
                        // counts from the moment of saving rather than from load. A bad day count
                        // shows FillReadDay's message and leaves lblXTime as it was.
                        FillReadDay();
                        entity.RenewReadEndTime = Convert.ToDateTime(lblXTime.Text);
                        entity.RenewReadUserId = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.ApplyTime = DateTime.Now;
                        entity.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.OperateTime = DateTime.Now;
                        entity.State = 0;//待续借
                        entity.InsertTime = DateTime.Now;
                        // A nonzero return counts as success; zero leaves the form open with no
                        // message.
                        int i = renewLogic.AddReadRecord(entity);
                        if (i != 0)
                        {
                            // Set before the message box so the caller gets OK once the form
                            // closes.
                            this.DialogResult = DialogResult.OK;
                            if (MsgBox.Show(this, "提示", "操作成功!", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        #region 判断
                        Calrivan.SQLServer.Entity.HG_Read_ReadRenew entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRenew();
                        // Only the ID, state, operator fields and content are set on this entity.
                        entity.ID = id;
                        entity.State = 2;//续借通过
                        entity.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.OperateTime = DateTime.Now;
                        // Appends to the description box, which FillData already extended, so each
                        // step adds its own timestamp and name.
                        entity.RenewContent = this.txtRecordDes.Texts + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "同意续借";
                        int i = renewLogic.UpdateRecordById(entity);
                        //进行record表修改
                        if (i != 0)
                        {
                            // The borrowing record is changed only after the request update
                            // returned nonzero; it takes RecordState 3 and the new due date.
                            Calrivan.SQLServer.Entity.HG_Read_ReadRecord readRecord = new Calrivan.SQLServer.Entity.HG_Read_ReadRecord();
                            readRecord.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                            readRecord.OperateTime = DateTime.Now;
                            readRecord.RecordState = 3;
                            readRecord.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "同意续借";
                            // lblXTime holds the due date stored with the request, filled when the
                            // form loaded.
                            readRecord.ReadEndTime = Convert.ToDateTime(lblXTime.Text);
                            readRecord.ID = Convert.ToInt32(lblRecordID.Text);
                            i = readRecordLogic.UpdateRecordById(readRecord);
                            this.DialogResult = DialogResult.OK;
                            if (MsgBox.Show(this, "提示", "操作成功!", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                this.Close();
                            }
                        }
                        #endregion
                    }
                }
            }
            catch
            {
                // Any exception from either branch ends up here. Answering Yes keeps the form open
                // with its entries so the click can be repeated; No closes it.
                if (MsgBox.Show(this, "提示", "操作失败,是否重试!", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.Close();
                }
            }
        }
        private void basicButton3_Click(object sender, EventArgs e)
        {
            // In filing mode this button only closes the form, leaving DialogResult unset.
            if (opearType.Equals("add"))
            {
                this.Close();
                return;
            }
            //进行续借审核不同意修改操作
            try
            {
                Calrivan.SQLServer.Entity.HG_Read_ReadRenew entity = new Calrivan.SQLServer.Entity.HG_Read_ReadRenew();
                entity.ID = id;
                entity.State = 1;//拒绝续借
                entity.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                entity.OperateTime = DateTime.Now;
                entity.RenewContent = this.txtRecordDes.Texts + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "拒绝续借";
                // The form closes with OK right after this call, whatever it returns. An exception
                // skips both steps and leaves the form open with no message.
                int i = renewLogic.UpdateRecordById(entity);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            { }
        }
        /// <summary>
        /// 填充续借期限
        /// </summary>
        private void txtReadDay_Leave(object sender, EventArgs e)
        {
            // Runs each time focus leaves the day box, so lblXTime previews the due date before
            // saving.
            FillReadDay();
        }
        private void FillReadDay()
        {
            try
            {
                // Works only once the begin-time label holds text, which the designer and FillData
                // both provide.
                if (!string.IsNullOrEmpty(lblReadBeginTime.Text))
                {
                    if (!string.IsNullOrEmpty(this.txtReadDay.Texts))//续借天数
                    {
                        // For example, "7" gives now plus 7 days and " 7 " is trimmed first. "-3"
                        // becomes 3 through Math.Abs. "abc" throws, which shows the message and
                        // leaves lblXTime unchanged.
                        int reDay = Convert.ToInt32(txtReadDay.Texts.Trim());
                        DateTime time2 = DateTime.Now;
                        lblXTime.Text = time2.AddDays(Math.Abs(reDay)).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            catch
            {
                MsgBox.Show("提示", "请正确填写一个为正整数的天数!");
            }
        }
    }
}
