namespace BrameTo
{
    partial class tbFile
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdBomfile = new System.Windows.Forms.DataGridView();
            this.fileimageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.filebomfile_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filefile_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filefile_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filefile_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filefile_dirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filefile_createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filefile_modifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOMfile = new System.Windows.Forms.ToolStrip();
            this.btnBomfileAdd = new System.Windows.Forms.ToolStripButton();
            this.btnBomfileDelete = new System.Windows.Forms.ToolStripButton();
            this.btnBomfileLocation = new System.Windows.Forms.ToolStripButton();
            this.btnBomfileOutOpen = new System.Windows.Forms.ToolStripButton();
            this.btnBomfileInOpen = new System.Windows.Forms.ToolStripButton();
            this.btnBomfileRefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdBomfile)).BeginInit();
            this.BOMfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdBomfile
            // 
            this.grdBomfile.AllowUserToAddRows = false;
            this.grdBomfile.AllowUserToDeleteRows = false;
            this.grdBomfile.AllowUserToResizeRows = false;
            this.grdBomfile.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBomfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBomfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBomfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileimageicon,
            this.filebomfile_id,
            this.filefile_id,
            this.filefile_type,
            this.filefile_name,
            this.filefile_dirverPath,
            this.fileuser_realName,
            this.filefile_createTime,
            this.filefile_modifyTime});
            this.grdBomfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBomfile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdBomfile.Location = new System.Drawing.Point(0, 25);
            this.grdBomfile.Name = "grdBomfile";
            this.grdBomfile.ReadOnly = true;
            this.grdBomfile.RowHeadersVisible = false;
            this.grdBomfile.RowTemplate.Height = 23;
            this.grdBomfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBomfile.Size = new System.Drawing.Size(735, 452);
            this.grdBomfile.TabIndex = 12;
            this.grdBomfile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBomfile_CellClick);
            this.grdBomfile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdBomfile_DataBindingComplete);
            // 
            // fileimageicon
            // 
            this.fileimageicon.DataPropertyName = "imageicon";
            this.fileimageicon.HeaderText = "";
            this.fileimageicon.Name = "fileimageicon";
            this.fileimageicon.ReadOnly = true;
            this.fileimageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileimageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fileimageicon.Width = 30;
            // 
            // filebomfile_id
            // 
            this.filebomfile_id.DataPropertyName = "bomfile_id";
            this.filebomfile_id.HeaderText = "bomfile_id";
            this.filebomfile_id.Name = "filebomfile_id";
            this.filebomfile_id.ReadOnly = true;
            this.filebomfile_id.Visible = false;
            // 
            // filefile_id
            // 
            this.filefile_id.DataPropertyName = "file_id";
            this.filefile_id.HeaderText = "file_id";
            this.filefile_id.Name = "filefile_id";
            this.filefile_id.ReadOnly = true;
            this.filefile_id.Visible = false;
            // 
            // filefile_type
            // 
            this.filefile_type.DataPropertyName = "type";
            this.filefile_type.HeaderText = "type";
            this.filefile_type.Name = "filefile_type";
            this.filefile_type.ReadOnly = true;
            this.filefile_type.Visible = false;
            // 
            // filefile_name
            // 
            this.filefile_name.DataPropertyName = "file_name";
            this.filefile_name.HeaderText = "文件名";
            this.filefile_name.Name = "filefile_name";
            this.filefile_name.ReadOnly = true;
            this.filefile_name.Width = 150;
            // 
            // filefile_dirverPath
            // 
            this.filefile_dirverPath.DataPropertyName = "file_dirverPath";
            this.filefile_dirverPath.HeaderText = "文件路径";
            this.filefile_dirverPath.Name = "filefile_dirverPath";
            this.filefile_dirverPath.ReadOnly = true;
            this.filefile_dirverPath.Width = 200;
            // 
            // fileuser_realName
            // 
            this.fileuser_realName.DataPropertyName = "user_realName";
            this.fileuser_realName.HeaderText = "文档创建人";
            this.fileuser_realName.Name = "fileuser_realName";
            this.fileuser_realName.ReadOnly = true;
            // 
            // filefile_createTime
            // 
            this.filefile_createTime.DataPropertyName = "file_createTime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.filefile_createTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.filefile_createTime.HeaderText = "创建时间";
            this.filefile_createTime.Name = "filefile_createTime";
            this.filefile_createTime.ReadOnly = true;
            this.filefile_createTime.Width = 150;
            // 
            // filefile_modifyTime
            // 
            this.filefile_modifyTime.DataPropertyName = "file_modifyTime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.filefile_modifyTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.filefile_modifyTime.HeaderText = "修改时间";
            this.filefile_modifyTime.Name = "filefile_modifyTime";
            this.filefile_modifyTime.ReadOnly = true;
            this.filefile_modifyTime.Width = 150;
            // 
            // BOMfile
            // 
            this.BOMfile.BackColor = System.Drawing.Color.Transparent;
            this.BOMfile.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBomfileAdd,
            this.btnBomfileDelete,
            this.btnBomfileLocation,
            this.btnBomfileOutOpen,
            this.btnBomfileInOpen,
            this.btnBomfileRefresh});
            this.BOMfile.Location = new System.Drawing.Point(0, 0);
            this.BOMfile.Name = "BOMfile";
            this.BOMfile.Size = new System.Drawing.Size(735, 25);
            this.BOMfile.TabIndex = 13;
            this.BOMfile.Text = "toolStrip1";
            // 
            // btnBomfileAdd
            // 
            this.btnBomfileAdd.Image = global::BrameTo.Properties.Resources.add;
            this.btnBomfileAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBomfileAdd.Name = "btnBomfileAdd";
            this.btnBomfileAdd.Size = new System.Drawing.Size(52, 22);
            this.btnBomfileAdd.Text = "添加";
            this.btnBomfileAdd.Click += new System.EventHandler(this.btnBomfileAdd_Click);
            // 
            // btnBomfileDelete
            // 
            this.btnBomfileDelete.Enabled = false;
            this.btnBomfileDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnBomfileDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBomfileDelete.Name = "btnBomfileDelete";
            this.btnBomfileDelete.Size = new System.Drawing.Size(52, 22);
            this.btnBomfileDelete.Text = "删除";
            this.btnBomfileDelete.Click += new System.EventHandler(this.btnBomfileDelete_Click);
            // 
            // btnBomfileLocation
            // 
            this.btnBomfileLocation.Enabled = false;
            this.btnBomfileLocation.Image = global::BrameTo.Properties.Resources.add;
            this.btnBomfileLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBomfileLocation.Name = "btnBomfileLocation";
            this.btnBomfileLocation.Size = new System.Drawing.Size(52, 22);
            this.btnBomfileLocation.Text = "定位";
            this.btnBomfileLocation.Click += new System.EventHandler(this.btnBomfileLocation_Click);
            // 
            // btnBomfileOutOpen
            // 
            this.btnBomfileOutOpen.Enabled = false;
            this.btnBomfileOutOpen.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnBomfileOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBomfileOutOpen.Name = "btnBomfileOutOpen";
            this.btnBomfileOutOpen.Size = new System.Drawing.Size(52, 22);
            this.btnBomfileOutOpen.Text = "打开";
            this.btnBomfileOutOpen.Click += new System.EventHandler(this.btnBomfileOutOpen_Click);
            // 
            // btnBomfileInOpen
            // 
            this.btnBomfileInOpen.Enabled = false;
            this.btnBomfileInOpen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnBomfileInOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBomfileInOpen.Name = "btnBomfileInOpen";
            this.btnBomfileInOpen.Size = new System.Drawing.Size(52, 22);
            this.btnBomfileInOpen.Text = "预览";
            this.btnBomfileInOpen.Visible = false;
            this.btnBomfileInOpen.Click += new System.EventHandler(this.btnBomfileInOpen_Click);
            // 
            // btnBomfileRefresh
            // 
            this.btnBomfileRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnBomfileRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBomfileRefresh.Name = "btnBomfileRefresh";
            this.btnBomfileRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnBomfileRefresh.Text = "刷新";
            this.btnBomfileRefresh.Click += new System.EventHandler(this.btnBomfileRefresh_Click);
            // 
            // tbFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdBomfile);
            this.Controls.Add(this.BOMfile);
            this.Name = "tbFile";
            this.Size = new System.Drawing.Size(735, 477);
            this.Load += new System.EventHandler(this.tbFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdBomfile)).EndInit();
            this.BOMfile.ResumeLayout(false);
            this.BOMfile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdBomfile;
        private System.Windows.Forms.DataGridViewImageColumn fileimageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn filebomfile_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn filefile_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn filefile_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn filefile_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn filefile_dirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn filefile_createTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn filefile_modifyTime;
        private System.Windows.Forms.ToolStrip BOMfile;
        private System.Windows.Forms.ToolStripButton btnBomfileAdd;
        private System.Windows.Forms.ToolStripButton btnBomfileDelete;
        private System.Windows.Forms.ToolStripButton btnBomfileLocation;
        private System.Windows.Forms.ToolStripButton btnBomfileOutOpen;
        private System.Windows.Forms.ToolStripButton btnBomfileInOpen;
        private System.Windows.Forms.ToolStripButton btnBomfileRefresh;
    }
}
