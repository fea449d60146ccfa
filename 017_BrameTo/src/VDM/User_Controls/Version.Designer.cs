namespace BrameTo.VDM.User_Controls
{
    partial class Version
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.VersionGrd = new System.Windows.Forms.DataGridView();
            this.Versiontool = new System.Windows.Forms.ToolStrip();
            this.btnRapidRelease = new System.Windows.Forms.ToolStripButton();
            this.Officialveredition = new System.Windows.Forms.ToolStripButton();
            this.VersionUpdateMark = new System.Windows.Forms.ToolStripButton();
            this.VersionOutOpen = new System.Windows.Forms.ToolStripButton();
            this.VersionInOpen = new System.Windows.Forms.ToolStripButton();
            this.VersionRefresh = new System.Windows.Forms.ToolStripButton();
            this.clversionid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfilepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clappfileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversionnum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clcomment_content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluserrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversionflag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversionfromfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversionstarttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversionstoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.file_createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.VersionGrd)).BeginInit();
            this.Versiontool.SuspendLayout();
            this.SuspendLayout();
            // 
            // VersionGrd
            // 
            this.VersionGrd.AllowUserToAddRows = false;
            this.VersionGrd.AllowUserToDeleteRows = false;
            this.VersionGrd.AllowUserToResizeRows = false;
            this.VersionGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.White;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.VersionGrd.ColumnHeadersDefaultCellStyle = headerStyle;
            this.VersionGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VersionGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clversionid,
            this.clfilepath,
            this.clappfileid,
            this.clfileid,
            this.clfname,
            this.clversionnum,
            this.clcomment_content,
            this.cluserrealName,
            this.clversionflag,
            this.clversionfromfile,
            this.clversionstarttime,
            this.clversionstoptime,
            this.file_createTime});
            this.VersionGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VersionGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.VersionGrd.Location = new System.Drawing.Point(0, 25);
            this.VersionGrd.Name = "VersionGrd";
            this.VersionGrd.ReadOnly = true;
            this.VersionGrd.RowHeadersVisible = false;
            this.VersionGrd.RowTemplate.Height = 23;
            this.VersionGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VersionGrd.Size = new System.Drawing.Size(697, 577);
            this.VersionGrd.TabIndex = 3;
            this.VersionGrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.VersionGrd_CellDoubleClick);
            this.VersionGrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.VersionGrd_CellClick);
            this.VersionGrd.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.VersionGrd_DataBindingComplete);
            // 
            // Versiontool
            // 
            this.Versiontool.BackColor = System.Drawing.Color.Transparent;
            this.Versiontool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Versiontool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRapidRelease,
            this.Officialveredition,
            this.VersionUpdateMark,
            this.VersionOutOpen,
            this.VersionInOpen,
            this.VersionRefresh});
            this.Versiontool.Location = new System.Drawing.Point(0, 0);
            this.Versiontool.Name = "Versiontool";
            this.Versiontool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Versiontool.Size = new System.Drawing.Size(697, 25);
            this.Versiontool.TabIndex = 4;
            this.Versiontool.Text = "toolStrip1";
            // 
            // btnRapidRelease
            // 
            this.btnRapidRelease.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnRapidRelease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRapidRelease.Name = "btnRapidRelease";
            this.btnRapidRelease.Size = new System.Drawing.Size(76, 22);
            this.btnRapidRelease.Text = "快速发布";
            this.btnRapidRelease.Click += new System.EventHandler(this.btnRapidRelease_Click);
            // 
            // Officialveredition
            // 
            this.Officialveredition.Image = global::BrameTo.Properties.Resources.application_get;
            this.Officialveredition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Officialveredition.Name = "Officialveredition";
            this.Officialveredition.Size = new System.Drawing.Size(76, 22);
            this.Officialveredition.Text = "流程发布";
            this.Officialveredition.Click += new System.EventHandler(this.Officialveredition_Click);
            // 
            // VersionUpdateMark
            // 
            this.VersionUpdateMark.Image = global::BrameTo.Properties.Resources.page_edit;
            this.VersionUpdateMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VersionUpdateMark.Name = "VersionUpdateMark";
            this.VersionUpdateMark.Size = new System.Drawing.Size(76, 22);
            this.VersionUpdateMark.Text = "修改备注";
            this.VersionUpdateMark.Click += new System.EventHandler(this.VersionUpdateMark_Click);
            // 
            // VersionOutOpen
            // 
            this.VersionOutOpen.Image = global::BrameTo.Properties.Resources.application_get;
            this.VersionOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VersionOutOpen.Name = "VersionOutOpen";
            this.VersionOutOpen.Size = new System.Drawing.Size(52, 22);
            this.VersionOutOpen.Text = "打开";
            this.VersionOutOpen.Click += new System.EventHandler(this.VersionOutOpen_Click);
            // 
            // VersionInOpen
            // 
            this.VersionInOpen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.VersionInOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VersionInOpen.Name = "VersionInOpen";
            this.VersionInOpen.Size = new System.Drawing.Size(52, 22);
            this.VersionInOpen.Text = "预览";
            this.VersionInOpen.Click += new System.EventHandler(this.VersionInOpen_Click);
            // 
            // VersionRefresh
            // 
            this.VersionRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.VersionRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VersionRefresh.Name = "VersionRefresh";
            this.VersionRefresh.Size = new System.Drawing.Size(52, 22);
            this.VersionRefresh.Text = "刷新";
            this.VersionRefresh.Click += new System.EventHandler(this.VersionRefresh_Click);
            // 
            // clversionid
            // 
            this.clversionid.DataPropertyName = "version_id";
            this.clversionid.HeaderText = "version_id";
            this.clversionid.Name = "clversionid";
            this.clversionid.ReadOnly = true;
            this.clversionid.Visible = false;
            // 
            // clfilepath
            // 
            this.clfilepath.DataPropertyName = "file_path";
            this.clfilepath.HeaderText = "file_path";
            this.clfilepath.Name = "clfilepath";
            this.clfilepath.ReadOnly = true;
            this.clfilepath.Visible = false;
            // 
            // clappfileid
            // 
            this.clappfileid.DataPropertyName = "appfile_id";
            this.clappfileid.HeaderText = "appfile_id";
            this.clappfileid.Name = "clappfileid";
            this.clappfileid.ReadOnly = true;
            this.clappfileid.Visible = false;
            // 
            // clfileid
            // 
            this.clfileid.DataPropertyName = "file_id";
            this.clfileid.HeaderText = "文件ID";
            this.clfileid.Name = "clfileid";
            this.clfileid.ReadOnly = true;
            this.clfileid.Width = 70;
            // 
            // clfname
            // 
            this.clfname.DataPropertyName = "fname";
            this.clfname.HeaderText = "文件名";
            this.clfname.Name = "clfname";
            this.clfname.ReadOnly = true;
            this.clfname.Width = 200;
            // 
            // clversionnum
            // 
            this.clversionnum.DataPropertyName = "version_num";
            this.clversionnum.HeaderText = "版本号";
            this.clversionnum.Name = "clversionnum";
            this.clversionnum.ReadOnly = true;
            this.clversionnum.Width = 80;
            // 
            // clcomment_content
            // 
            this.clcomment_content.DataPropertyName = "comment_content";
            this.clcomment_content.HeaderText = "备注";
            this.clcomment_content.Name = "clcomment_content";
            this.clcomment_content.ReadOnly = true;
            this.clcomment_content.Width = 200;
            // 
            // cluserrealName
            // 
            this.cluserrealName.DataPropertyName = "user_realName";
            this.cluserrealName.HeaderText = "更改人";
            this.cluserrealName.Name = "cluserrealName";
            this.cluserrealName.ReadOnly = true;
            // 
            // clversionflag
            // 
            this.clversionflag.DataPropertyName = "versionflag";
            this.clversionflag.HeaderText = "是否为应用版本";
            this.clversionflag.Name = "clversionflag";
            this.clversionflag.ReadOnly = true;
            this.clversionflag.Width = 120;
            // 
            // clversionfromfile
            // 
            this.clversionfromfile.DataPropertyName = "version_fromfile";
            this.clversionfromfile.HeaderText = "来源文件ID";
            this.clversionfromfile.Name = "clversionfromfile";
            this.clversionfromfile.ReadOnly = true;
            // 
            // clversionstarttime
            // 
            this.clversionstarttime.DataPropertyName = "version_starttime";
            this.clversionstarttime.HeaderText = "生效时间";
            this.clversionstarttime.Name = "clversionstarttime";
            this.clversionstarttime.ReadOnly = true;
            this.clversionstarttime.Visible = false;
            // 
            // clversionstoptime
            // 
            this.clversionstoptime.DataPropertyName = "version_stoptime";
            this.clversionstoptime.HeaderText = "失效时间";
            this.clversionstoptime.Name = "clversionstoptime";
            this.clversionstoptime.ReadOnly = true;
            this.clversionstoptime.Visible = false;
            // 
            // file_createTime
            // 
            this.file_createTime.DataPropertyName = "file_createTime";
            this.file_createTime.HeaderText = "日期";
            this.file_createTime.Name = "file_createTime";
            this.file_createTime.ReadOnly = true;
            // 
            // Version
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.VersionGrd);
            this.Controls.Add(this.Versiontool);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Version";
            this.Size = new System.Drawing.Size(697, 602);
            this.Load += new System.EventHandler(this.Version_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VersionGrd)).EndInit();
            this.Versiontool.ResumeLayout(false);
            this.Versiontool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView VersionGrd;
        private System.Windows.Forms.ToolStrip Versiontool;
        private System.Windows.Forms.ToolStripButton btnRapidRelease;
        private System.Windows.Forms.ToolStripButton Officialveredition;
        private System.Windows.Forms.ToolStripButton VersionOutOpen;
        private System.Windows.Forms.ToolStripButton VersionInOpen;
        private System.Windows.Forms.ToolStripButton VersionRefresh;
        private System.Windows.Forms.ToolStripButton VersionUpdateMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversionid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfilepath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clappfileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversionnum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clcomment_content;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluserrealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversionflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversionfromfile;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversionstarttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversionstoptime;
        private System.Windows.Forms.DataGridViewTextBoxColumn file_createTime;
    }
}
