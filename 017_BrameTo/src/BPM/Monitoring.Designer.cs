namespace BrameTo.BPM
{
    partial class Monitoring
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Monitoring));
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.grd_disk = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.Panel = new BasicPanel();
            this.pan_draw = new BasicPanel();
            this.paintPanel = new BrameTo.Manage.ProcessDraw.PaintPanel();
            this.pan_file = new BasicPanel();
            this.RelevanceGrd = new System.Windows.Forms.DataGridView();
            this.clRelfirstid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelfullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clRelmain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelcreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRelmodifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pan_record = new BasicPanel();
            this.GrdList = new System.Windows.Forms.DataGridView();
            this.clmPrecords_taskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrecords_topics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmplate_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrecordsstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrecords_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrecordsstoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrecordsthrough = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chActive = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clmsteps_GUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTrend_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmuser_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pan_top = new BasicPanel();
            this.pic_file = new BasicPictureBox();
            this.pic_record = new BasicPictureBox();
            this.pic_draw = new BasicPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.grd_disk)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.Panel.SuspendLayout();
            this.pan_draw.SuspendLayout();
            this.pan_file.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RelevanceGrd)).BeginInit();
            this.pan_record.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdList)).BeginInit();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_record)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_draw)).BeginInit();
            this.SuspendLayout();
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grd_disk
            // 
            this.grd_disk.AllowUserToAddRows = false;
            this.grd_disk.AllowUserToDeleteRows = false;
            this.grd_disk.AllowUserToResizeRows = false;
            this.grd_disk.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.grd_disk.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_disk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd_disk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_disk.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grd_disk.Location = new System.Drawing.Point(0, 0);
            this.grd_disk.Name = "grd_disk";
            this.grd_disk.ReadOnly = true;
            this.grd_disk.RowHeadersVisible = false;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_disk.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grd_disk.RowTemplate.Height = 35;
            this.grd_disk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_disk.Size = new System.Drawing.Size(848, 203);
            this.grd_disk.TabIndex = 15;
            this.grd_disk.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grd_disk_CellFormatting);
            this.grd_disk.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_disk_CellClick);
            this.grd_disk.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grd_disk_DataBindingComplete);
            this.grd_disk.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdList_CellContentClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.lblCount,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 203);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(848, 25);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = BrameTo.Properties.Resources.resultset_first;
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
            this.btnPrevious.Image = BrameTo.Properties.Resources.resultset_previous;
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
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCount
            // 
            this.lblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 22);
            this.lblCount.Text = "/";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = BrameTo.Properties.Resources.resultset_next;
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
            this.btnLast.Image = BrameTo.Properties.Resources.resultset_last;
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
            this.txtPage.Text = "16";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // Panel
            // 
            this.Panel.Controls.Add(this.pan_draw);
            this.Panel.Controls.Add(this.pan_file);
            this.Panel.Controls.Add(this.pan_record);
            this.Panel.Controls.Add(this.pan_top);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel.Location = new System.Drawing.Point(0, 228);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(848, 302);
            this.Panel.TabIndex = 16;
            // 
            // pan_draw
            // 
            this.pan_draw.Controls.Add(this.paintPanel);
            this.pan_draw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_draw.Location = new System.Drawing.Point(0, 26);
            this.pan_draw.Name = "pan_draw";
            this.pan_draw.Size = new System.Drawing.Size(848, 276);
            this.pan_draw.TabIndex = 1;
            // 
            // paintPanel
            // 
            this.paintPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paintPanel.DrawingLink = false;
            this.paintPanel.GridColor = System.Drawing.Color.White;
            this.paintPanel.GridSpace = 2;
            this.paintPanel.Location = new System.Drawing.Point(0, 0);
            this.paintPanel.Name = "paintPanel";
            this.paintPanel.Size = new System.Drawing.Size(848, 276);
            this.paintPanel.TabIndex = 13;
            this.paintPanel.Text = "paintPanel1";
            // 
            // pan_file
            // 
            this.pan_file.Controls.Add(this.RelevanceGrd);
            this.pan_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_file.Location = new System.Drawing.Point(0, 26);
            this.pan_file.Name = "pan_file";
            this.pan_file.Size = new System.Drawing.Size(848, 276);
            this.pan_file.TabIndex = 11;
            // 
            // RelevanceGrd
            // 
            this.RelevanceGrd.AllowUserToAddRows = false;
            this.RelevanceGrd.AllowUserToDeleteRows = false;
            this.RelevanceGrd.AllowUserToResizeRows = false;
            this.RelevanceGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RelevanceGrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.RelevanceGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RelevanceGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clRelfirstid,
            this.clRelfullname,
            this.climageicon,
            this.clRelmain,
            this.clRelname,
            this.clReldirverPath,
            this.clRelSize,
            this.clRelcreateTime,
            this.clRelmodifyTime,
            this.clReltype});
            this.RelevanceGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RelevanceGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.RelevanceGrd.Location = new System.Drawing.Point(0, 0);
            this.RelevanceGrd.Name = "RelevanceGrd";
            this.RelevanceGrd.ReadOnly = true;
            this.RelevanceGrd.RowHeadersVisible = false;
            this.RelevanceGrd.RowTemplate.Height = 23;
            this.RelevanceGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RelevanceGrd.Size = new System.Drawing.Size(848, 276);
            this.RelevanceGrd.TabIndex = 6;
            this.RelevanceGrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RelevanceGrd_CellDoubleClick);
            this.RelevanceGrd.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.RelevanceGrd_DataBindingComplete);
            // 
            // clRelfirstid
            // 
            this.clRelfirstid.DataPropertyName = "first_id";
            this.clRelfirstid.HeaderText = "first_id";
            this.clRelfirstid.Name = "clRelfirstid";
            this.clRelfirstid.ReadOnly = true;
            this.clRelfirstid.Visible = false;
            // 
            // clRelfullname
            // 
            this.clRelfullname.DataPropertyName = "fullname";
            this.clRelfullname.HeaderText = "fullname";
            this.clRelfullname.Name = "clRelfullname";
            this.clRelfullname.ReadOnly = true;
            this.clRelfullname.Visible = false;
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.climageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.climageicon.Width = 30;
            // 
            // clRelmain
            // 
            this.clRelmain.DataPropertyName = "main";
            this.clRelmain.HeaderText = "主从关系";
            this.clRelmain.Name = "clRelmain";
            this.clRelmain.ReadOnly = true;
            // 
            // clRelname
            // 
            this.clRelname.DataPropertyName = "name";
            this.clRelname.HeaderText = "文件名";
            this.clRelname.Name = "clRelname";
            this.clRelname.ReadOnly = true;
            this.clRelname.Width = 150;
            // 
            // clReldirverPath
            // 
            this.clReldirverPath.DataPropertyName = "dirverPath";
            this.clReldirverPath.HeaderText = "路径";
            this.clReldirverPath.Name = "clReldirverPath";
            this.clReldirverPath.ReadOnly = true;
            this.clReldirverPath.Width = 300;
            // 
            // clRelSize
            // 
            this.clRelSize.DataPropertyName = "Size";
            this.clRelSize.HeaderText = "大小";
            this.clRelSize.Name = "clRelSize";
            this.clRelSize.ReadOnly = true;
            // 
            // clRelcreateTime
            // 
            this.clRelcreateTime.DataPropertyName = "createTime";
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.clRelcreateTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.clRelcreateTime.HeaderText = "创建时间";
            this.clRelcreateTime.Name = "clRelcreateTime";
            this.clRelcreateTime.ReadOnly = true;
            this.clRelcreateTime.Width = 130;
            // 
            // clRelmodifyTime
            // 
            this.clRelmodifyTime.DataPropertyName = "modifyTime";
            dataGridViewCellStyle5.Format = "g";
            dataGridViewCellStyle5.NullValue = null;
            this.clRelmodifyTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.clRelmodifyTime.HeaderText = "修改时间";
            this.clRelmodifyTime.Name = "clRelmodifyTime";
            this.clRelmodifyTime.ReadOnly = true;
            this.clRelmodifyTime.Width = 130;
            // 
            // clReltype
            // 
            this.clReltype.DataPropertyName = "type";
            this.clReltype.HeaderText = "类型";
            this.clReltype.Name = "clReltype";
            this.clReltype.ReadOnly = true;
            this.clReltype.Visible = false;
            // 
            // pan_record
            // 
            this.pan_record.Controls.Add(this.GrdList);
            this.pan_record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_record.Location = new System.Drawing.Point(0, 26);
            this.pan_record.Name = "pan_record";
            this.pan_record.Size = new System.Drawing.Size(848, 276);
            this.pan_record.TabIndex = 2;
            // 
            // GrdList
            // 
            this.GrdList.AllowUserToAddRows = false;
            this.GrdList.AllowUserToDeleteRows = false;
            this.GrdList.AllowUserToResizeRows = false;
            this.GrdList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.GrdList.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.GrdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmPrecords_taskid,
            this.clmPrecords_topics,
            this.clmplate_name,
            this.clNodeName,
            this.clmPrecordsstatus,
            this.clmuser_realName,
            this.clmPrecords_starttime,
            this.clmPrecordsstoptime,
            this.clmPrecordsthrough,
            this.chActive,
            this.clmsteps_GUID,
            this.clmTrend_ID,
            this.clmuser_id});
            this.GrdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.GrdList.Location = new System.Drawing.Point(0, 0);
            this.GrdList.Name = "GrdList";
            this.GrdList.ReadOnly = true;
            this.GrdList.RowHeadersVisible = false;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdList.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.GrdList.RowTemplate.Height = 35;
            this.GrdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdList.Size = new System.Drawing.Size(848, 276);
            this.GrdList.TabIndex = 9;
            this.GrdList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GrdList_CellPainting);
            this.GrdList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.GrdList_DataBindingComplete);
            this.GrdList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdList_CellContentClick);
            // 
            // clmPrecords_taskid
            // 
            this.clmPrecords_taskid.DataPropertyName = "Precords_taskid";
            this.clmPrecords_taskid.HeaderText = "任务代号";
            this.clmPrecords_taskid.Name = "clmPrecords_taskid";
            this.clmPrecords_taskid.ReadOnly = true;
            this.clmPrecords_taskid.Width = 150;
            // 
            // clmPrecords_topics
            // 
            this.clmPrecords_topics.DataPropertyName = "Precords_topics";
            this.clmPrecords_topics.HeaderText = "任务主题";
            this.clmPrecords_topics.Name = "clmPrecords_topics";
            this.clmPrecords_topics.ReadOnly = true;
            this.clmPrecords_topics.Width = 150;
            // 
            // clmplate_name
            // 
            this.clmplate_name.DataPropertyName = "plate_name";
            this.clmplate_name.HeaderText = "流程名";
            this.clmplate_name.Name = "clmplate_name";
            this.clmplate_name.ReadOnly = true;
            // 
            // clNodeName
            // 
            this.clNodeName.DataPropertyName = "NodeName";
            this.clNodeName.HeaderText = "步骤名";
            this.clNodeName.Name = "clNodeName";
            this.clNodeName.ReadOnly = true;
            // 
            // clmPrecordsstatus
            // 
            this.clmPrecordsstatus.DataPropertyName = "Precordsstatus";
            this.clmPrecordsstatus.HeaderText = "状态";
            this.clmPrecordsstatus.Name = "clmPrecordsstatus";
            this.clmPrecordsstatus.ReadOnly = true;
            this.clmPrecordsstatus.Width = 55;
            // 
            // clmuser_realName
            // 
            this.clmuser_realName.DataPropertyName = "user_realName";
            this.clmuser_realName.HeaderText = "承担人";
            this.clmuser_realName.Name = "clmuser_realName";
            this.clmuser_realName.ReadOnly = true;
            this.clmuser_realName.Width = 70;
            // 
            // clmPrecords_starttime
            // 
            this.clmPrecords_starttime.DataPropertyName = "Precords_starttime";
            dataGridViewCellStyle8.Format = "G";
            dataGridViewCellStyle8.NullValue = null;
            this.clmPrecords_starttime.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmPrecords_starttime.HeaderText = "开始时间";
            this.clmPrecords_starttime.Name = "clmPrecords_starttime";
            this.clmPrecords_starttime.ReadOnly = true;
            this.clmPrecords_starttime.Width = 120;
            // 
            // clmPrecordsstoptime
            // 
            this.clmPrecordsstoptime.DataPropertyName = "Precordsstoptime";
            dataGridViewCellStyle9.Format = "G";
            dataGridViewCellStyle9.NullValue = null;
            this.clmPrecordsstoptime.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmPrecordsstoptime.HeaderText = "完成时间";
            this.clmPrecordsstoptime.Name = "clmPrecordsstoptime";
            this.clmPrecordsstoptime.ReadOnly = true;
            this.clmPrecordsstoptime.Width = 120;
            // 
            // clmPrecordsthrough
            // 
            this.clmPrecordsthrough.DataPropertyName = "Precordsthrough";
            this.clmPrecordsthrough.HeaderText = "是否通过";
            this.clmPrecordsthrough.Name = "clmPrecordsthrough";
            this.clmPrecordsthrough.ReadOnly = true;
            this.clmPrecordsthrough.Width = 80;
            // 
            // chActive
            // 
            this.chActive.HeaderText = "操作";
            this.chActive.Name = "chActive";
            this.chActive.ReadOnly = true;
            this.chActive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chActive.Text = "查看";
            this.chActive.UseColumnTextForButtonValue = true;
            this.chActive.Width = 60;
            // 
            // clmsteps_GUID
            // 
            this.clmsteps_GUID.DataPropertyName = "steps_GUID";
            this.clmsteps_GUID.HeaderText = "steps_GUID";
            this.clmsteps_GUID.Name = "clmsteps_GUID";
            this.clmsteps_GUID.ReadOnly = true;
            this.clmsteps_GUID.Visible = false;
            // 
            // clmTrend_ID
            // 
            this.clmTrend_ID.DataPropertyName = "Trend_ID";
            this.clmTrend_ID.HeaderText = "precords_id";
            this.clmTrend_ID.Name = "clmTrend_ID";
            this.clmTrend_ID.ReadOnly = true;
            this.clmTrend_ID.Visible = false;
            // 
            // clmuser_id
            // 
            this.clmuser_id.DataPropertyName = "user_id";
            this.clmuser_id.HeaderText = "user_id";
            this.clmuser_id.Name = "clmuser_id";
            this.clmuser_id.ReadOnly = true;
            this.clmuser_id.Visible = false;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_file);
            this.pan_top.Controls.Add(this.pic_record);
            this.pan_top.Controls.Add(this.pic_draw);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(848, 26);
            this.pan_top.TabIndex = 0;
            // 
            // pic_file
            // 
            this.pic_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_file.BackgroundImage")));
            this.pic_file.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_file.IfClick = false;
            this.pic_file.Location = new System.Drawing.Point(172, 0);
            this.pic_file.Name = "pic_file";
            this.pic_file.Size = new System.Drawing.Size(86, 26);
            this.pic_file.TabIndex = 2;
            this.pic_file.TabStop = false;
            this.pic_file.Texts = "关联图档";
            this.pic_file.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_file.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_file.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_record
            // 
            this.pic_record.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_record.BackgroundImage")));
            this.pic_record.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_record.IfClick = false;
            this.pic_record.Location = new System.Drawing.Point(86, 0);
            this.pic_record.Name = "pic_record";
            this.pic_record.Size = new System.Drawing.Size(86, 26);
            this.pic_record.TabIndex = 1;
            this.pic_record.TabStop = false;
            this.pic_record.Texts = "流程记录";
            this.pic_record.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_record.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_record.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_draw
            // 
            this.pic_draw.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_draw.BackgroundImage")));
            this.pic_draw.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_draw.IfClick = false;
            this.pic_draw.Location = new System.Drawing.Point(0, 0);
            this.pic_draw.Name = "pic_draw";
            this.pic_draw.Size = new System.Drawing.Size(86, 26);
            this.pic_draw.TabIndex = 0;
            this.pic_draw.TabStop = false;
            this.pic_draw.Texts = "流程图";
            this.pic_draw.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_draw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_draw.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // Monitoring
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grd_disk);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Panel);
            this.Name = "Monitoring";
            this.Size = new System.Drawing.Size(848, 530);
            this.Load += new System.EventHandler(this.Monitoring_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_disk)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Panel.ResumeLayout(false);
            this.pan_draw.ResumeLayout(false);
            this.pan_file.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RelevanceGrd)).EndInit();
            this.pan_record.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdList)).EndInit();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_record)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_draw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView GrdList;
        private BrameTo.Manage.ProcessDraw.PaintPanel paintPanel;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrecords_taskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrecords_topics;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmplate_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrecordsstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrecords_starttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrecordsstoptime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrecordsthrough;
        private System.Windows.Forms.DataGridViewButtonColumn chActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmsteps_GUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTrend_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmuser_id;
        private System.Windows.Forms.DataGridView grd_disk;
        private BasicPanel Panel;
        private BasicPanel pan_draw;
        private BasicPanel pan_record;
        private BasicPanel pan_top;
        private BasicPictureBox pic_record;
        private BasicPictureBox pic_draw;
        private BasicPictureBox pic_file;
        private BasicPanel pan_file;
        private System.Windows.Forms.DataGridView RelevanceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfirstid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelfullname;
        private System.Windows.Forms.DataGridViewImageColumn climageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelmain;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clReldirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelcreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRelmodifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clReltype;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
    }
}
