namespace BrameTo
{
    partial class MaterialsProperty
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbCateuserid = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCatestage = new System.Windows.Forms.ComboBox();
            this.cbCatetypename = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbCatecode = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.MatProperty = new System.Windows.Forms.ToolStrip();
            this.btnCateupdate = new System.Windows.Forms.ToolStripButton();
            this.btnCatesave = new System.Windows.Forms.ToolStripButton();
            this.btnCatecancel = new System.Windows.Forms.ToolStripButton();
            this.txtCateremarks = new BasicTextBox();
            this.txtCatetexture = new BasicTextBox();
            this.txtCatecolor = new BasicTextBox();
            this.txtCateweight = new BasicTextBox();
            this.txtCateunits = new BasicTextBox();
            this.txtCatespecification = new BasicTextBox();
            this.txtCatecode = new BasicTextBox();
            this.txtCatename = new BasicTextBox();
            this.btnGetCode = new BasicButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.MatProperty.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbCateuserid);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 319);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 31);
            this.panel1.TabIndex = 12;
            // 
            // lbCateuserid
            // 
            this.lbCateuserid.AutoSize = true;
            this.lbCateuserid.Location = new System.Drawing.Point(72, 9);
            this.lbCateuserid.Name = "lbCateuserid";
            this.lbCateuserid.Size = new System.Drawing.Size(11, 12);
            this.lbCateuserid.TabIndex = 0;
            this.lbCateuserid.Text = "|";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "生成人：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbCategory);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtCatestage);
            this.panel2.Controls.Add(this.cbCatetypename);
            this.panel2.Controls.Add(this.txtCateremarks);
            this.panel2.Controls.Add(this.txtCatetexture);
            this.panel2.Controls.Add(this.txtCatecolor);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.txtCateweight);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txtCateunits);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtCatespecification);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(634, 255);
            this.panel2.TabIndex = 11;
            // 
            // cbCategory
            // 
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.Enabled = false;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(384, 128);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(229, 20);
            this.cbCategory.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(313, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "物料类别：";
            // 
            // txtCatestage
            // 
            this.txtCatestage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCatestage.Enabled = false;
            this.txtCatestage.FormattingEnabled = true;
            this.txtCatestage.Location = new System.Drawing.Point(74, 44);
            this.txtCatestage.Name = "txtCatestage";
            this.txtCatestage.Size = new System.Drawing.Size(229, 20);
            this.txtCatestage.TabIndex = 3;
            // 
            // cbCatetypename
            // 
            this.cbCatetypename.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCatetypename.Enabled = false;
            this.cbCatetypename.FormattingEnabled = true;
            this.cbCatetypename.Location = new System.Drawing.Point(384, 9);
            this.cbCatetypename.Name = "cbCatetypename";
            this.cbCatetypename.Size = new System.Drawing.Size(229, 20);
            this.cbCatetypename.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(27, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "备注：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 131);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "物料材质：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "使用阶段：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "物料重量：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(311, 91);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "物料颜色：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(311, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "物料单位：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(313, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "物料类型：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(1, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "规格型号：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnGetCode);
            this.panel3.Controls.Add(this.txtCatecode);
            this.panel3.Controls.Add(this.txtCatename);
            this.panel3.Controls.Add(this.lbCatecode);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(634, 39);
            this.panel3.TabIndex = 10;
            // 
            // lbCatecode
            // 
            this.lbCatecode.AutoSize = true;
            this.lbCatecode.Location = new System.Drawing.Point(72, 12);
            this.lbCatecode.Name = "lbCatecode";
            this.lbCatecode.Size = new System.Drawing.Size(11, 12);
            this.lbCatecode.TabIndex = 0;
            this.lbCatecode.Text = "|";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(335, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "名称：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(25, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "编码：";
            // 
            // MatProperty
            // 
            this.MatProperty.BackColor = System.Drawing.Color.Transparent;
            this.MatProperty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MatProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCateupdate,
            this.btnCatesave,
            this.btnCatecancel});
            this.MatProperty.Location = new System.Drawing.Point(0, 0);
            this.MatProperty.Name = "MatProperty";
            this.MatProperty.Size = new System.Drawing.Size(634, 25);
            this.MatProperty.TabIndex = 9;
            this.MatProperty.Text = "toolStrip1";
            // 
            // btnCateupdate
            // 
            this.btnCateupdate.Image = global::BrameTo.Properties.Resources.page_edit;
            this.btnCateupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCateupdate.Name = "btnCateupdate";
            this.btnCateupdate.Size = new System.Drawing.Size(52, 22);
            this.btnCateupdate.Text = "修改";
            this.btnCateupdate.Click += new System.EventHandler(this.btnCateupdate_Click);
            // 
            // btnCatesave
            // 
            this.btnCatesave.Enabled = false;
            this.btnCatesave.Image = global::BrameTo.Properties.Resources.disk;
            this.btnCatesave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCatesave.Name = "btnCatesave";
            this.btnCatesave.Size = new System.Drawing.Size(52, 22);
            this.btnCatesave.Text = "保存";
            this.btnCatesave.Click += new System.EventHandler(this.btnCatesave_Click);
            // 
            // btnCatecancel
            // 
            this.btnCatecancel.Enabled = false;
            this.btnCatecancel.Image = global::BrameTo.Properties.Resources.delete;
            this.btnCatecancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCatecancel.Name = "btnCatecancel";
            this.btnCatecancel.Size = new System.Drawing.Size(52, 22);
            this.btnCatecancel.Text = "取消";
            this.btnCatecancel.Click += new System.EventHandler(this.btnCatecancel_Click);
            // 
            // txtCateremarks
            // 
            this.txtCateremarks.BackColor = System.Drawing.Color.Transparent;
            this.txtCateremarks.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCateremarks.IfWordWrap = false;
            this.txtCateremarks.IsPass = false;
            this.txtCateremarks.Location = new System.Drawing.Point(74, 167);
            this.txtCateremarks.Multi = true;
            this.txtCateremarks.Name = "txtCateremarks";
            this.txtCateremarks.ReadOn = false;
            this.txtCateremarks.Size = new System.Drawing.Size(539, 72);
            this.txtCateremarks.TabIndex = 1;
            this.txtCateremarks.Texts = "";
            // 
            // txtCatetexture
            // 
            this.txtCatetexture.BackColor = System.Drawing.Color.Transparent;
            this.txtCatetexture.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCatetexture.IfWordWrap = false;
            this.txtCatetexture.IsPass = false;
            this.txtCatetexture.Location = new System.Drawing.Point(74, 128);
            this.txtCatetexture.Multi = false;
            this.txtCatetexture.Name = "txtCatetexture";
            this.txtCatetexture.ReadOn = false;
            this.txtCatetexture.Size = new System.Drawing.Size(229, 22);
            this.txtCatetexture.TabIndex = 1;
            this.txtCatetexture.Texts = "";
            // 
            // txtCatecolor
            // 
            this.txtCatecolor.BackColor = System.Drawing.Color.Transparent;
            this.txtCatecolor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCatecolor.IfWordWrap = false;
            this.txtCatecolor.IsPass = false;
            this.txtCatecolor.Location = new System.Drawing.Point(384, 88);
            this.txtCatecolor.Multi = false;
            this.txtCatecolor.Name = "txtCatecolor";
            this.txtCatecolor.ReadOn = false;
            this.txtCatecolor.Size = new System.Drawing.Size(229, 22);
            this.txtCatecolor.TabIndex = 1;
            this.txtCatecolor.Texts = "";
            // 
            // txtCateweight
            // 
            this.txtCateweight.BackColor = System.Drawing.Color.Transparent;
            this.txtCateweight.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCateweight.IfWordWrap = false;
            this.txtCateweight.IsPass = false;
            this.txtCateweight.Location = new System.Drawing.Point(74, 88);
            this.txtCateweight.Multi = false;
            this.txtCateweight.Name = "txtCateweight";
            this.txtCateweight.ReadOn = false;
            this.txtCateweight.Size = new System.Drawing.Size(229, 22);
            this.txtCateweight.TabIndex = 1;
            this.txtCateweight.Texts = "";
            // 
            // txtCateunits
            // 
            this.txtCateunits.BackColor = System.Drawing.Color.Transparent;
            this.txtCateunits.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCateunits.IfWordWrap = false;
            this.txtCateunits.IsPass = false;
            this.txtCateunits.Location = new System.Drawing.Point(384, 49);
            this.txtCateunits.Multi = false;
            this.txtCateunits.Name = "txtCateunits";
            this.txtCateunits.ReadOn = false;
            this.txtCateunits.Size = new System.Drawing.Size(229, 22);
            this.txtCateunits.TabIndex = 1;
            this.txtCateunits.Texts = "";
            // 
            // txtCatespecification
            // 
            this.txtCatespecification.BackColor = System.Drawing.Color.Transparent;
            this.txtCatespecification.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCatespecification.IfWordWrap = false;
            this.txtCatespecification.IsPass = false;
            this.txtCatespecification.Location = new System.Drawing.Point(74, 6);
            this.txtCatespecification.Multi = false;
            this.txtCatespecification.Name = "txtCatespecification";
            this.txtCatespecification.ReadOn = false;
            this.txtCatespecification.Size = new System.Drawing.Size(229, 22);
            this.txtCatespecification.TabIndex = 1;
            this.txtCatespecification.Texts = "";
            // 
            // txtCatecode
            // 
            this.txtCatecode.BackColor = System.Drawing.Color.Transparent;
            this.txtCatecode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCatecode.IfWordWrap = false;
            this.txtCatecode.IsPass = false;
            this.txtCatecode.Location = new System.Drawing.Point(74, 9);
            this.txtCatecode.Multi = false;
            this.txtCatecode.Name = "txtCatecode";
            this.txtCatecode.ReadOn = false;
            this.txtCatecode.Size = new System.Drawing.Size(142, 22);
            this.txtCatecode.TabIndex = 6;
            this.txtCatecode.Texts = "";
            // 
            // txtCatename
            // 
            this.txtCatename.BackColor = System.Drawing.Color.Transparent;
            this.txtCatename.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCatename.IfWordWrap = false;
            this.txtCatename.IsPass = false;
            this.txtCatename.Location = new System.Drawing.Point(384, 9);
            this.txtCatename.Multi = false;
            this.txtCatename.Name = "txtCatename";
            this.txtCatename.ReadOn = false;
            this.txtCatename.Size = new System.Drawing.Size(229, 22);
            this.txtCatename.TabIndex = 2;
            this.txtCatename.Texts = "";
            // 
            // btnGetCode
            // 
            this.btnGetCode.BackColor = System.Drawing.Color.Transparent;
            this.btnGetCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnGetCode.Location = new System.Drawing.Point(222, 8);
            this.btnGetCode.Name = "btnGetCode";
            this.btnGetCode.Size = new System.Drawing.Size(81, 23);
            this.btnGetCode.TabIndex = 7;
            this.btnGetCode.Texts = "获取编码";
            this.btnGetCode.Click += new System.EventHandler(this.btnGetCode_Click);
            // 
            // MaterialsProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.MatProperty);
            this.Name = "MaterialsProperty";
            this.Size = new System.Drawing.Size(634, 523);
            this.Load += new System.EventHandler(this.MaterialsProperty_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.MatProperty.ResumeLayout(false);
            this.MatProperty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbCateuserid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox txtCatestage;
        private System.Windows.Forms.ComboBox cbCatetypename;
        private BasicTextBox txtCateremarks;
        private BasicTextBox txtCatetexture;
        private BasicTextBox txtCatecolor;
        private System.Windows.Forms.Label label14;
        private BasicTextBox txtCateweight;
        private System.Windows.Forms.Label label15;
        private BasicTextBox txtCateunits;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private BasicTextBox txtCatespecification;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel3;
        private BasicTextBox txtCatename;
        private System.Windows.Forms.Label lbCatecode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStrip MatProperty;
        private System.Windows.Forms.ToolStripButton btnCateupdate;
        private System.Windows.Forms.ToolStripButton btnCatesave;
        private System.Windows.Forms.ToolStripButton btnCatecancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCategory;
        private BasicTextBox txtCatecode;
        private BasicButton btnGetCode;
    }
}
