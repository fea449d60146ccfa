/*
 * Shows a product/BOM browser: a tree of categories and materials on the left, a row of tab
 * pictures on top, and pan_main, where each tab's page is created once and then brought to the
 * front. SelectList holds the name of the chosen tab; pressing a tab sets it on MouseDown, and
 * TabClick then builds or shows the matching page. Tree clicks, refreshes and location calls all
 * end in TabClick, so the current page follows the selected node. A right-click on the tree
 * enables context-menu items from the node's BOMID and its '|'-separated tag, after WriteTag has
 * checked write permission. Menu actions open modal dialogs and then reload the affected node by
 * collapsing and re-expanding it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using BrameTo.Properties;
using BrameTo.BOM.User_Controls;
using BrameTo;
using HG.Comm;

namespace BrameTo
{
    public partial class ProductPage : UserControl
    {
        /// <summary>
        /// Logic objects for products, types, categories, workflow plates and nodes, and
        /// permissions; each page holds its own instances for its lifetime.
        /// </summary>
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        HG_PR_PlateNodeLogic PlateNodeLogic = new HG_PR_PlateNodeLogic();
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        HG_PR_NodeLogic NodeLogic = new HG_PR_NodeLogic();
        HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        HG_PR_NodeUserLogic NodeUserLogic = new HG_PR_NodeUserLogic();
        SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();
        /// <summary>
        /// ShowChildrenForm(panel, control) is used throughout to decide whether a page is already
        /// in pan_main: on true the callers rebind or reuse it, on false they add it.
        /// </summary>
        private SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// Holds the last tab picture that was pressed or double-clicked; ListBtn_MouseDown and
        /// ListBtn_DoubleClick both write it.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// Name of the selected tab. The start value makes the first TabClick in Load show the
        /// property page. OpenSelect can set it to a dynamic tab name, which TabClick handles in
        /// its default case.
        /// </summary>
        string SelectList = "pic_tbProperty";
        /// <summary>
        /// Data source for the tree; FolderBrowser wraps it in a sorted model, and FindNode starts
        /// its _worker after a location.
        /// </summary>
        BOMTree seModule = new BOMTree();
        /// <summary>
        /// The tab pages are created on first use in TabClick and reused afterwards, so each keeps
        /// its state between tab switches.
        /// </summary>
        tbProperty tbProperty;
        tbMain tbMain;
        tbPerm tbPerm;
        tbLink tbLink;
        tbFile tbFile;
        tbVersion tbVersion;
        tbSearch tbsearch;
        public ProductPage()
        {
            // Designer controls must exist before the paint styles are set and before Load runs.
            InitializeComponent();
            //双缓冲
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景.  
            this.SetStyle(ControlStyles.DoubleBuffer, true); // 双缓冲  
        }
        #region 加载窗体
        /// <summary>
        /// Requires this control to sit inside an HGMainInterface form; Parent.FindForm() is cast
        /// to it and read at once.
        /// </summary>
        private void ProductPage_Load(object sender, EventArgs e)
        {
            // When the main form reports no workflow support, the publish and modify menu items
            // and their separator are hidden for the whole session.
            if (!((this.Parent.FindForm() as HGMainInterface).ifhasbpm))
            {
                Published.Visible = false;
                Modify.Visible = false;
                toolStripSeparator4.Visible = false;
            }
            //图片设置
            BOMimageList.Images.Add(Resources.house);
            // The order of these adds fixes each image's index in BOMimageList: house is 0 and cog
            // is 7.
            BOMimageList.Images.Add(Resources.folder);
            BOMimageList.Images.Add(Resources.box);
            BOMimageList.Images.Add(Resources.chart_organisation);
            BOMimageList.Images.Add(Resources.cog_add);
            BOMimageList.Images.Add(Resources.cog_start);
            BOMimageList.Images.Add(Resources.cog_go);
            BOMimageList.Images.Add(Resources.cog);
            // The tree is built before the first TabClick so that page code and WriteTag have a
            // tree to read from.
            FolderBrowser();
            // Marks the property tab as selected, which matches the starting value of SelectList.
            pic_tbProperty.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            TabClick();
        }
        #endregion
        /// <summary>
        /// 绑定BOM目录
        /// </summary>
        public void FolderBrowser()
        {
            // Installs a new tooltip provider and a new sorted model over seModule, replacing any
            // model set earlier, then expands each top-level node once.
            _name.ToolTipProvider = new ToolTipProvider();
            tree_Select.Model = new HG.Controls.SelectTree.SortedTreeModel(seModule);
            foreach (var item in tree_Select.Root.Nodes)
            {
                item.IsExpanded = true;
            }
        }
        #region BOM树右击菜单
        /// <summary>
        /// 运行树方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_Select_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reloads the selected node; with no selection the key does nothing.
            if (e.KeyCode == Keys.F5)
            {
                if (tree_Select.SelectedNode != null)
                    treeBomRefresh();
            }
        }
        /// <summary>
        /// 刷新树 选中树 (行树事件 无法直接使用 怒啊须在其他方法中引用)
        /// </summary>
        public void treeBomRefresh()
        {
            // Collapsing, clearing IsExpandedOnce and expanding again makes the tree (LoadOnDemand
            // is set) treat the node as never expanded, so its children are fetched again instead
            // of reused. TabClick then updates the current page for the node.
            if (tree_Select.SelectedNode != null)
            {
                tree_Select.SelectedNode.IsExpanded = false;
                tree_Select.SelectedNode.IsExpandedOnce = false;
                tree_Select.SelectedNode.IsExpanded = true;

                TabClick();
            }
        }
        /// <summary>
        /// 刷新树并定位父节点
        /// </summary>
        public void treeBomRefreshParent()
        {
            // Expects a selected node that has a parent. When the parent carries no Tag, neither
            // the selection nor any node is refreshed. Otherwise the parent becomes selected and
            // is reloaded, which also rebuilds the list that held the changed child.
            if (tree_Select.SelectedNode.Parent.Tag != null)
            {
                tree_Select.SelectedNode = tree_Select.SelectedNode.Parent;
                treeBomRefresh();
            }
        }
        /// <summary>
        /// 右键事件启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_Select_MouseDown(object sender, MouseEventArgs e)
        {
            //判断是否右键
            if (e.Button == MouseButtons.Right)
            {
                // Without write permission the menu is removed. WriteTag reads the node that was
                // selected before this click, because tn is only selected further down.
                if (!WriteTag())
                {
                    tree_Select.ContextMenuStrip = null;
                    return;
                }
                Point p = new Point(e.X, e.Y);
                // GetNodeAt returns null for a click on blank space; the menu is then removed and
                // no node is selected.
                HG.Controls.SelectTree.TreeNodeAdv tn = tree_Select.GetNodeAt(p);
                if (tn != null)
                {
                    tree_Select.ContextMenuStrip = BOMcontextMenu;
                    tree_Select.SelectedNode = tn;
                    // A node whose tag is "99" may only add a category; every other item is
                    // disabled.
                    if ((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).tag == "99")
                    {
                        DeletefolderItems.Enabled = false;
                        MoveMaterialsItems.Enabled = false;
                        Published.Enabled = false;
                        Modify.Enabled = false;
                        AddfolderItems.Enabled = true;
                        UpdatefolderItems.Enabled = false;
                        AddMaterialsItems.Enabled = false;
                        AddBOMItems.Enabled = false;

                    }
                    else
                    {

                        // Any other node's tag is split on '|' and its fields are read as
                        // integers. A field that is not numeric makes int.Parse throw, and a
                        // missing field throws on indexing.
                        string s = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).tag.ToString();
                        string[] str = s.Split('|');
                        // BOMIDs that begin with "T" are type nodes (MoveMaterialsItems_Click
                        // builds such IDs as "T" plus a ProductType_id). For these, all category
                        // and add items are on and the publish, modify and remove items are off.
                        if ((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(0, 1) == "T")
                        {
                            DeletefolderItems.Enabled = true;
                            MoveMaterialsItems.Enabled = false;
                            Published.Enabled = false;
                            Modify.Enabled = false;
                            AddfolderItems.Enabled = true;
                            UpdatefolderItems.Enabled = true;
                            AddMaterialsItems.Enabled = true;
                            AddBOMItems.Enabled = true;
                        }
                        else
                        {
                            // A first tag field above 2 disables every add and category item;
                            // AddMaterialsItems_Click and AddBOMItems_Click also refuse to add
                            // children under such a node. Example: tag "3|2|0" gives str[1]=2 and
                            // str[2]=0, so remove and modify are on and publish is off.
                            if (int.Parse(str[0]) > 2)
                            {
                                DeletefolderItems.Enabled = false;
                                AddfolderItems.Enabled = false;
                                UpdatefolderItems.Enabled = false;
                                AddMaterialsItems.Enabled = false;
                                AddBOMItems.Enabled = false;
                                // Second field 0 allows remove and publish. Field 2 allows modify,
                                // and also remove when the third field is 0. Any other value
                                // disables all three.
                                if (int.Parse(str[1]) == 0)
                                {
                                    MoveMaterialsItems.Enabled = true;
                                    Published.Enabled = true;
                                    Modify.Enabled = false;
                                }
                                else if (int.Parse(str[1]) == 2)
                                {
                                    if (int.Parse(str[2]) == 0)
                                    {
                                        MoveMaterialsItems.Enabled = true;
                                        Published.Enabled = false;
                                        Modify.Enabled = true;
                                    }
                                    else
                                    {
                                        MoveMaterialsItems.Enabled = false;
                                        Published.Enabled = false;
                                        Modify.Enabled = true;
                                    }
                                }
                                else
                                {
                                    MoveMaterialsItems.Enabled = false;
                                    Published.Enabled = false;
                                    Modify.Enabled = false;
                                }
                            }
                            else
                            {
                                // First field 2 or below, for example tag "1|0": category items
                                // are off. Here the second field only matters as zero versus
                                // non-zero, and when it is 0 the third field is never read.
                                DeletefolderItems.Enabled = false;
                                AddfolderItems.Enabled = false;
                                UpdatefolderItems.Enabled = false;
                                toolStripSeparator1.Enabled = false;
                                // Zero enables add, remove and publish. Non-zero enables modify,
                                // plus remove only when the third field is 0.
                                if (int.Parse(str[1]) == 0)
                                {
                                    AddMaterialsItems.Enabled = true;
                                    AddBOMItems.Enabled = true;
                                    MoveMaterialsItems.Enabled = true;
                                    Published.Enabled = true;
                                    Modify.Enabled = false;
                                }
                                else if (int.Parse(str[1]) != 0)
                                {
                                    if (int.Parse(str[2]) == 0)
                                    {
                                        AddMaterialsItems.Enabled = false;
                                        AddBOMItems.Enabled = false;
                                        MoveMaterialsItems.Enabled = true;
                                        Published.Enabled = false;
                                        Modify.Enabled = true;
                                    }
                                    else
                                    {
                                        AddMaterialsItems.Enabled = false;
                                        AddBOMItems.Enabled = false;
                                        MoveMaterialsItems.Enabled = false;
                                        Published.Enabled = false;
                                        Modify.Enabled = true;
                                    }
                                }
                                else
                                {
                                    AddMaterialsItems.Enabled = false;
                                    AddBOMItems.Enabled = false;
                                    MoveMaterialsItems.Enabled = false;
                                    Published.Enabled = false;
                                    Modify.Enabled = false;
                                }
                            }
                        }
                    }

                }
                else
                {
                    tree_Select.ContextMenuStrip = null;
                }
            }
        }
        /// <summary>
        /// Every mouse-up on the tree, from any button, updates the current page for the node that
        /// is now selected.
        /// </summary>
        private void tree_Select_MouseUp(object sender, MouseEventArgs e)
        {
            TabClick();
        }
        /// <summary>
        /// 定位树
        /// </summary>
        /// <param name="path"></param>
        public void TreeLocation(string path)
        {
            // Null or empty paths are ignored. Any exception from resolving or walking the path is
            // swallowed and the user is asked to refresh before locating again.
            try
            {
                if (path != null && path != "")
                {
                    // GetFullParent turns the given path into the full path that FolderLocation
                    // splits and walks from the root.
                    FolderLocation(ProductLogic.GetFullParent(path));
                }
            }
            catch
            {
                MsgBox.Show(this, "请刷新后定位！");
            }
        }
        /// <summary>
        /// 定位文件夹
        /// </summary>
        public void FolderLocation(string strPath)
        {
            // Builds the chain of path prefixes, expands and selects along it from the root, then
            // shows the page for whatever node ends up selected.
            HG.Controls.SelectTree.TreePath treePath = GetPath(strPath);

            FindNode(tree_Select.Root, treePath, 0);

            TabClick();
        }
        /// <summary>
        /// Matches the node's IpPath against the prefix at this level and recurses into the first
        /// match. Example: for ["A","A\B","A\B\C"], "A" is expanded, "A\B" is reloaded or expanded,
        /// and "A\B\C" is selected but not expanded. If a level has no match, it returns null and
        /// the selection is left as it was.
        /// </summary>
        private HG.Controls.SelectTree.TreeNodeAdv FindNode(HG.Controls.SelectTree.TreeNodeAdv root, HG.Controls.SelectTree.TreePath treePath, int level)
        {
            foreach (HG.Controls.SelectTree.TreeNodeAdv node in root.Nodes)
            {
                if ((node.Tag as HG.Controls.BaseItem).IpPath == (treePath.FullPath)[level].ToString())
                {
                    if ((treePath.FullPath).Length >= 2)
                    {
                        if (level == (treePath.FullPath).Length - 2)
                        {
                            // At the target's parent: when that node is already expanded and is
                            // not the parent of the current selection, the selection is cleared
                            // and the node is collapsed and re-expanded, so its children are
                            // reloaded and the new target is present. Otherwise it is just
                            // expanded.
                            if (node.IsExpanded && (tree_Select.SelectedNode == null || node != tree_Select.SelectedNode.Parent))
                            {
                                tree_Select.SelectedNode = null;
                                node.IsExpanded = false;
                                node.IsExpandedOnce = false;
                                node.IsExpanded = true;
                            }
                            else
                            {
                                node.IsExpanded = true;
                            }
                        }
                        else if (level != (treePath.FullPath).Length - 1)
                        {
                            node.IsExpanded = true;
                        }
                    }
                    else
                    {
                        // A one-element path expands its only node, which is also the target.
                        node.IsExpanded = true;
                    }
                    if (level == (treePath.FullPath).Length - 1)
                    {
                        tree_Select.SelectedNode = node;
                        // Starts the model's background worker only when it is idle;
                        // RunWorkerAsync throws if it is already running.
                        if (!seModule._worker.IsBusy)
                        {
                            seModule._worker.RunWorkerAsync();
                        }
                        return node;
                    }
                    else
                        return FindNode(node, treePath, level + 1);

                }
            }
            return null;
        }

        /// <summary>
        /// Splits a backslash path into its growing prefixes, root first. Example: "A\B\C" pushes
        /// "A\B\C", then "A\B", then "A", and the stack's ToArray returns ["A","A\B","A\B\C"]. A
        /// path with no backslash makes the first Substring throw, because LastIndexOf returns -1.
        /// </summary>
        public HG.Controls.SelectTree.TreePath GetPath(string strPath)//当前文件*************移动文件
        {
            string LastPath = strPath.Substring(0, strPath.LastIndexOf('\\'));
            Stack<object> objArray = new Stack<object>();
            while (strPath != LastPath)
            {
                objArray.Push(strPath);
                strPath = LastPath;
                // The test is > 0 rather than >= 0, so a separator at index 0 ends the splitting.
                // "\A" yields ["", "\A"].
                if (strPath.LastIndexOf('\\') > 0)
                {
                    LastPath = strPath.Substring(0, strPath.LastIndexOf('\\'));
                }
            }
            objArray.Push(strPath);
            return new HG.Controls.SelectTree.TreePath(objArray.ToArray());
        }
        #region 联动SelectTree的右键操作 类别增删改 物料操作
        //类别增删改
        public void AddfolderItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                // Categories can only be created under type nodes or the node whose BOMID is "0";
                // on any other node the click does nothing and shows no message.
                if ((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(0, 1) == "T" || (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID == "0")
                {
                    AddFolder AddFolderfrm = new AddFolder();
                    AddFolderfrm.id = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID;
                    // The dialog is modal, and the node is reloaded afterwards whatever the dialog
                    // returned.
                    AddFolderfrm.ShowDialog();
                    treeBomRefresh();
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别");
            }
        }
        private void UpdatefolderItems_Click(object sender, EventArgs e)
        {
            // Assumes a selected node, since this item is reachable only from the menu opened on a
            // node. The parent is reloaded after the dialog so the edited category is shown again
            // beneath it.
            UpdateFolder UpdateFolderfrm = new UpdateFolder();
            UpdateFolderfrm.id = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID;
            UpdateFolderfrm.ShowDialog();
            treeBomRefreshParent();
        }

        private void DeletefolderItems_Click(object sender, EventArgs e)
        {
            // Substring(1) drops the leading "T" of the type BOMID to get the numeric type id used
            // by the logic calls below.
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletion stops if anything is filed under the category or if it has child types;
                // both cases show the same "not empty" message.
                if (ProductCateLogic.SelectInfo((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(1)) > 0)
                {
                    MsgBox.Show(this, "提示", "不能删除非空类别！");
                    return;
                }
                if (ProductTypeLogic.SelectSonType(int.Parse((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(1))).Rows.Count > 0)
                {
                    MsgBox.Show(this, "提示", "不能删除非空类别！");
                    return;
                }
                ProductTypeLogic.SelectParentid((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(1));
                // DeleteCommand returns the affected row count. When it is 0, no message appears
                // and nothing is refreshed.
                int i = ProductTypeLogic.DeleteCommand((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(1));
                if (i > 0)
                {
                    MsgBox.Show(this, "提示", "删除成功！");
                    treeBomRefreshParent();
                }
            }
        }

        //增加删除物料
        public void AddMaterialsItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                // Only material nodes go through the first-tag-field check; type nodes may always
                // receive new materials.
                if ((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(0, 1) != "T")
                {
                    string s = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).tag.ToString();
                    string[] str = s.Split('|');
                    if (int.Parse(str[0]) > 2)
                    {
                        MsgBox.Show(this, "提示", "零件不能添加子件");
                        return;
                    }
                }
                CreateMaterials CreateMaterialsfrm = new CreateMaterials();
                CreateMaterialsfrm.id = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID;
                // IfProduct tells the dialog it was opened from this product tree; the selected
                // node is reloaded after the modal dialog closes.
                CreateMaterialsfrm.IfProduct = true;
                CreateMaterialsfrm.ShowDialog();
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别或物料");
            }
        }
        public void AddBOMItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                if ((tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID.Substring(0, 1) != "T")
                {
                    string s = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).tag.ToString();
                    string[] str = s.Split('|');
                    if (int.Parse(str[0]) > 2)
                    {
                        MsgBox.Show(this, "提示", "零件不能添加子件");
                        return;
                    }
                }
                // Picks existing materials to attach as children of the selected node; the check
                // above uses the same rule as AddMaterialsItems_Click.
                MaterialsView MaterialsViewfrm = new MaterialsView();
                MaterialsViewfrm.id = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID;
                MaterialsViewfrm.ShowDialog();
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别或物料");
            }
        }

        private void MoveMaterialsItems_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要移去吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //记录节点层次 刷新图的时候要用
                RENTANEX_ProductEntity entity = new RENTANEX_ProductEntity();
                // Loads the product so the parent reference can be built: the parent product id,
                // or "T" plus the category's type id for a top-level product.
                ProductLogic.SelectCommandReader(entity, (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID);
                TreeNode pnode = new TreeNode();
                if (entity.Product_parentid != 0)
                {
                    pnode.Name = entity.Product_parentid.ToString();
                }
                else
                {
                    RENTANEX_ProductCateEntity ProductCateEntity = new RENTANEX_ProductCateEntity();
                    ProductCateLogic.SelectCommandReader(ProductCateEntity, (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID);
                    pnode.Name = "T" + ProductCateEntity.ProductType_id;
                }

                // CycleDelete runs with the current user's id and reports success as a bool. The
                // failure message covers missing permission, a child still in a workflow and an
                // already published item without telling them apart.
                if (ProductLogic.CycleDelete(SQLServer.Session.Session.GetUserValue.user_id, (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID))
                {
                    MsgBox.Show(this, "提示", "移去成功");
                    treeBomRefreshParent();
                }
                else
                {
                    MsgBox.Show(this, "提示", "移去失败,没有权限移去子级物料、子级物料在流程中、已经发布！");
                }
            }
        }
        #endregion
        #region 右键生效BOM打开流程
        private void Published_Click(object sender, EventArgs e)
        {
            // The feature key passed here picks which workflow templates SelectPlate returns for
            // publishing.
            OpenSelect("BOMPublished");
        }
        private void Modify_Click(object sender, EventArgs e)
        {
            // Same flow as publishing, but with the checkout feature key.
            OpenSelect("BOMCheckout");
        }
        #endregion
        /// <summary>
        /// 节点刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BOMRefresh_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择节点");
            }
        }
        /// <summary>
        /// 发起流程
        /// </summary>
        /// <param name="Features">Plate_features</param>
        private void OpenSelect(string Features)
        {
            // Starts a workflow for the selected material. The permission check must pass first,
            // and then the number of matching plates decides the path: more than one opens a
            // chooser tab, exactly one opens its start page, and none shows a message.
            if (ProductLogic.SelectPubPerm(SQLServer.Session.Session.GetUserValue.user_id, (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID))
            {
                DataTable dt = PlateLogic.SelectPlate(Features, SQLServer.Session.Session.GetUserValue.user_id);
                if (dt.Rows.Count > 1)
                {
                    // The chooser tab always has the fixed name "SelectProcess", so only one
                    // chooser tab and one chooser page can exist at a time.
                    BasicPictureBox p = new BasicPictureBox();
                    p.Name = "SelectProcess";
                    p.Text = "发起流程";
                    // A false result means no page with this name is present yet, so a tab picture
                    // is added with the same handlers as the fixed tabs, plus DoubleClick to close
                    // it.
                    if (!se.ShowChildrenForm(pan_main, p))
                    {
                        pan_top.Controls.Add(p);
                        p.MouseDown += new MouseEventHandler(ListBtn_MouseDown);
                        p.MouseEnter += new EventHandler(ListBtn_MouseEnter);
                        p.MouseLeave += new EventHandler(ListBtn_MouseLeave);
                        // Only tabs created here get a DoubleClick handler, so only they can be
                        // closed by ListBtn_DoubleClick.
                        p.DoubleClick += new EventHandler(ListBtn_DoubleClick);
                        p.Click += new EventHandler(ListBtn_Click);
                        p.Dock = DockStyle.Left;
                        p.BringToFront();
                        // Setting SelectList here lets hover, leave and TabClick's default case
                        // treat this new tab as the selected one.
                        SelectList = p.Name;
                        SelectProcess fm = new SelectProcess();
                        fm.Name = p.Name;
                        fm.fileid = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID;
                        fm.PFeatures = Features;
                        fm.Dock = DockStyle.Fill;
                        fm.Parent = pan_main;
                        fm.BringToFront();
                    }
                    else
                    {
                        // The page already exists, so the pan_main child whose Name equals the tab
                        // name is found and brought to the front.
                        for (int i = 0; i < pan_main.Controls.Count; i++)
                        {
                            if (pan_main.Controls[i].Name == p.Name)
                            {
                                pan_main.Controls[i].BringToFront();
                                break;
                            }
                        }
                    }
                    // Highlights the tab whose name matches and resets every other tab, the same
                    // loop that ChangPicBg contains.
                    for (int i = 0; i < pan_top.Controls.Count; i++)
                    {
                        if (pan_top.Controls[i].Name == p.Name)
                        {
                            pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                        }
                        else
                        {
                            pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        }
                    }
                }
                else if (dt.Rows.Count == 1)
                {
                    // With a single plate, its "Start" node is looked up, then the node entity
                    // whose page path decides which page is created.
                    string nodeid = PlateNodeLogic.GetPlatenodeID(dt.Rows[0]["PlateGUID"].ToString(), "Start");
                    HG_PR_PlateNodeEntity panodeEntity = new HG_PR_PlateNodeEntity();
                    PlateNodeLogic.SelectCommandReader(panodeEntity, nodeid);
                    HG_PR_NodeEntity nodeEntity = new HG_PR_NodeEntity();
                    NodeLogic.SelectCommandReader(nodeEntity, panodeEntity.NodePage);
                    // The user must be assigned to the start node; otherwise the message names the
                    // plate so the user knows which permission is missing.
                    if (NodeUserLogic.GetRows(nodeid, SQLServer.Session.Session.GetUserValue.user_id))
                    {
                        BasicPictureBox p = new BasicPictureBox();
                        p.Texts = "发起流程";
                        // This tab is named after the material's BOMID, so each material can have
                        // one open start-page tab.
                        p.Name = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID;
                        if (!se.ShowChildrenForm(pan_main, p))
                        {
                            pan_top.Controls.Add(p);
                            p.MouseDown += new MouseEventHandler(ListBtn_MouseDown);
                            p.MouseEnter += new EventHandler(ListBtn_MouseEnter);
                            p.MouseLeave += new EventHandler(ListBtn_MouseLeave);
                            p.DoubleClick += new EventHandler(ListBtn_DoubleClick);
                            p.Click += new EventHandler(ListBtn_Click);
                            p.Dock = DockStyle.Left;
                            p.BringToFront();
                            SelectList = p.Name;
                            string pnode_pagepath = nodeEntity.Pnode_pagepath;
                            // Only the BOMReleaseApply.aspx page path creates a page; for any
                            // other path, only the tab picture is added.
                            switch (pnode_pagepath)
                            {
                                case "BOMReleaseApply.aspx":
                                    BrameTo.BPM.BOMReleaseApply fm = new BrameTo.BPM.BOMReleaseApply();
                                    fm.Name = p.Name;
                                    fm.Productid = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID;
                                    // The release page receives the material id, the plate GUID
                                    // and flag "1" before it is docked into pan_main.
                                    fm.flag = "1";
                                    fm.plateid = dt.Rows[0]["PlateGUID"].ToString();
                                    fm.Dock = DockStyle.Fill;
                                    fm.Parent = pan_main;
                                    fm.BringToFront();
                                    break;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < pan_main.Controls.Count; i++)
                            {
                                if (pan_main.Controls[i].Name == p.Name)
                                {
                                    pan_main.Controls[i].BringToFront();
                                    break;
                                }
                            }
                        }
                        for (int i = 0; i < pan_top.Controls.Count; i++)
                        {
                            if (pan_top.Controls[i].Name == p.Name)
                            {
                                pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            }
                            else
                            {
                                pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            }
                        }
                    }
                    else
                        MsgBox.Show(this, "提示", "您没有[" + dt.Rows[0]["Plate_name"].ToString() + "]权限，请与管理员联系");
                }
                else
                    MsgBox.Show(this, "提示", "功能未绑定流程或流程未发布");
            }
            else
                MsgBox.Show(this, "提示", "子级物料没有权限、子级物料在流程中！");
        }
        #region 上方TAB点击事件
        /// <summary>
        /// TAB选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // Hovering shows the hover image on every tab except the selected one, which keeps its
            // selected image.
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // On leave, each tab returns to the selected or the normal image, depending on whether
            // its name equals SelectList.
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList already names this tab when
            // ListBtn_Click calls TabClick. Highlighting compares by reference here, unlike the
            // name checks elsewhere.
            p = (PictureBox)sender;
            SelectList = p.Name;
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
        /// tab删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ListBtn_DoubleClick(object sender, EventArgs e)
        {
            // Closes a dynamic tab: the first pan_main page with the same name is removed, then
            // the tab picture. SelectList keeps the closed name, so TabClick's default case finds
            // no page and changes nothing.
            p = (PictureBox)sender;
            for (int i = 0; i < pan_main.Controls.Count; i++)
            {
                if (pan_main.Controls[i].Name == p.Name)
                {
                    pan_main.Controls.Remove(pan_main.Controls[i]);
                    break;
                }
            }
            pan_top.Controls.Remove(p);
        }
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }
        #endregion
        /// <summary>
        /// TAB界面生成和选择
        /// </summary>
        private void TabClick()
        {
            switch (SelectList)
            {
                case "pic_tbProperty":
                    if (tbProperty == null)
                    {
                        tbProperty = new tbProperty();
                    }
                    if (se.ShowChildrenForm(pan_main, tbProperty))
                    {
                        tbProperty.BindProperties();
                    }
                    else
                    {
                        pan_main.Controls.Add(tbProperty);
                        tbProperty.Dock = DockStyle.Fill;
                    }
                    // Called on every switch to this tab, after any rebind and before the page is
                    // shown.
                    tbProperty.ConversionTxt(1);
                    tbProperty.BringToFront();
                    tbProperty.Enabled = WriteTag();
                    break;
                case "pic_tbMain":
                    if (tbMain == null)
                    {
                        tbMain = new tbMain();
                    }
                    if (se.ShowChildrenForm(pan_main, tbMain))
                    {
                        tbMain.BindBOMStructure();
                    }
                    else
                    {
                        pan_main.Controls.Add(tbMain);
                        tbMain.Dock = DockStyle.Fill;
                    }
                    tbMain.BringToFront();
                    tbMain.Enabled = WriteTag();
                    break;
                case "pic_tbPerm":
                    if (tbPerm == null)
                    {
                        tbPerm = new tbPerm();
                    }
                    if (se.ShowChildrenForm(pan_main, tbPerm))
                    {
                        tbPerm.BindPerm();
                        // The permission page is not disabled by WriteTag; instead ifshow is 0
                        // with no selected node and 1 otherwise, in both branches.
                        if (tree_Select.SelectedNode == null)
                            tbPerm.ifshow = 0;
                        else
                            tbPerm.ifshow = 1;
                    }
                    else
                    {
                        pan_main.Controls.Add(tbPerm);
                        if (tree_Select.SelectedNode == null)
                            tbPerm.ifshow = 0;
                        else
                            tbPerm.ifshow = 1;
                        tbPerm.Dock = DockStyle.Fill;
                    }
                    tbPerm.BringToFront();
                    break;
                case "pic_tbLink":
                    if (tbLink == null)
                    {
                        tbLink = new tbLink();
                    }
                    // ifProduct is set before the check, so a rebind already runs in product mode.
                    tbLink.ifProduct = true;

                    if (se.ShowChildrenForm(pan_main, tbLink))
                    {
                        tbLink.BindBorrow();
                    }
                    else
                    {
                        pan_main.Controls.Add(tbLink);
                        tbLink.Dock = DockStyle.Fill;
                    }
                    tbLink.BringToFront();
                    tbLink.Enabled = WriteTag();
                    break;
                case "pic_tbFile":
                    if (tbFile == null)
                    {
                        tbFile = new tbFile();
                    }
                    // The file page gets its id from the node's Materials_id and is given the
                    // write flag directly instead of being disabled. With no selection, the id
                    // stays from the last time.
                    if (tree_Select.SelectedNode != null)
                    {
                        tbFile.id = (tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).Materials_id;
                    }
                    tbFile.ifProduct = true;
                    tbFile.writeTag = WriteTag();
                    if (se.ShowChildrenForm(pan_main, tbFile))
                    {
                        tbFile.BindBomFile();
                    }
                    else
                    {
                        pan_main.Controls.Add(tbFile);
                        tbFile.Dock = DockStyle.Fill;
                    }
                    tbFile.BringToFront();
                    break;
                case "pic_tbVersion":
                    if (tbVersion == null)
                    {
                        tbVersion = new tbVersion();
                    }
                    if (se.ShowChildrenForm(pan_main, tbVersion))
                    {
                        tbVersion.BindVersion();
                    }
                    else
                    {
                        pan_main.Controls.Add(tbVersion);
                        tbVersion.Dock = DockStyle.Fill;
                    }
                    tbVersion.BringToFront();
                    tbVersion.Enabled = WriteTag();
                    break;
                // The search page is constructed once with this page and "C", then added to
                // pan_main on each visit without the ShowChildrenForm check, and it is never
                // rebound.
                case "pic_search":
                    if (tbsearch == null)
                        tbsearch = new tbSearch(this, "C");
                    pan_main.Controls.Add(tbsearch);
                    tbsearch.Dock = DockStyle.Fill;
                    tbsearch.BringToFront();
                    break;
                default:
                    // Dynamic tabs from OpenSelect: the pan_main child named like the tab is
                    // brought to the front, and none is created.
                    for (int i = 0; i < pan_main.Controls.Count; i++)
                    {
                        if (pan_main.Controls[i].Name == SelectList)
                        {
                            pan_main.Controls[i].BringToFront();
                            break;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// tab图片切换
        /// </summary>
        /// <param name="PicName"></param>
        private void ChangPicBg(string PicName)
        {
            // Gives the selected image to the pan_top control named PicName and the normal image
            // to all other tab controls.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i].Name == PicName)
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
        /// 判断权限
        /// </summary>
        /// <returns></returns>
        private bool WriteTag()
        {
            try
            {
                //对象平铺目录界面
                if (((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID == "0")
                {
                    return true;
                }
                DataTable dt_perm = PermLogic.SelectPerm(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as HG.Controls.BaseItem).BOMID);//当前物料所有权限
                // The user id is concatenated into a DataTable.Select filter and compared against
                // Permissions_memberid.
                DataRow[] dr = dt_perm.Select("Permissions_memberid='" + SQLServer.Session.Session.GetUserValue.user_id + "'");
                if (dr.Length > 0)
                {
                    if (dr[0]["permWrite"].ToString() == "0")
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
        /// <summary>
        /// 快速定位方法
        /// </summary>
        /// <param name="Product_id"></param>
        public void SelectTreeNode(string Product_id)
        {
            // SelectParent returns the chain of parent types. The walk starts at the first root
            // node and uses rows from Count-2 down to 0, so the last row is never matched.
            // Example: with 3 rows, row 1 and then row 0 are matched as "T" + pid.
            DataTable dt = ProductLogic.SelectParent(Product_id);
            HG.Controls.SelectTree.TreeNodeAdv node = tree_Select.Root.Nodes[0];
            for (int i = dt.Rows.Count - 2; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                // After a match, node moves to that child and the next row searches its children.
                // The current loop still finishes over the previous level.
                foreach (HG.Controls.SelectTree.TreeNodeAdv item in node.Nodes)
                {
                    HG.Controls.BaseItem bitem = item.Tag as  HG.Controls.BaseItem;
                    if (bitem.BOMID == "T" + dr["pid"].ToString())
                    {
                        item.Expand();
                        node = item;
                    }
                }
            }
            // Selects the child whose BOMID equals the product id. When no type on the path
            // matched, the search runs under the first root node, and when nothing matches, the
            // selection is unchanged.
            foreach (HG.Controls.SelectTree.TreeNodeAdv item in node.Nodes)
            {
                HG.Controls.BaseItem bitem = item.Tag as HG.Controls.BaseItem;
                if (bitem.BOMID == Product_id)
                {
                    tree_Select.SelectedNode = item;
                    break;
                }
            }
        }
        /// <summary>
        /// 树中心
        /// </summary>
        public void TreeGetFocus()
        {
            tree_Select.Focus();
        }

        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            //一级目录
            string t = "";
            // Searches only the grandchildren of the first root node and compares the text after
            // the full-width colon in each Name with the search box.
            foreach (HG.Controls.SelectTree.TreeNodeAdv item in tree_Select.Root.Nodes[0].Nodes)
            {
                foreach (HG.Controls.SelectTree.TreeNodeAdv item2 in item.Nodes)
                {
                    try
                    {
                        HG.Controls.BaseItem a = item2.Tag as HG.Controls.BaseItem;
                        // A Name without that colon throws here, and the exception is swallowed,
                        // so t keeps the value from the previous item.
                        t = a.Name.Split('：')[1];

                    }
                    catch
                    {
                    }
                    if (t == txtSearch.Text)
                    {
                        // The first match is selected and its page shown, and the search stops
                        // there.
                        tree_Select.SelectedNode = item2;
                        TabClick();

                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Tooltips show a node's Name; root items get none.
        /// </summary>
        private class ToolTipProvider : HG.Controls.SelectTree.IToolTipProvider
        {
            public string GetToolTip(HG.Controls.SelectTree.TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                if (node.Tag is HG.Controls.RootItem)
                {
                    return null;
                }
                else
                {
                    return (node.Tag as HG.Controls.BaseItem).Name;
                }
            }
        }
    }
}
