namespace BrameTo.Manage.ProcessDraw
{
    partial class RobotProperty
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtName = new BasicTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbRobot = new System.Windows.Forms.ComboBox();
            this.userpanel = new System.Windows.Forms.Panel();
            this.grdUser = new System.Windows.Forms.DataGridView();
            this.clcheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clnodeuser_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usertool = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.UserAdd = new System.Windows.Forms.ToolStripButton();
            this.UserDelete = new System.Windows.Forms.ToolStripButton();
            this.UserRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new BasicButton();
            this.btnOK = new BasicButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.userpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            this.Usertool.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(641, 0);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Transparent;
            this.txtName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.IfWordWrap = false;
            this.txtName.IsPass = false;
            this.txtName.Location = new System.Drawing.Point(63, 12);
            this.txtName.Multi = false;
            this.txtName.Name = "txtName";
            this.txtName.ReadOn = false;
            this.txtName.Size = new System.Drawing.Size(600, 22);
            this.txtName.TabIndex = 25;
            this.txtName.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "表单：";
            // 
            // cbRobot
            // 
            this.cbRobot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRobot.FormattingEnabled = true;
            this.cbRobot.Location = new System.Drawing.Point(63, 43);
            this.cbRobot.Name = "cbRobot";
            this.cbRobot.Size = new System.Drawing.Size(600, 20);
            this.cbRobot.TabIndex = 27;
            // 
            // userpanel
            // 
            this.userpanel.BackColor = System.Drawing.Color.Transparent;
            this.userpanel.Controls.Add(this.grdUser);
            this.userpanel.Controls.Add(this.Usertool);
            this.userpanel.Location = new System.Drawing.Point(18, 69);
            this.userpanel.Name = "userpanel";
            this.userpanel.Size = new System.Drawing.Size(645, 291);
            this.userpanel.TabIndex = 28;
            // 
            // grdUser
            // 
            this.grdUser.AllowUserToAddRows = false;
            this.grdUser.AllowUserToDeleteRows = false;
            this.grdUser.AllowUserToResizeRows = false;
            this.grdUser.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheck,
            this.clnodeuser_id,
            this.cluser_id,
            this.cluser_realName});
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdUser.Location = new System.Drawing.Point(0, 25);
            this.grdUser.Name = "grdUser";
            this.grdUser.ReadOnly = true;
            this.grdUser.RowHeadersVisible = false;
            this.grdUser.RowTemplate.Height = 23;
            this.grdUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUser.Size = new System.Drawing.Size(645, 266);
            this.grdUser.TabIndex = 14;
            this.grdUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUser_CellClick);
            // 
            // clcheck
            // 
            this.clcheck.HeaderText = "全选";
            this.clcheck.Name = "clcheck";
            this.clcheck.ReadOnly = true;
            this.clcheck.Width = 40;
            // 
            // clnodeuser_id
            // 
            this.clnodeuser_id.DataPropertyName = "nodeuser_id";
            this.clnodeuser_id.HeaderText = "nodeuser_id";
            this.clnodeuser_id.Name = "clnodeuser_id";
            this.clnodeuser_id.ReadOnly = true;
            this.clnodeuser_id.Visible = false;
            // 
            // cluser_id
            // 
            this.cluser_id.DataPropertyName = "user_id";
            this.cluser_id.HeaderText = "user_id";
            this.cluser_id.Name = "cluser_id";
            this.cluser_id.ReadOnly = true;
            this.cluser_id.Visible = false;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "姓名";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            this.cluser_realName.Width = 216;
            // 
            // Usertool
            // 
            this.Usertool.BackColor = System.Drawing.Color.Transparent;
            this.Usertool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Usertool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.UserAdd,
            this.UserDelete,
            this.UserRefresh});
            this.Usertool.Location = new System.Drawing.Point(0, 0);
            this.Usertool.Name = "Usertool";
            this.Usertool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Usertool.Size = new System.Drawing.Size(645, 25);
            this.Usertool.TabIndex = 0;
            this.Usertool.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel1.Text = "承担人：";
            // 
            // UserAdd
            // 
            this.UserAdd.Image = global::BrameTo.Properties.Resources.add;
            this.UserAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserAdd.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.UserAdd.Name = "UserAdd";
            this.UserAdd.Size = new System.Drawing.Size(49, 22);
            this.UserAdd.Text = "添加";
            this.UserAdd.Click += new System.EventHandler(this.UserAdd_Click);
            // 
            // UserDelete
            // 
            this.UserDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.UserDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserDelete.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.UserDelete.Name = "UserDelete";
            this.UserDelete.Size = new System.Drawing.Size(49, 22);
            this.UserDelete.Text = "删除";
            this.UserDelete.Click += new System.EventHandler(this.UserDelete_Click);
            // 
            // UserRefresh
            // 
            this.UserRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.UserRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserRefresh.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.UserRefresh.Name = "UserRefresh";
            this.UserRefresh.Size = new System.Drawing.Size(49, 22);
            this.UserRefresh.Text = "刷新";
            this.UserRefresh.Click += new System.EventHandler(this.UserRefresh_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(588, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Texts = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(494, 366);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 29;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // RobotProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 396);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.userpanel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbRobot);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(681, 428);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(681, 428);
            this.Name = "RobotProperty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "机器人属性";
            this.Load += new System.EventHandler(this.RobotProperty_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.cbRobot, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.userpanel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.userpanel.ResumeLayout(false);
            this.userpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            this.Usertool.ResumeLayout(false);
            this.Usertool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public IPaintItem formitem;
        public System.Collections.Generic.List<IPaintItem> itemList = new System.Collections.Generic.List<IPaintItem>();
        public bool ifcheck;
        public bool ifchange;
        private BasicTextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbRobot;
        private System.Data.DataTable UserDt = new System.Data.DataTable();
        private System.Windows.Forms.Panel userpanel;
        private System.Windows.Forms.DataGridView grdUser;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnodeuser_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realName;
        private System.Windows.Forms.ToolStrip Usertool;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton UserAdd;
        private System.Windows.Forms.ToolStripButton UserDelete;
        private System.Windows.Forms.ToolStripButton UserRefresh;
        private System.Collections.Generic.List<NodeUserList> _userlist = new System.Collections.Generic.List<NodeUserList>();
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private Calrivan.SQLServer.Logic.HG_PR_PlateLogic plateLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLogic();
        private Calrivan.SQLServer.Logic.HG_PR_NodeLogic NodeLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeLogic();
        public string nodeid = "";
    }
}
