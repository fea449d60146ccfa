namespace BrameTo {
	partial class AddParentFolder {
		private System.ComponentModel.IContainer components = null;
		private BasicIconButton btnOK;
		private BasicIconButton btnCancel;
		private System.Windows.Forms.TreeView folderTree;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.btnOK = new BasicIconButton();
			this.btnCancel = new BasicIconButton();
			this.folderTree = new System.Windows.Forms.TreeView();
			((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonClose
			// 
			this.ButtonClose.Location = new System.Drawing.Point(250, -15);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
			this.btnOK.Icon = global::BrameTo.Properties.Resources.add;
			this.btnOK.Location = new System.Drawing.Point(121, 307);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Texts = "确定";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
			this.btnCancel.Icon = global::BrameTo.Properties.Resources.delete;
			this.btnCancel.Location = new System.Drawing.Point(202, 307);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Texts = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// folderTree
			// 
			this.folderTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.folderTree.Location = new System.Drawing.Point(3, 0);
			this.folderTree.Name = "folderTree";
			this.folderTree.Size = new System.Drawing.Size(284, 308);
			this.folderTree.TabIndex = 1;
			this.folderTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.folderTree_BeforeExpand);
			this.folderTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.folderTree_AfterSelect);
			// 
			// AddParentFolder
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(284, 337);
			this.Controls.Add(this.folderTree);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(290, 369);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(290, 369);
			this.Name = "AddParentFolder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "选取父路径";
			this.Load += new System.EventHandler(this.AddParentFolder_Load);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.folderTree, 0);
			this.Controls.SetChildIndex(this.ButtonClose, 0);
			((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
