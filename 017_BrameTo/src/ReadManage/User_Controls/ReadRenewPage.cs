/*
 * Shows renewal requests in a paged, read-only grid and lets the user approve, reject, delete,
 * return or urge the rows they tick. The caller sets the public state and uid fields and calls
 * FillReadListInfoByGrv_readInfolist. That method runs InitDataSet to recompute the page size,
 * page count and toolbar availability, fetches one page through renewLogic, fills the display
 * columns by looking up records, archives and users, and binds the table. The loader and the
 * paging handlers share pageSize, pageCount and pageCurrent, and every load recomputes the first
 * two. Ticks for the batch actions live only in the unbound ckbId check column, which the click
 * handlers toggle in code. Each action writes through the logic objects and then reloads the grid
 * under its own condition.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System.Collections;
using System.Data;
using System.Xml;
using SQLServer.Session;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 续借控制页
    /// </summary>
    public partial class ReadRenewPage : UserControl
    {
        //档案记录表
        HG_Read_ReadRecordLogic recordLogic = new HG_Read_ReadRecordLogic();
        /// <summary>
        /// Looks up the archive name and number for each grid row and, on return, reads and
        /// rewrites the archive's lend counts.
        /// </summary>
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        /// <summary>
        /// Turns the requester and operator user ids into real names for display.
        /// </summary>
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        /// <summary>
        /// Counts, pages, updates and deletes the renewal requests that the grid lists.
        /// </summary>
        HG_Read_ReadRenewLogic renewLogic = new HG_Read_ReadRenewLogic();

        /// <summary>
        /// InitDataSet sets this on every load from txtPage, and it is always positive afterwards,
        /// so the page-count division cannot divide by zero.
        /// </summary>
        int pageSize;                                   //一页几条
        int nMax;                                       //记录总数
        /// <summary>
        /// Ceiling of nMax / pageSize, and 0 when there are no records.
        /// </summary>
        int pageCount;                                  //总页数
        /// <summary>
        /// Starts at 1, changes in PageList_Click and is pulled back to pageCount by InitDataSet
        /// when the total shrinks.
        /// </summary>
        int pageCurrent = 1;                        //当前页
        /// <summary>
        /// Passed unchanged as the "state" filter to both the count query and the page query, so
        /// the total and the page agree.
        /// </summary>
        public string state = "0";                  //状态
        /// <summary>
        /// Also decides whether approve and reject are enabled on each load and whether the detail
        /// dialog keeps basicButton1 and basicButton3 enabled.
        /// </summary>
        public string uid = "";                      //用户ID，为空为系统档案管理员用，否则为普通用户用
        /// <summary>
        /// Stored after btnOutOpen_Click opens it; each click replaces it with a new dialog.
        /// </summary>
        ReadTRequests rpage;                         //查看详细页面

        public ReadRenewPage()
        {
            // Only builds the controls. Nothing is loaded until FillReadListInfoByGrv_readInfolist
            // is called after state and uid are set.
            InitializeComponent();
        }

        // 绑定数据源DataSet
        private void InitDataSet()
        {
            //根据不同的用户，控制不同的待办任务管理按钮
            if (string.IsNullOrEmpty(uid))
            {
                // Approve and reject are switched on or off again on every load, so changing uid
                // takes effect at the next reload.
                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
            }
            else
            {
                toolStripButton1.Enabled = false;
                toolStripButton2.Enabled = false;
            }

            //续借申请没有编辑的功能，待办管理没有发送查看的功能
            toolStripButton5.Enabled = false;
            // Return, apply-for-renewal and urge are disabled on every load in both modes.
            toolStripButton3.Enabled = false;
            toolStripButton4.Enabled = false;

            // 读取每页条数
            int size;
            // Text that is empty, non-numeric, not positive or too large for an int falls back to
            // 15. The fallback is written back so the box shows the size actually used.
            if (!int.TryParse(txtPage.Text, out size) || size <= 0)
            {
                size = 15;
                txtPage.Text = size.ToString();
            }
            // The page size is read again on every load, so a new value takes effect on Enter or
            // on the next page move, while the current page number is kept within the page count.
            pageSize = size;

            //根据状态统计记录数量
            Hashtable ht = new Hashtable();
            ht["state"] = state;
            ht["uid"] = uid;

            // 根据where条件计算总条数nMax
            nMax = Convert.ToInt32(renewLogic.GetReadRecordSumByUserIdAndRecordState(ht));

            // 计算一共多少页，pageCount
            pageCount = nMax / pageSize;

            // 如果正好能整除，不加1；
            // 如果不能整除，说明有余数，最后剩下的记录需要另加一页显示，pageCount应加1
            if ((nMax % pageSize) > 0)
            {
                // Example: nMax 51 with pageSize 25 gives 51 / 25 = 2 with remainder 1, so
                // pageCount becomes 3; nMax 50 stays at 2.
                pageCount += 1;
            }
            // Keeps the page in range when the total shrinks. For example, on page 4 after a
            // deletion leaves 3 pages, page 3 is loaded. With no records pageCount is 0 and
            // pageCurrent stays as it was.
            if (pageCount > 0 && pageCurrent > pageCount) pageCurrent = pageCount;

            // 绑定一共多少页
            lblSumPage.Text = "共" + pageCount.ToString() + "页";

            // 绑定当前第几页
            txtNum.Text = Convert.ToString(pageCurrent);
        }

        // 设置要读取的页数
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key. Reloading applies a changed page size, because InitDataSet
            // reads txtPage again.
            if (e.KeyChar == 13)
            {
                FillReadListInfoByGrv_readInfolist();
            }
        }

        // PageUp/Down/First/Last
        private void PageList_Click(object sender, EventArgs e)
        {
            // The cast needs the sender to be a ToolStripButton. The branch is picked by the
            // button's Name, so a renamed button matches none of them and the page just reloads.
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "btnFirst")
            {
                pageCurrent = 1;
            }
            else if (btn.Name == "btnPrevious")
            {
                pageCurrent -= 1;
                // Example: on page 1 the value drops to 0, is put back to 1, and the handler
                // returns without reloading.
                if (pageCurrent <= 0)
                {
                    pageCurrent += 1;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnNext")
            {
                pageCurrent += 1;
                // Bounded by the pageCount of the last load. With 3 pages, a move from 3 to 4 is
                // undone and nothing is reloaded.
                if (pageCurrent > pageCount)
                {
                    pageCurrent -= 1;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnLast")
            {
                // Uses the pageCount of the last load; InitDataSet then recomputes it and clamps
                // the page if the total has changed since.
                pageCurrent = pageCount;
            }

            FillReadListInfoByGrv_readInfolist();
        }

        /// <summary>
        /// Loads the current page in a fixed order: paging, page query, per-row lookups, binding.
        /// The toolbar actions call it to refresh after they write.
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            //设置分页信息
            InitDataSet();

            // pageSize and pageCurrent were just recomputed by InitDataSet, so the slice asked for
            // matches the current total.
            Hashtable ht = new Hashtable();
            ht["count"] = pageSize;
            ht["page"] = pageCurrent;
            ht["state"] = state;
            ht["uid"] = uid;

            //再查询当前状态下的记录
            DataTable dt = renewLogic.GetReadRecordByUserIdAndRecordState(ht);

            //加载记录
            if (dt != null)
            {
                // These columns get values built below from lookups. Their names match the
                // DataPropertyName of the designer columns, so binding shows them. A null table
                // leaves the grid with its previous contents.
                dt.Columns.Add("ReadInfo");
                dt.Columns.Add("RenewReadUser");
                dt.Columns.Add("RecordStateTxt");
                dt.Columns.Add("OperateUser");
                dt.Columns.Add("ReadNo");
                dt.Columns.Add("ReadInfoId");

                //加载档案、用户及状态描述
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_Read_ReadRecord recordEntity = new HG_Read_ReadRecord();
                    // Each row costs four lookups: the record by RecordId, its archive by
                    // ReadInfoId, and two users. A 25-row page makes 100 calls. Convert.ToInt32
                    // throws on a DBNull id.
                    recordLogic.GetRecordById(recordEntity, Convert.ToInt32(dt.Rows[i]["RecordId"]));

                    HG_Read_ReadInfo readInfoEntity = new HG_Read_ReadInfo();
                    readInfoLogic.GetReadInfoById(readInfoEntity, recordEntity.ReadInfoId);

                    dt.Rows[i]["ReadInfo"] = readInfoEntity.ReadName;
                    dt.Rows[i]["ReadNo"] = readInfoEntity.ReadNo;

                    //借阅人
                    HG_oc_userEntity userEntity = new HG_oc_userEntity();
                    // RenewReadUserId must be among the page query's columns; its user's real name
                    // fills the requester column.
                    userLogic.SelectCommandReader(userEntity, Convert.ToInt32(dt.Rows[i]["RenewReadUserId"]));
                    dt.Rows[i]["RenewReadUser"] = userEntity.user_realName;
                    //记录状态

                    switch (dt.Rows[i]["State"].ToString())
                    {
                        // Maps the request codes written by the approve handler (2) and the reject
                        // handler (1) to text. 0 and any other value show as a pending request.
                        case "0":
                            dt.Rows[i]["RecordStateTxt"] = "续借申请";
                            break;
                        case "1":
                            dt.Rows[i]["RecordStateTxt"] = "失败";
                            break;
                        case "2":
                            dt.Rows[i]["RecordStateTxt"] = "成功";
                            break;
                        default:
                            dt.Rows[i]["RecordStateTxt"] = "续借申请";
                            break;
                    }
                    //操作人
                    userEntity = new HG_oc_userEntity();
                    // A fresh entity, so no field from the requester lookup carries over to the
                    // operator.
                    userLogic.SelectCommandReader(userEntity, Convert.ToInt32(dt.Rows[i]["OperateUserId"]));
                    dt.Rows[i]["OperateUser"] = userEntity.user_realName;
                }

                //绑定dv
                grdMyFile.DataSource = dt;
                // Sets the visible order of the first twelve designer columns after each bind; the
                // hidden columns keep whatever position binding left them.
                grdMyFile.Columns["ID"].DisplayIndex = 0;
                grdMyFile.Columns["ckbId"].DisplayIndex = 1;
                grdMyFile.Columns["RecordTitle"].DisplayIndex = 2;
                grdMyFile.Columns["ReadNo"].DisplayIndex = 3;
                grdMyFile.Columns["ReadInfo"].DisplayIndex = 4;
                grdMyFile.Columns["RenewReadEndTime"].DisplayIndex = 5;
                grdMyFile.Columns["RenewReadUser"].DisplayIndex = 6;
                grdMyFile.Columns["RecordStateTxt"].DisplayIndex = 7;
                grdMyFile.Columns["OperateUser"].DisplayIndex = 8;
                grdMyFile.Columns["OperateTime"].DisplayIndex = 9;
                grdMyFile.Columns["ApplyTime"].DisplayIndex = 10;
                grdMyFile.Columns["InsertTime"].DisplayIndex = 11;

                //清除所有选中状态
                grdMyFile.ClearSelection();
            }
        }

        #region 工具栏按钮
        /// <summary>
        /// 查看详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutOpen_Click(object sender, EventArgs e)
        {
            // Acts on the focused row, not on the ticks. The ID cell's text is parsed back to an
            // int, which throws if the text is empty.
            if (grdMyFile.CurrentCell != null)
            {
                string idTxt = grdMyFile.Rows[grdMyFile.CurrentCell.RowIndex].Cells["ID"].EditedFormattedValue.ToString();
                rpage = new ReadTRequests();
                rpage.id = Convert.ToInt32(idTxt);
                //查看
                rpage.opearType = "xj";
                if (!string.IsNullOrEmpty(uid))
                {
                    //普通用户不能做审批
                    rpage.basicButton1.Enabled = false;
                    rpage.basicButton3.Enabled = false;
                }
                rpage.ShowDialog();
                // Only an OK result reloads; any other close leaves the grid as it was.
                if (rpage.DialogResult == DialogResult.OK)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        }

        /// <summary>
        /// The designer hides btnRefresh; other handlers reach the same reload.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillReadListInfoByGrv_readInfolist();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //最后需要删除的主表ID字符串
            string mainIdList = string.Empty;
            //循环待删除的行，拼ID字符串
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                // bool.TrueString is "True", the formatted value of a ticked ckbId cell. ckbId is
                // not bound to data, so each rebind brings back unticked rows.
                if (grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                {
                    //不能删除成功的记录
                    string state = grdMyFile.Rows[i].Cells["RecordState"].Value.ToString();
                    // The local state read just above shadows the page's state field. RecordState
                    // is bound to the State column, so rows with State "2" (approved) are skipped
                    // without a message.
                    if (!state.Equals("2"))
                    {
                        string mainIdTxt = grdMyFile.Rows[i].Cells["ID"].Value.ToString();

                        // Example: ticked rows with IDs 7 and 9, where 9 is approved, build "7,".
                        // The trailing comma is cut off before the call, leaving "7".
                        mainIdList += mainIdTxt + ",";
                    }
                }
            }
            // Empty when nothing is ticked and also when every ticked row was approved; both cases
            // show the same prompt.
            if (!string.IsNullOrEmpty(mainIdList))
            {
                if (MsgBox.Show(this, "操作提示", "确定要删除吗？已成功的记录将不能删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //删除当前选择行数据
                    int count = renewLogic.DeleteRecordByIds(mainIdList.Substring(0, mainIdList.Length - 1));
                    // Zero is treated as failure and the grid is not reloaded.
                    if (count != 0)
                    {
                        FillReadListInfoByGrv_readInfolist();
                    }
                    else
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            else
            {
                MsgBox.Show(this, "操作提示", "请选择您要删除的数据!");
            }
        }

        //同意续借
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Stays true until a ticked row gets through the try block without throwing; it is
            // cleared whatever the update counts were.
            bool isSelectData = true;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                if (grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                {
                    try
                    {
                        // ID identifies the renewal request and RecordId the record it belongs to;
                        // the two are updated separately.
                        int renewId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);
                        int recordId = Convert.ToInt32(grdMyFile.Rows[i].Cells["RecordId"].EditedFormattedValue);

                        //更新续借信息表
                        HG_Read_ReadRenew renewEntity = new HG_Read_ReadRenew();
                        renewEntity.ID = renewId;
                        renewEntity.State = 2;                  //为同意续借
                        renewEntity.OperateUserId = Session.GetUserValue.user_id;
                        renewEntity.OperateTime = DateTime.Now;
                        // The note is appended to the existing RenewContent text with no
                        // separator, so the history builds up in one string.
                        renewEntity.RenewContent = grdMyFile.Rows[i].Cells["RenewContent"].EditedFormattedValue.ToString() + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "同意续借";
                        int count = renewLogic.UpdateRecordById(renewEntity);

                        // The record is extended only when the request update reported a row.
                        if (count != 0)
                        {
                            //更新借阅信息表
                            HG_Read_ReadRecord recordEntity = new HG_Read_ReadRecord();
                            recordEntity.OperateUserId = Session.GetUserValue.user_id;
                            recordEntity.OperateTime = DateTime.Now;
                            // Loan records use their own state codes, separate from the request
                            // State codes 0, 1 and 2. This file sets 2 for urged, 3 for renewed
                            // and 5 for returned.
                            recordEntity.RecordState = 3;                //为续期
                            recordEntity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "同意续借";
                            // The cell is shown with format "g", which has no seconds. This parses
                            // the shown text back with Convert.ToDateTime in the current culture,
                            // so the new end time is precise only to the minute.
                            recordEntity.ReadEndTime = Convert.ToDateTime(grdMyFile.Rows[i].Cells["RenewReadEndTime"].EditedFormattedValue);
                            recordEntity.ID = recordId;
                            count = recordLogic.UpdateRecordById(recordEntity);
                        }

                        isSelectData = false;
                    }
                    catch
                    {
                        // A failure on one row is reported and the loop goes on with the next
                        // ticked row.
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            if (isSelectData)
            {
                MsgBox.Show(this, "操作提示", "请选中数据!!");
            }
            else
            {
                // One success message and one reload for the whole batch, shown even if some rows
                // failed above.
                MsgBox.Show(this, "操作提示", "操作成功!!");
                FillReadListInfoByGrv_readInfolist();
            }


        }

        //拒绝续借
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Set only when at least one request update reports a row; then the grid reloads once
            // at the end.
            bool isUpdated = false;
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                if (grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                {
                    try
                    {
                        int renewId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        //更新续借信息表
                        HG_Read_ReadRenew renewEntity = new HG_Read_ReadRenew();
                        renewEntity.ID = renewId;
                        renewEntity.State = 1;                //为拒绝
                        renewEntity.OperateUserId = Session.GetUserValue.user_id;
                        renewEntity.OperateTime = DateTime.Now;
                        renewEntity.RenewContent = grdMyFile.Rows[i].Cells["RenewContent"].EditedFormattedValue.ToString() + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "拒绝申请";
                        int count = renewLogic.UpdateRecordById(renewEntity);
                        if (count != 0)
                        {
                            isUpdated = true;
                        }
                        // Unlike approve, the success message appears once per ticked row, whether
                        // or not the update counted a row.
                        MsgBox.Show(this, "操作提示", "操作成功!!");
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
            if (isUpdated)
            {
                FillReadListInfoByGrv_readInfolist();
            }
        }

        //选择行触发发，全选和取消选择
        private void grdMyFile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to CellClick; column 1 is ckbId. A header click (RowIndex -1) ticks all rows
            // when none is ticked and otherwise clears them all. For example, with 2 of 10 rows
            // ticked one click clears both and the next ticks all 10.
            if (e.RowIndex == -1 && e.ColumnIndex == 1)
            {
                //全选
                bool isSelect = true;

                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    if (grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                    {
                        isSelect = false;
                        break;
                    }
                }

                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    if (isSelect)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)grdMyFile.Rows[i].Cells["ckbId"];
                        chk.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)grdMyFile.Rows[i].Cells["ckbId"];
                        chk.Value = false;
                    }
                }
            }
            // A click on a row's check cell toggles it in code, because the grid and the column
            // are read-only and would not toggle it themselves.
            if (e.RowIndex != -1 && e.ColumnIndex == 1)
            {
                //单选
                if (grdMyFile.Rows[e.RowIndex].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["ckbId"];
                    chk.Value = false;
                }
                else
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["ckbId"];
                    chk.Value = true;
                }
            }
        }

        //档案申请
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Opens the request dialog for the focused row without setting opearType or disabling
            // its buttons, unlike btnOutOpen_Click.
            if (grdMyFile.CurrentCell != null)
            {
                string idTxt = grdMyFile.Rows[grdMyFile.CurrentCell.RowIndex].Cells["ID"].EditedFormattedValue.ToString();
                ReadTRequests requestPage = new ReadTRequests();
                requestPage.id = Convert.ToInt32(idTxt);
                requestPage.ShowDialog();
                if (requestPage.DialogResult == DialogResult.OK)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        }

        //归还
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Counts every ticked row that is reached, whether or not its update reported a row;
            // the reload in finally depends on it.
            int count = 0;
            // One try covers the whole loop, so an exception stops the remaining rows and shows a
            // failure. The finally block still reloads if any row was reached.
            try
            {
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    if (grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                    {
                        int renewId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);
                        int readInfoId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ReadInfoId"].EditedFormattedValue);
                        //取出原档案的记录
                        HG_Read_ReadInfo readInfoEntity = new HG_Read_ReadInfo();
                        readInfoLogic.GetReadInfoById(readInfoEntity, readInfoId);

                        //更新借阅信息表
                        HG_Read_ReadRecord recordEntity = new HG_Read_ReadRecord();
                        recordEntity.OperateUserId = Session.GetUserValue.user_id;
                        recordEntity.OperateTime = DateTime.Now;
                        recordEntity.RecordState = 5;                //归还
                        recordEntity.ReadEndTime = DateTime.Now;
                        recordEntity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "归还档案";
                        recordEntity.ID = renewId;
                        int count2 = recordLogic.UpdateRecordById(recordEntity);

                        if (count2 != 0)
                        {
                            //出借数量更新为当前数量-1，无剩余可借数量时更新档案状态
                            HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
                            // The decrement and the check below both use the counts read before
                            // this update. Example: ReadSum 5, ReadScrappedSum 1 and ReadLendSum 4
                            // give num 0, so ReadState is set to 0 and ReadLendSum is written as
                            // 3.
                            readInfo.ReadLendSum = readInfoEntity.ReadLendSum - 1;

                            int num = readInfoEntity.ReadSum - readInfoEntity.ReadScrappedSum - readInfoEntity.ReadLendSum;//成品-报废-出借
                            if (num <= 0)
                            {
                                readInfo.ReadState = 0;
                            }
                            readInfo.ID = readInfoEntity.ID;
                            // This fresh entity carries only ID, ReadLendSum and, when set,
                            // ReadState.
                            readInfoLogic.UpdateReadInfoById(readInfo);

                        }
                        count++;
                    }
                }


            }
            catch
            {
                MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
            }
            finally
            {
                if (count != 0)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        }

        //催还
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Each ticked row is updated and reported on its own, with one message per row.
            for (int i = 0; i < grdMyFile.Rows.Count; i++)
            {
                if (grdMyFile.Rows[i].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                {
                    try
                    {
                        int renewId = Convert.ToInt32(grdMyFile.Rows[i].Cells["ID"].EditedFormattedValue);

                        HG_Read_ReadRecord recordEntity = new HG_Read_ReadRecord();
                        recordEntity.OperateUserId = Session.GetUserValue.user_id;
                        recordEntity.OperateTime = DateTime.Now;
                        recordEntity.RecordState = 2;                //为催还
                        recordEntity.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + Session.GetUserValue.user_realName + "催还档案";
                        recordEntity.ID = renewId;
                        int count = recordLogic.UpdateRecordById(recordEntity);
                        // After an update that reports a row, the grid reloads at once inside the
                        // loop instead of once after it.
                        if (count != 0)
                        {
                            FillReadListInfoByGrv_readInfolist();
                        }
                        MsgBox.Show(this, "操作提示", "操作成功!!");
                    }
                    catch
                    {
                        MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
                    }
                }
            }
        }
        #endregion

        //双击进行方向选择，不需要用按钮
        private void grdMyFile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell of a data row toggles that row's tick; double-clicks on
            // the header (RowIndex -1) are ignored.
            if (e.RowIndex >= 0)
            {
                //单选
                if (grdMyFile.Rows[e.RowIndex].Cells["ckbId"].EditedFormattedValue.ToString() == bool.TrueString)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["ckbId"];
                    chk.Value = false;
                }
                else
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["ckbId"];
                    chk.Value = true;
                }
            }
        }
    }
}
