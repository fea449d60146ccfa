/*
 * Lets a user grant view, modify and download rights on one product type or one product to users,
 * departments, user groups and roles, then writes those rights to the item, its descendants and
 * its ancestors. The caller sets `id` before showing the form: a leading "T" marks a product-type
 * id, and anything else is a product id. On load, four trees and a user grid are filled;
 * department and role trees load children lazily on expand. btnOK_Click gathers checked members
 * into a list of HG_PermType. It passes that list to UpdatePerm, which writes downward
 * recursively, and then to SetParentPerm, which adds view-only rows upward. Four picture-box tabs
 * switch between the panels, and the SelectList and `p` fields hold the tab state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BOM.WindowPopup
{
    public partial class PermGroup : BasicForm1
    {
        /// <summary>
        /// Data-access helpers are created once per form and shared by all handlers. Each call on
        /// them runs its own query, and this form keeps no cached data.
        /// </summary>
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
        HG_oc_userInUserGroupLogic userInUserGroupLogic = new HG_oc_userInUserGroupLogic();
        HG_oc_positionLogic positionLogic = new HG_oc_positionLogic();
        HG_oc_userPositionLogic userPositionLogic = new HG_oc_userPositionLogic();
        /// <summary>
        /// userinGrp is the instance used for the admin checks on users and groups. It is a second
        /// object of the same type as userInUserGroupLogic.
        /// </summary>
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        /// <summary>
        /// Used only to add and remove placeholder child nodes, so that the department and role
        /// trees show an expand sign before their children are queried.
        /// </summary>
        SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();
        SQLServerDAL.DriverDocment.DriveCom drivecom = new SQLServerDAL.DriverDocment.DriveCom();
        /// <summary>
        /// Must be non-empty before Load runs, because every branch starts with id.Substring(0, 1).
        /// A value such as "T12" means product type 12, and "57" means product 57.
        /// </summary>
        public string id = "";
        public PermGroup()
        {
            InitializeComponent();
        }
        private void PermGroup_Load(object sender, System.EventArgs e)
        {
            // Images are added in this order so that index 0 is the department icon, 1 the group
            // icon and 2 the role icon. The ImageIndex values set in BindDepart, BindGroup and
            // BindRole rely on that order.
            imList.Images.Add((System.Drawing.Image)BrameTo.Properties.Resources.house);
            imList.Images.Add((System.Drawing.Image)BrameTo.Properties.Resources.group);
            imList.Images.Add((System.Drawing.Image)BrameTo.Properties.Resources.status_online);
            DepartTree.SelectedImageIndex = 0;
            GroupTree.SelectedImageIndex = 1;
            RoleTree.SelectedImageIndex = 2;
            
            // The user tab is filled first and is the panel brought to front by its tab. Each Bind
            // call queries the database, so Load does not return until all four trees are built.
            BindDepartUser();
            BindDepart();
            BindGroup();
            BindRole();
            // Matches SelectList's initial value "pic_user", so the user tab is drawn as selected
            // from the start.
            pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // For "T12", id.Substring(1) is "12", which reads product type 12 into ent and shows
            // its name as the title.
            if (id.Substring(0, 1) == "T")
            {
                RENTANEX_ProductTypeEntity ent = new RENTANEX_ProductTypeEntity();
                ProductTypeLogic.SelectCommandReader(ent, id.Substring(1));
                lblTitle.Text = ent.ProductType_name;
            }
            else
            {
                // A product id is first mapped through ProductLogic.SelectMaterialsID to a
                // materials id. That record's code and name then form the title, joined by a
                // full-width colon.
                RENTANEX_MaterialsEntity ent1 = new RENTANEX_MaterialsEntity();
                MaterialsLogic.SelectCommandReader(ent1, ProductLogic.SelectMaterialsID(id).ToString());
                lblTitle.Text = ent1.Materials_code + "：" + ent1.Materials_name;
            }
        }

        /// <summary>
        /// 用户权限
        /// </summary>
        private void UserPerm()
        {
            // Reads the current session user's rights on the item and disables each checkbox for a
            // right that user lacks. This applies only when SelectAdminUser returns 0; for any
            // other value, every checkbox stays enabled.
            int user_id = SQLServer.Session.Session.GetUserValue.user_id;
            int admfalg = userinGrp.SelectAdminUser(user_id);
            // Set from the "T" prefix and passed to both permission queries.
            int type;//0：物料类别 1：物料
            if (id.Substring(0, 1) == "T")
            {
                // Overwrites the field, so after this call id no longer carries the "T". Any later
                // id.Substring(0, 1) == "T" test in this form would then take the product branch.
                id = id.Substring(1);
                type = 0;
            }
            else
            {
                type = 1;
            }
            if (admfalg == 0)
            {
                DataTable dt = new DataTable();
                if (type == 1)
                {
                    dt = PermLogic.SelectMaterPerm(user_id, int.Parse(id), type);
                }
                else if (type == 0)
                {
                    dt = PermLogic.SelectPTypePerm(user_id, int.Parse(id), type);
                }
                // Needs at least one row in dt, or Rows[0] throws. permvalue is read as a string
                // of at least three characters, one per right.
                string Permissions_code = dt.Rows[0]["permvalue"].ToString();
                // Positions follow the bit order built in btnOK_Click: index 0 download, 1 modify,
                // 2 view. For "101", chkWrite is disabled and the other two stay enabled.
                string canread = Permissions_code.Substring(2, 1);
                string canwite = Permissions_code.Substring(1, 1);
                string candowith = Permissions_code.Substring(0, 1);

                if (canread == "0")//是否可查看
                {
                    chkOnly.Enabled = false;
                }
                if (canwite == "0")//是否可修改
                {
                    chkWrite.Enabled = false;
                }
                if (candowith == "0")//是否可下载
                {
                    chkDownLoad.Enabled = false;
                }
            }
        }
        /// <summary>
        /// The sender of the last tab mouse event. It is shared by all tab handlers and only read
        /// within the same handler call.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// Name of the tab picture box that is currently selected. It is set on MouseDown and
        /// compared against the sender's Name in the hover handlers.
        /// </summary>
        private string SelectList = "pic_user";
        private void pic_user_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover only changes the image when this tab is not the selected one, so a selected
            // tab keeps its selected look.
            p = (PictureBox)sender;
            if (!(SelectList.Equals(p.Name)))
            {
                pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_user_MouseLeave(object sender, System.EventArgs e)
        {
            p = (PictureBox)sender;
            // Leaving restores either the selected image or the plain one, depending on whether
            // this tab holds SelectList.
            if (SelectList.Equals(p.Name))
            {
                pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pic_user.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        private void pic_user_Click(object sender, System.EventArgs e)
        {
            // All four content panels share one location and size. Bringing one to front is the
            // only way a tab switches views, while the tab images are switched separately in
            // ListBtn_MouseDown.
            pan_user.BringToFront();
        }
        /// <summary>
        /// 加载左边部门树
        /// </summary>
        private void BindDepartUser()
        {
            DataTable dt = new DataTable();
            // "0" fetches departments with no parent. Each returned row must carry dept_name and
            // dept_id, and dept_id becomes the node Name that later lookups parse as an int.
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();
                DepartUserTree.Nodes.Add(node);
                // Every root gets a placeholder here, even one without children. On expand,
                // DepartUserTree_BeforeExpand removes the placeholder and queries, leaving such a
                // node empty.
                disk.AddDummyNode(node);
                // Expanding raises BeforeExpand at once, so the first level of children is loaded
                // during Load.
                node.Expand();
                // Setting SelectedNode raises AfterSelect, which fills the grid. With several
                // roots, each one is selected in turn and the last root stays selected.
                DepartUserTree.SelectedNode = node;
            }
        }
        /// <summary>
        /// 加载树形节点
        /// </summary>
        private void DepartUserTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // BeginUpdate and EndUpdate in finally keep the tree from redrawing for each added
            // node, even when a query throws.
            DepartUserTree.BeginUpdate();
            try
            {
                // The placeholder must be removed before the count test. Children are queried only
                // when Nodes.Count is 0, so nodes loaded on an earlier expand are not queried
                // again.
                disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode nodenew = new TreeNode();
                        nodenew.Text = dt.Rows[i]["dept_name"].ToString();
                        nodenew.Name = dt.Rows[i]["dept_id"].ToString();
                        e.Node.Nodes.Add(nodenew);
                        try
                        {
                            // Runs one extra query per child, just to decide whether it gets a
                            // placeholder. A failure in that check is swallowed, so that child
                            // simply shows no expand sign.
                            if (deptLogic.SelectCommandDeptInfo(nodenew.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(nodenew);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception err)
            {
                // Rethrows after EndUpdate has run in finally. The exception then reaches the
                // WinForms event caller.
                throw err;
            }
            finally
            {
                DepartUserTree.EndUpdate();
            }
        }
        #region//用户
        private void DepartUserTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The selected node's Name is a dept_id string. An empty search text and flag 1 are
            // passed, the same values btnSearch_Click uses when its checkbox is ticked.
            BindDeptUserInfo(int.Parse(e.Node.Name), "",1);
        }

        /// <summary>
        /// Binds the grid to the rows for DeptID. str is passed as both filter arguments, and flag
        /// is forwarded unchanged (1 or 0, as chosen in btnSearch_Click).
        /// </summary>
        public void BindDeptUserInfo(int DeptID, string str,int flag)
        {
            // Columns come only from the designer. Their DataPropertyName values, such as user_id
            // and user_realName, must match the columns of the returned table.
            DepartUserGrd.AutoGenerateColumns = false;
            DepartUserGrd.DataSource = userDeptLogic.SelectCommandUserInfo(DeptID, str, str, flag);
            if (DepartUserGrd.Rows.Count > 0)
            {
                // Binding selects the first row by default. Clearing that selection leaves no row
                // highlighted after a reload.
                DepartUserGrd.Rows[0].Selected = false;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The checkbox labelled as including sub-departments maps to flag 1, and unticked maps
            // to 0. SelectedNode must not be null here, or .Name throws.
            if (cbSearch.Checked)
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Text, 1);
            }
            else
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Text, 0);
            }
        }
        #endregion

        private void DepartUserGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ///点击行标题，全选或全不选   
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // A click on the checkbox column header acts as select-all or clear-all. If any
                // row is already ticked, SelectFlag becomes false and every row is cleared; only
                // when none is ticked are all rows ticked.
                Boolean SelectFlag = true;
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    // EditedFormattedValue is read instead of Value so that an uncommitted edit
                    // counts. Its string form is compared with "True".
                    string Selected = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (Selected == "True")
                    {
                        SelectFlag = false;
                        break;
                    }
                }

                for (int j = 0; j < DepartUserGrd.Rows.Count; j++)
                {
                    if (SelectFlag)
                    {
                        DataGridViewCheckBoxCell cbox = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[j].Cells[0];
                        cbox.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cbox = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[j].Cells[0];
                        cbox.Value = false;
                    }
                }
            }
            ///点击行时，切换checkbox的选择状态
            if (e.RowIndex >= 0)
            {
                // A click on any cell of a row flips that row's checkbox, because the column is
                // read-only and cannot be ticked directly. For a header click (RowIndex -1), only
                // the block above runs.
                string Selected = DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"]).Value = Selected == "True" ? false : true;
            }
        }

        #region//部门
        private void pic_depart_MouseEnter(object sender, System.EventArgs e)
        {
            p = (PictureBox)sender;
            if (!(SelectList.Equals(p.Name)))
            {
                pic_depart.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_depart_MouseLeave(object sender, System.EventArgs e)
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

        private void pic_depart_Click(object sender, System.EventArgs e)
        {
            pan_depart.BringToFront();
        }
        /// <summary>
        /// 加载左边部门树
        /// </summary>
        private void BindDepart()
        {
            DataTable dt = new DataTable();
            // The same root query as BindDepartUser, but here a placeholder is added only when the
            // root actually has child departments, found by one extra query per root.
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();
                node.ImageIndex = 0;
                DepartTree.Nodes.Add(node);
                // node.Name holds dept_id as a string, and the same value is later parsed as an
                // int in btnOK_Click and DepartTreeSelected.
                if (deptLogic.SelectCommandDeptInfo(node.Name).Rows.Count > 0)
                {
                    disk.AddDummyNode(node);
                }
                node.Expand();
                DepartTree.SelectedNode = node;
            }
        }
        /// <summary>
        /// 加载树形节点
        /// </summary>
        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The placeholder is removed before BindDepartSonNode checks Nodes.Count, so that a
            // node with only a placeholder is treated as unloaded.
            disk.RemoveDummyNode(e.Node);
            BindDepartSonNode(e.Node);
        }
        /// <summary>
        /// 加载节点
        /// </summary>
        private void BindDepartSonNode(TreeNode node)
        {
            // Children are added only when the node has none yet. Re-expanding a loaded node
            // therefore does nothing, and checked states on existing children are kept.
            DepartTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(node.Name);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode nodenew = new TreeNode();
                        nodenew.Text = dt.Rows[i]["dept_name"].ToString();
                        nodenew.Name = dt.Rows[i]["dept_id"].ToString();
                        nodenew.ImageIndex = 0;
                        node.Nodes.Add(nodenew);
                        try
                        {
                            if (deptLogic.SelectCommandDeptInfo(nodenew.Name).Rows.Count > 0)
                            {
                                disk.AddDummyNode(nodenew);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                DepartTree.EndUpdate();
            }
        }
        #endregion

        #region//用户组
        private void pic_userGroup_MouseEnter(object sender, System.EventArgs e)
        {
            p = (PictureBox)sender;
            if (!(SelectList.Equals(p.Name)))
            {
                pic_userGroup.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_userGroup_MouseLeave(object sender, System.EventArgs e)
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

        private void pic_userGroup_Click(object sender, System.EventArgs e)
        {
            pan_userGroup.BringToFront();
        }

        private void BindGroup()
        {
            DataTable dt = new DataTable();
            // Groups form a flat list with no placeholders, so btnOK_Click reads only the
            // top-level GroupTree nodes.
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

        #region//角色
        private void pic_role_MouseEnter(object sender, System.EventArgs e)
        {
            p = (PictureBox)sender;
            if (!(SelectList.Equals(p.Name)))
            {
                pic_role.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void pic_role_MouseLeave(object sender, System.EventArgs e)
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

        private void pic_role_Click(object sender, System.EventArgs e)
        {
            pan_role.BringToFront();
        }
        /// <summary>
        /// 加载左边角色树
        /// </summary>
        private void BindRole()
        {
            DataTable dt = new DataTable();
            // Positions use int ids, so 0 selects the top level. Each child check below parses
            // node.Name back to an int.
            dt = positionLogic.SelectCommandPsnInfo(0);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["position_name"].ToString();
                node.Name = dt.Rows[i]["position_id"].ToString();
                node.ImageIndex = 2;
                RoleTree.Nodes.Add(node);
                // Runs one extra query per root to decide whether the node gets an expand sign.
                if (positionLogic.SelectCommandPsnInfo(int.Parse(node.Name)).Rows.Count > 0)
                {
                    disk.AddDummyNode(node);
                }
                node.Expand();
                RoleTree.SelectedNode = node;
            }
        }
        /// <summary>
        /// 加载树形节点
        /// </summary>
        private void RoleTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Role children load lazily in the same way as departments: the placeholder is
            // removed, then BindDRoleSonNode queries only when no real children exist.
            disk.RemoveDummyNode(e.Node);
            BindDRoleSonNode(e.Node);
        }
        /// <summary>
        /// 加载节点
        /// </summary>
        private void BindDRoleSonNode(TreeNode node)
        {
            // Redrawing is suspended while nodes are added and resumed in finally even if a query
            // throws.
            RoleTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();
                    dt = positionLogic.SelectCommandPsnInfo(int.Parse(node.Name));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode nodenew = new TreeNode();
                        nodenew.Text = dt.Rows[i]["position_name"].ToString();
                        nodenew.Name = dt.Rows[i]["position_id"].ToString();
                        nodenew.ImageIndex = 2;
                        node.Nodes.Add(nodenew);
                        try
                        {
                            if (positionLogic.SelectCommandPsnInfo(int.Parse(nodenew.Name)).Rows.Count > 0)
                            {
                                disk.AddDummyNode(nodenew);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                RoleTree.EndUpdate();
            }
        }
        #endregion

        private void chkOnly_CheckedChanged(object sender, EventArgs e)
        {
            // These three handlers are wired to Click, not CheckedChanged, so Checked already
            // holds the new value. Setting Checked in code does not raise Click, so the handlers
            // do not trigger each other. Unticking view clears modify and download.
            if (!chkOnly.Checked)
            {
                chkWrite.Checked = false;
                chkDownLoad.Checked = false;
            }
        }

        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            // Modify needs view, so ticking modify also ticks view.
            if (chkWrite.Checked)
            {
                chkOnly.Checked = true;
            }
        }

        private void chkDownLoad_CheckedChanged(object sender, EventArgs e)
        {
            // Download needs view, so ticking download also ticks view.
            if (chkDownLoad.Checked)
            {
                chkOnly.Checked = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects every chosen member of the four kinds as HG_PermType entries. Each
                // entry records the member kind, the member id and a FileId used by UpdatePerm's
                // comparison.
                List<Zenravik.Comm.Entity.HG_PermType> permtypes = new List<Zenravik.Comm.Entity.HG_PermType>();

                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string Selected = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (Selected == "True")
                    {
                        Zenravik.Comm.Entity.HG_PermType perm = new Zenravik.Comm.Entity.HG_PermType();
                        perm.MemberType = (int)HGPermEnum.User;
                        perm.ID = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].EditedFormattedValue.ToString());
                        // Users for whom SelectAdminUser returns nonzero are left out and reported
                        // one message box at a time. Everyone else is added with FileId set to the
                        // numeric part of id.
                        int admflag = userinGrp.SelectAdminUser(perm.ID);
                        if (admflag == 0)
                        {
                            if (id.Substring(0, 1) == "T")
                            {
                                perm.FileId = int.Parse(id.Substring(1));
                            }
                            else
                            {
                                perm.FileId = int.Parse(id);
                            }
                            permtypes.Add(perm);
                        }
                        else
                        {
                            MsgBox.Show(this, "提示", DepartUserGrd.Rows[i].Cells["clrealName"].EditedFormattedValue.ToString() + " 为超级用户成员，不需要分配权限");
                        }
                    }
                }
                // Only top-level department nodes get FileId from id. Checked descendants are
                // added by DepartTreeSelected, which sets FileId to Session.Drive_id. A child's
                // state is read whether or not its parent is checked.
                foreach (TreeNode node1 in DepartTree.Nodes)
                {
                    if (node1.Checked)
                    {
                        Zenravik.Comm.Entity.HG_PermType sperm = new Zenravik.Comm.Entity.HG_PermType();
                        sperm.MemberType = (int)HGPermEnum.Dept_subcompanies;
                        sperm.ID = int.Parse(node1.Name);
                        if (id.Substring(0, 1) == "T")
                        {
                            sperm.FileId = int.Parse(id.Substring(1));
                        }
                        else
                        {
                            sperm.FileId = int.Parse(id);
                        }
                        permtypes.Add(sperm);
                    }
                    // Walks every level under this root, checked or not, and children that were
                    // never expanded are not in the tree.
                    DepartTreeSelected(permtypes, node1);
                }
                //组
                foreach (TreeNode node1 in GroupTree.Nodes)
                {
                    if (node1.Checked)
                    {
                        Zenravik.Comm.Entity.HG_PermType perm = new Zenravik.Comm.Entity.HG_PermType();
                        perm.MemberType = (int)HGPermEnum.Grp;
                        perm.ID = int.Parse(node1.Name);
                        // Groups for which SelectAdminGroup returns nonzero are skipped without a
                        // message.
                        int admflag = userinGrp.SelectAdminGroup(perm.ID);
                        if (admflag == 0)
                        {
                            if (id.Substring(0, 1) == "T")
                            {
                                perm.FileId = int.Parse(id.Substring(1));
                            }
                            else
                            {
                                perm.FileId = int.Parse(id);
                            }
                            permtypes.Add(perm);
                        }
                    }
                }

                // Handled like departments: checked roots get FileId from id, and checked
                // descendants are added by RoleTreeSelected.
                foreach (TreeNode node1 in RoleTree.Nodes)
                {
                    if (node1.Checked)
                    {
                        Zenravik.Comm.Entity.HG_PermType perm = new Zenravik.Comm.Entity.HG_PermType();
                        perm.MemberType = (int)HGPermEnum.Role;
                        perm.ID = int.Parse(node1.Name);
                        if (id.Substring(0, 1) == "T")
                        {
                            perm.FileId = int.Parse(id.Substring(1));
                        }
                        else
                        {
                            perm.FileId = int.Parse(id);
                        }
                        permtypes.Add(perm);
                    }
                    RoleTreeSelected(permtypes, node1);
                }
                // Each tick becomes a "1" or "0" character. chkInheritState is computed but
                // hidden, and it is not part of either string below.
                string chkOnlyState = chkOnly.Checked ? "1" : "0";
                string chkWriteState = chkWrite.Checked ? "1" : "0";
                string chkDownLoadState = chkDownLoad.Checked ? "1" : "0";
                string chkInheritState = chkInherit.Checked ? "1" : "0";
                // Download is the high bit, modify the middle bit and view the low bit. With view
                // and download ticked and modify not, the string is "101".
                string strperm = chkDownLoadState + chkWriteState + chkOnlyState;
                // Parses the string as binary: "101" gives 5, "001" gives 1 and "111" gives 7.
                int permint = Convert.ToInt32(strperm, 2);
                // Built from the same three characters, so intInheritPerm always equals permint.
                string strInherit = chkDownLoadState + chkWriteState + chkOnlyState;
                int intInheritPerm = Convert.ToInt32(strInherit, 2);
                if (id.Substring(0, 1) == "T")
                {
                    int supmp_id = int.Parse(id.Substring(1));
                    // The type id is passed both as the starting item and as the inherit value.
                    // ifh 0 marks the top call, and recursive calls pass 1.
                    UpdatePerm(permtypes, supmp_id, 0, supmp_id, permint, intInheritPerm,strperm,0,0);
                    SetParentPerm(permtypes, supmp_id, 0);
                }
                else
                {
                    UpdatePerm(permtypes, int.Parse(id), 1, int.Parse(id), permint, intInheritPerm, strperm,1, 0);
                    // UpdatePerm must run before SetParentPerm. SetParentPerm only inserts missing
                    // rows, so any ancestor row already written stays as it is.
                    SetParentPerm(permtypes, int.Parse(id), 1);
                }
                // Closes only when every write succeeded.
                this.Close();
            }
            catch (Exception err)
            {
                // Any exception is shown in full and the form stays open. This handler does not
                // roll back writes made before the failure.
                MsgBox.Show(this, "错误提示！", err.ToString());
            }
        }

        /// <summary>
        /// Writes the members' rights on one item (MP_type 0 means product type, 1 means product),
        /// then recurses into its descendants. With an empty listType it returns at once, so
        /// nothing below runs either.
        /// </summary>
        private void UpdatePerm(System.Collections.Generic.List<Zenravik.Comm.Entity.HG_PermType> listType, int MP_id, int MP_type, int inherit,int Permissions_All,int Permissions_bottom,string Permissions_code, int type,int ifh)
        {
            if (listType.Count == 0)
            {
                return;
            }
            for (int i = 0; i < listType.Count; i++)
            {
                // SelectRepeat finds an existing row for this member and item. That row decides
                // whether the old right is replaced, kept or newly inserted.
                DataTable dtPerm = PermLogic.SelectRepeat(listType[i].ID, listType[i].MemberType, MP_id, MP_type);
                if (dtPerm.Rows.Count > 0)
                {
                    // An existing row marked "1" is always replaced by delete-then-insert. The
                    // insert runs only if the delete reported at least one affected row.
                    if (dtPerm.Rows[0]["Permissions_ifinherit"].ToString() == "1")//可继承更改
                    {
                        if(PermLogic.DeletePermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type) > 0)
                        {
                            PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type, Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom,Permissions_code, ifh);
                        }
                    }
                    else//不可继承更改
                    {
                        // A row not marked "1" is replaced only at the item the entry's FileId
                        // names. For top-level entries that is the item the dialog was opened for,
                        // so such rows lower in the hierarchy are kept.
                        if (MP_id == listType[i].FileId)//把选择存入listType[i].FileId[文件ID],ID（部门/组/角色）
                        {
                            if (PermLogic.DeletePermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type) > 0)
                            {
                                PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type, Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom, Permissions_code, ifh);
                            }
                        }
                    }
                }
                else
                {
                    // Without an existing row, the right is inserted directly, whatever ifh or the
                    // marker says.
                    PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, MP_id, MP_type, Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom, Permissions_code, ifh);
                }
            }

            DataTable dtType = new DataTable();
            DataTable dtCate;
            int m, n;
            // For a product type, child types are handled first, then the rows from
            // ProductCateLogic.SelectCommand. Each one recurses with ifh 1, so the whole subtree
            // below the type is visited.
            if (MP_type == 0)
            {
                dtType = ProductTypeLogic.SelectSonType(MP_id);
                for (m = 0; m < dtType.Rows.Count; m++)
                {
                    UpdatePerm(listType, int.Parse(dtType.Rows[m]["ProductType_id"].ToString()), 0, inherit, Permissions_All, Permissions_bottom, Permissions_code,1,1);//添加子物料类别权限
                }
                // Takes the current session user and the type id. Each returned Product_id is
                // recursed into as a product (MP_type 1).
                dtCate = ProductCateLogic.SelectCommand(SQLServer.Session.Session.GetUserValue.user_id, MP_id);
                for (m = 0; m < dtCate.Rows.Count; m++)
                {
                    UpdatePerm(listType, int.Parse(dtCate.Rows[m]["Product_id"].ToString()), 1, inherit, Permissions_All, Permissions_bottom, Permissions_code, 1, 1);//添加子物料权限
                }
            }
            else
            {
                // For a product, EXPAND returns rows that include Product_id, and every row other
                // than the product itself gets delete-then-insert for every member. Unlike the
                // block above, the existing row's marker is not checked here.
                DataTable dt = ProductLogic.EXPAND(MP_id.ToString());
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["Product_id"].ToString() != MP_id.ToString())
                    {
                        for (int j = 0; j < listType.Count; j++)
                        {
                            PermLogic.DeletePermissions(listType[j].ID, listType[j].MemberType, int.Parse(dt.Rows[i]["Product_id"].ToString()), 1);
                            PermLogic.InsertPermissions(listType[j].ID, listType[j].MemberType, int.Parse(dt.Rows[i]["Product_id"].ToString()), 1, Session.GetUserValue.user_id, inherit, Permissions_All, Permissions_bottom, Permissions_code, ifh);//添加子物料权限
                        }
                    }
                }
            }
        }

        private void SetParentPerm(System.Collections.Generic.List<Zenravik.Comm.Entity.HG_PermType> listType, int ID, int type)
        {
            // Walks upward from the item and gives every member a view-only row ("001", value 1)
            // on each ancestor that lacks one. A product climbs its parent products, then the top
            // product's category record (type 2) leads to a product type, and product types climb
            // until parentid is 0.
            if (type == 0)
            {
                RENTANEX_ProductTypeEntity enty = new RENTANEX_ProductTypeEntity();
                ProductTypeLogic.SelectCommandReader(enty, ID.ToString());
                // A parentid of 0 marks a top-level type and ends the upward walk.
                if (enty.ProductType_parentid != 0)
                {
                    for (int i = 0; i < listType.Count; i++)
                    {
                        // Only missing rows are added, so stronger rights already held on an
                        // ancestor are never lowered. The "T" prefix is present only on the type
                        // path, because btnOK_Click does not strip it.
                        if (PermLogic.SelectRepeat(listType[i].ID, listType[i].MemberType, enty.ProductType_parentid, 0).Rows.Count < 1)
                        {
                            PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, enty.ProductType_parentid, 0, SQLServer.Session.Session.GetUserValue.user_id, id.Substring(0, 1) == "T" ? int.Parse(id.Substring(1)) : int.Parse(id), 1, 1, "001", 0);
                        }
                    }
                    SetParentPerm(listType, enty.ProductType_parentid, 0);
                }
            }
            else
            {
                // Type 2 is reached only from the product branch below, with a top-level product's
                // id. ent.ProductType_id is the product type above it, and the walk continues from
                // there as type 0.
                if (type == 2)
                {
                    RENTANEX_ProductCateEntity ent = new RENTANEX_ProductCateEntity();
                    ProductCateLogic.SelectCommandReader(ent, ID.ToString());
                    for (int i = 0; i < listType.Count; i++)
                    {
                        if (PermLogic.SelectRepeat(listType[i].ID, listType[i].MemberType, ent.ProductType_id, 0).Rows.Count < 1)
                        {
                            PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, ent.ProductType_id, 0, SQLServer.Session.Session.GetUserValue.user_id, int.Parse(id), 1, 1, "001", 0);
                        }
                    }
                    SetParentPerm(listType, ent.ProductType_id, 0);
                }
                else
                {
                    RENTANEX_ProductEntity ent = new RENTANEX_ProductEntity();
                    ProductLogic.SelectCommandReader(ent, ID.ToString());
                    // Example: product 42 has parent 17, and 17 has parentid 0. Rows are added on
                    // product 17, then type 2 is called with 17, which adds a row on that record's
                    // ProductType_id and climbs the type chain.
                    if (ent.Product_parentid != 0)
                    {
                        for (int i = 0; i < listType.Count; i++)
                        {
                            if (PermLogic.SelectRepeat(listType[i].ID, listType[i].MemberType, ent.Product_parentid, 1).Rows.Count < 1)
                            {
                                PermLogic.InsertPermissions(listType[i].ID, listType[i].MemberType, ent.Product_parentid, 1, SQLServer.Session.Session.GetUserValue.user_id, int.Parse(id), 1, 1, "001", 0);
                            }
                        }
                        SetParentPerm(listType, ent.Product_parentid, 1);
                    }
                    else
                    {
                        // A top-level product moves to the category lookup instead of stopping.
                        // Type-0 calls end the walk once their parent id is 0.
                        SetParentPerm(listType, ent.Product_id, 2);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Depth-first over all descendants. A checked node is added even when its parent is not,
        /// so ticking a parent alone adds only that parent.
        /// </summary>
        private void DepartTreeSelected(List<Zenravik.Comm.Entity.HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode node1 in node.Nodes)
            {
                if (node1.Checked)
                {
                    Zenravik.Comm.Entity.HG_PermType sperm = new Zenravik.Comm.Entity.HG_PermType();
                    sperm.MemberType = (int)HGPermEnum.Dept_subcompanies;
                    sperm.ID = int.Parse(node1.Name);
                    // Descendant entries use Session.Drive_id as FileId, not the id of the item
                    // being edited. That value is what UpdatePerm compares with MP_id.
                    sperm.FileId = Session.Drive_id;
                    listType.Add(sperm);
                }
                DepartTreeSelected(listType, node1);
            }
        }

        /// <summary>
        /// Same depth-first walk as DepartTreeSelected, for roles. It covers only nodes that were
        /// loaded by expanding.
        /// </summary>
        private void RoleTreeSelected(List<Zenravik.Comm.Entity.HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode node1 in node.Nodes)
            {
                if (node1.Checked)
                {
                    Zenravik.Comm.Entity.HG_PermType perm = new Zenravik.Comm.Entity.HG_PermType();
                    perm.MemberType = (int)HGPermEnum.Role;
                    perm.ID = int.Parse(node1.Name);
                    perm.FileId = Session.Drive_id;
                    listType.Add(perm);
                }
                RoleTreeSelected(listType, node1);
            }
        }

        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown on any tab records it as selected and redraws all four images. Showing the
            // matching panel is left to that tab's Click handler.
            p = (PictureBox)sender;
            // Stores the tab's Name, which the MouseEnter and MouseLeave handlers compare against
            // to keep the selected image.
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
                default:
                    break;
            }
        }
    }
}
