namespace BrameTo.Log.User_Controls
{
    partial class PermList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tree_Users = new HG.Controls.SelectTree.TreeViewAdv();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.pan_main = new System.Windows.Forms.Panel();
            this.grdPemList = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnLocation = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.clperm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clifdelelete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clperm_authorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpermmemberType = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpermOnly = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermWrite = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermUpload = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermDownLoad = new System.Windows.Forms.DataGridViewImageColumn();
            this.clpermRename = new System.Windows.Forms.DataGridViewImageColumn();
            this.clSetperm = new System.Windows.Forms.DataGridViewImageColumn();
            this.selfSpliter1 = new BrameTo.SelfSpliter();
            this.pan_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPemList)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree_Users
            // 
            this.tree_Users.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Users.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree_Users.DefaultToolTipProvider = null;
            this.tree_Users.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_Users.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Users.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Users.Location = new System.Drawing.Point(0, 0);
            this.tree_Users.Model = null;
            this.tree_Users.Name = "tree_Users";
            this.tree_Users.NodeControls.Add(this._icon);
            this.tree_Users.NodeControls.Add(this._name);
            this.tree_Users.SelectedNode = null;
            this.tree_Users.Size = new System.Drawing.Size(158, 558);
            this.tree_Users.TabIndex = 33;
            this.tree_Users.Text = "treeViewAdv1";
            this.tree_Users.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_Users_MouseDown);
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
            this._name.DataPropertyName = "Text";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // pan_main
            // 
            this.pan_main.Controls.Add(this.grdPemList);
            this.pan_main.Controls.Add(this.toolStrip2);
            this.pan_main.Controls.Add(this.toolStrip1);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(166, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(660, 558);
            this.pan_main.TabIndex = 35;
            // 
            // grdPemList
            // 
            this.grdPemList.AllowUserToAddRows = false;
            this.grdPemList.AllowUserToDeleteRows = false;
            this.grdPemList.AllowUserToResizeRows = false;
            this.grdPemList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdPemList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clperm_ID,
            this.clifdelelete,
            this.clperm_authorId,
            this.clpath,
            this.climage,
            this.clname,
            this.cldirverPath,
            this.clpermmemberType,
            this.clpermName,
            this.cluser_realName,
            this.clpermOnly,
            this.clpermWrite,
            this.clpermDelete,
            this.clpermUpload,
            this.clpermDownLoad,
            this.clpermRename,
            this.clSetperm});
            this.grdPemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPemList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdPemList.Location = new System.Drawing.Point(0, 25);
            this.grdPemList.Name = "grdPemList";
            this.grdPemList.ReadOnly = true;
            this.grdPemList.RowHeadersVisible = false;
            this.grdPemList.RowTemplate.Height = 23;
            this.grdPemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPemList.Size = new System.Drawing.Size(660, 508);
            this.grdPemList.TabIndex = 18;
            this.grdPemList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdPemList_DataBindingComplete);
            this.grdPemList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPemList_CellClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLocation});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(660, 25);
            this.toolStrip2.TabIndex = 19;
            this.toolStrip2.Text = "待办工具栏";
            // 
            // btnLocation
            // 
            this.btnLocation.Enabled = false;
            this.btnLocation.Image = global::BrameTo.Properties.Resources.application_go;
            this.btnLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(52, 22);
            this.btnLocation.Text = "定位";
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.lblCount,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 533);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(660, 25);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "待办工具栏";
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
            this.txtNum.Size = new System.Drawing.Size(30, 25);
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCount
            // 
            this.lblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 22);
            this.lblCount.Text = "/";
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
            this.toolStripLabel2.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel2.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "25";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // clperm_ID
            // 
            this.clperm_ID.DataPropertyName = "perm_ID";
            this.clperm_ID.HeaderText = "perm_ID";
            this.clperm_ID.Name = "clperm_ID";
            this.clperm_ID.ReadOnly = true;
            this.clperm_ID.Visible = false;
            // 
            // clifdelelete
            // 
            this.clifdelelete.DataPropertyName = "ifdelelete";
            this.clifdelelete.HeaderText = "ifdelelete";
            this.clifdelelete.Name = "clifdelelete";
            this.clifdelelete.ReadOnly = true;
            this.clifdelelete.Visible = false;
            // 
            // clperm_authorId
            // 
            this.clperm_authorId.DataPropertyName = "perm_authorId";
            this.clperm_authorId.HeaderText = "perm_authorId";
            this.clperm_authorId.Name = "clperm_authorId";
            this.clperm_authorId.ReadOnly = true;
            this.clperm_authorId.Visible = false;
            // 
            // clpath
            // 
            this.clpath.DataPropertyName = "path";
            this.clpath.HeaderText = "path";
            this.clpath.Name = "clpath";
            this.clpath.ReadOnly = true;
            this.clpath.Visible = false;
            // 
            // climage
            // 
            this.climage.DataPropertyName = "image";
            this.climage.HeaderText = "";
            this.climage.Name = "climage";
            this.climage.ReadOnly = true;
            this.climage.Width = 30;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "文件名";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            // 
            // cldirverPath
            // 
            this.cldirverPath.DataPropertyName = "dirverPath";
            this.cldirverPath.HeaderText = "路径";
            this.cldirverPath.Name = "cldirverPath";
            this.cldirverPath.ReadOnly = true;
            this.cldirverPath.Width = 150;
            // 
            // clpermmemberType
            // 
            this.clpermmemberType.DataPropertyName = "permmemberType";
            this.clpermmemberType.HeaderText = "";
            this.clpermmemberType.Name = "clpermmemberType";
            this.clpermmemberType.ReadOnly = true;
            this.clpermmemberType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermmemberType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermmemberType.Width = 30;
            // 
            // clpermName
            // 
            this.clpermName.DataPropertyName = "permName";
            this.clpermName.HeaderText = "被授权者";
            this.clpermName.Name = "clpermName";
            this.clpermName.ReadOnly = true;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "授权者";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            this.cluser_realName.Width = 80;
            // 
            // clpermOnly
            // 
            this.clpermOnly.DataPropertyName = "Rad";
            this.clpermOnly.HeaderText = "只读";
            this.clpermOnly.Name = "clpermOnly";
            this.clpermOnly.ReadOnly = true;
            this.clpermOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermOnly.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermOnly.Width = 70;
            // 
            // clpermWrite
            // 
            this.clpermWrite.DataPropertyName = "Write";
            this.clpermWrite.HeaderText = "修改";
            this.clpermWrite.Name = "clpermWrite";
            this.clpermWrite.ReadOnly = true;
            this.clpermWrite.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermWrite.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermWrite.Width = 70;
            // 
            // clpermDelete
            // 
            this.clpermDelete.DataPropertyName = "del";
            this.clpermDelete.HeaderText = "删除";
            this.clpermDelete.Name = "clpermDelete";
            this.clpermDelete.ReadOnly = true;
            this.clpermDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermDelete.Width = 70;
            // 
            // clpermUpload
            // 
            this.clpermUpload.DataPropertyName = "upload";
            this.clpermUpload.HeaderText = "上传";
            this.clpermUpload.Name = "clpermUpload";
            this.clpermUpload.ReadOnly = true;
            this.clpermUpload.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermUpload.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermUpload.Width = 70;
            // 
            // clpermDownLoad
            // 
            this.clpermDownLoad.DataPropertyName = "DownLoad";
            this.clpermDownLoad.HeaderText = "下载";
            this.clpermDownLoad.Name = "clpermDownLoad";
            this.clpermDownLoad.ReadOnly = true;
            this.clpermDownLoad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermDownLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermDownLoad.Width = 70;
            // 
            // clpermRename
            // 
            this.clpermRename.DataPropertyName = "Rename";
            this.clpermRename.HeaderText = "重命名";
            this.clpermRename.Name = "clpermRename";
            this.clpermRename.ReadOnly = true;
            this.clpermRename.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clpermRename.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clpermRename.Width = 80;
            // 
            // clSetperm
            // 
            this.clSetperm.DataPropertyName = "SetPerm";
            this.clSetperm.HeaderText = "授权权限";
            this.clSetperm.Name = "clSetperm";
            this.clSetperm.ReadOnly = true;
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.AliceBlue;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.tree_Users;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(158, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 34;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // PermList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.tree_Users);
            this.Name = "PermList";
            this.Size = new System.Drawing.Size(826, 558);
            this.Load += new System.EventHandler(this.PermList_Load);
            this.pan_main.ResumeLayout(false);
            this.pan_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPemList)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private HG.Controls.SelectTree.TreeViewAdv tree_Users;
        private HG.Controls.SelectTree.NodeControls.NodeIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
        private SelfSpliter selfSpliter1;
        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.DataGridView grdPemList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clperm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clifdelelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn clperm_authorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clpath;
        private System.Windows.Forms.DataGridViewImageColumn climage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cldirverPath;
        private System.Windows.Forms.DataGridViewImageColumn clpermmemberType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clpermName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realName;
        private System.Windows.Forms.DataGridViewImageColumn clpermOnly;
        private System.Windows.Forms.DataGridViewImageColumn clpermWrite;
        private System.Windows.Forms.DataGridViewImageColumn clpermDelete;
        private System.Windows.Forms.DataGridViewImageColumn clpermUpload;
        private System.Windows.Forms.DataGridViewImageColumn clpermDownLoad;
        private System.Windows.Forms.DataGridViewImageColumn clpermRename;
        private System.Windows.Forms.DataGridViewImageColumn clSetperm;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnLocation;
    }
}
