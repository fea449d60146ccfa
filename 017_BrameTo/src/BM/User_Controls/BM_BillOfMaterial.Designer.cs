namespace BrameTo.BM.User_Controls
{
    partial class BM_BillOfMaterial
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BM_BillOfMaterial));
            this.pan_main = new System.Windows.Forms.Panel();
            this.panel_tree = new System.Windows.Forms.Panel();
            this._treeView = new HG.Controls.TreeList.TreeViewAdv();
            this.tc_Mname = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mvernum = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mtype = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mmainunit = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mbasicmolecule = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mbasicdenominator = new HG.Controls.TreeList.TreeColumn();
            this.tc_IQuantity = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mwarehouse = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mworkshop = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstatime = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstawagerate = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstalaborcosts = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstacostrate = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstaexpenses = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstacosts = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mendmaterialcost = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mendartificialcost = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mendmadecost = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mratepro = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mpdepnum = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mpdepname = new HG.Controls.TreeList.TreeColumn();
            this._editIcon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            this._icon = new HG.Controls.TreeList.NodeControls.NodeIcon();
            this._Text = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mvernum = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mtype = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mstatime = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mstawagerate = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mstalaborcosts = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mstacostrate = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mstaexpenses = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mstacosts = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mendmaterialcost = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mendartificialcost = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mendmadecost = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mratepro = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mpdepnum = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mpdepname = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mbasicdenominator = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mmainunit = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mbasicmolecule = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mwarehouse = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_Mworkshop = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._tc_IQuantity = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this.panel_top = new System.Windows.Forms.Panel();
            this.Departtool = new System.Windows.Forms.ToolStrip();
            this.ExpandAll = new System.Windows.Forms.ToolStripButton();
            this.toExcel = new System.Windows.Forms.ToolStripButton();
            this.DepartAdd = new System.Windows.Forms.ToolStripButton();
            this.DepartUpdate = new System.Windows.Forms.ToolStripButton();
            this.DepartDel = new System.Windows.Forms.ToolStripButton();
            this.DepartRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsb_Serch = new System.Windows.Forms.ToolStripButton();
            this.grp_File = new System.Windows.Forms.GroupBox();
            this.bm_file = new BMRelevantFile();
            this.BOMMain = new System.Windows.Forms.ToolStrip();
            this.btnExpand = new System.Windows.Forms.ToolStripButton();
            this.btnToExcel = new System.Windows.Forms.ToolStripButton();
            this.btrefresh = new System.Windows.Forms.ToolStripButton();
            this.pan_main.SuspendLayout();
            this.panel_tree.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.Departtool.SuspendLayout();
            this.grp_File.SuspendLayout();
            this.BOMMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.Controls.Add(this.panel_tree);
            this.pan_main.Controls.Add(this.grp_File);
            this.pan_main.Controls.Add(this.BOMMain);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(815, 501);
            this.pan_main.TabIndex = 0;
            // 
            // panel_tree
            // 
            this.panel_tree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_tree.Controls.Add(this._treeView);
            this.panel_tree.Controls.Add(this.panel_top);
            this.panel_tree.Location = new System.Drawing.Point(0, 0);
            this.panel_tree.Name = "panel_tree";
            this.panel_tree.Size = new System.Drawing.Size(815, 290);
            this.panel_tree.TabIndex = 18;
            // 
            // _treeView
            // 
            this._treeView.AllowColumnReorder = true;
            this._treeView.AutoRowHeight = true;
            this._treeView.BackColor = System.Drawing.Color.WhiteSmoke;
            this._treeView.Columns.Add(this.tc_Mname);
            this._treeView.Columns.Add(this.tc_Mvernum);
            this._treeView.Columns.Add(this.tc_Mtype);
            this._treeView.Columns.Add(this.tc_Mmainunit);
            this._treeView.Columns.Add(this.tc_Mbasicmolecule);
            this._treeView.Columns.Add(this.tc_Mbasicdenominator);
            this._treeView.Columns.Add(this.tc_IQuantity);
            this._treeView.Columns.Add(this.tc_Mwarehouse);
            this._treeView.Columns.Add(this.tc_Mworkshop);
            this._treeView.Columns.Add(this.tc_Mstatime);
            this._treeView.Columns.Add(this.tc_Mstawagerate);
            this._treeView.Columns.Add(this.tc_Mstalaborcosts);
            this._treeView.Columns.Add(this.tc_Mstacostrate);
            this._treeView.Columns.Add(this.tc_Mstaexpenses);
            this._treeView.Columns.Add(this.tc_Mstacosts);
            this._treeView.Columns.Add(this.tc_Mendmaterialcost);
            this._treeView.Columns.Add(this.tc_Mendartificialcost);
            this._treeView.Columns.Add(this.tc_Mendmadecost);
            this._treeView.Columns.Add(this.tc_Mratepro);
            this._treeView.Columns.Add(this.tc_Mpdepnum);
            this._treeView.Columns.Add(this.tc_Mpdepname);
            this._treeView.DefaultToolTipProvider = null;
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.DragDropMarkColor = System.Drawing.Color.Black;
            this._treeView.FullRowSelect = true;
            this._treeView.GridLineStyle = HG.Controls.TreeList.GridLineStyle.HorizontalAndVertical;
            this._treeView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._treeView.LineColor = System.Drawing.SystemColors.ControlDark;
            this._treeView.LoadOnDemand = true;
            this._treeView.Location = new System.Drawing.Point(0, 26);
            this._treeView.Model = null;
            this._treeView.Name = "_treeView";
            this._treeView.NodeControls.Add(this._editIcon);
            this._treeView.NodeControls.Add(this._icon);
            this._treeView.NodeControls.Add(this._Text);
            this._treeView.NodeControls.Add(this._tc_Mvernum);
            this._treeView.NodeControls.Add(this._tc_Mtype);
            this._treeView.NodeControls.Add(this._tc_Mstatime);
            this._treeView.NodeControls.Add(this._tc_Mstawagerate);
            this._treeView.NodeControls.Add(this._tc_Mstalaborcosts);
            this._treeView.NodeControls.Add(this._tc_Mstacostrate);
            this._treeView.NodeControls.Add(this._tc_Mstaexpenses);
            this._treeView.NodeControls.Add(this._tc_Mstacosts);
            this._treeView.NodeControls.Add(this._tc_Mendmaterialcost);
            this._treeView.NodeControls.Add(this._tc_Mendartificialcost);
            this._treeView.NodeControls.Add(this._tc_Mendmadecost);
            this._treeView.NodeControls.Add(this._tc_Mratepro);
            this._treeView.NodeControls.Add(this._tc_Mpdepnum);
            this._treeView.NodeControls.Add(this._tc_Mpdepname);
            this._treeView.NodeControls.Add(this._tc_Mbasicdenominator);
            this._treeView.NodeControls.Add(this._tc_Mmainunit);
            this._treeView.NodeControls.Add(this._tc_Mbasicmolecule);
            this._treeView.NodeControls.Add(this._tc_Mwarehouse);
            this._treeView.NodeControls.Add(this._tc_Mworkshop);
            this._treeView.NodeControls.Add(this._tc_IQuantity);
            this._treeView.SelectedNode = null;
            this._treeView.SelectionMode = HG.Controls.TreeList.TreeSelectionMode.MultiSameParent;
            this._treeView.ShowNodeToolTips = true;
            this._treeView.Size = new System.Drawing.Size(815, 264);
            this._treeView.TabIndex = 16;
            this._treeView.Text = "tree_folder";
            this._treeView.UseColumns = true;
            this._treeView.ControlAdded += new System.Windows.Forms.ControlEventHandler(this._treeView_ControlAdded);
            this._treeView.SelectionChanged += new System.EventHandler(this._treeView_SelectionChanged);
            this._treeView.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this._treeView_ControlRemoved);
            this._treeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseMove);
            this._treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseDown);
            this._treeView.Click += new System.EventHandler(this._treeView_Click);
            // 
            // tc_Mname
            // 
            this.tc_Mname.Header = "名称";
            this.tc_Mname.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mname.TooltipText = null;
            this.tc_Mname.Width = 280;
            // 
            // tc_Mvernum
            // 
            this.tc_Mvernum.Header = "版本号";
            this.tc_Mvernum.IsVisible = false;
            this.tc_Mvernum.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mvernum.TooltipText = null;
            this.tc_Mvernum.Width = 60;
            // 
            // tc_Mtype
            // 
            this.tc_Mtype.Header = "规格型号";
            this.tc_Mtype.IsVisible = false;
            this.tc_Mtype.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mtype.TooltipText = null;
            this.tc_Mtype.Width = 60;
            // 
            // tc_Mmainunit
            // 
            this.tc_Mmainunit.Header = "主计量单位";
            this.tc_Mmainunit.IsVisible = false;
            this.tc_Mmainunit.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mmainunit.TooltipText = "主计量单位";
            this.tc_Mmainunit.Width = 70;
            // 
            // tc_Mbasicmolecule
            // 
            this.tc_Mbasicmolecule.Header = "基本用量分子";
            this.tc_Mbasicmolecule.IsVisible = false;
            this.tc_Mbasicmolecule.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mbasicmolecule.TooltipText = "基本用量分子";
            this.tc_Mbasicmolecule.Width = 82;
            // 
            // tc_Mbasicdenominator
            // 
            this.tc_Mbasicdenominator.Header = "基本用量分母";
            this.tc_Mbasicdenominator.IsVisible = false;
            this.tc_Mbasicdenominator.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mbasicdenominator.TooltipText = "基本用量分母";
            this.tc_Mbasicdenominator.Width = 82;
            // 
            // tc_IQuantity
            // 
            this.tc_IQuantity.Header = "库存数量";
            this.tc_IQuantity.IsVisible = false;
            this.tc_IQuantity.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_IQuantity.TooltipText = "库存数量";
            this.tc_IQuantity.Width = 60;
            // 
            // tc_Mwarehouse
            // 
            this.tc_Mwarehouse.Header = "存放仓库";
            this.tc_Mwarehouse.IsVisible = false;
            this.tc_Mwarehouse.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mwarehouse.TooltipText = null;
            this.tc_Mwarehouse.Width = 60;
            // 
            // tc_Mworkshop
            // 
            this.tc_Mworkshop.Header = "用料车间";
            this.tc_Mworkshop.IsVisible = false;
            this.tc_Mworkshop.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mworkshop.TooltipText = "用料车间";
            this.tc_Mworkshop.Width = 60;
            // 
            // tc_Mstatime
            // 
            this.tc_Mstatime.Header = "标准工时";
            this.tc_Mstatime.IsVisible = false;
            this.tc_Mstatime.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstatime.TooltipText = null;
            this.tc_Mstatime.Width = 60;
            // 
            // tc_Mstawagerate
            // 
            this.tc_Mstawagerate.Header = "标准工资率";
            this.tc_Mstawagerate.IsVisible = false;
            this.tc_Mstawagerate.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstawagerate.TooltipText = null;
            this.tc_Mstawagerate.Width = 75;
            // 
            // tc_Mstalaborcosts
            // 
            this.tc_Mstalaborcosts.Header = "标准人工成本";
            this.tc_Mstalaborcosts.IsVisible = false;
            this.tc_Mstalaborcosts.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstalaborcosts.TooltipText = null;
            this.tc_Mstalaborcosts.Width = 85;
            // 
            // tc_Mstacostrate
            // 
            this.tc_Mstacostrate.Header = "标准费用率";
            this.tc_Mstacostrate.IsVisible = false;
            this.tc_Mstacostrate.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstacostrate.TooltipText = null;
            this.tc_Mstacostrate.Width = 75;
            // 
            // tc_Mstaexpenses
            // 
            this.tc_Mstaexpenses.Header = "标准制造费用";
            this.tc_Mstaexpenses.IsVisible = false;
            this.tc_Mstaexpenses.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstaexpenses.TooltipText = null;
            this.tc_Mstaexpenses.Width = 85;
            // 
            // tc_Mstacosts
            // 
            this.tc_Mstacosts.Header = "标准成本";
            this.tc_Mstacosts.IsVisible = false;
            this.tc_Mstacosts.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstacosts.TooltipText = null;
            this.tc_Mstacosts.Width = 60;
            // 
            // tc_Mendmaterialcost
            // 
            this.tc_Mendmaterialcost.Header = "期末在产品物料成本";
            this.tc_Mendmaterialcost.IsVisible = false;
            this.tc_Mendmaterialcost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mendmaterialcost.TooltipText = "期末在产品物料成本";
            this.tc_Mendmaterialcost.Width = 60;
            // 
            // tc_Mendartificialcost
            // 
            this.tc_Mendartificialcost.Header = "期末在产品人工成本";
            this.tc_Mendartificialcost.IsVisible = false;
            this.tc_Mendartificialcost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mendartificialcost.TooltipText = "期末在产品人工成本";
            this.tc_Mendartificialcost.Width = 60;
            // 
            // tc_Mendmadecost
            // 
            this.tc_Mendmadecost.Header = "期末在产品制造成本";
            this.tc_Mendmadecost.IsVisible = false;
            this.tc_Mendmadecost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mendmadecost.TooltipText = "期末在产品制造成本";
            this.tc_Mendmadecost.Width = 60;
            // 
            // tc_Mratepro
            // 
            this.tc_Mratepro.Header = "成品率";
            this.tc_Mratepro.IsVisible = false;
            this.tc_Mratepro.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mratepro.TooltipText = null;
            // 
            // tc_Mpdepnum
            // 
            this.tc_Mpdepnum.Header = "生产部门编号";
            this.tc_Mpdepnum.IsVisible = false;
            this.tc_Mpdepnum.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mpdepnum.TooltipText = "生产部门编号";
            // 
            // tc_Mpdepname
            // 
            this.tc_Mpdepname.Header = "生产部门名称";
            this.tc_Mpdepname.IsVisible = false;
            this.tc_Mpdepname.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mpdepname.TooltipText = "生产部门名称";
            // 
            // _editIcon
            // 
            this._editIcon.DataPropertyName = "EditIcon";
            this._editIcon.LeftMargin = 1;
            this._editIcon.ParentColumn = this.tc_Mname;
            this._editIcon.ScaleMode = HG.Controls.TreeList.ImageScaleMode.Clip;
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = this.tc_Mname;
            this._icon.ScaleMode = HG.Controls.TreeList.ImageScaleMode.Clip;
            // 
            // _Text
            // 
            this._Text.DataPropertyName = "Text";
            this._Text.IncrementalSearchEnabled = true;
            this._Text.LeftMargin = 3;
            this._Text.ParentColumn = this.tc_Mname;
            // 
            // _tc_Mvernum
            // 
            this._tc_Mvernum.DataPropertyName = "tc_Mvernum";
            this._tc_Mvernum.DisplayHiddenContentInToolTip = false;
            this._tc_Mvernum.IncrementalSearchEnabled = true;
            this._tc_Mvernum.LeftMargin = 3;
            this._tc_Mvernum.ParentColumn = this.tc_Mvernum;
            // 
            // _tc_Mtype
            // 
            this._tc_Mtype.DataPropertyName = "tc_Mtype";
            this._tc_Mtype.IncrementalSearchEnabled = true;
            this._tc_Mtype.LeftMargin = 3;
            this._tc_Mtype.ParentColumn = this.tc_Mtype;
            // 
            // _tc_Mstatime
            // 
            this._tc_Mstatime.DataPropertyName = "tc_Mstatime";
            this._tc_Mstatime.IncrementalSearchEnabled = true;
            this._tc_Mstatime.LeftMargin = 3;
            this._tc_Mstatime.ParentColumn = this.tc_Mstatime;
            // 
            // _tc_Mstawagerate
            // 
            this._tc_Mstawagerate.DataPropertyName = "tc_Mstawagerate";
            this._tc_Mstawagerate.IncrementalSearchEnabled = true;
            this._tc_Mstawagerate.LeftMargin = 3;
            this._tc_Mstawagerate.ParentColumn = this.tc_Mstawagerate;
            // 
            // _tc_Mstalaborcosts
            // 
            this._tc_Mstalaborcosts.DataPropertyName = "tc_Mstalaborcosts";
            this._tc_Mstalaborcosts.IncrementalSearchEnabled = true;
            this._tc_Mstalaborcosts.LeftMargin = 3;
            this._tc_Mstalaborcosts.ParentColumn = this.tc_Mstalaborcosts;
            // 
            // _tc_Mstacostrate
            // 
            this._tc_Mstacostrate.DataPropertyName = "tc_Mstacostrate";
            this._tc_Mstacostrate.IncrementalSearchEnabled = true;
            this._tc_Mstacostrate.LeftMargin = 3;
            this._tc_Mstacostrate.ParentColumn = this.tc_Mstacostrate;
            // 
            // _tc_Mstaexpenses
            // 
            this._tc_Mstaexpenses.DataPropertyName = "tc_Mstaexpenses";
            this._tc_Mstaexpenses.IncrementalSearchEnabled = true;
            this._tc_Mstaexpenses.LeftMargin = 3;
            this._tc_Mstaexpenses.ParentColumn = this.tc_Mstaexpenses;
            // 
            // _tc_Mstacosts
            // 
            this._tc_Mstacosts.DataPropertyName = "tc_Mstacosts";
            this._tc_Mstacosts.IncrementalSearchEnabled = true;
            this._tc_Mstacosts.LeftMargin = 3;
            this._tc_Mstacosts.ParentColumn = this.tc_Mstacosts;
            // 
            // _tc_Mendmaterialcost
            // 
            this._tc_Mendmaterialcost.DataPropertyName = "tc_Mendmaterialcost";
            this._tc_Mendmaterialcost.IncrementalSearchEnabled = true;
            this._tc_Mendmaterialcost.LeftMargin = 3;
            this._tc_Mendmaterialcost.ParentColumn = this.tc_Mendmaterialcost;
            // 
            // _tc_Mendartificialcost
            // 
            this._tc_Mendartificialcost.DataPropertyName = "tc_Mendartificialcost";
            this._tc_Mendartificialcost.IncrementalSearchEnabled = true;
            this._tc_Mendartificialcost.LeftMargin = 3;
            this._tc_Mendartificialcost.ParentColumn = this.tc_Mendartificialcost;
            // 
            // _tc_Mendmadecost
            // 
            this._tc_Mendmadecost.DataPropertyName = "tc_Mendmadecost";
            this._tc_Mendmadecost.IncrementalSearchEnabled = true;
            this._tc_Mendmadecost.LeftMargin = 3;
            this._tc_Mendmadecost.ParentColumn = this.tc_Mendmadecost;
            // 
            // _tc_Mratepro
            // 
            this._tc_Mratepro.DataPropertyName = "tc_Mratepro";
            this._tc_Mratepro.IncrementalSearchEnabled = true;
            this._tc_Mratepro.LeftMargin = 3;
            this._tc_Mratepro.ParentColumn = this.tc_Mratepro;
            // 
            // _tc_Mpdepnum
            // 
            this._tc_Mpdepnum.DataPropertyName = "tc_Mpdepnum";
            this._tc_Mpdepnum.IncrementalSearchEnabled = true;
            this._tc_Mpdepnum.LeftMargin = 3;
            this._tc_Mpdepnum.ParentColumn = this.tc_Mpdepnum;
            // 
            // _tc_Mpdepname
            // 
            this._tc_Mpdepname.DataPropertyName = "tc_Mpdepname";
            this._tc_Mpdepname.IncrementalSearchEnabled = true;
            this._tc_Mpdepname.LeftMargin = 3;
            this._tc_Mpdepname.ParentColumn = this.tc_Mpdepname;
            // 
            // _tc_Mbasicdenominator
            // 
            this._tc_Mbasicdenominator.DataPropertyName = "tc_Mbasicdenominator";
            this._tc_Mbasicdenominator.IncrementalSearchEnabled = true;
            this._tc_Mbasicdenominator.LeftMargin = 3;
            this._tc_Mbasicdenominator.ParentColumn = this.tc_Mbasicdenominator;
            // 
            // _tc_Mmainunit
            // 
            this._tc_Mmainunit.DataPropertyName = "tc_Mmainunit";
            this._tc_Mmainunit.IncrementalSearchEnabled = true;
            this._tc_Mmainunit.LeftMargin = 3;
            this._tc_Mmainunit.ParentColumn = this.tc_Mmainunit;
            // 
            // _tc_Mbasicmolecule
            // 
            this._tc_Mbasicmolecule.DataPropertyName = "tc_Mbasicmolecule";
            this._tc_Mbasicmolecule.IncrementalSearchEnabled = true;
            this._tc_Mbasicmolecule.LeftMargin = 3;
            this._tc_Mbasicmolecule.ParentColumn = this.tc_Mbasicmolecule;
            // 
            // _tc_Mwarehouse
            // 
            this._tc_Mwarehouse.DataPropertyName = "tc_Mwarehouse";
            this._tc_Mwarehouse.IncrementalSearchEnabled = true;
            this._tc_Mwarehouse.LeftMargin = 3;
            this._tc_Mwarehouse.ParentColumn = this.tc_Mwarehouse;
            // 
            // _tc_Mworkshop
            // 
            this._tc_Mworkshop.DataPropertyName = "tc_Mworkshop";
            this._tc_Mworkshop.DisplayHiddenContentInToolTip = false;
            this._tc_Mworkshop.IncrementalSearchEnabled = true;
            this._tc_Mworkshop.LeftMargin = 3;
            this._tc_Mworkshop.ParentColumn = this.tc_Mworkshop;
            // 
            // _tc_IQuantity
            // 
            this._tc_IQuantity.DataPropertyName = "tc_IQuantity";
            this._tc_IQuantity.IncrementalSearchEnabled = true;
            this._tc_IQuantity.LeftMargin = 3;
            this._tc_IQuantity.ParentColumn = this.tc_IQuantity;
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.Departtool);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(815, 26);
            this.panel_top.TabIndex = 17;
            // 
            // Departtool
            // 
            this.Departtool.BackColor = System.Drawing.Color.Transparent;
            this.Departtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Departtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExpandAll,
            this.toExcel,
            this.DepartAdd,
            this.DepartUpdate,
            this.DepartDel,
            this.DepartRefresh,
            this.tsb_Serch});
            this.Departtool.Location = new System.Drawing.Point(0, 0);
            this.Departtool.Name = "Departtool";
            this.Departtool.Size = new System.Drawing.Size(815, 25);
            this.Departtool.TabIndex = 19;
            this.Departtool.Text = "toolStrip2";
            // 
            // ExpandAll
            // 
            this.ExpandAll.Image = global::BrameTo.Properties.Resources.application_view_detail;
            this.ExpandAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExpandAll.Name = "ExpandAll";
            this.ExpandAll.Size = new System.Drawing.Size(76, 22);
            this.ExpandAll.Text = "全部展开";
            this.ExpandAll.Click += new System.EventHandler(this.ExpandAll_Click);
            // 
            // toExcel
            // 
            this.toExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.toExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toExcel.Name = "toExcel";
            this.toExcel.Size = new System.Drawing.Size(81, 22);
            this.toExcel.Text = "导出Excel";
            this.toExcel.Visible = false;
            this.toExcel.Click += new System.EventHandler(this.toExcel_Click);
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
            this.DepartUpdate.Size = new System.Drawing.Size(100, 22);
            this.DepartUpdate.Text = "进入修改状态";
            this.DepartUpdate.Click += new System.EventHandler(this.DepartUpdate_Click);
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
            this.DepartRefresh.Visible = false;
            // 
            // tsb_Serch
            // 
            this.tsb_Serch.Image = global::BrameTo.Properties.Resources.magnifier;
            this.tsb_Serch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Serch.Name = "tsb_Serch";
            this.tsb_Serch.Size = new System.Drawing.Size(52, 22);
            this.tsb_Serch.Text = "搜索";
            this.tsb_Serch.Visible = false;
            // 
            // grp_File
            // 
            this.grp_File.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_File.Controls.Add(this.bm_file);
            this.grp_File.Location = new System.Drawing.Point(0, 297);
            this.grp_File.Name = "grp_File";
            this.grp_File.Size = new System.Drawing.Size(815, 195);
            this.grp_File.TabIndex = 17;
            this.grp_File.TabStop = false;
            this.grp_File.Text = "关联图档";
            // 
            // bm_file
            // 
            this.bm_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bm_file.Location = new System.Drawing.Point(3, 17);
            this.bm_file.Name = "bm_file";
            this.bm_file.Size = new System.Drawing.Size(809, 175);
            this.bm_file.TabIndex = 16;
            // 
            // BOMMain
            // 
            this.BOMMain.BackColor = System.Drawing.Color.Transparent;
            this.BOMMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExpand,
            this.btnToExcel,
            this.btrefresh});
            this.BOMMain.Location = new System.Drawing.Point(0, 0);
            this.BOMMain.Name = "BOMMain";
            this.BOMMain.Size = new System.Drawing.Size(815, 25);
            this.BOMMain.TabIndex = 10;
            this.BOMMain.Text = "toolStrip1";
            this.BOMMain.Visible = false;
            // 
            // btnExpand
            // 
            this.btnExpand.Image = global::BrameTo.Properties.Resources.application_view_detail;
            this.btnExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(76, 22);
            this.btnExpand.Text = "全部展开";
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.btnToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(81, 22);
            this.btnToExcel.Text = "导出Excel";
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btrefresh
            // 
            this.btrefresh.Enabled = false;
            this.btrefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btrefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btrefresh.Name = "btrefresh";
            this.btrefresh.Size = new System.Drawing.Size(52, 22);
            this.btrefresh.Text = "刷新";
            // 
            // BM_BillOfMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_main);
            this.Name = "BM_BillOfMaterial";
            this.Size = new System.Drawing.Size(815, 501);
            this.Load += new System.EventHandler(this.BM_BillOfMaterial_Load);
            this.pan_main.ResumeLayout(false);
            this.pan_main.PerformLayout();
            this.panel_tree.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.Departtool.ResumeLayout(false);
            this.Departtool.PerformLayout();
            this.grp_File.ResumeLayout(false);
            this.BOMMain.ResumeLayout(false);
            this.BOMMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.ToolStrip BOMMain;
        private System.Windows.Forms.ToolStripButton btnExpand;
        private System.Windows.Forms.ToolStripButton btnToExcel;
        private System.Windows.Forms.ToolStripButton btrefresh;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _Text;
        private HG.Controls.TreeList.TreeColumn tc_Mname;
        private HG.Controls.TreeList.TreeColumn tc_Mvernum;
        private HG.Controls.TreeList.TreeColumn tc_Mtype;
        private HG.Controls.TreeList.TreeColumn tc_Mstatime;
        private HG.Controls.TreeList.TreeColumn tc_Mstawagerate;
        private HG.Controls.TreeList.TreeColumn tc_Mstalaborcosts;
        private HG.Controls.TreeList.TreeColumn tc_Mstacostrate;
        private HG.Controls.TreeList.TreeColumn tc_Mstaexpenses;
        private HG.Controls.TreeList.TreeColumn tc_Mstacosts;
        private HG.Controls.TreeList.TreeColumn tc_Mendmaterialcost;
        private HG.Controls.TreeList.TreeColumn tc_Mendartificialcost;
        private HG.Controls.TreeList.TreeColumn tc_Mendmadecost;
        private HG.Controls.TreeList.TreeColumn tc_Mratepro;
        private HG.Controls.TreeList.TreeColumn tc_Mpdepnum;
        private HG.Controls.TreeList.TreeColumn tc_Mpdepname;
        private HG.Controls.TreeList.TreeColumn tc_Mbasicdenominator;
        private HG.Controls.TreeList.TreeColumn tc_Mmainunit;
        private HG.Controls.TreeList.TreeColumn tc_Mbasicmolecule;
        private HG.Controls.TreeList.TreeColumn tc_Mwarehouse;
        private HG.Controls.TreeList.TreeColumn tc_Mworkshop;
        private HG.Controls.TreeList.NodeControls.NodeIcon _icon;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mvernum;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mtype;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mstatime;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mstawagerate;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mstalaborcosts;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mstacostrate;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mstaexpenses;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mstacosts;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mendmaterialcost;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mendartificialcost;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mendmadecost;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mratepro;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mpdepnum;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mpdepname;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mbasicdenominator;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mmainunit;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mbasicmolecule;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mwarehouse;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_Mworkshop;
        private System.Windows.Forms.GroupBox grp_File;
        private BMRelevantFile bm_file;
        private System.Windows.Forms.Panel panel_tree;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.ToolStrip Departtool;
        private System.Windows.Forms.ToolStripButton DepartAdd;
        private System.Windows.Forms.ToolStripButton DepartDel;
        private System.Windows.Forms.ToolStripButton DepartRefresh;
        private System.Windows.Forms.ToolStripButton tsb_Serch;
        private HG.Controls.TreeList.TreeColumn tc_IQuantity;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _tc_IQuantity;
        private System.Windows.Forms.ToolStripButton ExpandAll;
        private System.Windows.Forms.ToolStripButton toExcel;
        public HG.Controls.TreeList.TreeViewAdv _treeView;
        public System.Windows.Forms.ToolStripButton DepartUpdate;
        private HG.Controls.TreeList.NodeControls.NodeStateIcon _editIcon;
    }
}
