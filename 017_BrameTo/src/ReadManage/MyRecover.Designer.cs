namespace BrameTo.ReadManage
{
    partial class MyRecover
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pan_left = new System.Windows.Forms.Panel();
            this.tree = new System.Windows.Forms.TreeView();
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.pan_main = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnal_right = new BasicPanel();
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
            this.grdMyFile = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpearTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OStateTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpearId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tool = new System.Windows.Forms.ToolStrip();
            this.btnOutOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.selfSpliter1 = new SelfSpliter();
            this.pan_left.SuspendLayout();
            this.pan_main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnal_right.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).BeginInit();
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
            // pan_main
            // 
            this.pan_main.Controls.Add(this.panel1);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(208, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(541, 612);
            this.pan_main.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnal_right);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(541, 612);
            this.panel1.TabIndex = 16;
            // 
            // pnal_right
            // 
            this.pnal_right.Controls.Add(this.toolStrip);
            this.pnal_right.Controls.Add(this.grdMyFile);
            this.pnal_right.Controls.Add(this.tool);
            this.pnal_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnal_right.Location = new System.Drawing.Point(0, 0);
            this.pnal_right.Name = "pnal_right";
            this.pnal_right.Size = new System.Drawing.Size(541, 612);
            this.pnal_right.TabIndex = 15;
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
            this.txtPage});
            this.toolStrip.Location = new System.Drawing.Point(0, 587);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(541, 25);
            this.toolStrip.TabIndex = 15;
            this.toolStrip.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "首页";
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new System.Drawing.Size(30, 22);
            this.btnPrevious.Text = "上一页";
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
            this.btnNext.Image = BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "下一页";
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "末页";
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
            this.txtPage.Text = "20";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
           
            // 
            // grdMyFile
            // 
            this.grdMyFile.AllowUserToAddRows = false;
            this.grdMyFile.AllowUserToDeleteRows = false;
            this.grdMyFile.AllowUserToResizeRows = false;
            this.grdMyFile.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdMyFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdMyFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMyFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ID,
            this.ReadName,
            this.ApplyTitle,
            this.Apply,
            this.DeleteSum,
            this.Opear,
            this.OpearTime,
            this.OStateTxt,
            this.InsertTime,
            this.ReadId,
            this.OState,
            this.ApplyId,
            this.OpearId,
            this.ApplyContent});
            this.grdMyFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMyFile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMyFile.Location = new System.Drawing.Point(0, 25);
            this.grdMyFile.MultiSelect = false;
            this.grdMyFile.Name = "grdMyFile";
            this.grdMyFile.ReadOnly = true;
            this.grdMyFile.RowHeadersVisible = false;
            this.grdMyFile.RowTemplate.Height = 23;
            this.grdMyFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMyFile.Size = new System.Drawing.Size(541, 587);
            this.grdMyFile.TabIndex = 8;
            this.grdMyFile.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMyFile_CellDoubleClick);
            this.grdMyFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMyFile_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "全选";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // ReadName
            // 
            this.ReadName.DataPropertyName = "ReadName";
            this.ReadName.HeaderText = "档案名称";
            this.ReadName.Name = "ReadName";
            this.ReadName.ReadOnly = true;
            // 
            // ApplyTitle
            // 
            this.ApplyTitle.DataPropertyName = "ApplyTitle";
            this.ApplyTitle.HeaderText = "主题";
            this.ApplyTitle.Name = "ApplyTitle";
            this.ApplyTitle.ReadOnly = true;
            // 
            // Apply
            // 
            this.Apply.DataPropertyName = "Apply";
            this.Apply.HeaderText = "申请人";
            this.Apply.Name = "Apply";
            this.Apply.ReadOnly = true;
            // 
            // DeleteSum
            // 
            this.DeleteSum.DataPropertyName = "DeleteSum";
            this.DeleteSum.HeaderText = "销毁数量";
            this.DeleteSum.Name = "DeleteSum";
            this.DeleteSum.ReadOnly = true;
            // 
            // Opear
            // 
            this.Opear.DataPropertyName = "Opear";
            this.Opear.HeaderText = "操作人";
            this.Opear.Name = "Opear";
            this.Opear.ReadOnly = true;
            // 
            // OpearTime
            // 
            this.OpearTime.DataPropertyName = "OpearTime";
            this.OpearTime.HeaderText = "操作时间";
            this.OpearTime.Name = "OpearTime";
            this.OpearTime.ReadOnly = true;
            // 
            // OStateTxt
            // 
            this.OStateTxt.DataPropertyName = "OStateTxt";
            this.OStateTxt.HeaderText = "状态";
            this.OStateTxt.Name = "OStateTxt";
            this.OStateTxt.ReadOnly = true;
            // 
            // InsertTime
            // 
            this.InsertTime.DataPropertyName = "InsertTime";
            this.InsertTime.HeaderText = "申请时间";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.ReadOnly = true;
            // 
            // ReadId
            // 
            this.ReadId.DataPropertyName = "ReadId";
            this.ReadId.HeaderText = "ReadId";
            this.ReadId.Name = "ReadId";
            this.ReadId.ReadOnly = true;
            this.ReadId.Visible = false;
            // 
            // OState
            // 
            this.OState.DataPropertyName = "OState";
            this.OState.HeaderText = "OState";
            this.OState.Name = "OState";
            this.OState.ReadOnly = true;
            this.OState.Visible = false;
            // 
            // ApplyId
            // 
            this.ApplyId.DataPropertyName = "ApplyId";
            this.ApplyId.HeaderText = "ApplyId";
            this.ApplyId.Name = "ApplyId";
            this.ApplyId.ReadOnly = true;
            this.ApplyId.Visible = false;
            // 
            // OpearId
            // 
            this.OpearId.DataPropertyName = "OpearId";
            this.OpearId.HeaderText = "OpearId";
            this.OpearId.Name = "OpearId";
            this.OpearId.ReadOnly = true;
            this.OpearId.Visible = false;
            // 
            // ApplyContent
            // 
            this.ApplyContent.DataPropertyName = "ApplyContent";
            this.ApplyContent.HeaderText = "ApplyContent";
            this.ApplyContent.Name = "ApplyContent";
            this.ApplyContent.ReadOnly = true;
            this.ApplyContent.Visible = false;
            // 
            // tool
            // 
            this.tool.BackColor = System.Drawing.Color.Transparent;
            this.tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOutOpen,
            this.toolStripButton2,
            this.toolStripButton1,
            this.btOK,
            this.btnDelete,
            this.btnRefresh});
            this.tool.Location = new System.Drawing.Point(0, 0);
            this.tool.Name = "tool";
            this.tool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tool.Size = new System.Drawing.Size(541, 25);
            this.tool.TabIndex = 7;
            this.tool.Text = "toolStrip1";
            // 
            // btnOutOpen
            // 
            this.btnOutOpen.Image = BrameTo.Properties.Resources.application_get;
            this.btnOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutOpen.Name = "btnOutOpen";
            this.btnOutOpen.Size = new System.Drawing.Size(76, 22);
            this.btnOutOpen.Text = "查看详细";
            this.btnOutOpen.ToolTipText = "拒绝";
            this.btnOutOpen.Click += new System.EventHandler(this.btnOutOpen_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = BrameTo.Properties.Resources.accept;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "同意请求";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = BrameTo.Properties.Resources.cross;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "拒绝请求";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btOK
            // 
            this.btOK.Enabled = false;
            this.btOK.Image = BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(76, 22);
            this.btOK.Text = "恢复档案";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = BrameTo.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(76, 22);
            this.btnDelete.Text = "删除记录";
            this.btnDelete.ToolTipText = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = BrameTo.Properties.Resources.arrow_refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            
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
            this.selfSpliter1.VisualStyle = VisualStyles.Win9x;
            // 
            // MyRecover
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.pan_left);
            this.Name = "MyRecover";
            this.Size = new System.Drawing.Size(749, 612);
            this.Load += new System.EventHandler(this.MyFile_Load);
            this.pan_left.ResumeLayout(false);
            this.pan_main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnal_right.ResumeLayout(false);
            this.pnal_right.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).EndInit();
            this.tool.ResumeLayout(false);
            this.tool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_left;
        private System.Windows.Forms.Panel pan_main;
        private SelfSpliter selfSpliter1;
        private System.Windows.Forms.TreeView tree;
        private System.Windows.Forms.ImageList img;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lblSumPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.DataGridView grdMyFile;
        private System.Windows.Forms.ToolStrip tool;
        private System.Windows.Forms.ToolStripButton btnOutOpen;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btnDelete;
        public BasicPanel pnal_right;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplyTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apply;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeleteSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opear;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpearTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OStateTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadId;
        private System.Windows.Forms.DataGridViewTextBoxColumn OState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpearId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplyContent;
    }
}
