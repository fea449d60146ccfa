namespace BrameTo.KL
{
    partial class MapFile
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle timeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.FileList = new System.Windows.Forms.ToolStripButton();
            this.FileTree = new System.Windows.Forms.ToolStripButton();
            this.grd_disk = new System.Windows.Forms.DataGridView();
            this.txt_checkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_fileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ImageFile = new System.Windows.Forms.DataGridViewImageColumn();
            this.txt_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblmes = new System.Windows.Forms.ToolStripLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkNode = new HG.Controls.SelectTree.NodeControls.NodeCheckBox();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.tree_chkNodes = new HG.Controls.SelectTree.TreeViewAdv();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_disk)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(660, -20);
            // 
            // toolStrip
            // 
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOK,
            this.BtnCancel,
            this.AdvancedSearch,
            this.txtSearch,
            this.FileList,
            this.FileTree});
            this.toolStrip.Location = new System.Drawing.Point(3, 3);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(693, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = global::BrameTo.Properties.Resources.accept;
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(49, 22);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = global::BrameTo.Properties.Resources.delete;
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(49, 22);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 22);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(120, 25);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // FileList
            // 
            this.FileList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FileList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FileList.Image = global::BrameTo.Properties.Resources.application_view_list;
            this.FileList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FileList.Name = "FileList";
            this.FileList.Size = new System.Drawing.Size(23, 22);
            this.FileList.Text = "列表";
            this.FileList.Click += new System.EventHandler(this.FileList_Click);
            // 
            // FileTree
            // 
            this.FileTree.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FileTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FileTree.Image = global::BrameTo.Properties.Resources.text_align_justify;
            this.FileTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FileTree.Name = "FileTree";
            this.FileTree.Size = new System.Drawing.Size(23, 22);
            this.FileTree.Text = "树";
            this.FileTree.Click += new System.EventHandler(this.FileTree_Click);
            // 
            // grd_disk
            // 
            this.grd_disk.AllowUserToAddRows = false;
            this.grd_disk.AllowUserToDeleteRows = false;
            this.grd_disk.AllowUserToResizeRows = false;
            this.grd_disk.BackgroundColor = System.Drawing.SystemColors.Window;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.White;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_disk.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grd_disk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_disk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_checkbox,
            this.txt_fileid,
            this.txt_type,
            this.txt_fullname,
            this.txt_ImageFile,
            this.txt_name,
            this.txt_ext,
            this.txt_size,
            this.txt_version,
            this.txt_createTime});
            this.grd_disk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_disk.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grd_disk.Location = new System.Drawing.Point(0, 0);
            this.grd_disk.Name = "grd_disk";
            this.grd_disk.ReadOnly = true;
            this.grd_disk.RowHeadersVisible = false;
            this.grd_disk.RowTemplate.Height = 23;
            this.grd_disk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_disk.Size = new System.Drawing.Size(693, 363);
            this.grd_disk.TabIndex = 5;
            this.grd_disk.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_disk_CellClick);
            this.grd_disk.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grd_disk_DataBindingComplete);
            // 
            // txt_checkbox
            // 
            this.txt_checkbox.HeaderText = "全选";
            this.txt_checkbox.Name = "txt_checkbox";
            this.txt_checkbox.ReadOnly = true;
            this.txt_checkbox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txt_checkbox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.txt_checkbox.Width = 60;
            // 
            // txt_fileid
            // 
            this.txt_fileid.DataPropertyName = "id";
            this.txt_fileid.HeaderText = "fileid";
            this.txt_fileid.Name = "txt_fileid";
            this.txt_fileid.ReadOnly = true;
            this.txt_fileid.Visible = false;
            // 
            // txt_type
            // 
            this.txt_type.DataPropertyName = "type";
            this.txt_type.HeaderText = "type";
            this.txt_type.Name = "txt_type";
            this.txt_type.ReadOnly = true;
            this.txt_type.Visible = false;
            // 
            // txt_fullname
            // 
            this.txt_fullname.DataPropertyName = "fullname";
            this.txt_fullname.HeaderText = "fullname";
            this.txt_fullname.Name = "txt_fullname";
            this.txt_fullname.ReadOnly = true;
            this.txt_fullname.Visible = false;
            // 
            // txt_ImageFile
            // 
            this.txt_ImageFile.DataPropertyName = "imageicon";
            this.txt_ImageFile.HeaderText = "";
            this.txt_ImageFile.MinimumWidth = 20;
            this.txt_ImageFile.Name = "txt_ImageFile";
            this.txt_ImageFile.ReadOnly = true;
            this.txt_ImageFile.Width = 20;
            // 
            // txt_name
            // 
            this.txt_name.DataPropertyName = "name";
            this.txt_name.HeaderText = "名称";
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = true;
            this.txt_name.Width = 300;
            // 
            // txt_ext
            // 
            this.txt_ext.DataPropertyName = "ext";
            this.txt_ext.HeaderText = "类型";
            this.txt_ext.Name = "txt_ext";
            this.txt_ext.ReadOnly = true;
            // 
            // txt_size
            // 
            this.txt_size.DataPropertyName = "size";
            this.txt_size.HeaderText = "大小";
            this.txt_size.Name = "txt_size";
            this.txt_size.ReadOnly = true;
            // 
            // txt_version
            // 
            this.txt_version.DataPropertyName = "version";
            this.txt_version.HeaderText = "版本";
            this.txt_version.Name = "txt_version";
            this.txt_version.ReadOnly = true;
            // 
            // txt_createTime
            // 
            this.txt_createTime.DataPropertyName = "createTime";
            timeStyle.Format = "G";
            timeStyle.NullValue = null;
            this.txt_createTime.DefaultCellStyle = timeStyle;
            this.txt_createTime.HeaderText = "修改时间";
            this.txt_createTime.Name = "txt_createTime";
            this.txt_createTime.ReadOnly = true;
            this.txt_createTime.Width = 180;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3,
            this.lblmes});
            this.toolStrip2.Location = new System.Drawing.Point(0, 363);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(693, 25);
            this.toolStrip2.TabIndex = 24;
            this.toolStrip2.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new System.Drawing.Size(30, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.White;
            this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.Text = "1";
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "15";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // lblmes
            // 
            this.lblmes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new System.Drawing.Size(107, 22);
            this.lblmes.Text = "正在异步加载中...";
            this.lblmes.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.grd_disk);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(3, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 388);
            this.panel1.TabIndex = 25;
            // 
            // chkNode
            // 
            this.chkNode.DataPropertyName = "CheckState";
            this.chkNode.EditEnabled = true;
            this.chkNode.LeftMargin = 0;
            this.chkNode.ParentColumn = null;
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.SelectTree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // tree_chkNodes
            // 
            this.tree_chkNodes.AllowColumnReorder = true;
            this.tree_chkNodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_chkNodes.AutoRowHeight = true;
            this.tree_chkNodes.BackColor = System.Drawing.SystemColors.Window;
            this.tree_chkNodes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_chkNodes.DefaultToolTipProvider = null;
            this.tree_chkNodes.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_chkNodes.FullRowSelect = true;
            this.tree_chkNodes.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_chkNodes.LoadOnDemand = true;
            this.tree_chkNodes.Location = new System.Drawing.Point(3, 29);
            this.tree_chkNodes.Model = null;
            this.tree_chkNodes.Name = "tree_chkNodes";
            this.tree_chkNodes.NodeControls.Add(this.chkNode);
            this.tree_chkNodes.NodeControls.Add(this._icon);
            this.tree_chkNodes.NodeControls.Add(this._name);
            this.tree_chkNodes.SelectedNode = null;
            this.tree_chkNodes.ShowNodeToolTips = true;
            this.tree_chkNodes.Size = new System.Drawing.Size(693, 388);
            this.tree_chkNodes.TabIndex = 27;
            this.tree_chkNodes.Text = "treeViewAdv1";
            // 
            // MapFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 418);
            this.Controls.Add(this.tree_chkNodes);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "MapFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加文档";
            this.Load += new System.EventHandler(this.FileRelevance_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.tree_chkNodes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_disk)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton FileList;
        private System.Windows.Forms.ToolStripButton FileTree;
        private System.Windows.Forms.DataGridView grd_disk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn txt_checkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_fileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_fullname;
        private System.Windows.Forms.DataGridViewImageColumn txt_ImageFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_ext;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_size;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_version;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_createTime;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripLabel lblmes;
        private HG.Controls.SelectTree.NodeControls.NodeCheckBox chkNode;
        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
        private HG.Controls.SelectTree.TreeViewAdv tree_chkNodes;
    }
}
