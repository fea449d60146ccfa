using BrameTo.Properties;
namespace BrameTo.Works
{
    partial class check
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(check));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.basicPanel2 = new BasicPanel();
            this.Grd_flow = new System.Windows.Forms.DataGridView();
            this.clflowID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicPanel3 = new BasicPanel();
            this.grdFile = new System.Windows.Forms.DataGridView();
            this.climage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clfileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfilepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfilename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfiledirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filetool = new System.Windows.Forms.ToolStrip();
            this.title = new System.Windows.Forms.ToolStripLabel();
            this.btsearchf = new System.Windows.Forms.ToolStripButton();
            this.btdelete = new System.Windows.Forms.ToolStripButton();
            this.btLocation = new System.Windows.Forms.ToolStripButton();
            this.outopen = new System.Windows.Forms.ToolStripButton();
            this.inopen = new System.Windows.Forms.ToolStripButton();
            this.pan_top = new BasicPanel();
            this.pic_file = new BasicPictureBox();
            this.pic_flow = new BasicPictureBox();
            this.basicPanel1 = new BasicPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.P_MS = new BasicTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.yanshou = new BasicTextBox();
            this.worksload = new BasicTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.P_about = new BasicTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Prece = new BasicTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Projectname = new BasicTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.JName = new BasicTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.XName = new BasicTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.WorksName = new BasicTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Headtool.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd_flow)).BeginInit();
            this.basicPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).BeginInit();
            this.Filetool.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_flow)).BeginInit();
            this.basicPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // Headtool
            // 
            this.Headtool.BackColor = System.Drawing.Color.Transparent;
            this.Headtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btOK,
            this.toolStripButton1,
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Headtool.Size = new System.Drawing.Size(789, 25);
            this.Headtool.TabIndex = 52;
            this.Headtool.Text = "toolStrip1";
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(52, 22);
            this.btOK.Text = "通过";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::BrameTo.Properties.Resources.arrow_left;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton1.Text = "驳回";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btClose
            // 
            this.btClose.Image = global::BrameTo.Properties.Resources.delete;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(52, 22);
            this.btClose.Text = "关闭";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // basicPanel2
            // 
            this.basicPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.basicPanel2.Controls.Add(this.Grd_flow);
            this.basicPanel2.Controls.Add(this.basicPanel3);
            this.basicPanel2.Controls.Add(this.pan_top);
            this.basicPanel2.Location = new System.Drawing.Point(3, 370);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(786, 179);
            this.basicPanel2.TabIndex = 55;
            // 
            // Grd_flow
            // 
            this.Grd_flow.AllowUserToAddRows = false;
            this.Grd_flow.AllowUserToDeleteRows = false;
            this.Grd_flow.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Grd_flow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grd_flow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clflowID,
            this.Column6,
            this.Column8,
            this.Column9,
            this.Column2,
            this.Column7,
            this.Column1,
            this.Column11,
            this.Column12});
            this.Grd_flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd_flow.GridColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Grd_flow.Location = new System.Drawing.Point(0, 26);
            this.Grd_flow.Name = "Grd_flow";
            this.Grd_flow.ReadOnly = true;
            this.Grd_flow.RowTemplate.Height = 23;
            this.Grd_flow.Size = new System.Drawing.Size(786, 153);
            this.Grd_flow.TabIndex = 86;
            // 
            // clflowID
            // 
            this.clflowID.DataPropertyName = "flowID";
            this.clflowID.HeaderText = "Column6";
            this.clflowID.Name = "clflowID";
            this.clflowID.ReadOnly = true;
            this.clflowID.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "WorksName";
            this.Column6.HeaderText = "任务名称";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 250;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "flow_Level";
            this.Column8.HeaderText = "任务阶段";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "flow_name";
            this.Column9.HeaderText = "操作人";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 70;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "flow_type";
            this.Column2.HeaderText = "内容类别";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "flow_about";
            this.Column7.HeaderText = "任务内容";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 250;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "flow_done";
            this.Column1.HeaderText = "完成率";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 70;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "flow_start";
            this.Column11.HeaderText = "开始时间";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            this.Column11.Width = 140;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "flow_end";
            this.Column12.HeaderText = "完成时间";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 140;
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.grdFile);
            this.basicPanel3.Controls.Add(this.Filetool);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel3.Location = new System.Drawing.Point(0, 26);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(786, 153);
            this.basicPanel3.TabIndex = 85;
            // 
            // grdFile
            // 
            this.grdFile.AllowUserToAddRows = false;
            this.grdFile.AllowUserToDeleteRows = false;
            this.grdFile.AllowUserToResizeRows = false;
            this.grdFile.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climage,
            this.clfileid,
            this.clfilepath,
            this.clty,
            this.clfilename,
            this.clfiledirverPath});
            this.grdFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdFile.Location = new System.Drawing.Point(0, 25);
            this.grdFile.Name = "grdFile";
            this.grdFile.ReadOnly = true;
            this.grdFile.RowHeadersVisible = false;
            this.grdFile.RowTemplate.Height = 23;
            this.grdFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFile.Size = new System.Drawing.Size(786, 128);
            this.grdFile.TabIndex = 54;
            this.grdFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFile_CellClick);
            // 
            // climage
            // 
            this.climage.DataPropertyName = "imageicon";
            this.climage.HeaderText = "";
            this.climage.MinimumWidth = 20;
            this.climage.Name = "climage";
            this.climage.ReadOnly = true;
            this.climage.Width = 20;
            // 
            // clfileid
            // 
            this.clfileid.DataPropertyName = "file_id";
            this.clfileid.HeaderText = "file_id";
            this.clfileid.Name = "clfileid";
            this.clfileid.ReadOnly = true;
            this.clfileid.Visible = false;
            // 
            // clfilepath
            // 
            this.clfilepath.DataPropertyName = "file_path";
            this.clfilepath.HeaderText = "file_path";
            this.clfilepath.Name = "clfilepath";
            this.clfilepath.ReadOnly = true;
            this.clfilepath.Visible = false;
            // 
            // clty
            // 
            this.clty.DataPropertyName = "ty";
            this.clty.HeaderText = "ty";
            this.clty.Name = "clty";
            this.clty.ReadOnly = true;
            this.clty.Visible = false;
            // 
            // clfilename
            // 
            this.clfilename.DataPropertyName = "file_name";
            this.clfilename.HeaderText = "文件名称";
            this.clfilename.Name = "clfilename";
            this.clfilename.ReadOnly = true;
            this.clfilename.Width = 420;
            // 
            // clfiledirverPath
            // 
            this.clfiledirverPath.DataPropertyName = "file_dirverPath";
            this.clfiledirverPath.HeaderText = "文件路径";
            this.clfiledirverPath.Name = "clfiledirverPath";
            this.clfiledirverPath.ReadOnly = true;
            this.clfiledirverPath.Width = 366;
            // 
            // Filetool
            // 
            this.Filetool.BackColor = System.Drawing.Color.Transparent;
            this.Filetool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Filetool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.title,
            this.btsearchf,
            this.btdelete,
            this.btLocation,
            this.outopen,
            this.inopen});
            this.Filetool.Location = new System.Drawing.Point(0, 0);
            this.Filetool.Name = "Filetool";
            this.Filetool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Filetool.Size = new System.Drawing.Size(786, 25);
            this.Filetool.TabIndex = 53;
            this.Filetool.Text = "toolStrip1";
            // 
            // title
            // 
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(59, 22);
            this.title.Text = "添加附件:";
            // 
            // btsearchf
            // 
            this.btsearchf.Image = global::BrameTo.Properties.Resources.accept;
            this.btsearchf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btsearchf.Name = "btsearchf";
            this.btsearchf.Size = new System.Drawing.Size(76, 22);
            this.btsearchf.Text = "选取文件";
            this.btsearchf.Click += new System.EventHandler(this.btsearchf_Click_2);
            // 
            // btdelete
            // 
            this.btdelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btdelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btdelete.Name = "btdelete";
            this.btdelete.Size = new System.Drawing.Size(52, 22);
            this.btdelete.Text = "删除";
            this.btdelete.Click += new System.EventHandler(this.btdelete_Click);
            // 
            // btLocation
            // 
            this.btLocation.Enabled = false;
            this.btLocation.Image = global::BrameTo.Properties.Resources.application_get;
            this.btLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLocation.Name = "btLocation";
            this.btLocation.Size = new System.Drawing.Size(52, 22);
            this.btLocation.Text = "定位";
            this.btLocation.Click += new System.EventHandler(this.btLocation_Click);
            // 
            // outopen
            // 
            this.outopen.Enabled = false;
            this.outopen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.outopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outopen.Name = "outopen";
            this.outopen.Size = new System.Drawing.Size(52, 22);
            this.outopen.Text = "打开";
            this.outopen.Click += new System.EventHandler(this.outopen_Click);
            // 
            // inopen
            // 
            this.inopen.Enabled = false;
            this.inopen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.inopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.inopen.Name = "inopen";
            this.inopen.Size = new System.Drawing.Size(52, 22);
            this.inopen.Text = "预览";
            this.inopen.Click += new System.EventHandler(this.inopen_Click);
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_file);
            this.pan_top.Controls.Add(this.pic_flow);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(786, 26);
            this.pan_top.TabIndex = 84;
            // 
            // pic_file
            // 
            this.pic_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_file.BackgroundImage")));
            this.pic_file.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_file.IfClick = false;
            this.pic_file.Location = new System.Drawing.Point(86, 0);
            this.pic_file.Name = "pic_file";
            this.pic_file.Size = new System.Drawing.Size(86, 26);
            this.pic_file.TabIndex = 10;
            this.pic_file.TabStop = false;
            this.pic_file.Texts = "关联图档";
            this.pic_file.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_file.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_file.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_flow
            // 
            this.pic_flow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_flow.BackgroundImage")));
            this.pic_flow.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_flow.IfClick = false;
            this.pic_flow.Location = new System.Drawing.Point(0, 0);
            this.pic_flow.Name = "pic_flow";
            this.pic_flow.Size = new System.Drawing.Size(86, 26);
            this.pic_flow.TabIndex = 9;
            this.pic_flow.TabStop = false;
            this.pic_flow.Texts = "任务记录";
            this.pic_flow.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_flow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_flow.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.label9);
            this.basicPanel1.Controls.Add(this.P_MS);
            this.basicPanel1.Controls.Add(this.label8);
            this.basicPanel1.Controls.Add(this.numericUpDown1);
            this.basicPanel1.Controls.Add(this.label7);
            this.basicPanel1.Controls.Add(this.label6);
            this.basicPanel1.Controls.Add(this.yanshou);
            this.basicPanel1.Controls.Add(this.worksload);
            this.basicPanel1.Controls.Add(this.label11);
            this.basicPanel1.Controls.Add(this.P_about);
            this.basicPanel1.Controls.Add(this.label10);
            this.basicPanel1.Controls.Add(this.Prece);
            this.basicPanel1.Controls.Add(this.label5);
            this.basicPanel1.Controls.Add(this.Projectname);
            this.basicPanel1.Controls.Add(this.label4);
            this.basicPanel1.Controls.Add(this.JName);
            this.basicPanel1.Controls.Add(this.label3);
            this.basicPanel1.Controls.Add(this.XName);
            this.basicPanel1.Controls.Add(this.label2);
            this.basicPanel1.Controls.Add(this.WorksName);
            this.basicPanel1.Controls.Add(this.label1);
            this.basicPanel1.Location = new System.Drawing.Point(3, 28);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(783, 336);
            this.basicPanel1.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(47, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 125;
            this.label9.Text = "* 进度反馈：";
            // 
            // P_MS
            // 
            this.P_MS.BackColor = System.Drawing.Color.Transparent;
            this.P_MS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_MS.IfWordWrap = false;
            this.P_MS.IsPass = false;
            this.P_MS.Location = new System.Drawing.Point(141, 133);
            this.P_MS.Multi = true;
            this.P_MS.Name = "P_MS";
            this.P_MS.ReadOn = false;
            this.P_MS.Size = new System.Drawing.Size(594, 55);
            this.P_MS.TabIndex = 124;
            this.P_MS.Texts = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(267, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 121;
            this.label8.Text = "%";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(141, 103);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown1.TabIndex = 120;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(47, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 119;
            this.label7.Text = "* 完成率：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 271);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 83;
            this.label6.Text = "* 审核意见：";
            // 
            // yanshou
            // 
            this.yanshou.BackColor = System.Drawing.Color.Transparent;
            this.yanshou.Enabled = false;
            this.yanshou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yanshou.IfWordWrap = false;
            this.yanshou.IsPass = false;
            this.yanshou.Location = new System.Drawing.Point(141, 201);
            this.yanshou.Multi = true;
            this.yanshou.Name = "yanshou";
            this.yanshou.ReadOn = false;
            this.yanshou.Size = new System.Drawing.Size(594, 55);
            this.yanshou.TabIndex = 97;
            this.yanshou.Texts = "";
            // 
            // worksload
            // 
            this.worksload.BackColor = System.Drawing.Color.Transparent;
            this.worksload.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.worksload.IfWordWrap = false;
            this.worksload.IsPass = false;
            this.worksload.Location = new System.Drawing.Point(497, 11);
            this.worksload.Multi = false;
            this.worksload.Name = "worksload";
            this.worksload.ReadOn = false;
            this.worksload.Size = new System.Drawing.Size(238, 22);
            this.worksload.TabIndex = 96;
            this.worksload.Texts = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(398, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 12);
            this.label11.TabIndex = 95;
            this.label11.Text = "* 预计工作量/天：";
            // 
            // P_about
            // 
            this.P_about.BackColor = System.Drawing.Color.Transparent;
            this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_about.IfWordWrap = false;
            this.P_about.IsPass = false;
            this.P_about.Location = new System.Drawing.Point(141, 267);
            this.P_about.Multi = true;
            this.P_about.Name = "P_about";
            this.P_about.ReadOn = false;
            this.P_about.Size = new System.Drawing.Size(594, 55);
            this.P_about.TabIndex = 94;
            this.P_about.Texts = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(47, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 93;
            this.label10.Text = "* 任务描述：";
            // 
            // Prece
            // 
            this.Prece.BackColor = System.Drawing.Color.Transparent;
            this.Prece.Enabled = false;
            this.Prece.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Prece.IfWordWrap = false;
            this.Prece.IsPass = false;
            this.Prece.Location = new System.Drawing.Point(497, 76);
            this.Prece.Multi = false;
            this.Prece.Name = "Prece";
            this.Prece.ReadOn = false;
            this.Prece.Size = new System.Drawing.Size(238, 22);
            this.Prece.TabIndex = 92;
            this.Prece.Texts = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(399, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 91;
            this.label5.Text = "* 优先级：";
            // 
            // Projectname
            // 
            this.Projectname.BackColor = System.Drawing.Color.Transparent;
            this.Projectname.Enabled = false;
            this.Projectname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Projectname.IfWordWrap = false;
            this.Projectname.IsPass = false;
            this.Projectname.Location = new System.Drawing.Point(141, 76);
            this.Projectname.Multi = false;
            this.Projectname.Name = "Projectname";
            this.Projectname.ReadOn = false;
            this.Projectname.Size = new System.Drawing.Size(238, 22);
            this.Projectname.TabIndex = 90;
            this.Projectname.Texts = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 89;
            this.label4.Text = "* 项目类型：";
            // 
            // JName
            // 
            this.JName.BackColor = System.Drawing.Color.Transparent;
            this.JName.Enabled = false;
            this.JName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.JName.IfWordWrap = false;
            this.JName.IsPass = false;
            this.JName.Location = new System.Drawing.Point(497, 41);
            this.JName.Multi = false;
            this.JName.Name = "JName";
            this.JName.ReadOn = false;
            this.JName.Size = new System.Drawing.Size(238, 22);
            this.JName.TabIndex = 88;
            this.JName.Texts = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(399, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 87;
            this.label3.Text = "* 所属节点：";
            // 
            // XName
            // 
            this.XName.BackColor = System.Drawing.Color.Transparent;
            this.XName.Enabled = false;
            this.XName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XName.IfWordWrap = false;
            this.XName.IsPass = false;
            this.XName.Location = new System.Drawing.Point(141, 41);
            this.XName.Multi = false;
            this.XName.Name = "XName";
            this.XName.ReadOn = false;
            this.XName.Size = new System.Drawing.Size(238, 22);
            this.XName.TabIndex = 86;
            this.XName.Texts = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 85;
            this.label2.Text = "* 所属项目：";
            // 
            // WorksName
            // 
            this.WorksName.BackColor = System.Drawing.Color.Transparent;
            this.WorksName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WorksName.IfWordWrap = false;
            this.WorksName.IsPass = false;
            this.WorksName.Location = new System.Drawing.Point(141, 11);
            this.WorksName.Multi = false;
            this.WorksName.Name = "WorksName";
            this.WorksName.ReadOn = false;
            this.WorksName.Size = new System.Drawing.Size(238, 22);
            this.WorksName.TabIndex = 84;
            this.WorksName.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 83;
            this.label1.Text = "* 任务名称：";
            // 
            // check
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.Controls.Add(this.Headtool);
            this.Name = "check";
            this.Size = new System.Drawing.Size(789, 552);
            this.Load += new System.EventHandler(this.feedback_Load);
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd_flow)).EndInit();
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).EndInit();
            this.Filetool.ResumeLayout(false);
            this.Filetool.PerformLayout();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_flow)).EndInit();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Headtool;
       
        private System.Windows.Forms.ToolStripButton btClose;
        private BasicPanel basicPanel1;
        private BasicTextBox yanshou;
        private BasicTextBox worksload;
        private System.Windows.Forms.Label label11;
        private BasicTextBox P_about;
        private System.Windows.Forms.Label label10;
        private BasicTextBox Prece;
        private System.Windows.Forms.Label label5;
        private BasicTextBox Projectname;
        private System.Windows.Forms.Label label4;
        private BasicTextBox JName;
        private System.Windows.Forms.Label label3;
        private BasicTextBox XName;
        private System.Windows.Forms.Label label2;
        private BasicTextBox WorksName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label7;
        private BasicPanel basicPanel2;
        private System.Windows.Forms.DataGridView Grd_flow;
        private BasicPanel basicPanel3;
        private System.Windows.Forms.DataGridView grdFile;
        private System.Windows.Forms.DataGridViewImageColumn climage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfilepath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfilename;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfiledirverPath;
        private System.Windows.Forms.ToolStrip Filetool;
        private System.Windows.Forms.ToolStripLabel title;
        private System.Windows.Forms.ToolStripButton btsearchf;
        private System.Windows.Forms.ToolStripButton btdelete;
        private System.Windows.Forms.ToolStripButton btLocation;
        private System.Windows.Forms.ToolStripButton outopen;
        private System.Windows.Forms.ToolStripButton inopen;
        private BasicPanel pan_top;
        private BasicPictureBox pic_file;
        private BasicPictureBox pic_flow;
        private System.Windows.Forms.Label label9;
        private BasicTextBox P_MS;
        private System.Windows.Forms.DataGridViewTextBoxColumn clflowID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
    }
}
