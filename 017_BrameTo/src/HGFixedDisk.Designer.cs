namespace BrameTo
{
    partial class HGFixedDisk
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
            this.folderTree = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // folderTree
            // 
            this.folderTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.folderTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderTree.Location = new System.Drawing.Point(0, 0);
            this.folderTree.Name = "folderTree";
            this.folderTree.Size = new System.Drawing.Size(849, 589);
            this.folderTree.TabIndex = 0;
            this.folderTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.folderTree_BeforeExpand);
            this.folderTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.folderTree_AfterSelect);
            // 
            // HGFixedDisk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.folderTree);
            this.Name = "HGFixedDisk";
            this.Size = new System.Drawing.Size(849, 589);
            this.Load += new System.EventHandler(this.HGFixedDisk_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView folderTree;
    }
}
