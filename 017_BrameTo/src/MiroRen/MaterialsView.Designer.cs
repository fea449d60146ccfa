namespace MiroRen
{
    partial class MaterialsView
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialsView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.grdMaterials = new System.Windows.Forms.DataGridView();
            this.txt_cInvCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cInvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cInvStd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_csocode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cComUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ipsQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_tdQtyd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_iInvNCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_fBZWLCB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_iWasteRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cWhCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cPersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_cDepCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_WIPType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_ReplaceFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_img = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdSelectMaterials = new System.Windows.Forms.DataGridView();
            this.cInvCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvStd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csocode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cComUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipsQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tdQtyd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWhCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iInvNCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fBZWLCB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iWasteRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDepCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WIPType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ReplaceFlag = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.img = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Materials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_left = new System.Windows.Forms.Panel();
            this.tree_Type = new HG.Controls.TreeList.TreeViewAdv();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_to = new System.Windows.Forms.Panel();
            this.basicButton1 = new BrameTo.BasicButton();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).BeginInit();
            this.panel_left.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel_to.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(873, 0);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOK,
            this.BtnCancel,
            this.AdvancedSearch,
            this.txtSearch});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(748, 33);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = ((System.Drawing.Image)(resources.GetObject("BtnOK.Image")));
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(52, 30);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(52, 30);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 30);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 33);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // grdMaterials
            // 
            this.grdMaterials.AllowUserToAddRows = false;
            this.grdMaterials.AllowUserToDeleteRows = false;
            this.grdMaterials.AllowUserToResizeRows = false;
            this.grdMaterials.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_cInvCode,
            this.txt_cInvName,
            this.txt_cInvStd,
            this.txt_csocode,
            this.txt_cComUnitName,
            this.txt_ipsQuantity,
            this.txt_tdQtyd,
            this.txt_iInvNCost,
            this.txt_fBZWLCB,
            this.txt_iWasteRate,
            this.txt_cWhCode,
            this.txt_cPersonName,
            this.txt_cDepCode,
            this.txt_WIPType,
            this.txt_ReplaceFlag,
            this.txt_img,
            this.txt_Materials_id});
            this.grdMaterials.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMaterials.Location = new System.Drawing.Point(0, 0);
            this.grdMaterials.Name = "grdMaterials";
            this.grdMaterials.ReadOnly = true;
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 23;
            this.grdMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterials.Size = new System.Drawing.Size(745, 282);
            this.grdMaterials.TabIndex = 6;
            this.grdMaterials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaterials_CellDoubleClick);
            // 
            // txt_cInvCode
            // 
            this.txt_cInvCode.DataPropertyName = "cInvCode";
            this.txt_cInvCode.HeaderText = "子件编码";
            this.txt_cInvCode.Name = "txt_cInvCode";
            this.txt_cInvCode.ReadOnly = true;
            // 
            // txt_cInvName
            // 
            this.txt_cInvName.DataPropertyName = "cInvName";
            this.txt_cInvName.HeaderText = "子件名称";
            this.txt_cInvName.Name = "txt_cInvName";
            this.txt_cInvName.ReadOnly = true;
            // 
            // txt_cInvStd
            // 
            this.txt_cInvStd.DataPropertyName = "cInvStd";
            this.txt_cInvStd.HeaderText = "规格型号";
            this.txt_cInvStd.Name = "txt_cInvStd";
            this.txt_cInvStd.ReadOnly = true;
            // 
            // txt_csocode
            // 
            this.txt_csocode.DataPropertyName = "csocode";
            dataGridViewCellStyle2.Format = "G";
            this.txt_csocode.DefaultCellStyle = dataGridViewCellStyle2;
            this.txt_csocode.HeaderText = "版本号";
            this.txt_csocode.Name = "txt_csocode";
            this.txt_csocode.ReadOnly = true;
            this.txt_csocode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txt_cComUnitName
            // 
            this.txt_cComUnitName.DataPropertyName = "cComUnitName";
            this.txt_cComUnitName.HeaderText = "主计量";
            this.txt_cComUnitName.Name = "txt_cComUnitName";
            this.txt_cComUnitName.ReadOnly = true;
            // 
            // txt_ipsQuantity
            // 
            this.txt_ipsQuantity.DataPropertyName = "ipsQuantity";
            this.txt_ipsQuantity.HeaderText = "基本用量分子";
            this.txt_ipsQuantity.Name = "txt_ipsQuantity";
            this.txt_ipsQuantity.ReadOnly = true;
            // 
            // txt_tdQtyd
            // 
            this.txt_tdQtyd.DataPropertyName = "tdQtyd";
            this.txt_tdQtyd.HeaderText = "基本用量分母";
            this.txt_tdQtyd.Name = "txt_tdQtyd";
            this.txt_tdQtyd.ReadOnly = true;
            // 
            // txt_iInvNCost
            // 
            this.txt_iInvNCost.DataPropertyName = "iInvNCost";
            this.txt_iInvNCost.HeaderText = "标准单价";
            this.txt_iInvNCost.Name = "txt_iInvNCost";
            this.txt_iInvNCost.ReadOnly = true;
            // 
            // txt_fBZWLCB
            // 
            this.txt_fBZWLCB.DataPropertyName = "fBZWLCB";
            this.txt_fBZWLCB.HeaderText = "标准物料成本";
            this.txt_fBZWLCB.Name = "txt_fBZWLCB";
            this.txt_fBZWLCB.ReadOnly = true;
            // 
            // txt_iWasteRate
            // 
            this.txt_iWasteRate.DataPropertyName = "iWasteRate";
            this.txt_iWasteRate.HeaderText = "损耗率%";
            this.txt_iWasteRate.Name = "txt_iWasteRate";
            this.txt_iWasteRate.ReadOnly = true;
            // 
            // txt_cWhCode
            // 
            this.txt_cWhCode.DataPropertyName = "cWhCode";
            this.txt_cWhCode.HeaderText = "存放仓库";
            this.txt_cWhCode.Name = "txt_cWhCode";
            this.txt_cWhCode.ReadOnly = true;
            this.txt_cWhCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txt_cPersonName
            // 
            this.txt_cPersonName.DataPropertyName = "cPersonName";
            this.txt_cPersonName.HeaderText = "库管员";
            this.txt_cPersonName.Name = "txt_cPersonName";
            this.txt_cPersonName.ReadOnly = true;
            this.txt_cPersonName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txt_cDepCode
            // 
            this.txt_cDepCode.DataPropertyName = "cDepCode";
            this.txt_cDepCode.HeaderText = "用料车间";
            this.txt_cDepCode.Name = "txt_cDepCode";
            this.txt_cDepCode.ReadOnly = true;
            this.txt_cDepCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txt_WIPType
            // 
            this.txt_WIPType.DataPropertyName = "WIPType";
            this.txt_WIPType.HeaderText = "物料类型";
            this.txt_WIPType.Name = "txt_WIPType";
            this.txt_WIPType.ReadOnly = true;
            this.txt_WIPType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txt_WIPType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_ReplaceFlag
            // 
            this.txt_ReplaceFlag.DataPropertyName = "ReplaceFlag";
            this.txt_ReplaceFlag.HeaderText = "替代标示";
            this.txt_ReplaceFlag.Name = "txt_ReplaceFlag";
            this.txt_ReplaceFlag.ReadOnly = true;
            this.txt_ReplaceFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txt_ReplaceFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_img
            // 
            this.txt_img.DataPropertyName = "img";
            this.txt_img.HeaderText = "图片";
            this.txt_img.Name = "txt_img";
            this.txt_img.ReadOnly = true;
            // 
            // txt_Materials_id
            // 
            this.txt_Materials_id.DataPropertyName = "Materials_id";
            this.txt_Materials_id.HeaderText = "Materials_id";
            this.txt_Materials_id.Name = "txt_Materials_id";
            this.txt_Materials_id.ReadOnly = true;
            this.txt_Materials_id.Visible = false;
            // 
            // grdSelectMaterials
            // 
            this.grdSelectMaterials.AllowUserToAddRows = false;
            this.grdSelectMaterials.AllowUserToDeleteRows = false;
            this.grdSelectMaterials.AllowUserToResizeRows = false;
            this.grdSelectMaterials.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelectMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSelectMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSelectMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cInvCode,
            this.cInvName,
            this.cInvStd,
            this.csocode,
            this.cComUnitName,
            this.ipsQuantity,
            this.tdQtyd,
            this.cWhCode,
            this.iInvNCost,
            this.fBZWLCB,
            this.iWasteRate,
            this.cPersonName,
            this.cDepCode,
            this.WIPType,
            this.ReplaceFlag,
            this.img,
            this.Materials_id});
            this.grdSelectMaterials.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdSelectMaterials.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdSelectMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdSelectMaterials.Location = new System.Drawing.Point(0, 281);
            this.grdSelectMaterials.Name = "grdSelectMaterials";
            this.grdSelectMaterials.RowTemplate.Height = 23;
            this.grdSelectMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSelectMaterials.Size = new System.Drawing.Size(745, 304);
            this.grdSelectMaterials.TabIndex = 7;
            this.grdSelectMaterials.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelectMaterials_CellValueChanged);
            this.grdSelectMaterials.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdSelectMaterials_CellMouseClick);
            this.grdSelectMaterials.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdSelectMaterials_EditingControlShowing);
            this.grdSelectMaterials.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdSelectMaterials_DataBindingComplete);
            // 
            // cInvCode
            // 
            this.cInvCode.DataPropertyName = "cInvCode";
            this.cInvCode.HeaderText = "子件编码";
            this.cInvCode.Name = "cInvCode";
            this.cInvCode.ReadOnly = true;
            // 
            // cInvName
            // 
            this.cInvName.DataPropertyName = "cInvName";
            this.cInvName.HeaderText = "子件名称";
            this.cInvName.Name = "cInvName";
            this.cInvName.ReadOnly = true;
            // 
            // cInvStd
            // 
            this.cInvStd.DataPropertyName = "cInvStd";
            this.cInvStd.HeaderText = "规格型号";
            this.cInvStd.Name = "cInvStd";
            this.cInvStd.ReadOnly = true;
            // 
            // csocode
            // 
            dataGridViewCellStyle4.Format = "G";
            this.csocode.DefaultCellStyle = dataGridViewCellStyle4;
            this.csocode.HeaderText = "版本号";
            this.csocode.Name = "csocode";
            this.csocode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cComUnitName
            // 
            this.cComUnitName.DataPropertyName = "cComUnitName";
            this.cComUnitName.HeaderText = "主计量";
            this.cComUnitName.Name = "cComUnitName";
            this.cComUnitName.ReadOnly = true;
            // 
            // ipsQuantity
            // 
            this.ipsQuantity.DataPropertyName = "ipsQuantity";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ipsQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.ipsQuantity.HeaderText = "基本用量分子";
            this.ipsQuantity.Name = "ipsQuantity";
            // 
            // tdQtyd
            // 
            this.tdQtyd.DataPropertyName = "tdQtyd";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.tdQtyd.DefaultCellStyle = dataGridViewCellStyle6;
            this.tdQtyd.HeaderText = "基本用量分母";
            this.tdQtyd.Name = "tdQtyd";
            // 
            // cWhCode
            // 
            this.cWhCode.HeaderText = "存放仓库 *";
            this.cWhCode.Name = "cWhCode";
            this.cWhCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // iInvNCost
            // 
            this.iInvNCost.DataPropertyName = "iInvNCost";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.iInvNCost.DefaultCellStyle = dataGridViewCellStyle7;
            this.iInvNCost.HeaderText = "标准单价";
            this.iInvNCost.Name = "iInvNCost";
            // 
            // fBZWLCB
            // 
            this.fBZWLCB.DataPropertyName = "fBZWLCB";
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.fBZWLCB.DefaultCellStyle = dataGridViewCellStyle8;
            this.fBZWLCB.HeaderText = "标准物料成本";
            this.fBZWLCB.Name = "fBZWLCB";
            this.fBZWLCB.ReadOnly = true;
            // 
            // iWasteRate
            // 
            this.iWasteRate.DataPropertyName = "iWasteRate";
            dataGridViewCellStyle9.Format = "N2";
            this.iWasteRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.iWasteRate.HeaderText = "损耗率%";
            this.iWasteRate.Name = "iWasteRate";
            // 
            // cPersonName
            // 
            this.cPersonName.HeaderText = "库管员";
            this.cPersonName.Name = "cPersonName";
            this.cPersonName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cDepCode
            // 
            this.cDepCode.HeaderText = "用料车间";
            this.cDepCode.Name = "cDepCode";
            this.cDepCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // WIPType
            // 
            this.WIPType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.WIPType.HeaderText = "物料类型";
            this.WIPType.Name = "WIPType";
            // 
            // ReplaceFlag
            // 
            this.ReplaceFlag.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ReplaceFlag.HeaderText = "替代标示";
            this.ReplaceFlag.Name = "ReplaceFlag";
            // 
            // img
            // 
            this.img.DataPropertyName = "img";
            this.img.HeaderText = "图片";
            this.img.Name = "img";
            this.img.ReadOnly = true;
            // 
            // Materials_id
            // 
            this.Materials_id.DataPropertyName = "Materials_id";
            this.Materials_id.HeaderText = "Materials_id";
            this.Materials_id.Name = "Materials_id";
            this.Materials_id.Visible = false;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.tree_Type);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(223, 623);
            this.panel_left.TabIndex = 27;
            // 
            // tree_Type
            // 
            this.tree_Type.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Type.DefaultToolTipProvider = null;
            this.tree_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Type.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Type.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Type.Location = new System.Drawing.Point(0, 0);
            this.tree_Type.Model = null;
            this.tree_Type.Name = "tree_Type";
            this.tree_Type.SelectedNode = null;
            this.tree_Type.Size = new System.Drawing.Size(223, 623);
            this.tree_Type.TabIndex = 5;
            this.tree_Type.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_Type_MouseDown);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.grdSelectMaterials);
            this.panel_right.Controls.Add(this.grdMaterials);
            this.panel_right.Location = new System.Drawing.Point(0, 38);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(745, 585);
            this.panel_right.TabIndex = 28;
            // 
            // panel_to
            // 
            this.panel_to.Controls.Add(this.basicButton1);
            this.panel_to.Controls.Add(this.label2);
            this.panel_to.Controls.Add(this.toolStrip);
            this.panel_to.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_to.Location = new System.Drawing.Point(0, 0);
            this.panel_to.Name = "panel_to";
            this.panel_to.Size = new System.Drawing.Size(748, 33);
            this.panel_to.TabIndex = 8;
            // 
            // basicButton1
            // 
            this.basicButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(415, 5);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(87, 27);
            this.basicButton1.TabIndex = 6;
            this.basicButton1.Texts = "批量选择库房";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(120, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "双击物料可添加到BOM下，右键单击子件可移除子件";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel_left);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel_to);
            this.splitContainer1.Panel2.Controls.Add(this.panel_right);
            this.splitContainer1.Size = new System.Drawing.Size(975, 623);
            this.splitContainer1.SplitterDistance = 223;
            this.splitContainer1.TabIndex = 29;
            // 
            // MaterialsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(975, 623);
            this.Controls.Add(this.splitContainer1);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.Name = "MaterialsView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加BOM子件";
            this.Load += new System.EventHandler(this.MaterialsView_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).EndInit();
            this.panel_left.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel_to.ResumeLayout(false);
            this.panel_to.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.DataGridView grdMaterials;
        private System.Windows.Forms.DataGridView grdSelectMaterials;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cInvCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cInvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cInvStd;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_csocode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cComUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_ipsQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_tdQtyd;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_iInvNCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_fBZWLCB;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_iWasteRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cWhCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cPersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_cDepCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_WIPType;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_ReplaceFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_img;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvStd;
        private System.Windows.Forms.DataGridViewTextBoxColumn csocode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cComUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipsQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn tdQtyd;
        private System.Windows.Forms.DataGridViewTextBoxColumn cWhCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn iInvNCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn fBZWLCB;
        private System.Windows.Forms.DataGridViewTextBoxColumn iWasteRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDepCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn WIPType;
        private System.Windows.Forms.DataGridViewComboBoxColumn ReplaceFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn img;
        private System.Windows.Forms.DataGridViewTextBoxColumn Materials_id;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_right;
        private HG.Controls.TreeList.TreeViewAdv tree_Type;
        private System.Windows.Forms.Panel panel_to;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BrameTo.BasicButton basicButton1;
        private System.Windows.Forms.Label label2;
    }
}
