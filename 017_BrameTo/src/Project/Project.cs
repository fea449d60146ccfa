using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BrameTo.BPM;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using System.Collections;
using System.IO;
using System.Drawing;
using SQLServer.Session;
using HG.Controls;
using HG.Controls.SelectTree;
using HG.Controls.SelectTree.NodeControls;

namespace BrameTo.Project
{
    /// <summary>
    /// 项目结构
    /// </summary>
    public partial class Project : UserControl
    {
        #region 变量

        private tbProjectSX tbSX;
        private ProjectMX tbMX;
        private tbPerm tbPerm;
        private tbFile tbFile;
        private tbVersion tbVersion;
        private tbSearch tbsearch;
        private tbProUser tbUser;
        private ProjectWorks Works;
        private worksallc WorksAll;
        private RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        private HG_PJ_ProductTypeLogic ProductTypeLogic = new HG_PJ_ProductTypeLogic();
        private RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        private HG_PR_PlateNodeLogic PlateNodeLogic = new HG_PR_PlateNodeLogic();
        private RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        private HG_PR_NodeLogic NodeLogic = new HG_PR_NodeLogic();
        private HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        private HG_PR_NodeUserLogic NodeUserLogic = new HG_PR_NodeUserLogic();
        private HG_PJ_ProjectLogic Projects = new HG_PJ_ProjectLogic();
        private DiskDatatable disk = new DiskDatatable();
        private PubMethod se = new PubMethod();
        public string SelectList = "pic_tbProperty";
        private BOMTree seModule = new BOMTree();

        #endregion

        #region 页面初始化

        public Project()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

        }

        private void ProductPage_Load(object sender, EventArgs e)
        {
            if (!(((Form)this.Parent.FindForm()) as HGMainInterface).ifhasbpm)
            {
               Published.Visible = false;
               Modify.Visible = false;
               toolStripSeparator4.Visible = false;
            }

            BOMimageList.Images.Add(BrameTo.Properties.Resources.house);
            BOMimageList.Images.Add(BrameTo.Properties.Resources.folder);
            BOMimageList.Images.Add(BrameTo.Properties.Resources.bricks);//物料

            BOMimageList.Images.Add(BrameTo.Properties.Resources.cmy);
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog_add);//BOM红
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog_start);//BOM黄
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog_go);//BOM蓝
            BOMimageList.Images.Add(BrameTo.Properties.Resources.cog);//BOM绿

            FolderBrowser();//加载树

            pic_tbProperty.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            
            tree_Select.Root.Nodes[0].IsSelected = true;
            TabClick();
       }
     
        #endregion

        #region 树基础
        public void FolderBrowser()
        {
            ((NodeControl)_name).ToolTipProvider = new ToolTipProvider();
            tree_Select.Model = new SortedTreeModel(seModule);
            foreach (TreeNodeAdv node in tree_Select.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }

        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, NodeControl nodeControl)
            {
                if (node.Tag is HG.Controls.RootItem)
                {
                    return null;
                }
                else
                {
                    return ((BaseItem)node.Tag).Name;
                }
            }
        }
        #endregion

        #region 刷新树 定位树

        private void tree_Select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && tree_Select.SelectedNode != null)
            {
                treeBomRefresh();
            }
        }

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

        public void treeBomRefreshParent()
        {
            if (tree_Select.SelectedNode.Parent.Tag != null)
            {
                tree_Select.SelectedNode = tree_Select.SelectedNode.Parent;
                treeBomRefresh();
            }
        }

        #endregion
        #region 树右键菜单

        private void tree_Select_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!WriteTag())
                {
                    tree_Select.ContextMenuStrip = null;

                    return;
                }
                Point PontPoint = new Point(e.X, e.Y);

                TreeNodeAdv tnaNode = tree_Select.GetNodeAt(PontPoint);  
                if(tnaNode != null)
                {
                    tree_Select.ContextMenuStrip = BOMcontextMenu;
                    tree_Select.SelectedNode = tnaNode;
                    
                    if (((BaseItem)tree_Select.SelectedNode.Tag).tag == "99")
                    {
                        DeletefolderItems.Enabled = false;
                        MoveMaterialsItems.Enabled = false;
                        Published.Enabled = false;
                        Modify.Enabled = false;
                        AddfolderItems.Enabled = true;
                        UpdatefolderItems.Enabled = false;
                        AddMaterialsItems.Enabled = false;
                        AddBOMItems.Enabled = false;
                        toolStripMenuItem1.Enabled = false;
                        AddasModel.Enabled = false;
                        PJzuofei.Enabled = false;
                        return;
                    }

                    string a=((BaseItem)tree_Select.SelectedNode.Tag).tag.ToString();
                    if (a == "1")
                    {
                        DeletefolderItems.Enabled = true;
                        MoveMaterialsItems.Enabled = false;
                        AddasModel.Enabled = true;
                        Published.Enabled = false;
                        Modify.Enabled = false;
                        PJzuofei.Enabled = false;
                        toolStripMenuItem1.Enabled = false;
                        AddfolderItems.Enabled = true;
                        UpdatefolderItems.Enabled = true;
                        AddMaterialsItems.Enabled = true;
                        AddBOMItems.Enabled = false;
                        
                    }
                    if (a == "2")
                    {
                        DeletefolderItems.Enabled = false;
                        MoveMaterialsItems.Enabled = true;
                        Published.Enabled = true;
                        if (Projects.GetProject(((BaseItem)tree_Select.SelectedNode.Tag).BOMID).Rows[0]["Project_Level"].ToString() == "启动")
                        {
                            Published.Enabled = false;
                        } 
                        AddasModel.Enabled = false;
                        Modify.Enabled = false;
                        PJzuofei.Enabled = true;
                        AddfolderItems.Enabled = false;
                        UpdatefolderItems.Enabled = false;
                        AddMaterialsItems.Enabled = false;
                        AddBOMItems.Enabled = true;
                        toolStripMenuItem1.Enabled = false;
                    }
                    if(a=="3")
                    {
                        AddasModel.Enabled = false;
                        DeletefolderItems.Enabled = false;
                        MoveMaterialsItems.Enabled = true;
                        Published.Enabled = false;
                        Modify.Enabled = false;
                        PJzuofei.Enabled = false;
                        AddfolderItems.Enabled = false;
                        UpdatefolderItems.Enabled = false;
                        AddMaterialsItems.Enabled = false;
                        AddBOMItems.Enabled = true;
                        toolStripMenuItem1.Enabled = true;
                        return;
                    }
                }
                else
                {
                     tree_Select.ContextMenuStrip = null;
                }
            }
        }

        private void tree_Select_MouseUp(object sender, MouseEventArgs e)
        {
            TabClick();
        }
        #endregion

        #region 定位get树结构

        public void TreeLocation(string path)
        {
            try
            {
                if (path!=null&&path!="")
                {
                    FolderLocation(ProductLogic.GetFullParent(path)); 
                }
            }
            catch
            {
                MsgBox.Show(this, "请刷新后定位！");
            }
        }

        public void FolderLocation(string strPath)
        {
            TreePath Path = GetPath(strPath);
            FindNode(tree_Select.Root, Path, 0);
            TabClick();
        }

        /// <summary>
        /// 生成预览图
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="type">0单击，1双击</param>
        public void SrcAutoView(string path,int type) {
            try
            {
                if (path.Substring(path.LastIndexOf('.')) == ".exb" || path.Substring(path.LastIndexOf('.')) == ".tpl")
                {
                    if (CAXAPreview == null) { CAXAPreview = new VDM.User_Controls.CAXAPreview(); }
                    CAXAPreview.ifmarkup = true;
                    CAXAPreview.ToolVis();
                    if (!se.ShowChildrenForm(this.pan_main, this.CAXAPreview))
                    {
                        this.CAXAPreview.Parent = this.pan_main;
                        this.pan_main.Controls.Add(this.CAXAPreview);
                        this.CAXAPreview.Dock = DockStyle.Fill;
                    }
                    if (type == 0)
                    {
                        this.CAXAPreview.SetPreview(path);
                    }
                    CAXAPreview.BringToFront();
                }
                else
                {
                    if (FilePreview == null) { FilePreview = new VDM.User_Controls.FilePreview(); }
                    FilePreview.ifmarkup = true;
                    FilePreview.ToolVis();
                    if (!se.ShowChildrenForm(this.pan_main, this.FilePreview))
                    {
                        this.FilePreview.Parent = this.pan_main;
                        this.pan_main.Controls.Add(this.FilePreview);
                        this.FilePreview.Dock = DockStyle.Fill;
                    }
                    if (type == 0)
                    {
                        this.FilePreview.SetPreview(path);
                    }
                    FilePreview.BringToFront();
                }
            }
            catch
            {
                MsgBox.Show(this, "预览出错");
            }
        }

        private HG.Controls.SelectTree.TreeNodeAdv FindNode(HG.Controls.SelectTree.TreeNodeAdv root, HG.Controls.SelectTree.TreePath treePath, int level)
        {
           
            foreach (HG.Controls.SelectTree.TreeNodeAdv child in root.Nodes)
            {
               
                if (((BaseItem)child.Tag).IpPath == treePath.FullPath[level].ToString())
                {
                    if (treePath.FullPath.Length >= 2)
                    {
                        if (level == treePath.FullPath.Length - 2)
                        {
                            if (child.IsExpanded == true && child!=tree_Select.SelectedNode.Parent)
                            {
                                tree_Select.SelectedNode = null;
                                child.IsExpanded = false;
                                child.IsExpandedOnce = false;
                                child.IsExpanded = true;
                            }
                            else {
                                child.IsExpanded = true;
                            }
                        }
                        else if (level != treePath.FullPath.Length - 1)
                        {
                            child.IsExpanded = true;
                        }
                    }
                    else {
                        
                        child.IsExpanded = true;
                    }

                    
                    if (level == treePath.FullPath.Length - 1)
                    {
                        tree_Select.SelectedNode = child;
                        if(!seModule._worker.IsBusy)
                            seModule._worker.RunWorkerAsync();
                        return child;
                    }
                    else
                    {
                        return FindNode(child, treePath, level + 1);
                    }
                   
                }
            }
            return null;
        }

        /// <summary>
        /// 传入物料路径，返回一个treepath
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public HG.Controls.SelectTree.TreePath GetPath(string strPath)
        {
            string tempPath = strPath.Substring(0, strPath.LastIndexOf('\\'));
            Stack<object> stackItem = new Stack<object>();

            while (strPath != tempPath)
            {
                stackItem.Push(strPath);
                strPath = tempPath;
                if (strPath.LastIndexOf('\\') > 0)
                {
                    tempPath = strPath.Substring(0, strPath.LastIndexOf('\\'));
                }
            }
            stackItem.Push(strPath);
            return new HG.Controls.SelectTree.TreePath(stackItem.ToArray());
        }
        #endregion       

        /// <summary>
        /// 新建类别
        /// </summary>
        #region 新建类别
        public void AddfolderItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {

                if (((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "T" || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "0")
                {

                    new AddFolder { id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID }.ShowDialog();
                    treeBomRefresh();
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别");
            }

        }

        #endregion

        /// <summary>
        /// 修改类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 修改类别
        private void UpdatefolderItems_Click(object sender, EventArgs e)
        {
            new UpdateFolder { id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID }.ShowDialog();
            treeBomRefreshParent();

        }

        #endregion

        /// <summary>
        /// 删除类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 删除类别
        private void DeletefolderItems_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (ProductTypeLogic.SelectSonType(int.Parse(((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1))).Rows.Count > 0)
                {
                    MsgBox.Show(this, "提示", "不能删除非空类别！");
                    return;
                }

                if (Projects.GetProjectMX2(((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1)).Rows.Count > 0)
                {
                    MsgBox.Show(this, "提示", "不能删除非空类别！");
                    return;
                }

                ProductTypeLogic.SelectParentid(((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1));
                int Flag = ProductTypeLogic.DeleteCommand(((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1));
                if (Flag > 0)
                {
                    MsgBox.Show(this, "提示", "删除成功！");
                    treeBomRefreshParent();
                }
            }
        }
        #endregion
        #region 新建物料
        public void AddMaterialsItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                new AddProject { pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1) }.ShowDialog();
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别或物料");
            }
        }

        #endregion

        #region 新建BOM
        public void AddBOMItems_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                new AddeProject { pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID }.ShowDialog();
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别或物料");
            }
        }

        #endregion

        #region 脚本移至类别

        private void MoveMaterialsItems_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要移去吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Projects.DeleteCommand(((BaseItem)tree_Select.SelectedNode.Tag).BOMID);
                MsgBox.Show("删除成功");
                FolderBrowser();
                TabClick();
            }
        }

        #endregion

        #region 修改成品结构状态
        public void RefreshTreeNode()
        {
            if (tree_Select.SelectedNode != null)
            {
                tree_Select.Root.IsExpanded = false;
                tree_Select.Root.IsExpandedOnce = false;
                tree_Select.Root.IsExpanded = true;
                FolderBrowser();
                SelectList = "pic_tbPerm";
                pic_tbPerm.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                TabClick();
            }        
        }

        private void Published_Click(object sender, EventArgs e)
        {
            Projects.updateQD(((BaseItem)tree_Select.SelectedNode.Tag).BOMID);
            MsgBox.Show("项目启动成功");
            TabClick();
        }

        //流程评审
        private void Modify_Click(object sender, EventArgs e)
        {
            OpenSelect("BOMCheckout");
        }

        //刷新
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
        #endregion

        #region 打开选择选程页面
        private void OpenSelect(string Features)
        {
            if (ProductLogic.SelectPubPerm(SQLServer.Session.Session.GetUserValue.user_id, ((BaseItem)tree_Select.SelectedNode.Tag).BOMID))
            {
                DataTable dtPlate = PlateLogic.SelectPlate(Features, SQLServer.Session.Session.GetUserValue.user_id);
                if (dtPlate.Rows.Count > 1)
                {
                    BasicPictureBox processPro = new BasicPictureBox();
                    processPro.Name = "SelectProcess";
                    processPro.Text = "发起流程";
                    if (!se.ShowChildrenForm(this.pan_main, processPro))
                    {
                        pan_top.Controls.Add(processPro);

                        processPro.MouseDown += new MouseEventHandler(ListBtn_MouseDown);
                        processPro.MouseEnter += new EventHandler(ListBtn_MouseEnter);
                        processPro.MouseLeave += new EventHandler(ListBtn_MouseLeave);
                        processPro.DoubleClick += new EventHandler(ListBtn_DoubleClick);
                        processPro.Click += new EventHandler(ListBtn_Click);
                        processPro.Dock = DockStyle.Left;

                        processPro.BringToFront();
                        SelectList = processPro.Name;

                        new SelectProcess
                        {
                            Name = processPro.Name,
                            fileid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID,
                            PFeatures = Features,
                            Dock = DockStyle.Fill,
                            Parent = this.pan_main
                        }.BringToFront();
                    }
                    else
                    {
                        for (int i = 0; i < pan_main.Controls.Count; i++)
                        {
                            if (pan_main.Controls[i].Name == processPro.Name)
                            {
                                pan_main.Controls[i].BringToFront();
                                break;
                            }
                        }
                    }

                    for (int j = 0; j < pan_top.Controls.Count; j++)
                    {
                        if (pan_top.Controls[j].Name == processPro.Name)
                        {
                            pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                        }
                        else
                        {
                            pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        }
                    }
                }
                else if (dtPlate.Rows.Count == 1)
                {
                    string platenodeID = PlateNodeLogic.GetPlatenodeID(dtPlate.Rows[0]["PlateGUID"].ToString(), "Start");

                    HG_PR_PlateNodeEntity plate = new HG_PR_PlateNodeEntity();
                    PlateNodeLogic.SelectCommandReader(plate, platenodeID);

                    HG_PR_NodeEntity node = new HG_PR_NodeEntity();
                    NodeLogic.SelectCommandReader(node, plate.NodePage);

                    if (NodeUserLogic.GetRows(platenodeID, SQLServer.Session.Session.GetUserValue.user_id))
                    {
                        BasicPictureBox processPro = new BasicPictureBox();

                        processPro.Texts = "发起流程";
                        processPro.Name = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                        if (!se.ShowChildrenForm(this.pan_main, processPro))
                        {
                            pan_top.Controls.Add(processPro);
                            processPro.MouseDown += new MouseEventHandler(ListBtn_MouseDown);
                            processPro.MouseEnter += new EventHandler(ListBtn_MouseEnter);
                            processPro.MouseLeave += new EventHandler(ListBtn_MouseLeave);
                            processPro.DoubleClick += new EventHandler(ListBtn_DoubleClick);
                            processPro.Click += new EventHandler(ListBtn_Click);
                            processPro.Dock = DockStyle.Left;
                            processPro.BringToFront();
                            SelectList = processPro.Name;
                            string pnode = node.Pnode_pagepath;
                            switch (pnode)
                            {
                                case "BOMReleaseApply.aspx":
                                    new BrameTo.BPM.BOMReleaseApply
                                    {
                                        Name = processPro.Name,
                                        Productid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID,
                                        flag = "1",
                                        plateid = dtPlate.Rows[0]["PlateGUID"].ToString(),
                                        Dock = DockStyle.Fill,
                                        Parent = this.pan_main
                                    }.BringToFront();
                                    break;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < pan_main.Controls.Count; i++)
                            {
                                if (pan_main.Controls[i].Name == processPro.Name)
                                {
                                    pan_main.Controls[i].BringToFront();
                                    break;
                                }
                            }
                        }

                        for (int j = 0; j < pan_top.Controls.Count; j++)
                        {
                            if (pan_top.Controls[j].Name == processPro.Name)
                            {
                                pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            }
                            else
                            {
                                pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                            }
                        }

                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "您没有[" + dtPlate.Rows[0]["Plate_name"].ToString() + "]权限，请与管理员联系");
                    }


                }
                else
                {
                    MsgBox.Show(this, "提示", "功能未绑定流程或流程未发布");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "子级物料没有权限、子级物料在流程中！");
            }
        }
        #endregion

        #region 顶部按钮
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox hp = (PictureBox)sender;
            if (SelectList != hp.Name)
            {
                hp.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox hp = (PictureBox)sender;
            if (SelectList.Equals(hp.Name))
            {
                hp.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                hp.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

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

        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }

        #endregion

        #region 根据按钮的不同显示的不同控件

        private void TabClick()
        {
            int i;

            if (tree_Select.SelectedNode != null)
            {
                switch (SelectList)
                {

                    case "pic_tbProperty":
                        if (tbMX == null)
                        {
                            tbMX = new ProjectMX();
                        }
                        if (se.ShowChildrenForm(this.pan_main, this.tbMX))
                        {
                            tbMX.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            tbMX.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            tbMX.load();
                        }
                        else
                        {
                            this.pan_main.Controls.Add(this.tbMX);
                            tbMX.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            tbMX.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            tbMX.load();
                            this.tbMX.Dock = DockStyle.Fill;
                        }
                        this.tbMX.BringToFront();
                        break;
                    case "pic_tbMain":
                        if (tbUser == null)
                        {
                            tbUser = new tbProUser();
                        }

                        if (tree_Select.SelectedNode != null)
                        {
                            tbUser.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            tbUser.id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            tbUser.laod();
                        }

                        if (se.ShowChildrenForm(this.pan_main, this.tbUser))
                        {
                            this.tbUser.laod();
                        }
                        else
                        {
                            this.pan_main.Controls.Add(this.tbUser);
                            this.tbUser.Dock = DockStyle.Fill;
                        }
                        this.tbUser.BringToFront();
                        this.tbUser.Enabled = WriteTag();
                        break;
                    case "pic_tbPerm":
                        if (this.Works == null)
                        {
                            this.Works = new ProjectWorks();
                        }
                        if (se.ShowChildrenForm(this.pan_main, this.Works))
                        {
                            this.Works.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            this.Works.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            this.Works.ip = ((BaseItem)tree_Select.SelectedNode.Tag).IpPath;
                            this.Works.BindOrganizedRecord();
                        }
                        else
                        {
                            this.pan_main.Controls.Add(this.Works);
                            this.Works.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            this.Works.pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            this.Works.ip = ((BaseItem)tree_Select.SelectedNode.Tag).IpPath;
                            this.Works.BindOrganizedRecord();
                            this.Works.Dock = DockStyle.Fill;
                        }
                        this.Works.BringToFront();
                        break;
                    case "pic_tbLink":
                        if (tbFile == null)
                        {
                            tbFile = new tbFile();
                        }
                        if (tree_Select.SelectedNode != null)
                        {
                            this.tbFile.id = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                        }
                        this.tbFile.ifProduct = true;
                        this.tbFile.writeTag = WriteTag();
                        if (se.ShowChildrenForm(this.pan_main, this.tbFile))
                        {
                            this.tbFile.BindBomFile();
                        }
                        else
                        {
                            this.pan_main.Controls.Add(this.tbFile);
                            this.tbFile.Dock = DockStyle.Fill;
                        }
                        this.tbFile.BringToFront();
                        break;
                    case "pic_SX":
                        if (tbSX == null)
                        {
                            tbSX = new tbProjectSX();
                        }
                        if (tree_Select.SelectedNode != null)
                        {
                            tbSX.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            tbSX.BomID = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            tbSX.laod();
                        }
                        if (se.ShowChildrenForm(this.pan_main, this.tbSX))
                        {
                            this.tbSX.tag = ((BaseItem)tree_Select.SelectedNode.Tag).tag;
                            this.tbSX.BomID = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID;
                            this.tbSX.laod();
                        }
                        else
                        {
                            this.pan_main.Controls.Add(this.tbSX);
                            this.tbSX.Dock = DockStyle.Fill;
                        }
                        this.tbSX.BringToFront();
                        break;
                    case "pic_tbVersion":
                        if (tbVersion == null)
                        {
                            tbVersion = new tbVersion();
                        }
                        if (se.ShowChildrenForm(this.pan_main, this.tbVersion))
                        {
                            this.tbVersion.BindVersion();
                        }
                        else
                        {
                            this.pan_main.Controls.Add(this.tbVersion);
                            this.tbVersion.Dock = DockStyle.Fill;
                        }
                        this.tbVersion.BringToFront();
                        this.tbVersion.Enabled = WriteTag();
                        break;
                    case "pic_search":

                        if (tbsearch == null)
                        {
                            tbsearch = new tbSearch(this,"C");
                        }
                        pan_main.Controls.Add(tbsearch);
                        tbsearch.Dock = DockStyle.Fill;
                        this.tbsearch.BringToFront();
                        break;
                    case "pic_FilePreview":
                        this.FilePreview.BringToFront();
                        break;
                    default:
                        for (i = 0; i < pan_main.Controls.Count; i++)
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

        #endregion

        #region 顶部菜单控制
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
        #endregion

        #region 用户权限控制

        /// <summary>
        /// 判断当前用户对选中节点的写权限
        /// </summary>
        private Boolean WriteTag()
        {
            try
            {
                if (((BaseItem)((Form)this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID == "0")
                {
                    return true;
                }
                else
                {
                    DataTable dt = PermLogic.SelectPerm(((BaseItem)((Form)this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID);
                    DataRow[] row = dt.Select("Permissions_memberid='" + string.Concat(SQLServer.Session.Session.GetUserValue.user_id).Replace("'", "''") + "'");
                    if (row.Length > 0)
                    {
                        if (row[0]["permWrite"].ToString() == "0")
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
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 选中TreeNode(从流程跳转js执行)
        public void SelectTreeNode(string Product_id)
        {
            DataTable dt = ProductTypeLogic.Selectparent(Product_id);
            HG.Controls.SelectTree.TreeNodeAdv vode = tree_Select.Root.Nodes[0];

            for (int i = dt.Rows.Count - 2; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];

                foreach (HG.Controls.SelectTree.TreeNodeAdv tn in vode.Nodes)
                {
                     BaseItem item = tn.Tag as BaseItem;
                     if (item.BOMID == "T" + dr["pid"].ToString())
                    {
                        tn.Expand();
                        vode = tn;
                    }
                }
            }
            
   
            foreach (HG.Controls.SelectTree.TreeNodeAdv tn in vode.Nodes)
            {
                BaseItem item2 = tn.Tag as BaseItem;
                if (item2.BOMID == Product_id)
                {
                    tree_Select.SelectedNode = tn;
                    break;
                }
            }
        }
        #endregion

        #region 树获得焦点
        public void TreeGetFocus()
        {
            tree_Select.Focus();
        }
        #endregion
        #region 脚本搜索
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            string strname = "";

            foreach (TreeNodeAdv node in tree_Select.Root.Nodes[0].Nodes)
            {

                foreach (TreeNodeAdv tn in node.Nodes)
                {
                    try
                    {
                        BaseItem item = tn.Tag as BaseItem;
                        strname = item.Name.Split('：')[1];
                    }
                    catch {}

                    if (strname == txtSearch.Text)
                    {
                        tree_Select.SelectedNode = tn;
                        TabClick();
                        return;
                    }
                }
            }
        }
        #endregion



        private void AddasModel_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {
                new AddProjectAsModel { pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(1) }.ShowDialog();
                treeBomRefresh();
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择父级类别或物料");
            }
        }



        private void PJzuofei_Click(object sender, EventArgs e)
        {
            Projects.update(((BaseItem)tree_Select.SelectedNode.Tag).BOMID);

            MsgBox.Show("作废成功");

        }
        #region 任务分配
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BasicPictureBox feed = new BasicPictureBox();
            feed.Name = ((BaseItem)tree_Select.SelectedNode.Tag).IpPath;
            feed.Texts = "分配-" + ((BaseItem)tree_Select.SelectedNode.Tag).IpPath;

            if (!se.ShowChildrenForm(this.pan_main, feed))
            {
                pan_top.Controls.Add(feed);
                feed.MouseDown += new MouseEventHandler(ListBtn_MouseDown);
                feed.MouseEnter += new EventHandler(ListBtn_MouseEnter);
                feed.MouseLeave += new EventHandler(ListBtn_MouseLeave);
                feed.DoubleClick += new EventHandler(ListBtn_DoubleClick);
                feed.Click += new EventHandler(ListBtn_Click);
                feed.Dock = DockStyle.Left;

                feed.BringToFront();

                new feedback
                {
                    Name = feed.Name,
                    Pid = ((BaseItem)tree_Select.SelectedNode.Tag).BOMID,
                    Dock = DockStyle.Fill,
                    Parent = this.pan_main
                }.BringToFront();
            }
            else
            {
                for (int i = 0; i < pan_main.Controls.Count; i++)
                {
                    if (pan_main.Controls[i].Name == feed.Name)
                    {
                        pan_main.Controls[i].BringToFront();
                        break;
                    }
                }
            }

            for (int j = 0; j < pan_top.Controls.Count; j++)
            {
                if (pan_top.Controls[j].Name == feed.Name)
                {
                    pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
        }
        #endregion

        private void pic_FilePreview_DoubleClick(object sender, EventArgs e)
        {
            pic_FilePreview.Visible =false;
            SelectList = "pic_tbPerm";
            TabClick();

        }
    }

}
