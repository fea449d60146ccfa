namespace BrameTo
{
    partial class MaterialsAll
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
            this.grdCateDriver = new System.Windows.Forms.DataGridView();
            this.matMaterials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matimageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.matMaterials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matMaterials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matMaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matMaterials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matMaterials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matMaterials_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matMaterials_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatMain = new System.Windows.Forms.ToolStrip();
            this.btCateToExcel = new System.Windows.Forms.ToolStripButton();
            this.btCaterefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdCateDriver)).BeginInit();
            this.MatMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdCateDriver
            // 
            this.grdCateDriver.AllowUserToAddRows = false;
            this.grdCateDriver.AllowUserToDeleteRows = false;
            this.grdCateDriver.AllowUserToResizeRows = false;
            this.grdCateDriver.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCateDriver.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCateDriver.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCateDriver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.matMaterials_id,
            this.matimageicon,
            this.matMaterials_code,
            this.matMaterials_name,
            this.matMaterialsType_name,
            this.matMaterials_units,
            this.matMaterials_specification,
            this.matuser_realName,
            this.matMaterials_starttime,
            this.matMaterials_stoptime});
            this.grdCateDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCateDriver.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdCateDriver.Location = new System.Drawing.Point(0, 25);
            this.grdCateDriver.Name = "grdCateDriver";
            this.grdCateDriver.ReadOnly = true;
            this.grdCateDriver.RowHeadersVisible = false;
            this.grdCateDriver.RowTemplate.Height = 23;
            this.grdCateDriver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCateDriver.Size = new System.Drawing.Size(609, 501);
            this.grdCateDriver.TabIndex = 9;
            this.grdCateDriver.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdCateDriver_DataBindingComplete);
            // 
            // matMaterials_id
            // 
            this.matMaterials_id.DataPropertyName = "Materials_id";
            this.matMaterials_id.HeaderText = "Materials_id";
            this.matMaterials_id.Name = "matMaterials_id";
            this.matMaterials_id.ReadOnly = true;
            this.matMaterials_id.Visible = false;
            // 
            // matimageicon
            // 
            this.matimageicon.DataPropertyName = "imageicon";
            this.matimageicon.HeaderText = "";
            this.matimageicon.Name = "matimageicon";
            this.matimageicon.ReadOnly = true;
            this.matimageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.matimageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.matimageicon.Width = 30;
            // 
            // matMaterials_code
            // 
            this.matMaterials_code.DataPropertyName = "Materials_code";
            this.matMaterials_code.HeaderText = "编码";
            this.matMaterials_code.Name = "matMaterials_code";
            this.matMaterials_code.ReadOnly = true;
            // 
            // matMaterials_name
            // 
            this.matMaterials_name.DataPropertyName = "Materials_name";
            this.matMaterials_name.HeaderText = "物料名称";
            this.matMaterials_name.Name = "matMaterials_name";
            this.matMaterials_name.ReadOnly = true;
            // 
            // matMaterialsType_name
            // 
            this.matMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.matMaterialsType_name.HeaderText = "物料类型";
            this.matMaterialsType_name.Name = "matMaterialsType_name";
            this.matMaterialsType_name.ReadOnly = true;
            // 
            // matMaterials_units
            // 
            this.matMaterials_units.DataPropertyName = "Materials_units";
            this.matMaterials_units.HeaderText = "单位";
            this.matMaterials_units.Name = "matMaterials_units";
            this.matMaterials_units.ReadOnly = true;
            // 
            // matMaterials_specification
            // 
            this.matMaterials_specification.DataPropertyName = "Materials_specification";
            this.matMaterials_specification.HeaderText = "规格型号";
            this.matMaterials_specification.Name = "matMaterials_specification";
            this.matMaterials_specification.ReadOnly = true;
            // 
            // matuser_realName
            // 
            this.matuser_realName.DataPropertyName = "user_realName";
            this.matuser_realName.HeaderText = "生成人";
            this.matuser_realName.Name = "matuser_realName";
            this.matuser_realName.ReadOnly = true;
            // 
            // matMaterials_starttime
            // 
            this.matMaterials_starttime.DataPropertyName = "Materials_starttime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.matMaterials_starttime.DefaultCellStyle = dataGridViewCellStyle2;
            this.matMaterials_starttime.HeaderText = "生效时间";
            this.matMaterials_starttime.Name = "matMaterials_starttime";
            this.matMaterials_starttime.ReadOnly = true;
            // 
            // matMaterials_stoptime
            // 
            this.matMaterials_stoptime.DataPropertyName = "Materials_stoptime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.matMaterials_stoptime.DefaultCellStyle = dataGridViewCellStyle3;
            this.matMaterials_stoptime.HeaderText = "失效时间";
            this.matMaterials_stoptime.Name = "matMaterials_stoptime";
            this.matMaterials_stoptime.ReadOnly = true;
            // 
            // MatMain
            // 
            this.MatMain.BackColor = System.Drawing.Color.Transparent;
            this.MatMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MatMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCateToExcel,
            this.btCaterefresh});
            this.MatMain.Location = new System.Drawing.Point(0, 0);
            this.MatMain.Name = "MatMain";
            this.MatMain.Size = new System.Drawing.Size(609, 25);
            this.MatMain.TabIndex = 10;
            this.MatMain.Text = "toolStrip1";
            // 
            // btCateToExcel
            // 
            this.btCateToExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.btCateToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCateToExcel.Name = "btCateToExcel";
            this.btCateToExcel.Size = new System.Drawing.Size(81, 22);
            this.btCateToExcel.Text = "导出Excel";
            this.btCateToExcel.Visible = false;
            // 
            // btCaterefresh
            // 
            this.btCaterefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btCaterefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCaterefresh.Name = "btCaterefresh";
            this.btCaterefresh.Size = new System.Drawing.Size(52, 22);
            this.btCaterefresh.Text = "刷新";
            this.btCaterefresh.Click += new System.EventHandler(this.btCaterefresh_Click);
            // 
            // MaterialsAll
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grdCateDriver);
            this.Controls.Add(this.MatMain);
            this.Name = "MaterialsAll";
            this.Size = new System.Drawing.Size(609, 526);
            this.Load += new System.EventHandler(this.MaterialsAll_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdCateDriver)).EndInit();
            this.MatMain.ResumeLayout(false);
            this.MatMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdCateDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterials_id;
        private System.Windows.Forms.DataGridViewImageColumn matimageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn matuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterials_starttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn matMaterials_stoptime;
        private System.Windows.Forms.ToolStrip MatMain;
        private System.Windows.Forms.ToolStripButton btCateToExcel;
        private System.Windows.Forms.ToolStripButton btCaterefresh;
    }
}
