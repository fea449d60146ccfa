namespace BrameTo
{
    partial class OAindex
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
            this.components = new System.ComponentModel.Container();
            this.Maintool = new System.Windows.Forms.ToolStrip();
            this.NewPage = new System.Windows.Forms.ToolStripButton();
            this.NewModle = new System.Windows.Forms.ToolStripDropDownButton();
            this.menu_selfinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_pending = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_organized = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_report = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_map = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_inserimg = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Notice = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_news = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnList = new System.Windows.Forms.ToolStripDropDownButton();
            this.ListOne = new System.Windows.Forms.ToolStripMenuItem();
            this.ListTwo = new System.Windows.Forms.ToolStripMenuItem();
            this.ListThree = new System.Windows.Forms.ToolStripMenuItem();
            this.pan_top = new System.Windows.Forms.Panel();
            this.pan_main = new System.Windows.Forms.Panel();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_rename = new System.Windows.Forms.ToolStripMenuItem();
            this.Maintool.SuspendLayout();
            this.cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // Maintool
            // 
            this.Maintool.BackColor = System.Drawing.Color.Transparent;
            this.Maintool.Dock = System.Windows.Forms.DockStyle.None;
            this.Maintool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Maintool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewPage,
            this.NewModle,
            this.BtnList});
            this.Maintool.Location = new System.Drawing.Point(204, 2);
            this.Maintool.Name = "Maintool";
            this.Maintool.Size = new System.Drawing.Size(271, 25);
            this.Maintool.TabIndex = 0;
            this.Maintool.Text = "toolStrip1";
            // 
            // NewPage
            // 
            this.NewPage.Image = global::BrameTo.Properties.Resources.page_add;
            this.NewPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewPage.Name = "NewPage";
            this.NewPage.Size = new System.Drawing.Size(85, 22);
            this.NewPage.Text = "添加新页面";
            this.NewPage.Click += new System.EventHandler(this.NewPage_Click);
            // 
            // NewModle
            // 
            this.NewModle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_selfinfo,
            this.menu_pending,
            this.menu_organized,
            this.menu_report,
            this.menu_map,
            this.menu_inserimg,
            this.menu_Notice,
            this.menu_news});
            this.NewModle.Image = global::BrameTo.Properties.Resources.add;
            this.NewModle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewModle.Name = "NewModle";
            this.NewModle.Size = new System.Drawing.Size(94, 22);
            this.NewModle.Text = "添加新模块";
            // 
            // menu_selfinfo
            // 
            this.menu_selfinfo.Name = "menu_selfinfo";
            this.menu_selfinfo.Size = new System.Drawing.Size(152, 22);
            this.menu_selfinfo.Text = "个人信息";
            this.menu_selfinfo.Click += new System.EventHandler(this.menu_selfinfo_Click);
            // 
            // menu_pending
            // 
            this.menu_pending.Name = "menu_pending";
            this.menu_pending.Size = new System.Drawing.Size(152, 22);
            this.menu_pending.Text = "流程待办";
            this.menu_pending.Click += new System.EventHandler(this.menu_pending_Click);
            // 
            // menu_organized
            // 
            this.menu_organized.Name = "menu_organized";
            this.menu_organized.Size = new System.Drawing.Size(152, 22);
            this.menu_organized.Text = "流程已办";
            this.menu_organized.Click += new System.EventHandler(this.menu_organized_Click);
            // 
            // menu_report
            // 
            this.menu_report.Name = "menu_report";
            this.menu_report.Size = new System.Drawing.Size(152, 22);
            this.menu_report.Text = "文件统计";
            this.menu_report.Visible = false;
            this.menu_report.Click += new System.EventHandler(this.menu_report_Click);
            // 
            // menu_map
            // 
            this.menu_map.Name = "menu_map";
            this.menu_map.Size = new System.Drawing.Size(152, 22);
            this.menu_map.Text = "知识地图";
            this.menu_map.Click += new System.EventHandler(this.menu_map_Click);
            // 
            // menu_inserimg
            // 
            this.menu_inserimg.Name = "menu_inserimg";
            this.menu_inserimg.Size = new System.Drawing.Size(152, 22);
            this.menu_inserimg.Text = "入库排行";
            this.menu_inserimg.Click += new System.EventHandler(this.menu_inserimg_Click);
            // 
            // menu_Notice
            // 
            this.menu_Notice.Name = "menu_Notice";
            this.menu_Notice.Size = new System.Drawing.Size(152, 22);
            this.menu_Notice.Text = "通知";
            this.menu_Notice.Click += new System.EventHandler(this.menu_Notice_Click);
            // 
            // menu_news
            // 
            this.menu_news.Name = "menu_news";
            this.menu_news.Size = new System.Drawing.Size(152, 22);
            this.menu_news.Text = "公告";
            this.menu_news.Click += new System.EventHandler(this.menu_news_Click);
            // 
            // BtnList
            // 
            this.BtnList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ListOne,
            this.ListTwo,
            this.ListThree});
            this.BtnList.Image = global::BrameTo.Properties.Resources.text_columns;
            this.BtnList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnList.Name = "BtnList";
            this.BtnList.Size = new System.Drawing.Size(58, 22);
            this.BtnList.Text = "排列";
            // 
            // ListOne
            // 
            this.ListOne.Name = "ListOne";
            this.ListOne.Size = new System.Drawing.Size(152, 22);
            this.ListOne.Text = "一列";
            this.ListOne.Click += new System.EventHandler(this.ListOne_Click);
            // 
            // ListTwo
            // 
            this.ListTwo.Name = "ListTwo";
            this.ListTwo.Size = new System.Drawing.Size(152, 22);
            this.ListTwo.Text = "二列";
            this.ListTwo.Click += new System.EventHandler(this.ListTwo_Click);
            // 
            // ListThree
            // 
            this.ListThree.Name = "ListThree";
            this.ListThree.Size = new System.Drawing.Size(152, 22);
            this.ListThree.Text = "三列";
            this.ListThree.Click += new System.EventHandler(this.ListThree_Click);
            // 
            // pan_top
            // 
            this.pan_top.BackColor = System.Drawing.Color.Transparent;
            this.pan_top.Location = new System.Drawing.Point(1, 1);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(200, 26);
            this.pan_top.TabIndex = 1;
            // 
            // pan_main
            // 
            this.pan_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_main.AutoScroll = true;
            this.pan_main.BackColor = System.Drawing.Color.Transparent;
            this.pan_main.Location = new System.Drawing.Point(1, 28);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(886, 610);
            this.pan_main.TabIndex = 2;
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_delete,
            this.cms_rename});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(107, 48);
            // 
            // cms_delete
            // 
            this.cms_delete.Image = global::BrameTo.Properties.Resources.delete;
            this.cms_delete.Name = "cms_delete";
            this.cms_delete.Size = new System.Drawing.Size(106, 22);
            this.cms_delete.Text = "删除";
            this.cms_delete.Click += new System.EventHandler(this.cms_delete_Click);
            // 
            // cms_rename
            // 
            this.cms_rename.Image = global::BrameTo.Properties.Resources.add;
            this.cms_rename.Name = "cms_rename";
            this.cms_rename.Size = new System.Drawing.Size(106, 22);
            this.cms_rename.Text = "重命名";
            this.cms_rename.Click += new System.EventHandler(this.cms_rename_Click);
            // 
            // OAindex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.Maintool);
            this.DoubleBuffered = true;
            this.Name = "OAindex";
            this.Size = new System.Drawing.Size(888, 639);
            this.Load += new System.EventHandler(this.OAindex_Load);
            this.Maintool.ResumeLayout(false);
            this.Maintool.PerformLayout();
            this.cms.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Maintool;
        private System.Windows.Forms.ToolStripButton NewPage;
        private System.Windows.Forms.ToolStripDropDownButton NewModle;
        private System.Windows.Forms.Panel pan_top;
        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.ToolStripMenuItem menu_pending;
        private System.Windows.Forms.ToolStripMenuItem menu_selfinfo;
        private System.Windows.Forms.ToolStripMenuItem menu_news;
        private System.Windows.Forms.ToolStripDropDownButton BtnList;
        private System.Windows.Forms.ToolStripMenuItem ListOne;
        private System.Windows.Forms.ToolStripMenuItem ListTwo;
        private System.Windows.Forms.ToolStripMenuItem ListThree;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem cms_delete;
        private System.Windows.Forms.ToolStripMenuItem menu_report;
        private System.Windows.Forms.ToolStripMenuItem menu_organized;
        private System.Windows.Forms.ToolStripMenuItem menu_Notice;
        private System.Windows.Forms.ToolStripMenuItem menu_map;
        private System.Windows.Forms.ToolStripMenuItem cms_rename;
        private System.Windows.Forms.ToolStripMenuItem menu_inserimg;
    }
}
