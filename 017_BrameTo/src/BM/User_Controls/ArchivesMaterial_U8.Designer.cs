namespace BrameTo.BM.User_Controls
{
    partial class ArchivesMaterial_U8
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HG.Controls.TreeList.TreeViewAdv tree_List;
        private System.Windows.Forms.Panel pan_right;
        /// <summary>
        /// 属性物料清单相关资料板
        /// </summary>
        public System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.Panel pan_top;
        public BasicPictureBox pic_diagram;
        public BasicPictureBox pic_useCheck;
        public BasicPictureBox pic_billMaterial_test;
        public BasicPictureBox pic_attribute;
        public BasicPictureBox pic_Version;


        private HG.Controls.TreeList.NodeControls.NodeStateIcon _icon;
        private HG.Controls.TreeList.NodeControls.NodeTextBox _text;
        private System.Windows.Forms.Panel pan_left;

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesMaterial_U8));
            this.pan_right = new System.Windows.Forms.Panel();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_top = new System.Windows.Forms.Panel();
            this.pic_diagram = new BrameTo.BasicPictureBox();
            this.pic_Version = new BrameTo.BasicPictureBox();
            this.pic_useCheck = new BrameTo.BasicPictureBox();
            this.pic_attribute = new BrameTo.BasicPictureBox();
            this.pic_billMaterial_test = new BrameTo.BasicPictureBox();
            this.pan_left = new System.Windows.Forms.Panel();
            this.dateTime_EffDate = new System.Windows.Forms.DateTimePicker();
            this.tree_List = new HG.Controls.TreeList.TreeViewAdv();
            this._editIcon = new HG.Controls.TreeList.NodeControls.NodeIcon();
            this._icon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            this._text = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            this.Departtool = new System.Windows.Forms.ToolStrip();
            this.DepartRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.BOMcontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddfolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdatefolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.DeletefolderItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AddMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.AddBOMItems = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Published = new System.Windows.Forms.ToolStripMenuItem();
            this.Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BOMRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.selfSpliter1 = new BrameTo.SelfSpliter();
            this.pan_right.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_diagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_useCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_billMaterial_test)).BeginInit();
            this.pan_left.SuspendLayout();
            this.Departtool.SuspendLayout();
            this.BOMcontextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_right
            // 
            this.pan_right.Controls.Add(this.pan_main);
            this.pan_right.Controls.Add(this.pan_top);
            this.pan_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_right.Location = new System.Drawing.Point(309, 0);
            this.pan_right.Name = "pan_right";
            this.pan_right.Size = new System.Drawing.Size(512, 481);
            this.pan_right.TabIndex = 16;
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(512, 455);
            this.pan_main.TabIndex = 5;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_diagram);
            this.pan_top.Controls.Add(this.pic_Version);
            this.pan_top.Controls.Add(this.pic_useCheck);
            this.pan_top.Controls.Add(this.pic_attribute);
            this.pan_top.Controls.Add(this.pic_billMaterial_test);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(512, 26);
            this.pan_top.TabIndex = 4;
            // 
            // pic_diagram
            // 
            this.pic_diagram.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_diagram.BackgroundImage")));
            this.pic_diagram.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_diagram.IfClick = false;
            this.pic_diagram.Location = new System.Drawing.Point(344, 0);
            this.pic_diagram.Name = "pic_diagram";
            this.pic_diagram.Size = new System.Drawing.Size(86, 26);
            this.pic_diagram.TabIndex = 3;
            this.pic_diagram.TabStop = false;
            this.pic_diagram.Texts = "关联图档";
            this.pic_diagram.Visible = false;
            this.pic_diagram.MouseLeave += new System.EventHandler(this.pic_diagram_MouseLeave);
            this.pic_diagram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_diagram_MouseDown);
            this.pic_diagram.MouseEnter += new System.EventHandler(this.pic_diagram_MouseEnter);
            // 
            // pic_Version
            // 
            this.pic_Version.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Version.BackgroundImage")));
            this.pic_Version.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Version.IfClick = false;
            this.pic_Version.Location = new System.Drawing.Point(258, 0);
            this.pic_Version.Name = "pic_Version";
            this.pic_Version.Size = new System.Drawing.Size(86, 26);
            this.pic_Version.TabIndex = 4;
            this.pic_Version.TabStop = false;
            this.pic_Version.Texts = "版本记录";
            this.pic_Version.Visible = false;
            this.pic_Version.MouseLeave += new System.EventHandler(this.pic_Version_MouseLeave);
            this.pic_Version.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_Version_MouseDown);
            this.pic_Version.MouseEnter += new System.EventHandler(this.pic_Version_MouseEnter);
            // 
            // pic_useCheck
            // 
            this.pic_useCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_useCheck.BackgroundImage")));
            this.pic_useCheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_useCheck.IfClick = false;
            this.pic_useCheck.Location = new System.Drawing.Point(172, 0);
            this.pic_useCheck.Name = "pic_useCheck";
            this.pic_useCheck.Size = new System.Drawing.Size(86, 26);
            this.pic_useCheck.TabIndex = 2;
            this.pic_useCheck.TabStop = false;
            this.pic_useCheck.Texts = "借用反查";
            this.pic_useCheck.Visible = false;
            this.pic_useCheck.MouseLeave += new System.EventHandler(this.pic_useCheck_MouseLeave);
            this.pic_useCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_useCheck_MouseDown);
            this.pic_useCheck.MouseEnter += new System.EventHandler(this.pic_useCheck_MouseEnter);
            // 
            // pic_attribute
            // 
            this.pic_attribute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_attribute.BackgroundImage")));
            this.pic_attribute.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_attribute.IfClick = false;
            this.pic_attribute.Location = new System.Drawing.Point(86, 0);
            this.pic_attribute.Name = "pic_attribute";
            this.pic_attribute.Size = new System.Drawing.Size(86, 26);
            this.pic_attribute.TabIndex = 0;
            this.pic_attribute.TabStop = false;
            this.pic_attribute.Texts = "物料属性";
            this.pic_attribute.MouseLeave += new System.EventHandler(this.pic_attribute_MouseLeave);
            this.pic_attribute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_attribute_MouseDown);
            this.pic_attribute.MouseEnter += new System.EventHandler(this.pic_attribute_MouseEnter);
            // 
            // pic_billMaterial_test
            // 
            this.pic_billMaterial_test.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_billMaterial_test.BackgroundImage")));
            this.pic_billMaterial_test.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_billMaterial_test.IfClick = false;
            this.pic_billMaterial_test.Location = new System.Drawing.Point(0, 0);
            this.pic_billMaterial_test.Name = "pic_billMaterial_test";
            this.pic_billMaterial_test.Size = new System.Drawing.Size(86, 26);
            this.pic_billMaterial_test.TabIndex = 1;
            this.pic_billMaterial_test.TabStop = false;
            this.pic_billMaterial_test.Texts = "物料清单";
            this.pic_billMaterial_test.MouseLeave += new System.EventHandler(this.pic_billMaterial_MouseLeave);
            this.pic_billMaterial_test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_billMaterial_MouseDown);
            this.pic_billMaterial_test.MouseEnter += new System.EventHandler(this.pic_billMaterial_MouseEnter);
            // 
            // pan_left
            // 
            this.pan_left.Controls.Add(this.dateTime_EffDate);
            this.pan_left.Controls.Add(this.tree_List);
            this.pan_left.Controls.Add(this.Departtool);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(301, 481);
            this.pan_left.TabIndex = 18;
            // 
            // dateTime_EffDate
            // 
            this.dateTime_EffDate.Location = new System.Drawing.Point(56, 2);
            this.dateTime_EffDate.Name = "dateTime_EffDate";
            this.dateTime_EffDate.Size = new System.Drawing.Size(103, 21);
            this.dateTime_EffDate.TabIndex = 19;
            this.dateTime_EffDate.ValueChanged += new System.EventHandler(this.dateTime_EffDate_ValueChanged);
            // 
            // tree_List
            // 
            this.tree_List.AllowColumnReorder = true;
            this.tree_List.AutoRowHeight = true;
            this.tree_List.BackColor = System.Drawing.SystemColors.Window;
            this.tree_List.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_List.DefaultToolTipProvider = null;
            this.tree_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_List.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_List.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tree_List.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_List.LoadOnDemand = true;
            this.tree_List.Location = new System.Drawing.Point(0, 25);
            this.tree_List.Model = null;
            this.tree_List.Name = "tree_List";
            this.tree_List.NodeControls.Add(this._editIcon);
            this.tree_List.NodeControls.Add(this._icon);
            this.tree_List.NodeControls.Add(this._text);
            this.tree_List.SelectedNode = null;
            this.tree_List.Size = new System.Drawing.Size(301, 456);
            this.tree_List.TabIndex = 17;
            this.tree_List.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tree_List_MouseUp);
            this.tree_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_List_MouseDown);
            this.tree_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_List_KeyDown);
            // 
            // _editIcon
            // 
            this._editIcon.DataPropertyName = "EditIcon";
            this._editIcon.LeftMargin = 1;
            this._editIcon.ParentColumn = null;
            this._editIcon.ScaleMode = HG.Controls.TreeList.ImageScaleMode.Clip;
            // 
            // _icon
            // 
            this._icon.DataPropertyName = "Icon";
            this._icon.LeftMargin = 1;
            this._icon.ParentColumn = null;
            this._icon.ScaleMode = HG.Controls.TreeList.ImageScaleMode.Clip;
            // 
            // _text
            // 
            this._text.DataPropertyName = "Text";
            this._text.IncrementalSearchEnabled = true;
            this._text.LeftMargin = 3;
            this._text.ParentColumn = null;
            // 
            // Departtool
            // 
            this.Departtool.BackColor = System.Drawing.Color.Transparent;
            this.Departtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Departtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DepartRefresh,
            this.toolStripLabel1});
            this.Departtool.Location = new System.Drawing.Point(0, 0);
            this.Departtool.Name = "Departtool";
            this.Departtool.Size = new System.Drawing.Size(301, 25);
            this.Departtool.TabIndex = 18;
            this.Departtool.Text = "toolStrip2";
            // 
            // DepartRefresh
            // 
            this.DepartRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DepartRefresh.BackColor = System.Drawing.Color.Transparent;
            this.DepartRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.DepartRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartRefresh.Name = "DepartRefresh";
            this.DepartRefresh.Size = new System.Drawing.Size(52, 22);
            this.DepartRefresh.Text = "刷新";
            this.DepartRefresh.Click += new System.EventHandler(this.DepartRefresh_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "有效日期";
            // 
            // BOMcontextMenu
            // 
            this.BOMcontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddfolderItems,
            this.UpdatefolderItems,
            this.DeletefolderItems,
            this.toolStripSeparator1,
            this.AddMaterialsItems,
            this.AddBOMItems,
            this.MoveMaterialsItems,
            this.toolStripSeparator2,
            this.Published,
            this.Modify,
            this.toolStripSeparator4,
            this.BOMRefresh});
            this.BOMcontextMenu.Name = "BOMcontextMenu";
            this.BOMcontextMenu.Size = new System.Drawing.Size(155, 220);
            // 
            // AddfolderItems
            // 
            this.AddfolderItems.AutoSize = false;
            this.AddfolderItems.Image = global::BrameTo.Properties.Resources.folder_add;
            this.AddfolderItems.Name = "AddfolderItems";
            this.AddfolderItems.Size = new System.Drawing.Size(154, 22);
            this.AddfolderItems.Text = "新建类别";
            this.AddfolderItems.Visible = false;
            // 
            // UpdatefolderItems
            // 
            this.UpdatefolderItems.AutoSize = false;
            this.UpdatefolderItems.Image = global::BrameTo.Properties.Resources.folder_edit;
            this.UpdatefolderItems.Name = "UpdatefolderItems";
            this.UpdatefolderItems.Size = new System.Drawing.Size(154, 22);
            this.UpdatefolderItems.Text = "修改类别";
            this.UpdatefolderItems.Visible = false;
            // 
            // DeletefolderItems
            // 
            this.DeletefolderItems.AutoSize = false;
            this.DeletefolderItems.Image = global::BrameTo.Properties.Resources.folder_delete;
            this.DeletefolderItems.Name = "DeletefolderItems";
            this.DeletefolderItems.Size = new System.Drawing.Size(154, 22);
            this.DeletefolderItems.Text = "删除类别";
            this.DeletefolderItems.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // AddMaterialsItems
            // 
            this.AddMaterialsItems.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddMaterialsItems.Name = "AddMaterialsItems";
            this.AddMaterialsItems.Size = new System.Drawing.Size(154, 22);
            this.AddMaterialsItems.Text = "添加BOM母件";
            this.AddMaterialsItems.Click += new System.EventHandler(this.AddMaterialsItems_Click);
            // 
            // AddBOMItems
            // 
            this.AddBOMItems.Image = global::BrameTo.Properties.Resources.page_add;
            this.AddBOMItems.Name = "AddBOMItems";
            this.AddBOMItems.Size = new System.Drawing.Size(154, 22);
            this.AddBOMItems.Text = "添加BOM子件";
            this.AddBOMItems.Click += new System.EventHandler(this.AddBOMItems_Click_1);
            // 
            // MoveMaterialsItems
            // 
            this.MoveMaterialsItems.Image = global::BrameTo.Properties.Resources.delete;
            this.MoveMaterialsItems.Name = "MoveMaterialsItems";
            this.MoveMaterialsItems.Size = new System.Drawing.Size(154, 22);
            this.MoveMaterialsItems.Text = "移去BOM子件";
            this.MoveMaterialsItems.Click += new System.EventHandler(this.MoveMaterialsItems_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // Published
            // 
            this.Published.AutoSize = false;
            this.Published.Image = global::BrameTo.Properties.Resources.add;
            this.Published.Name = "Published";
            this.Published.Size = new System.Drawing.Size(154, 22);
            this.Published.Text = "发布";
            // 
            // Modify
            // 
            this.Modify.AutoSize = false;
            this.Modify.Image = global::BrameTo.Properties.Resources.bullet_edit;
            this.Modify.Name = "Modify";
            this.Modify.Size = new System.Drawing.Size(154, 22);
            this.Modify.Text = "修改";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            // 
            // BOMRefresh
            // 
            this.BOMRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.BOMRefresh.Name = "BOMRefresh";
            this.BOMRefresh.Size = new System.Drawing.Size(154, 22);
            this.BOMRefresh.Text = "刷新";
            this.BOMRefresh.Click += new System.EventHandler(this.BOMRefresh_Click);
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.PowderBlue;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.pan_left;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(301, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 19;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // ArchivesMaterial_U8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.pan_right);
            this.Controls.Add(this.selfSpliter1);
            this.Controls.Add(this.pan_left);
            this.Name = "ArchivesMaterial_U8";
            this.Size = new System.Drawing.Size(821, 481);
            this.Load += new System.EventHandler(this.ArchivesMaterial_Load);
            this.pan_right.ResumeLayout(false);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_diagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_useCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_billMaterial_test)).EndInit();
            this.pan_left.ResumeLayout(false);
            this.pan_left.PerformLayout();
            this.Departtool.ResumeLayout(false);
            this.Departtool.PerformLayout();
            this.BOMcontextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



        private SelfSpliter selfSpliter1;
        private System.Windows.Forms.ToolStrip Departtool;
        private System.Windows.Forms.ToolStripButton DepartRefresh;
        private System.Windows.Forms.ContextMenuStrip BOMcontextMenu;
        private System.Windows.Forms.ToolStripMenuItem AddMaterialsItems;
        private System.Windows.Forms.ToolStripMenuItem AddBOMItems;
        private System.Windows.Forms.ToolStripMenuItem MoveMaterialsItems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Published;
        private System.Windows.Forms.ToolStripMenuItem Modify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;


        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem AddfolderItems;
        private System.Windows.Forms.ToolStripMenuItem UpdatefolderItems;
        private System.Windows.Forms.ToolStripMenuItem DeletefolderItems;
        private System.Windows.Forms.ToolStripMenuItem BOMRefresh;
        private HG.Controls.TreeList.NodeControls.NodeIcon _editIcon;

        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DateTimePicker dateTime_EffDate;

    }
}
