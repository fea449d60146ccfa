namespace BrameTo.ReadManage
{
    partial class MyRead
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pan_left = new System.Windows.Forms.Panel();
            this.tree = new System.Windows.Forms.TreeView();
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.panl_right = new BrameTo.BasicPanel();
            this.pan_main = new System.Windows.Forms.Panel();
            this.grdMyFile = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckbId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RecordTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordStateTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadBeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadInfoId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSumPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tool = new System.Windows.Forms.ToolStrip();
            this.btnOutOpen = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.selfSpliter1 = new BrameTo.SelfSpliter();
            this.pan_left.SuspendLayout();
            this.panl_right.SuspendLayout();
            this.pan_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_left
            // 
            this.pan_left.Controls.Add(this.tree);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(200, 612);
            this.pan_left.TabIndex = 0;
            // 
            // tree
            // 
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.ImageIndex = 0;
            this.tree.ImageList = this.img;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(200, 612);
            this.tree.TabIndex = 0;
            this.tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            this.tree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tree_BeforeSelect);
            // 
            // img
            // 
            this.img.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.img.ImageSize = new System.Drawing.Size(16, 16);
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panl_right
            // 
            this.panl_right.Controls.Add(this.pan_main);
            this.panl_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_right.Location = new System.Drawing.Point(208, 0);
            this.panl_right.Name = "panl_right";
            this.panl_right.Size = new System.Drawing.Size(541, 612);
            this.panl_right.TabIndex = 15;
            // 
            // pan_main
            // 
            this.pan_main.Controls.Add(this.grdMyFile);
            this.pan_main.Controls.Add(this.toolStrip);
            this.pan_main.Controls.Add(this.tool);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(541, 612);
            this.pan_main.TabIndex = 2;
            // 
            // grdMyFile
            // 
            this.grdMyFile.AllowUserToAddRows = false;
            this.grdMyFile.AllowUserToDeleteRows = false;
            this.grdMyFile.AllowUserToResizeRows = false;
            this.grdMyFile.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdMyFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMyFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMyFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ckbId,
            this.RecordTitle,
            this.ReadNo,
            this.ReadInfo,
            this.RecordSum,
            this.RecordStateTxt,
            this.ReadUser,
            this.ReadBeginTime,
            this.ReadEndTime,
            this.OperateUser,
            this.OperateTime,
            this.InsertTime,
            this.RecordDes,
            this.RecordState,
            this.OperateUserId,
            this.ReadUserId,
            this.ReadInfoId});
            this.grdMyFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMyFile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMyFile.Location = new System.Drawing.Point(0, 25);
            this.grdMyFile.MultiSelect = false;
            this.grdMyFile.Name = "grdMyFile";
            this.grdMyFile.ReadOnly = true;
            this.grdMyFile.RowHeadersVisible = false;
            this.grdMyFile.RowTemplate.Height = 23;
            this.grdMyFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMyFile.Size = new System.Drawing.Size(541, 562);
            this.grdMyFile.TabIndex = 5;
            this.grdMyFile.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMyFile_CellDoubleClick);
            this.grdMyFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMyFile_CellContentClick);
            this.grdMyFile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdMyFile_DataBindingComplete);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 50;
            // 
            // ckbId
            // 
            this.ckbId.HeaderText = "全选";
            this.ckbId.Name = "ckbId";
            this.ckbId.ReadOnly = true;
            // 
            // RecordTitle
            // 
            this.RecordTitle.DataPropertyName = "RecordTitle";
            this.RecordTitle.HeaderText = "任务主题";
            this.RecordTitle.Name = "RecordTitle";
            this.RecordTitle.ReadOnly = true;
            // 
            // ReadNo
            // 
            this.ReadNo.DataPropertyName = "ReadNo";
            this.ReadNo.HeaderText = "档案编号";
            this.ReadNo.Name = "ReadNo";
            this.ReadNo.ReadOnly = true;
            // 
            // ReadInfo
            // 
            this.ReadInfo.DataPropertyName = "ReadInfo";
            this.ReadInfo.HeaderText = "档案名称";
            this.ReadInfo.Name = "ReadInfo";
            this.ReadInfo.ReadOnly = true;
            this.ReadInfo.Width = 200;
            // 
            // RecordSum
            // 
            this.RecordSum.DataPropertyName = "RecordSum";
            this.RecordSum.HeaderText = "借阅数量";
            this.RecordSum.Name = "RecordSum";
            this.RecordSum.ReadOnly = true;
            // 
            // RecordStateTxt
            // 
            this.RecordStateTxt.DataPropertyName = "RecordStateTxt";
            this.RecordStateTxt.HeaderText = "记录状态";
            this.RecordStateTxt.Name = "RecordStateTxt";
            this.RecordStateTxt.ReadOnly = true;
            // 
            // ReadUser
            // 
            this.ReadUser.DataPropertyName = "ReadUser";
            this.ReadUser.HeaderText = "请求用户";
            this.ReadUser.Name = "ReadUser";
            this.ReadUser.ReadOnly = true;
            this.ReadUser.Width = 80;
            // 
            // ReadBeginTime
            // 
            this.ReadBeginTime.DataPropertyName = "ReadBeginTime";
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.ReadBeginTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.ReadBeginTime.HeaderText = "请求时间";
            this.ReadBeginTime.Name = "ReadBeginTime";
            this.ReadBeginTime.ReadOnly = true;
            this.ReadBeginTime.Width = 120;
            // 
            // ReadEndTime
            // 
            this.ReadEndTime.DataPropertyName = "ReadEndTime";
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.ReadEndTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.ReadEndTime.HeaderText = "结束时间";
            this.ReadEndTime.Name = "ReadEndTime";
            this.ReadEndTime.ReadOnly = true;
            // 
            // OperateUser
            // 
            this.OperateUser.DataPropertyName = "OperateUser";
            this.OperateUser.HeaderText = "操作人";
            this.OperateUser.Name = "OperateUser";
            this.OperateUser.ReadOnly = true;
            // 
            // OperateTime
            // 
            this.OperateTime.DataPropertyName = "OperateTime";
            dataGridViewCellStyle5.Format = "g";
            dataGridViewCellStyle5.NullValue = null;
            this.OperateTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.OperateTime.HeaderText = "操作时间";
            this.OperateTime.Name = "OperateTime";
            this.OperateTime.ReadOnly = true;
            // 
            // InsertTime
            // 
            this.InsertTime.DataPropertyName = "InsertTime";
            dataGridViewCellStyle6.Format = "g";
            dataGridViewCellStyle6.NullValue = null;
            this.InsertTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.InsertTime.HeaderText = "记录插入时间";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.ReadOnly = true;
            // 
            // RecordDes
            // 
            this.RecordDes.DataPropertyName = "RecordDes";
            this.RecordDes.HeaderText = "RecordDes";
            this.RecordDes.Name = "RecordDes";
            this.RecordDes.ReadOnly = true;
            this.RecordDes.Visible = false;
            // 
            // RecordState
            // 
            this.RecordState.DataPropertyName = "RecordState";
            this.RecordState.HeaderText = "RecordState";
            this.RecordState.Name = "RecordState";
            this.RecordState.ReadOnly = true;
            this.RecordState.Visible = false;
            // 
            // OperateUserId
            // 
            this.OperateUserId.DataPropertyName = "OperateUserId";
            this.OperateUserId.HeaderText = "OperateUserId";
            this.OperateUserId.Name = "OperateUserId";
            this.OperateUserId.ReadOnly = true;
            this.OperateUserId.Visible = false;
            // 
            // ReadUserId
            // 
            this.ReadUserId.DataPropertyName = "ReadUserId";
            this.ReadUserId.HeaderText = "ReadUserId";
            this.ReadUserId.Name = "ReadUserId";
            this.ReadUserId.ReadOnly = true;
            this.ReadUserId.Visible = false;
            // 
            // ReadInfoId
            // 
            this.ReadInfoId.DataPropertyName = "ReadInfoId";
            this.ReadInfoId.HeaderText = "ReadInfoId";
            this.ReadInfoId.Name = "ReadInfoId";
            this.ReadInfoId.ReadOnly = true;
            this.ReadInfoId.Visible = false;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.lblSumPage,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3});
            this.toolStrip.Location = new System.Drawing.Point(0, 587);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(541, 25);
            this.toolStrip.TabIndex = 14;
            this.toolStrip.Text = "待办工具栏";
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
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(30, 25);
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSumPage
            // 
            this.lblSumPage.Name = "lblSumPage";
            this.lblSumPage.Size = new System.Drawing.Size(44, 22);
            this.lblSumPage.Text = "共几页";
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
            this.txtPage.Text = "25";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // tool
            // 
            this.tool.BackColor = System.Drawing.Color.Transparent;
            this.tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOutOpen,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripButton4});
            this.tool.Location = new System.Drawing.Point(0, 0);
            this.tool.Name = "tool";
            this.tool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tool.Size = new System.Drawing.Size(541, 25);
            this.tool.TabIndex = 6;
            this.tool.Text = "toolStrip1";
            // 
            // btnOutOpen
            // 
            this.btnOutOpen.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutOpen.Name = "btnOutOpen";
            this.btnOutOpen.Size = new System.Drawing.Size(52, 22);
            this.btnOutOpen.Text = "查看";
            this.btnOutOpen.ToolTipText = "查看详细";
            this.btnOutOpen.Click += new System.EventHandler(this.btnOutOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.ToolTipText = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton3.Text = "申请续借";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton5.Text = "归还";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::BrameTo.Properties.Resources.accept;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "同意请求";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = global::BrameTo.Properties.Resources.cross;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "拒绝请求";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton4.Text = "催还";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.Azure;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.pan_left;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(200, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 1;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // MyRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panl_right);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.pan_left);
            this.Name = "MyRead";
            this.Size = new System.Drawing.Size(749, 612);
            this.Load += new System.EventHandler(this.MyFile_Load);
            this.pan_left.ResumeLayout(false);
            this.panl_right.ResumeLayout(false);
            this.pan_main.ResumeLayout(false);
            this.pan_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tool.ResumeLayout(false);
            this.tool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_left;
        private SelfSpliter selfSpliter1;
        public System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.DataGridView grdMyFile;
        private System.Windows.Forms.ToolStrip tool;
        private System.Windows.Forms.ToolStripButton btnOutOpen;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ImageList img;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel lblSumPage;
        public BasicPanel panl_right;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.TreeView tree;
        public System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ckbId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordStateTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadBeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordState;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadInfoId;

    }
}
