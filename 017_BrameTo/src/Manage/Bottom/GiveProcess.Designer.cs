namespace BrameTo.Manage.Bottom
{
    partial class GiveProcess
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
            this.tsbtnGive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTake = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRange = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.MemberTree = new System.Windows.Forms.TreeView();
            this.CateTree = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.grdPerm = new System.Windows.Forms.DataGridView();
            this.clperm_index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clperm_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clperm_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clifhandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerm)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTop
            // 
            this.tsTop.BackColor = System.Drawing.Color.Transparent;
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGive,
            this.tsbtnTake,
            this.tsbtnRange,
            this.tsbtnRefresh});
            this.tsTop.Location = new System.Drawing.Point(0, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(931, 25);
            this.tsTop.TabIndex = 0;
            // 
            // tsbtnGive
            // 
            this.tsbtnGive.Image = global::BrameTo.Properties.Resources.accept;
            this.tsbtnGive.Name = "tsbtnGive";
            this.tsbtnGive.Text = "授予权限";
            this.tsbtnGive.Click += new System.EventHandler(this.tsbtnGive_Click);
            // 
            // tsbtnTake
            // 
            this.tsbtnTake.Image = global::BrameTo.Properties.Resources.delete;
            this.tsbtnTake.Name = "tsbtnTake";
            this.tsbtnTake.Text = "取消权限";
            this.tsbtnTake.Click += new System.EventHandler(this.tsbtnTake_Click);
            // 
            // tsbtnRange
            // 
            this.tsbtnRange.Image = global::BrameTo.Properties.Resources.group;
            this.tsbtnRange.Name = "tsbtnRange";
            this.tsbtnRange.Text = "授权范围";
            this.tsbtnRange.Click += new System.EventHandler(this.tsbtnRange_Click);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Text = "刷新";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // MemberTree
            // 
            this.MemberTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.MemberTree.HideSelection = false;
            this.MemberTree.ImageList = this.imList;
            this.MemberTree.Name = "MemberTree";
            this.MemberTree.Size = new System.Drawing.Size(200, 557);
            this.MemberTree.TabIndex = 1;
            this.MemberTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.MemberTree_BeforeExpand);
            this.MemberTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.MemberTree_AfterSelect);
            // 
            // CateTree
            // 
            this.CateTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.CateTree.HideSelection = false;
            this.CateTree.ImageList = this.imList;
            this.CateTree.Name = "CateTree";
            this.CateTree.Size = new System.Drawing.Size(180, 557);
            this.CateTree.TabIndex = 2;
            this.CateTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.CateTree_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grdPerm
            // 
            this.grdPerm.AllowUserToAddRows = false;
            this.grdPerm.AllowUserToDeleteRows = false;
            this.grdPerm.BackgroundColor = System.Drawing.Color.White;
            this.grdPerm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clperm_index,
            this.clperm_name,
            this.clperm_comment,
            this.clifhandle});
            this.grdPerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPerm.Name = "grdPerm";
            this.grdPerm.ReadOnly = true;
            this.grdPerm.RowHeadersVisible = false;
            this.grdPerm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPerm.TabIndex = 3;
            this.grdPerm.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPerm_CellDoubleClick);
            // 
            // clperm_index
            // 
            this.clperm_index.DataPropertyName = "perm_index";
            this.clperm_index.HeaderText = "ID";
            this.clperm_index.Name = "clperm_index";
            this.clperm_index.Visible = false;
            // 
            // clperm_name
            // 
            this.clperm_name.DataPropertyName = "perm_name";
            this.clperm_name.HeaderText = "权限";
            this.clperm_name.Name = "clperm_name";
            this.clperm_name.Width = 160;
            // 
            // clperm_comment
            // 
            this.clperm_comment.DataPropertyName = "perm_comment";
            this.clperm_comment.HeaderText = "说明";
            this.clperm_comment.Name = "clperm_comment";
            this.clperm_comment.Width = 240;
            // 
            // clifhandle
            // 
            this.clifhandle.DataPropertyName = "ifhandle";
            this.clifhandle.HeaderText = "是否拥有";
            this.clifhandle.Name = "clifhandle";
            // 
            // GiveProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdPerm);
            this.Controls.Add(this.CateTree);
            this.Controls.Add(this.MemberTree);
            this.Controls.Add(this.tsTop);
            this.Name = "GiveProcess";
            this.Size = new System.Drawing.Size(931, 582);
            this.Load += new System.EventHandler(this.GiveProcess_Load);
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton tsbtnGive;
        private System.Windows.Forms.ToolStripButton tsbtnTake;
        private System.Windows.Forms.ToolStripButton tsbtnRange;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.TreeView MemberTree;
        private System.Windows.Forms.TreeView CateTree;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.DataGridView grdPerm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clperm_index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clperm_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clperm_comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn clifhandle;
    }
}
