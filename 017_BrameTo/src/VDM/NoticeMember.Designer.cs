namespace BrameTo.VDM
{
    partial class NoticeMember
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeMember));
            this.pan_main = new BasicPanel();
            this.lblname = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pan_user = new System.Windows.Forms.Panel();
            this.DepartUserGrd = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new BasicButton();
            this.cbSearch = new BasicCheckBox();
            this.txtSearch = new BasicTextBox();
            this.DepartUserTree = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.pan_depart = new System.Windows.Forms.Panel();
            this.DepartTree = new System.Windows.Forms.TreeView();
            this.pan_role = new System.Windows.Forms.Panel();
            this.RoleTree = new System.Windows.Forms.TreeView();
            this.pan_tab = new System.Windows.Forms.Panel();
            this.pic_role = new BasicPictureBox();
            this.pic_userGroup = new BasicPictureBox();
            this.pic_depart = new BasicPictureBox();
            this.pic_user = new BasicPictureBox();
            this.pan_userGroup = new System.Windows.Forms.Panel();
            this.GroupTree = new System.Windows.Forms.TreeView();
            this.btnCancel = new BasicButton();
            this.btnOK = new BasicButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pan_main.SuspendLayout();
            this.pan_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).BeginInit();
            this.panel1.SuspendLayout();
            this.pan_depart.SuspendLayout();
            this.pan_role.SuspendLayout();
            this.pan_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_userGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_depart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_user)).BeginInit();
            this.pan_userGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(720, 0);
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.Transparent;
            this.pan_main.Controls.Add(this.lblname);
            this.pan_main.Controls.Add(this.label1);
            this.pan_main.Controls.Add(this.pan_user);
            this.pan_main.Controls.Add(this.pan_depart);
            this.pan_main.Controls.Add(this.pan_role);
            this.pan_main.Controls.Add(this.pan_tab);
            this.pan_main.Controls.Add(this.pan_userGroup);
            this.pan_main.Location = new System.Drawing.Point(1, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(758, 531);
            this.pan_main.TabIndex = 24;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(87, 455);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(11, 12);
            this.lblname.TabIndex = 33;
            this.lblname.Text = "|";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 455);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "文件：";
            // 
            // pan_user
            // 
            this.pan_user.BackColor = System.Drawing.Color.Transparent;
            this.pan_user.Controls.Add(this.DepartUserGrd);
            this.pan_user.Controls.Add(this.panel1);
            this.pan_user.Controls.Add(this.DepartUserTree);
            this.pan_user.Location = new System.Drawing.Point(3, 29);
            this.pan_user.Name = "pan_user";
            this.pan_user.Size = new System.Drawing.Size(753, 407);
            this.pan_user.TabIndex = 25;
            // 
            // DepartUserGrd
            // 
            this.DepartUserGrd.AllowUserToAddRows = false;
            this.DepartUserGrd.AllowUserToDeleteRows = false;
            this.DepartUserGrd.AllowUserToResizeColumns = false;
            this.DepartUserGrd.AllowUserToResizeRows = false;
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
            this.DepartUserGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepartUserGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DepartUserGrd.Location = new System.Drawing.Point(176, 28);
            this.DepartUserGrd.Name = "DepartUserGrd";
            this.DepartUserGrd.ReadOnly = true;
            this.DepartUserGrd.RowHeadersVisible = false;
            this.DepartUserGrd.RowTemplate.Height = 23;
            this.DepartUserGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DepartUserGrd.Size = new System.Drawing.Size(577, 379);
            this.DepartUserGrd.TabIndex = 8;
            this.DepartUserGrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DepartUserGrd_CellClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.cbSearch);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(176, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 28);
            this.panel1.TabIndex = 9;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSearch.Location = new System.Drawing.Point(327, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Texts = "搜索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbSearch
            // 
            this.cbSearch.AutoSize = true;
            this.cbSearch.BackColor = System.Drawing.Color.Transparent;
            this.cbSearch.Checked = true;
            this.cbSearch.CheckState = BasicCheckBox.CheckStates.Checked;
            this.cbSearch.Location = new System.Drawing.Point(222, 5);
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.Size = new System.Drawing.Size(84, 15);
            this.cbSearch.TabIndex = 1;
            this.cbSearch.Texts = "包含子部门";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.IfWordWrap = false;
            this.txtSearch.IsPass = false;
            this.txtSearch.Location = new System.Drawing.Point(1, 1);
            this.txtSearch.Multi = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOn = false;
            this.txtSearch.Size = new System.Drawing.Size(211, 22);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Texts = "";
            // 
            // DepartUserTree
            // 
            this.DepartUserTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartUserTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.DepartUserTree.ImageIndex = 0;
            this.DepartUserTree.ImageList = this.imList;
            this.DepartUserTree.Location = new System.Drawing.Point(0, 0);
            this.DepartUserTree.Name = "DepartUserTree";
            this.DepartUserTree.SelectedImageIndex = 0;
            this.DepartUserTree.Size = new System.Drawing.Size(176, 407);
            this.DepartUserTree.TabIndex = 7;
            this.DepartUserTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.DepartUserTree_BeforeExpand);
            this.DepartUserTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DepartUserTree_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pan_depart
            // 
            this.pan_depart.Controls.Add(this.DepartTree);
            this.pan_depart.Location = new System.Drawing.Point(3, 29);
            this.pan_depart.Name = "pan_depart";
            this.pan_depart.Size = new System.Drawing.Size(753, 407);
            this.pan_depart.TabIndex = 28;
            // 
            // DepartTree
            // 
            this.DepartTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartTree.CheckBoxes = true;
            this.DepartTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepartTree.ImageIndex = 0;
            this.DepartTree.ImageList = this.imList;
            this.DepartTree.Location = new System.Drawing.Point(0, 0);
            this.DepartTree.Margin = new System.Windows.Forms.Padding(0);
            this.DepartTree.Name = "DepartTree";
            this.DepartTree.SelectedImageIndex = 0;
            this.DepartTree.Size = new System.Drawing.Size(753, 407);
            this.DepartTree.TabIndex = 2;
            this.DepartTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.DepartTree_BeforeExpand);
            // 
            // pan_role
            // 
            this.pan_role.Controls.Add(this.RoleTree);
            this.pan_role.Location = new System.Drawing.Point(3, 29);
            this.pan_role.Name = "pan_role";
            this.pan_role.Size = new System.Drawing.Size(753, 407);
            this.pan_role.TabIndex = 27;
            // 
            // RoleTree
            // 
            this.RoleTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoleTree.CheckBoxes = true;
            this.RoleTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RoleTree.ImageIndex = 0;
            this.RoleTree.ImageList = this.imList;
            this.RoleTree.Location = new System.Drawing.Point(0, 0);
            this.RoleTree.Name = "RoleTree";
            this.RoleTree.SelectedImageIndex = 0;
            this.RoleTree.Size = new System.Drawing.Size(753, 407);
            this.RoleTree.TabIndex = 5;
            this.RoleTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.RoleTree_BeforeExpand);
            // 
            // pan_tab
            // 
            this.pan_tab.BackColor = System.Drawing.Color.Transparent;
            this.pan_tab.Controls.Add(this.pic_role);
            this.pan_tab.Controls.Add(this.pic_userGroup);
            this.pan_tab.Controls.Add(this.pic_depart);
            this.pan_tab.Controls.Add(this.pic_user);
            this.pan_tab.Location = new System.Drawing.Point(3, 3);
            this.pan_tab.Name = "pan_tab";
            this.pan_tab.Size = new System.Drawing.Size(753, 26);
            this.pan_tab.TabIndex = 31;
            // 
            // pic_role
            // 
            this.pic_role.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_role.BackgroundImage")));
            this.pic_role.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_role.IfClick = false;
            this.pic_role.Location = new System.Drawing.Point(258, 0);
            this.pic_role.Name = "pic_role";
            this.pic_role.Size = new System.Drawing.Size(86, 26);
            this.pic_role.TabIndex = 3;
            this.pic_role.TabStop = false;
            this.pic_role.Texts = "角色";
            this.pic_role.MouseLeave += new System.EventHandler(this.pic_role_MouseLeave);
            this.pic_role.Click += new System.EventHandler(this.pic_role_Click);
            this.pic_role.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_role.MouseEnter += new System.EventHandler(this.pic_role_MouseEnter);
            // 
            // pic_userGroup
            // 
            this.pic_userGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_userGroup.BackgroundImage")));
            this.pic_userGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_userGroup.IfClick = false;
            this.pic_userGroup.Location = new System.Drawing.Point(172, 0);
            this.pic_userGroup.Name = "pic_userGroup";
            this.pic_userGroup.Size = new System.Drawing.Size(86, 26);
            this.pic_userGroup.TabIndex = 2;
            this.pic_userGroup.TabStop = false;
            this.pic_userGroup.Texts = "用户组";
            this.pic_userGroup.MouseLeave += new System.EventHandler(this.pic_userGroup_MouseLeave);
            this.pic_userGroup.Click += new System.EventHandler(this.pic_userGroup_Click);
            this.pic_userGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_userGroup.MouseEnter += new System.EventHandler(this.pic_userGroup_MouseEnter);
            // 
            // pic_depart
            // 
            this.pic_depart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_depart.BackgroundImage")));
            this.pic_depart.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_depart.IfClick = false;
            this.pic_depart.Location = new System.Drawing.Point(86, 0);
            this.pic_depart.Name = "pic_depart";
            this.pic_depart.Size = new System.Drawing.Size(86, 26);
            this.pic_depart.TabIndex = 1;
            this.pic_depart.TabStop = false;
            this.pic_depart.Texts = "部门";
            this.pic_depart.MouseLeave += new System.EventHandler(this.pic_depart_MouseLeave);
            this.pic_depart.Click += new System.EventHandler(this.pic_depart_Click);
            this.pic_depart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_depart.MouseEnter += new System.EventHandler(this.pic_depart_MouseEnter);
            // 
            // pic_user
            // 
            this.pic_user.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_user.BackgroundImage")));
            this.pic_user.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_user.IfClick = false;
            this.pic_user.Location = new System.Drawing.Point(0, 0);
            this.pic_user.Name = "pic_user";
            this.pic_user.Size = new System.Drawing.Size(86, 26);
            this.pic_user.TabIndex = 0;
            this.pic_user.TabStop = false;
            this.pic_user.Texts = "用户";
            this.pic_user.MouseLeave += new System.EventHandler(this.pic_user_MouseLeave);
            this.pic_user.Click += new System.EventHandler(this.pic_user_Click);
            this.pic_user.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_user.MouseEnter += new System.EventHandler(this.pic_user_MouseEnter);
            // 
            // pan_userGroup
            // 
            this.pan_userGroup.Controls.Add(this.GroupTree);
            this.pan_userGroup.Location = new System.Drawing.Point(3, 29);
            this.pan_userGroup.Name = "pan_userGroup";
            this.pan_userGroup.Size = new System.Drawing.Size(753, 407);
            this.pan_userGroup.TabIndex = 26;
            // 
            // GroupTree
            // 
            this.GroupTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GroupTree.CheckBoxes = true;
            this.GroupTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupTree.ImageIndex = 0;
            this.GroupTree.ImageList = this.imList;
            this.GroupTree.Location = new System.Drawing.Point(0, 0);
            this.GroupTree.Name = "GroupTree";
            this.GroupTree.SelectedImageIndex = 0;
            this.GroupTree.Size = new System.Drawing.Size(753, 407);
            this.GroupTree.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(669, 533);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(575, 533);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // clcheckbox
            // 
            this.clcheckbox.FalseValue = "";
            this.clcheckbox.FillWeight = 30F;
            this.clcheckbox.Frozen = true;
            this.clcheckbox.HeaderText = "";
            this.clcheckbox.MinimumWidth = 20;
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.ReadOnly = true;
            this.clcheckbox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clcheckbox.TrueValue = "";
            this.clcheckbox.Width = 30;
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
            // NoticeMember
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoticeMember";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通知分配";
            this.Load += new System.EventHandler(this.PermGroup_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pan_main, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pan_main.ResumeLayout(false);
            this.pan_main.PerformLayout();
            this.pan_user.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pan_depart.ResumeLayout(false);
            this.pan_role.ResumeLayout(false);
            this.pan_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_userGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_depart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_user)).EndInit();
            this.pan_userGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BasicPanel pan_main;
        private System.Windows.Forms.Panel pan_user;
        private System.Windows.Forms.DataGridView DepartUserGrd;
        private System.Windows.Forms.Panel panel1;
        private BasicButton btnSearch;
        private BasicCheckBox cbSearch;
        private BasicTextBox txtSearch;
        private System.Windows.Forms.TreeView DepartUserTree;
        private System.Windows.Forms.Panel pan_depart;
        private System.Windows.Forms.TreeView DepartTree;
        private System.Windows.Forms.Panel pan_role;
        private System.Windows.Forms.TreeView RoleTree;
        private System.Windows.Forms.Panel pan_tab;
        private BasicPictureBox pic_role;
        private BasicPictureBox pic_userGroup;
        private BasicPictureBox pic_depart;
        private BasicPictureBox pic_user;
        private System.Windows.Forms.Panel pan_userGroup;
        private System.Windows.Forms.TreeView GroupTree;
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label label1;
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
