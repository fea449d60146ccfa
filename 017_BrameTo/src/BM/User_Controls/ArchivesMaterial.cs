/*
 * Shows a lazily loaded tree of material categories and BOM entries on the left, and a tabbed
 * detail area on the right. Clicking a picture-box tab stores its Name in SelectList and restyles
 * the tab strip. TbClick then swaps the matching cached child view into pan_main. Clicking a tree
 * node sets strCode and calls BindTbClick, which refreshes the current view for that node.
 * Right-clicking also enables context-menu items based on the node's Strbm value and the approval
 * chain from CheckStatus, while SetEditPerm hides editing items for users without permission.
 * Database calls switch Session.GetcfgString to the "erpcfg" entry and restore "vdmcfg" right
 * after each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using BrameTo.BM.BM_Tree.BaseDataTree;
using HG.Controls.TreeList;
using HG.Controls.TreeList.NodeControls;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.WindowPopup;
using BrameTo.BM.BomToExcel;
using MiroRen;

namespace BrameTo.BM.User_Controls
{
    /// <summary>
    /// Left pane: tree_List with the Departtool toolbar. Right pane: pan_top (tab strip) above
    /// pan_main (active view). The three child views are created on first use and then reused.
    /// </summary>
    public class ArchivesMaterial : UserControl
    {
        /// <summary>
        /// Name of the selected tab picture box. TbClick and BindTbClick switch on this string, and
        /// the hover handlers compare against it so the selected tab keeps its selected background.
        /// </summary>
        public string SelectList = "";  //鼠标选中
        /// <summary>
        /// Used for removing a single BOM child row (RemoveMaterial) and for the BOM list exported
        /// to Excel.
        /// </summary>
        ProductStructuresLogic pssl = new ProductStructuresLogic();
        /// <summary>
        /// Used for deleting a whole BOM (DeleteBom) and for the BOM header info exported to Excel.
        /// </summary>
        ProductStructureLogic psl = new ProductStructureLogic();
        /// <summary>
        /// StrCode of the last clicked tree node, set in tree_List_MouseDown and
        /// AddBOMItems_Click_1. The attribute tab falls back to it, and the related-file tab always
        /// reads it.
        /// </summary>
        string strCode = "";                    //考虑到选中后没有物料清单时还是物料档的情况
        /// <summary>
        /// Permission lookup used by CheackEditPerm.
        /// </summary>
        private HG_dms_UserPermLogic _UserPermLogic = new HG_dms_UserPermLogic();
        /// <summary>
        /// 物料档案窗体
        /// </summary>
        public ArchivesMaterial()
        {
            // Must run first, because the following lines use _text and tree_List, which are
            // created here.
            InitializeComponent();  //初始化控件
            // The provider returns no tooltip for RootItem nodes. EditorShowing is hooked so the
            // same nodes cannot be renamed inline.
            _text.ToolTipProvider = new ToolTipProvider();
            _text.EditorShowing += _name_EditorShowing;


            // The designer leaves Model null. With LoadOnDemand set, each node's children are read
            // from this model when the node is first expanded.
            tree_List.Model = new SortedTreeModel(new BMFolderBrowserModel());

            // Expands every top-level node so its first level of children is visible when the
            // control opens.
            foreach (TreeNodeAdv item in tree_List.Root.Nodes)
            {
                item.IsExpanded = true;
            }
        }

        /// <summary>
        /// Cancels the inline text editor when the current node is a RootItem, so root captions
        /// cannot be edited.
        /// </summary>
        private void _name_EditorShowing(object sender, CancelEventArgs e)
        {
            if (tree_List.CurrentNode.Tag is RootItem)
            {
                e.Cancel = true;
            }
        }

        // 物料档案加载函数
        private void ArchivesMaterial_Load(object sender, EventArgs e)
        {
            
            // The bill-of-material branch of TbClick reads tree_List.SelectedNode and its Parent.
            // The first top-level node must therefore be selected, and SelectList set, before
            // TbClick runs.
            tree_List.SelectedNode = tree_List.Root.Nodes[0];
            SelectList = "pic_billMaterial_test";
            PicMouseDown(pic_billMaterial_test);        //color
            TbClick();                                  //窗口

            // Runs after the first view is loaded. It only affects context-menu visibility, not
            // the right pane.
            SetEditPerm();
        }
        /// <summary>
        /// 验证登陆用户是否具有编辑权限
        /// </summary>
        /// <returns></returns>
        public bool CheackEditPerm()
        {
            // Looks up the current user's permission rows for the fixed key "40". Only the first
            // row is read: "1" in up_ifhandle grants edit rights, and no rows or any other value
            // returns false.
            DataTable dt = _UserPermLogic.SelectCommandupid(Session.GetUserValue.user_id.ToString(), "40");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["up_ifhandle"].ToString() == "1")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 设置编辑权限
        /// </summary>
        public void SetEditPerm()
        {
            // Sets Visible, not Enabled. The right-click handler only changes Enabled, so items
            // hidden here stay hidden whatever node is clicked.
            bool flag = CheackEditPerm();
            this.AddfolderItems.Visible = flag;       //右键菜单添加类别
            this.UpdatefolderItems.Visible = flag;    //右键菜单修改类别
            this.DeletefolderItems.Visible = flag;    //右键菜单删除类别
            this.AddMaterialsItems.Visible = flag;    //右键菜单添加物料、
            this.AddBOMItems.Visible = flag;          //右键菜单添加物料子件
            this.MoveMaterialsItems.Visible = flag;   //右键菜单移除物料；
        }

        //物料属性
        private void pic_attribute_MouseDown(object sender, MouseEventArgs e)
        {
               // Each tab's MouseDown follows the same two steps: PicMouseDown restyles the strip
               // and records SelectList, then TbClick loads the view for that name.
               PicMouseDown(sender);
               TbClick();
        }

        /// <summary>
        /// Hover handlers only change the background image. The selected tab's look is protected
        /// inside PicMouseEnter and PicMouseLeave.
        /// </summary>
        private void pic_attribute_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }

        private void pic_attribute_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        //物料清单
        private void pic_billMaterial_MouseDown(object sender, MouseEventArgs e)
        {
             PicMouseDown(sender);
             TbClick();
        }

        private void pic_billMaterial_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }

        private void pic_billMaterial_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }
        //借用反查
        private void pic_useCheck_MouseDown(object sender, MouseEventArgs e)
        {
            // TbClick has no case for "pic_useCheck", so this click only clears pan_main. The
            // designer also starts this tab hidden.
            PicMouseDown(sender);
            TbClick();
        }

        private void pic_useCheck_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }

        private void pic_useCheck_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }
        //版本记录
        private void pic_Version_MouseDown(object sender, MouseEventArgs e)
        {
            // TbClick has no case for "pic_Version", so pan_main is left empty after this click.
            PicMouseDown(sender);
           
            TbClick();
        }

        private void pic_Version_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }

        private void pic_Version_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        //关联图档
        private void pic_diagram_MouseDown(object sender, MouseEventArgs e)
        {
            // Loads the related-file view for strCode, the code of the last clicked tree node.
            PicMouseDown(sender);

            TbClick();

          
        }

        private void pic_diagram_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }

        private void pic_diagram_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        /// <summary>
        /// Last tab clicked. Only PicMouseDown writes it.
        /// </summary>
        PictureBox p ;
        /// <summary>
        /// Cached child views. Each is created the first time its tab or a node click needs it, and
        /// kept for reuse.
        /// </summary>
        private BM_Attribute bmattri;
        private BMRelevantFile bmrefile;
        private BM_BillOfMaterial bommaterial;

        //TabControl工具条点击事件
        private void PicMouseDown(object sender)
        {
            // The sender must be a PictureBox. Its Name becomes SelectList, which drives TbClick.
            p = (PictureBox)sender;
            SelectList = p.Name;

            // Visits every control in pan_top. The clicked one gets the selected background and
            // all others get the normal one, so exactly one tab looks selected.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
        }

        /// <summary>
        /// Shows the hover image only on unselected tabs, so hovering never hides which tab is
        /// selected.
        /// </summary>
        private void PicMouseEnter(object sender)
        {
            PictureBox pic = (PictureBox)sender;
            if (SelectList != pic.Name)
            {
                pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound"); 
            }
        }

        /// <summary>
        /// On leave, restores the selected or the normal background depending on whether this tab
        /// is the one in SelectList.
        /// </summary>
        private void PicMouseLeave(object sender)
        {
            PictureBox pic = (PictureBox)sender;
            if (SelectList.Equals(pic.Name))
            {
                pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// 顶部Tab子窗体加载
        /// </summary>
        private void TbClick()
        {
            // Clear detaches the current view from pan_main without disposing it. The cached view
            // keeps its state and is added back on the next switch.
            pan_main.Controls.Clear();
            switch(SelectList)
            {
                case "pic_attribute": 
                    if(bmattri==null) 
                    { 
                        bmattri = new BM_Attribute();
                    }
                    pan_main.Controls.Add(bmattri); 
                    bmattri.Dock = DockStyle.Fill;
                    // The attribute view prefers the node selected inside the bill-of-material
                    // view. FileCode comes from its OnlyTag, and the data from its StrCode.
                    BM_Tree.TreeList.BaseItem selectInfo = bommaterial.ReturnSelectNodeTag();
                    if(selectInfo != null)
                    {
                        bmattri.FileCode = selectInfo.OnlyTag;
                    }
                    // When the bill-of-material view has no selected node, the data is read by
                    // strCode, the code of the last node clicked in the left tree.
                    if (bommaterial == null)
                    {
                        bmattri.Read_BmInfo(strCode);
                    }
                    else 
                    {
                        if (selectInfo == null)
                        {
                            bmattri.Read_BmInfo(strCode);
                        }
                        else
                        {
                            bmattri.Read_BmInfo(selectInfo.StrCode);
                        }
                    }
                    break;
                // Works out two items for the bill-of-material view: nodematerials, the selected
                // node's item, and nodedepartment, found by climbing the tree.
                case "pic_billMaterial_test":
                    TreeNodeAdv _selectNode;
                    TreeNodeAdv _parentNode;
                    BaseItem nodematerials;
                    BaseItem nodedepartment ;
                    _selectNode = tree_List.SelectedNode;
                    //如果选择的是第一级节点，或者用户没有选择节点则显示根节点文件信息
                    _parentNode = _selectNode.Parent;
                    nodematerials = tree_List.SelectedNode.Tag as BaseItem;
                    // A null parent Tag means the selected node sits at the top level, so it
                    // serves as both arguments.
                    if (_parentNode.Tag == null)
                    {
                        nodedepartment = nodematerials;
                    }
                    else 
                    {
                        //获取类别节点
                        nodedepartment = _parentNode.Tag as BaseItem;
                        // Climbs while the parent's iInvCGrade is "-1", moving _selectNode up each
                        // step. For a chain A > B > C where B's grade is "-1" and A's is not,
                        // selecting C climbs to B. The loop then stops at A, and B's item is used.
                        while (nodedepartment.iInvCGrade == "-1")
                        {
                            _selectNode = _parentNode;
                            _parentNode = _selectNode.Parent;
                            nodedepartment = _parentNode.Tag as BaseItem;
                        }
                        nodedepartment = _selectNode.Tag as BaseItem;
                    }
                    if (bommaterial == null)
                    {
                        bommaterial = new BM_BillOfMaterial();
                    }
                    pan_main.Controls.Add(bommaterial);
                    // FileCode is taken from the selected node's OnlyTag before RefreshTree_test
                    // rebuilds that view's tree.
                    bommaterial.FileCode = nodematerials.OnlyTag;
                    bommaterial.Dock = DockStyle.Fill;

                    bommaterial.RefreshTree_test(nodedepartment, nodematerials);
                    // The view's update button is enabled only when CheckStatus finds no non-empty
                    // CCheck on the selected node or its ancestors.
                    bommaterial.DepartUpdate.Enabled = !CheckStatus(this.tree_List.SelectedNode);
                    bommaterial._treeView.Focus();
                    break;
                // Loads related files for strCode. The second argument is always 1 in this
                // control.
                case "pic_diagram":
                    //关联图档
                    if (bmrefile == null)
                    {
                        bmrefile = new BMRelevantFile();
                    }
                    pan_main.Controls.Add(bmrefile); 
                    bmrefile.Dock = DockStyle.Fill; 
                      bmrefile.SelectRelevantFile(strCode,1);

                    break;
            }

           
        }
        /// <summary>
        /// 验证节点(物料档案表或物料清单表)状态
        /// </summary>
        /// <param name="node"></param>
        /// <returns>已审核true 未审核false</returns>
        private bool CheckStatus(TreeNodeAdv node)
        {
            // Returns true at the first node, from the given one upward, whose CCheck is not the
            // empty string. A null CCheck also counts as set, since only "" continues the climb.
            BaseItem item = node.Tag as BaseItem;
            try
            {
                // If no node has CCheck set, the climb reaches a node with no BaseItem tag or no
                // parent. That access throws, and the catch turns it into false.
                while (item.CCheck=="")//根据当前节点状态向上循环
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
        /// 双击目录树刷新窗口
        /// </summary>
        private void BindTbClick()
        {
            // Runs after every tree click. Unlike TbClick, it does not clear pan_main. The
            // attribute and related-file views refresh only if already created; the
            // bill-of-material view is created and added when missing.
            TreeNodeAdv _selectNode;
            TreeNodeAdv _parentNode;
            BaseItem nodematerials;     //当前树节点表示的(物料)
            BaseItem nodedepartment;    //当前节点的父节点表示的<类别>
            switch (SelectList)
            {
                case "pic_attribute":
                    if (bmattri != null)
                    {
                        nodematerials = tree_List.SelectedNode.Tag as BaseItem;
                        bmattri.FileCode = nodematerials.OnlyTag;
                        // Uses strCode, which tree_List_MouseDown sets from the clicked node just
                        // before calling this method.
                        bmattri.Read_BmInfo(strCode);
                    }
                    break;
                case "pic_billMaterial_test":       
                    _selectNode = tree_List.SelectedNode;
                    //如果选择的是第一级节点，或者用户没有选择节点则显示根节点文件信息
                    _parentNode = _selectNode.Parent;
                    nodematerials = tree_List.SelectedNode.Tag as BaseItem;
                    // Same category search as in TbClick: a top-level node is its own
                    // nodedepartment. Otherwise the code climbs past parents whose iInvCGrade is
                    // "-1".
                    if (_parentNode.Tag == null)
                    { 
                        nodedepartment = nodematerials;
                    }
                    else
                    {
                        //获取类别节点
                        nodedepartment = _parentNode.Tag as BaseItem;
                        while (nodedepartment.iInvCGrade == "-1")
                        {
                            _selectNode = _parentNode;
                            _parentNode = _selectNode.Parent;
                            nodedepartment = _parentNode.Tag as BaseItem;
                        }
                        nodedepartment = _selectNode.Tag as BaseItem;
                    }
                    if (bommaterial == null)
                    {
                        bommaterial = new BM_BillOfMaterial();
                        this.pan_main.Controls.Add(bommaterial);
                        bommaterial.Dock = DockStyle.Fill;
                    }
                    //强制释放树节点绑定（否则报错）
                    bommaterial.FileCode = "";
                    bommaterial.FileCode = nodematerials.OnlyTag;
                    // Here the update button is set before RefreshTree_test; TbClick sets it
                    // after.
                    bommaterial.DepartUpdate.Enabled = !CheckStatus(this.tree_List.SelectedNode);
                    bommaterial.RefreshTree_test(nodedepartment, nodematerials);
                    bommaterial._treeView.Focus();
                    break;
                case "pic_diagram":
                    //关联图档
                    if (bmrefile != null)
                    {
                        bmrefile.SelectRelevantFile(strCode,1);
                    }

                    break;
            }
        }
        /// <summary>
        /// 键盘F5刷新(目录树)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_List_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reloads the selected node's children and rebuilds the right pane. It does nothing
            // when no node is selected.
            if (e.KeyCode == Keys.F5 && tree_List.SelectedNode != null)
            {
                treeBomRefresh();
            }
        }

        private void tree_List_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right-clicks change the context menu and the selection. Every button reaches
            // the refresh at the end, unless the approved branch returns early.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Point p = new Point(e.X, e.Y);

                // Hit-tests in tree client coordinates. Clicking empty space detaches the context
                // menu further down.
                TreeNodeAdv node = tree_List.GetNodeAt(p);
                if (node != null)
                {
                    tree_List.ContextMenuStrip = this.BOMcontextMenu;

                    // Right-clicking selects the node first, so every menu handler and CheckStatus
                    // act on the clicked node.
                    tree_List.SelectedNode = node;


                    // When the node or any ancestor is approved, all editing items are disabled.
                    // Strbm "2" keeps export, and "3" keeps removal only while its parent's CCheck
                    // is empty.
                    if (CheckStatus(tree_List.SelectedNode))
                    {
                        if (((BaseItem)(tree_List.SelectedNode.Tag)).Strbm == "2")
                        {
                            this.DeletefolderItems.Enabled = false;     //删除类别
                            this.Published.Enabled = false;             //发布物料
                            this.Modify.Enabled = false;                //修改
                            this.AddfolderItems.Enabled = false;        //添加类别
                            this.UpdatefolderItems.Enabled = false;     //修改类别
                            this.AddMaterialsItems.Enabled = false;     //添加物料母件
                            this.AddBOMItems.Enabled = false;           //添加BOM子件
                            this.MoveMaterialsItems.Enabled = false;    //移除物料
                            this.cms_ToExcel.Enabled = true;            //子件已发布
                        }
                        else if (((BaseItem)(tree_List.SelectedNode.Tag)).Strbm == "3")
                        {
                            this.DeletefolderItems.Enabled = false;     //删除类别
                            this.Published.Enabled = false;             //发布物料
                            this.Modify.Enabled = false;                //修改
                            this.AddfolderItems.Enabled = false;        //添加类别
                            this.UpdatefolderItems.Enabled = false;     //修改类别
                            this.AddMaterialsItems.Enabled = false;     //添加物料母件
                            this.AddBOMItems.Enabled = false;           //添加BOM子件
                            cms_ToExcel.Enabled = false;                //子件导出不可用
                            if (((BaseItem)(tree_List.SelectedNode.Parent.Tag)).CCheck == "")
                            {
                                MoveMaterialsItems.Enabled = true;      //父级为未审核状态 可删除
                            }
                            else 
                            {
                                MoveMaterialsItems.Enabled = false;     //父级为已审核状态 不可删除
                            }
                        }

                        // Returning here skips the strCode update and BindTbClick below, so
                        // right-clicking an approved node leaves the right pane unchanged.
                        return;
                    }

                    // Unapproved chain: "0" allows only adding a category, "1" only adding a BOM
                    // parent, "2" adding a child and exporting, and "3" removal. Other Strbm
                    // values leave the items as they were.
                    if (((BaseItem)(tree_List.SelectedNode.Tag)).Strbm == "0")
                    {//如果是父级节点
                        this.DeletefolderItems.Enabled = false;     //删除类别
                        this.MoveMaterialsItems.Enabled = false;    //移除物料
                        this.Published.Enabled = false;             //发布物料
                        this.Modify.Enabled = false;                //修改
                        this.AddfolderItems.Enabled = true;         //添加类别
                        this.UpdatefolderItems.Enabled = false;     //修改类别
                        this.AddMaterialsItems.Enabled = false;     //添加物料母件
                        this.AddBOMItems.Enabled = false;           //添加BOM子件
                        this.cms_ToExcel.Enabled = false;           //非BOM子件不能导出为Excel
                    }
                    else if (((BaseItem)(tree_List.SelectedNode.Tag)).Strbm == "1")
                    {
                        this.DeletefolderItems.Enabled = false;     //删除类别
                        this.MoveMaterialsItems.Enabled = false;    //移除物料
                        this.Published.Enabled = false;             //发布物料
                        this.Modify.Enabled = false;                //修改
                        this.AddfolderItems.Enabled = false;        //添加类别
                        this.UpdatefolderItems.Enabled = false;     //修改类别
                        this.AddMaterialsItems.Enabled = true;      //添加物料母件
                        this.AddBOMItems.Enabled = false;           //添加BOM子件
                        this.cms_ToExcel.Enabled = false;           //非BOM子件不能导出为Excel
                    }
                    else if (((BaseItem)(tree_List.SelectedNode.Tag)).Strbm == "2")
                    {//如果是BOM父级

                        this.DeletefolderItems.Enabled = false;     //删除类别
                        this.MoveMaterialsItems.Enabled = false;    //移除物料
                        this.Published.Enabled = false;             //发布物料
                        this.Modify.Enabled = false;                //修改
                        this.AddfolderItems.Enabled = false;        //添加类别
                        this.UpdatefolderItems.Enabled = false;     //修改类别
                        this.AddMaterialsItems.Enabled = false;     //添加物料母件
                        this.AddBOMItems.Enabled = true;            //添加BOM子件
                        this.cms_ToExcel.Enabled = true;            //拥有BOM子件才能导出为Excel

                    }
                    else if (((BaseItem)(tree_List.SelectedNode.Tag)).Strbm == "3")
                    {//如果是BOM子集
                        this.DeletefolderItems.Enabled = false;     //删除类别
                        this.MoveMaterialsItems.Enabled = true;     //移除物料
                        this.Published.Enabled = false;             //发布物料
                        this.Modify.Enabled = false;                //修改
                        this.AddfolderItems.Enabled = false;        //添加类别
                        this.UpdatefolderItems.Enabled = false;     //修改类别
                        this.AddMaterialsItems.Enabled = false;     //添加物料母件
                        this.AddBOMItems.Enabled = false;           //添加物料子件
                        this.cms_ToExcel.Enabled = false;           //非BOM父件不能直接为Excel
                        // A "3" node that has its own children is also a BOM parent, so it can
                        // take another child and be exported.
                        if (!tree_List.SelectedNode.IsLeaf)
                        {
                            this.cms_ToExcel.Enabled = true;        //拥有子件
                            this.AddBOMItems.Enabled = true;        //添加另一物料子件
                        }
                        
                    }
                }
                else
                {
                    tree_List.ContextMenuStrip = null;      //去除菜单栏
                }
            }
            // For any button, stores the selected node's StrCode in strCode and refreshes the
            // current right-pane view for that node.
            if (tree_List.SelectedNode != null)
            {
                BaseItem item = this.tree_List.SelectedNode.Tag as BaseItem;
                strCode = item.StrCode;
                this.BindTbClick();
            }
        }

        private void tree_List_MouseUp(object sender, MouseEventArgs e)
        {
         
        }

        /// <summary>
        /// 刷新树方法（“F5”、“BOMRefresh_Click”、“DepartRefresh”）
        /// </summary>
        public void treeBomRefresh()
        {
            // Collapses, clears IsExpandedOnce, then expands again. With load on demand, this
            // makes the tree read the node's children anew before TbClick rebuilds the right pane.
            if (tree_List.SelectedNode != null)
            {
                tree_List.SelectedNode.IsExpanded = false;
                tree_List.SelectedNode.IsExpandedOnce = false;
                tree_List.SelectedNode.IsExpanded = true;
                TbClick();
            }
        }
        /// <summary>
        /// 菜单栏刷新
        /// </summary>
        private void BOMRefresh_Click(object sender, EventArgs e)
        {
            treeBomRefresh();
        }
        /// <summary>
        /// 工具栏刷新
        /// </summary>
        private void DepartRefresh_Click(object sender, EventArgs e)
        {
            treeBomRefresh();

        }

        private void tsb_Serch_Click(object sender, EventArgs e)
        {
            // Opens the search dialog modally. The toolbar button that triggers it starts hidden.
            BMTreeSerch seleTree = new BMTreeSerch();
            seleTree.ShowDialog();
        }

        /// <summary>
        /// 添加物料档案，子件物料，父件物料
        /// </summary>
        private void AddMaterialsItems_Click(object sender, EventArgs e)
        {

            // Opens the add dialog modally and passes it this control.
            BMAdmin bmadmin = new BMAdmin(this);
            bmadmin.ShowDialog();
        }
        /// <summary>
        ///在物料清单窗口内添加子件bom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddBOMItems_Click_1(object sender, EventArgs e)
        {
            // Takes the selected node's StrCode and StrCsocode for the child-selection dialog and
            // stores the code in strCode.
            BaseItem tag = this.tree_List.SelectedNode.Tag as BaseItem;
            strCode = tag.StrCode;
            MiroRen.MaterialsView materialsView = new MiroRen.MaterialsView(this,strCode);
            materialsView.csocodeid = tag.StrCsocode;
            try
            {
                // Any exception raised while the dialog runs is caught and discarded, so the
                // control stays open.
                materialsView.ShowDialog();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// 删除bom子件
        /// </summary>
        private void MoveMaterialsItems_Click(object sender, EventArgs e)
        {
            // Removing the only child deletes the whole BOM of the parent (by StrCode and
            // StrCsocode) and reselects the grandparent. Otherwise only this child row is removed
            // by AutoId and the parent is reselected. Both paths then reload the new selection's
            // children.
            TreeNodeAdv parentNode = tree_List.SelectedNode.Parent;
            //如果父级bom只有一个子件('一一对应')
            if (parentNode.Children.Count == 1)
            {
                if (MessageBox.Show("此子件为BOM唯一子件，如果移除，相应BOM也会被移除！","警告",MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //删除bom信息
                    BaseItem item = parentNode.Tag as BaseItem;
                    // Only the delete call runs against the "erpcfg" connection string. "vdmcfg"
                    // is restored right after, so later calls use it again.
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    psl.DeleteBom(item.StrCode, item.StrCsocode);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    //删除节点后重新定位
                    tree_List.SelectedNode = parentNode.Parent;
                    treeBomRefresh();
                }
            }
            else
            {
                if(MessageBox.Show("是否确认移除此子件？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    BaseItem item = tree_List.SelectedNode.Tag as BaseItem;
                    string id = item.AutoId;
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    pssl.RemoveMaterial(id);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    //删除节点后重新定位
                    tree_List.SelectedNode = tree_List.SelectedNode.Parent;
                    treeBomRefresh();
                }
            }
        }

        /// <summary>
        /// 重新定位
        /// </summary>
        /// <param name="iAutoID"></param>
        /// <param name="invCCode"></param>
        public void Position(string iAutoID,string invCCode)
        {
            // Collapses the tree and reopens it along a category code. Segment lengths come from
            // CODINGRULE, where each character is one digit.
            tree_List.Root.CollapseAll();
            InventoryClassLogic InventoryClass = new InventoryClassLogic();
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable DtGradeDef = InventoryClass.SelectGradeDef();
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // Only the first row of the grade definition is read.
            string CODINGRULE = DtGradeDef.Rows[0]["CODINGRULE"].ToString();
            int n = 0;
            int m = 0;
            string s = string.Empty;
            // The search starts among the children of the first top-level node.
            TreeNodeAdv nodeParent = tree_List.Root.Nodes[0];
            for (int i = 0; i < CODINGRULE.Length; i++)
            {
                // Each digit extends the prefix. With CODINGRULE "22" and invCCode "0102": step
                // one matches "01" and expands it, and step two matches "0102". The loop stops
                // when m reaches 4, the code length.
                n = int.Parse(CODINGRULE[i].ToString());
                m += n;
                s = invCCode.Substring(0, m);
                // If no child matches a prefix, nodeParent stays where it is. The next, longer
                // prefix is then searched at the same level.
                foreach(TreeNodeAdv node in nodeParent.Nodes)
                {
                    BaseItem item = node.Tag as BaseItem;
                    if(item.OnlyTag == s)
                    {
                        node.Expand();
                        nodeParent = node;
                        break;
                    }
                }
                if (m == invCCode.Length)
                {
                    break;
                }
            }
            // Finally selects and expands the child of the reached category whose OnlyTag equals
            // iAutoID. Nothing is selected if none matches.
            foreach(TreeNodeAdv node in nodeParent.Nodes)
            {
                BaseItem item = node.Tag as BaseItem;
                if(iAutoID == item.OnlyTag)
                {
                    tree_List.SelectedNode = node;
                    node.Expand();
                    break;
                }
            }

        }
        /// <summary>
        /// 弹出Excel窗口
        /// </summary>
        private void cms_ToExcel_Click(object sender, EventArgs e)
        {
            if (tree_List.SelectedNode == null)
            {
                return;
            }
            string childcode = string.Empty;
            BaseItem tag = tree_List.SelectedNode.Tag as BaseItem;
            // A leaf is exported by its own OnlyTag, and a node with children by its ChildGUID.
            // The same code feeds both the list query and the header query.
            if (tree_List.SelectedNode.IsLeaf)
            {
                childcode = tag.OnlyTag;
            }
            else
            {
                childcode = tag.ChildGUID;
            }
            // Both queries run under "erpcfg". The export dialog receives the header table first
            // and the list table second.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = pssl.SelectBomList(childcode);
            DataTable bomdt = psl.SelectBomInfoByGuid(childcode);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            ToExcel toexcel = new ToExcel(bomdt,dt);
            toexcel.ShowDialog();
        }

        /// <summary>
        /// Supplies node tooltips to _text: none for RootItem nodes, a fixed hint for all others.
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

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Disposes the designer-owned components, such as BOMcontextMenu, created with this
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pan_right fills the space, the splitter can hide pan_left, and the tree
        /// fills pan_left below Departtool. Of the five tabs, only the attribute and
        /// bill-of-material tabs start visible. The folder items and several toolbar buttons start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesMaterial));
            this.pan_right = new System.Windows.Forms.Panel();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_top = new System.Windows.Forms.Panel();
            this.pic_diagram = new BasicPictureBox();
            this.pic_Version = new BasicPictureBox();
            this.pic_useCheck = new BasicPictureBox();
            this.pic_attribute = new BasicPictureBox();
            this.pic_billMaterial_test = new BasicPictureBox();
            this.pan_left = new System.Windows.Forms.Panel();
            this.tree_List = new HG.Controls.TreeList.TreeViewAdv();
            this._editIcon = new HG.Controls.TreeList.NodeControls.NodeIcon();
            this._icon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            this._text = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this.Departtool = new System.Windows.Forms.ToolStrip();
            this.DepartAdd = new System.Windows.Forms.ToolStripButton();
            this.DepartUpdate = new System.Windows.Forms.ToolStripButton();
            this.DepartDel = new System.Windows.Forms.ToolStripButton();
            this.DepartRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsb_Serch = new System.Windows.Forms.ToolStripButton();
            this.BOMcontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddfolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdatefolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.DeletefolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AddMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.AddBOMItems = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Published = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_ToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BOMRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.selfSpliter1 = new SelfSpliter();
            this.pan_right.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_diagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_useCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_billMaterial_test)).BeginInit();
            this.pan_left.SuspendLayout();
            this.Departtool.SuspendLayout();
            this.BOMcontextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_right
            // 
            this.pan_right.Controls.Add(this.pan_main);
            this.pan_right.Controls.Add(this.pan_top);
            this.pan_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_right.Location = new System.Drawing.Point(309, 0);
            this.pan_right.Name = "pan_right";
            this.pan_right.Size = new System.Drawing.Size(512, 481);
            this.pan_right.TabIndex = 16;
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(512, 455);
            this.pan_main.TabIndex = 5;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_diagram);
            this.pan_top.Controls.Add(this.pic_Version);
            this.pan_top.Controls.Add(this.pic_useCheck);
            this.pan_top.Controls.Add(this.pic_attribute);
            this.pan_top.Controls.Add(this.pic_billMaterial_test);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(512, 26);
            this.pan_top.TabIndex = 4;
            // 
            // pic_diagram
            // 
            this.pic_diagram.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_diagram.BackgroundImage")));
            this.pic_diagram.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_diagram.IfClick = false;
            this.pic_diagram.Location = new System.Drawing.Point(344, 0);
            this.pic_diagram.Name = "pic_diagram";
            this.pic_diagram.Size = new System.Drawing.Size(86, 26);
            this.pic_diagram.TabIndex = 3;
            this.pic_diagram.TabStop = false;
            this.pic_diagram.Texts = "关联图档";
            this.pic_diagram.Visible = false;
            this.pic_diagram.MouseLeave += new System.EventHandler(this.pic_diagram_MouseLeave);
            this.pic_diagram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_diagram_MouseDown);
            this.pic_diagram.MouseEnter += new System.EventHandler(this.pic_diagram_MouseEnter);
            // 
            // pic_Version
            // 
            this.pic_Version.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Version.BackgroundImage")));
            this.pic_Version.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Version.IfClick = false;
            this.pic_Version.Location = new System.Drawing.Point(258, 0);
            this.pic_Version.Name = "pic_Version";
            this.pic_Version.Size = new System.Drawing.Size(86, 26);
            this.pic_Version.TabIndex = 4;
            this.pic_Version.TabStop = false;
            this.pic_Version.Texts = "版本记录";
            this.pic_Version.Visible = false;
            this.pic_Version.MouseLeave += new System.EventHandler(this.pic_Version_MouseLeave);
            this.pic_Version.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_Version_MouseDown);
            this.pic_Version.MouseEnter += new System.EventHandler(this.pic_Version_MouseEnter);
            // 
            // pic_useCheck
            // 
            this.pic_useCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_useCheck.BackgroundImage")));
            this.pic_useCheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_useCheck.IfClick = false;
            this.pic_useCheck.Location = new System.Drawing.Point(172, 0);
            this.pic_useCheck.Name = "pic_useCheck";
            this.pic_useCheck.Size = new System.Drawing.Size(86, 26);
            this.pic_useCheck.TabIndex = 2;
            this.pic_useCheck.TabStop = false;
            this.pic_useCheck.Texts = "借用反查";
            this.pic_useCheck.Visible = false;
            this.pic_useCheck.MouseLeave += new System.EventHandler(this.pic_useCheck_MouseLeave);
            this.pic_useCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_useCheck_MouseDown);
            this.pic_useCheck.MouseEnter += new System.EventHandler(this.pic_useCheck_MouseEnter);
            // 
            // pic_attribute
            // 
            this.pic_attribute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_attribute.BackgroundImage")));
            this.pic_attribute.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_attribute.IfClick = false;
            this.pic_attribute.Location = new System.Drawing.Point(86, 0);
            this.pic_attribute.Name = "pic_attribute";
            this.pic_attribute.Size = new System.Drawing.Size(86, 26);
            this.pic_attribute.TabIndex = 0;
            this.pic_attribute.TabStop = false;
            this.pic_attribute.Texts = "物料属性";
            this.pic_attribute.MouseLeave += new System.EventHandler(this.pic_attribute_MouseLeave);
            this.pic_attribute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_attribute_MouseDown);
            this.pic_attribute.MouseEnter += new System.EventHandler(this.pic_attribute_MouseEnter);
            // 
            // pic_billMaterial_test
            // 
            this.pic_billMaterial_test.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_billMaterial_test.BackgroundImage")));
            this.pic_billMaterial_test.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_billMaterial_test.IfClick = false;
            this.pic_billMaterial_test.Location = new System.Drawing.Point(0, 0);
            this.pic_billMaterial_test.Name = "pic_billMaterial_test";
            this.pic_billMaterial_test.Size = new System.Drawing.Size(86, 26);
            this.pic_billMaterial_test.TabIndex = 1;
            this.pic_billMaterial_test.TabStop = false;
            this.pic_billMaterial_test.Texts = "物料清单";
            this.pic_billMaterial_test.MouseLeave += new System.EventHandler(this.pic_billMaterial_MouseLeave);
            this.pic_billMaterial_test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_billMaterial_MouseDown);
            this.pic_billMaterial_test.MouseEnter += new System.EventHandler(this.pic_billMaterial_MouseEnter);
            // 
            // pan_left
            // 
            this.pan_left.Controls.Add(this.tree_List);
            this.pan_left.Controls.Add(this.Departtool);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(301, 481);
            this.pan_left.TabIndex = 18;
            // 
            // tree_List
            // 
            this.tree_List.AllowColumnReorder = true;
            this.tree_List.AutoRowHeight = true;
            this.tree_List.BackColor = System.Drawing.SystemColors.Window;
            this.tree_List.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_List.DefaultToolTipProvider = null;
            this.tree_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_List.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_List.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tree_List.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_List.LoadOnDemand = true;
            this.tree_List.Location = new System.Drawing.Point(0, 25);
            this.tree_List.Model = null;
            this.tree_List.Name = "tree_List";
            this.tree_List.NodeControls.Add(this._editIcon);
            this.tree_List.NodeControls.Add(this._icon);
            this.tree_List.NodeControls.Add(this._text);
            this.tree_List.SelectedNode = null;
            this.tree_List.Size = new System.Drawing.Size(301, 456);
            this.tree_List.TabIndex = 17;
            this.tree_List.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tree_List_MouseUp);
            this.tree_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_List_MouseDown);
            this.tree_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_List_KeyDown);
            // 
            // _editIcon
            // 
            this._editIcon.DataPropertyName = "EditIcon";
            this._editIcon.LeftMargin = 1;
            this._editIcon.ParentColumn = null;
            this._editIcon.ScaleMode = HG.Controls.TreeList.ImageScaleMode.Clip;
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.TreeList.ImageScaleMode.Clip;
            // 
            // _text
            // 
            this._text.DataPropertyName = "Text";
            this._text.IncrementalSearchEnabled = true;
            this._text.LeftMargin = 3;
            this._text.ParentColumn = null;
            // 
            // Departtool
            // 
            this.Departtool.BackColor = System.Drawing.Color.Transparent;
            this.Departtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Departtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DepartAdd,
            this.DepartUpdate,
            this.DepartDel,
            this.DepartRefresh,
            this.tsb_Serch});
            this.Departtool.Location = new System.Drawing.Point(0, 0);
            this.Departtool.Name = "Departtool";
            this.Departtool.Size = new System.Drawing.Size(301, 25);
            this.Departtool.TabIndex = 18;
            this.Departtool.Text = "toolStrip2";
            // 
            // DepartAdd
            // 
            this.DepartAdd.Image = ((System.Drawing.Image)(resources.GetObject("DepartAdd.Image")));
            this.DepartAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartAdd.Name = "DepartAdd";
            this.DepartAdd.Size = new System.Drawing.Size(52, 22);
            this.DepartAdd.Text = "添加";
            this.DepartAdd.Visible = false;
            // 
            // DepartUpdate
            // 
            this.DepartUpdate.Image = global::BrameTo.Properties.Resources.accept;
            this.DepartUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartUpdate.Name = "DepartUpdate";
            this.DepartUpdate.Size = new System.Drawing.Size(52, 22);
            this.DepartUpdate.Text = "修改";
            this.DepartUpdate.Visible = false;
            // 
            // DepartDel
            // 
            this.DepartDel.Image = global::BrameTo.Properties.Resources.delete;
            this.DepartDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartDel.Name = "DepartDel";
            this.DepartDel.Size = new System.Drawing.Size(52, 22);
            this.DepartDel.Text = "删除";
            this.DepartDel.Visible = false;
            // 
            // DepartRefresh
            // 
            this.DepartRefresh.BackColor = System.Drawing.Color.Transparent;
            this.DepartRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.DepartRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartRefresh.Name = "DepartRefresh";
            this.DepartRefresh.Size = new System.Drawing.Size(52, 22);
            this.DepartRefresh.Text = "刷新";
            this.DepartRefresh.Click += new System.EventHandler(this.DepartRefresh_Click);
            // 
            // tsb_Serch
            // 
            this.tsb_Serch.Image = global::BrameTo.Properties.Resources.magnifier;
            this.tsb_Serch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Serch.Name = "tsb_Serch";
            this.tsb_Serch.Size = new System.Drawing.Size(52, 22);
            this.tsb_Serch.Text = "搜索";
            this.tsb_Serch.Visible = false;
            this.tsb_Serch.Click += new System.EventHandler(this.tsb_Serch_Click);
            // 
            // BOMcontextMenu
            // 
            this.BOMcontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddfolderItems,
            this.UpdatefolderItems,
            this.DeletefolderItems,
            this.toolStripSeparator1,
            this.AddMaterialsItems,
            this.AddBOMItems,
            this.MoveMaterialsItems,
            this.toolStripSeparator2,
            this.Published,
            this.cms_ToExcel,
            this.Modify,
            this.toolStripSeparator4,
            this.BOMRefresh});
            this.BOMcontextMenu.Name = "BOMcontextMenu";
            this.BOMcontextMenu.Size = new System.Drawing.Size(155, 242);
            // 
            // AddfolderItems
            // 
            this.AddfolderItems.Image = global::BrameTo.Properties.Resources.folder_add;
            this.AddfolderItems.Name = "AddfolderItems";
            this.AddfolderItems.Size = new System.Drawing.Size(154, 22);
            this.AddfolderItems.Text = "新建类别";
            this.AddfolderItems.Visible = false;
            // 
            // UpdatefolderItems
            // 
            this.UpdatefolderItems.Image = global::BrameTo.Properties.Resources.folder_edit;
            this.UpdatefolderItems.Name = "UpdatefolderItems";
            this.UpdatefolderItems.Size = new System.Drawing.Size(154, 22);
            this.UpdatefolderItems.Text = "修改类别";
            this.UpdatefolderItems.Visible = false;
            // 
            // DeletefolderItems
            // 
            this.DeletefolderItems.Image = global::BrameTo.Properties.Resources.folder_delete;
            this.DeletefolderItems.Name = "DeletefolderItems";
            this.DeletefolderItems.Size = new System.Drawing.Size(154, 22);
            this.DeletefolderItems.Text = "删除类别";
            this.DeletefolderItems.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // AddMaterialsItems
            // 
            this.AddMaterialsItems.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddMaterialsItems.Name = "AddMaterialsItems";
            this.AddMaterialsItems.Size = new System.Drawing.Size(154, 22);
            this.AddMaterialsItems.Text = "添加BOM母件";
            this.AddMaterialsItems.Click += new System.EventHandler(this.AddMaterialsItems_Click);
            // 
            // AddBOMItems
            // 
            this.AddBOMItems.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddBOMItems.Name = "AddBOMItems";
            this.AddBOMItems.Size = new System.Drawing.Size(154, 22);
            this.AddBOMItems.Text = "添加BOM子件";
            this.AddBOMItems.Click += new System.EventHandler(this.AddBOMItems_Click_1);
            // 
            // MoveMaterialsItems
            // 
            this.MoveMaterialsItems.Image = global::BrameTo.Properties.Resources.delete;
            this.MoveMaterialsItems.Name = "MoveMaterialsItems";
            this.MoveMaterialsItems.Size = new System.Drawing.Size(154, 22);
            this.MoveMaterialsItems.Text = "移去BOM子件";
            this.MoveMaterialsItems.Click += new System.EventHandler(this.MoveMaterialsItems_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // Published
            // 
            this.Published.Image = global::BrameTo.Properties.Resources.add;
            this.Published.Name = "Published";
            this.Published.Size = new System.Drawing.Size(154, 22);
            this.Published.Text = "发布";
            // 
            // cms_ToExcel
            // 
            this.cms_ToExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.cms_ToExcel.Name = "cms_ToExcel";
            this.cms_ToExcel.Size = new System.Drawing.Size(154, 22);
            this.cms_ToExcel.Text = "导出Excel";
            this.cms_ToExcel.Click += new System.EventHandler(this.cms_ToExcel_Click);
            // 
            // Modify
            // 
            this.Modify.Image = global::BrameTo.Properties.Resources.bullet_edit;
            this.Modify.Name = "Modify";
            this.Modify.Size = new System.Drawing.Size(154, 22);
            this.Modify.Text = "修改";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            // 
            // BOMRefresh
            // 
            this.BOMRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.BOMRefresh.Name = "BOMRefresh";
            this.BOMRefresh.Size = new System.Drawing.Size(154, 22);
            this.BOMRefresh.Text = "刷新";
            this.BOMRefresh.Click += new System.EventHandler(this.BOMRefresh_Click);
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.PowderBlue;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.pan_left;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(301, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 19;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = VisualStyles.Win9x;
            // 
            // ArchivesMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.pan_right);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.pan_left);
            this.Name = "ArchivesMaterial";
            this.Size = new System.Drawing.Size(821, 481);
            this.Load += new System.EventHandler(this.ArchivesMaterial_Load);
            this.pan_right.ResumeLayout(false);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_diagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_useCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_billMaterial_test)).EndInit();
            this.pan_left.ResumeLayout(false);
            this.pan_left.PerformLayout();
            this.Departtool.ResumeLayout(false);
            this.Departtool.PerformLayout();
            this.BOMcontextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main navigation tree. All node tags read in this control are cast to BaseItem or tested
        /// for RootItem.
        /// </summary>
        private HG.Controls.TreeList.TreeViewAdv tree_List;
        private System.Windows.Forms.Panel pan_right;
        /// <summary>
        /// Hosts exactly the view that TbClick added last.
        /// </summary>
        public System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.Panel pan_top;
        /// <summary>
        /// Tab picture boxes. Their Name values are the strings that TbClick and BindTbClick switch
        /// on.
        /// </summary>
        public BasicPictureBox pic_diagram;
        public BasicPictureBox pic_useCheck;
        public BasicPictureBox pic_billMaterial_test;
        public BasicPictureBox pic_attribute;
        public BasicPictureBox pic_Version;
        private HG.Controls.TreeList.NodeControls.NodeStateIcon _icon;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _text;
        private System.Windows.Forms.Panel pan_left;
        private SelfSpliter selfSpliter1;
        private System.Windows.Forms.ToolStrip Departtool;
        private System.Windows.Forms.ToolStripButton DepartAdd;
        /// <summary>
        /// This control's own update button starts hidden. The button enabled in TbClick belongs to
        /// the bill-of-material view.
        /// </summary>
        private System.Windows.Forms.ToolStripButton DepartUpdate;
        private System.Windows.Forms.ToolStripButton DepartDel;
        private System.Windows.Forms.ToolStripButton DepartRefresh;
        /// <summary>
        /// Attached to the tree only when a right-click hits a node.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip BOMcontextMenu;
        private System.Windows.Forms.ToolStripMenuItem AddMaterialsItems;
        private System.Windows.Forms.ToolStripMenuItem AddBOMItems;
        private System.Windows.Forms.ToolStripMenuItem MoveMaterialsItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Published;
        private System.Windows.Forms.ToolStripMenuItem Modify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem BOMRefresh;
        private System.Windows.Forms.ToolStripButton tsb_Serch;
        private System.Windows.Forms.ToolStripMenuItem AddfolderItems;
        private System.Windows.Forms.ToolStripMenuItem UpdatefolderItems;
        private System.Windows.Forms.ToolStripMenuItem DeletefolderItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private HG.Controls.TreeList.NodeControls.NodeIcon _editIcon;
        /// <summary>
        /// Enabled only for BOM parents, or for children that have their own children.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cms_ToExcel;
        #endregion
    }
}
