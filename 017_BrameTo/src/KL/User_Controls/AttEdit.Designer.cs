namespace BrameTo.KL.User_Controls
{
    partial class AttEdit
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Addattperm = new System.Windows.Forms.ToolStripButton();
            this.deleteattperm = new System.Windows.Forms.ToolStripButton();
            this.Att_permGV = new System.Windows.Forms.DataGridView();
            this.clcheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.被授权者 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权者 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climg = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Att_permGV)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Addattperm,
            this.deleteattperm});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(602, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Addattperm
            // 
            this.Addattperm.Image = global::BrameTo.Properties.Resources.add;
            this.Addattperm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Addattperm.Name = "Addattperm";
            this.Addattperm.Size = new System.Drawing.Size(52, 22);
            this.Addattperm.Text = "添加";
            this.Addattperm.Click += new System.EventHandler(this.Addattperm_Click);
            // 
            // deleteattperm
            // 
            this.deleteattperm.Image = global::BrameTo.Properties.Resources.delete;
            this.deleteattperm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteattperm.Name = "deleteattperm";
            this.deleteattperm.Size = new System.Drawing.Size(52, 22);
            this.deleteattperm.Text = "删除";
            this.deleteattperm.Click += new System.EventHandler(this.deleteattperm_Click);
            // 
            // Att_permGV
            // 
            this.Att_permGV.AllowUserToAddRows = false;
            this.Att_permGV.AllowUserToDeleteRows = false;
            this.Att_permGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Att_permGV.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Att_permGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Att_permGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheckbox,
            this.被授权者,
            this.Column1,
            this.Column3,
            this.授权者,
            this.Column2,
            this.climg});
            this.Att_permGV.Location = new System.Drawing.Point(0, 28);
            this.Att_permGV.Name = "Att_permGV";
            this.Att_permGV.RowTemplate.Height = 23;
            this.Att_permGV.Size = new System.Drawing.Size(599, 551);
            this.Att_permGV.TabIndex = 4;
            this.Att_permGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Att_permGV_CellClick);
            // 
            // clcheckbox
            // 
            this.clcheckbox.FillWeight = 40F;
            this.clcheckbox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.clcheckbox.HeaderText = "全选";
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.Width = 40;
            // 
            // 被授权者
            // 
            this.被授权者.DataPropertyName = "user_realName";
            this.被授权者.HeaderText = "被授权者";
            this.被授权者.Name = "被授权者";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Att_PermID";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "user_id";
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // 授权者
            // 
            this.授权者.DataPropertyName = "user_sname";
            this.授权者.HeaderText = "授权者";
            this.授权者.Name = "授权者";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Att_ID";
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // climg
            // 
            this.climg.HeaderText = "可见";
            this.climg.Image = global::BrameTo.Properties.Resources.bullet_tick;
            this.climg.Name = "climg";
            // 
            // AttEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Att_permGV);
            this.Name = "AttEdit";
            this.Size = new System.Drawing.Size(602, 582);
            this.Load += new System.EventHandler(this.AttEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Att_permGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton Addattperm;
        public System.Windows.Forms.ToolStripButton deleteattperm;
        public System.Windows.Forms.DataGridView Att_permGV;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn 被授权者;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权者;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewImageColumn climg;
    }
}
