namespace BrameTo.VDM.User_Controls
{
    partial class FolderBrowser
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcl_filename = new HG.Controls.TreeList.TreeColumn();
            this.tcl_filetype = new HG.Controls.TreeList.TreeColumn();
            this.tcl_filesize = new HG.Controls.TreeList.TreeColumn();
            this.tcl_filehis = new HG.Controls.TreeList.TreeColumn();
            this.tcl_filetime = new HG.Controls.TreeList.TreeColumn();
            this._icon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            this._name = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._size = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._date = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._Filesize = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._fileType = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this.toolBarDisk = new System.Windows.Forms.ToolStrip();
            this.tsbtnParent = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefreshDriver = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNewfile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDownload = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNewfolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnMove = new System.Windows.Forms.ToolStripButton();
            this.tsbtnlnk = new System.Windows.Forms.ToolStripButton();
            this.cm_dgv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OutOpenItems = new System.Windows.Forms.ToolStripMenuItem();
            this.InOpenItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.addfolderItems2 = new System.Windows.Forms.ToolStripMenuItem();
            this.addfileItems2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DownfileItems = new System.Windows.Forms.ToolStripMenuItem();
            this.editItems2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteItems2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this._Version = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this.tcl_code = new HG.Controls.TreeList.TreeColumn();
            this.tcl_content = new HG.Controls.TreeList.TreeColumn();
            this._FileCode = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this._FileContent = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this.tcl_createuser = new HG.Controls.TreeList.TreeColumn();
            this._FileCreate = new HG.Controls.TreeList.NodeControls.NodeTextBox();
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
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this._treeView = new HG.Controls.TreeList.TreeViewAdv();
            this.HS_day = new System.Windows.Forms.ToolStripButton();
            this.txt_Serch = new System.Windows.Forms.TextBox();
            this.pic_SerBtn = new System.Windows.Forms.PictureBox();
            this.cbb_s = new System.Windows.Forms.ComboBox();
            this.model = new System.Windows.Forms.ToolStripButton();
            this.moshi = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txt_max = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.treemodel = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_movefz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_move = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_quote = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_relation = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_subscribe = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_notice = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_Insert = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_hide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_process = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_RapidRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_Official = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_folderpub = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_folderpubmax = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_filepub = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.huanyuan = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_over = new System.Windows.Forms.ToolStripMenuItem();
            this.Alldelete = new System.Windows.Forms.ToolStripMenuItem();
            this.LinktoRealItems = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            this.toolBarDisk.SuspendLayout();
            this.cm_dgv.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            //
            // toolBarDisk
            //
            this.toolBarDisk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnParent,
            this.tsbtnRefreshDriver,
            this.toolStripSeparator4,
            this.tsbtnNewfile,
            this.tsbtnDownload,
            this.tsbtnNewfolder,
            this.toolStripSeparator7,
            this.tsbtnMove,
            this.tsbtnlnk,
            this.moshi,
            this.model,
            this.treemodel,
            this.HS_day,
            this.toolStripButton1,
            this.lblmes});
            this.toolBarDisk.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarDisk.Name = "toolBarDisk";
            this.tsbtnParent.Name = "tsbtnParent";
            this.tsbtnParent.Text = "上一级";
            this.tsbtnParent.Click += new System.EventHandler(this.tsbtnParent_Click);
            this.tsbtnRefreshDriver.Name = "tsbtnRefreshDriver";
            this.tsbtnRefreshDriver.Text = "刷新";
            this.tsbtnRefreshDriver.Click += new System.EventHandler(this.tsbtnRefreshDriver_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.tsbtnNewfile.Name = "tsbtnNewfile";
            this.tsbtnNewfile.Text = "新建文件";
            this.tsbtnDownload.Name = "tsbtnDownload";
            this.tsbtnDownload.Text = "下载";
            this.tsbtnNewfolder.Name = "tsbtnNewfolder";
            this.tsbtnNewfolder.Text = "新建文件夹";
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.tsbtnMove.Name = "tsbtnMove";
            this.tsbtnMove.Text = "移动";
            this.tsbtnlnk.Name = "tsbtnlnk";
            this.tsbtnlnk.Text = "快捷方式";
            this.moshi.Name = "moshi";
            this.moshi.Text = "列表";
            this.moshi.Click += new System.EventHandler(this.moshi_Click);
            this.model.Name = "model";
            this.model.Text = "图标";
            this.model.Click += new System.EventHandler(this.model_Click);
            this.treemodel.Name = "treemodel";
            this.treemodel.Text = "文件夹";
            this.treemodel.Click += new System.EventHandler(this.treemodel_Click);
            this.HS_day.Name = "HS_day";
            this.HS_day.Text = "天数清除设置";
            this.HS_day.Click += new System.EventHandler(this.HS_day_Click);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "";
            this.lblmes.Name = "lblmes";
            //
            // toolStrip2
            //
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.txtNum,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel3,
            this.txtPage,
            this.toolStripSeparator8,
            this.toolStripLabel4,
            this.txt_max});
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Name = "toolStrip2";
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "第";
            this.txtNum.Name = "txtNum";
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "页";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnLast.Name = "btnLast";
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "每页";
            this.txtPage.Name = "txtPage";
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "共";
            this.txt_max.Name = "txt_max";
            //
            // cm_dgv
            //
            this.cm_dgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OutOpenItems,
            this.InOpenItems,
            this.toolStripSeparator5,
            this.addfolderItems2,
            this.addfileItems2,
            this.DownfileItems,
            this.editItems2,
            this.deleteItems2,
            this.toolStripSeparator6,
            this.toolStripMenuItem13,
            this.tm_movefz,
            this.tm_move,
            this.toolStripSeparator11,
            this.toolStripMenuItem17,
            this.toolStripSeparator12,
            this.toolStripMenuItem18,
            this.toolStripSeparator13,
            this.tm_hide,
            this.tm_Insert,
            this.toolStripSeparator14,
            this.huanyuan,
            this.Delete_over,
            this.Alldelete,
            this.LinktoRealItems});
            this.cm_dgv.Name = "cm_dgv";
            this.OutOpenItems.Name = "OutOpenItems";
            this.OutOpenItems.Text = "外部打开";
            this.InOpenItems.Name = "InOpenItems";
            this.InOpenItems.Text = "内部打开";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.addfolderItems2.Name = "addfolderItems2";
            this.addfolderItems2.Text = "新建文件夹";
            this.addfileItems2.Name = "addfileItems2";
            this.addfileItems2.Text = "新建文件";
            this.DownfileItems.Name = "DownfileItems";
            this.DownfileItems.Text = "下载";
            this.editItems2.Name = "editItems2";
            this.editItems2.Text = "重命名";
            this.deleteItems2.Name = "deleteItems2";
            this.deleteItems2.Text = "删除";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Text = "剪切";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            this.tm_movefz.Name = "tm_movefz";
            this.tm_movefz.Text = "复制到";
            this.tm_movefz.Click += new System.EventHandler(this.toolStripMenuItem11_Click_1);
            this.tm_move.Name = "tm_move";
            this.tm_move.Text = "移动到";
            this.tm_move.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.tm_hide.Name = "tm_hide";
            this.tm_hide.Text = "隐藏";
            this.tm_hide.Click += new System.EventHandler(this.tm_hide_Click);
            this.tm_Insert.Name = "tm_Insert";
            this.tm_Insert.Text = "批量导入";
            this.tm_Insert.Click += new System.EventHandler(this.tm_Insert_Click);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.huanyuan.Name = "huanyuan";
            this.huanyuan.Text = "还原";
            this.Delete_over.Name = "Delete_over";
            this.Delete_over.Text = "彻底删除";
            this.Delete_over.Click += new System.EventHandler(this.Delete_over_Click);
            this.Alldelete.Name = "Alldelete";
            this.Alldelete.Text = "清空回收站";
            this.Alldelete.Click += new System.EventHandler(this.Alldelete_Click);
            this.LinktoRealItems.Name = "LinktoRealItems";
            this.LinktoRealItems.Text = "定位到源文件";
            //
            // toolStripMenuItem17
            //
            this.toolStripMenuItem17.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_quote,
            this.tm_relation,
            this.tm_subscribe,
            this.tm_notice});
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Text = "关联";
            this.tm_quote.Name = "tm_quote";
            this.tm_quote.Text = "引用";
            this.tm_quote.Click += new System.EventHandler(this.tm_quote_Click);
            this.tm_relation.Name = "tm_relation";
            this.tm_relation.Text = "关联文件";
            this.tm_relation.Click += new System.EventHandler(this.tm_relation_Click);
            this.tm_subscribe.Name = "tm_subscribe";
            this.tm_subscribe.Text = "订阅";
            this.tm_subscribe.Click += new System.EventHandler(this.tm_subscribe_Click);
            this.tm_notice.Name = "tm_notice";
            this.tm_notice.Text = "通知";
            this.tm_notice.Click += new System.EventHandler(this.tm_notice_Click);
            //
            // toolStripMenuItem18
            //
            this.toolStripMenuItem18.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_process,
            this.tm_RapidRelease,
            this.tm_Official});
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Text = "流程";
            this.tm_process.Name = "tm_process";
            this.tm_process.Text = "流程";
            this.tm_process.Click += new System.EventHandler(this.tm_process_Click);
            this.tm_RapidRelease.Name = "tm_RapidRelease";
            this.tm_RapidRelease.Text = "快速发布";
            this.tm_RapidRelease.Click += new System.EventHandler(this.tm_RapidRelease_Click);
            this.tm_Official.Name = "tm_Official";
            this.tm_Official.Text = "流程发布";
            this.tm_Official.Click += new System.EventHandler(this.tm_Official_Click);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem10});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "打开";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "预览";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "新建文件夹";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "复制";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "粘贴";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "重命名";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "删除";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "属性";
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Text = "刷新";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            //
            // contextMenuStrip2
            //
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripSeparator10,
            this.toolStripMenuItem14,
            this.toolStripMenuItem9});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Text = "刷新";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Text = "新建文件夹";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "粘贴";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            //
            // contextMenuStrip3
            //
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem22,
            this.toolStripSeparator15});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            //
            // toolStripMenuItem22
            //
            this.toolStripMenuItem22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_folderpub,
            this.tool_folderpubmax,
            this.tm_filepub});
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Text = "发布";
            this.tm_folderpub.Name = "tm_folderpub";
            this.tm_folderpub.Text = "发布文件夹";
            this.tm_folderpub.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            this.tool_folderpubmax.Name = "tool_folderpubmax";
            this.tool_folderpubmax.Text = "发布文件夹及子文件夹";
            this.tool_folderpubmax.Click += new System.EventHandler(this.tool_folderpubmax_Click);
            this.tm_filepub.Name = "tm_filepub";
            this.tm_filepub.Text = "发布文件";
            this.tm_filepub.Click += new System.EventHandler(this.tm_filepub_Click);
            this.huanyuan.Click += new System.EventHandler(this.RestoreItems_Click);
            this.txtNum.Text = "1";
            this.txtPage.Text = "20";
            this.txtNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            //
            // _treeView
            //
            this.tcl_filename.Header = "名称";
            this.tcl_filename.Width = 200;
            this._treeView.Columns.Add(this.tcl_filename);
            this.tcl_code.Header = "编码";
            this.tcl_code.Width = 100;
            this._treeView.Columns.Add(this.tcl_code);
            this.tcl_filetype.Header = "类型";
            this.tcl_filetype.Width = 100;
            this._treeView.Columns.Add(this.tcl_filetype);
            this.tcl_filesize.Header = "大小";
            this.tcl_filesize.Width = 100;
            this._treeView.Columns.Add(this.tcl_filesize);
            this.tcl_filehis.Header = "版本";
            this.tcl_filehis.Width = 100;
            this._treeView.Columns.Add(this.tcl_filehis);
            this.tcl_filetime.Header = "修改时间";
            this.tcl_filetime.Width = 100;
            this._treeView.Columns.Add(this.tcl_filetime);
            this.tcl_createuser.Header = "创建人";
            this.tcl_createuser.Width = 100;
            this._treeView.Columns.Add(this.tcl_createuser);
            this.tcl_content.Header = "描述";
            this.tcl_content.Width = 100;
            this._treeView.Columns.Add(this.tcl_content);
            this._icon.ParentColumn = this.tcl_filename;
            this._treeView.NodeControls.Add(this._icon);
            this._name.DataPropertyName = "Name";
            this._name.ParentColumn = this.tcl_filename;
            this._treeView.NodeControls.Add(this._name);
            this._FileCode.DataPropertyName = "FileCode";
            this._FileCode.ParentColumn = this.tcl_code;
            this._treeView.NodeControls.Add(this._FileCode);
            this._fileType.DataPropertyName = "FileType";
            this._fileType.ParentColumn = this.tcl_filetype;
            this._treeView.NodeControls.Add(this._fileType);
            this._Filesize.DataPropertyName = "Filesize";
            this._Filesize.ParentColumn = this.tcl_filesize;
            this._treeView.NodeControls.Add(this._Filesize);
            this._Version.DataPropertyName = "Version";
            this._Version.ParentColumn = this.tcl_filehis;
            this._treeView.NodeControls.Add(this._Version);
            this._date.DataPropertyName = "Date";
            this._date.ParentColumn = this.tcl_filetime;
            this._treeView.NodeControls.Add(this._date);
            this._FileCreate.DataPropertyName = "FileCreate";
            this._FileCreate.ParentColumn = this.tcl_createuser;
            this._treeView.NodeControls.Add(this._FileCreate);
            this._FileContent.DataPropertyName = "FileContent";
            this._FileContent.ParentColumn = this.tcl_content;
            this._treeView.NodeControls.Add(this._FileContent);
            this._size.DataPropertyName = "Size";
            this._treeView.UseColumns = true;
            this._treeView.FullRowSelect = true;
            this._treeView.ContextMenuStrip = this.cm_dgv;
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.Name = "_treeView";
            this._treeView.ColumnClicked += new System.EventHandler<HG.Controls.TreeList.TreeColumnEventArgs>(this._treeView_ColumnClicked);
            this._treeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this._treeView_MouseClick);
            this._treeView.NodeMouseDoubleClick += new System.EventHandler<HG.Controls.TreeList.TreeNodeAdvMouseEventArgs>(this._treeView_NodeMouseDoubleClick);
            //
            // listView1
            //
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.columnHeader1.Text = "名称";
            this.columnHeader2.Text = "大小";
            this.columnHeader3.Text = "类型";
            this.columnHeader4.Text = "修改时间";
            this.imageList2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList3.ImageSize = new System.Drawing.Size(16, 16);
            this.listView1.LargeImageList = this.imageList2;
            this.listView1.SmallImageList = this.imageList3;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Name = "listView1";
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown_1);
            //
            // 搜索
            //
            this.cbb_s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_s.SetBounds(3, 3, 90, 20);
            this.cbb_s.Name = "cbb_s";
            this.txt_Serch.SetBounds(96, 3, 160, 21);
            this.txt_Serch.Name = "txt_Serch";
            this.txt_Serch.Text = "<模糊搜索>";
            this.txt_Serch.Enter += new System.EventHandler(this.txt_Serch_Enter);
            this.txt_Serch.Leave += new System.EventHandler(this.txt_Serch_Leave);
            this.txt_Serch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Serch_KeyPress);
            this.pic_SerBtn.SetBounds(259, 3, 21, 21);
            this.pic_SerBtn.Name = "pic_SerBtn";
            this.pic_SerBtn.Click += new System.EventHandler(this.pic_SerBtn_Click);
            //
            // FolderBrowser
            //
            this.Controls.Add(this._treeView);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolBarDisk);
            this.Controls.Add(this.pic_SerBtn);
            this.Controls.Add(this.txt_Serch);
            this.Controls.Add(this.cbb_s);
            this.Name = "FolderBrowser";
            this.Size = new System.Drawing.Size(800, 500);
            this.toolBarDisk.ResumeLayout(false);
            this.cm_dgv.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
