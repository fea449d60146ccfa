namespace BrameTo.Project
{
    partial class Project
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
        private System.Windows.Forms.ImageList BOMimageList;
        private VDM.User_Controls.FilePreview FilePreview;
        private VDM.User_Controls.CAXAPreview CAXAPreview;
       
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Project));
            this.BOMcontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddfolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdatefolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.DeletefolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AddMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.AddasModel = new System.Windows.Forms.ToolStripMenuItem();
            this.AddBOMItems = new System.Windows.Forms.ToolStripMenuItem();
            this.PJzuofei = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Published = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BOMRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.BOMimageList = new System.Windows.Forms.ImageList(this.components);
            this.pan_top = new System.Windows.Forms.Panel();
            this.pic_FilePreview = new BrameTo.BasicPictureBox();
            this.pic_search = new BrameTo.BasicPictureBox();
            this.pic_tbVersion = new BrameTo.BasicPictureBox();
            this.pic_SX = new BrameTo.BasicPictureBox();
            this.pic_tbLink = new BrameTo.BasicPictureBox();
            this.pic_tbPerm = new BrameTo.BasicPictureBox();
            this.pic_tbMain = new BrameTo.BasicPictureBox();
            this.pic_tbProperty = new BrameTo.BasicPictureBox();
            this.pan_main = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.panel_left = new System.Windows.Forms.Panel();
            this.tree_Select = new HG.Controls.SelectTree.TreeViewAdv();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.selfSpliter = new BrameTo.SelfSpliter();
            this.BOMcontextMenu.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FilePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbPerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbMain)).BeginInit();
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
            this.AddasModel,
            this.AddBOMItems,
            this.PJzuofei,
            this.MoveMaterialsItems,
            this.toolStripSeparator2,
            this.Published,
            this.toolStripMenuItem1,
            this.Modify,
            this.toolStripSeparator4,
            this.BOMRefresh});
            this.BOMcontextMenu.Name = "BOMcontextMenu";
            this.BOMcontextMenu.Size = new System.Drawing.Size(161, 308);
            // 
            // AddfolderItems
            // 
            this.AddfolderItems.Image = global::BrameTo.Properties.Resources.folder_add;
            this.AddfolderItems.Name = "AddfolderItems";
            this.AddfolderItems.Size = new System.Drawing.Size(160, 22);
            this.AddfolderItems.Text = "新建类别";
            this.AddfolderItems.Click += new System.EventHandler(this.AddfolderItems_Click);
            // 
            // UpdatefolderItems
            // 
            this.UpdatefolderItems.Image = global::BrameTo.Properties.Resources.folder_edit;
            this.UpdatefolderItems.Name = "UpdatefolderItems";
            this.UpdatefolderItems.Size = new System.Drawing.Size(160, 22);
            this.UpdatefolderItems.Text = "修改类别";
            this.UpdatefolderItems.Click += new System.EventHandler(this.UpdatefolderItems_Click);
            // 
            // DeletefolderItems
            // 
            this.DeletefolderItems.Image = global::BrameTo.Properties.Resources.folder_delete;
            this.DeletefolderItems.Name = "DeletefolderItems";
            this.DeletefolderItems.Size = new System.Drawing.Size(160, 22);
            this.DeletefolderItems.Text = "删除类别";
            this.DeletefolderItems.Click += new System.EventHandler(this.DeletefolderItems_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // AddMaterialsItems
            // 
            this.AddMaterialsItems.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddMaterialsItems.Name = "AddMaterialsItems";
            this.AddMaterialsItems.Size = new System.Drawing.Size(160, 22);
            this.AddMaterialsItems.Text = "新建项目";
            this.AddMaterialsItems.Click += new System.EventHandler(this.AddMaterialsItems_Click);
            // 
            // AddasModel
            // 
            this.AddasModel.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddasModel.Name = "AddasModel";
            this.AddasModel.Size = new System.Drawing.Size(160, 22);
            this.AddasModel.Text = "按模板新建项目";
            this.AddasModel.Click += new System.EventHandler(this.AddasModel_Click);
            // 
            // AddBOMItems
            // 
            this.AddBOMItems.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddBOMItems.Name = "AddBOMItems";
            this.AddBOMItems.Size = new System.Drawing.Size(160, 22);
            this.AddBOMItems.Text = "添加项目节点";
            this.AddBOMItems.Click += new System.EventHandler(this.AddBOMItems_Click);
            // 
            // PJzuofei
            // 
            this.PJzuofei.Image = global::BrameTo.Properties.Resources.disconnect;
            this.PJzuofei.Name = "PJzuofei";
            this.PJzuofei.Size = new System.Drawing.Size(160, 22);
            this.PJzuofei.Text = "项目作废";
            this.PJzuofei.Click += new System.EventHandler(this.PJzuofei_Click);
            // 
            // MoveMaterialsItems
            // 
            this.MoveMaterialsItems.Image = global::BrameTo.Properties.Resources.delete;
            this.MoveMaterialsItems.Name = "MoveMaterialsItems";
            this.MoveMaterialsItems.Size = new System.Drawing.Size(160, 22);
            this.MoveMaterialsItems.Text = "删除";
            this.MoveMaterialsItems.Click += new System.EventHandler(this.MoveMaterialsItems_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // Published
            // 
            this.Published.Image = global::BrameTo.Properties.Resources.accept;
            this.Published.Name = "Published";
            this.Published.Size = new System.Drawing.Size(160, 22);
            this.Published.Text = "启动项目";
            this.Published.Click += new System.EventHandler(this.Published_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Text = "任务分配";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // Modify
            // 
            this.Modify.Image = global::BrameTo.Properties.Resources.bullet_edit;
            this.Modify.Name = "Modify";
            this.Modify.Size = new System.Drawing.Size(160, 22);
            this.Modify.Text = "流程评审";
            this.Modify.Click += new System.EventHandler(this.Modify_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // BOMRefresh
            // 
            this.BOMRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.BOMRefresh.Name = "BOMRefresh";
            this.BOMRefresh.Size = new System.Drawing.Size(160, 22);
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
            this.pan_top.Controls.Add(this.pic_FilePreview);
            this.pan_top.Controls.Add(this.pic_search);
            this.pan_top.Controls.Add(this.pic_tbVersion);
            this.pan_top.Controls.Add(this.pic_SX);
            this.pan_top.Controls.Add(this.pic_tbLink);
            this.pan_top.Controls.Add(this.pic_tbPerm);
            this.pan_top.Controls.Add(this.pic_tbMain);
            this.pan_top.Controls.Add(this.pic_tbProperty);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(238, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(628, 26);
            this.pan_top.TabIndex = 2;
            // 
            // pic_FilePreview
            // 
            this.pic_FilePreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_FilePreview.BackgroundImage")));
            this.pic_FilePreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_FilePreview.IfClick = false;
            this.pic_FilePreview.Location = new System.Drawing.Point(602, 0);
            this.pic_FilePreview.Name = "pic_FilePreview";
            this.pic_FilePreview.Size = new System.Drawing.Size(86, 26);
            this.pic_FilePreview.TabIndex = 7;
            this.pic_FilePreview.TabStop = false;
            this.pic_FilePreview.Texts = "文件浏览";
            this.pic_FilePreview.Visible = false;
            this.pic_FilePreview.DoubleClick += new System.EventHandler(this.pic_FilePreview_DoubleClick);
            this.pic_FilePreview.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_FilePreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_FilePreview.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_search
            // 
            this.pic_search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_search.BackgroundImage")));
            this.pic_search.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_search.IfClick = false;
            this.pic_search.Location = new System.Drawing.Point(516, 0);
            this.pic_search.Name = "pic_search";
            this.pic_search.Size = new System.Drawing.Size(86, 26);
            this.pic_search.TabIndex = 6;
            this.pic_search.TabStop = false;
            this.pic_search.Texts = "项目搜索";
            this.pic_search.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_search.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_search.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_search.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tbVersion
            // 
            this.pic_tbVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbVersion.BackgroundImage")));
            this.pic_tbVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbVersion.IfClick = false;
            this.pic_tbVersion.Location = new System.Drawing.Point(430, 0);
            this.pic_tbVersion.Name = "pic_tbVersion";
            this.pic_tbVersion.Size = new System.Drawing.Size(86, 26);
            this.pic_tbVersion.TabIndex = 5;
            this.pic_tbVersion.TabStop = false;
            this.pic_tbVersion.Texts = "任务关系";
            this.pic_tbVersion.Visible = false;
            this.pic_tbVersion.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tbVersion.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbVersion.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_SX
            // 
            this.pic_SX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_SX.BackgroundImage")));
            this.pic_SX.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_SX.IfClick = false;
            this.pic_SX.Location = new System.Drawing.Point(344, 0);
            this.pic_SX.Name = "pic_SX";
            this.pic_SX.Size = new System.Drawing.Size(86, 26);
            this.pic_SX.TabIndex = 4;
            this.pic_SX.TabStop = false;
            this.pic_SX.Texts = "项目属性";
            this.pic_SX.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_SX.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_SX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_SX.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tbLink
            // 
            this.pic_tbLink.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbLink.BackgroundImage")));
            this.pic_tbLink.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbLink.IfClick = false;
            this.pic_tbLink.Location = new System.Drawing.Point(258, 0);
            this.pic_tbLink.Name = "pic_tbLink";
            this.pic_tbLink.Size = new System.Drawing.Size(86, 26);
            this.pic_tbLink.TabIndex = 3;
            this.pic_tbLink.TabStop = false;
            this.pic_tbLink.Texts = "项目图档";
            this.pic_tbLink.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tbLink.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbLink.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tbPerm
            // 
            this.pic_tbPerm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbPerm.BackgroundImage")));
            this.pic_tbPerm.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbPerm.IfClick = false;
            this.pic_tbPerm.Location = new System.Drawing.Point(172, 0);
            this.pic_tbPerm.Name = "pic_tbPerm";
            this.pic_tbPerm.Size = new System.Drawing.Size(86, 26);
            this.pic_tbPerm.TabIndex = 2;
            this.pic_tbPerm.TabStop = false;
            this.pic_tbPerm.Texts = "项目任务";
            this.pic_tbPerm.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tbPerm.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbPerm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbPerm.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_tbMain
            // 
            this.pic_tbMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbMain.BackgroundImage")));
            this.pic_tbMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbMain.IfClick = false;
            this.pic_tbMain.Location = new System.Drawing.Point(86, 0);
            this.pic_tbMain.Name = "pic_tbMain";
            this.pic_tbMain.Size = new System.Drawing.Size(86, 26);
            this.pic_tbMain.TabIndex = 1;
            this.pic_tbMain.TabStop = false;
            this.pic_tbMain.Texts = "项目团队";
            this.pic_tbMain.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_tbMain.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_tbMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_tbMain.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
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
            this.pic_tbProperty.Texts = "项目明细";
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
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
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
            ((HG.Controls.SelectTree.NodeControls.NodeControl)(this._icon)).LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.SelectTree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            ((HG.Controls.SelectTree.NodeControls.NodeControl)(this._name)).LeftMargin = 3;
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
            this.selfSpliter.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // Project
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.selfSpliter);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.panel_left);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Project";
            this.Size = new System.Drawing.Size(866, 564);
            this.Load += new System.EventHandler(this.ProductPage_Load);
            this.BOMcontextMenu.ResumeLayout(false);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_FilePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbPerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbProperty)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel_left.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BrameTo.SelfSpliter selfSpliter;
        public BasicPictureBox pic_tbProperty;
        public BasicPictureBox pic_tbMain;
        private System.Windows.Forms.PictureBox p;
        public BasicPictureBox pic_tbVersion;
        public BasicPictureBox pic_SX;
        public System.Windows.Forms.Panel pan_top;
        public BasicPictureBox pic_tbLink;
        public BasicPictureBox pic_tbPerm;
        public HG.Controls.SelectTree.TreeViewAdv tree_Select;
        public System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.ContextMenuStrip BOMcontextMenu;
        private System.Windows.Forms.ToolStripMenuItem AddfolderItems;
        private System.Windows.Forms.ToolStripMenuItem UpdatefolderItems;
        private System.Windows.Forms.ToolStripMenuItem DeletefolderItems;
        private System.Windows.Forms.ToolStripMenuItem AddBOMItems;
        private System.Windows.Forms.ToolStripMenuItem MoveMaterialsItems;
        private System.Windows.Forms.ToolStripMenuItem AddMaterialsItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Modify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem BOMRefresh;
        private System.Windows.Forms.ToolStripMenuItem Published;
        private BasicPictureBox pic_search;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        public System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.ToolStripMenuItem AddasModel;
        private System.Windows.Forms.ToolStripMenuItem PJzuofei;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public BasicPictureBox pic_FilePreview;
    }
}
