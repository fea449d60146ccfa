namespace BrameTo.ReadManage.User_Controls
{
    partial class addRelationReadInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            HG.Controls.Tree.TreeColumn treeColumn1 = new HG.Controls.Tree.TreeColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._icon = new HG.Controls.Tree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.Tree.NodeControls.NodeTextBox();
            this.pan_fill = new BasicPanel();
            this.basicPanel3 = new BasicPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSumPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.basicPanel2 = new BasicPanel();
            this.grv_readInfolist = new System.Windows.Forms.DataGridView();
            this.basicPanel1 = new BasicPanel();
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveAndExit = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.pan_left = new BasicPanel();
            this._treeView = new HG.Controls.Tree.TreeViewAdv();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollFiles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadLendSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadScrappedSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InserAuthor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pan_fill.SuspendLayout();
            this.basicPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).BeginInit();
            this.basicPanel1.SuspendLayout();
            this.Headtool.SuspendLayout();
            this.pan_left.SuspendLayout();
            this.SuspendLayout();
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            // 
            // pan_fill
            // 
            this.pan_fill.BackColor = System.Drawing.Color.Transparent;
            this.pan_fill.Controls.Add(this.basicPanel3);
            this.pan_fill.Controls.Add(this.basicPanel2);
            this.pan_fill.Controls.Add(this.basicPanel1);
            this.pan_fill.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_fill.Location = new System.Drawing.Point(192, 0);
            this.pan_fill.Name = "pan_fill";
            this.pan_fill.Size = new System.Drawing.Size(403, 315);
            this.pan_fill.TabIndex = 1;
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.toolStrip1);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel3.Location = new System.Drawing.Point(0, 286);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(403, 27);
            this.basicPanel3.TabIndex = 40;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator4,
            this.txtNum,
            this.toolStripSeparator5,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator6,
            this.lblSumPage,
            this.toolStripLabel4,
            this.txtPage,
            this.toolStripLabel5,
            this.toolStripLabel6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(403, 25);
            this.toolStrip1.TabIndex = 37;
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
            this.btnFirst.Click += new System.EventHandler(this.PageList_Click);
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
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.White;
            this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.Text = "1";
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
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
            this.btnNext.Click += new System.EventHandler(this.PageList_Click);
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
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSumPage
            // 
            this.lblSumPage.Name = "lblSumPage";
            this.lblSumPage.Size = new System.Drawing.Size(44, 22);
            this.lblSumPage.Text = "共几页";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel4.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "15";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel5.Text = "条";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(101, 17);
            this.toolStripLabel6.Text = "正在异步加载中...";
            this.toolStripLabel6.Visible = false;
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.grv_readInfolist);
            this.basicPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel2.Location = new System.Drawing.Point(0, 26);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(403, 260);
            this.basicPanel2.TabIndex = 39;
            // 
            // grv_readInfolist
            // 
            this.grv_readInfolist.AllowUserToAddRows = false;
            this.grv_readInfolist.AllowUserToDeleteRows = false;
            this.grv_readInfolist.AllowUserToResizeRows = false;
            this.grv_readInfolist.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_readInfolist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grv_readInfolist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ID,
            this.ReadNo,
            this.ReadName,
            this.ReadType,
            this.ReadSum,
            this.ReadState,
            this.stateText,
            this.InsertTime,
            this.RollType,
            this.ReadInfo,
            this.RollInfo,
            this.RollFiles,
            this.ReadDescribe,
            this.ReadLendSum,
            this.ReadScrappedSum,
            this.InserAuthor,
            this.UpdateTime});
            this.grv_readInfolist.Dock = System.Windows.Forms.DockStyle.Top;
            this.grv_readInfolist.GridColor = System.Drawing.Color.White;
            this.grv_readInfolist.Location = new System.Drawing.Point(0, 0);
            this.grv_readInfolist.MultiSelect = false;
            this.grv_readInfolist.Name = "grv_readInfolist";
            this.grv_readInfolist.ReadOnly = true;
            this.grv_readInfolist.RowHeadersVisible = false;
            this.grv_readInfolist.RowTemplate.Height = 23;
            this.grv_readInfolist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_readInfolist.Size = new System.Drawing.Size(403, 257);
            this.grv_readInfolist.TabIndex = 36;
            this.grv_readInfolist.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_readInfolist_CellContentClick);
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.Headtool);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(403, 26);
            this.basicPanel1.TabIndex = 38;
            // 
            // Headtool
            // 
            this.Headtool.BackColor = System.Drawing.Color.Transparent;
            this.Headtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btOK,
            this.tsBtnSaveAndExit,
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Headtool.Size = new System.Drawing.Size(403, 25);
            this.Headtool.TabIndex = 7;
            this.Headtool.Text = "toolStrip1";
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.add;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(76, 22);
            this.btOK.Text = "添加选中";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // tsBtnSaveAndExit
            // 
            this.tsBtnSaveAndExit.Image = global::BrameTo.Properties.Resources.accept;
            this.tsBtnSaveAndExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveAndExit.Name = "tsBtnSaveAndExit";
            this.tsBtnSaveAndExit.Size = new System.Drawing.Size(112, 22);
            this.tsBtnSaveAndExit.Text = "保存所有并退出";
            this.tsBtnSaveAndExit.Click += new System.EventHandler(this.tsBtnSaveAndExit_Click);
            // 
            // btClose
            // 
            this.btClose.Image = global::BrameTo.Properties.Resources.delete;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(136, 22);
            this.btClose.Text = "取消所有添加并退出";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pan_left
            // 
            this.pan_left.BackColor = System.Drawing.Color.Transparent;
            this.pan_left.Controls.Add(this._treeView);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(192, 328);
            this.pan_left.TabIndex = 0;
            // 
            // _treeView
            // 
            this._treeView.BackColor = System.Drawing.Color.White;
            this._treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            treeColumn1.Header = "Name";
            treeColumn1.Width = 250;
            this._treeView.Columns.Add(treeColumn1);
            this._treeView.Cursor = System.Windows.Forms.Cursors.Default;
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.DragDropMarkColor = System.Drawing.Color.Black;
            this._treeView.FullRowSelect = true;
            this._treeView.LineColor = System.Drawing.SystemColors.ControlDark;
            this._treeView.LoadOnDemand = true;
            this._treeView.Location = new System.Drawing.Point(0, 0);
            this._treeView.Model = null;
            this._treeView.Name = "_treeView";
            this._treeView.NodeControls.Add(this._icon);
            this._treeView.NodeControls.Add(this._name);
            this._treeView.SelectedNode = null;
            this._treeView.ShowNodeToolTips = true;
            this._treeView.Size = new System.Drawing.Size(192, 328);
            this._treeView.TabIndex = 4;
            this._treeView.Text = "treeViewAdv1";
            this._treeView.KeyUp += new System.Windows.Forms.KeyEventHandler(this._treeView_KeyUp);
            this._treeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseClick);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 50F;
            this.Column1.HeaderText = "全选";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.TrueValue = "";
            this.Column1.Width = 50;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.FillWeight = 23F;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Width = 23;
            // 
            // ReadNo
            // 
            this.ReadNo.DataPropertyName = "ReadNo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.ReadNo.HeaderText = "档案编号";
            this.ReadNo.Name = "ReadNo";
            this.ReadNo.ReadOnly = true;
            // 
            // ReadName
            // 
            this.ReadName.DataPropertyName = "ReadName";
            this.ReadName.FillWeight = 240F;
            this.ReadName.HeaderText = "档案名称";
            this.ReadName.Name = "ReadName";
            this.ReadName.ReadOnly = true;
            this.ReadName.Width = 240;
            // 
            // ReadType
            // 
            this.ReadType.DataPropertyName = "ReadType";
            this.ReadType.FillWeight = 70F;
            this.ReadType.HeaderText = "档案类型";
            this.ReadType.Name = "ReadType";
            this.ReadType.ReadOnly = true;
            this.ReadType.Width = 70;
            // 
            // ReadSum
            // 
            this.ReadSum.DataPropertyName = "ReadSum";
            this.ReadSum.FillWeight = 89F;
            this.ReadSum.HeaderText = "档案剩余数量";
            this.ReadSum.Name = "ReadSum";
            this.ReadSum.ReadOnly = true;
            this.ReadSum.Width = 89;
            // 
            // ReadState
            // 
            this.ReadState.DataPropertyName = "ReadState";
            this.ReadState.FillWeight = 89F;
            this.ReadState.HeaderText = "ReadState";
            this.ReadState.Name = "ReadState";
            this.ReadState.ReadOnly = true;
            this.ReadState.Visible = false;
            this.ReadState.Width = 89;
            // 
            // stateText
            // 
            this.stateText.DataPropertyName = "stateText";
            this.stateText.HeaderText = "档案状态";
            this.stateText.Name = "stateText";
            this.stateText.ReadOnly = true;
            // 
            // InsertTime
            // 
            this.InsertTime.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.InsertTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.InsertTime.FillWeight = 110F;
            this.InsertTime.HeaderText = "修改时间";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.ReadOnly = true;
            this.InsertTime.Width = 110;
            // 
            // RollType
            // 
            this.RollType.DataPropertyName = "RollType";
            this.RollType.HeaderText = "RollType";
            this.RollType.Name = "RollType";
            this.RollType.ReadOnly = true;
            this.RollType.Visible = false;
            // 
            // ReadInfo
            // 
            this.ReadInfo.DataPropertyName = "ReadInfo";
            this.ReadInfo.HeaderText = "ReadInfo";
            this.ReadInfo.Name = "ReadInfo";
            this.ReadInfo.ReadOnly = true;
            this.ReadInfo.Visible = false;
            // 
            // RollInfo
            // 
            this.RollInfo.DataPropertyName = "RollInfo";
            this.RollInfo.HeaderText = "RollInfo";
            this.RollInfo.Name = "RollInfo";
            this.RollInfo.ReadOnly = true;
            this.RollInfo.Visible = false;
            // 
            // RollFiles
            // 
            this.RollFiles.DataPropertyName = "RollFiles";
            this.RollFiles.HeaderText = "RollFiles";
            this.RollFiles.Name = "RollFiles";
            this.RollFiles.ReadOnly = true;
            this.RollFiles.Visible = false;
            // 
            // ReadDescribe
            // 
            this.ReadDescribe.DataPropertyName = "ReadDescribe";
            this.ReadDescribe.HeaderText = "ReadDescribe";
            this.ReadDescribe.Name = "ReadDescribe";
            this.ReadDescribe.ReadOnly = true;
            this.ReadDescribe.Visible = false;
            // 
            // ReadLendSum
            // 
            this.ReadLendSum.DataPropertyName = "ReadLendSum";
            this.ReadLendSum.HeaderText = "ReadLendSum";
            this.ReadLendSum.Name = "ReadLendSum";
            this.ReadLendSum.ReadOnly = true;
            this.ReadLendSum.Visible = false;
            // 
            // ReadScrappedSum
            // 
            this.ReadScrappedSum.DataPropertyName = "ReadScrappedSum";
            this.ReadScrappedSum.HeaderText = "ReadScrappedSum";
            this.ReadScrappedSum.Name = "ReadScrappedSum";
            this.ReadScrappedSum.ReadOnly = true;
            this.ReadScrappedSum.Visible = false;
            // 
            // InserAuthor
            // 
            this.InserAuthor.DataPropertyName = "InserAuthor";
            this.InserAuthor.HeaderText = "InserAuthor";
            this.InserAuthor.Name = "InserAuthor";
            this.InserAuthor.ReadOnly = true;
            this.InserAuthor.Visible = false;
            // 
            // UpdateTime
            // 
            this.UpdateTime.DataPropertyName = "InsertTime";
            this.UpdateTime.HeaderText = "UpdateTime";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.ReadOnly = true;
            this.UpdateTime.Visible = false;
            // 
            // addRelationReadInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(595, 328);
            this.Controls.Add(this.pan_fill);
            this.Controls.Add(this.pan_left);
            this.DoubleBuffered = true;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addRelationReadInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.HGIndex_Load);
            this.Controls.SetChildIndex(this.pan_left, 0);
            this.Controls.SetChildIndex(this.pan_fill, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pan_fill.ResumeLayout(false);
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).EndInit();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.pan_left.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BasicPanel pan_left;
        public HG.Controls.Tree.TreeViewAdv _treeView;
        private HG.Controls.Tree.NodeControls.NodeTextBox _name;
        private HG.Controls.Tree.NodeControls.NodeStateIcon _icon;
        private BasicPanel pan_fill;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel lblSumPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.DataGridView grv_readInfolist;
        private BasicPanel basicPanel2;
        private BasicPanel basicPanel1;
        private System.Windows.Forms.ToolStrip Headtool;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btClose;
        private BasicPanel basicPanel3;
        private System.Windows.Forms.ToolStripButton tsBtnSaveAndExit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadState;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateText;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadLendSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadScrappedSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn InserAuthor;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
    }
}
