namespace BrameTo.BPM
{
    partial class BOMPublished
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BOMPublished));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Filetool = new System.Windows.Forms.ToolStrip();
            this.title = new System.Windows.Forms.ToolStripLabel();
            this.btLocation = new System.Windows.Forms.ToolStripButton();
            this.Contentpanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tfname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txttopics = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTaskcode = new System.Windows.Forms.TextBox();
            this.lbtime = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbname = new System.Windows.Forms.Label();
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btCancel = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pic_rel = new BasicPictureBox();
            this.pic_mes = new BasicPictureBox();
            this.panel = new System.Windows.Forms.Panel();
            this.grdStructure = new System.Windows.Forms.DataGridView();
            this.clmProduct_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmimageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmMaterials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPversion_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMaterials_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pan_top = new System.Windows.Forms.Panel();
            this.btnBystander = new System.Windows.Forms.ToolStripButton();
            this.Filetool.SuspendLayout();
            this.Contentpanel.SuspendLayout();
            this.Headtool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_mes)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStructure)).BeginInit();
            this.pan_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // Filetool
            // 
            this.Filetool.BackColor = System.Drawing.Color.Transparent;
            this.Filetool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Filetool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.title,
            this.btLocation});
            this.Filetool.Location = new System.Drawing.Point(0, 248);
            this.Filetool.Name = "Filetool";
            this.Filetool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Filetool.Size = new System.Drawing.Size(969, 25);
            this.Filetool.TabIndex = 6;
            this.Filetool.Text = "toolStrip1";
            // 
            // title
            // 
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(53, 22);
            this.title.Text = "BOM信息:";
            // 
            // btLocation
            // 
            this.btLocation.Enabled = false;
            this.btLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLocation.Name = "btLocation";
            this.btLocation.Size = new System.Drawing.Size(75, 22);
            this.btLocation.Text = "查看BOM结构";
            this.btLocation.Click += new System.EventHandler(this.btLocation_Click);
            // 
            // Contentpanel
            // 
            this.Contentpanel.Controls.Add(this.label1);
            this.Contentpanel.Controls.Add(this.label2);
            this.Contentpanel.Controls.Add(this.tfname);
            this.Contentpanel.Controls.Add(this.label3);
            this.Contentpanel.Controls.Add(this.txttopics);
            this.Contentpanel.Controls.Add(this.label4);
            this.Contentpanel.Controls.Add(this.txtTaskcode);
            this.Contentpanel.Controls.Add(this.lbtime);
            this.Contentpanel.Controls.Add(this.label6);
            this.Contentpanel.Controls.Add(this.lbname);
            this.Contentpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Contentpanel.Location = new System.Drawing.Point(0, 25);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new System.Drawing.Size(969, 223);
            this.Contentpanel.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作人：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "操作时间：";
            // 
            // tfname
            // 
            this.tfname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tfname.Location = new System.Drawing.Point(114, 148);
            this.tfname.Multiline = true;
            this.tfname.Name = "tfname";
            this.tfname.Size = new System.Drawing.Size(592, 60);
            this.tfname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "任务代号：";
            // 
            // txttopics
            // 
            this.txttopics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttopics.Location = new System.Drawing.Point(114, 111);
            this.txttopics.Name = "txttopics";
            this.txttopics.Size = new System.Drawing.Size(495, 21);
            this.txttopics.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "任务主题：";
            // 
            // txtTaskcode
            // 
            this.txtTaskcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskcode.Location = new System.Drawing.Point(114, 75);
            this.txtTaskcode.Name = "txtTaskcode";
            this.txtTaskcode.Size = new System.Drawing.Size(495, 21);
            this.txtTaskcode.TabIndex = 1;
            // 
            // lbtime
            // 
            this.lbtime.AutoSize = true;
            this.lbtime.Location = new System.Drawing.Point(112, 46);
            this.lbtime.Name = "lbtime";
            this.lbtime.Size = new System.Drawing.Size(53, 12);
            this.lbtime.TabIndex = 0;
            this.lbtime.Text = "操作时间";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "说明：";
            // 
            // lbname
            // 
            this.lbname.AutoSize = true;
            this.lbname.Location = new System.Drawing.Point(112, 18);
            this.lbname.Name = "lbname";
            this.lbname.Size = new System.Drawing.Size(41, 12);
            this.lbname.TabIndex = 0;
            this.lbname.Text = "操作人";
            // 
            // Headtool
            // 
            this.Headtool.BackColor = System.Drawing.Color.Transparent;
            this.Headtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btOK,
            this.btCancel,
            this.btnBystander,
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Headtool.Size = new System.Drawing.Size(969, 25);
            this.Headtool.TabIndex = 5;
            this.Headtool.Text = "toolStrip1";
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(49, 22);
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Image = global::BrameTo.Properties.Resources.cancel;
            this.btCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(49, 22);
            this.btCancel.Text = "退回";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btClose
            // 
            this.btClose.Image = global::BrameTo.Properties.Resources.delete;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(49, 22);
            this.btClose.Text = "关闭";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_main.Location = new System.Drawing.Point(0, 422);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(969, 183);
            this.pan_main.TabIndex = 13;
            // 
            // pic_rel
            // 
            this.pic_rel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_rel.BackgroundImage")));
            this.pic_rel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_rel.IfClick = false;
            this.pic_rel.Location = new System.Drawing.Point(86, 0);
            this.pic_rel.Name = "pic_rel";
            this.pic_rel.Size = new System.Drawing.Size(86, 26);
            this.pic_rel.TabIndex = 1;
            this.pic_rel.TabStop = false;
            this.pic_rel.Texts = "关联图档";
            this.pic_rel.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_rel.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_rel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_rel.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_mes
            // 
            this.pic_mes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_mes.BackgroundImage")));
            this.pic_mes.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_mes.IfClick = false;
            this.pic_mes.Location = new System.Drawing.Point(0, 0);
            this.pic_mes.Name = "pic_mes";
            this.pic_mes.Size = new System.Drawing.Size(86, 26);
            this.pic_mes.TabIndex = 0;
            this.pic_mes.TabStop = false;
            this.pic_mes.Texts = "流程意见";
            this.pic_mes.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_mes.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_mes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_mes.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.grdStructure);
            this.panel.Controls.Add(this.pan_top);
            this.panel.Controls.Add(this.pan_main);
            this.panel.Controls.Add(this.Filetool);
            this.panel.Controls.Add(this.Contentpanel);
            this.panel.Controls.Add(this.Headtool);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(969, 605);
            this.panel.TabIndex = 4;
            // 
            // grdStructure
            // 
            this.grdStructure.AllowUserToAddRows = false;
            this.grdStructure.AllowUserToDeleteRows = false;
            this.grdStructure.AllowUserToResizeRows = false;
            this.grdStructure.BackgroundColor = System.Drawing.Color.White;
            this.grdStructure.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.grdStructure.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStructure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmProduct_id,
            this.clmMaterials_id,
            this.clmimageicon,
            this.clmMaterials_code,
            this.clmMaterials_name,
            this.clmPversion_num,
            this.clmMaterialsType_name,
            this.clmMaterials_num,
            this.clmMaterials_units,
            this.clmMaterials_specification,
            this.clmuser_realName,
            this.clmMaterials_starttime,
            this.clmMaterials_stoptime});
            this.grdStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStructure.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdStructure.Location = new System.Drawing.Point(0, 273);
            this.grdStructure.Name = "grdStructure";
            this.grdStructure.ReadOnly = true;
            this.grdStructure.RowHeadersVisible = false;
            this.grdStructure.RowTemplate.Height = 23;
            this.grdStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStructure.Size = new System.Drawing.Size(969, 123);
            this.grdStructure.TabIndex = 9;
            this.grdStructure.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdStructure_CellClick);
            this.grdStructure.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdStructure_DataBindingComplete);
            // 
            // clmProduct_id
            // 
            this.clmProduct_id.DataPropertyName = "Product_id";
            this.clmProduct_id.HeaderText = "Product_id";
            this.clmProduct_id.Name = "clmProduct_id";
            this.clmProduct_id.ReadOnly = true;
            this.clmProduct_id.Visible = false;
            // 
            // clmMaterials_id
            // 
            this.clmMaterials_id.DataPropertyName = "Materials_id";
            this.clmMaterials_id.HeaderText = "Materials_id";
            this.clmMaterials_id.Name = "clmMaterials_id";
            this.clmMaterials_id.ReadOnly = true;
            this.clmMaterials_id.Visible = false;
            // 
            // clmimageicon
            // 
            this.clmimageicon.DataPropertyName = "imageicon";
            this.clmimageicon.HeaderText = "";
            this.clmimageicon.Name = "clmimageicon";
            this.clmimageicon.ReadOnly = true;
            this.clmimageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmimageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmimageicon.Width = 30;
            // 
            // clmMaterials_code
            // 
            this.clmMaterials_code.DataPropertyName = "Materials_code";
            this.clmMaterials_code.HeaderText = "编码";
            this.clmMaterials_code.Name = "clmMaterials_code";
            this.clmMaterials_code.ReadOnly = true;
            // 
            // clmMaterials_name
            // 
            this.clmMaterials_name.DataPropertyName = "Materials_name";
            this.clmMaterials_name.HeaderText = "物料名称";
            this.clmMaterials_name.Name = "clmMaterials_name";
            this.clmMaterials_name.ReadOnly = true;
            // 
            // clmPversion_num
            // 
            this.clmPversion_num.DataPropertyName = "Pversion_num";
            this.clmPversion_num.HeaderText = "版本号";
            this.clmPversion_num.Name = "clmPversion_num";
            this.clmPversion_num.ReadOnly = true;
            // 
            // clmMaterialsType_name
            // 
            this.clmMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.clmMaterialsType_name.HeaderText = "物料类型";
            this.clmMaterialsType_name.Name = "clmMaterialsType_name";
            this.clmMaterialsType_name.ReadOnly = true;
            // 
            // clmMaterials_num
            // 
            this.clmMaterials_num.DataPropertyName = "Materials_num";
            this.clmMaterials_num.HeaderText = "BOM数量";
            this.clmMaterials_num.Name = "clmMaterials_num";
            this.clmMaterials_num.ReadOnly = true;
            // 
            // clmMaterials_units
            // 
            this.clmMaterials_units.DataPropertyName = "Materials_units";
            this.clmMaterials_units.HeaderText = "单位";
            this.clmMaterials_units.Name = "clmMaterials_units";
            this.clmMaterials_units.ReadOnly = true;
            // 
            // clmMaterials_specification
            // 
            this.clmMaterials_specification.DataPropertyName = "Materials_specification";
            this.clmMaterials_specification.HeaderText = "规格型号";
            this.clmMaterials_specification.Name = "clmMaterials_specification";
            this.clmMaterials_specification.ReadOnly = true;
            // 
            // clmuser_realName
            // 
            this.clmuser_realName.DataPropertyName = "user_realName";
            this.clmuser_realName.HeaderText = "生成人";
            this.clmuser_realName.Name = "clmuser_realName";
            this.clmuser_realName.ReadOnly = true;
            // 
            // clmMaterials_starttime
            // 
            this.clmMaterials_starttime.DataPropertyName = "Materials_starttime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clmMaterials_starttime.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmMaterials_starttime.HeaderText = "生效时间";
            this.clmMaterials_starttime.Name = "clmMaterials_starttime";
            this.clmMaterials_starttime.ReadOnly = true;
            // 
            // clmMaterials_stoptime
            // 
            this.clmMaterials_stoptime.DataPropertyName = "Materials_stoptime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clmMaterials_stoptime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmMaterials_stoptime.HeaderText = "失效时间";
            this.clmMaterials_stoptime.Name = "clmMaterials_stoptime";
            this.clmMaterials_stoptime.ReadOnly = true;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_rel);
            this.pan_top.Controls.Add(this.pic_mes);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_top.Location = new System.Drawing.Point(0, 396);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(969, 26);
            this.pan_top.TabIndex = 14;
            // 
            // btnBystander
            // 
            this.btnBystander.Image = global::BrameTo.Properties.Resources.accept;
            this.btnBystander.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBystander.Name = "btnBystander";
            this.btnBystander.Size = new System.Drawing.Size(49, 22);
            this.btnBystander.Text = "留言";
            this.btnBystander.Click += new System.EventHandler(this.btnBystander_Click);
            // 
            // BOMPublished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel);
            this.Name = "BOMPublished";
            this.Size = new System.Drawing.Size(969, 605);
            this.Load += new System.EventHandler(this.BOMPublished_Load);
            this.Filetool.ResumeLayout(false);
            this.Filetool.PerformLayout();
            this.Contentpanel.ResumeLayout(false);
            this.Contentpanel.PerformLayout();
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_mes)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStructure)).EndInit();
            this.pan_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip Filetool;
        private System.Windows.Forms.ToolStripLabel title;
        private System.Windows.Forms.ToolStripButton btLocation;
        private System.Windows.Forms.Panel Contentpanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tfname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txttopics;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTaskcode;
        private System.Windows.Forms.Label lbtime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbname;
        private System.Windows.Forms.ToolStrip Headtool;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btCancel;
        private System.Windows.Forms.ToolStripButton btClose;
        private System.Windows.Forms.Panel pan_main;
        private BasicPictureBox pic_rel;
        private BasicPictureBox pic_mes;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.DataGridView grdStructure;
        private System.Windows.Forms.Panel pan_top;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmProduct_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_id;
        private System.Windows.Forms.DataGridViewImageColumn clmimageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPversion_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_starttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterials_stoptime;
        private System.Windows.Forms.ToolStripButton btnBystander;
    }
}
