namespace BrameTo.Project
{
    partial class feedback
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(feedback));
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.basicPanel2 = new BasicPanel();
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
            this.basicPanel1 = new BasicPanel();
            this.yanshou = new BasicTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.worksload = new BasicTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.P_about = new BasicTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.basicButton1 = new BasicButton();
            this.audit = new BasicTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.basicButton3 = new BasicButton();
            this.respon = new BasicTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Pend = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.Pstar = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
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
            this.basicPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).BeginInit();
            this.Filetool.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).BeginInit();
            this.basicPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.Headtool.Size = new System.Drawing.Size(793, 25);
            this.Headtool.TabIndex = 52;
            this.Headtool.Text = "toolStrip1";
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(52, 22);
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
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
            this.basicPanel2.Controls.Add(this.basicPanel3);
            this.basicPanel2.Controls.Add(this.pan_top);
            this.basicPanel2.Location = new System.Drawing.Point(7, 409);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(783, 170);
            this.basicPanel2.TabIndex = 58;
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.grdFile);
            this.basicPanel3.Controls.Add(this.Filetool);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel3.Location = new System.Drawing.Point(0, 26);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(783, 144);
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
            this.grdFile.Size = new System.Drawing.Size(783, 119);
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
            this.Filetool.Size = new System.Drawing.Size(783, 25);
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
            this.btsearchf.Click += new System.EventHandler(this.btsearchf_Click);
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
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(783, 26);
            this.pan_top.TabIndex = 84;
            // 
            // pic_file
            // 
            this.pic_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_file.BackgroundImage")));
            this.pic_file.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_file.IfClick = false;
            this.pic_file.Location = new System.Drawing.Point(0, 0);
            this.pic_file.Name = "pic_file";
            this.pic_file.Size = new System.Drawing.Size(86, 26);
            this.pic_file.TabIndex = 6;
            this.pic_file.TabStop = false;
            this.pic_file.Texts = "关联图档";
            this.pic_file.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_file.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_file.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.yanshou);
            this.basicPanel1.Controls.Add(this.label12);
            this.basicPanel1.Controls.Add(this.worksload);
            this.basicPanel1.Controls.Add(this.label11);
            this.basicPanel1.Controls.Add(this.P_about);
            this.basicPanel1.Controls.Add(this.label10);
            this.basicPanel1.Controls.Add(this.basicButton1);
            this.basicPanel1.Controls.Add(this.audit);
            this.basicPanel1.Controls.Add(this.label9);
            this.basicPanel1.Controls.Add(this.basicButton3);
            this.basicPanel1.Controls.Add(this.respon);
            this.basicPanel1.Controls.Add(this.label8);
            this.basicPanel1.Controls.Add(this.Pend);
            this.basicPanel1.Controls.Add(this.label7);
            this.basicPanel1.Controls.Add(this.Pstar);
            this.basicPanel1.Controls.Add(this.label6);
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
            this.basicPanel1.Size = new System.Drawing.Size(783, 375);
            this.basicPanel1.TabIndex = 53;
            // 
            // yanshou
            // 
            this.yanshou.BackColor = System.Drawing.Color.Transparent;
            this.yanshou.Enabled = false;
            this.yanshou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yanshou.IfWordWrap = false;
            this.yanshou.IsPass = false;
            this.yanshou.Location = new System.Drawing.Point(119, 279);
            this.yanshou.Multi = true;
            this.yanshou.Name = "yanshou";
            this.yanshou.ReadOn = false;
            this.yanshou.Size = new System.Drawing.Size(624, 88);
            this.yanshou.TabIndex = 82;
            this.yanshou.Texts = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 284);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 81;
            this.label12.Text = "* 审核意见：";
            // 
            // worksload
            // 
            this.worksload.BackColor = System.Drawing.Color.Transparent;
            this.worksload.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.worksload.IfWordWrap = false;
            this.worksload.IsPass = false;
            this.worksload.Location = new System.Drawing.Point(500, 10);
            this.worksload.Multi = false;
            this.worksload.Name = "worksload";
            this.worksload.ReadOn = false;
            this.worksload.Size = new System.Drawing.Size(238, 22);
            this.worksload.TabIndex = 80;
            this.worksload.Texts = "";
            this.worksload.Leave += new System.EventHandler(this.worksload_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(401, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 12);
            this.label11.TabIndex = 79;
            this.label11.Text = "* 预计工作量/天：";
            // 
            // P_about
            // 
            this.P_about.BackColor = System.Drawing.Color.Transparent;
            this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_about.IfWordWrap = false;
            this.P_about.IsPass = false;
            this.P_about.Location = new System.Drawing.Point(119, 180);
            this.P_about.Multi = true;
            this.P_about.Name = "P_about";
            this.P_about.ReadOn = false;
            this.P_about.Size = new System.Drawing.Size(624, 93);
            this.P_about.TabIndex = 78;
            this.P_about.Texts = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 77;
            this.label10.Text = "* 任务描述：";
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(678, 146);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(60, 21);
            this.basicButton1.TabIndex = 76;
            this.basicButton1.Texts = "选择";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // audit
            // 
            this.audit.BackColor = System.Drawing.Color.Transparent;
            this.audit.Enabled = false;
            this.audit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.audit.IfWordWrap = false;
            this.audit.IsPass = false;
            this.audit.Location = new System.Drawing.Point(500, 145);
            this.audit.Multi = false;
            this.audit.Name = "audit";
            this.audit.ReadOn = false;
            this.audit.Size = new System.Drawing.Size(172, 22);
            this.audit.TabIndex = 75;
            this.audit.Texts = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(402, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 74;
            this.label9.Text = "* 审核人：";
            // 
            // basicButton3
            // 
            this.basicButton3.BackColor = System.Drawing.Color.Transparent;
            this.basicButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton3.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton3.Location = new System.Drawing.Point(297, 142);
            this.basicButton3.Name = "basicButton3";
            this.basicButton3.Size = new System.Drawing.Size(60, 21);
            this.basicButton3.TabIndex = 73;
            this.basicButton3.Texts = "选择";
            this.basicButton3.Click += new System.EventHandler(this.basicButton3_Click);
            // 
            // respon
            // 
            this.respon.BackColor = System.Drawing.Color.Transparent;
            this.respon.Enabled = false;
            this.respon.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.respon.IfWordWrap = false;
            this.respon.IsPass = false;
            this.respon.Location = new System.Drawing.Point(119, 142);
            this.respon.Multi = false;
            this.respon.Name = "respon";
            this.respon.ReadOn = false;
            this.respon.Size = new System.Drawing.Size(172, 22);
            this.respon.TabIndex = 72;
            this.respon.Texts = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 71;
            this.label8.Text = "* 责任人：";
            // 
            // Pend
            // 
            this.Pend.Location = new System.Drawing.Point(500, 106);
            this.Pend.Name = "Pend";
            this.Pend.Size = new System.Drawing.Size(238, 21);
            this.Pend.TabIndex = 70;
            this.Pend.Leave += new System.EventHandler(this.Pend_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(402, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 69;
            this.label7.Text = "* 计划完成时间：";
            // 
            // Pstar
            // 
            this.Pstar.Location = new System.Drawing.Point(119, 109);
            this.Pstar.Name = "Pstar";
            this.Pstar.Size = new System.Drawing.Size(238, 21);
            this.Pstar.TabIndex = 68;
            this.Pstar.Leave += new System.EventHandler(this.Pstar_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 67;
            this.label6.Text = "* 计划开始时间：";
            // 
            // Prece
            // 
            this.Prece.BackColor = System.Drawing.Color.Transparent;
            this.Prece.Enabled = false;
            this.Prece.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Prece.IfWordWrap = false;
            this.Prece.IsPass = false;
            this.Prece.Location = new System.Drawing.Point(500, 72);
            this.Prece.Multi = false;
            this.Prece.Name = "Prece";
            this.Prece.ReadOn = false;
            this.Prece.Size = new System.Drawing.Size(238, 22);
            this.Prece.TabIndex = 66;
            this.Prece.Texts = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(402, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 65;
            this.label5.Text = "* 优先级：";
            // 
            // Projectname
            // 
            this.Projectname.BackColor = System.Drawing.Color.Transparent;
            this.Projectname.Enabled = false;
            this.Projectname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Projectname.IfWordWrap = false;
            this.Projectname.IsPass = false;
            this.Projectname.Location = new System.Drawing.Point(119, 72);
            this.Projectname.Multi = false;
            this.Projectname.Name = "Projectname";
            this.Projectname.ReadOn = false;
            this.Projectname.Size = new System.Drawing.Size(238, 22);
            this.Projectname.TabIndex = 64;
            this.Projectname.Texts = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 63;
            this.label4.Text = "* 项目类型：";
            // 
            // JName
            // 
            this.JName.BackColor = System.Drawing.Color.Transparent;
            this.JName.Enabled = false;
            this.JName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.JName.IfWordWrap = false;
            this.JName.IsPass = false;
            this.JName.Location = new System.Drawing.Point(500, 37);
            this.JName.Multi = false;
            this.JName.Name = "JName";
            this.JName.ReadOn = false;
            this.JName.Size = new System.Drawing.Size(238, 22);
            this.JName.TabIndex = 62;
            this.JName.Texts = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(402, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 61;
            this.label3.Text = "* 所属节点：";
            // 
            // XName
            // 
            this.XName.BackColor = System.Drawing.Color.Transparent;
            this.XName.Enabled = false;
            this.XName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XName.IfWordWrap = false;
            this.XName.IsPass = false;
            this.XName.Location = new System.Drawing.Point(119, 37);
            this.XName.Multi = false;
            this.XName.Name = "XName";
            this.XName.ReadOn = false;
            this.XName.Size = new System.Drawing.Size(238, 22);
            this.XName.TabIndex = 60;
            this.XName.Texts = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 59;
            this.label2.Text = "* 所属项目：";
            // 
            // WorksName
            // 
            this.WorksName.BackColor = System.Drawing.Color.Transparent;
            this.WorksName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WorksName.IfWordWrap = false;
            this.WorksName.IsPass = false;
            this.WorksName.Location = new System.Drawing.Point(119, 7);
            this.WorksName.Multi = false;
            this.WorksName.Name = "WorksName";
            this.WorksName.ReadOn = false;
            this.WorksName.Size = new System.Drawing.Size(238, 22);
            this.WorksName.TabIndex = 58;
            this.WorksName.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "* 任务名称：";
            // 
            // feedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.Controls.Add(this.Headtool);
            this.Name = "feedback";
            this.Size = new System.Drawing.Size(793, 582);
            this.Load += new System.EventHandler(this.feedback_Load);
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).EndInit();
            this.Filetool.ResumeLayout(false);
            this.Filetool.PerformLayout();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).EndInit();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Headtool;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btClose;
        private BasicPanel basicPanel1;
        private BasicPanel basicPanel2;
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
        private BasicTextBox yanshou;
        private System.Windows.Forms.Label label12;
        private BasicTextBox worksload;
        private System.Windows.Forms.Label label11;
        private BasicTextBox P_about;
        private System.Windows.Forms.Label label10;
        private BasicButton basicButton1;
        private BasicTextBox audit;
        private System.Windows.Forms.Label label9;
        private BasicButton basicButton3;
        private BasicTextBox respon;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Pend;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker Pstar;
        private System.Windows.Forms.Label label6;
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
    }
}
