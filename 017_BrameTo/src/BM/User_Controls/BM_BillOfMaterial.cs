/*
 * Shows a bill of materials in a multi-column tree, lets permitted users edit cells, and writes
 * changed values back to the product-structure table. The constructor appends extra columns, built
 * from a voucher item table, after the designer's fixed columns. RefreshTree_test loads a tree
 * model and locates the requested node. In edit mode, ControlAdded hooks picker dialogs onto the
 * in-cell TextBox; the pickers hand names and codes back through static Session fields, and
 * ControlRemoved reads those fields and updates the database. Every ERP query switches
 * Session.GetcfgString to the "erpcfg" entry and restores "vdmcfg" straight after, so the restore
 * must stay right behind each call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using SQLServer;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.BM_Tree;
using BrameTo.BM.WindowPopup;
using org.in2bits.MyXls;
using SQLServer.Session;
using BrameTo.BM.BM_Tree.TreeList;
using HG.Controls.TreeList;
using HG.Controls.TreeList.NodeControls;

namespace BrameTo.BM.User_Controls
{
    /// <summary>
    /// 物料清单控件
    /// </summary>
    public partial  class BM_BillOfMaterial : UserControl
    {

        /// <summary>
        /// Reads and updates product-structure rows; each call here is wrapped in the erpcfg/vdmcfg
        /// connection switch.
        /// </summary>
        ProductStructuresLogic psl = new ProductStructuresLogic();
        VoucherItemsLogic _VoucherItemsLogic = new VoucherItemsLogic();
        Color color;
        string strcode = "";//点击树节点传的参数
        string strtext = "";
        string strtype = "";
        string selfCode = "";
        string strid = "";
         /// <summary>
         /// Root item of the current model; set by RefreshTree_test and used as the stop point when
         /// walking up from the selected item.
         /// </summary>
         BM_Tree.BaseDataTree.BaseItem showitAre;//treeview的根节点
         /// <summary>
         /// Item that RefreshTree_test expands to and selects.
         /// </summary>
         BM_Tree.BaseDataTree.BaseItem selectItAre;//选中的节点
         HG_dms_instanceCfgLogic _instanceCfgLogic = new HG_dms_instanceCfgLogic();
        /// <summary>
        /// Built on selection change as the item's StrCode, a ";" and the "erpdata" disk value,
        /// then passed to the related-file panel.
        /// </summary>
        public string FileCode = "";
        /// <summary>
        /// Body item rows loaded by SetColums; each row becomes one extra tree column.
        /// </summary>
        DataTable dt_item = new DataTable();
        /// <summary>
        /// Text boxes for columns whose item row has CanModify set; edit mode turns editing on and
        /// off for exactly these.
        /// </summary>
        List<NodeTextBox> editeControls = new List<NodeTextBox>();
        /// <summary>
        /// True while the tree is in edit mode; flipped only by DepartUpdate_Click.
        /// </summary>
        private bool editTag;
        List<string> parentCode = new List<string>();
        HG_dms_UserPermLogic _UserPermLogic = new HG_dms_UserPermLogic();
        /// <summary>
        /// Tracks the expand-all toggle so the next click on ExpandAll reverses it.
        /// </summary>
        bool expandTag = false;//节点是否展开的状态
        /// <summary>
        /// 物料清单用户控件
        /// </summary>
        public BM_BillOfMaterial()
        {
            // SetColums appends to _treeView.Columns, so the designer setup must run first; the
            // dynamic columns then follow the designer's fixed columns.
            InitializeComponent();
            SetColums();
        }

        /// <summary>
        /// 添加树状结构列
        /// </summary>
        private void SetColums()
        {
            TreeColumn tc = null;
            NodeTextBox ntb = null;
            // The body item query runs against the ERP connection string, and the next line
            // switches back to the default one.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            dt_item = _VoucherItemsLogic.SelectBodyItem();
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            #region 添加列
            // Each row adds one 80-pixel column whose header and tooltip come from CardFormula1,
            // plus a text box bound to the row's FieldName. For example, a row with FieldName
            // "cfree1" shows each node's cfree1 property.
            foreach (DataRow dr in dt_item.Rows)
            {
                tc = new TreeColumn();
                ntb = new NodeTextBox();
                tc.Header = dr["CardFormula1"].ToString();
                tc.TooltipText = dr["CardFormula1"].ToString();
                tc.Width = 80;
                ntb.DataPropertyName = dr["FieldName"].ToString();
                ntb.ParentColumn = tc;
                // The direct cast requires CanModify to hold a boolean; a DBNull value throws
                // InvalidCastException.
                if ((bool)dr["CanModify"])
                {
                    editeControls.Add(ntb);
                }

                _treeView.Columns.Add(tc);
                _treeView.NodeControls.Add(ntb);
                NodeComboBox cmbNode = new NodeComboBox();
            }
            #endregion
        }


        /// <summary>
        ///  刷新树
        /// </summary>
        /// <param name="showitAre">树根节点</param>
        /// <param name="selectItAre">显示的节点</param>
        public void RefreshTree_test(BM_Tree.BaseDataTree.BaseItem showitAre, BM_Tree.BaseDataTree.BaseItem selectItAre)
        {
            this.showitAre = showitAre;
            this.selectItAre = selectItAre;
            // Assigning a new model rebuilds every node from showitAre; after that, only the first
            // level is expanded.
            _treeView.Model = new SortedTreeModel(new FolderBrowserList_test(showitAre));

            foreach (TreeNodeAdv node in _treeView.Root.Nodes)
            {
                node.IsExpanded = true;
            }

            #region 定位树节点

            BaseItem baseItem;

            //添加节点
            List<string> id = new List<string>();

            // The ancestor walk runs only when both the selected item and its parent have
            // iInvCGrade "-1". In every other case the first root node is selected, an empty tree
            // is ignored, and the method returns.
            if (selectItAre.iInvCGrade == "-1" && selectItAre.Parent.iInvCGrade == "-1")
            {
                // Collects the OnlyTag of each ancestor strictly between showitAre and the
                // selected item, nearest first. With root R, chain R→A→B→S and S selected, id
                // becomes [B, A]; the walk stops when an item's parent is R.
                for (BM_Tree.BaseDataTree.BaseItem parentItem = selectItAre; parentItem.Parent.OnlyTag != showitAre.OnlyTag; parentItem = parentItem.Parent)
                {
                    id.Add(parentItem.Parent.OnlyTag);
                }//将设置的节点上级添加到Id种。
            }
            else
            {
                try
                {
                    _treeView.SelectedNode = _treeView.Root.Nodes[0];
                }
                catch
                {
                }
                return;
            }
            TreeNodeAdv childNode = _treeView.Root.Nodes[0];
            // Walks id backwards, so the outermost ancestor comes first: for [B, A] it expands A
            // under the first root node and then B under A. If no child matches a tag, childNode
            // stays put and the next tag is searched at the same level.
            for (int i = id.Count - 1; i >= 0; i--)
            {
                foreach (TreeNodeAdv node in childNode.Nodes)
                {
                    baseItem = node.Tag as BaseItem;
                    if (baseItem.OnlyTag == id[i])
                    {
                        node.Expand();
                        childNode = node;
                    }
                }
            }

            // Selects the matching child of the last expanded node; if none matches, the selection
            // stays as it was.
            foreach (TreeNodeAdv node in childNode.Nodes)
            {
                BaseItem thisitAre = node.Tag as BaseItem;//获得树节点中的“ID”
                if (thisitAre.OnlyTag == selectItAre.OnlyTag)
                {
                    _treeView.SelectedNode = node;
                }
            }
            #endregion
        }
        public TreeNodeAdv FindNodeByTag(TreeNodeAdv _root, string tag,string htname)
        {
            return FindNodeByKey(_root, tag, htname);       
            
        }
        /// <summary>
        /// Depth-first, pre-order search: each child is tested before its own subtree and before
        /// its next sibling, and the first match wins. Every node's BaseItem.tag must be a
        /// Hashtable. A key missing from it gives null, whose ToString throws.
        /// </summary>
        private TreeNodeAdv FindNodeByKey(TreeNodeAdv root, string  tag,string htname)//查找节点
        {
            
            foreach (TreeNodeAdv node in root.Nodes)
            {
                Hashtable hs = (Hashtable)(((BaseItem)node.Tag).tag);
                if (hs[htname].ToString() == tag)//如果等于就返回该节点
                    return node;
                TreeNodeAdv temp = FindNodeByKey(node, tag, htname);
                if (temp != null)
                    return temp;

            }
            return null;
        }

        /// <summary>
        ///  刷新树
        /// </summary>
        /// <param name="strid">物料ID</param>
        /// <param name="strcode">物料编码</param>
        /// <param name="strtext">物料名称</param>
        /// <param name="strtype">物料类型</param>
        /// <param name="selfCode">末级物料</param>
        /// <param name="parentCode">父级物料</param>
        public void RefreshTree(string strid, string strcode, string strtext, string strtype, string selfCode, List<string> parentCode)
        {


        }

        /// <summary>
        /// 控件加载时获得编辑许可
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BM_BillOfMaterial_Load(object sender, EventArgs e)
        {
            // Applies the permission check when the control loads, so the edit button's visibility
            // matches the current user.
            SetEditPerm();
        
        }

        /// <summary>
        /// 检查用户是否拥有修改权限，并给出标识
        /// </summary>
        /// <returns></returns>
        public bool CheackEditPerm()
        {
            // Looks up the current user's permission rows for code "40". Only the first row
            // counts: up_ifhandle "1" grants editing, and no rows means no permission.
            DataTable dt = _UserPermLogic.SelectCommandupid(Session.GetUserValue.user_id.ToString(), "40");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["up_ifhandle"].ToString() == "1";
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 设置按钮可编辑状态
        /// </summary>
        public void SetEditPerm()
        {
            bool canEdit = CheackEditPerm();
            // The only gate shown for entering edit mode: without permission, the toggle button is
            // hidden.
            DepartUpdate.Visible = canEdit;
        }

        private void btnExpand_Click(object sender, EventArgs e)
        {
            
           

        }

        /// <summary>
        /// 物料清单导出用excel格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 节点结束编辑之后触发，可用来修改数据库信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_ControlRemoved(object sender, ControlEventArgs e)
        {

            // Fires when the in-cell editor closes. Items found approved by CheckStatus are never
            // written; the user is told and the edit is dropped.
            if (CheckStatus(_treeView.SelectedNode))
            {
                MessageBox.Show("审核状态BOM不可修改！");
                return;
            }
            string id = "";
            string fieldname = "";
            string text = "";
            // By default the bound property name is the column to update, the editor text is the
            // new value and AutoID is the row key.
            HG.Controls.TreeList.TreeViewAdv tv = sender as HG.Controls.TreeList.TreeViewAdv;
            BrameTo.BM.BM_Tree.TreeList.BaseItem item = tv.CurrentNode.Tag as BrameTo.BM.BM_Tree.TreeList.BaseItem;
            fieldname = (tv.CurrentEditorOwner as HG.Controls.TreeList.NodeControls.BindableControl).DataPropertyName;
            text = e.Control.Text;
            id = item.AutoID;

            // The two display-name fields are stored as codes. The picker dialogs put a name in
            // the textbox, and the matching code is expected in Session. For example, when
            // strBmHouseCode is non-empty, "cwhname" edits write that code into cWhCode instead of
            // the displayed name.
            switch ((tv.CurrentEditorOwner as HG.Controls.TreeList.NodeControls.BindableControl).DataPropertyName)
            {
                case "cwhname":
                    id = item.AutoID;
                    fieldname = "cWhCode";
                    if (Session.strBmHouseCode != "")
                    {
                        text = Session.strBmHouseCode;
                    }
                    break;
                case "usedept":
                    id = item.AutoID;
                    fieldname = "cDepCode";
                    if (Session.strBmDepCode != "")
                    {
                        text = Session.strBmDepCode;
                    }
                    break;

            }
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // Reads the stored row so it can compare it with the new value.
            DataTable ds = psl.SelectByAutoID(id);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            //判断文本框的值是否修改 文本框就会修改到树节点显示，所以在树节点上做一个判断 因为只有textBOX是可以修改值的
            try
            {
                // Writes only when the value differs and is non-empty, so clearing a cell never
                // changes the database. Exactly one affected row counts as success. A missing row
                // or unknown column throws, and the exception is swallowed without a message.
                if (ds.Rows[0][fieldname].ToString() != text && text != "")
                {
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    int num = psl.UpdateProductstructures(id, fieldname, text);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    if (num == 1)
                    {
                        MessageBox.Show("修改成功");
                    }
                    else
                    {
                        MessageBox.Show("修改失败");
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 检查是否审核
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool CheckStatus(TreeNodeAdv node)
        {
            // The node must not be null, because this first Tag read is outside the try.
            BaseItem item = node.Tag as BaseItem;
            try
            {
                // Walks up while CCheck is empty and returns true at the first item, the node
                // itself or an ancestor, whose CCheck is non-empty (null also ends the loop).
                // Running past the top makes node or item null, and the resulting exception yields
                // false, meaning not approved.
                while (item.CCheck == "")
                {
                    node = node.Parent;
                    item = node.Tag as BaseItem;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 给定textbox控件的固定事件
        /// 因为同一个字段类型：combobox，textbox，choosebox是固定类型的，所以可以直接通过映射来寻找textbox来赋予固定的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_ControlAdded(object sender, ControlEventArgs e)
        {
            // Fires when an in-cell editor is created; it attaches the picker or recalculation
            // handler that fits the field being edited.
            HG.Controls.TreeList.TreeViewAdv tv = sender as HG.Controls.TreeList.TreeViewAdv;
            var ss = tv.SelectedNode.Tag;
            string fieldName = "";
            // Assumes every editor is a TextBox; any other editor type throws InvalidCastException
            // here.
            TextBox txb = (TextBox)e.Control;//nodecontrol类型控件都有一个Control属性，他获取控件地址
            fieldName = (tv.CurrentEditorOwner as HG.Controls.TreeList.NodeControls.BindableControl).DataPropertyName;
            // The field name is kept on the TextBox so handlers such as cFree_Changed can tell
            // which field opened them.
            txb.Name = fieldName;//获取控件的DataPropertyName属性值作为nodecontrol的EditorName
            // Drops the last character before matching, so "cwhname" matches "cwhnam" and
            // "usedept" matches "usedep". "cfree" catches cfree1 to cfree9, while "cfree1" catches
            // seven-character names such as cfree10. An empty field name makes Substring throw.
            fieldName = fieldName.Substring(0, fieldName.Length - 1);
            switch (fieldName)
            {
                case "csocod":
                    txb.Click += new EventHandler(csocode_Changed);
                    txb.KeyDown += new KeyEventHandler(csocode_KeyPress);
                    break;
                case "cwhnam":
                    txb.Click += new EventHandler(cWhCode_Changed);
                    break;
                case "cpersonnam":
                    txb.Click += new EventHandler(cPersonName_Changed);
                    break;
                case "usedep":
                    txb.Click += new EventHandler(cDepCode_Changed);
                    break;
                case "iwasterat":
                    txb.LostFocus += new EventHandler(iWasteRate_Changed);
                    break;
                case "fbzd":
                    txb.LostFocus += new EventHandler(iWasteRate_Changed);
                    break;
                case "cfree":
                    txb.Click += new EventHandler(cFree_Changed);
                    break;
                case "cfree1":
                    txb.Click += new EventHandler(cFree_Changed);
                    break;
            }

        }

        /// <summary>
        /// 生产类型控件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wiptype_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 按键改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csocode_KeyPress(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// 改变部门的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csocode_Changed(object sender, EventArgs e)
        {



        }

        private void cFree_Changed(object sender, EventArgs e)
        {
            // Session.strFree is cleared before the dialog, so an empty value afterwards means
            // nothing was chosen and the text is left unchanged. The dialog receives the field
            // name through Cid.
            Session.strFree = "";
            TextBox tb_compontent = (TextBox)sender;
            BMSelectFree sc = new BMSelectFree();
            sc.Cid = tb_compontent.Name;
            sc.ShowDialog();
            if (Session.strFree != "")
            {
                tb_compontent.Text = Session.strFree;
            }

        }
        private void cWhCode_Changed(object sender, EventArgs e)
        {
            // Same handshake for warehouse: the dialog sets the name shown here. ControlRemoved
            // later stores Session.strBmHouseCode when that is non-empty.
            Session.strBmHouseName = "";
            TextBox tb_compontent = (TextBox)sender;
            BMSelectcWhCode sc = new BMSelectcWhCode();
            sc.ShowDialog();
            if (Session.strBmHouseName != "")
            {
                tb_compontent.Text = Session.strBmHouseName;
            }
        }
        private void cPersonName_Changed(object sender, EventArgs e)
        {
            // Same handshake for personnel: a chosen name replaces the cell text, and no choice
            // leaves it untouched.
            Session.strBmPersonl = "";
            TextBox tb_compontent = (TextBox)sender;
            BMSelectPersonl sc = new BMSelectPersonl();
            sc.ShowDialog();
            if (Session.strBmPersonl != "")
            {
                tb_compontent.Text = Session.strBmPersonl;
            }
        }
        private void cDepCode_Changed(object sender, EventArgs e)
        {
            // Same handshake for department: the name is shown here, and ControlRemoved writes
            // Session.strBmDepCode into cDepCode.
            Session.strBmDepName = "";
            TextBox tb_compontent = (TextBox)sender;
            BMSelectDep sc = new BMSelectDep();
            sc.ShowDialog();
            if (Session.strBmDepName != "")
            {
                tb_compontent.Text = Session.strBmDepName;
            }
        }
        /// <summary>
        /// 损耗率改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iWasteRate_Changed(object sender, EventArgs e)
        {
            try
            {
                TextBox txt_sendAndreceive = (TextBox)sender;
                BrameTo.BM.BM_Tree.TreeList.BaseItem thisItem = _treeView.CurrentNode.Tag as BrameTo.BM.BM_Tree.TreeList.BaseItem;
                // Works from the values stored on the current node's item, not from the textbox
                // text. For example, fbzdj "50" and iwasterate "4" give 50 × (1 + 4/100) = 52.00
                // for fbzwlcb. Values that fail to parse are silently ignored.
                decimal fthisPriceNum = decimal.Parse(thisItem.fbzdj);
                decimal ftothisPriceNum = decimal.Parse(thisItem.iwasterate);

                thisItem.fbzwlcb = (fthisPriceNum * (1 + (ftothisPriceNum / 100))).ToString();//根据数据库中存在的数据计算出物料成本价
            }
            catch (Exception ee)
            {
                ee.ToString();
            }
        }

        /// <summary>
        /// 控件鼠标事件：按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_MouseDown(object sender, MouseEventArgs e)
        {

            BaseItem item = null;//转换为BaseItem类型

            Point p = new Point(e.X, e.Y);//鼠标坐标
            TreeNodeAdv node = _treeView.GetNodeAt(p);//按下鼠标的节点

            try
            {
                // If nothing is selected, the NullReferenceException is caught and the click is
                // ignored. The check uses the current selection, not the node under the pointer.
                item = _treeView.SelectedNode.Tag as BaseItem;//先强制转换为我们自定义的类型
            }
            catch
            {
                return;
            }
            if (editTag)
            {
                // While edit mode is on, only items whose Strbm is "3" get editable cells; every
                // other item has editing switched off for all editable columns.
                if (item.Strbm != "3")//如果该节点（物料）不可编辑，就给他禁用编辑
                {
                    foreach (NodeTextBox ent in editeControls)
                    {
                        ent.EditOnClick = false;
                        ent.EditEnabled = false;
                        // Writes the same control back at its own index in NodeControls after
                        // changing its flags.
                        _treeView.NodeControls[_treeView.NodeControls.IndexOf(ent)] = ent;

                    }
                }
                else
                {
                    foreach (NodeTextBox ent in editeControls)
                    {
                        ent.EditOnClick = true;
                        ent.EditEnabled = true;
                        _treeView.NodeControls[_treeView.NodeControls.IndexOf(ent)] = ent;

                    }
                }
            }
        }

        /// <summary>
        /// 控件鼠标事件：单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 控件鼠标事件：移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeView_MouseMove(object sender, MouseEventArgs e)
        {



        }


        //修改按钮
        private void DepartUpdate_Click(object sender, EventArgs e)
        {
            // Toggles edit mode for every column in editeControls. The background colour shows the
            // mode: WhiteSmoke means read-only and White means editable. MouseDown can still turn
            // editing off for individual items.
            if (editTag)
            {
                foreach (NodeTextBox ent in editeControls)
                {
                    ent.EditOnClick = false;
                    ent.EditEnabled = false;
                    _treeView.NodeControls[_treeView.NodeControls.IndexOf(ent)] = ent;

                }
                DepartUpdate.Text = "进入修改状态";
                DepartUpdate.ToolTipText = "进入修改状态";
                ((Control)_treeView).BackColor = System.Drawing.Color.WhiteSmoke;
                editTag = false;
            }
            else
            {
                foreach (NodeTextBox ent in editeControls)
                {
                    ent.EditOnClick = true;
                    ent.EditEnabled = true;
                    _treeView.NodeControls[_treeView.NodeControls.IndexOf(ent)] = ent;

                }
                DepartUpdate.Text = "取消修改状态";
                DepartUpdate.ToolTipText = "取消修改状态";
                ((Control)_treeView).BackColor = System.Drawing.Color.White;
                editTag = true;
            }

        }

        //全部展开按钮
        private void ExpandAll_Click(object sender, EventArgs e)
        {
            #region 改变按钮样式
            // When collapsing, the top level is re-expanded right away, so the first level stays
            // visible as it does after RefreshTree_test.
            if (expandTag == true)
            {
                _treeView.CollapseAll();
                ExpandAll.Text = "全部展开";
                ExpandAll.ToolTipText = "全部展开";
                this.expandTag = false;
                foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                {
                    node.IsExpanded = true;
                }
            }
            else
            {
                _treeView.ExpandAll();
                ExpandAll.Text = "全部收起";
                ExpandAll.ToolTipText = "全部收起";
                this.expandTag = true;

            }
            #endregion
        }

        /// <summary>
        /// 获取树节点基础数据
        /// </summary>
        /// <returns></returns>
        public BM_Tree.TreeList.BaseItem ReturnSelectNodeTag()
        {
            // Returns null when nothing is selected, because the NullReferenceException is caught,
            // or when the Tag is not a BaseItem.
            try
            {
                return _treeView.SelectedNode.Tag as BM_Tree.TreeList.BaseItem;//传回物料id
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 物料清单导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toExcel_Click(object sender, EventArgs e)
        {
        }

        private DataTable GetPSS(string ipid)
        {

            DataTable table = new DataTable();

            // Runs the SelectByIPId query on the ERP connection and then restores the default
            // connection string.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            psl.SelectByIPId(ipid);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            DataRow[] _dr = table.Select("ChildGUID IS NOT  NULL ");
            while (_dr.Length > 0)
            {
                for (int i = 0; i < _dr.Length; i++)
                {

                }
            }
            return table;
        }

        /// <summary>
        /// Writes the rows to an .xls file through MyXls after the user picks a path; an existing
        /// file at that path is deleted first.
        /// </summary>
        private void DataGridViewToExcel(DataTable dt, string filename)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Execl files (*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.Title = "保存为Excel文件";
            sfd.FileName = filename;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (System.IO.File.Exists(sfd.FileName))
                    {
                        System.IO.File.Delete(sfd.FileName);
                    }

                    org.in2bits.MyXls.XlsDocument doc = new org.in2bits.MyXls.XlsDocument();
                    doc.FileName = sfd.FileName;
                    org.in2bits.MyXls.Worksheet sheet1 = doc.Workbook.Worksheets.AddNamed("Sheet1");
                    org.in2bits.MyXls.ColumnInfo column = new org.in2bits.MyXls.ColumnInfo(doc, sheet1);
                    column.Collapsed = true;
                    column.Width = 5400;
                    sheet1.AddColumnInfo(column);
                    org.in2bits.MyXls.Cells cells = sheet1.Cells;
                    // Row 1 holds the ten headers, and data starts at row 2; three rows in dt fill
                    // rows 2 to 4. dt must have every column named below, or indexing throws and
                    // the catch shows the message.
                    cells.Add(1, 1, "层次");
                    cells.Add(1, 2, "编码");
                    cells.Add(1, 3, "物料名称");
                    cells.Add(1, 4, "规格型号");
                    cells.Add(1, 5, "物料类型");
                    cells.Add(1, 6, "BOM数量");
                    cells.Add(1, 7, "单位");
                    cells.Add(1, 8, "生成人");
                    cells.Add(1, 9, "生效时间");
                    cells.Add(1, 10, "失效时间");
                    int i = 1;
                    DataRow[] _dr = dt.Select();
                    foreach (DataRow dr in _dr)
                    {
                        i++;
                        cells.Add(i, 1, dr["masort"].ToString());
                        cells.Add(i, 2, dr["Materials_code"].ToString());
                        cells.Add(i, 3, dr["Materials_name"].ToString());
                        cells.Add(i, 4, dr["Materials_specification"].ToString());
                        cells.Add(i, 5, dr["MaterialsType_name"].ToString());
                        cells.Add(i, 6, dr["Materials_num"].ToString());
                        cells.Add(i, 7, dr["Materials_units"].ToString());
                        cells.Add(i, 8, dr["user_realName"].ToString());
                        cells.Add(i, 9, dr["Materials_starttime"].ToString());
                        cells.Add(i, 10, dr["Materials_stoptime"].ToString());
                    }


                    doc.Save();

                    MsgBox.Show(this, "提示", "导出[" + filename + "]成功");
                }
                catch (Exception ex)
                {
                    // Any failure in deleting, building or saving the file ends up here with the
                    // same message.
                    MsgBox.Show(this, "请确认是否已安装Office2003及以上版本及Excel有落地权限");
                }
            }
        }

        private void _treeView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // If there is no selection or the item has no StrCode, the exception is swallowed
                // and the file panel is not called.
                BrameTo.BM.BM_Tree.TreeList.BaseItem baseItem = _treeView.SelectedNode.Tag as BrameTo.BM.BM_Tree.TreeList.BaseItem;
                FileCode = baseItem.StrCode;
                FileCode = FileCode + ";" + _instanceCfgLogic.SetDiskValue("erpdata");
                bm_file.SelectRelevantFile(FileCode, 1);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Gives no tooltip for RootItem nodes and the same fixed text for every other node.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                {
                    return null;
                }
                return "Second click to rename node";
            }
        }


    }
}
