/*
 * Lets an administrator grant or revoke permissions for a user or a department, shown as a
 * department-and-user tree, a function category tree and a grid of the selected category's
 * permissions. Both trees' AfterSelect handlers call BindPerm, which needs a node selected in each
 * tree and otherwise empties the grid. Member node names carry a one-letter prefix, "D" or "U".
 * Handlers strip it with Substring(1) to get the ID, and StartsWith("U") chooses between the user
 * and department logic. Grant, revoke and double-click all go through SetPerm, which writes each
 * selected grid row and then rebinds the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;

namespace BrameTo.Manage.Bottom
{
    /// <summary>
    /// 权限管理（系统管理 ManIndex 的标签页面板）：左侧部门和用户，中间功能分类（HG_dms_FunctionCate），
    /// 右侧该分类的权限（HG_dms_CateMenu → HG_dms_permission）及所选用户或部门是否拥有；
    /// 用户的授权范围用 UserRangeEdit
    /// </summary>
    public partial class GiveProcess : UserControl
    {
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        HG_dms_FunctionCateLogic cateLogic = new HG_dms_FunctionCateLogic();
        HG_dms_CateMenuLogic catemenu = new HG_dms_CateMenuLogic();
        HG_dms_UserPermLogic uplLogic = new HG_dms_UserPermLogic();
        HG_dms_DeptPermLogic dplLogic = new HG_dms_DeptPermLogic();
        /// <summary>
        /// Used only through AddDummyNode and RemoveDummyNode around the lazy department load in
        /// AddDepts and MemberTree_BeforeExpand.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();

        public GiveProcess()
        {
            InitializeComponent();
            // The order of these three adds fixes the image indexes used below: 0 for department
            // nodes, 1 for user nodes and 2 for category nodes.
            imList.Images.Add(global::BrameTo.Properties.Resources.house);
            imList.Images.Add(global::BrameTo.Properties.Resources.status_online);
            imList.Images.Add(global::BrameTo.Properties.Resources.cog);
        }

        private void GiveProcess_Load(object sender, EventArgs e)
        {
            BindMember();
            // Categories start from parent "0"; BindCate recurses, so the whole category tree is
            // loaded here and ExpandAll can open all of it.
            BindCate(CateTree.Nodes, "0");
            CateTree.ExpandAll();
        }

        #region 部门和用户
        /// <summary>
        /// 部门节点名为 "D"+部门ID，用户节点名为 "U"+用户ID；部门展开时载入子部门和用户
        /// </summary>
        private void BindMember()
        {
            MemberTree.Nodes.Clear();
            AddDepts(MemberTree.Nodes, "0");
            // Expanding each top-level department fires MemberTree_BeforeExpand, which loads its
            // sub-departments and users, so the first level is filled on load.
            foreach (TreeNode node in MemberTree.Nodes)
            {
                node.Expand();
            }
        }

        private void AddDepts(TreeNodeCollection nodes, string parentID)
        {
            // Each department node gets a dummy child from disk.AddDummyNode; its real children
            // are fetched only when the node is expanded.
            DataTable dt = deptLogic.SelectCommandDeptInfo(parentID);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = "D" + dt.Rows[i]["dept_id"].ToString();
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                nodes.Add(node);
                disk.AddDummyNode(node);
            }
        }

        private void MemberTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // After RemoveDummyNode the node is empty only on its first expansion, so the load
            // below runs once per department and a later expansion keeps the children already
            // built.
            disk.RemoveDummyNode(e.Node);
            if (e.Node.Nodes.Count == 0)
            {
                // Department node names are "D" plus the ID, so "D12" gives "12"; int.Parse below
                // needs the rest to be numeric.
                string deptID = e.Node.Name.Substring(1);
                AddDepts(e.Node.Nodes, deptID);
                DataTable dt = userDeptLogic.SelectCommandUserInfo(int.Parse(deptID));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode node = new TreeNode();
                    // User nodes show "real name(login name)" and get no dummy child, so they stay
                    // leaves.
                    node.Text = dt.Rows[i]["user_realName"].ToString() + "(" + dt.Rows[i]["user_loginName"].ToString() + ")";
                    node.Name = "U" + dt.Rows[i]["user_id"].ToString();
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                    e.Node.Nodes.Add(node);
                }
            }
        }

        private void MemberTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BindPerm();
        }
        #endregion

        #region 功能分类和权限
        private void BindCate(TreeNodeCollection nodes, string parentID)
        {
            DataTable dt = cateLogic.SelectCommandChildF(parentID);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["fc_name"].ToString();
                // Category nodes use the bare fc_id as Name, with no prefix, and BindPerm passes
                // it on directly as the category ID.
                node.Name = dt.Rows[i]["fc_id"].ToString();
                node.ImageIndex = 2;
                node.SelectedImageIndex = 2;
                nodes.Add(node);
                // Recursing for every row loads the full subtree depth-first; each call appends to
                // the given collection without clearing it.
                BindCate(node.Nodes, node.Name);
            }
        }

        private void CateTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BindPerm();
        }

        /// <summary>
        /// 列出所选分类的权限，“是否拥有”按所选用户或部门
        /// </summary>
        private void BindPerm()
        {
            // Only the designer's columns are shown; SetPerm and the double-click handler read the
            // clperm_index cell from them.
            grdPerm.AutoGenerateColumns = false;
            if (MemberTree.SelectedNode == null || CateTree.SelectedNode == null)
            {
                grdPerm.DataSource = null;
                return;
            }
            string id = MemberTree.SelectedNode.Name.Substring(1);
            if (MemberTree.SelectedNode.Name.StartsWith("U"))
            {
                grdPerm.DataSource = catemenu.SelectCommanduser(CateTree.SelectedNode.Name, id);
            }
            else
            {
                grdPerm.DataSource = catemenu.SelectCommanddept(CateTree.SelectedNode.Name, id);
            }
            // 绑定会选中第一行；清除后，授予或取消只作用于用户选中的权限
            grdPerm.ClearSelection();
        }

        /// <summary>
        /// 给所选用户或部门设置所选权限：部门的设置同时给其下部门和用户
        /// </summary>
        private void SetPerm(string ifhandle)
        {
            // Grant and revoke act on the highlighted rows, which BindPerm leaves empty until the
            // user picks some.
            if (MemberTree.SelectedNode == null || grdPerm.SelectedRows.Count == 0)
            {
                MsgBox.Show(this, "提示", "请选择用户或部门及权限");
                return;
            }
            string id = MemberTree.SelectedNode.Name.Substring(1);
            // Each selected row gets its own call with the same ifhandle value. The grid is
            // rebound once after the loop, which also clears the selection again.
            foreach (DataGridViewRow row in grdPerm.SelectedRows)
            {
                string permindex = row.Cells["clperm_index"].Value.ToString();
                if (MemberTree.SelectedNode.Name.StartsWith("U"))
                {
                    uplLogic.UpDateUserCtrl(id, permindex, ifhandle);
                }
                else
                {
                    dplLogic.UpDateDeptCtrl(id, permindex, ifhandle);
                }
            }
            BindPerm();
        }

        private void tsbtnGive_Click(object sender, EventArgs e)
        {
            SetPerm("1");
        }

        private void tsbtnTake_Click(object sender, EventArgs e)
        {
            SetPerm("0");
        }

        /// <summary>
        /// 双击用户的一项权限：有则取消，无则授予
        /// </summary>
        private void grdPerm_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and department nodes are ignored, so the toggle works
            // only for users.
            if (e.RowIndex < 0 || MemberTree.SelectedNode == null || !MemberTree.SelectedNode.Name.StartsWith("U"))
            {
                return;
            }
            string permindex = grdPerm.Rows[e.RowIndex].Cells["clperm_index"].Value.ToString();
            // The stored value for the clicked row decides the new one: "1" becomes "0" and
            // anything else becomes "1". SetPerm then writes that value to every selected row, not
            // only the double-clicked one.
            SetPerm(uplLogic.Selectifhandle(MemberTree.SelectedNode.Name.Substring(1), permindex) == "1" ? "0" : "1");
        }
        #endregion

        /// <summary>
        /// 授权范围：所选用户（type "0"）或部门全体用户（type "3"）可以授权的用户
        /// </summary>
        private void tsbtnRange_Click(object sender, EventArgs e)
        {
            if (MemberTree.SelectedNode == null)
            {
                MsgBox.Show(this, "提示", "请选择用户或部门");
                return;
            }
            UserRangeEdit range = new UserRangeEdit();
            range.uid = MemberTree.SelectedNode.Name.Substring(1);
            range.type = MemberTree.SelectedNode.Name.StartsWith("U") ? "0" : "3";
            range.Duid = SQLServer.Session.Session.GetUserValue.user_id;
            range.strPerms = "1111111111";
            range.ShowDialog();
        }

        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            BindMember();
            // BindCate only appends, so the category tree is cleared first; BindMember clears its
            // own tree.
            CateTree.Nodes.Clear();
            BindCate(CateTree.Nodes, "0");
            CateTree.ExpandAll();
        }
    }
}
