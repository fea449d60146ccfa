namespace BrameTo.Manage.Bottom
{
    partial class DriveMove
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
            this.pnlMove = new System.Windows.Forms.Panel();
            this.tree_Select = new HG.Controls.SelectTree.TreeViewAdv();
            this._icon = new HG.Controls.SelectTree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.SelectTree.NodeControls.NodeTextBox();
            this.tsMoveTool = new System.Windows.Forms.ToolStrip();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.tsCancel = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pnlMove.SuspendLayout();
            this.tsMoveTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(455, 0);
            // 
            // pnlMove
            // 
            this.pnlMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMove.BackColor = System.Drawing.Color.Transparent;
            this.pnlMove.Controls.Add(this.tree_Select);
            this.pnlMove.Controls.Add(this.tsMoveTool);
            this.pnlMove.Location = new System.Drawing.Point(4, 3);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(290, 291);
            this.pnlMove.TabIndex = 0;
            // 
            // tree_Select
            // 
            this.tree_Select.AllowColumnReorder = true;
            this.tree_Select.AutoRowHeight = true;
            this.tree_Select.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_Select.DefaultToolTipProvider = null;
            this.tree_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Select.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Select.FullRowSelect = true;
            this.tree_Select.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Select.LoadOnDemand = true;
            this.tree_Select.Location = new System.Drawing.Point(0, 25);
            this.tree_Select.Model = null;
            this.tree_Select.Name = "tree_Select";
            this.tree_Select.NodeControls.Add(this._icon);
            this.tree_Select.NodeControls.Add(this._name);
            this.tree_Select.SelectedNode = null;
            this.tree_Select.ShowNodeToolTips = true;
            this.tree_Select.Size = new System.Drawing.Size(290, 266);
            this.tree_Select.TabIndex = 27;
            this.tree_Select.Text = "treeViewAdv1";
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
            // tsMoveTool
            // 
            this.tsMoveTool.BackColor = System.Drawing.Color.Transparent;
            this.tsMoveTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMoveTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSave,
            this.tsCancel});
            this.tsMoveTool.Location = new System.Drawing.Point(0, 0);
            this.tsMoveTool.Name = "tsMoveTool";
            this.tsMoveTool.Size = new System.Drawing.Size(290, 25);
            this.tsMoveTool.TabIndex = 3;
            this.tsMoveTool.Text = "toolStrip1";
            // 
            // tsSave
            // 
            this.tsSave.Image = global::BrameTo.Properties.Resources.accept;
            this.tsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSave.Name = "tsSave";
            this.tsSave.Size = new System.Drawing.Size(52, 22);
            this.tsSave.Text = "确定";
            this.tsSave.Click += new System.EventHandler(this.tsSave_Click);
            // 
            // tsCancel
            // 
            this.tsCancel.Image = global::BrameTo.Properties.Resources.delete;
            this.tsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Size = new System.Drawing.Size(52, 22);
            this.tsCancel.Text = "取消";
            this.tsCancel.Click += new System.EventHandler(this.tsCancel_Click);
            // 
            // DriveMove
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(298, 294);
            this.Controls.Add(this.pnlMove);
            this.MinimumSize = new System.Drawing.Size(200, 300);
            this.Name = "DriveMove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DriveMove";
            this.Load += new System.EventHandler(this.DriveMove_Load);
            this.Controls.SetChildIndex(this.pnlMove, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pnlMove.ResumeLayout(false);
            this.pnlMove.PerformLayout();
            this.tsMoveTool.ResumeLayout(false);
            this.tsMoveTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlMove;
        private System.Windows.Forms.ToolStrip tsMoveTool;
        private System.Windows.Forms.ToolStripButton tsSave;
        private System.Windows.Forms.ToolStripButton tsCancel;
        private HG.Controls.SelectTree.NodeControls.NodeStateIcon _icon;
        private HG.Controls.SelectTree.NodeControls.NodeTextBox _name;
        private HG.Controls.SelectTree.TreeViewAdv tree_Select;
    }
}
