namespace BrameTo.Manage.ManageTissue
{
    partial class TissueManage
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
            this.components = new System.ComponentModel.Container();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnAddDept = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEditDept = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelDept = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAddUser = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelUser = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMoveUser = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAddGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEditGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOutGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDomain = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.DepartTree = new System.Windows.Forms.TreeView();
            this.GroupTree = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.grdUser = new System.Windows.Forms.DataGridView();
            this.clID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clloginName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clstate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlUser = new System.Windows.Forms.Panel();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.lblRealName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtLoginName = new BasicTextBox();
            this.txtRealName = new BasicTextBox();
            this.txtPassword = new BasicTextBox();
            this.btnSaveUser = new BasicButton();
            this.btnCancelUser = new BasicButton();
            this.pnlCtrl = new System.Windows.Forms.Panel();
            this.chkVirtualDisk = new System.Windows.Forms.CheckBox();
            this.chkIfbtPerm = new System.Windows.Forms.CheckBox();
            this.chkUninstall = new System.Windows.Forms.CheckBox();
            this.btnCtrl = new BasicButton();
            this.tsTop.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            this.pnlUser.SuspendLayout();
            this.pnlCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsTop
            // 
            this.tsTop.BackColor = System.Drawing.Color.Transparent;
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAddDept,
            this.tsbtnEditDept,
            this.tsbtnDelDept,
            this.tsbtnAddUser,
            this.tsbtnDelUser,
            this.tsbtnMoveUser,
            this.tsbtnAddGroup,
            this.tsbtnEditGroup,
            this.tsbtnDelGroup,
            this.tsbtnOutGroup,
            this.tsbtnDomain,
            this.tsbtnRefresh});
            this.tsTop.Location = new System.Drawing.Point(0, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(931, 25);
            this.tsTop.TabIndex = 0;
            // 
            // tsbtnAddDept
            // 
            this.tsbtnAddDept.Image = global::BrameTo.Properties.Resources.add;
            this.tsbtnAddDept.Name = "tsbtnAddDept";
            this.tsbtnAddDept.Text = "添加部门";
            this.tsbtnAddDept.Click += new System.EventHandler(this.tsbtnAddDept_Click);
            // 
            // tsbtnEditDept
            // 
            this.tsbtnEditDept.Image = global::BrameTo.Properties.Resources.pencil;
            this.tsbtnEditDept.Name = "tsbtnEditDept";
            this.tsbtnEditDept.Text = "修改部门";
            this.tsbtnEditDept.Click += new System.EventHandler(this.tsbtnEditDept_Click);
            // 
            // tsbtnDelDept
            // 
            this.tsbtnDelDept.Image = global::BrameTo.Properties.Resources.delete;
            this.tsbtnDelDept.Name = "tsbtnDelDept";
            this.tsbtnDelDept.Text = "删除部门";
            this.tsbtnDelDept.Click += new System.EventHandler(this.tsbtnDelDept_Click);
            // 
            // tsbtnAddUser
            // 
            this.tsbtnAddUser.Image = global::BrameTo.Properties.Resources.add;
            this.tsbtnAddUser.Name = "tsbtnAddUser";
            this.tsbtnAddUser.Text = "添加用户";
            this.tsbtnAddUser.Click += new System.EventHandler(this.tsbtnAddUser_Click);
            // 
            // tsbtnDelUser
            // 
            this.tsbtnDelUser.Image = global::BrameTo.Properties.Resources.delete;
            this.tsbtnDelUser.Name = "tsbtnDelUser";
            this.tsbtnDelUser.Text = "删除用户";
            this.tsbtnDelUser.Click += new System.EventHandler(this.tsbtnDelUser_Click);
            // 
            // tsbtnMoveUser
            // 
            this.tsbtnMoveUser.Image = global::BrameTo.Properties.Resources.house;
            this.tsbtnMoveUser.Name = "tsbtnMoveUser";
            this.tsbtnMoveUser.Text = "更改部门";
            this.tsbtnMoveUser.Click += new System.EventHandler(this.tsbtnMoveUser_Click);
            // 
            // tsbtnAddGroup
            // 
            this.tsbtnAddGroup.Image = global::BrameTo.Properties.Resources.group;
            this.tsbtnAddGroup.Name = "tsbtnAddGroup";
            this.tsbtnAddGroup.Text = "添加用户组";
            this.tsbtnAddGroup.Click += new System.EventHandler(this.tsbtnAddGroup_Click);
            // 
            // tsbtnEditGroup
            // 
            this.tsbtnEditGroup.Image = global::BrameTo.Properties.Resources.pencil;
            this.tsbtnEditGroup.Name = "tsbtnEditGroup";
            this.tsbtnEditGroup.Text = "修改用户组";
            this.tsbtnEditGroup.Click += new System.EventHandler(this.tsbtnEditGroup_Click);
            // 
            // tsbtnDelGroup
            // 
            this.tsbtnDelGroup.Image = global::BrameTo.Properties.Resources.delete;
            this.tsbtnDelGroup.Name = "tsbtnDelGroup";
            this.tsbtnDelGroup.Text = "删除用户组";
            this.tsbtnDelGroup.Click += new System.EventHandler(this.tsbtnDelGroup_Click);
            // 
            // tsbtnOutGroup
            // 
            this.tsbtnOutGroup.Image = global::BrameTo.Properties.Resources.delete;
            this.tsbtnOutGroup.Name = "tsbtnOutGroup";
            this.tsbtnOutGroup.Text = "移出用户组";
            this.tsbtnOutGroup.Click += new System.EventHandler(this.tsbtnOutGroup_Click);
            // 
            // tsbtnDomain
            // 
            this.tsbtnDomain.Image = global::BrameTo.Properties.Resources.status_online;
            this.tsbtnDomain.Name = "tsbtnDomain";
            this.tsbtnDomain.Text = "同步域账号";
            this.tsbtnDomain.Click += new System.EventHandler(this.tsbtnDomain_Click);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Text = "刷新";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.DepartTree);
            this.pnlLeft.Controls.Add(this.GroupTree);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 25);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(200, 557);
            this.pnlLeft.TabIndex = 1;
            // 
            // DepartTree
            // 
            this.DepartTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepartTree.HideSelection = false;
            this.DepartTree.ImageIndex = 0;
            this.DepartTree.ImageList = this.imList;
            this.DepartTree.Name = "DepartTree";
            this.DepartTree.SelectedImageIndex = 0;
            this.DepartTree.TabIndex = 0;
            this.DepartTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.DepartTree_BeforeExpand);
            this.DepartTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DepartTree_AfterSelect);
            // 
            // GroupTree
            // 
            this.GroupTree.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GroupTree.HideSelection = false;
            this.GroupTree.ImageList = this.imList;
            this.GroupTree.Name = "GroupTree";
            this.GroupTree.Size = new System.Drawing.Size(200, 160);
            this.GroupTree.TabIndex = 1;
            this.GroupTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GroupTree_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grdUser
            // 
            this.grdUser.AllowUserToAddRows = false;
            this.grdUser.AllowUserToDeleteRows = false;
            this.grdUser.BackgroundColor = System.Drawing.Color.White;
            this.grdUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clID,
            this.clloginName,
            this.clrealName,
            this.clstate});
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Name = "grdUser";
            this.grdUser.ReadOnly = true;
            this.grdUser.RowHeadersVisible = false;
            this.grdUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUser.TabIndex = 2;
            // 
            // clID
            // 
            this.clID.DataPropertyName = "user_id";
            this.clID.HeaderText = "ID";
            this.clID.Name = "clID";
            this.clID.Visible = false;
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
            // pnlUser
            // 
            this.pnlUser.Controls.Add(this.lblLoginName);
            this.pnlUser.Controls.Add(this.txtLoginName);
            this.pnlUser.Controls.Add(this.lblRealName);
            this.pnlUser.Controls.Add(this.txtRealName);
            this.pnlUser.Controls.Add(this.lblPassword);
            this.pnlUser.Controls.Add(this.txtPassword);
            this.pnlUser.Controls.Add(this.btnSaveUser);
            this.pnlUser.Controls.Add(this.btnCancelUser);
            this.pnlUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(731, 40);
            this.pnlUser.TabIndex = 3;
            this.pnlUser.Visible = false;
            // 
            // lblLoginName
            // 
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.Location = new System.Drawing.Point(6, 12);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Text = "登录名：";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(60, 8);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(110, 22);
            this.txtLoginName.TabIndex = 0;
            // 
            // lblRealName
            // 
            this.lblRealName.AutoSize = true;
            this.lblRealName.Location = new System.Drawing.Point(180, 12);
            this.lblRealName.Name = "lblRealName";
            this.lblRealName.Text = "姓名：";
            // 
            // txtRealName
            // 
            this.txtRealName.Location = new System.Drawing.Point(222, 8);
            this.txtRealName.Name = "txtRealName";
            this.txtRealName.Size = new System.Drawing.Size(110, 22);
            this.txtRealName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(342, 12);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.IsPass = true;
            this.txtPassword.Location = new System.Drawing.Point(384, 8);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(110, 22);
            this.txtPassword.TabIndex = 2;
            // 
            // btnSaveUser
            // 
            this.btnSaveUser.Location = new System.Drawing.Point(504, 8);
            this.btnSaveUser.Name = "btnSaveUser";
            this.btnSaveUser.Size = new System.Drawing.Size(60, 23);
            this.btnSaveUser.TabIndex = 3;
            this.btnSaveUser.Texts = "保存";
            this.btnSaveUser.Click += new System.EventHandler(this.btnSaveUser_Click);
            // 
            // btnCancelUser
            // 
            this.btnCancelUser.Location = new System.Drawing.Point(570, 8);
            this.btnCancelUser.Name = "btnCancelUser";
            this.btnCancelUser.Size = new System.Drawing.Size(60, 23);
            this.btnCancelUser.TabIndex = 4;
            this.btnCancelUser.Texts = "取消";
            this.btnCancelUser.Click += new System.EventHandler(this.btnCancelUser_Click);
            // 
            // pnlCtrl
            // 
            this.pnlCtrl.Controls.Add(this.chkVirtualDisk);
            this.pnlCtrl.Controls.Add(this.chkIfbtPerm);
            this.pnlCtrl.Controls.Add(this.chkUninstall);
            this.pnlCtrl.Controls.Add(this.btnCtrl);
            this.pnlCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCtrl.Name = "pnlCtrl";
            this.pnlCtrl.Size = new System.Drawing.Size(731, 34);
            this.pnlCtrl.TabIndex = 4;
            // 
            // chkVirtualDisk
            // 
            this.chkVirtualDisk.AutoSize = true;
            this.chkVirtualDisk.Location = new System.Drawing.Point(6, 9);
            this.chkVirtualDisk.Name = "chkVirtualDisk";
            this.chkVirtualDisk.Text = "虚拟盘";
            // 
            // chkIfbtPerm
            // 
            this.chkIfbtPerm.AutoSize = true;
            this.chkIfbtPerm.Location = new System.Drawing.Point(90, 9);
            this.chkIfbtPerm.Name = "chkIfbtPerm";
            this.chkIfbtPerm.Text = "上传下载删除控制";
            // 
            // chkUninstall
            // 
            this.chkUninstall.AutoSize = true;
            this.chkUninstall.Location = new System.Drawing.Point(230, 9);
            this.chkUninstall.Name = "chkUninstall";
            this.chkUninstall.Text = "卸载控制";
            // 
            // btnCtrl
            // 
            this.btnCtrl.Location = new System.Drawing.Point(330, 5);
            this.btnCtrl.Name = "btnCtrl";
            this.btnCtrl.Size = new System.Drawing.Size(60, 23);
            this.btnCtrl.TabIndex = 3;
            this.btnCtrl.Texts = "应用";
            this.btnCtrl.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // TissueManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdUser);
            this.Controls.Add(this.pnlUser);
            this.Controls.Add(this.pnlCtrl);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.tsTop);
            this.Name = "TissueManage";
            this.Size = new System.Drawing.Size(931, 582);
            this.Load += new System.EventHandler(this.TissueManage_Load);
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            this.pnlCtrl.ResumeLayout(false);
            this.pnlCtrl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton tsbtnAddDept;
        private System.Windows.Forms.ToolStripButton tsbtnEditDept;
        private System.Windows.Forms.ToolStripButton tsbtnDelDept;
        private System.Windows.Forms.ToolStripButton tsbtnAddUser;
        private System.Windows.Forms.ToolStripButton tsbtnDelUser;
        private System.Windows.Forms.ToolStripButton tsbtnMoveUser;
        private System.Windows.Forms.ToolStripButton tsbtnAddGroup;
        private System.Windows.Forms.ToolStripButton tsbtnEditGroup;
        private System.Windows.Forms.ToolStripButton tsbtnDelGroup;
        private System.Windows.Forms.ToolStripButton tsbtnOutGroup;
        private System.Windows.Forms.ToolStripButton tsbtnDomain;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.TreeView DepartTree;
        private System.Windows.Forms.TreeView GroupTree;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.DataGridView grdUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn clID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clloginName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clrealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clstate;
        private System.Windows.Forms.Panel pnlUser;
        private System.Windows.Forms.Label lblLoginName;
        private System.Windows.Forms.Label lblRealName;
        private System.Windows.Forms.Label lblPassword;
        private BasicTextBox txtLoginName;
        private BasicTextBox txtRealName;
        private BasicTextBox txtPassword;
        private BasicButton btnSaveUser;
        private BasicButton btnCancelUser;
        private System.Windows.Forms.Panel pnlCtrl;
        private System.Windows.Forms.CheckBox chkVirtualDisk;
        private System.Windows.Forms.CheckBox chkIfbtPerm;
        private System.Windows.Forms.CheckBox chkUninstall;
        private BasicButton btnCtrl;
    }
}
