/*
 * Lets the user pick a node in a type tree, lists the records under that node and every descendant
 * type in a paged grid, and collects the ticked rows. Load only binds the tree. A mouse click on a
 * node stores its id in Session.ReadRollTypeId, resets to page 1 and calls
 * FillReadListInfoByGrv_readInfolist. That method runs InitDataSet, which reads the page size,
 * expands the id into list_ids through GetIdsByParId and counts the pages, and then fetches one
 * page. Ticked rows are gathered into the dt field by FillDtMetHod. Save-and-exit then branches on
 * operaType: it inserts relation rows, merges into ReadRequestsReg.dt, or replaces rows in
 * ReadInfoPage.dt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using HG.Controls;
using HG.Controls.Tree;
using HG.Controls.Tree.NodeControls;
using Calrivan.SQLServer.Log;

namespace BrameTo.ReadManage.User_Controls
{
    public partial class addRelationReadInfo : BasicForm1
    {
        /// <summary>
        /// Read only in tsBtnSaveAndExit_Click. "add" inserts relations, "read" merges into
        /// ReadRequestsReg.dt, and any other value, including the empty default, merges dt into
        /// ReadInfoPage.dt.
        /// </summary>
        public string operaType = string.Empty;

        // 任务列表图片打印需要
        Bitmap HeadBmp = ResClass.GetResObj("MainPanel_MainHeadImage_paddingDraw");
        public string SelectList = "pic_PageAttribute";

        /// <summary>
        /// Used only by TreeSelect, to record exceptions thrown while reading the selected node.
        /// </summary>
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        /// <summary>
        /// Accumulates the chosen records across pages and tree nodes. FillDtMetHod creates it
        /// lazily, and btClose_Click sets it back to null. The listing method uses a local of the
        /// same name, so refreshing the grid never touches this table.
        /// </summary>
        private DataTable dt;
        //档案节点管理
        private ReadTreeModel fbm = new ReadTreeModel();
        private Graphics g;
        private Bitmap Bmp;
        PictureBox p = new PictureBox();

        // 分页所必须
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        /// <summary>
        /// Used both to walk child types in GetIdsByParId and to turn a type id into its name in
        /// the "read" save branch.
        /// </summary>
        HG_Read_RollTypeLogic readRollTypeLogic = new HG_Read_RollTypeLogic();
        /// <summary>
        /// Turns the author id held in the hidden InserAuthor column into a real name in the "read"
        /// save branch.
        /// </summary>
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        int pageSize;              //每页数量
        int nMax;                  //总数量
        int pageCount;             //总页数
        /// <summary>
        /// The page number is 1-based and is reset to 1 on a tree click or on Enter in the
        /// page-size box. pageCount is 0 when no records match, so btnLast can set this to 0.
        /// </summary>
        int pageCurrent = 1;       //当前页

        /// <summary>
        /// Writes one relation row per selected record in the "add" save branch.
        /// </summary>
        HG_Read_RelationLogic relationLogic = new HG_Read_RelationLogic();


        #region 3.5 string list_ids

        /// <summary>
        /// 储存节点ID
        /// </summary>
        string list_ids = string.Empty;

        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public addRelationReadInfo()
        {
            // Builds the controls and wires their events. All four paging buttons share
            // PageList_Click, and Load runs HGIndex_Load.
            InitializeComponent();

            //加载窗体时执行 画图双缓冲事件
            SetStyle(ControlStyles.UserPaint, true);
            // Together with UserPaint and DoubleBuffer this skips the separate background erase
            // and paints through an off-screen buffer, which reduces flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // 设置Double Buffer
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
        /// <summary>
        /// 页面加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HGIndex_Load(object sender, EventArgs e)
        {
            // Only the tree is bound here. The grid stays empty until a node is clicked, Enter is
            // pressed in the page-size box or a paging button is used.
            DISKBINDINT();
        }
        #region 3.0 加载树方法 DISKBINDINT()
        /// <summary>
        /// 加载树
        /// </summary>
        public void DISKBINDINT()
        {
            // Any exception while binding is shown as text in a message box rather than escaping
            // from the Load event.
            try
            {
                // Tooltips come from the nested ToolTipProvider: no tip for root items, and the
                // item Name for all other nodes.
                this._name.ToolTipProvider = new ToolTipProvider();
                // Lets _name_EditorShowing cancel in-place editing of root items.
                this._name.EditorShowing += new CancelEventHandler(_name_EditorShowing);
                // Assigning the model makes the tree build its root nodes from fbm. Because
                // LoadOnDemand is on, deeper children are read only when a node expands.
                this._treeView.Model = fbm;
                // Expands the first two levels, each root node and its direct children. Deeper
                // levels stay collapsed until the user opens them.
                foreach (TreeNodeAdv item in this._treeView.Root.Nodes)
                {
                    item.IsExpanded = true;
                    foreach (TreeNodeAdv nd in item.Children)
                    {
                        nd.IsExpanded = true;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        #endregion

        #region 3.1 初始化数据 InitDataSet()
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitDataSet()
        {
            //1.底部分页工具栏初始化
            int pageCountS = 0;
            // Text that is not a number or does not fit an int throws, and the page size falls
            // back to 15, which is written back into the box. For example, "abc" or an empty box
            // becomes 15.
            try
            {
                pageCountS =Convert.ToInt32( txtPage.Text);
            }
            catch
            {
                pageCountS = 15;
	            txtPage.Text=pageCountS.ToString();
            }
            // Zero or a negative size is also replaced by 15. This keeps pageSize positive for the
            // division and modulo below.
            if (pageCountS <= 0)
            {
                pageCountS = 15;
                txtPage.Text = pageCountS.ToString();
            }

            pageSize = pageCountS;
            
            // Seeds the type list with the selected node's id. GetIdsByParId grows this list to
            // include every descendant type id.
            List<string> my = new List<string>();
            my.Add(Session.ReadRollTypeId);

            // Cleared first because GetIdsByParId assigns list_ids only on some paths. If the type
            // lookup returns null, the filter stays empty.
            list_ids = string.Empty;
            GetIdsByParId(my, my.Count);

            // Uses the same RollType and state filters as the page query in
            // FillReadListInfoByGrv_readInfolist, so the page count describes the same rows.
            Hashtable hstbl = new Hashtable();
            hstbl["RollType"] = this.list_ids;
            hstbl["state"] = "0,1,2";
            nMax = Convert.ToInt32(readInfoLogic.GetReadInfoCountByRollType(hstbl));
            // Ceiling division. 31 records at 15 per page give 31/15 = 2 with remainder 1, so 3
            // pages. 30 records give exactly 2 pages, and 0 records give 0 pages.
            pageCount = nMax / pageSize;//总数除以每页的总数
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            lblSumPage.Text = "共" + pageCount + "页";
            // txtNum is read-only, so this line and the paging code are the only writers of the
            // page number shown.
            txtNum.Text = Convert.ToString(pageCurrent);
            
        }
        #endregion

        #region 3.2 页面事件

        /// <summary>
        /// Pressing Enter applies a newly typed page size: it returns to page 1 and reloads, and
        /// InitDataSet reads the box again. Other keys are not filtered.
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as the carriage-return character in KeyPress.
            if (e.KeyChar=='\r')
            {
                pageCurrent = 1;
                FillReadListInfoByGrv_readInfolist();
            }
        }
        /// <summary>
        /// 页码点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageList_Click(object sender, EventArgs e)
        {
            // The four paging buttons share this handler and are told apart by Name. The cast
            // expects a ToolStripButton sender.
            ToolStripButton tsbtn = (ToolStripButton)sender;
            if (tsbtn.Name == "btnFirst")
            {
                pageCurrent = 1;
            }
            else if (tsbtn.Name == "btnPrevious")
            {
                // Decrements first and undoes it if the page drops below 1. For example, on page 1
                // it goes to 0, back to 1, shows the message and returns without reloading.
                pageCurrent--;

                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
            }
            else if (tsbtn.Name == "btnNext")
            {
                // Compared against the pageCount from the last load. Past the last page the step
                // is undone and the grid is not reloaded.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;

                }
            }
            else if (tsbtn.Name == "btnLast")
            {
                // Jumps to the pageCount from the previous load, which is 0 when the last listing
                // was empty.
                pageCurrent = pageCount;
            }
            // First, Last, and Previous or Next within range all reach this reload. It recounts
            // the pages from the current filter before fetching.
            FillReadListInfoByGrv_readInfolist();
        }
        #endregion

        #region 3.3 FillReadListInfoByGrv_readInfolist()
        /// <summary>
        /// 筛选并添加这些档案（关联文档用）
        /// </summary>
        public void FillReadListInfoByGrv_readInfolist()
        {
            // Must run first so that pageSize, list_ids and the page count are current before the
            // page query is built.
            InitDataSet();

            Hashtable hstbl = new Hashtable();
            // count is the number of rows per page and page is the 1-based page number. RollType
            // is the comma-joined type ids, and state limits the results to codes 0, 1 and 2.
            hstbl["count"] = this.pageSize;
            hstbl["page"] = this.pageCurrent;
            hstbl["RollType"] = this.list_ids;
            hstbl["state"] = "0,1,2";
            DataTable dt = readInfoLogic.GetReadInfoListByPage(hstbl);
            // Added to the fetched table so the visible stateText column, bound by
            // DataPropertyName, gets a readable label while the hidden ReadState column keeps the
            // code.
            dt.Columns.Add("stateText");
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Codes 0, 1 and 2 get their own labels. Any other value, including an empty
                    // or DBNull cell, falls to the default and gets the same label as 0.
                    string value = dt.Rows[i]["ReadState"].ToString();
                    switch (value)
                    {
                        case "0":
                            {
                                dt.Rows[i]["stateText"] = "可借阅";
                                break;
                            }
                        case "1":
                            {
                                dt.Rows[i]["stateText"] = "不可借阅";
                                break;
                            }
                        case "2":
                            {
                                dt.Rows[i]["stateText"] = "特殊状态";
                                break;

                            }
                        default:
                            {
                                dt.Rows[i]["stateText"] = "可借阅";
                                break;
                            }
                    }

                }
             
            }
            catch (Exception e)
            {
                // An exception during labelling is swallowed, and the grid is still bound with
                // whatever labels were set before it.
                e.ToString();
            }


            // Rebinding replaces every row, and the unbound Column1 ticks go with them. Press the
            // add-selected button before paging so the ticks are kept in dt.
            grv_readInfolist.DataSource = dt;
        }
        #endregion

        #region 3.4 GetIdsByParId(List<string> list, int count)
        /// <summary>
        /// 通过list_ids查询其下所有ids 用于重置list_ids
        /// </summary>
        /// <param name="list"></param>
        /// <param name="count"></param>
        private void GetIdsByParId(List<string> list, int count)
        {
            // The query receives every id found so far and returns the type rows whose parent is
            // any of them. This lets each pass reach one level deeper.
            string str = string.Join(",", list.ToArray());
            DataTable dt = readRollTypeLogic.GetRollTypeByParentId(str);
            if (dt != null)
            {
                if (dt.Rows.Count != 0)
                {
                    string s;
                    foreach (DataRow item in dt.Rows)
                    {
                        s = item["ID"].ToString();
                        // Later passes return the children already found again, so this check
                        // keeps the list free of duplicates.
                        if (!list.Contains(s))
                        {
                            list.Add(s);
                        }
                    }
                    // Recurses only when this pass added ids, passing the new size so the next
                    // pass can stop once nothing is new. Trace for A with children B and C, and no
                    // grandchildren: pass one gives [A,B,C], pass two adds nothing, and list_ids
                    // becomes "A,B,C".
                    if (count < list.Count)
                    {
                        GetIdsByParId(list, list.Count);
                        list_ids = string.Join(",", list.ToArray());
                    }
                }
                else
                {
                    // No children exist under any listed id, so the filter is the list itself. A
                    // leaf node "7" gives "7".
                    list_ids = str;
                }
            }
        }
        #endregion
        
        #region 3.5 树的右键菜单及节点控件、加载、点击事件

        /// <summary>
        /// 当节点数据第一级时禁止编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _name_EditorShowing(object sender, CancelEventArgs e)
        {
            // Stops the root item from being renamed. It reads CurrentNode, so a node must be
            // current when the editor opens.
            if (_treeView.CurrentNode.Tag is RootItem)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 上下键选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_KeyUp(object sender, KeyEventArgs e)
        {
            // 上下键选中

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Arrow-key moves only update Session.ReadRollTypeId. The grid is not reloaded
                // until a mouse click, a paging button or Enter in the page-size box.
                TreeSelect();
                this._treeView.Focus();
            }
        }
        /// <summary>
        /// 树点击事件TreeSelect()
        /// </summary>
        private void TreeSelect()
        {
            // If nothing is selected or the Tag is not a BaseItem, the exception is written to the
            // log and the stored id is left unchanged.
            try
            {
                //设置保存List_ids
                string fileID = ((BaseItem)this._treeView.SelectedNode.Tag).BOMID;
                ////全部文档目录上写的ID为0

                if (!fileID.Equals("0"))
                {
                    // The stored id is the seed that InitDataSet expands into list_ids the next
                    // time the list loads.
                    Session.ReadRollTypeId = fileID;
                }
                else
                {
                    Session.ReadRollTypeId = "0";
                }
            }
            catch (Exception ex)
            {
                // The log entry is tagged "read_tree_click" and holds the full exception text.
                log.WriterLog("C:\\HGLogInfo\\VDMRMLog", "read_tree_click", ex.ToString());
            }
        }

        /// <summary>
        /// 刷新树的方法
        /// </summary>
        public void DiskTreeReload()
        {
            // Collapsing, clearing IsExpandedOnce and expanding again makes the load-on-demand
            // tree read this node's children from the model again. The selection is then stored.
            if (this._treeView.SelectedNode != null)
            {
                this._treeView.SelectedNode.IsExpanded = false;
                this._treeView.SelectedNode.IsExpandedOnce = false;
                this._treeView.SelectedNode.IsExpanded = true;
                TreeSelect();
            }
        }
        public void DiskTreeParReload()
        {
            // Moves the selection up one level and reloads the parent, unless the parent's Tag is
            // null. This needs a selected node.
            if (this._treeView.SelectedNode.Parent.Tag != null)
            {
                this._treeView.SelectedNode = this._treeView.SelectedNode.Parent;
                DiskTreeReload();
            }
        }
        private void VersionRefresh_Click(object sender, EventArgs e)
        {
            DiskTreeReload();
        }
        private void _treeView_MouseClick(object sender, MouseEventArgs e)
        {
            // TreeSelect must come first so that InitDataSet reads the newly clicked node's id.
            // The page is reset to 1 because the new node may have fewer pages.
            TreeSelect();
            pageCurrent = 1;
            FillReadListInfoByGrv_readInfolist();
        }

        #endregion

        #region 4.添加 + 4.1 增加添加方法 void btOK_Click(object sender, EventArgs e)
        /// <summary>
        /// 增加添加方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOK_Click(object sender, EventArgs e)
        {
                // Copies the ticked rows of the current page into dt. The ticks in the grid stay
                // as they are.
                FillDtMetHod();
        }
        /// <summary>
        /// FillDtMetHod 储存表格里的数据
        /// </summary>
        private void FillDtMetHod()
        {
            // Built on first use with every column typed as string. It survives paging and node
            // changes until btClose_Click discards it.
            if (dt == null)
            {
                dt = new DataTable();
                dt.Columns.Add("ID", Type.GetType("System.String"));
                dt.Columns.Add("FileName", Type.GetType("System.String"));
                dt.Columns.Add("ReadNo", Type.GetType("System.String"));
                dt.Columns.Add("ReadType", Type.GetType("System.String"));
                dt.Columns.Add("ReadSum", Type.GetType("System.String"));
                dt.Columns.Add("ReadLendSum", Type.GetType("System.String"));
                dt.Columns.Add("ReadScrappedSum", Type.GetType("System.String"));
                dt.Columns.Add("ReadState", Type.GetType("System.String"));
                dt.Columns.Add("InsertDatetime", Type.GetType("System.String"));
                dt.Columns.Add("RID1", Type.GetType("System.String"));
            }
            for (int i = 0; i < grv_readInfolist.Rows.Count; i++)
            {
                //读取表格中一行的CheckBox选中值
                string check = grv_readInfolist.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                // EditedFormattedValue includes a tick that has not been committed yet, and its
                // text is compared with "True".
                if (check == "True")
                {
                    //取选中的编号
                    string Id = grv_readInfolist.Rows[i].Cells["ID"].Value.ToString();
                    //取选择的源添加到临时表里
                    int Idcount = dt.Select("ID=" + Id).Length;
                    //判断是否重复 0无 1有
                    if (Idcount == 0)
                    {
                        // Reached only when no row with this ID is in dt yet. Pressing add twice
                        // or revisiting a page does not create duplicates.
                        DataRow newraw = dt.NewRow();
                        
                        HG_Read_ReadInfo model = new HG_Read_ReadInfo();
                      // The row is filled from the full record fetched by id, not from the grid
                      // cells.
                      readInfoLogic.GetReadInfoById(model, Convert.ToInt32(Id));

                      newraw["ID"] = Id;
                      newraw["FileName"] = model.ReadName;
                      newraw["ReadNo"] = model.ReadNo;
                      newraw["ReadType"] = model.ReadType;
                      // Stores the remaining count as total minus lent minus scrapped. For
                      // example, 10 − 3 − 1 = 6.
                      newraw["ReadSum"] = model.ReadSum - model.ReadLendSum - model.ReadScrappedSum;
                      newraw["ReadLendSum"] = model.ReadLendSum;
                      newraw["ReadScrappedSum"] = model.ReadScrappedSum;
                      
                      // RID1 starts empty. The "add" branch takes the other side of the relation
                      // from Session.ReadId instead.
                      newraw["RID1"] = "";
                      int value = model.ReadState;
                      switch (value.ToString())
                      {
                          case "0":
                              {
                                  newraw["ReadState"] = "可借阅";
                                  break;
                              }
                          case "1":
                              {
                                  newraw["ReadState"] = "不可借阅";
                                  break;
                              }
                          case "2":
                              {
                                  newraw["ReadState"] = "特殊状态";
                                  break;

                              }
                          default:
                              {
                                  newraw["ReadState"] = "可借阅";
                                  break;
                              }
                      }
                      // The timestamp is when the row was added to dt, formatted with the current
                      // culture.
                      newraw["InsertDatetime"] = System.DateTime.Now.ToString();
                      dt.Rows.Add(newraw);
                        
                    }
                }
            }
        }
        #endregion

        #region 表格复选框点击，表头点击时全选或全不选

        /// <summary>
        /// Column1 is read-only, so ticks change only through this handler setting cell values
        /// directly. A header click toggles all rows and a body click toggles one row.
        /// </summary>
        private void grv_readInfolist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1)
            {
                // Stays true only if no row is ticked. For example, with 3 of 10 rows ticked, a
                // header click clears all 10, and with none ticked it ticks all 10.
                bool check = true;
                for (int i = 0; i < grv_readInfolist.Rows.Count; i++)
                {
                    //读取表格中一行的CheckBox选中值

                    string checkNum = grv_readInfolist.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                    
                    if (checkNum == "True")
                    {
                        check = false;
                        break;
                    }


                }

                for (int i = 0; i < grv_readInfolist.Rows.Count; i++)
                {
                    if (check)
                    {
                        // Index 0 is Column1, the first column in the designer's column order.
                        DataGridViewCheckBoxCell check1 = (DataGridViewCheckBoxCell)grv_readInfolist.Rows[i].Cells[0];
                        check1.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell check1 = (DataGridViewCheckBoxCell)grv_readInfolist.Rows[i].Cells[0];
                        check1.Value = false;
                    }
                }
            }
            // A click on the content of any cell in a row, not only the checkbox, flips that row's
            // tick.
            if (e.RowIndex >= 0)
            {
                //读取表格中一行的CheckBox选中值

                string check = grv_readInfolist.Rows[e.RowIndex].Cells["Column1"].EditedFormattedValue.ToString();

                if (check == "True")
                {
                    DataGridViewCheckBoxCell check1 = (DataGridViewCheckBoxCell)grv_readInfolist.Rows[e.RowIndex].Cells["Column1"];
                    check1.Value = false;
                }
                else
                {
                    DataGridViewCheckBoxCell check1 = (DataGridViewCheckBoxCell)grv_readInfolist.Rows[e.RowIndex].Cells["Column1"];
                    check1.Value = true;
                }
                
            }
        }
        #endregion
        #region 4.3 增加保存方法 void tsBtnSaveAndExit_Click(object sender, EventArgs e)
        /// <summary>
        /// 增加保存方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSaveAndExit_Click(object sender, EventArgs e)
        {
            #region Trystart

            try
            {
                if (operaType.Equals("add"))
                {
                    // Collects the ticks on the current page first, so they are saved without
                    // pressing add separately.
                    FillDtMetHod();
                    string readid = Session.ReadId;
                    // With an empty Session.ReadId nothing is inserted and the form stays open.
                    if (!string.IsNullOrEmpty(readid))
                    {
                        //遍历dt 插入到数据库
                        foreach (DataRow dr in dt.Rows)
                        {
                            HG_Read_Relation model = new HG_Read_Relation();
                            // Each relation links Session.ReadId as RID1 to the chosen record as
                            // RID2, with type 0, the current user and the current time.
                            model.RID1 = Convert.ToInt32(Session.ReadId);
                            model.RID2 = Convert.ToInt32(dr["ID"]);
                            model.RType = 0;
                            model.RUID = Session.GetUserValue.user_id;
                            model.InsertDatetime = DateTime.Now;
                            int indt = relationLogic.InsertCommand(model);
                            // A result of 0 is treated as a failed insert and reported with the
                            // record's id.
                            if (indt == 0)
                            {
                                MsgBox.Show("提示", "档案ID为" + dr["ID"] + "关联失败,请完成后重新添加!");
                            }
                            else
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                    }
                }
                else if (operaType.Equals("read"))
                {
                    // This branch reads the ticked rows of the current page directly and does not
                    // use dt.
                    DataTable dtl = new DataTable();
                    dtl.Columns.Add("ID", Type.GetType("System.String"));
                    dtl.Columns.Add("ReadName", Type.GetType("System.String"));
                    dtl.Columns.Add("ReadNo");
                    dtl.Columns.Add("RollType");
                    dtl.Columns.Add("ReadSum");
                    dtl.Columns.Add("ReadLendSum");
                    dtl.Columns.Add("ReadScrappedSum");
                    dtl.Columns.Add("ReadState");
                    dtl.Columns.Add("InserAuthor");
                    dtl.Columns.Add("UpdateTime");
                    dtl.Columns.Add("InsertDatetime", Type.GetType("System.String"));


                    for (int i = 0; i < grv_readInfolist.Rows.Count; i++)
                    {
                        //读取表格中一行的CheckBox选中值

                        string check = grv_readInfolist.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();

                        if (check == "True")
                        {
                            string id = grv_readInfolist.Rows[i].Cells["ID"].Value.ToString();
                        

                            //取选择的源添加到临时表里
                            int countdt = ReadRequestsReg.dt.Select("ID=" + id).Length;
                            //判断是否重复 0无 1有
                            if (countdt == 0)
                            {
                                // Reached only when ReadRequestsReg.dt has no row with this ID
                                // yet.
                                DataRow dr = dtl.NewRow();
                                dr["ID"] = id;
                                dr["ReadName"] = grv_readInfolist.Rows[i].Cells["ReadName"].Value.ToString();
                                dr["ReadNo"] = grv_readInfolist.Rows[i].Cells["ReadNo"].Value.ToString();
                                HG_Read_RollType rolltypel = new HG_Read_RollType();
                                // The hidden RollType cell holds a type id, which is replaced here
                                // by the type's name.
                                readRollTypeLogic.GetRollTypeById(rolltypel, Convert.ToInt32(grv_readInfolist.Rows[i].Cells["RollType"].Value.ToString()));
                                dr["RollType"] = rolltypel.ReadRollTypeName;
                                dr["ReadSum"] = grv_readInfolist.Rows[i].Cells["ReadSum"].Value.ToString();
                                dr["ReadLendSum"] = grv_readInfolist.Rows[i].Cells["ReadLendSum"].Value.ToString();
                                dr["ReadScrappedSum"] = grv_readInfolist.Rows[i].Cells["ReadScrappedSum"].Value.ToString();
                                string value = grv_readInfolist.Rows[i].Cells["ReadState"].Value.ToString();
                                switch (value)
                                {
                                    case "0":
                                        {
                                            dr["ReadState"] = "可借阅";
                                            break;
                                        }
                                     case "1":
                                        {
                                            dr["ReadState"] = "不可借阅";
                                            break;
                                        }
                                     case "2":
                                        {
                                            dr["ReadState"] = "特殊状态";
                                            break;

                                        }
                                    default:
                                        {
                                            dr["ReadState"] = "可借阅";
                                            break;
                                        }
                                }
                                HG_oc_userEntity user = new HG_oc_userEntity();
                                // The hidden InserAuthor cell holds a user id, which is replaced
                                // by that user's real name.
                                userLogic.SelectCommandReader(user, Convert.ToInt32(grv_readInfolist.Rows[i].Cells["InserAuthor"].Value.ToString()));
                                dr["InserAuthor"] = user.user_realName;
                                // The designer binds the UpdateTime column to the InsertTime
                                // property and the InsertTime column to UpdateTime, so each value
                                // here comes from the crossed binding.
                                dr["UpdateTime"] = grv_readInfolist.Rows[i].Cells["UpdateTime"].Value.ToString();
                                dr["InsertDatetime"] = grv_readInfolist.Rows[i].Cells["InsertTime"].Value.ToString();
                                dtl.Rows.Add(dr);
                            }
                            
                        }
                    }
                    // Merge appends the rows of dtl to the shared table and adds any columns it
                    // lacks.
                    ReadRequestsReg.dt.Merge(dtl);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Collects the ticks first. Rows in ReadInfoPage.dt with matching IDs are then
                    // removed, so the merge below replaces them instead of duplicating them.
                    FillDtMetHod();
                    //去除dt 与界面dt里的重复数据

                    foreach (DataRow dr in dt.Rows)
                    {
                        if (ReadInfoPage.dt.Select("ID=" + dr["ID"]).Length != 0)
                        {
                            ReadInfoPage.dt.Rows.Remove(ReadInfoPage.dt.Select("ID=" + dr["ID"])[0]);
                        }
                    }
                    //将添加的数据与界面数据合并去重
                    ReadInfoPage.dt.Merge(dt);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch
            {
                // Any exception in any branch ends with this message, and the form stays open.
                MsgBox.Show("提示", "操作失败,请重试!");
            }
            #endregion   
           
        }
        #endregion
        #region 退出 + 4.2 增加退出方法 void btClose_Click(object sender, EventArgs e)
        /// <summary>
        /// 增加退出方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClose_Click(object sender, EventArgs e)
        {
            // Discards the accumulated selections without writing anything.
            dt = null;
            Close();
        }
        #endregion

        #region 类ToolTipProvider
        /// <summary>
        /// Supplies node tooltips: null, meaning no tip, for root items, and the item Name for
        /// other nodes, whose Tag is cast to BaseItem.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            /// <summary>
            /// 获取要显示工具提示的框架
            /// </summary>
            /// <param name="node"></param>
            /// <returns></returns>
            public string GetToolTip(TreeNodeAdv node)
            {
                if (node.Tag is RootItem)
                {
                    return null;
                }
                else
                {
                    return ((BaseItem)node.Tag).Name;
                }
            }
        }

        #endregion
    }
}
