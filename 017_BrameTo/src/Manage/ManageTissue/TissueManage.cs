/*
 * Runs the organisation panel: a department tree and a user-group list on the left feed one user
 * grid on the right, alongside an inline user editor and three control check boxes. Department
 * nodes load lazily: a node with sub-departments gets a dummy child, and DepartTree_BeforeExpand
 * swaps it for the real children on first expand. Selecting a department or a group rebinds
 * grdUser from that source. The grid's selected rows then drive the delete, move, control and
 * group-removal actions. DeptPath builds a department's folder path on a mapped drive from its
 * chain of parents, and is used when adding and moving users.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;

namespace BrameTo.Manage.ManageTissue
{
    /// <summary>
    /// 组织管理（系统管理 ManIndex 的标签页面板）：左侧部门树和用户组，右侧用户列表与用户编辑；
    /// 部门用 WinDepart，用户组用 WinGroup，更改部门用 WinUserinDept，域账号用 DoMain
    /// </summary>
    public partial class TissueManage : UserControl
    {
        /// <summary>
        /// Data-access objects kept for the control's lifetime; each handler queries them directly
        /// and no results are cached between calls.
        /// </summary>
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
        HG_MappingInfoLogic MappingInfo = new HG_MappingInfoLogic();
        HG_M_FolderLogic mfolder = new HG_M_FolderLogic();
        /// <summary>
        /// Used here only for AddDummyNode and RemoveDummyNode, which bracket the lazy loading of
        /// department children.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();

        public TissueManage()
        {
            InitializeComponent();
            // Image index 0 is the house picture and index 1 the group picture; BindGroup sets
            // index 1 on group nodes, while department nodes set no index.
            imList.Images.Add(global::BrameTo.Properties.Resources.house);
            imList.Images.Add(global::BrameTo.Properties.Resources.group);
        }

        private void TissueManage_Load(object sender, EventArgs e)
        {
            BindDepart();
            BindGroup();
        }

        #region 部门树
        /// <summary>
        /// 绑定部门树（顶层部门的父ID为0，子部门展开时载入）
        /// </summary>
        private void BindDepart()
        {
            DepartTree.Nodes.Clear();
            DataTable dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();
                DepartTree.Nodes.Add(node);
                // One extra query per node checks for sub-departments, so only nodes that have
                // them get a dummy child and can be expanded.
                if (deptLogic.SelectCommandDeptInfo(node.Name).Rows.Count > 0)
                {
                    disk.AddDummyNode(node);
                }
                // Expanding raises DepartTree_BeforeExpand, which replaces the dummy with the real
                // children, so each top-level department starts open one level deep.
                node.Expand();
            }
            if (DepartTree.Nodes.Count > 0)
            {
                // Selecting the first node raises DepartTree_AfterSelect, so the grid and check
                // boxes show that department straight after binding.
                DepartTree.SelectedNode = DepartTree.Nodes[0];
            }
        }

        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The dummy is removed first so the count below sees only real children.
            disk.RemoveDummyNode(e.Node);
            // Children are loaded only when the node has none; a node expanded before keeps its
            // real children, so expanding again adds no duplicates.
            if (e.Node.Nodes.Count == 0)
            {
                DataTable dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode node = new TreeNode();
                    node.Text = dt.Rows[i]["dept_name"].ToString();
                    node.Name = dt.Rows[i]["dept_id"].ToString();
                    e.Node.Nodes.Add(node);
                    // Each child is tested the same way as in BindDepart, so a department with
                    // three sub-departments costs four queries on its first expand.
                    if (deptLogic.SelectCommandDeptInfo(node.Name).Rows.Count > 0)
                    {
                        disk.AddDummyNode(node);
                    }
                }
            }
        }

        /// <summary>
        /// 重新载入一个部门的子部门
        /// </summary>
        private void ReloadNode(TreeNode node)
        {
            // Dropping the children and adding a dummy brings the count in DepartTree_BeforeExpand
            // back to zero, so the collapse and expand reread the sub-departments, including one
            // just added.
            node.Nodes.Clear();
            disk.AddDummyNode(node);
            node.Collapse();
            node.Expand();
        }

        private void DepartTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clears the group selection because the grid is about to list this department's users
            // instead of a group's members.
            GroupTree.SelectedNode = null;
            BindUser();
            HG_oc_departmentEntity dept = new HG_oc_departmentEntity();
            // The flags are read from the department record into a fresh entity; a box is ticked
            // only when its flag equals 1, and any other value leaves it clear.
            deptLogic.SelectCommandReader(dept, int.Parse(e.Node.Name));
            chkVirtualDisk.Checked = dept.dept_VirtualDisk == 1;
            chkIfbtPerm.Checked = dept.dept_IfbtPerm == 1;
            chkUninstall.Checked = dept.dept_ifUninstall == 1;
        }

        /// <summary>
        /// 列出所选部门的用户
        /// </summary>
        private void BindUser()
        {
            // Only the designer's columns are shown, including clID, which SelectedUsers reads.
            grdUser.AutoGenerateColumns = false;
            if (DepartTree.SelectedNode != null)
            {
                grdUser.DataSource = userDeptLogic.SelectCommandUserInfo(int.Parse(DepartTree.SelectedNode.Name), "", "", 0);
                // 绑定会选中第一行；清除后，用户操作只作用于用户选中的行
                grdUser.ClearSelection();
            }
        }

        private void tsbtnAddDept_Click(object sender, EventArgs e)
        {
            if (DepartTree.SelectedNode == null)
            {
                MsgBox.Show(this, "提示", "请选择上级部门");
                return;
            }
            WinDepart win = new WinDepart();
            // The new department's parent is the selected node; whatever the dialog returns, only
            // that node's children are reloaded, so the rest of the tree keeps its expansion.
            win.parentdeptID = DepartTree.SelectedNode.Name;
            win.ShowDialog();
            ReloadNode(DepartTree.SelectedNode);
        }

        private void tsbtnEditDept_Click(object sender, EventArgs e)
        {
            if (DepartTree.SelectedNode == null)
            {
                MsgBox.Show(this, "提示", "请选择部门");
                return;
            }
            WinDepart win = new WinDepart();
            win.deptID = DepartTree.SelectedNode.Name;
            // Here CU is set to true and deptID given, whereas adding sets parentdeptID and leaves
            // CU alone.
            win.CU = true;
            win.ShowDialog();
            // The whole tree is rebuilt, which collapses it back to its top levels and reselects
            // the first one.
            BindDepart();
        }

        private void tsbtnDelDept_Click(object sender, EventArgs e)
        {
            TreeNode node = DepartTree.SelectedNode;
            if (node == null)
            {
                MsgBox.Show(this, "提示", "请选择部门");
                return;
            }
            if (MsgBox.Show(this, "提示", "是否删除部门(" + node.Text + ")", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The node is removed only when DeleteDepart returns exactly 1; any other result
                // keeps the node and reports failure.
                if (deptLogic.DeleteDepart(int.Parse(node.Name)) == 1)
                {
                    node.Remove();
                }
                else
                {
                    MsgBox.Show(this, "提示", "部门(" + node.Text + ")删除失败");
                }
            }
        }
        #endregion

        #region 用户
        /// <summary>
        /// 添加用户：清空用户编辑栏
        /// </summary>
        private void tsbtnAddUser_Click(object sender, EventArgs e)
        {
            // Fields are cleared rather than filled from a selected user, so saving the panel
            // always creates a new user.
            txtLoginName.Texts = "";
            txtRealName.Texts = "";
            txtPassword.Texts = "";
            pnlUser.Visible = true;
            txtLoginName.Focus();
        }

        /// <summary>
        /// 保存用户：新用户写入所选部门（InsertUser 同时写部门中间表），并在部门文件夹下建个人文件夹
        /// </summary>
        private void btnSaveUser_Click(object sender, EventArgs e)
        {
            // Checks run in order: a department must be selected, both names must be non-blank
            // after trimming, and the login name must be free; the first failure stops the save.
            if (DepartTree.SelectedNode == null)
            {
                MsgBox.Show(this, "提示", "请选择部门");
                return;
            }
            if (txtLoginName.Texts.Trim() == "" || txtRealName.Texts.Trim() == "")
            {
                MsgBox.Show(this, "提示", "登录名和姓名不能为空");
                return;
            }
            // Any nonzero result from CheckUserLogin is treated as an existing login.
            if (userLogic.CheckUserLogin(txtLoginName.Texts.Trim()) != 0)
            {
                MsgBox.Show(this, "提示", "已存在登录名(" + txtLoginName.Texts.Trim() + ")");
                return;
            }
            // 新用户沿用部门的虚拟盘、上传下载和卸载控制
            HG_oc_departmentEntity dept = new HG_oc_departmentEntity();
            deptLogic.SelectCommandReader(dept, int.Parse(DepartTree.SelectedNode.Name));
            HG_oc_userEntity user = new HG_oc_userEntity();
            user.user_loginName = txtLoginName.Texts.Trim();
            user.user_realName = txtRealName.Texts.Trim();
            // The password is stored encrypted and, unlike the names, is not trimmed, so leading
            // or trailing spaces are part of it.
            user.user_password = DESEncrypt.Encrypt(txtPassword.Texts);
            user.user_registerTime = DateTime.Now;
            // A new account is active (state 1) and expires ten years after the moment of saving.
            user.user_expiredTime = DateTime.Now.AddYears(10);
            user.user_state = 1;
            user.user_VirtualDisk = dept.dept_VirtualDisk;
            user.user_IfbtPerm = dept.dept_IfbtPerm;
            user.user_ifUninstall = dept.dept_ifUninstall;
            // The USB setting is copied from the department as well, though no check box on this
            // panel edits it.
            user.user_ifUSBdis = dept.dept_ifUSBdis;
            if (userLogic.InsertUser(user, DepartTree.SelectedNode.Name) > 0)
            {
                bool mapped;
                // The personal folder is created only when the department's folder already exists
                // on the mapped drive.
                string path = DeptPath(int.Parse(DepartTree.SelectedNode.Name), out mapped);
                if (mapped)
                {
                    // The folder name is the real name followed by the login name in brackets; a
                    // department path ending in Sales and user Ann with login ann gives
                    // Sales\Ann(ann).
                    new BrameTo.Manage.ManageInfo.Create().createpes(path + "\\" + user.user_realName + "(" + user.user_loginName + ")");
                }
                MsgBox.Show(this, "提示", "用户(" + user.user_realName + ")添加成功");
                pnlUser.Visible = false;
                // BindUser also clears the grid selection, so no user is preselected for the next
                // action.
                BindUser();
            }
            else
            {
                MsgBox.Show(this, "您的操作有误");
            }
        }

        /// <summary>
        /// 所选行的用户ID
        /// </summary>
        private List<string> SelectedUsers()
        {
            // Returns IDs as strings in the grid's SelectedRows order; an empty list means nothing
            // is selected, which btnCtrl_Click treats as an instruction to apply the settings to
            // the department.
            List<string> list = new List<string>();
            foreach (DataGridViewRow row in grdUser.SelectedRows)
            {
                list.Add(row.Cells["clID"].Value.ToString());
            }
            return list;
        }

        private void tsbtnDelUser_Click(object sender, EventArgs e)
        {
            List<string> users = SelectedUsers();
            if (users.Count == 0)
            {
                MsgBox.Show(this, "提示", "请选择用户");
                return;
            }
            // One confirmation covers every selected user; each is then checked and deleted on its
            // own, and a failure for one does not stop the rest.
            if (MsgBox.Show(this, "提示", "是否删除所选用户", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The admin ID is looked up again for each user; DeleteUserInfo runs only after both
            // the admin test and SelDelUser pass, and a return of 0 counts as failure.
            foreach (string uid in users)
            {
                // 管理员不能删除；有文档、权限或流程记录的用户不能删除
                if (uid == userLogic.CheckUserLogin("admin").ToString())
                {
                    MsgBox.Show(this, "提示", "不能删除管理员");
                }
                else if (!userLogic.SelDelUser(int.Parse(uid)))
                {
                    MsgBox.Show(this, "提示", "用户(" + userLogic.GetUserName(int.Parse(uid)) + ")已有文档或流程记录，不能删除");
                }
                else if (userDeptLogic.DeleteUserInfo(int.Parse(uid)) == 0)
                {
                    MsgBox.Show(this, "提示", "用户(" + userLogic.GetUserName(int.Parse(uid)) + ")删除失败");
                }
            }
            // The grid is rebuilt from the selected department once, after all deletions.
            BindUser();
        }

        /// <summary>
        /// 更改部门：部门映射了文件夹时连同个人文件夹一起移动
        /// </summary>
        private void tsbtnMoveUser_Click(object sender, EventArgs e)
        {
            List<string> users = SelectedUsers();
            if (users.Count == 0 || DepartTree.SelectedNode == null)
            {
                MsgBox.Show(this, "提示", "请选择用户");
                return;
            }
            bool mapped;
            WinUserinDept win = new WinUserinDept();
            // The move dialog gets the current department's folder path, IFmove set to 1 when that
            // folder exists and 0 otherwise, and the selected user IDs; the dialog performs the
            // move and the grid is refreshed when it closes.
            win.strpath = DeptPath(int.Parse(DepartTree.SelectedNode.Name), out mapped);
            win.IFmove = mapped ? 1 : 0;
            win.publist = users;
            win.ShowDialog();
            BindUser();
        }

        /// <summary>
        /// 部门在映射盘上的文件夹路径（与 WinDepart 建部门文件夹的路径相同）；没有映射部门文件夹时 mapped 为 false
        /// </summary>
        private string DeptPath(int deptID, out bool mapped)
        {
            // The flag stays false and the path empty when no drive row passes the folder check.
            mapped = false;
            string path = "";
            // Every drive row is visited; if more than one passes, the path and flag come from the
            // last one.
            foreach (DataRow dr in MappingInfo.SelectAcceptDrive(1).Rows)
            {
                if (mfolder.selcount(dr["HG_M_ID"].ToString(), "3") == "1")
                {
                    HG_oc_departmentEntity dept = new HG_oc_departmentEntity();
                    deptLogic.SelectCommandReader(dept, deptID);
                    path = dept.dept_name;
                    // Walks up the parents, prefixing each name, until the current department's
                    // parent ID is 0 or 1, reusing the same entity for each read; Sales under
                    // East, whose parent is 1, gives East\Sales.
                    while (dept.dept_parentId != 1 && dept.dept_parentId != 0)
                    {
                        deptLogic.SelectCommandReader(dept, dept.dept_parentId);
                        path = dept.dept_name + "\\" + path;
                    }
                    // The drive's HG_M_IP value and the folder returned by selstr go in front, as
                    // in X\Y\East\Sales; mapped records whether that directory exists.
                    path = dr["HG_M_IP"].ToString() + "\\" + mfolder.selstr(dr["HG_M_ID"].ToString(), "3") + "\\" + path;
                    mapped = Directory.Exists(path);
                }
            }
            return path;
        }

        private void btnCancelUser_Click(object sender, EventArgs e)
        {
            pnlUser.Visible = false;
        }

        /// <summary>
        /// 虚拟盘、上传下载、卸载控制：选了用户时改所选用户，否则改部门及其下所有部门和用户
        /// </summary>
        private void btnCtrl_Click(object sender, EventArgs e)
        {
            // Each box becomes 1 when ticked and 0 otherwise.
            int v = chkVirtualDisk.Checked ? 1 : 0;
            int b = chkIfbtPerm.Checked ? 1 : 0;
            int u = chkUninstall.Checked ? 1 : 0;
            List<string> users = SelectedUsers();
            // A selection in the grid takes precedence: only those users change, and the
            // department record is left as it was.
            if (users.Count > 0)
            {
                foreach (string uid in users)
                {
                    userLogic.UpDateUserBottomCtrl(int.Parse(uid), v, b, u);
                }
            }
            else if (DepartTree.SelectedNode != null)
            {
                deptLogic.UpDateDeptBottomCtrl(int.Parse(DepartTree.SelectedNode.Name), v, b, u);
            }
            MsgBox.Show(this, "提示", "设置成功");
        }

        private void tsbtnDomain_Click(object sender, EventArgs e)
        {
            new DoMain().ShowDialog();
            // The department tree is rebuilt after the domain dialog closes.
            BindDepart();
        }
        #endregion

        #region 用户组
        private void BindGroup()
        {
            GroupTree.Nodes.Clear();
            DataTable dt = userGroupLogic.SelectCommandGroupInfo();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["group_name"].ToString();
                node.Name = dt.Rows[i]["group_id"].ToString();
                // Group nodes use the group picture at image index 1 in both normal and selected
                // states.
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
                GroupTree.Nodes.Add(node);
            }
        }

        private void GroupTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            grdUser.AutoGenerateColumns = false;
            // Shows the group's members; the department tree keeps its own selection, so
            // department-based actions still use that department.
            grdUser.DataSource = userGroupLogic.SelectCommandUserInfo(int.Parse(e.Node.Name));
            grdUser.ClearSelection();
        }

        private void tsbtnAddGroup_Click(object sender, EventArgs e)
        {
            WinGroup win = new WinGroup();
            // CU is false for a new group, and true together with GroupID when editing the
            // selected one.
            win.CU = false;
            win.ShowDialog();
            BindGroup();
        }

        private void tsbtnEditGroup_Click(object sender, EventArgs e)
        {
            if (GroupTree.SelectedNode == null)
            {
                MsgBox.Show(this, "提示", "请选择用户组");
                return;
            }
            WinGroup win = new WinGroup();
            win.CU = true;
            win.GroupID = GroupTree.SelectedNode.Name;
            win.ShowDialog();
            BindGroup();
        }

        private void tsbtnDelGroup_Click(object sender, EventArgs e)
        {
            TreeNode node = GroupTree.SelectedNode;
            if (node == null)
            {
                MsgBox.Show(this, "提示", "请选择用户组");
                return;
            }
            if (MsgBox.Show(this, "提示", "是否删除用户组(" + node.Text + ")", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Any positive count means success and the list is rebuilt; otherwise the node
                // stays and failure is reported.
                if (userGroupLogic.DeleteGroupById(node.Name) > 0)
                {
                    BindGroup();
                }
                else
                {
                    MsgBox.Show(this, "提示", "用户组(" + node.Text + ")删除失败");
                }
            }
        }

        /// <summary>
        /// 把所选成员移出所选用户组
        /// </summary>
        private void tsbtnOutGroup_Click(object sender, EventArgs e)
        {
            if (GroupTree.SelectedNode == null || grdUser.SelectedRows.Count == 0)
            {
                MsgBox.Show(this, "提示", "请选择用户组中的用户");
                return;
            }
            foreach (DataGridViewRow row in grdUser.SelectedRows)
            {
                // Uses the membership ID userGroup_id from the bound row, not the user's clID, so
                // it relies on the grid holding the rows of the group query.
                userGroupLogic.DeleteUserInGroup(int.Parse(((DataRowView)row.DataBoundItem)["userGroup_id"].ToString()));
            }
            // Rebinds the group's member list so the removed users disappear.
            grdUser.DataSource = userGroupLogic.SelectCommandUserInfo(int.Parse(GroupTree.SelectedNode.Name));
        }
        #endregion

        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilding the department tree reselects its first node, which also reloads the grid
            // from that department.
            BindDepart();
            BindGroup();
        }
    }
}
