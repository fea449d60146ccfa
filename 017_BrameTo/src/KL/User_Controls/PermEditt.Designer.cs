namespace BrameTo.KL.User_Controls
{
    partial class PermEditt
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Addattperm = new System.Windows.Forms.ToolStripButton();
            this.deleteattperm = new System.Windows.Forms.ToolStripButton();
            this.Att_permGV = new System.Windows.Forms.DataGridView();
            this.clcheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.登录账号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.手机 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Addattperm
            // 
            this.Addattperm.Enabled = false;
            this.Addattperm.Image = global::BrameTo.Properties.Resources.add;
            this.Addattperm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Addattperm.Name = "Addattperm";
            this.Addattperm.Size = new System.Drawing.Size(52, 22);
            this.Addattperm.Text = "添加";
            this.Addattperm.Click += new System.EventHandler(this.Addattperm_Click);
            // 
            // deleteattperm
            // 
            this.deleteattperm.Enabled = false;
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
            this.Att_permGV.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Att_permGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Att_permGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheckbox,
            this.登录账号,
            this.姓名,
            this.Email,
            this.电话,
            this.手机});
            this.Att_permGV.Location = new System.Drawing.Point(0, 28);
            this.Att_permGV.Name = "Att_permGV";
            this.Att_permGV.RowTemplate.Height = 23;
            this.Att_permGV.Size = new System.Drawing.Size(599, 227);
            this.Att_permGV.TabIndex = 3;
            // 
            // clcheckbox
            // 
            this.clcheckbox.FillWeight = 40F;
            this.clcheckbox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.clcheckbox.HeaderText = "";
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.Width = 40;
            // 
            // 登录账号
            // 
            this.登录账号.DataPropertyName = "user_loginName";
            this.登录账号.HeaderText = "登录账号";
            this.登录账号.Name = "登录账号";
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "user_realName";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            // 
            // Email
            // 
            this.Email.DataPropertyName = "user_email";
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            // 
            // 电话
            // 
            this.电话.DataPropertyName = "user_telephone";
            this.电话.HeaderText = "电话";
            this.电话.Name = "电话";
            // 
            // 手机
            // 
            this.手机.DataPropertyName = "user_mobile";
            this.手机.HeaderText = "手机";
            this.手机.Name = "手机";
            // 
            // PermEditt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 259);
            this.Controls.Add(this.Att_permGV);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PermEditt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PermEditt";
            this.Load += new System.EventHandler(this.PermEditt_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Att_permGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Addattperm;
        private System.Windows.Forms.ToolStripButton deleteattperm;
        private System.Windows.Forms.DataGridView Att_permGV;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn 登录账号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn 电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 手机;
    }
}
