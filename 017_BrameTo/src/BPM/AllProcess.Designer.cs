namespace BrameTo.BPM
{
    partial class AllProcess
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
            this.grdOrganized = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.orSearch = new System.Windows.Forms.ToolStripButton();
            this.orSearchtxt = new System.Windows.Forms.ToolStripTextBox();
            this.Panel = new BasicPanel();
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
            this.orimage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ortaskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oruserid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orTrendID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orTrendstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oruserrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orthrough = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordstaskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordstopics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orplatename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orNodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecords_mess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordsstarttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orPrecordsstoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paintPanel = new BrameTo.Manage.ProcessDraw.PaintPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganized)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.Panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdOrganized
            // 
            this.grdOrganized.AllowUserToAddRows = false;
            this.grdOrganized.AllowUserToDeleteRows = false;
            this.grdOrganized.AllowUserToResizeRows = false;
            this.grdOrganized.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrganized.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrganized.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrganized.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orimage,
            this.ortaskid,
            this.oruserid,
            this.orTrendID,
            this.orTrendstatus,
            this.oruserrealName,
            this.orthrough,
            this.orPrecordstaskid,
            this.orPrecordstopics,
            this.orplatename,
            this.orNodeName,
            this.orPrecords_mess,
            this.orstatus,
            this.orPrecordsstarttime,
            this.orPrecordsstoptime});
            this.grdOrganized.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganized.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdOrganized.Location = new System.Drawing.Point(0, 25);
            this.grdOrganized.Name = "grdOrganized";
            this.grdOrganized.ReadOnly = true;
            this.grdOrganized.RowHeadersVisible = false;
            this.grdOrganized.RowTemplate.Height = 23;
            this.grdOrganized.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrganized.Size = new System.Drawing.Size(779, 265);
            this.grdOrganized.TabIndex = 9;
            this.grdOrganized.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganized_CellDoubleClick);
            this.grdOrganized.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganized_CellClick);
            this.grdOrganized.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdOrganized_DataBindingComplete);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnView,
            this.orSearch,
            this.orSearchtxt});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(779, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "待办工具栏";
            // 
            // btnView
            // 
            this.btnView.Image = global::BrameTo.Properties.Resources.add;
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(79, 22);
            this.btnView.Text = "导出Excel";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // orSearch
            // 
            this.orSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.orSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.orSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.orSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.orSearch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.orSearch.Name = "orSearch";
            this.orSearch.Size = new System.Drawing.Size(23, 22);
            this.orSearch.Text = "搜索";
            this.orSearch.Click += new System.EventHandler(this.orSearch_Click);
            // 
            // orSearchtxt
            // 
            this.orSearchtxt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.orSearchtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.orSearchtxt.Name = "orSearchtxt";
            this.orSearchtxt.Size = new System.Drawing.Size(200, 25);
            this.orSearchtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.orSearchtxt_KeyPress);
            // 
            // Panel
            // 
            this.Panel.Controls.Add(this.paintPanel);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel.Location = new System.Drawing.Point(0, 315);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(779, 302);
            this.Panel.TabIndex = 12;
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
            this.toolStrip1.Location = new System.Drawing.Point(0, 290);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(779, 25);
            this.toolStrip1.TabIndex = 13;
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
            this.lblCount.Size = new System.Drawing.Size(11, 22);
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
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "14";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // orimage
            // 
            this.orimage.DataPropertyName = "image";
            this.orimage.HeaderText = "";
            this.orimage.MinimumWidth = 20;
            this.orimage.Name = "orimage";
            this.orimage.ReadOnly = true;
            this.orimage.Width = 20;
            // 
            // ortaskid
            // 
            this.ortaskid.DataPropertyName = "taskid";
            this.ortaskid.HeaderText = "taskid";
            this.ortaskid.Name = "ortaskid";
            this.ortaskid.ReadOnly = true;
            this.ortaskid.Visible = false;
            // 
            // oruserid
            // 
            this.oruserid.DataPropertyName = "user_id";
            this.oruserid.HeaderText = "user_id";
            this.oruserid.Name = "oruserid";
            this.oruserid.ReadOnly = true;
            this.oruserid.Visible = false;
            // 
            // orTrendID
            // 
            this.orTrendID.DataPropertyName = "Trend_ID";
            this.orTrendID.HeaderText = "Trend_ID";
            this.orTrendID.Name = "orTrendID";
            this.orTrendID.ReadOnly = true;
            this.orTrendID.Visible = false;
            // 
            // orTrendstatus
            // 
            this.orTrendstatus.DataPropertyName = "Trend_status";
            this.orTrendstatus.HeaderText = "Trend_status";
            this.orTrendstatus.Name = "orTrendstatus";
            this.orTrendstatus.ReadOnly = true;
            this.orTrendstatus.Visible = false;
            // 
            // oruserrealName
            // 
            this.oruserrealName.DataPropertyName = "user_realName";
            this.oruserrealName.HeaderText = "用户";
            this.oruserrealName.Name = "oruserrealName";
            this.oruserrealName.ReadOnly = true;
            // 
            // orthrough
            // 
            this.orthrough.DataPropertyName = "through";
            this.orthrough.HeaderText = "操作";
            this.orthrough.Name = "orthrough";
            this.orthrough.ReadOnly = true;
            // 
            // orPrecordstaskid
            // 
            this.orPrecordstaskid.DataPropertyName = "Precords_taskid";
            this.orPrecordstaskid.HeaderText = "任务代号";
            this.orPrecordstaskid.Name = "orPrecordstaskid";
            this.orPrecordstaskid.ReadOnly = true;
            this.orPrecordstaskid.Width = 150;
            // 
            // orPrecordstopics
            // 
            this.orPrecordstopics.DataPropertyName = "Precords_topics";
            this.orPrecordstopics.HeaderText = "任务主题";
            this.orPrecordstopics.Name = "orPrecordstopics";
            this.orPrecordstopics.ReadOnly = true;
            // 
            // orplatename
            // 
            this.orplatename.DataPropertyName = "Plate_name";
            this.orplatename.HeaderText = "流程名";
            this.orplatename.Name = "orplatename";
            this.orplatename.ReadOnly = true;
            // 
            // orNodeName
            // 
            this.orNodeName.DataPropertyName = "NodeName";
            this.orNodeName.HeaderText = "步骤名";
            this.orNodeName.Name = "orNodeName";
            this.orNodeName.ReadOnly = true;
            // 
            // orPrecords_mess
            // 
            this.orPrecords_mess.DataPropertyName = "Precords_mess";
            this.orPrecords_mess.HeaderText = "意见";
            this.orPrecords_mess.Name = "orPrecords_mess";
            this.orPrecords_mess.ReadOnly = true;
            this.orPrecords_mess.Width = 200;
            // 
            // orstatus
            // 
            this.orstatus.DataPropertyName = "status";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.orstatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.orstatus.HeaderText = "状态";
            this.orstatus.Name = "orstatus";
            this.orstatus.ReadOnly = true;
            this.orstatus.Width = 70;
            // 
            // orPrecordsstarttime
            // 
            this.orPrecordsstarttime.DataPropertyName = "Precords_starttime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.orPrecordsstarttime.DefaultCellStyle = dataGridViewCellStyle3;
            this.orPrecordsstarttime.HeaderText = "开始时间";
            this.orPrecordsstarttime.Name = "orPrecordsstarttime";
            this.orPrecordsstarttime.ReadOnly = true;
            this.orPrecordsstarttime.Width = 120;
            // 
            // orPrecordsstoptime
            // 
            this.orPrecordsstoptime.DataPropertyName = "Precords_stoptime";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.orPrecordsstoptime.DefaultCellStyle = dataGridViewCellStyle4;
            this.orPrecordsstoptime.HeaderText = "完成时间";
            this.orPrecordsstoptime.Name = "orPrecordsstoptime";
            this.orPrecordsstoptime.ReadOnly = true;
            this.orPrecordsstoptime.Width = 120;
            // 
            // paintPanel
            // 
            this.paintPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paintPanel.DrawingLink = false;
            this.paintPanel.GridColor = System.Drawing.Color.White;
            this.paintPanel.GridSpace = 2;
            this.paintPanel.Location = new System.Drawing.Point(0, 0);
            this.paintPanel.Name = "paintPanel";
            this.paintPanel.Size = new System.Drawing.Size(779, 302);
            this.paintPanel.TabIndex = 15;
            this.paintPanel.Text = "paintPanel1";
            // 
            // AllProcess
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdOrganized);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.toolStrip2);
            this.Name = "AllProcess";
            this.Size = new System.Drawing.Size(779, 617);
            this.Load += new System.EventHandler(this.tabOrganized_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganized)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.Panel.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdOrganized;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripButton orSearch;
        private System.Windows.Forms.ToolStripTextBox orSearchtxt;
        private BasicPanel Panel;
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
        private System.Windows.Forms.DataGridViewImageColumn orimage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ortaskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn oruserid;
        private System.Windows.Forms.DataGridViewTextBoxColumn orTrendID;
        private System.Windows.Forms.DataGridViewTextBoxColumn orTrendstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn oruserrealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn orthrough;
        private System.Windows.Forms.DataGridViewTextBoxColumn orPrecordstaskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn orPrecordstopics;
        private System.Windows.Forms.DataGridViewTextBoxColumn orplatename;
        private System.Windows.Forms.DataGridViewTextBoxColumn orNodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn orPrecords_mess;
        private System.Windows.Forms.DataGridViewTextBoxColumn orstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn orPrecordsstarttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn orPrecordsstoptime;
    }
}
