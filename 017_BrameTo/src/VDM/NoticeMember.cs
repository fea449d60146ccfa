/*
 * Lets the user pick who is notified about one file or folder, and stores any new picks through
 * HG_OA_NoticeUserLogic. On load, PermLoad fills a user grid driven by a lazily expanded
 * department tree, a checkable department tree, a flat group tree and a lazily expanded role tree,
 * and shows the item's name, so callers must set fileid and filetype before the form loads. Four
 * picture-box tabs switch between stacked panels, with SelectList holding the active tab's name.
 * btnOK_Click gathers checked users, departments, groups and roles as HG_PermType entries with
 * type codes 0, 3, 1 and 2, skips pairs already stored for the item, and inserts the rest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using Zenravik.Comm;
using Zenravik.Comm.Entity;
using BrameTo.VDM;
using SQLServerDAL.DiskOperation;

namespace BrameTo.VDM
{
    public partial class NoticeMember : BasicForm1
    {
        /// <summary>
        /// Reads the recipients already stored for the item and inserts new ones in btnOK_Click.
        /// </summary>
        private HG_OA_NoticeUserLogic NoticeUserLogic = new HG_OA_NoticeUserLogic();
        /// <summary>
        /// Serves every department query: roots with parent "0", children by a department id, and
        /// the child-existence probes that decide whether a node gets an expand placeholder.
        /// </summary>
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        HG_oc_userDepartmentLogic userDeptLogic = new HG_oc_userDepartmentLogic();
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
        HG_oc_userInUserGroupLogic userInUserGroupLogic = new HG_oc_userInUserGroupLogic();
        HG_oc_positionLogic positionLogic = new HG_oc_positionLogic();
        /// <summary>
        /// The only instance in this form used by a method is userDeptLogic (through
        /// BindDeptUserInfo), along with deptLogic, userGroupLogic and positionLogic; the other
        /// logic objects declared here are not called by the methods in this class.
        /// </summary>
        HG_oc_userPositionLogic userPositionLogic = new HG_oc_userPositionLogic();
        HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// Supplies AddDummyNode and RemoveDummyNode, which all three lazily loaded trees share to
        /// mark nodes whose children are fetched on first expand.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Name of the tab picture box that is currently selected; it starts at "pic_user" and is
        /// changed only in ListBtn_MouseDown. The hover handlers compare against it so the selected
        /// tab keeps its selected image.
        /// </summary>
        string SelectList = "pic_user";

        public NoticeMember()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the sender of the last tab mouse event; each handler overwrites it before reading
        /// it, so it carries no state from one event to the next.
        /// </summary>
        private PictureBox p;
        private int _fileid;
        /// <summary>
        /// With _fileid, identifies the item whose recipients are edited; PermLoad treats 0 as a
        /// file and any other value as a folder.
        /// </summary>
        private int _filetype;

        /// <summary>
        /// Must be set before the Load event, because PermLoad reads it to fetch the item's name
        /// and btnOK_Click writes it into each new recipient row.
        /// </summary>
        public int fileid
        {
            get { return _fileid; }
            set { _fileid = value; }
        }
        #region 属性

        /// <summary>
        /// 0 loads the name through fileLogic; any other value loads it through folderLogic. The
        /// same value is passed to SelectAllUser and stored as Nuser_filetype.
        /// </summary>
        public int filetype
        {
            get { return _filetype; }
            set { _filetype = value; }
        }
        #endregion

        #region 事件

        /// <summary>
        /// Each tab has this enter/leave pair. On enter, the hover image appears only when the tab
        /// is not the selected one, so the selected tab never loses its selected look.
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
        /// Restores the tab's resting image on leave: the selected image if it is the active tab,
        /// the plain one otherwise. This undoes whatever the enter handler showed.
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
        /// All four tab panels share the same location and size (3,29, 753x407), so bringing one to
        /// the front hides the other three.
        /// </summary>
        private void pic_user_Click(object sender, EventArgs e)
        {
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

        private void pic_depart_Click(object sender, EventArgs e)
        {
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

        private void pic_userGroup_Click(object sender, EventArgs e)
        {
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

        private void pic_role_Click(object sender, EventArgs e)
        {
            pan_role.BringToFront();
        }

        /// <summary>
        /// Wired to the MouseDown of all four tabs. MouseDown fires before Click, so SelectList and
        /// the images are already updated when the matching Click handler brings its panel forward.
        /// The switch sets the selected image on the pressed tab and the plain image on the other
        /// three, and any other sender name leaves the images unchanged.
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

                default:
                    break;
            }

        }

        private void PermGroup_Load(object sender, EventArgs e)
        {
            PermLoad();
        }
        #endregion

        #region 方法
        /// <summary>
        /// The three images are added in this order, so index 0 is the house image for departments,
        /// 1 the group image for groups and 2 the status image for roles. Every ImageIndex and
        /// SelectedImageIndex used below depends on that order.
        /// </summary>
        private void PermLoad()
        {
            imList.Images.Add(BrameTo.Properties.Resources.house);
            imList.Images.Add(BrameTo.Properties.Resources.group);
            imList.Images.Add(BrameTo.Properties.Resources.status_online);
            DepartTree.SelectedImageIndex = 0;
            GroupTree.SelectedImageIndex = 1;
            RoleTree.SelectedImageIndex = 2;

            // Each Bind call runs one query per root and more per child probe. BindDepartUser
            // comes first and, by selecting nodes, also fills the user grid.
            BindDepartUser();
            BindDepart();
            BindGroup();
            BindRole();

            // Reads only the item's display name into lblname; for example, filetype 0 with fileid
            // 42 shows the file name of file 42, and filetype 1 with fileid 42 shows folder 42's
            // folder_name.
            if (filetype == 0)
            {
                HG_dms_fileEntity filEntity = new HG_dms_fileEntity();
                fileLogic.SelectCommandReader(filEntity, fileid);
                lblname.Text = filEntity.file_name;
            }
            else 
            {
                HG_dms_folderEntity folEntity = new HG_dms_folderEntity();
                folderLogic.SelectCommandReader(folEntity, fileid);
                lblname.Text = folEntity.folder_name;
            }
        }
        #region 部门人员加载(PUR)

        /// <summary>
        /// Loads root departments, those returned for parent "0", into the user-tab tree. Each root
        /// always gets a placeholder child, so calling Expand raises BeforeExpand and loads the
        /// real children at once. Setting SelectedNode raises AfterSelect for each root in turn, so
        /// the grid ends up showing the last root's users.
        /// </summary>
        private void BindDepartUser()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode tNode = new TreeNode();
                tNode.Text = dt.Rows[i]["dept_name"].ToString();
                tNode.Name = dt.Rows[i]["dept_id"].ToString();

                DepartUserTree.Nodes.Add(tNode);
                //添加一个虚拟的儿子节点
                disk.AddDummyNode(tNode);
                tNode.Expand();
                DepartUserTree.SelectedNode = tNode;
            }
        }

        /// <summary>
        /// Loads a department's children on demand. After the placeholder is removed, the Count ==
        /// 0 test decides whether a query is needed, so a node that already holds real children
        /// from an earlier expand is not loaded twice. BeginUpdate/EndUpdate in try/finally keeps
        /// the tree from redrawing per node and always resumes drawing, even when loading throws.
        /// </summary>
        private void DepartUserTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            //属性可以设置获得了一定的重画等级，但是树视图存在细微的空白，减少效果设置TreeView的BeginUpdate和EndUpdate。
            DepartUserTree.BeginUpdate();
            try
            {
                //删除占位符
                disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(e.Node.Name);
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        TreeNode tNode = new TreeNode();
                        tNode.Text = dt.Rows[k]["dept_name"].ToString();
                        tNode.Name = dt.Rows[k]["dept_id"].ToString();
                        e.Node.Nodes.Add(tNode);
                        //如果存在某个节点有儿子节点，则给这个节点添加一个虚拟的儿子节点
                        try
                        {
                            // The inner empty catch means a failing probe leaves that child with
                            // no expand marker instead of stopping the rest of the siblings from
                            // loading.
                            if (deptLogic.SelectCommandDeptInfo(tNode.Name).Rows.Count > 0)
                                disk.AddDummyNode(tNode);
                        }
                        catch
                        {

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //继续操作用户界面
                DepartUserTree.EndUpdate();
            }
        }

        /// <summary>
        /// Node names hold dept_id, so int.Parse turns the selected node into the department id.
        /// The empty search text with flag 1 is the same call btnSearch_Click makes with cbSearch
        /// checked.
        /// </summary>
        private void DepartUserTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BindDeptUserInfo(int.Parse(e.Node.Name), "", 1);
        }

        /// <summary>
        /// Binds the grid to the users returned for a department; str is passed as both search
        /// arguments and flag is passed through unchanged. AutoGenerateColumns is false, so only
        /// the designer columns whose DataPropertyName matches a result column are shown. The first
        /// row is deselected after binding.
        /// </summary>
        public void BindDeptUserInfo(int DeptID, string str, int flag)
        {
            DepartUserGrd.AutoGenerateColumns = false;
            DepartUserGrd.DataSource = userDeptLogic.SelectCommandUserInfo(DeptID, str, str, flag);
            if (DepartUserGrd.Rows.Count > 0)
                DepartUserGrd.Rows[0].Selected = false;
        }
        #endregion

        /// <summary>
        /// Searches within the department selected in the tree, so a node must be selected;
        /// BindDepartUser selects one whenever at least one root department exists. With cbSearch
        /// checked (its default), flag 1 is passed; unchecked passes 0.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (cbSearch.Checked)
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Texts, 1);
            }
            else
            {
                BindDeptUserInfo(int.Parse(DepartUserTree.SelectedNode.Name), txtSearch.Texts, 0);
            }
        }

        /// <summary>
        /// The grid and checkbox column are read-only, so checks are set here in code. A click on
        /// the checkbox header (row -1, column 0) toggles the whole list: if any row is checked,
        /// all are cleared; if none is, all are set. For example, rows checked as [false, true,
        /// false] become all false, and all false becomes all true.
        /// </summary>
        private void DepartUserGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 & e.ColumnIndex == 0)
            {
                bool flag = true;
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string checkbox = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (checkbox == "True")
                    {
                        flag = false;
                        break;
                    }
                }
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    if (flag)
                    {
                        System.Windows.Forms.DataGridViewCheckBoxCell chk = (System.Windows.Forms.DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        chk.Value = true;
                
                    }
                    else
                    {
                        System.Windows.Forms.DataGridViewCheckBoxCell chk = (System.Windows.Forms.DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        chk.Value = false;
                
                    }
                }
            }
            // A click anywhere in a data row flips that row's check, read through
            // EditedFormattedValue: "True" becomes false and anything else becomes true.
            if (e.RowIndex >= 0)
            {
                string checkbox = DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                int s = checkbox == "True" ? 0 : 1;
                ((System.Windows.Forms.DataGridViewCheckBoxCell)DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"]).Value = s == 1 ? true : false;
            }
        }
        #region 部门人员加载(CUS)

        /// <summary>
        /// Same root load as BindDepartUser, but for the checkable department tab: here a root gets
        /// a placeholder only when a probe finds it has child departments, so leaf roots show no
        /// expand sign.
        /// </summary>
        private void BindDepart()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode tNode = new TreeNode();
                tNode.Text = dt.Rows[i]["dept_name"].ToString();
                tNode.Name = dt.Rows[i]["dept_id"].ToString();
                tNode.ImageIndex = 0;

                DepartTree.Nodes.Add(tNode);
                //如果存在某个节点有儿子节点，则给这个节点添加一个虚拟的儿子节点
                if (deptLogic.SelectCommandDeptInfo(tNode.Name).Rows.Count > 0)
                    disk.AddDummyNode(tNode);
                
                tNode.Expand();
                DepartTree.SelectedNode = tNode;
            }
        }

        /// <summary>
        /// Removes the placeholder before BindDepartSonNode runs, so its Count == 0 test sees only
        /// real children.
        /// </summary>
        private void DepartTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            //删除占位符
            disk.RemoveDummyNode(e.Node);
            BindDepartSonNode(e.Node);
        }

        /// <summary>
        /// Same lazy load as DepartUserTree_BeforeExpand but for DepartTree, with ImageIndex 0 on
        /// each child. Children are created unchecked, so checking a parent does not check its
        /// loaded children.
        /// </summary>
        private void BindDepartSonNode(TreeNode node)
        {
            DepartTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = deptLogic.SelectCommandDeptInfo(node.Name);
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        TreeNode tNode = new TreeNode();
                        tNode.Text = dt.Rows[k]["dept_name"].ToString();
                        tNode.Name = dt.Rows[k]["dept_id"].ToString();
                        tNode.ImageIndex = 0;
                        node.Nodes.Add(tNode);
                        //如果存在某个节点有儿子节点，则给这个节点添加一个虚拟的儿子节点
                        try
                        {
                            if (deptLogic.SelectCommandDeptInfo(tNode.Name).Rows.Count > 0)
                                disk.AddDummyNode(tNode);
                        }
                        catch
                        {

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //继续操作用户界面
                DepartTree.EndUpdate();
            }
        }
        #endregion

        #region 用户组加载
        /// <summary>
        /// Groups are loaded flat with no placeholders or expand handler, so GroupTree only ever
        /// holds top-level nodes and btnOK_Click scans them without recursion.
        /// </summary>
        private void BindGroup()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = userGroupLogic.SelectCommandGroupInfo();
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode tNode = new TreeNode();
                tNode.Text = dt.Rows[i]["group_name"].ToString();
                tNode.Name = dt.Rows[i]["group_id"].ToString();
                tNode.Checked = false;
                tNode.ImageIndex = 1;

                GroupTree.Nodes.Add(tNode);
                tNode.Expand();
            }
        }
        #endregion

        #region 角色加载
        /// <summary>
        /// Roles (positions) load like departments: SelectCommandPsnInfo(0) returns the roots, and
        /// a role gets a placeholder only when a query on its own id returns rows. position_id is
        /// parsed back from the node name on every lookup.
        /// </summary>
        private void BindRole()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = positionLogic.SelectCommandPsnInfo(0);

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode tNode = new TreeNode();
                tNode.Text = dt.Rows[i]["position_name"].ToString();
                tNode.Name = dt.Rows[i]["position_id"].ToString();
                tNode.ImageIndex = 2;

                RoleTree.Nodes.Add(tNode);
                if (positionLogic.SelectCommandPsnInfo(int.Parse(tNode.Name)).Rows.Count > 0)
                    disk.AddDummyNode(tNode);
                tNode.Expand();
                RoleTree.SelectedNode = tNode;
            }
        }

        private void RoleTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            //删除占位符
            disk.RemoveDummyNode(e.Node);
            BindDRoleSonNode(e.Node);
        }

        /// <summary>
        /// Lazy child load for the role tree, same pattern as BindDepartSonNode but keyed by the
        /// parsed position id and using ImageIndex 2.
        /// </summary>
        private void BindDRoleSonNode(TreeNode node)
        {
            //属性可以设置获得了一定的重画等级，但是树视图存在细微的空白，减少效果设置TreeView的BeginUpdate和EndUpdate。
            RoleTree.BeginUpdate();
            try
            {
                if (node.Nodes.Count == 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = positionLogic.SelectCommandPsnInfo(int.Parse(node.Name));
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        TreeNode tNode = new TreeNode();
                        tNode.Text = dt.Rows[k]["position_name"].ToString();
                        tNode.Name = dt.Rows[k]["position_id"].ToString();
                        tNode.ImageIndex = 2;
                        node.Nodes.Add(tNode);
                        //如果存在某个节点有儿子节点，则给这个节点添加一个虚拟的儿子节点
                        try
                        {
                            if (positionLogic.SelectCommandPsnInfo(int.Parse(tNode.Name)).Rows.Count > 0)
                                disk.AddDummyNode(tNode);
                        }
                        catch
                        {

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //继续操作用户界面
                RoleTree.EndUpdate();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Collects every checked choice across the four tabs into one list: grid users as type 0,
        /// departments as 3, groups as 1, roles as 2. Tree checks are found by walking loaded
        /// nodes, so departments or roles under a never-expanded node are not in the tree and
        /// cannot be collected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                List<HG_PermType> listType = new List<HG_PermType>();
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string checkbox = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (checkbox == "True")
                    {
                        HG_PermType type = new HG_PermType();
                        type.MemberType = 0;
                        type.ID = int.Parse(DepartUserGrd.Rows[i].Cells["clID"].EditedFormattedValue.ToString());
                        listType.Add(type);
                    }

                }
                foreach (TreeNode node in DepartTree.Nodes)
                {
                    if (node.Checked)
                    {
                        HG_PermType type = new HG_PermType();
                        type.MemberType = 3;
                        type.ID = int.Parse(node.Name);
                        listType.Add(type);
                    }
                    DepartTreeSelected(listType, node);
                }

                foreach (TreeNode node in GroupTree.Nodes)
                {
                    if (node.Checked)
                    {
                        HG_PermType type = new HG_PermType();
                        type.MemberType = 1;
                        type.ID = int.Parse(node.Name);
                        listType.Add(type);
                    }
                }

                foreach (TreeNode node in RoleTree.Nodes)
                {
                    if (node.Checked)
                    {
                        HG_PermType type = new HG_PermType();
                        type.MemberType = 2;
                        type.ID = int.Parse(node.Name);
                        listType.Add(type);
                    }
                    RoleTreeSelected(listType, node);
                }
                // dt holds the recipients already stored for this item. A pair is inserted only
                // when no row matches both member_id and member_type. For example, picks (0,5),
                // (0,7), (3,12) with (0,7) already stored insert only (0,5) and (3,12).
                DataTable dt = NoticeUserLogic.SelectAllUser(fileid, filetype);
                for (int j = 0; j < listType.Count; j++)
                {
                    DataRow[] row = dt.Select("member_id='" + listType[j].ID + "' and member_type='" + listType[j].MemberType + "'");
                    if (row.Length == 0)
                    {
                        HG_OA_NoticeUserEntity entity = new HG_OA_NoticeUserEntity();
                        entity.member_id = listType[j].ID;
                        entity.member_type = listType[j].MemberType;
                        entity.Nuser_file = fileid;
                        entity.Nuser_filetype = filetype;
                        NoticeUserLogic.InsertCommand(entity);
                    }
                }
                // Returning Yes closes the modal dialog. On any exception the catch shows a
                // message and leaves DialogResult unset, so the form stays open, while rows
                // inserted before the failure remain stored.
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception)
            {
                MsgBox.Show(this, "错误提示！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Depth-first walk below one department node, adding each checked descendant as type 3.
        /// The caller checks the root itself, so each node is visited exactly once.
        /// </summary>
        private void DepartTreeSelected(List<HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode node1 in node.Nodes)
            {
                if (node1.Checked)
                {
                    HG_PermType type1 = new HG_PermType();
                    type1.MemberType = 3;
                    type1.ID = int.Parse(node1.Name);
                    listType.Add(type1);
                }
                DepartTreeSelected(listType, node1);
            }
        }

        /// <summary>
        /// Same depth-first walk as DepartTreeSelected for the role tree, adding each checked
        /// descendant as type 2.
        /// </summary>
        private void RoleTreeSelected(List<HG_PermType> listType, TreeNode node)
        {
            foreach (TreeNode node1 in node.Nodes)
            {
                if (node1.Checked)
                {
                    HG_PermType type1 = new HG_PermType();
                    type1.MemberType = 2;
                    type1.ID = int.Parse(node1.Name);
                    listType.Add(type1);
                }
                RoleTreeSelected(listType, node1);
            }
        }


    }
}
