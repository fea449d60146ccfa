namespace BrameTo
{
    partial class tbPerm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdBOMPerm = new System.Windows.Forms.DataGridView();
            this.clPermCheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clPermissions_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clifdelelete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPermissions_membertype = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpermOnly = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermWrite = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermDownLoad = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermIfinherit = new System.Windows.Forms.DataGridViewImageColumn();
            this.BOMPerm = new System.Windows.Forms.ToolStrip();
            this.btnAddPerm = new System.Windows.Forms.ToolStripButton();
            this.btnEditPerm = new System.Windows.Forms.ToolStripButton();
            this.btnDelPerm = new System.Windows.Forms.ToolStripButton();
            this.btnrefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdBOMPerm)).BeginInit();
            this.BOMPerm.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdBOMPerm
            // 
            this.grdBOMPerm.AllowUserToAddRows = false;
            this.grdBOMPerm.AllowUserToDeleteRows = false;
            this.grdBOMPerm.AllowUserToResizeRows = false;
            this.grdBOMPerm.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBOMPerm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBOMPerm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBOMPerm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clPermCheckbox,
            this.clPermissions_id,
            this.clifdelelete,
            this.clPermissions_membertype,
            this.clpermName,
            this.cluser_realName,
            this.clpermOnly,
            this.clpermWrite,
            this.clpermDownLoad,
            this.clpermIfinherit});
            this.grdBOMPerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBOMPerm.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdBOMPerm.Location = new System.Drawing.Point(0, 25);
            this.grdBOMPerm.Name = "grdBOMPerm";
            this.grdBOMPerm.ReadOnly = true;
            this.grdBOMPerm.RowHeadersVisible = false;
            this.grdBOMPerm.RowTemplate.Height = 23;
            this.grdBOMPerm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBOMPerm.Size = new System.Drawing.Size(727, 532);
            this.grdBOMPerm.TabIndex = 11;
            this.grdBOMPerm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBOMPerm_CellClick);
            this.grdBOMPerm.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdBOMPerm_DataBindingComplete);
            // 
            // clPermCheckbox
            // 
            this.clPermCheckbox.HeaderText = "全选";
            this.clPermCheckbox.Name = "clPermCheckbox";
            this.clPermCheckbox.ReadOnly = true;
            this.clPermCheckbox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clPermCheckbox.Width = 50;
            // 
            // clPermissions_id
            // 
            this.clPermissions_id.DataPropertyName = "Permissions_id";
            this.clPermissions_id.HeaderText = "Permissions_id";
            this.clPermissions_id.Name = "clPermissions_id";
            this.clPermissions_id.ReadOnly = true;
            this.clPermissions_id.Visible = false;
            // 
            // clifdelelete
            // 
            this.clifdelelete.DataPropertyName = "ifdelelete";
            this.clifdelelete.HeaderText = "ifdelelete";
            this.clifdelelete.Name = "clifdelelete";
            this.clifdelelete.ReadOnly = true;
            this.clifdelelete.Visible = false;
            // 
            // clPermissions_membertype
            // 
            this.clPermissions_membertype.DataPropertyName = "memberType";
            this.clPermissions_membertype.HeaderText = "";
            this.clPermissions_membertype.Name = "clPermissions_membertype";
            this.clPermissions_membertype.ReadOnly = true;
            this.clPermissions_membertype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clPermissions_membertype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clPermissions_membertype.Width = 30;
            // 
            // clpermName
            // 
            this.clpermName.DataPropertyName = "permName";
            this.clpermName.HeaderText = "被授权者";
            this.clpermName.Name = "clpermName";
            this.clpermName.ReadOnly = true;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "授权者";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            this.cluser_realName.Width = 80;
            // 
            // clpermOnly
            // 
            this.clpermOnly.DataPropertyName = "Only";
            this.clpermOnly.HeaderText = "可见";
            this.clpermOnly.Name = "clpermOnly";
            this.clpermOnly.ReadOnly = true;
            this.clpermOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermOnly.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermOnly.Width = 70;
            // 
            // clpermWrite
            // 
            this.clpermWrite.DataPropertyName = "Write";
            this.clpermWrite.HeaderText = "修改";
            this.clpermWrite.Name = "clpermWrite";
            this.clpermWrite.ReadOnly = true;
            this.clpermWrite.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermWrite.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermWrite.Width = 70;
            // 
            // clpermDownLoad
            // 
            this.clpermDownLoad.DataPropertyName = "DownLoad";
            this.clpermDownLoad.HeaderText = "下载";
            this.clpermDownLoad.Name = "clpermDownLoad";
            this.clpermDownLoad.ReadOnly = true;
            this.clpermDownLoad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermDownLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermDownLoad.Width = 70;
            // 
            // clpermIfinherit
            // 
            this.clpermIfinherit.DataPropertyName = "ifdel";
            this.clpermIfinherit.HeaderText = "继承";
            this.clpermIfinherit.Name = "clpermIfinherit";
            this.clpermIfinherit.ReadOnly = true;
            this.clpermIfinherit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermIfinherit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermIfinherit.Width = 70;
            // 
            // BOMPerm
            // 
            this.BOMPerm.BackColor = System.Drawing.Color.Transparent;
            this.BOMPerm.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMPerm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddPerm,
            this.btnEditPerm,
            this.btnDelPerm,
            this.btnrefresh});
            this.BOMPerm.Location = new System.Drawing.Point(0, 0);
            this.BOMPerm.Name = "BOMPerm";
            this.BOMPerm.Size = new System.Drawing.Size(727, 25);
            this.BOMPerm.TabIndex = 10;
            this.BOMPerm.Text = "toolStrip1";
            // 
            // btnAddPerm
            // 
            this.btnAddPerm.Image = global::BrameTo.Properties.Resources.@add;
            this.btnAddPerm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddPerm.Name = "btnAddPerm";
            this.btnAddPerm.Size = new System.Drawing.Size(52, 22);
            this.btnAddPerm.Text = "添加";
            this.btnAddPerm.Click += new System.EventHandler(this.btnAddPerm_Click);
            // 
            // btnEditPerm
            // 
            this.btnEditPerm.Image = global::BrameTo.Properties.Resources.bullet_edit;
            this.btnEditPerm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditPerm.Name = "btnEditPerm";
            this.btnEditPerm.Size = new System.Drawing.Size(52, 22);
            this.btnEditPerm.Text = "修改";
            this.btnEditPerm.Click += new System.EventHandler(this.btnEditPerm_Click);
            // 
            // btnDelPerm
            // 
            this.btnDelPerm.Image = global::BrameTo.Properties.Resources.delete;
            this.btnDelPerm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelPerm.Name = "btnDelPerm";
            this.btnDelPerm.Size = new System.Drawing.Size(52, 22);
            this.btnDelPerm.Text = "删除";
            this.btnDelPerm.Click += new System.EventHandler(this.btnDelPerm_Click);
            // 
            // btnrefresh
            // 
            this.btnrefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnrefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(52, 22);
            this.btnrefresh.Text = "刷新";
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // tbPerm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdBOMPerm);
            this.Controls.Add(this.BOMPerm);
            this.Name = "tbPerm";
            this.Size = new System.Drawing.Size(727, 557);
            this.Load += new System.EventHandler(this.tbPerm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdBOMPerm)).EndInit();
            this.BOMPerm.ResumeLayout(false);
            this.BOMPerm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdBOMPerm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clPermCheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPermissions_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn clifdelelete;
        private System.Windows.Forms.DataGridViewImageColumn clPermissions_membertype;
        private System.Windows.Forms.DataGridViewTextBoxColumn clpermName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realName;
        private System.Windows.Forms.DataGridViewImageColumn clpermOnly;
        private System.Windows.Forms.DataGridViewImageColumn clpermWrite;
        private System.Windows.Forms.DataGridViewImageColumn clpermDownLoad;
        private System.Windows.Forms.DataGridViewImageColumn clpermIfinherit;
        private System.Windows.Forms.ToolStrip BOMPerm;
        private System.Windows.Forms.ToolStripButton btnAddPerm;
        private System.Windows.Forms.ToolStripButton btnEditPerm;
        private System.Windows.Forms.ToolStripButton btnDelPerm;
        private System.Windows.Forms.ToolStripButton btnrefresh;
    }
}
