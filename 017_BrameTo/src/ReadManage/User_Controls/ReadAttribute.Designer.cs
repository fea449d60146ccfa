
using BrameTo.ReadManage.WindowPopup;

namespace BrameTo.ReadManage.User_Controls
{
    partial class ReadAttribute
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadAttribute));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnltop = new System.Windows.Forms.Panel();
            this.tsProperty = new System.Windows.Forms.ToolStrip();
            this.ts_btnSelect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEditCode = new System.Windows.Forms.ToolStripButton();
            this.tsb_btnBorrow = new System.Windows.Forms.ToolStripButton();
            this.tsb_btnFastBorrow = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEditCreate = new System.Windows.Forms.ToolStripButton();
            this.tsbExcelImport = new System.Windows.Forms.ToolStripButton();
            this.tsbExcelExport = new System.Windows.Forms.ToolStripButton();
            this.trigSerch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsb_attribute = new System.Windows.Forms.ToolStripButton();
            this.pan_main = new System.Windows.Forms.Panel();
            this.panl_attributes = new BasicPanel();
            this.panl_bottom_attribute = new BasicPanel();
            this.panl_tab = new BasicPanel();
            this.pic_PageDisk = new BasicPictureBox();
            this.pic_RelevanceList = new BasicPictureBox();
            this.pic_LinkList = new BasicPictureBox();
            this.pic_PageAttribute = new BasicPictureBox();
            this.panl_main = new BasicPanel();
            this.panl_list = new BasicPanel();
            this.grv_readInfolist = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.readAttribute_right = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tm_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_FastRead = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_select = new System.Windows.Forms.ToolStripMenuItem();
            this.basicPanel2 = new BasicPanel();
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnltop.SuspendLayout();
            this.tsProperty.SuspendLayout();
            this.pan_main.SuspendLayout();
            this.panl_attributes.SuspendLayout();
            this.panl_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageAttribute)).BeginInit();
            this.panl_main.SuspendLayout();
            this.panl_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).BeginInit();
            this.readAttribute_right.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.tsProperty);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(0, 0);
            this.pnltop.Name = "pnltop";
            this.pnltop.Size = new System.Drawing.Size(830, 27);
            this.pnltop.TabIndex = 6;
            // 
            // tsProperty
            // 
            this.tsProperty.BackColor = System.Drawing.Color.Transparent;
            this.tsProperty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_btnSelect,
            this.tsbtnEdit,
            this.tsbtnEditCode,
            this.tsb_btnBorrow,
            this.tsb_btnFastBorrow,
            this.toolStripButton1,
            this.tsbtnEditCreate,
            this.tsbExcelImport,
            this.tsbExcelExport,
            this.trigSerch,
            this.txtSearch,
            this.tsb_attribute});
            this.tsProperty.Location = new System.Drawing.Point(0, 0);
            this.tsProperty.Name = "tsProperty";
            this.tsProperty.Size = new System.Drawing.Size(830, 25);
            this.tsProperty.TabIndex = 2;
            this.tsProperty.Text = "toolStrip1";
            // 
            // ts_btnSelect
            // 
            this.ts_btnSelect.Image = global::BrameTo.Properties.Resources.zoom;
            this.ts_btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_btnSelect.Name = "ts_btnSelect";
            this.ts_btnSelect.Size = new System.Drawing.Size(76, 22);
            this.ts_btnSelect.Text = "查看详细";
            this.ts_btnSelect.Click += new System.EventHandler(this.tsm_select_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.ForeColor = System.Drawing.Color.Black;
            this.tsbtnEdit.Image = global::BrameTo.Properties.Resources.application_edit;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(76, 22);
            this.tsbtnEdit.Text = "新建档案";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnEditCode
            // 
            this.tsbtnEditCode.ForeColor = System.Drawing.Color.Black;
            this.tsbtnEditCode.Image = global::BrameTo.Properties.Resources.application_form_edit;
            this.tsbtnEditCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEditCode.Name = "tsbtnEditCode";
            this.tsbtnEditCode.Size = new System.Drawing.Size(76, 22);
            this.tsbtnEditCode.Text = "修改档案";
            this.tsbtnEditCode.Click += new System.EventHandler(this.tsbtnEditCode_Click);
            // 
            // tsb_btnBorrow
            // 
            this.tsb_btnBorrow.Image = global::BrameTo.Properties.Resources.datum_basic;
            this.tsb_btnBorrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_btnBorrow.Name = "tsb_btnBorrow";
            this.tsb_btnBorrow.Size = new System.Drawing.Size(76, 22);
            this.tsb_btnBorrow.Text = "申请借阅";
            this.tsb_btnBorrow.Click += new System.EventHandler(this.tsb_btnBorrow_Click);
            // 
            // tsb_btnFastBorrow
            // 
            this.tsb_btnFastBorrow.Image = global::BrameTo.Properties.Resources.datum_more;
            this.tsb_btnFastBorrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_btnFastBorrow.Name = "tsb_btnFastBorrow";
            this.tsb_btnFastBorrow.Size = new System.Drawing.Size(76, 22);
            this.tsb_btnFastBorrow.Text = "快速借阅";
            this.tsb_btnFastBorrow.Click += new System.EventHandler(this.tsb_btnFastBorrow_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = global::BrameTo.Properties.Resources.decline;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "申请销毁";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbtnEditCreate
            // 
            this.tsbtnEditCreate.ForeColor = System.Drawing.Color.Black;
            this.tsbtnEditCreate.Image = global::BrameTo.Properties.Resources.delete;
            this.tsbtnEditCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEditCreate.Name = "tsbtnEditCreate";
            this.tsbtnEditCreate.Size = new System.Drawing.Size(76, 22);
            this.tsbtnEditCreate.Text = "快速销毁";
            this.tsbtnEditCreate.Click += new System.EventHandler(this.tsbtnEditCreate_Click);
            // 
            // tsbExcelImport
            // 
            this.tsbExcelImport.Image = global::BrameTo.Properties.Resources.database_add;
            this.tsbExcelImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExcelImport.Name = "tsbExcelImport";
            this.tsbExcelImport.Size = new System.Drawing.Size(81, 22);
            this.tsbExcelImport.Text = "导入Excel";
            this.tsbExcelImport.Click += new System.EventHandler(this.tsbExcelImport_Click);
            // 
            // tsbExcelExport
            // 
            this.tsbExcelExport.Image = global::BrameTo.Properties.Resources.database_go;
            this.tsbExcelExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExcelExport.Name = "tsbExcelExport";
            this.tsbExcelExport.Size = new System.Drawing.Size(81, 22);
            this.tsbExcelExport.Text = "导出Excel";
            this.tsbExcelExport.Click += new System.EventHandler(this.tsbExcelExport_Click);
            // 
            // trigSerch
            // 
            this.trigSerch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.trigSerch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.trigSerch.Image = global::BrameTo.Properties.Resources.zoom;
            this.trigSerch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.trigSerch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.trigSerch.Name = "trigSerch";
            this.trigSerch.Size = new System.Drawing.Size(23, 22);
            this.trigSerch.Text = "查找";
            this.trigSerch.Click += new System.EventHandler(this.trigSerch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 23);
            // 
            // tsb_attribute
            // 
            this.tsb_attribute.Image = global::BrameTo.Properties.Resources.vcard_add;
            this.tsb_attribute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_attribute.Name = "tsb_attribute";
            this.tsb_attribute.Size = new System.Drawing.Size(88, 21);
            this.tsb_attribute.Text = "自定义属性";
            this.tsb_attribute.Click += new System.EventHandler(this.tsb_attribute_Click);
            // 
            // pan_main
            // 
            this.pan_main.AutoScroll = true;
            this.pan_main.Controls.Add(this.panl_attributes);
            this.pan_main.Controls.Add(this.panl_main);
            this.pan_main.Controls.Add(this.pnltop);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(830, 650);
            this.pan_main.TabIndex = 14;
            // 
            // panl_attributes
            // 
            this.panl_attributes.BackColor = System.Drawing.Color.White;
            this.panl_attributes.Controls.Add(this.panl_bottom_attribute);
            this.panl_attributes.Controls.Add(this.panl_tab);
            this.panl_attributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_attributes.Location = new System.Drawing.Point(0, 424);
            this.panl_attributes.Name = "panl_attributes";
            this.panl_attributes.Size = new System.Drawing.Size(830, 226);
            this.panl_attributes.TabIndex = 38;
            this.panl_attributes.Visible = false;
            // 
            // panl_bottom_attribute
            // 
            this.panl_bottom_attribute.AutoScroll = true;
            this.panl_bottom_attribute.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_bottom_attribute.Location = new System.Drawing.Point(0, 26);
            this.panl_bottom_attribute.MinimumSize = new System.Drawing.Size(830, 200);
            this.panl_bottom_attribute.Name = "panl_bottom_attribute";
            this.panl_bottom_attribute.Size = new System.Drawing.Size(830, 200);
            this.panl_bottom_attribute.TabIndex = 40;
            // 
            // panl_tab
            // 
            this.panl_tab.BackColor = System.Drawing.Color.White;
            this.panl_tab.Controls.Add(this.pic_PageDisk);
            this.panl_tab.Controls.Add(this.pic_RelevanceList);
            this.panl_tab.Controls.Add(this.pic_LinkList);
            this.panl_tab.Controls.Add(this.pic_PageAttribute);
            this.panl_tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_tab.Location = new System.Drawing.Point(0, 0);
            this.panl_tab.Name = "panl_tab";
            this.panl_tab.Size = new System.Drawing.Size(830, 26);
            this.panl_tab.TabIndex = 39;
            // 
            // pic_PageDisk
            // 
            this.pic_PageDisk.BackColor = System.Drawing.Color.Transparent;
            this.pic_PageDisk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_PageDisk.BackgroundImage")));
            this.pic_PageDisk.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_PageDisk.IfClick = false;
            this.pic_PageDisk.Location = new System.Drawing.Point(258, 0);
            this.pic_PageDisk.Name = "pic_PageDisk";
            this.pic_PageDisk.Size = new System.Drawing.Size(86, 26);
            this.pic_PageDisk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PageDisk.TabIndex = 57;
            this.pic_PageDisk.TabStop = false;
            this.pic_PageDisk.Texts = "最近借阅";
            this.pic_PageDisk.MouseLeave += new System.EventHandler(this.pic_PageAttribute_MouseLeave);
            this.pic_PageDisk.Click += new System.EventHandler(this.pic_PageAttribute_Click);
            this.pic_PageDisk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_PageDisk.MouseEnter += new System.EventHandler(this.pic_PageAttribute_MouseEnter);
            // 
            // pic_RelevanceList
            // 
            this.pic_RelevanceList.BackColor = System.Drawing.Color.Transparent;
            this.pic_RelevanceList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_RelevanceList.BackgroundImage")));
            this.pic_RelevanceList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_RelevanceList.IfClick = false;
            this.pic_RelevanceList.Location = new System.Drawing.Point(172, 0);
            this.pic_RelevanceList.Name = "pic_RelevanceList";
            this.pic_RelevanceList.Size = new System.Drawing.Size(86, 26);
            this.pic_RelevanceList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_RelevanceList.TabIndex = 60;
            this.pic_RelevanceList.TabStop = false;
            this.pic_RelevanceList.Texts = "关联图档";
            this.pic_RelevanceList.MouseLeave += new System.EventHandler(this.pic_PageAttribute_MouseLeave);
            this.pic_RelevanceList.Click += new System.EventHandler(this.pic_PageAttribute_Click);
            this.pic_RelevanceList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_RelevanceList.MouseEnter += new System.EventHandler(this.pic_PageAttribute_MouseEnter);
            // 
            // pic_LinkList
            // 
            this.pic_LinkList.BackColor = System.Drawing.Color.Transparent;
            this.pic_LinkList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_LinkList.BackgroundImage")));
            this.pic_LinkList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LinkList.IfClick = false;
            this.pic_LinkList.Location = new System.Drawing.Point(86, 0);
            this.pic_LinkList.Name = "pic_LinkList";
            this.pic_LinkList.Size = new System.Drawing.Size(86, 26);
            this.pic_LinkList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_LinkList.TabIndex = 59;
            this.pic_LinkList.TabStop = false;
            this.pic_LinkList.Texts = "关联档案";
            this.pic_LinkList.MouseLeave += new System.EventHandler(this.pic_PageAttribute_MouseLeave);
            this.pic_LinkList.Click += new System.EventHandler(this.pic_PageAttribute_Click);
            this.pic_LinkList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_LinkList.MouseEnter += new System.EventHandler(this.pic_PageAttribute_MouseEnter);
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
            this.pic_PageAttribute.Texts = "档案属性";
            this.pic_PageAttribute.MouseLeave += new System.EventHandler(this.pic_PageAttribute_MouseLeave);
            this.pic_PageAttribute.Click += new System.EventHandler(this.pic_PageAttribute_Click);
            this.pic_PageAttribute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_PageAttribute.MouseEnter += new System.EventHandler(this.pic_PageAttribute_MouseEnter);
            // 
            // panl_main
            // 
            this.panl_main.Controls.Add(this.panl_list);
            this.panl_main.Controls.Add(this.basicPanel2);
            this.panl_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_main.Location = new System.Drawing.Point(0, 27);
            this.panl_main.Name = "panl_main";
            this.panl_main.Size = new System.Drawing.Size(830, 397);
            this.panl_main.TabIndex = 37;
            // 
            // panl_list
            // 
            this.panl_list.Controls.Add(this.grv_readInfolist);
            this.panl_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_list.Location = new System.Drawing.Point(0, 0);
            this.panl_list.Name = "panl_list";
            this.panl_list.Size = new System.Drawing.Size(830, 372);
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
            this.grv_readInfolist.ContextMenuStrip = this.readAttribute_right;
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
            this.grv_readInfolist.MultiSelect = false;
            this.grv_readInfolist.Name = "grv_readInfolist";
            this.grv_readInfolist.ReadOnly = true;
            this.grv_readInfolist.RowHeadersVisible = false;
            this.grv_readInfolist.RowTemplate.Height = 23;
            this.grv_readInfolist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_readInfolist.Size = new System.Drawing.Size(830, 372);
            this.grv_readInfolist.TabIndex = 33;
            this.grv_readInfolist.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_readInfolist_CellContentClick);
            this.grv_readInfolist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_readInfolist_CellClick);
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
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Width = 50;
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
            dataGridViewCellStyle11.Format = "g";
            dataGridViewCellStyle11.NullValue = null;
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
            dataGridViewCellStyle12.Format = "g";
            dataGridViewCellStyle12.NullValue = null;
            this.InsertTime.DefaultCellStyle = dataGridViewCellStyle12;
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
            // readAttribute_right
            // 
            this.readAttribute_right.ImeMode = System.Windows.Forms.ImeMode.On;
            this.readAttribute_right.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_Read,
            this.tm_FastRead,
            this.tm_update,
            this.tsm_select});
            this.readAttribute_right.Name = "cm_tree";
            this.readAttribute_right.Size = new System.Drawing.Size(125, 92);
            // 
            // tm_Read
            // 
            this.tm_Read.Image = global::BrameTo.Properties.Resources.folder_go;
            this.tm_Read.Name = "tm_Read";
            this.tm_Read.Size = new System.Drawing.Size(124, 22);
            this.tm_Read.Text = "申请借阅";
            this.tm_Read.Click += new System.EventHandler(this.tsb_btnBorrow_Click);
            // 
            // tm_FastRead
            // 
            this.tm_FastRead.Image = global::BrameTo.Properties.Resources.folder_go;
            this.tm_FastRead.Name = "tm_FastRead";
            this.tm_FastRead.Size = new System.Drawing.Size(124, 22);
            this.tm_FastRead.Text = "快速借阅";
            this.tm_FastRead.Click += new System.EventHandler(this.tsb_btnFastBorrow_Click);
            // 
            // tm_update
            // 
            this.tm_update.Image = global::BrameTo.Properties.Resources.folder_add;
            this.tm_update.Name = "tm_update";
            this.tm_update.Size = new System.Drawing.Size(124, 22);
            this.tm_update.Text = "档案修改";
            this.tm_update.Click += new System.EventHandler(this.tsbtnEditCode_Click);
            // 
            // tsm_select
            // 
            this.tsm_select.Image = global::BrameTo.Properties.Resources.zoom;
            this.tsm_select.Name = "tsm_select";
            this.tsm_select.Size = new System.Drawing.Size(124, 22);
            this.tsm_select.Text = "查看详细";
            this.tsm_select.Click += new System.EventHandler(this.tsm_select_Click);
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.toolStrip1);
            this.basicPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.basicPanel2.Location = new System.Drawing.Point(0, 372);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(830, 25);
            this.basicPanel2.TabIndex = 36;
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
            this.toolStrip1.Size = new System.Drawing.Size(830, 25);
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
            this.txtPage.Text = "14";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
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
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            // 
            // ReadAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ReadAttribute";
            this.Size = new System.Drawing.Size(830, 650);
            this.Load += new System.EventHandler(this.ReadAttribute_Load);
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            this.tsProperty.ResumeLayout(false);
            this.tsProperty.PerformLayout();
            this.pan_main.ResumeLayout(false);
            this.panl_attributes.ResumeLayout(false);
            this.panl_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RelevanceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LinkList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PageAttribute)).EndInit();
            this.panl_main.ResumeLayout(false);
            this.panl_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_readInfolist)).EndInit();
            this.readAttribute_right.ResumeLayout(false);
            this.basicPanel2.ResumeLayout(false);
            this.basicPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnltop;
        private System.Windows.Forms.ToolStrip tsProperty;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnEditCode;
        private System.Windows.Forms.ToolStripButton tsbtnEditCreate;
        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.ToolStripButton tsb_btnFastBorrow;
        private System.Windows.Forms.ToolStripButton tsb_btnBorrow;
        private BasicPanel panl_list;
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
        private BasicPanel basicPanel2;
        private BasicPanel panl_main;
        private BasicPanel panl_attributes;
        private BasicPanel panl_tab;
        private BasicPictureBox pic_PageDisk;
        public BasicPictureBox pic_RelevanceList;
        public BasicPictureBox pic_LinkList;
        private BasicPictureBox pic_PageAttribute;
        private BasicPanel panl_bottom_attribute;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton trigSerch;
        private System.Windows.Forms.ContextMenuStrip readAttribute_right;
        private System.Windows.Forms.ToolStripMenuItem tm_update;
        private System.Windows.Forms.ToolStripMenuItem tm_Read;
        private System.Windows.Forms.ToolStripMenuItem tm_FastRead;
        private System.Windows.Forms.ToolStripButton tsbExcelImport;
        private System.Windows.Forms.ToolStripButton tsbExcelExport;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem tsm_select;
        private System.Windows.Forms.ToolStripButton ts_btnSelect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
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
        public System.Windows.Forms.DataGridView grv_readInfolist;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton tsb_attribute;
    }
}
