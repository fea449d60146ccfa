namespace BrameTo
{
    partial class MyMessage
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle idCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRead = new System.Windows.Forms.ToolStripButton();
            this.btnLocation = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.grdNotice = new System.Windows.Forms.DataGridView();
            this.clcheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climg = new System.Windows.Forms.DataGridViewImageColumn();
            this.clid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNAction_Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNAction_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNAction_flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNAction_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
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
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotice)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDelete,
            this.btnRead,
            this.btnLocation,
            this.btnRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRead
            // 
            this.btnRead.Image = global::BrameTo.Properties.Resources.application_view_columns;
            this.btnRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(52, 22);
            this.btnRead.Text = "已读";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnLocation
            // 
            this.btnLocation.Enabled = false;
            this.btnLocation.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(52, 22);
            this.btnLocation.Text = "定位";
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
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
            // grdNotice
            // 
            this.grdNotice.AllowUserToAddRows = false;
            this.grdNotice.AllowUserToDeleteRows = false;
            this.grdNotice.AllowUserToResizeRows = false;
            this.grdNotice.BackgroundColor = System.Drawing.SystemColors.Window;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.White;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotice.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdNotice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNotice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheckbox,
            this.clAction,
            this.climg,
            this.clid,
            this.cltype,
            this.clpath,
            this.clNAction_Action,
            this.clNAction_ID,
            this.clNAction_flag,
            this.clname,
            this.cldirverPath,
            this.clnum,
            this.clNAction_time,
            this.clrealName});
            this.grdNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotice.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdNotice.Location = new System.Drawing.Point(0, 25);
            this.grdNotice.Name = "grdNotice";
            this.grdNotice.ReadOnly = true;
            this.grdNotice.RowHeadersVisible = false;
            this.grdNotice.RowTemplate.Height = 23;
            this.grdNotice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNotice.Size = new System.Drawing.Size(800, 475);
            this.grdNotice.TabIndex = 26;
            this.grdNotice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdNotice_CellDoubleClick);
            this.grdNotice.SizeChanged += new System.EventHandler(this.grdNotice_SizeChanged);
            this.grdNotice.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdNotice_CellPainting);
            this.grdNotice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdNotice_CellClick);
            this.grdNotice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdNotice_DataBindingComplete);
            // 
            // clcheckbox
            // 
            this.clcheckbox.HeaderText = "全选";
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.ReadOnly = true;
            this.clcheckbox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clcheckbox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clcheckbox.Width = 55;
            // 
            // clAction
            // 
            this.clAction.DataPropertyName = "Action";
            this.clAction.HeaderText = "操作";
            this.clAction.Name = "clAction";
            this.clAction.ReadOnly = true;
            this.clAction.Width = 60;
            // 
            // climg
            // 
            this.climg.DataPropertyName = "img";
            this.climg.HeaderText = "";
            this.climg.Name = "climg";
            this.climg.ReadOnly = true;
            this.climg.Width = 20;
            // 
            // clid
            // 
            this.clid.DataPropertyName = "id";
            idCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clid.DefaultCellStyle = idCellStyle;
            this.clid.HeaderText = "id";
            this.clid.Name = "clid";
            this.clid.ReadOnly = true;
            this.clid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clid.Visible = false;
            this.clid.Width = 400;
            // 
            // cltype
            // 
            this.cltype.DataPropertyName = "type";
            this.cltype.HeaderText = "type";
            this.cltype.Name = "cltype";
            this.cltype.ReadOnly = true;
            this.cltype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cltype.Visible = false;
            this.cltype.Width = 120;
            // 
            // clpath
            // 
            this.clpath.DataPropertyName = "path";
            this.clpath.HeaderText = "path";
            this.clpath.Name = "clpath";
            this.clpath.ReadOnly = true;
            this.clpath.Visible = false;
            // 
            // clNAction_Action
            // 
            this.clNAction_Action.DataPropertyName = "NAction_Action";
            this.clNAction_Action.HeaderText = "NAction_Action";
            this.clNAction_Action.Name = "clNAction_Action";
            this.clNAction_Action.ReadOnly = true;
            this.clNAction_Action.Visible = false;
            // 
            // clNAction_ID
            // 
            this.clNAction_ID.DataPropertyName = "NAction_ID";
            this.clNAction_ID.HeaderText = "NAction_ID";
            this.clNAction_ID.Name = "clNAction_ID";
            this.clNAction_ID.ReadOnly = true;
            this.clNAction_ID.Visible = false;
            // 
            // clNAction_flag
            // 
            this.clNAction_flag.DataPropertyName = "NAction_flag";
            this.clNAction_flag.HeaderText = "NAction_flag";
            this.clNAction_flag.Name = "clNAction_flag";
            this.clNAction_flag.ReadOnly = true;
            this.clNAction_flag.Visible = false;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "名称";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            // 
            // cldirverPath
            // 
            this.cldirverPath.DataPropertyName = "dirverPath";
            this.cldirverPath.HeaderText = "路径";
            this.cldirverPath.Name = "cldirverPath";
            this.cldirverPath.ReadOnly = true;
            this.cldirverPath.Width = 200;
            // 
            // clnum
            // 
            this.clnum.DataPropertyName = "num";
            this.clnum.HeaderText = "版本";
            this.clnum.Name = "clnum";
            this.clnum.ReadOnly = true;
            this.clnum.Width = 60;
            // 
            // clNAction_time
            // 
            this.clNAction_time.DataPropertyName = "NAction_time";
            this.clNAction_time.HeaderText = "操作时间";
            this.clNAction_time.Name = "clNAction_time";
            this.clNAction_time.ReadOnly = true;
            // 
            // clrealName
            // 
            this.clrealName.DataPropertyName = "realName";
            this.clrealName.HeaderText = "操作人";
            this.clrealName.Name = "clrealName";
            this.clrealName.ReadOnly = true;
            this.clrealName.Width = 80;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStrip2.Location = new System.Drawing.Point(0, 475);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(800, 25);
            this.toolStrip2.TabIndex = 27;
            this.toolStrip2.Text = "待办工具栏";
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
            this.txtPage.Text = "30";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // MyMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.grdNotice);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MyMessage";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.MyMessage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotice)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView grdNotice;
        private System.Windows.Forms.ToolStrip toolStrip2;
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
        private System.Windows.Forms.ToolStripButton btnLocation;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnRead;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAction;
        private System.Windows.Forms.DataGridViewImageColumn climg;
        private System.Windows.Forms.DataGridViewTextBoxColumn clid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cltype;
        private System.Windows.Forms.DataGridViewTextBoxColumn clpath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNAction_Action;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNAction_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNAction_flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn clname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cldirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNAction_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn clrealName;
    }
}
