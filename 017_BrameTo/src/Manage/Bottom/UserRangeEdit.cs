/*
 * Builds a permission-assignment dialog with four tabs (users, departments, user groups and
 * positions/roles), each filled lazily from the department, group and position logic classes. The
 * user tab shows a department tree on the left and a grid of that department's users on the right.
 * Selecting a tree node rebinds the grid, and the search button rebinds it with a text filter. A
 * block of linked checkboxes keeps the permission choices consistent: ticking one right ticks the
 * rights it depends on, and clearing one clears the rights that depend on it. Because setting
 * Checked in code raises CheckedChanged again, one click can ripple through several handlers. On
 * OK, range records are written for the checked grid users, and checked department, group and role
 * nodes are gathered into a list of HG_PermType before the form closes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Session = SQLServer.Session;
using SQLServerDAL.DiskOperation;
using System.Data;
using Calrivan.SQLServer.Entity;
using Zenravik.Comm.Entity;
using System.ComponentModel;

#endregion

namespace BrameTo.Manage.Bottom
{
    public partial class UserRangeEdit : HGForm
    {
        #region 字段
        /// <summary>
        /// 日志类
        /// </summary>
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        /// <summary>
        /// 部门Logic
        /// </summary>
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        /// <summary>
        /// 部门用户Logic
        /// </summary>
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        /// <summary>
        /// 用户组Logic
        /// </summary>
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
        /// <summary>
        /// 用户组用户Logic
        /// </summary>
        HG_oc_userInUserGroupLogic userInUserGroupLogic = new HG_oc_userInUserGroupLogic();
        /// <summary>
        /// 职位Logic
        /// </summary>
        HG_oc_positionLogic positionLogic = new HG_oc_positionLogic();
        /// <summary>
        /// 用户职位Logic
        /// </summary>
        HG_oc_userPositionLogic userPositionLogic = new HG_oc_userPositionLogic();
        /// <summary>
        /// Second user-in-group logic instance, used for the administrator checks in UserPerm and
        /// for the group filter in btnOK_Click.
        /// </summary>
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        /// <summary>
        /// 权限
        /// </summary>
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        /// <summary>
        /// 文件夹
        /// </summary>
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// 文件
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// DiskIO
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
        SQLServerDAL.DriverDocment.DriveCom drivecom = new SQLServerDAL.DriverDocment.DriveCom();
        public string nodetypeflag = "";
        /// <summary>
        /// 当前选择列表
        /// </summary>
        string SelectList = "pic_user";
        /// <summary>
        /// 当前文件夹或文件权限
        /// </summary>
        public string strPerms = "0000000000";

        /// <summary>
        /// Target user id as text. It is parsed with int.Parse when type is "0" or "3", so it must
        /// hold a number in those cases or the parse throws.
        /// </summary>
        public string uid = "";
        /// <summary>
        /// Chooses how the grid is filtered and how range records are written. "0" uses uid
        /// directly, "3" expands uid into a list of users, and any other value falls back to Duid
        /// when the grid is bound.
        /// </summary>
        public string type = "";
        /// <summary>
        /// Last tab picture that raised a mouse event. Handlers overwrite it on every enter, leave
        /// and mouse-down.
        /// </summary>
        private PictureBox p;
        private string Permtime;//过期时间
        /// <summary>
        /// Numeric user id passed to SelectCommandUserInfonoRange whenever type is neither "0" nor
        /// "3".
        /// </summary>
        public int Duid;
        /// <summary>
        /// 用户逻辑
        /// </summary>
        HG_oc_userLogic _userLogic = new HG_oc_userLogic();
        /// <summary>
        /// One entity instance is reused for every InsertCommand call in btnOK_Click, with both ids
        /// overwritten before each insert.
        /// </summary>
        private HG_oc_rangeEntity _rangeEntity = new HG_oc_rangeEntity();
        private HG_oc_rangeLogic _rangeLogic = new HG_oc_rangeLogic();
        #endregion
         /// <summary>
         /// The date picker stays disabled until the permtime box is ticked and defaults to the
         /// current time. The worker is created and wired here, but nothing in this constructor
         /// starts it.
         /// </summary>
         public UserRangeEdit()
        {
            InitializeComponent();
            dateTimePicker1.Enabled = false;
            dateTimePicker1.Value = DateTime.Now;
            _worker = new System.ComponentModel.BackgroundWorker();
            _worker.WorkerReportsProgress = true;
            _worker.DoWork += new DoWorkEventHandler(ReadFilesProperties);
            _worker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
        }

        #region 方法
        /// <summary>
        ///用户 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_user_MouseEnter(object sender, EventArgs e)
        {
            // The tab counts as selected when SelectList holds this picture's Name, and a selected
            // tab keeps its selected image. That means the hover image is applied only to tabs
            // that are not selected.
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// 用户 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_user_MouseLeave(object sender, EventArgs e)
        {
            // On leave, a tab that is not selected goes back to the plain background, and the
            // selected tab returns to the selected background instead of the hover one.
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
            else
            {
                pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
        }

        /// <summary>
        /// 用户 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_user_Click(object sender, EventArgs e)
        {
            // The grid tree is filled only once. A second click just brings the existing panel to
            // the front and keeps any expanded nodes and checked rows.
            if (DepartUserTree.Nodes.Count == 0)
            {
                BindDepartUser();
            }
            pan_user.BringToFront();
        }

        /// <summary>
        ///部门 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_depart_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// 部门 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_depart_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
            else
            {
                pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
        }

        /// <summary>
        /// 部门 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_depart_Click(object sender, EventArgs e)
        {
            // PermGroup_Load hides this panel, so it has to be made visible again before
            // BringToFront can show it.
            pan_depart.Visible = true;
            if (DepartTree.Nodes.Count == 0)
            {
                BindDepart();
            }           
            pan_depart.BringToFront();
        }

        /// <summary>
        /// 用户组 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_userGroup_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// 用户组 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_userGroup_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
            else
            {
                pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
        }

        /// <summary>
        /// 用户组 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_userGroup_Click(object sender, EventArgs e)
        {
            // Groups are bound only while GroupTree is still empty, so checked groups survive
            // switching tabs.
            pan_userGroup.Visible = true;
            if (GroupTree.Nodes.Count == 0)
            {
                BindGroup();
            }
            pan_userGroup.BringToFront();
        }

        /// <summary>
        ///角色 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_role_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        ///角色 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_role_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
            else
            {
                pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
        }

        /// <summary>
        /// 角色 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_role_Click(object sender, EventArgs e)
        {
            // Same lazy pattern as the department tab: bind only while RoleTree is empty, then
            // raise the panel over the others.
            pan_role.Visible = true;
            if (RoleTree.Nodes.Count == 0)
            {
                BindRole();
            }
            pan_role.BringToFront();
        }

        /// <summary>
        /// 鼠标按下事件，替换图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList is already updated when the click
            // handler raises the matching panel. The hover handlers then read this name to decide
            // which image to keep.
            p = (PictureBox)sender;
            SelectList = p.Name;
            // Each case paints exactly one tab with the selected image and resets the other three
            // to the plain image. This keeps a single highlighted tab whatever was highlighted
            // before.
            switch (p.Name)
            {
                case "pic_user":
                    pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_depart":
                    pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_userGroup":
                    pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_role":
                    pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    break;
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PermGroup_Load(object sender, EventArgs e)
        {
            // The three tree panels sit at the same location as pan_user. Hiding them here leaves
            // only the user panel showing after PermLoad.
            pan_depart.Visible = false;
            pan_userGroup.Visible = false;
            pan_role.Visible = false;
            PermLoad();
        }
        #endregion

        #region 更新权限时间
        /// <summary>
        /// 启动后台线程。
        /// </summary>
        void ReadFilesProperties(object sender, DoWorkEventArgs e)
        {
            PermLoad();
        }
        private BackgroundWorker _worker;

        void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        #endregion

        #region 加载
        /// <summary>
        /// 加载权限
        /// </summary>
        private void PermLoad()
        {
            // Images are appended, so on the first call index 0 is the house image, 1 the group
            // image and 2 the status image. The ImageIndex values 0, 1 and 2 used by the
            // department, group and role binders depend on this order.
            imList.Images.Add(global::BrameTo.Properties.Resources.house);
            imList.Images.Add(global::BrameTo.Properties.Resources.group);
            imList.Images.Add(global::BrameTo.Properties.Resources.status_online);
            DepartTree.SelectedImageIndex = 0;
            GroupTree.SelectedImageIndex = 1;
            RoleTree.SelectedImageIndex = 2;
            // The user tab starts with the hover background, not the selected one, even though
            // SelectList starts as "pic_user".
            pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            // Binding the user tree expands and selects its top nodes, which in turn fills the
            // grid for the last top-level department.
            BindDepartUser();
            pan_user.Visible = true;
        }

        /// <summary>
        /// 根据当前登陆用户为其设置相应权限
        /// </summary>
        private void UserPerm()
        {
            // SelectAdminUser returning 0 means the current user is not an administrator. Only in
            // that case is strPerms applied, and administrators keep every box enabled.
            int u = Session.Session.GetUserValue.user_id;
            int flag = userinGrp.SelectAdminUser(u);//判断是否为管理员
            var drivepath = Session.Session.Drive_Path;
            int drivetype = Session.Session.Drive_Type;
            if (flag == 0)//如果不是管理员则为其设置权限
            {
                // strPerms needs at least ten characters; a shorter string makes Substring throw.
                // Each character maps by position to one checkbox: visible, read, write, delete,
                // upload, download, internal preview, external preview, rename, grant.
                string p1 = strPerms.Substring(0, 1);
                string p2 = strPerms.Substring(1, 1);
                string p3 = strPerms.Substring(2, 1);
                string p4 = strPerms.Substring(3, 1);
                string p5 = strPerms.Substring(4, 1);
                string p6 = strPerms.Substring(5, 1);
                string p7 = strPerms.Substring(6, 1);
                string p8 = strPerms.Substring(7, 1);
                string p9 = strPerms.Substring(8, 1);
                string p10 = strPerms.Substring(9, 1);
                // A "0" disables the matching box and any other character leaves it as it is. For
                // example, "1100000000" keeps only chkOnly and chkRead enabled.
                if (p1 == "0")
                {
                    chkOnly.Enabled = false;
                }
                if (p2 == "0")
                {
                    chkRead.Enabled = false;
                }
                if (p3 == "0")
                {
                    chkWrite.Enabled = false;
                }
                if (p4 == "0")
                {
                    chkDelete.Enabled = false;
                }
                if (p5 == "0")
                {
                    chkUpload.Enabled = false;
                }
                if (p6 == "0")
                {
                    chkDownLoad.Enabled = false;
                }
                if (p7 == "0")
                {
                    chkInternalPreview.Enabled = false;
                }
                if (p8 == "0")
                {
                    chkExternalPreview.Enabled = false;
                }
                if (p9 == "0")
                {
                    chkRename.Enabled = false;
                }
                if (p10 == "0")
                {
                    chk_SetPerm.Enabled = false;
                }
            }
        }
        #endregion


        #region 用户树图操作
        /// <summary>
        /// 用户加载
        /// </summary>
        private void BindDepartUser()
        {
            DataTable dt = new DataTable();
            // Parent id "0" returns the top-level departments, and each node's Name stores its
            // dept_id for later lookups.
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();
                DepartUserTree.Nodes.Add(node);
                // Unlike BindDepart, every top node gets a placeholder here whether or not it has
                // children. The placeholder gives the node an expand sign, and BeforeExpand swaps
                // it for real children.
                disk.AddDummyNode(node);
                // Expand raises DepartUserTree_BeforeExpand, which loads this department's
                // children right away.
                node.Expand();
                // Setting SelectedNode inside the loop raises AfterSelect for each top node. The
                // grid therefore ends up showing the users of the last top-level department.
                DepartUserTree.SelectedNode = node;
            }
        }

        private void DepartUserTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            DepartUserTree.BeginUpdate();
            try
            {
                // The placeholder is removed first, so a node whose only child was the placeholder
                // now counts 0 children and gets loaded. A node that already has real children is
                // left alone, which stops children being added twice.
                disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = dt.Rows[i]["dept_name"].ToString();
                        node.Name = dt.Rows[i]["dept_id"].ToString();
                        e.Node.Nodes.Add(node);
                        try
                        {
                            // A child gets its own placeholder only when it has sub-departments,
                            // so leaf departments show no expand sign. If that lookup throws, the
                            // child simply stays without a placeholder.
                            if (deptLogic.SelectCommandDeptInfo(node.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(node);
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception eT)
            {
                throw eT;
            }
            finally
            {
                // finally runs EndUpdate even when the query throws, so the tree always resumes
                // painting.
                DepartUserTree.EndUpdate();
            }
        }

        private void DepartUserTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node names are dept_id values, so int.Parse turns the selected node back into the
            // department id. An empty filter and flag 1 are passed here.
            BindDeptUserInfo(int.Parse(e.Node.Name), "", 1);
        }

        /// <summary>
        /// 绑定用户
        /// </summary>
        /// <param name="DeptID"></param>
        public void BindDeptUserInfo(int DeptID, string str, int flag)
        {
            // Columns come from the designer and are matched through DataPropertyName, so no extra
            // columns are generated from the table.
            DepartUserGrd.AutoGenerateColumns = false;
            DataTable dt = new DataTable();
            // If the current user has no range rows, or the user id is 0, the unrestricted query
            // is used. Otherwise the result is limited through SelectCommandUserInfonoRange, keyed
            // by uid when type is "0" and by Duid in every other case.
            if (_userLogic.SelectRangeUser(Session.Session.GetUserValue.user_id.ToString()).Rows.Count == 0 || Session.Session.GetUserValue.user_id == 0)
            {
                dt = userDeptLogic.SelectCommandUserInfo(DeptID, str, str, flag);
            }
            else if (type == "0")
            {
                dt = userDeptLogic.SelectCommandUserInfonoRange(DeptID, str, str, flag, int.Parse(uid));
            }
            else
            {
                dt = userDeptLogic.SelectCommandUserInfonoRange(DeptID, str, str, flag, Duid);
            }
            //用户有权限被授权的用户
            DepartUserGrd.DataSource = dt;
            if (DepartUserGrd.Rows.Count > 0)
            {
                // Binding selects the first row by default. Clearing it leaves no row highlighted,
                // so nothing looks chosen before any box is ticked.
                DepartUserGrd.Rows[0].Selected = false;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // cbSearch decides the last argument: 1 when it is checked, 0 when it is not. The same
            // text goes in as both filter arguments, and a tree node must be selected or
            // SelectedNode.Name throws.
            if (cbSearch.Checked)
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Text, 1);
            }
            else
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Text, 0);
            }
        }
        private void DepartUserGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the checkbox column header toggles all rows. If any row is already
            // ticked, every row is cleared; only when none are ticked is every row ticked. For
            // example, with 3 rows and 1 ticked, the click clears all 3.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)//全选
            {
                bool flag = true;
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    // EditedFormattedValue is read as a string, so a ticked cell compares equal to
                    // "True".
                    string falg1 = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (falg1 == "True")
                    {
                        flag = false;
                        break;
                    }
                }
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    if (flag)
                    {
                        DataGridViewCheckBoxCell cel = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        cel.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cel = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        cel.Value = false;
                    }
                }
            }
            // The column is read-only, so the box is flipped in code instead. A click on any cell
            // of a data row, not only the checkbox cell, toggles that row.
            if (e.RowIndex >= 0)//点击复选框选择单个
            {
                string flag = DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                DataGridViewCheckBoxCell cel = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"];
                cel.Value = flag == "True" ? false : true;
            }
        }
        #endregion
        #region 复选框绑定事件

        /// <summary>
        /// Clearing visibility clears every other file right. Each cleared box raises its own
        /// handler, and those handlers only tick boxes when checked, so the cascade ends here.
        /// </summary>
        private void chkOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkOnly.Checked)
            {
                chkRead.Checked = false;
                chkInternalPreview.Checked = false;
                chkExternalPreview.Checked = false;
                chkWrite.Checked = false;
                chkDelete.Checked = false;
                chkUpload.Checked = false;
                chkDownLoad.Checked = false;
                chkRename.Checked = false;
            }
        }

        /// <summary>
        /// Setting chkRead here raises chkRead_CheckedChanged, which in turn ticks both previews.
        /// Ticking one preview therefore ends with both previews ticked.
        /// </summary>
        private void chkInternalPreview_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInternalPreview.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
            }
        }

        private void chkExternalPreview_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExternalPreview.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
            }
        }

        private void chkRead_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking read also ticks both previews, and clearing it clears every right that
            // depends on read. Clearing chkWrite this way also runs chkWrite_CheckedChanged, which
            // repeats the clearing of delete, upload, rename and grant.
            if (chkRead.Checked)
            {
                chkOnly.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
            else
            {
                chkInternalPreview.Checked = false;
                chkExternalPreview.Checked = false;
                chkWrite.Checked = false;
                chkDelete.Checked = false;
                chkUpload.Checked = false;
                chkDownLoad.Checked = false;
                chkRename.Checked = false;
                chk_SetPerm.Checked = false;
            }
        }

        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking write pulls in visible, read, both previews and, when its box is enabled,
            // upload. Clearing it also clears delete, upload, rename and the grant box.
            if (chkWrite.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
                // Upload is ticked only when its box is enabled, so a right that UserPerm disabled
                // is not granted through write.
                if (chkUpload.Enabled)
                {
                    chkUpload.Checked = true;
                }
            }
            else
            {
                chk_SetPerm.Checked = false;
                chkWrite.Checked = false;
                chkDelete.Checked = false;
                chkUpload.Checked = false;
                chkRename.Checked = false;
            }
        }

        private void chkDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Checked boxes only raise CheckedChanged when their value changes, so this cascade
            // ends. For example, ticking delete from an empty state ticks visible, then read
            // (which ticks both previews), then write (which also ticks upload if it is enabled).
            if (chkDelete.Checked)
            {
                // 删除权限要配备 读、改、预览权限
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkWrite.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }

        private void chkUpload_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking is handled; clearing upload leaves read and the previews as they are.
            if (chkUpload.Checked)
            {
                // 上传权限要配备 读、预览权限
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }

        private void chkDownLoad_CheckedChanged(object sender, EventArgs e)
        {
            // Download needs only visibility and read, but ticking read through
            // chkRead_CheckedChanged ticks both previews as well.
            if (chkDownLoad.Checked)
            {
                // 下载权限要配备 读权限
                chkOnly.Checked = true;
                chkRead.Checked = true;
            }
        }

        private void chkRename_CheckedChanged(object sender, EventArgs e)
        {
            // Rename pulls in the same set as delete. Ticking write from here can also tick upload
            // through chkWrite_CheckedChanged.
            if (chkRename.Checked)
            {
                // 重命名  读、改、预览权限
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkWrite.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }
        /// <summary>
        /// Wired to CheckedChanged despite its name, so it also runs when read or write clear this
        /// box. In that case Checked is false and nothing happens.
        /// </summary>
        private void chk_SetPerm_Click(object sender, EventArgs e)
        {
            if (chk_SetPerm.Checked)
            {
                // 授权权限 读、改、预览权限
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkWrite.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }
        #endregion

        #region 保存操作

        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                List<HG_PermType> listType = new List<HG_PermType>();//定义实体类合集
                //设置用户权限
                #region 授权用户权限
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    // Only rows whose checkbox reads "True" produce range records. Unticked rows
                    // are skipped.
                    string flag = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (flag == "True")//用户已经选择
                    {
                        if (type == "0")
                        {
                            // For type "0" one record is written per ticked row, linking uid to
                            // the row's hidden clID user id.
                            _rangeEntity.Range_userid = int.Parse(uid);
                            _rangeEntity.Range_suserid = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                            _rangeLogic.InsertCommand(_rangeEntity);
                        }
                        if (type == "3")
                        {
                            // For type "3" uid is expanded through SelectCommandUserInfo, and a
                            // record is written for every returned user for each ticked row. For
                            // example, 2 ticked rows and 3 returned users give 6 inserts.
                            DataTable dtuptype = userDeptLogic.SelectCommandUserInfo(int.Parse(uid));
                            for (int a = 0; a < dtuptype.Rows.Count; a++)
                            {
                                _rangeEntity.Range_userid = int.Parse(dtuptype.Rows[a]["user_id"].ToString());
                                _rangeEntity.Range_suserid = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                                _rangeLogic.InsertCommand(_rangeEntity);
                            }
                        }
                    }
                }
                #endregion


                #region 设置部门权限
                // Only top-level nodes are visited here. DepartTreeSelected walks the rest, and
                // each checked node adds its own entry, since checking a parent does not add its
                // children.
                foreach (TreeNode node in DepartTree.Nodes)
                {
                    if (node.Checked)//部门已经选择
                    {
                        HG_PermType permType = new HG_PermType();
                        permType.MemberType = (int)HGPermEnum.Dept_subcompanies;
                        permType.ID = int.Parse(node.Name);
                        permType.FileId = Session.Session.Drive_id;
                        listType.Add(permType);//添加至集合中
                    }
                    //递归父类下任何一级文件
                    DepartTreeSelected(listType, node);
                }
                #endregion

                #region 设置用户组权限

                foreach (TreeNode node in GroupTree.Nodes)
                {
                    if (node.Checked)//用户组已经选择
                    {
                        HG_PermType permType = new HG_PermType();
                        permType.MemberType = (int)HGPermEnum.Grp;
                        permType.ID = int.Parse(node.Name);
                       // A checked group is added only when SelectAdminGroup returns 0, so groups
                       // it flags are left out of the list.
                       int flag1 = userinGrp.SelectAdminGroup(permType.ID);
                       if (flag1 == 0)
                       {
                           permType.FileId = Session.Session.Drive_id;
                           listType.Add(permType);//添加至集合中
                       }
                    }
                }
                #endregion

                #region 设置角色权限
                foreach (TreeNode node in RoleTree.Nodes)
                {
                    if (node.Checked)//角色已经选择
                    {
                        HG_PermType permType = new HG_PermType();
                        permType.MemberType = (int)HGPermEnum.Role;
                        permType.ID = int.Parse(node.Name);
                        permType.FileId = Session.Session.Drive_id;
                        listType.Add(permType);//添加至集合中
                    }
                    //递归父类下任何一级文件
                    RoleTreeSelected(listType, node);
                }
                #endregion

                // The dialog closes after the records are written and the list is built. Any
                // exception before this point shows the message box and keeps the form open
                // instead.
                Close();
            }
            catch (Exception)
            {
                MsgBox.Show(this, "错误提示！");
            }
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 部门遍历
        /// <summary>
        /// Depth-first walk over the child nodes that are already in the tree. Children of a node
        /// that was never expanded have not been loaded, so they cannot be collected.
        /// </summary>
        private void DepartTreeSelected(List<HG_PermType> listType, TreeNode node)
        {

            foreach (TreeNode child in node.Nodes)
            {
                if (child.Checked)
                {
                    HG_PermType permType = new HG_PermType();
                    permType.MemberType = (int)HGPermEnum.Dept_subcompanies;
                    permType.ID = int.Parse(child.Name);
                    permType.FileId = Session.Session.Drive_id;
                    listType.Add(permType);
                }
                // Recursion happens whether or not the child is checked, so a checked grandchild
                // under an unchecked parent is still collected.
                DepartTreeSelected(listType, child);
            }
        }
        #endregion

        #region 角色遍历
        /// <summary>
        /// Same depth-first collection as DepartTreeSelected, tagging entries as roles and taking
        /// the position id from each node's Name.
        /// </summary>
        private void RoleTreeSelected(List<HG_PermType> listType, TreeNode node)
        {

            foreach (TreeNode child in node.Nodes)
            {
                if (child.Checked)
                {
                    HG_PermType permType = new HG_PermType();
                    permType.MemberType = (int)HGPermEnum.Role;
                    permType.ID = int.Parse(child.Name);
                    permType.FileId = Session.Session.Drive_id;
                    listType.Add(permType);
                }
                RoleTreeSelected(listType, child);
            }
        }
        #endregion

        #endregion

        #region 部门绑定
        /// <summary>
        /// 部门绑定
        /// </summary>
        private void BindDepart()
        {
            DataTable dt = new DataTable();
            // Same top-level query as the user tab. Here a placeholder is added only when the
            // department has children, so leaves show no expand sign.
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();
                node.ImageIndex = 0;
                DepartTree.Nodes.Add(node);
                if (deptLogic.SelectCommandDeptInfo(node.Name).Rows.Count > 0)
                {
                    disk.AddDummyNode(node);
                }
                // Expand raises DepartTree_BeforeExpand, which removes the placeholder and loads
                // the first level of children.
                node.Expand();
                DepartTree.SelectedNode = node;
            }
        }

        /// <summary>
        /// The placeholder has to be removed before BindDepartSonNode, because that method loads
        /// only when the node has zero children.
        /// </summary>
        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            disk.RemoveDummyNode(e.Node);
            BindDepartSonNode(e.Node);
        }

        //<summary>
        //找到子节点，绑定子节点至TreeView控件中
        //</summary>
        //<param name="node"></param>
        private void BindDepartSonNode(TreeNode node)
        {
            DepartTree.BeginUpdate();
            try
            {
                // A node that already holds real children is skipped, so expanding it again adds
                // no duplicates.
                if (node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(node.Name);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Text = dt.Rows[i]["dept_name"].ToString();
                        tn.Name = dt.Rows[i]["dept_id"].ToString();
                        tn.ImageIndex = 0;
                        node.Nodes.Add(tn);
                        try
                        {
                            // Lookup failures are swallowed per child, so one bad row leaves that
                            // node without an expand sign and does not stop the rest of the level
                            // from loading.
                            if (deptLogic.SelectCommandDeptInfo(tn.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(tn);
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            finally
            {
                DepartTree.EndUpdate();
            }
        }
        #endregion

        #region 用户组绑定
        /// <summary>
        /// 用户组绑定
        /// </summary>
        private void BindGroup()
        {
            DataTable dt = new DataTable();
            // Groups come as a flat list with no placeholders, so these nodes have no children to
            // expand.
            dt = userGroupLogic.SelectCommandGroupInfo();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["group_name"].ToString();
                node.Name = dt.Rows[i]["group_id"].ToString();
                node.Checked = false;
                node.ImageIndex = 1;
                GroupTree.Nodes.Add(node);
                node.Expand();
            }
        }
        #endregion

        #region 角色绑定
        /// <summary>
        /// 职位绑定
        /// </summary>
        private void BindRole()
        {
            DataTable dt = new DataTable();
            // Position id 0 returns the top-level positions. node.Name holds position_id, which is
            // parsed back to an int for the child lookups.
            dt = positionLogic.SelectCommandPsnInfo(0);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["position_name"].ToString();
                node.Name = dt.Rows[i]["position_id"].ToString();
                node.ImageIndex = 2;
                RoleTree.Nodes.Add(node);
                // Each top position costs one more query to check for children, and a placeholder
                // is added only when the check returns rows.
                if (positionLogic.SelectCommandPsnInfo(int.Parse(node.Name)).Rows.Count > 0)
                {
                    disk.AddDummyNode(node);
                }
                node.Expand();
                RoleTree.SelectedNode = node;
            }
        }

        private void RoleTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Removing the placeholder first lets BindDRoleSonNode see zero children and load the
            // real ones.
            disk.RemoveDummyNode(e.Node);
            BindDRoleSonNode(e.Node);
        }

        /// <summary>
        /// 找到子节点，绑定子节点至TreeView控件中
        /// </summary>
        /// <param name="node"></param>
        private void BindDRoleSonNode(TreeNode node)
        {
            RoleTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    // Unlike the department loader, this parse sits inside the try block. A
                    // non-numeric Name is rethrown here, and EndUpdate still runs.
                    dt = positionLogic.SelectCommandPsnInfo(int.Parse(node.Name));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Text = dt.Rows[i]["position_name"].ToString();
                        tn.Name = dt.Rows[i]["position_id"].ToString();
                        tn.ImageIndex = 2;
                        node.Nodes.Add(tn);
                        try
                        {
                            if (positionLogic.SelectCommandPsnInfo(int.Parse(tn.Name)).Rows.Count > 0)
                            {
                                disk.AddDummyNode(tn);
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            finally
            {
                RoleTree.EndUpdate();
            }
        }
        #endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           
        }

        private void permtime_CheckedChanged(object sender, bool Checked)
        {
            // The picker follows the box: enabled while it is ticked, disabled otherwise, which
            // matches the disabled state set in the constructor.
            if (permtime.Checked)
            {
                dateTimePicker1.Enabled = true;
            }
            if (!permtime.Checked)
            {
                dateTimePicker1.Enabled = false;
            }
        }  
    }
}
