namespace BrameTo.ReadManage.WindowPopup
{
    partial class DefinedValue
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinedValue));
            this.label1 = new System.Windows.Forms.Label();
            this.grd_definedValue = new System.Windows.Forms.DataGridView();
            this.txt_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.DepartAdd = new System.Windows.Forms.ToolStripButton();
            this.DepartUpdate = new System.Windows.Forms.ToolStripButton();
            this.DepartDel = new System.Windows.Forms.ToolStripButton();
            this.DepartSave = new System.Windows.Forms.ToolStripButton();
            this.txt_definedValue = new BasicTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grd_definedValue)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(42, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "属性值：";
            // 
            // grd_definedValue
            // 
            this.grd_definedValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_definedValue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_definedValue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_id,
            this.txt_value});
            this.grd_definedValue.Location = new System.Drawing.Point(0, 99);
            this.grd_definedValue.Name = "grd_definedValue";
            this.grd_definedValue.RowHeadersVisible = false;
            this.grd_definedValue.RowTemplate.Height = 23;
            this.grd_definedValue.Size = new System.Drawing.Size(368, 249);
            this.grd_definedValue.TabIndex = 4;
            this.grd_definedValue.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_definedValue_CellMouseDown);
            // 
            // txt_id
            // 
            this.txt_id.DataPropertyName = "id";
            this.txt_id.HeaderText = "值编号";
            this.txt_id.Name = "txt_id";
            this.txt_id.ReadOnly = true;
            // 
            // txt_value
            // 
            this.txt_value.DataPropertyName = "value";
            this.txt_value.HeaderText = "属性值";
            this.txt_value.Name = "txt_value";
            this.txt_value.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grd_definedValue);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_definedValue);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 348);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "属性值";
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DepartAdd,
            this.DepartUpdate,
            this.DepartDel,
            this.DepartSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(368, 33);
            this.toolStrip.TabIndex = 6;
            this.toolStrip.Text = "toolStrip1";
            // 
            // DepartAdd
            // 
            this.DepartAdd.Image = ((System.Drawing.Image)(resources.GetObject("DepartAdd.Image")));
            this.DepartAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartAdd.Name = "DepartAdd";
            this.DepartAdd.Size = new System.Drawing.Size(52, 30);
            this.DepartAdd.Text = "添加";
            this.DepartAdd.Click += new System.EventHandler(this.DepartAdd_Click);
            // 
            // DepartUpdate
            // 
            this.DepartUpdate.Enabled = false;
            this.DepartUpdate.Image = global::BrameTo.Properties.Resources.accept;
            this.DepartUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartUpdate.Name = "DepartUpdate";
            this.DepartUpdate.Size = new System.Drawing.Size(52, 30);
            this.DepartUpdate.Text = "修改";
            this.DepartUpdate.Click += new System.EventHandler(this.DepartUpdate_Click);
            // 
            // DepartDel
            // 
            this.DepartDel.Enabled = false;
            this.DepartDel.Image = global::BrameTo.Properties.Resources.delete;
            this.DepartDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartDel.Name = "DepartDel";
            this.DepartDel.Size = new System.Drawing.Size(52, 30);
            this.DepartDel.Text = "删除";
            this.DepartDel.Click += new System.EventHandler(this.DepartDel_Click);
            // 
            // DepartSave
            // 
            this.DepartSave.BackColor = System.Drawing.Color.Transparent;
            this.DepartSave.Enabled = false;
            this.DepartSave.Image = global::BrameTo.Properties.Resources.script_save;
            this.DepartSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartSave.Name = "DepartSave";
            this.DepartSave.Size = new System.Drawing.Size(52, 30);
            this.DepartSave.Text = "保存";
            this.DepartSave.Click += new System.EventHandler(this.DepartSave_Click);
            // 
            // txt_definedValue
            // 
            this.txt_definedValue.BackColor = System.Drawing.Color.Transparent;
            this.txt_definedValue.Enabled = false;
            this.txt_definedValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_definedValue.IfWordWrap = false;
            this.txt_definedValue.IsPass = false;
            this.txt_definedValue.Location = new System.Drawing.Point(118, 31);
            this.txt_definedValue.Multi = false;
            this.txt_definedValue.Name = "txt_definedValue";
            this.txt_definedValue.ReadOn = false;
            this.txt_definedValue.Size = new System.Drawing.Size(150, 22);
            this.txt_definedValue.TabIndex = 1;
            this.txt_definedValue.Texts = "";
            // 
            // DefinedValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(368, 381);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinedValue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义属性值";
            this.Load += new System.EventHandler(this.DefinedValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_definedValue)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private BasicTextBox txt_definedValue;
        private System.Windows.Forms.DataGridView grd_definedValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_value;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton DepartAdd;
        private System.Windows.Forms.ToolStripButton DepartUpdate;
        private System.Windows.Forms.ToolStripButton DepartDel;
        private System.Windows.Forms.ToolStripButton DepartSave;
    }
}
