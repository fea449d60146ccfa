namespace BrameTo.ReadManage.User_Controls
{
    partial class ReadTypeTreePage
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

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.basicPanel1 = new BasicPanel();
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.basicPanel2 = new BasicPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.basicPanel1.SuspendLayout();
            this.Headtool.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(280, 287);
            this.treeView1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(103, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(193, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.Headtool);
            this.basicPanel1.Controls.Add(this.button1);
            this.basicPanel1.Controls.Add(this.button2);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(280, 24);
            this.basicPanel1.TabIndex = 29;
            // 
            // Headtool
            // 
            this.Headtool.BackColor = System.Drawing.Color.Transparent;
            this.Headtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btOK,
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Headtool.Size = new System.Drawing.Size(280, 25);
            this.Headtool.TabIndex = 29;
            this.Headtool.Text = "toolStrip1";
            // 
            // btOK
            // 
            this.btOK.Image = BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(52, 22);
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // btClose
            // 
            this.btClose.Image = BrameTo.Properties.Resources.delete;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(52, 22);
            this.btClose.Text = "取消";
            this.btClose.Click += new System.EventHandler(this.button2_Click);
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.treeView1);
            this.basicPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel2.Location = new System.Drawing.Point(0, 24);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(280, 287);
            this.basicPanel2.TabIndex = 30;
            // 
            // ReadTypeTreePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 311);
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadTypeTreePage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "档案卷分类";
            this.Load += new System.EventHandler(this.ReadTypeTreePage_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.basicPanel1, 0);
            this.Controls.SetChildIndex(this.basicPanel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private BasicPanel basicPanel1;
        private BasicPanel basicPanel2;
        private System.Windows.Forms.ToolStrip Headtool;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btClose;
        public System.Windows.Forms.TreeView treeView1;
    }
}
