namespace BrameTo.ReadManage.User_Controls
{
    partial class ReadRenewPage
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panl_renewPage = new BasicPanel();
            this.grdMyFile = new System.Windows.Forms.DataGridView();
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
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckbId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RecordTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RenewReadEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RenewReadUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordStateTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RenewContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RenewReadUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadInfoId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panl_renewPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panl_renewPage
            // 
            this.panl_renewPage.Controls.Add(this.grdMyFile);
            this.panl_renewPage.Controls.Add(this.toolStrip);
            this.panl_renewPage.Controls.Add(this.tool);
            this.panl_renewPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_renewPage.Location = new System.Drawing.Point(0, 0);
            this.panl_renewPage.Name = "panl_renewPage";
            this.panl_renewPage.Size = new System.Drawing.Size(838, 501);
            this.panl_renewPage.TabIndex = 0;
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
            this.RenewReadEndTime,
            this.RenewReadUser,
            this.RecordStateTxt,
            this.OperateUser,
            this.OperateTime,
            this.ApplyTime,
            this.InsertTime,
            this.RenewContent,
            this.RecordState,
            this.OperateUserId,
            this.RenewReadUserId,
            this.RecordId,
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
            this.grdMyFile.Size = new System.Drawing.Size(838, 451);
            this.grdMyFile.TabIndex = 15;
            this.grdMyFile.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMyFile_CellDoubleClick);
            this.grdMyFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMyFile_CellContentClick);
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
            this.toolStrip.Location = new System.Drawing.Point(0, 476);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(838, 25);
            this.toolStrip.TabIndex = 17;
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
            this.tool.Size = new System.Drawing.Size(838, 25);
            this.tool.TabIndex = 16;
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
            this.toolStripButton3.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton3.Text = "申请续借";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton5.Text = "归还";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::BrameTo.Properties.Resources.accept;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "同意请求";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::BrameTo.Properties.Resources.cross;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "拒绝请求";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton4.Text = "催还";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            this.RecordTitle.DataPropertyName = "RenewTitle";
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
            // RenewReadEndTime
            // 
            this.RenewReadEndTime.DataPropertyName = "RenewReadEndTime";
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.RenewReadEndTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.RenewReadEndTime.HeaderText = "续借时间";
            this.RenewReadEndTime.Name = "RenewReadEndTime";
            this.RenewReadEndTime.ReadOnly = true;
            this.RenewReadEndTime.Width = 120;
            // 
            // RenewReadUser
            // 
            this.RenewReadUser.DataPropertyName = "RenewReadUser";
            this.RenewReadUser.HeaderText = "请求用户";
            this.RenewReadUser.Name = "RenewReadUser";
            this.RenewReadUser.ReadOnly = true;
            this.RenewReadUser.Width = 80;
            // 
            // RecordStateTxt
            // 
            this.RecordStateTxt.DataPropertyName = "RecordStateTxt";
            this.RecordStateTxt.HeaderText = "记录状态";
            this.RecordStateTxt.Name = "RecordStateTxt";
            this.RecordStateTxt.ReadOnly = true;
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
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.OperateTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.OperateTime.HeaderText = "操作时间";
            this.OperateTime.Name = "OperateTime";
            this.OperateTime.ReadOnly = true;
            // 
            // ApplyTime
            // 
            this.ApplyTime.DataPropertyName = "ApplyTime";
            this.ApplyTime.HeaderText = "请求时间";
            this.ApplyTime.Name = "ApplyTime";
            this.ApplyTime.ReadOnly = true;
            this.ApplyTime.Visible = false;
            // 
            // InsertTime
            // 
            this.InsertTime.DataPropertyName = "InsertTime";
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.InsertTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.InsertTime.HeaderText = "记录时间";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.ReadOnly = true;
            // 
            // RenewContent
            // 
            this.RenewContent.DataPropertyName = "RenewContent";
            this.RenewContent.HeaderText = "RenewContent";
            this.RenewContent.Name = "RenewContent";
            this.RenewContent.ReadOnly = true;
            this.RenewContent.Visible = false;
            // 
            // RecordState
            // 
            this.RecordState.DataPropertyName = "State";
            this.RecordState.HeaderText = "State";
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
            // RenewReadUserId
            // 
            this.RenewReadUserId.DataPropertyName = "RenewReadUserId";
            this.RenewReadUserId.HeaderText = "RenewReadUserId";
            this.RenewReadUserId.Name = "RenewReadUserId";
            this.RenewReadUserId.ReadOnly = true;
            this.RenewReadUserId.Visible = false;
            // 
            // RecordId
            // 
            this.RecordId.DataPropertyName = "RecordId";
            this.RecordId.HeaderText = "RecordId";
            this.RecordId.Name = "RecordId";
            this.RecordId.ReadOnly = true;
            this.RecordId.Visible = false;
            // 
            // ReadInfoId
            // 
            this.ReadInfoId.DataPropertyName = "ReadInfoId";
            this.ReadInfoId.HeaderText = "ReadInfoId";
            this.ReadInfoId.Name = "ReadInfoId";
            this.ReadInfoId.ReadOnly = true;
            this.ReadInfoId.Visible = false;
            // 
            // ReadRenewPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panl_renewPage);
            this.Name = "ReadRenewPage";
            this.Size = new System.Drawing.Size(838, 501);
            this.panl_renewPage.ResumeLayout(false);
            this.panl_renewPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tool.ResumeLayout(false);
            this.tool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BasicPanel panl_renewPage;
        private System.Windows.Forms.DataGridView grdMyFile;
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
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStrip tool;
        private System.Windows.Forms.ToolStripButton btnOutOpen;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        public System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ckbId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RenewReadEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RenewReadUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordStateTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RenewContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordState;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RenewReadUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadInfoId;
    }
}
