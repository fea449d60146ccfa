namespace BrameTo.VDM.User_Controls
{
	/// <summary>
	/// 关联
	/// </summary>
    partial class tabRelevanceList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.RelevanceGrd = new System.Windows.Forms.DataGridView();
            this.clRelfirstid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clRelname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelcreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelmodifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Relevancetool = new System.Windows.Forms.ToolStrip();
            this.btnAddRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnDelRelevance = new System.Windows.Forms.ToolStripButton();
            this.btnPositioning = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceOutOpen = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceInOpen = new System.Windows.Forms.ToolStripButton();
            this.btnRelevanceRefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.RelevanceGrd)).BeginInit();
            this.Relevancetool.SuspendLayout();
            this.SuspendLayout();
            // 
            // RelevanceGrd
            // 
            this.RelevanceGrd.AllowUserToAddRows = false;
            this.RelevanceGrd.AllowUserToDeleteRows = false;
            this.RelevanceGrd.AllowUserToResizeRows = false;
            this.RelevanceGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RelevanceGrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.RelevanceGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RelevanceGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clRelfirstid,
            this.clRelfullname,
            this.climageicon,
            this.clRelname,
            this.clReldirverPath,
            this.clRelSize,
            this.clRelcreateTime,
            this.clRelmodifyTime,
            this.clReltype});
            this.RelevanceGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RelevanceGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.RelevanceGrd.Location = new System.Drawing.Point(0, 25);
            this.RelevanceGrd.Name = "RelevanceGrd";
            this.RelevanceGrd.ReadOnly = true;
            this.RelevanceGrd.RowHeadersVisible = false;
            this.RelevanceGrd.RowTemplate.Height = 23;
            this.RelevanceGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RelevanceGrd.Size = new System.Drawing.Size(706, 564);
            this.RelevanceGrd.TabIndex = 5;
            this.RelevanceGrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RelevanceGrd_CellClick);
            this.RelevanceGrd.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.RelevanceGrd_DataBindingComplete);
            // 
            // clRelfirstid
            // 
            this.clRelfirstid.DataPropertyName = "first_id";
            this.clRelfirstid.HeaderText = "first_id";
            this.clRelfirstid.Name = "clRelfirstid";
            this.clRelfirstid.ReadOnly = true;
            this.clRelfirstid.Visible = false;
            // 
            // clRelfullname
            // 
            this.clRelfullname.DataPropertyName = "fullname";
            this.clRelfullname.HeaderText = "fullname";
            this.clRelfullname.Name = "clRelfullname";
            this.clRelfullname.ReadOnly = true;
            this.clRelfullname.Visible = false;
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
            // clRelname
            // 
            this.clRelname.DataPropertyName = "name";
            this.clRelname.HeaderText = "文件名";
            this.clRelname.Name = "clRelname";
            this.clRelname.ReadOnly = true;
            this.clRelname.Width = 150;
            // 
            // clReldirverPath
            // 
            this.clReldirverPath.DataPropertyName = "dirverPath";
            this.clReldirverPath.HeaderText = "路径";
            this.clReldirverPath.Name = "clReldirverPath";
            this.clReldirverPath.ReadOnly = true;
            this.clReldirverPath.Width = 300;
            // 
            // clRelSize
            // 
            this.clRelSize.DataPropertyName = "Size";
            this.clRelSize.HeaderText = "大小";
            this.clRelSize.Name = "clRelSize";
            this.clRelSize.ReadOnly = true;
            // 
            // clRelcreateTime
            // 
            this.clRelcreateTime.DataPropertyName = "createTime";
            dataGridViewCellStyle10.Format = "g";
            dataGridViewCellStyle10.NullValue = null;
            this.clRelcreateTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.clRelcreateTime.HeaderText = "创建时间";
            this.clRelcreateTime.Name = "clRelcreateTime";
            this.clRelcreateTime.ReadOnly = true;
            this.clRelcreateTime.Width = 130;
            // 
            // clRelmodifyTime
            // 
            this.clRelmodifyTime.DataPropertyName = "modifyTime";
            dataGridViewCellStyle11.Format = "g";
            dataGridViewCellStyle11.NullValue = null;
            this.clRelmodifyTime.DefaultCellStyle = dataGridViewCellStyle11;
            this.clRelmodifyTime.HeaderText = "修改时间";
            this.clRelmodifyTime.Name = "clRelmodifyTime";
            this.clRelmodifyTime.ReadOnly = true;
            this.clRelmodifyTime.Width = 130;
            // 
            // clReltype
            // 
            this.clReltype.DataPropertyName = "type";
            this.clReltype.HeaderText = "类型";
            this.clReltype.Name = "clReltype";
            this.clReltype.ReadOnly = true;
            this.clReltype.Visible = false;
            // 
            // Relevancetool
            // 
            this.Relevancetool.BackColor = System.Drawing.Color.Transparent;
            this.Relevancetool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Relevancetool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddRelevance,
            this.btnDelRelevance,
            this.btnPositioning,
            this.btnRelevanceOutOpen,
            this.btnRelevanceInOpen,
            this.btnRelevanceRefresh});
            this.Relevancetool.Location = new System.Drawing.Point(0, 0);
            this.Relevancetool.Name = "Relevancetool";
            this.Relevancetool.Size = new System.Drawing.Size(706, 25);
            this.Relevancetool.TabIndex = 6;
            this.Relevancetool.Text = "toolStrip1";
            // 
            // btnAddRelevance
            // 
            this.btnAddRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnAddRelevance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddRelevance.Name = "btnAddRelevance";
            this.btnAddRelevance.Size = new System.Drawing.Size(76, 22);
            this.btnAddRelevance.Text = "添加关联";
            this.btnAddRelevance.Click += new System.EventHandler(this.btnAddRelevance_Click);
            // 
            // btnDelRelevance
            // 
            this.btnDelRelevance.Enabled = false;
            this.btnDelRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnDelRelevance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelRelevance.Name = "btnDelRelevance";
            this.btnDelRelevance.Size = new System.Drawing.Size(76, 22);
            this.btnDelRelevance.Text = "删除关联";
            this.btnDelRelevance.Click += new System.EventHandler(this.btnDelRelevance_Click);
            // 
            // btnPositioning
            // 
            this.btnPositioning.Enabled = false;
            this.btnPositioning.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnPositioning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPositioning.Name = "btnPositioning";
            this.btnPositioning.Size = new System.Drawing.Size(52, 22);
            this.btnPositioning.Text = "定位";
            this.btnPositioning.Click += new System.EventHandler(this.btnPositioning_Click);
            // 
            // btnRelevanceOutOpen
            // 
            this.btnRelevanceOutOpen.Enabled = false;
            this.btnRelevanceOutOpen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnRelevanceOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelevanceOutOpen.Name = "btnRelevanceOutOpen";
            this.btnRelevanceOutOpen.Size = new System.Drawing.Size(52, 22);
            this.btnRelevanceOutOpen.Text = "打开";
            this.btnRelevanceOutOpen.Click += new System.EventHandler(this.btnRelevanceOutOpen_Click);
            // 
            // btnRelevanceInOpen
            // 
            this.btnRelevanceInOpen.Enabled = false;
            this.btnRelevanceInOpen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnRelevanceInOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelevanceInOpen.Name = "btnRelevanceInOpen";
            this.btnRelevanceInOpen.Size = new System.Drawing.Size(52, 22);
            this.btnRelevanceInOpen.Text = "预览";
            this.btnRelevanceInOpen.Click += new System.EventHandler(this.btnRelevanceInOpen_Click);
            // 
            // btnRelevanceRefresh
            // 
            this.btnRelevanceRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRelevanceRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelevanceRefresh.Name = "btnRelevanceRefresh";
            this.btnRelevanceRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRelevanceRefresh.Text = "刷新";
            this.btnRelevanceRefresh.Click += new System.EventHandler(this.btnRelevanceRefresh_Click);
            // 
            // tabRelevanceList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.RelevanceGrd);
            this.Controls.Add(this.Relevancetool);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "tabRelevanceList";
            this.Size = new System.Drawing.Size(706, 589);
            this.Load += new System.EventHandler(this.tabRelevanceList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelevanceGrd)).EndInit();
            this.Relevancetool.ResumeLayout(false);
            this.Relevancetool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.DataGridView RelevanceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfirstid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfullname;
        private System.Windows.Forms.DataGridViewImageColumn climageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clReldirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelcreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelmodifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clReltype;
        private System.Windows.Forms.ToolStrip Relevancetool;
        private System.Windows.Forms.ToolStripButton btnAddRelevance;
        private System.Windows.Forms.ToolStripButton btnDelRelevance;
        private System.Windows.Forms.ToolStripButton btnPositioning;
        private System.Windows.Forms.ToolStripButton btnRelevanceOutOpen;
        private System.Windows.Forms.ToolStripButton btnRelevanceInOpen;
        private System.Windows.Forms.ToolStripButton btnRelevanceRefresh;
    }
}
