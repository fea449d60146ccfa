namespace BrameTo.ReadManage.User_Controls
{
    partial class ReadInfoSearch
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.basicPanel1 = new BasicPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.cbReadState = new System.Windows.Forms.ComboBox();
            this.LinkButtonSearch = new BasicButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInsertAuthor = new BasicTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbReadType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileCode = new BasicTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFileName = new BasicTextBox();
            this.lbtnAddPath = new BasicIconButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRollType = new BasicTextBox();
            this.basicPanel2 = new BasicPanel();
            this.panl_main = new BasicPanel();
            this.panl_list = new BasicPanel();
            this.grv_readInfolist = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ReadNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadLendSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadScrappedSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InserAuthor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadState1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InserAuthor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollFiles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadSum1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicPanel3 = new BasicPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSumPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.txtRollTypeId = new System.Windows.Forms.Label();
            this.basicPanel1.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            this.panl_main.SuspendLayout();
            this.panl_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).BeginInit();
            this.basicPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.txtRollTypeId);
            this.basicPanel1.Controls.Add(this.label6);
            this.basicPanel1.Controls.Add(this.cbReadState);
            this.basicPanel1.Controls.Add(this.LinkButtonSearch);
            this.basicPanel1.Controls.Add(this.label4);
            this.basicPanel1.Controls.Add(this.txtInsertAuthor);
            this.basicPanel1.Controls.Add(this.label3);
            this.basicPanel1.Controls.Add(this.cbReadType);
            this.basicPanel1.Controls.Add(this.label1);
            this.basicPanel1.Controls.Add(this.txtFileCode);
            this.basicPanel1.Controls.Add(this.label5);
            this.basicPanel1.Controls.Add(this.txtFileName);
            this.basicPanel1.Controls.Add(this.lbtnAddPath);
            this.basicPanel1.Controls.Add(this.label2);
            this.basicPanel1.Controls.Add(this.txtRollType);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(868, 176);
            this.basicPanel1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(404, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 64;
            this.label6.Text = "档案状态：";
            // 
            // cbReadState
            // 
            this.cbReadState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReadState.FormattingEnabled = true;
            this.cbReadState.Location = new System.Drawing.Point(475, 90);
            this.cbReadState.Name = "cbReadState";
            this.cbReadState.Size = new System.Drawing.Size(91, 20);
            this.cbReadState.TabIndex = 63;
            // 
            // LinkButtonSearch
            // 
            this.LinkButtonSearch.BackColor = System.Drawing.Color.Transparent;
            this.LinkButtonSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LinkButtonSearch.ForeColor = System.Drawing.Color.DarkBlue;
            this.LinkButtonSearch.Location = new System.Drawing.Point(309, 138);
            this.LinkButtonSearch.Name = "LinkButtonSearch";
            this.LinkButtonSearch.Size = new System.Drawing.Size(143, 23);
            this.LinkButtonSearch.TabIndex = 58;
            this.LinkButtonSearch.Texts = "搜索";
            this.LinkButtonSearch.Click += new System.EventHandler(this.LinkButtonSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 61;
            this.label4.Text = "档案作者：";
            // 
            // txtInsertAuthor
            // 
            this.txtInsertAuthor.BackColor = System.Drawing.Color.Transparent;
            this.txtInsertAuthor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInsertAuthor.IfWordWrap = false;
            this.txtInsertAuthor.IsPass = false;
            this.txtInsertAuthor.Location = new System.Drawing.Point(118, 90);
            this.txtInsertAuthor.Multi = false;
            this.txtInsertAuthor.Name = "txtInsertAuthor";
            this.txtInsertAuthor.ReadOn = false;
            this.txtInsertAuthor.Size = new System.Drawing.Size(213, 22);
            this.txtInsertAuthor.TabIndex = 62;
            this.txtInsertAuthor.Texts = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(404, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 60;
            this.label3.Text = "档案类型：";
            // 
            // cbReadType
            // 
            this.cbReadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReadType.FormattingEnabled = true;
            this.cbReadType.Location = new System.Drawing.Point(475, 54);
            this.cbReadType.Name = "cbReadType";
            this.cbReadType.Size = new System.Drawing.Size(91, 20);
            this.cbReadType.TabIndex = 59;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 53;
            this.label1.Text = "档案名称：";
            // 
            // txtFileCode
            // 
            this.txtFileCode.BackColor = System.Drawing.Color.Transparent;
            this.txtFileCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFileCode.IfWordWrap = false;
            this.txtFileCode.IsPass = false;
            this.txtFileCode.Location = new System.Drawing.Point(475, 21);
            this.txtFileCode.Multi = false;
            this.txtFileCode.Name = "txtFileCode";
            this.txtFileCode.ReadOn = false;
            this.txtFileCode.Size = new System.Drawing.Size(140, 22);
            this.txtFileCode.TabIndex = 54;
            this.txtFileCode.Texts = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(404, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "档案编码：";
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.Transparent;
            this.txtFileName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFileName.IfWordWrap = false;
            this.txtFileName.IsPass = false;
            this.txtFileName.Location = new System.Drawing.Point(118, 21);
            this.txtFileName.Multi = false;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOn = false;
            this.txtFileName.Size = new System.Drawing.Size(213, 22);
            this.txtFileName.TabIndex = 55;
            this.txtFileName.Texts = "";
            // 
            // lbtnAddPath
            // 
            this.lbtnAddPath.BackColor = System.Drawing.Color.Transparent;
            this.lbtnAddPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lbtnAddPath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtnAddPath.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbtnAddPath.Icon = global::BrameTo.Properties.Resources.add;
            this.lbtnAddPath.Location = new System.Drawing.Point(276, 54);
            this.lbtnAddPath.MaximumSize = new System.Drawing.Size(55, 23);
            this.lbtnAddPath.MinimumSize = new System.Drawing.Size(55, 23);
            this.lbtnAddPath.Name = "lbtnAddPath";
            this.lbtnAddPath.Size = new System.Drawing.Size(55, 23);
            this.lbtnAddPath.TabIndex = 57;
            this.lbtnAddPath.Texts = "添加";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "档案分类：";
            // 
            // txtRollType
            // 
            this.txtRollType.BackColor = System.Drawing.Color.Transparent;
            this.txtRollType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRollType.IfWordWrap = false;
            this.txtRollType.IsPass = false;
            this.txtRollType.Location = new System.Drawing.Point(118, 54);
            this.txtRollType.Multi = false;
            this.txtRollType.Name = "txtRollType";
            this.txtRollType.ReadOn = true;
            this.txtRollType.Size = new System.Drawing.Size(152, 22);
            this.txtRollType.TabIndex = 56;
            this.txtRollType.Texts = "";
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.panl_main);
            this.basicPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel2.Location = new System.Drawing.Point(0, 176);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(868, 420);
            this.basicPanel2.TabIndex = 1;
            // 
            // panl_main
            // 
            this.panl_main.Controls.Add(this.panl_list);
            this.panl_main.Controls.Add(this.basicPanel3);
            this.panl_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_main.Location = new System.Drawing.Point(0, 0);
            this.panl_main.Name = "panl_main";
            this.panl_main.Size = new System.Drawing.Size(868, 397);
            this.panl_main.TabIndex = 38;
            // 
            // panl_list
            // 
            this.panl_list.Controls.Add(this.grv_readInfolist);
            this.panl_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_list.Location = new System.Drawing.Point(0, 0);
            this.panl_list.Name = "panl_list";
            this.panl_list.Size = new System.Drawing.Size(868, 372);
            this.panl_list.TabIndex = 35;
            // 
            // grv_readInfolist
            // 
            this.grv_readInfolist.AllowUserToAddRows = false;
            this.grv_readInfolist.AllowUserToDeleteRows = false;
            this.grv_readInfolist.AllowUserToResizeRows = false;
            this.grv_readInfolist.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_readInfolist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grv_readInfolist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ID,
            this.ReadNo,
            this.ReadName,
            this.ReadType,
            this.RollType,
            this.ReadState,
            this.ReadSum,
            this.ReadLendSum,
            this.ReadScrappedSum,
            this.InserAuthor,
            this.UpdateTime,
            this.InsertTime,
            this.ReadInfo,
            this.RollInfo,
            this.ReadState1,
            this.InserAuthor1,
            this.RollType1,
            this.RollFiles,
            this.ReadSum1,
            this.ReadDescribe});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grv_readInfolist.DefaultCellStyle = dataGridViewCellStyle2;
            this.grv_readInfolist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grv_readInfolist.GridColor = System.Drawing.Color.White;
            this.grv_readInfolist.Location = new System.Drawing.Point(0, 0);
            this.grv_readInfolist.Name = "grv_readInfolist";
            this.grv_readInfolist.ReadOnly = true;
            this.grv_readInfolist.RowHeadersVisible = false;
            this.grv_readInfolist.RowTemplate.Height = 23;
            this.grv_readInfolist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_readInfolist.Size = new System.Drawing.Size(868, 372);
            this.grv_readInfolist.TabIndex = 33;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 50F;
            this.Column1.HeaderText = "全选";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.TrueValue = "";
            this.Column1.Width = 50;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.FillWeight = 23F;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 23;
            // 
            // ReadNo
            // 
            this.ReadNo.DataPropertyName = "ReadNo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.ReadNo.HeaderText = "档案编号";
            this.ReadNo.Name = "ReadNo";
            this.ReadNo.ReadOnly = true;
            // 
            // ReadName
            // 
            this.ReadName.DataPropertyName = "ReadName";
            this.ReadName.FillWeight = 240F;
            this.ReadName.HeaderText = "档案名称";
            this.ReadName.Name = "ReadName";
            this.ReadName.ReadOnly = true;
            this.ReadName.Width = 240;
            // 
            // ReadType
            // 
            this.ReadType.DataPropertyName = "ReadType";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadType.DefaultCellStyle = dataGridViewCellStyle4;
            this.ReadType.FillWeight = 70F;
            this.ReadType.HeaderText = "档案类型";
            this.ReadType.Name = "ReadType";
            this.ReadType.ReadOnly = true;
            this.ReadType.Width = 70;
            // 
            // RollType
            // 
            this.RollType.DataPropertyName = "TName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.RollType.DefaultCellStyle = dataGridViewCellStyle5;
            this.RollType.HeaderText = "卷分类";
            this.RollType.Name = "RollType";
            this.RollType.ReadOnly = true;
            // 
            // ReadState
            // 
            this.ReadState.DataPropertyName = "ReadStateC";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadState.DefaultCellStyle = dataGridViewCellStyle6;
            this.ReadState.FillWeight = 89F;
            this.ReadState.HeaderText = "档案状态";
            this.ReadState.Name = "ReadState";
            this.ReadState.ReadOnly = true;
            this.ReadState.Width = 89;
            // 
            // ReadSum
            // 
            this.ReadSum.DataPropertyName = "SSum";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadSum.DefaultCellStyle = dataGridViewCellStyle7;
            this.ReadSum.FillWeight = 89F;
            this.ReadSum.HeaderText = "档案剩余数量";
            this.ReadSum.Name = "ReadSum";
            this.ReadSum.ReadOnly = true;
            this.ReadSum.Width = 89;
            // 
            // ReadLendSum
            // 
            this.ReadLendSum.DataPropertyName = "ReadLendSum";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadLendSum.DefaultCellStyle = dataGridViewCellStyle8;
            this.ReadLendSum.HeaderText = "借出数量";
            this.ReadLendSum.Name = "ReadLendSum";
            this.ReadLendSum.ReadOnly = true;
            // 
            // ReadScrappedSum
            // 
            this.ReadScrappedSum.DataPropertyName = "ReadScrappedSum";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReadScrappedSum.DefaultCellStyle = dataGridViewCellStyle9;
            this.ReadScrappedSum.HeaderText = "销毁数量";
            this.ReadScrappedSum.Name = "ReadScrappedSum";
            this.ReadScrappedSum.ReadOnly = true;
            // 
            // InserAuthor
            // 
            this.InserAuthor.DataPropertyName = "IName";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.InserAuthor.DefaultCellStyle = dataGridViewCellStyle10;
            this.InserAuthor.HeaderText = "录入员";
            this.InserAuthor.Name = "InserAuthor";
            this.InserAuthor.ReadOnly = true;
            // 
            // UpdateTime
            // 
            this.UpdateTime.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UpdateTime.DefaultCellStyle = dataGridViewCellStyle11;
            this.UpdateTime.FillWeight = 110F;
            this.UpdateTime.HeaderText = "修改时间";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.ReadOnly = true;
            this.UpdateTime.Width = 110;
            // 
            // InsertTime
            // 
            this.InsertTime.DataPropertyName = "InsertTime";
            this.InsertTime.HeaderText = "录入时间";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.ReadOnly = true;
            // 
            // ReadInfo
            // 
            this.ReadInfo.DataPropertyName = "ReadInfo";
            this.ReadInfo.HeaderText = "ReadInfo";
            this.ReadInfo.Name = "ReadInfo";
            this.ReadInfo.ReadOnly = true;
            this.ReadInfo.Visible = false;
            // 
            // RollInfo
            // 
            this.RollInfo.DataPropertyName = "RollInfo";
            this.RollInfo.HeaderText = "RollInfo";
            this.RollInfo.Name = "RollInfo";
            this.RollInfo.ReadOnly = true;
            this.RollInfo.Visible = false;
            // 
            // ReadState1
            // 
            this.ReadState1.DataPropertyName = "ReadState";
            this.ReadState1.HeaderText = "ReadState";
            this.ReadState1.Name = "ReadState1";
            this.ReadState1.ReadOnly = true;
            this.ReadState1.Visible = false;
            // 
            // InserAuthor1
            // 
            this.InserAuthor1.DataPropertyName = "InserAuthor";
            this.InserAuthor1.HeaderText = "InserAuthor";
            this.InserAuthor1.Name = "InserAuthor1";
            this.InserAuthor1.ReadOnly = true;
            this.InserAuthor1.Visible = false;
            // 
            // RollType1
            // 
            this.RollType1.DataPropertyName = "RollType";
            this.RollType1.HeaderText = "RollType";
            this.RollType1.Name = "RollType1";
            this.RollType1.ReadOnly = true;
            this.RollType1.Visible = false;
            // 
            // RollFiles
            // 
            this.RollFiles.DataPropertyName = "RollFiles";
            this.RollFiles.HeaderText = "RollFiles";
            this.RollFiles.Name = "RollFiles";
            this.RollFiles.ReadOnly = true;
            this.RollFiles.Visible = false;
            // 
            // ReadSum1
            // 
            this.ReadSum1.DataPropertyName = "ReadSum";
            this.ReadSum1.HeaderText = "ReadSum";
            this.ReadSum1.Name = "ReadSum1";
            this.ReadSum1.ReadOnly = true;
            this.ReadSum1.Visible = false;
            // 
            // ReadDescribe
            // 
            this.ReadDescribe.DataPropertyName = "ReadDescribe";
            this.ReadDescribe.HeaderText = "ReadDescribe";
            this.ReadDescribe.Name = "ReadDescribe";
            this.ReadDescribe.ReadOnly = true;
            this.ReadDescribe.Visible = false;
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.toolStrip1);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.basicPanel3.Location = new System.Drawing.Point(0, 372);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(868, 25);
            this.basicPanel3.TabIndex = 36;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator4,
            this.txtNum,
            this.toolStripSeparator5,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator6,
            this.lblSumPage,
            this.toolStripLabel4,
            this.txtPage,
            this.toolStripLabel5,
            this.toolStripLabel6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(868, 25);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "待办工具栏";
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
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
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
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSumPage
            // 
            this.lblSumPage.Name = "lblSumPage";
            this.lblSumPage.Size = new System.Drawing.Size(44, 22);
            this.lblSumPage.Text = "共几页";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel4.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "15";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel5.Text = "条";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel6.Text = "正在异步加载中...";
            this.toolStripLabel6.Visible = false;
            // 
            // txtRollTypeId
            // 
            this.txtRollTypeId.AutoSize = true;
            this.txtRollTypeId.Location = new System.Drawing.Point(337, 57);
            this.txtRollTypeId.Name = "txtRollTypeId";
            this.txtRollTypeId.Size = new System.Drawing.Size(0, 12);
            this.txtRollTypeId.TabIndex = 65;
            this.txtRollTypeId.Visible = false;
            // 
            // ReadInfoSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.Name = "ReadInfoSearch";
            this.Size = new System.Drawing.Size(868, 596);
            this.Load += new System.EventHandler(this.ReadInfoSearch_Load);
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            this.panl_main.ResumeLayout(false);
            this.panl_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).EndInit();
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BasicPanel basicPanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbReadState;
        private BasicButton LinkButtonSearch;
        private System.Windows.Forms.Label label4;
        private BasicTextBox txtInsertAuthor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbReadType;
        private System.Windows.Forms.Label label1;
        private BasicTextBox txtFileCode;
        private System.Windows.Forms.Label label5;
        private BasicTextBox txtFileName;
        private BasicIconButton lbtnAddPath;
        private System.Windows.Forms.Label label2;
        private BasicTextBox txtRollType;
        private BasicPanel basicPanel2;
        private BasicPanel panl_main;
        private BasicPanel panl_list;
        private System.Windows.Forms.DataGridView grv_readInfolist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadLendSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadScrappedSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn InserAuthor;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadState1;
        private System.Windows.Forms.DataGridViewTextBoxColumn InserAuthor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadSum1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadDescribe;
        private BasicPanel basicPanel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel lblSumPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.Label txtRollTypeId;
    }
}
