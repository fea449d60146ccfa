namespace BrameTo.BM.User_Controls.BaseData
{
    partial class Computation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Computation));
            this.panel_left = new System.Windows.Forms.Panel();
            this.tree_Computation = new HG.Controls.TreeList.TreeViewAdv();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_mian = new System.Windows.Forms.Panel();
            this.dgw_Computation = new System.Windows.Forms.DataGridView();
            this.Departtool = new System.Windows.Forms.ToolStrip();
            this.DepartAdd = new System.Windows.Forms.ToolStripButton();
            this.DepartUpdate = new System.Windows.Forms.ToolStripButton();
            this.DepartDel = new System.Windows.Forms.ToolStripButton();
            this.DepartRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveCreateUser = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txt_cComunitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cComUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cGroupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_iGroupType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_bMainUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_iChangRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.增加计量单位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除计量单位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改计量单位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_left.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel_mian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgw_Computation)).BeginInit();
            this.Departtool.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip_tree.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.tree_Computation);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(227, 493);
            this.panel_left.TabIndex = 1;
            // 
            // tree_Computation
            // 
            this.tree_Computation.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Computation.DefaultToolTipProvider = null;
            this.tree_Computation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Computation.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Computation.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Computation.Location = new System.Drawing.Point(0, 0);
            this.tree_Computation.Model = null;
            this.tree_Computation.Name = "tree_Computation";
            this.tree_Computation.SelectedNode = null;
            this.tree_Computation.Size = new System.Drawing.Size(227, 493);
            this.tree_Computation.TabIndex = 1;
            this.tree_Computation.Text = "treeViewAdv1";
            this.tree_Computation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_Computation_MouseDown);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.panel_mian);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(227, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(729, 493);
            this.panel_right.TabIndex = 2;
            // 
            // panel_mian
            // 
            this.panel_mian.Controls.Add(this.dgw_Computation);
            this.panel_mian.Controls.Add(this.Departtool);
            this.panel_mian.Controls.Add(this.toolStrip1);
            this.panel_mian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_mian.Location = new System.Drawing.Point(0, 0);
            this.panel_mian.Name = "panel_mian";
            this.panel_mian.Size = new System.Drawing.Size(729, 493);
            this.panel_mian.TabIndex = 0;
            // 
            // dgw_Computation
            // 
            this.dgw_Computation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw_Computation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_cComunitCode,
            this.txt_cComUnitName,
            this.txt_cGroupCode,
            this.txt_cGroupName,
            this.txt_iGroupType,
            this.txt_cBarCode,
            this.txt_bMainUnit,
            this.txt_iChangRate});
            this.dgw_Computation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgw_Computation.Location = new System.Drawing.Point(0, 25);
            this.dgw_Computation.Name = "dgw_Computation";
            this.dgw_Computation.ReadOnly = true;
            this.dgw_Computation.RowTemplate.Height = 23;
            this.dgw_Computation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgw_Computation.Size = new System.Drawing.Size(729, 443);
            this.dgw_Computation.TabIndex = 0;
            this.dgw_Computation.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgw_Computation_DataBindingComplete);
            // 
            // Departtool
            // 
            this.Departtool.BackColor = System.Drawing.Color.Transparent;
            this.Departtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Departtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DepartAdd,
            this.DepartUpdate,
            this.DepartDel,
            this.DepartRefresh,
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolStripMenuItem4,
            this.SaveCreateUser,
            this.AdvancedSearch,
            this.txtSearch});
            this.Departtool.Location = new System.Drawing.Point(0, 0);
            this.Departtool.Name = "Departtool";
            this.Departtool.Size = new System.Drawing.Size(729, 25);
            this.Departtool.TabIndex = 9;
            this.Departtool.Text = "toolStrip2";
            // 
            // DepartAdd
            // 
            this.DepartAdd.Image = ((System.Drawing.Image)(resources.GetObject("DepartAdd.Image")));
            this.DepartAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartAdd.Name = "DepartAdd";
            this.DepartAdd.Size = new System.Drawing.Size(52, 22);
            this.DepartAdd.Text = "添加";
            this.DepartAdd.Click += new System.EventHandler(this.增加计量单位ToolStripMenuItem_Click);
            // 
            // DepartUpdate
            // 
            this.DepartUpdate.Image = global::BrameTo.Properties.Resources.accept;
            this.DepartUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartUpdate.Name = "DepartUpdate";
            this.DepartUpdate.Size = new System.Drawing.Size(52, 22);
            this.DepartUpdate.Text = "修改";
            this.DepartUpdate.Click += new System.EventHandler(this.修改计量单位ToolStripMenuItem_Click);
            // 
            // DepartDel
            // 
            this.DepartDel.Image = global::BrameTo.Properties.Resources.delete;
            this.DepartDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartDel.Name = "DepartDel";
            this.DepartDel.Size = new System.Drawing.Size(52, 22);
            this.DepartDel.Text = "删除";
            this.DepartDel.Click += new System.EventHandler(this.删除计量单位ToolStripMenuItem_Click);
            // 
            // DepartRefresh
            // 
            this.DepartRefresh.BackColor = System.Drawing.Color.Transparent;
            this.DepartRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.DepartRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartRefresh.Name = "DepartRefresh";
            this.DepartRefresh.Size = new System.Drawing.Size(52, 22);
            this.DepartRefresh.Text = "刷新";
            this.DepartRefresh.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::BrameTo.Properties.Resources.table_add;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(84, 25);
            this.toolStripMenuItem3.Text = "添加分组";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.添加分组ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::BrameTo.Properties.Resources.table_edit;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(84, 25);
            this.toolStripMenuItem5.Text = "修改分组";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.修改分组ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::BrameTo.Properties.Resources.table_delete;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(84, 25);
            this.toolStripMenuItem4.Text = "删除分组";
            // 
            // SaveCreateUser
            // 
            this.SaveCreateUser.Enabled = false;
            this.SaveCreateUser.Image = ((System.Drawing.Image)(resources.GetObject("SaveCreateUser.Image")));
            this.SaveCreateUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveCreateUser.Name = "SaveCreateUser";
            this.SaveCreateUser.Size = new System.Drawing.Size(52, 22);
            this.SaveCreateUser.Text = "保存";
            this.SaveCreateUser.Visible = false;
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 22);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 25);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.lblCount,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 468);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(729, 25);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new System.Drawing.Size(30, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.White;
            this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNum.Enter += new System.EventHandler(this.txtNum_Leave);
            this.txtNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNum_KeyPress);
            // 
            // lblCount
            // 
            this.lblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 22);
            this.lblCount.Text = "/";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel2.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "30";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.Leave += new System.EventHandler(this.txtPage_Leave);
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // txt_cComunitCode
            // 
            this.txt_cComunitCode.DataPropertyName = "cComunitCode";
            this.txt_cComunitCode.HeaderText = "单位编码";
            this.txt_cComunitCode.Name = "txt_cComunitCode";
            this.txt_cComunitCode.ReadOnly = true;
            // 
            // txt_cComUnitName
            // 
            this.txt_cComUnitName.DataPropertyName = "cComUnitName";
            this.txt_cComUnitName.HeaderText = "单位名称";
            this.txt_cComUnitName.Name = "txt_cComUnitName";
            this.txt_cComUnitName.ReadOnly = true;
            // 
            // txt_cGroupCode
            // 
            this.txt_cGroupCode.DataPropertyName = "cGroupCode";
            this.txt_cGroupCode.HeaderText = "单位组别编码";
            this.txt_cGroupCode.Name = "txt_cGroupCode";
            this.txt_cGroupCode.ReadOnly = true;
            // 
            // txt_cGroupName
            // 
            this.txt_cGroupName.DataPropertyName = "cGroupName";
            this.txt_cGroupName.HeaderText = "单位组别名称";
            this.txt_cGroupName.Name = "txt_cGroupName";
            this.txt_cGroupName.ReadOnly = true;
            // 
            // txt_iGroupType
            // 
            this.txt_iGroupType.DataPropertyName = "iGroupType";
            this.txt_iGroupType.HeaderText = "计量单位组类别";
            this.txt_iGroupType.Name = "txt_iGroupType";
            this.txt_iGroupType.ReadOnly = true;
            // 
            // txt_cBarCode
            // 
            this.txt_cBarCode.DataPropertyName = "cBarCode";
            this.txt_cBarCode.HeaderText = "条形编码";
            this.txt_cBarCode.Name = "txt_cBarCode";
            this.txt_cBarCode.ReadOnly = true;
            // 
            // txt_bMainUnit
            // 
            this.txt_bMainUnit.DataPropertyName = "bMainUnit";
            this.txt_bMainUnit.HeaderText = "计量单位标志";
            this.txt_bMainUnit.Name = "txt_bMainUnit";
            this.txt_bMainUnit.ReadOnly = true;
            // 
            // txt_iChangRate
            // 
            this.txt_iChangRate.DataPropertyName = "iChangRate";
            this.txt_iChangRate.HeaderText = "换算率";
            this.txt_iChangRate.Name = "txt_iChangRate";
            this.txt_iChangRate.ReadOnly = true;
            // 
            // contextMenuStrip_tree
            // 
            this.contextMenuStrip_tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加分组ToolStripMenuItem,
            this.删除分组ToolStripMenuItem,
            this.修改分组ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.增加计量单位ToolStripMenuItem,
            this.删除计量单位ToolStripMenuItem,
            this.修改计量单位ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.刷新ToolStripMenuItem});
            this.contextMenuStrip_tree.Name = "contextMenuStrip_tree";
            this.contextMenuStrip_tree.Size = new System.Drawing.Size(149, 170);
            // 
            // 添加分组ToolStripMenuItem
            // 
            this.添加分组ToolStripMenuItem.Image = global::BrameTo.Properties.Resources.table_add;
            this.添加分组ToolStripMenuItem.Name = "添加分组ToolStripMenuItem";
            this.添加分组ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加分组ToolStripMenuItem.Text = "添加分组";
            this.添加分组ToolStripMenuItem.Click += new System.EventHandler(this.添加分组ToolStripMenuItem_Click);
            // 
            // 删除分组ToolStripMenuItem
            // 
            this.删除分组ToolStripMenuItem.Image = global::BrameTo.Properties.Resources.table_delete;
            this.删除分组ToolStripMenuItem.Name = "删除分组ToolStripMenuItem";
            this.删除分组ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除分组ToolStripMenuItem.Text = "删除分组";
            this.删除分组ToolStripMenuItem.Click += new System.EventHandler(this.删除分组ToolStripMenuItem_Click);
            // 
            // 修改分组ToolStripMenuItem
            // 
            this.修改分组ToolStripMenuItem.Image = global::BrameTo.Properties.Resources.table_edit;
            this.修改分组ToolStripMenuItem.Name = "修改分组ToolStripMenuItem";
            this.修改分组ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改分组ToolStripMenuItem.Text = "修改分组";
            this.修改分组ToolStripMenuItem.Click += new System.EventHandler(this.修改分组ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // 增加计量单位ToolStripMenuItem
            // 
            this.增加计量单位ToolStripMenuItem.Image = global::BrameTo.Properties.Resources.@add;
            this.增加计量单位ToolStripMenuItem.Name = "增加计量单位ToolStripMenuItem";
            this.增加计量单位ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.增加计量单位ToolStripMenuItem.Text = "增加计量单位";
            this.增加计量单位ToolStripMenuItem.Click += new System.EventHandler(this.增加计量单位ToolStripMenuItem_Click);
            // 
            // 删除计量单位ToolStripMenuItem
            // 
            this.删除计量单位ToolStripMenuItem.Image = global::BrameTo.Properties.Resources.delete;
            this.删除计量单位ToolStripMenuItem.Name = "删除计量单位ToolStripMenuItem";
            this.删除计量单位ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除计量单位ToolStripMenuItem.Text = "删除计量单位";
            this.删除计量单位ToolStripMenuItem.Click += new System.EventHandler(this.删除计量单位ToolStripMenuItem_Click);
            // 
            // 修改计量单位ToolStripMenuItem
            // 
            this.修改计量单位ToolStripMenuItem.Image = global::BrameTo.Properties.Resources.pencil;
            this.修改计量单位ToolStripMenuItem.Name = "修改计量单位ToolStripMenuItem";
            this.修改计量单位ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改计量单位ToolStripMenuItem.Text = "修改计量单位";
            this.修改计量单位ToolStripMenuItem.Click += new System.EventHandler(this.修改计量单位ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // Computation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.panel_left);
            this.Name = "Computation";
            this.Size = new System.Drawing.Size(956, 493);
            this.Load += new System.EventHandler(this.Computation_Load);
            this.panel_left.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel_mian.ResumeLayout(false);
            this.panel_mian.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgw_Computation)).EndInit();
            this.Departtool.ResumeLayout(false);
            this.Departtool.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip_tree.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.Panel panel_mian;
        private System.Windows.Forms.DataGridView dgw_Computation;
        private HG.Controls.TreeList.TreeViewAdv tree_Computation;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_tree;
        private System.Windows.Forms.ToolStripMenuItem 添加分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 增加计量单位ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除计量单位ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改计量单位ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip Departtool;
        private System.Windows.Forms.ToolStripButton DepartAdd;
        private System.Windows.Forms.ToolStripButton DepartUpdate;
        private System.Windows.Forms.ToolStripButton DepartDel;
        private System.Windows.Forms.ToolStripButton DepartRefresh;
        private System.Windows.Forms.ToolStripButton SaveCreateUser;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cComunitCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cComUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cGroupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_iGroupType;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_bMainUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_iChangRate;
    }
}
