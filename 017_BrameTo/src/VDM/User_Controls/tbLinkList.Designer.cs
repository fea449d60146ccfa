namespace BrameTo.VDM.User_Controls
{
    partial class tbLinkList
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle createTimeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle modifyTimeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.linkListtool = new System.Windows.Forms.ToolStrip();
            this.btnLinkOutOpen = new System.Windows.Forms.ToolStripButton();
            this.btnLinkInOpen = new System.Windows.Forms.ToolStripButton();
            this.btnLinkPosition = new System.Windows.Forms.ToolStripButton();
            this.btnLinkDelete = new System.Windows.Forms.ToolStripButton();
            this.btnLinkRefresh = new System.Windows.Forms.ToolStripButton();
            this.linkListGrd = new System.Windows.Forms.DataGridView();
            this.clLinkfileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkRelationship = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkfilepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkfileisshortcut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkfilename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkfiledirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkfiletotalSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkfilecreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLinkfilemodifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkListtool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkListGrd)).BeginInit();
            this.SuspendLayout();
            // 
            // linkListtool
            // 
            this.linkListtool.BackColor = System.Drawing.Color.Transparent;
            this.linkListtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.linkListtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLinkOutOpen,
            this.btnLinkInOpen,
            this.btnLinkPosition,
            this.btnLinkDelete,
            this.btnLinkRefresh});
            this.linkListtool.Location = new System.Drawing.Point(0, 0);
            this.linkListtool.Name = "linkListtool";
            this.linkListtool.Size = new System.Drawing.Size(711, 25);
            this.linkListtool.TabIndex = 7;
            this.linkListtool.Text = "toolStrip1";
            // 
            // btnLinkOutOpen
            // 
            this.btnLinkOutOpen.Enabled = false;
            this.btnLinkOutOpen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnLinkOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLinkOutOpen.Name = "btnLinkOutOpen";
            this.btnLinkOutOpen.Size = new System.Drawing.Size(52, 22);
            this.btnLinkOutOpen.Text = "打开";
            this.btnLinkOutOpen.Visible = false;
            this.btnLinkOutOpen.Click += new System.EventHandler(this.btnLinkOutOpen_Click);
            // 
            // btnLinkInOpen
            // 
            this.btnLinkInOpen.Enabled = false;
            this.btnLinkInOpen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnLinkInOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLinkInOpen.Name = "btnLinkInOpen";
            this.btnLinkInOpen.Size = new System.Drawing.Size(52, 22);
            this.btnLinkInOpen.Text = "预览";
            this.btnLinkInOpen.Visible = false;
            // 
            // btnLinkPosition
            // 
            this.btnLinkPosition.Enabled = false;
            this.btnLinkPosition.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnLinkPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLinkPosition.Name = "btnLinkPosition";
            this.btnLinkPosition.Size = new System.Drawing.Size(52, 22);
            this.btnLinkPosition.Text = "定位";
            this.btnLinkPosition.Click += new System.EventHandler(this.btnLinkPosition_Click);
            // 
            // btnLinkDelete
            // 
            this.btnLinkDelete.Enabled = false;
            this.btnLinkDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnLinkDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLinkDelete.Name = "btnLinkDelete";
            this.btnLinkDelete.Size = new System.Drawing.Size(76, 22);
            this.btnLinkDelete.Text = "取消引用";
            this.btnLinkDelete.Click += new System.EventHandler(this.btnLinkDelete_Click);
            // 
            // btnLinkRefresh
            // 
            this.btnLinkRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnLinkRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLinkRefresh.Name = "btnLinkRefresh";
            this.btnLinkRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnLinkRefresh.Text = "刷新";
            this.btnLinkRefresh.Click += new System.EventHandler(this.btnLinkRefresh_Click);
            // 
            // linkListGrd
            // 
            this.linkListGrd.AllowUserToAddRows = false;
            this.linkListGrd.AllowUserToDeleteRows = false;
            this.linkListGrd.AllowUserToResizeRows = false;
            this.linkListGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.White;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.linkListGrd.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.linkListGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.linkListGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLinkfileid,
            this.clLinkRelationship,
            this.clLinkfilepath,
            this.clLinkfileisshortcut,
            this.clLinkfilename,
            this.clLinkfiledirverPath,
            this.clLinkfiletotalSize,
            this.clLinkfilecreateTime,
            this.clLinkfilemodifyTime});
            this.linkListGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkListGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.linkListGrd.Location = new System.Drawing.Point(0, 25);
            this.linkListGrd.Name = "linkListGrd";
            this.linkListGrd.ReadOnly = true;
            this.linkListGrd.RowHeadersVisible = false;
            this.linkListGrd.RowTemplate.Height = 23;
            this.linkListGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.linkListGrd.Size = new System.Drawing.Size(711, 527);
            this.linkListGrd.TabIndex = 8;
            this.linkListGrd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.linkListGrd_CellFormatting);
            this.linkListGrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.linkListGrd_CellClick);
            // 
            // clLinkfileid
            // 
            this.clLinkfileid.DataPropertyName = "file_id";
            this.clLinkfileid.HeaderText = "file_id";
            this.clLinkfileid.Name = "clLinkfileid";
            this.clLinkfileid.ReadOnly = true;
            this.clLinkfileid.Visible = false;
            // 
            // clLinkRelationship
            // 
            this.clLinkRelationship.DataPropertyName = "file_isshortcut";
            this.clLinkRelationship.HeaderText = "引用关系";
            this.clLinkRelationship.Name = "clLinkRelationship";
            this.clLinkRelationship.ReadOnly = true;
            // 
            // clLinkfilepath
            // 
            this.clLinkfilepath.DataPropertyName = "file_path";
            this.clLinkfilepath.HeaderText = "file_path";
            this.clLinkfilepath.Name = "clLinkfilepath";
            this.clLinkfilepath.ReadOnly = true;
            this.clLinkfilepath.Visible = false;
            // 
            // clLinkfileisshortcut
            // 
            this.clLinkfileisshortcut.DataPropertyName = "file_isshortcut";
            this.clLinkfileisshortcut.HeaderText = "file_isshortcut";
            this.clLinkfileisshortcut.Name = "clLinkfileisshortcut";
            this.clLinkfileisshortcut.ReadOnly = true;
            this.clLinkfileisshortcut.Visible = false;
            // 
            // clLinkfilename
            // 
            this.clLinkfilename.DataPropertyName = "file_name";
            this.clLinkfilename.HeaderText = "文件名";
            this.clLinkfilename.Name = "clLinkfilename";
            this.clLinkfilename.ReadOnly = true;
            this.clLinkfilename.Width = 150;
            // 
            // clLinkfiledirverPath
            // 
            this.clLinkfiledirverPath.DataPropertyName = "file_dirverPath";
            this.clLinkfiledirverPath.HeaderText = "路径";
            this.clLinkfiledirverPath.Name = "clLinkfiledirverPath";
            this.clLinkfiledirverPath.ReadOnly = true;
            this.clLinkfiledirverPath.Width = 300;
            // 
            // clLinkfiletotalSize
            // 
            this.clLinkfiletotalSize.DataPropertyName = "file_totalSize";
            this.clLinkfiletotalSize.HeaderText = "大小";
            this.clLinkfiletotalSize.Name = "clLinkfiletotalSize";
            this.clLinkfiletotalSize.ReadOnly = true;
            // 
            // clLinkfilecreateTime
            // 
            this.clLinkfilecreateTime.DataPropertyName = "file_createTime";
            createTimeCellStyle.Format = "g";
            createTimeCellStyle.NullValue = null;
            this.clLinkfilecreateTime.DefaultCellStyle = createTimeCellStyle;
            this.clLinkfilecreateTime.HeaderText = "创建时间";
            this.clLinkfilecreateTime.Name = "clLinkfilecreateTime";
            this.clLinkfilecreateTime.ReadOnly = true;
            this.clLinkfilecreateTime.Width = 130;
            // 
            // clLinkfilemodifyTime
            // 
            this.clLinkfilemodifyTime.DataPropertyName = "file_modifyTime";
            modifyTimeCellStyle.Format = "g";
            modifyTimeCellStyle.NullValue = null;
            this.clLinkfilemodifyTime.DefaultCellStyle = modifyTimeCellStyle;
            this.clLinkfilemodifyTime.HeaderText = "修改时间";
            this.clLinkfilemodifyTime.Name = "clLinkfilemodifyTime";
            this.clLinkfilemodifyTime.ReadOnly = true;
            this.clLinkfilemodifyTime.Width = 130;
            // 
            // tbLinkList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.linkListGrd);
            this.Controls.Add(this.linkListtool);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "tbLinkList";
            this.Size = new System.Drawing.Size(711, 552);
            this.Load += new System.EventHandler(this.tbLinkList_Load);
            this.linkListtool.ResumeLayout(false);
            this.linkListtool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkListGrd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip linkListtool;
        private System.Windows.Forms.ToolStripButton btnLinkOutOpen;
        private System.Windows.Forms.ToolStripButton btnLinkInOpen;
        private System.Windows.Forms.ToolStripButton btnLinkPosition;
        private System.Windows.Forms.ToolStripButton btnLinkDelete;
        private System.Windows.Forms.ToolStripButton btnLinkRefresh;
        private System.Windows.Forms.DataGridView linkListGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkRelationship;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfilepath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfileisshortcut;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfilename;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfiledirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfiletotalSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfilecreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLinkfilemodifyTime;
    }
}
