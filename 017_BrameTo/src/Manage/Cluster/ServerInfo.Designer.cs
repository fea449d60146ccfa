namespace BrameTo.Manage.Cluster
{
    partial class ServerInfo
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
            this.lbl_ServerName = new System.Windows.Forms.Label();
            this.lbl_DBuser = new System.Windows.Forms.Label();
            this.lbl_DBpwd = new System.Windows.Forms.Label();
            this.cmb_ServerName = new System.Windows.Forms.ComboBox();
            this.grb_ServerID = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_serverIP = new BasicTextBox();
            this.btn_Save = new BasicIconButton();
            this.txt_DBuser = new BasicTextBox();
            this.txt_DBpwd = new BasicTextBox();
            this.btn_Del = new BasicIconButton();
            this.btn_Edit = new BasicIconButton();
            this.grb_ServerID.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_ServerName
            // 
            this.lbl_ServerName.AutoSize = true;
            this.lbl_ServerName.Location = new System.Drawing.Point(7, 40);
            this.lbl_ServerName.Name = "lbl_ServerName";
            this.lbl_ServerName.Size = new System.Drawing.Size(59, 12);
            this.lbl_ServerName.TabIndex = 0;
            this.lbl_ServerName.Text = "服务器名:";
            // 
            // lbl_DBuser
            // 
            this.lbl_DBuser.AutoSize = true;
            this.lbl_DBuser.Location = new System.Drawing.Point(442, 40);
            this.lbl_DBuser.Name = "lbl_DBuser";
            this.lbl_DBuser.Size = new System.Drawing.Size(83, 12);
            this.lbl_DBuser.TabIndex = 4;
            this.lbl_DBuser.Text = "数据库用户名:";
            // 
            // lbl_DBpwd
            // 
            this.lbl_DBpwd.AutoSize = true;
            this.lbl_DBpwd.Location = new System.Drawing.Point(699, 40);
            this.lbl_DBpwd.Name = "lbl_DBpwd";
            this.lbl_DBpwd.Size = new System.Drawing.Size(71, 12);
            this.lbl_DBpwd.TabIndex = 5;
            this.lbl_DBpwd.Text = "数据库密码:";
            // 
            // cmb_ServerName
            // 
            this.cmb_ServerName.FormattingEnabled = true;
            this.cmb_ServerName.Location = new System.Drawing.Point(71, 36);
            this.cmb_ServerName.Name = "cmb_ServerName";
            this.cmb_ServerName.Size = new System.Drawing.Size(130, 20);
            this.cmb_ServerName.TabIndex = 1;
            this.cmb_ServerName.SelectedIndexChanged += new System.EventHandler(this.cmb_ServerName_SelectedIndexChanged);
            this.cmb_ServerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_ServerName_KeyPress);
            // 
            // grb_ServerID
            // 
            this.grb_ServerID.Controls.Add(this.txt_serverIP);
            this.grb_ServerID.Controls.Add(this.label1);
            this.grb_ServerID.Controls.Add(this.lbl_ServerName);
            this.grb_ServerID.Controls.Add(this.btn_Save);
            this.grb_ServerID.Controls.Add(this.txt_DBuser);
            this.grb_ServerID.Controls.Add(this.cmb_ServerName);
            this.grb_ServerID.Controls.Add(this.txt_DBpwd);
            this.grb_ServerID.Controls.Add(this.btn_Del);
            this.grb_ServerID.Controls.Add(this.lbl_DBuser);
            this.grb_ServerID.Controls.Add(this.btn_Edit);
            this.grb_ServerID.Controls.Add(this.lbl_DBpwd);
            this.grb_ServerID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grb_ServerID.Location = new System.Drawing.Point(0, 0);
            this.grb_ServerID.Name = "grb_ServerID";
            this.grb_ServerID.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.grb_ServerID.Size = new System.Drawing.Size(1121, 90);
            this.grb_ServerID.TabIndex = 10;
            this.grb_ServerID.TabStop = false;
            this.grb_ServerID.Text = "grb_ServerID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "IP地址:";
            // 
            // txt_serverIP
            // 
            this.txt_serverIP.BackColor = System.Drawing.Color.Transparent;
            this.txt_serverIP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_serverIP.IfWordWrap = false;
            this.txt_serverIP.IsPass = false;
            this.txt_serverIP.Location = new System.Drawing.Point(271, 35);
            this.txt_serverIP.Multi = false;
            this.txt_serverIP.Name = "txt_serverIP";
            this.txt_serverIP.ReadOn = false;
            this.txt_serverIP.Size = new System.Drawing.Size(150, 22);
            this.txt_serverIP.TabIndex = 7;
            this.txt_serverIP.Texts = "";
            this.txt_serverIP.Leave += new System.EventHandler(this.txt_serverIP_Leave);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Save.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_Save.Icon = global::BrameTo.Properties.Resources.disk;
            this.btn_Save.Location = new System.Drawing.Point(999, 36);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(56, 21);
            this.btn_Save.TabIndex = 5;
            this.btn_Save.Texts = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // txt_DBuser
            // 
            this.txt_DBuser.BackColor = System.Drawing.Color.Transparent;
            this.txt_DBuser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DBuser.IfWordWrap = false;
            this.txt_DBuser.IsPass = false;
            this.txt_DBuser.Location = new System.Drawing.Point(527, 35);
            this.txt_DBuser.Multi = false;
            this.txt_DBuser.Name = "txt_DBuser";
            this.txt_DBuser.ReadOn = false;
            this.txt_DBuser.Size = new System.Drawing.Size(150, 22);
            this.txt_DBuser.TabIndex = 2;
            this.txt_DBuser.Texts = "";
            // 
            // txt_DBpwd
            // 
            this.txt_DBpwd.BackColor = System.Drawing.Color.Transparent;
            this.txt_DBpwd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DBpwd.IfWordWrap = false;
            this.txt_DBpwd.IsPass = true;
            this.txt_DBpwd.Location = new System.Drawing.Point(772, 35);
            this.txt_DBpwd.Multi = false;
            this.txt_DBpwd.Name = "txt_DBpwd";
            this.txt_DBpwd.ReadOn = false;
            this.txt_DBpwd.Size = new System.Drawing.Size(150, 22);
            this.txt_DBpwd.TabIndex = 3;
            this.txt_DBpwd.Texts = "";
            // 
            // btn_Del
            // 
            this.btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.btn_Del.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Del.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Del.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_Del.Icon = global::BrameTo.Properties.Resources.delete;
            this.btn_Del.Location = new System.Drawing.Point(1060, 36);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(56, 21);
            this.btn_Del.TabIndex = 6;
            this.btn_Del.Texts = "删除";
            this.btn_Del.Visible = false;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Edit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Edit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Edit.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_Edit.Icon = global::BrameTo.Properties.Resources.pencil;
            this.btn_Edit.Location = new System.Drawing.Point(938, 36);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(56, 21);
            this.btn_Edit.TabIndex = 4;
            this.btn_Edit.Texts = "编辑";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // ServerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grb_ServerID);
            this.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.MinimumSize = new System.Drawing.Size(900, 90);
            this.Name = "ServerInfo";
            this.Size = new System.Drawing.Size(1121, 90);
            this.Load += new System.EventHandler(this.ServerInfo_Load);
            this.grb_ServerID.ResumeLayout(false);
            this.grb_ServerID.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_ServerName;

        private System.Windows.Forms.Label lbl_DBuser;
        private System.Windows.Forms.Label lbl_DBpwd;
        private System.Windows.Forms.GroupBox grb_ServerID;
        public BasicTextBox txt_DBuser;
        public BasicTextBox txt_DBpwd;
        public BasicIconButton btn_Edit;
        public BasicIconButton btn_Del;
        public System.Windows.Forms.ComboBox cmb_ServerName;
        public BasicIconButton btn_Save;
        public BasicTextBox txt_serverIP;
        private System.Windows.Forms.Label label1;


    }
}
