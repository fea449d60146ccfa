/*
 * Filters and pages a grid of read records and applies status changes to the rows the user has
 * ticked. A search click copies the filter boxes into the public string fields. Typed names and
 * numbers become comma-separated ID lists. FillReadListInfoByGrv_readInfolist then calls
 * InitDataSet to count matches and size the pages, fetches one page, and fills in display columns
 * for each row before binding the grid. The toolbar handlers update each ticked record's state
 * code and, when approving or returning, adjust the linked ReadInfo's lent count, then reload
 * through the same fill method. The filter fields are shared state between the search click, the
 * count query and the page query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using SQLServer.Session;
using System.Collections;
using System.Data.SqlClient;
using System.ComponentModel;

namespace BrameTo.ReadManage.User_Controls
{
    public partial class ReadSearch : UserControl
    {
        /// <summary>
        /// pageSize comes from the page-size box on each InitDataSet call, nMax is the total number
        /// of matching records, and pageCount is nMax divided by pageSize, rounded up.
        /// </summary>
        private int pageSize = 0, nMax = 0, pageCount = 0;
        /// <summary>
        /// Holds the most recent detail dialog opened by btnOutOpen_Click.
        /// </summary>
        private ReadRequests rpage;
        HG_OA_NoticeUserLogic NoticeUserLogic = new HG_OA_NoticeUserLogic();
        DiskDatatable diskdata = new DiskDatatable();
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// Used for the count, page, update and delete calls on read records.
        /// </summary>
        HG_Read_ReadRecordLogic recordLogic = new HG_Read_ReadRecordLogic();
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();

        /// <summary>
        /// Current filter values. An empty string means the filter is left out of both queries. The
        /// fields are public, so a caller can also set them before calling the fill method.
        /// </summary>
        public string state = "";
        /// <summary>
        /// aId and oId hold comma-separated user ids produced by GetUserIdsByName, not the names
        /// typed in the boxes.
        /// </summary>
        public string aId = "";
        public string oId = "";
        public string dTitle = "";
        /// <summary>
        /// Date-range bounds built by the search click as "year-month-day" strings with a
        /// start-of-day or end-of-day time.
        /// </summary>
        public string dDeleteTimeBegin = "";
        public string dDeleteTimeEnd = "";
        /// <summary>
        /// readName and readNo hold comma-separated ReadInfo ids, or "-1" when the lookup found
        /// nothing, not the typed text.
        /// </summary>
        public string readName = "";
        public string readNo = "";
        /// <summary>
        /// One-based page number, kept across searches and clamped by InitDataSet.
        /// </summary>
        int pageCurrent = 1;

        public ReadSearch()
        {
            this.Name = "ReadSearch";
            InitializeComponent();
            // The combo box is filled here, in the constructor, so its SelectedValue is already
            // set when the first search click reads it.
            BindComboBoxItems();
        }

        private void ReadInfoSearch_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 设置数据集 
        /// </summary>
        private void InitDataSet()
        {
            // A page size that is not a positive number falls back to 20 and is written back
            // into the box. The designer default is 25.
            int recordCount;
            if (!int.TryParse(txtPage.Text, out recordCount) || recordCount <= 0)
            {
                recordCount = 20;
                txtPage.Text = recordCount.ToString();
            }
            // pageSize is read again by the fill method as the "count" parameter, so this
            // assignment must happen before the page query.
            pageSize = recordCount;
            Hashtable hashparam = new Hashtable();
            // These keys and conditions are the same as those in the fill method. If they stay in
            // step, the count and the fetched page use the same filter.
            if (!string.IsNullOrEmpty(state))
            {
                hashparam["state"] = state;
            }
            if (!string.IsNullOrEmpty(aId))
            {
                hashparam["aId"] = aId;
            }
            if (!string.IsNullOrEmpty(oId))
            {
                hashparam["oId"] = oId;
            }
            if (!string.IsNullOrEmpty(dTitle))
            {
                hashparam["dTitle"] = dTitle;
            }
            if (!string.IsNullOrEmpty(dDeleteTimeBegin))
            {
                hashparam["dDeleteTimeBegin"] = Convert.ToDateTime(dDeleteTimeBegin);
            }
            if (!string.IsNullOrEmpty(dDeleteTimeEnd))
            {
                hashparam["dDeleteTimeEnd"] = dDeleteTimeEnd;
            }
            if (!string.IsNullOrEmpty(readName))
            {
                hashparam["rName"] = readName;
            }
            if (!string.IsNullOrEmpty(readNo))
            {
                hashparam["rNo"] = readNo;
            }
            // With no filter at all, the total is taken as zero without a query, so the pager
            // shows zero pages.
            if (hashparam.Count == 0)
            {
                nMax = 0;
            }
            else
            {
                object objmax = recordLogic.GetReadRecordSumByUserIdAndRecordState(hashparam);
                nMax = Convert.ToInt32(objmax);
            }
            // Ceiling division. For example, nMax 53 and pageSize 25 give 2 with a remainder of 3,
            // so pageCount becomes 3. nMax 50 gives exactly 2.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount += 1;
            }
            // If a narrower search leaves fewer pages, the current page moves to the last one. For
            // example, page 5 with only 3 pages becomes 3. With zero pages the current page is
            // left unchanged.
            if (pageCount > 0 && pageCurrent > pageCount) pageCurrent = pageCount;
            lblSumPage.Text = "共" + pageCount + "页";
            txtNum.Text = Convert.ToString(pageCurrent);
        }

        /// <summary>
        /// 回车执行搜索操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == 13)/*如果按下回车键*/
            {
                // Enter in the page-size box reloads with the new size but keeps the current page
                // number, within the new page count.
                this.FillReadListInfoByGrv_readInfolist();
            }
        }

        //翻页操作
        private void PageList_Click(object sender, EventArgs e)
        {
            // Handles all four pager buttons. It tells them apart by their Name strings, so
            // renaming a button in the designer changes which branch runs.
            ToolStripButton button = (ToolStripButton)sender;

            if (button.Name == "btnFirst")
            {
                pageCurrent = 1;
            }
            else if (button.Name == "btnPrevious")
            {
                // Steps back, then undoes the step if it would go below page 1. The message is
                // shown and the method returns without reloading.
                pageCurrent -= 1;
                if (pageCurrent <= 0)
                {
                    pageCurrent += 1;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (button.Name == "btnNext")
            {
                // pageCount here is the value left by the last InitDataSet call. If that was 0,
                // pressing next on page 1 gives 2 > 0, so the message is shown.
                pageCurrent += 1;
                if (pageCurrent > pageCount)
                {
                    pageCurrent -= 1;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
            }
            else if (button.Name == "btnLast")
            {
                // Jumps to the page count from the last load. The reload below clamps it again
                // against a fresh count.
                pageCurrent = pageCount;
            }
            this.FillReadListInfoByGrv_readInfolist();
        }

        /// <summary>
        /// 查询并绑定Grid
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            // Every exception in the load is caught and discarded below, so on any failure the
            // grid keeps whatever rows it showed before.
            try
            {
                // Must run first. It sets pageSize and clamps pageCurrent, and both are put into
                // the parameters just below.
                InitDataSet();
                Hashtable hashparam = new Hashtable();
                hashparam["count"] = pageSize;
                hashparam["page"] = pageCurrent;
                if (!string.IsNullOrEmpty(state))
                {
                    hashparam["state"] = state;
                }
                if (!string.IsNullOrEmpty(aId))
                {
                    hashparam["aId"] = aId;
                }
                if (!string.IsNullOrEmpty(oId))
                {
                    hashparam["oId"] = oId;
                }
                if (!string.IsNullOrEmpty(dTitle))
                {
                    hashparam["dTitle"] = dTitle;
                }
                if (!string.IsNullOrEmpty(dDeleteTimeBegin))
                {
                    hashparam["dDeleteTimeBegin"] = Convert.ToDateTime(dDeleteTimeBegin);
                }
                if (!string.IsNullOrEmpty(dDeleteTimeEnd))
                {
                    hashparam["dDeleteTimeEnd"] = dDeleteTimeEnd;
                }
                if (!string.IsNullOrEmpty(readName))
                {
                    hashparam["rName"] = readName;
                }
                if (!string.IsNullOrEmpty(readNo))
                {
                    hashparam["rNo"] = readNo;
                }
                DataTable dt = null;
                // "count" and "page" are always present, so a count of 2 means no filter was
                // added. In that case dt stays null and the grid is not rebound.
                if (hashparam.Count != 2)
                {
                    dt = recordLogic.GetReadRecordByUserIdAndRecordState(hashparam);
                }
                if (dt != null)
                {
                    // These columns are filled row by row below. Columns whose names match a
                    // designer column's DataPropertyName bind to it. ReadNo has no designer
                    // column, so the grid generates one for it.
                    dt.Columns.Add("ReadInfo");
                    dt.Columns.Add("ReadUser");
                    dt.Columns.Add("RecordStateTxt");
                    dt.Columns.Add("OperateUser");
                    dt.Columns.Add("ReadNo");
                    // Each row costs one ReadInfo lookup and two user lookups. A 25-row page
                    // therefore makes 75 extra queries after the page query.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        HG_Read_ReadInfo info = new HG_Read_ReadInfo();
                        readInfoLogic.GetReadInfoById(info, Convert.ToInt32(dt.Rows[i]["ReadInfoId"]));
                        dt.Rows[i]["ReadInfo"] = info.ReadName;
                        dt.Rows[i]["ReadNo"] = info.ReadNo;

                        HG_oc_userEntity user = new HG_oc_userEntity();
                        userLogic.SelectCommandReader(user, Convert.ToInt32(dt.Rows[i]["ReadUserId"]));
                        dt.Rows[i]["ReadUser"] = user.user_realName;

                        // Maps the numeric state codes 0 to 5 to display text. Any other value,
                        // including an empty cell, gets the same text as code 0.
                        string recordState = dt.Rows[i]["RecordState"].ToString();
                        switch (recordState)
                        {
                            case "0":
                                dt.Rows[i]["RecordStateTxt"] = "借阅申请";
                                break;
                            case "1":
                                dt.Rows[i]["RecordStateTxt"] =  "正在借阅";
                                break;
                            case "2":
                                dt.Rows[i]["RecordStateTxt"] =  "催还";
                                break;
                            case "3":
                                dt.Rows[i]["RecordStateTxt"] =  "续借";
                                break;
                            case "4":
                                dt.Rows[i]["RecordStateTxt"] =  "失败";
                                break;
                            case "5":
                                dt.Rows[i]["RecordStateTxt"] =  "结束";
                                break;
                            default:
                                dt.Rows[i]["RecordStateTxt"] = "借阅申请";
                                break;
                        }
                        user = new HG_oc_userEntity();
                        userLogic.SelectCommandReader(user, Convert.ToInt32(dt.Rows[i]["OperateUserId"]));
                        dt.Rows[i]["OperateUser"] = user.user_realName;
                    }
                    // Binding replaces the previous rows, so any check marks in the ckbId column
                    // are cleared on every reload.
                    this.grdMyFile.DataSource = dt;
                    // Sets the column order explicitly, because the generated ReadNo column would
                    // otherwise sit after the designer's columns.
                    this.grdMyFile.Columns["ID"].DisplayIndex = 0;
                    this.grdMyFile.Columns["ckbId"].DisplayIndex = 1;
                    this.grdMyFile.Columns["RecordTitle"].DisplayIndex = 2;
                    this.grdMyFile.Columns["ReadNo"].DisplayIndex = 3;
                    this.grdMyFile.Columns["ReadInfo"].DisplayIndex = 4;
                    this.grdMyFile.Columns["RecordStateTxt"].DisplayIndex = 5;
                    this.grdMyFile.Columns["ReadUser"].DisplayIndex = 6;
                    this.grdMyFile.Columns["RecordSum"].DisplayIndex = 7;
                    this.grdMyFile.Columns["ReadBeginTime"].DisplayIndex = 8;
                    this.grdMyFile.Columns["ReadEndTime"].DisplayIndex = 9;
                    this.grdMyFile.Columns["OperateUser"].DisplayIndex = 10;
                    this.grdMyFile.Columns["OperateTime"].DisplayIndex = 11;
                    this.grdMyFile.Columns["InsertTime"].DisplayIndex = 12;
                    this.grdMyFile.ClearSelection();
                }
            }
            catch (Exception ee)
            {
                // The exception text is built and then dropped. Nothing is logged or shown.
                ee.ToString();
            }
        }

        //搜索框查询事件
        private void LinkButtonSearch_Click(object sender, System.EventArgs e)
        {
            // Name and number are looked up separately, giving two independent id lists that are
            // sent as rName and rNo.
            if (!string.IsNullOrEmpty(txtReadName.Texts))
            {
                readName = GetReadIdsByNameAndNo(this.txtReadName.Texts, "");
            }
            else
            {
                readName = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtReadNo.Texts))
            {
                readNo = GetReadIdsByNameAndNo("", this.txtReadNo.Texts);
            }
            else
            {
                readNo = string.Empty;
            }
            // SelectedValue is the ID column of the table from BindComboBoxItems, and "-1" is its
            // "all" row.
            if (!this.cbReadState.SelectedValue.ToString().Equals("-1"))
            {
                state = this.cbReadState.SelectedValue.ToString();
            }
            else
            {
                state = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtApplyId.Texts))
            {
                // When no user matches, "-1" comes back, so the aId key is still sent instead of
                // being dropped from the query.
                aId = GetUserIdsByName(this.txtApplyId.Texts);
            }
            else
            {
                aId = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtOpearId.Texts))
            {
                oId = GetUserIdsByName(this.txtOpearId.Texts);
            }
            else
            {
                oId = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtTitle.Texts))
            {
                dTitle = this.txtTitle.Texts;
            }
            else
            {
                dTitle = string.Empty;
            }
            // Checks the text by converting it once. On failure it shows a message and returns
            // before reloading. The filter fields already assigned above keep their new values
            // until the next load.
            if (!string.IsNullOrEmpty(txtOperTimeBegin.Texts))
            {
                try
                {
                    Convert.ToDateTime(txtOperTimeBegin.Texts);
                }
                catch
                {
                    MsgBox.Show("提示", "请正确填写日期格式(例:2012-11-21)");
                    return;
                }
                DateTime dt = Convert.ToDateTime(txtOperTimeBegin.Texts);
                // For example, "2012-11-21 15:30" becomes "2012-11-21 00:00:00". Month and day are
                // not zero-padded, so March 5 gives "2012-3-5 00:00:00".
                dDeleteTimeBegin = dt.Year + "-" + dt.Month + "-" + dt.Day + " 00:00:00";
            }
            else
            {
                dDeleteTimeBegin = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtOperTimeEnd.Texts))
            {
                try
                {
                    Convert.ToDateTime(txtOperTimeEnd.Texts);
                }
                catch
                {
                    MsgBox.Show("提示", "请正确填写日期格式(例:2012-11-21)");
                    return;
                }
                DateTime dt = Convert.ToDateTime(txtOperTimeEnd.Texts);
                // The end bound covers the whole chosen day, up to 23:59:59.
                dDeleteTimeEnd = dt.Year + "-" + dt.Month + "-" + dt.Day + " 23:59:59";

                if (string.IsNullOrEmpty(txtOperTimeBegin.Texts))
                {
                    // When only an end date is given, the start is fixed at 1900-01-01 so that
                    // both bounds are present.
                    dDeleteTimeBegin = "1900-01-01 00:00:00";
                }
            }
            else
            {
                dDeleteTimeEnd = string.Empty;
            }
            // Reloads with the new filters but keeps pageCurrent. InitDataSet clamps it if the new
            // result has fewer pages.
            this.FillReadListInfoByGrv_readInfolist();
        }

        /// <summary>
        /// Builds the state list bound to cbReadState. The ID column is Int32, so the "-1" string
        /// is converted on assignment, and SelectedValue.ToString() returns "-1" for the first row.
        /// </summary>
        private void BindComboBoxItems()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("DisplayName", System.Type.GetType("System.String"));
            DataRow dr = dt.NewRow();
            dr["ID"] = "-1";
            dr["DisplayName"] = "--全部--";
            dt.Rows.Add(dr);
            DataRow dr0 = dt.NewRow();
            dr0["ID"] = 0;
            dr0["DisplayName"] = "借阅申请";
            dt.Rows.Add(dr0);
            DataRow dr1 = dt.NewRow();
            dr1["ID"] = 1;
            dr1["DisplayName"] = "正在借阅";
            dt.Rows.Add(dr1);
            DataRow dr2 = dt.NewRow();
            dr2["ID"] = 2;
            dr2["DisplayName"] = "催还";
            dt.Rows.Add(dr2);
            DataRow dr3 = dt.NewRow();
            dr3["ID"] = 3;
            dr3["DisplayName"] = "续借";
            dt.Rows.Add(dr3);
            DataRow dr4 = dt.NewRow();
            dr4["ID"] = 4;
            dr4["DisplayName"] = "失败";
            dt.Rows.Add(dr4);
            DataRow dr5 = dt.NewRow();
            dr5["ID"] = 5;
            dr5["DisplayName"] = "结束";
            dt.Rows.Add(dr5);
            this.cbReadState.DataSource = dt;
            this.cbReadState.ValueMember = "ID";
            this.cbReadState.DisplayMember = "DisplayName";
            // Selects the "all" row, so a search with no state chosen sends no state filter.
            this.cbReadState.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns a partial real name into the matching user ids. For example, matches 3 and 7 build
        /// "3,7," and the trailing comma is cut off to give "3,7". No match gives "-1".
        /// </summary>
        public string GetUserIdsByName(string name)
        {
            string str = string.Empty;
            DataTable dt = userLogic.GetUserIdByRealNameLike(name);
            if (dt.Rows.Count == 0)
            {
                str = "-1";
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    str = str + dr["user_id"].ToString() + ",";
                }
                str = str.Substring(0, str.Length - 1);
            } return str;
        }

        /// <summary>
        /// Called with either the name or the number left empty. It returns the matching ReadInfo
        /// ids the same way: a comma-joined list, or "-1" when nothing matches.
        /// </summary>
        public string GetReadIdsByNameAndNo(string name, string no)
        {
            string str = string.Empty;
            DataTable dt = readInfoLogic.GetReadIdsByNameAndNo(name, no);
            if (dt.Rows.Count == 0)
            {
                str = "-1";
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    str = str + dr["ID"].ToString() + ",";
                }
                str = str.Substring(0, str.Length - 1);
            } return str;
        }

        /// <summary>
        /// Opens the detail dialog for the row of the current cell, with its two buttons disabled.
        /// The list reloads only when the dialog closes with OK.
        /// </summary>
        private void btnOutOpen_Click(object sender, EventArgs e)
        {
            if (this.grdMyFile.CurrentCell != null)
            {
                // Reads the hidden ID column of that row. The ID column is hidden, but it can
                // still be read by name.
                string id = this.grdMyFile.Rows[this.grdMyFile.CurrentCell.RowIndex].Cells["ID"].EditedFormattedValue.ToString();
                rpage = new ReadRequests();
                rpage.id = Convert.ToInt32(id);
                rpage.basicButton1.Enabled = false;
                rpage.basicButton2.Enabled = false;
                rpage.ShowDialog();
                if (rpage.DialogResult == DialogResult.OK)
                {
                    this.FillReadListInfoByGrv_readInfolist();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.FillReadListInfoByGrv_readInfolist();
        }

        /// <summary>
        /// Gathers the ids of ticked rows. A ticked checkbox cell formats as the string "True".
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string ids = string.Empty;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string vl = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (vl == "True")
                {
                    string oid = grdMyFile.Rows[i].Cells["ID"].Value.ToString();
                    ids += oid + ",";
                }
            }
            if(!string.IsNullOrEmpty(ids))
            {
            if (MsgBox.Show(this, "操作提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The trailing comma is cut off before the call. A result of 0 rows deleted shows
                // the failure message and leaves the grid as it is.
                int count = recordLogic.DeleteRecordByIds(ids.Substring(0, ids.Length - 1));
                if (count != 0)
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
                MsgBox.Show(this, "操作提示","请选择您要删除的数据!");
            }
        }

        /// <summary>
        /// Approves each ticked row. Which branch runs depends on the Name of the node selected in
        /// the tree of the main form. If the parent form is not that type, the cast yields null,
        /// and the resulting exception is caught for that row and shown as the failure message.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string vl = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (vl == "True")
                {
                    try
                    {
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);
                        int readInfoId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadInfoId"].EditedFormattedValue);
                        string s = (this.Parent.FindForm() as BrameTo.HGMainInterface).readPanlform.MyRead.tree.SelectedNode.Name;
                        if (s.Equals("M12"))
                        {
                            // For the "M12" node, the record is set to state 1 and its ReadEndTime
                            // is taken from the row's InsertTime cell.
                            HG_Read_ReadRecord record = new HG_Read_ReadRecord();
                            record.OperateUserId = Session.GetUserValue.user_id;
                            record.OperateTime = System.DateTime.Now;
                            record.RecordState = 1;
                            record.RecordDes = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "同意续借";
                            record.ReadEndTime = Convert.ToDateTime(grdMyFile.Rows[i].Cells["InsertTime"].EditedFormattedValue);
                            record.ID = id;
                            recordLogic.UpdateRecordById(record);
                        }
                        else
                        {
                            HG_Read_ReadInfo info = new HG_Read_ReadInfo();
                            readInfoLogic.GetReadInfoById(info, readInfoId);
                            // Outside the "M12" node, a row is handled only when its ReadInfo has
                            // ReadState 0. Other rows are passed over without a message.
                            if (info.ReadState == 0)
                            {
                                HG_Read_ReadRecord record = new HG_Read_ReadRecord();
                                record.OperateUserId = Session.GetUserValue.user_id;
                                record.OperateTime = System.DateTime.Now;
                                record.RecordState = 1;
                                record.RecordDes = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "同意申请";
                                record.ID = id;
                                int count = recordLogic.UpdateRecordById(record);
                                if (count != 0)
                                {
                                    // Copies still available = total - scrapped - lent. For
                                    // example, 10 - 1 - 8 = 1, so the lent count becomes 9 and
                                    // ReadState is set to 1. With 10 - 1 - 6 = 3, the lent count
                                    // becomes 7 and ReadState is not set.
                                    int max = info.ReadSum - info.ReadScrappedSum - info.ReadLendSum;
                                    if (max > 0)
                                    {
                                        HG_Read_ReadInfo info1 = new HG_Read_ReadInfo();
                                        info1.ReadLendSum = info.ReadLendSum + 1;
                                        if (max == 1)
                                        {
                                            info1.ReadState = 1;
                                        }
                                        info1.ID = info.ID;
                                        readInfoLogic.UpdateReadInfoById(info1);
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            // Shown once after the loop, followed by an unconditional reload.
            MsgBox.Show(this, "操作提示", "操作成功!!");
            this.FillReadListInfoByGrv_readInfolist();
        }

        /// <summary>
        /// Rejects each ticked row. Under the "M12" node the record state is set to 1, and
        /// elsewhere to 4. A message is shown for every row.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            bool reload = false;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string vl = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (vl == "True")
                {
                    try
                    {
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);
                        HG_Read_ReadRecord record = new HG_Read_ReadRecord();
                        record.OperateUserId = Session.GetUserValue.user_id;
                        record.OperateTime = System.DateTime.Now;
                        string s = (this.Parent.FindForm() as BrameTo.HGMainInterface).readPanlform.MyRead.tree.SelectedNode.Name;
                        if (s.Equals("M12"))
                        {
                            record.RecordState = 1;
                        }
                        else
                        {
                            record.RecordState = 4;
                        }
                        record.RecordDes = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "拒绝申请";
                        record.ID = id;
                        int count = recordLogic.UpdateRecordById(record);
                        if (count != 0)
                        {
                            // The list reloads once after the loop if any row changed, so later
                            // rows in the same loop keep their check marks.
                            reload = true;
                        }
                        MsgBox.Show(this, "操作提示", "操作成功!!");
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            if (reload)
            {
                this.FillReadListInfoByGrv_readInfolist();
            }
        }

        /// <summary>
        /// A click on the header row (RowIndex -1) clears every box if any box is ticked, and
        /// otherwise ticks all of them. The grid and the ckbId column are read-only, so ticks are
        /// set through the cell values here.
        /// </summary>
        private void grdMyFile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                bool b = true;
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    string vl = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                    if (vl == "True")
                    {
                        b = false;
                        break;
                    }
                }
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    if (b)
                    {
                        DataGridViewCheckBoxCell dvk = (DataGridViewCheckBoxCell)grdMyFile.Rows[i].Cells["ckbId"];
                        dvk.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell dvk = (DataGridViewCheckBoxCell)grdMyFile.Rows[i].Cells["ckbId"];
                        dvk.Value = false;
                    }
                }

            }

            // A click in a row flips that row's box, whichever column's content was clicked.
            if (e.RowIndex >= 0)
            {
                string vl = grdMyFile.Rows[e.RowIndex].Cells["ckbId"].EditedFormattedValue.ToString();
                if (vl == "True")
                {
                    (grdMyFile.Rows[e.RowIndex].Cells["ckbId"] as DataGridViewCheckBoxCell).Value = false;
                }
                else
                {
                    (grdMyFile.Rows[e.RowIndex].Cells["ckbId"] as DataGridViewCheckBoxCell).Value = true;
                }
            }
        }

        /// <summary>
        /// Opens the renewal dialog for the current row and reloads only on OK.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.grdMyFile.CurrentCell != null)
            {
                string id = this.grdMyFile.Rows[this.grdMyFile.CurrentCell.RowIndex].Cells["ID"].EditedFormattedValue.ToString();
                ReadTRequests sq = new ReadTRequests();
                sq.id = Convert.ToInt32(id);
                sq.ShowDialog();
                if (sq.DialogResult == DialogResult.OK)
                {
                    this.FillReadListInfoByGrv_readInfolist();
                }
            }
        }

        /// <summary>
        /// Marks each ticked record as state 5. If the ReadInfo has any copies lent, it lowers the
        /// lent count by one and sets ReadState to 0.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            bool reload = false;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string vl = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (vl == "True")
                {
                    try
                    {
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);
                        int readInfoId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadInfoId"].EditedFormattedValue);
                        HG_Read_ReadInfo info = new HG_Read_ReadInfo();
                        // The ReadInfo is read before the record update, so the lent count used
                        // below is the value from before this return.
                        readInfoLogic.GetReadInfoById(info, readInfoId);
                        HG_Read_ReadRecord record = new HG_Read_ReadRecord();
                        record.OperateUserId = Session.GetUserValue.user_id;
                        record.OperateTime = System.DateTime.Now;
                        record.RecordState = 5;
                        record.RecordDes = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "归还档案";
                        record.ID = id;
                        int count = recordLogic.UpdateRecordById(record);
                        if (count != 0)
                        {
                            if (info.ReadLendSum > 0)
                            {
                                HG_Read_ReadInfo info1 = new HG_Read_ReadInfo();
                                info1.ReadLendSum = info.ReadLendSum - 1;
                                info1.ReadState = 0;
                                info1.ID = info.ID;
                                readInfoLogic.UpdateReadInfoById(info1);
                            }
                            reload = true;
                            MsgBox.Show(this, "操作提示", "操作成功!!");
                        }
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            if (reload)
            {
                this.FillReadListInfoByGrv_readInfolist();
            }
        }

        /// <summary>
        /// Marks each ticked record as state 2. The list reloads once after the loop if at least
        /// one update changed a row.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            bool reload = false;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                string vl = grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString();
                if (vl == "True")
                {
                    try
                    {
                        int id = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);
                        HG_Read_ReadRecord record = new HG_Read_ReadRecord();
                        record.OperateUserId = Session.GetUserValue.user_id;
                        record.OperateTime = System.DateTime.Now;
                        record.RecordState = 2;
                        record.RecordDes = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "催还档案";
                        record.ID = id;
                        int count = recordLogic.UpdateRecordById(record);
                        if (count != 0)
                        {
                            reload = true;
                        }
                        MsgBox.Show(this, "操作提示", "操作成功!!");
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            if (reload)
            {
                this.FillReadListInfoByGrv_readInfolist();
            }
        }
    }
}
