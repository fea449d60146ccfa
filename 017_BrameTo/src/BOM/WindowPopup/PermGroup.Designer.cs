
namespace BrameTo.BOM.WindowPopup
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermGroup));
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
            this.cbSearch = new System.Windows.Forms.CheckBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.DepartUserTree = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkDownLoad = new System.Windows.Forms.CheckBox();
            this.chkWrite = new System.Windows.Forms.CheckBox();
            this.chkOnly = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkInherit = new System.Windows.Forms.CheckBox();
            this.btnCancel = new BasicButton();
            this.btnOK = new BasicButton();
            this.pan_depart = new System.Windows.Forms.Panel();
            this.DepartTree = new System.Windows.Forms.TreeView();
            this.pan_userGroup = new System.Windows.Forms.Panel();
            this.GroupTree = new System.Windows.Forms.TreeView();
            this.pan_role = new System.Windows.Forms.Panel();
            this.RoleTree = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic_role = new BasicPictureBox();
            this.pic_userGroup = new BasicPictureBox();
            this.pic_depart = new BasicPictureBox();
            this.pic_user = new BasicPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pan_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pan_depart.SuspendLayout();
            this.pan_userGroup.SuspendLayout();
            this.pan_role.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_userGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_depart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_user)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(720, 0);
            // 
            // pan_user
            // 
            this.pan_user.BackColor = System.Drawing.Color.Transparent;
            this.pan_user.Controls.Add(this.DepartUserGrd);
            this.pan_user.Controls.Add(this.panel1);
            this.pan_user.Controls.Add(this.DepartUserTree);
            this.pan_user.Location = new System.Drawing.Point(3, 28);
            this.pan_user.Name = "pan_user";
            this.pan_user.Size = new System.Drawing.Size(753, 407);
            this.pan_user.TabIndex = 1;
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
            this.clcheckbox.HeaderText = "";
            this.clcheckbox.MinimumWidth = 20;
            this.clcheckbox.Name = "clcheckbox";
            this.clcheckbox.ReadOnly = true;
            this.clcheckbox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.cbSearch.Checked = true;
            this.cbSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSearch.Location = new System.Drawing.Point(222, 5);
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.Size = new System.Drawing.Size(81, 16);
            this.cbSearch.TabIndex = 1;
            this.cbSearch.Text = "包含子部门";
            this.cbSearch.UseVisualStyleBackColor = true;
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(4, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(211, 21);
            this.txtSearch.TabIndex = 0;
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
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.lblTitle);
            this.panel4.Controls.Add(this.chkDownLoad);
            this.panel4.Controls.Add(this.chkWrite);
            this.panel4.Controls.Add(this.chkOnly);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(3, 439);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(753, 48);
            this.panel4.TabIndex = 5;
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
            this.lblTitle.Location = new System.Drawing.Point(98, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(11, 12);
            this.lblTitle.TabIndex = 13;
            this.lblTitle.Text = "|";
            // 
            // chkDownLoad
            // 
            this.chkDownLoad.AutoSize = true;
            this.chkDownLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownLoad.Location = new System.Drawing.Point(371, 30);
            this.chkDownLoad.Name = "chkDownLoad";
            this.chkDownLoad.Size = new System.Drawing.Size(45, 16);
            this.chkDownLoad.TabIndex = 9;
            this.chkDownLoad.Text = "下载";
            this.chkDownLoad.UseVisualStyleBackColor = true;
            this.chkDownLoad.Click += new System.EventHandler(this.chkDownLoad_CheckedChanged);
            // 
            // chkWrite
            // 
            this.chkWrite.AutoSize = true;
            this.chkWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWrite.Location = new System.Drawing.Point(241, 29);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Size = new System.Drawing.Size(45, 16);
            this.chkWrite.TabIndex = 11;
            this.chkWrite.Text = "修改";
            this.chkWrite.UseVisualStyleBackColor = true;
            this.chkWrite.Click += new System.EventHandler(this.chkWrite_CheckedChanged);
            // 
            // chkOnly
            // 
            this.chkOnly.AutoSize = true;
            this.chkOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOnly.Location = new System.Drawing.Point(100, 29);
            this.chkOnly.Name = "chkOnly";
            this.chkOnly.Size = new System.Drawing.Size(45, 16);
            this.chkOnly.TabIndex = 7;
            this.chkOnly.Text = "可见";
            this.chkOnly.UseVisualStyleBackColor = true;
            this.chkOnly.Click += new System.EventHandler(this.chkOnly_CheckedChanged);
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
            this.panel3.Controls.Add(this.chkInherit);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnOK);
            this.panel3.Location = new System.Drawing.Point(3, 491);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(753, 30);
            this.panel3.TabIndex = 4;
            // 
            // chkInherit
            // 
            this.chkInherit.AutoSize = true;
            this.chkInherit.Checked = true;
            this.chkInherit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInherit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInherit.Location = new System.Drawing.Point(287, 11);
            this.chkInherit.Name = "chkInherit";
            this.chkInherit.Size = new System.Drawing.Size(129, 16);
            this.chkInherit.TabIndex = 13;
            this.chkInherit.Text = "是否子文件继承权限";
            this.chkInherit.UseVisualStyleBackColor = false;
            this.chkInherit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(645, 3);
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
            this.btnOK.Location = new System.Drawing.Point(536, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pan_depart
            // 
            this.pan_depart.BackColor = System.Drawing.Color.Transparent;
            this.pan_depart.Controls.Add(this.DepartTree);
            this.pan_depart.Location = new System.Drawing.Point(3, 28);
            this.pan_depart.Name = "pan_depart";
            this.pan_depart.Size = new System.Drawing.Size(753, 407);
            this.pan_depart.TabIndex = 2;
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
            // pan_userGroup
            // 
            this.pan_userGroup.BackColor = System.Drawing.Color.Transparent;
            this.pan_userGroup.Controls.Add(this.GroupTree);
            this.pan_userGroup.Location = new System.Drawing.Point(3, 28);
            this.pan_userGroup.Name = "pan_userGroup";
            this.pan_userGroup.Size = new System.Drawing.Size(753, 407);
            this.pan_userGroup.TabIndex = 2;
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
            // pan_role
            // 
            this.pan_role.BackColor = System.Drawing.Color.Transparent;
            this.pan_role.Controls.Add(this.RoleTree);
            this.pan_role.Location = new System.Drawing.Point(3, 28);
            this.pan_role.Name = "pan_role";
            this.pan_role.Size = new System.Drawing.Size(753, 407);
            this.pan_role.TabIndex = 2;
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.pic_role);
            this.panel2.Controls.Add(this.pic_userGroup);
            this.panel2.Controls.Add(this.pic_depart);
            this.panel2.Controls.Add(this.pic_user);
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(753, 26);
            this.panel2.TabIndex = 24;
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
            // PermGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(760, 529);
            this.Controls.Add(this.pan_user);
            this.Controls.Add(this.pan_depart);
            this.Controls.Add(this.pan_role);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pan_userGroup);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 557);
            this.Name = "PermGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加权限";
            this.Load += new System.EventHandler(this.PermGroup_Load);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.pan_userGroup, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.pan_role, 0);
            this.Controls.SetChildIndex(this.pan_depart, 0);
            this.Controls.SetChildIndex(this.pan_user, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pan_user.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepartUserGrd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pan_depart.ResumeLayout(false);
            this.pan_userGroup.ResumeLayout(false);
            this.pan_role.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_userGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_depart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_user)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pan_user;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chkDownLoad;
        private System.Windows.Forms.CheckBox chkWrite;
        private System.Windows.Forms.CheckBox chkOnly;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkInherit;
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pan_depart;
        private System.Windows.Forms.Panel pan_userGroup;
        private System.Windows.Forms.Panel pan_role;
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
        private System.Windows.Forms.Panel panel1;
        private BasicButton btnSearch;
        private System.Windows.Forms.CheckBox cbSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.TreeView DepartUserTree;
        private System.Windows.Forms.TreeView DepartTree;
        private System.Windows.Forms.TreeView GroupTree;
        private System.Windows.Forms.TreeView RoleTree;
        private System.Windows.Forms.Panel panel2;
        private BasicPictureBox pic_role;
        private BasicPictureBox pic_userGroup;
        private BasicPictureBox pic_depart;
        private BasicPictureBox pic_user;
    }
}
