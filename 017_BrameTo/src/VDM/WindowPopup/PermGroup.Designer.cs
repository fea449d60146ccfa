namespace BrameTo.VDM.WindowPopup
{
    partial class PermGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermGroup));
            this.pan_main = new BasicPanel();
            this.pan_user = new System.Windows.Forms.Panel();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new BasicButton();
            this.cbSearch = new BasicCheckBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkRead = new System.Windows.Forms.CheckBox();
            this.chkOnly = new System.Windows.Forms.CheckBox();
            this.chkRename = new System.Windows.Forms.CheckBox();
            this.chkDownLoad = new System.Windows.Forms.CheckBox();
            this.chkDelete = new System.Windows.Forms.CheckBox();
            this.chkWrite = new System.Windows.Forms.CheckBox();
            this.chkUpload = new System.Windows.Forms.CheckBox();
            this.chkExternalPreview = new System.Windows.Forms.CheckBox();
            this.chkInternalPreview = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.permtime = new BasicCheckBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.chk_SetPerm = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.chk_Changeperm = new System.Windows.Forms.CheckBox();
            this.chkInherit = new System.Windows.Forms.CheckBox();
            this.btnCancel = new BasicButton();
            this.btnOK = new BasicButton();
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
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.Transparent;
            this.pan_main.Controls.Add(this.pan_user);
            this.pan_main.Controls.Add(this.pan_depart);
            this.pan_main.Controls.Add(this.pan_role);
            this.pan_main.Controls.Add(this.pan_tab);
            this.pan_main.Controls.Add(this.pan_userGroup);
            this.pan_main.Controls.Add(this.panel4);
            this.pan_main.Controls.Add(this.panel3);
            this.pan_main.Location = new System.Drawing.Point(1, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(758, 522);
            this.pan_main.TabIndex = 24;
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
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
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.Location = new System.Drawing.Point(1, 1);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(211, 23);
            this.txtSearch.TabIndex = 0;
            // 
            // DepartUserTree
            // 
            this.DepartUserTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.chkRead);
            this.panel4.Controls.Add(this.chkOnly);
            this.panel4.Controls.Add(this.chkRename);
            this.panel4.Controls.Add(this.chkDownLoad);
            this.panel4.Controls.Add(this.chkDelete);
            this.panel4.Controls.Add(this.chkWrite);
            this.panel4.Controls.Add(this.chkUpload);
            this.panel4.Controls.Add(this.chkExternalPreview);
            this.panel4.Controls.Add(this.chkInternalPreview);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.lblTitle);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(3, 439);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(753, 48);
            this.panel4.TabIndex = 30;
            // 
            // chkRead
            // 
            this.chkRead.AutoSize = true;
            this.chkRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRead.Location = new System.Drawing.Point(193, 27);
            this.chkRead.Name = "chkRead";
            this.chkRead.Size = new System.Drawing.Size(45, 16);
            this.chkRead.TabIndex = 23;
            this.chkRead.Text = "只读";
            this.chkRead.UseVisualStyleBackColor = false;
            this.chkRead.CheckedChanged += new System.EventHandler(this.chkRead_CheckedChanged);
            // 
            // chkOnly
            // 
            this.chkOnly.AutoSize = true;
            this.chkOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOnly.Location = new System.Drawing.Point(102, 27);
            this.chkOnly.Name = "chkOnly";
            this.chkOnly.Size = new System.Drawing.Size(45, 16);
            this.chkOnly.TabIndex = 18;
            this.chkOnly.Text = "可见";
            this.chkOnly.UseVisualStyleBackColor = true;
            this.chkOnly.CheckedChanged += new System.EventHandler(this.chkOnly_CheckedChanged);
            // 
            // chkRename
            // 
            this.chkRename.AutoSize = true;
            this.chkRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRename.Location = new System.Drawing.Point(648, 27);
            this.chkRename.Name = "chkRename";
            this.chkRename.Size = new System.Drawing.Size(57, 16);
            this.chkRename.TabIndex = 17;
            this.chkRename.Text = "重命名";
            this.chkRename.UseVisualStyleBackColor = true;
            this.chkRename.CheckedChanged += new System.EventHandler(this.chkRename_CheckedChanged);
            // 
            // chkDownLoad
            // 
            this.chkDownLoad.AutoSize = true;
            this.chkDownLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownLoad.Location = new System.Drawing.Point(557, 27);
            this.chkDownLoad.Name = "chkDownLoad";
            this.chkDownLoad.Size = new System.Drawing.Size(45, 16);
            this.chkDownLoad.TabIndex = 20;
            this.chkDownLoad.Text = "下载";
            this.chkDownLoad.UseVisualStyleBackColor = true;
            this.chkDownLoad.CheckedChanged += new System.EventHandler(this.chkDownLoad_CheckedChanged);
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDelete.Location = new System.Drawing.Point(375, 27);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(45, 16);
            this.chkDelete.TabIndex = 19;
            this.chkDelete.Text = "删除";
            this.chkDelete.UseVisualStyleBackColor = true;
            this.chkDelete.CheckedChanged += new System.EventHandler(this.chkDelete_CheckedChanged);
            // 
            // chkWrite
            // 
            this.chkWrite.AutoSize = true;
            this.chkWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWrite.Location = new System.Drawing.Point(284, 27);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Size = new System.Drawing.Size(45, 16);
            this.chkWrite.TabIndex = 22;
            this.chkWrite.Text = "修改";
            this.chkWrite.UseVisualStyleBackColor = true;
            this.chkWrite.CheckedChanged += new System.EventHandler(this.chkWrite_CheckedChanged);
            // 
            // chkUpload
            // 
            this.chkUpload.AutoSize = true;
            this.chkUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpload.Location = new System.Drawing.Point(466, 27);
            this.chkUpload.Name = "chkUpload";
            this.chkUpload.Size = new System.Drawing.Size(45, 16);
            this.chkUpload.TabIndex = 21;
            this.chkUpload.Text = "上传";
            this.chkUpload.UseVisualStyleBackColor = true;
            this.chkUpload.CheckedChanged += new System.EventHandler(this.chkUpload_CheckedChanged);
            // 
            // chkExternalPreview
            // 
            this.chkExternalPreview.AutoSize = true;
            this.chkExternalPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkExternalPreview.Location = new System.Drawing.Point(665, 8);
            this.chkExternalPreview.Name = "chkExternalPreview";
            this.chkExternalPreview.Size = new System.Drawing.Size(46, 16);
            this.chkExternalPreview.TabIndex = 16;
            this.chkExternalPreview.Text = "打开";
            this.chkExternalPreview.UseVisualStyleBackColor = true;
            this.chkExternalPreview.Visible = false;
            this.chkExternalPreview.CheckedChanged += new System.EventHandler(this.chkExternalPreview_CheckedChanged);
            // 
            // chkInternalPreview
            // 
            this.chkInternalPreview.AutoSize = true;
            this.chkInternalPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkInternalPreview.Location = new System.Drawing.Point(553, 8);
            this.chkInternalPreview.Name = "chkInternalPreview";
            this.chkInternalPreview.Size = new System.Drawing.Size(46, 16);
            this.chkInternalPreview.TabIndex = 15;
            this.chkInternalPreview.Text = "预览";
            this.chkInternalPreview.UseVisualStyleBackColor = true;
            this.chkInternalPreview.Visible = false;
            this.chkInternalPreview.CheckedChanged += new System.EventHandler(this.chkInternalPreview_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "操作的文件：";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(100, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(11, 12);
            this.lblTitle.TabIndex = 13;
            this.lblTitle.Text = "|";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "权限：";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.permtime);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.chk_SetPerm);
            this.panel3.Controls.Add(this.linkLabel1);
            this.panel3.Location = new System.Drawing.Point(3, 490);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(753, 30);
            this.panel3.TabIndex = 29;
            // 
            // permtime
            // 
            this.permtime.AutoSize = true;
            this.permtime.BackColor = System.Drawing.Color.Transparent;
            this.permtime.Checked = false;
            this.permtime.CheckState = BasicCheckBox.CheckStates.Unchecked;
            this.permtime.Location = new System.Drawing.Point(345, 10);
            this.permtime.Name = "permtime";
            this.permtime.Size = new System.Drawing.Size(90, 15);
            this.permtime.TabIndex = 31;
            this.permtime.Texts = "授权时间";
            this.permtime.CheckedChanged += new BasicCheckBox.CheckedChangedEventHandler(this.permtime_CheckedChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(457, 6);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 21);
            this.dateTimePicker1.TabIndex = 29;
            // 
            // chk_SetPerm
            // 
            this.chk_SetPerm.AutoSize = true;
            this.chk_SetPerm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_SetPerm.Location = new System.Drawing.Point(102, 11);
            this.chk_SetPerm.Name = "chk_SetPerm";
            this.chk_SetPerm.Size = new System.Drawing.Size(69, 16);
            this.chk_SetPerm.TabIndex = 23;
            this.chk_SetPerm.Text = "授权权限";
            this.chk_SetPerm.UseVisualStyleBackColor = true;
            this.chk_SetPerm.CheckedChanged += new System.EventHandler(this.chk_SetPerm_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(191, 13);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(101, 12);
            this.linkLabel1.TabIndex = 27;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "文件夹高级配置>>";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chk_Changeperm
            // 
            this.chk_Changeperm.AutoSize = true;
            this.chk_Changeperm.BackColor = System.Drawing.Color.Transparent;
            this.chk_Changeperm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_Changeperm.Location = new System.Drawing.Point(476, 528);
            this.chk_Changeperm.Name = "chk_Changeperm";
            this.chk_Changeperm.Size = new System.Drawing.Size(93, 16);
            this.chk_Changeperm.TabIndex = 24;
            this.chk_Changeperm.Text = "覆盖已有权限";
            this.chk_Changeperm.UseVisualStyleBackColor = false;
            // 
            // chkInherit
            // 
            this.chkInherit.AutoSize = true;
            this.chkInherit.BackColor = System.Drawing.Color.Transparent;
            this.chkInherit.Checked = true;
            this.chkInherit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInherit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInherit.Location = new System.Drawing.Point(12, 528);
            this.chkInherit.Name = "chkInherit";
            this.chkInherit.Size = new System.Drawing.Size(105, 16);
            this.chkInherit.TabIndex = 13;
            this.chkInherit.Text = "子文件继承权限";
            this.chkInherit.UseVisualStyleBackColor = false;
            this.chkInherit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(669, 526);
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
            this.btnOK.Location = new System.Drawing.Point(575, 526);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PermGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(762, 575);
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.chk_Changeperm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkInherit);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(768, 603);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(768, 603);
            this.Name = "PermGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "权限分配";
            this.Load += new System.EventHandler(this.PermGroup_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.chkInherit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chk_Changeperm, 0);
            this.Controls.SetChildIndex(this.pan_main, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pan_main.ResumeLayout(false);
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
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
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
        private System.Windows.Forms.TextBox txtSearch;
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
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkInherit;
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.CheckBox chkRead;
        private System.Windows.Forms.CheckBox chkRename;
        private System.Windows.Forms.CheckBox chkDownLoad;
        private System.Windows.Forms.CheckBox chkDelete;
        private System.Windows.Forms.CheckBox chkWrite;
        private System.Windows.Forms.CheckBox chkUpload;
        private System.Windows.Forms.CheckBox chkExternalPreview;
        private System.Windows.Forms.CheckBox chkInternalPreview;
        private System.Windows.Forms.CheckBox chkOnly;
        private System.Windows.Forms.CheckBox chk_SetPerm;
        private System.Windows.Forms.CheckBox chk_Changeperm;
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
        private System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.DateTimePicker dateTimePicker1;
        private BasicCheckBox permtime;
    }
}
