namespace BrameTo
{
    partial class tbMain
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdStructure = new System.Windows.Forms.DataGridView();
            this.clmProduct_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmimageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmsort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPversion_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOMMain = new System.Windows.Forms.ToolStrip();
            this.btnExpand = new System.Windows.Forms.ToolStripButton();
            this.btnToExcel = new System.Windows.Forms.ToolStripButton();
            this.btrefresh = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdStructure)).BeginInit();
            this.BOMMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdStructure
            // 
            this.grdStructure.AllowUserToAddRows = false;
            this.grdStructure.AllowUserToDeleteRows = false;
            this.grdStructure.AllowUserToResizeRows = false;
            this.grdStructure.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStructure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmProduct_id,
            this.clmMaterials_id,
            this.clmimageicon,
            this.clmsort,
            this.clmMaterials_code,
            this.clmMaterials_name,
            this.clmPversion_num,
            this.clmMaterialsType_name,
            this.clmMaterials_num,
            this.clmMaterials_units,
            this.clmMaterials_specification,
            this.clmuser_realName,
            this.clmMaterials_starttime,
            this.clmMaterials_stoptime});
            this.grdStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStructure.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdStructure.Location = new System.Drawing.Point(0, 25);
            this.grdStructure.Name = "grdStructure";
            this.grdStructure.ReadOnly = true;
            this.grdStructure.RowHeadersVisible = false;
            this.grdStructure.RowTemplate.Height = 23;
            this.grdStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStructure.Size = new System.Drawing.Size(766, 542);
            this.grdStructure.TabIndex = 8;
            this.grdStructure.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdStructure_DataBindingComplete);
            // 
            // clmProduct_id
            // 
            this.clmProduct_id.DataPropertyName = "Product_id";
            this.clmProduct_id.HeaderText = "Product_id";
            this.clmProduct_id.Name = "clmProduct_id";
            this.clmProduct_id.ReadOnly = true;
            this.clmProduct_id.Visible = false;
            // 
            // clmMaterials_id
            // 
            this.clmMaterials_id.DataPropertyName = "Materials_id";
            this.clmMaterials_id.HeaderText = "Materials_id";
            this.clmMaterials_id.Name = "clmMaterials_id";
            this.clmMaterials_id.ReadOnly = true;
            this.clmMaterials_id.Visible = false;
            // 
            // clmimageicon
            // 
            this.clmimageicon.DataPropertyName = "imageicon";
            this.clmimageicon.HeaderText = "";
            this.clmimageicon.Name = "clmimageicon";
            this.clmimageicon.ReadOnly = true;
            this.clmimageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmimageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmimageicon.Width = 30;
            // 
            // clmsort
            // 
            this.clmsort.DataPropertyName = "masort";
            this.clmsort.HeaderText = "层次";
            this.clmsort.Name = "clmsort";
            this.clmsort.ReadOnly = true;
            this.clmsort.Width = 55;
            // 
            // clmMaterials_code
            // 
            this.clmMaterials_code.DataPropertyName = "Materials_code";
            this.clmMaterials_code.HeaderText = "编码";
            this.clmMaterials_code.Name = "clmMaterials_code";
            this.clmMaterials_code.ReadOnly = true;
            // 
            // clmMaterials_name
            // 
            this.clmMaterials_name.DataPropertyName = "Materials_name";
            this.clmMaterials_name.HeaderText = "物料名称";
            this.clmMaterials_name.Name = "clmMaterials_name";
            this.clmMaterials_name.ReadOnly = true;
            // 
            // clmPversion_num
            // 
            this.clmPversion_num.DataPropertyName = "Pversion_num";
            this.clmPversion_num.HeaderText = "版本号";
            this.clmPversion_num.Name = "clmPversion_num";
            this.clmPversion_num.ReadOnly = true;
            // 
            // clmMaterialsType_name
            // 
            this.clmMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.clmMaterialsType_name.HeaderText = "物料类型";
            this.clmMaterialsType_name.Name = "clmMaterialsType_name";
            this.clmMaterialsType_name.ReadOnly = true;
            // 
            // clmMaterials_num
            // 
            this.clmMaterials_num.DataPropertyName = "Materials_num";
            this.clmMaterials_num.HeaderText = "BOM数量";
            this.clmMaterials_num.Name = "clmMaterials_num";
            this.clmMaterials_num.ReadOnly = true;
            // 
            // clmMaterials_units
            // 
            this.clmMaterials_units.DataPropertyName = "Materials_units";
            this.clmMaterials_units.HeaderText = "单位";
            this.clmMaterials_units.Name = "clmMaterials_units";
            this.clmMaterials_units.ReadOnly = true;
            // 
            // clmMaterials_specification
            // 
            this.clmMaterials_specification.DataPropertyName = "Materials_specification";
            this.clmMaterials_specification.HeaderText = "规格型号";
            this.clmMaterials_specification.Name = "clmMaterials_specification";
            this.clmMaterials_specification.ReadOnly = true;
            // 
            // clmuser_realName
            // 
            this.clmuser_realName.DataPropertyName = "user_realName";
            this.clmuser_realName.HeaderText = "生成人";
            this.clmuser_realName.Name = "clmuser_realName";
            this.clmuser_realName.ReadOnly = true;
            // 
            // clmMaterials_starttime
            // 
            this.clmMaterials_starttime.DataPropertyName = "Materials_starttime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clmMaterials_starttime.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmMaterials_starttime.HeaderText = "生效时间";
            this.clmMaterials_starttime.Name = "clmMaterials_starttime";
            this.clmMaterials_starttime.ReadOnly = true;
            // 
            // clmMaterials_stoptime
            // 
            this.clmMaterials_stoptime.DataPropertyName = "Materials_stoptime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clmMaterials_stoptime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmMaterials_stoptime.HeaderText = "失效时间";
            this.clmMaterials_stoptime.Name = "clmMaterials_stoptime";
            this.clmMaterials_stoptime.ReadOnly = true;
            // 
            // BOMMain
            // 
            this.BOMMain.BackColor = System.Drawing.Color.Transparent;
            this.BOMMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExpand,
            this.btnToExcel,
            this.btrefresh,
            this.AdvancedSearch,
            this.txtSearch});
            this.BOMMain.Location = new System.Drawing.Point(0, 0);
            this.BOMMain.Name = "BOMMain";
            this.BOMMain.Size = new System.Drawing.Size(766, 25);
            this.BOMMain.TabIndex = 9;
            this.BOMMain.Text = "toolStrip1";
            // 
            // btnExpand
            // 
            this.btnExpand.Image = global::BrameTo.Properties.Resources.application_view_detail;
            this.btnExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(76, 22);
            this.btnExpand.Text = "全部展开";
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.btnToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(81, 22);
            this.btnToExcel.Text = "导出Excel";
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btrefresh
            // 
            this.btrefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btrefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btrefresh.Name = "btrefresh";
            this.btrefresh.Size = new System.Drawing.Size(52, 22);
            this.btrefresh.Text = "刷新";
            this.btrefresh.Click += new System.EventHandler(this.btrefresh_Click);
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 22);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Visible = false;
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 25);
            this.txtSearch.Visible = false;
            // 
            // tbMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdStructure);
            this.Controls.Add(this.BOMMain);
            this.Name = "tbMain";
            this.Size = new System.Drawing.Size(766, 567);
            this.Load += new System.EventHandler(this.tbMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdStructure)).EndInit();
            this.BOMMain.ResumeLayout(false);
            this.BOMMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView grdStructure;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmProduct_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_id;
        private System.Windows.Forms.DataGridViewImageColumn clmimageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmsort;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPversion_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_starttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_stoptime;
        private System.Windows.Forms.ToolStrip BOMMain;
        private System.Windows.Forms.ToolStripButton btnExpand;
        private System.Windows.Forms.ToolStripButton btnToExcel;
        private System.Windows.Forms.ToolStripButton btrefresh;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
    }
}
