namespace BrameTo.VDM
{
    partial class NoticeList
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.GrdNoticeList = new System.Windows.Forms.DataGridView();
            this.clcheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.climg = new System.Windows.Forms.DataGridViewImageColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNuser_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmember_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbAction = new System.Windows.Forms.GroupBox();
            this.btnSave = new BasicIconButton();
            this.chDelete = new System.Windows.Forms.CheckBox();
            this.chPublished = new System.Windows.Forms.CheckBox();
            this.chk_modify = new System.Windows.Forms.CheckBox();
            this.chk_create = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdNoticeList)).BeginInit();
            this.gbAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(325, 0);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnDelete,
            this.btnRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(363, 25);
            this.toolStrip1.TabIndex = 24;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::BrameTo.Properties.Resources.add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(76, 22);
            this.btnAdd.Text = "添加成员";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(76, 22);
            this.btnDelete.Text = "删除成员";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(76, 22);
            this.btnRefresh.Text = "刷新成员";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // GrdNoticeList
            // 
            this.GrdNoticeList.AllowUserToAddRows = false;
            this.GrdNoticeList.AllowUserToDeleteRows = false;
            this.GrdNoticeList.AllowUserToResizeColumns = false;
            this.GrdNoticeList.AllowUserToResizeRows = false;
            this.GrdNoticeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdNoticeList.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdNoticeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GrdNoticeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdNoticeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheckbox,
            this.climg,
            this.clname,
            this.clNuser_ID,
            this.clmember_type});
            this.GrdNoticeList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.GrdNoticeList.Location = new System.Drawing.Point(0, 31);
            this.GrdNoticeList.Name = "GrdNoticeList";
            this.GrdNoticeList.ReadOnly = true;
            this.GrdNoticeList.RowHeadersVisible = false;
            this.GrdNoticeList.RowTemplate.Height = 23;
            this.GrdNoticeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdNoticeList.Size = new System.Drawing.Size(363, 191);
            this.GrdNoticeList.TabIndex = 25;
            this.GrdNoticeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdNoticeList_CellClick);
            // 
            // clcheckbox
            // 
            this.clcheckbox.FillWeight = 30F;
            this.clcheckbox.Frozen = true;
            this.clcheckbox.HeaderText = "全选";
            this.clcheckbox.MinimumWidth = 20;
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.ReadOnly = true;
            this.clcheckbox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clcheckbox.Width = 40;
            // 
            // climg
            // 
            this.climg.DataPropertyName = "img";
            this.climg.HeaderText = "";
            this.climg.Name = "climg";
            this.climg.ReadOnly = true;
            this.climg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.climg.Width = 30;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "成员";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            this.clname.Width = 270;
            // 
            // clNuser_ID
            // 
            this.clNuser_ID.DataPropertyName = "Nuser_ID";
            this.clNuser_ID.HeaderText = "Nuser_ID";
            this.clNuser_ID.Name = "clNuser_ID";
            this.clNuser_ID.ReadOnly = true;
            this.clNuser_ID.Visible = false;
            // 
            // clmember_type
            // 
            this.clmember_type.DataPropertyName = "member_type";
            this.clmember_type.HeaderText = "member_type";
            this.clmember_type.Name = "clmember_type";
            this.clmember_type.ReadOnly = true;
            this.clmember_type.Visible = false;
            // 
            // gbAction
            // 
            this.gbAction.BackColor = System.Drawing.Color.Transparent;
            this.gbAction.Controls.Add(this.chk_modify);
            this.gbAction.Controls.Add(this.chk_create);
            this.gbAction.Controls.Add(this.btnSave);
            this.gbAction.Controls.Add(this.chDelete);
            this.gbAction.Controls.Add(this.chPublished);
            this.gbAction.Location = new System.Drawing.Point(1, 228);
            this.gbAction.Name = "gbAction";
            this.gbAction.Size = new System.Drawing.Size(362, 114);
            this.gbAction.TabIndex = 28;
            this.gbAction.TabStop = false;
            this.gbAction.Text = "动作";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSave.Icon = global::BrameTo.Properties.Resources.accept;
            this.btnSave.Location = new System.Drawing.Point(286, 87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 21);
            this.btnSave.TabIndex = 1;
            this.btnSave.Texts = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chDelete
            // 
            this.chDelete.AutoSize = true;
            this.chDelete.Location = new System.Drawing.Point(264, 31);
            this.chDelete.Name = "chDelete";
            this.chDelete.Size = new System.Drawing.Size(48, 16);
            this.chDelete.TabIndex = 0;
            this.chDelete.Text = "删除";
            this.chDelete.UseVisualStyleBackColor = true;
            // 
            // chPublished
            // 
            this.chPublished.AutoSize = true;
            this.chPublished.Location = new System.Drawing.Point(181, 31);
            this.chPublished.Name = "chPublished";
            this.chPublished.Size = new System.Drawing.Size(48, 16);
            this.chPublished.TabIndex = 0;
            this.chPublished.Text = "发布";
            this.chPublished.UseVisualStyleBackColor = true;
            // 
            // chk_modify
            // 
            this.chk_modify.AutoSize = true;
            this.chk_modify.Location = new System.Drawing.Point(98, 31);
            this.chk_modify.Name = "chk_modify";
            this.chk_modify.Size = new System.Drawing.Size(48, 16);
            this.chk_modify.TabIndex = 5;
            this.chk_modify.Text = "修改";
            this.chk_modify.UseVisualStyleBackColor = true;
            // 
            // chk_create
            // 
            this.chk_create.AutoSize = true;
            this.chk_create.Location = new System.Drawing.Point(15, 31);
            this.chk_create.Name = "chk_create";
            this.chk_create.Size = new System.Drawing.Size(48, 16);
            this.chk_create.TabIndex = 4;
            this.chk_create.Text = "创建";
            this.chk_create.UseVisualStyleBackColor = true;
            // 
            // NoticeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 376);
            this.Controls.Add(this.gbAction);
            this.Controls.Add(this.GrdNoticeList);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoticeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通知";
            this.Load += new System.EventHandler(this.NoticeList_Load);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.GrdNoticeList, 0);
            this.Controls.SetChildIndex(this.gbAction, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdNoticeList)).EndInit();
            this.gbAction.ResumeLayout(false);
            this.gbAction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView GrdNoticeList;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheckbox;
        private System.Windows.Forms.DataGridViewImageColumn climg;
        private System.Windows.Forms.DataGridViewTextBoxColumn clname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNuser_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmember_type;
        private System.Windows.Forms.GroupBox gbAction;
        private BasicIconButton btnSave;
        private System.Windows.Forms.CheckBox chDelete;
        private System.Windows.Forms.CheckBox chPublished;
        private System.Windows.Forms.CheckBox chk_modify;
        private System.Windows.Forms.CheckBox chk_create;
    }
}
