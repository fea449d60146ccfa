namespace BrameTo.BM.User_Controls.BaseData
{
    partial class Materials
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HG.Controls.TreeList.TreeViewAdv tree_Type;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Materials));
            this.pan_left = new System.Windows.Forms.Panel();
            this.tree_Type = new HG.Controls.TreeList.TreeViewAdv();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_mian = new System.Windows.Forms.Panel();
            this.panel_info = new System.Windows.Forms.Panel();
            this.panel_tab = new System.Windows.Forms.Panel();
            this.pic_CheckUse = new BrameTo.BasicPictureBox();
            this.pic_MaterialInfo = new BrameTo.BasicPictureBox();
            this.pic_MaterialList = new BrameTo.BasicPictureBox();
            this.pan_left.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel_mian.SuspendLayout();
            this.panel_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_CheckUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialList)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_left
            // 
            this.pan_left.Controls.Add(this.tree_Type);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(248, 493);
            this.pan_left.TabIndex = 1;
            // 
            // tree_Type
            // 
            this.tree_Type.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Type.DefaultToolTipProvider = null;
            this.tree_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Type.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Type.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Type.Location = new System.Drawing.Point(0, 0);
            this.tree_Type.Model = null;
            this.tree_Type.Name = "tree_Type";
            this.tree_Type.SelectedNode = null;
            this.tree_Type.Size = new System.Drawing.Size(248, 493);
            this.tree_Type.TabIndex = 3;
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.panel_mian);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(248, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(530, 493);
            this.panel_right.TabIndex = 3;
            // 
            // panel_mian
            // 
            this.panel_mian.Controls.Add(this.panel_info);
            this.panel_mian.Controls.Add(this.panel_tab);
            this.panel_mian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_mian.Location = new System.Drawing.Point(0, 0);
            this.panel_mian.Name = "panel_mian";
            this.panel_mian.Size = new System.Drawing.Size(530, 493);
            this.panel_mian.TabIndex = 0;
            // 
            // panel_info
            // 
            this.panel_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_info.Location = new System.Drawing.Point(0, 24);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(530, 469);
            this.panel_info.TabIndex = 5;
            // 
            // panel_tab
            // 
            this.panel_tab.BackColor = System.Drawing.Color.AliceBlue;
            this.panel_tab.Controls.Add(this.pic_CheckUse);
            this.panel_tab.Controls.Add(this.pic_MaterialInfo);
            this.panel_tab.Controls.Add(this.pic_MaterialList);
            this.panel_tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_tab.Location = new System.Drawing.Point(0, 0);
            this.panel_tab.Name = "panel_tab";
            this.panel_tab.Size = new System.Drawing.Size(530, 26);
            this.panel_tab.TabIndex = 4;
            // 
            // pic_CheckUse
            // 
            this.pic_CheckUse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_CheckUse.BackgroundImage")));
            this.pic_CheckUse.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_CheckUse.IfClick = false;
            this.pic_CheckUse.Location = new System.Drawing.Point(172, 0);
            this.pic_CheckUse.Name = "pic_CheckUse";
            this.pic_CheckUse.Size = new System.Drawing.Size(86, 26);
            this.pic_CheckUse.TabIndex = 4;
            this.pic_CheckUse.TabStop = false;
            this.pic_CheckUse.Texts = "借用反查";
            this.pic_CheckUse.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_CheckUse.Click += new System.EventHandler(this.pic_MaterialList_Click);
            this.pic_CheckUse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_CheckUse.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_MaterialInfo
            // 
            this.pic_MaterialInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_MaterialInfo.BackgroundImage")));
            this.pic_MaterialInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_MaterialInfo.IfClick = false;
            this.pic_MaterialInfo.Location = new System.Drawing.Point(86, 0);
            this.pic_MaterialInfo.Name = "pic_MaterialInfo";
            this.pic_MaterialInfo.Size = new System.Drawing.Size(86, 26);
            this.pic_MaterialInfo.TabIndex = 2;
            this.pic_MaterialInfo.TabStop = false;
            this.pic_MaterialInfo.Texts = "物料属性";
            this.pic_MaterialInfo.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_MaterialInfo.Click += new System.EventHandler(this.pic_MaterialList_Click);
            this.pic_MaterialInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_MaterialInfo.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_MaterialList
            // 
            this.pic_MaterialList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_MaterialList.BackgroundImage")));
            this.pic_MaterialList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_MaterialList.IfClick = false;
            this.pic_MaterialList.Location = new System.Drawing.Point(0, 0);
            this.pic_MaterialList.Name = "pic_MaterialList";
            this.pic_MaterialList.Size = new System.Drawing.Size(86, 26);
            this.pic_MaterialList.TabIndex = 3;
            this.pic_MaterialList.TabStop = false;
            this.pic_MaterialList.Texts = "物料列表";
            this.pic_MaterialList.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_MaterialList.Click += new System.EventHandler(this.pic_MaterialList_Click);
            this.pic_MaterialList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_MaterialList.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // Materials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.pan_left);
            this.Name = "Materials";
            this.Size = new System.Drawing.Size(778, 493);
            this.Load += new System.EventHandler(this.Materials_Load);
            this.pan_left.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel_mian.ResumeLayout(false);
            this.panel_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_CheckUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_MaterialList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_left;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.Panel panel_mian;
        private System.Windows.Forms.Panel panel_info;
        private System.Windows.Forms.Panel panel_tab;
        public BasicPictureBox pic_MaterialInfo;
        public BasicPictureBox pic_MaterialList;
        public BasicPictureBox pic_CheckUse;
    }
}
