namespace BrameTo
{
    partial class ReadIndex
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadIndex));
            HG.Controls.Tree.TreeColumn treeColumn1 = new HG.Controls.Tree.TreeColumn();
            this.cm_tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tm_open = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_preview = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_reload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_create = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_Insert = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_upload = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_Downfile = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_rename = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_hide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_quote = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_relation = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_move = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_movefz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_perm = new System.Windows.Forms.ToolStripMenuItem();
            this.linenotice = new System.Windows.Forms.ToolStripSeparator();
            this.tm_subscribe = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_notice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_folderpub = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_folderpubmax = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_filepub = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_process = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_RapidRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_Official = new System.Windows.Forms.ToolStripMenuItem();
            this.tsalldeleteItems = new System.Windows.Forms.ToolStripMenuItem();
            this._icon = new HG.Controls.Tree.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.Tree.NodeControls.NodeTextBox();
            this.pan_fill = new BasicPanel();
            this.pan_Vdm = new BasicPanel();
            this.pan_top = new BasicPanel();
            this.pic_sw = new BasicPictureBox();
            this.pic_bom = new BasicPictureBox();
            this.pic_Preview = new BasicPictureBox();
            this.pic_PageDisk = new BasicPictureBox();
            this.pic_RelevanceList = new BasicPictureBox();
            this.pic_LinkList = new BasicPictureBox();
            this.pic_ProcessList = new BasicPictureBox();
            this.pic_ProcessVersion = new BasicPictureBox();
            this.pic_Version = new BasicPictureBox();
            this.pic_PagePerm = new BasicPictureBox();
            this.pic_PageAttribute = new BasicPictureBox();
            this.selfSpliter1 = new SelfSpliter();
            this.pan_left = new BasicPanel();
            this._treeView = new HG.Controls.Tree.TreeViewAdv();
            this.Documenttool = new System.Windows.Forms.ToolStrip();
            this.btnRapidRelease = new System.Windows.Forms.ToolStripButton();
            this.VersionRefresh = new System.Windows.Forms.ToolStripButton();
            this.cm_tree.SuspendLayout();
            this.pan_fill.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_sw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Preview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ProcessList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ProcessVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PagePerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageAttribute)).BeginInit();
            this.pan_left.SuspendLayout();
            this.Documenttool.SuspendLayout();
            this.SuspendLayout();
            // 
            // cm_tree
            // 
            this.cm_tree.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cm_tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_open,
            this.tm_preview,
            this.tm_reload,
            this.toolStripSeparator1,
            this.tm_create,
            this.tm_Insert,
            this.tm_upload,
            this.tm_Downfile,
            this.tm_rename,
            this.tm_delete,
            this.tm_hide,
            this.toolStripSeparator2,
            this.tm_quote,
            this.tm_relation,
            this.tm_move,
            this.tm_movefz,
            this.toolStripSeparator4,
            this.tm_perm,
            this.linenotice,
            this.tm_subscribe,
            this.tm_notice,
            this.toolStripSeparator3,
            this.tm_folderpub,
            this.tool_folderpubmax,
            this.tm_filepub,
            this.toolStripSeparator5,
            this.toolStripSeparator8,
            this.tm_process,
            this.tm_RapidRelease,
            this.tm_Official,
            this.tsalldeleteItems});
            this.cm_tree.Name = "cm_tree";
            this.cm_tree.Size = new System.Drawing.Size(177, 574);
            // 
            // tm_open
            // 
            this.tm_open.Image = global::BrameTo.Properties.Resources.add;
            this.tm_open.Name = "tm_open";
            this.tm_open.Size = new System.Drawing.Size(176, 22);
            this.tm_open.Text = "打开(&O)";
            this.tm_open.Click += new System.EventHandler(this.tm_open_Click);
            // 
            // tm_preview
            // 
            this.tm_preview.Image = global::BrameTo.Properties.Resources.application_view_columns;
            this.tm_preview.Name = "tm_preview";
            this.tm_preview.Size = new System.Drawing.Size(176, 22);
            this.tm_preview.Text = "预览";
            this.tm_preview.Click += new System.EventHandler(this.tm_preview_Click);
            // 
            // tm_reload
            // 
            this.tm_reload.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.tm_reload.Name = "tm_reload";
            this.tm_reload.Size = new System.Drawing.Size(176, 22);
            this.tm_reload.Text = "刷新";
            this.tm_reload.Click += new System.EventHandler(this.tm_reload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // tm_create
            // 
            this.tm_create.Image = global::BrameTo.Properties.Resources.folder_add;
            this.tm_create.Name = "tm_create";
            this.tm_create.Size = new System.Drawing.Size(176, 22);
            this.tm_create.Text = "新建文件夹(&C)";
            this.tm_create.Click += new System.EventHandler(this.addfolderItems_Click);
            // 
            // tm_Insert
            // 
            this.tm_Insert.Image = global::BrameTo.Properties.Resources.calendar_star;
            this.tm_Insert.Name = "tm_Insert";
            this.tm_Insert.Size = new System.Drawing.Size(176, 22);
            this.tm_Insert.Text = "文件批量入库";
            this.tm_Insert.Click += new System.EventHandler(this.tm_Insert_Click);
            // 
            // tm_upload
            // 
            this.tm_upload.Image = global::BrameTo.Properties.Resources.disk_upload;
            this.tm_upload.Name = "tm_upload";
            this.tm_upload.Size = new System.Drawing.Size(176, 22);
            this.tm_upload.Text = "上传文件(&U)";
            this.tm_upload.Click += new System.EventHandler(this.tm_upload_Click);
            // 
            // tm_Downfile
            // 
            this.tm_Downfile.Image = global::BrameTo.Properties.Resources.disk_download;
            this.tm_Downfile.Name = "tm_Downfile";
            this.tm_Downfile.Size = new System.Drawing.Size(176, 22);
            this.tm_Downfile.Text = "下载";
            this.tm_Downfile.Click += new System.EventHandler(this.tm_Downfile_Click);
            // 
            // tm_rename
            // 
            this.tm_rename.Image = global::BrameTo.Properties.Resources.add;
            this.tm_rename.Name = "tm_rename";
            this.tm_rename.Size = new System.Drawing.Size(176, 22);
            this.tm_rename.Text = "重命名(&R)";
            this.tm_rename.Click += new System.EventHandler(this.tm_rename_Click);
            // 
            // tm_delete
            // 
            this.tm_delete.Image = global::BrameTo.Properties.Resources.delete;
            this.tm_delete.Name = "tm_delete";
            this.tm_delete.Size = new System.Drawing.Size(176, 22);
            this.tm_delete.Text = "删除(&D)";
            this.tm_delete.Click += new System.EventHandler(this.tm_delete_Click);
            // 
            // tm_hide
            // 
            this.tm_hide.Image = global::BrameTo.Properties.Resources.application_osx_link;
            this.tm_hide.Name = "tm_hide";
            this.tm_hide.Size = new System.Drawing.Size(176, 22);
            this.tm_hide.Text = "磁盘不显示";
            this.tm_hide.Visible = false;
            this.tm_hide.Click += new System.EventHandler(this.tm_hide_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(173, 6);
            // 
            // tm_quote
            // 
            this.tm_quote.Image = global::BrameTo.Properties.Resources.link_add;
            this.tm_quote.Name = "tm_quote";
            this.tm_quote.Size = new System.Drawing.Size(176, 22);
            this.tm_quote.Text = "引用文件";
            this.tm_quote.Click += new System.EventHandler(this.tm_quote_Click);
            // 
            // tm_relation
            // 
            this.tm_relation.Image = global::BrameTo.Properties.Resources.application_add;
            this.tm_relation.Name = "tm_relation";
            this.tm_relation.Size = new System.Drawing.Size(176, 22);
            this.tm_relation.Text = "关联文件";
            this.tm_relation.Click += new System.EventHandler(this.tm_relation_Click);
            // 
            // tm_move
            // 
            this.tm_move.Image = global::BrameTo.Properties.Resources.folder_go;
            this.tm_move.Name = "tm_move";
            this.tm_move.Size = new System.Drawing.Size(176, 22);
            this.tm_move.Text = "剪切移动";
            this.tm_move.Click += new System.EventHandler(this.tm_move_Click);
            // 
            // tm_movefz
            // 
            this.tm_movefz.Image = global::BrameTo.Properties.Resources.folder_go;
            this.tm_movefz.Name = "tm_movefz";
            this.tm_movefz.Size = new System.Drawing.Size(176, 22);
            this.tm_movefz.Text = "复制移动";
            this.tm_movefz.Click += new System.EventHandler(this.tm_movefz_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(173, 6);
            // 
            // tm_perm
            // 
            this.tm_perm.Image = global::BrameTo.Properties.Resources.accept;
            this.tm_perm.Name = "tm_perm";
            this.tm_perm.Size = new System.Drawing.Size(176, 22);
            this.tm_perm.Text = "分配权限";
            this.tm_perm.Click += new System.EventHandler(this.tm_perm_Click);
            // 
            // linenotice
            // 
            this.linenotice.Name = "linenotice";
            this.linenotice.Size = new System.Drawing.Size(173, 6);
            // 
            // tm_subscribe
            // 
            this.tm_subscribe.Image = global::BrameTo.Properties.Resources.book_edit;
            this.tm_subscribe.Name = "tm_subscribe";
            this.tm_subscribe.Size = new System.Drawing.Size(176, 22);
            this.tm_subscribe.Text = "订阅";
            this.tm_subscribe.Click += new System.EventHandler(this.tm_subscribe_Click);
            // 
            // tm_notice
            // 
            this.tm_notice.Image = global::BrameTo.Properties.Resources.book_go;
            this.tm_notice.Name = "tm_notice";
            this.tm_notice.Size = new System.Drawing.Size(176, 22);
            this.tm_notice.Text = "通知";
            this.tm_notice.Click += new System.EventHandler(this.tm_notice_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(173, 6);
            // 
            // tm_folderpub
            // 
            this.tm_folderpub.Image = global::BrameTo.Properties.Resources.accept;
            this.tm_folderpub.Name = "tm_folderpub";
            this.tm_folderpub.Size = new System.Drawing.Size(176, 22);
            this.tm_folderpub.Text = "文件夹发布(少量）";
            this.tm_folderpub.Visible = false;
            this.tm_folderpub.Click += new System.EventHandler(this.tm_folderpub_Click);
            // 
            // tool_folderpubmax
            // 
            this.tool_folderpubmax.Image = global::BrameTo.Properties.Resources.accept;
            this.tool_folderpubmax.Name = "tool_folderpubmax";
            this.tool_folderpubmax.Size = new System.Drawing.Size(176, 22);
            this.tool_folderpubmax.Text = "文件夹发布";
            this.tool_folderpubmax.Click += new System.EventHandler(this.tool_folderpubmax_Click);
            // 
            // tm_filepub
            // 
            this.tm_filepub.Image = global::BrameTo.Properties.Resources.accept;
            this.tm_filepub.Name = "tm_filepub";
            this.tm_filepub.Size = new System.Drawing.Size(176, 22);
            this.tm_filepub.Text = "文件批量发布";
            this.tm_filepub.Click += new System.EventHandler(this.tm_filepub_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(173, 6);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(173, 6);
            // 
            // tm_process
            // 
            this.tm_process.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.tm_process.Name = "tm_process";
            this.tm_process.Size = new System.Drawing.Size(176, 22);
            this.tm_process.Text = "发布过程版本";
            this.tm_process.Click += new System.EventHandler(this.tm_process_Click);
            // 
            // tm_RapidRelease
            // 
            this.tm_RapidRelease.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.tm_RapidRelease.Name = "tm_RapidRelease";
            this.tm_RapidRelease.Size = new System.Drawing.Size(176, 22);
            this.tm_RapidRelease.Text = "快速发布";
            this.tm_RapidRelease.Click += new System.EventHandler(this.tm_RapidRelease_Click);
            // 
            // tm_Official
            // 
            this.tm_Official.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.tm_Official.Name = "tm_Official";
            this.tm_Official.Size = new System.Drawing.Size(176, 22);
            this.tm_Official.Text = "流程发布";
            this.tm_Official.Click += new System.EventHandler(this.tm_Official_Click);
            // 
            // tsalldeleteItems
            // 
            this.tsalldeleteItems.Image = global::BrameTo.Properties.Resources.book_delete;
            this.tsalldeleteItems.Name = "tsalldeleteItems";
            this.tsalldeleteItems.Size = new System.Drawing.Size(176, 22);
            this.tsalldeleteItems.Text = "清空回收站";
            this.tsalldeleteItems.Visible = false;
            this.tsalldeleteItems.Click += new System.EventHandler(this.tsalldeleteItems_Click);
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            // 
            // _name
            // 
            this._name.DataPropertyName = "Name";
            // 
            // pan_fill
            // 
            this.pan_fill.BackColor = System.Drawing.Color.Transparent;
            this.pan_fill.Controls.Add(this.pan_Vdm);
            this.pan_fill.Controls.Add(this.pan_top);
            this.pan_fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_fill.Location = new System.Drawing.Point(227, 0);
            this.pan_fill.Name = "pan_fill";
            this.pan_fill.Size = new System.Drawing.Size(910, 530);
            this.pan_fill.TabIndex = 1;
            // 
            // pan_Vdm
            // 
            this.pan_Vdm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Vdm.Location = new System.Drawing.Point(0, 26);
            this.pan_Vdm.Name = "pan_Vdm";
            this.pan_Vdm.Size = new System.Drawing.Size(910, 504);
            this.pan_Vdm.TabIndex = 1;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_sw);
            this.pan_top.Controls.Add(this.pic_bom);
            this.pan_top.Controls.Add(this.pic_Preview);
            this.pan_top.Controls.Add(this.pic_PageDisk);
            this.pan_top.Controls.Add(this.pic_RelevanceList);
            this.pan_top.Controls.Add(this.pic_LinkList);
            this.pan_top.Controls.Add(this.pic_ProcessList);
            this.pan_top.Controls.Add(this.pic_ProcessVersion);
            this.pan_top.Controls.Add(this.pic_Version);
            this.pan_top.Controls.Add(this.pic_PagePerm);
            this.pan_top.Controls.Add(this.pic_PageAttribute);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(910, 26);
            this.pan_top.TabIndex = 0;
            // 
            // pic_sw
            // 
            this.pic_sw.BackColor = System.Drawing.Color.Transparent;
            this.pic_sw.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_sw.BackgroundImage")));
            this.pic_sw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_sw.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_sw.IfClick = false;
            this.pic_sw.Location = new System.Drawing.Point(860, 0);
            this.pic_sw.Name = "pic_sw";
            this.pic_sw.Size = new System.Drawing.Size(86, 26);
            this.pic_sw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_sw.TabIndex = 66;
            this.pic_sw.TabStop = false;
            this.pic_sw.Texts = "文件搜索";
            this.pic_sw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_sw.MouseEnter += new System.EventHandler(this.pic_sw_MouseEnter);
            this.pic_sw.MouseLeave += new System.EventHandler(this.pic_sw_MouseLeave);
            // 
            // pic_bom
            // 
            this.pic_bom.BackColor = System.Drawing.Color.Transparent;
            this.pic_bom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_bom.BackgroundImage")));
            this.pic_bom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_bom.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_bom.IfClick = false;
            this.pic_bom.Location = new System.Drawing.Point(774, 0);
            this.pic_bom.Name = "pic_bom";
            this.pic_bom.Size = new System.Drawing.Size(86, 26);
            this.pic_bom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_bom.TabIndex = 65;
            this.pic_bom.TabStop = false;
            this.pic_bom.Texts = "关联产品";
            this.pic_bom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_bom.MouseEnter += new System.EventHandler(this.pic_BOM_MouseEnter);
            this.pic_bom.MouseLeave += new System.EventHandler(this.pic_BOM_MouseLeave);
            // 
            // pic_Preview
            // 
            this.pic_Preview.BackColor = System.Drawing.Color.Transparent;
            this.pic_Preview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Preview.BackgroundImage")));
            this.pic_Preview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Preview.IfClick = false;
            this.pic_Preview.Location = new System.Drawing.Point(688, 0);
            this.pic_Preview.Name = "pic_Preview";
            this.pic_Preview.Size = new System.Drawing.Size(86, 26);
            this.pic_Preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Preview.TabIndex = 63;
            this.pic_Preview.TabStop = false;
            this.pic_Preview.Texts = "预览文件";
            this.pic_Preview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_Preview.MouseEnter += new System.EventHandler(this.pic_Preview_MouseEnter);
            this.pic_Preview.MouseLeave += new System.EventHandler(this.pic_Preview_MouseLeave);
            // 
            // pic_PageDisk
            // 
            this.pic_PageDisk.BackColor = System.Drawing.Color.Transparent;
            this.pic_PageDisk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_PageDisk.BackgroundImage")));
            this.pic_PageDisk.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_PageDisk.IfClick = false;
            this.pic_PageDisk.Location = new System.Drawing.Point(602, 0);
            this.pic_PageDisk.Name = "pic_PageDisk";
            this.pic_PageDisk.Size = new System.Drawing.Size(86, 26);
            this.pic_PageDisk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PageDisk.TabIndex = 57;
            this.pic_PageDisk.TabStop = false;
            this.pic_PageDisk.Texts = "文件列表";
            this.pic_PageDisk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_PageDisk.MouseEnter += new System.EventHandler(this.pic_PageDisk_MouseEnter);
            this.pic_PageDisk.MouseLeave += new System.EventHandler(this.pic_PageDisk_MouseLeave);
            // 
            // pic_RelevanceList
            // 
            this.pic_RelevanceList.BackColor = System.Drawing.Color.Transparent;
            this.pic_RelevanceList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_RelevanceList.BackgroundImage")));
            this.pic_RelevanceList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_RelevanceList.IfClick = false;
            this.pic_RelevanceList.Location = new System.Drawing.Point(516, 0);
            this.pic_RelevanceList.Name = "pic_RelevanceList";
            this.pic_RelevanceList.Size = new System.Drawing.Size(86, 26);
            this.pic_RelevanceList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_RelevanceList.TabIndex = 60;
            this.pic_RelevanceList.TabStop = false;
            this.pic_RelevanceList.Texts = "关联图档";
            this.pic_RelevanceList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_RelevanceList.MouseEnter += new System.EventHandler(this.pic_RelevanceList_MouseEnter);
            this.pic_RelevanceList.MouseLeave += new System.EventHandler(this.pic_RelevanceList_MouseLeave);
            // 
            // pic_LinkList
            // 
            this.pic_LinkList.BackColor = System.Drawing.Color.Transparent;
            this.pic_LinkList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_LinkList.BackgroundImage")));
            this.pic_LinkList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LinkList.IfClick = false;
            this.pic_LinkList.Location = new System.Drawing.Point(430, 0);
            this.pic_LinkList.Name = "pic_LinkList";
            this.pic_LinkList.Size = new System.Drawing.Size(86, 26);
            this.pic_LinkList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_LinkList.TabIndex = 59;
            this.pic_LinkList.TabStop = false;
            this.pic_LinkList.Texts = "引用记录";
            this.pic_LinkList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_LinkList.MouseEnter += new System.EventHandler(this.pic_LinkList_MouseEnter);
            this.pic_LinkList.MouseLeave += new System.EventHandler(this.pic_LinkList_MouseLeave);
            // 
            // pic_ProcessList
            // 
            this.pic_ProcessList.BackColor = System.Drawing.Color.Transparent;
            this.pic_ProcessList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_ProcessList.BackgroundImage")));
            this.pic_ProcessList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_ProcessList.IfClick = false;
            this.pic_ProcessList.Location = new System.Drawing.Point(344, 0);
            this.pic_ProcessList.Name = "pic_ProcessList";
            this.pic_ProcessList.Size = new System.Drawing.Size(86, 26);
            this.pic_ProcessList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_ProcessList.TabIndex = 62;
            this.pic_ProcessList.TabStop = false;
            this.pic_ProcessList.Texts = "流程记录";
            this.pic_ProcessList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_ProcessList.MouseEnter += new System.EventHandler(this.pic_ProcessList_MouseEnter);
            this.pic_ProcessList.MouseLeave += new System.EventHandler(this.pic_ProcessList_MouseLeave);
            // 
            // pic_ProcessVersion
            // 
            this.pic_ProcessVersion.BackColor = System.Drawing.Color.Transparent;
            this.pic_ProcessVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_ProcessVersion.BackgroundImage")));
            this.pic_ProcessVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_ProcessVersion.IfClick = false;
            this.pic_ProcessVersion.Location = new System.Drawing.Point(258, 0);
            this.pic_ProcessVersion.Name = "pic_ProcessVersion";
            this.pic_ProcessVersion.Size = new System.Drawing.Size(86, 26);
            this.pic_ProcessVersion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_ProcessVersion.TabIndex = 64;
            this.pic_ProcessVersion.TabStop = false;
            this.pic_ProcessVersion.Texts = "过程版本";
            this.pic_ProcessVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_ProcessVersion.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            this.pic_ProcessVersion.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            // 
            // pic_Version
            // 
            this.pic_Version.BackColor = System.Drawing.Color.Transparent;
            this.pic_Version.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Version.BackgroundImage")));
            this.pic_Version.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Version.IfClick = false;
            this.pic_Version.Location = new System.Drawing.Point(172, 0);
            this.pic_Version.Name = "pic_Version";
            this.pic_Version.Size = new System.Drawing.Size(86, 26);
            this.pic_Version.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Version.TabIndex = 61;
            this.pic_Version.TabStop = false;
            this.pic_Version.Texts = "正式版本";
            this.pic_Version.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_Version.MouseEnter += new System.EventHandler(this.pic_Version_MouseEnter);
            this.pic_Version.MouseLeave += new System.EventHandler(this.pic_Version_MouseLeave);
            // 
            // pic_PagePerm
            // 
            this.pic_PagePerm.BackColor = System.Drawing.Color.Transparent;
            this.pic_PagePerm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_PagePerm.BackgroundImage")));
            this.pic_PagePerm.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_PagePerm.IfClick = false;
            this.pic_PagePerm.Location = new System.Drawing.Point(86, 0);
            this.pic_PagePerm.Name = "pic_PagePerm";
            this.pic_PagePerm.Size = new System.Drawing.Size(86, 26);
            this.pic_PagePerm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PagePerm.TabIndex = 58;
            this.pic_PagePerm.TabStop = false;
            this.pic_PagePerm.Texts = "安全权限";
            this.pic_PagePerm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_PagePerm.MouseEnter += new System.EventHandler(this.pic_PagePerm_MouseEnter);
            this.pic_PagePerm.MouseLeave += new System.EventHandler(this.pic_PagePerm_MouseLeave);
            // 
            // pic_PageAttribute
            // 
            this.pic_PageAttribute.BackColor = System.Drawing.Color.Transparent;
            this.pic_PageAttribute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_PageAttribute.BackgroundImage")));
            this.pic_PageAttribute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_PageAttribute.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_PageAttribute.IfClick = false;
            this.pic_PageAttribute.Location = new System.Drawing.Point(0, 0);
            this.pic_PageAttribute.Name = "pic_PageAttribute";
            this.pic_PageAttribute.Size = new System.Drawing.Size(86, 26);
            this.pic_PageAttribute.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PageAttribute.TabIndex = 56;
            this.pic_PageAttribute.TabStop = false;
            this.pic_PageAttribute.Texts = "文件属性";
            this.pic_PageAttribute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_PageAttribute.MouseEnter += new System.EventHandler(this.pic_PageAttribute_MouseEnter);
            this.pic_PageAttribute.MouseLeave += new System.EventHandler(this.pic_PageAttribute_MouseLeave);
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.AliceBlue;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.pan_left;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(219, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 12;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = VisualStyles.Win9x;
            // 
            // pan_left
            // 
            this.pan_left.BackColor = System.Drawing.Color.Transparent;
            this.pan_left.Controls.Add(this._treeView);
            this.pan_left.Controls.Add(this.Documenttool);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(219, 530);
            this.pan_left.TabIndex = 0;
            // 
            // _treeView
            // 
            this._treeView.BackColor = System.Drawing.Color.White;
            this._treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            treeColumn1.Header = "Name";
            treeColumn1.Width = 250;
            this._treeView.Columns.Add(treeColumn1);
            this._treeView.Cursor = System.Windows.Forms.Cursors.Default;
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.DragDropMarkColor = System.Drawing.Color.Black;
            this._treeView.FullRowSelect = true;
            this._treeView.LineColor = System.Drawing.SystemColors.ControlDark;
            this._treeView.LoadOnDemand = true;
            this._treeView.Location = new System.Drawing.Point(0, 25);
            this._treeView.Model = null;
            this._treeView.Name = "_treeView";
            this._treeView.NodeControls.Add(this._icon);
            this._treeView.NodeControls.Add(this._name);
            this._treeView.SelectedNode = null;
            this._treeView.ShowNodeToolTips = true;
            this._treeView.Size = new System.Drawing.Size(219, 505);
            this._treeView.TabIndex = 4;
            this._treeView.Text = "treeViewAdv1";
            this._treeView.KeyUp += new System.Windows.Forms.KeyEventHandler(this._treeView_KeyUp);
            this._treeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseDoubleClick);
            this._treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseDown);
            this._treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseUp);
            // 
            // Documenttool
            // 
            this.Documenttool.BackColor = System.Drawing.Color.Transparent;
            this.Documenttool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Documenttool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRapidRelease,
            this.VersionRefresh});
            this.Documenttool.Location = new System.Drawing.Point(0, 0);
            this.Documenttool.Name = "Documenttool";
            this.Documenttool.Size = new System.Drawing.Size(219, 25);
            this.Documenttool.TabIndex = 5;
            this.Documenttool.Text = "toolStrip1";
            // 
            // btnRapidRelease
            // 
            this.btnRapidRelease.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnRapidRelease.ImageTransparentColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnRapidRelease.Name = "btnRapidRelease";
            this.btnRapidRelease.Size = new System.Drawing.Size(76, 22);
            this.btnRapidRelease.Text = "批量发布";
            this.btnRapidRelease.Visible = false;
            this.btnRapidRelease.Click += new System.EventHandler(this.btnRapidRelease_Click);
            // 
            // VersionRefresh
            // 
            this.VersionRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.VersionRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VersionRefresh.Name = "VersionRefresh";
            this.VersionRefresh.Size = new System.Drawing.Size(52, 22);
            this.VersionRefresh.Text = "刷新";
            this.VersionRefresh.Click += new System.EventHandler(this.VersionRefresh_Click);
            // 
            // ReadIndex
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_fill);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.pan_left);
            this.DoubleBuffered = true;
            this.Name = "ReadIndex";
            this.Size = new System.Drawing.Size(1137, 530);
            this.Load += new System.EventHandler(this.HGIndex_Load);
            this.cm_tree.ResumeLayout(false);
            this.pan_fill.ResumeLayout(false);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_sw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Preview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ProcessList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ProcessVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PagePerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageAttribute)).EndInit();
            this.pan_left.ResumeLayout(false);
            this.pan_left.PerformLayout();
            this.Documenttool.ResumeLayout(false);
            this.Documenttool.PerformLayout();
            this.ResumeLayout(false);

        }

        private BasicPanel pan_left;
        public HG.Controls.Tree.TreeViewAdv _treeView;
        private HG.Controls.Tree.NodeControls.NodeTextBox _name;
        private HG.Controls.Tree.NodeControls.NodeStateIcon _icon;
        private BasicPanel pan_fill;
        public BasicPanel pan_top;
        public BasicPanel pan_Vdm;
        private SelfSpliter selfSpliter1;
        private BasicPictureBox pic_PageAttribute;
        private BasicPictureBox pic_PageDisk;
        public BasicPictureBox pic_ProcessList;
        public BasicPictureBox pic_Version;
        public BasicPictureBox pic_RelevanceList;
        public BasicPictureBox pic_LinkList;
        private BasicPictureBox pic_PagePerm;
        private System.Windows.Forms.ContextMenuStrip cm_tree;
        private System.Windows.Forms.ToolStripMenuItem tm_open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tm_create;
        private System.Windows.Forms.ToolStripMenuItem tm_upload;
        private System.Windows.Forms.ToolStripMenuItem tm_Downfile;
        private System.Windows.Forms.ToolStripMenuItem tm_rename;
        private System.Windows.Forms.ToolStripMenuItem tm_delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tm_quote;
        private System.Windows.Forms.ToolStripMenuItem tm_relation;
        private System.Windows.Forms.ToolStripMenuItem tm_move;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tm_reload;
        private System.Windows.Forms.ToolStripMenuItem tsalldeleteItems;
        private System.Windows.Forms.ToolStrip Documenttool;
        private System.Windows.Forms.ToolStripButton btnRapidRelease;
        private System.Windows.Forms.ToolStripButton VersionRefresh;
        public BasicPictureBox pic_ProcessVersion;
        private System.Windows.Forms.ToolStripSeparator linenotice;
        private System.Windows.Forms.ToolStripMenuItem tm_notice;
        private System.Windows.Forms.ToolStripMenuItem tm_subscribe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tm_perm;
        private System.Windows.Forms.ToolStripMenuItem tm_preview;
        private System.Windows.Forms.ToolStripMenuItem tm_folderpub;
        private System.Windows.Forms.ToolStripMenuItem tm_filepub;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tm_Insert;
        private BasicPictureBox pic_bom;
        public BasicPictureBox pic_Preview;
        private System.Windows.Forms.ToolStripMenuItem tm_hide;
        private System.Windows.Forms.ToolStripMenuItem tm_movefz;
        private System.Windows.Forms.ToolStripMenuItem tool_folderpubmax;
        private System.Windows.Forms.ToolStripMenuItem tm_process;
        private System.Windows.Forms.ToolStripMenuItem tm_RapidRelease;
        private System.Windows.Forms.ToolStripMenuItem tm_Official;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private BasicPictureBox pic_sw;
    }
}
