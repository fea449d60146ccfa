namespace BrameTo.Log
{
    partial class MsgManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdtalk = new System.Windows.Forms.DataGridView();
            this.talkcr_sname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talkcr_susername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talkcr_username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talkcr_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talkcr_datetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talkcr_Uid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menu_talk = new System.Windows.Forms.ToolStrip();
            this.talklblUser = new System.Windows.Forms.ToolStripLabel();
            this.talkcmbUser = new System.Windows.Forms.ToolStripComboBox();
            this.talkcmbType = new System.Windows.Forms.ToolStripComboBox();
            this.talkcmbDate = new System.Windows.Forms.ToolStripComboBox();
            this.talkcmbAll = new System.Windows.Forms.ToolStripComboBox();
            this.talkbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.talktxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.talkRefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdtalk)).BeginInit();
            this.Menu_talk.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdtalk
            // 
            this.grdtalk.AllowUserToAddRows = false;
            this.grdtalk.AllowUserToDeleteRows = false;
            this.grdtalk.AllowUserToResizeRows = false;
            this.grdtalk.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdtalk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdtalk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtalk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.talkcr_sname,
            this.talkcr_susername,
            this.talkcr_username,
            this.talkcr_txt,
            this.talkcr_datetime,
            this.talkcr_Uid});
            this.grdtalk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdtalk.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdtalk.Location = new System.Drawing.Point(0, 25);
            this.grdtalk.Name = "grdtalk";
            this.grdtalk.ReadOnly = true;
            this.grdtalk.RowHeadersVisible = false;
            this.grdtalk.RowTemplate.Height = 23;
            this.grdtalk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdtalk.Size = new System.Drawing.Size(620, 564);
            this.grdtalk.TabIndex = 16;
            this.grdtalk.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdtalk_DataBindingComplete);
            // 
            // talkcr_sname
            // 
            this.talkcr_sname.DataPropertyName = "cr_sname";
            this.talkcr_sname.HeaderText = "发送人";
            this.talkcr_sname.Name = "talkcr_sname";
            this.talkcr_sname.ReadOnly = true;
            this.talkcr_sname.Width = 70;
            // 
            // talkcr_susername
            // 
            this.talkcr_susername.DataPropertyName = "cr_susername";
            this.talkcr_susername.HeaderText = "发送人账号";
            this.talkcr_susername.Name = "talkcr_susername";
            this.talkcr_susername.ReadOnly = true;
            this.talkcr_susername.Width = 80;
            // 
            // talkcr_username
            // 
            this.talkcr_username.DataPropertyName = "cr_username";
            this.talkcr_username.HeaderText = "接收人账号";
            this.talkcr_username.Name = "talkcr_username";
            this.talkcr_username.ReadOnly = true;
            this.talkcr_username.Width = 80;
            // 
            // talkcr_txt
            // 
            this.talkcr_txt.DataPropertyName = "cr_txt";
            this.talkcr_txt.HeaderText = "内容";
            this.talkcr_txt.Name = "talkcr_txt";
            this.talkcr_txt.ReadOnly = true;
            this.talkcr_txt.Width = 230;
            // 
            // talkcr_datetime
            // 
            this.talkcr_datetime.DataPropertyName = "cr_datetime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.talkcr_datetime.DefaultCellStyle = dataGridViewCellStyle2;
            this.talkcr_datetime.HeaderText = "发送时间";
            this.talkcr_datetime.Name = "talkcr_datetime";
            this.talkcr_datetime.ReadOnly = true;
            this.talkcr_datetime.Width = 150;
            // 
            // talkcr_Uid
            // 
            this.talkcr_Uid.DataPropertyName = "cr_Uid";
            this.talkcr_Uid.HeaderText = "cr_Uid";
            this.talkcr_Uid.Name = "talkcr_Uid";
            this.talkcr_Uid.ReadOnly = true;
            this.talkcr_Uid.Visible = false;
            // 
            // Menu_talk
            // 
            this.Menu_talk.BackColor = System.Drawing.Color.Transparent;
            this.Menu_talk.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Menu_talk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.talklblUser,
            this.talkcmbUser,
            this.talkcmbType,
            this.talkcmbDate,
            this.talkcmbAll,
            this.talkbtnSearch,
            this.talktxtSearch,
            this.talkRefresh});
            this.Menu_talk.Location = new System.Drawing.Point(0, 0);
            this.Menu_talk.Name = "Menu_talk";
            this.Menu_talk.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Menu_talk.Size = new System.Drawing.Size(620, 25);
            this.Menu_talk.TabIndex = 18;
            this.Menu_talk.Text = "即时通讯日志工具栏";
            // 
            // talklblUser
            // 
            this.talklblUser.Name = "talklblUser";
            this.talklblUser.Size = new System.Drawing.Size(29, 22);
            this.talklblUser.Text = "对话";
            // 
            // talkcmbUser
            // 
            this.talkcmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.talkcmbUser.Name = "talkcmbUser";
            this.talkcmbUser.Size = new System.Drawing.Size(100, 25);
            // 
            // talkcmbType
            // 
            this.talkcmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.talkcmbType.Items.AddRange(new object[] {
            "全部类型",
            "个人",
            "群"});
            this.talkcmbType.Name = "talkcmbType";
            this.talkcmbType.Size = new System.Drawing.Size(65, 25);
            // 
            // talkcmbDate
            // 
            this.talkcmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.talkcmbDate.Items.AddRange(new object[] {
            "全部时间",
            "一周内",
            "一个月内",
            "三个月内"});
            this.talkcmbDate.Name = "talkcmbDate";
            this.talkcmbDate.Size = new System.Drawing.Size(70, 25);
            // 
            // talkcmbAll
            // 
            this.talkcmbAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.talkcmbAll.Items.AddRange(new object[] {
            "全部用户",
            "本人"});
            this.talkcmbAll.Name = "talkcmbAll";
            this.talkcmbAll.Size = new System.Drawing.Size(70, 25);
            // 
            // talkbtnSearch
            // 
            this.talkbtnSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.talkbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.talkbtnSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.talkbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.talkbtnSearch.Name = "talkbtnSearch";
            this.talkbtnSearch.Size = new System.Drawing.Size(23, 22);
            this.talkbtnSearch.Text = "搜索";
            this.talkbtnSearch.Click += new System.EventHandler(this.talkbtnSearch_Click);
            // 
            // talktxtSearch
            // 
            this.talktxtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.talktxtSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.talktxtSearch.Name = "talktxtSearch";
            this.talktxtSearch.Size = new System.Drawing.Size(120, 25);
            this.talktxtSearch.Text = "<模糊搜索>";
            this.talktxtSearch.Leave += new System.EventHandler(this.talktxtSearch_Leave);
            this.talktxtSearch.Enter += new System.EventHandler(this.talktxtSearch_Enter);
            this.talktxtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.talktxtSearch_KeyPress);
            // 
            // talkRefresh
            // 
            this.talkRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.talkRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.talkRefresh.Name = "talkRefresh";
            this.talkRefresh.Size = new System.Drawing.Size(49, 22);
            this.talkRefresh.Text = "刷新";
            this.talkRefresh.Click += new System.EventHandler(this.talkRefresh_Click);
            // 
            // MsgManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 589);
            this.Controls.Add(this.grdtalk);
            this.Controls.Add(this.Menu_talk);
            this.Name = "MsgManage";
            this.Text = "即时通讯日志";
            this.Load += new System.EventHandler(this.MsgManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdtalk)).EndInit();
            this.Menu_talk.ResumeLayout(false);
            this.Menu_talk.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdtalk;
        private System.Windows.Forms.DataGridViewTextBoxColumn talkcr_sname;
        private System.Windows.Forms.DataGridViewTextBoxColumn talkcr_susername;
        private System.Windows.Forms.DataGridViewTextBoxColumn talkcr_username;
        private System.Windows.Forms.DataGridViewTextBoxColumn talkcr_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn talkcr_datetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn talkcr_Uid;
        private System.Windows.Forms.ToolStrip Menu_talk;
        private System.Windows.Forms.ToolStripLabel talklblUser;
        private System.Windows.Forms.ToolStripComboBox talkcmbUser;
        private System.Windows.Forms.ToolStripComboBox talkcmbType;
        private System.Windows.Forms.ToolStripComboBox talkcmbDate;
        private System.Windows.Forms.ToolStripComboBox talkcmbAll;
        private System.Windows.Forms.ToolStripButton talkbtnSearch;
        private System.Windows.Forms.ToolStripTextBox talktxtSearch;
        private System.Windows.Forms.ToolStripButton talkRefresh;
    }
}
