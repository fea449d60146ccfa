namespace BrameTo.BOM.User_Controls
{
    partial class tbSearch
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
            this.grdMaterials = new System.Windows.Forms.DataGridView();
            this.txt_imageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.txt_Materials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_MaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_user_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Product_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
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
            this.txt_Materials_id,
            this.txt_Product_id});
            this.grdMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMaterials.Location = new System.Drawing.Point(0, 34);
            this.grdMaterials.Name = "grdMaterials";
            this.grdMaterials.ReadOnly = true;
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 23;
            this.grdMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterials.Size = new System.Drawing.Size(735, 443);
            this.grdMaterials.TabIndex = 7;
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
            // txt_Product_id
            // 
            this.txt_Product_id.DataPropertyName = "Product_id";
            this.txt_Product_id.HeaderText = "Product_id";
            this.txt_Product_id.Name = "txt_Product_id";
            this.txt_Product_id.ReadOnly = true;
            this.txt_Product_id.Visible = false;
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
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(735, 31);
            this.toolStrip.TabIndex = 8;
            this.toolStrip.Text = "toolStrip1";
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 28);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 31);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "双击可定位到左边树上";
            // 
            // tbSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdMaterials);
            this.Controls.Add(this.toolStrip);
            this.Name = "tbSearch";
            this.Size = new System.Drawing.Size(735, 477);
            this.Load += new System.EventHandler(this.tbSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdMaterials;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic MaterialsLogic = new Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic();
        private Calrivan.SQLServer.Logic.RENTANEX_ProductLogic ProductLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductLogic();
        private Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic ProductCateLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic();
        private Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic PermLogic = new Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic();
        private System.Data.DataTable dtt = new System.Data.DataTable();
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.DataGridViewImageColumn txt_imageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_MaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_user_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Product_id;
        private System.Windows.Forms.Label label1;
    }
}
