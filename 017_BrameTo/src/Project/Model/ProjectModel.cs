/*
 * Shows a two-pane WinForms page: a load-on-demand tree of categories, templates and nodes on the
 * left, built from a BOMTree, and tabbed detail pages on the right. Tree clicks, tab clicks and
 * refreshes all end in TabClick, which routes on SelectList, the name of the active tab button, to
 * create each page once, reuse it in pan_main and bind it to the selected node's BaseItem tag and
 * BOMID. The right-click menu is enabled per node tag and by WriteTag's write-permission check,
 * and its actions open modal dialogs and then reload the node by collapsing and re-expanding it.
 * Publish and modify start a workflow through OpenSelect, which adds a tab button to pan_top and a
 * page to pan_main under the same Name, the link later used to switch and close them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HG.Controls;
using HG.Controls.SelectTree;
using HG.Controls.SelectTree.NodeControls;
using System.Data;
using SQLServer;

namespace BrameTo.Project.Model
{
    public class ProjectModel : UserControl
    {
        #region 字段
        /// <summary>
        /// Data-access objects for products, categories, workflow plates and nodes, permissions and
        /// models; each is created once per control and reused by the handlers below.
        /// </summary>
        Calrivan.SQLServer.Logic.RENTANEX_ProductLogic ProductLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductLogic();
        Calrivan.SQLServer.Logic.HG_PJM_ProductTypeLogic ProductTypeLogic = new Calrivan.SQLServer.Logic.HG_PJM_ProductTypeLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic ProductCateLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic PlateNodeLogic=new Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic();
        Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic PermLogic = new Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic();
        Calrivan.SQLServer.Logic.HG_PR_NodeLogic NodeLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateLogic PlateLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLogic();
        Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic NodeUserLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic();
        Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic Projects = new Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic();
        Calrivan.SQLServer.Logic.HG_PJM_ModelLogic ModelLogic = new Calrivan.SQLServer.Logic.HG_PJM_ModelLogic();
        SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();//操作服务器虚拟映射磁盘 文件 夹

        /// <summary>
        /// Helper whose ShowChildrenForm is asked, before each page is shown, whether that page is
        /// already hosted in pan_main; a false answer makes the callers add the page themselves.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();

        /// <summary>
        /// Last tab button pressed or double-clicked; MouseDown and DoubleClick overwrite it from
        /// the event sender.
        /// </summary>
        PictureBox p;
        tbProjectSX tbSX;//搜索

        /// <summary>
        /// Name of the active tab button, starting with the detail tab; TabClick switches on it,
        /// and the hover handlers compare against it to keep the active button highlighted.
        /// </summary>
        string SelectList = "pic_tbProperty";
        /// <summary>
        /// The pages below start null and are created on first use in TabClick, then kept so later
        /// switches reuse the same instance.
        /// </summary>
        ProjectMX tbMX;//明细
        tbMain tbMain;//BOM 一览模式
        tbPerm tbPerm;//权限
        tbLink tbLink;//相关模块
        tbFile tbFile;//附件
        tbVersion tbVersion;//版本

        tbSearch tbsearch;//搜索

        tbProUser tbUser;//工作计划
        #endregion

        /// <summary>
        /// Tree data source; FolderBrowser wraps it in a sorted model, and FindNode starts its
        /// background worker after selecting a located node.
        /// </summary>
        BOMTree seModule = new BOMTree();//TreeView 

        /// <summary>
        /// UserPaint, AllPaintingInWmPaint and DoubleBuffer together draw the control off-screen in
        /// one pass, which reduces flicker when pages and tab backgrounds are swapped.
        /// </summary>
        public ProjectModel()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); //禁止擦除背景.
            SetStyle(ControlStyles.DoubleBuffer, true); //双缓冲
        }

        /// <summary>
        /// Runs once when the control loads; it requires a parent form that is an HGMainInterface,
        /// whose ifhasbpm flag decides whether the workflow menu items exist at all.
        /// </summary>
        private void ProductPage_Load(object sender, System.EventArgs e)
        {
            // Without the workflow feature the publish and modify items and their separator are
            // hidden, so MouseDown's later Enabled changes to them have no visible effect.
            if (!(Parent.FindForm() as HGMainInterface).ifhasbpm)
            {
                Published.Visible = false;
                Modify.Visible = false;
                toolStripSeparator4.Visible = false;
            }

            #region 图像列表
            // Images are appended in this order, so each gets the next index starting at 0;
            // inserting or reordering here shifts the index of every image after it.
            BOMimageList.Images.Add(BrameTo.Properties.Resources.house);//系统盘
            BOMimageList.Images.Add(BrameTo.Properties.Resources.folder);//虚拟文件夹
            BOMimageList.Images.Add(BrameTo.Properties.Resources.bricks);//类型文件夹
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cmy);//映射文件夹
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog_add);//新建
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog_start);//发起
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog_go);//批准
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog);//审核
            #endregion
            // The tree must be built before the first root node can be selected below.
            FolderBrowser();//初始化目录树

            // Marks the detail tab as selected, matching the initial SelectList value.
            pic_tbProperty.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");//默认显示

            // Selecting the first root node gives TabClick a node, since it does nothing when the
            // selection is empty; Root.Nodes[0] assumes the tree model produced at least one root.
            tree_Select.Root.Nodes[0].IsSelected = true;
            TabClick();
        }


        #region 系统树操作
        /// <summary>
        /// 文件夹目录
        /// </summary>
        public void FolderBrowser()
        {
            // Hover text comes from the ToolTipProvider below, which shows each node's Name.
            _name.ToolTipProvider = new ToolTipProvider();//气泡信息

            // Replacing the model rebuilds the whole tree, so all expansions and the selection
            // from before are lost; only the top-level nodes are expanded again here.
            tree_Select.Model = new SortedTreeModel(seModule);

            foreach (TreeNodeAdv tna in tree_Select.Root.Nodes)
            {
                tna.IsExpanded = true;
            }
        }

        //刷新树 F5
        private void tree_Select_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (tree_Select.SelectedNode != null)
                {
                    treeBomRefresh();
                }
            }
        }

        /// <summary>
        /// 刷新当前树节点
        /// </summary>
        public void treeBomRefresh()
        {
            if (tree_Select.SelectedNode != null)
            {
                tree_Select.SelectedNode.IsExpanded = false;
                tree_Select.SelectedNode.IsExpandedOnce = false;
                tree_Select.SelectedNode.IsExpanded = true;
                TabClick();
            }
        }

        /// <summary>
        /// 刷新上一级节点
        /// </summary>
        public void treeBomRefreshParent()
        {
            if (tree_Select.SelectedNode.Parent.Tag != null)
            {
                tree_Select.SelectedNode = tree_Select.SelectedNode.Parent;
                treeBomRefresh();
            }
        }


        //显示物料类型
        private void tree_Select_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (WriteTag() == false)
                {
                    tree_Select.ContextMenuStrip = null;
                    return;
                }
                Point clickPoint = new Point(e.X, e.Y);
                TreeNodeAdv tnadv = tree_Select.GetNodeAt(clickPoint);
                if (tnadv != null)
                {
                    tree_Select.ContextMenuStrip = BOMcontextMenu;
                    tree_Select.SelectedNode = tnadv;
                    // Tag "99" marks a system category, which only allows adding a subcategory.
                    if (((BaseItem)tree_Select.SelectedNode.Tag).tag == "99")//系统类别
                    {

                        DeletefolderItems.Enabled = false;//删除
                        MoveMaterialsItems.Enabled = false;
                        Published.Enabled = false;//发布
                        Modify.Enabled = false;//修改
                        AddfolderItems.Enabled = true;//新建类别
                        UpdatefolderItems.Enabled = false;//修改类别
                        AddMaterialsItems.Enabled = false;//新建虚拟文件夹
                        AddBOMItems.Enabled = false;

                    }
                    else
                    {
                        // Tag "1" allows category edits and new templates; tags "2" and "3" allow
                        // removing the item and adding child nodes; any other tag leaves each
                        // item's Enabled state as the previous right click set it.
                        string tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag.ToString();
                        if (tag == "1")//虚拟文件夹
                        {

                            DeletefolderItems.Enabled = true;//删除
                            MoveMaterialsItems.Enabled = false;
                            Published.Enabled = false;//发布
                            Modify.Enabled = false;//修改
                            AddfolderItems.Enabled = true;//新建类别
                            UpdatefolderItems.Enabled = true;//修改类别
                            AddMaterialsItems.Enabled = true;//新建虚拟文件夹
                            AddBOMItems.Enabled = false;
                        }
                        if (tag == "2")//物料下级
                        {

                            DeletefolderItems.Enabled = false;//删除
                            MoveMaterialsItems.Enabled = true;
                            Published.Enabled = false;//发布
                            Modify.Enabled = false;//修改
                            AddfolderItems.Enabled = false;//新建类别
                            UpdatefolderItems.Enabled = false;//修改类别
                            AddMaterialsItems.Enabled = false;//新建虚拟文件夹
                            AddBOMItems.Enabled = true;
                        }
                        if (tag == "3")//物料
                        {
                            DeletefolderItems.Enabled = false;//删除
                            MoveMaterialsItems.Enabled = true;
                            Published.Enabled = false;//发布
                            Modify.Enabled = false;//修改
                            AddfolderItems.Enabled = false;//新建类别
                            UpdatefolderItems.Enabled = false;//修改类别
                            AddMaterialsItems.Enabled = false;//新建虚拟文件夹
                            AddBOMItems.Enabled = true;
                        }
                    }
                }
                else
                {
                    tree_Select.ContextMenuStrip = null;
                }
            }
        }

        //树有改变--刷新
        private void tree_Select_MouseUp(object sender, MouseEventArgs e)
        {
            TabClick();
        }

        /// <summary>
        /// 全路径定位文件
        /// </summary>
        /// <param name="path"></param>
        public void TreeLocation(string path)
        {
            try
            {
                if (path != null && path != "")
                {
                    FolderLocation(ProductLogic.GetFullParent(path));
                }
            }
            catch
            {
                MsgBox.Show(this,"请刷新后定位！");
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="strPath">全路径</param>
        public void FolderLocation(string strPath)
        {
            TreePath tt = GetPath(strPath);
            FindNode(tree_Select.Root, tt, 0);
            TabClick();
        }

        //递归查找节点
        private TreeNodeAdv FindNode(TreeNodeAdv root, TreePath treePath, int level)
        {
            foreach (TreeNodeAdv node in root.Nodes)
            {
                if (((BaseItem)node.Tag).IpPath == treePath.FullPath[level].ToString())
                {
                    if (treePath.FullPath.Length >= 2)
                    {
                        if (level == treePath.FullPath.Length - 2)  //如果为倒数第二个
                        {
                            if (node.IsExpanded && node != tree_Select.SelectedNode.Parent)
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
                        else if (level != treePath.FullPath.Length - 1) //如果不是最后一个
                        {
                            node.IsExpanded = true;
                        }
                    }
                    else
                    {
                        node.IsExpanded = true;
                    }
                    if (level == treePath.FullPath.Length - 1)
                    {
                        tree_Select.SelectedNode = node;//最后查找节点
                        // The worker is only started when idle, since starting a BackgroundWorker
                        // that is already running throws.
                        if (!seModule._worker.IsBusy)
                        {
                            seModule._worker.RunWorkerAsync();
                        }
                        return node;
                    }
                    else
                    {
                        return FindNode(node, treePath, level + 1);// 递归 
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a root-to-leaf TreePath from a backslash path. Example: "A\B\C" pushes "A\B\C",
        /// then "A\B", and the loop ends when "A" has no further backslash and SubPath stays "A";
        /// pushing "A" last and ToArray, which reads the stack from its top, give ["A", "A\B",
        /// "A\B\C"]. The input needs at least one backslash, or the first Substring gets a length
        /// of -1 and throws.
        /// </summary>
        public TreePath GetPath(string strPath)
        {
            string SubPath = (strPath.Substring(0, strPath.LastIndexOf('\\')));//路径

            System.Collections.Generic.Stack<object> tt = new System.Collections.Generic.Stack<object>();

            while (strPath != SubPath) //子目录中有父目录
            {
                tt.Push(strPath);
                strPath = SubPath;
                if (strPath.LastIndexOf('\\') > 0)
                    SubPath = (strPath.Substring(0, strPath.LastIndexOf('\\')));
            }
            tt.Push(strPath);
            return new TreePath(tt.ToArray());

        }

        #endregion

        #region 目录筛选功能

        /// <summary>
        /// 增加子类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void AddfolderItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                if ((((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "T") || (((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "0"))
                {
                    AddFolder frmadd = new AddFolder();
                    frmadd.id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                    frmadd.ShowDialog();
                    // The dialog is modal, so the refresh runs after it closes and shows any
                    // category it added.
                    treeBomRefresh();
                }
            }
            else
            {
                MsgBox.Show(this,"提示", "请选择父级类别");
            }
        }
        //修改类别
        private void UpdatefolderItems_Click(object sender, EventArgs e)
        {
            UpdateFolder updateFolder = new UpdateFolder();
            updateFolder.id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
            updateFolder.ShowDialog();
            treeBomRefreshParent();
        }
        //删除类别
        private void DeletefolderItems_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this,"提示", "确定要删除吗？", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (ProductTypeLogic.SelectSonType(int.Parse(((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1))).Rows.Count > 0)
                {
                    MsgBox.Show(this,"提示", "不能删除非空类别！");
                    return;
                }
                ProductTypeLogic.SelectParentid(((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1));
                int output = ProductTypeLogic.DeleteCommand(((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1));
                // A positive row count from the delete is taken as success, after which the parent
                // is reloaded so the removed category disappears.
                if (output > 0)
                {
                    MsgBox.Show(this,"提示", "删除成功！");
                    treeBomRefreshParent();
                }
            }
        }
        //新建模板
        public void AddMaterialsItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                AddModel frm = new AddModel();
                // Templates take the category id without its leading letter, while AddBOMItems
                // below passes the full BOMID as the parent.
                frm.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1);
                frm.ShowDialog();
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this,"提示", "请选择父级类别");
            }
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void AddBOMItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                AddeModel frm = new AddeModel();
                frm.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                frm.ShowDialog();
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this,"提示", "请选择父级类别或物料");
            }
        }

        //移除
        private void MoveMaterialsItems_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this,"提示", "确定要移去吗？", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Removes the model row for the selected item, then rebuilds the whole tree rather
                // than one node.
                ModelLogic.DeleteCommand(((BaseItem)tree_Select.SelectedNode.Tag).BOMID);
                MsgBox.Show("删除成功");
         
                FolderBrowser();

                // When the attribute tab is active its page is told to reload only its chart tree,
                // so it no longer shows the removed item.
                if (SelectList == "pic_SX")
                {
                    tbSX.tag = "1";//只刷新图表树
                    tbSX.laod();
                }
            }    
        }
        #endregion

        #region 发起流程

        /// <summary>
        /// Both menu items go through OpenSelect; the feature string picks which workflow plates
        /// SelectPlate returns.
        /// </summary>
        private void Published_Click(object sender, EventArgs e)
        {
            OpenSelect("BOMPublished");
        }

        private void Modify_Click(object sender, EventArgs e)
        {
            OpenSelect("BOMCheckout");
        }

        /// <summary>
        /// BOM刷新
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
                MsgBox.Show(this,"提示", "请选择节点");
            }
        }

        #endregion

        #region 页面切换
        /// <summary>
        /// 启动流程
        /// </summary>
        /// <param name="Features">各种状态</param>
        private void OpenSelect(string Features)
        {
            if (ProductLogic.SelectPubPerm(SQLServer.Session.Session.GetUserValue.user_id, ((BaseItem)tree_Select.SelectedNode.Tag).BOMID))
            {
                DataTable workflowtable = PlateLogic.SelectPlate(Features, SQLServer.Session.Session.GetUserValue.user_id);

                if (workflowtable.Rows.Count > 1)//如果有新规，潜规则，修改等等
                {
                    #region 打开页面
                    BasicPictureBox SelectC = new BasicPictureBox();
                    SelectC.Name = "SelectProcess";
                    SelectC.Text = "发起流程";
                    // A tab button and its page carry the same Name; when the page is not yet
                    // hosted both are created, otherwise the existing page with that Name is
                    // brought to the front.
                    if (!se.ShowChildrenForm(pan_main, SelectC))
                    {
                        pan_top.Controls.Add(SelectC);
                        // Dynamic tabs also subscribe DoubleClick, which closes them.
                        SelectC.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
                        SelectC.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
                        SelectC.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
                        SelectC.DoubleClick += ListBtn_DoubleClick;
                        SelectC.Click += new System.EventHandler(ListBtn_Click);
                        SelectC.Dock = DockStyle.Left;
                        SelectC.BringToFront();
                        SelectList = SelectC.Name;
                        SelectProcess process = new SelectProcess();
                        process.Name = SelectC.Name;
                        process.fileid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                        process.PFeatures = Features;
                        process.Dock = DockStyle.Fill;
                        process.Parent = pan_main;
                        process.BringToFront();
                    }
                    else
                    {
                        for (int i = 0; i < pan_main.Controls.Count; i++)//切换 
                        {
                            if (pan_main.Controls[i].Name == SelectC.Name)
                            {
                                pan_main.Controls[i].BringToFront();
                                break;
                            }
                        }
                    }
                    #endregion

                    #region 控制菜单按钮CSS
                    // Repaints every tab button so only the new one shows the selected background.
                    for (int i = 0; i < pan_top.Controls.Count; i++)
                    {
                        if (pan_top.Controls[i].Name == SelectC.Name)
                        {
                            pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                        }
                        else
                        {
                            pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        }
                    }
                    #endregion
                }
                else if (workflowtable.Rows.Count == 1)//如果只有一个草稿
                {
                    // The single plate's "Start" node gives the page record, whose NodePage
                    // locates the node entity holding the page path to open.
                    string Nodeid = PlateNodeLogic.GetPlatenodeID(workflowtable.Rows[0]["PlateGUID"].ToString(), "Start");//或取起始节点
                    //加载节点
                    Calrivan.SQLServer.Entity.HG_PR_PlateNodeEntity PlateNode = new Calrivan.SQLServer.Entity.HG_PR_PlateNodeEntity();
                    PlateNodeLogic.SelectCommandReader(PlateNode, Nodeid);
                    Calrivan.SQLServer.Entity.HG_PR_NodeEntity CurrentNode = new Calrivan.SQLServer.Entity.HG_PR_NodeEntity();
                    NodeLogic.SelectCommandReader(CurrentNode, PlateNode.NodePage);

                    if (NodeUserLogic.GetRows(Nodeid, SQLServer.Session.Session.GetUserValue.user_id))
                    {
                        #region 装配起始页面
                        BasicPictureBox SelectC = new BasicPictureBox();
                        SelectC.Texts ="发起流程";
                        // This tab is named after the item's BOMID, so starting the same item
                        // again switches to its existing tab instead of opening a second one.
                        SelectC.Name = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                        if (!se.ShowChildrenForm(pan_main, SelectC))
                        {
                            #region 打开页面
                            pan_top.Controls.Add(SelectC);

                            SelectC.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
                            SelectC.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
                            SelectC.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
                            SelectC.DoubleClick += ListBtn_DoubleClick;
                            SelectC.Click += new System.EventHandler(ListBtn_Click);
                            SelectC.Dock = DockStyle.Left;
                            SelectC.BringToFront();
                            SelectList = SelectC.Name;
                            // A page is only built for the release-apply path; for any other start
                            // page the tab button is added with no page behind it.
                            if (CurrentNode.Pnode_pagepath == "BOMReleaseApply.aspx")
                            {
                                BrameTo.BPM.BOMReleaseApply BRApply = new BrameTo.BPM.BOMReleaseApply();
                                BRApply.Name = SelectC.Name;
                                BRApply.Productid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                                BRApply.flag = "1";
                                BRApply.plateid =workflowtable.Rows[0]["PlateGUID"].ToString();
                                BRApply.Dock = DockStyle.Fill;
                                BRApply.Parent = pan_main;
                                BRApply.BringToFront();
                            }
                            #endregion
                        }
                        else
                        {
                            #region 切换
                            for (int i = 0; i < pan_main.Controls.Count; i++)//切换 
                            {
                                if (pan_main.Controls[i].Name == SelectC.Name)
                                {
                                    pan_main.Controls[i].BringToFront();
                                    break;
                                }
                            }
                            #endregion
                        }
                        #endregion

                        #region 控制菜单按钮CSS
                        for (int i = 0; i < pan_top.Controls.Count; i++)
                        {
                            if (pan_top.Controls[i].Name == SelectC.Name)
                            {
                                pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            }
                            else
                            {
                                pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        MsgBox.Show(this,"提示", "您没有[" + workflowtable.Rows[0]["Plate_name"].ToString() + "]权限，请与管理员联系");
                    }
                }
                else
                {
                    MsgBox.Show(this,"提示", "功能未绑定流程或流程未发布");
                }
            }
            else
            {
                MsgBox.Show(this,"提示", "子级物料没有权限、子级物料在流程中！");
            }
        }


        #region MyTool

        /// <summary>
        /// Hover highlighting applies only to buttons that are not the active tab.
        /// </summary>
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// MouseDown fires before Click, so SelectList already names the pressed button when
        /// ListBtn_Click calls TabClick.
        /// </summary>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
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
        /// Closes a tab: removes the first pan_main page whose Name matches the button, then the
        /// button itself.
        /// </summary>
        public void ListBtn_DoubleClick(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Shows the page for the tab chosen in ListBtn_MouseDown.
        /// </summary>
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }
        #endregion

        /// <summary>
        /// 页面切换
        /// </summary>
        private void TabClick()
        {
          if (tree_Select.SelectedNode != null)
            {
           switch (SelectList)
                {
                case "pic_tbProperty":
                    {
                        #region 明细
                        if (tbMX == null)
                        {
                            tbMX = new ProjectMX();
                        }
                        if (se.ShowChildrenForm(pan_main, tbMX))
                        {
                            tbMX.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            tbMX.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            tbMX.load();
                        }
                        else
                        {
                            pan_main.Controls.Add(tbMX);
                            tbMX.Dock = DockStyle.Fill;
                            tbMX.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            tbMX.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            tbMX.load();
                        }
                        tbMX.BringToFront();
                        #endregion
                        break;
                    }
                case "pic_tbMain":
                    {
                        #region 工作计划
                        if (this.tbUser == null)
                        {
                            this.tbUser = new tbProUser();
                        }
                        if (tree_Select.SelectedNode != null)
                        {
                            this.tbUser.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            this.tbUser.id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            this.tbUser.laod();
                        }

                        if (se.ShowChildrenForm(pan_main, this.tbUser))
                        {
                            this.tbUser.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            this.tbUser.id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            this.tbUser.laod();
                        }
                        else
                        {
                            pan_main.Controls.Add(this.tbUser);
                            this.tbUser.Dock = DockStyle.Fill;
                        }
                        this.tbUser.BringToFront();
                        // The page stays visible but is disabled when WriteTag reports no write
                        // access.
                        this.tbUser.Enabled = WriteTag();
                        #endregion
                        break;
                    }
                case "pic_tbPerm":
                    {
                        #region 权限
                        if (this.tbPerm == null)
                        {
                            this.tbPerm = new tbPerm();
                        }
                        if (se.ShowChildrenForm(pan_main, this.tbPerm))
                        {
                            this.tbPerm.BindPerm();
                            if (tree_Select.SelectedNode == null)
                            {
                                this.tbPerm.ifshow = 0;
                            }
                            else
                            {
                                this.tbPerm.ifshow = 1;
                            }
                        }
                        else
                        {
                            pan_main.Controls.Add(this.tbPerm);
                            if (tree_Select.SelectedNode == null)
                            {
                                this.tbPerm.ifshow = 0;
                            }
                            else
                            {
                                this.tbPerm.ifshow = 1;
                            }
                            this.tbPerm.Dock = DockStyle.Fill;
                        }
                        this.tbPerm.BringToFront();
                        #endregion
                        break;
                    }
                case "pic_tbLink":
                    {
                        #region 关联
                        if (this.tbFile == null)
                        {
                            this.tbFile = new tbFile();
                        }
                        if (tree_Select.SelectedNode != null)
                        {
                            this.tbFile.id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                        }
                        // The file page is told it serves a product and whether the user may write
                        // before it is bound or added.
                        this.tbFile.ifProduct = true;
                        this.tbFile.writeTag = WriteTag();
                        if (se.ShowChildrenForm(pan_main, this.tbFile))
                        {
                            this.tbFile.BindBomFile();
                        }
                        else
                        {
                            pan_main.Controls.Add(this.tbFile);
                            this.tbFile.Dock = DockStyle.Fill;
                        }
                        this.tbFile.BringToFront();
                        #endregion
                        break;
                    }
                case "pic_SX":
                    {
                        #region 搜索
                        if (tbSX == null)
                        {
                            tbSX = new tbProjectSX();
                        }
                        if (tree_Select.SelectedNode != null)
                        {
                            tbSX.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            tbSX.BomID = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                        }
                        if (se.ShowChildrenForm(pan_main, tbSX))
                        {
                            tbSX.laod();
                        }
                        else
                        {
                            pan_main.Controls.Add(tbSX);
                            tbSX.laod();
                            tbSX.Dock = DockStyle.Fill;
                        }
                        tbSX.BringToFront();
                        #endregion
                        break;
                    }
                case "pic_tbVersion":
                    {
                        #region 版本
                        if (this.tbVersion == null)
                        {
                            this.tbVersion = new tbVersion();
                        }
                        if (se.ShowChildrenForm(pan_main, this.tbVersion))
                        {
                            this.tbVersion.BindVersion();
                        }
                        else
                        {
                            pan_main.Controls.Add(this.tbVersion);
                            this.tbVersion.Dock = DockStyle.Fill;
                        }
                        this.tbVersion.BringToFront();
                        this.tbVersion.Enabled = WriteTag();
                        #endregion
                        break;
                    }
                case "pic_search":
                    {
                        #region 搜索
                        if (tbsearch == null)
                        {
                            // The search page receives this control and the mode string "C".
                            tbsearch = new tbSearch(this, "C");
                        }
                        pan_main.Controls.Add(tbsearch);
                        tbsearch.Dock = DockStyle.Fill;
                        tbsearch.BringToFront();
                        #endregion
                        break;
                    }
                default:
                    {
                        // Dynamic tabs from OpenSelect are named "SelectProcess" or a BOMID, so
                        // they land here and are found by name.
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
            }
        }

        /// <summary>
        /// Highlights the button named PicName and resets every other button in pan_top.
        /// </summary>
        private void ChangPicBg(string PicName)
        {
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
        /// Reports write access for the node selected in the main form's product page tree. If that
        /// path cannot be read the result is true, and so it is for BOMID "0"; otherwise the user's
        /// row in the permission table decides: no row or permWrite "0" gives false, any other
        /// value true, and any error while querying gives false.
        /// </summary>
        private bool WriteTag()
        {
            string projectid;
            try
            {
                projectid = ((BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID;
            }
            catch
            {
                return true;
            }
            try
            {
                if (projectid == "0")
                {
                    return true;
                }
                DataTable dt = PermLogic.SelectPerm(projectid);
                // Single quotes in the user id are doubled so the value stays one literal inside
                // the DataTable filter string.
                DataRow[] drArr = dt.Select("Permissions_memberid='" + SQLServer.Session.Session.GetUserValue.user_id.ToString().Replace("'", "''") + "'");
                if (drArr.Length > 0)
                {
                    if (drArr[0]["permWrite"].ToString() == "0")
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 选择节点
        /// <summary>
        /// 选择一个节点
        /// </summary>
        /// <param name="Product_id"></param>
        public void SelectTreeNode(string Product_id)
        {
            DataTable idtable = ProductLogic.SelectParent(Product_id);
            TreeNodeAdv node = tree_Select.Root.Nodes[0];
            for (int i = idtable.Rows.Count - 2; i >= 0; i--)
            {
                DataRow row = idtable.Rows[i];
                foreach (TreeNodeAdv sonNode in node.Nodes)
                {
                    BaseItem tag = sonNode.Tag as BaseItem;
                    if (tag.BOMID == "T" + row["pid"].ToString())
                    {
                        sonNode.Expand();
                        node = sonNode;
                    }
                }
            }
            foreach (TreeNodeAdv sonNode in node.Nodes)
            {
                BaseItem tag = sonNode.Tag as BaseItem;
                if (tag.BOMID == Product_id)
                {
                    tree_Select.SelectedNode = sonNode;
                    break;
                }
            }
        }

        public void TreeGetFocus()
        {
            tree_Select.Focus();
        }

        /// <summary>
        /// Scans the nodes two levels below the first root node and selects the first whose name
        /// text after the first full-width colon equals the search box, for example "X：A01" matches
        /// "A01".
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            string sti = "";
            foreach (TreeNodeAdv sonNode in tree_Select.Root.Nodes[0].Nodes)
            {
                foreach (TreeNodeAdv sonNode2 in sonNode.Nodes)
                {
                    try
                    {
                        BaseItem tag = sonNode2.Tag as BaseItem;
                        // A name without the colon makes the index throw; the catch swallows it
                        // and the comparison below uses whatever sti last held.
                        sti = tag.Name.Split('：')[1];
                    }
                    catch { }
                    if (sti == txtSearch.Text)
                    {
                        tree_Select.SelectedNode = sonNode2;
                        TabClick();
                        return;
                    }
                }
            }
        }
        #endregion

        #region 气泡信息
        /// <summary>
        /// The root item has no tooltip; every other node shows its Name, and every non-root Tag is
        /// expected to be a BaseItem.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                {
                    return null;
                }
                return ((BaseItem)node.Tag).Name;
            }
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components;
        private SelfSpliter selfSpliter;
        /// <summary>
        /// Holds the tab buttons; TabClick and OpenSelect pair each button with a pan_main page of
        /// the same Name.
        /// </summary>
        public System.Windows.Forms.Panel pan_top;
        private BasicPictureBox pic_tbProperty;
        private BasicPictureBox pic_SX;
        /// <summary>
        /// Holds the right-hand pages; only the front one is visible since each fills the panel.
        /// </summary>
        public System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.ContextMenuStrip BOMcontextMenu;
        private System.Windows.Forms.ToolStripMenuItem AddfolderItems;
        private System.Windows.Forms.ToolStripMenuItem UpdatefolderItems;
        private System.Windows.Forms.ToolStripMenuItem DeletefolderItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem AddMaterialsItems;
        private System.Windows.Forms.ToolStripMenuItem AddBOMItems;
        private System.Windows.Forms.ToolStripMenuItem MoveMaterialsItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Published;
        private System.Windows.Forms.ToolStripMenuItem Modify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem BOMRefresh;
        private System.Windows.Forms.ImageList BOMimageList;
        private NodeStateIcon _icon;
        private NodeTextBox _name;
        /// <summary>
        /// Public so other screens can reach it; WriteTag reads a tree of this name through the
        /// main form's product page.
        /// </summary>
        public TreeViewAdv tree_Select;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        /// <summary>
        /// The splitter collapses this panel, hiding the tree and the search toolbar together.
        /// </summary>
        public System.Windows.Forms.Panel panel_left;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: tree and hidden search toolbar on the left, tab buttons on top, pages
        /// filling the rest. The tree loads children on demand, which treeBomRefresh and FindNode
        /// rely on. The two fixed tab buttons get hover, press and click handlers but no
        /// double-click, so they cannot be closed, and the context menu is attached to the tree
        /// only from tree_Select_MouseDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectModel));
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
            this.Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BOMRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.BOMimageList = new System.Windows.Forms.ImageList(this.components);
            this.pan_top = new System.Windows.Forms.Panel();
            this.pic_SX = new BasicPictureBox();
            this.pic_tbProperty = new BasicPictureBox();
            this.pan_main = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.panel_left = new System.Windows.Forms.Panel();
            this.tree_Select = new TreeViewAdv();
            this._icon = new NodeStateIcon();
            this._name = new NodeTextBox();
            this.selfSpliter = new SelfSpliter();
            this.BOMcontextMenu.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbProperty)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.SuspendLayout();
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
            this.Modify,
            this.toolStripSeparator4,
            this.BOMRefresh});
            this.BOMcontextMenu.Name = "BOMcontextMenu";
            this.BOMcontextMenu.Size = new System.Drawing.Size(153, 242);
            // 
            // AddfolderItems
            // 
            this.AddfolderItems.Image = BrameTo.Properties.Resources.folder_add;
            this.AddfolderItems.Name = "AddfolderItems";
            this.AddfolderItems.Size = new System.Drawing.Size(152, 22);
            this.AddfolderItems.Text = "新建类别";
            this.AddfolderItems.Click += new System.EventHandler(this.AddfolderItems_Click);
            // 
            // UpdatefolderItems
            // 
            this.UpdatefolderItems.Image = BrameTo.Properties.Resources.folder_edit;
            this.UpdatefolderItems.Name = "UpdatefolderItems";
            this.UpdatefolderItems.Size = new System.Drawing.Size(152, 22);
            this.UpdatefolderItems.Text = "修改类别";
            this.UpdatefolderItems.Click += new System.EventHandler(this.UpdatefolderItems_Click);
            // 
            // DeletefolderItems
            // 
            this.DeletefolderItems.Image = BrameTo.Properties.Resources.folder_delete;
            this.DeletefolderItems.Name = "DeletefolderItems";
            this.DeletefolderItems.Size = new System.Drawing.Size(152, 22);
            this.DeletefolderItems.Text = "删除类别";
            this.DeletefolderItems.Click += new System.EventHandler(this.DeletefolderItems_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // AddMaterialsItems
            // 
            this.AddMaterialsItems.Image = BrameTo.Properties.Resources.page_add;
            this.AddMaterialsItems.Name = "AddMaterialsItems";
            this.AddMaterialsItems.Size = new System.Drawing.Size(152, 22);
            this.AddMaterialsItems.Text = "新建模板";
            this.AddMaterialsItems.Click += new System.EventHandler(this.AddMaterialsItems_Click);
            // 
            // AddBOMItems
            // 
            this.AddBOMItems.Image = BrameTo.Properties.Resources.page_add;
            this.AddBOMItems.Name = "AddBOMItems";
            this.AddBOMItems.Size = new System.Drawing.Size(152, 22);
            this.AddBOMItems.Text = "添加子节";
            this.AddBOMItems.Click += new System.EventHandler(this.AddBOMItems_Click);
            // 
            // MoveMaterialsItems
            // 
            this.MoveMaterialsItems.Image = BrameTo.Properties.Resources.delete;
            this.MoveMaterialsItems.Name = "MoveMaterialsItems";
            this.MoveMaterialsItems.Size = new System.Drawing.Size(152, 22);
            this.MoveMaterialsItems.Text = "删除";
            this.MoveMaterialsItems.Click += new System.EventHandler(this.MoveMaterialsItems_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // Published
            // 
            this.Published.Image = BrameTo.Properties.Resources.@add;
            this.Published.Name = "Published";
            this.Published.Size = new System.Drawing.Size(152, 22);
            this.Published.Text = "发布";
            this.Published.Click += new System.EventHandler(this.Published_Click);
            // 
            // Modify
            // 
            this.Modify.Image = BrameTo.Properties.Resources.bullet_edit;
            this.Modify.Name = "Modify";
            this.Modify.Size = new System.Drawing.Size(152, 22);
            this.Modify.Text = "修改";
            this.Modify.Click += new System.EventHandler(this.Modify_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // BOMRefresh
            // 
            this.BOMRefresh.Image = BrameTo.Properties.Resources.arrow_refresh;
            this.BOMRefresh.Name = "BOMRefresh";
            this.BOMRefresh.Size = new System.Drawing.Size(152, 22);
            this.BOMRefresh.Text = "刷新";
            this.BOMRefresh.Click += new System.EventHandler(this.BOMRefresh_Click);
            // 
            // BOMimageList
            // 
            this.BOMimageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.BOMimageList.ImageSize = new System.Drawing.Size(16, 16);
            this.BOMimageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_SX);
            this.pan_top.Controls.Add(this.pic_tbProperty);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(238, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(628, 26);
            this.pan_top.TabIndex = 2;
            // 
            // pic_SX
            // 
            this.pic_SX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_SX.BackgroundImage")));
            this.pic_SX.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_SX.IfClick = false;
            this.pic_SX.Location = new System.Drawing.Point(86, 0);
            this.pic_SX.Name = "pic_SX";
            this.pic_SX.Size = new System.Drawing.Size(86, 26);
            this.pic_SX.TabIndex = 4;
            this.pic_SX.TabStop = false;
            this.pic_SX.Texts = "模板属性";
            this.pic_SX.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_SX.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_SX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_SX.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tbProperty
            // 
            this.pic_tbProperty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbProperty.BackgroundImage")));
            this.pic_tbProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbProperty.IfClick = false;
            this.pic_tbProperty.Location = new System.Drawing.Point(0, 0);
            this.pic_tbProperty.Name = "pic_tbProperty";
            this.pic_tbProperty.Size = new System.Drawing.Size(86, 26);
            this.pic_tbProperty.TabIndex = 0;
            this.pic_tbProperty.TabStop = false;
            this.pic_tbProperty.Texts = "模板明细";
            this.pic_tbProperty.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tbProperty.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbProperty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbProperty.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(246, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(620, 538);
            this.pan_main.TabIndex = 3;
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtSearch,
            this.AdvancedSearch});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(249, 26);
            this.toolStrip.TabIndex = 4;
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 26);
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 23);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.toolStrip);
            this.panel_left.Controls.Add(this.tree_Select);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(238, 564);
            this.panel_left.TabIndex = 0;
            // 
            // tree_Select
            // 
            this.tree_Select.AllowColumnReorder = true;
            this.tree_Select.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Select.AutoRowHeight = true;
            this.tree_Select.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_Select.DefaultToolTipProvider = null;
            this.tree_Select.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Select.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Select.LoadOnDemand = true;
            this.tree_Select.Location = new System.Drawing.Point(0, 26);
            this.tree_Select.Model = null;
            this.tree_Select.Name = "tree_Select";
            this.tree_Select.NodeControls.Add(this._icon);
            this.tree_Select.NodeControls.Add(this._name);
            this.tree_Select.SelectedNode = null;
            this.tree_Select.Size = new System.Drawing.Size(238, 535);
            this.tree_Select.TabIndex = 27;
            this.tree_Select.Text = "treeViewAdv1";
            this.tree_Select.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tree_Select_MouseUp);
            this.tree_Select.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_Select_MouseDown);
            this.tree_Select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Select_KeyDown);
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // selfSpliter
            // 
            this.selfSpliter.AnimationDelay = 20;
            this.selfSpliter.AnimationStep = 20;
            this.selfSpliter.BackColor = System.Drawing.Color.AliceBlue;
            this.selfSpliter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter.ControlToHide = this.panel_left;
            this.selfSpliter.ExpandParentForm = false;
            this.selfSpliter.Location = new System.Drawing.Point(238, 26);
            this.selfSpliter.Name = "selfSpliter";
            this.selfSpliter.TabIndex = 1;
            this.selfSpliter.TabStop = false;
            this.selfSpliter.UseAnimations = false;
            this.selfSpliter.VisualStyle = VisualStyles.Win9x;
            // 
            // ProjectModel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.selfSpliter);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.panel_left);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ProjectModel";
            this.Size = new System.Drawing.Size(866, 564);
            this.Load += new System.EventHandler(this.ProductPage_Load);
            this.BOMcontextMenu.ResumeLayout(false);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_SX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbProperty)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel_left.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
