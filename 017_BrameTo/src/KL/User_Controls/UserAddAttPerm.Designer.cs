namespace BrameTo.KL.User_Controls
{
    partial class UserAddAttPerm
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.DepartUserGrd = new System.Windows.Forms.DataGridView();
            this.clcheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clloginName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clstate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clemail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cltelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clexpiredTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clbirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).BeginInit();
            this.SuspendLayout();
            // 
            // DepartUserGrd
            // 
            this.DepartUserGrd.AllowUserToAddRows = false;
            this.DepartUserGrd.AllowUserToDeleteRows = false;
            this.DepartUserGrd.AllowUserToResizeColumns = false;
            this.DepartUserGrd.AllowUserToResizeRows = false;
            this.DepartUserGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DepartUserGrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.White;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DepartUserGrd.ColumnHeadersDefaultCellStyle = headerStyle;
            this.DepartUserGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DepartUserGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheckbox,
            this.clID,
            this.clpassword,
            this.clloginName,
            this.clrealName,
            this.clstate,
            this.clemail,
            this.cltelephone,
            this.clmobile,
            this.clexpiredTime,
            this.clbirthday});
            this.DepartUserGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DepartUserGrd.Location = new System.Drawing.Point(-1, 1);
            this.DepartUserGrd.Name = "DepartUserGrd";
            this.DepartUserGrd.RowHeadersVisible = false;
            this.DepartUserGrd.RowTemplate.Height = 23;
            this.DepartUserGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DepartUserGrd.Size = new System.Drawing.Size(556, 256);
            this.DepartUserGrd.TabIndex = 2;
            // 
            // clcheckbox
            // 
            this.clcheckbox.FillWeight = 30F;
            this.clcheckbox.HeaderText = "全选";
            this.clcheckbox.MinimumWidth = 20;
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.ToolTipText = "全选";
            this.clcheckbox.Width = 50;
            // 
            // clID
            // 
            this.clID.DataPropertyName = "user_id";
            this.clID.HeaderText = "ID";
            this.clID.Name = "clID";
            this.clID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clID.Visible = false;
            // 
            // clpassword
            // 
            this.clpassword.DataPropertyName = "user_password";
            this.clpassword.HeaderText = "password";
            this.clpassword.Name = "clpassword";
            this.clpassword.Visible = false;
            // 
            // clloginName
            // 
            this.clloginName.DataPropertyName = "user_loginName";
            this.clloginName.HeaderText = "登录账号";
            this.clloginName.Name = "clloginName";
            // 
            // clrealName
            // 
            this.clrealName.DataPropertyName = "user_realName";
            this.clrealName.HeaderText = "姓名";
            this.clrealName.Name = "clrealName";
            // 
            // clstate
            // 
            this.clstate.DataPropertyName = "userstate";
            this.clstate.HeaderText = "状态";
            this.clstate.Name = "clstate";
            // 
            // clemail
            // 
            this.clemail.DataPropertyName = "user_email";
            this.clemail.HeaderText = "Email";
            this.clemail.Name = "clemail";
            // 
            // cltelephone
            // 
            this.cltelephone.DataPropertyName = "user_telephone";
            this.cltelephone.HeaderText = "电话";
            this.cltelephone.Name = "cltelephone";
            // 
            // clmobile
            // 
            this.clmobile.DataPropertyName = "user_mobile";
            this.clmobile.HeaderText = "手机";
            this.clmobile.Name = "clmobile";
            // 
            // clexpiredTime
            // 
            this.clexpiredTime.DataPropertyName = "user_expiredTime";
            this.clexpiredTime.HeaderText = "过期时间";
            this.clexpiredTime.Name = "clexpiredTime";
            // 
            // clbirthday
            // 
            this.clbirthday.DataPropertyName = "user_birthday";
            this.clbirthday.HeaderText = "生日";
            this.clbirthday.Name = "clbirthday";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(375, 273);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(468, 273);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UserAddAttPerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 304);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.DepartUserGrd);
            this.Name = "UserAddAttPerm";
            this.Text = "UserAddAttPerm";
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView DepartUserGrd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn clID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clpassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn clloginName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clrealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clstate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clemail;
        private System.Windows.Forms.DataGridViewTextBoxColumn cltelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn clexpiredTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clbirthday;
        private BasicButton btnOK;
        private BasicButton btnCancel;
    }
}
