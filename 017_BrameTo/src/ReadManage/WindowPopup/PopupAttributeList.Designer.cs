namespace BrameTo.ReadManage.WindowPopup
{
    partial class PopupAttributeList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupAttributeList));
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.dg_Attribute = new System.Windows.Forms.DataGridView();
            this.txt_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_definedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Attribute)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(455, 12);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "新增";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(455, 41);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(75, 23);
            this.btn_edit.TabIndex = 2;
            this.btn_edit.Text = "修改";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(455, 70);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(75, 23);
            this.btn_delete.TabIndex = 3;
            this.btn_delete.Text = "删除";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // dg_Attribute
            // 
            this.dg_Attribute.AllowUserToAddRows = false;
            this.dg_Attribute.AllowUserToDeleteRows = false;
            this.dg_Attribute.AllowUserToResizeRows = false;
            this.dg_Attribute.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dg_Attribute.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg_Attribute.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Attribute.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_Id,
            this.txt_definedName,
            this.txt_type});
            this.dg_Attribute.Dock = System.Windows.Forms.DockStyle.Left;
            this.dg_Attribute.Location = new System.Drawing.Point(0, 0);
            this.dg_Attribute.Name = "dg_Attribute";
            this.dg_Attribute.ReadOnly = true;
            this.dg_Attribute.RowHeadersVisible = false;
            this.dg_Attribute.RowTemplate.Height = 23;
            this.dg_Attribute.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_Attribute.Size = new System.Drawing.Size(449, 403);
            this.dg_Attribute.TabIndex = 5;
            // 
            // txt_Id
            // 
            this.txt_Id.DataPropertyName = "id";
            this.txt_Id.HeaderText = "属性编号";
            this.txt_Id.Name = "txt_Id";
            this.txt_Id.ReadOnly = true;
            this.txt_Id.Width = 150;
            // 
            // txt_definedName
            // 
            this.txt_definedName.DataPropertyName = "definedName";
            this.txt_definedName.HeaderText = "显示名";
            this.txt_definedName.Name = "txt_definedName";
            this.txt_definedName.ReadOnly = true;
            this.txt_definedName.Width = 150;
            // 
            // txt_type
            // 
            this.txt_type.DataPropertyName = "type";
            this.txt_type.HeaderText = "值类型";
            this.txt_type.Name = "txt_type";
            this.txt_type.ReadOnly = true;
            // 
            // PopupAttributeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(566, 403);
            this.Controls.Add(this.dg_Attribute);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(572, 431);
            this.MinimumSize = new System.Drawing.Size(572, 431);
            this.Name = "PopupAttributeListTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义属性列表";
            this.Load += new System.EventHandler(this.PopupAttributeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Attribute)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.DataGridView dg_Attribute;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_definedName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_type;
    }
}
