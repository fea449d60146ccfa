/*
 * Shows stored records in a paged, read-only grid, filtered by the selected roll type together
 * with all its descendant types and by an optional name search, and offers toolbar and
 * context-menu actions on the rows. FillReadListInfoByGrv_readInfolist drives every refresh:
 * InitDataSet first fixes the page size, expands the roll type into list_ids through
 * GetIdsByParId, counts the matching rows and clamps the page. It then fetches one page, merges
 * custom attribute values and adds display columns for state text, names and the remaining count.
 * pageSize, pageCurrent, pageCount and list_ids are shared between these steps and the export
 * handler, so InitDataSet must run before any page query. Clicking a row stores its ID in the
 * session and fills a lower panel, whose four tab pictures swap child controls that are created
 * the first time they are needed.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Log;
using Calrivan.SQLServer.Logic;

using BrameTo.ReadManage.WindowPopup;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 应用模块--档案管理
    /// </summary>
    public partial class ReadAttribute : System.Windows.Forms.UserControl
    {
        #region 全局变量
        /// <summary>
        /// 调用档案业务逻辑方法
        /// </summary>
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        /// <summary>
        /// Serves two purposes: listing child roll types during the recursive ID expansion, and
        /// looking up the type name shown for each row.
        /// </summary>
        HG_Read_RollTypeLogic readRollTypeLogic = new HG_Read_RollTypeLogic();
        /// <summary>
        /// Resolves the inserting user's real name once per displayed row.
        /// </summary>
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        /// <summary>
        /// Used only by fast borrow to write one borrow record per checked row.
        /// </summary>
        HG_Read_ReadRecordLogic readRecordLogic = new HG_Read_ReadRecordLogic();
        /// <summary>
        /// Written to only when the Excel import fails.
        /// </summary>
        SystemLogger log = new SystemLogger();
        
        /// <summary>
        /// 删除档案业务逻辑
        /// </summary>
        HG_Read_DeleteReadLogic deleteReadLogic = new HG_Read_DeleteReadLogic();
        /// <summary>
        /// 自定义属性业务逻辑
        /// </summary>
        HG_Read_userDefinedLogic _userDefinedLogic = new HG_Read_userDefinedLogic();
        /// <summary>
        /// 档案自定义属性值业务逻辑
        /// </summary>
        HG_Read_fileDefinedLogic _fileDefinedLogic = new HG_Read_fileDefinedLogic();
        /// <summary>
        /// 选择的分类ID
        /// </summary>
        public string left_readTreeID = string.Empty;
        /// <summary>
        /// 分类对象
        /// </summary>
        ReadInfoPage infoPage;
        /// <summary>
        /// 每页多少条
        /// </summary>
        int pageSize;
        /// <summary>
        /// 总共多少条数据
        /// </summary>
        int nMax;
        /// <summary>
        /// 总共多上页
        /// </summary>
        int pageCount;
        /// <summary>
        /// 下面属性的集合值
        /// </summary>
        string list_ids = string.Empty;
        /// <summary>
        /// 档案属性
        /// </summary>
        ReadAttributeInfo readAttributeInfo;
        /// <summary>
        /// 关联档案
        /// </summary>
        ReadRelationReadInfo readRelationRead;
        /// <summary>
        /// 关联图纸
        /// </summary>
        ReadRelationFileInfo readRelationFileInfo;
        /// <summary>
        /// 最近记录
        /// </summary>
        ReadRecentRecord readRecentRecord;
        /// <summary>
        /// 申请借阅对象
        /// </summary>
        ReadRequestsReg readRequestsReg;
        /// <summary>
        /// 模块保存状态
        /// </summary>
        public String saveFlag = "";
        /// <summary>
        /// 当前的页数
        /// </summary>
        int pageCurrent = 1;
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// 属性面板右击鼠标选择面板
        /// </summary>
        PictureBox p;
        /// <summary>
        /// 选择了那个区域面板
        /// </summary>
        public string SelectList = "pic_PageAttribute";
        #endregion

        #region 构造方法
        /// <summary>
        /// Builds the controls, fixes the binding mode, turns on buffered painting, resets the roll
        /// type filter to the root and disables the actions the current user lacks rights for.
        /// </summary>
        public ReadAttribute()
        {

            // Must come first, because every later statement touches controls that only exist
            // after the designer code runs.
            InitializeComponent();
            // With auto-generation off, only the designer columns and those added by SetDefinCloum
            // appear; the extra lookup columns in the DataTable stay hidden unless a column binds
            // to them.
            grv_readInfolist.AutoGenerateColumns = false;

            //设置可以重绘
            this.SetStyle(ControlStyles.UserPaint, true);
            //双缓冲
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Together with UserPaint and AllPaintingInWmPaint this reduces flicker when the grid
            // and tabs repaint.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            //初始化卷类型
            SQLServer.Session.Session.ReadRollTypeId = "0";
            //模块权限
            if (!ReadPerm.SysTab("RMFastRead"))
            {
                // The same action is reachable from the context menu and the toolbar, so both
                // entries must be turned off.
                tm_FastRead.Enabled = false;
                tsb_btnFastBorrow.Enabled = false;
            }
            // Without this right, only the fast destroy button is disabled; the destroy-request
            // button stays enabled.
            if (!ReadPerm.SysTab("RMFastDelete"))//档案快速销毁
            {
                tsbtnEditCreate.Enabled = false;
            }
            // Governs only the toolbar button that opens the record dialog in "add" mode.
            if (!ReadPerm.SysTab("RMReadCreate"))
            {
                tsbtnEdit.Enabled = false;
            }
            // Editing is disabled in both places it can be started: the context menu entry and the
            // toolbar button.
            if (!ReadPerm.SysTab("RMReadModify"))
            {
                tm_update.Enabled = false;
                tsbtnEditCode.Enabled = false;
            }
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// Runs when the control is first shown; the order matters because the custom columns added
        /// last bind by name to the attribute-id columns that the first fill adds to the DataTable.
        /// </summary>
        private void ReadAttribute_Load(object sender, System.EventArgs e)
        {
            // Loads page pageCurrent, which starts at 1, using the roll type "0" set in the
            // constructor.
            FillReadListInfoByGrv_readInfolist();
            // The grid selects its first row on binding; clearing it means nothing is preselected
            // for the row actions.
            grv_readInfolist.ClearSelection();
            // Each custom attribute gets a grid column whose DataPropertyName is the attribute id,
            // matching the columns ReadDefinValue adds.
            SetDefinCloum();
        }
        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitDataSet()
        {
            // txtPage holds the page size, not a page number. Text that is not a positive whole
            // number falls back to 15 rows and is written back, so the box shows the size in use.
            int pageSizeOld;
            // TryParse rejects empty or non-numeric text, and the <= 0 test rejects zero, which
            // would otherwise divide by zero in the page count below.
            if (!int.TryParse(txtPage.Text, out pageSizeOld) || pageSizeOld <= 0)
            {
                pageSizeOld = 15;
                txtPage.Text = pageSizeOld.ToString();
            }
            // The size is stored in a field because the page query and the Excel export read it
            // later.
            pageSize = pageSizeOld;
            // Seeds the ID list with the currently selected roll type; GetIdsByParId grows this
            // list in place.
            List<string> _list = new List<string>();
            _list.Add(SQLServer.Session.Session.ReadRollTypeId);
            // Cleared so that a previous filter cannot survive if the recursion does not assign a
            // new value.
            list_ids = string.Empty;
            GetIdsByParId(_list, _list.Count);
            Hashtable tableAddr = new Hashtable();
            // The filter covers the roll type and all of its descendants as a comma-separated list
            // of IDs.
            tableAddr["RollType"] = list_ids;
            // States 0, 1 and 2 are counted; this must match the page query in
            // FillReadListInfoByGrv_readInfolist so that the page count fits the rows actually
            // shown.
            tableAddr["state"] = "0,1,2";
            if (!string.IsNullOrEmpty(txtSearch.Text.Trim()))
            {
                // The search text is trimmed the same way here as in the page query, so count and
                // page stay consistent.
                tableAddr["rname"] = txtSearch.Text.Trim();
            }
            // The logic layer's result is converted with Convert.ToInt32, so a value that cannot
            // be converted throws here.
            nMax = Convert.ToInt32(readInfoLogic.GetReadInfoCountByRollType(tableAddr));
            // Ceiling division: with 31 rows and 14 per page, 31 / 14 = 2 and the remainder 3 adds
            // a page, giving 3; with 0 rows the result is 0 pages.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Pulls the current page back when a new filter or a larger page size leaves fewer
            // pages, for example page 5 of a result that now has 3 pages becomes 3; with 0 pages
            // it leaves the value untouched.
            if (pageCount > 0 && pageCurrent > pageCount) pageCurrent = pageCount;

            // Shows the total page count in the pager label.
            lblSumPage.Text = "共" + pageCount + "页";
            // Writes back the clamped page so the read-only page box matches the page that is
            // loaded next.
            this.txtNum.Text = Convert.ToString(pageCurrent);
        }
        #endregion
        #endregion

        #region look 向下翻页数据
        /// <summary>
        /// 文本框回车事件：转跳页码触发列表查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers a reload; other keys are typed into the box as usual and take
            // effect on the next refresh.
            if (e.KeyChar == (char)13)//回车
            {
                // The reload applies the new page size through InitDataSet; the page number itself
                // is kept and clamped there.
                FillReadListInfoByGrv_readInfolist();
            }
        }
        /// <summary>
        /// look 页面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageList_Click(object sender, System.EventArgs e)
        {

            // All four pager buttons share this handler, so the button's Name decides the step; a
            // sender that is not a ToolStripButton makes the cast throw.
            ToolStripButton itstp = (ToolStripButton)sender;
            if (itstp.Name == "btnFirst")
            {
                // Jumps to the first page; it is reloaded even if it is already showing.
                pageCurrent = 1;
            }
            else if (itstp.Name == "btnPrevious")
            {
                // Steps back one page, then undoes the step and warns if that would go below page
                // 1, so no query is sent.
                pageCurrent -= 1;
                if (pageCurrent <= 0)
                {
                    pageCurrent += 1;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (itstp.Name == "btnNext")
            {
                // Steps forward one page, then undoes the step and warns if that passes the last
                // page; with 0 pages, stepping from 1 to 2 is undone the same way.
                pageCurrent += 1;
                if (pageCurrent > pageCount)
                {
                    pageCurrent -= 1;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
            }
            else if (itstp.Name == "btnLast")
            {
                // Takes the page count computed by the last InitDataSet; when there are no rows
                // this is 0, and the clamp in InitDataSet does not act on 0 pages.
                pageCurrent = pageCount;
            }
            // Only reached when the page actually changed or was set directly; the reload recounts
            // the rows, so the page count can shift.
            FillReadListInfoByGrv_readInfolist();
        }
        #endregion

        #region 绑定表格数据
        /// <summary>
        /// 绑定表格数据
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            // Must run first: it sets pageSize, list_ids and the clamped pageCurrent that the page
            // query below reads.
            InitDataSet();

            // count and page select the slice of rows; the remaining keys repeat the filter
            // InitDataSet used for counting.
            Hashtable tableAddr = new Hashtable();
            tableAddr["count"] = pageSize;
            tableAddr["page"] = pageCurrent;
            tableAddr["RollType"] = list_ids;
            tableAddr["state"] = "0,1,2";
            if (!string.IsNullOrEmpty(txtSearch.Text.Trim()))
            {
                tableAddr["rname"] = txtSearch.Text.Trim();
            }
            // Returns the raw columns of one page; the name, type and remaining-count columns are
            // filled in below.
            DataTable dt = readInfoLogic.GetReadInfoListByPage(tableAddr);
            #region
            // Adds one string column per custom attribute, named by its id, and fills it from the
            // stored values before the display columns are added.
            dt = ReadDefinValue(dt);
            if (dt != null)
            {
                // These four columns hold display text: ReadStateC, IName, TName and SSum are
                // bound by the visible state, inserter, roll type and count columns, while the raw
                // values go to hidden columns.
                dt.Columns.Add("ReadStateC");
                dt.Columns.Add("IName");
                dt.Columns.Add("TName");
                dt.Columns.Add("SSum");
                for (int li = 0; li < dt.Rows.Count; li++)
                {
                    // Turns the numeric state into text: 0 borrowable, 1 not borrowable, 2
                    // special; any other value also shows as borrowable.
                    string readState = dt.Rows[li]["ReadState"].ToString();
                    switch (readState)
                    {
                        case "0":
                            dt.Rows[li]["ReadStateC"] = "可借阅";
                            break;
                        case "1":
                            dt.Rows[li]["ReadStateC"] = "不可借阅";
                            break;
                        case "2":
                            dt.Rows[li]["ReadStateC"] = "特殊状态";
                            break;
                        default:
                            dt.Rows[li]["ReadStateC"] = "可借阅";
                            break;
                    }
                    // One user query per row; the InserAuthor value must convert to an integer or
                    // the whole fill throws.
                    HG_oc_userEntity uEntity = new HG_oc_userEntity();
                    userLogic.SelectCommandReader(uEntity, Convert.ToInt32(dt.Rows[li]["InserAuthor"]));
                    dt.Rows[li]["IName"] = uEntity.user_realName;
                    // Also one query per row, here to show the roll type's name instead of its ID.
                    HG_Read_RollType rType = new HG_Read_RollType();
                    readRollTypeLogic.GetRollTypeById(rType, Convert.ToInt32(dt.Rows[li]["RollType"]));
                    dt.Rows[li]["TName"] = rType.ReadRollTypeName;
                    // The remaining count is total minus lent minus destroyed; 10 total with 3
                    // lent and 2 destroyed shows 5 in the visible count column.
                    dt.Rows[li]["SSum"] = (Convert.ToInt32(dt.Rows[li]["ReadSum"]) - Convert.ToInt32(dt.Rows[li]["ReadLendSum"]) - Convert.ToInt32(dt.Rows[li]["ReadScrappedSum"]));
                }
                // Binding matches the grid columns to the DataTable by DataPropertyName.
                grv_readInfolist.DataSource = dt;
                // Restores the fixed display order so that the checkbox and the designer columns
                // always lead, with the custom attribute columns after them.
                grv_readInfolist.Columns["Column1"].DisplayIndex = 0;
                grv_readInfolist.Columns["ID"].DisplayIndex = 1;
                grv_readInfolist.Columns["ReadNo"].DisplayIndex = 2;
                grv_readInfolist.Columns["ReadName"].DisplayIndex = 3;
                grv_readInfolist.Columns["ReadType"].DisplayIndex = 4;
                grv_readInfolist.Columns["RollType"].DisplayIndex = 5;
                grv_readInfolist.Columns["ReadState"].DisplayIndex = 6;
                grv_readInfolist.Columns["ReadSum"].DisplayIndex = 7;
                grv_readInfolist.Columns["ReadLendSum"].DisplayIndex = 8;
                grv_readInfolist.Columns["ReadScrappedSum"].DisplayIndex = 9;
                grv_readInfolist.Columns["InserAuthor"].DisplayIndex = 10;
                grv_readInfolist.Columns["UpdateTime"].DisplayIndex = 11;
                grv_readInfolist.Columns["InsertTime"].DisplayIndex = 12;
                // Clearing the selection means the next action must start with a fresh row click.
                grv_readInfolist.ClearSelection();
            }
            #endregion
        }
        /// <summary>
        /// 卷类型递归
        /// </summary>
        /// <param name="list"></param>
        /// <param name="count"></param>
        private void GetIdsByParId(List<string> list, int count)
        {
            // Queries the children of every ID collected so far in one call, so each recursion
            // level covers the whole list.
            string p_id = string.Join(",", list.ToArray());
            // With an empty result the current list is final and becomes the filter in the else
            // branch.
            DataTable dt = readRollTypeLogic.GetRollTypeByParentId(p_id);
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    string _id = row["ID"].ToString();
                    // Contains skips IDs already present, so repeats and cycles in the type tree
                    // cannot grow the list forever.
                    if (!list.Contains(_id))
                    {
                        list.Add(_id);
                    }
                }
                // Recurses only while the last pass added new IDs. Starting from ["0"] with
                // children 1 and 2, the list becomes 0,1,2; the next pass finds 5 under 1 and
                // gives 0,1,2,5; the pass after that adds nothing, and the outer calls then store
                // "0,1,2,5".
                if (count < list.Count)
                {
                    GetIdsByParId(list, list.Count);
                    // Assigned after the recursive call returns, so the outermost call writes the
                    // final, complete list last.
                    list_ids = string.Join(",", list.ToArray());
                }
            }
            else
            {
                // A type with no children at all filters on just the IDs passed in, for example
                // "0" alone.
                list_ids = p_id;
            }
        }
        #endregion

        #region look 增删改
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, System.EventArgs e)
        {
            // A new dialog is made for each add, and the mode is set on a static member before it
            // is shown.
            infoPage = new ReadInfoPage();
            ReadInfoPage.operateType = "add";
            infoPage.ShowDialog();
            // The list is reloaded only when the dialog closes with Yes; any other result leaves
            // the grid as it was.
            if (infoPage.DialogResult == DialogResult.Yes)
            {
                FillReadListInfoByGrv_readInfolist();
            }
        }
        /// <summary>
        ///编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEditCode_Click(object sender, System.EventArgs e)
        {
            // Needs a selected row; this action ignores the checkboxes and uses the row of the
            // current cell.
            if (grv_readInfolist.SelectedRows.Count == 0)
            {
                return;
            }
            // The row is taken from CurrentCell, so CurrentCell must not be null once a row is
            // selected.
            string id = grv_readInfolist.Rows[grv_readInfolist.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
            if (!string.IsNullOrEmpty(id))
            {
                infoPage = new ReadInfoPage();
                // The "up" mode together with rid tells the shared dialog which record to open for
                // editing.
                ReadInfoPage.operateType = "up";
                infoPage.rid = Convert.ToInt32(id);
                infoPage.ShowDialog();
                if (infoPage.DialogResult == DialogResult.Yes)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        }
        /// <summary>
        /// 销毁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEditCreate_Click(object sender, System.EventArgs e)
        {
            // Any exception below ends in one generic failure message, and no reload takes place
            // afterwards.
            try
            {
                if (MsgBox.Show(this, "操作提示", "确定要销毁吗？操作后可在销毁管理处恢复", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int ifSel = 0;
                    for (int i = 0; i < grv_readInfolist.Rows.Count; i++)
                    {
                        // EditedFormattedValue also sees a checkbox the user is still editing,
                        // which the committed Value would not show yet.
                        String isSelect = grv_readInfolist.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                        if (isSelect == "True")
                        {
                            //选中复选框
                            string r_id = grv_readInfolist.Rows[i].Cells["ID"].Value.ToString();
                            if (!string.IsNullOrEmpty(r_id))
                            {
                                HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
                                // The counts are read fresh from storage rather than from the
                                // grid, whose count column holds the display value SSum.
                                readInfoLogic.GetReadInfoById(readInfo, Convert.ToInt32(r_id));
                                //可销毁数量
                                int _destroyCount = readInfo.ReadSum - readInfo.ReadLendSum - readInfo.ReadScrappedSum;
                                #region 操作数据
                                // Destroys one copy only if at least one copy is neither lent nor
                                // destroyed yet.
                                if (_destroyCount >= 1)//可销毁数量大于等于1
                                {
                                    HG_Read_DeleteRead deleteInfo = new HG_Read_DeleteRead();
                                    deleteInfo.ReadId = Convert.ToInt32(r_id);
                                    deleteInfo.ApplyId = SQLServer.Session.Session.GetUserValue.user_id;
                                    deleteInfo.ApplyTitle = "快速销毁";
                                    deleteInfo.ApplyContent = DateTime.Now + SQLServer.Session.Session.GetUserValue.user_realName + "通过了快速销毁";
                                    deleteInfo.OpearId = SQLServer.Session.Session.GetUserValue.user_id;
                                    deleteInfo.OpearTime = DateTime.Now;
                                    deleteInfo.InsertTime = DateTime.Now;
                                    deleteInfo.OState = 0;
                                    // Each run destroys exactly one copy per checked row.
                                    deleteInfo.DeleteSum = 1;
                                    int aNum = deleteReadLogic.AddReadInfo(deleteInfo);
                                    // The counts are updated only after the destroy entry was
                                    // added with a positive result.
                                    if (aNum > 0)
                                    {
                                        HG_Read_ReadInfo uEntity = new HG_Read_ReadInfo();
                                        uEntity.ID = Convert.ToInt32(r_id);
                                        // Example: total 5, lent 2, destroyed 2 gives one free
                                        // copy; destroyed becomes 3, not all copies are gone, and
                                        // since the free count was 1 the state becomes 1. With
                                        // total 3, lent 0, destroyed 2, destroyed becomes 3 equal
                                        // to the total, so the state becomes 3.
                                        uEntity.ReadScrappedSum = readInfo.ReadScrappedSum + 1;
                                        if (uEntity.ReadScrappedSum == readInfo.ReadSum)
                                        {
                                            uEntity.ReadState = 3;
                                        }
                                        else if (_destroyCount == 1)
                                        {
                                            uEntity.ReadState = 1;
                                        }
                                        readInfoLogic.UpdateReadInfoById(uEntity);
                                    }
                                }
                                else
                                {
                                    // A row with no free copy only shows a message; the loop goes
                                    // on with the next checked rows.
                                    MsgBox.Show("提示", "档案:" + grv_readInfolist.Rows[i].Cells["ReadName"].Value.ToString() + " 销毁失败,请查看可销毁数量是否正确!");
                                }
                                #endregion
                            }
                            // Counts every checked row, including failed ones, so the grid reloads
                            // whenever anything was checked.
                            ifSel++;
                        }
                    }
                    // Reached when no checkbox was ticked; no change is made in that case.
                    if (ifSel == 0)
                    {
                        MsgBox.Show(this, "操作提示", "请选择您要删除的数据!");
                    }
                    else
                    {
                        FillReadListInfoByGrv_readInfolist();
                    }
                }
            }
            catch
            {
                MsgBox.Show(this, "操作提示", "操作失败,请重试!!");
            }
        }
        /// <summary>
        /// 查看详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_readInfolist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to CellDoubleClick in the designer, so double-clicking any cell of a data row
            // toggles that row's checkbox; header double-clicks (row -1) are ignored.
            if (e.RowIndex >= 0)
            {
                string isSelect = grv_readInfolist.Rows[e.RowIndex].Cells["Column1"].EditedFormattedValue.ToString();
                if (isSelect == "True")
                {
                    DataGridViewCheckBoxCell item = (DataGridViewCheckBoxCell)(grv_readInfolist.Rows[e.RowIndex].Cells["Column1"]);
                    item.Value = false;
                }
                else
                {
                    DataGridViewCheckBoxCell item = (DataGridViewCheckBoxCell)(grv_readInfolist.Rows[e.RowIndex].Cells["Column1"]);
                    item.Value = true;
                }
            }
        }
        private void grv_readInfolist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on any data row shows the record's details in the lower panel.
            if (e.RowIndex != -1)
            {
                // Index 1 is the ID column, because the checkbox column is added first in the
                // designer's column list.
                DataGridViewTextBoxCell item = (DataGridViewTextBoxCell)grv_readInfolist.Rows[e.RowIndex].Cells[1];
                // The record ID is passed to the lower-panel children through the session value,
                // not through a parameter.
                SQLServer.Session.Session.ReadId = item.Value.ToString();

                // With a null sender the currently selected tab is reloaded for the new ID instead
                // of switching tabs.
                pic_PageAttribute_Click(null, null);
                panl_attributes.Visible = true;
                // With a null sender only the attribute tab's highlight is restored, and only when
                // that tab is the selected one.
                ListBtn_MouseDown(null, null);
            }
            //全选复选框
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // b stays true only if no row is checked: if any row is checked, every row is
                // cleared; otherwise every row is checked.
                bool b = true;
                for (int li = 0; li < grv_readInfolist.Rows.Count; li++)
                {
                    string isSelect = grv_readInfolist.Rows[li].Cells["Column1"].EditedFormattedValue.ToString();
                    if (isSelect == "True")
                    {
                        b = false;
                        break;
                    }
                }
                for (int ltt = 0; ltt < grv_readInfolist.Rows.Count; ltt++)
                {
                    if (b)
                    {
                        DataGridViewCheckBoxCell item = (DataGridViewCheckBoxCell)(grv_readInfolist.Rows[ltt].Cells["Column1"]);
                        item.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell item = (DataGridViewCheckBoxCell)(grv_readInfolist.Rows[ltt].Cells["Column1"]);
                        item.Value = false;
                    }
                }
            }
            //选中当前复选框
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                // A click on a row's checkbox cell flips its value here; the same click also
                // refreshes the lower panel through the first branch above.
                string isSelect = grv_readInfolist.Rows[e.RowIndex].Cells["Column1"].EditedFormattedValue.ToString();
                if (isSelect == "True")
                {
                    DataGridViewCheckBoxCell item = (DataGridViewCheckBoxCell)(grv_readInfolist.Rows[e.RowIndex].Cells["Column1"]);
                    item.Value = false;
                }
                else
                {
                    DataGridViewCheckBoxCell item = (DataGridViewCheckBoxCell)(grv_readInfolist.Rows[e.RowIndex].Cells["Column1"]);
                    item.Value = true;
                }
            }
        }
        #endregion

        #region look 底部面板切换
        /// <summary>
        /// 档案属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_PageAttribute_Click(object sender, EventArgs e)
        {
            // Also called with null from CellClick; casting null yields null, and then a local
            // placeholder is used while SelectList is left unchanged.
            PictureBox pictureBox = (PictureBox)sender;
            if (pictureBox == null)
            {
                pictureBox = new PictureBox();
                pictureBox.Name = "pic_PageAttribute";
            }
            else
            {
                // A real tab click records which tab is selected, and the switch below reads that
                // value.
                SelectList = pictureBox.Name;
            }
            // In each case the child is created on first use; if the ShowChildrenForm call returns
            // true it is refreshed for the current record, otherwise it is added to the panel and
            // docked to fill.
            switch (SelectList)
            {
                case "pic_PageAttribute":
                    SelectList = "pic_PageAttribute";
                    if (readAttributeInfo == null)
                        readAttributeInfo = new ReadAttributeInfo();
                    if (se.ShowChildrenForm(panl_bottom_attribute, readAttributeInfo))
                    {
                        readAttributeInfo.fillReadInfo();
                    }
                    else
                    {
                        panl_bottom_attribute.Controls.Add(readAttributeInfo);
                        readAttributeInfo.Dock = DockStyle.Fill;
                    }
                    // All four children can live in the same panel, so bringing the chosen one to
                    // the front is what makes it visible.
                    readAttributeInfo.BringToFront();
                    break;
                // Loads the related records of the current record into its own child control.
                case "pic_LinkList":
                    SelectList = "pic_LinkList";
                    if (readRelationRead == null)
                        readRelationRead = new ReadRelationReadInfo();
                    if (se.ShowChildrenForm(panl_bottom_attribute, readRelationRead))
                        readRelationRead.FillGrv();
                    else
                    {
                        panl_bottom_attribute.Controls.Add(readRelationRead);
                        readRelationRead.Dock = DockStyle.Fill;
                    }
                    readRelationRead.BringToFront();
                    break;
                // Same pattern for the related drawings child.
                case "pic_RelevanceList":
                    SelectList = "pic_RelevanceList";
                    if (readRelationFileInfo == null)
                        readRelationFileInfo = new ReadRelationFileInfo();
                    if (se.ShowChildrenForm(panl_bottom_attribute, readRelationFileInfo))
                        readRelationFileInfo.FillGrv();
                    else
                    {
                        panl_bottom_attribute.Controls.Add(readRelationFileInfo);
                        readRelationFileInfo.Dock = DockStyle.Fill;
                    }
                    readRelationFileInfo.BringToFront();
                    break;
                // Same pattern for the recent records child.
                case "pic_PageDisk":
                    SelectList = "pic_PageDisk";
                    if (readRecentRecord == null)
                        readRecentRecord = new ReadRecentRecord();
                    if (se.ShowChildrenForm(panl_bottom_attribute, readRecentRecord))
                        readRecentRecord.FillGrv();
                    else
                    {
                        panl_bottom_attribute.Controls.Add(readRecentRecord);
                        readRecentRecord.Dock = DockStyle.Fill;
                    }
                    readRecentRecord.BringToFront();
                    break;
            }
        }

        /// <summary>
        /// 右击鼠标属性界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_PageAttribute_MouseEnter(object sender, EventArgs e)
        {
            // Hover shows the highlight image only on tabs that are not selected, so the selected
            // tab keeps its own image.
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
        }

        private void pic_PageAttribute_MouseLeave(object sender, EventArgs e)
        {
            // When the mouse leaves, the selected image or the normal image comes back, depending
            // on whether this tab is selected.
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            else
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
        }

        /// <summary>
        /// Public and also called with a null sender from CellClick; any exception from the cast or
        /// the resource lookup is swallowed.
        /// </summary>
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                p = (PictureBox)sender;
                if (p != null)
                {
                    // Updated here as well as in the Click handler, since MouseDown is raised
                    // before Click.
                    SelectList = p.Name;
                    // Paints the pressed tab as selected and every other control in the tab panel
                    // as normal.
                    for (int i = 0; i < panl_tab.Controls.Count; i++)
                    {
                        if (panl_tab.Controls[i] == p)
                        {
                            panl_tab.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                        }
                        else
                            panl_tab.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    }
                }
                else
                {
                    // The null-sender path updates only the attribute tab and only when it is
                    // selected, leaving the other tab images as they were.
                    if (SelectList.Equals("pic_PageAttribute"))
                        pic_PageAttribute.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
            }
            catch { }
        }
        #endregion

        #region look 借阅申请
        /// <summary>
        /// 申请借阅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_btnBorrow_Click(object sender, EventArgs e)
        {
            // Any failure while collecting rows or showing the dialog ends in one generic message.
            try
            {
                // Needs a selected row even when checkboxes are ticked, because the current row is
                // the fallback below.
                if (grv_readInfolist.SelectedRows.Count == 0)
                {
                    return;
                }
                // The columns here match what the request dialog receives through its static dt.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", System.Type.GetType("System.String"));
                dt.Columns.Add("ReadName", System.Type.GetType("System.String"));
                dt.Columns.Add("ReadNo");
                dt.Columns.Add("RollType");
                dt.Columns.Add("ReadSum");
                dt.Columns.Add("ReadLendSum");
                dt.Columns.Add("ReadScrappedSum");
                dt.Columns.Add("ReadState");
                dt.Columns.Add("InserAuthor");
                dt.Columns.Add("UpdateTime");
                // The grid's InsertTime value is copied into a column named InsertDatetime.
                dt.Columns.Add("InsertDatetime", System.Type.GetType("System.String"));
                //获取选中对象
                bool isSelect = true;
                for (int i = 0; i < grv_readInfolist.Rows.Count; i++)
                {
                    String isrowSelect = grv_readInfolist.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                    if (isrowSelect == "True")
                    {
                        string r_id = grv_readInfolist.Rows[i].Cells["ID"].Value.ToString();
                        DataRow dr = dt.NewRow();
                        dr["ID"] = r_id;
                        dr["ReadName"] = grv_readInfolist.Rows[i].Cells["ReadName"].Value.ToString();
                        dr["ReadNo"] = grv_readInfolist.Rows[i].Cells["ReadNo"].Value.ToString();
                        // These cells hold display values: the roll type name, the state text, the
                        // remaining count and the inserter's name, because those grid columns bind
                        // to TName, ReadStateC, SSum and IName.
                        dr["RollType"] = grv_readInfolist.Rows[i].Cells["RollType"].Value.ToString();
                        dr["ReadSum"] = grv_readInfolist.Rows[i].Cells["ReadSum"].Value.ToString();
                        dr["ReadLendSum"] = grv_readInfolist.Rows[i].Cells["ReadLendSum"].Value.ToString();
                        dr["ReadScrappedSum"] = grv_readInfolist.Rows[i].Cells["ReadScrappedSum"].Value.ToString();
                        dr["ReadState"] = grv_readInfolist.Rows[i].Cells["ReadState"].Value.ToString();
                        dr["InserAuthor"] = grv_readInfolist.Rows[i].Cells["InserAuthor"].Value.ToString();
                        dr["UpdateTime"] = grv_readInfolist.Rows[i].Cells["UpdateTime"].Value.ToString();
                        dr["InsertDatetime"] = grv_readInfolist.Rows[i].Cells["InsertTime"].Value.ToString();
                        dt.Rows.Add(dr);
                        isSelect = false;
                    }
                }
                if (isSelect)
                {
                    // Fallback: the row of the current cell is sent on its own when nothing was
                    // checked.
                    string r_id = grv_readInfolist.CurrentRow.Cells["ID"].Value.ToString();
                    DataRow dr = dt.NewRow();
                    dr["ID"] = r_id;
                    dr["ReadName"] = grv_readInfolist.CurrentRow.Cells["ReadName"].Value.ToString();
                    dr["ReadNo"] = grv_readInfolist.CurrentRow.Cells["ReadNo"].Value.ToString();
                    dr["RollType"] = grv_readInfolist.CurrentRow.Cells["RollType"].Value.ToString();
                    dr["ReadSum"] = grv_readInfolist.CurrentRow.Cells["ReadSum"].Value.ToString();
                    dr["ReadLendSum"] = grv_readInfolist.CurrentRow.Cells["ReadLendSum"].Value.ToString();
                    dr["ReadScrappedSum"] = grv_readInfolist.CurrentRow.Cells["ReadScrappedSum"].Value.ToString();
                    dr["ReadState"] = grv_readInfolist.CurrentRow.Cells["ReadState"].Value.ToString();
                    dr["InserAuthor"] = grv_readInfolist.CurrentRow.Cells["InserAuthor"].Value.ToString();
                    dr["UpdateTime"] = grv_readInfolist.CurrentRow.Cells["UpdateTime"].Value.ToString();
                    dr["InsertDatetime"] = grv_readInfolist.CurrentRow.Cells["InsertTime"].Value.ToString();
                    dt.Rows.Add(dr);
                }
                // The table is handed over through a static member before the dialog is shown, so
                // it must be set first.
                readRequestsReg = new ReadRequestsReg();
                ReadRequestsReg.dt = dt;
                readRequestsReg.ShowDialog();
                // The list is reloaded only when the dialog closes with Yes.
                if (readRequestsReg.DialogResult == DialogResult.Yes)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
            catch (Exception)
            {
                MsgBox.Show("提示", "操作失败!请重试!");
            }
        }
        /// <summary>
        /// 快速借阅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_btnFastBorrow_Click(object sender, EventArgs e)
        {
            // Becomes true as soon as one borrow record is written; it controls both the success
            // message and the reload.
            bool isSuccess = false;
            for (int i = 0; i < grv_readInfolist.Rows.Count; i++)
            {
                String isrowSelect = grv_readInfolist.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (isrowSelect == "True")
                {
                    try
                    {
                        // The ID is read through EditedFormattedValue and converted; a value that
                        // is not a whole number ends in the catch below.
                        int r_id = Convert.ToInt32(grv_readInfolist.Rows[i].Cells["ID"].EditedFormattedValue);
                        HG_Read_ReadInfo readInfo = new HG_Read_ReadInfo();
                        readInfoLogic.GetReadInfoById(readInfo, r_id);
                        //将可借阅数量
                        int ableSum = readInfo.ReadSum - readInfo.ReadScrappedSum - readInfo.ReadLendSum;
                        // Only a record in state 0 with at least one free copy can be borrowed
                        // this way.
                        if (readInfo.ReadState == 0 && ableSum > 0)
                        {
                            HG_Read_ReadRecord readRecord = new HG_Read_ReadRecord();
                            readRecord.ReadInfoId = r_id;
                            readRecord.ReadUserId = SQLServer.Session.Session.GetUserValue.user_id;
                            readRecord.ReadBeginTime = DateTime.Now;
                            // A fast borrow always runs for 7 days from now, for one copy,
                            // recorded for the current user as both borrower and operator.
                            readRecord.ReadEndTime = DateTime.Now.AddDays(7);
                            readRecord.OperateUserId = SQLServer.Session.Session.GetUserValue.user_id;
                            readRecord.OperateTime = DateTime.Now;
                            readRecord.RecordState = 1;
                            readRecord.RecordSum = 1;
                            readRecord.RecordTitle = "快速借阅";
                            readRecord.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "通过快速借阅操作借阅";
                            readRecord.InsertTime = DateTime.Now;
                            // A return value of 0 counts as failure, and then this row's counts
                            // are not changed.
                            int recordId = readRecordLogic.AddReadRecord(readRecord);
                            if (recordId != 0)
                            {
                                if (ableSum > 0)
                                {
                                    HG_Read_ReadInfo uEntity = new HG_Read_ReadInfo();
                                    uEntity.ReadLendSum = readInfo.ReadLendSum + 1;
                                    // Example: total 4, destroyed 1, lent 2 gives one free copy;
                                    // lent becomes 3, and because that was the last free copy the
                                    // state becomes 1.
                                    if (ableSum == 1)
                                    {
                                        uEntity.ReadState = 1;
                                    }
                                    uEntity.ID = readInfo.ID;
                                    readInfoLogic.UpdateReadInfoById(uEntity);
                                }
                                isSuccess = true;
                            }
                        }
                        else
                        {
                            // The first record that cannot be borrowed stops the loop; rows
                            // borrowed before it are neither reported nor followed by a reload.
                            MsgBox.Show("提示", "档案:" + readInfo.ReadName + " 借阅失败,请仔细查看档案状态是否正常!!");
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MsgBox.Show("提示", "借阅出错,请重试!");
                        // An exception also stops the loop right away, without a reload.
                        return;
                    }
                }
            }
            if (isSuccess)
            {
                MsgBox.Show("提示", "快速借阅成功!");
                FillReadListInfoByGrv_readInfolist();
            }
            else
            {
                // Shown when nothing was checked, and also when every attempt wrote no borrow
                // record.
                MsgBox.Show("提示", "请选择数据后再操作!");
            }
        }
        #endregion

        #region 申请销毁档案
        /// <summary>
        /// 申请销毁档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Acts on the current row only; the checkboxes are not used here.
            if (grv_readInfolist.SelectedRows.Count == 0)
            {
                return;
            }
            string id = grv_readInfolist.Rows[grv_readInfolist.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
            if (!string.IsNullOrEmpty(id))
            {
                ReadDeleteRequests readDeleteRequests = new ReadDeleteRequests();
                readDeleteRequests.id = Convert.ToInt32(id);
                // The "apply" mode opens the dialog as a destroy request for a single record.
                readDeleteRequests.opearType = "apply";
                readDeleteRequests.ShowDialog();
                // The list is reloaded only when the request dialog closes with Yes.
                if (readDeleteRequests.DialogResult == DialogResult.Yes)
                {
                    FillReadListInfoByGrv_readInfolist();
                }
            }
        }
        #endregion

        #region 查看详情
        /// <summary>
        /// 查看详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm_select_Click(object sender, EventArgs e)
        {
            if (grv_readInfolist.SelectedRows.Count == 0)
            {
                return;
            }
            string id = grv_readInfolist.Rows[grv_readInfolist.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
            if (!string.IsNullOrEmpty(id))
            {
                infoPage = new ReadInfoPage();
                // Read-only view mode; nothing changes, so there is no reload afterwards.
                ReadInfoPage.operateType = "select";
                infoPage.rid = Convert.ToInt32(id);
                infoPage.ShowDialog();
            }
        }
        #endregion

        #region 模糊查找按钮
        /// <summary>
        /// 模糊查找按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trigSerch_Click(object sender, EventArgs e)
        {
            // The search text is read during the reload; pageCurrent is kept and clamped by
            // InitDataSet when the search gives fewer pages.
            FillReadListInfoByGrv_readInfolist();
        }
        #endregion

        #region 导入导出Excel
        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExcelImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                openFileDialog1.Title = "档案Excel导入";
                // The filter offers .xlsx, .csv and .xls, exactly the three extensions
                // GetExcelDataTable accepts.
                openFileDialog1.Filter = "Excel工作薄(*.xlsx)|*.xlsx|CSV (*.csv)|*.csv|Excel 97-2003 (*.xls)|*.xls";
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (openFileDialog1.FileName != "" && openFileDialog1.FileName != null)
                {
                    // The file is read in full before the dialog opens; any read error is caught
                    // below.
                    DataTable dt = GetExcelDataTable(openFileDialog1.FileName);
                    ExcelExport excelExport = new ExcelExport();
                    // The read data goes to the shared import/export dialog in import mode; the
                    // grid is not reloaded afterwards.
                    excelExport.opearType = "import";
                    excelExport.dt = dt;
                    excelExport.ShowDialog();
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("提示", "导入Excel失败!!请修改后重试");
                // The full exception text goes to the log, while the user sees only a short
                // message.
                log.WriterLog("C:\\HGLogInfo\\VDMRMLog", "Excel", ex.ToString());
            }
        }
        /// <summary>
        /// 读取Excel数据
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public DataTable GetExcelDataTable(string path)
        {
            string office12 = "Microsoft.ACE.OLEDB.12.0";
            string office07 = "Microsoft.Jet.OLEDB.4.0";
            string excel12 = "Excel 12.0 Xml";
            string excel07 = "Excel 8.0";
            // IMEX=1 makes the driver read columns that mix types as text.
            string imex = "IMEX=1";
            string text = "text";
            string fmt = "FMT=Delimited";
            // HDR=Yes reads the first row as column names rather than data.
            string hdr = "Yes";
            // Placeholders: {0} provider, {1} data source, {2} file type, {3} header flag, {4}
            // extra option.
            string connectionStringTempalte = "Provider={0};Data Source={1};" +
                                                "Extended Properties=\"{2};HDR={3};{4}\";";

            string extension = Path.GetExtension(path);
            OleDbDataAdapter adapter;
            DataTable data = new DataTable("data");
            OleDbConnection conn;

            switch (extension.ToLower())
            {

                case ".xlsx":
                    // .xlsx uses the ACE provider with the Excel 12.0 Xml type and the file itself
                    // as data source.
                    connectionStringTempalte = string.Format(connectionStringTempalte, office12, Path.GetFullPath(path), excel12, hdr, imex);
                    break;
                case ".xls":
                    // .xls uses the Jet provider with the Excel 8.0 type.
                    connectionStringTempalte = string.Format(connectionStringTempalte, office07, Path.GetFullPath(path), excel07, hdr, imex);
                    break;
                case ".csv":
                    // For CSV the data source is the folder, and the file name becomes the table
                    // name in the query below.
                    connectionStringTempalte = string.Format(connectionStringTempalte, office07, Path.GetDirectoryName(path), text, hdr, fmt);
                    break;
                default:
                    // Any other extension throws, and the caller's catch shows the import failure
                    // message.
                    throw new Exception("File Not Supported!");
            }
            conn = new OleDbConnection(connectionStringTempalte);
            conn.Open();
            // The schema lists the sheets of a workbook; an empty list makes the Rows[0] access
            // below throw.
            DataTable schemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            // For a CSV the chosen file is read; otherwise only the first table the schema lists is read.
            string tableName = extension.ToLower() == ".csv" ? Path.GetFileName(path) : schemaTable.Rows[0]["TABLE_NAME"].ToString();
            // Brackets let sheet names such as Sheet1$ and file names with dots be used as table
            // names.
            string query = String.Format("SELECT * FROM [{0}]", tableName);
            adapter = new OleDbDataAdapter(query, conn);
            // Fill opens nothing new; it reads through the connection that is already open and
            // loads every row.
            adapter.Fill(data);
            conn.Close();
            return data;
        }
        /// <summary>
        /// 点击导出Excel按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExcelExport_Click(object sender, System.EventArgs e)
        {
            saveFileDialog1.Title = "保存的excel文件";
            saveFileDialog1.InitialDirectory = @"c:\";
            saveFileDialog1.Filter = "Excel97-2003 (*.xls)|*.xls|All Files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Guards the file name before any query is sent.
            if (saveFileDialog1.FileName == "" || saveFileDialog1.FileName == null)
            {
                MessageBox.Show("文件名不能为空!");
                return;
            }
            string path = saveFileDialog1.FileName;

            // Only the current page is exported, because count and page are set just as for the
            // grid query.
            Hashtable tableAddr = new Hashtable();
            tableAddr["count"] = pageSize;
            tableAddr["page"] = pageCurrent;
            tableAddr["RollType"] = list_ids;
            // Unlike the grid, state 3 is included, so the export can hold records the grid does
            // not show.
            tableAddr["state"] = "0,1,2,3";
            if (!string.IsNullOrEmpty(txtSearch.Text.Trim()))
            {
                tableAddr["rname"] = txtSearch.Text.Trim();
            }
            // The raw result is exported without the display columns or custom attribute values
            // the grid adds.
            DataTable dt = readInfoLogic.GetReadInfoListByPage(tableAddr);
            if (dt == null)
            {
                MessageBox.Show("数据获取有误!");
                return;
            }
            ExcelExport excelExport = new ExcelExport();
            excelExport.dt = dt;
            excelExport.savePath = path;
            excelExport.opearType = "export";
            excelExport.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 显示附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_attribute_Click(object sender, EventArgs e)
        {
            // Changes made in this dialog do not rebuild the grid's custom columns, which are
            // added only once in Load.
            PopupAttributeList attributeList = new PopupAttributeList();
            attributeList.ShowDialog();
            GC.Collect();
        }
        /// <summary>
        /// 动态设置自定义列
        /// </summary>
        private void SetDefinCloum()
        {
            // Called once from Load; each definition row becomes one column headed by its
            // definedName.
            DataTable dt = _userDefinedLogic.SelectUserDefined();
            if (dt.Rows.Count > 0)
            {
                DataGridViewTextBoxColumn column = null;
                foreach (DataRow row in dt.Rows)
                {
                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = row["definedName"].ToString();
                    // Binding by attribute id matches the DataTable column that ReadDefinValue
                    // names after the same id.
                    column.DataPropertyName = row["id"].ToString();
                    grv_readInfolist.Columns.Add(column);
                }
            }
        }
        /// <summary>
        /// 读取自定义属性值
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable ReadDefinValue(DataTable dt)
        {
            // Definitions are queried again on every fill, so the columns follow the current
            // definitions.
            DataTable dtDefin = _userDefinedLogic.SelectUserDefined();
            // For an empty page no attribute columns are added, and the custom grid columns stay
            // blank.
            if (dt.Rows.Count > 0)
            {
                if (dtDefin.Rows.Count > 0)
                {
                    foreach (DataRow row in dtDefin.Rows)
                    {
                        // Columns are named by attribute id as text; with ids 3 and 7 the table
                        // gains columns "3" and "7".
                        dt.Columns.Add(new DataColumn(row["id"].ToString(), typeof(string)));
                    }
                }
                foreach (DataRow readInfo in dt.Rows)
                {
                    // One value query per record; the record's ID must parse as an integer.
                    DataTable dtValue = _fileDefinedLogic.SelectFileDefinedByFileID(int.Parse(readInfo["ID"].ToString()));
                    if (dtValue.Rows.Count > 0)
                    {
                        foreach (DataRow valueInfo in dtValue.Rows)
                        {
                            // Each userDefinedId must name a column added above, because the
                            // DataRow indexer throws for an unknown column name. Example: record
                            // 12 with the single value row (3, "A") sets column "3" to "A" and
                            // leaves "7" empty.
                            readInfo[valueInfo["userDefinedId"].ToString()] = valueInfo["value"].ToString();
                        }
                    }
                }
            }
            return dt;
        }
    }
}
