/*
 * Shows the inventory classification tree and lets a user add, edit and delete classifications. On
 * load, rows from InventoryClassLogic.SelectBmType feed a DataTableTreeModel keyed on cInvCCode,
 * the coding-rule label is filled, and the add, update and delete buttons are hidden unless the
 * permission lookup allows editing. The classification and inventory queries run with
 * Session.GetcfgString switched to the "erpcfg" entry and then set back to "vdmcfg", so each call
 * must sit between those two assignments. The eventType field, set by the add or update button,
 * decides what Save does, and Save and Delete both finish by rebuilding the tree.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SQLServer.Session;

namespace BrameTo.BM.User_Controls.BaseData
{
    public partial class MaterialClassification : UserControl
    {
        public MaterialClassification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tree model over the classification table; a new instance replaces it on load and on
        /// every refresh.
        /// </summary>
        DataTableTreeModel m_dataTableModel;
        InventoryClassLogic _bmInClass = new InventoryClassLogic();//物料分类
        InventoryLogic _inventory = new InventoryLogic();//物料信息
        HG_dms_UserPermLogic _UserPermLogic = new HG_dms_UserPermLogic();
        /// <summary>
        /// 0 until a button is pressed, 1 after Add and 2 after Update; SaveCreateUser_Click
        /// branches on it.
        /// </summary>
        int eventType;
       //加载事件
        private void MaterialClassification_Load(object sender, EventArgs e)
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable sour = _bmInClass.SelectBmType();
            #region 数型控件属性设置

            // LoadOnDemand makes the tree fetch children only when a node is expanded, which
            // treeBomRefresh relies on to reload a node.
            tree_Type.LoadOnDemand = true;
            tree_Type.SelectionMode = HG.Controls.TreeList.TreeSelectionMode.Multi;
            tree_Type.NodeControls.Clear();
            HG.Controls.TreeList.NodeControls.NodeStateIcon stateImage = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            stateImage.DataPropertyName = "Icon";
            tree_Type.NodeControls.Add(stateImage);
            HG.Controls.TreeList.NodeControls.NodeTextBox nt = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            nt.DataPropertyName = "Text";
            tree_Type.NodeControls.Add(nt);

            #endregion 数型控件属性设置

            // Nodes are identified by cInvCCode, the same code the selection handler and the
            // delete handler read back from each row.
            m_dataTableModel = new DataTableTreeModel(sour, "cInvCCode");
            tree_Type.Model = m_dataTableModel;
            tree_Type.SelectionChanged += new EventHandler(tree_Type_SelectionChanged);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // ShowClassRule switches the connection itself, so it can run after the restore on the
            // previous line.
            ShowClassRule();//显示编码规则
            SetEditPerm();//设置编辑权限
        }

        /// <summary>
        /// 检查是否存在编辑权限
        /// </summary>
        /// <returns></returns>
        public bool CheackEditPerm()
        {
            // Looks up the current user's row for permission code "40"; only the first row counts,
            // and only when up_ifhandle is "1". No rows means no edit permission.
            DataTable sour = _UserPermLogic.SelectCommandupid(Session.GetUserValue.user_id.ToString(), "40");//编辑权限Code码
            if (sour.Rows.Count > 0)
            {
                if (sour.Rows[0]["up_ifhandle"].ToString() == "1")
                    return true;
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// 设置编辑控件是否可见
        /// </summary>
        public void SetEditPerm()
        {
            // The save button is not touched here; it stays disabled from the designer until Add
            // or Update enables it.
            bool iseditperm = CheackEditPerm();//获取是否有权限
            DepartAdd.Visible = iseditperm;
            DepartUpdate.Visible = iseditperm;
            DepartDel.Visible = iseditperm;
        }

        /// <summary>
        /// 树形控件选择改变事件
        /// </summary>
        private void tree_Type_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // When the selection is cleared SelectedNode is null, and the resulting exception
                // is swallowed by the empty catch, leaving the text boxes as they were.
                DataRowNode dataRowNode = tree_Type.SelectedNode.Tag as DataRowNode;
                DataRow row = dataRowNode.Row;
                txt_code.Texts = row["cInvCCode"].ToString();
                txt_TypeName.Texts = row["cInvCName"].ToString();
                txt_barCode.Texts = row["cBarCode"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示编码规则
        /// </summary>
        private void ShowClassRule()
        {
            // Reads the grade definition on "erpcfg" and restores "vdmcfg" before the result is
            // used.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = _bmInClass.SelectGradeDef();
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // Only the first row is read. Each character of CODINGRULE must be a digit giving the
            // width of one level; for example "2222" becomes "** ** ** ** ". A non-digit character
            // makes int.Parse throw.
            string rule = dt.Rows[0]["CODINGRULE"].ToString();
            int copycount = 0;
            string str = "";
            for (int i = 0; i < rule.Length; i++)
            {
                copycount = int.Parse(rule[i].ToString());
                for (; copycount > 0; copycount--)
                {
                    str += "*";
                }
                str += " ";
            }
            lbl_codeRule.Text = str;
        }

        #region 新增按钮

        /// <summary>
        /// Add mode: clears and unlocks all three fields and disables Update, so only one of the
        /// two modes can be pending when Save is pressed.
        /// </summary>
        private void DepartAdd_Click(object sender, EventArgs e)
        {
            eventType = 1;//新增事件
            txt_code.Enabled = true;
            txt_code.Texts = null;
            txt_barCode.Enabled = true;
            txt_barCode.Texts = null;
            txt_TypeName.Enabled = true;
            txt_TypeName.Texts = null;
            DepartUpdate.Enabled = false;
            SaveCreateUser.Enabled = true;
            txt_code.Focus();
        }

        #endregion 新增按钮

        #region 修改按钮

        /// <summary>
        /// Update mode leaves the code box locked, because the code identifies which class the save
        /// will update.
        /// </summary>
        private void DepartUpdate_Click(object sender, EventArgs e)
        {
            eventType = 2;  //修改事件
            txt_barCode.Enabled = true;
            txt_TypeName.Enabled = true;
            DepartAdd.Enabled = false;
            SaveCreateUser.Enabled = true;
            txt_TypeName.Focus();
        }

        #endregion 修改按钮

        #region 保存按钮

        private void SaveCreateUser_Click(object sender, EventArgs e)
        {
            string code = txt_code.Texts;
            string name = txt_TypeName.Texts;
            string barCode = txt_barCode.Texts;
            int codeLength = code.Length;

            switch (eventType)
            {
                case 1://新增
                    // The code length decides the level: lengths 2, 4, 6, 8 and 11 map to grades 1
                    // to 5, whose parent prefix lengths are 0, 2, 4, 6 and 8. For example "010203"
                    // (length 6) needs parent "0102" to exist, then is inserted as grade 3. Any
                    // other length is rejected.
                    switch (codeLength) //分类编码长度
                    {
                        case 2:
                            // A top-level code has no parent, so only the duplicate check applies.
                            if (CheckClassIn(code))
                            {
                                MessageBox.Show("此分类编码已存在！");
                                return;
                            }
                            InsertInventoryClass(code, name, barCode, 1, 0);
                            break;

                        case 4:
                            // The parent check comes before the duplicate check, so a code under a
                            // missing parent reports a rule violation even if it already exists.
                            if (CheckClassPrentIn(code, 2))
                            {
                                if (CheckClassIn(code))
                                {
                                    MessageBox.Show("此分类编码已存在！");
                                    return;
                                }
                                InsertInventoryClass(code, name, barCode, 2, 2);
                            }
                            else
                            {
                                MessageBox.Show("填写的编码不符合规则！");
                                return;
                            }
                            break;

                        case 6:
                            if (CheckClassPrentIn(code, 4))
                            {
                                if (CheckClassIn(code))
                                {
                                    MessageBox.Show("此分类编码已存在！");
                                    return;
                                }
                                InsertInventoryClass(code, name, barCode, 3, 4);
                            }
                            else
                            {
                                MessageBox.Show("填写的编码不符合规则！");
                                return;
                            }
                            break;

                        case 8:
                            if (CheckClassPrentIn(code, 6))
                            {
                                if (CheckClassIn(code))
                                {
                                    MessageBox.Show("此分类编码已存在！");
                                    return;
                                }
                                InsertInventoryClass(code, name, barCode, 4, 6);
                            }
                            else
                            {
                                MessageBox.Show("填写的编码不符合规则！");
                                return;
                            }
                            break;

                        case 11:
                            if (CheckClassPrentIn(code, 8))
                            {
                                if (CheckClassIn(code))
                                {
                                    MessageBox.Show("此分类编码已存在！");
                                    return;
                                }
                                InsertInventoryClass(code, name, barCode, 5, 8);
                            }
                            else
                            {
                                MessageBox.Show("填写的编码不符合规则！");
                                return;
                            }
                            break;

                        default:
                            MessageBox.Show("填写的编码不符合规则！");
                            return;
                    }
                    break;

                case 2://修改
                    // An empty code means nothing was selected. When UpdateInventoryClass returns
                    // anything other than 1, no message is shown.
                    if (code == "")
                        MessageBox.Show("请选择要修改的类别");
                    else
                    {
                        InventoryClassEntity entity = new InventoryClassEntity()
                        {
                            cInvCCode = code,
                            cInvCName = name,
                            cBarCode =barCode
                        };
                        Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                        if (_bmInClass.UpdateInventoryClass(entity) == 1)
                        {
                            MessageBox.Show("修改成功！");
                        }
                        Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    }
                    break;
            }
            // Reached only when the branches do not return early; on a validation error the early
            // return keeps the form in edit mode so the user can correct the input.
            DepartAdd.Enabled = true;
            DepartUpdate.Enabled = true;
            SaveCreateUser.Enabled = false;
            txt_barCode.Enabled = false;
            txt_TypeName.Enabled = false;
            txt_code.Enabled = false;
            //加载分类树结构
            treeBomRefresh();
        }

        /// <summary>
        /// 插入物料分类
        /// </summary>
        /// <param name="code">编码</param>
        /// <param name="name">名称</param>
        /// <param name="barCode">条码</param>
        /// <param name="iInvCGrade">级别</param>
        /// <param name="prentCodeLength">父级编码长度</param>
        private void InsertInventoryClass(string code, string name, string barCode, int iInvCGrade, int prentCodeLength)
        {
            // For a grade 1 class the prefix length is 0, so the parent code passed to
            // UpdateCommand is an empty string.
            string prentCode = code.Substring(0, prentCodeLength);
            // A new class is always inserted as a leaf (bInvCEnd = 1).
            InventoryClassEntity entity = new InventoryClassEntity()
            {
                cInvCCode = code,
                cInvCName = name,
                cBarCode = barCode,
                iInvCGrade = iInvCGrade,
                bInvCEnd = 1
            };
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // Only when the insert reports exactly one affected row is UpdateCommand called with
            // the parent code and 0; the delete handler calls it with 1 when a parent's last child
            // is removed.
            int result = _bmInClass.InsertCommandByGuid(entity);
            if (result == 1)
            {
                _bmInClass.UpdateCommand(prentCode, 0); //更新
                MessageBox.Show("添加成功");
            }
            else
            {
                MessageBox.Show("未知原因，添加失败!");
            }
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }

        /// <summary>
        /// 检查物料父级分类
        /// </summary>
        /// <param name="code">编码</param>
        /// <param name="prentCodeLength">编码父级长度</param>
        /// <returns></returns>
        private bool CheckClassPrentIn(string code, int prentCodeLength)
        {
            // Callers pass a prefix length shorter than the code, so Substring stays in range.
            string ParentCode = code.Substring(0, prentCodeLength);//父级编码
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = _bmInClass.CheckClassIn(ParentCode); //查询父级分类
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // The parent counts as present only when exactly one row matches; zero or several rows
            // are treated as absent.
            if (dt.Rows.Count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查物料分类是否已存在
        /// </summary>
        /// <param name="code">编码</param>
        private bool CheckClassIn(string code)
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = _bmInClass.CheckClassIn(code); //查询当前分类
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // Same rule as the parent check: a code counts as existing only when exactly one row
            // matches.
            if (dt.Rows.Count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 刷新分类树结构
        /// </summary>
        public void treeBomRefresh()
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable sour = _bmInClass.SelectBmType();
            // The model is rebuilt from a fresh query rather than updated in place, so the tree
            // picks up inserted, changed and deleted rows.
            m_dataTableModel = new DataTableTreeModel(sour, "cInvCCode");
            tree_Type.Model = m_dataTableModel;
            tree_Type.SelectionChanged += new EventHandler(tree_Type_SelectionChanged);        //重新加载事件
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // Collapsing, clearing IsExpandedOnce and expanding again makes the load-on-demand
            // tree fetch the selected node's children anew.
            if (tree_Type.SelectedNode != null)     //树状类刷新
            {
                tree_Type.SelectedNode.IsExpanded = false;
                tree_Type.SelectedNode.IsExpandedOnce = false;
                tree_Type.SelectedNode.IsExpanded = true;
            }
        }

        #endregion 保存按钮

        #region 删除按钮

        private void DepartDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除？", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //截取父级ID
                if (tree_Type.SelectedNode != null)
                {
                    // Reused below: it first holds the inventory rows for this class, then the
                    // whole classification table.
                    DataTable _dtInventory = new DataTable();//物料集合
                    string prentCode = "";//父级Code

                    //获取节点数据
                    DataRowNode dataRowNode = tree_Type.SelectedNode.Tag as DataRowNode;
                    // Each tree node's Tag carries the DataRowNode built by the model, whose Row
                    // is the source classification row.
                    DataRow row = dataRowNode.Row;
                    //实例化实体类
                    InventoryClassEntity entity = new InventoryClassEntity()
                    {
                        cInvCCode = row["cInvCCode"].ToString(),//编码
                        cInvCName = row["cInvCName"].ToString(),//名称
                        iInvCGrade = int.Parse(row["iInvCGrade"].ToString()),//级别
                        bInvCEnd = (bool)row["bInvCEnd"] ? 1 : 0,//标识末级
                        cEcoCode = row["cEcoCode"].ToString(),//调整编码
                        cBarCode = row["cBarCode"].ToString(),//条形码
                    };

                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    //判断是否有物料属于此分类
                    _dtInventory = _inventory.SelectInventoryByClass(entity.cInvCCode);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    // Deletion is refused while any inventory row still belongs to this class.
                    if (_dtInventory.Rows.Count == 0)
                    {
                        // Only leaf classes (bInvCEnd = 1) may be deleted; a class with children
                        // is reported instead.
                        if (entity.bInvCEnd == 1)
                        {
                            //截取编码
                            #region switch截取编码
                            switch (entity.iInvCGrade)
                            {
                                // The parent code is derived from the grade: grade 1 uses "0",
                                // grade 5 takes the first 8 characters, and other grades take
                                // (grade − 1) × 2 characters; for example grade 3 "010203" gives
                                // "0102".
                                case 1:
                                    prentCode = "0";
                                    break;

                                case 5:
                                    prentCode = entity.cInvCCode.Substring(0, 8);
                                    break;

                                default:
                                    prentCode = entity.cInvCCode.Substring(0, (entity.iInvCGrade - 1) * 2);
                                    break;
                            }
                            #endregion switch截取编码
                            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                            _dtInventory = _bmInClass.SelectBmType();
                            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                            // Counts classification rows whose pid equals the parent code. Single
                            // quotes are doubled so the value stays a valid DataTable filter
                            // literal.
                            int a = _dtInventory.Select("pid='" + prentCode.Replace("'", "''") + "'").Length;
                            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                            // One match means this class is the parent's only child, so after it
                            // is deleted UpdateCommand is called with the parent code and 1.
                            if (a == 1)
                            {
                                if (_bmInClass.DeleteInventoryClass(entity.cInvCCode) == 1)
                                {
                                    _bmInClass.UpdateCommand(prentCode, 1);
                                    MessageBox.Show("删除成功！");
                                }
                                else
                                {
                                    MessageBox.Show("未知原因错误！");
                                }
                            }
                            else
                            {
                                if (_bmInClass.DeleteInventoryClass(entity.cInvCCode) == 1)
                                {
                                    MessageBox.Show("删除成功！");
                                }
                                else
                                {
                                    MessageBox.Show("未知原因错误！");
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("此分类有子级分类，不能删除！");
                        }
                        Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                        // The tree is rebuilt whether the delete succeeded, failed or was refused
                        // because the class has children.
                        treeBomRefresh();//刷新
                    }
                    else
                    {
                        MessageBox.Show("此类型下有物料，不可删除！");
                    }
                }
                else
                {
                    MessageBox.Show("请选择要删除的分类！");
                }
            }
        }

        #endregion 删除按钮
    }
}
