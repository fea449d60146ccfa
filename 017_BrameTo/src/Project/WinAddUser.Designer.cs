namespace BrameTo.Project
{
    partial class WinAddUser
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new BasicButton();
            this.btnOK = new BasicButton();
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
            this.DepartTree = new System.Windows.Forms.TreeView();
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.cbSearch = new System.Windows.Forms.CheckBox();
            this.btnSearch = new BasicButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(606, -15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(549, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(458, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.DepartUserGrd.Location = new System.Drawing.Point(175, 30);
            this.DepartUserGrd.Name = "DepartUserGrd";
            this.DepartUserGrd.ReadOnly = true;
            this.DepartUserGrd.RowHeadersVisible = false;
            this.DepartUserGrd.RowTemplate.Height = 23;
            this.DepartUserGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DepartUserGrd.Size = new System.Drawing.Size(470, 261);
            this.DepartUserGrd.TabIndex = 1;
            this.DepartUserGrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DepartUserGrd_CellClick);
            // 
            // clcheckbox
            // 
            this.clcheckbox.FillWeight = 30F;
            this.clcheckbox.HeaderText = "全选";
            this.clcheckbox.MinimumWidth = 20;
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.ReadOnly = true;
            this.clcheckbox.ToolTipText = "全选";
            this.clcheckbox.Width = 50;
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
            // DepartTree
            // 
            this.DepartTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.DepartTree.ImageIndex = 0;
            this.DepartTree.ImageList = this.img;
            this.DepartTree.Location = new System.Drawing.Point(0, 0);
            this.DepartTree.Name = "DepartTree";
            this.DepartTree.SelectedImageIndex = 0;
            this.DepartTree.Size = new System.Drawing.Size(176, 291);
            this.DepartTree.TabIndex = 0;
            this.DepartTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.DepartTree_BeforeExpand);
            this.DepartTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DepartTree_AfterSelect);
            // 
            // img
            // 
            this.img.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.img.ImageSize = new System.Drawing.Size(16, 16);
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(67, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(211, 21);
            this.txtSearch.TabIndex = 0;
            // 
            // cbSearch
            // 
            this.cbSearch.AutoSize = true;
            this.cbSearch.Checked = true;
            this.cbSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSearch.Location = new System.Drawing.Point(285, 8);
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.Size = new System.Drawing.Size(84, 16);
            this.cbSearch.TabIndex = 1;
            this.cbSearch.Text = "包含子部门";
            this.cbSearch.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSearch.Location = new System.Drawing.Point(390, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Texts = "搜索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cbSearch);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(176, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 33);
            this.panel1.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Controls.Add(this.btnOK);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 291);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(646, 33);
            this.panel4.TabIndex = 25;
            // 
            // WinAddUser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(646, 324);
            this.Controls.Add(this.DepartUserGrd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DepartTree);
            this.Controls.Add(this.panel4);
            this.Name = "WinAddUser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户";
            this.Load += new System.EventHandler(this.WinAddUser_Load);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.DepartTree, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.DepartUserGrd, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BasicButton btnCancel;
        private BasicButton btnOK;
        private System.Windows.Forms.DataGridView DepartUserGrd;
        private System.Windows.Forms.TreeView DepartTree;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.CheckBox cbSearch;
        private BasicButton btnSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ImageList img;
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
    }
}
