namespace BrameTo.BM.User_Controls
{
    partial class BM_UserCheck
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
            this._treeView = new HG.Controls.TreeList.TreeViewAdv();
            this.tc_Mcode = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mname = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mvernum = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mtype = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstatime = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstawagerate = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstalaborcosts = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstacostrate = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mstaexpenses = new HG.Controls.TreeList.TreeColumn();
            this._Mcode = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this.toolBarDisk = new System.Windows.Forms.ToolStrip();
            this.tsbPosition = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefreshDriver = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tc_Mstacosts = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mendmaterialcost = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mendartificialcost = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mendmadecost = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mratepro = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mpdepnum = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mpdepname = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mbasicdenominator = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mmainunit = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mbasicmolecule = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mwarehouse = new HG.Controls.TreeList.TreeColumn();
            this.tc_Mworkshop = new HG.Controls.TreeList.TreeColumn();
            this.toolBarDisk.SuspendLayout();
            this.SuspendLayout();
            // 
            // _treeView
            // 
            this._treeView.AllowColumnReorder = true;
            this._treeView.AutoRowHeight = true;
            this._treeView.BackColor = System.Drawing.SystemColors.Window;
            this._treeView.Columns.Add(this.tc_Mcode);
            this._treeView.Columns.Add(this.tc_Mname);
            this._treeView.Columns.Add(this.tc_Mvernum);
            this._treeView.Columns.Add(this.tc_Mtype);
            this._treeView.Columns.Add(this.tc_Mmainunit);
            this._treeView.Columns.Add(this.tc_Mbasicmolecule);
            this._treeView.Columns.Add(this.tc_Mbasicdenominator);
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
            this._treeView.GridLineStyle = HG.Controls.TreeList.GridLineStyle.Horizontal;
            this._treeView.LineColor = System.Drawing.SystemColors.ControlDark;
            this._treeView.LoadOnDemand = true;
            this._treeView.Location = new System.Drawing.Point(0, 25);
            this._treeView.Model = null;
            this._treeView.Name = "_treeView";
            this._treeView.NodeControls.Add(this._Mcode);
            this._treeView.SelectedNode = null;
            this._treeView.SelectionMode = HG.Controls.TreeList.TreeSelectionMode.MultiSameParent;
            this._treeView.ShowNodeToolTips = true;
            this._treeView.Size = new System.Drawing.Size(830, 348);
            this._treeView.TabIndex = 16;
            this._treeView.Text = "tree_folder";
            this._treeView.UseColumns = true;
            // 
            // tc_Mcode
            // 
            this.tc_Mcode.Header = "编码";
            this.tc_Mcode.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mcode.TooltipText = null;
            this.tc_Mcode.Width = 80;
            // 
            // tc_Mname
            // 
            this.tc_Mname.Header = "名称";
            this.tc_Mname.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mname.TooltipText = null;
            this.tc_Mname.Width = 80;
            // 
            // tc_Mvernum
            // 
            this.tc_Mvernum.Header = "版本号";
            this.tc_Mvernum.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mvernum.TooltipText = null;
            this.tc_Mvernum.Width = 60;
            // 
            // tc_Mtype
            // 
            this.tc_Mtype.Header = "规格型号";
            this.tc_Mtype.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mtype.TooltipText = null;
            this.tc_Mtype.Width = 60;
            // 
            // tc_Mstatime
            // 
            this.tc_Mstatime.Header = "标准工时";
            this.tc_Mstatime.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstatime.TooltipText = null;
            this.tc_Mstatime.Width = 60;
            // 
            // tc_Mstawagerate
            // 
            this.tc_Mstawagerate.Header = "标准工资率";
            this.tc_Mstawagerate.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstawagerate.TooltipText = null;
            this.tc_Mstawagerate.Width = 75;
            // 
            // tc_Mstalaborcosts
            // 
            this.tc_Mstalaborcosts.Header = "标准人工成本";
            this.tc_Mstalaborcosts.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstalaborcosts.TooltipText = null;
            this.tc_Mstalaborcosts.Width = 85;
            // 
            // tc_Mstacostrate
            // 
            this.tc_Mstacostrate.Header = "标准费用率";
            this.tc_Mstacostrate.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstacostrate.TooltipText = null;
            this.tc_Mstacostrate.Width = 75;
            // 
            // tc_Mstaexpenses
            // 
            this.tc_Mstaexpenses.Header = "标准制造费用";
            this.tc_Mstaexpenses.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstaexpenses.TooltipText = null;
            this.tc_Mstaexpenses.Width = 85;
            // 
            // _Mcode
            // 
            this._Mcode.IncrementalSearchEnabled = true;
            this._Mcode.LeftMargin = 3;
            this._Mcode.ParentColumn = null;
            // 
            // toolBarDisk
            // 
            this.toolBarDisk.BackColor = System.Drawing.Color.Transparent;
            this.toolBarDisk.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBarDisk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPosition,
            this.tsbtnRefreshDriver,
            this.toolStripSeparator4});
            this.toolBarDisk.Location = new System.Drawing.Point(0, 0);
            this.toolBarDisk.Name = "toolBarDisk";
            this.toolBarDisk.Size = new System.Drawing.Size(830, 25);
            this.toolBarDisk.TabIndex = 17;
            this.toolBarDisk.Text = "toolStrip1";
            // 
            // tsbPosition
            // 
            this.tsbPosition.Image = global::BrameTo.Properties.Resources.arrow_up;
            this.tsbPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPosition.Name = "tsbPosition";
            this.tsbPosition.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbPosition.Size = new System.Drawing.Size(62, 22);
            this.tsbPosition.Text = "定位";
            this.tsbPosition.Click += new System.EventHandler(this.tsbPosition_Click);
            // 
            // tsbtnRefreshDriver
            // 
            this.tsbtnRefreshDriver.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsbtnRefreshDriver.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.tsbtnRefreshDriver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefreshDriver.Name = "tsbtnRefreshDriver";
            this.tsbtnRefreshDriver.Size = new System.Drawing.Size(52, 22);
            this.tsbtnRefreshDriver.Text = "刷新";
            this.tsbtnRefreshDriver.Click += new System.EventHandler(this.tsbtnRefreshDriver_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tc_Mstacosts
            // 
            this.tc_Mstacosts.Header = "标准成本";
            this.tc_Mstacosts.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mstacosts.TooltipText = null;
            this.tc_Mstacosts.Width = 60;
            // 
            // tc_Mendmaterialcost
            // 
            this.tc_Mendmaterialcost.Header = "期末在产品物料成本";
            this.tc_Mendmaterialcost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mendmaterialcost.TooltipText = "期末在产品物料成本";
            this.tc_Mendmaterialcost.Width = 60;
            // 
            // tc_Mendartificialcost
            // 
            this.tc_Mendartificialcost.Header = "期末在产品人工成本";
            this.tc_Mendartificialcost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mendartificialcost.TooltipText = "期末在产品人工成本";
            this.tc_Mendartificialcost.Width = 60;
            // 
            // tc_Mendmadecost
            // 
            this.tc_Mendmadecost.Header = "期末在产品制造成本";
            this.tc_Mendmadecost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mendmadecost.TooltipText = "期末在产品制造成本";
            this.tc_Mendmadecost.Width = 60;
            // 
            // tc_Mratepro
            // 
            this.tc_Mratepro.Header = "成品率";
            this.tc_Mratepro.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mratepro.TooltipText = null;
            // 
            // tc_Mpdepnum
            // 
            this.tc_Mpdepnum.Header = "生产部门编号";
            this.tc_Mpdepnum.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mpdepnum.TooltipText = "生产部门编号";
            // 
            // tc_Mpdepname
            // 
            this.tc_Mpdepname.Header = "生产部门名称";
            this.tc_Mpdepname.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mpdepname.TooltipText = "生产部门名称";
            // 
            // tc_Mbasicdenominator
            // 
            this.tc_Mbasicdenominator.Header = "基本用量分母";
            this.tc_Mbasicdenominator.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mbasicdenominator.TooltipText = "基本用量分母";
            this.tc_Mbasicdenominator.Width = 82;
            // 
            // tc_Mmainunit
            // 
            this.tc_Mmainunit.Header = "主计量单位";
            this.tc_Mmainunit.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mmainunit.TooltipText = "主计量单位";
            this.tc_Mmainunit.Width = 70;
            // 
            // tc_Mbasicmolecule
            // 
            this.tc_Mbasicmolecule.Header = "基本用量分子";
            this.tc_Mbasicmolecule.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mbasicmolecule.TooltipText = "基本用量分子";
            this.tc_Mbasicmolecule.Width = 82;
            // 
            // tc_Mwarehouse
            // 
            this.tc_Mwarehouse.Header = "存放仓库";
            this.tc_Mwarehouse.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mwarehouse.TooltipText = null;
            this.tc_Mwarehouse.Width = 60;
            // 
            // tc_Mworkshop
            // 
            this.tc_Mworkshop.Header = "用料车间";
            this.tc_Mworkshop.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tc_Mworkshop.TooltipText = "用料车间";
            this.tc_Mworkshop.Width = 60;
            // 
            // BM_UserCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._treeView);
            this.Controls.Add(this.toolBarDisk);
            this.Name = "BM_UserCheck";
            this.Size = new System.Drawing.Size(830, 373);
            this.Load += new System.EventHandler(this.BM_UserCheck_Load);
            this.toolBarDisk.ResumeLayout(false);
            this.toolBarDisk.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HG.Controls.TreeList.TreeViewAdv _treeView;
        private System.Windows.Forms.ToolStrip toolBarDisk;
        private System.Windows.Forms.ToolStripButton tsbPosition;
        private System.Windows.Forms.ToolStripButton tsbtnRefreshDriver;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private HG.Controls.TreeList.TreeColumn tc_Mcode;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _Mcode;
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
    }
}
