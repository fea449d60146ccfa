/*
 * A user control that pairs a date-filtered material/BOM tree on the left with a row of
 * picture-box tabs over a detail area (pan_main) on the right. Clicking a tab runs PicMouseDown,
 * which records the tab's Name in SelectList and repaints the tab backgrounds, and then TbClick,
 * which clears pan_main and shows the panel picked by SelectList. Clicking a tree node stores the
 * node's code in strCode and redraws the current panel through BindTbClick. Detail panels are
 * created on first use and kept in fields, so each is reused on later switches. The right-click
 * menu is enabled per node kind, its edit items are shown only with the user's edit permission,
 * and its remove item deletes BOM data through the ERP configuration.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.BM.BM_Tree.BaseDataTree.BMindex_U8;
using System.Data.SqlClient;

using BrameTo.BM.WindowPopup;
using BrameTo.BM.WindowPopup.U8;

using HG.Controls.TreeList.NodeControls;

using HG.Controls.TreeList;

namespace BrameTo.BM.User_Controls
{
    /// <summary>
    /// U8物料档案界面
    /// </summary>
    public partial class ArchivesMaterial_U8 : UserControl
    {
        /// <summary>
        /// 当前图片框
        /// </summary>
        PictureBox p;
        #region 定义图片框属性
        /// <summary>
        /// 属性界面
        /// </summary>
        BM_Attribute bmattri;//属性
        /// <summary>
        /// u8属性界面
        /// </summary>
        BM_Attribute_U8 bmattri_u8;//属性
        /// <summary>
        /// 相关资料
        /// </summary>
        BMRelevantFile bmrefile;//相关文件
        /// <summary>
        /// 物料清单
        /// </summary>
        BM_BillOfMaterial_U8 bommaterial;//物料清单
        #endregion
        #region Tree变量定义
        /// <summary>
        /// 获取类别编码
        /// </summary>
        private string strCode = "";
        #endregion
        /// <summary>
        /// 当前点击的图片框
        /// </summary>
        public string SelectList = "";

        /// <summary>
        /// Data-access objects built once per control; _bom_bom and _bom_opcomponentLogic carry out
        /// the deletes in MoveMaterialsItems_Click, and _UserPermLogic backs CheackEditPerm.
        /// </summary>
        Calrivan.SQLServer.Logic.ProductStructuresLogic pssl = new ProductStructuresLogic();
        Calrivan.SQLServer.Logic.ProductStructureLogic psl = new ProductStructureLogic();
        Calrivan.SQLServer.Logic.bom_bomLogic _bom_bom = new bom_bomLogic();
        Calrivan.SQLServer.Logic.bom_opcomponentLogic _bom_opcomponentLogic = new bom_opcomponentLogic();
        HG_dms_UserPermLogic _UserPermLogic = new HG_dms_UserPermLogic();

        public ArchivesMaterial_U8()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // Root items get no tooltip from this provider, and _name_EditorShowing refuses to
            // edit them, so the two stay consistent.
            _text.ToolTipProvider = new ToolTipProvider();

            _text.EditorShowing +=
              new CancelEventHandler(_name_EditorShowing);

            //为树状结构设置数据源
            tree_List.Model = new SortedTreeModel(new BMFolderBrowserModel(dateTime_EffDate.Value));

            //树状节点全部展开
            foreach (TreeNodeAdv node in tree_List.Root.Nodes)
            {
                // Only the top-level nodes are expanded; deeper levels are loaded when the user
                // opens them, since the tree is set to load on demand.
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// Gives the text column a rename hint on every node except root items, which return null
        /// and so show no tooltip.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is BM_Tree.BaseDataTree.RootItem)
                    return null;
                else return "Second click to rename node";
            }
        }
        /// <summary>
        /// Cancels in-place editing when the current node is a root item; every other node may be
        /// renamed.
        /// </summary>
        void _name_EditorShowing(object sender, CancelEventArgs e)
        {
            if (tree_List.CurrentNode.Tag is BM_Tree.BaseDataTree.RootItem)
            {

                e.Cancel = true;
            }
        }



        /// <summary>
        /// Selects the first top-level node and opens the bill-of-materials tab by the same path a
        /// click takes; it expects the tree to have at least one top-level node.
        /// </summary>
        void ArchivesMaterial_Load(object sender, EventArgs e)
        {
            this.tree_List.SelectedNode = tree_List.Root.Nodes[0];
            // SelectList must be set before TbClick runs, because TbClick picks the panel by this
            // value alone.
            SelectList = "pic_billMaterial_test";
            PicMouseDown(this.pic_billMaterial_test);
            TbClick();
            SetEditPerm();
        }


        //检查是否拥有编辑权限
        public bool CheackEditPerm()
        {
            // Reads the current user's permission rows for the key "40"; only the first row is
            // looked at.
            DataTable dt = _UserPermLogic.SelectCommandupid(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "40");
            // An empty result gives false, as does any first-row value of up_ifhandle other than
            // "1".
            if (dt.Rows.Count > 0 && dt.Rows[0]["up_ifhandle"].ToString() == "1")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only the folder items and the three BOM add/remove items follow the permission;
        /// Published, Modify and the refresh item keep their designer visibility.
        /// </summary>
        public void SetEditPerm()
        {
            bool ifHandle = CheackEditPerm();
            this.AddfolderItems.Visible = ifHandle;
            this.UpdatefolderItems.Visible = ifHandle;
            this.DeletefolderItems.Visible = ifHandle;

            this.AddMaterialsItems.Visible = ifHandle;
            this.AddBOMItems.Visible = ifHandle;
            this.MoveMaterialsItems.Visible = ifHandle;
        }

        #region 图片框的操作
        void pic_attribute_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        void pic_attribute_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        void pic_attribute_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        void pic_billMaterial_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        void pic_billMaterial_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        void pic_billMaterial_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        void pic_useCheck_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        void pic_useCheck_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        void pic_useCheck_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        void pic_Version_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        void pic_Version_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        void pic_Version_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        void pic_diagram_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        void pic_diagram_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        void pic_diagram_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }

        /// <summary>
        /// Marks the clicked picture box as the active tab: SelectList takes its Name, which must
        /// match a case label in TbClick and BindTbClick, and every other box in pan_top is reset
        /// to the plain background.
        /// </summary>
        private void PicMouseDown(object sender)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
            for (int i = 0; i < this.pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                    this.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                else
                    this.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        private void PicMouseEnter(object sender)
        {
            PictureBox cu_p = (PictureBox)sender;
            // The hover image is skipped for the active tab so it keeps its selected look.
            if (this.SelectList != cu_p.Name)
                cu_p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
        }
        private void PicMouseLeave(object sender)
        {
            PictureBox cu_p = (PictureBox)sender;
            // On leave the box falls back to the selected or the plain background, depending on
            // whether it is the active tab.
            if (SelectList.Equals(cu_p.Name))
                cu_p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            else
                cu_p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
        }
        /// <summary>
        /// 图片框点击事件，用来判断选中的TabControls选项
        /// </summary>
        private void TbClick()
        {
            // Clearing first leaves only the panel for the chosen tab in pan_main; the panel
            // objects live on in their fields for reuse.
            this.pan_main.Controls.Clear();
            switch (SelectList)
            {
                case "pic_attribute":
                    {
                        string strErpName = SQLServer.Session.Session.strErpName;
                        // The session's ERP name picks the attribute panel: a match with the
                        // literal below uses BM_Attribute_U8, any other value uses BM_Attribute,
                        // and both load the code in strCode.
                        switch (strErpName)
                        {
                            case "用友U8-ERP":
                                {
                                    if (bmattri_u8 == null)
                                    {
                                        bmattri_u8 = new BM_Attribute_U8();
                                    }
                                    this.pan_main.Controls.Add(bmattri_u8);
                                    bmattri_u8.Dock = DockStyle.Fill;
                                    bmattri_u8.BringToFront();
                                    bmattri_u8.Read_BmInfo(strCode);
                                    break;
                                }
                            default:
                                {

                                    if (bmattri == null)
                                    {
                                        bmattri = new BM_Attribute();
                                    }
                                    this.pan_main.Controls.Add(bmattri);
                                    bmattri.Dock = DockStyle.Fill;
                                    bmattri.BringToFront();
                                    bmattri.Read_BmInfo(strCode);
                                    break;
                                }
                        }
                    }

                    break;
                case "pic_billMaterial_test":
                    ShowBillMaterial();


                    break;


                // The version tab adds nothing, so pan_main stays empty after the clear above.
                case "pic_Version":
                    break;
                case "pic_diagram":
                    {

                        if (bmrefile == null)
                        {
                            bmrefile = new BMRelevantFile();
                        }
                        this.pan_main.Controls.Add(bmrefile);
                        bmrefile.Dock = DockStyle.Fill;

                        // The related-files panel is created here on first use, unlike in
                        // BindTbClick, which only refreshes it once it exists.
                        bmrefile.SelectRelevantFile(this.strCode, 1);
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the bill-of-materials panel and, for a component node, loads the BOM it belongs to
        /// at the chosen effective date.
        /// </summary>
        private void ShowBillMaterial()
        {
            if (bommaterial == null)
            {
                bommaterial = new BM_BillOfMaterial_U8();
            }
            this.pan_main.Controls.Add(bommaterial);
            bommaterial.Dock = DockStyle.Fill;
            // The panel's update button is disabled when CheckStatus finds a non-empty CCheck on
            // the node or an ancestor; with no selection CheckStatus returns false, so the button
            // stays enabled.
            bommaterial.DepartUpdate.Enabled = CheckStatus(this.tree_List.SelectedNode) ? false : true;
            bommaterial._treeView.Focus();
            if (tree_List.SelectedNode == null)
                return;
            BM_Tree.BaseDataTree.BMindex_U8.BaseItem BaseIt = null;
            BaseIt = tree_List.SelectedNode.Tag as BM_Tree.BaseDataTree.BMindex_U8.BaseItem;
            // Items whose iInvCGrade is "-1" are the ones that sit inside a BOM; for other nodes
            // the panel is shown without loading a BOM.
            if (BaseIt.iInvCGrade == "-1")
            {
                string BomId = string.Empty;
                string ParentBOMId = string.Empty;
                BM_Tree.BaseDataTree.BMindex_U8.BaseItem chilBmindex = null;
                BM_Tree.BaseDataTree.BMindex_U8.BaseItem parnetBmindex = null;
                chilBmindex = tree_List.SelectedNode.Tag as BM_Tree.BaseDataTree.BMindex_U8.BaseItem;
                TreeNodeAdv parentNode = tree_List.SelectedNode.Parent;
                parnetBmindex = parentNode.Tag as BM_Tree.BaseDataTree.BMindex_U8.BaseItem;
                string OpComponentId = BaseIt.OnlyTag;
                // Climbs while the parent is also a "-1" item, so BaseIt ends on the topmost one.
                // For folder > A > B > C, all "-1" except the folder, with C selected: BaseIt
                // becomes B, then A, and the walk stops at the folder, so the BomId comes from A.
                while (parnetBmindex.iInvCGrade == "-1")
                {
                    BaseIt = parnetBmindex;
                    parentNode = parentNode.Parent;
                    parnetBmindex = parentNode.Tag as BM_Tree.BaseDataTree.BMindex_U8.BaseItem;
                }
                BomItem BI = BaseIt as BomItem;
                BomId = BI.BomId;
                if (BomId != string.Empty)
                {
                    bommaterial.date_EffDate = dateTime_EffDate.Value;
                    // The top item supplies the BomId, while the originally selected item is
                    // passed along as well.
                    bommaterial.RefreshTree_test(BomId, chilBmindex);
                }
            }
        }

        /// <summary>
        /// Walks up from the node until an item's CCheck is not the empty string and then returns
        /// true; a null CCheck ends the walk too, as only "" continues it.
        /// </summary>
        bool CheckStatus(TreeNodeAdv node)
        {
            try
            {
                BM_Tree.BaseDataTree.BaseItem Bi = node.Tag as BM_Tree.BaseDataTree.BaseItem;
                while (Bi.CCheck == "")
                {
                    node = node.Parent;
                    Bi = node.Tag as BM_Tree.BaseDataTree.BaseItem;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 绑定点击事件
        /// </summary>
        private void BindTbClick()
        {
            switch (SelectList)
            {
                case "pic_attribute":
                    {
                        string strErpName = SQLServer.Session.Session.strErpName;
                        switch (strErpName)
                        {
                            case "用友U8-ERP":
                                {
                                    if (bmattri_u8 == null)
                                    {
                                        bmattri_u8 = new BM_Attribute_U8();
                                    }
                                    this.pan_main.Controls.Add(bmattri_u8);
                                    bmattri_u8.Dock = DockStyle.Fill;
                                    bmattri_u8.BringToFront();
                                    bmattri_u8.Read_BmInfo(strCode);
                                    break;
                                }
                            default:
                                {
                                    if (bmattri == null)
                                    {
                                        bmattri = new BM_Attribute();
                                    }
                                    this.pan_main.Controls.Add(bmattri);
                                    bmattri.Dock = DockStyle.Fill;
                                    bmattri.BringToFront();
                                    bmattri.Read_BmInfo(strCode);
                                    break;
                                }
                        }

                    }
                    break;
                case "pic_billMaterial_test":
                    {
                        ShowBillMaterial();
                    }

                    break;

                case "pic_Version":
                    break;
                case "pic_diagram":
                    {
                        // The related-files panel is refreshed only if a tab click has already
                        // created it.
                        if (bmrefile != null)
                            bmrefile.SelectRelevantFile(this.strCode, 1);
                        break;
                    }
            }
        }
        #endregion


        void tree_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)//按下F5刷新树
            {
                if (tree_List.SelectedNode != null)
                {
                    treeBomRefresh();
                }
            }
        }
        #region 方法
        /// <summary>
        /// On a right click the menu is set from the selected node's kind; on any click with a
        /// selection, that node's code becomes strCode and the current tab is redrawn.
        /// </summary>
        void tree_List_MouseDown(object sender, MouseEventArgs e)
        {
            #region 右键菜单创建
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    // Branch order matters: a folder may only gain a parent BOM, a BomItem
                    // directly under a folder may only gain child components, and any node under a
                    // BomItem may only be removed.
                    if (this.tree_List.SelectedNode.Tag is FolderItem) //类别
                    {
                        this.tree_List.ContextMenuStrip = this.BOMcontextMenu;
                        this.AddMaterialsItems.Enabled = true;
                        this.AddBOMItems.Enabled = false;
                        this.MoveMaterialsItems.Enabled = false;
                    }
                    else if ((this.tree_List.SelectedNode.Parent.Tag is FolderItem) && (this.tree_List.SelectedNode.Tag is BomItem))//母件
                    {
                        this.tree_List.ContextMenuStrip = this.BOMcontextMenu;
                        this.AddMaterialsItems.Enabled = false;
                        this.AddBOMItems.Enabled = true;
                        this.MoveMaterialsItems.Enabled = false;
                    }
                    else if ((this.tree_List.SelectedNode.Parent.Tag is BomItem))//子件
                    {
                        this.tree_List.ContextMenuStrip = this.BOMcontextMenu;
                        this.AddMaterialsItems.Enabled = false;
                        this.AddBOMItems.Enabled = false;
                        this.MoveMaterialsItems.Enabled = true;
                    }
                    else
                    {
                        this.tree_List.ContextMenuStrip = null;
                    }
                }
                catch
                {
                    // Without a selection or a parent, the checks above throw, and the tree is
                    // left with no menu.
                    this.tree_List.ContextMenuStrip = null;
                }
            }
            #endregion

            if (this.tree_List.SelectedNode != null)
            {
                BM_Tree.BaseDataTree.BMindex_U8.BaseItem Bi;
                Bi = this.tree_List.SelectedNode.Tag as BM_Tree.BaseDataTree.BMindex_U8.BaseItem;
                this.strCode = Bi.StrCode;
                BindTbClick();
            }
        }

        void tree_List_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the selected node and then the detail panel.
        /// </summary>
        public void treeBomRefresh()
        {
            if (this.tree_List.SelectedNode != null)
            {
                this.tree_List.SelectedNode.IsExpanded = false;
                // Clearing IsExpandedOnce before expanding again makes the load-on-demand tree
                // fetch the node's children anew instead of reusing the ones loaded before.
                this.tree_List.SelectedNode.IsExpandedOnce = false;
                this.tree_List.SelectedNode.IsExpanded = true;
                // TbClick is used rather than BindTbClick so pan_main is cleared and rebuilt.
                this.TbClick();
            }
        }
        #endregion

        private void BOMRefresh_Click(object sender, EventArgs e)
        {
            treeBomRefresh();
        }

        private void DepartRefresh_Click(object sender, EventArgs e)
        {
            treeBomRefresh();
        }

        /// <summary>
        /// Opens the tree search dialog modally.
        /// </summary>
        private void tsb_Serch_Click(object sender, EventArgs e)
        {
            BMTreeSerch frm = new BMTreeSerch();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the dialog for creating a parent BOM modally.
        /// </summary>
        private void AddMaterialsItems_Click(object sender, EventArgs e)
        {
            CreateBom creatbom = new CreateBom();
            creatbom.ShowDialog();
        }

        /// <summary>
        /// This item is enabled only for a BomItem directly under a folder, so the selected node's
        /// Tag is taken as the BOM to which the new components are added.
        /// </summary>
        private void AddBOMItems_Click_1(object sender, EventArgs e)
        {
            BomItem bom = this.tree_List.SelectedNode.Tag as BomItem;
            AddMaterials addmaterials = new AddMaterials();
            addmaterials.BOMID = bom.BomId;
            addmaterials.ShowDialog();
        }

        /// <summary>
        /// Removes the selected component; when it is the parent's only child, the whole BOM is
        /// deleted instead, after a stronger warning.
        /// </summary>
        private void MoveMaterialsItems_Click(object sender, EventArgs e)
        {
            TreeNodeAdv parentNode = this.tree_List.SelectedNode.Parent;
            // Example: a BOM with one child gives Count 1, so the BOM itself goes; with three
            // children only this component is deleted and two stay.
            if (parentNode.Children.Count == 1)
            {
                if (MessageBox.Show("此子件为BOM唯一子件，如果移除，相应BOM也会被移除！", "警告",
                   System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    BomItem bom = parentNode.Tag as BomItem;
                    // The session configuration string is switched to the "erpcfg" entry for the
                    // delete and set back to "vdmcfg" afterwards, so later queries run against
                    // that configuration again.
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    this._bom_bom.DeleteBom(bom.BomId);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    //刷新树形
                    this.tree_List.SelectedNode = parentNode.Parent;
                    treeBomRefresh();
                }
            }
            else
            {
                if (MessageBox.Show("是否确认移除此子件？", "",
                      System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    BM_Tree.BaseDataTree.BMindex_U8.BaseItem Bi;
                    Bi = this.tree_List.SelectedNode.Tag as BM_Tree.BaseDataTree.BMindex_U8.BaseItem;
                    string OpComponentId = Bi.OpComponentId;
                    Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                    // Only the component row named by OpComponentId is deleted; the BOM stays.
                    this._bom_opcomponentLogic.DeleteOp(OpComponentId);
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    // The parent is selected before refreshing, so reloading its children drops
                    // the removed component from the tree.
                    this.tree_List.SelectedNode = this.tree_List.SelectedNode.Parent;
                    //刷新树形
                    treeBomRefresh();
                }
            }
        }

        /// <summary>
        /// A new date replaces the whole tree model, so the tree is rebuilt from the model for that
        /// date, as in the constructor.
        /// </summary>
        private void dateTime_EffDate_ValueChanged(object sender, EventArgs e)
        {
            //为树状结构设置数据源
            tree_List.Model = new SortedTreeModel(new BMFolderBrowserModel(dateTime_EffDate.Value));

            //树状节点全部展开
            foreach (TreeNodeAdv node in tree_List.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }
        }
}
