namespace BrameTo
{
    partial class tbVersion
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
            this.grdBOMVersion = new System.Windows.Forms.DataGridView();
            this.verMaterials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verPversion_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verifflag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_texture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verMaterials_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdBOMVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // grdBOMVersion
            // 
            this.grdBOMVersion.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grdBOMVersion.AllowUserToAddRows = false;
            this.grdBOMVersion.AllowUserToDeleteRows = false;
            this.grdBOMVersion.AllowUserToResizeRows = false;
            this.grdBOMVersion.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBOMVersion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBOMVersion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBOMVersion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.verMaterials_id,
            this.verMaterials_code,
            this.verMaterials_name,
            this.verPversion_num,
            this.verifflag,
            this.verMaterialsType_name,
            this.verMaterials_num,
            this.verMaterials_units,
            this.verMaterials_specification,
            this.verMaterials_color,
            this.verMaterials_texture,
            this.verMaterials_weight,
            this.verMaterials_remarks,
            this.verMaterials_starttime,
            this.verMaterials_stoptime});
            this.grdBOMVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBOMVersion.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdBOMVersion.Location = new System.Drawing.Point(0, 0);
            this.grdBOMVersion.Name = "grdBOMVersion";
            this.grdBOMVersion.ReadOnly = true;
            this.grdBOMVersion.RowHeadersVisible = false;
            this.grdBOMVersion.RowTemplate.Height = 23;
            this.grdBOMVersion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBOMVersion.Size = new System.Drawing.Size(601, 540);
            this.grdBOMVersion.TabIndex = 11;
            this.grdBOMVersion.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdBOMVersion_DataBindingComplete);
            // 
            // verMaterials_id
            // 
            this.verMaterials_id.DataPropertyName = "Materials_id";
            this.verMaterials_id.HeaderText = "Materials_id";
            this.verMaterials_id.Name = "verMaterials_id";
            this.verMaterials_id.ReadOnly = true;
            this.verMaterials_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.verMaterials_id.Visible = false;
            this.verMaterials_id.Width = 30;
            // 
            // verMaterials_code
            // 
            this.verMaterials_code.DataPropertyName = "Materials_code";
            this.verMaterials_code.HeaderText = "编码";
            this.verMaterials_code.Name = "verMaterials_code";
            this.verMaterials_code.ReadOnly = true;
            // 
            // verMaterials_name
            // 
            this.verMaterials_name.DataPropertyName = "Materials_name";
            this.verMaterials_name.HeaderText = "物料名称";
            this.verMaterials_name.Name = "verMaterials_name";
            this.verMaterials_name.ReadOnly = true;
            // 
            // verPversion_num
            // 
            this.verPversion_num.DataPropertyName = "Pversion_num";
            this.verPversion_num.HeaderText = "版本号";
            this.verPversion_num.Name = "verPversion_num";
            this.verPversion_num.ReadOnly = true;
            this.verPversion_num.Width = 75;
            // 
            // verifflag
            // 
            this.verifflag.DataPropertyName = "ifflag";
            this.verifflag.HeaderText = "应用状态";
            this.verifflag.Name = "verifflag";
            this.verifflag.ReadOnly = true;
            // 
            // verMaterialsType_name
            // 
            this.verMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.verMaterialsType_name.HeaderText = "物料类型";
            this.verMaterialsType_name.Name = "verMaterialsType_name";
            this.verMaterialsType_name.ReadOnly = true;
            // 
            // verMaterials_num
            // 
            this.verMaterials_num.DataPropertyName = "Materials_num";
            this.verMaterials_num.HeaderText = "数量";
            this.verMaterials_num.Name = "verMaterials_num";
            this.verMaterials_num.ReadOnly = true;
            // 
            // verMaterials_units
            // 
            this.verMaterials_units.DataPropertyName = "Materials_units";
            this.verMaterials_units.HeaderText = "单位";
            this.verMaterials_units.Name = "verMaterials_units";
            this.verMaterials_units.ReadOnly = true;
            // 
            // verMaterials_specification
            // 
            this.verMaterials_specification.DataPropertyName = "Materials_specification";
            this.verMaterials_specification.HeaderText = "规格型号";
            this.verMaterials_specification.Name = "verMaterials_specification";
            this.verMaterials_specification.ReadOnly = true;
            // 
            // verMaterials_color
            // 
            this.verMaterials_color.DataPropertyName = "Materials_color";
            this.verMaterials_color.HeaderText = "颜色";
            this.verMaterials_color.Name = "verMaterials_color";
            this.verMaterials_color.ReadOnly = true;
            // 
            // verMaterials_texture
            // 
            this.verMaterials_texture.DataPropertyName = "Materials_texture";
            this.verMaterials_texture.HeaderText = "材质";
            this.verMaterials_texture.Name = "verMaterials_texture";
            this.verMaterials_texture.ReadOnly = true;
            // 
            // verMaterials_weight
            // 
            this.verMaterials_weight.DataPropertyName = "Materials_weight";
            this.verMaterials_weight.HeaderText = "重量";
            this.verMaterials_weight.Name = "verMaterials_weight";
            this.verMaterials_weight.ReadOnly = true;
            // 
            // verMaterials_remarks
            // 
            this.verMaterials_remarks.DataPropertyName = "Materials_remarks";
            this.verMaterials_remarks.HeaderText = "备注";
            this.verMaterials_remarks.Name = "verMaterials_remarks";
            this.verMaterials_remarks.ReadOnly = true;
            // 
            // verMaterials_starttime
            // 
            this.verMaterials_starttime.DataPropertyName = "Materials_starttime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.verMaterials_starttime.DefaultCellStyle = dataGridViewCellStyle2;
            this.verMaterials_starttime.HeaderText = "生效时间";
            this.verMaterials_starttime.Name = "verMaterials_starttime";
            this.verMaterials_starttime.ReadOnly = true;
            // 
            // verMaterials_stoptime
            // 
            this.verMaterials_stoptime.DataPropertyName = "Materials_stoptime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.verMaterials_stoptime.DefaultCellStyle = dataGridViewCellStyle3;
            this.verMaterials_stoptime.HeaderText = "失效时间";
            this.verMaterials_stoptime.Name = "verMaterials_stoptime";
            this.verMaterials_stoptime.ReadOnly = true;
            // 
            // tbVersion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdBOMVersion);
            this.Name = "tbVersion";
            this.Size = new System.Drawing.Size(601, 540);
            this.Load += new System.EventHandler(this.tbVersion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdBOMVersion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calrivan.SQLServer.Logic.RENTANEX_versionrecordLogic versionLogic = new Calrivan.SQLServer.Logic.RENTANEX_versionrecordLogic();
        private System.Windows.Forms.DataGridView grdBOMVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn verPversion_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn verifflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_color;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_texture;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_starttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn verMaterials_stoptime;
    }
}
