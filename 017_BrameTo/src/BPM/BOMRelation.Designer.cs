namespace BrameTo.BPM
{
    partial class BOMRelation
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdRelevanceFile = new System.Windows.Forms.DataGridView();
            this.clRelbomfile_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfile_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfile_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clRelfile_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfile_dirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfile_createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfile_modifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reltool = new System.Windows.Forms.ToolStrip();
            this.btnLocation = new System.Windows.Forms.ToolStripButton();
            this.btnoutopen = new System.Windows.Forms.ToolStripButton();
            this.btninopen = new System.Windows.Forms.ToolStripButton();
            this.btnAddRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnDelRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceRefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdRelevanceFile)).BeginInit();
            this.Reltool.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdRelevanceFile
            // 
            this.grdRelevanceFile.AllowUserToAddRows = false;
            this.grdRelevanceFile.AllowUserToDeleteRows = false;
            this.grdRelevanceFile.AllowUserToResizeRows = false;
            this.grdRelevanceFile.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdRelevanceFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdRelevanceFile.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRelevanceFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRelevanceFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRelevanceFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clRelbomfile_id,
            this.clRelfile_id,
            this.clRelfile_path,
            this.climageicon,
            this.clRelfile_name,
            this.clRelfile_dirverPath,
            this.clRelfile_createTime,
            this.clRelfile_modifyTime,
            this.clReltype});
            this.grdRelevanceFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRelevanceFile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdRelevanceFile.Location = new System.Drawing.Point(0, 25);
            this.grdRelevanceFile.Name = "grdRelevanceFile";
            this.grdRelevanceFile.ReadOnly = true;
            this.grdRelevanceFile.RowHeadersVisible = false;
            this.grdRelevanceFile.RowTemplate.Height = 23;
            this.grdRelevanceFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRelevanceFile.Size = new System.Drawing.Size(817, 243);
            this.grdRelevanceFile.TabIndex = 12;
            this.grdRelevanceFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRelevanceFile_CellClick);
            this.grdRelevanceFile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdRelevanceFile_DataBindingComplete);
            // 
            // clRelbomfile_id
            // 
            this.clRelbomfile_id.DataPropertyName = "bomfile_id";
            this.clRelbomfile_id.HeaderText = "bomfile_id";
            this.clRelbomfile_id.Name = "clRelbomfile_id";
            this.clRelbomfile_id.ReadOnly = true;
            this.clRelbomfile_id.Visible = false;
            // 
            // clRelfile_id
            // 
            this.clRelfile_id.DataPropertyName = "file_id";
            this.clRelfile_id.HeaderText = "file_id";
            this.clRelfile_id.Name = "clRelfile_id";
            this.clRelfile_id.ReadOnly = true;
            this.clRelfile_id.Visible = false;
            // 
            // clRelfile_path
            // 
            this.clRelfile_path.DataPropertyName = "file_path";
            this.clRelfile_path.HeaderText = "file_path";
            this.clRelfile_path.Name = "clRelfile_path";
            this.clRelfile_path.ReadOnly = true;
            this.clRelfile_path.Visible = false;
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.climageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.climageicon.Width = 30;
            // 
            // clRelfile_name
            // 
            this.clRelfile_name.DataPropertyName = "file_name";
            this.clRelfile_name.HeaderText = "文件名";
            this.clRelfile_name.Name = "clRelfile_name";
            this.clRelfile_name.ReadOnly = true;
            this.clRelfile_name.Width = 150;
            // 
            // clRelfile_dirverPath
            // 
            this.clRelfile_dirverPath.DataPropertyName = "file_dirverPath";
            this.clRelfile_dirverPath.HeaderText = "路径";
            this.clRelfile_dirverPath.Name = "clRelfile_dirverPath";
            this.clRelfile_dirverPath.ReadOnly = true;
            this.clRelfile_dirverPath.Width = 300;
            // 
            // clRelfile_createTime
            // 
            this.clRelfile_createTime.DataPropertyName = "file_createTime";
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.clRelfile_createTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.clRelfile_createTime.HeaderText = "创建时间";
            this.clRelfile_createTime.Name = "clRelfile_createTime";
            this.clRelfile_createTime.ReadOnly = true;
            this.clRelfile_createTime.Width = 130;
            // 
            // clRelfile_modifyTime
            // 
            this.clRelfile_modifyTime.DataPropertyName = "file_modifyTime";
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.clRelfile_modifyTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clRelfile_modifyTime.HeaderText = "修改时间";
            this.clRelfile_modifyTime.Name = "clRelfile_modifyTime";
            this.clRelfile_modifyTime.ReadOnly = true;
            this.clRelfile_modifyTime.Width = 130;
            // 
            // clReltype
            // 
            this.clReltype.DataPropertyName = "type";
            this.clReltype.HeaderText = "类型";
            this.clReltype.Name = "clReltype";
            this.clReltype.ReadOnly = true;
            this.clReltype.Visible = false;
            // 
            // Reltool
            // 
            this.Reltool.BackColor = System.Drawing.Color.Transparent;
            this.Reltool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Reltool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLocation,
            this.btnoutopen,
            this.btninopen,
            this.btnAddRelevance,
            this.btnDelRelevance,
            this.btnRelevanceRefresh});
            this.Reltool.Location = new System.Drawing.Point(0, 0);
            this.Reltool.Name = "Reltool";
            this.Reltool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Reltool.Size = new System.Drawing.Size(817, 25);
            this.Reltool.TabIndex = 11;
            this.Reltool.Text = "toolStrip1";
            // 
            // btnLocation
            // 
            this.btnLocation.Enabled = false;
            this.btnLocation.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(49, 22);
            this.btnLocation.Text = "定位";
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // btnoutopen
            // 
            this.btnoutopen.Enabled = false;
            this.btnoutopen.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnoutopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnoutopen.Name = "btnoutopen";
            this.btnoutopen.Size = new System.Drawing.Size(49, 22);
            this.btnoutopen.Text = "打开";
            this.btnoutopen.Click += new System.EventHandler(this.btnoutopen_Click);
            // 
            // btninopen
            // 
            this.btninopen.Enabled = false;
            this.btninopen.Image = global::BrameTo.Properties.Resources.application_get;
            this.btninopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninopen.Name = "btninopen";
            this.btninopen.Size = new System.Drawing.Size(49, 22);
            this.btninopen.Text = "预览";
            this.btninopen.Click += new System.EventHandler(this.btninopen_Click);
            // 
            // btnAddRelevance
            // 
            this.btnAddRelevance.Enabled = false;
            this.btnAddRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnAddRelevance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddRelevance.Name = "btnAddRelevance";
            this.btnAddRelevance.Size = new System.Drawing.Size(73, 22);
            this.btnAddRelevance.Text = "添加关联";
            this.btnAddRelevance.Click += new System.EventHandler(this.btnAddRelevance_Click);
            // 
            // btnDelRelevance
            // 
            this.btnDelRelevance.Enabled = false;
            this.btnDelRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnDelRelevance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelRelevance.Name = "btnDelRelevance";
            this.btnDelRelevance.Size = new System.Drawing.Size(73, 22);
            this.btnDelRelevance.Text = "删除关联";
            this.btnDelRelevance.Click += new System.EventHandler(this.btnDelRelevance_Click);
            // 
            // btnRelevanceRefresh
            // 
            this.btnRelevanceRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRelevanceRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelevanceRefresh.Name = "btnRelevanceRefresh";
            this.btnRelevanceRefresh.Size = new System.Drawing.Size(49, 22);
            this.btnRelevanceRefresh.Text = "刷新";
            this.btnRelevanceRefresh.Click += new System.EventHandler(this.btnRelevanceRefresh_Click);
            // 
            // BOMRelation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdRelevanceFile);
            this.Controls.Add(this.Reltool);
            this.Name = "BOMRelation";
            this.Size = new System.Drawing.Size(817, 268);
            this.Load += new System.EventHandler(this.BOMRelation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdRelevanceFile)).EndInit();
            this.Reltool.ResumeLayout(false);
            this.Reltool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdRelevanceFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelbomfile_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfile_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfile_path;
        private System.Windows.Forms.DataGridViewImageColumn climageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfile_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfile_dirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfile_createTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfile_modifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clReltype;
        private System.Windows.Forms.ToolStrip Reltool;
        private System.Windows.Forms.ToolStripButton btnLocation;
        private System.Windows.Forms.ToolStripButton btnoutopen;
        private System.Windows.Forms.ToolStripButton btninopen;
        private System.Windows.Forms.ToolStripButton btnAddRelevance;
        private System.Windows.Forms.ToolStripButton btnDelRelevance;
        private System.Windows.Forms.ToolStripButton btnRelevanceRefresh;
    }
}
