/*
 * Searches the request records held by deleteReadLogic, pages them in the grid, and lets the user
 * act on rows ticked in the first column. LinkButtonSearch_Click turns the filter boxes into the
 * public string fields and resets to page 1. FillReadListInfoByGrv_readInfolist then calls
 * InitDataSet for the total count and page clamp, fetches one page, and adds display names and
 * state text to each row. The toolbar handlers walk the grid's checked rows, call the logic
 * layer's update or delete methods, and reload the list through the same fill method, so the
 * filter fields and paging counters are shared by every path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using System.Collections;
namespace BrameTo.ReadManage.User_Controls
{
    public partial class ReadcordSearch : UserControl
    {
        /// <summary>
        /// Logic objects are created once per control and reused for every query, row lookup and
        /// update below.
        /// </summary>
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        HG_Read_RollTypeLogic readRollTypeLogic = new HG_Read_RollTypeLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        HG_Read_DeleteReadLogic deleteReadLogic = new HG_Read_DeleteReadLogic();
        /// <summary>
        /// Filter values shared by InitDataSet and the fill method; an empty string means the
        /// filter is left out of the query parameters. They are public, so code holding the control
        /// can set them and call the public fill method directly.
        /// </summary>
        public string state = "";
        public string aId = "";
        public string oId = "";
        public string dTitle = "";
        /// <summary>
        /// Kept as text in "Y-M-D hh:mm:ss" form built by the search handler; the begin value is
        /// converted back to DateTime when the parameters are built, while the end value is passed
        /// on as the string.
        /// </summary>
        public string dDeleteTimeBegin = "";
        public string dDeleteTimeEnd = "";
        #region 属性

        //每页显示记录条数
        int pageSize;
        //总记录数
        int nMax;
        //总页数
        int pageCount;
        //当前显示的页码
        int pageCurrent = 1;

        #endregion

        public ReadcordSearch()
        {
            this.Name = "ReadcordSearch";
            InitializeComponent();
            // Must run after InitializeComponent, because cbReadState only exists once that call
            // has created it.
            this.BindComboBoxItems();
        }



        #region 初始化加载

        private void ReadInfoSearch_Load(object sender, EventArgs e)
        {


        }



        #endregion



        #region 页面Load时的数据初始化

        /// <summary>
        /// 总页数初始化
        /// </summary>
        private void InitDataSet()
        {
            // Any page size that is not a positive number falls back to 20, and that value is
            // written back to the box.
            int pageNum;
            if (!int.TryParse(txtPage.Text, out pageNum) || pageNum <= 0)
            {
                pageNum = 20;
                txtPage.Text = pageNum.ToString();
            }
            pageSize = pageNum;
            Hashtable ht = new Hashtable(); //到数据层的转换参数
            // Each filter is added only when set, so ht.Count tells whether any filter is active
            // at all.
            if (!string.IsNullOrEmpty(state))
            {
                ht["state"] = state;
            }
            if (!string.IsNullOrEmpty(aId))
            {
                ht["aId"] = aId;
            }
            if (!string.IsNullOrEmpty(oId))
            {
                ht["oId"] = oId;
            }
            if (!string.IsNullOrEmpty(dTitle))
            {
                ht["dTitle"] = dTitle;
            }
            if (!string.IsNullOrEmpty(dDeleteTimeBegin))
            {
                ht["dDeleteTimeBegin"] = Convert.ToDateTime(dDeleteTimeBegin);
            }
            if (!string.IsNullOrEmpty(dDeleteTimeEnd))
            {
                ht["dDeleteTimeEnd"] = dDeleteTimeEnd;
            }
            // With no filter at all the count query is skipped and the total is taken as zero, so
            // pageCount becomes 0.
            if (ht.Count > 0)
            {
                nMax = Convert.ToInt32(deleteReadLogic.GetReadRecordSumByUserIdAndRecordState(ht));
            }
            else
            {
                nMax = 0;
            }

            //页数计算
            pageCount = nMax / pageSize;
            // Rounds the page count up, e.g. nMax 53 with pageSize 25 gives 53/25 = 2, remainder
            // 3, so 3 pages.
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Pulls the current page back onto the last existing page, e.g. page 5 with 3 pages
            // becomes 3; when there are no pages it is left unchanged.
            if (pageCount > 0 && pageCurrent > pageCount) pageCurrent = pageCount;
            lblSumPage.Text = "共" + pageCount + "页";
            txtNum.Text = Convert.ToString(pageCurrent);
        }

        /// <summary>
        /// 输入每页条数后回车刷新列表。
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key. The reload keeps the current page number, within the new page
            // count.
            if (e.KeyChar == 13)
            {
                this.FillReadListInfoByGrv_readInfolist();
            }
        }

        /// <summary>
        /// 点击按钮触发事件
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            // Tells the four navigation buttons apart by their Name, so renaming one of those
            // buttons silently drops its case here.
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "btnFirst")//首页
            {
                pageCurrent = 1;
            }
            else if (btn.Name == "btnPrevious")//上一页
            {
                // Steps back first and undoes the step if it went below page 1, returning before
                // any reload.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnNext")//下一页
            {
                // Same pattern forward: a step past pageCount is undone and no reload happens.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnLast")//尾页
            {
                // Jumps to the last page count computed by the previous InitDataSet call.
                pageCurrent = pageCount;
            }
            FillReadListInfoByGrv_readInfolist();
        }
        #endregion

        #region 查询

        /// <summary>
        /// 从页面Load时、分页控制、与查询Button触发的从数据库读取数据并填充grv_readInfolist方法
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            // Recomputes the page size, total and clamped page first, so the page number sent
            // below always reflects the current filters.
            InitDataSet();
            Hashtable ht = new Hashtable(); //到数据层的转换参数
            ht["count"] = pageSize;
            ht["page"] = pageCurrent;
            if (!string.IsNullOrEmpty(state))
            {
                ht["state"] = state;
            }
            if (!string.IsNullOrEmpty(aId))
            {
                ht["aId"] = aId;
            }
            if (!string.IsNullOrEmpty(oId))
            {
                ht["oId"] = oId;
            }
            if (!string.IsNullOrEmpty(dTitle))
            {
                ht["dTitle"] = dTitle;
            }
            if (!string.IsNullOrEmpty(dDeleteTimeBegin))
            {
                ht["dDeleteTimeBegin"] = Convert.ToDateTime(dDeleteTimeBegin);
            }
            if (!string.IsNullOrEmpty(dDeleteTimeEnd))
            {
                ht["dDeleteTimeEnd"] = dDeleteTimeEnd;
            }
            DataTable dt = null;
            // Count and page are always present, so exactly 2 entries means no filter is set; then
            // nothing is fetched, dt stays null and the grid keeps whatever it showed before.
            if (ht.Count != 2)
            {
                dt = deleteReadLogic.GetReadRecordByUserIdAndRecordState(ht);
            }
            if (dt != null)
            {
                // These columns have no data from the query; they are added here and filled per
                // row so the grid's bound columns of the same names can show them.
                dt.Columns.Add("ReadName");
                dt.Columns.Add("Apply");
                dt.Columns.Add("Opear");
                dt.Columns.Add("OStateTxt");
                // Each row costs three extra lookups: the read record by ReadId and two user
                // records by ApplyId and OpearId.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
                    readInfoLogic.GetReadInfoById(readInfo, Convert.ToInt32(dt.Rows[i]["ReadId"]));
                    dt.Rows[i]["ReadName"] = readInfo.ReadName;
                    HG_oc_userEntity apply = new HG_oc_userEntity();
                    userLogic.SelectCommandReader(apply, Convert.ToInt32(dt.Rows[i]["ApplyId"]));
                    dt.Rows[i]["Apply"] = apply.user_realName;
                    // This local shadows the state field, so the filter value is not changed by
                    // the loop.
                    string state = dt.Rows[i]["OState"].ToString();
                    switch (state)
                    {
                        // State "0", "1" and "2" get their text; any other value, including an
                        // empty cell, is shown with the same text as "0".
                        case "0": dt.Rows[i]["OStateTxt"] = "申请"; break;
                        case "1": dt.Rows[i]["OStateTxt"] = "失败"; break;
                        case "2": dt.Rows[i]["OStateTxt"] = "结束"; break;
                        default: dt.Rows[i]["OStateTxt"] = "申请"; break;
                    }
                    HG_oc_userEntity opear = new HG_oc_userEntity();
                    userLogic.SelectCommandReader(opear, Convert.ToInt32(dt.Rows[i]["OpearId"]));
                    dt.Rows[i]["Opear"] = opear.user_realName;
                }
                // After binding, the display order of the designer columns is set explicitly so
                // they appear in this fixed sequence.
                grdMyFile.DataSource = dt;
                grdMyFile.Columns["Column1"].DisplayIndex = 0;
                grdMyFile.Columns["ID"].DisplayIndex = 1;
                grdMyFile.Columns["ReadName"].DisplayIndex = 2;
                grdMyFile.Columns["ApplyTitle"].DisplayIndex = 3;
                grdMyFile.Columns["Apply"].DisplayIndex = 4;
                grdMyFile.Columns["Opear"].DisplayIndex = 5;
                grdMyFile.Columns["OpearTime"].DisplayIndex = 6;
                grdMyFile.Columns["OStateTxt"].DisplayIndex = 7;
                grdMyFile.Columns["InsertTime"].DisplayIndex = 8;

                // Leaves no row highlighted after a reload.
                grdMyFile.ClearSelection();
            }
        }
        /// <summary>
        /// 按条件搜索方法
        /// </summary>
        private void LinkButtonSearch_Click(object sender, EventArgs e)
        {
            // The "-1" entry from BindComboBoxItems stands for all states and clears the state
            // filter.
            if (!cbReadState.SelectedValue.ToString().Equals("-1"))
            {
                state = cbReadState.SelectedValue.ToString();
            }
            else
            {
                state = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtApplyId.Texts))
            {
                // A name is turned into a comma-separated list of matching user IDs; see
                // GetUserIdsByName for the no-match case.
                aId = GetUserIdsByName(txtApplyId.Texts);
            }
            else
            {
                aId = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtOpearId.Texts))
            {
                oId = GetUserIdsByName(txtOpearId.Texts);
            }
            else
            {
                oId = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtTitle.Texts))
            {
                dTitle = txtTitle.Texts;
            }
            else
            {
                dTitle = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtOperTimeBegin.Texts))
            {
                // Parses once only to validate; a bad date shows the format hint and stops the
                // search without changing the remaining filters.
                try
                {
                    DateTime tm = Convert.ToDateTime(txtOperTimeBegin.Texts);

                }
                catch
                {
                    MsgBox.Show("提示", "请正确填写日期格式(例:2012-11-21)");
                    return;
                }
                DateTime tmb = Convert.ToDateTime(txtOperTimeBegin.Texts);
                // Rebuilds the date as the start of that day without zero padding, e.g. 2012-3-5
                // becomes "2012-3-5 00:00:00".
                dDeleteTimeBegin = tmb.Year + "-" + tmb.Month + "-" + tmb.Day + " 00:00:00";
            }
            else
            {
                dDeleteTimeBegin = string.Empty;
            }
            if (!string.IsNullOrEmpty(txtOperTimeEnd.Texts))
            {
                try
                {
                    DateTime tm = Convert.ToDateTime(txtOperTimeEnd.Texts);
                }
                catch
                {
                    MsgBox.Show("提示", "请正确填写日期格式(例:2012-11-21)");
                    return;
                }
                DateTime tmb = Convert.ToDateTime(txtOperTimeEnd.Texts);
                // The end date covers the whole day, e.g. "2012-11-21 23:59:59".
                dDeleteTimeEnd = tmb.Year + "-" + tmb.Month + "-" + tmb.Day + " 23:59:59";
                // With only an end date given, the begin bound is set to 1900-01-01 so the range
                // still has a lower limit.
                if (string.IsNullOrEmpty(txtOperTimeBegin.Texts))
                {
                    dDeleteTimeBegin = "1900-01-01 00:00:00";
                }
            }
            else
            {
                dDeleteTimeEnd = string.Empty;
            }
            // A new search always starts from the first page; InitDataSet would otherwise clamp
            // only when the old page is past the new count.
            pageCurrent = 1;
            this.FillReadListInfoByGrv_readInfolist();
        }

        #endregion

        #region 加载页面时绑定文件状态项

        private void BindComboBoxItems()
        {
            // Builds the state list in code: "-1" for all, then 0, 1 and 2, matching the state
            // values mapped in the fill method.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", Type.GetType("System.Int32"));
            dt.Columns.Add("DisplayName", Type.GetType("System.String"));
            DataRow row0 = dt.NewRow();
            // The string "-1" is stored into an Int32 column, which the DataTable converts when
            // the value is set.
            row0["ID"] = "-1";
            row0["DisplayName"] = "--全部--";
            dt.Rows.Add(row0);
            DataRow row1 = dt.NewRow();
            row1["ID"] = 0;
            row1["DisplayName"] = "申请";
            dt.Rows.Add(row1);
            DataRow row2 = dt.NewRow();
            row2["ID"] = 1;
            row2["DisplayName"] = "失败";
            dt.Rows.Add(row2);
            DataRow row3 = dt.NewRow();
            row3["ID"] = 2;
            row3["DisplayName"] = "完成";
            dt.Rows.Add(row3);
            this.cbReadState.DataSource = dt;
            this.cbReadState.ValueMember = "ID";
            this.cbReadState.DisplayMember = "DisplayName";
            // Starts on the "all" entry, so the first search has no state filter unless the user
            // changes it.
            this.cbReadState.SelectedIndex = 0;
        }

        #endregion
        /// <summary>
        /// 根据用户名模糊搜索得到用户ID
        /// </summary>
        /// <param name="name">用户名</param>
        /// <returns></returns>
        public string GetUserIdsByName(string name)
        {
            string ids = string.Empty;
            DataTable dt = userLogic.GetUserIdByRealNameLike(name);
            // When no user matches, "-1" is returned instead of an empty string, so the caller
            // still sets a non-empty filter rather than dropping it.
            if (dt.Rows.Count == 0)
            {
                ids = "-1";
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ids += dr["user_id"].ToString() + ",";
                }
                // Removes the trailing comma, e.g. IDs 3 and 7 build "3,7," and return "3,7".
                ids = ids.Substring(0, ids.Length - 1);
            }
            return ids;
        }

        private void btnOutOpen_Click(object sender, EventArgs e)
        {
            // Acts on the row of the current cell, not on the ticked checkboxes.
            if (grdMyFile.CurrentCell != null)
            {
                int index = grdMyFile.CurrentCell.RowIndex;
                string id = grdMyFile.Rows[index].Cells["ID"].Value.ToString();
                if (!string.IsNullOrEmpty(id))
                {
                    ReadDeleteRequests form = new ReadDeleteRequests();
                    form.id = Convert.ToInt32(id);
                    // Opens the request dialog for this record ID in "up" mode and reloads the
                    // list only when the dialog closes with OK.
                    form.opearType = "up";
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        FillReadListInfoByGrv_readInfolist();
                    }
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.FillReadListInfoByGrv_readInfolist();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            int i = 0;
            // Goes through every grid row; EditedFormattedValue is used so a tick still in edit is
            // counted.
            for (int count = 0; count < grdMyFile.Rows.Count; count++)
            {
                string check = grdMyFile.Rows[count].Cells["Column1"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    // Errors for one row are swallowed so the loop continues with the next checked
                    // row.
                    try
                    {
                        int ids = Convert.ToInt32(grdMyFile.Rows[count].Cells["ID"].EditedFormattedValue);
                        HG_Read_DeleteRead deleteReadInfo = new HG_Read_DeleteRead();
                        // Appends a new line to the existing request text with the time and the
                        // current session user's real name.
                        deleteReadInfo.ApplyContent = grdMyFile.Rows[count].Cells["ApplyContent"].EditedFormattedValue.ToString() + "\n" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "通过了您的申请";
                        deleteReadInfo.OpearId = SQLServer.Session.Session.GetUserValue.user_id;
                        deleteReadInfo.OpearTime = System.DateTime.Now;
                        // State 2 is the value shown as "结束" in the grid.
                        deleteReadInfo.OState = 2;
                        deleteReadInfo.ID = ids;
                        i = deleteReadLogic.UpdateReadInfoById(deleteReadInfo);
                        // Only when the request row was updated is the linked read record, found
                        // by the hidden ReadId column, given ReadState 3.
                        if (i != 0)
                        {
                            HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
                            readInfo.ReadState = 3;
                            readInfo.ID = Convert.ToInt32(grdMyFile.Rows[count].Cells["ReadId"].EditedFormattedValue);
                            readInfoLogic.UpdateReadInfoById(readInfo);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // i holds only the result of the last checked row that reached the update, so whether
            // the list reloads depends on that row.
            if (i != 0)
            {
                FillReadListInfoByGrv_readInfolist();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int i = 0;
            for (int count = 0; count < grdMyFile.Rows.Count; count++)
            {
                string check = grdMyFile.Rows[count].Cells["Column1"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    try
                    {
                        // Same loop as the approve handler, but it writes state 1 and a rejection
                        // note and does not touch the linked read record.
                        int ids = Convert.ToInt32(grdMyFile.Rows[count].Cells["ID"].EditedFormattedValue);
                        HG_Read_DeleteRead deleteReadInfo = new HG_Read_DeleteRead();
                        deleteReadInfo.ApplyContent = grdMyFile.Rows[count].Cells["ApplyContent"].EditedFormattedValue.ToString() + "\n" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "拒绝了您的申请";
                        deleteReadInfo.OpearId = SQLServer.Session.Session.GetUserValue.user_id;
                        deleteReadInfo.OpearTime = System.DateTime.Now;
                        deleteReadInfo.OState = 1;
                        deleteReadInfo.ID = ids;
                        i = deleteReadLogic.UpdateReadInfoById(deleteReadInfo);
                    }
                    catch
                    {
                    }
                }
            }
            // As with approval, only the last reached update's result decides the reload.
            if (i != 0)
            {
                FillReadListInfoByGrv_readInfolist();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string ids = string.Empty;
            // Collects the ID of each checked row into a comma list such as "12,15,".
            for (int count = 0; count < grdMyFile.Rows.Count; count++)
            {
                string check = grdMyFile.Rows[count].Cells["Column1"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    string id = grdMyFile.Rows[count].Cells["ID"].Value.ToString();
                    ids += id + ",";
                }
            }
            if (!string.IsNullOrEmpty(ids))
            {
                // Asks for confirmation; the trailing comma is cut before the IDs go to the delete
                // call, e.g. "12,15".
                DialogResult dr = MsgBox.Show(this, "操作提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    int i = deleteReadLogic.DeleteReadInfoByIds(ids.Substring(0, ids.Length - 1));
                    // A zero result is treated as failure and the list is not reloaded.
                    if (i != 0)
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

        private void btOK_Click(object sender, EventArgs e)
        {
            int i = 0;
            for (int count = 0; count < grdMyFile.Rows.Count; count++)
            {
                string check = grdMyFile.Rows[count].Cells["Column1"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    try
                    {
                        int id = Convert.ToInt32(grdMyFile.Rows[count].Cells["ID"].EditedFormattedValue);
                        HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
                        readInfoLogic.GetReadInfoById(readInfo, Convert.ToInt32(grdMyFile.Rows[count].Cells["ReadId"].EditedFormattedValue));
                        // Counts copies neither scrapped nor lent, e.g. 5 total, 1 scrapped, 4
                        // lent gives 0 and state 1; 5, 1 and 2 give 2 and state 0.
                        int j = readInfo.ReadSum - readInfo.ReadScrappedSum - readInfo.ReadLendSum;
                        if (j == 0)
                        {
                            readInfo.ReadState=1;
                        }
                        else
                        {
                            readInfo.ReadState=0;
                        }
                        // The ID is set again after the lookup so the update targets the row named
                        // by ReadId.
                        readInfo.ID = Convert.ToInt32(grdMyFile.Rows[count].Cells["ReadId"].EditedFormattedValue);
                        i = readInfoLogic.UpdateReadInfoById(readInfo);
                    }
                    catch
                    {
                    }
                }
            }
            // Reload depends only on the last reached update, as in the other batch handlers.
            if (i != 0)
            {
                FillReadListInfoByGrv_readInfolist();
            }
        }

        /// <summary>
        /// Wired to the double-click event; the checkbox column is read-only, so ticks are changed
        /// only by this code.
        /// </summary>
        private void grdMyFile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the first column's header toggles all rows: if any row is ticked,
            // every row is unticked, otherwise every row is ticked.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool isCheck = true;
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    string check = grdMyFile.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                    if (check == "True")
                    {
                        isCheck = false;
                        break;
                    }
                }
                for (int i = 0; i < grdMyFile.Rows.Count; i++)
                {
                    if (isCheck)
                    {
                        DataGridViewCheckBoxCell ckBoxCell = (DataGridViewCheckBoxCell)grdMyFile.Rows[i].Cells["Column1"];
                        ckBoxCell.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell ckBoxCell = (DataGridViewCheckBoxCell)grdMyFile.Rows[i].Cells["Column1"];
                        ckBoxCell.Value = false;
                    }

                }
            }
            // A double-click on any data row flips that row's tick, whatever column was clicked.
            if (e.RowIndex >=0)
            {
                string check = grdMyFile.Rows[e.RowIndex].Cells["Column1"].EditedFormattedValue.ToString();
                if (check == "True")
                {
                    ((DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["Column1"]).Value = false;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)grdMyFile.Rows[e.RowIndex].Cells["Column1"]).Value = true;
                }
            }
        }


    }
}
