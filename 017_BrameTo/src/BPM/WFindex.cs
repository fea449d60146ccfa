/*
 * Hosts a workflow workspace: a tree of category nodes on the left, a strip of picture-box tabs
 * across the top, and a main panel that shows the view for the chosen tab. The field SelectList
 * holds the Name of the current tab, and every handler shares it: tree clicks, tab clicks and
 * LookView set it and then call TabClick, which creates each view once, caches it in a field and
 * brings it to the front. Tree nodes and tabs are kept in step through BOMID codes S2 to S7 and
 * through the P and O prefixes. LookView adds a closable tab and a matching page for one trend
 * record. SrcAutoView picks a preview control from a config setting and the file's extension.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.SelectTree;
using HG.Controls.SelectTree.NodeControls;
using BrameTo.Properties;
using BrameTo.VDM.User_Controls;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Entity;
using SQLServer.Session;
using Session = SQLServer.Session.Session;


namespace BrameTo.BPM
{
    public partial class WFindex : UserControl
    {
        /// <summary>
        /// Data-access helpers. TrendLogic and PlateNodeLogic feed LookView; the others are not
        /// called in the code shown here.
        /// </summary>
        HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        HG_PR_TrendLogic TrendLogic = new HG_PR_TrendLogic(); //历程管理类
        HG_PR_PlateLogic PlateLogic = new HG_PR_PlateLogic();
        HG_PR_PlateNodeLogic PlateNodeLogic = new HG_PR_PlateNodeLogic();
        HG_dms_CateMenuLogic catemenu = new HG_dms_CateMenuLogic();
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Helper whose ShowChildrenForm result decides, in TabClick, SrcAutoView and LookView,
        /// whether a control is refreshed or attached anew.
        /// </summary>
        PubMethod se = new PubMethod();
        /// <summary>
        /// Name of the tab control that is currently selected. It is either one of the designer
        /// tabs (pic_tabPending, pic_tabdone and so on) or a dynamic tab name such as "O123" added
        /// by LookView. TabClick switches on this value, so it must always be set before TabClick
        /// is called.
        /// </summary>
        public string SelectList = "pic_tabPending";

        /// <summary>
        /// Turns on user painting, paint-in-WM_PAINT and double buffering so the tab images and
        /// panels redraw without flicker.
        /// </summary>
        public WFindex()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); //不擦除背景
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        //当窗体载入的时候
        private void index_Load(object sender, EventArgs e)
        {
            // The image list is filled at load time rather than in the designer, so the order of
            // these four Add calls fixes the index of each image.
            imList.Images.Add(Resources.cmy);
            imList.Images.Add(Resources.add);
            imList.Images.Add(Resources.arrow_switch_bluegreen);
            imList.Images.Add(Resources.folder);
            pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // Users without the "Monitoring" permission lose both the monitoring tab and the
            // process-list tab; the two are always shown or hidden together.
            if (catemenu.Selectperm(Session.GetUserValue.user_id.ToString(), "Monitoring"))
            {
                pic_Monitoring.Visible = true;
                pic_processList.Visible = true;
            }
            else
            {
                pic_Monitoring.Visible = false;
                pic_processList.Visible = false;
            }
            // The tree model must exist before TabClick, because the default pending view is shown
            // right after it.
            FolderBrowser();

                TabClick();
           
        }

        #region//发起,待办,已办(窗体布局工具类)
        /// <summary>
        /// Builds a new SortedTreeModel over the shared BPMTree instance on every call, so any
        /// earlier expansion state is discarded. It then expands only the top-level nodes. The
        /// tooltip provider is attached to the name column here, not in the designer.
        /// </summary>
        public void FolderBrowser()
        {
            _name.ToolTipProvider = new ToolTipProvider();//给节点设置ToolTip类
            tree_Select.Model = new SortedTreeModel(seModule);
            foreach (TreeNodeAdv xNode in tree_Select.Root.Nodes)
            {
                xNode.IsExpanded = true;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor, so this BPMTree already exists when
        /// index_Load calls FolderBrowser.
        /// </summary>
        private BPMTree seModule = new BPMTree();

        private void TreeRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the selected node only when its BOMID is not S1, S4 or S6. For those three
            // nodes the toolbar refresh and F5 do nothing.
            if (tree_Select.SelectedNode != null && ((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S1" && ((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S4" && ((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S6")
            {
                treeBPMRefresh();
            }
        }

        //当处于发起工作流并且页卡中有树形菜单，先让选中的节点失去焦点并且 刷新 树形菜单的数据
        public void RefreshTreeNode()
        {
            // Reloads the whole tree and returns to the pending tab. It only acts when a node is
            // selected; with no selection the tree stays as it is.
            if (tree_Select.SelectedNode != null)
            {
                // Collapsing, clearing IsExpandedOnce and expanding again makes the root read its
                // children again. FolderBrowser then replaces the model outright.
                tree_Select.Root.IsExpanded = false;
                tree_Select.Root.IsExpandedOnce = false;
                tree_Select.Root.IsExpanded = true;
                FolderBrowser();
                SelectList = "pic_tabPending";
                // Only the pending tab's image is set to selected here; the other tab images keep
                // whatever they showed before.
                pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                TabClick();
            }
        }
        //刷新树形菜单的显示数量
        public void treeBPMRefresh()
        {
            // The same collapse, clear IsExpandedOnce and expand sequence as on the root, applied
            // to the selected node only. TabClick then refreshes the view for the current tab so
            // that shown counts match the tree.
            if (tree_Select.SelectedNode != null)
            {
                tree_Select.SelectedNode.IsExpanded = false;
                tree_Select.SelectedNode.IsExpandedOnce = false;
                tree_Select.SelectedNode.IsExpanded = true;
                TabClick();
            }
        }
        //返回上一层树形菜单
        public void RefreshTreeParentNode()
        {
            // Requires a selected node. The walk upward stops at a parent whose Tag is null, which
            // is the tree root, so the top-level nodes are the highest it can reach.
            if (tree_Select.SelectedNode.Parent.Tag != null)
            {
                tree_Select.SelectedNode = tree_Select.SelectedNode.Parent;
                treeBPMRefresh();
            }
        }

        //树形菜单的键盘按下的事件
        private void tree_Select_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 goes through the same BOMID filter as the toolbar refresh button.
            if (e.KeyCode == Keys.F5 && tree_Select.SelectedNode != null)
            {
                TreeRefresh_Click(null, null);
            }
        }

        //树形菜单的鼠标按下的事件
        private void tree_Select_MouseDown(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            // The node under the pointer is only tested for presence; the branch below is chosen
            // from SelectedNode.
            TreeNodeAdv node = tree_Select.GetNodeAt(p);
            if (node != null && tree_Select.SelectedNode != null)
            {
                // S2, or any BOMID starting with "P", opens pending. For example, "P17" has
                // Substring(0,1) equal to "P". S3 is checked before the "O" prefix is tested in
                // the next branch.
                if (((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S2" || ((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "P")
                {
                    SelectList = "pic_tabPending";
                    TabClick();
                }
                else if (((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S3" || ((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "O")
                {
                    SelectList = "pic_tabOrganized";
                    TabClick();
                }
                else if (((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S4")
                {
                    SelectList = "pic_Monitoring";
                    TabClick();
                }
                else if (((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S5")
                {
                    SelectList = "pic_Bystander";
                    TabClick();
                }
                else if (((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S6")
                {
                    SelectList = "pic_processList";
                    TabClick();
                }
                else if (((HG.Controls.BaseItem)tree_Select.SelectedNode.Tag).BOMID == "S7")
                {
                    SelectList = "pic_tabdone";
                    TabClick();
                }
                // The tab images are repainted by name even when no branch matched; in that case
                // SelectList keeps its old value and that tab stays highlighted.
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


        #region//选项卡(发起,待办,已办)操作
        //选项卡的鼠标进入事件
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // The hover image is applied only to tabs that are not selected, so the selected tab
            // keeps its selected look while the pointer is over it.
            PictureBox p1 = (PictureBox)sender;
            if (SelectList != p1.Name)
            {
                p1.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        /// <summary>
        /// 第一次运行的时候解决当前选中项问题
        /// </summary>
        public void diyici()
        {
            // When this test holds, the loop selects the first row in RowMap whose BOMID is S2. If
            // no row has S2, the current selection is left unchanged, and the pending view is
            // shown either way.
            if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S2" || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "P")
            {
                foreach (TreeNodeAdv view in tree_Select.RowMap)
                {
                    if (((BaseItem)view.Tag).BOMID == "S2")
                    {
                        tree_Select.SelectedNode = view;
                        break;
                    }
                }
            }
            TabClick();
        }

        //选项卡的鼠标离开事件
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p2 = (PictureBox)sender;
            // Restores the image that MouseEnter replaced: the selected image for the current tab,
            // the plain one for all others.
            if (SelectList.Equals(p2.Name))
            {
                p2.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p2.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        //选项卡鼠标按下的事件
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Stored in the shared field p, which ListBtn_DoubleClick also overwrites.
            p = (PictureBox)sender;
            SelectList = p.Name;
            // Exactly one tab in pan_top gets the selected image, compared by reference; every
            // other tab is reset.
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
            // Each branch moves the tree selection to the node that matches the tab: S2 for
            // pending, S3 for organized, S5 for bystander, S4 for monitoring, S6 for the process
            // list and S7 for tabdone. Dynamic "O" tabs and pic_FilePreview match no branch, so
            // the tree selection stays as it is.
            if (SelectList == "pic_tabPending")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S2" || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "P")
                {
                    foreach (TreeNodeAdv view in tree_Select.RowMap)
                    {
                        if (((BaseItem)view.Tag).BOMID == "S2")
                        {
                            tree_Select.SelectedNode = view;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_tabOrganized")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S3" || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "O")
                {
                    foreach (TreeNodeAdv view in tree_Select.RowMap)
                    {
                        if (((BaseItem)view.Tag).BOMID == "S3")
                        {
                            tree_Select.SelectedNode = view;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_Bystander")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S5")
                {
                    foreach (TreeNodeAdv view in tree_Select.RowMap)
                    {
                        if (((BaseItem)view.Tag).BOMID == "S5")
                        {
                            tree_Select.SelectedNode = view;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_Monitoring")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S4")
                {
                    foreach (TreeNodeAdv view in tree_Select.RowMap)
                    {
                        if (((BaseItem)view.Tag).BOMID == "S4")
                        {
                            tree_Select.SelectedNode = view;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_processList")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S6")
                {
                    foreach (TreeNodeAdv view in tree_Select.RowMap)
                    {
                        if (((BaseItem)view.Tag).BOMID == "S6")
                        {
                            tree_Select.SelectedNode = view;
                            break;
                        }
                    }
                }
            }
            else if (SelectList == "pic_tabdone")
            {
                if (tree_Select.SelectedNode == null || ((BaseItem)tree_Select.SelectedNode.Tag).BOMID != "S7")
                {
                    foreach (TreeNodeAdv view in tree_Select.RowMap)
                    {
                        if (((BaseItem)view.Tag).BOMID == "S7")
                        {
                            tree_Select.SelectedNode = view;
                            break;
                        }
                    }
                }
            }
            // TabClick runs after the tree selection is moved, so the view and the tree agree.
            TabClick();
        }

        //选项卡鼠标双击的事件
        public void ListBtn_DoubleClick(object sender, EventArgs e)
        {
            // Tabs added by LookView are wired to this handler; the designer tabs have no
            // DoubleClick handler in InitializeComponent.
            p = (PictureBox)sender;
            if (p.Name == "pic_FilePreview")
            {
                // The file-preview tab is hidden rather than removed, so it can be shown again;
                // only the pan_main child named "FilePreview" is dropped.
                p.Visible = false;
                for (int i = 0; i < this.pan_main.Controls.Count; i++)
                {
                    if (pan_main.Controls[i].Name == "FilePreview")
                    {
                        this.pan_main.Controls.Remove(pan_main.Controls[i]);
                        break;
                    }
                }
            }
            else
            {
                // For other tabs, the page in pan_main with the same Name is removed first, then
                // the tab itself. For example, tab "O123" removes page "O123".
                for (int i = 0; i < this.pan_main.Controls.Count; i++)
                {
                    if (pan_main.Controls[i].Name == p.Name)
                    {
                        this.pan_main.Controls.Remove(pan_main.Controls[i]);
                        break;
                    }
                }
                this.pan_top.Controls.Remove(p);
            }
        }

        //选项卡页面切换的事件
        public void TabClick()
        {
            // Every exception raised while switching views is swallowed by the empty catch below,
            // so a failed switch leaves the previous view on screen without any message.
            try
            {
                switch (SelectList)
                {
                    case "pic_tabdone":
                        // Each view is created on first use and cached in its field, so later
                        // switches reuse the same instance and its state.
                        if (tabDone == null)
                        {
                            tabDone = new tabDone();
                        }
                        // A true result is treated as the view already being hosted, and only its
                        // data is reloaded. A false result attaches and docks the view; except for
                        // pending, the view then shows whatever data it loaded on its own.
                        if (se.ShowChildrenForm(pan_main, tabDone))
                        {
                            tabDone.BindOrganizedRecord();
                        }
                        else
                        {
                            tabDone.Parent = pan_main;
                            tabDone.Dock = DockStyle.Fill;
                        }
                        tabDone.BringToFront();
                        break;
                    case "pic_tabPending":  
                        if (tabPending == null)
                        {
                            tabPending = new tabPending();
                        }
                        if (se.ShowChildrenForm(pan_main, tabPending))
                        {
                            tabPending.BindPendingRecord();
                        }
                        else
                        { 
                            tabPending.Parent = pan_main;
                            // Pending is the only view that binds its data in both branches, so it
                            // shows fresh records the first time as well.
                            tabPending.BindPendingRecord();
                            tabPending.Dock = DockStyle.Fill;
                        }
                        tabPending.BringToFront();
                        break;
                    case "pic_tabOrganized":
                        if (tabOrganized == null)
                        {
                            tabOrganized = new tabOrganized();
                        }
                        if (se.ShowChildrenForm(pan_main,tabOrganized))
                        {
                            tabOrganized.BindOrganizedRecord();
                        }
                        else
                        {
                            tabOrganized.Parent = pan_main;
                            tabOrganized.Dock = DockStyle.Fill;
                        }
                        tabOrganized.BringToFront();
                        break;
                    case "pic_Monitoring":
                        if (Monitoring == null)
                        {
                            Monitoring = new Monitoring();
                        }
                        if (se.ShowChildrenForm(pan_main, Monitoring))
                        {
                            Monitoring.Binding();
                        }
                        else
                        {
                            Monitoring.Parent = pan_main;
                            Monitoring.Dock = DockStyle.Fill;
                        }
                        Monitoring.BringToFront();
                        break;
                    case "pic_processList":
                        if (AllProcess == null)
                        {
                            AllProcess = new AllProcess();
                        }
                        if (se.ShowChildrenForm(pan_main, AllProcess))
                        {
                            AllProcess.BindOrganizedRecord();
                        }
                        else
                        {
                            AllProcess.Parent = pan_main;
                            AllProcess.Dock = DockStyle.Fill;
                        }
                        AllProcess.BringToFront();
                        break;
                    case "pic_Bystander":
                        if (Bystander == null)
                        {
                            Bystander = new Bystander();
                        }
                        if (se.ShowChildrenForm(pan_main, Bystander))
                        {
                            Bystander.BindGrd();
                        }
                        else
                        {
                            Bystander.Parent = pan_main;
                            Bystander.Dock = DockStyle.Fill;
                        }
                        Bystander.BringToFront();
                        break;
                    case "pic_FilePreview":
                        // FilePreview is only created in the old preview mode of SrcAutoView, so
                        // this case depends on that having run.
                        FilePreview.BringToFront();
                        break;
                    default:
                        // Dynamic tabs from LookView land here. The page with the same Name as the
                        // tab, for example "O123", is brought to the front; if none exists,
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
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the "Preview" entry of appSettings from ELLEVEL.exe.config in the start-up folder.
        /// A missing file, a missing entry (the null node throws on GetAttribute) or any parse
        /// error all fall back to "PreviewOld".
        /// </summary>
        private string ShowPreview()
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                // A null XmlResolver stops Load from fetching any external resource referenced by
                // the config file.
                xml.XmlResolver = null;
                xml.Load(Application.StartupPath + "\\ELLEVEL.exe.config");
                XmlElement node = (XmlElement)xml.SelectSingleNode("/configuration/appSettings/add[@key='Preview']");
                string strvalue;
                strvalue = node.GetAttribute("value");//获取xml文件中的设定的index属性值
                return strvalue;
            }
            catch
            {
                return "PreviewOld";
            }
        }
        #endregion

        #region//文件预览
        //新旧模式的文件预览
        public void SrcAutoView(string path, int type)
        {
            // Any value other than "PreviewOld" selects the new mode, including an empty value
            // attribute.
            if (ShowPreview() == "PreviewOld")
            {
                try
                {
                    // The extension is the text from the last dot, compared case-sensitively. For
                    // example, "D:\a\b.exb" gives ".exb" and goes to CAXAPreview, while "b.EXB"
                    // goes to the general preview. A path with no dot makes LastIndexOf return -1,
                    // Substring throws, and the catch below shows the error box.
                    if (path.Substring(path.LastIndexOf('.')) == ".exb" || path.Substring(path.LastIndexOf('.')) == ".tpl")
                    {
                        if (CAXAPreview == null)
                        {
                            CAXAPreview = new CAXAPreview();
                        }
                        // In old mode the markup flag and toolbar visibility are applied on every
                        // call, not just when the control is first created.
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
                        // Only type 0 loads the file; any other type just shows the preview
                        // control with whatever it already holds.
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
                            FilePreview = new FilePreview();
                        }
                        FilePreview.ifmarkup = true;
                        FilePreview.ToolVis();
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
                    MsgBox.Show(this, "预览出错");
                }
            }
            else
            {
                try
                {
                    // In new mode CAXAPreview is not given ifmarkup or ToolVis here, so it keeps
                    // any settings an earlier old-mode call applied.
                    if (path.Substring(path.LastIndexOf('.')) == ".exb" || path.Substring(path.LastIndexOf('.')) == ".tpl")
                    {
                        if (CAXAPreview == null)
                        {
                            CAXAPreview = new CAXAPreview();
                        }
                        if (se.ShowChildrenForm(pan_main, CAXAPreview))
                        {
                        }
                        else
                        {
                            CAXAPreview.Parent = pan_main;
                            pan_main.Controls.Add(CAXAPreview);
                            CAXAPreview.Dock = DockStyle.Fill;
                        }
                        if (type == 0)
                        {
                            CAXAPreview.SetPreview(path);
                        }
                        CAXAPreview.BringToFront();
                    }
                    else
                    {
                        // FilePreviewNew is configured without markup only once, when it is
                        // created, and later calls reuse those settings.
                        if (FilePreviewNew == null)
                        {
                            FilePreviewNew = new FilePreviewNew();
                            FilePreviewNew.ifmarkup = false;
                            FilePreviewNew.ToolVis();
                        }
                        if (se.ShowChildrenForm(pan_main, FilePreviewNew))
                        {
                        }
                        else
                        {
                            FilePreviewNew.Parent = pan_main;
                            pan_main.Controls.Add(FilePreviewNew);
                            FilePreviewNew.Dock = DockStyle.Fill;
                        }
                        if (type == 0)
                        {
                            FilePreviewNew.SetPreview(path);
                        }
                        FilePreviewNew.BringToFront();
                    }
                }
                catch (Exception)
                {
                    MsgBox.Show(this, "预览出错");
                }
            }
        }
        #endregion

        //查看历程（打开历程对应的处理页面并添加页卡）
        public void LookView(string id ,int userid)
        {
            // Loads the trend entity and its plate-node rows. The first row's Pnode_pagepath later
            // decides which page control is built, so the table must have at least one row.
            string TrendID = id;
            HG_PR_TrendEntity Trendtab = new HG_PR_TrendEntity();
            TrendLogic.SelectCommandReader(Trendtab, TrendID);//读取当前对象的实体
            DataTable dtproname = TrendLogic.SelectPlateNode(TrendID);
            BasicPictureBox proname = new BasicPictureBox();
            // The tab name is "O" plus the trend id. For example, id "123" gives "O123", and the
            // page created below takes the same Name so that TabClick and ListBtn_DoubleClick can
            // find it by name.
            proname.Name = "O" + TrendID;
            proname.Texts = PlateNodeLogic.GetName(Trendtab.PlateNodeGUID);
            // A true result is treated as the tab already existing, and the code skips to the
            // highlighting loop. A false result builds the tab and its page.
            if (se.ShowChildrenForm(this.pan_top, proname))//判断有无页卡
            {
            }
            else
            {
                this.pan_top.Controls.Add(proname);
                proname.MouseDown += new MouseEventHandler(ListBtn_MouseDown);//选项卡按下调用
                proname.MouseEnter += new EventHandler(ListBtn_MouseEnter);//获得鼠标焦点调用
                proname.MouseLeave += new EventHandler(ListBtn_MouseLeave);//失去鼠标焦点进调用
                proname.DoubleClick += new EventHandler(ListBtn_DoubleClick);//双击关闭选项卡
                proname.Dock = DockStyle.Left;
                proname.BringToFront();
                // The new tab becomes the current tab directly, without going through TabClick;
                // the page is brought to the front by the switch below.
                SelectList = proname.Name;
                proname.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                // Only the process-list tab is reset to the plain image here; other designer tabs
                // keep their current images.
                pic_processList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                // Each case creates a fresh page bound to the trend id and user id and returns at
                // once, so the highlighting loop after the switch only runs for a tab that already
                // existed. An unknown page path still leaves a new tab with no page behind it.
                switch (dtproname.Rows[0]["Pnode_pagepath"].ToString())
                {
                    case "Filapply.aspx":
                        new Filapply { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "Filepublished.aspx":
                        new Filepublished { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "Audit.aspx":
                        new Audit { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "Published.aspx":
                        new Published { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "CheckoutC.aspx":
                        new CheckoutC { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "Amendmentrequests.aspx":
                        new Amendmentrequests { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "BOMAudit.aspx":
                        // BOMAudit is parented to the pan_main reached through
                        // HGMainInterface.Platform.WFindex, not this instance's pan_main. This needs the
                        // hosting form to be an HGMainInterface, because the "as" cast yields null
                        // otherwise.
                        new BOMAudit { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_main }.BringToFront();
                        return;
                    case "BOMCheckOut.aspx":
                        new BOMCheckOut { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "BOMPublished.aspx":
                        new BOMPublished { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "BOMReleaseApply.aspx":
                        new BOMReleaseApply { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    case "BOMUpdate.aspx":
                        new BOMUpdate { Name = proname.Name, TrendID = TrendID, userid = userid, Dock = DockStyle.Fill, Parent = pan_main }.BringToFront();
                        return;
                    default:
                        return;
                }
            }
            // Reached only for an existing tab. It marks that tab as selected, clears only
            // pic_Monitoring, and brings the page with the same name to the front.
            for (int i = 0; i < this.pan_top.Controls.Count; i++)
            {
                if (this.pan_top.Controls[i].Name == proname.Name)
                {
                    this.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    break;
                }
            }
            pic_Monitoring.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            for (int p = 0; p < this.pan_main.Controls.Count; p++)//如果该历程存在则进行页卡切换
            {
                if (pan_main.Controls[p].Name == proname.Name)
                {
                    pan_main.Controls[p].BringToFront();
                    break;
                }
            }

        }

        #region//设计器生成代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Designer fields. tree_Select, pan_top and pan_main are public so other code can reach
        /// this control's tree and panels.
        /// </summary>
        private SelfSpliter selfSpliter1;
        private ImageList imList;
        private Panel Treepanel;
        public TreeViewAdv tree_Select;
        private ToolStrip toolStrip1;
        private ToolStripButton TreeRefresh;
        public BasicPanel pan_top;
        public BasicPanel pan_main;
        public BasicPictureBox pic_tabdone;
        public BasicPictureBox pic_FilePreview;
        public BasicPictureBox pic_Bystander;
        public BasicPictureBox pic_processList;
        public BasicPictureBox pic_Monitoring;
        public BasicPictureBox pic_tabOrganized;
        public BasicPictureBox pic_tabPending;
        /// <summary>
        /// Views cached by TabClick; each stays null until its tab is first shown.
        /// </summary>
        private tabPending tabPending;
        private tabOrganized tabOrganized;
        private Monitoring Monitoring;
        private AllProcess AllProcess;
        private Bystander Bystander;
        private tabDone tabDone;
        /// <summary>
        /// The last tab clicked or double-clicked, shared by the two tab handlers.
        /// </summary>
        private PictureBox p;
        /// <summary>
        /// Preview controls cached by SrcAutoView; each is created on first use for its mode and
        /// file type.
        /// </summary>
        private FilePreview FilePreview;
        public FilePreviewNew FilePreviewNew;
        private CAXAPreview CAXAPreview;

        #endregion
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-owned parts such as the image list, which are released
            // here when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region//组件设计器生成的代码
        /// <summary>
        /// Lays out the control: a 200-pixel tree panel docked left that selfSpliter1 can hide, a
        /// 26-pixel tab strip docked top, and pan_main filling the rest. The seven tab picture
        /// boxes are each 86 pixels wide, placed from pic_tabdone at x=0 through pending at 86,
        /// organized at 172, monitoring at 258, process list at 344 and bystander at 430, to the
        /// hidden file-preview tab at 516. Each of the seven has MouseEnter, MouseLeave and
        /// MouseDown wired to the shared tab handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WFindex));
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.Treepanel = new System.Windows.Forms.Panel();
            this.tree_Select = new HG.Controls.SelectTree.TreeViewAdv();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TreeRefresh = new System.Windows.Forms.ToolStripButton();
            this.pan_main = new BasicPanel();
            this.pan_top = new BasicPanel();
            this.pic_FilePreview = new BasicPictureBox();
            this.pic_Bystander = new BasicPictureBox();
            this.pic_processList = new BasicPictureBox();
            this.pic_Monitoring = new BasicPictureBox();
            this.pic_tabOrganized = new BasicPictureBox();
            this.pic_tabPending = new BasicPictureBox();
            this.pic_tabdone = new BasicPictureBox();
            this.selfSpliter1 = new SelfSpliter();
            this.Treepanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FilePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bystander)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_processList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Monitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabOrganized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabdone)).BeginInit();
            this.SuspendLayout();
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Treepanel
            // 
            this.Treepanel.BackColor = System.Drawing.Color.White;
            this.Treepanel.Controls.Add(this.tree_Select);
            this.Treepanel.Controls.Add(this.toolStrip1);
            this.Treepanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.Treepanel.Location = new System.Drawing.Point(0, 0);
            this.Treepanel.Name = "Treepanel";
            this.Treepanel.Size = new System.Drawing.Size(200, 617);
            this.Treepanel.TabIndex = 3;
            // 
            // tree_Select
            // 
            this.tree_Select.AllowColumnReorder = true;
            this.tree_Select.AutoRowHeight = true;
            this.tree_Select.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_Select.DefaultToolTipProvider = null;
            this.tree_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Select.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Select.FullRowSelect = true;
            this.tree_Select.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Select.LoadOnDemand = true;
            this.tree_Select.Location = new System.Drawing.Point(0, 25);
            this.tree_Select.Model = null;
            this.tree_Select.Name = "tree_Select";
            this.tree_Select.NodeControls.Add(this._icon);
            this.tree_Select.NodeControls.Add(this._name);
            this.tree_Select.SelectedNode = null;
            this.tree_Select.ShowNodeToolTips = true;
            this.tree_Select.Size = new System.Drawing.Size(200, 592);
            this.tree_Select.TabIndex = 28;
            this.tree_Select.Text = "treeViewAdv1";
            this.tree_Select.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_Select_MouseDown);
            this.tree_Select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Select_KeyDown);
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.SelectTree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TreeRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(200, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // TreeRefresh
            // 
            this.TreeRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.TreeRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TreeRefresh.Name = "TreeRefresh";
            this.TreeRefresh.Size = new System.Drawing.Size(52, 22);
            this.TreeRefresh.Text = "刷新";
            this.TreeRefresh.Click += new System.EventHandler(this.TreeRefresh_Click);
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(208, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(707, 591);
            this.pan_main.TabIndex = 0;
            // 
            // pan_top
            // 
            this.pan_top.BackColor = System.Drawing.Color.Transparent;
            this.pan_top.Controls.Add(this.pic_FilePreview);
            this.pan_top.Controls.Add(this.pic_Bystander);
            this.pan_top.Controls.Add(this.pic_processList);
            this.pan_top.Controls.Add(this.pic_Monitoring);
            this.pan_top.Controls.Add(this.pic_tabOrganized);
            this.pan_top.Controls.Add(this.pic_tabPending);
            this.pan_top.Controls.Add(this.pic_tabdone);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(208, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(707, 26);
            this.pan_top.TabIndex = 1;
            // 
            // pic_FilePreview
            // 
            this.pic_FilePreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_FilePreview.BackgroundImage")));
            this.pic_FilePreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_FilePreview.IfClick = false;
            this.pic_FilePreview.Location = new System.Drawing.Point(516, 0);
            this.pic_FilePreview.Name = "pic_FilePreview";
            this.pic_FilePreview.Size = new System.Drawing.Size(86, 26);
            this.pic_FilePreview.TabIndex = 10;
            this.pic_FilePreview.TabStop = false;
            this.pic_FilePreview.Texts = "文件浏览";
            this.pic_FilePreview.Visible = false;
            this.pic_FilePreview.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_FilePreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_FilePreview.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_Bystander
            // 
            this.pic_Bystander.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Bystander.BackgroundImage")));
            this.pic_Bystander.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Bystander.IfClick = false;
            this.pic_Bystander.Location = new System.Drawing.Point(430, 0);
            this.pic_Bystander.Name = "pic_Bystander";
            this.pic_Bystander.Size = new System.Drawing.Size(86, 26);
            this.pic_Bystander.TabIndex = 12;
            this.pic_Bystander.TabStop = false;
            this.pic_Bystander.Texts = "我的旁观";
            this.pic_Bystander.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_Bystander.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_Bystander.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_processList
            // 
            this.pic_processList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_processList.BackgroundImage")));
            this.pic_processList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_processList.IfClick = false;
            this.pic_processList.Location = new System.Drawing.Point(344, 0);
            this.pic_processList.Name = "pic_processList";
            this.pic_processList.Size = new System.Drawing.Size(86, 26);
            this.pic_processList.TabIndex = 11;
            this.pic_processList.TabStop = false;
            this.pic_processList.Texts = "流程记录";
            this.pic_processList.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_processList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_processList.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_Monitoring
            // 
            this.pic_Monitoring.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Monitoring.BackgroundImage")));
            this.pic_Monitoring.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Monitoring.IfClick = false;
            this.pic_Monitoring.Location = new System.Drawing.Point(258, 0);
            this.pic_Monitoring.Name = "pic_Monitoring";
            this.pic_Monitoring.Size = new System.Drawing.Size(86, 26);
            this.pic_Monitoring.TabIndex = 9;
            this.pic_Monitoring.TabStop = false;
            this.pic_Monitoring.Texts = "流程监控";
            this.pic_Monitoring.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_Monitoring.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_Monitoring.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tabOrganized
            // 
            this.pic_tabOrganized.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tabOrganized.BackgroundImage")));
            this.pic_tabOrganized.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tabOrganized.IfClick = false;
            this.pic_tabOrganized.Location = new System.Drawing.Point(172, 0);
            this.pic_tabOrganized.Name = "pic_tabOrganized";
            this.pic_tabOrganized.Size = new System.Drawing.Size(86, 26);
            this.pic_tabOrganized.TabIndex = 8;
            this.pic_tabOrganized.TabStop = false;
            this.pic_tabOrganized.Texts = "我的已办";
            this.pic_tabOrganized.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tabOrganized.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tabOrganized.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tabPending
            // 
            this.pic_tabPending.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tabPending.BackgroundImage")));
            this.pic_tabPending.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tabPending.IfClick = false;
            this.pic_tabPending.Location = new System.Drawing.Point(86, 0);
            this.pic_tabPending.Name = "pic_tabPending";
            this.pic_tabPending.Size = new System.Drawing.Size(86, 26);
            this.pic_tabPending.TabIndex = 7;
            this.pic_tabPending.TabStop = false;
            this.pic_tabPending.Texts = "我的待办";
            this.pic_tabPending.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tabPending.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tabPending.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tabdone
            // 
            this.pic_tabdone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tabdone.BackgroundImage")));
            this.pic_tabdone.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tabdone.IfClick = false;
            this.pic_tabdone.Location = new System.Drawing.Point(0, 0);
            this.pic_tabdone.Name = "pic_tabdone";
            this.pic_tabdone.Size = new System.Drawing.Size(86, 26);
            this.pic_tabdone.TabIndex = 6;
            this.pic_tabdone.TabStop = false;
            this.pic_tabdone.Texts = "我的发起";
            this.pic_tabdone.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tabdone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tabdone.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.White;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.Treepanel;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(200, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 1;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // index
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.Treepanel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "WFindex";
            this.Size = new System.Drawing.Size(915, 617);
            this.Load += new System.EventHandler(this.index_Load);
            this.Treepanel.ResumeLayout(false);
            this.Treepanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_FilePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bystander)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_processList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Monitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabOrganized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabdone)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion








        /// <summary>
        /// Supplies node tooltips for the name column. Tree nodes whose Tag is a RootItem get null,
        /// which means no tooltip; every other node shows its BaseItem's Name.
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


        /// <summary>
        /// Node controls bound by property name: _icon reads each item's Icon, and _name reads its
        /// Name and receives the tooltip provider in FolderBrowser.
        /// </summary>
        private NodeStateIcon _icon;
        private NodeTextBox _name;

    }
}
