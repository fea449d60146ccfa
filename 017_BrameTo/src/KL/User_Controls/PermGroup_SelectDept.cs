/*
 * A dialog that grants selected users a permission row for the view named by Att_ID. Departments
 * appear in DepartUserTree and are loaded lazily: each node gets a hidden placeholder child from
 * disk.AddDummyNode so it shows an expander, and BeforeExpand removes the placeholder and queries
 * the real child departments. Selecting a department or pressing Search rebinds DepartUserGrd with
 * that department's users, and clicks on the grid toggle its check column. OK inserts an
 * HG_KL_AttPerm row for each checked user who has none yet for Att_ID, then closes. The
 * department, group and role panels share one spot and are hidden on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Zenravik.Comm;
using Zenravik.Comm.Entity;
using SQLServerDAL.DiskOperation;
using SQLServerDAL.DriverDocment;

namespace BrameTo.KL.User_Controls
{
    public partial class PermGroup : HGForm
    {
        /// <summary>
        /// 实例化用户的Logic类
        /// </summary>
        HG_oc_userLogic UserLogic = new HG_oc_userLogic();
        /// <summary>
        /// 属性tab影射
        /// </summary>
        private PictureBox p;
        /// <summary>
        /// Reused for every insert in btnOK_Click; its fields are overwritten before each
        /// InsertCommand call.
        /// </summary>
        HG_KL_AttPermEntity AttpermEntity = new HG_KL_AttPermEntity();
        HG_KL_AttPermLogic AttPermLogic = new HG_KL_AttPermLogic();
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        /// <summary>
        /// Target view id, set by the caller before OK is pressed; "root" is rejected, and any
        /// other value must parse as an int.
        /// </summary>
        public string Att_ID;
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
        HG_oc_userInUserGroupLogic userInUserGroupLogic = new HG_oc_userInUserGroupLogic();
        HG_oc_positionLogic positionLogic = new HG_oc_positionLogic();
        HG_oc_userPositionLogic userPositionLogic = new HG_oc_userPositionLogic();
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        DiskDatatable disk = new DiskDatatable();
        DriveCom drivecom = new DriveCom();
        public string nodetypeflag = "";
        /// <summary>
        /// Wired in the constructor to run PermLoad through DoWork.
        /// </summary>
        BackgroundWorker _worker;
        private IContainer components;
        private BasicPanel pan_main;
        /// <summary>
        /// Name of the tab picture last pressed; the hover handlers compare against it to keep the
        /// selected background.
        /// </summary>
        private string SelectList = "pic_user";
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private Panel pan_user;
        private DataGridView DepartUserGrd;
        private Panel panel1;
        private BasicButton btnSearch;
        private BasicCheckBox cbSearch;
        private TextBox txtSearch;
        private TreeView DepartUserTree;
        private Panel pan_depart;
        private TreeView DepartTree;
        private Panel pan_role;
        private TreeView RoleTree;
        private ImageList imList;
        private Panel pan_tab;
        private BasicPictureBox pic_user;
        /// <summary>
        /// Ten one-character flags; PermLoad replaces the default with the session value, and
        /// UserPerm reads positions 0 through 9.
        /// </summary>
        public string strPerms = "0000000000";

        /// <summary>
        /// InitializeComponent must run first, because the worker handlers and every later method
        /// use the controls it creates.
        /// </summary>
        public PermGroup()
        {
            this.InitializeComponent();
            this._worker = new BackgroundWorker();
            this._worker.WorkerReportsProgress = true;
            this._worker.DoWork += new DoWorkEventHandler(this.ReadFilesProperties);
            this._worker.ProgressChanged += new ProgressChangedEventHandler(this.ProgressChanged);
        }

        /// <summary>
        /// Shows the hover background only when the hovered picture is not the selected tab, so a
        /// selected tab keeps its look.
        /// </summary>
        private void pic_user_MouseEnter(object sender, EventArgs e)
        {
            this.p = (PictureBox)sender;
            if (!this.SelectList.Equals(this.p.Name))
            {
                this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// Restores either the selected or the normal background, depending on whether the picture
        /// left is the one recorded in SelectList.
        /// </summary>
        private void pic_user_MouseLeave(object sender, EventArgs e)
        {
            this.p = (PictureBox)sender;
            if (this.SelectList.Equals(this.p.Name))
            {
                this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// PermLoad already fills the tree, so binding only when it is empty keeps a click from
        /// adding a second set of root departments.
        /// </summary>
        private void pic_user_Click(object sender, EventArgs e)
        {
            if (this.DepartUserTree.Nodes.Count == 0)
            {
                this.BindDepartUser();
            }
            this.pan_user.BringToFront();
        }

        /// <summary>
        /// Records the pressed picture in SelectList before restyling, so the MouseLeave that
        /// follows keeps the selected image; only "pic_user" gets the selected background, and
        /// every other name resets it to normal.
        /// </summary>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            this.p = (PictureBox)sender;
            this.SelectList = this.p.Name;
            switch (this.p.Name)
            {
                case "pic_user":
                    this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");//更新备试按钮背景
                    break;
                case "pic_depart":
                    this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");//更新备试按钮背景
                    break;
                case "pic_userGroup":
                    this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");//更新备试按钮背景
                    break;
                case "pic_role":
                    this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");//更新备试按钮背景
                    break;
            }
        }

        /// <summary>
        /// Hiding the other three panels leaves pan_user as the only visible page, since all four
        /// sit at the same location and size inside pan_main.
        /// </summary>
        private void PermGroup_Load(object sender, EventArgs e)
        {
            pan_depart.Visible = false;
            pan_userGroup.Visible = false;
            pan_role.Visible = false;
            PermLoad();
        }
        /// <summary>
        /// DoWork handler for _worker; it runs the same loading routine as the Load event.
        /// </summary>
        private void ReadFilesProperties(object sender, DoWorkEventArgs e)
        {
            this.PermLoad();
        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        ///权限动态生成，加载根等处理
        /// </summary>
        private void PermLoad()
        {
            try
            {
                // The order of these adds fixes the indexes used elsewhere: 0 for department
                // nodes, 1 for groups and 2 for roles.
                imList.Images.Add(Properties.Resources.house);
                imList.Images.Add(Properties.Resources.group);
                imList.Images.Add(Properties.Resources.status_online);
                DepartTree.SelectedImageIndex = 0;
                GroupTree.SelectedImageIndex = 1;
                RoleTree.SelectedImageIndex = 2;
                // Any exception below is swallowed, so a failure in BindDepartUser leaves strPerms
                // at its default "0000000000" and the form half filled.
                this.pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
                BindDepartUser();//绑定部门用户
                strPerms = SQLServer.Session.Session.strPerm;
                pan_user.Visible = true;
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// 用户权限控制
        /// </summary>
        private void UserPerm()
        {
            // Count is taken from SelectAdminUser for the current user; only when it is zero are
            // the flags split out.
            int intuserid = SQLServer.Session.Session.GetUserValue.user_id;
            int Count = userinGrp.SelectAdminUser(intuserid);
            int m_tree_drive_already_nodeID = SQLServer.Session.Session.Drive_id;
            int Drive_Type = SQLServer.Session.Session.Drive_Type;
            if (Count == 0)//系统管理员
            {
                // Each Substring(i, 1) needs strPerms to be at least ten characters long,
                // otherwise it throws ArgumentOutOfRangeException.
                string org = strPerms.Substring(0, 1);
                string dept = strPerms.Substring(1, 1);
                string position = strPerms.Substring(2, 1);
                string attsee = strPerms.Substring(3, 1);
                string attedit = strPerms.Substring(4, 1);
                string folderedit = strPerms.Substring(5, 1);
                string fileedit = strPerms.Substring(6, 1);
                string fileexport = strPerms.Substring(7, 1);
                string channeledit = strPerms.Substring(8, 1);
                string orgedit = strPerms.Substring(9, 1);
            }
        }
        /// <summary>
        /// 绑定部门用户权限树
        /// </summary>
        private void BindDepartUser()
        {
            // Roots are the departments whose parent query key is "0".
            DataTable dt = new DataTable();
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();
                this.DepartUserTree.Nodes.Add(node);
                // Unlike BindDepart, the placeholder is added without checking for children, so
                // every root shows an expander.
                disk.AddDummyNode(node);//添加隐藏动态节点
                // Expand raises DepartUserTree_BeforeExpand right away, which swaps the
                // placeholder for the real first level of children.
                node.Expand();//展开节点
                // Setting SelectedNode raises AfterSelect, so the grid ends up showing the users
                // of the last root department bound.
                this.DepartUserTree.SelectedNode = node;//设为选定节点
            }
        }
        /// <summary>
        /// 部门用户权限树展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepartUserTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            DepartUserTree.BeginUpdate();
            try
            {
                // The placeholder must go first; with it still present the count check below would
                // be 1 and the children would never load.
                disk.RemoveDummyNode(e.Node);
                // After the first expansion the node holds real children, so later expansions skip
                // the query and do not add duplicates.
                if (e.Node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    //添加子节点
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = dt.Rows[i]["dept_name"].ToString();
                        node.Name = dt.Rows[i]["dept_id"].ToString();
                        e.Node.Nodes.Add(node);
                        try
                        {
                            // One extra query per child decides whether it gets an expander; if
                            // that query fails, the child simply stays without one.
                            if (deptLogic.SelectCommandDeptInfo(node.Name).Rows.Count > 0)//判断有木有孩子，有就添加隐藏节点
                            {
                                disk.AddDummyNode(node);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                // Pairs with BeginUpdate so the tree repaints even when loading throws.
                DepartUserTree.EndUpdate();
            }
        }
        /// <summary>
        /// 加载用户信息
        /// </summary>
        /// <param name="DeptID">部门查询</param>
        /// <param name="str">模糊查询的数据</param>
        /// <param name="flag">判断是否有子部门</param>
        public void BindDeptUserInfo(int DeptID, string str, int flag)
        {
            // With auto-generation off, only the designer columns appear, filled through their
            // DataPropertyName bindings.
            this.DepartUserGrd.AutoGenerateColumns = false;
            // The search text is passed twice as the two filter arguments; flag 1 includes
            // sub-departments and 0 restricts to the department itself.
            this.DepartUserGrd.DataSource = userDeptLogic.SelectCommandUserInfo(DeptID, str, str, flag);
            if (this.DepartUserGrd.Rows.Count > 0)
            {
                // Binding selects the first row by default; clearing it leaves no row highlighted.
                this.DepartUserGrd.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 部门用户权限查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepartUserTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node Name holds dept_id, so int.Parse throws FormatException if a node name is not
            // numeric.
            this.BindDeptUserInfo(int.Parse(e.Node.Name), "", 1);
        }

        /// <summary>
        /// 权限Search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The "include sub-departments" checkbox becomes the flag 1 or 0. A department must be
            // selected, because SelectedNode is null while the tree is empty.
            if (this.cbSearch.Checked == true)
            {
                this.BindDeptUserInfo(int.Parse(this.DepartUserTree.SelectedNode.Name), this.txtSearch.Text, 1);
            }
            else
            {
                this.BindDeptUserInfo(int.Parse(this.DepartUserTree.SelectedNode.Name), this.txtSearch.Text, 0);
            }
        }

        private void DepartUserGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header of the check column (RowIndex -1) toggles all rows: if any row
            // is checked, all are cleared, otherwise all are checked. For example, three rows with
            // one checked become three unchecked rows.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool flag = true;
                for (int i = 0; i < this.DepartUserGrd.Rows.Count; i++)
                {
                    // EditedFormattedValue includes an edit still in progress; its string form is
                    // compared against "True".
                    string falg = (this.DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue).ToString();
                    if (falg == "True")
                    {
                        flag = false;
                        break;
                    }
                }
                for (int i = 0; i < this.DepartUserGrd.Rows.Count; i++)
                {
                    if (flag == true)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)this.DepartUserGrd.Rows[i].Cells[0];
                        chk.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)this.DepartUserGrd.Rows[i].Cells[0];
                        chk.Value = false;
                    }
                }
            }
            // The grid is read-only, so a click anywhere in a data row flips that row's checkbox
            // in code instead.
            if (e.RowIndex >= 0)
            {
                string falg = (this.DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue).ToString();
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)this.DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"];
                chk.Value = falg == "True" ? false : true;
            }
        }


        /// <summary>
        /// 绑定部门
        /// </summary>
        private void BindDepart()
        {
            DataTable dt = new DataTable();
            // Same root query as BindDepartUser, but each node is checked for children first, so
            // leaf departments show no expander.
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();
                node.ImageIndex = 0;//设置TreeView树节点的图片为选中状态   
                this.DepartTree.Nodes.Add(node);
                if (deptLogic.SelectCommandDeptInfo(node.Name).Rows.Count > 0)//判断有木有孩子，有就添加隐藏节点
                {
                    disk.AddDummyNode(node);//添加隐藏动态节点
                }
                // Expanding raises DepartTree_BeforeExpand, which loads the first level under each
                // root.
                node.Expand();//展开节点
                this.DepartTree.SelectedNode = node;//设为选定节点
            }
        }

        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Removing the placeholder before binding lets BindDepartSonNode see an empty node and
            // load its children.
            disk.RemoveDummyNode(e.Node);
            this.BindDepartSonNode(e.Node);
        }
        /// <summary>
        /// 绑定部门子节点
        /// </summary>
        /// <param name="node"></param>
        private void BindDepartSonNode(TreeNode node)
        {
            this.DepartTree.BeginUpdate();
            try
            {
                {
                    // Guards against reloading on a later expansion, when the node already holds
                    // its real children.
                    if (node.Nodes.Count == 0)
                    {
                        DataTable dt = new DataTable();
                        dt = deptLogic.SelectCommandDeptInfo(node.Name);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            TreeNode node1 = new TreeNode();
                            node1.Text = dt.Rows[i]["dept_name"].ToString();
                            node1.Name = dt.Rows[i]["dept_id"].ToString();
                            node1.ImageIndex = 0;//设置TreeView树节点的图片为选中状态   
                            node.Nodes.Add(node1);
                            try
                            {
                                // A failure of this child lookup is swallowed and only leaves that
                                // node without an expander.
                                if (deptLogic.SelectCommandDeptInfo(node1.Name).Rows.Count > 0)//判断有木有孩子，有就添加隐藏节点
                                {
                                    disk.AddDummyNode(node1);
                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                this.DepartTree.EndUpdate();
            }
        }

        /// <summary>
        /// 绑定用户组
        /// </summary>
        private void BindGroup()
        {
            DataTable dt = new DataTable();
            // Groups form a flat list, so no placeholders or expand handler are used.
            dt = userGroupLogic.SelectCommandGroupInfo();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["group_name"].ToString();
                node.Name = dt.Rows[i]["group_id"].ToString();
                node.Checked = false;
                node.ImageIndex = 1;
                this.GroupTree.Nodes.Add(node);
                node.Expand();//展开节点
            }
        }

        /// <summary>
        /// 绑定角色
        /// </summary>
        private void BindRole()
        {
            DataTable dt = new DataTable();
            // Position 0 yields the top-level positions; each node's Name is the position_id used
            // to query its children.
            dt = positionLogic.SelectCommandPsnInfo(0);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["position_name"].ToString();
                node.Name = dt.Rows[i]["position_id"].ToString();
                node.ImageIndex = 2;//设置TreeView树节点的图片为选中状态   
                this.RoleTree.Nodes.Add(node);
                // The node name is parsed back to int for the child query, so non-numeric ids
                // throw here, outside any try block.
                if (positionLogic.SelectCommandPsnInfo(int.Parse(node.Name)).Rows.Count > 0)//判断有木有孩子，有就添加隐藏节点
                {
                    disk.AddDummyNode(node);//添加隐藏动态节点
                }
                node.Expand();//展开节点
                this.RoleTree.SelectedNode = node;//设为选定节点
            }
        }

        private void RoleTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            disk.RemoveDummyNode(e.Node);
            // Same placeholder-then-load sequence as the department tree.
            this.BindDRoleSonNode(e.Node);
        }
        /// <summary>
        /// 绑定角色子节点
        /// </summary>
        /// <param name="node"></param>
        private void BindDRoleSonNode(TreeNode node)
        {
            this.RoleTree.BeginUpdate();
            try
            {
                {
                    // Child positions load only while the node has no real children, so repeated
                    // expansion adds nothing.
                    if (node.Nodes.Count == 0)
                    {
                        DataTable dt = new DataTable();
                        dt = positionLogic.SelectCommandPsnInfo(int.Parse(node.Name));
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            TreeNode node1 = new TreeNode();
                            node1.Text = dt.Rows[i]["position_name"].ToString();
                            node1.Name = dt.Rows[i]["position_id"].ToString();
                            node1.ImageIndex = 2;//设置TreeView树节点的图片为选中状态   
                            node.Nodes.Add(node1);
                            try
                            {
                                if (positionLogic.SelectCommandPsnInfo(int.Parse(node1.Name)).Rows.Count > 0)//判断有木有孩子，有就添加隐藏节点
                                {
                                    disk.AddDummyNode(node1);
                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                this.RoleTree.EndUpdate();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // "root" is not a concrete view, so the user is asked to pick one and the form
                // stays open.
                if (Att_ID == "root")
                {
                    MsgBox.Show(this, "请选择权限视图");
                }
                else
                {
                    for (int i = 0; i < this.DepartUserGrd.Rows.Count; i++)
                    {
                        string falg = (this.DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue).ToString();
                        if (falg == "True")
                        {
                            // Zero rows for this user and view means no grant exists yet; existing
                            // grants are skipped, so repeated OK presses add no duplicates.
                            if (AttPermLogic.GetListbyID(this.DepartUserGrd.Rows[i].Cells["clID"].Value.ToString(), Att_ID).Rows.Count == 0)
                            {
                                AttpermEntity.Att_ID = Convert.ToInt32(Att_ID);
                                AttpermEntity.user_id = Convert.ToInt32(this.DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                                // user_sname records the real name of the logged-in session user,
                                // not the grantee.
                                AttpermEntity.user_sname = SQLServer.Session.Session.GetUserValue.user_realName;
                                AttPermLogic.InsertCommand(AttpermEntity);
                            }
                        }
                    }
                    // Reached only after every checked row is handled. An exception shows the
                    // generic message instead, keeps the form open, and leaves any rows inserted
                    // before it in place.
                    Close();
                }
            }
            catch (Exception)
            {
                MsgBox.Show(this, "错误提示！");
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Walks the subtree depth-first, collecting every checked descendant of node (not node
        /// itself) as member type 3 tagged with the session Drive_id. Example: a root with checked
        /// child A and checked grandchild B yields entries for A and then B.
        /// </summary>
        private void DepartTreeSelected(List<HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode sonnode in node.Nodes)
            {
                if (sonnode.Checked)
                {
                    HG_PermType type = new HG_PermType();
                    type.MemberType = 3;
                    type.ID = int.Parse(sonnode.Name);
                    type.FileId = SQLServer.Session.Session.Drive_id;
                    listType.Add(type);
                }
                DepartTreeSelected(listType, sonnode);
            }
        }
        /// <summary>
        /// Same depth-first walk as DepartTreeSelected, but entries get member type 2 and ids from
        /// position node names.
        /// </summary>
        private void RoleTreeSelected(List<HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode sonnode in node.Nodes)
            {
                if (sonnode.Checked)
                {
                    HG_PermType type = new HG_PermType();
                    type.MemberType = 2;
                    type.ID = int.Parse(sonnode.Name);
                    type.FileId = SQLServer.Session.Session.Drive_id;
                    listType.Add(type);
                }
                RoleTreeSelected(listType, sonnode);
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Releases the designer components container, which owns imList, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four content panels are all placed at (3, 29) with size 753 x 407 inside pan_main,
        /// so visibility and BringToFront decide which one is shown. The user grid's column names
        /// are looked up by string elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PermGroup));
            this.pan_main = new BasicPanel();
            this.pan_user = new Panel();
            this.DepartUserGrd = new DataGridView();
            this.clcheckbox = new DataGridViewCheckBoxColumn();
            this.clID = new DataGridViewTextBoxColumn();
            this.clpassword = new DataGridViewTextBoxColumn();
            this.clloginName = new DataGridViewTextBoxColumn();
            this.clrealName = new DataGridViewTextBoxColumn();
            this.clstate = new DataGridViewTextBoxColumn();
            this.clemail = new DataGridViewTextBoxColumn();
            this.cltelephone = new DataGridViewTextBoxColumn();
            this.clmobile = new DataGridViewTextBoxColumn();
            this.clexpiredTime = new DataGridViewTextBoxColumn();
            this.clbirthday = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnSearch = new BasicButton();
            this.cbSearch = new BasicCheckBox();
            this.txtSearch = new TextBox();
            this.DepartUserTree = new TreeView();
            this.imList = new ImageList(this.components);
            this.pan_depart = new Panel();
            this.DepartTree = new TreeView();
            this.pan_role = new Panel();
            this.RoleTree = new TreeView();
            this.pan_tab = new Panel();
            this.pic_user = new BasicPictureBox();
            this.pan_userGroup = new Panel();
            this.GroupTree = new TreeView();
            this.btnCancel = new BasicButton();
            this.btnOK = new BasicButton();
            ((ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pan_main.SuspendLayout();
            this.pan_user.SuspendLayout();
            ((ISupportInitialize)(this.DepartUserGrd)).BeginInit();
            this.panel1.SuspendLayout();
            this.pan_depart.SuspendLayout();
            this.pan_role.SuspendLayout();
            this.pan_tab.SuspendLayout();
            ((ISupportInitialize)(this.pic_user)).BeginInit();
            this.pan_userGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.BackColor = Color.Transparent;
            this.pan_main.Controls.Add(this.pan_user);
            this.pan_main.Controls.Add(this.pan_depart);
            this.pan_main.Controls.Add(this.pan_role);
            this.pan_main.Controls.Add(this.pan_tab);
            this.pan_main.Controls.Add(this.pan_userGroup);
            this.pan_main.Location = new Point(1, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new Size(758, 491);
            this.pan_main.TabIndex = 24;
            // 
            // pan_user
            // 
            this.pan_user.BackColor = Color.Transparent;
            this.pan_user.Controls.Add(this.DepartUserGrd);
            this.pan_user.Controls.Add(this.panel1);
            this.pan_user.Controls.Add(this.DepartUserTree);
            this.pan_user.Location = new Point(3, 29);
            this.pan_user.Name = "pan_user";
            this.pan_user.Size = new Size(753, 407);
            this.pan_user.TabIndex = 25;
            // 
            // DepartUserGrd
            // 
            this.DepartUserGrd.AllowUserToAddRows = false;
            this.DepartUserGrd.AllowUserToDeleteRows = false;
            this.DepartUserGrd.AllowUserToResizeColumns = false;
            this.DepartUserGrd.AllowUserToResizeRows = false;
            this.DepartUserGrd.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DepartUserGrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DepartUserGrd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DepartUserGrd.Columns.AddRange(new DataGridViewColumn[] {
            this.clcheckbox,
            this.clID,
            this.clpassword,
            this.clloginName,
            this.clrealName,
            this.clstate,
            this.clemail,
            this.cltelephone,
            this.clmobile,
            this.clexpiredTime,
            this.clbirthday});
            this.DepartUserGrd.Dock = DockStyle.Fill;
            this.DepartUserGrd.GridColor = Color.WhiteSmoke;
            this.DepartUserGrd.Location = new Point(176, 28);
            this.DepartUserGrd.Name = "DepartUserGrd";
            this.DepartUserGrd.ReadOnly = true;
            this.DepartUserGrd.RowHeadersVisible = false;
            this.DepartUserGrd.RowTemplate.Height = 23;
            this.DepartUserGrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DepartUserGrd.Size = new Size(577, 379);
            this.DepartUserGrd.TabIndex = 8;
            this.DepartUserGrd.CellClick += new DataGridViewCellEventHandler(this.DepartUserGrd_CellClick);
            // 
            // clcheckbox
            // 
            this.clcheckbox.FillWeight = 30F;
            this.clcheckbox.Frozen = true;
            this.clcheckbox.HeaderText = "全选";
            this.clcheckbox.MinimumWidth = 20;
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.ReadOnly = true;
            this.clcheckbox.Resizable = DataGridViewTriState.False;
            this.clcheckbox.ToolTipText = "全选";
            this.clcheckbox.Width = 40;
            // 
            // clID
            // 
            this.clID.DataPropertyName = "user_id";
            this.clID.HeaderText = "ID";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Resizable = DataGridViewTriState.True;
            this.clID.Visible = false;
            // 
            // clpassword
            // 
            this.clpassword.DataPropertyName = "user_password";
            this.clpassword.HeaderText = "password";
            this.clpassword.Name = "clpassword";
            this.clpassword.ReadOnly = true;
            this.clpassword.Visible = false;
            // 
            // clloginName
            // 
            this.clloginName.DataPropertyName = "user_loginName";
            this.clloginName.HeaderText = "登录账号";
            this.clloginName.Name = "clloginName";
            this.clloginName.ReadOnly = true;
            // 
            // clrealName
            // 
            this.clrealName.DataPropertyName = "user_realName";
            this.clrealName.HeaderText = "姓名";
            this.clrealName.Name = "clrealName";
            this.clrealName.ReadOnly = true;
            // 
            // clstate
            // 
            this.clstate.DataPropertyName = "userstate";
            this.clstate.HeaderText = "状态";
            this.clstate.Name = "clstate";
            this.clstate.ReadOnly = true;
            // 
            // clemail
            // 
            this.clemail.DataPropertyName = "user_email";
            this.clemail.HeaderText = "Email";
            this.clemail.Name = "clemail";
            this.clemail.ReadOnly = true;
            // 
            // cltelephone
            // 
            this.cltelephone.DataPropertyName = "user_telephone";
            this.cltelephone.HeaderText = "电话";
            this.cltelephone.Name = "cltelephone";
            this.cltelephone.ReadOnly = true;
            // 
            // clmobile
            // 
            this.clmobile.DataPropertyName = "user_mobile";
            this.clmobile.HeaderText = "手机";
            this.clmobile.Name = "clmobile";
            this.clmobile.ReadOnly = true;
            // 
            // clexpiredTime
            // 
            this.clexpiredTime.DataPropertyName = "user_expiredTime";
            this.clexpiredTime.HeaderText = "过期时间";
            this.clexpiredTime.Name = "clexpiredTime";
            this.clexpiredTime.ReadOnly = true;
            // 
            // clbirthday
            // 
            this.clbirthday.DataPropertyName = "user_birthday";
            this.clbirthday.HeaderText = "生日";
            this.clbirthday.Name = "clbirthday";
            this.clbirthday.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.cbSearch);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(176, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(577, 28);
            this.panel1.TabIndex = 9;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.Transparent;
            this.btnSearch.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = Color.DarkBlue;
            this.btnSearch.Location = new Point(327, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Texts = "搜索";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // cbSearch
            // 
            this.cbSearch.AutoSize = true;
            this.cbSearch.BackColor = Color.Transparent;
            this.cbSearch.Checked = true;
            this.cbSearch.CheckState = BasicCheckBox.CheckStates.Checked;
            this.cbSearch.Location = new Point(222, 5);
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.Size = new Size(84, 15);
            this.cbSearch.TabIndex = 1;
            this.cbSearch.Texts = "包含子部门";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.Location = new Point(1, 1);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(211, 23);
            this.txtSearch.TabIndex = 0;
            // 
            // DepartUserTree
            // 
            this.DepartUserTree.BorderStyle = BorderStyle.None;
            this.DepartUserTree.Dock = DockStyle.Left;
            this.DepartUserTree.ImageIndex = 0;
            this.DepartUserTree.ImageList = this.imList;
            this.DepartUserTree.Location = new Point(0, 0);
            this.DepartUserTree.Name = "DepartUserTree";
            this.DepartUserTree.SelectedImageIndex = 0;
            this.DepartUserTree.Size = new Size(176, 407);
            this.DepartUserTree.TabIndex = 7;
            this.DepartUserTree.BeforeExpand += new TreeViewCancelEventHandler(this.DepartUserTree_BeforeExpand);
            this.DepartUserTree.AfterSelect += new TreeViewEventHandler(this.DepartUserTree_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = ColorDepth.Depth8Bit;
            this.imList.ImageSize = new Size(16, 16);
            this.imList.TransparentColor = Color.Transparent;
            // 
            // pan_depart
            // 
            this.pan_depart.Controls.Add(this.DepartTree);
            this.pan_depart.Location = new Point(3, 29);
            this.pan_depart.Name = "pan_depart";
            this.pan_depart.Size = new Size(753, 407);
            this.pan_depart.TabIndex = 28;
            // 
            // DepartTree
            // 
            this.DepartTree.BorderStyle = BorderStyle.FixedSingle;
            this.DepartTree.CheckBoxes = true;
            this.DepartTree.Dock = DockStyle.Fill;
            this.DepartTree.ImageIndex = 0;
            this.DepartTree.ImageList = this.imList;
            this.DepartTree.Location = new Point(0, 0);
            this.DepartTree.Margin = new Padding(0);
            this.DepartTree.Name = "DepartTree";
            this.DepartTree.SelectedImageIndex = 0;
            this.DepartTree.Size = new Size(753, 407);
            this.DepartTree.TabIndex = 2;
            this.DepartTree.BeforeExpand += new TreeViewCancelEventHandler(this.DepartTree_BeforeExpand);
            // 
            // pan_role
            // 
            this.pan_role.Controls.Add(this.RoleTree);
            this.pan_role.Location = new Point(3, 29);
            this.pan_role.Name = "pan_role";
            this.pan_role.Size = new Size(753, 407);
            this.pan_role.TabIndex = 27;
            // 
            // RoleTree
            // 
            this.RoleTree.BorderStyle = BorderStyle.FixedSingle;
            this.RoleTree.CheckBoxes = true;
            this.RoleTree.Dock = DockStyle.Fill;
            this.RoleTree.ImageIndex = 0;
            this.RoleTree.ImageList = this.imList;
            this.RoleTree.Location = new Point(0, 0);
            this.RoleTree.Name = "RoleTree";
            this.RoleTree.SelectedImageIndex = 0;
            this.RoleTree.Size = new Size(753, 407);
            this.RoleTree.TabIndex = 5;
            this.RoleTree.BeforeExpand += new TreeViewCancelEventHandler(this.RoleTree_BeforeExpand);
            // 
            // pan_tab
            // 
            this.pan_tab.BackColor = Color.Transparent;
            this.pan_tab.Controls.Add(this.pic_user);
            this.pan_tab.Location = new Point(3, 3);
            this.pan_tab.Name = "pan_tab";
            this.pan_tab.Size = new Size(753, 26);
            this.pan_tab.TabIndex = 31;
            // 
            // pic_user
            // 
            this.pic_user.BackgroundImage = (Image)resources.GetObject("pic_user.BackgroundImage");
            this.pic_user.Dock = DockStyle.Left;
            this.pic_user.IfClick = false;
            this.pic_user.Location = new Point(0, 0);
            this.pic_user.Name = "pic_user";
            this.pic_user.Size = new Size(86, 26);
            this.pic_user.TabIndex = 0;
            this.pic_user.TabStop = false;
            this.pic_user.Texts = "用户";
            this.pic_user.MouseLeave += new EventHandler(this.pic_user_MouseLeave);
            this.pic_user.Click += new EventHandler(this.pic_user_Click);
            this.pic_user.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_user.MouseEnter += new EventHandler(this.pic_user_MouseEnter);
            // 
            // pan_userGroup
            // 
            this.pan_userGroup.Controls.Add(this.GroupTree);
            this.pan_userGroup.Location = new Point(3, 29);
            this.pan_userGroup.Name = "pan_userGroup";
            this.pan_userGroup.Size = new Size(753, 407);
            this.pan_userGroup.TabIndex = 26;
            // 
            // GroupTree
            // 
            this.GroupTree.BorderStyle = BorderStyle.FixedSingle;
            this.GroupTree.CheckBoxes = true;
            this.GroupTree.Dock = DockStyle.Fill;
            this.GroupTree.ImageIndex = 0;
            this.GroupTree.ImageList = this.imList;
            this.GroupTree.Location = new Point(0, 0);
            this.GroupTree.Name = "GroupTree";
            this.GroupTree.SelectedImageIndex = 0;
            this.GroupTree.Size = new Size(753, 407);
            this.GroupTree.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = Color.DarkBlue;
            this.btnCancel.Location = new Point(675, 516);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.White;
            this.btnOK.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = Color.DarkBlue;
            this.btnOK.Location = new Point(558, 516);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // PermGroup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(762, 575);
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(768, 603);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(768, 603);
            this.Name = "PermGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "权限分配";
            this.Load += new EventHandler(this.PermGroup_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pan_main, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pan_main.ResumeLayout(false);
            this.pan_user.ResumeLayout(false);
            ((ISupportInitialize)(this.DepartUserGrd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pan_depart.ResumeLayout(false);
            this.pan_role.ResumeLayout(false);
            this.pan_tab.ResumeLayout(false);
            ((ISupportInitialize)(this.pic_user)).EndInit();
            this.pan_userGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Panel pan_userGroup;
        private TreeView GroupTree;
        /// <summary>
        /// The code finds this column by the string "clcheckbox", so its Name must stay in step
        /// with those lookups.
        /// </summary>
        private DataGridViewCheckBoxColumn clcheckbox;
        /// <summary>
        /// Hidden column bound to user_id; btnOK_Click reads it by name to get the grantee id.
        /// </summary>
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clpassword;
        private DataGridViewTextBoxColumn clloginName;
        private DataGridViewTextBoxColumn clrealName;
        private DataGridViewTextBoxColumn clstate;
        private DataGridViewTextBoxColumn clemail;
        private DataGridViewTextBoxColumn cltelephone;
        private DataGridViewTextBoxColumn clmobile;
        private DataGridViewTextBoxColumn clexpiredTime;
        private DataGridViewTextBoxColumn clbirthday;
    }
}
