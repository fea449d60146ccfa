using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using BrameTo.KL.User_Controls;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
namespace BrameTo
{
    partial class KLindex
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>

        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KLindex));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.treemap = new System.Windows.Forms.TreeView();
            this.treeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnTreeAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTreeModify = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTreeDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTreeAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.pan_left = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFileAdd = new System.Windows.Forms.ToolStripButton();
            this.btnFileDelete = new System.Windows.Forms.ToolStripButton();
            this.btnFileLocation = new System.Windows.Forms.ToolStripButton();
            this.btnFileAll = new System.Windows.Forms.ToolStripButton();
            this.btnFileRefresh = new System.Windows.Forms.ToolStripButton();
            this.pan_main = new BrameTo.BasicPanel();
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
            this.GrdNoticeList = new System.Windows.Forms.DataGridView();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfiletype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCreateRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModifyRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAtt_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pan_top = new BrameTo.BasicPanel();
            this.pic_PagePerm = new BrameTo.BasicPictureBox();
            this.pic_PageAttribute = new BrameTo.BasicPictureBox();
            this.selfSpliter1 = new BrameTo.SelfSpliter();
            this.treeMenu.SuspendLayout();
            this.pan_left.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pan_main.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdNoticeList)).BeginInit();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PagePerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageAttribute)).BeginInit();
            this.SuspendLayout();
            // 
            // treemap
            // 
            this.treemap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treemap.ContextMenuStrip = this.treeMenu;
            this.treemap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treemap.ImageIndex = 0;
            this.treemap.ImageList = this.img;
            this.treemap.Location = new System.Drawing.Point(0, 0);
            this.treemap.Name = "treemap";
            this.treemap.SelectedImageIndex = 0;
            this.treemap.Size = new System.Drawing.Size(230, 638);
            this.treemap.TabIndex = 0;
            this.treemap.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treemap_BeforeExpand);
            this.treemap.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treemap_AfterSelect);
            this.treemap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treemap_MouseDown);
            this.treemap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treemap_KeyDown);
            // 
            // treeMenu
            // 
            this.treeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTreeAdd,
            this.btnTreeModify,
            this.btnTreeDelete,
            this.toolStripSeparator4,
            this.btnTreeAddFile});
            this.treeMenu.Name = "treeMenu";
            this.treeMenu.Size = new System.Drawing.Size(125, 98);
            // 
            // btnTreeAdd
            // 
            this.btnTreeAdd.Image = global::BrameTo.Properties.Resources.add;
            this.btnTreeAdd.Name = "btnTreeAdd";
            this.btnTreeAdd.Size = new System.Drawing.Size(124, 22);
            this.btnTreeAdd.Text = "添加视图";
            this.btnTreeAdd.Click += new System.EventHandler(this.btnTreeAdd_Click);
            // 
            // btnTreeModify
            // 
            this.btnTreeModify.Image = global::BrameTo.Properties.Resources.pencil;
            this.btnTreeModify.Name = "btnTreeModify";
            this.btnTreeModify.Size = new System.Drawing.Size(124, 22);
            this.btnTreeModify.Text = "修改视图";
            this.btnTreeModify.Click += new System.EventHandler(this.btnTreeModify_Click);
            // 
            // btnTreeDelete
            // 
            this.btnTreeDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnTreeDelete.Name = "btnTreeDelete";
            this.btnTreeDelete.Size = new System.Drawing.Size(124, 22);
            this.btnTreeDelete.Text = "删除视图";
            this.btnTreeDelete.Click += new System.EventHandler(this.btnTreeDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(121, 6);
            // 
            // btnTreeAddFile
            // 
            this.btnTreeAddFile.Image = global::BrameTo.Properties.Resources.add;
            this.btnTreeAddFile.Name = "btnTreeAddFile";
            this.btnTreeAddFile.Size = new System.Drawing.Size(124, 22);
            this.btnTreeAddFile.Text = "添加文档";
            this.btnTreeAddFile.Click += new System.EventHandler(this.btnTreeAddFile_Click);
            // 
            // img
            // 
            this.img.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.img.ImageSize = new System.Drawing.Size(16, 16);
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pan_left
            // 
            this.pan_left.Controls.Add(this.treemap);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(230, 638);
            this.pan_left.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFileAdd,
            this.btnFileDelete,
            this.btnFileLocation,
            this.btnFileAll,
            this.btnFileRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(238, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(615, 25);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnFileAdd
            // 
            this.btnFileAdd.Enabled = false;
            this.btnFileAdd.Image = global::BrameTo.Properties.Resources.add;
            this.btnFileAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFileAdd.Name = "btnFileAdd";
            this.btnFileAdd.Size = new System.Drawing.Size(52, 22);
            this.btnFileAdd.Text = "添加";
            this.btnFileAdd.Click += new System.EventHandler(this.btnFileAdd_Click);
            // 
            // btnFileDelete
            // 
            this.btnFileDelete.Enabled = false;
            this.btnFileDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnFileDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFileDelete.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFileDelete.Name = "btnFileDelete";
            this.btnFileDelete.Size = new System.Drawing.Size(52, 22);
            this.btnFileDelete.Text = "删除";
            this.btnFileDelete.Click += new System.EventHandler(this.btnFileDelete_Click);
            // 
            // btnFileLocation
            // 
            this.btnFileLocation.Enabled = false;
            this.btnFileLocation.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnFileLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFileLocation.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFileLocation.Name = "btnFileLocation";
            this.btnFileLocation.Size = new System.Drawing.Size(52, 22);
            this.btnFileLocation.Text = "定位";
            this.btnFileLocation.Click += new System.EventHandler(this.btnFileLocation_Click);
            // 
            // btnFileAll
            // 
            this.btnFileAll.Enabled = false;
            this.btnFileAll.Image = global::BrameTo.Properties.Resources.application_view_columns;
            this.btnFileAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFileAll.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFileAll.Name = "btnFileAll";
            this.btnFileAll.Size = new System.Drawing.Size(52, 22);
            this.btnFileAll.Text = "全部";
            this.btnFileAll.Click += new System.EventHandler(this.btnFileAll_Click);
            // 
            // btnFileRefresh
            // 
            this.btnFileRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnFileRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFileRefresh.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFileRefresh.Name = "btnFileRefresh";
            this.btnFileRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnFileRefresh.Text = "刷新";
            this.btnFileRefresh.Click += new System.EventHandler(this.btnFileRefresh_Click);
            // 
            // pan_main
            // 
            this.pan_main.Controls.Add(this.toolStrip2);
            this.pan_main.Controls.Add(this.GrdNoticeList);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(238, 51);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(615, 587);
            this.pan_main.TabIndex = 5;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3,
            this.lblmes,
            this.toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 562);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(615, 25);
            this.toolStrip2.TabIndex = 27;
            this.toolStrip2.Text = "待办工具栏";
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
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.Text = "1";
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // lblmes
            // 
            this.lblmes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new System.Drawing.Size(101, 22);
            this.lblmes.Text = "正在异步加载中...";
            this.lblmes.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // GrdNoticeList
            // 
            this.GrdNoticeList.AllowUserToAddRows = false;
            this.GrdNoticeList.AllowUserToDeleteRows = false;
            this.GrdNoticeList.AllowUserToResizeRows = false;
            this.GrdNoticeList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GrdNoticeList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdNoticeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.GrdNoticeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdNoticeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climageicon,
            this.clid,
            this.clfileid,
            this.clfiletype,
            this.clpath,
            this.clname,
            this.cldirverPath,
            this.clversion,
            this.clsize,
            this.clCreateRealName,
            this.clModifyRealName,
            this.clAtt_name});
            this.GrdNoticeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdNoticeList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.GrdNoticeList.Location = new System.Drawing.Point(0, 0);
            this.GrdNoticeList.Name = "GrdNoticeList";
            this.GrdNoticeList.ReadOnly = true;
            this.GrdNoticeList.RowHeadersVisible = false;
            this.GrdNoticeList.RowTemplate.Height = 23;
            this.GrdNoticeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdNoticeList.Size = new System.Drawing.Size(615, 587);
            this.GrdNoticeList.TabIndex = 26;
            this.GrdNoticeList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdNoticeList_CellDoubleClick);
            this.GrdNoticeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdNoticeList_CellClick);
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Width = 30;
            // 
            // clid
            // 
            this.clid.DataPropertyName = "id";
            this.clid.HeaderText = "id";
            this.clid.Name = "clid";
            this.clid.ReadOnly = true;
            this.clid.Visible = false;
            // 
            // clfileid
            // 
            this.clfileid.DataPropertyName = "fileid";
            this.clfileid.HeaderText = "fileid";
            this.clfileid.Name = "clfileid";
            this.clfileid.ReadOnly = true;
            this.clfileid.Visible = false;
            // 
            // clfiletype
            // 
            this.clfiletype.DataPropertyName = "filetype";
            this.clfiletype.HeaderText = "filetype";
            this.clfiletype.Name = "clfiletype";
            this.clfiletype.ReadOnly = true;
            this.clfiletype.Visible = false;
            // 
            // clpath
            // 
            this.clpath.DataPropertyName = "path";
            this.clpath.HeaderText = "path";
            this.clpath.Name = "clpath";
            this.clpath.ReadOnly = true;
            this.clpath.Visible = false;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "名称";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            this.clname.Width = 120;
            // 
            // cldirverPath
            // 
            this.cldirverPath.DataPropertyName = "dirverPath";
            this.cldirverPath.HeaderText = "路径";
            this.cldirverPath.Name = "cldirverPath";
            this.cldirverPath.ReadOnly = true;
            this.cldirverPath.Width = 280;
            // 
            // clversion
            // 
            this.clversion.DataPropertyName = "version";
            this.clversion.HeaderText = "版本";
            this.clversion.Name = "clversion";
            this.clversion.ReadOnly = true;
            this.clversion.Width = 60;
            // 
            // clsize
            // 
            this.clsize.DataPropertyName = "size";
            this.clsize.HeaderText = "大小";
            this.clsize.Name = "clsize";
            this.clsize.ReadOnly = true;
            this.clsize.Width = 70;
            // 
            // clCreateRealName
            // 
            this.clCreateRealName.DataPropertyName = "CreateRealName";
            this.clCreateRealName.HeaderText = "创建人";
            this.clCreateRealName.Name = "clCreateRealName";
            this.clCreateRealName.ReadOnly = true;
            this.clCreateRealName.Width = 95;
            // 
            // clModifyRealName
            // 
            this.clModifyRealName.DataPropertyName = "ModifyRealName";
            this.clModifyRealName.HeaderText = "修改人";
            this.clModifyRealName.Name = "clModifyRealName";
            this.clModifyRealName.ReadOnly = true;
            this.clModifyRealName.Width = 95;
            // 
            // clAtt_name
            // 
            this.clAtt_name.DataPropertyName = "Att_name";
            this.clAtt_name.HeaderText = "所属视图";
            this.clAtt_name.Name = "clAtt_name";
            this.clAtt_name.ReadOnly = true;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_PagePerm);
            this.pan_top.Controls.Add(this.pic_PageAttribute);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(238, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(615, 26);
            this.pan_top.TabIndex = 4;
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
            this.pic_PagePerm.Texts = "视图权限";
            this.pic_PagePerm.MouseLeave += new System.EventHandler(this.listBth_MouseLeave);
            this.pic_PagePerm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBth_MouseDown);
            this.pic_PagePerm.MouseEnter += new System.EventHandler(this.listBth_MouseEnter);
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
            this.pic_PageAttribute.Texts = "视图列表";
            this.pic_PageAttribute.MouseLeave += new System.EventHandler(this.listBth_MouseLeave);
            this.pic_PageAttribute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBth_MouseDown);
            this.pic_PageAttribute.MouseEnter += new System.EventHandler(this.listBth_MouseEnter);
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.AliceBlue;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.pan_left;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(230, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 2;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // KLindex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.pan_left);
            this.Name = "KLindex";
            this.Size = new System.Drawing.Size(853, 638);
            this.Load += new System.EventHandler(this.KLindex_Load);
            this.treeMenu.ResumeLayout(false);
            this.pan_left.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pan_main.ResumeLayout(false);
            this.pan_main.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdNoticeList)).EndInit();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_PagePerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageAttribute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TreeView treemap;
        private Panel pan_left;
        private SelfSpliter selfSpliter1;
        private DataGridView GrdNoticeList;

        private ImageList img;
        private Calrivan.SQLServer.Logic.HG_dms_UserPermLogic uplLogic = new Calrivan.SQLServer.Logic.HG_dms_UserPermLogic();
        private Calrivan.SQLServer.Logic.HG_OA_FlowModuleLogic FlowModuleLogic = new Calrivan.SQLServer.Logic.HG_OA_FlowModuleLogic();
        private Calrivan.SQLServer.Logic.HG_OA_FMAttLogic FMAttLogic = new Calrivan.SQLServer.Logic.HG_OA_FMAttLogic();
        private Calrivan.SQLServer.Logic.HG_KL_AttFileLogic AttFileLogic = new Calrivan.SQLServer.Logic.HG_KL_AttFileLogic();
        private Calrivan.SQLServer.Logic.HG_KL_AttLogic AttLogic = new Calrivan.SQLServer.Logic.HG_KL_AttLogic();
        private SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();

        private Calrivan.SQLServer.Entity.HG_KL_AttPermEntity AttPermEntity = new Calrivan.SQLServer.Entity.HG_KL_AttPermEntity();
        private Calrivan.SQLServer.Logic.HG_KL_AttPermLogic AttPermLogic = new Calrivan.SQLServer.Logic.HG_KL_AttPermLogic();
        private SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();

        private Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic = new Calrivan.SQLServer.Logic.HG_oc_userLogic();
        private Calrivan.SQLServer.Entity.HG_oc_userEntity userentity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
        private DataTable dtInfo = new DataTable();

        private int readpage = 1;//当前读取的页数
        private ContextMenuStrip treeMenu;
        private ToolStripMenuItem btnTreeAdd;
        private ToolStripMenuItem btnTreeModify;
        private ToolStripMenuItem btnTreeDelete;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem btnTreeAddFile;
        private ToolStrip toolStrip1;
        private ToolStripButton btnFileAdd;
        private ToolStripButton btnFileDelete;
        private ToolStripButton btnFileLocation;
        private ToolStripButton btnFileRefresh;
        private ToolStrip toolStrip2;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txtNum;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblmes;
        private DataGridViewImageColumn climageicon;
        private DataGridViewTextBoxColumn clid;
        private DataGridViewTextBoxColumn clfileid;
        private DataGridViewTextBoxColumn clfiletype;
        private DataGridViewTextBoxColumn clpath;
        private DataGridViewTextBoxColumn clname;
        private DataGridViewTextBoxColumn cldirverPath;
        private DataGridViewTextBoxColumn clversion;
        private DataGridViewTextBoxColumn clsize;
        private DataGridViewTextBoxColumn clCreateRealName;
        private DataGridViewTextBoxColumn clModifyRealName;
        private DataGridViewTextBoxColumn clAtt_name;
        private ToolStripButton btnFileAll;

        public BasicPanel pan_top;
		private BasicPictureBox pic_PagePerm;
        public BasicPictureBox pic_PageAttribute;
        public BasicPanel pan_main;
        private ToolStripButton toolStripButton1;


    }
}
