/*
 * Hosts a workspace with a task tree on the left, a strip of picture-box tabs in pan_top and the
 * pages for those tabs in pan_main. The string SelectList holds the Name of the current tab: tree
 * clicks and tab clicks both set it and then call TabClick, which brings the matching page forward
 * and creates the fixed pages the first time they are needed. LookView adds a tab and a page that
 * share one Name ("O" plus the process ID), so later lookups pair each tab with its page by Name
 * alone. SrcAutoView shows a file in one of two preview controls. Tab looks are switched between
 * three resource images: selected, hover and normal.
 */
using System;
using System.Collections.Generic;

using HG.Controls;
using HG.Controls.SelectTree;
using System.Windows.Forms;
using System.Drawing;
using SQLServerDAL.DiskOperation;
using BrameTo.BPM;
using BrameTo.VDM.User_Controls;
using Calrivan.SQLServer.Entity;
using System.Data;




namespace BrameTo.Works
{
    public partial class WFindex : UserControl
    {
        /// <summary>
        /// Last tab picture box passed to ListBtn_MouseDown or ListBtn_DoubleClick.
        /// </summary>
        private PictureBox p;
        /// <summary>
        /// tabPending is a tbaudit and is shown for "pic_tabOrganized", while tabOrganized is a
        /// taballcat shown for "pic_tabPending". Keep that pairing in mind when editing TabClick.
        /// </summary>
        private tbaudit tabPending;
        private taballcat tabOrganized;
        private BrameTo.BPM.Monitoring Monitoring;
        private BrameTo.BPM.AllProcess AllProcess;
        private BrameTo.BPM.Bystander Bystander;
        private tabDone tabDone;
        /// <summary>
        /// Both preview controls are created on first use in SrcAutoView and reused afterwards.
        /// </summary>
        private BrameTo.VDM.User_Controls.FilePreview FilePreview;
        private BrameTo.VDM.User_Controls.CAXAPreview CAXAPreview;

        /// <summary>
        /// Source for the tree model. FolderBrowser wraps this same instance each time it rebuilds
        /// the model.
        /// </summary>
        private BPMTree seModule = new BPMTree();

        public WFindex()
        {
            InitializeComponent();
            // Set after InitializeComponent: user painting with double buffering, so the control
            // paints itself without flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

        }

        /// <summary>
        /// Load order matters. The image list is filled first, then the tree is built, and only
        /// then is TabClick run with the designer default SelectList "pic_tabdone", so the
        /// received-task page is the first one shown.
        /// </summary>
        void index_Load(object sender, System.EventArgs e)
        {
            // The images go in at fixed indexes 0 to 3, so any code that refers to them by index
            // depends on this order.
            imList.Images.Add(Properties.Resources.cmy);
            imList.Images.Add(Properties.Resources.add);
            imList.Images.Add(Properties.Resources.arrow_switch_bluegreen);
            imList.Images.Add(Properties.Resources.folder);
            //返回本地图片
            pic_tabdone.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            
            // Called with the current user's id and the key "Monitoring". The result is not kept
            // here.
            catemenu.Selectperm(SQLServer.Session.Session.GetUserValue.user_id.ToString(), "Monitoring");
            FolderBrowser();
            TabClick();
        }
        
        #region 左侧资源树


        //创建菜单树
        public void FolderBrowser()
        {
            // The tree has ShowNodeToolTips on. This provider supplies the text for the name
            // column.
            _name.ToolTipProvider = new ToolTipProvider();

            // Each call replaces the whole model. Because LoadOnDemand is true, child nodes are
            // read only when a node is expanded.
            tree_Select.Model = new SortedTreeModel(seModule);


            // Only the first level under the root is expanded. Deeper levels stay collapsed until
            // the user opens them.
            foreach (TreeNodeAdv node in tree_Select.Root.Nodes)
                node.IsExpanded = true;

        }
        //刷新
        private void TreeRefresh_Click(object sender, System.EventArgs e)
        {
            // Refresh is skipped for nodes whose BOMID is S1, S4 or S6, and when nothing is
            // selected. The cast assumes every selectable node's Tag is a BaseItem.
            if (tree_Select.SelectedNode != null && ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S1" && ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S4" && ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S6")
            {
                treeBPMRefresh();
            }
        }


        // 刷新树
        public void RefreshTreeNode()
        {

            // Does nothing unless a node is selected. It then reloads the whole tree and resets
            // the view to the received-task tab.
            if (tree_Select.SelectedNode != null)
            {
                // Collapsing, clearing IsExpandedOnce and expanding again makes the load-on-demand
                // tree fetch the root's children again instead of reusing the cached ones.
                tree_Select.Root.IsExpanded = false;
                tree_Select.Root.IsExpandedOnce = false;
                tree_Select.Root.IsExpanded = true;
                FolderBrowser();
                SelectList = "pic_tabdone";
                // The selected image is set directly here because TabClick's "pic_tabdone" case
                // does not touch tab images.
                pic_tabdone.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                TabClick();
            }
        }
        /// <summary>
        /// 刷新BPM树
        /// </summary>
        public void treeBPMRefresh()
        {

            // Same collapse, clear and expand trick as RefreshTreeNode, but applied only to the
            // selected node's children. The current page is then re-shown through TabClick.
            if (tree_Select.SelectedNode != null)
            {
                tree_Select.SelectedNode.IsExpanded = false;
                tree_Select.SelectedNode.IsExpandedOnce = false;
                tree_Select.SelectedNode.IsExpanded = true;
                TabClick();
            }
        }
        
        /// <summary>
        /// 定位到上级目录
        /// </summary>
        public void RefreshTreeParentNode()
        {
            // Assumes a node is selected. A parent whose Tag is null is the root, so at the top
            // level nothing happens.
            if (tree_Select.SelectedNode.Parent.Tag != null)//不是根目录时才刷新父文件夹节点
            {
                // The parent is selected before the refresh because treeBPMRefresh works on
                // SelectedNode.
                tree_Select.SelectedNode = tree_Select.SelectedNode.Parent;
                
                treeBPMRefresh();
            }

        }



        /// <summary>
        /// F5 runs the same path as the toolbar refresh button. The null arguments are fine because
        /// TreeRefresh_Click does not read them.
        /// </summary>
        private void tree_Select_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
                //刷新功能
                if (e.KeyCode == Keys.F5)
                {
                    if (tree_Select.SelectedNode != null)
                    {
                        TreeRefresh_Click(null, null);
                    }
                }
        }

        private void tree_Select_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point clickPoint = new Point(e.X, e.Y);   //此类用来定义一个唯一的点 
            // node2 only checks that the click landed on a row. The branch below reads
            // SelectedNode, not node2.
            TreeNodeAdv node2 = tree_Select.GetNodeAt(clickPoint);
     
            if (node2 != null && tree_Select.SelectedNode!=null)
            {
                // Maps the node's BOMID to a tab. S2 or a "P" prefix gives pic_tabPending; S3 or
                // an "O" prefix gives pic_tabOrganized; S4, S5, S6 and S7 give pic_Monitoring,
                // pic_Bystander, pic_processList and pic_tabdone. Any other BOMID leaves
                // SelectList unchanged, but the tab images below are still repainted. An empty
                // BOMID makes Substring throw.
                if(((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S2" || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0,1) == "P")
                {
                    SelectList = "pic_tabPending";
                    TabClick();
                }
                else if (((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S3" || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "O")
                {
                    SelectList = "pic_tabOrganized";
                    TabClick();
                }
                else if (((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S4")
                {
                    // pic_Monitoring, pic_Bystander and pic_processList are not designer tabs, so
                    // TabClick's default case looks for a pan_main child with that Name.
                    SelectList = "pic_Monitoring";
                    TabClick();
                }
                else if (((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S5")
                {
                    SelectList = "pic_Bystander";
                    TabClick();
                }
                else if (((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S6")
                {
                    SelectList = "pic_processList";
                    TabClick();
                }
                else if (((BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S7")
                {
                    SelectList = "pic_tabdone";
                    TabClick();
                }
                //设置被选中与未选中的背景
                for (int i = 0; i < pan_top.Controls.Count; i++)
                {
                    if (pan_top.Controls[i].Name == SelectList)
                    {
                        pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    }
                    else
                    {
                        pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    }
                }
            }
        }
        #endregion

        #region 页面上部按钮功能
        /// <summary>
        /// 鼠标进入上部控制按钮
        /// </summary>
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox ThisSender = (PictureBox)sender;

            // The current tab keeps its selected look. Only the other tabs show the hover image.
            if (SelectList != ThisSender.Name)
            {
                ThisSender.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        /// <summary>
        /// 鼠标离开上菩控制按钮
        /// </summary>
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox ThisSender = (PictureBox)sender;

            //判断是否当前控制导航项
            if (SelectList.Equals(ThisSender.Name))
            {
                ThisSender.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                ThisSender.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }


        /// <summary>
        /// 新增鼠标控制页签，点击控制按钮时打开相应导航窗体。
        /// </summary>
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles clicks on both the designer tabs and the tabs added by LookView. It records
            // the tab, repaints all tabs, moves the tree selection to match, then shows the page.
            p = (PictureBox)sender;

            //赋值当前选择的
            SelectList = p.Name;

            //设置被选中与未选中的背景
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
            if (SelectList == "pic_tabPending")
            {
                // && binds tighter than ||, so the search runs when nothing is selected, or when
                // the node is neither S2 nor "P"-prefixed. For example, with "P12" selected the
                // selection is kept; with "S3" selected the S2 node is searched for.
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S2" && ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "P")
                {
                    // Selects the first node in RowMap with the wanted BOMID. If none matches, the
                    // selection is left unchanged.
                    foreach (TreeNodeAdv node in tree_Select.RowMap)
                    {
                        if (((BaseItem)node.Tag).BOMID == "S2")
                        {
                            tree_Select.SelectedNode = node;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_tabOrganized")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S3" && ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "O")
                {
                    foreach (TreeNodeAdv node in tree_Select.RowMap)
                    {
                        if (((BaseItem)node.Tag).BOMID == "S3")
                        {
                            tree_Select.SelectedNode = node;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_Bystander")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S5")
                {
                    foreach (TreeNodeAdv node in tree_Select.RowMap)
                    {
                        if (((BaseItem)node.Tag).BOMID == "S5")
                        {
                            tree_Select.SelectedNode = node;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_Monitoring")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S4")
                {
                    foreach (TreeNodeAdv node in tree_Select.RowMap)
                    {
                        if (((BaseItem)node.Tag).BOMID == "S4")
                        {
                            tree_Select.SelectedNode = node;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_processList")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S6")
                {
                    foreach (TreeNodeAdv node in tree_Select.RowMap)
                    {
                        if (((BaseItem)node.Tag).BOMID == "S6")
                        {
                            tree_Select.SelectedNode = node;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_tabdone")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S7")
                {
                    foreach (TreeNodeAdv node in tree_Select.RowMap)
                    {
                        if (((BaseItem)node.Tag).BOMID == "S7")
                        {
                            tree_Select.SelectedNode = node;
                            break;
                        }
                    }
                }
            }
            
            // Runs for every tab, including dynamic "O" tabs, which fall through to TabClick's
            // default case.
            TabClick();
        }

        /// <summary>
        /// 关闭面板
        /// </summary>
        public void ListBtn_DoubleClick(object sender, System.EventArgs e)
        {
            // Closes a tab on double-click. The file preview tab is only hidden and its page
            // removed; any other tab has its same-named page removed from pan_main and is then
            // removed from pan_top. SelectList is not changed here.
            p = (PictureBox)sender;
            if (p.Name == "pic_FilePreview")
            {
                p.Visible = false;
                for (int i = 0; i < pan_main.Controls.Count; i++)
                {
                    if (pan_main.Controls[i].Name == "FilePreview")
                    {
                        pan_main.Controls.Remove(pan_main.Controls[i]);
                        break;
                    }
                }
            }
            else
            {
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
        }
        /// <summary>
        /// Shows the page for SelectList. Any exception inside, such as a null page, is swallowed
        /// by the empty catch, so a failure simply leaves the view unchanged.
        /// </summary>
        private void TabClick()
        {
            try
            {
                switch (SelectList)
                {
                    case "pic_tabdone":
                        #region 接收的任务选项卡
                        // Created once and kept, so switching away and back keeps the page's
                        // state.
                        if (tabDone == null)
                        {
                            
                            this.tabDone = new BrameTo.BPM.tabDone();
                        }

                        // If ShowChildrenForm returns true, the page's records are rebound.
                        // Otherwise the page is parented into pan_main and filled.
                        if (se.ShowChildrenForm(pan_main, tabDone))
                        {

                            tabDone.BindOrganizedRecord();
                        }
                        else
                        {

                            this.tabDone.Parent = this.pan_main;
                            this.tabDone.Dock = DockStyle.Fill;

                        }

                        this.tabDone.BringToFront();
                        break;
                    #endregion
                    case "pic_tabPending":
                        #region 分配的任务选项卡
                        if (tabOrganized == null)
                        {
                            tabOrganized = new BrameTo.Works.taballcat();
                        }

                        if (se.ShowChildrenForm(pan_main, tabOrganized))
                        {

                            tabOrganized.BindOrganizedRecord();

                        }
                        else
                        {

                            this.tabOrganized.Parent = this.pan_main;
                            this.tabOrganized.Dock = DockStyle.Fill;

                        }

                        this.tabOrganized.BringToFront();

                        // After showing the page, this overwrites the tab's background with the
                        // hover image, replacing the selected image set by ListBtn_MouseDown.
                        pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
                        break;
                    #endregion
                    case "pic_tabOrganized":
                        // This case shows the tbaudit instance held in tabPending, and it uses the
                        // same show-or-attach pattern as above.
                        if (tabPending == null)
                        {
                            tabPending = new BrameTo.Works.tbaudit();
                        }

                        if (se.ShowChildrenForm(pan_main, tabPending))
                        {
                            tabPending.BindOrganizedRecord();

                        }
                        else
                        {

                            this.tabPending.Parent = this.pan_main;
                            this.tabPending.Dock = DockStyle.Fill;

                        }
                        tabPending.BringToFront();
                        pic_tabOrganized.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
                        break;
                    #region 文件浏览器

                    case "pic_FilePreview":
                        #region
                        // FilePreview is only assigned in SrcAutoView. If it is still null, the
                        // resulting exception is caught by the empty catch.
                        this.FilePreview.BringToFront();
                        break;
                    #endregion
                    #endregion
                    #region
                    default:
                        // Covers dynamic tabs and the names set from the tree. The first pan_main
                        // child whose Name equals SelectList is brought forward. With no match,
                        // nothing changes.
                        for (int i = 0; i < pan_main.Controls.Count; i++)
                        {
                            if (pan_main.Controls[i].Name == SelectList)
                            {
                                pan_main.Controls[i].BringToFront();
                                break;
                            }
                        }
                        break;
                        #endregion
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 打开文件
        /// <summary>
        /// 文件浏览器
        /// </summary>
        /// <param name="path">文件完全路径名</param>
        /// <param name="type">0打开，1编辑</param>
        public void SrcAutoView(string path, int type)
        {
            try
            {
                // The extension is the text from the last '.' onward. For example, "D:\a\b.exb"
                // gives ".exb" and opens the CAXA preview. A path with no dot makes Substring(-1)
                // throw, which ends in the error message below.
                if (path.Substring(path.LastIndexOf('.')) == ".exb" || path.Substring(path.LastIndexOf('.')) == ".tpl")
                {
                    //打开空白电子表格控件
                    if (CAXAPreview == null)
                    {
                        CAXAPreview = new BrameTo.VDM.User_Controls.CAXAPreview();
                    }
                    // Set on every call, before the control is shown, whether or not it already
                    // existed.
                    CAXAPreview.ifmarkup = true;
                    CAXAPreview.ToolVis();
                    if (se.ShowChildrenForm(pan_main, CAXAPreview))
                    {
                    }
                    else
                    {
                        CAXAPreview.Parent = pan_main;
                        pan_main.Controls.Add(CAXAPreview);
                        CAXAPreview.Dock = DockStyle.Fill;
                    }

                    // type 0 loads the file. Any other type, such as 1 for editing, only shows the
                    // control without calling SetPreview.
                    if (type == 0)
                    {
                        CAXAPreview.SetPreview(path);

                    }
                    CAXAPreview.BringToFront();
                }
                else
                {
                    if (FilePreview == null)
                    {
                        FilePreview = new BrameTo.VDM.User_Controls.FilePreview();
                    }
                    FilePreview.ifmarkup = true;
                    FilePreview.ToolVis();
                    // Same reuse-or-attach step as the CAXA branch, but for every other extension.
                    if (se.ShowChildrenForm(pan_main, FilePreview))
                    {
                    }
                    else
                    {
                        FilePreview.Parent = pan_main;
                        pan_main.Controls.Add(FilePreview);
                        FilePreview.Dock = DockStyle.Fill;
                    }

                    if (type == 0)
                    {
                        FilePreview.SetPreview(path);
                    }
                    FilePreview.BringToFront();
                }
            }
            catch
            {

                // Any failure in either branch, including from SetPreview, ends with this single
                // message.
                MsgBox.Show(this, "预览出错");
            }
        }
        #endregion

        #region 项目浏览

        /// <summary>
        /// Opens a process as a tab plus page pair. It reads the process record and its plate
        /// nodes, builds a tab named "O" plus the ID, and creates the page only when
        /// ShowChildrenForm returns false for that tab. Either way, the tab is then highlighted and
        /// its page brought forward.
        /// </summary>
        public void LookView(string id,int userid)
        {
            string TrendID = id;//获取流程ID

            //获取流程信息

            HG_PR_TrendEntity TrendEntity = new HG_PR_TrendEntity();
            // Fills TrendEntity, whose PlateNodeGUID supplies the tab caption below.
            TrendLogic.SelectCommandReader(TrendEntity, TrendID);
            //打开当前流程的节点。

            System.Data.DataTable PlateNode = TrendLogic.SelectPlateNode(TrendID);
            BasicPictureBox SourceNavg = new BasicPictureBox();
            // Tab and page share this Name, which is how TabClick's default case and
            // ListBtn_DoubleClick find the page. Clicking the tab sets SelectList to, say, "O57",
            // which matches no named case, so the default case brings the page "O57" forward.
            SourceNavg.Name = "O" + TrendID;
            SourceNavg.Texts = PlateNodeLogic.GetName(TrendEntity.PlateNodeGUID);
            //如果该流程打开则只将该页选中
            if (se.ShowChildrenForm(pan_top, SourceNavg))
            { }
            else
            {
                pan_top.Controls.Add(SourceNavg);
                // The handlers are wired here because these tabs do not exist in the designer.
                // DoubleClick closes the tab through ListBtn_DoubleClick.
                SourceNavg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
                SourceNavg.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
                SourceNavg.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
                SourceNavg.DoubleClick += new System.EventHandler(this.ListBtn_DoubleClick);
                // With Dock Left, BringToFront makes the new tab dock after the existing
                // left-docked tabs, so it appears to their right.
                SourceNavg.Dock = DockStyle.Left;
                SourceNavg.BringToFront();
                SelectList = SourceNavg.Name;
                SourceNavg.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                // The page type is chosen by Pnode_pagepath in the first plate-node row. An empty
                // table throws here, and there is no try block in this method. An unlisted path
                // adds the tab without any page.
                switch (PlateNode.Rows[0]["Pnode_pagepath"].ToString())
                {
                    case "Filapply.aspx":
                        // Every page copies the tab's Name, TrendID and userid, and is docked into
                        // pan_main, so each branch below follows the same pattern.
                        BrameTo.BPM.Filapply pfilappl = new BrameTo.BPM.Filapply();
                        pfilappl.Name = SourceNavg.Name;
                        pfilappl.TrendID = TrendID;
                        pfilappl.userid = userid;
                        pfilappl.Dock = DockStyle.Fill;
                        pfilappl.Parent = pan_main;
                        pfilappl.BringToFront();
                        break;
                    case "Filepublished.aspx":
                        BrameTo.BPM.Filepublished pfilepub = new BrameTo.BPM.Filepublished();
                        pfilepub.Name = SourceNavg.Name;
                        pfilepub.TrendID = TrendID;
                        pfilepub.userid = userid;
                        pfilepub.Dock = DockStyle.Fill;
                        pfilepub.Parent = pan_main;
                        pfilepub.BringToFront();
                        break;
                    case "Audit.aspx":
                        BrameTo.BPM.Audit paudit = new BrameTo.BPM.Audit();
                        paudit.Name = SourceNavg.Name;
                        paudit.TrendID = TrendID;
                        paudit.userid = userid;
                        paudit.Dock = DockStyle.Fill;
                        paudit.Parent = pan_main;
                        paudit.BringToFront();
                        break;
                    case "Published.aspx":
                        BrameTo.BPM.Published ppublished = new BrameTo.BPM.Published();
                        ppublished.Name = SourceNavg.Name;
                        ppublished.TrendID = TrendID;
                        ppublished.userid = userid;
                        ppublished.Dock = DockStyle.Fill;
                        ppublished.Parent = pan_main;
                        ppublished.BringToFront();
                        break;
                    case "CheckoutC.aspx":
                        BrameTo.BPM.CheckoutC pcheckoutc = new BrameTo.BPM.CheckoutC();
                        pcheckoutc.Name = SourceNavg.Name;
                        pcheckoutc.TrendID = TrendID;
                        pcheckoutc.userid = userid;
                        pcheckoutc.Dock = DockStyle.Fill;
                        pcheckoutc.Parent = pan_main;
                        pcheckoutc.BringToFront();
                        break;
                    case "Amendmentrequests.aspx":
                        BrameTo.BPM.Amendmentrequests pamendrequ = new BrameTo.BPM.Amendmentrequests();
                        pamendrequ.Name = SourceNavg.Name;
                        pamendrequ.TrendID = TrendID;
                        pamendrequ.userid = userid;
                        pamendrequ.Dock = DockStyle.Fill;
                        pamendrequ.Parent = pan_main;
                        pamendrequ.BringToFront();
                        break;
                    case "BOMAudit.aspx":
                        BrameTo.BPM.BOMAudit pbomaudit = new BrameTo.BPM.BOMAudit();
                        pbomaudit.Name = SourceNavg.Name;
                        pbomaudit.TrendID = TrendID;
                        pbomaudit.userid = userid;
                        pbomaudit.Dock = DockStyle.Fill;
                        // This page is parented through the hosting HGMainInterface's Platform.WFindex,
                        // not through this instance's pan_main.
                        pbomaudit.Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main;
                        pbomaudit.BringToFront();
                        break;
                    case "BOMCheckOut.aspx":
                        BrameTo.BPM.BOMCheckOut pbomchecko = new BrameTo.BPM.BOMCheckOut();
                        pbomchecko.Name = SourceNavg.Name;
                        pbomchecko.TrendID = TrendID;
                        pbomchecko.userid = userid;
                        pbomchecko.Dock = DockStyle.Fill;
                        pbomchecko.Parent = pan_main;
                        pbomchecko.BringToFront();
                        break;
                    case "BOMPublished.aspx":
                        BrameTo.BPM.BOMPublished pbompub = new BrameTo.BPM.BOMPublished();
                        pbompub.Name = SourceNavg.Name;
                        pbompub.TrendID = TrendID;
                        pbompub.userid = userid;
                        pbompub.Dock = DockStyle.Fill;
                        pbompub.Parent = pan_main;
                        pbompub.BringToFront();
                        break;
                    case "BOMReleaseApply.aspx":
                        BrameTo.BPM.BOMReleaseApply pbomrelease = new BrameTo.BPM.BOMReleaseApply();
                        pbomrelease.Name = SourceNavg.Name;
                        pbomrelease.TrendID = TrendID;
                        pbomrelease.userid = userid;
                        pbomrelease.Dock = DockStyle.Fill;
                        pbomrelease.Parent = pan_main;
                        pbomrelease.BringToFront();
                        break;
                    case "BOMUpdate.aspx":
                        BrameTo.BPM.BOMUpdate pbomupdate = new BrameTo.BPM.BOMUpdate();
                        pbomupdate.Name = SourceNavg.Name;
                        pbomupdate.TrendID = TrendID;
                        pbomupdate.userid = userid;
                        pbomupdate.Dock = DockStyle.Fill;
                        pbomupdate.Parent = pan_main;
                        pbomupdate.BringToFront();
                        break;
                }
            }
            // Highlights the tab for this process, whether it was just created or already open.
            // Other tabs' images are not reset here, and when the tab already existed SelectList
            // keeps its old value.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i].Name == SourceNavg.Name)
                {

                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    break;
                }
            }
            // Brings this process's page to the front. This also covers the case where the page
            // was created earlier.
            for (int i = 0; i < pan_main.Controls.Count; i++)
            {
                if (pan_main.Controls[i].Name == SourceNavg.Name)
                {
                    pan_main.Controls[i].BringToFront();
                    break;
                }
            }
        }

        #endregion

        /// <summary>
        /// The designer wires this handler to pic_FilePreview. It hides the tab, leaves the preview
        /// page in pan_main, and returns to the received-task page.
        /// </summary>
        private void pic_FilePreview_DoubleClick(object sender, EventArgs e)
        {

            pic_FilePreview.Visible = false;
            SelectList = "pic_tabdone";
            TabClick();
        }

        /// <summary>
        /// Returns no tooltip for the root item and the item's Name for every other node. Any Tag
        /// that is not a BaseItem makes the cast throw.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                if (node.Tag is RootItem)
                    return null;
                else
                    return ((BaseItem)node.Tag).Name;
            }
        }
    }
}
