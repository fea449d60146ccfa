/*
 * Adds a department or edits one, then mirrors the change onto department folders on mapped
 * drives. The caller sets parentdeptID or deptID and CU before the form loads; WinDepart_Load uses
 * them to bind the parent combo and its tree and, when editing, to fill the text boxes and
 * remember the original name. Adding inserts a row built by textToEntity and, for each qualifying
 * drive, creates a folder path through Create.createpes. Editing checks the new parent with
 * ifsondepart, blocks the change when users exist up to three levels below, updates the row and
 * sends old|new folder path pairs over the session UDP socket. Folder paths come from walking
 * parent ids up to department 1 with the shared deptEntity.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.Manage.ManageTissue
{
    /// <summary>
    /// 部门管理_添加、修改
    /// </summary>
    public class WinDepart : BasicForm1
    {
        /// <summary>
        /// 父部门的默认ID
        /// </summary>
        public string parentdeptID = "";
        /// <summary>
        /// 部门默认ID
        /// </summary>
        public string deptID = "";
        /// <summary>
        /// Selects the mode: false means add, where Load needs parentdeptID; true means edit, where
        /// Load needs deptID. Both save handlers branch on it.
        /// </summary>
        public bool CU = false;

        /// <summary>
        /// Builds the outgoing rename message in btndeptSave_Click through SendKey(84, ...).
        /// </summary>
        private SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();
        /// <summary>
        /// SelectAcceptDrive(1) supplies the drive rows whose HG_M_ID and HG_M_IP columns feed
        /// every folder path built here.
        /// </summary>
        private Calrivan.SQLServer.Logic.HG_MappingInfoLogic MappingInfo = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
        /// <summary>
        /// For each drive, selcount(id, "3") returning "1" decides whether the drive takes
        /// department folders. selstr(id, "3") gives the segment placed after the drive's IP.
        /// </summary>
        private Calrivan.SQLServer.Logic.HG_M_FolderLogic mfolder = new Calrivan.SQLServer.Logic.HG_M_FolderLogic();
        private Calrivan.SQLServer.Logic.HG_dms_folderLogic FolderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();
        private Calrivan.SQLServer.Entity.HG_dms_folderEntity FolderEntity = new Calrivan.SQLServer.Entity.HG_dms_folderEntity();
        private Calrivan.SQLServer.Logic.HG_oc_departmentLogic deptLogic = new Calrivan.SQLServer.Logic.HG_oc_departmentLogic();
        /// <summary>
        /// Scratch entity shared by the ancestor walks in both save handlers and in deptFolderPath.
        /// Each walk overwrites it, so its contents carry no meaning between calls.
        /// </summary>
        private Calrivan.SQLServer.Entity.HG_oc_departmentEntity deptEntity = new Calrivan.SQLServer.Entity.HG_oc_departmentEntity();
        private Calrivan.SQLServer.Logic.HG_oc_userDepartmentLogic UserDeptLogic = new Calrivan.SQLServer.Logic.HG_oc_userDepartmentLogic();

        public WinDepart()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Name as loaded in edit mode. It is kept so the rename message can rebuild the folder
        /// path under the old name after the text box has changed. It stays empty in add mode.
        /// </summary>
        string name = "";
        /// <summary>
        /// 载入部门管理页面时运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WinDepart_Load(object sender, EventArgs e)
        {

            // Add mode: the combo is bound and filled only when a parent id was passed.
            // parentdeptID must be numeric, or int.Parse throws.
            if (this.parentdeptID != "" && CU != true)
            {
                this.BindCombo();
                InitMcdTypeTree();
                this.cobDeptParent.SelectedValue = int.Parse(parentdeptID);

                btndeptCreat.Visible = true;
            }

            // Edit mode hides the save-and-continue button, because that handler only inserts.
            if (deptID != "" && CU == true)
            {

                btndeptCreat.Visible = false;
                // A parent id of 0 leaves the combo unbound. btndeptSave_Click then sees a null
                // SelectedValue and saves the department with parent 0.
                int k = int.Parse(deptLogic.selectDeptParentIDById(int.Parse(deptID)));
                if (k != 0)
                {
                    this.BindCombo();
                    InitMcdTypeTree();
                    this.cobDeptParent.SelectedValue = k;
                }


                Calrivan.SQLServer.Entity.HG_oc_departmentEntity entity = new Calrivan.SQLServer.Entity.HG_oc_departmentEntity();
                // The entity is filled by id. Its name goes both to the box and to name, so the
                // old folder path can still be derived after editing.
                deptLogic.SelectCommandReader(entity, int.Parse(deptID));

                this.txtdeptname.Texts = entity.dept_name;
                name = entity.dept_name;
                this.txtdeptRemark.Texts = entity.dept_remark;
            }


        }

        /// <summary>
        /// 初始化部门选择树
        /// </summary>
        private void InitMcdTypeTree()
        {
            // The drop-down tree is built apart from the flat list bound by BindCombo. Load calls
            // BindCombo first and then this method.
            TreeView treeView1 = this.cobDeptParent.TreeView;

            DataTable dt = new DataTable();
            // Parent id "0" selects the top-level departments. Each becomes a root node whose
            // whole subtree addNode loads at once, with one query per department.
            dt = deptLogic.SelectCommandDeptInfo("0");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Text holds the name and Name holds the id; addNode reads that id back from Name
                // to query children.
                TreeNode node = new TreeNode();
                node.Text = dt.Rows[i]["dept_name"].ToString();
                node.Name = dt.Rows[i]["dept_id"].ToString();

                treeView1.Nodes.Add(node);
                node.Expand();
                this.addNode(node, treeView1);
            }
        }

        /// <summary>
        /// 插入树子节点
        /// </summary>
        /// <param name="node">父节点</param>
        /// <param name="treeView">树控件名称</param>
        public void addNode(TreeNode node, TreeView treeView)
        {
            // Redraw is suspended during the fill. Each recursive call nests its own
            // BeginUpdate/EndUpdate pair, and the finally block releases it even when a query
            // throws.
            treeView.BeginUpdate();
            try
            {
                // A node that already has children is not queried again, so calling this on a
                // filled node adds nothing.
                if (node.Nodes.Count == 0)
                {
                    DataTable dt = new DataTable();

                    dt = deptLogic.SelectCommandDeptInfo(node.Name);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode nodEnew = new TreeNode();
                        nodEnew.Text = dt.Rows[i]["dept_name"].ToString();
                        nodEnew.Name = dt.Rows[i]["dept_id"].ToString();
                        node.Nodes.Add(nodEnew);
                        // The recursion goes depth-first, as deep as the department hierarchy, and
                        // ends at departments with no child rows.
                        this.addNode(nodEnew, treeView);
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// 绑定部门下拉列表
        /// </summary>
        private void BindCombo()
        {
            // The flat list of all departments backs SelectedValue, which the save handlers read
            // as the chosen parent id.
            this.cobDeptParent.DataSource = this.deptLogic.SelectAllDeptInfo();
            this.cobDeptParent.ValueMember = "dept_id";
            this.cobDeptParent.DisplayMember = "dept_name";

        }

        /// <summary>
        /// 添加或编辑页面-保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btndeptSave_Click(object sender, EventArgs e)
        {

            // Add branch: a non-empty name is required, and then the name is checked against
            // siblings under the chosen parent before inserting.
            if (CU != true)
            {
                if (this.txtdeptname.Texts != "")
                {
                    Int32 res = 0;
                    // textToEntity parses the selected value as the parent id; Load set it from
                    // parentdeptID.
                    Calrivan.SQLServer.Entity.HG_oc_departmentEntity entity = this.textToEntity(this.cobDeptParent.SelectedValue.ToString());

                    //排除部门同名
                    res = this.deptLogic.SelectCommandSingleDept(entity.dept_parentId, entity.dept_name);
                    // Any positive result means a sibling already has this name, and nothing is
                    // inserted.
                    if (res > 0)
                    {
                        MsgBox.Show(this, "提示", "已存在部门同名");
                    }
                    else
                    {
                        res = deptLogic.InsertCommand(entity);
                        // A result of zero or more counts as success; only a negative result shows
                        // the error.
                        if (res >= 0)
                        {
                            MsgBox.Show(this, "提示", "部门(" + entity.dept_name + ")添加成功");
                            DataTable dt = new DataTable();
                            dt = MappingInfo.SelectAcceptDrive(1);
                            string strpath = "";
                            foreach (DataRow drT in dt.Rows)
                            {
                                if (mfolder.selcount(drT["HG_M_ID"].ToString(), "3") == "1")
                                {
                                    // Department 1 is the top of the folder tree and never appears
                                    // as a segment. Example: a new "Sales" under 5 "East", whose
                                    // parent is 3 "Region", whose parent is 1. strpath becomes
                                    // "East", then "Region\East", and the walk stops because the
                                    // parent of 3 is 1. The result is
                                    // IP\segment\Region\East\Sales.
                                    if (entity.dept_parentId != 1)
                                    {
                                        deptLogic.SelectCommandReader(deptEntity, entity.dept_parentId);
                                        strpath = deptEntity.dept_name;
                                        // The walk reads one row per ancestor and stops on
                                        // reaching a department whose parent is 1.
                                        while (deptEntity.dept_parentId != 1)
                                        {
                                            deptLogic.SelectCommandReader(deptEntity, deptEntity.dept_parentId);
                                            strpath = deptEntity.dept_name + "\\" + strpath;
                                        }
                                        strpath = mfolder.selstr(drT["HG_M_ID"].ToString(), "3") + "\\" + strpath;
                                        strpath = drT["HG_M_IP"].ToString() + "\\" + strpath + "\\" + entity.dept_name;
                                    }
                                    else
                                    {
                                        // Directly under department 1, the path is just IP,
                                        // segment and the new name.
                                        strpath = drT["HG_M_IP"].ToString() + "\\" + mfolder.selstr(drT["HG_M_ID"].ToString(), "3") + "\\" + entity.dept_name;
                                    }

                                    BrameTo.Manage.ManageInfo.Create dept = new BrameTo.Manage.ManageInfo.Create();
                                    dept.createpes(strpath);
                                }
                            }

                        }
                        else
                        {

                            MsgBox.Show(this, "您的操作有误");
                        }
                    }
                }
                else
                {

                    MsgBox.Show(this, "部门名称不能为空");
                }
            }
            else
            {
                // Edit branch: a chosen parent equal to the department itself, or one that
                // ifsondepart places inside its subtree, is refused before anything is written.
                if (cobDeptParent.SelectedValue != null)
                {
                    if (cobDeptParent.SelectedValue.ToString() == deptID || !ifsondepart(int.Parse(cobDeptParent.SelectedValue.ToString())))
                    {
                        MsgBox.Show(this, "不能选择本身或者子部门");
                        return;
                    }
                }
                Int32 res = 0;
                Calrivan.SQLServer.Entity.HG_oc_departmentEntity entity = new Calrivan.SQLServer.Entity.HG_oc_departmentEntity();
                // With no selection, which happens when Load left the combo unbound for a
                // department with parent 0, the parent stays 0.
                if (cobDeptParent.SelectedValue == null)
                {
                    entity = this.textToUpdateEntity(0, int.Parse(deptID));
                }
                else
                {
                    entity = this.textToUpdateEntity(int.Parse(cobDeptParent.SelectedValue.ToString()), int.Parse(deptID));
                }
                //排除部门同名
                res = this.deptLogic.SelectCommandSingleDept(entity.dept_parentId, entity.dept_name);

                // The user check below runs inside the loop over qualifying drives. It repeats for
                // each such drive and does not run when no drive row qualifies.
                DataTable dtmm = new DataTable();
                dtmm = MappingInfo.SelectAcceptDrive(1);
                int dept1 = 0;
                foreach (DataRow drT in dtmm.Rows)
                {
                    if (mfolder.selcount(drT["HG_M_ID"].ToString(), "3") == "1")
                    {

                        // Looks at three levels below the edited department: children (dt3),
                        // grandchildren (dt4) and great-grandchildren (dt5). The edited
                        // department's own users are not looked up here.
                        DataTable dt3 = deptLogic.SelectDepartmentByParid(entity.dept_id);
                        for (int j3 = 0; j3 < dt3.Rows.Count; j3++)
                        {
                            if (UserDeptLogic.SelectCommandUserDerp(dt3.Rows[j3]["dept_id"].ToString()).Rows.Count > 0)
                            {
                                dept1 = 1;
                                // Each break exits only its own loop, so the outer loops keep
                                // scanning, but dept1 stays 1 once set.
                                break;
                            }
                            DataTable dt4 = deptLogic.SelectDepartmentByParid(int.Parse(dt3.Rows[j3]["dept_id"].ToString()));
                            for (int j4 = 0; j4 < dt4.Rows.Count; j4++)
                            {
                                if (UserDeptLogic.SelectCommandUserDerp(dt4.Rows[j4]["dept_id"].ToString()).Rows.Count > 0)
                                {
                                    dept1 = 1;
                                    break;
                                }

                                DataTable dt5 = deptLogic.SelectDepartmentByParid(int.Parse(dt4.Rows[j4]["dept_id"].ToString()));
                                for (int j5 = 0; j5 < dt5.Rows.Count; j5++)
                                {
                                    if (UserDeptLogic.SelectCommandUserDerp(dt5.Rows[j5]["dept_id"].ToString()).Rows.Count > 0)
                                    {
                                        dept1 = 1;
                                        break;
                                    }

                                }
                            }

                        }
                    }
                }
                // Any user found below blocks the edit and returns, so the form stays open.
                if (dept1 == 1)
                {
                    MsgBox.Show(this, "部门或子部门下存在用户");
                    return;
                }

                // A name match is a conflict only when the returned value differs from deptID. A
                // department can therefore keep its own name under the same parent.
                if (res > 0 && res != int.Parse(deptID))
                {
                    MsgBox.Show(this, "已存在部门同名");
                }
                else
                {
                    // The old parent must be read before UpdateCommand; after the update the
                    // lookup returns the parent just saved, and the old folder path could not be
                    // rebuilt.
                    int oldParentId = int.Parse(deptLogic.selectDeptParentIDById(int.Parse(deptID)));
                    res = deptLogic.UpdateCommand(entity);
                    if (res >= 0)
                    {

                        MsgBox.Show(this, "部门(" + entity.dept_name + ")修改成功");

                        DataTable dt = new DataTable();
                        dt = MappingInfo.SelectAcceptDrive(1);

                        string senddept = "";
                        string name1 = "";
                        string strpath = "";
                        // Each qualifying drive adds one pair. Example: renaming "East" to "West"
                        // under department 1 adds IP\segment\East|IP\segment\West;.
                        foreach (DataRow drT in dt.Rows)
                        {
                            if (mfolder.selcount(drT["HG_M_ID"].ToString(), "3") == "1")
                            {
                                // The new path (strpath) and the old path (name1, from the name
                                // loaded in WinDepart_Load under the parent held before the
                                // update) come from the same ancestor walk. The server receives
                                // them as an old|new pair.
                                strpath = deptFolderPath(drT, entity.dept_parentId, entity.dept_name);
                                name1 = deptFolderPath(drT, oldParentId, name);
                                // senddept collects the pair from every qualifying drive for the
                                // send below.
                                senddept += name1 + "|" + strpath + ";";
                            }
                        }
                        // All pairs go out in one message with key 84 to the session's remote
                        // address. The message is sent even when senddept is empty.
                        SQLServer.Session.Session.udpScocket.SendMsg(disk.SendKey(84, senddept), SQLServer.Session.Session.remoteIP);
                    }
                    else
                    {
                        MsgBox.Show(this, "您的操作有误");
                    }
                }
            }
            // Every save path that did not return earlier reaches this line, including an empty
            // name or a duplicate, so the form closes after those messages too.
            this.Close();
        }

        /// <summary>
        /// 部门添加-数据格式转换
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        protected Calrivan.SQLServer.Entity.HG_oc_departmentEntity textToEntity(string strId)
        {
            Calrivan.SQLServer.Entity.HG_oc_departmentEntity entity = new Calrivan.SQLServer.Entity.HG_oc_departmentEntity();
            Calrivan.SQLServer.Entity.HG_oc_departmentEntity entity1 = new Calrivan.SQLServer.Entity.HG_oc_departmentEntity();
            // strId must parse as an int. The parent row read below supplies the level and the
            // inherited flags.
            entity.dept_parentId = int.Parse(strId);
            entity.dept_name = this.txtdeptname.Texts;
            entity.dept_code = "";
            // The level is the parent's level plus one; for example, a parent at level 2 gives 3.
            entity.dept_level = deptLogic.SelectDepartmentLevel(int.Parse(strId)) + 1;
            entity.dept_sortOrder = 0;
            entity.dept_remark = this.txtdeptRemark.Texts;

            // The parent is read into a separate entity, so its values can be copied without
            // overwriting the new one.
            deptLogic.SelectCommandReader(entity1, int.Parse(strId));

            // The four flags are copied from the parent, so a new department starts with the
            // parent's settings.
            entity.dept_IfbtPerm = entity1.dept_IfbtPerm;
            entity.dept_ifUninstall = entity1.dept_ifUninstall;
            entity.dept_ifUSBdis = entity1.dept_ifUSBdis;
            entity.dept_VirtualDisk = entity1.dept_VirtualDisk;

            return entity;
        }
        /// <summary>
        /// 部门修改-数据格式转换
        /// </summary>
        /// <param name="pareid">父ID</param>
        /// <param name="id">当前ID</param>
        /// <returns></returns>
        protected Calrivan.SQLServer.Entity.HG_oc_departmentEntity textToUpdateEntity(int pareid, int id)
        {
            // Only id, parent, name and remark are filled; unlike textToEntity, no level or flags
            // are read from the parent.
            Calrivan.SQLServer.Entity.HG_oc_departmentEntity entity = new Calrivan.SQLServer.Entity.HG_oc_departmentEntity();

            entity.dept_id = id;
            entity.dept_parentId = pareid;
            entity.dept_name = this.txtdeptname.Texts;
            entity.dept_remark = this.txtdeptRemark.Texts;


            return entity;
        }

        /// <summary>
        /// Folder path of a department named deptName under parentId on the drive in drT.
        /// </summary>
        private string deptFolderPath(DataRow drT, int parentId, string deptName)
        {
            // Starts from IP\segment for the drive. A parentId of 0 or 1 adds no ancestor part.
            string path = drT["HG_M_IP"].ToString() + "\\" + mfolder.selstr(drT["HG_M_ID"].ToString(), "3");
            // 0 is accepted here, unlike in the add handlers, because edit mode can save a
            // department with parent 0. Example: parentId 5 with the chain 5→3→1 and deptName
            // "Sales" gives IP\segment\Region\East\Sales.
            if (parentId != 1 && parentId != 0)
            {
                deptLogic.SelectCommandReader(deptEntity, parentId);
                string sub = deptEntity.dept_name;
                while (deptEntity.dept_parentId != 1)
                {
                    deptLogic.SelectCommandReader(deptEntity, deptEntity.dept_parentId);
                    sub = deptEntity.dept_name + "\\" + sub;
                }
                path = path + "\\" + sub;
            }
            return path + "\\" + deptName;
        }

        private bool ifsondepart(int id)
        {
            // Walks up from id one parent at a time. It returns false when the walk meets deptID,
            // meaning id lies inside the edited department's subtree, and true when it reaches
            // parent "0". Example when editing 5: for 9, whose parent is 7, whose parent is 5, the
            // call recurses to 7. The parent of 7 equals deptID, so false comes back up.
            string pid = deptLogic.selectDeptParentIDById(id);
            if (pid == deptID)
            {
                return false;
            }
            else
            {
                // For a nonzero parent, the answer for id is the answer for its parent.
                if (pid != "0")
                {
                    if (ifsondepart(int.Parse(pid)))
                    {
                        return true;
                    }
                    return false;
                }
                return true;

            }
        }

        /// <summary>
        /// 添加部门-保存并继续
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btndeptCreat_Click(object sender, EventArgs e)
        {

            // Runs the same insert as the add branch of btndeptSave_Click, but the form stays
            // open. When CU is true this shows the empty-name message; Load hides the button in
            // that mode.
            if (CU != true && this.txtdeptname.Texts != "")
            {
                if (this.txtdeptname.Texts != "")
                {

                    Int32 res = 0;
                    Calrivan.SQLServer.Entity.HG_oc_departmentEntity entity = this.textToEntity(this.cobDeptParent.SelectedValue.ToString());

                    //排除部门同名
                    res = this.deptLogic.SelectCommandSingleDept(entity.dept_parentId, entity.dept_name);
                    if (res > 0)
                    {
                        MsgBox.Show(this, "已存在部门同名");
                        // Unlike btndeptSave_Click, a duplicate returns here and keeps the entered
                        // text so it can be corrected.
                        return;
                    }

                    res = deptLogic.InsertCommand(entity);
                    if (res >= 0)
                    {
                        MsgBox.Show(this, "部门(" + entity.dept_name + ")添加成功");

                        DataTable dt = new DataTable();
                        dt = MappingInfo.SelectAcceptDrive(1);
                        string strpath = "";
                        foreach (DataRow drT in dt.Rows)
                        {
                            if (mfolder.selcount(drT["HG_M_ID"].ToString(), "3") == "1")
                            {
                                if (entity.dept_parentId != 1)
                                {
                                    deptLogic.SelectCommandReader(deptEntity, entity.dept_parentId);
                                    strpath = deptEntity.dept_name;
                                    while (deptEntity.dept_parentId != 1)
                                    {
                                        deptLogic.SelectCommandReader(deptEntity, deptEntity.dept_parentId);
                                        strpath = deptEntity.dept_name + "\\" + strpath;
                                    }
                                    strpath = mfolder.selstr(drT["HG_M_ID"].ToString(), "3") + "\\" + strpath;
                                    strpath = drT["HG_M_IP"].ToString() + "\\" + strpath + "\\" + entity.dept_name;
                                }
                                else
                                {
                                    strpath = drT["HG_M_IP"].ToString() + "\\" + mfolder.selstr(drT["HG_M_ID"].ToString(), "3") + "\\" + entity.dept_name;
                                }

                                BrameTo.Manage.ManageInfo.Create dept = new BrameTo.Manage.ManageInfo.Create();
                                dept.createpes(strpath);
                            }
                        }

                        // Clearing the boxes readies the form for the next department under the
                        // same selected parent.
                        this.txtdeptname.Texts = "";
                        this.txtdeptRemark.Texts = "";
                    }
                    else
                    {

                        MsgBox.Show(this, "您的操作有误");
                    }

                }
            }
            else
            {
                MsgBox.Show(this, "部门名称不能为空");
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void btndeptCancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        #region 窗体代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private BasicTextBox txtdeptname;
        private BasicTextBox txtdeptRemark;
        private BasicButton btndeptSave;
        private BasicButton btndeptCreat;
        private BasicButton btndeptCancel;
        /// <summary>
        /// Combo with a drop-down tree. BindCombo binds it to the flat list, and InitMcdTypeTree
        /// fills it through its TreeView.
        /// </summary>
        private ComboBoxTreeView cobDeptParent;



        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdeptname = new BasicTextBox();
            this.txtdeptRemark = new BasicTextBox();
            this.btndeptSave = new BasicButton();
            this.btndeptCreat = new BasicButton();
            this.btndeptCancel = new BasicButton();
            this.cobDeptParent = new ComboBoxTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(303, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "上级部门：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(44, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(44, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "描述：";
            // 
            // txtdeptname
            // 
            this.txtdeptname.BackColor = System.Drawing.Color.Transparent;
            this.txtdeptname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtdeptname.IfWordWrap = false;
            this.txtdeptname.IsPass = false;
            this.txtdeptname.Location = new System.Drawing.Point(116, 43);
            this.txtdeptname.Multi = false;
            this.txtdeptname.Name = "txtdeptname";
            this.txtdeptname.ReadOn = false;
            this.txtdeptname.Size = new System.Drawing.Size(202, 22);
            this.txtdeptname.TabIndex = 2;
            this.txtdeptname.Texts = "";
            // 
            // txtdeptRemark
            // 
            this.txtdeptRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtdeptRemark.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtdeptRemark.IfWordWrap = false;
            this.txtdeptRemark.IsPass = false;
            this.txtdeptRemark.Location = new System.Drawing.Point(116, 73);
            this.txtdeptRemark.Multi = true;
            this.txtdeptRemark.Name = "txtdeptRemark";
            this.txtdeptRemark.ReadOn = false;
            this.txtdeptRemark.Size = new System.Drawing.Size(202, 98);
            this.txtdeptRemark.TabIndex = 2;
            this.txtdeptRemark.Texts = "";
            // 
            // btndeptSave
            // 
            this.btndeptSave.BackColor = System.Drawing.Color.Transparent;
            this.btndeptSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndeptSave.ForeColor = System.Drawing.Color.DarkBlue;
            this.btndeptSave.Location = new System.Drawing.Point(186, 177);
            this.btndeptSave.Name = "btndeptSave";
            this.btndeptSave.Size = new System.Drawing.Size(48, 23);
            this.btndeptSave.TabIndex = 3;
            this.btndeptSave.Texts = "保存";
            this.btndeptSave.Click += new System.EventHandler(this.btndeptSave_Click);
            // 
            // btndeptCreat
            // 
            this.btndeptCreat.BackColor = System.Drawing.Color.Transparent;
            this.btndeptCreat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndeptCreat.ForeColor = System.Drawing.Color.DarkBlue;
            this.btndeptCreat.Location = new System.Drawing.Point(78, 177);
            this.btndeptCreat.Name = "btndeptCreat";
            this.btndeptCreat.Size = new System.Drawing.Size(98, 23);
            this.btndeptCreat.TabIndex = 3;
            this.btndeptCreat.Texts = "保存并继续";
            this.btndeptCreat.Click += new System.EventHandler(this.btndeptCreat_Click);
            // 
            // btndeptCancel
            // 
            this.btndeptCancel.BackColor = System.Drawing.Color.Transparent;
            this.btndeptCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndeptCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btndeptCancel.Location = new System.Drawing.Point(243, 178);
            this.btndeptCancel.Name = "btndeptCancel";
            this.btndeptCancel.Size = new System.Drawing.Size(75, 23);
            this.btndeptCancel.TabIndex = 3;
            this.btndeptCancel.Texts = "取消";
            this.btndeptCancel.Click += new System.EventHandler(this.btndeptCancel_Click);
            // 
            // cobDeptParent
            // 
            this.cobDeptParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobDeptParent.FormattingEnabled = true;
            this.cobDeptParent.Location = new System.Drawing.Point(116, 18);
            this.cobDeptParent.Name = "cobDeptParent";
            this.cobDeptParent.Size = new System.Drawing.Size(202, 20);
            this.cobDeptParent.TabIndex = 5;
            // 
            // WinDepart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(333, 210);
            this.Controls.Add(this.cobDeptParent);
            this.Controls.Add(this.btndeptCancel);
            this.Controls.Add(this.txtdeptRemark);
            this.Controls.Add(this.btndeptCreat);
            this.Controls.Add(this.btndeptSave);
            this.Controls.Add(this.txtdeptname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(343, 242);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(343, 242);
            this.Name = "WinDepart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "部门";
            this.Load += new System.EventHandler(this.WinDepart_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtdeptname, 0);
            this.Controls.SetChildIndex(this.btndeptSave, 0);
            this.Controls.SetChildIndex(this.btndeptCreat, 0);
            this.Controls.SetChildIndex(this.txtdeptRemark, 0);
            this.Controls.SetChildIndex(this.btndeptCancel, 0);
            this.Controls.SetChildIndex(this.cobDeptParent, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
