/*
 * Dialog that adds or edits one role, stored as an HG_oc_position record, under a chosen parent
 * role. On load it builds the parent combo's tree by walking positions recursively from parent 0
 * and binds its list to all roles. It then preselects parentroleID when adding, or loads roleID's
 * parent and fields when editing. Saving builds an entity through PnsTextToEntity (add) or
 * PnsTextToEntity2 (edit) and checks for a same-named role under that parent before inserting or
 * updating; in edit mode ifsonrole first rejects the role itself or any of its descendants as the
 * parent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    public partial class WinRole :BasicForm1
    {
        /// <summary>
        /// Parent id, as text, to preselect when adding; it is ignored in edit mode.
        /// </summary>
        public string parentroleID;
        public bool CU;
        /// <summary>
        /// Id of the role being edited; ifsonrole compares it as a string with int.ToString()
        /// output, so it must be plain integer text.
        /// </summary>
        public string roleID;
        HG_oc_positionLogic positionLogic = new HG_oc_positionLogic();
        HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();

        public WinRole()
        {
            InitializeComponent();
        }

        private void WinRole_Load(object sender, EventArgs e)
        {
            InitMcdTypeTree();
            BindCombo();
            if (parentroleID!=null && !CU)
            {
                cobRoleParent.SelectedValue = Int32.Parse(parentroleID);
                btndeptCreat.Visible = true;
            }
            if (roleID != null && CU)
            {
                btndeptCreat.Visible = false;
                int parentID = positionLogic.selectParentIDById(Int32.Parse(roleID));
                // Parent 0 means top-level, so there is no row to select; the combo shows 角色
                // instead, and the save handler maps that text back to parent 0.
                if (parentID == 0)
                {
                    cobRoleParent.Text = "角色";
                }
                else
                {
                    cobRoleParent.SelectedValue = parentID;
                }
                HG_oc_positionEntity roleEntity = new HG_oc_positionEntity();
                positionLogic.SelectCommandReader(roleEntity, Int32.Parse(roleID));
                txtPsnName.Texts = roleEntity.position_name;
                txtPsnRemark.Texts = roleEntity.position_remark;
            }
        }

        #region 递归读出所有职位
        //初始化树的根节点。
        private void InitMcdTypeTree()
        {

            TreeView dvMcd = cobRoleParent.TreeView;
            DataTable CoreTree = new DataTable();
            // Queried per parent id (here 0, and in addNode the node's id); the rows for 0 become
            // the tree's roots.
            CoreTree = positionLogic.SelectCommandPsnInfo(0);

            for (int mcdType = 0; mcdType < CoreTree.Rows.Count; mcdType++)
            { 
                TreeNode mtn = new TreeNode();
                mtn.Text = CoreTree.Rows[mcdType]["position_name"].ToString();
                // The node Name holds the position id, which addNode parses back to fetch the
                // children.
                mtn.Name = CoreTree.Rows[mcdType]["position_id"].ToString();
                dvMcd.Nodes.Add(mtn);
                mtn.Expand();
                addNode(mtn, dvMcd);

            }
        }

        //添加当前节点的子节点
        public void addNode(TreeNode node, TreeView treeView)
        {
            // Each recursive call begins its own update, and the finally block ends it, so the
            // calls stay paired even if a query throws.
            treeView.BeginUpdate();
            try
            {
                // Only a node with no children yet is filled, so a repeated call adds no duplicate
                // children.
                if (node.Nodes.Count == 0)
                {
                    DataTable  Tree = new DataTable();
                    Tree=positionLogic.SelectCommandPsnInfo(Int32.Parse(node.Name));
                    for (int i = 0; i < Tree.Rows.Count; i++)
                    {
                        TreeNode mtn = new TreeNode();
                        mtn.Text = Tree.Rows[i]["position_name"].ToString();
                        mtn.Name = Tree.Rows[i]["position_id"].ToString();
                        node.Nodes.Add(mtn);
                        // Depth-first: each child's subtree is filled before its next sibling, and
                        // this relies on the parent links forming a tree.
                        addNode(mtn, treeView);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                throw ex; 
            }
            finally
            {
                treeView.EndUpdate();
            }
        }
        #endregion


        private void BindCombo()
        {
            // SelectedValue comes from position_id in this source, and the save handler and
            // ifsonrole parse it as an int.
            cobRoleParent.DataSource = positionLogic.SelectAllRoleInfo();
            cobRoleParent.ValueMember = "position_id";
            cobRoleParent.DisplayMember = "position_name";
        }

        #region 添加或修改
        private void btndeptSave_Click(object sender, EventArgs e)
        {

            if (!CU)    //添加
            {
                int ExecutedNum = 0;
                HG_oc_positionEntity roleEntity = new HG_oc_positionEntity();
                // Empty combo text means no parent was chosen, so the role is added with parent 0.
                if (cobRoleParent.Text == "")
                {
                    roleEntity = PnsTextToEntity("0");
                }
                else
                {
                    roleEntity = PnsTextToEntity(cobRoleParent.SelectedValue.ToString());
                }
                roleEntity.position_ifdel = 0;
                ExecutedNum = positionLogic.SelectCommandSinglePsn(roleEntity.position_parentId, roleEntity.position_name);
                if (ExecutedNum > 0)
                {
                    MsgBox.Show(this, "已存在职位同名");
                }
                else
                {
                    ExecutedNum = positionLogic.InsertCommand(roleEntity);
                    if (ExecutedNum >= 0)
                    {
                        MsgBox.Show(this, "职位(" + roleEntity.position_name + ")成功添加");
                    }
                    else
                    {
                        MsgBox.Show(this, "您的操作有误");
                    }
                }
            }
            else
            {
                // This return keeps the dialog open; every other outcome reaches Close.
                if (cobRoleParent.SelectedValue != null && !ifsonrole(Int32.Parse(cobRoleParent.SelectedValue.ToString())))
                {
                    MsgBox.Show(this, "不能选择本身或者子角色");
                    return;
                }

                
                int ExecutedNum = 0;
                HG_oc_positionEntity roleEntity = new HG_oc_positionEntity();
                if (cobRoleParent.Text == "角色")
                {
                    roleEntity = PnsTextToEntity2(0, Int32.Parse(roleID));
                }
                else
                {
                    roleEntity = PnsTextToEntity2(Int32.Parse(cobRoleParent.SelectedValue.ToString()), Int32.Parse(roleID));
                }
                ExecutedNum = positionLogic.SelectCommandSinglePsn(roleEntity.position_parentId, roleEntity.position_name); 
                // A match on roleID is the role being edited, so saving without a rename or a new
                // parent does not count as a duplicate.
                if (ExecutedNum > 0 && ExecutedNum != Int32.Parse(roleID))
                {
                    MsgBox.Show(this, "已存在职位同名");
                }
                else
                {
                ExecutedNum = positionLogic.UpdateCommand(roleEntity);
                if (ExecutedNum >= 0)
                {
                    MsgBox.Show(this, "职位(" + roleEntity.position_name + ")成功修改");
                }
                else
                {
                    MsgBox.Show(this, "您的操作有误");
                }
                }
            }
            // Closes after the success, failure and duplicate-name messages alike.
            this.Close();
        }
        #endregion


        /// <summary>
        /// Returns true when id may become roleID's parent. It walks up from id through
        /// selectParentIDById and returns false if id is roleID or any ancestor of id is roleID;
        /// reaching parent 0 returns true. With roleID "5", id 9 whose parent is 7 whose parent is
        /// 5: ifsonrole(9) recurses to ifsonrole(7), which sees parent "5" and returns false.
        /// </summary>
        private bool ifsonrole(int id)
        {
           string parentID=positionLogic.selectParentIDById(id).ToString(); 
           if (parentID == roleID || roleID==id.ToString())
           {
               return false;
           }
           else
           {
               if (parentID != "0")
               {
                   if (ifsonrole(Int32.Parse(parentID)))
                   {
                       return true;
                   }
                   else
                   {
                       return false;
                   }

               }
               else
               {
                   return true;
               }
           
           
           }
        
        }
        #region 添加

        private void btndeptCreat_Click(object sender, EventArgs e)
        {
            // Adds like the save handler but leaves the form open for another entry; in edit mode
            // it does nothing.
            if (!CU)    //添加
            {
                int ExecutedNum = 0;
                HG_oc_positionEntity roleEntity ;
                if (cobRoleParent.Text == "")
                {
                    roleEntity = PnsTextToEntity("0");
                }
                else
                {
                    roleEntity = PnsTextToEntity(cobRoleParent.SelectedValue.ToString());
                }
                roleEntity.position_ifdel = 0;
                ExecutedNum = positionLogic.SelectCommandSinglePsn(roleEntity.position_parentId, roleEntity.position_name);
                if (ExecutedNum > 0)
                {
                    MsgBox.Show(this, "已存在职位同名");
                    return;
                }
                else
                {
                    ExecutedNum = positionLogic.InsertCommand(roleEntity);
                    if (ExecutedNum >= 0)
                    {
                        MsgBox.Show(this, "职位(" + roleEntity.position_name + ")成功添加");
                    }
                    else
                    {
                        MsgBox.Show(this, "您的操作有误");
                    }
                }
            }
        }
        #endregion 


        #region  提交数据库操作
        /// <summary>
        /// strdeptId is used as the parent position id. The record read through SelectCommandReader
        /// supplies dept_id and the sort order, and the new role sits one level below it, so parent
        /// level 2 gives level 3.
        /// </summary>
        protected HG_oc_positionEntity PnsTextToEntity(string strdeptId)
        {
            HG_oc_positionEntity entity = new HG_oc_positionEntity();
            HG_oc_positionEntity parentEntity = new HG_oc_positionEntity();
            parentEntity=positionLogic.SelectCommandReader(entity, Int32.Parse(strdeptId));
            entity.dept_id = parentEntity.dept_id;
            // A dept_id of 0 falls back to the first top-level department, which needs at least
            // one department with parent 0, since Rows[0] throws on an empty table.
            if (entity.dept_id == 0)
            {
                DataTable dt = deptLogic.SelectDepartmentByParid(0);
                entity.dept_id = Int32.Parse(dt.Rows[0]["dept_id"].ToString());
            }
            entity.position_parentId = Int32.Parse(strdeptId);
            entity.position_level = parentEntity.position_level+1;
            entity.position_sortOrder = parentEntity.position_sortOrder;
            entity.position_name = txtPsnName.Texts;
            entity.position_remark = txtPsnRemark.Texts;
            return entity;
        }
        /// <summary>
        /// Keeps the role's own id and takes the department and level (parent level plus one) from
        /// the new parent pareid, with the same department fallback; it sets neither sort order nor
        /// position_ifdel.
        /// </summary>
        protected HG_oc_positionEntity PnsTextToEntity2(int pareid,int id)
        {
            HG_oc_positionEntity entity = new HG_oc_positionEntity();
            entity.position_id = id;
            entity.position_parentId = pareid;
            entity.dept_id = positionLogic.SelectDeptIdByPsnID(pareid);
            if (entity.dept_id == 0)
            {
                DataTable dt = deptLogic.SelectDepartmentByParid(0);
                entity.dept_id = Int32.Parse(dt.Rows[0]["dept_id"].ToString());
            }
            entity.position_level = positionLogic.SelectPositionLevel(pareid)+1;
            entity.position_name = txtPsnName.Texts;
            entity.position_remark = txtPsnRemark.Texts;
            return entity;
        }
        #endregion

        private void btndeptCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        

   

    }
}
