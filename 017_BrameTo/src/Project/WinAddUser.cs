/*
 * Lets the user pick users from a lazily loaded department tree and a checkbox grid of each
 * department's users, then act on the checked rows when OK is pressed. The tree starts with the
 * top-level departments; each expansion queries that department's children, and each selection
 * rebinds the grid through userDeptLogic. The public fields _Addtype, ID, ProjectID and PJid are
 * set by the caller before showing the form. _Addtype decides whether OK writes the choice into
 * SessionUser fields or inserts and updates records through the logic objects. Closing always goes
 * through btnCancel_Click.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using System;
using System.Data;
using System.Windows.Forms;

namespace BrameTo.Project
{
    /// <summary>
    /// 添加用戶
    /// </summary>
    public partial class WinAddUser : BasicForm1
    {
        /// <summary>
        /// Used only when _Addtype is 8: WorksEntity is filled by SelectCommandReader for the task
        /// ID, changed and written back, and flowEntity is filled and inserted through flowLogic.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_PJ_WorksLogic WorksLogic = new Calrivan.SQLServer.Logic.HG_PJ_WorksLogic();
        Calrivan.SQLServer.Entity.HG_PJ_WorksEntity WorksEntity = new Calrivan.SQLServer.Entity.HG_PJ_WorksEntity();
        Calrivan.SQLServer.Entity.HG_PJ_flowEntity flowEntity = new Calrivan.SQLServer.Entity.HG_PJ_flowEntity();
        Calrivan.SQLServer.Logic.HG_PJ_flowLogic flowLogic = new Calrivan.SQLServer.Logic.HG_PJ_flowLogic();
        /// <summary>
        /// 添加类型
        /// </summary>
        public int _Addtype;
        /// <summary>
        /// 任务ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectID;
        /// <summary>
        /// 工程ID
        /// </summary>
        public string PJid = "0";
        /// <summary>
        /// deptLogic feeds the department tree and userDeptLogic feeds the user grid.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_oc_departmentLogic deptLogic = new Calrivan.SQLServer.Logic.HG_oc_departmentLogic();
        Calrivan.SQLServer.Logic.HG_oc_userDepartmentLogic userDeptLogic = new Calrivan.SQLServer.Logic.HG_oc_userDepartmentLogic();
        Calrivan.SQLServer.Logic.HG_oc_userGroupLogic userGroupLogic = new Calrivan.SQLServer.Logic.HG_oc_userGroupLogic();
        Calrivan.SQLServer.Logic.HG_oc_userInUserGroupLogic userInUserGroupLogic = new Calrivan.SQLServer.Logic.HG_oc_userInUserGroupLogic();
        Calrivan.SQLServer.Logic.HG_oc_userPositionLogic userPositionLogic = new Calrivan.SQLServer.Logic.HG_oc_userPositionLogic();
        Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic CateMenuLogic = new Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic();
        Calrivan.SQLServer.Logic.HG_dms_UserPermLogic userpe = new Calrivan.SQLServer.Logic.HG_dms_UserPermLogic();
        /// <summary>
        /// Supplies AddDummyNode and RemoveDummyNode, which drive the tree's lazy loading.
        /// </summary>
        SQLServerDAL.DiskOperation.DiskDatatable disk = new DiskDatatable();

        /// <summary>
        /// The same PJUEntity instance is refilled for every checked row before each InsertCommand
        /// when _Addtype is 3.
        /// </summary>
        private Calrivan.SQLServer.Entity.HG_PJ_UserEntity PJUEntity = new Calrivan.SQLServer.Entity.HG_PJ_UserEntity();
        private Calrivan.SQLServer.Logic.HG_PJ_UserLogic PJULogic = new Calrivan.SQLServer.Logic.HG_PJ_UserLogic();

        /// <summary>
        /// The same UseeEntity instance is reused for each insert when _Addtype is 5, in the same
        /// way as PJUEntity.
        /// </summary>
        private Calrivan.SQLServer.Entity.HG_PJ_UserSeeEntity UseeEntity = new Calrivan.SQLServer.Entity.HG_PJ_UserSeeEntity();
        private Calrivan.SQLServer.Logic.HG_PJ_UserSeeLogic UseeLogic = new Calrivan.SQLServer.Logic.HG_PJ_UserSeeLogic();
        /// <summary>
        /// 构造
        /// </summary>
        public WinAddUser()
        {
            // Must run first, because img is created inside InitializeComponent.
            InitializeComponent();
            // This becomes image index 0, which DepartTree uses for both ImageIndex and
            // SelectedImageIndex.
            img.Images.Add(BrameTo.Properties.Resources.house);
        }
        private void WinAddUser_Load(object sender, EventArgs e)
        {
            BindDepart();        
            // Clearing Tuser_id and Tuser_name lets the type 2 branch of btnOK_Click start a new
            // list instead of appending to an earlier one.
            SessionUser.Tuser_id = "";
            SessionUser.Tuser_name = "";
            SessionUser.user_name = "";
        }
        #region 绑定部门
        /// <summary>
        /// Adds every department returned for parent "0" as a root node, gives it a dummy child,
        /// expands it and selects it. When there are several roots, the last one stays selected and
        /// its users fill the grid.
        /// </summary>
        private void BindDepart()
        {
            DataTable dtDept = new DataTable();
            dtDept = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dtDept.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dtDept.Rows[i]["dept_name"].ToString();
                node.Name = dtDept.Rows[i]["dept_id"].ToString();
                this.DepartTree.Nodes.Add(node);
                // The dummy child goes on before Expand, so the node has something to expand and
                // BeforeExpand can load its real children.
                disk.AddDummyNode(node);
                node.Expand();
                // Setting SelectedNode raises AfterSelect, which parses node.Name with int.Parse,
                // so dept_id values must be numeric.
                this.DepartTree.SelectedNode = node;
            }
        }
        #endregion
        #region DepartTree_BeforeExpand
        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // EndUpdate sits in finally, so the tree redraws again even if a query throws.
            DepartTree.BeginUpdate();
            try
            {
                // After the dummy child is removed, a count of zero means the real children have
                // not been loaded yet. A second expansion finds them still there and skips the
                // query.
                disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    DataTable dtDept = new DataTable();
                    dtDept = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    for (int i = 0; i < dtDept.Rows.Count; i++)
                    {
                        TreeNode chnode = new TreeNode();
                        chnode.Text = dtDept.Rows[i]["dept_name"].ToString();
                        chnode.Name = dtDept.Rows[i]["dept_id"].ToString();
                        e.Node.Nodes.Add(chnode);
                        try
                        {
                            // Each child costs one extra query to check whether it has children of
                            // its own. Only children that do get a dummy node, so leaf departments
                            // show no expand glyph. If this check fails, the child is simply left
                            // without one.
                            if (deptLogic.SelectCommandDeptInfo(chnode.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(chnode);
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DepartTree.EndUpdate();
            }
        }
        #endregion
        #region DepartTree_AfterSelect
        private void DepartTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Binds with empty search text and flag 1, the same flag btnSearch_Click uses when the
            // "包含子部门" box is checked.
            BindDeptUserInfo(int.Parse(e.Node.Name), "", 1);
        }
        #endregion
        #region BindDeptUserInfo
        public void BindDeptUserInfo(int DeptID, string str, int flag)
        {
            DepartUserGrd.AutoGenerateColumns = false;
            // Because AutoGenerateColumns is false, only the designer columns appear, matched by
            // DataPropertyName. The search text fills two parameters, and PJid (default "0") is
            // parsed as an int.
            DepartUserGrd.DataSource = userDeptLogic.SelectCommandUserInfoProjects(DeptID, str, str, flag, int.Parse(PJid));
            if (DepartUserGrd.Rows.Count > 0)
            {
                // Unselects the first row that the grid selects after binding, so no row starts
                // highlighted.
                this.DepartUserGrd.Rows[0].Selected = false;
            }
        }
        #endregion
        #region btnSearch_Click
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // DepartTree.SelectedNode must exist here; BindDepart sets it on load only when at
            // least one root department comes back.
            if (cbSearch.Checked)
            {
                BindDeptUserInfo(int.Parse(DepartTree.SelectedNode.Name), txtSearch.Text, 1);
            }
            else
            {
                BindDeptUserInfo(int.Parse(DepartTree.SelectedNode.Name), txtSearch.Text, 0);
            }
        }
        #endregion
        #region DepartUserGrd_CellClick
        private void DepartUserGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the checkbox column header toggles all rows at once. If any row is
            // checked, all are cleared; otherwise all are checked. For example, 3 rows with 1
            // checked end with none checked, and 3 rows with none checked end with all 3 checked.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool re = true;//表示点击前全部未选中
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    // Reads EditedFormattedValue as a string and compares it with "True", the same
                    // test btnOK_Click uses.
                    string a = DepartUserGrd.Rows[i].Cells["clCheckbox"].EditedFormattedValue.ToString();
                    if (a == "True")
                    {
                        re = false;//表示点击前部分选中
                        break;
                    }
                }
                for (int i = 0; i < this.DepartUserGrd.Rows.Count; i++)
                {
                    if (re)//全部选中
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        cell.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        cell.Value = false;
                    }
                }
            }
            // Clicking any cell of a data row flips that row's checkbox, since the column is
            // read-only and cannot be ticked directly. A header click has RowIndex -1, so it never
            // reaches this branch.
            if (e.RowIndex >= 0)
            {
                string a = DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)this.DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"]).Value = (a == "True") ? false : true;
            }
        }
        #endregion
        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region btnOK_Click
        /// <summary>
        /// Each _Addtype value runs its own block over the checked rows. Types 1, 6 and 7 keep only
        /// the first checked row. Type 2 joins all checked rows. Types 3 and 5 insert one record
        /// per checked row. Type 8 delegates the task. Any other value does nothing, and the form
        /// closes in every case.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_Addtype == 1)
            {
                for (int i = 0; i < DepartUserGrd.RowCount; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        // The loop breaks here, so when several rows are checked, the topmost one
                        // wins.
                        SessionUser.user_id = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                        SessionUser.user_name = (DepartUserGrd.Rows[i].Cells["clrealName"].Value.ToString());
                        break;
                    }
                }
            }
            if (_Addtype == 3)
            {
                for (int i = 0; i < DepartUserGrd.RowCount; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        PJUEntity.ProjectID = ProjectID;
                        PJUEntity.user_id = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                        // Records the logged-in user's real name as the one who added the project
                        // user.
                        PJUEntity.susername = SQLServer.Session.Session.GetUserValue.user_realName;
                        PJULogic.InsertCommand(PJUEntity);

                    }
                }
            }
            if (_Addtype == 2)
            {
                for (int i = 0; i < DepartUserGrd.RowCount; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        // An empty Tuser_name marks the first checked row. Later rows are
                        // appended, so checking users A (id 12) and B (id 15) gives "A、B" and
                        // "12,15".
                        if (SessionUser.Tuser_name == "")
                        {
                            SessionUser.Tuser_name = (DepartUserGrd.Rows[i].Cells["clrealName"].Value.ToString());
                            SessionUser.Tuser_id = DepartUserGrd.Rows[i].Cells["clID"].Value.ToString();
                        }
                        else
                        {
                            SessionUser.Tuser_name = SessionUser.Tuser_name + "、" + (DepartUserGrd.Rows[i].Cells["clrealName"].Value.ToString());
                            SessionUser.Tuser_id = SessionUser.Tuser_id + "," + DepartUserGrd.Rows[i].Cells["clID"].Value.ToString();
                        }
                    }
                }
            }

            if (_Addtype == 5)
            {
                for (int i = 0; i < DepartUserGrd.RowCount; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        UseeEntity.ProjectID = ProjectID;
                        UseeEntity.user_id = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                        UseeEntity.susername = SQLServer.Session.Session.GetUserValue.user_realName;
                        UseeLogic.InsertCommand(UseeEntity);

                    }
                }
            }
            if (_Addtype == 6)
            {
                for (int i = 0; i < DepartUserGrd.RowCount; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        SessionUser.responuser_id = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                        SessionUser.responuser_name = (DepartUserGrd.Rows[i].Cells["clrealName"].Value.ToString());
                        break;
                    }
                }
            }
            if (_Addtype == 7)
            {
                for (int i = 0; i < DepartUserGrd.RowCount; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        SessionUser.audituser_id = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                        SessionUser.audituser_name = (DepartUserGrd.Rows[i].Cells["clrealName"].Value.ToString());
                        break;
                    }
                }
            }
            if (_Addtype == 8)
            {
                for (int i = 0; i < DepartUserGrd.RowCount; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        // The task is re-read for every checked row, so with several rows checked
                        // each update overwrites Works_respon. The last checked row ends up
                        // responsible, and one flow entry is written per row. Works_audit is set
                        // to the current user.
                        WorksLogic.SelectCommandReader(WorksEntity,ID);
                        WorksEntity.Works_respon = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                        WorksEntity.Works_audit = SQLServer.Session.Session.GetUserValue.user_id;
                        WorksLogic.UpdateCommand(WorksEntity);
                        flowEntity.WorksID = int.Parse(ID);
                        // flowLevel is the number of flow rows already stored for this task. With
                        // 2 existing rows, the new entry gets level 2.
                        flowEntity.flowLevel = flowLogic.Getflow(ID).Rows.Count;
                        flowEntity.flow_Level = WorksEntity.Works_Level;
                        flowEntity.flow_name = SQLServer.Session.Session.GetUserValue.user_realName;
                        flowEntity.flow_about = SQLServer.Session.Session.GetUserValue.user_realName + "将任务委托给" + (DepartUserGrd.Rows[i].Cells["clrealName"].Value.ToString());
                        // Start and end get the same timestamp, recording the delegation as a
                        // single instant.
                        flowEntity.flow_start = DateTime.Now;
                        flowEntity.flow_end = DateTime.Now;
                        flowLogic.InsertCommand(flowEntity);
                    }
                }
            }
            // Closes the form through the cancel handler, which ignores its arguments, so passing
            // null is harmless.
            btnCancel_Click(null, null);
        }
        #endregion
    }
}
