/*
 * Edits the properties of one step in a process drawing: its name, the form page chosen through a
 * page-type radio button, the minimum reply count, the sponsor and appoint flags, and four lists
 * (assignees, mail-reminder users, notification subscribers and jump conditions). Load copies the
 * step's lists into working lists and fills a DataTable for each grid. Grid edits change those
 * tables and flag list entries with ifdelete, and any edit sets ifchange. OK then writes the
 * tables back in one of two ways. When ifcheck is true, everything is written into formitem.
 * Otherwise subscribers are inserted through the database logic class, and assignees are updated
 * only for a plate whose status is 1. The caller must set formitem, itemList, ifcheck and nodeid
 * before the form loads, because Load reads all of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServer.Session;
using BrameTo.Properties;

namespace BrameTo.Manage.ProcessDraw
{
    public partial class WinProperty : BasicForm1
    {
        /// <summary>
        /// The step being edited. BindPaint assigns its lists to the working lists by reference, so
        /// ifdelete flags set by the delete handlers change formitem's own entries even before OK
        /// is pressed.
        /// </summary>
        public IPaintItem formitem = null;
        /// <summary>
        /// Every step in the drawing. btnOK uses it to reject a duplicate name and to rename
        /// condition references to this step; it is also handed to WinCondition.
        /// </summary>
        public List<IPaintItem> itemList = new List<IPaintItem>();
        /// <summary>
        /// When true, the form is a full editor and OK writes into formitem. When false, name, page
        /// and conditions are locked, and OK saves subscribers and, for a plate with status 1,
        /// assignees.
        /// </summary>
        public bool ifcheck;

        /// <summary>
        /// Each of the three user tables gets the columns nodeuser_id (string), user_id (Int32) and
        /// user_realName (string) in its Bind method. The names match the DataPropertyName of the
        /// grid columns.
        /// </summary>
        DataTable UserDt = new DataTable();//承办人数据源
        DataTable UserDtMail = new DataTable();//邮件提醒数据源
        DataTable UserTZ = new DataTable();//通知订阅数据源
        /// <summary>
        /// These lists are replaced by formitem's lists when those are non-null. Entries are never
        /// removed from them; a removal only sets ifdelete, and a re-add clears it again.
        /// </summary>
        List<NodeUserList> _userlist = new List<NodeUserList>();//步骤承办人列表
        List<NodeUserList> _mailuserlist = new List<NodeUserList>();//步骤邮件提醒人列表
        List<NodeUserList> _userTZlist = new List<NodeUserList>();//通知订阅人列表
        DataTable ConditionDt = new DataTable();//指定条件数据源
        /// <summary>
        /// Conditions are matched everywhere by the triple required, symbol and specifypage. The
        /// other fields are carried along but not compared.
        /// </summary>
        List<ConditionList> _Conditionlist = new List<ConditionList>();
        /// <summary>
        /// Filled only by cbPage_SelectedIndexChanged, with the conditions that were still live
        /// when it flagged them all. btnCancel clears their flags again.
        /// </summary>
        List<ConditionList> _pageClearedConditions = new List<ConditionList>();//切换表单时标记删除的条件

        private HG_PR_PlateLogic plateLogic = new HG_PR_PlateLogic();
        private HG_PR_NodeLogic NodeLogic = new HG_PR_NodeLogic();
        /// <summary>
        /// Passed to plateLogic.SelectCommandReader to load the plate whose Plate_status gates
        /// assignee editing in read-only mode.
        /// </summary>
        public string nodeid = "";
        /// <summary>
        /// Stays false until the end of Load. This keeps the SelectedIndexChanged, TextChanged and
        /// ValueChanged events raised while the initial values are bound from clearing conditions
        /// or setting ifchange.
        /// </summary>
        private bool ifselectchange;
        /// <summary>
        /// Set to true by every edit handler and never reset inside this class.
        /// </summary>
        public bool ifchange;
        /// <summary>
        /// Snapshot of formitem.NodePage taken at the end of Load. BindPage uses it to reselect the
        /// original page after a radio switch, and btnCancel restores NodePage from it.
        /// </summary>
        string renodepage = "";
        private HG_PR_TZDYUserEntity _TZDYEntity = new HG_PR_TZDYUserEntity();
        /// <summary>
        /// Reads the stored subscribers of a step by its ItemID and deletes single subscribers from
        /// them; the grid's subscriber table is rebuilt from these reads.
        /// </summary>
        private HG_PR_TZDYUserLogic _TZDYLogic = new HG_PR_TZDYUserLogic();

        public WinProperty()
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so it replaces the icon the designer loaded from
            // the form resources.
            Icon = Resources.Logo;
        }
        //加载
        private void WinProperty_Load(object sender, EventArgs e)
        {
            // The BOM page types are hidden without BOM support. The bind calls that follow depend
            // on their order: BindPage fills cbPage before BindPaint selects the stored page, and
            // BindPaint copies formitem's lists before BindCondition, BindUserGrd and
            // BindUserMailGrd read them.
            if (!Session.ifHasBOM)
            {
                bompublished.Visible = false;
                bomcheck.Visible = false;
            }

            //绑定表单列表
            BindPage();
            //绑定节点信息
            BindPaint();
            //绑定指定条件控件
            BindCondition();
            //绑定通知订阅
            BindUserTZ();
            //绑定承办人控件
            BindUserGrd();
            //绑定邮件提醒
            BindUserMailGrd();
            //只读
            if (!ifcheck)
            {
                // Read-only mode locks the identity of the step. Whether assignees can still be
                // changed depends on the plate status read below.
                cbPage.Enabled = false;
                txtName.ReadOn = true;
                MinReplies.Enabled = false;

                //获取流程状态信息（1：已发布）
                HG_PR_PlateEntity plateEntity = new HG_PR_PlateEntity();
                // Fills plateEntity in place from the plate identified by nodeid; only its
                // Plate_status is used here.
                plateLogic.SelectCommandReader(plateEntity, nodeid);

                //判断权限
                if (plateEntity.Plate_status==1)//已发布
                {
                    // In read-only mode, OK and the assignee add and delete buttons stay usable
                    // only for a plate with status 1. btnOK applies the same test again before it
                    // saves assignees.
                    btnOK.Enabled = true;
                    UserAdd.Enabled = true;
                    UserDelete.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                    UserAdd.Enabled = false;
                    UserDelete.Enabled = false;
                }
                // Condition editing, the page-type radios and the sponsor box are locked in
                // read-only mode whatever the plate status.
                ConditionAdd.Enabled = false;
                ConditionDelete.Enabled = false;
                rbcheck.Enabled = false;
                rbpublished.Enabled = false;
                chsponsor.Enabled = false;
                bompublished.Enabled = false;
                bomcheck.Enabled = false;

                if (formitem.sponsor == 1)
                {
                    MinReplies.Enabled = false;
                }
            }
            // Turns on change tracking from this point, so only edits made after binding set
            // ifchange or clear conditions.
            ifselectchange = true;
            // A step of ItemType 1 always has a minimum reply count of 1. Because ifselectchange
            // is already true, this assignment raises MinReplies_ValueChanged, which sets ifchange
            // in edit mode when the value was not already 1.
            if (formitem.ItemType == 1)//开始步骤
            {
                MinReplies.Value = 1;
                MinReplies.Enabled = false;
                chsponsor.Enabled = false;
            }
            // Captured after all binding, so renodepage holds the page the step had when the form
            // opened.
            renodepage = formitem.NodePage;
        }
        /// <summary>
        /// Each of the four radio handlers blanks NodePage so that BindPage takes the page type
        /// from the checked radio rather than from the stored page. The combo is then refilled, and
        /// NodePage stays blank until OK sets it or Cancel restores it.
        /// </summary>
        private void rbcheck_Click(object sender, EventArgs e)
        {
            formitem.NodePage = "";
            BindPage();
        }
        private void rbpublished_Click(object sender, EventArgs e)
        {
            formitem.NodePage = "";
            BindPage();
        }
        private void bompublished_Click(object sender, EventArgs e)
        {
            formitem.NodePage = "";
            BindPage();
        }
        private void bomcheck_Click(object sender, EventArgs e)
        {
            formitem.NodePage = "";
            BindPage();
        }

        /// <summary>
        /// The page type comes from NodeLogic.GetNodeType when the step already has a page, and the
        /// matching radio is checked. Otherwise it is read from whichever radio is checked, and
        /// stays "" if none is. The combo is then filled with NodeLogic.SelectCommand(type).
        /// </summary>
        private void BindPage()
        {
            string type = "";
            if (formitem != null && formitem.NodePage != "" && formitem.NodePage != null)
            {
                type = NodeLogic.GetNodeType(formitem.NodePage);
                switch (type)
                {
                    case "published":
                        rbpublished.Checked = true;
                        break;
                    case "check":
                        rbcheck.Checked = true;
                        break;
                    case "BOMpublished":
                        bompublished.Checked = true;
                        break;
                    case "BOMcheckout":
                        bomcheck.Checked = true;
                        break;
                    default:
                        break;
                }
                // The sponsor and appoint boxes are set only when a page is stored. Checking
                // chsponsor here raises chsponsor_CheckedChanged, which pins MinReplies to 1. An
                // appoint value of 2 maps to checked, matching the 2 or 0 that btnOK writes.
                chsponsor.Checked = formitem.sponsor == 1 ? true : false;
                chk_choise.Checked = formitem.appoint == 2 ? true : false;
            }
            else
            {
                if (rbpublished.Checked)
                {
                    type = "published";
                }
                else if (rbcheck.Checked)
                {
                    type = "check";
                }
                else if (bompublished.Checked)
                {
                    type = "BOMpublished";
                }
                else if (bomcheck.Checked)
                {
                    type = "BOMcheckout";
                }
            }
            DataTable dt = new DataTable();
            // Changing DataSource can raise SelectedIndexChanged. After Load, a radio click has
            // already blanked NodePage, so any selected page differs from it and
            // cbPage_SelectedIndexChanged flags every condition as deleted.
            dt = NodeLogic.SelectCommand(type);
            cbPage.DataSource = dt;
            cbPage.DisplayMember = "Pnode_name";
            cbPage.ValueMember = "Pnode_id";
            if (renodepage != "" && renodepage != null)
            {
                // Looks up the original page in the newly loaded list. If the original page does
                // not belong to the new type, the combo gets -1 instead.
                DataRow[] dr = dt.Select("Pnode_id='" + renodepage + "'");
                if (dr.Length > 0)
                {
                    cbPage.SelectedValue = dr[0]["Pnode_id"];
                }
                else
                {
                    cbPage.SelectedValue = -1;
                }
            }
            else
            {
                cbPage.SelectedValue = -1;
            }
        }

        //获取节点信息
        private void BindPaint()
        {
            // Copies the scalar values of the step into the controls and takes over its lists by
            // reference.
            txtName.Texts = formitem.ItemName;

            //绑定承办人
            if (formitem.userlist != null)
            {
                // Sharing the reference means that the ifdelete changes made by UserDelete_Click
                // are visible in formitem.userlist immediately.
                _userlist = formitem.userlist;
            }
            //绑定邮件提醒
            if (formitem.userMaillist != null)
            {
                _mailuserlist = formitem.userMaillist;
            }
            //绑定指定条件
            if (formitem.Condition != null)
            {
                _Conditionlist = formitem.Condition;
            }

            //绑定最小回复
            if (formitem.MinReplies > 0)
            {
                // A stored value of 0 keeps the control at its designer value of 1, which is also
                // its Minimum. NumericUpDown throws ArgumentOutOfRangeException for a value above
                // Maximum, which is left at its default of 100.
                MinReplies.Value = formitem.MinReplies;
            }
            if (formitem.NodePage != "" && formitem.NodePage!=null)
            {
                // NodePage must be numeric, otherwise int.Parse throws FormatException. The page
                // is selected as an int against the Pnode_id value member, after BindPage has
                // already filled the combo.
                cbPage.SelectedValue = int.Parse(formitem.NodePage);
            }
        }

        #region 绑定指定条件数据源
        /// <summary>
        /// Builds six string columns whose names match the DataPropertyName of the condition grid
        /// columns, then adds one row for each condition not flagged ifdelete. AutoGenerateColumns
        /// is false, so only the designer columns are shown.
        /// </summary>
        private void BindCondition()
        {
            //数据字典列
            DataColumn myDataColumn = new DataColumn("required", Type.GetType("System.String"));
            ConditionDt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("requiredname", Type.GetType("System.String"));
            ConditionDt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("symbol", Type.GetType("System.String"));
            ConditionDt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("symbolname", Type.GetType("System.String"));
            ConditionDt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("specifypage", Type.GetType("System.String"));
            ConditionDt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("specifypagename", Type.GetType("System.String"));
            ConditionDt.Columns.Add(myDataColumn);
            for (int i = 0; i < _Conditionlist.Count; i++)
            {
                if (!_Conditionlist[i].ifdelete)
                {
                    //数据源赋值
                    DataRow dr = ConditionDt.NewRow();
                    dr["required"] = _Conditionlist[i].required;
                    dr["requiredname"] = _Conditionlist[i].requiredname;
                    dr["symbolname"] = _Conditionlist[i].symbolname;
                    dr["symbol"] = _Conditionlist[i].symbol;
                    dr["specifypage"] = _Conditionlist[i].specifypage;
                    dr["specifypagename"] = _Conditionlist[i].specifypagename;
                    ConditionDt.Rows.Add(dr);
                }
            }
            this.grdCondition.AutoGenerateColumns = false;
            this.grdCondition.DataSource = ConditionDt;
            if (grdCondition.Rows.Count > 0)
            {
                // Binding selects the first row; clearing that selection leaves the grid with no
                // highlighted row.
                grdCondition.Rows[0].Selected = false;
            }
        }
        #endregion

        #region 绑定通知订阅人员数据源
        /// <summary>
        /// Subscribers are loaded from the database by the step's ItemID, not from formitem. The
        /// user_name column is copied into user_realName. Rows loaded here carry the stored
        /// nodeuser_id, while rows added by TZDYadd leave it DBNull, and btnOK uses this to tell
        /// the two apart.
        /// </summary>
        private void BindUserTZ()
        {
            //数据字典列
            DataColumn myDataColumn = new DataColumn("nodeuser_id", Type.GetType("System.String"));
            UserTZ.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("user_id", Type.GetType("System.Int32"));
            UserTZ.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("user_realName", Type.GetType("System.String"));
            UserTZ.Columns.Add(myDataColumn);
            DataTable dt = _TZDYLogic.GetTable(formitem.ItemID);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //数据源赋值
                DataRow dr = UserTZ.NewRow();
                dr["user_id"] = dt.Rows[i]["user_id"];
                dr["user_realName"] = dt.Rows[i]["user_name"];
                dr["nodeuser_id"] = dt.Rows[i]["nodeuser_id"];
                UserTZ.Rows.Add(dr);
            }
            this.grUserTz.AutoGenerateColumns = false;
            this.grUserTz.DataSource = UserTZ;
            if (grUserTz.Rows.Count > 0)
            {
                grUserTz.Rows[0].Selected = false;
            }
        }
        #endregion
        #region 绑定承办人数据源
        /// <summary>
        /// Same schema as the other user tables. Only entries not flagged ifdelete become rows.
        /// _userlist starts as an empty list and is replaced only by a non-null list, so the grid
        /// is always bound.
        /// </summary>
        private void BindUserGrd()
        {
            //数据字典列
            DataColumn myDataColumn = new DataColumn("nodeuser_id", Type.GetType("System.String"));
            UserDt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("user_id", Type.GetType("System.Int32"));
            UserDt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("user_realName", Type.GetType("System.String"));
            UserDt.Columns.Add(myDataColumn);
            if (_userlist != null)
            {
                for (int i = 0; i < _userlist.Count; i++)
                {
                    if (!_userlist[i].ifdelete)
                    {
                        //数据源赋值
                        DataRow dr = UserDt.NewRow();
                        dr["user_id"] = _userlist[i].user_id;
                        dr["user_realName"] = _userlist[i].user_realName;
                        dr["nodeuser_id"] = _userlist[i].nodeuser_id;
                        UserDt.Rows.Add(dr);
                    }
                }
                this.grdUser.AutoGenerateColumns = false;
                this.grdUser.DataSource = UserDt;
                if (grdUser.Rows.Count > 0)
                {
                    grdUser.Rows[0].Selected = false;
                }
            }

        }
        #endregion

        #region 绑定邮件提醒数据源
        /// <summary>
        /// Mirrors BindUserGrd for the mail-reminder list and its grid.
        /// </summary>
        private void BindUserMailGrd()
        {
            //数据字典列
            DataColumn myDataColumn = new DataColumn("nodeuser_id", Type.GetType("System.String"));
            UserDtMail.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("user_id", Type.GetType("System.Int32"));
            UserDtMail.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("user_realName", Type.GetType("System.String"));
            UserDtMail.Columns.Add(myDataColumn);
            if (_mailuserlist != null)
            {
                for (int i = 0; i < _mailuserlist.Count; i++)
                {
                    if (!_mailuserlist[i].ifdelete)
                    {
                        //数据源赋值
                        DataRow dr = UserDtMail.NewRow();
                        dr["user_id"] = _mailuserlist[i].user_id;
                        dr["user_realName"] = _mailuserlist[i].user_realName;
                        dr["nodeuser_id"] = _mailuserlist[i].nodeuser_id;
                        UserDtMail.Rows.Add(dr);
                    }
                }
                this.dgw_mailList.AutoGenerateColumns = false;
                this.dgw_mailList.DataSource = UserDtMail;
                if (dgw_mailList.Rows.Count > 0)
                {
                    dgw_mailList.Rows[0].Selected = false;
                }
            }

        }
        #endregion
        #region 更改表单
        /// <summary>
        /// Acts only in edit mode, after Load, and when the selected page differs from
        /// formitem.NodePage. For example, with NodePage "5", choosing page 7 compares "5" with
        /// "7", clears the grid table and flags every condition as deleted. Choosing 5 again
        /// afterwards brings nothing back, because the conditions are already flagged and the table
        /// is empty.
        /// </summary>
        private void cbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ifcheck && cbPage.SelectedValue != null && ifselectchange && formitem.NodePage != cbPage.SelectedValue.ToString())
            {
                ConditionDt.Rows.Clear();
                for (int i = 0; i < _Conditionlist.Count; i++)
                {
                    if (!_Conditionlist[i].ifdelete)
                    {
                        // Only conditions that were live are recorded, so Cancel does not revive
                        // conditions the user had deleted before switching pages.
                        _pageClearedConditions.Add(_Conditionlist[i]);
                    }
                    _Conditionlist[i].ifdelete = true;
                }
                ifchange = true;
            }
        }
        #endregion

        #region 确定
        /// <summary>
        /// In edit mode, writes everything into formitem. Otherwise, it saves subscribers through
        /// the database and, for a plate with status 1, folds the assignee grid into _userlist.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //保存
            if (ifcheck)
            {
                if (this.formitem != null)
                {
                    #region 验证步骤名称重复
                    // The comparison is by reference, so the edited step itself never counts as a
                    // duplicate. On a clash, the name box is reset to the current name and nothing
                    // is saved.
                    foreach (IPaintItem item in itemList)
                    {
                        if (item.ItemName == txtName.Texts)
                        {
                            if (item != formitem)
                            {
                                MsgBox.Show(this, "提示", "已存在步骤名字", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtName.Texts = formitem.ItemName;
                                return;
                            }
                        }
                    }
                    #endregion
                //判断承办人
                if (grdUser.Rows.Count == 0)
                {
                    // A step needs at least one assignee; the save stops here before anything in
                    // formitem is changed.
                    MsgBox.Show(this, "提示", "请添加用户!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (cbPage.SelectedValue != null)
                {
                    // The page is stored as the string form of the selected Pnode_id. This also
                    // ends a pending radio switch, because Cancel restores only a blank NodePage.
                    formitem.NodePage = cbPage.SelectedValue.ToString();
                }
                else
                {
                    MsgBox.Show(this, "提示", "请选择表单!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #region 承办人保存
                // An upsert of every grid row into _userlist, keyed by user_id and PlateNodeGUID.
                // A matching entry gets ifdelete reset to false; otherwise a new entry is
                // appended. For example, if user 12 was deleted and then re-added, the existing
                // entry is revived rather than duplicated. Users removed from the grid keep their
                // entries with ifdelete true.
                for (int i = 0; i < grdUser.Rows.Count; i++)
                {
                    //承办人每行
                    NodeUserList userListItem = new NodeUserList();

                    //添加数据
                    userListItem.PlateNodeGUID = formitem.ItemID;
                    // The Int32 user_id becomes a string. For rows added in this session,
                    // nodeuser_id is DBNull, whose ToString is an empty string.
                    userListItem.user_id = grdUser.Rows[i].Cells[this.cluser_id.Name].Value.ToString();
                    userListItem.nodeuser_id = grdUser.Rows[i].Cells[this.clnodeuser_id.Name].Value.ToString();
                    userListItem.user_realName = grdUser.Rows[i].Cells[this.cluser_realName.Name].Value.ToString();
                    userListItem.ifdelete = false;

                    //判断是否有这条数据，没有添加，有修改
                    bool ifadd = false;
                    for (int j = 0; j < _userlist.Count; j++)
                    {
                        if (_userlist[j].user_id == userListItem.user_id && _userlist[j].PlateNodeGUID == userListItem.PlateNodeGUID)
                        {
                            if (_userlist[j].ifdelete != userListItem.ifdelete)
                            {
                                _userlist[j].ifdelete = userListItem.ifdelete;
                            }
                            ifadd = true;
                        }
                    }

                    if (!ifadd)
                    {
                        _userlist.Add(userListItem);
                    }
                }
                formitem.userlist = _userlist;
                #endregion

                #region 邮件提醒保存
                // The same upsert as for assignees, applied to the mail-reminder grid and
                // _mailuserlist.
                for (int i = 0; i < dgw_mailList.Rows.Count; i++)
                {
                    //邮件提醒每行
                    NodeUserList userListItem = new NodeUserList();

                    //添加数据
                    userListItem.PlateNodeGUID = formitem.ItemID;
                    userListItem.user_id = dgw_mailList.Rows[i].Cells[this.cluserMail_id.Name].Value.ToString();
                    userListItem.nodeuser_id = dgw_mailList.Rows[i].Cells[this.clnodeuserMail_id.Name].Value.ToString();
                    userListItem.user_realName = dgw_mailList.Rows[i].Cells[this.cluser_realNameMail.Name].Value.ToString();
                    userListItem.ifdelete = false;

                    //判断是否有这条数据，没有添加，有修改
                    bool ifadd = false;
                    for (int j = 0; j < _mailuserlist.Count; j++)
                    {
                        if (_mailuserlist[j].user_id == userListItem.user_id && _mailuserlist[j].PlateNodeGUID == userListItem.PlateNodeGUID)
                        {
                            if (_mailuserlist[j].ifdelete != userListItem.ifdelete)
                            {
                                _mailuserlist[j].ifdelete = userListItem.ifdelete;
                            }
                            ifadd = true;
                        }
                    }

                    if (!ifadd)
                    {
                        _mailuserlist.Add(userListItem);
                    }
                }
                formitem.userMaillist = _mailuserlist;
                #endregion

                #region 指定条件保存
                // Reads ConditionDt directly rather than the grid, and upserts each row into
                // _Conditionlist by the required, symbol and specifypage triple.
                for (int i = 0; i < ConditionDt.Rows.Count; i++)
                {
                    //每行
                    ConditionList Item = new ConditionList();

                    //添加数据
                    Item.required = ConditionDt.Rows[i]["required"].ToString();
                    Item.requiredname = ConditionDt.Rows[i]["requiredname"].ToString();
                    Item.symbol = ConditionDt.Rows[i]["symbol"].ToString();
                    Item.symbolname = ConditionDt.Rows[i]["symbolname"].ToString();
                    Item.specifypage = ConditionDt.Rows[i]["specifypage"].ToString();
                    Item.specifypagename = ConditionDt.Rows[i]["specifypagename"].ToString();
                    Item.ifdelete = false;

                    //判断是否有这条数据，没有添加，有修改
                    bool ifadd = false;
                    for (int j = 0; j < _Conditionlist.Count; j++)
                    {
                        if (_Conditionlist[j].required == Item.required && _Conditionlist[j].symbol == Item.symbol && _Conditionlist[j].specifypage == Item.specifypage)
                        {
                            if (_Conditionlist[j].ifdelete != Item.ifdelete)
                            {
                                _Conditionlist[j].ifdelete = Item.ifdelete;
                            }
                            ifadd = true;
                        }
                    }

                    if (!ifadd)
                    {
                        _Conditionlist.Add(Item);
                    }
                }
                formitem.Condition = _Conditionlist;
                #endregion

                #region 跳转条件进行更改
                // Renames references to this step inside the conditions of every step. This must
                // run before ItemName is overwritten below, because the match uses the old name.
                foreach (IPaintItem item in itemList)
                {
                    if (item.Condition != null)
                    {
                        foreach (ConditionList citem in item.Condition)
                        {
                            if (citem.specifypagename == formitem.ItemName)
                            {
                                citem.specifypagename = txtName.Texts;
                            }
                        }
                    }
                }
                #endregion


                // Sponsor is stored as 1 or 0 and appoint as 2 or 0, the same encoding BindPage
                // reads back.
                formitem.sponsor = chsponsor.Checked ? 1 : 0;
                formitem.appoint = chk_choise.Checked ? 2 : 0;

                formitem.ItemName = txtName.Texts;
                // The minimum reply count is capped at the number of assignees. For example, 3
                // requested with 2 assignees stores 2, while 2 requested with 5 assignees stores
                // 2.
                if (grdUser.Rows.Count < int.Parse(MinReplies.Value.ToString()))
                {
                    if (grdUser.Rows.Count > 0)
                    {
                        formitem.MinReplies = grdUser.Rows.Count;
                    }
                    else
                    {
                        formitem.MinReplies = 1;
                    }
                }
                else
                {
                    formitem.MinReplies = int.Parse(MinReplies.Value.ToString());
                }
            }
                // Reached in edit mode even when formitem is null, in which case the form closes
                // without saving.
                Close();
            }
            else
            {
                #region 通知订阅保存
                HG_PR_TZDYUserEntity userentity = new HG_PR_TZDYUserEntity();
                HG_PR_TZDYUserLogic userlogic = new HG_PR_TZDYUserLogic();
                // Each grid row not yet stored is inserted separately on OK, reusing one entity
                // object for all rows.
                for (int i = 0; i < grUserTz.Rows.Count; i++)
                {
                    DataRowView tzRow = grUserTz.Rows[i].DataBoundItem as DataRowView;
                    // Rows loaded from the database carry a nodeuser_id and are skipped, so only
                    // subscribers added with TZDYadd are inserted.
                    if (tzRow != null && tzRow["nodeuser_id"] != DBNull.Value)
                    {
                        continue;
                    }
                    //数据赋值
                    userentity.PlateNodeGUID = formitem.ItemID;
                    // The grid value is parsed back to int because the entity takes a numeric
                    // user_id.
                    userentity.user_id = int.Parse(grUserTz.Rows[i].Cells[this.cl_userid.Name].Value.ToString());
                    userentity.user_name = grUserTz.Rows[i].Cells[this.cl_username.Name].Value.ToString();
                    userlogic.InsertCommand(userentity);
                }
                #endregion
                #region 承办人保存
                //判断流程状态（已发布）方可保存承办人
                HG_PR_PlateEntity plateEntity = new HG_PR_PlateEntity();
                // The plate status is read again at save time instead of relying on the button
                // states set in Load.
                plateLogic.SelectCommandReader(plateEntity, nodeid);
                if (plateEntity.Plate_status == 1)
                {
                    // The same assignee upsert as in edit mode. formitem.userlist is not
                    // reassigned here, so the changes reach formitem only through the list
                    // reference shared in BindPaint. Mail reminders and conditions are not saved
                    // in this mode.
                    for (int i = 0; i < grdUser.Rows.Count; i++)
                    {
                        //承办人每行
                        NodeUserList userListItem = new NodeUserList();

                        //添加数据
                        userListItem.PlateNodeGUID = formitem.ItemID;
                        userListItem.user_id = grdUser.Rows[i].Cells[this.cluser_id.Name].Value.ToString();
                        userListItem.nodeuser_id = grdUser.Rows[i].Cells[this.clnodeuser_id.Name].Value.ToString();
                        userListItem.user_realName = grdUser.Rows[i].Cells[this.cluser_realName.Name].Value.ToString();
                        userListItem.ifdelete = false;

                        //判断是否有这条数据，没有添加，有修改
                        bool ifadd = false;
                        for (int j = 0; j < _userlist.Count; j++)
                        {
                            if (_userlist[j].user_id == userListItem.user_id && _userlist[j].PlateNodeGUID == userListItem.PlateNodeGUID)
                            {
                                if (_userlist[j].ifdelete != userListItem.ifdelete)
                                {
                                    _userlist[j].ifdelete = userListItem.ifdelete;
                                }
                                ifadd = true;
                            }
                        }

                        if (!ifadd)
                        {
                            _userlist.Add(userListItem);
                        }
                    }
                }
                
                #endregion
                Close();
            }
        }
        #endregion

        #region 取消
        /// <summary>
        /// Undoes a radio switch that blanked NodePage but was never confirmed with OK, and
        /// un-flags conditions flagged by a form switch. Other list edits are not undone, because
        /// those lists are shared with formitem.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //还原原表单信息
            if (renodepage != "" && formitem.NodePage == "")
            {
                // When the step had no page on opening, renodepage is empty and nothing is
                // restored.
                formitem.NodePage = renodepage;
            }
            foreach (ConditionList citem in _pageClearedConditions)
            {
                // Only the flags on the shared condition objects are restored; ConditionDt is not
                // rebuilt, because the form is closing.
                citem.ifdelete = false;
            }
            Close();
        }
        #endregion

        #region 承办人 添加
        /// <summary>
        /// Opens WinUserAdd modally and merges its UserDt into the assignee table, skipping any
        /// user_id already present. For example, picking users 4 and 9 when 4 is listed adds only
        /// 9. New rows leave nodeuser_id null, and nothing reaches _userlist until OK.
        /// </summary>
        private void UserAdd_Click(object sender, EventArgs e)
        {
            //新增人员
            WinUserAdd winAdd = new WinUserAdd();
            winAdd.ShowDialog();
            //获取数据源
            DataTable adduUserTable = winAdd.UserDt;
            for (int i = 0; i < adduUserTable.Rows.Count; i++)
            {
                //数据源赋值
                DataRow dr = UserDt.NewRow();
                // The string user_id is converted by the DataRow to the Int32 type of the target
                // column.
                dr["user_id"] = adduUserTable.Rows[i]["user_id"].ToString();
                dr["user_realName"] = adduUserTable.Rows[i]["user_realName"].ToString();

                //判断是否重复添加
                DataRow[] dataRow = UserDt.Select("user_id='" + dr["user_id"] + "'");
                if (dataRow.Length == 0)
                {
                    UserDt.Rows.Add(dr);
                    // ifchange is set only when at least one new user was actually added.
                    ifchange = true;
                }
            }
            this.grdUser.AutoGenerateColumns = false;
            this.grdUser.DataSource = UserDt;
            if (grdUser.Rows.Count > 0)
            {
                grdUser.Rows[0].Selected = false;
            }

        }
        #endregion
        #region 邮件提醒 添加
        /// <summary>
        /// The mail-reminder counterpart of UserAdd_Click: same duplicate check by user_id,
        /// targeting UserDtMail.
        /// </summary>
        private void tsb_mailadd_Click(object sender, EventArgs e)
        {
            //新增人员
            WinUserAdd winAdd = new WinUserAdd();
            winAdd.ShowDialog();
            //获取数据源
            DataTable adduUserTable = winAdd.UserDt;
            for (int i = 0; i < adduUserTable.Rows.Count; i++)
            {
                //数据源赋值
                DataRow dr = UserDtMail.NewRow();
                dr["user_id"] = adduUserTable.Rows[i]["user_id"].ToString();
                dr["user_realName"] = adduUserTable.Rows[i]["user_realName"].ToString();

                //判断是否重复添加
                DataRow[] dataRow = UserDtMail.Select("user_id='" + dr["user_id"] + "'");
                if (dataRow.Length == 0)
                {
                    UserDtMail.Rows.Add(dr);
                    ifchange = true;
                }
            }
            this.dgw_mailList.AutoGenerateColumns = false;
            this.dgw_mailList.DataSource = UserDtMail;
            if (dgw_mailList.Rows.Count > 0)
            {
                dgw_mailList.Rows[0].Selected = false;
            }

        }
        #endregion

        #region 承办人删除
        /// <summary>
        /// Collects the checked row indexes first, then deletes them in ascending order. Each
        /// deletion shifts the later rows up by one, hence lst[i] - i. For example, with rows 1 and
        /// 3 checked, row 1 is removed first, and old row 3 is then found at index 3 - 1 = 2. Grid
        /// rows are assumed to be in table order.
        /// </summary>
        private void UserDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<int> lst = new List<int>();
                for (int i = 0; i < grdUser.Rows.Count; i++)
                {
                    // EditedFormattedValue is read so that a check that has not been committed yet
                    // still counts.
                    string checkeds = grdUser.Rows[i].Cells[this.clcheck.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        lst.Add(i);
                    }
                }

                for (int i = 0; i < lst.Count; i++)
                {
                    //每行
                    NodeUserList Item = new NodeUserList();

                    //添加数据
                    Item.PlateNodeGUID = formitem.ItemID;
                    // The values are read before the row is deleted; only user_id and
                    // PlateNodeGUID are used to find the matching list entry.
                    Item.user_id = grdUser.Rows[lst[i] - i].Cells[cluser_id.Name].Value.ToString();
                    Item.nodeuser_id = grdUser.Rows[lst[i] - i].Cells[clnodeuser_id.Name].Value.ToString();
                    Item.user_realName = grdUser.Rows[lst[i] - i].Cells[cluser_realName.Name].Value.ToString();
                    Item.ifdelete = true;

                    //改变数据源
                    for (int j = 0; j < _userlist.Count; j++)
                    {
                        if (_userlist[j].user_id == Item.user_id && _userlist[j].PlateNodeGUID == Item.PlateNodeGUID)
                        {
                            if (_userlist[j].ifdelete != Item.ifdelete)
                            {
                                _userlist[j].ifdelete = Item.ifdelete;
                            }
                        }
                    }
                    // AcceptChanges removes the deleted row from the table for good, so the next
                    // iteration's index arithmetic sees the shifted rows.
                    UserDt.Rows[lst[i] - i].Delete();
                    UserDt.AcceptChanges();
                }
                //改变更改
                ifchange = true;
            }
        }
        #endregion

        #region 邮件提醒删除
        /// <summary>
        /// The mail-reminder counterpart of UserDelete_Click, with the same shifted-index deletion
        /// and ifdelete flagging on _mailuserlist.
        /// </summary>
        private void tsb_maildel_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<int> lst = new List<int>();
                for (int i = 0; i < dgw_mailList.Rows.Count; i++)
                {
                    string checkeds = dgw_mailList.Rows[i].Cells[this.clcheckMail.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        lst.Add(i);
                    }
                }
                for (int i = 0; i < lst.Count; i++)
                {
                    //每行
                    NodeUserList Item = new NodeUserList();

                    //添加数据
                    Item.PlateNodeGUID = formitem.ItemID;
                    Item.user_id = dgw_mailList.Rows[lst[i] - i].Cells[cluserMail_id.Name].Value.ToString();
                    Item.nodeuser_id = dgw_mailList.Rows[lst[i] - i].Cells[clnodeuserMail_id.Name].Value.ToString();
                    Item.user_realName = dgw_mailList.Rows[lst[i] - i].Cells[cluser_realNameMail.Name].Value.ToString();
                    Item.ifdelete = true;

                    //改变数据源
                    for (int j = 0; j < _mailuserlist.Count; j++)
                    {
                        if (_mailuserlist[j].user_id == Item.user_id && _mailuserlist[j].PlateNodeGUID == Item.PlateNodeGUID)
                        {
                            if (_mailuserlist[j].ifdelete != Item.ifdelete)
                            {
                                _mailuserlist[j].ifdelete = Item.ifdelete;
                            }
                        }
                    }
                    UserDtMail.Rows[lst[i] - i].Delete();
                    UserDtMail.AcceptChanges();
                }
                ifchange = true;
            }
        }
        #endregion

        #region 承办人刷新
        /// <summary>
        /// Rebinds the same in-memory table; nothing is reloaded from formitem or the database.
        /// </summary>
        private void UserRefresh_Click(object sender, EventArgs e)
        {
            this.grdUser.AutoGenerateColumns = false;
            this.grdUser.DataSource = UserDt;
            if (grdUser.Rows.Count > 0)
            {
                grdUser.Rows[0].Selected = false;
            }
        }
        #endregion
        #region 邮箱提醒刷新
        /// <summary>
        /// Rebinds the in-memory mail-reminder table, like UserRefresh_Click.
        /// </summary>
        private void tsb_mailre_Click(object sender, EventArgs e)
        {
            this.dgw_mailList.AutoGenerateColumns = false;
            this.dgw_mailList.DataSource = UserDtMail;
            if (dgw_mailList.Rows.Count > 0)
            {
                dgw_mailList.Rows[0].Selected = false;
            }
        }
        #endregion
        #region 全选
        //承办人
        private void grdUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header of the check column clears every box if any row is checked,
            // and checks them all if none is. For example, with three rows and one checked, the
            // click unchecks all three.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool ifselected = true;
                for (int i = 0; i < grdUser.Rows.Count; i++)
                {
                    string checkeds = grdUser.Rows[i].Cells[this.clcheck.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        ifselected = false;
                        break;
                    }
                }
                for (int i = 0; i < grdUser.Rows.Count; i++)
                {
                    if (ifselected)
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)grdUser.Rows[i].Cells[0];
                        ckdelegate.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)grdUser.Rows[i].Cells[0];
                        ckdelegate.Value = false;
                    }
                }
            }
            // The column and the grid are ReadOnly, so boxes are toggled in code instead; a click
            // on any cell of a row flips that row's box.
            if (e.RowIndex >= 0)
            {
                string checkeds = grdUser.Rows[e.RowIndex].Cells[this.clcheck.Name].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)grdUser.Rows[e.RowIndex].Cells[this.clcheck.Name]).Value = checkeds == "True" ? false : true;
            }
        }
        //邮件提醒
        private void dgw_mailList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same select-all and row-toggle behaviour as grdUser_CellClick, for the mail-reminder
            // grid.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool ifselected = true;
                for (int i = 0; i < dgw_mailList.Rows.Count; i++)
                {
                    string checkeds = dgw_mailList.Rows[i].Cells[this.clcheckMail.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        ifselected = false;
                        break;
                    }
                }
                for (int i = 0; i < dgw_mailList.Rows.Count; i++)
                {
                    if (ifselected)
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)dgw_mailList.Rows[i].Cells[0];
                        ckdelegate.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)dgw_mailList.Rows[i].Cells[0];
                        ckdelegate.Value = false;
                    }
                }
            }
            if (e.RowIndex >= 0)
            {
                string checkeds = dgw_mailList.Rows[e.RowIndex].Cells[this.clcheckMail.Name].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)dgw_mailList.Rows[e.RowIndex].Cells[this.clcheckMail.Name]).Value = checkeds == "True" ? false : true;
            }
        }
        //通知订阅
        private void grUserTz_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same select-all and row-toggle behaviour, for the subscriber grid.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool ifselected = true;
                for (int i = 0; i < grUserTz.Rows.Count; i++)
                {
                    string checkeds = grUserTz.Rows[i].Cells[this.clTZcheck.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        ifselected = false;
                        break;
                    }
                }
                for (int i = 0; i < grUserTz.Rows.Count; i++)
                {
                    if (ifselected)
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)grUserTz.Rows[i].Cells[0];
                        ckdelegate.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)grUserTz.Rows[i].Cells[0];
                        ckdelegate.Value = false;
                    }
                }
            }
            if (e.RowIndex >= 0)
            {
                string checkeds = grUserTz.Rows[e.RowIndex].Cells[this.clTZcheck.Name].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)grUserTz.Rows[e.RowIndex].Cells[this.clTZcheck.Name]).Value = checkeds == "True" ? false : true;
            }
        }
        /// <summary>
        /// Same select-all and row-toggle behaviour, for the condition grid.
        /// </summary>
        private void grdCondition_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool ifselected = true;
                for (int i = 0; i < grdCondition.Rows.Count; i++)
                {
                    string checkeds = grdCondition.Rows[i].Cells[this.cdcheck.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        ifselected = false;
                        break;
                    }
                }
                for (int i = 0; i < grdCondition.Rows.Count; i++)
                {
                    if (ifselected)
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)grdCondition.Rows[i].Cells[0];
                        ckdelegate.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell ckdelegate = (DataGridViewCheckBoxCell)grdCondition.Rows[i].Cells[0];
                        ckdelegate.Value = false;
                    }
                }
            }
            if (e.RowIndex >= 0)
            {
                string checkeds = grdCondition.Rows[e.RowIndex].Cells[this.cdcheck.Name].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)grdCondition.Rows[e.RowIndex].Cells[this.cdcheck.Name]).Value = checkeds == "True" ? false : true;
            }
        }
        #endregion
        #region 指定条件--增删改查
        /// <summary>
        /// A page must be selected first, because WinCondition receives its id. The dialog also
        /// receives the shared condition list, the step and all steps. Returned rows are added to
        /// ConditionDt unless the same required, symbol and specifypage triple already exists. They
        /// reach _Conditionlist only on OK.
        /// </summary>
        private void ConditionAdd_Click(object sender, EventArgs e)
        {
            //新增指定条件
            if (cbPage.SelectedValue != null)
            {
                WinCondition winAdd = new WinCondition();
                winAdd._Conditionlist = this._Conditionlist;
                winAdd.formitem = formitem;
                winAdd.itemList = itemList;
                winAdd.pageid = cbPage.SelectedValue.ToString();
                winAdd.ShowDialog();
                //获取数据源
                DataTable addConditionTable = winAdd.ConditionDt;
                for (int i = 0; i < addConditionTable.Rows.Count; i++)
                {
                    //数据源赋值
                    DataRow dr = ConditionDt.NewRow();
                    dr["required"] = addConditionTable.Rows[i]["required"].ToString();
                    dr["requiredname"] = addConditionTable.Rows[i]["requiredname"].ToString();
                    dr["symbol"] = addConditionTable.Rows[i]["symbol"].ToString();
                    dr["symbolname"] = addConditionTable.Rows[i]["symbolname"].ToString();
                    dr["specifypage"] = addConditionTable.Rows[i]["specifypage"].ToString();
                    dr["specifypagename"] = addConditionTable.Rows[i]["specifypagename"].ToString();

                    //判断是否重复添加
                    DataRow[] dataRow = ConditionDt.Select("required='" + dr["required"] + "'and symbol='" + dr["symbol"] + "'and specifypage='" + dr["specifypage"] + "'");
                    if (dataRow.Length == 0)
                    {
                        ConditionDt.Rows.Add(dr);
                        ifchange = true;
                    }
                }
                this.grdUser.AutoGenerateColumns = false;
                this.grdUser.DataSource = UserDt;
                if (grdUser.Rows.Count > 0)
                {
                    grdUser.Rows[0].Selected = false;
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请先选择表单", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Uses the same shifted-index deletion as UserDelete_Click. Matching conditions in
        /// _Conditionlist, found by the triple, are flagged ifdelete so they can be restored by
        /// re-adding before OK.
        /// </summary>
        private void ConditionDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<int> lst = new List<int>();
                for (int i = 0; i < grdCondition.Rows.Count; i++)
                {
                    string checkeds = grdCondition.Rows[i].Cells[this.cdcheck.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        lst.Add(i);
                    }
                }

                for (int i = 0; i < lst.Count; i++)
                {
                    //每行
                    ConditionList Item = new ConditionList();

                    Item.required = ConditionDt.Rows[lst[i] - i]["required"].ToString();
                    Item.symbol = ConditionDt.Rows[lst[i] - i]["symbol"].ToString();
                    Item.specifypage = ConditionDt.Rows[lst[i] - i]["specifypage"].ToString();
                    Item.specifypagename = ConditionDt.Rows[lst[i] - i]["specifypagename"].ToString();
                    Item.ifdelete = true;
                    //改变数据源
                    for (int j = 0; j < _Conditionlist.Count; j++)
                    {
                        if (_Conditionlist[j].required == Item.required && _Conditionlist[j].symbol == Item.symbol && _Conditionlist[j].specifypage == Item.specifypage)
                        {
                            if (_Conditionlist[j].ifdelete != Item.ifdelete)
                            {
                                _Conditionlist[j].ifdelete = Item.ifdelete;
                            }
                        }
                    }
                    ConditionDt.Rows[lst[i] - i].Delete();
                    ConditionDt.AcceptChanges();
                }
                //改变更改
                ifchange = true;
            }
        }

        /// <summary>
        /// Rebinds the in-memory condition table without reloading it.
        /// </summary>
        private void ConditionRefresh_Click(object sender, EventArgs e)
        {
            this.grdCondition.AutoGenerateColumns = false;
            this.grdCondition.DataSource = ConditionDt;
            if (grdCondition.Rows.Count > 0)
            {
                grdCondition.Rows[0].Selected = false;
            }
        }
        #endregion
        #region 名称、最小回复 修改
        /// <summary>
        /// Name and minimum-reply edits count as changes only in edit mode and after Load has
        /// finished binding.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (ifcheck && ifselectchange)
            {
                ifchange = true;
            }
        }
        #endregion

        private void MinReplies_ValueChanged(object sender, EventArgs e)
        {
            if (ifcheck && ifselectchange)
            {
                ifchange = true;
            }
        }
        /// <summary>
        /// A sponsor-executed step pins the minimum reply count to 1 and locks it. Setting the
        /// value raises MinReplies_ValueChanged, and unchecking unlocks the control again.
        /// </summary>
        private void chsponsor_CheckedChanged(object sender, EventArgs e)
        {
            if (chsponsor.Checked == true)
            {
                MinReplies.Value = 1;
                MinReplies.Enabled = false;
            }
            else
            {
                MinReplies.Enabled = true;
            }
        }

        /// <summary>
        /// Wired by the designer to dgw_mailList.CellContentClick; it has no body.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows the MailService form modally; nothing from it is read back.
        /// </summary>
        private void tsb_mail_Click(object sender, EventArgs e)
        {
            MailService frmMailService = new MailService();
            frmMailService.ShowDialog();
        }

        #region 通知订阅--增删改查
        /// <summary>
        /// Subscribers are stored against ItemID, so a step without one is refused. Picked users
        /// are added to UserTZ only when their user_id is new. They are written to the database by
        /// the read-only branch of btnOK.
        /// </summary>
        private void TZDYadd_Click(object sender, EventArgs e)
        {
            if (formitem.ItemID == "")
            {
                MsgBox.Show("请在流程保存发布后，添加通知订阅功能！");
                return;
            }
            //新增人员
            WinUserAdd winAdd = new WinUserAdd();
            winAdd.ShowDialog();
            //获取数据源
            DataTable adduUserTable = winAdd.UserDt;
            for (int i = 0; i < adduUserTable.Rows.Count; i++)
            {
                //数据源赋值
                DataRow dr = UserTZ.NewRow();
                dr["user_id"] = adduUserTable.Rows[i]["user_id"].ToString();
                dr["user_realName"] = adduUserTable.Rows[i]["user_realName"].ToString();

                //判断是否重复添加
                DataRow[] dataRow = UserTZ.Select("user_id='" + dr["user_id"] + "'");
                if (dataRow.Length == 0)
                {
                    UserTZ.Rows.Add(dr);
                    ifchange = true;
                }
            }
            this.grUserTz.AutoGenerateColumns = false;
            this.grUserTz.DataSource = UserTZ;
            if (grdUser.Rows.Count > 0)
            {
                grdUser.Rows[0].Selected = false;
            }

        }
        #endregion

        /// <summary>
        /// Each checked subscriber is deleted straight from the database by user_id and ItemID,
        /// with no wait for OK.
        /// </summary>
        private void TZDYdel_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < grUserTz.Rows.Count; i++)
                {
                    string checkeds = grUserTz.Rows[i].Cells[this.clTZcheck.Name].EditedFormattedValue.ToString();
                    if (checkeds == "True")
                    {
                        _TZDYLogic.Delete(int.Parse(grUserTz.Rows[i].Cells[cl_userid.Name].Value.ToString()), formitem.ItemID);
                    }
                }
            }
            // The table is rebuilt from the database even when the user answered No. Rows added
            // with TZDYadd but not yet inserted are therefore dropped here.
            UserTZ.Rows.Clear();
            DataTable dt = _TZDYLogic.GetTable(formitem.ItemID);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //数据源赋值
                DataRow dr = UserTZ.NewRow();
                dr["user_id"] = dt.Rows[i]["user_id"];
                dr["user_realName"] = dt.Rows[i]["user_name"];
                dr["nodeuser_id"] = dt.Rows[i]["nodeuser_id"];
                UserTZ.Rows.Add(dr);
            }
            this.grUserTz.AutoGenerateColumns = false;
            this.grUserTz.DataSource = UserTZ;
            if (grUserTz.Rows.Count > 0)
            {
                grUserTz.Rows[0].Selected = false;
            }
        }
    }
}
