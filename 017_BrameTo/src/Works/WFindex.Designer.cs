namespace BrameTo.Works
{
    partial class WFindex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WFindex));
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.Treepanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TreeRefresh = new System.Windows.Forms.ToolStripButton();
            this.tree_Select = new HG.Controls.SelectTree.TreeViewAdv();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.pan_main = new BasicPanel();
            this.pan_top = new BasicPanel();
            this.pic_FilePreview = new BasicPictureBox();
            this.pic_tabOrganized = new BasicPictureBox();
            this.pic_tabPending = new BasicPictureBox();
            this.pic_tabdone = new BasicPictureBox();
            this.selfSpliter1 = new BrameTo.SelfSpliter();
            this.Treepanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FilePreview)).BeginInit();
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
            this.pic_FilePreview.Location = new System.Drawing.Point(258, 0);
            this.pic_FilePreview.Name = "pic_FilePreview";
            this.pic_FilePreview.Size = new System.Drawing.Size(86, 26);
            this.pic_FilePreview.TabIndex = 9;
            this.pic_FilePreview.TabStop = false;
            this.pic_FilePreview.Texts = "文件浏览";
            this.pic_FilePreview.Visible = false;
            this.pic_FilePreview.DoubleClick += new System.EventHandler(this.pic_FilePreview_DoubleClick);
            this.pic_FilePreview.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_FilePreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_FilePreview.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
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
            this.pic_tabOrganized.Texts = "审核的任务";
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
            this.pic_tabPending.Texts = "分配的任务";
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
            this.pic_tabdone.Texts = "接收的任务";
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabOrganized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tabdone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BrameTo.SelfSpliter selfSpliter1;

        private System.Windows.Forms.ImageList imList;

        private System.Windows.Forms.Panel Treepanel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TreeRefresh;
        /// <summary>
        /// 顶部选项卡
        /// </summary>
        public BasicPanel pan_top;
        /// <summary>用于显示窗体控件，导航控制可统一显示打开的子窗体
        /// 
        /// </summary>
        public BasicPanel pan_main;

        public HG.Controls.SelectTree.TreeViewAdv tree_Select;

        HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        HG.Controls.SelectTree.NodeControls.NodeTextBox _name;

        public BasicPictureBox pic_tabdone;

        public BasicPictureBox pic_tabOrganized;

        public BasicPictureBox pic_tabPending;

        public BasicPictureBox pic_FilePreview;
        private Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic ProRecordLogic = new Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic();

        private Calrivan.SQLServer.Logic.HG_PR_TrendLogic TrendLogic = new Calrivan.SQLServer.Logic.HG_PR_TrendLogic();

        private Calrivan.SQLServer.Logic.HG_PR_PlateLogic PlateLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLogic();

        private Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic PlateNodeLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic();


        private Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic catemenu = new Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic();
        private SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();

        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// 选择左上选项卡
        /// </summary>
        public string SelectList = "pic_tabdone";

    }
}
