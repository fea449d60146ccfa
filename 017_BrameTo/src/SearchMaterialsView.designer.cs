namespace BrameTo
{
    partial class SearchMaterialsView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.DataGridView grdMaterials;
        private System.Windows.Forms.DataGridViewImageColumn txt_imageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_MaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_user_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_id;
        private System.Windows.Forms.ToolStripTextBox txtSearch;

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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.grdMaterials = new System.Windows.Forms.DataGridView();
            this.txt_imageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.txt_Materials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_MaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_user_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(873, 0);
            // 
            // toolStrip
            // 
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AdvancedSearch,
            this.txtSearch});
            this.toolStrip.Location = new System.Drawing.Point(3, 2);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(907, 29);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 26);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 29);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // grdMaterials
            // 
            this.grdMaterials.AllowUserToAddRows = false;
            this.grdMaterials.AllowUserToDeleteRows = false;
            this.grdMaterials.AllowUserToResizeRows = false;
            this.grdMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMaterials.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_imageicon,
            this.txt_Materials_code,
            this.txt_Materials_name,
            this.txt_MaterialsType_name,
            this.txt_Materials_units,
            this.txt_Materials_specification,
            this.txt_user_realName,
            this.txt_Materials_id});
            this.grdMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMaterials.Location = new System.Drawing.Point(3, 34);
            this.grdMaterials.Name = "grdMaterials";
            this.grdMaterials.ReadOnly = true;
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 23;
            this.grdMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterials.Size = new System.Drawing.Size(907, 551);
            this.grdMaterials.TabIndex = 6;
            // 
            // txt_imageicon
            // 
            this.txt_imageicon.DataPropertyName = "imageicon";
            this.txt_imageicon.HeaderText = "";
            this.txt_imageicon.MinimumWidth = 20;
            this.txt_imageicon.Name = "txt_imageicon";
            this.txt_imageicon.ReadOnly = true;
            this.txt_imageicon.Width = 20;
            // 
            // txt_Materials_code
            // 
            this.txt_Materials_code.DataPropertyName = "Materials_code";
            this.txt_Materials_code.HeaderText = "物料编码";
            this.txt_Materials_code.Name = "txt_Materials_code";
            this.txt_Materials_code.ReadOnly = true;
            this.txt_Materials_code.Width = 150;
            // 
            // txt_Materials_name
            // 
            this.txt_Materials_name.DataPropertyName = "Materials_name";
            this.txt_Materials_name.HeaderText = "物料名称";
            this.txt_Materials_name.Name = "txt_Materials_name";
            this.txt_Materials_name.ReadOnly = true;
            this.txt_Materials_name.Width = 150;
            // 
            // txt_MaterialsType_name
            // 
            this.txt_MaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.txt_MaterialsType_name.HeaderText = "物料类型";
            this.txt_MaterialsType_name.Name = "txt_MaterialsType_name";
            this.txt_MaterialsType_name.ReadOnly = true;
            // 
            // txt_Materials_units
            // 
            this.txt_Materials_units.DataPropertyName = "Materials_units";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.txt_Materials_units.DefaultCellStyle = dataGridViewCellStyle2;
            this.txt_Materials_units.HeaderText = "物料单位";
            this.txt_Materials_units.Name = "txt_Materials_units";
            this.txt_Materials_units.ReadOnly = true;
            this.txt_Materials_units.Width = 180;
            // 
            // txt_Materials_specification
            // 
            this.txt_Materials_specification.DataPropertyName = "Materials_specification";
            this.txt_Materials_specification.HeaderText = "规格型号";
            this.txt_Materials_specification.Name = "txt_Materials_specification";
            this.txt_Materials_specification.ReadOnly = true;
            // 
            // txt_user_realName
            // 
            this.txt_user_realName.DataPropertyName = "user_realName";
            this.txt_user_realName.HeaderText = "生成人";
            this.txt_user_realName.Name = "txt_user_realName";
            this.txt_user_realName.ReadOnly = true;
            // 
            // txt_Materials_id
            // 
            this.txt_Materials_id.DataPropertyName = "Materials_id";
            this.txt_Materials_id.HeaderText = "Materials_id";
            this.txt_Materials_id.Name = "txt_Materials_id";
            this.txt_Materials_id.ReadOnly = true;
            this.txt_Materials_id.Visible = false;
            // 
            // MaterialsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(913, 585);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.grdMaterials);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "MaterialsView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加BOM子件";
            this.Load += new System.EventHandler(this.MaterialsView_Load);
            this.Controls.SetChildIndex(this.grdMaterials, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
