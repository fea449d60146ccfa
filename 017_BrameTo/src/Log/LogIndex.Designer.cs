namespace BrameTo.Log
{
    partial class LogIndex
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Tree = new System.Windows.Forms.TreeView();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_talk = new System.Windows.Forms.Panel();
            this.pan_process = new System.Windows.Forms.Panel();
            this.grdprocess = new System.Windows.Forms.DataGridView();
            this.processcheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.processuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processthrough = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processPrecords_taskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processPrecords_topics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processPlate_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processNodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processPrecords_mess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processPrecords_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processPrecords_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menu_process = new System.Windows.Forms.ToolStrip();
            this.processToExcel = new System.Windows.Forms.ToolStripButton();
            this.processbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.processtxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.processRefresh = new System.Windows.Forms.ToolStripButton();
            this.tool_process = new System.Windows.Forms.ToolStrip();
            this.ProcessbtnFirst = new System.Windows.Forms.ToolStripButton();
            this.ProcessbtnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ProcesstxtNum = new System.Windows.Forms.ToolStripTextBox();
            this.ProcesslblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ProcessbtnNext = new System.Windows.Forms.ToolStripButton();
            this.ProcessbtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.ProcesstxtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.pan_file = new System.Windows.Forms.Panel();
            this.grdfile = new System.Windows.Forms.DataGridView();
            this.filecheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fileuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileuser_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileFA_filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileFA_dirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileFA_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileFA_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileFA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menu_file = new System.Windows.Forms.ToolStrip();
            this.fileToExcel = new System.Windows.Forms.ToolStripButton();
            this.fileDeleteLog = new System.Windows.Forms.ToolStripButton();
            this.filebtnSearch = new System.Windows.Forms.ToolStripButton();
            this.filetxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.fileRefresh = new System.Windows.Forms.ToolStripButton();
            this.tool_file = new System.Windows.Forms.ToolStrip();
            this.FilebtnFirst = new System.Windows.Forms.ToolStripButton();
            this.FilebtnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FiletxtNum = new System.Windows.Forms.ToolStripTextBox();
            this.FilelblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FilebtnNext = new System.Windows.Forms.ToolStripButton();
            this.FilebtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.FiletxtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.pan_function = new System.Windows.Forms.Panel();
            this.grdfunction = new System.Windows.Forms.DataGridView();
            this.functioncheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.functionuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionuser_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionFU_Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionFU_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionFU_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tool_function = new System.Windows.Forms.ToolStrip();
            this.FunctionbtnFirst = new System.Windows.Forms.ToolStripButton();
            this.FunctionbtnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FunctiontxtNum = new System.Windows.Forms.ToolStripTextBox();
            this.FunctionlblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FunctionbtnNext = new System.Windows.Forms.ToolStripButton();
            this.FunctionbtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.FunctiontxtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.Menu_function = new System.Windows.Forms.ToolStrip();
            this.functionToExcel = new System.Windows.Forms.ToolStripButton();
            this.functionDeleteLog = new System.Windows.Forms.ToolStripButton();
            this.functionbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.functiontxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.functionRefresh = new System.Windows.Forms.ToolStripButton();
            this.pan_permlist = new System.Windows.Forms.Panel();
            this.pan_main.SuspendLayout();
            this.pan_process.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdprocess)).BeginInit();
            this.Menu_process.SuspendLayout();
            this.tool_process.SuspendLayout();
            this.pan_file.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdfile)).BeginInit();
            this.Menu_file.SuspendLayout();
            this.tool_file.SuspendLayout();
            this.pan_function.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdfunction)).BeginInit();
            this.tool_function.SuspendLayout();
            this.Menu_function.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tree
            // 
            this.Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree.Location = new System.Drawing.Point(0, 0);
            this.Tree.Name = "Tree";
            this.Tree.Size = new System.Drawing.Size(229, 589);
            this.Tree.TabIndex = 0;
            this.Tree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tree_MouseDown);
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.Transparent;
            this.pan_main.Controls.Add(this.pan_permlist);
            this.pan_main.Controls.Add(this.pan_process);
            this.pan_main.Controls.Add(this.pan_file);
            this.pan_main.Controls.Add(this.pan_function);
            this.pan_main.Controls.Add(this.pan_talk);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(229, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(620, 589);
            this.pan_main.TabIndex = 2;
            // 
            // pan_talk
            // 
            this.pan_talk.BackColor = System.Drawing.Color.Transparent;
            this.pan_talk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_talk.Location = new System.Drawing.Point(0, 0);
            this.pan_talk.Name = "pan_talk";
            this.pan_talk.Size = new System.Drawing.Size(620, 589);
            this.pan_talk.TabIndex = 7;
            // 
            // pan_process
            // 
            this.pan_process.BackColor = System.Drawing.Color.Transparent;
            this.pan_process.Controls.Add(this.grdprocess);
            this.pan_process.Controls.Add(this.Menu_process);
            this.pan_process.Controls.Add(this.tool_process);
            this.pan_process.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_process.Location = new System.Drawing.Point(0, 0);
            this.pan_process.Name = "pan_process";
            this.pan_process.Size = new System.Drawing.Size(620, 589);
            this.pan_process.TabIndex = 6;
            // 
            // grdprocess
            // 
            this.grdprocess.AllowUserToAddRows = false;
            this.grdprocess.AllowUserToDeleteRows = false;
            this.grdprocess.AllowUserToResizeRows = false;
            this.grdprocess.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdprocess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdprocess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdprocess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processcheckbox,
            this.processuser_realName,
            this.processthrough,
            this.processPrecords_taskid,
            this.processPrecords_topics,
            this.processPlate_name,
            this.processNodeName,
            this.processPrecords_mess,
            this.processPrecords_starttime,
            this.processPrecords_stoptime,
            this.processstatus});
            this.grdprocess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdprocess.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdprocess.Location = new System.Drawing.Point(0, 25);
            this.grdprocess.Name = "grdprocess";
            this.grdprocess.ReadOnly = true;
            this.grdprocess.RowHeadersVisible = false;
            this.grdprocess.RowTemplate.Height = 23;
            this.grdprocess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdprocess.Size = new System.Drawing.Size(620, 539);
            this.grdprocess.TabIndex = 16;
            this.grdprocess.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdprocess_CellClick);
            this.grdprocess.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdprocess_DataBindingComplete);
            // 
            // processcheckbox
            // 
            this.processcheckbox.HeaderText = "全选";
            this.processcheckbox.Name = "processcheckbox";
            this.processcheckbox.ReadOnly = true;
            this.processcheckbox.Visible = false;
            this.processcheckbox.Width = 40;
            // 
            // processuser_realName
            // 
            this.processuser_realName.DataPropertyName = "user_realName";
            this.processuser_realName.HeaderText = "用户";
            this.processuser_realName.Name = "processuser_realName";
            this.processuser_realName.ReadOnly = true;
            this.processuser_realName.Width = 80;
            // 
            // processthrough
            // 
            this.processthrough.DataPropertyName = "through";
            this.processthrough.HeaderText = "操作";
            this.processthrough.Name = "processthrough";
            this.processthrough.ReadOnly = true;
            // 
            // processPrecords_taskid
            // 
            this.processPrecords_taskid.DataPropertyName = "Precords_taskid";
            this.processPrecords_taskid.HeaderText = "任务代号";
            this.processPrecords_taskid.Name = "processPrecords_taskid";
            this.processPrecords_taskid.ReadOnly = true;
            this.processPrecords_taskid.Width = 150;
            // 
            // processPrecords_topics
            // 
            this.processPrecords_topics.DataPropertyName = "Precords_topics";
            this.processPrecords_topics.HeaderText = "任务主题";
            this.processPrecords_topics.Name = "processPrecords_topics";
            this.processPrecords_topics.ReadOnly = true;
            // 
            // processPlate_name
            // 
            this.processPlate_name.DataPropertyName = "Plate_name";
            this.processPlate_name.HeaderText = "流程名";
            this.processPlate_name.Name = "processPlate_name";
            this.processPlate_name.ReadOnly = true;
            // 
            // processNodeName
            // 
            this.processNodeName.DataPropertyName = "NodeName";
            this.processNodeName.HeaderText = "步骤名";
            this.processNodeName.Name = "processNodeName";
            this.processNodeName.ReadOnly = true;
            // 
            // processPrecords_mess
            // 
            this.processPrecords_mess.DataPropertyName = "Precords_mess";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.processPrecords_mess.DefaultCellStyle = dataGridViewCellStyle2;
            this.processPrecords_mess.HeaderText = "意见";
            this.processPrecords_mess.Name = "processPrecords_mess";
            this.processPrecords_mess.ReadOnly = true;
            this.processPrecords_mess.Width = 200;
            // 
            // processPrecords_starttime
            // 
            this.processPrecords_starttime.DataPropertyName = "Precords_starttime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.processPrecords_starttime.DefaultCellStyle = dataGridViewCellStyle3;
            this.processPrecords_starttime.HeaderText = "开始时间";
            this.processPrecords_starttime.Name = "processPrecords_starttime";
            this.processPrecords_starttime.ReadOnly = true;
            this.processPrecords_starttime.Width = 150;
            // 
            // processPrecords_stoptime
            // 
            this.processPrecords_stoptime.DataPropertyName = "Precords_stoptime";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.processPrecords_stoptime.DefaultCellStyle = dataGridViewCellStyle4;
            this.processPrecords_stoptime.HeaderText = "完成时间";
            this.processPrecords_stoptime.Name = "processPrecords_stoptime";
            this.processPrecords_stoptime.ReadOnly = true;
            this.processPrecords_stoptime.Width = 150;
            // 
            // processstatus
            // 
            this.processstatus.DataPropertyName = "status";
            this.processstatus.HeaderText = "状态";
            this.processstatus.Name = "processstatus";
            this.processstatus.ReadOnly = true;
            this.processstatus.Width = 70;
            // 
            // Menu_process
            // 
            this.Menu_process.BackColor = System.Drawing.Color.Transparent;
            this.Menu_process.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Menu_process.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.processToExcel,
            this.processbtnSearch,
            this.processtxtSearch,
            this.processRefresh});
            this.Menu_process.Location = new System.Drawing.Point(0, 0);
            this.Menu_process.Name = "Menu_process";
            this.Menu_process.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Menu_process.Size = new System.Drawing.Size(620, 25);
            this.Menu_process.TabIndex = 19;
            this.Menu_process.Text = "待办工具栏";
            // 
            // processToExcel
            // 
            this.processToExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.processToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.processToExcel.Name = "processToExcel";
            this.processToExcel.Size = new System.Drawing.Size(79, 22);
            this.processToExcel.Text = "导出Excel";
            this.processToExcel.Click += new System.EventHandler(this.processToExcel_Click);
            // 
            // processbtnSearch
            // 
            this.processbtnSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.processbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.processbtnSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.processbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.processbtnSearch.Name = "processbtnSearch";
            this.processbtnSearch.Size = new System.Drawing.Size(23, 22);
            this.processbtnSearch.Text = "搜索";
            this.processbtnSearch.Click += new System.EventHandler(this.processbtnSearch_Click);
            // 
            // processtxtSearch
            // 
            this.processtxtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.processtxtSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.processtxtSearch.Name = "processtxtSearch";
            this.processtxtSearch.Size = new System.Drawing.Size(150, 25);
            this.processtxtSearch.Text = "<模糊搜索>";
            this.processtxtSearch.Leave += new System.EventHandler(this.processtxtSearch_Leave);
            this.processtxtSearch.Enter += new System.EventHandler(this.processtxtSearch_Enter);
            this.processtxtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.processtxtSearch_KeyPress);
            // 
            // processRefresh
            // 
            this.processRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.processRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.processRefresh.Name = "processRefresh";
            this.processRefresh.Size = new System.Drawing.Size(49, 22);
            this.processRefresh.Text = "刷新";
            this.processRefresh.Click += new System.EventHandler(this.processRefresh_Click);
            // 
            // tool_process
            // 
            this.tool_process.BackColor = System.Drawing.Color.Transparent;
            this.tool_process.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tool_process.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool_process.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProcessbtnFirst,
            this.ProcessbtnPrevious,
            this.toolStripSeparator7,
            this.ProcesstxtNum,
            this.ProcesslblCount,
            this.toolStripSeparator8,
            this.ProcessbtnNext,
            this.ProcessbtnLast,
            this.toolStripSeparator9,
            this.toolStripLabel5,
            this.ProcesstxtPage,
            this.toolStripLabel6});
            this.tool_process.Location = new System.Drawing.Point(0, 564);
            this.tool_process.Name = "tool_process";
            this.tool_process.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tool_process.Size = new System.Drawing.Size(620, 25);
            this.tool_process.TabIndex = 17;
            this.tool_process.Text = "待办工具栏";
            // 
            // ProcessbtnFirst
            // 
            this.ProcessbtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ProcessbtnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.ProcessbtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ProcessbtnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.ProcessbtnFirst.Name = "ProcessbtnFirst";
            this.ProcessbtnFirst.Size = new System.Drawing.Size(23, 22);
            this.ProcessbtnFirst.Text = "首页";
            this.ProcessbtnFirst.Click += new System.EventHandler(this.ProcessPageList_Click);
            // 
            // ProcessbtnPrevious
            // 
            this.ProcessbtnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ProcessbtnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.ProcessbtnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ProcessbtnPrevious.Name = "ProcessbtnPrevious";
            this.ProcessbtnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ProcessbtnPrevious.Size = new System.Drawing.Size(30, 22);
            this.ProcessbtnPrevious.Text = "上一页";
            this.ProcessbtnPrevious.Click += new System.EventHandler(this.ProcessPageList_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // ProcesstxtNum
            // 
            this.ProcesstxtNum.BackColor = System.Drawing.Color.White;
            this.ProcesstxtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcesstxtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.ProcesstxtNum.Name = "ProcesstxtNum";
            this.ProcesstxtNum.ReadOnly = true;
            this.ProcesstxtNum.Size = new System.Drawing.Size(30, 25);
            this.ProcesstxtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ProcesslblCount
            // 
            this.ProcesslblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.ProcesslblCount.Name = "ProcesslblCount";
            this.ProcesslblCount.Size = new System.Drawing.Size(11, 22);
            this.ProcesslblCount.Text = "/";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // ProcessbtnNext
            // 
            this.ProcessbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ProcessbtnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.ProcessbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ProcessbtnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.ProcessbtnNext.Name = "ProcessbtnNext";
            this.ProcessbtnNext.Size = new System.Drawing.Size(23, 22);
            this.ProcessbtnNext.Text = "下一页";
            this.ProcessbtnNext.Click += new System.EventHandler(this.ProcessPageList_Click);
            // 
            // ProcessbtnLast
            // 
            this.ProcessbtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ProcessbtnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.ProcessbtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ProcessbtnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.ProcessbtnLast.Name = "ProcessbtnLast";
            this.ProcessbtnLast.Size = new System.Drawing.Size(23, 22);
            this.ProcessbtnLast.Text = "末页";
            this.ProcessbtnLast.Click += new System.EventHandler(this.ProcessPageList_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel5.Text = "每页";
            // 
            // ProcesstxtPage
            // 
            this.ProcesstxtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcesstxtPage.Name = "ProcesstxtPage";
            this.ProcesstxtPage.Size = new System.Drawing.Size(30, 25);
            this.ProcesstxtPage.Text = "25";
            this.ProcesstxtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ProcesstxtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcesstxtPage_KeyPress);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel6.Text = "条";
            // 
            // pan_file
            // 
            this.pan_file.BackColor = System.Drawing.Color.Transparent;
            this.pan_file.Controls.Add(this.grdfile);
            this.pan_file.Controls.Add(this.Menu_file);
            this.pan_file.Controls.Add(this.tool_file);
            this.pan_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_file.Location = new System.Drawing.Point(0, 0);
            this.pan_file.Name = "pan_file";
            this.pan_file.Size = new System.Drawing.Size(620, 589);
            this.pan_file.TabIndex = 3;
            // 
            // grdfile
            // 
            this.grdfile.AllowUserToAddRows = false;
            this.grdfile.AllowUserToDeleteRows = false;
            this.grdfile.AllowUserToResizeRows = false;
            this.grdfile.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.filecheckbox,
            this.fileuser_realName,
            this.fileuser_IP,
            this.fileAction,
            this.fileFA_filename,
            this.fileFA_dirverPath,
            this.fileFA_version,
            this.fileFA_time,
            this.fileFA_ID});
            this.grdfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdfile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdfile.Location = new System.Drawing.Point(0, 25);
            this.grdfile.Name = "grdfile";
            this.grdfile.ReadOnly = true;
            this.grdfile.RowHeadersVisible = false;
            this.grdfile.RowTemplate.Height = 23;
            this.grdfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdfile.Size = new System.Drawing.Size(620, 539);
            this.grdfile.TabIndex = 14;
            this.grdfile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdfile_CellClick);
            this.grdfile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdfile_DataBindingComplete);
            // 
            // filecheckbox
            // 
            this.filecheckbox.HeaderText = "全选";
            this.filecheckbox.Name = "filecheckbox";
            this.filecheckbox.ReadOnly = true;
            this.filecheckbox.Visible = false;
            this.filecheckbox.Width = 40;
            // 
            // fileuser_realName
            // 
            this.fileuser_realName.DataPropertyName = "user_realName";
            this.fileuser_realName.HeaderText = "用户";
            this.fileuser_realName.Name = "fileuser_realName";
            this.fileuser_realName.ReadOnly = true;
            this.fileuser_realName.Width = 70;
            // 
            // fileuser_IP
            // 
            this.fileuser_IP.DataPropertyName = "user_IP";
            this.fileuser_IP.HeaderText = "用户IP";
            this.fileuser_IP.Name = "fileuser_IP";
            this.fileuser_IP.ReadOnly = true;
            this.fileuser_IP.Width = 120;
            // 
            // fileAction
            // 
            this.fileAction.DataPropertyName = "FA_Action";
            this.fileAction.HeaderText = "动作";
            this.fileAction.Name = "fileAction";
            this.fileAction.ReadOnly = true;
            this.fileAction.Width = 150;
            // 
            // fileFA_filename
            // 
            this.fileFA_filename.DataPropertyName = "FA_filename";
            this.fileFA_filename.HeaderText = "文件名";
            this.fileFA_filename.Name = "fileFA_filename";
            this.fileFA_filename.ReadOnly = true;
            // 
            // fileFA_dirverPath
            // 
            this.fileFA_dirverPath.DataPropertyName = "FA_dirverPath";
            this.fileFA_dirverPath.HeaderText = "文件路径";
            this.fileFA_dirverPath.Name = "fileFA_dirverPath";
            this.fileFA_dirverPath.ReadOnly = true;
            this.fileFA_dirverPath.Width = 300;
            // 
            // fileFA_version
            // 
            this.fileFA_version.DataPropertyName = "FA_version";
            this.fileFA_version.HeaderText = "文件版本";
            this.fileFA_version.Name = "fileFA_version";
            this.fileFA_version.ReadOnly = true;
            // 
            // fileFA_time
            // 
            this.fileFA_time.DataPropertyName = "FA_time";
            dataGridViewCellStyle6.Format = "G";
            dataGridViewCellStyle6.NullValue = null;
            this.fileFA_time.DefaultCellStyle = dataGridViewCellStyle6;
            this.fileFA_time.HeaderText = "操作时间";
            this.fileFA_time.Name = "fileFA_time";
            this.fileFA_time.ReadOnly = true;
            this.fileFA_time.Width = 120;
            // 
            // fileFA_ID
            // 
            this.fileFA_ID.DataPropertyName = "FA_ID";
            this.fileFA_ID.HeaderText = "FA_ID";
            this.fileFA_ID.Name = "fileFA_ID";
            this.fileFA_ID.ReadOnly = true;
            this.fileFA_ID.Visible = false;
            // 
            // Menu_file
            // 
            this.Menu_file.BackColor = System.Drawing.Color.Transparent;
            this.Menu_file.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Menu_file.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToExcel,
            this.fileDeleteLog,
            this.filebtnSearch,
            this.filetxtSearch,
            this.fileRefresh});
            this.Menu_file.Location = new System.Drawing.Point(0, 0);
            this.Menu_file.Name = "Menu_file";
            this.Menu_file.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Menu_file.Size = new System.Drawing.Size(620, 25);
            this.Menu_file.TabIndex = 16;
            this.Menu_file.Text = "待办工具栏";
            // 
            // fileToExcel
            // 
            this.fileToExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.fileToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileToExcel.Name = "fileToExcel";
            this.fileToExcel.Size = new System.Drawing.Size(79, 22);
            this.fileToExcel.Text = "导出Excel";
            this.fileToExcel.Click += new System.EventHandler(this.fileToExcel_Click);
            // 
            // fileDeleteLog
            // 
            this.fileDeleteLog.Image = global::BrameTo.Properties.Resources.page_delete;
            this.fileDeleteLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileDeleteLog.Name = "fileDeleteLog";
            this.fileDeleteLog.Size = new System.Drawing.Size(73, 22);
            this.fileDeleteLog.Text = "删除日志";
            this.fileDeleteLog.Click += new System.EventHandler(this.fileDeleteLog_Click);
            // 
            // filebtnSearch
            // 
            this.filebtnSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.filebtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.filebtnSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.filebtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filebtnSearch.Name = "filebtnSearch";
            this.filebtnSearch.Size = new System.Drawing.Size(23, 22);
            this.filebtnSearch.Text = "搜索";
            this.filebtnSearch.Click += new System.EventHandler(this.filebtnSearch_Click);
            // 
            // filetxtSearch
            // 
            this.filetxtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.filetxtSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.filetxtSearch.Name = "filetxtSearch";
            this.filetxtSearch.Size = new System.Drawing.Size(150, 25);
            this.filetxtSearch.Text = "<模糊搜索>";
            this.filetxtSearch.Leave += new System.EventHandler(this.filetxtSearch_Leave);
            this.filetxtSearch.Enter += new System.EventHandler(this.filetxtSearch_Enter);
            this.filetxtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filetxtSearch_KeyPress);
            // 
            // fileRefresh
            // 
            this.fileRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.fileRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileRefresh.Name = "fileRefresh";
            this.fileRefresh.Size = new System.Drawing.Size(49, 22);
            this.fileRefresh.Text = "刷新";
            this.fileRefresh.Click += new System.EventHandler(this.fileRefresh_Click);
            // 
            // tool_file
            // 
            this.tool_file.BackColor = System.Drawing.Color.Transparent;
            this.tool_file.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tool_file.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool_file.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FilebtnFirst,
            this.FilebtnPrevious,
            this.toolStripSeparator1,
            this.FiletxtNum,
            this.FilelblCount,
            this.toolStripSeparator2,
            this.FilebtnNext,
            this.FilebtnLast,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.FiletxtPage,
            this.toolStripLabel3});
            this.tool_file.Location = new System.Drawing.Point(0, 564);
            this.tool_file.Name = "tool_file";
            this.tool_file.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tool_file.Size = new System.Drawing.Size(620, 25);
            this.tool_file.TabIndex = 15;
            this.tool_file.Text = "待办工具栏";
            // 
            // FilebtnFirst
            // 
            this.FilebtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FilebtnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.FilebtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FilebtnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.FilebtnFirst.Name = "FilebtnFirst";
            this.FilebtnFirst.Size = new System.Drawing.Size(23, 22);
            this.FilebtnFirst.Text = "首页";
            this.FilebtnFirst.Click += new System.EventHandler(this.FilePageList_Click);
            // 
            // FilebtnPrevious
            // 
            this.FilebtnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FilebtnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.FilebtnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FilebtnPrevious.Name = "FilebtnPrevious";
            this.FilebtnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.FilebtnPrevious.Size = new System.Drawing.Size(30, 22);
            this.FilebtnPrevious.Text = "上一页";
            this.FilebtnPrevious.Click += new System.EventHandler(this.FilePageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // FiletxtNum
            // 
            this.FiletxtNum.BackColor = System.Drawing.Color.White;
            this.FiletxtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FiletxtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.FiletxtNum.Name = "FiletxtNum";
            this.FiletxtNum.ReadOnly = true;
            this.FiletxtNum.Size = new System.Drawing.Size(30, 25);
            this.FiletxtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FilelblCount
            // 
            this.FilelblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.FilelblCount.Name = "FilelblCount";
            this.FilelblCount.Size = new System.Drawing.Size(11, 22);
            this.FilelblCount.Text = "/";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // FilebtnNext
            // 
            this.FilebtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FilebtnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.FilebtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FilebtnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.FilebtnNext.Name = "FilebtnNext";
            this.FilebtnNext.Size = new System.Drawing.Size(23, 22);
            this.FilebtnNext.Text = "下一页";
            this.FilebtnNext.Click += new System.EventHandler(this.FilePageList_Click);
            // 
            // FilebtnLast
            // 
            this.FilebtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FilebtnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.FilebtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FilebtnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.FilebtnLast.Name = "FilebtnLast";
            this.FilebtnLast.Size = new System.Drawing.Size(23, 22);
            this.FilebtnLast.Text = "末页";
            this.FilebtnLast.Click += new System.EventHandler(this.FilePageList_Click);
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
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "每页";
            // 
            // FiletxtPage
            // 
            this.FiletxtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FiletxtPage.Name = "FiletxtPage";
            this.FiletxtPage.Size = new System.Drawing.Size(30, 25);
            this.FiletxtPage.Text = "25";
            this.FiletxtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FiletxtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FiletxtPage_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // pan_function
            // 
            this.pan_function.BackColor = System.Drawing.Color.Transparent;
            this.pan_function.Controls.Add(this.grdfunction);
            this.pan_function.Controls.Add(this.tool_function);
            this.pan_function.Controls.Add(this.Menu_function);
            this.pan_function.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_function.Location = new System.Drawing.Point(0, 0);
            this.pan_function.Name = "pan_function";
            this.pan_function.Size = new System.Drawing.Size(620, 589);
            this.pan_function.TabIndex = 4;
            // 
            // grdfunction
            // 
            this.grdfunction.AllowUserToAddRows = false;
            this.grdfunction.AllowUserToDeleteRows = false;
            this.grdfunction.AllowUserToResizeRows = false;
            this.grdfunction.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdfunction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdfunction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdfunction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.functioncheckbox,
            this.functionuser_realName,
            this.functionuser_IP,
            this.functionFU_Action,
            this.functionFU_time,
            this.functionFU_ID});
            this.grdfunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdfunction.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdfunction.Location = new System.Drawing.Point(0, 25);
            this.grdfunction.Name = "grdfunction";
            this.grdfunction.ReadOnly = true;
            this.grdfunction.RowHeadersVisible = false;
            this.grdfunction.RowTemplate.Height = 23;
            this.grdfunction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdfunction.Size = new System.Drawing.Size(620, 539);
            this.grdfunction.TabIndex = 16;
            this.grdfunction.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdfunction_CellClick);
            this.grdfunction.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdfunction_DataBindingComplete);
            // 
            // functioncheckbox
            // 
            this.functioncheckbox.HeaderText = "全选";
            this.functioncheckbox.Name = "functioncheckbox";
            this.functioncheckbox.ReadOnly = true;
            this.functioncheckbox.Visible = false;
            this.functioncheckbox.Width = 40;
            // 
            // functionuser_realName
            // 
            this.functionuser_realName.DataPropertyName = "user_realName";
            this.functionuser_realName.HeaderText = "用户";
            this.functionuser_realName.Name = "functionuser_realName";
            this.functionuser_realName.ReadOnly = true;
            this.functionuser_realName.Width = 70;
            // 
            // functionuser_IP
            // 
            this.functionuser_IP.DataPropertyName = "user_IP";
            this.functionuser_IP.HeaderText = "用户IP";
            this.functionuser_IP.Name = "functionuser_IP";
            this.functionuser_IP.ReadOnly = true;
            this.functionuser_IP.Width = 120;
            // 
            // functionFU_Action
            // 
            this.functionFU_Action.DataPropertyName = "FU_Action";
            this.functionFU_Action.HeaderText = "动作";
            this.functionFU_Action.Name = "functionFU_Action";
            this.functionFU_Action.ReadOnly = true;
            this.functionFU_Action.Width = 150;
            // 
            // functionFU_time
            // 
            this.functionFU_time.DataPropertyName = "FU_time";
            dataGridViewCellStyle8.Format = "G";
            dataGridViewCellStyle8.NullValue = null;
            this.functionFU_time.DefaultCellStyle = dataGridViewCellStyle8;
            this.functionFU_time.HeaderText = "操作时间";
            this.functionFU_time.Name = "functionFU_time";
            this.functionFU_time.ReadOnly = true;
            this.functionFU_time.Width = 150;
            // 
            // functionFU_ID
            // 
            this.functionFU_ID.DataPropertyName = "FU_ID";
            this.functionFU_ID.HeaderText = "FU_ID";
            this.functionFU_ID.Name = "functionFU_ID";
            this.functionFU_ID.ReadOnly = true;
            this.functionFU_ID.Visible = false;
            // 
            // tool_function
            // 
            this.tool_function.BackColor = System.Drawing.Color.Transparent;
            this.tool_function.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tool_function.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool_function.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FunctionbtnFirst,
            this.FunctionbtnPrevious,
            this.toolStripSeparator4,
            this.FunctiontxtNum,
            this.FunctionlblCount,
            this.toolStripSeparator5,
            this.FunctionbtnNext,
            this.FunctionbtnLast,
            this.toolStripSeparator6,
            this.toolStripLabel1,
            this.FunctiontxtPage,
            this.toolStripLabel4});
            this.tool_function.Location = new System.Drawing.Point(0, 564);
            this.tool_function.Name = "tool_function";
            this.tool_function.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tool_function.Size = new System.Drawing.Size(620, 25);
            this.tool_function.TabIndex = 19;
            this.tool_function.Text = "待办工具栏";
            // 
            // FunctionbtnFirst
            // 
            this.FunctionbtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FunctionbtnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.FunctionbtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FunctionbtnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.FunctionbtnFirst.Name = "FunctionbtnFirst";
            this.FunctionbtnFirst.Size = new System.Drawing.Size(23, 22);
            this.FunctionbtnFirst.Text = "首页";
            this.FunctionbtnFirst.Click += new System.EventHandler(this.FunctionPageList_Click);
            // 
            // FunctionbtnPrevious
            // 
            this.FunctionbtnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FunctionbtnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.FunctionbtnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FunctionbtnPrevious.Name = "FunctionbtnPrevious";
            this.FunctionbtnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.FunctionbtnPrevious.Size = new System.Drawing.Size(30, 22);
            this.FunctionbtnPrevious.Text = "上一页";
            this.FunctionbtnPrevious.Click += new System.EventHandler(this.FunctionPageList_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // FunctiontxtNum
            // 
            this.FunctiontxtNum.BackColor = System.Drawing.Color.White;
            this.FunctiontxtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FunctiontxtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.FunctiontxtNum.Name = "FunctiontxtNum";
            this.FunctiontxtNum.ReadOnly = true;
            this.FunctiontxtNum.Size = new System.Drawing.Size(30, 25);
            this.FunctiontxtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FunctionlblCount
            // 
            this.FunctionlblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.FunctionlblCount.Name = "FunctionlblCount";
            this.FunctionlblCount.Size = new System.Drawing.Size(11, 22);
            this.FunctionlblCount.Text = "/";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // FunctionbtnNext
            // 
            this.FunctionbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FunctionbtnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.FunctionbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FunctionbtnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.FunctionbtnNext.Name = "FunctionbtnNext";
            this.FunctionbtnNext.Size = new System.Drawing.Size(23, 22);
            this.FunctionbtnNext.Text = "下一页";
            this.FunctionbtnNext.Click += new System.EventHandler(this.FunctionPageList_Click);
            // 
            // FunctionbtnLast
            // 
            this.FunctionbtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FunctionbtnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.FunctionbtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FunctionbtnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.FunctionbtnLast.Name = "FunctionbtnLast";
            this.FunctionbtnLast.Size = new System.Drawing.Size(23, 22);
            this.FunctionbtnLast.Text = "末页";
            this.FunctionbtnLast.Click += new System.EventHandler(this.FunctionPageList_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "每页";
            // 
            // FunctiontxtPage
            // 
            this.FunctiontxtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FunctiontxtPage.Name = "FunctiontxtPage";
            this.FunctiontxtPage.Size = new System.Drawing.Size(30, 25);
            this.FunctiontxtPage.Text = "25";
            this.FunctiontxtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FunctiontxtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FunctiontxtPage_KeyPress);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel4.Text = "条";
            // 
            // Menu_function
            // 
            this.Menu_function.BackColor = System.Drawing.Color.Transparent;
            this.Menu_function.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Menu_function.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.functionToExcel,
            this.functionDeleteLog,
            this.functionbtnSearch,
            this.functiontxtSearch,
            this.functionRefresh});
            this.Menu_function.Location = new System.Drawing.Point(0, 0);
            this.Menu_function.Name = "Menu_function";
            this.Menu_function.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Menu_function.Size = new System.Drawing.Size(620, 25);
            this.Menu_function.TabIndex = 18;
            this.Menu_function.Text = "待办工具栏";
            // 
            // functionToExcel
            // 
            this.functionToExcel.Image = global::BrameTo.Properties.Resources.page_excel;
            this.functionToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.functionToExcel.Name = "functionToExcel";
            this.functionToExcel.Size = new System.Drawing.Size(79, 22);
            this.functionToExcel.Text = "导出Excel";
            this.functionToExcel.Click += new System.EventHandler(this.functionToExcel_Click);
            // 
            // functionDeleteLog
            // 
            this.functionDeleteLog.Image = global::BrameTo.Properties.Resources.page_delete;
            this.functionDeleteLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.functionDeleteLog.Name = "functionDeleteLog";
            this.functionDeleteLog.Size = new System.Drawing.Size(73, 22);
            this.functionDeleteLog.Text = "删除日志";
            this.functionDeleteLog.Click += new System.EventHandler(this.functionDeleteLog_Click);
            // 
            // functionbtnSearch
            // 
            this.functionbtnSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.functionbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.functionbtnSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.functionbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.functionbtnSearch.Name = "functionbtnSearch";
            this.functionbtnSearch.Size = new System.Drawing.Size(23, 22);
            this.functionbtnSearch.Text = "搜索";
            this.functionbtnSearch.Click += new System.EventHandler(this.functionbtnSearch_Click);
            // 
            // functiontxtSearch
            // 
            this.functiontxtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.functiontxtSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.functiontxtSearch.Name = "functiontxtSearch";
            this.functiontxtSearch.Size = new System.Drawing.Size(150, 25);
            this.functiontxtSearch.Text = "<模糊搜索>";
            this.functiontxtSearch.Leave += new System.EventHandler(this.functiontxtSearch_Leave);
            this.functiontxtSearch.Enter += new System.EventHandler(this.functiontxtSearch_Enter);
            this.functiontxtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.functiontxtSearch_KeyPress);
            // 
            // functionRefresh
            // 
            this.functionRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.functionRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.functionRefresh.Name = "functionRefresh";
            this.functionRefresh.Size = new System.Drawing.Size(49, 22);
            this.functionRefresh.Text = "刷新";
            this.functionRefresh.Click += new System.EventHandler(this.functionRefresh_Click);
            // 
            // pan_permlist
            // 
            this.pan_permlist.BackColor = System.Drawing.Color.Transparent;
            this.pan_permlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_permlist.Location = new System.Drawing.Point(0, 0);
            this.pan_permlist.Name = "pan_permlist";
            this.pan_permlist.Size = new System.Drawing.Size(620, 589);
            this.pan_permlist.TabIndex = 9;
            // 
            // LogIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.Tree);
            this.Name = "LogIndex";
            this.Size = new System.Drawing.Size(849, 589);
            this.Load += new System.EventHandler(this.LogIndex_Load);
            this.pan_main.ResumeLayout(false);
            this.pan_process.ResumeLayout(false);
            this.pan_process.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdprocess)).EndInit();
            this.Menu_process.ResumeLayout(false);
            this.Menu_process.PerformLayout();
            this.tool_process.ResumeLayout(false);
            this.tool_process.PerformLayout();
            this.pan_file.ResumeLayout(false);
            this.pan_file.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdfile)).EndInit();
            this.Menu_file.ResumeLayout(false);
            this.Menu_file.PerformLayout();
            this.tool_file.ResumeLayout(false);
            this.tool_file.PerformLayout();
            this.pan_function.ResumeLayout(false);
            this.pan_function.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdfunction)).EndInit();
            this.tool_function.ResumeLayout(false);
            this.tool_function.PerformLayout();
            this.Menu_function.ResumeLayout(false);
            this.Menu_function.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView Tree;
        private SelfSpliter selfSpliter1;
        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.Panel pan_file;
        private System.Windows.Forms.Panel pan_process;
        private System.Windows.Forms.Panel pan_function;
        private System.Windows.Forms.DataGridView grdfile;
        private System.Windows.Forms.ToolStrip tool_file;
        private System.Windows.Forms.ToolStripButton FilebtnFirst;
        private System.Windows.Forms.ToolStripButton FilebtnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox FiletxtNum;
        private System.Windows.Forms.ToolStripLabel FilelblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton FilebtnNext;
        private System.Windows.Forms.ToolStripButton FilebtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox FiletxtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.DataGridView grdprocess;
        private System.Windows.Forms.DataGridView grdfunction;
        private System.Windows.Forms.ToolStrip Menu_file;
        private System.Windows.Forms.ToolStrip Menu_function;
        private System.Windows.Forms.ToolStrip tool_function;
        private System.Windows.Forms.ToolStripButton FunctionbtnFirst;
        private System.Windows.Forms.ToolStripButton FunctionbtnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox FunctiontxtNum;
        private System.Windows.Forms.ToolStripLabel FunctionlblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton FunctionbtnNext;
        private System.Windows.Forms.ToolStripButton FunctionbtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox FunctiontxtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionAction;
        private System.Windows.Forms.ToolStrip Menu_process;
        private System.Windows.Forms.ToolStrip tool_process;
        private System.Windows.Forms.ToolStripButton ProcessbtnFirst;
        private System.Windows.Forms.ToolStripButton ProcessbtnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripTextBox ProcesstxtNum;
        private System.Windows.Forms.ToolStripLabel ProcesslblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton ProcessbtnNext;
        private System.Windows.Forms.ToolStripButton ProcessbtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox ProcesstxtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton fileToExcel;
        private System.Windows.Forms.ToolStripButton processToExcel;
        private System.Windows.Forms.ToolStripButton functionToExcel;
        private System.Windows.Forms.ToolStripButton fileDeleteLog;
        private System.Windows.Forms.ToolStripButton filebtnSearch;
        private System.Windows.Forms.ToolStripTextBox filetxtSearch;
        private System.Windows.Forms.ToolStripButton functionDeleteLog;
        private System.Windows.Forms.ToolStripButton functionbtnSearch;
        private System.Windows.Forms.ToolStripTextBox functiontxtSearch;
        private System.Windows.Forms.ToolStripButton processbtnSearch;
        private System.Windows.Forms.ToolStripTextBox processtxtSearch;
        private System.Windows.Forms.ToolStripButton processRefresh;
        private System.Windows.Forms.ToolStripButton functionRefresh;
        private System.Windows.Forms.ToolStripButton fileRefresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn processcheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn processuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn processthrough;
        private System.Windows.Forms.DataGridViewTextBoxColumn processPrecords_taskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn processPrecords_topics;
        private System.Windows.Forms.DataGridViewTextBoxColumn processPlate_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn processNodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn processPrecords_mess;
        private System.Windows.Forms.DataGridViewTextBoxColumn processPrecords_starttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn processPrecords_stoptime;
        private System.Windows.Forms.DataGridViewTextBoxColumn processstatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn filecheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileuser_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileFA_filename;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileFA_dirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileFA_version;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileFA_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileFA_ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn functioncheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionuser_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionFU_Action;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionFU_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionFU_ID;
        private System.Windows.Forms.Panel pan_talk;
        private System.Windows.Forms.Panel pan_permlist;
    }
}
