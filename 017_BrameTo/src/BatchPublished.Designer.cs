namespace BrameTo
{
    partial class BatchPublished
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchPublished));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tree_chkNodes = new HG.Controls.SelectTree.TreeViewAdv();
            this.chkNode = new HG.Controls.SelectTree.NodeControls.NodeCheckBox();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(581, -21);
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
            this.toolStripLabel1});
            this.toolStrip.Location = new System.Drawing.Point(3, 3);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(685, 25);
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(413, 22);
            this.toolStripLabel1.Text = "注：选中文件夹时，不包含此文件夹中已经发布、正在发布的以及引用文件。";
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
            this.tree_chkNodes.Location = new System.Drawing.Point(3, 31);
            this.tree_chkNodes.Model = null;
            this.tree_chkNodes.Name = "tree_chkNodes";
            this.tree_chkNodes.NodeControls.Add(this.chkNode);
            this.tree_chkNodes.NodeControls.Add(this._icon);
            this.tree_chkNodes.NodeControls.Add(this._name);
            this.tree_chkNodes.SelectedNode = null;
            this.tree_chkNodes.ShowNodeToolTips = true;
            this.tree_chkNodes.Size = new System.Drawing.Size(685, 386);
            this.tree_chkNodes.TabIndex = 0;
            this.tree_chkNodes.Text = "treeViewAdv1";
            this.tree_chkNodes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_chkNodes_MouseDown);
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
            // BatchPublished
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(692, 423);
            this.Controls.Add(this.tree_chkNodes);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BatchPublished";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量发布";
            this.Load += new System.EventHandler(this.FileRelevance_Load);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.tree_chkNodes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private HG.Controls.SelectTree.TreeViewAdv tree_chkNodes;
        private HG.Controls.SelectTree.NodeControls.NodeCheckBox chkNode;
        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
    }
}
