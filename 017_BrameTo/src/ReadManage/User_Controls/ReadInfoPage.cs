/*
 * Shows one record in a dialog for adding, editing or read-only viewing, chosen by the static
 * operateType ("add", "up" or "select") before the form loads. The constructor fills defaults and
 * builds one label and textbox per user-defined attribute. On Load, "up" and "select" overwrite
 * those defaults from the record whose id is in rid, and fill two grids with the records and files
 * linked to it. The grids are bound to the static tables dt and dt2, which the grid add and delete
 * handlers and the save path all work on. On OK the record is inserted or updated, then its
 * attribute values and any new links are written, and DialogResult becomes Yes.
 */
using BrameTo.Properties;
using Calrivan.SQLServer.Enumerate;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Log;
using BrameTo.BM.WindowPopup;
using SQLServer.Session;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrameTo.Manage.CodeCustom;



namespace BrameTo.ReadManage.User_Controls
{
    public class ReadInfoPage :BasicForm1
    {
        /// <summary>
        /// Data-access helpers for records, links, roll types, users and files; each form instance
        /// creates its own set.
        /// </summary>
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        HG_Read_RelationLogic relationLogic = new HG_Read_RelationLogic();
        SystemLogger log = new SystemLogger();
        HG_Read_RollTypeLogic rollTypeLogic = new HG_Read_RollTypeLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// Mode read on Load and on OK: "up" edits the record in rid, "select" shows it with the
        /// save and grid buttons disabled, and "add" keeps the defaults. OK treats any value other
        /// than "up" as an insert. Being static, it keeps whatever value was last set for every
        /// later instance.
        /// </summary>
        public static string operateType = "add";
        /// <summary>
        /// When non-empty, CreateFillMetHod shows this roll type name and takes the id from
        /// Session.ReadRollTypeId instead of looking up the lowest-id roll type.
        /// </summary>
        public static string RollTypeName = "";
        /// <summary>
        /// Read by button1_Click after the roll type dialog returns Yes. It is split on '_': part 0
        /// is the id and part 1 the name, so "5_Maps" gives id 5 and name Maps. This class never
        /// assigns it.
        /// </summary>
        public static string names = string.Empty;
        /// <summary>
        /// Rows of records linked to the current one, bound to grvInfoPageReadInfo. Being static, a
        /// table left by an earlier instance is reused, because CreateStateDtColumn only builds a
        /// new one while this is null. Each row's ID is the linked record's id. In tables built by
        /// infoFill, RID1 holds the id of the stored link row.
        /// </summary>
        public  static DataTable dt = null;
        /// <summary>
        /// Same role for linked files and grvInfoPageReadInfoFile. Here RID2 holds the stored link
        /// row id, and an empty RID2 marks a link that OK still has to insert in edit mode.
        /// </summary>
        public static DataTable dt2 = null;
        /// <summary>
        /// Id of the record to show or update. It must be set before the form loads, since infoFill
        /// closes the form when it is 0. Add mode ignores it and uses the id returned by the
        /// insert.
        /// </summary>
        public int rid;
        HG_Read_userDefinedLogic _Read_userDefinedLogic = new HG_Read_userDefinedLogic();
        HG_Read_definedValueLogic _definedValueLogic = new HG_Read_definedValueLogic();
        HG_Read_fileDefinedLogic _fileDefinedLogic = new HG_Read_fileDefinedLogic();

        /// <summary>
        /// The order matters. Designer controls must exist before defaults are filled. ShowDefind
        /// must build the attribute textboxes here so that ReadDefin, called later from infoFill on
        /// Load, can find them by name.
        /// </summary>
        public ReadInfoPage()
        {
            InitializeComponent();

            CreateFillMetHod();
            ShowDefind();
            // Marks the record-links tab as selected, matching basicPanel2, which the designer
            // leaves visible while basicPanel3 starts hidden.
            this.pic_LinkList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
        }
      
        #region 页面动作
        /// <summary>
        /// Runs after the caller has set operateType and rid. The three checks are independent if
        /// statements, so a value outside the three modes leaves the constructor's defaults in
        /// place.
        /// </summary>
        private void ReadInfoPage_Load(object sender, EventArgs e)
        {
            if (operateType.Equals("up"))
            {
                infoFill();
            }
            if (operateType.Equals("select"))
            {
                infoFill();
                // In view mode the OK button and the four grid add and delete buttons are
                // disabled, so nothing on this form writes to the database; Cancel still works.
                this.basicButton1.Enabled = false;
                this.ts_btnInfoPageReadInfoAdd.Enabled = false;
                this.ts_btnInfoPageReadInfoDel.Enabled = false;
                this.ts_InfoPageReadInfoFileAdd.Enabled = false;
                this.ts_InfoPageReadInfoFileDel.Enabled = false;
            }
            if (operateType.Equals("add"))
            {
                // Runs the default fill a second time. This resets both times to now and rebinds
                // both combo boxes to fresh tables with index 0 selected.
                CreateFillMetHod();
            }
        }

        //绑定页面控件信息
        private void infoFill()
        {
            // Loads the record in rid into the fields, then builds both link grids and fills in
            // the attribute values; with rid 0 the form is closed instead.
            if (rid != 0)
            {
                HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
                // The entity is passed in empty and its fields are read afterwards, so this call
                // is relied on to fill it. The same pattern is used for the roll type, user and
                // file lookups below.
                readInfoLogic.GetReadInfoById(readInfo, rid);
                txtReadNo.Texts = readInfo.ReadNo;
                txtReadName.Texts = readInfo.ReadName;
                HG_Read_RollType rollType = new HG_Read_RollType();
                // The roll type name comes from a second lookup by the record's RollType id. That
                // id is also kept in the hidden lblRollTypeID label so OK can save it back.
                txtlblRollType.Texts = rollTypeLogic.GetRollTypeById(rollType, readInfo.RollType).ReadRollTypeName;
                lblRollTypeID.Text = readInfo.RollType.ToString();
                txtReadInfo.Texts = readInfo.ReadInfo;
                txtRollInfo.Texts = readInfo.RollInfo;
                txtRollFiles.Texts = readInfo.RollFiles;
                txtReadDescribe.Texts = readInfo.ReadDescribe;
                // FindStringExact returns -1 when the stored type matches neither combo item. The
                // selection then stays at index 0, as set by CreateFillMetHod.
                int typeIndex = cbReadType.FindStringExact(readInfo.ReadType);
                if (typeIndex >= 0)
                {
                    cbReadType.SelectedIndex = typeIndex;
                }
                txtReadSum.Texts = readInfo.ReadSum.ToString();
                txtReadLendSum.Texts = readInfo.ReadLendSum.ToString();
                txtReadScrappedSum.Texts = readInfo.ReadScrappedSum.ToString();
                // This works because cbReadState uses the int ID column as ValueMember. State
                // numbers 0 to 3 map to the four rows built in CreateFillMetHod.
                cbReadState.SelectedValue = readInfo.ReadState;
                HG_oc_userEntity user = new HG_oc_userEntity();
                userLogic.SelectCommandReader(user, readInfo.InserAuthor);
                // The author id is kept in a hidden label because an update saves it back
                // unchanged; lblInserAuthor only shows the real name.
                lblInsertAuthorId.Text = readInfo.InserAuthor.ToString();
                lblInserAuthor.Text = user.user_realName;
                // Times are shown to the minute. The insert time is later parsed back from this
                // text on OK, so seconds are dropped when an update saves it.
                lblInsertTime.Text = readInfo.InsertTime.ToString("yyyy-MM-dd HH:mm");
                lblUpdateTime.Text = readInfo.UpdateTime.ToString("yyyy-MM-dd HH:mm");
                // Second argument 0 selects record-to-record links. Argument 1 is used below for
                // record-to-file links, matching the RType values written on OK.
                DataTable dtFileIdrelation = relationLogic.GetRelationByRId(readInfo.ID, 0);
                DataTable dtnew = new DataTable();
                dtnew.Columns.Add("ID", typeof(string));
                dtnew.Columns.Add("FileName", typeof(string));
                dtnew.Columns.Add("RID1", typeof(string));
                dtnew.Columns.Add("ReadNo", typeof(string));
                dtnew.Columns.Add("ReadType", typeof(string));
                dtnew.Columns.Add("ReadSum", typeof(string));
                dtnew.Columns.Add("ReadLendSum", typeof(string));
                dtnew.Columns.Add("ReadScrappedSum", typeof(string));
                dtnew.Columns.Add("ReadState", typeof(string));
                dtnew.Columns.Add("InsertDatetime", typeof(string));
                foreach (DataRow rows in dtFileIdrelation.Rows)
                {
                    DataRow rownew = dtnew.NewRow();
                    // A link row can hold the current record on either side, so the other end is
                    // taken. For a link (RID1 7, RID2 12), rid 7 yields 12 and rid 12 yields 7.
                    int RID = Convert.ToInt32(rows["RID1"]) == rid ? Convert.ToInt32(rows["RID2"]) : Convert.ToInt32(rows["RID1"]);
                    HG_Read_ReadInfo read = new HG_Read_ReadInfo();
                    readInfoLogic.GetReadInfoById(read, RID);
                    // The link row's own id goes in the hidden RID1 column so the delete button
                    // can remove the stored link; ID holds the linked record.
                    rownew["RID1"] = rows["ID"].ToString();
                    rownew["ID"] = RID.ToString();
                    rownew["FileName"] = read.ReadName;
                    rownew["ReadNo"] = read.ReadNo;
                    rownew["ReadType"] = read.ReadType;
                    // The column headed as the remaining count shows total minus lent minus
                    // scrapped, e.g. 10 - 3 - 2 = 5.
                    rownew["ReadSum"] = read.ReadSum - read.ReadLendSum - read.ReadScrappedSum;
                    rownew["ReadLendSum"] = read.ReadLendSum;
                    rownew["ReadScrappedSum"] = read.ReadScrappedSum;
                    string state = read.ReadState.ToString();
                    // State numbers become display text; any value other than 1 or 2 gets the same
                    // text as 0.
                    switch (state)
                    {
                        case "0":
                            rownew["ReadState"] = "可借阅";
                            break;
                        case "1":
                            rownew["ReadState"] = "不可借阅";
                            break;
                        case "2":
                            rownew["ReadState"] = "特殊状态";
                            break;
                        default:
                            rownew["ReadState"] = "可借阅";
                            break;
                    }
                    rownew["InsertDatetime"] = rows["InsertDatetime"].ToString();
                    dtnew.Rows.Add(rownew);
                }
                this.grvInfoPageReadInfo.DataSource = dtnew;
                // Replaces the static table, so later add, delete and save steps work on this
                // table, including its RID1 column.
                dt = dtnew;
                DataTable dtFileIdrelation2 = relationLogic.GetRelationByRId(readInfo.ID, 1);
                DataTable dtnew2 = new DataTable();
                dtnew2.Columns.Add("ID", typeof(string));
                dtnew2.Columns.Add("FileName", typeof(string));
                dtnew2.Columns.Add("file_path");
                dtnew2.Columns.Add("InsertDatetime", typeof(string));
                dtnew2.Columns.Add("RID2");
                dtnew2.Columns.Add("FCTime", typeof(string));
                foreach (DataRow row2 in dtFileIdrelation2.Rows)
                {
                    DataRow rownef2 = dtnew2.NewRow();
                    // Same other-end rule as above; here the other end is a file id, looked up
                    // through fileLogic.
                    int RID = Convert.ToInt32(row2["RID1"]) == rid ? Convert.ToInt32(row2["RID2"]) : Convert.ToInt32(row2["RID1"]);
                    HG_dms_fileEntity file = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(file, RID);
                    // The link row id goes in the hidden RID2 column. OK in edit mode skips rows
                    // where it is set, so existing file links are not inserted again.
                    rownef2["RID2"] = row2["ID"].ToString();
                    rownef2["ID"] = RID.ToString();
                    rownef2["FileName"] = file.file_name;
                    rownef2["FCTime"] = file.file_createTime;
                    rownef2["file_path"] = file.file_path;
                    rownef2["InsertDatetime"] = row2["InsertDatetime"].ToString();
                    dtnew2.Rows.Add(rownef2);
                }
                this.grvInfoPageReadInfoFile.DataSource = dtnew2;
                dt2 = dtnew2;
                // Attribute values are loaded last, into the textboxes ShowDefind created in the
                // constructor.
                ReadDefin(readInfo.ID);
                
            }
            else
            {
                // With no record id there is nothing to show, so the dialog closes straight away.
                Close();
            }
        }

        /// <summary>
        /// Opens the roll type picker. Only a Yes result updates the shown name and the hidden id,
        /// both taken from the static names string.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {           
            ReadTypeTreePage frm = new ReadTypeTreePage();
            DialogResult dag = frm.ShowDialog();
            if (dag == DialogResult.Yes)
             {
                // typeInfo[1] needs at least one '_' in names; with none, the index is out of
                // range and throws.
                string[] typeInfo = names.Split(new char[] { '_' });
                txtlblRollType.Texts = typeInfo[1];
                lblRollTypeID.Text = typeInfo[0];            
             }
        }

        #endregion
        #region 绑定
        //设置控件默认值
        private void CreateFillMetHod()
        {
            // Defaults for a new record: both times are now, and the author is the session user.
            // The roll type is either the one preset in RollTypeName or the lowest-id one from the
            // database.
            lblUpdateTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            lblInsertTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            lblInserAuthor.Text = Session.GetUserValue.user_realName;
            if (string.IsNullOrEmpty(RollTypeName))
            {
                HG_Read_RollType rolltype = new HG_Read_RollType();
                rollTypeLogic.GetMinIdRollType(rolltype);
                txtlblRollType.Texts = rolltype.ReadRollTypeName;
                lblRollTypeID.Text = rolltype.ID.ToString();
            }
            else
            {
                txtlblRollType.Texts = RollTypeName;
                lblRollTypeID.Text = Session.ReadRollTypeId.ToString();
            }
            // Makes sure dt and dt2 exist before the grids or the add handlers use them.
            CreateStateDtColumn();
            // State list: ids 0 to 3 are the values saved in ReadState, each with its display
            // text. OK may still override the chosen value with 1.
            DataTable dt_State = new DataTable();
            dt_State.Columns.Add("ID", typeof(int));
            dt_State.Columns.Add("DisplayName", typeof(string));
            DataRow dr0 = dt_State.NewRow();
            dr0["ID"] = 0;
            dr0["DisplayName"] = "可借阅";
            dt_State.Rows.Add(dr0);
            DataRow dr1 = dt_State.NewRow();
            dr1["ID"] = 1;
            dr1["DisplayName"] = "不可借阅";
            dt_State.Rows.Add(dr1);
            DataRow dr2 = dt_State.NewRow();
            dr2["ID"] = 2;
            dr2["DisplayName"] = "特殊状态";
            dt_State.Rows.Add(dr2);

            DataRow dr3 = dt_State.NewRow();
            dr3["ID"] = 3;
            dr3["DisplayName"] = "销毁状态";
            dt_State.Rows.Add(dr3);
            cbReadState.DataSource = dt_State;
            cbReadState.ValueMember = "ID";
            cbReadState.DisplayMember = "DisplayName";

            // The type list uses the text itself as its value, so ReadType is saved as the display
            // string.
            DataTable dt_Type = new DataTable();
            dt_Type.Columns.Add("Text", typeof(string));
            DataRow dr4 = dt_Type.NewRow();
            dr4["Text"] = "电子";
            dt_Type.Rows.Add(dr4);
            DataRow dr5 = dt_Type.NewRow();
            dr5["Text"] = "纸质";
            dt_Type.Rows.Add(dr5);
            cbReadType.DataSource = dt_Type;
            cbReadType.ValueMember = "Text";
            cbReadType.DisplayMember = "Text";
            // Selecting index 0 last makes state 0 and the first type the defaults; infoFill
            // changes them afterwards for an existing record.
            this.cbReadState.SelectedIndex = 0;
            this.cbReadType.SelectedIndex = 0;
        }

        //创建档案图文关联档案图文DataTable
        private void CreateStateDtColumn()
        {
            // A table is only built while the static field is null, so an existing table is kept,
            // including one with the extra columns from infoFill. A fresh dt gets only ID,
            // FileName and InsertDatetime, and the other grid columns stay blank for its rows.
            if (dt == null)
            {
                dt = new DataTable();
                dt.Columns.Add("ID", typeof(string));
                dt.Columns.Add("FileName", typeof(string));
                dt.Columns.Add("InsertDatetime", typeof(string));
            }
            if (dt2 == null)
            {
                dt2 = new DataTable();
                dt2.Columns.Add("ID", typeof(string));
                dt2.Columns.Add("FileName", typeof(string));
                dt2.Columns.Add("file_path");
                dt2.Columns.Add("InsertDatetime", typeof(string));
                dt2.Columns.Add("RID2");
                dt2.Columns.Add("FCTime", typeof(string));
            }
        }
        #endregion
        #region 页面增加与修改

        #region 档案增加
        //增加事件
        private void btOK_Click(object sender, EventArgs e)
        {
            // "up" updates the record in rid; anything else inserts a new one. Both branches
            // validate the same way, then save the record, its attribute values and its links.
            if (operateType.Equals("up"))
            {
                try
                {
                    // An empty name or any empty count field returns silently, with no message and
                    // nothing saved.
                    if (string.IsNullOrEmpty(txtReadName.Texts))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(txtReadSum.Texts))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(txtReadLendSum.Texts))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(txtReadScrappedSum.Texts))
                    {
                        return;
                    }
                    bool isnum = true;
                    HG_Read_ReadInfo readAdd = new HG_Read_ReadInfo();
                    // Non-numeric or out-of-range text makes Convert.ToInt32 throw, and the catch
                    // below turns that into a message; nothing is saved.
                    try
                    {
                        readAdd.ReadSum = string.IsNullOrEmpty(txtReadSum.Texts) ? 1 : Convert.ToInt32(txtReadSum.Texts);
                        readAdd.ReadLendSum = string.IsNullOrEmpty(txtReadLendSum.Texts) ? 0 : Convert.ToInt32(txtReadLendSum.Texts);
                        readAdd.ReadScrappedSum = string.IsNullOrEmpty(txtReadScrappedSum.Texts) ? 0 : Convert.ToInt32(txtReadScrappedSum.Texts);
                        // The total must be at least 1, and total minus lent minus scrapped must
                        // not be negative. Total 5, lent 3, scrapped 3 gives -1 and is rejected.
                        if (readAdd.ReadSum <= 0)
                        {
                            MsgBox.Show("提示", "档案入库数量不能小于1,请正确输入!");
                            return;
                        }
                        int readNowSum = readAdd.ReadSum - readAdd.ReadLendSum - readAdd.ReadScrappedSum;
                        if (readNowSum < 0)
                        {
                            isnum = false;
                            MsgBox.Show("提示", "剩余数量不能为负,请正确填写你的借出与销毁数量!");
                            return;
                        }
                    }
                    catch
                    {
                        MsgBox.Show("提示", "请正确填写你的数量信息,信息应为数字!");
                        return;
                    }
                    readAdd.ReadNo = txtReadNo.Texts;
                    readAdd.ReadName = txtReadName.Texts;
                    // An empty hidden id falls back to roll type 1.
                    readAdd.RollType = string.IsNullOrEmpty(lblRollTypeID.Text) ? 1 : Convert.ToInt32(lblRollTypeID.Text);
                    readAdd.ReadInfo = txtReadInfo.Texts;
                    readAdd.RollInfo = txtRollInfo.Texts;
                    readAdd.RollFiles = txtRollFiles.Texts;
                    readAdd.ReadDescribe = txtReadDescribe.Texts;
                    readAdd.ReadType = cbReadType.SelectedValue.ToString();
                    if (isnum)
                    {
                        readAdd.ReadState = Convert.ToInt32(cbReadState.SelectedValue);
                    }
                    else
                    {
                        readAdd.ReadState = 1;
                    }
                    // State is forced to 1, whatever the combo says, once nothing is left. Total 4
                    // with scrapped 4, or total 5 with lent 2 and scrapped 3, both give 1.
                    if (readAdd.ReadSum == readAdd.ReadScrappedSum)
                    {
                        readAdd.ReadState = 1;
                    }
                    else if ((readAdd.ReadSum - readAdd.ReadLendSum - readAdd.ReadScrappedSum) == 0)
                    {
                        readAdd.ReadState = 1;
                    }
                    // An update keeps the original author id and insert time read back from the
                    // form; only UpdateTime becomes now.
                    readAdd.InserAuthor = Convert.ToInt32(lblInsertAuthorId.Text);
                    readAdd.UpdateTime = DateTime.Now;
                    readAdd.InsertTime = Convert.ToDateTime(lblInsertTime.Text);
                    readAdd.ID = rid;
                    int flag = 0;
                    // A result of 0 is treated as failure. Answering No closes the form; Yes
                    // leaves it open so OK can be pressed again.
                    flag = readInfoLogic.UpdateReadInfoById(readAdd);
                    if (flag == 0)
                    {
                        if (MsgBox.Show(this, "提示", "操作失败,是否重试?", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        // Attribute values are written only after the record update has succeeded.
                        UpdateDefin(readAdd.ID);
                        try
                        {
                            foreach (DataRow r1 in dt.Rows)
                            {
                                // A new relation is added only for a record no stored relation
                                // links yet, so a link picked again is not inserted twice.
                                DataTable dt01 = relationLogic.GetRelationByRId(rid, 0);
                                // The filter text is built from the row id, e.g. ID 12 gives
                                // "RID1=12 OR RID2=12", which matches the link in either
                                // direction.
                                if (dt01.Select("RID1=" + r1["ID"] + " OR RID2=" + r1["ID"]).Length == 0)
                                {
                                    HG_Read_Relation relation1 = new HG_Read_Relation();
                                    relation1.RID1 = rid;
                                    relation1.RID2 = Convert.ToInt32(r1["ID"]);
                                    relation1.RType = 0;
                                    relation1.RUID = Session.GetUserValue.user_id;
                                    relation1.InsertDatetime = DateTime.Now;
                                    // A failed insert only shows a message naming the id; the loop
                                    // carries on with the remaining rows.
                                    int j22 = relationLogic.InsertCommand(relation1);
                                    if (j22 == 0)
                                    {
                                        MsgBox.Show("提示", "档案ID为" + r1["ID"] + "关联失败,请完成后重新添加!");
                                    }
                                }
                            }
                            foreach (DataRow r2 in dt2.Rows)
                            {
                                // Rows loaded by infoFill carry their link id in RID2 and are
                                // skipped. Rows without that column or value are new and are
                                // inserted with RType 1.
                                if (!dt2.Columns.Contains("RID2") || string.IsNullOrEmpty(r2["RID2"].ToString()))
                                {
                                    HG_Read_Relation relation2 = new HG_Read_Relation();
                                    relation2.RID1 = rid;
                                    relation2.RID2 = Convert.ToInt32(r2["ID"]);
                                    relation2.RType = 1;
                                    relation2.RUID = Session.GetUserValue.user_id;
                                    relation2.InsertDatetime = DateTime.Now;
                                    int j21 = relationLogic.InsertCommand(relation2);
                                    if (j21 == 0)
                                    {
                                        MsgBox.Show("提示", "图文ID为" + r2["ID"] + "关联失败,请完成后重新添加!");
                                    }
                                }
                            }
                            // DialogResult is set to Yes before the success message, so the caller
                            // sees Yes once the form closes.
                            this.DialogResult = DialogResult.Yes;
                            if (MsgBox.Show(this, "提示", "操作成功!", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                this.Close();
                            }
                        }
                        catch
                        {
                            // Exceptions from the link loops land here; the record update and
                            // attribute values are already stored by then.
                            if (MsgBox.Show(this, "提示", "操作失败,是否重试?", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                this.Close();
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Any other exception, including one from UpdateDefin, shows a message and
                    // writes its full text to the log.
                    MsgBox.Show("提示", "更改失败,请重试!");
                    log.WriterLog(@"C:\HGLogInfo\VDMRMLog","ReadAdd",ex.ToString());
                }                
            }
            else
            {
                // Insert path: the same checks and state rules as the update path, but the new
                // record's id comes from the insert.
                try
                {
                    if (string.IsNullOrEmpty(txtReadName.Texts))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(txtReadSum.Texts))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(txtReadLendSum.Texts))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(txtReadScrappedSum.Texts))
                    {
                        return;
                    }
                    bool isnum = true;
                    HG_Read_ReadInfo readAdd = new HG_Read_ReadInfo();
                    try
                    {
                        readAdd.ReadSum = string.IsNullOrEmpty(txtReadSum.Texts) ? 1 : Convert.ToInt32(txtReadSum.Texts);
                        readAdd.ReadLendSum = string.IsNullOrEmpty(txtReadLendSum.Texts) ? 0 : Convert.ToInt32(txtReadLendSum.Texts);
                        readAdd.ReadScrappedSum = string.IsNullOrEmpty(txtReadScrappedSum.Texts) ? 0 : Convert.ToInt32(txtReadScrappedSum.Texts);
                        if (readAdd.ReadSum <= 0)
                        {
                            MsgBox.Show("提示", "档案入库数量不能小于1,请正确输入!");
                            return;
                        }
                        int readNowSum = readAdd.ReadSum - readAdd.ReadLendSum - readAdd.ReadScrappedSum;
                        if (readNowSum < 0)
                        {
                            isnum = false;
                            MsgBox.Show("提示", "剩余数量不能为负,请正确填写你的借出与销毁数量!");
                            return;
                        }
                    }
                    catch
                    {
                        MsgBox.Show("提示", "请正确填写你的数量信息,信息应为数字!");
                        return;
                    }
                    readAdd.ReadNo = txtReadNo.Texts;
                    readAdd.ReadName = txtReadName.Texts;
                    readAdd.RollType = string.IsNullOrEmpty(lblRollTypeID.Text) ? 1 : Convert.ToInt32(lblRollTypeID.Text);
                    readAdd.ReadInfo = txtReadInfo.Texts;
                    readAdd.RollInfo = txtRollInfo.Texts;
                    readAdd.RollFiles = txtRollFiles.Texts;
                    readAdd.ReadDescribe = txtReadDescribe.Texts;
                    readAdd.ReadType = cbReadType.SelectedValue.ToString();
                    if (isnum)
                    {
                        readAdd.ReadState = Convert.ToInt32(cbReadState.SelectedValue);
                    }
                    else
                    {
                        readAdd.ReadState =1;
                    }
                    if (readAdd.ReadSum == readAdd.ReadScrappedSum)
                    {
                        readAdd.ReadState =1;
                    }
                    else if ((readAdd.ReadSum- readAdd.ReadLendSum - readAdd.ReadScrappedSum)==0)
                    {
                        readAdd.ReadState =1;
                    }
                    // A new record is credited to the session user and takes the insert time shown
                    // since the form opened.
                    readAdd.InserAuthor = Session.GetUserValue.user_id;
                    readAdd.UpdateTime = DateTime.Now;
                    readAdd.InsertTime = Convert.ToDateTime(lblInsertTime.Text);
                    int flag = 0;
                    // The returned value is used as the new record's id for attributes and links
                    // below; 0 means the insert failed.
                    flag = readInfoLogic.AddReadInfo(readAdd);
                    if (flag == 0)
                    {
                        if (MsgBox.Show(this, "提示", "操作失败,是否重试?", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        try
                        {
                            // Unlike the edit path, this runs inside the try. A failure while
                            // saving attributes therefore shows the retry prompt, with the record
                            // already inserted.
                            SaveDefin(flag);
                            // Every row of dt and dt2 is linked with the new id as RID1, with no
                            // duplicate check, since a new record has no stored links yet.
                            foreach (DataRow r1 in dt.Rows)
                            {
                                HG_Read_Relation relation1 = new HG_Read_Relation();
                                relation1.RID1 = flag;
                                relation1.RID2 = Convert.ToInt32(r1["ID"]);
                                relation1.RType = 0;
                                relation1.RUID = Session.GetUserValue.user_id;
                                relation1.InsertDatetime = DateTime.Now;
                                int j22 = relationLogic.InsertCommand(relation1);
                                if (j22 == 0)
                                {
                                    MsgBox.Show("提示", "档案ID为" + r1["ID"] + "关联失败,请完成后重新添加!");
                                }
                            }
                            foreach (DataRow r2 in dt2.Rows)
                            {
                                HG_Read_Relation relation2 = new HG_Read_Relation();
                                relation2.RID1 = flag;
                                relation2.RID2 = Convert.ToInt32(r2["ID"]);
                                relation2.RType = 1;
                                relation2.RUID = Session.GetUserValue.user_id;
                                relation2.InsertDatetime = DateTime.Now;
                                int j21 = relationLogic.InsertCommand(relation2);
                                if (j21 == 0)
                                {
                                    MsgBox.Show("提示", "图文ID为" + r2["ID"] + "关联失败,请完成后重新添加!");
                                }
                            }
                            this.DialogResult = DialogResult.Yes;
                            if (MsgBox.Show(this, "提示", "操作成功!", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                this.Close();
                            }
                        }
                        catch
                        {
                            if (MsgBox.Show(this, "提示", "操作失败,是否重试?", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                this.Close();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.Show("提示", "添加失败,请重试!");
                    log.WriterLog(@"C:\HGLogInfo\VDMRMLog", "ReadAdd", ex.ToString());
                }
            }
        }
        #endregion

        #region 档案增加、修改通用方法
        /// <summary>
        /// Closes without saving, but link deletions made with the grid delete buttons are already
        /// stored by then.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //自动产生编码
        private void pnltop_btnadd_Click(object sender, EventArgs e)
        {
            CreateCode createCode = new CreateCode();
            createCode.Text = "选择编码";
            createCode.CodeType = "1";
            createCode.ShowDialog();
            // Only when the dialog reports FileRefresh "1" is its new code copied into the number
            // field; otherwise the field keeps its text.
            if (createCode.FileRefresh == "1")
            {
                txtReadNo.Texts = createCode.NewCode;
            }
        }

        //批量增加入库时,档案图文关联填充方法
        public void FillGrv()
        {
            // Appends every record linked to the id in Session.ReadId to dt, then rebinds the
            // grid; with no id it does nothing. Rows are added to whatever dt already holds, so
            // calling it twice lists each link twice.
            if (!string.IsNullOrEmpty(Session.ReadId))
            {
                DataTable dt01 = relationLogic.GetRelationByRId(Convert.ToInt32(Session.ReadId), 0);
                foreach (DataRow rows in dt01.Rows)
                {
                    DataRow newrows = dt.NewRow();
                    // The local rid shadows the rid field; the other-end rule is the same as in
                    // infoFill.
                    int rid = Convert.ToInt32(rows["RID1"]) == Convert.ToInt32(Session.ReadId) ? Convert.ToInt32(rows["RID2"]) : Convert.ToInt32(rows["RID1"]);
                    newrows["ID"] = rid.ToString();
                    // Rows built here carry no link id, so the delete button removes them from the
                    // table only.
                    newrows["FileName"] = relationLogic.GetRelationFileNameById(rid, "HG_Read_ReadInfo");
                    newrows["InsertDatetime"] = rows["InsertDatetime"].ToString();
                    dt.Rows.Add(newrows);
                }
                this.grvInfoPageReadInfo.DataSource = dt;
            }
        }

        //档案关联添加栏填充方法
        public void grvInfoPageReadInfoFill()
        {
            // Rebinding makes the grid show the current contents of the static table.
            this.grvInfoPageReadInfo.DataSource = dt;
        }
        #endregion

        #endregion

        #region 页面动态切换动作
        /// <summary>
        /// Created on the first add click and kept afterwards, so later clicks show the same dialog
        /// instance with whatever state it holds.
        /// </summary>
        addRelationReadInfo RelationReadInfo;
        //档案关联
        private void ts_btnInfoPageReadInfoAdd_Click(object sender, EventArgs e)
        {
            if (RelationReadInfo == null)
            {
                RelationReadInfo = new addRelationReadInfo();
            }
            RelationReadInfo.ShowDialog();
            // Only an OK result rebinds the grid to dt.
            if (RelationReadInfo.DialogResult == DialogResult.OK)
            {
                grvInfoPageReadInfoFill();
            }
        }

        private void pic_RelevanceList_Click(object sender, EventArgs e)
        {
            // basicPanel2 and basicPanel3 share the same location, so swapping their visibility
            // acts as a tab switch. The two picture backgrounds mark which tab is selected.
            this.basicPanel2.Visible = false;
            this.basicPanel3.Visible = true;
            this.pic_RelevanceList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            this.pic_LinkList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
        }

        private void pic_LinkList_Click(object sender, EventArgs e)
        {
            this.basicPanel3.Visible = false;
            this.basicPanel2.Visible = true;
            this.pic_LinkList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            this.pic_RelevanceList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
        }
        #endregion
        #region 图文关联操作
        private void ts_InfoPageReadInfoFileAdd_Click(object sender, EventArgs e)
        {
            // A new picker is created on each click and opened with opearType "select"; on OK the
            // file grid is rebound to dt2.
            BrameTo.FileRelevance relevance = new FileRelevance();
            relevance.opearType = "select";
            relevance.ShowDialog();
            if (relevance.DialogResult == DialogResult.OK)
            {
                this.grvInfoPageReadInfoFile.DataSource = dt2;
            }
        }
        #endregion

        #region 删除关联项

        private void ts_btnInfoPageReadInfoDel_Click(object sender, EventArgs e)
        {
            // Does nothing without a current cell.
            if (this.grvInfoPageReadInfo.CurrentCell != null)
            {
                // The hidden RID1 cell holds the stored link id only for rows loaded by infoFill.
                // For other rows the cast with as yields null.
                string r1 = this.grvInfoPageReadInfo.Rows[this.grvInfoPageReadInfo.CurrentCell.RowIndex].Cells["RID1"].Value as string;
                // The dt row bound to the selected grid row is removed, so the grid's sort order
                // does not matter.
                dt.Rows.Remove(((DataRowView)this.grvInfoPageReadInfo.Rows[this.grvInfoPageReadInfo.CurrentCell.RowIndex].DataBoundItem).Row);
                // A stored link is deleted from the database at once, not on OK, so Cancel does
                // not bring it back.
                if (!string.IsNullOrEmpty(r1))
                {
                    relationLogic.DeleteRelationById(Convert.ToInt32(r1));
                }
                this.grvInfoPageReadInfo.DataSource = dt;
            }
        }

        private void ts_InfoPageReadInfoFileDel_Click(object sender, EventArgs e)
        {
            if (this.grvInfoPageReadInfoFile.CurrentCell != null)
            {
                // Same steps for files, with the link id in the hidden RID2 column.
                string r1 = this.grvInfoPageReadInfoFile.Rows[this.grvInfoPageReadInfoFile.CurrentCell.RowIndex].Cells["RID2"].Value as string;

                dt2.Rows.Remove(((DataRowView)this.grvInfoPageReadInfoFile.Rows[this.grvInfoPageReadInfoFile.CurrentCell.RowIndex].DataBoundItem).Row);
                if (!string.IsNullOrEmpty(r1))
                {
                    relationLogic.DeleteRelationById(Convert.ToInt32(r1));
                }
                this.grvInfoPageReadInfoFile.DataSource = dt2;
            }
        }
        #endregion

        #region 档案属性
        private void ShowDefind()
        {
            // Builds two attribute fields per row from the user-defined list; the local dt here
            // shadows the static field. Each label and textbox is named with the attribute id
            // after an underscore, which the save, read and lookup methods split back out.
            DataTable dt=_Read_userDefinedLogic.SelectUserDefined();
            if (dt.Rows.Count > 0)
            {
                int row = 0;
                int height=30;
                Label lb = null;
                BasicTextBox txt=null;                
                PictureBox pic = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Row i/2+1 sets the attribute panel height and grows the outer panel by the
                    // same change. With 3 attributes: i 0 gives height 30 and +30; i 1 changes
                    // nothing; i 2 gives height 60 and another +30.
                    row = i / 2 + 1;
                    panel_mian.Height += row*height-panel_Attribute.Height;
                    panel_Attribute.Height = row*height;
                    lb = new Label();
                    lb.Text = dt.Rows[i]["definedName"].ToString();
                    lb.Name = "lbl_"+dt.Rows[i]["id"].ToString();
                    lb.TextAlign = ContentAlignment.MiddleRight;
                    lb.Width = 80;
                    // Even indexes go in the left column at x 0, odd ones at x 334; each textbox
                    // sits 80 to the right of its label.
                    lb.Left = (i % 2) * 334;
                    lb.Top = (i / 2) * height;

                    txt = new BasicTextBox();
                    txt.Name = "txt_"+dt.Rows[i]["id"].ToString();
                    txt.Width = 180;
                    txt.Top = (i / 2) * height;
                    txt.Left = ((i % 2) * 334) + 80;
                    // Attributes of type "建档" get a read-only textbox with a lookup picture docked
                    // inside it; clicking the picture opens the value list.
                    if (dt.Rows[i]["type"].ToString() == "建档")
                    {
                        pic = new PictureBox();
                        pic.Name = "pic_" + dt.Rows[i]["id"].ToString();
                        pic.Image = Resources.zoom;
                        pic.Width = 17;
                        pic.Height = 18;
                        pic.Dock = DockStyle.Right;
                        pic.Cursor = Cursors.Hand;
                        pic.BackColor = Color.AliceBlue;
                        txt.Padding = new Padding(1, 1, 1, 1);
                        txt.Controls.Add(pic);
                        txt.ReadOn = true;
                        pic.Click += new EventHandler(pic_Click);
                        pic.BringToFront();
                    }
                    panel_Attribute.Controls.Add(lb);
                    panel_Attribute.Controls.Add(txt);                    
                }
            }
        }

        private void pic_Click(object sender, EventArgs e)
        {
            // The attribute id is taken from the picture's name, e.g. "pic_8" gives "8". It is
            // used both to load the value list and to find the matching textbox.
            PictureBox pic = (PictureBox)sender;
            string name = pic.Name.Split(new Char[] { '_' })[1];
            DataTable dt=new DataTable();
            dt=_definedValueLogic.SelectDefinedValue(name);
            CreateMaterialsPop pop = new CreateMaterialsPop();
            pop.titleName = "属性值";
            pop.dt = dt;
            pop.backName.Add("value");
            pop.ShowDialog();
            // The chosen value is read from the static CreateMaterialsItem.ht_MaterialInfo after
            // the popup closes. Any exception, such as no entry under "value", is swallowed and
            // the textbox keeps its text.
            try
            {
                BasicTextBox txt = (BasicTextBox)panel_Attribute.Controls.Find("txt_" + name, true)[0];
                txt.Texts = Calrivan.SQLServer.Enumerate.CreateMaterialsItem.ht_MaterialInfo["value"].ToString();
            }
            catch
            { }
        }

        private void SaveDefin(int fileID)
        {
            // Inserts one row per attribute textbox with non-blank trimmed text, tied to the given
            // record id. Labels are skipped by the type check, and blank fields store nothing.
            BasicTextBox txt = null;
            HG_Read_fileDefinedEntity entity = null;
            for (int i = 0; i < panel_Attribute.Controls.Count; i++)
            {
                if (panel_Attribute.Controls[i] is BasicTextBox)
                {
                    txt = panel_Attribute.Controls[i] as BasicTextBox;
                    if (txt.Texts.Trim() != "")
                    {
                        entity = new HG_Read_fileDefinedEntity();
                        entity.value = txt.Texts.Trim();
                        entity.userDefinedId = int.Parse(txt.Name.Split(new Char[] { '_' })[1]);
                        entity.fileId = fileID;
                        _fileDefinedLogic.InsertCommand(entity);
                    }
                }
            }
        }

        private void UpdateDefin(int fileID)
        {
            // For each attribute textbox, the stored value for this record and attribute is looked
            // up first. Non-empty and found: update it using the stored id. Non-empty and not
            // found: insert. Empty and found: delete. Empty and not found: do nothing.
            BasicTextBox txt = null;
            HG_Read_fileDefinedEntity entity = null;
            for (int i = 0; i < panel_Attribute.Controls.Count; i++)
            {
                if (panel_Attribute.Controls[i] is BasicTextBox)
                {
                    txt = panel_Attribute.Controls[i] as BasicTextBox;
                    entity = new HG_Read_fileDefinedEntity();
                    entity.value = txt.Texts.Trim();
                    entity.userDefinedId = int.Parse(txt.Name.Split(new Char[] { '_' })[1]);
                    entity.fileId = fileID;
                    DataTable data =_fileDefinedLogic.SelectFileDefinedByFileID(fileID.ToString(),entity.userDefinedId.ToString());
                    if (entity.value !="")
                    {
                        if (data.Rows.Count>0)
                        {
                            entity.id = int.Parse(data.Rows[0]["id"].ToString());
                            _fileDefinedLogic.UpdateCommand(entity);
                        }
                        else
                        {
                            _fileDefinedLogic.InsertCommand(entity);
                        }
                    }
                    else
                    {
                        if (data.Rows.Count > 0)
                        {
                            _fileDefinedLogic.Delete(fileID.ToString(), entity.userDefinedId.ToString());
                        }
                    }
                }
            }
        }

        private void ReadDefin(int fileID)
        {
            // Puts each stored value into the textbox named txt_ plus its attribute id. Find
            // returns an empty array when no textbox has that name, and indexing [0] then throws.
            DataTable dt = _fileDefinedLogic.SelectFileDefinedByFileID(fileID);
            if (dt.Rows.Count > 0)
            {
                BasicTextBox txt = null;
                foreach (DataRow dr in dt.Rows)
                {
                    txt = (BasicTextBox)panel_Attribute.Controls.Find("txt_"+dr["userDefinedId"], true)[0];
                    txt.Texts = dr["value"].ToString();
                }
            }
            
        }
        #endregion

        /// <summary>
        /// Disposes the component container only when called from Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: a top note panel, then the main panel with number, name, type, state
        /// and count fields. An inner panel holds four text areas and two overlapping grid panels
        /// switched by the tab pictures. Load, OK, Cancel, the roll type and code pickers, and the
        /// grid add and delete buttons are wired to their handlers. Both grids are read-only with
        /// full-row selection, and the link-id and file path columns are hidden. The lent and
        /// scrapped fields start at "0".
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadInfoPage));
            this.panlMain = new BasicPanel();
            this.panel_mian = new System.Windows.Forms.Panel();
            this.panel_info = new System.Windows.Forms.Panel();
            this.basicButton2 = new BasicButton();
            this.basicPanel2 = new BasicPanel();
            this.panl_Relation = new BasicPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ts_btnInfoPageReadInfoAdd = new System.Windows.Forms.ToolStripButton();
            this.ts_btnInfoPageReadInfoDel = new System.Windows.Forms.ToolStripButton();
            this.grvInfoPageReadInfo = new System.Windows.Forms.DataGridView();
            this.RID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadLendSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadScrappedSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicButton1 = new BasicButton();
            this.basicPanel3 = new BasicPanel();
            this.basicPanel1 = new BasicPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ts_InfoPageReadInfoFileAdd = new System.Windows.Forms.ToolStripButton();
            this.ts_InfoPageReadInfoFileDel = new System.Windows.Forms.ToolStripButton();
            this.grvInfoPageReadInfoFile = new System.Windows.Forms.DataGridView();
            this.RID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.file_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic_RelevanceList = new BasicPictureBox();
            this.pic_LinkList = new BasicPictureBox();
            this.txtRollFiles = new BasicTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRollInfo = new BasicTextBox();
            this.txtReadInfo = new BasicTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReadDescribe = new BasicTextBox();
            this.panel_Attribute = new System.Windows.Forms.Panel();
            this.lblInsertAuthorId = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbReadState = new System.Windows.Forms.ComboBox();
            this.cbReadType = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtlblRollType = new BasicTextBox();
            this.Button1 = new BasicButton();
            this.pnltop_btnadd = new BasicButton();
            this.txtReadScrappedSum = new BasicTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtReadLendSum = new BasicTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblRollTypeID = new System.Windows.Forms.Label();
            this.lblInsertTime = new System.Windows.Forms.Label();
            this.lblUpdateTime = new System.Windows.Forms.Label();
            this.lblInserAuthor = new System.Windows.Forms.Label();
            this.txtReadSum = new BasicTextBox();
            this.txtReadName = new BasicTextBox();
            this.txtReadNo = new BasicTextBox();
            this.lblId = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panl_top = new BasicPanel();
            this.label18 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.panlMain.SuspendLayout();
            this.panel_mian.SuspendLayout();
            this.panel_info.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            this.panl_Relation.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfo)).BeginInit();
            this.basicPanel3.SuspendLayout();
            this.basicPanel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfoFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).BeginInit();
            this.panl_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(0, 241);
            this.ButtonClose.Visible = false;
            // 
            // panlMain
            // 
            this.panlMain.Controls.Add(this.panel_mian);
            this.panlMain.Controls.Add(this.lblInsertAuthorId);
            this.panlMain.Controls.Add(this.label17);
            this.panlMain.Controls.Add(this.label16);
            this.panlMain.Controls.Add(this.label21);
            this.panlMain.Controls.Add(this.label20);
            this.panlMain.Controls.Add(this.cbReadState);
            this.panlMain.Controls.Add(this.cbReadType);
            this.panlMain.Controls.Add(this.label19);
            this.panlMain.Controls.Add(this.txtlblRollType);
            this.panlMain.Controls.Add(this.Button1);
            this.panlMain.Controls.Add(this.pnltop_btnadd);
            this.panlMain.Controls.Add(this.txtReadScrappedSum);
            this.panlMain.Controls.Add(this.label15);
            this.panlMain.Controls.Add(this.txtReadLendSum);
            this.panlMain.Controls.Add(this.label14);
            this.panlMain.Controls.Add(this.lblRollTypeID);
            this.panlMain.Controls.Add(this.lblInsertTime);
            this.panlMain.Controls.Add(this.lblUpdateTime);
            this.panlMain.Controls.Add(this.lblInserAuthor);
            this.panlMain.Controls.Add(this.txtReadSum);
            this.panlMain.Controls.Add(this.txtReadName);
            this.panlMain.Controls.Add(this.txtReadNo);
            this.panlMain.Controls.Add(this.lblId);
            this.panlMain.Controls.Add(this.label9);
            this.panlMain.Controls.Add(this.label8);
            this.panlMain.Controls.Add(this.label7);
            this.panlMain.Controls.Add(this.label6);
            this.panlMain.Controls.Add(this.label5);
            this.panlMain.Controls.Add(this.label4);
            this.panlMain.Controls.Add(this.label3);
            this.panlMain.Controls.Add(this.label1);
            this.panlMain.Controls.Add(this.label2);
            this.panlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panlMain.Location = new System.Drawing.Point(0, 24);
            this.panlMain.Name = "panlMain";
            this.panlMain.Size = new System.Drawing.Size(709, 797);
            this.panlMain.TabIndex = 8;
            // 
            // panel_mian
            // 
            this.panel_mian.Controls.Add(this.panel_info);
            this.panel_mian.Controls.Add(this.panel_Attribute);
            this.panel_mian.Location = new System.Drawing.Point(29, 150);
            this.panel_mian.Name = "panel_mian";
            this.panel_mian.Size = new System.Drawing.Size(594, 454);
            this.panel_mian.TabIndex = 70;
            // 
            // panel_info
            // 
            this.panel_info.Controls.Add(this.basicButton2);
            this.panel_info.Controls.Add(this.basicPanel2);
            this.panel_info.Controls.Add(this.basicButton1);
            this.panel_info.Controls.Add(this.basicPanel3);
            this.panel_info.Controls.Add(this.pic_RelevanceList);
            this.panel_info.Controls.Add(this.pic_LinkList);
            this.panel_info.Controls.Add(this.txtRollFiles);
            this.panel_info.Controls.Add(this.label13);
            this.panel_info.Controls.Add(this.label12);
            this.panel_info.Controls.Add(this.txtRollInfo);
            this.panel_info.Controls.Add(this.txtReadInfo);
            this.panel_info.Controls.Add(this.label11);
            this.panel_info.Controls.Add(this.label10);
            this.panel_info.Controls.Add(this.txtReadDescribe);
            this.panel_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_info.Location = new System.Drawing.Point(0, 0);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(594, 454);
            this.panel_info.TabIndex = 1;
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(519, 421);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 82;
            this.basicButton2.Texts = "取消";
            this.basicButton2.Click += new System.EventHandler(this.btClose_Click);
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.panl_Relation);
            this.basicPanel2.Location = new System.Drawing.Point(3, 263);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(587, 143);
            this.basicPanel2.TabIndex = 79;
            // 
            // panl_Relation
            // 
            this.panl_Relation.Controls.Add(this.toolStrip1);
            this.panl_Relation.Controls.Add(this.grvInfoPageReadInfo);
            this.panl_Relation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_Relation.Location = new System.Drawing.Point(0, 0);
            this.panl_Relation.Name = "panl_Relation";
            this.panl_Relation.Size = new System.Drawing.Size(587, 142);
            this.panl_Relation.TabIndex = 39;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_btnInfoPageReadInfoAdd,
            this.ts_btnInfoPageReadInfoDel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(587, 25);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ts_btnInfoPageReadInfoAdd
            // 
            this.ts_btnInfoPageReadInfoAdd.Image = global::BrameTo.Properties.Resources.accept;
            this.ts_btnInfoPageReadInfoAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_btnInfoPageReadInfoAdd.Name = "ts_btnInfoPageReadInfoAdd";
            this.ts_btnInfoPageReadInfoAdd.Size = new System.Drawing.Size(52, 22);
            this.ts_btnInfoPageReadInfoAdd.Text = "添加";
            this.ts_btnInfoPageReadInfoAdd.Click += new System.EventHandler(this.ts_btnInfoPageReadInfoAdd_Click);
            // 
            // ts_btnInfoPageReadInfoDel
            // 
            this.ts_btnInfoPageReadInfoDel.Image = global::BrameTo.Properties.Resources.delete;
            this.ts_btnInfoPageReadInfoDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_btnInfoPageReadInfoDel.Name = "ts_btnInfoPageReadInfoDel";
            this.ts_btnInfoPageReadInfoDel.Size = new System.Drawing.Size(52, 22);
            this.ts_btnInfoPageReadInfoDel.Text = "删除";
            this.ts_btnInfoPageReadInfoDel.Click += new System.EventHandler(this.ts_btnInfoPageReadInfoDel_Click);
            // 
            // grvInfoPageReadInfo
            // 
            this.grvInfoPageReadInfo.AllowUserToAddRows = false;
            this.grvInfoPageReadInfo.AllowUserToDeleteRows = false;
            this.grvInfoPageReadInfo.AllowUserToResizeRows = false;
            this.grvInfoPageReadInfo.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvInfoPageReadInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grvInfoPageReadInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RID1,
            this.ID,
            this.FileName,
            this.ReadNo,
            this.ReadType,
            this.ReadSum,
            this.ReadLendSum,
            this.ReadScrappedSum,
            this.ReadState,
            this.InsertDatetime});
            this.grvInfoPageReadInfo.GridColor = System.Drawing.Color.White;
            this.grvInfoPageReadInfo.Location = new System.Drawing.Point(0, 25);
            this.grvInfoPageReadInfo.Name = "grvInfoPageReadInfo";
            this.grvInfoPageReadInfo.ReadOnly = true;
            this.grvInfoPageReadInfo.RowHeadersVisible = false;
            this.grvInfoPageReadInfo.RowTemplate.Height = 23;
            this.grvInfoPageReadInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvInfoPageReadInfo.Size = new System.Drawing.Size(585, 116);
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
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ID.DefaultCellStyle = dataGridViewCellStyle2;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 50;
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
            this.ReadType.HeaderText = "档案类型";
            this.ReadType.Name = "ReadType";
            this.ReadType.ReadOnly = true;
            // 
            // ReadSum
            // 
            this.ReadSum.DataPropertyName = "ReadSum";
            this.ReadSum.HeaderText = "剩余数量";
            this.ReadSum.Name = "ReadSum";
            this.ReadSum.ReadOnly = true;
            // 
            // ReadLendSum
            // 
            this.ReadLendSum.DataPropertyName = "ReadLendSum";
            this.ReadLendSum.HeaderText = "借出数量";
            this.ReadLendSum.Name = "ReadLendSum";
            this.ReadLendSum.ReadOnly = true;
            // 
            // ReadScrappedSum
            // 
            this.ReadScrappedSum.DataPropertyName = "ReadScrappedSum";
            this.ReadScrappedSum.HeaderText = "销毁数量";
            this.ReadScrappedSum.Name = "ReadScrappedSum";
            this.ReadScrappedSum.ReadOnly = true;
            // 
            // ReadState
            // 
            this.ReadState.DataPropertyName = "ReadState";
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
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(444, 421);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 81;
            this.basicButton1.Texts = "确定";
            this.basicButton1.Click += new System.EventHandler(this.btOK_Click);
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.basicPanel1);
            this.basicPanel3.Location = new System.Drawing.Point(3, 263);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(590, 141);
            this.basicPanel3.TabIndex = 80;
            this.basicPanel3.Visible = false;
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.toolStrip2);
            this.basicPanel1.Controls.Add(this.grvInfoPageReadInfoFile);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(590, 141);
            this.basicPanel1.TabIndex = 41;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_InfoPageReadInfoFileAdd,
            this.ts_InfoPageReadInfoFileDel});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(590, 25);
            this.toolStrip2.TabIndex = 39;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ts_InfoPageReadInfoFileAdd
            // 
            this.ts_InfoPageReadInfoFileAdd.Image = global::BrameTo.Properties.Resources.accept;
            this.ts_InfoPageReadInfoFileAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_InfoPageReadInfoFileAdd.Name = "ts_InfoPageReadInfoFileAdd";
            this.ts_InfoPageReadInfoFileAdd.Size = new System.Drawing.Size(52, 22);
            this.ts_InfoPageReadInfoFileAdd.Text = "添加";
            this.ts_InfoPageReadInfoFileAdd.Click += new System.EventHandler(this.ts_InfoPageReadInfoFileAdd_Click);
            // 
            // ts_InfoPageReadInfoFileDel
            // 
            this.ts_InfoPageReadInfoFileDel.Image = global::BrameTo.Properties.Resources.delete;
            this.ts_InfoPageReadInfoFileDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_InfoPageReadInfoFileDel.Name = "ts_InfoPageReadInfoFileDel";
            this.ts_InfoPageReadInfoFileDel.Size = new System.Drawing.Size(52, 22);
            this.ts_InfoPageReadInfoFileDel.Text = "删除";
            this.ts_InfoPageReadInfoFileDel.Click += new System.EventHandler(this.ts_InfoPageReadInfoFileDel_Click);
            // 
            // grvInfoPageReadInfoFile
            // 
            this.grvInfoPageReadInfoFile.AllowUserToAddRows = false;
            this.grvInfoPageReadInfoFile.AllowUserToDeleteRows = false;
            this.grvInfoPageReadInfoFile.AllowUserToResizeRows = false;
            this.grvInfoPageReadInfoFile.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvInfoPageReadInfoFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grvInfoPageReadInfoFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RID2,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.FCTime,
            this.dataGridViewTextBoxColumn3,
            this.file_path});
            this.grvInfoPageReadInfoFile.GridColor = System.Drawing.Color.White;
            this.grvInfoPageReadInfoFile.Location = new System.Drawing.Point(0, 25);
            this.grvInfoPageReadInfoFile.Name = "grvInfoPageReadInfoFile";
            this.grvInfoPageReadInfoFile.ReadOnly = true;
            this.grvInfoPageReadInfoFile.RowHeadersVisible = false;
            this.grvInfoPageReadInfoFile.RowTemplate.Height = 23;
            this.grvInfoPageReadInfoFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvInfoPageReadInfoFile.Size = new System.Drawing.Size(590, 116);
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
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
            this.pic_RelevanceList.Location = new System.Drawing.Point(89, 231);
            this.pic_RelevanceList.Name = "pic_RelevanceList";
            this.pic_RelevanceList.Size = new System.Drawing.Size(86, 26);
            this.pic_RelevanceList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_RelevanceList.TabIndex = 78;
            this.pic_RelevanceList.TabStop = false;
            this.pic_RelevanceList.Texts = "关联图档";
            this.pic_RelevanceList.Click += new System.EventHandler(this.pic_RelevanceList_Click);
            // 
            // pic_LinkList
            // 
            this.pic_LinkList.BackColor = System.Drawing.Color.Transparent;
            this.pic_LinkList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_LinkList.BackgroundImage")));
            this.pic_LinkList.IfClick = false;
            this.pic_LinkList.Location = new System.Drawing.Point(3, 231);
            this.pic_LinkList.Name = "pic_LinkList";
            this.pic_LinkList.Size = new System.Drawing.Size(86, 26);
            this.pic_LinkList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_LinkList.TabIndex = 77;
            this.pic_LinkList.TabStop = false;
            this.pic_LinkList.Texts = "关联档案";
            this.pic_LinkList.Click += new System.EventHandler(this.pic_LinkList_Click);
            // 
            // txtRollFiles
            // 
            this.txtRollFiles.BackColor = System.Drawing.Color.Transparent;
            this.txtRollFiles.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtRollFiles.IfWordWrap = false;
            this.txtRollFiles.IsPass = false;
            this.txtRollFiles.Location = new System.Drawing.Point(66, 168);
            this.txtRollFiles.Multi = true;
            this.txtRollFiles.Name = "txtRollFiles";
            this.txtRollFiles.ReadOn = false;
            this.txtRollFiles.Size = new System.Drawing.Size(522, 43);
            this.txtRollFiles.TabIndex = 73;
            this.txtRollFiles.Texts = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-1, 169);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 76;
            this.label13.Text = "卷内文件：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(-1, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 75;
            this.label12.Text = "卷册信息：";
            // 
            // txtRollInfo
            // 
            this.txtRollInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtRollInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtRollInfo.IfWordWrap = false;
            this.txtRollInfo.IsPass = false;
            this.txtRollInfo.Location = new System.Drawing.Point(66, 121);
            this.txtRollInfo.Multi = true;
            this.txtRollInfo.Name = "txtRollInfo";
            this.txtRollInfo.ReadOn = false;
            this.txtRollInfo.Size = new System.Drawing.Size(522, 43);
            this.txtRollInfo.TabIndex = 71;
            this.txtRollInfo.Texts = "";
            // 
            // txtReadInfo
            // 
            this.txtReadInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtReadInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReadInfo.IfWordWrap = false;
            this.txtReadInfo.IsPass = false;
            this.txtReadInfo.Location = new System.Drawing.Point(67, 75);
            this.txtReadInfo.Multi = true;
            this.txtReadInfo.Name = "txtReadInfo";
            this.txtReadInfo.ReadOn = false;
            this.txtReadInfo.Size = new System.Drawing.Size(521, 43);
            this.txtReadInfo.TabIndex = 70;
            this.txtReadInfo.Texts = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(-1, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 74;
            this.label11.Text = "工程信息：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 72;
            this.label10.Text = "档案描述：";
            // 
            // txtReadDescribe
            // 
            this.txtReadDescribe.BackColor = System.Drawing.Color.Transparent;
            this.txtReadDescribe.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReadDescribe.IfWordWrap = false;
            this.txtReadDescribe.IsPass = false;
            this.txtReadDescribe.Location = new System.Drawing.Point(67, 2);
            this.txtReadDescribe.Multi = true;
            this.txtReadDescribe.Name = "txtReadDescribe";
            this.txtReadDescribe.ReadOn = false;
            this.txtReadDescribe.Size = new System.Drawing.Size(521, 67);
            this.txtReadDescribe.TabIndex = 69;
            this.txtReadDescribe.Texts = "";
            // 
            // panel_Attribute
            // 
            this.panel_Attribute.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Attribute.Location = new System.Drawing.Point(0, 0);
            this.panel_Attribute.Name = "panel_Attribute";
            this.panel_Attribute.Size = new System.Drawing.Size(594, 0);
            this.panel_Attribute.TabIndex = 0;
            // 
            // lblInsertAuthorId
            // 
            this.lblInsertAuthorId.AutoSize = true;
            this.lblInsertAuthorId.Location = new System.Drawing.Point(649, 122);
            this.lblInsertAuthorId.Name = "lblInsertAuthorId";
            this.lblInsertAuthorId.Size = new System.Drawing.Size(0, 12);
            this.lblInsertAuthorId.TabIndex = 69;
            this.lblInsertAuthorId.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(459, 109);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 66;
            this.label17.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(263, 109);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 65;
            this.label16.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(27, 78);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 47;
            this.label21.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(27, 109);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 46;
            this.label20.Text = "*";
            // 
            // cbReadState
            // 
            this.cbReadState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReadState.FormattingEnabled = true;
            this.cbReadState.Location = new System.Drawing.Point(531, 74);
            this.cbReadState.Name = "cbReadState";
            this.cbReadState.Size = new System.Drawing.Size(91, 20);
            this.cbReadState.TabIndex = 5;
            // 
            // cbReadType
            // 
            this.cbReadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReadType.FormattingEnabled = true;
            this.cbReadType.Location = new System.Drawing.Point(339, 74);
            this.cbReadType.Name = "cbReadType";
            this.cbReadType.Size = new System.Drawing.Size(91, 20);
            this.cbReadType.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(27, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "*";
            // 
            // txtlblRollType
            // 
            this.txtlblRollType.BackColor = System.Drawing.Color.Transparent;
            this.txtlblRollType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtlblRollType.IfWordWrap = false;
            this.txtlblRollType.IsPass = false;
            this.txtlblRollType.Location = new System.Drawing.Point(102, 74);
            this.txtlblRollType.Multi = false;
            this.txtlblRollType.Name = "txtlblRollType";
            this.txtlblRollType.ReadOn = true;
            this.txtlblRollType.Size = new System.Drawing.Size(91, 22);
            this.txtlblRollType.TabIndex = 3;
            this.txtlblRollType.Texts = "";
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.Transparent;
            this.Button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Button1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Button1.Location = new System.Drawing.Point(201, 75);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(31, 21);
            this.Button1.TabIndex = 37;
            this.Button1.Texts = "…";
            this.Button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnltop_btnadd
            // 
            this.pnltop_btnadd.BackColor = System.Drawing.Color.Transparent;
            this.pnltop_btnadd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.pnltop_btnadd.ForeColor = System.Drawing.Color.DarkBlue;
            this.pnltop_btnadd.Location = new System.Drawing.Point(629, 6);
            this.pnltop_btnadd.Name = "pnltop_btnadd";
            this.pnltop_btnadd.Size = new System.Drawing.Size(31, 21);
            this.pnltop_btnadd.TabIndex = 36;
            this.pnltop_btnadd.Texts = "…";
            this.pnltop_btnadd.Click += new System.EventHandler(this.pnltop_btnadd_Click);
            // 
            // txtReadScrappedSum
            // 
            this.txtReadScrappedSum.BackColor = System.Drawing.Color.Transparent;
            this.txtReadScrappedSum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReadScrappedSum.IfWordWrap = false;
            this.txtReadScrappedSum.IsPass = false;
            this.txtReadScrappedSum.Location = new System.Drawing.Point(531, 103);
            this.txtReadScrappedSum.Multi = false;
            this.txtReadScrappedSum.Name = "txtReadScrappedSum";
            this.txtReadScrappedSum.ReadOn = false;
            this.txtReadScrappedSum.Size = new System.Drawing.Size(91, 22);
            this.txtReadScrappedSum.TabIndex = 8;
            this.txtReadScrappedSum.Texts = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(471, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 34;
            this.label15.Text = "销毁数量：";
            // 
            // txtReadLendSum
            // 
            this.txtReadLendSum.BackColor = System.Drawing.Color.Transparent;
            this.txtReadLendSum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReadLendSum.IfWordWrap = false;
            this.txtReadLendSum.IsPass = false;
            this.txtReadLendSum.Location = new System.Drawing.Point(339, 103);
            this.txtReadLendSum.Multi = false;
            this.txtReadLendSum.Name = "txtReadLendSum";
            this.txtReadLendSum.ReadOn = false;
            this.txtReadLendSum.Size = new System.Drawing.Size(91, 22);
            this.txtReadLendSum.TabIndex = 7;
            this.txtReadLendSum.Texts = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(275, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 32;
            this.label14.Text = "借出数量：";
            // 
            // lblRollTypeID
            // 
            this.lblRollTypeID.AutoSize = true;
            this.lblRollTypeID.Location = new System.Drawing.Point(649, 101);
            this.lblRollTypeID.Name = "lblRollTypeID";
            this.lblRollTypeID.Size = new System.Drawing.Size(11, 12);
            this.lblRollTypeID.TabIndex = 29;
            this.lblRollTypeID.Text = " ";
            this.lblRollTypeID.Visible = false;
            // 
            // lblInsertTime
            // 
            this.lblInsertTime.AutoSize = true;
            this.lblInsertTime.Location = new System.Drawing.Point(529, 135);
            this.lblInsertTime.Name = "lblInsertTime";
            this.lblInsertTime.Size = new System.Drawing.Size(11, 12);
            this.lblInsertTime.TabIndex = 24;
            this.lblInsertTime.Text = "|";
            // 
            // lblUpdateTime
            // 
            this.lblUpdateTime.AutoSize = true;
            this.lblUpdateTime.Location = new System.Drawing.Point(337, 135);
            this.lblUpdateTime.Name = "lblUpdateTime";
            this.lblUpdateTime.Size = new System.Drawing.Size(11, 12);
            this.lblUpdateTime.TabIndex = 23;
            this.lblUpdateTime.Text = "|";
            // 
            // lblInserAuthor
            // 
            this.lblInserAuthor.AutoSize = true;
            this.lblInserAuthor.Location = new System.Drawing.Point(96, 135);
            this.lblInserAuthor.Name = "lblInserAuthor";
            this.lblInserAuthor.Size = new System.Drawing.Size(11, 12);
            this.lblInserAuthor.TabIndex = 22;
            this.lblInserAuthor.Text = "|";
            // 
            // txtReadSum
            // 
            this.txtReadSum.BackColor = System.Drawing.Color.Transparent;
            this.txtReadSum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReadSum.IfWordWrap = false;
            this.txtReadSum.IsPass = false;
            this.txtReadSum.Location = new System.Drawing.Point(102, 103);
            this.txtReadSum.Multi = false;
            this.txtReadSum.Name = "txtReadSum";
            this.txtReadSum.ReadOn = false;
            this.txtReadSum.Size = new System.Drawing.Size(91, 22);
            this.txtReadSum.TabIndex = 6;
            this.txtReadSum.Texts = "";
            // 
            // txtReadName
            // 
            this.txtReadName.BackColor = System.Drawing.Color.Transparent;
            this.txtReadName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReadName.IfWordWrap = false;
            this.txtReadName.IsPass = false;
            this.txtReadName.Location = new System.Drawing.Point(101, 37);
            this.txtReadName.Multi = false;
            this.txtReadName.Name = "txtReadName";
            this.txtReadName.ReadOn = false;
            this.txtReadName.Size = new System.Drawing.Size(522, 22);
            this.txtReadName.TabIndex = 2;
            this.txtReadName.Texts = "";
            // 
            // txtReadNo
            // 
            this.txtReadNo.BackColor = System.Drawing.Color.Transparent;
            this.txtReadNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReadNo.IfWordWrap = false;
            this.txtReadNo.IsPass = false;
            this.txtReadNo.Location = new System.Drawing.Point(101, 6);
            this.txtReadNo.Multi = false;
            this.txtReadNo.Name = "txtReadNo";
            this.txtReadNo.ReadOn = false;
            this.txtReadNo.Size = new System.Drawing.Size(522, 22);
            this.txtReadNo.TabIndex = 1;
            this.txtReadNo.Texts = "";
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(12, 6);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(11, 12);
            this.lblId.TabIndex = 18;
            this.lblId.Text = "|";
            this.lblId.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(274, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "更新时间：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(471, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "录入时间：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(49, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "录入员：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "档案状态：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "入库数量：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "档案类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "档案分类：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "档案名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "档案编号：";
            // 
            // panl_top
            // 
            this.panl_top.Controls.Add(this.label18);
            this.panl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_top.Location = new System.Drawing.Point(0, 0);
            this.panl_top.Name = "panl_top";
            this.panl_top.Size = new System.Drawing.Size(709, 24);
            this.panl_top.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(36, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(185, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "注意：带*为必填项 请您正确填写";
            // 
            // ReadInfoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(726, 640);
            this.Controls.Add(this.panlMain);
            this.Controls.Add(this.panl_top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadInfoPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "档案信息";
            this.Load += new System.EventHandler(this.ReadInfoPage_Load);
            this.Controls.SetChildIndex(this.panl_top, 0);
            this.Controls.SetChildIndex(this.panlMain, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.panlMain.ResumeLayout(false);
            this.panlMain.PerformLayout();
            this.panel_mian.ResumeLayout(false);
            this.panel_info.ResumeLayout(false);
            this.panel_info.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            this.panl_Relation.ResumeLayout(false);
            this.panl_Relation.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfo)).EndInit();
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInfoPageReadInfoFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).EndInit();
            this.panl_top.ResumeLayout(false);
            this.panl_top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private BasicPanel panl_top;
        private BasicPanel panlMain;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblId;
        private BasicTextBox txtReadNo;
        private BasicTextBox txtReadSum;
        private BasicTextBox txtReadName;
        private System.Windows.Forms.Label lblInserAuthor;
        private System.Windows.Forms.Label lblInsertTime;
        private System.Windows.Forms.Label lblUpdateTime;
        /// <summary>
        /// Hidden label holding the roll type id as text. OK converts it to an int, and empty text
        /// falls back to 1.
        /// </summary>
        private System.Windows.Forms.Label lblRollTypeID;
        private BasicTextBox txtReadScrappedSum;
        private System.Windows.Forms.Label label15;
        private BasicTextBox txtReadLendSum;
        private System.Windows.Forms.Label label14;
        private BasicButton pnltop_btnadd;
        private BasicButton Button1;
        private System.Windows.Forms.Label label18;
        private BasicTextBox txtlblRollType;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbReadType;
        private System.Windows.Forms.ComboBox cbReadState;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Hidden label holding the author id loaded by infoFill; the edit path parses it back on
        /// OK.
        /// </summary>
        private System.Windows.Forms.Label lblInsertAuthorId;
        private System.Windows.Forms.Panel panel_mian;
        private System.Windows.Forms.Panel panel_info;
        /// <summary>
        /// Starts with height 0 and is grown by ShowDefind. It holds the generated attribute labels
        /// and textboxes that the save and read methods search by name.
        /// </summary>
        private System.Windows.Forms.Panel panel_Attribute;
        private BasicButton basicButton2;
        private BasicPanel basicPanel2;
        private BasicPanel panl_Relation;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ts_btnInfoPageReadInfoAdd;
        private System.Windows.Forms.ToolStripButton ts_btnInfoPageReadInfoDel;
        private System.Windows.Forms.DataGridView grvInfoPageReadInfo;
        /// <summary>
        /// Hidden column bound to the RID1 field, which holds the stored link id for rows from
        /// infoFill.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadLendSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadScrappedSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadState;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertDatetime;
        private BasicButton basicButton1;
        private BasicPanel basicPanel3;
        private BasicPanel basicPanel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ts_InfoPageReadInfoFileAdd;
        private System.Windows.Forms.ToolStripButton ts_InfoPageReadInfoFileDel;
        private System.Windows.Forms.DataGridView grvInfoPageReadInfoFile;
        /// <summary>
        /// Hidden column bound to RID2, the stored link id for file rows; an empty value marks an
        /// unsaved link.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FCTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn file_path;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can reach the two tab
        /// pictures.
        /// </summary>
        public BasicPictureBox pic_RelevanceList;
        public BasicPictureBox pic_LinkList;
        private BasicTextBox txtRollFiles;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private BasicTextBox txtRollInfo;
        private BasicTextBox txtReadInfo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private BasicTextBox txtReadDescribe;
    }
}
