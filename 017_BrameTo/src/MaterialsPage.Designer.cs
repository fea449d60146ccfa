namespace BrameTo
{
    partial class MaterialsPage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialsPage));
            this.treeMaterials = new System.Windows.Forms.TreeView();
            this.MaterialscontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddCategoryItems = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdatedCategoryItems = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteCategoryItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.AddMaterials = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.BOMimageList = new System.Windows.Forms.ImageList(this.components);
            this.pan_top = new System.Windows.Forms.Panel();
            this.pic_search = new BasicPictureBox();
            this.pic_MaterialsFile = new BasicPictureBox();
            this.pic_MaterialsLink = new BasicPictureBox();
            this.pic_MaterialsAll = new BasicPictureBox();
            this.pic_MaterialsProperty = new BasicPictureBox();
            this.pan_main = new System.Windows.Forms.Panel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.selfSpliter = new SelfSpliter();
            this.MaterialscontextMenu.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsProperty)).BeginInit();
            this.panel_left.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeMaterials
            // 
            this.treeMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeMaterials.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeMaterials.ContextMenuStrip = this.MaterialscontextMenu;
            this.treeMaterials.ImageIndex = 0;
            this.treeMaterials.ImageList = this.BOMimageList;
            this.treeMaterials.Location = new System.Drawing.Point(0, 26);
            this.treeMaterials.Name = "treeMaterials";
            this.treeMaterials.SelectedImageIndex = 0;
            this.treeMaterials.Size = new System.Drawing.Size(236, 641);
            this.treeMaterials.TabIndex = 6;
            this.treeMaterials.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeMaterials_BeforeExpand);
            this.treeMaterials.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMaterials_AfterSelect);
            this.treeMaterials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeMaterials_MouseDown);
            this.treeMaterials.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeMaterials_BeforeSelect);
            this.treeMaterials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeMaterials_KeyDown);
            // 
            // MaterialscontextMenu
            // 
            this.MaterialscontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddCategoryItems,
            this.UpdatedCategoryItems,
            this.DeleteCategoryItems,
            this.toolStripSeparator3,
            this.AddMaterials,
            this.DeleteMaterialsItems,
            this.toolStripSeparator5,
            this.RefreshMaterialsItems});
            this.MaterialscontextMenu.Name = "MaterialscontextMenu";
            this.MaterialscontextMenu.Size = new System.Drawing.Size(125, 148);
            // 
            // AddCategoryItems
            // 
            this.AddCategoryItems.Image = global::BrameTo.Properties.Resources.folder_add;
            this.AddCategoryItems.Name = "AddCategoryItems";
            this.AddCategoryItems.Size = new System.Drawing.Size(124, 22);
            this.AddCategoryItems.Text = "新建类别";
            this.AddCategoryItems.Click += new System.EventHandler(this.AddCategoryItems_Click);
            // 
            // UpdatedCategoryItems
            // 
            this.UpdatedCategoryItems.Image = global::BrameTo.Properties.Resources.folder_edit;
            this.UpdatedCategoryItems.Name = "UpdatedCategoryItems";
            this.UpdatedCategoryItems.Size = new System.Drawing.Size(124, 22);
            this.UpdatedCategoryItems.Text = "修改类别";
            this.UpdatedCategoryItems.Click += new System.EventHandler(this.UpdatedCategoryItems_Click);
            // 
            // DeleteCategoryItems
            // 
            this.DeleteCategoryItems.Image = global::BrameTo.Properties.Resources.folder_delete;
            this.DeleteCategoryItems.Name = "DeleteCategoryItems";
            this.DeleteCategoryItems.Size = new System.Drawing.Size(124, 22);
            this.DeleteCategoryItems.Text = "删除类别";
            this.DeleteCategoryItems.Click += new System.EventHandler(this.DeleteCategoryItems_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
            // 
            // AddMaterials
            // 
            this.AddMaterials.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddMaterials.Name = "AddMaterials";
            this.AddMaterials.Size = new System.Drawing.Size(124, 22);
            this.AddMaterials.Text = "新建物料";
            this.AddMaterials.Click += new System.EventHandler(this.AddMaterials_Click);
            // 
            // DeleteMaterialsItems
            // 
            this.DeleteMaterialsItems.Image = global::BrameTo.Properties.Resources.delete;
            this.DeleteMaterialsItems.Name = "DeleteMaterialsItems";
            this.DeleteMaterialsItems.Size = new System.Drawing.Size(124, 22);
            this.DeleteMaterialsItems.Text = "删除物料";
            this.DeleteMaterialsItems.Click += new System.EventHandler(this.DeleteMaterialsItems_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(121, 6);
            // 
            // RefreshMaterialsItems
            // 
            this.RefreshMaterialsItems.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.RefreshMaterialsItems.Name = "RefreshMaterialsItems";
            this.RefreshMaterialsItems.Size = new System.Drawing.Size(124, 22);
            this.RefreshMaterialsItems.Text = "刷新";
            this.RefreshMaterialsItems.Click += new System.EventHandler(this.RefreshMaterialsItems_Click);
            // 
            // BOMimageList
            // 
            this.BOMimageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.BOMimageList.ImageSize = new System.Drawing.Size(16, 16);
            this.BOMimageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_search);
            this.pan_top.Controls.Add(this.pic_MaterialsFile);
            this.pan_top.Controls.Add(this.pic_MaterialsLink);
            this.pan_top.Controls.Add(this.pic_MaterialsAll);
            this.pan_top.Controls.Add(this.pic_MaterialsProperty);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(236, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(533, 26);
            this.pan_top.TabIndex = 8;
            // 
            // pic_search
            // 
            this.pic_search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_search.BackgroundImage")));
            this.pic_search.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_search.IfClick = false;
            this.pic_search.Location = new System.Drawing.Point(344, 0);
            this.pic_search.Name = "pic_search";
            this.pic_search.Size = new System.Drawing.Size(86, 26);
            this.pic_search.TabIndex = 4;
            this.pic_search.TabStop = false;
            this.pic_search.Texts = "搜索";
            this.pic_search.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_search.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_search.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_search.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pic_MaterialsFile
            // 
            this.pic_MaterialsFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_MaterialsFile.BackgroundImage")));
            this.pic_MaterialsFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_MaterialsFile.IfClick = false;
            this.pic_MaterialsFile.Location = new System.Drawing.Point(258, 0);
            this.pic_MaterialsFile.Name = "pic_MaterialsFile";
            this.pic_MaterialsFile.Size = new System.Drawing.Size(86, 26);
            this.pic_MaterialsFile.TabIndex = 3;
            this.pic_MaterialsFile.TabStop = false;
            this.pic_MaterialsFile.Texts = "关联图档";
            this.pic_MaterialsFile.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_MaterialsFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_MaterialsFile.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_MaterialsFile.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pic_MaterialsLink
            // 
            this.pic_MaterialsLink.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_MaterialsLink.BackgroundImage")));
            this.pic_MaterialsLink.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_MaterialsLink.IfClick = false;
            this.pic_MaterialsLink.Location = new System.Drawing.Point(172, 0);
            this.pic_MaterialsLink.Name = "pic_MaterialsLink";
            this.pic_MaterialsLink.Size = new System.Drawing.Size(86, 26);
            this.pic_MaterialsLink.TabIndex = 2;
            this.pic_MaterialsLink.TabStop = false;
            this.pic_MaterialsLink.Texts = "借用反查";
            this.pic_MaterialsLink.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_MaterialsLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_MaterialsLink.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_MaterialsLink.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pic_MaterialsAll
            // 
            this.pic_MaterialsAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_MaterialsAll.BackgroundImage")));
            this.pic_MaterialsAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_MaterialsAll.IfClick = false;
            this.pic_MaterialsAll.Location = new System.Drawing.Point(86, 0);
            this.pic_MaterialsAll.Name = "pic_MaterialsAll";
            this.pic_MaterialsAll.Size = new System.Drawing.Size(86, 26);
            this.pic_MaterialsAll.TabIndex = 1;
            this.pic_MaterialsAll.TabStop = false;
            this.pic_MaterialsAll.Texts = "物料";
            this.pic_MaterialsAll.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_MaterialsAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_MaterialsAll.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_MaterialsAll.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pic_MaterialsProperty
            // 
            this.pic_MaterialsProperty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_MaterialsProperty.BackgroundImage")));
            this.pic_MaterialsProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_MaterialsProperty.IfClick = false;
            this.pic_MaterialsProperty.Location = new System.Drawing.Point(0, 0);
            this.pic_MaterialsProperty.Name = "pic_MaterialsProperty";
            this.pic_MaterialsProperty.Size = new System.Drawing.Size(86, 26);
            this.pic_MaterialsProperty.TabIndex = 0;
            this.pic_MaterialsProperty.TabStop = false;
            this.pic_MaterialsProperty.Texts = "物料属性";
            this.pic_MaterialsProperty.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_MaterialsProperty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_MaterialsProperty.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_MaterialsProperty.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(244, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(525, 641);
            this.pan_main.TabIndex = 9;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.toolStrip);
            this.panel_left.Controls.Add(this.treeMaterials);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(236, 667);
            this.panel_left.TabIndex = 0;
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
            this.toolStrip.TabIndex = 3;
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
            // selfSpliter
            // 
            this.selfSpliter.AnimationDelay = 20;
            this.selfSpliter.AnimationStep = 20;
            this.selfSpliter.BackColor = System.Drawing.Color.AliceBlue;
            this.selfSpliter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter.ControlToHide = this.panel_left;
            this.selfSpliter.ExpandParentForm = false;
            this.selfSpliter.Location = new System.Drawing.Point(236, 26);
            this.selfSpliter.Name = "selfSpliter";
            this.selfSpliter.TabIndex = 7;
            this.selfSpliter.TabStop = false;
            this.selfSpliter.UseAnimations = false;
            this.selfSpliter.VisualStyle = VisualStyles.Win9x;
            // 
            // MaterialsPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.selfSpliter);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.panel_left);
            this.Name = "MaterialsPage";
            this.Size = new System.Drawing.Size(769, 667);
            this.Load += new System.EventHandler(this.MaterialsPage_Load);
            this.MaterialscontextMenu.ResumeLayout(false);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsProperty)).EndInit();
            this.panel_left.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox p;

        private BasicPictureBox pic_MaterialsProperty;
        
        private MaterialsProperty MaterialsProperty;
        
        private MaterialsAll MaterialsAll;
        
        private tbLink tbLink;
        
        private tbFile tbFile;

        private BrameTo.BOM.User_Controls.tbSearch tbsearch;
        
        private System.Windows.Forms.Panel pan_top;
        private System.Windows.Forms.Panel pan_main;
        private BasicPictureBox pic_MaterialsFile;
        private BasicPictureBox pic_MaterialsLink;
        private BasicPictureBox pic_MaterialsAll;
        private BasicPictureBox pic_search;
        public System.Windows.Forms.TreeView treeMaterials;
        private SelfSpliter selfSpliter;
        private System.Windows.Forms.ContextMenuStrip MaterialscontextMenu;
        private System.Windows.Forms.ToolStripMenuItem AddCategoryItems;
        private System.Windows.Forms.ToolStripMenuItem UpdatedCategoryItems;
        private System.Windows.Forms.ToolStripMenuItem DeleteCategoryItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem AddMaterials;
        private System.Windows.Forms.ToolStripMenuItem DeleteMaterialsItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem RefreshMaterialsItems;
        private System.Windows.Forms.ImageList BOMimageList;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
    }
}
