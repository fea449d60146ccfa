namespace BrameTo.BPM
{
    partial class tabPending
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle statusStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle startTimeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdPending = new System.Windows.Forms.DataGridView();
            this.climage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clTrendID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTrendstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluserid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecordstaskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecordstopics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPlatename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluserrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTrendstarttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnExecutive = new System.Windows.Forms.ToolStripButton();
            this.btnCancelProcess = new System.Windows.Forms.ToolStripButton();
            this.trigSerch = new System.Windows.Forms.ToolStripButton();
            this.txttrigSerch = new System.Windows.Forms.ToolStripTextBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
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
            this.paintPanel = new BrameTo.Manage.ProcessDraw.PaintPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grdPending)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdPending
            // 
            this.grdPending.AllowUserToAddRows = false;
            this.grdPending.AllowUserToDeleteRows = false;
            this.grdPending.AllowUserToResizeRows = false;
            this.grdPending.BackgroundColor = System.Drawing.SystemColors.Window;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.White;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPending.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdPending.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPending.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climage,
            this.clTrendID,
            this.clTrendstatus,
            this.cluserid,
            this.clPrecordstaskid,
            this.clPrecordstopics,
            this.clNodeName,
            this.clPlatename,
            this.clstatus,
            this.cluserrealName,
            this.clTrendstarttime});
            this.grdPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPending.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdPending.Location = new System.Drawing.Point(0, 25);
            this.grdPending.Name = "grdPending";
            this.grdPending.ReadOnly = true;
            this.grdPending.RowHeadersVisible = false;
            this.grdPending.RowTemplate.Height = 23;
            this.grdPending.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPending.Size = new System.Drawing.Size(649, 204);
            this.grdPending.TabIndex = 7;
            this.grdPending.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPending_CellDoubleClick);
            this.grdPending.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPending_CellClick);
            this.grdPending.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdPending_DataBindingComplete);
            // 
            // climage
            // 
            this.climage.DataPropertyName = "image";
            this.climage.HeaderText = "";
            this.climage.MinimumWidth = 20;
            this.climage.Name = "climage";
            this.climage.ReadOnly = true;
            this.climage.Width = 20;
            // 
            // clTrendID
            // 
            this.clTrendID.DataPropertyName = "Trend_ID";
            this.clTrendID.HeaderText = "Trend_ID";
            this.clTrendID.Name = "clTrendID";
            this.clTrendID.ReadOnly = true;
            this.clTrendID.Visible = false;
            // 
            // clTrendstatus
            // 
            this.clTrendstatus.DataPropertyName = "Trend_status";
            this.clTrendstatus.HeaderText = "Trend_status";
            this.clTrendstatus.Name = "clTrendstatus";
            this.clTrendstatus.ReadOnly = true;
            this.clTrendstatus.Visible = false;
            // 
            // cluserid
            // 
            this.cluserid.DataPropertyName = "user_id";
            this.cluserid.HeaderText = "user_id";
            this.cluserid.Name = "cluserid";
            this.cluserid.ReadOnly = true;
            this.cluserid.Visible = false;
            // 
            // clPrecordstaskid
            // 
            this.clPrecordstaskid.DataPropertyName = "Precords_taskid";
            this.clPrecordstaskid.HeaderText = "任务代号";
            this.clPrecordstaskid.Name = "clPrecordstaskid";
            this.clPrecordstaskid.ReadOnly = true;
            this.clPrecordstaskid.Width = 150;
            // 
            // clPrecordstopics
            // 
            this.clPrecordstopics.DataPropertyName = "Precords_topics";
            this.clPrecordstopics.HeaderText = "任务主题";
            this.clPrecordstopics.Name = "clPrecordstopics";
            this.clPrecordstopics.ReadOnly = true;
            // 
            // clNodeName
            // 
            this.clNodeName.DataPropertyName = "NodeName";
            this.clNodeName.HeaderText = "步骤名";
            this.clNodeName.Name = "clNodeName";
            this.clNodeName.ReadOnly = true;
            // 
            // clPlatename
            // 
            this.clPlatename.DataPropertyName = "Plate_name";
            this.clPlatename.HeaderText = "流程名";
            this.clPlatename.Name = "clPlatename";
            this.clPlatename.ReadOnly = true;
            // 
            // clstatus
            // 
            this.clstatus.DataPropertyName = "status";
            statusStyle.Format = "G";
            statusStyle.NullValue = null;
            this.clstatus.DefaultCellStyle = statusStyle;
            this.clstatus.HeaderText = "状态";
            this.clstatus.Name = "clstatus";
            this.clstatus.ReadOnly = true;
            this.clstatus.Width = 70;
            // 
            // cluserrealName
            // 
            this.cluserrealName.DataPropertyName = "user_realName";
            this.cluserrealName.HeaderText = "承担人";
            this.cluserrealName.Name = "cluserrealName";
            this.cluserrealName.ReadOnly = true;
            // 
            // clTrendstarttime
            // 
            this.clTrendstarttime.DataPropertyName = "Trend_starttime";
            startTimeStyle.Format = "G";
            startTimeStyle.NullValue = null;
            this.clTrendstarttime.DefaultCellStyle = startTimeStyle;
            this.clTrendstarttime.HeaderText = "开始时间";
            this.clTrendstarttime.Name = "clTrendstarttime";
            this.clTrendstarttime.ReadOnly = true;
            this.clTrendstarttime.Width = 200;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExecutive,
            this.btnCancelProcess,
            this.trigSerch,
            this.txttrigSerch,
            this.btnRefresh});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(649, 25);
            this.toolStrip.TabIndex = 6;
            this.toolStrip.Text = "待办工具栏";
            // 
            // btnExecutive
            // 
            this.btnExecutive.Image = global::BrameTo.Properties.Resources.accept;
            this.btnExecutive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExecutive.Name = "btnExecutive";
            this.btnExecutive.Size = new System.Drawing.Size(52, 22);
            this.btnExecutive.Text = "执行";
            this.btnExecutive.Click += new System.EventHandler(this.btnExecutive_Click);
            // 
            // btnCancelProcess
            // 
            this.btnCancelProcess.Enabled = false;
            this.btnCancelProcess.Image = global::BrameTo.Properties.Resources.delete;
            this.btnCancelProcess.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelProcess.Name = "btnCancelProcess";
            this.btnCancelProcess.Size = new System.Drawing.Size(76, 22);
            this.btnCancelProcess.Text = "取消流程";
            this.btnCancelProcess.Click += new System.EventHandler(this.btnCancelProcess_Click);
            // 
            // trigSerch
            // 
            this.trigSerch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.trigSerch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.trigSerch.Image = global::BrameTo.Properties.Resources.zoom;
            this.trigSerch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.trigSerch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.trigSerch.Name = "trigSerch";
            this.trigSerch.Size = new System.Drawing.Size(23, 22);
            this.trigSerch.Text = "搜索";
            this.trigSerch.Click += new System.EventHandler(this.trigSerch_Click);
            // 
            // txttrigSerch
            // 
            this.txttrigSerch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txttrigSerch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttrigSerch.Name = "txttrigSerch";
            this.txttrigSerch.Size = new System.Drawing.Size(200, 25);
            this.txttrigSerch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttrigSerch_KeyPress);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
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
            this.toolStrip1.Location = new System.Drawing.Point(0, 229);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(649, 25);
            this.toolStrip1.TabIndex = 15;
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
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.txtPage.Text = "16";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // paintPanel
            // 
            this.paintPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paintPanel.DrawingLink = false;
            this.paintPanel.GridColor = System.Drawing.Color.White;
            this.paintPanel.GridSpace = 2;
            this.paintPanel.Location = new System.Drawing.Point(0, 254);
            this.paintPanel.Name = "paintPanel";
            this.paintPanel.Size = new System.Drawing.Size(649, 276);
            this.paintPanel.TabIndex = 14;
            this.paintPanel.Text = "paintPanel1";
            // 
            // tabPending
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdPending);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.paintPanel);
            this.Controls.Add(this.toolStrip);
            this.Name = "tabPending";
            this.Size = new System.Drawing.Size(649, 530);
            this.Load += new System.EventHandler(this.tabPending_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPending)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdPending;
        private System.Windows.Forms.DataGridViewImageColumn climage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTrendID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTrendstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluserid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordstaskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordstopics;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPlatename;
        private System.Windows.Forms.DataGridViewTextBoxColumn clstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluserrealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTrendstarttime;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnExecutive;
        private System.Windows.Forms.ToolStripButton btnCancelProcess;
        private System.Windows.Forms.ToolStripButton trigSerch;
        private System.Windows.Forms.ToolStripTextBox txttrigSerch;
        private BrameTo.Manage.ProcessDraw.PaintPanel paintPanel;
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
        private System.Windows.Forms.ToolStripButton btnRefresh;
    }
}
