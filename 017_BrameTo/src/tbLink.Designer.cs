namespace BrameTo
{
    partial class tbLink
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
            this.grdBorrow = new System.Windows.Forms.DataGridView();
            this.BorrowProduct_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterials_level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowaMaterials_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Borrowuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterials_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowMaterials_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOMBorrow = new System.Windows.Forms.ToolStrip();
            this.btnBorrowLocation = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdBorrow)).BeginInit();
            this.BOMBorrow.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdBorrow
            // 
            this.grdBorrow.AllowUserToAddRows = false;
            this.grdBorrow.AllowUserToDeleteRows = false;
            this.grdBorrow.AllowUserToResizeRows = false;
            this.grdBorrow.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBorrow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBorrow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBorrow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BorrowProduct_id,
            this.BorrowMaterials_level,
            this.BorrowMaterials_code,
            this.BorrowMaterials_name,
            this.BorrowMaterialsType_name,
            this.BorrowaMaterials_num,
            this.BorrowMaterials_units,
            this.BorrowMaterials_specification,
            this.Borrowuser_realName,
            this.BorrowMaterials_starttime,
            this.BorrowMaterials_stoptime});
            this.grdBorrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBorrow.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdBorrow.Location = new System.Drawing.Point(0, 25);
            this.grdBorrow.Name = "grdBorrow";
            this.grdBorrow.ReadOnly = true;
            this.grdBorrow.RowHeadersVisible = false;
            this.grdBorrow.RowTemplate.Height = 23;
            this.grdBorrow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBorrow.Size = new System.Drawing.Size(546, 478);
            this.grdBorrow.TabIndex = 10;
            this.grdBorrow.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBorrow_CellClick);
            this.grdBorrow.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdBorrow_DataBindingComplete);
            // 
            // BorrowProduct_id
            // 
            this.BorrowProduct_id.DataPropertyName = "Product_id";
            this.BorrowProduct_id.HeaderText = "Product_id";
            this.BorrowProduct_id.Name = "BorrowProduct_id";
            this.BorrowProduct_id.ReadOnly = true;
            this.BorrowProduct_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BorrowProduct_id.Visible = false;
            this.BorrowProduct_id.Width = 30;
            // 
            // BorrowMaterials_level
            // 
            this.BorrowMaterials_level.DataPropertyName = "Materials_level";
            this.BorrowMaterials_level.HeaderText = "层次";
            this.BorrowMaterials_level.Name = "BorrowMaterials_level";
            this.BorrowMaterials_level.ReadOnly = true;
            this.BorrowMaterials_level.Width = 55;
            // 
            // BorrowMaterials_code
            // 
            this.BorrowMaterials_code.DataPropertyName = "Materials_code";
            this.BorrowMaterials_code.HeaderText = "编码";
            this.BorrowMaterials_code.Name = "BorrowMaterials_code";
            this.BorrowMaterials_code.ReadOnly = true;
            // 
            // BorrowMaterials_name
            // 
            this.BorrowMaterials_name.DataPropertyName = "Materials_name";
            this.BorrowMaterials_name.HeaderText = "物料名称";
            this.BorrowMaterials_name.Name = "BorrowMaterials_name";
            this.BorrowMaterials_name.ReadOnly = true;
            // 
            // BorrowMaterialsType_name
            // 
            this.BorrowMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.BorrowMaterialsType_name.HeaderText = "物料类型";
            this.BorrowMaterialsType_name.Name = "BorrowMaterialsType_name";
            this.BorrowMaterialsType_name.ReadOnly = true;
            // 
            // BorrowaMaterials_num
            // 
            this.BorrowaMaterials_num.DataPropertyName = "Materials_num";
            this.BorrowaMaterials_num.HeaderText = "数量";
            this.BorrowaMaterials_num.Name = "BorrowaMaterials_num";
            this.BorrowaMaterials_num.ReadOnly = true;
            // 
            // BorrowMaterials_units
            // 
            this.BorrowMaterials_units.DataPropertyName = "Materials_units";
            this.BorrowMaterials_units.HeaderText = "单位";
            this.BorrowMaterials_units.Name = "BorrowMaterials_units";
            this.BorrowMaterials_units.ReadOnly = true;
            // 
            // BorrowMaterials_specification
            // 
            this.BorrowMaterials_specification.DataPropertyName = "Materials_specification";
            this.BorrowMaterials_specification.HeaderText = "规格型号";
            this.BorrowMaterials_specification.Name = "BorrowMaterials_specification";
            this.BorrowMaterials_specification.ReadOnly = true;
            // 
            // Borrowuser_realName
            // 
            this.Borrowuser_realName.DataPropertyName = "user_realName";
            this.Borrowuser_realName.HeaderText = "生成人";
            this.Borrowuser_realName.Name = "Borrowuser_realName";
            this.Borrowuser_realName.ReadOnly = true;
            // 
            // BorrowMaterials_starttime
            // 
            this.BorrowMaterials_starttime.DataPropertyName = "Materials_starttime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.BorrowMaterials_starttime.DefaultCellStyle = dataGridViewCellStyle2;
            this.BorrowMaterials_starttime.HeaderText = "生效时间";
            this.BorrowMaterials_starttime.Name = "BorrowMaterials_starttime";
            this.BorrowMaterials_starttime.ReadOnly = true;
            // 
            // BorrowMaterials_stoptime
            // 
            this.BorrowMaterials_stoptime.DataPropertyName = "Materials_stoptime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.BorrowMaterials_stoptime.DefaultCellStyle = dataGridViewCellStyle3;
            this.BorrowMaterials_stoptime.HeaderText = "失效时间";
            this.BorrowMaterials_stoptime.Name = "BorrowMaterials_stoptime";
            this.BorrowMaterials_stoptime.ReadOnly = true;
            // 
            // BOMBorrow
            // 
            this.BOMBorrow.BackColor = System.Drawing.Color.Transparent;
            this.BOMBorrow.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMBorrow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBorrowLocation});
            this.BOMBorrow.Location = new System.Drawing.Point(0, 0);
            this.BOMBorrow.Name = "BOMBorrow";
            this.BOMBorrow.Size = new System.Drawing.Size(546, 25);
            this.BOMBorrow.TabIndex = 11;
            this.BOMBorrow.Text = "toolStrip1";
            // 
            // btnBorrowLocation
            // 
            this.btnBorrowLocation.Enabled = false;
            this.btnBorrowLocation.Image = global::BrameTo.Properties.Resources.add;
            this.btnBorrowLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBorrowLocation.Name = "btnBorrowLocation";
            this.btnBorrowLocation.Size = new System.Drawing.Size(52, 22);
            this.btnBorrowLocation.Text = "定位";
            this.btnBorrowLocation.Click += new System.EventHandler(this.btnBorrowLocation_Click);
            // 
            // tbLink
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdBorrow);
            this.Controls.Add(this.BOMBorrow);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "tbLink";
            this.Size = new System.Drawing.Size(546, 503);
            this.Load += new System.EventHandler(this.tbLink_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdBorrow)).EndInit();
            this.BOMBorrow.ResumeLayout(false);
            this.BOMBorrow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdBorrow;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowProduct_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterials_level;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowaMaterials_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Borrowuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterials_starttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowMaterials_stoptime;
        private System.Windows.Forms.ToolStrip BOMBorrow;
        private System.Windows.Forms.ToolStripButton btnBorrowLocation;
    }
}
