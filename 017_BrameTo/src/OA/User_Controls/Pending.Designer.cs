namespace BrameTo.OA.User_Controls
{
    partial class Pending
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.txtNum = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPending)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(642, 2);
            // 
            // ButtonProperty
            // 
            this.ButtonProperty.Location = new System.Drawing.Point(617, 2);
            this.ButtonProperty.Click += new System.EventHandler(this.ButtonProperty_Click);
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Location = new System.Drawing.Point(592, 2);
            this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // grdPending
            // 
            this.grdPending.AllowUserToAddRows = false;
            this.grdPending.AllowUserToDeleteRows = false;
            this.grdPending.AllowUserToResizeRows = false;
            this.grdPending.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPending.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPending.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.grdPending.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdPending.Location = new System.Drawing.Point(0, 20);
            this.grdPending.Name = "grdPending";
            this.grdPending.ReadOnly = true;
            this.grdPending.RowHeadersVisible = false;
            this.grdPending.RowTemplate.Height = 23;
            this.grdPending.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPending.Size = new System.Drawing.Size(682, 100);
            this.grdPending.TabIndex = 8;
            this.grdPending.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPending_CellDoubleClick);
            this.grdPending.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdPending_CellPainting);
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
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clstatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.clstatus.HeaderText = "状态";
            this.clstatus.Name = "clstatus";
            this.clstatus.ReadOnly = true;
            this.clstatus.Visible = false;
            this.clstatus.Width = 70;
            // 
            // cluserrealName
            // 
            this.cluserrealName.DataPropertyName = "user_realName";
            this.cluserrealName.HeaderText = "承担人";
            this.cluserrealName.Name = "cluserrealName";
            this.cluserrealName.ReadOnly = true;
            this.cluserrealName.Visible = false;
            // 
            // clTrendstarttime
            // 
            this.clTrendstarttime.DataPropertyName = "Trend_starttime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clTrendstarttime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clTrendstarttime.HeaderText = "开始时间";
            this.clTrendstarttime.Name = "clTrendstarttime";
            this.clTrendstarttime.ReadOnly = true;
            this.clTrendstarttime.Width = 200;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLast,
            this.btnNext,
            this.toolStripSeparator1,
            this.lblCount,
            this.txtNum,
            this.toolStripSeparator2,
            this.btnPrevious,
            this.btnFirst});
            this.toolStrip1.Location = new System.Drawing.Point(1, 120);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(680, 25);
            this.toolStrip1.TabIndex = 24;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLast.ForeColor = System.Drawing.Color.Silver;
            this.btnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(33, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNext.ForeColor = System.Drawing.Color.Silver;
            this.btnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(45, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCount
            // 
            this.lblCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCount.ForeColor = System.Drawing.Color.Silver;
            this.lblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(11, 22);
            this.lblCount.Text = "/";
            // 
            // txtNum
            // 
            this.txtNum.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtNum.BackColor = System.Drawing.Color.Transparent;
            this.txtNum.ForeColor = System.Drawing.Color.Silver;
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrevious.ForeColor = System.Drawing.Color.Silver;
            this.btnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(45, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirst.ForeColor = System.Drawing.Color.Silver;
            this.btnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(33, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.PageList_Click);
            // 
            // Pending
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grdPending);
            this.Name = "Pending";
            this.Size = new System.Drawing.Size(682, 146);
            this.Load += new System.EventHandler(this.Pending_Load);
            this.Controls.SetChildIndex(this.ButtonRefresh, 0);
            this.Controls.SetChildIndex(this.ButtonProperty, 0);
            this.Controls.SetChildIndex(this.grdPending, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPending)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdPending;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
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
        private System.Windows.Forms.ToolStripLabel txtNum;
    }
}
