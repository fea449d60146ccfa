/*
 * Builds a permission-assignment dialog for the file or folder held in the session. The user picks
 * users from a department grid, departments, user groups and roles, then ticks permission boxes.
 * OK turns that selection into member records plus bit flags for HG_dms_PermLogic.InsertPermFile.
 * Four picture-box tabs switch between panels that share one position; each tree is filled the
 * first time its tab is clicked, and dummy child nodes are replaced on BeforeExpand. Loading reads
 * a ten-character permission string from the session: its last character gates the whole dialog,
 * and the rest decide which permission boxes stay enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DriverDocment;
using BrameTo.Properties;
using Zenravik.Comm.Entity;

namespace BrameTo.VDM.WindowPopup
{
    public partial class PermGroup : HGForm
    {
        private HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        private PictureBox p;
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
        HG_oc_userInUserGroupLogic userInUserGroupLogic = new HG_oc_userInUserGroupLogic();
        HG_oc_positionLogic positionLogic = new HG_oc_positionLogic();
        HG_oc_userPositionLogic userPositionLogic = new HG_oc_userPositionLogic();
        /// <summary>
        /// Used for the administrator checks: SelectAdminUser on the current user in UserPerm and
        /// on each chosen user in btnOK, and SelectAdminGroup on each chosen group. A zero result
        /// lets the user or group be restricted or added.
        /// </summary>
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();

        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// Supplies the dummy child nodes that give unloaded tree nodes an expand marker, and
        /// builds the UDP messages sent after saving.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
        DriveCom drivecom = new DriveCom();
        HG_oc_userLogic _userLogic = new HG_oc_userLogic();
        /// <summary>
        /// Expiry text passed to InsertPermFile. btnOK sets it to an empty string when permtime is
        /// unchecked, and otherwise to the picker value formatted by DateTime.ToString under the
        /// current culture.
        /// </summary>
        string Permtime;
        private BackgroundWorker _worker;
        /// <summary>
        /// One '0'/'1' character per permission, index 0 to 9 mapping to chkOnly, chkRead,
        /// chkWrite, chkDelete, chkUpload, chkDownLoad, chkInternalPreview, chkExternalPreview,
        /// chkRename and chk_SetPerm, as UserPerm reads them. PermLoad replaces this default with
        /// the session value.
        /// </summary>
        public string strPerms = "0000000000";

        /// <summary>
        /// The expiry picker starts disabled and set to the current time; permtime_CheckedChanged
        /// enables it. The worker's DoWork runs PermLoad and its progress handler is empty.
        /// PermGroup_Load calls PermLoad directly.
        /// </summary>
        public PermGroup()
        {
            InitializeComponent();
            dateTimePicker1.Enabled = false;
            dateTimePicker1.Value = System.DateTime.Now;
            _worker = new BackgroundWorker();
            _worker.WorkerReportsProgress = true;  //设置属性  
            _worker.DoWork += new DoWorkEventHandler(ReadFilesProperties);  //在称为进度将此方法调用时 
            _worker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);  //用户界面更新
        }
        /// <summary>
        /// Shows the hover image unless this tab is the selected one in SelectList, so the selected
        /// look is not overwritten. The other three tabs repeat this pattern with their own picture
        /// box.
        /// </summary>
        private void pic_user_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// Undoes the hover image from MouseEnter. It restores the selected image if this tab was
        /// the last one pressed, and the plain image otherwise.
        /// </summary>
        private void pic_user_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else 
            {
                this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// The tree is built only on the first click, while it is still empty. BringToFront then
        /// stacks this panel above the other three, which share its location and size, so it
        /// becomes the one seen. This tab does not set Visible because PermLoad leaves pan_user
        /// visible.
        /// </summary>
        private void pic_user_Click(object sender, EventArgs e)
        {
            if (DepartUserTree.Nodes.Count == 0) {
                BindDepartUser();
            }
            pan_user.BringToFront();
        }

        private void pic_depart_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_depart_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else 
            {
                this.pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// pan_depart was hidden in PermGroup_Load, so it is made visible before being brought to
        /// the front. Nothing here hides it again, so from then on stacking order alone picks the
        /// panel shown.
        /// </summary>
        private void pic_depart_Click(object sender, EventArgs e)
        {
            this.pan_depart.Visible = true;
            if (DepartTree.Nodes.Count == 0) {
                BindDepart();
            }
            pan_depart.BringToFront();
        }

        private void pic_userGroup_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_userGroup_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else 
            {
                this.pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Same as the department tab: show the panel, build the flat group list once if it is
        /// empty, and bring the panel to the front.
        /// </summary>
        private void pic_userGroup_Click(object sender, EventArgs e)
        {
            this.pan_userGroup.Visible = true;
            if (GroupTree.Nodes.Count == 0) {
                BindGroup();
            }
            pan_userGroup.BringToFront();
        }

        private void pic_role_MouseEnter(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (!SelectList.Equals(p.Name))
            {
                this.pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_role_MouseLeave(object sender, EventArgs e)
        {
            p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                this.pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else 
            {
                this.pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Same pattern for roles. BindRole fills only the top level; deeper positions come from
        /// RoleTree_BeforeExpand.
        /// </summary>
        private void pic_role_Click(object sender, EventArgs e)
        {
            this.pan_role.Visible = true;
            if (RoleTree.Nodes.Count == 0) {
                BindRole();
            }
            pan_role.BringToFront();
        }

        /// <summary>
        /// Name of the tab picture box pressed last; the hover handlers compare against it. It
        /// starts as "pic_user" to match the panel shown on load.
        /// </summary>
        private string SelectList = "pic_user";
        /// <summary>
        /// MouseDown fires before Click, so SelectList and all four tab images are updated before
        /// the Click handler swaps panels. Each case gives the pressed tab the selected image and
        /// the other three the plain one. An unknown name only updates SelectList.
        /// </summary>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
            switch (p.Name)
            {
                case "pic_user":
                    this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    this.pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_depart":
                    this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    this.pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_userGroup":
                    this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    this.pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    break;
                case "pic_role":
                    this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_depart.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_userGroup.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                    this.pic_role.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void PermGroup_Load(object sender, EventArgs e)
        {
            // Only the user panel stays visible on load; each of the other three becomes visible
            // when its tab is first clicked.
            this.pan_depart.Visible = false;
            this.pan_userGroup.Visible = false;
            this.pan_role.Visible = false;
            PermLoad();
        }
        /// <summary>
        /// The caller must set this before the form loads, because PermLoad reads it once during
        /// Load. The value "2" relabels the delete box and disables upload.
        /// </summary>
        public string  nodetypeflag ="";
        #region 线程操作
        /// <summary>
        /// DoWork handler for _worker; it runs the same PermLoad as PermGroup_Load.
        /// </summary>
        private void ReadFilesProperties(object sender, DoWorkEventArgs e)
        {
            PermLoad();
        }
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        #endregion
        
        /// <summary>
        /// 页面加载
        /// </summary>
        private void PermLoad()
        {            
            // The user panel is hidden while its tree and grid are filled, and shown again at the
            // end of PermLoad.
            pan_user.Visible = false;
            // Images are appended in this order: index 0 is the house icon, 1 the group icon and 2
            // the online icon. The ImageIndex values for department (0), group (1) and role (2)
            // nodes depend on this order.
            this.imList.Images.Add(Properties.Resources.house);
            this.imList.Images.Add(Properties.Resources.group);
            this.imList.Images.Add(Properties.Resources.status_online);
            DepartTree.SelectedImageIndex = 0;
            GroupTree.SelectedImageIndex = 1;
            RoleTree.SelectedImageIndex = 2;

            // The user tab starts with the hover image, not the selected one. The first MouseDown
            // on any tab repaints all four.
            this.pic_user.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            // Fills the root departments. BindDepartUser selects a node, which fires AfterSelect
            // and loads that department's users into the grid.
            BindDepartUser();
            
            strPerms = SQLServer.Session.Session.strPerm;
            // Index 9 is the set-permission right of the logged-in user for this item; without it
            // the form is disabled after a message. Substring needs the session string to be at
            // least ten characters long, or it throws ArgumentOutOfRangeException.
            if (strPerms.Substring(9, 1) == "1")
            {
                //权限加载
                drivecom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, SQLServer.Session.Session.Drive_Type);
                //权限控制
                UserPerm();

                // Drive_Type 0 treats the session item as a file read through fileLogic; any other
                // value treats it as a folder. The same test chooses the InsertPermFile call in
                // btnOK.
                if (SQLServer.Session.Session.Drive_Type == 0)
                {
                    HG_dms_fileEntity entity_file = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(entity_file, SQLServer.Session.Session.Drive_id);
                    lblTitle.Text = entity_file.file_name;
                    // The inheritance and overwrite options are hidden for a single file. btnOK
                    // reads chk_Changeperm only in the folder branch.
                    chkInherit.Visible = false;
                    chk_Changeperm.Visible = false;
                }
                else
                {
                    HG_dms_folderEntity entity_folder = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(entity_folder, SQLServer.Session.Session.Drive_id);
                    lblTitle.Text = entity_folder.folder_name;
                }
            }
            else
            {
                // Disabling the form disables all of its child controls, including OK and Cancel.
                MsgBox.Show(this, "提示", "你没有权限!");
                this.Enabled = false;
            }
            
            
            // The value "2" reuses the delete box as a move permission and blocks upload; the box
            // keeps its bit position in btnOK. Because chkWrite checks upload only when it is
            // enabled, the write cascade then leaves upload alone.
            if (nodetypeflag == "2")
            {
                chkDelete.Text = "移动";
                chkUpload.Enabled = false;
            }
            else
            {
                chkDelete.Text = "删除";
            }
            
            pan_user.Visible = true;
        }
        /// <summary>
        /// Non-administrators can grant only rights they hold themselves: each '0' in strPerms
        /// disables the matching permission box. When SelectAdminUser returns a non-zero value,
        /// every box stays enabled. Example: strPerms "1100010001" leaves chkOnly, chkRead,
        /// chkDownLoad and chk_SetPerm enabled and disables the other six.
        /// </summary>
        private void UserPerm()
        {
            //加载用户权限

            int user_id = SQLServer.Session.Session.GetUserValue.user_id;
            int userinrole = userinGrp.SelectAdminUser(user_id);
            string loginuserperm = SQLServer.Session.Session.Drive_Path;
            int type = SQLServer.Session.Session.Drive_Type;
            if (userinrole == 0)
            {
                // Character positions map to boxes in this order. btnOK writes the same ten
                // permissions in reverse order, so index 0 here becomes the lowest bit of the
                // saved flag.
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
        /// <summary>
        /// 部门用户
        /// </summary>
        private void BindDepartUser()
        {
            // Roots are departments whose parent id is "0". Every root gets a dummy child without
            // a check for sub-departments. Expand then fires DepartUserTree_BeforeExpand, which
            // removes the dummy and loads the real children straight away.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode ParentNode = new TreeNode();
                ParentNode.Text = dt.Rows[i]["dept_name"].ToString();
                ParentNode.Name = dt.Rows[i]["dept_id"].ToString();
                DepartUserTree.Nodes.Add(ParentNode);
                disk.AddDummyNode(ParentNode);
                ParentNode.Expand();

                // Setting SelectedNode in the loop fires AfterSelect for each root in turn. The
                // grid therefore ends up showing the users of the last root department.
                DepartUserTree.SelectedNode = ParentNode;
            }
        }
        /// <summary>
        /// The dummy is removed first, so a node that has never been loaded is empty and gets its
        /// children queried. A node expanded before keeps its real children and is not reloaded.
        /// Each child gets a dummy only if a second query finds children of its own, so leaf
        /// departments show no expand marker.
        /// </summary>
        private void DepartUserTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            DepartUserTree.BeginUpdate();
            try
            {
                disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        TreeNode CaseSonNode = new TreeNode();
                        CaseSonNode.Text = dt.Rows[j]["dept_name"].ToString();
                        CaseSonNode.Name = dt.Rows[j]["dept_id"].ToString();
                        e.Node.Nodes.Add(CaseSonNode);
                        try
                        {
                            // A failure in this per-child lookup is swallowed, which leaves that
                            // child without a dummy and so not expandable.
                            if (deptLogic.SelectCommandDeptInfo(CaseSonNode.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(CaseSonNode);
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                DepartUserTree.EndUpdate();
            }
        }
        /// <summary>
        /// Node names hold department ids. An empty search string with flag 1 is what btnSearch
        /// passes when cbSearch is checked, which is its initial state.
        /// </summary>
        private void DepartUserTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BindDeptUserInfo(int.Parse(e.Node.Name), "",1);
        }
        /// <summary>
        /// 根据相关部门ID绑定相关数据
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="str"></param>
        /// <param name="flag"></param>
        public void BindDeptUserInfo(int DeptID, string str, int flag)
        {
            // AutoGenerateColumns is off, so only the grid's declared columns, bound by
            // DataPropertyName, are shown.
            DepartUserGrd.AutoGenerateColumns = false;
            System.Data.DataTable dt = new System.Data.DataTable();
            // The user list is unrestricted when SelectRangeUser returns no rows for the current
            // user, or when the current user id is 0. Otherwise SelectCommandUserInfoRange limits
            // it by the current user id. The search text is passed as both text arguments.
            if (_userLogic.SelectRangeUser(SQLServer.Session.Session.GetUserValue.user_id.ToString()).Rows.Count == 0 || SQLServer.Session.Session.GetUserValue.user_id == 0)
            {
                dt = userDeptLogic.SelectCommandUserInfo(DeptID, str, str, flag);
            }
            else
            {
                dt = userDeptLogic.SelectCommandUserInfoRange(DeptID, str, str, flag, SQLServer.Session.Session.GetUserValue.user_id);
            }
            // Replacing the data source rebuilds the rows, so ticks in the unbound clcheckbox
            // column are cleared on every department change or search.
            DepartUserGrd.DataSource = dt;
            if (DepartUserGrd.Rows.Count > 0)
            {
                // Binding selects the first row; deselecting it means no user looks chosen until
                // one is clicked.
                DepartUserGrd.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Needs a selected department node, which BindDepartUser sets when at least one root
            // department exists. A checked cbSearch gives flag 1, an unchecked one flag 0.
            if (cbSearch.Checked)
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Text, 1);
            }
            else
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Text, 0);
            }
        }

        /// <summary>
        /// 用户事件处理
        /// </summary>
        private void DepartUserGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the header of the checkbox column (row -1, column 0) acts as select-all. If
            // any row is ticked, all rows are cleared; otherwise all are ticked. Example: three
            // rows with one ticked all become unticked, and a second header click ticks all three.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool flag = true;
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string valueobj = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (valueobj == "True")
                    {
                        flag = false;
                        break;
                    }
                }

                for (int k = 0; k < DepartUserGrd.Rows.Count; k++)
                {
                    if (flag)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[k].Cells[0];
                        chk.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[k].Cells[0];
                        chk.Value = false;
                    }
                }
            }
            // The checkbox column is read-only, so the grid does not toggle it itself. A click on
            // any cell of a data row flips that row's tick here. A checkbox cell's
            // EditedFormattedValue converts to "True" or "False".
            if (e.RowIndex >= 0)
            {
                string valueobj = DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"];
                chk.Value = valueobj == "True" ? false : true;
            }
        }

        /// <summary>
        /// 部门  
        /// </summary>
        private void BindDepart()
        {
            // Uses the same root query as BindDepartUser, but adds a dummy only when the
            // department has children. These nodes carry check boxes, and btnOK reads their
            // checked state.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode ParentNode = new TreeNode();
                ParentNode.Text = dt.Rows[i]["dept_name"].ToString();
                ParentNode.Name = dt.Rows[i]["dept_id"].ToString();
                ParentNode.ImageIndex = 0;
                DepartTree.Nodes.Add(ParentNode);
                if (deptLogic.SelectCommandDeptInfo(ParentNode.Name).Rows.Count > 0)
                {
                    disk.AddDummyNode(ParentNode);
                }
                ParentNode.Expand();
                DepartTree.SelectedNode = ParentNode;
            }
        }
        /// <summary>
        /// Removes the dummy before BindDepartSonNode tests for an empty node, so only nodes that
        /// were never loaded are queried.
        /// </summary>
        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            disk.RemoveDummyNode(e.Node);
            BindDepartSonNode(e.Node);
        }
        /// <summary>
        /// Loads one level of sub-departments under node and gives each child that has children of
        /// its own a dummy. BeginUpdate, with EndUpdate in finally, suspends redrawing while nodes
        /// are added, even if a query throws.
        /// </summary>
        private void BindDepartSonNode(TreeNode node)
        {
            this.DepartTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(node.Name);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode DpeNode = new TreeNode();
                        DpeNode.Text = dt.Rows[i]["dept_name"].ToString();
                        DpeNode.Name = dt.Rows[i]["dept_id"].ToString();
                        DpeNode.ImageIndex = 0;
                        node.Nodes.Add(DpeNode);

                        try
                        {
                            if (deptLogic.SelectCommandDeptInfo(DpeNode.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(DpeNode);
                            }
                        }
                        catch
                        { }
                    }
                }

            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                DepartTree.EndUpdate();
            }
        }
        /// <summary>
        /// 用户组
        /// </summary>
        private void BindGroup()
        {
            // Groups form a flat list with no dummies and no expand handler, so btnOK checks only
            // the top-level nodes of GroupTree.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = userGroupLogic.SelectCommandGroupInfo();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode ParentNode = new TreeNode();
                ParentNode.Text = dt.Rows[i]["group_name"].ToString();
                ParentNode.Name = dt.Rows[i]["group_id"].ToString();
                ParentNode.Checked = false;
                ParentNode.ImageIndex = 1;
                GroupTree.Nodes.Add(ParentNode);
                ParentNode.Expand();
            }
        }
        private void BindRole()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Position 0 is the parent id for top-level roles. Each root gets a dummy only if a
            // lookup by its own id returns children.
            dt = positionLogic.SelectCommandPsnInfo(0);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode ParentNode = new TreeNode();
                ParentNode.Text = dt.Rows[i]["position_name"].ToString();
                ParentNode.Name = dt.Rows[i]["position_id"].ToString();
                ParentNode.ImageIndex = 2;
                RoleTree.Nodes.Add(ParentNode);
                if (positionLogic.SelectCommandPsnInfo(int.Parse(ParentNode.Name)).Rows.Count > 0)
                {
                    disk.AddDummyNode(ParentNode);
                }
                ParentNode.Expand();
                RoleTree.SelectedNode = ParentNode;
            }
        }
        private void RoleTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            disk.RemoveDummyNode(e.Node);
            BindDRoleSonNode(e.Node);
        }
        /// <summary>
        /// Role counterpart of BindDepartSonNode, with int ids. A child whose name fails int.Parse
        /// inside the inner try is treated like a failed lookup and gets no dummy.
        /// </summary>
        private void BindDRoleSonNode(TreeNode node)
        {
            this.RoleTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = positionLogic.SelectCommandPsnInfo(int.Parse(node.Name));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode DpeNode = new TreeNode();
                        DpeNode.Text = dt.Rows[i]["position_name"].ToString();
                        DpeNode.Name = dt.Rows[i]["position_id"].ToString();
                        DpeNode.ImageIndex = 2;
                        node.Nodes.Add(DpeNode);
                        try
                        {
                            int id = int.Parse(DpeNode.Name);
                            if (positionLogic.SelectCommandPsnInfo(id).Rows.Count > 0)
                            {
                                disk.AddDummyNode(DpeNode);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                RoleTree.EndUpdate();
            }
        }
        
        /// <summary>
        /// 权限事件
        /// </summary>
        private void chkOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking chkOnly clears every other permission box. chk_SetPerm is cleared
            // indirectly, because unchecking chkRead clears it.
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
        /// 内部预览
        /// </summary>
        private void chkInternalPreview_CheckedChanged(object sender, EventArgs e)
        {
            // A preview right needs chkOnly and chkRead. Checking chkRead in turn ticks both
            // preview boxes, so ticking one preview ticks the other too.
            if (chkInternalPreview.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
            }
        }
        /// <summary>
        /// 外部预览
        /// </summary>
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
            // Checking read implies visibility and both previews. Unchecking it clears every right
            // that depends on reading and leaves only chkOnly as it was.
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
        /// 写操作权限
        /// </summary>
        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers trigger one another, because setting Checked fires CheckedChanged
            // whenever the value changes. Checking write also checks upload when that box is
            // enabled. Checking delete, rename or set-permission therefore checks upload as well,
            // through write. The chain
            // ends because re-setting a box to its current value raises no event.
            if (chkWrite.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
                if (chkUpload.Enabled)
                {
                    chkUpload.Checked = true;
                }
                
            }
            else {
                // Unchecking write clears set-permission, delete and rename, each of which checks
                // write when ticked, and also upload. Read, the previews and download stay as they
                // are.
                chk_SetPerm.Checked = false;
                chkWrite.Checked = false;
                chkDelete.Checked = false;
                chkUpload.Checked = false;
                chkRename.Checked = false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void chkDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Example: ticking delete on an empty form leaves chkOnly, chkRead, chkWrite,
            // chkDelete, chkUpload and both previews ticked. Download, rename and set-permission
            // stay unticked.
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
        /// 上传
        /// </summary>
        private void chkUpload_CheckedChanged(object sender, EventArgs e)
        {
            // Upload implies visibility, read and the previews, but not write. Unchecking upload
            // changes nothing else.
            if (chkUpload.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }
        /// <summary>
        /// 下载
        /// </summary>
        private void chkDownLoad_CheckedChanged(object sender, EventArgs e)
        {
            // Download needs only chkOnly and chkRead, but chkRead's handler also ticks both
            // previews.
            if (chkDownLoad.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
            }
        }
        /// <summary>
        /// 重命名
        /// </summary>
        private void chkRename_CheckedChanged(object sender, EventArgs e)
        {
            // Same implications as delete: rename cannot be granted without write.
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
        /// 授权权限
        /// </summary>
        private void chk_SetPerm_Click(object sender, EventArgs e)
        {
            // Although named as a click handler, InitializeComponent wires this to
            // chk_SetPerm.CheckedChanged, so it also runs when code changes the box.
            if (chk_SetPerm.Checked)
            {
                chkOnly.Checked = true;
                chkRead.Checked = true;
                chkWrite.Checked = true;
                chkInternalPreview.Checked = true;
                chkExternalPreview.Checked = true;
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Collects every chosen member into listType and encodes the boxes as bit strings. It
            // then saves through InsertPermFile, optionally overwrites a folder's children, sends
            // UDP notices and closes. Any exception before the close shows a generic error box and
            // keeps the dialog open.
            try
            {
                List<HG_PermType> listType = new List<HG_PermType>();

                #region 用户
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string valueobj = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (valueobj == "True")
                    {
                        // The logged-in user is skipped, so nobody can change their own
                        // permissions here. The clID column is hidden but still holds the bound
                        // user_id.
                        if (int.Parse(DepartUserGrd.Rows[i].Cells["clID"].EditedFormattedValue.ToString()) != SQLServer.Session.Session.GetUserValue.user_id)
                        {
                            HG_PermType pt = new HG_PermType();
                            pt.MemberType = 0;
                            pt.ID = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].EditedFormattedValue.ToString());
                            // Users for whom SelectAdminUser returns non-zero are not added and
                            // get a message naming them. The remaining selected users are still
                            // processed.
                            int userinrole = userinGrp.SelectAdminUser(pt.ID);
                            if (userinrole == 0)
                            {
                                pt.FileId = SQLServer.Session.Session.Drive_id;
                                listType.Add(pt);
                            }
                            else
                            {
                                MsgBox.Show(this, "提示", DepartUserGrd.Rows[i].Cells["clrealName"].EditedFormattedValue.ToString() + " 为超级用户成员，不需要分配权限");
                            }
                        }
                    }
                }
                #endregion
                
                #region 部门
                // Each root is checked, and DepartTreeSelected then walks its descendants. Only
                // nodes already loaded by expanding exist in the tree, so unloaded sub-departments
                // are not collected. Ticking a parent does not tick its children.
                foreach (TreeNode node in DepartTree.Nodes)
                {
                    if (node.Checked)
                    {
                        HG_PermType type = new HG_PermType();
                        type.MemberType = 3;
                        type.ID = int.Parse(node.Name);
                        type.FileId = SQLServer.Session.Session.Drive_id;
                        listType.Add(type);
                    }
                    DepartTreeSelected(listType, node);
                }
                #endregion

                #region 用户组
                // Groups for which SelectAdminGroup returns non-zero are dropped without a
                // message, unlike users.
                foreach (TreeNode node in GroupTree.Nodes)
                {
                    if (node.Checked)
                    {
                        HG_PermType type = new HG_PermType();
                        type.MemberType = 1;
                        type.ID = int.Parse(node.Name);
                        int groupinrole = userinGrp.SelectAdminGroup(type.ID);
                        if (groupinrole == 0)
                        {
                            type.FileId = SQLServer.Session.Session.Drive_id;
                            listType.Add(type);
                        }
                    }
                }
                #endregion

                #region 角色
                // Roles, like departments, are collected from the whole loaded tree through
                // RoleTreeSelected.
                foreach (TreeNode node in RoleTree.Nodes)
                {
                    if (node.Checked)
                    {
                        HG_PermType type = new HG_PermType();
                        type.MemberType = 2;
                        type.ID = int.Parse(node.Name);
                        type.FileId = SQLServer.Session.Session.Drive_id;
                        listType.Add(type);
                    }
                    RoleTreeSelected(listType, node);
                }
                #endregion

                // Each box becomes "1" or "0". The value none fills a fixed two-bit gap in the
                // group and role layout.
                string only = chkOnly.Checked == true ? "1" : "0";
                string read = chkRead.Checked == true ? "1" : "0";
                string write = chkWrite.Checked == true ? "1" : "0";
                string delete = chkDelete.Checked == true ? "1" : "0";
                string upload = chkUpload.Checked == true ? "1" : "0";
                string download = chkDownLoad.Checked == true ? "1" : "0";
                string internalpreview = chkInternalPreview.Checked == true ? "1" : "0";
                string externalpreview = chkExternalPreview.Checked == true ? "1" : "0";
                string rename = chkRename.Checked == true ? "1" : "0";
                string setperm = chk_SetPerm.Checked == true ? "1" : "0";                
                string none = "00";
                string inherit = chkInherit.Checked == true ? "1" : "0";

                // Together these two tests give exactly one outcome: an empty expiry when permtime
                // is unchecked, and the picker value when it is checked.
                if (!permtime.Checked)
                {
                    Permtime = "";
                }

                if (permtime.Checked)
                {
                    Permtime = dateTimePicker1.Value.ToString();
                }

                // Written with set-permission first, so chkOnly is bit 0 and chk_SetPerm is bit 9.
                // Example: ticking chkOnly, chkRead and chkDownLoad gives "0000100011", which
                // Convert.ToInt32 in base 2 turns into 32 + 2 + 1 = 35. The raw string is passed
                // along with the number.
                string userperm = setperm + rename + externalpreview + internalpreview + download + upload + delete + write + read + only;//用户权限
                int i_PermFlag = System.Convert.ToInt32(userperm, 2);

                // Groups and roles use a shorter seven-bit layout: rename, inherit, two zero bits,
                // write, read, chkOnly. chkInherit starts checked and hidden in
                // InitializeComponent, so its bit is set unless other code clears it. Example:
                // inherit, write, read and only give "0100111", which is 32 + 4 + 2 + 1 = 39.
                string roleandgroupperm = rename + inherit + none + write + read + only;//用户组 角色权限
                int i_PermFlagGR = System.Convert.ToInt32(roleandgroupperm, 2);
                // The third argument is 0 for a file and 1 for a folder. Both flag values go in a
                // single call with all members, and the call is made even when listType is empty.
                if (SQLServer.Session.Session.Drive_Type == 0)
                {
                    perm.InsertPermFile(listType, SQLServer.Session.Session.Drive_id, 0, 1, SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.GetUserValue.user_id, i_PermFlag, i_PermFlagGR, userperm, Permtime);
                    if (listType.Count > 0)
                    {
                        // An action-log entry is written only when at least one member was
                        // collected. It is labelled "FilePerm" here and "DirectoryPerm" for
                        // folders.
                        FileActionLogic.InsertInfo(SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.Drive_Type, "FilePerm");
                    }
                }
                else
                {
                    perm.InsertPermFile(listType, SQLServer.Session.Session.Drive_id, 1, 1, SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.GetUserValue.user_id, i_PermFlag, i_PermFlagGR, userperm, Permtime);
                    if (listType.Count > 0)
                    {
                        FileActionLogic.InsertInfo(SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.Drive_Type, "DirectoryPerm");
                    }

                    // With the overwrite box ticked, CoverPermSon applies the same member list to
                    // the folder's children. A message keyed with byte value 88 and carrying
                    // "path;userId;0" is then sent to the session's remote address. A failure here
                    // reaches the outer catch.
                    if (this.chk_Changeperm.Checked)
                    {
                        perm.CoverPermSon(listType, SQLServer.Session.Session.Drive_id);
                        SQLServer.Session.Session.udpScocket.SendMsg(disk.SendKey((byte)Convert.ToChar(88), SQLServer.Session.Session.Drive_Path + ";" + SQLServer.Session.Session.GetUserValue.user_id + ";0"), SQLServer.Session.Session.remoteIP);
                    }
                }

                try
                {
                    // A second message, keyed with byte value 98 and carrying "id,type", is sent
                    // for both files and folders. Its failures are swallowed, so a send error does
                    // not stop the dialog from closing.
                    SQLServer.Session.Session.udpScocket.SendMsg(disk.SendKey((byte)Convert.ToChar(98), SQLServer.Session.Session.Drive_id.ToString() + "," + SQLServer.Session.Session.Drive_Type), SQLServer.Session.Session.remoteIP);
                }
                catch { }

                this.Close();
            }
            catch (Exception)
            {
                // Catches int.Parse failures on grid and tree ids, data-layer errors and the
                // folder-overwrite send. The dialog stays open after the message box.
                MsgBox.Show(this, "错误提示！");
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Depth-first walk that adds every checked descendant department as member type 3.
        /// Recursion also continues under unchecked nodes, so a ticked grandchild below an unticked
        /// child is still found.
        /// </summary>
        private void DepartTreeSelected(List<HG_PermType> listType , TreeNode node)
        {
            foreach (TreeNode node1 in node.Nodes)
            {
                if (node1.Checked)
                {
                    HG_PermType type = new HG_PermType();
                    type.MemberType = 3;
                    type.ID = int.Parse(node1.Name);
                    type.FileId = SQLServer.Session.Session.Drive_id;
                    listType.Add(type);
                }
                DepartTreeSelected(listType, node1);
            }
        }
        /// <summary>
        /// Role counterpart with member type 2, following the same depth-first rule.
        /// </summary>
        private void RoleTreeSelected(List<HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode node1 in node.Nodes)
            {
                if (node1.Checked)
                {
                    HG_PermType type = new HG_PermType();
                    type.MemberType = 2;
                    type.ID = int.Parse(node1.Name);
                    type.FileId = SQLServer.Session.Session.Drive_id;
                    listType.Add(type);
                }
                RoleTreeSelected(listType, node1);
            }
        }
        #region 文件夹高级配置 事件
        /// <summary>
        /// Opens the PermFloder dialog modally; nothing is read back from it here.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PermFloder pf = new PermFloder();
            pf.ShowDialog();
        }

        /// <summary>
        /// Keeps the expiry picker enabled exactly while permtime is checked; btnOK reads the
        /// picker value only in that state.
        /// </summary>
        private void permtime_CheckedChanged(object obj, bool Checked)
        {
            if (permtime.Checked)
            {
                this.dateTimePicker1.Enabled = true;
            }
            if (!permtime.Checked)
            {
                this.dateTimePicker1.Enabled = false;
            }
        }
        #endregion
    }
}
