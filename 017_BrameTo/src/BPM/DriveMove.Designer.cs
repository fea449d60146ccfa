namespace BrameTo.BPM
{
    partial class DriveMove
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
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
            this.basicPanel1 = new BasicPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.basicButton2 = new BasicButton();
            this.basicButton1 = new BasicButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).BeginInit();
            this.basicPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(486, 0);
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.SelectTree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // DepartUserGrd
            // 
            this.DepartUserGrd.AllowUserToAddRows = false;
            this.DepartUserGrd.AllowUserToDeleteRows = false;
            this.DepartUserGrd.AllowUserToResizeColumns = false;
            this.DepartUserGrd.AllowUserToResizeRows = false;
            this.DepartUserGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DepartUserGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DepartUserGrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.DepartUserGrd.Location = new System.Drawing.Point(8, 8);
            this.DepartUserGrd.Name = "DepartUserGrd";
            this.DepartUserGrd.ReadOnly = true;
            this.DepartUserGrd.RowHeadersVisible = false;
            this.DepartUserGrd.RowTemplate.Height = 23;
            this.DepartUserGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DepartUserGrd.Size = new System.Drawing.Size(514, 276);
            this.DepartUserGrd.TabIndex = 27;
            this.DepartUserGrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DepartUserGrd_CellClick);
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
            this.clcheckbox.ToolTipText = "全选";
            this.clcheckbox.Width = 40;
            // 
            // clID
            // 
            this.clID.DataPropertyName = "user_id";
            this.clID.HeaderText = "ID";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clID.Visible = false;
            // 
            // clpassword
            // 
            this.clpassword.DataPropertyName = "user_password";
            this.clpassword.HeaderText = "password";
            this.clpassword.Name = "clpassword";
            this.clpassword.ReadOnly = true;
            this.clpassword.Visible = false;
            // 
            // clloginName
            // 
            this.clloginName.DataPropertyName = "user_loginName";
            this.clloginName.HeaderText = "登录账号";
            this.clloginName.Name = "clloginName";
            this.clloginName.ReadOnly = true;
            // 
            // clrealName
            // 
            this.clrealName.DataPropertyName = "user_realName";
            this.clrealName.HeaderText = "姓名";
            this.clrealName.Name = "clrealName";
            this.clrealName.ReadOnly = true;
            // 
            // clstate
            // 
            this.clstate.DataPropertyName = "userstate";
            this.clstate.HeaderText = "状态";
            this.clstate.Name = "clstate";
            this.clstate.ReadOnly = true;
            // 
            // clemail
            // 
            this.clemail.DataPropertyName = "user_email";
            this.clemail.HeaderText = "Email";
            this.clemail.Name = "clemail";
            this.clemail.ReadOnly = true;
            // 
            // cltelephone
            // 
            this.cltelephone.DataPropertyName = "user_telephone";
            this.cltelephone.HeaderText = "电话";
            this.cltelephone.Name = "cltelephone";
            this.cltelephone.ReadOnly = true;
            // 
            // clmobile
            // 
            this.clmobile.DataPropertyName = "user_mobile";
            this.clmobile.HeaderText = "手机";
            this.clmobile.Name = "clmobile";
            this.clmobile.ReadOnly = true;
            // 
            // clexpiredTime
            // 
            this.clexpiredTime.DataPropertyName = "user_expiredTime";
            this.clexpiredTime.HeaderText = "过期时间";
            this.clexpiredTime.Name = "clexpiredTime";
            this.clexpiredTime.ReadOnly = true;
            // 
            // clbirthday
            // 
            this.clbirthday.DataPropertyName = "user_birthday";
            this.clbirthday.HeaderText = "生日";
            this.clbirthday.Name = "clbirthday";
            this.clbirthday.ReadOnly = true;
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.label1);
            this.basicPanel1.Controls.Add(this.basicButton2);
            this.basicPanel1.Controls.Add(this.basicButton1);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.basicPanel1.Location = new System.Drawing.Point(0, 290);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(534, 37);
            this.basicPanel1.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "label1";
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(455, 4);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 18;
            this.basicButton2.Texts = "关闭";
            this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(367, 4);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 17;
            this.basicButton1.Texts = "保存";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // DriveMove
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(534, 327);
            this.Controls.Add(this.basicPanel1);
            this.Controls.Add(this.DepartUserGrd);
            this.MinimumSize = new System.Drawing.Size(200, 300);
            this.Name = "DriveMove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择审核人";
            this.Load += new System.EventHandler(this.DriveMove_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.DepartUserGrd, 0);
            this.Controls.SetChildIndex(this.basicPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).EndInit();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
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
        private BasicPanel basicPanel1;
        private BasicButton basicButton1;
        private BasicButton basicButton2;
        private System.Windows.Forms.Label label1;
    }
}
