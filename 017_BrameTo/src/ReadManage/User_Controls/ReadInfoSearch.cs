/*
 * Shows a paged grid of archive records for the session's roll type and all of its descendant roll
 * types. FillReadListInfoByGrv_readInfolist is the single load path: it first calls InitDataSet,
 * which reads the page size, expands the roll-type ids through GetIdsByParId into list_ids and
 * recomputes the page count. It then fetches one page and adds display columns. The paging,
 * Enter-key and search handlers only adjust pageCurrent before calling it, and the Load handler
 * fills the two filter combo boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using HG.Comm;
using SQLServer.Session;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 档案查询控件
    /// </summary>
    public partial class ReadInfoSearch : UserControl
    {
        /// <summary>
        /// Supplies both the total-count query and the per-page query, each filtered by the same
        /// roll-type id list and state set.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        ///借调卷类型逻辑层
        Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic readRollTypeLogic = new HG_Read_RollTypeLogic();
        ///用户逻辑层
        HG_oc_userLogic userLogic = new HG_oc_userLogic();

        /// <summary>
        /// Comma-joined roll-type ids, rebuilt by GetIdsByParId on every load and shared by the
        /// count and page queries.
        /// </summary>
        string list_ids;
        public string state = "";
        public string uid = "";
        public string FileName = "";
        public string FileNo = "";
        public string FileAuthor = "";
        public string FileType = "";
        /// <summary>
        /// Paging state: pageSize and pageCount are recomputed on each load, while pageCurrent
        /// persists between loads and starts at 1.
        /// </summary>
        private int pageSize;
        private int nMax;
        private int pageCount;
        private int pageCurrent = 1;

        public ReadInfoSearch()
        {
            InitializeComponent();
        }

        private void InitDataSet()
        {

            int num = 0;
            try
            {
                // A non-numeric page size falls back to 25 and is written back to the box so the
                // user sees the value actually used.
                num = Convert.ToInt32(this.txtPage.Text);
            }
            catch
            {
                num = 25;
                this.txtPage.Text = num.ToString();
            }
            // Zero or negative sizes also become 25, which keeps the division below from dividing
            // by zero.
            if (num <= 0)
            {
                num = 25;
                this.txtPage.Text = num.ToString();
            }
            this.pageSize = num;
            List<string> list = new List<string>();
            // The expansion starts from the session's roll type and grows to include every
            // descendant id.
            list.Add(Session.ReadRollTypeId);
            list_ids = string.Empty;
            GetIdsByParId(list, list.Count);
            Hashtable ht = new Hashtable();
            ht["RollType"] = list_ids;
            ht["state"] = "0,1,2";
            nMax = Convert.ToInt32(readInfoLogic.GetReadInfoCountByRollType(ht));
            // Ceiling division: for example 31 records at 15 per page gives 2 with remainder 1, so
            // 3 pages.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0) pageCount++;
            // If filtering shrank the result, the current page is pulled back to the last page.
            // When there are no records, pageCount is 0 and the current page is left unchanged.
            if (pageCount > 0 && this.pageCurrent > pageCount) this.pageCurrent = pageCount;
            lblSumPage.Text = "共" + pageCount + "页";
            this.txtNum.Text = Convert.ToString(this.pageCurrent);
        }

        /// <summary>
        /// 事件处理程序
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the page-size box reloads with the new size.
            if (e.KeyChar == '\r')
            {
                this.FillReadListInfoByGrv_readInfolist();
            }

        }

        /// <summary>
        /// 文件列表分页查询
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (System.Windows.Forms.ToolStripButton)sender;
            // The buttons are told apart by their Name. Any other ToolStripButton simply reloads
            // the current page.
            if (btn.Name == "btnFirst")//首页
            {
                this.pageCurrent = 1;
            }
            else if (btn.Name == "btnPrevious")//上一页
            {
                this.pageCurrent--;
                // Stepping before page 1 is undone and shown as a message, and no reload happens.
                if (this.pageCurrent <= 0)
                {
                    this.pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnNext")//下一页
            {
                this.pageCurrent++;
                // pageCount comes from the previous load, so this bound reflects the record count
                // at that time.
                if (this.pageCurrent > pageCount)
                {
                    this.pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
            }
            else if (btn.Name == "btnLast")
            {
                this.pageCurrent = pageCount;
            }
            this.FillReadListInfoByGrv_readInfolist();
        }

        /// <summary>
        /// 给grv_readInfolist加载数据
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            // InitDataSet must run first: it sets pageSize, list_ids and the clamped pageCurrent
            // that the query below reads.
            InitDataSet();
            Hashtable ht = new Hashtable();
            ht["count"] = pageSize;
            ht["page"] = pageCurrent;
            ht["RollType"] = list_ids;
            ht["state"] = "0,1,2";
            DataTable dt = readInfoLogic.GetReadInfoListByPage(ht);
            // These four computed columns are the DataPropertyName targets of the visible
            // ReadState, InserAuthor, RollType and ReadSum grid columns.
            dt.Columns.Add("ReadStateC");
            dt.Columns.Add("IName");
            dt.Columns.Add("TName");
            dt.Columns.Add("SSum");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string readState = dt.Rows[i]["ReadState"].ToString();
                switch (readState)
                {
                    case "0":
                        dt.Rows[i]["ReadStateC"] = "可借阅";
                        break;
                    case "1":
                        dt.Rows[i]["ReadStateC"] = "不可借阅";
                        break;
                    case "2":
                        dt.Rows[i]["ReadStateC"] = "特殊状态";
                        break;
                    // Any state other than 1 or 2 is shown the same as 0.
                    default:
                        dt.Rows[i]["ReadStateC"] = "可借阅";
                        break;
                }

                HG_oc_userEntity iuser = new HG_oc_userEntity();
                // The author name and the roll-type name are each fetched with one lookup per row,
                // so a page of 15 rows makes 30 extra queries.
                userLogic.SelectCommandReader(iuser, Convert.ToInt32(dt.Rows[i]["InserAuthor"]));
                dt.Rows[i]["IName"] = iuser.user_realName;

                HG_Read_RollType roll = new HG_Read_RollType();
                readRollTypeLogic.GetRollTypeById(roll, Convert.ToInt32(dt.Rows[i]["RollType"]));
                dt.Rows[i]["TName"] = roll.ReadRollTypeName;

                // Remaining = total − lent − scrapped, for example 10 − 3 − 2 = 5.
                dt.Rows[i]["SSum"] = Convert.ToInt32(dt.Rows[i]["ReadSum"]) - Convert.ToInt32(dt.Rows[i]["ReadLendSum"]) - Convert.ToInt32(dt.Rows[i]["ReadScrappedSum"]);
            }
            this.grv_readInfolist.DataSource = dt;

            // Binding can append extra columns for unmatched DataTable fields, so the designed
            // columns are pinned back to their intended order.
            this.grv_readInfolist.Columns["Column1"].DisplayIndex = 0;
            this.grv_readInfolist.Columns["ID"].DisplayIndex = 1;
            this.grv_readInfolist.Columns["ReadNo"].DisplayIndex = 2;
            this.grv_readInfolist.Columns["ReadName"].DisplayIndex = 3;
            this.grv_readInfolist.Columns["ReadType"].DisplayIndex = 4;
            this.grv_readInfolist.Columns["RollType"].DisplayIndex = 5;
            this.grv_readInfolist.Columns["ReadState"].DisplayIndex = 6;
            this.grv_readInfolist.Columns["ReadSum"].DisplayIndex = 7;
            this.grv_readInfolist.Columns["ReadLendSum"].DisplayIndex = 8;
            this.grv_readInfolist.Columns["ReadScrappedSum"].DisplayIndex = 9;
            this.grv_readInfolist.Columns["InserAuthor"].DisplayIndex = 10;
            this.grv_readInfolist.Columns["UpdateTime"].DisplayIndex = 11;
            this.grv_readInfolist.Columns["InsertTime"].DisplayIndex = 12;

            // Leaves no row highlighted after each reload.
            this.grv_readInfolist.ClearSelection();
        }

        /// <summary>
        /// 查询卷类型id
        /// </summary>
        /// <param name="list"></param>
        /// <param name="count"></param>
        private void GetIdsByParId(List<string> list, int count)
        {
            // Every id gathered so far is queried at once, not only the ids newly added.
            string str = string.Join(",", list.ToArray());
            DataTable dt = readRollTypeLogic.GetRollTypeByParentId(str);
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string id = dr["ID"].ToString();
                    if (!list.Contains(id))
                    {
                        list.Add(id);
                    }
                }
                // Recursion continues only while a pass adds new ids. For example, root 5 →
                // children 7, 8 → then 9 → then no growth, which gives "5,7,8,9"; the caller sets
                // list_ids after the deepest call returns.
                if (count < list.Count)
                {
                    GetIdsByParId(list, list.Count);
                    list_ids = string.Join(",", list.ToArray());
                }
            }
            else
            {
                // When nothing has children, which means a root with no descendants at the top
                // level, the list is just the ids queried.
                list_ids = str;
            }
        }

        /// <summary>
        /// Reruns the roll-type and state query, keeping the current page number subject to
        /// InitDataSet's clamp.
        /// </summary>
        private void LinkButtonSearch_Click(object sender, EventArgs e)
        {
            this.FillReadListInfoByGrv_readInfolist();
        }


        private void BindComboBoxItems()
        {
            DataTable dt = new DataTable();
            // The "-1" string assigned below is converted to Int32 by this typed column.
            dt.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("DisplayName", System.Type.GetType("System.String"));

            DataRow dr1 = dt.NewRow();
            dr1["ID"] = "-1";
            dr1["DisplayName"] = "--全部--";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["ID"] = 0;
            dr2["DisplayName"] = "可借阅";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["ID"] = 1;
            dr3["DisplayName"] = "不可借阅";
            dt.Rows.Add(dr3);

            DataRow dr4 = dt.NewRow();
            dr4["ID"] = 2;
            dr4["DisplayName"] = "特殊状态";
            dt.Rows.Add(dr4);

            DataRow dr5 = dt.NewRow();
            dr5["ID"] = 3;
            dr5["DisplayName"] = "销毁状态";
            dt.Rows.Add(dr5);

            // DataSource is set before ValueMember and DisplayMember so they name columns of this
            // table.
            this.cbReadState.DataSource = dt;
            this.cbReadState.ValueMember = "ID";
            this.cbReadState.DisplayMember = "DisplayName";


            DataTable dt1 = new DataTable();
            dt1.Columns.Add("Text", System.Type.GetType("System.String"));

            DataRow dr6 = dt1.NewRow();
            dr6["Text"] = "--全部--";
            dt1.Rows.Add(dr6);

            DataRow dr7 = dt1.NewRow();
            dr7["Text"] = "电子";
            dt1.Rows.Add(dr7);

            DataRow dr8 = dt1.NewRow();
            dr8["Text"] = "纸质";
            dt1.Rows.Add(dr8);


            this.cbReadType.DataSource = dt1;
            this.cbReadType.ValueMember = "Text";
            this.cbReadType.DisplayMember = "Text";

            // Index 0 selects the "全部" (all) row in both lists.
            this.cbReadState.SelectedIndex = 0;
            this.cbReadType.SelectedIndex = 0;
        }

        private void ReadInfoSearch_Load(object sender, EventArgs e)
        {
            // Runs once when the control loads, filling the filter lists before any search.
            BindComboBoxItems();

        }

    }
}
