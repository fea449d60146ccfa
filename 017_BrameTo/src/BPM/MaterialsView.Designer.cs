namespace BrameTo.BPM
{
    partial class MaterialsView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.DataGridView grdMaterials;
        private System.Windows.Forms.DataGridView grdSelectMaterials;
        private System.Windows.Forms.DataGridViewImageColumn txt_imageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_MaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_user_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_id;
        private System.Windows.Forms.DataGridViewImageColumn climageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_id;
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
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
            this.grdSelectMaterials = new System.Windows.Forms.DataGridView();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clMaterials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOK,
            this.BtnCancel,
            this.AdvancedSearch,
            this.txtSearch});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(907, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = global::BrameTo.Properties.Resources.accept;
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(49, 22);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = global::BrameTo.Properties.Resources.delete;
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(49, 22);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 22);
            this.AdvancedSearch.Text = "toolStripButton3";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 25);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // grdMaterials
            // 
            this.grdMaterials.AllowUserToAddRows = false;
            this.grdMaterials.AllowUserToDeleteRows = false;
            this.grdMaterials.AllowUserToResizeRows = false;
            this.grdMaterials.BackgroundColor = System.Drawing.Color.White;
            this.grdMaterials.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.grdMaterials.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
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
            this.grdMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMaterials.Location = new System.Drawing.Point(0, 25);
            this.grdMaterials.Name = "grdMaterials";
            this.grdMaterials.ReadOnly = true;
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 23;
            this.grdMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterials.Size = new System.Drawing.Size(907, 285);
            this.grdMaterials.TabIndex = 6;
            this.grdMaterials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaterials_CellDoubleClick);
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
            // grdSelectMaterials
            // 
            this.grdSelectMaterials.AllowUserToAddRows = false;
            this.grdSelectMaterials.AllowUserToDeleteRows = false;
            this.grdSelectMaterials.AllowUserToResizeRows = false;
            this.grdSelectMaterials.BackgroundColor = System.Drawing.Color.White;
            this.grdSelectMaterials.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.grdSelectMaterials.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelectMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSelectMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSelectMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climageicon,
            this.clMaterials_code,
            this.clMaterials_name,
            this.clMaterials_num,
            this.clMaterials_units,
            this.clMaterialsType_name,
            this.clMaterials_specification,
            this.cluser_realName,
            this.clMaterials_id});
            this.grdSelectMaterials.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdSelectMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdSelectMaterials.Location = new System.Drawing.Point(0, 310);
            this.grdSelectMaterials.Name = "grdSelectMaterials";
            this.grdSelectMaterials.RowHeadersVisible = false;
            this.grdSelectMaterials.RowTemplate.Height = 23;
            this.grdSelectMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSelectMaterials.Size = new System.Drawing.Size(907, 247);
            this.grdSelectMaterials.TabIndex = 7;
            this.grdSelectMaterials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelectMaterials_CellDoubleClick);
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.MinimumWidth = 20;
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Width = 20;
            // 
            // clMaterials_code
            // 
            this.clMaterials_code.DataPropertyName = "Materials_code";
            this.clMaterials_code.HeaderText = "物料编码";
            this.clMaterials_code.Name = "clMaterials_code";
            this.clMaterials_code.ReadOnly = true;
            this.clMaterials_code.Width = 150;
            // 
            // clMaterials_name
            // 
            this.clMaterials_name.DataPropertyName = "Materials_name";
            this.clMaterials_name.HeaderText = "物料名称";
            this.clMaterials_name.Name = "clMaterials_name";
            this.clMaterials_name.ReadOnly = true;
            this.clMaterials_name.Width = 150;
            // 
            // clMaterials_num
            // 
            this.clMaterials_num.DataPropertyName = "Materials_num";
            this.clMaterials_num.HeaderText = "BOM数量(编辑)";
            this.clMaterials_num.Name = "clMaterials_num";
            this.clMaterials_num.Width = 150;
            // 
            // clMaterials_units
            // 
            this.clMaterials_units.DataPropertyName = "Materials_units";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.clMaterials_units.DefaultCellStyle = dataGridViewCellStyle4;
            this.clMaterials_units.HeaderText = "物料单位";
            this.clMaterials_units.Name = "clMaterials_units";
            this.clMaterials_units.ReadOnly = true;
            this.clMaterials_units.Width = 180;
            // 
            // clMaterialsType_name
            // 
            this.clMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.clMaterialsType_name.HeaderText = "物料类型";
            this.clMaterialsType_name.Name = "clMaterialsType_name";
            this.clMaterialsType_name.ReadOnly = true;
            // 
            // clMaterials_specification
            // 
            this.clMaterials_specification.DataPropertyName = "Materials_specification";
            this.clMaterials_specification.HeaderText = "规格型号";
            this.clMaterials_specification.Name = "clMaterials_specification";
            this.clMaterials_specification.ReadOnly = true;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "生成人";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            // 
            // clMaterials_id
            // 
            this.clMaterials_id.DataPropertyName = "Materials_id";
            this.clMaterials_id.HeaderText = "Materials_id";
            this.clMaterials_id.Name = "clMaterials_id";
            this.clMaterials_id.Visible = false;
            // 
            // MaterialsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(907, 557);
            this.Controls.Add(this.grdMaterials);
            this.Controls.Add(this.grdSelectMaterials);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(913, 581);
            this.MinimumSize = new System.Drawing.Size(913, 581);
            this.Name = "MaterialsView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加BOM子件";
            this.Load += new System.EventHandler(this.MaterialsView_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
