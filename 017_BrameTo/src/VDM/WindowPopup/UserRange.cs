/*
 * Builds a dialog that grants rights on the session's current file or folder (Session.Drive_id and
 * Drive_Type) to users, departments, user groups and roles. Four picture-box tabs bring one of
 * four panels to the front; the panels share one location and size. Each tab's tree is filled the
 * first time it is clicked, and the department and role trees load child nodes when a node
 * expands. PermLoad runs at Load: it checks the session's set-permission character, reads the
 * item's name and disables the right boxes that a non-admin user lacks. The right boxes keep each
 * other consistent through chained CheckedChanged handlers, and btnOK_Click collects every ticked
 * member, packs the boxes into two bit strings and saves them through perm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Zenravik.Comm.Entity;
using SQLServerDAL;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;


namespace BrameTo.VDM.WindowPopup
{
    using Session = SQLServer.Session;

    public partial class UserRange : HGForm
    {
        #region 变量
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        /// <summary>
        /// p holds the PictureBox that raised the latest tab mouse event; each tab handler
        /// overwrites it before reading its Name.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// _worker's DoWork handler calls PermLoad; it is created and wired in the constructor.
        /// </summary>
        BackgroundWorker _worker;

        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();  //实例化 HG_oc_departmentLogic 用于获取部门信息
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();  //实例化 HG_oc_userDepartmentLogic 用于获取部门人员信息
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();               //实例化 HG_oc_userGroupLogic 用于获取用户组信息
        HG_oc_userInUserGroupLogic userInUserGroupLogic = new HG_oc_userInUserGroupLogic();          //实例化 HG_oc_userInUserGroupLogic 用于获取用户组里的成员信息
        HG_oc_positionLogic positionLogic = new HG_oc_positionLogic();                  //实例化 HG_oc_positionLogic 用于获取职位信息
        HG_oc_userPositionLogic userPositionLogic = new HG_oc_userPositionLogic();
        /// <summary>
        /// userinGrp serves the admin checks, where SelectAdminUser and SelectAdminGroup returning
        /// 0 is read as not an administrator by every caller here.
        /// </summary>
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        /// <summary>
        /// perm saves the collected members and the packed rights in btnOK_Click.
        /// </summary>
        HG_dms_PermLogic perm = new HG_dms_PermLogic();

        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();

        DiskDatatable disk = new DiskDatatable();  //实例化 DiskDatatable 用于 查询对应 树结构中的 实体对象 
        DriveCom drivecom = new DriveCom();//实例化 DriveCom 用于 插入 树结构中的 实体对象 

        /// <summary>
        /// nodetypeflag is public and never assigned inside this class; when it equals "2",
        /// PermLoad disables the delete and upload boxes.
        /// </summary>
        public string nodetypeflag = "";
        #endregion
        #region 加载 释放
        /// <summary>
        /// InitializeComponent must run first so the controls exist; the worker is then set to
        /// report progress and wired to ReadFilesProperties and ProgressChanged.
        /// </summary>
        public UserRange()
        {
            InitializeComponent();
            _worker = new BackgroundWorker();
            _worker.WorkerReportsProgress = true;
            _worker.DoWork += ReadFilesProperties;
            _worker.ProgressChanged += ProgressChanged;
           

        }
        /// <summary>
        /// Shows the hover background on the user tab unless SelectList names it as the selected
        /// tab, so hovering never hides the selected look.
        /// </summary>
        private void pic_user_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// On mouse leave the tab gets the selected image if SelectList names it, and the plain
        /// image otherwise.
        /// </summary>
        private void pic_user_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// The user panel's department tree is filled only when it has no nodes, then the panel is
        /// raised above the three others that share its place.
        /// </summary>
        private void pic_user_Click(object sender, EventArgs e)
        {
            if (DepartUserTree.Nodes.Count == 0)
            {
                BindDepartUser();
            }

            pan_user.BringToFront();
        }

        private void pic_depart_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_depart_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Unlike the user tab, this also sets pan_depart visible, since PermGroup_Load hid it; the
        /// tree is filled only while it is still empty.
        /// </summary>
        private void pic_depart_Click(object sender, EventArgs e)
        {
            pan_depart.Visible = true;

            if (DepartTree.Nodes.Count == 0)
            {
                BindDepart();
            }

            pan_depart.BringToFront();
        }

        private void pic_userGroup_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_userGroup_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Same pattern as the department tab: show the hidden panel, fill the group list once,
        /// raise the panel.
        /// </summary>
        private void pic_userGroup_Click(object sender, EventArgs e)
        {
            pan_userGroup.Visible = true;

            if (GroupTree.Nodes.Count == 0)
            {
                BindGroup();
            }

            pan_userGroup.BringToFront();
        }

        private void pic_role_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_role_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Same pattern for roles: show the hidden panel, fill the role tree once, raise the panel.
        /// </summary>
        private void pic_role_Click(object sender, EventArgs e)
        {
            pan_role.Visible = true;

            if (RoleTree.Nodes.Count == 0)
            {
                BindRole();
            }

            pan_role.BringToFront();
        }

        /// <summary>
        /// Name of the selected tab picture box; it starts as pic_user, matching the user panel
        /// that PermLoad shows first, and ListBtn_MouseDown replaces it.
        /// </summary>
        private string SelectList = "pic_user";

        /// <summary>
        /// Shared by all four tabs: records the pressed tab in SelectList and paints it with the
        /// selected image and the other three with the plain one. MouseDown fires before Click, so
        /// the tab already looks selected when its Click handler loads data.
        /// </summary>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;

            switch (p.Name)
            {
                case "pic_user":
                    pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_depart":
                    pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_userGroup":
                    pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_role":
                    pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    break;
            }
        }

        /// <summary>
        /// Hides the department, group and role panels so only the user panel can show, then runs
        /// PermLoad on the UI thread.
        /// </summary>
        private void PermGroup_Load(object sender, EventArgs e)
        {
            pan_depart.Visible = false;
            pan_userGroup.Visible = false;
            pan_role.Visible = false;
            PermLoad();
        }

        /// <summary>
        /// DoWork handler for _worker; it runs the same PermLoad that the Load event runs.
        /// </summary>
        private void ReadFilesProperties(object sender, DoWorkEventArgs e)
        {
            PermLoad();
        }



        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void PermLoad()
        {
            // pan_user stays hidden while the tree and permission checks load, and is shown again
            // at the end of the method on both branches.
            pan_user.Visible = false;
            // Images are appended, so house, group and status_online get indexes 0, 1 and 2 only
            // when imList starts empty; the trees' ImageIndex values 0, 1 and 2 depend on that
            // order.
            imList.Images.Add(BrameTo.Properties.Resources.house);
            imList.Images.Add(BrameTo.Properties.Resources.group);
            imList.Images.Add(BrameTo.Properties.Resources.status_online);
            DepartTree.SelectedImageIndex = 0;
            GroupTree.SelectedImageIndex = 1;
            RoleTree.SelectedImageIndex = 2;
            pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            BindDepartUser();
            // strPerms is the current user's right string, and index 9 is the set-permission
            // right: any value other than "1" there gives a message and a disabled form. The
            // string needs at least ten characters or Substring throws.
            strPerms = Session.Session.strPerm;
            string caozuo = Session.Session.strPerm.Substring(9, 1);
            if (caozuo == "1")

            {
                // The document tree is loaded and UserPerm applied only for a user holding the
                // set-permission right.
                drivecom.InsertDocuments(Session.Session.Drive_Path, 0, Session.Session.Drive_Type);// 加载文件夹文件树
                UserPerm();
                // Drive_Type 0 is a file: its name comes from the file table and the inherit and
                // cover boxes are hidden. Any other type is read as a folder and keeps
                // chk_Changeperm visible.
                if (Session.Session.Drive_Type == 0)
                {
                    HG_dms_fileEntity ff = new HG_dms_fileEntity();
                    // 获取文件信息的函数  传入文件id 值

                    fileLogic.SelectCommandReader(ff, Session.Session.Drive_id);

                    lblTitle.Text = ff.file_name;
                    chkInherit.Visible = false ;
                    chk_Changeperm.Visible = false ; // 如果插入的树结构中的实体对象是文件夹则有继承 重写权限
                }
                else
                {
                    HG_dms_folderEntity ff = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(ff, Session.Session.Drive_id);
                    lblTitle.Text = ff.folder_name;
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "你没有权限!");
                // Disabling the form blocks every control on it, so nothing can be granted from
                // this dialog.
                this.Enabled = false ;
            }
            // Runs on both branches, after UserPerm, so it can only disable further boxes.
            if (nodetypeflag == "2")
            {
                chkDelete.Enabled = false;
                chkUpload.Enabled = false;
            }
            pan_user.Visible = true;
        }

        /// <summary>
        /// Default of ten zeros; PermLoad replaces it with the session string before UserPerm reads
        /// it.
        /// </summary>
        public string strPerms = "0000000000";
        /// <summary>
        /// 设置权限
        /// </summary>
        private void UserPerm()
        {
           //Session.Session.GetUserValue.user_id  通过当前用户的  id 查找数据库用户中是不是admin如果是 权限都可用
            int isAdmin = userinGrp.SelectAdminUser(Session.Session.GetUserValue.user_id);
            string path = Session.Session.Drive_Path;
            int type = Session.Session.Drive_Type;

            // Only a non-admin user (result 0) is limited: each character of strPerms that is "0"
            // disables the box for that right, so such a user can grant only rights they hold.
            // Example: 1100000001 leaves visible, read-only and set-permission enabled and
            // disables the other seven boxes. An admin keeps every box enabled.
            if (isAdmin == 0)
            {

                string strOnly = strPerms.Substring(0, 1);      //可见      
                string strRead = strPerms.Substring(1, 1);      //只读
                string strEdit = strPerms.Substring(2, 1);      //编辑
                string strDel = strPerms.Substring(3, 1);       //删除
                string strUpdLoad = strPerms.Substring(4, 1);   //上传
                string strDownLoad = strPerms.Substring(5, 1);  //下载
                string strView = strPerms.Substring(6, 1);      //预览
                string strExeView = strPerms.Substring(7, 1);   //打开
                string strRename = strPerms.Substring(8, 1);    //重命名
                string strSetPerm = strPerms.Substring(9, 1);    //设置权限

                if (strOnly == "0")
                    chkOnly.Enabled = false;  //可見
                if (strRead == "0")
                    chkRead.Enabled = false;//只读
                if (strEdit == "0")
                    chkWrite.Enabled = false; //编辑
                if (strDel == "0")
                    chkDelete.Enabled = false;//删除
                if (strUpdLoad == "0")
                    chkUpload.Enabled = false;//上传
                if (strDownLoad == "0")
                    chkDownLoad.Enabled =false;//下载
                if (strView == "0")
                    chkInternalPreview.Enabled = false;//预览
                if (strExeView == "0")
                    chkExternalPreview.Enabled =false;//打开
                if (strRename == "0")
                    chkRename.Enabled =false;//重命名
                if (strSetPerm == "0")
                    chk_SetPerm.Enabled = false;//设置权限

            }
            
        }
        #endregion

        #region 部门人员
        /// <summary>
        /// Root departments come from parent id "0"; each node's Name is the dept_id, which later
        /// handlers parse as an int.
        /// </summary>
        private void BindDepartUser()
        {
            DataTable Dt = new DataTable();
            Dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = Dt.Rows[i]["dept_name"].ToString();
                tn.Name = Dt.Rows[i]["dept_id"].ToString();
                DepartUserTree.Nodes.Add(tn);
                // Every root gets a placeholder without checking for sub-departments, unlike
                // BindDepart; Expand then raises BeforeExpand, which removes it and loads the real
                // children.
                disk.AddDummyNode(tn);
                tn.Expand();
                // Selecting the node raises AfterSelect, which binds the grid to that department's
                // users; with several roots the last one ends up selected.
                DepartUserTree.SelectedNode = tn;
            }
        }

        private void DepartUserTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            DepartUserTree.BeginUpdate();
            try
            {
                disk.RemoveDummyNode(e.Node);
                // Children are fetched only when the node has none after the placeholder is
                // removed, so each department is queried once and later expansions reuse the
                // loaded nodes.
                if (e.Node.Nodes.Count == 0)
                {
                    DataTable Dt = new DataTable();
                    Dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    for (int i = 0; i < Dt.Rows.Count; i++)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Text = Dt.Rows[i]["dept_name"].ToString();
                        tn.Name = Dt.Rows[i]["dept_id"].ToString();
                        e.Node.Nodes.Add(tn);
                        // One extra query per child decides whether it gets a placeholder and so
                        // can be expanded; a failure in that probe is swallowed and the child
                        // stays a leaf.
                        try
                        {
                            if (deptLogic.SelectCommandDeptInfo(tn.Name).Rows.Count > 0)
                            {

                                disk.AddDummyNode(tn);
                            }
                        }
                        catch { }

                    }
                }
            }
            catch (Exception ee)
            {
                // Any other failure is rethrown; finally still calls EndUpdate so the tree
                // repaints.
                throw ee;
            }
            finally
            {
                DepartUserTree.EndUpdate();
            }
        }

        /// <summary>
        /// The node Name holds the dept_id and must parse as an int; the search text is empty and
        /// flag 1 is passed.
        /// </summary>
        private void DepartUserTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BindDeptUserInfo(int.Parse(e.Node.Name), "", 1);
        }

        /// <summary>
        /// AutoGenerateColumns is turned off so only the designer columns appear, each bound by its
        /// DataPropertyName; str is passed as both text arguments.
        /// </summary>
        public void BindDeptUserInfo(int DeptID, string str, int flag)
        {
            DepartUserGrd.AutoGenerateColumns = false;
            DepartUserGrd.DataSource = userDeptLogic.SelectCommandUserInfo(DeptID, str, str, flag);
            // The first row is deselected after binding so that no user starts highlighted.
            if (DepartUserGrd.Rows.Count > 0)
            {
                DepartUserGrd.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// The include-sub-departments box picks flag 1 when ticked and 0 otherwise. Both calls
        /// need a selected node, which BindDepartUser provides when at least one root department
        /// exists.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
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
            // A click on the header of column 0 toggles all rows: if any row is ticked every row
            // is cleared, otherwise every row is ticked. Example: three rows with one ticked
            // become three cleared rows, and a second header click ticks all three.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool flag = true;
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        flag = false;
                        break;
                    }
                }

                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    if (flag)
                    {
                        DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        cb.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];

                        cb.Value = false;
                    }
                }

            }

            // The grid and the checkbox column are read-only, so a click on any cell of a row
            // toggles that row's box here rather than through editing.
            if (e.RowIndex >= 0)
            {
                string cb = DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();

                DataGridViewCheckBoxCell dgvCB = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"];
                if (cb == "True")
                {
                    dgvCB.Value = false;
                }
                else
                {
                    dgvCB.Value = true;
                }

            }
        }

        #endregion

        #region 部门
        /// <summary>
        /// Unlike BindDepartUser, a root gets a placeholder only when a query shows it has
        /// sub-departments; ImageIndex 0 shows the house image.
        /// </summary>
        private void BindDepart()
        {
            DataTable Dt = new DataTable();
            Dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = Dt.Rows[i]["dept_name"].ToString();
                tn.Name = Dt.Rows[i]["dept_id"].ToString();
                tn.ImageIndex = 0;
                DepartTree.Nodes.Add(tn);

                if (deptLogic.SelectCommandDeptInfo(tn.Name).Rows.Count > 0)
                {
                    disk.AddDummyNode(tn);
                }
                tn.Expand();
                DepartTree.SelectedNode = tn;
            }
        }

        /// <summary>
        /// Removes the placeholder first so the Nodes.Count check in BindDepartSonNode sees only
        /// real children.
        /// </summary>
        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
           

            disk.RemoveDummyNode(e.Node);
            BindDepartSonNode(e.Node);
        }

        /// <summary>
        /// Same lazy loading as DepartUserTree_BeforeExpand, for the checkbox tree used to grant
        /// rights to departments; each new child costs one more query to see whether it has
        /// children.
        /// </summary>
        private void BindDepartSonNode(TreeNode node)
        {
            DepartTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    DataTable Dt = new DataTable();
                    Dt = deptLogic.SelectCommandDeptInfo(node.Name);
                    for (int i = 0; i < Dt.Rows.Count; i++)
                    {
                        TreeNode tn = new TreeNode();

                        tn.Text = Dt.Rows[i]["dept_name"].ToString();
                        tn.Name = Dt.Rows[i]["dept_id"].ToString();
                        tn.ImageIndex = 0;
                        node.Nodes.Add(tn);

                        try
                        {
                            if (deptLogic.SelectCommandDeptInfo(tn.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(tn);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                DepartTree.EndUpdate();

            }
        }
        #endregion

        #region 用户组
        /// <summary>
        /// User groups form a flat list with no placeholders or expansion; each node's Name is the
        /// group_id, unchecked, with image 1.
        /// </summary>
        private void BindGroup()
        {
            DataTable Dt = new DataTable();
            Dt = userGroupLogic.SelectCommandGroupInfo();
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = Dt.Rows[i]["group_name"].ToString();
                tn.Name = Dt.Rows[i]["group_id"].ToString();
                tn.Checked = false;
                tn.ImageIndex = 1;
                GroupTree.Nodes.Add(tn);
                tn.Expand();
            }
        }
        #endregion

        #region 角色
        /// <summary>
        /// Roles are positions: the top level comes from SelectCommandPsnInfo(0), and a role gets a
        /// placeholder when a query with its own id returns rows.
        /// </summary>
        private void BindRole()
        {
            DataTable Dt = new DataTable();
            Dt = positionLogic.SelectCommandPsnInfo(0);
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = Dt.Rows[i]["position_name"].ToString();
                tn.Name = Dt.Rows[i]["position_id"].ToString();
                tn.ImageIndex = 2;
                RoleTree.Nodes.Add(tn);

                if (positionLogic.SelectCommandPsnInfo(int.Parse(tn.Name)).Rows.Count > 0)
                {
                    disk.AddDummyNode(tn);
                }
                tn.Expand();
                RoleTree.SelectedNode = tn;
            }
        }

        private void RoleTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            disk.RemoveDummyNode(e.Node);
            BindDRoleSonNode(e.Node);
        }

        /// <summary>
        /// Node names must parse as integers because the position query takes an int; failures
        /// while probing a child for children are ignored.
        /// </summary>
        private void BindDRoleSonNode(TreeNode node)
        {
            RoleTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    DataTable Dt = new DataTable();
                    Dt = positionLogic.SelectCommandPsnInfo(int.Parse(node.Name));
                    for (int i = 0; i < Dt.Rows.Count; i++)
                    {
                        TreeNode tn = new TreeNode();

                        tn.Text = Dt.Rows[i]["position_name"].ToString();
                        tn.Name = Dt.Rows[i]["position_id"].ToString();
                        tn.ImageIndex = 2;
                        node.Nodes.Add(tn);

                        try
                        {
                            if (positionLogic.SelectCommandPsnInfo(int.Parse(tn.Name)).Rows.Count > 0)
                            {
                                disk.AddDummyNode(tn);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                RoleTree.EndUpdate();

            }
        }
        #endregion

        #region 分配权限
        /// <summary>
        /// Clearing visible clears every other right directly except set-permission; setting
        /// chkRead to false raises its own handler, which also clears set-permission when chkRead
        /// was ticked.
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
        /// Either preview implies visible and read-only; ticking read-only then ticks both previews
        /// through chkRead_CheckedChanged.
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

        /// <summary>
        /// Ticking read-only ticks visible and both previews; clearing it clears every right above
        /// it, including set-permission, but leaves visible alone.
        /// </summary>
        private void chkRead_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Edit implies visible, read-only and both previews; clearing it clears set-permission,
        /// delete, upload and rename but keeps read-only and download.
        /// </summary>
        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWrite.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
                // Granting edit also grants upload when that box is enabled. Unchecking upload
                // later does not uncheck edit.
                if (chkUpload.Enabled)
                    chkUpload.Checked = true;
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

        /// <summary>
        /// Delete implies edit, and ticking chkWrite runs its handler, so upload is ticked too when
        /// enabled. Example: ticking only delete on an empty form ends with visible, read-only,
        /// both previews, edit, delete and upload ticked, and download, rename and set-permission
        /// clear.
        /// </summary>
        private void chkDelete_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDelete.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkWrite.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }

        /// <summary>
        /// Upload implies the read-level rights but not edit, and clearing it changes no other box.
        /// </summary>
        private void chkUpload_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUpload.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }

        /// <summary>
        /// Download implies only visible and read-only; read-only's handler then also ticks both
        /// previews.
        /// </summary>
        private void chkDownLoad_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDownLoad.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
            }
        }

        /// <summary>
        /// Rename implies edit, so through chkWrite's handler it also ticks upload when that box is
        /// enabled.
        /// </summary>
        private void chkRename_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRename.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkWrite.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }



        /// <summary>
        /// Wired to CheckedChanged despite its name; ticking set-permission ticks edit and so,
        /// through chkWrite's handler, upload when enabled.
        /// </summary>
        private void chk_SetPerm_Click(object sender, EventArgs e)
        {
            if (chk_SetPerm.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkWrite.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;

            }
        }
        #endregion

        #region 保存权限

        //保存部门权限
        private void btnOK_Click(object sender, EventArgs e)
        {

            try
            {
                // 选择的权限集合
                List<HG_PermType> listType = new List<HG_PermType>();
                //选择用户权限
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    // Only rows in the grid at this moment count, that is the users of the
                    // department last bound; a ticked row becomes member type 0 with the hidden
                    // clID value as its id.
                    string cb = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (cb == "True")
                    {
                        HG_PermType info = new HG_PermType();
                        info.MemberType = 0;
                        info.ID = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].EditedFormattedValue.ToString());
                        // Admin users are skipped with one message each, and the loop goes on with
                        // the remaining rows.
                        int isAdmin = userinGrp.SelectAdminUser(info.ID);
                        if (isAdmin == 0)
                        {
                            info.FileId = Session.Session.Drive_id;
                            listType.Add(info);
                        }
                        else
                        {
                            MsgBox.Show(this, "提示", DepartUserGrd.Rows[i].Cells["clrealName"].EditedFormattedValue.ToString() + " 为超级用户成员，不需要分配权限");
                        }
                        
                    }

                }
                // Every root department and, through DepartTreeSelected, every loaded descendant
                // is visited; a ticked node adds member type 3. Children never expanded are not in
                // the tree and cannot be picked, and if the tab was never opened the tree is empty
                // and adds nothing.
                foreach (TreeNode dp in DepartTree.Nodes)
                {
                    if (dp.Checked)
                    {
                        HG_PermType info = new HG_PermType();
                        info.MemberType = 3;
                        info.ID = int.Parse(dp.Name);
                        info.FileId = Session.Session.Drive_id;
                        listType.Add(info);
                    }
                    DepartTreeSelected(listType, dp);//判断是否是部门节点 添加到权限集合中
                }

                foreach (TreeNode gp in GroupTree.Nodes)  //给用户组添加权限 如果是超级用户组则禁止添加权限
                {
                    if (gp.Checked)
                    {
                        HG_PermType info = new HG_PermType();
                        info.MemberType = 1;
                        info.ID = int.Parse(gp.Name);
                        // A ticked group is added as member type 1 only when it is not an admin
                        // group; admin groups are dropped without a message, unlike admin users.
                        int isAdmin = userinGrp.SelectAdminGroup(info.ID);//判断是否是超级用户组
                        if (isAdmin == 0)
                        {

                            info.FileId = Session.Session.Drive_id;
                            listType.Add(info);

                             
                        }
                  }
                 
                }

                // Roles are walked like departments, root first and then loaded descendants, and
                // added as member type 2.
                foreach (TreeNode rl in RoleTree.Nodes)
                {
                    if (rl.Checked)

                    {
                        HG_PermType info = new HG_PermType();
                        info.MemberType = 2;
                        info.ID = int.Parse(rl.Name);
                        info.FileId = Session.Session.Drive_id;
                        listType.Add(info);
                    }

                    RoleTreeSelected(listType, rl);
                }

                // The ticked rights are stored for the collected members as PermGroup stores them,
                // with no expiry since this dialog has no expiry box.
                string only = chkOnly.Checked ? "1" : "0";
                string read = chkRead.Checked ? "1" : "0";
                string write = chkWrite.Checked ? "1" : "0";
                string rename = chkRename.Checked ? "1" : "0";
                // userperm writes the rights from set-permission down to visible, so strPerms
                // index k becomes bit k of the number. Example: visible and read-only alone give
                // 0000000011, which Convert.ToInt32 with base 2 turns into 3.
                string userperm = (chk_SetPerm.Checked ? "1" : "0") + rename + (chkExternalPreview.Checked ? "1" : "0") + (chkInternalPreview.Checked ? "1" : "0") + (chkDownLoad.Checked ? "1" : "0") + (chkUpload.Checked ? "1" : "0") + (chkDelete.Checked ? "1" : "0") + write + read + only;
                // roleandgroupperm has seven characters: rename, inherit, two zeros, edit,
                // read-only and visible. chkInherit starts ticked and stays hidden, so visible
                // plus read-only gives 0100011, that is 35.
                string roleandgroupperm = rename + (chkInherit.Checked ? "1" : "0") + "00" + write + read + only;
                // Drive_Type 0 is a file; InsertPermFile takes 0 for a file and 1 for a folder.
                int drivetype = Session.Session.Drive_Type == 0 ? 0 : 1;
                perm.InsertPermFile(listType, Session.Session.Drive_id, drivetype, 1, Session.Session.Drive_id, Session.Session.GetUserValue.user_id, Convert.ToInt32(userperm, 2), Convert.ToInt32(roleandgroupperm, 2), userperm, "");
                // The cover box is shown for folders only: it pushes the same list to child folders.
                if (drivetype == 1 && chk_Changeperm.Checked)
                {
                    perm.CoverPermSon(listType, Session.Session.Drive_id);
                }

                try
                {
                    // After saving, a message built by disk.SendKey from code 98 and the text
                    // "id,type" goes to remoteIP over the session's UDP socket; a send failure is
                    // ignored so the dialog still closes.
                    Session.Session.udpScocket.SendMsg(disk.SendKey(98, Session.Session.Drive_id.ToString()+","+Session.Session.Drive_Type  ), Session.Session.remoteIP);
                }
                catch
                {
                }
                // Close runs only after saving and sending finish; an exception before it lands in
                // the catch below.
                this.Close();
            }
            catch (Exception)
            {
                // Reached when collecting or saving fails, for example when a node Name or ID cell
                // is not an integer. The dialog then stays open.
                MsgBox.Show(this, "错误提示！");
            }
        }
       

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Depth-first walk of a node's loaded children, adding each ticked department as member
        /// type 3 with the current Drive_id; the caller handles the root itself, so roots are not
        /// added twice.
        /// </summary>
        private void DepartTreeSelected(
            List<HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode dp in node.Nodes)
            {
                if (dp.Checked)
                {
                    HG_PermType info = new HG_PermType();
                    info.MemberType = 3;
                    info.ID = int.Parse(dp.Name);
                    info.FileId = Session.Session.Drive_id;
                    listType.Add(info);
                }
                DepartTreeSelected(listType, dp);
            }
        }

        /// <summary>
        /// Same depth-first walk for roles, adding each ticked child as member type 2.
        /// </summary>
        private void RoleTreeSelected(
          List<HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode rl in node.Nodes)
            {
                if (rl.Checked)
                {
                    HG_PermType info = new HG_PermType();
                    info.MemberType = 2;
                    info.ID = int.Parse(rl.Name);
                    info.FileId = Session.Session.Drive_id;
                    listType.Add(info);
                }
                RoleTreeSelected(listType, rl);
            }
        }

        #endregion

        /// <summary>
        /// Opens PermFloder modally with no data passed from this dialog, which stays open behind
        /// it.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PermFloder pf = new PermFloder();
            pf.ShowDialog();
        }
    }
}
